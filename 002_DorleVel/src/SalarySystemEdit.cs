using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Search field over SalarySystems, opening the card_salary_system form.
    /// </summary>
    public class SalarySystemEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public SalarySystemEdit() : base()
        {
            this.TableName = "SalarySystems";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = MiderexDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Salary System";
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(MiderexConnection con)
        {
            // Calls restartFieldCard with false, unlike the Points and Printers fields, which pass
            // true.
            restartFieldCard(false);
            this.Connection = con;
            this.IsNewCard = false;
            // Overrides the false set on the line before; only this value has any effect.
            this.IsNewCard = MiderexDBUser.isView("card_salary_system");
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
                MiderexFormGeneral frm = (MiderexFormGeneral)MiderexGlobal.frmMain;
                // Opens a new salary system card with the typed name already filled in.
                DorleVelGlobal.showDialogFormName("card_salary_system", name, frm);
            }
            catch (Exception err)
            {
                // Logs the error instead of rethrowing, so the search field stays usable.
                MiderexGlobal.addError("DorleVel786", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                MiderexFormGeneral frm = (MiderexFormGeneral)MiderexGlobal.frmMain;
                // Opens the selected salary system card by its GUID.
                DorleVelGlobal.showDialogForm("card_salary_system", guid, frm);
            }
            catch (Exception err)
            {
                MiderexGlobal.addError("DorleVel812", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
