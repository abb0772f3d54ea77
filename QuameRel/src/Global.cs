/*
 * Declares the plugin's global class, which adds nothing to its host base class.
 */
using System.Windows.Forms;
using SolveRix;
using QuasaLin;

namespace QuameRel
{
  public class Global : DorleVel.ArbPluginGlobal
  {
  }
}
