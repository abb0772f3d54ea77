using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DorleVel;
using EvdeLio;
using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The cards' helpers in the signed-in program (ProgramSession): a card shown as its menu shows
    /// it, its New/Add/Modified/Delete run through its query, and the records its boxes pick.
    /// </summary>
    public static class CardsDb
    {
        public const string MainGroup = "D1000000-0000-0000-0000-000000000001";
        static ArbConnection con { get { return ProgramSession.Con; } }

        /// <summary>
        /// A card's New, Add (name + fill), walk back to it, Modified (renamed), Delete, each step
        /// checked in its table; returns the GUID of the added row (deleted at the end).
        /// </summary>
        public static void AddRenameDelete(ArbPluginFormCard card, string table, Action<string> fill = null)
        {
            string name = "T" + table + " A";
            card.qry.clearRow();
            card.editName.Text = name;
            if (fill != null) fill("A");
            card.qry.addRow();
            Assert.True(1 == con.getCount(table, "Name = N'" + name + "'"), table + ": " + card.qry.MessageWarningLast);
            string guid = con.getValueGuid(table, "GUID", "Name = N'" + name + "'");

            card.qry.clearRow();
            card.qry.getRowGUID(guid);
            Assert.Equal(name, card.editName.Text);
            card.editName.Text = name + " mod";
            Assert.True(card.qry.modifiedRowNotNew(), table + ": " + card.qry.MessageWarningLast);
            Assert.Equal(1, con.getCount(table, "GUID = '" + guid + "' and Name = N'" + name + " mod'"));

            Assert.True(card.qry.deleteRow(), table + ": " + card.qry.MessageWarningLast);
            Assert.Equal(0, con.getCount(table, "GUID = '" + guid + "'"));
        }

        /// <summary>
        /// Shows the card as its menu handler does (PluginManager.showForm without a parent form
        /// calls ShowLang), with its query quiet: warnings go to MessageWarningLast instead of a box.
        /// </summary>
        public static T Show<T>(T card) where T : ArbPluginForm
        {
            ProgramSession.Start();
            ProgramSession.Messages.Clear();
            card.ShowLang();
            Application.DoEvents();
            var change = card as ArbPluginFormChange;
            if (change != null) change.qry.IsShowMesWarning = false;
            return card;
        }

        /// <summary>What the card told the user last: its query's warning and the boxes shown since it opened.</summary>
        public static string Said(ArbPluginFormChange card)
        {
            return card.qry.MessageWarningLast + " | " + string.Join(" | ", ProgramSession.Messages);
        }

        /// <summary>The GUID of the seeded account of code.</summary>
        public static string Account(string code)
        {
            return con.getValueGuid("Accounts", "GUID", "Code = '" + code + "'");
        }

        /// <summary>Picks a record in a search box (account, group, pattern, user...) of the card.</summary>
        public static void Pick(object card, string box, string guid)
        {
            object edit = ProgramSession.Field(card, box);
            edit.GetType().GetProperty("GuidValue").SetValue(edit, guid, null);
        }
    }

    /// <summary>
    /// The Cards plug-in (009): its chart procedures, and its cards saving through their query as
    /// the New/Add/Modified/Delete buttons do.
    /// </summary>
    public class EvdeLioTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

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

        // The first Add after the Materials card opens keeps the typed code
        // although the group is picked after it; a group picked on a blank card proposes a code.
        [Fact]
        public void MaterialsCardKeepsTheTypedCodeAndProposesOneFromTheGroup()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var card = CardsDb.Show(new frmCardMaterials()))
            {
                card.editName.Text = "Mat Typed";
                card.editCode.Text = "MT1";
                card.editGroups.GuidValue = CardsDb.MainGroup;
                card.qry.addRow();
                Assert.Equal(1, con.getCount("Materials", "Code = 'MT1' and Name = N'Mat Typed' and GroupGUID = '" + CardsDb.MainGroup + "'"));

                // The blank card after the Add holds a code proposed from the group it keeps.
                Assert.NotEqual("", card.editCode.Text);
                Assert.Equal(0, con.getCount("Materials", "Code = '" + card.editCode.Text + "'"));
            }
        }

        // The plain cards add, rename and delete their rows.
        [Theory]
        [InlineData(typeof(frmCardAccounts), "Accounts")]
        [InlineData(typeof(frmCardGroups), "Groups")]
        [InlineData(typeof(frmCardStores), "Stores")]
        [InlineData(typeof(frmCardTaxes), "Taxes")]
        [InlineData(typeof(frmCardBranchs), "Branchs")]
        [InlineData(typeof(frmCardPoints), "Points")]
        [InlineData(typeof(frmCardAddress), "Addy")]
        [InlineData(typeof(frmCardPrinters), "Printers")]
        public void PlainCardAddsRenamesAndDeletes(Type cardType, string table)
        {
            ProgramSession.Start();
            using (var card = CardsDb.Show((ArbPluginFormCard)Activator.CreateInstance(cardType)))
                CardsDb.AddRenameDelete(card, table);
        }

        // Harmless mistake: an empty name is refused and nothing is written.
        [Fact]
        public void CardWithoutNameIsRefused()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var card = CardsDb.Show(new frmCardStores()))
            {
                int before = con.getCount("Stores", "");
                card.qry.clearRow();
                card.qry.addRow();
                Assert.Equal("Please confirm the record Name", card.qry.MessageWarningLast);
                Assert.Equal(before, con.getCount("Stores", ""));
            }
        }

        // A part with a sub-part is kept with "The card can not delete
        // because it used"; the sub-part, then the part, delete.
        [Fact]
        public void PartWithSubPartIsKeptUntilTheSubPartGoes()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var card = CardsDb.Show(new frmCardParts()))
            {
                card.qry.clearRow();
                card.editName.Text = "TParts A";
                card.qry.addRow();
                string parent = con.getValueGuid("Parts", "GUID", "Name = N'TParts A'");
                card.qry.clearRow();
                card.editName.Text = "TParts B";
                ((PartsEdit)ProgramSession.Field(card, "editParent")).GuidValue = parent;
                card.qry.addRow();
                string child = con.getValueGuid("Parts", "GUID", "Name = N'TParts B' and ParentGUID = '" + parent + "'");
                Assert.True(con.getCount("Parts", "GUID = '" + child + "'") == 1, card.qry.MessageWarningLast);

                card.qry.getRowGUID(parent);
                Assert.False(card.qry.deleteRow());
                Assert.Equal("The card can not delete because it used", card.qry.MessageWarningLast);
                card.qry.getRowGUID(child);
                Assert.True(card.qry.deleteRow());
                card.qry.getRowGUID(parent);
                Assert.True(card.qry.deleteRow());
                Assert.Equal(0, con.getCount("Parts", "Name like N'TParts%'"));
            }
        }

        // Smart input adds both grid rows under their typed codes, so
        // "Modify all records" then finds the first by its code.
        [Fact]
        public void SmartMaterialsAddAndModifyRowsByTheirCodes()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var form = CardsDb.Show(new frmSmartMaterials()))
            {
                DataGridView grid = (DataGridView)ProgramSession.Field(form, "gridSmartInupt");
                grid.Rows.Add(); grid.Rows.Add();
                string[][] rows = { new[] { "SM01", "TSmart M1", "TSmart M1 L", "Main Group" }, new[] { "SM02", "TSmart M2", "TSmart M2 L", "Main Group" } };
                for (int r = 0; r < 2; r++)
                    for (int c = 0; c < 4; c++) grid[c, r].Value = rows[r][c];
                ProgramSession.Invoke(form, "buttonAddAllRecords_Click", null, EventArgs.Empty);
                Assert.Equal(2, con.getCount("Materials", "Code in ('SM01', 'SM02') and GroupGUID = '" + CardsDb.MainGroup + "'"));

                grid.Rows.RemoveAt(1);
                grid[1, 0].Value = "TSmart M1 mod";
                ProgramSession.Invoke(form, "buttonModifiedAllRecords_Click", null, EventArgs.Empty);
                Assert.Equal(1, con.getCount("Materials", "Code = 'SM01' and Name = N'TSmart M1 mod'"));
                Assert.Equal("", ((Control)ProgramSession.Field(form, "editError")).Text);
            }
        }

        // A customer made with "create account branch" under 123 Customers gets its linked
        // account there, renamed with the card; deleting the card asks to delete that account too.
        [Fact]
        public void CustomerCardKeepsItsLinkedAccount()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string customers = CardsDb.Account("123");
            using (var card = CardsDb.Show(new frmCardCustomers()))
            {
                card.qry.clearRow();
                card.editName.Text = "TCustomers A";
                card.checkParent.Checked = true;
                CardsDb.Pick(card, "editParent", customers);
                card.qry.addRow();
                string guid = con.getValueGuid("Customers", "GUID", "Name = N'TCustomers A'");
                string account = con.getValueGuid("Customers", "AccountGUID", "GUID = '" + guid + "'");
                Assert.True(1 == con.getCount("Accounts", "GUID = '" + account + "' and Name = N'TCustomers A' and ParentGUID = '" + customers + "'"), guid + " " + account + CardsDb.Said(card));

                card.qry.getRowGUID(guid);
                card.editName.Text = "TCustomers A mod";
                Assert.True(card.qry.modifiedRowNotNew());
                Assert.Equal(1, con.getCount("Accounts", "Name = N'TCustomers A mod' and ParentGUID = '" + customers + "'"));

                Assert.True(card.qry.deleteRow());
                Assert.Contains("Do you want to delete the linked account?", CardsDb.Said(card));
                Assert.Equal(0, con.getCount("Customers", "GUID = '" + guid + "'"));
            }
        }

        // A waiter needs a POS pattern ("Please confirm the record Pos patterns"); with one
        // and a user it is saved, renamed and deleted.
        [Fact]
        public void WaiterNeedsAPosPattern()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var card = CardsDb.Show(new frmCardCatalog()))
            {
                card.qry.clearRow();
                card.editName.Text = "THosts X";
                card.qry.addRow();
                Assert.Contains("Please confirm the record Pos patterns", CardsDb.Said(card));
                CardsDb.AddRenameDelete(card, "Hosts", x =>
                {
                    CardsDb.Pick(card, "editPatterns1", con.getValueGuid("select top 1 GUID from PosPatterns order by Number", "GUID"));
                    CardsDb.Pick(card, "comboUsers", con.getValueGuid("select GUID from Users where Name = N'Admin'", "GUID"));
                });
            }
        }

        // A property is saved with its items; without items: "There are no details".
        [Fact]
        public void PropertySavesItsItems()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var card = CardsDb.Show(new frmCardProperty()))
            {
                card.qry.clearRow();
                card.editName.Text = "TProperty X";
                card.qry.addRow();
                Assert.Contains("There are no details", CardsDb.Said(card));
                card.gridItems.Rows.Add("Red", "Red L");
                card.gridItems.Rows.Add("Blue", "Blue L");
                card.qry.addRow();
                string guid = con.getValueGuid("Property", "GUID", "Name = N'TProperty X'");
                Assert.Equal(2, con.getCount("PropertyItems", "ParentGUID = '" + guid + "' and Name in (N'Red', N'Blue')"));
            }
        }

        // A currency needs its code ("Please confirm the record Code") and a rate other than 0
        // ("Please make sure the Tie"); then it is saved, renamed and deleted.
        [Fact]
        public void CurrencyNeedsCodeAndRate()
        {
            ProgramSession.Start();
            using (var card = CardsDb.Show(new FormCardCurrency()))
            {
                var rate = (Control)ProgramSession.Field(card, "editCurrencyVal");
                card.qry.clearRow();
                card.editName.Text = "TCurrency X";
                rate.Text = "3.75";
                card.qry.addRow();
                Assert.Contains("Please confirm the record Code", CardsDb.Said(card));
                card.editCode.Text = "TX";
                rate.Text = "0";
                card.qry.addRow();
                Assert.Contains("Please make sure the Tie", CardsDb.Said(card));
                CardsDb.AddRenameDelete(card, "Currency", x =>
                {
                    card.editCode.Text = "TA";
                    card.editPartName.Text = "cent";
                    rate.Text = "3.75";
                });
            }
        }

        // A user is saved with its password (stored encrypted) and a row of rights per screen.
        [Fact]
        public void UserIsSavedWithItsRights()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var card = CardsDb.Show(new frmCardUsers()))
            {
                card.qry.clearRow();
                card.editName.Text = "TUsers X";
                ((Control)ProgramSession.Field(card, "editPasswordShow")).Text = "pwX";
                ((Control)ProgramSession.Field(card, "editConfirmPassword")).Text = "pwX";
                card.qry.addRow();
                string guid = con.getValueGuid("Users", "GUID", "Name = N'TUsers X'");
                Assert.True(con.getCount("UserPower", "ParentGUID = '" + guid + "'") > 0, card.qry.MessageWarningLast);
                Assert.Equal(1, con.getCount("Users", "GUID = '" + guid + "' and Password = N'" + new ArbAES().Encrypt("pwX") + "'"));
                // Deleted again, so the administrator stays the only user and signs in by himself.
                card.qry.getRowGUID(guid);
                Assert.True(card.qry.deleteRow(), card.qry.MessageWarningLast);
            }
        }

        // A bill pattern needs its materials account ("Please make sure the Materials
        // account"); with the sales, cash and VAT accounts it is saved, renamed and deleted; a
        // voucher pattern (Bonds button) likewise with its default and VAT accounts.
        [Fact]
        public void PatternsAreSavedWithTheirAccounts()
        {
            ProgramSession.Start();
            using (var card = CardsDb.Show(new frmCardPatternsBill { TypeValue = 1 }))
            {
                card.qry.clearRow();
                card.editName.Text = "TBillsPatterns X";
                card.qry.addRow();
                Assert.Contains("Please make sure the Materials account", CardsDb.Said(card));
                CardsDb.AddRenameDelete(card, "BillsPatterns", x =>
                {
                    CardsDb.Pick(card, "editDefBillAcc", CardsDb.Account("41"));
                    CardsDb.Pick(card, "editDefCashAcc", CardsDb.Account("121"));
                    CardsDb.Pick(card, "editDefVatAcc", CardsDb.Account("22"));
                });
            }
            using (var card = CardsDb.Show(new frmCardPatternsBonds { TypeValue = 1 }))
                CardsDb.AddRenameDelete(card, "BondsPatterns", x =>
                {
                    CardsDb.Pick(card, "editDefAcc", CardsDb.Account("121"));
                    CardsDb.Pick(card, "editDefVatAcc", CardsDb.Account("22"));
                });
        }

        // A POS pattern, whose insert runs over 4000 characters, is saved,
        // renamed and deleted with its bill pattern and store.
        [Fact]
        public void PosPatternIsSavedWithItsBillPatternAndStore()
        {
            ProgramSession.Start();
            using (var card = CardsDb.Show(new frmCardPatternsPos { TypeValue = 0 }))
                CardsDb.AddRenameDelete(card, "PosPatterns", x =>
                {
                    CardsDb.Pick(card, "editBillsPatterns", "F1000000-0000-0000-0000-000000000002");
                    CardsDb.Pick(card, "editStores", "D0000000-0000-0000-0000-000000000001");
                });
        }

        // A POS voucher pattern is saved with the account field, close-after-save
        // and print info its card writes.
        [Fact]
        public void PosVoucherPatternIsSavedWithItsAccounts()
        {
            ProgramSession.Start();
            using (var card = CardsDb.Show(new frmCardPatternsPosBonds()))
                CardsDb.AddRenameDelete(card, "PosBondsPatterns", x =>
                {
                    CardsDb.Pick(card, "editDefAcc", CardsDb.Account("121"));
                    CardsDb.Pick(card, "editDefVatAcc", CardsDb.Account("22"));
                });
        }

        // The materials chart shows the groups with their materials under them, the accounts
        // chart the accounts (the tree the chart's procedure returns).
        [Fact]
        public void ChartsShowTheCardsTree()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            con.execute("insert into Materials (GUID, Number, Code, Name, GroupGUID) values ('" + ArbDBGlobal.newGuid() + "', 90, 'CH1', N'TChart Mat', '" + CardsDb.MainGroup + "')");
            foreach (var chartCase in new[] { Tuple.Create(frmChart.matID, "TChart Mat"), Tuple.Create(frmChart.accID, "Customers") })
                using (var chart = CardsDb.Show(new frmChart { TypeValue = chartCase.Item1 }))
                {
                    TreeView tree = (TreeView)ProgramSession.Field(chart, "treeMain");
                    for (int i = 0; i < 50 && tree.Nodes.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    tree.ExpandAll();
                    Application.DoEvents();
                    Assert.Contains(Texts(tree.Nodes), t => t.Contains(chartCase.Item2));
                }
        }

        static List<string> Texts(TreeNodeCollection nodes)
        {
            var all = new List<string>();
            foreach (TreeNode n in nodes) { all.Add(n.Text); all.AddRange(Texts(n.Nodes)); }
            return all;
        }

        // Smart input for accounts moves every entry line of one account to another, after
        // "Do you want to continue the process?".
        [Fact]
        public void SmartAccountsMovesTheEntryLines()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string from = ArbDBGlobal.newGuid(), to = CardsDb.Account("122"), cash = CardsDb.Account("121");
            con.execute("insert into Accounts (GUID, Number, Code, Name, LatinName, Type) values ('" + from + "', 902, '3902', N'TAccounts Move', N'TAccounts Move', 1)");
            using (var form = CardsDb.Show(new frmSmartAccounts()))
            {
                var b1 = new ArbPluginClass.BondItems { accGUID = from, debit = 30 };
                var b2 = new ArbPluginClass.BondItems { accGUID = cash, credit = 30 };
                con.transactionBegin();
                new DorleVel.AppLibrary.ArbPluginBonds().createBonds(form, con, "F4000000-0000-0000-0000-000000000003", ArbGlobal.nullGUID,
                    DateTime.Now.ToString(), DateTime.Now.ToString(), "", "journal to move", new[] { b1, b2 });
                con.transactionSuccess();
                int moved = con.getCount("EntryBondsItems", "AccountGUID = '" + from + "'");
                int kept = con.getCount("EntryBondsItems", "AccountGUID = '" + to + "'");
                Assert.True(moved > 0);

                CardsDb.Pick(form, "editFromAccount", from);
                CardsDb.Pick(form, "editToAccount", to);
                ProgramSession.Invoke(form, "buttonChangeAccount_Click", null, EventArgs.Empty);
                Assert.Contains("Do you want to continue the process?", string.Join(" | ", ProgramSession.Messages));
                Assert.Equal(0, con.getCount("EntryBondsItems", "AccountGUID = '" + from + "'"));
                Assert.Equal(moved + kept, con.getCount("EntryBondsItems", "AccountGUID = '" + to + "'"));
            }
        }

        // "Hide unused customers" hides a customer whose last bill is older than the chosen date
        // (a year ago) and keeps one billed since.
        [Fact]
        public void SmartAccountsHidesTheCustomersUnusedSinceTheDate()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string shown = string.Join(",", con.rawQuery("select GUID from Customers where IsView = 1").getDataTable().Rows.Cast<System.Data.DataRow>().Select(r => "'" + r[0] + "'"));
            string shownAccounts = string.Join(",", con.rawQuery("select GUID from Accounts where IsView = 1 and GUID in (select AccountGUID from Customers)").getDataTable().Rows.Cast<System.Data.DataRow>().Select(r => "'" + r[0] + "'"));
            string idle = ArbDBGlobal.newGuid(), active = ArbDBGlobal.newGuid();
            foreach (var c in new[] { Tuple.Create(idle, 903, -2), Tuple.Create(active, 904, 0) })
            {
                con.execute("insert into Customers (GUID, Number, Name, AccountGUID) values ('" + c.Item1 + "', " + c.Item2 + ", N'TCustomers H" + c.Item2 + "', '" + ArbDBGlobal.newGuid() + "')");
                con.execute("insert into Bills (GUID, CustGUID, Date) values ('" + ArbDBGlobal.newGuid() + "', '" + c.Item1 + "', " + ArbDBConvert.quotedDate(DateTime.Today.AddYears(c.Item3)) + ")");
            }
            try
            {
                using (var form = CardsDb.Show(new frmSmartAccounts()))
                    ProgramSession.Invoke(form, "butHideCustomers_Click", null, EventArgs.Empty);
                Assert.Equal(0, con.getCount("Customers", "GUID = '" + idle + "' and IsView = 1"));
                Assert.Equal(1, con.getCount("Customers", "GUID = '" + active + "' and IsView = 1"));
            }
            finally
            {
                // The customers the run hid are shown again, as the other tests find them.
                con.execute("update Customers set IsView = 1 where GUID in (" + shown + ")");
                con.execute("update Accounts set IsView = 1 where GUID in (" + shownAccounts + ")");
                con.execute("delete from Bills where CustGUID in ('" + idle + "', '" + active + "')");
                con.execute("delete from Customers where GUID in ('" + idle + "', '" + active + "')");
            }
        }

        // Regenerating the codes of a group numbers its materials after the group's code and
        // those of its sub-group after the sub-group's, so groups 71 and 710 give distinct codes.
        [Fact]
        public void SmartMaterialsRegeneratesDistinctCodesForAGroupAndItsSubGroup()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string g1 = ArbDBGlobal.newGuid(), g2 = ArbDBGlobal.newGuid(), m1 = ArbDBGlobal.newGuid(), m2 = ArbDBGlobal.newGuid();
            con.execute("insert into Groups (GUID, Number, Code, Name, ParentGUID) values ('" + g1 + "', 971, '71', N'TGroup 71', '" + CardsDb.MainGroup + "')");
            con.execute("insert into Groups (GUID, Number, Code, Name, ParentGUID) values ('" + g2 + "', 972, '710', N'TGroup 710', '" + g1 + "')");
            con.execute("insert into Materials (GUID, Number, Code, Name, GroupGUID) values ('" + m1 + "', 971, 'RG1', N'TRegen 1', '" + g1 + "')");
            con.execute("insert into Materials (GUID, Number, Code, Name, GroupGUID) values ('" + m2 + "', 972, 'RG2', N'TRegen 2', '" + g2 + "')");
            using (var form = CardsDb.Show(new frmSmartMaterials()))
            {
                CardsDb.Pick(form, "editToolsGroup", g1);
                ProgramSession.Invoke(form, "buttonRegenerateMaterialCode_Click", null, EventArgs.Empty);
            }
            string code1 = con.getValueStr("Materials", "Code", "GUID = '" + m1 + "'", ""), code2 = con.getValueStr("Materials", "Code", "GUID = '" + m2 + "'", "");
            Assert.True(code1.StartsWith("71") && code2.StartsWith("710") && code1 != code2, code1 + " / " + code2 + " | " + string.Join(" | ", ProgramSession.Messages));
        }

        // Generating the entry when the difference lists nothing says "There are no details"
        // and leaves no transaction open on the connection.
        [Fact]
        public void GenerateEntryWithoutDetailsLeavesNoTransactionOpen()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            using (var form = CardsDb.Show(new FormGenerateEntry { con = con, sqlMain = "select 1 as X where 1 = 0" }))
            {
                CardsDb.Pick(form, "editProfitAccount", CardsDb.Account("41"));
                CardsDb.Pick(form, "editLossAccount", CardsDb.Account("121"));
                ProgramSession.Invoke(form, "buttonOK_Click", null, EventArgs.Empty);
            }
            Assert.Contains("There are no details", string.Join(" | ", ProgramSession.Messages));
            Assert.Null(ProgramSession.Field(con, "f_Transaction"));
        }

        // The exchange rates bulletin lists the currencies that are not the default one; a
        // rate typed there is saved for the day.
        [Fact]
        public void BulletinSavesTheRateOfTheDay()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string currency = ArbDBGlobal.newGuid();
            con.execute("insert into Currency (GUID, Number, Code, Name, LatinName, CurrencyVal, IsDef) values ('" + currency + "', 90, 'TB', N'TCurrency B', N'TCurrency B', 3.75, 0)");
            using (var form = CardsDb.Show(new FormExchangeRatesBulletin()))
            {
                int row = Enumerable.Range(0, form.gridItems.RowCount).Single(r =>
                    form.gridItems[0, r].Value is ArbDBClass.DBRow && ((ArbDBClass.DBRow)form.gridItems[0, r].Value).GuidValue.Equals(currency, StringComparison.OrdinalIgnoreCase));
                form.gridItems[1, row].Value = "2.5";
                ProgramSession.Invoke(form, "buttonAdd_Click", null, EventArgs.Empty);
                Assert.Equal(1, con.getCount("CurrencyBulletin", "CurrencyGUID = '" + currency + "' and CurrencyVal = 2.5"));
                con.execute("delete from Currency where GUID = '" + currency + "'");
            }
        }

        // The exchange rates difference values a line of 75 booked in a currency at 3.75 at the
        // bulletin's rate of the day, 2.5: 75 / 3.75 * 2.5 - 75 = -25.
        [Fact]
        public void ExchangeRatesDifferenceValuesTheLineAtTheBulletinRate()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string currency = ArbDBGlobal.newGuid();
            con.execute("insert into Currency (GUID, Number, Code, Name, LatinName, CurrencyVal, IsDef) values ('" + currency + "', 91, 'TD', N'TCurrency D', N'TCurrency D', 3.75, 0)");
            con.execute("insert into CurrencyBulletin (GUID, Number, CurrencyGUID, CurrencyVal, Date) values ('" + ArbDBGlobal.newGuid() + "', 91, '" + currency + "', 2.5, " + ArbDBConvert.quotedDate(DateTime.Today) + ")");
            Form report = ProgramSession.Open("exchange_rates_difference", "FormExchangeRatesDifference");
            var b1 = new ArbPluginClass.BondItems { accGUID = CardsDb.Account("41"), debit = 75, currencyAccGUID = currency, currencyAccVal = 3.75 };
            var b2 = new ArbPluginClass.BondItems { accGUID = CardsDb.Account("121"), credit = 75 };
            con.transactionBegin();
            new DorleVel.AppLibrary.ArbPluginBonds().createBonds((ArbDbForm)report, con, "F4000000-0000-0000-0000-000000000003", ArbGlobal.nullGUID,
                DateTime.Now.ToString(), DateTime.Now.ToString(), "", "journal in currency", new[] { b1, b2 });
            con.transactionSuccess();
            Assert.Contains("-25", ProgramSession.Column(ProgramSession.Preview(report), "DifferenceTotal"));
            con.execute("delete from Currency where GUID = '" + currency + "'");
        }

        // Saving the barcode alternatives deletes the stored codes and writes the grid back as one:
        // a row whose insert fails (the price "NaN", which SQL Server refuses) keeps the stored code.
        [Fact]
        public void BarcodeAlternativesAndBranchPricesKeepTheStoredRowsWhenARowFails()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string mat = ArbDBGlobal.newGuid();
            con.execute("insert into BarcodeMat (GUID, MaterialGUID, DefUnit, Barcode, Price) values ('" + ArbDBGlobal.newGuid() + "', '" + mat + "', 0, 'TBA-1', 5)");
            using (var form = CardsDb.Show(new frmBarcodeAlternatives { IsConnection = false, con = con, materialGUID = mat }))
            {
                form.gridItems.Rows.Insert(0, "TBA-0", "NaN");
                ProgramSession.Invoke(form, "buttonOK_Click", null, EventArgs.Empty);
            }
            Assert.Equal(1, con.getCount("BarcodeMat", "MaterialGUID = '" + mat + "' and Barcode = 'TBA-1' and Price = 5"));
            con.execute("delete from BarcodeMat where MaterialGUID = '" + mat + "'");

            // The branch prices are written back the same way: a stored row whose edited price
            // fails to insert keeps its stored prices.
            con.execute("insert into PriceBranch (GUID, MaterialGUID, BranchGUID, PriceID, PriceUnit1) values ('" + ArbDBGlobal.newGuid() + "', '" + mat + "', '8A17E273-2DB1-44A6-BEB7-66318D4F9A39', 1, 7)");
            using (var form = CardsDb.Show(new frmPriceBranch { IsConnection = false, con = con, materialGUID = mat, priceID = 1 }))
            {
                form.gridItems[form.ColUnit2, 0].Value = "NaN";
                ProgramSession.Invoke(form, "buttonOK_Click", null, EventArgs.Empty);
            }
            Assert.Equal(1, con.getCount("PriceBranch", "MaterialGUID = '" + mat + "' and PriceUnit1 = 7"));
            con.execute("delete from PriceBranch where MaterialGUID = '" + mat + "'");
        }

        // An option list opened as its box's "new" button opens it (notes of the card input,
        // default units) saves its grid rows under its type: "Save successfully".
        [Fact]
        public void OptionListsSaveTheirRows()
        {
            ProgramSession.Start();
            foreach (var list in new[] { Tuple.Create("notes_card_input_options", 12), Tuple.Create("default_units_options", 0) })
            {
                ProgramSession.Messages.Clear();
                ProgramSession.DialogName = "ArbPluginFormListOptions";
                Form dialog = null;
                ProgramSession.Dialog = f =>
                {
                    dialog = f;
                    DataGridView grid = (DataGridView)ProgramSession.Field(f, "gridItems");
                    grid.Rows.Add("TOpt one", "1");
                    grid.Rows.Add("TOpt two", "5");
                    ProgramSession.Click(f, "buttonSave");
                };
                ArbPluginGlobal.showDialogForm(list.Item1, ArbGlobal.nullGUID, ProgramSession.Main);
                dialog.Dispose();
                Assert.Contains("Save successfully", ProgramSession.Messages);
                Assert.Equal(2, ProgramSession.Count("ListOptions", "Type = " + list.Item2 + " and Name like N'TOpt %'"));
                Assert.Equal(1, ProgramSession.Count("ListOptions", "Type = " + list.Item2 + " and Name = N'TOpt two' and Value = 5"));
            }
            ProgramSession.Con.execute("delete from ListOptions where Name like N'TOpt %'");
        }
    }
}
