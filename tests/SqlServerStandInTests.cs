using System;
using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>The program's own ArbConnection against the SQL Server stand-in that tests/run starts on 127.0.0.1.</summary>
    public class SqlServerStandInTests
    {
        public static ArbConnection Connect(string dbName)
        {
            var con = new ArbConnection();
            con.Database = new ArbDatabase { Server = "127.0.0.1", Port = 14330, IsServer = true, DBName = dbName,
                Username = "sa", Password = Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Stub.Pass123" };
            Assert.True(con.Open(null, false));
            return con;
        }

        public static ArbConnection NewDatabase()
        {
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Assert.True(Connect("master").CreateDB(name, ""));
            return Connect(name);
        }

        [Fact]
        public void RowReadsBackGuidBitDateAndNumber()
        {
            var con = NewDatabase();
            Assert.True(con.execute("create table Items (GUID uniqueidentifier primary key, Active bit, Made datetime, Price float, Name nvarchar(50))"));
            string g = Guid.NewGuid().ToString().ToUpper();
            var st = con.compileStatement("insert into Items (GUID, Active, Made, Price, Name) values (@g, @a, @d, @p, @n)");
            st.bindGuid("@g", g); st.bindBool("@a", true); st.bindDateTime("@d", new DateTime(2026, 3, 1, 14, 30, 0));
            st.bindDouble("@p", 12.5); st.bindStr("@n", "قلم");
            st.executeInsert();
            var cur = con.rawQuery("select * from Items");
            Assert.Equal(1, cur.getCountRow());
            Assert.Equal(g, cur.getGuid("GUID"));
            Assert.True(cur.getBool("Active"));
            Assert.Equal(12.5, cur.getDouble("Price"));
            Assert.Equal("قلم", cur.getStr("Name"));
            Assert.Equal(new DateTime(2026, 3, 1, 14, 30, 0), DateTime.Parse(cur.getDateTime("Made")));
        }

        /// <summary>A new database as the program makes it: tables, seed, the Saudi chart and every procedure.</summary>
        public static ArbConnection ProgramDatabase()
        {
            var con = ProgramSession.Database("account_sa.sql");
            ArbGlobal.lang = new ArbLang();
            ArbDBSetting.clearMemorySetting();
            ArbDBSetting.setStartDB(con);
            return con;
        }

        // A bill whose sum check fails is rolled back with its entry.
        [Fact]
        public void RolledBackBillLeavesNoBillOrEntry()
        {
            var con = ProgramDatabase();
            var item = new DorleVel.ArbPluginClass.BillItems { matGUID = Guid.NewGuid().ToString(), qty = 2, price = 5, fact = 1, storeGUID = "D0000000-0000-0000-0000-000000000001" };
            con.transactionBegin();
            Assert.Throws<ExceptionQry>(() => new DorleVel.ArbPluginBills().createBill(null, con, ArbDBGlobal.newGuid(), "F1000000-0000-0000-0000-000000000002",
                DateTime.Now.ToString(), DateTime.Now.ToString(), "", 1, ArbGlobal.nullGUID, ArbGlobal.nullGUID, item.storeGUID, 0, 0, 0, 0, 0, 0,
                ArbGlobal.nullGUID, ArbGlobal.nullGUID, "", new[] { item }));
            Assert.Equal(1, con.getCount("Bills", ""));
            con.transactionRollback();
            Assert.Equal(0, con.getCount("Bills", ""));
            Assert.Equal(0, con.getCount("EntryBonds", ""));
        }

        // A write on a second connection waits for the first one's transaction, and neither stalls.
        [Fact]
        public void WriteOnSecondConnectionWaitsForTheOpenTransaction()
        {
            var con = NewDatabase();
            con.execute("create table Moves (Qty float)");
            var other = Connect(con.Database.DBName);
            con.transactionBegin();
            con.execute("insert into Moves values (1)");
            var write = System.Threading.Tasks.Task.Run(() => other.execute("insert into Moves values (2)"));
            System.Threading.Thread.Sleep(500);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            con.transactionSuccess();
            Assert.True(write.Wait(10000) && write.Result);
            Assert.True(watch.ElapsedMilliseconds < 5000);
            Assert.Equal(2, con.getCount("Moves", ""));
        }

        [Fact]
        public void StoredProcedureRunsWithItsParameters()
        {
            var con = NewDatabase();
            con.execute("create table Moves (Qty float, Price float)");
            con.execute("insert into Moves values (2, 5)");
            con.execute("insert into Moves values (3, 10)");
            Assert.True(con.execute("create procedure proTotal @minQty float, @rate float as select sum(Qty * Price) * @rate as Total from Moves where Qty >= @minQty"));
            Assert.Equal(60.0, con.getValueDouble("exec proTotal 3, 2", "Total"));
        }
    }
}
