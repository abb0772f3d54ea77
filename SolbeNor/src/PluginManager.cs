///////////////////////////////////////////////////////////////////////
//                   Настройки плагина 
//                   Plugin settings
//							

using System;

using DorleVel;
using QuasaLin;
using SolveRix;



namespace SolbeNor
{
    /// <summary>Класс плагина, автоматически загружается при входе в программу.
    /// Plugin class, is automatically loaded when you enter the programm</summary>
    public class PluginManager: ArbPluginManager
    {
        //-------------------------------------------------------------------------------
        /// <summary>Returns GUID RepresentationGroup - Возвращает GUID RepresentationGroup</summary>
        public override string getGUID()
        {return "476BB037-C389-C798-C598-A8C8FC207D33"; }

        //-------------------------------------------------------------------------------
        /// <summary>Returns the name of group - Возвращает имя группы</summary>
        public override string getName() { return "Manufacturing"; }


        //-------------------------------------------------------------------------------
        /// <summary>Загрузка настроек</summary>
        public override void startSetting()
        {
            // When the manufacture module is not active the method returns at once, so no settings
            // are loaded and none of the menu items below are added.
            if (!ArbGlobal.frmMain.isActiveManufacture()) return;
            // Настройки
            Setting.reseatManufacture();
            // Reset must run before reload, because reload passes the current field values as
            // fallbacks; resetting first makes any setting missing from the database fall back to
            // the built-in defaults rather than to values left from an earlier load.
            Setting.reloadManufacture();

            // Menu Manuf - Производство.
            ArbPluginMenu menu_manuf_Chart = new ArbPluginMenu();
            // Each item is identified by Name, attached under the menu whose name is given in
            // Parent, and carries a Tag; the three deviation report tags below are the same
            // strings passed to ArbDBUser.isView.
            menu_manuf_Chart.Name = "menuManufactureChart";
            menu_manuf_Chart.Parent = "manufacture_main";
            menu_manuf_Chart.Tag = "manufacture_chart";
            menu_manuf_Chart.Text = "Manufacture chart";
            // The handler delegate receives the sender, the event args and the MenuClick context,
            // which the handlers use to reach the parent form.
            menu_manuf_Chart.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufactureChart_Click);
            menu_manuf_Chart.Image = SolveRix.ArbResources.getCardChart();
            addMenu(menu_manuf_Chart);

            // The second item repeats the same property sequence; only Name, Tag, Text, the
            // handler and the image differ.
            ArbPluginMenu menu_manuf_Form = new ArbPluginMenu();
            menu_manuf_Form.Name = "menuManufacturingForm";
            menu_manuf_Form.Parent = "manufacture_main";
            menu_manuf_Form.Tag = "manufacture_form";
            menu_manuf_Form.Text = "Manufacturing form";
            menu_manuf_Form.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufacturingForm_Click);
            menu_manuf_Form.Image = SolveRix.ArbResources.getCardManufactForm();
            addMenu(menu_manuf_Form);

            // Separators are added to manufacture_main between the groups of items: the chart and
            // form, operations and activities, deviation reports, then settings.
            this.addSeparator("manufacture_main");

            ArbPluginMenu menu_Operation = new ArbPluginMenu();
            menu_Operation.Name   = "menuManufactOperation";
            menu_Operation.Parent = "manufacture_main";
            menu_Operation.Tag    = "manufacture_operation";
            menu_Operation.Text   = "Manufacturing operation";
            menu_Operation.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufactOperation_Click);
            menu_Operation.Image  = SolveRix.ArbResources.getCardManufactOperation();
            addMenu(menu_Operation);

            ArbPluginMenu menu_Activities = new ArbPluginMenu();
            menu_Activities.Name   = "menuManufacturingActivities";
            menu_Activities.Parent = "manufacture_main";
            menu_Activities.Tag    = "manufacture_activities";
            menu_Activities.Text   = "Manufacturing activities";
            menu_Activities.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufactActivities_Click);
            menu_Activities.Image  = SolveRix.ArbResources.getButReport05();
            addMenu(menu_Activities);

            this.addSeparator("manufacture_main");

            #region Reports - Отчеты
            // The Deviation reports item is only a container: it has no Click handler or image,
            // and its Name is the Parent of the three report items that follow.
            ArbPluginMenu menu_comparisonValue = new ArbPluginMenu();
            menu_comparisonValue.Name   = "menuDeviationReports";
            menu_comparisonValue.Parent = "manufacture_main";
            menu_comparisonValue.Tag    = "menuDeviationReports";
            menu_comparisonValue.Text   = "Deviation reports";
            // The container is added only when the user may view at least one of the three
            // reports; a user with none of these rights does not get it.
            if (ArbDBUser.isView("manufacture_cost_deviation") 
             || ArbDBUser.isView("manufacture_bills_deviation") 
             || ArbDBUser.isView("manufacture_materials_deviation"))
            {
                addMenu(menu_comparisonValue);
            }

            // The report items themselves are added unconditionally, whatever the outcome of the
            // isView check above.
            ArbPluginMenu menu_cost = new ArbPluginMenu();
            menu_cost.Name = "menuManufactureCostDeviation";
            menu_cost.Parent = "menuDeviationReports";
            menu_cost.Tag = "manufacture_cost_deviation";
            menu_cost.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufactureCostDeviation_Click);
            menu_cost.Text = "Manufacture cost deviation";
            menu_cost.Image = SolveRix.ArbResources.getButReport00();
            addMenu(menu_cost);

            ArbPluginMenu menu_bills = new ArbPluginMenu();
            menu_bills.Name = "menuManufactureBillsDeviation";
            menu_bills.Parent = "menuDeviationReports";
            menu_bills.Tag = "manufacture_bills_deviation";
            menu_bills.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufactBillsDeviation_Click);
            menu_bills.Text = "Manufacture bills deviation";
            menu_bills.Image = SolveRix.ArbResources.getButReport01();
            addMenu(menu_bills);

            ArbPluginMenu menu_materials = new ArbPluginMenu();
            menu_materials.Name = "menuManufactureMaterialsDeviation";
            menu_materials.Parent = "menuDeviationReports";
            menu_materials.Tag = "manufacture_materials_deviation";
            menu_materials.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufactMaterialsDeviation_Click);
            menu_materials.Text = "Manufacture materials deviation";
            menu_materials.Image = SolveRix.ArbResources.getButReport02();
            addMenu(menu_materials);

            #endregion

            this.addSeparator("manufacture_main");

            ArbPluginMenu menu_manuf_Option = new ArbPluginMenu();
            menu_manuf_Option.Name = "menuManufactSettings";
            menu_manuf_Option.Parent = "manufacture_main";
            menu_manuf_Option.Tag = "manufacture_options";
            menu_manuf_Option.Text = "Manufacturing settings";
            menu_manuf_Option.Click += new ArbPluginMenu.ArEventPlugin(this.menuManufactSettings_Click);
            menu_manuf_Option.Image = SolveRix.ArbResources.getOptions();
            addMenu(menu_manuf_Option);

        }


        /// <summary>
        /// Unlike the other handlers, this one opens the chart by the string key
        /// manufacture_chart_p through the static ArbPluginGlobal.showForm, with the parent form
        /// taken from menuClick, rather than by constructing a form object here.
        /// </summary>
        private void menuManufactureChart_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            ArbPluginGlobal.showForm("manufacture_chart_p", menuClick.parentForm);
        }


        private void menuManufactOperation_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            // A new frmManufacturingOperation is constructed on every click and handed, with the
            // click context, to the inherited showForm overload.
            this.showForm(sender, e, menuClick, new frmManufacturingOperation());
        }
        private void menuManufactActivities_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            // Same pattern as the operation handler: a fresh form instance per click, shown
            // through the inherited showForm.
            this.showForm(sender, e, menuClick, new frmManufacturingActivities());
        }


        /// <summary>
        /// The three deviation report handlers are wired to the report items under Deviation
        /// reports, and each builds its own report form.
        /// </summary>
        private void menuManufactureCostDeviation_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            this.showForm(sender, e, menuClick, new frmManufactureCostDeviation());
        }
        private void menuManufactBillsDeviation_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            this.showForm(sender, e, menuClick, new frmManufactureBillsDeviation());
        }
        private void menuManufactMaterialsDeviation_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            this.showForm(sender, e, menuClick, new frmManufactureMaterialsDeviation());
        }


        /// <summary>
        /// Opened from the Manufacturing form item; the unqualified showForm call resolves to the
        /// same inherited instance method that other handlers call with this.
        /// </summary>
        private void menuManufacturingForm_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmManufacturingForm());
        }

        /// <summary>
        /// Opened from the Manufacturing settings item, the last entry added under
        /// manufacture_main.
        /// </summary>
        private void menuManufactSettings_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            showForm(sender, e, menuClick, new frmManufacturingSettings());
        }


    }
}
