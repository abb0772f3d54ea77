/*
 * Registers the report plugin's menu entries with the host through the ArbPluginManager base, and
 * opens a report form when an entry is clicked. startSetting is the entry point. It asks the main
 * form once whether accounting is active, passes that flag to startSettingCustomers, builds the
 * accounts section only when the flag is true, and then adds two tools entries. Each entry is an
 * ArbPluginMenu whose Parent string names its group, and some entries' Tag strings are reused as
 * the Parent of nested entries. The click handlers wired during setup each build a new form and
 * pass it to a base showForm or showFormReport overload, copying values such as GuidValue,
 * reportID or Type from the MenuClick argument.
 */
using DorleVel;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BriraLia
{
    public class PluginManager : ArbPluginManager
    {
        /// <summary>
        /// Returns the same constant identifier string on every call, so the plugin's identity
        /// never depends on runtime state.
        /// </summary>
        public override string getGUID()
        {
            return "476BB027-4389-4B53-B596-A0C2EC207D33";
        }
        /// <summary>
        /// Returns the fixed display name "Report"; no other member here reads it.
        /// </summary>
        public override string getName()
        {
            return "Report";
        }
        /// <summary>
        /// Builds every menu entry of the plugin. The customers section is always built first, the
        /// accounts section second and only conditionally, and the two tools entries last, so the
        /// calls reach the base class in that order.
        /// </summary>
        public override void startSetting()
        {
            // The accounting flag is read once here and reused by both sections, so they agree
            // even if the main form's state changes during setup.
            bool isActiveAcc = SolveRix.ArbGlobal.frmMain.isActiveAcc();
            // The customers section takes the flag because it filters individual entries itself
            // rather than being skipped as a whole.
            startSettingCustomers(isActiveAcc);
            // When accounting is inactive the whole "reports_accounts_main" group gets no entries
            // at all, including its cards and separators.
            if (isActiveAcc)
            {
                startSettingAccounts();
            }
            // Both tools entries use addProceduralParent rather than addMenu and are added
            // regardless of the accounting flag.
            ArbPluginMenu menu2 = new ArbPluginMenu();
            menu2.Name = "menuRecordUsageStatus";
            menu2.Parent = "tools_main";
            menu2.Tag = "record_usage_status";
            menu2.Text = "Record usage status";
            menu2.Click += new ArbPluginMenu.ArEventPlugin(this.menuRecordUsageStatus_Click);
            menu2.Image = SolveRix.ArbResources.getButReport01();
            base.addProceduralParent(menu2);

            ArbPluginMenu menu3 = new ArbPluginMenu();
            menu3.Name = "menuUserActivityLog";
            menu3.Parent = "tools_main";
            menu3.Tag = "user_activity_log";
            menu3.Text = "User activity log";
            menu3.Click += new ArbPluginMenu.ArEventPlugin(this.menuUserActivityLog_Click);
            menu3.Image = SolveRix.ArbResources.getButReport02();
            base.addProceduralParent(menu3);

        }
        /// <summary>
        /// Fills the "reports_customers_main" group. Entries for the customer card, account
        /// statement, customers list, address report, points report and deleted bills report are
        /// added in every case. The balances entry, the analytical submenu with its three children,
        /// and the bills, horizontal, paid, tax, due and profits bill reports are added only when
        /// isActiveAcc is true. All three separators are added unconditionally, so with accounting
        /// inactive two of them are followed only by entries that are skipped.
        /// </summary>
        public void startSettingCustomers(bool isActiveAcc)
        {
            // The customer card is registered through addMenuParent with IsQuickButton set and has
            // no Click handler attached here.
            base.addMenuParent(new ArbPluginMenu
            {
                Name = "menuCustomers",
                Tag = "card_customers",
                Text = "Customer/Supplier Card",
                Parent = "reports_customers_main",
                Image = SolveRix.ArbResources.getCardCustomers(),
                IsQuickButton = true
            });
            // The separator names the group it goes into by the same string the entries use as
            // Parent.
            base.addSeparator("reports_customers_main");
            // The account statement is opened through showFormReport, one of only two handlers
            // that use that overload.
            ArbPluginMenu menu = new ArbPluginMenu();
            menu.Name = "menuAccountStatement";
            menu.Parent = "reports_customers_main";
            menu.Tag = "account_statement";
            menu.Text = "Account statement";
            menu.Image = SolveRix.ArbResources.getButReport00();
            menu.Click += new ArbPluginMenu.ArEventPlugin(this.menuAccountStatement_Click);
            base.addMenu(menu);

            // The handler is attached before the flag check, but the entry is passed to addMenu
            // only when accounting is active.
            ArbPluginMenu menu2 = new ArbPluginMenu();
            menu2.Name = "menuBalancesCustomers";
            menu2.Parent = "reports_customers_main";
            menu2.Tag = "balances_customers";
            menu2.Text = "Balances Customers";
            menu2.Image = SolveRix.ArbResources.getButReport05();
            menu2.Click += new ArbPluginMenu.ArEventPlugin(this.menuBalancesCustomers_Click);
            if (isActiveAcc)
            {
            base.addMenu(menu2);
            }

            ArbPluginMenu menu7 = new ArbPluginMenu();
            menu7.Name = "menuCustomersList";
            menu7.Parent = "reports_customers_main";
            menu7.Tag = "customers_list";
            menu7.Text = "Customers List";
            menu7.Image = SolveRix.ArbResources.getButReport01();
            menu7.Click += new ArbPluginMenu.ArEventPlugin(this.menuCustomersList_Click);
            base.addMenu(menu7);

            base.addSeparator("reports_customers_main");
            // This entry has no Click handler. Its Tag "analytical_reports_Customers" is the
            // Parent string given to the three entries below, which groups them under it.
            ArbPluginMenu ARC = new ArbPluginMenu();
            ARC.Name = "menuAnalyticalReportsCustomers";
            ARC.Parent = "reports_customers_main";
            ARC.Tag = "analytical_reports_Customers";
            ARC.Text = "Analytical Reports for Customers";
            ARC.Image = SolveRix.ArbResources.getButReport02();
            // The container and each of its three children are gated by the same flag, so children
            // are never added without their container.
            if (isActiveAcc)
            {
                base.addMenu(ARC);
            }

            // This entry and the next share the form class frmMostActiveCustomers in their
            // handlers and differ only in the reportID passed (0 and 1).
            ArbPluginMenu menu8 = new ArbPluginMenu();
            menu8.Name = "menuMostActiveCustomers";
            menu8.Parent = "analytical_reports_Customers";
            menu8.Tag = "menuMostActiveCustomers";
            menu8.Text = "Most active customers";
            menu8.Click += new ArbPluginMenu.ArEventPlugin(this.menuMostActiveCustomers_Click);
            menu8.Image = SolveRix.ArbResources.getButReport03();
            if (isActiveAcc)
            {
                base.addMenu(menu8);
            }
            ArbPluginMenu menu9 = new ArbPluginMenu();
            menu9.Name = "menuLessActiveCustomers";
            menu9.Parent = "analytical_reports_Customers";
            menu9.Tag = "menuLessActiveCustomers";
            menu9.Text = "Less active customers";
            menu9.Click += new ArbPluginMenu.ArEventPlugin(this.menuLessActiveCustomers_Click);
            menu9.Image = SolveRix.ArbResources.getButReport04();
            if (isActiveAcc)
            {
                base.addMenu(menu9);
            }
            // Unlike the two entries above, this one's handler uses frmAnalyticalReportsCustomers,
            // with reportID 2.
            ArbPluginMenu menu10 = new ArbPluginMenu();
            menu10.Name = "menuNewCustomers";
            menu10.Parent = "analytical_reports_Customers";
            menu10.Tag = "menuNewCustomers";
            menu10.Text = "New customers";
            menu10.Click += new ArbPluginMenu.ArEventPlugin(this.menuNewCustomers_Click);
            menu10.Image = SolveRix.ArbResources.getButReport05();
            if (isActiveAcc)
            {
                base.addMenu(menu10);
            }

            
            base.addSeparator("reports_customers_main");
            // The bills report and the deleted bills report at the end of this method both open
            // frmSalesBills. Only the deleted one sets isDeletedBill.
            ArbPluginMenu menu3 = new ArbPluginMenu();
            menu3.Name = "menuSalesBillReport";
            menu3.Parent = "reports_customers_main";
            menu3.Tag = "sales_bill_report";
            menu3.Text = "Bills Report";
            menu3.Image = SolveRix.ArbResources.getButReport00();
            menu3.Click += new ArbPluginMenu.ArEventPlugin(this.menuSalesBillReport_Click);
            if (isActiveAcc)
            {
                base.addMenu(menu3);
            }

            // The horizontal report has its own form class but is gated by the same flag as the
            // other bill reports.
            ArbPluginMenu _menu3 = new ArbPluginMenu();
            _menu3.Name = "menuHorizontalBillsReport";
            _menu3.Parent = "reports_customers_main";
            _menu3.Tag = "horizontal_bills_report";
            _menu3.Text = "Horizontal billing report";
            _menu3.Image = SolveRix.ArbResources.getButReport00();
            _menu3.Click += new ArbPluginMenu.ArEventPlugin(this.menuHorizontalBillsReport_Click);
            if (isActiveAcc)
            {
                base.addMenu(_menu3);
            }

            // The paid bills entry is wired to menuPaidSalesBillReport_Click, whose name differs
            // from this entry's Name.
            ArbPluginMenu menu3_1 = new ArbPluginMenu();
            menu3_1.Name = "menuPaidBillReport";
            menu3_1.Parent = "reports_customers_main";
            menu3_1.Tag = "paid_bill_report";
            menu3_1.Text = "Paid bills report";
            menu3_1.Image = SolveRix.ArbResources.getButReport00();
            menu3_1.Click += new ArbPluginMenu.ArEventPlugin(this.menuPaidSalesBillReport_Click);
            if (isActiveAcc)
            {
                base.addMenu(menu3_1);
            }
            ArbPluginMenu menuTax = new ArbPluginMenu();
            menuTax.Name = "menuTaxBillReport";
            menuTax.Parent = "reports_customers_main";
            menuTax.Tag = "tax_bill_report";
            menuTax.Text = "Billing Tax Report";
            menuTax.Image = SolveRix.ArbResources.getButReport04();
            menuTax.Click += new ArbPluginMenu.ArEventPlugin(this.menuTaxBillReport_Click);
            if (isActiveAcc)
            {
                base.addMenu(menuTax);
            }
            ArbPluginMenu menuBill = new ArbPluginMenu();
            menuBill.Name = "menuDueBillsReport";
            menuBill.Parent = "reports_customers_main";
            menuBill.Tag = "due_bills_report";
            menuBill.Text = "Due Bills";
            menuBill.Image = SolveRix.ArbResources.getButReport01();
            menuBill.Click += new ArbPluginMenu.ArEventPlugin(this.menuDueBillsReport_Click);
            if (isActiveAcc)
            {
                base.addMenu(menuBill);
            }

            ArbPluginMenu menu4 = new ArbPluginMenu();
            menu4.Name = "menuBillsProfitsReport";
            menu4.Parent = "reports_customers_main";
            menu4.Tag = "bills_profits_report";
            menu4.Text = "Bills profits report";
            menu4.Image = SolveRix.ArbResources.getButReport05();
            menu4.Click += new ArbPluginMenu.ArEventPlugin(this.menuBillsProfitsReport_Click);
            if (isActiveAcc)
            {
                base.addMenu(menu4);
            }
            // The address and points reports are added without any accounting check.
            ArbPluginMenu menuAddress = new ArbPluginMenu();
            menuAddress.Name = "menuAddressReport";
            menuAddress.Parent = "reports_customers_main";
            menuAddress.Tag = "address_report";
            menuAddress.Text = "Address report";
            menuAddress.Click += new ArbPluginMenu.ArEventPlugin(this.menuAddressReport_Click);
            menuAddress.Image = SolveRix.ArbResources.getButReport01();
            base.addMenu(menuAddress);
            ArbPluginMenu menuPoints = new ArbPluginMenu();
            menuPoints.Name = "menuPointsReport";
            menuPoints.Parent = "reports_customers_main";
            menuPoints.Tag = "points_report";
            menuPoints.Text = "Points report";
            menuPoints.Click += new ArbPluginMenu.ArEventPlugin(this.menuPointsReport_Click);
            menuPoints.Image = SolveRix.ArbResources.getButReport02();
            base.addMenu(menuPoints);

            // The deleted bills entry goes through addProceduralParent instead of addMenu and is
            // not gated by isActiveAcc, so it is present in both modes.
            ArbPluginMenu menu12 = new ArbPluginMenu();
            menu12.Name = "menuDeletedSalesBillReport";
            menu12.Parent = "reports_customers_main";
            menu12.Tag = "menuDeletedSalesBillReport";
            menu12.Text = "Deleted bills report";
            menu12.Image = SolveRix.ArbResources.getButReport00();
            menu12.Click += new ArbPluginMenu.ArEventPlugin(this.menuDeletedSalesBillReport_Click);
            base.addProceduralParent(menu12);
        }
        /// <summary>
        /// Fills the "reports_accounts_main" group. startSetting calls it only when accounting is
        /// active. The Smart input entry added last is also subject to a per-user view check.
        /// </summary>
        public void startSettingAccounts()
        {
            // Two cards, chart of accounts and accounts, open the group as quick buttons without
            // Click handlers, as the customer card does.
            base.addMenuParent(new ArbPluginMenu
            {
                Name = "menuChartAccounts",
                Tag = "chart_accounts",
                Text = "Chart of Accounts",
                Parent = "reports_accounts_main",
                Image = SolveRix.ArbResources.getCardChart(),
                IsQuickButton = true
            });
            base.addMenuParent(new ArbPluginMenu
            {
                Name = "menuAccounts",
                Tag = "card_accounts",
                Text = "Accounts card",
                Parent = "reports_accounts_main",
                Image = SolveRix.ArbResources.getCardAccounts(),
                IsQuickButton = true
            });
            base.addSeparator("reports_accounts_main");
            // The ledger uses showFormReport while the detailed ledger below uses showForm, so the
            // two differ in how the base opens them.
            ArbPluginMenu menu = new ArbPluginMenu();
            menu.Name = "menuReportLedger";
            menu.Parent = "reports_accounts_main";
            menu.Tag = "report_ledger";
            menu.Text = "Report Ledger";
            menu.Click += new ArbPluginMenu.ArEventPlugin(this.menuReportLedger_Click);
            menu.Image = SolveRix.ArbResources.getButReport02();
            base.addMenu(menu);

            ArbPluginMenu menu2 = new ArbPluginMenu();
            menu2.Name = "menuReportLedgerDetailed";
            menu2.Parent = "reports_accounts_main";
            menu2.Tag = "report_ledger_detailed";
            menu2.Text = "Detailed ledger";
            menu2.Click += new ArbPluginMenu.ArEventPlugin(this.menuReportLedgerDetailed_Click);
            menu2.Image = SolveRix.ArbResources.getButReport02();
            base.addMenu(menu2);


            ArbPluginMenu menuJournal = new ArbPluginMenu();
            menuJournal.Name = "menuReportJournal";
            menuJournal.Parent = "reports_accounts_main";
            menuJournal.Tag = "report_journal";
            menuJournal.Text = "Journal";
            menuJournal.Click += new ArbPluginMenu.ArEventPlugin(this.menuReportJournal_Click);
            menuJournal.Image = SolveRix.ArbResources.getButReport05();
            base.addMenu(menuJournal);

            // The Tag says "daily_restrictions_report" while the displayed Text is "Statistical
            // report"; both stay as they are because handlers and the base match entries by these
            // strings.
            ArbPluginMenu menu5 = new ArbPluginMenu();
            menu5.Name = "menuDailyRestrictions";
            menu5.Parent = "reports_accounts_main";
            menu5.Tag = "daily_restrictions_report";
            menu5.Text = "Statistical report";
            menu5.Image = SolveRix.ArbResources.getButReport01();
            menu5.Click += new ArbPluginMenu.ArEventPlugin(this.menuDailyRestrictions_Click);
            base.addMenu(menu5);


            ArbPluginMenu menuData = new ArbPluginMenu();
            menuData.Name = "menuBondMovementReport";
            menuData.Parent = "reports_accounts_main";
            menuData.Tag = "bond_movement_report_acc";
            menuData.Text = "Bond movement report";
            menuData.Click += new ArbPluginMenu.ArEventPlugin(this.menuBondMovementReport_Click);
            menuData.Image = SolveRix.ArbResources.getButReport01();
            base.addMenu(menuData);

            base.addSeparator("reports_accounts_main");
            ArbPluginMenu menu4 = new ArbPluginMenu();
            menu4.Name = "menuTrialBalance";
            menu4.Parent = "reports_accounts_main";
            menu4.Tag = "trial_balance";
            menu4.Text = "Trial balance";
            menu4.Image = SolveRix.ArbResources.getButReport03();
            menu4.Click += new ArbPluginMenu.ArEventPlugin(this.menuTrialBalance_Click);
            base.addMenu(menu4);

            // This entry has no Click handler. Its Tag "final_accounts" is the Parent of the five
            // entries that follow, making it their container.
            base.addMenu(new ArbPluginMenu
            {
                Name = "menuFinalAccountsMain",
                Parent = "reports_accounts_main",
                Tag = "final_accounts",
                Text = "Final accounts",
                Image = SolveRix.ArbResources.getButReport04()
            });
            // All five final-accounts children share one handler, menuFinalAccountsGneral_Click,
            // which tells them apart only by menuClick.Type. This first child sets no Type, so it
            // carries whatever default ArbPluginMenu gives.
            ArbPluginMenu menu6 = new ArbPluginMenu();
            menu6.Name = "menuFinalAccounts2";
            menu6.Parent = "final_accounts";
            menu6.Tag = "menuFinalAccounts2";
            menu6.Text = "Final accounts";
            menu6.Click += new ArbPluginMenu.ArEventPlugin(this.menuFinalAccountsGneral_Click); ;
            menu6.Image = SolveRix.ArbResources.getButReport04();
            base.addMenu(menu6);

            ArbPluginMenu menu7 = new ArbPluginMenu();
            menu7.Name = "menuFinalAccountsBudget";
            menu7.Parent = "final_accounts";
            menu7.Tag = "menuFinalAccountsBudget";
            menu7.Text = "Budget";
            // Type values 1 to 4 go with Budget, Profit and loss, Trading and Operating. Two
            // entries with the same Type would open the same frmFinalAccounts variant.
            menu7.Type = 1;
            menu7.Click += new ArbPluginMenu.ArEventPlugin(this.menuFinalAccountsGneral_Click);
            menu7.Image = SolveRix.ArbResources.getButReport01();
            base.addMenu(menu7);

            ArbPluginMenu menu8 = new ArbPluginMenu();
            menu8.Name = "menuFinalAccountsProfiLoss";
            menu8.Parent = "final_accounts";
            menu8.Tag = "menuFinalAccountsProfiLoss";
            menu8.Text = "Profit and loss";
            menu8.Type = 2;
            menu8.Click += new ArbPluginMenu.ArEventPlugin(this.menuFinalAccountsGneral_Click);
            menu8.Image = SolveRix.ArbResources.getButReport02();
            base.addMenu(menu8);

            ArbPluginMenu menu9 = new ArbPluginMenu();
            menu9.Name = "menuFinalAccountsTrading";
            menu9.Parent = "final_accounts";
            menu9.Tag = "menuFinalAccountsTrading";
            menu9.Text = "Trading";
            menu9.Type = 3;
            menu9.Click += new ArbPluginMenu.ArEventPlugin(this.menuFinalAccountsGneral_Click);
            menu9.Image = SolveRix.ArbResources.getButReport03();
            base.addMenu(menu9);

            ArbPluginMenu menu10 = new ArbPluginMenu();
            menu10.Name = "menuFinalAccountsOperating";
            menu10.Parent = "final_accounts";
            menu10.Tag = "menuFinalAccountsOperating";
            menu10.Text = "Operating";
            menu10.Type = 4;
            menu10.Click += new ArbPluginMenu.ArEventPlugin(this.menuFinalAccountsGneral_Click);
            menu10.Image = SolveRix.ArbResources.getButReport04();
            base.addMenu(menu10);

            // The graph report sits after the final-accounts block and is followed by a separator
            // that starts the reconciliation and tax group.
            ArbPluginMenu menu3 = new ArbPluginMenu();
            menu3.Name = "menuGraphReport";
            menu3.Parent = "reports_accounts_main";
            menu3.Tag = "report_graph";
            menu3.Text = "Graph Report";
            menu3.Click += new ArbPluginMenu.ArEventPlugin(this.menuGraphReport_Click);
            menu3.Image = SolveRix.ArbResources.getButReport05();
            base.addMenu(menu3);
            base.addSeparator("reports_accounts_main");

            // Balance reconciliation is the only entry registered through addProcedural, and the
            // only one that sets IsLastClisk, here to false.
            ArbPluginMenu menuBalancereconciliation = new ArbPluginMenu();
            menuBalancereconciliation.Name = "menuBalanceReconciliation";
            menuBalancereconciliation.Parent = "reports_accounts_main";
            menuBalancereconciliation.Tag = "balance_reconciliation";
            menuBalancereconciliation.Text = "Balance Reconciliation";
            menuBalancereconciliation.Click += new ArbPluginMenu.ArEventPlugin(this.menuBalanceReconciliation_Click);
            menuBalancereconciliation.Image = SolveRix.ArbResources.getButReport01();
            menuBalancereconciliation.IsLastClisk = false;
            base.addProcedural(menuBalancereconciliation);

            

            ArbPluginMenu menuTaxBond = new ArbPluginMenu();
            menuTaxBond.Name = "menuTaxBondReport";
            menuTaxBond.Parent = "reports_accounts_main";
            menuTaxBond.Tag = "tax_bond_report";
            menuTaxBond.Text = "Bond tax report";
            menuTaxBond.Image = SolveRix.ArbResources.getButReport04();
            menuTaxBond.Click += new ArbPluginMenu.ArEventPlugin(this.menuTaxBondReport_Click);
            base.addMenu(menuTaxBond);

            // Bond tax and tax summary reports are plain addMenu entries with no extra conditions
            // beyond the section-level accounting check.
            ArbPluginMenu menu11 = new ArbPluginMenu();
            menu11.Name = "menuTaxSummaryReport";
            menu11.Parent = "reports_accounts_main";
            menu11.Tag = "tax_summary_report";
            menu11.Text = "Tax Summary Report";
            menu11.Image = SolveRix.ArbResources.getButReport05();
            menu11.Click += new ArbPluginMenu.ArEventPlugin(this.menuTaxSummaryReport_Click);
            base.addMenu(menu11);

            // Like the deleted bills entry in the customers section, deleted bonds go through
            // addProceduralParent.
            ArbPluginMenu menu13 = new ArbPluginMenu();
            menu13.Name = "menuDeletedBondReport";
            menu13.Parent = "reports_accounts_main";
            menu13.Tag = "menuDeletedBondReport";
            menu13.Text = "Deleted bonds report";
            menu13.Image = SolveRix.ArbResources.getButReport00();
            menu13.Click += new ArbPluginMenu.ArEventPlugin(this.menuDeletedBondReport_Click);
            base.addProceduralParent(menu13);
            base.addSeparator("reports_accounts_main");
            // Smart input has no Click handler and is registered through addMenuParent, the same
            // call used for the cards.
            ArbPluginMenu menuSmartAccounts = new ArbPluginMenu();
            menuSmartAccounts.Name = "menuSmartInputAccounts";
            menuSmartAccounts.Tag = "smart_accounts";
            menuSmartAccounts.Text = "Smart input for Accounts";
            menuSmartAccounts.Parent = "reports_accounts_main";
            menuSmartAccounts.Image = SolveRix.ArbResources.getCardAccounts();
            // Visibility depends on QuasaLin.ArbDBUser.isView for "smart_input", so users without
            // that view never get this entry, even with accounting active.
            if (QuasaLin.ArbDBUser.isView("smart_input"))
            {
                base.addMenuParent(menuSmartAccounts);
            }
        }
        /// <summary>
        /// The handlers that pass sender, e and menuClick along with a new form leave it to the
        /// base overload to apply the click's details. The handlers further down instead set
        /// GuidValue themselves and pass menuClick.parentForm and menuClick.isDialog explicitly.
        /// </summary>
        private void menuAccountStatement_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showFormReport(sender, e, menuClick, new frmCustomerAccountStatement());
        }
        private void menuBalancesCustomers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmBalancesCustomers());
        }
        private void menuCustomersList_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmCustomersList());
        }
        private void menuDailyRestrictions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmDailyRestrictions());

        }
        private void menuBillsProfitsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmBillsProfits());
        }

        /// <summary>
        /// reportID 0 selects this variant of frmMostActiveCustomers. The next handler reuses the
        /// same form class with reportID 1.
        /// </summary>
        private void menuMostActiveCustomers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmMostActiveCustomers { GuidValue = menuClick.GuidValue, reportID = 0 }, menuClick.parentForm, menuClick.isDialog);
        }
        private void menuLessActiveCustomers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmMostActiveCustomers { GuidValue = menuClick.GuidValue, reportID = 1 }, menuClick.parentForm, menuClick.isDialog);
        }
        /// <summary>
        /// reportID 2 continues the numbering used by the two handlers above, but goes to
        /// frmAnalyticalReportsCustomers instead of frmMostActiveCustomers.
        /// </summary>
        private void menuNewCustomers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmAnalyticalReportsCustomers { GuidValue = menuClick.GuidValue, reportID = 2 }, menuClick.parentForm, menuClick.isDialog);
        }

        private void menuSalesBillReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmSalesBills { GuidValue = menuClick.GuidValue }, menuClick.parentForm, menuClick.isDialog);
        }
        private void menuHorizontalBillsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmHorizontalBills { GuidValue = menuClick.GuidValue }, menuClick.parentForm, menuClick.isDialog);
        }
        /// <summary>
        /// Reuses frmSalesBills from menuSalesBillReport_Click. Only isDeletedBill = true separates
        /// the deleted-bills view from the normal bills report.
        /// </summary>
        private void menuDeletedSalesBillReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmSalesBills { GuidValue = menuClick.GuidValue, isDeletedBill = true }, menuClick.parentForm, menuClick.isDialog);
        }
        /// <summary>
        /// Opens frmPaidBills with isPaidBill set to true, copying the clicked entry's GuidValue
        /// the same way as the other object-initializer handlers.
        /// </summary>
        private void menuPaidSalesBillReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmPaidBills { GuidValue = menuClick.GuidValue, isPaidBill = true }, menuClick.parentForm, menuClick.isDialog);
        }
        private void menuDeletedBondReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmDeletedBond { GuidValue = menuClick.GuidValue }, menuClick.parentForm, menuClick.isDialog);
        }
        /// <summary>
        /// Opens frmTaxBills through the sender-based showForm overload, so no GuidValue is set
        /// here.
        /// </summary>
        private void menuTaxBillReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmTaxBills());
        }
        private void menuReportLedger_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showFormReport(sender, e, menuClick, new frmLedger());
        }
        private void menuReportLedgerDetailed_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmLedgerDetailed());
        }
        private void menuReportJournal_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmJournal());
        }
        private void menuBondMovementReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmBondMovementReport());
        }
        private void menuTrialBalance_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmTrialBalance());
        }
        private void menuGraphReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmGraph());
        }
        /// <summary>
        /// Both tools handlers open their forms through the same sender-based overload as most
        /// report handlers, though their entries were added with addProceduralParent.
        /// </summary>
        private void menuRecordUsageStatus_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmUsageStatus());
        }
        private void menuUserActivityLog_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmUserActivityLog());
        }
       

        /// <summary>
        /// The handler for the only entry added via addProcedural uses the same showForm overload
        /// as ordinary addMenu entries.
        /// </summary>
        private void menuBalanceReconciliation_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmReconciliationBalance());
        }
        private void menuTaxBondReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmTaxBond());
        }
        private void menuTaxSummaryReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmTaxSummary());
        }

        private void menuDueBillsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmDueBills());
        }
        private void menuAddressReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmAddress());
        }
        private void menuPointsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmPoints());
        }
        /// <summary>
        /// Serves all five final-accounts entries. menuClick.Type becomes TypeValue on the new
        /// frmFinalAccounts. For example, clicking "Trading", registered with Type 3, opens the
        /// form with TypeValue 3. No GuidValue is copied, unlike the other object-initializer
        /// handlers.
        /// </summary>
        private void menuFinalAccountsGneral_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(new frmFinalAccounts { TypeValue = menuClick.Type }, menuClick.parentForm, menuClick.isDialog);
        }
        /// <summary>
        /// Builds frmFinalAccounts from the entry itself: GuidValue comes from the sender's Tag,
        /// and TypeValue and NameValue come from menuClick's Type and Text. No entry in this class
        /// is wired to it.
        /// </summary>
        private void FinalAccountsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            // sender must be an ArbPluginMenu with a non-null Tag. Otherwise the cast or ToString
            // throws before any form is created.
            string id = ((ArbPluginMenu)sender).Tag.ToString();
            base.showForm(new frmFinalAccounts { GuidValue = id, TypeValue = menuClick.Type, NameValue = menuClick.Text }, menuClick.parentForm, menuClick.isDialog);
        }
        
    }

}
