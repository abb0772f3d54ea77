using System.Collections.Generic;
using System.Linq;
using BriraLia;
using DorleVel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The report plug-in nests its menu entries by Tag: an entry whose Parent is another entry's
    /// Tag is placed under it, and the customer reports that need accounting are left out when
    /// accounting is off.
    /// </summary>
    public class BriraLiaTests
    {
        private static List<ArbPluginMenu> customerMenus(bool isActiveAcc)
        {
            // Without a main form or database the constructor's own startSetting only logs its
            // error, so the list holds just what startSettingCustomers adds.
            var plugin = new PluginManager();
            int before = plugin.Count();
            plugin.startSettingCustomers(isActiveAcc);
            var list = new List<ArbPluginMenu>();
            plugin.StartMenu();
            for (ArbPluginMenu m = plugin.NextMenu(); m != null; m = plugin.NextMenu())
                list.Add(m);
            return list.Skip(before).ToList();
        }

        [Fact]
        public void CustomerReportsFollowAccountingAndNestUnderRegisteredTags()
        {
            var off = customerMenus(false).Where(m => m.type != ArbPluginClass.MenuType.Separator).Select(m => m.Tag).ToList();
            Assert.Equal(new[] { "card_customers", "account_statement", "customers_list", "address_report",
                                 "points_report", "menuDeletedSalesBillReport_parent" }, off);

            var on = customerMenus(true);
            var tags = new HashSet<string>(on.Select(m => m.Tag));
            Assert.Contains("balances_customers", tags);
            Assert.Contains("due_bills_report", tags);
            // Every entry hangs either on the host's customer-reports menu or on a Tag this list
            // registers, so the three analytical reports come with their parent entry.
            foreach (var m in on.Where(m => m.type != ArbPluginClass.MenuType.Separator))
                Assert.True(m.Parent == "reports_customers_main" || tags.Contains(m.Parent), m.Name);
            Assert.Equal(3, on.Count(m => m.Parent == "analytical_reports_Customers"));
        }
    }
}
