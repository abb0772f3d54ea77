/*
 * Drives the touch point-of-sale form's display style, menus, delivery barcode scanning, quick
 * notes and close-bill flow. Settings such as style, button side, quick-detail display and master
 * group are kept in the registry, keyed by patternsGUID, so each POS pattern remembers its own
 * layout. Menu item 5 opens the style dialog, saves its choices, then runs reloadStyleA before
 * reloadStyleB, because B relies on posType as set by A. Closing a bill goes through
 * setCloseState, which may add a service line, show payment, bill-type and calculator dialogs, and
 * only then set the closed state and defer to the base class. Most handlers catch exceptions, log
 * them with a code and carry on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

using SolveRix;
using DorleVel;
using QuasaLin;



namespace BelmeTix
{
    public partial class FormTouchBase : FormPosBase
    {

        private void pictureDelivery_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // On a right click, the check marks are synced with the stored delivery print
                    // count. A count outside 1 to 3 leaves all three items unchecked.
                    menuPrintOnce.Checked = ArbPluginSetting.countDeliveryPrint == 1;
                    menuPrintTwice.Checked = ArbPluginSetting.countDeliveryPrint == 2;
                    menuPrintThree.Checked = ArbPluginSetting.countDeliveryPrint == 3;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix871", ex);
            }
        }

        public bool searchBarcodeDelivery(string barcode)
        {
            try
            {
                // Only a 9-character bill number or a GUID-shaped host code is accepted. A null
                // barcode throws here, and the catch below turns that into false.
                if (barcode.Length != 9 && !ArbDBGlobal.isValueGUID(barcode)) return false;
                ArbGlobal.addMes("searchBarcodeDelivery: " + barcode);
                // Search Bill Delivery
                if (barcode.Length == 9)
                {
                    int num = ArbConvert.StrToInt(barcode);
                    // If the nine characters convert to 0, control falls through to the host step
                    // instead of searching for a bill.
                    if (num != 0)
                    {
                        // A found bill is held in billDeliveryGUID for the next scan. A failed
                        // lookup overwrites any earlier held bill with the zero GUID, so the
                        // search starts over.
                        billDeliveryGUID = con.getValueGuid("Pos", "GUID", "Number = " + ArbDBConvert.quotedInt32(num) + " and PosPatternsGUID = " + ArbDBConvert.quotedGuid(patternsGUID));
                        return billDeliveryGUID.Equals("00000000-0000-0000-0000-000000000000") == false;
                    }
                }
                // Search Bill Delivery Host
                if (billDeliveryGUID.Equals("00000000-0000-0000-0000-000000000000")) return false;
                // search host
                if (ArbDBGlobal.isValueGUID(barcode))
                {
                    // The two-scan flow works like this. Scanning bill number 000000123 holds that
                    // bill. Scanning a host's GUID next then assigns that host to the held bill.
                    string hostGUID = conSync().getValueGuid("Hosts", "GUID", "GUID = " + ArbDBConvert.quotedGuid(barcode));
                    if (hostGUID.Equals("00000000-0000-0000-0000-000000000000")) return false;
                    string sql = " update Pos set " +
                                    " HostGUID = " + ArbDBConvert.quotedGuid(hostGUID) +
                                    " where GUID = " + ArbDBConvert.quotedGuid(billDeliveryGUID);
                    // If the update fails, false is returned and the held bill GUID is kept, so
                    // the host scan can be repeated.
                    if (con.execute(sql) == false) return false;
                    sql = " select Pos.Number, Hosts." + ArbDBGlobal.getFieldName() + " as Name from Pos " +
                                " inner join Hosts on Hosts.GUID = Pos.HostGUID " +
                                " where Pos.GUID = " + ArbDBConvert.quotedGuid(billDeliveryGUID);
                    // This reads the bill number and the host's name in the current language, only
                    // to log the assignment.
                    ArbDbCursor cursor = con.rawQuery(sql);
                    cursor.moveToFirst();
                    if (cursor.isAfterLast() == false)
                    {
                        ArbGlobal.addProcess(base.getLang("Receive the request by the host") + " " +
                                cursor.getStr("Name") + ": " +
                                cursor.getInt32("Number").ToString());
                    }
                    // The held bill is cleared after each assignment, so every delivery bill needs
                    // its own bill scan before a host scan.
                    billDeliveryGUID = "00000000-0000-0000-0000-000000000000";
                    return true;
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix720", ex); }
            return false;
        }
        
        protected override void clearBarcode()
        {
            // When the pattern hides the barcode box, it is left alone.
            if (posPatterns.isShowBarcode == false) return;
            try 
            {
                editBarcode.setText(""); 
            } 
            catch (Exception ex) { ArbGlobal.addError("BelmeTix873", ex); }
        }

        protected override void selectAllBarcode()
        {
            if (posPatterns.isShowBarcode == false) return;
            try
            {
                editBarcode.SelectAll();
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix883", ex); }
        }

        #region Non Spring
        private void buttonMaterials_OnEventDBButton(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
            // The row count is checked before the item is added. When the grid holds exactly one
            // row, the bill date is reset to now and its title shows the new time.
            if (gridItems.getRowsCount() == 1)
            {
                pickerDateTime.Now();
                pickerDate.TitleLabel = base.getLang("Date") + ": " + ArbFormat.timeF(pickerDateTime.getValue());
            }
            // The third argument is false for a single tap; the double-tap handler below passes
            // true for the same material.
            addMaterials(rowDB.GuidValue, rowDB.Hold, false);
            reloadNotes(rowDB.GuidValue);
            setFocusBarcode();
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix695", ex); }
        }

        /// <summary>
        /// Unlike the single-tap handler, this one does not reset the date and has no catch of its
        /// own.
        /// </summary>
        private void buttonMaterials_OnEventDBButtonDouble(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            addMaterials(rowDB.GuidValue, rowDB.Hold, true);
            reloadNotes(rowDB.GuidValue);
            setFocusBarcode();
        }
        #endregion

        private void menuDesignDelivery_Click(object sender, EventArgs e)
        {
            // Opens the "Pos_delivery" print design for the current bill, qry.GuidValue.
            MiderexDBPrinter.designTable(this, "Pos_delivery", "", false, ArbDBSetting.isDefPrintA4Pos, ArbDBClass.TPrintTemplates.None, qry.GuidValue);
        }

        private void menuDesignTemplates_Click(object sender, EventArgs e)
        {
            MiderexDBPrinter.defaultDesign("Pos_delivery", butPrintBottom.Items, ArbDBSetting.isDefPrintA4Pos, base.Lang, false, "", ArbDBClass.TPrintTemplates.None);
        }

        private void butSave_ClickMenu(object sender, EventArgs e, int menuID)
        {
        }

        private void changeServiceTables()
        {
            try
            {
                // The amount the table charge still owes is the held table value minus the bill
                // total. For example, a held 100 and a total of 80 give 20.
                double paySum = editTables.getHoldDouble() - editBottomTotal.getDouble();
                if (paySum > 0)
                {
                    // Any grid row already carrying the service material, compared without regard
                    // to case, stops the method, so the service line is added at most once.
                    for (int i = 0; i < gridItems.getRowsCount(); i++)
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(i);
                        if (billItems != null)
                        {
                            if (billItems.matGUID.ToUpper().Equals(posPatterns.serviceFieldGUID.ToUpper()))
                            {
                                return;
                            }
                        }
                    }
                    // The service material is added with the shortfall as its price and colored
                    // OrangeRed so it stands out. Totals are then recomputed. When paySum is zero
                    // or less, nothing is added.
                    int row = addMaterial(posPatterns.serviceFieldGUID, 0, 1);
                    setPriceGrid(row, paySum);
                    gridItems.setColorRow(row, Color.OrangeRed);
                    reloadTotal();
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix322", ex); }
        }
        
        protected override bool setCloseState(bool isCalculator)
        {
            bool result = false;
            try
            {
                // The service line is only considered when the pattern names a service material
                // and a positive table value is held.
                if (posPatterns.serviceFieldGUID.Equals("00000000-0000-0000-0000-000000000000") == false
                    && editTables.getHoldDouble() > 0)
                {
                    changeServiceTables();
                }
                 
                ArbGlobal.addProcess(getLang("Closing bill") + ": " + editNumberDay.getText());
                // Cancelling the payment dialog returns false before the bill state is touched, so
                // the bill stays open.
                if (Setting.isShowPaymentPrint)
                {
                    FormPayment form = new FormPayment();
                    form.payment = editPayType.getNumber();
                    // Deferred payment is offered only when the selected customer is not the
                    // pattern's default customer.
                    form.isShowFutures = posPatterns.defCustGUID.Equals(editCustomers.GuidValue) == false;
                    form.isShowCard = posPatterns.isCardPayment;
                    form.isShowGift = posPatterns.isGiftPayment;
                    form.isShowPaypal = posPatterns.isPaypalPayment;
                    if (form.ShowDialogLang(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    editPayType.setNumber(form.payment);
                }
                // This also returns false if cancelled. Any payment type already chosen above
                // remains in the edit box.
                if (Setting.isShowTypeBillPrint)
                {
                    FormTypeBill form = new FormTypeBill();
                    form.indexType = editTypeBill.getNumber();
                    if (form.ShowDialogLang(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    editTypeBill.setNumber(form.indexType);
                }
                // Payment type 0 triggers reloadTotal(true) before closing. The calculator is also
                // shown only for type 0 and only when the caller asks for it and the setting
                // allows it.
                if (editPayType.getNumber() == 0)
                {
                    reloadTotal(true);
                }
                if (isCalculator && Setting.isShowCalculatorAfterPrinting)
                {
                    if (editPayType.getNumber() == 0)
                    {
                        if (showPaymentCalculator() == false)
                        {
                            return false;
                        }
                    }
                }
                // State 2 is the closed state, the same value editHosts_OnClickButton tests. It is
                // set only after every dialog has been confirmed.
                editStateBill.setNumber(2);
                // When the editor box is hidden but the query saves a user GUID, the editor is
                // filled automatically.
                if (posPatterns.isShowEditor == false && qry.IsSaveUserGUID == true)
                {
                    editEditor.GuidValue = getSaveEditorGUID();
                }
                // The final result comes from the base class. Any exception makes the whole call
                // return false.
                result = base.setCloseState(isCalculator);
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix875", ex); result = false; }
            return result;
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            try
            {
                // The "h:mm" format shows a 12-hour time with no AM/PM marker, so 14:05 is shown
                // as "2:05".
                textTimer.setText(DateTime.Now.ToString("h:mm"));
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix909", ex); }
        }

        public void resizeGridButton()
        {
            try
            {
                if (panelTimer.Visible)
                {
                    // The timer panel's height is always counted. Each other smart panel adds its
                    // height only while visible.
                    int count = panelTimer.Height;
                    if (panelAdd.Visible)
                    {
                        count = count + panelAdd.Height;
                    }
                    if (panelMinus.Visible)
                    {
                        count = count + panelMinus.Height;
                    }
                    if (panelMergeTable.Visible)
                    {
                        count = count + panelMergeTable.Height;
                    }
                    if (panelDelete.Visible)
                    {
                        count = count + panelDelete.Height;
                    }
                    if (panelWarehouse.Visible)
                    {
                        count = count + panelWarehouse.Height;
                    }
                    if (panelReturn.Visible)
                    {
                        count = count + panelReturn.Height;
                    }
                    if (panelSerachDetails.Visible)
                    {
                        count = count + panelSerachDetails.Height;
                    }
                    if (panelCallLog.Visible)
                    {
                        count = count + panelCallLog.Height;
                    }
                    if (panelPosDelete.Visible)
                    {
                        count = count + panelPosDelete.Height;
                    }
                    if (panelGift.Visible)
                    {
                        count = count + panelGift.Height;
                    }
                    if (panelDelivery.Visible)
                    {
                        count = count + panelDelivery.Height;
                    }
                    if (panelNotes.Visible)
                    {
                        count = count + panelNotes.Height;
                    }
                    if (panelOpenDrawer.Visible)
                    {
                        count = count + panelOpenDrawer.Height;
                    }
                    if (panelWeight.Visible)
                    {
                        count = count + panelWeight.Height;
                    }
                    if (panelSMS.Visible)
                    {
                        count = count + panelSMS.Height;
                    }
                    if (panelPersons.Visible)
                    {
                        count = count + panelPersons.Height;
                    }
                    if (panelAddress.Visible)
                    {
                        count = count + panelAddress.Height;
                    }
                    if (panelSearch.Visible)
                    {
                        count = count + panelSearch.Height;
                    }
                    if (panelPosSync.Visible)
                    {
                        count = count + panelPosSync.Height;
                    }
                    if (panelPosGroup.Visible)
                    {
                        count = count + panelPosGroup.Height;
                    }
                    panelButtonSmart.Height = count;
                    // The button stack is centered vertically inside panelButtonSmartMain. For
                    // example, a 600-high host and a 400-high stack give a top of 100. A 700-high
                    // stack gives -50, which is clamped to 0 so the stack starts at the top edge.
                    int top = (panelButtonSmartMain.Height - panelButtonSmart.Height) / 2;
                    if (top < 0) top = 0;
                    panelButtonSmart.Top = top;
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix745", ex); }
        }

        #region Non Logical
        protected override string getCustomerMainGUID()
        {
            string result;
            try
            {
                result = editCustomers.GuidValue;
            }
            catch (Exception ex)
            {
                // If reading the customer box throws, the zero GUID is returned after logging.
                result = "00000000-0000-0000-0000-000000000000";
                ArbGlobal.addError("BelmeTix882", ex);
            }
            return result;
        }

        private void editNotes_OnClickButton(object sender, EventArgs e)
        {
        }

        private void buttonQuickPrice_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void reloadStyleA()
        {
            try
            {
                // A stored style of -1 is the registry default and means none was saved, so the
                // pattern's own posType is kept.
                int style_ = this.stylePOS;
                if (style_ != -1)
                {
                    posPatterns.posType = style_;
                }

                // Style 2 switches the group, material and master-group button boxes to full
                // display; any other style turns it off.
                buttonGroups.IsShowFull = posPatterns.posType == 2;
                buttonMaterials.IsShowFull = posPatterns.posType == 2;
                buttonGroupMaster.IsShowFull = posPatterns.posType == 2;
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix877", ex); }
        }

        private void reloadStyleB(bool isRefresh)
        {
            try
            {
                // The side flag is read relative to language direction. With LanguageType None, a
                // right-style setting puts the buttons on the left. Any other language type
                // mirrors that.
                if (isRightStylePOS)
                {
                    if (base.Lang.defType == SolveRix.ArbClass.LanguageType.None)
                    {
                        panelButtonSmartMain.Dock = DockStyle.Left;
                        panelGrid.Dock = DockStyle.Right;
                    }
                    else
                    {
                        panelButtonSmartMain.Dock = DockStyle.Right;
                        panelGrid.Dock = DockStyle.Left;
                    }
                }
                else
                {
                    if (base.Lang.defType == SolveRix.ArbClass.LanguageType.None)
                    {
                        panelButtonSmartMain.Dock = DockStyle.Right;
                        panelGrid.Dock = DockStyle.Left;
                    }
                    else
                    {
                        panelButtonSmartMain.Dock = DockStyle.Left;
                        panelGrid.Dock = DockStyle.Right;
                    }
                }
                // On refresh, the groups are re-queried and the materials for the selected group
                // are reloaded with mode 5.
                if (isRefresh)
                {
                    buttonGroups.Execute();
                    this.reloadMaterials(buttonGroups.GuidValue, 5);
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix879", ex); }
        }
        #region Menu

        #region Non Spring
        public override String getMenuName5()
        {
            // This is the caption of menu item 5, which clickMenuBarAdd handles.
            return "Display format";
        }

        public override void clickMenuBarAdd(int id)
        {
            // The base handler runs first for every id; only id 5 is handled here.
            base.clickMenuBarAdd(id);
            try
            {
                if (id == 5)
                {
                    FormStylePosTouch form = new FormStylePosTouch();
                    // If quick details were already on, notes are reset to the general set before
                    // the dialog opens.
                    if (isShowDetailQuick)
                    {
                        reloadNotes("00000000-0000-0000-0000-000000000000");
                    }
                    // The form starts with the style currently in use; the registry is written
                    // only when the dialog is confirmed.
                    form.stylePOS = posPatterns.posType;
                    form.isRightStylePOS = this.isRightStylePOS;
                    form.isShowDetailQuick = this.isShowDetailQuick;
                    if (form.ShowDialogLang(this) == DialogResult.OK)
                    {
                        this.isRightStylePOS = form.isRightStylePOS;
                        this.isShowDetailQuick = form.isShowDetailQuick;
                        if (this.isShowDetailQuick == true)
                        {
                            reloadNotes("00000000-0000-0000-0000-000000000000");
                        }
                        // stylePOS must be written before reloadStyleA, because reloadStyleA reads
                        // it back from the registry to set posType.
                        this.stylePOS = form.stylePOS;
                        reloadStyleA();
                        reloadStyleB(true);
                        // A group height of 0 means none is configured, and the button box keeps
                        // its current height.
                        if (Setting.groupHeightWin != 0)
                        {
                            buttonGroups.setHeight(Setting.groupHeightWin);
                        }
                        resizeAllPos();
                    }
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix878", ex); }
        }

        public string groupMasterReg
        {
            // Each access reads or writes the registry directly; nothing is cached. The default is
            // the zero GUID.
            get { return ArbReg.registryDB.ReadStr("groupMaster_" + patternsGUID, "00000000-0000-0000-0000-000000000000"); }
            set { ArbReg.registryDB.WriteStr("groupMaster_" + patternsGUID, value); }
        }

        public int stylePOS
        {
            // The default of -1 marks "no saved style" for reloadStyleA.
            get { return ArbReg.registryDB.ReadInt("stylePOS_" + patternsGUID, -1); }
            set { ArbReg.registryDB.WriteInt("stylePOS_" + patternsGUID, value); }
        }

        public bool isRightStylePOS
        {
            get { return ArbReg.registryDB.ReadBool("isRightStylePOS_" + patternsGUID, false); }
            set { ArbReg.registryDB.WriteBool("isRightStylePOS_" + patternsGUID, value); }
        }

        public bool isShowDetailQuick
        {
            get { return ArbReg.registryDB.ReadBool("isShowDetailQuick_" + patternsGUID, false); }
            set { ArbReg.registryDB.WriteBool("isShowDetailQuick_" + patternsGUID, value); }
        }
        #endregion
        #endregion
        
        #region Non Spring

        public override void clickMenuExtra(int row)
        {
            try
            {
                ArbPluginClass.BillItems billItems = getMatGrid(row);
                if (billItems != null)
                {
                    // The flag is raised only around this addMaterials call, which re-adds the
                    // row's material with a zero GUID as the second argument.
                    isDeleteOrderMat = true;
                    addMaterials(billItems.matGUID, "00000000-0000-0000-0000-000000000000", false);
                    isDeleteOrderMat = false;
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix259", ex); }
        }
        #endregion

        #region Non Spring
        private void reloadNotes(string matGUID)
        {
            // When quick details are off, the notes box is not rebuilt.
            if (isShowDetailQuick == false) return;
            try
            {
                bool mainNotes = false;
                // Notes tied to the material, or to the material's group, take priority. Only when
                // none exist does the filter fall back to general notes, which have a zero
                // material and a zero group.
                if (conSync().getCountE("Notes", "IsView = 1 and (MaterialGUID = " + ArbDBConvert.quotedGuid(matGUID) + " or GroupGUID in (select GroupGUID from Materials where GUID = " + ArbDBConvert.quotedGuid(matGUID) + "))") > 0)
                {
                    mainNotes = true;
                }
                string where = "IsView = 1";
                if (mainNotes)
                {
                    where = where + " and (MaterialGUID = " + ArbDBConvert.quotedGuid(matGUID) + " or GroupGUID in (select GroupGUID from Materials where GUID = " + ArbDBConvert.quotedGuid(matGUID) + "))";
                }
                else
                {
                    where = where + " and MaterialGUID = " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + " and GroupGUID = " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                }
                // whereNotesHold caches the last filter, so tapping materials that share the same
                // notes does not re-query or rebuild the button box.
                if (where.Equals(whereNotesHold) == false)
                {
                    int count = conSync().getCountE("Notes", where);
                    whereNotesHold = where;
                    // Button box
                    buttonNotes.FieldPrice = "Price";
                    buttonNotes.IsShowPrice = false;
                    buttonNotes.IsShowCode = false;
                    buttonNotes.FieldName = ArbDBGlobal.getFieldName();
                    buttonNotes.Connection = conSync();
                    // The box shows 2 columns by 10 rows, 20 buttons per page.
                    buttonNotes.ColCount = 2;
                    buttonNotes.RowCount = 10;
                    buttonNotes.restartSettingRowCol();

                    // The next-page button appears only when more notes exist than fit on one
                    // page. For example, 25 notes against 20 slots turns it on.
                    buttonNotes.IsShowNext = (count > buttonNotes.ColCount * buttonNotes.RowCount);
                    buttonNotes.Where = where;
                    buttonNotes.Execute();
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix723", ex); }
        }

        private void buttonNotes_OnEventDBButton(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            string nameValue = rowDB.NameValue;
            // The note's Hold value is parsed as its price and then divided by the main currency
            // rate. For example, a Hold of "10" with a rate of 2 gives 5.
            double value = ArbConvert.StrToDouble(rowDB.Hold);
            // When the setting is on, the note name is prefixed with the translated "Without" or
            // "With", according to the toggle below.
            if (Setting.isShowWithNotes)
            {
                if (isWithoutNote)
                {
                    nameValue = getLang("Without") + " " + nameValue;
                }
                else
                {
                    nameValue = getLang("With") + " " + nameValue;
                }
            }
            setGridNotes(nameValue, value / getCurrencyMainVal());
        }

        private void buttonGroups_OnEventChangeStyle(object sender, EventArgs e)
        {
            reloadGroups();
        }
        #endregion

        #region Non Spring
        private void buttonWithoutNote_Click(object sender, EventArgs e)
        {
            // The two buttons act as a pair; the one matching the current mode is disabled, so
            // exactly one is enabled.
            isWithoutNote = true;
            this.buttonWithNote.Enabled = true;
            this.buttonWithoutNote.Enabled = false;
        }

        private void buttonWithNote_Click(object sender, EventArgs e)
        {
            isWithoutNote = false;
            this.buttonWithNote.Enabled = false;
            this.buttonWithoutNote.Enabled = true;
        }
        #endregion

        private void pictureAddress_Click(object sender, EventArgs e)
        {
            changeAddressCustomer(editCustomers.getGUID(), false);
        }

        private void textTables_Click(object sender, EventArgs e)
        {
        }

        private void pictureSearch_Click(object sender, EventArgs e)
        {
            showFormSearchMaterials();
        }

        #region Non Logical
        /// <summary>
        /// This runs on the BackgroundWorker thread. Offline sync starts only for a local-server
        /// connection that has a sync database GUID and has startup sync turned on.
        /// </summary>
        private void workerSync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                base.setInfoCurrentSystem();
                if (ArbGlobal.infoDB.typeConnection == ArbClass.TypeConnection.LocalServer)
                {
                    if (ArbDBReg.getGuidDBSync().Equals("") == false && ArbDBReg.getIsSyncStartup() == true)
                    {
                        new MiderexDbSyncOffline().executeSync(true, false);
                    }
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix733", ex); }
        }

        private void workerSync_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This runs when the worker finishes, even if DoWork logged an error, so the waiting
            // dialog always closes.
            this.closeDialogWaiting1();
        }

        private void picturePosSync_Click(object sender, EventArgs e)
        {
            try
            {
                // The IsBusy check stops a second tap from starting another sync while one is
                // still running.
                if (workerSync.IsBusy == false)
                {
                    this.workerSync.RunWorkerAsync();
                    this.showDialogWaiting("Sync. Please wait...");
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix733", ex); }
        }

        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // After a transaction, materials are reloaded with mode 1 only when the quantity-1
            // setting is on. The held materials filter is emptied first.
            if (Setting.isShowQty1())
            {
                this.whereMaterialsHold = "";
                this.reloadMaterials(buttonGroups.GuidValue, 1); // Qty 1
            }
        }

        private void editHosts_OnClickButton(object sender, EventArgs e)
        {
            // A closed delivery bill's waiter can be changed only when the setting allows it, the
            // bill is not an export, its type is 3 and its state is 2.
            if (Setting.isAllowWaiterModifClose == false) return;
            try
            {
                if (checkIsExport.Checked == false)
                {
                    if (editTypeBill.getNumber() == 3)
                    { // Delivery
                        if (editStateBill.getNumber() == 2)
                        { // close
                            if (qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000") == false
                            && editHosts.GuidValue.Equals("00000000-0000-0000-0000-000000000000") == false)
                            {
                                // This direct update is used only when the query would not allow a
                                // normal save. It writes just HostGUID, after the user confirms.
                                if (qry.IsAllowSave() == false)
                                {
                                    if (showQuestion("Do you want to save the waiter?"))
                                    {
                                        con.execSQL("Update Pos set HostGUID = " + ArbDBConvert.quotedGuid(editHosts.GuidValue) + " where GUID = " + ArbDBConvert.quotedGuid(qry.GuidValue));
                                    }
                                    if (qry.IsRunGetRow == false)
                                    {
                                        setFocusBarcode();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix733", ex); }
        }

        #endregion
        public override string getEditorGUID()
        {
            return editEditor.getGUID();
        }

        public override int getTypePayment()
        {
            return editPayType.getNumber();
        }

        public override PaymentBox getEditPayTypeMain()
        {
            return editPayType;
        }

        public override int getStateBill()
        {
            return editStateBill.getNumber();
        }

        public override string getDateBill()
        {
            // DateTime.ToString() without a format uses the current culture's date and time
            // pattern.
            return pickerDate.getValue().ToString();
        }

        private void picturePosGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Only groups that are parents of groups visible both in general and in the POS
                // are offered.
                string where = "GUID in (select ParentGUID from Groups where IsView = 1 and  IsViewPos = 1)";

                QuasaLin.ArbFormSearchBox form = new QuasaLin.ArbFormSearchBox();
                form.buttonBox.reloadProperties("penel_group_pos_mater_search");
                form.FieldGUID = "GUID";
                form.FieldNumber = "Number";
                form.FieldCode = "Code";
                form.FieldColor = "Color";
                form.TableName = "Groups";
                form.FieldName = ArbDBGlobal.getFieldName();
                form.IsShowCode = false;
                form.Where = where;
                // The grid is square, with notesCountWin columns and the same number of rows.
                form.buttonBox.ColCount = Setting.notesCountWin;
                form.buttonBox.RowCount = Setting.notesCountWin;
                form.buttonBox.restartSettingRowCol();
                form.buttonBox.IsStyleColor = false;
                form.buttonBox.MaxButton = 1000;
                form.SetLang(base.Lang);
                form.con = conSync();
                form.ReloadGridCalls();
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // A confirmed choice is kept in the field and in the registry for this
                    // pattern, then the groups are reloaded. Cancelling changes nothing.
                    parentGroupsGUID = form.GuidSelect;
                    groupMasterReg = parentGroupsGUID;
                    reloadGroups();
                }
            }
            catch (Exception ex) { ArbGlobal.addError("BelmeTix699", ex); }
        }

        private void pictureBalance_Click(object sender, EventArgs e)
        {
            openBalance();
        }

        private void qry_OnEventBeforeClickSave(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // With close-after-save on, a failed or cancelled close cancels the save. uResult is
            // only ever set to false here, never to true.
            if (posPatterns.isCloseAfterSave)
            {
                if (setCloseState(true) == false)
                {
                    uResult = false;
                }
            }
        }

        private void butSave_Click(object sender, EventArgs e)
        {
        }

        protected override void setNotesMain(string n)
        {
            editNotes.setText(n);
        }

        protected override void setStateMain(int n)
        {
            editStateBill.setNumber(n);
        }

        public override void enbFullMaterials(int row, ArbPluginClass.BillItems billItems, string nameSize, string nameColor)
        {
            // The base setup runs first. Weighed items then open the balance for their row, but
            // only when weighing is activated.
            base.enbFullMaterials(row, billItems, nameSize, nameColor);
            if (Setting.isActivatingWeight && billItems.isWeight)
            {
                openBalance(row, billItems);
            }
        }

        public override int getTypeBill()
        {
            return editTypeBill.getNumber();
        }

        public override void setDateNow()
        {
            pickerDate.Now();
        }
        
        public override string getPhoneCustomer()
        {
            // The customer box's notes are what this form returns as the customer's phone.
            return editCustomers.getNotes();
        }

        public override bool isPrintingOrdersAutomatically()
        {
            return posPatterns.isPrintOrdersAuto;
        }

        protected override string getNoteBill()
        {
            return editNotes.Text;
        }

        private void pictureSMS_Click(object sender, EventArgs e)
        {
            string billGUID = qry.GuidValue;
            // A zero GUID means no bill is loaded, so a message is shown instead of sending.
            if (billGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                showMes("Please make sure the bill");
            }
            else
            {
                sendPosCloseSMS(billGUID);
            }
        }

        private string editHosts_OnEvenSearchWhere(object sender, EventArgs e)
        {
            // Bill type 3 limits the waiter search to delivery hosts; every other type shows only
            // non-delivery hosts.
            if (editTypeBill.getNumber() == 3)
            {
                return " (IsDelivery = 1) ";
            }
            else
            {
                return " (IsDelivery = 0) ";
            }
        }

        public override bool isSalesPrint()
        {
            return ArbGlobal.frmMain.isPosSales();
        }

        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            // The base language reload runs first, then the detail settings are reloaded for the
            // same language type.
            base.reloadLangAfter(defType);
            reloadDetailSetting(defType);
        }
    }
}
