/*
 * Registers the plugin with the host under a fixed GUID and name, and builds its menu. When the
 * host calls startSetting, no items are added unless the main form reports cost centers as active;
 * otherwise four items go under the costcenter_main parent, with a separator after the second.
 * Three click handlers build a new form and pass it, with the click context, to the inherited
 * showForm. The chart handler instead asks ArbPluginGlobal to open a form by the key
 * cost_centers_chart_p.
 */
using DorleVel;
using System;
using SolveRix;

namespace RalviRostCenter
{
    public class PluginManager : ArbPluginManager
    {
        public override string getGUID()
        {
            return "476BB027-4398-4B54-B597-A0C3EC207D34";
        }

        public override string getName()
        {
            return "CostCenter";
        }

        /**
         * @Override
         * Load setting menu
         */
        public override void startSetting()
        {
            // This check comes first, so when cost centers are inactive no menu items or
            // separators are added at all.
            if (ArbGlobal.frmMain.isActiveCostCenter() == false)
            {
                return;
            }
            /* Setup all menu */
            ArbPluginMenu menu = new ArbPluginMenu();
            menu.Name = "menuCostCenterCard";
            // Tag cost_centers_ledger on the ledger item below is the same string that
            // frmLedgerCost sets as its RegName.
            menu.Tag = "cost_center_card";
            menu.Text = "Cost Center Card";
            menu.Parent = "costcenter_main";
            menu.Click += new ArbPluginMenu.ArEventPlugin(menuCostCenter_Click);
            menu.Image = ArbResources.getCardCost();
            addMenu(menu);

            /* Setup all menu */
            menu = new ArbPluginMenu();
            menu.Name = "menuCostCentersChart";
            menu.Tag = "cost_centers_chart";
            menu.Text = "Cost centers chart";
            menu.Parent = "costcenter_main";
            menu.Click += new ArbPluginMenu.ArEventPlugin(menuCostCentersChart_Click);
            menu.Image = ArbResources.getCardChart();
            addMenu(menu);

            // Because this separator is added after the card and chart items, it sits between them
            // and the two report items in costcenter_main.
            addSeparator("costcenter_main");
            /* Setup all menu */
            menu = new ArbPluginMenu();
            menu.Name = "menuCostCenterLedger";
            menu.Tag = "cost_centers_ledger";
            menu.Text = "Cost center Ledger";
            menu.Parent = "costcenter_main";
            menu.Click += new ArbPluginMenu.ArEventPlugin(menuCostCenterLedger_Click);
            menu.Image = ArbResources.getButReport05();
            addMenu(menu);

            /* Setup all menu */
            menu = new ArbPluginMenu();
            menu.Name = "menuCostCenterBalance";
            menu.Tag = "cost_centers_balance";
            menu.Text = "Cost center Balance";
            menu.Parent = "costcenter_main";
            menu.Click += new ArbPluginMenu.ArEventPlugin(menuCostCenterBalance_Click);
            menu.Image = ArbResources.getButReport04();
            addMenu(menu);
        }

        private void menuCostCenter_Click(object sender, EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            // A new frmCardCost instance is created on every click.
            showForm(sender, e, menuClick, new frmCardCost());
        }

        private void menuCostCentersChart_Click(object sender, EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            // No form instance is built here; the form is named by a string key and given the
            // menu's parent form.
            ArbPluginGlobal.showForm("cost_centers_chart_p", menuClick.parentForm);
        }

        private void menuCostCenterLedger_Click(object sender, EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmLedgerCost());
        }

        private void menuCostCenterBalance_Click(object sender, EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmBalanceCost());
        }
    }
}
