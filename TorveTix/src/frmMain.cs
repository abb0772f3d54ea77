/*
 * Runs the main window of the program. The constructor reads an optional start argument that picks
 * a show mode or a start file, and startFrmMain then sets up shared global state and builds the
 * controls. On Load, background server tasks are started without waiting. StartSetting then loads
 * registry settings, style and language, and shows a modal splash; after it, OpenConnection clears
 * company and branch data and opens the database. Other handlers cover backup and restore, logout,
 * colour styles and shutdown, and they share the Global state and the Reg settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;
using TorveTix.Properties;
using System.IO;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Management;
using System.Drawing.Printing;

namespace TorveTix
{
    public partial class frmMain : ArbPluginFormMain
    {
        GalleryBack galleryBack;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuLogout;
        private System.Windows.Forms.ToolStripSeparator toolMenuSync;
        private System.Windows.Forms.ToolStripMenuItem menuManBackup;
        private System.Windows.Forms.ToolStripMenuItem menuBackup;
        private System.Windows.Forms.ToolStripMenuItem menuResorts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuCards;
        private System.Windows.Forms.ToolStripMenuItem menuTools;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripMenuItem menuCloseAll;
        private SolveRix.ArbPanel panelCenter;
        private System.Windows.Forms.ToolStripMenuItem menuShopping;
        public System.Windows.Forms.StatusStrip statusMain;
        private System.Windows.Forms.ToolStripStatusLabel textVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolVersionName;
        public System.Windows.Forms.ToolStripStatusLabel textDBName;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel textUsername;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        public System.Windows.Forms.ToolStripStatusLabel textRefresh;
        private System.Windows.Forms.ToolStripMenuItem menuMaterialsReports;
        private System.Windows.Forms.ToolStripMenuItem menuBills;
        private System.Windows.Forms.ToolStripMenuItem menuBonds;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuPos;
        private System.Windows.Forms.ToolStripMenuItem menuDeveloper;
        private SolveRix.ArbPictureBox pictureGallery;
        private System.Windows.Forms.ToolStripMenuItem menuActive;
        private System.Windows.Forms.ToolStripStatusLabel textMessage;
        private System.ComponentModel.BackgroundWorker workerConnect;
        private System.Windows.Forms.ToolStripMenuItem menuHelpWeb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem menuDownload;
        private System.Windows.Forms.ToolStripButton buttonLastClick;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripStatusLabel textActive;
        private System.Windows.Forms.ToolStripSeparator menuActiveApp;
        private System.Windows.Forms.ToolStripMenuItem menuLogin;
        private System.Windows.Forms.ToolStripMenuItem menuManufacture;
        private System.ComponentModel.BackgroundWorker workerCheckActive;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.ComponentModel.BackgroundWorker workerBalance;
        private System.Windows.Forms.ToolStripMenuItem menuUpdate;
        private System.Windows.Forms.ToolStripMenuItem menuBackupNow;
        private System.Windows.Forms.ToolStripMenuItem menuHumanResources;
        private System.Windows.Forms.ToolStripMenuItem menuRestaurant;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel12;
        private System.Windows.Forms.ToolStripStatusLabel textIP;
        private System.ComponentModel.BackgroundWorker workerUpdate;
        private System.Windows.Forms.ToolStripMenuItem menuWhatNew;
        private System.Windows.Forms.ToolStripMenuItem menuLock;
        private System.Windows.Forms.ToolStripMenuItem menuDistribution;
        private System.ComponentModel.BackgroundWorker workerAnyDesk;
        private System.Windows.Forms.ToolStripMenuItem menuCostCenter;
        private System.Windows.Forms.Button buttonTest;
        private SolveRix.ArbPanel panelStrip;
        private System.Windows.Forms.ContextMenuStrip menuGallery;
        private System.Windows.Forms.ToolStripMenuItem menuOptionsDesktop;
        private System.Windows.Forms.ToolStripMenuItem menuQuickButtons2;
        private System.Windows.Forms.ToolStripMenuItem menuSync;
        private System.ComponentModel.BackgroundWorker workerAfterLogin;
        private System.Windows.Forms.ToolStripMenuItem menuUpdateBalances;
        private System.Windows.Forms.ToolStripStatusLabel textPrintCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel11;
        public System.Windows.Forms.Timer timerClock;
        private System.Windows.Forms.ToolStripMenuItem menuSendSystem;
        private System.Windows.Forms.ToolStripMenuItem menuMessage;
        private System.Windows.Forms.ToolStripProgressBar progressBarMain;
        public System.Windows.Forms.Timer timerLogout;
        private System.Windows.Forms.ToolStripMenuItem menuSubscriptions;
        private System.Windows.Forms.ToolStripMenuItem menuAccountsReports;
        private System.Windows.Forms.ToolStripMenuItem menuCustomersReports;
        private System.Windows.Forms.ToolStripMenuItem menuDeveloper2;
        private System.Windows.Forms.ToolStripMenuItem menuDeveloperClearMes;
        private System.Windows.Forms.ToolStripMenuItem menuLanguage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripStatusLabel textVersionChars;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripMenuItem about;
        private System.Windows.Forms.ToolStripMenuItem menuStyle;
        private System.Windows.Forms.ToolStripMenuItem menuStyleBule;
        private System.Windows.Forms.ToolStripMenuItem menuStyleGreen;
        private System.Windows.Forms.ToolStripMenuItem menuStyleAndroid;
        private System.Windows.Forms.ToolStripMenuItem menuStyleClassic;
        private System.Windows.Forms.ToolStripMenuItem menuStyleRed;
        private System.Windows.Forms.ToolStripMenuItem menuStyleGray;
        private System.Windows.Forms.ToolStripMenuItem SyncLMS;
        private System.Windows.Forms.ToolStripMenuItem LMS;
        /// <summary>
        /// Stays empty unless the start argument names an existing file with the .rpg extension.
        /// </summary>
        string startFilePath = "";
        bool isFullConnect = false;

        public bool isPrintersBranchServer = true;
        public bool isEnablePrinterServer = false;
        public long indexPrinterServer = 0;

        string fileDownload = "";
        string pathDownload = "";
        ArbPluginClass.UpdateType checkUpdateType = ArbPluginClass.UpdateType.Auto;

        /// <summary>
        /// An empty path skips every check. A null path throws on Trim inside the try and is
        /// swallowed, so startFrmMain still runs.
        /// </summary>
        public frmMain(String path)
        {
            try
            {
                if (path != String.Empty)
                {
                    // Switches are compared after Trim but with case-sensitive equality. " /pos "
                    // selects Pos mode, while "/POS" falls through to the file check and is then
                    // ignored because no such file exists.
                    if (path.Trim() == "/pos")
                        Global.stateApp.typeShow = ArbClass.TypeShowApp.Pos;
                    else if (path.Trim() == "/search")
                        Global.stateApp.typeShow = ArbClass.TypeShowApp.Search;
                    else if (path.Trim() == "/tables")
                        Global.stateApp.typeShow = ArbClass.TypeShowApp.Tables;
                    else if (File.Exists(path) && Path.GetExtension(path).ToLower() == ".rpg")
                    {
                        // The extension is lowercased, so both "report.rpg" and "report.RPG" are
                        // accepted. The path is kept as given, without trimming.
                        startFilePath = path;
                    }
                }
            }
            catch
            {

            }
            startFrmMain();
        }

        /// <summary>
        /// Sets no show mode and no start file here before running the shared setup.
        /// </summary>
        public frmMain()
        {
            startFrmMain();
        }

        /// <summary>
        /// Global setup runs before InitializeComponent, so any code reached from it must not touch
        /// controls. InitializeComponent sits outside the try, so the form is still built when
        /// setup throws; that error is logged as App892.
        /// </summary>
        public void startFrmMain()
        {
            try
            {
                MiderexDBConst.versionCode = 2400000;
                // Global.frmMain is assigned first so that later global calls can reach this form.
                Global.frmMain = this;
                Global.stateApp.clear();
                // Set after clear(), so the flag's value comes from this line and not from
                // whatever clear() leaves.
                Global.stateApp.isRunApp = true;
                Global.startProcess();
            }
            catch (Exception ex)
            {
                Global.addError("App892", ex);
            }

            InitializeComponent();
        }

        /// <summary>
        /// Used with false before login, which hides nearly the whole menu bar. Showing again with
        /// true only restores the items named here; other top-level items hidden by the false pass
        /// stay hidden.
        /// </summary>
        public void menuSettingStart(bool isView)
        {
            try
            {
                toolStripMain.Visible = isView;
                menuCards.Visible = isView;
                menuBills.Visible = isView;
                menuBonds.Visible = isView;
                menuMaterialsReports.Visible = isView;
                menuAccountsReports.Visible = isView;
                menuCustomersReports.Visible = isView;
                menuPos.Visible = isView;
                menuShopping.Visible = isView;
                menuDistribution.Visible = isView;
                statusMain.Visible = isView;
                menuManufacture.Visible = isView;
                menuSubscriptions.Visible = isView;
                menuManBackup.Visible = isView;
                menuHumanResources.Visible = isView;

                menuTools.Visible = isView;
                menuCostCenter.Visible = isView;
                menuRestaurant.Visible = isView;

                // In the hide pass, every top-level item except File, Tools and Help is hidden.
                // Tools was already hidden just above, and the loop only skips it, so in effect
                // File and Help keep their state and all else is hidden.
                if (!isView)
                {
                    // IndexOf gives -1 for an item that is not on the strip. No loop index equals
                    // -1, so such an item simply exempts nothing.
                    int index0 = menuStripMain.Items.IndexOf(menuFile);
                    int index1 = menuStripMain.Items.IndexOf(menuTools);
                    int index2 = menuStripMain.Items.IndexOf(menuHelp);

                    for (int i = 0; i < menuStripMain.Items.Count; i++)
                    {
                        if (index0 != i && index1 != i && index2 != i)
                            menuStripMain.Items[i].Visible = isView;
                    }
                }
                menuRestaurant.Text = getLang(ArbPluginRename.getTextRestaurant());

                // Any mode ordered after None (Pos, Search or Tables) hides the whole menu strip
                // and panelStrip, whatever isView is. This relies on None being the lowest value
                // of the enum.
                if (Global.stateApp.typeShow > ArbClass.TypeShowApp.None)
                {
                    menuStripMain.Visible = false;
                    panelStrip.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Global.addError("App891", ex);
            }
        }

        /// <summary>
        /// Order matters here. Menus are hidden and panelStrip is disabled, and isLogin is cleared
        /// before the splash opens. ShowDialog blocks until the splash closes, so the gallery,
        /// clock, isHideSplash and OpenConnection all run only after that.
        /// </summary>
        public void LoadSplash()
        {
            try
            {
                loadFonts();
                menuSettingStart(false);
                FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
                CenterToScreen();
                panelStrip.Enabled = false;
                Global.stateApp.isLogin = false;
                Global.VersionStrHold = Global.GetVersionStr();

                frmSplash splash = new frmSplash();
                splash.ShowDialog(this);
                // panelStrip comes back only in normal mode. In a special mode menuSettingStart
                // has already hidden it, and it stays hidden.
                if (Global.stateApp.typeShow == ArbClass.TypeShowApp.None)
                {
                    panelStrip.Visible = true;
                }

                statusMain.Visible = true;
                Refresh();

                reloadGallery();
                timerClock.Enabled = true;
                Global.stateApp.isHideSplash = true;
                OpenConnection();
            }
            catch (Exception ex)
            {
                Global.addError("App748", ex);
            }
        }

        /// <summary>
        /// Runs from Load on the UI thread. Registry settings are reloaded before Reg.styleApp is
        /// read, so the style saved by the style menu handlers is the one restored. The language is
        /// loaded before setLang applies it.
        /// </summary>
        public void StartSetting()
        {
            try
            {
                // The validator is built before the splash, but its dates are read only after
                // LoadSplash returns. That means the activation text is filled in after the splash
                // has closed and the connection has been opened.
                SKGL.Validate v = new SKGL.Validate();
                v.Key = TorveTix.Properties.Settings.Default.serial;

                setInfoCurrentSystem();

                ArbReg.reloadSetting("Software\\BelviTro\\Accounting\\");
                Reg.reloadSettingHide();

                menuSettingStart(false);

                // Turns the stored integer back into a style. The style handlers below store it
                // with getStyleInt.
                Global.styleApplication = Global.setStyleInt(Reg.styleApp);
                textVersion.Text = "Version: " + Global.GetVersionStr();
                textVersionChars.Text = "";
                textIP.Text = "IP: " + ArbNetwork.getLocalIPAddress(false);

                reloadMenuStyle();
                StateLang();

                Global.loadLanguageApp();
                setLang();
                LoadSplash();

                // The three lines of creation date, expire date and days left become the text that
                // showFormActive passes to the activation window.
                textActive.Text = "Creation date: " + v.CreationDate + "\r\nExpire date: " + v.ExpireDate + "\r\nDay left: " + v.DaysLeft;
                Global.addProcess(textActive.Text, Color.Blue);
            }
            catch (Exception ex)
            {
                Global.addError("App745", ex);
            }
        }

        /// <summary>
        /// Looks up the machine name through DNS and returns the first IPv4 address as text, or
        /// "ip_not_found" when the entry has none. A failed lookup from GetHostEntry is not caught
        /// here and goes back to the caller.
        /// </summary>
        String GetMachineIPAddress()
        {
            String output = null;

            String nameMachine = System.Environment.MachineName; 
            System.Net.IPHostEntry thisHostEntry = System.Net.Dns.GetHostEntry(nameMachine);
            foreach (System.Net.IPAddress addr in thisHostEntry.AddressList)
            {
                if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    output = String.Format("{0}", addr);
                    break;
                }
            }
            if (output == null)
            {
                Console.WriteLine("Problem ...");
                output = "ip_not_found";
            }
            return output;
        }

        /// <summary>
        /// Because the inner call is awaited inside the try, faults raised before or after its
        /// awaits are logged as App795. FormMain_Load never awaits this task, so this wrapper is
        /// the only place such faults are recorded.
        /// </summary>
        private async Task StartServerAsyncMan()
        {
            try
            {
                await managerLocal.StartServerAsync(this);
            }
            catch (Exception ex)
            {
                Global.addError("App795", ex);
            }
        }

        /// <summary>
        /// Runs the query and reads the "Num" column of cursor i for each of the rowCount entries,
        /// keeping the last value. Values 5, 7 and 9 give 9, and zero rows give 0. At least one
        /// cursor must come back, because rowCount is read from curs[0].
        /// </summary>
        double doubleVal(string sql)
        {
            double num = 0;
            ArbDbCursor[] curs = ArbDBGlobal.conMain.getArrayCursor(sql);
            for (int i = 0; i <= curs[0].rowCount - 1; i++)
            {
                num = curs[i].getDouble("Num");
            }
            return num;
        }

        /// <summary>
        /// Same pattern as doubleVal, but the default is 1. A query with no rows therefore returns
        /// 1, and rows 3 then 8 return 8.
        /// </summary>
        int maxTable(string sql)
        {
            int num = 1;
            ArbDbCursor[] curs = ArbDBGlobal.conMain.getArrayCursor(sql);
            for (int i = 0; i <= curs[0].rowCount - 1; i++)
            {
                num = curs[i].getInt("Num");
            }
            return num;
        }

        /// <summary>
        /// The same wrapper pattern for the printing server. Its faults are logged as App796
        /// because the caller does not await it.
        /// </summary>
        private async Task StartServerAsync()
        {
            try
            {
                await PrintingServer.StartServerAsync(this);
            }
            catch (Exception ex)
            {
                Global.addError("App796", ex);
            }
        }

        /// <summary>
        /// The server tasks are started without being awaited. Each one runs until its first
        /// await, then StartSetting runs. Their exceptions never reach this handler; those of the
        /// first two are logged by the wrapper methods.
        /// </summary>
        void FormMain_Load(object sender, EventArgs e)
        {
            StartServerAsync();
            StartServerAsyncMan();
            ReceivePostData();
            ReceivePostDataScanStatus();
            // StartSetting ends in LoadSplash, which shows a modal dialog. The Load event
            // therefore does not return until the splash closes and the connection has been
            // opened.
            StartSetting();
        }

        void menuOpen_Click(object sender, EventArgs e)
        {
            showListDatabase();
        }

        /// <summary>
        /// With a database open, every child window must close first. When closeHistoryForm(false)
        /// reports failure, the user is warned and nothing changes.
        /// </summary>
        public override void showListDatabase()
        {
            try
            {
                if (Global.stateApp.isOpenDB)
                {
                    if (closeHistoryForm(false) == false)
                    {
                        showWarning("Please close all windows");
                        return;
                    }
                }

                // The automatic database login, the automatic user login and the sync flag are all
                // turned off before reconnecting, so the next OpenConnection runs with them off.
                ArbDBReg.LoginDatabaseAuto = false;
                Reg.LoginUserAuto = false;
                Global.infoDB.isOpenSync = false;
                setMenuSyncVisible(false);

                // Logout runs only for a logged-in user, so a logout entry is written only after a
                // real login.
                if (Global.stateApp.isLogin)
                {
                    logout();
                }

                OpenConnection();
            }
            catch (Exception ex)
            {
                Global.addError("App744", ex);
            }
        }

        void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        void menuCloseAll_Click(object sender, EventArgs e)
        {
            closeHistoryForm(false);
        }

        /// <summary>
        /// Allowed only on the server machine; a client device gets an error and no dialog. The
        /// suggested name follows the pattern backup_yyyy_MM_dd_HH_mm.bakw, taken from the local
        /// clock.
        /// </summary>
        void menuBackup_Click(object sender, EventArgs e)
        {
            try
            {
                if (Global.infoDB.isServerPC() == false)
                {

                    showError(getLang("The backup operation failed") + Environment.NewLine + getLang("Cannot be backed up by client device"));
                    return;
                }

                SaveFileDialog fdlg = new SaveFileDialog();
                fdlg.Filter = "backup files (*.bakw)|*.bakw|All files (*.*)|*.*";
                fdlg.FilterIndex = 1;
                fdlg.RestoreDirectory = true;
                fdlg.FileName = "backup_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm") + ".bakw";

                if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    String name = fdlg.FileName.ToUpper();
                    String fileCopy = fdlg.FileName;

                    // The test is case-insensitive and matches ".bakw" anywhere in the name.
                    // "data" becomes "data.bakw", "DATA.BAKW" is kept as it is, and "x.bakw.old"
                    // also gets nothing added.
                    if (name.ToLower().IndexOf(".bakw") < 0)
                        fileCopy += ".bakw";

                    // The success or error message depends only on the boolean that backupFile
                    // returns.
                    bool isCopy = ArbDBGlobal.conMain.backupFile(fileCopy);
                    if (isCopy)
                    {
                        showMes("The copy operation was successful");
                    }
                    else
                    {
                        showError("There was a backup error");
                    }
                }
            }
            catch (Exception ex)
            {
                Global.addError("App743", ex);
            }
        }

        /// <summary>
        /// No restore happens in this method. It stores the chosen file and the current database
        /// key in Reg and then restarts the program. Restore is refused on a client device, and
        /// also while any child window stays open.
        /// </summary>
        void menuResorts_Click(object sender, EventArgs e)
        {
            try
            {
                if (Global.infoDB.isServerPC() == false)
                {
                    showError(getLang("The restore operation failed") + Environment.NewLine + getLang("Cannot be restored up by client device"));
                    return;
                }

                if (closeHistoryForm(false) == false)
                {
                    showWarning("Please close all windows");
                    return;
                }

                OpenFileDialog fdlg = new OpenFileDialog();
                fdlg.Filter = "backup files (*.bakw)|*.bakw|All files (*.*)|*.*";
                fdlg.FilterIndex = 1;
                fdlg.RestoreDirectory = true;

                // The dialog is pre-filled with the default backup folder only when that folder
                // exists.
                if (Directory.Exists(ArbFiles.DefPathBackup))
                    fdlg.FileName = ArbFiles.DefPathBackup;
                
                    if (fdlg.ShowDialog() == DialogResult.OK)
                {
                    String fileResort = fdlg.FileName;

                    // A file whose name does not contain ".bakw" (in any letter case) is silently
                    // ignored, and no restart happens.
                    if (fileResort.ToLower().IndexOf(".bakw") >= 0)
                    {
                        Reg.ResortFile = fileResort;
                        Reg.ResortKey = ArbDBGlobal.databaseMain.KeyName;
                        restartProgram();
                    }
                }
            }
            catch (Exception ex)
            {
                Global.addError("App743", ex);
            }
        }

        /// <summary>
        /// The logout entry is written first, while the user is still logged in. The method then
        /// switches the menus to the login state, closes the printer and windows, and marks the
        /// gallery for reload. It returns false only when one of these steps throws.
        /// </summary>
        public bool logout()
        {
            try
            {
                addUserLog(ArbDBClass.StateUserLog.Logout);
                Global.startProcess();

                menuLogout.Visible = false;
                menuLock.Visible = false;
                menuLogin.Visible = true;

                setMenuSyncVisible(false);
                // With isDialogClose cleared, a later window close no longer shows the
                // confirmation dialog in FormMain_FormClosing.
                isDialogClose = false;
                menuSettingStart(false);
                Global.stateApp.isLogin = false;
                closePrinter();
                closeHistoryForm(false);
                // The gallery is flagged for reload before reloadGallery runs, so it rebuilds for
                // the logged-out state.
                GalleryBack.IsReload = true;
                reloadGallery();
                return true;
            }
            catch (Exception ex)
            {
                Global.addError("App743", ex);
                return false;
            }
        }

        void menuMessage_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the other style handlers, this one sets the check marks directly instead of
        /// calling reloadMenuStyle; the result is the same single check on Classic. The style is
        /// saved through Reg.styleApp, which StartSetting reads back.
        /// </summary>
        void menuStyleClassic_Click(object sender, EventArgs e)
        {
            try
            {
                Global.styleApplication = ArbClass.StyleApp.tpClassic;
                Reg.styleApp = Global.getStyleInt(Global.styleApplication);
                ArbPluginGlobal.refreshStyle();
                menuStyleClassic.Checked = true;
                menuStyleAndroid.Checked = false;
                menuStyleGray.Checked = false;
                menuStyleBule.Checked = false;
                menuStyleGreen.Checked = false;
                menuStyleRed.Checked = false;
                GalleryBack.IsReload = true;
            }
            catch (Exception ex)
            {
                Global.addError("App797", ex);
            }
        }

        /// <summary>
        /// Exactly one of the six items is checked when the current style is one of them. Any other
        /// value leaves all six unchecked.
        /// </summary>
        void reloadMenuStyle()
        {
            try
            {
                menuStyleBule.Checked = Global.styleApplication == ArbClass.StyleApp.tpBlue;
                menuStyleGreen.Checked = Global.styleApplication == ArbClass.StyleApp.tpGreen;
                menuStyleAndroid.Checked = Global.styleApplication == ArbClass.StyleApp.tpAndroid;
                menuStyleClassic.Checked = Global.styleApplication == ArbClass.StyleApp.tpClassic;

                menuStyleRed.Checked = Global.styleApplication == ArbClass.StyleApp.tpRed;
                menuStyleGray.Checked = Global.styleApplication == ArbClass.StyleApp.tpGray;
            }
            catch (Exception ex)
            {
                Global.addError("App893", ex);
            }
        }

        /// <summary>
        /// Same sequence in each of the coloured style handlers: set the style, save it as an
        /// integer, refresh the open forms, update the check marks, and flag the gallery for
        /// reload.
        /// </summary>
        void menuStyleBule_Click(object sender, EventArgs e)
        {
            try
            {
                Global.styleApplication = ArbClass.StyleApp.tpBlue;
                Reg.styleApp = Global.getStyleInt(Global.styleApplication);
                ArbPluginGlobal.refreshStyle();
                reloadMenuStyle();
                GalleryBack.IsReload = true;
            }
            catch (Exception ex)
            {
                Global.addError("App798", ex);
            }
        }

        void menuStyleGreen_Click(object sender, EventArgs e)
        {
            try
            {
                Global.styleApplication = ArbClass.StyleApp.tpGreen;
                Reg.styleApp = Global.getStyleInt(Global.styleApplication);
                ArbPluginGlobal.refreshStyle();
                reloadMenuStyle();
                GalleryBack.IsReload = true;
            }
            catch (Exception ex)
            {
                Global.addError("App799", ex);
            }
        }

        void menuStyleGray_Click(object sender, EventArgs e)
        {
            try
            {
                Global.styleApplication = ArbClass.StyleApp.tpGray;
                Reg.styleApp = Global.getStyleInt(Global.styleApplication);
                ArbPluginGlobal.refreshStyle();
                reloadMenuStyle();
                GalleryBack.IsReload = true;
            }
            catch (Exception ex)
            {
                Global.addError("App800", ex);
            }
        }

        void menuStyleRed_Click(object sender, EventArgs e)
        {
            try
            {
                Global.styleApplication = ArbClass.StyleApp.tpRed;
                Reg.styleApp = Global.getStyleInt(Global.styleApplication);
                ArbPluginGlobal.refreshStyle();
                reloadMenuStyle();
                GalleryBack.IsReload = true;
            }
            catch (Exception ex)
            {
                Global.addError("App801", ex);
            }
        }

        void menuStyleAndroid_Click(object sender, EventArgs e)
        {
            try
            {
                Global.styleApplication = ArbClass.StyleApp.tpAndroid;
                Reg.styleApp = Global.getStyleInt(Global.styleApplication);
                ArbPluginGlobal.refreshStyle();
                reloadMenuStyle();
                GalleryBack.IsReload = true;
            }
            catch (Exception ex)
            {
                Global.addError("App802", ex);
            }
        }

        /// <summary>
        /// Closing can be cancelled twice. First, when everything is active, the connection is
        /// offline and offline bills are checked, a successful reconnectOffline keeps the window
        /// open. Second, the confirmation dialog can refuse the close.
        /// </summary>
        void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (Global.stateApp.isAll() && Global.infoDB.isConOffline1 && ArbDBReg.isCheckBillsOffline)
                {
                    if (reconnectOffline())
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // When isDialogClose is false (for example after logout), the window closes with
                // no prompt, no backup and no logout.
                if (isDialogClose)
                {
                    MiderexFormDialogClose dialog = new MiderexFormDialogClose();
                    if (dialog.ShowDialogLang(this) == DialogResult.OK)
                    {
                        // The automatic backup runs before logout, while the database is still in
                        // use.
                        if (ArbPluginSetting.isAutoBackup)
                        {
                            QuasaLin.ArbDBGlobal.backupDate();
                        }
                        logout();
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {

            }
        }

        void menuPartsReport_Click(object sender, EventArgs e)
        {

        }

        string printText = "";
        string currentPrintingText = "";
        private int indexBackup = 0;

        void menuActive_Click(object sender, EventArgs e)
        {
            showFormActive();
        }

        /// <summary>
        /// Shows the activation window titled with the creation, expiry and days-left text that
        /// StartSetting placed in textActive.
        /// </summary>
        void showFormActive()
        {
            try
            {
                frmActive frm = new frmActive();
                frm.TitleActive = textActive.Text;
                frm.ShowLang(this);
            }
            catch (Exception ex)
            {
                Global.addError("App777", ex);
            }
        }

        /// <summary>
        /// Puts the form into a not-connected state before OpenDB runs. It clears isOpenDB, hides
        /// all three session menu items, replaces the company and branch info with new objects, and
        /// closes the printer and any open windows. It returns false on every path, whatever OpenDB
        /// does.
        /// </summary>
        private bool OpenConnection()
        {
            try
            {
                Global.stateApp.isOpenDB = false;
                GalleryBack.IsReload = true;

                menuLogout.Visible = false;
                menuLock.Visible = false;
                menuLogin.Visible = false;

                Global.companyInfo = new ArbClass.BranchInfo();
                Global.branchInfo = new ArbClass.BranchInfo();
                closePrinter();
                closeHistoryForm(false);
                OpenDB();
            }
            catch (Exception ex)
            {
                Global.addError("App738", ex);
            }
            return false;
        }

        /// <summary>
        /// Returns the translated phrase. The empty string comes back only when getLang throws, and
        /// that error is logged as App719.
        /// </summary>
        public string getTitleActive()
        {
            try
            {
                return Global.getLang("Full Version Lifetime");
            }
            catch (Exception ex)
            {
                Global.addError("App719", ex);
            }
            return "";
        }

        bool isSyncStartApp = true;
        bool realS = false;

    }
}
