/*
 * Takes the database name, the user-mode choices and an optional existing SQL Server's instance
 * and login, passes them to the installer window's DownloadData and closes.
 */
using System;
using System.Windows.Forms;

namespace RetailGraph
{
    public partial class frmSQLSelection : Form
    {
        public frmInstall objInstall;

        public frmSQLSelection()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtDBName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the database name.");
                return;
            }
            // objInstall must be set before OK is clicked; the password alone is passed untrimmed,
            // so its spaces are kept.
            objInstall.DownloadData(txtDBName.Text.Trim(), chkMultiUser.Checked, chkOnlyDesktop.Checked, txtInstanceName.Text.Trim(), txtDBUserID.Text.Trim(), txtDBPassword.Text);
            this.Close();
        }
    }
}
