namespace TorveTix {
    partial class frmDeveloper2 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabDownload = new System.Windows.Forms.TabControl();
            this.tabChartAccounting = new SolveRix.ArbTabPage();
            this.editAccountDeficitPOS = new DorleVel.AccountsEdit();
            this.editAccountSurplusPOS = new DorleVel.AccountsEdit();
            this.editReturnSalesChartAccounting = new DorleVel.AccountsEdit();
            this.editTransferSalesExpensesChartAccounting = new DorleVel.AccountsEdit();
            this.editTransferPurchasesExpensesChartAccounting = new DorleVel.AccountsEdit();
            this.editPayoffPurchasesChartAccounting = new DorleVel.AccountsEdit();
            this.editCustomersChartAccounting = new DorleVel.AccountsEdit();
            this.editTaxChartAccounting = new DorleVel.AccountsEdit();
            this.editRebateChartAccounting = new DorleVel.AccountsEdit();
            this.editAcquiredDecisivenessChartAccounting = new DorleVel.AccountsEdit();
            this.editBankChartAccounting = new DorleVel.AccountsEdit();
            this.editBoxChartAccounting = new DorleVel.AccountsEdit();
            this.editSuppliersChartAccounting = new DorleVel.AccountsEdit();
            this.editEmployeesChartAccounting = new DorleVel.AccountsEdit();
            this.editAccountExpenses = new DorleVel.AccountsEdit();
            this.editLastMerchandiseReadyTermStockChartAccounting = new DorleVel.AccountsEdit();
            this.editLastTimeGoodsChartAccounting = new DorleVel.AccountsEdit();
            this.editMerchandiseFirstTermChartAccounting = new DorleVel.AccountsEdit();
            this.editPurchasesChartAccounting = new DorleVel.AccountsEdit();
            this.editSalesChartAccounting = new DorleVel.AccountsEdit();
            this.editCashCustomerChartAccounting = new DorleVel.AccountsEdit();
            this.editCashSupplierChartAccountingChartAccounting = new DorleVel.AccountsEdit();
            this.editAccountRevenue = new DorleVel.AccountsEdit();
            this.editDefCostAccGUID = new DorleVel.AccountsEdit();
            this.arbButton1 = new SolveRix.ArbButton();
            this.buttonWithoutPowers = new SolveRix.ArbButton();
            this.editSQLChartAccounting = new SolveRix.ArbTextBox();
            this.buttonCheckTablesChartAccounting = new SolveRix.ArbButton();
            this.buttonGetTablesChartAccounting = new SolveRix.ArbButton();
            this.buttonExportChartAccounting = new SolveRix.ArbButton();
            this.buttonSaveChartAccounting = new SolveRix.ArbButton();
            this.tabGeneral = new SolveRix.ArbTabPage();
            this.butDownloadSQLServer2022_64 = new SolveRix.ArbButton();
            this.butDownloadCenter = new SolveRix.ArbButton();
            this.buttonKey = new SolveRix.ArbButton();
            this.arbGroupBox19 = new SolveRix.ArbGroupBox();
            this.checkCheckBeforeSavingBill = new QuasaLin.ArbDBCheckBox();
            this.checkDeveloperApp = new QuasaLin.ArbDBCheckBox();
            this.checkDeveloperMes = new QuasaLin.ArbDBCheckBox();
            this.tabRefresh = new SolveRix.ArbTabPage();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.editPrintTable = new QuasaLin.ArbDBComboBox();
            this.buttonCreateViewPrint = new SolveRix.ArbButton();
            this.buttonReloadView = new SolveRix.ArbButton();
            this.buttonChangeLang = new SolveRix.ArbButton();
            this.buttonMessagePrinter = new SolveRix.ArbButton();
            this.buttonTestDesktop = new SolveRix.ArbButton();
            this.editNamePrinter = new SolveRix.ArbTextBox();
            this.editCountPrinter = new SolveRix.ArbTextBox();
            this.buttonTestPrinter = new SolveRix.ArbButton();
            this.buttonRefreshReport = new SolveRix.ArbButton();
            this.tabTest = new SolveRix.ArbTabPage();
            this.editPrinterTest = new DorleVel.PrintersEdit();
            this.buttonNFC = new SolveRix.ArbButton();
            this.buttonPrintDesignTest = new SolveRix.ArbButton();
            this.buttonPrinterTested = new SolveRix.ArbButton();
            this.editTest = new SolveRix.ArbTextBox();
            this.buttonTest = new SolveRix.ArbButton();
            this.editTestMes = new SolveRix.ArbTextBox();
            this.tabAndroid = new System.Windows.Forms.TabPage();
            this.butRefreshReportAndroid = new SolveRix.ArbButton();
            this.editFileReportIni = new SolveRix.ArbTextBox();
            this.editRestReport = new SolveRix.ArbTextBox();
            this.butCopyFile = new SolveRix.ArbButton();
            this.editFileReport = new SolveRix.ArbTextBox();
            this.tabDownload.SuspendLayout();
            this.tabChartAccounting.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.arbGroupBox19.SuspendLayout();
            this.tabRefresh.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.tabTest.SuspendLayout();
            this.tabAndroid.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDownload
            // 
            this.tabDownload.Controls.Add(this.tabChartAccounting);
            this.tabDownload.Controls.Add(this.tabGeneral);
            this.tabDownload.Controls.Add(this.tabRefresh);
            this.tabDownload.Controls.Add(this.tabTest);
            this.tabDownload.Controls.Add(this.tabAndroid);
            this.tabDownload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDownload.Location = new System.Drawing.Point(0, 0);
            this.tabDownload.Name = "tabDownload";
            this.tabDownload.SelectedIndex = 0;
            this.tabDownload.Size = new System.Drawing.Size(999, 517);
            this.tabDownload.TabIndex = 0;
            // 
            // tabChartAccounting
            // 
            this.tabChartAccounting.Controls.Add(this.editAccountDeficitPOS);
            this.tabChartAccounting.Controls.Add(this.editAccountSurplusPOS);
            this.tabChartAccounting.Controls.Add(this.editReturnSalesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editTransferSalesExpensesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editTransferPurchasesExpensesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editPayoffPurchasesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editCustomersChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editTaxChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editRebateChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editAcquiredDecisivenessChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editBankChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editBoxChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editSuppliersChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editEmployeesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editAccountExpenses);
            this.tabChartAccounting.Controls.Add(this.editLastMerchandiseReadyTermStockChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editLastTimeGoodsChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editMerchandiseFirstTermChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editPurchasesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editSalesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editCashCustomerChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editCashSupplierChartAccountingChartAccounting);
            this.tabChartAccounting.Controls.Add(this.editAccountRevenue);
            this.tabChartAccounting.Controls.Add(this.editDefCostAccGUID);
            this.tabChartAccounting.Controls.Add(this.arbButton1);
            this.tabChartAccounting.Controls.Add(this.buttonWithoutPowers);
            this.tabChartAccounting.Controls.Add(this.editSQLChartAccounting);
            this.tabChartAccounting.Controls.Add(this.buttonCheckTablesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.buttonGetTablesChartAccounting);
            this.tabChartAccounting.Controls.Add(this.buttonExportChartAccounting);
            this.tabChartAccounting.Controls.Add(this.buttonSaveChartAccounting);
            this.tabChartAccounting.Location = new System.Drawing.Point(4, 22);
            this.tabChartAccounting.Name = "tabChartAccounting";
            this.tabChartAccounting.Padding = new System.Windows.Forms.Padding(3);
            this.tabChartAccounting.Size = new System.Drawing.Size(991, 491);
            this.tabChartAccounting.TabIndex = 0;
            this.tabChartAccounting.Text = "Chart of Accounts";
            this.tabChartAccounting.UseVisualStyleBackColor = true;
            // 
            // editAccountDeficitPOS
            // 
            this.editAccountDeficitPOS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountDeficitPOS.FieldCode = "Code";
            this.editAccountDeficitPOS.FieldData = "DefTaxAccGUID";
            this.editAccountDeficitPOS.FieldGUID = "GUID";
            this.editAccountDeficitPOS.FieldLatinName = "LatinName";
            this.editAccountDeficitPOS.FieldName = "Name";
            this.editAccountDeficitPOS.FieldNumber = "Number";
            this.editAccountDeficitPOS.IsLabel = true;
            this.editAccountDeficitPOS.IsMenuAcc = true;
            this.editAccountDeficitPOS.IsSaveDefault = true;
            this.editAccountDeficitPOS.Location = new System.Drawing.Point(586, 41);
            this.editAccountDeficitPOS.MaxLength = 255;
            this.editAccountDeficitPOS.Name = "editAccountDeficitPOS";
            this.editAccountDeficitPOS.Size = new System.Drawing.Size(175, 20);
            this.editAccountDeficitPOS.TabIndex = 171;
            this.editAccountDeficitPOS.TableName = "Accounts";
            this.editAccountDeficitPOS.TitleLabel = "Deficit";
            this.editAccountDeficitPOS.Where = " IsView = 1 ";
            // 
            // editAccountSurplusPOS
            // 
            this.editAccountSurplusPOS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountSurplusPOS.FieldCode = "Code";
            this.editAccountSurplusPOS.FieldData = "DefTaxAccGUID";
            this.editAccountSurplusPOS.FieldGUID = "GUID";
            this.editAccountSurplusPOS.FieldLatinName = "LatinName";
            this.editAccountSurplusPOS.FieldName = "Name";
            this.editAccountSurplusPOS.FieldNumber = "Number";
            this.editAccountSurplusPOS.IsLabel = true;
            this.editAccountSurplusPOS.IsMenuAcc = true;
            this.editAccountSurplusPOS.IsSaveDefault = true;
            this.editAccountSurplusPOS.Location = new System.Drawing.Point(586, 89);
            this.editAccountSurplusPOS.MaxLength = 255;
            this.editAccountSurplusPOS.Name = "editAccountSurplusPOS";
            this.editAccountSurplusPOS.Size = new System.Drawing.Size(175, 20);
            this.editAccountSurplusPOS.TabIndex = 172;
            this.editAccountSurplusPOS.TableName = "Accounts";
            this.editAccountSurplusPOS.TitleLabel = "Surplus";
            this.editAccountSurplusPOS.Where = " IsView = 1 ";
            // 
            // editReturnSalesChartAccounting
            // 
            this.editReturnSalesChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editReturnSalesChartAccounting.FieldCode = "Code";
            this.editReturnSalesChartAccounting.FieldData = "DefTaxAccGUID";
            this.editReturnSalesChartAccounting.FieldGUID = "GUID";
            this.editReturnSalesChartAccounting.FieldLatinName = "LatinName";
            this.editReturnSalesChartAccounting.FieldName = "Name";
            this.editReturnSalesChartAccounting.FieldNumber = "Number";
            this.editReturnSalesChartAccounting.IsLabel = true;
            this.editReturnSalesChartAccounting.IsMenuAcc = true;
            this.editReturnSalesChartAccounting.IsSaveDefault = true;
            this.editReturnSalesChartAccounting.Location = new System.Drawing.Point(395, 189);
            this.editReturnSalesChartAccounting.MaxLength = 255;
            this.editReturnSalesChartAccounting.Name = "editReturnSalesChartAccounting";
            this.editReturnSalesChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editReturnSalesChartAccounting.TabIndex = 124;
            this.editReturnSalesChartAccounting.TableName = "Accounts";
            this.editReturnSalesChartAccounting.TitleLabel = "Return on sales";
            this.editReturnSalesChartAccounting.Where = " IsView = 1 ";
            // 
            // editTransferSalesExpensesChartAccounting
            // 
            this.editTransferSalesExpensesChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTransferSalesExpensesChartAccounting.FieldCode = "Code";
            this.editTransferSalesExpensesChartAccounting.FieldData = "DefTaxAccGUID";
            this.editTransferSalesExpensesChartAccounting.FieldGUID = "GUID";
            this.editTransferSalesExpensesChartAccounting.FieldLatinName = "LatinName";
            this.editTransferSalesExpensesChartAccounting.FieldName = "Name";
            this.editTransferSalesExpensesChartAccounting.FieldNumber = "Number";
            this.editTransferSalesExpensesChartAccounting.IsLabel = true;
            this.editTransferSalesExpensesChartAccounting.IsMenuAcc = true;
            this.editTransferSalesExpensesChartAccounting.IsSaveDefault = true;
            this.editTransferSalesExpensesChartAccounting.Location = new System.Drawing.Point(395, 139);
            this.editTransferSalesExpensesChartAccounting.MaxLength = 255;
            this.editTransferSalesExpensesChartAccounting.Name = "editTransferSalesExpensesChartAccounting";
            this.editTransferSalesExpensesChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editTransferSalesExpensesChartAccounting.TabIndex = 122;
            this.editTransferSalesExpensesChartAccounting.TableName = "Accounts";
            this.editTransferSalesExpensesChartAccounting.TitleLabel = "Transfer sales expenses";
            this.editTransferSalesExpensesChartAccounting.Where = " IsView = 1 ";
            // 
            // editTransferPurchasesExpensesChartAccounting
            // 
            this.editTransferPurchasesExpensesChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTransferPurchasesExpensesChartAccounting.FieldCode = "Code";
            this.editTransferPurchasesExpensesChartAccounting.FieldData = "DefTaxAccGUID";
            this.editTransferPurchasesExpensesChartAccounting.FieldGUID = "GUID";
            this.editTransferPurchasesExpensesChartAccounting.FieldLatinName = "LatinName";
            this.editTransferPurchasesExpensesChartAccounting.FieldName = "Name";
            this.editTransferPurchasesExpensesChartAccounting.FieldNumber = "Number";
            this.editTransferPurchasesExpensesChartAccounting.IsLabel = true;
            this.editTransferPurchasesExpensesChartAccounting.IsMenuAcc = true;
            this.editTransferPurchasesExpensesChartAccounting.IsSaveDefault = true;
            this.editTransferPurchasesExpensesChartAccounting.Location = new System.Drawing.Point(205, 139);
            this.editTransferPurchasesExpensesChartAccounting.MaxLength = 255;
            this.editTransferPurchasesExpensesChartAccounting.Name = "editTransferPurchasesExpensesChartAccounting";
            this.editTransferPurchasesExpensesChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editTransferPurchasesExpensesChartAccounting.TabIndex = 119;
            this.editTransferPurchasesExpensesChartAccounting.TableName = "Accounts";
            this.editTransferPurchasesExpensesChartAccounting.TitleLabel = "Transfer purchases expenses";
            this.editTransferPurchasesExpensesChartAccounting.Where = " IsView = 1 ";
            // 
            // editPayoffPurchasesChartAccounting
            // 
            this.editPayoffPurchasesChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayoffPurchasesChartAccounting.FieldCode = "Code";
            this.editPayoffPurchasesChartAccounting.FieldData = "DefTaxAccGUID";
            this.editPayoffPurchasesChartAccounting.FieldGUID = "GUID";
            this.editPayoffPurchasesChartAccounting.FieldLatinName = "LatinName";
            this.editPayoffPurchasesChartAccounting.FieldName = "Name";
            this.editPayoffPurchasesChartAccounting.FieldNumber = "Number";
            this.editPayoffPurchasesChartAccounting.IsLabel = true;
            this.editPayoffPurchasesChartAccounting.IsMenuAcc = true;
            this.editPayoffPurchasesChartAccounting.IsSaveDefault = true;
            this.editPayoffPurchasesChartAccounting.Location = new System.Drawing.Point(205, 189);
            this.editPayoffPurchasesChartAccounting.MaxLength = 255;
            this.editPayoffPurchasesChartAccounting.Name = "editPayoffPurchasesChartAccounting";
            this.editPayoffPurchasesChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editPayoffPurchasesChartAccounting.TabIndex = 123;
            this.editPayoffPurchasesChartAccounting.TableName = "Accounts";
            this.editPayoffPurchasesChartAccounting.TitleLabel = "Payoff purchases";
            this.editPayoffPurchasesChartAccounting.Where = " IsView = 1 ";
            // 
            // editCustomersChartAccounting
            // 
            this.editCustomersChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomersChartAccounting.FieldCode = "Code";
            this.editCustomersChartAccounting.FieldData = "DefTaxAccGUID";
            this.editCustomersChartAccounting.FieldGUID = "GUID";
            this.editCustomersChartAccounting.FieldLatinName = "LatinName";
            this.editCustomersChartAccounting.FieldName = "Name";
            this.editCustomersChartAccounting.FieldNumber = "Number";
            this.editCustomersChartAccounting.IsLabel = true;
            this.editCustomersChartAccounting.IsMenuAcc = true;
            this.editCustomersChartAccounting.IsSaveDefault = true;
            this.editCustomersChartAccounting.Location = new System.Drawing.Point(19, 189);
            this.editCustomersChartAccounting.MaxLength = 255;
            this.editCustomersChartAccounting.Name = "editCustomersChartAccounting";
            this.editCustomersChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editCustomersChartAccounting.TabIndex = 125;
            this.editCustomersChartAccounting.TableName = "Accounts";
            this.editCustomersChartAccounting.TitleLabel = "Customers";
            this.editCustomersChartAccounting.Where = " IsView = 1 ";
            // 
            // editTaxChartAccounting
            // 
            this.editTaxChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTaxChartAccounting.FieldCode = "Code";
            this.editTaxChartAccounting.FieldData = "DefTaxAccGUID";
            this.editTaxChartAccounting.FieldGUID = "GUID";
            this.editTaxChartAccounting.FieldLatinName = "LatinName";
            this.editTaxChartAccounting.FieldName = "Name";
            this.editTaxChartAccounting.FieldNumber = "Number";
            this.editTaxChartAccounting.IsLabel = true;
            this.editTaxChartAccounting.IsMenuAcc = true;
            this.editTaxChartAccounting.IsSaveDefault = true;
            this.editTaxChartAccounting.Location = new System.Drawing.Point(19, 140);
            this.editTaxChartAccounting.MaxLength = 255;
            this.editTaxChartAccounting.Name = "editTaxChartAccounting";
            this.editTaxChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editTaxChartAccounting.TabIndex = 116;
            this.editTaxChartAccounting.TableName = "Accounts";
            this.editTaxChartAccounting.TitleLabel = "Tax account";
            this.editTaxChartAccounting.Where = " IsView = 1 ";
            // 
            // editRebateChartAccounting
            // 
            this.editRebateChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editRebateChartAccounting.FieldCode = "Code";
            this.editRebateChartAccounting.FieldData = "DefTaxAccGUID";
            this.editRebateChartAccounting.FieldGUID = "GUID";
            this.editRebateChartAccounting.FieldLatinName = "LatinName";
            this.editRebateChartAccounting.FieldName = "Name";
            this.editRebateChartAccounting.FieldNumber = "Number";
            this.editRebateChartAccounting.IsLabel = true;
            this.editRebateChartAccounting.IsMenuAcc = true;
            this.editRebateChartAccounting.IsSaveDefault = true;
            this.editRebateChartAccounting.Location = new System.Drawing.Point(395, 90);
            this.editRebateChartAccounting.MaxLength = 255;
            this.editRebateChartAccounting.Name = "editRebateChartAccounting";
            this.editRebateChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editRebateChartAccounting.TabIndex = 121;
            this.editRebateChartAccounting.TableName = "Accounts";
            this.editRebateChartAccounting.TitleLabel = "Rebate";
            this.editRebateChartAccounting.Where = " IsView = 1 ";
            // 
            // editAcquiredDecisivenessChartAccounting
            // 
            this.editAcquiredDecisivenessChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAcquiredDecisivenessChartAccounting.FieldCode = "Code";
            this.editAcquiredDecisivenessChartAccounting.FieldData = "DefTaxAccGUID";
            this.editAcquiredDecisivenessChartAccounting.FieldGUID = "GUID";
            this.editAcquiredDecisivenessChartAccounting.FieldLatinName = "LatinName";
            this.editAcquiredDecisivenessChartAccounting.FieldName = "Name";
            this.editAcquiredDecisivenessChartAccounting.FieldNumber = "Number";
            this.editAcquiredDecisivenessChartAccounting.IsLabel = true;
            this.editAcquiredDecisivenessChartAccounting.IsMenuAcc = true;
            this.editAcquiredDecisivenessChartAccounting.IsSaveDefault = true;
            this.editAcquiredDecisivenessChartAccounting.Location = new System.Drawing.Point(205, 90);
            this.editAcquiredDecisivenessChartAccounting.MaxLength = 255;
            this.editAcquiredDecisivenessChartAccounting.Name = "editAcquiredDecisivenessChartAccounting";
            this.editAcquiredDecisivenessChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editAcquiredDecisivenessChartAccounting.TabIndex = 118;
            this.editAcquiredDecisivenessChartAccounting.TableName = "Accounts";
            this.editAcquiredDecisivenessChartAccounting.TitleLabel = "Acquired decisiveness";
            this.editAcquiredDecisivenessChartAccounting.Where = " IsView = 1 ";
            // 
            // editBankChartAccounting
            // 
            this.editBankChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBankChartAccounting.BackColor = System.Drawing.Color.Azure;
            this.editBankChartAccounting.FieldCode = "Code";
            this.editBankChartAccounting.FieldData = "CustAccGUID";
            this.editBankChartAccounting.FieldGUID = "GUID";
            this.editBankChartAccounting.FieldLatinName = "LatinName";
            this.editBankChartAccounting.FieldName = "Name";
            this.editBankChartAccounting.FieldNumber = "Number";
            this.editBankChartAccounting.IsLabel = true;
            this.editBankChartAccounting.IsMenuAcc = true;
            this.editBankChartAccounting.Location = new System.Drawing.Point(19, 90);
            this.editBankChartAccounting.MaxLength = 255;
            this.editBankChartAccounting.Name = "editBankChartAccounting";
            this.editBankChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editBankChartAccounting.TabIndex = 114;
            this.editBankChartAccounting.TableName = "Accounts";
            this.editBankChartAccounting.TitleLabel = "Bank account";
            this.editBankChartAccounting.Where = " IsView = 1 ";
            // 
            // editBoxChartAccounting
            // 
            this.editBoxChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBoxChartAccounting.BackColor = System.Drawing.Color.White;
            this.editBoxChartAccounting.FieldCode = "Code";
            this.editBoxChartAccounting.FieldData = "CustAccGUID";
            this.editBoxChartAccounting.FieldGUID = "GUID";
            this.editBoxChartAccounting.FieldLatinName = "LatinName";
            this.editBoxChartAccounting.FieldName = "Name";
            this.editBoxChartAccounting.FieldNumber = "Number";
            this.editBoxChartAccounting.IsLabel = true;
            this.editBoxChartAccounting.IsMenuAcc = true;
            this.editBoxChartAccounting.Location = new System.Drawing.Point(19, 41);
            this.editBoxChartAccounting.MaxLength = 255;
            this.editBoxChartAccounting.Name = "editBoxChartAccounting";
            this.editBoxChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editBoxChartAccounting.TabIndex = 113;
            this.editBoxChartAccounting.TableName = "Accounts";
            this.editBoxChartAccounting.TitleLabel = "Cash account";
            this.editBoxChartAccounting.Where = " IsView = 1 ";
            // 
            // editSuppliersChartAccounting
            // 
            this.editSuppliersChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSuppliersChartAccounting.FieldCode = "Code";
            this.editSuppliersChartAccounting.FieldData = "DefTaxAccGUID";
            this.editSuppliersChartAccounting.FieldGUID = "GUID";
            this.editSuppliersChartAccounting.FieldLatinName = "LatinName";
            this.editSuppliersChartAccounting.FieldName = "Name";
            this.editSuppliersChartAccounting.FieldNumber = "Number";
            this.editSuppliersChartAccounting.IsLabel = true;
            this.editSuppliersChartAccounting.IsMenuAcc = true;
            this.editSuppliersChartAccounting.IsSaveDefault = true;
            this.editSuppliersChartAccounting.Location = new System.Drawing.Point(19, 237);
            this.editSuppliersChartAccounting.MaxLength = 255;
            this.editSuppliersChartAccounting.Name = "editSuppliersChartAccounting";
            this.editSuppliersChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editSuppliersChartAccounting.TabIndex = 126;
            this.editSuppliersChartAccounting.TableName = "Accounts";
            this.editSuppliersChartAccounting.TitleLabel = "Suppliers";
            this.editSuppliersChartAccounting.Where = " IsView = 1 ";
            // 
            // editEmployeesChartAccounting
            // 
            this.editEmployeesChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEmployeesChartAccounting.FieldCode = "Code";
            this.editEmployeesChartAccounting.FieldData = "DefTaxAccGUID";
            this.editEmployeesChartAccounting.FieldGUID = "GUID";
            this.editEmployeesChartAccounting.FieldLatinName = "LatinName";
            this.editEmployeesChartAccounting.FieldName = "Name";
            this.editEmployeesChartAccounting.FieldNumber = "Number";
            this.editEmployeesChartAccounting.IsLabel = true;
            this.editEmployeesChartAccounting.IsMenuAcc = true;
            this.editEmployeesChartAccounting.IsSaveDefault = true;
            this.editEmployeesChartAccounting.Location = new System.Drawing.Point(19, 283);
            this.editEmployeesChartAccounting.MaxLength = 255;
            this.editEmployeesChartAccounting.Name = "editEmployeesChartAccounting";
            this.editEmployeesChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editEmployeesChartAccounting.TabIndex = 127;
            this.editEmployeesChartAccounting.TableName = "Accounts";
            this.editEmployeesChartAccounting.TitleLabel = "Employees";
            this.editEmployeesChartAccounting.Where = " IsView = 1 ";
            // 
            // editAccountExpenses
            // 
            this.editAccountExpenses.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountExpenses.FieldCode = "Code";
            this.editAccountExpenses.FieldData = "CustAccGUID";
            this.editAccountExpenses.FieldGUID = "GUID";
            this.editAccountExpenses.FieldLatinName = "LatinName";
            this.editAccountExpenses.FieldName = "Name";
            this.editAccountExpenses.FieldNumber = "Number";
            this.editAccountExpenses.IsLabel = true;
            this.editAccountExpenses.IsMenuAcc = true;
            this.editAccountExpenses.Location = new System.Drawing.Point(19, 328);
            this.editAccountExpenses.MaxLength = 255;
            this.editAccountExpenses.Name = "editAccountExpenses";
            this.editAccountExpenses.Size = new System.Drawing.Size(175, 20);
            this.editAccountExpenses.TabIndex = 138;
            this.editAccountExpenses.TableName = "Accounts";
            this.editAccountExpenses.TitleLabel = "Expenses Account";
            this.editAccountExpenses.Where = " IsView = 1 ";
            // 
            // editLastMerchandiseReadyTermStockChartAccounting
            // 
            this.editLastMerchandiseReadyTermStockChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editLastMerchandiseReadyTermStockChartAccounting.FieldCode = "Code";
            this.editLastMerchandiseReadyTermStockChartAccounting.FieldData = "DefTaxAccGUID";
            this.editLastMerchandiseReadyTermStockChartAccounting.FieldGUID = "GUID";
            this.editLastMerchandiseReadyTermStockChartAccounting.FieldLatinName = "LatinName";
            this.editLastMerchandiseReadyTermStockChartAccounting.FieldName = "Name";
            this.editLastMerchandiseReadyTermStockChartAccounting.FieldNumber = "Number";
            this.editLastMerchandiseReadyTermStockChartAccounting.IsLabel = true;
            this.editLastMerchandiseReadyTermStockChartAccounting.IsMenuAcc = true;
            this.editLastMerchandiseReadyTermStockChartAccounting.IsSaveDefault = true;
            this.editLastMerchandiseReadyTermStockChartAccounting.Location = new System.Drawing.Point(205, 328);
            this.editLastMerchandiseReadyTermStockChartAccounting.MaxLength = 255;
            this.editLastMerchandiseReadyTermStockChartAccounting.Name = "editLastMerchandiseReadyTermStockChartAccounting";
            this.editLastMerchandiseReadyTermStockChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editLastMerchandiseReadyTermStockChartAccounting.TabIndex = 130;
            this.editLastMerchandiseReadyTermStockChartAccounting.TableName = "Accounts";
            this.editLastMerchandiseReadyTermStockChartAccounting.TitleLabel = "Last merchandise ready-term stock";
            this.editLastMerchandiseReadyTermStockChartAccounting.Where = " IsView = 1 ";
            // 
            // editLastTimeGoodsChartAccounting
            // 
            this.editLastTimeGoodsChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editLastTimeGoodsChartAccounting.FieldCode = "Code";
            this.editLastTimeGoodsChartAccounting.FieldData = "DefTaxAccGUID";
            this.editLastTimeGoodsChartAccounting.FieldGUID = "GUID";
            this.editLastTimeGoodsChartAccounting.FieldLatinName = "LatinName";
            this.editLastTimeGoodsChartAccounting.FieldName = "Name";
            this.editLastTimeGoodsChartAccounting.FieldNumber = "Number";
            this.editLastTimeGoodsChartAccounting.IsLabel = true;
            this.editLastTimeGoodsChartAccounting.IsMenuAcc = true;
            this.editLastTimeGoodsChartAccounting.IsSaveDefault = true;
            this.editLastTimeGoodsChartAccounting.Location = new System.Drawing.Point(205, 282);
            this.editLastTimeGoodsChartAccounting.MaxLength = 255;
            this.editLastTimeGoodsChartAccounting.Name = "editLastTimeGoodsChartAccounting";
            this.editLastTimeGoodsChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editLastTimeGoodsChartAccounting.TabIndex = 129;
            this.editLastTimeGoodsChartAccounting.TableName = "Accounts";
            this.editLastTimeGoodsChartAccounting.TitleLabel = "Last time goods";
            this.editLastTimeGoodsChartAccounting.Where = " IsView = 1 ";
            // 
            // editMerchandiseFirstTermChartAccounting
            // 
            this.editMerchandiseFirstTermChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMerchandiseFirstTermChartAccounting.FieldCode = "Code";
            this.editMerchandiseFirstTermChartAccounting.FieldData = "DefTaxAccGUID";
            this.editMerchandiseFirstTermChartAccounting.FieldGUID = "GUID";
            this.editMerchandiseFirstTermChartAccounting.FieldLatinName = "LatinName";
            this.editMerchandiseFirstTermChartAccounting.FieldName = "Name";
            this.editMerchandiseFirstTermChartAccounting.FieldNumber = "Number";
            this.editMerchandiseFirstTermChartAccounting.IsLabel = true;
            this.editMerchandiseFirstTermChartAccounting.IsMenuAcc = true;
            this.editMerchandiseFirstTermChartAccounting.IsSaveDefault = true;
            this.editMerchandiseFirstTermChartAccounting.Location = new System.Drawing.Point(205, 236);
            this.editMerchandiseFirstTermChartAccounting.MaxLength = 255;
            this.editMerchandiseFirstTermChartAccounting.Name = "editMerchandiseFirstTermChartAccounting";
            this.editMerchandiseFirstTermChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editMerchandiseFirstTermChartAccounting.TabIndex = 128;
            this.editMerchandiseFirstTermChartAccounting.TableName = "Accounts";
            this.editMerchandiseFirstTermChartAccounting.TitleLabel = "Merchandise first term";
            this.editMerchandiseFirstTermChartAccounting.Where = " IsView = 1 ";
            // 
            // editPurchasesChartAccounting
            // 
            this.editPurchasesChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPurchasesChartAccounting.FieldCode = "Code";
            this.editPurchasesChartAccounting.FieldData = "DefTaxAccGUID";
            this.editPurchasesChartAccounting.FieldGUID = "GUID";
            this.editPurchasesChartAccounting.FieldLatinName = "LatinName";
            this.editPurchasesChartAccounting.FieldName = "Name";
            this.editPurchasesChartAccounting.FieldNumber = "Number";
            this.editPurchasesChartAccounting.IsLabel = true;
            this.editPurchasesChartAccounting.IsMenuAcc = true;
            this.editPurchasesChartAccounting.IsSaveDefault = true;
            this.editPurchasesChartAccounting.Location = new System.Drawing.Point(205, 42);
            this.editPurchasesChartAccounting.MaxLength = 255;
            this.editPurchasesChartAccounting.Name = "editPurchasesChartAccounting";
            this.editPurchasesChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editPurchasesChartAccounting.TabIndex = 117;
            this.editPurchasesChartAccounting.TableName = "Accounts";
            this.editPurchasesChartAccounting.TitleLabel = "Purchases";
            this.editPurchasesChartAccounting.Where = " IsView = 1 ";
            // 
            // editSalesChartAccounting
            // 
            this.editSalesChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSalesChartAccounting.FieldCode = "Code";
            this.editSalesChartAccounting.FieldData = "DefTaxAccGUID";
            this.editSalesChartAccounting.FieldGUID = "GUID";
            this.editSalesChartAccounting.FieldLatinName = "LatinName";
            this.editSalesChartAccounting.FieldName = "Name";
            this.editSalesChartAccounting.FieldNumber = "Number";
            this.editSalesChartAccounting.IsLabel = true;
            this.editSalesChartAccounting.IsMenuAcc = true;
            this.editSalesChartAccounting.IsSaveDefault = true;
            this.editSalesChartAccounting.Location = new System.Drawing.Point(395, 42);
            this.editSalesChartAccounting.MaxLength = 255;
            this.editSalesChartAccounting.Name = "editSalesChartAccounting";
            this.editSalesChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editSalesChartAccounting.TabIndex = 120;
            this.editSalesChartAccounting.TableName = "Accounts";
            this.editSalesChartAccounting.TitleLabel = "Sales";
            this.editSalesChartAccounting.Where = " IsView = 1 ";
            // 
            // editCashCustomerChartAccounting
            // 
            this.editCashCustomerChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCashCustomerChartAccounting.FieldCode = "Code";
            this.editCashCustomerChartAccounting.FieldData = "DefTaxAccGUID";
            this.editCashCustomerChartAccounting.FieldGUID = "GUID";
            this.editCashCustomerChartAccounting.FieldLatinName = "LatinName";
            this.editCashCustomerChartAccounting.FieldName = "Name";
            this.editCashCustomerChartAccounting.FieldNumber = "Number";
            this.editCashCustomerChartAccounting.IsLabel = true;
            this.editCashCustomerChartAccounting.IsMenuAcc = true;
            this.editCashCustomerChartAccounting.IsSaveDefault = true;
            this.editCashCustomerChartAccounting.Location = new System.Drawing.Point(395, 237);
            this.editCashCustomerChartAccounting.MaxLength = 255;
            this.editCashCustomerChartAccounting.Name = "editCashCustomerChartAccounting";
            this.editCashCustomerChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editCashCustomerChartAccounting.TabIndex = 136;
            this.editCashCustomerChartAccounting.TableName = "Accounts";
            this.editCashCustomerChartAccounting.TitleLabel = "Cash customer";
            this.editCashCustomerChartAccounting.Where = " IsView = 1 ";
            // 
            // editCashSupplierChartAccountingChartAccounting
            // 
            this.editCashSupplierChartAccountingChartAccounting.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCashSupplierChartAccountingChartAccounting.FieldCode = "Code";
            this.editCashSupplierChartAccountingChartAccounting.FieldData = "DefTaxAccGUID";
            this.editCashSupplierChartAccountingChartAccounting.FieldGUID = "GUID";
            this.editCashSupplierChartAccountingChartAccounting.FieldLatinName = "LatinName";
            this.editCashSupplierChartAccountingChartAccounting.FieldName = "Name";
            this.editCashSupplierChartAccountingChartAccounting.FieldNumber = "Number";
            this.editCashSupplierChartAccountingChartAccounting.IsLabel = true;
            this.editCashSupplierChartAccountingChartAccounting.IsMenuAcc = true;
            this.editCashSupplierChartAccountingChartAccounting.IsSaveDefault = true;
            this.editCashSupplierChartAccountingChartAccounting.Location = new System.Drawing.Point(395, 283);
            this.editCashSupplierChartAccountingChartAccounting.MaxLength = 255;
            this.editCashSupplierChartAccountingChartAccounting.Name = "editCashSupplierChartAccountingChartAccounting";
            this.editCashSupplierChartAccountingChartAccounting.Size = new System.Drawing.Size(175, 20);
            this.editCashSupplierChartAccountingChartAccounting.TabIndex = 137;
            this.editCashSupplierChartAccountingChartAccounting.TableName = "Accounts";
            this.editCashSupplierChartAccountingChartAccounting.TitleLabel = "Cash supplier";
            this.editCashSupplierChartAccountingChartAccounting.Where = " IsView = 1 ";
            // 
            // editAccountRevenue
            // 
            this.editAccountRevenue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountRevenue.FieldCode = "Code";
            this.editAccountRevenue.FieldData = "CustAccGUID";
            this.editAccountRevenue.FieldGUID = "GUID";
            this.editAccountRevenue.FieldLatinName = "LatinName";
            this.editAccountRevenue.FieldName = "Name";
            this.editAccountRevenue.FieldNumber = "Number";
            this.editAccountRevenue.IsLabel = true;
            this.editAccountRevenue.IsMenuAcc = true;
            this.editAccountRevenue.Location = new System.Drawing.Point(395, 328);
            this.editAccountRevenue.MaxLength = 255;
            this.editAccountRevenue.Name = "editAccountRevenue";
            this.editAccountRevenue.Size = new System.Drawing.Size(175, 20);
            this.editAccountRevenue.TabIndex = 173;
            this.editAccountRevenue.TableName = "Accounts";
            this.editAccountRevenue.TitleLabel = "Revenue Account";
            this.editAccountRevenue.Where = " IsView = 1 ";
            // 
            // editDefCostAccGUID
            // 
            this.editDefCostAccGUID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefCostAccGUID.FieldCode = "Code";
            this.editDefCostAccGUID.FieldData = "DefCostAccGUID";
            this.editDefCostAccGUID.FieldGUID = "GUID";
            this.editDefCostAccGUID.FieldLatinName = "LatinName";
            this.editDefCostAccGUID.FieldName = "Name";
            this.editDefCostAccGUID.FieldNumber = "Number";
            this.editDefCostAccGUID.IsLabel = true;
            this.editDefCostAccGUID.IsMenuAcc = true;
            this.editDefCostAccGUID.IsSaveDefault = true;
            this.editDefCostAccGUID.Location = new System.Drawing.Point(586, 139);
            this.editDefCostAccGUID.MaxLength = 255;
            this.editDefCostAccGUID.Name = "editDefCostAccGUID";
            this.editDefCostAccGUID.Size = new System.Drawing.Size(175, 20);
            this.editDefCostAccGUID.TabIndex = 1031;
            this.editDefCostAccGUID.TableName = "Accounts";
            this.editDefCostAccGUID.TitleLabel = "Cost account";
            this.editDefCostAccGUID.Where = " IsView = 1 ";
            // 
            // arbButton1
            // 
            this.arbButton1.ColorGradationTopForm = System.Drawing.Color.White;
            this.arbButton1.ColorGradationTopTo = System.Drawing.Color.White;
            this.arbButton1.Location = new System.Drawing.Point(777, 316);
            this.arbButton1.Name = "arbButton1";
            this.arbButton1.Size = new System.Drawing.Size(200, 32);
            this.arbButton1.TabIndex = 1032;
            this.arbButton1.Text = "Export";
            this.arbButton1.UseVisualStyleBackColor = true;
            // 
            // buttonWithoutPowers
            // 
            this.buttonWithoutPowers.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonWithoutPowers.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonWithoutPowers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonWithoutPowers.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonWithoutPowers.Location = new System.Drawing.Point(777, 209);
            this.buttonWithoutPowers.Name = "buttonWithoutPowers";
            this.buttonWithoutPowers.Size = new System.Drawing.Size(200, 28);
            this.buttonWithoutPowers.TabIndex = 159;
            this.buttonWithoutPowers.Text = "Without powers";
            this.buttonWithoutPowers.UseVisualStyleBackColor = true;
            this.buttonWithoutPowers.Click += new System.EventHandler(this.buttonWithoutPowers_Click);
            // 
            // editSQLChartAccounting
            // 
            this.editSQLChartAccounting.Location = new System.Drawing.Point(19, 365);
            this.editSQLChartAccounting.MaxLength = 327670;
            this.editSQLChartAccounting.Multiline = true;
            this.editSQLChartAccounting.Name = "editSQLChartAccounting";
            this.editSQLChartAccounting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editSQLChartAccounting.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editSQLChartAccounting.Size = new System.Drawing.Size(958, 107);
            this.editSQLChartAccounting.TabIndex = 135;
            // 
            // buttonCheckTablesChartAccounting
            // 
            this.buttonCheckTablesChartAccounting.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCheckTablesChartAccounting.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCheckTablesChartAccounting.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCheckTablesChartAccounting.Location = new System.Drawing.Point(777, 165);
            this.buttonCheckTablesChartAccounting.Name = "buttonCheckTablesChartAccounting";
            this.buttonCheckTablesChartAccounting.Size = new System.Drawing.Size(200, 28);
            this.buttonCheckTablesChartAccounting.TabIndex = 134;
            this.buttonCheckTablesChartAccounting.Text = "Check Tables";
            this.buttonCheckTablesChartAccounting.UseVisualStyleBackColor = true;
            this.buttonCheckTablesChartAccounting.Click += new System.EventHandler(this.buttonCheckTables_Click);
            // 
            // buttonGetTablesChartAccounting
            // 
            this.buttonGetTablesChartAccounting.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGetTablesChartAccounting.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGetTablesChartAccounting.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGetTablesChartAccounting.Location = new System.Drawing.Point(777, 116);
            this.buttonGetTablesChartAccounting.Name = "buttonGetTablesChartAccounting";
            this.buttonGetTablesChartAccounting.Size = new System.Drawing.Size(200, 28);
            this.buttonGetTablesChartAccounting.TabIndex = 133;
            this.buttonGetTablesChartAccounting.Text = "Get Tables";
            this.buttonGetTablesChartAccounting.UseVisualStyleBackColor = true;
            this.buttonGetTablesChartAccounting.Click += new System.EventHandler(this.buttonGetTables_Click);
            // 
            // buttonExportChartAccounting
            // 
            this.buttonExportChartAccounting.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportChartAccounting.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportChartAccounting.Location = new System.Drawing.Point(777, 66);
            this.buttonExportChartAccounting.Name = "buttonExportChartAccounting";
            this.buttonExportChartAccounting.Size = new System.Drawing.Size(200, 32);
            this.buttonExportChartAccounting.TabIndex = 132;
            this.buttonExportChartAccounting.Text = "Export";
            this.buttonExportChartAccounting.UseVisualStyleBackColor = true;
            this.buttonExportChartAccounting.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonSaveChartAccounting
            // 
            this.buttonSaveChartAccounting.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSaveChartAccounting.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSaveChartAccounting.Location = new System.Drawing.Point(777, 14);
            this.buttonSaveChartAccounting.Name = "buttonSaveChartAccounting";
            this.buttonSaveChartAccounting.Size = new System.Drawing.Size(200, 32);
            this.buttonSaveChartAccounting.TabIndex = 115;
            this.buttonSaveChartAccounting.Text = "Save";
            this.buttonSaveChartAccounting.UseVisualStyleBackColor = true;
            this.buttonSaveChartAccounting.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.butDownloadSQLServer2022_64);
            this.tabGeneral.Controls.Add(this.butDownloadCenter);
            this.tabGeneral.Controls.Add(this.buttonKey);
            this.tabGeneral.Controls.Add(this.arbGroupBox19);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(991, 491);
            this.tabGeneral.TabIndex = 1;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // butDownloadSQLServer2022_64
            // 
            this.butDownloadSQLServer2022_64.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadSQLServer2022_64.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadSQLServer2022_64.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDownloadSQLServer2022_64.Location = new System.Drawing.Point(25, 246);
            this.butDownloadSQLServer2022_64.Name = "butDownloadSQLServer2022_64";
            this.butDownloadSQLServer2022_64.Size = new System.Drawing.Size(336, 28);
            this.butDownloadSQLServer2022_64.TabIndex = 172;
            this.butDownloadSQLServer2022_64.Text = "SQL Server 2022 (64)";
            this.butDownloadSQLServer2022_64.UseVisualStyleBackColor = true;
            this.butDownloadSQLServer2022_64.Click += new System.EventHandler(this.butDownloadSQLServer2022_64_Click);
            // 
            // butDownloadCenter
            // 
            this.butDownloadCenter.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadCenter.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadCenter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDownloadCenter.Location = new System.Drawing.Point(25, 196);
            this.butDownloadCenter.Name = "butDownloadCenter";
            this.butDownloadCenter.Size = new System.Drawing.Size(336, 28);
            this.butDownloadCenter.TabIndex = 171;
            this.butDownloadCenter.Text = "Download center";
            this.butDownloadCenter.UseVisualStyleBackColor = true;
            this.butDownloadCenter.Click += new System.EventHandler(this.butDownloadCenter_Click);
            // 
            // buttonKey
            // 
            this.buttonKey.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonKey.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonKey.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonKey.Location = new System.Drawing.Point(25, 26);
            this.buttonKey.Name = "buttonKey";
            this.buttonKey.Size = new System.Drawing.Size(336, 28);
            this.buttonKey.TabIndex = 135;
            this.buttonKey.Text = "Manually Update";
            this.buttonKey.UseVisualStyleBackColor = true;
            this.buttonKey.Click += new System.EventHandler(this.buttonKey_Click);
            // 
            // arbGroupBox19
            // 
            this.arbGroupBox19.Controls.Add(this.checkCheckBeforeSavingBill);
            this.arbGroupBox19.Controls.Add(this.checkDeveloperApp);
            this.arbGroupBox19.Controls.Add(this.checkDeveloperMes);
            this.arbGroupBox19.Location = new System.Drawing.Point(25, 73);
            this.arbGroupBox19.Name = "arbGroupBox19";
            this.arbGroupBox19.Size = new System.Drawing.Size(336, 102);
            this.arbGroupBox19.TabIndex = 170;
            this.arbGroupBox19.TabStop = false;
            this.arbGroupBox19.Text = "Test";
            // 
            // checkCheckBeforeSavingBill
            // 
            this.checkCheckBeforeSavingBill.Checked = true;
            this.checkCheckBeforeSavingBill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkCheckBeforeSavingBill.DefaultValue = true;
            this.checkCheckBeforeSavingBill.FieldData = "IsView";
            this.checkCheckBeforeSavingBill.Location = new System.Drawing.Point(19, 73);
            this.checkCheckBeforeSavingBill.Name = "checkCheckBeforeSavingBill";
            this.checkCheckBeforeSavingBill.Size = new System.Drawing.Size(295, 17);
            this.checkCheckBeforeSavingBill.TabIndex = 160;
            this.checkCheckBeforeSavingBill.Text = "Check before saving your bill";
            this.checkCheckBeforeSavingBill.UseVisualStyleBackColor = true;
            this.checkCheckBeforeSavingBill.CheckedChanged += new System.EventHandler(this.checkCheckBeforeSavingBill_CheckedChanged);
            // 
            // checkDeveloperApp
            // 
            this.checkDeveloperApp.DefaultValue = true;
            this.checkDeveloperApp.FieldData = "IsView";
            this.checkDeveloperApp.Location = new System.Drawing.Point(19, 49);
            this.checkDeveloperApp.Name = "checkDeveloperApp";
            this.checkDeveloperApp.Size = new System.Drawing.Size(295, 17);
            this.checkDeveloperApp.TabIndex = 150;
            this.checkDeveloperApp.Text = "Developer App";
            this.checkDeveloperApp.UseVisualStyleBackColor = true;
            this.checkDeveloperApp.CheckedChanged += new System.EventHandler(this.checkDeveloperApp_CheckedChanged);
            // 
            // checkDeveloperMes
            // 
            this.checkDeveloperMes.DefaultValue = true;
            this.checkDeveloperMes.FieldData = "IsView";
            this.checkDeveloperMes.Location = new System.Drawing.Point(19, 24);
            this.checkDeveloperMes.Name = "checkDeveloperMes";
            this.checkDeveloperMes.Size = new System.Drawing.Size(295, 17);
            this.checkDeveloperMes.TabIndex = 159;
            this.checkDeveloperMes.Text = "Developer Message";
            this.checkDeveloperMes.UseVisualStyleBackColor = true;
            this.checkDeveloperMes.CheckedChanged += new System.EventHandler(this.checkDeveloperMes_CheckedChanged);
            // 
            // tabRefresh
            // 
            this.tabRefresh.Controls.Add(this.arbPanel3);
            this.tabRefresh.Location = new System.Drawing.Point(4, 22);
            this.tabRefresh.Name = "tabRefresh";
            this.tabRefresh.Padding = new System.Windows.Forms.Padding(3);
            this.tabRefresh.Size = new System.Drawing.Size(991, 491);
            this.tabRefresh.TabIndex = 10;
            this.tabRefresh.Text = "Refresh";
            this.tabRefresh.UseVisualStyleBackColor = true;
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.editPrintTable);
            this.arbPanel3.Controls.Add(this.buttonCreateViewPrint);
            this.arbPanel3.Controls.Add(this.buttonReloadView);
            this.arbPanel3.Controls.Add(this.buttonChangeLang);
            this.arbPanel3.Controls.Add(this.buttonMessagePrinter);
            this.arbPanel3.Controls.Add(this.buttonTestDesktop);
            this.arbPanel3.Controls.Add(this.editNamePrinter);
            this.arbPanel3.Controls.Add(this.editCountPrinter);
            this.arbPanel3.Controls.Add(this.buttonTestPrinter);
            this.arbPanel3.Controls.Add(this.buttonRefreshReport);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel3.Location = new System.Drawing.Point(3, 3);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(985, 485);
            this.arbPanel3.TabIndex = 135;
            // 
            // editPrintTable
            // 
            this.editPrintTable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrintTable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPrintTable.BackColor = System.Drawing.Color.Azure;
            this.editPrintTable.ColorEnter = System.Drawing.Color.Azure;
            this.editPrintTable.ColorLeave = System.Drawing.Color.White;
            this.editPrintTable.FieldData = "Type";
            this.editPrintTable.FormattingEnabled = true;
            this.editPrintTable.IsLabel = true;
            this.editPrintTable.IsSaveDefault = true;
            this.editPrintTable.IsSync = false;
            this.editPrintTable.Location = new System.Drawing.Point(464, 36);
            this.editPrintTable.Name = "editPrintTable";
            this.editPrintTable.Size = new System.Drawing.Size(336, 21);
            this.editPrintTable.TabIndex = 144;
            this.editPrintTable.TitleLabel = "Table Name";
            // 
            // buttonCreateViewPrint
            // 
            this.buttonCreateViewPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCreateViewPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCreateViewPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCreateViewPrint.Location = new System.Drawing.Point(464, 75);
            this.buttonCreateViewPrint.Name = "buttonCreateViewPrint";
            this.buttonCreateViewPrint.Size = new System.Drawing.Size(336, 28);
            this.buttonCreateViewPrint.TabIndex = 145;
            this.buttonCreateViewPrint.Text = "Create View Print";
            this.buttonCreateViewPrint.UseVisualStyleBackColor = true;
            this.buttonCreateViewPrint.Click += new System.EventHandler(this.buttonCreateViewPrint_Click);
            // 
            // buttonReloadView
            // 
            this.buttonReloadView.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonReloadView.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonReloadView.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonReloadView.Location = new System.Drawing.Point(464, 366);
            this.buttonReloadView.Name = "buttonReloadView";
            this.buttonReloadView.Size = new System.Drawing.Size(336, 28);
            this.buttonReloadView.TabIndex = 143;
            this.buttonReloadView.Text = "Reload Image View";
            this.buttonReloadView.UseVisualStyleBackColor = true;
            this.buttonReloadView.Click += new System.EventHandler(this.buttonReloadView_Click);
            // 
            // buttonChangeLang
            // 
            this.buttonChangeLang.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChangeLang.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChangeLang.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChangeLang.Location = new System.Drawing.Point(464, 298);
            this.buttonChangeLang.Name = "buttonChangeLang";
            this.buttonChangeLang.Size = new System.Drawing.Size(336, 28);
            this.buttonChangeLang.TabIndex = 140;
            this.buttonChangeLang.Text = "Change Language";
            this.buttonChangeLang.UseVisualStyleBackColor = true;
            this.buttonChangeLang.Click += new System.EventHandler(this.buttonChangeLang_Click);
            // 
            // buttonMessagePrinter
            // 
            this.buttonMessagePrinter.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonMessagePrinter.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonMessagePrinter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMessagePrinter.Location = new System.Drawing.Point(464, 194);
            this.buttonMessagePrinter.Name = "buttonMessagePrinter";
            this.buttonMessagePrinter.Size = new System.Drawing.Size(336, 28);
            this.buttonMessagePrinter.TabIndex = 139;
            this.buttonMessagePrinter.Text = "Show Message Printer";
            this.buttonMessagePrinter.UseVisualStyleBackColor = true;
            this.buttonMessagePrinter.Click += new System.EventHandler(this.buttonMessagePrinter_Click);
            // 
            // buttonTestDesktop
            // 
            this.buttonTestDesktop.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonTestDesktop.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonTestDesktop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTestDesktop.Location = new System.Drawing.Point(32, 298);
            this.buttonTestDesktop.Name = "buttonTestDesktop";
            this.buttonTestDesktop.Size = new System.Drawing.Size(336, 28);
            this.buttonTestDesktop.TabIndex = 138;
            this.buttonTestDesktop.Text = "Test Desktop";
            this.buttonTestDesktop.UseVisualStyleBackColor = true;
            this.buttonTestDesktop.Click += new System.EventHandler(this.buttonTestDesktop_Click);
            // 
            // editNamePrinter
            // 
            this.editNamePrinter.BackColor = System.Drawing.Color.White;
            this.editNamePrinter.IsReg = true;
            this.editNamePrinter.Location = new System.Drawing.Point(32, 165);
            this.editNamePrinter.MaxLength = 255;
            this.editNamePrinter.Name = "editNamePrinter";
            this.editNamePrinter.Size = new System.Drawing.Size(336, 20);
            this.editNamePrinter.TabIndex = 137;
            this.editNamePrinter.Text = "BIXOLON SRP-350plusIII (Kopie 1)";
            // 
            // editCountPrinter
            // 
            this.editCountPrinter.BackColor = System.Drawing.Color.White;
            this.editCountPrinter.IsReg = true;
            this.editCountPrinter.Location = new System.Drawing.Point(32, 139);
            this.editCountPrinter.MaxLength = 255;
            this.editCountPrinter.Name = "editCountPrinter";
            this.editCountPrinter.Size = new System.Drawing.Size(336, 20);
            this.editCountPrinter.TabIndex = 136;
            this.editCountPrinter.Text = "1";
            // 
            // buttonTestPrinter
            // 
            this.buttonTestPrinter.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonTestPrinter.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonTestPrinter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTestPrinter.Location = new System.Drawing.Point(32, 194);
            this.buttonTestPrinter.Name = "buttonTestPrinter";
            this.buttonTestPrinter.Size = new System.Drawing.Size(336, 28);
            this.buttonTestPrinter.TabIndex = 135;
            this.buttonTestPrinter.Text = "Test Printer";
            this.buttonTestPrinter.UseVisualStyleBackColor = true;
            this.buttonTestPrinter.Click += new System.EventHandler(this.buttonTestPrinter_Click);
            // 
            // buttonRefreshReport
            // 
            this.buttonRefreshReport.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonRefreshReport.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonRefreshReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRefreshReport.Location = new System.Drawing.Point(32, 29);
            this.buttonRefreshReport.Name = "buttonRefreshReport";
            this.buttonRefreshReport.Size = new System.Drawing.Size(336, 28);
            this.buttonRefreshReport.TabIndex = 134;
            this.buttonRefreshReport.Text = "Refresh Report";
            this.buttonRefreshReport.UseVisualStyleBackColor = true;
            this.buttonRefreshReport.Click += new System.EventHandler(this.buttonRefreshReport_Click);
            // 
            // tabTest
            // 
            this.tabTest.Controls.Add(this.editPrinterTest);
            this.tabTest.Controls.Add(this.buttonNFC);
            this.tabTest.Controls.Add(this.buttonPrintDesignTest);
            this.tabTest.Controls.Add(this.buttonPrinterTested);
            this.tabTest.Controls.Add(this.editTest);
            this.tabTest.Controls.Add(this.buttonTest);
            this.tabTest.Controls.Add(this.editTestMes);
            this.tabTest.Location = new System.Drawing.Point(4, 22);
            this.tabTest.Name = "tabTest";
            this.tabTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabTest.Size = new System.Drawing.Size(991, 491);
            this.tabTest.TabIndex = 11;
            this.tabTest.Text = "Test";
            this.tabTest.UseVisualStyleBackColor = true;
            // 
            // editPrinterTest
            // 
            this.editPrinterTest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterTest.FieldCode = "Code";
            this.editPrinterTest.FieldGUID = "GUID";
            this.editPrinterTest.FieldLatinName = "LatinName";
            this.editPrinterTest.FieldName = "Name";
            this.editPrinterTest.FieldNumber = "Number";
            this.editPrinterTest.IsLabel = true;
            this.editPrinterTest.IsMenuGeneral = true;
            this.editPrinterTest.IsReg = true;
            this.editPrinterTest.Location = new System.Drawing.Point(22, 206);
            this.editPrinterTest.MaxLength = 255;
            this.editPrinterTest.Name = "editPrinterTest";
            this.editPrinterTest.Size = new System.Drawing.Size(225, 20);
            this.editPrinterTest.TabIndex = 149;
            this.editPrinterTest.TableName = "Printers";
            this.editPrinterTest.TitleLabel = "Printer";
            // 
            // buttonNFC
            // 
            this.buttonNFC.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNFC.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNFC.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNFC.Location = new System.Drawing.Point(22, 379);
            this.buttonNFC.Name = "buttonNFC";
            this.buttonNFC.Size = new System.Drawing.Size(225, 28);
            this.buttonNFC.TabIndex = 150;
            this.buttonNFC.Text = "NFC";
            this.buttonNFC.UseVisualStyleBackColor = true;
            this.buttonNFC.Click += new System.EventHandler(this.buttonNFC_Click);
            // 
            // buttonPrintDesignTest
            // 
            this.buttonPrintDesignTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPrintDesignTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPrintDesignTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrintDesignTest.Location = new System.Drawing.Point(22, 232);
            this.buttonPrintDesignTest.Name = "buttonPrintDesignTest";
            this.buttonPrintDesignTest.Size = new System.Drawing.Size(225, 28);
            this.buttonPrintDesignTest.TabIndex = 148;
            this.buttonPrintDesignTest.Text = "Print Design Test";
            this.buttonPrintDesignTest.UseVisualStyleBackColor = true;
            this.buttonPrintDesignTest.Click += new System.EventHandler(this.buttonPrintDesignTest_Click);
            // 
            // buttonPrinterTested
            // 
            this.buttonPrinterTested.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPrinterTested.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPrinterTested.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrinterTested.Location = new System.Drawing.Point(22, 266);
            this.buttonPrinterTested.Name = "buttonPrinterTested";
            this.buttonPrinterTested.Size = new System.Drawing.Size(225, 107);
            this.buttonPrinterTested.TabIndex = 147;
            this.buttonPrinterTested.Text = "Printer test";
            this.buttonPrinterTested.UseVisualStyleBackColor = true;
            this.buttonPrinterTested.Click += new System.EventHandler(this.buttonPrinterTested_Click);
            // 
            // editTest
            // 
            this.editTest.BackColor = System.Drawing.Color.White;
            this.editTest.IsReg = true;
            this.editTest.Location = new System.Drawing.Point(22, 21);
            this.editTest.MaxLength = 255;
            this.editTest.Multiline = true;
            this.editTest.Name = "editTest";
            this.editTest.Size = new System.Drawing.Size(225, 115);
            this.editTest.TabIndex = 143;
            this.editTest.TextChanged += new System.EventHandler(this.editTest_TextChanged);
            // 
            // buttonTest
            // 
            this.buttonTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTest.Location = new System.Drawing.Point(22, 159);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(225, 29);
            this.buttonTest.TabIndex = 142;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // editTestMes
            // 
            this.editTestMes.BackColor = System.Drawing.Color.White;
            this.editTestMes.Dock = System.Windows.Forms.DockStyle.Right;
            this.editTestMes.Location = new System.Drawing.Point(303, 3);
            this.editTestMes.MaxLength = 327670;
            this.editTestMes.Multiline = true;
            this.editTestMes.Name = "editTestMes";
            this.editTestMes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editTestMes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editTestMes.Size = new System.Drawing.Size(685, 485);
            this.editTestMes.TabIndex = 92;
            // 
            // tabAndroid
            // 
            this.tabAndroid.Controls.Add(this.butRefreshReportAndroid);
            this.tabAndroid.Controls.Add(this.editFileReportIni);
            this.tabAndroid.Controls.Add(this.editRestReport);
            this.tabAndroid.Controls.Add(this.butCopyFile);
            this.tabAndroid.Controls.Add(this.editFileReport);
            this.tabAndroid.Location = new System.Drawing.Point(4, 22);
            this.tabAndroid.Name = "tabAndroid";
            this.tabAndroid.Padding = new System.Windows.Forms.Padding(3);
            this.tabAndroid.Size = new System.Drawing.Size(991, 491);
            this.tabAndroid.TabIndex = 12;
            this.tabAndroid.Text = "Android";
            this.tabAndroid.UseVisualStyleBackColor = true;
            // 
            // butRefreshReportAndroid
            // 
            this.butRefreshReportAndroid.ColorGradationTopForm = System.Drawing.Color.White;
            this.butRefreshReportAndroid.ColorGradationTopTo = System.Drawing.Color.White;
            this.butRefreshReportAndroid.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butRefreshReportAndroid.Location = new System.Drawing.Point(295, 445);
            this.butRefreshReportAndroid.Name = "butRefreshReportAndroid";
            this.butRefreshReportAndroid.Size = new System.Drawing.Size(225, 28);
            this.butRefreshReportAndroid.TabIndex = 148;
            this.butRefreshReportAndroid.Text = "Refresh File";
            this.butRefreshReportAndroid.UseVisualStyleBackColor = true;
            this.butRefreshReportAndroid.Click += new System.EventHandler(this.butRefreshReportAndroid_Click);
            // 
            // editFileReportIni
            // 
            this.editFileReportIni.BackColor = System.Drawing.Color.White;
            this.editFileReportIni.IsReg = true;
            this.editFileReportIni.Location = new System.Drawing.Point(295, 18);
            this.editFileReportIni.MaxLength = 255;
            this.editFileReportIni.Name = "editFileReportIni";
            this.editFileReportIni.Size = new System.Drawing.Size(225, 20);
            this.editFileReportIni.TabIndex = 147;
            // 
            // editRestReport
            // 
            this.editRestReport.BackColor = System.Drawing.Color.Azure;
            this.editRestReport.IsReg = true;
            this.editRestReport.Location = new System.Drawing.Point(295, 57);
            this.editRestReport.MaxLength = 327670;
            this.editRestReport.Multiline = true;
            this.editRestReport.Name = "editRestReport";
            this.editRestReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editRestReport.Size = new System.Drawing.Size(225, 365);
            this.editRestReport.TabIndex = 146;
            // 
            // butCopyFile
            // 
            this.butCopyFile.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCopyFile.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCopyFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCopyFile.Location = new System.Drawing.Point(23, 445);
            this.butCopyFile.Name = "butCopyFile";
            this.butCopyFile.Size = new System.Drawing.Size(225, 28);
            this.butCopyFile.TabIndex = 145;
            this.butCopyFile.Text = "Copy File";
            this.butCopyFile.UseVisualStyleBackColor = true;
            this.butCopyFile.Click += new System.EventHandler(this.butCopyFile_Click);
            // 
            // editFileReport
            // 
            this.editFileReport.BackColor = System.Drawing.Color.Azure;
            this.editFileReport.IsReg = true;
            this.editFileReport.Location = new System.Drawing.Point(23, 18);
            this.editFileReport.MaxLength = 327670;
            this.editFileReport.Multiline = true;
            this.editFileReport.Name = "editFileReport";
            this.editFileReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editFileReport.Size = new System.Drawing.Size(225, 404);
            this.editFileReport.TabIndex = 144;
            // 
            // frmDeveloper2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(999, 517);
            this.Controls.Add(this.tabDownload);
            this.IsConnection = true;
            this.IsStyleForm = false;
            this.Name = "frmDeveloper2";
            this.Text = "Developer";
            this.Timeout = 60000;
            this.tabDownload.ResumeLayout(false);
            this.tabChartAccounting.ResumeLayout(false);
            this.tabChartAccounting.PerformLayout();
            this.tabGeneral.ResumeLayout(false);
            this.arbGroupBox19.ResumeLayout(false);
            this.tabRefresh.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.arbPanel3.PerformLayout();
            this.tabTest.ResumeLayout(false);
            this.tabTest.PerformLayout();
            this.tabAndroid.ResumeLayout(false);
            this.tabAndroid.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabDownload;
        private SolveRix.ArbTabPage tabChartAccounting;
        private SolveRix.ArbTabPage tabGeneral;
        private DorleVel.AccountsEdit editBoxChartAccounting;
        private DorleVel.AccountsEdit editBankChartAccounting;
        private SolveRix.ArbButton buttonSaveChartAccounting;
        private DorleVel.AccountsEdit editTransferPurchasesExpensesChartAccounting;
        private DorleVel.AccountsEdit editAcquiredDecisivenessChartAccounting;
        private DorleVel.AccountsEdit editPurchasesChartAccounting;
        private DorleVel.AccountsEdit editTaxChartAccounting;
        private DorleVel.AccountsEdit editSalesChartAccounting;
        private DorleVel.AccountsEdit editRebateChartAccounting;
        private DorleVel.AccountsEdit editTransferSalesExpensesChartAccounting;
        private DorleVel.AccountsEdit editReturnSalesChartAccounting;
        private DorleVel.AccountsEdit editPayoffPurchasesChartAccounting;
        private DorleVel.AccountsEdit editSuppliersChartAccounting;
        private DorleVel.AccountsEdit editCustomersChartAccounting;
        private DorleVel.AccountsEdit editEmployeesChartAccounting;
        private DorleVel.AccountsEdit editLastMerchandiseReadyTermStockChartAccounting;
        private DorleVel.AccountsEdit editLastTimeGoodsChartAccounting;
        private DorleVel.AccountsEdit editMerchandiseFirstTermChartAccounting;

        private SolveRix.ArbButton buttonExportChartAccounting;
        private SolveRix.ArbButton buttonGetTablesChartAccounting;
        private SolveRix.ArbButton buttonCheckTablesChartAccounting;
        public SolveRix.ArbTextBox editSQLChartAccounting;
        private DorleVel.AccountsEdit editCashCustomerChartAccounting;
        private DorleVel.AccountsEdit editCashSupplierChartAccountingChartAccounting;
        private DorleVel.AccountsEdit editAccountExpenses;
        private SolveRix.ArbTabPage tabRefresh;
        private SolveRix.ArbPanel arbPanel3;
        private SolveRix.ArbButton buttonReloadView;
        private SolveRix.ArbButton buttonChangeLang;
        private SolveRix.ArbButton buttonMessagePrinter;
        private SolveRix.ArbButton buttonTestDesktop;
        private SolveRix.ArbTextBox editNamePrinter;
        private SolveRix.ArbTextBox editCountPrinter;
        private SolveRix.ArbButton buttonTestPrinter;
        private SolveRix.ArbButton buttonRefreshReport;
        private SolveRix.ArbButton buttonKey;
        private SolveRix.ArbTabPage tabTest;
        public SolveRix.ArbTextBox editTestMes;
        private SolveRix.ArbButton buttonTest;
        private SolveRix.ArbTextBox editTest;
        private SolveRix.ArbButton buttonWithoutPowers;
        private SolveRix.ArbGroupBox arbGroupBox19;
        public QuasaLin.ArbDBCheckBox checkDeveloperApp;
        public QuasaLin.ArbDBCheckBox checkDeveloperMes;

        private DorleVel.AccountsEdit editAccountDeficitPOS;
        private DorleVel.AccountsEdit editAccountSurplusPOS;
        private DorleVel.AccountsEdit editAccountRevenue;
        public QuasaLin.ArbDBComboBox editPrintTable;
        private SolveRix.ArbButton buttonCreateViewPrint;
        private DorleVel.AccountsEdit editDefCostAccGUID;
        public QuasaLin.ArbDBCheckBox checkCheckBeforeSavingBill;
        private SolveRix.ArbButton arbButton1;
        private DorleVel.PrintersEdit editPrinterTest;
        private SolveRix.ArbButton buttonPrintDesignTest;
        private SolveRix.ArbButton buttonPrinterTested;

        #region New Line
        private SolveRix.ArbButton buttonNFC;
        #endregion

        #region Android
        private System.Windows.Forms.TabPage tabAndroid;
        private SolveRix.ArbButton butCopyFile;
        private SolveRix.ArbTextBox editFileReport;
        private SolveRix.ArbTextBox editRestReport;
        private SolveRix.ArbTextBox editFileReportIni;
        private SolveRix.ArbButton butDownloadCenter;
        private SolveRix.ArbButton butDownloadSQLServer2022_64;
        private SolveRix.ArbButton butRefreshReportAndroid;
        #endregion

    }
}
