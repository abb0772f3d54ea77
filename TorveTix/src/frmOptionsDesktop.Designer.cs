namespace TorveTix
{
    partial class frmOptionsDesktop
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private QuasaLin.ArbDatabase db;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionsDesktop));
            this.panelButton = new SolveRix.ArbPanel();
            this.buttonDefaultShortcuts = new SolveRix.ArbButton();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabDesktop = new SolveRix.ArbTabPage();
            this.editDesktopWarningAccounts = new DorleVel.AccountsEdit();
            this.editDesktopWarningStore = new DorleVel.StoresEdit();
            this.checkShowTaskbarWindows = new SolveRix.ArbCheckBox();
            this.checkDesktopWarMinAccs = new SolveRix.ArbCheckBox();
            this.checkDesktopWarMinMats = new SolveRix.ArbCheckBox();
            this.checkShowFormInParent = new SolveRix.ArbCheckBox();
            this.checkShowBalances = new SolveRix.ArbCheckBox();
            this.checkDesktopButton = new SolveRix.ArbCheckBox();
            this.checkDesktopProcesses = new SolveRix.ArbCheckBox();
            this.checkDesktopShow = new SolveRix.ArbCheckBox();
            this.checkDesktopClock = new SolveRix.ArbCheckBox();
            this.tabComputer = new SolveRix.ArbTabPage();
            this.listComputer = new QuasaLin.ArbDBCheckedListBox();
            this.listSpeed = new QuasaLin.ArbDBCheckedListBox();
            this.editMaxUseMemorySize = new SolveRix.ArbTextBox();
            this.editTimeAutoLock = new SolveRix.ArbTextBox();
            this.editPathBackupOnline = new SolveRix.ArbBrowseTextBox();
            this.editPathDef = new SolveRix.ArbBrowseTextBox();
            this.editSizeFontWin = new SolveRix.ArbTextBox();
            this.tabQR = new SolveRix.ArbTabPage();
            this.editPassEncry = new SolveRix.ArbTextBox();
            this.editPasswordQR = new SolveRix.ArbTextBox();
            this.editPortQR = new SolveRix.ArbTextBox();
            this.editTitleQR = new SolveRix.ArbTextBox();
            this.editUsernameQR = new SolveRix.ArbTextBox();
            this.editDatabaseQR = new SolveRix.ArbTextBox();
            this.editServerQR = new SolveRix.ArbTextBox();
            this.butTest = new SolveRix.ArbButton();
            this.buttonAuto = new SolveRix.ArbButton();
            this.checkServerAutomaticallyQR = new SolveRix.ArbCheckBox();
            this.checkGeneratorQR = new SolveRix.ArbCheckBox();
            this.tabPrinterServer = new System.Windows.Forms.TabPage();
            this.editCountPrintBillsDelivery = new SolveRix.ArbTextBox();
            this.editCountPrintBills = new SolveRix.ArbTextBox();
            this.editCountPrintOrders = new SolveRix.ArbTextBox();
            this.checkPrintersBranchServer = new SolveRix.ArbCheckBox();
            this.checkSpeedPrinting = new SolveRix.ArbCheckBox();
            this.checkPrintersRunServer = new SolveRix.ArbCheckBox();
            this.tabPrinterPC = new SolveRix.ArbTabPage();
            this.editPrinterLatinBillsDef = new DorleVel.PrintersEdit();
            this.editPrinterBillsA4Def = new DorleVel.PrintersEdit();
            this.editPrinterBondsDef = new DorleVel.PrintersEdit();
            this.editPrinterReportsDef = new DorleVel.PrintersEdit();
            this.editPrinterBillsDef = new DorleVel.PrintersEdit();
            this.checkPrintPreview = new SolveRix.ArbCheckBox();
            this.checkUsePrinterSystem = new SolveRix.ArbCheckBox();
            this.tabAccount = new System.Windows.Forms.TabPage();
            this.editAccountBox = new DorleVel.AccountsEdit();
            this.editAccountExpenses = new DorleVel.AccountsEdit();
            this.editAccountBank = new DorleVel.AccountsEdit();
            this.editAccountRevenue = new DorleVel.AccountsEdit();
            this.checkDisplayBalanceCurrency = new SolveRix.ArbCheckBox();
            this.checkShowBalanceDetailsPOS = new SolveRix.ArbCheckBox();
            this.tabShortcuts = new SolveRix.ArbTabPage();
            this.gridShortcuts = new QuasaLin.ArbDBGrid();
            this.clmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmShortcuts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workerTest = new System.ComponentModel.BackgroundWorker();
            this.panelButton.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabDesktop.SuspendLayout();
            this.tabComputer.SuspendLayout();
            this.tabQR.SuspendLayout();
            this.tabPrinterServer.SuspendLayout();
            this.tabPrinterPC.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.tabShortcuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShortcuts)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonDefaultShortcuts);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 383);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(492, 46);
            this.panelButton.TabIndex = 1521;
            // 
            // buttonDefaultShortcuts
            // 
            this.buttonDefaultShortcuts.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDefaultShortcuts.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDefaultShortcuts.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonDefaultShortcuts.Location = new System.Drawing.Point(102, 8);
            this.buttonDefaultShortcuts.Name = "buttonDefaultShortcuts";
            this.buttonDefaultShortcuts.Size = new System.Drawing.Size(126, 28);
            this.buttonDefaultShortcuts.TabIndex = 5;
            this.buttonDefaultShortcuts.Text = "Default shortcuts";
            this.buttonDefaultShortcuts.UseVisualStyleBackColor = true;
            this.buttonDefaultShortcuts.Visible = false;
            this.buttonDefaultShortcuts.Click += new System.EventHandler(this.buttonDefaultShortcuts_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(395, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new System.Drawing.Point(11, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.tabMain);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(492, 383);
            this.arbPanel2.TabIndex = 1522;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabDesktop);
            this.tabMain.Controls.Add(this.tabComputer);
            this.tabMain.Controls.Add(this.tabQR);
            this.tabMain.Controls.Add(this.tabPrinterServer);
            this.tabMain.Controls.Add(this.tabPrinterPC);
            this.tabMain.Controls.Add(this.tabAccount);
            this.tabMain.Controls.Add(this.tabShortcuts);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(492, 383);
            this.tabMain.TabIndex = 110;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabDesktop
            // 
            this.tabDesktop.Controls.Add(this.editDesktopWarningAccounts);
            this.tabDesktop.Controls.Add(this.editDesktopWarningStore);
            this.tabDesktop.Controls.Add(this.checkShowTaskbarWindows);
            this.tabDesktop.Controls.Add(this.checkDesktopWarMinAccs);
            this.tabDesktop.Controls.Add(this.checkDesktopWarMinMats);
            this.tabDesktop.Controls.Add(this.checkShowFormInParent);
            this.tabDesktop.Controls.Add(this.checkShowBalances);
            this.tabDesktop.Controls.Add(this.checkDesktopButton);
            this.tabDesktop.Controls.Add(this.checkDesktopProcesses);
            this.tabDesktop.Controls.Add(this.checkDesktopShow);
            this.tabDesktop.Controls.Add(this.checkDesktopClock);
            this.tabDesktop.Location = new System.Drawing.Point(4, 22);
            this.tabDesktop.Name = "tabDesktop";
            this.tabDesktop.Padding = new System.Windows.Forms.Padding(3);
            this.tabDesktop.Size = new System.Drawing.Size(484, 357);
            this.tabDesktop.TabIndex = 0;
            this.tabDesktop.Text = "Desktop";
            this.tabDesktop.UseVisualStyleBackColor = true;
            // 
            // editDesktopWarningAccounts
            // 
            this.editDesktopWarningAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editDesktopWarningAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDesktopWarningAccounts.FieldCode = "Code";
            this.editDesktopWarningAccounts.FieldData = "CustAccGUID";
            this.editDesktopWarningAccounts.FieldGUID = "GUID";
            this.editDesktopWarningAccounts.FieldLatinName = "LatinName";
            this.editDesktopWarningAccounts.FieldName = "Name";
            this.editDesktopWarningAccounts.FieldNumber = "Number";
            this.editDesktopWarningAccounts.IsLabel = true;
            this.editDesktopWarningAccounts.IsMenuAcc = true;
            this.editDesktopWarningAccounts.IsWatermarkTextAuto = true;
            this.editDesktopWarningAccounts.Location = new System.Drawing.Point(20, 317);
            this.editDesktopWarningAccounts.MaxLength = 255;
            this.editDesktopWarningAccounts.Name = "editDesktopWarningAccounts";
            this.editDesktopWarningAccounts.Size = new System.Drawing.Size(447, 20);
            this.editDesktopWarningAccounts.TabIndex = 130;
            this.editDesktopWarningAccounts.TableName = "Accounts";
            this.editDesktopWarningAccounts.TitleLabel = "Warning accounts";
            this.editDesktopWarningAccounts.WatermarkText = "Detailed";
            this.editDesktopWarningAccounts.Where = " IsView = 1 ";
            // 
            // editDesktopWarningStore
            // 
            this.editDesktopWarningStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDesktopWarningStore.FieldCode = "Code";
            this.editDesktopWarningStore.FieldData = "StoreGUID";
            this.editDesktopWarningStore.FieldGUID = "GUID";
            this.editDesktopWarningStore.FieldLatinName = "LatinName";
            this.editDesktopWarningStore.FieldName = "Name";
            this.editDesktopWarningStore.FieldNumber = "Number";
            this.editDesktopWarningStore.IsLabel = true;
            this.editDesktopWarningStore.IsMenuGeneral = true;
            this.editDesktopWarningStore.Location = new System.Drawing.Point(20, 273);
            this.editDesktopWarningStore.MaxLength = 255;
            this.editDesktopWarningStore.Name = "editDesktopWarningStore";
            this.editDesktopWarningStore.Size = new System.Drawing.Size(447, 20);
            this.editDesktopWarningStore.TabIndex = 127;
            this.editDesktopWarningStore.TableName = "Stores";
            this.editDesktopWarningStore.TitleLabel = "Warning stores";
            this.editDesktopWarningStore.Where = " IsView = 1 ";
            // 
            // checkShowTaskbarWindows
            // 
            this.checkShowTaskbarWindows.Location = new System.Drawing.Point(20, 223);
            this.checkShowTaskbarWindows.Name = "checkShowTaskbarWindows";
            this.checkShowTaskbarWindows.Size = new System.Drawing.Size(447, 18);
            this.checkShowTaskbarWindows.TabIndex = 131;
            this.checkShowTaskbarWindows.Text = "Show forms in the Windows taskbar";
            this.checkShowTaskbarWindows.UseVisualStyleBackColor = true;
            // 
            // checkDesktopWarMinAccs
            // 
            this.checkDesktopWarMinAccs.Location = new System.Drawing.Point(20, 173);
            this.checkDesktopWarMinAccs.Name = "checkDesktopWarMinAccs";
            this.checkDesktopWarMinAccs.Size = new System.Drawing.Size(447, 18);
            this.checkDesktopWarMinAccs.TabIndex = 129;
            this.checkDesktopWarMinAccs.Text = "Minimum accounts warning";
            this.checkDesktopWarMinAccs.UseVisualStyleBackColor = true;
            // 
            // checkDesktopWarMinMats
            // 
            this.checkDesktopWarMinMats.Location = new System.Drawing.Point(20, 148);
            this.checkDesktopWarMinMats.Name = "checkDesktopWarMinMats";
            this.checkDesktopWarMinMats.Size = new System.Drawing.Size(447, 18);
            this.checkDesktopWarMinMats.TabIndex = 128;
            this.checkDesktopWarMinMats.Text = "Minimum materials warning";
            this.checkDesktopWarMinMats.UseVisualStyleBackColor = true;
            // 
            // checkShowFormInParent
            // 
            this.checkShowFormInParent.Location = new System.Drawing.Point(20, 199);
            this.checkShowFormInParent.Name = "checkShowFormInParent";
            this.checkShowFormInParent.Size = new System.Drawing.Size(447, 18);
            this.checkShowFormInParent.TabIndex = 126;
            this.checkShowFormInParent.Text = "Show windows within the application";
            this.checkShowFormInParent.UseVisualStyleBackColor = true;
            // 
            // checkShowBalances
            // 
            this.checkShowBalances.Location = new System.Drawing.Point(20, 124);
            this.checkShowBalances.Name = "checkShowBalances";
            this.checkShowBalances.Size = new System.Drawing.Size(447, 18);
            this.checkShowBalances.TabIndex = 125;
            this.checkShowBalances.Text = "Show balances of accounts";
            this.checkShowBalances.UseVisualStyleBackColor = true;
            // 
            // checkDesktopButton
            // 
            this.checkDesktopButton.Location = new System.Drawing.Point(20, 97);
            this.checkDesktopButton.Name = "checkDesktopButton";
            this.checkDesktopButton.Size = new System.Drawing.Size(447, 21);
            this.checkDesktopButton.TabIndex = 124;
            this.checkDesktopButton.Text = "Use the interface buttons";
            this.checkDesktopButton.UseVisualStyleBackColor = true;
            // 
            // checkDesktopProcesses
            // 
            this.checkDesktopProcesses.Location = new System.Drawing.Point(20, 71);
            this.checkDesktopProcesses.Name = "checkDesktopProcesses";
            this.checkDesktopProcesses.Size = new System.Drawing.Size(447, 20);
            this.checkDesktopProcesses.TabIndex = 108;
            this.checkDesktopProcesses.Text = "Show the latest processes in the desktop";
            this.checkDesktopProcesses.UseVisualStyleBackColor = true;
            // 
            // checkDesktopShow
            // 
            this.checkDesktopShow.Location = new System.Drawing.Point(20, 19);
            this.checkDesktopShow.Name = "checkDesktopShow";
            this.checkDesktopShow.Size = new System.Drawing.Size(447, 20);
            this.checkDesktopShow.TabIndex = 109;
            this.checkDesktopShow.Text = "Show the desktop";
            this.checkDesktopShow.UseVisualStyleBackColor = true;
            // 
            // checkDesktopClock
            // 
            this.checkDesktopClock.Location = new System.Drawing.Point(20, 45);
            this.checkDesktopClock.Name = "checkDesktopClock";
            this.checkDesktopClock.Size = new System.Drawing.Size(447, 20);
            this.checkDesktopClock.TabIndex = 107;
            this.checkDesktopClock.Text = "Show the analog clock in the desktop";
            this.checkDesktopClock.UseVisualStyleBackColor = true;
            // 
            // tabComputer
            // 
            this.tabComputer.Controls.Add(this.listComputer);
            this.tabComputer.Controls.Add(this.listSpeed);
            this.tabComputer.Controls.Add(this.editSizeFontWin);
            this.tabComputer.Controls.Add(this.editPathDef);
            this.tabComputer.Controls.Add(this.editPathBackupOnline);
            this.tabComputer.Controls.Add(this.editTimeAutoLock);
            this.tabComputer.Controls.Add(this.editMaxUseMemorySize);
            this.tabComputer.Location = new System.Drawing.Point(4, 22);
            this.tabComputer.Name = "tabComputer";
            this.tabComputer.Padding = new System.Windows.Forms.Padding(3);
            this.tabComputer.Size = new System.Drawing.Size(484, 357);
            this.tabComputer.TabIndex = 6;
            this.tabComputer.Text = "Computer";
            this.tabComputer.UseVisualStyleBackColor = true;
            // 
            // listComputer
            // 
            this.listComputer.FormattingEnabled = true;
            this.listComputer.GuidValue = "";
            this.listComputer.IsLabel = true;
            this.listComputer.Location = new System.Drawing.Point(30, 197);
            this.listComputer.Name = "listComputer";
            this.listComputer.RegName = "listMaterialsWarning";
            this.listComputer.Size = new System.Drawing.Size(426, 64);
            this.listComputer.TabIndex = 1034;
            this.listComputer.TitleLabel = "Options";
            // 
            // listSpeed
            // 
            this.listSpeed.FormattingEnabled = true;
            this.listSpeed.GuidValue = "";
            this.listSpeed.IsLabel = true;
            this.listSpeed.Location = new System.Drawing.Point(30, 282);
            this.listSpeed.Name = "listSpeed";
            this.listSpeed.RegName = "listMaterialsWarning";
            this.listSpeed.Size = new System.Drawing.Size(426, 64);
            this.listSpeed.TabIndex = 1033;
            this.listSpeed.TitleLabel = "Speed";
            // 
            // editMaxUseMemorySize
            // 
            this.editMaxUseMemorySize.IsLabel = true;
            this.editMaxUseMemorySize.Location = new System.Drawing.Point(254, 155);
            this.editMaxUseMemorySize.MaxLength = 255;
            this.editMaxUseMemorySize.Name = "editMaxUseMemorySize";
            this.editMaxUseMemorySize.Size = new System.Drawing.Size(202, 20);
            this.editMaxUseMemorySize.TabIndex = 1035;
            this.editMaxUseMemorySize.Text = "0";
            this.editMaxUseMemorySize.TitleLabel = "Maximum memory used";
            this.editMaxUseMemorySize.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editTimeAutoLock
            // 
            this.editTimeAutoLock.IsLabel = true;
            this.editTimeAutoLock.Location = new System.Drawing.Point(30, 155);
            this.editTimeAutoLock.MaxLength = 255;
            this.editTimeAutoLock.Name = "editTimeAutoLock";
            this.editTimeAutoLock.Size = new System.Drawing.Size(202, 20);
            this.editTimeAutoLock.TabIndex = 1031;
            this.editTimeAutoLock.Text = "0";
            this.editTimeAutoLock.TitleLabel = "Lock screen time";
            this.editTimeAutoLock.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editPathBackupOnline
            // 
            this.editPathBackupOnline.IsLabel = true;
            this.editPathBackupOnline.Location = new System.Drawing.Point(30, 111);
            this.editPathBackupOnline.MaxLength = 255;
            this.editPathBackupOnline.MenuCustomizeText = "Open";
            this.editPathBackupOnline.Name = "editPathBackupOnline";
            this.editPathBackupOnline.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editPathBackupOnline.Size = new System.Drawing.Size(426, 20);
            this.editPathBackupOnline.TabIndex = 135;
            this.editPathBackupOnline.TitleLabel = "Backup Online: Onedrive or Google Drive";
            // 
            // editPathDef
            // 
            this.editPathDef.IsLabel = true;
            this.editPathDef.Location = new System.Drawing.Point(30, 67);
            this.editPathDef.MaxLength = 255;
            this.editPathDef.MenuCustomizeText = "Open";
            this.editPathDef.Name = "editPathDef";
            this.editPathDef.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editPathDef.Size = new System.Drawing.Size(426, 20);
            this.editPathDef.TabIndex = 134;
            this.editPathDef.TitleLabel = "Folder: Photos and backups are saved inside the folder";
            // 
            // editSizeFontWin
            // 
            this.editSizeFontWin.BackColor = System.Drawing.Color.White;
            this.editSizeFontWin.IsLabel = true;
            this.editSizeFontWin.Location = new System.Drawing.Point(30, 21);
            this.editSizeFontWin.MaxLength = 255;
            this.editSizeFontWin.Name = "editSizeFontWin";
            this.editSizeFontWin.Size = new System.Drawing.Size(426, 20);
            this.editSizeFontWin.TabIndex = 80;
            this.editSizeFontWin.Text = "0";
            this.editSizeFontWin.TitleLabel = "Size Font";
            this.editSizeFontWin.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // tabQR
            // 
            this.tabQR.Controls.Add(this.editPassEncry);
            this.tabQR.Controls.Add(this.editPasswordQR);
            this.tabQR.Controls.Add(this.editServerQR);
            this.tabQR.Controls.Add(this.editDatabaseQR);
            this.tabQR.Controls.Add(this.editUsernameQR);
            this.tabQR.Controls.Add(this.editTitleQR);
            this.tabQR.Controls.Add(this.editPortQR);
            this.tabQR.Controls.Add(this.butTest);
            this.tabQR.Controls.Add(this.buttonAuto);
            this.tabQR.Controls.Add(this.checkServerAutomaticallyQR);
            this.tabQR.Controls.Add(this.checkGeneratorQR);
            this.tabQR.Location = new System.Drawing.Point(4, 22);
            this.tabQR.Name = "tabQR";
            this.tabQR.Padding = new System.Windows.Forms.Padding(3);
            this.tabQR.Size = new System.Drawing.Size(484, 357);
            this.tabQR.TabIndex = 1;
            this.tabQR.Text = "QR";
            this.tabQR.UseVisualStyleBackColor = true;
            // 
            // editPassEncry
            // 
            this.editPassEncry.IsLabel = true;
            this.editPassEncry.Location = new System.Drawing.Point(21, 230);
            this.editPassEncry.MaxLength = 255;
            this.editPassEncry.Name = "editPassEncry";
            this.editPassEncry.PasswordChar = '*';
            this.editPassEncry.Size = new System.Drawing.Size(433, 20);
            this.editPassEncry.TabIndex = 91;
            this.editPassEncry.TitleLabel = "QR Encryption";
            this.editPassEncry.UseSystemPasswordChar = true;
            // 
            // editPasswordQR
            // 
            this.editPasswordQR.IsLabel = true;
            this.editPasswordQR.Location = new System.Drawing.Point(21, 191);
            this.editPasswordQR.MaxLength = 255;
            this.editPasswordQR.Name = "editPasswordQR";
            this.editPasswordQR.PasswordChar = '*';
            this.editPasswordQR.Size = new System.Drawing.Size(335, 20);
            this.editPasswordQR.TabIndex = 70;
            this.editPasswordQR.TitleLabel = "Password";
            this.editPasswordQR.UseSystemPasswordChar = true;
            // 
            // editPortQR
            // 
            this.editPortQR.IsLabel = true;
            this.editPortQR.Location = new System.Drawing.Point(362, 191);
            this.editPortQR.MaxLength = 255;
            this.editPortQR.Name = "editPortQR";
            this.editPortQR.Size = new System.Drawing.Size(92, 20);
            this.editPortQR.TabIndex = 71;
            this.editPortQR.Text = "0";
            this.editPortQR.TitleLabel = "Port";
            this.editPortQR.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editTitleQR
            // 
            this.editTitleQR.BackColor = System.Drawing.Color.White;
            this.editTitleQR.IsLabel = true;
            this.editTitleQR.Location = new System.Drawing.Point(21, 32);
            this.editTitleQR.MaxLength = 255;
            this.editTitleQR.Name = "editTitleQR";
            this.editTitleQR.Size = new System.Drawing.Size(433, 20);
            this.editTitleQR.TabIndex = 66;
            this.editTitleQR.TitleLabel = "Title";
            // 
            // editUsernameQR
            // 
            this.editUsernameQR.IsLabel = true;
            this.editUsernameQR.Location = new System.Drawing.Point(21, 150);
            this.editUsernameQR.MaxLength = 255;
            this.editUsernameQR.Name = "editUsernameQR";
            this.editUsernameQR.Size = new System.Drawing.Size(433, 20);
            this.editUsernameQR.TabIndex = 69;
            this.editUsernameQR.TitleLabel = "Username";
            // 
            // editDatabaseQR
            // 
            this.editDatabaseQR.IsLabel = true;
            this.editDatabaseQR.Location = new System.Drawing.Point(21, 110);
            this.editDatabaseQR.MaxLength = 255;
            this.editDatabaseQR.Name = "editDatabaseQR";
            this.editDatabaseQR.Size = new System.Drawing.Size(433, 20);
            this.editDatabaseQR.TabIndex = 68;
            this.editDatabaseQR.TitleLabel = "Database";
            // 
            // editServerQR
            // 
            this.editServerQR.IsLabel = true;
            this.editServerQR.Location = new System.Drawing.Point(21, 71);
            this.editServerQR.MaxLength = 255;
            this.editServerQR.Name = "editServerQR";
            this.editServerQR.Size = new System.Drawing.Size(433, 20);
            this.editServerQR.TabIndex = 67;
            this.editServerQR.TitleLabel = "Server";
            // 
            // butTest
            // 
            this.butTest.ColorGradationTopForm = System.Drawing.Color.White;
            this.butTest.ColorGradationTopTo = System.Drawing.Color.White;
            this.butTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butTest.Location = new System.Drawing.Point(308, 318);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(146, 28);
            this.butTest.TabIndex = 90;
            this.butTest.Text = "Test Contact";
            this.butTest.UseVisualStyleBackColor = true;
            this.butTest.Click += new System.EventHandler(this.butTest_Click);
            // 
            // buttonAuto
            // 
            this.buttonAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAuto.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAuto.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAuto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAuto.Location = new System.Drawing.Point(21, 318);
            this.buttonAuto.Name = "buttonAuto";
            this.buttonAuto.Size = new System.Drawing.Size(146, 28);
            this.buttonAuto.TabIndex = 80;
            this.buttonAuto.Text = "Auto";
            this.buttonAuto.UseVisualStyleBackColor = true;
            this.buttonAuto.Click += new System.EventHandler(this.buttonAuto_Click);
            // 
            // checkServerAutomaticallyQR
            // 
            this.checkServerAutomaticallyQR.Location = new System.Drawing.Point(21, 291);
            this.checkServerAutomaticallyQR.Name = "checkServerAutomaticallyQR";
            this.checkServerAutomaticallyQR.Size = new System.Drawing.Size(430, 21);
            this.checkServerAutomaticallyQR.TabIndex = 79;
            this.checkServerAutomaticallyQR.Text = "Exploring the server automatically";
            this.checkServerAutomaticallyQR.UseVisualStyleBackColor = true;
            // 
            // checkGeneratorQR
            // 
            this.checkGeneratorQR.Location = new System.Drawing.Point(21, 264);
            this.checkGeneratorQR.Name = "checkGeneratorQR";
            this.checkGeneratorQR.Size = new System.Drawing.Size(430, 21);
            this.checkGeneratorQR.TabIndex = 72;
            this.checkGeneratorQR.Text = "Generate QR";
            this.checkGeneratorQR.UseVisualStyleBackColor = true;
            // 
            // tabPrinterServer
            // 
            this.tabPrinterServer.Controls.Add(this.editCountPrintOrders);
            this.tabPrinterServer.Controls.Add(this.editCountPrintBills);
            this.tabPrinterServer.Controls.Add(this.editCountPrintBillsDelivery);
            this.tabPrinterServer.Controls.Add(this.checkPrintersBranchServer);
            this.tabPrinterServer.Controls.Add(this.checkSpeedPrinting);
            this.tabPrinterServer.Controls.Add(this.checkPrintersRunServer);
            this.tabPrinterServer.Location = new System.Drawing.Point(4, 22);
            this.tabPrinterServer.Name = "tabPrinterServer";
            this.tabPrinterServer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrinterServer.Size = new System.Drawing.Size(484, 357);
            this.tabPrinterServer.TabIndex = 2;
            this.tabPrinterServer.Text = "Printer server";
            this.tabPrinterServer.UseVisualStyleBackColor = true;
            // 
            // editCountPrintBillsDelivery
            // 
            this.editCountPrintBillsDelivery.BackColor = System.Drawing.Color.White;
            this.editCountPrintBillsDelivery.IsLabel = true;
            this.editCountPrintBillsDelivery.Location = new System.Drawing.Point(17, 88);
            this.editCountPrintBillsDelivery.MaxLength = 255;
            this.editCountPrintBillsDelivery.Name = "editCountPrintBillsDelivery";
            this.editCountPrintBillsDelivery.Size = new System.Drawing.Size(447, 20);
            this.editCountPrintBillsDelivery.TabIndex = 131;
            this.editCountPrintBillsDelivery.TitleLabel = "The number of times a delivery invoice is printed";
            // 
            // editCountPrintBills
            // 
            this.editCountPrintBills.BackColor = System.Drawing.Color.White;
            this.editCountPrintBills.IsLabel = true;
            this.editCountPrintBills.Location = new System.Drawing.Point(17, 43);
            this.editCountPrintBills.MaxLength = 255;
            this.editCountPrintBills.Name = "editCountPrintBills";
            this.editCountPrintBills.Size = new System.Drawing.Size(447, 20);
            this.editCountPrintBills.TabIndex = 126;
            this.editCountPrintBills.TitleLabel = "Number printing times invoices";
            // 
            // editCountPrintOrders
            // 
            this.editCountPrintOrders.BackColor = System.Drawing.Color.White;
            this.editCountPrintOrders.IsLabel = true;
            this.editCountPrintOrders.Location = new System.Drawing.Point(17, 136);
            this.editCountPrintOrders.MaxLength = 255;
            this.editCountPrintOrders.Name = "editCountPrintOrders";
            this.editCountPrintOrders.Size = new System.Drawing.Size(447, 20);
            this.editCountPrintOrders.TabIndex = 128;
            this.editCountPrintOrders.TitleLabel = "Number printing times orders";
            // 
            // checkPrintersBranchServer
            // 
            this.checkPrintersBranchServer.Location = new System.Drawing.Point(17, 188);
            this.checkPrintersBranchServer.Name = "checkPrintersBranchServer";
            this.checkPrintersBranchServer.Size = new System.Drawing.Size(447, 18);
            this.checkPrintersBranchServer.TabIndex = 130;
            this.checkPrintersBranchServer.Text = "Use the server printer by branch";
            this.checkPrintersBranchServer.UseVisualStyleBackColor = true;
            // 
            // checkSpeedPrinting
            // 
            this.checkSpeedPrinting.ForeColor = System.Drawing.Color.Red;
            this.checkSpeedPrinting.Location = new System.Drawing.Point(17, 212);
            this.checkSpeedPrinting.Name = "checkSpeedPrinting";
            this.checkSpeedPrinting.Size = new System.Drawing.Size(447, 21);
            this.checkSpeedPrinting.TabIndex = 124;
            this.checkSpeedPrinting.Text = "Speed up printing (According to specifications of the device)";
            this.checkSpeedPrinting.UseVisualStyleBackColor = true;
            // 
            // checkPrintersRunServer
            // 
            this.checkPrintersRunServer.Location = new System.Drawing.Point(17, 162);
            this.checkPrintersRunServer.Name = "checkPrintersRunServer";
            this.checkPrintersRunServer.Size = new System.Drawing.Size(447, 18);
            this.checkPrintersRunServer.TabIndex = 123;
            this.checkPrintersRunServer.Text = "Printers run on server";
            this.checkPrintersRunServer.UseVisualStyleBackColor = true;
            // 
            // tabPrinterPC
            // 
            this.tabPrinterPC.Controls.Add(this.editPrinterBillsDef);
            this.tabPrinterPC.Controls.Add(this.editPrinterReportsDef);
            this.tabPrinterPC.Controls.Add(this.editPrinterBondsDef);
            this.tabPrinterPC.Controls.Add(this.editPrinterBillsA4Def);
            this.tabPrinterPC.Controls.Add(this.editPrinterLatinBillsDef);
            this.tabPrinterPC.Controls.Add(this.checkPrintPreview);
            this.tabPrinterPC.Controls.Add(this.checkUsePrinterSystem);
            this.tabPrinterPC.Location = new System.Drawing.Point(4, 22);
            this.tabPrinterPC.Name = "tabPrinterPC";
            this.tabPrinterPC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrinterPC.Size = new System.Drawing.Size(484, 357);
            this.tabPrinterPC.TabIndex = 7;
            this.tabPrinterPC.Text = "Program printers";
            this.tabPrinterPC.UseVisualStyleBackColor = true;
            // 
            // editPrinterLatinBillsDef
            // 
            this.editPrinterLatinBillsDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterLatinBillsDef.FieldCode = "Code";
            this.editPrinterLatinBillsDef.FieldGUID = "GUID";
            this.editPrinterLatinBillsDef.FieldLatinName = "LatinName";
            this.editPrinterLatinBillsDef.FieldName = "Name";
            this.editPrinterLatinBillsDef.FieldNumber = "Number";
            this.editPrinterLatinBillsDef.IsLabel = true;
            this.editPrinterLatinBillsDef.IsMenuGeneral = true;
            this.editPrinterLatinBillsDef.Location = new System.Drawing.Point(24, 90);
            this.editPrinterLatinBillsDef.MaxLength = 255;
            this.editPrinterLatinBillsDef.Name = "editPrinterLatinBillsDef";
            this.editPrinterLatinBillsDef.Size = new System.Drawing.Size(435, 20);
            this.editPrinterLatinBillsDef.TabIndex = 136;
            this.editPrinterLatinBillsDef.TableName = "Printers";
            this.editPrinterLatinBillsDef.TitleLabel = "Latin Billing Printer";
            // 
            // editPrinterBillsA4Def
            // 
            this.editPrinterBillsA4Def.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterBillsA4Def.FieldCode = "Code";
            this.editPrinterBillsA4Def.FieldGUID = "GUID";
            this.editPrinterBillsA4Def.FieldLatinName = "LatinName";
            this.editPrinterBillsA4Def.FieldName = "Name";
            this.editPrinterBillsA4Def.FieldNumber = "Number";
            this.editPrinterBillsA4Def.IsLabel = true;
            this.editPrinterBillsA4Def.IsMenuGeneral = true;
            this.editPrinterBillsA4Def.Location = new System.Drawing.Point(24, 144);
            this.editPrinterBillsA4Def.MaxLength = 255;
            this.editPrinterBillsA4Def.Name = "editPrinterBillsA4Def";
            this.editPrinterBillsA4Def.Size = new System.Drawing.Size(435, 20);
            this.editPrinterBillsA4Def.TabIndex = 137;
            this.editPrinterBillsA4Def.TableName = "Printers";
            this.editPrinterBillsA4Def.TitleLabel = "Billing printer A4";
            // 
            // editPrinterBondsDef
            // 
            this.editPrinterBondsDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterBondsDef.FieldCode = "Code";
            this.editPrinterBondsDef.FieldGUID = "GUID";
            this.editPrinterBondsDef.FieldLatinName = "LatinName";
            this.editPrinterBondsDef.FieldName = "Name";
            this.editPrinterBondsDef.FieldNumber = "Number";
            this.editPrinterBondsDef.IsLabel = true;
            this.editPrinterBondsDef.IsMenuGeneral = true;
            this.editPrinterBondsDef.Location = new System.Drawing.Point(24, 193);
            this.editPrinterBondsDef.MaxLength = 255;
            this.editPrinterBondsDef.Name = "editPrinterBondsDef";
            this.editPrinterBondsDef.Size = new System.Drawing.Size(435, 20);
            this.editPrinterBondsDef.TabIndex = 138;
            this.editPrinterBondsDef.TableName = "Printers";
            this.editPrinterBondsDef.TitleLabel = "Bond printer";
            // 
            // editPrinterReportsDef
            // 
            this.editPrinterReportsDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterReportsDef.FieldCode = "Code";
            this.editPrinterReportsDef.FieldGUID = "GUID";
            this.editPrinterReportsDef.FieldLatinName = "LatinName";
            this.editPrinterReportsDef.FieldName = "Name";
            this.editPrinterReportsDef.FieldNumber = "Number";
            this.editPrinterReportsDef.IsLabel = true;
            this.editPrinterReportsDef.IsMenuGeneral = true;
            this.editPrinterReportsDef.Location = new System.Drawing.Point(24, 245);
            this.editPrinterReportsDef.MaxLength = 255;
            this.editPrinterReportsDef.Name = "editPrinterReportsDef";
            this.editPrinterReportsDef.Size = new System.Drawing.Size(435, 20);
            this.editPrinterReportsDef.TabIndex = 135;
            this.editPrinterReportsDef.TableName = "Printers";
            this.editPrinterReportsDef.TitleLabel = "Report printer";
            // 
            // editPrinterBillsDef
            // 
            this.editPrinterBillsDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterBillsDef.BackColor = System.Drawing.Color.Azure;
            this.editPrinterBillsDef.FieldCode = "Code";
            this.editPrinterBillsDef.FieldGUID = "GUID";
            this.editPrinterBillsDef.FieldLatinName = "LatinName";
            this.editPrinterBillsDef.FieldName = "Name";
            this.editPrinterBillsDef.FieldNumber = "Number";
            this.editPrinterBillsDef.IsLabel = true;
            this.editPrinterBillsDef.IsMenuGeneral = true;
            this.editPrinterBillsDef.Location = new System.Drawing.Point(24, 42);
            this.editPrinterBillsDef.MaxLength = 255;
            this.editPrinterBillsDef.Name = "editPrinterBillsDef";
            this.editPrinterBillsDef.Size = new System.Drawing.Size(435, 20);
            this.editPrinterBillsDef.TabIndex = 134;
            this.editPrinterBillsDef.TableName = "Printers";
            this.editPrinterBillsDef.TitleLabel = "Billing printer";
            // 
            // checkPrintPreview
            // 
            this.checkPrintPreview.Location = new System.Drawing.Point(24, 271);
            this.checkPrintPreview.Name = "checkPrintPreview";
            this.checkPrintPreview.Size = new System.Drawing.Size(435, 18);
            this.checkPrintPreview.TabIndex = 140;
            this.checkPrintPreview.Text = "Print Preview";
            this.checkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // checkUsePrinterSystem
            // 
            this.checkUsePrinterSystem.ForeColor = System.Drawing.Color.Red;
            this.checkUsePrinterSystem.Location = new System.Drawing.Point(24, 295);
            this.checkUsePrinterSystem.Name = "checkUsePrinterSystem";
            this.checkUsePrinterSystem.Size = new System.Drawing.Size(435, 21);
            this.checkUsePrinterSystem.TabIndex = 139;
            this.checkUsePrinterSystem.Text = "Save printers settings according to the user\'s device";
            this.checkUsePrinterSystem.UseVisualStyleBackColor = true;
            // 
            // tabAccount
            // 
            this.tabAccount.Controls.Add(this.editAccountBox);
            this.tabAccount.Controls.Add(this.editAccountExpenses);
            this.tabAccount.Controls.Add(this.editAccountBank);
            this.tabAccount.Controls.Add(this.editAccountRevenue);
            this.tabAccount.Controls.Add(this.checkDisplayBalanceCurrency);
            this.tabAccount.Controls.Add(this.checkShowBalanceDetailsPOS);
            this.tabAccount.Location = new System.Drawing.Point(4, 22);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tabAccount.Size = new System.Drawing.Size(484, 357);
            this.tabAccount.TabIndex = 3;
            this.tabAccount.Text = "Accounts";
            this.tabAccount.UseVisualStyleBackColor = true;
            this.tabAccount.Click += new System.EventHandler(this.tabAccount_Click);
            // 
            // editAccountBox
            // 
            this.editAccountBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editAccountBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountBox.BackColor = System.Drawing.Color.White;
            this.editAccountBox.FieldCode = "Code";
            this.editAccountBox.FieldData = "CustAccGUID";
            this.editAccountBox.FieldGUID = "GUID";
            this.editAccountBox.FieldLatinName = "LatinName";
            this.editAccountBox.FieldName = "Name";
            this.editAccountBox.FieldNumber = "Number";
            this.editAccountBox.IsLabel = true;
            this.editAccountBox.IsMenuAcc = true;
            this.editAccountBox.IsWatermarkTextAuto = true;
            this.editAccountBox.Location = new System.Drawing.Point(24, 46);
            this.editAccountBox.MaxLength = 255;
            this.editAccountBox.Name = "editAccountBox";
            this.editAccountBox.Size = new System.Drawing.Size(431, 20);
            this.editAccountBox.TabIndex = 112;
            this.editAccountBox.TableName = "Accounts";
            this.editAccountBox.TitleLabel = "Fund Account";
            this.editAccountBox.WatermarkText = "Detailed";
            this.editAccountBox.Where = " IsView = 1 ";
            // 
            // editAccountExpenses
            // 
            this.editAccountExpenses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editAccountExpenses.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountExpenses.FieldCode = "Code";
            this.editAccountExpenses.FieldData = "CustAccGUID";
            this.editAccountExpenses.FieldGUID = "GUID";
            this.editAccountExpenses.FieldLatinName = "LatinName";
            this.editAccountExpenses.FieldName = "Name";
            this.editAccountExpenses.FieldNumber = "Number";
            this.editAccountExpenses.IsLabel = true;
            this.editAccountExpenses.IsMenuAcc = true;
            this.editAccountExpenses.IsWatermarkTextAuto = true;
            this.editAccountExpenses.Location = new System.Drawing.Point(24, 144);
            this.editAccountExpenses.MaxLength = 255;
            this.editAccountExpenses.Name = "editAccountExpenses";
            this.editAccountExpenses.Size = new System.Drawing.Size(431, 20);
            this.editAccountExpenses.TabIndex = 114;
            this.editAccountExpenses.TableName = "Accounts";
            this.editAccountExpenses.TitleLabel = "Expenses Account";
            this.editAccountExpenses.WatermarkText = "Detailed";
            this.editAccountExpenses.Where = " IsView = 1 ";
            // 
            // editAccountBank
            // 
            this.editAccountBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editAccountBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountBank.FieldCode = "Code";
            this.editAccountBank.FieldData = "CustAccGUID";
            this.editAccountBank.FieldGUID = "GUID";
            this.editAccountBank.FieldLatinName = "LatinName";
            this.editAccountBank.FieldName = "Name";
            this.editAccountBank.FieldNumber = "Number";
            this.editAccountBank.IsLabel = true;
            this.editAccountBank.IsMenuAcc = true;
            this.editAccountBank.IsWatermarkTextAuto = true;
            this.editAccountBank.Location = new System.Drawing.Point(24, 94);
            this.editAccountBank.MaxLength = 255;
            this.editAccountBank.Name = "editAccountBank";
            this.editAccountBank.Size = new System.Drawing.Size(431, 20);
            this.editAccountBank.TabIndex = 113;
            this.editAccountBank.TableName = "Accounts";
            this.editAccountBank.TitleLabel = "Bank account";
            this.editAccountBank.WatermarkText = "Detailed";
            this.editAccountBank.Where = " IsView = 1 ";
            // 
            // editAccountRevenue
            // 
            this.editAccountRevenue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editAccountRevenue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccountRevenue.FieldCode = "Code";
            this.editAccountRevenue.FieldData = "CustAccGUID";
            this.editAccountRevenue.FieldGUID = "GUID";
            this.editAccountRevenue.FieldLatinName = "LatinName";
            this.editAccountRevenue.FieldName = "Name";
            this.editAccountRevenue.FieldNumber = "Number";
            this.editAccountRevenue.IsLabel = true;
            this.editAccountRevenue.IsMenuAcc = true;
            this.editAccountRevenue.IsWatermarkTextAuto = true;
            this.editAccountRevenue.Location = new System.Drawing.Point(24, 190);
            this.editAccountRevenue.MaxLength = 255;
            this.editAccountRevenue.Name = "editAccountRevenue";
            this.editAccountRevenue.Size = new System.Drawing.Size(431, 20);
            this.editAccountRevenue.TabIndex = 115;
            this.editAccountRevenue.TableName = "Accounts";
            this.editAccountRevenue.TitleLabel = "Revenue Account";
            this.editAccountRevenue.WatermarkText = "Detailed";
            this.editAccountRevenue.Where = " IsView = 1 ";
            // 
            // checkDisplayBalanceCurrency
            // 
            this.checkDisplayBalanceCurrency.Location = new System.Drawing.Point(24, 256);
            this.checkDisplayBalanceCurrency.Name = "checkDisplayBalanceCurrency";
            this.checkDisplayBalanceCurrency.Size = new System.Drawing.Size(431, 18);
            this.checkDisplayBalanceCurrency.TabIndex = 127;
            this.checkDisplayBalanceCurrency.Text = "Balance display by account currency";
            this.checkDisplayBalanceCurrency.UseVisualStyleBackColor = true;
            // 
            // checkShowBalanceDetailsPOS
            // 
            this.checkShowBalanceDetailsPOS.Location = new System.Drawing.Point(24, 232);
            this.checkShowBalanceDetailsPOS.Name = "checkShowBalanceDetailsPOS";
            this.checkShowBalanceDetailsPOS.Size = new System.Drawing.Size(431, 18);
            this.checkShowBalanceDetailsPOS.TabIndex = 126;
            this.checkShowBalanceDetailsPOS.Text = "Show POS balance details";
            this.checkShowBalanceDetailsPOS.UseVisualStyleBackColor = true;
            // 
            // tabShortcuts
            // 
            this.tabShortcuts.Controls.Add(this.gridShortcuts);
            this.tabShortcuts.Location = new System.Drawing.Point(4, 22);
            this.tabShortcuts.Name = "tabShortcuts";
            this.tabShortcuts.Padding = new System.Windows.Forms.Padding(3);
            this.tabShortcuts.Size = new System.Drawing.Size(484, 357);
            this.tabShortcuts.TabIndex = 5;
            this.tabShortcuts.Text = "Shortcuts";
            this.tabShortcuts.UseVisualStyleBackColor = true;
            // 
            // gridShortcuts
            // 
            this.gridShortcuts.AllowUserToAddRows = false;
            this.gridShortcuts.AllowUserToDeleteRows = false;
            this.gridShortcuts.BackgroundColor = System.Drawing.Color.White;
            this.gridShortcuts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridShortcuts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmType,
            this.clmShortcuts});
            this.gridShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridShortcuts.FormParent = this;
            this.gridShortcuts.IsMenuClearColumns = false;
            this.gridShortcuts.IsMenuDelete = false;
            this.gridShortcuts.IsMenuInsertRow = false;
            this.gridShortcuts.IsMenuPasteColumns = false;
            this.gridShortcuts.IsMenuPasteTable = false;
            this.gridShortcuts.IsShortcutDelete = false;
            this.gridShortcuts.Location = new System.Drawing.Point(3, 3);
            this.gridShortcuts.MultiSelect = false;
            this.gridShortcuts.Name = "gridShortcuts";
            this.gridShortcuts.RowHeadersWidth = 25;
            this.gridShortcuts.Size = new System.Drawing.Size(478, 351);
            this.gridShortcuts.TabIndex = 118;
            this.gridShortcuts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridShortcuts_KeyDown);
            // 
            // clmType
            // 
            this.clmType.HeaderText = "Type";
            this.clmType.Name = "clmType";
            this.clmType.ReadOnly = true;
            this.clmType.Width = 275;
            // 
            // clmShortcuts
            // 
            this.clmShortcuts.HeaderText = "Shortcuts";
            this.clmShortcuts.Name = "clmShortcuts";
            this.clmShortcuts.ReadOnly = true;
            this.clmShortcuts.Width = 150;
            // 
            // workerTest
            // 
            this.workerTest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerTest_DoWork);
            this.workerTest.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerTest_RunWorkerCompleted);
            // 
            // frmOptionsDesktop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 429);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptionsDesktop";
            this.RegName = "OptionsDesktop";
            this.Text = "Options";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Setting;
            this.Load += new System.EventHandler(this.frmOptionsDesktop_Load);
            this.panelButton.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabDesktop.ResumeLayout(false);
            this.tabDesktop.PerformLayout();
            this.tabComputer.ResumeLayout(false);
            this.tabComputer.PerformLayout();
            this.tabQR.ResumeLayout(false);
            this.tabQR.PerformLayout();
            this.tabPrinterServer.ResumeLayout(false);
            this.tabPrinterServer.PerformLayout();
            this.tabPrinterPC.ResumeLayout(false);
            this.tabPrinterPC.PerformLayout();
            this.tabAccount.ResumeLayout(false);
            this.tabAccount.PerformLayout();
            this.tabShortcuts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridShortcuts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private SolveRix.ArbPanel arbPanel2;

        private SolveRix.ArbCheckBox checkDesktopShow;
        private SolveRix.ArbCheckBox checkDesktopProcesses;
        private SolveRix.ArbCheckBox checkDesktopClock;
        private System.Windows.Forms.TabControl tabMain;
        private SolveRix.ArbTabPage tabDesktop;
        private SolveRix.ArbTabPage tabQR;
        private SolveRix.ArbCheckBox checkServerAutomaticallyQR;
        private SolveRix.ArbTextBox editPortQR;
        private SolveRix.ArbTextBox editTitleQR;
        private SolveRix.ArbTextBox editUsernameQR;
        private SolveRix.ArbTextBox editPasswordQR;
        private SolveRix.ArbCheckBox checkGeneratorQR;
        private SolveRix.ArbTextBox editDatabaseQR;
        private SolveRix.ArbTextBox editServerQR;
        private SolveRix.ArbButton buttonAuto;
        private System.Windows.Forms.TabPage tabPrinterServer;
        private SolveRix.ArbCheckBox checkSpeedPrinting;
        private SolveRix.ArbCheckBox checkPrintersRunServer;
        private SolveRix.ArbTextBox editCountPrintOrders;
        private SolveRix.ArbTextBox editCountPrintBills;

        private SolveRix.ArbCheckBox checkDesktopButton;
        private SolveRix.ArbCheckBox checkShowBalances;
        private SolveRix.ArbCheckBox checkPrintersBranchServer;
        private System.Windows.Forms.TabPage tabAccount;
        private DorleVel.AccountsEdit editAccountBank;
        private DorleVel.AccountsEdit editAccountExpenses;
        private DorleVel.AccountsEdit editAccountBox;
        private DorleVel.AccountsEdit editAccountRevenue;
        private SolveRix.ArbTabPage tabShortcuts;
        public QuasaLin.ArbDBGrid gridShortcuts;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmShortcuts;
        private SolveRix.ArbButton buttonDefaultShortcuts;
        private SolveRix.ArbTextBox editCountPrintBillsDelivery;
        private SolveRix.ArbTabPage tabComputer;
        private SolveRix.ArbTextBox editSizeFontWin;
        private SolveRix.ArbBrowseTextBox editPathBackupOnline;
        private SolveRix.ArbBrowseTextBox editPathDef;
        private SolveRix.ArbCheckBox checkShowFormInParent;

        private SolveRix.ArbTabPage tabPrinterPC;
        private DorleVel.PrintersEdit editPrinterBillsDef;
        private DorleVel.PrintersEdit editPrinterReportsDef;
        private DorleVel.PrintersEdit editPrinterBondsDef;
        private DorleVel.PrintersEdit editPrinterBillsA4Def;
        private DorleVel.PrintersEdit editPrinterLatinBillsDef;
        private SolveRix.ArbCheckBox checkUsePrinterSystem;
        private SolveRix.ArbButton butTest;
        private System.ComponentModel.BackgroundWorker workerTest;
        private DorleVel.StoresEdit editDesktopWarningStore;
        private SolveRix.ArbCheckBox checkDesktopWarMinMats;
        private SolveRix.ArbCheckBox checkDesktopWarMinAccs;
        private DorleVel.AccountsEdit editDesktopWarningAccounts;
        private SolveRix.ArbCheckBox checkShowBalanceDetailsPOS;
        private SolveRix.ArbTextBox editTimeAutoLock;
        private SolveRix.ArbTextBox editPassEncry;
        private QuasaLin.ArbDBCheckedListBox listSpeed;
        private QuasaLin.ArbDBCheckedListBox listComputer;
        private SolveRix.ArbCheckBox checkDisplayBalanceCurrency;
        private SolveRix.ArbTextBox editMaxUseMemorySize;
        private SolveRix.ArbCheckBox checkShowTaskbarWindows;
        private SolveRix.ArbCheckBox checkPrintPreview;
    }
}
