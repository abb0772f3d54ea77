using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Bills, bonds and the point of sale take a row's VAT from ArbPluginGlobal.getCalcVAT: tax
    /// type 1 adds the rate on top of the amount, tax type 0 means the amount already holds the tax,
    /// and BillItems.updateVAT hands tax type 0 over as a negative rate. Cards open through a
    /// MenuClick whose "Name" and "Type" extras ArbPluginManager.showForm reads back.
    /// </summary>
    public class DorleVelTests : IDisposable
    {
        public void Dispose()
        {
            ProgramDb.Close();
        }

        // D3: the card base (DorleVelFormCard), here the materials card from its menu entry, refuses a material
        // without a name or a group and saves a complete one.
        [Fact]
        public void D3_CardRefusesAnIncompleteMaterialAndSavesAComplete()
        {
            ArbConnection con = ProgramDb.Open();
            Form card = ProgramDb.Menu("card_materials");
            ProgramDb.Get<Control>(card, "editCode").Text = "MC3";
            List<string> refused = ProgramDb.Click(card, "buttonAdd");
            Assert.Equal(0, con.getCount("Materials", "Code = 'MC3'"));
            ProgramDb.Get<Control>(card, "editName").Text = "Mat Gamma";
            ProgramDb.Get<object>(card, "editGroups").GetType().GetProperty("GuidValue").SetValue(ProgramDb.Get<object>(card, "editGroups"), "D1000000-0000-0000-0000-000000000001", null);
            List<string> saved = ProgramDb.Click(card, "buttonAdd");
            Assert.True(con.getCount("Materials", "Code = 'MC3' and Name = 'Mat Gamma'") == 1, string.Join(" / ", refused) + " // " + string.Join(" / ", saved));
        }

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
