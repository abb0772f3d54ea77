/*
 * Builds a daily restrictions report: the form gathers a date range, an entry-number range, cost
 * center, currency, account, user, report sources and two flags, then turns them into one
 * positional EXECUTE of proDailyRestrictionsReport and hands it to the inherited preview. loadForm
 * defines the list columns and fills every lookup control from the shared connection con. When the
 * form is shown, the account box can be preset from GuidValue, and picking an account moves the
 * currency box to that account's currency.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using SolveRix;

namespace BriraLia
{
    public class frmDailyRestrictions : ArbPluginFormReport
    {
        private UsersEdit editUsers;
        private AccountsEdit editAccounts;
        private CurrencyBox editCurrency;
        private CostCenterEdit editCostCenter;
        public SourcePatternsList listSourceReport;
        private ArbGroupBox groupInactiveMaterial;
        public QuasaLin.ArbDBTextBox editToEntry;
        public ArbLabel textMovement;
        public ArbLabel arbLabel1;
        public QuasaLin.ArbDBTextBox editFormEntry;
        public QuasaLin.ArbDBCheckBox checkEmptyAccounts;
        public QuasaLin.ArbDBCheckBox checkMergeRestrictions;
        /// <summary>
        /// Stays null until InitializeComponent replaces it with a Container; Dispose checks it
        /// before disposing.
        /// </summary>
        private IContainer components = null;

        public frmDailyRestrictions()
        {
            // Creates and places every control and wires the Shown and OnSelectedIndexChanged
            // handlers, so any code that touches the controls must run after this.
            InitializeComponent();
        }
        /// <summary>
        /// RegName is set and the columns are defined before base.loadForm(), then each filter
        /// control is filled from the same connection.
        /// </summary>
        protected override void loadForm()
        {
            RegName = "daily_restrictions_report";
            startSetting();
            base.loadForm();

            editCurrency.execute(con, true);
            editAccounts.executeAssembly(con);
            editCostCenter.execute(con);
            editUsers.execute(con);
            listSourceReport.execute(con);
        }
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // The account filter is preset only when the form was opened with a real GUID, not the
            // all-zero GUID.
            if (GuidValue != "00000000-0000-0000-0000-000000000000")
            {
                editAccounts.GuidValue = GuidValue;
            }
        }
        public void startSetting()
        {
            // Each entry shows two account/debit/credit column groups side by side; Balance and
            // Status are defined but hidden.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "AccountName1", "Account");
            listView.addColumnPrice(1, "Debit1", "Debit");
            listView.addColumnPrice(1, "Credit1", "Credit");
            listView.addColumnPrice(1, "Balance1", "Balance").isView = false;
            listView.addColumnStr(1, "Status1", "Status").isView = false;

            listView.addColumnStr(1, "AccountName2", "Account");
            listView.addColumnPrice(1, "Debit2", "Debit");
            listView.addColumnPrice(1, "Credit2", "Credit");
            listView.addColumnPrice(1, "Balance2", "Balance").isView = false;
            listView.addColumnStr(1, "Status2", "Status").isView = false;

            listView.startColTotal();
            // The name given to reloadBox is the same string that previewReport assigns to
            // FileName.
            listView.reloadBox("DailyRestrictionsReport");
        }
        protected override void previewReport()
        {
            if (listSourceReport.isClear())
            {
                showWarning("Please check the sources of the report");
                // Returning here leaves Sql unassigned for this call and base.previewReport() is
                // never reached, so nothing is run against the database.
                return;
            }

            string GUIDReport = editAccounts.getReportGUID();

            // Positional arguments to proDailyRestrictionsReport; the order of every appended
            // value must match the procedure's parameter list, since nothing is passed by name.
            Sql = "EXECUTE proDailyRestrictionsReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

            // The entry range goes in as the third and fourth arguments, start before end; a start
            // of 5 and an end of 20 give the procedure 5 then 20, right after the two dates.
            Sql = Sql + ", " + ArbDBConvert.quotedInt32(editFormEntry.getInt());
            Sql = Sql + ", " + ArbDBConvert.quotedInt32(editToEntry.getInt());

            // These five captions are passed already translated so the procedure can label
            // purchase, sales, restriction, cash/bank and total rows in the report language chosen
            // by IsLatin.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Purchase"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Sales"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Restrictions"));
            // This caption joins two translated words with a slash into one string, for example
            // "Cash/Bank".
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Cash") + "/" + getLang("Bank"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Total"));

            // The cost center goes through getReportGUID(), like the account filter, not through
            // GuidValue.
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkEmptyAccounts.Checked);

            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            // The account filter is read again here through editAccounts.getReportGUID(); the
            // GUIDReport local above is not part of the statement.
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
            // The user filter is read straight from GuidValue, so an unselected user sends
            // whatever GuidValue holds at that moment.
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);

            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkMergeRestrictions.Checked);

            // Sources go as one quoted string from getListGUID(); the isClear() check above stops
            // the report before this if no source is selected.
            Sql = Sql + ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());

            // Sql, TitleReport and FileName are all set before base.previewReport() is called, and
            // the preview is the last step of this method.
            TitleReport = "Statistical report";
            FileName = "DailyRestrictionsReport";
            base.previewReport();
        }
        private void editAccounts_OnSelectedIndexChanged(object sender, System.EventArgs e, DBRow rowDB)
        {
            // Selecting an account switches the currency box to that account's currency, read
            // through FieldHold ("CurrencyGUID"); an empty GUID or the all-zero GUID leaves the
            // current currency unchanged.
            try
            {
                string GUIDCurrency = editAccounts.getHold();
                if (!GUIDCurrency.Equals("00000000-0000-0000-0000-000000000000")
                    && !GUIDCurrency.Equals(""))
                {
                    // setGUID runs only after both checks pass, so an account without its own
                    // currency keeps the currency already chosen.
                    editCurrency.setGUID(GUIDCurrency);
                }
            }
            catch (Exception ex)
            {
                // Failures are recorded under code BriraLia0001 instead of being thrown, so a
                // bad account row never interrupts the selection.
                ArbGlobal.addError("BriraLia0001", ex);
            }
        }
        public override void setFocusReport()
        {
            // Focus starts on the first box of the entry-range group, which holds the first
            // user-entered argument after the dates.
            editFormEntry.Focus();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag limits component cleanup to explicit disposal; base.Dispose still
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the lookup filters that decide which rows each box offers:
        /// accounts with IsView = 1, and cost centers with IsView = 1 and Type = 0. It also presets
        /// Merge restrictions to checked and hooks up both event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.groupInactiveMaterial = new SolveRix.ArbGroupBox();
            this.arbLabel1 = new SolveRix.ArbLabel();
            this.editFormEntry = new QuasaLin.ArbDBTextBox();
            this.editToEntry = new QuasaLin.ArbDBTextBox();
            this.textMovement = new SolveRix.ArbLabel();
            this.checkEmptyAccounts = new QuasaLin.ArbDBCheckBox();
            this.checkMergeRestrictions = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.groupInactiveMaterial.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.checkMergeRestrictions);
            this.panelReport.Controls.Add(this.checkEmptyAccounts);
            this.panelReport.Controls.Add(this.groupInactiveMaterial);
            this.panelReport.Size = new System.Drawing.Size(641, 408);
            this.panelReport.Controls.SetChildIndex(this.groupInactiveMaterial, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.checkMergeRestrictions, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(204, 154);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(219, 299);
            this.pickerEnd.TabIndex = 5;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(21, 299);
            this.pickerBegin.TabIndex = 4;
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
            this.buttonClose.Location = new System.Drawing.Point(500, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editUsers
            // 
            this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsers.FieldCode = "Code";
            this.editUsers.FieldData = "User";
            this.editUsers.FieldGUID = "GUID";
            this.editUsers.FieldLatinName = "LatinName";
            this.editUsers.FieldName = "Name";
            this.editUsers.FieldNumber = "Number";
            this.editUsers.IsLabel = true;
            this.editUsers.IsMenuGeneral = true;
            this.editUsers.IsReg = true;
            this.editUsers.IsShowCode = false;
            this.editUsers.Location = new System.Drawing.Point(21, 254);
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(375, 20);
            this.editUsers.TabIndex = 3;
            this.editUsers.TableName = "Users";
            this.editUsers.TitleLabel = "User";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldHold = "CurrencyGUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IndexReport = 0;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.IsWatermarkTextAuto = true;
            this.editAccounts.Location = new System.Drawing.Point(21, 119);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 0;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.WatermarkText = "Detailed";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = ((QuasaLin.ArbDBClass.TDataType)(6));
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "IsDef";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsReg = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(21, 209);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 2;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "Cost";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(21, 164);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 1;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // listSourceReport
            // 
            this.listSourceReport.FieldCode = "Code";
            this.listSourceReport.FieldGUID = "GUID";
            this.listSourceReport.FieldName = "Name";
            this.listSourceReport.FieldNumber = "Number";
            this.listSourceReport.FormattingEnabled = true;
            this.listSourceReport.GuidValue = "";
            this.listSourceReport.IsLabel = true;
            this.listSourceReport.IsReg = true;
            this.listSourceReport.IsReportBondPos = false;
            this.listSourceReport.IsReportPos = false;
            this.listSourceReport.IsShowCode = false;
            this.listSourceReport.Location = new System.Drawing.Point(421, 210);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listSourceReport";
            this.listSourceReport.Size = new System.Drawing.Size(204, 184);
            this.listSourceReport.TabIndex = 102;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // groupInactiveMaterial
            // 
            this.groupInactiveMaterial.Controls.Add(this.arbLabel1);
            this.groupInactiveMaterial.Controls.Add(this.editFormEntry);
            this.groupInactiveMaterial.Controls.Add(this.editToEntry);
            this.groupInactiveMaterial.Controls.Add(this.textMovement);
            this.groupInactiveMaterial.Location = new System.Drawing.Point(21, 30);
            this.groupInactiveMaterial.Name = "groupInactiveMaterial";
            this.groupInactiveMaterial.Size = new System.Drawing.Size(375, 64);
            this.groupInactiveMaterial.TabIndex = 6;
            this.groupInactiveMaterial.TabStop = false;
            this.groupInactiveMaterial.Text = "Activate from Entry to another";
            // 
            // arbLabel1
            // 
            this.arbLabel1.Location = new System.Drawing.Point(200, 29);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new System.Drawing.Size(60, 13);
            this.arbLabel1.TabIndex = 217;
            this.arbLabel1.Text = "To Entry";
            // 
            // editFormEntry
            // 
            this.editFormEntry.FieldData = "MaxBalance";
            this.editFormEntry.Location = new System.Drawing.Point(87, 26);
            this.editFormEntry.Name = "editFormEntry";
            this.editFormEntry.Size = new System.Drawing.Size(90, 20);
            this.editFormEntry.TabIndex = 7;
            this.editFormEntry.TitleLabel = "Value";
            // 
            // editToEntry
            // 
            this.editToEntry.FieldData = "MaxBalance";
            this.editToEntry.Location = new System.Drawing.Point(266, 26);
            this.editToEntry.Name = "editToEntry";
            this.editToEntry.Size = new System.Drawing.Size(90, 20);
            this.editToEntry.TabIndex = 8;
            this.editToEntry.TitleLabel = "Value";
            // 
            // textMovement
            // 
            this.textMovement.Location = new System.Drawing.Point(7, 29);
            this.textMovement.Name = "textMovement";
            this.textMovement.Size = new System.Drawing.Size(60, 13);
            this.textMovement.TabIndex = 215;
            this.textMovement.Text = "Form Entry";
            // 
            // checkEmptyAccounts
            // 
            this.checkEmptyAccounts.DefaultValue = true;
            this.checkEmptyAccounts.FieldData = "IsView";
            this.checkEmptyAccounts.IsReg = true;
            this.checkEmptyAccounts.Location = new System.Drawing.Point(21, 340);
            this.checkEmptyAccounts.Name = "checkEmptyAccounts";
            this.checkEmptyAccounts.Size = new System.Drawing.Size(375, 17);
            this.checkEmptyAccounts.TabIndex = 103;
            this.checkEmptyAccounts.Text = "Show empty accounts";
            this.checkEmptyAccounts.UseVisualStyleBackColor = true;
            // 
            // checkMergeRestrictions
            // 
            this.checkMergeRestrictions.Checked = true;
            this.checkMergeRestrictions.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkMergeRestrictions.DefaultValue = true;
            this.checkMergeRestrictions.FieldData = "IsView";
            this.checkMergeRestrictions.IsReg = true;
            this.checkMergeRestrictions.Location = new System.Drawing.Point(21, 363);
            this.checkMergeRestrictions.Name = "checkMergeRestrictions";
            this.checkMergeRestrictions.Size = new System.Drawing.Size(375, 17);
            this.checkMergeRestrictions.TabIndex = 104;
            this.checkMergeRestrictions.Text = "Merge restrictions";
            this.checkMergeRestrictions.UseVisualStyleBackColor = true;
            // 
            // frmDailyRestrictions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 453);
            this.Name = "frmDailyRestrictions";
            this.RegVersion = 3;
            this.Text = "Statistical report";
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.groupInactiveMaterial.ResumeLayout(false);
            this.groupInactiveMaterial.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
