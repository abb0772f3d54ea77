/*
 * Shows a fixed-size About window under the plugin form base. InitializeComponent builds a top
 * header panel and a lower panel of centered labels, and hooks only Load and Shown. Shown then
 * writes the localized version text into the header.
 */
using DorleVel;
using SolveRix;
using System;

namespace TorveTix
{
    public class frmAboutTr : ArbPluginForm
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
        public ArbLabel arbLabel6;
        public ArbLabel arbLabel20;
        public ArbLabel arbLabel22;
        public ArbLabel arbLabel23;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// All controls and the Load and Shown hooks exist only after InitializeComponent, so it
        /// must run before the form is shown.
        /// </summary>
        public frmAboutTr()
        {
            InitializeComponent();
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
        
        }
  
        private void FormAbout_Shown(object sender, EventArgs e)
        {
            try
            {
                // The version line is filled on Shown, not in the constructor, so the designer
                // placeholder text shows until the window first appears.
                labelViewer.Text = base.getLang("Version") + ": " + ArbGlobal.GetVersionStr();
            }
            catch (Exception ex)
            {
                // Failure to read the language string or version is logged as App759 and leaves
                // the placeholder text.
                ArbGlobal.addError("App759", ex);
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
         
        }

       
        private void buttonClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Not wired in InitializeComponent; any failure opening the activation window is logged as
        /// App764 instead of propagating.
        /// </summary>
        private void buttonClose_Click_1(object sender, EventArgs e)
        {
            try
            {
                frmActive frmactive = new frmActive();
                // The activation window receives this form as its argument to ShowLang.
                frmactive.ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("App764", ex);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Unlike the handlers above, this call is not wrapped in try/catch, so an exception
            // from showForm reaches the caller.
            ArbPluginGlobal.showForm("help", this);
        }


        protected override void Dispose(bool disposing)
        {
            // components is only created when the designer adds non-control components; null here
            // means nothing extra to dispose, so the check is required.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// arPanel1 is added to the form before arPanel2. WinForms docks later-added controls
        /// first, so the Top header takes its 100 pixels and the Fill panel gets the remaining 295
        /// of the 395-pixel client height. Swapping the two adds would let the Fill panel cover the
        /// header.
        /// </summary>
        private void InitializeComponent()
        {
            arPanel2 = new ArbPanel();
            labelViewer = new ArbLabel();
            arbLabel1 = new ArbLabel();
            labelCode = new ArbLabel();
            pictureLogin = new ArbPictureBox();
            arPanel1 = new ArbPanel();
            arbLabel20 = new ArbLabel();
            arbLabel22 = new ArbLabel();
            arbLabel23 = new ArbLabel();
            arbLabel15 = new ArbLabel();
            arbLabel14 = new ArbLabel();
            arbLabel7 = new ArbLabel();
            arbLabel6 = new ArbLabel();
            arPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureLogin).BeginInit();
            arPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // arPanel2
            // 
            arPanel2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            arPanel2.Controls.Add(labelViewer);
            arPanel2.Controls.Add(arbLabel1);
            arPanel2.Controls.Add(labelCode);
            arPanel2.Controls.Add(pictureLogin);
            arPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            arPanel2.IsStyleColor = false;
            arPanel2.IsTranslate = false;
            arPanel2.Location = new System.Drawing.Point(0, 0);
            arPanel2.Name = "arPanel2";
            arPanel2.Size = new System.Drawing.Size(573, 100);
            arPanel2.TabIndex = 6;
            arPanel2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgClassic;
            // 
            // labelViewer
            // 
            labelViewer.AutoSize = true;
            labelViewer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelViewer.ForeColor = System.Drawing.Color.LightGray;
            labelViewer.Location = new System.Drawing.Point(111, 72);
            labelViewer.Name = "labelViewer";
            labelViewer.Size = new System.Drawing.Size(87, 13);
            labelViewer.TabIndex = 58;
            labelViewer.Text = "Viewer edition";
            // 
            // arbLabel1
            // 
            arbLabel1.AutoSize = true;
            arbLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            arbLabel1.ForeColor = System.Drawing.Color.LightGray;
            arbLabel1.Location = new System.Drawing.Point(111, 53);
            arbLabel1.Name = "arbLabel1";
            arbLabel1.Size = new System.Drawing.Size(87, 13);
            arbLabel1.TabIndex = 57;
            arbLabel1.Text = "Viewer edition";
            // 
            // labelCode
            // 
            labelCode.AutoSize = true;
            labelCode.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelCode.ForeColor = System.Drawing.Color.White;
            labelCode.Location = new System.Drawing.Point(101, 12);
            labelCode.Name = "labelCode";
            labelCode.Size = new System.Drawing.Size(252, 36);
            labelCode.TabIndex = 56;
            labelCode.Text = "TorveTix";
            // 
            // pictureLogin
            // 
            pictureLogin.IsChangeImage = false;
            pictureLogin.IsMenu = false;
            pictureLogin.Location = new System.Drawing.Point(15, 12);
            pictureLogin.Name = "pictureLogin";
            pictureLogin.Size = new System.Drawing.Size(80, 80);
            pictureLogin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureLogin.TabIndex = 55;
            pictureLogin.TabStop = false;
            // 
            // arPanel1
            // 
            arPanel1.BackColor = System.Drawing.Color.Gray;
            arPanel1.Controls.Add(arbLabel20);
            arPanel1.Controls.Add(arbLabel22);
            arPanel1.Controls.Add(arbLabel23);
            arPanel1.Controls.Add(arbLabel15);
            arPanel1.Controls.Add(arbLabel14);
            arPanel1.Controls.Add(arbLabel7);
            arPanel1.Controls.Add(arbLabel6);
            arPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            arPanel1.IsStyleColor = false;
            arPanel1.Location = new System.Drawing.Point(0, 100);
            arPanel1.Margin = new System.Windows.Forms.Padding(0);
            arPanel1.Name = "arPanel1";
            arPanel1.Size = new System.Drawing.Size(573, 295);
            arPanel1.TabIndex = 60;
            // 
            // arbLabel20
            // 
            arbLabel20.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            arbLabel20.ForeColor = System.Drawing.Color.FromArgb(192, 255, 192);
            arbLabel20.Location = new System.Drawing.Point(37, 182);
            arbLabel20.Name = "arbLabel20";
            arbLabel20.Size = new System.Drawing.Size(499, 19);
            arbLabel20.TabIndex = 83;
            arbLabel20.Text = "00000000000000";
            arbLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            arbLabel20.Visible = false;
            // 
            // arbLabel22
            // 
            arbLabel22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            arbLabel22.ForeColor = System.Drawing.Color.White;
            arbLabel22.Location = new System.Drawing.Point(37, 159);
            arbLabel22.Name = "arbLabel22";
            arbLabel22.Size = new System.Drawing.Size(499, 19);
            arbLabel22.TabIndex = 81;
            arbLabel22.Text = "000000000000";
            arbLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel23
            // 
            arbLabel23.Font = new System.Drawing.Font("Tahoma", 12F);
            arbLabel23.ForeColor = System.Drawing.Color.White;
            arbLabel23.Location = new System.Drawing.Point(37, 137);
            arbLabel23.Name = "arbLabel23";
            arbLabel23.Size = new System.Drawing.Size(499, 19);
            arbLabel23.TabIndex = 80;
            arbLabel23.Text = "000000000000000";
            arbLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel15
            // 
            arbLabel15.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            arbLabel15.ForeColor = System.Drawing.Color.FromArgb(192, 255, 192);
            arbLabel15.Location = new System.Drawing.Point(37, 94);
            arbLabel15.Name = "arbLabel15";
            arbLabel15.Size = new System.Drawing.Size(499, 19);
            arbLabel15.TabIndex = 68;
            arbLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel14
            // 
            arbLabel14.Font = new System.Drawing.Font("Tahoma", 12F);
            arbLabel14.ForeColor = System.Drawing.Color.White;
            arbLabel14.Location = new System.Drawing.Point(37, 70);
            arbLabel14.Name = "arbLabel14";
            arbLabel14.Size = new System.Drawing.Size(499, 19);
            arbLabel14.TabIndex = 67;
            arbLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel7
            // 
            arbLabel7.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            arbLabel7.ForeColor = System.Drawing.Color.White;
            arbLabel7.Location = new System.Drawing.Point(37, 48);
            arbLabel7.Name = "arbLabel7";
            arbLabel7.Size = new System.Drawing.Size(499, 19);
            arbLabel7.TabIndex = 66;
            arbLabel7.Text = "00000000000000";
            arbLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arbLabel6
            // 
            arbLabel6.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            arbLabel6.ForeColor = System.Drawing.Color.FromArgb(128, 255, 255);
            arbLabel6.Location = new System.Drawing.Point(37, 3);
            arbLabel6.Name = "arbLabel6";
            arbLabel6.Size = new System.Drawing.Size(499, 41);
            arbLabel6.TabIndex = 65;
            arbLabel6.Text = "Turkey";
            arbLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAboutTr
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(573, 395);
            Controls.Add(arPanel1);
            Controls.Add(arPanel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAboutTr";
            Text = "About";
            Load += FormLogin_Load;
            Shown += FormAbout_Shown;
            arPanel2.ResumeLayout(false);
            arPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureLogin).EndInit();
            arPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
