/*
 * Runs the web shop synchronisation from a form. Each of the three buttons builds a SyncShopping
 * from the option check boxes and runs it on the workerSync background worker while a waiting
 * dialog is shown. DoWork executes whatever instance the shared syncMain field holds, so clikcSync
 * must assign it before calling RunWorkerAsync. Toggling checkActive instead starts a separate
 * thread that opens the shop connection and sends the receive flag.
 */
using DorleVel;
using SolveRix;
using System;
using System.Threading;
using System.Windows.Forms;

namespace BelmeTix
{
    public partial class FormExportWeb : ArbPluginForm
    {
        /// <summary>
        /// Stays true until loadForm finishes, so the CheckedChanged raised when loadForm copies
        /// Setting.isWebReceive into checkActive does not start a sync.
        /// </summary>
        private bool isStartForm = true;

        public FormExportWeb()
        {
            InitializeComponent();
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void loadForm()
        {
            // Without an active shop manager the form closes before base loading runs and before
            // isStartForm is cleared.
            if (!Setting.isActiveManagerShop())
            {
                Close();
                return;
            }
            base.loadForm();
            checkActive.Checked = Setting.isWebReceive;
            isStartForm = false;
        }

        /// <summary>
        /// Runs on the worker thread. Exceptions are only logged here, and RunWorkerCompleted still
        /// closes the waiting dialog.
        /// </summary>
        private void workerReport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                setInfoCurrentSystem();
                syncMain.Execut();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix769", ex);
            }
        }

        private void workerReport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            closeDialogWaiting1();
        }

        /// <summary>
        /// Toggles all three sync buttons together, because Delete All, Sync all and Sync recent
        /// share one worker and one syncMain field.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            try
            {
                buttonDeleteAll.setEnabled(isEnable);
                buttonSyncAll.setEnabled(isEnable);
                buttonSyncLast.setEnabled(isEnable);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix767", ex);
            }
        }

        /// <summary>
        /// The two flags select the mode: (true, false) is Sync all, (false, true) is Delete All,
        /// and (false, false) is Sync recent, the only mode with IsShowProcess set.
        /// </summary>
        private void clikcSync(bool isExportAll, bool isDeleteAll)
        {
            try
            {
                GlobalShop.conExport = null;
                Setting.isWebReceive = checkActive.Checked;
                bool isUpdatePhotos = checkUpdatePhotos.Checked;
                if (isUpdatePhotos)
                {
                    // A new GUID is made only when photo updating is ticked, and saveShopping
                    // below stores it with the other settings.
                    Setting.webUpdateImageGUID = QuasaLin.ArbDBGlobal.newGuid();
                }
                Setting.saveShopping();
                syncMain = new SyncShopping(this, con);
                syncMain.IsExportAll = isExportAll;
                syncMain.IsGallery = checkGallery.Checked;
                syncMain.IsGroups = checkGroupMat.Checked;
                syncMain.IsMaterials = checkMaterial.Checked;
                syncMain.IsCustomers = checkCustomers.Checked;
                syncMain.IsTables = checkTables.Checked;
                syncMain.IsRegions = checkRegions.Checked;
                syncMain.IsSizeProperties = checkSizeProperties.Checked;
                syncMain.IsAdditionalBarcode = checkAdditionalBarcode.Checked;
                syncMain.IsOffers = checkShoppingOffers.Checked;
                syncMain.IsOptions = checkSetting.Checked;
                syncMain.IsImage = checkIsImage.Checked;
                syncMain.IsExtraFiles = checkExtraFiles.Checked;
                syncMain.IsDeleteAll = isDeleteAll;
                syncMain.IsShowProcess = !isExportAll && !isDeleteAll;
                syncMain.IsUsePhotosLogo = Setting.isUsePhotosLogoShop;
                syncMain.IsUsePhotosLogo = Setting.isUsePhotosLogoShop;
                // DoWork reads syncMain, so every flag must be set before this call.
                workerSync.RunWorkerAsync();
                showDialogWaiting("Sync Web");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix767", ex);
            }
        }

        private void buttonSyncLast_Click(object sender, EventArgs e)
        {
            clikcSync(false, false);
        }

        private void buttonDeleteAll_Click(object sender, EventArgs e)
        {            
            if (showQuestion("Do you want to delete the file?"))
            {
                clikcSync(false,true);
            }
        }

        private void buttonSyncAll_Click(object sender, EventArgs e)
        {
            clikcSync(true, false);
        }

        private void checkActive_CheckedChanged(object sender, EventArgs e)
        {
            if (isStartForm)
            {
                return;
            }
            // Read on the UI thread before the new thread starts; the lambda captures this local.
            bool isActive = checkActive.isChecked();
            showDialogWaiting("Sync");
            new Thread(() =>
            {
                string nameMetodThr = "";
                try
                {                    
                    // If the connection does not open, nothing is sent, but the finally block
                    // still closes the dialog.
                    if (GlobalShop.openConnectionShop())
                    {
                        syncMain = new SyncShopping(this, con);
                        syncMain.setWebReceive(isActive);
                    }
                }
                catch (Exception ex)
                {
                    showError(ex.Message);
                    ArbGlobal.addError("BelmeTix700", ex, nameMetodThr);
                }
                finally
                {
                    closeDialogWaiting1();
                }
            }).Start();
        }

        private void groupOptions_Enter(object sender, EventArgs e)
        {

        }
    }
}
