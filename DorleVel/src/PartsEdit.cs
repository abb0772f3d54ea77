/*
 * Sets up a search edit over the Parts table and opens the part card for new and existing entries,
 * logging any error.
 */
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
        /// Unlike MaterialsEdit, no search function or Where filter is set here, and the general
        /// menu is used instead of the material menu.
        /// </summary>
        public PartsEdit()
        {
            this.TableName = "Parts";

            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();

            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            this.TitleLabel = "Part";

            this.IsMenuGeneral = true;
        }

        public void execute(ArbConnection con)
        {
            // restartFieldCard receives false here where MaterialsEdit passes true, and the
            // new-card action depends on the card_parts view right.
            this.restartFieldCard(false);

            this.Connection = con;
            this.IsNewCard = ArbDBUser.isView("card_parts");

            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_parts", name, ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel797", err);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_parts", guid, ArbGlobal.frmMain);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel937", err);
            }
        }
    }
}
