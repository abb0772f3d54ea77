/*
 * Search edit over the Shifts table. It is set up with fixed column names and language-dependent
 * name columns. execute(con) resets card fields, attaches the connection and allows new cards only
 * with "card_work_shift" view rights, then runs the base execute. The click overrides open the
 * "card_work_shift" dialog, by typed name for a new card or by GUID for an existing one. Failures
 * are logged under distinct codes.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class ShiftsEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public ShiftsEdit() : base()
        {
            this.TableName = "Shifts";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Shift";
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Passes false, as SalarySystemEdit does.
            restartFieldCard(false);
            this.Connection = con;
            // The permission name here is "card_work_shift", not the table name.
            this.IsNewCard = ArbDBUser.isView("card_work_shift");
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
                // Throws if the main form is not an ArbFormGeneral, and the catch logs it.
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                ArbPluginGlobal.showDialogFormName("card_work_shift", name, frm);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel797", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // Opens the existing shift card for the given guid.
                ArbPluginGlobal.showDialogForm("card_work_shift", guid, frm);
            }
            catch (Exception err)
            {
                // Separate code from clickNewCard's.
                ArbGlobal.addError("DorleVel938", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
