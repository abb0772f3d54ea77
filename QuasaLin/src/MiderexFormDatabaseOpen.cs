/*
 * Collects database server connection settings, checks them on background workers, and on a
 * successful Add saves them to the registry under a new GUID key. Test and Add each copy the
 * control values into the shared db field on the UI thread, start their worker and show a waiting
 * dialog. Each worker runs cheackConnectionMSSQL and stores the result in a flag, which its
 * completion handler reads to report the outcome. After a Test the handler fills the database
 * list; after an Add it closes the form, leaving returnGUID and returnTitle for the caller.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SolveRix;

namespace QuasaLin
{
    public partial class MiderexFormDatabaseOpen : MiderexFormSetting
    {
        /// <summary>
        /// Settings for the current Test or Add, built on the UI thread and read by the worker
        /// thread; a new instance replaces it on each click.
        /// </summary>
        ArbDatabase db;
        ArbButton butTest;
        ArbTextBox editUsername;
        ArbTextBox editPassword;
        ArbRadioButton WindowsRadio;
        BackgroundWorker workerAdd;
        MiderexDbServerBox editServer;
        ArbButton buttonClose;
        ArbButton buttonNew;
        ArbPanel panelButton;
        ArbPictureBox pictureLogo;
        BackgroundWorker workerTest;
        ArbMultiPanelPage pageOpen;
        ArbButton buttonServer;
        ArbTextBox editPermissionsUser;
        ArbDBComboBox editDatabase;
        ArbGroupBox groupBox1;
        ArbRadioButton ServerRadio;
        ArbMultiPanel arMultiPanel1;
        ArbTextBox editPort;
        ArbTextBox editTitle;

        /// <summary>
        /// Set only by a successful Add; Cancel resets both to empty, so an empty key after closing
        /// means nothing was saved.
        /// </summary>
        public string returnGUID = "";
        public string returnTitle = "";
        /// <summary>
        /// Written by the workers and read in their completion handlers; each click resets its flag
        /// to false first, so an earlier success cannot carry over into a failed run.
        /// </summary>
        private bool isTestContact = false;
        private bool isContactAdd = false;

        public MiderexFormDatabaseOpen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The server defaults to this computer's name; a server remembered in ArbDBReg.serverName,
        /// which buttonNew_Click sets, overrides it.
        /// </summary>
        public void StartSetting()
        {
            arMultiPanel1.SelectedPage = pageOpen;
            editServer.Text = System.Windows.Forms.SystemInformation.ComputerName.ToString();
            if (ArbDBReg.serverName != "")
            {
                editServer.Text = ArbDBReg.serverName;
            }
        }

        /// <summary>
        /// Both radios share this handler, and it reads only ServerRadio, so the credential, port
        /// and permissions fields are enabled exactly while own-credential mode is selected.
        /// </summary>
        private void WindowsRadio_CheckedChanged(object sender, EventArgs e)
        {
            editUsername.Enabled = ServerRadio.Checked;
            editPassword.Enabled = ServerRadio.Checked;
            editPort.Enabled = ServerRadio.Checked;
            editPermissionsUser.Enabled = ServerRadio.Checked;
        }

        /// <summary>
        /// Reads the live controls rather than db and always connects to master, so the list can be
        /// fetched before a database is chosen; editDatabase then runs its own query on this
        /// connection.
        /// </summary>
        private void GetDatabase()
        {
            ArbConnection conn = new ArbConnection();
            conn.Database = new ArbDatabase();
            conn.Database.Server = editServer.Text;
            conn.Database.DBName = "master";
            conn.Database.IsServer = ServerRadio.Checked;
            conn.Database.Username = editUsername.Text;
            conn.Database.Password = editPassword.Text;
            conn.Database.Port = editPort.getInt();
            conn.Open(this, true);
            editDatabase.Connection = conn;
            editDatabase.Execute();
        }

        private void DatabaseBox_Enter(object sender, EventArgs e)
        {
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            returnGUID = "";
            returnTitle = "";
            this.Close();
        }

        private void ArFormDatabaseOpen_Load(object sender, EventArgs e)
        {
            try
            {
                StartSetting();
                // Failures here are logged under a code rather than rethrown, so the form still
                // opens if the logo or the server list cannot load.
                pictureLogo.openImage(ArbFiles.PathIcon + "mssql.png");
                editServer.execute(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1013", ex);
            }
        }

        /// <summary>
        /// With uSave false this only tries to open the connection. With uSave true, a successful
        /// open also saves db under a fresh GUID and fills the return fields. The title falls back
        /// to the database name, so DBTitle "" with DBName "Sales" returns "Sales". An exception
        /// from Open or saving yields false.
        /// </summary>
        private bool cheackConnectionMSSQL(bool uSave)
        {
            ArbConnection myConnection1 = new ArbConnection();

            myConnection1.Database = db;
            try
            {
                if (myConnection1.Open(this, true))
                {
                    if (uSave)
                    {
                        string id = ArbDBGlobal.newGuid();
                        db.KeyName = id;
                        db.SaveRegistry();
                        returnGUID = id;
                        if (!db.DBTitle.Equals(""))
                        {
                            returnTitle = db.DBTitle;
                        }
                        else
                        {
                            returnTitle = db.DBName;
                        }
                    }
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        private void butTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (!workerTest.IsBusy)
                {
                    // Emptying the list here means the completion handler reloads it through
                    // GetDatabase after every successful test.
                    editDatabase.Items.Clear();
                    isTestContact = false;
                    // A fresh ArbDatabase is built on each test so the worker thread reads a
                    // snapshot of the fields taken here on the UI thread, not the live controls.
                    db = new ArbDatabase();
                    db.Server = editServer.Text;
                    // With no database typed, the test falls back to Master, so it checks only
                    // that the server and login work.
                    if (editDatabase.Text == "")
                    {
                        db.DBName = "Master";
                    }
                    else
                    {
                        db.DBName = editDatabase.Text;
                    }
                    db.IsServer = ServerRadio.Checked;
                    db.Username = editUsername.Text;
                    db.Password = editPassword.Text;
                    db.Port = editPort.getInt();
                    db.DBTitle = editTitle.Text.Trim();
                    // The worker starts before the waiting dialog is shown;
                    // workerTest_RunWorkerCompleted closes that dialog.
                    workerTest.RunWorkerAsync();
                    showDialogWaiting("Test Contact");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1032", ex);
            }
        }

        private void workerTest_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                isTestContact = cheackConnectionMSSQL(false);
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
                closeDialogWaiting1();

                if (isTestContact)
                {
                    showInfo("Connection successfully");
                    if (editDatabase.Items.Count == 0)
                    {
                        GetDatabase();
                    }
                }
                else
                {
                    showError("Error in connecting to the database");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1090", ex);
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!workerAdd.IsBusy)
                {
                    // The server is remembered before validation, so even a rejected Add pre-fills
                    // it next time StartSetting runs.
                    ArbDBReg.serverName = editServer.Text;
                    isContactAdd = false;
                    // Unlike Test, Add has no fallback and needs an explicit database name.
                    if (editDatabase.Text == "")
                    {
                        showError("Please make sure the database name");
                    }
                    else
                    {
                        db = new ArbDatabase();
                        db.Server = editServer.Text;
                        db.DBName = editDatabase.Text;
                        db.IsServer = ServerRadio.Checked;
                        db.Username = editUsername.Text;
                        db.Password = editPassword.Text;
                        db.Port = editPort.getInt();
                        // The permissions user is copied only here, so it has no effect on a Test.
                        db.PermissionsUser = editPermissionsUser.Text.Trim();
                        db.DBTitle = editTitle.Text.Trim();
                        workerAdd.RunWorkerAsync();
                        showDialogWaiting("Test Contact");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1348", ex);
            }
        }

        private void workerAdd_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                isContactAdd = cheackConnectionMSSQL(true);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1092", ex);
            }
        }

        private void workerAdd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();

                if (isContactAdd)
                {
                    showInfo("Connection successfully");
                    // The form closes only on success; on failure it stays open with the entries
                    // intact for correction.
                    this.Close();
                }
                else
                {
                    showError("Error in connecting to the database");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1093", ex);
            }
        }

        /// <summary>
        /// Only the bottom panel is disabled while waiting, so Test stays clickable; the IsBusy
        /// checks in the click handlers stop a second run of the same worker.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            panelButton.Enabled = isEnable;
        }

        protected override bool isClosingWaiting()
        {
            // Returns true only when the user answers Yes; what the base form does with that
            // result is decided there.
            return (MessageBox.Show(ArbGlobal.getLang("Do you want to stop the process?"),
            ArbGlobal.getLang("Warning"),
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) ? true : false;
        }

        private void buttonServer_Click(object sender, EventArgs e)
        {
            editServer.searchServer();
        }
    }
}
