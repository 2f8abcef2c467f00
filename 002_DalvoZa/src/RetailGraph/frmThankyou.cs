/*
 * Shows a thank-you note naming the user and closes on OK.
 */
using System;
using System.Windows.Forms;

namespace RetailGraph
{
    public partial class frmThankyou : Form
    {
        public frmThankyou(string UserName)
        {
            InitializeComponent();
            // The \n puts the note on two lines.
            lblThankyou.Text = "Thank you, " + UserName + ".\nBrironexERP is installed and starts now.";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
