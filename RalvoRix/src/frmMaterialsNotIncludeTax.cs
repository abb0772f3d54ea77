/*
 * Specializes the materials details report form with its own settings key and title, answers true
 * to isShowMatNotIncludeTax, and checks bill details on construction.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;

namespace RalvoRix
{
    public class frmMaterialsNotIncludeTax : frmMaterialsDetails
	{
		private System.ComponentModel.IContainer components = null;
		public frmMaterialsNotIncludeTax()
		{
			// Runs after the base constructor, so the inherited controls already exist when their
			// properties are changed here.
			this.InitializeComponent();
		}
		/// <summary>
		/// Distinct key so this report's saved settings stay separate from the base details report;
		/// RegVersion is part of the key.
		/// </summary>
		protected override string getRegName()
		{
			return "MaterialsNotIncludeTaxReport_" + RegVersion.ToString();
		}
		public override string titleReportSales()
		{
			return "Material report does not include tax";
		}
		public override bool isShowMatNotIncludeTax()
		{
			return true;
		}
		protected override void Dispose(bool disposing)
		{
			// The null check matters because nothing in this class assigns components.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Turns bill details on by default; other controls come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkDetailsBill
            // 
            this.checkDetailsBill.Checked = true;
            this.checkDetailsBill.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // panelReport
            // 
            this.panelReport.Size = new System.Drawing.Size(663, 482);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowGiftMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.checkMergePrice, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // frmMaterialsNotIncludeTax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 527);
            this.Name = "frmMaterialsNotIncludeTax";
            this.Text = "Material report does not include tax";
            panelReport.ResumeLayout(false);
            panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
