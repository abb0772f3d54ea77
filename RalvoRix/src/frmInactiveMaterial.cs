/*
 * Adds an inactive-material group to the analytical materials report form: a number box holding a
 * threshold (default 3, never returned below 1) and two radio buttons choosing between that
 * threshold and total value. The two protected overrides pass these choices to the base form.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace RalvoRix
{
	public class frmInactiveMaterial : frmAnalyticalMaterials
    {
		private ArbGroupBox groupInactiveMaterial;
		public ArbDBTextBox editMaxBalance;
		private ArbRadioButton radioNone;
		private ArbRadioButton radioTotalValue;
		public ArbLabel textMovement;
		private IContainer components = null;

		public frmInactiveMaterial()
		{
			InitializeComponent();
		}

        protected override int getInactiveMaterial()
        {
			// Values below one, including zero and negatives, are written back to the box as one,
			// so the screen shows the threshold actually used.
			bool LessOne = editMaxBalance.getInt() < 1;

			if (LessOne)
			{
				editMaxBalance.setInt(1);
			}
				
			return editMaxBalance.getInt();
        }

        /// <summary>
        /// This is false by default, because radioNone starts checked.
        /// </summary>
        protected override bool isTotalValue()
        {
			return radioTotalValue.Checked;
        }

        protected override void Dispose(bool disposing)
		{
			bool isDisposing = (disposing && (components != null));
			
			if (isDisposing)
			{
				components.Dispose();
			}
				
			base.Dispose(disposing);
		}

		/// <summary>
		/// The group sits at y 343 with height 88, ending at 431, so the inherited checkboxes move
		/// below it to 446, 469 and 492, and the no-movement checkbox is hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupInactiveMaterial = new SolveRix.ArbGroupBox();
			this.textMovement = new SolveRix.ArbLabel();
			this.editMaxBalance = new QuasaLin.ArbDBTextBox();
			this.radioNone = new SolveRix.ArbRadioButton();
			this.radioTotalValue = new SolveRix.ArbRadioButton();
			this.panelReport.SuspendLayout();
			this.groupInactiveMaterial.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkEmptyMaterials
			// 
			this.checkEmptyMaterials.Location = new System.Drawing.Point(25, 446);
			// 
			// listSourceReport
			// 
			this.listSourceReport.Size = new System.Drawing.Size(225, 229);
			// 
			// checkServiceMaterials
			// 
			this.checkServiceMaterials.Location = new System.Drawing.Point(25, 492);
			// 
			// checkStoreMaterials
			// 
			this.checkStoreMaterials.Location = new System.Drawing.Point(25, 469);
			// 
			// checkNotMovement
			// 
			this.checkNotMovement.Location = new System.Drawing.Point(358, 391);
			this.checkNotMovement.Size = new System.Drawing.Size(182, 17);
			this.checkNotMovement.Visible = false;
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.groupInactiveMaterial);
			this.panelReport.Size = new System.Drawing.Size(659, 515);
			this.panelReport.Controls.SetChildIndex(this.checkNotMovement, 0);
			this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.groupInactiveMaterial, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// groupInactiveMaterial
			// 
			this.groupInactiveMaterial.Controls.Add(this.textMovement);
			this.groupInactiveMaterial.Controls.Add(this.editMaxBalance);
			this.groupInactiveMaterial.Controls.Add(this.radioNone);
			this.groupInactiveMaterial.Controls.Add(this.radioTotalValue);
			this.groupInactiveMaterial.Location = new System.Drawing.Point(25, 343);
			this.groupInactiveMaterial.Name = "groupInactiveMaterial";
			this.groupInactiveMaterial.Size = new System.Drawing.Size(375, 88);
			this.groupInactiveMaterial.TabIndex = 211;
			this.groupInactiveMaterial.TabStop = false;
			this.groupInactiveMaterial.Text = "Inactive Material by";
			// 
			// textMovement
			// 
			this.textMovement.Location = new System.Drawing.Point(272, 30);
			this.textMovement.Name = "textMovement";
			this.textMovement.Size = new System.Drawing.Size(97, 13);
			this.textMovement.TabIndex = 215;
			this.textMovement.Text = "Movement";
			// 
			// editMaxBalance
			// 
			this.editMaxBalance.FieldData = "MaxBalance";
			this.editMaxBalance.Location = new System.Drawing.Point(186, 28);
			this.editMaxBalance.Name = "editMaxBalance";
			this.editMaxBalance.Size = new System.Drawing.Size(68, 20);
			this.editMaxBalance.TabIndex = 116;
			this.editMaxBalance.Text = "3";
			this.editMaxBalance.TitleLabel = "Value";
			this.editMaxBalance.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
			// 
			// radioNone
			// 
			this.radioNone.Checked = true;
			this.radioNone.Location = new System.Drawing.Point(13, 28);
			this.radioNone.Name = "radioNone";
			this.radioNone.Size = new System.Drawing.Size(164, 17);
			this.radioNone.TabIndex = 118;
			this.radioNone.TabStop = true;
			this.radioNone.Text = "Inactive value is less thar";
			this.radioNone.UseVisualStyleBackColor = true;
			// 
			// radioTotalValue
			// 
			this.radioTotalValue.Location = new System.Drawing.Point(13, 57);
			this.radioTotalValue.Name = "radioTotalValue";
			this.radioTotalValue.Size = new System.Drawing.Size(164, 17);
			this.radioTotalValue.TabIndex = 119;
			this.radioTotalValue.TabStop = true;
			this.radioTotalValue.Text = "Total Value";
			this.radioTotalValue.UseVisualStyleBackColor = true;
			// 
			// frmInactiveMaterial
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(659, 560);
			this.Name = "frmInactiveMaterial";
			this.Text = "Inactive material";
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.groupInactiveMaterial.ResumeLayout(false);
			this.groupInactiveMaterial.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
