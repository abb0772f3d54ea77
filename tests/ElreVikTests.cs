using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ElreVik;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs of the human resources plug-in (013) as the menu opens them in a
    /// signed-in program (ProgramSession); and the permanence import's separator rule.
    /// </summary>
    public class ElreVikTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void ImportSeparatorPrefersCommaThenTabAndIgnoresTheLastCharacter()
        {
            // Only the separator rule is asked for, so the window itself is not built (the tests
            // run without a display); the two separators the constructor sets are set here.
            var form = (frmEmployeePermanence)FormatterServices.GetUninitializedObject(typeof(frmEmployeePermanence));
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(frmEmployeePermanence).GetField("comma1", flags).SetValue(form, ",");
            typeof(frmEmployeePermanence).GetField("comma2", flags).SetValue(form, "\t");

            Assert.Equal(",", form.getComma("12,2024-01-05 08:00"));
            Assert.Equal(",", form.getComma("12\t2024-01-05 08:00,A"));
            Assert.Equal("\t", form.getComma("12\t2024-01-05 08:00"));
            // A tab only at the end of the line is not counted, nor is a line without separators.
            Assert.Equal(",", form.getComma("12 2024-01-05\t"));
            Assert.Equal(",", form.getComma("12"));
        }

        private static string q(DateTime d)
        {
            return "'" + d.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }

        /// <summary>
        /// A day shift 08:00-16:00 and two employees on it (basic 3000 and 2500; overtime 20 an
        /// hour, late 10 an hour, absence 100 a day); gives their GUIDs and barcodes.
        /// </summary>
        private static string[] staff()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string shift = Guid.NewGuid().ToString(), system = Guid.NewGuid().ToString();
            con.execute("insert into Shifts (GUID, Name, IsActiveShifts1, LoginTime1, ExitTime1) values ('" + shift + "', 'Day " + tag + "', 1, "
                + q(DateTime.Today.AddHours(8)) + ", " + q(DateTime.Today.AddHours(16)) + ")");
            con.execute("insert into SalarySystems (GUID, Name) values ('" + system + "', 'Monthly " + tag + "')");
            string[] result = new string[4];
            for (int i = 0; i < 2; i++)
            {
                result[i] = Guid.NewGuid().ToString();
                result[i + 2] = "E" + i + tag;
                string account = Guid.NewGuid().ToString();
                con.execute("insert into Accounts (GUID, Type, Code, Name, ParentGUID) values ('" + account + "', 1, '" + result[i + 2] + "', 'Emp" + i + " " + tag + "', 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38')");
                con.execute("insert into Employees (GUID, Name, Barcode, AccountGUID, ShiftGUID, SalarySystemGUID, BasicSalary, OvertimeHourFare, LateHourDisc, AbsenceDayDisc) values ('"
                    + result[i] + "', 'Emp" + i + " " + tag + "', '" + result[i + 2] + "', '" + account + "', '" + shift + "', '" + system + "', " + (3000 - 500 * i) + ", 20, 10, 100)");
            }
            return result;
        }

        private static void addCard(Form card, Action<Form> fill)
        {
            ProgramSession.Click(card, "buttonNew");
            fill(card);
            ProgramSession.Click(card, "buttonAdd");
        }

        // Salary systems, work shifts, HR departments, jobs: each card
        // saves its row; a job without a name is refused.
        [Fact]
        public void HrCardsSaveTheirRowsAndAJobNeedsAName()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (var card in new[] { new[] { "card_salary_system", "frmCardSalarySystem", "SalarySystems" }, new[] { "card_work_shift", "frmCardShifts", "Shifts" },
                                         new[] { "card_parts_hr", "frmCardParts", "HrParts" }, new[] { "card_jobs", "frmCardJobs", "Jobs" } })
            {
                using (Form form = ProgramSession.Open(card[0], card[1]))
                {
                    addCard(form, f =>
                    {
                        ProgramSession.Text(f, "editName", card[2] + tag);
                        if (card[2] == "Shifts")
                            ((CheckBox)ProgramSession.Field(f, "checkIsActiveShifts1")).Checked = true;
                    });
                    Assert.Equal(1, ProgramSession.Count(card[2], "Name = '" + card[2] + tag + "'"));
                    if (card[2] == "Jobs")
                    {
                        int jobs = ProgramSession.Count("Jobs", "");
                        ProgramSession.Messages.Clear();
                        addCard(form, f => ProgramSession.Text(f, "editName", ""));
                        Assert.Equal(jobs, ProgramSession.Count("Jobs", ""));
                        Assert.Contains(ProgramSession.Messages, m => m.Contains("Name"));
                    }
                }
            }
            Assert.Equal(1, ProgramSession.Count("Shifts", "Name = 'Shifts" + tag + "' and IsActiveShifts1 = 1"));
        }

        // Employees card: the employee gets an account of his name under the chosen parent;
        // without a parent or an account the card is refused.
        [Fact]
        public void EmployeeCardMakesTheEmployeesAccount()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] refs = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            string[] tables = { "SalarySystems", "Shifts", "HrParts", "Jobs" }, boxes = { "editSalarySystem", "editShifts", "editParts", "editJobs" };
            for (int i = 0; i < 4; i++)
                ProgramSession.Con.execute("insert into " + tables[i] + " (GUID, Name) values ('" + refs[i] + "', '" + tables[i] + " " + tag + "')");
            string parent = ProgramSession.Con.getValueGuid("select ParentGUID from Accounts where GUID = 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38'", "ParentGUID");
            using (Form card = ProgramSession.Open("card_employees", "frmCardEmployees"))
            {
                addCard(card, f =>
                {
                    ProgramSession.Text(f, "editName", "Ali " + tag);
                    for (int i = 0; i < 4; i++)
                        ProgramSession.Set(ProgramSession.Field(f, boxes[i]), "GuidValue", refs[i]);
                    ((CheckBox)ProgramSession.Field(f, "checkParent")).Checked = true;
                    ProgramSession.Set(ProgramSession.Field(f, "editParent"), "GuidValue", parent);
                    ProgramSession.Text(f, "editBarcode", "B" + tag);
                    ProgramSession.Text(f, "editBasicSalary", "3000");
                });
                Assert.True(1 == ProgramSession.Count("Employees", "Name = 'Ali " + tag + "' and Barcode = 'B" + tag + "' and BasicSalary = 3000"), string.Join(" / ", ProgramSession.Messages));

                ProgramSession.Messages.Clear();
                addCard(card, f =>
                {
                    ProgramSession.Text(f, "editName", "None " + tag);
                    ((CheckBox)ProgramSession.Field(f, "checkParent")).Checked = true;
                    ProgramSession.Set(ProgramSession.Field(f, "editParent"), "GuidValue", "00000000-0000-0000-0000-000000000000");
                });
                Assert.Equal(0, ProgramSession.Count("Employees", "Name = 'None " + tag + "'"));
                Assert.Contains(ProgramSession.Messages, m => m.Contains("account"));
            }
            Assert.Equal(1, ProgramSession.Count("Accounts", "Name = 'Ali " + tag + "' and ParentGUID = '" + parent + "' and GUID = (select AccountGUID from Employees where Name = 'Ali " + tag + "')"));
        }

        // Attendance capture: a scanned barcode writes the employee's attendance; an unknown one is refused.
        [Fact]
        public void ScannedBarcodeRecordsAttendance()
        {
            string[] s = staff();
            using (Form form = ProgramSession.Open("employee_permanence", "frmEmployeePermanence"))
            {
                foreach (string code in new[] { s[2], "NOPE" + s[3] })
                {
                    ProgramSession.Text(form, "editBarcode", code);
                    ProgramSession.Invoke(form, "editBarcode_KeyPress", ProgramSession.Field(form, "editBarcode"), new KeyPressEventArgs((char)13));
                    ProgramSession.Pump(() => false, 1000);
                }
            }
            Assert.Equal(1, ProgramSession.Count("Permanences", "EmployeeGUID = '" + s[0] + "'"));
            Assert.Contains("Was not found on barcode", ProgramSession.Messages);
        }

        // Attendance registration: refused without an employee, then the chosen one is recorded.
        [Fact]
        public void RegistrationRecordsTheChosenEmployee()
        {
            string[] s = staff();
            using (Form form = ProgramSession.Open("permanence_registration", "frmPermanenceRegistration"))
            {
                ProgramSession.Messages.Clear();
                ProgramSession.Click(form, "butRegister");
                Assert.Contains("Please select the employee", ProgramSession.Messages);
                ProgramSession.Set(ProgramSession.Field(form, "editEmployees"), "GuidValue", s[1]);
                ProgramSession.Click(form, "butRegister");
            }
            Assert.Equal(1, ProgramSession.Count("Permanences", "EmployeeGUID = '" + s[1] + "'"));
        }

        // Attendance record card: entries at the given times; the same minute again is refused.
        [Fact]
        public void RecordCardRefusesTheSameMinuteTwice()
        {
            string[] s = staff();
            DateTime day = DateTime.Today.AddDays(-3);
            using (Form card = ProgramSession.Open("card_permanences", "frmCardPermanences"))
            {
                foreach (TimeSpan t in new[] { new TimeSpan(8, 30, 0), new TimeSpan(17, 0, 0), new TimeSpan(8, 30, 0) })
                    addCard(card, f =>
                    {
                        ProgramSession.Set(ProgramSession.Field(f, "editEmployees"), "GuidValue", s[0]);
                        ((DateTimePicker)ProgramSession.Field(f, "pickerDate")).Value = day;
                        ((DateTimePicker)ProgramSession.Field(f, "pickerTime")).Value = day + t;
                    });
            }
            Assert.Equal(2, ProgramSession.Count("Permanences", "EmployeeGUID = '" + s[0] + "'"));
            Assert.Equal(1, ProgramSession.Count("Permanences", "EmployeeGUID = '" + s[0] + "' and DateTime = " + q(day.AddHours(17))));
            Assert.Contains("Entry time is predefined", ProgramSession.Messages);
        }

        private static void attendance(string employee, DateTime day)
        {
            foreach (DateTime t in new[] { day.AddHours(8.5), day.AddHours(17) })
                ProgramSession.Con.execute("insert into Permanences (EmployeeGUID, Date, DateTime, IsActive) values ('" + employee + "', " + q(day) + ", " + q(t) + ", 1)");
        }

        private static void range(Form report, DateTime begin, DateTime end)
        {
            ((DateTimePicker)ProgramSession.Field(report, "pickerBegin")).Value = begin;
            ((DateTimePicker)ProgramSession.Field(report, "pickerEnd")).Value = end;
        }

        // Attendance report: 08:30 to 17:00 on an 08:00-16:00 shift is a 08:30 work day.
        [Fact]
        public void AttendanceReportShowsTheWorkedDay()
        {
            string[] s = staff();
            DateTime day = DateTime.Today.AddDays(-3);
            attendance(s[0], day);
            using (Form report = ProgramSession.Open("permanence_report", "frmPermanenceReport"))
            {
                range(report, day.AddDays(-1), day);
                ProgramSession.Set(ProgramSession.Field(report, "editEmployees"), "GuidValue", s[0]);
                DataGridView rows = ProgramSession.Preview(report);
                string all = string.Join("|", rows.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)));
                Assert.Contains("08:30", all);
                Assert.Contains("17:00", all);
            }
        }

        // Work-hour salary: an hour over and half an hour late on basic 3000 gives 3015; a
        // day away on basic 2500 gives 2400.
        [Fact]
        public void WorkHourSalaryCountsOvertimeLatenessAndAbsence()
        {
            string[] s = staff();
            DateTime day = DateTime.Today.AddDays(-3);
            attendance(s[0], day);
            using (Form report = ProgramSession.Open("salary_calculation_report", "frmWorkHourSalaryCalculationReport"))
            {
                range(report, day, day);
                DataGridView rows = ProgramSession.Preview(report);
                var net = rows.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .ToDictionary(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))), r => r);
                string tag = s[2].Substring(2);
                Assert.Contains(net.Keys, k => k.Contains("Emp0 " + tag) && k.Contains("3015"));
                Assert.Contains(net.Keys, k => k.Contains("Emp1 " + tag) && k.Contains("2400"));
            }
        }

        // Salary report: each employee with his basic salary.
        [Fact]
        public void SalaryReportListsBasicSalaries()
        {
            string[] s = staff();
            using (Form report = ProgramSession.Open("salary_report", "frmSalaryCalculationReport"))
            {
                range(report, DateTime.Today.AddDays(-5), DateTime.Today);
                DataGridView rows = ProgramSession.Preview(report);
                string all = string.Join("\n", rows.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
                Assert.Contains(all.Split('\n'), l => l.Contains(s[2].Substring(2)) && l.Contains("Emp0") && l.Contains("3000"));
            }
        }

        // The salary report's preview exports a PDF through its layout, reports\SalaryHrReport.rpg.
        // The PDF's page is a picture of the preview's rows, so another basic salary on the screen gives another picture.
        [Fact]
        public void SalaryReportPreviewExportsAPdfOfItsRows()
        {
            string[] s = staff();
            string first = salaryReportPdfPage();
            Assert.NotEmpty(first);
            ProgramSession.Con.execute("update Employees set BasicSalary = 3500 where GUID = '" + s[0] + "'");
            Assert.NotEqual(first, salaryReportPdfPage());
        }

        private static string salaryReportPdfPage()
        {
            using (Form report = ProgramSession.Open("salary_report", "frmSalaryCalculationReport"))
            {
                range(report, DateTime.Today.AddDays(-5), DateTime.Today);
                ProgramSession.Preview(report);
                string[] before = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf");
                QuasaLin.ArbDBSetting.isAutoSaveExportPDF = true;
                try { ProgramSession.Click(ProgramSession.LastPreview, "buttonExportPDF"); }
                finally { QuasaLin.ArbDBSetting.isAutoSaveExportPDF = false; ProgramSession.LastPreview.Close(); }
                string[] written = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf").Except(before).ToArray();
                Assert.NotEmpty(written);
                string pdf = File.ReadAllText(written[0], System.Text.Encoding.GetEncoding(28591));
                foreach (string f in written) File.Delete(f);
                // The page's picture is the PDF's one image stream.
                return Regex.Match(pdf, @"/Subtype\s*/Image.*?stream\r?\n(.*?)endstream", RegexOptions.Singleline).Groups[1].Value;
            }
        }

        // Salary generation posts the employee's salary lines on the seeded salary pattern,
        // and the salary statement shows them.
        [Fact]
        public void SalaryGenerationPostsTheLinesTheStatementShows()
        {
            string[] s = staff();
            DateTime day = DateTime.Today.AddDays(-4);
            attendance(s[0], day);
            string account = ProgramSession.Con.getValueGuid("select AccountGUID from Employees where GUID = '" + s[0] + "'", "AccountGUID");
            using (Form report = ProgramSession.Open("salary_calculation_report", "frmWorkHourSalaryCalculationReport"))
            {
                range(report, day, day);
                ProgramSession.Set(ProgramSession.Field(report, "editEmployees"), "GuidValue", s[0]);
                ProgramSession.Preview(report);
                // The posted voucher opens as a dialog; it is closed as it stands.
                ProgramSession.DialogName = "FormBonds";
                ProgramSession.Dialog = d => d.Close();
                ProgramSession.Invoke(ProgramSession.LastPreview, "buttonGenerateSalary_Click", ProgramSession.LastPreview, EventArgs.Empty);
                ProgramSession.LastPreview.Close();
            }
            string lines = " from EntryBondsItems where AccountGUID = '" + account + "'";
            Assert.Equal(3020, ProgramSession.Con.getValueDouble("select sum(Debit) as D" + lines, "D"));
            Assert.Equal(5, ProgramSession.Con.getValueDouble("select sum(Credit) as C" + lines, "C"));
            using (Form statement = ProgramSession.Open("salary_statement", "frmSalaryStatement"))
            {
                ProgramSession.Set(ProgramSession.Field(statement, "editEmployees"), "GuidValue", s[0]);
                ((DateTimePicker)ProgramSession.Field(statement, "pickerBegin")).Value = day.AddDays(-1);
                ((DateTimePicker)ProgramSession.Field(statement, "pickerEnd")).Value = DateTime.Today.AddDays(1);
                ProgramSession.Click(statement, "butReload");
                var grid = (DataGridView)ProgramSession.Field(statement, "gridItems");
                ProgramSession.Pump(() => grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) >= 3, 10000);
                string[] amounts = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[2].Value).Replace(",", "")).ToArray();
                Assert.Contains(amounts, a => a.StartsWith("3000"));
                Assert.Contains(amounts, a => a.StartsWith("20"));
                Assert.Contains(amounts, a => a.StartsWith("-5"));
            }
        }

        // Departments chart: the department with its employees under it.
        [Fact]
        public void DepartmentsChartShowsTheEmployeesUnderTheirDepartment()
        {
            string[] s = staff();
            string part = Guid.NewGuid().ToString(), tag = s[2].Substring(2);
            ProgramSession.Con.execute("insert into HrParts (GUID, Code, Name) values ('" + part + "', 'D" + tag + "', 'Dept " + tag + "')");
            ProgramSession.Con.execute("update Employees set HrPartGUID = '" + part + "' where GUID in ('" + s[0] + "', '" + s[1] + "')");
            using (Form chart = ProgramSession.Open("hr_chart", "frmChart"))
            {
                var tree = (TreeView)ProgramSession.Field(chart, "treeMain");
                ProgramSession.Pump(() => tree.Nodes.Count > 0);
                tree.ExpandAll();
                ProgramSession.Pump(() => false, 300);
                TreeNode dept = nodes(tree.Nodes).Single(n => n.Text.Contains("Dept " + tag));
                Assert.Equal(new[] { "Emp0 " + tag, "Emp1 " + tag }, dept.Nodes.Cast<TreeNode>().Select(n => n.Text.Substring(n.Text.IndexOf('-') + 1)).OrderBy(t => t).ToArray());
            }
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> nodes(TreeNodeCollection list)
        {
            return list.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(nodes(n.Nodes)));
        }

        // HR vouchers: the HR menu entry of the seeded "Incentives" pattern opens the voucher;
        // 200 to the employee is saved with its entry (employee debit, the pattern's cash credit).
        [Fact]
        public void IncentivesVoucherPostsTheEmployeesLine()
        {
            string[] s = staff();
            const string incentives = "F4000000-0000-0000-0000-000000000008";
            string account = ProgramSession.Con.getValueGuid("select AccountGUID from Employees where GUID = '" + s[0] + "'", "AccountGUID");
            using (Form voucher = ProgramSession.Open(incentives, "FormBonds"))
            {
                var grid = (DataGridView)ProgramSession.Field(voucher, "gridItems");
                while (grid.Rows.Count < 2)
                    grid.Rows.Add();
                grid[0, 0].Value = s[2];
                ProgramSession.Invoke(voucher, "gridItems_CellEndEdit_1", grid, new DataGridViewCellEventArgs(0, 0));
                grid[1, 0].Value = "200";
                ProgramSession.Invoke(voucher, "gridItems_CellEndEdit_1", grid, new DataGridViewCellEventArgs(1, 0));
                ProgramSession.Click(voucher, "butSave");
            }
            string entry = ProgramSession.Con.getValueGuid("select EntryGUID from Bonds where BondsPatternsGUID = '" + incentives + "' and EntryGUID in (select ParentGUID from EntryBondsItems where AccountGUID = '" + account + "')", "EntryGUID");
            Assert.Equal(200, ProgramSession.Con.getValueDouble("select sum(Debit) as D from EntryBondsItems where ParentGUID = '" + entry + "' and AccountGUID = '" + account + "'", "D"));
            Assert.Equal(200, ProgramSession.Con.getValueDouble("select sum(Credit) as C from EntryBondsItems where ParentGUID = '" + entry + "' and AccountGUID = 'E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C'", "C"));
        }
    }
}
