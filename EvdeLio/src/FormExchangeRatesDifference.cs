/*
 * Builds the exchange rate difference report and launches entry generation from it. loadForm
 * defines the result columns, binds the account and cost center pickers to the connection, and
 * sets which columns are enabled from the detailed checkbox. previewReport builds a call to
 * proExchangeRatesDifference from the date range, account, cost center, detailed flag and IsLatin,
 * and hands it to the base report. The generate-entry button builds the same call with the
 * detailed flag turned off and gives it to FormGenerateEntry. If that dialog returns OK with a
 * bond GUID, the created entry is opened.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    public class FormExchangeRatesDifference : ArbPluginFormReport
    {
        private AccountsEdit editAccounts;
        private CostCenterEdit editCostCenter;
        /// <summary>
        /// Public, unlike the other controls; previewReport reads its state and changeDetailsBill
        /// keys column enablement on it.
        /// </summary>
        public ArbDBCheckBox checkDetailed;
        private ArbDBButtonMenu buttonGenerateEntry;
        private System.ComponentModel.IContainer components = null;

        public FormExchangeRatesDifference()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            RegName = "exchange_rates_difference";
            // Columns are defined before base.loadForm, and changeDetailsBill runs last so the
            // enabled columns match the checkbox as it stands after loading.
            startSetting();
            base.loadForm();
            editAccounts.executeParent(con);
            editCostCenter.execute(con);
            changeDetailsBill();
        }

        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // Preselects the account picker with the form's GuidValue, but only when that differs
            // from the all-zero GUID string.
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editAccounts.GuidValue = GuidValue;
            }
        }

        public void startSetting()
        {
            // These column keys are the names that changeDetailsBill and setBold refer to, so
            // renaming one means changing those calls too.
            listView.startColBody();            
            listView.addColumnColor();
            listView.addColumnStr(1.0, "AccountCode", "Account code");
            listView.addColumnStr(1.5, "AccountName", "Account");
            listView.addColumnStr(1.0, "BondNumber", "Bond");
            listView.addColumnDate(1.0, "BondDate", "Date");
            listView.addColumnPrice(1.0, "Debit", "Debit");
            listView.addColumnPrice(1.0, "Credit", "Credit");
            listView.addColumnPrice(1.0, "Balance", "Balance");
            listView.addColumnPrice(1.0, "Difference", "Difference");
            listView.addColumnPrice(1.0, "DifferenceBalance", "Difference balance");
            listView.addColumnPrice(1.0, "DifferenceTotal", "Total difference");
            listView.addColumnAcc("AccountGUID");
            listView.addColumnEntry("BondGUID");                      
            listView.reloadBox("ExchangeRatesDifference");
            listView.setBold("Balance", true);
        }

        protected override void previewReport()
        {
            // Argument order is begin date, end date, account GUID, cost center GUID, detailed
            // flag, IsLatin; buttonGenerateEntry_Click builds a call with the same shape.
            Sql = "EXECUTE proExchangeRatesDifference " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", "+ ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(checkDetailed.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            TitleReport = "Exchange rates difference";
            FileName = "ExchangeRatesDifference";
            base.previewReport();
        }

        private void changeDetailsBill()
        {
            // The per-bond columns are enabled only in detailed mode and disabled otherwise.
            bool show = checkDetailed.Checked;
            listView.setEnableItems("Difference", show);
            listView.setEnableItems("DifferenceBalance", show);
            listView.setEnableItems("BondNumber", show);
            listView.setEnableItems("BondDate", show);
        }

        private void checkDetailed_CheckedChanged(object sender, EventArgs e)
        {
            changeDetailsBill();
        }

        private void buttonGenerateEntry_Click(object sender, EventArgs e)
        {
            // Same call as previewReport, except the detailed flag is always false here, whatever
            // the checkbox says. The query the entry is built from therefore doesn't follow the
            // view setting.
            Sql = "EXECUTE proExchangeRatesDifference " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(false);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);

            var frm = new FormGenerateEntry();
            frm.con = con;
            frm.sqlMain = Sql;
            // toDate is the plain end date; toDateTime is the result of ArbDateTime.ReplaceTime
            // applied to the end date and DateTime.Now.
            frm.toDate = pickerEnd.Value.ToString();
            frm.toDateTime = ArbDateTime.ReplaceTime(pickerEnd.Value, DateTime.Now).ToString();
            if (frm.ShowDialogLang(this) == DialogResult.OK)
            {
                // save leaves entryGUID at all-zero when no row yielded lines, so the entry form
                // opens only when a bond was actually created.
                if(!frm.entryGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    ArbPluginGlobal.showForm("entry_bonds", frm.entryGUID, this);
                }
            }     
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent    
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkDetailed = new QuasaLin.ArbDBCheckBox();
            this.buttonGenerateEntry = new QuasaLin.ArbDBButtonMenu();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.buttonGenerateEntry);
            this.panelReport.Controls.Add(this.checkDetailed);
            this.panelReport.Size = new System.Drawing.Size(570, 322);
            this.panelReport.Controls.SetChildIndex(this.checkDetailed, 0);
            this.panelReport.Controls.SetChildIndex(this.buttonGenerateEntry, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(344, 43);
            this.listView.Size = new System.Drawing.Size(204, 259);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(22, 94);
            this.pickerEnd.Size = new System.Drawing.Size(295, 20);
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(22, 43);
            this.pickerBegin.Size = new System.Drawing.Size(295, 20);
            this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(423, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IndexReport = 0;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.Location = new System.Drawing.Point(22, 146);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(295, 20);
            this.editAccounts.TabIndex = 2;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostCenterGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IndexReport = 1;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(22, 199);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(294, 20);
            this.editCostCenter.TabIndex = 3;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkDetailed
            // 
            this.checkDetailed.FieldData = "IsDistribution";
            this.checkDetailed.Location = new System.Drawing.Point(22, 233);
            this.checkDetailed.Name = "checkDetailed";
            this.checkDetailed.Size = new System.Drawing.Size(295, 17);
            this.checkDetailed.TabIndex = 101;
            this.checkDetailed.Text = "Detailed view";
            this.checkDetailed.UseVisualStyleBackColor = true;
            this.checkDetailed.CheckedChanged += new System.EventHandler(this.checkDetailed_CheckedChanged);
            // 
            // buttonGenerateEntry
            // 
            this.buttonGenerateEntry.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGenerateEntry.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGenerateEntry.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGenerateEntry.Location = new System.Drawing.Point(22, 272);
            this.buttonGenerateEntry.MenuTitle1 = "Change picture material";
            this.buttonGenerateEntry.Name = "buttonGenerateEntry";
            this.buttonGenerateEntry.Size = new System.Drawing.Size(294, 28);
            this.buttonGenerateEntry.TabIndex = 102;
            this.buttonGenerateEntry.Text = "Generate entry";
            this.buttonGenerateEntry.UseVisualStyleBackColor = true;
            this.buttonGenerateEntry.Click += new System.EventHandler(this.buttonGenerateEntry_Click);
            // 
            // FormExchangeRatesDifference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 367);
            this.Name = "FormExchangeRatesDifference";
            this.RegVersion = 3;
            this.Text = "Exchange rates difference";
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
