/*
 * Combo box over the Currency table, ordered by Number then name, that can preselect a default
 * currency and report decimal places. execute(con, isDef) loads the rows. With isDef it calls
 * setHoldBool(true) on the IsDef column and stores the resulting getGUID as DefaultGUID. The box
 * is disabled when currency is inactive on the main form.
 */
using System.Windows.Forms;

namespace DorleVel
{
    public class CurrencyBox : QuasaLin.ArbDBComboBox
    {
        public CurrencyBox()
        {
            TableName = "Currency";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldHoldBool = "IsDef";
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            FieldHoldBool = "IsDef";
            FieldHold = "PartPrecision";
            FieldLatinName = QuasaLin.ArbDBGlobal.getFieldNameLatin();
            FieldGUID = "GUID";
            TitleLabel = "Currency";
            OrderBy = "Number, " + QuasaLin.ArbDBGlobal.getFieldName();
        }

        public void execute(QuasaLin.ArbConnection con, bool isDef)
        {
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            Connection = con;
            Execute();
            
            if(isDef)
            {
                setHoldBool(true);
                DefaultGUID = getGUID();
            }

            if (!SolveRix.ArbGlobal.frmMain.isActiveCurrency())
            {
                setEnabled(false);
            }
        }

        public int getDecimals()
        {
            // Decimals are the length of the PartPrecision hold text minus one. A three-character
            // hold such as "100" gives 2, and a zero-length hold gives -1, which is raised to 0.
            int ret = getHold().Length - 1;
            if(ret < 0)
            {
                ret = 0;
            }

            return ret;
        }
    }
}
