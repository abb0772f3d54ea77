/*
 * Collects sales report filters and turns them into a call to the stored procedure
 * proHorizontalSalesReport. The filters are a date and time range, customer, bill type, payment,
 * report sources, a sort order, a daily flag and view options. loadForm fills the inputs once the
 * base form has set up its connection. previewReport writes the Sql text and hands it to the base
 * preview. beforeFullGrid takes the result cursor and lays out the grid: one column group per
 * source from table 2, then a Gross group and a totals footer, before switching back to table 0.
 * The option keys added in loadForm are read by both methods and also prefix every column name, so
 * they must stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace BelmeTix
{
    /// <summary>
    /// Report form built on ArbPluginFormReport. It uses the inherited pickerBegin, pickerEnd,
    /// listView, panelReport, con, Sql, IsLatin, TitleReport and FileName alongside the controls
    /// declared here.
    /// </summary>
    public class FormHorizontalSalesReport : ArbPluginFormReport
    {
        /// <summary>
        /// Customer filter; its GuidValue is the customer argument to the procedure.
        /// </summary>
        private CustomersEdit editCustomers;
        /// <summary>
        /// Drives both the daily flag sent to the procedure and whether beforeFullGrid adds a Date
        /// column. It starts checked.
        /// </summary>
        public ArbDBCheckBox checkShowDaily;
        /// <summary>
        /// Source patterns read from the PosPatterns table. isClearReport on this list decides
        /// whether a preview runs at all, and getListGUID gives the source argument.
        /// </summary>
        public SourcePatternsList listSourceReport;
        public PaymentBox editPayment;
        /// <summary>
        /// Checked list whose row keys decide which value columns are shown. Three of its keys are
        /// also sent to the procedure.
        /// </summary>
        private ArbDBCheckedListBox listViewOption;
        /// <summary>
        /// Sort choice; only its row index reaches the procedure.
        /// </summary>
        private ArbDBComboBox editSort;
        /// <summary>
        /// Time-only picker (HH:mm) that supplies the time of day for the end of the range.
        /// </summary>
        private ArbDBDateTimePicker pickerEndTime;
        /// <summary>
        /// Time-only picker (HH:mm) that supplies the time of day for the start of the range.
        /// </summary>
        private ArbDBDateTimePicker pickerStartTime;
        private TypeBillBox editType;

        /// <summary>
        /// Designer container, disposed in Dispose when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; their lists and defaults are filled later in loadForm.
        /// </summary>
        public FormHorizontalSalesReport()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // RegName must be set before base.loadForm so that saved control settings are stored
            // and read under this report's key.
            base.RegName = "horizontal_bills_report";
            // startSetting is called before base.loadForm, so anything added to it runs before the
            // saved settings are applied.
            startSetting();
            base.loadForm();

            // Lists are filled after base.loadForm has set up the connection used here.
            listSourceReport.execute(con);

            // editType and editPayment are filled through executeNont without the connection,
            // unlike the customer and source lists.
            editType.executeNont();
            editCustomers.execute(con);
            editPayment.executeNont();

            // Prepares the time-only pickers whose time of day previewReport merges with the dates
            // from pickerBegin and pickerEnd.
            pickerStartTime.StartTime();
            pickerEndTime.EndTime();

            // The second argument is the key read by getChecked in previewReport and
            // beforeFullGrid, and it also prefixes the column names. The third argument is whether
            // the row is checked by default.
            listViewOption.AddRow("Net material", "TotalMats", false);
            listViewOption.AddRow("Items Disc", "ItemsDisc", false);
            listViewOption.AddRow("Items Extra", "ItemsExtra", false);
            listViewOption.AddRow("Vat", "VAT", false); ;
            listViewOption.AddRow("Total", "Total", false);
            // Only Discount, Extra and Net are checked by default, so a fresh form shows three
            // value columns per group.
            listViewOption.AddRow("Discount", "Disc", true);
            listViewOption.AddRow("Extra", "Extra", true);
            listViewOption.AddRow("Tax", "Tax", false);
            listViewOption.AddRow("Net", "TotalFinal", true);
            listViewOption.AddRow("Cash payment", "PayCash", false);
            listViewOption.AddRow("Bank payment", "PayBank", false);
            listViewOption.AddRow("Final", "TotalNet", false);

            // These rows fix the index sent as the sort argument to the procedure.
            editSort.addDBRow("Bills Patterns");
            editSort.addDBRow("Invoice Editor");
            editSort.addDBRow("Users");
            // Selects row 0, so the default sort sent to the procedure is 0 (Bills Patterns).
            editSort.setNumber(0);
        }

        /// <summary>
        /// Hook called from loadForm before base.loadForm; it does nothing here.
        /// </summary>
        public void startSetting()
        {

        }

        /// <summary>
        /// Builds the procedure call in Sql and sets the report title and file name before the base
        /// preview uses them.
        /// </summary>
        protected override void previewReport()
        {
            // When no report is needed, the query is not built and the preview is not run.
            bool isClear = listSourceReport.isClearReport(this);
            if (!isClear)
            {
                // The date comes from pickerBegin and pickerEnd, and the time of day comes from
                // the time-only pickers. The end uses getDateTimeEnd so the last selected minute
                // is included.
                DateTime dtStart = pickerStartTime.getDateTime(pickerBegin.Value);
                DateTime dtEnd = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
                // The argument order must match proHorizontalSalesReport's parameters: start, end,
                // latin flag, daily flag, customer, bill type, payment, source list, then VAT,
                // items discount and items extra flags, then sort index.
                Sql = "EXECUTE proHorizontalSalesReport " + ArbDBConvert.quotedDateTime(dtStart) + ", " + ArbDBConvert.quotedDateTime(dtEnd);
                // IsLatin is the inherited language flag, passed third.
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                Sql += " , " + ArbDBConvert.quotedBool(checkShowDaily.Checked);
                Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedInt32(editType.getNumber());
                Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                // Only VAT, ItemsDisc and ItemsExtra are passed to the procedure. The other view
                // options only decide which columns are shown.
                Sql += ", " + ArbDBConvert.quotedBool(listViewOption.getChecked("VAT"));
                Sql += ", " + ArbDBConvert.quotedBool(listViewOption.getChecked("ItemsDisc"));

                Sql += ", " + ArbDBConvert.quotedBool(listViewOption.getChecked("ItemsExtra"));
                // The sort index follows the editSort row order added in loadForm (0 = Bills
                // Patterns, 1 = Invoice Editor, 2 = Users), so reordering those rows changes what
                // the procedure receives.
                Sql += ", " + ArbDBConvert.quotedInt32(editSort.getNumber());

                // Set before base.previewReport so the base call finds them already in place.
                TitleReport = "Horizontal sales report";
                FileName = "HorizontalSalesReport";
                base.previewReport();
            }
        }

        /// <summary>
        /// Builds the grid columns before rows are filled. Column order is Date, then one group per
        /// source row, then the Gross group, then the totals footer. The per-source keys
        /// ("TotalMats0", "Disc1", ...) must match the column names the procedure returns for table
        /// 2's row order.
        /// </summary>
        protected override void beforeFullGrid(ArbDbCursor cursor, ref bool isStretchColumns)
        {
            // Body columns start here; the colour column comes before the optional Date column and
            // the value columns.
            listView.startColBody();
            listView.addColumnColor();

            bool isShowDaily = checkShowDaily.Checked;
            if (isShowDaily)
            {
                // The Date column appears only in daily mode, matching the daily flag sent to the
                // procedure.
                listView.addColumnDate(1.5, "Date", "Date").ParentTitle = getLangReport("Date");
            }
            // Each flag is read once with the keys added in loadForm. The same flags gate the
            // per-source columns, the Gross columns and the footer, so all three stay aligned.
            bool isTotalMats = listViewOption.getChecked("TotalMats");

            bool isItemsDisc = listViewOption.getChecked("ItemsDisc");
            bool isItemsExtra = listViewOption.getChecked("ItemsExtra");
            bool isVat = listViewOption.getChecked("VAT");
            bool isTotal = listViewOption.getChecked("Total");
            bool isDisc = listViewOption.getChecked("Disc");
            bool isExtra = listViewOption.getChecked("Extra");
            bool isTax = listViewOption.getChecked("Tax");
            bool isTotalFinal = listViewOption.getChecked("TotalFinal");
            bool isPayCash = listViewOption.getChecked("PayCash");
            bool isPayBank = listViewOption.getChecked("PayBank");
            bool isTotalNet = listViewOption.getChecked("TotalNet");

            // With a null cursor, isStretchColumns keeps its incoming value and only the Gross
            // columns and totals are built.
            if (cursor != null)
            {
                // Table 2 holds one row per selected source. It is read here only to name and
                // count the column groups, and the cursor is switched back to table 0 afterwards
                // so the grid fills from the main result.
                cursor.setTableIndex(2);

                // Stretch columns only when table 2 has at most two rows, so a few groups fill the
                // width while many keep their fixed width.
                isStretchColumns = cursor.getCountRow() <= 2;
				// With one source or none, no per-source groups are added and only the Gross
				// columns show, since a single group would duplicate them.
				if (cursor.getCountRow() > 1)
				{
					// Reads table 2 from its first row.
					cursor.moveToFirst();
					// Starts at -1 so the first source gets suffix 0. For example, three sources
					// with "Disc" checked give the columns Disc0, Disc1 and Disc2.
					int i = -1;
					while (!cursor.isAfterLast())
					{
						i++;
						// Each column is grouped under the source's Name from table 2. One source
						// adds up to twelve columns, in the same order as the option list.
						if (isTotalMats) listView.addColumnPrice(1, "TotalMats" + i.ToString(), "Net material").ParentTitle = cursor.getStr("Name");
						if (isItemsDisc) listView.addColumnPrice(1, "ItemsDisc" + i.ToString(), "Items Disc").ParentTitle = cursor.getStr("Name");
						if (isItemsExtra) listView.addColumnPrice(1, "ItemsExtra" + i.ToString(), "Items Extra").ParentTitle = cursor.getStr("Name");
						if (isVat) listView.addColumnPrice(1, "VAT" + i.ToString(), "Vat").ParentTitle = cursor.getStr("Name");
						if (isTotal) listView.addColumnPrice(1, "Total" + i.ToString(), "Total").ParentTitle = cursor.getStr("Name");
						if (isDisc) listView.addColumnPrice(1, "Disc" + i.ToString(), "Discount").ParentTitle = cursor.getStr("Name");
						if (isExtra) listView.addColumnPrice(1, "Extra" + i.ToString(), "Extra").ParentTitle = cursor.getStr("Name");
						if (isTax) listView.addColumnPrice(1, "Tax" + i.ToString(), "Tax").ParentTitle = cursor.getStr("Name");
						if (isTotalFinal) listView.addColumnPrice(1, "TotalFinal" + i.ToString(), "Net").ParentTitle = cursor.getStr("Name");
						if (isPayCash) listView.addColumnPrice(1, "PayCash" + i.ToString(), "Cash payment").ParentTitle = cursor.getStr("Name");
						if (isPayBank) listView.addColumnPrice(1, "PayBank" + i.ToString(), "Bank payment").ParentTitle = cursor.getStr("Name");
						if (isTotalNet) listView.addColumnPrice(1, "TotalNet" + i.ToString(), "Final").ParentTitle = cursor.getStr("Name");

						// Advances the cursor; without it isAfterLast would never become true and
						// the loop would not end.
						cursor.moveToNext();
					}
				}
                // Must run even when no per-source columns were added, because later grid filling
                // reads from the current table.
                cursor.setTableIndex(0);
            }

            // Always added when the flag is checked, whatever the cursor held. With a null cursor
            // or a single source, these are the only value columns.
            if (isTotalMats) listView.addColumnPrice(1, "TotalMatsGross", "Net material").ParentTitle = getLangReport("Gross");
            if (isItemsDisc) listView.addColumnPrice(1, "ItemsDiscGross", "Items Disc").ParentTitle = getLangReport("Gross");
            if (isItemsExtra) listView.addColumnPrice(1, "ItemsExtraGross", "Items Extra").ParentTitle = getLangReport("Gross");
            if (isVat) listView.addColumnPrice(1, "VATGross", "Vat").ParentTitle = getLangReport("Gross");
            if (isTotal) listView.addColumnPrice(1, "TotalGross", "Total").ParentTitle = getLangReport("Gross");
            if (isDisc) listView.addColumnPrice(1, "DiscGross", "Discount").ParentTitle = getLangReport("Gross");
            if (isExtra) listView.addColumnPrice(1, "ExtraGross", "Extra").ParentTitle = getLangReport("Gross");
            if (isTax) listView.addColumnPrice(1, "TaxGross", "Tax").ParentTitle = getLangReport("Gross");
            if (isTotalFinal) listView.addColumnPrice(1, "TotalFinalGross", "Net").ParentTitle = getLangReport("Gross");
            if (isPayCash) listView.addColumnPrice(1, "PayCashGross", "Cash payment").ParentTitle = getLangReport("Gross");
            if (isPayBank) listView.addColumnPrice(1, "PayBankGross", "Bank payment").ParentTitle = getLangReport("Gross");
            if (isTotalNet) listView.addColumnPrice(1, "TotalNetGross", "Final").ParentTitle = getLangReport("Gross");


            // Switches listView from body columns to footer totals, so every addTotalPrice call
            // below lands in the footer.
            listView.startColTotal();
            // Each footer total sums its Gross column. For example, "DiscAll" sums "DiscGross".
            // The first key names the total and the second must equal a Gross column added above.
            if (isTotalMats) listView.addTotalPrice(1, "TotalMatsAll", "TotalMatsGross", "Net material");
            if (isItemsDisc) listView.addTotalPrice(1, "ItemsDiscAll", "ItemsDiscGross", "Items Disc");
            if (isItemsExtra) listView.addTotalPrice(1, "ItemsExtraAll", "ItemsExtraGross", "Items Extra");
            if (isVat) listView.addTotalPrice(1, "VatAll", "VATGross", "VAT");
            if (isTotal) listView.addTotalPrice(1, "TotalAll", "TotalGross", "Total");
            if (isDisc) listView.addTotalPrice(1, "DiscAll", "DiscGross", "Discount");
            if (isExtra) listView.addTotalPrice(1, "ExtraAll", "ExtraGross", "Extra");
            if (isTax) listView.addTotalPrice(1, "TaxAll", "TaxGross", "Tax");
            if (isTotalFinal) listView.addTotalPrice(1, "TotalFinalAll", "TotalFinalGross", "Net");
            if (isPayCash) listView.addTotalPrice(1, "PayCashAll", "PayCashGross", "Cash payment");
            if (isPayBank) listView.addTotalPrice(1, "PayBankAll", "PayBankGross", "Bank payment");
            if (isTotalNet) listView.addTotalPrice(1, "TotalNetAll", "TotalNetGross", "Final");
        }

        /// <summary>
        /// Puts the input focus on the customer field.
        /// </summary>
        public override void setFocusReport()
        {
            editCustomers.Focus();
        }

        /// <summary>
        /// Releases the designer container first, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places them on the inherited panelReport. Single-value
        /// filters sit in the left column and the view option and source lists in the right column,
        /// and listView stays hidden on the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.editPayment = new DorleVel.PaymentBox();
            this.listViewOption = new QuasaLin.ArbDBCheckedListBox();
            this.editSort = new QuasaLin.ArbDBComboBox();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.editType = new DorleVel.TypeBillBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.editType);
            this.panelReport.Controls.Add(this.editSort);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.listViewOption);
            this.panelReport.Controls.Add(this.checkShowDaily);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(663, 449);
            this.panelReport.TabIndex = 13;
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.listViewOption, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editSort, 0);
            this.panelReport.Controls.SetChildIndex(this.editType, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(651, 4);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Size = new System.Drawing.Size(220, 394);
            this.listView.Visible = false;
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 225);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 12;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 225);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 11;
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
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
            // 
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "Customer";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IndexReport = 0;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsReg = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 30);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(375, 20);
            this.editCustomers.TabIndex = 1;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.Checked = true;
            this.checkShowDaily.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowDaily.DefaultValue = true;
            this.checkShowDaily.FieldData = "IsView";
            this.checkShowDaily.IsReg = true;
            this.checkShowDaily.IsSaveDefault = true;
            this.checkShowDaily.Location = new System.Drawing.Point(25, 296);
            this.checkShowDaily.Name = "checkShowDaily";
            this.checkShowDaily.Size = new System.Drawing.Size(375, 17);
            this.checkShowDaily.TabIndex = 15;
            this.checkShowDaily.Text = "Show on a daily basis";
            this.checkShowDaily.UseVisualStyleBackColor = true;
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
            this.listSourceReport.IsReportBill = false;
            this.listSourceReport.IsReportBond = false;
            this.listSourceReport.IsReportBondPos = false;
            this.listSourceReport.IsReportEntry = false;
            this.listSourceReport.Location = new System.Drawing.Point(420, 240);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.OrderBy = "Ord, Number";
            this.listSourceReport.RegName = "listBillsPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 199);
            this.listSourceReport.TabIndex = 101;
            this.listSourceReport.TableName = "PosPatterns";
            this.listSourceReport.TitleLabel = "Report sources";
            this.listSourceReport.Where = "IsView = 1";
            // 
            // editPayment
            // 
            this.editPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPayment.ColorEnter = System.Drawing.Color.Azure;
            this.editPayment.ColorLeave = System.Drawing.Color.White;
            this.editPayment.DefaultValue = 0;
            this.editPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPayment.FieldData = "PayType";
            this.editPayment.FormattingEnabled = true;
            this.editPayment.IsLabel = true;
            this.editPayment.IsReg = true;
            this.editPayment.Location = new System.Drawing.Point(25, 131);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(375, 21);
            this.editPayment.TabIndex = 6;
            this.editPayment.TitleLabel = "Payment";
            // 
            // listViewOption
            // 
            this.listViewOption.FormattingEnabled = true;
            this.listViewOption.GuidValue = "";
            this.listViewOption.IsLabel = true;
            this.listViewOption.IsReg = true;
            this.listViewOption.Location = new System.Drawing.Point(420, 30);
            this.listViewOption.Name = "listViewOption";
            this.listViewOption.RegName = "listBox1";
            this.listViewOption.Size = new System.Drawing.Size(225, 184);
            this.listViewOption.TabIndex = 147;
            this.listViewOption.TitleLabel = "View option";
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
            this.editSort.Location = new System.Drawing.Point(25, 180);
            this.editSort.Name = "editSort";
            this.editSort.Size = new System.Drawing.Size(375, 21);
            this.editSort.TabIndex = 148;
            this.editSort.TitleLabel = "Sort";
            // 
            // pickerEndTime
            // 
            this.pickerEndTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerEndTime.ColorLeave = System.Drawing.Color.White;
            this.pickerEndTime.CustomFormat = "HH:mm";
            this.pickerEndTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerEndTime.FieldData = "Date";
            this.pickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerEndTime.IsLabel = true;
            this.pickerEndTime.IsReg = true;
            this.pickerEndTime.Location = new System.Drawing.Point(223, 270);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 14;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // pickerStartTime
            // 
            this.pickerStartTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerStartTime.ColorLeave = System.Drawing.Color.White;
            this.pickerStartTime.CustomFormat = "HH:mm";
            this.pickerStartTime.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerStartTime.FieldData = "Date";
            this.pickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerStartTime.IsLabel = true;
            this.pickerStartTime.IsReg = true;
            this.pickerStartTime.Location = new System.Drawing.Point(25, 270);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 13;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DefaultValue = 0;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "TypeBill";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsReg = true;
            this.editType.Location = new System.Drawing.Point(25, 81);
            this.editType.Name = "editType";
            this.editType.Size = new System.Drawing.Size(375, 21);
            this.editType.TabIndex = 149;
            this.editType.TitleLabel = "Type bill";
            // 
            // FormHorizontalSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 494);
            this.IsStretchColumns = false;
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "FormHorizontalSalesReport";
            this.RegVersion = 4;
            this.Text = "Horizontal Sales Report";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
