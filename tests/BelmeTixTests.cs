using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeTix;
using DorleVel;
using QuasaLin;
using SolveRix;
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

    /// <summary>
    /// A new database made from the shipped scripts, holding what the point of sale writes: two
    /// materials, a table and a waiter, bill 1 (2 x One at 10 + 1 x Two at 4 = 24, table T1,
    /// closed, cash) with a cancelled line, bill 2 (1 x Two = 4, delivery, open), the Cash Payment
    /// voucher of 15 (Cash on Hand against Rent), a deleted Cash Receipt voucher of 7, bill 3 of the day
    /// before (1 x Two = 4), merged, and bill 4 (1 x One = 10), deleted.
    /// </summary>
    public class PosDatabase
    {
        public const string Zero = "'00000000-0000-0000-0000-000000000000'";
        public const string PosSources = "N'00000000-0000-0000-0000-000000000000,8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2'";
        public const string VoucherSources = "N'F6000000-0000-0000-0000-000000000001,F6000000-0000-0000-0000-000000000002'";
        public const string Bill1 = "b1000000-0000-0000-0000-000000000001";
        public const string Voucher = "b3000000-0000-0000-0000-000000000001";
        public const string Cash = "e6a29055-00c0-4095-bb6e-f2ead2da1c6c";
        public const string Merge = "c1000000-0000-0000-0000-000000000001";
        public readonly ArbConnection con;

        public PosDatabase()
        {
            con = ProgramSession.Database("account_sa.sql");

            string user = "'e0000000-0000-0000-0000-000000000001'", group = "'d1000000-0000-0000-0000-000000000001'";
            exec("insert into Materials (GUID, Number, Code, Name, LatinName, Notes, GroupGUID, Consumer, Barcode, Unity, IsView, IsViewPos, IsWeb) values "
                + "('a1000000-0000-0000-0000-000000000001', 1, '101', N'Pos Mat One', N'Pos Mat One', N'Fresh', " + group + ", 10, '1001', N'Piece', 1, 1, 1)");
            exec("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, Consumer, Barcode, Unity, IsView, IsViewPos) values "
                + "('a1000000-0000-0000-0000-000000000002', 2, '102', N'Pos Mat Two', N'Pos Mat Two', " + group + ", 4, '1002', N'Piece', 1, 1)");
            exec("insert into Showrooms (GUID, Number, Code, Name) values ('a3000000-0000-0000-0000-000000000001', 1, 'S1', N'Hall One')");
            exec("insert into Hosts (GUID, Number, Code, Name, CommissionRate) values ('a4000000-0000-0000-0000-000000000001', 1, 'H1', N'Waiter One', 10)");
            exec("insert into Tables (GUID, Number, Code, Name, ShowroomGUID) values ('a2000000-0000-0000-0000-000000000001', 1, 'T1', N'Table One', 'a3000000-0000-0000-0000-000000000001')");
            exec("insert into Tables (GUID, Number, Code, Name, ShowroomGUID) values ('a2000000-0000-0000-0000-000000000002', 2, 'T2', N'Table Two', 'a3000000-0000-0000-0000-000000000001')");
            string bill = "insert into Pos (GUID, Number, NumberDay, Date, DateTime, CustomerGUID, PosPatternsGUID, StateBill, PayType, TypeBill, TableGUID, HostGUID, "
                + "Total, TotalMats, TotalFinal, TotalNet, QtyItems, UserGUID, UserCreateGUID) values ";
            exec(bill + "('" + Bill1 + "', 1, '1', '2026-12-13 10:00:00', '2026-12-13 10:00:00', 'cc000000-0000-0000-0000-000000000001', "
                + "'8dc9ce8c-1236-5cd9-b2dd-89fd4d713cf2', 2, 0, 0, 'a2000000-0000-0000-0000-000000000001', 'a4000000-0000-0000-0000-000000000001', 24, 24, 24, 24, 3, " + user + ", " + user + ")");
            exec(bill + "('b1000000-0000-0000-0000-000000000002', 2, '2', '2026-12-13 11:00:00', '2026-12-13 11:00:00', 'cc000000-0000-0000-0000-000000000001', "
                + "'8dc9ce8c-1236-5cd9-b2dd-89fd4d713cf2', 0, 0, 3, " + Zero + ", 'a4000000-0000-0000-0000-000000000001', 4, 4, 4, 4, 1, " + user + ", " + user + ")");
            string item = "insert into PosItems (GUID, Number, ParentGUID, MaterialGUID, Qty, Price, TotalFinal, IsRecycleBin) values ";
            exec(item + "(newid(), 1, '" + Bill1 + "', 'a1000000-0000-0000-0000-000000000001', 2, 10, 20, 0)");
            exec(item + "(newid(), 2, '" + Bill1 + "', 'a1000000-0000-0000-0000-000000000002', 1, 4, 4, 0)");
            exec(item + "(newid(), 3, '" + Bill1 + "', 'a1000000-0000-0000-0000-000000000001', 1, 10, 10, 1)");
            exec(item + "(newid(), 1, 'b1000000-0000-0000-0000-000000000002', 'a1000000-0000-0000-0000-000000000002', 1, 4, 4, 0)");
            // Bill 3, of the day before, merged and closed under Merge.
            exec(bill + "('b1000000-0000-0000-0000-000000000003', 3, '3', '2026-12-12 10:00:00', '2026-12-12 10:00:00', 'cc000000-0000-0000-0000-000000000001', "
                + "'8dc9ce8c-1236-5cd9-b2dd-89fd4d713cf2', 2, 0, 0, " + Zero + ", " + Zero + ", 4, 4, 4, 4, 1, " + user + ", " + user + ")");
            exec("update Pos set IsExport = 1, ExportGUID = '" + Merge + "' where Number = 3");
            exec(item + "(newid(), 1, 'b1000000-0000-0000-0000-000000000003', 'a1000000-0000-0000-0000-000000000002', 1, 4, 4, 0)");
            // Bill 4 (1 x One = 10), deleted.
            exec(bill + "('b1000000-0000-0000-0000-000000000004', 4, '4', '2026-12-13 12:00:00', '2026-12-13 12:00:00', 'cc000000-0000-0000-0000-000000000001', "
                + "'8dc9ce8c-1236-5cd9-b2dd-89fd4d713cf2', 0, 0, 0, " + Zero + ", " + Zero + ", 10, 10, 10, 10, 1, " + user + ", " + user + ")");
            exec("update Pos set IsRecycleBin = 1 where Number = 4");
            exec(item + "(newid(), 1, 'b1000000-0000-0000-0000-000000000004', 'a1000000-0000-0000-0000-000000000001', 1, 10, 10, 0)");
            string bond = "insert into PosBonds (GUID, Number, Date, DateTime, AccountGUID, ContraAccGUID, BondsPatternsGUID, Credit, Debit, Notes, UserGUID, IsRecycleBin) values ";
            exec(bond + "('" + Voucher + "', 1, '2026-12-13 12:00:00', '2026-12-13 12:00:00', '" + Cash + "', 'eb52b7eb-0428-551b-9322-08e42ae45d82', "
                + "'f6000000-0000-0000-0000-000000000002', 15, 0, N'petty cash', " + user + ", 0)");
            exec(bond + "(newid(), 2, '2026-12-13 12:30:00', '2026-12-13 12:30:00', '" + Cash + "', 'eb52b7eb-0428-551b-9322-08e42ae45d82', "
                + "'f6000000-0000-0000-0000-000000000001', 0, 7, N'deleted one', " + user + ", 1)");
        }

        private void exec(string sql)
        {
            Assert.True(con.execute(sql), sql);
        }

        /// <summary>The first result of a report procedure, its totals row moved to with setTableIndex(1).</summary>
        public ArbDbCursor report(string sql)
        {
            ArbDbCursor cur = con.rawQuery(sql);
            cur.moveToFirst();
            return cur;
        }

        public static double total(ArbDbCursor cur, string field)
        {
            cur.setTableIndex(1);
            cur.moveToFirst();
            double d = cur.getDouble(field);
            cur.setTableIndex(0);
            cur.moveToFirst();
            return d;
        }
    }

    /// <summary>
    /// The point of sale's prints and reports run their procedures through ArbConnection with the
    /// arguments their screens build, on the rows the till and the voucher screen write.
    /// </summary>
    public class PosJobsTests : IClassFixture<PosDatabase>
    {
        private readonly PosDatabase db;
        private const string Day = "'2026-12-13 00:00:00', '2026-12-13 23:59:59'";

        public PosJobsTests(PosDatabase db)
        {
            this.db = db;
        }

        // Materials report, canceled, gift, returned (same call, return patterns) and without tax.
        [Fact]
        public void MaterialsReportsSumLinesPerMaterialAndPickCanceledOrGiftLines()
        {
            string head = "EXECUTE proMaterialsPosReport " + Day + ", 1, 0, ";
            string tail = ", 1, 0, 0, " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", -1, 0, 0, 0, 0, " + PosDatabase.PosSources;
            ArbDbCursor cur = db.report(head + "0, 0, 0" + tail);
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Pos Mat One", cur.getStr("MaterialName"));
            Assert.Equal(2, cur.getDouble("Qty"));
            Assert.Equal(20, cur.getDouble("Total"));
            Assert.Equal(28, PosDatabase.total(cur, "TotalAll"));

            // With bill details each bill's lines stand apart.
            Assert.Equal(3, db.report(head + "1, 0, 0" + tail).getCountRow());
            // The canceled materials report lists only the cancelled line.
            cur = db.report(head + "0, 1, 0" + tail);
            Assert.Equal(1, cur.getCountRow());
            Assert.Equal(10, cur.getDouble("Total"));
            // No line carries a gift.
            Assert.Equal(0, db.report(head + "0, 0, 1" + tail).getCountRow());
        }

        // Shifts report.
        [Fact]
        public void ShiftsReportPutsEachBillInTheShiftOfItsTime()
        {
            string shifts = "EXECUTE proShiftPosReport " + Day + ", 0, 0, 0, " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", "
                + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", -1, 0, 0, 0, " + PosDatabase.PosSources
                + ", '2026-12-13 08:00:00', '2026-12-13 10:30:59', '2026-12-13 10:31:00', '2026-12-13 16:00:59', '2026-12-13 16:01:00', '2026-12-13 23:59:59', "
                + "'2026-12-13 00:00:00', '2026-12-13 07:59:59', N'Shift 1', N'Shift 2', N'Shift 3', N'Shift 4'";
            ArbDbCursor cur = db.report(shifts);
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Shift 1", cur.getStr("Name"));
            Assert.Equal(24, cur.getDouble("Box"));
            Assert.Equal(3, cur.getDouble("Qty"));
            cur.moveToNext();
            Assert.Equal("Shift 2", cur.getStr("Name"));
            Assert.Equal(4, cur.getDouble("TotalAmounts"));
            Assert.Equal(28, PosDatabase.total(cur, "BoxAll"));

            // A shift that starts after it ends runs over midnight: 16:00 to 10:30 holds bill 1 (10:00).
            cur = db.report(shifts.Replace("'2026-12-13 08:00:00'", "'2026-12-13 16:00:00'"));
            Assert.Equal("Shift 1", cur.getStr("Name"));
            Assert.Equal(24, cur.getDouble("Box"));
        }

        // Waiters report, delivery report (the same call under another title).
        [Fact]
        public void WaitersReportGivesTheWaitersAmountAndCommission()
        {
            string sql = "EXECUTE proWaiterReport " + Day + ", 0, 0, 0, " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", "
                + PosDatabase.Zero + ", " + PosDatabase.Zero + ", -1, N'General', 0, ";
            ArbDbCursor cur = db.report(sql + "0");
            Assert.Equal(1, cur.getCountRow());
            Assert.Equal("Waiter One", cur.getStr("Name"));
            Assert.Equal(28, cur.getDouble("Amount"));
            Assert.Equal(2.8, cur.getDouble("Commission"), 6);

            cur = db.report(sql + "1");
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Table One", cur.getStr("TableName"));
            Assert.Equal(28, PosDatabase.total(cur, "AmountAll"));
        }

        // Tables report.
        [Fact]
        public void TablesReportSumsBillsPerTableAndListsIdleTables()
        {
            ArbDbCursor cur = db.report("EXECUTE proTablesReport " + Day + ", 0, 1, 0, " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", "
                + PosDatabase.Zero + ", " + PosDatabase.Zero + ", -1, N'General', 0");
            Assert.Equal(3, cur.getCountRow());
            Assert.Equal("General", cur.getStr("TableName"));
            Assert.Equal(4, cur.getDouble("Box"));
            cur.moveToNext();
            Assert.Equal("Table One", cur.getStr("TableName"));
            Assert.Equal(24, cur.getDouble("TotalAmounts"));
            cur.moveToNext();
            Assert.Equal(0, cur.getDouble("TotalAmounts"));
        }

        // POS vouchers report: FormBondReport's call with @IsPos 0 and the voucher patterns.
        [Fact]
        public void VouchersReportListsThePosVoucherOnItsAccount()
        {
            ArbDbCursor cur = db.report("EXECUTE proBondReport " + Day + ", '" + PosDatabase.Cash + "', " + PosDatabase.Zero + ", " + PosDatabase.Zero
                + ", 1, 0, N'Previous balance', N'Open', N'Close', 0, " + PosDatabase.VoucherSources + ", 0");
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Previous balance", cur.getStr("Notes"));
            cur.moveToNext();
            Assert.Equal("petty cash", cur.getStr("Notes"));
            Assert.Equal(15, cur.getDouble("Credit"));
            Assert.Equal("Rent", cur.getStr("AccName"));
            Assert.Equal(-15, cur.getDouble("Balance"));
        }

        // Voucher movement, deleted POS vouchers.
        [Fact]
        public void VoucherMovementShowsBothSidesAndDeletedVouchersApart()
        {
            string sql = "EXECUTE proPosBondMovementReport " + Day + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero
                + ", 0, 0, " + PosDatabase.VoucherSources + ", 0, -1, ";
            string tail = ", N'Medium', N'High', N'Low', 0, " + PosDatabase.Zero;
            ArbDbCursor cur = db.report(sql + "0" + tail);
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Cash on Hand", cur.getStr("AccName"));
            Assert.Equal(15, cur.getDouble("Credit"));
            cur.moveToNext();
            Assert.Equal("Rent", cur.getStr("AccName"));
            Assert.Equal(15, cur.getDouble("Debit"));

            cur = db.report(sql + "1" + tail);
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("deleted one", cur.getStr("NotesMain"));
            Assert.Equal(cur.getGuid("BondGUID"), cur.getGuid("RecycleBinGUID"));
        }

        // VAT report (POS).
        [Fact]
        public void VatReportGivesEachBillBeforeAndAfterTax()
        {
            string sql = "EXECUTE proTaxPosReport " + Day + ", 0, ";
            string tail = ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", 0, 0, 0, " + PosDatabase.Zero + ", 0, " + PosDatabase.Zero + ", "
                + PosDatabase.Zero + ", N'Cash', N'Futures', N'Bank', N'Internal', N'External', N'Hospitality', N'Delivery', N'Open', N'Hold', N'Close', N'Delete', 0, 1, 1, 0, 1, "
                + "N'Credit Card', " + PosDatabase.PosSources + ", 1, 0, 0, 0";
            ArbDbCursor cur = db.report(sql + "0" + tail);
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Close", cur.getStr("StateBill"));
            Assert.Equal(24, cur.getDouble("AfterVAT"));
            Assert.Equal(2, cur.getInt("ItemsCount"));
            Assert.Equal(28, PosDatabase.total(cur, "BeforeVATAll"));
            // One day: one row.
            Assert.Equal(1, db.report(sql + "1" + tail).getCountRow());
        }

        // Sales report, deleted POS bills (the same call for the recycled bills); bill 4, deleted as the till
        // deletes it (its line too), is recovered from the deleted bills report with the line the till loads.
        [Fact]
        public void SalesReportListsLiveBillsAndDeletedBillsApart()
        {
            string head = "EXECUTE proSalesPosReport " + Day + " ,1 ,0 ,";
            string tail = " ," + PosDatabase.Zero + " ," + PosDatabase.Zero + " ," + PosDatabase.Zero + ", 0, 0, 0, " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", 0, "
                + PosDatabase.Zero + ", " + PosDatabase.Zero + ", N'Cash', N'Futures', N'Bank', N'Internal', N'External', N'Hospitality', N'Delivery', N'Open', N'Hold', "
                + "N'Close', N'Delete', 0 ,0 ,0, " + PosDatabase.Zero + ", " + PosDatabase.PosSources + " ,0, N'Credit Card', 0 ,0, -1, 0, 0, N'Medium', N'High', N'Low', N'Gift Card', N'Paypal'";
            ArbDbCursor cur = db.report(head + "1" + tail);
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Cash Customer", cur.getStr("CustomerName"));
            Assert.Equal(24, cur.getDouble("Cash"));
            cur = db.report(head + "0" + tail);
            Assert.Equal(1, cur.getCountRow());
            Assert.Equal(4, cur.getInt("Number"));
            Assert.Equal("Delete", cur.getStr("StateBill"));

            string bill4 = "'b1000000-0000-0000-0000-000000000004'", delete = "execute proSendPosRecycleBin " + bill4 + ", 'e0000000-0000-0000-0000-000000000001', 1";
            Assert.True(db.con.execute(delete));
            Form report = ProgramSession.Open("menuDeletedSalesPosReport", "FormSalesReport");
            try
            {
                report.GetType().GetField("con").SetValue(report, db.con);
                ProgramSession.Answer = "Yes";
                ProgramSession.DialogName = "FormTouchBase";
                ProgramSession.Dialog = f => f.Close();
                ProgramSession.Invoke(report, "showFieldCustomize", "b1000000-0000-0000-0000-000000000004");
                Assert.Equal(1, db.report("exec proReloadDetailsPos " + bill4 + ", " + PosDatabase.Zero + ", 0, 0").getCountRow());
            }
            finally
            {
                ProgramSession.Stop();
                Assert.True(db.con.execute(delete));
            }
        }

        // Horizontal sales, parts report, users report: the day's 28 sold.
        [Fact]
        public void HorizontalPartsAndUsersReportsTotalTheDaysSales()
        {
            string zero6 = PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero;
            ArbDbCursor cur = db.report("EXECUTE proHorizontalSalesReport " + Day + ", 0 , 1, " + PosDatabase.Zero + ", 0, 0, " + PosDatabase.PosSources + ", 0, 0, 0, 0");
            Assert.Equal(28, PosDatabase.total(cur, "TotalNetAll"));

            cur = db.report("EXECUTE proPartsReport " + Day + ", 1, 0, 0, 0, " + zero6 + ", -1, 0, " + PosDatabase.Zero + ", 0, 0, 0, 0, " + PosDatabase.PosSources);
            Assert.Equal("Pos Mat One", cur.getStr("MaterialName"));
            Assert.Equal(20, cur.getDouble("Total"));
            Assert.Equal(28, PosDatabase.total(cur, "TotalAll"));

            cur = db.report("EXECUTE proUsersReport " + Day + ", 1, 0, 0, 0, " + zero6 + ", -1, 0, 0, 1, " + PosDatabase.PosSources);
            Assert.Equal("Admin", cur.getStr("Name"));
            Assert.Equal(28, cur.getDouble("Box"));
        }

        private static readonly string sources = "N'" + Const.posSalesDefGUID + "," + Const.posReturnDefGUID + "'";

        /// <summary>The POS database with a closed cash return at the till (bill 5, 1 x One = 10, "POS Return" pattern).</summary>
        private static PosDatabase WithTillReturn()
        {
            PosDatabase d = new PosDatabase();
            string z2 = PosDatabase.Zero + ", " + PosDatabase.Zero, back = "b1000000-0000-0000-0000-000000000005", user = "'e0000000-0000-0000-0000-000000000001'";
            Assert.True(d.con.execute("insert into Pos (GUID, Number, Date, DateTime, CustomerGUID, PosPatternsGUID, StateBill, PayType, TableGUID, HostGUID, Total, TotalMats, "
                + "TotalFinal, TotalNet, QtyItems, UserGUID, UserCreateGUID) values ('" + back + "', 5, '2026-12-13 12:30:00', '2026-12-13 12:30:00', "
                + "'cc000000-0000-0000-0000-000000000001', '" + Const.posReturnDefGUID + "', 2, 0, " + z2 + ", 10, 10, 10, 10, 1, " + user + ", " + user + ")"));
            Assert.True(d.con.execute("insert into PosItems (GUID, Number, ParentGUID, MaterialGUID, Qty, Price, TotalFinal) values (newid(), 1, '" + back
                + "', 'a1000000-0000-0000-0000-000000000001', 1, 10, 10)"));
            return d;
        }

        // A closed cash return at the till (1 x One = 10, "POS Return" pattern) counts against the day's 28 sold: 18.
        [Fact]
        public void SalesReportsCountATillReturnAgainstTheSales()
        {
            PosDatabase d = WithTillReturn();
            string z = PosDatabase.Zero, z2 = z + ", " + z;
            Assert.Equal(18, PosDatabase.total(d.report("EXECUTE proShiftPosReport " + Day + ", 0, 0, 0, " + z2 + ", " + z2 + ", " + z2 + ", -1, 0, 0, 0, " + sources
                + ", '2026-12-13 08:00:00', '2026-12-13 10:30:59', '2026-12-13 10:31:00', '2026-12-13 16:00:59', '2026-12-13 16:01:00', '2026-12-13 23:59:59', "
                + "'2026-12-13 00:00:00', '2026-12-13 07:59:59', N'Shift 1', N'Shift 2', N'Shift 3', N'Shift 4'"), "BoxAll"));
            Assert.Equal(18, d.report("EXECUTE proUsersReport " + Day + ", 1, 0, 0, 0, " + z2 + ", " + z2 + ", " + z2 + ", -1, 0, 0, 1, " + sources).getDouble("Box"));
            Assert.Equal(18, PosDatabase.total(d.report("EXECUTE proWaiterReport " + Day + ", 0, 0, 0, " + z2 + ", " + z + ", " + z2 + ", -1, N'General', 0, 0"), "AmountAll"));
            Assert.Equal(18, PosDatabase.total(d.report("EXECUTE proTablesReport " + Day + ", 0, 0, 0, " + z2 + ", " + z + ", " + z2 + ", -1, N'General', 0"), "BoxAll"));
            Assert.Equal(18, PosDatabase.total(d.report("EXECUTE proTaxPosReport " + Day + ", 0, 0, " + z + ", " + z2 + ", 0, 0, 0, " + z + ", 0, " + z2
                + ", N'Cash', N'Futures', N'Bank', N'Internal', N'External', N'Hospitality', N'Delivery', N'Open', N'Hold', N'Close', N'Delete', 0, 1, 1, 0, 1, "
                + "N'Credit Card', " + sources + ", 1, 0, 0, 0"), "TotalNetAll"));
            Assert.Equal(18, PosDatabase.total(d.report("EXECUTE proHorizontalSalesReport " + Day + ", 0 , 1, " + z + ", 0, 0, " + sources + ", 0, 0, 0, 0"), "TotalNetAll"));
            ArbDbCursor cur = d.report("EXECUTE proPartsReport " + Day + ", 1, 0, 0, 0, " + z2 + ", " + z2 + ", " + z2 + ", -1, 0, " + z + ", 0, 0, 0, 0, " + sources);
            Assert.Equal("Pos Mat One|1|10", cur.getStr("MaterialName") + "|" + cur.getDouble("Qty") + "|" + cur.getDouble("Total"));
            Assert.Equal(3, PosDatabase.total(cur, "QtyAll"));
        }

        // Merge report: the day's closed bill less the paid voucher; the open bill 2 is no cash.
        [Fact]
        public void MergeReportTakesThePaidVoucherFromTheCash()
        {
            ArbDbCursor cur = db.report("EXECUTE proMergeReport " + Day + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", 0, 0, 0, 0 ,0 ,0 ,0 ,0 ,1");
            Assert.Equal(1, cur.getCountRow());
            Assert.Equal(24, cur.getDouble("Cash"));
            Assert.Equal(-15, cur.getDouble("BondPOS"));
            Assert.Equal(9, cur.getDouble("TotalAmount"));
        }

        // The sales report (and the deleted bills one, the same call) counts the till return against the sales
        // (-10 under Cash), returns its totals (18) and, with Show daily, one row for the day.
        [Fact]
        public void SalesReportCountsTheTillReturnWithTotalsAndDays()
        {
            PosDatabase d = WithTillReturn();
            string z = PosDatabase.Zero;
            string sql = "EXECUTE proSalesPosReport " + Day + " ,1 ,{0} ,1 ," + z + " ," + z + " ," + z + ", 0, 0, 0, " + z + ", " + z + ", 0, " + z + ", " + z
                + ", N'Cash', N'Futures', N'Bank', N'Internal', N'External', N'Hospitality', N'Delivery', N'Open', N'Hold', N'Close', N'Delete', 0 ,0 ,0, " + z + ", "
                + sources + " ,0, N'Credit Card', 0 ,0, -1, 0, 0, N'Medium', N'High', N'Low', N'Gift Card', N'Paypal'";
            ArbDbCursor cur = d.report(string.Format(sql, 0));
            var cash = new List<double>();
            for (; !cur.isAfterLast(); cur.moveToNext())
                cash.Add(cur.getDouble("Cash"));
            Assert.Equal(new[] { 24.0, 4, -10 }, cash);
            Assert.Equal(18, PosDatabase.total(cur, "CashAll"));
            cur = d.report(string.Format(sql, 1));
            Assert.Equal("1|18", cur.getCountRow() + "|" + cur.getDouble("TotalNet"));
        }

        // Merge and close the fund: the expected cash is the closed bill 24 less the paid voucher 15, not the deleted receipt.
        [Fact]
        public void MergeExpectedCashLeavesTheDeletedVoucherOut()
        {
            Form merge = ProgramSession.Open("merger_and_send_billing", "FormMigrateBillingNew");
            double expected = double.NaN;
            try
            {
                merge.GetType().GetField("con").SetValue(merge, db.con);
                ProgramSession.DialogName = "FormDisabilitySurplus";
                ProgramSession.Dialog = f =>
                {
                    expected = (double)ProgramSession.Field(f, "posCash") + (double)ProgramSession.Field(f, "posBond");
                    ProgramSession.Click(f, "buttonClose");
                };
                ProgramSession.Invoke(merge, "checkBalance", "e0000000-0000-0000-0000-000000000001");
            }
            finally
            {
                ProgramSession.Stop();
            }
            Assert.Equal(9, expected);
        }

        // Merge and close the fund on a new database: a sale of 24 and a return of 10 at the till give an expected
        // cash of 14, a Sales bill of 24 and a Sales Returns bill of 10 with the returned line.
        [Fact]
        public void MergeCountsTheReturnAgainstTheCashAndMakesASalesReturnBill()
        {
            ArbConnection con = ProgramSession.Database("account_sa.sql");
            string bill = "insert into Pos (GUID, Number, Date, DateTime, CustomerGUID, PosPatternsGUID, StateBill, PayType, Total, TotalMats, TotalFinal, TotalNet, QtyItems, UserGUID) values ";
            string item = "insert into PosItems (GUID, Number, ParentGUID, MaterialGUID, Qty, Price, TotalFinal) values ";
            string user = "'e0000000-0000-0000-0000-000000000001'", sale = ArbDBGlobal.newGuid(), back = ArbDBGlobal.newGuid();
            Assert.True(con.execute(bill + "('" + sale + "', 1, getdate(), getdate(), 'cc000000-0000-0000-0000-000000000001', '" + Const.posSalesDefGUID + "', 2, 0, 24, 24, 24, 24, 3, " + user + ")"));
            Assert.True(con.execute(item + "(newid(), 1, '" + sale + "', 'a1000000-0000-0000-0000-000000000001', 2, 10, 20)"));
            Assert.True(con.execute(item + "(newid(), 2, '" + sale + "', 'a1000000-0000-0000-0000-000000000002', 1, 4, 4)"));
            Assert.True(con.execute(bill + "('" + back + "', 1, getdate(), getdate(), 'cc000000-0000-0000-0000-000000000001', '" + Const.posReturnDefGUID + "', 2, 0, 10, 10, 10, 10, 1, " + user + ")"));
            Assert.True(con.execute(item + "(newid(), 1, '" + back + "', 'a1000000-0000-0000-0000-000000000001', 1, 10, 10)"));
            Form merge = ProgramSession.Open("merger_and_send_billing", "FormMigrateBillingNew");
            double expected = double.NaN;
            try
            {
                merge.GetType().GetField("con").SetValue(merge, con);
                ((CheckBox)ProgramSession.Field(merge, "checkPrint")).Checked = false;
                ProgramSession.DialogName = "FormDisabilitySurplus";
                ProgramSession.Dialog = f =>
                {
                    expected = (double)ProgramSession.Field(f, "posCash") + (double)ProgramSession.Field(f, "posBond");
                    ProgramSession.Text(f, "editBalanceAll", "14");
                    ProgramSession.Invoke(f, "clickEnter");
                };
                ProgramSession.Invoke(merge, "migrate");
            }
            finally
            {
                ProgramSession.Stop();
            }
            Assert.Equal(14, expected);
            Func<string, double> net = pattern => con.getValueDouble("Bills", "TotalNet", "BillsPatternsGUID = '" + pattern + "'", -1);
            Assert.Equal(24, net("F1000000-0000-0000-0000-000000000002"));
            Assert.Equal(10, net("F1000000-0000-0000-0000-000000000004"));
            Assert.Equal(1, con.getCount("BillItems", "Qty = 1 and TotalFinal = 10 and ParentGUID in (select GUID from Bills where BillsPatternsGUID = 'F1000000-0000-0000-0000-000000000004')"));
            ArbDbCursor print = con.rawQuery("exec proMigratePrint '" + con.getValueStr("Pos", "ExportGUID", "GUID = '" + back + "'") + "', 1, " + PosDatabase.Zero + ", "
                + PosDatabase.Zero + ", " + PosDatabase.Zero + ", N'Cash', N'Futures', N'Bank', 0, 0, N'', N'', N'', N'', N'', N'Credit Card', " + PosDatabase.Zero + ", 0");
            Assert.Equal("Cash|14", print.getStr("Name") + "|" + print.getDouble("Total"));
        }

        // Tables map on a new database: a free table's till opens with the default POS pattern, as the map builds it.
        [Fact]
        public void TablesMapTillFindsTheDefaultPosPattern()
        {
            ProgramSession.Start();
            int boxes = ProgramSession.Messages.Count;
            try
            {
                using (FormTouchBase till = new FormTouchBase())
                {
                    till.con = db.con;
                    till.patternsGUID = Setting.posSalesDefGUID;
                    till.reloadSettingPos();
                    Assert.Equal("Point of Sale", till.Text);
                }
            }
            finally
            {
                ProgramSession.Stop();
            }
            Assert.DoesNotContain("Please select the point of sale default", ProgramSession.Messages.Skip(boxes));
        }

        // Tables map: the worker fetches the tables of the showroom and the completion draws a button each.
        [Fact]
        public void TablesMapDrawsAButtonPerTable()
        {
            using (FormTableMap map = new FormTableMap())
            {
                map.con = db.con;
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(FormTableMap).GetField("showroomsGUIDHold", flags).SetValue(map, "a3000000-0000-0000-0000-000000000001");
                typeof(FormTableMap).GetMethod("workerReload_DoWork", flags).Invoke(map, new object[] { null, null });
                typeof(FormTableMap).GetMethod("workerReload_RunWorkerCompleted", flags).Invoke(map, new object[] { null, null });
                string[] names = all(map.buttonTables).Where(c => c is MiderexDBButton).Select(c => c.Text).ToArray();
                Assert.Contains(names, n => n.Contains("Table One"));
                Assert.Contains(names, n => n.Contains("Table Two"));
            }
        }

        private static IEnumerable<Control> all(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in all(c)) yield return d;
            }
        }

        /// <summary>Runs a print with isSavePDF under a main window; true when it saved the record's PDF (files\GUID.pdf).</summary>
        private static bool savedPdf(string guid, Action<ArbFormGeneral> print)
        {
            Func<string[]> pdf = () => Array.FindAll(Directory.GetFiles(ArbFiles.PathFiles, "*.pdf"),
                f => Path.GetFileName(f).Equals(guid + ".pdf", StringComparison.OrdinalIgnoreCase));
            foreach (string f in pdf()) File.Delete(f);
            ArbFormMain main = new ArbFormMain();
            ArbFormMain saved = ArbGlobal.frmMain;
            ArbGlobal.frmMain = main;
            try
            {
                print(main);
            }
            finally
            {
                ArbGlobal.frmMain = saved;
                main.Dispose();
            }
            string[] done = pdf();
            return done.Length == 1 && new FileInfo(done[0]).Length > 0;
        }

        private static ArbDBClass.PrintOption pdfOption()
        {
            return new ArbDBClass.PrintOption { isSavePDF = true, countPrint = 1 };
        }

        // POS bill print: the till's print picks the receipt layout and the receipt reaches a PDF.
        [Fact]
        public void PosReceiptPrintsThroughItsLayoutToPdf()
        {
            ArbDBClass.PrintOption po = pdfOption();
            Assert.True(savedPdf(PosDatabase.Bill1, act => Assert.True(ArbPluginPrinter.printPOSNew(act, db.con, PosDatabase.Bill1, po, false, false, 0, false, false, true, false))));
            Assert.Equal("Pos", po.fileName);

            // The receipt's rows: the live lines with the bill's header and total.
            ArbDbCursor cur = db.report("exec proPosPrint '" + PosDatabase.Bill1 + "', 0, N'Cash'");
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Table One", cur.getStr("TableName"));
            Assert.Equal("Cash", cur.getStr("PayTypeName"));
            Assert.Equal(20, cur.getDouble("TotalItemsBeforeVAT"));
            Assert.Equal(24, cur.getDouble("TotalFinal"));
        }

        // Receipt of a till bill with VAT on its lines: each receipt layout prints a line's discount, extra
        // and VAT and its total after them, so the lines make the Total; the VAT row is the lines' VAT (inside the Total) and
        // the bill's own tax has its own row: Total - Discount + Tax = Net.
        [Fact]
        public void PosReceiptShowsTheLinesDiscountExtraAndVat()
        {
            ProgramSession.Start();
            string bill = Guid.NewGuid().ToString(), csv = Path.GetTempFileName();
            Assert.True(ProgramSession.Con.execute("insert into Pos (GUID, Number, PosPatternsGUID, TotalMats, Total, Disc, Tax, TotalFinal, TotalNet) values ('"
                + bill + "', 90, '8dc9ce8c-1236-5cd9-b2dd-89fd4d713cf2', 40, 44.85, 3, 2, 43.85, 43.85)"));
            Assert.True(ProgramSession.Con.execute("insert into PosItems (GUID, Number, ParentGUID, Qty, Price, Disc, Extra, VAT, VATCelsius, TotalFinal) values (newid(), 1, '"
                + bill + "', 2, 10, 2, 0, 2.7, 15, 20.7), (newid(), 2, '" + bill + "', 1, 20, 0, 1, 3.15, 15, 24.15)"));
            foreach (string layout in new[] { "Pos", "Pos_sales", "Pos_return", "Pos_delivery" })
            {
                string file = MiderexDBPrinter.getFileReport(layout, "", false, false, ArbDBClass.TPrintTemplates.None);
                new ZenteRex.SmartPrint(ProgramSession.Main, ProgramSession.Con.rawQuery("exec proPosPrint '" + bill + "'"), "", file).ExportCSV(ProgramSession.Main, csv);
                string[] rows = File.ReadAllLines(csv);
                // Right to left: a line's total (after its discount, extra and VAT), VAT, extra, discount, price, unit, quantity.
                Assert.Contains("20.7;2.7;0;2;10;;2;;", rows);
                Assert.Contains("24.15;3.15;1;0;20;;1;;", rows);
                Assert.Contains("5.85;VAT;Notes;", rows);
                Assert.Contains("44.85;Total;", rows);
                Assert.Contains("2;Tax;", rows);
                Assert.Contains("43.85;Net;", rows);
            }
            File.Delete(csv);
        }

        // POS voucher print.
        [Fact]
        public void PosVoucherPrintsThroughItsLayoutToPdf()
        {
            ArbDBClass.PrintOption po = pdfOption();
            Assert.True(savedPdf(PosDatabase.Voucher, act => ArbPluginPrinter.printPosBondNew(act, db.con, PosDatabase.Voucher, po)));
            Assert.Equal("BondPos", po.fileName);
            ArbDbCursor cur = db.report("exec proPosBondPrint '" + PosDatabase.Voucher + "', N'Debit', N'Credit', N'Received from', N'Paid To', 0, 0");
            Assert.Equal("Rent", cur.getStr("AccountNameItems"));
            Assert.Equal("Paid To", cur.getStr("SmartText"));
            Assert.Equal(15, cur.getDouble("TotalBalance"));
        }

        // Merge and close the fund, with Print ticked: the merge print.
        [Fact]
        public void MergePrintSumsTheMergedBillsToPdf()
        {
            ArbDBClass.PrintOption po = pdfOption();
            Assert.True(savedPdf(PosDatabase.Merge, act => ArbPluginPrinter.printMigrateNew(act, db.con, PosDatabase.Merge, po, true, false)));
            Assert.Equal("Migrate", po.fileName);
            ArbDbCursor cur = db.report("exec proMigratePrint '" + PosDatabase.Merge + "', 1, " + PosDatabase.Zero + ", " + PosDatabase.Zero + ", " + PosDatabase.Zero
                + ", N'Cash', N'Futures', N'Bank', 0, 0, N'', N'', N'', N'', N'', N'Credit Card', " + PosDatabase.Zero + ", 0");
            Assert.Equal(2, cur.getCountRow());
            Assert.Equal("Cash", cur.getStr("Name"));
            Assert.Equal(4, cur.getDouble("Total"));
            cur.moveToNext();
            Assert.Equal("Pos Mat Two", cur.getStr("Name"));
        }

        // Search window (price checker): the cost list it reads for a scanned material.
        [Fact]
        public void SearchWindowCostListCarriesNameNotesAndPrice()
        {
            ArbDbCursor cur = db.con.rawQuery("exec proSearchMaterials N'(IsView=1)', N'1001', 1");
            cur.moveToFirst();
            string mat = cur.getGuid("GUID");
            Assert.Equal("a1000000-0000-0000-0000-000000000001", mat.ToLower());

            cur = ArbPluginMaterials.getCostList(db.con, mat, "00000000-0000-0000-0000-000000000000", "00000000-0000-0000-0000-000000000000",
                "00000000-0000-0000-0000-000000000000", "00000000-0000-0000-0000-000000000000", DateTime.Now.ToString(), 0, true, false, true,
                new ArbPluginClass.CostTypeMat(false), 1, false);
            cur.moveToFirst();
            Assert.Equal("Pos Mat One", cur.getStr("Name"));
            Assert.Equal("Fresh", cur.getStr("Notes"));
            Assert.Equal("Piece", cur.getStr("Unity"));
            Assert.Equal(10, cur.getDouble("Consumer"));
            Assert.Equal(0, cur.getInt("TaxType"));
        }
    }

    /// <summary>
    /// The point of sale's screens and cards opened from their menu entries in the signed-in program.
    /// </summary>
    public class PosScreensTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        private static void card(string tag, string formName, string code, Action<Form> fill = null)
        {
            using (Form card = ProgramSession.Open(tag, formName))
            {
                ProgramSession.Click(card, "buttonNew");
                ProgramSession.Text(card, "editCode", code);
                ProgramSession.Text(card, "editName", "Name " + code);
                if (fill != null) fill(card);
                ProgramSession.Click(card, "buttonAdd");
            }
        }

        // Prices, tables, showrooms, notes, notes cancel: each card saves its row, the
        // table in its showroom; a note without a code is refused.
        [Fact]
        public void PosCardsSaveTheirRowsAndANoteNeedsACode()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            card("card_showrooms", "FormCardShowrooms", "S" + tag);
            string showroom = ProgramSession.Con.getValueGuid("Showrooms", "GUID", "Code = 'S" + tag + "'");
            card("card_tables", "FormTables", "T" + tag, f => ProgramSession.Set(ProgramSession.Field(f, "editShowrooms"), "GuidValue", showroom));
            card("card_prices", "FormPrices", "P" + tag, f => { ProgramSession.Text(f, "editPrice0", "9"); ProgramSession.Text(f, "editPrice1", "8"); });
            card("card_notes", "FormNotes", "N" + tag);
            card("card_notes_cancel", "FormNotesCancel", "C" + tag);
            Assert.Equal(1, ProgramSession.Count("Tables", "Code = 'T" + tag + "' and ShowroomGUID = '" + showroom + "'"));
            Assert.Equal(1, ProgramSession.Count("Prices", "Code = 'P" + tag + "' and Price0 = 9 and Price1 = 8"));
            Assert.Equal(1, ProgramSession.Count("Notes", "Code = 'N" + tag + "' and Name = 'Name N" + tag + "'"));
            Assert.Equal(1, ProgramSession.Count("NotesCancel", "Code = 'C" + tag + "'"));

            int notes = ProgramSession.Count("Notes", "");
            card("card_notes", "FormNotes", "");
            Assert.Equal(notes, ProgramSession.Count("Notes", ""));
            Assert.Contains(ProgramSession.Messages, m => m.Contains("Please confirm the record"));
        }

        // Table reservations: tapping a table opens its card; OK without a customer is refused, then the
        // reservation is saved for that table and day.
        [Fact]
        public void ReservationOfATappedTableNeedsACustomerAndIsSaved()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), table = ArbDBGlobal.newGuid();
            Assert.True(ProgramSession.Con.execute("insert into Tables (GUID, Number, Code, Name, LatinName, ShowroomGUID, IsView) values ('" + table + "', "
                + (ProgramSession.Count("Tables", "") + 1) + ", 'R" + tag + "', N'Table R" + tag + "', N'Table R" + tag + "', '00000000-0000-0000-0000-000000000000', 1)"));
            Form screen = ProgramSession.Open("reservations_table", "FormTableReservation");
            Control button = null;
            ProgramSession.Pump(() => (button = all(screen).FirstOrDefault(c => c is MiderexDBButton && c.Visible && c.Text.Contains("Table R" + tag))) != null);
            Assert.NotNull(button);

            Form card = null;
            ProgramSession.DialogName = "FormCardReservation";
            ProgramSession.Dialog = f =>
            {
                card = f;
                ProgramSession.Click(f, "buttonOk");
                ProgramSession.Set(ProgramSession.Field(f, "editCustomers"), "GuidValue", "CC000000-0000-0000-0000-000000000001");
                ProgramSession.Text(f, "editHours", "2");
                ProgramSession.Text(f, "editAmount", "50");
                ProgramSession.Text(f, "editNotes", "birthday");
                ProgramSession.Click(f, "buttonOk");
            };
            ProgramSession.Invoke(button, "OnClick", EventArgs.Empty);
            // The screen leaves the closed card to the finalizer, which would lay out its owner at the end of the run.
            card.Dispose();
            Assert.Contains("Please make sure the Customer", ProgramSession.Messages);
            Assert.Equal(1, ProgramSession.Count("Reservations", "TableGUID = '" + table + "' and Amount = 50 and Notes = 'birthday' and State = 0"));
        }

        // POS settings: Apply stores the delivery ratio and the deficit and surplus choice and says so.
        [Fact]
        public void PosSettingsApplyStoresDeliveryRatioAndDeficitChoice()
        {
            double ratio = Setting.deliveryRatioPos;
            bool deficit = Setting.isShowDeficitSurplusMerge;
            Type setting = null;
            object modem = null;
            try
            {
                Form form = ProgramSession.Open("pos_options", "FormOptionsPos");
                // A stored modem type, untouched on the form, is saved again as it was.
                setting = form.GetType().Assembly.GetType("BelmeTix.Setting");
                modem = setting.GetField("typeModem").GetValue(null);
                setting.GetField("typeModem").SetValue(null, "Conexant");
                ProgramSession.Invoke(form, "reloadSetting");
                ProgramSession.Text(form, "editDeliveryRatioPos", "7.5");
                ((CheckBox)ProgramSession.Field(form, "checkShowDeficitSurplusMerge")).Checked = !deficit;
                ProgramSession.Click(form, "buttonApply");
                ProgramSession.Pump(() => ProgramSession.Messages.Contains("Save successfully"));
                Assert.Contains("Save successfully", ProgramSession.Messages);
                Func<string, string> option = key => ProgramSession.Con.getValueStr("select Name from Options where KeyName = '" + key + "'", "Name");
                Assert.Equal(7.5, ArbConvert.StrToDouble(option("deliveryRatioPos")));
                Assert.Equal(deficit ? "0" : "1", option("isShowDeficitSurplusMerge"));
                Assert.Equal("Conexant", option("typeModem"));
            }
            finally
            {
                Setting.deliveryRatioPos = ratio;
                Setting.isShowDeficitSurplusMerge = deficit;
                Setting.savePOS();
                if (setting != null)
                {
                    setting.GetField("typeModem").SetValue(null, modem);
                    setting.GetMethod("savePOS").Invoke(null, null);
                }
            }
        }

        /// <summary>
        /// A sale of "Sold tag" in the first sales POS pattern and a return of "Back tag" in a return POS pattern (TypeMerge 1,
        /// as the POS patterns card writes one), both of today; the report of the menu tag is previewed and its materials
        /// given to check; the rows are taken back after.
        /// </summary>
        private static void withReturn(string tag, string formName, Action<string, string[]> check)
        {
            ProgramSession.Start();
            string mark = Guid.NewGuid().ToString("N").Substring(0, 6), pattern = ArbDBGlobal.newGuid(), sale = ArbDBGlobal.newGuid(), back = ArbDBGlobal.newGuid();
            int n = ProgramSession.Count("Materials", "");
            Func<string, string> exec = sql => { Assert.True(ProgramSession.Con.execute(sql), sql); return sql; };
            try
            {
                exec("insert into PosPatterns (GUID, Number, Code, Name, LatinName, Type, TypeMerge, Ord, BillsPatternsGUID, IsView) values ('" + pattern
                    + "', 90, 'R" + mark + "', N'Return " + mark + "', N'Return " + mark + "', 0, 1, 90, 'F1000000-0000-0000-0000-000000000004', 1)");
                foreach (string m in new[] { "Sold", "Back" })
                    exec("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, Consumer, IsView, IsViewPos) values (newid(), " + (++n) + ", '" + m + mark
                        + "', N'" + m + " " + mark + "', N'" + m + " " + mark + "', 'D1000000-0000-0000-0000-000000000001', 10, 1, 1)");
                foreach (string[] b in new[] { new[] { sale, ProgramSession.Con.getValueGuid("select top 1 GUID from PosPatterns where TypeMerge = 0 order by Number", "GUID"), "Sold" }, new[] { back, pattern, "Back" } })
                {
                    exec("insert into Pos (GUID, Number, Date, DateTime, CustomerGUID, PosPatternsGUID, StateBill, Total, TotalMats, TotalFinal, TotalNet, QtyItems) values ('"
                        + b[0] + "', 1, getdate(), getdate(), 'CC000000-0000-0000-0000-000000000001', '" + b[1] + "', 2, 10, 10, 10, 10, 1)");
                    exec("insert into PosItems (GUID, Number, ParentGUID, MaterialGUID, Qty, Price, TotalFinal) select newid(), 1, '" + b[0] + "', GUID, 1, 10, 10 from Materials where Code = '"
                        + b[2] + mark + "'");
                }
                Form report = ProgramSession.Open(tag, formName);
                check(mark, ProgramSession.Column(ProgramSession.Preview(report), "MaterialName"));
            }
            finally
            {
                exec("delete from PosItems where ParentGUID in ('" + sale + "', '" + back + "')");
                exec("delete from Pos where GUID in ('" + sale + "', '" + back + "')");
                exec("delete from Materials where Code in ('Sold" + mark + "', 'Back" + mark + "')");
                exec("delete from PosPatterns where GUID = '" + pattern + "'");
            }
        }

        // Returned materials: a return is a bill of a return POS pattern (TypeMerge 1); the report lists its line, not the sale.
        [Fact]
        public void ReturnedMaterialsReportListsTheReturnedLinesOnly()
        {
            withReturn("menuMaterialsSafeReport", "FormMaterialsSafeReport", (mark, names) =>
            {
                Assert.Contains("Back " + mark, names);
                Assert.DoesNotContain("Sold " + mark, names);
            });
        }

        // Materials report: the returned line is not counted as sold.
        [Fact]
        public void MaterialsReportLeavesTheReturnedLinesOut()
        {
            withReturn("menuMaterialsReport2", "FormMaterialsReport", (mark, names) =>
            {
                Assert.Contains("Sold " + mark, names);
                Assert.DoesNotContain("Back " + mark, names);
            });
        }

        // On a new database: the till's Return opens the seeded POS return till (TypeMerge 1), the pattern whose
        // bills the returned-materials report lists.
        [Fact]
        public void TillReturnOpensTheSeededPosReturnTill()
        {
            Form till = ProgramSession.Open(Const.posSalesDefGUID, "FormTouchBase");
            ProgramSession.Invoke(till, "showReturn");
            Form back = null;
            ProgramSession.Pump(() => (back = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FormTouchBase" && f != till)) != null);
            Assert.NotNull(back);
            Assert.Equal(Const.posReturnDefGUID, (string)ProgramSession.Field(back, "patternsGUID"), ignoreCase: true);
            Assert.True((bool)ProgramSession.Invoke(back, "isReturnedSale"));
        }

        // POS sale: F8 on a cash bill whose cash payment box holds an amount warns and leaves the bill unsaved.
        [Fact]
        public void TillF8KeepsABillThePaymentCheckRefuses()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), material = ArbDBGlobal.newGuid();
            Assert.True(ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, Consumer, IsView, IsViewPos) values ('" + material + "', "
                + (ProgramSession.Count("Materials", "") + 1) + ", 'F8" + tag + "', N'Close " + tag + "', N'Close " + tag + "', 'D1000000-0000-0000-0000-000000000001', 10, 1, 1)"));
            Form till = ProgramSession.Open(Const.posSalesDefGUID, "FormTouchBase");
            int bills = ProgramSession.Count("Pos", "");
            till.GetType().GetMethod("addMaterials", new[] { typeof(string) }).Invoke(till, new object[] { material });
            ProgramSession.Text(till, "editBottomFirstPaymentCash", "5");
            ProgramSession.Invoke(till, "cloaseBillF8");
            Assert.Contains("There is an error in the cash payment", ProgramSession.Messages);
            Assert.Equal(bills, ProgramSession.Count("Pos", ""));

            // With a delivery ratio set, the bill turned to delivery (type 3) and an extra of 5 typed: the shown total
            // takes the extra at once.
            FieldInfo ratio = till.GetType().Assembly.GetType("BelmeTix.Setting").GetField("deliveryRatioPos");
            object kept = ratio.GetValue(null);
            try
            {
                ratio.SetValue(null, 10d);
                ((ComboBox)ProgramSession.Field(till, "editTypeBill")).SelectedIndex = 3;
                ProgramSession.Text(till, "editBottomExtra", "5");
                Assert.Equal(15, ((ArbDBTextBox)ProgramSession.Field(till, "editBottomTotalFinal")).ValueHide);
            }
            finally
            {
                ratio.SetValue(null, kept);
            }
        }

        // POS sale, separate printing: a weighed line of 2.5 moved unit by unit leaves 0 on the bill and 2.5 to print.
        [Fact]
        public void SeparatePrintingMovesAWeighedLineWhole()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), material = ArbDBGlobal.newGuid();
            Assert.True(ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, Consumer, IsView, IsViewPos) values ('" + material + "', "
                + (ProgramSession.Count("Materials", "") + 1) + ", 'SP" + tag + "', N'Split " + tag + "', N'Split " + tag + "', 'D1000000-0000-0000-0000-000000000001', 10, 1, 1)"));
            Form till = ProgramSession.Open(Const.posSalesDefGUID, "FormTouchBase");
            till.GetType().GetMethod("addMaterials", new[] { typeof(string) }).Invoke(till, new object[] { material });
            ProgramSession.Invoke(till, "setGridQty", 2.5);
            using (Form split = (Form)Activator.CreateInstance(till.GetType().Assembly.GetType("BelmeTix.FormSeparatePrinting")))
            {
                split.GetType().GetField("from").SetValue(split, till);
                ProgramSession.Invoke(split, "reloadGrid");
                for (int i = 0; i < 4; i++) ProgramSession.Invoke(split, "gridItemsCellClick", 0);
                Assert.Equal(0, ArbConvert.StrToDouble(((DataGridView)ProgramSession.Field(split, "gridItems"))[2, 0].Value));
                Assert.Equal(2.5, ArbConvert.StrToDouble(((DataGridView)ProgramSession.Field(split, "gridPrint"))[2, 0].Value));
            }
        }

        // Touch till, Display format: a middle-column picture confirmed in the zoom dialog picks the right-hand layout and
        // keeps the stored sizes, which the boxes show even when the layout pictures cannot be loaded.
        [Fact]
        public void TouchStyleMiddlePictureChoosesTheRightLayout()
        {
            ProgramSession.Start();
            int rows = Setting.groupRowsWin, height = Setting.groupHeightWin, details = Setting.detailsWidthWin, notes = Setting.notesWidthWin;
            try
            {
                Setting.groupRowsWin = 3; Setting.groupHeightWin = 80; Setting.detailsWidthWin = 300; Setting.notesWidthWin = 200;
                using (FormStylePosTouch form = new FormStylePosTouch())
                {
                    ProgramSession.Invoke(form, "loadForm");
                    ProgramSession.DialogName = "ArbDbFormZoom";
                    ProgramSession.Dialog = f => ProgramSession.Click(f, "buttonOK");
                    ProgramSession.Invoke(form, "pictureQuick01_Click", ProgramSession.Field(form, "pictureQuick01"), EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.True(form.isRightStylePOS);
                    Assert.Equal(0, form.stylePOS);
                }
                Assert.Equal(new[] { 3, 80, 300, 200 }, new[] { Setting.groupRowsWin, Setting.groupHeightWin, Setting.detailsWidthWin, Setting.notesWidthWin });
            }
            finally
            {
                Setting.groupRowsWin = rows; Setting.groupHeightWin = height; Setting.detailsWidthWin = details; Setting.notesWidthWin = notes;
                Setting.saveStylePOS();
            }
        }

        // Sales screen, Display format: OK keeps the stored widths, which the boxes show even when the layout pictures
        // cannot be loaded.
        [Fact]
        public void SalesStyleOkKeepsTheStoredWidths()
        {
            ProgramSession.Start();
            int details = Setting.detailsWidthWin, weight = Setting.weightMaterialsWidth;
            try
            {
                Setting.detailsWidthWin = 300; Setting.weightMaterialsWidth = 250;
                using (FormStylePosSales form = new FormStylePosSales())
                {
                    ProgramSession.Invoke(form, "loadForm");
                    ProgramSession.Click(form, "buttonOK");
                }
                Assert.Equal(new[] { 300, 250 }, new[] { Setting.detailsWidthWin, Setting.weightMaterialsWidth });
            }
            finally
            {
                Setting.detailsWidthWin = details; Setting.weightMaterialsWidth = weight;
                Setting.saveStylePOS();
            }
        }

        // Table transfer: when the target table's bill refuses its save (its reference number is already used), the
        // unit taken off the source table's bill goes back to it.
        [Fact]
        public void TableTransferGivesBackTheUnitWhenTheTargetRefuses()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), mat = ArbDBGlobal.newGuid(), a = ArbDBGlobal.newGuid(), b = ArbDBGlobal.newGuid();
            Func<string, bool> exec = sql => ProgramSession.Con.execute(sql);
            Assert.True(exec("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, IsView, IsViewPos) values ('" + mat + "', "
                + (ProgramSession.Count("Materials", "") + 1) + ", 'TT" + tag + "', N'Free " + tag + "', N'Free " + tag + "', 'D1000000-0000-0000-0000-000000000001', 1, 1)"));
            foreach (string[] t in new[] { new[] { a, "A", "" }, new[] { b, "B", "R" + tag }, new[] { "00000000-0000-0000-0000-000000000000", "C", "R" + tag } })
            {
                string bill = ArbDBGlobal.newGuid();
                Assert.True(exec("insert into Tables (GUID, Number, Code, Name, LatinName, ShowroomGUID, IsView) values ('" + (t[1] == "C" ? ArbDBGlobal.newGuid() : t[0]) + "', "
                    + (ProgramSession.Count("Tables", "") + 1) + ", '" + t[1] + tag + "', N'Table " + t[1] + tag + "', N'Table " + t[1] + tag + "', '00000000-0000-0000-0000-000000000000', 1)"));
                Assert.True(exec("insert into Pos (GUID, Number, Date, DateTime, CustomerGUID, PosPatternsGUID, StateBill, PayType, TypeBill, TableGUID, NumberRegester, QtyItems) values ('"
                    + bill + "', " + (ProgramSession.Count("Pos", "") + 1) + ", getdate(), getdate(), 'CC000000-0000-0000-0000-000000000001', '" + Const.posSalesDefGUID + "', "
                    + (t[1] == "C" ? 2 : 0) + ", 0, 0, '" + t[0] + "', '" + t[2] + "', 2)"));
                Assert.True(exec("insert into PosItems (GUID, Number, ParentGUID, MaterialGUID, Qty, Price, TotalFinal, IsRecycleBin) values (newid(), 1, '" + bill + "', '" + mat + "', 2, 0, 0, 0)"));
            }
            Form till = ProgramSession.Open(Const.posSalesDefGUID, "FormTouchBase");
            using (Form form = (Form)Activator.CreateInstance(till.GetType().Assembly.GetType("BelmeTix.FormTransferMaterials")))
            {
                form.GetType().GetField("con").SetValue(form, ProgramSession.Con);
                form.GetType().GetField("from").SetValue(form, till);
                ProgramSession.Invoke(form, "reloadGrid");
                ProgramSession.Set(ProgramSession.Field(form, "editTablesFrom"), "GuidValue", a);
                ProgramSession.Set(ProgramSession.Field(form, "editTablesTo"), "GuidValue", b);
                ProgramSession.Invoke(form, "transferMaterial", 0);
                ProgramSession.Invoke(form, "saveBill", false, false);
            }
            Assert.Contains("The reference number already exists", ProgramSession.Messages);
            Assert.Equal(2, ArbConvert.StrToDouble(ProgramSession.Con.getValueStr("select sum(i.Qty) as Qty from PosItems i join Pos p on p.GUID = i.ParentGUID where p.TableGUID = '" + a + "' and i.IsRecycleBin = 0", "Qty")));
        }

        // Customer screen: between sales it shows a till material with its price.
        [Fact]
        public void CustomerScreenShowsATillMaterialWithItsPrice()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.True(ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, Consumer, PriceNull, IsView, IsViewPos) values (newid(), "
                + (ProgramSession.Count("Materials", "") + 1) + ", 'CS" + tag + "', N'Screen " + tag + "', N'Screen " + tag + "', 'D1000000-0000-0000-0000-000000000001', 10, 10, 1, 1)"));
            Form screen = ProgramSession.Open("customer_screen", "FormPosCustomer");
            string name = ((Control)ProgramSession.Field(screen, "textName")).Text;
            string price = ProgramSession.Con.getValueStr("select " + ProgramSession.Field(screen, "priceField") + " as Price from Materials where IsViewPos = 1 and Name = N'" + name + "'", "Price");
            Assert.NotEqual("", price);
            Assert.Equal(ArbFormat.price(ArbConvert.StrToDouble(price), true), ((Control)ProgramSession.Field(screen, "textPrice")).Text);
        }

        private static IEnumerable<Control> all(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in all(c)) yield return d;
            }
        }
    }
}
