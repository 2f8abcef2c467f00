/*
 * Takes a business type, user name and password, passes them to the installer window's SelectSQL
 * and closes.
 */
using System;
using System.Windows.Forms;

namespace RetailGraph
{
    public partial class frmSignup : Form
    {
        public frmInstall objInstall;

        public frmSignup()
        {
            InitializeComponent();
            // In a drop-down list, index 0 preselects "Retail", so the business type is never sent
            // empty.
            cmbBusinessType.SelectedIndex = 0;
        }

        private void btnSignup_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Enter the user name and the password.");
                return;
            }
            objInstall.SelectSQL(cmbBusinessType.Text, txtUserName.Text.Trim(), txtPassword.Text);
            this.Close();
        }
    }
}
