/*
 * Fills a combo box with the entries of itemsSizePaper shown untranslated, each numbered by its
 * array index.
 */
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    public class SizePaperBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsSizePaper.Length; i++)
            {
                ArbDBClass.DBRow row = new ArbDBClass.DBRow();
                row.NameValue = ArbPluginConst.itemsSizePaper[i];
                row.NameShow = row.NameValue;
                row.Number = i;
                this.Items.Add(row);
            }
        }
    }
}
