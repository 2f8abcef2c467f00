namespace RetailGraph
{
    partial class frmInstall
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstall));
            this.pbInstall = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.wmpIntro = new AxWMPLib.AxWindowsMediaPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.wmpIntro)).BeginInit();
            this.SuspendLayout();
            // 
            // pbInstall
            // 
            this.pbInstall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(17)))), ((int)(((byte)(242)))));
            this.pbInstall.Location = new System.Drawing.Point(48, 433);
            this.pbInstall.MarqueeAnimationSpeed = 50;
            this.pbInstall.Maximum = 5000;
            this.pbInstall.Name = "pbInstall";
            this.pbInstall.Size = new System.Drawing.Size(634, 14);
            this.pbInstall.Step = 5;
            this.pbInstall.TabIndex = 1;
            this.pbInstall.UseWaitCursor = true;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(109)))), ((int)(((byte)(181)))));
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.ForeColor = System.Drawing.Color.White;
            this.lblProgress.Location = new System.Drawing.Point(46, 414);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(87, 16);
            this.lblProgress.TabIndex = 2;
            this.lblProgress.Text = "Downloading";
            // 
            // wmpIntro
            // 
            this.wmpIntro.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.wmpIntro.Enabled = true;
            this.wmpIntro.Location = new System.Drawing.Point(321, 13);
            this.wmpIntro.Name = "wmpIntro";
            this.wmpIntro.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpIntro.OcxState")));
            this.wmpIntro.Size = new System.Drawing.Size(400, 400);
            this.wmpIntro.TabIndex = 3;
            // 
            // frmInstall
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::DalvoZa.Properties.Resources.BrironexERP;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(730, 457);
            this.Controls.Add(this.wmpIntro);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pbInstall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInstall";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmInstall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wmpIntro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar pbInstall;
        private System.Windows.Forms.Label lblProgress;
        private AxWMPLib.AxWindowsMediaPlayer wmpIntro;
    }
}
