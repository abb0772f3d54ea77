/*
 * Fills the combo box with bill types passed through getLang: execute lists itemsTypeBill as it
 * is, while executeNont lists itemsTypeBillNone and selects its first row.
 */
using System.Windows.Forms;

using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class TypeBillBox : ArbDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < ArbPluginConst.itemsTypeBill.Length; i++)
            {
                QuasaLin.ArbDBClass.DBRow row = new QuasaLin.ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsTypeBill[i]);
                row.NameShow = ArbGlobal.getLang(ArbPluginConst.itemsTypeBill[i]);

                row.Number = i;
                this.Items.Add(row);
            }
        }
        /// <summary>
        /// Row 0 shows its own text, while row i above 0 stores itemsTypeBillNone[i] but shows
        /// itemsTypeBill[i-1], so row 1 shows the first bill type. itemsTypeBillNone must not be
        /// longer than itemsTypeBill plus one.
        /// </summary>
        public void executeNont()
        {
            for (int i = 0; i < ArbPluginConst.itemsTypeBillNone.Length; i++)
            {
                QuasaLin.ArbDBClass.DBRow row = new QuasaLin.ArbDBClass.DBRow();
                row.NameValue = ArbGlobal.getLang(ArbPluginConst.itemsTypeBillNone[i]);
                if (i == 0)
                {
                    row.NameShow = row.NameValue;
                }
                else
                {
                    row.NameShow = ArbGlobal.getLang(ArbPluginConst.itemsTypeBill[i - 1]);
                }

                row.Number = i;
                this.Items.Add(row);
            }
            this.setNumber(0);
        }
    }
}
