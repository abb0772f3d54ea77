/*
 * Edits one user record: login type, password, fingerprint and NFC identity, default accounts,
 * stores and prices, a list of extra accounts, and a set of permission grids. loadForm fills the
 * type list and lookup editors, builds each grid's rows from fixed key tables, pattern and user
 * queries and the menu list, then opens the query, whose events do the rest. Showing a record
 * resets every grid row to allowed and overlays matching UserPower rows; space, double-click or a
 * click toggles one power. After the user row is saved, all its UserPower and UserAcc rows are
 * deleted and rewritten from the grids.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using static QuasaLin.ArbDBClass;

namespace EvdeLio
{
    public partial class frmCardUsers : ArbPluginFormCard
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Plain-text password box; it is cleared on every row shown and only its typed content is
        /// encrypted into editPassword on save.
        /// </summary>
        private QuasaLin.ArbDBTextBox editPasswordShow;
        private System.Windows.Forms.TabControl tabControlMain;
        private SolveRix.ArbTabPage tabMain;
        private SolveRix.ArbPanel panelMain;
        private QuasaLin.ArbDBTextBox editAddress;
        private QuasaLin.ArbDBTextBox editPasswordOffline;
        /// <summary>
        /// Holds the reader UID and decrypted card data written by buttonWriteNFC_Click; a copied
        /// record clears it.
        /// </summary>
        private QuasaLin.ArbDBTextBox editNFC;
        private QuasaLin.ArbDBComboBox editType;
        private QuasaLin.ArbDBTextBox editConfirmPassword;
        /// <summary>
        /// Stored fingerprint value; buttonFingerprint is shown only while it is not empty.
        /// </summary>
        private QuasaLin.ArbDBTextBox editFingerprint;
        /// <summary>
        /// Holds the stored, encrypted password; qry_OnEventBeforeCheckFields overwrites it only
        /// when a new password was typed.
        /// </summary>
        private QuasaLin.ArbDBTextBox editPassword;
        private SolveRix.ArbLabel textImage;
        private QuasaLin.ArbDBCheckBox checkIsAdmin;
        private QuasaLin.ArbDBCheckBox checkIsDistribution;
        private SolveRix.ArbButton buttonFingerprint;
        private QuasaLin.ArbDBPictureBox pictureCard;
        private SolveRix.ArbButton buttonWriteNFC;
        private SolveRix.ArbTabPage tabCustomization;
        private SolveRix.ArbPanel panelCustomization;
        private DorleVel.PriceCostBox editBanPrice;
        private DorleVel.PriceCostBox editAlertPrice;
        private DorleVel.AccountsEdit editAccSuppliers;
        private DorleVel.AccountsEdit editAccCustomers;
        private DorleVel.AccountsEdit editStoreAcc;
        private DorleVel.AccountsEdit editDefCardAcc;
        private DorleVel.StoresEdit editStore;
        private DorleVel.PrintersEdit editPrinters;
        private DorleVel.BranchsEdit editBranchDef;
        private DorleVel.AccountsEdit editDefBankAcc;
        private DorleVel.AccountsEdit editDefCashAcc;
        private QuasaLin.ArbDBTextBox editMaxDiscRate;
        private DorleVel.GroupsEdit editGroups;
        private DorleVel.CostCenterEdit editCostCenter;
        private QuasaLin.ArbDBCheckBox checkOfflineWorkOnly;
        private QuasaLin.ArbDBCheckBox checkIsShowAccountOnly;
        private QuasaLin.ArbDBCheckBox checkIsShowPatternsOnly;
        private QuasaLin.ArbDBCheckBox checkUserCustomization;
        /// <summary>
        /// Extra accounts of the user, saved to UserAcc by qry_OnEventAfterExecute and reloaded in
        /// qry_OnEventAfterGetRow; it is not one of the power grids.
        /// </summary>
        private DorleVel.AccountGrid gridAccounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAcc;
        /// <summary>
        /// Each power tab holds one ArbDBGrid whose first column is the caption, whose last column
        /// is notes, and whose columns between them are power images read by showRow.
        /// </summary>
        private SolveRix.ArbTabPage tabCards;
        private QuasaLin.ArbDBGrid gridCards;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNameCard;
        private System.Windows.Forms.DataGridViewImageColumn clmViewCard;
        private System.Windows.Forms.DataGridViewImageColumn clmAddCard;
        private System.Windows.Forms.DataGridViewImageColumn clmModifiedCard;
        private System.Windows.Forms.DataGridViewImageColumn clmDeleteCard;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowseCard;
        private System.Windows.Forms.DataGridViewImageColumn clmNewCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotesCard;
        private SolveRix.ArbTabPage tabPos;
        private QuasaLin.ArbDBGrid gridPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn6;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowsePos;
        private System.Windows.Forms.DataGridViewImageColumn clmNewPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private SolveRix.ArbTabPage tabBills;
        private QuasaLin.ArbDBGrid gridBills;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn7;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn8;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn9;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn10;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowseBill;
        private System.Windows.Forms.DataGridViewImageColumn clmNewBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private SolveRix.ArbTabPage tabBonds;
        private QuasaLin.ArbDBGrid gridBonds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn11;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn12;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn13;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn14;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowseBonds;
        private System.Windows.Forms.DataGridViewImageColumn clmNewBonds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private SolveRix.ArbTabPage tabManufacture;
        private QuasaLin.ArbDBGrid gridManufacture;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn23;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn24;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn25;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn26;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowseMaunfacture;
        private System.Windows.Forms.DataGridViewImageColumn clmNewMaunfacture;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private SolveRix.ArbTabPage tabSubscriptions;
        private QuasaLin.ArbDBGrid gridSubscriptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn36;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn37;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn38;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn39;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowseSubscriptions;
        private System.Windows.Forms.DataGridViewImageColumn clmNewSubscriptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private SolveRix.ArbTabPage tabHumanResources;
        private QuasaLin.ArbDBGrid gridHumanResources;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn40;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn41;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn42;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn43;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowseHR;
        private System.Windows.Forms.DataGridViewImageColumn clmNewHR;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private SolveRix.ArbTabPage tabReport;
        /// <summary>
        /// Grids like this one with a single image column between name and notes show and toggle
        /// only the ViewID power; the other five powers stay at the value loaded.
        /// </summary>
        private QuasaLin.ArbDBGrid gridReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private SolveRix.ArbTabPage tabSetting;
        private QuasaLin.ArbDBGrid gridSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNameSetting;
        private System.Windows.Forms.DataGridViewImageColumn clmAllowSetting;
        private System.Windows.Forms.DataGridViewImageColumn clmAddSetting;
        private System.Windows.Forms.DataGridViewImageColumn clmModifiedSetting;
        private System.Windows.Forms.DataGridViewImageColumn clmDeleteSetting;
        private System.Windows.Forms.DataGridViewImageColumn clmBrowseSetting;
        private System.Windows.Forms.DataGridViewImageColumn clmNewSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNotesSetting;
        private SolveRix.ArbTabPage tabBasic;
        private QuasaLin.ArbDBGrid gridBasic;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private SolveRix.ArbTabPage tabGeneral;
        private QuasaLin.ArbDBGrid gridGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private SolveRix.ArbTabPage tabUsers;
        private QuasaLin.ArbDBGrid gridUsers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private SolveRix.ArbTabPage tabMaterials;
        private QuasaLin.ArbDBGrid gridMaterials;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewCheckBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;

        /// <summary>
        /// UserPower columns in the order of the image columns that follow the name column of a
        /// power grid: Allow, Add, Modified, Delete, Browse, New.
        /// </summary>
        private static readonly string[] fieldsPower = { "ViewID", "AddID", "ModifiedID", "DeleteID", "BrowseID", "NewID" };

        /// <summary>
        /// Keys and captions of the fixed rows of each grid. A key is the Tag that the menus and
        /// ArbDBUser.isView check, so it is stored as KeyName in UserPower.
        /// </summary>
        private static readonly string[,] keysCards = {
            { ArbPluginConst.chartAccountsID, "Chart of Accounts" }, { ArbPluginConst.chartMaterialsID, "Chart of Materials" },
            { ArbPluginConst.cardAccountsID, "Accounts card" }, { ArbPluginConst.cardCustomersID, "Customer/Supplier Card" },
            { ArbPluginConst.cardMaterialsID, "Materials card" }, { ArbPluginConst.cardGroupsID, "Groups card" },
            { ArbPluginConst.cardPartsID, "Parts card" }, { ArbPluginConst.cardStoresID, "Stores card" },
            { ArbPluginConst.cardTaxesID, "Taxes card" }, { ArbPluginConst.cardBranchsID, "Branchs card" },
            { ArbPluginConst.cardCatalogID, "Catalog card" }, { ArbPluginConst.cardPointsID, "Points Card" },
            { ArbPluginConst.cardAddressID, "Regions card" }, { ArbPluginConst.cardPropertyID, "Properties card" },
            { ArbPluginConst.cardPrintersID, "Printers card" }, { ArbPluginConst.cardCurrenciesID, "Currencies card" },
            { ArbPluginConst.exchangeCurrenciesID, "Exchange Rates Bulletin" }, { ArbPluginConst.exchangeRatesDifferenceID, "Exchange rates difference" },
            { ArbPluginConst.cardUsersID, "Users card" }, { ArbPluginConst.cardTablesID, "Tables card" },
            { ArbPluginConst.cardCostCenterID, "Cost center card" }, { ArbPluginConst.costCentersChartID, "Cost centers chart" },
            { ArbPluginConst.smartMaterialsID, "Smart input for Materials" }, { ArbPluginConst.smartAccountsID, "Smart input for Accounts" },
            { ArbPluginConst.smartInputID, "Smart input" }, { ArbPluginConst.defaultTemplatesID, "Material options" },
            { ArbPluginConst.materialAccountGroupsID, "Material account groups" }, { ArbPluginConst.cardOffersMaterialsID, "Offers materials" },
            { ArbPluginConst.barcodePrinterID, "Barcode printer" }, { ArbPluginConst.entryBondsID, "Entry bonds" },
            { ArbPluginConst.entryOpenBondID, "Opening entry" }};
        /// <summary>
        /// Rows are {key, caption}; addRows translates the caption with getLang but stores the key
        /// unchanged, so a key here must equal the Tag the matching menu checks.
        /// </summary>
        private static readonly string[,] keysManufacture = {
            { ArbPluginConst.manufacturingFormID, "Manufacture form" }, { ArbPluginConst.manufacturingOperationID, "Manufacture operation" },
            { ArbPluginConst.manufacturingActivitiesID, "Manufacture activities" }, { ArbPluginConst.manufactureChartID, "Manufacture chart" },
            { ArbPluginConst.manufacturingCostDeviationID, "Cost deviation" }, { ArbPluginConst.manufacturingBillsDeviationID, "Bills deviation" },
            { ArbPluginConst.manufacturingMaterialsDeviationID, "Materials deviation" }};
        /// <summary>
        /// Same {key, caption} layout as the other key tables; the order here is the row order in
        /// gridSubscriptions.
        /// </summary>
        private static readonly string[,] keysSubscriptions = {
            { ArbPluginConst.cardSubscriptionsID, "Subscriptions card" }, { ArbPluginConst.subscriptionsPatternsID, "Subscriptions patterns" },
            { ArbPluginConst.systemSubscriptionsID, "Subscriptions system" }, { ArbPluginConst.settingSubscriptionsID, "Subscriptions setting" },
            { ArbPluginConst.reportSubscriptionsID, "Subscriptions report" }, { ArbPluginConst.reportStatusSubscriptionsID, "Subscriptions status report" },
            { ArbPluginConst.migrateSubscriptionsID, "Migrate subscriptions" }};
        /// <summary>
        /// Thirteen {key, caption} rows for gridHumanResources, added in this order.
        /// </summary>
        private static readonly string[,] keysHumanResources = {
            { ArbPluginConst.cardEmployeesID, "Employees card" }, { ArbPluginConst.cardJobsID, "Jobs card" },
            { ArbPluginConst.cardHrPartsID, "Departments card" }, { ArbPluginConst.cardWorkShiftID, "Work shift card" },
            { ArbPluginConst.cardSalarySystemID, "Salary system card" }, { ArbPluginConst.cardPermanencesID, "Permanences card" },
            { ArbPluginConst.employeePermanenceID, "Employee permanence" }, { ArbPluginConst.permanenceRegistrationID, "Permanence registration" },
            { ArbPluginConst.hrChartID, "Departments chart" }, { ArbPluginConst.permanenceReportID, "Permanence report" },
            { ArbPluginConst.salaryStatementID, "Salary statement" }, { ArbPluginConst.salaryCalculationReportID, "Salary report" },
            { ArbPluginConst.workHourSalaryCalculationReportID, "Salary calculation report" }};
        /// <summary>
        /// Rows for gridReport; with one image column there, only ViewID is edited for these keys.
        /// </summary>
        private static readonly string[,] keysReport = {
            { ArbPluginConst.accountStatementID, "Account statement" }, { ArbPluginConst.customerAccountStatementID, "Customer account statement" },
            { ArbPluginConst.balancesCustomersID, "Customers balances" }, { ArbPluginConst.customersListID, "Customers list" },
            { ArbPluginConst.reportLedgerID, "Ledger" }, { ArbPluginConst.reportLedgerDetailedID, "Detailed ledger" },
            { ArbPluginConst.reportJournalID, "Journal" }, { ArbPluginConst.trialBalanceID, "Trial balance" },
            { ArbPluginConst.finalAccountsID, "Final accounts" }, { ArbPluginConst.dailyMovementReportID, "Daily movement report" },
            { ArbPluginConst.articleMovementReportID, "Material movement report" }, { ArbPluginConst.storesInventoryReportID, "Stores inventory report" },
            { ArbPluginConst.materialsInventoryReportID, "Materials inventory report" }, { ArbPluginConst.groupsInventoryReportID, "Groups inventory report" },
            { ArbPluginConst.materialsProfitsReportID, "Materials profits report" }, { ArbPluginConst.billsProfitsReportID, "Bills profits report" },
            { ArbPluginConst.salesBillReportID, "Sales bill report" }, { ArbPluginConst.taxBillReportID, "Tax bill report" },
            { ArbPluginConst.taxBondReportID, "Tax bond report" }, { ArbPluginConst.salesReportID, "Sales report" },
            { ArbPluginConst.billsReportID, "Bills report" }, { ArbPluginConst.materialsReportID, "Materials report" },
            { ArbPluginConst.dueBillsReportID, "Due bills report" }, { ArbPluginConst.usersReportID, "Users report" },
            { ArbPluginConst.shiftsPosReportID, "Pos shifts report" }, { ArbPluginConst.userActivityLogID, "User activity log" },
            { ArbPluginConst.reportGraphID, "Graph report" }, { ArbPluginConst.recycleBinAccID, "Recycle bin" }};
        /// <summary>
        /// Rows for gridSetting, in display order.
        /// </summary>
        private static readonly string[,] keysSetting = {
            { ArbPluginConst.settingID, "Setting" }, { ArbPluginConst.optionsPOSID, "Pos options" },
            { ArbPluginConst.optionsShopID, "Shop options" }, { ArbPluginConst.optionsManufactureID, "Manufacture options" },
            { ArbPluginConst.optionsDesktopID, "Desktop options" }, { ArbPluginConst.billsPatternsID, "Bills patterns" },
            { ArbPluginConst.bondsPatternsID, "Bonds patterns" }, { ArbPluginConst.posPatternsID, "Pos patterns" },
            { ArbPluginConst.syncID, "Sync" }, { ArbPluginConst.syncWebID, "Sync web" },
            { ArbPluginConst.backupID, "Backup" }, { ArbPluginConst.updateDatabaseID, "Updating the database" },
            { ArbPluginConst.rotateYearID, "Rotate year" }, { ArbPluginConst.rebuildID, "Rebuild" },
            { ArbPluginConst.roleSystemID, "Role system" }, { ArbPluginConst.smsID, "SMS" }};
        /// <summary>
        /// Rows for gridGeneral; each key is one on/off power shown in the single image column.
        /// </summary>
        private static readonly string[,] keysGeneral = {
            { ArbPluginConst.allowDiscountID, "Allow discount" }, { ArbPluginConst.allowExtraID, "Allow extra" },
            { ArbPluginConst.allowCloseBillID, "Allow close bill" }, { ArbPluginConst.allowPriceChangeID, "Allow price change" },
            { ArbPluginConst.allowPaymentCashID, "Allow cash payment" }, { ArbPluginConst.allowPaymentFuturesID, "Allow futures payment" },
            { ArbPluginConst.allowPaymentBankID, "Allow bank payment" }, { ArbPluginConst.allowPaymentCardID, "Allow card payment" },
            { ArbPluginConst.allowPaymentGiftID, "Allow gift payment" }, { ArbPluginConst.allowPaymentPaypalID, "Allow paypal payment" },
            { ArbPluginConst.allowCancelOrderID, "Allow cancel order" }, { ArbPluginConst.allowTypeHospitalityID, "Allow hospitality" },
            { ArbPluginConst.holdBillID, "Hold bill" }, { ArbPluginConst.showAccountBalancesID, "Show account balances" },
            { ArbPluginConst.costPricesMaterialsID, "Show cost prices of materials" }, { ArbPluginConst.costPricesBillID, "Show cost prices in bill" },
            { ArbPluginConst.showWarehouseQuantityPosID, "Show warehouse quantity in pos" }, { ArbPluginConst.showStoresAllID, "Show all stores" },
            { ArbPluginConst.showCostAllID, "Show all cost centers" }, { ArbPluginConst.recordUsageStatusID, "Record usage status" }};
        /// <summary>
        /// Unlike the other tables, these keys are literal strings rather than ArbPluginConst
        /// values; they are still matched case-insensitively against UserPower.KeyName.
        /// </summary>
        private static readonly string[,] keysMaterials = {
            { "priceWholesale", "Wholesale" }, { "priceWholesaleHalf", "Wholesale half" }, { "priceDistributor", "Distributor" },
            { "priceExport", "Export" }, { "priceMafraq", "Mafraq" }, { "priceConsumer", "Consumer" }, { "priceOffer", "Offer" },
            { "priceCostLastPurchase", "Last purchase" }, { "priceCostAveragePurchase", "Average purchase" },
            { "priceCostMiddle", "Middle" }, { "priceCostMaximum", "Maximum" },
            { "priceCostLastDeductionsAdditions", "Last deductions and additions" }, { "priceCostDefault1", "Default cost" }};

        /// <summary>
        /// Every control field is null until InitializeComponent has run, so nothing in loadForm
        /// may run before the constructor finishes.
        /// </summary>
        public frmCardUsers()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // The base load runs first because the steps below use con, which the lookup editors
            // and grid queries need.
            base.loadForm();
            // The type list must be filled before a record is read, or the combo has no row for
            // the stored Type.
            fullType();
            // Each lookup editor loads its choices through the shared connection; their order
            // among themselves does not matter.
            editAccSuppliers.execute(con);
            editAccCustomers.execute(con);
            editStoreAcc.execute(con);
            editDefCardAcc.execute(con);
            editDefBankAcc.execute(con);
            editDefCashAcc.execute(con);
            editStore.execute(con);
            editPrinters.execute(con);
            editBranchDef.execute(con);
            editGroups.execute(con);
            editCostCenter.execute(con);
            // The two price boxes take a flag rather than the connection.
            editBanPrice.execute(false);
            editAlertPrice.execute(false);
            // Builds every grid row once per form load; openQry then only updates the powers of
            // these rows.
            fullGrids();
            // The grids are filled before openQry, so the first row read finds every key it marks.
            openQry(ArbPluginConst.cardUsersID);
        }

        /// <summary>
        /// Type decides in which kind of program the user may log in (see the login check): 0 any,
        /// 1 trade, 2 factory, 3 trade and factory, 4 stopped, 5 administration.
        /// </summary>
        private void fullType()
        {
            // A failure while adding types is logged under its own code and leaves the combo with
            // whatever rows were added.
            try
            {
                editType.addDBRow(0, getLang("General"));
                editType.addDBRow(1, getLang("Trader"));
                editType.addDBRow(2, getLang("Factory"));
                editType.addDBRow(3, getLang("Trader and factory"));
                editType.addDBRow(4, getLang("Stopped"));
                editType.addDBRow(5, getLang("Administration"));
                // A new record starts as type 0, the first row above.
                editType.DefaultValue = 0;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

        /// <summary>
        /// Power grids and their rows: fixed keys, the patterns (keyed by their GUID, as the bills,
        /// bonds and pos menus are), the main menus and the other users.
        /// </summary>
        private ArbDBGrid[] getGrids()
        {
            // The same order is used to reset rows, match stored keys and write UserPower rows; a
            // new power grid must be added here or it is neither loaded nor saved.
            return new ArbDBGrid[] { gridCards, gridPos, gridBills, gridBonds, gridManufacture, gridSubscriptions,
                gridHumanResources, gridReport, gridSetting, gridBasic, gridGeneral, gridUsers, gridMaterials };
        }

        private void fullGrids()
        {
            try
            {
                // Rows are cleared first so a second call rebuilds the grids instead of appending
                // duplicates.
                foreach (ArbDBGrid grid in getGrids())
                {
                    grid.Rows.Clear();
                }
                addRows(gridCards, keysCards);
                // Pos patterns and pos bond patterns share gridPos; their GUIDs become the row
                // keys, so both sets are read and saved together.
                addRows(gridPos, "select GUID, " + ArbDBGlobal.getFieldName() + " as Name from PosPatterns order by Number");
                addRows(gridPos, "select GUID, " + ArbDBGlobal.getFieldName() + " as Name from PosBondsPatterns order by Number");
                // Bill patterns come in Type, then Ord order, so rows of one type stay together.
                addRows(gridBills, "select GUID, " + ArbDBGlobal.getFieldName() + " as Name from BillsPatterns order by Type, Ord");
                addRows(gridBonds, "select GUID, " + ArbDBGlobal.getFieldName() + " as Name from BondsPatterns order by Type, Number");
                addRows(gridManufacture, keysManufacture);
                addRows(gridSubscriptions, keysSubscriptions);
                addRows(gridHumanResources, keysHumanResources);
                addRows(gridReport, keysReport);
                addRows(gridSetting, keysSetting);
                // Empty entries in orderMenu are skipped; for the rest the menu key is also the
                // caption, untranslated.
                for (int i = 0; i < ArbPluginConst.orderMenu.Length; i++)
                {
                    if (!ArbPluginConst.orderMenu[i].Equals(""))
                    {
                        addRow(gridBasic, ArbPluginConst.orderMenu[i], ArbPluginConst.orderMenu[i]);
                    }
                }
                // The human-resources main menu is added after the ordered menus, so it is always
                // the last row of gridBasic.
                addRow(gridBasic, ArbPluginConst.humanResourcesMainID, ArbPluginConst.humanResourcesMainID);
                addRows(gridGeneral, keysGeneral);
                // One row per user, keyed by that user's GUID, so a user's power over each other
                // user is stored like any other key.
                addRows(gridUsers, "select GUID, " + ArbDBGlobal.getFieldName() + " as Name from Users order by Number");
                addRows(gridMaterials, keysMaterials);
            }
            catch (Exception ex)
            {
                // An exception stops the fill where it happened; the grids keep the rows added so
                // far.
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }

        /// <summary>
        /// Walks the first dimension of the key table; a table of 7 rows adds 7 grid rows in order.
        /// </summary>
        private void addRows(ArbDBGrid grid, string[,] keys)
        {
            for (int i = 0; i < keys.GetLength(0); i++)
            {
                addRow(grid, keys[i, 0], getLang(keys[i, 1]));
            }
        }

        /// <summary>
        /// Adds one row per query result; an empty table adds nothing because the cursor is after
        /// the last row at once.
        /// </summary>
        private void addRows(ArbDBGrid grid, string sql)
        {
            ArbDbCursor cursor = con.rawQuery(sql);
            cursor.moveToFirst();
            while (!cursor.isAfterLast())
            {
                // The key is the row GUID as text, which is what qry_OnEventAfterGetRow later
                // compares with UserPower.KeyName.
                addRow(grid, cursor.getGuid("GUID"), cursor.getStr("Name"));
                cursor.moveToNext();
            }
        }

        /// <summary>
        /// Creates a row whose Tag carries its key and powers; all later reads and writes go
        /// through that Tag, not the image cells.
        /// </summary>
        private void addRow(ArbDBGrid grid, string key, string name)
        {
            int row = grid.Rows.Add();
            grid[0, row].Value = name;
            grid.Rows[row].Tag = new RowHistory { KeyName = key };
            // A new row starts with every power at 1, allowed.
            setRow(grid, row, null);
        }

        /// <summary>
        /// Shows the stored power of a row; a key with no stored row is allowed, as ArbDBUser reads it.
        /// </summary>
        private void setRow(ArbDBGrid grid, int row, ArbDbCursor cursor)
        {
            // ParentGUID is refreshed on each call, while the save binds the GUID from the event
            // instead of this field.
            RowHistory history = (RowHistory)grid.Rows[row].Tag;
            history.ParentGUID = qry.GuidValue;
            for (int i = 0; i < fieldsPower.Length; i++)
            {
                // With no cursor every power is 1; with a cursor each of the six columns named in
                // fieldsPower is read by name, so the select list must contain all six.
                setPower(history, i, cursor == null ? 1 : cursor.getInt(fieldsPower[i]));
            }
            // The images are redrawn right away so the row reflects the powers just set.
            showRow(grid, row);
        }

        /// <summary>
        /// Index follows fieldsPower; index 5 and any value outside 0 to 4 fall to NewID.
        /// </summary>
        private static int getPower(RowHistory history, int index)
        {
            switch (index)
            {
                case 0: return history.ViewID;
                case 1: return history.AddID;
                case 2: return history.ModifiedID;
                case 3: return history.DeleteID;
                case 4: return history.BrowseID;
                default: return history.NewID;
            }
        }

        /// <summary>
        /// Mirror of getPower: the same index writes the same field, and out-of-range indexes write
        /// NewID.
        /// </summary>
        private static void setPower(RowHistory history, int index, int value)
        {
            switch (index)
            {
                case 0: history.ViewID = value; break;
                case 1: history.AddID = value; break;
                case 2: history.ModifiedID = value; break;
                case 3: history.DeleteID = value; break;
                case 4: history.BrowseID = value; break;
                default: history.NewID = value; break;
            }
        }

        /// <summary>
        /// Image of a stored power value, with the values ArbDBUser reads: 0 block, 1 allow,
        /// 2 low, 3 medium, 4 high.
        /// </summary>
        private static System.Drawing.Image getImage(int value)
        {
            // Only 0, 2, 3 and 4 have their own image; 1 and any other number such as 7 show the
            // allow image.
            switch (value)
            {
                case 0: return ArbResources.getConfidentialityBlock();
                case 2: return ArbResources.getConfidentialityLow();
                case 3: return ArbResources.getConfidentialityMedium();
                case 4: return ArbResources.getConfidentialityHigh();
                default: return ArbResources.getConfidentialityAllow();
            }
        }

        /// <summary>
        /// Redraws a row from its Tag, so the images never hold state of their own.
        /// </summary>
        private void showRow(ArbDBGrid grid, int row)
        {
            RowHistory history = (RowHistory)grid.Rows[row].Tag;
            // The image columns stand between the name and the notes column.
            for (int col = 1; col < grid.ColumnCount - 1; col++)
            {
                // Column col shows power col - 1: in an eight-column grid columns 1 to 6 show
                // ViewID to NewID; in a three-column grid only column 1 runs and shows ViewID.
                grid[col, row].Value = getImage(getPower(history, col - 1));
            }
        }

        /// <summary>
        /// Switches one power of a row between allow and block.
        /// </summary>
        private void changePower(ArbDBGrid grid, int col, int row)
        {
            // Header cells (row -1), the name column, the notes column and rows without a
            // RowHistory tag are ignored, so a stray click does nothing.
            if (row < 0 || col < 1 || col >= grid.ColumnCount - 1 || !(grid.Rows[row].Tag is RowHistory))
            {
                return;
            }
            RowHistory history = (RowHistory)grid.Rows[row].Tag;
            // The toggle only knows allow and block: 1 becomes 0, while 0, 2, 3 or 4 all become 1,
            // so a low, medium or high level is lost after one toggle.
            setPower(history, col - 1, getPower(history, col - 1) == 1 ? 0 : 1);
            showRow(grid, row);
            // Powers live only in row tags, not in bound fields, so the record must be flagged as
            // changed here for the save to happen.
            qry.setChangeTrue();
        }

        /// <summary>
        /// Works on whichever grid raised the event, so one handler can serve several grids.
        /// </summary>
        private void gridCards_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ArbDBGrid grid = (ArbDBGrid)sender;
                changePower(grid, grid.getColSelect(), grid.getRowSelect());
                // Marking the key handled keeps the grid from also processing the space.
                e.Handled = true;
            }
        }

        private void gridCards_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ArbDBGrid grid = (ArbDBGrid)sender;
            // A click outside any cell gives row and column -1, which changePower rejects.
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            changePower(grid, hit.ColumnIndex, hit.RowIndex);
        }

        private void gridBasic_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header give row -1 and are ignored by changePower.
            changePower(gridBasic, e.ColumnIndex, e.RowIndex);
        }

        private void gridAccounts_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only edits to the account column are resolved into an account; other columns are
                // left as typed.
                if (e.ColumnIndex == 0)
                {
                    gridAccounts.changeColumnAccounts(con, e.RowIndex, e.ColumnIndex);
                }
            }
            catch (Exception ex)
            {
                // A failed account lookup is logged and the edit stays in the cell as it is.
                ArbGlobal.addError("EvdeLio682", ex);
            }
        }

        private void buttonFingerprint_Click(object sender, EventArgs e)
        {
            // Clearing the fingerprint takes effect on save; the button is hidden until a row with
            // a fingerprint is shown again.
            editFingerprint.setText("");
            buttonFingerprint.setVisible(false);
        }

        /// <summary>
        /// Reads the card on the reader into the NFC field as the login compares it: the card UID,
        /// "_" and the card's decrypted data.
        /// </summary>
        private void buttonWriteNFC_Click(object sender, EventArgs e)
        {
            try
            {
                ArbNFCCoder.ArbNfcCard nfcCard = new ArbNFCCoder.ArbNfcCard();
                // No reader context means nothing can be read, so the user is warned and the field
                // is left unchanged.
                nfcCard.SelectDevice();
                if (!nfcCard.establishContext())
                {
                    showWarning("Check your device and please restart again");
                    return;
                }
                string uid = nfcCard.getCardUID();
                // The card data is trimmed before the check; the literal "Error" is the read
                // failure value tested for.
                string card = nfcCard.getCardRead().Trim();
                if (uid.Equals("") || card.Equals("Error"))
                {
                    showWarning("Check your device and please restart again");
                    return;
                }
                // For example UID "A1B2" and decrypted data "X" give "A1B2_X".
                editNFC.setText(uid + "_" + new ArbAES().Decrypt(card));
            }
            catch (Exception ex)
            {
                // A failure while reading or decrypting is logged and the NFC field keeps its
                // previous value.
                ArbGlobal.addError("EvdeLio683", ex);
            }
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The typed password is never shown back; an empty box on save keeps the stored one.
            editPasswordShow.setText("");
            // The confirmation is cleared with it, so an untouched pair is two empty strings that
            // pass the match check below.
            editConfirmPassword.setText("");
            // The button that clears the fingerprint only appears when a fingerprint is stored.
            buttonFingerprint.setVisible(!editFingerprint.getText().Equals(""));
        }

        /// <summary>
        /// Loads the stored powers and additional accounts of the user shown.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                // Every row is first reset to allowed, so powers of the previously shown user
                // never carry over.
                foreach (ArbDBGrid grid in getGrids())
                {
                    for (int row = 0; row < grid.getRowsCount(); row++)
                    {
                        setRow(grid, row, null);
                    }
                }
                string sql = "select KeyName, ViewID, AddID, ModifiedID, DeleteID, BrowseID, NewID from UserPower where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                ArbDbCursor cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    // Each stored row is compared with every row of every grid, ignoring case; a
                    // key present in two grids updates both, and a stored key with no row is
                    // ignored.
                    string key = cursor.getStr("KeyName");
                    foreach (ArbDBGrid grid in getGrids())
                    {
                        for (int row = 0; row < grid.getRowsCount(); row++)
                        {
                            if (((RowHistory)grid.Rows[row].Tag).KeyName.ToUpper().Equals(key.ToUpper()))
                            {
                                setRow(grid, row, cursor);
                            }
                        }
                    }
                    cursor.moveToNext();
                }
                // The extra-accounts list is rebuilt from UserAcc for the user shown.
                gridAccounts.Rows.Clear();
                sql = "select AccountGUID from UserAcc where UserGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    int row = gridAccounts.Rows.Add();
                    // Each stored account GUID is resolved into its display in column 0 of a new
                    // row.
                    gridAccounts.fullColumn(con, "Accounts", true, cursor.getGuid("AccountGUID"), "", row, 0);
                    cursor.moveToNext();
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and the grids keep whatever was loaded up to that point.
                ArbGlobal.addError("EvdeLio684", ex);
            }
        }

        /// <summary>
        /// A typed password must match its confirmation; it is stored encrypted, as the login
        /// compares it. A new user needs a password.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deleting skips the password checks; only the built-in admin user is refused,
            // compared without regard to case.
            if (qryRow.EventQty == EventQty.Delete)
            {
                if (qryRow.GUID.ToUpper().Equals(ArbPluginConst.adminGUID.ToUpper()))
                {
                    showWarning("Record cannot be deleted");
                    uResult = false;
                }
                return;
            }
            string pass = editPasswordShow.getText();
            // Typed and confirmation must be equal; for example "abc" with an empty confirmation
            // fails and the save stops.
            if (!pass.Equals(editConfirmPassword.getText()))
            {
                showWarning("Please make sure the Password");
                uResult = false;
                return;
            }
            // A typed password replaces the stored one in encrypted form; an empty pair keeps the
            // stored value.
            if (!pass.Equals(""))
            {
                editPassword.setText(new ArbAES().Encrypt(pass));
            }
            else if (editPassword.getText().Equals(""))
            {
                // Both empty with no stored password, as for a new or copied user, fails the save.
                showWarning("Please make sure the Password");
                uResult = false;
            }
        }

        /// <summary>
        /// Writes the powers and additional accounts once the user row is saved.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deleted users get their details removed in qry_OnEventAfterTransaction instead.
            if (qryRow.EventQty == EventQty.Delete)
            {
                return;
            }
            try
            {
                // All details are deleted first, then rewritten, so a row removed from a grid or
                // list does not survive the save.
                deleteDetails(qryRow.GUID);
                foreach (ArbDBGrid grid in getGrids())
                {
                    for (int row = 0; row < grid.getRowsCount(); row++)
                    {
                        RowHistory history = (RowHistory)grid.Rows[row].Tag;
                        // One UserPower row is written for every grid row, including rows that are
                        // fully allowed.
                        ArbDbStatement stmt = con.compileStatement("insert into UserPower (ParentGUID, KeyName, ViewID, AddID, ModifiedID, DeleteID, BrowseID, NewID)" +
                            " values (@ParentGUID, @KeyName, @ViewID, @AddID, @ModifiedID, @DeleteID, @BrowseID, @NewID)");
                        stmt.bindGuid("@ParentGUID", qryRow.GUID);
                        stmt.bindStr("@KeyName", history.KeyName);
                        for (int i = 0; i < fieldsPower.Length; i++)
                        {
                            // Parameter names are built from fieldsPower, so each name there must
                            // match a placeholder in the insert.
                            stmt.bindInt("@" + fieldsPower[i], getPower(history, i));
                        }
                        stmt.executeInsert();
                    }
                }
                for (int row = 0; row < gridAccounts.getRowsCount(); row++)
                {
                    string accGUID = gridAccounts.getDBCellGuid(0, row);
                    // Empty list rows hold the null GUID and are skipped.
                    if (!accGUID.Equals(ArbGlobal.nullGUID))
                    {
                        ArbDbStatement stmt = con.compileStatement("insert into UserAcc (UserGUID, AccountGUID) values (@UserGUID, @AccountGUID)");
                        stmt.bindGuid("@UserGUID", qryRow.GUID);
                        stmt.bindGuid("@AccountGUID", accGUID);
                        stmt.executeInsert();
                    }
                }
                // Called only after every power and account row of this user has been written.
                ArbDBUser.updateSyncUsers(con);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio685", ex);
                // Any failure while writing details is logged and fails the save.
                uResult = false;
            }
        }

        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                // A deleted user's powers and extra accounts are removed after the delete
                // transaction.
                deleteDetails(qryRow.GUID);
            }
        }

        /// <summary>
        /// Removes every UserPower and UserAcc row of one user; both the rewrite on save and the
        /// delete use it.
        /// </summary>
        private void deleteDetails(string userGUID)
        {
            con.execSQL("delete from UserPower where ParentGUID = " + ArbDBConvert.quotedGuid(userGUID));
            con.execSQL("delete from UserAcc where UserGUID = " + ArbDBConvert.quotedGuid(userGUID));
        }

        /// <summary>
        /// A copied user keeps the powers shown but gets no password or fingerprint of the source.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // The cleared password forces a new one to be typed before
            // qry_OnEventBeforeCheckFields lets the copy be saved.
            editPassword.setText("");
            editFingerprint.setText("");
            editNFC.setText("");
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Holds one row's history; strings start null and record numbers zero until set.
        /// </summary>
        private class RowHistory
        {
            /// <summary>
            /// Set by setRow from the record shown.
            /// </summary>
            public String ParentGUID;
            /// <summary>
            /// Key used for matching and saving; it is never null once addRow has created the row.
            /// </summary>
            public String KeyName;
            /// <summary>
            /// The six power fields follow the order in fieldsPower; getPower and setPower map
            /// index to field.
            /// </summary>
            public int ViewID;
            public int AddID;
            public int ModifiedID;
            public int DeleteID;
            public int BrowseID;
            public int NewID;
        }
    }
}
