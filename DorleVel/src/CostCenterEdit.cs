/*
 * Binds a MiderexDBSearchEdit search box to the Cost table, by default limited to visible rows of
 * Type 0, and narrows it per user. execute(con) resets the field card, attaches the connection and
 * sets the new-card right from the cost-center card's view right, then runs setDefaultCost before
 * loading. setDefaultCost disables the box when cost centers are inactive on the main form. For
 * non-admin users limited to their own accounts, it appends the user's cost filter and calls
 * setColorUsers.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using static QuasaLin.ArbDBConvert;

namespace DorleVel
{
    public class CostCenterEdit : MiderexDBSearchEdit
    {
        public CostCenterEdit() :
            base()
        {
            TableName = "Cost";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Cost Center";
            Where = "IsView = 1 and Type = " + 0;
            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con)
        {
            restartFieldCard(true);
            Connection = con;
            IsNewCard = ArbDBUser.isView(ArbPluginConst.cardCostCenterID);
            // Runs before execute, so the user filter added here applies to the first load too.
            setDefaultCost();
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName(ArbPluginConst.cardCostCenterID, name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel807", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm(ArbPluginConst.cardCostCenterID, guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel806", ex);
            }
        }
        
        /// <summary>
        /// Set Default cost for users
        /// </summary>
        private void setDefaultCost()
        {
            if (!ArbGlobal.frmMain.isActiveCostCenter())
            {
                setEnabled(false);
            }
            else
            {
                if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin)
                {
                    // An all-blank Where is first reset to IsView = 1, so the user clause is
                    // appended after that condition.
                    bool isNone = Where.Trim().Equals("");

                    if (isNone)
                    {
                        Where = " (IsView = 1) ";
                    }

                    // An empty result from getCostWhere leaves the filter unchanged and skips
                    // setColorUsers.
                    string wh = ArbDBUser.getCostWhere();
                    if (!wh.Equals(""))
                    {
                        Where += wh;
                        setColorUsers();
                    }
                }
            }
        }

        public void setDefaultGUID()
        {
            GuidValue = ArbDBUser.CostGUID;
            DefaultGUID = ArbDBUser.CostGUID;
        }

        /// <summary>
        /// get report guid
        /// </summary>
        public string getReportGUID()
        {
            string ret = getGUID();
            // The user's CostGUID replaces the selection only when cost customization is on and
            // the box holds the null GUID. It is also written back to GuidValue, so the box shows
            // what the report will use.
            if(ArbDBUser.isCustomizeCost())
            {
                if(ret.Equals(ArbGlobal.nullGUID))
                {
                    GuidValue = ArbDBUser.CostGUID;
                    return ArbDBUser.CostGUID;
                }
            }

            return ret;
        }
    }
}
