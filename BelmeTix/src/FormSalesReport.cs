/*
 * Builds a sales report over bills from a date and time range and a set of filters, and in the
 * deleted-bills mode lets the user restore a bill. The isShopping and isRecycleBin flags choose
 * one of three modes and must be set before loadForm runs, because loadForm, startSetting and
 * titleReportSales read them once to pick the registry name, the columns and the captions. On load
 * the form declares its columns, lets the base form load, fills every filter box and then syncs
 * the columns with the daily checkbox. previewReport turns the filters and the shown columns into
 * one positional EXECUTE call to proSalesPosReport and hands it to the base form. The row action
 * in deleted-bills mode restores the chosen bill inside a transaction and then reopens it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;

namespace BelmeTix
{
    /// <summary>
    /// The base report form drives this class through its overridden hooks: loadForm, getRegName,
    /// the language reload hooks, previewReport, setFocusReport and the field-customize pair.
    /// </summary>
    public class FormSalesReport : DorleVel.ArbPluginFormReport
    {
        /// <summary>
        /// Each filter control below supplies one or more positional arguments to the query built
        /// in previewReport.
        /// </summary>
        DorleVel.UsersEdit editUsers;
        DorleVel.CustomersEdit editCustomers;
        DorleVel.TablesEdit editTables;
        DorleVel.CatalogEdit editWaiter;
        public DorleVel.StateBillBox editState;
        public ArbDBCheckBox checkShowDaily;
        public ArbDBCheckBox checkShowIntegratedBills;
        DorleVel.TypeBillBox editType;
        public ArbDBTextBox editNumber;
        DorleVel.UsersFirstEdit editUsersFirst;
        public DorleVel.PaymentBox editPayment;
        private ArbDBDateTimePicker pickerEndTime;
        private ArbDBDateTimePicker pickerStartTime;
        DorleVel.EditorEdit editEditor;
        public DorleVel.SourcePatternsList listSourceReport;
        public DorleVel.ConfidentialityBox editConfidentiality;

        public FormSalesReport()
        {
            InitializeComponent();

        }
        /// <summary>
        /// In loadForm and titleReportSales isRecycleBin is tested first, so it wins when both
        /// flags are true, while previewReport sends each flag to the procedure as its own
        /// argument.
        /// </summary>
        public bool isShopping = false;
        public bool isRecycleBin = false;
        /// <summary>
        /// Container created by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The registry name must be set before startSetting and base.loadForm, so each of the
        /// three modes keeps its own saved settings.
        /// </summary>
        protected override void loadForm()
        {
            // Reg Name
            if (isRecycleBin) RegName = "sales_report_delete";
            else if (isShopping) RegName = "sales_report_shop";
            else RegName = "sales_report";

            // Start
            startSetting();

            // Show
            base.loadForm();
            // The filter boxes are filled only after base.loadForm, since they use the open
            // connection.
            editState.executeNont();
            // Boxes that list rows from a table are given the connection, while the fixed-choice
            // boxes are filled with executeNont or with execute and no argument.
            editCustomers.execute(con);
            editWaiter.execute(con);
            editTables.execute(con);
            editUsers.execute(con);
            editType.executeNont();
            editPayment.executeNont();
            editUsersFirst.execute(con);
            editEditor.execute(con);
            editConfidentiality.execute();
            listSourceReport.execute(con);
            pickerStartTime.StartTime();
            pickerEndTime.EndTime();

            if (isRecycleBin)   
            {
                // Only this mode replaces the window title; the shopping and normal modes keep the
                // designer text, and their report title comes from titleReportSales instead.
                setText(getLang("Deleted bills report"));
                // Deleted bills are never grouped by day here, so the checkbox is cleared and
                // locked.
                checkShowDaily.Checked = false;
                checkShowDaily.Enabled = false;
            }
            // Runs once on load so the enabled columns match the saved state of the daily checkbox
            // before any event fires.
            changeShowDaily();
        }
        /// <summary>
        /// Column keys must match the field names the procedure returns and the names used by
        /// checkItems and setEnableItems; each total row names the column it sums.
        /// </summary>
        public virtual void startSetting()
        {
            // Body columns are declared in display order, and each key here is the name that
            // checkItems and setEnableItems look up later.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "Number", "No.Bill");
            listView.addColumnStr(1, "NumberDay", "No.Daily").isView = false;
            listView.addColumnStr(1, "NumRegester", "Reference number").isView = false;
            // The date column is the chart axis and the net column below is the chart value.
            listView.addColumnDate(1, "Date", "Date").isGraphMaster = true;
            listView.addColumnTime(1, "DateTime", "Time").isView = false;
            listView.addColumnStr(2, "CustomerName", "Customer");
            // The table column exists only in restaurant mode, yet changeShowDaily names TableName
            // in every mode.
            if (ArbGlobal.frmMain.isPosRestaurant())
                listView.addColumnStr(1, "TableName", "Table").isView = false;
            listView.addColumnStr(1, "HostName", DorleVel.ArbPluginRename.getTextCatalog()).isView = false;
            listView.addColumnPrice(1, "TotalMats", "Net material").isView = false;
            listView.addColumnPrice(1, "ItemsDisc", "Items Disc").isView = false;
            listView.addColumnPrice(1, "ItemsExtra", "Items Extra").isView = false;
            listView.addColumnPrice(1, "VAT", "VAT").isView = false;
            listView.addColumnPrice(1, "Total", "Total").isView = false;
            listView.addColumnPrice(1, "Disc", "Discount").isView = false;
            listView.addColumnPrice(1, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1, "Tax", "Tax").isView = false;
            listView.addColumnPrice(1, "TotalFinal", "Net").isGraphAmount0 = true;
            listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            // The points column and its total at the bottom use the same setting test, so the
            // total never names a column that was not added.
            if (DorleVel.ArbPluginSetting.isPartPointSystem) listView.addColumnPrice(1, "PayPoints", "Points payment").isView = false;
            // Payment split columns start hidden in the deleted-bills view, while type and user
            // columns start visible there.
            listView.addColumnPrice(1, "TotalNet", "Final").isView = !isRecycleBin;
            listView.addColumnPrice(1, "Cash", "Cash").isView = !isRecycleBin;
            listView.addColumnPrice(1, "Futures", "Futures").isView = !isRecycleBin;
            listView.addColumnPrice(1, "Bank", "Bank").isView = !isRecycleBin;
            // Card and Paypal columns are added only when their setting is on and have no isView
            // assignment; their totals below use the same three tests.
            if (DorleVel.ArbPluginSetting.isShowPayCreditCard) listView.addColumnPrice(1, "CreditCard", "Credit card");
            if (DorleVel.ArbPluginSetting.isShowPayGiftCard) listView.addColumnPrice(1, "GiftCard", "Gift card");
            if (DorleVel.ArbPluginSetting.isShowPayPaypal) listView.addColumnPrice(1, "Paypal", "Paypal");
            listView.addColumnPrice(1, "Paid", "Paid").isView = false;
            listView.addColumnPrice(1, "TotalAmounts", "Total amounts").isView = false;
            listView.addColumnPrice(1, "Qty", "Qty").isView = false;
            listView.addColumnQty(1, "Weigh", "Weigh").isView = false;
            listView.addColumnQty(1, "BillQty", "Billing quantity");
            listView.addColumnStr(1, "Notes", "Notes").isView = false;
            listView.addColumnStr(1, "StateBill", "State").isView = false;
            listView.addColumnStr(1, "PayType", "Payment").isView = false;
            listView.addColumnStr(1.5, "TypeBill", "Type bill").isView = false;
            listView.addColumnStr(1.5, "TypePos", "Type pos").isView = isRecycleBin;
            listView.addColumnStr(1.5, "TypeExportName", "Export bill").isView = false;
            listView.addColumnInt(1, "Persons", "Number of persons").isView = false;
            listView.addColumnStr(1, "Confidentiality", "Confidentiality").isView = false;

            listView.addColumnStr(1, "CloseType", "Closing bill").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = isRecycleBin;
            // Only the caption changes with distribution mode; the key stays EditorName either
            // way, and the editor filter box sends its value to the same query position.
            if(ArbGlobal.frmMain.isActiveDistribution())
                listView.addColumnStr(1, "EditorName", "Distributor").isView = false;
            else
                listView.addColumnStr(1, "EditorName", "Invoice Editor").isView = false;
            listView.addColumnStr(1, "UserCreateName", "Primer editor").isView = false;
            listView.addColumnInt(1, "TaxID", "Tax ID").isView = false;
            // These four columns name the GUID and location fields that the procedure returns for
            // each row.
            listView.addColumnPos("PosGUID");
            listView.addColumnBill("BillGUID");
            listView.addColumnCust("CustomerGUID");
            listView.addColumnLocation("PosLocation");

            // Only the deleted-bills view gets the custom action column that calls
            // showFieldCustomize with the row GUID.
            if (isRecycleBin) 
                listView.addColumnFieldCustomize("RecycleBinGUID");

            // The totals keep the same conditions as the body columns, so each summed column
            // exists whenever its total is declared.
            listView.startColTotal();
            listView.addTotalPrice(1, "TotalMatsAll", "TotalMats", "Net material");
            listView.addTotalPrice(1, "ItemsDiscAll", "ItemsDisc", "Items Disc");
            listView.addTotalPrice(1, "ItemsExtraAll", "ItemsExtra", "Items Extra");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");
            listView.addTotalPrice(1, "TotalAll", "Total", "Total");
            listView.addTotalPrice(1, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            listView.addTotalPrice(1, "TotalFinalAll", "TotalFinal", "Net");
            listView.addTotalPrice(1, "PayCashAll", "PayCash", "Cash payment");
            listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            if (DorleVel.ArbPluginSetting.isPartPointSystem)
                listView.addTotalPrice(1, "PayPointsAll", "PayPoints", "Points payment");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Final");
            listView.addTotalPrice(1, "CashAll", "Cash", "Cash");
            listView.addTotalPrice(1, "FuturesAll", "Futures", "Futures");
            listView.addTotalPrice(1, "BankAll", "Bank", "Bank");
            if (DorleVel.ArbPluginSetting.isShowPayCreditCard) 
                listView.addTotalPrice(1, "CreditCardAll", "CreditCard", "Credit card");
            if (DorleVel.ArbPluginSetting.isShowPayGiftCard) 
                listView.addTotalPrice(1, "GiftCardAll", "GiftCard", "Gift card");
            if (DorleVel.ArbPluginSetting.isShowPayPaypal) 
                listView.addTotalPrice(1, "PaypalAll", "Paypal", "Paypal");
            listView.addTotalPrice(1, "TotalAmountsAll", "TotalAmounts", "Total Amounts");
            listView.addTotalPrice(1, "QtyAll", "Qty", "Qty");
            listView.addTotalPrice(1, "WeighAll", "Weigh", "Weigh");
            listView.addTotalQty(1, "PersonsAll", "Persons", "Number of persons");
            // Saved column choices are loaded under this key after all columns are defined.
            listView.reloadBox("SalesReport");
        }

        /// <summary>
        /// The result is assigned to TitleReport in previewReport; the deleted-bills caption is
        /// chosen first, then shopping, then the plain sales caption.
        /// </summary>
        public virtual string titleReportSales()
        {
            string result;
            if (isRecycleBin) result = "Deleted bills report";
            else if (isShopping) result = "Shopping sales report";
            else result = "Sales Report";
            return result;
        }

        /// <summary>
        /// Changing RegVersion changes this key, so settings stored under an older version stop
        /// being read.
        /// </summary>
        protected override string getRegName()
        {
            // With the RegVersion of 4 set in InitializeComponent, the key becomes
            // "SalesPosReport_4".
            return "SalesPosReport_" + RegVersion.ToString();
        }

        protected override void reloadLangBefore(ArbClass.LanguageType defType)
        {
            base.reloadLangBefore(defType);
            // A failure in this layout change is logged rather than rethrown, so the rest of the
            // language reload is not stopped.
            try
            {
                // Outside restaurant and salon modes the table filter is hidden and the state box
                // takes its place.
                if (!ArbGlobal.frmMain.isPosRestaurant() && !ArbGlobal.frmMain.isPosSaloon())
                {
                    // With the designer values, the state box moves from (223,120) to the table
                    // box's (25,120) and widens to the 375 pixels of the bill number box, so it
                    // spans both filter columns.
                    editState.Location = editTables.Location;
                    editState.Width = editNumber.Width;
                    editTables.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix292", ex);
            }
        }

        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);
        }

        protected override void previewReport()
        {
            // The source list can stop the preview and clear the report before any query is built.
            if (listSourceReport.isClearReport(this)) return;
            // A bill number that is not a plain integer becomes 0 here, while a GUID typed in the
            // same box is passed separately further down.
            int num = ArbConvert.StrToInt32(editNumber.Text, 0);
            // The time pickers add the time of day to the date pickers, so the range runs from the
            // start time on the first day to the end time on the last.
            DateTime dateTime = pickerStartTime.getDateTime(pickerBegin.Value);
            DateTime dateTimeEnd = pickerEndTime.getDateTimeEnd(pickerEnd.Value);
            string guidValue = "00000000-0000-0000-0000-000000000000";

            // The trim runs after num has been parsed, so only the GUID test and the later reads
            // of editNumber.Text see the trimmed value, and the user sees it trimmed in the box.
            editNumber.Text = editNumber.Text.Trim();
            // A bill GUID typed into the number box is sent as its own argument; any other text
            // leaves the all-zero GUID.
            if (ArbDBGlobal.isValueGUID(editNumber.Text)) guidValue = editNumber.Text;
            // The procedure takes its arguments by position, so the order of the appends below
            // must match its parameter list exactly; inserting or moving one shifts every later
            // argument.
            Sql = "EXECUTE proSalesPosReport " + ArbDBConvert.quotedDateTime(dateTime) + ", " + ArbDBConvert.quotedDateTime(dateTimeEnd);
            Sql += " ," + ArbDBConvert.quotedBool(checkShowIntegratedBills.Checked);
            Sql += " ," + ArbDBConvert.quotedBool(checkShowDaily.Checked);
            // The procedure receives the negation of isRecycleBin, so a false value selects
            // deleted bills.
            Sql += " ," + ArbDBConvert.quotedBool(!isRecycleBin);
            // Customer, table and waiter follow the two dates and the three flags; each lookup box
            // contributes its GuidValue.
            Sql += " ," + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            Sql += " ," + ArbDBConvert.quotedGuid(editTables.GuidValue);
            Sql += " ," + ArbDBConvert.quotedGuid(editWaiter.GuidValue);
            // State, type and payment are sent as the number of the choice selected in each box.
            Sql += ", " + ArbDBConvert.quotedInt32(editState.getNumber());
            Sql += ", " + ArbDBConvert.quotedInt32(editType.getNumber());
            Sql += ", " + ArbDBConvert.quotedInt32(editPayment.getNumber());
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
            // Here num is 1025 when the box holds "1025", and 0 for text such as "A12" or for a
            // GUID, which goes to its own position further down.
            Sql += ", " + ArbDBConvert.quotedInt32(num);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsersFirst.GuidValue);
            // This position is always passed the all-zero GUID from this form.
            Sql += ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
            // Payment captions are translated with getLangReport, so the procedure can label cash,
            // futures and bank rows in the report language.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Cash"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Futures"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Bank"));
            // The four bill-type captions are sent in the order of itemsTypeBill, indexes 0 to 3,
            // so the procedure can label rows in the report language.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport(DorleVel.ArbPluginConst.itemsTypeBill[0]));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport(DorleVel.ArbPluginConst.itemsTypeBill[1]));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport(DorleVel.ArbPluginConst.itemsTypeBill[2]));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport(DorleVel.ArbPluginConst.itemsTypeBill[3]));
            // The four state captions are sent in the order Open, Hold, Close, Delete.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Open"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Hold"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Close"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Delete"));
            // IsLatin tells the procedure which name field to use for the report language.
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            // Columns the user has switched on are reported as flags, so the procedure only
            // returns quantity, weight, tax ID, VAT and item discount or extra data when those
            // columns are shown.
            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("Qty"));
            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("Weigh"));
            // The bill GUID from the number box sits here, far from the bill number, followed by
            // the selected report sources as one string from getListGUID.
            Sql += ", " + ArbDBConvert.quotedGuid(guidValue);
            Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("TaxID"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Credit Card"));
            // The shopping flag is sent here, separate from the recycle-bin flag sent near the
            // start.
            Sql += ", " + ArbDBConvert.quotedBool(isShopping);
            Sql += " ," + ArbDBConvert.quotedBool(listView.checkItems("VAT"));
            // The confidentiality choice is shifted down by one, so the first entry is sent as 0
            // and the second as 1.
            Sql += ", " + ArbDBConvert.quotedInt32(editConfidentiality.getNumber() - 1);
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("ItemsDisc"));
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("ItemsExtra"));
            // The three level captions are sent as Medium, High, Low, in that order, followed by
            // the gift card and Paypal captions.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Medium"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("High"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Low"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Gift Card"));
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Paypal"));
            
            // Title and file name are set after the query text, and base.previewReport is called
            // last so it sees all three; the file name matches the first entry of Items set in
            // InitializeComponent.
            TitleReport = titleReportSales();
            FileName = "SalesPosReport";
            base.previewReport();
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public override void setFocusReport()
        {
            // The bill number box also has TabIndex 0, so focus starts on the most specific
            // filter.
            editNumber.Focus();
        }

        protected override string getFieldCustomizeText()
        {
            // Caption for the action column that startSetting adds only in deleted-bills mode.
            return getLang("Recover the bill");
        }

        public override void showFieldCustomize(string guid)
        {
            // The user must confirm first, and the value must parse as a GUID before any query
            // runs.
            if (!showQuestion("Do you want to recover the bill?")) return;
            if (!ArbDBGlobal.isValueGUID(guid)) return;
            // The lookup, the update and the commit run inside one transaction; any exception in
            // them is logged and rolls the whole restore back.
            con.transactionBegin();
            try
            {
                bool recovered = false;
                string PosPatternsGUID = "00000000-0000-0000-0000-000000000000";
                // The pattern GUID read here is later passed to showDialogForm to reopen the bill.
                string sql = " select PosPatternsGUID from Pos where GUID = '" + guid + "'";
                ArbDbCursor cursor = con.rawQuery(sql);

                // An unknown GUID leaves the cursor empty, so nothing is updated, the empty
                // transaction is still committed and no dialog opens.
                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    PosPatternsGUID = cursor.getGuid("PosPatternsGUID");
                    // Restoring clears the recycle-bin flag of the bill and its lines, sets the state to 0,
                    // stamps the current time and user, and sets DeviceSave to 1 for the row.
                    sql = " update Pos set \r\n" +
                        "                            IsRecycleBin = @IsRecycleBin, \r\n" +
                        "                            StateBill = @StateBill,\r\n" +
                        "                            DeviceSave = @DeviceSave, \r\n" +
                        "                            ModifiedDate = @ModifiedDate,\r\n" +
                        "                            UserGUID = @UserGUID\r\n" +
                        "                            where GUID = @GUID;\r\n" +
                        "                            update PosItems set IsRecycleBin = @IsRecycleBin where ParentGUID = @GUID ";
                    // Both statements run as one compiled command, so @GUID and @IsRecycleBin are
                    // bound once and shared by the bill update and the line update.
                    ArbDbStatement update = con.compileStatement(sql);
                    update.bindBool("@IsRecycleBin", false);
                    update.bindInt("@StateBill", 0);
                    update.bindInt("@DeviceSave", 1);
                    update.bindDateTime("@ModifiedDate", DateTime.Now);
                    update.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                    update.bindGuid("@GUID", guid);
                    // recovered is set only after executeUpdate returns, so an exception there
                    // skips the dialog and goes to the rollback.
                    update.executeUpdate();
                    recovered = true;
                }
                con.transactionSuccess();
                // The bill is reopened only after the commit and only when a row was found, using
                // the pattern GUID read from that same row.
                if (recovered)
                    DorleVel.ArbPluginGlobal.showDialogForm(PosPatternsGUID, guid, this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
                con.transactionRollback();
            }
        }

        /// <summary>
        /// The handler also fires when loadForm clears a checked box in deleted-bills mode, before
        /// loadForm's own call to changeShowDaily.
        /// </summary>
        private void checkShowDaily_CheckedChanged(object sender, EventArgs e)
        {
            changeShowDaily();
        }

        /// <summary>
        /// In daily mode per-bill columns are disabled and the state and bill count columns are
        /// enabled; off daily mode it is the reverse.
        /// </summary>
        private void changeShowDaily()
        {
            // Date is not in this list, so it stays enabled in both modes, and CustomerName is
            // disabled along with the per-bill columns when daily mode is on.
            listView.setEnableItems("Number", !checkShowDaily.Checked);
            listView.setEnableItems("NumberDay", !checkShowDaily.Checked);
            listView.setEnableItems("NumRegester", !checkShowDaily.Checked);
            listView.setEnableItems("DateTime", !checkShowDaily.Checked);
            listView.setEnableItems("TableName", !checkShowDaily.Checked);
            listView.setEnableItems("HostName", !checkShowDaily.Checked);
            listView.setEnableItems("StateBill", checkShowDaily.Checked);
            listView.setEnableItems("CustomerName", !checkShowDaily.Checked);
            listView.setEnableItems("BillQty", checkShowDaily.Checked);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container built in InitializeComponent is released here; the base form
            // disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.editUsers = new DorleVel.UsersEdit();
            this.editCustomers = new DorleVel.CustomersEdit();
            this.editTables = new DorleVel.TablesEdit();
            this.editWaiter = new DorleVel.CatalogEdit();
            this.editState = new DorleVel.StateBillBox();
            this.checkShowIntegratedBills = new QuasaLin.ArbDBCheckBox();
            this.checkShowDaily = new QuasaLin.ArbDBCheckBox();
            this.editType = new DorleVel.TypeBillBox();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.editUsersFirst = new DorleVel.UsersFirstEdit();
            this.editPayment = new DorleVel.PaymentBox();
            this.pickerStartTime = new QuasaLin.ArbDBDateTimePicker();
            this.pickerEndTime = new QuasaLin.ArbDBDateTimePicker();
            this.editEditor = new DorleVel.EditorEdit();
            this.listSourceReport = new DorleVel.SourcePatternsList();
            this.editConfidentiality = new DorleVel.ConfidentialityBox();
            this.panelReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReport
            // 
            this.panelReport.Controls.Add(this.editType);
            this.panelReport.Controls.Add(this.editEditor);
            this.panelReport.Controls.Add(this.pickerEndTime);
            this.panelReport.Controls.Add(this.editPayment);
            this.panelReport.Controls.Add(this.editState);
            this.panelReport.Controls.Add(this.editNumber);
            this.panelReport.Controls.Add(this.pickerStartTime);
            this.panelReport.Controls.Add(this.editUsers);
            this.panelReport.Controls.Add(this.editUsersFirst);
            this.panelReport.Controls.Add(this.editWaiter);
            this.panelReport.Controls.Add(this.editTables);
            this.panelReport.Controls.Add(this.editConfidentiality);
            this.panelReport.Controls.Add(this.editCustomers);
            this.panelReport.Controls.Add(this.listSourceReport);
            this.panelReport.Controls.Add(this.checkShowDaily);
            this.panelReport.Controls.Add(this.checkShowIntegratedBills);
            this.panelReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelReport.Size = new System.Drawing.Size(647, 428);
            this.panelReport.Controls.SetChildIndex(this.checkShowIntegratedBills, 0);
            this.panelReport.Controls.SetChildIndex(this.checkShowDaily, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerBegin, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEnd, 0);
            this.panelReport.Controls.SetChildIndex(this.listSourceReport, 0);
            this.panelReport.Controls.SetChildIndex(this.editCustomers, 0);
            this.panelReport.Controls.SetChildIndex(this.editConfidentiality, 0);
            this.panelReport.Controls.SetChildIndex(this.editTables, 0);
            this.panelReport.Controls.SetChildIndex(this.editWaiter, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsersFirst, 0);
            this.panelReport.Controls.SetChildIndex(this.editUsers, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerStartTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editNumber, 0);
            this.panelReport.Controls.SetChildIndex(this.editState, 0);
            this.panelReport.Controls.SetChildIndex(this.editPayment, 0);
            this.panelReport.Controls.SetChildIndex(this.pickerEndTime, 0);
            this.panelReport.Controls.SetChildIndex(this.editEditor, 0);
            this.panelReport.Controls.SetChildIndex(this.listView, 0);
            this.panelReport.Controls.SetChildIndex(this.editType, 0);
            // 
            // listView
            // 
            this.listView.IsReg = true;
            this.listView.Location = new System.Drawing.Point(420, 30);
            this.listView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.listView.Size = new System.Drawing.Size(215, 229);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // pickerEnd
            // 
            this.pickerEnd.Location = new System.Drawing.Point(223, 300);
            this.pickerEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerEnd.TabIndex = 12;
            this.pickerEnd.Value = new System.DateTime(2017, 11, 3, 13, 16, 30, 299);
            // 
            // pickerBegin
            // 
            this.pickerBegin.Location = new System.Drawing.Point(26, 300);
            this.pickerBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pickerBegin.TabIndex = 11;
            this.pickerBegin.Value = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonOK.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(12, 8);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonClose.ForeColor = System.Drawing.Color.Black;
            this.buttonClose.Location = new System.Drawing.Point(509, 8);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // butPreviewLatin
            // 
            this.butPreviewLatin.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butPreviewLatin.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butPreviewLatin.ForeColor = System.Drawing.Color.Black;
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
            // editCustomers
            // 
            this.editCustomers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "Customer";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "Email";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.IndexReport = 0;
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.Location = new System.Drawing.Point(25, 75);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new System.Drawing.Size(177, 20);
            this.editCustomers.TabIndex = 1;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = " IsView = 1 ";
            // 
            // editTables
            // 
            this.editTables.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTables.FieldCode = "Code";
            this.editTables.FieldData = "Table";
            this.editTables.FieldGUID = "GUID";
            this.editTables.FieldLatinName = "LatinName";
            this.editTables.FieldName = "Name";
            this.editTables.FieldNumber = "Number";
            this.editTables.IndexReport = 2;
            this.editTables.IsLabel = true;
            this.editTables.IsMenuGeneral = true;
            this.editTables.Location = new System.Drawing.Point(25, 120);
            this.editTables.Name = "editTables";
            this.editTables.OrderBy = "Ord";
            this.editTables.Size = new System.Drawing.Size(177, 20);
            this.editTables.TabIndex = 3;
            this.editTables.TableName = "Tables";
            this.editTables.TitleLabel = "Table";
            // 
            // editWaiter
            // 
            this.editWaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editWaiter.FieldCode = "Code";
            this.editWaiter.FieldData = "Waiter";
            this.editWaiter.FieldGUID = "GUID";
            this.editWaiter.FieldLatinName = "LatinName";
            this.editWaiter.FieldName = "Name";
            this.editWaiter.FieldNumber = "Number";
            this.editWaiter.IndexReport = 2;
            this.editWaiter.IsLabel = true;
            this.editWaiter.IsMenuGeneral = true;
            this.editWaiter.Location = new System.Drawing.Point(25, 165);
            this.editWaiter.Name = "editWaiter";
            this.editWaiter.Size = new System.Drawing.Size(177, 20);
            this.editWaiter.TabIndex = 5;
            this.editWaiter.TableName = "Hosts";
            this.editWaiter.TitleLabel = "Waiter";
            // 
            // editState
            // 
            this.editState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editState.ColorEnter = System.Drawing.Color.Azure;
            this.editState.ColorLeave = System.Drawing.Color.White;
            this.editState.DefaultValue = 0;
            this.editState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editState.FieldData = "StateBill";
            this.editState.FormattingEnabled = true;
            this.editState.IsLabel = true;
            this.editState.IsReg = true;
            this.editState.Location = new System.Drawing.Point(223, 120);
            this.editState.Name = "editState";
            this.editState.Size = new System.Drawing.Size(177, 21);
            this.editState.TabIndex = 4;
            this.editState.TitleLabel = "State bill";
            // 
            // checkShowIntegratedBills
            // 
            this.checkShowIntegratedBills.Checked = true;
            this.checkShowIntegratedBills.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkShowIntegratedBills.DefaultValue = true;
            this.checkShowIntegratedBills.FieldData = "IsView";
            this.checkShowIntegratedBills.IsReg = true;
            this.checkShowIntegratedBills.Location = new System.Drawing.Point(26, 379);
            this.checkShowIntegratedBills.Name = "checkShowIntegratedBills";
            this.checkShowIntegratedBills.Size = new System.Drawing.Size(374, 17);
            this.checkShowIntegratedBills.TabIndex = 15;
            this.checkShowIntegratedBills.Text = "Show Integrated bills";
            this.checkShowIntegratedBills.UseVisualStyleBackColor = true;
            // 
            // checkShowDaily
            // 
            this.checkShowDaily.DefaultValue = true;
            this.checkShowDaily.FieldData = "IsView";
            this.checkShowDaily.IsReg = true;
            this.checkShowDaily.Location = new System.Drawing.Point(26, 401);
            this.checkShowDaily.Name = "checkShowDaily";
            this.checkShowDaily.Size = new System.Drawing.Size(374, 17);
            this.checkShowDaily.TabIndex = 16;
            this.checkShowDaily.Text = "Show on a daily basis";
            this.checkShowDaily.UseVisualStyleBackColor = true;
            this.checkShowDaily.CheckedChanged += new System.EventHandler(this.checkShowDaily_CheckedChanged);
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
            this.editType.Location = new System.Drawing.Point(223, 165);
            this.editType.Name = "editType";
            this.editType.Size = new System.Drawing.Size(177, 21);
            this.editType.TabIndex = 6;
            this.editType.TitleLabel = "Type bill";
            // 
            // editNumber
            // 
            this.editNumber.FieldData = "Notes";
            this.editNumber.IsLabel = true;
            this.editNumber.Location = new System.Drawing.Point(25, 30);
            this.editNumber.Name = "editNumber";
            this.editNumber.Size = new System.Drawing.Size(375, 20);
            this.editNumber.TabIndex = 0;
            this.editNumber.TitleLabel = "No.Bill";
            // 
            // editUsersFirst
            // 
            this.editUsersFirst.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUsersFirst.FieldCode = "Code";
            this.editUsersFirst.FieldData = "PrimerEditor";
            this.editUsersFirst.FieldGUID = "GUID";
            this.editUsersFirst.FieldLatinName = "LatinName";
            this.editUsersFirst.FieldName = "Name";
            this.editUsersFirst.FieldNumber = "Number";
            this.editUsersFirst.IsLabel = true;
            this.editUsersFirst.IsMenuGeneral = true;
            this.editUsersFirst.IsShowCode = false;
            this.editUsersFirst.Location = new System.Drawing.Point(25, 210);
            this.editUsersFirst.Name = "editUsersFirst";
            this.editUsersFirst.Size = new System.Drawing.Size(177, 20);
            this.editUsersFirst.TabIndex = 7;
            this.editUsersFirst.TableName = "Users";
            this.editUsersFirst.TitleLabel = "Primer editor";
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
            this.editPayment.Location = new System.Drawing.Point(223, 210);
            this.editPayment.Name = "editPayment";
            this.editPayment.Size = new System.Drawing.Size(177, 21);
            this.editPayment.TabIndex = 8;
            this.editPayment.TitleLabel = "Payment";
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
            this.pickerStartTime.Location = new System.Drawing.Point(25, 344);
            this.pickerStartTime.Name = "pickerStartTime";
            this.pickerStartTime.Size = new System.Drawing.Size(177, 20);
            this.pickerStartTime.TabIndex = 13;
            this.pickerStartTime.TitleLabel = "From time";
            this.pickerStartTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerStartTime.Value = new System.DateTime(2018, 11, 29, 15, 41, 15, 0);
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
            this.pickerEndTime.Location = new System.Drawing.Point(223, 344);
            this.pickerEndTime.Name = "pickerEndTime";
            this.pickerEndTime.Size = new System.Drawing.Size(177, 20);
            this.pickerEndTime.TabIndex = 14;
            this.pickerEndTime.TitleLabel = "To time";
            this.pickerEndTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            this.pickerEndTime.Value = new System.DateTime(2019, 1, 16, 10, 19, 56, 0);
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "Distributor";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsReg = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.Location = new System.Drawing.Point(223, 255);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(177, 20);
            this.editEditor.TabIndex = 10;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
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
            this.listSourceReport.Location = new System.Drawing.Point(420, 280);
            this.listSourceReport.Name = "listSourceReport";
            this.listSourceReport.OrderBy = "Ord, Number";
            this.listSourceReport.RegName = "listPosPatterns";
            this.listSourceReport.Size = new System.Drawing.Size(215, 124);
            this.listSourceReport.TabIndex = 164;
            this.listSourceReport.TableName = "PosPatterns";
            this.listSourceReport.TitleLabel = "Report sources";
            this.listSourceReport.Where = "IsView = 1";
            // 
            // editConfidentiality
            // 
            this.editConfidentiality.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editConfidentiality.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editConfidentiality.BackColor = System.Drawing.Color.White;
            this.editConfidentiality.ColorEnter = System.Drawing.Color.Azure;
            this.editConfidentiality.ColorLeave = System.Drawing.Color.White;
            this.editConfidentiality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editConfidentiality.FieldData = "Type";
            this.editConfidentiality.FormattingEnabled = true;
            this.editConfidentiality.IsLabel = true;
            this.editConfidentiality.IsReg = true;
            this.editConfidentiality.IsSaveDefault = true;
            this.editConfidentiality.IsSmartInput = true;
            this.editConfidentiality.Location = new System.Drawing.Point(223, 75);
            this.editConfidentiality.Name = "editConfidentiality";
            this.editConfidentiality.Size = new System.Drawing.Size(177, 21);
            this.editConfidentiality.TabIndex = 2;
            this.editConfidentiality.TitleLabel = "Confidentiality";
            // 
            // FormSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 473);
            this.Items = "SalesPosReport\r\nSalesPosReport_ar\r\nSalesPosReport_ar_tp";
            this.Margin = new System.Windows.Forms.Padding(3, 21, 3, 21);
            this.Name = "FormSalesReport";
            this.RegVersion = 4;
            this.Text = "Sales Report";
            this.TypeGraph = QuasaLin.ArbDBClass.TypeGraph.None;
            this.panelReport.ResumeLayout(false);
            this.panelReport.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
