/*
 * A diagnostic window that shows the application's message log, its SQL log and, when sync is in
 * use, the sync master connection's SQL log in three side-by-side text boxes. On load it copies
 * timeLock from the global app state and lets the base form load. It then writes a block of
 * processor, transaction and print counters through addMes and copies the global logs into the
 * boxes. The Clear button empties those shared global logs and counters and closes the form. The
 * Info button opens info.ini from the system path if that file exists.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;
using DorleVel;
using System.IO;
using QuasaLin;
using System.Drawing;
using TorveTix;

namespace TorveTix
{
    public class frmMessage : ArbPluginForm
    {
        private ArbPanel arbPanel1;
        public ArbTextBox editMessageInfo;
        public ArbTextBox editMessageSQL;
        private ArbPanel panelButton;
        private ArbButton buttonInfo;
        private ArbButton buttonClear;
        public SolveRix.ArbTextBox editMessageSync;
        /// <summary>
        /// Stays -1 until loadForm copies the value from the global app state.
        /// </summary>
        private int timeLock = -1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Later-added controls dock first, so editMessageSQL takes the left edge (0 to 348) and
        /// editMessageSync sits next to it (348 to 681). editMessageInfo fills what is left (681 to
        /// 1003). The Bottom-docked button panel is added after arbPanel1, so it claims its 45
        /// pixels before arbPanel1 fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            arbPanel1 = new SolveRix.ArbPanel();
            editMessageInfo = new ArbTextBox();
            editMessageSync = new SolveRix.ArbTextBox();
            editMessageSQL = new ArbTextBox();
            panelButton = new SolveRix.ArbPanel();
            buttonInfo = new SolveRix.ArbButton();
            buttonClear = new SolveRix.ArbButton();
            arbPanel1.SuspendLayout();
            panelButton.SuspendLayout();
            SuspendLayout();


            arbPanel1.Controls.Add(editMessageInfo);
            arbPanel1.Controls.Add(editMessageSync);
            arbPanel1.Controls.Add(editMessageSQL);
            arbPanel1.Dock = DockStyle.Fill;
            arbPanel1.Location = new Point(0, 0);
            arbPanel1.Name = "arbPanel1";
            arbPanel1.Size = new Size(1003, 468);
            arbPanel1.TabIndex = 1;


            editMessageInfo.Dock = DockStyle.Fill;
            editMessageInfo.Location = new Point(681, 0);
            editMessageInfo.Multiline = true;
            editMessageInfo.Name = "editMessageInfo";
            editMessageInfo.RightToLeft = RightToLeft.No;
            editMessageInfo.ScrollBars = ScrollBars.Both;
            editMessageInfo.Size = new Size(322, 468);
            editMessageInfo.TabIndex = 14;

            editMessageSync.Dock = DockStyle.Left;
            editMessageSync.Location = new Point(348, 0);
            editMessageSync.Multiline = true;
            editMessageSync.Name = "editMessageSync";
            editMessageSync.RightToLeft = RightToLeft.No;
            editMessageSync.ScrollBars = ScrollBars.Both;
            editMessageSync.Size = new Size(333, 468);
            editMessageSync.TabIndex = 16;

            editMessageSQL.Dock = DockStyle.Left;
            editMessageSQL.Location = new Point(0, 0);
            editMessageSQL.Multiline = true;
            editMessageSQL.Name = "editMessageSQL";
            editMessageSQL.RightToLeft = RightToLeft.No;
            editMessageSQL.ScrollBars = ScrollBars.Both;
            editMessageSQL.Size = new Size(348, 468);
            editMessageSQL.TabIndex = 15;


            panelButton.Controls.Add(buttonInfo);
            panelButton.Controls.Add(buttonClear);
            panelButton.Dock = DockStyle.Bottom;
            panelButton.Location = new Point(0, 468);
            panelButton.Name = "panelButton";
            panelButton.Size = new Size(1003, 45);
            panelButton.TabIndex = 0;

            buttonInfo.ColorGradationTopForm = Color.White;
            buttonInfo.ColorGradationTopTo = Color.White;
            buttonInfo.ImageAlign = ContentAlignment.MiddleRight;
            buttonInfo.Location = new Point(854, 9);
            buttonInfo.Name = "buttonInfo";
            buttonInfo.Size = new Size(137, 28);
            buttonInfo.TabIndex = 0;
            buttonInfo.Text = "Info";
            buttonInfo.UseVisualStyleBackColor = true;
            buttonInfo.Click += new EventHandler(buttonInfo_Click);

            buttonClear.ColorGradationTopForm = Color.White;
            buttonClear.ColorGradationTopTo = Color.White;
            buttonClear.ImageAlign = ContentAlignment.MiddleRight;
            buttonClear.Location = new Point(7, 9);
            buttonClear.Name = "buttonClear";
            buttonClear.Size = new Size(137, 28);
            buttonClear.TabIndex = 0;
            buttonClear.Text = "Clear Mes";
            buttonClear.UseVisualStyleBackColor = true;
            buttonClear.Click += new EventHandler(buttonClear_Click);


            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(1003, 513);
            Controls.Add(arbPanel1);
            Controls.Add(panelButton);
            IsStyleForm = false;
            MaximizeBox = false;
            Name = "frmMessage";
            Text = "Message";
            arbPanel1.ResumeLayout(false);
            arbPanel1.PerformLayout();
            panelButton.ResumeLayout(false);
            ResumeLayout(false);

        }

        public frmMessage()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // Captured before base.loadForm so the value is already set when showMesDeveloper logs
            // it.
            timeLock = SolveRix.ArbGlobal.stateApp.timeLock;
            base.loadForm();
            // Runs after the base load, so the counters reflect the state at the moment the form
            // opens.
            showMesDeveloper();
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                // These are shared globals, so clearing them empties the logs and the SQL count
                // for the whole application, not only for this window.
                SolveRix.ArbGlobal.messageApp = "";
                SolveRix.ArbGlobal.messageSQL = "";
                QuasaLin.ArbConnection.clearInfo();
                SolveRix.ArbGlobal.countSql = 0;
                // The sync master's counter and log are reset only when sync starts at startup,
                // even though the display also shows them in offline mode.
                if (QuasaLin.ArbDBSetting.isSyncStartup())
                {
                    QuasaLin.ArbDBGlobal.conSyncMaster().countSql = 0;
                    QuasaLin.ArbDBGlobal.conSyncMaster().messageSQL = "";
                }
                // Closing right after clearing means the emptied logs are seen only the next time
                // the form is opened.
                this.Close();
            }
            catch (System.Exception e1)
            {
                SolveRix.ArbGlobal.addError("App044", e1);
            }

        }

        private void buttonInfo_Click(object sender, System.EventArgs e)
        {
            try
            {
                string pathFile = ArbFiles.DefPathSystem + "info.ini";
                // A missing file is silently skipped; no error is logged.
                if (System.IO.File.Exists(pathFile))
                    ArbGlobal.openExe(pathFile);
            }
            catch (System.Exception e1)
            {
                SolveRix.ArbGlobal.addError("App017", e1);
            }
        }

        private void showMesDeveloper()
        {
            try
            {
                SolveRix.ArbGlobal.addMes("-------------------------------------------------");
                // This inner try logs a failure reading the sync connection and still lets the
                // remaining counters be written.
                try
                {
                    if (SolveRix.ArbGlobal.infoDB.isOpenSync && ArbDBGlobal.conSync1 != null)
                    {
                        int i = ArbDBGlobal.conSync1.indexProcessorTotalLocal;
                        SolveRix.ArbGlobal.addMes("ProcessorTotalSync: " + i.ToString());
                    }
                }
                catch (System.Exception er)
                {
                    SolveRix.ArbGlobal.addError("App812", er);
                }

                SolveRix.ArbGlobal.addMes("TimeLock: " + timeLock.ToString());

                SolveRix.ArbGlobal.addMes("DisplayAgent: " + ArbDBReg.displayAgent);
                SolveRix.ArbGlobal.addMes("CurrentPrintMax: " + ArbDBReg.currentPrintMax.ToString());
                SolveRix.ArbGlobal.addMes("CurrentPrint: " + MiderexDBPrinter.currentPrintAll1.ToString());
                SolveRix.ArbGlobal.addMes("CountPrint: " + MiderexDBPrinter.countPrintAll.ToString());
                SolveRix.ArbGlobal.addMes("ProcessorOpen: " + QuasaLin.ArbConnection.indexProcessorOpen.ToString());
                SolveRix.ArbGlobal.addMes("ProcessorTotal: " + QuasaLin.ArbConnection.indexProcessorTotal.ToString());
                SolveRix.ArbGlobal.addMes("ProcessorEdit: " + QuasaLin.ArbConnection.indexProcessorSelect.ToString());
                SolveRix.ArbGlobal.addMes("ProcessorExecute: " + QuasaLin.ArbConnection.indexProcessorExecute.ToString());
                SolveRix.ArbGlobal.addMes("ProcessorQuery: " + QuasaLin.ArbConnection.indexProcessorQuery.ToString());
                SolveRix.ArbGlobal.addMes("ProcessorSelect: " + QuasaLin.ArbConnection.indexProcessorSelect.ToString());
                SolveRix.ArbGlobal.addMes("ProcessorStatement: " + QuasaLin.ArbConnection.indexProcessorStatement.ToString());
                SolveRix.ArbGlobal.addMes("TransactionBegin: " + QuasaLin.ArbConnection.indexTransactionBegin.ToString());
                SolveRix.ArbGlobal.addMes("TransactionSuccessful: " + QuasaLin.ArbConnection.indexTransactionSuccessful.ToString());
                SolveRix.ArbGlobal.addMes("TransactionRollback: " + QuasaLin.ArbConnection.indexTransactionRollback.ToString());

                SolveRix.ArbGlobal.addMes("-------------------------------------------------");
                SolveRix.ArbGlobal.addMes("countSql: " + SolveRix.ArbGlobal.countSql.ToString());
                // The boxes are filled only after the addMes calls above, so whatever those calls
                // add to messageApp is included.
                editMessageInfo.Text = SolveRix.ArbGlobal.messageApp;
                editMessageSQL.Text = SolveRix.ArbGlobal.messageSQL;


                // When neither sync at startup nor the offline connection applies, the sync box is
                // hidden. The Fill-docked info box then widens into its space.
                if (ArbDBSetting.isSyncStartup() || ArbGlobal.infoDB.isConOffline1)
                {
                    editMessageSync.Text = ArbDBGlobal.conSyncMaster().messageSQL;
                }
                else
                {
                    editMessageSync.Visible = false;

                }
            }
            catch (System.Exception er)
            {
                // Uses the same error code as the inner catch, so both failure points report as
                // App812.
                SolveRix.ArbGlobal.addError("App812", er);
            }



        }
    }
}
