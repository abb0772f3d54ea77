/*
 * Declares the plugin's settings type, adding nothing to ArbPluginSetting.
 */
using DorleVel;

namespace BriraLia
{
    internal class Setting : ArbPluginSetting
    {
    }
}
