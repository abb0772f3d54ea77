/*
 * Edits one stored MSSQL connection entry, identified by guidDB, which the caller must set before
 * loadForm runs because loadForm reads it. loadForm fills the fields from that entry. Test checks
 * the typed settings on workerTest, and OK checks them on workerAdd, storing them under the same
 * key only if the connection opens. Each click rebuilds the shared db field from the fields. Each
 * worker hands its result to its completed handler through its own bool flag. After the dialog
 * closes with OK, the caller can read the saved settings from db.
 */
namespace QuasaLin
{
    using SolveRix;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The form for the settings in the connection to the MSSQL database
    /// </summary>
    public class MiderexFormModifiedDB : MiderexFormSetting
    {
        /// <summary>
        /// The variable saving the database setting when we select a database
        /// </summary>
        public ArbDatabase db;
        /// <summary>
        /// Bottom-docked strip that holds the OK and Cancel buttons.
        /// </summary>
        private ArbPanel miderexPanel2;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        private ArbGroupBox groupBox;
        /// <summary>
        /// Starts as dbo from InitializeComponent. OK trims it into db.PermissionsUser, while a
        /// test leaves that property unset.
        /// </summary>
        private ArbTextBox editUserTable;
        private ArbTextBox editUsername;
        /// <summary>
        /// Read with getInt and written with setInt, so it is handled as a number and not as text.
        /// </summary>
        private ArbTextBox editPort;
        private ArbTextBox editPassword;
        /// <summary>
        /// WindowsRadio and ServerRadio together decide IsServer. db.IsServer is taken from
        /// ServerRadio.Checked, and loadForm sets WindowsRadio to its negation.
        /// </summary>
        private ArbRadioButton WindowsRadio;
        private ArbRadioButton ServerRadio;
        private ArbButton butTest;
        private PictureBox pictureLogo;
        /// <summary>
        /// Its Text becomes db.Server on every test, save and database listing. buttonServer
        /// triggers its searchServer.
        /// </summary>
        private MiderexDbServerBox editServer;
        private ArbButton buttonServer;
        /// <summary>
        /// Runs the connection test off the UI thread. butTest_Click checks only this worker's
        /// IsBusy.
        /// </summary>
        private BackgroundWorker workerTest;
        /// <summary>
        /// Runs the save off the UI thread. buttonOK_Click checks only this worker's IsBusy.
        /// </summary>
        private BackgroundWorker workerAdd;
        private ArbTextBox editTitle;
        /// <summary>
        /// Its Text is used as the database name. Its item list is filled by GetDatabase after a
        /// successful test.
        /// </summary>
        private ArbDBComboBox editDatabase;
        /// <summary>
        /// Synchronization unique code 
        /// </summary>
        public string guidDB = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Written by workerTest_DoWork and read by workerTest_RunWorkerCompleted.
        /// </summary>
        private bool isTestContact = false;
        private bool isContactAdd = false;
        /// <summary>
        /// Holds designer components so that Dispose can release them with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public MiderexFormModifiedDB() => this.InitializeComponent();

        /// <summary>
        /// Form loading
        /// </summary>
        protected override void loadForm()
        {
            // The base load runs first, before the guid check and before any fields are filled.
            base.loadForm();
            try
            {
                // The all-zero guid means no entry was given to edit, so the form closes without
                // loading anything.
                if (this.guidDB.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    base.Close();
                }
                else
                {
                    // If the icon file is missing, the picture box simply stays empty.
                    if (System.IO.File.Exists(ArbFiles.PathIcon + "mssql.png"))
                    {
                        this.pictureLogo.Image = new Bitmap(ArbFiles.PathIcon + "mssql.png");
                    }

                    // The fields are filled from the stored entry, with db itself left unset. db
                    // is filled only when the user tests or saves.
                    ArbDatabase registry = new ArbDatabase();
                    registry.KeyName = this.guidDB;
                    // KeyName has to be set before LoadRegistry so that the entry for guidDB is
                    // the one read.
                    registry.LoadRegistry();

                    this.editTitle.Text = registry.DBTitle;
                    this.editServer.Text = registry.Server;
                    this.editDatabase.Text = registry.DBName;
                    this.editUsername.Text = registry.Username;
                    this.editPassword.Text = registry.Password;
                    // setInt writes the stored port into the text box as a number.
                    this.editPort.setInt(registry.Port);
                    this.editUserTable.Text = registry.PermissionsUser;
                    // Both radio buttons are set explicitly so that WindowsRadio_CheckedChanged
                    // runs and the login, password, port and permissions fields are enabled to
                    // match.
                    this.WindowsRadio.Checked = !registry.IsServer;
                    this.ServerRadio.Checked = registry.IsServer;
                    // The window caption shows the database name and not the descriptive title.
                    this.Text = registry.DBName;
                    this.editServer.execute(this);
                }
            }
            catch (Exception ex)
            {
                // This is the same error code that editSearch_KeyPress uses.
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Starts a save: the connection is opened on workerAdd and written to the settings only if
        /// it opens. A second click while workerAdd is busy is ignored, so only one save runs at a
        /// time.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.workerAdd.IsBusy)
                {
                    // This is assigned before the database-name check, so a save rejected for an
                    // empty name still updates ArbDBReg.serverName.
                    ArbDBReg.serverName = this.editServer.Text;
                    // The flag is reset first so that a failed run never reports the result of an
                    // earlier save.
                    this.isContactAdd = false;
                    // A save needs a database name. The test button accepts an empty name and
                    // falls back to the master database.
                    if (this.editDatabase.Text == "")
                    {
                        base.showError("Please make sure the database name");
                    }
                    else
                    {
                        this.db = new ArbDatabase();
                        this.db.Server = this.editServer.Text;
                        this.db.DBName = this.editDatabase.Text;
                        this.db.IsServer = this.ServerRadio.Checked;
                        this.db.Username = this.editUsername.Text;
                        this.db.Password = this.editPassword.Text;
                        this.db.Port = this.editPort.getInt();
                        // Only the permissions user and the title are trimmed. Server, username
                        // and password are copied exactly as typed.
                        this.db.PermissionsUser = this.editUserTable.Text.Trim();
                        this.db.DBTitle = this.editTitle.Text.Trim();
                        // An empty display name takes the database name, so a saved entry always
                        // has a title.
                        if (this.db.DBTitle.Equals(""))
                        {
                            this.db.DBTitle = this.db.DBName;
                        }

                        // The save and the registry write run on the worker. This handler returns
                        // as soon as the worker is started.
                        this.workerAdd.RunWorkerAsync();
                        // The waiting dialog is opened after the worker starts, and
                        // workerAdd_RunWorkerCompleted closes it.
                        base.showDialogWaiting("Test Contact");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1347", ex);
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and nothing is saved.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e) => base.DialogResult = DialogResult.Cancel;

        private void editSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1071", ex);
            }
        }

        /// <summary>
        /// Starts a connection test on workerTest. db is replaced, so a later OK rebuilds it from
        /// the current fields. The test never saves.
        /// </summary>
        private void butTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.workerTest.IsBusy)
                {
                    // The flag is reset before each run so that a failed or throwing run never
                    // reports the result of an earlier success.
                    this.isTestContact = false;
                    // db is replaced by a new object, so nothing from an earlier save attempt
                    // carries over into the test.
                    this.db = new ArbDatabase();
                    this.db.Server = this.editServer.Text;
                    if (this.editDatabase.Text == "")
                    {
                        this.db.DBName = "Master";
                    }
                    else
                    {
                        this.db.DBName = this.editDatabase.Text;
                    }

                    this.db.IsServer = this.ServerRadio.Checked;
                    this.db.Username = this.editUsername.Text;
                    this.db.Password = this.editPassword.Text;
                    this.db.Port = this.editPort.getInt();
                    // PermissionsUser is not copied here, so db after a test lacks it until OK
                    // rebuilds db.
                    this.db.DBTitle = this.editTitle.Text.Trim();
                    this.workerTest.RunWorkerAsync();
                    base.showDialogWaiting("Test Contact");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1032", ex);
            }
        }

        /// <summary>
        /// This runs on a worker thread. The result passes to the completed handler through
        /// isTestContact.
        /// </summary>
        private void workerTest_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // false means the connection is only opened and never written to the registry.
                this.isTestContact = this.cheackConnectionMSSQL(false);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1041", ex);
            }
        }

        private void workerTest_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The waiting dialog is closed before any message box appears, so the message is
                // not hidden behind it.
                base.closeDialogWaiting1();
                if (this.isTestContact)
                {
                    base.showInfo("Connection successfully");
                    // The database list is filled once, after the first successful test. Later
                    // tests keep the existing items.
                    if (this.editDatabase.Items.Count == 0)
                    {
                        this.GetDatabase();
                    }
                }
                else
                {
                    base.showError("Error in connecting to the database");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1090", ex);
            }
        }

        /// <summary>
        /// Opens a connection with the settings in db. When uSave is true and it opens, db is
        /// stored under guidDB. Returns false when it does not open or when Open throws, so the
        /// caller never sees the exception.
        /// </summary>
        private bool cheackConnectionMSSQL(bool uSave)
        {
            // The connection is built around the current db. db must therefore be fully filled by
            // the click handler before the worker starts.
            ArbConnection connection = new ArbConnection();
            connection.Database = this.db;
            try
            {
                if (connection.Open(this, true))
                {
                    if (uSave)
                    {
                        // The key has to be set before SaveRegistry so that the existing entry
                        // loaded in loadForm is overwritten and no new one is created.
                        this.db.KeyName = this.guidDB;
                        this.db.SaveRegistry();
                    }
                    // This returns true after a successful open whether or not a save was
                    // requested.
                    return true;
                }
            }
            catch
            {
                // An exception from SaveRegistry also lands here. In that case the method returns
                // false even though the connection had opened.
                return false;
            }
            return false;
        }

        /// <summary>
        /// Lists the databases on the server by connecting to master with the current fields. This
        /// runs on the UI thread, and the return value of Open is not checked.
        /// </summary>
        private void GetDatabase()
        {
            // A separate object is used here, so db is left untouched. Its database name is always
            // master, whatever editDatabase holds.
            ArbDatabase database = new ArbDatabase();
            database.Server = this.editServer.Text;
            database.DBName = "master";
            database.IsServer = this.ServerRadio.Checked;
            database.Username = this.editUsername.Text;
            database.Password = this.editPassword.Text;
            database.Port = this.editPort.getInt();
            ArbConnection connection = new ArbConnection();
            connection.Database = database;
            connection.Open(this, true);
            // editDatabase reads Master..SysDataBases through this connection, with the system
            // databases and the sync_offline ones filtered out by its Where clause.
            this.editDatabase.Connection = connection;
            this.editDatabase.Execute();
        }

        /// <summary>
        /// Passes true, so the registry write happens on the worker thread right after a successful
        /// open.
        /// </summary>
        private void workerAdd_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The flag is left false if cheackConnectionMSSQL throws. The completed handler
                // then shows the connection error.
                this.isContactAdd = this.cheackConnectionMSSQL(true);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1092", ex);
            }
        }

        /// <summary>
        /// On success the dialog closes with OK, and db then holds the saved settings. On failure
        /// the dialog stays open so the user can correct the fields.
        /// </summary>
        private void workerAdd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                base.closeDialogWaiting1();
                if (this.isContactAdd)
                {
                    base.showInfo("Connection successfully");
                    // Setting DialogResult to OK closes the modal dialog.
                    base.DialogResult = DialogResult.OK;
                }
                else
                {
                    base.showError("Error in connecting to the database");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1093", ex);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler. The login fields are enabled only for server
        /// login and stay disabled for Windows login.
        /// </summary>
        private void WindowsRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Example: with ServerRadio checked, all four fields are enabled. With WindowsRadio
            // checked, all four are disabled.
            this.editUsername.Enabled = this.ServerRadio.Checked;
            this.editPassword.Enabled = this.ServerRadio.Checked;
            this.editPort.Enabled = this.ServerRadio.Checked;
            this.editUserTable.Enabled = this.ServerRadio.Checked;
        }

        private void MiderexFormModifiedDB_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Search button only delegates to the server box. Nothing else in the form changes.
        /// </summary>
        private void buttonServer_Click(object sender, EventArgs e) => this.editServer.searchServer();

        /// <summary>
        /// Components are released only when disposing is true. The base Dispose always runs
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The initial state is WindowsRadio checked with the four login
        /// fields disabled, which matches what WindowsRadio_CheckedChanged would set. Both radios
        /// are wired to that handler. editDatabase is given its table, its Name and dbid fields and
        /// the Where filter that GetDatabase later relies on. Each worker is wired to its DoWork
        /// and RunWorkerCompleted handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MiderexFormModifiedDB));
            this.miderexPanel2 = new ArbPanel();
            this.buttonClose = new ArbButton();
            this.buttonOK = new ArbButton();
            this.editTitle = new ArbTextBox();
            this.buttonServer = new ArbButton();
            this.groupBox = new ArbGroupBox();
            this.editUserTable = new ArbTextBox();
            this.editPort = new ArbTextBox();
            this.editPassword = new ArbTextBox();
            this.editUsername = new ArbTextBox();
            this.WindowsRadio = new ArbRadioButton();
            this.ServerRadio = new ArbRadioButton();
            this.butTest = new ArbButton();
            this.pictureLogo = new PictureBox();
            this.editServer = new MiderexDbServerBox();
            this.workerTest = new System.ComponentModel.BackgroundWorker();
            this.workerAdd = new System.ComponentModel.BackgroundWorker();
            this.editDatabase = new ArbDBComboBox();
            this.miderexPanel2.SuspendLayout();
            this.groupBox.SuspendLayout();
            ((ISupportInitialize)this.pictureLogo).BeginInit();
            this.SuspendLayout();
            this.miderexPanel2.BorderStyle = BorderStyle.FixedSingle;
            this.miderexPanel2.Controls.Add(this.buttonClose);
            this.miderexPanel2.Controls.Add(this.buttonOK);
            this.miderexPanel2.Dock = DockStyle.Bottom;
            this.miderexPanel2.Location = new Point(0, 374);
            this.miderexPanel2.Name = "miderexPanel2";
            this.miderexPanel2.Size = new Size(489, 47);
            this.miderexPanel2.TabIndex = 3;
            this.buttonClose.ColorGradationTopForm = Color.White;
            this.buttonClose.ColorGradationTopTo = Color.White;
            this.buttonClose.Image = (Image)resources.GetObject("buttonClose.Image");
            this.buttonClose.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonClose.Location = new Point(397, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.buttonOK.ColorGradationTopForm = Color.White;
            this.buttonOK.ColorGradationTopTo = Color.White;
            this.buttonOK.Image = (Image)resources.GetObject("buttonOK.Image");
            this.buttonOK.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonOK.Location = new Point(11, 8);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.editTitle.IsLabel = true;
            this.editTitle.Location = new Point(12, 26);
            this.editTitle.Name = "editTitle";
            this.editTitle.Size = new Size(320, 20);
            this.editTitle.TabIndex = 64;
            this.editTitle.TitleLabel = "Descriptive name";
            this.buttonServer.ColorGradationTopForm = Color.White;
            this.buttonServer.ColorGradationTopTo = Color.White;
            this.buttonServer.Location = new Point(268, 63);
            this.buttonServer.Name = "buttonServer";
            this.buttonServer.Size = new Size(64, 30);
            this.buttonServer.TabIndex = 61;
            this.buttonServer.Text = "Search";
            this.buttonServer.UseVisualStyleBackColor = true;
            this.buttonServer.Click += new EventHandler(this.buttonServer_Click);
            this.groupBox.Controls.Add(this.editUsername);
            this.groupBox.Controls.Add(this.editPassword);
            this.groupBox.Controls.Add(this.editPort);
            this.groupBox.Controls.Add(this.editUserTable);
            this.groupBox.Controls.Add(this.WindowsRadio);
            this.groupBox.Controls.Add(this.ServerRadio);
            this.groupBox.Location = new Point(12, 102);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new Size(320, 209);
            this.groupBox.TabIndex = 60;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Connection Settings";
            this.editUserTable.Enabled = false;
            this.editUserTable.IsLabel = true;
            this.editUserTable.Location = new Point(167, 174);
            this.editUserTable.Name = "editUserTable";
            this.editUserTable.Size = new Size(125, 20);
            this.editUserTable.TabIndex = 55;
            this.editUserTable.Text = "dbo";
            this.editUserTable.TitleLabel = "Permissions User";
            this.editPort.Enabled = false;
            this.editPort.IsLabel = true;
            this.editPort.Location = new Point(28, 174);
            this.editPort.Name = "editPort";
            this.editPort.Size = new Size(125, 20);
            this.editPort.TabIndex = 57;
            this.editPort.TitleLabel = "Port";
            this.editPassword.Enabled = false;
            this.editPassword.IsLabel = true;
            this.editPassword.Location = new Point(28, 127);
            this.editPassword.Name = "editPassword";
            this.editPassword.Size = new Size(264, 20);
            this.editPassword.TabIndex = 44;
            this.editPassword.TitleLabel = "Password";
            this.editPassword.UseSystemPasswordChar = true;
            this.editUsername.Enabled = false;
            this.editUsername.IsLabel = true;
            this.editUsername.Location = new Point(28, 90);
            this.editUsername.Name = "editUsername";
            this.editUsername.Size = new Size(264, 20);
            this.editUsername.TabIndex = 42;
            this.editUsername.TitleLabel = "Username";
            this.WindowsRadio.Checked = true;
            this.WindowsRadio.Location = new Point(28, 23);
            this.WindowsRadio.Name = "WindowsRadio";
            this.WindowsRadio.Size = new Size(264, 17);
            this.WindowsRadio.TabIndex = 40;
            this.WindowsRadio.TabStop = true;
            this.WindowsRadio.Text = "Use the local operating system";
            this.WindowsRadio.UseVisualStyleBackColor = true;
            this.WindowsRadio.CheckedChanged += new EventHandler(this.WindowsRadio_CheckedChanged);
            this.ServerRadio.Location = new Point(28, 46);
            this.ServerRadio.Name = "ServerRadio";
            this.ServerRadio.Size = new Size(264, 17);
            this.ServerRadio.TabIndex = 41;
            this.ServerRadio.Text = "Use your own user name and password";
            this.ServerRadio.UseVisualStyleBackColor = true;
            this.ServerRadio.CheckedChanged += new EventHandler(this.WindowsRadio_CheckedChanged);
            this.butTest.ColorGradationTopForm = Color.White;
            this.butTest.ColorGradationTopTo = Color.White;
            this.butTest.Location = new Point(349, 332);
            this.butTest.Name = "butTest";
            this.butTest.Size = new Size(129, 28);
            this.butTest.TabIndex = 59;
            this.butTest.Text = "Test Contact";
            this.butTest.UseVisualStyleBackColor = true;
            this.butTest.Click += new EventHandler(this.butTest_Click);
            this.pictureLogo.Location = new Point(349, 26);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new Size(129, 92);
            this.pictureLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureLogo.TabIndex = 57;
            this.pictureLogo.TabStop = false;
            this.editServer.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editServer.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.editServer.ColorEnter = Color.Azure;
            this.editServer.ColorLeave = Color.White;
            this.editServer.FormattingEnabled = true;
            this.editServer.IsLabel = true;
            this.editServer.Location = new Point(12, 70);
            this.editServer.Name = "editServer";
            this.editServer.Size = new Size(249, 21);
            this.editServer.TabIndex = 58;
            this.editServer.TitleLabel = "Server";
            this.workerTest.DoWork += new DoWorkEventHandler(this.workerTest_DoWork);
            this.workerTest.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerTest_RunWorkerCompleted);
            this.workerAdd.DoWork += new DoWorkEventHandler(this.workerAdd_DoWork);
            this.workerAdd.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerAdd_RunWorkerCompleted);
            this.editDatabase.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editDatabase.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.editDatabase.ColorEnter = Color.Azure;
            this.editDatabase.ColorLeave = Color.White;
            this.editDatabase.FieldName = "Name";
            this.editDatabase.FieldNumber = "dbid";
            this.editDatabase.FormattingEnabled = true;
            this.editDatabase.IsLabel = true;
            this.editDatabase.IsShowCode = false;
            this.editDatabase.Location = new Point(12, 337);
            this.editDatabase.Name = "editDatabase";
            this.editDatabase.Size = new Size(320, 21);
            this.editDatabase.TabIndex = 66;
            this.editDatabase.TableName = "Master..SysDataBases";
            this.editDatabase.TitleLabel = "Name the new database";
            this.editDatabase.Where = "name <> 'master' and name <> 'tempdb' and name <> 'model' and name <> 'msdb' and name not LIKE 'sync_offline%'";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(489, 421);
            base.Controls.Add(this.editDatabase);
            base.Controls.Add(this.editServer);
            base.Controls.Add(this.editTitle);
            base.Controls.Add(this.miderexPanel2);
            base.Controls.Add(this.buttonServer);
            base.Controls.Add(this.groupBox);
            base.Controls.Add(this.butTest);
            base.Controls.Add(this.pictureLogo);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MiderexFormModifiedDB";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Modified";
            base.Shown += new EventHandler(this.MiderexFormModifiedDB_Shown);
            this.miderexPanel2.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            ((ISupportInitialize)this.pictureLogo).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
