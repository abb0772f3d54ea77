using System;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class JobsEdit : MiderexDBSearchEdit
    {

        #region Конструктор и description

        public JobsEdit() {
            TableName = "Jobs";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();

            TitleLabel = "Job";
            IsMenuGeneral = true;
        }

        public void execute(MiderexConnection con) {
            restartFieldCard(false);
            Connection = con;
            IsNewCard = MiderexDBUser.isView("card_jobs");
            execute();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                DorleVelGlobal.showDialogFormName("card_jobs", name, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel797", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                DorleVelGlobal.showDialogForm("card_jobs", guid, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel935", ex);
            }
        }

        #endregion

    }
}
