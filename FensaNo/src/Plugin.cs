/*
 * Registers the subscriptions plugin. When the main form reports subscriptions as active,
 * startSetting refreshes the alert flag and then builds every menu entry under the
 * "subscriptions_main" parent. Those entries include one quick button for each pattern row that is
 * visible both in the database and to the current user. Each click handler creates a new form
 * instance and hands it to showForm. Setting keeps one static flag shared by all its callers, and
 * SubscriptionsPatterns is a plain holder of pattern options with default values.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;

namespace FensaNo
{
    public class PluginManager : ArbPluginManager
    {
        public override string getGUID()
        {
            return "476BB029-4839-4C56-C838-A1C2EC221D36";
        }

        public override string getName()
        {
            return "Subscriptions";
        }

        /// <summary>
        /// All work is conditional: if isActiveSubscriptions returns false, no setting is loaded
        /// and no menu, separator or procedural entry is added.
        /// </summary>
        public override void startSetting()
        {
            if (ArbGlobal.frmMain.isActiveSubscriptions())
            {
                // Resetting before reloading means getBool always receives true as its fallback
                // argument, rather than whatever value an earlier call left in the static field.
                Setting.reseatSubscription();
                Setting.reloadSubscription();

                ArbPluginMenu menu = new ArbPluginMenu();
                menu.Name = "menuSystemSubscriptions";
                menu.Tag = "system_subscriptions";
                menu.Text = "Subscriptions system";
                menu.Parent = "subscriptions_main";
                menu.Click += new ArbPluginMenu.ArEventPlugin(this.menuSystemSubscriptions_Click);
                menu.Image = ArbResources.getSubscription();
                addMenu(menu);

                // The name column is chosen at run time by getFieldName and aliased to Name, so
                // later reads use "Name" whatever the real column is. Rows are ordered by Ord,
                // with Number breaking ties.
                string strSelectSubscriptionsPatterns = " select GUID, " + ArbDBGlobal.getFieldName() + " as Name, Number from SubscriptionsPatterns ";
                strSelectSubscriptionsPatterns += " where (IsView = 1) ";
                strSelectSubscriptionsPatterns += " order by Ord, Number ";

                ArbDbCursor cursorSubscriptionsPatterns = con.rawQuery(strSelectSubscriptionsPatterns);
                // The cursor is walked from the first row until isAfterLast. An empty result adds
                // no pattern entries, but the separator below is still added.
                cursorSubscriptionsPatterns.moveToFirst();

                while (!cursorSubscriptionsPatterns.isAfterLast())
                {
                    // Rows are filtered twice: once by IsView = 1 in SQL, then per user by passing
                    // the row's GUID to ArbDBUser.isView.
                    if (ArbDBUser.isView(cursorSubscriptionsPatterns.getGuid("GUID")))
                    {
                        // All pattern entries share the same Name and click handler and differ
                        // only in Tag (the row GUID) and Text (the row name), so handlers must
                        // tell them apart by Tag.
                        ArbPluginMenu menuBondSubscriptions = new ArbPluginMenu();
                        menuBondSubscriptions.Name = "menuBondSubscriptions";
                        menuBondSubscriptions.Tag = cursorSubscriptionsPatterns.getGuid("GUID");
                        menuBondSubscriptions.Text = cursorSubscriptionsPatterns.getStr("Name");
                        menuBondSubscriptions.Parent = "subscriptions_main";
                        menuBondSubscriptions.Click += new ArbPluginMenu.ArEventPlugin(this.menuBondSubscriptions_Click);
                        menuBondSubscriptions.IsQuickButton = true;
                        menuBondSubscriptions.Image = ArbResources.getInvoiceSales();
                        addMenu(menuBondSubscriptions);
                    }
                    cursorSubscriptionsPatterns.moveToNext();
                }
                // Separates the pattern quick buttons from the report entries that follow.
                addSeparator("subscriptions_main");

                ArbPluginMenu menuReportSubscriptions = new ArbPluginMenu();
                menuReportSubscriptions.Name = "menuReportSubscriptions";
                menuReportSubscriptions.Tag = "report_subscriptions";
                menuReportSubscriptions.Text = "Subscriptions report";
                menuReportSubscriptions.Parent = "subscriptions_main";
                menuReportSubscriptions.Click += new ArbPluginMenu.ArEventPlugin(this.menuReportSubscriptions_Click);
                menuReportSubscriptions.Image = ArbResources.getButReport00();
                addMenu(menuReportSubscriptions);

                ArbPluginMenu menuReportStatusSubscriptions = new ArbPluginMenu();
                menuReportStatusSubscriptions.Name = "menuReportStatusSubscriptions";
                menuReportStatusSubscriptions.Tag = "report_status_subscriptions";
                menuReportStatusSubscriptions.Text = "Subscription status report";
                menuReportStatusSubscriptions.Parent = "subscriptions_main";
                menuReportStatusSubscriptions.Click += new ArbPluginMenu.ArEventPlugin(this.menuReportStatusSubscriptions_Click);
                menuReportStatusSubscriptions.Image = ArbResources.getButReport01();
                addMenu(menuReportStatusSubscriptions);
                addSeparator("subscriptions_main");

                ArbPluginMenu menuCardSubscriptions = new ArbPluginMenu();
                menuCardSubscriptions.Name = "menuCardSubscriptions";
                menuCardSubscriptions.Tag = "card_subscriptions";
                menuCardSubscriptions.Text = "Subscription card";
                menuCardSubscriptions.Parent = "subscriptions_main";
                menuCardSubscriptions.Click += new ArbPluginMenu.ArEventPlugin(this.menuCardSubscriptions_Click);
                menuCardSubscriptions.Image = ArbResources.getSubscription();
                addMenu(menuCardSubscriptions);

                ArbPluginMenu menuCardPatterns = new ArbPluginMenu();
                menuCardPatterns.Name = "menuCardPatterns";
                menuCardPatterns.Tag = "subscriptions_patterns";
                menuCardPatterns.Text = "Subscription Patterns";
                menuCardPatterns.Parent = "subscriptions_main";
                menuCardPatterns.Click += new ArbPluginMenu.ArEventPlugin(this.menuCardPatterns_Click);
                // Registered through addProcedural rather than addMenu, and the only entry here
                // given no Image.
                addProcedural(menuCardPatterns);

                ArbPluginMenu menuOptionsSubscriptions = new ArbPluginMenu();
                menuOptionsSubscriptions.Name = "menuOptionsSubscriptions";
                menuOptionsSubscriptions.Tag = "setting_subscriptions";
                menuOptionsSubscriptions.Text = "Subscription settings";
                menuOptionsSubscriptions.Parent = "subscriptions_main";
                menuOptionsSubscriptions.Click += new ArbPluginMenu.ArEventPlugin(this.menuOptionsSubscriptions_Click);
                menuOptionsSubscriptions.Image = ArbResources.getOptions();
                addMenu(menuOptionsSubscriptions);
                addSeparator("subscriptions_main");

                ArbPluginMenu menuMigrateSubscriptions = new ArbPluginMenu();
                menuMigrateSubscriptions.Name = "menuMigrateSubscriptions";
                menuMigrateSubscriptions.Tag = "migrate_subscriptions";
                menuMigrateSubscriptions.Text = "Merging subscriptions";
                menuMigrateSubscriptions.Parent = "subscriptions_main";
                menuMigrateSubscriptions.Click += new ArbPluginMenu.ArEventPlugin(this.menuMigrateSubscriptions_Click);
                menuMigrateSubscriptions.Image = ArbResources.getMergerPos();
                addMenu(menuMigrateSubscriptions);
            }
        }

        /// <summary>
        /// Each handler builds a fresh form on every click, so no form state is kept between
        /// clicks.
        /// </summary>
        private void menuCardSubscriptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardSubscriptions());
        }

        /// <summary>
        /// Unlike the other handlers, this uses the showForm overload that takes the form, parent
        /// form and dialog flag. patternsGUID comes from menuClick.Tag, and the entries wired to
        /// this handler in startSetting carry their pattern row's GUID as Tag.
        /// </summary>
        private void menuBondSubscriptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(new frmBondSubscription { GuidValue = menuClick.GuidValue, patternsGUID = menuClick.Tag }, menuClick.parentForm, menuClick.isDialog);
        }

        private void menuOptionsSubscriptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmOptionsSubscription());
        }

        private void menuSystemSubscriptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmSystemSubscriptions());
        }

        private void menuReportSubscriptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmReportSubscriptions());
        }

        private void menuReportStatusSubscriptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmReportStateSubscriptions());
        }

        private void menuMigrateSubscriptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmMigrateSubscriptions());
        }

        private void menuCardPatterns_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardPatterns());
        }
    }

    /// <summary>
    /// Holds one static field that every caller shares. startSetting calls reseatSubscription and
    /// then reloadSubscription, and saveSubscription writes the field back.
    /// </summary>
    public class Setting : ArbPluginSetting
    {
        /// <summary>
        /// Starts as true and is set back to true by reseatSubscription.
        /// </summary>
        public static bool isAlertSubscriptionEnds = true;

        public static void reseatSubscription()
        {
            isAlertSubscriptionEnds = true;
        }

        public static void reloadSubscription()
        {
            // The current field value is passed as the fallback, so the result depends on what was
            // in the field before the call. The key and third argument here must match those in
            // saveSubscription, or saved values are not read back.
            isAlertSubscriptionEnds = ArbDBSetting.getBool("isAlertSubscriptionEnds", isAlertSubscriptionEnds, "00000000-0000-0000-0000-000000000000");
        }

        public static void saveSubscription()
        {
            // Persists whatever the static field holds at call time, so callers set
            // isAlertSubscriptionEnds before calling this.
            ArbDBSetting.setBool("isAlertSubscriptionEnds", isAlertSubscriptionEnds, "00000000-0000-0000-0000-000000000000");
        }
    }

    /// <summary>
    /// Public fields with defaults: only the total and notes field flags start true, discount and
    /// tax start in rate mode, numeric defaults are zero, and the account GUID strings share one
    /// default string.
    /// </summary>
    public class SubscriptionsPatterns
    {
        public bool isFieldVATValue = false;
        public bool isFieldVATRate = false;

        public bool isFieldDiscValue = false;
        public bool isFieldDiscRate = false;

        public bool isFieldExtraValue = false;
        public bool isFieldExtraRate = false;

        public bool isFieldTotal = true;
        public bool isFieldTotalFinal = false;
        public bool isFieldNotes = true;

        public bool isRateDisc = true;
        public bool isRateExtra = false;
        public bool isRateTax = true;

        public double discDef = 0;
        public double extraDef = 0;
        public double taxDef = 0;

        public string defCashAccGUID = "00000000-0000-0000-0000-000000000000";
        public string defBankAccGUID = "00000000-0000-0000-0000-000000000000";

        public string defTaxAccGUID = "00000000-0000-0000-0000-000000000000";
        public string defVatAccGUID = "00000000-0000-0000-0000-000000000000";

        public bool isDeleteFinal = false;
    }
}
