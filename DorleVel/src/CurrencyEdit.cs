/*
 * Sets up a search box over the Currency table that uses the general context menu. execute(con)
 * loads the rows first and then disables the box when currencies are inactive in the main form, so
 * the list is loaded even when the box ends up disabled.
 */
using System.Windows.Forms;

namespace DorleVel
{
    public class CurrencyEdit : QuasaLin.MiderexDBSearchEdit
    {
        public CurrencyEdit()
            : base()
        {
            TableName = "Currency";
            FieldNumber = "Number";
            FieldCode = "Code";
            FieldName = QuasaLin.ArbDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = QuasaLin.ArbDBGlobal.getFieldNameLatin();
            TitleLabel = "Currency";
            IsMenuGeneral = true;
        }

        public void execute(QuasaLin.ArbConnection con)
        {
            restartFieldCard(false);
            Connection = con;
            execute();

            if (!SolveRix.ArbGlobal.frmMain.isActiveCurrency())
            {
                setEnabled(false);
            }
        }
    }
}
