/*
 * Declares the plugin's constants class, which adds nothing to ArbPluginConst.
 */
using DorleVel;

namespace RalviRostCenter
{
    public class Const : ArbPluginConst
    {
        #region properties
        #endregion
    }
}
