/*
 * Registers the plugin's menu entries with the host and opens the matching form for each entry.
 * The entry point is startSetting. When the POS module is off, it registers only the search
 * window. Otherwise it reloads the POS settings and then builds the POS menu from the PosPatterns
 * and PosBondsPatterns tables, followed by fixed report, settings and merge entries. Restaurant
 * and shopping menus are added when those modes are on. Every click handler builds a form, fills
 * it from the MenuClick argument, and passes it to the inherited showForm overloads.
 */
namespace BelmeTix
{
    using System;
    using System.Drawing;

    using System.Windows.Forms;
    using System.Linq;
    using QuasaLin;
    using DorleVel;
    using SolveRix;

    /// <summary>
    /// Plugin registered with the host through the ArbPluginManager overrides. startSetting fills
    /// the menus, and each private click handler is attached to a menu entry's Click event as that
    /// entry is built.
    /// </summary>
    public class PluginManager : ArbPluginManager
    {
        /// <summary>
        /// Returns a fixed identifier string for this plugin. It must stay the same each time it is
        /// called, because the host receives it only through this override.
        /// </summary>
        public override string getGUID()
        {
            return "476BB026-4389-4B52-B595-A0C2EC207D32";
        }

        /// <summary>
        /// Returns the plugin's display name. It is a literal, so it is not passed through any
        /// renaming helper.
        /// </summary>
        public override string getName()
        {
            return "POS";
        }

        /// <summary>
        /// Builds every menu this plugin contributes. The branch depends on whether the POS module
        /// is active, so exactly one path calls addSearchWindow on each run: this method when POS
        /// is off, or reloadPos when POS is on.
        /// </summary>
        public override void startSetting()
        {
            
            // When POS is off, the search window is the only entry registered, and addSearchWindow
            // sends it through addProceduralParent instead of addMenu.
            if (!ArbGlobal.frmMain.isActivePOS())
            {
                addSearchWindow();
            }
            else
            {
                // The POS settings are reset and reloaded before any menu is built, so the menus
                // and their click handlers use the current settings.
                Setting.reseatPOS();
                Setting.reloadPOS();
                reloadPos();
                // The restaurant menu set is shared by the restaurant, hotel and saloon modes, so
                // it is built if any one of them is on.
                if (ArbGlobal.frmMain.isPosRestaurant()
                    || ArbGlobal.frmMain.isPosHotels() || ArbGlobal.frmMain.isPosSaloon())
                { 
                    reloadRestauran(); 
                }
                // The shopping menus do not depend on the POS business type, only on whether
                // shopping is active.
                if (ArbGlobal.frmMain.isActiveShopping()) { reloadShopping(); }
            }
        }

        /// <summary>
        /// Builds the POS menu under "pos_main" in this order: sales patterns, bond patterns, call
        /// centre and customer screen, search window, reports, recycle bin, settings, and merge.
        /// The method also sets Global.guidReturn, Global.keysReturn and, in MainGun mode,
        /// ArbPluginSetting.posStartSystem, which menuPos_Click reads later.
        /// </summary>
        private void reloadPos()
        {
            // Global.guidReturn is reset first. It then changes only if the sales-pattern loop
            // finds exactly one visible merge pattern, so a value from an earlier run cannot
            // remain.
            Global.guidReturn = "00000000-0000-0000-0000-000000000000";
            // Holds the GUID of the first visible pattern whose TypeMerge is 0. The comparison
            // against its starting value is what makes "first" hold, because later matches are
            // ignored.
            String guidQuick = "00000000-0000-0000-0000-000000000000";
            // Set to true only when at least one pattern passes the user's view check, so an empty
            // section gets no trailing separator.
            bool isSep = false;

            // The localized name column comes from ArbDBGlobal.getFieldName and is aliased as
            // Name. Sorting by Submenu first places rows with the same submenu next to each other,
            // which the grouping in the loop relies on.
            String strQ = @" select GUID, "+ArbDBGlobal.getFieldName()+@" as Name, Submenu, Type, Number, TypeMerge from PosPatterns " +
               @" where (IsView = 1) ";
            strQ += @" order by Submenu, TypeMerge, Ord, Number ";

            // Tracks the TypeMerge 1 patterns. The first one stores its GUID. A second one sets
            // the value to "", and it stays "" after that. The value keeps a real GUID only when
            // exactly one such pattern is visible. Example: a single merge row A gives A; merge
            // rows A and B give "".
            String guidStartSystem = "00000000-0000-0000-0000-000000000000";
            String submenuName = "";
            int numberSubmenu = 0;
            // Parent tag for the next pattern entry. It starts at the POS root and moves to a new
            // submenu tag each time a new non-empty Submenu value appears.
            String posName = "pos_main";

            // The cursor is reused for the bond query later in this method.
            ArbDbCursor crP = con.rawQuery(strQ);
            // The count covers every row with IsView = 1 before the per-user filter below.
            // Example: 9 such rows make every shown sales pattern a quick button, while 10 rows
            // make none of them quick buttons.
            bool isQuickView = crP.getCountRow() < 10;
            crP.moveToFirst();
            while (!crP.isAfterLast())
            {
                // Rows the current user may not view are skipped entirely. They do not affect the
                // submenu grouping, the separator flag, or the start and merge GUIDs.
                if (ArbDBUser.isView(crP.getGuid("GUID")))
                {
                    String nameSubmenu = crP.getStr("Submenu");
                    // A submenu entry is created once for each run of equal non-empty Submenu
                    // values. Because of the sort, empty names come first and stay under
                    // "pos_main". Example: "", "A", "A", "B" gives one root item, then
                    // menuPosSubmenu1 holding two items, then menuPosSubmenu2.
                    if (!nameSubmenu.Equals(submenuName) && !nameSubmenu.Equals(""))
                    {
                        numberSubmenu++;
                        posName = "menuPosSubmenu" + numberSubmenu;
                        // Every submenu header uses the same Name, menuPosSubmenuMain. Its Tag
                        // becomes the Parent of the pattern entries that follow it.
                        addMenu(new ArbPluginMenu { Name = "menuPosSubmenuMain", Tag = posName, Text = nameSubmenu,
                            Parent = "pos_main", isTranslate = false });
                    }
                    submenuName = nameSubmenu;
                    // The sales-pattern section has at least one visible entry, so a separator
                    // will follow it.
                    isSep = true;

                    int type = crP.getInt("Type");
                    ArbPluginMenu menuPos = new ArbPluginMenu();
                    menuPos.Name = "menuPosPatterns";
                    menuPos.Tag = crP.getGuid("GUID");
                    menuPos.Text = crP.getStr("Name");
                    menuPos.Type = crP.getInt("Type");
                    int typeMerge = crP.getInt("TypeMerge");
                    menuPos.Parent = posName;
                    // The quick-button flag is the same for every pattern in this run, because it
                    // was computed once from the total row count.
                    menuPos.IsQuickButton = isQuickView;
                    menuPos.Click += new ArbPluginMenu.ArEventPlugin(menuPos_Click);
                    // Updates the single-merge-pattern tracker described where guidStartSystem is
                    // declared.
                    if (typeMerge == 1)
                    {
                        if (guidStartSystem.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            guidStartSystem = crP.getGuid("GUID");
                        }
                        else
                        {
                            guidStartSystem = "";
                        }
                    }
                    // The icon depends on Type: 2 is touch, 0 is quick, and any other value is
                    // sales. TypeMerge 1 selects the "In" variant of each icon.
                    if (type == 2)
                    {
                        if (typeMerge == 1) { menuPos.Image = ArbResources.getPosTouchIn(); }
                        else { menuPos.Image = ArbResources.getPosTouch(); }
                    }
                    else if (type == 0)
                    {
                        if (typeMerge == 1) { menuPos.Image = ArbResources.getPosQuickIn(); }
                        else { menuPos.Image = ArbResources.getPosQuick(); }
                    }
                    else
                    {
                        if (typeMerge == 1) { menuPos.Image = ArbResources.getPosSalesIn(); }
                        else { menuPos.Image = ArbResources.getPosSales(); }
                    }
                    menuPos.isTranslate = false;
                    addMenu(menuPos);
                    // Only the first visible TypeMerge 0 pattern is recorded. It is the candidate
                    // for the automatic start pattern below.
                    if (typeMerge == 0)
                    {
                        if (guidQuick.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            guidQuick = crP.getGuid("GUID");
                        }
                    }
                }
                crP.moveToNext();
            }

            // In MainGun mode, an empty posStartSystem is filled with the first non-merge pattern.
            // An existing setting is never overwritten here. menuPos_Click then treats a click on
            // that pattern as the startup screen.
            if (ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.MainGun &&
                ArbPluginSetting.posStartSystem.Equals("00000000-0000-0000-0000-000000000000")
                && !(guidQuick.Equals("00000000-0000-0000-0000-000000000000")))
            {
                ArbPluginSetting.posStartSystem = guidQuick;
            }


            // This runs only when exactly one merge pattern was visible, because both an untouched
            // value and the "" marker are excluded. That pattern's shortcuts are then read from a
            // registry key built from the user GUID and the pattern GUID, with "" as the default.
            if (!"".Equals(guidStartSystem)
                && !"00000000-0000-0000-0000-000000000000".Equals(guidStartSystem))
            {
                string keysContext =
                    ArbReg.registryDB.ReadStr("quick_shortcuts_" + ArbDBUser.GuidValue + "_" + guidStartSystem, "");
                Global.keysReturn = ArbShortcuts.getShortcuts(keysContext);
                Global.guidReturn = guidStartSystem;
            }
            
            // isSep is cleared after the separator, so the bond section decides its own separator.
            if (isSep) { addSeparator("pos_main"); }
            isSep = false;

            // Same pattern as the sales query, but for bond patterns. IsFieldDebit chooses the
            // icon. The submenu counter and parent are reset so bond submenus are numbered from 1
            // again under their own names.
            strQ = @" select GUID, "+ArbDBGlobal.getFieldName()+@" as Name, Submenu, Type, IsFieldDebit from PosBondsPatterns " +
                           @" where (IsView = 1) ";
            strQ += @" order by Submenu, Ord ";
            submenuName = "";
            numberSubmenu = 0;
            posName = "pos_main";
            crP = con.rawQuery(strQ);
            crP.moveToFirst();
            while (!crP.isAfterLast())
            {
                // As with sales patterns, rows the user cannot view are left out, including from
                // the submenu grouping.
                if (ArbDBUser.isView(crP.getGuid("GUID")))
                {
                    isSep = true;
                    String nameSubmenu = crP.getStr("Submenu");
                    // Same grouping rule as the sales patterns, but the tags are
                    // menuPosBondSubmenuN, so they cannot collide with the sales submenu tags.
                    if (!nameSubmenu.Equals(submenuName) && !nameSubmenu.Equals(""))
                    {
                        numberSubmenu++;
                        posName = "menuPosBondSubmenu" + numberSubmenu;
                        addMenu(new ArbPluginMenu { Name = "menuPosBondSubmenuMain", Tag = posName, Text = nameSubmenu,
                            Parent = "pos_main", isTranslate = false });
                    }
                    submenuName = nameSubmenu;

                    int type = crP.getInt("Type");
                    String guidBond = crP.getGuid("GUID");
                    ArbPluginMenu menuPos = new ArbPluginMenu();
                    menuPos.Name = "menuPosBondsPatterns";
                    menuPos.Tag = crP.getGuid("GUID");
                    menuPos.Text = crP.getStr("Name");
                    menuPos.Type = crP.getInt("Type");
                    menuPos.Parent = posName;
                    menuPos.Click += new ArbPluginMenu.ArEventPlugin(menuBondPos_Click);
                    // A debit bond shows the expenses icon, and every other bond shows the revenue
                    // icon.
                    if (crP.getBool("IsFieldDebit"))
                    {
                        menuPos.Image = ArbResources.getDailyExpenses();
                    }
                    else
                    {
                        menuPos.Image = ArbResources.getDailyRevenue();
                    }
                    // Only bond patterns whose GUID matches one of these two fixed values become
                    // quick buttons. Both sides are uppercased, so the database can store the GUID
                    // in either case.
                    menuPos.IsQuickButton = guidBond.ToUpper().Equals("4DD5CE9C-6375-6CD1-B2DD-89FD4D713CF2") ||
                        guidBond.ToUpper().Equals("4DD5CE9C-6376-6CD1-B2DD-89FD4D713CF2");
                    menuPos.isTranslate = false;
                    addMenu(menuPos);
                }
                crP.moveToNext();
            }
            // The separator appears only if at least one bond pattern was added.
            if (isSep) { addSeparator("pos_main"); }



            // The call centre and customer screen entries are added without any permission or mode
            // check.
            ArbPluginMenu menuAdd = new ArbPluginMenu { Name = "menuCallCentre", Parent = "pos_main", Tag = "call_centre",
                Text = "Call Centre" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuCallCentre_Click);
            menuAdd.Image = ArbResources.getButCallCenter();
            addMenu(menuAdd);
            menuAdd = new ArbPluginMenu { Name = "menuCustomerScreen", Parent = "pos_main", Tag = "customer_screen",
                Text = "Customer Screen" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuCustomerScreen_Click);
            menuAdd.Image = ArbResources.getButCustomerScreen();
            addMenu(menuAdd);

            // This is where the search window appears in the POS menu. When POS is active,
            // addSearchWindow uses addMenu.
            addSearchWindow();

            // Starts the report block. The Hebrew-commented entries below use the same Name,
            // Parent, Tag and Text initializer pattern.
            addSeparator("pos_main");
            // דוח ראשי
            menuAdd = new ArbPluginMenu { Name = "menuSalesReport", Parent = "pos_main", Tag = "sales_report",
                Text = "Sales Report" };
            menuAdd.Image = ArbResources.getButReport00();
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuSalesReport_Click);
            addMenu(menuAdd);

            // דוח מכירות אופקי
            menuAdd = new ArbPluginMenu { Name = "menuHorizontalSalesReport", Parent = "pos_main", Tag = "horizontal_sales_report",
                Text = "Horizontal Sales Report" };
            menuAdd.Image = ArbResources.getButReport01();
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuHorizontalSalesReport_Click);
            addMenu(menuAdd);

            
            // Parent node with no Click handler. The entries that follow attach under it through
            // its Tag, "materials_report".
            addMenu(new ArbPluginMenu { Name = "menuMaterialsReport", Parent = "pos_main", Tag = "materials_report",
                Text = "Materials Report", Image = ArbResources.getButReport01() });
            // The first child reuses the parent's Text but has its own Tag and handler. Its Tag
            // matches its Name instead of following the snake_case style used elsewhere.
            menuAdd = new ArbPluginMenu { Name = "menuMaterialsReport2", Parent = "materials_report", Tag = "menuMaterialsReport2",
                Text = "Materials Report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsReport_Click);
            menuAdd.Image = ArbResources.getButReport01();
            addMenu(menuAdd);
            menuAdd = new ArbPluginMenu { Name = "menuMaterialsCancelReport", Parent = "materials_report", Tag = "materials_cancel_report",
                Text = "Report of canceled material" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsCancelReport_Click);
            menuAdd.Image = ArbResources.getButReport01();
            addMenu(menuAdd);
            menuAdd = new ArbPluginMenu { Name = "menuMaterialsGiftReport", Parent = "materials_report", Tag = "materials_gift_report",
                Text = "Report material gift" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsGiftReport_Click);
            menuAdd.Image = ArbResources.getButReport01();
            addMenu(menuAdd);
            // Report of returned items for sending
            menuAdd = new ArbPluginMenu { Name = "menuMaterialsSafeReport", Parent = "materials_report", Tag = "menuMaterialsSafeReport",
                Text = "Report of the returned materials" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsSafeReport_Click);
            menuAdd.Image = ArbResources.getButReport01();
            addMenu(menuAdd);
            // דוח דוח חומר - לא כולל מעמ
            menuAdd = new ArbPluginMenu { Name = "menuMaterialsNotIncludeTaxReport", Parent = "materials_report", Tag = "menuMaterialsNotIncludeTaxReport",
                Text = "Material report does not include tax" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuMaterialsNotIncludeTaxReport_Click);
            menuAdd.Image = ArbResources.getButReport01();
            addMenu(menuAdd);
            
            menuAdd = new ArbPluginMenu { Name = "menuPartsReport", Parent = "pos_main", Tag = "bills_report",
                Text = "Parts Report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuPartsReport_Click);
            menuAdd.Image = ArbResources.getButReport02();
            addMenu(menuAdd);
            // דוח סטטיסטי
            string nameStatsReport = "menuStatsReport";
            // The stats parent's Tag is nameStatsReport. The child entries below use that string
            // as their Parent, so the two values must stay equal.
            ArbPluginMenu menuStats = new ArbPluginMenu { Name = "menuStatsReport", Parent = "pos_main", Tag = nameStatsReport,
                Text = "Stats report", Image = ArbResources.getButReport03() };
            // The stats parent is registered only if the user may view at least one of these four
            // reports. The child entries are still passed to addMenu whatever the result of this
            // check.
            if (ArbDBUser.isView("shifts_pos_report") || ArbDBUser.isView("users_report") ||
                ArbDBUser.isView("waiter_report") || ArbDBUser.isView("delivery_report"))
            {
                addMenu(menuStats);
            }

            // דוח מיזוג שולחנות
            menuAdd = new ArbPluginMenu { Name = "menuMergeReport", Parent = nameStatsReport, Tag = "merge_report",
                Text = "Merge Report" };
            // The merge report has no permission or mode check, unlike the waiter, delivery and
            // tables reports below.
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuMergeReport_Click);
            menuAdd.Image = ArbResources.getButReport02();
            addMenu(menuAdd);
            // דוח משמרות
            menuAdd = new ArbPluginMenu { Name = "menuShiftsReport", Parent = nameStatsReport, Tag = "shifts_pos_report",
                Text = "Shifts Report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuShiftsReport_Click);
            menuAdd.Image = ArbResources.getButReport03();
            addMenu(menuAdd);
            menuAdd = new ArbPluginMenu { Name = "menuUsersReport", Parent = nameStatsReport, Tag = "users_report",
                Text = "Users Report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuUsersReport_Click);
            menuAdd.Image = ArbResources.getButReport03();
            addMenu(menuAdd);
            // דוח מכירות מלצרים
            menuAdd = new ArbPluginMenu { Name = "menuCatalogReport", Parent = nameStatsReport, Tag = "waiter_report",
                Text = ArbPluginRename.getTextCatalogReport() };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuCatalogReport_Click);
            menuAdd.Image = ArbResources.getButReport04();
            // The waiter report's text comes from ArbPluginRename. The entry is added only for
            // restaurant, hotel or saloon mode.
            if (ArbGlobal.frmMain.isPosRestaurant() || ArbGlobal.frmMain.isPosHotels() || ArbGlobal.frmMain.isPosSaloon())
            {
                addMenu(menuAdd);
            }
            // דוח מסירה
            menuAdd = new ArbPluginMenu { Name = "menuDeliveryReport", Parent = nameStatsReport, Tag = "delivery_report",
                Text = "Delivery report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuDeliveryReport_Click);
            menuAdd.Image = ArbResources.getButReport04();
            if (ArbGlobal.frmMain.isPosRestaurant() || ArbGlobal.frmMain.isPosHotels() || ArbGlobal.frmMain.isPosSaloon())
            {
                addMenu(menuAdd);
            }
            // דוח שולחנות
            menuAdd = new ArbPluginMenu { Name = "menuTablesReport", Parent = nameStatsReport, Tag = "tables_report",
                Text = ArbPluginRename.getTextTablesReport() };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuTablesReport_Click);
            menuAdd.Image = ArbResources.getButReport01();
            if (ArbGlobal.frmMain.isPosRestaurant() || ArbGlobal.frmMain.isPosHotels() || ArbGlobal.frmMain.isPosSaloon())
            {
                addMenu(menuAdd);
            }
            // דוח שוברים כספיים
            menuAdd = new ArbPluginMenu { Name = "menuBondReport", Parent = "pos_main", Tag = "bond_report",
                Text = "Bonds Report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuBondReport_Click);
            menuAdd.Image = ArbResources.getButReport05();
            addMenu(menuAdd);

            // דוח תנועות שח - POS
            menuAdd = new ArbPluginMenu { Name = "menuBondMovementReport", Parent = "pos_main", Tag = "bond_movement_report_pos",
                Text = "Bond movement report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuBondMovementReport_Click);
            menuAdd.Image = ArbResources.getButReport01();
            addMenu(menuAdd);

            // Separates the tax and recycle-bin entries from the report block above.
            addSeparator("pos_main");
            
            menuAdd = new ArbPluginMenu { Name = "menuTaxReport", Parent = "pos_main", Tag = "tax_pos_report",
                Text = "VAT report" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuTaxReport_Click);
            menuAdd.Image = ArbResources.getButReport00();
            addMenu(menuAdd);


            // Parent node for the recycle-bin reports. Like the materials parent, it has no
            // handler, and its Tag is the Parent value its children use.
            addMenu(new ArbPluginMenu { Name = "menuPosRecycleBinBond", Parent = "pos_main", Tag = "recycle_bin_pos_report",
                Text = "Recycle bin", Image = ArbResources.getButReport03() });
            //  דוחות סל המחזור
            menuAdd = new ArbPluginMenu { Name = "menuDeletedSalesPosReport", Parent = "recycle_bin_pos_report", Tag = "menuDeletedSalesPosReport",
                Text = "Deleted bills report" };
            // The deleted-bills entry opens the normal sales report form in recycle-bin mode; see
            // menuSalesReportDelete_Click.
            menuAdd.Image = ArbResources.getButReport05();
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuSalesReportDelete_Click);
            addMenu(menuAdd);
            menuAdd = new ArbPluginMenu { Name = "menuDeletedBondPosReport", Parent = "recycle_bin_pos_report", Tag = "menuDeletedBondPosReport",
                 Text = "Deleted bonds report" };
            menuAdd.Image = ArbResources.getButReport04();
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuDeletedBondPosReport_Click);
            addMenu(menuAdd);


            addSeparator("pos_main");

            // הגדרות pos
            ArbPluginMenu menuSettPos = new ArbPluginMenu { Name = "menuPosOptions", Parent = "pos_main",
                Tag = "pos_options", Text = "POS settings" };
            // POS settings are always added and are marked as a quick button, together with the
            // merge entry below.
            menuSettPos.Click += new ArbPluginMenu.ArEventPlugin(menuPosOptions_Click);
            menuSettPos.Image = ArbResources.getOptions();
            menuSettPos.IsQuickButton = true;

            addMenu(menuSettPos);

            addSeparator("pos_main");
            ArbPluginMenu menuMerger = new ArbPluginMenu { Name = "menuMergerBilling", Parent = "pos_main",
                Tag = "merger_and_send_billing", Text = "Merge and close the fund" };
            // The last POS entry. It opens FormMigrateBillingNew through menuMergerBilling_Click
            // and is also a quick button.
            menuMerger.Click += new ArbPluginMenu.ArEventPlugin(menuMergerBilling_Click);
            menuMerger.IsQuickButton = true;
            menuMerger.Image = ArbResources.getMergerPos();
            addMenu(menuMerger);
        }

        /// <summary>
        /// Builds the search window entry. Outside POS mode it is registered with
        /// addProceduralParent. Inside POS mode it is a normal "pos_main" entry, which is why both
        /// startSetting and reloadPos can call this method.
        /// </summary>
        private void addSearchWindow()
        {

            ArbPluginMenu menuAdd = new ArbPluginMenu { Name = "menuSearchWindow", Parent = "pos_main", Tag = "search_window", 
                Text = "Search window" };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuSearchWindow_Click);
            menuAdd.Image = ArbResources.getButSearchWindow();
            // The mode is checked again here instead of being passed in from the caller, so the
            // result depends on isActivePOS at the time of the call.
            if (!ArbGlobal.frmMain.isActivePOS())
            {
                addProceduralParent(menuAdd);
            }
            else
            {
                addMenu(menuAdd);
            }

        }

        /// <summary>
        /// Builds the "restaurant_main" menu. The table map, role system and reservations come
        /// first, then a separator, then the card editors: prices, tables, showrooms, notes and
        /// cancel notes. The card editors are added without any further check.
        /// </summary>
        private void reloadRestauran()
        {
            
            // The table map text comes from ArbPluginRename, and the entry is a quick button.
            // menuTableMap_Click hides the main window when the app was started in MainRes mode.
            ArbPluginMenu menuAdd = new ArbPluginMenu { Name = "menuTableMap", 
                Parent = "restaurant_main", Tag = "state_table", 
                Text = ArbPluginRename.getTextTablesMap(), Image = Properties.Resources.table_main };
            menuAdd.Click += new ArbPluginMenu.ArEventPlugin(menuTableMap_Click);
            menuAdd.IsQuickButton = true;
            addMenu(menuAdd);
            
            ArbPluginMenu menuRoleSystem = new ArbPluginMenu { Name = "menuRoleSystem", 
                Parent = "restaurant_main", Tag = "role_system", 
                Text = "Role System", Image = ArbResources.getRoleSystem() };
            menuRoleSystem.Click += new ArbPluginMenu.ArEventPlugin(menuRoleSystem_Click);
            // The role system is offered only in restaurant mode, even though this method also
            // runs for hotels and saloons.
            if (ArbGlobal.frmMain.isPosRestaurant())
            {
                addMenu(menuRoleSystem);
            }

            

            ArbPluginMenu menuTableReservations = new ArbPluginMenu { Name = "menuTableReservations", 
                Parent = "restaurant_main", Tag = "reservations_table", 
                Text = ArbPluginRename.getTextReservationTables(),
                Image = ArbResources.getCardReservation() };
            menuTableReservations.Click += new ArbPluginMenu.ArEventPlugin(menuTableReservation_Click);
            // The reservations text and the tables card bitmap below come from ArbPluginRename.
            if (ArbGlobal.frmMain.isPosRestaurant() || ArbGlobal.frmMain.isPosHotels() || ArbGlobal.frmMain.isPosSaloon())
            {
                addMenu(menuTableReservations);
            }

            // Separates the operational entries from the card editors.
            addSeparator("restaurant_main");

            ArbPluginMenu menuPrices = new ArbPluginMenu { Name = "menuPrices", 
                Tag = "card_prices", 
                Text = "Prices card", Parent = "restaurant_main" };
            menuPrices.Click += new ArbPluginMenu.ArEventPlugin(menuPrices_Click);
            menuPrices.Image = ArbResources.getCardPrices();
            addMenu(menuPrices);

            ArbPluginMenu menuTables = new ArbPluginMenu { Name = "menuTables", 
                Tag = "card_tables", 
                Text = ArbPluginRename.getTextTablesCard(), Image = ArbPluginRename.getCardTablesBitmap(),
                Parent = "restaurant_main" };
            menuTables.Click += new ArbPluginMenu.ArEventPlugin(menuTables_Click);
            addMenu(menuTables);

            ArbPluginMenu menuShowroomsCard = new ArbPluginMenu { Name = "menuShowroomsCard", 
                Tag = "card_showrooms", 
                Text = "Showrooms card", Parent = "restaurant_main" };
            menuShowroomsCard.Click += new ArbPluginMenu.ArEventPlugin(menuShowroomsCard_Click);
            menuShowroomsCard.Image = ArbResources.getCardShowrooms();
            addMenu(menuShowroomsCard);

            ArbPluginMenu menuNotes = new ArbPluginMenu { Name = "menuNotes", 
                Tag = "card_notes", 
                Text = "Notes card", Parent = "restaurant_main" };
            menuNotes.Click += new ArbPluginMenu.ArEventPlugin(menuNotes_Click);
            menuNotes.Image = ArbResources.getCardNotes();
            addMenu(menuNotes);

            // The cancel-notes card uses the same icon as the notes card but opens
            // FormNotesCancel.
            ArbPluginMenu menuNotesCancel = new ArbPluginMenu { Name = "menuNotesCancel", 
                Tag = "card_notes_cancel", 
                Text = "Note card Cancel orders", Parent = "restaurant_main" };
            menuNotesCancel.Click += new ArbPluginMenu.ArEventPlugin(menuNotesCancel_Click);
            menuNotesCancel.Image = ArbResources.getCardNotes();
            addMenu(menuNotesCancel);

        }

         

        /// <summary>
        /// Builds the "shopping_main" menu: web bills, customers, gallery, notes and offers, then
        /// the sync entries, then settings and an optional sales report.
        /// </summary>
        private void reloadShopping()
        {
            // GlobalShop.conExport is cleared before the shopping menu is rebuilt, and a message
            // is logged at the same point.
            GlobalShop.conExport = null;
            ArbGlobal.addMes("reloadShopping");
            ArbPluginMenu menuOrder = new ArbPluginMenu { Name = "menuOrder", 
                Parent = "shopping_main", Tag = "register_order", 
                Text = "Record web bills" };
            menuOrder.Click += new ArbPluginMenu.ArEventPlugin(menuOrder_Click);
            addMenu(menuOrder);

            ArbPluginMenu menuRegiserCust = new ArbPluginMenu { Name = "menuRegiserCust", 
                Parent = "shopping_main", Tag = "register_customers", 
                Text = "Web customers record" };
            menuRegiserCust.Click += new ArbPluginMenu.ArEventPlugin(menuRegiserCust_Click);
            addMenu(menuRegiserCust);

            ArbPluginMenu menuGalleryCard = new ArbPluginMenu { Name = "menuGalleryCard", 
                Parent = "shopping_main", Tag = "card_gallery", 
                Text = "Gallery card" };
            menuGalleryCard.Click += new ArbPluginMenu.ArEventPlugin(menuGalleryCard_Click);
            addMenu(menuGalleryCard);

            ArbPluginMenu menuNotesWeb = new ArbPluginMenu { Name = "menuNotesWeb", 
                Parent = "shopping_main", Tag = "card_notes_web", 
                Text = "Web Notes Card" };
            menuNotesWeb.Click += new ArbPluginMenu.ArEventPlugin(menuNotesWeb_Click);
            addMenu(menuNotesWeb);

            // The variable is named menuNotesWebD, but its Name and Tag are for the shopping
            // offers entry.
            ArbPluginMenu menuNotesWebD = new ArbPluginMenu { Name = "menuShoppingOffers", 
                Parent = "shopping_main", Tag = "shopping_offers", 
                Text = "Shopping Offers" };
            menuNotesWebD.Click += new ArbPluginMenu.ArEventPlugin(menuShoppingOffers_Click);

            addMenu(menuNotesWebD);

            addSeparator("shopping_main");

            ArbPluginMenu menuToolSyncWeb = new ArbPluginMenu { Name = "toolSyncWeb", 
                Parent = "shopping_main", Tag = "sync_web", 
                Text = "Sync Web" };
            menuToolSyncWeb.Click += new ArbPluginMenu.ArEventPlugin(menuSyncWeb_Click);
            addMenu(menuToolSyncWeb);

            // The customer sync entry goes through addProcedural instead of addMenu. Its handler
            // runs a background sync and does not open a form.
            ArbPluginMenu menuSyncCustomers = new ArbPluginMenu { Name = "menuSyncCustomers", 
                Tag = "sync_customers", Text = "Sync Customers", Parent = "shopping_main" };
            menuSyncCustomers.Click += new ArbPluginMenu.ArEventPlugin(menuSyncCustomers_Click);
            addProcedural(menuSyncCustomers);

            addSeparator("shopping_main");

            ArbPluginMenu menuShopOptions = new ArbPluginMenu { Name = "menuShopOptions", 
                Parent = "shopping_main", Tag = "shop_options", 
                Text = "Shopping settings" };
            menuShopOptions.Click += new ArbPluginMenu.ArEventPlugin(menuShopOptions_Click);
            menuShopOptions.Image = ArbResources.getOptions();
            addMenu(menuShopOptions);


            // The shopping sales report opens FormSalesReport in shopping mode.
            ArbPluginMenu menuSalesReportShopping = new ArbPluginMenu {
                Name = "menuSalesReportShopping",
                Parent = "shopping_main",
                Tag = "menuSalesReportShopping",
                Text = "Shopping sales report" };

            menuSalesReportShopping.Image = ArbResources.getButReport00();
            menuSalesReportShopping.Click += new ArbPluginMenu.ArEventPlugin(menuSalesReportShopping_Click);
            // This entry depends on the same "sales_report" view permission as the main sales
            // report.
            if (ArbDBUser.isView("sales_report"))
            {
                addMenu(menuSalesReportShopping);
            }



        }

        //*****************************************************************//
        private void menuPrices_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            // Nearly all the simple handlers below follow this form: create a new form instance
            // and pass it, with the click arguments, to the four-argument showForm.
            showForm(sender, e, menuClick, new FormPrices());
        }

        private void menuTables_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormTables());
        }

        private void menuShowroomsCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormCardShowrooms());
        }
        
        private void menuNotes_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormNotes());
        }

        private void menuNotesCancel_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormNotesCancel());
        }

        /// <summary>
        /// Opens the sales screen for the pattern whose GUID is stored in the clicked entry's Tag.
        /// In MainGun mode, clicking the pattern stored in posStartSystem hides the main window,
        /// shows the sales screen as a dialog, and calls endTask after showForm returns. Any
        /// exception is logged with this handler's error code.
        /// </summary>
        private void menuPos_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // The sender is the ArbPluginMenu whose Tag reloadPos set to the pattern GUID, so
                // the cast and ToString give the GUID back.
                String guidName = ((ArbPluginMenu)sender).Tag.ToString();

                bool isMinimized = false;

                // posStartSystem may have been filled by reloadPos from the first non-merge
                // pattern.
                if (ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.MainGun &&
                ArbPluginSetting.posStartSystem.Equals(guidName))
                {
                    isMinimized = true;
                }
                if (isMinimized)
                {
                    menuClick.isDialog = true;
                    ArbGlobal.frmMain.Visible = false;
                }
                int type = menuClick.Type;
                // The classic style overrides the type: every pattern then opens FormTouchBill.
                if (Setting.isShowClassicPOS) // סגנון גולדננפוס
                {
                    showForm(new FormTouchBill() { GuidValue = menuClick.GuidValue,
                        patternsGUID = guidName
                    }, menuClick.parentForm,menuClick.isDialog);
                }
                else 
                {
                    // When the classic style is off, type 1 opens a sales form and any other type
                    // opens the touch form.
                    if (type == 1)
                    {
                        // The per-pattern style is read from Reg. Values 1 and 3 choose
                        // FormPosSimple, and every other value chooses FormPosSalse. Example: a
                        // style of 2 gives FormPosSalse.
                        if (Reg.getStyleSalesPOS(guidName) == 1 || Reg.getStyleSalesPOS(guidName) == 3)  // Simple
                        {
                            showForm(new FormPosSimple() { GuidValue = menuClick.GuidValue, patternsGUID = guidName }, menuClick.parentForm, menuClick.isDialog);
                        }
                        else
                        {
                            showForm(new FormPosSalse() { GuidValue = menuClick.GuidValue, patternsGUID = guidName }, menuClick.parentForm, menuClick.isDialog);
                        }
                    }
                    else // Touch
                    {
                        showForm(new FormTouchBase() { GuidValue = menuClick.GuidValue,
                            patternsGUID = guidName
                        }, menuClick.parentForm, menuClick.isDialog);
                    }
                }
                // In the startup case the handler finishes by calling endTask on the main form,
                // which was hidden earlier in this method.
                if (isMinimized)
                {
                    ArbGlobal.frmMain.endTask();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix899", ex);
            }
        }

        /// <summary>
        /// Opens the bond form for the bond pattern stored in the clicked entry's Tag. The form
        /// also receives the caller's GuidValue, parent form and dialog flag. Errors are logged
        /// with this handler's own code.
        /// </summary>
        private void menuBondPos_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                String guidName = ((ArbPluginMenu)sender).Tag.ToString();
                showForm((ArbPluginForm)new FormPosBonds() { GuidValue = menuClick.GuidValue,
                    patternsGUID = guidName
                }, menuClick.parentForm, menuClick.isDialog);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix691", ex);
            }
        }


        /// <summary>
        /// Same hide-then-end sequence as menuPos_Click, but it is triggered only by the MainRes
        /// show mode and does not depend on which entry was clicked.
        /// </summary>
        private void menuTableMap_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {

            bool isMinimized = false;

            if (ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.MainRes)
            {
                isMinimized = true;
            }
            if (isMinimized)
            {
                menuClick.isDialog = true;
                ArbGlobal.frmMain.Visible = false;
            }
            showForm(sender, e, menuClick, new FormTableMap());
            
            if (isMinimized)
            {
                ArbGlobal.frmMain.endTask();
            }

        }

        private void menuRoleSystem_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormRoleSystem());
        }        

        private void menuTableReservation_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormTableReservation());
        }

        private void menuCallCentre_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmCallCentre());
        }

        /// <summary>
        /// Opens the customer display. With more than one screen, the form is set up borderless and
        /// sized to fill the working area of a monitor other than the primary one. With a single
        /// screen, it is shown through ShowLang with the caller's parent form.
        /// </summary>
        private void menuCustomerScreen_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                if (System.Windows.Forms.Screen.AllScreens.Length > 1)
                {
                    FormPosCustomer frm = new FormPosCustomer();
                    frm.GuidValue = menuClick.GuidValue;
                    frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    frm.ShowLang();
                    frm.StartPosition = FormStartPosition.Manual;
                    MatrixView view = new MatrixView();
                    Screen[] srcs = Screen.AllScreens;
                    int num = 1;
                    // The second screen in AllScreens is used unless its working area starts at
                    // the same X as the primary screen's, in which case the first screen is used.
                    // Example: primary at X=0 and the other screen at X=1920 keeps index 1. If the
                    // primary is listed second, its X matches and index 0 is chosen.
                    if (Screen.PrimaryScreen.WorkingArea.X == srcs[num].WorkingArea.X) num = 0;
                    Screen src = srcs[num];
                    // The form's position and size are set manually to that screen's working area,
                    // which is why StartPosition was set to Manual above.
                    frm.Location = src.WorkingArea.Location;
                    frm.Size = new Size(src.WorkingArea.Width, src.WorkingArea.Height);
                }
                else
                {
                    new FormPosCustomer() { GuidValue = menuClick.GuidValue }.ShowLang(menuClick.parentForm);
                }

                
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix837", ex);
            }
        }

        /// <summary>
        /// Same hide-then-end sequence as the table map, triggered here by the Search show mode.
        /// </summary>
        private void menuSearchWindow_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {

            bool isMinimized = false;

            if (ArbGlobal.stateApp.typeShow == ArbClass.TypeShowApp.Search)
            {
                isMinimized = true;
            }
            if (isMinimized)
            {
                menuClick.isDialog = true;
                ArbGlobal.frmMain.Visible = false;
            }
            showForm(sender, e, menuClick, new FormSearchWindow());

            if (isMinimized)
            {
                ArbGlobal.frmMain.endTask();
            }
        }

        private void menuSalesReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormSalesReport());
        }

        private void menuHorizontalSalesReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormHorizontalSalesReport());
        }

        /// <summary>
        /// The deleted-bonds report reuses the bond movement report form with isDeletedBill set to
        /// true. The plain bond movement entry opens the same form without that flag.
        /// </summary>
        private void menuDeletedBondPosReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm((ArbPluginForm)new FormBondMovementReport
                {
                    GuidValue = menuClick.GuidValue,
                    isDeletedBill = true
                }, menuClick.parentForm, menuClick.isDialog);
        }

        /// <summary>
        /// FormSalesReport is used in three modes. The recycle-bin entry sets isRecycleBin, the
        /// shopping entry sets isShopping, and the main report sets neither.
        /// </summary>
        private void menuSalesReportDelete_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm((ArbPluginForm)new FormSalesReport { GuidValue = menuClick.GuidValue, 
                isRecycleBin = true}, menuClick.parentForm, menuClick.isDialog);
        }

        private void menuSalesReportShopping_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm((ArbPluginForm)new FormSalesReport { GuidValue = menuClick.GuidValue, 
                isShopping = true}, menuClick.parentForm, menuClick.isDialog);
        }

        private void menuMaterialsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormMaterialsReport());
        }

        private void menuMaterialsCancelReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormMaterialsCancelReport());
        }

        private void menuMaterialsGiftReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormMaterialsGiftReport());
        }

        private void menuMaterialsNotIncludeTaxReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormMaterialsNotIncludeTax());
        }

        private void menuMaterialsSafeReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormMaterialsSafeReport());
        }

        private void menuPartsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormPartsReport());
        }

        private void menuUsersReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormUsersReport());
        }

        private void menuShiftsReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormShiftReport());
        }

        private void menuMergeReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormMergeReport());
        }

        /// <summary>
        /// The handler is named for a catalog report, but it opens FormWaiterReport, which is the
        /// entry whose Tag is "waiter_report".
        /// </summary>
        private void menuCatalogReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormWaiterReport());
        }


        private void menuDeliveryReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormDeliveryReport());
        }

        private void menuTablesReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormTablesReport());
        }

        /// <summary>
        /// The merge-and-close entry opens FormMigrateBillingNew.
        /// </summary>
        private void menuMergerBilling_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormMigrateBillingNew());
        }

        private void menuPosOptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormOptionsPos());
        }


        private void menuOrder_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormOrdersWeb());
        }

        private void menuRegiserCust_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormRegiserCustomers());
        }

        private void menuSyncWeb_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormExportWeb());
        }

        /// <summary>
        /// Starts a shopping sync in customers-only mode on the main database connection, with
        /// messages turned off, by calling ExecutThread. No form is opened. Any exception thrown
        /// while it is built or started is logged with this handler's code.
        /// </summary>
        private void menuSyncCustomers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                new SyncShopping(menuClick.parentForm, ArbDBGlobal.conMain)
                {
                    IsShowMes = false,
                    IsCustomers = true
                }.ExecutThread();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix852", ex);
            }
        }

        private void menuShopOptions_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormShopOptions());
        }

        private void menuGalleryCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormCardGallery());
        }


        private void menuNotesWeb_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormNotesWeb());
        }


        private void menuShoppingOffers_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormShoppingOffers());
        }


        private void menuBondReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormBondReport());
        }


        private void menuTaxReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormTaxReport());
        }


        /// <summary>
        /// The plain bond movement report, without the isDeletedBill flag that the recycle-bin
        /// entry sets.
        /// </summary>
        private void menuBondMovementReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new FormBondMovementReport());
        }

    }
}
