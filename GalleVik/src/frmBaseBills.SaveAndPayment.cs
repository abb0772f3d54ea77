/*
 * Saves a bill's grid rows as BillItems records, can push the typed sale prices back to the
 * material price cards, and inserts or updates the bill's EntryBonds record before handing its
 * lines to ArbPluginEntryBills. It also checks serial numbers before saving and opens the serial
 * editor for one row. When the customer or payment type changes, it refreshes the cash account,
 * cost center, editor, payment terms, bottom discount and balance panel. After each record loads,
 * it sets the source-operation and entry-bond buttons and blocks editing or deleting where the
 * bill came from another operation. The methods share con, qry, billsPatterns, gridItems and the
 * form's editors, and every stored amount is scaled by getCurrencyMainVal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

using DorleVel;
using static DorleVel.ArbPluginClass;

namespace GalleVik
{
    public partial class frmBaseBills : frmLibraryBills
    {
        //Save Detail
        public void saveDetail(string parentGUID)
        {
            // Running line number bound to @Number; it grows for every row that holds a material,
            // so rows skipped later for zero quantity still use up a number (material rows A with
            // qty 0 then B gives B the Number 2).
            int num = 0;
            // Walks every grid row in order and skips rows where getMatGrid returns null, for
            // example blank rows.
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                BillItems matGrid = getMatGrid(i);
                if (matGrid != null)
                {
                    num++;
                    double qty = getQtyGrid(i);
                    // A negative quantity stops the whole save with an ExceptionQry that carries
                    // the translated message and the material name; rows inserted earlier in this
                    // loop have already been executed on con.
                    if (qty < 0)
                    {
                        throw new QuasaLin.ExceptionQry(base.getLang("An invoice cannot be saved in a negative qty") + ": " + matGrid.matName);
                    }
                    string sizeGrid = getSizeGrid(i);
                    string colorGrid = getColorGrid(i);
                    double bonusQtyGrid = getBonusQtyGrid(i);
                    // Grid money values are in the bill's currency and are stored in the main
                    // currency by multiplying by the exchange value, e.g. price 10 at rate 3.75 is
                    // stored as 37.5; getCurrencyMainVal returns 1 when the rate field is 0.
                    double num2 = getPriceGrid(i) * getCurrencyMainVal();
                    double num3 = getDiscValueGrid(i) * getCurrencyMainVal();
                    double discRateGrid = getDiscRateGrid(i);
                    double num4 = getExtraValueGrid(i) * getCurrencyMainVal();
                    double extraRateGrid = getExtraRateGrid(i);
                    double num5 = getTotalFinalGrid(i) * getCurrencyMainVal();
                    string batchNumberGrid = getBatchNumberGrid(i);
                    double num6 = getVatValueGrid(i) * getCurrencyMainVal();
                    double vatRateGrid = getVatRateGrid(i);
                    // The signed VAT is split into two non-negative columns: a positive VAT goes
                    // to VATExclusive (d2) and a negative one, with its sign flipped, to
                    // VATInclusive (d), so VAT 5 gives (0, 5) and VAT -5 gives (5, 0); the signed
                    // value is still stored in @VAT.
                    double d = 0.0;
                    double d2 = 0.0;
                    bool flag11 = num6 > 0.0;
                    if (flag11)
                    {
                        d2 = num6;
                    }
                    bool flag12 = num6 < 0.0;
                    if (flag12)
                    {
                        d = num6 * -1.0;
                    }
                    string noteGrid = getNoteGrid(i);
                    UnityItems unityGrid = getUnityGrid(i);
                    string colStore = getColStore(i);
                    string colCost = getColCost(i);
                    // A row is written only if its quantity or its bonus quantity is non-zero
                    // after multiplying by the unit factor; a row with both at zero is skipped
                    // without error.
                    bool flag = qty * unityGrid.fact == 0.0 && bonusQtyGrid * unityGrid.fact == 0.0;
                    if (!flag)
                    {
                        string strQry = " insert into BillItems ";
                        strQry += " (Number, GUID, MaterialGUID, Price, Qty, VAT, VATInclusive, VATExclusive, VATCelsius, TotalFinal, Notes, BatchNumber, Printer, Unity, ModifiedDate, UserGUID, ParentGUID, Disc, DiscCelsius, Extra, ExtraCelsius, BonusQty, Size, Color, VatGUID, CostGUID, StoreGUID, ExpireDate, SupplyDate)";
                        strQry += "  values  ";
                        strQry += " (@Number, @GUID, @MaterialGUID, @Price, @Qty, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @TotalFinal, @Notes, @BatchNumber, @Printer, @Unity, @ModifiedDate, @UserGUID, @ParentGUID, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @BonusQty, @Size, @Color, @VatGUID, @CostGUID, @StoreGUID, @ExpireDate, @SupplyDate)";
                        // The statement is compiled again for each row, and every value is bound
                        // as a parameter instead of being placed into the SQL text.
                        ArbDbStatement arbDbStatement = con.compileStatement(strQry);
                        arbDbStatement.bindInt("@Number", num);
                        arbDbStatement.bindGuid("@GUID", matGrid.guid);
                        arbDbStatement.bindGuid("@MaterialGUID", matGrid.matGUID);
                        arbDbStatement.bindDouble("@Price", num2);
                        // Quantities are stored in the base unit: quantity 2 in a unit with fact
                        // 12 is stored as 24, and the bonus quantity is converted the same way.
                        arbDbStatement.bindDouble("@Qty", qty * unityGrid.fact);
                        arbDbStatement.bindDouble("@VAT", num6);
                        arbDbStatement.bindDouble("@VATInclusive", d);
                        arbDbStatement.bindDouble("@VATExclusive", d2);
                        arbDbStatement.bindDouble("@VATCelsius", vatRateGrid);
                        arbDbStatement.bindDouble("@TotalFinal", num5);
                        arbDbStatement.bindStr("@Notes", noteGrid);
                        arbDbStatement.bindStr("@BatchNumber", batchNumberGrid);
                        arbDbStatement.bindInt("@Printer", matGrid.printer);
                        arbDbStatement.bindInt("@Unity", unityGrid.id);
                        // ModifiedDate is taken from the local clock each time a row is saved, and
                        // UserGUID comes from the logged-in user.
                        arbDbStatement.bindDateTime("@ModifiedDate", DateTime.Now);
                        arbDbStatement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                        arbDbStatement.bindGuid("@ParentGUID", parentGUID);
                        arbDbStatement.bindDouble("@Disc", num3);
                        arbDbStatement.bindDouble("@DiscCelsius", discRateGrid);
                        arbDbStatement.bindDouble("@Extra", num4);
                        arbDbStatement.bindDouble("@ExtraCelsius", extraRateGrid);
                        arbDbStatement.bindDouble("@BonusQty", bonusQtyGrid * unityGrid.fact);
                        arbDbStatement.bindStr("@Size", sizeGrid);
                        arbDbStatement.bindStr("@Color", colorGrid);
                        arbDbStatement.bindGuid("@VatGUID", matGrid.taxGUID);
                        arbDbStatement.bindGuid("@CostGUID", colCost);
                        arbDbStatement.bindGuid("@StoreGUID", colStore);
                        // The expiry cell is passed through ArbConvert.Date and bound as a date
                        // value.
                        DateTime dateTime = ArbConvert.Date(getExpiryGrid(i));
                        arbDbStatement.bindDate("@ExpireDate", dateTime);
                        // The per-row date in grid column 33 becomes the supply date; when it
                        // equals ArbConvert's default date, the bill header's date from
                        // getSupplyDateMain is used instead.
                        DateTime dateTime2 = ArbConvert.Date(gridItems[33, i].Value);
                        bool flag13 = dateTime2 == ArbConvert.getDateDefault();
                        if (flag13)
                        {
                            arbDbStatement.bindDate("@SupplyDate", getSupplyDateMain());
                        }
                        else
                        {
                            arbDbStatement.bindDate("@SupplyDate", dateTime2);
                        }
                        // Serial numbers are saved only after the item row exists, and they are
                        // keyed by the same item GUID used for @GUID.
                        arbDbStatement.executeInsert();
                        gridItems.saveSerialNumber(con, matGrid.guid);
                        // The price cards are updated only when the bill pattern allows changes to
                        // material cards and at least one of the seven price columns is enabled;
                        // savePriceMaterial reads every grid row again on each call.
                        bool isAllowModificationCardMaterial = billsPatterns.isAllowModificationCardMaterial;
                        if (isAllowModificationCardMaterial)
                        {
                            bool flag14 = billsPatterns.isFieldConsumer || billsPatterns.isFieldWholesale || billsPatterns.isFieldWholesaleHalf || billsPatterns.isFieldDistributor || billsPatterns.isFieldExport || billsPatterns.isFieldMafraq || billsPatterns.isFieldOffer;
                            if (flag14)
                            {
                                savePriceMaterial();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sends each material row's enabled sale-price columns to the stored procedure
        /// proUpdatePriceMats, together with the material, unit, bill currency and rate, and the
        /// bill date.
        /// </summary>
        private void savePriceMaterial()
        {
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                BillItems matGrid = getMatGrid(i);
                if (matGrid != null)
                {
                    UnityItems unityGrid = getUnityGrid(i);
                    // A price column that the pattern does not enable stays 0, and the procedure
                    // receives that 0 in its position.
                    double price = 0.0;
                    double price2 = 0.0;
                    double price3 = 0.0;
                    double price4 = 0.0;
                    double price5 = 0.0;
                    double price6 = 0.0;
                    double price7 = 0.0;
                    bool isFieldConsumer = billsPatterns.isFieldConsumer;
                    if (isFieldConsumer)
                    {
                        price = getConsumerGrid(i);
                    }
                    bool isFieldWholesale = billsPatterns.isFieldWholesale;
                    if (isFieldWholesale)
                    {
                        price2 = getWholesaleGrid(i);
                    }
                    bool isFieldWholesaleHalf = billsPatterns.isFieldWholesaleHalf;
                    if (isFieldWholesaleHalf)
                    {
                        price3 = getWholesaleHalfGrid(i);
                    }
                    bool isFieldDistributor = billsPatterns.isFieldDistributor;
                    if (isFieldDistributor)
                    {
                        price4 = getDistributorGrid(i);
                    }
                    bool isFieldExport = billsPatterns.isFieldExport;
                    if (isFieldExport)
                    {
                        price5 = getExportGrid(i);
                    }
                    bool isFieldMafraq = billsPatterns.isFieldMafraq;
                    if (isFieldMafraq)
                    {
                        price6 = getMafraqGrid(i);
                    }
                    bool isFieldOffer = billsPatterns.isFieldOffer;
                    if (isFieldOffer)
                    {
                        price7 = getOfferGrid(i);
                    }
                    // A row is sent only if at least one price is above zero, so a row whose
                    // enabled prices are all 0 or negative leaves its price card unchanged.
                    bool flag = price > 0.0 || price2 > 0.0 || price3 > 0.0 || price4 > 0.0 || price5 > 0.0 || price6 > 0.0 || price7 > 0.0;
                    if (flag)
                    {
                        // The call is built as text from ArbDBConvert's quoted values in a fixed
                        // order: material GUID, unit id, currency GUID, currency value, bill date,
                        // then the seven prices from consumer through offer. The argument order
                        // must match the procedure's parameter list.
                        string strQry = "execute proUpdatePriceMats " + ArbDBConvert.quotedGuid(matGrid.matGUID);
                        strQry = strQry + ", " + ArbDBConvert.quotedInt32(unityGrid.id);
                        strQry = strQry + ", " + ArbDBConvert.quotedGuid(getCurrencyMainGUID());
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(getCurrencyMainVal());
                        strQry = strQry + ", " + ArbDBConvert.quotedDate(getDateBill());
                        // The prices are passed as read from the grid, without the currency
                        // factor, so the currency GUID and value sent before them show which
                        // currency they are in.
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(price);
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(price2);
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(price3);
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(price4);
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(price5);
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(price6);
                        strQry = strQry + ", " + ArbDBConvert.quotedDouble(price7);
                        con.execSQL(strQry);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when serial numbers pass for every row that needs them, and true right away
        /// when the pattern has serials turned off.
        /// </summary>
        private bool checkSerialNum()
        {
            bool flag = !billsPatterns.isEnableSerial;
            bool result;
            if (flag)
            {
                result = true;
            }
            else
            {
                bool flag2 = true;
                try
                {
                    for (int i = 0; i < gridItems.RowCount; i++)
                    {
                        BillItems matGrid = getMatGrid(i);
                        bool flag3 = matGrid != null;
                        if (flag3)
                        {
                            // Only materials that track serials in this bill's direction are
                            // checked: isSerialIn items on input bills and isSerialOut items on
                            // other bills.
                            bool flag4 = matGrid.isSerialIn && billsPatterns.isInput || (matGrid.isSerialOut && !billsPatterns.isInput);
                            if (flag4)
                            {
                                double qty = getQtyGrid(i);
                                double vatValueGrid = getVatValueGrid(i);
                                double currencyMainVal = getCurrencyMainVal();
                                double num = vatValueGrid * currencyMainVal;
                                string noteGrid = getNoteGrid(i);
                                UnityItems unityGrid = getUnityGrid(i);
                                // The quantity is converted to base units before the check, so the
                                // number of serials expected matches the stored quantity, e.g. 2
                                // units with fact 6 needs 6.
                                qty *= unityGrid.fact;
                                // A failed row marks the form as changed and sets the result to
                                // false, but the loop carries on, so gridItems.checkSerialNum runs
                                // for every serial row.
                                bool flag5 = !gridItems.checkSerialNum(this, con, matGrid.guid, matGrid.matGUID, i, qty);
                                if (flag5)
                                {
                                    setChangeTrue();
                                    flag2 = false;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception is logged and not rethrown, and the method returns the result
                    // gathered up to that point, which is true if no row had failed yet.
                    ArbGlobal.addError("GalleVik858", ex);
                }
                result = flag2;
            }
            return result;
        }
        /// <summary>
        /// Opens the serial-number editor for the selected grid row and marks the form as changed
        /// when the editor reports a change.
        /// </summary>
        private void showSerialNumber()
        {
            try
            {
                // getRowSelect returns -1 when no row is selected, and a selected row without a
                // material gets the same warning.
                int rowSelect = gridItems.getRowSelect();
                bool flag = rowSelect == -1;
                if (flag)
                {
                    showWarning("Please select the record");
                }
                else
                {
                    BillItems matGrid = getMatGrid(rowSelect);
                    bool flag2 = matGrid == null;
                    if (flag2)
                    {
                        showWarning("Please select the record");
                    }
                    else
                    {
                        double qtyGrid = getQtyGrid(rowSelect);
                        bool flag3 = gridItems.showSerialNumber(this, con, matGrid, rowSelect, qtyGrid);
                        if (flag3)
                        {
                            setChangeTrue();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik858", ex);
            }
        }

        /// <summary>
        /// Returns the exchange value from editCurrencyVal, treating 0 (blank or unset) as 1 so
        /// that amounts multiplied by it are never zeroed.
        /// </summary>
        protected override double getCurrencyMainVal()
        {
            double num = editCurrencyVal.getDouble();
            bool flag = num == 0.0;
            if (flag)
            {
                num = 1.0;
            }
            return num;
        }

        /// <summary>
        /// Returns the currency GUID from editCurrency, the same currency whose value
        /// getCurrencyMainVal returns.
        /// </summary>
        protected override string getCurrencyMainGUID()
        {
            return editCurrency.getGUID();
        }

        //تخزين سند القيد
        private void SaveEntry(string guidBill)
        {
            // The entry GUID shown in editEntryGUID decides whether this save inserts a new
            // EntryBonds row or updates the one already there.
            string text = editEntryGUID.getText();
            bool flag = con.getCountE("EntryBonds", "GUID = " + ArbDBConvert.quotedGuid(text)) == 0;
            if (flag)
            {
                // A new entry gets the next number among entries that are not opening entries,
                // e.g. if the highest such Number is 41 the new entry gets 42. Opening entries are
                // left out of this count and are never written here.
                int value = con.getValueMaxE("EntryBonds", "Number", "IsEntryStart = 0") + 1;
                // IsEntryStart is always false for entries written by this method, and IsOffline
                // follows the connection state in ArbGlobal.infoDB.
                string strQry = " insert into EntryBonds " + " (Number, Date, DateTime, Notes, GUID, CurrencyGUID, CurrencyVal, IsEntryStart, IsPosted, SecurityID, IsOffline, ModifiedDate, UserGUID)" + " values" + " (@Number, @Date, @DateTime, @Notes, @GUID, @CurrencyGUID, @CurrencyVal, @IsEntryStart, @IsPosted, @SecurityID, @IsOffline, @ModifiedDate, @UserGUID)";
                ArbDbStatement arbDbStatement = con.compileStatement(strQry);
                arbDbStatement.bindInt("@Number", value);
                arbDbStatement.bindDate("@Date", pickerDate.getValue());
                arbDbStatement.bindDateTime("@DateTime", pickerDateTime.getValue());
                arbDbStatement.bindStr("@Notes", editNotes.getText());
                arbDbStatement.bindGuid("@GUID", text);
                arbDbStatement.bindGuid("@CurrencyGUID", editCurrency.getGUID());
                arbDbStatement.bindDouble("@CurrencyVal", getCurrencyMainVal());
                arbDbStatement.bindBool("@IsEntryStart", false);
                arbDbStatement.bindBool("@IsPosted", checkIsPosted.isChecked());
                arbDbStatement.bindInt("@SecurityID", qry.SecurityID);
                arbDbStatement.bindBool("@IsOffline", ArbGlobal.infoDB.isConOffline1);
                arbDbStatement.bindDateTime("@ModifiedDate", DateTime.Now);
                arbDbStatement.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                arbDbStatement.executeInsert();
            }
            else
            {
                // The update rewrites the header fields but leaves Number and IsEntryStart as they
                // were, so an entry keeps its number when the bill is saved again.
                string strQry2 = " update EntryBonds set " + " Date = @Date " + " , DateTime = @DateTime " + " , Notes = @Notes " + " , CurrencyGUID = @CurrencyGUID " + " , CurrencyVal = @CurrencyVal " + " , IsPosted = @IsPosted " + " , SecurityID = @SecurityID " + " , IsOffline = @IsOffline " + " , ModifiedDate = @ModifiedDate " + " , UserGUID = @UserGUID " + " where GUID = @GUID ";
                ArbDbStatement arbDbStatement2 = con.compileStatement(strQry2);
                arbDbStatement2.bindDate("@Date", pickerDate.getValue());
                arbDbStatement2.bindDateTime("@DateTime", pickerDateTime.getValue());
                arbDbStatement2.bindStr("@Notes", editNotes.getText());
                arbDbStatement2.bindGuid("@CurrencyGUID", editCurrency.getGUID());
                arbDbStatement2.bindDouble("@CurrencyVal", getCurrencyMainVal());
                arbDbStatement2.bindBool("@IsPosted", checkIsPosted.isChecked());
                arbDbStatement2.bindInt("@SecurityID", qry.SecurityID);
                arbDbStatement2.bindBool("@IsOffline", ArbGlobal.infoDB.isConOffline1);
                arbDbStatement2.bindDateTime("@ModifiedDate", DateTime.Now);
                arbDbStatement2.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                arbDbStatement2.bindGuid("@GUID", text);
                arbDbStatement2.executeUpdate();
            }
            // The entry lines are written only after the header row exists, whether it was just
            // inserted or updated.
            SaveEntryItems(guidBill);
        }
        //تخزين البنود التي تخص القيد 
        private void SaveEntryItems(string guidBill)
        {
            string text = editEntryGUID.getText();
            // The plugin receives the cash account selected in editAccounts and the customer text
            // as notes, and builds the entry lines from this form and the bill GUID.
            new ArbPluginEntryBills(con)
            {
                defCashAcc =
                {
                    guid = editAccounts.GuidValue
                },
                notesCust = editCustomers.getText()
            }.execute(this, guidBill);
        }

        /// <summary>
        /// Opens the entry-bond form for the GUID in editEntryGUID; settingButtonSource enables
        /// this button only when the loaded bill has an entry-bond number.
        /// </summary>
        private void buttonEntryBonds_Click(object sender, EventArgs e)
        {
            try
            {
                frmEntryBonds _owner = new frmEntryBonds
                {
                    GuidValue = editEntryGUID.getText()
                };
                _owner.ShowLang(this);
            }
            catch (Exception value)
            {
                ArbGlobal.addError("GalleVik697", value);
            }
        }

        private void qry_OnEventMessageException(object sender, EventArgs e, Exception exp)
        {
            try
            {
            }
            catch (Exception value)
            {
                ArbGlobal.addError("GalleVik699", value);
            }
        }

        //تغيير العميل
        private void changeCustomers(int id)
        {
            // The id value is used only in this log message; the steps below run the same way for
            // every id.
            ArbGlobal.addMes("changeCustomers: " + id.ToString());
            try
            {
                //تعديل مركز تكلفة فى حالة وجوده
                string hold3 = editCustomers.getHold3();
                // A cost center is copied from the customer's third hold value only when the
                // pattern uses cost centers and that value is neither empty nor the all-zero GUID,
                // which this code treats as no value.
                bool flag2 = billsPatterns.isCostCenter && !hold3.Equals("") && !hold3.Equals("00000000-0000-0000-0000-000000000000");
                if (flag2)
                {
                    editCostCenter.GuidValue = hold3;
                    bool isShowEditor = billsPatterns.isShowEditor;
                    if (isShowEditor)
                    {
                        // With the editor field shown, the editor becomes the user whose CostGUID
                        // matches that cost center, and it is left unchanged when the lookup
                        // returns the all-zero GUID.
                        string valueGuid = base.conSync().getValueGuid("Users", "GUID", "CostGUID = " + ArbDBConvert.quotedGuid(hold3));
                        bool flag3 = !valueGuid.Equals("00000000-0000-0000-0000-000000000000");
                        if (flag3)
                        {
                            editEditor.GuidValue = valueGuid;
                        }
                    }
                }
                //تعديل الحساب بناءًا على نوع الدفع

                string text2 = "00000000-0000-0000-0000-000000000000";
                // The account follows the pay type: 0 picks the pattern's default cash account, 2
                // to 5 each pick another of the pattern's default accounts, and 1 picks the
                // customer's own account when getHold holds a valid GUID.
                bool flag4 = editPayType.getNumber() == 0;
                if (flag4)
                {
                    text2 = billsPatterns.defCashAccGUID;
                }
                else
                {
                    bool flag5 = editPayType.getNumber() == 2;
                    if (flag5)
                    {
                        text2 = billsPatterns.defBankAccGUID;
                    }
                    else
                    {
                        bool flag6 = editPayType.getNumber() == 3;
                        if (flag6)
                        {
                            text2 = billsPatterns.defCardAccGUID;
                        }
                        else
                        {
                            bool flag7 = editPayType.getNumber() == 4;
                            if (flag7)
                            {
                                text2 = billsPatterns.defGiftAccGUID;
                            }
                            else
                            {
                                bool flag8 = editPayType.getNumber() == 5;
                                if (flag8)
                                {
                                    text2 = billsPatterns.defPaypalAccGUID;
                                }
                                else
                                {
                                    bool flag9 = editPayType.getNumber() == 1 && ArbDBGlobal.isValueGUID(editCustomers.getHold());
                                    if (flag9)
                                    {
                                        text2 = editCustomers.getHold();
                                    }
                                }
                            }
                        }
                    }
                }
                // If no account was chosen, for example pay type 1 with no customer account or a
                // number outside 0 to 5, editAccounts keeps its current account.
                bool flag10 = !text2.Equals("00000000-0000-0000-0000-000000000000");
                if (flag10)
                {
                    editAccounts.GuidValue = text2;
                }
                //تعديل شروط الدفع
                string accountGUID = "00000000-0000-0000-0000-000000000000";
                // Payment terms use the customer's account when it is a valid GUID and otherwise
                // the all-zero GUID, which makes changePaymentTerms fall back to the pattern
                // defaults.
                bool flag11 = ArbDBGlobal.isValueGUID(editCustomers.getHold());
                if (flag11)
                {
                    accountGUID = editCustomers.getHold();
                }
                changePaymentTerms(accountGUID);
                changePayment();
                reloadBalance();
                // A non-zero value in the customer's hold double becomes the bottom discount as a
                // rate; a zero leaves the current discount as it is.
                double holdDouble = editCustomers.getHoldDouble();
                bool flag12 = holdDouble != 0.0;
                if (flag12)
                {
                    editDiscBottom.IsRate = true;
                    editDiscBottom.setPrice(holdDouble);
                }
            }
            catch (Exception value)
            {
                ArbGlobal.addError("GalleVik701", value);
            }
        }
        /// <summary>
        /// Sets paymentTerms from the customer's account, or from the pattern defaults, but only
        /// while the form holds a new, unsaved bill.
        /// </summary>
        public void changePaymentTerms(string accountGUID)
        {
            // qry.GuidValue is the all-zero GUID only for a new record, so a bill that was already
            // saved keeps its stored terms.
            bool flag = billsPatterns.isPaymentTerms && qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000");
            if (flag)
            {
                bool flag2 = accountGUID.Equals("00000000-0000-0000-0000-000000000000");
                if (flag2)
                {
                    paymentTerms.type = billsPatterns.paymentTermsType;
                    paymentTerms.days = billsPatterns.paymentTermsDays;
                }
                else
                {
                    bool flag3 = true;
                    // dbo.funPaymentTerms is asked for this account with the all-zero GUID as its
                    // second argument, and only its first row is read.
                    string strQry = "select * from dbo.funPaymentTerms(" + ArbDBConvert.quotedGuid(accountGUID) + ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + ")";
                    ArbDbCursor arbDbCursor = base.conSync().rawQuery(strQry);
                    arbDbCursor.moveToFirst();
                    bool flag4 = !arbDbCursor.isAfterLast();
                    if (flag4)
                    {
                        int int2 = arbDbCursor.getInt32("TypeCust");
                        int int3 = arbDbCursor.getInt32("DaysCust");
                        // A TypeCust of 0, or no row at all, leaves flag3 true, and the pattern's
                        // type and days are used instead.
                        bool flag5 = int2 != 0;
                        if (flag5)
                        {
                            flag3 = false;
                            paymentTerms.type = int2;
                            paymentTerms.days = int3;
                        }
                    }
                    bool flag6 = flag3;
                    if (flag6)
                    {
                        paymentTerms.type = billsPatterns.paymentTermsType;
                        paymentTerms.days = billsPatterns.paymentTermsDays;
                    }
                    // reloadPaymentTerms is called only on this account branch; with no account,
                    // the defaults are set without it.
                    reloadPaymentTerms();
                }
            }
        }

        private void changePayment()
        {
            try
            {
            }
            catch (Exception value)
            {
                ArbGlobal.addError("GalleVik701", value);
            }
        }

        /// <summary>
        /// Stores the price field used for this customer, and skips the assignment when the value
        /// has not changed.
        /// </summary>
        protected override void setPriceFieldCust(string f)
        {
            bool flag = !priceFieldCust.Equals(f);
            if (flag)
            {
                try
                {
                    priceFieldCust = f;
                }
                catch (Exception value)
                {
                    ArbGlobal.addError("GalleVik702", value);
                }
            }
        }

        /// <summary>
        /// Runs when another customer is picked: sets the price field from the customer's price
        /// level and, for pay type 1, recomputes the account-related fields.
        /// </summary>
        private void comboCustomers_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            try
            {
                // The second hold value is read as a price-level number; values above 0 are mapped
                // with ArbPluginGlobal.getPriceField, and anything else clears the field to an
                // empty string.
                int num = ArbConvert.StrToInt(editCustomers.getHold2());
                bool flag = num > 0;
                if (flag)
                {
                    setPriceFieldCust(ArbPluginGlobal.getPriceField(num));
                }
                else
                {
                    setPriceFieldCust("");
                }
                // While qry is loading a stored row, IsRunGetRow is true and the customer-driven
                // changes are skipped, so the saved account and terms are not overwritten.
                bool flag2 = !qry.IsRunGetRow;
                if (flag2)
                {
                    bool flag3 = editPayType.getNumber() == 1;
                    if (flag3)
                    {
                        changeCustomers(0);
                    }
                }
            }
            catch (Exception value)
            {
                ArbGlobal.addError("GalleVik838", value);
            }
        }

        /// <summary>
        /// A change of pay type reruns the account, cost-center and payment-terms logic, except
        /// while a stored row is being loaded.
        /// </summary>
        private void comboPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool flag = !qry.IsRunGetRow;
            if (flag)
            {
                changeCustomers(1);
                changePayment();
            }
        }
        /// <summary>
        /// Fills the customer information panel with balance, last bill date and net total when the
        /// pattern shows customer info and the panel exists.
        /// </summary>
        private void reloadBalance()
        {
            bool flag = !billsPatterns.isShowCustInfo;
            if (!flag)
            {
                // step records how far the method got, e.g. "0001020304" means it failed inside
                // the customer lookup, and is passed to addError with the exception.
                string step = "00";
                bool flag2 = !isReloadBalance;
                if (!flag2)
                {
                    step += "01";
                    bool flag3 = accountInformation == null;
                    if (!flag3)
                    {
                        step += "02";
                        // isReloadBalance is cleared while the panel loads so a nested call
                        // returns at once, and the finally block sets it back even if the lookup
                        // throws.
                        isReloadBalance = false;
                        step += "03";
                        try
                        {
                            string guid = editCustomers.GuidValue;
                            guidAccHold = guid;
                            step += "04";
                            // The lookup uses the selected customer, the bill currency and the
                            // current bill GUID, and passes the POS balance setting from
                            // ArbPluginSetting.
                            CustomerInfo custInfo = ArbPluginCustomers.funGetCustomerInfo(this, con, guidAccHold, editCurrency.getGUID(), qry.GuidValue, "00000000-0000-0000-0000-000000000000", ArbPluginSetting.isIncludeAccBalancePOS, true);
                            step += "05";
                            // The first two setters pass false and the last passes true, so
                            // setTotalNet is the only call given true.
                            accountInformation.setBalanceAcc(custInfo.BalanceCurrency, false);
                            step += "06";
                            accountInformation.setDateBill(custInfo.Date, false);
                            step += "07";
                            accountInformation.setTotalNet(custInfo.TotalNetText, true);
                        }
                        catch (Exception value)
                        {
                            ArbGlobal.addError("GalleVik829", value, step);
                        }
                        finally
                        {
                            isReloadBalance = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After a record loads, the buttons and balance are refreshed, and a new bill (all-zero
        /// GUID) also gets its currency set before focus moves to the customer field.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QuasaLin.QryRow qryRow)
        {
            settingButtonSource(qryRow.GUID);
            reloadBalance();
            bool flag = qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000");
            if (flag)
            {
                changeCurrency();
            }
            editCustomers.FocusThread();
        }

        /// <summary>
        /// Sets the operation, integrated-billing and entry-bond buttons for the loaded bill and
        /// decides whether qry blocks editing or deleting.
        /// </summary>
        private void settingButtonSource(string billGUID)
        {
            try
            {
                // A new bill has no source or entry, so the three buttons are disabled and their
                // labels reset.
                bool flag = billGUID.Equals("00000000-0000-0000-0000-000000000000");
                if (flag)
                {
                    butOperation.setEnabled(false);
                    butOperation.setText(base.getLang("Operation"));
                    butIntegratedBilling.setEnabled(false);
                    buttonEntryBonds.setText(base.getLang("Entry Bond"));
                    buttonEntryBonds.setEnabled(false);
                }
                else
                {
                    // Imported bills enable integrated billing and block all changes through
                    // qry.setAllTemp.
                    bool isImport = checkIsImport.Checked;
                    butIntegratedBilling.setEnabled(isImport);
                    butOperation.setText(base.getLang("Operation"));
                    butOperation.setEnabled(false);
                    buttonEntryBonds.setText(base.getLang("Entry Bond"));
                    buttonEntryBonds.setEnabled(false);
                    bool flag2 = isImport;
                    if (flag2)
                    {
                        qry.setAllTemp(PowerTemp.Block);
                    }
                    // When the main form does not report that bill changes are active, a pattern
                    // with typeBill 1 and defTypeRow 1 whose printer value is above 0 is also
                    // fully blocked.
                    bool flag3 = !ArbGlobal.frmMain.isActiveModifiedBill() && billsPatterns.typeBill == 1 && billsPatterns.defTypeRow == 1;
                    if (flag3)
                    {
                        bool flag4 = editPrinter.getInt() > 0;
                        if (flag4)
                        {
                            qry.setAllTemp(PowerTemp.Block);
                        }
                    }
                    // viewSourceBill is queried once for this bill; with no matching row, the
                    // buttons keep the disabled state set above.
                    string strQry = " select * from viewSourceBill where GUID = " + ArbDBConvert.quotedGuid(billGUID);
                    ArbDbCursor arbDbCursor = con.rawQuery(strQry);
                    arbDbCursor.moveToFirst();
                    bool flag5 = !arbDbCursor.isAfterLast();
                    if (flag5)
                    {
                        string guid = arbDbCursor.getGuid("AssembleOperationInGUID");
                        string guid2 = arbDbCursor.getGuid("AssembleOperationOutGUID");
                        string guid3 = arbDbCursor.getGuid("TransferOperationInGUID");
                        string guid4 = arbDbCursor.getGuid("TransferOperationOutGUID");
                        string guid5 = arbDbCursor.getGuid("ManufactOperationInGUID");
                        string guid6 = arbDbCursor.getGuid("ManufactOperationOutGUID");
                        SourceBill sourceBill = new SourceBill();
                        // Source GUIDs are checked in fixed order (assemble in, assemble out,
                        // transfer in, transfer out, manufacture in, manufacture out), and the
                        // first one that is not all zeros is used. Manufacture sources get a
                        // translated fixed name and no pattern GUID.
                        bool flag6 = !guid.Equals("00000000-0000-0000-0000-000000000000");
                        if (flag6)
                        {
                            sourceBill.guid = guid;
                            sourceBill.patternsGUID = arbDbCursor.getGuid("AssemblePatternsInGUID");
                            sourceBill.number = arbDbCursor.getInt32("AssembleOperationInNumber");
                            sourceBill.name = arbDbCursor.getStr("AssemblePatternsInName");
                            sourceBill.type = SourceBillType.Assemble;
                        }
                        else
                        {
                            bool flag7 = !guid2.Equals("00000000-0000-0000-0000-000000000000");
                            if (flag7)
                            {
                                sourceBill.guid = guid2;
                                sourceBill.patternsGUID = arbDbCursor.getGuid("AssemblePatternsOutGUID");
                                sourceBill.number = arbDbCursor.getInt32("AssembleOperationOutNumber");
                                sourceBill.name = arbDbCursor.getStr("AssemblePatternsOutName");
                                sourceBill.type = SourceBillType.Assemble;
                            }
                            else
                            {
                                bool flag8 = !guid3.Equals("00000000-0000-0000-0000-000000000000");
                                if (flag8)
                                {
                                    sourceBill.guid = guid3;
                                    sourceBill.patternsGUID = arbDbCursor.getGuid("TransferPatternsInGUID");
                                    sourceBill.number = arbDbCursor.getInt32("TransferOperationInNumber");
                                    sourceBill.name = arbDbCursor.getStr("TransferPatternsInName");
                                    sourceBill.type = SourceBillType.Transfers;
                                }
                                else
                                {
                                    bool flag9 = !guid4.Equals("00000000-0000-0000-0000-000000000000");
                                    if (flag9)
                                    {
                                        sourceBill.guid = guid4;
                                        sourceBill.patternsGUID = arbDbCursor.getGuid("TransferPatternsOutGUID");
                                        sourceBill.number = arbDbCursor.getInt32("TransferOperationOutNumber");
                                        sourceBill.name = arbDbCursor.getStr("TransferPatternsOutName");
                                        sourceBill.type = SourceBillType.Transfers;
                                    }
                                    else
                                    {
                                        bool flag10 = !guid5.Equals("00000000-0000-0000-0000-000000000000");
                                        if (flag10)
                                        {
                                            sourceBill.guid = guid5;
                                            sourceBill.number = arbDbCursor.getInt32("ManufactOperationInNumber");
                                            sourceBill.name = base.getLang("Manufacture operation");
                                            sourceBill.type = SourceBillType.Manufacture;
                                        }
                                        else
                                        {
                                            bool flag11 = !guid6.Equals("00000000-0000-0000-0000-000000000000");
                                            if (flag11)
                                            {
                                                sourceBill.guid = guid6;
                                                sourceBill.number = arbDbCursor.getInt32("ManufactOperationOutNumber");
                                                sourceBill.name = base.getLang("Manufacture operation");
                                                sourceBill.type = SourceBillType.Manufacture;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The operation button is enabled, labelled with name and number (e.g.
                        // "Name: 12"), and given the SourceBill as its Tag only when the chosen
                        // source left a type above zero.
                        bool flag12 = sourceBill.type > 0;
                        if (flag12)
                        {
                            butOperation.setText(sourceBill.name + ": " + sourceBill.number.ToString());
                            butOperation.setEnabled(true);
                            butOperation.Tag = sourceBill;
                            // Bills from manufacture, and from assembly when
                            // ArbPluginSetting.isAssemblyAllowModified is on, only block deletion;
                            // all other sources block every change.
                            bool flag13 = sourceBill.type == SourceBillType.Manufacture;
                            if (flag13)
                            {
                                qry.setDeleteTemp(PowerTemp.Block);
                            }
                            else
                            {
                                bool flag14 = ArbPluginSetting.isAssemblyAllowModified && sourceBill.type == SourceBillType.Assemble;
                                if (flag14)
                                {
                                    qry.setDeleteTemp(PowerTemp.Block);
                                }
                                else
                                {
                                    qry.setAllTemp(PowerTemp.Block);
                                }
                            }
                        }
                        // A non-zero entry-bond number enables the entry-bond button and shows the
                        // number in its label.
                        int @int = arbDbCursor.getInt("EntryBondsNumber");
                        bool flag15 = @int != 0;
                        if (flag15)
                        {
                            buttonEntryBonds.setText(base.getLang("Entry Bond") + ": " + @int.ToString());
                            buttonEntryBonds.setEnabled(true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik795", ex);
            }
        }
    }
}
