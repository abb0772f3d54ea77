/*
 * Serves as the base for the application's main window. Almost every member is a virtual hook for
 * a derived main form to override. The defaults do nothing, report features and security options
 * as off, and return null, zero or a fixed string. Code holding an ArbFormMain can call any of
 * these members directly and gets the neutral defaults until a subclass supplies real behaviour.
 */
using System;
using System.Windows.Forms;

namespace SolveRix
{
    public partial class ArbFormMain : ArbFormGeneral
    {
        public bool isDialogClose = false;
        public ArbFormMain()
        {
            InitializeComponent();
        }

        public virtual void reloadBalance()
        {
        }

        public virtual void setDBText(String db)
        {
        }

        /// <summary>
        /// Returns null unless overridden, so callers get no status label from the base form.
        /// </summary>
        public virtual ToolStripStatusLabel getTextUsername()
        {
            return null;
        }

        /// <summary>
        /// Defaults to true, unlike the feature and security checks below, which default to false.
        /// </summary>
        public virtual bool isDemoApp()
        {
            return true;
        }

        /// <summary>
        /// Returns 0 unless overridden.
        /// </summary>
        public virtual int getVersionCode()
        {
            return 0;
        }

        public virtual void openAnyDesk()
        {

        }

        public virtual void showOptionsDesktop()
        {
        }

        public virtual void checkPrinter()
        {
        }

        public virtual void afterChangeDesktop()
        {
        }

        public virtual void showLogout()
        {
        }

        public virtual void openAbout()
        {
        }

        public virtual void infoPrinterServer() { }
        public virtual void infoSyncServer() { }
        public virtual void closeSyncServer() { }

        /// <summary>
        /// The default ignores isSaveLogin, shows no form and returns a fixed string in GUID
        /// format.
        /// </summary>
        public virtual String showLoginForm(bool isSaveLogin)
        {
            return "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// The default grants nothing and returns false for any pattern and admin flag.
        /// </summary>
        public virtual bool powerOtherUser(String patternsGUID, bool isUserAdmin)
        {
            return false;
        }

        public virtual bool isEnablePrinter()
        {
            return false;
        }

        public virtual bool isActiveHR()
        {
            return false;
        }

        public virtual bool isActiveDistribution()
        {
            return false;
        }

        public virtual bool isActiveSubscriptions()
        {
            return false;
        }

        public virtual bool isActiveShopping()
        {
            return false;
        }

        public virtual bool isActiveDeleteFinal()
        {
            return false;
        }

        public virtual bool isActiveModifiedBill()
        {
            return false;
        }

        public virtual bool isActivePOS()
        {
            return false;
        }

        public virtual bool isActiveAcc()
        {
            return false;
        }

        public virtual bool isActiveCostCenter()
        {
            return false;
        }

        /// <summary>
        /// Derived from the three other POS checks and true only when restaurant, hotels and saloon
        /// all return false. With the defaults here the result is true. An override that makes
        /// isPosHotels return true makes this false, unless isPosSales itself is also overridden.
        /// </summary>
        public virtual bool isPosSales()
        {
            return !isPosRestaurant() && !isPosHotels() && !isPosSaloon();
        }

        public virtual bool isPosRestaurant()
        {
            return false;
        }

        public virtual bool isPosHotels()
        {
            return false;
        }

        public virtual bool isPosSaloon()
        {
            return false;
        }

        public virtual bool isActiveManufacture()
        {
            return false;
        }

        public virtual bool isActiveCurrency()
        {
            return false;
        }

        public virtual bool isActiveFull()
        {
            return false;
        }

        public virtual bool isDatabaseReadOnly()
        {
            return false;
        }

        public virtual void writeSettingGeneral()
        {
        }

        public virtual void showExtraLibraries()
        {
        }

        public virtual void showSetting()
        {
        }

        public virtual bool isSecurityDemo()
        {
            return false;
        }

        public virtual bool isSecurityPos()
        {
            return false;
        }

        public virtual bool isSecurityAcc()
        {
            return false;
        }

        public virtual bool isSecurityDistributions()
        {
            return false;
        }

        public virtual bool isSecurityManufacture()
        {
            return false;
        }

        public virtual bool isSecurityHR()
        {
            return false;
        }

        public virtual bool isSecurityEMR()
        {
            return false;
        }

        public virtual bool isSecurityShopping()
        {
            return false;
        }

        public virtual bool isSecurityDeleteFinal()
        {
            return false;
        }

        public virtual bool isSecurityModifiedBill()
        {
            return false;
        }

        public virtual bool isSecurityExtraDLL()
        {
            return false;
        }

        public virtual bool isSecuritySubscriptions()
        {
            return false;
        }

        public virtual void showWarningUpdate()
        {
        }

        public virtual void updateGallary()
        {
        }

        /// <summary>
        /// The default closes nothing, ignores isMes and reports success with true.
        /// </summary>
        public virtual bool closeHistoryForm(bool isMes)
        {
            return true;
        }

        /// <summary>
        /// The default reports false without changing anything.
        /// </summary>
        public virtual bool moveToOffline()
        {
            return false;
        }

        public virtual void restartProgram()
        {
        }

        public virtual void closeAll()
        {
        }

        public virtual void endTask()
        {
        }

        public virtual void reloadCompanyInfo()
        {
        }

        public virtual void openSmartDesign(ArbFormGeneral act, String fileReport, String guid)
        {
        }

        public virtual void showListDatabase()
        {
        }

        /// <summary>
        /// Empty Load handler wired up in InitializeComponent.
        /// </summary>
        private void MiderexFormMain_Load(object sender, EventArgs e)
        {

        }
    }
}
