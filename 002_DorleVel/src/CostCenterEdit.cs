using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.MiderexDBClass;
using static QuasaLin.MiderexDBConvert;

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
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            TitleLabel = "Cost Center";
            // The constructor sets this filter, and restartFieldCard(true) in execute is expected
            // to keep it.
            Where = "IsView = 1 and Type = " + 0;
            IsMenuGeneral = true;
        }

        public void execute(MiderexConnection con)
        {
            restartFieldCard(true);
            Connection = con;
            IsNewCard = MiderexDBUser.isView(DorleVelFormName.CostCenterCard);
            execute();
            // Runs after execute, so any user filter added here applies to later searches rather
            // than the first load.
            setDefaultCost();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                DorleVelGlobal.showDialogFormName(DorleVelFormName.CostCenterCard, name, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel807", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                DorleVelGlobal.showDialogForm(DorleVelFormName.CostCenterCard, guid, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel806", ex);
            }
        }
        
        /// <summary>
        /// Set Default cost for users
        /// </summary>
        private void setDefaultCost()
        {
            // When cost centres are turned off in the main form, the box is disabled and no user
            // filter is added.
            if (!MiderexGlobal.frmMain.isActiveCostCenter())
            {
                setEnabled(false);
            }
            else
            {
                // Non-admin users limited to their own accounts also get their allowed cost
                // centres joined onto the filter.
                if (MiderexDBUser.IsShowAccountOnly && !MiderexDBUser.isAdmin)
                {
                    bool isNone = Where.Trim().Equals("");

                    if (isNone)
                    {
                        Where = " (IsView = 1) ";
                    }

                    // An empty result adds no restriction and leaves the colours unchanged.
                    string wh = MiderexDBUser.getCostWhere();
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
            GuidValue = MiderexDBUser.CostGUID;
            DefaultGUID = MiderexDBUser.CostGUID;
        }

        /// <summary>
        /// get report guid
        /// </summary>
        public string getReportGUID()
        {
            string ret = getGUID();
            // When the user has a customized cost centre, an empty selection in reports falls back
            // to it and is also written back into the box.
            if(MiderexDBUser.isCustomizeCost())
            {
                if(ret.Equals(MiderexDBConst.guidEmpty))
                {
                    GuidValue = MiderexDBUser.CostGUID;
                    return MiderexDBUser.CostGUID;
                }
            }

            return ret;
        }
    }
}
