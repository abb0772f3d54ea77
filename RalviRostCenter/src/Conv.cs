/*
 * Declares the plugin's converter class, adding nothing to ArbDBConvert's helpers.
 */
using QuasaLin;

namespace RalviRostCenter
{
    public class Conv : ArbDBConvert
    {
        #region properties
        #endregion
    }
}
