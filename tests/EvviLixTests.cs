using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DorleVel;
using EvviLix;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The distribution plug-in hangs its entries under the host's "distribution_main" item only
    /// while the main window reports distribution as active: the two lists, a separator, then the
    /// three reports.
    /// </summary>
    public class EvviLixTests
    {
        private class MainForm : ArbFormMain
        {
            public bool isDistribution;

            public override bool isActiveDistribution()
            {
                return isDistribution;
            }
        }

        private static List<ArbPluginMenu> menus(bool isDistribution)
        {
            // Without a main form or database the constructor's own startSetting only logs its
            // error, so the list past "before" holds just what this startSetting adds.
            var plugin = new PluginManager();
            int before = plugin.Count();
            var main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(main);
            main.isDistribution = isDistribution;
            ArbFormMain saved = ArbGlobal.frmMain;
            ArbGlobal.frmMain = main;
            try
            {
                plugin.startSetting();
            }
            finally
            {
                ArbGlobal.frmMain = saved;
            }
            var list = new List<ArbPluginMenu>();
            plugin.StartMenu();
            for (ArbPluginMenu m = plugin.NextMenu(); m != null; m = plugin.NextMenu())
                list.Add(m);
            return list.Skip(before).ToList();
        }

        [Fact]
        public void EntriesAppearOnlyWhileDistributionIsActive()
        {
            Assert.Empty(menus(false));

            List<ArbPluginMenu> on = menus(true);
            Assert.Equal(new[] { "visited_list", "status_distributions", "-", "visited_report", "distributor_log_report", "store_report" },
                         on.Select(m => m.type == ArbPluginClass.MenuType.Separator ? "-" : m.Tag).ToArray());
            Assert.All(on, m => Assert.Equal("distribution_main", m.Parent));
        }
    }
}
