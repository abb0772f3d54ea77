/*
 * Sales bills report form with an added debt-type combo box: loadForm runs the base loading first,
 * then fills the combo with three localized entries, and getTypeDebt returns the number of the
 * selected entry.
 */
namespace BriraLia {
    using QuasaLin;
    using DorleVel;
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using static QuasaLin.ArbDBClass;

    public class frmPaidBills : frmSalesBills {

        public ArbDBComboBox editDebtType;
        private System.ComponentModel.IContainer components = null;
        
        public frmPaidBills() {
            this.InitializeComponent();
        }

        protected override void loadForm() {
            base.loadForm();
            this.fullTypeDebt();
        }

        /// <summary>
        /// Each row shows and stores the same localized text; its Number (0 None, 1 Repayment, 2
        /// Unrepayment) is what getTypeDebt reports.
        /// </summary>
        private void fullTypeDebt() {
            DBRow row = new DBRow();
            row.NameValue = base.getLang("None");
            row.NameShow = row.NameValue;
            row.Number = 0;
            this.editDebtType.Items.Add(row);

            row = new DBRow();
            row.NameValue = base.getLang("Repayment");
            row.NameShow = row.NameValue;
            row.Number = 1;
            this.editDebtType.Items.Add(row);

            row = new DBRow();
            row.NameValue = base.getLang("Unrepayment");
            row.NameShow = row.NameValue;
            row.Number = 2;
            this.editDebtType.Items.Add(row);

            // Starts on the None entry, number 0.
            this.editDebtType.setNumber(0);
        }

        public override int getTypeDebt() {
            return this.editDebtType.getNumber();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.editDebtType = new QuasaLin.ArbDBComboBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.Location = new System.Drawing.Point(478, 385);
            this.checkShowDaily.Size = new System.Drawing.Size(83, 17);
            this.checkShowDaily.Visible = false;
            // 
            // listSourceReport
            // 
            this.listSourceReport.Location = new System.Drawing.Point(420, 278);
            // 
            // editPayment
            // 
            this.editPayment.Location = new System.Drawing.Point(339, 381);
            this.editPayment.Size = new System.Drawing.Size(75, 21);
            this.editPayment.TabIndex = 6000;
            this.editPayment.Visible = false;
            // 
            // checkCurrencyDef
            // 
            this.checkCurrencyDef.Location = new System.Drawing.Point(25, 372);
            // 
            // checkEffectBills
            // 
            this.checkEffectBills.Location = new System.Drawing.Point(25, 392);
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editDebtType);
            this.panelReport.Size = new System.Drawing.Size(668, 424);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.checkCurrencyDef, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEffectBills, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.editConfidentiality, 0);
            this.panelReport.Controls.SetChildIndex(this.editPost, 0);
            this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
            this.panelReport.Controls.SetChildIndex(this.editDebtType, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.Size = new System.Drawing.Size(225, 229);
            // 
            // editDebtType
            // 
            this.editDebtType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDebtType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDebtType.BackColor = System.Drawing.Color.White;
            this.editDebtType.ColorEnter = System.Drawing.Color.Azure;
            this.editDebtType.ColorLeave = System.Drawing.Color.White;
            this.editDebtType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDebtType.FieldData = "Type";
            this.editDebtType.FormattingEnabled = true;
            this.editDebtType.IsLabel = true;
            this.editDebtType.IsSaveDefault = true;
            this.editDebtType.IsSmartInput = true;
            this.editDebtType.Location = new System.Drawing.Point(223, 165);
            this.editDebtType.Name = "editDebtType";
            this.editDebtType.Size = new System.Drawing.Size(177, 21);
            this.editDebtType.TabIndex = 6;
            this.editDebtType.TitleLabel = "Type";
            // 
            // frmPaidBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 469);
            this.Name = "frmPaidBills";
            this.RegVersion = 6;
            this.Text = "frmPaidBills";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }

    }

}
