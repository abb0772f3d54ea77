/*
 * Sets up a search box over the BillsPatterns table that lists only visible rows whose Type is not
 * 0. The constructor names the table, columns and title. execute(con) then resets the card fields,
 * stores the connection, reads new-card rights and builds the Where filter before the base execute
 * loads the list.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

namespace DorleVel
{
    public class BillsPatternsEdit : MiderexDBSearchEdit
    {
        public BillsPatternsEdit() :
            base()
        {
            TableName = "BillsPatterns";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Bill";
        }

        public void execute(ArbConnection con)
        {
            restartFieldCard(true);
            Connection = con;
            IsNewCard = ArbDBUser.isView("bills_patterns");

            // Example: an empty Where becomes " (IsView = 1) and (Type <> 0) ", while "A = 1"
            // becomes "A = 1 and (IsView = 1) and (Type <> 0) ".
            bool isNone = Where.Equals("");

            if (isNone)
            {
                // With a filter already set, the same conditions are joined to it with "and".
                Where = " (IsView = 1) and (Type <> 0) ";
            }
            else
            {
                Where += " and (IsView = 1) and (Type <> 0) ";
            }

            // The code column is hidden for bill templates.
            IsShowCode = false;

            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel821", ex);
            }
        }

    }
}
