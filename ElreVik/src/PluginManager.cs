/*
 * Registers the Human Resources plugin. getGUID and getName return fixed strings, and startSetting
 * builds a menu under the "humanresources_main" parent. Most items are fixed, and each is wired to
 * a private click handler that opens one form through the inherited showForm. A further group is
 * read from the BondsPatterns table at runtime and shares one handler, which opens a form from the
 * clicked item's tag and GUID. Menu building stops before adding anything when the main form
 * reports HR as inactive, and any exception raised while building is logged rather than thrown.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Drawing;
using System.Linq;

namespace ElreVik
{
    /// <summary>
    /// The class declares no fields. Its only state lives in the menu objects handed to addMenu,
    /// and the database connection con comes from the base class.
    /// </summary>
    public class PluginManager : ArbPluginManager
    {
        /// <summary>
        /// Returns the same constant identifier string on every call.
        /// </summary>
        public override string getGUID()
        {
            return "476BB027-4388-4B54-B597-A0C2EC207D34";
        }
        public override string getName()
        {
            return "Human Resources";
        }
        /// <summary>
        /// Builds the whole menu in one pass. Nothing here checks for items already added, so
        /// calling it again repeats every addMenu and addSeparator call.
        /// </summary>
        public override void startSetting()
        {
            #region startSetting()

            try
            {
                // When HR is not active, the method returns before adding any item or separator.
                if (!ArbGlobal.frmMain.isActiveHR())
                {
                    return;
                }

                // Fixed items use the fluent setters. Each setEvent binds one handler from the
                // main menu region below, and each Tag is a plain string key rather than a GUID.
                addMenu(new ArbPluginMenu()
                  .setName("menuEmployeePermanence")
                  .setTag("employee_permanence")
                  .setText("Employee permanence")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuEmployeePermanence_Click))
                  .setImage(ArbResources.getAppointments())
                  );

                addMenu(new ArbPluginMenu()
                  .setName("menuPermanenceRegistration")
                  .setTag("permanence_registration")
                  .setText("Permanence registration")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuPermanenceRegistration_Click))
                  .setImage(ArbResources.getAppointments())
                  );

                // This item's handler is menuPermanenceCard_Click, which opens frmCardPermanences.
                // The database-driven items further down are also given the Name
                // "menuPermanenceCard".
                addMenu(new ArbPluginMenu()
                  .setName("menuPermanenceRecord")
                  .setTag("card_permanences")
                  .setText("Permanence record")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuPermanenceCard_Click))
                  .setImage(ArbResources.getCardAppointments())
                  );

                // Separators split the fixed items into groups. The sequence of addMenu and
                // addSeparator calls is the only ordering this code sets.
                addSeparator("humanresources_main");

                addMenu(new ArbPluginMenu()
                  .setName("menuPartChart")
                  .setTag("hr_chart")
                  .setText("Departments chart")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuPartChart_Click))
                  .setImage(ArbResources.getCardChart())
                  );


                addMenu(new ArbPluginMenu()
                  .setName("menuEmployees")
                  .setTag("card_employees")
                  .setText("Employees card")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuEmployees_Click))
                  .setImage(ArbResources.getEmployees())
                  );

                addMenu(new ArbPluginMenu()
                  .setName("menuSalarySystem")
                  .setTag("card_salary_system")
                  .setText("Calculating salary system")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuSalarySystem_Click))
                  .setImage(ArbResources.getEntryBonds())
                  );

                addMenu(new ArbPluginMenu()
                  .setName("menuWorkShiftCard")
                  .setTag("card_work_shift")
                  .setText("Work shift card")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuWorkShiftCard_Click))
                  .setImage(ArbResources.getCardAppointments())
                  );

                addMenu(new ArbPluginMenu()
                  .setName("menuDepartmentsCard")
                  .setTag("card_parts_hr")
                  .setText("Employees departments")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuDepartmentsCard_Click))
                  .setImage(ArbResources.getCardAppointments())
                  );


                addMenu(new ArbPluginMenu()
                  .setName("menuJobCard")
                  .setTag("card_jobs")
                  .setText("Jobs card")
                  .setParent("humanresources_main")
                  .setEvent(new ArbPluginMenu.ArEventPlugin(menuJobCard_Click))
                  .setImage(ArbResources.getCardAppointments())
                  );

                addSeparator("humanresources_main");

                // The query is built by string concatenation. The name column comes from
                // ArbDBGlobal.getFieldName() and is aliased to Name, so getStr("Name") below reads
                // it whichever column is returned. Only rows with IsView = 1 are selected.
                string query = " select GUID, " + ArbDBGlobal.getFieldName() + " as Name, Type from BondsPatterns " +
                              " where (IsView = 1) ";

                // The Type filter is fixed at 3, so every row read has Type 3. Ordering by Type
                // and then Ord keeps rows of the same Type next to each other.
                query += " and (Type = " + 3.ToString() + ") ";

                query += " order by Type, Ord ";

                // typeO holds the Type of the last item added and starts at 0. The first visible
                // row, which has Type 3 here, differs from 0 and gets a separator before it; later
                // rows match and get none.
                int typeO = 0;
                ArbDbCursor catCur = con.rawQuery(query);

                for (catCur.moveToFirst(); catCur.isAfterLast() == false; catCur.moveToNext())
                {

                    // Rows are also filtered per user. A row whose GUID fails ArbDBUser.isView
                    // adds nothing and leaves typeO unchanged.
                    if (ArbDBUser.isView(catCur.getGuid("GUID")))
                    {

                        if (typeO != catCur.getInt("Type"))
                        {
                            addSeparator("humanresources_main");
                        }

                        typeO = catCur.getInt("Type");

                        var bm = new ArbPluginMenu();

                        bm.Name = "menuPermanenceCard";
                        // Here Tag carries the row's GUID instead of a string key. menuBonds_Click
                        // reads menuClick.Tag and menuClick.GuidValue to open the form.
                        bm.Tag = catCur.getGuid("GUID");
                        bm.Text = catCur.getStr("Name");
                        bm.Parent = "humanresources_main";
                        bm.Click += new ArbPluginMenu.ArEventPlugin(menuBonds_Click);

                        // The image depends on Type: 1 and 2 get their own bill images, and any
                        // other value, including the Type 3 selected above, gets getButBill00.
                        if (typeO == 1)
                        {
                            bm.Image = ArbResources.getButBill03();
                        }
                        else if (typeO == 2)
                        {
                            bm.Image = ArbResources.getButBill04();
                        }
                        else
                        {
                            bm.Image = ArbResources.getButBill00();
                        }

                        // Text comes from the database name rather than a fixed string like the
                        // other items, and translation is switched off for it.
                        bm.isTranslate = false;

                        addMenu(bm);
                    }
                }

                addSeparator("humanresources_main");

                // The report items use property setters and Click += instead of the fluent calls.
                // Both styles set the same name, tag, text, parent, event and image.
                var permanenceReport = new ArbPluginMenu();
                permanenceReport.Name = "menuPermanenceReport";
                permanenceReport.Tag = "permanence_report";
                permanenceReport.Text = "Permanence report";
                permanenceReport.Parent = "humanresources_main";
                permanenceReport.Click += new ArbPluginMenu.ArEventPlugin(menuPermanenceReport_Click);
                permanenceReport.Image = ArbResources.getButReport00();
                addMenu(permanenceReport);


                var salaryCalculationReport = new ArbPluginMenu();
                salaryCalculationReport.Name = "menuWorkHourSalaryCalculationReport";
                salaryCalculationReport.Tag = "salary_calculation_report";
                salaryCalculationReport.Text = "Work hour salary calculator";
                salaryCalculationReport.Parent = "humanresources_main";
                salaryCalculationReport.Click += new ArbPluginMenu.ArEventPlugin(menuWorkHourSalaryCalculationReport_Click);
                salaryCalculationReport.Image = ArbResources.getButReport01();
                addMenu(salaryCalculationReport);

                var salaryReport = new ArbPluginMenu();
                salaryReport.Name = "menuSalaryCalculationReport";
                salaryReport.Tag = "salary_report";
                salaryReport.Text = "Salary calculation";
                salaryReport.Parent = "humanresources_main";
                salaryReport.Click += new ArbPluginMenu.ArEventPlugin(menuSalaryCalculationReport_Click);
                salaryReport.Image = ArbResources.getButReport02();
                addMenu(salaryReport);

                addSeparator("humanresources_main");

                var salaryStatement = new ArbPluginMenu();
                salaryStatement.Name = "menuSalaryStatement";
                salaryStatement.Tag = "salary_statement";
                salaryStatement.Text = "Salary statement";
                salaryStatement.Parent = "humanresources_main";
                salaryStatement.Click += new ArbPluginMenu.ArEventPlugin(menuSalaryStatement_Click);
                salaryStatement.Image = ArbResources.getButReport01();
                addMenu(salaryStatement);

            }
            catch (Exception e)
            {
                // Any failure while building, such as a query error, ends up here. This handler
                // does not remove items already passed to addMenu.
                ArbGlobal.addError("ElreVik368", e);
            }
            #endregion
        }

        #region main menu

        /// <summary>
        /// Each handler in this region creates a new form instance on every click and passes it,
        /// together with the click data, to the inherited showForm.
        /// </summary>
        private void menuEmployees_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmCardEmployees());
        }

        private void menuSalarySystem_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmCardSalarySystem());
        }

        private void menuPermanenceCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmCardPermanences());
        }

        private void menuJobCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmCardJobs());
        }

        private void menuWorkShiftCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmCardShifts());
        }

        private void menuPartChart_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            // Unlike its neighbours, this handler creates no form itself. It passes the key
            // "hr_chart_p" and the clicked menu's parent form to ArbPluginGlobal.showForm.
            ArbPluginGlobal.showForm("hr_chart_p", menuClick.parentForm);
        }

        private void menuDepartmentsCard_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmCardParts());
        }

        private void menuEmployeePermanence_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmEmployeePermanence());
        }

        private void menuPermanenceRegistration_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmPermanenceRegistration());
        }

        private void menuPermanenceReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmPermanenceReport());
        }

        private void menuSalaryCalculationReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmSalaryCalculationReport());
        }

        private void menuWorkHourSalaryCalculationReport_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmWorkHourSalaryCalculationReport());
        }

        private void menuSalaryStatement_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            base.showForm(sender, e, menuClick, new frmSalaryStatement());
        }
        #endregion main menu

        #region بندها
        /// <summary>
        /// Shared by every BondsPatterns item. It passes menuClick.Tag and GuidValue with the
        /// parent form to ArbPluginGlobal.showForm, so one handler serves rows that are only known
        /// at runtime.
        /// </summary>
        private void menuBonds_Click(object sender, EventArgs e, ArbPluginClass.MenuClick menuClick)
        {
            try
            {
                ArbPluginGlobal.showForm(menuClick.Tag, menuClick.GuidValue, menuClick.parentForm);
                return;
            }
            catch (Exception x)
            {
                // An error while opening the form is logged under its own code, and the click ends
                // without showing a form.
                ArbGlobal.addError("ElreVik0104", x);
            }
        }
        #endregion
    }
}
