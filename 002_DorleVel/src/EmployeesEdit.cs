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
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();

            TitleLabel = "Employee"; 
            IsMenuGeneral = true;

            IsShowCode = false;
        }

        public void execute(MiderexConnection con) {
            restartFieldCard(true);            
            Connection = con;
            IsNewCard = MiderexDBUser.isView("card_employees");
            execute();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                DorleVelGlobal.showDialogFormName("card_employees", name, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel810", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                DorleVelGlobal.showDialogForm("card_employees", guid, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel825", ex);
            }
        }

        #endregion

    }
}
