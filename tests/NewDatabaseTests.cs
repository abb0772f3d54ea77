using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The new-database path of ArbFormDatabaseNew: the scripts shipped beside the program, run through ArbConnection in
    /// the screen's order against the SQL Server stand-in (ProgramSession.Database); then a seeded row and the login
    /// screen's query.
    /// </summary>
    public class NewDatabaseTests
    {
        [Fact]
        public void NewDatabaseHoldsTheSeedAndTheAdministratorLogsIn()
        {
            var con = ProgramSession.Database("account_sa.sql");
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

        // On a new database the company the code names by default is the seeded branch,
        // so its name prints (frmMain.reloadCompanyInfo, as at login).
        [Fact]
        public void NewDatabaseHasTheDefaultCompany()
        {
            ArbGlobal.stateApp.isLogin = false;
            ProgramSession.Start().reloadCompanyInfo();
            ProgramSession.Stop();
            Assert.Equal("Main Branch", ArbGlobal.companyInfo.Name);
        }
    }
}
