/*
 * Sets up a search edit over the Jobs table and opens the job card dialog for new or existing
 * records. After construction, execute(con) resets field cards, binds the connection, and allows
 * new cards only when the user may view card_jobs. It then runs the base execute. Errors from
 * opening cards are logged and not passed on.
 */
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
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            TitleLabel = "Job";
            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con) {
            restartFieldCard(false);
            Connection = con;
            // The permission is checked against card_jobs, the same name that both card dialogs
            // below open.
            IsNewCard = ArbDBUser.isView("card_jobs");
            execute();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                ArbPluginGlobal.showDialogFormName("card_jobs", name, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel797", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                ArbPluginGlobal.showDialogForm("card_jobs", guid, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel935", ex);
            }
        }

        #endregion

    }
}
