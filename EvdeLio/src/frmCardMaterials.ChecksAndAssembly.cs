/*
 * Backs the material card's extra panels: a price summary grid, checks on the unit and barcode
 * fields before saving, and the grid of component materials stored in the AssembleMaterial table.
 * When qry loads a record, qry_OnEventAfterGetRow refills the quantity grid, the summary grid and,
 * if the assemble box is ticked, the component grid. After qry executes a save,
 * qry_OnEventAfterExecute deletes every AssembleMaterial row for the card and inserts the grid
 * again. The price buttons pass a price id to showPrice, which first tries to save a new card.
 * Most methods catch exceptions and log them with a code; the check methods then return true.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EvdeLio
{
    /// <summary>
    /// كارت صنف من الاصناف
    /// </summary>
    public partial class frmCardMaterials : ArbPluginFormCard
    {
        #region Default
        #region Fill Data
        //--------------------------------------------------- 
        /// <summary>
        /// تحديد ال GUID ل اسم المخزن
        /// </summary>
        /// <returns></returns>
        string getStoreUser()
        {
            // Only a user who is limited to their own accounts and is not an admin gets a store
            // GUID. Every other user gets nullGUID.
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin)
            {
                #region Guid
                // The inner test returns StoreGUID when it is set and nullGUID when it is not. A
                // limited user with no store therefore gets the same nullGUID as an unrestricted
                // user.
                string GUIDStore = ArbDBUser.StoreGUID;
                if (!GUIDStore.Equals(ArbGlobal.nullGUID))
                {
                    return GUIDStore;
                }
                else
                {
                    return ArbGlobal.nullGUID;
                }
                #endregion
            }
            else
            {
                return ArbGlobal.nullGUID;
            }
        }
        /// <summary>
        /// إعادة تحميل بيان بيع خلال مدة
        /// </summary>
        /// <param name="guid"></param>
        private void reloadMovementSummary(String guid)
        {
            // Any failure below is logged as EvdeLio745. The grid then keeps whatever rows it had
            // at that moment.
            try
            {
                // A card with no GUID yet (a new record) has no history to query. The grid is only
                // cut back to its single starting row.
                if (guid.Equals(ArbGlobal.nullGUID))
                {
                    gridMovementSummary.setRowCount(1);
                }
                else
                {
                    string currencyGUID = editCurrency.getGUID();
                    // An empty currency editor falls back to the database's default currency, so
                    // getCostList always gets a real currency GUID.
                    if (currencyGUID.Equals(ArbGlobal.nullGUID))
                    {
                        currencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
                    }
                    // Every figure starts at 0 and each customer name starts empty. If a query
                    // returns no row, the grid shows zero prices and a blank name instead of
                    // failing.
                    double maxPrice = 0;
                    double middlePrice = 0;
                    double lastPrice = 0;
                    double lastPriceDE = 0;
                    double defPrice = 0;
                    double avePrice = 0;
                    String lastCustomer = "";
                    double maxPriceReturn = 0;
                    double middlePriceReturn = 0;
                    double lastPriceReturn = 0;
                    double lastPriceDEReturn = 0;
                    double defPriceReturn = 0;
                    double avePriceReturn = 0;
                    String lastCustomerReturn = "";
                    // The card's default unit is passed to both queries as the unit argument, so
                    // both result sets use the same unit.
                    int defUnit = textDefUnit.getInt();
                    ArbPluginClass.CostTypeMat costType = new ArbPluginClass.CostTypeMat(true);
                    // First query: the flag after defUnit is true. Its values fill the plain
                    // variables, which go to column 1 of the summary grid.
                    ArbDbCursor dr = ArbPluginMaterials.getCostList(con, guid, ArbGlobal.nullGUID, ArbGlobal.nullGUID,
                        currencyGUID, ArbGlobal.nullGUID,
                        ArbPluginGlobal.getDateNow(),
                        defUnit, true, false, false, costType, -1, true);
                    // Only the first row of the cursor is read. Any further rows are ignored.
                    dr.moveToFirst();
                    if (!dr.isAfterLast())
                    {
                        maxPrice = dr.getDouble("MaxPrice");
                        middlePrice = dr.getDouble("MiddlePrice");
                        lastPrice = dr.getDouble("LastPrice");
                        lastPriceDE = dr.getDouble("LastPriceDE");
                        defPrice = dr.getDouble("DefaultPrice");
                        avePrice = dr.getDouble("AvgPrice");
                        lastCustomer = dr.getStr("CustLastName");
                    }

                    // Second query: identical except that the same flag is false. Its values fill
                    // the ...Return variables, which go to column 2. The cursor variable dr is
                    // reused.
                    dr = ArbPluginMaterials.getCostList(con, guid, ArbGlobal.nullGUID, ArbGlobal.nullGUID,
                        currencyGUID, ArbGlobal.nullGUID,
                        ArbPluginGlobal.getDateNow(),
                        defUnit, false, false, false, costType, -1, true);
                    dr.moveToFirst();
                    if (!dr.isAfterLast())
                    {
                        maxPriceReturn = dr.getDouble("MaxPrice");
                        middlePriceReturn = dr.getDouble("MiddlePrice");
                        lastPriceReturn = dr.getDouble("LastPrice");
                        lastPriceDEReturn = dr.getDouble("LastPriceDE");
                        defPriceReturn = dr.getDouble("DefaultPrice");
                        avePriceReturn = dr.getDouble("AvgPrice");
                        lastCustomerReturn = dr.getStr("CustLastName");
                    }

                    // The grid is reset to one row, then seven rows are appended in a fixed order:
                    // Maximum, Middle, Last price, Last price with deductions and additions,
                    // Default, The average, Last bill. Column 0 holds the translated label.
                    gridMovementSummary.setRowCount(1);
                    gridMovementSummary.addRow();
                    // After addRow, count minus 2 is the row just added. Example: setRowCount(1)
                    // and then addRow gives 2 rows, so currentRow is 0. The next addRow gives 3
                    // rows, so currentRow is 1.
                    int currentRow = gridMovementSummary.getRowsCount() - 2;
                    gridMovementSummary[0, currentRow].Value =
                        base.getLang("Maximum");
                    gridMovementSummary[1, currentRow].Value =
                        ArbFormat.price(maxPrice, true);
                    gridMovementSummary[2, currentRow].Value =
                        ArbFormat.price(maxPriceReturn, true);

                    gridMovementSummary.addRow();
                    currentRow = gridMovementSummary.getRowsCount() - 2;
                    gridMovementSummary[0, currentRow].Value =
                        base.getLang("Middle");
                    gridMovementSummary[1, currentRow].Value =
                        ArbFormat.price(middlePrice, true);
                    gridMovementSummary[2, currentRow].Value =
                        ArbFormat.price(middlePriceReturn, true);

                    gridMovementSummary.addRow();
                    currentRow = gridMovementSummary.getRowsCount() - 2;
                    gridMovementSummary[0, currentRow].Value =
                        base.getLang("Last price");
                    gridMovementSummary[1, currentRow].Value =
                        ArbFormat.price(lastPrice, true);
                    gridMovementSummary[2, currentRow].Value =
                        ArbFormat.price(lastPriceReturn, true);

                    gridMovementSummary.addRow();
                    currentRow = gridMovementSummary.getRowsCount() - 2;
                    gridMovementSummary[0, currentRow].Value =
                        base.getLang("Last price with deductions and additions");
                    gridMovementSummary[1, currentRow].Value =
                        ArbFormat.price(lastPriceDE, true);
                    gridMovementSummary[2, currentRow].Value =
                        ArbFormat.price(lastPriceDEReturn, true);

                    gridMovementSummary.addRow();
                    currentRow = gridMovementSummary.getRowsCount() - 2;
                    gridMovementSummary[0, currentRow].Value =
                        base.getLang("Default");
                    gridMovementSummary[1, currentRow].Value =
                        ArbFormat.price(defPrice, true);
                    gridMovementSummary[2, currentRow].Value =
                        ArbFormat.price(defPriceReturn, true);

                    gridMovementSummary.addRow();
                    currentRow = gridMovementSummary.getRowsCount() - 2;
                    gridMovementSummary[0, currentRow].Value =
                        base.getLang("The average");
                    gridMovementSummary[1, currentRow].Value =
                        ArbFormat.price(avePrice, true);
                    gridMovementSummary[2, currentRow].Value =
                        ArbFormat.price(avePriceReturn, true);

                    gridMovementSummary.addRow();
                    currentRow = gridMovementSummary.getRowsCount() - 2;
                    // The last row holds customer names from the CustLastName column rather than
                    // prices, so it is written without ArbFormat.price.
                    gridMovementSummary[0, currentRow].Value =
                        base.getLang("Last bill");
                    gridMovementSummary[1, currentRow].Value =
                        lastCustomer;
                    gridMovementSummary[2, currentRow].Value =
                        lastCustomerReturn;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio745", ex);
            }
        }
        #endregion
        #region qry
        /// <summary>
        /// Runs each time qry shows a record, including a new blank one. The quantity grid is keyed
        /// on qryRow.GUID, while the summary grid is keyed on qry.GuidValue.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            reloadQuantity(qryRow.GUID);
            reloadMovementSummary(qry.GuidValue);

            // For a new record, the current code text is stored in codeProposed and the selected
            // group is applied again through changedParent.
            if (qryRow.GUID == ArbGlobal.nullGUID)
            {
                codeProposed = editCode.getText();
                changedParent(editGroups.GuidValue);
            }

            // Components are loaded only when the card is marked as assembled. Otherwise the grid
            // is cut back to its starting row, so components from the previous card do not stay on
            // screen.
            bool isAssemble = checkIsAssemble.isChecked();
            if (isAssemble)
            {
                reloadAssembleMaterial(qryRow.GUID);
            }
            else
            {
                gridAssembled.setRowCount(1);
            }
            // The grid is editable only while the assemble box is ticked. The same rule is applied
            // in checkIsAssemble_CheckedChanged.
            gridAssembled.setEnabled(checkIsAssemble.isChecked());
        }
        #endregion
        #region Grid Size Change, Check Before Add, Check Before Modified, Check Before Delete
        /// <summary>
        /// تغيير عرض عناصر الشبكة
        /// </summary>
        public void resizeGrid()
        {
            // Each grid is sized in its own try block, so a failure in one grid does not stop the
            // other two from being sized.
            try
            {
                // The width left after the row headers is split into fifths: three fifths for the
                // store column and one fifth each for the other two. Example: width 520 with 20
                // for headers gives 500, oneCol 100, so the columns are 300, 100 and 100. Integer
                // division drops the remainder, so 503 still gives 100 per share.
                int widthAvl = gridQuantity.Width - gridQuantity.RowHeadersWidth;
                int oneCol = widthAvl / 5;
                clmStore.Width = oneCol * 3;
                clmQty.Width = oneCol;
                clmUnity.Width = oneCol;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio740", ex);
            }

            try
            {
                // Same 3/1/1 split in fifths, applied to the movement summary columns.
                int widthAvl = gridMovementSummary.Width - gridMovementSummary.RowHeadersWidth;
                int oneCol = widthAvl / 5;
                clmMovementStatement.Width = oneCol * 3;
                clmMovementInputs.Width = oneCol;
                clmMovementOutputs.Width = oneCol;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio740", ex);
            }

            try
            {
                // This grid has five columns, so the split is in sevenths: three sevenths for the
                // material and one seventh each for quantity, unit, flexible and required, which
                // adds up to seven sevenths. Example: 700 available gives 300 and four columns of
                // 100.
                int widthAvl = gridAssembled.Width - gridAssembled.RowHeadersWidth;
                int oneCol = widthAvl / 7;
                clmMaterial.Width = oneCol * 3;
                clmQtyA.Width = oneCol;
                clmUnityA.Width = oneCol;
                clmFlexible.Width = oneCol;
                clmRequired.Width = oneCol;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio740", ex);
            }
        }
        /// <summary>
        /// الحدث عندما تتغير حجم النموذج المعروض
        /// </summary>
        private void FormCardMaterials_Resize(object sender, EventArgs e)
        {
            // Recomputes all three grids' column widths from their new sizes.
            resizeGrid();
        }
        /// <summary>
        /// هل العوامل والباركود متطابق
        /// </summary>
        /// <returns></returns>
        public bool isCheckUnity()
        {
            // Each check shows a warning and returns false at the first problem. An exception is
            // logged as EvdeLio185, and the method then returns true, as if the check had passed.
            // The first unit has no name or factor check.
            try
            {
                string barcode1 = editBarcode.getStr().Trim();

                string unit2 = editUnit2.getText().Trim();
                string barcode2 = editBarcode2.getStr().Trim();
                // A barcode for unit 2 is allowed only if unit 2 has a name. The unit and barcode
                // values are written to the message log to help trace the failure.
                if (unit2.Equals("") && !barcode2.Equals(""))
                {
                    qry.showWarning("Unity", base.getLang("Please confirm the unit") + "2");
                    ArbGlobal.addMes("unit2: " + unit2);
                    ArbGlobal.addMes("barcode2: " + barcode2);
                    return false;
                }
                // Unit 2 needs a non-zero conversion factor if it has a name or is chosen as the
                // default unit. Example: unit2 "Box" with factor 0 fails here, even when barcode2
                // is empty.
                if ((!unit2.Equals("") || radioDefaultUnit2.isChecked()) && editUnit2Fact.getDouble() == 0)
                {
                    qry.showWarning("Unity", base.getLang("Please make sure the second conversion factor"));
                    ArbGlobal.addMes("unit2: " + unit2);
                    ArbGlobal.addMes("barcode2: " + barcode2);
                    return false;
                }

                // Units 3, 4 and 5 repeat the same two rules with their own fields and messages.
                string unit3 = editUnit3.getText().Trim();
                string barcode3 = editBarcode3.getStr().Trim();
                if (unit3.Equals("") && !barcode3.Equals(""))
                {
                    qry.showWarning("Unity", base.getLang("Please confirm the unit") + "3");
                    ArbGlobal.addMes("unit3: " + unit3);
                    ArbGlobal.addMes("barcode3: " + barcode3);
                    return false;
                }
                if ((!unit3.Equals("") || radioDefaultUnit3.isChecked()) && editUnit3Fact.getDouble() == 0)
                {
                    qry.showWarning("Unity", base.getLang("Please make sure the third conversion factor"));
                    ArbGlobal.addMes("unit3: " + unit3);
                    ArbGlobal.addMes("barcode3: " + barcode3);
                    return false;
                }

                string unit4 = editUnit4.getText().Trim();
                string barcode4 = editBarcode4.getStr().Trim();
                if (unit4.Equals("") && !barcode4.Equals(""))
                {
                    qry.showWarning("Unity", base.getLang("Please confirm the unit") + "4");
                    ArbGlobal.addMes("unit4: " + unit4);
                    ArbGlobal.addMes("barcode4: " + barcode4);
                    return false;
                }
                if ((!unit4.Equals("") || radioDefaultUnit4.isChecked()) && editUnit4Fact.getDouble() == 0)
                {
                    qry.showWarning("Unity", base.getLang("Please make sure the fourth conversion factor"));
                    ArbGlobal.addMes("unit4: " + unit4);
                    ArbGlobal.addMes("barcode4: " + barcode4);
                    return false;
                }
                string unit5 = editUnit5.getText().Trim();
                string barcode5 = editBarcode5.getStr().Trim();
                if (unit5.Equals("") && !barcode5.Equals(""))
                {
                    qry.showWarning("Unity", base.getLang("Please confirm the unit") + "5");
                    ArbGlobal.addMes("unit5: " + unit5);
                    ArbGlobal.addMes("barcode5: " + barcode5);
                    return false;
                }
                if ((!unit5.Equals("") || radioDefaultUnit5.isChecked()) && editUnit5Fact.getDouble() == 0)
                {
                    qry.showWarning("Unity", base.getLang("Please make sure the fifth conversion factor"));
                    ArbGlobal.addMes("unit5: " + unit5);
                    ArbGlobal.addMes("barcode5: " + barcode5);
                    return false;
                }
                // The five barcodes must all differ from each other, but empty barcodes are
                // skipped. Each block checks one barcode against the other four. Example: barcode1
                // empty, barcode2 "A", barcode4 "A". Barcode1 is skipped, and the barcode2 block
                // finds the match and reports "A".
                if (!barcode1.Equals("") &&
                    (barcode1.Equals(barcode2) || barcode1.Equals(barcode3) ||
                    barcode1.Equals(barcode4) || barcode1.Equals(barcode5)))
                {
                    qry.showWarning("Barcode", base.getLang("Please make sure the barcode") +
                        " " + barcode1);
                    return false;
                }
                if (!barcode2.Equals("") &&
                    (barcode2.Equals(barcode1) || barcode2.Equals(barcode3) ||
                    barcode2.Equals(barcode4) || barcode2.Equals(barcode5)))
                {
                    qry.showWarning("Barcode", base.getLang("Please make sure the barcode") +
                        " " + barcode2);
                    return false;
                }
                if (!barcode3.Equals("") &&
                    (barcode3.Equals(barcode1) || barcode3.Equals(barcode2) ||
                    barcode3.Equals(barcode4) || barcode3.Equals(barcode5)))
                {
                    qry.showWarning("Barcode", base.getLang("Please make sure the barcode") +
                        " " + barcode3);
                    return false;
                }
                if (!barcode4.Equals("") &&
                    (barcode4.Equals(barcode1) || barcode4.Equals(barcode2) ||
                    barcode4.Equals(barcode3) || barcode4.Equals(barcode5)))
                {
                    qry.showWarning("Barcode", base.getLang("Please make sure the barcode") +
                        " " + barcode4);
                    return false;
                }
                if (!barcode5.Equals("") &&
                   (barcode5.Equals(barcode1) || barcode5.Equals(barcode2) ||
                   barcode5.Equals(barcode3) || barcode5.Equals(barcode4)))
                {
                    qry.showWarning("Barcode", base.getLang("Please make sure the barcode") +
                        " " + barcode5);
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio185", ex);
            }
            return true;
        }
        /// <summary>
        /// التأكد من سلامة البيانات قبل حفظ، هل المادة  مكررة
        /// </summary>
        /// <returns></returns>
        public bool isCheckBeforeAdd()
        {
            try
            {
                // When adding a card, only the main barcode is checked against the Materials
                // table. A false result from checkBarcode is treated as the barcode already being
                // in use. An exception is logged as EvdeLio541 and the add goes ahead.
                String barcode1 = editBarcode.getStr().Trim();
                if (!barcode1.Equals("") && !ArbPluginGlobal.checkBarcode(con, "Materials",
                    barcode1))
                {
                    qry.showWarning("Barcode", "Repeater barcode");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio541", ex);
            }
            return true;
        }
        /// <summary>
        /// التأكد من سلامة البيانات قبل حفظ، هل المادة  مكررة
        /// </summary>
        /// <returns></returns>
        public bool isCheckBeforeModified(String currentGuid)
        {
            try
            {
                // When modifying a card, every non-empty barcode is checked through
                // Global.checkBarcodeCard with the card's own GUID. A false result is reported as
                // a repeated barcode. The first failure stops the checks.
                String barcode1 = editBarcode.getStr().Trim();
                String barcode2 = editBarcode2.getStr().Trim();
                String barcode3 = editBarcode3.getStr().Trim();
                String barcode4 = editBarcode4.getStr().Trim();
                String barcode5 = editBarcode5.getStr().Trim();
                if (!barcode1.Equals("") && !Global.checkBarcodeCard(con, barcode1, currentGuid))
                {
                    qry.showWarning("Repeater barcode", barcode1);
                    return false;
                }

                if (!barcode2.Equals("") && !Global.checkBarcodeCard(con, barcode2, currentGuid))
                {
                    qry.showWarning("Repeater barcode", barcode2);
                    return false;
                }

                if (!barcode3.Equals("") && !Global.checkBarcodeCard(con, barcode3, currentGuid))
                {
                    qry.showWarning("Repeater barcode", barcode3);
                    return false;
                }

                if (!barcode4.Equals("") && !Global.checkBarcodeCard(con, barcode4, currentGuid))
                {
                    qry.showWarning("Repeater barcode", barcode4);
                    return false;
                }

                if (!barcode5.Equals("") && !Global.checkBarcodeCard(con, barcode5, currentGuid))
                {
                    qry.showWarning("Repeater barcode", barcode5);
                    return false;
                }

                // Runs after the per-barcode checks: the card must have no BarcodeMat rows left
                // for any unit whose barcode field is now empty.
                if (!checkBarcodeAll(currentGuid))
                {
                    qry.showWarning("There is an error in the additional barcode", "Warning");
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio541", ex);
            }
            return true;
        }
        /// <summary>
        /// إذا كان الباركود مكرر
        /// </summary>
        /// <param name="currentGuid"></param>
        /// <returns></returns>
        private bool checkBarcodeAll(String currentGuid)
        {
            // Builds an OR condition with one term for each empty barcode field. Barcode field N
            // maps to DefUnit N−1, so the main barcode is DefUnit 0 and barcode5 is DefUnit 4.
            String criteria = "";
            if (editBarcode.getStr().Equals(""))
            {
                criteria += " BarcodeMat.DefUnit = 0 ";
            }
            if (editBarcode2.getStr().Equals(""))
            {
                if (!criteria.Equals(""))
                {
                    criteria += " or ";
                }
                criteria += " BarcodeMat.DefUnit = 1 ";
            }
            if (editBarcode3.getStr().Equals(""))
            {
                if (!criteria.Equals(""))
                {
                    criteria += " or ";
                }
                criteria += " BarcodeMat.DefUnit = 2 ";
            }
            if (editBarcode4.getStr().Equals(""))
            {
                if (!criteria.Equals(""))
                {
                    criteria += " or ";
                }
                criteria += " BarcodeMat.DefUnit = 3 ";
            }
            if (editBarcode5.getStr().Equals(""))
            {
                if (!criteria.Equals(""))
                {
                    criteria += " or ";
                }
                criteria += " BarcodeMat.DefUnit = 4 ";
            }
            // Example: barcode2 and barcode4 empty gives "MaterialGUID = <card> and (
            // BarcodeMat.DefUnit = 1 or BarcodeMat.DefUnit = 3 )". Any matching row makes the
            // method return false. If all five fields are filled there is no condition, no query
            // runs, and the result is true.
            if (!criteria.Equals(""))
            {
                criteria = "MaterialGUID = " + ArbDBConvert.quotedGuid(currentGuid) +
                    " and ( " + criteria + " )";
                if (con.getCountE("BarcodeMat", criteria) > 0)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
        #endregion
        #region Private Methods

        /// <summary>
        /// Each price button passes a fixed price id to showPrice: consumer 6, wholesale 1, half
        /// wholesale 2, distributor 3, export 4, Mafraq 5. This button-to-id mapping exists only in
        /// these handlers.
        /// </summary>
        private void butConsumer_Click(object sender, EventArgs e)
        {
            showPrice(6);
        }

        private void butWholesale_Click(object sender, EventArgs e)
        {
            showPrice(1);
        }

        private void butWholesaleHalf_Click(object sender, EventArgs e)
        {
            showPrice(2);
        }

        private void buttonDistributor_Click(object sender, EventArgs e)
        {
            showPrice(3);
        }

        #endregion

        private void butExport_Click(object sender, EventArgs e)
        {
            showPrice(4);
        }

        private void butMafraq_Click(object sender, EventArgs e)
        {
            showPrice(5);
        }

        /// <summary>
        /// The price dialog needs a saved material GUID. A new card is first saved if qry allows
        /// it.
        /// </summary>
        private void showPrice(int defPrice)
        {
            try
            {
                if (qry.GuidValue.Equals(ArbGlobal.nullGUID))
                {
                    if (qry.IsAllowSave() && qry.Save())
                    {
                    }
                }
                #region frmBranch

                // GuidValue is read again after the save attempt. If saving was not allowed or
                // failed, the GUID is still null, so the user is asked to save instead of the
                // dialog opening.
                if (qry.GuidValue.Equals(ArbGlobal.nullGUID))
                {
                    showMes("The card must be saved");
                }
                else
                {
                    // The dialog gets this form's connection, the material GUID, the material name
                    // and the price id. Its result is not used afterwards.
                    var formBranch = new frmPriceBranch { IsConnection = false, con = con, materialGUID = qry.GuidValue, materiaName = editName.Text, priceID = defPrice };
                    if (formBranch.ShowDialogLang(this) == DialogResult.OK)
                    {

                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio747", ex);
            }
        }

        #region العناصر المركبة
        /// <summary>
        /// إعادة تحميل العناصر المركبة
        /// </summary>
        /// <param name="parentGUID"></param>
        public void reloadAssembleMaterial(String parentGUID)
        {
            try
            {
                // Reads the card's components with each material's code and names, using the field
                // names returned by ArbDBGlobal for the name columns. The rows are ordered by
                // Number, the sequence that saveAssembleMaterial writes.
                String cr = " select it.Unity as UnityID, it.IsFlexible, it.IsRequired, it.Qty, it.Number as Number, it.MaterialGUID as MaterialGUID, Materials.Code as MaterialCode, Materials." + ArbDBGlobal.getFieldName() + " as MaterialName, Materials." + ArbDBGlobal.getFieldNameLatin() + " as MaterialLatinName ";
                // Fact is the conversion factor of the stored unit: Unity 1 to 4 select Unit2Fact
                // to Unit5Fact, and any other value uses 1. This is the same index shift as the
                // DefUnit mapping used for barcodes.
                cr += " ,case it.Unity    When 1 then Materials.Unit2Fact" +
                "    When 2 then Materials.Unit3Fact" +
                "    When 3 then Materials.Unit4Fact" +
                "    When 4 then Materials.Unit5Fact" +
                "    else 1  end as Fact ";
                cr += " from AssembleMaterial as it" +
                " inner join Materials on Materials.GUID = MaterialGUID ";
                cr = cr + " where it.ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID) +
                    "  order by it.Number ";
                // The grid is cleared before filling, so each reload replaces the components
                // instead of adding to them.
                gridAssembled.setRowCount(1);
                //تخزين المعلومات في الشبكة
                ArbDbCursor dr = con.rawQuery(cr);
                dr.moveToFirst();
                while (!dr.isAfterLast())
                {
                    gridAssembled.addRow();
                    int currentRow = gridAssembled.getRowsCount() - 2;
                    // A factor of zero or less is replaced by 1, so the division below never
                    // divides by zero or flips the sign.
                    double fact = dr.getDouble("Fact");
                    if (fact <= 0)
                    {
                        fact = 1;
                    }
                    gridAssembled.setValue(0, currentRow, ArbDBClass.GetDBRow(-1, dr.getGuid("MaterialGUID"),
                        dr.getStr("MaterialCode"), dr.getStr("MaterialName"),
                        false));
                    // Quantities are stored in the base unit and shown in the row's unit. Example:
                    // stored 24 with Unity 1 and Unit2Fact 12 shows 2. This reverses the
                    // multiplication in saveAssembleMaterial.
                    gridAssembled.setQty(2, currentRow, dr.getDouble("Qty") / fact);
                    gridAssembled.setBool(3, currentRow, dr.getBool("IsFlexible"));
                    gridAssembled.setBool(4, currentRow, dr.getBool("IsRequired"));

                    #region  تعبئة الوحدة
                    int tmpUID = dr.getInt("UnityID");
                    // Fills the unit column (column 1) for this row, using the material's GUID and
                    // the stored unit id.
                    fullUnityAssembled(dr.getGuid("MaterialGUID"), tmpUID, currentRow);
                    #endregion

                    //الانتقال إلى السجل التالي
                    dr.moveToNext();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio682", ex);
            }
        }

        /// <summary>
        /// Inserts one AssembleMaterial row for each grid row whose column 0 holds a DBRow. Blank
        /// rows are skipped. The caller deletes the old rows first. There is no catch here, so
        /// ExceptionQry leaves the loop and the rows after it are not inserted.
        /// </summary>
        public void saveAssembleMaterial(String parentGUID)
        {
            int number = 0;
            for (int i = 0; i < gridAssembled.RowCount; i++)
            {
                if (gridAssembled[0, i].Value != null)
                {
                    if (gridAssembled[0, i].Value is ArbDBClass.DBRow)
                    {
                        double qty = gridAssembled.getQty(2, i);
                        ArbDBClass.DBRow objectMaterial = (ArbDBClass.DBRow)gridAssembled[0, i].Value;
                        // A material cannot be a component of itself. The GUIDs are compared
                        // without regard to case.
                        if (objectMaterial.GuidValue.ToUpper().Equals(parentGUID.ToUpper()))
                        {
                            throw new ExceptionQry(base.getLang("There is an error in the assembly material") +
                                ": " + objectMaterial.NameShow);
                        }
                        // A zero quantity is rejected, and the message names the material.
                        if (qty == 0)
                        {
                            throw new ExceptionQry(base.getLang("Please make sure the qty") +
                                ": " + objectMaterial.NameShow);
                        }
                        // Reads the chosen unit from column 1. Its fact converts the grid quantity
                        // back to the base unit before storing.
                        ArbPluginClass.UnityItems unItems = gridAssembled.getUnityItems(1, i, objectMaterial.NameShow, true);
                        // Number counts only saved rows, starting at 1, so the stored order has no
                        // gaps even when blank grid rows are skipped.
                        number++;
                        String cr = " insert into AssembleMaterial " +
                            " (Number, GUID, MaterialGUID, Qty, Unity, IsFlexible, IsRequired," +
                            " ParentGUID, ModifiedDate, UserGUID) " +
                            " values " +
                            " (@Number, @GUID, @MaterialGUID, @Qty, @Unity, @IsFlexible, @IsRequired," +
                            " @ParentGUID, @ModifiedDate, @UserGUID)" +
                            "";
                        bool isFlexible = gridAssembled.getBool(3, i);
                        bool isRequired = gridAssembled.getBool(4, i);

                        ArbDbStatement st = con.compileStatement(cr);
                        st.bindInt("@Number", number);
                        st.bindGuid("@GUID", ArbDBGlobal.newGuid());

                        st.bindGuid("@MaterialGUID", objectMaterial.GuidValue);
                        // Example: 2 in a unit whose fact is 12 is stored as 24, and
                        // reloadAssembleMaterial shows 24 / 12 = 2 again.
                        st.bindDouble("@Qty", qty * unItems.fact);
                        st.bindInt("@Unity", unItems.id);
                        st.bindBool("@IsFlexible", isFlexible);
                        st.bindBool("@IsRequired", isRequired);

                        st.bindGuid("@ParentGUID", parentGUID);
                        st.bindDateTime("@ModifiedDate", System.DateTime.Now);
                        st.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                        st.executeInsert();
                    }
                }
            }
        }

        /// <summary>
        /// Counts rows using the same column 0 DBRow test as saveAssembleMaterial. The result is
        /// the number of rows a save would try to insert.
        /// </summary>
        public int getCountAssembled()
        {
            int count = 0;
            for (int i = 0; i < gridAssembled.RowCount; i++)
            {
                if (gridAssembled[0, i].Value != null)
                {
                    if (gridAssembled[0, i].Value is ArbDBClass.DBRow)
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        private void gridAssembled_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int col = e.ColumnIndex;
                int row = e.RowIndex;
                // Editing a quantity clears any Tag on that cell.
                if (col == 2)//Qty
                {
                    gridAssembled[col, row].Tag = null;
                }
                if (col == 0)//الصنف المركب
                {
                    // Picking a material can return several rows, which go into consecutive rows
                    // starting at the edited one. Each row that has a GUID gets its unit list
                    // filled. Its Hold text is parsed as the unit id, with 0 if it is not a
                    // number.
                    ArbDBClass.DBRow[] t = gridAssembled.changeColumnMaterials(con, row, col);
                    if (t != null)
                    {
                        for (int i = 0; i < t.Length; i++)
                        {
                            if (!t[i].GuidValue.Equals(ArbGlobal.nullGUID))
                            {
                                fullUnityAssembled(t[i].GuidValue, ArbConvert.StrToInt(t[i].Hold, 0), row + i);
                            }
                        }
                    }
                }
                // Changing the unit in column 1 recomputes that row through the grid's
                // changeUnity, with column 0 as the material and column 1 as the unit.
                if (col == 1)//الوحدة
                {
                    changeUnityAssembled(row);
                }
                // Any finished edit marks the card as changed, so the components are saved with
                // it.
                qry.setChangeTrue();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio682", ex);
            }
        }
        /// <summary>
        /// تغير محتويات العنصر المركب
        /// </summary>
        /// <param name="row"></param>
        private void changeUnityAssembled(int row)
        {
            // Uses conSync() instead of con, with column 0 as the material column and column 1 as
            // the unit column.
            gridAssembled.changeUnity(row, conSync(), 0, 1, "");
        }

        private void fullUnityAssembled(String guid, int unityID, int row)
        {
            // Loads the material's units into column 1 of the given row and selects unitID.
            gridAssembled.fullUnity(guid, unityID, row, con, 1, "");
        }
        #endregion

        private void checkIsAssemble_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables the grid and keeps its rows. Unticked rows are not lost in
            // the grid, but a save with the box unticked stores none of them.
            gridAssembled.setEnabled(checkIsAssemble.isChecked());
        }

        /// <summary>
        /// Components are saved by replacement: every stored row for the card is deleted, then the
        /// grid is inserted again only if the box is ticked. Saving with the box unticked leaves
        /// the card with no components. uResult is left unchanged.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            //حذف أصناف التركيب
            String cr = "delete from AssembleMaterial where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
            con.execSQL(cr);
            //أضافة أصناف التركيب
            if (checkIsAssemble.Checked)
            {
                saveAssembleMaterial(qryRow.GUID);
            }
        }

        private void tabPrice_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tells the grid which material a row refers to: the GUID in column 0's DBRow, or nullGUID
        /// when the row is empty or holds no material. parentForm is always set to this form.
        /// </summary>
        private void gridAssembled_OnGetGUID(object sender, EventArgs e,
            ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid)
        {
            try
            {
                parentForm = this;
                guid = ArbGlobal.nullGUID;
                if (gridAssembled[0, property.row].Value != null)
                {
                    if (gridAssembled[0, property.row].Value is ArbDBClass.DBRow)
                    {
                        ArbDBClass.DBRow dBRow = (ArbDBClass.DBRow)gridAssembled[0, property.row].Value;
                        if (dBRow != null)
                        {
                            if (!dBRow.GuidValue.Equals(ArbGlobal.nullGUID))
                            {
                                guid = dBRow.GuidValue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio170", ex);
            }
        }
    }
}
