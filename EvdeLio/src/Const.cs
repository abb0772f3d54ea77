/*
 * Declares an empty plugin constants class that gets all its behavior from ArbPluginConst.
 */
using System.Windows.Forms;

using SolveRix;
using DorleVel;
using QuasaLin;

namespace EvdeLio
{
    public class Const : DorleVel.ArbPluginConst
    {
        public Const() { }
    }
}
