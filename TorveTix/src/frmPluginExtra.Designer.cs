namespace TorveTix
{
    partial class frmPluginExtra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPluginExtra));
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.checkActive = new QuasaLin.ArbDBCheckBox();
            this.pictureLogo = new System.Windows.Forms.PictureBox();
            this.textFlieName = new SolveRix.ArbLabel();
            this.textWebUrl = new SolveRix.ArbLabel();
            this.textDescription = new SolveRix.ArbLabel();
            this.textName = new SolveRix.ArbLabel();
            this.panelCompany = new System.Windows.Forms.Panel();
            this.textCompany = new SolveRix.ArbLabel();
            this.listPage = new SolveRix.ArbPictureListBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panelButton.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).BeginInit();
            this.panelCompany.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 380);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(644, 46);
            this.panelButton.TabIndex = 41;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(546, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(11, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.checkActive);
            this.arbPanel2.Controls.Add(this.pictureLogo);
            this.arbPanel2.Controls.Add(this.textFlieName);
            this.arbPanel2.Controls.Add(this.textWebUrl);
            this.arbPanel2.Controls.Add(this.textDescription);
            this.arbPanel2.Controls.Add(this.textName);
            this.arbPanel2.Controls.Add(this.panelCompany);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(135, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(509, 380);
            this.arbPanel2.TabIndex = 44;
            // 
            // checkActive
            // 
            this.checkActive.DefaultValue = true;
            this.checkActive.FieldData = "IsView";
            this.checkActive.Location = new System.Drawing.Point(31, 341);
            this.checkActive.Name = "checkActive";
            this.checkActive.Size = new System.Drawing.Size(338, 17);
            this.checkActive.TabIndex = 10;
            this.checkActive.Text = "Show the library inside the application";
            this.checkActive.UseVisualStyleBackColor = true;
            this.checkActive.CheckedChanged += new System.EventHandler(this.checkIsAuto_CheckedChanged);
            // 
            // pictureLogo
            // 
            this.pictureLogo.ErrorImage = null;
            this.pictureLogo.Location = new System.Drawing.Point(375, 244);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new System.Drawing.Size(122, 122);
            this.pictureLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 9;
            this.pictureLogo.TabStop = false;
            // 
            // textFlieName
            // 
            this.textFlieName.Location = new System.Drawing.Point(28, 315);
            this.textFlieName.Name = "textFlieName";
            this.textFlieName.Size = new System.Drawing.Size(341, 13);
            this.textFlieName.TabIndex = 8;
            this.textFlieName.Text = "Flie Name";
            // 
            // textWebUrl
            // 
            this.textWebUrl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textWebUrl.ForeColor = System.Drawing.Color.Blue;
            this.textWebUrl.Location = new System.Drawing.Point(28, 292);
            this.textWebUrl.Name = "textWebUrl";
            this.textWebUrl.Size = new System.Drawing.Size(341, 13);
            this.textWebUrl.TabIndex = 7;
            this.textWebUrl.Text = "Url";
            this.textWebUrl.Click += new System.EventHandler(this.textWebUrl_Click);
            // 
            // textDescription
            // 
            this.textDescription.Location = new System.Drawing.Point(28, 129);
            this.textDescription.Name = "textDescription";
            this.textDescription.Size = new System.Drawing.Size(450, 136);
            this.textDescription.TabIndex = 6;
            this.textDescription.Text = "Description";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(28, 103);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(450, 13);
            this.textName.TabIndex = 5;
            this.textName.Text = "Name";
            // 
            // panelCompany
            // 
            this.panelCompany.BackColor = System.Drawing.Color.Black;
            this.panelCompany.Controls.Add(this.textCompany);
            this.panelCompany.Location = new System.Drawing.Point(18, 15);
            this.panelCompany.Name = "panelCompany";
            this.panelCompany.Size = new System.Drawing.Size(466, 58);
            this.panelCompany.TabIndex = 11;
            // 
            // textCompany
            // 
            this.textCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCompany.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textCompany.ForeColor = System.Drawing.Color.White;
            this.textCompany.Location = new System.Drawing.Point(0, 0);
            this.textCompany.Name = "textCompany";
            this.textCompany.Size = new System.Drawing.Size(466, 58);
            this.textCompany.TabIndex = 4;
            this.textCompany.Text = "Company";
            this.textCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listPage
            // 
            this.listPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.listPage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listPage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listPage.FormattingEnabled = true;
            this.listPage.ImageList = this.imageList;
            this.listPage.IntegralHeight = false;
            this.listPage.ItemHeight = 32;
            this.listPage.Location = new System.Drawing.Point(0, 0);
            this.listPage.Name = "listPage";
            this.listPage.Size = new System.Drawing.Size(135, 380);
            this.listPage.TabIndex = 43;
            this.listPage.SelectedIndexChanged += new System.EventHandler(this.listPage_SelectedIndexChanged);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmPluginExtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(644, 426);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.listPage);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPluginExtra";
            this.Text = "Extra libraries";
            this.Load += new System.EventHandler(this.frmPluginExtra_Load);
            this.panelButton.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureLogo)).EndInit();
            this.panelCompany.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private SolveRix.ArbPanel arbPanel2;
        private SolveRix.ArbPictureListBox listPage;
        private System.Windows.Forms.ImageList imageList;
        private SolveRix.ArbLabel textCompany;
        private SolveRix.ArbLabel textName;
        private SolveRix.ArbLabel textDescription;
        private SolveRix.ArbLabel textFlieName;
        private SolveRix.ArbLabel textWebUrl;
        private System.Windows.Forms.PictureBox pictureLogo;
        public QuasaLin.ArbDBCheckBox checkActive;
        private System.Windows.Forms.Panel panelCompany;
    }
}
