/*
 * Lays out a report form's filter panel: it creates material, group, part, store, cost center,
 * price, currency, unit and sort editors, four option check boxes and two lists, adds them to
 * panelReport, and positions them in two columns at x 25 and 223 with the lists on the right. It
 * also wires the form's Shown event and the price field's selection change to handlers.
 */
#pragma warning disable 1591
namespace RalvoRix
{
	partial class frmHorizontalMaterialsInventory
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The container holds only components that the designer registered with it. Controls
			// placed on panelReport are disposed through the control tree.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base call runs whether or not disposing is true, so the base form always gets
			// its cleanup step.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.editMaterials = new DorleVel.MaterialsEdit();
			this.editGroups = new DorleVel.GroupsEdit();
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
			this.editParts = new DorleVel.PartsEdit();
			this.checkIncludeTax = new QuasaLin.ArbDBCheckBox();
			this.editSort = new QuasaLin.ArbDBComboBox();
			this.listViewOption = new QuasaLin.ArbDBCheckedListBox();
			this.panelReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelReport
			// 
			this.panelReport.Controls.Add(this.listSourceReport);
			this.panelReport.Controls.Add(this.listViewOption);
			this.panelReport.Controls.Add(this.editMaterials);
			this.panelReport.Controls.Add(this.editGroups);
			this.panelReport.Controls.Add(this.editParts);
			this.panelReport.Controls.Add(this.editStores);
			this.panelReport.Controls.Add(this.editCostCenter);
			this.panelReport.Controls.Add(this.editPriceField);
			this.panelReport.Controls.Add(this.editPricePolicy);
			this.panelReport.Controls.Add(this.editCurrency);
			this.panelReport.Controls.Add(this.editUntiy);
			this.panelReport.Controls.Add(this.editSort);
			this.panelReport.Controls.Add(this.checkIncludeTax);
			this.panelReport.Controls.Add(this.checkServiceMaterials);
			this.panelReport.Controls.Add(this.checkStoreMaterials);
			this.panelReport.Controls.Add(this.checkEmptyMaterials);
			this.panelReport.Size = new System.Drawing.Size(684, 424);
			this.panelReport.Controls.SetChildIndex(this.checkEmptyMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkStoreMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkServiceMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.checkIncludeTax, 0);
			this.panelReport.Controls.SetChildIndex(this.editSort, 0);
			this.panelReport.Controls.SetChildIndex(this.editUntiy, 0);
			this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
			this.panelReport.Controls.SetChildIndex(this.editPricePolicy, 0);
			this.panelReport.Controls.SetChildIndex(this.editPriceField, 0);
			this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
			this.panelReport.Controls.SetChildIndex(this.editStores, 0);
			this.panelReport.Controls.SetChildIndex(this.editParts, 0);
			this.panelReport.Controls.SetChildIndex(this.editGroups, 0);
			this.panelReport.Controls.SetChildIndex(this.editMaterials, 0);
			this.panelReport.Controls.SetChildIndex(this.listViewOption, 0);
			this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
			this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
			this.panelReport.Controls.SetChildIndex(this.listView, 0);
			// 
			// listView
			// 
			this.listView.IsReg = true;
			this.listView.Location = new System.Drawing.Point(669, 56);
			this.listView.Size = new System.Drawing.Size(182, 109);
			this.listView.Visible = false;
			// 
			// pickerEnd
			// 
			this.pickerEnd.Location = new System.Drawing.Point(223, 300);
			this.pickerEnd.TabIndex = 11;
			this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
			// 
			// pickerBegin
			// 
			this.pickerBegin.Location = new System.Drawing.Point(25, 300);
			this.pickerBegin.TabIndex = 10;
			this.pickerBegin.Value = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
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
			this.buttonClose.Location = new System.Drawing.Point(545, 8);
			// 
			// butPreviewLatin
			// 
			this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
			this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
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
			// editStores
			// 
			this.editStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editStores.FieldCode = "Code";
			this.editStores.FieldData = "Store";
			this.editStores.FieldGUID = "GUID";
			this.editStores.FieldLatinName = "LatinName";
			this.editStores.FieldName = "Name";
			this.editStores.FieldNumber = "Number";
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
			this.checkEmptyMaterials.Location = new System.Drawing.Point(25, 326);
			this.checkEmptyMaterials.Name = "checkEmptyMaterials";
			this.checkEmptyMaterials.Size = new System.Drawing.Size(375, 17);
			this.checkEmptyMaterials.TabIndex = 15;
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
			this.listSourceReport.Location = new System.Drawing.Point(422, 156);
			this.listSourceReport.Name = "listSourceReport";
			this.listSourceReport.RegName = "listBillsPatterns";
			this.listSourceReport.Size = new System.Drawing.Size(250, 244);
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
			this.checkStoreMaterials.Location = new System.Drawing.Point(25, 349);
			this.checkStoreMaterials.Name = "checkStoreMaterials";
			this.checkStoreMaterials.Size = new System.Drawing.Size(375, 17);
			this.checkStoreMaterials.TabIndex = 16;
			this.checkStoreMaterials.Text = "View warehouse materials";
			this.checkStoreMaterials.UseVisualStyleBackColor = true;
			// 
			// checkServiceMaterials
			// 
			this.checkServiceMaterials.DefaultValue = true;
			this.checkServiceMaterials.FieldData = "IsView";
			this.checkServiceMaterials.IsReg = true;
			this.checkServiceMaterials.Location = new System.Drawing.Point(25, 372);
			this.checkServiceMaterials.Name = "checkServiceMaterials";
			this.checkServiceMaterials.Size = new System.Drawing.Size(375, 17);
			this.checkServiceMaterials.TabIndex = 17;
			this.checkServiceMaterials.Text = "View service materials";
			this.checkServiceMaterials.UseVisualStyleBackColor = true;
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
			this.checkIncludeTax.Location = new System.Drawing.Point(25, 395);
			this.checkIncludeTax.Name = "checkIncludeTax";
			this.checkIncludeTax.Size = new System.Drawing.Size(375, 17);
			this.checkIncludeTax.TabIndex = 19;
			this.checkIncludeTax.Text = "Include tax in the results";
			this.checkIncludeTax.UseVisualStyleBackColor = true;
			// 
			// editSort
			// 
			this.editSort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.editSort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.editSort.ColorEnter = System.Drawing.Color.Azure;
			this.editSort.ColorLeave = System.Drawing.Color.White;
			this.editSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.editSort.FormattingEnabled = true;
			this.editSort.IsLabel = true;
			this.editSort.IsReg = true;
			this.editSort.Location = new System.Drawing.Point(25, 253);
			this.editSort.Name = "editSort";
			this.editSort.Size = new System.Drawing.Size(375, 21);
			this.editSort.TabIndex = 159;
			this.editSort.TitleLabel = "Sort";
			// 
			// listViewOption
			// 
			this.listViewOption.FormattingEnabled = true;
			this.listViewOption.GuidValue = "";
			this.listViewOption.IsLabel = true;
			this.listViewOption.IsReg = true;
			this.listViewOption.Location = new System.Drawing.Point(422, 31);
			this.listViewOption.Name = "listViewOption";
			this.listViewOption.RegName = "listBox1";
			this.listViewOption.Size = new System.Drawing.Size(248, 109);
			this.listViewOption.TabIndex = 160;
			this.listViewOption.TitleLabel = "View option";
			// 
			// frmHorizontalMaterialsInventory
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 469);
			this.Name = "frmHorizontalMaterialsInventory";
			this.RegVersion = ((byte)(6));
			this.Text = "Horizontal Material Inventory report";
			this.Shown += new System.EventHandler(this.FormMaterialsInventoryReport_Shown);
			this.panelReport.ResumeLayout(false);
			this.panelReport.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private DorleVel.StoresEdit editStores;
		private DorleVel.PriceFieldBox editPriceField;
		private DorleVel.PricePolicyBox editPricePolicy;
		private DorleVel.UnityBox editUntiy;
		private DorleVel.CurrencyBox editCurrency;
		/// <summary>
		/// Check - Display all items in the report
		/// בדיקה-להציג את כל הפריטים בדוח         
		/// </summary>
		public QuasaLin.ArbDBCheckBox checkEmptyMaterials;
		/// <summary>
		/// This is public, unlike most editors here, so code outside the form can read or set the
		/// report source list directly.
		/// </summary>
		public DorleVel.SourcePatternsList listSourceReport;
		private DorleVel.CostCenterEdit editCostCenter;
		/// <summary>
		/// checkServiceMaterials starts unchecked even though its DefaultValue is true, while
		/// checkStoreMaterials starts checked.
		/// </summary>
		public QuasaLin.ArbDBCheckBox checkServiceMaterials;
		public QuasaLin.ArbDBCheckBox checkStoreMaterials;
		/// <summary>
		/// Public like the group and material editors, so callers can preset the part filter.
		/// </summary>
		public DorleVel.PartsEdit editParts;
		/// <summary>
		/// Include tax in the results
		/// </summary>
		public QuasaLin.ArbDBCheckBox checkIncludeTax;
		public DorleVel.GroupsEdit editGroups;
		public DorleVel.MaterialsEdit editMaterials;
		/// <summary>
		/// InitializeComponent adds no items to editSort or listViewOption, so both start empty
		/// here.
		/// </summary>
		private QuasaLin.ArbDBComboBox editSort;
		private QuasaLin.ArbDBCheckedListBox listViewOption;
	}
}
#pragma warning restore 1591
