using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The new-database path of ArbFormDatabaseNew: the scripts shipped beside the program, run through ArbConnection in
    /// the screen's order against the SQL Server stand-in; then a seeded row and the login screen's query.
    /// </summary>
    public class NewDatabaseTests
    {
        [Fact]
        public void NewDatabaseHoldsTheSeedAndTheAdministratorLogsIn()
        {
            string scripts = ArbFiles.PathScripts;
            var con = SqlServerStandInTests.NewDatabase();
            Assert.True(con.executeFile(scripts + "tables_mssql.sql"));
            foreach (string f in new[] { "start_setting.sql", "materials_def.sql", "account_sa.sql", "customer_def.sql" })
                Assert.True(con.executeFile(scripts + f));
            Assert.True(con.executeFile(scripts + "procedure.ini"));
            Assert.True(con.executeDir(scripts, scripts + "procedure.ini"));
            ArbGlobal.lang = new ArbLang();
            ArbDBSetting.clearMemorySetting();
            ArbDBSetting.setStartDB(con);

            Assert.Equal(1, con.getCount("Currency", ""));
            Assert.True(con.getCount("Accounts", "") > 10);
            Assert.True(con.getCount("BillsPatterns", "") > 0);

            string pass = new ArbAES().Encrypt("");
            var user = con.rawQuery(" select GUID, IsAdmin, Type, Password, IsOfflineWorkOnly, (select count(*) from UserPower where ParentGUID = Users.GUID) as CountOptions from Users "
                + " where (1 = 1)  and (Name = " + ArbDBConvert.quotedStr("Admin") + " or LatinName = " + ArbDBConvert.quotedStr("Admin") + ") "
                + " and Password = " + ArbDBConvert.quotedStr(pass) + " and IsView = " + ArbDBConvert.quotedBool(true));
            Assert.Equal(1, user.getCountRow());
            Assert.True(user.getBool("IsAdmin"));
        }
    }
}
