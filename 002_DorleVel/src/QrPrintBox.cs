using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of QR print options; it stores the untranslated key and shows the translated text.
    /// </summary>
    public class QrPrintBox : MiderexDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < DorleVelConst.itemsQrPrint.Length; i++)
            {
                MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                row.NameValue = DorleVelConst.itemsQrPrint[i];
                row.NameShow = MiderexGlobal.getLang(row.NameValue);
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
