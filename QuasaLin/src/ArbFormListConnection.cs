/*
 * Shows a dialog of saved database connections and lets the user pick one; the chosen row ends up
 * in returnDB when the form closes with OK. The list is rebuilt from two semicolon-separated
 * registry strings, one of GUIDs and one of titles, paired by position. Rows whose title contains
 * "LACX" are kept aside in hiddenGUID/hiddenTitle unless realS is set. saveListDatabase writes
 * those hidden rows back after the visible ones. OK, Offline, double-click, the Enter key and the
 * start timer all go through OpenDB, which sets DialogResult only when a row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolveRix;
using Microsoft.Win32;

namespace QuasaLin {
    public class ArbFormListConnection : MiderexFormSetting {
        /// <summary>
        /// realSS is stored before the list is first loaded on Shown, so it decides for the whole
        /// life of the form whether "LACX" entries are listed.
        /// </summary>
        public ArbFormListConnection(bool realSS = false) {
            realS = realSS;
            InitializeComponent();
        }

        /// <summary>
        /// Set only by OpenDatabase when a row is selected; callers should read it after the dialog
        /// returns OK.
        /// </summary>
        public ListDatabaseRow returnDB;
        public new string PassStart = "";
        public ArbDBCheckBox checkIsAuto;
        private ArbPanel arPanel1;
        private ArbPictureBox pictureLogo;
        private ArbListBox listDatabase;
        private ArbButton buttonAdd;
        private ArbButton buttonOffline;
        private ArbPanel panelButton;
        private ArbButton buttonNew;
        private ArbButton buttonClose;
        private ArbButton buttonOk;
        private Timer timerStart;
        private ContextMenuStrip menuList;
        private ToolStripMenuItem menuModified;
        private ToolStripMenuItem menuDelete;
        private ArbLabel textDBName;
        private ToolStripMenuItem menuDeleteFinal;
        private MenuStrip menuStripMain;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuDeveloper1;
        /// <summary>
        /// When false, reloadListDatabase removes entries whose title contains "LACX" in any letter
        /// case from the visible list.
        /// </summary>
        private bool realS = false;
        /// <summary>
        /// Semicolon-terminated GUIDs and titles of the removed rows, in the same order, so
        /// saveListDatabase can append them and keep them in the registry.
        /// </summary>
        private string hiddenGUID = "";
        private string hiddenTitle = "";
        private IContainer components = null;

        public void StartSetting() {
        }

        /// <summary>
        /// Setting DialogResult to OK closes the modal dialog; errors from OpenDatabase are shown
        /// rather than thrown.
        /// </summary>
        private void OpenDB() {
            try {
                var ret = OpenDatabase();
                if (ret) DialogResult = DialogResult.OK;
            }
            catch (Exception ex) {
                showError("There was an error opening the database" + Environment.NewLine + ex.Message);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The list is rebuilt from the registry every time the form is shown, which also resets
        /// the hidden lists.
        /// </summary>
        private void ArFormListConnection_Shown(object sender, EventArgs e) {
            reloadListDatabase();
        }

        /// <summary>
        /// The timer is enabled when auto-login is stored or typeShow is positive; its interval is
        /// not set, so the WinForms default of 100 ms applies. With typeShow positive, the form is
        /// also disabled until the tick re-enables it.
        /// </summary>
        private void ArFormListConnection_Load(object sender, EventArgs e) {
            try {
                menuHelp.Visible = false;
                StartSetting();
                var isLogo = File.Exists(ArbFiles.PathIcon + "mssql.png");
                if (isLogo)
                    pictureLogo.Image = new Bitmap(ArbFiles.PathIcon + "mssql.png");

                var isAuto = ArbDBReg.LoginDatabaseAuto;
                if (isAuto) {
                    timerStart.Enabled = true;
                }

                var isShow = ArbGlobal.stateApp.typeShow > 0;
                if (isShow) {
                    timerStart.Enabled = true;
                    Enabled = false;
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1278", ex);
            }
        }

        private void listDatabase_SelectedIndexChanged(object sender, EventArgs e) {
        }

        private void listDatabase_DoubleClick(object sender, EventArgs e) {
            OpenDB();
        }

        /// <summary>
        /// A fresh sync connection is created and the offline flag cleared first. The auto-login
        /// choice is saved before the selection is checked, so it persists even when no row is
        /// chosen.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e) {
            ArbDBGlobal.conSync1 = new ArbConnection();
            ArbGlobal.infoDB.isConOffline1 = false;
            ArbDBReg.LoginDatabaseAuto = checkIsAuto.Checked;
            OpenDB();
        }

        private void workerOpen_DoWork(object sender, DoWorkEventArgs e) {
        }

        private void workerOpen_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
        }

        /// <summary>
        /// The timer is disabled first so it fires once only. If nothing is selected, OpenDatabase
        /// shows a prompt, the form stays open and is enabled again.
        /// </summary>
        private void timerStart_Tick(object sender, EventArgs e) {
            try {
                ArbGlobal.infoDB.isConOffline1 = false;
                timerStart.Enabled = false;
                OpenDB();
                Enabled = true;
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1278", ex);
            }
        }

        /// <summary>
        /// The open dialog leaves returnGUID empty on cancel; otherwise the new row is appended and
        /// the whole list persisted.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e) {
            try {
                var f1 = new MiderexFormDatabaseOpen();
                f1.ShowDialogLang(this);
                if (!f1.returnGUID.Equals("")) {
                    var t1 = new ListDatabaseRow();
                    t1.guid = f1.returnGUID;
                    t1.title = f1.returnTitle;
                    listDatabase.Items.Add(t1);
                    saveListDatabase();
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Same flow as Add, but the creation dialog gets the scripts path before it is shown.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e) {
            try {
                var f1 = new ArbFormDatabaseNew();
                f1.PathScript = ArbFiles.PathScripts;
                f1.ShowDialogLang(this);
                if (!f1.returnGUID.Equals("")) {
                    var t1 = new ListDatabaseRow();
                    t1.guid = f1.returnGUID;
                    t1.title = f1.returnTitle;
                    listDatabase.Items.Add(t1);
                    saveListDatabase();
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Succeeds only with a selection, copying that row into returnDB; with SelectedIndex -1 it
        /// shows an info message and returns false.
        /// </summary>
        private bool OpenDatabase() {
            try {
                var s1 = listDatabase.SelectedIndex;
                if (s1 >= 0) {
                    returnDB = (ListDatabaseRow) listDatabase.Items[s1];
                    return true;
                }

                showInfo("Please select the database");
                return false;
            }
            catch (Exception ex) {
                showError("There was an error opening the database" + Environment.NewLine + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Works in two passes. The first adds one row per GUID with the GUID as its title. The
        /// second pairs titles to rows by index and hides "LACX" rows. Example with realS false,
        /// GUIDs "a;b;c;" and titles "X;LACX1;Z;": rows a, b, c; row 0 gets X; row 1 is moved to
        /// the hidden lists ("b;", "LACX1;") and removed; index drops back to 0, so "Z" at index 1
        /// lands on c.
        /// </summary>
        public void reloadListDatabase() {
            try {
                var list1 = ArbDBReg.ListConnectionGUID;
                var isList = false;
                listDatabase.Items.Clear();
                hiddenGUID = "";
                hiddenTitle = "";
                // Each pass takes text up to the next ';' and cuts it off; text after the last ';'
                // is ignored.
                while (!(list1.IndexOf(";") < 0)) {
                    var sData = list1.Substring(0, list1.IndexOf(";"));
                    list1 = list1.Substring(list1.IndexOf(";") + 1, list1.Length - (list1.IndexOf(";") + 1));
                    var t1 = new ListDatabaseRow();
                    t1.guid = sData;
                    t1.title = sData;
                    listDatabase.Items.Add(t1);
                    isList = true;
                }

                // The buttons are set only when at least one GUID was read; with an empty list
                // they keep their current Enabled state.
                if (isList) {
                    buttonNew.Enabled = !ArbDBReg.IsHideDatabaseValidity;
                    buttonAdd.Enabled = !ArbDBReg.IsHideDatabaseValidity;
                    menuDelete.Enabled = !ArbDBReg.IsHideDatabaseValidity;
                    menuModified.Enabled = !ArbDBReg.IsHideDatabaseValidity;
                }

                var index = -1;
                list1 = ArbDBReg.ListConnectionTitle;
                while (!(list1.IndexOf(";") < 0)) {
                    var sData = list1.Substring(0, list1.IndexOf(";"));
                    list1 = list1.Substring(list1.IndexOf(";") + 1, list1.Length - (list1.IndexOf(";") + 1));
                    index++;
                    // Titles beyond the row count are ignored. A blank title keeps the GUID as the
                    // display text but still advances index.
                    if (listDatabase.Items.Count > index && !sData.Trim().Equals("")) {
                        if (sData.ToUpper().Contains("LACX") && !realS) {
                            hiddenGUID = hiddenGUID + ((ListDatabaseRow) listDatabase.Items[index]).guid + ";";
                            hiddenTitle = hiddenTitle + sData + ";";
                            listDatabase.Items.RemoveAt(index);
                            listDatabase.Update();
                            // Removing the row shifts the later rows up one, so index is stepped
                            // back to keep the next title aligned with the next row.
                            index--;
                        }
                        else {
                            var t2 = (ListDatabaseRow) listDatabase.Items[index];
                            t2.title = sData;
                            // The row is written back so the list box shows the changed title.
                            listDatabase.Items[index] = t2;
                        }
                    }
                }

                // Reselects the last used connection; if several rows share that GUID, the last
                // one wins. Selecting raises SelectedIndexChanged, which fills textDBName and the
                // Offline button state.
                var guid1 = ArbDBReg.LoginDatabase;
                if (guid1 != "")
                    for (var i1 = 0; i1 < listDatabase.Items.Count; i1++) {
                        var f2 = (ListDatabaseRow) listDatabase.Items[i1];
                        if (f2.guid == guid1) listDatabase.SelectedIndex = i1;
                    }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Both strings are built in the same row order so positions stay paired, with the hidden
        /// rows appended. Example: visible (a,X),(c,Z) plus hidden "b;"/"LACX1;" gives "a;c;b;" and
        /// "X;Z;LACX1;". GUIDs and titles must not contain ';', since it is the separator.
        /// </summary>
        private void saveListDatabase() {
            try {
                var list1 = "";
                var list2 = "";
                for (var i = 0; i < listDatabase.Items.Count; i++) {
                    var t1 = (ListDatabaseRow) listDatabase.Items[i];
                    list1 = list1 + t1.guid + ";";
                    list2 = list2 + t1.title + ";";
                }

                ArbDBReg.ListConnectionGUID = list1 + hiddenGUID;
                ArbDBReg.ListConnectionTitle = list2 + hiddenTitle;
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Returns false and selects the matching row when an existing entry has the same GUID or
        /// the same title, ignoring case and outer spaces. Returns true when none match or an
        /// exception is logged.
        /// </summary>
        private bool checkDatabase(ListDatabaseRow database) {
            try {
                for (var i = 0; i < listDatabase.Items.Count; i++) {
                    var t1 = (ListDatabaseRow) listDatabase.Items[i];
                    if (t1.guid.Equals(database.guid) || t1.title.Trim().ToUpper().Equals(database.title.Trim().ToUpper())) {
                        listDatabase.SelectedIndex = i;
                        return false;
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }

            return true;
        }

        /// <summary>
        /// The edit dialog gets only the GUID. On OK the new title is stored in the list, in the
        /// registry list strings, and as DBTitle under that connection's own key.
        /// </summary>
        private void menuRename_Click(object sender, EventArgs e) {
            try {
                var index = listDatabase.SelectedIndex;
                if (index >= 0) {
                    var t1 = (ListDatabaseRow) listDatabase.Items[index];
                    var f1 = new MiderexFormModifiedDB();
                    var db1 = new ArbDatabase();
                    db1.KeyName = t1.guid;
                    db1.LoadRegistry();
                    f1.guidDB = t1.guid;
                    if (f1.ShowDialogLang(this) == DialogResult.OK) {
                        t1.title = f1.db.DBTitle;
                        listDatabase.Items[index] = t1;
                        saveListDatabase();
                        WriteRegistry("DBTitle", t1.title, t1.guid);
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Opens HKCU\keyPath+f_KeyName for writing, creating it if missing, and stores a string
        /// value. Returns false when the key cannot be obtained or an exception is logged.
        /// </summary>
        private bool WriteRegistry(string uName, string uValue, string f_KeyName) {
            try {
                var regKey = Registry.CurrentUser.OpenSubKey(ArbReg.keyPath + f_KeyName, true);
                if (regKey == null)
                    regKey = Registry.CurrentUser.CreateSubKey(ArbReg.keyPath + f_KeyName,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (regKey != null) {
                    regKey.SetValue(uName, uValue, RegistryValueKind.String);
                    return true;
                }

                return false;
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1278", ex);
                return false;
            }
        }

        public override string getMenuName3() {
            return "Work with a double database";
        }

        /// <summary>
        /// Acts only while the app is running. It needs a selected connection whose stored settings
        /// have a non-empty DBName and IsServer set; otherwise it prompts for a selection.
        /// </summary>
        public override void clickMenuBarAdd(int id) {
            try {
                if (ArbGlobal.stateApp.isRunApp) {
                    var db1 = new ArbDatabase();
                    var index = listDatabase.SelectedIndex;
                    if (index >= 0) {
                        var t1 = (ListDatabaseRow) listDatabase.Items[index];
                        db1.KeyName = t1.guid;
                        db1.LoadRegistry();
                    }

                    if (db1.DBName.Equals("") || !db1.IsServer)
                        showInfo("Please select the database");
                    else {
                        var f1 = new ArbDbFormSync();
                        f1.PathScript = ArbFiles.PathScripts;
                        f1.DatabaseName = db1.DBName;
                        f1.ShowDialogLang(this);
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Removes the entry only from the list and the registry strings; the connection's own
        /// registry key and the database are not touched.
        /// </summary>
        private void menuDelete_Click(object sender, EventArgs e) {
            try {
                var index = listDatabase.SelectedIndex;
                if (index >= 0) {
                    var ret = MessageBox.Show(getLang("Are you sure to delete the selected record?"), getLang("Warning"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (ret == DialogResult.Yes) {
                        listDatabase.Items.RemoveAt(index);
                        saveListDatabase();
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Marks the selected database as the offline target, then opens it like OK. Unlike OK, it
        /// keeps the existing conSync1.
        /// </summary>
        private void buttonOffline_Click(object sender, EventArgs e) {
            try {
                var index = listDatabase.SelectedIndex;
                if (index >= 0) {
                    var t1 = (ListDatabaseRow) listDatabase.Items[index];
                    var db1 = new ArbDatabase();
                    db1.KeyName = t1.guid;
                    db1.LoadRegistry();
                    ArbGlobal.infoDB.databaseOffline = db1.DBName;
                    ArbGlobal.infoDB.isConOffline1 = true;
                    ArbDBReg.LoginDatabaseAuto = checkIsAuto.Checked;
                    OpenDB();
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Shows the selected database name and logs server and name. The Offline button appears
        /// only for a server database that syncs at startup while the app is in offline mode.
        /// </summary>
        private void listDatabase_SelectedIndexChanged_1(object sender, EventArgs e) {
            try {
                var index = listDatabase.SelectedIndex;
                if (index >= 0) {
                    var t1 = (ListDatabaseRow) listDatabase.Items[index];
                    var db1 = new ArbDatabase();
                    db1.KeyName = t1.guid;
                    db1.LoadRegistry();
                    textDBName.Text = db1.DBName;
                    ArbGlobal.addMes(db1.Server);
                    ArbGlobal.addMes(db1.DBName);
                    if (db1.IsServer &&
                        ArbDBReg.getIsSyncStartup(db1.DBName) &&
                        ArbDBReg.isAppOffline)
                        buttonOffline.Visible = true;
                    else
                        buttonOffline.Visible = false;
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Connects to Master on the selected entry's server with IsServer false and empty
        /// credentials, then drops the database. The name is bracket-quoted with ']' doubled, e.g.
        /// "a]b" becomes "[a]]b]". The list entry is removed only if the connection opened. Errors
        /// are both logged and shown.
        /// </summary>
        private void menuDeleteFinal_Click(object sender, EventArgs e) {
            try {
                var index = listDatabase.SelectedIndex;
                if (index >= 0) {
                    var ret = MessageBox.Show(getLang("Are you sure to delete the selected record?"), getLang("Warning"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (ret == DialogResult.Yes) {
                        var t1 = (ListDatabaseRow) listDatabase.Items[index];
                        var db1 = new ArbDatabase();
                        db1.KeyName = t1.guid;
                        db1.LoadRegistry();

                        var con1 = new ArbConnection();
                        con1.Database = new ArbDatabase();
                        con1.Database.Server = db1.Server;
                        con1.Database.DBName = "Master";
                        con1.Database.IsServer = false;
                        con1.Database.Username = "";
                        con1.Database.Password = "";
                        var isc1 = con1.Open(this, true);
                        if (isc1) {
                            con1.execSQL("drop database [" + (db1.DBName ?? "").Replace("]", "]]") + "]");
                            listDatabase.Items.RemoveAt(index);
                            saveListDatabase();
                            showInfo("Save settings successfully");
                        }
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("QuasaLin1071", ex);
                showError(ex.Message);
            }
        }

        /// <summary>
        /// The only place the "Delete final" menu item is made visible.
        /// </summary>
        private void menuDeveloper1_Click(object sender, EventArgs e) {
            menuDeleteFinal.Visible = true;
        }

        /// <summary>
        /// components owns the context menu and timer, so disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: selection change, the three list menu items,
        /// the buttons, the timer tick, the Enter key to OK, and Load and Shown.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(ArbFormListConnection));
            arPanel1 = new ArbPanel();
            textDBName = new ArbLabel();
            pictureLogo = new ArbPictureBox();
            listDatabase = new ArbListBox();
            menuList = new ContextMenuStrip(components);
            menuModified = new ToolStripMenuItem();
            menuDelete = new ToolStripMenuItem();
            menuDeleteFinal = new ToolStripMenuItem();
            menuStripMain = new MenuStrip();
            menuHelp = new ToolStripMenuItem();
            menuDeveloper1 = new ToolStripMenuItem();
            buttonAdd = new ArbButton();
            buttonOffline = new ArbButton();
            panelButton = new ArbPanel();
            buttonNew = new ArbButton();
            buttonClose = new ArbButton();
            buttonOk = new ArbButton();
            timerStart = new Timer(components);
            checkIsAuto = new ArbDBCheckBox();
            arPanel1.SuspendLayout();
            ((ISupportInitialize) pictureLogo).BeginInit();
            menuList.SuspendLayout();
            menuStripMain.SuspendLayout();
            panelButton.SuspendLayout();
            SuspendLayout();

            arPanel1.BackColor = Color.White;
            arPanel1.Controls.Add(textDBName);
            arPanel1.Controls.Add(checkIsAuto);
            arPanel1.Controls.Add(pictureLogo);
            arPanel1.Controls.Add(listDatabase);
            arPanel1.Controls.Add(menuStripMain);
            arPanel1.Dock = DockStyle.Fill;
            arPanel1.Location = new Point(0, 0);
            arPanel1.Name = "arPanel1";
            arPanel1.Size = new Size(508, 236);
            arPanel1.TabIndex = 40;

            textDBName.Location = new Point(290, 213);
            textDBName.Name = "textDBName";
            textDBName.Size = new Size(208, 13);
            textDBName.TabIndex = 72;
            textDBName.TextAlign = ContentAlignment.MiddleCenter;

            pictureLogo.IsChangeImage = false;
            pictureLogo.IsMenu = false;
            pictureLogo.Location = new Point(290, 12);
            pictureLogo.Name = "pictureLogo";
            pictureLogo.Size = new Size(208, 133);
            pictureLogo.TabIndex = 1;
            pictureLogo.TabStop = false;

            listDatabase.ContextMenuStrip = menuList;
            listDatabase.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listDatabase.FormattingEnabled = true;
            listDatabase.ItemHeight = 19;
            listDatabase.Location = new Point(14, 12);
            listDatabase.Name = "listDatabase";
            listDatabase.RightToLeft = RightToLeft.No;
            listDatabase.Size = new Size(267, 194);
            listDatabase.TabIndex = 2;
            listDatabase.SelectedIndexChanged += listDatabase_SelectedIndexChanged_1;

            menuList.Items.AddRange(new ToolStripItem[] {menuModified, menuDelete, menuDeleteFinal});
            menuList.Name = "menuList";
            menuList.Size = new Size(134, 70);

            menuModified.Name = "menuModified";
            menuModified.Size = new Size(133, 22);
            menuModified.Text = "Modified";
            menuModified.Click += menuRename_Click;

            menuDelete.Name = "menuDelete";
            menuDelete.Size = new Size(133, 22);
            menuDelete.Text = "Delete";
            menuDelete.Click += menuDelete_Click;

            menuDeleteFinal.Name = "menuDeleteFinal";
            menuDeleteFinal.Size = new Size(133, 22);
            menuDeleteFinal.Text = "Delete final";
            menuDeleteFinal.Visible = false;
            menuDeleteFinal.Click += menuDeleteFinal_Click;

            menuStripMain.Items.AddRange(new ToolStripItem[] {menuHelp});
            menuStripMain.Location = new Point(0, 0);
            menuStripMain.Name = "menuStripMain";
            menuStripMain.Size = new Size(508, 24);
            menuStripMain.TabIndex = 1523;
            menuStripMain.Text = "menuStripMain";

            menuHelp.DropDownItems.AddRange(new ToolStripItem[] {menuDeveloper1});
            menuHelp.Name = "menuHelp";
            menuHelp.Size = new Size(44, 20);
            menuHelp.Tag = "help_main";
            menuHelp.Text = "Help";
            menuHelp.Visible = false;

            menuDeveloper1.Name = "menuDeveloper1";
            menuDeveloper1.Size = new Size(127, 22);
            menuDeveloper1.Tag = "developer";
            menuDeveloper1.Text = "Developer";
            menuDeveloper1.Visible = false;
            menuDeveloper1.Click += menuDeveloper1_Click;

            buttonAdd.ColorGradationTopForm = Color.White;
            buttonAdd.ColorGradationTopTo = Color.White;
            buttonAdd.ImageAlign = ContentAlignment.MiddleRight;
            buttonAdd.Location = new Point(195, 9);
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Size = new Size(85, 28);
            buttonAdd.TabIndex = 6;
            buttonAdd.Text = "Add";
            buttonAdd.UseVisualStyleBackColor = true;
            buttonAdd.Click += buttonAdd_Click;

            buttonOffline.ColorGradationTopForm = Color.White;
            buttonOffline.ColorGradationTopTo = Color.White;
            buttonOffline.ImageAlign = ContentAlignment.MiddleRight;
            buttonOffline.Location = new Point(285, 9);
            buttonOffline.Name = "buttonOffline";
            buttonOffline.Size = new Size(85, 28);
            buttonOffline.TabIndex = 7;
            buttonOffline.Text = "Offline";
            buttonOffline.UseVisualStyleBackColor = true;
            buttonOffline.Visible = false;
            buttonOffline.Click += buttonOffline_Click;

            panelButton.BorderStyle = BorderStyle.FixedSingle;
            panelButton.Controls.Add(buttonOffline);
            panelButton.Controls.Add(buttonAdd);
            panelButton.Controls.Add(buttonNew);
            panelButton.Controls.Add(buttonClose);
            panelButton.Controls.Add(buttonOk);
            panelButton.Dock = DockStyle.Bottom;
            panelButton.Location = new Point(0, 236);
            panelButton.Name = "panelButton";
            panelButton.Size = new Size(508, 46);
            panelButton.StyleForm = ArbClass.StyleForm.Normal;
            panelButton.TabIndex = 39;

            buttonNew.ColorGradationTopForm = Color.White;
            buttonNew.ColorGradationTopTo = Color.White;
            buttonNew.ImageAlign = ContentAlignment.MiddleRight;
            buttonNew.Location = new Point(104, 9);
            buttonNew.Name = "buttonNew";
            buttonNew.Size = new Size(85, 28);
            buttonNew.TabIndex = 5;
            buttonNew.Text = "New";
            buttonNew.UseVisualStyleBackColor = true;
            buttonNew.Click += buttonNew_Click;

            buttonClose.ColorGradationTopForm = Color.White;
            buttonClose.ColorGradationTopTo = Color.White;
            buttonClose.Image = (Image) resources.GetObject("buttonClose.Image");
            buttonClose.ImageAlign = ContentAlignment.MiddleRight;
            buttonClose.Location = new Point(412, 9);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new Size(85, 28);
            buttonClose.TabIndex = 4;
            buttonClose.Text = "Cancel";
            buttonClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonClose.TypeImage = ArbClass.TypeImage.Close;
            buttonClose.UseVisualStyleBackColor = true;
            buttonClose.Click += buttonClose_Click;

            buttonOk.ColorGradationTopForm = Color.White;
            buttonOk.ColorGradationTopTo = Color.White;
            buttonOk.Image = (Image) resources.GetObject("buttonOk.Image");
            buttonOk.ImageAlign = ContentAlignment.MiddleRight;
            buttonOk.Location = new Point(13, 9);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new Size(85, 28);
            buttonOk.TabIndex = 0;
            buttonOk.Text = "OK";
            buttonOk.TextImageRelation = TextImageRelation.ImageBeforeText;
            buttonOk.TypeImage = ArbClass.TypeImage.Ok;
            buttonOk.UseVisualStyleBackColor = true;
            buttonOk.Click += buttonOk_Click;

            timerStart.Tick += timerStart_Tick;

            checkIsAuto.DefaultValue = true;
            checkIsAuto.FieldData = "IsView";
            checkIsAuto.Location = new Point(14, 209);
            checkIsAuto.Name = "checkIsAuto";
            checkIsAuto.Size = new Size(267, 17);
            checkIsAuto.TabIndex = 9;
            checkIsAuto.Text = "Log in automatically";
            checkIsAuto.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(508, 282);
            Controls.Add(arPanel1);
            Controls.Add(panelButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IsReg = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ArbFormListConnection";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Databases management";
            OnEventDownEnter += buttonOk_Click;
            Load += ArFormListConnection_Load;
            Shown += ArFormListConnection_Shown;
            arPanel1.ResumeLayout(false);
            arPanel1.PerformLayout();
            ((ISupportInitialize) pictureLogo).EndInit();
            menuList.ResumeLayout(false);
            menuStripMain.ResumeLayout(false);
            menuStripMain.PerformLayout();
            panelButton.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
