using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Search field over Shifts, opening the card_work_shift form.
    /// </summary>
    public class ShiftsEdit : MiderexDBSearchEdit
    {
        //===============================================================================
        public ShiftsEdit() : base()
        {
            this.TableName = "Shifts";
            this.FieldNumber = "Number";
            this.FieldCode = "Code";
            this.FieldName = MiderexDBGlobal.getFieldName();
            this.FieldGUID = "GUID";
            this.FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            this.TitleLabel = "Shift";
            this.IsMenuGeneral = true;
        }
        //===============================================================================
        public void execute(MiderexConnection con)
        {
            // Calls restartFieldCard with false, the same as SalarySystemEdit.
            restartFieldCard(false);
            this.Connection = con;
            // The new-card option depends on the user's right to view card_work_shift.
            this.IsNewCard = MiderexDBUser.isView("card_work_shift");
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
                // Opens a new shift card with the typed name already filled in.
                DorleVelGlobal.showDialogFormName("card_work_shift", name, frm);
            }
            catch (Exception err)
            {
                MiderexGlobal.addError("DorleVel797", err);
            }
        }
        //===============================================================================
        protected override void clickShowCard(string guid)
        {
            try
            {
                MiderexFormGeneral frm = (MiderexFormGeneral)MiderexGlobal.frmMain;
                // Opens the selected shift card by its GUID.
                DorleVelGlobal.showDialogForm("card_work_shift", guid, frm);
            }
            catch (Exception err)
            {
                // Logged under its own code, separate from the new-card path.
                MiderexGlobal.addError("DorleVel938", err);
            }
        }
        #endregion
        //===============================================================================
        #endregion
    }
}
