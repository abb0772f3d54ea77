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
            FieldName = QuasaLin.MiderexDBGlobal.getFieldName();
            FieldGUID = "GUID";
            FieldLatinName = QuasaLin.MiderexDBGlobal.getFieldNameLatin();
            TitleLabel = "Currency";
            IsMenuGeneral = true;
        }

        public void execute(QuasaLin.MiderexConnection con)
        {
            restartFieldCard(false);
            Connection = con;
            execute();

            if (!SolveRix.MiderexGlobal.frmMain.isActiveCurrency())
            {
                setEnabled(false);
            }
        }
    }
}
