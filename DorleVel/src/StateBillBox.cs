/*
 * Fills a combo box with translated state names, each numbered by its array index. execute reads
 * itemsState and executeNont reads itemsStateNone, which also selects Number 0. Both loops stop
 * one short of their array's length.
 */
using System.Windows.Forms;
using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class StateBillBox : ArbDBComboBox
    {
        public void execute()
        {
            // The bound Length-1 leaves out the final entry. For example, an array of five names
            // yields rows numbered 0 to 3.
            for (int i = 0; i < ArbPluginConst.itemsState.Length-1; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsState[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }

        public void executeNont()
        {
            // The same bound applies here, so the last entry of itemsStateNone is also omitted.
            for (int i = 0; i < ArbPluginConst.itemsStateNone.Length-1; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsStateNone[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
            // Selects the first row, Number 0.
            this.setNumber(0);
        }

    }
}
