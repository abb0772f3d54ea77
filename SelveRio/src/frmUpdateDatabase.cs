/*
 * A dialog that chooses which database refresh steps to run against the form's connection, and
 * runs them on a background worker. loadForm overrides some designer checkbox defaults using the
 * connection type and the server's version code. The OK click checks the app folder, copies the
 * hidden fix flag into isFixImage, starts the worker and shows a waiting dialog. DoWork passes the
 * checkbox states to ArbPluginRefreshDatabase.refreshDatabase and restarts printer settings. When
 * sync startup is on, it then runs a records-only refresh on the sync master. RunWorkerCompleted
 * closes the waiting dialog, reports the error or success, refreshes the main gallery and closes
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SolveRix;
using DorleVel;
using QuasaLin;


using System.Threading;


using System.IO;

namespace SelveRio
{
    public class frmUpdateDatabase : ArbPluginForm
    {
        private ArbPanel panelButton;
        private ArbButton buttonClose;
        private ArbButton buttonOK;
        private ArbGroupBox groupBox1;
        private ArbPanel arbPanel2;
        private ArbDBCheckBox checkUploadImage;
        private BackgroundWorker workerRefresh;
        private ArbDBCheckBox checkUpdateDatabase;
        private ArbDBCheckBox checkIsCost;
        private ArbDBCheckBox checkFix2;
        private ArbDBCheckBox checkUploadReport;
        private ArbDBCheckBox checkDownloadImage;
        private ArbDBCheckBox checkIsReportFile;

        /// <summary>
        /// Written only in buttonOK_Click just before the worker starts, and read by DoWork to
        /// decide whether the image tables are emptied first.
        /// </summary>
        bool isFixImage = false;


        public frmUpdateDatabase()
        {
            InitializeComponent();
        }
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This check runs before any logging or worker start, so a missing app folder ends
                // the click with just the warning.
                if (!System.IO.Directory.Exists(ArbSetting.pathFolderApp))
                {
                    this.showWarning("Please confirm the folder path in the program settings");
                    return;
                }
                ArbGlobal.addMes("UpdateDatabase Timeout: " + con.Timeout.ToString());
                // A second click while the worker runs is ignored rather than queued.
                if (!workerRefresh.IsBusy)
                {
                    // The hidden checkbox is read here on the UI thread so DoWork never touches
                    // it; it is disabled and invisible, so this stays false unless set elsewhere.
                    this.isFixImage = checkFix2.Checked;
                    this.workerRefresh.RunWorkerAsync();
                    this.showDialogWaiting("Update the database");
                    if (checkUpdateDatabase.Checked) { ArbGlobal.addProcess(this.getLang("Update the database")); }
                }
            }
            catch (Exception ex)
            {
                // This is the same error code that DoWork logs, so the log entry alone does not
                // tell whether the click handler or the refresh failed.
                ArbGlobal.addError("SelveRio015", ex);
            }
        }

        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer checks upload image, upload report and download image, but the three
        /// assignments below replace those defaults. A connection that is neither Server nor Client
        /// therefore ends up with all three unchecked.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            // Upload defaults on only for a Master connection and download only for Local, so one
            // machine never does both by default.
            checkUploadImage.Checked = ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Server;
            checkDownloadImage.Checked = ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Client;

            checkUploadReport.Checked = ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.Server;

            // A server newer than this program turns off record upgrading by default, so an older
            // build does not rewrite a newer schema.
            if (ArbGlobal.infoDB.versionCodeDB > MiderexDBConst.versionCode)
            {
                checkUpdateDatabase.Checked = false;
                string mes = ArbGlobal.getLang("This version is the least version of the server version") + ": " + ArbGlobal.infoDB.versionCodeDB.ToString();
                mes += System.Environment.NewLine + ArbGlobal.getLang("Please update the version");
                this.showInfo(mes);
            }
        }


        /// <summary>
        /// Runs off the UI thread. The form is passed to refreshDatabase, and the checkbox Checked
        /// values are read here as the arguments are built.
        /// </summary>
        private void workerRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.setInfoCurrentSystem();
                if (this.isFixImage)
                {
                    // Both image tables are emptied before the refresh so the refresh below can
                    // repopulate them.
                    con.execute("delete from Images");
                    con.execute("delete from ImagesPrint");
                }

                // A fresh refresher object is created for each call. The sync pass below also
                // builds its own instance rather than reusing this one.
                ArbPluginRefreshDatabase pRefresh = new ArbPluginRefreshDatabase();


                // The first false argument is passed the same way in both calls; only the checkbox
                // values vary.
                pRefresh.refreshDatabase(this, con, checkUpdateDatabase.Checked, false, checkIsCost.Checked, checkUploadReport.Checked,
                    this.checkIsReportFile.Checked, checkUploadImage.Checked, checkDownloadImage.Checked);


                // This line sits after the main refresh inside the try. If refreshDatabase throws,
                // the printer settings are not restarted and the sync pass is skipped.
                ArbPluginPrinter.restartSettingPrinter();

                // The sync master gets record and cost updates only; all file and image transfers
                // are passed as false so they run once, against con.
                if (ArbDBSetting.isSyncStartup())
                {
                    ArbGlobal.addMes("refreshDatabase: Sync");
                    new ArbPluginRefreshDatabase().refreshDatabase(this, ArbDBGlobal.conSyncMaster(), checkUpdateDatabase.Checked, false, checkIsCost.Checked, false, false, false, false);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so RunWorkerCompleted still runs, closes the
                // waiting dialog and reports the error passed in the result.
                ArbGlobal.addError("SelveRio015", ex);
                // Storing the exception as the Result leaves e.Error null in RunWorkerCompleted,
                // which is why that handler also checks e.Result.
                e.Result = ex;
            }
        }

        /// <summary>
        /// Example: a run with only image options checked and no error closes without a message.
        /// The success text appears only when record updating was checked.
        /// </summary>
        private void workerRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.closeDialogWaiting1();
            Exception refreshError = e.Error ?? (e.Result as Exception);
            if (refreshError != null) { this.showWarning(refreshError.Message); }
            else if (checkUpdateDatabase.Checked) { this.showMes("Database updated successfully"); }

            // The gallery is refreshed after the worker finishes, on the UI thread.
            ArbGlobal.frmMain.updateGallary();
            // The form closes after every run, whether it succeeded or failed, so a retry means
            // opening the dialog again.
            this.Close();

        }

        /// <summary>
        /// Only the button panel is toggled while waiting, so OK and Cancel cannot be pressed
        /// mid-update.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            this.panelButton.Enabled = isEnable;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds only designer-added components; the controls are
            // disposed through the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateDatabase));
            this.panelButton = new SolveRix.ArbPanel();
            this.groupBox1 = new SolveRix.ArbGroupBox();
            this.checkIsReportFile = new QuasaLin.ArbDBCheckBox();
            this.checkDownloadImage = new QuasaLin.ArbDBCheckBox();
            this.checkUploadReport = new QuasaLin.ArbDBCheckBox();
            this.checkFix2 = new QuasaLin.ArbDBCheckBox();
            this.checkIsCost = new QuasaLin.ArbDBCheckBox();
            this.checkUpdateDatabase = new QuasaLin.ArbDBCheckBox();
            this.checkUploadImage = new QuasaLin.ArbDBCheckBox();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.workerRefresh = new System.ComponentModel.BackgroundWorker();
            this.buttonClose = new SolveRix.ArbButton();
            this.buttonOK = new SolveRix.ArbButton();
            this.panelButton.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButton
            // 
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new System.Drawing.Point(0, 265);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(368, 40);
            this.panelButton.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkIsReportFile);
            this.groupBox1.Controls.Add(this.checkDownloadImage);
            this.groupBox1.Controls.Add(this.checkUploadReport);
            this.groupBox1.Controls.Add(this.checkFix2);
            this.groupBox1.Controls.Add(this.checkIsCost);
            this.groupBox1.Controls.Add(this.checkUpdateDatabase);
            this.groupBox1.Controls.Add(this.checkUploadImage);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 248);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // checkIsReportFile
            // 
            this.checkIsReportFile.FieldData = "delDeliveryEnable";
            this.checkIsReportFile.Location = new System.Drawing.Point(17, 90);
            this.checkIsReportFile.Name = "checkIsReportFile";
            this.checkIsReportFile.Size = new System.Drawing.Size(310, 17);
            this.checkIsReportFile.TabIndex = 77;
            this.checkIsReportFile.Text = "Download the Report files";
            this.checkIsReportFile.UseVisualStyleBackColor = true;
            // 
            // checkDownloadImage
            // 
            this.checkDownloadImage.Checked = true;
            this.checkDownloadImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDownloadImage.FieldData = "delDeliveryEnable";
            this.checkDownloadImage.IsReg = true;
            this.checkDownloadImage.Location = new System.Drawing.Point(17, 150);
            this.checkDownloadImage.Name = "checkDownloadImage";
            this.checkDownloadImage.Size = new System.Drawing.Size(310, 17);
            this.checkDownloadImage.TabIndex = 76;
            this.checkDownloadImage.Text = "Download the images";
            this.checkDownloadImage.UseVisualStyleBackColor = true;
            // 
            // checkUploadReport
            // 
            this.checkUploadReport.Checked = true;
            this.checkUploadReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUploadReport.FieldData = "delDeliveryEnable";
            this.checkUploadReport.IsReg = true;
            this.checkUploadReport.Location = new System.Drawing.Point(17, 60);
            this.checkUploadReport.Name = "checkUploadReport";
            this.checkUploadReport.Size = new System.Drawing.Size(310, 17);
            this.checkUploadReport.TabIndex = 75;
            this.checkUploadReport.Text = "Upload the Report files";
            this.checkUploadReport.UseVisualStyleBackColor = true;
            // 
            // checkFix2
            // 
            this.checkFix2.Enabled = false;
            this.checkFix2.FieldData = "delDeliveryEnable";
            this.checkFix2.IsReg = true;
            this.checkFix2.Location = new System.Drawing.Point(17, 210);
            this.checkFix2.Name = "checkFix2";
            this.checkFix2.Size = new System.Drawing.Size(310, 17);
            this.checkFix2.TabIndex = 74;
            this.checkFix2.Text = "Fix errors in the database";
            this.checkFix2.UseVisualStyleBackColor = true;
            this.checkFix2.Visible = false;
            // 
            // checkIsCost
            // 
            this.checkIsCost.Enabled = false;
            this.checkIsCost.FieldData = "delDeliveryEnable";
            this.checkIsCost.IsReg = true;
            this.checkIsCost.Location = new System.Drawing.Point(17, 180);
            this.checkIsCost.Name = "checkIsCost";
            this.checkIsCost.Size = new System.Drawing.Size(310, 17);
            this.checkIsCost.TabIndex = 73;
            this.checkIsCost.Text = "Reset the cost of materials";
            this.checkIsCost.UseVisualStyleBackColor = true;
            // 
            // checkUpdateDatabase
            // 
            this.checkUpdateDatabase.Checked = true;
            this.checkUpdateDatabase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUpdateDatabase.FieldData = "delDeliveryEnable";
            this.checkUpdateDatabase.IsReg = true;
            this.checkUpdateDatabase.Location = new System.Drawing.Point(17, 30);
            this.checkUpdateDatabase.Name = "checkUpdateDatabase";
            this.checkUpdateDatabase.Size = new System.Drawing.Size(310, 17);
            this.checkUpdateDatabase.TabIndex = 72;
            this.checkUpdateDatabase.Text = "Update records";
            this.checkUpdateDatabase.UseVisualStyleBackColor = true;
            // 
            // checkUploadImage
            // 
            this.checkUploadImage.Checked = true;
            this.checkUploadImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUploadImage.FieldData = "delDeliveryEnable";
            this.checkUploadImage.IsReg = true;
            this.checkUploadImage.Location = new System.Drawing.Point(17, 120);
            this.checkUploadImage.Name = "checkUploadImage";
            this.checkUploadImage.Size = new System.Drawing.Size(310, 17);
            this.checkUploadImage.TabIndex = 69;
            this.checkUploadImage.Text = "Upload the images";
            this.checkUploadImage.UseVisualStyleBackColor = true;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.groupBox1);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(368, 265);
            this.arbPanel2.TabIndex = 3;
            // 
            // workerRefresh
            // 
            this.workerRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerRefresh_DoWork);
            this.workerRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerRefresh_RunWorkerCompleted);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.buttonClose.Location = new System.Drawing.Point(271, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 30);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.Location = new System.Drawing.Point(12, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(85, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "Refresh";
            this.buttonOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // frmUpdateDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 305);
            this.Controls.Add(this.arbPanel2);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateDatabase";
            this.RegVersion = 2;
            this.Text = "Update the database";
            this.Timeout = 60000;
            this.panelButton.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
