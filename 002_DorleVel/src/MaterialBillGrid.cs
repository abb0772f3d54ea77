using System;

using SolveRix;
using QuasaLin;
using static DorleVel.ArbPluginClass;

namespace DorleVel
{
    /// <summary>
    /// Items grid of the bill and sales point screens.
    /// </summary>
    public class MaterialBillGrid : MaterialGrid
    {
    }
}
