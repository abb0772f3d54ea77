/*
 * Declares an empty plugin-wide class that inherits everything from ArbPluginGlobal.
 */
using DorleVel;

namespace RalviRostCenter
{
    public class Global : ArbPluginGlobal
    {
        
    }
}
