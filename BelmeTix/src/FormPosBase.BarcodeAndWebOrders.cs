/*
 * Handles the POS form's barcode entry, note and price pick-lists, print buttons and web-shop
 * panel. A scanned code goes through searchBarcode. A leading + or - changes the selected row's
 * quantity; otherwise the proSearchMaterials procedure looks the code up and the material is added
 * or removed, with composite-barcode and customer-barcode searches as fallbacks. Grid edits are
 * followed by reloadTotal and, in most paths, sendCustomer. startWebOrders shows the shop panel
 * and can enable timerWeb, whose ticks go through checkOrderWeb and the isRunOrderWeb flag. Most
 * methods log exceptions through ArbGlobal.addError with their own code and then return false or
 * do nothing, instead of throwing.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using static BelmeTix.ClassPOS;
using static DorleVel.ArbPluginClass;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
namespace BelmeTix
{
    public partial class FormPosBase : FormLibraryPos
    {
        /// <summary>
        /// Merges qtyAdd into an existing grid row instead of adding a new line, and returns true
        /// only when such a row is found and passes the warehouse check. The first row that matches
        /// on every condition below is used, and later rows are not examined. Returns false when
        /// nothing matches, when stock is refused, or when an exception is caught.
        /// </summary>
        public bool addMaterialHistory(string uGuid, int unityID, double qtyAdd, string nameSize, string nameColor)
        {
            try
            {
                // A unit of -1 is folded into 0, so a caller passing -1 matches rows whose unit id
                // is 0.
                if (unityID == -1)
                {
                    unityID = 0;
                }
                int rowsCount = this.gridItems.getRowsCount();
                // checked makes integer overflow throw inside this block; such an exception is
                // caught below and gives false.
                checked
                {
                    for (int i = 0; i < rowsCount; i++)
                    {
                        BillItems matGrid = this.getMatGrid(i);
                        if (matGrid != null)
                        {
                            UnityItems unityGrid = this.getUnityGrid(i);
                            string noteGrid = this.getNoteGrid(i);
                            string sizeGrid = this.getSizeGrid(i);
                            string colorGrid = this.getColorGrid(i);
                            // To match, a row must have indexOffer 0, the current numberOrder, the
                            // same unit id, printer 0, an empty note, and exactly the same size
                            // and color names. The material GUID is compared after ToUpper on both
                            // sides, so case does not matter. Rows with an offer, a printer value
                            // or a note are never merged into.
                            if (matGrid.indexOffer == 0 && matGrid.numberOrder == this.numberOrder && unityGrid.id == unityID && matGrid.matGUID.ToUpper() == uGuid.ToUpper() && matGrid.printer == 0 && noteGrid == "" && sizeGrid == nameSize && colorGrid == nameColor)
                            {
                                double qtyGrid = this.getQtyGrid(i);
                                // The item's qty is set to the would-be total before the check, so
                                // checkWarehouse validates the result: for example, 3 in the grid
                                // plus qtyAdd 2 checks 5.
                                matGrid.qty = qtyGrid + qtyAdd;
                                if (!matGrid.checkWarehouse(this, false))
                                {
                                    // On refusal the item's qty is put back to the grid value, so
                                    // the BillItems object is left as it was. The grid cells have
                                    // not been written yet at this point.
                                    matGrid.qty = qtyGrid;
                                    return false;
                                }
                                // The grid is written only after the check passes. The row is then
                                // selected, offers are recalculated for all rows, totals are
                                // reloaded and the customer side is refreshed.
                                this.setQtyGrid(i, qtyGrid + qtyAdd);
                                this.setMatGrid(i, matGrid);
                                this.selectGridRow(i);
                                this.setOffersMaterialsAll();
                                this.reloadTotal();
                                this.sendCustomer();
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix685", ex);
            }
            return false;
        }

        /// <summary>
        /// Lets the user pick a cancel note for a grid row and writes its name into that row's note
        /// cell. Returns true only when a note was chosen; a row of -1, an empty row, a material
        /// with the all-zero GUID, or no visible notes all give false.
        /// </summary>
        public bool showNotesCancel(int row)
        {
            try
            {
                if (row == -1)
                {
                    return false;
                }
                BillItems matGrid = this.getMatGrid(row);
                if (matGrid == null)
                {
                    return false;
                }
                if (matGrid.matGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    return false;
                }
                // Exits before any filtering when no NotesCancel row has IsView = 1.
                if (this.conSync().getCountE("NotesCancel", "IsView = 1") == 0)
                {
                    return false;
                }
                // flag records whether any visible note is tied to this material, either directly
                // or through the material's GroupGUID in Materials.
                bool flag = false;
                if (this.conSync().getCountE("NotesCancel", string.Concat(new string[]
				{
					"IsView = 1 and (MaterialGUID = '",
					matGrid.matGUID,
					"' or GroupGUID in (select GroupGUID from Materials where GUID = '",
					matGrid.matGUID,
					"'))"
				})) > 0)
                {
                    flag = true;
                }
                // The filter is narrowed one of two ways. If specific notes exist, only notes for
                // this material or its group are listed. Otherwise only notes whose MaterialGUID
                // and GroupGUID both hold the all-zero GUID are listed. So those zero-GUID notes
                // are hidden whenever a specific note exists.
                string text = "IsView = 1";
                if (flag)
                {
                    text = string.Concat(new string[]
					{
						text,
						" and (MaterialGUID = '",
						matGrid.matGUID,
						"' or GroupGUID in (select GroupGUID from Materials where GUID = '",
						matGrid.matGUID,
						"'))"
					});
                }
                else
                {
                    text = string.Concat(new string[]
					{
						text,
						" and MaterialGUID = ",
						ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000"),
						" and GroupGUID = ",
						ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000")
					});
                }

                // The narrowed filter can still match nothing, for example when there are no
                // specific notes and no zero-GUID notes; then no dialog is built.
                if (this.conSync().getCountE("NotesCancel", text) == 0)
                {
                    return false;
                }
                // The search box reads NotesCancel over the sync connection with the same filter.
                // Setting.notesCountWin sets both ColCount and RowCount, so a value of 4 gives a 4
                // by 4 button layout, and restartSettingRowCol is called after both are set.
                ArbFormSearchBox arbFormSearchBox = new ArbFormSearchBox();
                arbFormSearchBox.buttonBox.reloadProperties("penel_NotesCancel_pos_base_search");
                arbFormSearchBox.FieldGUID = "GUID";
                arbFormSearchBox.FieldNumber = "Number";
                arbFormSearchBox.FieldCode = "Code";
                arbFormSearchBox.FieldColor = "Color";
                arbFormSearchBox.FieldName = ArbDBGlobal.getFieldName();
                arbFormSearchBox.TableName = "NotesCancel";
                arbFormSearchBox.IsShowCode = false;
                arbFormSearchBox.Where = text;
                arbFormSearchBox.buttonBox.ColCount = Setting.notesCountWin;
                arbFormSearchBox.buttonBox.RowCount = Setting.notesCountWin;
                arbFormSearchBox.buttonBox.restartSettingRowCol();
                arbFormSearchBox.buttonBox.IsStyleColor = false;
                arbFormSearchBox.buttonBox.MaxButton = 1000;
                arbFormSearchBox.SetLang(base.Lang);
                arbFormSearchBox.con = base.conSync();
                arbFormSearchBox.IsSync = true;
                arbFormSearchBox.ReloadGridCalls();
                // Only OK writes NameSelect into the note cell; cancelling leaves the note
                // unchanged and the method returns false.
                if (arbFormSearchBox.ShowDialog(this) == DialogResult.OK)
                {
                    this.setNoteGrid(row, arbFormSearchBox.NameSelect);
                    return true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix699", ex);
            }
            return false;
        }

        /// <summary>
        /// Opens the quick-price list for priceGUID and applies the chosen value to the given row,
        /// either as a unit price or as a target total. An empty or all-zero priceGUID does
        /// nothing. Nothing changes either if reloadDetails returns false or the dialog is not
        /// confirmed.
        /// </summary>
        private void showPrices(string priceGUID, string matGUID, int row)
        {
            if (!priceGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                if (!priceGUID.Equals(""))
                {
                    try
                    {
                        FormQuickPrices formQuickPrices = new FormQuickPrices();
                        formQuickPrices.matGUID = matGUID;
                        if (formQuickPrices.reloadDetails(this.conSync(), priceGUID))
                        {
                            if (formQuickPrices.ShowDialogLang(this) == DialogResult.OK)
                            {
                                double num = formQuickPrices.selectPrice;
                                // With isDeleteOrderMat set, the picked value is negated before it
                                // is applied.
                                if (this.isDeleteOrderMat)
                                {
                                    num *= -1.0;
                                }
                                // With isQuickPriceTotal, the value is read as an amount and
                                // turned into a quantity at the row's current price: picking 30 on
                                // a row priced 12 sets the quantity to 2.5. A row priced 0 is
                                // skipped to avoid dividing by zero, so its quantity and totals
                                // stay unchanged.
                                if (Setting.isQuickPriceTotal)
                                {
                                    double num2 = num;
                                    double priceGrid = this.getPriceGrid(row);
                                    if (priceGrid != 0.0)
                                    {
                                        this.setQtyGrid(row, num2 / priceGrid);
                                        this.reloadTotal();
                                    }
                                }
                                else
                                {
                                    this.setPriceGrid(row, num);
                                    this.reloadTotal();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("BelmeTix894", ex);
                    }
                }
            }
        }

        /// <summary>
        /// Wrapper for the barcode box. It checks qry.isAllowChangeCard and, if allowed, passes the
        /// box's text to searchBarcode(string). A miss plays error_barcode.wav and shows a warning.
        /// </summary>
        public void searchBarcode()
        {
            try
            {
                if (!this.qry.isAllowChangeCard())
                {
                    this.showWarning("You do not have power to modify");
                }
                else
                {
                    string text = this.getEditBarcode().getText();
                    if (!this.searchBarcode(text))
                    {
                        this.runSound("error_barcode.wav");
                        this.showWarning("Was not found on barcode");
                    }
                    else
                    {
                        // The && short-circuits, so Save runs only when isSaveAutoEnterMats is on.
                        // After a successful save, a non-zero GuidValue is reloaded through
                        // getRowAuto.
                        if (Setting.isSaveAutoEnterMats && this.qry.Save())
                        {
                            string guidValue = qry.GuidValue;
                            if (!guidValue.Equals("00000000-0000-0000-0000-000000000000"))
                            {
                                this.qry.getRowAuto(guidValue);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix754", ex);
            }
        }

        /// <summary>
        /// Resolves one scanned code by trying, in order: a +n/-n quantity change, a material
        /// lookup through proSearchMaterials, a composite barcode, and, if isSearchCustBarcode is
        /// on, a customer barcode. The barcode box is cleared when any step handles the code; on a
        /// full miss its text is selected instead. Empty or blank input returns false without
        /// touching the box. A null barcode throws in searchBarcodePlus and is caught here, giving
        /// false.
        /// </summary>
        public bool searchBarcode(string barcode)
        {
            try
            {
                // The +/- test runs on the untrimmed text. So " +2", with a leading space, is not
                // read as a quantity change and goes on to the material lookup as "+2".
                if (this.searchBarcodePlus(barcode))
                {
                    this.clearBarcode();
                    return true;
                }
                barcode = barcode.Trim();
                if (barcode != "")
                {
                    // These defaults mean "not found": the all-zero GUID, unit -1 and price 0.
                    // Only the first row returned by the procedure replaces them.
                    string text = "00000000-0000-0000-0000-000000000000";
                    int num = -1;
                    double num2 = 0.0;
                    // The procedure gets the form's whereMaterial filter, the trimmed barcode and
                    // true, each quoted through ArbDBConvert.
                    string cmd = "exec proSearchMaterials " + ArbDBConvert.quotedStr(this.whereMaterial) + "," + ArbDBConvert.quotedStr(barcode) + "," + ArbDBConvert.quotedBool(true);
                    ArbDbCursor arbDbCursor = this.conSync().rawQuery(cmd);
                    arbDbCursor.moveToFirst();
                    if (!arbDbCursor.isAfterLast())
                    {
                        text = arbDbCursor.getGuid("GUID");
                        num = arbDbCursor.getInt("DefUnit");
                        num2 = arbDbCursor.getDouble("Price");
                    }
                    if (text != "00000000-0000-0000-0000-000000000000")
                    {
                        double qtyCul = this.getQtyCul();
                        // In delete-row mode, getQtyCul's quantity of this material is removed
                        // through deleteMaterialsRow. The price, image, selection and customer
                        // steps below are skipped on that path.
                        if (this.isDeleteRow)
                        {
                            this.deleteMaterialsRow(text, qtyCul);
                            this.clearBarcode();
                        }
                        else
                        {
                            // In a delete order the quantity is negated before adding, so a scan
                            // quantity of 1 adds -1.
                            if (this.isDeleteOrder())
                            {
                                qtyCul *= -1.0;
                            }
                            // addMaterial returns the affected row index or -1; both price steps
                            // below check for -1 before writing to the grid.
                            int num3 = this.addMaterial(text, num, qtyCul);
                            // When enabled, a price calculator opens only if the lookup price was
                            // 0 and the row's price is still 0. Entering 0 or cancelling leaves
                            // the price unchanged.
                            if (Setting.isShowCalculatorBarcodePrice && num3 != -1 && num2 == 0.0 && this.getPriceGrid(num3) == 0.0)
                            {
                                ArbFormNumbersWindow arbFormNumbersWindow = new ArbFormNumbersWindow();
                                arbFormNumbersWindow.codeCurrncy = "";
                                arbFormNumbersWindow.TypeWindow = SolveRix.ArbClass.TNumbersWindow.Price;
                                arbFormNumbersWindow.Text = "Price";
                                if (arbFormNumbersWindow.ShowDialogLang(this) == DialogResult.OK)
                                {
                                    double inputPrice = arbFormNumbersWindow.inputPrice;
                                    if (inputPrice != 0.0)
                                    {
                                        this.setPriceGrid(num3, inputPrice);
                                        this.reloadTotal();
                                    }
                                }
                            }
                            // Without accumulation, a non-zero lookup price overwrites the row
                            // price. This block and the calculator block cannot both run for one
                            // scan, because one needs num2 to be 0 and the other needs it
                            // non-zero.
                            if (!ArbPluginSetting.isAccumulationMaterial && num3 != -1 && num2 != 0.0)
                            {
                                this.setPriceGrid(num3, num2);
                                this.reloadTotal();
                            }
                            this.reloadImage(text);
                            this.selectGridRow(num3);
                            this.sendCustomer();
                            this.clearBarcode();
                        }
                        // true is returned for any material the procedure found, whichever branch
                        // ran.
                        return true;
                    }
                    // The fallbacks run only when the procedure returned no material.
                    if (this.searchCompositeBarcode(barcode))
                    {
                        this.clearBarcode();
                        return true;
                    }
                    if (Setting.isSearchCustBarcode && this.searchBarcodeCust(barcode))
                    {
                        this.clearBarcode();
                        return true;
                    }
                    // Selecting the text lets the next scan overwrite it; the method then falls
                    // through and returns false.
                    this.selectAllBarcode();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
            return false;
        }

        /// <summary>
        /// Treats a barcode that starts with + or - as a quantity change for the current row: "+3"
        /// passes 3 to addGridQty and "-2" passes -2. Any other first character returns false. The
        /// sign test sits before the try, so a null barcode throws to the caller.
        /// </summary>
        public bool searchBarcodePlus(string barcode)
        {
            if (barcode.IndexOf("+") != 0 && barcode.IndexOf("-") != 0)
            {
                return false;
            }
            bool result2;
            try
            {
                // Everything after the sign is parsed; "+" alone leaves an empty string.
                string text = barcode.Substring(1, barcode.Length - 1);
                // -1 is the parse-failure default, so any text that yields -1 is rejected, whether
                // the parse failed or the number really was -1.
                double num = ArbConvert.StrToDouble(text, -1.0);
                if (num == -1.0)
                {
                    result2 = false;
                }
                else
                {
                    if (barcode.IndexOf("+") == 0)
                    {
                        this.addGridQty(num);
                    }
                    else
                    {
                        if (barcode.IndexOf("-") == 0)
                        {
                            this.addGridQty(num * -1.0);
                        }
                    }
                    result2 = true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
                result2 = false;
            }
            return result2;
        }

        /// <summary>
        /// Shows the bill grid filtered to PayType 5, titled with menuGridInternal's text.
        /// </summary>
        private void menuGridPaypal_Click(object sender, EventArgs e)
        {
            this.showBillGrid("PayType = " + ArbDBConvert.quotedInt32(5), this.menuGridInternal.Text);
        }

        /// <summary>
        /// Prints the current order. A card that is not modified, or one with checkIsExport ticked,
        /// is printed from its stored GUID without saving. Otherwise the card is saved first and
        /// printed only if Save succeeds. Focus returns to the barcode box in every case, including
        /// after an exception.
        /// </summary>
        private void butOrderBottom_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            try
            {
                if (printState.isNotModified || this.checkIsExport.Checked)
                {
                    this.printOrderNew(this.qry.GuidValue, printState.isLatin, printState.isPreview, printState.isSendEmail, printState.countPrint, printState.isPrintA4, this.isThreadPrint());
                    return;
                }
                else
                {
                    // isNewAfterOrder is passed to Save. After printing, a preview reloads the
                    // saved row and a real print clears the card. Without isNewAfterOrder, the
                    // saved card's details are reloaded instead.
                    if (this.qry.Save(this.posPatterns.isNewAfterOrder))
                    {
                        // The GUID is kept right after saving so that getRowAuto can bring back
                        // that same row in the preview case.
                        string guidValue = qry.GuidValue;
                        this.printOrderNew(this.qry.GuidValue, printState.isLatin, printState.isPreview, printState.isSendEmail, printState.countPrint, printState.isPrintA4, this.isThreadPrint());
                        if (this.posPatterns.isNewAfterOrder)
                        {
                            if (printState.isPreview)
                            {
                                this.qry.getRowAuto(guidValue);
                            }
                            else
                            {
                                this.qry.clearRow();
                            }
                        }
                        else
                        {
                            this.reloadDetail(this.qry.GuidValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix743", ex);
            }
            this.setFocusBarcode();
        }

        /// <summary>
        /// Opens the form set as posReturnGUID, but only when it is not the all-zero GUID and
        /// ArbDBUser.isView allows it for the current user; otherwise nothing happens.
        /// </summary>
        public void showReturn()
        {
            try
            {
                if (!this.posPatterns.posReturnGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (ArbDBUser.isView(this.posPatterns.posReturnGUID))
                    {
                        ArbPluginGlobal.showForm(this.posPatterns.posReturnGUID, this);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix885", ex);
            }
        }

        /// <summary>
        /// With isPrintPosLatinDefault on, the incoming isLatin is inverted, so the two
        /// print-language choices swap meaning.
        /// </summary>
        private void butPrintBottom_OnClickBeforeDesign(object sender, EventArgs e, ref bool isLatin)
        {
            if (ArbPluginSetting.isPrintPosLatinDefault)
            {
                isLatin = !isLatin;
            }
        }

        /// <summary>
        /// Returns false with a warning when the row read back from the database has IsExport set;
        /// any other row passes the check.
        /// </summary>
        private bool qry_OnEventCheckModified(object sender, EventArgs e, ArbDbCursor c)
        {
            if (c.getBool("IsExport"))
            {
                this.showWarning("Warning", "The card was updated from another user, you can not save");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Empty hook; setCustomerGUID calls it after setting the customer and address id, and it
        /// is virtual so a derived form can fill it.
        /// </summary>
        public virtual void setAddressCustomerText()
        {
        }

        /// <summary>
        /// Sets the customer GUID and address id on the form. If qry is still loading a row
        /// (IsRunGetRow), a new thread polls every millisecond until loading ends. It then applies
        /// the same three steps on the UI thread through Invoke, because WinForms controls must not
        /// be touched from a worker thread.
        /// </summary>
        public void setCustomerGUID(string guid, int id)
        {
            if (!this.qry.IsRunGetRow)
            {
                this.getEditCustomers().GuidValue = guid;
                this.editAddressID.setInt(id);
                this.setAddressCustomerText();
            }
            else
            {
                try
                {
                    new System.Threading.Thread(delegate ()
                    {
                        try
                        {
                            while (this.qry.IsRunGetRow)
                            {
                                System.Threading.Thread.Sleep(1);
                            }
                            this.Invoke((MethodInvoker)delegate
                            {
                                this.getEditCustomers().GuidValue = guid;
                                this.editAddressID.setInt(id);
                                this.setAddressCustomerText();
                            });
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("BelmeTix740", ex);
                        }
                    }).Start();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix868", ex);
                }
            }
        }

        /// <summary>
        /// On show, a customerGuid handed to the form is applied once and then reset to the
        /// all-zero GUID. The card's change state is cleared afterwards, so this preset is not
        /// treated as a user edit by qry.
        /// </summary>
        private void FormPosBase_Shown(object sender, EventArgs e)
        {
            try
            {

                if (this.customerGuid != "00000000-0000-0000-0000-000000000000")
                {
                    this.setCustomerGUID(this.customerGuid, this.custAddressID);
                    this.customerGuid = "00000000-0000-0000-0000-000000000000";
                    this.qry.setChangeFalse();
                }

                // When this pattern is the configured start system and the app's show type is 3,
                // the form is maximized, takes icon type 11 and gets the user's name appended to
                // its title.
                if (ArbPluginSetting.posStartSystem.Equals(this.patternsGUID) && ArbGlobal.stateApp.typeShow == (ArbClass.TypeShowApp) 3)
                {
                    base.TypeIcon = (ArbClass.TypeIcon)11;
                    base.WindowState = FormWindowState.Maximized;
                    base.Text = base.Text + " - " + ArbDBUser.Name;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix868", ex);
            }
        }

        /// <summary>
        /// Shows the shop panel only when shopping is active, isManagerWeb is on and the pattern's
        /// isShowShop is set. Button visibility then follows the user's view rights. The order
        /// right also sets isEnableOrderWeb and starts timerWeb. Without a ShopState from
        /// getShopState, nothing happens.
        /// </summary>
        private void startWebOrders()
        {
            ShopState shopState = this.getShopState();
            if (shopState != null)
            {
                try
                {
                    bool flag = ArbGlobal.frmMain.isActiveShopping() && Setting.isManagerWeb && this.posPatterns.isShowShop;
                    shopState.panel.Visible = flag;
                    if (flag)
                    {
                        bool flag2 = ArbDBUser.isView("register_customers") && Setting.isManagerWeb;
                        if (flag2)
                        {
                            shopState.butCustomers.Visible = true;
                        }
                        else
                        {
                            shopState.butCustomers.Visible = false;
                        }
                        bool flag3 = ArbDBUser.isView("register_order") && Setting.isManagerWeb;
                        if (flag3)
                        {
                            shopState.butBills.Visible = true;
                            this.isEnableOrderWeb = true;
                            ArbGlobal.addMes("isEnableOrderWeb: true");
                            // refreshShop is in minutes, and values of 0 or below become 1. For
                            // example, 5 gives an interval of 5 * 1000 * 60 = 300000 ms.
                            int num = Setting.refreshShop;

                            if (num <= 0) 
                            {
                                num = 1;
                            }

                            timerWeb.Interval = num * 1000 * 60;
                            timerWeb.Enabled = true;
                        }
                        else
                        {
                            shopState.butBills.Visible = false;
                        }
                        // The click handlers are attached only on the visible-panel path,
                        // whichever buttons ended up shown.
                        shopState.butCustomers.Click += new System.EventHandler(this.butWebCustomers_Click);
                        shopState.butBills.Click += new System.EventHandler(this.butWebBills_Click);
                        shopState.butOrderStatus.Click += new System.EventHandler(this.buttonOrderStatus_Click);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix555", ex);
                }
            }
        }

        /// <summary>
        /// Returns null here, so the shop methods that call it do nothing on this form. It is
        /// virtual so a derived form can supply its panel.
        /// </summary>
        public virtual ShopState getShopState()
        {
            return null;
        }
        /// <summary>
        /// Runs a web-order check on each tick, but only while isEnableOrderWeb is set; exceptions
        /// are logged.
        /// </summary>
        private void timerWeb_Tick(object sender, EventArgs e)
        {
            if (!this.isEnableOrderWeb)
            {
                return;
            }
            try
            {
                if (this.isEnableOrderWeb)
                {
                    this.checkOrderWeb();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix209", ex);
            }
        }

        /// <summary>
        /// Starts runCheckOrderWeb on a new thread only when isRunOrderWeb is clear. The flag is
        /// set before the thread starts, so ticks that arrive while it stays set start nothing.
        /// </summary>
        private void checkOrderWeb()
        {
            if (!this.isEnableOrderWeb)
            {
                return;
            }
            if (!this.isRunOrderWeb)
            {
                this.isRunOrderWeb = true;
                new System.Threading.Thread(new System.Threading.ThreadStart(this.runCheckOrderWeb)).Start();
            }
        }
        /// <summary>
        /// Reads two counts from the shop database through GlobalShop.conExport, enabled orders and
        /// registrations, and updates the two shop buttons. A non-zero count plays sms.wav, colours
        /// its button and puts the count in the caption. A zero count restores the form style and
        /// the plain caption. Nothing happens without a ShopState or when openConnectionShop fails.
        /// </summary>
        private void checkOrderWeb2()
        {
            ShopState shopState = this.getShopState();
            if (shopState != null)
            {
                if (GlobalShop.openConnectionShop())
                {
                    int num = 0;
                    int num2 = 0;
                    // Both counts come back in one row. The outer select from groups with LIMIT 1
                    // only provides that row, so an empty groups table returns no row and both
                    // counts stay 0.
                    string cmd = "select  (select count(*) from orders where IsEnable=1) as OrdNum, (select count(*) from register) as RegNum from groups LIMIT 1";
                    QuasaLin.ArbDbCursorMySQL arbDbCursorMySQL = GlobalShop.conExport.rawQuery(cmd);
                    arbDbCursorMySQL.moveToFirst();
                    if (!arbDbCursorMySQL.isAfterLast())
                    {
                        num = arbDbCursorMySQL.getInt("OrdNum");
                        num2 = arbDbCursorMySQL.getInt("RegNum");
                    }
                    string text;
                    // The sound plays once for each non-zero count, so pending orders and pending
                    // registrations together play it twice.
                    if (num > 0)
                    {
                        text = this.getLang("Record web bills") + ": " + num.ToString();
                        this.runSound("sms.wav");
                    }
                    else
                    {
                        text = this.getLang("Record web bills");
                    }
                    string text2;
                    if (num2 > 0)
                    {
                        text2 = this.getLang("Web customers record") + ": " + num2.ToString();
                        this.runSound("sms.wav");
                    }
                    else
                    {
                        text2 = this.getLang("Web customers record");
                    }
                    // text and text2 are used only for non-zero counts. For example, 3 enabled
                    // orders show the localized "Record web bills" followed by ": 3" on an
                    // OrangeRed button.
                    bool flag = shopState.butBills != null;
                    if (flag)
                    {
                        bool flag2 = num > 0;
                        if (flag2)
                        {
                            shopState.butBills.setColorAll(Color.OrangeRed);
                            shopState.butBills.setText(text);
                        }
                        else
                        {
                            shopState.butBills.reloadStyle(this.getStyleForm());
                            shopState.butBills.setText(this.getLang("Record web bills"));
                        }
                    }
                    bool flag3 = shopState.butCustomers != null;
                    if (flag3)
                    {
                        bool flag4 = num2 > 0;
                        if (flag4)
                        {
                            shopState.butCustomers.setColorAll(Color.LimeGreen);
                            shopState.butCustomers.setText(text2);
                        }
                        else
                        {
                            shopState.butCustomers.reloadStyle(this.getStyleForm());
                            shopState.butCustomers.setText(this.getLang("Web customers record"));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Resets the customers button's style and caption first, which clears the highlight from
        /// the last check. It then opens the registration form with the all-zero GUID.
        /// </summary>
        private void butWebCustomers_Click(object sender, EventArgs e)
        {
            ShopState shopState = this.getShopState();
            if (shopState != null)
            {
                try
                {
                    shopState.butCustomers.reloadStyle(this.getStyleForm());
                    shopState.butCustomers.setText(this.getLang("Web customers record"));
                    FormRegiserCustomers formRegiserCustomers = new FormRegiserCustomers();
                    formRegiserCustomers.GuidValue = "00000000-0000-0000-0000-000000000000";
                    formRegiserCustomers.ShowDialogLang(this);
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix850", ex);
                }
            }
        }
        /// <summary>
        /// Clears the bills button highlight the same way, then opens the web orders form with the
        /// all-zero GUID and this form's patternsGUID.
        /// </summary>
        private void butWebBills_Click(object sender, EventArgs e)
        {
            ShopState shopState = this.getShopState();
            if (shopState != null)
            {
                try
                {
                    shopState.butBills.reloadStyle(this.getStyleForm());
                    shopState.butBills.setText(this.getLang("Record web bills"));
                    FormOrdersWeb formOrdersWeb = new FormOrdersWeb();
                    formOrdersWeb.GuidValue = "00000000-0000-0000-0000-000000000000";
                    formOrdersWeb.patternsGUID = this.patternsGUID;
                    formOrdersWeb.ShowDialogLang(this);
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix833", ex);
                }
            }
        }
        /// <summary>
        /// Shows the web status of the bill in editWebGUID, passing this form's connection,
        /// isUserPoint, sales flag and bill type; the dialog result is not acted on.
        /// </summary>
        private void buttonOrderStatus_Click(object sender, EventArgs e)
        {
            try
            {
                FormStateWeb formStateWeb = new FormStateWeb();
                formStateWeb.billWebGUID = this.editWebGUID.getText();
                formStateWeb.isUserPoint = this.posPatterns.isUserPoint;
                formStateWeb.con = this.con;
                formStateWeb.isSales = this.isSalesPrint();
                formStateWeb.typeBill = this.getTypeBill();
                if (formStateWeb.ShowDialogLang(this) == System.Windows.Forms.DialogResult.OK)
                {
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix695", ex);
            }
        }
        /// <summary>
        /// The order-status button is visible only when editWebGUID holds a GUID other than the
        /// all-zero one. It is updated only while web orders are enabled.
        /// </summary>
        private void changeStateShop()
        {
            if (!this.isEnableOrderWeb)
            {
                return;
            }
            ShopState shopState = this.getShopState();
            if (shopState != null)
            {
                try
                {
                    shopState.butOrderStatus.setVisible(!this.editWebGUID.getText().Equals("00000000-0000-0000-0000-000000000000"));
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix833", ex);
                }
            }
        }

        /// <summary>
        /// Shows per-store quantities of the selected row's material, guarded by the
        /// show_warehouse_quantity_pos view right. No selected row, or a row without material, does
        /// nothing.
        /// </summary>
        public void openWarehouseQty()
        {
            if (!ArbDBUser.isView("show_warehouse_quantity_pos"))
            {
                return;
            }
            try
            {
                int rowSelect = this.gridItems.getRowSelect();
                if (rowSelect != -1)
                {
                    BillItems matGrid = this.getMatGrid(rowSelect);
                    if (matGrid != null)
                    {
                        FormStoresMats formStoresMats = new FormStoresMats();
                        formStoresMats.matGUID = matGrid.matGUID;
                        formStoresMats.matName = matGrid.matName;
                        formStoresMats.con = this.con;
                        formStoresMats.ShowDialogLang(this);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix292", ex);
            }
        }

        /// <summary>
        /// Same swap as the bottom print button: with isPrintPosLatinDefault on, isLatin is
        /// inverted before design.
        /// </summary>
        private void buttonQuickPrice_OnClickBeforeDesign(object sender, EventArgs e, ref bool isLatin)
        {
            if (ArbPluginSetting.isPrintPosLatinDefault)
            {
                isLatin = !isLatin;
            }
        }

        /// <summary>
        /// Forwards the print options to clickPrint. With isUseSpecialDesignQuickBill,
        /// buttonQuickPrint's FileName is passed in the file-name argument; otherwise an empty
        /// string is passed.
        /// </summary>
        private void buttonQuickPrice_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            string text = "";
            if (Setting.isUseSpecialDesignQuickBill)
            {
                text = this.buttonQuickPrint.FileName;
            }
            this.clickPrint(printState.isLatin, printState.isPreview, printState.isExportPDF, printState.isSendEmail, printState.isDeleteEmail, printState.isNotModified, printState.countPrint, printState.isPrintA4, false, this.isThreadPrint(), printState.specialGUID, printState.isSpecialPrinting, printState.fieldCard, printState.isPrintCardImage, text, printState.templates);
        }

        private void FormPosBase_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Only forwards to the base; isClose is by ref, so whatever the base sets reaches the
        /// caller.
        /// </summary>
        protected override void closeConnection(ref bool isClose)
        {
            base.closeConnection(ref isClose);
        }

        /// <summary>
        /// Configures a button group of materials from Setting: price and quantity fields, code
        /// display, name field and a fixed 2 by 10 layout. Where is then set to a comma-separated
        /// list of 14 quoted values before Execute loads the buttons. Exceptions are logged, and
        /// the group keeps whatever was set before the failure.
        /// </summary>
        public void reloadMaterialsWeight(ArbDBGroupButton buttonWeight)
        {
            checked
            {
                try
                {
                    buttonWeight.Visible = true;
                    if (Setting.weightMaterialsWidth > 0)
                    {
                        buttonWeight.Width = Setting.weightMaterialsWidth;
                    }
                    if (Setting.isShowPrice)
                    {
                        buttonWeight.FieldPrice = this.priceField();
                        buttonWeight.IsShowPrice = true;
                    }
                    if (Setting.isShowQty1())
                    {
                        buttonWeight.FieldQty = "Qty";
                        buttonWeight.IsShowQty = true;
                    }
                    buttonWeight.IsShowFull = true;
                    buttonWeight.IsShowCode = Setting.isShowPosCode;
                    buttonWeight.FieldName = ArbDBGlobal.getFieldName();
                    buttonWeight.Connection = this.conSync();
                    buttonWeight.ColCount = 2;
                    buttonWeight.RowCount = 10;
                    buttonWeight.restartSettingRowCol();
                    // Rounding uses the default-currency setting when the pattern does not use
                    // currency, and the other-currency setting when it does. A zero setting leaves
                    // RoundPrice as it was.
                    if (!this.posPatterns.isUseCurrency && ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0.0)
                    {
                        buttonWeight.RoundPrice = ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos;
                    }
                    else
                    {
                        if (this.posPatterns.isUseCurrency && ArbPluginSetting.roundPriceMaterialOtherCurrencyPos != 0.0)
                        {
                            buttonWeight.RoundPrice = ArbPluginSetting.roundPriceMaterialOtherCurrencyPos;
                        }
                    }
                    // The user's branch GUID is passed only when price distribution is on;
                    // otherwise the all-zero GUID is passed.
                    string quotedGuid = ArbDBUser.BranchGUID;
                    if (!ArbPluginSetting.isUsePriceDistribution)
                    {
                        quotedGuid = "00000000-0000-0000-0000-000000000000";
                    }
                    bool flag = false;
                    string val = this.getDefGroupGUID(ref flag);
                    // The append order fixes each value's position in the list, so inserting or
                    // moving one shifts every later value.
                    string text = ArbDBConvert.quotedGuid(val);
                    text = text + ", " + ArbDBConvert.quotedGuid(this.getStoreMainGUID());
                    text = text + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                    text = text + ", " + ArbDBConvert.quotedBool(true);
                    text = text + ", " + ArbDBConvert.quotedBool(this.isShowAllStores());
                    text = text + ", " + ArbDBConvert.quotedGuid(quotedGuid);
                    text = text + ", " + ArbDBConvert.quotedBool(false);
                    text = text + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isMatWarehouseHide);
                    text = text + ", " + ArbDBConvert.quotedBool(Setting.isExchangeMaterialsPOS);
                    text = text + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                    text = text + ", " + ArbDBConvert.quotedDouble(this.posPatterns.defCurrencyVal);
                    text = text + ", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000");
                    text = text + ", " + ArbDBConvert.quotedBool(false);
                    text = text + ", " + ArbDBConvert.quotedBool(true);
                    buttonWeight.Where = text;
                    buttonWeight.Execute();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix731", ex);
                }
            }
        }

        /// <summary>
        /// Looks up the currency set as currencySecondPrint. If found, editBottomCurrencyTotal is
        /// titled with its name (from getFieldName) and formatted rate, and the rate is kept in Tag
        /// as a double. No row leaves the control unchanged.
        /// </summary>
        private void reloadCurrencySecond()
        {
            checked
            {
                try
                {
                    string cmd = "select GUID, Code, Name, LatinName, dbo.funGetCurrencyVal(GUID, null) as CurrencyVal from Currency where GUID = " + ArbDBConvert.quotedGuid(ArbPluginSetting.currencySecondPrint);
                    ArbDbCursor arbDbCursor = this.conSync().rawQuery(cmd);
                    arbDbCursor.moveToFirst();
                    if (!arbDbCursor.isAfterLast())
                    {
                        this.editBottomCurrencyTotal.TitleLabel = arbDbCursor.getStr(ArbDBGlobal.getFieldName()) + " / " + ArbFormat.price(arbDbCursor.getDouble("CurrencyVal"));
                        this.editBottomCurrencyTotal.Tag = arbDbCursor.getDouble("CurrencyVal");
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix731", ex);
                }
            }
        }

        /// <summary>
        /// Opens a picker over viewCallLog, taking the top 9 rows with DateTime DESC as the order,
        /// filtered to the current branch when it is not the all-zero GUID. On OK, an entry whose
        /// CustomerGUID is not the all-zero GUID selects that customer. Otherwise the customer
        /// editor's showForm gets the entry's note field, which is mapped to Phone. Returns true
        /// only on OK.
        /// </summary>
        public bool showCallLog()
        {
            string cmd = "select Top 9 * from viewCallLog ";
            string text = "";
            if (!ArbGlobal.branchInfo.GUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                text = "BranchGUID = " + ArbDBConvert.quotedGuid(ArbGlobal.branchInfo.GUID);
            }
            ArbFormSearchBox arbFormSearchBox = new ArbFormSearchBox();
            arbFormSearchBox.buttonBox.reloadProperties("penel_CallLog_pos_base_search");
            arbFormSearchBox.FieldGUID = "GUID";
            arbFormSearchBox.FieldNumber = "Number";
            arbFormSearchBox.FieldCode = "Code";
            arbFormSearchBox.FieldName = ArbDBGlobal.getFieldName();
            arbFormSearchBox.FieldNotes = "Phone";
            arbFormSearchBox.TableName = "CallLog";
            arbFormSearchBox.FieldHold = "CustomerGUID";
            arbFormSearchBox.OrderBy = "DateTime DESC";
            arbFormSearchBox.IsShowCode = false;
            arbFormSearchBox.SQL = cmd;
            arbFormSearchBox.Where = text;
            // A 3 by 3 layout with paging off matches the 9 rows the query takes.
            arbFormSearchBox.buttonBox.RowCount = 3;
            arbFormSearchBox.buttonBox.ColCount = 3;
            arbFormSearchBox.buttonBox.IsShowNext = false;
            arbFormSearchBox.buttonBox.FieldTime = "Time";
            arbFormSearchBox.buttonBox.restartSettingRowCol();
            arbFormSearchBox.buttonBox.IsShowDate = true;
            arbFormSearchBox.buttonBox.IsStyleColor = false;
            arbFormSearchBox.buttonBox.MaxButton = 1000;
            arbFormSearchBox.SetLang(base.Lang);
            arbFormSearchBox.con = base.conSync();
            arbFormSearchBox.IsSync = true;
            arbFormSearchBox.ReloadGridCalls();
            bool result;
            if (arbFormSearchBox.ShowDialog(this) == DialogResult.OK)
            {
                if (!arbFormSearchBox.HoldSelect.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    this.getEditCustomers().GuidValue = arbFormSearchBox.HoldSelect;
                }
                else
                {
                    this.getEditCustomers().showForm(arbFormSearchBox.NoteSelect);
                }
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call with disposing
            // true; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
