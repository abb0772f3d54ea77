/*
 * Configures a search field over the Taxes table whose new-card and show-card buttons pass
 * "card_taxes" to the ArbPluginGlobal dialog helpers, logging any exception under its own error
 * code instead of throwing.
 */
using System;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using ZenteRex;

namespace DorleVel
{
    public class TaxesEdit : MiderexDBSearchEdit
    {
        public TaxesEdit()
        {
            TableName = "Taxes";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = QuasaLin.ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Tax";

            IsMenuGeneral = true;
        }

        /// <summary>
        /// Rebinds to the given connection and refills the list on each call.
        /// </summary>
        public void execute(ArbConnection con)
        {
            restartFieldCard(true);

            Connection = con;

            // A new tax can be created from the field only when the user may view the tax card.
            IsNewCard = ArbDBUser.isView("card_taxes");
            base.execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_taxes", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin770", ex);
            }
        }
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_taxes", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin775", ex);
            }
        }
    }
}
