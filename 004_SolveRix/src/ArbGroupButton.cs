using System.Windows.Forms;

namespace SolveRix
{
    public class ArbGroupButton : ArbPanel
    {
    }
}
