/*
 * Builds the detailed ledger report form. loadForm sets the registry name, defines the list
 * columns and totals through startSetting, then fills each filter box from the connection. Picking
 * an account can switch the currency box to that account's currency. previewReport turns the
 * filters into one positional call to proLedgerDetailedReport and hands it to the base class to
 * run.
 */
using QuasaLin;
using DorleVel;
using System;

namespace BriraLia {
    public partial class frmLedgerDetailed : ArbPluginFormReport {
        public frmLedgerDetailed() {
            InitializeComponent();
        }

        /// <summary>
        /// RegName is set before startSetting and base.loadForm, so both of them see this form's
        /// name.
        /// </summary>
        protected override void loadForm() {
            RegName = "report_ledger_detailed";
            startSetting();
            base.loadForm();

            // The account selection handler writes into editCurrency, so the currency list is
            // filled before the accounts are loaded.
            editCurrency.execute(con, true); /// يجب التنفيذ أولاً
            editAccounts.executeAssembly(con);
            editCostCenter.execute( con );
            editUsers.execute(con);

            editConfidentiality.execute();
            editPost.execute();

            listSourceReport.execute(con);
        }

        /// <summary>
        /// Presets the account picker from the form's GuidValue, unless that value is the all-zero
        /// GUID string.
        /// </summary>
        private void FormLedgerReport_Shown( object sender, EventArgs e ) {
            if ( !GuidValue.Equals( "00000000-0000-0000-0000-000000000000" ) ) {
                editAccounts.GuidValue = GuidValue;
            }
        }

        /// <summary>
        /// The list view is set up in stages: startColBody comes before the row columns and
        /// startColTotal before the totals. reloadBox runs only after every column exists; it uses
        /// the same name as FileName in previewReport. Columns marked isView = false are defined
        /// but start hidden.
        /// </summary>
        public void startSetting() {
            listView.startColBody();
            listView.addColumnColor();

            listView.addColumnStr( 1, "AccountCode",    "Code" );
            listView.addColumnStr( 1.5, "AccountName",  "Account" );
            listView.addColumnDate( 1, "Date",          "Date" );
            listView.addColumnStr( 1.5, "Notes",        "Notes" );

            listView.addColumnCurrencyDef( 1,   "Debit",    "Debit" );
            listView.addColumnCurrencyDef( 1,   "Credit",   "Credit" );
            listView.addColumnCurrencyDef( 1,   "Balance",  "Balance" );

            listView.addColumnPrice( 1, "VAT",          "VAT" ).isView      =false;
            listView.addColumnInt( 1,   "NumBonds",     "Registration number" );

            listView.addColumnStr( 1,   "TypeName",        "Type" );
            listView.addColumnStr( 1,   "ContraAccCode",   "Contra code" ).isView       =false;
            listView.addColumnStr( 1.5, "ContraAccName",   "Contra account" ).isView    =false;
            listView.addColumnStr( 1,   "CostName",        "Cost Center" ).isView       =false;
            listView.addColumnStr( 1,   "PostText",        "Post" ).isView              =false;
            listView.addColumnStr( 1,   "Confidentiality", "Confidentiality").isView    =false;
            listView.addColumnStr( 1,   "UserName",        "User" ).isView              =false;


            // These columns are added by key field only, with no width or caption.
            listView.addColumnEntry("EntryBondsGUID");
            listView.addColumnBill( "BillGUID" );
            listView.addColumnAcc("ContraAccGUID");
            listView.addColumnReconciliation("AccMainGUID");

            listView.startColTotal();

            listView.addTotalCurrencyDef( 1, "DebitAll",   "Debit",   "Debit");
            listView.addTotalCurrencyDef( 1, "CreditAll",  "Credit",  "Credit");
            listView.addTotalCurrencyDef( 1, "BalanceAll", "Balance", "Balance");

            listView.reloadBox("LedgerDetailedReport");
            listView.setBold("Balance", true);
        }

        /// <summary>
        /// Nothing is run when listSourceReport.isClearReport returns true. Otherwise the arguments
        /// are positional, so their order here must match the procedure's parameter order.
        /// </summary>
        protected override void previewReport() {
            string AccountGUID = editAccounts.getReportGUID();

            if ( !listSourceReport.isClearReport(this) ) {
                Sql = "EXECUTE proLedgerDetailedReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd( pickerEnd.Value );
                Sql += ", " + ArbDBConvert.quotedGuid( AccountGUID );
                Sql += ", " + ArbDBConvert.quotedGuid( editUsers.GuidValue );
                Sql += ", " + ArbDBConvert.quotedBool(  checkEmptyAccounts.Checked );
                Sql += ", " + ArbDBConvert.quotedBool(  checkPreviousBalance.Checked );
                // Translated labels are passed as arguments, so the procedure can write them into
                // the rows.
                Sql += ", " + ArbDBConvert.quotedStr(  getLangReport("Previous balance") );

                Sql += ", " + ArbDBConvert.quotedGuid( editCostCenter.getReportGUID() );
                Sql += ", " + ArbDBConvert.quotedGuid( editCurrency.getGUID() );
                Sql += ", " + ArbDBConvert.quotedBool( IsLatin );
                // Passes whether the list view reports the CostName column through checkItems.
                Sql += " ," + ArbDBConvert.quotedBool( listView.checkItems("CostName") );

                Sql += ", " + ArbDBConvert.quotedStr(  listSourceReport.getListGUID() );
                Sql += ", " + ArbDBConvert.quotedBool(  checkChildAccounts.Checked );
                Sql += ", " + ArbDBConvert.quotedBool(  checkMainAccounts.Checked );

                Sql += ", " + ArbDBConvert.quotedStr(   getLangReport("Entry Bond") );
                Sql += ", " + ArbDBConvert.quotedBool( checkIncludeVAT.Checked );

                // The box number is shifted down by one; for example, a getNumber of 1 is sent as
                // 0.
                Sql += ", " + ArbDBConvert.quotedInt32( editPost.getNumber() - 1 );
                Sql += ", " + ArbDBConvert.quotedInt32( editConfidentiality.getNumber() - 1 );

                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("Deported") );
                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("Not Deported") );
                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("Medium") );
                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("High") );
                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("Low") );

                // TitleReport and FileName are set before base.previewReport, which runs with
                // them.
                TitleReport = "Detailed ledger";
                FileName    = "LedgerDetailedReport";
                base.previewReport();
            }
        }

        /// <summary>
        /// Copies the chosen account's hold value into the currency box. Empty or all-zero values
        /// leave the currency as it was.
        /// </summary>
        private void editAccounts_OnSelectedIndexChanged( object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB ) {
            try {
                string CurrencyGUID = editAccounts.getHold();

                if ( !CurrencyGUID.Equals( "00000000-0000-0000-0000-000000000000" ) && !CurrencyGUID.Equals( "" ) ) {
                    editCurrency.setGUID( CurrencyGUID );
                }
            }catch( Exception exc ) {
                SolveRix.ArbGlobal.addError( "BriraLia0001", exc );
            }
        }

        public override void setFocusReport() {
            editAccounts.Focus();
        }

    }
}
