using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using TorveTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The language files beside the program (language\lang_*.txt for the interface, acc_*.txt for the seeded names)
    /// and scripts\arabic.sql: ArbLang finds a text by its English row and gives the same row of the chosen language.
    /// </summary>
    public class LanguageTests
    {
        static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        static string Name(ArbConnection con, string table, string guid, string column = "Name")
        {
            return con.getValueStr("select " + column + " from " + table + " where GUID = '" + guid + "'", column);
        }

        // Help > Language > Arabic, then the menus of the main window read Arabic.
        [Fact]
        public void HelpLanguageArabicTurnsTheMenusArabic()
        {
            frmMain main = new frmMain();
            try
            {
                // As frmMain.StartSetting: the program's registry key, then English (Global.loadLanguageApp).
                ArbReg.reloadSetting("Software\\BelviTro\\Accounting\\");
                ArbGlobal.lang = new ArbLang();
                main.StateLang();
                var menuLanguage = (ToolStripMenuItem)Field(main, "menuLanguage");
                ToolStripItem arabic = menuLanguage.DropDownItems.Cast<ToolStripItem>().Single(i => "1".Equals(i.Tag.ToString()));
                // The click as the menu raises it (the window is not shown, so PerformClick would not run it).
                typeof(ToolStripItem).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(arabic, new object[] { EventArgs.Empty });

                Assert.Equal(1, ArbSetting.indexLangApp);
                Assert.Equal("ملف", ((ToolStripMenuItem)Field(main, "menuFile")).Text);
                Assert.Equal("البطاقات", ((ToolStripMenuItem)Field(main, "menuCards")).Text);
                Assert.Equal("النسخ الاحتياطي والاستعادة", ((ToolStripMenuItem)Field(main, "menuManBackup")).Text);
                Assert.Equal(RightToLeft.Yes, main.RightToLeft);
                // A form not yet given its own language translates with the program's.
                using (var form = new ArbFormLang())
                    Assert.Equal("ملف", form.getLang("File"));
            }
            finally
            {
                Setting.setIndexLangApp(0);
                ArbGlobal.lang = new ArbLang();
                main.Dispose();
            }
        }

        // The new-database screen gives the seeded names the chosen language (acc_ files): the
        // Arabic names go to Name, another language's to LatinName.
        [Fact]
        public void NewDatabaseInArabicHasArabicSeedNames()
        {
            var con = ProgramSession.Database();
            var form = (ArbFormDatabaseNew)FormatterServices.GetUninitializedObject(typeof(ArbFormDatabaseNew));
            GC.SuppressFinalize(form);
            MethodInfo change = typeof(ArbFormDatabaseNew).GetMethod("changeLanguageTable", BindingFlags.Instance | BindingFlags.NonPublic,
                null, new[] { typeof(ArbConnection), typeof(int), typeof(bool) }, null);

            change.Invoke(form, new object[] { con, ArbConst.langArabic, false });
            change.Invoke(form, new object[] { con, ArbConst.langFrench, true });

            Assert.Equal("الصندوق", Name(con, "Accounts", "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C"));
            Assert.Equal("Caisse", Name(con, "Accounts", "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C", "LatinName"));
            Assert.Equal("المبيعات", Name(con, "BillsPatterns", "F1000000-0000-0000-0000-000000000002"));
            Assert.Equal("سند قبض", Name(con, "BondsPatterns", "F4000000-0000-0000-0000-000000000001"));
            Assert.Equal("المستودع الرئيسي", Name(con, "Stores", "D0000000-0000-0000-0000-000000000001"));
            Assert.Equal("عميل نقدي", Name(con, "Customers", "CC000000-0000-0000-0000-000000000001"));
            Assert.Equal("مدير", Name(con, "Users", "E0000000-0000-0000-0000-000000000001"));
            // The administrator keeps his Latin name, so the login screen still finds "Admin".
            Assert.Equal("Admin", Name(con, "Users", "E0000000-0000-0000-0000-000000000001", "LatinName"));
        }

        // Global.afterConnection (020 Global.cs:222-231): a database added with Add and opened empty gets its tables
        // from scripts\table.sql and its seed, and in the Arabic interface the seeded names from scripts\arabic.sql.
        // The scripts run through ArbConnection in that order.
        [Fact]
        public void EmptyDatabaseOpenedInArabicGetsTablesAndArabicNames()
        {
            string scripts = ArbFiles.PathScripts;
            var con = SqlServerStandInTests.NewDatabase();
            Assert.False(con.execute("select Top 1 * from Options"));
            Assert.True(con.executeFile(scripts + "table.sql"));
            foreach (string f in new[] { "start_setting.sql", "account_def.sql", "materials_def.sql", "arabic.sql" })
                Assert.True(con.executeFile(scripts + f));

            Assert.True(con.execute("select Top 1 * from Options"));
            Assert.Equal("الصندوق", Name(con, "Accounts", "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C"));
            Assert.Equal("Cash", Name(con, "Accounts", "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C", "LatinName"));
            Assert.Equal("المبيعات", Name(con, "BillsPatterns", "F1000000-0000-0000-0000-000000000002"));
            Assert.Equal("المجموعة الرئيسية", Name(con, "Groups", "D1000000-0000-0000-0000-000000000001"));
            Assert.Equal("مدير", Name(con, "Users", "E0000000-0000-0000-0000-000000000001"));
            Assert.Equal("سنت", Name(con, "Currency", "9DC7CE8C-8972-9CD9-B2DD-89FD4D793CF9", "PartName"));
            Assert.Equal("راتب", Name(con, "BondsPatterns", "F4000000-0000-0000-0000-000000000007"));
        }
    }
}
