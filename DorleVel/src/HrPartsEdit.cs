/*
 * Sets up a search edit over the HrParts table and opens the HR part card dialog for new or
 * existing records. execute(con) must follow construction: it resets field cards, binds the
 * connection, and allows new cards only when the user may view card_parts_hr. It then runs the
 * base execute. Errors from opening cards are logged rather than thrown.
 */
using System;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class HrPartsEdit : MiderexDBSearchEdit
    {

        #region Конструктор и description

        public HrPartsEdit() {
            TableName = "HrParts";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            TitleLabel = "Part";
            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con) {
            // Passes false here, while EmployeesEdit and GroupsEdit pass true.
            restartFieldCard(false);
            Connection = con;
            IsNewCard = ArbDBUser.isView("card_parts_hr");            
            execute();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                ArbPluginGlobal.showDialogFormName("card_parts_hr", name, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel797", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                ArbPluginGlobal.showDialogForm("card_parts_hr", guid, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel939", ex);
            }
        }

        #endregion

    }
}
