/*
 * Builds a horizontal inventory report on a plugin report form: loadForm fills the filter editors,
 * the column-option list and the sort list, and the Shown handler preselects any material, store
 * or cost center passed in. previewReport turns the filters into an EXECUTE statement for a stored
 * procedure and hands it to the base class. beforeFullGrid then lays out the grid columns from the
 * option rows added in loadForm and from the store rows in the result cursor.
 */
#pragma warning disable 1591
using System;
using QuasaLin;
using DorleVel;

namespace RalvoRix
{
	public partial class frmHorizontalMaterialsInventory : ArbPluginFormReport
	{
		/// <summary>
		/// Compared with the incoming GuidValue, StoreGUID and CostGUID to tell whether a value was
		/// actually passed to the form.
		/// </summary>
		private const string EmptyGuid = "00000000-0000-0000-0000-000000000000";

		public frmHorizontalMaterialsInventory()
		{
			InitializeComponent();
		}

		protected override void loadForm()
		{
			RegName = "horizontal_materials_inventory_report";
			startSetting();
			base.loadForm();

			listSourceReport.execute(con);
			editCurrency.execute(con, true);
			editStores.execute(con);
			editGroups.execute(con);
			editMaterials.execute(con);
			editParts.execute(con);
			editCostCenter.execute(con);

			editUntiy.execute();
			editUntiy.setNumber(0);
			// Price field index 0 is the case where the price policy decides the price; both
			// priceFieldBox_SelectedIndexChanged and previewReport key on that 0.
			editPriceField.execute(true);
			editPriceField.setNumber(0);
			editPricePolicy.execute();
			editPricePolicy.setNumber(2);
			editPriceField.checkDefault();
			editPricePolicy.checkDefault();

			// Each row holds a caption, the key that beforeFullGrid reads with getChecked, and the
			// initial check state; only the conversion factor row starts unchecked.
			listViewOption.AddRow("Code", "Code", true);
			listViewOption.AddRow("Name", "Name", true);
			listViewOption.AddRow("Unity", "Unity", true);
			listViewOption.AddRow("Conversion factor", "Fact", false);
			listViewOption.AddRow("Input", "QtyIn", true);
			listViewOption.AddRow("Output", "QtyOut", true);
			listViewOption.AddRow("Balance", "QtyBalance", true);
			listViewOption.AddRow("Price", "Price", true);
			listViewOption.AddRow("Total", "Total", true);

			// The selected index is sent as the last procedure argument, and it starts at 0,
			// Stores.
			editSort.addDBRow("Stores");
			editSort.addDBRow("Cost Center");
			editSort.setNumber(0);
		}

		private void FormMaterialsInventoryReport_Shown(object sender, EventArgs e)
		{
			// Only non-zero GUIDs overwrite an editor, so a form opened without a value keeps the
			// editor's own selection.
			if (GuidValue != EmptyGuid)
				editMaterials.GuidValue = GuidValue;
			if (StoreGUID != EmptyGuid)
				editStores.GuidValue = StoreGUID;
			if (CostGUID != EmptyGuid)
				editCostCenter.GuidValue = CostGUID;
		}

		private void priceFieldBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			editPricePolicy.Enabled = editPriceField.getNumber() == 0;
		}

		public void startSetting()
		{
		}

		protected override void previewReport()
		{
			if (listSourceReport.isClearReport(this))
				return;

			// If the price field is 0, the price policy's held value is sent instead; any other
			// field number is sent as is.
			int priceType = editPriceField.getNumber();
			if (priceType == 0)
				priceType = editPricePolicy.getHoldInt();
			// The selector is shifted down by one, so its first entry, index 0, is sent as -1.
			int unityIndex = editUntiy.getNumber() - 1;

			// Arguments are positional, so their order here must match the procedure's parameter
			// order.
			string sql = "EXECUTE proHorizontalMaterialsInventoryReports "
				+ ArbDBConvert.quotedDate(pickerBegin.Value) + ", "
				+ ArbDBConvert.quotedDateEnd(pickerEnd.Value);
			sql += ", " + ArbDBConvert.quotedBool(IsLatin);
			sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
			sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
			sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
			sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
			sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
			sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
			sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
			sql += ", " + ArbDBConvert.quotedInt32(priceType);
			sql += ", " + ArbDBConvert.quotedInt32(unityIndex);
			sql += ", " + ArbDBConvert.quotedBool(checkEmptyMaterials.Checked);
			sql += ", " + ArbDBConvert.quotedBool(isShowPrices);
			sql += ", " + ArbDBConvert.quotedBool(checkStoreMaterials.Checked);
			sql += ", " + ArbDBConvert.quotedBool(checkServiceMaterials.Checked);
			sql += ", " + ArbDBConvert.quotedBool(checkIncludeTax.Checked);
			sql += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport);
			sql += ", " + ArbDBConvert.quotedBool(false);
			sql += ", " + ArbDBConvert.quotedInt32(editSort.getNumber());
			Sql = sql;

			TitleReport = "Horizontal Material Inventory report";
			FileName = "HorizontalMaterialsInventoryReport";
			base.previewReport();
		}

		public override void setFocusReport()
		{
			editMaterials.Focus();
		}

		protected override void beforeFullGrid(ArbDbCursor cursor, ref bool isStretchColumns)
		{
			bool showCode = listViewOption.getChecked("Code");
			bool showName = listViewOption.getChecked("Name");
			bool showFact = listViewOption.getChecked("Fact");
			bool showUnity = listViewOption.getChecked("Unity");
			bool showQtyIn = listViewOption.getChecked("QtyIn");
			bool showQtyOut = listViewOption.getChecked("QtyOut");
			bool showBalance = listViewOption.getChecked("QtyBalance");
			bool showPrice = listViewOption.getChecked("Price");
			bool showTotal = listViewOption.getChecked("Total");

			listView.startColBody();
			listView.addColumnColor();
			if (showCode)
				listView.addColumnStr(1d, "MaterialCode", "Code").ParentTitle = getLangReport("Material");
			if (showName)
				listView.addColumnStr(2d, "MaterialName", "Name").ParentTitle = getLangReport("Material");
			if (showUnity)
				listView.addColumnStr(1d, "Unity", "Unity").ParentTitle = getLangReport("Material");
			if (showFact)
				listView.addColumnQty(1d, "UnitFact", "Conversion factor").ParentTitle = getLangReport("Material");

			// With no cursor, no per-store columns are added and isStretchColumns keeps the value
			// it came in with.
			if (cursor != null)
			{
				// Table 2 is read as one row per store, and the index is set back to 0 afterwards
				// so later reads see the main result table.
				cursor.setTableIndex(2);
				// Columns stretch to fit only when there are 10 or fewer stores.
				isStretchColumns = cursor.getCountRow() <= 10;
				// Per-store columns appear only for two or more stores. For stores A and B, this
				// adds QtyIn0, QtyOut0 and QtyBalance0 under A, then QtyIn1 and the rest under B.
				// Each field name pairs with its store only through that running index.
				if (cursor.getCountRow() > 1)
				{
					cursor.moveToFirst();
					int storeIndex = -1;
					while (!cursor.isAfterLast())
					{
						storeIndex++;
						string storeName = cursor.getStr("Name");
						if (showQtyIn)
							listView.addColumnPrice(1d, "QtyIn" + storeIndex.ToString(), "Input").ParentTitle = storeName;
						if (showQtyOut)
							listView.addColumnPrice(1d, "QtyOut" + storeIndex.ToString(), "Output").ParentTitle = storeName;
						if (showBalance)
							listView.addColumnPrice(1d, "QtyBalance" + storeIndex.ToString(), "Balance").ParentTitle = storeName;
						cursor.moveToNext();
					}
				}
				cursor.setTableIndex(0);
			}

			if (showQtyIn)
				listView.addColumnQty(1d, "QtyInGross", "Input").ParentTitle = getLangReport("Gross");
			if (showQtyOut)
				listView.addColumnQty(1d, "QtyOutGross", "Output").ParentTitle = getLangReport("Gross");
			if (showBalance)
			{
				ArbDBClass.FieldReport balanceColumn = listView.addColumnQty(1d, "QtyBalanceGross", "Balance");
				balanceColumn.ParentTitle = getLangReport("Gross");
				balanceColumn.isBold = true;
			}
			// Price and total columns need both their option checked and isShowPrices set.
			if (showPrice && isShowPrices)
				listView.addColumnPrice(1d, "PriceGross", "Price").ParentTitle = getLangReport("Gross");
			if (showTotal && isShowPrices)
				listView.addColumnPrice(1d, "TotalGross", "Total").ParentTitle = getLangReport("Gross");
			listView.addColumnMat("MaterialGUID");

			// The three quantity totals are added whether or not their columns are shown, while
			// the money total follows the same checks as its column.
			listView.startColTotal();
			listView.addTotalQty(1d, "QtyInAll", "QtyIn", "Input");
			listView.addTotalQty(1d, "QtyOutAll", "QtyOut", "Output");
			listView.addTotalQty(1d, "QtyBalanceAll", "QtyBalance", "Balance");
			if (showTotal && isShowPrices)
				listView.addTotalPrice(1d, "TotalAll", "Total", "Total");
		}
	}
}
#pragma warning restore 1591
