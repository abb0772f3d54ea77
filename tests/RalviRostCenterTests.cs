using System.Reflection;
using QuasaLin;
using RalviRostCenter;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The cost center card saves a distributive center only when the shares of its member
    /// centers come to 100 (frmCardCost.checkRate, asked by qry_OnEventBeforeCheckFields); rows
    /// without a chosen center are not counted, and normal or assembly centers are not checked.
    /// </summary>
    public class RalviRostCenterTests
    {
        [Fact]
        public void DistributiveSharesMustComeToOneHundred()
        {
            using (frmCardCost card = new frmCardCost())
            {
                ArbDBComboBox editType = (ArbDBComboBox)field(card, "editType");
                for (int i = 0; i < 3; i++)
                    editType.Items.Add(new ArbDBClass.DBRow { NameValue = "T" + i, NameShow = "T" + i, Number = i });
                editType.SelectedIndex = 2;

                card.gridItems.Rows.Add(center("A"), "40");
                card.gridItems.Rows.Add(center("B"), "35");
                card.gridItems.Rows.Add("typed text", "50");
                card.gridItems.Rows.Add(center("C"), "25");
                Assert.True(checkRate(card));

                card.gridItems[frmCardCost.indexColFactor, 3].Value = "20";
                Assert.False(checkRate(card));

                // An assembly center carries no shares, so any sum passes.
                editType.SelectedIndex = 1;
                Assert.True(checkRate(card));
            }
        }

        private static ArbDBClass.DBRow center(string code)
        {
            return new ArbDBClass.DBRow { NameValue = code, NameShow = code };
        }

        private static object field(frmCardCost card, string name)
        {
            return typeof(frmCardCost).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(card);
        }

        private static bool checkRate(frmCardCost card)
        {
            return (bool)typeof(frmCardCost).GetMethod("checkRate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(card, null);
        }
    }
}
