/*
 * A subclass of ArbDBConvert that adds nothing; its constructor does no work.
 */
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix
{
    public class Conv : ArbDBConvert
    {
        public Conv()
        {
        }
    }
}
