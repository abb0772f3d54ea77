/*
 * Sets up a search edit over the Employees table and opens the employee card dialog for new or
 * existing records. The constructor only sets column names and the title. execute(con) must be
 * called afterwards: it resets field cards, binds the connection, and allows new cards only when
 * the user may view card_employees. It then runs the base execute. Errors from opening cards are
 * logged and not rethrown.
 */
using System;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class EmployeesEdit : MiderexDBSearchEdit
    {

        #region Конструктор и description

        public EmployeesEdit() {
            TableName = "Employees";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            TitleLabel = "Employee"; 
            IsMenuGeneral = true;

            // The Code column is hidden here, unlike in the other search edits.
            IsShowCode = false;
        }

        public void execute(ArbConnection con) {
            restartFieldCard(true);            
            Connection = con;
            IsNewCard = ArbDBUser.isView("card_employees");
            execute();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                ArbPluginGlobal.showDialogFormName("card_employees", name, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel810", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                ArbPluginGlobal.showDialogForm("card_employees", guid, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel825", ex);
            }
        }

        #endregion

    }
}
