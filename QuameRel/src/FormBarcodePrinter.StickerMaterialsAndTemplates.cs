/*
 * Fills a materials grid with sticker rows and prints barcode labels from it, either one label
 * from the single-item editor or one print per checked grid row. addMaterialStickers queries
 * either the lines of one bill or the visible materials (optionally filtered by group, part or
 * material) and writes the material, quantity, price, expiry and notes into grid columns 0, 2, 3,
 * 4 and 5, and ticks the print flag in column 6. For batch printing, each checked row is copied
 * into the editor controls (editMaterials, editCount, editPrice, editNotes, pickerExpiryDate) and
 * then printed through printDirct or printDesign. getTablePrint reads those same controls, stores
 * their values in the shared *Hold fields and builds the one-row DataTable that the print template
 * consumes. A row's values must be in the editor controls before printDesign runs, because
 * printDesign reads nothing from the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;

namespace QuameRel
{
    public partial class FormBarcodePrinter : ArbPluginForm
    {
        /// <summary>
        /// row is the first grid row to fill, and -1 means a new row is appended first. The bill
        /// branch runs whenever billGUID differs from the all-zero GUID and reads that bill's lines
        /// in BillItems.Number order. Otherwise Materials rows with IsView = 1 are read in Code
        /// order, narrowed by each of groupGUID, partGUID and matGUID that is not all-zero. Any
        /// exception is logged under its code, and grid rows written before the failure stay in
        /// place.
        /// </summary>
        private void addMaterialStickers(int row, string matGUID, string groupGUID, string partGUID, string billGUID, bool isEmptyTable, int unityID)
        {
            try
            {
                string priceField = getPriceField();
                string sql;

                if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // The bill query joins BillItems and Materials, so the material price column
                    // needs its table prefix; with checkUseBillPrice ticked, the bill line's own
                    // price is selected instead.
                    if (checkUseBillPrice.isChecked())
                        priceField = "BillItems.Price";
                    else
                        priceField = "Materials." + priceField;

                    // Fact is the conversion factor of the unit chosen on the bill line, so the
                    // loop can turn Qty into grid units. For example, Unity 1 selects
                    // Materials.Unit2Fact, and any unity outside 1 to 4 gives 1.
                    sql = " select Materials.GUID, Materials.Code, Materials." + ArbDBGlobal.getFieldName() + " as Name, BillItems.Qty, " + priceField + " as Price, BillItems.ExpireDate, BillItems.Notes, BillItems.Unity as UnityID,\r\n" +
                            "case BillItems.Unity\r\n" +
                            "	When 1 then Materials.Unit2Fact\r\n" +
                            "	When 2 then Materials.Unit3Fact\r\n" +
                            "	When 3 then Materials.Unit4Fact\r\n" +
                            "	When 4 then Materials.Unit5Fact\r\n" +
                            "	else 1\r\n" +
                            "end as Fact\r\n" +
                            "from BillItems \r\n" +
                            "inner join Materials on Materials.GUID = BillItems.MaterialGUID\r\n" +
                            "where BillItems.ParentGUID = " + ArbDBConvert.quotedGuid(billGUID);
                    sql = sql + " order by BillItems.Number ";
                }
                else
                {
                    // Without a bill, each material gets Qty 1, Fact 1 and a fixed 2000-01-01
                    // expiry, which the loop later shows as a blank date. The price column is
                    // picked by appending a digit to priceField: unityID 2 reads priceField + "3",
                    // and any other value reads the bare field.
                    sql = " select GUID, Code, Notes, " + ArbDBGlobal.getFieldName() + " as Name, 1 as Qty, '2000-01-01' as ExpireDate, \r\n" +
                        unityID + " as UnityID, \r\n" +
                            "case " + unityID + "\r\n" +
                            "	When 1 then " + priceField + "2\r\n" +
                            "	When 2 then " + priceField + "3\r\n" +
                            "	When 3 then " + priceField + "4\r\n" +
                            "	When 4 then " + priceField + "5\r\n" +
                            "	else " + priceField + "\r\n" +
                            "end as Price,\r\n" +
                            "1 as Fact\r\n" +
                            "from Materials \r\n" +
                            "where IsView = 1 ";

                    if (!groupGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        sql = sql + " and GroupGUID = " + ArbDBConvert.quotedGuid(groupGUID);

                    if (!partGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        sql = sql + " and PartGUID = " + ArbDBConvert.quotedGuid(partGUID);

                    if (!matGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        sql = sql + " and GUID = " + ArbDBConvert.quotedGuid(matGUID);

                    sql = sql + " order by Code ";
                }

                // Shrinks the grid to one row before filling, so an empty table is rebuilt from
                // the top.
                if (isEmptyTable)
                    gridMaterials.setRowCount(1);

                ArbDbCursor cur = con.rawQuery(sql);
                cur.moveToFirst();

                // After addRow, the row count minus two is the index of the newly added row,
                // because the grid's last row is left unused by the loop below.
                if (row == -1)
                {
                    gridMaterials.addRow();
                    row = gridMaterials.getRowsCount() - 2;
                }

                int i = 0;
                while (!cur.isAfterLast())
                {
                    string notes = cur.getStr("Notes");

                    double qty = cur.getDouble("Qty");
                    double fact = cur.getDouble("Fact");
                    double matPrice = cur.getDouble("Price");
                    string expireDate = ArbFormat.dateF(cur.getDate("ExpireDate", false));
                    // unityID is overwritten by each row's value, and that value feeds the
                    // fullUnity price lookup below.
                    unityID = cur.getInt("UnityID");

                    // A zero or negative factor becomes 1, so the division below never divides by
                    // zero or flips the sign.
                    if (fact <= 0)
                        fact = 1;

                    // Keeps the grid's final row out of use. For example, with 5 rows, row 2 and i
                    // 2, the test 4 < 4 fails, so a row is added before writing.
                    if (!(row + i < gridMaterials.getRowsCount() - 1))
                        gridMaterials.addRow();

                    gridMaterials.setValue(0, row + i, ArbDBClass.GetDBRow(-1, cur.getGuid("GUID"), cur.getStr("Code"), cur.getStr("Name"), false));

                    // Converts the bill quantity to the line's unit. For example, Qty 24 with Fact
                    // 12 puts 2 in the quantity column.
                    gridMaterials.setQty(2, row + i, qty / fact);

                    gridMaterials.setBool(6, row + i, true);

                    gridMaterials.setValue(5, row + i, notes);

                    // fullUnity also updates the grid row's unit through gridMaterials.fullUnity,
                    // using the unqualified price field. Its price replaces the query's price
                    // unless a bill is used and checkUseBillPrice is ticked.
                    double unityPrice = fullUnity(cur.getGuid("GUID"), unityID, row + i, getPriceField());
                    if (billGUID.Equals("00000000-0000-0000-0000-000000000000") || !checkUseBillPrice.isChecked())
                        matPrice = unityPrice;

                    gridMaterials.setPrice(3, row + i, matPrice);

                    // Any expiry in year 2000, including the fixed date supplied for non-bill
                    // rows, is shown as an empty cell; printStickersBarcode skips year-2000 dates
                    // the same way.
                    if (ArbConvert.strToDate(expireDate).Year == 2000)
                        gridMaterials.setValue(4, row + i, "");
                    else
                        gridMaterials.setValue(4, row + i, expireDate);

                    cur.moveToNext();
                    i++;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel682", ex);
            }
        }

        /// <summary>
        /// Lets the grid recompute the row's unit through the synchronised connection, then writes
        /// the resulting price into column 3.
        /// </summary>
        private void changeUnity(int row, string priceField)
        {
            ArbClass.MaterialPrices matPrices = gridMaterials.changeUnity(row, conSync(), 0, 1, priceField);

            gridMaterials.setPrice(3, row, matPrices.price);
        }

        /// <summary>
        /// Used by addMaterialStickers for every filled row; only the price is returned, while the
        /// grid applies the unit change itself.
        /// </summary>
        public double fullUnity(string guid, int unityID, int row, string priceField)
        {
            ArbClass.MaterialPrices matPrices = gridMaterials.fullUnity(guid, unityID, row, con, 1, priceField);

            return matPrices.price;
        }

        /// <summary>
        /// Prints one label per grid row that holds a material and has its column 6 flag ticked, by
        /// loading the row into the editor controls and calling printDirct. A price of 0 or a
        /// year-2000 expiry leaves the previous editPrice or pickerExpiryDate value in place, so
        /// those carry over from the row before. After the loop, the editors keep the values of the
        /// last printed row.
        /// </summary>
        private void printStickersBarcode(bool isPreview)
        {
            try
            {
                for (int j = 0; j < gridMaterials.RowCount; j++)
                    if (gridMaterials[0, j].Value != null)
                        if (gridMaterials[0, j].Value is ArbDBClass.DBRow && gridMaterials.getBool(6, j))
                        {
                            ArbDBClass.DBRow material = (ArbDBClass.DBRow)gridMaterials[0, j].Value;

                            double qty = gridMaterials.getQty(2, j);
                            double price = gridMaterials.getPrice(3, j);
                            int unityID = 0;

                            DorleVel.ArbPluginClass.UnityItems units = gridMaterials.getUnityItems(1, j, material.NameShow, false);
                            editMaterials.GuidValue = material.GuidValue;
                            editCount.setDouble(qty);
                            
                            if (price != 0)
                                editPrice.setDouble(price);

                            // Resets the unit selector before each row is printed.
                            editUnity.setNumber(unityID);
                            editNotes.Text = ArbConvert.Str(gridMaterials[5, j].Value);
                            DateTime expireDate = ArbConvert.Date(gridMaterials[4, j].Value);
                            if (expireDate.Year != 2000)
                                pickerExpiryDate.Value = expireDate;

                            printDirct(isPreview, false);
                        }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel686", ex);
            }
        }

        /// <summary>
        /// The three radio buttons set editForms to 5, 6 or 7; the picture click handlers only tick
        /// the matching radio, which in turn raises this event.
        /// </summary>
        private void radioForms05_CheckedChanged(object sender, EventArgs e)
        {
            if (radioForms05.Checked)
                editForms.setInt(5);
        }

        private void radioForms06_CheckedChanged(object sender, EventArgs e)
        {
            if (radioForms06.Checked)
                editForms.setInt(6);
        }

        private void pictureForms05_Click(object sender, EventArgs e)
        {
            radioForms05.Checked = true;
        }

        /// <summary>
        /// A size change rebuilds the barcode preview, as a colour change does below.
        /// </summary>
        private void editSize_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            reloadBarcodeEdit();
        }

        private void pictureForms06_Click(object sender, EventArgs e)
        {
            radioForms06.Checked = true;
        }

        private void radioForms07_CheckedChanged(object sender, EventArgs e)
        {
            if (radioForms07.Checked)
                editForms.setInt(7);
        }

        private void pictureForms07_Click(object sender, EventArgs e)
        {
            radioForms07.Checked = true;
        }

        private void editColor_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            reloadBarcodeEdit();
        }

        /// <summary>
        /// Returns null when no material is chosen (after a warning), when reloadEncode fails or
        /// when no barcode bitmap exists. Otherwise it returns a single-row table whose column
        /// names the barcode template binds to. It also sets the shared *Hold fields from the
        /// editor controls as a side effect.
        /// </summary>
        private DataTable getTablePrint()
        {
            try
            {
                if (editMaterials.isClear())
                {
                    showWarning("Please confirm the record");
                    return null;
                }

                if (!reloadEncode())
                    return null;

                // barcodeBitmap is read after reloadEncode succeeds, so the image matches the
                // current encoding.
                if (barcodeBitmap == null)
                    return null;

                string guidMaterials = editMaterials.getGUID();
                byte[] barcodeImage = ArbDbStatement.imageToStream(barcodeBitmap);

                int count = editCount.getInt();
                if (count <= 0)
                    count = 1;

                nameHold = editName.Text;
                companyHold = editCompany.Text;
                notesHold = editNotes.Text;
                priceHold = editPrice.Text;
                offerHold = editOffer.Text;
                sizeHold = editSize.getNameValue(); ;
                colorHold = editColor.getNameValue();
                taxHold = editTax.getDouble();
                barcodeHold = editBarcode.getStr().Trim();
                productionDateHold = ArbFormat.dateF(pickerProductionDate.Value);
                expiryDateHold = ArbFormat.dateF(pickerExpiryDate.Value);

                string price = priceHold;
                // Tax is added to the price as a percentage. For example, price 100 with tax 15
                // gives 100 + 100 * 15 / 100 = 115. When tax is 0, the text is used unchanged.
                if (taxHold != 0)
                {
                    double valExpr = ArbConvert.StrToDouble(price);
                    price = ArbFormat.price(valExpr + (valExpr * taxHold) / 100);
                }

                string offer = offerHold;
                // Applies the same tax rule to the offer price.
                if (taxHold != 0)
                {
                    double valExpr = ArbConvert.StrToDouble(offer);
                    offer = ArbFormat.price(valExpr + (valExpr * taxHold) / 100);
                }

                string unityName = editUnity.getText();
                if (unityName.Equals(getLang("First unit")))
                    unityName = "";

                DataTable itemTable = new DataTable();
                itemTable.Columns.Add(new DataColumn("CurrencyCode", typeof(string)));

                itemTable.Columns.Add(new DataColumn("GroupName", typeof(string)));
                itemTable.Columns.Add(new DataColumn("GroupLatinName", typeof(string)));

                itemTable.Columns.Add(new DataColumn("PartName", typeof(string)));
                itemTable.Columns.Add(new DataColumn("PartLatinName", typeof(string)));

                itemTable.Columns.Add(new DataColumn("MaterialCode", typeof(string)));
                itemTable.Columns.Add(new DataColumn("MaterialName", typeof(string)));
                itemTable.Columns.Add(new DataColumn("MaterialLatinName", typeof(string)));
                itemTable.Columns.Add(new DataColumn("MaterialWeigh", typeof(string)));
                itemTable.Columns.Add(new DataColumn("MaterialSize", typeof(string)));
                itemTable.Columns.Add(new DataColumn("MaterialForm", typeof(string)));
                itemTable.Columns.Add(new DataColumn("MaterialNotes", typeof(string)));

                itemTable.Columns.Add(new DataColumn("UnityName", typeof(string)));

                itemTable.Columns.Add(new DataColumn("TitleBarcode", typeof(string)));
                itemTable.Columns.Add(new DataColumn("NotesBarcode", typeof(string)));
                itemTable.Columns.Add(new DataColumn("PriceBarcode", typeof(float)));
                itemTable.Columns.Add(new DataColumn("OfferBarcode", typeof(float)));
                itemTable.Columns.Add(new DataColumn("TaxBarcode", typeof(float)));
                itemTable.Columns.Add(new DataColumn("SizeBarcode", typeof(string)));
                itemTable.Columns.Add(new DataColumn("ColorBarcode", typeof(string)));
                itemTable.Columns.Add(new DataColumn("TextBarcode", typeof(string)));
                itemTable.Columns.Add(new DataColumn("ProductionDateBarcode", typeof(DateTime)));
                itemTable.Columns.Add(new DataColumn("ExpiryDateBarcode", typeof(DateTime)));
                itemTable.Columns.Add(new DataColumn("FormBarcode", typeof(byte[])));

                // The row is filled before the material lookup, so these columns are set even when
                // the lookup below finds nothing.
                DataRow printRow = itemTable.NewRow();
                printRow["CurrencyCode"] = currencyCodeDef;
                printRow["TitleBarcode"] = companyHold;
                printRow["NotesBarcode"] = notesHold;
                printRow["PriceBarcode"] = ArbConvert.StrToDouble(price);
                printRow["OfferBarcode"] = ArbConvert.StrToDouble(offer);
                printRow["TaxBarcode"] = ArbConvert.StrToDouble(taxHold);
                printRow["SizeBarcode"] = sizeHold;
                printRow["ColorBarcode"] = colorHold;
                printRow["TextBarcode"] = barcodeHold;
                printRow["ProductionDateBarcode"] = ArbConvert.strToDate(productionDateHold);
                printRow["ExpiryDateBarcode"] = ArbConvert.strToDate(expiryDateHold);
                printRow["FormBarcode"] = barcodeImage;
                printRow["UnityName"] = editUnity.getNameValue();

                // The inner join on Groups returns no row for a material whose GroupGUID has no
                // match, which leaves the material, group and part columns unset. The left join on
                // Parts keeps materials that have no part.
                string sql = " select Materials.Code, Materials." + ArbDBGlobal.getFieldName() + " as Name, Materials." + ArbDBGlobal.getFieldNameLatin() + " as LatinName, Materials.Weigh, Materials.Size, Materials.Form, Materials.Notes, " +
                    " Groups." + ArbDBGlobal.getFieldName() + " as GroupName, Groups." + ArbDBGlobal.getFieldNameLatin() + " as GroupLatinName, " +
                    " Parts." + ArbDBGlobal.getFieldName() + " as PartName, Parts." + ArbDBGlobal.getFieldNameLatin() + " as PartLatinName  from Materials " +
                    " inner join Groups on Groups.GUID = Materials.GroupGUID " +
                    " left join Parts on Parts.GUID = Materials.PartGUID " +
                    " where Materials.GUID = " + ArbDBConvert.quotedGuid(guidMaterials) + " ";

                ArbDbCursor cur = conSync().rawQuery(sql);

                cur.moveToFirst();
                if (!cur.isAfterLast())
                {
                    printRow["MaterialCode"] = cur.getStr("Code");
                    printRow["MaterialName"] = cur.getStr("Name");
                    printRow["MaterialLatinName"] = cur.getStr("LatinName");
                    printRow["MaterialWeigh"] = cur.getStr("Weigh");
                    printRow["MaterialSize"] = cur.getStr("Size");
                    printRow["MaterialForm"] = cur.getStr("Form");
                    printRow["MaterialNotes"] = cur.getStr("Notes");

                    printRow["GroupName"] = cur.getStr("GroupName");
                    printRow["GroupLatinName"] = cur.getStr("GroupLatinName");

                    printRow["PartName"] = cur.getStr("PartName");
                    printRow["PartLatinName"] = cur.getStr("PartLatinName");
                }

                itemTable.Rows.Add(printRow);

                return itemTable;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel683", ex);
                return null;
            }
        }

        /// <summary>
        /// On the stickers tab, it asks for confirmation and then previews every checked grid row
        /// one by one; on any other tab, it previews the single label from the editor.
        /// </summary>
        private void butPrintTemplate_ClickMenu(object sender, EventArgs e, int menuID)
        {
            if (tabMain.SelectedTab == tabPrintingStickers)
            {
                if (!showQuestion("Do you want to print the table in a barcode printer?"))
                    return;

                printStickersBarcode(true);
            }
            else
            {
                printDirct(true, true);
            }
        }


        /// <summary>
        /// Works like the bool overload, but sends each checked row through printDesign with the
        /// caller's print options instead of printDirct.
        /// </summary>
        private void printStickersBarcode(ArbDBClass.PrintOption printState)
        {
            try
            {
                for (int j = 0; j < gridMaterials.RowCount; j++)
                    if (gridMaterials[0, j].Value != null)
                        if (gridMaterials[0, j].Value is ArbDBClass.DBRow && gridMaterials.getBool(6, j))
                        {
                            ArbDBClass.DBRow material = (ArbDBClass.DBRow)gridMaterials[0, j].Value;

                            double qty = gridMaterials.getQty(2, j);
                            double price = gridMaterials.getPrice(3, j);
                            int unityID = 0;

                            DorleVel.ArbPluginClass.UnityItems units = gridMaterials.getUnityItems(1, j, material.NameShow, false);

                            editMaterials.GuidValue = material.GuidValue;
                            editCount.setDouble(qty);
                            if (price != 0)
                                editPrice.setDouble(price);

                            editUnity.setNumber(unityID);
                            editNotes.Text = ArbConvert.Str(gridMaterials[5, j].Value);
                            DateTime expireDate = ArbConvert.Date(gridMaterials[4, j].Value);
                            if (expireDate.Year != 2000)
                                pickerExpiryDate.Value = expireDate;

                            printDesign(printState);
                        }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel686", ex);
            }
        }

        /// <summary>
        /// The stickers tab prints the grid row by row after confirmation; other tabs print the
        /// single label from the editor with the given options.
        /// </summary>
        private void butPrintDesign_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            if (tabMain.SelectedTab == tabPrintingStickers)
            {
                if (!showQuestion("Do you want to print the table in a barcode printer?"))
                    return;

                printStickersBarcode(printState);
            }
            else
                printDesign(printState);
        }

        /// <summary>
        /// Copies preview, language, email, template, A4 and PDF choices from printState. It always
        /// prints the "Barcode" file on the chosen printer, without a thread, with isMes set, and
        /// with the copy count taken from editCount. Nothing is printed when getTablePrint returns
        /// null.
        /// </summary>
        private void printDesign(ArbDBClass.PrintOption printState)
        {
            try
            {
                string printerGUID = editPrinters.getGUID();
                string printerName = editPrinters.getHold();

                DataTable printTable = getTablePrint();

                if (printTable != null)
                {
                    ArbDBClass.PrintOption prnOption = new ArbDBClass.PrintOption();
                    prnOption.fileName = "Barcode";
                    prnOption.printerGUID = printerGUID;
                    prnOption.printerName = printerName;
                    prnOption.isPreview = printState.isPreview;
                    prnOption.isLatin = printState.isLatin;
                    prnOption.isSendEmail = printState.isSendEmail;
                    prnOption.isDeleteEmail = printState.isDeleteEmail;
                    prnOption.isMes = true;
                    prnOption.countPrint = editCount.getInt();
                    prnOption.templates = printState.templates;
                    prnOption.isPrintA4 = printState.isPrintA4;
                    prnOption.isExportPDF = printState.isExportPDF;

                    // Printing runs on the calling thread, so batch printing handles one grid row
                    // at a time.
                    prnOption.isThread = false;

                    ArbDbCursor prnCur = new ArbDbCursor(printTable);

                    DorleVel.ArbPluginPrinter.printTable(this, con, prnCur, prnOption);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuameRel683", ex);
            }
        }

        private void buttonClose_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A right click on the close button reveals the print template panel.
        /// </summary>
        private void buttonClose_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                panelPrintTemplate.setVisible(true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
