/*
 * Subclasses ArbPluginGlobal, adding only a constructor that defers to the base.
 */
using DorleVel;
using SolveRix;
namespace SelveRio
{
    public class Global : ArbPluginGlobal
    {
        public Global()
            : base()
        {
        }
    }

}
