using SolveRix;
namespace QuasaLin
{
    partial class ArbDbFormDefDesign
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbDbFormDefDesign));
            this.pictureDesign00 = new SolveRix.ArbPictureButton();
            this.pictureDesign01 = new SolveRix.ArbPictureButton();
            this.pictureDesign02 = new SolveRix.ArbPictureButton();
            this.panelButton = new SolveRix.ArbPanel();
            this.panelCancel = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.panelNext = new SolveRix.ArbPanel();
            this.buttonBack = new SolveRix.ArbButton();
            this.buttonNew = new SolveRix.ArbButton();
            this.panelMain = new SolveRix.ArbPanel();
            this.panelLeft00 = new SolveRix.ArbPanel();
            this.panelRight00 = new SolveRix.ArbPanel();
            this.panelRight01 = new SolveRix.ArbPanel();
            this.panelLeft01 = new SolveRix.ArbPanel();
            this.panelTop = new SolveRix.ArbPanel();
            this.panelLanguage = new SolveRix.ArbPanel();
            this.groupLanguage = new SolveRix.ArbGroupBox();
            this.radioALL = new SolveRix.ArbRadioButton();
            this.radioTurkish = new SolveRix.ArbRadioButton();
            this.radioEnglish = new SolveRix.ArbRadioButton();
            this.radioArabic = new SolveRix.ArbRadioButton();
            this.panelType = new SolveRix.ArbPanel();
            this.groupPaperType = new SolveRix.ArbGroupBox();
            this.radioPaperThermal = new SolveRix.ArbRadioButton();
            this.radioPaperA4 = new SolveRix.ArbRadioButton();
            this.radioPaperAll = new SolveRix.ArbRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDesign00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDesign01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDesign02)).BeginInit();
            this.panelButton.SuspendLayout();
            this.panelCancel.SuspendLayout();
            this.panelNext.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelLanguage.SuspendLayout();
            this.groupLanguage.SuspendLayout();
            this.panelType.SuspendLayout();
            this.groupPaperType.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureDesign00
            // 
            this.pictureDesign00.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureDesign00.Location = new System.Drawing.Point(18, 0);
            this.pictureDesign00.Name = "pictureDesign00";
            this.pictureDesign00.Size = new System.Drawing.Size(270, 455);
            this.pictureDesign00.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureDesign00.TabIndex = 1;
            this.pictureDesign00.TabStop = false;
            this.pictureDesign00.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureDesign00_MouseUp);
            // 
            // pictureDesign01
            // 
            this.pictureDesign01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureDesign01.Location = new System.Drawing.Point(306, 0);
            this.pictureDesign01.Name = "pictureDesign01";
            this.pictureDesign01.Size = new System.Drawing.Size(261, 455);
            this.pictureDesign01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureDesign01.TabIndex = 2;
            this.pictureDesign01.TabStop = false;
            this.pictureDesign01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureDesign00_MouseUp);
            // 
            // pictureDesign02
            // 
            this.pictureDesign02.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureDesign02.Location = new System.Drawing.Point(585, 0);
            this.pictureDesign02.Name = "pictureDesign02";
            this.pictureDesign02.Size = new System.Drawing.Size(270, 455);
            this.pictureDesign02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureDesign02.TabIndex = 3;
            this.pictureDesign02.TabStop = false;
            this.pictureDesign02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureDesign00_MouseUp);
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.panelCancel);
            this.panelButton.Controls.Add(this.panelNext);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 527);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(873, 46);
            this.panelButton.TabIndex = 38;
            // 
            // panelCancel
            // 
            this.panelCancel.BackColor = System.Drawing.Color.White;
            this.panelCancel.Controls.Add(this.buttonClose);
            this.panelCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCancel.Location = new System.Drawing.Point(774, 0);
            this.panelCancel.Name = "panelCancel";
            this.panelCancel.Size = new System.Drawing.Size(97, 44);
            this.panelCancel.TabIndex = 154;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(6, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // panelNext
            // 
            this.panelNext.BackColor = System.Drawing.Color.White;
            this.panelNext.Controls.Add(this.buttonBack);
            this.panelNext.Controls.Add(this.buttonNew);
            this.panelNext.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNext.Location = new System.Drawing.Point(0, 0);
            this.panelNext.Name = "panelNext";
            this.panelNext.Size = new System.Drawing.Size(197, 44);
            this.panelNext.TabIndex = 153;
            // 
            // buttonBack
            // 
            this.buttonBack.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonBack.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonBack.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonBack.Location = new System.Drawing.Point(11, 8);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(85, 28);
            this.buttonBack.TabIndex = 5;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNew.Location = new System.Drawing.Point(102, 8);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(85, 28);
            this.buttonNew.TabIndex = 0;
            this.buttonNew.Text = "Next";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.pictureDesign01);
            this.panelMain.Controls.Add(this.panelLeft00);
            this.panelMain.Controls.Add(this.pictureDesign00);
            this.panelMain.Controls.Add(this.panelRight00);
            this.panelMain.Controls.Add(this.pictureDesign02);
            this.panelMain.Controls.Add(this.panelRight01);
            this.panelMain.Controls.Add(this.panelLeft01);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.IsStyleColor = false;
            this.panelMain.Location = new System.Drawing.Point(0, 72);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(873, 455);
            this.panelMain.TabIndex = 1521;
            // 
            // panelLeft00
            // 
            this.panelLeft00.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft00.IsStyleColor = false;
            this.panelLeft00.Location = new System.Drawing.Point(288, 0);
            this.panelLeft00.Name = "panelLeft00";
            this.panelLeft00.Size = new System.Drawing.Size(18, 455);
            this.panelLeft00.TabIndex = 4;
            // 
            // panelRight00
            // 
            this.panelRight00.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight00.IsStyleColor = false;
            this.panelRight00.Location = new System.Drawing.Point(567, 0);
            this.panelRight00.Name = "panelRight00";
            this.panelRight00.Size = new System.Drawing.Size(18, 455);
            this.panelRight00.TabIndex = 5;
            // 
            // panelRight01
            // 
            this.panelRight01.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight01.IsStyleColor = false;
            this.panelRight01.Location = new System.Drawing.Point(855, 0);
            this.panelRight01.Name = "panelRight01";
            this.panelRight01.Size = new System.Drawing.Size(18, 455);
            this.panelRight01.TabIndex = 6;
            // 
            // panelLeft01
            // 
            this.panelLeft01.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft01.IsStyleColor = false;
            this.panelLeft01.Location = new System.Drawing.Point(0, 0);
            this.panelLeft01.Name = "panelLeft01";
            this.panelLeft01.Size = new System.Drawing.Size(18, 455);
            this.panelLeft01.TabIndex = 7;
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTop.Controls.Add(this.panelLanguage);
            this.panelTop.Controls.Add(this.panelType);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(873, 72);
            this.panelTop.TabIndex = 1522;
            // 
            // panelLanguage
            // 
            this.panelLanguage.BackColor = System.Drawing.Color.White;
            this.panelLanguage.Controls.Add(this.groupLanguage);
            this.panelLanguage.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLanguage.Location = new System.Drawing.Point(0, 0);
            this.panelLanguage.Name = "panelLanguage";
            this.panelLanguage.Size = new System.Drawing.Size(566, 70);
            this.panelLanguage.TabIndex = 153;
            // 
            // groupLanguage
            // 
            this.groupLanguage.Controls.Add(this.radioALL);
            this.groupLanguage.Controls.Add(this.radioTurkish);
            this.groupLanguage.Controls.Add(this.radioEnglish);
            this.groupLanguage.Controls.Add(this.radioArabic);
            this.groupLanguage.Location = new System.Drawing.Point(7, 3);
            this.groupLanguage.Name = "groupLanguage";
            this.groupLanguage.Size = new System.Drawing.Size(552, 61);
            this.groupLanguage.TabIndex = 8;
            this.groupLanguage.TabStop = false;
            this.groupLanguage.Text = "Language";
            // 
            // radioALL
            // 
            this.radioALL.Location = new System.Drawing.Point(10, 25);
            this.radioALL.Name = "radioALL";
            this.radioALL.Size = new System.Drawing.Size(75, 17);
            this.radioALL.TabIndex = 0;
            this.radioALL.Text = "ALL";
            this.radioALL.UseVisualStyleBackColor = true;
            this.radioALL.CheckedChanged += new System.EventHandler(this.radioALL_CheckedChanged);
            // 
            // radioTurkish
            // 
            this.radioTurkish.Location = new System.Drawing.Point(416, 25);
            this.radioTurkish.Name = "radioTurkish";
            this.radioTurkish.Size = new System.Drawing.Size(87, 17);
            this.radioTurkish.TabIndex = 4;
            this.radioTurkish.Text = "Turkish";
            this.radioTurkish.UseVisualStyleBackColor = true;
            this.radioTurkish.CheckedChanged += new System.EventHandler(this.radioTurkish_CheckedChanged);
            // 
            // radioEnglish
            // 
            this.radioEnglish.Checked = true;
            this.radioEnglish.Location = new System.Drawing.Point(122, 25);
            this.radioEnglish.Name = "radioEnglish";
            this.radioEnglish.Size = new System.Drawing.Size(87, 17);
            this.radioEnglish.TabIndex = 1;
            this.radioEnglish.TabStop = true;
            this.radioEnglish.Text = "English";
            this.radioEnglish.UseVisualStyleBackColor = true;
            this.radioEnglish.CheckedChanged += new System.EventHandler(this.radioEnglish_CheckedChanged);
            // 
            // radioArabic
            // 
            this.radioArabic.Location = new System.Drawing.Point(280, 25);
            this.radioArabic.Name = "radioArabic";
            this.radioArabic.Size = new System.Drawing.Size(87, 17);
            this.radioArabic.TabIndex = 2;
            this.radioArabic.Text = "Arabic";
            this.radioArabic.UseVisualStyleBackColor = true;
            this.radioArabic.CheckedChanged += new System.EventHandler(this.radioArabic_CheckedChanged);
            // 
            // panelType
            // 
            this.panelType.BackColor = System.Drawing.Color.White;
            this.panelType.Controls.Add(this.groupPaperType);
            this.panelType.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelType.Location = new System.Drawing.Point(584, 0);
            this.panelType.Name = "panelType";
            this.panelType.Size = new System.Drawing.Size(287, 70);
            this.panelType.TabIndex = 154;
            // 
            // groupPaperType
            // 
            this.groupPaperType.Controls.Add(this.radioPaperThermal);
            this.groupPaperType.Controls.Add(this.radioPaperA4);
            this.groupPaperType.Controls.Add(this.radioPaperAll);
            this.groupPaperType.Enabled = false;
            this.groupPaperType.Location = new System.Drawing.Point(5, 3);
            this.groupPaperType.Name = "groupPaperType";
            this.groupPaperType.Size = new System.Drawing.Size(276, 61);
            this.groupPaperType.TabIndex = 7;
            this.groupPaperType.TabStop = false;
            this.groupPaperType.Text = "Paper type";
            // 
            // radioPaperThermal
            // 
            this.radioPaperThermal.Location = new System.Drawing.Point(177, 23);
            this.radioPaperThermal.Name = "radioPaperThermal";
            this.radioPaperThermal.Size = new System.Drawing.Size(94, 17);
            this.radioPaperThermal.TabIndex = 2;
            this.radioPaperThermal.Text = "Thermal Paper";
            this.radioPaperThermal.UseVisualStyleBackColor = true;
            this.radioPaperThermal.CheckedChanged += new System.EventHandler(this.radioPaperThermal_CheckedChanged);
            // 
            // radioPaperA4
            // 
            this.radioPaperA4.Location = new System.Drawing.Point(76, 23);
            this.radioPaperA4.Name = "radioPaperA4";
            this.radioPaperA4.Size = new System.Drawing.Size(98, 17);
            this.radioPaperA4.TabIndex = 1;
            this.radioPaperA4.Text = "General paper";
            this.radioPaperA4.UseVisualStyleBackColor = true;
            this.radioPaperA4.CheckedChanged += new System.EventHandler(this.radioPaperA4_CheckedChanged);
            // 
            // radioPaperAll
            // 
            this.radioPaperAll.Checked = true;
            this.radioPaperAll.Location = new System.Drawing.Point(6, 23);
            this.radioPaperAll.Name = "radioPaperAll";
            this.radioPaperAll.Size = new System.Drawing.Size(66, 17);
            this.radioPaperAll.TabIndex = 0;
            this.radioPaperAll.TabStop = true;
            this.radioPaperAll.Text = "ALL";
            this.radioPaperAll.UseVisualStyleBackColor = true;
            this.radioPaperAll.CheckedChanged += new System.EventHandler(this.radioPaperAll_CheckedChanged);
            // 
            // ArbDbFormDefDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 573);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelTop);
            this.Name = "ArbDbFormDefDesign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Default design templates";
            this.Shown += new System.EventHandler(this.ArbDbFormDefDesign_Shown);
            this.Resize += new System.EventHandler(this.ArbDbFormDefDesign_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDesign00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDesign01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDesign02)).EndInit();
            this.panelButton.ResumeLayout(false);
            this.panelCancel.ResumeLayout(false);
            this.panelNext.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelLanguage.ResumeLayout(false);
            this.groupLanguage.ResumeLayout(false);
            this.panelType.ResumeLayout(false);
            this.groupPaperType.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ArbPictureButton pictureDesign00;
        private ArbPictureButton pictureDesign01;
        private ArbPictureButton pictureDesign02;
        private ArbPanel panelButton;
        private ArbButton buttonBack;
        private ArbButton buttonClose;
        private ArbButton buttonNew;
        public ArbPanel panelCancel;
        public ArbPanel panelNext;
        private ArbPanel panelMain;
        private ArbPanel panelLeft00;
        private ArbPanel panelRight00;
        private ArbPanel panelRight01;
        private ArbPanel panelLeft01;
        private ArbPanel panelTop;
        public ArbPanel panelType;
        public ArbPanel panelLanguage;
        private ArbRadioButton radioEnglish;
        private ArbRadioButton radioTurkish;
        private ArbRadioButton radioArabic;
        private ArbRadioButton radioALL;
        private ArbRadioButton radioPaperA4;
        private ArbRadioButton radioPaperThermal;
        private ArbRadioButton radioPaperAll;
        private ArbGroupBox groupPaperType;
        private ArbGroupBox groupLanguage;
    }
}
