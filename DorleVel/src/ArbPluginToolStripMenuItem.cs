/*
 * Extends ToolStripMenuItem with a GuidValue string property whose DefaultValue attribute matches
 * its initial value, so the Windows Forms designer does not serialize it while it is unchanged.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DorleVel
{
    public class ArbPluginToolStripMenuItem : ToolStripMenuItem
    {
        string guidValue = "00000000-0000-0000-0000-000000000000";
        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string GuidValue
        {
            get { return guidValue; }
            set { guidValue = value; }
        }

        public ArbPluginToolStripMenuItem()
            : base()
        {
        }
    }
}
