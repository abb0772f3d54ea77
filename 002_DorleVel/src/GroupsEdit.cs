using System;
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class GroupsEdit : MiderexDBSearchEdit
    {

        #region Конструктор и description

        public GroupsEdit() {
            TableName = "Groups";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();

            TitleLabel = "Group";
            IsMenuGeneral = true;
        }

        public void execute(MiderexConnection con) {
            restartFieldCard(true);
            Connection = con;
            IsNewCard = MiderexDBUser.isView("card_groups");
            execute();
            setDefaultGroups();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                DorleVelGlobal.showDialogFormName("card_groups", name, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel802", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                DorleVelGlobal.showDialogForm("card_groups", guid, MiderexGlobal.frmMain);
            } catch (Exception ex) {
                MiderexGlobal.addError("DorleVel800", ex);
            }
        }

        #endregion

        #region Работа с группами

        private void setDefaultGroups() {
            if (MiderexDBUser.IsShowAccountOnly && !MiderexDBUser.isAdmin) {
                try {
                    if (Where.Trim().Equals("")) Where = " (IsView = 1) ";
                    if (!MiderexDBUser.GroupGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                        Where += " and ";
                        Where += " (GUID in (select GUID from dbo.funGetParentGroups(" +MiderexDBConvert.quotedGuid(MiderexDBUser.GroupGUID)+ ")))";
                        setColorUsers();
                    }
                } catch (Exception ex) {
                    MiderexGlobal.addError("DorleVel804", ex);
                }
            }            
        }

        #endregion

        #region Отчеты
        
        // ----------------------------------------------------------------
        //  Отчеты
        // ----------------------------------------------------------------

        public string getReportGUID() {
            string guid = getGUID();            
            if (MiderexDBUser.IsShowAccountOnly && !MiderexDBUser.isAdmin) {
                if (guid.Equals("00000000-0000-0000-0000-000000000000") && !MiderexDBUser.GroupGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    GuidValue = MiderexDBUser.GroupGUID;
                    return MiderexDBUser.GroupGUID;
                } else {
                    return guid;
                }                                
            } else {
                return guid;                
            }                        
        }

        #endregion
    }
}
