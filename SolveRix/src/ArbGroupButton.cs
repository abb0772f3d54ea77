using System.Windows.Forms;

namespace SolveRix
{
    public class MiderexGroupButton : ArbPanel
    {
    }
}
