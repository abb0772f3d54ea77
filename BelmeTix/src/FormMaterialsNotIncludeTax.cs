/*
 * Reuses the inherited materials report screen for a report of amounts without tax. It supplies
 * its own saved-settings key and title and answers true to isShowMatNotIncludeTax. Its layout step
 * only adjusts margins, sizes and the stacking order of inherited controls.
 */
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using static QuasaLin.ArbDBClass;

namespace BelmeTix {
    public class FormMaterialsNotIncludeTax : FormMaterialsReport
    {
        private System.ComponentModel.IContainer components = null;

        public FormMaterialsNotIncludeTax()
        {
            // Runs after the base constructor, so the values set here replace those of the base
            // layout.
            InitializeComponent();
        }

        protected override string getRegName()
        {
            // A key of its own keeps this screen's saved settings apart from the gift report's.
            return "MaterialsNotIncludeTaxReport_" + RegVersion.ToString();
        }

        override public string titleReportSales()
        {
            // Matches the Text set in InitializeComponent; change both together.
            return "Material report does not include tax";
        }

        /// <summary>
        /// Opts this screen into amounts excluding tax. The gift screen does not override this and
        /// keeps the base answer.
        /// </summary>
        public override bool isShowMatNotIncludeTax()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Khoi tao
        /// </summary>
        private void InitializeComponent()
        {
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            this.editState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editPayment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editParts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelReport.Size = new System.Drawing.Size(662, 532);
            this.panelReport.Controls.SetChildIndex(this.checkEffecExtraDiscItems, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowCanceledMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowGiftMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.checkMergePrice, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 577);
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "FormMaterialsNotIncludeTax";
            this.Text = "Material report does not include tax";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
