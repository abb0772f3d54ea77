/*
 * Adds nothing to ArbDBLanguageBox; all of its behaviour is inherited.
 */
using System.Windows.Forms;
using SolveRix;
using QuasaLin;

namespace DorleVel {
    public class LanguageBox : ArbDBLanguageBox {        
    }
}
