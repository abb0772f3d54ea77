/*
 * Settings type that only calls the ArbPluginSetting base constructor.
 */
using DorleVel;

namespace ElreVik
{
    class Setting:ArbPluginSetting
    {
        public Setting()
            : base()
        {
        }
    }
}
