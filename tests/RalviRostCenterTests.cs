using System;
using System.Linq;
using System.Windows.Forms;
using DorleVel;
using EvdeLio;
using QuasaLin;
using RalviRostCenter;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The cost center plug-in (010): its card, its chart (the Cards plug-in's chart with the cost
    /// tree), and its ledger and balance reports over a journal voucher posted with a cost center.
    /// </summary>
    public class RalviRostCenterTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        // The cost center card adds, renames and deletes a center.
        [Fact]
        public void CostCenterCardAddsRenamesAndDeletes()
        {
            using (var card = CardsDb.Show(new frmCardCost()))
                CardsDb.AddRenameDelete(card, "Cost");
        }

        // A journal voucher of 70 on Sales with a cost center (posted through
        // ArbPluginBonds.createBonds, as the voucher screens post) shows in the cost chart, in the
        // cost center ledger and in the cost center balance.
        [Fact]
        public void CostReportsShowTheVoucherOfTheCenter()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string cost = ArbDBGlobal.newGuid(), sales = CardsDb.Account("41"), cash = CardsDb.Account("121");
            con.execute("insert into Cost (GUID, Number, Code, Name, LatinName) values ('" + cost + "', 900, 'TC9', N'TCost R', N'TCost R')");
            using (var card = CardsDb.Show(new frmCardCost()))
            {
                var b1 = new ArbPluginClass.BondItems { accGUID = sales, debit = 70, costGUID = cost, notes = "cost line" };
                var b2 = new ArbPluginClass.BondItems { accGUID = cash, credit = 70, costGUID = cost };
                con.transactionBegin();
                new DorleVel.AppLibrary.ArbPluginBonds().createBonds(card, con, "F4000000-0000-0000-0000-000000000003", ArbGlobal.nullGUID,
                    DateTime.Now.ToString(), DateTime.Now.ToString(), "", "journal with cost", new[] { b1, b2 });
                con.transactionSuccess();
            }

            Form chart = ProgramSession.Open("cost_centers_chart", "frmChart");
            TreeView tree = (TreeView)ProgramSession.Field(chart, "treeMain");
            ProgramSession.Pump(() => tree.Nodes.Count > 0, 5000);
            Assert.Contains(tree.Nodes.Cast<TreeNode>(), n => n.Text.Contains("TCost R"));
            foreach (var tag in new[] { new[] { "cost_centers_ledger", "frmLedgerCost" }, new[] { "cost_centers_balance", "frmBalanceCost" } })
            {
                Form report = ProgramSession.Open(tag[0], tag[1]);
                CardsDb.Pick(report, "editCostCenter", cost);
                DataGridView body = ProgramSession.Preview(report);
                var cells = body.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToList();
                Assert.True(cells.Any(c => c.Replace(",", "").StartsWith("70")), tag[1] + ": " + string.Join("|", cells));
            }
        }

        // The card saves a distributive center only when the shares of its member centers come to
        // 100 (frmCardCost.checkRate, asked by qry_OnEventBeforeCheckFields); rows without a chosen
        // center are not counted, and normal or assembly centers are not checked.
        [Fact]
        public void DistributiveSharesMustComeToOneHundred()
        {
            using (frmCardCost card = new frmCardCost())
            {
                ArbDBComboBox editType = (ArbDBComboBox)ProgramSession.Field(card, "editType");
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

        private static bool checkRate(frmCardCost card)
        {
            return (bool)ProgramSession.Invoke(card, "checkRate");
        }
    }
}
