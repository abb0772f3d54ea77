/*
 * Adds nothing to ArbPluginConst beyond a parameterless constructor.
 */
using DorleVel;

namespace BriraLia
{
    public class Const : ArbPluginConst
    {
        public Const()
        {
        }
    }
}
