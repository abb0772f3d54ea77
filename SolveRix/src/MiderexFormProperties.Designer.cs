using static SolveRix.ArbClass;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveRix {

    public class MiderexFormProperties : MiderexFormMes {

        public MiderexFormMenu form;

        private ArbGroupBox groupBox1;
        private ArbRadioButton radioFormTraditional;
        private ArbRadioButton radioFormDefault;
        private ArbRadioButton radioFormGreen;
        private ArbRadioButton radioFormBlue;
        private ArbPanel miderexPanel1;
        private ArbButton butSave;
        private ArbButton butCancel;
        private ArbPanel miderexPanel2;
        private ArbRadioButton radioFormPink;
        private ArbRadioButton radioFormGray;
        private ArbRadioButton radioFormAndroid;
        private ArbCheckBox checkBold;
        public MiderexFontBox editNameFont;
        private MiderexComboBox editSizeFont;

        public bool isChangeSize = false;
        private System.ComponentModel.IContainer components = null;

        public MiderexFormProperties() {
            InitializeComponent();
        }

        /// <summary>
        /// Function used to load fields for.
        /// </summary>
        protected override void loadForm() {
            base.loadForm();
            try {
                editNameFont.execute();
                radioFormDefault.Checked = (form.styleFontFormReg == -1);
                radioFormTraditional.Checked = (form.styleFontFormReg == 0);
                radioFormBlue.Checked = (form.styleFontFormReg == 1);
                radioFormGreen.Checked = (form.styleFontFormReg == 2);
                radioFormAndroid.Checked = (form.styleFontFormReg == 3);
                radioFormGray.Checked = (form.styleFontFormReg == 4);
                radioFormPink.Checked = (form.styleFontFormReg == 5);
                int sizeFont = form.sizeFontFormReg;
                editSizeFont.Text = sizeFont.ToString();
                editNameFont.Text = form.nameFontFormReg;
                checkBold.Checked = form.boldFontFormReg;
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2041", ex);
            }
        }

        /// <summary>
        /// Function used to save the record.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e) {
            try {
                if (radioFormDefault.Checked) {
                    form.styleFontFormReg = -1;
                } else if (radioFormTraditional.Checked) {
                    form.styleFontFormReg = 0;
                } else if (radioFormBlue.Checked) {
                    form.styleFontFormReg = 1;
                } else if (radioFormGreen.Checked) {
                    form.styleFontFormReg = 2;
                } else if (radioFormAndroid.Checked) {
                    form.styleFontFormReg = 3;
                } else if (radioFormGray.Checked) {
                    form.styleFontFormReg = 4;
                } else if (radioFormPink.Checked) {
                    form.styleFontFormReg = 5;
                }
                form.sizeFontFormReg = ArbConvert.StrToInt(editSizeFont.getText());
                form.nameFontFormReg = editNameFont.getText();
                form.boldFontFormReg = checkBold.Checked;
                form.saveSettings(true);
                form.reloadRegister();
                showMes("Successfully saved default");
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                ArbGlobal.addError("SolveRix2041", ex);
            }
        }

        /// <summary>
        /// Cancellation function
        /// </summary>
        private void butCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        // <summary>    
        // Clean up any resources being used.    
        // </summary>
        // <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>    
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiderexFormProperties));
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.radioFormAndroid = new SolveRix.ArbRadioButton();
            this.radioFormPink = new SolveRix.ArbRadioButton();
            this.radioFormGray = new SolveRix.ArbRadioButton();
            this.radioFormGreen = new SolveRix.ArbRadioButton();
            this.radioFormBlue = new SolveRix.ArbRadioButton();
            this.radioFormTraditional = new SolveRix.ArbRadioButton();
            this.radioFormDefault = new SolveRix.ArbRadioButton();
            this.miderexPanel1 = new SolveRix.ArbPanel();
            this.butSave = new SolveRix.ArbButton();
            this.butCancel = new SolveRix.ArbButton();
            this.miderexPanel2 = new SolveRix.ArbPanel();
            this.editNameFont = new SolveRix.MiderexFontBox();
            this.editSizeFont = new SolveRix.MiderexComboBox();
            this.checkBold = new SolveRix.ArbCheckBox();
            this.groupBox1.SuspendLayout();
            this.miderexPanel1.SuspendLayout();
            this.miderexPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioFormAndroid);
            this.groupBox1.Controls.Add(this.radioFormPink);
            this.groupBox1.Controls.Add(this.radioFormGray);
            this.groupBox1.Controls.Add(this.radioFormGreen);
            this.groupBox1.Controls.Add(this.radioFormBlue);
            this.groupBox1.Controls.Add(this.radioFormTraditional);
            this.groupBox1.Controls.Add(this.radioFormDefault);
            this.groupBox1.Location = new System.Drawing.Point(25, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "The form of the form";
            // 
            // radioFormAndroid
            // 
            this.radioFormAndroid.Location = new System.Drawing.Point(20, 111);
            this.radioFormAndroid.Name = "radioFormAndroid";
            this.radioFormAndroid.Size = new System.Drawing.Size(228, 17);
            this.radioFormAndroid.TabIndex = 6;
            this.radioFormAndroid.TabStop = true;
            this.radioFormAndroid.Text = "Android";
            this.radioFormAndroid.UseVisualStyleBackColor = true;
            // 
            // radioFormPink
            // 
            this.radioFormPink.Location = new System.Drawing.Point(137, 82);
            this.radioFormPink.Name = "radioFormPink";
            this.radioFormPink.Size = new System.Drawing.Size(111, 17);
            this.radioFormPink.TabIndex = 5;
            this.radioFormPink.TabStop = true;
            this.radioFormPink.Text = "Pink";
            this.radioFormPink.UseVisualStyleBackColor = true;
            // 
            // radioFormGray
            // 
            this.radioFormGray.Location = new System.Drawing.Point(137, 53);
            this.radioFormGray.Name = "radioFormGray";
            this.radioFormGray.Size = new System.Drawing.Size(111, 17);
            this.radioFormGray.TabIndex = 4;
            this.radioFormGray.TabStop = true;
            this.radioFormGray.Text = "Gray";
            this.radioFormGray.UseVisualStyleBackColor = true;
            // 
            // radioFormGreen
            // 
            this.radioFormGreen.Location = new System.Drawing.Point(137, 26);
            this.radioFormGreen.Name = "radioFormGreen";
            this.radioFormGreen.Size = new System.Drawing.Size(111, 17);
            this.radioFormGreen.TabIndex = 3;
            this.radioFormGreen.TabStop = true;
            this.radioFormGreen.Text = "Green";
            this.radioFormGreen.UseVisualStyleBackColor = true;
            // 
            // radioFormBlue
            // 
            this.radioFormBlue.Location = new System.Drawing.Point(20, 82);
            this.radioFormBlue.Name = "radioFormBlue";
            this.radioFormBlue.Size = new System.Drawing.Size(111, 17);
            this.radioFormBlue.TabIndex = 2;
            this.radioFormBlue.TabStop = true;
            this.radioFormBlue.Text = "Blue";
            this.radioFormBlue.UseVisualStyleBackColor = true;
            // 
            // radioFormTraditional
            // 
            this.radioFormTraditional.Location = new System.Drawing.Point(20, 55);
            this.radioFormTraditional.Name = "radioFormTraditional";
            this.radioFormTraditional.Size = new System.Drawing.Size(111, 17);
            this.radioFormTraditional.TabIndex = 1;
            this.radioFormTraditional.TabStop = true;
            this.radioFormTraditional.Text = "Traditional";
            this.radioFormTraditional.UseVisualStyleBackColor = true;
            // 
            // radioFormDefault
            // 
            this.radioFormDefault.Location = new System.Drawing.Point(20, 26);
            this.radioFormDefault.Name = "radioFormDefault";
            this.radioFormDefault.Size = new System.Drawing.Size(111, 17);
            this.radioFormDefault.TabIndex = 0;
            this.radioFormDefault.TabStop = true;
            this.radioFormDefault.Text = "Default";
            this.radioFormDefault.UseVisualStyleBackColor = true;
            // 
            // miderexPanel1
            // 
            this.miderexPanel1.Controls.Add(this.butSave);
            this.miderexPanel1.Controls.Add(this.butCancel);
            this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.miderexPanel1.Location = new System.Drawing.Point(0, 301);
            this.miderexPanel1.Name = "miderexPanel1";
            this.miderexPanel1.Size = new System.Drawing.Size(313, 41);
            this.miderexPanel1.TabIndex = 1;
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.Location = new System.Drawing.Point(8, 5);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 32);
            this.butSave.TabIndex = 1;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.Location = new System.Drawing.Point(230, 5);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 32);
            this.butCancel.TabIndex = 0;
            this.butCancel.Text = "Cancel";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.TypeImage = ArbClass.TypeImage.Cancel;
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // miderexPanel2
            // 
            this.miderexPanel2.Controls.Add(this.editNameFont);
            this.miderexPanel2.Controls.Add(this.editSizeFont);
            this.miderexPanel2.Controls.Add(this.checkBold);
            this.miderexPanel2.Controls.Add(this.groupBox1);
            this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miderexPanel2.Location = new System.Drawing.Point(0, 0);
            this.miderexPanel2.Name = "miderexPanel2";
            this.miderexPanel2.Size = new System.Drawing.Size(313, 342);
            this.miderexPanel2.TabIndex = 2;
            // 
            // editNameFont
            // 
            this.editNameFont.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editNameFont.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editNameFont.BackColor = System.Drawing.Color.Azure;
            this.editNameFont.ColorEnter = System.Drawing.Color.Azure;
            this.editNameFont.ColorLeave = System.Drawing.Color.White;
            this.editNameFont.IsLabel = true;
            this.editNameFont.IsReg = true;
            this.editNameFont.Location = new System.Drawing.Point(25, 198);
            this.editNameFont.Name = "editNameFont";
            this.editNameFont.Size = new System.Drawing.Size(265, 21);
            this.editNameFont.TabIndex = 1538;
            this.editNameFont.TitleLabel = "Font";
            // 
            // editSizeFont
            // 
            this.editSizeFont.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSizeFont.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editSizeFont.ColorEnter = System.Drawing.Color.Azure;
            this.editSizeFont.ColorLeave = System.Drawing.Color.White;
            this.editSizeFont.FormattingEnabled = true;
            this.editSizeFont.IsLabel = true;
            this.editSizeFont.IsReg = true;
            this.editSizeFont.Items.AddRange(new object[] {
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.editSizeFont.Location = new System.Drawing.Point(25, 243);
            this.editSizeFont.Name = "editSizeFont";
            this.editSizeFont.Size = new System.Drawing.Size(265, 21);
            this.editSizeFont.TabIndex = 1539;
            this.editSizeFont.Text = "8";
            this.editSizeFont.TitleLabel = "Size";
            // 
            // checkBold
            // 
            this.checkBold.Location = new System.Drawing.Point(25, 270);
            this.checkBold.Name = "checkBold";
            this.checkBold.Size = new System.Drawing.Size(265, 24);
            this.checkBold.TabIndex = 7;
            this.checkBold.Text = "Bold Font";
            this.checkBold.UseVisualStyleBackColor = true;
            // 
            // MiderexFormProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 342);
            this.Controls.Add(this.miderexPanel1);
            this.Controls.Add(this.miderexPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MiderexFormProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.TypeIcon = ArbClass.TypeIcon.Setting;
            this.groupBox1.ResumeLayout(false);
            this.miderexPanel1.ResumeLayout(false);
            this.miderexPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
