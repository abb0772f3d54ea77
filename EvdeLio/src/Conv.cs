/*
 * Declares an empty database conversion class that inherits everything from ArbDBConvert.
 */
using System.Windows.Forms;
using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    public class Conv : QuasaLin.ArbDBConvert
    {
        public Conv()
        {
        }
    }


}
