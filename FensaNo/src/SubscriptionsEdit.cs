/*
 * Configures a search and edit control over the Subscriptions table. The constructor maps the
 * number, code, name, latin name and GUID columns. execute takes a connection, enables new cards
 * only when the user passes the "card_subscriptions" view check, and then runs the base search.
 * The two overrides open the card dialog, by name for a new card or by GUID for an existing one,
 * and log any failure under the code "FensaNo005".
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;

namespace FensaNo
{
    public class SubscriptionsEdit : MiderexDBSearchEdit
    {
        public SubscriptionsEdit()
        {
            TableName = "Subscriptions";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Subscriptions";

            FieldName = ArbDBGlobal.getFieldName();

            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con)
        {
            // Reassigned on every run so the name column reflects getFieldName at call time, not
            // only at construction.
            FieldName = ArbDBGlobal.getFieldName();

            Connection = con;
            // Recomputed on each call, so a change in the user's view rights takes effect on the
            // next execute.
            IsNewCard = ArbDBUser.isView("card_subscriptions");
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_subscriptions", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failed dialog open does not reach
                // the search control. Both overrides use the same error code.
                ArbGlobal.addError("FensaNo005", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_subscriptions", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("FensaNo005", ex);
            }
        }
    }
}
