/*
 * Registers the materials module's menu entries when the host starts the plugin, and opens a new
 * report or card form when one of those entries is clicked. startSetting first resets and reloads
 * the shared static fields in Setting, then builds the menu tree. In that tree, each entry's
 * Parent names either reports_materials_main or the Tag of a group entry added here. Entries are
 * gated by the accounting flag read once at the start, or by the current user's view rights. Each
 * click handler creates a fresh form and hands it, with the click context, to a show method of the
 * base class.
 */
using System;
using QuasaLin;
using DorleVel;
using SolveRix;
using System.Windows.Forms;
using System.Drawing;

namespace RalvoRix
{
    /// <summary>
    /// Plugin entry point derived from ArbPluginManager. It keeps no fields of its own, so the only
    /// state it touches sits in the static Setting class and in the host objects it queries.
    /// </summary>
    public class PluginManager : ArbPluginManager
    {
        /// <summary>
        /// Returns a constant identifier literal, so every call yields the same string.
        /// </summary>
        public override string getGUID()
        {
            return "476BB027-C389-CB53-C596-A8C2FC207D33";
        }

        /// <summary>
        /// Returns a constant display name for the plugin.
        /// </summary>
        public override string getName()
        {
            return "Materials";
        }

        /// <summary>
        /// Runs the whole setup in one pass: settings first, then menu entries and separators, each
        /// added in the sequence written here. Every entry is built and given its handler even when
        /// a gate below keeps it from being added.
        /// </summary>
        public override void startSetting()
        {
                // reseatCards must come first, because reloadCards passes each field's current
                // value as its fallback argument. Without the reset, a value left over from an
                // earlier startSetting call would be kept wherever no stored value exists.
                Setting.reseatCards();
                Setting.reloadCards();
                // Read once and reused by every isAccounted gate below, so a later change in this
                // state is not reflected in the menu until startSetting runs again.
                bool isAccounted = ArbGlobal.frmMain.isActiveAcc();
                // The cards at the top are registered through addMenuParent and get no Click
                // handler here. Entries passed to addMenu further down have their handler attached
                // before they are added.
                addMenuParent(new ArbPluginMenu()
                {
                    Name = "menuChartMaterials",
                    Tag = "chart_materials",
                    Text = "Chart of Materials",
                    Parent = "reports_materials_main",
                    Image = ArbResources.getCardChartMat(),
                    IsQuickButton = true
                });
                addMenuParent(new ArbPluginMenu()
                {
                    Name = "menuMaterialsCard",
                    Tag = "card_materials",
                    Text = "Materials card",
                    Parent = "reports_materials_main",
                    Image = ArbResources.getCardMaterial(),
                    IsQuickButton = true
                });
                addMenuParent(new ArbPluginMenu()
                {
                    Name = "menuGroupsCard",
                    Tag = "card_groups",
                    Text = "Groups card",
                    Parent = "reports_materials_main",
                    Image = ArbResources.getCardGroups(),
                    IsQuickButton = true
                });
                // Built like the three cards above but without IsQuickButton, so that property
                // keeps whatever default ArbPluginMenu gives it.
                addMenuParent(new ArbPluginMenu()
                {
                    Name = "menuParts",
                    Tag = "card_parts",
                    Text = "Parts card",
                    Parent = "reports_materials_main",
                    Image = ArbResources.getCardParts()
                });
                // The handler is attached before addMenu is called, so the entry is complete when
                // it is handed over. The same create, attach and add sequence repeats for every
                // clickable report below.
                ArbPluginMenu mAccountGroup = new ArbPluginMenu()
                {
                    Name = "menuAccountGroup",
                    Tag = "material_account_groups",
                    Text = "Material Account Group",
                    Parent = "reports_materials_main",
                    Image = ArbResources.getCardAccounts()
                };
                mAccountGroup.Click += new ArbPluginMenu.ArEventPlugin(menuAccountGroup_Click);
                addMenu(mAccountGroup);
                // This separator divides the cards from the movement and inventory reports and is
                // added in all cases.
                addSeparator("reports_materials_main");
                ArbPluginMenu mDailyMovement = new ArbPluginMenu()
                {
                    Name = "menuDailyMovementReport",
                    Parent = "reports_materials_main",
                    Tag = "daily_movement_report",
                    Text = "Daily movement report",
                    Image = ArbResources.getButReport01()
                };
                mDailyMovement.Click += new ArbPluginMenu.ArEventPlugin(menuDailyMovementReport_Click);
                addMenu(mDailyMovement);
                ArbPluginMenu mArticleMovement = new ArbPluginMenu()
                {
                    Name = "menuArticleMovementReport",
                    Parent = "reports_materials_main",
                    Tag = "article_movement_report",
                    Text = "Article movement report",
                    Image = ArbResources.getButReport02()
                };
                mArticleMovement.Click += new ArbPluginMenu.ArEventPlugin(menuArticleMovementReport_Click);
                addMenu(mArticleMovement);
                // Group entry with no Click handler. Its Tag, stores_inventory_report, is the
                // Parent of the four inventory reports below, which is what nests them under it.
                ArbPluginMenu subMenu = new ArbPluginMenu()
                {
                    Name = "menuMaterialsInventoryMainReport",
                    Parent = "reports_materials_main",
                    Tag = "stores_inventory_report",
                    Text = "Store inventory report"
                };
                // The group is added when the user may view either materials_inventory_report or
                // groups_inventory_report, the Tags of two of its children. The horizontal and sub
                // inventory Tags are not part of this check.
                if (ArbDBUser.isView("materials_inventory_report") ||
                    ArbDBUser.isView("groups_inventory_report"))
                {
                    addMenu(subMenu);
                }
                // All four inventory children are passed to addMenu without their own isView or
                // isAccounted condition.
                ArbPluginMenu mMaterialsInventory = new ArbPluginMenu()
                {
                    Name = "menuMaterialsInventoryReport",
                    Parent = "stores_inventory_report",
                    Tag = "materials_inventory_report",
                    Text = "Materials inventory report",
                    Image = ArbResources.getButReport03()
                };
                mMaterialsInventory.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsInventoryReport_Click);
                addMenu(mMaterialsInventory);
                ArbPluginMenu mHorizontalInventory = new ArbPluginMenu()
                {
                    Name = "menuHorizontalMaterialsInventoryReport",
                    Parent = "stores_inventory_report",
                    Tag = "horizontal_materials_inventory_report",
                    Text = "Horizontal Material Inventory Report",
                    Image = ArbResources.getButReport03()
                };
                mHorizontalInventory.Click += new ArbPluginMenu.ArEventPlugin(menuHorizontalMaterialsInventoryReport_Click);
                addMenu(mHorizontalInventory);
                ArbPluginMenu mSubInventory = new ArbPluginMenu()
                {
                    Name = "menuSubInventory",
                    Parent = "stores_inventory_report",
                    Tag = "sub_inventory_report",
                    Text = "Sub inventory report",
                    Image = ArbResources.getButReport03()
                };
                mSubInventory.Click += new ArbPluginMenu.ArEventPlugin(menuSubInventory_Click);
                addMenu(mSubInventory);
                ArbPluginMenu mGroupsInventory = new ArbPluginMenu()
                {
                    Name = "menuGroupsInventoryReport",
                    Parent = "stores_inventory_report",
                    Tag = "groups_inventory_report",
                    Text = "Groups inventory report",
                    Image = ArbResources.getButReport04()
                };
                mGroupsInventory.Click += new ArbPluginMenu.ArEventPlugin(menuGroupsInventoryReport_Click);
                addMenu(mGroupsInventory);
                // From here through the material properties report, every entry is built and wired
                // but added only when isAccounted is true; the separators before that point are
                // the exception.
                ArbPluginMenu mMaterialProfitsReport = new ArbPluginMenu()
                {
                    Name = "menuMaterialsProfitsReport",
                    Parent = "reports_materials_main",
                    Tag = "materials_profits_report",
                    Text = "Materials profits report",
                    Image = ArbResources.getButReport04()
                };
                mMaterialProfitsReport.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsProfitsReport_Click);
                if (isAccounted) addMenu(mMaterialProfitsReport);

                // Added whatever isAccounted is, unlike the entries on either side of it.
                addSeparator("reports_materials_main");
                // Group entry with no handler. Its Tag, analytical_reports, is the Parent of the
                // four reports below. The group and all four children share the isAccounted gate,
                // so no child is added without the group.
                ArbPluginMenu mAR = new ArbPluginMenu()
                {
                    Name = "menuAnalyticalReports",
                    Parent = "reports_materials_main",
                    Tag = "analytical_reports",
                    Text = "Analytical Reports for Materials",
                    Image = ArbResources.getButReport02()
                };
                if (isAccounted) addMenu(mAR);
                // Here and for the other analytical and detail-report children, Tag repeats Name.
                // Most other entries use a separate lowercase key as Tag.
                ArbPluginMenu mR13 = new ArbPluginMenu()
                {
                    Name = "menuMostActiveMaterial",
                    Parent = "analytical_reports",
                    Tag = "menuMostActiveMaterial",
                    Text = "Most active material"
                };
                mR13.Click += new ArbPluginMenu.ArEventPlugin(menuMostActiveMaterial_Click);
                // Image is assigned after construction rather than in the initializer; the effect
                // on the entry is the same.
                mR13.Image = ArbResources.getButReport03();
                if (isAccounted) addMenu(mR13);
                ArbPluginMenu mR14 = new ArbPluginMenu()
                {
                    Name = "menuInactiveMaterial",
                    Parent = "analytical_reports",
                    Tag = "menuInactiveMaterial",
                    Text = "Inactive material"
                };
                mR14.Click += new ArbPluginMenu.ArEventPlugin(menuInactiveMaterial_Click);
                mR14.Image = ArbResources.getButReport04();
                if (isAccounted) addMenu(mR14);
                ArbPluginMenu mR15 = new ArbPluginMenu()
                {
                    Name = "menuNewMaterials",
                    Parent = "analytical_reports",
                    Tag = "menuNewMaterials",
                    Text = "New materials"
                };
                mR15.Click += new ArbPluginMenu.ArEventPlugin(menuNewMaterials_Click);
                mR15.Image = ArbResources.getButReport05();
                if (isAccounted) addMenu(mR15);
                ArbPluginMenu mR16 = new ArbPluginMenu()
                {
                    Name = "menuFinishedMaterials",
                    Parent = "analytical_reports",
                    Tag = "menuFinishedMaterials",
                    Text = "Finished materials"
                };
                mR16.Click += new ArbPluginMenu.ArEventPlugin(menuFinishedMaterials_Click);
                mR16.Image = ArbResources.getButReport04();
                if (isAccounted) addMenu(mR16);
                // Also unconditional, like the separator after the inventory reports.
                addSeparator("reports_materials_main");

                // Daily store report, gated on isAccounted like its neighbours.
                ArbPluginMenu mR1 = new ArbPluginMenu()
                {
                    Name = "menuDailyStoreReport",
                    Parent = "reports_materials_main",
                    Tag = "daily_store_report",
                    Text = "Daily Store Report",
                    Image = ArbResources.getButReport05()
                };
                mR1.Click += new ArbPluginMenu.ArEventPlugin(menuDailyStoreReport_Click);
                if (isAccounted) addMenu(mR1);

                // Parent of the two detail reports below. Its two children are gated by the same
                // isAccounted flag, so neither is added without this parent.
                ArbPluginMenu mMaterialsDetails = new ArbPluginMenu()
                {
                    Name = "menuMaterialDetailsReport",
                    Parent = "reports_materials_main",
                    Tag = "material_details_report",
                    Text = "Material Details Report",
                    Image = ArbResources.getButReport04()
                };
                if (isAccounted) addMenu(mMaterialsDetails);
                // Shares its Text with its parent group. The details-report Click handler is
                // attached to this child, because the group entry is added without one.
                ArbPluginMenu mMaterialDetails2 = new ArbPluginMenu()
                {
                    Name = "menuMaterialDetailsReport2",
                    Parent = "material_details_report",
                    Tag = "menuMaterialDetailsReport2",
                    Text = "Material Details Report"
                };
                mMaterialDetails2.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialDetailsReport_Click);
                mMaterialDetails2.Image = ArbResources.getButReport04();
                if (isAccounted) addMenu(mMaterialDetails2);
                // Second child of material_details_report; it opens a separate form through its
                // own handler.
                ArbPluginMenu mNotIncludeTax = new ArbPluginMenu()
                {
                    Name = "menuMaterialsNotIncludeTaxReportAcc",
                    Parent = "material_details_report",
                    Tag = "menuMaterialsNotIncludeTaxReportAcc",
                    Text = "Material report does not include tax"
                };
                mNotIncludeTax.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsNotIncludeTaxReportAcc_Click);
                mNotIncludeTax.Image = ArbResources.getButReport04();
                if (isAccounted) addMenu(mNotIncludeTax);

                // Serial number, expiration and properties reports follow the same build, wire and
                // gated-add sequence.
                ArbPluginMenu mMaterialSerial = new ArbPluginMenu()
                {
                    Name = "menuMaterialsSerialReport",
                    Parent = "reports_materials_main",
                    Tag = "serial_number_report",
                    Text = "Serial number report",
                    Image = ArbResources.getButReport01()
                };
                mMaterialSerial.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsSerialReport_Click);
                if (isAccounted) addMenu(mMaterialSerial);

                ArbPluginMenu mExReport = new ArbPluginMenu()
                {
                    Name = "menuExpirationReport",
                    Parent = "reports_materials_main",
                    Tag = "expiration_report",
                    Text = "Expiration date report",
                    Image = ArbResources.getButReport02()
                };
                mExReport.Click += new ArbPluginMenu.ArEventPlugin(menuExpirationReport_Click);
                if (isAccounted) addMenu(mExReport);

                ArbPluginMenu mR10 = new ArbPluginMenu()
                {
                    Name = "menuMaterialPropertiesReport",
                    Parent = "reports_materials_main",
                    Tag = "material_properties_report",
                    Text = "Material properties report",
                    Image = ArbResources.getButReport03()
                };
                mR10.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialPropertiesReport_Click);
                if (isAccounted) addMenu(mR10);
                // This separator closes the accounting-only block and is gated with it. When
                // isAccounted is false, the separator after Warehouse Settlement follows the
                // unconditional one before the daily store report.
                if (isAccounted) addSeparator("reports_materials_main");

                // Added for every user and accounting state. Its handler opens frmManualInventory.
                ArbPluginMenu mMaterialSettlement = new ArbPluginMenu()
                {
                    Name = "menuInventorySettlement",
                    Tag = "list_materials",
                    Text = "Warehouse Settlement",
                    Parent = "reports_materials_main"
                };
                mMaterialSettlement.Click += new ArbPluginMenu.ArEventPlugin(menuWarehouseSettlement_Click);
                mMaterialSettlement.Image = ArbResources.getButInventory();
                addMenu(mMaterialSettlement);
                addSeparator("reports_materials_main");

                // Registered through addMenuParent like the cards at the top, with no handler
                // attached.
                addMenuParent(new ArbPluginMenu()
                {
                    Name = "menuBarcodePrinter",
                    Tag = "barcode_printer",
                    Text = "Barcode Printer",
                    Parent = "reports_materials_main",
                    Image = ArbResources.getCardPrinters()
                });
                ArbPluginMenu mOffers = new ArbPluginMenu()
                {
                    Name = "menuOffersMaterials",
                    Parent = "reports_materials_main",
                    Tag = "offers_materials",
                    Text = "Offers materials"
                };
                mOffers.Click += new ArbPluginMenu.ArEventPlugin(menuOffersMaterials_Click);
                mOffers.Image = ArbResources.getOffer();
                addMenu(mOffers);
                // Built in every case, but registered only when the user has view rights on
                // smart_input. It goes through addMenuParent, like the cards, so it gets no Click
                // handler here.
                ArbPluginMenu mR18 = new ArbPluginMenu()
                {
                    Name = "menuSmartInputCard",
                    Tag = "smart_materials",
                    Text = "Smart input for Materials",
                    Parent = "reports_materials_main",
                    Image = ArbResources.getCardMaterial()
                };
                if (ArbDBUser.isView("smart_input"))
                    addMenuParent(mR18);
        }

        #region events
        /// <summary>
        /// Each handler matches the ArbPluginMenu.ArEventPlugin delegate and constructs a new form
        /// on every call. showFormReport serves daily movement, article movement and three of the
        /// four inventory reports; the rest use showForm. Both receive the original sender, event
        /// args and click context unchanged.
        /// </summary>
        void menuDailyMovementReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showFormReport(sender, e, menuClick, new frmDailyMovement());
        }
        /// <summary>
        /// Opens the account group form through showForm even though the entry sits among the
        /// cards; it is added with addMenu so that this handler is attached.
        /// </summary>
        void menuAccountGroup_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmAccountGroups());
        }
        void menuArticleMovementReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showFormReport(sender, e, menuClick, new frmArticleMovement());
        }
        void menuMaterialsInventoryReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showFormReport(sender, e, menuClick, new frmMaterialsInventory());
        }
        void menuHorizontalMaterialsInventoryReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showFormReport(sender, e, menuClick, new frmHorizontalMaterialsInventory());
        }
        void menuSubInventory_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showFormReport(sender, e, menuClick, new frmSubInventory());
        }
        /// <summary>
        /// The groups inventory report uses showForm, not showFormReport as the other three
        /// inventory children do.
        /// </summary>
        void menuGroupsInventoryReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmGroupsInventory());
        }
        void menuMaterialsProfitsReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmMaterialsProfits());
        }
        /// <summary>
        /// The four analytical handlers use the showForm overload that takes the form, parent form
        /// and dialog flag. The click context is therefore not passed whole: GuidValue is copied
        /// onto the form and reportID is set in the initializer before showing.
        /// </summary>
        void menuMostActiveMaterial_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            // reportID differs for each analytical report and follows the order the entries are
            // added: most active 0, inactive 1, new 2, finished 3.
            showForm(new frmMostActiveMaterial()
            {
                GuidValue = menuClick.GuidValue,
                reportID = 0
            }, menuClick.parentForm, menuClick.isDialog);
        }
        void menuInactiveMaterial_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(new frmInactiveMaterial()
            {
                GuidValue = menuClick.GuidValue,
                reportID = 1
            }, menuClick.parentForm, menuClick.isDialog);
        }
        /// <summary>
        /// Placed before menuNewMaterials_Click in the source, but it takes reportID 3 because its
        /// entry is added after New materials, which takes 2.
        /// </summary>
        void menuFinishedMaterials_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(new frmFinishedMaterials()
            {
                GuidValue = menuClick.GuidValue,
                reportID = 3
            }, menuClick.parentForm, menuClick.isDialog);
        }
        /// <summary>
        /// New materials gets reportID 2 and otherwise follows the same pattern as the other three
        /// analytical handlers.
        /// </summary>
        void menuNewMaterials_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(new frmNewMaterial()
            {
                GuidValue = menuClick.GuidValue,
                reportID = 2
            }, menuClick.parentForm, menuClick.isDialog);
        }
        void menuDailyStoreReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmDailyStore());
        }
        /// <summary>
        /// Wired to the child entry menuMaterialDetailsReport2, not to the material_details_report
        /// group that shows the same Text.
        /// </summary>
        void menuMaterialDetailsReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmMaterialsDetails());
        }
        /// <summary>
        /// Handler of the second detail child, also reachable only when isAccounted was true at
        /// startup.
        /// </summary>
        void menuMaterialsNotIncludeTaxReportAcc_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmMaterialsNotIncludeTax());
        }
        void menuExpirationReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmExpirationReport());
        }
        void menuMaterialPropertiesReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmMaterialPropertiesReport());
        }
        void menuMaterialsSerialReport_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmMaterialsSerial());
        }
        /// <summary>
        /// Handler of the Warehouse Settlement entry, which has the Tag list_materials and is added
        /// for all users.
        /// </summary>
        void menuWarehouseSettlement_Click(object sender,
             EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmManualInventory());
        }
        /// <summary>
        /// Handler of Offers materials, the one report entry after the barcode card, added without
        /// any gate.
        /// </summary>
        void menuOffersMaterials_Click(object sender,
            EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmOffersMaterials());
        }
        #endregion
    }
}
