namespace QuasaLin
{
    partial class ArbFormPrintProperties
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormPrintProperties));
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.radioDefault = new SolveRix.ArbRadioButton();
            this.radioA4 = new SolveRix.ArbRadioButton();
            this.radioThermal = new SolveRix.ArbRadioButton();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.butSave = new SolveRix.ArbButton();
            this.butCancel = new SolveRix.ArbButton();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.panelMain = new SolveRix.ArbPanel();
            this.editCount = new SolveRix.ArbTextBox();
            this.checkPrintTemplates = new QuasaLin.ArbDBCheckBox();
            this.buttonImport = new SolveRix.ArbButton();
            this.checkPrintCardImage = new QuasaLin.ArbDBCheckBox();
            this.checkSpecialPrinting = new QuasaLin.ArbDBCheckBox();
            this.checkSendEmail = new QuasaLin.ArbDBCheckBox();
            this.buttonDefaultLatin = new SolveRix.ArbButton();
            this.buttonDefault = new SolveRix.ArbButton();
            this.buttonDesignLatin = new SolveRix.ArbButton();
            this.buttonDesign = new SolveRix.ArbButton();
            this.groupBox1.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioDefault);
            this.groupBox1.Controls.Add(this.radioA4);
            this.groupBox1.Controls.Add(this.radioThermal);
            this.groupBox1.Location = new System.Drawing.Point(22, 106);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(301, 62);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Size";
            // 
            // radioDefault
            // 
            this.radioDefault.Location = new System.Drawing.Point(8, 25);
            this.radioDefault.Name = "radioDefault";
            this.radioDefault.Size = new System.Drawing.Size(75, 17);
            this.radioDefault.TabIndex = 2;
            this.radioDefault.TabStop = true;
            this.radioDefault.Text = "Default";
            this.radioDefault.UseVisualStyleBackColor = true;
            // 
            // radioA4
            // 
            this.radioA4.Location = new System.Drawing.Point(88, 25);
            this.radioA4.Name = "radioA4";
            this.radioA4.Size = new System.Drawing.Size(100, 17);
            this.radioA4.TabIndex = 1;
            this.radioA4.TabStop = true;
            this.radioA4.Text = "General paper";
            this.radioA4.UseVisualStyleBackColor = true;
            // 
            // radioThermal
            // 
            this.radioThermal.Location = new System.Drawing.Point(192, 25);
            this.radioThermal.Name = "radioThermal";
            this.radioThermal.Size = new System.Drawing.Size(100, 17);
            this.radioThermal.TabIndex = 0;
            this.radioThermal.TabStop = true;
            this.radioThermal.Text = "Thermal Paper";
            this.radioThermal.UseVisualStyleBackColor = true;
            // 
            // arbPanel1
            // 
            this.arbPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arbPanel1.Controls.Add(this.butSave);
            this.arbPanel1.Controls.Add(this.butCancel);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(0, 228);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(485, 45);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 1;
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.Location = new System.Drawing.Point(8, 7);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 29);
            this.butSave.TabIndex = 1;
            this.butSave.Text = "Apply";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.Location = new System.Drawing.Point(397, 7);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 29);
            this.butCancel.TabIndex = 0;
            this.butCancel.Text = "Cancel";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.panelMain);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(485, 228);
            this.arbPanel2.TabIndex = 2;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.editCount);
            this.panelMain.Controls.Add(this.checkPrintTemplates);
            this.panelMain.Controls.Add(this.buttonImport);
            this.panelMain.Controls.Add(this.checkPrintCardImage);
            this.panelMain.Controls.Add(this.checkSpecialPrinting);
            this.panelMain.Controls.Add(this.checkSendEmail);
            this.panelMain.Controls.Add(this.buttonDefaultLatin);
            this.panelMain.Controls.Add(this.buttonDefault);
            this.panelMain.Controls.Add(this.groupBox1);
            this.panelMain.Controls.Add(this.buttonDesignLatin);
            this.panelMain.Controls.Add(this.buttonDesign);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(485, 228);
            this.panelMain.TabIndex = 6;
            // 
            // editCount
            // 
            this.editCount.IsLabel = true;
            this.editCount.Location = new System.Drawing.Point(22, 192);
            this.editCount.Name = "editCount";
            this.editCount.Size = new System.Drawing.Size(301, 20);
            this.editCount.TabIndex = 2;
            this.editCount.Text = "0";
            this.editCount.TitleLabel = "Number of prints";
            this.editCount.TextChanged += new System.EventHandler(this.editCount_TextChanged);
            // 
            // checkPrintTemplates
            // 
            this.checkPrintTemplates.FieldData = "SNFlag";
            this.checkPrintTemplates.Location = new System.Drawing.Point(22, 84);
            this.checkPrintTemplates.Name = "checkPrintTemplates";
            this.checkPrintTemplates.Size = new System.Drawing.Size(301, 17);
            this.checkPrintTemplates.TabIndex = 127;
            this.checkPrintTemplates.Text = "Use of print templates";
            this.checkPrintTemplates.UseVisualStyleBackColor = true;
            // 
            // buttonImport
            // 
            this.buttonImport.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonImport.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonImport.Location = new System.Drawing.Point(332, 84);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(142, 29);
            this.buttonImport.TabIndex = 126;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // checkPrintCardImage
            // 
            this.checkPrintCardImage.FieldData = "SNFlag";
            this.checkPrintCardImage.Location = new System.Drawing.Point(22, 61);
            this.checkPrintCardImage.Name = "checkPrintCardImage";
            this.checkPrintCardImage.Size = new System.Drawing.Size(301, 17);
            this.checkPrintCardImage.TabIndex = 125;
            this.checkPrintCardImage.Text = "Print the card image";
            this.checkPrintCardImage.UseVisualStyleBackColor = true;
            // 
            // checkSpecialPrinting
            // 
            this.checkSpecialPrinting.FieldData = "SNFlag";
            this.checkSpecialPrinting.Location = new System.Drawing.Point(22, 37);
            this.checkSpecialPrinting.Name = "checkSpecialPrinting";
            this.checkSpecialPrinting.Size = new System.Drawing.Size(301, 17);
            this.checkSpecialPrinting.TabIndex = 124;
            this.checkSpecialPrinting.Text = "Use special printing";
            this.checkSpecialPrinting.UseVisualStyleBackColor = true;
            // 
            // checkSendEmail
            // 
            this.checkSendEmail.FieldData = "SNFlag";
            this.checkSendEmail.Location = new System.Drawing.Point(22, 14);
            this.checkSendEmail.Name = "checkSendEmail";
            this.checkSendEmail.Size = new System.Drawing.Size(301, 17);
            this.checkSendEmail.TabIndex = 123;
            this.checkSendEmail.Text = "Send email automatically";
            this.checkSendEmail.UseVisualStyleBackColor = true;
            // 
            // buttonDefaultLatin
            // 
            this.buttonDefaultLatin.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDefaultLatin.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDefaultLatin.Location = new System.Drawing.Point(332, 183);
            this.buttonDefaultLatin.Name = "buttonDefaultLatin";
            this.buttonDefaultLatin.Size = new System.Drawing.Size(142, 29);
            this.buttonDefaultLatin.TabIndex = 6;
            this.buttonDefaultLatin.Text = "Latin design templates";
            this.buttonDefaultLatin.UseVisualStyleBackColor = true;
            this.buttonDefaultLatin.Click += new System.EventHandler(this.buttonDefaultLatin_Click);
            // 
            // buttonDefault
            // 
            this.buttonDefault.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDefault.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDefault.Location = new System.Drawing.Point(332, 145);
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.Size = new System.Drawing.Size(142, 29);
            this.buttonDefault.TabIndex = 5;
            this.buttonDefault.Text = "Design templates";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // buttonDesignLatin
            // 
            this.buttonDesignLatin.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDesignLatin.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDesignLatin.Location = new System.Drawing.Point(332, 48);
            this.buttonDesignLatin.Name = "buttonDesignLatin";
            this.buttonDesignLatin.Size = new System.Drawing.Size(142, 29);
            this.buttonDesignLatin.TabIndex = 4;
            this.buttonDesignLatin.Text = "Design in Latin";
            this.buttonDesignLatin.UseVisualStyleBackColor = true;
            this.buttonDesignLatin.Click += new System.EventHandler(this.buttonDesignLatin_Click);
            // 
            // buttonDesign
            // 
            this.buttonDesign.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDesign.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDesign.Location = new System.Drawing.Point(332, 10);
            this.buttonDesign.Name = "buttonDesign";
            this.buttonDesign.Size = new System.Drawing.Size(142, 29);
            this.buttonDesign.TabIndex = 3;
            this.buttonDesign.Text = "Design";
            this.buttonDesign.UseVisualStyleBackColor = true;
            this.buttonDesign.Click += new System.EventHandler(this.buttonDesign_Click);
            // 
            // ArbFormPrintProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 273);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.arbPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsReg = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArbFormPrintProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.Shown += new System.EventHandler(this.ArbFormPrintProperties_Shown);
            this.groupBox1.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbGroupBox groupBox1;
        private SolveRix.ArbRadioButton radioA4;
        private SolveRix.ArbRadioButton radioThermal;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbButton butSave;
        private SolveRix.ArbButton butCancel;
        private SolveRix.ArbPanel arbPanel2;
        private SolveRix.ArbTextBox editCount;
        private SolveRix.ArbButton buttonDesign;
        private SolveRix.ArbButton buttonDesignLatin;
        private SolveRix.ArbButton buttonDefault;
        private SolveRix.ArbPanel panelMain;
        private SolveRix.ArbButton buttonDefaultLatin;
        private ArbDBCheckBox checkSendEmail;
        private ArbDBCheckBox checkSpecialPrinting;
        private ArbDBCheckBox checkPrintCardImage;
        private SolveRix.ArbButton buttonImport;
        private QuasaLin.ArbDBCheckBox checkPrintTemplates;
        private SolveRix.ArbRadioButton radioDefault;
    }
}
