using DorleVel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Bills, bonds and the point of sale take a row's VAT from ArbPluginGlobal.getCalcVAT: tax
    /// type 1 adds the rate on top of the amount, tax type 0 means the amount already holds the tax,
    /// and BillItems.updateVAT hands tax type 0 over as a negative rate. Cards open through a
    /// MenuClick whose "Name" and "Type" extras ArbPluginManager.showForm reads back.
    /// </summary>
    public class DorleVelTests
    {
        [Fact]
        public void VatIsAddedOrTakenOutByTaxType()
        {
            Assert.Equal(15.0, ArbPluginGlobal.getCalcVAT(null, 100, 15, 1), 6);
            Assert.Equal(15.0, ArbPluginGlobal.getCalcVAT(null, 115, 15, 0), 6);
            // The three-argument form reads the sign of the rate as the tax type.
            Assert.Equal(15.0, ArbPluginGlobal.getCalcVAT(null, 100, 15), 6);
            Assert.Equal(15.0, ArbPluginGlobal.getCalcVAT(null, 115, -15), 6);
        }

        [Fact]
        public void MenuClickExtrasComeBackByKey()
        {
            ArbPluginClass.MenuClick menuClick = new ArbPluginClass.MenuClick();
            menuClick.putExtra("Name", "Cash box");
            menuClick.putExtra("Type", 3);
            Assert.Equal("Cash box", menuClick.getExtraStr("Name"));
            Assert.Equal(3, menuClick.getExtraInt("Type"));
            // A missing GUID extra reads as the all-zero GUID.
            Assert.Equal("00000000-0000-0000-0000-000000000000", menuClick.getExtraGUID("StoreGUID"));
        }
    }
}
