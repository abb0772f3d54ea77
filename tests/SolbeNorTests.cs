using SolbeNor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A manufacturing run prices its manufactured materials with a share of the run's cost (raw
    /// materials and expenses): by quantity when "Division factor computed by Quantity" is checked,
    /// else by each line's ratio. The operation's receipt bill is written with these prices.
    /// </summary>
    public class SolbeNorTests
    {
        [Fact]
        public void CostIsDividedByQuantityOrByRatio()
        {
            double[] qty = { 1, 2 };
            double[] ratio = { 3, 1 };

            Assert.Equal(new[] { 100.0, 200.0 }, frmManufacturingBase.getCostShare(300, qty, ratio, true));
            Assert.Equal(new[] { 225.0, 75.0 }, frmManufacturingBase.getCostShare(300, qty, ratio, false));
            // Without ratios nothing is divided, rather than dividing by zero.
            Assert.Equal(new[] { 0.0, 0.0 }, frmManufacturingBase.getCostShare(300, qty, new double[2], false));
        }
    }
}
