using System;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    /// <summary>
    /// Summary for PartsEdit
    /// </summary>
    public class PartsEdit : MiderexDBSearchEdit
    {

        /// <summary>
        /// Search box over parts. It has the general menu instead of the material menu and no
        /// lookup function.
        /// </summary>
        public PartsEdit()
        {
            this.TableName = "Parts";

            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = MiderexDBGlobal.getFieldName();

            this.FieldGUID = "GUID";
            this.FieldLatinName = MiderexDBGlobal.getFieldNameLatin();

            this.TitleLabel = "Part";

            this.IsMenuGeneral = true;
        }

        public void execute(MiderexConnection con)
        {
            // False marks this as the non-material variant. MaterialsEdit passes true.
            this.restartFieldCard(false);

            this.Connection = con;
            // The new-card action is offered only to users allowed to view part cards.
            this.IsNewCard = MiderexDBUser.isView("card_parts");

            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                DorleVelGlobal.showDialogFormName("card_parts", name, MiderexGlobal.frmMain);
            }
            catch (Exception err)
            {
                MiderexGlobal.addError("DorleVel797", err);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                DorleVelGlobal.showDialogForm("card_parts", guid, MiderexGlobal.frmMain);
            }
            catch (Exception err)
            {
                MiderexGlobal.addError("DorleVel937", err);
            }
        }
    }
}
