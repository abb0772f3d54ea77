/*
 * Search box over Addy address rows whose new-card and show-card clicks open the address card
 * dialog, logging any failure instead of throwing.
 */
using QuasaLin;
using SolveRix;
using System;

namespace DorleVel
{
    public class AddyEdit : QuasaLin.MiderexDBSearchEdit
    {
        public AddyEdit()
        {
            TableName = "Addy";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            IsMenuGeneral = true;
            TitleLabel = "Address";
            IsMenuGeneral = true;
        }


        public void execute(ArbConnection con)
        {
            // Resets the field card state before binding the connection; new cards are allowed
            // only for users with the address card right.
            restartFieldCard(true);

            Connection = con;
            IsNewCard = ArbDBUser.isView(ArbPluginConst.cardAddressID);
            
            base.execute();
        }

        /// <summary>
        /// The typed name is passed to the new card dialog.
        /// </summary>
        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_address", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel824", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_address", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel766", ex);
            }
        }
    }
}
