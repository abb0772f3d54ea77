using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;
using TorveTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// After a login frmMain loads the plug-ins of the program's folder through
    /// ArbPluginGlobal.createPluginApp and ArbPluginApp.Execute: a DLL there with the program's
    /// AssemblyVersion whose plug-in is built in hangs its entries under the main menu item whose
    /// tag they name. The test starts behind the licence check: it builds frmMain itself, as
    /// Program.Main would after a valid serial. It needs the built tools plug-in (019_SelveRio,
    /// SelveRio.dll) in the program's folder (Application.StartupPath) and an X display.
    /// </summary>
    public class TorveTixTests
    {
        [Fact]
        public void BuiltInPluginAddsItsEntriesToTheMainMenu()
        {
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "SelveRio.dll")),
                "no SelveRio.dll in the program's folder " + Application.StartupPath);

            frmMain main = new frmMain();
            // As after an administrator's login: every entry may be viewed.
            ArbDBUser.isAdmin = true;
            MenuStrip menuStripMain = (MenuStrip)typeof(frmMain)
                .GetField("menuStripMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            ToolStripMenuItem menuTools = menuStripMain.Items.OfType<ToolStripMenuItem>()
                .Single(item => "tools_main".Equals(item.Tag));
            menuTools.DropDownItems.Clear();

            ArbPluginGlobal.createPluginApp(main, menuStripMain);

            string[] tags = menuTools.DropDownItems.OfType<ToolStripMenuItem>()
                .Select(item => ((ArbPluginMenu)item.Tag).Tag).ToArray();
            Assert.Contains("setting", tags);
            Assert.Contains("calculator", tags);
            Assert.True(ArbPluginGlobal.pluginApp.isCheckMenu("update_the_database"));
        }
    }
}
