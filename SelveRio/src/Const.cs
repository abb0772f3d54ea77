/*
 * Subclasses DorleVel.ArbPluginConst, adding no members, so all behaviour comes from the base
 * class.
 */
namespace SelveRio
{
    public class Const : DorleVel.ArbPluginConst
    {
        public Const()
        {
        }
    }
}
