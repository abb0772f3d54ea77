/*
 * Fills a combo box with the translated entries of itemsPower, each Number equal to its array
 * index.
 */
using System.ComponentModel;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class PowerBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsPower.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsPower[i]);
                row.NameShow = ArbGlobal.getLang(ArbPluginConst.itemsPower[i]);
                row.Number = i;
                this.Items.Add(row);
            }
            // Set after the rows exist. 0 is the Number of the first entry.
            this.DefaultValue = 0;
        }
    }
}
