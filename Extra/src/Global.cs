/*
 * Declares the plugin's global class, adding nothing to DorleVel.ArbPluginGlobal.
 */
using System.Windows.Forms;

using QuasaLin;

namespace Extra{
    public class Global : DorleVel.ArbPluginGlobal {
    }
}
