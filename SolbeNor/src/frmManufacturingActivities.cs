/*
 * Report form that defines its result grid, fills three lookup boxes from the open connection, and
 * turns the date range and those selections into a stored-procedure call that the base class
 * previews. The column set is built before base.loadForm runs, and previewReport reads the pickers
 * each time it is called.
 */
using System.Windows.Forms;
using QuasaLin;
using DorleVel;

namespace SolbeNor
{
    public partial class frmManufacturingActivities:ArbPluginFormReport
    {
        public frmManufacturingActivities():base()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            RegName = "manufacture_activities";
            startSetting();
            base.loadForm();

            // Only the currency box gets the extra true argument; the other two lookups are loaded
            // with the connection alone.
            editCurrency.execute(con, true);
            editManufacturing.execute(con);
            editCostCenter.execute(con);
        }
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnInt(1, "Number", "Number");
            listView.addColumnStr(1, "FormName", "Form");
            listView.addColumnDate(1, "Date", "Date");
            listView.addColumnQty(1, "CountForms", "Count of forms");
            listView.addColumnPrice(1, "UnitCost", "Unit cost");
            listView.addColumnPrice(1, "TotalCost", "Total cost");
            listView.addColumnPrice(1, "Deviation", "Deviation");
            listView.addColumnIntToTime(1, "ProductionTime", "Production time");
            listView.addColumnStr(1, "StageNumber", "Stage number");
            listView.addColumnStr(1, "BatchNumber", "Batch number");
            listView.addColumnManufacturingForm("ManufactFormGUID");
            listView.addColumnManufacturingOperation("ManufactOperationGUID");

            // Each total names a detail column defined above as its second argument, so renaming a
            // detail field means updating the matching total.
            listView.startColTotal();
            listView.addTotalPrice(1, "UnitCostAll", "UnitCost", "Unit cost");
            listView.addTotalPrice(1, "TotalCostAll", "TotalCost", "Total cost");
            listView.addTotalPrice(1, "DeviationAll", "Deviation", "Deviation");
            // This key is the same string later used as FileName in previewReport.
            listView.reloadBox("ManufacturingActivitiesReport");
        }
        protected override void previewReport()
        {
            // Arguments are positional and must stay in this order: begin date, end-of-day end
            // date, form, currency, language flag, cost center.
            Sql = "EXECUTE proManufacturingActivitiesReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(editManufacturing.getGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());

            TitleReport = "Manufacturing activities";
            FileName = "ManufacturingActivitiesReport";
            base.previewReport();
        }
        public override void setFocusReport()
        {
            // Focus goes to the manufacturing box, which has tab index 0.
            editManufacturing.Focus();
        }
    }
}
