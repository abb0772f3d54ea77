/*
 * Validates, saves and prints point-of-sale bills, and lists them for selection. Before a save,
 * qry_OnEventBeforeCheckFields runs permission, reference-number, return, total, quantity, price
 * and payment-term checks; any failure clears the shared uResult flag so the save stops. After the
 * row is written, qry_OnEventAfterExecute saves the item grid, then checks sums and points; after
 * a delete transaction, qry_OnEventAfterTransaction removes the bill's item and points rows. The
 * grid helpers all walk gridItems row by row and skip rows with no material. showBillGrid builds
 * the search query and comboPos_OnSelectedIndexColor colours its rows from the same selected
 * columns.
 */
using static QuasaLin.ArbDBClass;

using System;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using static DorleVel.ArbPluginClass;
using SolveRix;

namespace BelmeTix {
    public partial class FormPosBase : FormLibraryPos {
        /// <summary>
        /// Runs only while uResult is still true and the event is not a delete; each failing check
        /// sets uResult to false and shows a message, and most then return at once. The checks run
        /// in a fixed order: hold permission, payment-type and close permissions, reference-number
        /// uniqueness, returned-bill validation, negative totals and quantities, zero prices, grid
        /// price limits, order cancelling, and payment terms. Offer prices are applied last, only
        /// after every check has passed.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult) {
            if (uResult) {
                if (qryRow.EventQty != EventQty.Delete) {
                    // Fills the creator field with the current user when it is blank or holds the
                    // all-zero GUID text.
                    if ((editUserCreateGUID.getText().Equals("00000000-0000-0000-0000-000000000000")) || (editUserCreateGUID.getText().Equals("")))
                        editUserCreateGUID.setText(ArbDBGlobal.userGUID);

                    // The hold permission is checked first and returns at once, so none of the
                    // later checks or field changes run for an unauthorised hold.
                    if((getStateBill() == 1) && (!ArbDBUser.isView("hold_bill"))) {
                        showWarning("You do not have permission to suspend an invoice");
                        uResult = false;
                        return;
                    }

                    //Check Power first
                    int PayType = getEditPayTypeMain().getNumber();
                    // stateBill is read before the external-state override below, so the
                    // close-bill permission check further down sees the state as it was before
                    // that override.
                    int stateBill = getStateBill();
                    int typeBill = getTypeBill();

                    // For bill type 1, forces the pattern's default state when one is set
                    // (anything but -1) and differs from the current state.
                    if(posPatterns.defStateExternal != -1) {
                        if((typeBill == 1) && (posPatterns.defStateExternal != stateBill))
                            setStateBill(posPatterns.defStateExternal);
                    }

                    // Any payment type other than IS_FALSE_0 clears the paid amount.
                    if (PayType != Setting.IS_FALSE_0)
                        editBottomPaid.setDouble(0);

                    // The else-if chain stops at the first payment type that matches without its
                    // permission. The close-bill check and every later check run only when the
                    // payment type is permitted.
                    if ((PayType == Setting.IS_FALSE_0) && !ArbDBUser.isView("allow_payment_cash")) {
                        uResult = false;
                        showWarning("You do not have the power to sell by Cash");
                    } else if ((PayType == Setting.IS_TRUE_1) && !ArbDBUser.isView("allow_futures")) {
                        uResult = false;
                        showWarning("You do not have the power to sell by Futures");
                    } else if ((PayType == Setting.IS_POS_2) && !ArbDBUser.isView("allow_payment_bank")) {
                        uResult = false;
                        showWarning("You do not have the power to sell by Bank");
                    } else if ((PayType == Setting.IS_POS_3) && !ArbDBUser.isView("allow_payment_card")) {
                        uResult = false;
                        showWarning("You do not have the power to sell by Credit Card");
                    } else if ((PayType == Setting.IS_POS_4) && !ArbDBUser.isView("allow_payment_gift")) {
                        uResult = false;
                        showWarning("You do not have the power to sell by Gift Card");
                    } else if ((PayType == Setting.IS_POS_5) && !ArbDBUser.isView("allow_payment_paypal")) {
                        uResult = false;
                        showWarning("You do not have the power to sell by Paypal");
                    } else if ((stateBill == Setting.IS_POS_2) && (!ArbDBUser.isView("allow_close_bill"))) {
                        uResult = false;
                        showWarning("You do not have the power to close invoice");
                    } else {
                        // A duplicate reference number blocks the save unless the pattern allows
                        // repeats; the current row's GUID is passed so it is not counted against
                        // itself.
                        if (!posPatterns.isAllowRepeatNumberRegester) {
                            if (!checkRepeatNumberRegester(qryRow.GUID)) {
                                showWarning("The reference number already exists");
                                uResult = false;
                                return;
                            }
                        }

                        // Returned-sale bills are checked against their source bill only when the
                        // pattern both shows and validates reference numbers.
                        if ((isReturnedSale()) && (posPatterns.isShowNumberRegester) && (posPatterns.isValidationNumberRegester)) {
                            if (!checkReturnedBill()) {
                                uResult = false;
                                return;
                            }
                        }

                        // Any negative final total, total or materials total rejects the bill
                        // before per-item checks run.
                        if (((editBottomTotalFinal.getDouble() < 0) || (editBottomTotal.getDouble() < 0)) || (editTotalMatsBottom.getDouble() < 0)) {
                            uResult = false;
                            showWarning("You can not save a bill worth a negative");
                            //Check qty < 0
                        } else if (checkNegativeItemsPos()) {
                            uResult = false;
                        } else {
                            if (Setting.isBanningSaleZeroPrice) {
                                if (checkZeroPriceItemsPos()) {
                                    uResult = false;
                                    return;
                                }
                            }

                            // A day number of 0 is replaced by one computed for the current time.
                            if (editNumberDay.getInt() == 0) {
                                InfoBillPos info = getInfoBill(DateTime.Now, false, true);
                                editNumberDay.setText(info.numberDay.ToString());
                            }

                            // checkDetailGrid may ask the user a question or show a warning; a
                            // false result covers both a refused price alert and a banned price.
                            if (!checkDetailGrid()) {
                                uResult = false;
                            } else {
                                // Delivery materials are updated only for bill type 3, and only
                                // when the pattern's delivery field GUID is not the all-zero text.
                                if (!posPatterns.deliveryFieldGUID.Equals("00000000-0000-0000-0000-000000000000")) { // change delivery notes
                                    if (typeBill == 3)
                                        changeDeliveryMaterials();
                                }

                                // Reached only by a non-admin without the cancel permission on a
                                // sale that is not a return, and only when checkCanceItems found a
                                // new item with negative quantity; qry.powerOtherUser then decides
                                // whether the save may go on.
                                if ((!ArbDBUser.isAdmin) && !ArbDBUser.isView("allow_cancel_order") && !isReturnedSale() && !checkCanceItems()) {
                                    if (!qry.powerOtherUser("allow_cancel_order", false)) {
                                        showError("You do not have the authority to cancel the order");
                                        uResult = false;
                                        return;
                                    }
                                }

                                // Check Payment Terms NOT New Mat
                                if (!qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000") && !checkPaymentTerms()) {
                                    uResult = false;
                                    return;
                                }

                                // Offer pricing runs only when one of the two offer settings is
                                // on.
                                if (Setting.isOffersGrantTotal || Setting.isOffersLowestPrice)
                                    setOffersMaterialsAll();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a successful delete transaction, removes the bill's item rows and points history
        /// rows, both keyed by the bill GUID.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult) {
            if (uResult)
                if (qryRow.EventQty == EventQty.Delete) {
                    string sql = "delete from PosItems where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                    con.execSQL(sql);

                    sql = "delete from PointsHistory where OperationGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                    con.execSQL(sql);
                }
        }

        /// <summary>
        /// Returns true when the reference number may be used. A blank or whitespace number always
        /// passes; otherwise it counts bills in the same pattern that are not in the recycle bin
        /// and have the same number, excluding the given GUID unless it is the all-zero text. For
        /// example, one other bill holding the number gives a count of 1 and returns false.
        /// </summary>
        private bool checkRepeatNumberRegester(string guid) {
            string num = getNumberRegesterMain();
            if (num.Trim().Equals("")) // not regestered
                return true;

            string where = "NumberRegester = " + ArbDBConvert.quotedStr(num) + " and (Pos.PosPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID) + ") ";
            where += " and (IsRecycleBin = 0) ";
            if (!guid.Equals("00000000-0000-0000-0000-000000000000"))
                where += " and GUID <> " + ArbDBConvert.quotedGuid(guid);

            return (con.getCountE("Pos", where) == 0);
        }

        /// <summary>
        /// Returns false as soon as any row holds a material marked new with a negative quantity,
        /// and true otherwise, including for an empty grid.
        /// </summary>
        bool checkCanceItems() {
            for (int i = 0; i < gridItems.getRowsCount(); i++) {
                BillItems mats = getMatGrid(i);
                if (mats != null)
                    if (mats.isNew && (getQtyGrid(i) < 0))
                        return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false to block the save and true to allow it. A zero price only warns, when the
        /// plugin setting is on. Price limits are checked only when the quantity is nonzero, which
        /// also keeps the division below from dividing by zero.
        /// </summary>
        bool checkDetailGrid() {
            for (int i = 0; i < gridItems.RowCount; i++) {
                BillItems mats = getMatGrid(i);
                if (mats != null) {
                    double qty = getQtyGrid(i);
                    double price = getPriceGrid(i);

                    if ((price == 0) && ArbPluginSetting.isMatWorthlessWarning)
                        showWarning("There is a material without an amount");

                    if ((qty != 0) && ((ArbDBUser.AlertPrice != -1) || (ArbDBUser.BanPrice != -1))) {
                        // Unit price is the row total divided by quantity; for example, a total of
                        // 50 for quantity 5 gives 10, compared against the cost scaled by the row
                        // factor.
                        double priceCTotal = getTotalGrid(i) / qty;
                        double fact = getFactGrid(i);
                        // A row factor of 0 is replaced by IS_TRUE_1 so the computed cost is not
                        // zeroed out.
                        if (fact == 0)
                            fact = Setting.IS_TRUE_1;

                        ArbGlobal.addMes("fact: " + fact.ToString());

                        // The alert limit only asks the user; answering no stops the loop and
                        // returns false, while answering yes moves on to the ban check.
                        if (ArbDBUser.AlertPrice != -1) {
                            double costAlert = ArbPluginMaterials.getCostNew(con, mats.matGUID, getStoreMainGUID(), "00000000-0000-0000-0000-000000000000", ArbGlobal.infoDB.CurrencyDefGUID, ArbDBUser.AlertPrice, "", false, true, getCurrencyMainVal()) * fact;

                            // A computed cost of 0 is treated as no limit and skips the
                            // comparison.
                            if (costAlert != 0) {
                                ArbGlobal.addMes("AlertPrice: " + costAlert.ToString());
                                if (priceCTotal < costAlert) {
                                    if (!showQuestion(mats.matName, "Please be aware that the price is less than the allowable price"))
                                        return false;
                                }
                            }
                        }

                        // The ban limit cannot be overridden: a price below it warns and returns
                        // false at once.
                        if (ArbDBUser.BanPrice != -1) {
                            double costBan = ArbPluginMaterials.getCostNew(con, mats.matGUID, getStoreMainGUID(), "00000000-0000-0000-0000-000000000000", ArbGlobal.infoDB.CurrencyDefGUID, ArbDBUser.BanPrice, "", false, true, getCurrencyMainVal()) * fact;

                            if (costBan != 0) {
                                ArbGlobal.addMes("BanPrice: " + costBan.ToString());
                                if (priceCTotal < costBan) {
                                    showWarning(mats.matName, "You do not have the power to sell at less than the cost price");
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true and warns on the first row whose material and unit sum to a positive
        /// quantity across all prices; an exception is logged and the method returns false.
        /// </summary>
        bool checkPositiveItemsPos() {
            try {
                for (int i = 0; i < gridItems.RowCount; i++) {
                    BillItems mats = getMatGrid(i);
                    if (mats != null) {
                        UnityItems unity = getUnityGrid(i);
                        double totalMat = getItemsTotalMat(mats.matGUID, unity.id , -1);

                        //checkQtyPositive
                        if (totalMat > 0) { 
                            showWarning(getLang("An invoice cannot be saved in a positive qty") + " " + mats.matName + ": " + totalMat.ToString());
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix863", ex);
            }

            return false;
        }

        /// <summary>
        /// Returns true and warns on the first row with a price of exactly 0; an exception is
        /// logged and the method returns false.
        /// </summary>
        bool checkZeroPriceItemsPos() {
            try {
                for (int i = 0; i < gridItems.RowCount; i++) {
                    BillItems mats = getMatGrid(i);
                    if (mats != null) {
                        double price = getPriceGrid(i);

                        if (price == 0) {
                            showWarning(mats.matName, "Material cannot be saved at zero price");
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix863", ex);
            }

            return false;
        }

        /// <summary>
        /// Sums quantity per material, unit and exact price, so a negative row is allowed when
        /// other rows at the same price offset it. Returns true and warns on the first negative
        /// sum; an exception is logged and the method returns false.
        /// </summary>
        bool checkNegativeItemsPos() {
            try {
                for (int i = 0; i < gridItems.RowCount; i++) {
                    BillItems mats = getMatGrid(i);
                    if (mats != null) {
                        UnityItems unity = getUnityGrid(i);

                        double price = getPriceGrid(i);
                        double disc = getDiscGrid(i);
                        double extra = getExtraGrid(i);

                        double totalMat = getItemsTotalMat(mats.matGUID, unity.id, price);

                        //checkQtyNegative
                        if (totalMat < 0) {
                            showWarning(getLang("An invoice cannot be saved in a negative qty") + " " + mats.matName + ": " + totalMat.ToString());
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix863", ex);
            }

            return false;
        }

        /// <summary>
        /// Sums quantity times unit factor over rows whose material GUID matches ignoring case,
        /// whose unit id matches, and whose price equals the given price, with -1 matching any
        /// price. For example, rows of quantity 3 and -1 in a unit with factor 6 give 3*6 + (-1)*6
        /// = 12.
        /// </summary>
        public double getItemsTotalMat(string guid, int unityID, double price) {
            double totalMat = 0;
            for (int i = 0; i < gridItems.RowCount; i++) {
                BillItems mats = getMatGrid(i);
                if (mats != null) {
                    UnityItems unity = getUnityGrid(i);
                    double priceGrid = getPriceGrid(i);

                    if ((guid.ToUpper().Equals(mats.matGUID.ToUpper())) && (unity.id == unityID) && ((price == priceGrid) || (price == -1))) {
                        double qty = getQtyGrid(i);
                        qty = qty * unity.fact;
                        totalMat += qty;
                    }
                }
            }

            return totalMat;
        }

        /// <summary>
        /// A selectUnit of -1 is treated as unit 0. For the first row with the material and that
        /// unit, the grid total is converted by the material's unit factor for the selected unit.
        /// The result is -1 when it exceeds IS_TRUE_1, its negative when it is positive, and 0
        /// otherwise, when no row matches, or on an exception.
        /// </summary>
        public double getQtyCancelMat(string uGuid, double selectUnit) {
            try {
                for (int i = 0; i < gridItems.RowCount; i++) {
                    BillItems mats = getMatGrid(i);
                    if (mats != null) {
                        if (mats.matGUID.Equals(uGuid)) {
                            UnityItems item = getUnityGrid(i);
                            if (selectUnit == -1)
                                selectUnit = 0;
                            if (selectUnit == item.id) {
                                double totalMat = getItemsTotalMat(mats.matGUID, item.id, -1);
                                double fact = Setting.IS_TRUE_1;

                                // Reads the unit factors from the material record; a unit matching
                                // none of the listed constants keeps the default factor IS_TRUE_1.
                                string sql = " select Unit2Fact, Unit3Fact, Unit4Fact, Unit5Fact from Materials where GUID = " + ArbDBConvert.quotedGuid(uGuid) + " ";
                                ArbDbCursor c = conSync().rawQuery(sql);
                                c.moveToFirst();
                                if (!c.isAfterLast()) {
                                    if (selectUnit == Setting.IS_TRUE_1) {
                                        fact = c.getDouble("Unit2Fact");
                                    }
                                    else {
                                        if (selectUnit == Setting.IS_POS_2) {
                                            fact = c.getDouble("Unit3Fact");
                                        }
                                        else {
                                            if (selectUnit == Setting.IS_POS_3) {
                                                fact = c.getDouble("Unit4Fact");
                                            }
                                            else {
                                                if (selectUnit == Setting.IS_POS_4) {
                                                    fact = c.getDouble("Unit5Fact");
                                                }
                                            }
                                        }
                                    }
                                }

                                // A factor of 0 read from the record is skipped so the division
                                // cannot divide by zero.
                                if (fact != 0)
                                    totalMat = totalMat / fact;

                                if (totalMat > Setting.IS_TRUE_1)
                                    return -1;

                                if (totalMat > 0) // change qty to negitive
                                    return totalMat * -1;

                                return 0;
                            }
                        }
                    }
                }

                return 0;
            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix863", ex);
                return 0;
            }
        }

        /// <summary>
        /// Runs after the bill row is written, for every event except delete. Details are saved
        /// first because the balance check, the sum function and the points procedure all work from
        /// the stored bill.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult) {
            if (qryRow.EventQty != EventQty.Delete) {
                saveDetail(qryRow.GUID);

                if (ArbPluginSetting.isShowAlertAccPos)
                    ArbPluginAccounts.chackAcountBalances(this, con, "00000000-0000-0000-0000-000000000000", qryRow.GUID, "00000000-0000-0000-0000-000000000000"); // check balances

                if (ArbDBSetting.isCheckBeforeSavingBill1) {
                    // The database function checks the saved bill's sums; a false result clears
                    // uResult and returns before the points step.
                    if (!(con.getValueBoolE("select dbo.funCheckPos(" + ArbDBConvert.quotedGuid(qryRow.GUID) + ") as Res", "Res"))) {
                        uResult = false;
                        showError("There is an error in the invoice sum");
                        return;
                    }
                }

                // Points are handled only for state 2 in patterns that use points. The pattern's
                // default customer gets its points history deleted, while any other customer goes
                // through proAddPoints. A negative points result clears uResult.
                if(posPatterns.isUserPoint && (getStateBill() == 2)) { // CLose
                    if (posPatterns.defCustGUID.ToUpper().Equals(getCustomerMainGUID().ToUpper())) {
                        string sql = "delete from PointsHistory where OperationGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                        con.execSQL(sql);
                    } else {
                        string sql = "exec proAddPoints " + ArbDBConvert.quotedGuid(qryRow.GUID) + ", 0, " + ArbDBConvert.quotedBool(isReturnedSale()) + "," + ArbDBConvert.quotedDouble(ArbPluginSetting.pointsTie);
                        double points = con.getValueDoubleE(sql, "Points");

                        if (points < 0) {
                            uResult = false;
                            showError(points.ToString(), "No points balance available");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens a search dialog listing this pattern's bills; on OK the chosen bill is loaded
        /// through qry.getRowAuto, and any exception is logged rather than thrown.
        /// </summary>
        public virtual void showBillGrid(string whereAdd, string title) {
            try {
                ArbFormSearchBox f = new ArbFormSearchBox();
                f.buttonBox.reloadProperties("penel_bill_pos_base_search");

                f.FieldGUID = "GUID";
                f.FieldCode = "";
                f.buttonBox.FieldDate = "Date";
                if (Setting.isShowTimeSearchPOS)
                    f.buttonBox.FieldTime = "Time";
                f.FieldGUID = "GUID";
                f.FieldHold = "TableName";
                f.FieldNotes = "CustomerAddress";
                f.FieldNotes2 = "HostName";
                f.FieldNotes3 = "PayName";
                f.buttonBox.IsShowDate = true;
                f.buttonBox.IsShowPrice = true;
                f.buttonBox.IsShowHold = true;
                f.Location = new Point(0, 0);
                f.Name = "buttonBox";
                f.FieldName = "Customers." + ArbDBGlobal.getFieldName();
                f.FieldNumber = "Number";
                f.FieldSearch = "CONVERT(varchar, Pos.Number)";
                f.FieldSearch2 = "CONVERT(varchar, Pos.NumberDay)";
                f.FieldSearch3 = "Customers.Phone";
                f.FieldSearch4 = "Customers.Mobile";
                f.FieldSearch5 = "CONVERT(varchar, Pos.TotalFinal)";
                f.FieldSearchGUID = "Pos.GUID";
                // When customer definition is shown, the fifth search field is changed from the
                // final total to the customer phone.
                if(posPatterns.isShowDefinitionCust)
                    f.FieldSearch5 = "Pos.CustPhone";
                f.buttonBox.OrderBy = "Ord";
                f.FieldPrice = "Price";
                f.buttonBox.RowCount = 5;
                f.buttonBox.restartSettingRowCol();
                f.buttonBox.IsStyleColor = false;
                f.buttonBox.OnSelectedIndexColor += new QuasaLin.ArbDBClass.EventSelectedIndexColor(comboPos_OnSelectedIndexColor);
                f.IsShowCode = false;
                if (!title.Equals(""))
                    f.Text = title;
                f.TableName = "Pos";
                f.SetLang(Lang);
                f.con = this.con;
                f.IsSync = false;

                string sql = " select Top " + ArbDBSetting.showMaxSearch.ToString();
                // StateBill, TypeBill, Printer and WebGUID are selected so that
                // comboPos_OnSelectedIndexColor can read them from each row's cursor.
                sql += " StateBill, TypeBill, Printer,\r\n                        Pos.Number, \r\n                        Pos.GUID, \r\n                        Pos.NumberDay, \r\n                        CONVERT(varchar, Pos.Number) +  ' (' + CONVERT(varchar, Pos.NumberDay) + ')' as Price,\r\n                        Pos.Date as Date,\r\n                        Pos.DateTime as Time, ";
                if(posPatterns.isShowDefinitionCust)
                    sql += " Customers." + ArbDBGlobal.getFieldName() + " + ' / ' + Pos.CustName  as Name,";
                else
                    sql += " Customers." + ArbDBGlobal.getFieldName() + " as Name,";

                sql += " coalesce(Tables." + ArbDBGlobal.getFieldName() + ", Pos.Notes) as TableName, ";
                sql += " coalesce(Hosts." + ArbDBGlobal.getFieldName() + ", CONVERT(varchar, Pos.TotalFinal)) as HostName, ";
                // The type label and the payment label are joined with a slash into the PayName
                // column; without the type option, PayName is only the payment label.
                if (posPatterns.isShowType) {
                    sql += " case Pos.TypeBill ";
                    sql += "   When 1 then " + ArbDBConvert.quotedStr(getLang("External"));
                    sql += "   When 2 then " + ArbDBConvert.quotedStr(getLang("Hospitality"));
                    sql += "   When 3 then " + ArbDBConvert.quotedStr(getLang("Delivery"));
                    sql += "   else " + ArbDBConvert.quotedStr(getLang("Internal"));
                    sql += " end ";
                    sql += " + ' / ' + ";
                }

                sql += " case Pos.PayType ";
                sql += "   When 0 then " + ArbDBConvert.quotedStr(getLang("Cash"));
                sql += "   When 1 then " + ArbDBConvert.quotedStr(getLang("Futures"));
                sql += "   When 2 then " + ArbDBConvert.quotedStr(getLang("Bank"));
                sql += "   When 3 then " + ArbDBConvert.quotedStr(getLang("Credit Card"));
                sql += "   When 4 then " + ArbDBConvert.quotedStr(getLang("Gift Card"));
                sql += "   When 5 then " + ArbDBConvert.quotedStr(getLang("Paypal"));
                sql += "   else '' ";
                sql += " end ";
                sql += " as PayName, ";
                sql += " case Pos.AddressID   \r\n\t\t\t                When 1 then coalesce(Customers.Address2, '')  \r\n\t\t\t                else coalesce(Customers.Address, '') \r\n\t\t                end as CustomerAddress,\r\n                        Pos.WebGUID\r\n                        from Pos  \r\n                        inner join Customers on Customers.GUID = Pos.CustomerGUID \r\n                        left join Tables on Tables.GUID = Pos.TableGUID \r\n                        left join Hosts on Hosts.GUID = Pos.HostGUID \r\n                        where  (Pos.PosPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID) + ") " +
                        "\r\n                        and (IsExport = 0) ";
                sql += " and (Pos.IsRecycleBin = 0) ";
                // Closed and held bills are left out unless the pattern shows them; non-admins can
                // be limited to their own bills.
                if (!posPatterns.isShowCloseBills)
                    sql += " and (StateBill <> " + Setting.IS_POS_2.ToString() + ") ";
                if (!posPatterns.isShowHoldBills)
                    sql += " and (StateBill <> " + Setting.IS_TRUE_1.ToString() + ") ";
                if (posPatterns.isShowUserOnlyBills && !ArbDBUser.isAdmin)
                    sql += " and (Pos.UserGUID = " + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + ") ";
                // The browse power narrows the list further: High limits it to the current user's
                // bills, and Block adds a condition that is never true, so the list comes back
                // empty.
                if (qry.PowerBrowse() == TypeFieldUser.High) { // All
                    sql += " and Pos.UserGUID = " + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue);
                } else if (qry.PowerBrowse() == TypeFieldUser.Block) { // Not Show
                    sql += " and (1 = 2) ";
                }
                // whereAdd is appended after an and, so it must be a bare condition without a
                // leading and.
                if (whereAdd != "") {
                    sql += " and " + whereAdd;
                }

                f.OrderBy = " Pos.StateBill, Pos.Date DESC, Pos.Number DESC ";
                f.SQL = sql;

                f.ReloadGridCalls();
                bool b = (f.ShowDialog() == DialogResult.OK);

                if (b) {
                    qry.getRowAuto(f.GuidSelect);
                }
            } catch(System.Exception ex) {
                ArbGlobal.addError("BelmeTix863", ex);
            }
        }

        /// <summary>
        /// Picks a row colour by precedence. For state 0, type 3 rows get one of two colours
        /// depending on a non-zero web GUID with printer 0; other state-0 rows are checked for
        /// printer above 0, then a non-zero web GUID, then fall back to white. States 1 and 2 each
        /// have one colour, and any other state is white. An exception is logged and the default
        /// Color is returned.
        /// </summary>
        Color comboPos_OnSelectedIndexColor(object sender, System.EventArgs e, string uGuid, ArbDbCursor c) {
            try {
                string webGUID = c.getGuid("WebGUID");
                int stateBill = c.getInt("StateBill");
                int typeBill = c.getInt("TypeBill");
                int printer = c.getInt("Printer");
                string guid = c.getGuid("GUID");

                if (stateBill == 0) {
                    if (typeBill == 3) {
                        if (!webGUID.Equals("00000000-0000-0000-0000-000000000000") && (printer == 0))
                            return ArbConvert.HexToColor("46b34e");
                        return ArbConvert.HexToColor("cba675");
                    }

                    if(printer > 0) 
                        return ArbConvert.HexToColor("f39200");
                    
                    if (!webGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        return ArbConvert.HexToColor("abe4af");

                    return ArbConvert.HexToColor("FFFFFF");
                } else if (stateBill == 1) {
                    return ArbConvert.HexToColor("b7d167");
                } else if (stateBill == 2) {
                    return ArbConvert.HexToColor("acc8e1");
                }

                return ArbConvert.HexToColor("FFFFFF"); ;
            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix667", ex);
            }
            return new System.Drawing.Color();
        }

        /// <summary>
        /// Finds the pattern's default printer and opens its cash drawer; a failure is only logged.
        /// </summary>
        public void openDrawer() {
            try {
                PrinterResult uResult = ArbPluginPrinter.getPrinterPosDef(con, posPatterns.defPrinterGUID, false, false);
                ArbPrinter.openCashDrawer(uResult.printerName);
            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix853", ex);
            }
        }

        /// <summary>
        /// Updates the total title only when the hidden net total is nonzero or the
        /// reset-after-save setting is on, and then records that net total in holdTotalNet.
        /// </summary>
        public override void reloadTotalTitle() {
            try {
                if((editBottomTotalNet.ValueHide != 0) || Setting.isResetTotalAfterSavingPOS) {
                    setTotalTitle(setTitlePaid());
                    holdTotalNet = editBottomTotalNet.ValueHide;
                }
            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix867", ex);
            }
        }

        /// <summary>
        /// Builds print options from the pattern's default printer and prints the bill. The cash
        /// drawer is opened when a drawer port is configured. When automatic Latin printing is on,
        /// a second copy is printed with the Latin flag flipped. The form closes when auto-close is
        /// set and this was not a preview. The method returns true even when an exception was
        /// logged.
        /// </summary>
        public bool printPOS(string guid, bool isLatin, bool isPreview, bool isExportPDF,  bool isSendEmail, bool isDeleteEmail, int count, bool isSales, bool isSeparate, bool isPrintA4, int typeBill, bool isThread, string specialGUID, bool isSpecialPrinting, string fieldCard, bool isPrintCardImage, bool isNotModified, string fileName, TPrintTemplates[] templates) {
            try {
                PrinterResult uResult = ArbPluginPrinter.getPrinterPosDef(con, posPatterns.defPrinterGUID, isLatin, isPrintA4);

                PrintOption pOption = new PrintOption();
                pOption.printerGUID = uResult.printerGUID;
                pOption.printerName = uResult.printerName;
                pOption.isPreview = isPreview;
                pOption.isLatin = isLatin;
                pOption.isSendEmail = isSendEmail;
                pOption.isDeleteEmail = isDeleteEmail;
                pOption.isMes = true;
                pOption.countPrint = count;
                pOption.isPrintA4 = isPrintA4;
                pOption.isThread = isThread;
                pOption.specialGUID = specialGUID;
                pOption.isSpecialPrinting = isSpecialPrinting;
                pOption.fieldCard = fieldCard;
                pOption.isPrintCardImage = isPrintCardImage;
                pOption.isExportPDF = isExportPDF;

                pOption.templates = templates;
                pOption.guidHold = currencyCalcultorHold.guid;
                pOption.isNotModified = isNotModified;

                // The given file name is used only when the special quick-bill design setting is
                // on.
                if (Setting.isUseSpecialDesignQuickBill)
                    pOption.fileName = fileName;

                // The customer email is used as the recipient only when sending by email.
                if (pOption.isSendEmail)
                    pOption.emailTo1 = getEmailCust();

                ArbPluginPrinter.printPOSNew(this, con, guid, pOption, isSales, isSeparate, typeBill, isReturnedSale(), Setting.isPrintRemoteSystem, true, posPatterns.isUserPoint);

                if (!ArbPluginSetting.drawerCashPort.Trim().Equals(""))
                    ArbPrinter.openCashDrawer(pOption.printerName);

                if (Setting.isPrintLatinAuto) {
                    pOption.isLatin = !pOption.isLatin;
                    ArbPluginPrinter.printPOSNew(this, con, guid, pOption, isSales, isSeparate, typeBill, isReturnedSale(), Setting.isPrintRemoteSystem, true, posPatterns.isUserPoint);
                }

                if (isAutoCloseOrderWindow && !pOption.isPreview)
                    this.Close();

            } catch (Exception ex) {
                ArbGlobal.addError("BelmeTix865", ex);
            }

            return true;
        }
    }
}
