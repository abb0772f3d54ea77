/*
 * A base form that can own one database connection for its lifetime. When IsConnection is set,
 * loadForm opens the connection before the base load and calls showErrorProcessClose if it cannot
 * be opened while the main database is open. FormClosing closes the connection again unless a wait
 * is running. Subclasses use the connection through con or conSync, replace it with reconnection,
 * and can keep it open through the afterCloseConnection hook.
 */
using System;
using System.ComponentModel;
using SolveRix;

namespace QuasaLin
{
    public class ArbDbForm : ArbFormGeneral
    {
        public const string nullGUID="00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Null until openConnection succeeds, and set back to null when opening fails or when
        /// reconnection starts.
        /// </summary>
        public ArbConnection con = null;
        private int f_Timeout = 30;
        private bool f_IsSync = true;

        public ArbDbForm()
        {
            InitializeComponent();
        }

        private bool f_IsConnection = false;
        [DefaultValue(false)]
        public bool IsConnection
        {
            get { return f_IsConnection; }
            set { f_IsConnection = value; }
        }
        [DefaultValue(30)]
        public int Timeout
        {
            get { return f_Timeout; }
            set { f_Timeout = value; }
        }
        [DefaultValue(true)]
        public bool IsSync
        {
            get { return f_IsSync; }
            set { f_IsSync = value; }
        }
        private string guidValue = nullGUID;
        [DefaultValue(nullGUID)]
        public string GuidValue
        {
            get { return guidValue; }
            set { guidValue = value; }
        }
        private string nameValue = "";
        [DefaultValue("")]
        public string NameValue
        {
            get { return nameValue; }
            set { nameValue = value; }
        }
        private int typeValue = 0;
        [DefaultValue(0)]
        public int TypeValue
        {
            get { return typeValue; }
            set { typeValue = value; }
        }
        private string resultValue = "";
        [DefaultValue("")]
        public string ResultValue
        {
            get { return resultValue; }
            set { resultValue = value; }
        }
        protected override void loadForm()
        {
            try
            {
                if (f_IsConnection)
                {
                    openConnection();
                    // A null connection counts as a failure only when the application is running
                    // and the main database is open, because openConnection skips opening
                    // otherwise.
                    if (con == null && ArbGlobal.stateApp.isRunApp == true && ArbDBGlobal.databaseMain.IsOpen == true)
                        showErrorProcessClose();
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1060", e);
                showErrorProcessClose();
            }
            // The base load runs in every case, even after an error has been shown.
            base.loadForm();
        }
        /// <summary>
        /// Returns whatever ArbDBGlobal.conSync gives for con when IsSync is set and startup sync
        /// is enabled; otherwise it returns con itself, which may be null.
        /// </summary>
        public ArbConnection conSync()
        {
            if (f_IsSync && ArbDBSetting.isSyncStartup())
                return ArbDBGlobal.conSync(con);
            else
                return con;
        }
        /// <summary>
        /// Opens at most once, and does nothing when con already exists, when the application is
        /// not running or when the main database is closed.
        /// </summary>
        public void openConnection()
        {
            try
            {
                if (ArbGlobal.stateApp.isRunApp == true)
                {
                    if (ArbDBGlobal.databaseMain.IsOpen == true)
                    {
                        if (con == null)
                        {
                            ArbGlobal.addMes("openConnection" + f_Timeout.ToString() + ": " + Name);
                            con = new ArbConnection();
                            con.Database = ArbDBGlobal.databaseMain;
                            // The timeout is tripled when large timeouts are enabled; for example,
                            // the default 30 becomes 90.
                            if (ArbDBSetting.isTimeoutBig)
                                con.Timeout = f_Timeout * 3;
                            else
                                con.Timeout = f_Timeout;
                            // The form's Name identifies the connection, and the same name is
                            // written to the log.
                            con.KeyName = Name;
                            con.Open(this, true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // On failure con is set back to null, so the check in loadForm catches it.
                con = null;
                ArbGlobal.addError("QuasaLin1087", e);
            }
        }
        public virtual void reconnection()
        {
            // Errors from closing are ignored so that a broken connection can still be replaced;
            // con is then cleared so that openConnection creates a new one.
            try { if (con != null) con.Close(); }
            catch { }
            try
            {
                con = null;
                openConnection();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1087", e);
            }
        }
        /// <summary>
        /// Overrides can set isClose to false to stop the form from closing; this base version
        /// leaves it true.
        /// </summary>
        protected virtual void closeConnection(ref bool isClose)
        {
            try
            {
                if (ArbDBGlobal.databaseMain.IsOpen == true)
                {
                    if (con != null)
                    {
                        // When afterCloseConnection returns true, the connection is left open.
                        if (afterCloseConnection() == false)
                        {
                            con.Close();
                            ArbGlobal.addMes("closeConnection: " + Name);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1089", e);
            }
        }
        /// <summary>
        /// The base hook returns false, so the connection is closed by default.
        /// </summary>
        public virtual bool afterCloseConnection()
        {
            return false;
        }
        void ArbDbForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                // While isRunWaiting reports a running wait, the connection is not touched and
                // closing is never cancelled.
                if (isRunWaiting() == false)
                    if (f_IsConnection)
                    {
                        bool isClose = true;
                        closeConnection(ref isClose);
                        if (isClose == false)
                            e.Cancel = true;
                    }
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("QuasaLin1100", e1);
            }
        }


        void ArbDbForm_Load(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ArbDbForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "ArbDbForm";
            this.Text = "ArbDbForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArbDbForm_FormClosing);
            this.Load += new System.EventHandler(this.ArbDbForm_Load);
            this.ResumeLayout(false);

        }
    }
}
