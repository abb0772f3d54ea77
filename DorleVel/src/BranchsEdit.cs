/*
 * Binds a MiderexDBSearchEdit search box to the Branchs table, with the general menu enabled, and
 * opens the card_branchs dialog from it. The click overrides open that card either for a new name
 * or for an existing GUID over the main form. Any exception is logged instead of being thrown.
 */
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
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Branch";
            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con)
        {
            Connection = con;
            restartFieldCard(false);
            IsNewCard = ArbDBUser.isView("card_branchs");
            // Where is replaced rather than appended, so every execute call starts again from
            // IsView = 1 alone.
            Where = "IsView = 1";
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_branchs", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel814", ex);
            }
        }
    
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_branchs", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel818", ex);
            }
        }
    }
}
