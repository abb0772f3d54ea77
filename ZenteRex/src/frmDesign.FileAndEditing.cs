/*
 * Covers the report designer's file handling, its property panel and its mouse and toolbox input.
 * newReport and loadFile both reset the page, then either start blank or load a report file, and
 * both end with the reload calls, refreshDesign and designManager.startTemp. Saving goes through
 * clickSave, which turns to clickSaveAs when no file name is set, and through saveReport, which
 * logs a failure and returns false. Each edit or mouse action is passed to designManager and
 * followed by refreshDesign, which redraws and then refills the panel through reloadPropertes.
 * While reloadPropertes runs, the shared isRunPropertes flag makes the edit handlers ignore their
 * events.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using System.IO;

namespace ZenteRex {
    public partial class frmDesign : QuasaLin.ArbDbForm {

        /// <summary>
        /// Builds a blank report: resets the title, clears the page and the file name, runs the SQL
        /// that executeFile returns for "BillGeneral", rebuilds the field list and tree, and
        /// redraws. An exception is logged and the method returns at that point, so the remaining
        /// steps do not run.
        /// </summary>
        private void newReport() {
            try {
                Text = getLang("Report Design Editor");
                ArbGlobal.addMes("newReport");
                // An empty fileReport is what clickSave tests to send the next save to
                // clickSaveAs, so a blank report is never saved over the last file.
                fileReport = "";
                // loadFile clears the page with the same dimensions, so a new report and a loaded
                // one start from the same empty page.
                designManager.clearPage(850 , 1100);
                String sql = executeFile("BillGeneral", false);
                // When executeFile returns an empty string, no query runs and cursorMain keeps its
                // previous value.
                if (!sql.Equals("")) {
                    cursorMain = conSync().rawQuery(sql);
                }
                reloadField();
                reloadTree();
                refreshDesign();
                designManager.startTemp();
            } catch (Exception ex) {
                ArbGlobal.addError("MiderexDBReport0026", ex);
            }
        }

        /// <summary>
        /// Asks for a file name, starting from the current fileReport, then saves there and shows
        /// the name in the title. Nothing changes when the dialog is cancelled.
        /// </summary>
        private void clickSaveAs() {
            try {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Report files (*.rpg)|*.rpg;|All files (*.*)|*.*";
                // FilterIndex is 1-based, so 1 selects the .rpg entry, the first pair in the
                // filter string.
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.FileName = fileReport;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string f = dialog.FileName;
                    // The test looks for ".rpg" anywhere in the lowered name, not only at its end.
                    // "Bill" becomes "Bill.rpg", "Bill.RPG" is kept as it is, and "a.rpg.bak" also
                    // gets no extension added.
                    if (f.ToLower().IndexOf(".rpg") < 0) {
                        f = f + ".rpg";
                    }
                    // fileReport takes the new name before the save runs, so it and the title keep
                    // that name even when saveReport returns false.
                    fileReport = f;
                    saveReport(fileReport);
                    Text = getLang("Report Design Editor") + " " + fileReport;
                }
            } catch (Exception ex) {
                ArbGlobal.addError("MiderexDBReport0026", ex);
            }
        }

        private void menuSaveAs_Click(object sender, EventArgs e) {
            clickSaveAs();
        }

        /// <summary>
        /// Loads the report at fileReport. The tree, the image and the page are cleared first, so
        /// nothing of the previous report remains. A missing file, a false result from the XML
        /// loader or any exception all end in newReport, which also clears fileReport.
        /// </summary>
        private void loadFile() {
            try {
                treeFieldExplorer.Nodes.Clear();
                pictureDesign.Image = null;
                designManager.clearPage(850 , 1100);
                Text = getLang("Report Design Editor");
                // An empty fileReport also takes this branch, because File.Exists returns false
                // for an empty path.
                if (!File.Exists(fileReport)) {
                    newReport();
                    return;
                }
                ZenteRexXML ReportXML = new ZenteRexXML();
                // fieldObject is passed by ref, so the loader can replace designManager's object
                // collection itself, not only fill it.
                if (!ReportXML.loadFile(this, fileReport, ref designManager.fieldObject)) {
                    newReport();
                    return;
                }
                // The remaining steps run only after a successful load: objects are repaired, then
                // SQL, fields and tree are rebuilt before the first draw.
                designManager.repairObject();
                reloadSQL();
                reloadField();
                reloadTree();
                refreshDesign();
                Text = getLang("Report Design Editor") + " " + fileReport;
                // lastDesignFile is written only when it differs, so reopening the same file does
                // not assign it again.
                if (!ArbReg.lastDesignFile.Equals(fileReport)) {
                    ArbReg.lastDesignFile = fileReport;
                }
                // startTemp comes last here as in newReport, once the page and panels match the
                // loaded report.
                designManager.startTemp();
            } catch (Exception ex) {
                // The exception may come after objects were already loaded, so newReport is called
                // to leave a blank, consistent page.
                ArbGlobal.addError("MiderexDBReport0007", ex);
                newReport();
            }
        }

        /// <summary>
        /// Opens the report last opened in the designer; loadFile falls back to a blank report
        /// when there is none or it is gone.
        /// </summary>
        private void openLastFile() {
            // loadFile reads the path only from fileReport, so the field has to be set before the
            // call.
            fileReport = ArbReg.lastDesignFile;
            loadFile();
        }

        /// <summary>
        /// The background image is cleared on designManager directly, before the dialog opens and
        /// even if it is cancelled. The form's own setFileBackground ignores empty paths.
        /// </summary>
        private void butOpen_Click(object sender, EventArgs e) {
            try {
                designManager.setFileBackground("");
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Report files (*.rpg)|*.rpg;|All files (*.*)|*.*";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // lastDesignFile is written before loading, so it keeps this path even when
                    // loadFile falls back to a blank report.
                    fileReport = dialog.FileName;
                    if (!ArbReg.lastDesignFile.Equals(fileReport)) {
                        ArbReg.lastDesignFile = fileReport;
                    }
                    loadFile();
                }
            } catch (Exception ex) {
                ArbGlobal.addError("MiderexDBReport0015", ex);
            }
        }

        private void butSave_Click(object sender, EventArgs e) {
            clickSave();
        }

        /// <summary>
        /// Returns true only when an existing named file was written. The Save As branch returns
        /// false whatever the dialog does, because clickSaveAs reports no result.
        /// </summary>
        private bool clickSave() {
            if (fileReport.Equals("")) {
                clickSaveAs();
                return false;
            } else {
                return saveReport(fileReport);
            }
        }

        /// <summary>
        /// Wraps designManager.saveReport so that an error from the save is logged, shown to the
        /// user as its message and turned into false, rather than reaching the caller.
        /// </summary>
        private bool saveReport(String file) {
            bool isRun;
            try {
                designManager.saveReport(file);
                isRun = true;
            } catch (Exception  ex) {
                ArbGlobal.addError("MiderexDBReport0066", ex);
                showError(ex.Message);
                isRun = false;
            }
            return isRun;
        }

        /* หน้าจอออกแบบทั้งหมด */
        private void setColorToolbox() {
            // Every panel is reset to transparent first, so at most one tool shows colorSelect.
            // Indices 1 to 4 light the text, line, box and special panels. Any other value lights
            // the pointer: 0, and also the 5 that a tree field sets.
            panelTextObject.BackColor = System.Drawing.Color.Transparent;
            panelLineObject.BackColor = System.Drawing.Color.Transparent;
            panelBoxObject.BackColor = System.Drawing.Color.Transparent;
            panelSpecialObject.BackColor = System.Drawing.Color.Transparent;
            panelPointerObject.BackColor = System.Drawing.Color.Transparent;
            if (indexToolbox == 1) {
                panelTextObject.BackColor = colorSelect;
            } else if (indexToolbox == 2) {
                panelLineObject.BackColor = colorSelect;
            } else if (indexToolbox == 3) {
                panelBoxObject.BackColor = colorSelect;
            } else if (indexToolbox == 4) {
                panelSpecialObject.BackColor = colorSelect;
            } else {
                panelPointerObject.BackColor = colorSelect;
            }
        }

        /// <summary>
        /// The index and field name stored here are what the next pictureDesign_MouseDown passes to
        /// addObject. Index 0 is the pointer, and any other index shows the NoMove2D cursor.
        /// </summary>
        private void setToolbox(int index, String fieldName) {
            indexToolbox = index;
            indexFieldName = fieldName;
            setColorToolbox();
            if (index == 0) {
                Cursor.Current = Cursors.Default;
            } else {
                Cursor.Current = Cursors.NoMove2D;
            }
        }

        /// <summary>
        /// execute draws the design. When repairParent returns true, execute runs a second time so
        /// the drawing reflects the repaired parents. reloadPropertes comes last so the panel
        /// matches the state just drawn. If execute throws, the exception is logged and the panel
        /// is not refilled.
        /// </summary>
        private void refreshDesign() {
            try {
                designManager.execute();
                if (designManager.repairParent()) {
                    designManager.execute();
                }
                reloadPropertes();
            } catch (Exception ex) {
                ArbGlobal.addError("MiderexDBReport0073", ex);
            }
        }

        private void reloadPropertes() {
            // The flag stays true while the controls are filled, and the finally clears it even
            // after an exception. Handlers that fire because a control was set in code therefore
            // do not write the value back into designManager or start another refreshDesign.
            isRunPropertes = true;
            try {
                int index = designManager.getSelectIndex();
                int count = designManager.getSelectCount();
                // A negative index, with nothing selected, leaves the panel as it was. When the
                // index equals selectIndexHold, the whole refill is skipped, button states
                // included.
                if (index >= 0) {
                    if (index != selectIndexHold) {
                        ZenteRexClass.TFieldObject fieldObject = designManager.fieldObject[index];
                        editHeight.setInt(fieldObject.Height);
                        editMargins.setInt(fieldObject.Margins);
                        editLineThickness.setInt(fieldObject.LineThickness);
                        editWidth.setInt(fieldObject.Width);
                        editLeft.setInt(fieldObject.Left);
                        editTop.setInt(fieldObject.Top);
                        editName.setStr(fieldObject.Name);
                        editText.setStr(fieldObject.Text);
                        editFieldName.setNameValue(fieldObject.FieldName);
                        editFieldList.setStr(fieldObject.FieldList);
                        editTextFormula.setStr(fieldObject.TextFormula);
                        editWorkFormula.setStr(fieldObject.WorkFormula);
                        editMathFormula.setStr(fieldObject.MathFormula);
                        editBorderColor.ColorInt = ArbConvert.ColorToInt(fieldObject.BorderColor);
                        editBackColor.ColorInt = ArbConvert.ColorToInt(fieldObject.BackColor);
                        editTextColor.ColorInt = ArbConvert.ColorToInt(fieldObject.TextColor);
                        editLineStyle.setNumber(ZenteRexGlobal.convertLineStyle(fieldObject.LineStyle));
                        editTypePaper.setNumber(ZenteRexGlobal.convertSizePaper(fieldObject.SizePaper));
                        editFormat.setNumber(ZenteRexGlobal.convertFormatField(fieldObject.FormatField));
                        // borderStyle is kept in a form field because the four border buttons
                        // below read it.
                        this.borderStyle = fieldObject.BorderStyle;
                        editSpecialField.setNumber(ZenteRexGlobal.convertSpecialField(fieldObject.SpecialField));
                        editImageBox.setNumber(ZenteRexGlobal.convertImageBox(fieldObject.ImageBox));
                        editParent.setNumber(ZenteRexGlobal.convertParent(fieldObject.Parent));
                        // setTextAlign and setLineAlign only store the indices, and the align
                        // button highlighting below uses them: 0, 1 and 2 for left, centre and
                        // right, or for top, middle and bottom.
                        setTextAlign(ZenteRexGlobal.convertTextAlign(fieldObject.TextAlign));
                        setLineAlign(ZenteRexGlobal.convertLineAlign(fieldObject.LineAlign));
                        editFontSize.setText(fieldObject.FontSize.ToString());
                        editFontName.setText(fieldObject.FontName);
                        isFontBold = fieldObject.IsFontBold;
                        isFontItalic = fieldObject.IsFontItalic;
                        isFontUnderline = fieldObject.IsFontUnderline;
                        isFontStrikeout = fieldObject.IsFontStrikeout;
                        // These yes/no pickers use 0 for true and 1 for false. An object with
                        // IsTransparent true shows 0, and the same holds for Zero, AutoHide and
                        // RightToLeft.
                        if (fieldObject.IsTransparent) {
                            editTransparent.setNumber(0);
                        } else {
                            editTransparent.setNumber(1);
                        }
                        if (fieldObject.IsZero) {
                            editZero.setNumber(0);
                        } else {
                            editZero.setNumber(1);
                        }
                        if (fieldObject.IsAutoHide) {
                            editAutoHide.setNumber(0);
                        } else {
                            editAutoHide.setNumber(1);
                        }
                        if (fieldObject.IsRightToLeft) {
                            editRightToLeft.setNumber(0);
                        } else {
                            editRightToLeft.setNumber(1);
                        }
                        /* กำหนด Panel */
                        ZenteRexClass.TFieldObject.ReportProperties fieldProperties = ZenteRexGlobal.getReportProperties(fieldObject.Type);
                        // The object type decides which property rows exist. hidePanel collapses
                        // the others to zero height instead of removing them, so they appear again
                        // when another type is selected.
                        hidePanel(panelText, fieldProperties.isText);
                        hidePanel(panelLeft, fieldProperties.isLeft);
                        hidePanel(panelTop, fieldProperties.isTop);
                        hidePanel(panelWidth, fieldProperties.isWidth);
                        hidePanel(panelHeight, fieldProperties.isHeight);
                        hidePanel(panelMargins, fieldProperties.isMargins);
                        hidePanel(panelLineThickness, fieldProperties.isLineThickness);
                        hidePanel(panelName, fieldProperties.isName);
                        hidePanel(panelBorderColor, fieldProperties.isBorderColor);
                        hidePanel(panelBackColor, fieldProperties.isBackColor);
                        hidePanel(panelTextColor, fieldProperties.isTextColor);
                        hidePanel(panelLineStyle, fieldProperties.isLineStyle);
                        hidePanel(panelTypePaper, fieldProperties.isSizePaper);
                        hidePanel(panelFormat, fieldProperties.isFormat);
                        hidePanel(panelFieldName, fieldProperties.isFieldName);
                        hidePanel(panelFieldList, fieldProperties.isFieldList);
                        hidePanel(panelTextFormula, fieldProperties.isTextFormula);
                        hidePanel(panelWorkFormula, fieldProperties.isWorkFormula);
                        hidePanel(panelMathFormula, fieldProperties.isMathFormula);
                        hidePanel(panelSpecialField, fieldProperties.isSpecialField);
                        hidePanel(panelImageBox, fieldProperties.isImageBox);
                        hidePanel(panelParent, fieldProperties.isParent);
                        hidePanel(panelTransparent, fieldProperties.isTransparent);
                        hidePanel(panelZero, fieldProperties.isZero);
                        hidePanel(panelAutoHide, fieldProperties.isAutoHide);
                        hidePanel(panelRightToLeft, fieldProperties.isRightToLeft);
                        designManager.reloadPropertes(editProperties);
                        // The number is set only after designManager has filled editProperties, so
                        // it is applied to the list as just refilled.
                        editProperties.setNumber(index);
                        // Each toggle button shows colorSelect when its state is on and otherwise
                        // returns to the form's style. Each branch sets a color, so a highlight
                        // from the previous object never stays.
                        if (isFontBold) {
                            butFontBold.setColorAll(colorSelect);
                        } else {
                            butFontBold.reloadStyle(getStyleForm());
                        }
                        if (isFontItalic) {
                            butFontItalic.setColorAll(colorSelect);
                        } else {
                            butFontItalic.reloadStyle(getStyleForm());
                        }
                        if (isFontUnderline) {
                            butFontUnderline.setColorAll(colorSelect);
                        } else {
                            butFontUnderline.reloadStyle(getStyleForm());
                        }
                        if (isFontStrikeout) {
                            butFontStrikeout.setColorAll(colorSelect);
                        } else {
                            butFontStrikeout.reloadStyle(getStyleForm());
                        }
                        if (indexTextAlign == 0) {
                            butAlignLeft.setColorAll(colorSelect);
                        } else {
                            butAlignLeft.reloadStyle(getStyleForm());
                        }
                        if (indexTextAlign == 1) {
                            butAlignCenter.setColorAll(colorSelect);
                        } else {
                            butAlignCenter.reloadStyle(getStyleForm());
                        }
                        if (indexTextAlign == 2) {
                            butAlignRight.setColorAll(colorSelect);
                        } else {
                            butAlignRight.reloadStyle(getStyleForm());
                        }
                        if (indexLineAlign == 0) {
                            butAlignTop.setColorAll(colorSelect);
                        } else {
                            butAlignTop.reloadStyle(getStyleForm());
                        }
                        if (indexLineAlign == 1) {
                            butAlignMiddle.setColorAll(colorSelect);
                        } else {
                            butAlignMiddle.reloadStyle(getStyleForm());
                        }
                        if (indexLineAlign == 2) {
                            butAlignBottom.setColorAll(colorSelect);
                        } else {
                            butAlignBottom.reloadStyle(getStyleForm());
                        }
                        // editLineStyle was just set from the object, so a line style number of 0
                        // leaves all four border buttons unlit, whatever borderStyle holds. With a
                        // non-zero style, each button is lit only for a side that borderStyle
                        // includes.
                        bool isBorderStyle = (editLineStyle.getNumber() != 0);
                        if (isBorderStyle && ZenteRexGlobal.isBorderStyleLeft(borderStyle)) {
                            butBorderLeft.setColorAll(colorSelect);
                        } else {
                            butBorderLeft.reloadStyle(getStyleForm());
                        }
                        if (isBorderStyle && ZenteRexGlobal.isBorderStyleTop(borderStyle)) {
                            butBorderTop.setColorAll(colorSelect);
                        } else {
                            butBorderTop.reloadStyle(getStyleForm());
                        }
                        if (isBorderStyle && ZenteRexGlobal.isBorderStyleRight(borderStyle)) {
                            butBorderRight.setColorAll(colorSelect);
                        } else {
                            butBorderRight.reloadStyle(getStyleForm());
                        }
                        if (isBorderStyle && ZenteRexGlobal.isBorderStyleBottom(borderStyle)) {
                            butBorderBottom.setColorAll(colorSelect);
                        } else {
                            butBorderBottom.reloadStyle(getStyleForm());
                        }
                        // The type's isBorderStyle flag enables the border buttons. isFont enables
                        // the font buttons, all six alignment buttons and the font name and size
                        // boxes.
                        butBorderLeft.setEnabled(fieldProperties.isBorderStyle);
                        butBorderLeft.setEnabled(fieldProperties.isBorderStyle);
                        butBorderRight.setEnabled(fieldProperties.isBorderStyle);
                        butBorderTop.setEnabled(fieldProperties.isBorderStyle);
                        butBorderBottom.setEnabled(fieldProperties.isBorderStyle);
                        butFontBold.setEnabled(fieldProperties.isFont);
                        butFontItalic.setEnabled(fieldProperties.isFont);
                        butFontUnderline.setEnabled(fieldProperties.isFont);
                        butFontStrikeout.setEnabled(fieldProperties.isFont);
                        butAlignLeft.setEnabled(fieldProperties.isFont);
                        butAlignCenter.setEnabled(fieldProperties.isFont);
                        butAlignRight.setEnabled(fieldProperties.isFont);
                        butAlignTop.setEnabled(fieldProperties.isFont);
                        butAlignMiddle.setEnabled(fieldProperties.isFont);
                        butAlignBottom.setEnabled(fieldProperties.isFont);
                        editFontName.setEnabled(fieldProperties.isFont);
                        editFontSize.setEnabled(fieldProperties.isFont);
                        // The buttons that align or size several objects need more than one
                        // selected, and the format painter needs exactly one. For example, a count
                        // of 1 enables only the painter, and a count of 3 enables the others but
                        // not the painter.
                        bool isMoveMore = (count > 1);
                        butAlignLefts.setEnabled(isMoveMore);
                        buttonAlignCenters.setEnabled(isMoveMore);
                        buttonAlignRights.setEnabled(isMoveMore);
                        butMakeWidth.setEnabled(isMoveMore);
                        butMakeHeight.setEnabled(isMoveMore);
                        butFormatPainter.setEnabled((count == 1));
                        butMakeSize.setEnabled(isMoveMore);
                    }
                }
            } catch (Exception ex) {
                ArbGlobal.addError("MiderexDBReport0008", ex);
            } finally {
                isRunPropertes = false;
            }
        }

        /// <summary>
        /// 22 is the height of a visible property row, and 0 hides the row while keeping it in the
        /// layout.
        /// </summary>
        private void hidePanel(ArbPanel panel, bool isEnable) {
            if (isEnable) {
                panel.setHeight(22);
            } else {
                panel.setHeight(0);
            }
        }

        private void setTextAlign(int i) {
            indexTextAlign = i;
        }

        private void setLineAlign(int i) {
            indexLineAlign = i;
        }

        /// <summary>
        /// Each property text box applies its value only on Enter. Typing alone changes nothing in
        /// the design until Enter is pressed.
        /// </summary>
        private void editLeft_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditLeft();
            }
        }

        /// <summary>
        /// The value is applied to the selection through designManager and the page is redrawn. The
        /// isRunPropertes check drops calls made while reloadPropertes is filling the panel, and
        /// every edit handler below uses the same check.
        /// </summary>
        private void clickEditLeft() {
            if (!isRunPropertes) {
                designManager.setSelectLeft(editLeft.getInt());
                refreshDesign();
            }
        }

        private void editTop_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditTop();
            }
        }

        private void clickEditTop() {
            if (!isRunPropertes) {
                designManager.setSelectTop(editTop.getInt());
                refreshDesign();
            }
        }

        private void editHeight_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditHeight();
            }
        }

        private void editMargins_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditMargins();
            }
        }

        private void editLineThickness_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditLineThickness();
            }
        }

        private void clickEditHeight() {
            if (!isRunPropertes) {
                designManager.setSelectHeight(editHeight.getInt());
                refreshDesign();
            }
        }

        private void clickEditMargins() {
            if (!isRunPropertes) {
                designManager.setSelectMargins(editMargins.getInt());
                refreshDesign();
            }
        }

        private void clickEditLineThickness() {
            if (!isRunPropertes) {
                designManager.setSelectLineThickness(editLineThickness.getInt());
                refreshDesign();
            }
        }

        /// <summary>
        /// An empty or missing path is ignored with no redraw, so an invalid choice keeps the
        /// current background. To clear the background, butOpen_Click calls designManager directly.
        /// </summary>
        private void setFileBackground(String filePath) {
            if ((!filePath.Equals("")) && File.Exists(filePath)) {
                designManager.setFileBackground(filePath);
                refreshDesign();
            }
        }

        private void editWidth_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditWidth();
            }
        }

        private void clickEditWidth() {
            if (!isRunPropertes) {
                designManager.setSelectWidth(editWidth.getInt());
                refreshDesign();
            }
        }

        private void editName_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditName();
            }
        }

        private void clickEditName() {
            if (!isRunPropertes) {
                designManager.setSelectName(editName.getStr());
                refreshDesign();
            }
        }

        private void editTextFormula_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditTextFormula();
            }
        }

        private void editFieldList_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditFieldList();
            }
        }

        private void clickEditTextFormula() {
            if (!isRunPropertes) {
                designManager.setSelectTextFormula(editTextFormula.getStr());
                refreshDesign();
            }
        }

        private void clickEditFieldList() {
            if (!isRunPropertes) {
                designManager.setSelectFieldList(editFieldList.getStr());
                refreshDesign();
            }
        }

        private void clickEditWorkFormula() {
            if (!isRunPropertes) {
                designManager.setSelectWorkFormula(editWorkFormula.getStr());
                refreshDesign();
            }
        }

        private void clickEditMathFormula() {
            if (!isRunPropertes) {
                designManager.setSelectMathFormula(editMathFormula.getStr());
                refreshDesign();
            }
        }

        private void editText_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditText();
            }
        }

        private void clickEditText() {
            if (!isRunPropertes) {
                designManager.setSelectText(editText.getStr());
                refreshDesign();
            }
        }

        /// <summary>
        /// The color pickers apply at once on selection, without waiting for Enter as the text
        /// boxes do.
        /// </summary>
        private void editBorderColor_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isRunPropertes) {
                designManager.setSelectBorderColor(editBorderColor.ColorValue);
                refreshDesign();
            }
        }

        private void editBackColor_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isRunPropertes) {
                designManager.setSelectBackColor(editBackColor.ColorValue);
                refreshDesign();
            }
        }

        private void editTextColor_SelectedIndexChanged(object sender, EventArgs e) {
            if (!isRunPropertes) {
                designManager.setSelectTextColor(editTextColor.ColorValue);
                refreshDesign();
            }
        }

        /// <summary>
        /// convertTextAlign turns the button index into the stored alignment here, while
        /// reloadPropertes calls it on an object's value to get back the index. The same pairing
        /// holds for convertLineAlign.
        /// </summary>
        private void setTextAlignDesign(int i) {
            if (!isRunPropertes) {
                designManager.setTextAlign(ZenteRexGlobal.convertTextAlign(i));
                refreshDesign();
            }
        }

        private void setLineAlignDesign(int i) {
            if (!isRunPropertes) {
                designManager.setLineAlign(ZenteRexGlobal.convertLineAlign(i));
                refreshDesign();
            }
        }

        /// <summary>
        /// A chosen toolbox item is placed at the click point and the pointer comes back. With the
        /// pointer, a press on a handle or the selected object starts a drag; elsewhere it selects
        /// the object under the mouse (Ctrl adds to the selection), which can then be dragged.
        /// </summary>
        private void pictureDesign_MouseDown(object sender, MouseEventArgs e) {
            try {
                // Ctrl is read from Control.ModifierKeys at the moment of the press and stored for
                // the selection call below.
                isDownKeyCtrl = (Control.ModifierKeys & Keys.Control) == Keys.Control;
                // While a toolbox item is chosen, the press places it, and setToolbox(0, "")
                // returns to the pointer, so each choice places only one object.
                if (indexToolbox != 0) {
                    designManager.addObject(e.X, e.Y, indexToolbox, indexFieldName);
                    setToolbox(0, "");
                    refreshDesign();
                } else if (!designManager.mouseDown(pictureDesign, e.X, e.Y)) {
                    designManager.clickSelectObject(e.X, e.Y, isDownKeyCtrl);
                    refreshDesign();
                    designManager.mouseDown(pictureDesign, e.X, e.Y);
                }
            } catch (Exception ex) {
                ArbGlobal.addError("MiderexDBReport0020", ex);
            }
        }

        private void pictureDesign_MouseMove(object sender, MouseEventArgs e) {
            // Moves go straight to designManager without refreshDesign. The panel is refilled only
            // when mouseUp returns true.
            designManager.mouseMove(pictureDesign, e.X, e.Y);
        }

        private void pictureDesign_MouseUp(object sender, MouseEventArgs e) {
            if (designManager.mouseUp(pictureDesign, e.X, e.Y)) {
                refreshDesign();
            }
        }

        private void editWorkFormula_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditWorkFormula();
            }
        }

        private void editMathFormula_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                clickEditMathFormula();
            }
        }

        /// <summary>
        /// The alignment buttons pass their index: left, centre, right and top, middle, bottom are
        /// 0, 1 and 2.
        /// </summary>
        private void butAlignLeft_Click(object sender, EventArgs e) {
            setTextAlignDesign(0);
        }

        private void butAlignCenter_Click(object sender, EventArgs e) {
            setTextAlignDesign(1);
        }

        private void butAlignRight_Click(object sender, EventArgs e) {
            setTextAlignDesign(2);
        }

        private void butAlignTop_Click(object sender, EventArgs e) {
            setLineAlignDesign(0);
        }

        private void butAlignMiddle_Click(object sender, EventArgs e) {
            setLineAlignDesign(1);
        }

        private void butAlignBottom_Click(object sender, EventArgs e) {
            setLineAlignDesign(2);
        }

        /// <summary>
        /// Panel clicks pass indices 0 to 4 with no field name. These indices drive
        /// setColorToolbox's highlight and become the type that addObject receives.
        /// </summary>
        private void panelPointerObject_Click(object sender, EventArgs e) {
            setToolbox(0, "");
        }

        private void panelTextObject_Click(object sender, EventArgs e) {
            setToolbox(1, "");
        }

        private void panelLineObject_Click(object sender, EventArgs e) {
            setToolbox(2, "");
        }

        private void panelBoxObject_Click(object sender, EventArgs e) {
            setToolbox(3, "");
        }

        private void panelSpecialObject_Click(object sender, EventArgs e) {
            setToolbox(4, "");
        }

        /// <summary>
        /// A field of the tree is placed by the next click on the page: data fields as field objects,
        /// company, branch, print and image fields as special objects. Group nodes choose nothing.
        /// </summary>
        private void treeFieldExplorer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            // The as-cast gives null for any node that is not a TFieldTreeNode, and such a node
            // changes nothing. Index 5 has no toolbox panel, so the pointer stays highlighted
            // while a tree field waits to be placed.
            ZenteRexClass.TFieldTreeNode node = e.Node as ZenteRexClass.TFieldTreeNode;
            if (node != null && node.ObjectType == ZenteRexClass.TObjectType.FieldObiect) {
                setToolbox(5, node.FieldName);
            } else if (node != null && node.ObjectType == ZenteRexClass.TObjectType.SpecialObject) {
                setToolbox(4, node.FieldName);
            }
        }
    }
}
