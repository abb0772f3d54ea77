using BelmeTix;
using DorleVel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sales point reads scale labels through Global.getBarcodeBalance: after the fixed
    /// prefix come the material code, then the weight or the price, each divided by its divisor.
    /// </summary>
    public class BelmeTixTests
    {
        [Fact]
        public void ScaleBarcodeSplitsCodeWeightAndPrice()
        {
            // Weight label: prefix 27, code of 5, weight of 5 in grams (divisor 1000).
            ArbPluginClass.BarcodeBalance weight = Global.getBarcodeBalance("2712345015000", "27", 5, 5, 0, 1000, 0, false, 0, 0);
            Assert.Equal("12345", weight.code);
            Assert.Equal("01500", weight.qty);
            Assert.Equal(1.5, weight.qtyD, 6);
            Assert.Equal(0, weight.priceD);

            // Price label: no weight part, so the quantity stays 1 and the price is divided by 100.
            ArbPluginClass.BarcodeBalance price = Global.getBarcodeBalance("2812345012500", "28", 5, 0, 5, 0, 100, false, 0, 0);
            Assert.Equal("12345", price.code);
            Assert.Equal(1, price.qtyD);
            Assert.Equal(12.5, price.priceD, 6);

            // Size and colour codes take the end of the barcode and leave the rest as the code.
            ArbPluginClass.BarcodeBalance sized = Global.getBarcodeBalance("M100XL07", "", 0, 0, 0, 0, 0, false, 2, 2);
            Assert.Equal("M100", sized.code);
            Assert.Equal("XL", sized.size);
            Assert.Equal("07", sized.color);
        }
    }
}
