/*
 * Fills a combo box with one row per ArbPluginConst.itemsOperation entry, showing its translated
 * text with the array index as Number; Items is not cleared first.
 */
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

namespace DorleVel
{
    public class OperationBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsOperation.Length; i++)
            {
                DBRow row = new DBRow();
                row.NameValue = ArbGlobal.lang.getLang(ArbPluginConst.itemsOperation[i]);
                row.NameShow = row.NameValue;
                row.Number = i;

                this.Items.Add(row);
            }
        }
    }
}
