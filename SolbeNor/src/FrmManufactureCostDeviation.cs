/*
 * Builds a deviation report form that adds an account filter to the manufacturing form, cost
 * center, currency and date range. Load registers the name and builds the list columns, including
 * a hidden account code and a material GUID column. It then runs the base load and fills the four
 * lookup edits through con. Preview writes a seven-argument EXECUTE into Sql, names the title and
 * output file, and calls the base preview. InitializeComponent, called by the constructor, places
 * the four edits above the date pickers.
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
    /// Uses the same inherited listView, pickers, con, Sql and IsLatin as the bills form; the
    /// account edit and its query argument are the additions.
    /// </summary>
    public class frmManufactureCostDeviation : ArbPluginFormReport
	{
        #region Controls
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.ManufacturingEdit editManufacturing;
        private DorleVel.AccountsEdit editAccounts;
        #endregion

        /// <summary>
        /// Designer container, disposed in Dispose only when disposing is true.
        /// </summary>
        System.ComponentModel.IContainer components = null;

		#region constructor/destructor
		public frmManufactureCostDeviation() : base()
		{            
            InitializeComponent();
		}
		#endregion


		#region Form Load
		protected override void loadForm()
		{
            // RegName is set before startSetting and base.loadForm, so anything saved under it is
            // read under this name.
            RegName = "manufacture_cost_deviation";

            // startSetting runs before base.loadForm so the list columns exist when the base form
            // loads.
            startSetting();
			
            base.loadForm();

			// Each lookup edit is loaded through the same connection after base.loadForm.
			editCurrency.execute(con, true);            
			
            editManufacturing.execute(con);
			editAccounts.execute(con);
			editCostCenter.execute(con);            
        }
		#endregion

		#region start form settings
		/// <summary>
		/// Like the bills report, but it adds account code and name columns and a material GUID
		/// column in place of number, date and operation.
		/// </summary>
		public void startSetting()
		{
            listView.startColBody();
            listView.addColumnColor();           
            // There are no number or date columns here, so the body opens with count of forms and
            // form name.
            listView.addColumnQty(1, "CountForms", "Count of forms");
            listView.addColumnStr(1, "FormName", "Form");
            // The account code column is added but hidden. It still sits in the column list before
            // the account name.
            listView.addColumnStr(1, "AccountCode", "Account code").isView=false;
            listView.addColumnStr(2, "AccountName", "Account");
            listView.addColumnPrice(1, "QtyStandard", "Standard quantity");
            listView.addColumnPrice(1, "QtyActual", "Actual quantity");
            listView.addColumnPrice(1, "QtyDifference", "Quantity difference");
     
            // The form and material GUID columns are added after the quantity columns, so they sit
            // at the end of the body.
            listView.addColumnManufacturingForm("ManufactFormGUID");
            listView.addColumnMat("MaterialGUID");

            listView.startColTotal();
            listView.addTotalPrice(1, "QtyStandardAll", "UnitCost", "Unit cost");
            listView.addTotalPrice(1, "QtyActualAll", "TotalCost", "Total cost");
            listView.addTotalPrice(1, "QtyDifferenceAll", "Deviation", "Deviation");

            // The layout is reloaded under a key of its own, so this report's saved columns stay
            // apart from the bills report's.
            listView.reloadBox("ManufacturingCostDeviation");
        }
        #endregion

		#region execute query
		/// <summary>
		/// The argument order matches the bills report, with the account GUID added as a seventh
		/// argument at the end. The stored procedure reads them by position.
		/// </summary>
		protected override void previewReport()
		{
			Sql = "EXECUTE proManufactureCostDeviationReport "+ Conv.quotedDate(pickerBegin.Value) +", "+ Conv.quotedDateEnd(pickerEnd.Value);
			Sql += ", "+ Conv.quotedGuid(editManufacturing.getGUID());
			Sql += ", "+ Conv.quotedGuid(editCurrency.getGUID());
			Sql += ", "+ Conv.quotedBool(IsLatin);
            Sql += ", " + Conv.quotedGuid(editCostCenter.getReportGUID());
            // The account is read from GuidValue instead of a getGUID call.
            Sql += ", " + Conv.quotedGuid(editAccounts.GuidValue);
            // The title and file name are set after Sql is complete and before base.previewReport.
            TitleReport = "Manufacture cost deviation";
            FileName = "ManufacturingCostDeviationReport";

			base.previewReport();
		}
		#endregion

		#region setFocusReport
		public override void setFocusReport()
		{
			// Focus starts on the manufacturing form edit, which has tab index 0.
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
        /// Stacks the edits at y = 30, 79, 129 and 174 in tab order manufacturing, account, cost
        /// center, currency (0 to 3). The first three have an IndexReport of 0, 1 and 2, and
        /// currency has none. The pickers move down to y = 227 and the form grows to 336 high to
        /// fit the extra edit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editManufacturing = new DorleVel.ManufacturingEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editManufacturing);
            this.panelReport.Size = new System.Drawing.Size(640, 291);
            this.panelReport.Controls.SetChildIndex(this.editManufacturing, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Size = new System.Drawing.Size(204, 244);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(219, 227);
            this.pickerEnd.TabIndex = 5;
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(21, 227);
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
            this.editCurrency.Location = new System.Drawing.Point(21, 174);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 3;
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
            this.editCostCenter.IndexReport = 2;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.Location = new System.Drawing.Point(21, 129);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 2;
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
            this.editManufacturing.IndexReport = 0;
            this.editManufacturing.IsLabel = true;
            this.editManufacturing.IsMenuGeneral = true;
            this.editManufacturing.Location = new System.Drawing.Point(21, 30);
            this.editManufacturing.Name = "editManufacturing";
            this.editManufacturing.Size = new System.Drawing.Size(375, 20);
            this.editManufacturing.TabIndex = 0;
            this.editManufacturing.TableName = "ManufactForms";
            this.editManufacturing.TitleLabel = "Manufacturing form";
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "Account";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldHold = "CurrencyGUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IndexReport = 1;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsReg = true;
            this.editAccounts.IsWatermarkTextAuto = true;
            this.editAccounts.Location = new System.Drawing.Point(21, 79);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 1;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.WatermarkText = "Detailed";
            this.editAccounts.Where = " IsView = 1 ";
            // 
            // frmManufactureCostDeviation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 336);
            this.Name = "frmManufactureCostDeviation";
            this.RegVersion = 5;
            this.Text = "Manufacture cost deviation";
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
