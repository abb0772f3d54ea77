using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class BranchsEdit : MiderexDBSearchEdit
    {

        public BranchsEdit()
            : base()
        {
            TableName = "Branchs";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            TitleLabel = "Branch";
            // Branches use the general context menu.
            IsMenuGeneral = true;
        }

        public void execute(MiderexConnection con)
        {
            // Connection is set before restartFieldCard here, the reverse of the order the other
            // edits use.
            Connection = con;
            restartFieldCard(false);
            IsNewCard = MiderexDBUser.isView("card_branchs");
            // Overwrites any previously set filter, so only visible branches are listed.
            Where = "IsView = 1";
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                // The typed text is passed through so the new-card form opens with it as the name.
                DorleVelGlobal.showDialogFormName("card_branchs", name, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel814", ex);
            }
        }
    
        protected override void clickShowCard(string guid)
        {
            try
            {
                DorleVelGlobal.showDialogForm("card_branchs", guid, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel818", ex);
            }
        }
    }
}
