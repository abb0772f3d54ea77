/*
 * Exposes two static string settings stored through ArbReg.registry under their own key names.
 * Each getter passes ReadStr a fallback GUID, and each setter writes the value back.
 */
using System.Windows.Forms;

using SolveRix;
using DorleVel;

namespace GalleVik
{
    public class Reg : ArbPluginReg
    {
        public static string LinkPaymentsPatternDebit
        {
            get { return ArbReg.registry.ReadStr("LinkPaymentsPatternDebit", "8DD7CE8C-6272-6CD1-B2DD-89FD4D713CF2"); }
            set { ArbReg.registry.WriteStr("LinkPaymentsPatternDebit", value); }
        }

        public static string LinkPaymentsPatternCredit
        {
            get { return ArbReg.registry.ReadStr("LinkPaymentsPatternCredit", "8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2"); }
            set { ArbReg.registry.WriteStr("LinkPaymentsPatternCredit", value); }
        }
    }
}
