/*
 * Event handlers for the smart materials form. They export the active grid and save every row of
 * the input grid as items through the card query `qry`. They load and save item barcodes in the
 * barcode grid, and import or export item images through a folder. Batch tools rewrite prices,
 * merge one item into another, move items between groups, renumber codes and fill in missing
 * barcodes. All handlers share the connection `con`, the query `qry`, the error box `editError`
 * and the three grids, and long loops call Application.DoEvents so the form keeps repainting while
 * rows are written.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using System.IO;
using System.Drawing;

namespace EvdeLio
{
    public partial class frmSmartMaterials : frmCardMaterials
    {
        /// <summary>
        /// Exports the grid of the selected tab to CSV, named after qry.TableName. Only the prices
        /// and barcode tabs have their own branch, so every other tab falls back to the input grid,
        /// including the error and tool tabs.
        /// </summary>
        private void buttonExportCSV_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabSmartMain.SelectedTab == tabSmartPrices)
                {
                    gridSmartPrice.exportToCSV(qry.TableName);
                }
                else if (tabSmartMain.SelectedTab == tabSmartBarcode)
                {
                    gridSmartBarcode.exportToCSV(qry.TableName);
                }
                else 
                {
                    gridSmartInupt.exportToCSV(qry.TableName);
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio144", er);
            }
        }

        private void buttonExportExcel_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The same grid choice as the CSV export: the active tab's grid, else the input grid.
                if (tabSmartMain.SelectedTab == tabSmartPrices)
                {
                    gridSmartPrice.exportToExcel(qry.TableName, isRightLayout());
                }
                else if (tabSmartMain.SelectedTab == tabSmartBarcode)
                {
                    gridSmartBarcode.exportToExcel(qry.TableName, isRightLayout());
                }
                else
                {
                    // Makes every input row visible before exporting it. The CSV path skips this
                    // step, so only the Excel export certainly covers rows the search filter may
                    // have hidden.
                    gridSmartInupt.rowVisibleAll(true);
                    gridSmartInupt.exportToExcel(qry.TableName, isRightLayout());
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio144", er);
            }
        }

        /// <summary>
        /// Relative widths of the input grid: the name columns twice a plain column.
        /// </summary>
        private double gridBodyInupt_OnColSize(object sender, EventArgs e, int col)
        {
            // Every other index gets 1.0, including columns added later, until they are named
            // here.
            return (col == indexColName || col == indexColLatinName) ? 2.0 : 1.0;
        }

        private void buttonAddAllRecords_Click(object sender, EventArgs e)
        {
            // Passes its own button so saveAllRecords can show the row progress and the final
            // count on it. The false flag selects add mode.
            saveAllRecords(buttonAddAllRecords, false);
        }

        private void buttonModifiedAllRecords_Click(object sender, EventArgs e)
        {
            // The true flag selects modify mode, in which each row finds its item by the code
            // column.
            saveAllRecords(buttonModifiedAllRecords, true);
        }

        /// <summary>
        /// Takes the column first and the row second, as the grid indexer does. Every cell read
        /// during the save goes through here, so values are compared and written trimmed.
        /// </summary>
        private string getCell(int col, int row)
        {
            return ArbConvert.Str(gridSmartInupt[col, row].Value).Trim();
        }

        /// <summary>
        /// Saves every row of the input grid through the card's query, one item a row, as the
        /// generic smart input does. In add mode a row whose code names an existing item adds its
        /// unit or barcode to that item (setBarcodeOptions) instead of a new item; in modify mode
        /// the item is found by its code. A barcode cell may hold several barcodes separated by
        /// commas: the first is the unit's barcode, the others go to the item's barcode list.
        /// </summary>
        private void saveAllRecords(ArbButton but, bool isModified)
        {
            // cols and fields are parallel arrays with 26 entries each: the cell in cols[c] is
            // written to field fields[c]. Both must keep the same length and order. The first unit
            // factor column is absent here and only reaches setBarcodeOptions.
            int[] cols = { indexColName, indexColLatinName, indexColUnit1, indexColConsumer1, indexColWholesale1, indexColWholesaleHalf1,
                indexColMafraq1, indexColLast1, indexColUnit2, indexColUnit2Fact, indexColConsumer2, indexColWholesale2, indexColWholesaleHalf2,
                indexColMafraq2, indexColLast2, indexColUnit3, indexColUnit3Fact, indexColConsumer3, indexColWholesale3, indexColWholesaleHalf3,
                indexColMafraq3, indexColLast3, indexColSize, indexColFactory, indexColForm, indexColWeigh };
            string[] fields = { "Name", "LatinName", "Unity", "Consumer", "Wholesale", "WholesaleHalf",
                "Mafraq", "Last", "Unit2", "Unit2Fact", "Consumer2", "Wholesale2", "WholesaleHalf2",
                "Mafraq2", "Last2", "Unit3", "Unit3Fact", "Consumer3", "Wholesale3", "WholesaleHalf3",
                "Mafraq3", "Last3", "Size", "Factory", "Form", "Weigh" };
            // The same parallel scheme applies to the three barcode columns. These columns are
            // written separately because a cell may hold a comma-separated list.
            int[] colsBarcode = { indexColBarcode1, indexColBarcode2, indexColBarcode3 };
            string[] fieldsBarcode = { "Barcode", "Barcode2", "Barcode3" };
            // Warnings from the query are silenced for the whole run, so a failing row cannot stop
            // the loop with a popup. Its message is collected in editError instead, and the
            // finally block turns warnings back on.
            showDialogWaiting("");
            qry.IsShowMesWarning = false;
            try
            {
                editError.Text = "";
                // Whether a repeated item name is allowed follows the duplicate-name checkbox. The
                // null check covers a query that has no Name box.
                if (qry.getTextBox("Name") != null)
                    qry.getTextBox("Name").IsAllowRepeat = checkAllowDuplicateName.Checked;
                int countRecord = 0;
                int numError = 0;
                for (int i = 0; i < gridSmartInupt.RowCount; i++)
                {
                    string code = getCell(indexColCode, i);
                    string name = getCell(indexColName, i);
                    // In add mode, a row with an empty name is skipped whatever its code. In
                    // modify mode, a row is skipped only when both name and code are empty,
                    // because the code alone finds the item. For example, code "A1" with an empty
                    // name is skipped when adding but updated when modifying.
                    if (name.Equals("") && (isModified ? code.Equals("") : true))
                    {
                        continue;
                    }
                    // Shows the 1-based row number on the clicked button as progress.
                    but.setText(getLang("Index") + ": " + (i + 1).ToString());
                    // Split always returns at least one element, so barcodes[0] exists even for an
                    // empty cell, where it is "".
                    string[] barcodes = getCell(indexColBarcode1, i).Split(',');
                    // Clears the query row so that values from the previous grid row never carry
                    // over into this one.
                    qry.clearRow();
                    if (isModified)
                    {
                        // Looks the code up exactly in Materials. When it is not found, the row is
                        // counted as an error, logged with its code and skipped. Otherwise
                        // getRowGUID loads the stored item, so the setValue calls below overwrite
                        // its fields.
                        string guid = con.getValueGuid("Materials", "GUID", "Code = " + ArbDBConvert.quotedStr(code));
                        if (guid.Equals(ArbGlobal.nullGUID))
                        {
                            numError++;
                            editError.addLine(getLang("Not found") + ": " + code);
                            continue;
                        }
                        qry.getRowGUID(guid);
                    }
                    else
                    {
                        // A false result from setBarcodeOptions ends the row here and counts it in
                        // countRecord, without saving an item through qry.
                        if (!setBarcodeOptions(code, name, getCell(indexColUnit1, i), ArbConvert.StrToDouble(getCell(indexColUnit1Fact, i)),
                            barcodes[0].Trim(), getCell(indexColConsumer1, i), getCell(indexColMafraq1, i), getCell(indexColWholesale1, i), getCell(indexColWholesaleHalf1, i)))
                        {
                            countRecord++;
                            continue;
                        }
                        // Group and part names are passed to createGroup and createPart only in
                        // add mode. This happens before the GUID lookups below read them by the
                        // same text.
                        if (!getCell(indexColGroup, i).Equals(""))
                            MiderexDbTables.createGroup(con, getCell(indexColGroup, i));
                        if (!getCell(indexColPart, i).Equals(""))
                            MiderexDbTables.createPart(con, getCell(indexColPart, i));
                        // Code is set only when the cell has one. An empty code leaves the field
                        // as clearRow left it.
                        if (!code.Equals(""))
                            qry.setValue("Code", code);
                    }
                    // Group and part are set in both modes, even from empty cells. Currency is set
                    // only when its cell is not empty, so in modify mode an empty currency cell
                    // keeps the stored currency.
                    qry.setValue("GroupGUID", con.valueToGUID("Groups", getCell(indexColGroup, i)));
                    qry.setValue("PartGUID", con.valueToGUID("Parts", getCell(indexColPart, i)));
                    if (!getCell(indexColCurrency, i).Equals(""))
                        qry.setValue("CurrencyGUID", con.valueToGUID("Currency", getCell(indexColCurrency, i)));
                    // All 26 mapped cells are written, empty ones included. In modify mode, an
                    // empty cell therefore replaces the stored value with "".
                    for (int c = 0; c < cols.Length; c++)
                    {
                        qry.setValue(fields[c], getCell(cols[c], i));
                    }
                    for (int c = 0; c < colsBarcode.Length; c++)
                    {
                        // Only the first barcode of each list goes into Barcode, Barcode2 or
                        // Barcode3. For example, "111, 222" in the second barcode column stores
                        // 111 in Barcode2.
                        qry.setValue(fieldsBarcode[c], getCell(colsBarcode[c], i).Split(',')[0].Trim());
                    }
                    // The type column shows "Service" for a service item and anything else for a
                    // warehouse item, as the download writes it.
                    qry.setValue("Type", getCell(indexColType, i).Equals(getLang("Service")) ? "1" : "0");
                    qry.setSmartInput();
                    // On failure, the error box gets a numbered separator, the last warning of the
                    // query and the row's code and name. The loop then moves on, so later rows are
                    // still saved.
                    bool isOK = isModified ? qry.modifiedRowNotNew() : qry.addRowNotNew();
                    if (!isOK)
                    {
                        numError++;
                        editError.addLine("-------" + numError.ToString() + "-------");
                        editError.addLine(getLang(qry.MessageWarningLast));
                        editError.addLine(code + "-" + name);
                        continue;
                    }
                    countRecord++;
                    // Runs only after a successful save. Every barcode after the first in a column
                    // is passed to setBarcodeMultiple with the column's position (0, 1 or 2). For
                    // example, "111, 222, 333" in the second column sends 222 and 333 with c = 1.
                    for (int c = 0; c < colsBarcode.Length; c++)
                    {
                        string[] list = getCell(colsBarcode[c], i).Split(',');
                        for (int b = 1; b < list.Length; b++)
                        {
                            setBarcodeMultiple(list[b].Trim(), c);
                        }
                    }
                    System.Windows.Forms.Application.DoEvents();
                }
                // Errors and successes are reported separately and both can appear. Any error
                // switches to the error tab, and any success puts the translated message and the
                // count on the button.
                if (numError > 0)
                {
                    showWarning(getLang("Input errors") + " " + numError.ToString());
                    tabSmartMain.SelectedTab = tabSmartError;
                }
                if (countRecord > 0)
                {
                    string mes = isModified ? "Modified successfully" : "Added successfully";
                    showMes(mes);
                    but.setText(getLang(mes) + " " + countRecord.ToString());
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio144", er);
            }
            finally
            {
                // Runs on every exit, including an exception. It restores the warning popups
                // silenced at the start and closes the waiting dialog.
                qry.IsShowMesWarning = true;
                closeDialogWaiting1();
            }
        }

        private void editSearch_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Acts only on Enter. The checkbox chooses between filtering and finding, and
                // editSearchCol supplies the column number.
                if (e.KeyChar == '\r')
                {
                    if (checkFilterSearch.Checked)
                    {
                        gridSmartInupt.filterText(editSearch.Text.Trim(), editSearchCol.getNumber());
                    }
                    else
                    {
                        gridSmartInupt.findText(editSearch.Text.Trim(), editSearchCol.getNumber());
                    }
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio144", er);
            }
        }

        protected override void setEnableWaiting(bool isEnable)
        {
            // Only the top panel and the totals panel follow the flag; the grids are left as they
            // are.
            panelTop.Enabled = isEnable;
            panelSmartTotal222.Enabled = isEnable;
        }

        private double gridBarcode_OnColSize(object sender, EventArgs e, int col)
        {
            // Column 0 (the item) gets twice the base width, column 1 (the unit) one, and column 2
            // (the barcode) four. This matches the three columns filled by the barcode download.
            if (col == 0)
            {
                return 2.0;
            }
            else if (col == 1)
            {
                return 1.0;
            }
            else if (col == 2)
            {
                return 4.0;
            }
            else
            {
                return 1.0;
            }
        }

        private void butDownloadAllBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // Cuts the grid down to one row before refilling it. After each Rows.Add, the
                // index Count - 2 picks the added row while the grid keeps a trailing row after
                // it.
                gridSmartBarcode.RowCount = 1;

                // Returns one row per BarcodeMat entry joined to its item. DefUnit 1 to 4 shows
                // Unit2 to Unit5, and any other value, 0 included, shows Unity. For example,
                // DefUnit 2 shows the item's Unit3 name.
                string s = " select \r\n\t                                Materials.GUID,\r\n                                    Materials.Code,\r\n                                    Materials.Name,\r\n\t                                BarcodeMat.Barcode,\r\n\t                                case BarcodeMat.DefUnit\r\n\t\t                                when 1 then Unit2\r\n\t\t                                when 2 then Unit3\r\n\t\t                                when 3 then Unit4\r\n\t\t                                when 4 then Unit5\r\n\t\t                                else Unity\r\n\t                                end as Unity\r\n                                from Materials\r\n                                inner join BarcodeMat on BarcodeMat.MaterialGUID = Materials.GUID";

                ArbDbCursor rec = con.rawQuery(s);
                rec.moveToFirst();
                while (!rec.isAfterLast())
                {
                    gridSmartBarcode.Rows.Add();
                    int i = gridSmartBarcode.Rows.Count - 2;

                    // Column 0 holds the object from ArbDBClass.GetDBRow built from GUID, code and
                    // name. The barcode save reads it back as text through ArbConvert.Str.
                    gridSmartBarcode.setValue(0, i, ArbDBClass.GetDBRow(-1, rec.getGuid("GUID"), rec.getStr("Code"), rec.getStr("Name"), false));
                    gridSmartBarcode[1, i].Value = rec.getStr("Unity");
                    gridSmartBarcode[2, i].Value = rec.getStr("Barcode");

                    rec.moveToNext();
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio144", er);
            }
        }

        /// <summary>
        /// Inserts one BarcodeMat row per grid row that names an item and a barcode. Existing
        /// barcodes are never changed, and all writes go straight to the connection with no
        /// transaction.
        /// </summary>
        private void buttonAddAllRecordsBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < gridSmartBarcode.RowCount; i++)
                {
                    if (gridSmartBarcode[0, i].Value != null)
                    {
                        string s1 = ArbConvert.Str(gridSmartBarcode[0, i].Value).Trim();
                        string s2 = ArbConvert.Str(gridSmartBarcode[1, i].Value).Trim();
                        string s3 = ArbConvert.Str(gridSmartBarcode[2, i].Value).Trim();

                        // Rows missing the item text or the barcode are skipped without a message.
                        if (!s1.Equals("") && !s3.Equals(""))
                        {
                            // Finds the item by trying, in order, its Code, its Name and then the
                            // text Code-Name, so any of the three forms in column 0 matches. A row
                            // matching none is skipped silently.
                            string g = con.getValueGuid(qry.TableName, "GUID", "Code = " + ArbDBConvert.quotedStr(s1));
                            if (g.Equals("00000000-0000-0000-0000-000000000000")) g = con.getValueGuid(qry.TableName, "GUID", "Name = " + ArbDBConvert.quotedStr(s1));
                            if (g.Equals("00000000-0000-0000-0000-000000000000")) g = con.getValueGuid(qry.TableName, "GUID", "Code + '-' + Name = " + ArbDBConvert.quotedStr(s1));

                            if (!g.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                // A unit cell that reads as a number is used directly as DefUnit.
                                // An empty cell means 0, the first unit. Any other text stays -1
                                // and is matched against the unit names below.
                                int def = ArbConvert.StrToInt(s2, -1);
                                if (s2.Equals("")) def = 0;

                                if (def == -1)
                                {
                                    string s = " select Unity, Unit2, Unit3, Unit4, Unit5 from Materials where GUID = " + ArbDBConvert.quotedGuid(g);
                                    ArbDbCursor rec = con.rawQuery(s);
                                    rec.moveToFirst();
                                    if (!rec.isAfterLast())
                                    {
                                        // Unit names are compared case-insensitively, and the
                                        // first match wins. For example, "box" with Unit3 = "BOX"
                                        // gives def = 2.
                                        if (rec.getStr("Unity").ToUpper().Equals(s2.ToUpper()))
                                        {
                                            def = 0;
                                        }
                                        else if (rec.getStr("Unit2").ToUpper().Equals(s2.ToUpper()))
                                        {
                                            def = 1;
                                        }
                                        else if (rec.getStr("Unit3").ToUpper().Equals(s2.ToUpper()))
                                        {
                                            def = 2;
                                        }
                                        else if (rec.getStr("Unit4").ToUpper().Equals(s2.ToUpper()))
                                        {
                                            def = 3;
                                        }
                                        else if (rec.getStr("Unit5").ToUpper().Equals(s2.ToUpper()))
                                        {
                                            def = 4;
                                        }
                                    }
                                }

                                // When no unit name matched, def is still -1 and the row is
                                // dropped without a message.
                                if (def != -1)
                                {
                                    // Two checks write the same "Repeater barcode" line: a false
                                    // result from checkBarcodeList, or a barcode already present
                                    // in BarcodeMat. Only a barcode that passes both is inserted.
                                    if (!Global.checkBarcodeList(con, s3, g, def))
                                    {
                                        editError.addLine("Repeater barcode: " + s3);
                                    }
                                    else if (con.getCountE("BarcodeMat", "Barcode = " + ArbDBConvert.quotedStr(s3)) > 0)
                                    {
                                        editError.addLine("Repeater barcode: " + s3);
                                    }
                                    else
                                    {
                                        // Each new barcode gets a fresh GUID and a price of 0.
                                        string ss = " insert into BarcodeMat " +
                                            " (GUID, MaterialGUID, DefUnit, Barcode, Price) " +
                                            " values " +
                                            " (@GUID, @MaterialGUID, @DefUnit, @Barcode, @Price) ";
                                        ArbDbStatement stat = con.compileStatement(ss);
                                        stat.bindGuid("@GUID", ArbDBGlobal.newGuid());
                                        stat.bindGuid("@MaterialGUID", g);
                                        stat.bindInt("@DefUnit", def);
                                        stat.bindStr("@Barcode", s3);
                                        stat.bindDouble("@Price", 0);
                                        stat.executeInsert();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio144", er);
            }
        }

        private void qry_OnEventMessage(object sender, EventArgs e, string mes, string title)
        {
            // Query messages are appended to the error box, title first and then the text.
            editError.addLine(title);
            editError.addLine(mes);
        }

        private void buttonImportImages_Click(object sender, EventArgs e)
        {
            try
            {
                // Normalizes the folder to end with a backslash. The non-empty check comes first
                // so that Substring never reads before the start.
                string path = editPathImages.Text.Trim();
                if (!path.Equals("") && path.Substring(path.Length - 1, 1) != "\\")
                {
                    path += "\\";
                }

                if (path.Equals("") || !Directory.Exists(path))
                {
                    showWarning("Please confirm the path of the file");
                    return;
                }

                // Visits every item. For each one it takes the first existing file among: the bare
                // GUID with no extension, code.jpg, code.jpeg, name.jpg, name.jpeg and latin
                // name.jpg. For example, an item coded "A1" in a folder holding only "A1.jpeg"
                // uses that file.
                string s = " select GUID, Code, Name, LatinName from Materials ";
                ArbDbCursor rec = con.rawQuery(s);
                rec.moveToFirst();
                int i = 0;
                while (!rec.isAfterLast())
                {
                    string guid = rec.getGuid("GUID");
                    string code = rec.getStr("Code");
                    string name = rec.getStr("Name");
                    string latinName = rec.getStr("LatinName");

                    string path1 = path + guid;

                    if (!File.Exists(path1)) path1 = path + code + ".jpg";
                    if (!File.Exists(path1)) path1 = path + code + ".jpeg";
                    if (!File.Exists(path1)) path1 = path + name + ".jpg";
                    if (!File.Exists(path1)) path1 = path + name + ".jpeg";
                    if (!File.Exists(path1)) path1 = path + latinName + ".jpg";

                    if (File.Exists(path1))
                    {
                        i++;

                        // Each imported file path is also passed to ArbGlobal.addMes.
                        ArbGlobal.addMes(path1);

                        // File names come from the upper-cased GUID. The old logo is deleted first
                        // because File.Copy without the overwrite flag throws when the target
                        // exists.
                        string fileName = ArbFiles.getFileLogoPath(guid.ToUpper());
                        if (File.Exists(fileName)) File.Delete(fileName);
                        File.Copy(path1, fileName);

                        fileName = ArbFiles.getFileImagePath(guid.ToUpper());
                        if (File.Exists(fileName)) File.Delete(fileName);

                        // The image file, cleared just above, is produced by copyCard when
                        // automatic image sizing is on, and by copyLocal otherwise.
                        if (ArbDBSetting.isAutoSizeImage)
                        {
                            ArbDBImage.copyCard(con, guid, path1, fileName);
                        }
                        else
                        {
                            ArbDBImage.copyLocal(con, guid, path1, fileName);
                        }
                    }

                    rec.moveToNext();
                }
                showMes(getLang("Added successfully") + ": " + i.ToString());
            }
            catch (Exception er)
            {
                // An exception stops the loop, so items already handled keep their new images. The
                // success count is not shown in that case.
                ArbGlobal.addError("EvdeLio029", er);
                showMes(er.Message);
            }
        }

        private void buttonExportImage_Click(object sender, EventArgs e)
        {
            try
            {
                string path = editPathImages.Text.Trim();
                if (!path.Equals("") && path.Substring(path.Length - 1, 1) != "\\")
                {
                    path += "\\";
                }

                if (path.Equals("") || !Directory.Exists(path))
                {
                    showWarning("Please confirm the path of the file");
                    return;
                }

                // Only items that have a row in Images with the same GUID are exported.
                string s = " select Materials.Code, Materials.Name, Materials.LatinName, Images.Data from Materials " +
                         " inner join Images on Images.GUID = Materials.GUID ";
                ArbDbCursor rec = con.rawQuery(s);
                rec.moveToFirst();
                while (!rec.isAfterLast())
                {
                    string name = rec.getStr("Name");
                    string code = rec.getStr("Code");
                    string latinName = rec.getStr("LatinName");

                    Bitmap bmp = rec.getBmp("Data");

                    // Replaces '*' and tab with spaces so the code and name can be used in a file
                    // name.
                    code = code.Replace("*", " ");
                    code = code.Replace("\t", " ");
                    name = name.Replace("*", " ");
                    name = name.Replace("\t", " ");
                    latinName = latinName.Replace("*", " ");
                    latinName = latinName.Replace("\t", " ");

                    // The radio choice names the file by code or by name. An existing file is
                    // never overwritten, so when two items share a name only the first one read is
                    // written.
                    if (radioExportCode.Checked)
                    {
                        string fileName = path + code + ".jpg";
                        if (!File.Exists(fileName))
                        {
                            ArbImage.saveImageJpg(bmp, fileName);
                        }
                    }
                    else
                    {
                        string fileName = path + name + ".jpg";
                        if (!File.Exists(fileName))
                        {
                            ArbImage.saveImageJpg(bmp, fileName);
                        }
                    }

                    rec.moveToNext();
                }

                showMes(getLang("Added successfully"));
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio030", er);
            }
        }

        private void buttonPath_Click(object sender, EventArgs e)
        {
            try
            {
                // Fills the image path box with the folder picked in the dialog; cancelling leaves
                // the box unchanged.
                FolderBrowserDialog saveFileDialog = new FolderBrowserDialog();

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string path = saveFileDialog.SelectedPath;
                    editPathImages.Text = path;
                }
            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio030", er);
            }
        }

        private void buttonCompleteProcess_Price_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only with modify permission on card_materials and after confirmation.
                if (ArbDBUser.isModified("card_materials"))
                {
                    if (showQuestion("Do you want to continue the process?"))
                    {
                        double additionVal = editAddition_Price.getDouble();
                        double decreaseVal = editDecrease_Price.getDouble();
                        double roundVal = editRound_Price.getDouble();
                        bool isPercent = checkUseRatio_Price.Checked;

                        // A non-zero decrease replaces the addition with its negative. For
                        // example, addition 5 and decrease 2 give val = -2.
                        double val = additionVal;
                        if (decreaseVal != 0)
                        {
                            val = decreaseVal * -1;
                        }

                        string groupGuid = editGroups_Price.getGUID();
                        string partGuid = editParts_Price.getGUID();
                        string patternGuid = editPatterns_Price.getGUID();
                        string supplierGuid = editSupplier_Price.getGUID();

                        int defUnit = editUnity_Price.getNumber();
                        int sourePrice = editSourcePrice_Price.getNumber();
                        int targePrice = editTargetPrice_Price.getNumber();

                        // Both field names come from itemsPriceField by combo index. The check on
                        // the next line compares them before index 0 is remapped. When there is no
                        // change, no rounding and the same field, nothing runs.
                        string sourceField = ArbPluginConst.itemsPriceField[sourePrice];
                        string targetField = ArbPluginConst.itemsPriceField[targePrice];

                        if (val != 0 || roundVal != 0 || sourceField != targetField)
                        {
                            int sourceTypePrice = -1;
                            // Source index 0 means the source is the cost by the chosen policy
                            // instead of a stored field. Target index 0 writes into "Last".
                            if (editSourcePrice_Price.getNumber() == 0)
                            {
                                sourceTypePrice = editSourcePricePolicy_Price.getNumber();
                                sourceField = "Last";
                            }

                            if (editTargetPrice_Price.getNumber() == 0)
                            {
                                targetField = "Last";
                            }

                            // Each filter whose GUID is not the zero GUID narrows the items. Group
                            // and part include their subtrees through the funGetParentGroups and
                            // funGetParentParts functions. Pattern and supplier keep only items
                            // that appear in bills with that pattern or customer.
                            string s = "select * from Materials where (1 = 1) ";
                            if (!groupGuid.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                s += " and GroupGUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(groupGuid) + ")) ";
                            }
                            if (!partGuid.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                s += " and PartGUID in (select GUID from dbo.funGetParentParts(" + ArbDBConvert.quotedGuid(partGuid) + ")) ";
                            }

                            if (!patternGuid.Equals("00000000-0000-0000-0000-000000000000") || !supplierGuid.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                s += " and GUID in " +
                                    " ( " +
                                    "	select MaterialGUID from BillItems " +
                                    "	inner join Bills on Bills.GUID = BillItems.ParentGUID " +
                                    "	where (1 = 1) ";

                                if (!patternGuid.Equals("00000000-0000-0000-0000-000000000000"))
                                {
                                    s += " and Bills.BillsPatternsGUID = " + ArbDBConvert.quotedGuid(patternGuid);
                                }

                                if (!supplierGuid.Equals("00000000-0000-0000-0000-000000000000"))
                                {
                                    s += " and Bills.CustGUID = " + ArbDBConvert.quotedGuid(supplierGuid);
                                }

                                s += " ) ";
                            }

                            ArbDbCursor rec = con.rawQuery(s);
                            rec.moveToFirst();
                            while (!rec.isAfterLast())
                            {
                                string materialGuid = rec.getGuid("GUID");
                                string currencyGuid = rec.getGuid("CurrencyGUID");
                                double currencyVal = rec.getDouble("CurrencyVal");

                                // Unit 0 in the combo walks all five units; any other number
                                // handles only that unit.
                                int start = 1;
                                int stop = 5;
                                if (defUnit > 0)
                                {
                                    start = defUnit;
                                    stop = defUnit;
                                }

                                for (int u = start; u <= stop; u++)
                                {
                                    // Unit 1 uses the bare field name, and other units append
                                    // their number. For example, "Consumer" becomes "Consumer3"
                                    // for u = 3.
                                    string sourceField1 = sourceField;
                                    if (u != 1) sourceField1 = sourceField + u.ToString();

                                    string targetField1 = targetField;
                                    if (u != 1) targetField1 = targetField + u.ToString();

                                    double sourceVal = rec.getDouble(sourceField1);

                                    if (sourceTypePrice != -1)
                                    {
                                        // The policy cost is taken for unit index u - 1 and
                                        // multiplied by the item's CurrencyVal.
                                        sourceVal = ArbPluginMaterials.getCostNew(con, materialGuid, "00000000-0000-0000-0000-000000000000", "00000000-0000-0000-0000-000000000000", currencyGuid,
                                            sourceTypePrice, ArbPluginGlobal.getDateNow(), false, u - 1, true, -1) * currencyVal;
                                    }

                                    // A zero source is skipped, so an item with no source price
                                    // keeps its target value unchanged.
                                    if (sourceVal != 0)
                                    {
                                        // With a percentage, source 200 and val 10 give 220; as a
                                        // fixed amount they give 210. Rounding applies only when
                                        // roundVal is positive.
                                        if (isPercent)
                                        {
                                            sourceVal = sourceVal + sourceVal * val / 100.0;
                                        }
                                        else
                                        {
                                            sourceVal = sourceVal + val;
                                        }

                                        if (roundVal > 0)
                                        {
                                            sourceVal = ArbConvert.round(sourceVal, roundVal);
                                        }

                                        // The value is passed through ArbFormat.price and parsed
                                        // back, so the stored number is the formatted price.
                                        sourceVal = ArbConvert.StrToDouble(ArbFormat.price(sourceVal));

                                        // Updates one target field and ModifiedDate for one unit
                                        // of one item per statement.
                                        s = "update Materials set " + targetField1 + " = " + ArbDBConvert.quotedDouble(sourceVal);
                                        s = s + " , ModifiedDate = " + ArbDBConvert.quotedDateTimeNow();
                                        s = s + " where GUID = " + ArbDBConvert.quotedGuid(materialGuid);
                                        con.execSQL(s);
                                    }

                                    Application.DoEvents();
                                }

                                rec.moveToNext();
                            }

                            showMes("Save successfully");
                        }
                    }
                }

            }
            catch (Exception er)
            {
                ArbGlobal.addError("EvdeLio756", er);
                showError(er.Message);
            }
        }

        private void editSourcePrice_Price_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables the cost policy combo only for source index 0, the only case where the price
            // tool reads it.
            editSourcePricePolicy_Price.Enabled = (editSourcePrice_Price.getNumber() == 0);
        }

        private void butChangeMaterial_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the source and target items must be chosen; a zero GUID in either stops the
                // merge.
                if (editToMaterial.GuidValue.Equals("00000000-0000-0000-0000-000000000000") || editFromMaterial.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showError("Please check the records");
                }
                else
                {
                    if (showQuestion("Do you want to continue the process?"))
                    {
                        // The count is 1 only when factors 2 to 5 of the source item equal those
                        // of the target item. Otherwise the merge is refused before anything is
                        // written.
                        string s = "select count(*) as Number from Materials " +
                            " where GUID = " + ArbDBConvert.quotedGuid(editFromMaterial.GuidValue) +
                            " and Unit2Fact = (select Unit2Fact from Materials where GUID = " + ArbDBConvert.quotedGuid(editToMaterial.GuidValue) + ")" +
                            " and Unit3Fact = (select Unit3Fact from Materials where GUID = " + ArbDBConvert.quotedGuid(editToMaterial.GuidValue) + ")" +
                            " and Unit4Fact = (select Unit4Fact from Materials where GUID = " + ArbDBConvert.quotedGuid(editToMaterial.GuidValue) + ")" +
                            " and Unit5Fact = (select Unit5Fact from Materials where GUID = " + ArbDBConvert.quotedGuid(editToMaterial.GuidValue) + ")";

                        if (con.getIntSQL(s, "Number", 0) == 0)
                        {
                            showError("The units do not match");
                            return;
                        }

                        // Every reference to the source item in the listed tables is repointed to
                        // the target inside one transaction. The source item's own row in
                        // Materials is not removed here.
                        con.transactionBegin();

                        s = " set MaterialGUID = " + ArbDBConvert.quotedGuid(editToMaterial.GuidValue);
                        s += " where MaterialGUID = " + ArbDBConvert.quotedGuid(editFromMaterial.GuidValue);
                        con.execute("update Gallery" + s);
                        con.execute("update Serial" + s);
                        con.execute("update BillItems" + s);
                        con.execute("update PosItems" + s);
                        con.execute("update AssembleMaterial" + s);
                        con.execute("update OffersFormItems" + s);
                        con.execute("update ManufactFormItems" + s);
                        // ManufactFormItems is updated twice, once for MaterialGUID and once for
                        // MaterialManufactGUID. ManufactFormAccItems is updated only for
                        // MaterialManufactGUID.
                        con.execute("update ManufactFormItems" + s.Replace("MaterialGUID", "MaterialManufactGUID"));
                        con.execute("update ManufactFormAccItems" + s.Replace("MaterialGUID", "MaterialManufactGUID"));
                        con.execute("update OrderItems" + s);
                        con.execute("update OrdersItemsWeb" + s);
                        con.execute("update StoresInventory" + s);
                        con.execute("update StoresPos" + s);
                        con.execute("update BarcodeMat" + s);

                        con.transactionSuccess();

                        refreshDatabase();
                        showInfo("Update successfully");
                    }
                }
            }
            catch (Exception er)
            {
                // Undoes every repointing update on any exception, then logs and shows the error.
                con.transactionRollback();
                ArbGlobal.addError("EvdeLio756", er);
                showError(er.Message);
            }
        }

        private void refreshDatabase()
        {
            // Creates a new ArbPluginRefreshDatabase for each call and passes it this form and the
            // connection.
            ArbPluginRefreshDatabase cls = new ArbPluginRefreshDatabase();
            cls.refreshDatabase(this, con);
        }

        private void FormSmartMaterials_OnReloadSize(object sender, EventArgs e)
        {
            // Recalculates the column sizes of all three grids when the form reloads its size.
            gridSmartInupt.resizeGrid();
            gridSmartBarcode.resizeGrid();
            gridSmartPrice.resizeGrid(); 
        }

        private void buttonChangeOrderCode_Click(object sender, EventArgs e)
        {
            if (showQuestion("Do you want to continue the process?"))
            {
                // Copies each item's Code into Ord for the whole Materials table.
                con.execute("update Materials set Ord = Code");
                showInfo("Update successfully");
            }
        }

        private void buttonRegenerateMaterialCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (showQuestion("Do you want to continue the process?"))
                {
                    string groupGuid = editToolsGroup.GuidValue;

                    con.transactionBegin();
                    // With no group chosen, the Number columns of Groups and Materials are first
                    // renumbered without a prompt. The items are then coded in that fresh order.
                    if (groupGuid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        orderTable("Groups", false);
                        orderTable("Materials", false);
                    }

                    // The suffix width is the digit count of the item count plus 2, raised to
                    // countAdditionalCode when that is larger. For example, 1234 items give 6, or
                    // 8 when the setting is 8.
                    int max = con.getCount("Materials", "").ToString().Length + 2;
                    if (max < ArbDBSetting.countAdditionalCode) max = ArbDBSetting.countAdditionalCode;

                    // With a group chosen, only that group and its subtree are recoded. Items in
                    // other groups keep their codes.
                    string s = "select Code, GUID from Groups ";
                    if (!groupGuid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        s += " where GUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(groupGuid) + ")) ";
                    }
                    s += " order by Code";

                    ArbDbCursor rec = con.rawQuery(s);
                    rec.moveToFirst();
                    while (!rec.isAfterLast())
                    {
                        string groupCode = rec.getStr("Code");
                        string groupGuid1 = rec.getGuid("GUID");
                        // The group code is used as the prefix, followed by a running number
                        // zero-padded to the suffix width. For example, group "012" with width 5
                        // gives 01200001, then 01200002 and so on, in Number order.
                        string max1 = groupCode;

                        Application.DoEvents();

                        // The counter restarts at 1 for every group. groupGuid1 is reused below to
                        // hold each item's GUID.
                        Int64 code = 1;

                        ArbDbCursor rec1 = con.rawQuery("select GUID from Materials where GroupGUID = '" + groupGuid1 + "' order by Number");
                        rec1.moveToFirst();
                        while (!rec1.isAfterLast())
                        {
                            groupGuid1 = rec1.getGuid("GUID");
                            con.execSQL("update Materials set Code = " + ArbDBConvert.quotedStr(max1 + code.ToString().PadLeft(max, '0')) + " where GUID = '" + groupGuid1 + "'");
                            Application.DoEvents();
                            code++;

                            rec1.moveToNext();
                        }

                        rec.moveToNext();
                    }
                    con.transactionSuccess();
                    refreshDatabase();
                    showInfo("Update successfully");
                }
            }
            catch (Exception er)
            {
                con.transactionRollback();
                ArbGlobal.addError("EvdeLio756", er);
                showError(er.Message);
            }
        }

        /// <summary>
        /// Rewrites Number as 1, 2, 3 and so on, in the order of the current Number and then
        /// ModifiedDate, removing gaps and ties. For example, 3, 3, 7 become 1, 2, 3, with the tie
        /// ordered by ModifiedDate. isMes adds the prompt and the final message. An empty table
        /// name does nothing.
        /// </summary>
        private void orderTable(string tableName, bool isMes)
        {
            if (isMes)
            {
                if (!showQuestion("Do you want to continue the process?"))
                {
                    return;
                }
            }

            try
            {
                if (!tableName.Equals(""))
                {
                    string s = " select Number, GUID from " + tableName + " order by Number, ModifiedDate";
                    ArbDbCursor rec = con.rawQuery(s);
                    rec.moveToFirst();

                    long code = 0;

                    while (!rec.isAfterLast())
                    {
                        code++;

                        con.execSQL("update " + tableName + " set Number = " + ArbDBConvert.quotedInt64(code) + " where GUID = " + ArbDBConvert.quotedGuid(rec.getGuid("GUID")));

                        rec.moveToNext();
                    }

                    if (isMes)
                    {
                        showInfo("Update successfully");
                    }
                }
            }
            catch (Exception er)
            {
                // Errors are shown here and not rethrown, so a caller's catch never sees them.
                ArbGlobal.addError("EvdeLio756", er);
                showError(er.Message);
            }
        }

        private void butChangeGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Both groups must be chosen; a zero GUID in either stops the move.
                if (editToGroup.GuidValue.Equals("00000000-0000-0000-0000-000000000000") || editFromGroup.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showError("Please check the records");
                }
                else
                {
                    if (showQuestion("Do you want to continue the process?"))
                    {
                        con.transactionBegin();

                        // Moves only the items directly in the source group. Its subgroups and
                        // their items keep their group.
                        con.execSQL("update Materials set GroupGUID = " + ArbDBConvert.quotedGuid(editToGroup.GuidValue) +
                            " where GroupGUID = " + ArbDBConvert.quotedGuid(editFromGroup.GuidValue));

                        con.transactionSuccess();
                        refreshDatabase();
                        showInfo("Update successfully");
                    }
                }
            }
            catch (Exception er)
            {
                con.transactionRollback();
                ArbGlobal.addError("EvdeLio756", er);
                showError(er.Message);
            }
        }

        private void buttonGeneratingBarcode_Click(object sender, EventArgs e)
        {
            if (showQuestion("Do you want to continue the process?"))
            {
                editError.Clear();
                try
                {
                    showDialogWaiting("");
                    string groupGuid = editBarcodeGroup.GuidValue;

                    con.transactionBegin();
                    // Selects items whose main barcode is empty, or whose units 2 to 5 have a name
                    // but an empty barcode. The main barcode is filled even without a unit name. A
                    // group whose GUID is not the zero GUID limits the run to its subtree.
                    string s = " select GUID, Name, Unit2, Unit3, Unit4, Unit5, Barcode, Barcode2, Barcode3, Barcode4, Barcode5 from Materials ";
                    s += " where (1 = 1) ";
                    if (!groupGuid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        s += " and GroupGUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(groupGuid) + ")) ";
                    }
                    s += " and ((Barcode = '') or (Barcode2 = '' and Unit2 <> '') or (Barcode3 = '' and Unit3 <> '') or (Barcode4 = '' and Unit4 <> '') or (Barcode5 = '' and Unit5 <> '') )";

                    ArbDbCursor rec = con.rawQuery(s);
                    setMaxProgress(rec.rowCount);
                    rec.moveToFirst();
                    while (!rec.isAfterLast())
                    {
                        string guid = rec.getGuid("GUID");
                        string name = rec.getStr("Name");
                        string unit2 = rec.getStr("Unit2");
                        string unit3 = rec.getStr("Unit3");
                        string unit4 = rec.getStr("Unit4");
                        string unit5 = rec.getStr("Unit5");
                        string barcode = rec.getStr("Barcode");
                        string barcode2 = rec.getStr("Barcode2");
                        string barcode3 = rec.getStr("Barcode3");
                        string barcode4 = rec.getStr("Barcode4");
                        string barcode5 = rec.getStr("Barcode5");

                        // Each missing slot calls generatingBarcode with the unit index from 0 to
                        // 4. For example, an empty Barcode3 with a Unit3 name passes index 2.
                        if (barcode.Equals(""))
                        {
                            generatingBarcode(guid, name, 0);
                        }

                        if (barcode2.Equals("") && !unit2.Equals(""))
                        {
                            generatingBarcode(guid, name, 1);
                        }

                        if (barcode3.Equals("") && !unit3.Equals(""))
                        {
                            generatingBarcode(guid, name, 2);
                        }

                        if (barcode4.Equals("") && !unit4.Equals(""))
                        {
                            generatingBarcode(guid, name, 3);
                        }

                        if (barcode5.Equals("") && !unit5.Equals(""))
                        {
                            generatingBarcode(guid, name, 4);
                        }

                        IncProgress();
                        rec.moveToNext();

                        Application.DoEvents();
                    }

                    // All generated barcodes are committed together; any exception rolls back the
                    // whole run.
                    con.transactionSuccess();
                }
                catch (Exception er)
                {
                    con.transactionRollback();
                    ArbGlobal.addError("EvdeLio756", er);
                    showError(er.Message);
                }
                closeDialogWaiting1();
            }
        }


    }
}
