/*
 * Sets up a MiderexDBSearchEdit search box over the AssemblePatterns table and loads it filtered
 * to visible patterns of one type. The constructor maps the column names. execute(con,
 * isDisassembly) resets the field card, attaches the connection, takes the new-card right from the
 * bills_patterns view right, extends Where and then runs the base execute.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

namespace DorleVel
{
    public class AssemblePatternsEdit : MiderexDBSearchEdit
    {
        public AssemblePatternsEdit() :
            base()
        {
            TableName = "AssemblePatterns";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Assemble";
        }

        public void execute(ArbConnection con, bool isDisassembly)
        {
            restartFieldCard(true);
            Connection = con;
            IsNewCard = ArbDBUser.isView("bills_patterns");

            // Conditions are appended to the existing Where, so an earlier filter is kept. Only an
            // exactly empty Where takes IsView = 1 without a leading and.
            bool isNone = Where.Equals("");

            if (isNone)
            {
                Where = " (IsView = 1) ";
            }
            else
            {
                Where += " and (IsView = 1) ";
            }

            // isDisassembly true adds Type = 2 and false adds Type = 1.
            if (isDisassembly)
            {
                Where += " and (Type = 2) ";
            }
            else
            {
                Where += " and (Type = 1) ";
            }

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
