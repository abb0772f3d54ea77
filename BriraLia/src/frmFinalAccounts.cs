/*
 * Collects the options for a final-accounts report, builds a single positional EXECUTE
 * proFinalAccounts statement from them, and hands it to the base report form through Sql,
 * TitleReport and FileName. loadForm prepares the form according to TypeValue: it builds the grid
 * columns, fills the lookup boxes, and picks the root account and caption. changeDetailsBill
 * switches the visible columns between a flat layout and a T layout. It runs once during setup and
 * again whenever the T option or the level changes. TypeValue and isAccountNull are set during
 * loading and read again at preview, and the currency handler keeps the rate box that preview
 * sends.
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
    /// The base form supplies listView, the date pickers, the connection and the Sql, TitleReport
    /// and FileName members, and this class overrides its loadForm, previewReport and
    /// setFocusReport hooks.
    /// </summary>
    public class frmFinalAccounts : ArbPluginFormReport
    {
        private DorleVel.AccountsEdit editAccounts;
        private DorleVel.PricePolicyBox editPricePolicy;
        private DorleVel.PriceFieldBox editPriceField;
        /// <summary>
        /// A number box whose value sets both how many detail columns the T layout shows and the
        /// level argument sent at preview.
        /// </summary>
        public ArbDBTextBox editLevel;
        private DorleVel.StoresEdit editStores;
        private DorleVel.CurrencyBox editCurrency;
        public ArbDBCheckBox checkNegativeBalance;
        public ArbDBCheckBox checkEmptyAccounts;
        public ArbDBCheckBox checkViewAccDetails;
        private DorleVel.CostCenterEdit editCostCenter;
        /// <summary>
        /// Holds the currency rate. The currency handler overwrites it, and preview sends whatever
        /// it holds.
        /// </summary>
        private ArbDBTextBox editCurrencyVal;
        public ArbDBCheckBox checkShowLetterT;
        /// <summary>
        /// Starts false, so preview demands an account unless loadForm sets this for type 0.
        /// </summary>
        private bool isAccountNull = false;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmFinalAccounts()
        {
            // Every designer value is assigned before its handler is attached, so setting the
            // level text and the T check here does not call changeDetailsBill.
            InitializeComponent();
        }
        protected override void loadForm()
        {
            RegName = "final_accounts";
            // The columns are built before the base load, and the saved layout key is built from
            // TypeValue at that moment. Type 4 therefore reads layout "FinalAccounts4" even though
            // TypeValue is set to 0 a few lines later.
            startSetting();
            base.loadForm();

            editCurrency.execute(con, true);
            // The account list is filled here, before any branch below selects a root account by
            // its GUID.
            editAccounts.executeFinal(con);

            // Types 0 and 1 start from the same root account, while types 2 and 3 each have their
            // own.
            if (TypeValue == 0)
            {
                editAccounts.GuidValue = "57CD48F6-B213-4717-A425-90068E56EFCD";
                // Only type 0 may run the report with the account box cleared; every other type
                // needs an account at preview.
                isAccountNull = true;
            }
            else if (TypeValue == 1)
            {
                // Budget always starts on 1 January of the current year, and the start date cannot
                // be changed.
                pickerBegin.Value = new DateTime(DateTime.Now.Year, 1, 1);
                pickerBegin.Enabled = false;
                Text = getLang("Budget");
                editAccounts.GuidValue = "57CD48F6-B213-4717-A425-90068E56EFCD";
            }
            else if (TypeValue == 2)
            {
                // The window caption is translated through getLang, while the report title set at
                // preview uses fixed English strings.
                Text = getLang("Profit and loss");
                //ارباح وخسائر 
                editAccounts.GuidValue = "318BF0B0-8266-4F6E-8C9D-D75E3F42C0B2";
            }
            else if (TypeValue == 3)
            {
                Text = getLang("Trading");
                //المتاجرة
                editAccounts.GuidValue = "ACA3EDF2-6F7E-4573-A308-ECA595338520";
            }
            else if (TypeValue == 4)
            {
                // Only the caption marks this type as Operating. TypeValue becomes 0, so the query
                // and the report title built at preview time treat it as type 0.
                Text = getLang("Operating");
                //تشغيل
                TypeValue = 0;
            }
            else
            {
                // Any other type takes its root account and caption from the values handed to the
                // form.
                editAccounts.GuidValue = GuidValue;
                // NameValue becomes the caption here, but preview still titles such a report
                // "Final accounts".
                Text = NameValue;
            }

            // A price field of 0 makes preview fall back to the policy's held number, so this
            // starting value links the two boxes.
            editPriceField.execute(true);
            editPriceField.setNumber(0);
            editPricePolicy.execute();
            editPricePolicy.setNumber(2);
            // Stores and cost centers are filled from the same connection, and preview reads their
            // report GUIDs.
            editStores.execute(con);
            editCostCenter.execute(con);

            // Defaults are applied only after the price lists are filled, so they override the
            // numbers set just above.
            editPriceField.checkDefault();
            editPricePolicy.checkDefault();

            // cannot use old price field
            if ((ArbPluginSetting.accEndPeriodInventory.Equals("00000000-0000-0000-0000-000000000000"))
                || (ArbPluginSetting.accLastTimeGoods.Equals("00000000-0000-0000-0000-000000000000")))
            {
                // When either setting account equals the all-zero value, the price choice is
                // locked and the policy is forced to 1. Both accounts are still passed to the
                // procedure unchanged.
                editPriceField.setEnabled(false);
                editPricePolicy.setEnabled(false);
                editPricePolicy.setNumber(1);
            }
        }

        /// <summary>
        /// Builds the columns for both layouts in one pass: the debit side with its total, five
        /// detail columns and AccountName2; the credit side with AccountName1; then the flat code,
        /// name, debit and credit columns. changeDetailsBill then shows one layout and hides the
        /// other.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();

            listView.addColumnColor();

            listView.addColumnPrice(1, "TotalDebit", "Total debtor");
            listView.addColumnPrice(1, "Debit1", "Detailing 1");
            listView.addColumnPrice(1, "Debit2", "Detailing 2");
            listView.addColumnPrice(1, "Debit3", "Detailing 3");
            listView.addColumnPrice(1, "Debit4", "Detailing 4");
            listView.addColumnPrice(1, "Debit5", "Detailing 5");
            listView.addColumnStr(2, "AccountName2", "Accounts");

            listView.addColumnPrice(1, "TotalCredit", "Total creditor");
            listView.addColumnPrice(1, "Credit1", "Detailing 1");
            listView.addColumnPrice(1, "Credit2", "Detailing 2");
            listView.addColumnPrice(1, "Credit3", "Detailing 3");
            listView.addColumnPrice(1, "Credit4", "Detailing 4");
            listView.addColumnPrice(1, "Credit5", "Detailing 5");
            listView.addColumnStr(2, "AccountName1", "Accounts");

            listView.addColumnStr(2, "AccCode", "Code");
            listView.addColumnStr(2, "AccName", "Account");
            listView.addColumnPrice(1, "Debit", "Debit");
            listView.addColumnPrice(1, "Credit", "Credit");
            // Account identifier column, added alongside the visible columns.
            listView.addColumnAcc("AccGUID");
            listView.addColumnInt(0, "ColorItems", "ColorItems");

            // Grand totals for each side of the T: a price total and a text title per side, each
            // tied to a column name with the _All suffix.
            listView.startColTotal();
            listView.addTotalPrice(1, "TotalDebitAll", "TotalDebit_All", "");
            listView.addTotalStr(1, "TitleDebitAll", "AccountName2_All", "");
            listView.addTotalPrice(1, "TotalCreditAll", "TotalCredit_All", "");
            listView.addTotalStr(1, "TitleCreditAll", "AccountName1_All", "");

            //Cau hinh
            listView.reloadBox("FinalAccounts" + TypeValue.ToString());

            //Cau hinh them mac dinh
            changeDetailsBill();
        }
        /// <summary>
        /// The T layout and the flat layout show disjoint column sets; switching layouts hides one
        /// set and shows the other. In the T layout, detail columns appear up to the entered level.
        /// For example, level 3 shows Debit1 to Debit3 and Credit1 to Credit3, and any level of 5
        /// or more shows all five on each side.
        /// </summary>
        private void changeDetailsBill()
        {
            // Flat layout: one row per account, with code, name, debit and credit.
            if (!checkShowLetterT.Checked)
            {
                listView.setEnableItemsAndCheck("AccCode", true);
                listView.setEnableItemsAndCheck("AccName", true);
                listView.setEnableItemsAndCheck("Debit", true);
                listView.setEnableItemsAndCheck("Credit", true);

                listView.setEnableItemsAndCheck("AccCode1", false);
                listView.setEnableItemsAndCheck("AccName1", false);
                listView.setEnableItemsAndCheck("AccountName1", false);
                listView.setEnableItemsAndCheck("Debit1", false);
                listView.setEnableItemsAndCheck("Debit2", false);
                listView.setEnableItemsAndCheck("Debit3", false);
                listView.setEnableItemsAndCheck("Debit4", false);
                listView.setEnableItemsAndCheck("Debit5", false);

                listView.setEnableItemsAndCheck("AccCode2", false);
                listView.setEnableItemsAndCheck("AccName2", false);
                listView.setEnableItemsAndCheck("AccountName2", false);
                listView.setEnableItemsAndCheck("Credit1", false);
                listView.setEnableItemsAndCheck("Credit2", false);
                listView.setEnableItemsAndCheck("Credit3", false);
                listView.setEnableItemsAndCheck("Credit4", false);
                listView.setEnableItemsAndCheck("Credit5", false);

                listView.setEnableItemsAndCheck("TotalDebit", false);
                listView.setEnableItemsAndCheck("TotalCredit", false);
            }
            else
            {
                // T layout: both sides keep their account names and totals, and the detail columns
                // follow the level below.
                listView.setEnableItemsAndCheck("AccCode", false);
                listView.setEnableItemsAndCheck("AccName", false);
                listView.setEnableItemsAndCheck("Debit", false);
                listView.setEnableItemsAndCheck("Credit", false);

                listView.setEnableItemsAndCheck("AccCode1", true);
                listView.setEnableItemsAndCheck("AccCode2", true);
                listView.setEnableItemsAndCheck("AccName1", true);
                listView.setEnableItemsAndCheck("AccName2", true);
                listView.setEnableItemsAndCheck("AccountName1", true);
                listView.setEnableItemsAndCheck("AccountName2", true);
                listView.setEnableItemsAndCheck("TotalDebit", true);
                listView.setEnableItemsAndCheck("TotalCredit", true);

                // A level of 0 or below shows no detail columns, only the totals and the account
                // names.
                int tLevel = editLevel.getInt();
                // Preview reads the same number but adds one before sending it, so the columns
                // shown and the level queried stay one apart.
                listView.setEnableItemsAndCheck("Debit1", tLevel >= 1);
                listView.setEnableItemsAndCheck("Debit2", tLevel >= 2);
                listView.setEnableItemsAndCheck("Debit3", tLevel >= 3);
                listView.setEnableItemsAndCheck("Debit4", tLevel >= 4);
                listView.setEnableItemsAndCheck("Debit5", tLevel >= 5);
                listView.setEnableItemsAndCheck("Credit1", tLevel >= 1);
                listView.setEnableItemsAndCheck("Credit2", tLevel >= 2);
                listView.setEnableItemsAndCheck("Credit3", tLevel >= 3);
                listView.setEnableItemsAndCheck("Credit4", tLevel >= 4);
                listView.setEnableItemsAndCheck("Credit5", tLevel >= 5);
            }
        }
        /// <summary>
        /// The column set is refreshed as soon as the T option is toggled.
        /// </summary>
        private void checkShowLetterT_CheckedChanged(object sender, System.EventArgs e)
        {
            changeDetailsBill();
        }

        /// <summary>
        /// This runs on every text change, so the visible columns follow the level as it is typed.
        /// </summary>
        private void editLevel_TextChanged(object sender, System.EventArgs e)
        {
            changeDetailsBill();
        }

        /// <summary>
        /// Checks the account, builds the full statement, then sets the title and file name before
        /// the base preview runs with them.
        /// </summary>
        protected override void previewReport()
        {
            //*************** 1
            if (editAccounts.isClear() && !isAccountNull)
            {
                // Returns before Sql is built or the base preview is called, so nothing runs.
                showMes("Please make sure the account");
                return;
            }

            //*************** 2
            int tPriceField = editPriceField.getNumber();
            // A price field of 0 defers to the price policy and sends that policy's held number in
            // its place.
            if (tPriceField == 0)
            {
                tPriceField = editPricePolicy.getHoldInt();
            }

            // The procedure gets the entered level plus one, so a level of 1 is sent as 2 and a
            // level of 0 as 1.
            int tLevel = editLevel.getInt() + 1;

            // The arguments are positional. Their order and count must match the parameters of
            // proFinalAccounts exactly.
            Sql = "EXECUTE proFinalAccounts " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(ArbPluginSetting.accEndPeriodInventory);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(ArbPluginSetting.accLastTimeGoods);
            // Store and cost center go through getReportGUID, not a plain GUID value.
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());

            // After the fallback above, this is either the chosen price field or the policy's held
            // number.
            Sql = Sql + ", " + ArbDBConvert.quotedInt32(tPriceField);
            Sql = Sql + ", " + ArbDBConvert.quotedInt32(tLevel);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            // The currency GUID is sent together with the rate a few arguments later. Both come
            // from the currency controls.
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());

            // These three flags are in the order: details, empty accounts, negative balance. All
            // three are booleans, so swapping two would pass without error but swap their meaning.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkViewAccDetails.Checked);
            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkEmptyAccounts.Checked);
            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkNegativeBalance.Checked);
            Sql = Sql + ", " + ArbDBConvert.quotedInt32(TypeValue);

            // Language flag from the base form, sent as is.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(IsLatin);
            // This argument is always sent as false from this form.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(false);

            // The rate is sent as it stands in the box, including any value the user typed over
            // the looked-up one.
            Sql = Sql + ", " + ArbDBConvert.quotedDouble(editCurrencyVal.getDouble());

            // A global setting, not a control on this form.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport);

            // The procedure receives these labels already translated for the report language, for
            // the summary rows it produces.
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Total"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Net loss"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Net profit"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Gross loss"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Gross profit"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(getLangReport("Grand Total"));

            //*************** 6
            if (TypeValue == 0) TitleReport = "Final accounts";
            else
                if (TypeValue == 1) TitleReport = "Budget";
            else
                if (TypeValue == 2) TitleReport = "Profit and loss";
            else
                if (TypeValue == 3) TitleReport = "Trading";
            else
                if (TypeValue == 4) TitleReport = "Operating";
            else
                TitleReport = "Final accounts";

            // Every type uses the same file name. The designer's Items list names this file along
            // with its _ar and _ar_tp variants.
            FileName = "FinalAccounts";

            // The base preview runs last, after Sql, TitleReport and FileName are all set.
            base.previewReport();
        }

        /// <summary>
        /// Runs on every currency selection change and rewrites the rate box.
        /// </summary>
        private void editCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any error while reading the rate leaves the rate box as it was.
            try
            {
                // The default currency (IsDef) always uses a rate of 1. Any other currency takes
                // its rate as of the end date, falling back to 1 when the query yields nothing.
                if (!editCurrency.getHoldBool())
                {
                    // The rate is looked up as of the end date chosen at the moment of selection,
                    // through funGetCurrencyVal for the selected currency's GUID.
                    string cSql = " select dbo.funGetCurrencyVal(GUID, " + ArbDBConvert.quotedDate(pickerEnd.Value) + ") as CurrencyVal" +
                                  " from Currency" +
                                  " where GUID = " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                    editCurrencyVal.setPrice(conSync().getDoubleSQL(cSql, "CurrencyVal", 1));
                }
                else
                {
                    editCurrencyVal.setPrice(1);
                }
            }
            catch { }
        }

        /// <summary>
        /// Overrides the base hook that decides where focus starts.
        /// </summary>
        public override void setFocusReport()
        {
            // Focus starts on the account, the one field that preview checks.
            editAccounts.Focus();
        }
        /// <summary>
        /// Releases the designer container first, then lets the base form dispose its own controls.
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
        /// Designer setup. The grid is hidden, and each lookup is filtered: accounts by Type = 2,
        /// stores by IsView = 1, cost centers by IsView = 1 and Type = 0. The currency box takes
        /// CurrencyVal as its held number and IsDef as its held flag, and the handler reads both.
        /// The T option and negative balance start checked, the level starts at 1 and the rate at
        /// 1. Child indices are reset after the controls are added so the stacking order matches
        /// this sequence.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.editPricePolicy = new DorleVel.PricePolicyBox();
            this.editPriceField = new DorleVel.PriceFieldBox();
            this.editLevel = new QuasaLin.ArbDBTextBox();
            this.editStores = new DorleVel.StoresEdit();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.checkNegativeBalance = new QuasaLin.ArbDBCheckBox();
            this.checkViewAccDetails = new QuasaLin.ArbDBCheckBox();
            this.checkEmptyAccounts = new QuasaLin.ArbDBCheckBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.checkShowLetterT = new QuasaLin.ArbDBCheckBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editLevel);
            this.panelReport.Controls.Add(this.editCurrencyVal);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editPricePolicy);
            this.panelReport.Controls.Add(this.editPriceField);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.checkShowLetterT);
            this.panelReport.Controls.Add(this.checkEmptyAccounts);
            this.panelReport.Controls.Add(this.checkViewAccDetails);
            this.panelReport.Controls.Add(this.checkNegativeBalance);
            this.panelReport.Size = new System.Drawing.Size(429, 401);
            this.panelReport.Controls.SetChildIndex(this.checkNegativeBalance, 0);
            this.panelReport.Controls.SetChildIndex(this.checkViewAccDetails, 0);
            this.panelReport.Controls.SetChildIndex(this.checkEmptyAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowLetterT, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editPriceField, 0);
            this.panelReport.Controls.SetChildIndex(this.editPricePolicy, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrencyVal, 0);
            this.panelReport.Controls.SetChildIndex(this.editLevel, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(626, 351);
            this.listView.Size = new System.Drawing.Size(108, 94);
            this.listView.Visible = false;
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 210);
            this.pickerEnd.TabIndex = 8;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 210);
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
            this.buttonClose.Location = new System.Drawing.Point(292, 8);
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
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IndexReport = 0;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.Location = new System.Drawing.Point(25, 30);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 0;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = "(Type = 2)";
            // 
            // editPricePolicy
            // 
            this.editPricePolicy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPricePolicy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPricePolicy.ColorEnter = System.Drawing.Color.Azure;
            this.editPricePolicy.ColorLeave = System.Drawing.Color.White;
            this.editPricePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPricePolicy.FormattingEnabled = true;
            this.editPricePolicy.IsLabel = true;
            this.editPricePolicy.IsReg = true;
            this.editPricePolicy.Location = new System.Drawing.Point(223, 120);
            this.editPricePolicy.Name = "editPricePolicy";
            this.editPricePolicy.Size = new System.Drawing.Size(177, 21);
            this.editPricePolicy.TabIndex = 4;
            this.editPricePolicy.TitleLabel = "Set the price policy";
            // 
            // editPriceField
            // 
            this.editPriceField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPriceField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPriceField.ColorEnter = System.Drawing.Color.Azure;
            this.editPriceField.ColorLeave = System.Drawing.Color.White;
            this.editPriceField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPriceField.FormattingEnabled = true;
            this.editPriceField.IsLabel = true;
            this.editPriceField.IsReg = true;
            this.editPriceField.Location = new System.Drawing.Point(25, 120);
            this.editPriceField.Name = "editPriceField";
            this.editPriceField.Size = new System.Drawing.Size(177, 21);
            this.editPriceField.TabIndex = 3;
            this.editPriceField.TitleLabel = "Price";
            // 
            // editLevel
            // 
            this.editLevel.FieldData = "Notes";
            this.editLevel.IsLabel = true;
            this.editLevel.IsReg = true;
            this.editLevel.Location = new System.Drawing.Point(25, 255);
            this.editLevel.Name = "editLevel";
            this.editLevel.Size = new System.Drawing.Size(375, 20);
            this.editLevel.TabIndex = 9;
            this.editLevel.Text = "1";
            this.editLevel.TitleLabel = "Level";
            this.editLevel.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editLevel.TextChanged += new System.EventHandler(this.editLevel_TextChanged);
            // 
            // editStores
            // 
            this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldData = "Store";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(25, 75);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(177, 20);
            this.editStores.TabIndex = 1;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = ((short)(0));
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "CurrencyVal";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(25, 165);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(177, 21);
            this.editCurrency.TabIndex = 5;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            this.editCurrency.SelectedIndexChanged += new System.EventHandler(this.editCurrency_SelectedIndexChanged);
            // 
            // checkNegativeBalance
            // 
            this.checkNegativeBalance.Checked = true;
            this.checkNegativeBalance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkNegativeBalance.DefaultValue = true;
            this.checkNegativeBalance.FieldData = "IsView";
            this.checkNegativeBalance.IsReg = true;
            this.checkNegativeBalance.Location = new System.Drawing.Point(25, 342);
            this.checkNegativeBalance.Name = "checkNegativeBalance";
            this.checkNegativeBalance.Size = new System.Drawing.Size(375, 17);
            this.checkNegativeBalance.TabIndex = 12;
            this.checkNegativeBalance.Text = "Show the negative warehouse balance";
            this.checkNegativeBalance.UseVisualStyleBackColor = true;
            // 
            // checkViewAccDetails
            // 
            this.checkViewAccDetails.DefaultValue = true;
            this.checkViewAccDetails.FieldData = "IsView";
            this.checkViewAccDetails.IsReg = true;
            this.checkViewAccDetails.Location = new System.Drawing.Point(25, 296);
            this.checkViewAccDetails.Name = "checkViewAccDetails";
            this.checkViewAccDetails.Size = new System.Drawing.Size(375, 17);
            this.checkViewAccDetails.TabIndex = 10;
            this.checkViewAccDetails.Text = "Details of the final accounts";
            this.checkViewAccDetails.UseVisualStyleBackColor = true;
            // 
            // checkEmptyAccounts
            // 
            this.checkEmptyAccounts.FieldData = "IsView";
            this.checkEmptyAccounts.IsReg = true;
            this.checkEmptyAccounts.Location = new System.Drawing.Point(25, 319);
            this.checkEmptyAccounts.Name = "checkEmptyAccounts";
            this.checkEmptyAccounts.Size = new System.Drawing.Size(375, 17);
            this.checkEmptyAccounts.TabIndex = 11;
            this.checkEmptyAccounts.Text = "Show empty accounts";
            this.checkEmptyAccounts.UseVisualStyleBackColor = true;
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
            this.editCostCenter.Location = new System.Drawing.Point(223, 75);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(177, 20);
            this.editCostCenter.TabIndex = 2;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(223, 165);
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Size = new System.Drawing.Size(177, 20);
            this.editCurrencyVal.TabIndex = 6;
            this.editCurrencyVal.Text = "1";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // checkShowLetterT
            // 
            this.checkShowLetterT.Checked = true;
            this.checkShowLetterT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowLetterT.DefaultValue = true;
            this.checkShowLetterT.FieldData = "IsView";
            this.checkShowLetterT.IsReg = true;
            this.checkShowLetterT.Location = new System.Drawing.Point(25, 365);
            this.checkShowLetterT.Name = "checkShowLetterT";
            this.checkShowLetterT.Size = new System.Drawing.Size(375, 17);
            this.checkShowLetterT.TabIndex = 13;
            this.checkShowLetterT.Text = "Show the results as the Letter T";
            this.checkShowLetterT.UseVisualStyleBackColor = true;
            this.checkShowLetterT.CheckedChanged += new System.EventHandler(this.checkShowLetterT_CheckedChanged);
            // 
            // frmFinalAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 446);
            this.Items = "FinalAccounts\r\nFinalAccounts_ar\r\nFinalAccounts_ar_tp";
            this.Name = "frmFinalAccounts";
            this.RegVersion = 6;
            this.Text = "Final accounts";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
