/*
 * Defines a report form that filters permanence records by employee, user, department, job and
 * cost center over a date range, and lists per-day times with working, extra, delay and absence
 * hours. loadForm builds the grid columns through startSetting, runs the base load, then fills
 * each lookup edit from con. previewReport turns the pickers, lookups, checkbox and localized
 * labels into one EXECUTE statement for proPermanenceReport, names the report and its design file,
 * and hands off to the base preview. setFocusReport puts the cursor on the employee lookup.
 */
namespace ElreVik
{
    /// <summary>
    /// تقرير الدوام
    /// </summary>
    public partial class frmPermanenceReport : DorleVel.ArbPluginFormReport
    {
        public frmPermanenceReport()
        {
            // InitializeComponent creates the lookup edits and the checkbox and places them on
            // panelReport with the inherited pickers and list.
            InitializeComponent();
        }

        /// <summary>
        /// دالة تحميل النموذج
        /// </summary>
        protected override void loadForm()
        {
            // startSetting runs before base.loadForm, and the lookups are filled only after the
            // base load, each through the same con.
            RegName = "article_movement_report";
            // تاريخ النهاية
            pickerEnd.IsReg = DorleVel.ArbPluginSetting.isSaveDateReport;
            // تحديد الحقول الظاهرة
            startSetting();
            base.loadForm();
            // تحميل قائمة الموظفين
            editEmployees.execute(con);
            // تحميل قائمة المستخدمين
            editUsers.execute(con);
            // تحميل قائمة أقسام الموظفين
            editParts.execute(con);
            // Jobs and cost centers load like the other lookups; the cost center list is limited
            // by the Where filter set in the designer.
            editJobs.execute(con);
            editCostCenter.execute(con);
        }

        /// <summary>
        /// تحديد أعمدة ظهور التقرير
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            // Columns marked isView = false start hidden; of the text, date and time columns, only
            // Name, Day, Date, TimeBegin, TimeEnd and the four hour totals start visible.
            listView.addColumnStr(1, "FingerprintCode", "Fingerprint code").isView = false;
            listView.addColumnStr(2, "Name", "Employee");
            listView.addColumnStr(1.5, "PartName", "Department").isView = false;
            listView.addColumnStr(1.5, "JobName", "Job").isView = false;
            listView.addColumnStr(1.5, "CostName", "Cost center").isView = false;
            listView.addColumnLang1(1, "Day", "Day");
            listView.addColumnDate(1, "Date", "Date");
            // The overall times use string columns, while the per-period times 1 and 2 below use
            // time columns.
            listView.addColumnStr(00.75, "TimeBegin", "From time");
            listView.addColumnStr(00.75, "TimeEnd", "To time");
            listView.addColumnIntToTime(1, "WorkHours", "Working hours");
            listView.addColumnIntToTime(1, "ExtraHours", "Extra hours");
            listView.addColumnIntToTime(1, "DelayHours", "Delay hours");
            listView.addColumnIntToTime(1, "AbsenceHours", "Absence hours");
            listView.addColumnTime(1, "TimeBegin1", "From time 1").isView = false;
            listView.addColumnTime(1, "TimeEnd1", "To time 1").isView = false;
            listView.addColumnIntToTime(1, "WorkHours1", "Working hours 1").isView = false;
            listView.addColumnIntToTime(1, "ExtraHours1", "Extra hours 1").isView = false;
            listView.addColumnIntToTime(1, "DelayHours1", "Delay hours 1").isView = false;
            listView.addColumnIntToTime(1, "AbsenceHours1", "Absence hours 1").isView = false;
            listView.addColumnTime(1, "TimeBegin2", "From time 2").isView = false;
            listView.addColumnTime(1, "TimeEnd2", "To time 2").isView = false;
            listView.addColumnIntToTime(1, "WorkHours2", "Working hours 2").isView = false;
            listView.addColumnIntToTime(1, "ExtraHours2", "Extra hours 2").isView = false;
            listView.addColumnIntToTime(1, "DelayHours2", "Delay hours 2").isView = false;
            listView.addColumnIntToTime(1, "AbsenceHours2", "Absence hours 2").isView = false;
            listView.addColumnPermanence10("PermanenceBegin1GUID");
            listView.addColumnPermanence11("PermanenceEnd1GUID");
            listView.addColumnPermanence20("PermanenceBegin2GUID");
            listView.addColumnPermanence21("PermanenceEnd2GUID");
            listView.addColumnEmployee("EmployeeGUID");
            listView.addColumnAcc("AccountGUID");
            listView.reloadBox("PermanenceReport");
            // تعديل التنسيق
            listView.setBold("WorkHours", true);
            // Formatting calls find columns by the field names given above, so renaming a column's
            // field means renaming it here too; they run after reloadBox.
            listView.setBold("WorkHours1", true);
            listView.setBold("WorkHours2", true);
            listView.setColor("TimeBegin", System.Drawing.Color.Green);
            listView.setColor("TimeEnd", System.Drawing.Color.Green);
        }

        /// <summary>
        /// تحميل التقرير
        /// </summary>
        protected override void previewReport()
        {
            // SP
            Sql = "EXECUTE proPermanenceReport " + QuasaLin.ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + QuasaLin.ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            // Every argument after the two dates is positional, so this order must match the
            // parameter order of proPermanenceReport; moving or adding one filter shifts every
            // later value.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editEmployees.GuidValue);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editUsers.GuidValue);
            // The localized Error text is passed to the procedure as data, not shown by this form.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Error"));
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(IsLatin);
            // The checkbox state goes in as a boolean right after IsLatin and before the
            // department, job and cost center filters.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkActualWorkingTime.Checked);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editParts.GuidValue);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editJobs.GuidValue);
            Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editCostCenter.GuidValue);
            // Day names are sent as seven localized labels in a fixed order, from Saturday to
            // Friday.
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Saturday"));
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Sunday"));
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Monday"));
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Tuesday"));
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Wednesday"));
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Thursday"));
            Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Friday"));

            // إسم التقرير و ملف التصميم
            TitleReport = "Permanence report";
            // Sql, TitleReport and FileName are all set before base.previewReport is called.
            FileName = "PermanenceHrReport";

            // تحميل التقرير
            base.previewReport();
        }

        /// <summary>
        /// تركيز المؤشر عند فتح التقرير
        /// </summary>
        public override void setFocusReport()
        {
            // تركيز المؤشر على الحقل الأول
            editEmployees.Focus();
        }
    }
}
