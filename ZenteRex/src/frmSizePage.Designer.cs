using QuasaLin;

using SolveRix;

using System.Windows.Forms;

namespace ZenteRex {
  partial class frmSizePage {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSizePage));
			this.panelButton = new SolveRix.ArbPanel();
			this.buttonClose = new SolveRix.ArbButton();
			this.buttonOK = new SolveRix.ArbButton();
			this.miderexPanel2 = new SolveRix.ArbPanel();
			this.miderexPanel1 = new SolveRix.ArbPanel();
			this.groupOrientation = new SolveRix.ArbGroupBox();
			this.radioLandscape = new SolveRix.ArbRadioButton();
			this.radioPortrait = new SolveRix.ArbRadioButton();
			this.groupSize = new SolveRix.ArbGroupBox();
			this.radioFont = new SolveRix.ArbRadioButton();
			this.editDecrease = new SolveRix.ArbTextBox();
			this.editAddition = new SolveRix.ArbTextBox();
			this.radioAll = new SolveRix.ArbRadioButton();
			this.checkRatio = new QuasaLin.ArbDBCheckBox();
			this.radioHeight = new SolveRix.ArbRadioButton();
			this.radioWidth = new SolveRix.ArbRadioButton();
			this.panelButton.SuspendLayout();
			this.miderexPanel2.SuspendLayout();
			this.miderexPanel1.SuspendLayout();
			this.groupOrientation.SuspendLayout();
			this.groupSize.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButton
			// 
			this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelButton.Controls.Add(this.buttonClose);
			this.panelButton.Controls.Add(this.buttonOK);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 266);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(381, 46);
			this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.panelButton.TabIndex = 1521;
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
			this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClose.Location = new System.Drawing.Point(283, 8);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(85, 28);
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "Cancel";
			this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
			this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonOK.Location = new System.Drawing.Point(16, 8);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 28);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Save;
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// miderexPanel2
			// 
			this.miderexPanel2.Controls.Add(this.miderexPanel1);
			this.miderexPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.miderexPanel2.Location = new System.Drawing.Point(0, 0);
			this.miderexPanel2.Name = "miderexPanel2";
			this.miderexPanel2.Size = new System.Drawing.Size(381, 266);
			this.miderexPanel2.TabIndex = 1522;
			// 
			// miderexPanel1
			// 
			this.miderexPanel1.Controls.Add(this.groupOrientation);
			this.miderexPanel1.Controls.Add(this.groupSize);
			this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.miderexPanel1.Location = new System.Drawing.Point(0, 0);
			this.miderexPanel1.Name = "miderexPanel1";
			this.miderexPanel1.Size = new System.Drawing.Size(381, 266);
			this.miderexPanel1.TabIndex = 1522;
			// 
			// groupOrientation
			// 
			this.groupOrientation.Controls.Add(this.radioLandscape);
			this.groupOrientation.Controls.Add(this.radioPortrait);
			this.groupOrientation.Location = new System.Drawing.Point(17, 18);
			this.groupOrientation.Name = "groupOrientation";
			this.groupOrientation.Size = new System.Drawing.Size(352, 59);
			this.groupOrientation.TabIndex = 120;
			this.groupOrientation.TabStop = false;
			this.groupOrientation.Text = "Orientation";
			// 
			// radioLandscape
			// 
			this.radioLandscape.Location = new System.Drawing.Point(185, 23);
			this.radioLandscape.Name = "radioLandscape";
			this.radioLandscape.Size = new System.Drawing.Size(153, 17);
			this.radioLandscape.TabIndex = 120;
			this.radioLandscape.TabStop = true;
			this.radioLandscape.Text = "Landscape";
			this.radioLandscape.UseVisualStyleBackColor = true;
			this.radioLandscape.CheckedChanged += new System.EventHandler(this.radioLandscape_CheckedChanged);
			// 
			// radioPortrait
			// 
			this.radioPortrait.Checked = true;
			this.radioPortrait.Location = new System.Drawing.Point(19, 23);
			this.radioPortrait.Name = "radioPortrait";
			this.radioPortrait.Size = new System.Drawing.Size(153, 17);
			this.radioPortrait.TabIndex = 119;
			this.radioPortrait.TabStop = true;
			this.radioPortrait.Text = "Portrait";
			this.radioPortrait.UseVisualStyleBackColor = true;
			this.radioPortrait.CheckedChanged += new System.EventHandler(this.radioPortrait_CheckedChanged);
			// 
			// groupSize
			// 
			this.groupSize.Controls.Add(this.editAddition);
			this.groupSize.Controls.Add(this.editDecrease);
			this.groupSize.Controls.Add(this.radioFont);
			this.groupSize.Controls.Add(this.radioAll);
			this.groupSize.Controls.Add(this.checkRatio);
			this.groupSize.Controls.Add(this.radioHeight);
			this.groupSize.Controls.Add(this.radioWidth);
			this.groupSize.Location = new System.Drawing.Point(17, 99);
			this.groupSize.Name = "groupSize";
			this.groupSize.Size = new System.Drawing.Size(352, 155);
			this.groupSize.TabIndex = 121;
			this.groupSize.TabStop = false;
			this.groupSize.Text = "Size";
			// 
			// radioFont
			// 
			this.radioFont.Location = new System.Drawing.Point(268, 57);
			this.radioFont.Name = "radioFont";
			this.radioFont.Size = new System.Drawing.Size(70, 17);
			this.radioFont.TabIndex = 121;
			this.radioFont.Text = "Font";
			this.radioFont.UseVisualStyleBackColor = true;
			// 
			// editDecrease
			// 
			this.editDecrease.IsLabel = true;
			this.editDecrease.Location = new System.Drawing.Point(185, 31);
			this.editDecrease.Name = "editDecrease";
			this.editDecrease.Size = new System.Drawing.Size(153, 20);
			this.editDecrease.TabIndex = 117;
			this.editDecrease.TitleLabel = "Decrease";
			// 
			// editAddition
			// 
			this.editAddition.IsLabel = true;
			this.editAddition.Location = new System.Drawing.Point(19, 31);
			this.editAddition.Name = "editAddition";
			this.editAddition.Size = new System.Drawing.Size(153, 20);
			this.editAddition.TabIndex = 1;
			this.editAddition.TitleLabel = "Addition";
			// 
			// radioAll
			// 
			this.radioAll.Checked = true;
			this.radioAll.Location = new System.Drawing.Point(19, 57);
			this.radioAll.Name = "radioAll";
			this.radioAll.Size = new System.Drawing.Size(70, 17);
			this.radioAll.TabIndex = 120;
			this.radioAll.TabStop = true;
			this.radioAll.Text = "All";
			this.radioAll.UseVisualStyleBackColor = true;
			// 
			// checkRatio
			// 
			this.checkRatio.Checked = true;
			this.checkRatio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkRatio.FieldData = "IsExpireIn";
			this.checkRatio.Location = new System.Drawing.Point(19, 96);
			this.checkRatio.Name = "checkRatio";
			this.checkRatio.Size = new System.Drawing.Size(319, 17);
			this.checkRatio.TabIndex = 116;
			this.checkRatio.Text = "Use the ratio";
			this.checkRatio.UseVisualStyleBackColor = true;
			// 
			// radioHeight
			// 
			this.radioHeight.Location = new System.Drawing.Point(185, 57);
			this.radioHeight.Name = "radioHeight";
			this.radioHeight.Size = new System.Drawing.Size(70, 17);
			this.radioHeight.TabIndex = 119;
			this.radioHeight.Text = "Height";
			this.radioHeight.UseVisualStyleBackColor = true;
			// 
			// radioWidth
			// 
			this.radioWidth.Location = new System.Drawing.Point(102, 57);
			this.radioWidth.Name = "radioWidth";
			this.radioWidth.Size = new System.Drawing.Size(70, 17);
			this.radioWidth.TabIndex = 118;
			this.radioWidth.Text = "Width";
			this.radioWidth.UseVisualStyleBackColor = true;
			// 
			// frmSizePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(381, 312);
			this.Controls.Add(this.miderexPanel2);
			this.Controls.Add(this.panelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IsConnection = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSizePage";
			this.RegName = "OptionsDesktop";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Size Paper";
			this.panelButton.ResumeLayout(false);
			this.miderexPanel2.ResumeLayout(false);
			this.miderexPanel1.ResumeLayout(false);
			this.groupOrientation.ResumeLayout(false);
			this.groupSize.ResumeLayout(false);
			this.groupSize.PerformLayout();
			this.ResumeLayout(false);

    }

    #endregion

    private ArbPanel panelButton;
    private ArbButton buttonClose;
    private ArbButton buttonOK;
    private ArbPanel miderexPanel2;
    private ArbPanel miderexPanel1;
    private ArbTextBox editAddition;
    private ArbTextBox editDecrease;
    public ArbDBCheckBox checkRatio;
    public ArbRadioButton radioWidth;
    public ArbRadioButton radioHeight;
    private ArbGroupBox groupOrientation;
    private ArbGroupBox groupSize;
    public ArbRadioButton radioLandscape;
    public ArbRadioButton radioPortrait;
    public ArbRadioButton radioAll;
    public ArbRadioButton radioFont;
  }
}
