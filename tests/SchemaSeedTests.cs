using System;
using DorleVel;
using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tables, views and seeds of a new company database: made by the scripts in the new-database
    /// screen's order (ArbFormDatabaseNew) for each chart it offers, then used through the program's own posting code, the
    /// SQL its screens run and the report procedures through ArbConnection.
    /// </summary>
    public class SchemaSeedTests
    {
        const string Zero = "00000000-0000-0000-0000-000000000000";

        /// <summary>A new company database of one chart (and its extra script), as the new-database screen makes it.</summary>
        public static ArbConnection Company(string chart, string extra = "")
        {
            var con = ProgramSession.Database(chart, extra);
            ArbGlobal.lang = new ArbLang();
            ArbDBSetting.clearMemorySetting();
            ArbDBSetting.setStartDB(con);
            return con;
        }

        static string Dt() { return ArbDBConvert.quotedDate(DateTime.Now).Trim('\''); }

        // On every chart: the accounts, bill patterns and voucher patterns the code names by GUID or type.
        [Theory]
        [InlineData("account_def.sql", ""), InlineData("account_sa.sql", ""), InlineData("account_sy.sql", ""),
         InlineData("account_iq.sql", ""), InlineData("account_iq_simple.sql", ""), InlineData("account_lb.sql", ""),
         InlineData("account_lb_full.sql", ""), InlineData("account_tr.sql", ""),
         InlineData("account_perpetual_inventory.sql", "extra_perpetual_inventory.sql"),
         InlineData("account_perpetual_inventory_ye.sql", "extra_perpetual_inventory.sql"),
         InlineData("account_chart_job.sql", "extra_inventory_chartjob.sql")]
        public void EachChartHoldsTheAccountsAndPatternsTheCodeNames(string chart, string extra)
        {
            var con = Company(chart, extra);
            // Final accounts of frmFinalAccounts: budget at the top, profit and loss under it, trading under that.
            Assert.Equal(Zero, con.getValueGuid("select FinalGUID from Accounts where Type = 2 and GUID = '" + ArbPluginConst.accBudget + "'", "FinalGUID"), ignoreCase: true);
            Assert.Equal(ArbPluginConst.accBudget, con.getValueGuid("select FinalGUID from Accounts where Type = 2 and GUID = '" + ArbPluginConst.accProfit + "'", "FinalGUID"), ignoreCase: true);
            Assert.Equal(ArbPluginConst.accProfit, con.getValueGuid("select FinalGUID from Accounts where Type = 2 and GUID = '" + ArbPluginConst.accTrading + "'", "FinalGUID"), ignoreCase: true);
            // Trading holds sales, purchases, their returns and the cost of goods sold, and in the periodic charts the inventory
            // and the closing stock; perpetual ones carry stock in the books.
            bool perpetual = extra != "";
            Assert.Equal(perpetual ? 0 : 1, con.getCount("Accounts", "GUID = '" + ArbPluginSetting.accEndPeriodInventory + "' and FinalGUID = '" + ArbPluginConst.accTrading + "'"));
            Assert.Equal(perpetual ? 5 : 7, con.getCount("Accounts", "FinalGUID = '" + ArbPluginConst.accTrading + "'"));
            // The customers' parent holds the cash customer's account.
            Assert.Equal(ArbPluginSetting.parentCustomerDef, con.getValueGuid("select a.ParentGUID from Customers c inner join Accounts a on a.GUID = c.AccountGUID", "ParentGUID"), ignoreCase: true);
            // Every account a seeded pattern or the administrator names is in the chart.
            foreach (string f in new[] { "BillsPatterns.DefBillAccGUID", "BillsPatterns.DefCashAccGUID", "BillsPatterns.DefBankAccGUID", "BillsPatterns.DefDiscAccGUID",
                "BillsPatterns.DefExtraAccGUID", "BillsPatterns.DefVatAccGUID", "BillsPatterns.DefStoreAccGUID", "BillsPatterns.DefCostAccGUID", "BondsPatterns.DefAccGUID",
                "Users.CashAccGUID", "Users.BankAccGUID", "Users.CustAccGUID", "Users.SupplierAccGUID", "Users.StoreAccGUID" })
                Assert.True(0 == con.getCountE(f.Split('.')[0], f + " <> '" + Zero + "' and " + f + " not in (select GUID from Accounts)"), f);
            // Stock count (surplus in, deficit out) and manufacturing (products in, raw materials out) patterns.
            var count = typeof(RalvoRix.PluginManager).Assembly.GetType("RalvoRix.Setting");
            foreach (var p in new[] { Tuple.Create((string)count.GetField("patternsStoreIn").GetValue(null), true), Tuple.Create((string)count.GetField("patternsStoreOut").GetValue(null), false),
                                      Tuple.Create(SolbeNor.Setting.patternsReadyProductIn, true), Tuple.Create(SolbeNor.Setting.patternsRawProductsOut, false) })
                Assert.Equal(1, con.getCount("BillsPatterns", "GUID = '" + p.Item1 + "' and IsInput = " + (p.Item2 ? 1 : 0)));
            // A pattern for each voucher screen of the Bonds menu (0 smart, 1 vouchers, 2 fund movement) and the HR menu
            // (3 employee vouchers, 5 employee fund movement); salary posting takes the Type 3, BondType 1 one.
            foreach (int type in new[] { 0, 1, 2, 3, 5 })
                Assert.True(con.getCount("BondsPatterns", "IsView = 1 and Type = " + type) > 0, "Type " + type);
            Assert.Equal(1, con.getCount("BondsPatterns", "Type = 3 and BondType = 1"));
        }

        // Final accounts: purchases 110, sales 62, stock left worth 75 at the last purchase price: profit 27.
        static ArbConnection ClosingStockCompany()
        {
            var con = Company("account_def.sql");
            string m1 = ArbDBGlobal.newGuid(), m2 = ArbDBGlobal.newGuid(), store = "D0000000-0000-0000-0000-000000000001";
            con.execute("insert into Materials (GUID, Number, Code, Name, GroupGUID) values ('" + m1 + "', 1, '101', N'Mat One', 'D1000000-0000-0000-0000-000000000001')");
            con.execute("insert into Materials (GUID, Number, Code, Name, GroupGUID) values ('" + m2 + "', 2, '102', N'Mat Two', 'D1000000-0000-0000-0000-000000000001')");
            Func<string, double, double, ArbPluginClass.BillItems> it = (m, q, p) =>
                new ArbPluginClass.BillItems { matGUID = m, qty = q, price = p, fact = 1, storeGUID = store };
            string cust = "CC000000-0000-0000-0000-000000000001", custAcc = "CA000000-0000-0000-0000-000000000001", user = "E0000000-0000-0000-0000-000000000001";
            new ArbPluginBills().createBill(null, con, ArbDBGlobal.newGuid(), "F1000000-0000-0000-0000-000000000001", Dt(), Dt(), "purchase",
                1, cust, custAcc, store, 0, 0, 0, 0, 0, 0, user, user, "", new[] { it(m1, 10, 5), it(m2, 20, 3) });
            new ArbPluginBills().createBill(null, con, ArbDBGlobal.newGuid(), "F1000000-0000-0000-0000-000000000002", Dt(), Dt(), "sale",
                1, cust, custAcc, store, 0, 0, 0, 0, 0, 0, user, user, "", new[] { it(m1, 4, 8), it(m2, 5, 6) });
            return con;
        }

        /// <summary>The statement of a final account as frmFinalAccounts of a type (2 profit and loss, 3 trading) sends it (price
        /// field 0 with the last purchase price, level 1, the accounts' details when asked): "debit name|amount" and "credit
        /// name|amount" of each row.</summary>
        static string[] FinalAccount(ArbConnection con, string final, int type = 2, int details = 0)
        {
            var cur = con.rawQuery("EXECUTE proFinalAccounts '2000-01-01', '2100-01-01', '" + final + "', '"
                + ArbPluginSetting.accEndPeriodInventory + "', '" + ArbPluginSetting.accLastTimeGoods + "', '" + Zero + "', 0, 2, '" + Zero + "', '"
                + ArbGlobal.infoDB.CurrencyDefGUID + "', " + details + ", 0, 0, " + type + ", 0, 0, 1, 1, 'Total', 'Net loss', 'Net profit', 'Gross loss', 'Gross profit', 'Grand Total'");
            var rows = new System.Collections.Generic.List<string>();
            for (cur.moveToFirst(); !cur.isAfterLast(); cur.moveToNext())
                rows.Add("D " + cur.getStr("AccountName2") + "|" + cur.getDouble("TotalDebit") + " C " + cur.getStr("AccountName1") + "|" + cur.getDouble("TotalCredit"));
            return rows.ToArray();
        }

        // Profit and loss takes the gross profit of Trading once, though Sales and Purchases sit under Revenues
        // and Expenses, which stay under profit and loss, and details none of Trading's accounts.
        [Fact]
        public void ProfitAndLossCreditsTheClosingStock()
        {
            Assert.Equal(new[] { "D Net profit|27 C Trading|27", "D Total|27 C Total|27" },
                FinalAccount(ClosingStockCompany(), ArbPluginConst.accProfit, 2, 1));
        }

        // On a new database Trading holds the purchases, the sales and the closing stock: gross profit 27.
        [Fact]
        public void TradingShowsTheGrossProfit()
        {
            Assert.Equal(new[] { "D Purchases|110 C Sales|62", "D Gross profit|27 C End-period Inventory|75", "D Total|137 C Total|137" },
                FinalAccount(ClosingStockCompany(), ArbPluginConst.accTrading, 3));
        }

        // Budget: the closing stock is an asset of 75 and profit and loss shows the profit of 27
        // against the assets of -48 (owed to the customer), so the balance sheet balances.
        [Fact]
        public void BudgetShowsTheClosingStockAndTheProfit()
        {
            Assert.Equal(new[] { "D End-period Inventory|75 C Assets|48", "D |0 C Profit and Loss|27", "D Total|75 C Total|75" },
                FinalAccount(ClosingStockCompany(), ArbPluginConst.accBudget));
        }

        // A customer made with its own account (ArbPluginCustomers, as POS registration and sync do) gets an account
        // under the customers' parent, with the parent's code and final account.
        [Fact]
        public void NewCustomerGetsItsAccountUnderTheCustomersParent()
        {
            var con = Company("account_def.sql");
            string guid = ArbDBGlobal.newGuid();
            Assert.True(new ArbPluginCustomers().createCustomer(con, guid, new ArbPluginClass.CustomerField { Name = "Cust Two", Phone = "0551" }));
            var acc = con.rawQuery("select a.Code, a.ParentGUID, a.FinalGUID from Customers c inner join Accounts a on a.GUID = c.AccountGUID where c.GUID = '" + guid + "'");
            Assert.Equal(1, acc.getCountRow());
            Assert.Equal(ArbPluginSetting.parentCustomerDef, acc.getGuid("ParentGUID"), ignoreCase: true);
            Assert.Equal("123002", acc.getStr("Code"));
            Assert.Equal(ArbPluginConst.accBudget, acc.getGuid("FinalGUID"), ignoreCase: true);
        }

        // The columns the screens write and read, in the SQL those screens run (parts card, bond patterns,
        // transfer, check-in, role press, material search list).
        [Fact]
        public void ScreensFindTheirColumns()
        {
            var con = Company("account_def.sql");
            Assert.True(con.execute("insert into Parts (GUID, Code, Name, Type, ClientIP, BranchGUID, IsOrderScreen, IsMaster, IsWithoutPrint)"
                + " values (newid(), '1', N'Kitchen', 1, '127.0.0.1', '8A17E273-2DB1-44A6-BEB7-66318D4F9A39', 1, 1, 0)"));
            Assert.True(con.execute("insert into BondsPatterns (GUID, Code, Name, Type, IsFieldAccount, PrintInfo) values (newid(), '20', N'Salaries', 3, 1, N'line')"));
            Assert.True(con.execute("insert into TransferOperation (GUID, BillOutGUID, BillInGUID, DateTime, TransferPatternsGUID)"
                + " values (newid(), newid(), newid(), getdate(), 'F2000000-0000-0000-0000-000000000001')"));
            Assert.True(con.execute("insert into SubscriptionSystem (Number, GUID, Date, DateTime, CustomerGUID) values (1, newid(), getdate(), getdate(), 'CC000000-0000-0000-0000-000000000001')"));
            Assert.True(con.execute("insert into RoleSystem (GUID, DateTime, State) values (newid(), getdate(), 0)"));
            Assert.Equal(1, con.rawQuery(" select Top 100 SubscriptionSystem.Number, SubscriptionSystem.GUID, SubscriptionSystem.Date, SubscriptionSystem.IsView, SubscriptionSystem.DateTime, Customers.Name as Name from SubscriptionSystem "
                + " inner join Customers on Customers.GUID = CustomerGUID order by SubscriptionSystem.DateTime DESC, SubscriptionSystem.Number DESC ").getCountRow());
            con.execute("insert into Materials (GUID, Number, Code, Name, Ord) values (newid(), 1, '101', N'Mat One', 1)");
            var mat = con.rawQuery("select Top 100 Materials.GUID , Code, Number, Ord, PriceNull as Price from Materials");
            Assert.Equal(1, mat.getCountRow());
            Assert.Equal(0, mat.getDouble("Price"));
        }

        // Tables map, role board, call centre: the views give what the buttons and the address boxes read.
        [Fact]
        public void PosViewsGiveTheBusyTableTheDaysBillsAndTheAddresses()
        {
            var con = Company("account_def.sql");
            string t1 = ArbDBGlobal.newGuid(), t2 = ArbDBGlobal.newGuid(), pos = ArbDBGlobal.newGuid();
            con.execute("insert into Tables (GUID, Number, Code, Name) values ('" + t1 + "', 1, 'T1', N'Table One')");
            con.execute("insert into Tables (GUID, Number, Code, Name) values ('" + t2 + "', 2, 'T2', N'Table Two')");
            con.execute("insert into Pos (GUID, Number, TableGUID, PosPatternsGUID, CustomerGUID, StateBill, TotalNet, Date, DateTime)"
                + " values ('" + pos + "', 1, '" + t1 + "', '8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2', 'CC000000-0000-0000-0000-000000000001', 0, 24, getdate(), getdate())");
            var map = con.rawQuery(" select * from viewTableMap  where  IsView = 1  order by Ord, Name");
            Assert.Equal(2, map.getCountRow());
            Assert.Equal(pos, map.getGuid("PosGUID"), ignoreCase: true);
            Assert.Equal("8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2", map.getGuid("PosPatternsGUID"), ignoreCase: true);
            Assert.Equal(24, map.getDouble("Price"));
            Assert.NotEqual("", map.getStr("Color"));
            map.moveToNext();
            Assert.Equal(Zero, map.getGuid("PosGUID"), ignoreCase: true);
            Assert.Equal("", map.getStr("Color"));

            // The role board lists the day's bill; pressing it (formRoleSystem's insert) colours it.
            var role = con.rawQuery(" select * from viewRoleSystem order by Number ");
            Assert.Equal(1, role.getCountRow());
            Assert.Equal("Cash Customer", role.getStr("Name"));
            Assert.Equal("", role.getStr("Color"));
            var st = con.compileStatement("insert into RoleSystem (GUID, DateTime, State) values (@GUID, @DateTime, @State)");
            st.bindGuid("@GUID", pos); st.bindDateTime("@DateTime", DateTime.Now); st.bindInt("@State", 0);
            st.executeInsert();
            Assert.NotEqual("", con.rawQuery(" select * from viewRoleSystem order by Number ").getStr("Color"));

            string addy = ArbDBGlobal.newGuid();
            con.execute("insert into Addy (GUID, Number, Code, Name, BranchGUID) values ('" + addy + "', 1, '1', N'North', '8A17E273-2DB1-44A6-BEB7-66318D4F9A39')");
            con.execute("update Customers set AddyGUID = '" + addy + "', Address = N'Street 5', City = N'Riyadh'");
            var cc = con.rawQuery("select * from viewCallCentre where GUID = 'CC000000-0000-0000-0000-000000000001'");
            Assert.Equal("North", cc.getStr("Region"));
            Assert.Equal("", cc.getStr("Region2"));
            Assert.Equal("8A17E273-2DB1-44A6-BEB7-66318D4F9A39", cc.getStr("BranchGUID"));
            Assert.Equal(Zero, cc.getGuid("Addy2GUID"), ignoreCase: true);
            Assert.Equal("Street 5", cc.getStr("Address"));
        }

        // Offers: the bill source list of frmOffersMaterials (SourcePatternsList with "IsSales = 1") lists the sales
        // bill pattern and the point-of-sale pattern only.
        [Fact]
        public void OffersSourceListHoldsTheSalesPatterns()
        {
            var con = Company("account_def.sql");
            var cur = con.rawQuery("select Number, GUID, Code , Name, LatinName, IsDrawLine from dbo.funSourceReport (0, 1, 0, 0, 1, 0, N'Entry Bonds', N'Entry Bonds') where IsSales = 1");
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal(0, con.getCountE("BillsPatterns", "BillType = 1 and GUID not in (select GUID from dbo.funSourceReport (0, 1, 0, 0, 1, 0, N'E', N'E') where IsSales = 1)"));
        }

        // Printing stickers (008 FormBarcodePrinter, Print stickers): the sheet reads the material from viewMaterials under
        // its own names, and the unit prices of the "none" and "last sale to customer" choices (P, P2..P5) from Materials.
        [Fact]
        public void StickerSheetFindsTheMaterialAndItsPrices()
        {
            var con = Company("account_def.sql");
            string mat = ArbDBGlobal.newGuid();
            con.execute("insert into Parts (GUID, Code, Name) values ('B1000000-0000-0000-0000-000000000001', '1', N'Kitchen')");
            con.execute("insert into Materials (GUID, Number, Code, Name, GroupGUID, PartGUID, Barcode2) values ('" + mat + "', 1, '101', N'Mat One',"
                + " 'D1000000-0000-0000-0000-000000000001', 'B1000000-0000-0000-0000-000000000001', '6290001')");
            var tmp = con.rawQuery(" select * from viewMaterials\r\n where MaterialGUID = " + ArbDBConvert.quotedGuid(mat) + " order by MaterialCode ");
            Assert.Equal("101|Mat One|Kitchen|6290001|0", tmp.getStr("MaterialCode") + "|" + tmp.getStr("MaterialName") + "|" + tmp.getStr("PartName")
                + "|" + tmp.getStr("Barcode2") + "|" + tmp.getDouble(ArbPluginGlobal.getPriceField(0)));
            Assert.NotEqual("", tmp.getStr("GroupName"));
            foreach (string f in new[] { ArbPluginGlobal.getPriceField(0), ArbPluginGlobal.getPriceField(9) })
                Assert.Equal(1, con.rawQuery(" select " + f + " as Price, " + f + "2 as Price2, " + f + "3 as Price3, " + f + "4 as Price4, " + f + "5 as Price5 "
                    + " from Materials where GUID = " + ArbDBConvert.quotedGuid(mat) + " ").getCountRow());
        }

        // The Receipt Voucher of a new database's menu, saved, gives a posted entry (the ledger's
        // default filter shows it).
        [Fact]
        public void SeededVoucherGivesAPostedEntry()
        {
            ArbConnection con = ProgramDb.Open();
            try
            {
                var voucher = ProgramDb.Show(new GalleVik.frmSmartBonds { patternsGUID = "F4000000-0000-0000-0000-000000000001" });
                voucher.editAmount.Text = "40";
                ProgramDb.Get<AccountsEdit>(voucher, "editAccFace").GuidValue = "A0000000-0000-0000-0000-000000000108";
                ProgramDb.Click(voucher, "butSave");
                voucher.Close();
                Assert.Equal(1, con.getCount("EntryBonds", "IsPosted = 1 and GUID in (select EntryGUID from Bonds where Total = 40)"));
            }
            finally { ProgramDb.Close(); }
        }

        // Update of an older database: update_mssql.sql adds the columns and views to a database made without them.
        [Fact]
        public void UpdateScriptBringsAnOlderDatabaseUpToDate()
        {
            var con = SqlServerStandInTests.NewDatabase();
            foreach (string t in new[] { "TransferOperation", "Parts", "BondsPatterns", "SubscriptionSystem" })
                con.execute("create table " + t + " (GUID uniqueidentifier primary key, Number int)");
            con.execute("create table Materials (GUID uniqueidentifier primary key, Number int, Code nvarchar(250), Name nvarchar(250), GroupGUID uniqueidentifier, PartGUID uniqueidentifier)");
            con.execute("create table Groups (GUID uniqueidentifier primary key, Code nvarchar(250), Name nvarchar(250), LatinName nvarchar(250))");
            con.execute("alter table Parts add Name nvarchar(250)");
            con.execute("create view viewMaterials as select * from Materials");
            con.execute("create table RoleSystem (GUID uniqueidentifier primary key, Number int, State int)");
            foreach (string t in new[] { "Tables", "Showrooms", "Hosts", "Pos", "Customers", "Addy" })
                con.execute("create table " + t + " (GUID uniqueidentifier primary key, Number int, Name nvarchar(250), LatinName nvarchar(250), ShowroomGUID uniqueidentifier,"
                    + " HostGUID uniqueidentifier, TableGUID uniqueidentifier, StateBill int, IsRecycleBin bit, PosPatternsGUID uniqueidentifier, TotalNet float, Date datetime,"
                    + " DateTime datetime, CustName nvarchar(250), CustomerGUID uniqueidentifier, AddyGUID uniqueidentifier, Addy2GUID uniqueidentifier, BranchGUID uniqueidentifier)");
            con.execute("create view viewTableMap as select * from Tables");
            con.execute("create view viewCallCentre as select * from Customers");
            con.execute("create view viewRoleSystem as select * from RoleSystem");
            Assert.True(con.updateVersion(ArbFiles.PathScripts + "update_mssql.sql", 2300000, true));
            Assert.True(con.execute("select DateTime from TransferOperation"));
            Assert.True(con.execute("select Type, ClientIP, BranchGUID, IsOrderScreen, IsMaster, IsWithoutPrint from Parts"));
            Assert.True(con.execute("select IsFieldAccount, PrintInfo from BondsPatterns"));
            Assert.True(con.execute("select PriceNull, PriceNull5, LastCustom, LastCustom5 from Materials"));
            Assert.True(con.execute("select MaterialGUID, MaterialCode, MaterialName, GroupName, PartName from viewMaterials"));
            Assert.True(con.execute("select PosGUID, Color, Price, Time from viewTableMap"));
            Assert.True(con.execute("select Region, Region2, Branch2GUID from viewCallCentre"));
            Assert.True(con.execute("select Number, GUID, Code, Name, Time, Color from viewRoleSystem"));
            Assert.True(con.execute("select DateTime from SubscriptionSystem"));
        }
    }
}
