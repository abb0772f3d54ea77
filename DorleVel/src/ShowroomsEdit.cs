/*
 * Search edit over the Showrooms table. It is set up with fixed column names and
 * language-dependent name columns. Like PropertyEdit, execute(con) reads FieldName again instead
 * of resetting card fields, then attaches the connection and gates new cards on "card_showrooms"
 * before the base execute. The click overrides open the "card_showrooms" dialog, by name for a new
 * card or by GUID for an existing one, and log failures under their own codes.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class ShowroomsEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public ShowroomsEdit() : base()
        {
            this.TableName = "Showrooms";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Showroom";
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Read again so a change in what getFieldName returns since construction applies to
            // this load.
            this.FieldName = ArbDBGlobal.getFieldName();
            this.Connection = con;
            // Only users who may view "card_showrooms" get the new-card option.
            this.IsNewCard = ArbDBUser.isView("card_showrooms");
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
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // The typed name is passed to the new showroom card dialog.
                ArbPluginGlobal.showDialogFormName("card_showrooms", name, frm);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel780", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // Opens the existing showroom card for the given guid.
                ArbPluginGlobal.showDialogForm("card_showrooms", guid, frm);
            }
            catch (Exception err)
            {
                // Separate code from clickNewCard's.
                ArbGlobal.addError("DorleVel777", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
