/*
 * Sets up a search box over the BondsPatterns table with its number, code, name, GUID and
 * Latin-name columns. execute(con) resets the card fields, stores the connection and reads
 * new-card rights before the base execute loads rows. Unlike the bill and assembly boxes, it adds
 * no IsView or Type condition to Where.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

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
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Bond";
        }

        public void execute(ArbConnection con)
        {
            restartFieldCard(true);
            Connection = con;
            // New-card rights are read from the "bonds_patterns" form, unlike the "bills_patterns"
            // check the assembly and bill template boxes use.
            IsNewCard = ArbDBUser.isView("bonds_patterns");
            execute();
        }

        protected override void clickNewCard(string name)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("DorleVel815", ex);
            }
        }

    }
}
