/*
 * Runs a trial-balance report from a Windows Forms filter screen. The constructor only builds the
 * controls. loadForm then declares the grid columns through startSetting, lets the base form
 * restore saved settings and open the connection, and fills each lookup control from that
 * connection. When the user picks an account, its stored currency can replace the chosen currency.
 * previewReport reads the controls in a fixed order into one EXECUTE string in the inherited Sql
 * field, sets the title and file name, and hands everything to the base report.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraLia
{
    /// <summary>
    /// Gets listView, pickerBegin, pickerEnd, panelReport, con, Sql, GuidValue and IsLatin from
    /// ArbPluginFormReport; this form only adds the filter controls and the query.
    /// </summary>
    public class frmTrialBalance : ArbPluginFormReport
    {
        private DorleVel.UsersEdit editUsers;
        private DorleVel.AccountsEdit editAccounts;
        /// <summary>
        /// The check boxes are public, but in this form their values matter only when previewReport
        /// turns each Checked state into a boolean argument.
        /// </summary>
        public QuasaLin.ArbDBCheckBox checkEmptyAccounts;
        public QuasaLin.ArbDBCheckBox checkMainAccounts;
        public QuasaLin.ArbDBCheckBox checkChildAccounts;
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CostCenterEdit editCostCenter;
        public QuasaLin.ArbDBCheckBox checkShowTotal;
        public QuasaLin.ArbDBCheckBox checkPreviousBalance;
        public QuasaLin.ArbDBCheckBox checkShowCustomersSuppliers;
        /// <summary>
        /// Used twice in previewReport: first to decide whether to stop, then to supply its
        /// selected GUID list as the last argument.
        /// </summary>
        public DorleVel.SourcePatternsList listSourceReport;
        /// <summary>
        /// Filled by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only creates and lays out controls; no database work happens here because con is not
        /// used until loadForm.
        /// </summary>
        public frmTrialBalance()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName must be set before startSetting and base.loadForm, which use it to restore
            // saved settings.
            RegName = "trial_balance";
            startSetting();
            base.loadForm();
            // Lookups are filled after base.loadForm, which opens the connection they use.
            editCurrency.execute(con, true);
            editAccounts.executeAssembly(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            listSourceReport.execute(con);
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent, so it runs after loadForm has already filled the
        /// account editor.
        /// </summary>
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // A zero GUID means the form was opened without a preset account, so the editor keeps
            // its own value.
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editAccounts.GuidValue = GuidValue;
            }
        }

        /// <summary>
        /// Public, but in this form it is called only from loadForm, before base.loadForm.
        /// </summary>
        public void startSetting()
        {
            // Body columns are declared before startColTotal; each total names a body column by
            // field, so renaming a body field needs the same change in its total.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "AccCode", "Code");
            listView.addColumnStr(1.5, "AccName", "Account");
            listView.addColumnPrice(1, "PreviousDebit", "Previous balance debtor");
            listView.addColumnPrice(1, "PreviousCredit", "Previous balance creditor");
            listView.addColumnPrice(1, "PeriodDebit", "Period balance debtor");
            listView.addColumnPrice(1, "PeriodCredit", "Period balance creditor");
            listView.addColumnPrice(1, "LastDebit", "Last balance debtor");
            listView.addColumnPrice(1, "LastCredit", "Last balance creditor");
            // These columns are built but hidden from view by default; the user can still enable
            // them.
            listView.addColumnPrice(1, "Debit", "Debit").isView = false;
            listView.addColumnPrice(1, "Credit", "Credit").isView = false;
            listView.addColumnPrice(1, "Balance", "Balance").isView = false;
            listView.addColumnStr(1, "AccountCurrencyName", "Account currency").isView = false;
            listView.addColumnPrice(1, "AccountCurrencyTie", "Account Tie").isView = false;
            // The previous-period dates and TypeRow are kept for the report data and never shown
            // in the grid.
            listView.addColumnDate(1, "DateFromPrevious", "DateFromPrevious").isVisible = false;
            listView.addColumnDate(1, "DateToPrevious", "DateToPrevious").isVisible = false;
            listView.addColumnAcc("AccGUID");
            listView.addColumnReconciliation("AccReconGUID");
            listView.addColumnInt(0, "TypeRow", "TypeRow").isVisible = false;
            listView.startColTotal();
            listView.addTotalPrice(1, "PreviousDebitAll", "PreviousDebit", "Previous balance debtor");
            listView.addTotalPrice(1, "PreviousCreditAll", "PreviousCredit", "Previous balance creditor");
            listView.addTotalPrice(1, "PeriodDebitAll", "PeriodDebit", "Period balance debtor");
            listView.addTotalPrice(1, "PeriodCreditAll", "PeriodCredit", "Period balance creditor");
            listView.addTotalPrice(1, "LastDebitAll", "LastDebit", "Last balance debtor");
            listView.addTotalPrice(1, "LastCreditAll", "LastCredit", "Last balance creditor");
            listView.addTotalPrice(1, "DebitAll", "Debit", "Debit");
            listView.addTotalPrice(1, "CreditAll", "Credit", "Credit");
            listView.addTotalPrice(1, "BalanceAll", "Balance", "Balance");
            // The box name passed here must stay the same for saved column layouts to load.
            listView.reloadBox("TrialBalance");
        }

        /// <summary>
        /// Builds the command text in the inherited Sql field; base.previewReport is then left to
        /// run and show it.
        /// </summary>
        protected override void previewReport()
        {
            // Stops before building the query when the source list reports that nothing should be
            // shown.
            if (listSourceReport.isClearReport(this))
            {
                return;
            }
            // Only the cost-customization check below decides which editor GUID is used.
            string GUIDAccount;
            // When cost customization is on, the plain selected account GUID is sent; otherwise
            // the report-specific GUID from the editor is used.
            if (ArbDBUser.isCustomizeCost())
            {
                GUIDAccount = editAccounts.getGUID();
            }
            else
            {
                GUIDAccount = editAccounts.getReportGUID();
            }
            // The stored procedure binds arguments by position, so the order of these appended
            // values must match its parameter list; inserting or moving one shifts every later
            // argument.
            Sql = "EXECUTE proTrialBalance " + ArbDBConvert.quotedDate(pickerBegin.Value);
            Sql += ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            // Receives whichever account GUID the branch above produced.
            Sql += ", " + ArbDBConvert.quotedGuid(GUIDAccount);
            Sql += ", " + ArbDBConvert.quotedBool(checkChildAccounts.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkMainAccounts.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkEmptyAccounts.Checked);
            // The cost center is sent as a report GUID, like the account in the non-customized
            // branch.
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            // The user filter is read from GuidValue, not a getter, unlike the other editors.
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            // The fiscal year is taken from the start date only, so a range spanning two years is
            // reported against the first year.
            Sql += ", " + ArbDBConvert.quotedYear(pickerBegin.Value);
            // The previous-balance window ends the day before the chosen start, e.g. a start of
            // 2018-01-01 passes 2017-12-31 here.
            Sql += ", " + ArbDBConvert.quotedDate(pickerBegin.Value.AddDays(-1));
            Sql += ", " + ArbDBConvert.quotedBool(checkShowTotal.Checked);
            // This position always receives true, whatever the form's controls hold.
            Sql += ", " + ArbDBConvert.quotedBool(true);
            Sql += ", " + ArbDBConvert.quotedBool(checkPreviousBalance.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkShowCustomersSuppliers.Checked);
            // The source list is passed through quotedStr as one string, not through quotedGuid
            // like the single-GUID arguments.
            Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
            // These are set before base.previewReport, which runs after them.
            TitleReport = "Trial balance";
            FileName = "TrialBalance";
            base.previewReport();
        }

        /// <summary>
        /// Wired to OnSelectedIndexChanged in InitializeComponent. getHold returns the selected
        /// account's FieldHold column, which is set to CurrencyGUID.
        /// </summary>
        private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                // The value is compared to both the empty string and the zero GUID, because either
                // can mean that no currency is held.
                string Hold = editAccounts.getHold();
                // Only a non-empty, non-zero currency held by the account overrides the chosen
                // currency; otherwise the user's currency choice is kept.
                if (!Hold.Equals("00000000-0000-0000-0000-000000000000") && !Hold.Equals(""))
                {
                    editCurrency.setGUID(Hold);
                }
            }
            catch (Exception Err)
            {
                // Errors are logged rather than rethrown so a bad account row does not break
                // selection in the editor.
                ArbGlobal.addError("BriraLia0001", Err);
            }
        }

        /// <summary>
        /// The account editor gets focus because it has TabIndex 0, the first filter in tab order.
        /// </summary>
        public override void setFocusReport()
        {
            editAccounts.Focus();
        }

        /// <summary>
        /// Releases the designer container only when disposing from code; the base form handles the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each SetChildIndex(..., 0) moves that control to the front, so the last
        /// call, for listView, leaves it frontmost. Items lists the report layouts, and RegVersion
        /// is paired with the saved settings keyed by RegName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            editUsers = new DorleVel.UsersEdit();
            editAccounts = new DorleVel.AccountsEdit();
            checkChildAccounts = new QuasaLin.ArbDBCheckBox();
            checkMainAccounts = new QuasaLin.ArbDBCheckBox();
            checkEmptyAccounts = new QuasaLin.ArbDBCheckBox();
            editCurrency = new DorleVel.CurrencyBox();
            editCostCenter = new DorleVel.CostCenterEdit();
            checkShowTotal = new QuasaLin.ArbDBCheckBox();
            checkPreviousBalance = new QuasaLin.ArbDBCheckBox();
            checkShowCustomersSuppliers = new QuasaLin.ArbDBCheckBox();
            listSourceReport = new DorleVel.SourcePatternsList();
            panelReport.SuspendLayout();
            SuspendLayout();
            // 
            // panelReport
            // 
            panelReport.Controls.Add(editAccounts);
            panelReport.Controls.Add(editCostCenter);
            panelReport.Controls.Add(editCurrency);
            panelReport.Controls.Add(editUsers);
            panelReport.Controls.Add(listSourceReport);
            panelReport.Controls.Add(checkShowCustomersSuppliers);
            panelReport.Controls.Add(checkPreviousBalance);
            panelReport.Controls.Add(checkShowTotal);
            panelReport.Controls.Add(checkEmptyAccounts);
            panelReport.Controls.Add(checkMainAccounts);
            panelReport.Controls.Add(checkChildAccounts);
            panelReport.Size = new System.Drawing.Size(667, 384);
            panelReport.Controls.SetChildIndex(checkChildAccounts, 0);
            panelReport.Controls.SetChildIndex(checkMainAccounts, 0);
            panelReport.Controls.SetChildIndex(checkEmptyAccounts, 0);
            panelReport.Controls.SetChildIndex(checkShowTotal, 0);
            panelReport.Controls.SetChildIndex(checkPreviousBalance, 0);
            panelReport.Controls.SetChildIndex(checkShowCustomersSuppliers, 0);
            panelReport.Controls.SetChildIndex(listSourceReport, 0);
            panelReport.Controls.SetChildIndex(editUsers, 0);
            panelReport.Controls.SetChildIndex(editCurrency, 0);
            panelReport.Controls.SetChildIndex(editCostCenter, 0);
            panelReport.Controls.SetChildIndex(editAccounts, 0);
            panelReport.Controls.SetChildIndex(pickerEnd, 0);
            panelReport.Controls.SetChildIndex(pickerBegin, 0);
            panelReport.Controls.SetChildIndex(listView, 0);
            // 
            // listView
            // 
            listView.IsReg = true;
            listView.Location = new System.Drawing.Point(420, 30);
            listView.Size = new System.Drawing.Size(225, 169);
            // 
            // pickerEnd
            // 
            pickerEnd.Location = new System.Drawing.Point(223, 210);
            pickerEnd.TabIndex = 5;
            pickerEnd.Value = new DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            pickerBegin.Location = new System.Drawing.Point(25, 210);
            pickerBegin.TabIndex = 4;
            pickerBegin.Value = new DateTime(2018, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = Color.Black;
            this.buttonClose.Location = new Point(520, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = Color.Black;
            // 
            // editUsers
            // 
            editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            editUsers.FieldCode = "Code";
            editUsers.FieldData = "User";
            editUsers.FieldGUID = "GUID";
            editUsers.FieldLatinName = "LatinName";
            editUsers.FieldName = "Name";
            editUsers.FieldNumber = "Number";
            editUsers.IsLabel = true;
            editUsers.IsMenuGeneral = true;
            editUsers.IsReg = true;
            editUsers.IsShowCode = false;
            editUsers.Location = new System.Drawing.Point(25, 165);
            editUsers.Name = "editUsers";
            editUsers.Size = new System.Drawing.Size(375, 20);
            editUsers.TabIndex = 3;
            editUsers.TableName = "Users";
            editUsers.TitleLabel = "User";
            // 
            // editAccounts
            // 
            editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            editAccounts.FieldCode = "Code";
            editAccounts.FieldData = "Account";
            editAccounts.FieldGUID = "GUID";
            editAccounts.FieldHold = "CurrencyGUID";
            editAccounts.FieldLatinName = "LatinName";
            editAccounts.FieldName = "Name";
            editAccounts.FieldNumber = "Number";
            editAccounts.IndexReport = 0;
            editAccounts.IsLabel = true;
            editAccounts.IsMenuAcc = true;
            editAccounts.IsReg = true;
            editAccounts.IsWatermarkTextAuto = true;
            editAccounts.Location = new System.Drawing.Point(25, 30);
            editAccounts.Name = "editAccounts";
            editAccounts.Size = new System.Drawing.Size(375, 20);
            editAccounts.TabIndex = 0;
            editAccounts.TableName = "Accounts";
            editAccounts.TitleLabel = "Account";
            editAccounts.WatermarkText = "Detailed";
            editAccounts.Where = " IsView = 1 ";
            editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccounts_OnSelectedIndexChanged);
            // 
            // checkChildAccounts
            // 
            this.checkChildAccounts.Checked = true;
            this.checkChildAccounts.CheckState = CheckState.Checked;
            this.checkChildAccounts.DefaultValue = true;
            this.checkChildAccounts.FieldData = "IsView";
            this.checkChildAccounts.IsReg = true;
            this.checkChildAccounts.Location = new Point(25, 261);
            this.checkChildAccounts.Name = "checkChildAccounts";
            this.checkChildAccounts.Size = new Size(375, 17);
            this.checkChildAccounts.TabIndex = 6;
            this.checkChildAccounts.Text = "Show child accounts";
            this.checkChildAccounts.UseVisualStyleBackColor = true;
            // 
            // checkMainAccounts
            // 
            this.checkMainAccounts.Checked = true;
            this.checkMainAccounts.CheckState = CheckState.Checked;
            this.checkMainAccounts.DefaultValue = true;
            this.checkMainAccounts.FieldData = "IsView";
            this.checkMainAccounts.IsReg = true;
            this.checkMainAccounts.Location = new Point(25, 284);
            this.checkMainAccounts.Name = "checkMainAccounts";
            this.checkMainAccounts.Size = new Size(375, 17);
            this.checkMainAccounts.TabIndex = 7;
            this.checkMainAccounts.Text = "Show main accounts";
            this.checkMainAccounts.UseVisualStyleBackColor = true;
            // 
            // checkEmptyAccounts
            // 
            this.checkEmptyAccounts.DefaultValue = true;
            this.checkEmptyAccounts.FieldData = "IsView";
            this.checkEmptyAccounts.IsReg = true;
            this.checkEmptyAccounts.Location = new Point(25, 307);
            this.checkEmptyAccounts.Name = "checkEmptyAccounts";
            this.checkEmptyAccounts.Size = new Size(375, 17);
            this.checkEmptyAccounts.TabIndex = 8;
            this.checkEmptyAccounts.Text = "Show empty accounts";
            this.checkEmptyAccounts.UseVisualStyleBackColor = true;
            // 
            // editCurrency
            // 
            editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            editCurrency.ColorEnter = Color.Azure;
            editCurrency.ColorLeave = Color.White;
            editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            editCurrency.DefaultValue = 0;
            editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            editCurrency.FieldCode = "Code";
            editCurrency.FieldData = "CurrencyGUID";
            editCurrency.FieldGUID = "GUID";
            editCurrency.FieldHold = "CurrencyVal";
            editCurrency.FieldHoldBool = "IsDef";
            editCurrency.FieldLatinName = "LatinName";
            editCurrency.FieldName = "Name";
            editCurrency.FieldNumber = "Number";
            editCurrency.FormattingEnabled = true;
            editCurrency.IsLabel = true;
            editCurrency.IsShowCode = false;
            editCurrency.Location = new System.Drawing.Point(25, 120);
            editCurrency.Name = "editCurrency";
            editCurrency.OrderBy = "Number, Name";
            editCurrency.Size = new System.Drawing.Size(375, 21);
            editCurrency.TabIndex = 2;
            editCurrency.TableName = "Currency";
            editCurrency.TitleLabel = "Currency";
            // 
            // editCostCenter
            // 
            editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            editCostCenter.FieldCode = "Code";
            editCostCenter.FieldData = "Cost";
            editCostCenter.FieldGUID = "GUID";
            editCostCenter.FieldLatinName = "LatinName";
            editCostCenter.FieldName = "Name";
            editCostCenter.FieldNumber = "Number";
            editCostCenter.IsLabel = true;
            editCostCenter.IsMenuGeneral = true;
            editCostCenter.IsReg = true;
            editCostCenter.Location = new System.Drawing.Point(25, 75);
            editCostCenter.Name = "editCostCenter";
            editCostCenter.Size = new System.Drawing.Size(375, 20);
            editCostCenter.TabIndex = 1;
            editCostCenter.TableName = "Cost";
            editCostCenter.TitleLabel = "Cost Center";
            editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // checkShowTotal
            // 
            this.checkShowTotal.DefaultValue = true;
            this.checkShowTotal.FieldData = "IsView";
            this.checkShowTotal.IsReg = true;
            this.checkShowTotal.Location = new Point(25, 330);
            this.checkShowTotal.Name = "checkShowTotal";
            this.checkShowTotal.Size = new Size(375, 17);
            this.checkShowTotal.TabIndex = 9;
            this.checkShowTotal.Text = "Show totals";
            this.checkShowTotal.UseVisualStyleBackColor = true;
            // 
            // checkPreviousBalance
            // 
            this.checkPreviousBalance.Checked = true;
            this.checkPreviousBalance.CheckState = CheckState.Checked;
            this.checkPreviousBalance.FieldData = "IsView";
            this.checkPreviousBalance.IsReg = true;
            this.checkPreviousBalance.Location = new Point(25, 238);
            this.checkPreviousBalance.Name = "checkPreviousBalance";
            this.checkPreviousBalance.Size = new Size(375, 17);
            this.checkPreviousBalance.TabIndex = 101;
            this.checkPreviousBalance.Text = "Show previous balance";
            this.checkPreviousBalance.UseVisualStyleBackColor = true;
            // 
            // checkShowCustomersSuppliers
            // 
            this.checkShowCustomersSuppliers.Checked = true;
            this.checkShowCustomersSuppliers.CheckState = CheckState.Checked;
            this.checkShowCustomersSuppliers.DefaultValue = true;
            this.checkShowCustomersSuppliers.FieldData = "IsView";
            this.checkShowCustomersSuppliers.IsReg = true;
            this.checkShowCustomersSuppliers.Location = new Point(25, 353);
            this.checkShowCustomersSuppliers.Name = "checkShowCustomersSuppliers";
            this.checkShowCustomersSuppliers.Size = new Size(375, 17);
            this.checkShowCustomersSuppliers.TabIndex = 10;
            this.checkShowCustomersSuppliers.Text = "Show customers and suppliers";
            this.checkShowCustomersSuppliers.UseVisualStyleBackColor = true;
            // 
            // listSourceReport
            // 
            listSourceReport.FieldCode = "Code";
            listSourceReport.FieldGUID = "GUID";
            listSourceReport.FieldName = "Name";
            listSourceReport.FieldNumber = "Number";
            listSourceReport.FormattingEnabled = true;
            listSourceReport.GuidValue = "";
            listSourceReport.IsLabel = true;
            listSourceReport.IsReg = true;
            listSourceReport.IsReportBondPos = false;
            listSourceReport.IsReportPos = false;
            listSourceReport.IsShowCode = false;
            listSourceReport.Location = new System.Drawing.Point(420, 218);
            listSourceReport.Name = "listSourceReport";
            listSourceReport.RegName = "listSourceReport";
            listSourceReport.Size = new System.Drawing.Size(225, 154);
            listSourceReport.TabIndex = 219;
            listSourceReport.TitleLabel = "Report sources";
            // 
            // frmTrialBalance
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(667, 429);
            Items = "TrialBalance\r\nTrialBalance_ar\r\nTrialBalance_ar_tp";
            Name = "frmTrialBalance";
            RegVersion = 3;
            Text = "Trial balance";
            Shown += new System.EventHandler(this.FormLedgerReport_Shown);
            panelReport.ResumeLayout(false);
            panelReport.PerformLayout();
            ResumeLayout(false);

        }
    }
}
