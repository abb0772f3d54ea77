/*
 * Sets up a search box for catalog entries that uses the general context menu. execute(con) resets
 * the card fields, stores the connection, reads new-card rights and sets the title before loading
 * rows. Both card callbacks open the same card form, one by the typed name and one by the selected
 * row's GUID. Each logs any exception under its own error code instead of letting it escape.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using static QuasaLin.ArbDBConvert;

namespace DorleVel
{
    public class CatalogEdit : MiderexDBSearchEdit
    {
        public CatalogEdit() :
            base()
        {
            // Catalog entries are stored in the "Hosts" table, and their card rights use the
            // "card_waiters" form.
            TableName = "Hosts";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Catalog";
            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con)
        {
            restartFieldCard(false);
            Connection = con;
            IsNewCard = ArbDBUser.isView("card_waiters");
            // The title is replaced on each execute with the renamed catalog text, overriding the
            // constructor value.
            TitleLabel = ArbGlobal.getLang(ArbPluginRename.getTextCatalog());
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                // The typed text is passed to the form as the name of the new entry.
                ArbPluginGlobal.showDialogFormName("card_waiters", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel816", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                // Opens the existing record identified by the selected row's GUID.
                ArbPluginGlobal.showDialogForm("card_waiters", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel801", ex);
            }
        }
    }
}
