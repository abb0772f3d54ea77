/*
 * Search edit over the Printers table. It is set up with fixed column names and language-dependent
 * name columns. execute(con) resets card fields, attaches the connection and enables new-card
 * creation only for users who may view "card_printers", then runs the base execute. The click
 * overrides open the "card_printers" dialog, by typed name for a new card or by GUID for an
 * existing one. Failures are logged under their own codes.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PrintersEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PrintersEdit() : base()
        {
            this.TableName = "Printers";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Printer";
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Resets the card fields before the connection and permission are applied.
            restartFieldCard(true);
            this.Connection = con;
            // The permission check decides whether the user is offered a new printer card.
            this.IsNewCard = ArbDBUser.isView("card_printers");
            execute();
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
                // The cast throws if the main form is not an ArbFormGeneral, and the catch below
                // logs it.
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                ArbPluginGlobal.showDialogFormName("card_printers", name, frm);
            }
            catch (Exception err)
            {
                // This code is distinct from the one in clickShowCard, so a log entry tells which
                // action failed.
                ArbGlobal.addError("DorleVel790", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // Opens the existing printer card for the given guid.
                ArbPluginGlobal.showDialogForm("card_printers", guid, frm);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel793", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
