/*
 * Declares the plugin's global class on top of the DorleVel base.
 */
namespace FensaNo
{
    public class Global : DorleVel.ArbPluginGlobal
    {
        public Global() : base()
        {
        }
    }
}
