/*
 * Exposes one database-registry boolean stored under its own name, reading false when it is unset.
 */
using SolveRix;
using QuasaLin;

namespace DorleVel
{
    public class ArbPluginReg : ArbDBReg
    {
        public static bool IsUseMaterialsProfitsOld
        {
            get { return ArbReg.registryDB.ReadBool("IsUseMaterialsProfitsOld", false); }
            set { ArbReg.registryDB.WriteBool("IsUseMaterialsProfitsOld", value); }
        }
    }
}
