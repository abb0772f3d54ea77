/*
 * Defines a report form that takes a manufacturing form, cost center, currency and date range,
 * runs a stored procedure on them and shows the result in the inherited list view. On load, the
 * list columns are built and the saved layout is reloaded before the base form loads. Only then
 * are the three lookup edits filled through the shared connection con. Preview turns the current
 * control values into one EXECUTE statement in Sql, sets the title and file name, and hands off to
 * the base preview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DorleVel;
using SolveRix;
using QuasaLin;

namespace SolbeNor
{
    /// <summary>
    /// listView, pickerBegin, pickerEnd, panelReport, con, Sql and IsLatin are not declared here
    /// and come from ArbPluginFormReport; this class adds three lookup edits and fills in the hook
    /// methods.
    /// </summary>
    public class frmManufactureBillsDeviation : ArbPluginFormReport
	{
        #region Controls
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.ManufacturingEdit editManufacturing;
        #endregion

        /// <summary>
        /// Designer container created in InitializeComponent and released in Dispose.
        /// </summary>
        System.ComponentModel.IContainer components = null;

		#region constructor/destructor
		/// <summary>
		/// InitializeComponent creates and places the edits, but they hold no lookup data until
		/// loadForm executes them.
		/// </summary>
		public frmManufactureBillsDeviation() : base()
		{
		  InitializeComponent();
		}
		#endregion


		#region Form Load
		protected override void loadForm()
		{
            // RegName is set before startSetting and base.loadForm, so anything saved under it is
            // read under this name.
            RegName = "manufacture_bills_deviation";

            // The columns are defined before base.loadForm runs, so the list view already has its
            // full column set when the base form loads.
            startSetting();
			base.loadForm();

            // The currency box gets an extra true argument that the manufacturing and cost center
            // edits do not.
            editCurrency.execute(con, true);
            editManufacturing.execute(con);
            editCostCenter.execute(con);
        }
		#endregion

		#region start form settings
		/// <summary>
		/// Builds the body columns first, then the total rows, then reloads the layout saved under
		/// ManufacturingBillsDeviation.
		/// </summary>
		public void startSetting()
		{
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnInt(1, "Number", "Number");
            listView.addColumnDate(1, "Date", "Date");
            listView.addColumnQty(1, "CountForms", "Count of forms");
            listView.addColumnStr(1, "FormName", "Form");
            listView.addColumnPrice(1, "QtyStandard", "Standard quantity");
            listView.addColumnPrice(1, "QtyActual", "Actual quantity");
            listView.addColumnPrice(1, "QtyDifference", "Quantity difference");
     
            // The form and operation GUID columns are added after the visible columns, so they
            // come last in the body.
            listView.addColumnManufacturingForm("ManufactFormGUID");
			listView.addColumnManufacturingOperation("ManufactOperationGUID");

            // Three total rows follow, each with a key, a second name and a caption; for example,
            // QtyDifferenceAll is shown as Deviation.
            listView.startColTotal();
            listView.addTotalPrice(1, "QtyStandardAll", "UnitCost", "Unit cost");
            listView.addTotalPrice(1, "QtyActualAll", "TotalCost", "Total cost");
            listView.addTotalPrice(1, "QtyDifferenceAll", "Deviation", "Deviation");

            listView.reloadBox("ManufacturingBillsDeviation");
        }
        #endregion

		#region execute query
		/// <summary>
		/// The stored procedure takes its arguments by position: begin date, end date, form,
		/// currency, Latin flag, then cost center. Keep them in this order.
		/// </summary>
		protected override void previewReport()
		{
			// The end date goes through quotedDateEnd rather than quotedDate, unlike the begin
			// date.
			Sql = "EXECUTE proManufactureBillsDeviationReport "+ Conv.quotedDate(pickerBegin.Value) +", "+ Conv.quotedDateEnd(pickerEnd.Value);
			// Each argument is appended with a leading comma, so adding or dropping one shifts
			// every later argument by one position.
			Sql += ", "+ Conv.quotedGuid(editManufacturing.getGUID());
			Sql += ", "+ Conv.quotedGuid(editCurrency.getGUID());
			Sql += ", "+ Conv.quotedBool(IsLatin);
            // The cost center uses getReportGUID while the other edits use getGUID.
            Sql += ", " + Conv.quotedGuid(editCostCenter.getReportGUID());
            // The title and file name are set after Sql is complete and before base.previewReport
            // runs.
            TitleReport = "Manufacture bills deviation";
            FileName = "ManufacturingBillsDeviationReport";

			base.previewReport();
		}
		#endregion

		#region setFocusReport
		/// <summary>
		/// The manufacturing form edit takes focus first, matching its tab index of 0.
		/// </summary>
		public override void setFocusReport()
		{
			editManufacturing.Focus();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// The designer container is released only on explicit disposal; disposing is then passed
		/// on to the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
		#endregion

        #region Inicialization Components
        /// <summary>
        /// Places the edits at y = 30, 80 and 125 with tab indexes 0 to 2, ahead of the date
        /// pickers at 4 and 5. The currency combo is a drop-down list, so only listed currencies
        /// can be picked, and RegVersion is set to 5.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editManufacturing = new DorleVel.ManufacturingEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editManufacturing);
            this.panelReport.Size = new System.Drawing.Size(640, 248);
            this.panelReport.Controls.SetChildIndex(this.editManufacturing, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(204, 199);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(219, 175);
            this.pickerEnd.TabIndex = 5;
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(21, 176);
            this.pickerBegin.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(499, 8);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "Currency";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "CurrencyVal";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(21, 125);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 2;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "Cost";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(21, 80);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 1;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editManufacturing
            // 
            this.editManufacturing.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editManufacturing.FieldCode = "Code";
            this.editManufacturing.FieldData = "ManufactFormsGUID";
            this.editManufacturing.FieldGUID = "GUID";
            this.editManufacturing.FieldLatinName = "LatinName";
            this.editManufacturing.FieldName = "Name";
            this.editManufacturing.FieldNumber = "Number";
            this.editManufacturing.IsLabel = true;
            this.editManufacturing.IsMenuGeneral = true;
            this.editManufacturing.Location = new System.Drawing.Point(21, 30);
            this.editManufacturing.Name = "editManufacturing";
            this.editManufacturing.Size = new System.Drawing.Size(375, 20);
            this.editManufacturing.TabIndex = 0;
            this.editManufacturing.TableName = "ManufactForms";
            this.editManufacturing.TitleLabel = "Manufacturing form";
            // 
            // frmManufactureBillsDeviation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 293);
            this.Name = "frmManufactureBillsDeviation";
            this.RegVersion = 5;
            this.Text = "Manufacture bills deviation";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
