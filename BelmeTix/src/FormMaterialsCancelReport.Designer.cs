namespace BelmeTix
{
    public class FormMaterialsCancelReport : FormMaterialsReport
    {
        private System.ComponentModel.IContainer components = null;

        public FormMaterialsCancelReport()
        {
            this.InitializeComponent();
        }

        protected override string getRegName()
        {
            return "MaterialsCancelReport_" + RegVersion.ToString();
        }

        public override string titleReportSales()
        {
            return "Report of canceled material";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            QuasaLin.ArbDBClass.FieldReport fieldReport1 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport2 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport3 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport4 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport5 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport6 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport7 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport8 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport9 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport10 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport11 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport12 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport13 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport14 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport15 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport16 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport17 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport18 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport19 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport20 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport21 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport22 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport23 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport24 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport25 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport26 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport27 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport28 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport29 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport30 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport31 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport32 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport33 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport34 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport35 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport36 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport37 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport38 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport39 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport40 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport41 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport42 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport43 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport44 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport45 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport46 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport47 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport48 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport49 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport50 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport51 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport52 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport53 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport54 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport55 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport56 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport57 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport58 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport59 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport60 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport61 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport62 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport63 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport64 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport65 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport66 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport67 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport68 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport69 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport70 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport71 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport72 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport73 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport74 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport75 = new QuasaLin.ArbDBClass.FieldReport();
            QuasaLin.ArbDBClass.FieldReport fieldReport76 = new QuasaLin.ArbDBClass.FieldReport();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.BackColor = System.Drawing.Color.Transparent;
            this.checkShowDaily.UseVisualStyleBackColor = false;
            // 
            // checkDetailsBill
            // 
            this.checkDetailsBill.BackColor = System.Drawing.Color.Transparent;
            this.checkDetailsBill.UseVisualStyleBackColor = false;
            // 
            // checkShowIntegratedBills
            // 
            this.checkShowIntegratedBills.BackColor = System.Drawing.Color.Transparent;
            this.checkShowIntegratedBills.UseVisualStyleBackColor = false;
            // 
            // checkShowCanceledMaterial
            // 
            this.checkShowCanceledMaterial.BackColor = System.Drawing.Color.Transparent;
            this.checkShowCanceledMaterial.Checked = true;
            this.checkShowCanceledMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowCanceledMaterial.Location = new System.Drawing.Point(494, 391);
            this.checkShowCanceledMaterial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkShowCanceledMaterial.UseVisualStyleBackColor = false;
            // 
            // checkShowGiftMaterial
            // 
            this.checkShowGiftMaterial.BackColor = System.Drawing.Color.Transparent;
            this.checkShowGiftMaterial.Location = new System.Drawing.Point(494, 414);
            this.checkShowGiftMaterial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkShowGiftMaterial.UseVisualStyleBackColor = false;
            // 
            // editState
            // 
            this.editState.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // checkMergePrice
            // 
            this.checkMergePrice.BackColor = System.Drawing.Color.Transparent;
            this.checkMergePrice.UseVisualStyleBackColor = false;
            // 
            // listSourceReport
            // 
            this.listSourceReport.Location = new System.Drawing.Point(420, 380);
            this.listSourceReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // editPayment
            // 
            this.editPayment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // editParts
            // 
            this.editParts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // panelReport
            // 
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelReport.Size = new System.Drawing.Size(662, 512);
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
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.Items.AddRange(new object[] {
            fieldReport1,
            fieldReport2,
            fieldReport3,
            fieldReport4,
            fieldReport5,
            fieldReport6,
            fieldReport7,
            fieldReport8,
            fieldReport9,
            fieldReport10,
            fieldReport11,
            fieldReport12,
            fieldReport13,
            fieldReport14,
            fieldReport15,
            fieldReport16,
            fieldReport17,
            fieldReport18,
            fieldReport19,
            fieldReport20,
            fieldReport21,
            fieldReport22,
            fieldReport23,
            fieldReport24,
            fieldReport25,
            fieldReport26,
            fieldReport27,
            fieldReport28,
            fieldReport29,
            fieldReport30,
            fieldReport31,
            fieldReport32,
            fieldReport33,
            fieldReport34,
            fieldReport35,
            fieldReport36,
            fieldReport37,
            fieldReport38,
            fieldReport39,
            fieldReport40,
            fieldReport41,
            fieldReport42,
            fieldReport43,
            fieldReport44,
            fieldReport45,
            fieldReport46,
            fieldReport47,
            fieldReport48,
            fieldReport49,
            fieldReport50,
            fieldReport51,
            fieldReport52,
            fieldReport53,
            fieldReport54,
            fieldReport55,
            fieldReport56,
            fieldReport57,
            fieldReport58,
            fieldReport59,
            fieldReport60,
            fieldReport61,
            fieldReport62,
            fieldReport63,
            fieldReport64,
            fieldReport65,
            fieldReport66,
            fieldReport67,
            fieldReport68,
            fieldReport69,
            fieldReport70,
            fieldReport71,
            fieldReport72,
            fieldReport73,
            fieldReport74,
            fieldReport75,
            fieldReport76});
            this.listView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.listView.RegName = "MaterialsReport";
            this.listView.Size = new System.Drawing.Size(215, 319);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Value = new System.DateTime(2018, 11, 26, 21, 6, 10, 329);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // FormMaterialsCancelReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 557);
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "FormMaterialsCancelReport";
            this.Text = "Report of canceled material";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
