using System.ComponentModel;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

namespace DorleVel
{
    /// <summary>
    /// Combo box of power levels; Number is the array index.
    /// </summary>
    public class PowerBox : MiderexDBComboBox
    {
        public void execute()
        {
            for (int i = 0; i < DorleVelConst.itemsPower.Length; i++)
            {
                MiderexDBClass.DBRow row = new MiderexDBClass.DBRow();
                row.NameValue = MiderexGlobal.getLang(DorleVelConst.itemsPower[i]);
                row.NameShow = MiderexGlobal.getLang(DorleVelConst.itemsPower[i]);
                row.Number = i;
                this.Items.Add(row);
            }
            // Sets the default to the entry with Number 0.
            this.DefaultValue = 0;
        }
    }
}
