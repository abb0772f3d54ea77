/*
 * Builds and runs a horizontal bills report: the form gathers filters, sends them to a stored
 * procedure, and lays out a grid with one column group per bill source. loadForm fills the
 * selector controls from the connection and adds the view options and sort choices, which must
 * exist before previewReport or beforeFullGrid read them. previewReport builds an EXECUTE
 * statement in Sql from the pickers and selectors and passes control to the inherited
 * previewReport. beforeFullGrid uses the source list in result table 2 and the checked view
 * options to add per-source columns, Gross columns and summary totals. The daily check box changes
 * both the query and the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using QuasaLin;
using static QuasaLin.ArbDBClass;
using SolveRix;
using DorleVel;

namespace BriraLia
{
	/// <summary>
	/// Uses inherited members such as con, Sql, listView, pickerBegin, pickerEnd, IsLatin,
	/// TitleReport and FileName, which are not declared in this class.
	/// </summary>
	public class frmHorizontalBills : ArbPluginFormReport
	{

		/// <summary>
		/// Container created in InitializeComponent and released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Read twice: previewReport sends it to the procedure and beforeFullGrid adds a Date
		/// column from it, so both places see the same value.
		/// </summary>
		public ArbDBCheckBox checkShowDaily;
		/// <summary>
		/// Only its GUID goes to the query, as the ninth argument.
		/// </summary>
		private CurrencyBox editCurrency;
        /// <summary>
        /// Decides whether the report is cleared before running and supplies the list of source
        /// GUIDs sent as one quoted string.
        /// </summary>
        public SourcePatternsList listSourceReport;
		private StoresEdit editStores;
		/// <summary>
		/// Its number, not a GUID, is sent to the procedure.
		/// </summary>
		public PaymentBox editPayment;
        private CostCenterEdit editCostCenter;
		private AccountsEdit editAccounts;
        private CustomersEdit editCustomers;
        /// <summary>
        /// Holds the view options by key; previewReport and beforeFullGrid both look options up by
        /// these keys.
        /// </summary>
        private ArbDBCheckedListBox listViewOption;
        /// <summary>
        /// Its selected position is sent as the sort argument.
        /// </summary>
        private ArbDBComboBox editSort;

        /// <summary>
        /// Supplies only the time of day for the end of the range; the date part comes from
        /// pickerEnd.
        /// </summary>
        private ArbDBDateTimePicker pickerEndTime;
        /// <summary>
        /// Supplies only the time of day for the start of the range; the date part comes from
        /// pickerBegin.
        /// </summary>
        private ArbDBDateTimePicker pickerStartTime;



        /// <summary>
        /// Only builds the controls; loading data into them waits until loadForm.
        /// </summary>
        public frmHorizontalBills()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		} 


		/// <summary>
		/// Sets up the form: registration name, base load, control data, then the option and sort
		/// lists.
		/// </summary>
		protected override void loadForm()
		{
			// RegName is assigned before base.loadForm runs.
			RegName = "horizontal_bills_report";
			// startSetting has an empty body, so this call has no effect; anything added to it
			// runs before base.loadForm.
			startSetting();
			// The control fills below come after the base load and use the inherited con.
			base.loadForm();
            listSourceReport.execute(con);
            editCurrency.execute(con, true);
            editCustomers.execute(con);
            editCostCenter.execute(con);
            editStores.execute(con);
			// Unlike the other selectors, the payment box is filled without a connection.
			editPayment.executeNont();
			// Accounts are filled with executeParent rather than execute.
			editAccounts.executeParent(con);

            // These calls set the starting values of the time pickers; the date range itself comes
            // from pickerBegin and pickerEnd.
            pickerStartTime.StartTime();
            pickerEndTime.EndTime();

            // The second argument is the key that getChecked looks up in previewReport and
            // beforeFullGrid, and the column prefix used in the result set, so renaming it breaks
            // both. The last argument is the default checked state, so Discount, Extra and Net are
            // checked at first.
            listViewOption.AddRow("Net material",  "TotalMats",  false);
            listViewOption.AddRow("Items Disc",    "ItemsDisc",  false);
            listViewOption.AddRow("Items Extra",   "ItemsExtra", false);
            listViewOption.AddRow("Vat",           "VAT",        false);
            listViewOption.AddRow("Total",         "Total",      false);
            listViewOption.AddRow("Discount",      "Disc",       true );
            listViewOption.AddRow("Extra",         "Extra",      true );
            listViewOption.AddRow("Tax",           "Tax",        false);
            listViewOption.AddRow("Net",           "TotalFinal", true );
            listViewOption.AddRow("Cash payment",  "PayCash",    false);
            listViewOption.AddRow("Bank payment",  "PayBank",    false);
            listViewOption.AddRow("Final",         "TotalNet",   false);

            // The position of each item is the number sent as the sort argument, so inserting or
            // reordering items changes what the procedure receives.
            editSort.addDBRow("Stores");
            editSort.addDBRow("Cost Center");
            editSort.addDBRow("Bills Patterns");
            editSort.addDBRow("Invoice Editor");
            editSort.addDBRow("Users");
            // The sort choice starts at the first item, Stores.
            editSort.setNumber(0);

        }


        public void startSetting()
		{
        }


		/// <summary>
		/// Builds the procedure call from the current filters and hands it to the inherited
		/// preview.
		/// </summary>
		protected override void previewReport ()
		{
			// When isClearReport returns true, no query is built and no preview is shown.
			if (listSourceReport.isClearReport(this))
				return;

            // Each end of the range joins the date from one picker with the time from its time
            // picker; the end uses getDateTimeEnd.
            DateTime dateBegin = pickerStartTime.getDateTime(pickerBegin.Value);
            // Both ends are computed before any SQL text is built, so the two date arguments come
            // first.
            DateTime dateEnd   = pickerEndTime.getDateTimeEnd(pickerEnd .Value);

            // The stored procedure takes its arguments by position, so the order of the values
            // appended below must match its parameter list exactly.
            Sql = "EXECUTE proHorizontalBillsReport " + ArbDBConvert.quotedDateTime(dateBegin) +
                  ", "      + ArbDBConvert.quotedDateTime(dateEnd);
			// The third argument tells the procedure whether the Latin variant of the report was
			// chosen.
			Sql = Sql + ", " + ArbDBConvert.quotedBool(IsLatin);
			Sql = Sql + " , "         + ArbDBConvert.quotedBool(checkShowDaily.Checked);
			// The customer is read from GuidValue, while stores and cost center use getReportGUID.
			Sql = Sql + ", "          + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
			// The payment choice is sent as an integer.
			Sql = Sql + ", "          + ArbDBConvert.quotedInt32(editPayment.getNumber());
			Sql = Sql + ", "          + ArbDBConvert.quotedGuid(editStores.getReportGUID());
            Sql = Sql + ", "          + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID()); 
            // The currency is read with getGUID.
            Sql = Sql + ", "          + ArbDBConvert.quotedGuid(editCurrency.getGUID()); 
			// The selected sources are sent together as one quoted string, not as separate GUID
			// arguments.
			Sql = Sql + ", "          + ArbDBConvert.quotedStr(listSourceReport.getListGUID()); 
            // Only the VAT, Items Disc and Items Extra options are passed to the procedure. The
            // other view options only decide which columns beforeFullGrid adds.
            Sql = Sql + ", "          + ArbDBConvert.quotedBool(listViewOption.getChecked("VAT")); 
            // Sent as a boolean, the same as the VAT flag above.
            Sql = Sql + ", "          + ArbDBConvert.quotedBool(listViewOption.getChecked("ItemsDisc"));
            Sql = Sql + ", "          + ArbDBConvert.quotedBool(listViewOption.getChecked("ItemsExtra"));
            // The sort value is the position of the selected item in editSort, 0 to 4, in the
            // order the items are added in loadForm.
            Sql = Sql + ", "          + ArbDBConvert.quotedInt32(editSort.getNumber());

            // Title and file name are set before the base preview runs, so it has them when it
            // shows or saves the report.
            TitleReport = "Horizontal billing report";
            FileName = "HorizontalBillsReport";

            // Runs the query held in Sql.
            base.previewReport();
        }


        /// <summary>
        /// Builds the grid layout before it is filled. The optional Date column comes first, then
        /// one column group per source, then Gross columns, and last the summary totals. Each
        /// checked view option adds one column in every group.
        /// </summary>
        protected override void beforeFullGrid(ArbDbCursor cursor, ref bool isStretchColumns)
        {
            // Column building starts with the body section; the totals section starts later with
            // startColTotal.
            listView.startColBody();
            // The color column is added first, before the optional Date column.
            listView.addColumnColor();
            if  (checkShowDaily.Checked)
            {
                // The Date column appears only in daily mode, so that setting must be the same
                // here as in the query.
                listView.addColumnDate(1.50, "Date", "Date").ParentTitle = getLangReport("Date");
            }
            // Every flag is read once here and reused by the per-source loop, the Gross columns
            // and the totals. For example, with three sources, daily mode on and two options
            // checked, the grid gets 1 Date, 6 per-source, 2 Gross and 2 total columns.
            bool bTotalMats  = listViewOption.getChecked("TotalMats");
            bool bItemsDisc  = listViewOption.getChecked("ItemsDisc");
            bool bItemsExtra = listViewOption.getChecked("ItemsExtra");
            bool bVAT        = listViewOption.getChecked("VAT");
            bool bTotal      = listViewOption.getChecked("Total");
            bool bDisc       = listViewOption.getChecked("Disc");
            bool bExtra      = listViewOption.getChecked("Extra");
            bool bTax        = listViewOption.getChecked("Tax");
            bool bTotalFinal = listViewOption.getChecked("TotalFinal");
            bool bPayCash    = listViewOption.getChecked("PayCash");
            bool bPayBank    = listViewOption.getChecked("PayBank");
            bool bTotalNet   = listViewOption.getChecked("TotalNet");

            // With a null cursor no per-source columns are added, but the Gross columns and the
            // totals are still added.
            if (cursor != null) 
            {
                // Result table 2 lists the selected sources, one row per source; the loop below
                // adds one group of columns for each row in that order.
                cursor.setTableIndex(2);
                // Columns are stretched only when there are at most two source rows, so a wide
                // per-source layout keeps its fixed widths.
                isStretchColumns = cursor.getCountRow() <= 2 ;
                // With a single source row no per-source columns are added, only the Gross columns
                // below, so that source's figures are not shown twice.
                if (cursor.getCountRow() > 1)
                {
                    // The cursor is moved to the first source row before the loop, since table 2
                    // may not start there.
                    cursor.moveToFirst();
                    // The counter starts at -1 and is bumped at the top of each pass, so the first
                    // source gets suffix 0. For example, with three sources and only "Net"
                    // checked, the fields are TotalFinal0, TotalFinal1 and TotalFinal2, and these
                    // names must match the result columns.
                    int i = -1;
                    // The loop ends when the cursor passes the last source row.
                    while (!cursor.isAfterLast())
                    {
                        // The counter is bumped before any column is added, so every column in one
                        // pass shares the same suffix.
                        i ++;
                        if (bTotalMats)
                        {
                            // ParentTitle is the source name, which puts all columns of one source
                            // under one heading.
                            listView.addColumnPrice(1.0,  "TotalMats"  + i.ToString(), "Net material").ParentTitle  = cursor.getStr("Name");
                        }
                        if (bItemsDisc)
                        {
                            listView.addColumnPrice(1.0,  "ItemsDisc"  + i.ToString(), "Items Disc").ParentTitle    = cursor.getStr("Name");
                        }
                        if (bItemsExtra)
                        {
                            listView.addColumnPrice(1.0,  "ItemsExtra" + i.ToString(), "Items Extra").ParentTitle   = cursor.getStr("Name");
                        }
                        if (bVAT)
                        {
                            listView.addColumnPrice(1.0,  "VAT"        + i.ToString(), "Vat").ParentTitle           = cursor.getStr("Name");
                        }
                        if (bTotal)
                        {
                            listView.addColumnPrice(1.0,  "Total"      + i.ToString(), "Total").ParentTitle         = cursor.getStr("Name");
                        }
                        if (bDisc)
                        {
                            listView.addColumnPrice(1.0,  "Disc"       + i.ToString(), "Discount").ParentTitle      = cursor.getStr("Name");
                        }
                        if (bExtra)
                        {
                            listView.addColumnPrice(1.0,  "Extra"      + i.ToString(), "Extra").ParentTitle         = cursor.getStr("Name");
                        }
                        if (bTax)
                        {
                            listView.addColumnPrice(1.0,  "Tax"        + i.ToString(), "Tax").ParentTitle           = cursor.getStr("Name");
                        }
                        if (bTotalFinal)
                        {
                            listView.addColumnPrice(1.0,  "TotalFinal" + i.ToString(), "Net").ParentTitle           = cursor.getStr("Name");
                        }
                        if (bPayCash)
                        {
                            listView.addColumnPrice(1.0,  "PayCash"    + i.ToString(), "Cash payment").ParentTitle = cursor.getStr("Name");
                        }
                        if (bPayBank)
                        {
                            listView.addColumnPrice(1.0,  "PayBank"    + i.ToString(), "Bank payment").ParentTitle = cursor.getStr("Name");
                        }
                        if (bTotalNet)
                        {
                            listView.addColumnPrice(1.0,  "TotalNet"   + i.ToString(), "Final").ParentTitle         = cursor.getStr("Name");
                        }
                        // Without this step the loop would not end, because isAfterLast would stay
                        // false.
                        cursor.moveToNext();
                    }
                }

                // Switch back to table 0 so the grid is filled from the main result set and not
                // from the source list.
                cursor.setTableIndex(0);
            }


            // Gross columns are always added for each checked option, whatever the number of
            // sources.
            if (bTotalMats)
            {
                // These columns have no numeric suffix, so the result set must carry fields named
                // with the Gross ending.
                listView.addColumnPrice(1.0,  "TotalMatsGross", "Net material" ).ParentTitle = getLangReport("Gross");
            }
            if (bItemsDisc)
            {
                listView.addColumnPrice(1.0,  "ItemsDiscGross", "Items Disc").ParentTitle    = getLangReport("Gross");
            }
            if (bItemsExtra)
            {
                listView.addColumnPrice(1.0,  "ItemsExtraGross", "Items Extra").ParentTitle  = getLangReport("Gross");
            }
            if (bVAT)
            {
                listView.addColumnPrice(1.0,  "VATGross", "Vat").ParentTitle  = getLangReport("Gross");
            }
            if (bTotal)
            {
                listView.addColumnPrice(1.0,  "TotalGross", "Total").ParentTitle  = getLangReport("Gross");
            }
            if (bDisc)
            {
                listView.addColumnPrice(1.0,  "DiscGross", "Discount").ParentTitle  = getLangReport("Gross");
            }
            if (bExtra)
            {
                listView.addColumnPrice(1.0,  "ExtraGross", "Extra").ParentTitle  = getLangReport("Gross");
            }
            if (bTax)
            {
                listView.addColumnPrice(1.0,  "TaxGross", "Tax").ParentTitle  = getLangReport("Gross");
            }
            if (bTotalFinal)
            {
                listView.addColumnPrice(1.0,  "TotalFinalGross", "Net").ParentTitle  = getLangReport("Gross");
            }
            if (bPayCash)
            {
                listView.addColumnPrice(1.0,  "PayCashGross", "Cash payment").ParentTitle  = getLangReport("Gross");
            }
            if (bPayBank)
            {
                listView.addColumnPrice(1.0,  "PayBankGross", "Bank payment").ParentTitle  = getLangReport("Gross");
            }
            if (bTotalNet)
            {
                listView.addColumnPrice(1.0,  "TotalNetGross", "Final").ParentTitle  = getLangReport("Gross");
            }


            // Each summary total reads the Gross field named in its second argument, so those
            // names must match the Gross columns added above exactly, including the "VATGross"
            // casing.
            listView.startColTotal();
            // Each checked option adds one total, in the same order as the Gross columns.
            if (bTotalMats)
            {
                listView.addTotalPrice(1.0,  "TotalMatsAll",   "TotalMatsGross",   "Net material");
            }
            if (bItemsDisc)
            {
                listView.addTotalPrice(1.0,  "ItemsDiscAll",   "ItemsDiscGross",    "Items Disc");
            }
            if (bItemsExtra)
            {
                listView.addTotalPrice(1.0,  "ItemsExtraAll",  "ItemsExtraGross",   "Items Extra");
            }
            if (bVAT)
            {
                listView.addTotalPrice(1.0,  "VatAll",         "VATGross",          "VAT");
            }
            if (bTotal)
            {
                listView.addTotalPrice(1.0,  "TotalAll",       "TotalGross",        "Total");
            }
            if (bDisc)
            {
                listView.addTotalPrice(1.0,  "DiscAll",        "DiscGross",         "Discount");
            }
            if (bExtra)
            {
                listView.addTotalPrice(1.0,  "ExtraAll",       "ExtraGross",        "Extra");
            }
            if (bTax)
            {
                listView.addTotalPrice(1.0,  "TaxAll",         "TaxGross",          "Tax");
            }
            if (bTotalFinal)
            {
                listView.addTotalPrice(1.0,  "TotalFinalAll",  "TotalFinalGross",   "Net");
            }
            if (bPayCash)
            {
                listView.addTotalPrice(1.0,  "PayCashAll",     "PayCashGross",      "Cash payment");
            }
            if (bPayBank)
            {
                listView.addTotalPrice(1.0,  "PayBankAll",     "PayBankGross",      "Bank payment");
            }
            if (bTotalNet)
            {
                listView.addTotalPrice(1.0,  "TotalNetAll",    "TotalNetGross",     "Final");
            }
        }


        /// <summary>
        /// Opening the report puts focus on the customer filter.
        /// </summary>
        public override void setFocusReport()
        {
            // Only the customer filter gets focus, whichever filter was edited last.
            editCustomers.Focus();
        }


        /// <summary>
        /// Follows the standard dispose pattern: managed parts go first, then the base class.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call and false from the finalizer, where
			// the container must not be touched.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base call runs on both paths, so the base form always releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.editStores = new DorleVel.StoresEdit();
            this.editPayment = new DorleVel.PaymentBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.listViewOption = new QuasaLin.ArbDBCheckedListBox();
            this.editSort = new QuasaLin.ArbDBComboBox();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.editSort);
            this.panelReport.Controls.Add(this.editCurrency);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.editCostCenter);
            this.panelReport.Controls.Add(this.editStores);
            this.panelReport.Controls.Add(this.editAccounts);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.listViewOption);
            this.panelReport.Controls.Add(this.checkShowDaily);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(663, 449);
            this.panelReport.TabIndex = 13;
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.listViewOption, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelReport.Controls.SetChildIndex(this.editStores, 0);
            this.panelReport.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelReport.Controls.SetChildIndex(this.editSort, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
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
            this.pickerEnd.Location = new System.Drawing.Point(223, 345);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 12;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(25, 345);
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
            this.checkShowDaily.Location = new System.Drawing.Point(25, 416);
            this.checkShowDaily.Name = "checkShowDaily";
            this.checkShowDaily.Size = new System.Drawing.Size(375, 17);
            this.checkShowDaily.TabIndex = 15;
            this.checkShowDaily.Text = "Show on a daily basis";
            this.checkShowDaily.UseVisualStyleBackColor = true;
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
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.ForeColor = System.Drawing.Color.Black;
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsReg = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(25, 210);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Size = new System.Drawing.Size(375, 21);
            this.editCurrency.TabIndex = 5;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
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
            this.listSourceReport.Location = new System.Drawing.Point(420, 195);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.OrderBy = "Ord";
            this.listSourceReport.RegName = "listBillsPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(225, 244);
            this.listSourceReport.TabIndex = 101;
            this.listSourceReport.TitleLabel = "Report sources";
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
            this.editStores.IndexReport = 2;
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsReg = true;
            this.editStores.Location = new System.Drawing.Point(25, 120);
            this.editStores.Name = "editStores";
            this.editStores.Size = new System.Drawing.Size(375, 20);
            this.editStores.TabIndex = 3;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = " IsView = 1 ";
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
            this.editPayment.Location = new System.Drawing.Point(25, 255);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(375, 21);
            this.editPayment.TabIndex = 6;
            this.editPayment.TitleLabel = "Payment";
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
            this.editCostCenter.IndexReport = 3;
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsReg = true;
            this.editCostCenter.Location = new System.Drawing.Point(25, 165);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(375, 20);
            this.editCostCenter.TabIndex = 4;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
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
            this.editAccounts.Location = new System.Drawing.Point(25, 75);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(375, 20);
            this.editAccounts.TabIndex = 2;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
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
            this.listViewOption.Size = new System.Drawing.Size(225, 139);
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
            this.editSort.Location = new System.Drawing.Point(25, 300);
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
            this.pickerEndTime.Location = new System.Drawing.Point(223, 390);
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
            this.pickerStartTime.Location = new System.Drawing.Point(25, 390);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 13;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
            // 
            // frmHorizontalBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 494);
            this.IsStretchColumns = false;
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "frmHorizontalBills";
            this.RegVersion = 4;
            this.Text = "Horizontal billing report";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	} 
}
