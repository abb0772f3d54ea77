/*
 * Two fixed GUID strings, named for sales and return definitions, added to the inherited plugin
 * constants.
 */
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix
{
    public class Const : ArbPluginConst
    {
        public const string posSalesDefGUID = "8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2";

        public const string posReturnDefGUID = "8DC4CE8C-1236-5CD9-B2DD-89FD4D713CF4";
    }
}
