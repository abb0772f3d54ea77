using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeTix
{
    public class FormMaterialsSafeReport : FormMaterialsReport
    {
        private IContainer components = null;

        public FormMaterialsSafeReport()
        {
            this.InitializeComponent();
        }

        protected override string getRegName()
        {
            return "FormMaterialsSafeReport_" + RegVersion.ToString();
        }

        public override string titleReportSales()
        {
            return "Report of the returned materials";
        }

        public override string sourcesWhere()
        {
            return "GUID in (select GUID from PosPatterns where TypeMerge = " + (int)ClassPOS.TPOSPattern.ReturnedSale + ")";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelReport.SuspendLayout();
            base.SuspendLayout();
            this.checkShowDaily.BackColor = Color.Transparent;
            this.checkShowDaily.Location = new Point(0x222, 0x17d);
            this.checkShowDaily.Margin = new Padding(3, 4, 3, 4);
            this.checkShowDaily.UseVisualStyleBackColor = false;
            this.checkShowDaily.Visible = false;
            this.checkDetailsBill.BackColor = Color.Transparent;
            this.checkDetailsBill.Location = new Point(0x207, 404);
            this.checkDetailsBill.Margin = new Padding(3, 4, 3, 4);
            this.checkDetailsBill.UseVisualStyleBackColor = false;
            this.checkDetailsBill.Visible = false;
            this.checkShowIntegratedBills.BackColor = Color.Transparent;
            this.checkShowIntegratedBills.Location = new Point(0x1b0, 434);
            this.checkShowIntegratedBills.Margin = new Padding(3, 4, 3, 4);
            this.checkShowIntegratedBills.UseVisualStyleBackColor = false;
            this.checkShowIntegratedBills.Visible = false;
            this.checkShowCanceledMaterial.BackColor = Color.Transparent;
            this.checkShowCanceledMaterial.UseVisualStyleBackColor = false;
            this.checkShowGiftMaterial.BackColor = Color.Transparent;
            this.checkShowGiftMaterial.UseVisualStyleBackColor = false;
            this.editState.Margin = new Padding(3, 2, 3, 2);
            this.checkMergePrice.BackColor = Color.Transparent;
            this.checkMergePrice.Location = new Point(0x1bd, 0x15a);
            this.checkMergePrice.Margin = new Padding(3, 4, 3, 4);
            this.checkMergePrice.UseVisualStyleBackColor = false;
            this.checkMergePrice.Visible = false;
            this.listSourceReport.Location = new Point(420, 300);
            this.listSourceReport.Margin = new Padding(3, 4, 3, 4);
            this.editPayment.Margin = new Padding(3, 2, 3, 2);
            this.editParts.Margin = new Padding(3, 4, 3, 4);
            this.panelReport.Margin = new Padding(3, 5, 3, 5);
            this.panelReport.Size = new Size(0x297, 0x1a6);
            this.panelReport.Controls.SetChildIndex(this.checkEffecExtraDiscItems, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkDetailsBill, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowCanceledMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowGiftMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.checkMergePrice, 0);
            this.panelReport.Controls.SetChildIndex(this.editParts, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.listView.Margin = new Padding(3, 5, 3, 5);
            this.listView.Size = new Size(0xd7, 0xf4);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x297, 0x1d3);
            base.Margin = new Padding(3, 0x1a, 3, 0x1a);
            base.Name = "FormMaterialsSafeReport";
            this.Text = "Report of the returned materials";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
