using SolveRix;

namespace ZenteRex {
  partial class frmStyleColor {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStyleColor));
			this.panelButton = new SolveRix.ArbPanel();
			this.buttonClose = new SolveRix.ArbButton();
			this.buttonOK = new SolveRix.ArbButton();
			this.miderexPanel2 = new SolveRix.ArbPanel();
			this.miderexPanel1 = new SolveRix.ArbPanel();
			this.textBorderColor = new SolveRix.ArbLabel();
			this.editBorderColor = new SolveRix.MiderexColorBox();
			this.panelButton.SuspendLayout();
			this.miderexPanel2.SuspendLayout();
			this.miderexPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButton
			// 
			this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelButton.Controls.Add(this.buttonClose);
			this.panelButton.Controls.Add(this.buttonOK);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 74);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(358, 46);
			this.panelButton.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
			this.panelButton.TabIndex = 1521;
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
			this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
			this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClose.Location = new System.Drawing.Point(255, 8);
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
			this.buttonOK.Location = new System.Drawing.Point(21, 8);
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
			this.miderexPanel2.Size = new System.Drawing.Size(358, 74);
			this.miderexPanel2.TabIndex = 1522;
			// 
			// miderexPanel1
			// 
			this.miderexPanel1.Controls.Add(this.textBorderColor);
			this.miderexPanel1.Controls.Add(this.editBorderColor);
			this.miderexPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.miderexPanel1.Location = new System.Drawing.Point(0, 0);
			this.miderexPanel1.Name = "miderexPanel1";
			this.miderexPanel1.Size = new System.Drawing.Size(358, 74);
			this.miderexPanel1.TabIndex = 1522;
			// 
			// textBorderColor
			// 
			this.textBorderColor.Location = new System.Drawing.Point(22, 11);
			this.textBorderColor.Name = "textBorderColor";
			this.textBorderColor.Size = new System.Drawing.Size(319, 22);
			this.textBorderColor.TabIndex = 1014;
			this.textBorderColor.Text = "Change for all items";
			this.textBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// editBorderColor
			// 
			this.editBorderColor.BackColor = System.Drawing.Color.Azure;
			this.editBorderColor.ColorText = "Color [White]";
			this.editBorderColor.ColorValue = System.Drawing.Color.White;
			this.editBorderColor.Location = new System.Drawing.Point(22, 36);
			this.editBorderColor.Name = "editBorderColor";
			this.editBorderColor.Size = new System.Drawing.Size(319, 21);
			this.editBorderColor.TabIndex = 1013;
			// 
			// frmStyleColor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(358, 120);
			this.Controls.Add(this.miderexPanel2);
			this.Controls.Add(this.panelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IsConnection = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStyleColor";
			this.RegName = "OptionsDesktop";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Style Color";
			this.panelButton.ResumeLayout(false);
			this.miderexPanel2.ResumeLayout(false);
			this.miderexPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

    #endregion

    private ArbPanel panelButton;
    private ArbButton buttonClose;
    private ArbButton buttonOK;
    private ArbPanel miderexPanel2;
    private ArbPanel miderexPanel1;
    private SolveRix.MiderexColorBox editBorderColor;
    private ArbLabel textBorderColor;
  }
}
