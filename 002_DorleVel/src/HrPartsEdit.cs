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
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();

            TitleLabel = "Part";
            IsMenuGeneral = true;
        }

        public void execute(MiderexConnection con) {
            restartFieldCard(false);
            Connection = con;
            IsNewCard = MiderexDBUser.isView("card_parts_hr");            
            execute();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                DorleVelGlobal.showDialogFormName("card_parts_hr", name, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel797", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                DorleVelGlobal.showDialogForm("card_parts_hr", guid, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel939", ex);
            }
        }

        #endregion

    }
}
