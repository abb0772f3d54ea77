/*
 * Customer activity report form that adds a "Most Active by" choice between total invoice value
 * and invoice quantity, and exposes that choice through the isTotalValue override.
 */
namespace BriraLia {
    using QuasaLin;
    using SolveRix;
    using DorleVel;
    using System.Windows.Forms;
    using System.Drawing;

    public class frmMostActiveCustomers : frmAnalyticalReportsCustomers {

        private ArbGroupBox groupInactiveMaterial;
        private ArbRadioButton radioNone;
        private ArbRadioButton radioTotalValue;
        private System.ComponentModel.IContainer components = null;
        
        public frmMostActiveCustomers() {
            this.InitializeComponent();
        }

        /// <summary>
        /// True when "Total Invoice Value" is selected; InitializeComponent checks that option by
        /// default, so this holds until the user picks "Invoice Quantity".
        /// </summary>
        protected override bool isTotalValue() {
            return this.radioTotalValue.Checked;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.groupInactiveMaterial = new SolveRix.ArbGroupBox();
            this.radioNone = new SolveRix.ArbRadioButton();
            this.radioTotalValue = new SolveRix.ArbRadioButton();
            this.panelReport.SuspendLayout();
            this.groupInactiveMaterial.SuspendLayout();
            this.SuspendLayout();
            // 
            // listSourceReport
            // 
            this.listSourceReport.IsLabel = false;
            this.listSourceReport.Size = new System.Drawing.Size(208, 184);
            // 
            // checkShowSuppliers
            // 
            this.checkShowSuppliers.Location = new System.Drawing.Point(22, 382);
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.groupInactiveMaterial);
            this.panelReport.Size = new System.Drawing.Size(650, 405);
            this.panelReport.Controls.SetChildIndex(this.checkShowSuppliers, 0);
            this.panelReport.Controls.SetChildIndex(this.groupInactiveMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // groupInactiveMaterial
            // 
            this.groupInactiveMaterial.Controls.Add(this.radioNone);
            this.groupInactiveMaterial.Controls.Add(this.radioTotalValue);
            this.groupInactiveMaterial.Location = new System.Drawing.Point(25, 290);
            this.groupInactiveMaterial.Name = "groupInactiveMaterial";
            this.groupInactiveMaterial.Size = new System.Drawing.Size(375, 88);
            this.groupInactiveMaterial.TabIndex = 214;
            this.groupInactiveMaterial.TabStop = false;
            this.groupInactiveMaterial.Text = "Most Active by";
            // 
            // radioNone
            // 
            this.radioNone.Location = new System.Drawing.Point(24, 52);
            this.radioNone.Name = "radioNone";
            this.radioNone.Size = new System.Drawing.Size(337, 17);
            this.radioNone.TabIndex = 118;
            this.radioNone.Text = "Invoice Quantity";
            this.radioNone.UseVisualStyleBackColor = true;
            // 
            // radioTotalValue
            // 
            this.radioTotalValue.Checked = true;
            this.radioTotalValue.Location = new System.Drawing.Point(24, 26);
            this.radioTotalValue.Name = "radioTotalValue";
            this.radioTotalValue.Size = new System.Drawing.Size(337, 17);
            this.radioTotalValue.TabIndex = 119;
            this.radioTotalValue.TabStop = true;
            this.radioTotalValue.Text = "Total Invoice Value";
            this.radioTotalValue.UseVisualStyleBackColor = true;
            // 
            // frmMostActiveCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 450);
            this.Name = "frmMostActiveCustomers";
            this.Text = "frmMostActiveCustomers";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.groupInactiveMaterial.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }

}
