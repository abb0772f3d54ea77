/*
 * Plugin settings class with only an empty constructor; everything else is inherited.
 */
using System.Windows.Forms;
using DorleVel;
using SolveRix;

namespace EvviLix
{
    public class Setting : ArbPluginSetting
    {
        public Setting()
        {
        }
    }
}
