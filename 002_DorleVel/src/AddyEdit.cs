using QuasaLin;
using SolveRix;
using System;

namespace DorleVel
{
    /// <summary>
    /// Search box for picking an address card.
    /// </summary>
    public class AddyEdit : QuasaLin.MiderexDBSearchEdit
    {
        public AddyEdit()
        {
            TableName = "Addy";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();

            IsMenuGeneral = true;
            TitleLabel = "Address";
            IsMenuGeneral = true;
        }


        public void execute(MiderexConnection con)
        {
            // Passes true, unlike AccountsEdit, when resetting the card fields before the search.
            restartFieldCard(true);

            Connection = con;
            // New-card creation is offered only to users with access to the address card.
            IsNewCard = MiderexDBUser.isView(MiderexDbAccess.card_address);
            
            base.execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                DorleVelGlobal.showDialogFormName("card_address", name, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel824", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                DorleVelGlobal.showDialogForm("card_address", guid, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel766", ex);
            }
        }
    }
}
