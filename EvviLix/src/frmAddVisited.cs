/*
 * Lets the user pick an account, a cost center and a region, and hands the three picks back
 * through public fields. loadForm fills the three lookup edits from the connection. The Add
 * handler copies each control's GuidValue into accountGUID, costGUID and regionGUID, then decides
 * whether to close with OK. Close always ends with Cancel.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvviLix
{
    public partial class frmAddVisited : ArbPluginForm
    {
        /// <summary>
        /// Set on every Add click, even when the warning keeps the form open, so they hold the last
        /// values read.
        /// </summary>
        public string accountGUID;
        public string costGUID;
        public string regionGUID;

        #region Initialized
        //--------------------------------------------------------------------------------
        public frmAddVisited()
        {
            InitializeComponent();
        }
        //--------------------------------------------------------------------------------
        protected override void loadForm()
        {
            base.loadForm();

            // All four loading calls share one try block, so a throw in any of them skips the
            // rest; the error is logged under its code instead of propagating.
            try
            {
                editAccounts.executeParent(con);
                editRegion.execute(con);
                editCostCenter.execute(con);
                editCostCenter.setDefaultGUID();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix368", ex);
            }
        }
        //--------------------------------------------------------------------------------
        #endregion

        //=========================================================================================================
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                accountGUID = editAccounts.GuidValue;
                costGUID = editCostCenter.GuidValue;
                regionGUID = editRegion.GuidValue;


                // The warning appears only when all three values equal the all-zero GUID string;
                // one differing value is enough to accept, e.g. a region alone with no account or
                // cost center.
                if(regionGUID.Equals("00000000-0000-0000-0000-000000000000") && accountGUID.Equals("00000000-0000-0000-0000-000000000000") && costGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    this.showWarning("Please confirm your registration information");
                }
                else
                {
                    // Setting DialogResult on a form shown with ShowDialog closes it and returns
                    // OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvviLix116", ex);
            }
        }
        //--------------------------------------------------------------------------------
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        //--------------------------------------------------------------------------------
        private void editRegion_TextChanged(object sender, EventArgs e)
        {
            
        }
        //--------------------------------------------------------------------------------
    }
}
