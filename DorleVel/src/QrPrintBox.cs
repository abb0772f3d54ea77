/*
 * Fills a combo box from itemsQrPrint. NameValue keeps the raw key, NameShow holds its
 * translation, and Number is the array index.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class QrPrintBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsQrPrint.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbPluginConst.itemsQrPrint[i];
                row.NameShow = ArbGlobal.getLang(row.NameValue);
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
