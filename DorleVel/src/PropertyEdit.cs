/*
 * Search edit over the Property table, set up with fixed column names and language-dependent name
 * columns. Unlike PointsEdit, execute(con) calls no restartFieldCard. It reads FieldName again,
 * attaches the connection and gates new-card creation on "card_property" before running the base
 * execute. The click overrides open the "card_property" dialog, by name for a new card or by GUID
 * for an existing one, and log failures under separate codes.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PropertyEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public PropertyEdit() : base()
        {
            this.TableName = "Property";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Property";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Read again at execute time, so any change in what getFieldName returns since
            // construction is picked up.
            this.FieldName = ArbDBGlobal.getFieldName();
            this.Connection = con;
            // Only users with view rights on "card_property" may create a property card from this
            // edit.
            this.IsNewCard = ArbDBUser.isView("card_property");
            // Runs after Connection and IsNewCard are set, so the base execute sees both.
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
                // The cast to ArbFormGeneral throws on any other main form; the catch logs
                // it.
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                ArbPluginGlobal.showDialogFormName("card_property", name, frm);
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
                // Opens the existing card for the given guid.
                ArbPluginGlobal.showDialogForm("card_property", guid, frm);
            }
            catch (Exception err)
            {
                // Separate code from clickNewCard's.
                ArbGlobal.addError("DorleVel867", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
