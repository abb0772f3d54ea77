using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.MiderexDBClass;
using static QuasaLin.MiderexDBConvert;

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
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            TitleLabel = "Catalog";
            IsMenuGeneral = true;
        }

        public void execute(MiderexConnection con)
        {
            restartFieldCard(false);
            Connection = con;
            IsNewCard = MiderexDBUser.isView("card_waiters");
            // The title is replaced on each execute with the renamed catalog text, overriding the
            // constructor value.
            TitleLabel = MiderexGlobal.getLang(DorleVelRename.getTextCatalog());
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                DorleVelGlobal.showDialogFormName("card_waiters", name, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel816", ex);
            }
        }

        protected override void clickShowCard(string guid)
        {
            try
            {
                DorleVelGlobal.showDialogForm("card_waiters", guid, MiderexGlobal.frmMain);
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel801", ex);
            }
        }
    }
}
