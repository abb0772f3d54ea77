using System;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using System.Collections.Generic;
using System.IO;
using System.Data.OleDb;
using System.Net.Http;
using System.Net.Http.Headers;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.workerConnect = new System.ComponentModel.BackgroundWorker();
            this.workerCheckActive = new System.ComponentModel.BackgroundWorker();
            this.workerBalance = new System.ComponentModel.BackgroundWorker();
            this.workerUpdate = new System.ComponentModel.BackgroundWorker();
            this.workerAnyDesk = new System.ComponentModel.BackgroundWorker();
            this.menuGallery = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuUpdateBalances = new System.Windows.Forms.ToolStripMenuItem();
            this.menuQuickButtons2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptionsDesktop = new System.Windows.Forms.ToolStripMenuItem();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.workerAfterLogin = new System.ComponentModel.BackgroundWorker();
            this.timerLogout = new System.Windows.Forms.Timer(this.components);
            this.buttonTest = new System.Windows.Forms.Button();
            this.statusMain = new System.Windows.Forms.StatusStrip();
            this.textVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.textVersionChars = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textIP = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolVersionName = new System.Windows.Forms.ToolStripStatusLabel();
            this.textDBName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textUsername = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textRefresh = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textActive = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textPrintCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel11 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBarMain = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLock = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSync = new System.Windows.Forms.ToolStripMenuItem();
            this.toolMenuSync = new System.Windows.Forms.ToolStripSeparator();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuManBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuResorts = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBackupNow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCards = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBills = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBonds = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMaterialsReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAccountsReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCustomersReports = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCostCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRestaurant = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPos = new System.Windows.Forms.ToolStripMenuItem();
            this.menuManufacture = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHumanResources = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDistribution = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSubscriptions = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShopping = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.SyncLMS = new System.Windows.Forms.ToolStripMenuItem();
            this.LMS = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeveloper = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeveloper2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeveloperClearMes = new System.Windows.Forms.ToolStripMenuItem();
            this.about = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStyleBule = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStyleGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStyleAndroid = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStyleClassic = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStyleRed = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStyleGray = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.menuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWhatNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSendSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuActive = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuActiveApp = new System.Windows.Forms.ToolStripSeparator();
            this.menuMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.panelCenter = new SolveRix.ArbPanel();
            this.pictureGallery = new SolveRix.ArbPictureBox();
            this.panelStrip = new SolveRix.ArbPanel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.buttonLastClick = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.menuGallery.SuspendLayout();
            this.statusMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGallery)).BeginInit();
            this.panelStrip.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // workerConnect
            // 
            this.workerConnect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerConnect_DoWork);
            this.workerConnect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerConnect_RunWorkerCompleted);
            // 
            // workerCheckActive
            // 
            this.workerCheckActive.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerCheckActive_DoWork);
            // 
            // workerBalance
            // 
            this.workerBalance.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerBalance_DoWork);
            // 
            // workerUpdate
            // 
            this.workerUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerUpdate_DoWork);
            this.workerUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerUpdate_RunWorkerCompleted);
            // 
            // workerAnyDesk
            // 
            this.workerAnyDesk.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAnyDesk_DoWork);
            this.workerAnyDesk.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAnyDesk_RunWorkerCompleted);
            // 
            // menuGallery
            // 
            this.menuGallery.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuGallery.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuUpdateBalances,
            this.menuQuickButtons2,
            this.menuOptionsDesktop});
            this.menuGallery.Name = "menuGallery";
            this.menuGallery.Size = new System.Drawing.Size(150, 70);
            // 
            // menuUpdateBalances
            // 
            this.menuUpdateBalances.Name = "menuUpdateBalances";
            this.menuUpdateBalances.Size = new System.Drawing.Size(149, 22);
            this.menuUpdateBalances.Text = "Update";
            this.menuUpdateBalances.Click += new System.EventHandler(this.menuUpdateBalances_Click);
            // 
            // menuQuickButtons2
            // 
            this.menuQuickButtons2.Name = "menuQuickButtons2";
            this.menuQuickButtons2.Size = new System.Drawing.Size(149, 22);
            this.menuQuickButtons2.Text = "Quick buttons";
            this.menuQuickButtons2.Click += new System.EventHandler(this.menuQuickButtons_Click);
            // 
            // menuOptionsDesktop
            // 
            this.menuOptionsDesktop.Name = "menuOptionsDesktop";
            this.menuOptionsDesktop.Size = new System.Drawing.Size(149, 22);
            this.menuOptionsDesktop.Text = "Options";
            this.menuOptionsDesktop.Click += new System.EventHandler(this.menuOptionsDesktop_Click);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // workerAfterLogin
            // 
            this.workerAfterLogin.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerAfterLogin_DoWork);
            this.workerAfterLogin.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerAfterLogin_RunWorkerCompleted);
            // 
            // timerLogout
            // 
            this.timerLogout.Interval = 120000;
            this.timerLogout.Tick += new System.EventHandler(this.timerLogout_Tick);
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(427, 246);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(155, 53);
            this.buttonTest.TabIndex = 1521;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = true;
            this.buttonTest.Visible = false;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // statusMain
            // 
            this.statusMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textVersion,
            this.textVersionChars,
            this.toolStripStatusLabel12,
            this.textIP,
            this.toolVersionName,
            this.textDBName,
            this.toolStripStatusLabel2,
            this.textUsername,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.textRefresh,
            this.toolStripStatusLabel1,
            this.textActive,
            this.toolStripStatusLabel5,
            this.textPrintCount,
            this.toolStripStatusLabel11,
            this.textMessage,
            this.progressBarMain,
            this.toolStripStatusLabel6});
            this.statusMain.Location = new System.Drawing.Point(0, 527);
            this.statusMain.Name = "statusMain";
            this.statusMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusMain.Size = new System.Drawing.Size(925, 34);
            this.statusMain.TabIndex = 11;
            this.statusMain.Text = "statusMain";
            // 
            // textVersion
            // 
            this.textVersion.Name = "textVersion";
            this.textVersion.Size = new System.Drawing.Size(48, 29);
            this.textVersion.Text = "Version:";
            // 
            // textVersionChars
            // 
            this.textVersionChars.Name = "textVersionChars";
            this.textVersionChars.Size = new System.Drawing.Size(0, 29);
            // 
            // toolStripStatusLabel12
            // 
            this.toolStripStatusLabel12.AutoSize = false;
            this.toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            this.toolStripStatusLabel12.Size = new System.Drawing.Size(25, 29);
            // 
            // textIP
            // 
            this.textIP.Name = "textIP";
            this.textIP.Size = new System.Drawing.Size(17, 29);
            this.textIP.Text = "IP";
            this.textIP.Click += new System.EventHandler(this.textIP_Click);
            // 
            // toolVersionName
            // 
            this.toolVersionName.AutoSize = false;
            this.toolVersionName.Name = "toolVersionName";
            this.toolVersionName.Size = new System.Drawing.Size(25, 29);
            // 
            // textDBName
            // 
            this.textDBName.Name = "textDBName";
            this.textDBName.Size = new System.Drawing.Size(25, 29);
            this.textDBName.Text = "DB:";
            this.textDBName.Click += new System.EventHandler(this.textDBName_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(25, 29);
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // textUsername
            // 
            this.textUsername.Name = "textUsername";
            this.textUsername.Size = new System.Drawing.Size(30, 29);
            this.textUsername.Text = "User";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 29);
            this.toolStripStatusLabel3.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.AutoSize = false;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(25, 29);
            // 
            // textRefresh
            // 
            this.textRefresh.Name = "textRefresh";
            this.textRefresh.Size = new System.Drawing.Size(45, 29);
            this.textRefresh.Text = "Update";
            this.textRefresh.Visible = false;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(22, 29);
            this.toolStripStatusLabel1.Text = "     ";
            // 
            // textActive
            // 
            this.textActive.Name = "textActive";
            this.textActive.Size = new System.Drawing.Size(40, 29);
            this.textActive.Text = "Active";
            this.textActive.Visible = false;
            this.textActive.Click += new System.EventHandler(this.textActive_Click);
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(22, 29);
            this.toolStripStatusLabel5.Text = "     ";
            // 
            // textPrintCount
            // 
            this.textPrintCount.Name = "textPrintCount";
            this.textPrintCount.Size = new System.Drawing.Size(32, 29);
            this.textPrintCount.Text = "Print";
            this.textPrintCount.Click += new System.EventHandler(this.textPrintCount_Click);
            // 
            // toolStripStatusLabel11
            // 
            this.toolStripStatusLabel11.Name = "toolStripStatusLabel11";
            this.toolStripStatusLabel11.Size = new System.Drawing.Size(22, 29);
            this.toolStripStatusLabel11.Text = "     ";
            // 
            // textMessage
            // 
            this.textMessage.Name = "textMessage";
            this.textMessage.Size = new System.Drawing.Size(35, 29);
            this.textMessage.Text = "Hello";
            // 
            // progressBarMain
            // 
            this.progressBarMain.Name = "progressBarMain";
            this.progressBarMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBarMain.Size = new System.Drawing.Size(100, 28);
            this.progressBarMain.Click += new System.EventHandler(this.progressBarMain_Click);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(118, 29);
            this.toolStripStatusLabel6.Text = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Visible = false;
            this.toolStripStatusLabel6.Click += new System.EventHandler(this.toolStripStatusLabel6_Click);
            // 
            // menuStripMain
            // 
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuCards,
            this.menuBills,
            this.menuBonds,
            this.menuMaterialsReports,
            this.menuAccountsReports,
            this.menuCustomersReports,
            this.menuCostCenter,
            this.menuRestaurant,
            this.menuPos,
            this.menuManufacture,
            this.menuHumanResources,
            this.menuDistribution,
            this.menuSubscriptions,
            this.menuShopping,
            this.menuTools,
            this.menuHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Padding = new System.Windows.Forms.Padding(4, 1, 0, 1);
            this.menuStripMain.Size = new System.Drawing.Size(925, 24);
            this.menuStripMain.TabIndex = 1;
            this.menuStripMain.Text = "menuStripMain";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLogin,
            this.menuLogout,
            this.menuLock,
            this.menuCloseAll,
            this.toolStripSeparator4,
            this.menuSync,
            this.toolMenuSync,
            this.menuOpen,
            this.menuManBackup,
            this.toolStripSeparator2,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(37, 22);
            this.menuFile.Text = "File";
            // 
            // menuLogin
            // 
            this.menuLogin.Name = "menuLogin";
            this.menuLogin.Size = new System.Drawing.Size(201, 22);
            this.menuLogin.Text = "Login";
            this.menuLogin.Click += new System.EventHandler(this.menuLogin_Click);
            // 
            // menuLogout
            // 
            this.menuLogout.Name = "menuLogout";
            this.menuLogout.Size = new System.Drawing.Size(201, 22);
            this.menuLogout.Text = "Logout";
            this.menuLogout.Click += new System.EventHandler(this.menuLogout_Click);
            // 
            // menuLock
            // 
            this.menuLock.Name = "menuLock";
            this.menuLock.Size = new System.Drawing.Size(201, 22);
            this.menuLock.Tag = "screen_lock";
            this.menuLock.Text = "Screen's lock";
            this.menuLock.Click += new System.EventHandler(this.menuLock_Click);
            // 
            // menuCloseAll
            // 
            this.menuCloseAll.Name = "menuCloseAll";
            this.menuCloseAll.Size = new System.Drawing.Size(201, 22);
            this.menuCloseAll.Text = "Close all windows";
            this.menuCloseAll.Click += new System.EventHandler(this.menuCloseAll_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(198, 6);
            // 
            // menuSync
            // 
            this.menuSync.Name = "menuSync";
            this.menuSync.Size = new System.Drawing.Size(201, 22);
            this.menuSync.Text = "Sync";
            this.menuSync.Visible = false;
            this.menuSync.Click += new System.EventHandler(this.menuSync_Click);
            // 
            // toolMenuSync
            // 
            this.toolMenuSync.Name = "toolMenuSync";
            this.toolMenuSync.Size = new System.Drawing.Size(198, 6);
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new System.Drawing.Size(201, 22);
            this.menuOpen.Text = "Databases management";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuManBackup
            // 
            this.menuManBackup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBackup,
            this.menuResorts,
            this.menuBackupNow});
            this.menuManBackup.Name = "menuManBackup";
            this.menuManBackup.Size = new System.Drawing.Size(201, 22);
            this.menuManBackup.Text = "Backup && Restore";
            // 
            // menuBackup
            // 
            this.menuBackup.Name = "menuBackup";
            this.menuBackup.Size = new System.Drawing.Size(218, 22);
            this.menuBackup.Text = "To the hard drive";
            this.menuBackup.Click += new System.EventHandler(this.menuBackup_Click);
            // 
            // menuResorts
            // 
            this.menuResorts.Name = "menuResorts";
            this.menuResorts.Size = new System.Drawing.Size(218, 22);
            this.menuResorts.Text = "Restore from the hard drive";
            this.menuResorts.Click += new System.EventHandler(this.menuResorts_Click);
            // 
            // menuBackupNow
            // 
            this.menuBackupNow.Name = "menuBackupNow";
            this.menuBackupNow.Size = new System.Drawing.Size(218, 22);
            this.menuBackupNow.Text = "Backup now";
            this.menuBackupNow.Click += new System.EventHandler(this.menuBackupNow_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(201, 22);
            this.menuExit.Tag = "exit";
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // menuCards
            // 
            this.menuCards.Name = "menuCards";
            this.menuCards.Size = new System.Drawing.Size(49, 22);
            this.menuCards.Tag = "cards_main";
            this.menuCards.Text = "Cards";
            // 
            // menuBills
            // 
            this.menuBills.Name = "menuBills";
            this.menuBills.Size = new System.Drawing.Size(40, 22);
            this.menuBills.Tag = "bills_main";
            this.menuBills.Text = "Bills";
            // 
            // menuBonds
            // 
            this.menuBonds.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3});
            this.menuBonds.Name = "menuBonds";
            this.menuBonds.Size = new System.Drawing.Size(52, 22);
            this.menuBonds.Tag = "bonds_main";
            this.menuBonds.Text = "Bonds";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(57, 6);
            // 
            // menuMaterialsReports
            // 
            this.menuMaterialsReports.Name = "menuMaterialsReports";
            this.menuMaterialsReports.Size = new System.Drawing.Size(67, 22);
            this.menuMaterialsReports.Tag = "reports_materials_main";
            this.menuMaterialsReports.Text = "Materials";
            // 
            // menuAccountsReports
            // 
            this.menuAccountsReports.Name = "menuAccountsReports";
            this.menuAccountsReports.Size = new System.Drawing.Size(69, 22);
            this.menuAccountsReports.Tag = "reports_accounts_main";
            this.menuAccountsReports.Text = "Accounts";
            // 
            // menuCustomersReports
            // 
            this.menuCustomersReports.Name = "menuCustomersReports";
            this.menuCustomersReports.Size = new System.Drawing.Size(76, 22);
            this.menuCustomersReports.Tag = "reports_customers_main";
            this.menuCustomersReports.Text = "Customers";
            // 
            // menuCostCenter
            // 
            this.menuCostCenter.Name = "menuCostCenter";
            this.menuCostCenter.Size = new System.Drawing.Size(81, 22);
            this.menuCostCenter.Tag = "costcenter_main";
            this.menuCostCenter.Text = "Cost Center";
            // 
            // menuRestaurant
            // 
            this.menuRestaurant.Name = "menuRestaurant";
            this.menuRestaurant.Size = new System.Drawing.Size(75, 22);
            this.menuRestaurant.Tag = "restaurant_main";
            this.menuRestaurant.Text = "Restaurant";
            // 
            // menuPos
            // 
            this.menuPos.Name = "menuPos";
            this.menuPos.Size = new System.Drawing.Size(38, 22);
            this.menuPos.Tag = "pos_main";
            this.menuPos.Text = "Pos";
            // 
            // menuManufacture
            // 
            this.menuManufacture.Name = "menuManufacture";
            this.menuManufacture.Size = new System.Drawing.Size(87, 22);
            this.menuManufacture.Tag = "manufacture_main";
            this.menuManufacture.Text = "Manufacture";
            // 
            // menuHumanResources
            // 
            this.menuHumanResources.Name = "menuHumanResources";
            this.menuHumanResources.Size = new System.Drawing.Size(115, 22);
            this.menuHumanResources.Tag = "humanresources_main";
            this.menuHumanResources.Text = "Human Resources";
            // 
            // menuDistribution
            // 
            this.menuDistribution.Name = "menuDistribution";
            this.menuDistribution.Size = new System.Drawing.Size(86, 22);
            this.menuDistribution.Tag = "distribution_main";
            this.menuDistribution.Text = "Distributions";
            // 
            // menuSubscriptions
            // 
            this.menuSubscriptions.Name = "menuSubscriptions";
            this.menuSubscriptions.Size = new System.Drawing.Size(90, 22);
            this.menuSubscriptions.Tag = "subscriptions_main";
            this.menuSubscriptions.Text = "Subscriptions";
            // 
            // menuShopping
            // 
            this.menuShopping.Name = "menuShopping";
            this.menuShopping.Size = new System.Drawing.Size(70, 22);
            this.menuShopping.Tag = "shopping_main";
            this.menuShopping.Text = "Shopping";
            // 
            // menuTools
            // 
            this.menuTools.Name = "menuTools";
            this.menuTools.Size = new System.Drawing.Size(46, 22);
            this.menuTools.Tag = "tools_main";
            this.menuTools.Text = "Tools";
            // 
            // menuHelp
            // 
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLanguage,
            this.toolStripSeparator25,
            this.SyncLMS,
            this.LMS,
            this.menuDeveloper,
            this.menuDeveloper2,
            this.menuDeveloperClearMes,
            this.about,
            this.menuStyle});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(44, 22);
            this.menuHelp.Tag = "help_main";
            this.menuHelp.Text = "Help";
            this.menuHelp.Visible = false;
            // 
            // menuLanguage
            // 
            this.menuLanguage.Name = "menuLanguage";
            this.menuLanguage.Size = new System.Drawing.Size(180, 22);
            this.menuLanguage.Text = "Language";
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(177, 6);
            // 
            // SyncLMS
            // 
            this.SyncLMS.Name = "SyncLMS";
            this.SyncLMS.Size = new System.Drawing.Size(180, 22);
            this.SyncLMS.Tag = "SyncLMS";
            this.SyncLMS.Text = "Sync LMS";
            this.SyncLMS.Click += new System.EventHandler(this.getStudents);
            // 
            // LMS
            // 
            this.LMS.Name = "LMS";
            this.LMS.Size = new System.Drawing.Size(180, 22);
            this.LMS.Tag = "LMS";
            this.LMS.Text = "LMS";
            this.LMS.Click += new System.EventHandler(this.showLMS);
            // 
            // menuDeveloper
            // 
            this.menuDeveloper.Name = "menuDeveloper";
            this.menuDeveloper.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control)));
            this.menuDeveloper.Size = new System.Drawing.Size(180, 22);
            this.menuDeveloper.Tag = "developer";
            this.menuDeveloper.Text = "Developer";
            this.menuDeveloper.Visible = false;
            this.menuDeveloper.Click += new System.EventHandler(this.menuDeveloper_Click);
            // 
            // menuDeveloper2
            // 
            this.menuDeveloper2.Name = "menuDeveloper2";
            this.menuDeveloper2.Size = new System.Drawing.Size(180, 22);
            this.menuDeveloper2.Text = "Developer2";
            this.menuDeveloper2.Visible = false;
            this.menuDeveloper2.Click += new System.EventHandler(this.menuDeveloper2_Click);
            // 
            // menuDeveloperClearMes
            // 
            this.menuDeveloperClearMes.Name = "menuDeveloperClearMes";
            this.menuDeveloperClearMes.Size = new System.Drawing.Size(180, 22);
            this.menuDeveloperClearMes.Text = "Clear Mes";
            this.menuDeveloperClearMes.Visible = false;
            this.menuDeveloperClearMes.Click += new System.EventHandler(this.menuDeveloperClearMes_Click);
            // 
            // about
            // 
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(180, 22);
            this.about.Tag = "about";
            this.about.Text = "About";
            this.about.Click += new System.EventHandler(this.buttonAbout_Click);
            // 
            // menuStyle
            // 
            this.menuStyle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStyleBule,
            this.menuStyleGreen,
            this.menuStyleAndroid,
            this.menuStyleClassic,
            this.menuStyleRed,
            this.menuStyleGray});
            this.menuStyle.Name = "menuStyle";
            this.menuStyle.Size = new System.Drawing.Size(180, 22);
            this.menuStyle.Text = "toolStripMenuItem1";
            this.menuStyle.Visible = false;
            // 
            // menuStyleBule
            // 
            this.menuStyleBule.Name = "menuStyleBule";
            this.menuStyleBule.Size = new System.Drawing.Size(180, 22);
            this.menuStyleBule.Text = "toolStripMenuItem1";
            // 
            // menuStyleGreen
            // 
            this.menuStyleGreen.Name = "menuStyleGreen";
            this.menuStyleGreen.Size = new System.Drawing.Size(180, 22);
            this.menuStyleGreen.Text = "toolStripMenuItem1";
            // 
            // menuStyleAndroid
            // 
            this.menuStyleAndroid.Name = "menuStyleAndroid";
            this.menuStyleAndroid.Size = new System.Drawing.Size(180, 22);
            this.menuStyleAndroid.Text = "toolStripMenuItem1";
            // 
            // menuStyleClassic
            // 
            this.menuStyleClassic.Name = "menuStyleClassic";
            this.menuStyleClassic.Size = new System.Drawing.Size(180, 22);
            this.menuStyleClassic.Text = "toolStripMenuItem1";
            // 
            // menuStyleRed
            // 
            this.menuStyleRed.Name = "menuStyleRed";
            this.menuStyleRed.Size = new System.Drawing.Size(180, 22);
            this.menuStyleRed.Text = "toolStripMenuItem1";
            // 
            // menuStyleGray
            // 
            this.menuStyleGray.Name = "menuStyleGray";
            this.menuStyleGray.Size = new System.Drawing.Size(180, 22);
            this.menuStyleGray.Text = "toolStripMenuItem1";
            // 
            // menuHelpWeb
            // 
            this.menuHelpWeb.Name = "menuHelpWeb";
            this.menuHelpWeb.Size = new System.Drawing.Size(323, 34);
            this.menuHelpWeb.Tag = "help";
            this.menuHelpWeb.Text = "Help";
            this.menuHelpWeb.Visible = false;
            this.menuHelpWeb.Click += new System.EventHandler(this.menuHelpWeb_Click_1);
            // 
            // menuDownload
            // 
            this.menuDownload.Name = "menuDownload";
            this.menuDownload.Size = new System.Drawing.Size(323, 34);
            this.menuDownload.Tag = "download_center";
            this.menuDownload.Text = "Download Center";
            this.menuDownload.Visible = false;
            this.menuDownload.Click += new System.EventHandler(this.menuDownload_Click);
            // 
            // menuUpdate
            // 
            this.menuUpdate.Name = "menuUpdate";
            this.menuUpdate.Size = new System.Drawing.Size(323, 34);
            this.menuUpdate.Text = "Check for Updates";
            this.menuUpdate.Visible = false;
            this.menuUpdate.Click += new System.EventHandler(this.menuUpdate_Click);
            // 
            // menuWhatNew
            // 
            this.menuWhatNew.Name = "menuWhatNew";
            this.menuWhatNew.Size = new System.Drawing.Size(323, 34);
            this.menuWhatNew.Tag = "what_new";
            this.menuWhatNew.Text = "WHAT\'S NEW";
            this.menuWhatNew.Visible = false;
            this.menuWhatNew.Click += new System.EventHandler(this.menuShowForm_Click);
            // 
            // menuSendSystem
            // 
            this.menuSendSystem.Name = "menuSendSystem";
            this.menuSendSystem.Size = new System.Drawing.Size(323, 34);
            this.menuSendSystem.Text = "Sending system messages";
            this.menuSendSystem.Click += new System.EventHandler(this.menuSendSystem_Click);
            // 
            // menuActive
            // 
            this.menuActive.Name = "menuActive";
            this.menuActive.Size = new System.Drawing.Size(323, 34);
            this.menuActive.Tag = "active";
            this.menuActive.Text = "Active";
            this.menuActive.Click += new System.EventHandler(this.menuActive_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(323, 34);
            this.menuAbout.Tag = "about";
            this.menuAbout.Text = "About";
            this.menuAbout.Visible = false;
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuActiveApp
            // 
            this.menuActiveApp.Name = "menuActiveApp";
            this.menuActiveApp.Size = new System.Drawing.Size(320, 6);
            this.menuActiveApp.Visible = false;
            // 
            // menuMessage
            // 
            this.menuMessage.Name = "menuMessage";
            this.menuMessage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control)));
            this.menuMessage.Size = new System.Drawing.Size(323, 34);
            this.menuMessage.Tag = "message";
            this.menuMessage.Text = "Message";
            this.menuMessage.Click += new System.EventHandler(this.menuMessage_Click_1);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.pictureGallery);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.IsStyleColor = false;
            this.panelCenter.Location = new System.Drawing.Point(0, 79);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(925, 448);
            this.panelCenter.TabIndex = 5;
            // 
            // pictureGallery
            // 
            this.pictureGallery.BackColor = System.Drawing.Color.White;
            this.pictureGallery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureGallery.ContextMenuStrip = this.menuGallery;
            this.pictureGallery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureGallery.IsChangeImage = false;
            this.pictureGallery.IsMenu = false;
            this.pictureGallery.Location = new System.Drawing.Point(0, 0);
            this.pictureGallery.Name = "pictureGallery";
            this.pictureGallery.Size = new System.Drawing.Size(925, 448);
            this.pictureGallery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureGallery.TabIndex = 14;
            this.pictureGallery.TabStop = false;
            this.pictureGallery.Visible = false;
            this.pictureGallery.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureGallery_MouseClick);
            this.pictureGallery.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureGallery_MouseDoubleClick);
            this.pictureGallery.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureLogo_MouseUp);
            // 
            // panelStrip
            // 
            this.panelStrip.Controls.Add(this.toolStripMain);
            this.panelStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelStrip.IsStyleColor = false;
            this.panelStrip.IsTranslate = false;
            this.panelStrip.Location = new System.Drawing.Point(0, 24);
            this.panelStrip.Name = "panelStrip";
            this.panelStrip.Size = new System.Drawing.Size(925, 55);
            this.panelStrip.TabIndex = 1522;
            // 
            // toolStripMain
            // 
            this.toolStripMain.ContextMenuStrip = this.menuGallery;
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStripMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonLastClick,
            this.toolStripSeparator26});
            this.toolStripMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripMain.Size = new System.Drawing.Size(925, 55);
            this.toolStripMain.TabIndex = 4;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // buttonLastClick
            // 
            this.buttonLastClick.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonLastClick.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonLastClick.Name = "buttonLastClick";
            this.buttonLastClick.Size = new System.Drawing.Size(23, 52);
            this.buttonLastClick.Text = "Recent pressure";
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 55);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 561);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.statusMain);
            this.Controls.Add(this.panelStrip);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsCloseEsc = false;
            this.IsReg = false;
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.MinimumSize = new System.Drawing.Size(797, 594);
            this.Name = "frmMain";
            this.Text = "بروكس - Obbevex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Resize += new System.EventHandler(this.FormMain_Resize);
            this.menuGallery.ResumeLayout(false);
            this.statusMain.ResumeLayout(false);
            this.statusMain.PerformLayout();
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureGallery)).EndInit();
            this.panelStrip.ResumeLayout(false);
            this.panelStrip.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
