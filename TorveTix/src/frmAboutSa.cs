/*
 * Builds a fixed-size About dialog: a 100-pixel header panel with a logo, a title and two caption
 * labels, above a gray panel of centered text labels. When the form is first shown, the version
 * line is filled in at run time, and any failure is logged under a code rather than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using System.Data.OleDb;

namespace TorveTix
{
    public class frmAboutSa : ArbPluginForm
    {
        private ArbPanel arPanel2;
        private ArbPictureBox pictureLogin;
        public ArbLabel labelCode;
        public ArbLabel labelViewer;
        public ArbLabel arbLabel1;
        private ArbPanel arPanel1;
        public ArbLabel arbLabel15;
        public ArbLabel arbLabel14;
        public ArbLabel arbLabel7;
        public ArbLabel arbLabel20;
        public ArbLabel arbLabel22;
        public ArbLabel arbLabel23;
        public ArbLabel arbLabel6;
        private System.ComponentModel.IContainer components = null;

        public frmAboutSa()
        {
            InitializeComponent();
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on Shown, after Load, and replaces the designer text of labelViewer with the
        /// localized caption plus the version string, such as "Version: " followed by that string.
        /// </summary>
        private void FormAbout_Shown(object sender, EventArgs e)
        {
            try
            {
                labelViewer.Text = getLang("Version") + ": " + ArbGlobal.GetVersionStr();
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("App759", exception);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes this form to the new frmActive through ShowLang; any failure is logged under
        /// App764.
        /// </summary>
        private void buttonClose_Click_1(object sender, EventArgs e)
        {
            try
            {
                frmActive frmActive = new frmActive();
                frmActive.ShowLang(this);
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("App764", exception);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ArbPluginGlobal.showForm("help", this);
        }

        private void arbLabel20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer container is freed only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header docks Top at a height of 100 pixels, so the Fill panel gets the remaining 295
        /// pixels of the 395-pixel client height.
        /// </summary>
        private void InitializeComponent()
        {
            this.arPanel2 = new SolveRix.ArbPanel();
            this.labelViewer = new SolveRix.ArbLabel();
            this.arbLabel1 = new SolveRix.ArbLabel();
            this.labelCode = new SolveRix.ArbLabel();
            this.pictureLogin = new SolveRix.ArbPictureBox();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.arbLabel6 = new SolveRix.ArbLabel();
            this.arbLabel20 = new SolveRix.ArbLabel();
            this.arbLabel22 = new SolveRix.ArbLabel();
            this.arbLabel23 = new SolveRix.ArbLabel();
            this.arbLabel15 = new SolveRix.ArbLabel();
            this.arbLabel14 = new SolveRix.ArbLabel();
            this.arbLabel7 = new SolveRix.ArbLabel();
            this.arPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogin)).BeginInit();
            this.arPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // arPanel2
            // 
            this.arPanel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.arPanel2.Controls.Add(this.labelViewer);
            this.arPanel2.Controls.Add(this.arbLabel1);
            this.arPanel2.Controls.Add(this.labelCode);
            this.arPanel2.Controls.Add(this.pictureLogin);
            this.arPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.arPanel2.IsStyleColor = false;
            this.arPanel2.IsTranslate = false;
            this.arPanel2.Location = new System.Drawing.Point(0, 0);
            this.arPanel2.Name = "arPanel2";
            this.arPanel2.Size = new System.Drawing.Size(573, 100);
            this.arPanel2.TabIndex = 6;
            this.arPanel2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // labelViewer
            // 
            this.labelViewer.AutoSize = true;
            this.labelViewer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelViewer.ForeColor = System.Drawing.Color.LightGray;
            this.labelViewer.Location = new System.Drawing.Point(111, 72);
            this.labelViewer.Name = "labelViewer";
            this.labelViewer.Size = new System.Drawing.Size(87, 13);
            this.labelViewer.TabIndex = 58;
            this.labelViewer.Text = "Viewer edition";
            // 
            // arbLabel1
            // 
            this.arbLabel1.AutoSize = true;
            this.arbLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel1.ForeColor = System.Drawing.Color.LightGray;
            this.arbLabel1.Location = new System.Drawing.Point(111, 53);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new System.Drawing.Size(87, 13);
            this.arbLabel1.TabIndex = 57;
            this.arbLabel1.Text = "Viewer edition";
            // 
            // labelCode
            // 
            this.labelCode.AutoSize = true;
            this.labelCode.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCode.ForeColor = System.Drawing.Color.White;
            this.labelCode.Location = new System.Drawing.Point(101, 12);
            this.labelCode.Name = "labelCode";
            this.labelCode.Size = new System.Drawing.Size(252, 36);
            this.labelCode.TabIndex = 56;
            this.labelCode.Text = "TorveTix";
            // 
            // pictureLogin
            // 
            this.pictureLogin.IsChangeImage = false;
            this.pictureLogin.IsMenu = false;
            this.pictureLogin.Location = new System.Drawing.Point(15, 12);
            this.pictureLogin.Name = "pictureLogin";
            this.pictureLogin.Size = new System.Drawing.Size(80, 80);
            this.pictureLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureLogin.TabIndex = 55;
            this.pictureLogin.TabStop = false;
            // 
            // arPanel1
            // 
            this.arPanel1.BackColor = System.Drawing.Color.Gray;
            this.arPanel1.Controls.Add(this.arbLabel6);
            this.arPanel1.Controls.Add(this.arbLabel20);
            this.arPanel1.Controls.Add(this.arbLabel22);
            this.arPanel1.Controls.Add(this.arbLabel23);
            this.arPanel1.Controls.Add(this.arbLabel15);
            this.arPanel1.Controls.Add(this.arbLabel14);
            this.arPanel1.Controls.Add(this.arbLabel7);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arPanel1.IsStyleColor = false;
            this.arPanel1.Location = new System.Drawing.Point(0, 100);
            this.arPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(573, 295);
            this.arPanel1.TabIndex = 60;
            // 
            // arbLabel6
            // 
            this.arbLabel6.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arbLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.arbLabel6.Location = new System.Drawing.Point(37, 7);
            this.arbLabel6.Name = "arbLabel6";
            this.arbLabel6.Size = new System.Drawing.Size(499, 41);
            this.arbLabel6.TabIndex = 84;
            this.arbLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel20
            // 
            this.arbLabel20.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.arbLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.arbLabel20.Location = new System.Drawing.Point(37, 182);
            this.arbLabel20.Name = "arbLabel20";
            this.arbLabel20.Size = new System.Drawing.Size(499, 19);
            this.arbLabel20.TabIndex = 83;
            this.arbLabel20.Text = "00000000000";
            this.arbLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.arbLabel20.Click += new System.EventHandler(this.arbLabel20_Click);
            // 
            // arbLabel22
            // 
            this.arbLabel22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.arbLabel22.ForeColor = System.Drawing.Color.White;
            this.arbLabel22.Location = new System.Drawing.Point(37, 159);
            this.arbLabel22.Name = "arbLabel22";
            this.arbLabel22.Size = new System.Drawing.Size(499, 19);
            this.arbLabel22.TabIndex = 81;
            this.arbLabel22.Text = "000000000";
            this.arbLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel23
            // 
            this.arbLabel23.Font = new System.Drawing.Font("Tahoma", 12F);
            this.arbLabel23.ForeColor = System.Drawing.Color.White;
            this.arbLabel23.Location = new System.Drawing.Point(37, 137);
            this.arbLabel23.Name = "arbLabel23";
            this.arbLabel23.Size = new System.Drawing.Size(499, 19);
            this.arbLabel23.TabIndex = 80;
            this.arbLabel23.Text = "00000000000000";
            this.arbLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.arbLabel23.Visible = false;
            // 
            // arbLabel15
            // 
            this.arbLabel15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.arbLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.arbLabel15.Location = new System.Drawing.Point(37, 94);
            this.arbLabel15.Name = "arbLabel15";
            this.arbLabel15.Size = new System.Drawing.Size(499, 19);
            this.arbLabel15.TabIndex = 68;
            this.arbLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel14
            // 
            this.arbLabel14.Font = new System.Drawing.Font("Tahoma", 12F);
            this.arbLabel14.ForeColor = System.Drawing.Color.White;
            this.arbLabel14.Location = new System.Drawing.Point(37, 70);
            this.arbLabel14.Name = "arbLabel14";
            this.arbLabel14.Size = new System.Drawing.Size(499, 19);
            this.arbLabel14.TabIndex = 67;
            this.arbLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel7
            // 
            this.arbLabel7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.arbLabel7.ForeColor = System.Drawing.Color.White;
            this.arbLabel7.Location = new System.Drawing.Point(37, 48);
            this.arbLabel7.Name = "arbLabel7";
            this.arbLabel7.Size = new System.Drawing.Size(499, 19);
            this.arbLabel7.TabIndex = 66;
            this.arbLabel7.Text = "00000000000000";
            this.arbLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAboutSa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 395);
            this.Controls.Add(this.arPanel1);
            this.Controls.Add(this.arPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutSa";
            this.Text = "About";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.Shown += new System.EventHandler(this.FormAbout_Shown);
            this.arPanel2.ResumeLayout(false);
            this.arPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogin)).EndInit();
            this.arPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
