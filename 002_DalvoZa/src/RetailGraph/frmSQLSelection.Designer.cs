namespace RetailGraph
{
    partial class frmSQLSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDBName = new System.Windows.Forms.Label();
            this.txtDBName = new System.Windows.Forms.TextBox();
            this.chkMultiUser = new System.Windows.Forms.CheckBox();
            this.chkOnlyDesktop = new System.Windows.Forms.CheckBox();
            this.grpExistingSQL = new System.Windows.Forms.GroupBox();
            this.lblInstanceName = new System.Windows.Forms.Label();
            this.txtInstanceName = new System.Windows.Forms.TextBox();
            this.lblDBUserID = new System.Windows.Forms.Label();
            this.txtDBUserID = new System.Windows.Forms.TextBox();
            this.lblDBPassword = new System.Windows.Forms.Label();
            this.txtDBPassword = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpExistingSQL.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDBName
            // 
            this.lblDBName.AutoSize = true;
            this.lblDBName.Location = new System.Drawing.Point(12, 15);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Text = "Database";
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new System.Drawing.Point(110, 12);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new System.Drawing.Size(200, 20);
            this.txtDBName.TabIndex = 0;
            // 
            // chkMultiUser
            // 
            this.chkMultiUser.AutoSize = true;
            this.chkMultiUser.Location = new System.Drawing.Point(15, 42);
            this.chkMultiUser.Name = "chkMultiUser";
            this.chkMultiUser.TabIndex = 1;
            this.chkMultiUser.Text = "Multi-user";
            // 
            // chkOnlyDesktop
            // 
            this.chkOnlyDesktop.AutoSize = true;
            this.chkOnlyDesktop.Location = new System.Drawing.Point(150, 42);
            this.chkOnlyDesktop.Name = "chkOnlyDesktop";
            this.chkOnlyDesktop.TabIndex = 2;
            this.chkOnlyDesktop.Text = "Desktop only";
            // 
            // grpExistingSQL
            // 
            this.grpExistingSQL.Controls.Add(this.lblInstanceName);
            this.grpExistingSQL.Controls.Add(this.txtInstanceName);
            this.grpExistingSQL.Controls.Add(this.lblDBUserID);
            this.grpExistingSQL.Controls.Add(this.txtDBUserID);
            this.grpExistingSQL.Controls.Add(this.lblDBPassword);
            this.grpExistingSQL.Controls.Add(this.txtDBPassword);
            this.grpExistingSQL.Location = new System.Drawing.Point(12, 70);
            this.grpExistingSQL.Name = "grpExistingSQL";
            this.grpExistingSQL.Size = new System.Drawing.Size(298, 110);
            this.grpExistingSQL.TabIndex = 3;
            this.grpExistingSQL.Text = "Existing SQL Server (leave empty to install one)";
            // 
            // lblInstanceName
            // 
            this.lblInstanceName.AutoSize = true;
            this.lblInstanceName.Location = new System.Drawing.Point(8, 22);
            this.lblInstanceName.Name = "lblInstanceName";
            this.lblInstanceName.Text = "Instance";
            // 
            // txtInstanceName
            // 
            this.txtInstanceName.Location = new System.Drawing.Point(98, 19);
            this.txtInstanceName.Name = "txtInstanceName";
            this.txtInstanceName.Size = new System.Drawing.Size(190, 20);
            this.txtInstanceName.TabIndex = 0;
            // 
            // lblDBUserID
            // 
            this.lblDBUserID.AutoSize = true;
            this.lblDBUserID.Location = new System.Drawing.Point(8, 52);
            this.lblDBUserID.Name = "lblDBUserID";
            this.lblDBUserID.Text = "User ID";
            // 
            // txtDBUserID
            // 
            this.txtDBUserID.Location = new System.Drawing.Point(98, 49);
            this.txtDBUserID.Name = "txtDBUserID";
            this.txtDBUserID.Size = new System.Drawing.Size(190, 20);
            this.txtDBUserID.TabIndex = 1;
            // 
            // lblDBPassword
            // 
            this.lblDBPassword.AutoSize = true;
            this.lblDBPassword.Location = new System.Drawing.Point(8, 82);
            this.lblDBPassword.Name = "lblDBPassword";
            this.lblDBPassword.Text = "Password";
            // 
            // txtDBPassword
            // 
            this.txtDBPassword.Location = new System.Drawing.Point(98, 79);
            this.txtDBPassword.Name = "txtDBPassword";
            this.txtDBPassword.PasswordChar = '*';
            this.txtDBPassword.Size = new System.Drawing.Size(190, 20);
            this.txtDBPassword.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(235, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmSQLSelection
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(324, 225);
            this.Controls.Add(this.lblDBName);
            this.Controls.Add(this.txtDBName);
            this.Controls.Add(this.chkMultiUser);
            this.Controls.Add(this.chkOnlyDesktop);
            this.Controls.Add(this.grpExistingSQL);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSQLSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SQL Server";
            this.grpExistingSQL.ResumeLayout(false);
            this.grpExistingSQL.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDBName;
        private System.Windows.Forms.TextBox txtDBName;
        private System.Windows.Forms.CheckBox chkMultiUser;
        private System.Windows.Forms.CheckBox chkOnlyDesktop;
        private System.Windows.Forms.GroupBox grpExistingSQL;
        private System.Windows.Forms.Label lblInstanceName;
        private System.Windows.Forms.TextBox txtInstanceName;
        private System.Windows.Forms.Label lblDBUserID;
        private System.Windows.Forms.TextBox txtDBUserID;
        private System.Windows.Forms.Label lblDBPassword;
        private System.Windows.Forms.TextBox txtDBPassword;
        private System.Windows.Forms.Button btnOK;
    }
}
