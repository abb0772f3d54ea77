/*
 * Sets up a search edit over the Groups table and opens group cards. For non-admin users
 * restricted to their own account, it narrows both the list and the report selection to the user's
 * group hierarchy. execute(con) runs the base execute before setDefaultGroups, so the group filter
 * is added to Where after the base setup. getReportGUID falls back to the user's GroupGUID for
 * those users.
 */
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
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            TitleLabel = "Group";
            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con) {
            restartFieldCard(true);
            Connection = con;
            IsNewCard = ArbDBUser.isView("card_groups");
            execute();
            // This runs after execute(). Calling it again would append the same GUID condition to
            // Where a second time, because a non-blank Where is only extended, never reset.
            setDefaultGroups();
        }

        #endregion

        #region Открытие карточек

        protected override void clickNewCard(string name) {
            try {
                ArbPluginGlobal.showDialogFormName("card_groups", name, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel802", ex);
            }
        }

        protected override void clickShowCard(string guid) {
            try {
                ArbPluginGlobal.showDialogForm("card_groups", guid, ArbGlobal.frmMain);
            } catch (Exception ex) {
                ArbGlobal.addError("DorleVel800", ex);
            }
        }

        #endregion

        #region Работа с группами

        private void setDefaultGroups() {
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin) {
                try {
                    // A blank Where is replaced with the IsView filter, so the appended "and"
                    // clause always has a condition on its left. An existing Where is kept and
                    // extended.
                    if (Where.Trim().Equals("")) Where = " (IsView = 1) ";
                    if (!ArbDBUser.GroupGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                        Where += " and ";
                        // Keeps only rows whose GUID is among those returned by
                        // dbo.funGetParentGroups for the user's quoted GroupGUID.
                        Where += " (GUID in (select GUID from dbo.funGetParentGroups(" +ArbDBConvert.quotedGuid(ArbDBUser.GroupGUID)+ ")))";
                        setColorUsers();
                    }
                } catch (Exception ex) {
                    ArbGlobal.addError("DorleVel804", ex);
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
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin) {
                // Example: for a restricted non-admin whose current GUID equals the all-zero
                // constant while GroupGUID differs, GuidValue is set to GroupGUID and that is
                // returned. Every other case returns the current GUID unchanged.
                if (guid.Equals("00000000-0000-0000-0000-000000000000") && !ArbDBUser.GroupGUID.Equals("00000000-0000-0000-0000-000000000000")) {
                    GuidValue = ArbDBUser.GroupGUID;
                    return ArbDBUser.GroupGUID;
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
