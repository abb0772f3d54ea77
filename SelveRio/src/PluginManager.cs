/*
 * Registers this plugin's entries in the host's menus and handles their clicks. startSetting adds
 * the Tools items, one Help item and a group of usage and recycle-bin report entries. Each
 * clickable item binds a handler that opens a form through showForm or calls a method on the main
 * form. Several items are built first and added only when a guard holds: admin rights, an online
 * connection, a view permission, a configured SMS URL, POS state or an extra-DLL security check.
 * The calculator handler reads the registry-backed flag in Reg to pick which form to open, and
 * Setting writes a partial-translation flag to the database settings.
 */
namespace SelveRio
{
    /// <summary>
    /// Host plugin identified by the constant GUID and the name returned below; the host calls
    /// startSetting to build its menu entries.
    /// </summary>
    public class PluginManager : DorleVel.ArbPluginManager
    {
        /// <summary>
        /// Returns a literal, so the identifier is the same on every run and every install.
        /// </summary>
        public override string getGUID()
        {
            return "476BB028-4389-4B56-B598-A1C2EC207D36";
        }

        public override string getName()
        {
            return "Tools";
        }

        /// <summary>
        /// Items are added in the order written, with addSeparator calls between groups under
        /// tools_main. Conditional items are built unconditionally and only handed to the host
        /// inside an if.
        /// </summary>
        public override void startSetting()
        {
            #region Tools / included menu / بندهای منوی ابزار
            // Each entry supplies a Name, a Parent menu key, a Tag, the visible Text, the click
            // delegate and an icon; IsLastClisk is set false explicitly.
            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuRefreshDB",
                Parent = "tools_main",
                Tag = "update_the_database",
                Text = "Update the database",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuRefreshDB_Click),
                Image = SolveRix.ArbResources.getButRefresh(),
                IsLastClisk = false
            });

            // Only three entries in this method set IsQuickButton: Setting, Report Design Editor
            // and Calculator.
            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuSetting",
                Parent = "tools_main",
                Tag = "setting",
                Text = "Setting",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuSetting_Click),
                Image = SolveRix.ArbResources.getButSetting(),
                IsLastClisk = false,
                IsQuickButton = true
            });

            // Unlike its neighbours, this entry does not set IsLastClisk, so it keeps whatever
            // default ArbPluginMenu has.
            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuReportDesignEditor",
                Parent = "tools_main",
                Tag = "report_design_editor",
                Text = "Report Design Editor",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuReportDesignEditor_Click),
                Image = SolveRix.ArbResources.getButDesign(),
                IsQuickButton = true,
            });

            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuOptions",
                Parent = "tools_main",
                Tag = "desktop_options",
                Text = "Options",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuOptions_Click),
                Image = SolveRix.ArbResources.getButOptions(),
                IsLastClisk = false
            });

            addSeparator("tools_main");
            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuCalculator",
                Parent = "tools_main",
                Tag = "calculator",
                Text = "Calculator",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuCalculator_Click),
                Image = SolveRix.ArbResources.getButCalc(),
                IsLastClisk = false,
                IsQuickButton = true
            });

            // No Image is set, so this is the first Tools entry without an icon.
            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuAnyDesk",
                Parent = "tools_main",
                Tag = "AnyDesk",
                Text = "AnyDesk",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuAnyDesk_Click),
                IsLastClisk = false
            });

            addSeparator("tools_main");
            // Added through addMenuParent and given no Click delegate, so this handler class never
            // reacts to it directly.
            addMenuParent(new DorleVel.ArbPluginMenu
            {
                Name = "menuPatterns",
                Parent = "tools_main",
                Tag = "bills_patterns",
                Text = "Accounting patterns management",
                IsLastClisk = false
            });

            addSeparator("tools_main");

            // Recycle and Rebuild share the same guard: the user must be an admin and the
            // connection must not be offline. Both open frmRecyclingDatabase and differ only in
            // isRebuildEnable.
            DorleVel.ArbPluginMenu menuRecyclingDatabase = new DorleVel.ArbPluginMenu()
            {
                Name = "menuRecyclingDatabase",
                Parent = "tools_main",
                Tag = "rotate_year",
                Text = "Recycle balances",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuRecyclingDatabase_Click),
                IsLastClisk = false,
            };
            if (QuasaLin.ArbDBUser.isAdmin && !SolveRix.ArbGlobal.infoDB.isConOffline1)
                addMenu(menuRecyclingDatabase);

            DorleVel.ArbPluginMenu menuRebuildDatabase = new DorleVel.ArbPluginMenu()
            {
                Name = "menuRebuildDatabase",
                Parent = "tools_main",
                Tag = "rebuild",
                Text = "Rebuild database",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuRebuildDatabase_Click),
                IsLastClisk = false,
            };
            if (QuasaLin.ArbDBUser.isAdmin && !SolveRix.ArbGlobal.infoDB.isConOffline1)
                addMenu(menuRebuildDatabase);

            addSeparator("tools_main");

            // Added as a parent entry with no click handler, and only when the POS view is not
            // active on the main form.
            DorleVel.ArbPluginMenu menuSearchWindow = new DorleVel.ArbPluginMenu()
            {
                Name = "menuSearchWindow",
                Parent = "tools_main",
                Tag = "search_window",
                Text = "Search window",
                Image = SolveRix.ArbResources.getPosSales()
            };
            if (!SolveRix.ArbGlobal.frmMain.isActivePOS())
                addMenuParent(menuSearchWindow);

            DorleVel.ArbPluginMenu menuRename = new DorleVel.ArbPluginMenu()
            {
                Name = "menuRename",
                Parent = "tools_main",
                Tag = "menuRename",
                Text = "Rename",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuRename_Click),
                IsLastClisk = false,
            };
            // Rename needs view permission on "setting" and an online connection; Extra libraries
            // further down uses the same permission check.
            if (QuasaLin.ArbDBUser.isView("setting") && !SolveRix.ArbGlobal.infoDB.isConOffline1)
                addMenu(menuRename);

            DorleVel.ArbPluginMenu menuSMS = new DorleVel.ArbPluginMenu()
            {
                Name = "menuSMS",
                Parent = "tools_main",
                Tag = "sms",
                Text = "SMS",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuSMS_Click),
                IsLastClisk = false,
            };
            // The SMS entry appears only when urlSMS holds a non-empty string.
            if (!DorleVel.ArbPluginSetting.urlSMS.Equals(""))
                addMenu(menuSMS);

            DorleVel.ArbPluginMenu menuExtraLibraries = new DorleVel.ArbPluginMenu()
            {
                Name = "menuExtraLibraries",
                Parent = "tools_main",
                Tag = "menuExtraLibraries",
                Text = "Extra libraries",
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuExtraLibraries_Click),
                IsLastClisk = false,
            };
            // The main plugin form is cast to ArbFormMain to reach isSecurityExtraDLL. Both this
            // check and the "setting" view permission must pass.
            if (QuasaLin.ArbDBUser.isView("setting") && ((SolveRix.ArbFormMain)DorleVel.ArbPluginGlobal.frmPluginMain()).isSecurityExtraDLL())
                addMenu(menuExtraLibraries);
            #endregion

            #region Help menu
            // This is the only addMenu call in the method that passes a second argument, true. It
            // is also the only entry placed under help_main.
            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuNewWhat",
                Parent = "help_main",
                Tag = "what_new",
                Text = "WHAT'S NEW",
                IsLastClisk = false,
                Click = new DorleVel.ArbPluginMenu.ArEventPlugin(menuNewWhat_Click)
            }, true);
            #endregion

            addSeparator("tools_main");

            #region گزارشات وضعیت استفاده
            // This entry and the next both set ParentTag to "record_usage_status", and the first
            // entry's Tag has the same value.
            addMenuParent(new DorleVel.ArbPluginMenu
            {
                Name = "menuRecordUsageStatus",
                Parent = "tools_main",
                Tag = "record_usage_status",
                Text = "Record usage status",
                Image = SolveRix.ArbResources.getButReport01(),
                ParentTag = "record_usage_status"
            });

            addMenuParent(new DorleVel.ArbPluginMenu
            {
                Name = "menuUserActivityLog",
                Parent = "tools_main",
                Tag = "user_activity_log",
                Text = "User activity log",
                Image = SolveRix.ArbResources.getButReport02(),
                ParentTag = "record_usage_status"
            });

            // The Tag "recycle_bin_report" is used as the Parent of the next two report entries,
            // so they nest under this item and not under tools_main.
            addMenu(new DorleVel.ArbPluginMenu
            {
                Name = "menuRecycleBinBond",
                Parent = "tools_main",
                Tag = "recycle_bin_report",
                Text = "Recycle bin",
                Image = SolveRix.ArbResources.getButReport03(),
            });

            addMenuParent(new DorleVel.ArbPluginMenu
            {
                Name = "menuDeletedBondReport",
                Parent = "recycle_bin_report",
                Tag = "menuDeletedBondReport",
                Text = "Deleted bonds report",
                Image = SolveRix.ArbResources.getButReport04(),
            });

            addMenuParent(new DorleVel.ArbPluginMenu
            {
                Name = "menuDeletedSalesBillReport",
                Parent = "recycle_bin_report",
                Tag = "menuDeletedSalesBillReport",
                Text = "Deleted bills report",
                Image = SolveRix.ArbResources.getButReport05(),
            });
            #endregion
        }

        #region Tools / included menu / بندهای منوی ابزار
        /// <summary>
        /// Uses the showForm overload that takes the raw click arguments; any exception here is not
        /// caught locally.
        /// </summary>
        private void menuNewWhat_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmNewWhat());
        }

        /// <summary>
        /// Uses the overload that takes a ready form, the parent form and the dialog flag from
        /// menuClick. GuidValue is copied from the click so the form gets the clicked item's
        /// identifier.
        /// </summary>
        private void menuRecyclingDatabase_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                showForm(new frmRecyclingDatabase
                {
                    isRebuildEnable = false,
                    GuidValue = menuClick.GuidValue
                },
                    menuClick.parentForm, menuClick.isDialog);
            }
            catch (System.Exception Err)
            {
                // Errors are reported to the global error log with a code, and the exception does
                // not propagate to the host.
                SolveRix.ArbGlobal.addError("SelveRio033", Err);
            }
        }

        private void menuRebuildDatabase_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // Same form and flow as the recycle handler, with isRebuildEnable set true. Errors
                // are logged under a different code.
                showForm(new frmRecyclingDatabase
                {
                    isRebuildEnable = true,
                    GuidValue = menuClick.GuidValue
                },
                    menuClick.parentForm, menuClick.isDialog);
            }
            catch (System.Exception Err)
            {
                SolveRix.ArbGlobal.addError("SelveRio034", Err);
            }
        }

        private void menuExtraLibraries_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // Delegates entirely to the main form; this class does no work of its own here.
                SolveRix.ArbGlobal.frmMain.showExtraLibraries();
            }
            catch (System.Exception Err)
            {
                SolveRix.ArbGlobal.addError("SelveRio034", Err);
            }
        }

        private void menuSMS_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            // No try/catch here, unlike the handlers above, so failures go back to the caller.
            showForm(sender, e, menuClick, new frmSMS());
        }

        private void menuRename_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmRename());
        }

        private void menuCalculator_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // Reads the registry flag on every click. When the value has never been written,
                // ReadBool's default of true opens the scientific calculator.
                if (Reg.isCalculatorScientific)
                    showForm(sender, e, menuClick, new frmCalculatorScientific());
                else
                    showForm(sender, e, menuClick, new frmCalculator());
            }
            catch (System.Exception Err)
            {
                SolveRix.ArbGlobal.addError("SelveRio685", Err);
            }
        }

        private void menuAnyDesk_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // Hands off to the main form's openAnyDesk; any exception is logged under its own
                // code.
                SolveRix.ArbGlobal.frmMain.openAnyDesk();
            }
            catch (System.Exception Err)
            {
                SolveRix.ArbGlobal.addError("SelveRio686", Err);
            }
        }

        private void menuSetting_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmOptions());
        }

        private void menuReportDesignEditor_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            // Opens the design editor on the main form, passing the main form as the owner
            // together with fixed second and third arguments; no exception handling surrounds the
            // call.
            SolveRix.ArbGlobal.frmMain.openSmartDesign(SolveRix.ArbGlobal.frmMain, "", "00000000-0000-0000-0000-000000000000");
        }

        private void menuOptions_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                // Shows the desktop options through the main form; errors are logged rather than
                // rethrown.
                SolveRix.ArbGlobal.frmMain.showOptionsDesktop();
            }
            catch (System.Exception Err)
            {
                SolveRix.ArbGlobal.addError("SelveRio686", Err);
            }
        }

        private void menuRefreshDB_Click(object sender, System.EventArgs e, DorleVel.ArbPluginClass.MenuClick menuClick)
        {
            // The update form opens only when stateApp.isAll() returns true; otherwise the click
            // silently does nothing.
            if (SolveRix.ArbGlobal.stateApp.isAll())
                showForm(sender, e, menuClick, new frmUpdateDatabase());
        }
        #endregion
    }

    /// <summary>
    /// Plugin settings class; it adds a single static save routine to the inherited members.
    /// </summary>
    internal class Setting : DorleVel.ArbPluginSetting
    {
        /// <summary>
        /// Copies the current in-memory ArbSetting.isUsePartialTranslations value to the database
        /// setting of the same name. A change made after this call is not persisted until it runs
        /// again.
        /// </summary>
        public static void saveRename()
        {
            QuasaLin.ArbDBSetting.setBool("isUsePartialTranslations", SolveRix.ArbSetting.isUsePartialTranslations, "00000000-0000-0000-0000-000000000000");
        }
    }

    /// <summary>
    /// Registry-backed preferences for this plugin.
    /// </summary>
    public class Reg : QuasaLin.ArbDBReg
    {
        /// <summary>
        /// Each get calls ReadBool and each set calls WriteBool, so the value is not cached in this
        /// class. The default of true applies whenever the key is missing.
        /// </summary>
        public static bool isCalculatorScientific
        {
            get { return SolveRix.ArbReg.registry.ReadBool("isCalculatorScientific", true); }
            set { SolveRix.ArbReg.registry.WriteBool("isCalculatorScientific", value); }
        }
    }
}
