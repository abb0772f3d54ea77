/*
 * Builds a ledger report for a single account: the form sets up the result grid's columns and
 * totals and fills its lookup boxes from the database. On preview it turns the chosen account,
 * date-time range, filters and column choices into one positional EXECUTE call, which the base
 * report class runs. Picking an account pulls that account's currency into the currency box, and a
 * caller may preset the account and cost center before the form is shown. Controls are created in
 * InitializeComponent, columns in startSetting (called from loadForm), and the query string in
 * previewReport.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using static QuasaLin.ArbDBConvert;
using static QuasaLin.ArbDBClass;
using static SolveRix.ArbGlobal;

namespace BriraLia
{
    /// <summary>
    /// Ledger report for one account over a date and time range, run through proLedgerReport.
    /// </summary>
    public class frmLedger : ArbPluginFormReport
    {
        /// <summary>
        /// Holds the designer-created components; Dispose releases it before the base form is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates and lays out the controls; filling them from the database waits for
        /// loadForm.
        /// </summary>
        public frmLedger()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Columns are defined by startSetting before base.loadForm runs, and the lookups are
        /// filled after it.
        /// </summary>
        protected override void loadForm()
        {
            RegName = "report_ledger";
            startSetting();

            base.loadForm();
            // Lookup boxes are filled from the database after base.loadForm so the connection is
            // ready; the cash-box account is then selected by default.
            editCurrency.execute(con, true);
            editAccounts.execute(con);
            editCostCenter.execute(con);
            // This must follow editAccounts.execute, since the account list has to be loaded
            // before a GUID can be selected.
            editAccounts.GuidValue = ArbPluginSetting.accBox;
            editUsers.execute(con);
            editBondsPatterns.execute(con);
            listSourceReport.execute(con);
            editConfidentiality.execute();
            editPost.execute();
            pickerStartTime.StartTime();
            pickerEndTime.EndTime();
        }

        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // GuidValue and CostGUID may be set by the caller before the form is shown; the
            // all-zero GUID means none was passed, so the saved selection is kept.
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editAccounts.GuidValue = GuidValue;
            }
            if(CostGUID!= "00000000-0000-0000-0000-000000000000")
            {
                editCostCenter.GuidValue = CostGUID;
            }
        }
        /// <summary>
        /// Body columns go between startColBody and startColTotal, and totals after startColTotal.
        /// Columns added with isView = false start hidden, and previewReport reads CostName,
        /// TaxNumberCust and VAT through checkItems. Those three flags therefore stay false in the
        /// query until the user shows the columns.
        /// </summary>
        public void startSetting()
        {
            // Column names must match the fields returned by proLedgerReport; the grid binds by
            // name.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnDate(1, "Date", "Date").isGraphMaster = true;
            listView.addColumnTime(1, "DateTime", "Time").isView =false;
            listView.addColumnStr(2, "Notes", "Statement");
            listView.addColumnCurrencyDef(1, "Debit", "Debit");
            listView.addColumnCurrencyDef(1, "Credit", "Credit");
            // Balance shows zero values and drives the graph's amount axis.
            var Balance = listView.addColumnCurrencyDef(1, "Balance", "Balance");
            Balance.isZero = true;
            Balance.isGraphAmount0 = true;

            listView.addColumnPrice(1, "VAT", "VAT").isView =false;
            listView.addColumnPrice(1, "DebitOriginal", "Bond Debitor").isView = false;
            listView.addColumnPrice(1, "CreditOriginal", "Bond Creditor").isView = false;
            listView.addColumnStr(1, "CurrencyName", "Bond Currency").isView = false;
            listView.addColumnPrice(1, "CurrencyVal", "Bond Tie").isView = false;
            listView.addColumnInt(1, "NumBonds", "Registration number");
            listView.addColumnStr(1, "NumRegester", "Reference number").isView = false;
            listView.addColumnStr(1, "TypeName", "Type");
            listView.addColumnStr(1, "AccCode", "Code");
            listView.addColumnStr(1.5, "AccName", "Account");
            listView.addColumnStr(1, "ContraAccCode", "Contra code").isView = false;
            listView.addColumnStr(1.5, "ContraAccName", "Contra account").isView = false;
            listView.addColumnStr(1, "CostName", "Cost Center").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;
            listView.addColumnStr(1, "TaxNumberCust", "Tax Number").isView = false;
            listView.addColumnStr(1, "PostText", "Post").isView = false;
            listView.addColumnStr(1, "Confidentiality", "Confidentiality").isView = false;
            // These four columns take only a field name, and each name must also be a field
            // returned by proLedgerReport.
            listView.addColumnEntry("EntryBondsGUID");
            listView.addColumnBill("BillGUID");
            listView.addColumnAcc("ContraAccGUID");
            listView.addColumnReconciliation("AccMainGUID");
            // Totals are defined after the body columns and before reloadBox, which restores the
            // user's saved layout under the name LedgerReport.
            listView.startColTotal();
            listView.addTotalCurrencyDef(1, "DebitAll", "Debit", "Debit");
            listView.addTotalCurrencyDef(1, "CreditAll", "Credit", "Credit");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");
            listView.addTotalCurrencyDef(1, "BalanceAll", "Balance", "Balance");
            listView.reloadBox("LedgerReport");
            listView.setBold("Balance", true);

        }
        /// <summary>
        /// Checks the source list and the account, and decides whether the grid shows the
        /// default-currency columns. It then builds Sql and hands it, with the title and file name,
        /// to base.previewReport. For example, the text starts "EXECUTE proLedgerReport " followed
        /// by the quoted start and end, and then the account GUID.
        /// </summary>
        protected override void previewReport()
        {
            // An early return here leaves the current report unchanged.
            if (listSourceReport.isClearReport(this)) return;
            string AccGUID = editAccounts.GuidValue;
            // The all-zero GUID means no account was picked; the ledger needs exactly one account.
            if (AccGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                showWarning("Please make sure the account");
                return;
            }
            //تغيير العملة
            var def = checkCurrencyDef.Checked;
            // getHoldBool reads the currency's IsDef field, which is set as FieldHoldBool on
            // editCurrency.
            if (def)
            {
                // A currency whose hold flag is set is treated as the default currency, so the
                // default-currency columns are switched off for it even if the box is checked.
                if (editCurrency.getHoldBool()) def = false;
            }
            // Only the grid gets this value; the matching procedure argument below is sent as a
            // fixed true.
            listView.isShowCurrencyDef = def;
            // The date comes from the day picker and the time of day from the time picker; the end
            // side uses the end-of-range variant.
            DateTime start = pickerStartTime.getDateTime(pickerBegin.Value);
            DateTime end = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
            // Arguments are positional: proLedgerReport binds them by order, so inserting,
            // removing or reordering any line below shifts every later parameter.
            Sql = "EXECUTE proLedgerReport " + quotedDateTime(start) + ", " + quotedDateTime(end);
            Sql += ", " + quotedGuid(AccGUID);
            Sql += ", " + quotedGuid(editUsers.GuidValue);
            Sql += ", " + quotedBool(checkIntegrationBonds.Checked);
            Sql += ", " + quotedBool(checkPreviousBalance.Checked);
            // Label texts are translated here and passed in, so the rows the procedure builds
            // carry captions in the report language.
            Sql += ", " + quotedStr(getLangReport("Previous balance"));
            Sql += ", " + quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + quotedGuid( editCurrency.getGUID());
            Sql += ", " + quotedGuid( editBondsPatterns.GuidValue);
            Sql += ", " + quotedBool( true);//isShowCurrencyDef
            Sql += ", " + quotedBool( true);//isSource
            Sql += ", " + quotedBool( true);//xlsx
            Sql += ", " + quotedBool(IsLatin);//isLatin
            Sql += ", " + quotedBool(true);
            Sql += ", " + quotedBool(checkReconciliation.Checked);//isReconciliation

            // These flags follow the column chooser, so the procedure returns cost center, tax
            // number or VAT data only when that column is ticked.
            Sql += " ," + quotedBool(listView.checkItems("CostName"));// isCostCenter
            // getListGUID sends all chosen report sources as one quoted string argument.
            Sql += ", " + quotedStr(listSourceReport.getListGUID());
            Sql += ", " + quotedBool(checkIncludeVAT.Checked);
            Sql += " ," + quotedBool(listView.checkItems("TaxNumberCust"));// isTaxNumberCust
            // The post and confidentiality boxes are numbered from one, so subtracting one sends
            // the first choice as 0 to proLedgerReport.
            Sql += ", " + quotedInt32(editPost.getNumber() - 1); // post
            Sql += ", " + quotedInt32(editConfidentiality.getNumber() - 1); // isConfidentiality
            // These five captions are positional too: the two post labels come before the three
            // confidentiality levels.
            Sql += ", " + quotedStr(getLangReport("Deported"));
            Sql += ", " + quotedStr(getLangReport("Not Deported"));
            Sql += ", " + quotedStr(getLangReport("Medium"));
            Sql += ", " + quotedStr(getLangReport("High"));
            Sql += ", " + quotedStr(getLangReport("Low"));
            Sql += ", " + quotedBool(listView.checkItems("VAT"));// isVat
            Sql += ", " + quotedStr(getLangReport("Entry Bond"));
            // This flag is appended only when checked, so the procedure receives one argument
            // fewer when it is unchecked.
            if (checkCurrencyReportOnly.Checked)
            {
                Sql += ", " + quotedBool(checkCurrencyReportOnly.Checked);
            }
            // FileName names LedgerReport, the first of the three layouts listed in Items in
            // InitializeComponent.
            TitleReport = "Ledger";
            FileName = "LedgerReport";
            base.previewReport();
        }

        /// <summary>
        /// Wired to editAccounts.OnSelectedIndexChanged in InitializeComponent; getHold returns the
        /// selected row's FieldHold column, CurrencyGUID.
        /// </summary>
        private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, DBRow rowDB)
        {
            try
            {
                // The account box holds the account's CurrencyGUID, so picking an account moves
                // the currency box to that account's currency; an empty or all-zero value leaves
                // the currency as it was.
                var GUID = editAccounts.getHold();
                if (GUID != "00000000-0000-0000-0000-000000000000" && GUID != "")
                {
                    editCurrency.setGUID(GUID);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than thrown so a failed currency lookup does not stop
                // the account selection.
                addError("BriraLia0001", ex);
            }
        }

        /// <summary>
        /// The account is the one field previewReport refuses to run without, so focus goes there.
        /// </summary>
        public override void setFocusReport()
        {
            editAccounts.Focus();
        }

        /// <summary>
        /// Releases components first, then lets the base form dispose the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Editor
        /// <summary>
        /// Creates the filter controls, adds them to panelReport and sets their lookup tables,
        /// fields and where clauses: accounts are limited to IsView = 1, and cost centers to IsView
        /// = 1 and Type = 0. Each SetChildIndex(..., 0) call moves its control to the front, so
        /// listView, called last, ends up in front. Items names the three report layouts, and Shown
        /// is tied to FormLedgerReport_Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.checkIntegrationBonds = new QuasaLin.ArbDBCheckBox();
            this.checkPreviousBalance = new QuasaLin.ArbDBCheckBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editBondsPatterns = new DorleVel.BondsPatternsEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.checkReconciliation = new QuasaLin.ArbDBCheckBox();
            this.checkCurrencyDef = new QuasaLin.ArbDBCheckBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.checkIncludeVAT = new QuasaLin.ArbDBCheckBox();
            this.editConfidentiality = new DorleVel.ConfidentialityBox();
            this.editPost = new DorleVel.PostBox();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.checkCurrencyReportOnly = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.editPost);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editBondsPatterns);
            this.panelReport.Controls.Add(this.editConfidentiality);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.checkCurrencyReportOnly);
            this.panelReport.Controls.Add(this.checkIncludeVAT);
            this.panelReport.Controls.Add(this.checkCurrencyDef);
            this.panelReport.Controls.Add(this.checkReconciliation);
            this.panelReport.Controls.Add(this.checkPreviousBalance);
            this.panelReport.Controls.Add(this.checkIntegrationBonds);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(667, 466);
            this.panelReport.Controls.SetChildIndex(this.checkIntegrationBonds, 0);
            this.panelReport.Controls.SetChildIndex(this.checkPreviousBalance, 0);
            this.panelReport.Controls.SetChildIndex(this.checkReconciliation, 0);
            this.panelReport.Controls.SetChildIndex(this.checkCurrencyDef, 0);
            this.panelReport.Controls.SetChildIndex(this.checkIncludeVAT, 0);
            this.panelReport.Controls.SetChildIndex(this.checkCurrencyReportOnly, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editConfidentiality, 0);
            this.panelReport.Controls.SetChildIndex(this.editBondsPatterns, 0); 
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editPost, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Size = new System.Drawing.Size(225, 229);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(220, 255);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 8;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 255);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 7;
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
            this.editUsers.Location = new System.Drawing.Point(25, 165);
            this.editUsers.MaxLength = 255;
            this.editUsers.Name = "editUsers";
            this.editUsers.Size = new System.Drawing.Size(177, 20);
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
            this.editAccounts.Location = new System.Drawing.Point(25, 30);
            this.editAccounts.MaxLength = 255;
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 0;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.WatermarkText = "Detailed";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
            // 
            // checkIntegrationBonds
            // 
            this.checkIntegrationBonds.FieldData = "IsView";
            this.checkIntegrationBonds.IsReg = true;
            this.checkIntegrationBonds.Location = new System.Drawing.Point(25, 349);
            this.checkIntegrationBonds.Name = "checkIntegrationBonds";
            this.checkIntegrationBonds.Size = new System.Drawing.Size(375, 17);
            this.checkIntegrationBonds.TabIndex = 12;
            this.checkIntegrationBonds.Text = "Integration of bonds";
            this.checkIntegrationBonds.UseVisualStyleBackColor = true;
            // 
            // checkPreviousBalance
            // 
            this.checkPreviousBalance.Checked = true;
            this.checkPreviousBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPreviousBalance.FieldData = "IsView";
            this.checkPreviousBalance.IsReg = true;
            this.checkPreviousBalance.Location = new System.Drawing.Point(25, 326);
            this.checkPreviousBalance.Name = "checkPreviousBalance";
            this.checkPreviousBalance.Size = new System.Drawing.Size(375, 17);
            this.checkPreviousBalance.TabIndex = 11;
            this.checkPreviousBalance.Text = "Show previous balance";
            this.checkPreviousBalance.UseVisualStyleBackColor = true;
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.ForeColor = System.Drawing.Color.Black;
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsReg = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(25, 120);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 2;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editBondsPatterns
            // 
            this.editBondsPatterns.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBondsPatterns.FieldCode = "Code";
            this.editBondsPatterns.FieldData = "BondsPatterns";
            this.editBondsPatterns.FieldGUID = "GUID";
            this.editBondsPatterns.FieldLatinName = "LatinName";
            this.editBondsPatterns.FieldName = "Name";
            this.editBondsPatterns.FieldNumber = "Number";
            this.editBondsPatterns.IsEnableNull = false;
            this.editBondsPatterns.IsLabel = true;
            this.editBondsPatterns.IsSaveDefault = true;
            this.editBondsPatterns.Location = new System.Drawing.Point(220, 165);
            this.editBondsPatterns.MaxLength = 255;
            this.editBondsPatterns.Name = "editBondsPatterns";
            this.editBondsPatterns.Size = new System.Drawing.Size(177, 20);
            this.editBondsPatterns.TabIndex = 4;
            this.editBondsPatterns.TableName = "BondsPatterns";
            this.editBondsPatterns.TitleLabel = "Bonds patterns";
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
            this.editCostCenter.IndexReport = 1;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 75);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 1;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkReconciliation
            // 
            this.checkReconciliation.FieldData = "IsView";
            this.checkReconciliation.IsReg = true;
            this.checkReconciliation.Location = new System.Drawing.Point(25, 372);
            this.checkReconciliation.Name = "checkReconciliation";
            this.checkReconciliation.Size = new System.Drawing.Size(375, 17);
            this.checkReconciliation.TabIndex = 13;
            this.checkReconciliation.Text = "Since Last Reconciliation";
            this.checkReconciliation.UseVisualStyleBackColor = true;
            // 
            // checkCurrencyDef
            // 
            this.checkCurrencyDef.DefaultValue = true;
            this.checkCurrencyDef.FieldData = "IsView";
            this.checkCurrencyDef.IsReg = true;
            this.checkCurrencyDef.Location = new System.Drawing.Point(25, 418);
            this.checkCurrencyDef.Name = "checkCurrencyDef";
            this.checkCurrencyDef.Size = new System.Drawing.Size(375, 17);
            this.checkCurrencyDef.TabIndex = 15;
            this.checkCurrencyDef.Text = "Show default currency";
            this.checkCurrencyDef.UseVisualStyleBackColor = true;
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
            this.listSourceReport.Location = new System.Drawing.Point(420, 281);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.RegName = "listSourceReport";
            this.listSourceReport.Size = new System.Drawing.Size(225, 169);
            this.listSourceReport.TabIndex = 218;
            this.listSourceReport.TitleLabel = "Report sources";
            // 
            // checkIncludeVAT
            // 
            this.checkIncludeVAT.DefaultValue = true;
            this.checkIncludeVAT.FieldData = "IsView";
            this.checkIncludeVAT.IsReg = true;
            this.checkIncludeVAT.Location = new System.Drawing.Point(25, 396);
            this.checkIncludeVAT.Name = "checkIncludeVAT";
            this.checkIncludeVAT.Size = new System.Drawing.Size(375, 17);
            this.checkIncludeVAT.TabIndex = 14;
            this.checkIncludeVAT.Text = "Include tax in bonds";
            this.checkIncludeVAT.UseVisualStyleBackColor = true;
            // 
            // editConfidentiality
            // 
            this.editConfidentiality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editConfidentiality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editConfidentiality.BackColor = System.Drawing.Color.White;
            this.editConfidentiality.ColorEnter = System.Drawing.Color.Azure;
            this.editConfidentiality.ColorLeave = System.Drawing.Color.White;
            this.editConfidentiality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editConfidentiality.FieldData = "Type";
            this.editConfidentiality.FormattingEnabled = true;
            this.editConfidentiality.IsLabel = true;
            this.editConfidentiality.IsReg = true;
            this.editConfidentiality.IsSaveDefault = true;
            this.editConfidentiality.IsSmartInput = true;
            this.editConfidentiality.Location = new System.Drawing.Point(220, 210);
            this.editConfidentiality.Name = "editConfidentiality";
            this.editConfidentiality.Size = new System.Drawing.Size(177, 21);
            this.editConfidentiality.TabIndex = 6;
            this.editConfidentiality.TitleLabel = "Confidentiality";
            // 
            // editPost
            // 
            this.editPost.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPost.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPost.BackColor = System.Drawing.Color.White;
            this.editPost.ColorEnter = System.Drawing.Color.Azure;
            this.editPost.ColorLeave = System.Drawing.Color.White;
            this.editPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPost.FieldData = "Type";
            this.editPost.FormattingEnabled = true;
            this.editPost.IsLabel = true;
            this.editPost.IsReg = true;
            this.editPost.IsSaveDefault = true;
            this.editPost.IsSmartInput = true;
            this.editPost.Location = new System.Drawing.Point(25, 210);
            this.editPost.Name = "editPost";
            this.editPost.Size = new System.Drawing.Size(177, 21);
            this.editPost.TabIndex = 5;
            this.editPost.TitleLabel = "Post";
            // 
            // pickerEndTime
            // 
            this.pickerEndTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerEndTime.ColorLeave = System.Drawing.Color.White;
            this.pickerEndTime.CustomFormat = "HH:mm";
            this.pickerEndTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerEndTime.FieldData = "Date";
            this.pickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerEndTime.IsLabel = true;
            this.pickerEndTime.IsReg = true;
            this.pickerEndTime.Location = new System.Drawing.Point(223, 300);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 10;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // pickerStartTime
            // 
            this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
            this.pickerStartTime.CustomFormat = "HH:mm";
            this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerStartTime.FieldData = "Date";
            this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerStartTime.IsLabel = true;
            this.pickerStartTime.IsReg = true;
            this.pickerStartTime.Location = new System.Drawing.Point(25, 300);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 9;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // checkCurrencyReportOnly
            // 
            this.checkCurrencyReportOnly.DefaultValue = true;
            this.checkCurrencyReportOnly.FieldData = "IsView";
            this.checkCurrencyReportOnly.IsReg = true;
            this.checkCurrencyReportOnly.Location = new System.Drawing.Point(25, 439);
            this.checkCurrencyReportOnly.Name = "checkCurrencyReportOnly";
            this.checkCurrencyReportOnly.Size = new System.Drawing.Size(375, 17);
            this.checkCurrencyReportOnly.TabIndex = 219;
            this.checkCurrencyReportOnly.Text = "Show report currency only";
            this.checkCurrencyReportOnly.UseVisualStyleBackColor = true;
            // 
            // frmLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 511);
            this.Items = "LedgerReport\r\nLedgerReport_ar\r\nLedgerReport_ar_tp";
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmLedger";
            this.RegVersion = 8;
            this.Text = "Ledger";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
            this.Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);}
        private UsersEdit editUsers;
        /// <summary>
        /// Carries CurrencyGUID as its hold field, which editAccounts_OnSelectedIndexChanged copies
        /// into editCurrency.
        /// </summary>
        private AccountsEdit editAccounts;
        public ArbDBCheckBox checkIntegrationBonds;
        public ArbDBCheckBox checkPreviousBalance;
        /// <summary>
        /// Holds PartPrecision as its hold field and IsDef as its bool hold field; previewReport
        /// checks the latter.
        /// </summary>
        private CurrencyBox editCurrency;
        private BondsPatternsEdit editBondsPatterns;
        private CostCenterEdit editCostCenter;
        public ArbDBCheckBox checkReconciliation;
        public ArbDBCheckBox checkCurrencyDef;
        public SourcePatternsList listSourceReport;
        public ArbDBCheckBox checkIncludeVAT;
        public ConfidentialityBox editConfidentiality;
        public PostBox editPost;
        /// <summary>
        /// Paired with pickerEnd and pickerBegin from the base form: these two give the time of
        /// day, and those give the date.
        /// </summary>
        private ArbDBDateTimePicker pickerEndTime;
        private ArbDBDateTimePicker pickerStartTime;
        public ArbDBCheckBox checkCurrencyReportOnly;

        #endregion

    }
}
