namespace RalvoRix
{
	partial class frmMostActiveMaterial
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.groupInactiveMaterial = new SolveRix.ArbGroupBox();
			this.radioNone = new SolveRix.ArbRadioButton();
			this.radioTotalValue = new SolveRix.ArbRadioButton();
			this.panelReport.SuspendLayout();
			this.groupInactiveMaterial.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkEmptyMaterials
			// 
			this.checkEmptyMaterials.Location = new System.Drawing.Point(25, 438);
			// 
			// listSourceReport
			// 
			this.listSourceReport.Size = new System.Drawing.Size(225, 229);
			// 
			// checkServiceMaterials
			// 
			this.checkServiceMaterials.Location = new System.Drawing.Point(25, 484);
			// 
			// checkStoreMaterials
			// 
			this.checkStoreMaterials.Location = new System.Drawing.Point(25, 461);
			// 
			// checkNotMovement
			// 
			this.checkNotMovement.Location = new System.Drawing.Point(326, 382);
			this.checkNotMovement.Size = new System.Drawing.Size(109, 17);
			this.checkNotMovement.Visible = false;
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.groupInactiveMaterial);
			this.panelReport.Size = new System.Drawing.Size(659, 513);
			this.panelReport.Controls.SetChildIndex(this.checkNotMovement, 0);
			this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.groupInactiveMaterial, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// groupInactiveMaterial
			// 
			this.groupInactiveMaterial.Controls.Add(this.radioNone);
			this.groupInactiveMaterial.Controls.Add(this.radioTotalValue);
			this.groupInactiveMaterial.Location = new System.Drawing.Point(25, 338);
			this.groupInactiveMaterial.Name = "groupInactiveMaterial";
			this.groupInactiveMaterial.Size = new System.Drawing.Size(375, 88);
			this.groupInactiveMaterial.TabIndex = 212;
			this.groupInactiveMaterial.TabStop = false;
			this.groupInactiveMaterial.Text = "Most Active by";
			// 
			// radioNone
			// 
			this.radioNone.Checked = true;
			this.radioNone.Location = new System.Drawing.Point(13, 28);
			this.radioNone.Name = "radioNone";
			this.radioNone.Size = new System.Drawing.Size(354, 17);
			this.radioNone.TabIndex = 118;
			this.radioNone.TabStop = true;
			this.radioNone.Text = "Invoice Quantity";
			this.radioNone.UseVisualStyleBackColor = true;
			// 
			// radioTotalValue
			// 
			this.radioTotalValue.Location = new System.Drawing.Point(13, 57);
			this.radioTotalValue.Name = "radioTotalValue";
			this.radioTotalValue.Size = new System.Drawing.Size(354, 17);
			this.radioTotalValue.TabIndex = 119;
			this.radioTotalValue.TabStop = true;
			this.radioTotalValue.Text = "Total Invoice Value";
			this.radioTotalValue.UseVisualStyleBackColor = true;
			// 
			// frmMostActiveMaterial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(659, 558);
			this.Name = "frmMostActiveMaterial";
			this.Text = "Most active material";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.groupInactiveMaterial.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private SolveRix.ArbGroupBox groupInactiveMaterial;
		private SolveRix.ArbRadioButton radioNone;
		private SolveRix.ArbRadioButton radioTotalValue;
	}
}
