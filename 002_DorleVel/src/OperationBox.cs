using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using QuasaLin.MiderexDBClass;
using MiderexExtra;

namespace DorleVel
{
    public class OperationBox : MiderexDBComboBox
    {
        /// <summary>
        /// Fills the box with the translated operation names. Number holds the list position, so
        /// item i matches operation index i.
        /// </summary>
        public void execute()
        {
            for (int i = 0; i < DorleVelConst.itemsState.Length; i++)
            {
                DBRow row = new DBRow();
                row.NameValue = MiderexGlobal.lang.getLang(DorleVelConst.itemsOperation[i]);
                row.NameShow = row.NameValue;
                row.Number = i;

                this.Items.Add(row);
            }
        }
    }
}
