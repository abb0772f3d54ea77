/*
 * Search edit over the SalarySystems table. It is set up with fixed column names and
 * language-dependent name columns. execute(con) resets card fields, attaches the connection and
 * lets users with "card_salary_system" view rights create cards, then runs the base execute. The
 * click overrides open the "card_salary_system" dialog, by name for a new card or by GUID for an
 * existing one. Each failure is logged under its own code.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class SalarySystemEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public SalarySystemEdit() : base()
        {
            this.TableName = "SalarySystems";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = ArbDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Salary System";
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(ArbConnection con)
        {
            // Passes false, as ShiftsEdit does, while PointsEdit and PrintersEdit pass true.
            restartFieldCard(false);
            this.Connection = con;
            this.IsNewCard = false;
            // This assignment decides the final value, so the permission alone controls new-card
            // creation.
            this.IsNewCard = ArbDBUser.isView("card_salary_system");
            // Runs last, after the connection and permission are in place.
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
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // The typed name is passed on to the new-card dialog.
                ArbPluginGlobal.showDialogFormName("card_salary_system", name, frm);
            }
            catch (Exception err)
            {
                // Logged separately from the show-card failure below.
                ArbGlobal.addError("DorleVel786", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbFormGeneral frm = (ArbFormGeneral)ArbGlobal.frmMain;
                // Opens the existing salary system card for the given guid.
                ArbPluginGlobal.showDialogForm("card_salary_system", guid, frm);
            }
            catch (Exception err)
            {
                ArbGlobal.addError("DorleVel812", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
