/*
 * Declares the plugin's settings class, adding nothing to DorleVel.ArbPluginSetting.
 */
using System.Windows.Forms;
using SolveRix;

namespace Extra
{
    class Setting : DorleVel.ArbPluginSetting
    {
    }
}
