namespace TorveTix
{
    partial class frmPasswordRecovery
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
            this.components = new System.ComponentModel.Container();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.picturePassword = new SolveRix.ArbPictureBox();
            this.workerRefresh = new System.ComponentModel.BackgroundWorker();
            this.arbPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picturePassword)).BeginInit();
            this.SuspendLayout();
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.picturePassword);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(384, 361);
            this.arbPanel2.TabIndex = 3;
            // 
            // picturePassword
            // 
            this.picturePassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picturePassword.IsChangeImage = false;
            this.picturePassword.Location = new System.Drawing.Point(0, 0);
            this.picturePassword.Name = "picturePassword";
            this.picturePassword.Size = new System.Drawing.Size(384, 361);
            this.picturePassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picturePassword.TabIndex = 145;
            this.picturePassword.TabStop = false;
            // 
            // frmPasswordRecovery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 361);
            this.Controls.Add(this.arbPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPasswordRecovery";
            this.Text = "Password recovery";
            this.Timeout = 60000;
            this.Load += new System.EventHandler(this.frmPasswordRecovery_Load);
            this.arbPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picturePassword)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public int activeID = 0;

        private  SolveRix.ArbPanel arbPanel2;

        private System.ComponentModel.BackgroundWorker workerRefresh;
        private SolveRix.ArbPictureBox picturePassword;
    }
}
