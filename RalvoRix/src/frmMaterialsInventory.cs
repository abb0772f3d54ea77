/*
 * Builds a materials inventory report form whose filter controls become the arguments of one
 * stored procedure call. loadForm picks the saved-settings name, defines the result columns in
 * startSetting, loads the pickers and fills the two quantity-filter combos. The public flags
 * isByGroup and isBySub choose the group or sub variant, so they must be set before the form
 * loads. previewReport reads every filter, derives the price and limit codes, and passes the
 * procedure call text to the base class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DorleVel;
using SolveRix;
using QuasaLin;

namespace RalvoRix
{
	public class frmMaterialsInventory: DorleVel.ArbPluginFormReport
	{
		private DorleVel.UsersEdit editUsers;
		private DorleVel.StoresEdit editStores;
		private DorleVel.PriceFieldBox editPriceField;
		private DorleVel.PricePolicyBox editPricePolicy;
		private DorleVel.UnityBox editUntiy;
		private DorleVel.CurrencyBox editCurrency;
		public QuasaLin.ArbDBCheckBox checkEmptyMaterials;
		public DorleVel.SourcePatternsList listSourceReport;
		private DorleVel.CostCenterEdit editCostCenter;
		public QuasaLin.ArbDBCheckBox checkServiceMaterials;
		public QuasaLin.ArbDBCheckBox checkStoreMaterials;
		public QuasaLin.ArbDBCheckBox checkNotMovement;
		public DorleVel.PartsEdit editParts;
		public QuasaLin.ArbDBCheckBox checkIncludeTax;
		private SolveRix.ArbGroupBox groupInactiveMaterial;
		public SolveRix.ArbLabel textMovement;
		public QuasaLin.ArbDBTextBox editQtyAmond;
		public QuasaLin.ArbDBComboBox editQtyType;
		public DorleVel.GroupsEdit editGroups;
		public DorleVel.MaterialsEdit editMaterials;
		public QuasaLin.ArbDBCheckBox checkIncludePos;
		private DorleVel.OrderReportBox editOrder;
		public QuasaLin.ArbDBComboBox editMaterialLimits;
		public QuasaLin.ArbDBCheckBox checkAssembledMaterials;
		/// <summary>
		/// Read by loadForm, startSetting and previewReport, so changing it after the form has
		/// loaded leaves the columns and settings name from the earlier value.
		/// </summary>
		public bool isByGroup = false;
		public bool isBySub = false;
		private System.ComponentModel.IContainer components = null;
		
		public frmMaterialsInventory()
		{
			InitializeComponent();
		}
		
		protected override void loadForm()
		{
			// Each variant keeps its saved settings under its own name, so this is set before
			// base.loadForm runs.
			if (isBySub) this.RegName = "sub_inventory_report";
			else if (isByGroup) this.RegName = "groups_inventory_report";
			else this.RegName = "materials_inventory_report";
			
			// Columns are defined before the base loading runs and before any picker is filled.
			startSetting();
			
			base.loadForm();
			
			listSourceReport.execute(con);

			editCurrency.execute(con, true);
			editStores.execute(con);
			editGroups.execute(con);
			editMaterials.execute(con);
			editUsers.execute(con);
			editParts.execute(con);
			editCostCenter.execute(con);
			
			// The unit, order and price-field boxes start at number 0 after their lists are
			// filled.
			editUntiy.execute();
			editUntiy.setNumber(0);
			
			editOrder.execute();
			editOrder.setNumber(0);
			
			editPriceField.execute(true);
			editPriceField.setNumber(0);
			
			editPricePolicy.execute();

			// Policy defaults to 2, then both price boxes apply checkDefault, which may override
			// the numbers set above.
			editPricePolicy.setNumber(2);
			editPriceField.checkDefault();
			editPricePolicy.checkDefault();
			
			fullType();
			
			fullMaterialLimits();
			
			// A sub report fixes the unit at number 1, so previewReport always sends 1 - 1 = 0 as
			// the unit argument.
			if (isBySub)
			{
				editUntiy.setEnabled(false);
				editUntiy.setNumber(1);
			}
		}
		
		/// <summary>
		/// Codes 0 to 3 are the limit the quantity comparison applies to; previewReport turns them
		/// into a multiplier. Index -1 leaves nothing selected. Any exception is swallowed, which
		/// can leave the list partly filled.
		/// </summary>
		void fullMaterialLimits()
		{
			try
			{
				editMaterialLimits.addDBRow(0, "None");
				editMaterialLimits.addDBRow(1, "Minimum limit");
				editMaterialLimits.addDBRow(2, "Maximum limit");
				editMaterialLimits.addDBRow(3, "Order limit");
				editMaterialLimits.setSelectedIndex(-1);
			}
			catch {}
		}
		
		/// <summary>
		/// Codes 0 to 5 name the comparison operator for the quantity filter; previewReport sends
		/// the code unchanged or scaled by the selected limit.
		/// </summary>
		void fullType()
		{
		    try
			{
				editQtyType.addDBRow(0, "None");
				editQtyType.addDBRow(1, "=");
				editQtyType.addDBRow(2, ">");
				editQtyType.addDBRow(3, "=>");
				editQtyType.addDBRow(4, "<");
				editQtyType.addDBRow(5, "=<");
				editQtyType.setSelectedIndex(-1);
			}
			catch {}
		}
		
		/// <summary>
		/// Runs on Shown, after loadForm filled the pickers, and copies the form's GuidValue,
		/// StoreGUID and CostGUID into the matching pickers when the comparisons below allow it.
		/// </summary>
		void FormMaterialsInventoryReport_Shown(object sender, EventArgs e)
		{
			if(this.GuidValue != "00000000-0000-0000-0000-000000000000") this.editMaterials.GuidValue = this.GuidValue;
			if(this.StoreGUID != "00000000-0000-0000-0000-000000000000") this.editStores.GuidValue = this.StoreGUID;
			if(this.CostGUID != "00000000-0000-0000-0000-000000000000") this.editCostCenter.GuidValue = this.CostGUID;
			// The value box shows a translated "None" hint while it is empty.
			this.editQtyAmond.WatermarkText = this.getLang("None");
		}
		
		public void startSetting() 
		{
		    this.listView.startColBody();
		    this.listView.addColumnColor();
		    // A group report shows Group as the first visible column; otherwise Group is added
		    // hidden after Name.
		    if(this.isByGroup) this.listView.addColumnStr(2.00, "GroupName"  , "Group");
		    this.listView.addColumnStr(1.00, "Code"   		, "Code");
		    this.listView.addColumnStr(2.00, "Name"   		, "Name");
		    if(!this.isByGroup) this.listView.addColumnStr(1.50, "GroupName", "Group").isView = false;
		    this.listView.addColumnStr(1.50, "PartName"		, "Part").isView = false;
		    this.listView.addColumnStr(1.00, "Unity"		, "Unity");
		    this.listView.addColumnQty(1.00, "Qty"			, "Qty");
		    this.listView.addColumnQty(1.00, "BonusQty"		, "Gifts").isView = false;
		    // POS quantity columns exist only when POS is active; previewReport checks the same
		    // condition before reading the QtyPos column.
		    if(ArbGlobal.frmMain.isActivePOS()){ 
				this.listView.addColumnQty(1.00, "QtyPos"		, "POS Qty").isView = false;
			}
		    this.listView.addColumnPrice(1.00, "Price"		, "Price");
		    this.addListMatFiledPrice();
		    this.listView.addColumnPrice(1.00, "Total"		, "Total");
		    // Expiry, size and colour columns are visible by default only in the sub report. Their
		    // checked state, like StoreName, UserName and QtyPos, is sent to the procedure as a
		    // flag, so renaming these fields changes the query.
		    this.listView.addColumnDate( 1.00, "ExpireDate"	, "Expiry Date").isView = this.isBySub;
		    this.listView.addColumnStr(1.00, "SizeItems"	, "Size properties").isView = this.isBySub;
		    this.listView.addColumnStr(1.00, "ColorItems"	, "Color properties").isView = this.isBySub;
		    this.listView.addColumnQty(1.00, "Weigh"		, "Weigh").isView = false;
		    this.listView.addColumnStr(1.00, "Size"			, "Size").isView = false;
		    this.listView.addColumnStr(1.00, "Form"			, "Style").isView = false;
		    this.listView.addColumnStr(1.00, "Factory"		, "Factory").isView = false;
		    this.listView.addColumnQty(1.00, "MinLimit"		, "Minimum limit").isView = false;
		    this.listView.addColumnQty(1.00, "OrderLimit"	, "Order limit").isView = false;
		    this.listView.addColumnQty(1.00, "MaxLimit"		, "Maximum limit").isView = false;
		    this.listView.addColumnStr(1.00, "MatBarcode"	, "Barcode").isView = false;
		    this.listView.addColumnStr(1.00, "Notes"		, "Notes").isView = false;
		    this.listView.addColumnStr(1.00, "StoreName"	, "Store").isView = false;
		    this.listView.addColumnStr(1.00, "UserName"		, "User").isView = false;
			this.listView.addColumnMat("MaterialGUID");
		    this.listView.addColumnGuid("UnitFact");
		    this.listView.startColTotal();
		    this.listView.addTotalStr(1.00 ,"TitleAll"		, "");
		    this.listView.addTotalQty(1.00, "QtyAll"		, "Qty"		, "Qty");
		    this.listView.addTotalQty(1.00, "BonusQtyAll"	, "BonusQty", "Gifts");
		    if(ArbGlobal.frmMain.isActivePOS()){ 
				this.listView.addTotalQty(1.00, "QtyPosAll"		, "QtyPos"	, "Current POS quantity");
			}
		    this.listView.addTotalQty(1.00, "WeighAll"		, "Weigh"	, "Weigh");
		    this.listView.addTotalPrice(1.00, "TotalAll"    , "Total"	, "Total");
		    this.listView.reloadBox("MaterialsInventoryReport");
		    this.listView.setBold("Qty", true);
		    // Price and Total stay disabled unless the user may see prices; the same flag is also
		    // sent to the procedure.
		    this.listView.setEnableItems("Price", this.isShowPrices);
		    this.listView.setEnableItems("Total", this.isShowPrices);
		}
			
		/// <summary>
		/// Keeps the policy box usable only while the price field is 0, the one case in which
		/// previewReport reads the policy.
		/// </summary>
		private void priceFieldBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			editPricePolicy.Enabled = (editPriceField.getNumber() == 0);
		}

		protected override void previewReport()
		{
			// Nothing is built or previewed when the report-source list reports itself clear.
			if(!listSourceReport.isClearReport(this))
			{
				int typePrice = this.editPriceField.getNumber();
				// Price field 0 falls back to the policy's held integer, so typePrice holds either
				// a field code or a policy value.
				if(typePrice == 0) typePrice = this.editPricePolicy.getHoldInt();

				int typeMinMax = this.editQtyType.getNumber();
				int minMax = editMaterialLimits.getNumber();
				// The limit choice scales the operator code into one integer. Example: ">" (2)
				// with Maximum limit (2) gives 200; with None (0) it stays 2; "=<" (5) with Order
				// limit gives 5000.
				if(minMax == 1) typeMinMax *= 10;
				else if(minMax == 2) typeMinMax *= 100;
				else if(minMax == 3) typeMinMax *= 1000;

				ArbGlobal.addMes("typePrice: " + typePrice.ToString());
			
				// Boxes are 1-based here and the procedure gets a 0-based unit; number 0 gives -1.
				int unityNumber = this.editUntiy.getNumber()-1;
			
				// Arguments are positional, so their order must match the procedure's parameters;
				// adding or removing one shifts all later ones. The POS branch adds two booleans
				// either way, which keeps the count the same whether POS is active or not.
				this.Sql = "EXECUTE proMaterialsInventoryReports " + 	ArbDBConvert.quotedDate(this.pickerBegin.Value) 
					+ ", " + ArbDBConvert.quotedDateEnd(this.pickerEnd.Value)
			        + ", " + ArbDBConvert.quotedGuid(this.editStores.getReportGUID())
			        + ", " + ArbDBConvert.quotedGuid(this.editGroups.getReportGUID())
			        + ", " + ArbDBConvert.quotedGuid(this.editMaterials.GuidValue)
			        + ", " + ArbDBConvert.quotedGuid(this.editUsers.GuidValue)
			        + ", " + ArbDBConvert.quotedInt32(typePrice)
			        + ", " + ArbDBConvert.quotedInt32(unityNumber)
			        + ", " + ArbDBConvert.quotedGuid(this.editCostCenter.getReportGUID())
			        + ", " + ArbDBConvert.quotedGuid(this.editCurrency.getGUID())
			        + ", " + ArbDBConvert.quotedBool(this.checkEmptyMaterials.Checked)
			        + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("StoreName"))
			        + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("UserName"))
			        + ", " + ArbDBConvert.quotedBool(this.listView.checkItems("ExpireDate"))
			        + ", " + ArbDBConvert.quotedStr(this.listSourceReport.getListGUID())
			        + ", " + ArbDBConvert.quotedBool(IsLatin)
			     	+ ", " + ArbDBConvert.quotedStr(getLangReport("Total material"))
			        + ", " + ArbDBConvert.quotedStr(getLangReport("Total negative material"))
			        + ", " + ArbDBConvert.quotedStr(getLangReport("Total Final"))
			        + ", " + ArbDBConvert.quotedBool(this.isShowPrices)
			        + (SolveRix.ArbGlobal.frmMain.isActivePOS() ? (", " + ArbDBConvert.quotedBool(this.listView.checkItems("QtyPos"))
			         + (", " + ArbDBConvert.quotedBool(this.listView.checkItems("QtyPos")))) : (", " + ArbDBConvert.quotedBool(false) + ", " + ArbDBConvert.quotedBool(false)) )
			        + ", " + ArbDBConvert.quotedBool(this.checkStoreMaterials.Checked)
			        + ", " + ArbDBConvert.quotedBool(this.checkServiceMaterials.Checked)
			        + ", " + ArbDBConvert.quotedBool(this.checkNotMovement.Checked)
			        + ", " + ArbDBConvert.quotedGuid(this.editParts.GuidValue)
			        + ", " + ArbDBConvert.quotedBool(this.checkIncludeTax.Checked)
			        + ", " + ArbDBConvert.quotedBool(this.isByGroup)
			        + ", " + ArbDBConvert.quotedInt32(typeMinMax)
			        + ", " + ArbDBConvert.quotedDouble(editQtyAmond.getDouble())
			        + ", " + ArbDBConvert.quotedBool(this.isBySub)
					+ ", " + ArbDBConvert.quotedBool(false)
					+ ", " + ArbDBConvert.quotedBool(this.listView.checkItems("SizeItems"))
					+ ", " + ArbDBConvert.quotedBool(checkIncludePos.Checked)
					+ ", " + ArbDBConvert.quotedInt32(this.editOrder.getNumber())
					+ ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport)
					+ ", " + ArbDBConvert.quotedBool(this.listView.checkItems("ColorItems"))
					+ ", " + ArbDBConvert.quotedBool(this.checkAssembledMaterials.Checked)
					+ ", " + ArbDBConvert.quotedBool(this.checkNotView.Checked)
			        ;
			    
			   // The title follows the same variant priority as RegName: sub first, then group.
			   if(this.isBySub) this.TitleReport = "Sub inventory report";
			   else if(this.isByGroup) this.TitleReport = "Groups inventory report";
			   else this.TitleReport = "Materials inventory report";
			   
			    // All three variants share one file name, the same name used by reloadBox in
			    // startSetting.
			    this.FileName = "MaterialsInventoryReport";
			 
			    base.previewReport();
		    }
		}
				
		public override void setFocusReport()
		{
			this.editMaterials.Focus();
		}
		
		/// <summary>
		/// Lets callers outside the form turn the order box on or off.
		/// </summary>
		public void setEnableOrder(bool e)
		{
			this.editOrder.setEnabled(e);
		}
		
		
		private void butPreviewLatin_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Sent as the last argument of the procedure call.
		/// </summary>
		private QuasaLin.ArbDBCheckBox checkNotView;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates and places the controls, sets which table, fields and filters each picker uses,
		/// and wires the Shown and price-field change handlers that the methods above depend on.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.editMaterials = new DorleVel.MaterialsEdit();
			this.editGroups = new DorleVel.GroupsEdit();
			this.editUsers = new DorleVel.UsersEdit();
			this.editStores = new DorleVel.StoresEdit();
			this.editPriceField = new DorleVel.PriceFieldBox();
			this.editPricePolicy = new DorleVel.PricePolicyBox();
			this.editUntiy = new DorleVel.UnityBox();
			this.editCurrency = new DorleVel.CurrencyBox();
			this.checkEmptyMaterials = new QuasaLin.ArbDBCheckBox();
			this.listSourceReport = new DorleVel.SourcePatternsList();
			this.editCostCenter = new DorleVel.CostCenterEdit();
			this.checkStoreMaterials = new QuasaLin.ArbDBCheckBox();
			this.checkServiceMaterials = new QuasaLin.ArbDBCheckBox();
			this.checkNotMovement = new QuasaLin.ArbDBCheckBox();
			this.editParts = new DorleVel.PartsEdit();
			this.checkIncludeTax = new QuasaLin.ArbDBCheckBox();
			this.groupInactiveMaterial = new SolveRix.ArbGroupBox();
			this.editMaterialLimits = new QuasaLin.ArbDBComboBox();
			this.editQtyAmond = new QuasaLin.ArbDBTextBox();
			this.editQtyType = new QuasaLin.ArbDBComboBox();
			this.textMovement = new SolveRix.ArbLabel();
			this.checkIncludePos = new QuasaLin.ArbDBCheckBox();
			this.editOrder = new DorleVel.OrderReportBox();
			this.checkAssembledMaterials = new QuasaLin.ArbDBCheckBox();
			this.checkNotView = new QuasaLin.ArbDBCheckBox();
			this.panelReport.SuspendLayout();
			this.groupInactiveMaterial.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.editMaterials);
			this.panelReport.Controls.Add(this.editGroups);
			this.panelReport.Controls.Add(this.editParts);
			this.panelReport.Controls.Add(this.editStores);
			this.panelReport.Controls.Add(this.editCostCenter);
			this.panelReport.Controls.Add(this.editPriceField);
			this.panelReport.Controls.Add(this.editPricePolicy);
			this.panelReport.Controls.Add(this.editCurrency);
			this.panelReport.Controls.Add(this.editUntiy);
			this.panelReport.Controls.Add(this.editUsers);
			this.panelReport.Controls.Add(this.editOrder);
			this.panelReport.Controls.Add(this.listSourceReport);
			this.panelReport.Controls.Add(this.checkNotView);
			this.panelReport.Controls.Add(this.checkAssembledMaterials);
			this.panelReport.Controls.Add(this.checkIncludePos);
			this.panelReport.Controls.Add(this.groupInactiveMaterial);
			this.panelReport.Controls.Add(this.checkIncludeTax);
			this.panelReport.Controls.Add(this.checkNotMovement);
			this.panelReport.Controls.Add(this.checkServiceMaterials);
			this.panelReport.Controls.Add(this.checkStoreMaterials);
			this.panelReport.Controls.Add(this.checkEmptyMaterials);
			this.panelReport.Size = new System.Drawing.Size(684, 515);
			this.panelReport.TabIndex = 0;
			this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkNotMovement, 0);
			this.panelReport.Controls.SetChildIndex(this.checkIncludeTax, 0);
			this.panelReport.Controls.SetChildIndex(this.groupInactiveMaterial, 0);
			this.panelReport.Controls.SetChildIndex(this.checkIncludePos, 0);
			this.panelReport.Controls.SetChildIndex(this.checkAssembledMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkNotView, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.editOrder, 0);
			this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
			this.panelReport.Controls.SetChildIndex(this.editUntiy, 0);
			this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
			this.panelReport.Controls.SetChildIndex(this.editPricePolicy, 0);
			this.panelReport.Controls.SetChildIndex(this.editPriceField, 0);
			this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
			this.panelReport.Controls.SetChildIndex(this.editStores, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
			this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// listView
			// 
			this.listView.IsReg = true;
			this.listView.Location = new System.Drawing.Point(420, 30);
			this.listView.Size = new System.Drawing.Size(250, 244);
			// 
			// pickerEnd
			// 
			this.pickerEnd.Location = new System.Drawing.Point(223, 300);
			this.pickerEnd.TabIndex = 12;
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			// 
			// pickerBegin
			// 
			this.pickerBegin.Location = new System.Drawing.Point(25, 300);
			this.pickerBegin.TabIndex = 11;
			this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
			// 
			// buttonOK
			// 
			this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
			this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
			this.buttonOK.ForeColor = System.Drawing.Color.Black;
			// 
			// buttonClose
			// 
			this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
			this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
			this.buttonClose.ForeColor = System.Drawing.Color.Black;
			this.buttonClose.Location = new System.Drawing.Point(545, 8);
			// 
			// butPreviewLatin
			// 
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(247, 251, 255);
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(237, 243, 248);
			this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
			this.butPreviewLatin.Click += new System.EventHandler(this.butPreviewLatin_Click);
			// 
			// editMaterials
			// 
			this.editMaterials.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editMaterials.FieldCode = "Code";
			this.editMaterials.FieldData = "Material";
			this.editMaterials.FieldGUID = "GUID";
			this.editMaterials.FieldLatinName = "LatinName";
			this.editMaterials.FieldName = "Name";
			this.editMaterials.FieldNumber = "Number";
			this.editMaterials.FunctionSearch = "funGetBarcodeGUID";
			this.editMaterials.IndexReport = 0;
			this.editMaterials.IsLabel = true;
			this.editMaterials.IsMenuMat = true;
			this.editMaterials.IsReg = true;
			this.editMaterials.Location = new System.Drawing.Point(25, 30);
			this.editMaterials.Name = "editMaterials";
			this.editMaterials.Size = new System.Drawing.Size(375, 20);
			this.editMaterials.TabIndex = 0;
			this.editMaterials.TableName = "Materials";
			this.editMaterials.TitleLabel = "Material";
			this.editMaterials.Where = " IsView = 1 ";
			// 
			// editGroups
			// 
			this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editGroups.FieldCode = "Code";
			this.editGroups.FieldData = "Group";
			this.editGroups.FieldGUID = "GUID";
			this.editGroups.FieldLatinName = "LatinName";
			this.editGroups.FieldName = "Name";
			this.editGroups.FieldNumber = "Number";
			this.editGroups.IndexReport = 1;
			this.editGroups.IsLabel = true;
			this.editGroups.IsMenuGeneral = true;
			this.editGroups.IsReg = true;
			this.editGroups.Location = new System.Drawing.Point(25, 75);
			this.editGroups.Name = "editGroups";
			this.editGroups.Size = new System.Drawing.Size(177, 20);
			this.editGroups.TabIndex = 1;
			this.editGroups.TableName = "Groups";
			this.editGroups.TitleLabel = "Group";
			// 
			// editUsers
			// 
			this.editUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editUsers.FieldCode = "Code";
			this.editUsers.FieldData = "User";
			this.editUsers.FieldGUID = "GUID";
			this.editUsers.FieldLatinName = "LatinName";
			this.editUsers.FieldName = "Name";
			this.editUsers.FieldNumber = "Number";
			this.editUsers.IsLabel = true;
			this.editUsers.IsMenuGeneral = true;
			this.editUsers.IsReg = true;
			this.editUsers.IsShowCode = false;
			this.editUsers.Location = new System.Drawing.Point(25, 255);
			this.editUsers.Name = "editUsers";
			this.editUsers.Size = new System.Drawing.Size(177, 20);
			this.editUsers.TabIndex = 9;
			this.editUsers.TableName = "Users";
			this.editUsers.TitleLabel = "User";
			// 
			// editStores
			// 
			this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editStores.FieldCode = "Code";
			this.editStores.FieldData = "Store";
			this.editStores.FieldGUID = "GUID";
			this.editStores.FieldLatinName = "LatinName";
			this.editStores.FieldName = "Name";
			this.editStores.FieldNumber = "Number";
			this.editStores.IndexReport = 3;
			this.editStores.IsLabel = true;
			this.editStores.IsMenuGeneral = true;
			this.editStores.IsReg = true;
			this.editStores.Location = new System.Drawing.Point(25, 120);
			this.editStores.Name = "editStores";
			this.editStores.Size = new System.Drawing.Size(177, 20);
			this.editStores.TabIndex = 3;
			this.editStores.TableName = "Stores";
			this.editStores.TitleLabel = "Store";
			this.editStores.Where = " IsView = 1 ";
			// 
			// editPriceField
			// 
			this.editPriceField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPriceField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editPriceField.ColorEnter = System.Drawing.Color.Azure;
			this.editPriceField.ColorLeave = System.Drawing.Color.White;
			this.editPriceField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editPriceField.FormattingEnabled = true;
			this.editPriceField.IsLabel = true;
			this.editPriceField.IsReg = true;
			this.editPriceField.Location = new System.Drawing.Point(25, 165);
			this.editPriceField.Name = "editPriceField";
			this.editPriceField.Size = new System.Drawing.Size(177, 21);
			this.editPriceField.TabIndex = 5;
			this.editPriceField.TitleLabel = "Price";
			this.editPriceField.SelectedIndexChanged += new System.EventHandler(this.priceFieldBox_SelectedIndexChanged);
			// 
			// editPricePolicy
			// 
			this.editPricePolicy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editPricePolicy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editPricePolicy.ColorEnter = System.Drawing.Color.Azure;
			this.editPricePolicy.ColorLeave = System.Drawing.Color.White;
			this.editPricePolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editPricePolicy.FormattingEnabled = true;
			this.editPricePolicy.IsLabel = true;
			this.editPricePolicy.IsReg = true;
			this.editPricePolicy.Location = new System.Drawing.Point(223, 165);
			this.editPricePolicy.Name = "editPricePolicy";
			this.editPricePolicy.Size = new System.Drawing.Size(177, 21);
			this.editPricePolicy.TabIndex = 6;
			this.editPricePolicy.TitleLabel = "Set the price policy";
			// 
			// editUntiy
			// 
			this.editUntiy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editUntiy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editUntiy.ColorEnter = System.Drawing.Color.Azure;
			this.editUntiy.ColorLeave = System.Drawing.Color.White;
			this.editUntiy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editUntiy.FormattingEnabled = true;
			this.editUntiy.IsLabel = true;
			this.editUntiy.IsReg = true;
			this.editUntiy.Location = new System.Drawing.Point(223, 210);
			this.editUntiy.Name = "editUntiy";
			this.editUntiy.Size = new System.Drawing.Size(177, 21);
			this.editUntiy.TabIndex = 8;
			this.editUntiy.TitleLabel = "Unity";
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
			this.editCurrency.FieldData = "CurrencyGUID";
			this.editCurrency.FieldGUID = "GUID";
			this.editCurrency.FieldHold = "CurrencyVal";
			this.editCurrency.FieldHoldBool = "IsDef";
			this.editCurrency.FieldLatinName = "LatinName";
			this.editCurrency.FieldName = "Name";
			this.editCurrency.FieldNumber = "Number";
			this.editCurrency.FormattingEnabled = true;
			this.editCurrency.IsLabel = true;
			this.editCurrency.IsReg = true;
			this.editCurrency.IsShowCode = false;
			this.editCurrency.Location = new System.Drawing.Point(25, 210);
			this.editCurrency.Name = "editCurrency";
			this.editCurrency.OrderBy = "Number, Name";
			this.editCurrency.Size = new System.Drawing.Size(177, 21);
			this.editCurrency.TabIndex = 7;
			this.editCurrency.TableName = "Currency";
			this.editCurrency.TitleLabel = "Currency";
			// 
			// checkEmptyMaterials
			// 
			this.checkEmptyMaterials.Checked = true;
			this.checkEmptyMaterials.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkEmptyMaterials.DefaultValue = true;
			this.checkEmptyMaterials.FieldData = "IsView";
			this.checkEmptyMaterials.IsReg = true;
			this.checkEmptyMaterials.Location = new System.Drawing.Point(25, 389);
			this.checkEmptyMaterials.Name = "checkEmptyMaterials";
			this.checkEmptyMaterials.Size = new System.Drawing.Size(192, 17);
			this.checkEmptyMaterials.TabIndex = 14;
			this.checkEmptyMaterials.Text = "View Balance Materials";
			this.checkEmptyMaterials.UseVisualStyleBackColor = true;
			// 
			// listSourceReport
			// 
			this.listSourceReport.FieldCode = "Code";
			this.listSourceReport.FieldGUID = "GUID";
			this.listSourceReport.FieldName = "Name";
			this.listSourceReport.FieldNumber = "Number";
			this.listSourceReport.FormattingEnabled = true;
			this.listSourceReport.GuidValue = "";
			this.listSourceReport.IsLabel = true;
			this.listSourceReport.IsReg = true;
			this.listSourceReport.IsReportBond = false;
			this.listSourceReport.IsReportBondPos = false;
			this.listSourceReport.IsReportEntry = false;
			this.listSourceReport.IsReportPos = false;
			this.listSourceReport.IsShowCode = false;
			this.listSourceReport.Location = new System.Drawing.Point(420, 302);
			this.listSourceReport.Name = "listSourceReport";
			this.listSourceReport.RegName = "listBillsPatterns";
			this.listSourceReport.Size = new System.Drawing.Size(250, 199);
			this.listSourceReport.TabIndex = 101;
			this.listSourceReport.TitleLabel = "Report sources";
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
			this.editCostCenter.IndexReport = 4;
			this.editCostCenter.IsLabel = true;
			this.editCostCenter.IsMenuGeneral = true;
			this.editCostCenter.Location = new System.Drawing.Point(223, 120);
			this.editCostCenter.Name = "editCostCenter";
			this.editCostCenter.Size = new System.Drawing.Size(177, 20);
			this.editCostCenter.TabIndex = 4;
			this.editCostCenter.TableName = "Cost";
			this.editCostCenter.TitleLabel = "Cost Center";
			this.editCostCenter.Where = "IsView = 1 and Type = 0";
			// 
			// checkStoreMaterials
			// 
			this.checkStoreMaterials.Checked = true;
			this.checkStoreMaterials.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkStoreMaterials.DefaultValue = true;
			this.checkStoreMaterials.FieldData = "IsView";
			this.checkStoreMaterials.IsReg = true;
			this.checkStoreMaterials.Location = new System.Drawing.Point(223, 389);
			this.checkStoreMaterials.Name = "checkStoreMaterials";
			this.checkStoreMaterials.Size = new System.Drawing.Size(177, 17);
			this.checkStoreMaterials.TabIndex = 15;
			this.checkStoreMaterials.Text = "View warehouse materials";
			this.checkStoreMaterials.UseVisualStyleBackColor = true;
			// 
			// checkServiceMaterials
			// 
			this.checkServiceMaterials.DefaultValue = true;
			this.checkServiceMaterials.FieldData = "IsView";
			this.checkServiceMaterials.IsReg = true;
			this.checkServiceMaterials.Location = new System.Drawing.Point(223, 412);
			this.checkServiceMaterials.Name = "checkServiceMaterials";
			this.checkServiceMaterials.Size = new System.Drawing.Size(177, 17);
			this.checkServiceMaterials.TabIndex = 17;
			this.checkServiceMaterials.Text = "View service materials";
			this.checkServiceMaterials.UseVisualStyleBackColor = true;
			// 
			// checkNotMovement
			// 
			this.checkNotMovement.DefaultValue = true;
			this.checkNotMovement.FieldData = "IsView";
			this.checkNotMovement.IsReg = true;
			this.checkNotMovement.Location = new System.Drawing.Point(25, 412);
			this.checkNotMovement.Name = "checkNotMovement";
			this.checkNotMovement.Size = new System.Drawing.Size(192, 17);
			this.checkNotMovement.TabIndex = 16;
			this.checkNotMovement.Text = "View empty materials";
			this.checkNotMovement.UseVisualStyleBackColor = true;
			// 
			// editParts
			// 
			this.editParts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editParts.FieldCode = "Code";
			this.editParts.FieldData = "Part";
			this.editParts.FieldGUID = "GUID";
			this.editParts.FieldLatinName = "LatinName";
			this.editParts.FieldName = "Name";
			this.editParts.FieldNumber = "Number";
			this.editParts.IndexReport = 2;
			this.editParts.IsLabel = true;
			this.editParts.IsMenuGeneral = true;
			this.editParts.IsSaveDefault = true;
			this.editParts.IsSmartInput = true;
			this.editParts.Location = new System.Drawing.Point(223, 75);
			this.editParts.Name = "editParts";
			this.editParts.Size = new System.Drawing.Size(177, 20);
			this.editParts.TabIndex = 2;
			this.editParts.TableName = "Parts";
			this.editParts.TitleLabel = "Part";
			// 
			// checkIncludeTax
			// 
			this.checkIncludeTax.IsReg = true;
			this.checkIncludeTax.Location = new System.Drawing.Point(25, 434);
			this.checkIncludeTax.Name = "checkIncludeTax";
			this.checkIncludeTax.Size = new System.Drawing.Size(192, 17);
			this.checkIncludeTax.TabIndex = 18;
			this.checkIncludeTax.Text = "Include tax in the results";
			this.checkIncludeTax.UseVisualStyleBackColor = true;
			// 
			// groupInactiveMaterial
			// 
			this.groupInactiveMaterial.Controls.Add(this.editMaterialLimits);
			this.groupInactiveMaterial.Controls.Add(this.editQtyAmond);
			this.groupInactiveMaterial.Controls.Add(this.editQtyType);
			this.groupInactiveMaterial.Controls.Add(this.textMovement);
			this.groupInactiveMaterial.Location = new System.Drawing.Point(25, 335);
			this.groupInactiveMaterial.Name = "groupInactiveMaterial";
			this.groupInactiveMaterial.Size = new System.Drawing.Size(375, 42);
			this.groupInactiveMaterial.TabIndex = 13;
			this.groupInactiveMaterial.TabStop = false;
			// 
			// editMaterialLimits
			// 
			this.editMaterialLimits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editMaterialLimits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editMaterialLimits.BackColor = System.Drawing.Color.White;
			this.editMaterialLimits.ColorEnter = System.Drawing.Color.Azure;
			this.editMaterialLimits.ColorLeave = System.Drawing.Color.White;
			this.editMaterialLimits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editMaterialLimits.FieldData = "Type";
			this.editMaterialLimits.FormattingEnabled = true;
			this.editMaterialLimits.IsSaveDefault = true;
			this.editMaterialLimits.IsSmartInput = true;
			this.editMaterialLimits.Location = new System.Drawing.Point(285, 14);
			this.editMaterialLimits.Name = "editMaterialLimits";
			this.editMaterialLimits.Size = new System.Drawing.Size(84, 21);
			this.editMaterialLimits.TabIndex = 3;
			// 
			// editQtyAmond
			// 
			this.editQtyAmond.FieldData = "MaxBalance";
			this.editQtyAmond.Location = new System.Drawing.Point(199, 14);
			this.editQtyAmond.Name = "editQtyAmond";
			this.editQtyAmond.Size = new System.Drawing.Size(80, 20);
			this.editQtyAmond.TabIndex = 2;
			this.editQtyAmond.TitleLabel = "Value";
			// 
			// editQtyType
			// 
			this.editQtyType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editQtyType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editQtyType.BackColor = System.Drawing.Color.White;
			this.editQtyType.ColorEnter = System.Drawing.Color.Azure;
			this.editQtyType.ColorLeave = System.Drawing.Color.White;
			this.editQtyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editQtyType.FieldData = "Type";
			this.editQtyType.FormattingEnabled = true;
			this.editQtyType.IsSaveDefault = true;
			this.editQtyType.IsSmartInput = true;
			this.editQtyType.Location = new System.Drawing.Point(62, 14);
			this.editQtyType.Name = "editQtyType";
			this.editQtyType.Size = new System.Drawing.Size(118, 21);
			this.editQtyType.TabIndex = 1;
			// 
			// textMovement
			// 
			this.textMovement.Location = new System.Drawing.Point(15, 17);
			this.textMovement.Name = "textMovement";
			this.textMovement.Size = new System.Drawing.Size(41, 13);
			this.textMovement.TabIndex = 0;
			this.textMovement.Text = "Qty";
			// 
			// checkIncludePos
			// 
			this.checkIncludePos.FieldData = "IsDistribution";
			this.checkIncludePos.Location = new System.Drawing.Point(25, 456);
			this.checkIncludePos.Name = "checkIncludePos";
			this.checkIncludePos.Size = new System.Drawing.Size(192, 17);
			this.checkIncludePos.TabIndex = 20;
			this.checkIncludePos.Text = "Include POS Balance";
			this.checkIncludePos.UseVisualStyleBackColor = true;
			// 
			// editOrder
			// 
			this.editOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editOrder.ColorEnter = System.Drawing.Color.Azure;
			this.editOrder.ColorLeave = System.Drawing.Color.White;
			this.editOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editOrder.FormattingEnabled = true;
			this.editOrder.IsLabel = true;
			this.editOrder.IsOrderCost = false;
			this.editOrder.IsOrderProfit = false;
			this.editOrder.IsOrderUnity = true;
			this.editOrder.IsReg = true;
			this.editOrder.Location = new System.Drawing.Point(223, 253);
			this.editOrder.Name = "editOrder";
			this.editOrder.Size = new System.Drawing.Size(177, 21);
			this.editOrder.TabIndex = 10;
			this.editOrder.TitleLabel = "Order";
			// 
			// checkAssembledMaterials
			// 
			this.checkAssembledMaterials.DefaultValue = true;
			this.checkAssembledMaterials.FieldData = "IsView";
			this.checkAssembledMaterials.IsReg = true;
			this.checkAssembledMaterials.Location = new System.Drawing.Point(223, 434);
			this.checkAssembledMaterials.Name = "checkAssembledMaterials";
			this.checkAssembledMaterials.Size = new System.Drawing.Size(177, 17);
			this.checkAssembledMaterials.TabIndex = 19;
			this.checkAssembledMaterials.Text = "View only assembled materials";
			this.checkAssembledMaterials.UseVisualStyleBackColor = true;
			// 
			// checkNotView
			// 
			this.checkNotView.FieldData = "IsDistribution";
			this.checkNotView.Location = new System.Drawing.Point(223, 457);
			this.checkNotView.Name = "checkNotView";
			this.checkNotView.Size = new System.Drawing.Size(177, 17);
			this.checkNotView.TabIndex = 21;
			this.checkNotView.Text = "Show invisible material";
			this.checkNotView.UseVisualStyleBackColor = true;
			// 
			// frmMaterialsInventory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 560);
			this.Items = "MaterialsInventoryReport\r\nMaterialsInventoryReport_ar\r\nMaterialsInventoryReport_ar" +
			"_tp\r\n";
			this.Name = "frmMaterialsInventory";
			this.RegVersion = 6;
			this.Text = "Materials inventory report";
			this.Shown += new System.EventHandler(this.FormMaterialsInventoryReport_Shown);
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.groupInactiveMaterial.ResumeLayout(false);
			this.groupInactiveMaterial.PerformLayout();
			this.ResumeLayout(false);
		}
	}
	
}
