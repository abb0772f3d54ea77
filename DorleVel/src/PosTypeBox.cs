/*
 * Fills a combo box with the translated entries of itemsPosPatterns, giving each row its array
 * index as its Number.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PosTypeBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsPosPatterns.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsPosPatterns[i]);
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
