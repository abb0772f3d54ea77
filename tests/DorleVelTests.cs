using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;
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
            ProgramSession.Stop();
        }

        // The card base (DorleVelFormCard), here the materials card from its menu entry, refuses a material
        // without a name or a group and saves a complete one.
        [Fact]
        public void CardRefusesAnIncompleteMaterialAndSavesAComplete()
        {
            ProgramSession.Start();
            Form card = ProgramSession.Open("card_materials", "frmCardMaterials");
            ProgramDb.Get<Control>(card, "editCode").Text = "MC3";
            List<string> refused = ProgramDb.Click(card, "buttonAdd");
            Assert.Equal(0, ProgramSession.Count("Materials", "Code = 'MC3'"));
            ProgramDb.Get<Control>(card, "editName").Text = "Mat Gamma";
            ProgramSession.Set(ProgramSession.Field(card, "editGroups"), "GuidValue", "D1000000-0000-0000-0000-000000000001");
            List<string> saved = ProgramDb.Click(card, "buttonAdd");
            Assert.True(ProgramSession.Count("Materials", "Code = 'MC3' and Name = 'Mat Gamma'") == 1, string.Join(" / ", refused) + " // " + string.Join(" / ", saved));
        }

        // The bill notes option list (its menu tag) saves a typed option, and opens again with it.
        [Fact]
        public void OptionListSavesItsLines()
        {
            Form list = ProgramSession.Open("notes_bills_options", "ArbPluginFormListOptions");
            DataGridView grid = ProgramDb.Get<DataGridView>(list, "gridItems");
            grid.Rows.Add();
            grid[0, grid.Rows.Count - 2].Value = "Deliver by noon";
            Assert.Contains("Save successfully", ProgramDb.Click(list, "buttonSave"));
            Assert.Equal(1, ProgramSession.Count("ListOptions", "Name = 'Deliver by noon'"));
            list = ProgramSession.Open("notes_bills_options", "ArbPluginFormListOptions");
            Assert.Contains("Deliver by noon", ProgramSession.Column(ProgramDb.Get<DataGridView>(list, "gridItems"), "clmName"));
        }

        // A bill's payment calculator shows the bill's total; paying 50 in cash on 45 leaves 5 change,
        // and OK puts the 50 into the bill's paid box.
        [Fact]
        public void CalculatorTakesTheCashPaidOnTheBill()
        {
            ProgramSession.Start();
            ProgramDb.Material(ProgramSession.Con, "D8A", "D8 Mat");
            Form bill = ProgramSession.Open(ProgramDb.Sales, "frmBills");
            ProgramDb.BillRow(bill, 0, "D8A", 3, 15);
            string seen = null;
            ProgramSession.DialogName = "ArbFormCalculator";
            ProgramSession.Dialog = calc =>
            {
                ProgramSession.Invoke(calc, "addMoney", 50.0);
                seen = ProgramDb.Get<Control>(calc, "editTotal").Text + "|" + ProgramDb.Get<Control>(calc, "editRemaining").Text;
                ProgramDb.Get<Button>(calc, "buttonOk").PerformClick();
            };
            Assert.True((bool)ProgramSession.Invoke(bill, "showPaymentCalculator"));
            Assert.Equal("45|5", seen);
            Assert.Equal(50, ProgramDb.Get<QuasaLin.ArbDBTextBox>(bill, "editPaidBottom").getDouble());
        }

        // With the calculator's currencies shown and a currency at 3.75 chosen, OK on the empty cash box fills it with
        // what is owed in that currency: 45 / 3.75 = 12.
        [Fact]
        public void CalculatorFillsWhatIsOwedInTheChosenCurrency()
        {
            ProgramSession.Start();
            ProgramDb.Material(ProgramSession.Con, "D8C", "D8 Currency Mat");
            string cur = ArbDBGlobal.newGuid();
            ProgramSession.Con.execute("insert into Currency (GUID, Number, Code, Name, CurrencyVal) values ('" + cur + "', 965, 'TCC', N'TCurrency C', 3.75)");
            bool shown = ArbPluginSetting.isShowCurrencyCalc;
            ArbPluginSetting.isShowCurrencyCalc = true;
            try
            {
                Form bill = ProgramSession.Open(ProgramDb.Sales, "frmBills");
                ProgramDb.BillRow(bill, 0, "D8C", 3, 15);
                double cash = -1;
                ProgramSession.DialogName = "ArbFormCalculator";
                ProgramSession.Dialog = calc =>
                {
                    var hold = (ArbPluginClass.CurrencyCalculator[])ProgramSession.Field(calc, "currencyHold");
                    ProgramSession.Invoke(calc, "setCurrency", Array.FindIndex(hold, c => c.guid.ToUpper() == cur.ToUpper()));
                    ProgramSession.Invoke(calc, "clickEnter");
                    cash = ProgramDb.Get<QuasaLin.ArbDBTextBox>(calc, "editCash").getDouble();
                    calc.Close();
                };
                ProgramSession.Invoke(bill, "showPaymentCalculator");
                Assert.Equal(12, cash, 6);
            }
            finally
            {
                ArbPluginSetting.isShowCurrencyCalc = shown;
                ProgramSession.Con.execute("delete from Currency where GUID = '" + cur + "'");
            }
        }

        // A bill's payment terms dialog keeps the terms chosen: 30 days, shown when it opens again.
        [Fact]
        public void PaymentTermsKeepTheDaysChosen()
        {
            Form bill = ProgramSession.Open(ProgramDb.Sales, "frmBills");
            string days = null;
            ProgramSession.DialogName = "ArbFormPaymentTerms";
            ProgramSession.Dialog = terms =>
            {
                ProgramDb.Get<Control>(terms, "editDays").Text = "30";
                ProgramDb.Get<Button>(terms, "buttonOK").PerformClick();
            };
            ProgramSession.Invoke(bill, "menuPayment_Click", bill, EventArgs.Empty);
            ProgramSession.DialogName = "ArbFormPaymentTerms";
            ProgramSession.Dialog = terms =>
            {
                days = ProgramDb.Get<Control>(terms, "editDays").Text;
                terms.Close();
            };
            ProgramSession.Invoke(bill, "menuPayment_Click", bill, EventArgs.Empty);
            Assert.Equal("30", days);
        }

        // Terms of 30 days from 1 March, read back and saved again (as the customer card saves them), keep 1 March as
        // their base date and 31 March as the due date stored.
        [Fact]
        public void PaymentTermsSavedAgainKeepTheirDate()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string refGUID = ArbDBGlobal.newGuid();
            con.transactionBegin();
            try
            {
                ArbFormPaymentTerms.savePaymentTerms1(con, new ArbPluginClass.PaymentTerms { type = 4, days = 30, refGUID = refGUID, date = new DateTime(2026, 3, 1) });
                ArbFormPaymentTerms.savePaymentTerms1(con, ArbFormPaymentTerms.reloadPaymentTerms(con, refGUID));
                Assert.Equal(new DateTime(2026, 3, 1), ArbFormPaymentTerms.reloadPaymentTerms(con, refGUID).date.Date);
            }
            finally
            {
                con.transactionRollback();
            }
        }

        // A voucher made by ArbPluginBonds.createBonds (salary posting, generated entries) keeps its
        // amount in Bonds.Total, so its print (proBondPrint) shows it: the larger of its lines' debits and credits, as
        // the voucher form saves it, so 30 paid with 12.5 kept back is 30. Rolled back after.
        [Fact]
        public void CreatedVoucherPrintsItsAmount()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            con.transactionBegin();
            try
            {
                string bond = new DorleVel.AppLibrary.ArbPluginBonds().createBonds(null, con, "F4000000-0000-0000-0000-000000000002", ArbGlobal.nullGUID,
                    DateTime.Now.ToString(), DateTime.Now.ToString(), "", "salary", new[] {
                        new ArbPluginClass.BondItems { accGUID = "A0000000-0000-0000-0000-000000000114", debit = 30 },
                        new ArbPluginClass.BondItems { accGUID = "A0000000-0000-0000-0000-000000000113", credit = 12.5 } });
                ArbDbCursor print = con.rawQuery("exec proBondPrint '" + bond + "', 'Debit', 'Credit', 'Received from', 'Paid To', 0, 'Received from', 'Paid To', 0, 0, 0");
                Assert.Equal(2, print.getCountRow());
                Assert.Equal(30, print.getDouble("TotalBalance"));
            }
            finally
            {
                con.transactionRollback();
            }
        }

        // The account search lists' Balance (BalanceAcc, the default search setting) is the account's balance in its own
        // currency: 200 in $ and 37.5 entered at 3.75 give 237.5 for a $ account (210 before, each line by its own rate), and
        // 110 + 75 give 185 / 3.75 for an account in the second currency. A voucher in the recycle bin is left out.
        [Fact]
        public void AccountSearchBalanceIsInTheAccountsOwnCurrency()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string cur = ArbDBGlobal.newGuid(), dollar = ArbDBGlobal.newGuid(), other = ArbDBGlobal.newGuid();
            con.transactionBegin();
            try
            {
                con.execute("insert into Currency (GUID, Number, Code, Name, CurrencyVal) values ('" + cur + "', 963, 'TCA', N'TCurrency A', 3.75)");
                con.execute("insert into Accounts (GUID, Number, Code, Name) values ('" + dollar + "', 963, '123963', N'Search Dollar')");
                con.execute("insert into Accounts (GUID, Number, Code, Name, CurrencyGUID) values ('" + other + "', 964, '123964', N'Search Other', '" + cur + "')");
                con.execute("insert into Customers (GUID, Number, Code, Name, AccountGUID) values ('" + ArbDBGlobal.newGuid() + "', 963, 'SC963', N'Search Customer', '" + dollar + "')");
                string entry = ArbDBGlobal.newGuid(), recycled = ArbDBGlobal.newGuid();
                con.execute("insert into EntryBonds (GUID, Number) values ('" + entry + "', 963)");
                con.execute("insert into EntryBonds (GUID, Number, IsRecycleBin) values ('" + recycled + "', 964, 1)");
                foreach (string line in new[] { dollar + "', 200, 1", dollar + "', 37.5, 3.75", other + "', 110, 1", other + "', 75, 3.75" })
                    con.execute("insert into EntryBondsItems (GUID, ParentGUID, AccountGUID, Debit, CurrencyVal) values ('" + ArbDBGlobal.newGuid() + "', '" + entry + "', '" + line + ")");
                // A voucher sent to the recycle bin (its entry and its line) no longer counts.
                con.execute("insert into EntryBondsItems (GUID, ParentGUID, AccountGUID, Debit, IsRecycleBin) values ('" + ArbDBGlobal.newGuid() + "', '" + recycled + "', '" + dollar + "', 40, 1)");
                string balance = "select BalanceAcc from {0} where GUID = '{1}'";
                Assert.Equal(237.5, con.getValueDouble(string.Format(balance, "viewSearchAccounts", dollar), "BalanceAcc"));
                Assert.Equal(237.5, con.getValueDouble(string.Format(balance, "viewSearchCustomers", dollar), "BalanceAcc"));
                Assert.Equal(49.33, Math.Round(con.getValueDouble(string.Format(balance, "viewSearchAccounts", other), "BalanceAcc"), 2));
            }
            finally
            {
                con.transactionRollback();
            }
        }

        // On the perpetual-inventory chart (new database, chart 8) a purchase of 10 x 5 + 20 x 3 = 110 goes to
        // inventory, and a sale of 4 x 8 + 5 x 6 = 62 moves its cost 4 x 5 + 5 x 3 = 35 from inventory to the cost of goods
        // sold: inventory 75, trading (sales less cost) 27.
        [Fact]
        public void PerpetualSalePostsItsCost()
        {
            ArbConnection con = SchemaSeedTests.Company("account_perpetual_inventory.sql", "extra_perpetual_inventory.sql");
            string m1 = ProgramDb.Material(con, "P1", "Mat One"), m2 = ProgramDb.Material(con, "P2", "Mat Two");
            ProgramDb.Bill(null, con, ProgramDb.Purchases, ProgramDb.Item(m1, 10, 5), ProgramDb.Item(m2, 20, 3));
            ProgramDb.Bill(null, con, ProgramDb.Sales, ProgramDb.Item(m1, 4, 8), ProgramDb.Item(m2, 5, 6));
            string balance = "select sum(i.Debit - i.Credit) as B from EntryBondsItems i inner join Accounts a on a.GUID = i.AccountGUID where ";
            Assert.Equal(75, con.getValueDouble(balance + "a.GUID = 'A0000000-0000-0000-0000-000000000104'", "B"));
            Assert.Equal(-27, con.getValueDouble(balance + "a.FinalGUID = '" + ArbPluginConst.accTrading + "'", "B"));
        }

        // On chart 8 a sales return of 1 (sold at 8, bought at 5) brings its cost 5 back into inventory, not the
        // average of the purchase and its own selling price: inventory 50 - 4 x 5 + 5 = 35.
        [Fact]
        public void PerpetualSalesReturnPostsItsCost()
        {
            ArbConnection con = SchemaSeedTests.Company("account_perpetual_inventory.sql", "extra_perpetual_inventory.sql");
            string m1 = ProgramDb.Material(con, "P1", "Mat One");
            ProgramDb.Bill(null, con, ProgramDb.Purchases, ProgramDb.Item(m1, 10, 5));
            ProgramDb.Bill(null, con, ProgramDb.Sales, ProgramDb.Item(m1, 4, 8));
            ProgramDb.Bill(null, con, "F1000000-0000-0000-0000-000000000004", ProgramDb.Item(m1, 1, 8));
            Assert.Equal(35, con.getValueDouble("select sum(Debit - Credit) as B from EntryBondsItems where AccountGUID = 'A0000000-0000-0000-0000-000000000104'", "B"), 6);
        }

        // A sale of 100 paid 30 in cash and 20 by bank keeps 50 as its net, what is still owed, as the bill form saves it.
        [Fact]
        public void BillPaidByCashAndBankKeepsWhatIsStillOwed()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string guid = ArbDBGlobal.newGuid(), now = DateTime.Now.ToString();
            con.transactionBegin();
            try
            {
                string m = ProgramDb.Material(con, "NB1", "Net Mat");
                new ArbPluginBills().createBill(null, con, guid, ProgramDb.Sales, now, now, "", 0, ArbGlobal.nullGUID, ProgramDb.Cash, ProgramDb.Store,
                    0, 0, 0, 30, 20, 0, ArbDBGlobal.userGUID, ArbDBGlobal.userGUID, "", new[] { ProgramDb.Item(m, 10, 10) });
                Assert.Equal(50, con.getValueDouble("Bills", "TotalNet", "GUID = '" + guid + "'", -1));
            }
            finally
            {
                con.transactionRollback();
            }
        }

        // Runs act signed in as a user limited to his own accounts and to the store given, without the view rights named.
        static void AsUser(string store, string[] blocked, Action act)
        {
            ArbConnection con = ProgramSession.Con;
            string user = ArbDBGlobal.newGuid();
            con.execute("insert into Users (GUID, Number, Name, IsAdmin, IsShowAccountOnly, StoreGUID) values ('" + user + "', 990, N'Limited', 0, 1, '" + store + "')");
            foreach (string key in blocked)
                con.execute("insert into UserPower (ParentGUID, KeyName, ViewID) values ('" + user + "', '" + key + "', 0)");
            try
            {
                ArbDBUser.setGuidValue(con, user, new ToolStripStatusLabel());
                act();
            }
            finally
            {
                ArbDBUser.setGuidValue(con, con.getValueGuid("select GUID from Users where Name = N'Admin'", "GUID"), new ToolStripStatusLabel());
                ArbDBUser.isAdmin = true;
                con.execute("delete from UserPower where ParentGUID = '" + user + "'");
                con.execute("delete from Users where GUID = '" + user + "'");
            }
        }

        // A user who may view the printers but not the prices is offered no new price in the price lookup.
        [Fact]
        public void PriceLookupOffersNoNewPriceWithoutThePricesRight()
        {
            ProgramSession.Start();
            bool offered = true;
            AsUser(ArbGlobal.nullGUID, new[] { "card_prices" }, () =>
            {
                var prices = new PricesEdit();
                prices.execute(ProgramSession.Con);
                offered = prices.IsNewCard;
            });
            Assert.False(offered);
        }

        // A unit's price filled in the default currency takes the default currency's rounding: 10.12 to the half is 10.
        [Fact]
        public void UnitPriceInTheDefaultCurrencyTakesItsRounding()
        {
            ProgramSession.Start();
            string m = ProgramDb.Material(ProgramSession.Con, "RU6", "Round Mat");
            ProgramSession.Con.execute("update Materials set Consumer = 10.12, CurrencyVal = 1, CurrencyGUID = '" + ArbPluginConst.currencyDefGUID + "' where GUID = '" + m + "'");
            double step = ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos;
            ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos = 0.5;
            try
            {
                var grid = new MaterialGrid();
                grid.Columns.Add("clmUnity", "Unity");
                grid.Rows.Add();
                Assert.Equal(10, grid.fullUnity(m, 0, 0, ProgramSession.Con, 0, "Consumer").price, 6);
            }
            finally
            {
                ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos = step;
            }
        }

        // The usage status report's operation box holds every operation, Print last.
        [Fact]
        public void OperationBoxHoldsEveryOperation()
        {
            ProgramSession.Start();
            var box = new OperationBox();
            box.execute();
            Assert.Equal(ArbPluginConst.itemsOperation.Length, box.Items.Count);
            Assert.Equal(ArbGlobal.lang.getLang("Print"), box.Items[box.Items.Count - 1].ToString());
        }

        // With the search memory on, a user limited to his own store finds no other store by its code in the store lookup.
        [Fact]
        public void StoreLookupOffersOnlyTheUsersStores()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string other = ArbDBGlobal.newGuid(), found = null;
            con.execute("insert into Stores (GUID, Number, Code, Name) values ('" + other + "', 990, 'ST990', N'Other Store')");
            bool buffers = ArbDBSetting.isUseBuffersSerach;
            ArbDBSetting.isUseBuffersSerach = true;
            try
            {
                AsUser(ProgramDb.Store, new string[0], () =>
                {
                    var stores = new StoresEdit { IsUseBuffersSerach = true };
                    stores.execute(con);
                    stores.setCode("ST990");
                    found = stores.getGUID();
                });
            }
            finally
            {
                ArbDBSetting.isUseBuffersSerach = buffers;
                con.execute("delete from Stores where GUID = '" + other + "'");
            }
            Assert.Equal(ArbGlobal.nullGUID, found);
        }

        // The offline copy takes the shared manufacturing form items of the forms on main only: an item of a form that is
        // not there stays behind.
        [Fact]
        public void OfflineCopyTakesItemsOfFormsOnly()
        {
            ProgramSession.Start();
            ArbConnection main = ProgramSession.Con, offline = SqlServerStandInTests.NewDatabase();
            Assert.True(offline.execute("create table ManufactFormItems (GUID uniqueidentifier primary key, ParentGUID uniqueidentifier, UserGUID uniqueidentifier)"));
            string form = ArbDBGlobal.newGuid(), item = ArbDBGlobal.newGuid(), orphan = ArbDBGlobal.newGuid();
            main.execute("insert into ManufactForms (GUID) values ('" + form + "')");
            main.execute("insert into ManufactFormItems (GUID, ParentGUID) values ('" + item + "', '" + form + "')");
            main.execute("insert into ManufactFormItems (GUID, ParentGUID) values ('" + orphan + "', '" + ArbDBGlobal.newGuid() + "')");
            try
            {
                var sync = new MiderexDbSyncOffline();
                foreach (var con in new[] { Tuple.Create("conMain", main), Tuple.Create("conOffline", offline) })
                    typeof(MiderexDbSyncOffline).GetField(con.Item1, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(sync, con.Item2);
                sync.importTable("ManufactFormItems", true, false, null, " and ParentGUID in (select GUID from ManufactForms) ");
                Assert.Equal(1, offline.getCount("ManufactFormItems", "GUID = '" + item + "'"));
                Assert.Equal(0, offline.getCount("ManufactFormItems", "GUID = '" + orphan + "'"));
            }
            finally
            {
                main.execute("delete from ManufactFormItems where GUID in ('" + item + "', '" + orphan + "')");
                main.execute("delete from ManufactForms where GUID = '" + form + "'");
            }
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
