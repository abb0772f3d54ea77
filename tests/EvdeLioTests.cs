using System.Runtime.Serialization;
using EvdeLio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The chart screens of the Cards plug-in (accounts, materials, cost centers, departments,
    /// manufacture, tables) read their tree through frmChart.getProcedure: the chart id the menu
    /// passes picks the tree procedure, and the node GUID goes in as a quoted literal.
    /// </summary>
    public class EvdeLioTests
    {
        [Fact]
        public void ChartProcedureFollowsTheChartIdAndQuotesTheNode()
        {
            // Only the procedure text is asked for, so the window itself is not built (the tests
            // run without a display).
            frmChart chart = (frmChart)FormatterServices.GetUninitializedObject(typeof(frmChart));

            chart.TypeValue = frmChart.matID;
            Assert.Equal(" execute proTreeMat 'A1'", chart.getProcedure("A1"));
            chart.TypeValue = frmChart.costID;
            Assert.Equal(" execute proTreeCost 'A1'", chart.getProcedure("A1"));
            chart.TypeValue = frmChart.hrID;
            Assert.Equal(" execute proTreeHr 'A1'", chart.getProcedure("A1"));

            // The accounts chart, and any id without its own tree, read the accounts tree; a quote
            // in the value is doubled so it cannot close the literal.
            chart.TypeValue = frmChart.accID;
            Assert.Equal(" execute proTreeAcc 'O''B'", chart.getProcedure("O'B"));
            chart.TypeValue = 99;
            Assert.Equal(" execute proTreeAcc ''", chart.getProcedure(null));
        }
    }
}
