/*
 * Offers a lookup field over the Users table. execute binds the connection, sets new-card rights
 * and builds the row filter, then lets the base class fill the list and finally calls the
 * overridable refreshLabel hook. Errors raised while opening a user card are logged under fixed
 * codes instead of being thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using ZenteRex;

namespace DorleVel
{
    /// <summary>
    /// Lookup field over the Users table with codes hidden.
    /// </summary>
    public class UsersEdit : MiderexDBSearchEdit
    {
        public UsersEdit()
        {
            TableName = "Users";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = QuasaLin.ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "User";

            IsMenuGeneral = true;

            IsShowCode = false;
        }

        public void execute(ArbConnection con)
        {
            restartFieldCard(true);

            Connection = con;

            // The new-card entry is offered only to users with view rights on the user card.
            IsNewCard = ArbDBUser.isView("card_users");


            // Each call replaces Where, so a filter from an earlier call does not carry over.
            Where = "IsView = 1";
            // Inside a branch, customised non-admin users see only themselves and users of the
            // current branch or its parent branches.
            if (!ArbGlobal.branchInfo.GUID.Equals("00000000-0000-0000-0000-000000000000") &&
                ArbDBUser.IsUserCustomization && !ArbDBUser.isAdmin)
            {
                // The user's own GUID is OR-ed in, so they stay listed even when their BranchGUID
                // is not among the parent branches.
                Where = " (IsView = 1) and (GUID = " + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + 
                    " or BranchGUID in (select GUID from dbo.funGetParentBranchs(" + 
                    ArbDBConvert.quotedGuid(ArbGlobal.branchInfo.GUID) + ")) )";
                setColorUsers();
            }

            base.execute();
            // Hook for subclasses, called after the list is filled.
            refreshLabel();
        }
        /// <summary>
        /// Does nothing here; only a subclass override adds behaviour.
        /// </summary>
        public virtual void refreshLabel()
        {
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_users", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown.
                ArbGlobal.addError("ArbPlugin773", ex);
            }
        }
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_users", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin766", ex);
            }
        }
    }

    /// <summary>
    /// Declares no members of its own, so it behaves like UsersEdit.
    /// </summary>
    public class UsersFirstEdit: UsersEdit
    {
        public UsersFirstEdit()
        {
        }
    }
}
