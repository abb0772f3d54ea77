/*
 * Registers the plugin's identity and builds its menu tree when startSetting runs, then sends each
 * menu click to a handler that opens a form. startSetting first resets and reloads the static
 * settings in Setting. It then creates one ArbPluginMenu per entry, fills in Name, Tag, Text,
 * Parent, Click and usually Image, and passes it to addProceduralParent, addProcedural or addMenu.
 * Most items sit under the "cards_main" parent, the currency items under "menuCurrenciesMenu" and
 * the patterns item under "tools_main". Each click handler builds a new form instance and passes
 * it with the MenuClick data to showForm; the chart handlers also pass an ID constant from
 * frmChart.
 */
using System;
using DorleVel;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;

namespace EvdeLio
{
    /// <summary>
    /// Overrides the ArbPluginManager members for identity and menu setup. The private handlers
    /// below are attached to menu items only inside startSetting, so an item built anywhere else
    /// gets no click behaviour from this class.
    /// </summary>
    public class PluginManager : ArbPluginManager
    {
        /// <summary>
        /// Returns the same fixed GUID string on every call. Editing it changes the identity this
        /// class reports to its host.
        /// </summary>
        public override string getGUID()
        {
            return "476BB025-4389-4B51-B594-A0C2EC207D31";
        }

        /// <summary>
        /// Returns the fixed display name "Cards" on every call.
        /// </summary>
        public override string getName()
        {
            return "Cards";
        }

        /// <summary>
        /// Builds every menu item in one pass, in the order written. The three addSeparator calls
        /// fall between groups, so moving an item block changes which side of a separator call it
        /// is registered on.
        /// </summary>
        public override void startSetting()
        {
            // The reset runs before the reload because reloadCards passes the current field values
            // into ArbDBSetting.getGUID. Resetting first means the reload starts from the constant
            // defaults rather than from values left by an earlier call.
            Setting.reseatCards();
            Setting.reloadCards();

            // The first six items set IsQuickButton to true and go through addProceduralParent.
            // Each block follows the same pattern: Name, Tag, Text, Parent, Click handler, Image,
            // then registration.
            ArbPluginMenu menuChartAccounts = new ArbPluginMenu();
            menuChartAccounts.Name = "menuChartAccounts";
            menuChartAccounts.Tag = "chart_accounts";
            menuChartAccounts.Text = "Chart of Accounts";
            menuChartAccounts.Parent = "cards_main";
            menuChartAccounts.Click += menuChartAccounts_Click;
            menuChartAccounts.Image = SolveRix.ArbResources.getCardChart();
            menuChartAccounts.IsQuickButton = true;
            addProceduralParent(menuChartAccounts);

            ArbPluginMenu menuChartMaterials = new ArbPluginMenu();
            menuChartMaterials.Name = "menuChartMaterials";
            menuChartMaterials.Tag = "chart_materials";
            menuChartMaterials.Text = "Chart of Materials";
            menuChartMaterials.Parent = "cards_main";
            menuChartMaterials.Click += menuChartMaterials_Click;
            menuChartMaterials.Image = SolveRix.ArbResources.getCardChartMat();
            menuChartMaterials.IsQuickButton = true;
            addProceduralParent(menuChartMaterials);

            ArbPluginMenu menuAccounts = new ArbPluginMenu();
            menuAccounts.Name = "menuAccounts";
            menuAccounts.Tag = "card_accounts";
            menuAccounts.Text = "Accounts card";
            menuAccounts.Parent = "cards_main";
            menuAccounts.Click += menuAccounts_Click;
            menuAccounts.Image = SolveRix.ArbResources.getCardAccounts();
            menuAccounts.IsQuickButton = true;
            addProceduralParent(menuAccounts);

            ArbPluginMenu menuCustomers = new ArbPluginMenu();
            menuCustomers.Name = "menuCustomers";
            menuCustomers.Tag = "card_customers";
            menuCustomers.Text = "Customer/Supplier Card";
            menuCustomers.Parent = "cards_main";
            menuCustomers.Click += menuCustomers_Click;
            menuCustomers.Image = SolveRix.ArbResources.getCardCustomers();
            menuCustomers.IsQuickButton = true;
            addProceduralParent(menuCustomers);

            ArbPluginMenu menuMats = new ArbPluginMenu();
            menuMats.Name = "menuMaterialsCard";
            menuMats.Tag = "card_materials";
            menuMats.Text = "Materials card";
            menuMats.Parent = "cards_main";
            menuMats.Image = SolveRix.ArbResources.getCardMaterial();
            menuMats.Click += menuMats_Click;
            menuMats.IsQuickButton = true;
            addProceduralParent(menuMats);

            ArbPluginMenu menuGroups = new ArbPluginMenu();
            menuGroups.Name = "menuGroupsCard";
            menuGroups.Tag = "card_groups";
            menuGroups.Text = "Groups card";
            menuGroups.Parent = "cards_main";
            menuGroups.Image = SolveRix.ArbResources.getCardGroups();
            menuGroups.Click += menuGroups_Click;
            menuGroups.IsQuickButton = true;
            addProceduralParent(menuGroups);

            // Parts is registered through addProceduralParent like the items above, but it leaves
            // IsQuickButton unset.
            ArbPluginMenu menuParts = new ArbPluginMenu();
            menuParts.Name = "menuParts";
            menuParts.Tag = "card_parts";
            menuParts.Text = "Parts card";
            menuParts.Parent = "cards_main";
            menuParts.Image = SolveRix.ArbResources.getCardParts();
            menuParts.Click += menuParts_Click;
            addProceduralParent(menuParts);

            ArbPluginMenu menuStores = new ArbPluginMenu();
            menuStores.Name = "menuStores";
            menuStores.Tag = "card_stores";
            menuStores.Text = "Stores card";
            menuStores.Parent = "cards_main";
            menuStores.Image = SolveRix.ArbResources.getCardStores();
            menuStores.Click += menuStores_Click;
            // Stores is registered only when frmMain.isActiveAcc() returns true. Otherwise the
            // item is built and its handler attached, but it is never passed to addMenu.
            if (ArbGlobal.frmMain.isActiveAcc())
            {
                addMenu(menuStores);
            }


            // From Taxes on, items go straight through addMenu with no IsQuickButton, and only
            // Stores above is gated on isActiveAcc() in this way.
            ArbPluginMenu menuTaxes = new ArbPluginMenu();
            menuTaxes.Name = "menuTaxes";
            menuTaxes.Tag = "card_taxes";
            menuTaxes.Text = "Taxes card";
            menuTaxes.Parent = "cards_main";
            menuTaxes.Image = SolveRix.ArbResources.getCardTaxes();
            menuTaxes.Click += menuTaxes_Click;
            addMenu(menuTaxes);


            // This is the first of three separators under "cards_main". It is registered after
            // Taxes and before Branches.
            addSeparator("cards_main");

            ArbPluginMenu menuBranchs = new ArbPluginMenu();
            menuBranchs.Name = "menuBranchs";
            menuBranchs.Tag = "card_branchs";
            menuBranchs.Text = "Branchs card";
            menuBranchs.Parent = "cards_main";
            menuBranchs.Image = SolveRix.ArbResources.getCardBranch();
            menuBranchs.Click += menuBranchs_Click;
            addMenu(menuBranchs);

            // Unlike every other item here, the catalog entry takes its Text and Image from
            // ArbPluginRename rather than from a fixed string and an ArbResources image.
            ArbPluginMenu menuCatalog = new ArbPluginMenu();
            menuCatalog.Name = "menuCatalog";
            menuCatalog.Tag = "card_waiters";
            menuCatalog.Text = ArbPluginRename.getTextCatalogCard();
            menuCatalog.Parent = "cards_main";
            menuCatalog.Click += menuCatalog_Click;
            menuCatalog.Image = ArbPluginRename.getCardCatalogBitmap();
            addMenu(menuCatalog);

            ArbPluginMenu menuPoints = new ArbPluginMenu();
            menuPoints.Name = "menuPoints";
            menuPoints.Tag = "card_points";
            menuPoints.Text = "Points Card";
            menuPoints.Parent = "cards_main";
            menuPoints.Click += menuPoints_Click;
            menuPoints.Image = SolveRix.ArbResources.getCardPoints();
            addMenu(menuPoints);

            ArbPluginMenu menuAddressCard = new ArbPluginMenu();
            menuAddressCard.Name = "menuAddressCard";
            menuAddressCard.Tag = "card_address";
            menuAddressCard.Text = "Regions card";
            menuAddressCard.Parent = "cards_main";
            menuAddressCard.Click += menuAddressCard_Click;
            // The Regions item reuses the image from getCardCustomers, the same one the
            // Customer/Supplier item uses.
            menuAddressCard.Image = SolveRix.ArbResources.getCardCustomers();
            addMenu(menuAddressCard);

            ArbPluginMenu menuPropertiesCard = new ArbPluginMenu();
            menuPropertiesCard.Name = "menuPropertiesCard";
            menuPropertiesCard.Tag = "card_property";
            menuPropertiesCard.Text = "Properties card";
            menuPropertiesCard.Parent = "cards_main";
            menuPropertiesCard.Image = SolveRix.ArbResources.getCardProperty();
            menuPropertiesCard.Click += menuCardProperties_Click;
            addMenu(menuPropertiesCard);

            ArbPluginMenu menuPrinters = new ArbPluginMenu();
            menuPrinters.Name = "menuPrinters";
            menuPrinters.Tag = "card_printers";
            menuPrinters.Text = "Printers card";
            menuPrinters.Parent = "cards_main";
            menuPrinters.Image = SolveRix.ArbResources.getCardPrinters();
            menuPrinters.Click += menuPrinters_Click;
            addMenu(menuPrinters);
            // This is the second separator, registered right after Printers.
            addSeparator("cards_main");

            // This parent entry has no Click handler and no Image. The three currency items below
            // name it as their Parent.
            ArbPluginMenu menuCurrenciesMenu = new ArbPluginMenu();
            menuCurrenciesMenu.Name = "menuCurrenciesMenu";
            menuCurrenciesMenu.Tag = "menuCurrenciesMenu";
            menuCurrenciesMenu.Text = "Currencies";
            menuCurrenciesMenu.Parent = "cards_main";
            // Added only when isActiveAcc() is true and the user can view at least one of the
            // three tags. For example, a user who can view only "exchange_rates_difference" still
            // gets this parent. The three strings match the Tag values set on the child items
            // below.
            if (ArbGlobal.frmMain.isActiveAcc() && (ArbDBUser.isView("card_currencies") ||
            ArbDBUser.isView("exchange_currencies") || ArbDBUser.isView("exchange_rates_difference")))
            {
                addMenu(menuCurrenciesMenu);
            }

            ArbPluginMenu menuCurrenciesCard = new ArbPluginMenu();
            menuCurrenciesCard.Name = "menuCurrenciesCard";
            menuCurrenciesCard.Tag = "card_currencies";
            menuCurrenciesCard.Text = "Currencies card";
            menuCurrenciesCard.Parent = "menuCurrenciesMenu";
            menuCurrenciesCard.Click += menuCurrenciesCard_Click;
            menuCurrenciesCard.Image = SolveRix.ArbResources.getCardCurrency();
            // Each currency child is gated only on isActiveAcc(), not on its own isView result.
            if (ArbGlobal.frmMain.isActiveAcc())
            {
                addMenu(menuCurrenciesCard);
            }

            ArbPluginMenu menuExchangeRatesBulletin = new ArbPluginMenu();
            menuExchangeRatesBulletin.Name = "menuExchangeRatesBulletin";
            menuExchangeRatesBulletin.Tag = "exchange_currencies";
            menuExchangeRatesBulletin.Text = "Exchange Rates Bulletin";
            menuExchangeRatesBulletin.Parent = "menuCurrenciesMenu";
            menuExchangeRatesBulletin.Click += menuExchangeRatesBulletin_Click;
            menuExchangeRatesBulletin.Image = SolveRix.ArbResources.getCardExchange();
            if (ArbGlobal.frmMain.isActiveAcc())
            {
                addMenu(menuExchangeRatesBulletin);
            }

            ArbPluginMenu menuExchangeRatesDifference = new ArbPluginMenu();
            menuExchangeRatesDifference.Name = "menuExchangeRatesDifference";
            menuExchangeRatesDifference.Tag = "exchange_rates_difference";
            menuExchangeRatesDifference.Text = "Exchange rates difference";
            menuExchangeRatesDifference.Parent = "menuCurrenciesMenu";
            menuExchangeRatesDifference.Click += menuExchangeRatesDifference_Click;
            menuExchangeRatesDifference.Image = SolveRix.ArbResources.getCardExchange();
            if (ArbGlobal.frmMain.isActiveAcc())
            {
                addMenu(menuExchangeRatesDifference);
            }

            // The third separator comes after the currency group and before Users.
            addSeparator("cards_main");

            ArbPluginMenu menuUsers = new ArbPluginMenu();
            menuUsers.Name = "menuUsers";
            menuUsers.Tag = "card_users";
            menuUsers.Text = "Users card";
            menuUsers.Parent = "cards_main";
            menuUsers.Click += menuUsers_Click;
            menuUsers.Image = SolveRix.ArbResources.getCardUsers();
            addMenu(menuUsers);

            // The four chart items from here go through addProcedural, have no Image, and carry
            // Tags ending in "_p". Their handlers each open frmChart with a different ID constant.
            ArbPluginMenu menuChartCost = new ArbPluginMenu();
            menuChartCost.Name = "menuCostCentersChart";
            menuChartCost.Tag = "cost_centers_chart_p";
            menuChartCost.Text = "Cost centers chart";
            menuChartCost.Parent = "cards_main";
            menuChartCost.Click += menuChartCost_Click;
            addProcedural(menuChartCost);

            ArbPluginMenu menuHrChart = new ArbPluginMenu();
            menuHrChart.Name = "menuHrChart";
            menuHrChart.Tag = "hr_chart_p";
            menuHrChart.Text = "Departments chart";
            menuHrChart.Parent = "cards_main";
            menuHrChart.Click += menuHrChart_Click;
            addProcedural(menuHrChart);

            ArbPluginMenu menuChartManufacture = new ArbPluginMenu();
            menuChartManufacture.Name = "menuManufactureChart";
            menuChartManufacture.Tag = "manufacture_chart_p";
            menuChartManufacture.Text = "Manufacture chart";
            menuChartManufacture.Parent = "cards_main";
            menuChartManufacture.Click += menuChartManufacture_Click;
            addProcedural(menuChartManufacture);

            ArbPluginMenu menuChartTable = new ArbPluginMenu();
            menuChartTable.Name = "menuChartTable";
            menuChartTable.Tag = "table_chart_p";
            menuChartTable.Text = "Table chart";
            menuChartTable.Parent = "cards_main";
            menuChartTable.Click += menuChartTable_Click;
            addProcedural(menuChartTable);

            // This patterns item is the only entry parented to "tools_main" rather than
            // "cards_main" or "menuCurrenciesMenu".
            ArbPluginMenu menuBillPatterns = new ArbPluginMenu();
            menuBillPatterns.Name = "menuBillPatterns";
            menuBillPatterns.Tag = "bills_patterns";
            menuBillPatterns.Text = "Pos patterns";
            menuBillPatterns.Parent = "tools_main";
            menuBillPatterns.Click += menuBillPatterns_Click;
            addProceduralParent(menuBillPatterns);

            // The two smart input items reuse the materials and accounts card images and are
            // registered through addProceduralParent without IsQuickButton.
            ArbPluginMenu menuSmartInputMats = new ArbPluginMenu();
            menuSmartInputMats.Name = "menuSmartInputMats";
            menuSmartInputMats.Tag = "smart_materials";
            menuSmartInputMats.Text = "Smart input for Materials";
            menuSmartInputMats.Parent = "cards_main";
            menuSmartInputMats.Image = SolveRix.ArbResources.getCardMaterial();
            menuSmartInputMats.Click += menuSmartInputMats_Click;
            addProceduralParent(menuSmartInputMats);

            ArbPluginMenu menuSmartInputAccounts = new ArbPluginMenu();
            menuSmartInputAccounts.Name = "menuSmartInputAccounts";
            menuSmartInputAccounts.Tag = "smart_accounts";
            menuSmartInputAccounts.Text = "Smart input for Accounts";
            menuSmartInputAccounts.Parent = "cards_main";
            menuSmartInputAccounts.Image = SolveRix.ArbResources.getCardAccounts();
            menuSmartInputAccounts.Click += menuSmartInputAccounts_Click;
            addProceduralParent(menuSmartInputAccounts);

            // Option list entries come from two parallel arrays read by the same index, so they
            // are added only when both arrays have the same length; if the lengths differ, none
            // are added. With two arrays of length 3, three items are built. Each gets the Name
            // GUID + "Name", a Tag and Text equal to the GUID string, and its Type from the ID at
            // the same index.
            if (ArbPluginConst.optionsListGUID.Length == ArbPluginConst.optionsListID.Length)
            {
                for (int i = 0; i < ArbPluginConst.optionsListGUID.Length; i++)
                {
                    // A new ArbPluginMenu is created on each pass, so every entry keeps its own
                    // Name, Tag and Type. All of them share the one menuOptionsList_Click handler.
                    ArbPluginMenu menuOptionsList = new ArbPluginMenu();
                    menuOptionsList.Name = ArbPluginConst.optionsListGUID[i] + "Name";
                    menuOptionsList.Parent = "cards_main";
                    menuOptionsList.Tag = ArbPluginConst.optionsListGUID[i];
                    menuOptionsList.Text = ArbPluginConst.optionsListGUID[i];
                    // Type takes optionsListID[i], pairing it with optionsListGUID[i] at the same
                    // index.
                    menuOptionsList.Type = ArbPluginConst.optionsListID[i];
                    menuOptionsList.Click += menuOptionsList_Click;
                    addProcedural(menuOptionsList);
                }
            }
        }

        /// <summary>
        /// Shared by every option list item. It writes the clicked item's Type and then its Tag to
        /// ArbGlobal.addMes, and only after that opens the form through showFormListOptions, with
        /// menuClick.Type as the last argument.
        /// </summary>
        void menuOptionsList_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            ArbGlobal.addMes("menuClickType: " + menuClick.Type.ToString());
            ArbGlobal.addMes("menuClickTag: " + menuClick.Tag.ToString());
            showFormListOptions(sender, e, menuClick, menuClick.Type);
        }

        /// <summary>
        /// All six chart handlers open a new frmChart and differ only in the frmChart ID constant
        /// passed to showForm. This one passes matID; the others pass accID, costID, hrID,
        /// manufactureID and tablesID.
        /// </summary>
        void menuChartMaterials_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmChart(), frmChart.matID);
        }

        void menuChartAccounts_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmChart(), frmChart.accID);
        }

        void menuChartCost_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmChart(), frmChart.costID);   
        }

        void menuHrChart_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmChart(), frmChart.hrID);
        }

        void menuChartManufacture_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        { 
            showForm(sender, e, menuClick, new frmChart(), frmChart.manufactureID);
        }

        void menuChartTable_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmChart(), frmChart.tablesID);
        }

        /// <summary>
        /// The handlers from here on pass only a new form instance to showForm, with no ID
        /// argument.
        /// </summary>
        void menuBillPatterns_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmPatterns());
        }

        /// <summary>
        /// The Branches, Stores and Properties handlers are public, while the other handlers here
        /// have default private access.
        /// </summary>
        public void menuBranchs_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardBranchs());
        }
        public void menuStores_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardStores());
        }
        /// <summary>
        /// This handler is attached to the Properties card item, whose Click line names this method
        /// rather than one called after menuPropertiesCard.
        /// </summary>
        public void menuCardProperties_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardProperty());
        }
        void menuAccounts_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardAccounts());
        }
        void menuCustomers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardCustomers());
        } 
        void menuMats_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardMaterials());
        }
        void menuTaxes_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardTaxes());
        }
        void menuPoints_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardPoints());
        }
         void menuGroups_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardGroups());
        }
        void menuPrinters_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardPrinters());
        }
        void menuSmartInputMats_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmSmartMaterials());
        }
        void menuSmartInputAccounts_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmSmartAccounts());
        }
            
        /// <summary>
        /// The three currency handlers are attached to items that reach the menu only when
        /// isActiveAcc() was true during startSetting.
        /// </summary>
        void menuCurrenciesCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormCardCurrency());
        }

        void menuExchangeRatesBulletin_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormExchangeRatesBulletin());
        }

        /// <summary>
        /// Its parameter is named menuClicks, but it is passed to showForm the same way menuClick
        /// is in the other handlers.
        /// </summary>
        void menuExchangeRatesDifference_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClicks)
        {
            showForm(sender, e, menuClicks, new FormExchangeRatesDifference());
        }

        void menuUsers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardUsers());
        }
        /// <summary>
        /// Opens frmCardCatalog for the item whose Text and Image come from ArbPluginRename.
        /// </summary>
        void menuCatalog_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardCatalog());
        }
        void menuParts_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardParts());
        }
        /// <summary>
        /// Opens frmCardAddress for the Regions card item.
        /// </summary>
        void menuAddressCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCardAddress());
        }
    }
}
