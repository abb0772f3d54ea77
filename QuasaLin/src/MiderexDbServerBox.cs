/*
 * Combo box for choosing a SQL Server instance on this computer. execute fills the list with the
 * computer name, "(local)" and named instances, stores the owner form, and wires a
 * BackgroundWorker; it must run before searchServer, which needs both. searchServer starts the
 * worker and shows a waiting dialog. The worker tries the candidates in turn against the Master
 * database with a timeout of 5 and keeps the first that opens in serverNameHold. When it finishes,
 * the dialog closes and the box text becomes the found name, or the SQLEXPRESS instance with a
 * warning when none answered.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using SolveRix;

namespace QuasaLin
{
    /// <summary>
    /// MiderexDbServerBox class.
    /// </summary>
    public class MiderexDbServerBox : ArbDBComboBox
    {
        #region variable

        /// <summary>
        /// Created in execute; searchServer relies on it already existing.
        /// </summary>
        private BackgroundWorker workerServer;

        /// <summary>
        /// Written on the worker thread while probing and read in the completed handler;
        /// searchServer clears it before each run.
        /// </summary>
        private string serverNameHold = "";

        /// <summary>
        /// Owner form used to open probe connections and to show and close the waiting dialog and
        /// the warning.
        /// </summary>
        private ArbFormGeneral form;

        #endregion variable

        #region public

        /// <summary>
        /// Database call.
        /// </summary>
        public void execute(ArbFormGeneral frm)
        {
            try
            {
                // Every entry is built from the local computer name, so only instances on this
                // machine are offered.
                string serverName1 = System.Windows.Forms.SystemInformation.ComputerName.ToString();

                Items.Clear();
                Items.Add(serverName1);
                Items.Add("(local)");
                Items.Add(serverName1 + @"\" + "SQLEXPRESS");
                Items.Add(serverName1 + @"\" + "SQL2022");
                Items.Add(serverName1 + @"\" + "SQL2019");
                Items.Add(serverName1 + @"\" + "SQL2017");
                Items.Add(serverName1 + @"\" + "SQL2014");
                Items.Add(serverName1 + @"\" + "SQL2012");
                Items.Add(serverName1 + @"\" + "SQL2008");

                form = frm;

                workerServer = new BackgroundWorker();
                workerServer.DoWork += new DoWorkEventHandler(workerServer_DoWork);
                workerServer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerServer_RunWorkerCompleted);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1013", ex);
            }
        }

        #endregion public

        #region SearchServers

        /// <summary>
        /// SearchServers first call.
        /// </summary>
        public void searchServer()
        {
            try
            {
                // A call made while a search is still running is ignored.
                if (workerServer.IsBusy != true)
                {
                    serverNameHold = "";
                    workerServer.RunWorkerAsync();
                    // The dialog is shown after the worker has started, and the completed handler
                    // closes it.
                    form.showDialogWaiting("Search Server");
                }
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1410", ex);
            } //catch1
        }

        /// <summary>
        /// Cheack connection server.
        /// </summary>
        private bool cheackConnectionServer(string serverName, int timeout)
        {
            try
            {
                ArbGlobal.addMes("-------------CheackConnectionServer: " + serverName);

                // Each probe builds its own connection and database description, so probes share
                // no state apart from the form.
                ArbConnection conCheckServer = new ArbConnection();

                ArbDatabase databaseCheckServer = new ArbDatabase();
                databaseCheckServer.Server = serverName;
                // The probe targets the Master database, so no application database has to exist
                // on the server for it to count as found.
                databaseCheckServer.DBName = "Master";
                // IsServer false with empty credentials; the probe relies on whatever login
                // ArbConnection uses for that mode.
                databaseCheckServer.IsServer = false;
                databaseCheckServer.Username = "";
                databaseCheckServer.Password = "";

                conCheckServer.Timeout = timeout;
                conCheckServer.Database = databaseCheckServer;

                // Only a successful Open counts. A false result or an exception both end in false,
                // and the exception is logged.
                if (conCheckServer.Open(form, false))
                {
                    return true;
                }
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1105", ex);
            } //catch1

            return false;
        }

        /// <summary>
        /// Run worker.
        /// </summary>
        private void workerServer_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Candidates are probed in a different order from the list: SQLEXPRESS first, then
                // the bare computer name, "(local)", then SQL2008 up through SQL2022. The first
                // one that opens stops the search.
                int timeOut = 5;

                // serverNameHold is set before each probe, so once the worker returns it holds the
                // name that answered.
                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQLEXPRESS";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString();
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = "(local)";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQL2008";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQL2012";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQL2014";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQL2017";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQL2019";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQL2022";
                if (cheackConnectionServer(serverNameHold, timeOut))
                {
                    return;
                }

                // An empty value tells the completed handler that no candidate answered.
                serverNameHold = "";
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1013", ex);
            } //catch1
        }

        /// <summary>
        /// Run worker completed.
        /// </summary>
        private void workerServer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                form.closeDialogWaiting1();

                // With no server found, the box still gets a name, the SQLEXPRESS instance, and
                // the user is warned.
                if (serverNameHold.Equals(""))
                {
                    serverNameHold = System.Windows.Forms.SystemInformation.ComputerName.ToString() + @"\" + "SQLEXPRESS";

                    form.showWarning("Was not found on any server");
                } //if1

                // The result is written to Text rather than chosen from Items.
                this.Text = serverNameHold;
            } //try1
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1016", ex);
            } //catch1
        }

        #endregion SearchServers
    }
}
