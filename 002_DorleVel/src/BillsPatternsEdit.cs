using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.MiderexDBClass;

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
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            TitleLabel = "Bill";
        }

        public void execute(MiderexConnection con)
        {
            restartFieldCard(true);
            Connection = con;
            IsNewCard = MiderexDBUser.isView("bills_patterns");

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
                MiderexGlobal.addError("DorleVel821", ex);
            }
        }

    }
}
