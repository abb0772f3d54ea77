using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.MiderexDBClass;

namespace DorleVel
{
    public class BondsPatternsEdit : MiderexDBSearchEdit
    {
        public BondsPatternsEdit() :
            base()
        {
            TableName = "BondsPatterns";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = MiderexDBGlobal.getFieldNameLatin();
            TitleLabel = "Bond";
        }

        public void execute(MiderexConnection con)
        {
            restartFieldCard(true);
            Connection = con;
            // New-card rights are read from the "bonds_patterns" form, unlike the "bills_patterns"
            // check the assembly and bill template boxes use.
            IsNewCard = MiderexDBUser.isView("bonds_patterns");
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MiderexGlobal.addError("DorleVel815", ex);
            }
        }

    }
}
