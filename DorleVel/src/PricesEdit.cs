/*
 * Configures a search field over the Prices table and links it to the card_prices form. The
 * constructor maps the columns and the label. execute(con) reads the name column again, attaches
 * the connection, offers new cards according to the user's card_prices right and runs the base
 * search. The two overrides open card_prices either with a typed name for a new record or with a
 * GUID for an existing one, passing the main form as owner.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Search field over the Prices table, opening the card_prices form.
    /// </summary>
    public class PricesEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PricesEdit() : base()
        {
            this.TableName = "Prices";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Price";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Reads the name field again on each run so a language change made after construction
            // is taken into account.
            this.FieldName = ArbDBGlobal.getFieldName();
            // No restartFieldCard call comes before this, unlike the Points and Pos pattern
            // fields.
            this.Connection = con;
            // The new-card option is offered only when the user may view card_prices.
            this.IsNewCard = ArbDBUser.isView("card_prices");
            this.execute();
        }
        //===============================================================================
        #region Function
        //===============================================================================
        #region Events
        //===============================================================================
        protected override void clickNewCard(string name)
        {
            try
            {
                // The cast throws when the main form is not an ArbFormGeneral, and the catch below
                // logs that as DorleVel791.
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                ArbPluginGlobal.showDialogFormName("card_prices", name, frm);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel791", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // Passes the GUID to open an existing record in card_prices, the same form the
                // new-card path opens with a name.
                ArbPluginGlobal.showDialogForm("card_prices", guid, frm);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel867", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
