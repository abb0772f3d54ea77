/*
 * Drives a subscription bond entry screen: a header (customer, date, payment, notes) bound to qry
 * over SubscriptionBonds, and a grid of subscription lines stored in SubscriptionBondItems.
 * loadForm first reads the chosen pattern row into patterns, hides the grid columns the pattern
 * turns off, and opens qry filtered to that pattern. Each finished cell edit runs getTotalItems
 * through reloadTotal, which recomputes line amounts and also derives each line's end date from
 * its start date, quantity and subscription type. The qry events tie saving together: check-fields
 * validates through reloadTotal, after-execute rewrites the item rows with saveDetail,
 * after-transaction removes them on delete, and after-get-row loads them back into the grid.
 * Printing saves first when needed and picks the smart or list layout from how many lines have a
 * positive quantity.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SolveRix;
using DorleVel;
using QuasaLin;

namespace FensaNo {
    public partial class frmBondSubscription : ArbPluginFormGeneral {
        /// <summary>
        /// Column positions in gridItems. They must match the order of the columns added in
        /// InitializeComponent, from clmSubscription to clmNotes. Several helpers below use the
        /// literals 0, 1 and 2 for the name, qty and price columns, so reordering the columns means
        /// changing both the constants and those literals.
        /// </summary>
        private const int IndexColName = 0;
        private const int IndexColQty = 1;
        private const int IndexColPrice = 2;
        private const int IndexColTotal = 3;
        private const int IndexColDiscRate = 4;
        private const int IndexColDiscValue = 5;
        private const int IndexColExtraRate = 6;
        private const int IndexColExtraValue = 7;
        private const int IndexColVatRate = 8;
        private const int IndexColVatValue = 9;
        private const int IndexColTotalFinal = 10;
        private const int IndexColDateFrom = 11;
        private const int IndexColDateTo = 12;
        private const int IndexColNotes = 13;

        /// <summary>
        /// Filled by reloadSettingBill. loadForm, gridItems_OnColSize and the qry setup all read
        /// these flags, so they only hold pattern values after reloadSettingBill has run.
        /// </summary>
        public SubscriptionsPatterns patterns = new SubscriptionsPatterns();
        /// <summary>
        /// GUID of the SubscriptionsPatterns row this form works under. loadForm uses it for the
        /// pattern lookup, the qry filter, the default of editPatterns and the grid registry key,
        /// so it has to hold the wanted pattern before loadForm runs.
        /// </summary>
        public string patternsGUID = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// No data is touched here. Pattern and query setup happen in loadForm.
        /// </summary>
        public frmBondSubscription() {
            InitializeComponent();            
        }
        /// <summary>
        /// Reads the pattern row for patternsGUID and copies its column flags, default account
        /// GUIDs and default rates into patterns. The form title becomes the pattern's name, read
        /// from the column named by ArbDBGlobal.getFieldName(). On a missing row or an exception it
        /// shows a message and closes the form.
        /// </summary>
        public void reloadSettingBill() {
            try {
                string query = @" select * from SubscriptionsPatterns 
                                where GUID = " + ArbDBConvert.quotedGuid(patternsGUID);

                // The query is built by concatenation, and quotedGuid supplies the literal form of
                // patternsGUID.
                ArbDbCursor cursor = conSync().rawQuery(query);
                cursor.moveToFirst();
                // Right after moveToFirst, isAfterLast is true only when the query returned no
                // rows, so this branch means the pattern row exists.
                if (!cursor.isAfterLast()) {
                    this.Text = cursor.getStr(ArbDBGlobal.getFieldName());
                    patterns.isFieldDiscValue = cursor.getBool("IsFieldDiscValue");
                    patterns.isFieldDiscRate = cursor.getBool("IsFieldDiscRate");
                    patterns.isFieldExtraValue = cursor.getBool("IsFieldExtraValue");
                    patterns.isFieldExtraRate = cursor.getBool("IsFieldExtraRate");
                    patterns.isFieldVATValue = cursor.getBool("IsFieldVATValue");
                    patterns.isFieldVATRate = cursor.getBool("IsFieldVATRate");
                    patterns.isFieldTotal = cursor.getBool("IsFieldTotal");
                    patterns.isFieldTotalFinal = cursor.getBool("IsFieldTotalFinal");
                    patterns.isFieldNotes = cursor.getBool("IsFieldNotes");
                    patterns.defCashAccGUID = cursor.getStr("DefCashAccGUID");
                    patterns.defBankAccGUID = cursor.getStr("DefBankAccGUID");
                    patterns.defTaxAccGUID = cursor.getStr("DefTaxAccGUID");
                    patterns.defVatAccGUID = cursor.getStr("DefVatAccGUID");
                    patterns.isDeleteFinal = cursor.getBool("IsDeleteFinal");
                    patterns.extraDef = cursor.getDouble("DefExtra");
                    patterns.taxDef = cursor.getDouble("DefTax");
                    patterns.discDef = cursor.getDouble("DefDisc");

                }
                else {
                    showMes("Please select an invoice pattern");
                    // Closing on a missing pattern still runs the rest of loadForm. patterns keeps
                    // its default values there.
                    this.Close();
                }
                //إذا لم يكن مفعل من الخدمات للسماح بالمسح النهائي
                if (!ArbGlobal.frmMain.isActiveDeleteFinal()) {
                    patterns.isDeleteFinal = false;
                }
            }
            catch (Exception exp) {
                // Any failure while reading the pattern is logged and then handled like a missing
                // pattern.
                ArbGlobal.addError("FensaNo006", exp);
                showMes("Please select an invoice pattern");
                this.Close();
            }
        }
        /// <summary>
        /// Order matters here. reloadSettingBill must run first, because every column visibility
        /// check and the qry filter below depend on patterns and patternsGUID. setTagAll sits
        /// outside the try/catch, so the tab order is still set when setup fails.
        /// </summary>
        protected override void loadForm() {
            base.loadForm();
            try {
                reloadSettingBill();
                // Each unchecked pattern flag hides its column. gridItems_OnColSize gives the same
                // columns weight 0, so the two places must stay in step when a column is added.
                if (!patterns.isFieldDiscValue) {
                    this.clmDiscValue.Visible = false;
                }
                if (!patterns.isFieldDiscRate) {
                    this.clmDiscRate.Visible = false;
                }
                if (!patterns.isFieldExtraValue) {
                    this.clmExtraValue.Visible = false;
                }
                if (!patterns.isFieldExtraRate) {
                    this.clmExtraRate.Visible = false;
                }
                if (!patterns.isFieldVATValue) {
                    this.clmVatValue.Visible = false;
                }
                if (!patterns.isFieldVATRate) {
                    this.clmVatRate.Visible = false;
                }
                if (!patterns.isFieldTotal) {
                    this.clmTotal.Visible = false;
                }
                if (!patterns.isFieldTotalFinal) {
                    this.clmTotalFinal.Visible = false;
                }
                // The VAT total panel is shown if either VAT column is enabled in the pattern.
                this.panelBottomVAT.Visible = (patterns.isFieldVATValue || patterns.isFieldVATRate);

                // New bonds take this pattern's GUID into SubscriptionsPatternsGUID through the
                // hidden editPatterns box.
                editPatterns.DefaultValue = patternsGUID;
                editCustomers.execute(con);
                // Appended after execute, so the extra filter limits later lookups only. Only
                // customers whose account TypeBalance is 0 or 1 are offered.
                this.editCustomers.Where += " and  (AccountGUID in " +
                            "(select GUID from Accounts where TypeBalance = 0 or TypeBalance = 1)) ";
                editPayment.execute(false, false, false);
                // Payment defaults to number 0. Number 1 is refused at save time, so the default
                // passes that check.
                editPayment.DefaultValue = 0;
                editPayment.setNumber(0);
                // New bonds default to the current date.
                pickerDate.DefaultNow();
                if (!patterns.isFieldNotes) {
                    clmNotes.Visible = false;
                }
                qry.IsDeleteFinal = patterns.isDeleteFinal;
                qry.IsThread = ArbSetting.isUseThread;
                qry.WhereNumber = " (1=1) ";
                // Browsing is limited to this pattern's bonds that are neither exported nor in the
                // recycle bin.
                qry.Where =  "(IsExport = 0) and SubscriptionsPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID) + @" and IsRecycleBin = 0 ";
                openQry(patternsGUID);
                // The key combines the pattern GUID with a fixed suffix, so each pattern gets its
                // own grid registry entry.
                this.gridItems.startRegistry(this.patternsGUID + "_grid");
                this.gridItems.MenuName3 = getLang("Subscription card");
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo006", exp);
                showMes("Please select an invoice pattern");
                this.Close();
            }
            //هذا السطر في النهاية
            this.setTagAll();
        }
        /// <summary>
        /// Sets the tab order to panelRight2, customer, date, payment, notes and then the grid.
        /// These values replace the TabIndex numbers assigned in the designer.
        /// </summary>
        private void setTagAll() {
            try {
                this.panelRight2.TabIndex = 0;
                this.editCustomers.TabIndex = 1;
                this.pickerDate.TabIndex = 2;
                this.editPayment.TabIndex = 3;
                this.editNotes.TabIndex = 4;
                this.gridItems.TabIndex = 5;
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo006", exp);
            }
        }
        /// <summary>
        /// Runs before qry writes the bond. Setting uResult to false is how this handler reports a
        /// failed check, and the early returns stop any further checks.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult) {
            // Deletes skip validation. For insert and update, the bill time is set to the chosen
            // date with the current clock time.
            if (qryRow.EventQty != EventQty.Delete) {
                pickerDateTime.setValue(ArbDateTime.ReplaceTime(pickerDate.getValue(), DateTime.Now));
                // reloadTotal also recomputes every line amount and end date, so the grid values
                // that saveDetail stores afterwards match the last calculation. It returns false
                // when no line has a positive quantity or when the calculation throws.
                if (!reloadTotal()) {
                    uResult = false;
                    showMes("There are no details");
                    return;
                }

                // Payment number 1 is rejected here. Saving requires another payment type.
                if (editPayment.getNumber() == 1) {
                    this.showWarning("Please check the type payment");
                    uResult = false;
                    return;
                }
                // The editor field is stamped with the current user's GUID on every insert and
                // update.
                editEditorGUID.setText(ArbDBUser.GuidValue);
            }
        }
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult) {
            // Item rows are removed only on delete. Inserts and updates write them in
            // qry_OnEventAfterExecute via saveDetail.
            if (qryRow.EventQty == EventQty.Delete) {
                string sql = "delete from SubscriptionBondItems where ParentGUID = " +
                    ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(sql);
            }
        }
        /// <summary>
        /// Runs when a grid cell edit ends. Column 0 picks subscriptions, the date columns are
        /// validated, the numeric columns are evaluated and formatted, and a typed value or rate
        /// clears its partner. Every path that does not throw ends in a full recalculation.
        /// </summary>
        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            try {
                #region "CodeRead&Calc"
                int col = e.ColumnIndex;
                int row = e.RowIndex;
                // Clearing the Tag on the numeric columns (qty, price, disc, extra, VAT) before
                // recalculation. These are the same indexes as the IndexCol constants 1, 2 and 4
                // to 9.
                if (col == 1 || col == 2 || col == 4 || col == 5 || col == 6 || col == 7 || col == 8 || col == 9) {
                    gridItems[col, row].Tag = null;
                }
                if (col == 0) {
                    // changeColumn may return several picked subscriptions. Each fills a
                    // consecutive row starting at the edited one.
                    ArbDBClass.DBRow[] rows = gridItems.changeColumn(conSync(), "Subscriptions", true, row, 0, "IsView = 1");
                    // A null result from changeColumn leaves the grid untouched.
                    if(rows != null) {
                        for(int i = 0; i < rows.Length; i++) {
                            fullSubscription(rows[i].GuidValue, row + i);
                        }
                    }
                }
                // Invalid date text is blanked rather than rejected. reloadDateTo later writes the
                // start cell back from ArbConvert.Date of whatever the cell holds.
                if (col == IndexColDateFrom) {
                    string date = ArbConvert.Str(gridItems[IndexColDateFrom, row].Value);
                    if (!ArbConvert.IsCorrectDate(date)) {
                        gridItems[IndexColDateFrom, row].Value = "";
                    }
                }
                // clmDateTo is read-only in the designer, and the next total pass overwrites its
                // value from the start date in any case.
                if (col == IndexColDateTo) {
                    string date = ArbConvert.Str(gridItems[IndexColDateTo, row].Value);
                    if (!ArbConvert.IsCorrectDate(date)) {
                        gridItems[IndexColDateTo, row].Value = "";
                    }
                }
                if (col == IndexColQty ||
                    col == IndexColPrice ||
                    col == IndexColVatRate ||
                    col == IndexColVatValue ||
                    col == IndexColDiscRate ||
                    col == IndexColDiscValue ||
                    col == IndexColExtraRate ||
                    col == IndexColExtraValue) {
                    // Empty cells are left as they are. calculatorCell processes the text first,
                    // then the result is checked: an invalid number is reported and blanked, and a
                    // valid one is reformatted with formatDouble.
                    if (!ArbConvert.Str(gridItems[col, row].Value).Equals("")) {
                        gridItems.calculatorCell(col, row);
                        if (!ArbConvert.IsCorrectDouble(gridItems[col, row].Value, true)) {
                            showMes("The value entered is incorrect");
                            gridItems[col, row].Value = "";
                        }
                        else {
                            gridItems[col, row].Value = ArbFormat.formatDouble(gridItems[col, row].Value);
                        }
                    }
                }

                // Typing a value sets the matching rate to 0, so the total pass keeps the typed
                // amount instead of recomputing it. Typing a rate clears the value likewise.
                if (col == IndexColDiscValue) {
                    // Example: with a 5% rate on a total of 200, typing a discount of 15 zeroes
                    // the rate. The next pass keeps 15 instead of recomputing 10.
                    setDiscRateGrid(row, 0);
                }
                if (col == IndexColExtraValue) {
                    setExtraRateGrid(row, 0);
                }
                if (col == IndexColVatValue) {
                    setVatRateGrid(row, 0);
                }
                if (col == IndexColVatRate) {
                    // For VAT the reverse also holds. Typing a rate of 15 zeroes the value, and
                    // the total pass rebuilds the value from getCalcVAT.
                    setVatValueGrid(row, 0);
                }
                if (col == IndexColDiscRate) {
                    setDiscValueGrid(row, 0);
                }
                if (col == IndexColExtraRate) {
                    setExtraValueGrid(row, 0);
                }

                // Runs after any edit, including one to the notes column, so totals and end dates
                // always reflect the current grid.
                reloadTotal();
                #endregion
            }
            catch (Exception exp) {
                // Errors are only logged. The row keeps whatever state it had reached when the
                // exception was thrown.
                ArbGlobal.addError("FensaNo010", exp);
            }
        }
        /// <summary>
        /// type 0 stores the rate negated. Elsewhere a negative VAT marks tax included in the
        /// price. Any other type stores it as given.
        /// </summary>
        public void setVatRateGrid(int row, double vat, int type) {
            if (type == 0) {
                setVatRateGrid(row, vat * -1);
            }
            else {
                setVatRateGrid(row, vat);
            }
        }
        /// <summary>
        /// The helpers from here on wrap gridItems' typed setters and getters with this form's
        /// column indexes. The parameter named vat also carries discount and extra amounts.
        /// </summary>
        public void setVatRateGrid(int row, double vat) {
            gridItems.setVat(IndexColVatRate, row, vat);
        }
        public void setDiscValueGrid(int row, double vat) {
            gridItems.setDisc(IndexColDiscValue, row, vat);
        }
        public void setDiscRateGrid(int row, double vat) {
            gridItems.setDisc(IndexColDiscRate, row, vat);
        }
        public void setTotalGrid(int row, double total) {
            gridItems.setTotal(IndexColTotal, row, total);
        }
        public void setVatValueGrid(int row, double vat) {
            gridItems.setVat(IndexColVatValue, row, vat);
        }
        public void setExtraValueGrid(int row, double vat) {
            gridItems.setExtra(IndexColExtraValue, row, vat);
        }
        public void setExtraRateGrid(int row, double vat) {
            gridItems.setExtra(IndexColExtraRate, row, vat);
        }
        public void setTotalFinalGrid(int row, double total) {
            gridItems.setTotal(IndexColTotalFinal, row, total);
        }
        public double getVatValueGrid(int row) {
            return gridItems.getVAT(IndexColVatValue, row);
        }
        public double getVatRateGrid(int row) {
            return gridItems.getVAT(IndexColVatRate, row);
        }
        public double getDiscValueGrid(int row) {
            return gridItems.getDisc(IndexColDiscValue, row);
        }
        public double getDiscRateGrid(int row) {
            return gridItems.getDisc(IndexColDiscRate, row);
        }
        public double getExtraValueGrid(int row) {
            return gridItems.getExtra(IndexColExtraValue, row);
        }
        public double getExtraRateGrid(int row) {
            return gridItems.getExtra(IndexColExtraRate, row);
        }
        public double getTotalFinalGrid(int row) {
            return gridItems.getTotal(IndexColTotalFinal, row);
        }
        /// <summary>
        /// Fills one grid row from a picked subscription card. A null GUID does nothing. With no
        /// customer chosen the row is cleared and a warning shown, because the start date lookup
        /// needs the customer.
        /// </summary>
        private void fullSubscription(string subscriptionGUID, int row){
            try {
                if(!subscriptionGUID.Equals(ArbGlobal.nullGUID)) {
                    //التأكد من العملية
                    if(editCustomers.isClear()) {
                        setSubscriptionGrid(row, null);
                        showWarning("Please make sure the customer");
                        return;
                    }

                    // proFullSubscription is called with the subscription GUID and the Latin-name
                    // setting. Its first row supplies the price, the tax settings and the card
                    // fields stored in SubItems.
                    string query = "exec proFullSubscription " + ArbDBConvert.quotedGuid(subscriptionGUID) + ", " +
                        ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);

                    ArbDbCursor cursor = con.rawQuery(query);
                    cursor.moveToFirst();
                    if(!cursor.isAfterLast()) {
                        double qtyPrice = cursor.getDouble("Qty");
                        double price = cursor.getDouble("Price");

                        AppClass.SubItems subItems = new AppClass.SubItems();
                        subItems.matGUID = cursor.getGuid("SubscriptionGUID");
                        subItems.matCode = cursor.getStr("SubscriptionCode");
                        subItems.matName = cursor.getStr("SubscriptionName");
                        subItems.matLatinName = cursor.getStr("SubscriptionNameLatin");
                        subItems.subType = cursor.getInt("SubType");
                        subItems.subQty = cursor.getInt("SubQty");
                        // TaxPrice is used as the VAT rate. TaxType decides its sign through the
                        // three-argument setVatRateGrid.
                        double vatRate = cursor.getDouble("TaxPrice");
                        int vatType = cursor.getInt("TaxType");

                        setVatRateGrid(row, vatRate, vatType);
                        setSubscriptionGrid(row, subItems);
                        // A newly picked subscription always starts at qty 1 with the card price.
                        // VAT is set first so the first total pass uses it.
                        setQtyGrid(row, 1);
                        setPriceGrid(row, price);

                        //تحميل اخر تاريخ
                        reloadDateFrom(row, subItems);
                    }
                }
            }
            catch(Exception exp) {
                ArbGlobal.addError("FensaNo011", exp);
            }
        }
        /// <summary>
        /// Sets a row's start date to the latest DateTo of this customer's bonds for the same
        /// subscription, or to today when no such bond exists.
        /// </summary>
        private void reloadDateFrom(int row, AppClass.SubItems subItems){
            string date = ArbPluginGlobal.getDateNow();
            // The new line starts where this customer's latest subscription of the same card ends.
            // With no earlier bond, IsNull falls back to today.
            string query = "select IsNull(Max(DateTo), " + ArbDBConvert.quotedDate(date) +
                @") as Date from SubscriptionBonds 
                    inner join SubscriptionBondItems on SubscriptionBondItems.ParentGUID = SubscriptionBonds.GUID
                where SubscriptionGUID = " + ArbDBConvert.quotedGuid(subItems.matGUID) + @" and 
                    SubscriptionBonds.CustomerGUID = " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            //في حال التعديل
            if(!qry.GuidValue.Equals(ArbGlobal.nullGUID)) {
                // When a saved bond is being edited, its own lines are left out of the lookup, so
                // reopening a bond does not push its start date to its own end date.
                query += " and SubscriptionBonds.GUID <> " + ArbDBConvert.quotedGuid(qry.GuidValue);
            }

            ArbDbCursor cursor = con.rawQuery(query);
            cursor.moveToFirst();
            if(!cursor.isAfterLast()) {
                date = cursor.getDate("Date", false);
            }

            DateTime dateTime = ArbConvert.Date(date);
            // The end date is not set here. reloadDateTo fills it during the getTotalItems pass
            // that gridItems_CellEndEdit runs after fullSubscription returns.
            gridItems.setValue(IndexColDateFrom, row, ArbFormat.dateF(dateTime));
        }
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow) {
            // Details load before totals so reloadTotal sees the saved lines. An exported bond has
            // every field set to the State1 lock state.
            this.reloadDetail(qryRow.GUID);
            reloadTotal();
            if (checkIsExport.isChecked()) {
                qry.setAllTemp(ArbDBClass.PowerTemp.Block);
            }
            else {
                qry.setAllTemp(ArbDBClass.PowerTemp.None);
            }
        }
        /// <summary>
        /// Loads the saved lines into the grid in Number order, restoring subscription, price,
        /// quantity, dates, VAT, discount, extra and notes. A null GUID means a new bond and leaves
        /// one empty row.
        /// </summary>
        private void reloadDetail(string parentGUID) {
            try {
                if (parentGUID.Equals(ArbGlobal.nullGUID)) {
                    gridItems.setRowCount(1);
                    return;
                }
                string sql = @" select it.Number as Number, it.GUID as GUID, it.DateFrom, it.DateTo, it.SubscriptionGUID as SubscriptionGUID, Subscriptions.Code as SubscriptionCode, Subscriptions." + ArbDBGlobal.getFieldName() + @" as SubscriptionName, Subscriptions." + ArbDBGlobal.getFieldNameLatin() + @" as SubscriptionLatinName, it.Price as Price, it.Qty as Qty, it.Notes as Notes
                , VAT, VATInclusive, VATExclusive, VATCelsius, Disc, DiscCelsius, Extra, ExtraCelsius, TotalFinal
                , Subscriptions.Type as SubType, Subscriptions.Qty as SubQty ";
                sql += " from SubscriptionBondItems as it " +
                    " inner join Subscriptions on Subscriptions.GUID = SubscriptionGUID ";
                sql += " where it.ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID) + " order by it.Number ";

                // row starts at -1 and is incremented before use, so the first record lands in row
                // 0.
                int row = -1;
                ArbDbCursor cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                // One extra empty row is left for the user to add a new line.
                gridItems.setRowCount(cursor.getCountRow() + 1);
                while (!cursor.isAfterLast()) {
                    row++;

                    double qty = cursor.getDouble("Qty");
                    double price = cursor.getDouble("Price");

                    double vat = cursor.getDouble("VAT");
                    double vatCelsius = cursor.getDouble("VATCelsius");

                    double disc = cursor.getDouble("Disc");
                    double discCelsius = cursor.getDouble("DiscCelsius");

                    double extra = cursor.getDouble("Extra");
                    double extraCelsius = cursor.getDouble("ExtraCelsius");

                    AppClass.SubItems subItems = new AppClass.SubItems();
                    subItems.matGUID = cursor.getGuid("SubscriptionGUID");
                    subItems.matCode = cursor.getStr("SubscriptionCode");
                    subItems.matName = cursor.getStr("SubscriptionName");
                    subItems.matLatinName = cursor.getStr("SubscriptionLatinName");
                    subItems.subType = cursor.getInt("SubType");
                    subItems.subQty = cursor.getInt("SubQty");

                    // Dates are written in display form before any total pass. reloadDateTo then
                    // recomputes the end date from the start date and the quantity.
                    gridItems.setValue(IndexColDateFrom, row, ArbFormat.dateF(cursor.getDate("DateFrom", false)));
                    gridItems.setValue(IndexColDateTo, row, ArbFormat.dateF(cursor.getDate("DateTo", false)));

                    setSubscriptionGrid(row, subItems);
                    setPriceGrid(row, price);
                    setQtyGrid(row, qty);

                    // The stored value is set before the rate. The total pass then recomputes the
                    // value from a non-zero rate anyway.
                    setVatValueGrid(row, vat);
                    setVatRateGrid(row, vatCelsius);

                    // Discount and extra follow the same order, stored value first and rate
                    // second. A zero rate therefore keeps the stored value in the next pass.
                    setDiscValueGrid(row, disc);
                    setDiscRateGrid(row, discCelsius);

                    setExtraValueGrid(row, extra);
                    setExtraRateGrid(row, extraCelsius);

                    setNoteGrid(row, cursor.getStr("Notes"));

                    cursor.moveToNext();
                }
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo017", exp);
            }
        }
        public void saveDetail(string parentGUID) {
            // Items are rewritten wholesale: every existing row for the parent is deleted, then
            // the grid is reinserted. Numbering restarts at 1 each save.
            string sql = "delete from SubscriptionBondItems where ParentGUID = " +
                ArbDBConvert.quotedGuid(parentGUID);
            con.execSQL(sql);

            int number = 0;
            // Loops over every grid row, including the empty new-entry row. getSubscriptionGrid
            // returns null for such rows, so they are skipped.
            for (int row = 0; row < gridItems.RowCount; row++) {
                AppClass.SubItems subItems = getSubscriptionGrid(row);
                if (subItems != null) {
                    // Number counts every row with a subscription, including zero-qty rows that
                    // are not inserted, so saved numbers can skip values.
                    number++;
                    double qty = getQtyGrid(row);
                    // Negative quantity aborts the whole save by throwing. This runs inside qry's
                    // execute event after the delete above.
                    if(qty < 0) {
                        //لا يمكن احفظ فاتوره بكميه التي جاءت بالسالب
                        throw new ExceptionQry(getLang("An invoice cannot be saved in a negative qty") + @": " 
                            + subItems.matName);
                    }
                    double price = getPriceGrid(row);
                    // These values are the ones getTotalItems wrote into the grid during the
                    // check-fields pass, so the saved amounts match the last recalculation.
                    double vat = getVatValueGrid(row);
                    double vatCelsius = getVatRateGrid(row);
                    double disc = getDiscValueGrid(row);
                    double discCelsius = getDiscRateGrid(row);
                    double extra = getExtraValueGrid(row);
                    double extraCelsius = getExtraRateGrid(row);
                    double totalFinal = getTotalFinalGrid(row);
                    double vatExclusive = 0;
                    double vatInclusive = 0;
                    // A negative VAT means inclusive tax and is stored as a positive VATInclusive.
                    // A positive one goes to VATExclusive, so exactly one of the two is non-zero.
                    if (vat < 0) {//ضريبة شامله
                        vatInclusive = vat * (-1);
                    }
                    else {
                        vatExclusive = vat;
                    }
                    string notes = getNoteGrid(row);
                    // Dates are parsed back from the formatted strings held in the grid cells.
                    DateTime dateStart = ArbConvert.Date(gridItems[IndexColDateFrom, row].Value);
                    DateTime dateEnd = ArbConvert.Date(gridItems[IndexColDateTo, row].Value);

                    // Zero-quantity lines are silently dropped rather than saved.
                    if(qty != 0) {
                        sql = " insert into SubscriptionBondItems " +
                            " (Number, GUID, SubscriptionGUID, Price, Qty, VAT, VATInclusive, VATExclusive, VATCelsius, Disc, DiscCelsius, Extra, ExtraCelsius, TotalFinal, Notes, DateFrom, DateTo, ParentGUID) " +
                            " values " +
                            " (@Number, @GUID, @SubscriptionGUID, @Price, @Qty, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @TotalFinal, @Notes, @DateFrom, @DateTo, @ParentGUID) ";
                        // A fresh statement with bound parameters is compiled for each line. Each
                        // line also gets a new GUID, so item GUIDs change every time a bond is
                        // saved.
                        ArbDbStatement stat = con.compileStatement(sql);
                        stat.bindInt("@Number", number);
                        stat.bindGuid("@GUID", ArbDBGlobal.newGuid());
                        stat.bindGuid("@SubscriptionGUID", subItems.matGUID);
                        stat.bindDouble("@Price", price);
                        stat.bindDouble("@Qty", qty);
                        stat.bindDouble("@VAT", vat);
                        stat.bindDouble("@VATInclusive", vatInclusive);
                        stat.bindDouble("@VATExclusive", vatExclusive);
                        stat.bindDouble("@VATCelsius", vatCelsius);
                        stat.bindDouble("@Disc", disc);
                        stat.bindDouble("@DiscCelsius", discCelsius);
                        stat.bindDouble("@Extra", extra);
                        stat.bindDouble("@ExtraCelsius", extraCelsius);
                        stat.bindDouble("@TotalFinal", totalFinal);
                        stat.bindStr("@Notes", notes);
                        stat.bindDate("@DateFrom", dateStart);
                        stat.bindDate("@DateTo", dateEnd);
                        stat.bindGuid("@ParentGUID", parentGUID);
                        stat.executeInsert();
                    }
                }
            }
        }
        /// <summary>
        /// Recomputes every subscription line and sums the bond totals in one pass. As a side
        /// effect it writes the line total, any rate-derived discount, extra and VAT, the final
        /// total and both dates back into the grid.
        /// </summary>
        public ArbPluginClass.TTotalItems getTotalItems() {
            ArbPluginClass.TTotalItems totalItems = new ArbPluginClass.TTotalItems();

            for (int row = 0; row < gridItems.getRowsCount(); row++) {
                if(isSubscriptionGrid(row)) {
                    //جلب القيم من الجدول
                    double qty = getQtyGrid(row);
                    double price = getPriceGrid(row);
                    #region "CodeCalc"
                    //حساب الاجمالي
                    double total = qty * price;
                    totalItems.totalMats += total;
                    setTotalGrid(row, total);

                    double vat = getVatValueGrid(row);
                    double vatPer = getVatRateGrid(row);
                    double disc = getDiscValueGrid(row);
                    double discPer = getDiscRateGrid(row);
                    double extra = getExtraValueGrid(row);
                    double extraPer = getExtraRateGrid(row);

                    //حساب قيمة الخصم
                    if (discPer != 0) {
                        // Example: a total of 200 with discPer 5 gives a discount of 10. A zero
                        // rate keeps the discount value already in the cell.
                        disc = (total * discPer) / 100;
                        setDiscValueGrid(row, disc);
                    }
                    //حساب قيمة الاضافي
                    if (extraPer != 0) {
                        extra = (total * extraPer) / 100;
                        setExtraValueGrid(row, extra);
                    }

                    // totalItems.total accumulates total minus disc plus extra over all lines,
                    // before any VAT.
                    totalItems.total += total;
                    totalItems.total -= disc;
                    totalItems.total += extra;
                    totalItems.disc += disc;
                    totalItems.extra += extra;
                    //حساب قيمة الضريبة
                    if (vatPer != 0) {
                        // The VAT base is the line after discount and extra, for example 100 + 5 −
                        // 10 = 95. ArbPluginGlobal.getCalcVAT produces the value from that base
                        // and the rate.
                        double sub2 = total + extra - disc;
                        vat = ArbPluginGlobal.getCalcVAT(this, sub2, vatPer);
                        this.setVatValueGrid(row, vat);
                    }

                    //حساب قيمة الضريبة الاجمالية
                    if (vat < 0 && qty > 0 && price != 0) {
                        totalItems.vat += vat;
                    }
                    if (vat > 0 && qty > 0 && price != 0) {
                        totalItems.vat += vat;
                    }
                    // Negative VAT marks tax included in the price. Only when the line total is
                    // positive is it taken off totalMats, so totalMats holds the amount net of the
                    // inclusive tax.
                    if (vat < 0 && total > 0) {
                        totalItems.totalMats += vat;
                    }
                    // Must run after the totalMats adjustment above, because that step reads the
                    // negative value before it is cleared here.
                    if (vat < 0 && total > 0) {
                        vat = 0;
                    }


                    // Line final = (total + extra − disc) + vat. Example: qty 2 × price 50 = 100,
                    // disc 10, extra 5, exclusive VAT 14.25 gives 109.25. An inclusive (negative)
                    // VAT was zeroed above when total > 0, so the final stays 95 and the tax is
                    // already inside the price.
                    double totalFinal = (total + extra - disc) + vat;
                    setTotalFinalGrid(row, totalFinal);
                    totalItems.totalFinal += totalFinal;

                    //حساب عدد القطع
                    totalItems.qtyTotal += qty;
                    totalItems.qtyFactTotal += qty;

                    //حساب عدد الأصناف
                    if(qty > 0) {
                        totalItems.isEnable = true;
                    }
                    //حساب قيمة قبل الضريبة
                    if (totalItems.vat < 0) {
                        totalItems.beforeVAT = totalItems.totalFinal + totalItems.vat;
                    }
                    else {
                        totalItems.beforeVAT = totalItems.totalFinal - totalItems.vat;
                    }
                    //عدد الأسطر
                    totalItems.itemsCount++;

                    // The end date is refreshed on every total pass, so any change to quantity or
                    // start date moves it too.
                    reloadDateTo(row);
                    #endregion
                }
            }
            return totalItems;
        }
        public bool reloadTotal() {
            // While qry is loading a row, totals are skipped and reported as valid. Otherwise
            // recalculating over a half-filled grid would rewrite cells.
            if (qry.IsRunGetRow) {
                return true;
            }
            try {
                ArbPluginClass.TTotalItems totalItems = getTotalItems();
                // The same final total feeds both the hidden Total box and the TotalNet box, while
                // the VAT box shows the summed VAT.
                double total = totalItems.totalFinal;
                editVATBottom.setPrice(totalItems.vat);
                editTotalBottom.setValueHide(total);
                editTotalNetBottom.setValueHide(total);
                
                // isEnable is true only if some line has qty > 0. The check-fields event uses this
                // to refuse saving a bond with no details.
                return totalItems.isEnable;
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo005", exp);
                return false;
            }
        }
        /// <summary>
        /// Recomputes both date cells of a row from its start date, its quantity and the card's
        /// subType and subQty. Rows without a valid subscription are left unchanged.
        /// </summary>
        private void reloadDateTo(int row) {
            try {
                DateTime dateStart = ArbConvert.Date(gridItems[IndexColDateFrom, row].Value);
                double qty = getQtyGrid(row);
                //تحميل الاشتراك
                AppClass.SubItems subItems = getSubscriptionGrid(row);
                if (subItems != null) {
                    // Period length is the card's unit count times the line quantity, truncated to
                    // an int. Example: subQty 3 monthly with qty 2 gives 6 months. A fractional
                    // qty of 1.5 with subQty 1 gives 1.
                    int subQty = (int)(subItems.subQty * qty);

                    // For an unrecognised subType the end date equals the start date. An empty or
                    // unparseable start cell is converted as ArbConvert.Date returns it.
                    DateTime dateEnd = dateStart;
                    if (subItems.subType == Const.dailyID) {
                        //يحدد بالأيام
                        dateEnd = dateStart.AddDays(subQty);
                    }
                    else if (subItems.subType == Const.monthlyID) {
                        //يحدد بالشهور
                        dateEnd = dateStart.AddMonths(subQty);
                    }
                    else if (subItems.subType == Const.yearlyID) {
                        //يحدد بالسنين
                        dateEnd = dateStart.AddYears(subQty);
                    }

                    // The start date is written back in the standard display format, so a typed
                    // date is normalised on every pass.
                    gridItems.setValue(IndexColDateFrom, row, ArbFormat.dateF(dateStart));
                    gridItems.setValue(IndexColDateTo, row, ArbFormat.dateF(dateEnd));
                }
            }
            catch(Exception exp) {
                ArbGlobal.addError("FensaNo011", exp);
            }
        }
        public AppClass.SubItems getSubscriptionGrid(int row) {
            // Returns null for empty cells, foreign values and SubItems with an empty GUID.
            // isSubscriptionGrid below does not check the GUID, so totals still include such rows.
            if (gridItems[0, row].Value == null) {
                return null;
            }
            if (!(gridItems[0, row].Value is AppClass.SubItems)) {
                return null;
            }
            AppClass.SubItems mats = (AppClass.SubItems)gridItems[0, row].Value;
            if (mats.matGUID.Equals(ArbGlobal.nullGUID)) {
                return null;
            }
            return mats;
        }
        /// <summary>
        /// Unlike getSubscriptionGrid, this ignores matGUID and only checks the cell's type.
        /// </summary>
        public bool isSubscriptionGrid(int row) {
            if (gridItems[0, row].Value == null) {
                return false;
            }
            if (!(gridItems[0, row].Value is AppClass.SubItems)) {
                return false;
            }
            return true;
        }
        public void setQtyGrid(int row, double qty) {
            // Columns 1 and 2 here are IndexColQty and IndexColPrice written as literals.
            gridItems.setQty(1, row, qty);
        }
        public void setPriceGrid(int row, double price) {
            gridItems.setPrice(2, row, price);
        }
        public void setSubscriptionGrid(int row, AppClass.SubItems subItems) {
            gridItems.setValue(0, row, subItems);
        }
        public void setNoteGrid(int row, string notes) {
            gridItems.setValue(IndexColNotes, row, notes);
        }
        public double getQtyGrid(int row) {
            return gridItems.getQty(1, row);
        }
        public double getPriceGrid(int row) {
            return gridItems.getPrice(2, row);
        }
        public string getNoteGrid(int row) {
            return ArbConvert.Str(gridItems[IndexColNotes, row].Value);
        }
        /// <summary>
        /// Runs after qry executes an insert or update of the bond. The item lines are then written
        /// under the same row GUID as ParentGUID, and an ExceptionQry thrown by saveDetail for a
        /// negative quantity surfaces through this event.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult) {
            if (qryRow.EventQty != EventQty.Delete) {
                saveDetail(qryRow.GUID);
            }
        }
        /// <summary>
        /// Relative width weights for resizeGrid. A hidden pattern column gets weight 0.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col) {
            // With every pattern column on, the weights add up to 17. With all optional columns
            // off, only name, qty, price and the two dates remain, at 2, 1, 1, 1.5 and 1.5.
            try {
                if (IndexColName == col) {
                    return 2;
                }
                if (IndexColQty == col) {
                    return 1;
                }
                if (IndexColPrice == col) {
                    return 1;
                }
                if (IndexColDiscValue == col && patterns.isFieldDiscValue) {
                    return 1;
                }
                if (IndexColDiscRate == col && patterns.isFieldDiscRate) {
                    return 1;
                }
                if (IndexColExtraValue == col && patterns.isFieldExtraValue) {
                    return 1;
                }
                if (IndexColExtraRate == col && patterns.isFieldExtraRate) {
                    return 1;
                }
                if (IndexColVatValue == col && patterns.isFieldVATValue) {
                    return 1;
                }
                if (IndexColVatRate == col && patterns.isFieldVATRate) {
                    return 1;
                }
                if (IndexColTotal == col && patterns.isFieldTotal) {
                    return 1;
                }
                if (IndexColTotalFinal == col && patterns.isFieldTotalFinal) {
                    return 1;
                }
                if (IndexColDateFrom == col) {
                    return 1.5;
                }
                if (IndexColDateTo == col) {
                    return 1.5;
                }
                if (IndexColNotes == col && patterns.isFieldNotes) {
                    return 2;
                }
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo014", exp);
            }
            // Hidden columns and any index outside 0 to 13 fall through to 0.
            return 0.0;
        }
        public void resizeGrid() {
            // Called both when the form is shown and on every resize, so the column weights are
            // applied again after each size change.
            this.gridItems.IsBorderSize = false;
            gridItems.resizeGrid();
        }
        private void frmBondSubscription_Resize(object sender, EventArgs e) {
            resizeGrid();
        }
        private void frmBondSubscription_Shown(object sender, EventArgs e) {
            // Does nothing when no database is open.
            if (!ArbGlobal.stateApp.isOpenDB) {
                return;
            }
            try {
                resizeGrid();
                editCustomers.FocusThread();
                // A GUID passed in before showing opens that bond once, then the GUID is cleared
                // so it is not reopened.
                if(this.GuidValue != ArbGlobal.nullGUID) {
                    this.qry.getRowAuto(GuidValue);
                    this.GuidValue = ArbGlobal.nullGUID;
                }
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo016", exp);
            }
        }
        /// <summary>
        /// Opens the subscription card for the row's subscription. The nested checks skip empty
        /// cells, foreign values and the empty GUID, in the same way as getSubscriptionGrid.
        /// </summary>
        private void gridItems_OnClickMenuExtra(object sender, EventArgs e, ArbClass.EventGridProperty property) {
            try {
                if (this.gridItems[0, property.row].Value != null) {
                    if (gridItems[0, property.row].Value is AppClass.SubItems) {
                        AppClass.SubItems subscriptions = (AppClass.SubItems)gridItems[0, property.row].Value;
                        if (subscriptions != null) {
                            if (!subscriptions.matGUID.Equals(ArbGlobal.nullGUID)) {
                                ArbPluginGlobal.showForm("card_subscriptions", subscriptions.matGUID, this);
                            }
                        }
                    }
                }
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo018", exp);
            }
        }

        /// <summary>
        /// Builds print options from the default bill printer for the chosen language and page
        /// size. It then prints the bond by qry.GuidValue, using the layout chosen by isSmartPrint.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState) {
            try {
                // A saved, unmodified bond prints directly. Otherwise it is saved first, and
                // printing only happens if the save succeeds.
                if (printState.isNotModified || qry.IsPrintNotSave()) {
                    // The option-building code is the same in both branches, so a change to one
                    // needs the same change in the other.
                    ArbDBClass.PrinterResult printerResult = ArbPluginPrinter.getPrinterBillDef(con, printState.isLatin,
                        printState.isPrintA4);
                    ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                    printOption.printerGUID = printerResult.printerGUID;
                    printOption.printerName = printerResult.printerName;
                    printOption.isPreview = printState.isPreview;
                    printOption.isExportPDF = printState.isExportPDF;
                    printOption.isLatin = printState.isLatin;
                    printOption.isSendEmail = printState.isSendEmail;
                    printOption.isMes = true;
                    printOption.countPrint = printState.countPrint;
                    printOption.isPrintA4 = printState.isPrintA4;
                    printOption.isThread = true;
                    if (printOption.isSendEmail) {
                        // The recipient is the customer's Email, or an empty string when no
                        // customer is chosen.
                        printOption.emailTo1 = getEmailCust();
                    }
                    ArbPluginPrinter.printSubscriptionBond(this, con,
                        qry.GuidValue, isSmartPrint(), printOption);
                }
                else {
                    if (qry.Save()) {
                        // The GUID is captured right after the save so that the preview branch can
                        // reopen this bond.
                        string guid = qry.GuidValue;
                        ArbDBClass.PrinterResult printerResult = ArbPluginPrinter.getPrinterBillDef(con, printState.isLatin,
                            printState.isPrintA4);
                        ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                        printOption.printerGUID = printerResult.printerGUID;
                        printOption.printerName = printerResult.printerName;
                        printOption.isPreview = printState.isPreview;
                        printOption.isExportPDF = printState.isExportPDF;
                        printOption.isLatin = printState.isLatin;
                        printOption.isSendEmail = printState.isSendEmail;
                        printOption.isMes = true;
                        printOption.countPrint = printState.countPrint;
                        printOption.isPrintA4 = printState.isPrintA4;
                        printOption.isThread = true;
                        if (printOption.isSendEmail) {
                            printOption.emailTo1 = getEmailCust();
                        }
                        ArbPluginPrinter.printSubscriptionBond(this, con,
                            qry.GuidValue, isSmartPrint(), printOption);

                        // After a preview the saved bond is reloaded. After a real print the form
                        // is cleared for the next entry.
                        if (printState.isPreview) {
                            qry.getRowAuto(guid);
                        }
                        else {
                            qry.clearRow();
                        }
                    }
                }
            }
            catch (Exception exp) {
                ArbGlobal.addError("FensaNo026", exp);
            }
        }
        /// <summary>
        /// The short receipt layout is used only when at most one line has qty &gt; 0, which
        /// includes zero lines.
        /// </summary>
        private bool isSmartPrint() {
            //اذا تعدى عدد العناصر اكثر من الواحد لا تعمل طباعة مختصرة
            int countItems = 0;
            // Example: two lines with qty 1 and one line with qty 0 give a count of 2, so the list
            // layout is used.
            for (int row = 0; row < gridItems.RowCount; row++) {
                AppClass.SubItems subItems = getSubscriptionGrid(row);
                if (subItems != null) {
                    double qty = getQtyGrid(row);
                    if (qty > 0) {
                        countItems++;
                    }
                }
            }
            if (countItems > 1) {
                return false;
            }
            return true;
        }
        public string getEmailCust() {
            string custGUID = editCustomers.getGUID();
            // An empty return means there is no customer to email.
            if (custGUID.Equals(ArbGlobal.nullGUID)) {
                return "";
            }
            // Reads the Email column of the selected customer's row.
            return conSync().getValueStr("Customers", "Email", "GUID = " + ArbDBConvert.quotedGuid(custGUID), "");
        }
        /// <summary>
        /// Handles the grid's request for a new card. For the Subscriptions table it opens the
        /// subscription card dialog and passes uField to it.
        /// </summary>
        private void gridItems_OnEventCardNew(object sender, EventArgs e, string uField, string uTable) {
            try {
                if(uTable.Equals("Subscriptions")) {
                    ArbPluginGlobal.showDialogFormName("card_subscriptions", uField, this);
                }
            }
            catch(Exception exp) {
                ArbGlobal.addError("FensaNo030", exp);
            }
        }

        /// <summary>
        /// Runs before the print menu loads. It picks the file name and item list from ItemsType01
        /// for smart printing or ItemsType00 for the list, so the menu matches the layout that
        /// printSubscriptionBond receives from isSmartPrint.
        /// </summary>
        private void butPrint_OnClickBeforeLoad(object sender, EventArgs e, int menuID) {
            if (isSmartPrint()) {
                butPrint.FileName = "SubscriptionBondSmart";
                butPrint.Items = butPrint.ItemsType01;
            }
            else {
                butPrint.FileName = "SubscriptionBondList";
                butPrint.Items = butPrint.ItemsType00;
            }
        }
    }
}
