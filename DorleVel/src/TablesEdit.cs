/*
 * Configures a search field over the Tables table. execute lists visible tables, while executeMarg
 * lists only visible tables that have an open Pos row outside the recycle bin. When a default
 * showroom is set, both keep tables in that showroom, tables with the all-zero showroom GUID, and
 * tables in direct child showrooms of the default. The card buttons pass "card_tables" to the
 * ArbPluginGlobal dialog helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using ZenteRex;

namespace DorleVel
{
    public class TablesEdit : MiderexDBSearchEdit
    {
        public TablesEdit()
        {
            TableName = "Tables";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = QuasaLin.ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Table";

            IsMenuGeneral = true;
        }

        public void execute(ArbConnection con)
        {
            restartFieldCard(true);
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            Connection = con;
            // Where is rebuilt on each call, so repeated calls do not stack filters.
            Where = "IsView = 1";
            if (!ArbPluginSetting.showroomsDef.Equals("00000000-0000-0000-0000-000000000000"))
            {
                Where += " and (";

                Where += " ShowroomGUID = " + ArbDBConvert.quotedGuid(ArbPluginSetting.showroomsDef) + "";
                Where += " or ShowroomGUID = " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + "";

                Where += " or ShowroomGUID in (select sh.GUID from Showrooms as sh where sh.ParentGUID = " + ArbDBConvert.quotedGuid(ArbPluginSetting.showroomsDef) + ")";
                Where += " )";
            }
            
            // Code search is turned off for this list.
            IsSearchCode = false;

            // The title comes from the text ArbPluginRename supplies for tables, passed through
            // getLang.
            TitleLabel = ArbGlobal.getLang(ArbPluginRename.getTextTable());
            base.execute();
        }
        public void executeMarg(ArbConnection con)
        {
            restartFieldCard(true);


            // This local Where hides the Where property until it is assigned to this.Where below;
            // statePosOpen is inlined as its integer value.
            string Where = "(IsView=1)";
            Where += " and (GUID in (select TableGUID from Pos where IsRecycleBin = 0 and StateBill = " + ((int)ArbPluginConst.statePosOpen).ToString() + ")) ";

            if (!ArbPluginSetting.showroomsDef.Equals("00000000-0000-0000-0000-000000000000"))
            {
                Where += " and (";

                Where += " ShowroomGUID = " + ArbDBConvert.quotedGuid(ArbPluginSetting.showroomsDef) + "";
                Where += " or ShowroomGUID = " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + "";

                Where += " or ShowroomGUID in (select sh.GUID from Showrooms as sh where sh.ParentGUID = " + ArbDBConvert.quotedGuid(ArbPluginSetting.showroomsDef) + ")";
                Where += " )";
            }

            this.Connection = con;
            this.Where = Where;
            // A new table can be created from the field only when the user may view the table
            // card.
            base.IsNewCard = ArbDBUser.isView("card_tables");
            base.execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_tables", name, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin787", ex);
            }
        }
        protected override void clickShowCard(string guid)
        {
            try
            {
                ArbPluginGlobal.showDialogForm("card_tables", guid, ArbGlobal.frmMain);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ArbPlugin779", ex);
            }
        }
    }
}
