/*
 * Declares an ArbPluginConst subclass whose empty constructor adds nothing to the base.
 */
using DorleVel;

namespace EvviLix
{
    public class Const : ArbPluginConst
    {
        public Const()
        {

        }
    }
}
