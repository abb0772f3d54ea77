/*
 * Runs a point-of-sale bill card. The card holds a grid of material lines and bottom boxes for
 * discount, extra, tax, first payments and totals, all bound through qry to one bill record. Lines
 * come from material searches (searchMaterials or showFormSearchMaterials, then fullMaterials,
 * then fullUnity) or from reloadDetail for a stored bill. Grid edits go through
 * gridItems_CellEndEdit, and nearly every change ends in reloadTotal, which calls getTotalItems
 * for per-line sums and then applies bill discount, extra, tax and payments in that order. Saving
 * runs the checks in qry_OnEventBeforeCheckFields, and saveDetail rewrites the PosItems lines,
 * converting grid amounts by getCurrencyMainVal and quantities by each unit's fact. posPatterns
 * drives visibility, defaults and several calculation switches, so it has to be filled before
 * reloadSetting and setSettingTotal run.
 */
using System;
using System.Windows.Forms;

using static BelmeTix.ClassPOS;

using SolveRix;
using DorleVel;
using QuasaLin;

namespace BelmeTix
{
    public partial class FormLibraryPos : DorleVel.ArbPluginFormChange
    {
        /// <summary>
        /// The loaded bill pattern. Visibility, read-only state, defaults, VAT handling and
        /// currency use all read from it. reloadSetting and setSettingTotal copy its flags onto
        /// columns and panels once, so replacing it later does not update the screen by itself.
        /// </summary>
        public PosPatterns posPatterns = new PosPatterns();

        // Icon file and index the designer sets for this card.
        public string IcoFile { get; set; }
        /// <summary>
        /// Index of the card icon. The designer sets it to 131, and no code in this file reads it.
        /// </summary>
        public int IcoID { get; set; }

        /// <summary>
        /// Base window title. When the pattern uses currencies, setCurrencyValTotal writes this
        /// text, then a slash and the formatted exchange rate, into Text.
        /// </summary>
        public string titleMain = "";
        /// <summary>
        /// When false, setSettingTotal and reloadSizeEditTotal return without touching the bottom
        /// panels, so the designer layout stays as it is.
        /// </summary>
        public bool isEnableSettingTotal = true;

        /// <summary>
        /// SQL condition that is quoted and sent to proSearchMaterials, and is also the Where of
        /// the search list. It limits both searches to materials flagged for view and for POS view.
        /// </summary>
        public string whereMaterial = "(IsView=1) and (IsViewPos = 1)";

        /// <summary>
        /// Print order that fullMaterials gives to each new line. reloadDetail sets it to 0, raises
        /// it to the highest stored order, and then adds one. A form that never loaded a bill
        /// starts new lines at 1.
        /// </summary>
        public int numberOrder = 1;

        /// <summary>
        /// Filled in reloadSetting from the user's card_materials right. When true, the material
        /// search list offers a handler that opens a new material card.
        /// </summary>
        public bool isNewCardMat = true;
        /// <summary>
        /// Chooses what an edited Total cell changes in gridItems_CellEndEdit. True divides the
        /// total by the quantity to get a new price. False divides it by the price to get a new
        /// quantity.
        /// </summary>
        public bool isChangePriceTotal = false;

        /// <summary>
        /// Read only by setSettingTotal to show the Paid box, and even then only while isHideAll is
        /// false.
        /// </summary>
        public bool isShowPaid = false;

        public bool isAllowDiscOffer = false;

        /// <summary>
        /// Set to true after the grid deletes a row, and reset to false once a record has finished
        /// loading in qry_OnEventAfterGetRow.
        /// </summary>
        public bool isDeleteRowMat = false;
        /// <summary>
        /// False hides the price and total columns in reloadSetting and gives them zero width in
        /// gridItems_OnColSize.
        /// </summary>
        public bool isFieldPrice = true; 
        /// <summary>
        /// Turns on the per-row stock check in checkWarehouse. setGridQty also tests it before it
        /// calls that check.
        /// </summary>
        public bool isCheckWarehouse = false;
        /// <summary>
        /// True once the current cell has changed since it was entered. gridItems_CellEndEdit
        /// returns early while it is false.
        /// </summary>
        private bool isChangeCell = false;

        public string patternsGUID = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Both fields hold a column name that fullUnity reads from the cost cursor, so a non-empty
        /// value has to match a column the cost list returns. priceField() prefers the customer
        /// one.
        /// </summary>
        public string priceFieldBill = ""; // يتغير هذا الحقل عند كل فاتورة 
        public string priceFieldCust = ""; // يتغير هذا الحقل عند كل عميل 

        /// <summary>
        /// Gates checkSerialNum. When false, serial numbers are not checked at save.
        /// </summary>
        public bool isEnableSerial = false;
        /// <summary>
        /// Gates checkExpireDate at save and the expiry picker in showDateExpire.
        /// </summary>
        public bool isEnableExpire = true;

        /// <summary>
        /// These constant positions follow the order in which the designer adds columns to
        /// gridItems. If a designer column is moved or inserted, every index after it has to change
        /// as well.
        /// </summary>
        public const int IndexColBonusQty = 5;
        public const int IndexColExpiry = 7;
        public const int IndexColDiscCelsius = 8;
        public const int IndexColDisc = 9;
        public const int IndexColExtraCelsius = 10;
        public const int IndexColExtra = 11;
        public const int IndexColVATCelsius = 12;
        public const int IndexColVAT = 13;
        public const int IndexColBarcode = 14;
        public const int IndexColBasicQuantity = 15;
        public const int IndexColBasePrice = 16;
        public const int IndexColConsumer = 17;
        public const int IndexColWholesale = 18;
        public const int IndexColWholesaleHalf = 19;
        public const int IndexColDistributor = 20;
        public const int IndexColExport = 21;
        public const int IndexColMafraq = 22;
        public const int IndexColOffer = 23;
        public const int IndexColLastBuy = 24;
        public const int IndexColBasisUnity = 25;
        public const int IndexColFact = 26;
        public const int IndexColTotalFinal = 27;
        public const int IndexColBalance = 28;
        public const int IndexColBatchNumber = 29;
        public const int IndexColSize = 30;
        public const int IndexColGroup = 31;
        public const int IndexColPart = 32;
        public const int IndexColWeigh = 33;
        public const int IndexColForm = 34;
        public const int IndexColFactory = 35;
        public const int IndexColLastSale = 36;
        public const int IndexColVatName = 37;
        public const int IndexColColor = 38;
        public const int IndexColSerialNum = 39;

        /// <summary>
        /// Unlike the constants above, these six are fields and can be reassigned. reloadSetting
        /// copies the name, quantity, price and unity indexes into the grid, so a change has to
        /// come before that call.
        /// </summary>
        public int IndexColName = 0;               
        public int IndexColUnity = 1;
        public int IndexColQty = 2;
        public int IndexColPrice = 3;               
        public int IndexColTotal = 4;
        public int IndexColNotes = 6;

        /// <summary>
        /// Last row that a search filled or selectGridRow picked. -1 means no row has been held
        /// yet.
        /// </summary>
        public int rowSelectHold = -1;

        /// <summary>
        /// Currency state carried between openings of the payment calculator when
        /// ArbPluginSetting.isShowCurrencyCalc is on. qry_OnEventGetRow replaces it with a fresh
        /// object for each new bill.
        /// </summary>
        public ArbPluginClass.CurrencyCalculator currencyCalcultorHold = new ArbPluginClass.CurrencyCalculator();

        /// <summary>
        /// When true, gridItems_OnColSize gives zero width to the secondary columns (bonus, expiry,
        /// discount, extra, barcode and the material detail columns).
        /// </summary>
        public bool isResizeGridTouch = false;

        public FormLibraryPos()
        {
            InitializeComponent();
        }

        public bool isReturnedSale()
        {
            // Ties the form to the return mode of the loaded pattern. Return bills skip stock and
            // balance checks and flip negative quantities to positive on reload.
            return posPatterns.typeMerge == (int)TPOSPattern.ReturnedSale;            
        }

        /// <summary>
        /// Validation before save. Each check clears uResult and stops at the first failure.
        /// Delete-all skips every check. The order matters: totals are reloaded first so that the
        /// limit, sign and discount checks read current values.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // A false uResult from an earlier handler skips every check here and keeps the save
            // refused.
            if (uResult)
            {                
                if (qryRow.EventQty != EventQty.Delete)
                {
                    // checkItems runs before the recalculation. It reads the line final totals
                    // written by the last reloadTotal, and a unit fact of 0 or less stops the save
                    // before the totals are rebuilt.
                    if (!checkItems())
                    {
                        uResult = false;
                        return;
                    }

                    // A false result here means no line has a quantity, so the bill has nothing to
                    // save.
                    if (!reloadTotal())
                    {
                        uResult = false;
                        showWarning("There are no details"); // هذا الفاتورة لا يوجد بها أصناف
                        return;
                    }

                    // Hold Currncy                    
                    setCurrencyValTotal(getCurrencyMainVal());


                    // Save From Device [MatBill]

                    editDeviceSave.setInt(1);

                    // Send firstPayment


                    editFirstPayment.setDouble(editBottomFirstPaymentCash.getDouble() + editBottomFirstPaymentBank.getDouble());

                    // Example: cash 20 and bank 0 keeps 0, cash 0 and bank 30 gives 1, and both
                    // non-zero gives -1. The combined amount has already been written into
                    // editFirstPayment.
                    int typeFirstPayment = 0;

                    // The payment type stored is 0 for cash only (or none), 1 for bank only, and
                    // -1 for a mix of both.
                    if (editBottomFirstPaymentCash.getDouble() != 0d
                        && editBottomFirstPaymentBank.getDouble() != 0d)
                            typeFirstPayment = -1;
                    else
                    {
                        if (editBottomFirstPaymentBank.getDouble() != 0d)
                            typeFirstPayment = 1;
                    }
                    // editFirstPaymentID is bound to the PaymentID field, so this type is saved
                    // with the bill unless setNullFieldFirstPayment has detached it from qry.
                    editFirstPaymentID.setInt(typeFirstPayment);

                    // A limit of 0 turns the check off. A negative total is compared against the
                    // negated limit, so returns are capped by the same size.
                    if (ArbPluginSetting.limitAmountAlert != 0d)
                    {
                        // The limit is compared with the total after bill discount, extra and tax,
                        // before payments are taken off. Example: with a limit of 1000, a total of
                        // 1200 fails, a total of -1200 fails because -1200 < -1000, and -900
                        // passes.
                        double total = editBottomTotalFinal.getDouble();
                        if (total > 0d
                            && total > ArbPluginSetting.limitAmountAlert)
                        {
                            showWarning("The amount exceeded the upper limit");
                            uResult = false;
                            return;
                        }
                        else
                            if (total < 0d
                            && total < ArbPluginSetting.limitAmountAlert * -1d)
                            {
                                showWarning("The amount exceeded the upper limit");
                                uResult = false;
                                return;
                            }
                    }

                    // The sign checks read each bottom box as typed, so a negative rate and a
                    // negative value are both refused.
                    if (editBottomDisc.getDouble() < 0d)
                    {
                        showWarning("Please make sure the disc");
                        uResult = false;
                        return;
                    }

                    if (editBottomDiscTable.getDouble() < 0d)
                    {
                        showWarning("Please make sure the disc");
                        uResult = false;
                        return;
                    }

                    if (editBottomExtra.getDouble() < 0d)
                    {
                        showWarning("Please make sure the extra");
                        uResult = false;
                        return;
                    }

                    if (editBottomExtraTable.getDouble() < 0d)
                    {
                        showWarning("Please make sure the extra");
                        uResult = false;
                        return;
                    }

                    if (editBottomTax.getDouble() < 0d)
                    {
                        showWarning("Please make sure the tax");
                        uResult = false;
                        return;
                    }

                    // Any negative first payment stops the save, including points, even though
                    // points are not part of the stored editFirstPayment sum.
                    if (editBottomFirstPaymentCash.getDouble() < 0d
                        || editBottomFirstPaymentBank.getDouble() < 0d
                        || editBottomFirstPaymentPoints.getDouble() < 0d)
                    {
                        showWarning("Please make sure the payment");
                        uResult = false;
                        return;
                    }

                    // A negative bill is refused even for returns, since returned quantities are
                    // flipped to positive on reload.
                    if (editBottomTotalNet.getDouble() < 0d 
                        || editBottomTotalFinal.getDouble() < 0d)
                    {
                        showWarning("You can not save a bill worth a negative");
                        uResult = false;
                        return;
                    }

                    // The remaining checks run only when every amount check has passed, and the
                    // first one that fails ends the handler.
                    if (!checkUserDisc())
                    {
                        uResult = false;
                        return;
                    }

                    if (!checkSerialNum())
                    {
                        uResult = false;
                        return;
                    }

                    if (!checkExpireDate())
                    {
                        uResult = false;
                        return;
                    }

                    if (!checkFieldSize())
                    {
                        uResult = false;
                        return;
                    }

                    if (!checkFieldColor())
                    {
                        uResult = false;
                        return;
                    }

                    // The stock check runs after the serial, expiry, size and colour checks, so
                    // those messages come first on a bill that fails several of them.
                    if (!checkBalance())
                    {
                        uResult = false;
                        return;
                    }

                    if (!checkNotesItems())
                    {
                        uResult = false;
                        return;
                    }

                    if (!checkVATItems())
                    {
                        uResult = false;
                        return;
                    }

                }
            }            
        }

        /// <summary>
        /// Runs after the save transaction on the saved bill GUID. The serial-number handling here
        /// depends on the row having been written.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Runs only when the transaction reported success. The grid's serial-number handling
            // is keyed by the saved bill GUID.
            if (uResult)
            {
                gridItems.deleteSerialNumber(con, qryRow.GUID);
            }
        }

        /// <summary>
        /// The 250-character limit on notes matches the check message. Longer notes stop the save.
        /// </summary>
        private bool checkNotesItems()
        {
            // Only material rows are checked, and the first note over 250 characters stops the
            // loop with an error.
            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if (isMatGrid(i))
                {
                    string notes = getNoteGrid(i);
                    if (notes.Length > 250)
                    {
                        base.showError("Note is larger than 250 characters"); // الملاحظة أكبر من 250
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// A negative rate and a positive rate are the two VAT types, and one bill may hold only
        /// one of them. Zero-rate lines fit with either.
        /// </summary>
        private bool checkVATItems()
        {   
            // isVAT records a negative rate and isNoVAT a positive one, the sign that
            // setVatCelsiusGrid gives to VAT type 0 and to other types. Example: rates -15 and 5
            // on one bill fail, while -15 and 0 pass.
            bool isVAT = false;
            bool isNoVAT = false;

            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if (isMatGrid(i))
                {
                    double Vat = getVATCelsiusGrid(i);
                    if (Vat < 0d)
                        isVAT = true;
                    if (Vat > 0d)
                        isNoVAT = true;
                }
            }

            if (isVAT && isNoVAT)
            {
                base.showError("It is not possible to use more than one type of VAT on the same invoice");
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Admins and users with a 100% max discount skip every check. The bill-level discounts are
        /// checked against the pre-discount total, and each line against its own total, by rate
        /// when a rate is set and by value otherwise.
        /// </summary>
        private bool checkUserDisc()
        {                
            // Any exception is logged and the method falls through to return true, so an error
            // while checking lets the discount stand.
            try
            {
                if (ArbDBUser.isAdmin)
                    return true;

                if (ArbDBUser.MaxDiscRate == 100d)
                    return true;

                // editBottomTotal.ValueHide holds the sum of the line final totals before the
                // bill-level discount, as set in reloadTotal, so both bill discounts are measured
                // against that figure.
                if (!ArbDBUser.checkAllowDisc(this, editBottomTotal.ValueHide, editBottomDisc.getDouble(),
                    editBottomDisc.IsRate))
                        return false;

                if (!ArbDBUser.checkAllowDisc(this, editBottomTotal.ValueHide, editBottomDiscTable.getDouble(),
                    editBottomDiscTable.IsRate))
                        return false;               
                
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {                    
                    if (isMatGrid(i))
                    {
                        ArbPluginClass.UnityItems unityItems = getUnityGrid(i);
                        double total = getTotalGrid(i);

                        double disc = getDiscGrid(i);
                        double discCelsius = getDiscCelsiusGrid(i);

                        // Only a positive rate is checked as a rate. A zero or negative rate sends
                        // the line to the value check with its discount amount.
                        if (discCelsius > 0d)
                        {
                            if (!ArbDBUser.checkAllowDisc(this, total, discCelsius, true))
                                return false;
                        }
                        else
                        {
                            if (!ArbDBUser.checkAllowDisc(this, total, disc, false))
                                return false;
                        }                       

                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix257", exp);
            }
            return true;
        }

        /// <summary>
        /// Runs after a record has loaded. reloadTotal was skipped during the load while
        /// qry.IsRunGetRow was set, so totals are rebuilt here, and sendCustomer is the
        /// customer-display hook (false in the base).
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {            
            isDeleteRowMat = false;
            reloadTotal();

            sendCustomer();
        }
        /// <summary>
        /// Shows the exception text in a message prefixed with "Error: ".
        /// </summary>
        private void qry_OnEventMessageException(object sender, System.EventArgs e, System.Exception exp)
        {
            showMes("Error: " + exp.Message);
        }
        /// <summary>
        /// On a slow connection, only the default timeout of 30 is raised to 120. A timeout the
        /// user set stays as it is.
        /// </summary>
        protected override void loadForm()
        {
            if (ArbDBSetting.isConnectionInternetSlow
                && Timeout == 30)
                Timeout = 120;
            base.loadForm();
            // The grid's serial-number store is created after the base form loads and before the
            // connection opens, ahead of any bill load.
            gridItems.createSerialNumber();

            // These copy the global after-add, after-modify and after-print new-record flags onto
            // qry, so each form picks up the current settings when it loads.
            qry.IsNewAfterAdd = ArbDBSetting.isNewAfterAdd;
            qry.IsNewAfterModified = ArbDBSetting.isNewAfterModified;
            qry.IsNewAfterPrint = ArbDBSetting.isNewAfterPrint;

            qry.IsMesChangeNumber = ArbPluginSetting.isMesChangeNumber;                        

            // The connection is opened before the grid title and search cell are set up, since
            // later steps may query through it.
            qry.openConnection();

            gridItems.TitleName = getText();

            loadSettingTax();

            gridItems.setSearchCell();
            
        }        

        /// <summary>
        /// Shows or hides the bottom boxes from the pattern. isHideAll, set by setHideAllTotal,
        /// keeps the editable boxes hidden.
        /// </summary>
        public void setSettingTotal()
        {
            if (isEnableSettingTotal)
            {
                // Each panel is switched on or off from the pattern here, and reloadSizeEditTotal
                // then shares the width among the ones that are visible.
                panelBottomTotalNet.Visible = posPatterns.isShowNet;

                panelBottomCurrencyTotal.Visible = posPatterns.isShowCurrencySecond;

                // Final total is shown only when some first payment box exists, since otherwise it
                // would equal the net.
                panelBottomTotalFinal.Visible = ArbPluginSetting.isShowTotalNet
                    && (posPatterns.isShowPayFirstCash || posPatterns.isShowPayFirstBank
                    || posPatterns.isShowPayFirstPoints);
                // VAT is shown when either the VAT value column or the VAT rate column is enabled,
                // even if the other is off.
                panelBottomVAT.Visible = posPatterns.isFieldVATValue || posPatterns.isFieldVATRate;

                panelBottomDisc.Visible = posPatterns.isShowDisc && !isHideAll;
                panelBottomDiscTable.Visible = posPatterns.isShowDiscTable && !isHideAll;

                panelBottomExtraTable.Visible = posPatterns.isShowExtraTable && !isHideAll;
                panelBottomExtra.Visible = posPatterns.isShowExtra && !isHideAll;

                panelBottomTax.Visible = posPatterns.isShowTax && !isHideAll;

                
                // isShowPaid is a field of this form and not a pattern flag, so it has to be set
                // before this method runs.
                panelBottomPaid.Visible = isShowPaid && !isHideAll;

                panelBottomFirstPaymentCash.Visible = posPatterns.isShowPayFirstCash && !isHideAll;
                panelBottomFirstPaymentBank.Visible = posPatterns.isShowPayFirstBank && !isHideAll;
                panelBottomFirstPaymentPoints.Visible = posPatterns.isShowPayFirstPoints && !isHideAll;

                // The plain total box is hidden when no bill-level discount, extra or tax can
                // change it.
                if (!posPatterns.isShowDisc
                    && !posPatterns.isShowExtra
                    && !posPatterns.isShowTax)
                    panelBottomTotal.Visible = false;

                // Without the discount or extra right, the panels stay visible but are disabled,
                // so the stored amounts are shown and cannot be changed.
                panelBottomDisc.Enabled = ArbDBUser.isView("allow_discount");
                panelBottomDiscTable.Enabled = ArbDBUser.isView("allow_discount");
                panelBottomExtraTable.Enabled = ArbDBUser.isView("allow_extra");
                panelBottomExtra.Enabled = ArbDBUser.isView("allow_extra");
            }
        }

        public void loadSettingTax()
        {

        }

  
        /// <summary>
        /// The customer price field wins over the bill one. "PriceNull" is returned when neither is
        /// set.
        /// </summary>
        public string priceField()
        {
            // Example: a customer field of "" and a bill field of "Wholesale" gives "Wholesale". A
            // customer field of "Offer" gives "Offer" whatever the bill field holds.
            if (!priceFieldCust.Equals(""))
                return priceFieldCust;
            else
                if (!priceFieldBill.Equals(""))
                    return priceFieldBill;
            return "PriceNull";
        }

        /// <summary>
        /// Returns the index of the current price field in the known list, or -1 when it isn't
        /// there.
        /// </summary>
        public int priceFieldID()
        {
            string priceField = this.priceField();
            // The match is exact and case-sensitive, and "Last" and "LastCustom" are not mapped to
            // column names here. A value outside the list gives -1.
            for (int i = 0; i < ArbPluginConst.itemsPriceField.Length; i++)
            {
                if (ArbPluginConst.itemsPriceField[i].Equals(priceField))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Applies column visibility and read-only state from the pattern, then hands the movable
        /// column indexes to the grid. Call it after posPatterns is loaded.
        /// </summary>
        public void reloadSetting()
        {                      
            // This method only hides columns and never sets Visible back to true, so calling it
            // again after a pattern change does not bring back a column it hid earlier.
            if (!isFieldPrice)
            {
                clmPrice.Visible = false;
                clmTotal.Visible = false;
            }

            if (!posPatterns.isFieldUnity)
                clmUnity.Visible = false;


            if (!posPatterns.isFieldVATValue)
                clmVatValue.Visible = false;

            if (!posPatterns.isFieldVATRate)
                clmVatRate.Visible = false;


            if (!posPatterns.isFieldNotes)
                clmNotes.Visible = false;


            if (!posPatterns.isFieldExpiry)
                clmExpire.Visible = false;

            if (!posPatterns.isFieldSize)
                clmSize.Visible = false;

            if (!posPatterns.isFieldColor)
                clmColor.Visible = false;

            if (!posPatterns.isFieldBarcode)
                clmBarcode.Visible = false;

            if (!posPatterns.isFieldGroup)
                clmGroup.Visible = false;

            if (!posPatterns.isFieldPart)
                clmPart.Visible = false;

            if (!posPatterns.isFieldVATName)
                clmVatName.Visible = false;

            if (!posPatterns.isFieldWeigh)
                clmWeigh.Visible = false;

            if (!posPatterns.isFieldForm)
                clmForm.Visible = false;

            if (!posPatterns.isFieldFactory)
                clmFactory.Visible = false;

            if (!posPatterns.isFieldSerialNum)
                clmSerialNum.Visible = false;

            if (!posPatterns.isFieldDisc)
                clmDiscValue.Visible = false;

            if (!posPatterns.isFieldDiscCelsius)
                clmDiscRate.Visible = false;

            if (!posPatterns.isFieldExtra)
                clmExtraValue.Visible = false;

            if (!posPatterns.isFieldExtraCelsius)
                clmExtraRate.Visible = false;

            if (!posPatterns.isFieldBonusQty)
                clmBonus.Visible = false;

            if (!posPatterns.isFieldTotalFinal)
                clmTotalFinal.Visible = false;

            if (!posPatterns.isFieldBasicQuantity)
                clmBasicQuantity.Visible = false;

            if (!posPatterns.isFieldBasePrice)
                clmBasePrice.Visible = false;

            if (!posPatterns.isFieldBatchNumber)
                clmBatchNumber.Visible = false;

            if (!posPatterns.isFieldConsumer)
                clmConsumer.Visible = false;

            if (!posPatterns.isFieldWholesale)
                clmWholesale.Visible = false;

            if (!posPatterns.isFieldWholesaleHalf)
                clmWholesaleHalf.Visible = false;

            if (!posPatterns.isFieldDistributor)
                clmDistributor.Visible = false;

            if (!posPatterns.isFieldExport)
                clmExport.Visible = false;

            if (!posPatterns.isFieldMafraq)
                clmMafraq.Visible = false;

            if (!posPatterns.isFieldOffer)
                clmOffer.Visible = false;

            if (!posPatterns.isFieldLastBuy)
                clmLastBuy.Visible = false;

            if (!posPatterns.isFieldLastSale)
                clmLastSale.Visible = false;

            if (!posPatterns.isFieldBasisUnity)
                clmBasisUnity.Visible = false;

            if (!posPatterns.isFieldFact)
                clmFact.Visible = false;

            if (!posPatterns.isFieldBalance)
                clmBalance.Visible = false;

            // The VAT value and rate columns share one read-only flag from the pattern.
            clmVatValue.ReadOnly = posPatterns.isReadOnlyVAT;
            clmVatRate.ReadOnly = posPatterns.isReadOnlyVAT;
            
            // The right is read here, so isNewCardMat reflects the user at the time reloadSetting
            // runs.
            isNewCardMat = ArbDBUser.isView("card_materials");

            // The Total column can be edited only when the pattern allows it. An edit then
            // rewrites price or quantity through isChangePriceTotal.
            clmTotal.ReadOnly = !posPatterns.isEditFieldTotal;

            // When a bill-level discount or extra table is shown, the line cells are driven from
            // it and must not be edited directly.
            clmDiscValue.ReadOnly = posPatterns.isShowDiscTable;
            clmDiscRate.ReadOnly = posPatterns.isShowDiscTable;

            clmExtraValue.ReadOnly = posPatterns.isShowExtraTable;
            clmExtraRate.ReadOnly = posPatterns.isShowExtraTable;

            // This only locks the price column. It does not unlock a column left read-only by an
            // earlier call.
            if (isFieldPriceReadonly())
                clmPrice.ReadOnly = true;

            // The grid keeps its own copies of these indexes for its internal handling (unit
            // change, serials, expiry, size, colour), so they have to match the form's.
            gridItems.IndexColName = IndexColName;
            gridItems.IndexColQty = IndexColQty;
            gridItems.IndexColPrice = IndexColPrice;
            gridItems.IndexColUnity = IndexColUnity;
            gridItems.IndexColExpiry = IndexColExpiry;
            gridItems.IndexColColor = IndexColColor;
            gridItems.IndexColSize = IndexColSize;

            gridItems.IndexColSerialNum = IndexColSerialNum;
        }

        /// <summary>
        /// Builds the trailing price parameters shared by proReloadDetailsPos and proFullMaterial.
        /// The order must match the procedure parameters shown in the trailing comments, since they
        /// are passed by position.
        /// </summary>
        private string getFunGetMatListPriceWhere()
        {
            // The alias mapping here is repeated in fullUnity. Both places have to give the same
            // column names, or the query and the cursor read will disagree.
            string priceField = this.priceField();
            // "Last" and "LastCustom" are aliases for the real price column names.
            if (priceField.ToUpper() == "LAST")
                priceField = "LastPrice";

            if (priceField.ToUpper() == "LASTCUSTOM")
                priceField = "LastCustSales";


            // Last purchase and last customer sale prices are asked for when their column is shown
            // or when they are the active price field. The other cost flags keep the values the
            // CostTypeMat constructor gives them.
            ArbPluginClass.CostTypeMat costTypeMat = new ArbPluginClass.CostTypeMat(false);
            costTypeMat.isLastPrice = posPatterns.isFieldLastBuy
                || priceField.Equals("LastPrice");
            costTypeMat.isLastCustSales = posPatterns.isFieldLastSale
                || priceField.Equals("LastCustSales");            

            string costGUID = getCostMainGUID();
            string currncyGUID = getCurrencyMainGUID();
            double currencyVal = getCurrencyMainVal();
            string customerGUID = getCustomerMainGUID();
            string billDate = getDateBill().ToString();


            // The string starts with a comma so that callers can append it straight after their
            // own leading parameters.
            string sqStr = "";
            sqStr += ", " + ArbDBConvert.quotedBool(true); // @IsSearchCurrent
            sqStr += ", " + ArbDBConvert.quotedDate(billDate); // @DateBill
            sqStr += ", " + ArbDBConvert.quotedGuid(costGUID); // @CostGUID
            sqStr += ", " + ArbDBConvert.quotedGuid(currncyGUID); // @CurrencyGUID
            sqStr += ", " + ArbDBConvert.quotedBool(false); // @IsSearchNotActive
            sqStr += ", " + ArbDBConvert.quotedBool(true); // @IsView
            sqStr += ", " + ArbDBConvert.quotedBool(false); // @IsViewZero

            sqStr += ", " + ArbDBConvert.quotedBool(costTypeMat.isMiddlePrice); // @IsMiddlePrice
            sqStr += ", " + ArbDBConvert.quotedBool(costTypeMat.isLastPrice); // @IsLastPrice
            sqStr += ", " + ArbDBConvert.quotedBool(costTypeMat.isLastPriceDE); // @IsLastPriceDE
            sqStr += ", " + ArbDBConvert.quotedBool(costTypeMat.isMaxPrice); // @IsMaxPrice
            sqStr += ", " + ArbDBConvert.quotedBool(costTypeMat.isAvgPrice); // @IsAvgPrice           
            sqStr += ", " + ArbDBConvert.quotedBool(costTypeMat.isLastCustSales); // @IsLastCustSales
            sqStr += ", " + ArbDBConvert.quotedGuid(customerGUID); //, @CustomerGUID
            sqStr += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceDistribution); //, @IsUsePriceDistribution
            sqStr += ", " + ArbDBConvert.quotedGuid(ArbDBUser.BranchGUID); //, @BranchGUID
            sqStr += ", " + ArbDBConvert.quotedDouble(currencyVal); //, @CurrencyVal
            sqStr += ", " + ArbDBConvert.quotedGuid(SolveRix.ArbGlobal.infoDB.CurrencyDefGUID); //, @CurrencyDefGUID
            sqStr += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUseExchangeCardMats); //, @IsUseExchangeCardMats
            sqStr += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByWarehouse); //, @IsCostByWarehouse
            sqStr += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isCostByCostCenter); //, @IsCostByCostCenter
            sqStr += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardCost); //, @IsLastCardCost

            // The pattern GUID and the POS offer-discount flag are the last two parameters in both
            // procedure calls.
            sqStr += ", " + ArbDBConvert.quotedGuid(patternsGUID); // @BillPatternsGUID
            sqStr += ", " + ArbDBConvert.quotedBool(Setting.isOffersDiscountPos); // @IsOffersDiscountPost

            return sqStr;
        }

        /// <summary>
        /// Fills the grid with the lines of a bill. Stored amounts are in the default currency, so
        /// money values are divided by the bill rate, and quantities are stored in base units, so
        /// they are divided by fact. At high security only an empty row is shown.
        /// </summary>
        public void reloadDetail(string parentGUID)
        {            
            // At high security the bill lines are not loaded, and the grid keeps one empty row.
            if (qry.isSecurityHigh)
            {
                gridItems.setRowCount(1);
            }            
            else
            {
                // sq records how far the load got. It builds up step markers only.
                string sq = "00";                
                // Serials from the previous bill are cleared before any line is loaded, so they
                // are not carried over to this one.
                gridItems.clearSerialNumber();

                // numberOrder is rebuilt from the stored lines below, and an empty bill ends at 1
                // after the increment near the end.
                numberOrder = 0;

                // With a threaded qry, grid updates are suspended during the load, and the finally
                // block resumes them even if the query throws.
                if (qry.IsThread)
                    gridItems.setBeginUpdate();

                try
                {
                    // The grid is cut to one row first, so an earlier bill's lines disappear even
                    // when the query fails or returns nothing.
                    gridItems.setRowCount(1);
                    sq += Environment.NewLine + "01";
                    bool isFound = false;

                    // A parent GUID of all zeros skips the query, leaving the single empty row.
                    if (!parentGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        // Parameters are positional: bill GUID, store, whether POS store
                        // quantities count, Latin names, then the shared price parameters.
                        string str = "exec proReloadDetailsPos " + ArbDBConvert.quotedGuid(parentGUID);                        
                        str += ", " + ArbDBConvert.quotedGuid(getStoreMainGUID());
                        str += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS);
                        str += ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);

                        str += getFunGetMatListPriceWhere();
                        
                        sq += Environment.NewLine + "02";
                        // row starts at -1 and is raised at the top of each pass, so the first
                        // cursor row fills grid row 0.
                        int row = -1;
                        ArbDbCursor c = con.rawQuery(str);

                        c.moveToFirst();
                        sq += Environment.NewLine + "03";
                        // One extra row is kept for typing the next item.
                        gridItems.setRowCount(c.getCountRow() + 1);
                        sq += Environment.NewLine + "04";
                        // The loop reads one stored line per pass and stops when the cursor has
                        // moved past the last row.
                        while (!c.isAfterLast())
                        {
                            sq += Environment.NewLine + "04A";
                            isFound = true;
                            row++;

                            // The stored quantity is in base units and is divided by the unit fact
                            // when written to the grid.
                            double qty = c.getDouble("QtyItems");                            
                            // Stored money is in the default currency. Example: a stored price of
                            // 150 at a bill rate of 3.75 shows 40 in the grid. saveDetail
                            // multiplies it back on save.
                            double itemListPrice = c.getDouble("PriceItems") / getCurrencyMainVal();                            

                            double fact = c.getDouble("FactItems");

                            double VAT = c.getDouble("VATItems") / getCurrencyMainVal();
                            // Percent rates are not converted by the currency rate, only money
                            // amounts are.
                            double VATCelsius = c.getDouble("VATCelsiusItems");
                            int unityID = c.getInt("UnityID");

                            double disc = c.getDouble("DiscItems") / getCurrencyMainVal();
                            double discCelsius = c.getDouble("DiscCelsiusItems");

                            double extra = c.getDouble("ExtraItems") / getCurrencyMainVal();
                            double extraCelsius = c.getDouble("ExtraCelsiusItems");

                            double bonusQty = c.getDouble("BonusQtyItems");

                            string size = c.getStr("SizeItems");
                            string color = c.getStr("ColorItems");
                            string batchNumber = c.getStr("BatchNumberItems");

                            // A return stores negative quantities. They are shown as positive.
                            if (isReturnedSale()
                                && qty < 0)
                                qty *= -1;

                            ArbPluginClass.BillItems billItems = new ArbPluginClass.BillItems();
                            billItems.guid = c.getGuid("GUIDItems");
                            billItems.matGUID = c.getGuid("MaterialGUID");
                            billItems.matName = c.getStr("MaterialName");
                            billItems.matLatinName = c.getStr("MaterialLatinName");
                            billItems.matCode = c.getStr("MaterialCode");
                            billItems.incQty = c.getDouble("MaterialIncQty");
                            billItems.printer = c.getInt("PrinterItems");
                            billItems.matType = c.getInt("MaterialType");

                            billItems.isShowCode = Setting.isShowCodeMaterialPos;

                            // The tax GUID is read from the cursor only when the pattern
                            // calculates VAT.
                            if (posPatterns.isCalVAT
                                && billItems.taxGUID.Equals("00000000-0000-0000-0000-000000000000"))
                                billItems.taxGUID = c.getGuid("TaxGUID");

                            billItems.qty = qty;
                            billItems.bonusQty = bonusQty;
                            
                            billItems.price = itemListPrice;

                            // Serial and expiry flags are read only when the material has those
                            // features, and otherwise they keep their BillItems defaults.
                            if (c.getBool("IsSerial"))
                            {
                                billItems.isSerialIn = c.getBool("IsSerialIn");
                                billItems.isSerialOut = c.getBool("IsSerialOut");
                            }

                            if (c.getBool("IsExpire"))
                            {
                                billItems.isExpireIn = c.getBool("IsExpireIn");
                                billItems.isExpireOut = c.getBool("IsExpireOut");
                            }

                            billItems.isSizeProperties = c.getBool("IsSizeProperties");
                            billItems.isColorProperties = c.getBool("IsColorProperties");

                            billItems.sizeGUID = c.getGuid("SizeGUID");
                            billItems.colorGUID = c.getGuid("ColorGUID");

                            billItems.warehouse = c.getDouble("Warehouse");
                            billItems.minLimit = c.getDouble("MaterialMinLimit"); // الحد الأدنى
                            billItems.maxLimit = c.getDouble("MaterialMaxLimit"); // الحد الأعلي
                            billItems.orderLimit = c.getDouble("MaterialOrderLimit"); // مستوي الطلب

                            // The stored print order is kept, so reloading and saving again does
                            // not reorder the printout.
                            billItems.numberOrder = c.getInt("NumberOrderItems");

                            // numberOrder ends up one past the highest stored order, so new lines
                            // sort after the loaded ones.
                            if (billItems.numberOrder > numberOrder)
                                numberOrder = billItems.numberOrder;

                            billItems.indexOffer = c.getInt("IndexOfferItems");

                            sq += Environment.NewLine + "04B";
                            // The BillItems goes into the name cell first, because isMatGrid and
                            // the later fill steps recognise the row as a material only from that
                            // cell.
                            setMatGrid(row, billItems);
                            setSizeGrid(row, size);
                            setColorGrid(row, color);

                            sq += Environment.NewLine + "04C";
                            setPriceGrid(row, itemListPrice);

                            sq += Environment.NewLine + "04D";
                            // Example: a stored 24 with fact 12 shows 2. Double division by a
                            // FactItems of 0 gives infinity or NaN instead of throwing.
                            setQtyGrid(row, qty / fact);                            

                            setBonusQtyGrid(row, bonusQty / fact);

                            // The VAT rate is written with its stored sign, which tells the VAT
                            // type apart for checkVATItems and getTotalItems.
                            setVatCelsiusGrid(row, VATCelsius);

                            if (posPatterns.isFieldGroup)
                                setGroupGrid(row, c.getStr("GroupName"));

                            if (posPatterns.isFieldPart)
                                setPartGrid(row, c.getStr("PartName"));

                            if (posPatterns.isFieldVATName)
                                setVatNameGrid(row, c.getStr("VATName"));                            

                            if (posPatterns.isFieldWeigh)
                                setWeighGrid(row, c.getDouble("WeighMat"));

                            if (posPatterns.isFieldForm)
                                setFormGrid(row, c.getStr("FormMat"));

                            if (posPatterns.isFieldFactory)
                                setFactoryGrid(row, c.getStr("FactoryMat"));

                            sq += Environment.NewLine + "04E";
                            setVatGrid(row, VAT);

                            sq += Environment.NewLine + "04F";
                            setNoteGrid(row, c.getStr("NotesItems"));

                            sq += Environment.NewLine + "04G";
                            setDiscGrid(row, disc);

                            sq += Environment.NewLine + "04H";
                            setDiscCelsiusGrid(row, discCelsius);

                            sq += Environment.NewLine + "04I";
                            setExtraGrid(row, extra);

                            setBatchNumberGrid(row, batchNumber);

                            sq += Environment.NewLine + "04J";
                            gridItems.setExtra(IndexColExtraCelsius, row, extraCelsius);

                            sq += Environment.NewLine + "04K";
                            // An expiry date is shown only for materials tracked for expiry on
                            // output. Other rows get an empty cell.
                            if (billItems.isExpireOut)
                                gridItems.setValue(IndexColExpiry, row, ArbFormat.dateF(c.getDate("ExpireDate", false)));
                            else
                                gridItems.setValue(IndexColExpiry, row, ""); 

                            sq += Environment.NewLine + "04L";
                            // Printed lines, and all lines when editing after save is off, are
                            // locked and coloured green.
                            if (!Setting.isAllowModifyAfterPrinting && billItems.printer > 0)
                            {
                                gridItems.setRowReadOnly(row, true);
                                gridItems.setColorRow(row, System.Drawing.Color.Green);
                            }
                            if (!Setting.isAllowModifyAfterSaving)
                            {
                                gridItems.setRowReadOnly(row, true);
                                gridItems.setColorRow(row, System.Drawing.Color.Green);
                            }

                            sq += Environment.NewLine + "04M";
                            // Passes the open cursor so unit data comes from this row without
                            // another query. isUpdatePrice is false, which keeps the stored price.
                            fullUnity(c, billItems.matGUID, unityID, row, false);

                            sq += Environment.NewLine + "04N";                            

                            sq += Environment.NewLine + "04O";
                            // Each line's serial numbers are loaded by its stored line GUID into
                            // the grid's serial store for this row.
                            gridItems.reloadSerialNumber(con, billItems.guid, row);

                            sq += Environment.NewLine + "04P";
                            c.moveToNext();
                        }

                    }
                    #region Table total

                    // The table boxes are rebuilt from the loaded line rates or values after every
                    // line is in place.
                    if (posPatterns.isShowDiscTable)
                        this.setDiscTable();
                    if (posPatterns.isShowExtraTable)
                        this.setExtraTable();

                    #endregion

                    sq += Environment.NewLine + "20";

                    // If the query returned no rows, the grid goes back to one empty entry row.
                    if (!isFound)
                        gridItems.setRowCount(1);                    

                    sq += Environment.NewLine + "21";
                    // numberOrder now equals the highest stored order plus one, so the next added
                    // line prints after the loaded ones.
                    numberOrder++;
                    // If this runs while qry.IsRunGetRow is set, reloadTotal returns at once, and
                    // qry_OnEventAfterGetRow does the recalculation afterwards.
                    reloadTotal();

                    sq += Environment.NewLine + "22";
                }
                finally
                {
                    if (qry.IsThread)
                        gridItems.setEndUpdate();

                }
            }

            
        }

        /// <summary>
        /// Lets the grid pick a new unit, then reloads that unit's price and fact for the row.
        /// </summary>
        private void changeUnity(int row)
        {            
            try
            {
                // A row without a material is ignored, so choosing a unit on an empty row does
                // nothing.
                ArbPluginClass.BillItems billItems = getMatGrid(row);

                if (billItems != null)
                {
                    // The grid shows the unit choice and returns the chosen unit id, which is then
                    // passed on to fullUnity.
                    int UnityID = gridItems.changeUnityBill(conSync(), row, billItems.matGUID, IndexColUnity);

                    // No cursor is passed, so fullUnity queries the cost list for the new unit and
                    // replaces the row price with that unit's price.
                    fullUnity(null, billItems.matGUID, UnityID, row, true);
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix405", exp);
            }

        }

        /// <summary>
        /// Delegates to the grid with the synchronous connection.
        /// </summary>
        public int checkUnity(string guid, string search)
        {
            return gridItems.checkUnity(guid, search, conSync());
        }

        /// <summary>
        /// Fills unit, barcode, fact and the optional price columns for one row. When c is null,
        /// the cost list is queried. It returns the unit price only when isUpdatePrice is set, and
        /// -1 otherwise or on error.
        /// </summary>
        public double fullUnity(ArbDbCursor c, string guid, int unityID, int row, bool isUpdatePrice)
        {
            try
            {
                // The same alias mapping as in getFunGetMatListPriceWhere, so the cursor read
                // matches the column names the procedure was asked for.
                string priceField = this.priceField();
                if (priceField.ToUpper() == "LAST")
                    priceField = "LastPrice";

                if (priceField.ToUpper() == "LASTCUSTOM")
                    priceField = "LastCustSales";


                ArbPluginClass.CostTypeMat costTypeMat = new ArbPluginClass.CostTypeMat(false);
                costTypeMat.isLastPrice = posPatterns.isFieldLastBuy
                    || priceField.Equals("LastPrice");
                costTypeMat.isLastCustSales = posPatterns.isFieldLastSale
                    || priceField.Equals("LastCustSales");

                string storeGUID = getStoreMainGUID();
                string costGUID = getCostMainGUID();
                string currncyGUID = getCurrencyMainGUID();
                double currencyVal = getCurrencyMainVal();
                string customerGUID = getCustomerMainGUID();
                string billDate = getDateBill();

                // Without a cursor from the caller, the cost list is queried for this one material
                // and unit.
                if (c == null)
                {
                    c = ArbPluginMaterials.getCostList(con, guid, storeGUID, costGUID, currncyGUID,
                        customerGUID, billDate,
                        unityID, true, false, true, costTypeMat, currencyVal, false);
                    c.moveToFirst();
                }               

                // An empty cursor leaves the row as it is and returns -1.
                if (!c.isAfterLast())
                {
                    string Barcode = c.getStr("Barcode");
                    string Unity = c.getStr("Unity");
                    double Fact = c.getDouble("Fact");
                    // The price column is the one named by priceField(), after the Last and
                    // LastCustom aliases are mapped.
                    double price = c.getDouble(priceField);

                    // الأرقام بعد الفاصلة
                    if (ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos != 0d
                        && !posPatterns.isUseCurrency)
                    {
                        price = ArbConvert.round(price, ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                    }
                    else
                    {
                        if (ArbPluginSetting.roundPriceMaterialOtherCurrencyPos != 0d
                            && posPatterns.isUseCurrency)
                        {
                            price = ArbConvert.round(price, ArbPluginSetting.roundPriceMaterialOtherCurrencyPos);
                        }
                    }

                    // Each optional price column is filled only when the pattern shows it. The
                    // setters also store the value in the cell Tag, so the getters can spot a user
                    // edit.
                    if (posPatterns.isFieldConsumer)
                        setConsumerGrid(row, c.getDouble("Consumer"));
                    if (posPatterns.isFieldWholesale)
                        setWholesaleGrid(row, c.getDouble("Wholesale"));
                    if (posPatterns.isFieldWholesaleHalf)
                        setWholesaleHalfGrid(row, c.getDouble("WholesaleHalf"));
                    if (posPatterns.isFieldDistributor)
                        setDistributorGrid(row, c.getDouble("Distributor"));
                    if (posPatterns.isFieldExport)
                        setExportGrid(row, c.getDouble("Export"));
                    if (posPatterns.isFieldMafraq)
                        setMafraqGrid(row, c.getDouble("Mafraq"));
                    if (posPatterns.isFieldOffer)
                        setOfferGrid(row, c.getDouble("Offer"));
                    if (posPatterns.isFieldLastBuy)
                        setLastBuyGrid(row, c.getDouble("LastPrice"));
                    if (posPatterns.isFieldLastSale)
                        setLastSaleGrid(row, c.getDouble("LastCustSales"));



                    // The unit cell holds a UnityItems object and not text. getUnityGrid reads the
                    // fact and id back from it when totals are built and lines are saved.
                    ArbPluginClass.UnityItems unityItems = new ArbPluginClass.UnityItems();
                    unityItems.name = Unity;
                    unityItems.fact = Fact;
                    unityItems.id = unityID;
                    unityItems.price = price;
                    unityItems.barcode = Barcode;
                    
                    unityItems.name = Unity;
                    gridItems[IndexColUnity, row].Value = unityItems;


                    gridItems[IndexColBarcode, row].Value = Barcode;


                    gridItems[IndexColFact, row].Value = Fact;
                    gridItems[IndexColBasisUnity, row].Value = c.getStr("BasisUnity");

                    // setMatGrid has to run before this call for new lines, or getMatGrid returns
                    // null and no balance is shown.
                    ArbPluginClass.BillItems matGrid = getMatGrid(row);
                    // The warehouse balance is kept in base units, so it is shown in the row's
                    // unit. Example: 24 pieces with fact 12 shows 2.
                    if (matGrid != null)
                        this.setBalanceGrid(row, matGrid.warehouse / Fact);


                    // Only a caller that asks for the price gets it back. Everyone else receives
                    // -1 even on success, and a real unit price of -1 cannot be told apart from a
                    // failure.
                    if (isUpdatePrice)
                    {                                              
                        this.setPriceGrid(row, price);
                        setPriceGrid(row, guid, Fact);
                        reloadTotal();
                        return price;
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix931", exp);
            }
            return -1d;
        }

        /// <summary>
        /// Works out per-line totals and writes the derived cells (discount value, extra value,
        /// VAT, final total, base quantity and price) back into the grid. Only rows holding a
        /// BillItems in the name column count.
        /// </summary>
        public ArbPluginClass.TTotalItems getTotalItems()
        {
            // Totals start at zero for each call, so the method can run as often as needed. Each
            // call also rewrites the derived cells of every material row.
            ArbPluginClass.TTotalItems totalItems = new ArbPluginClass.TTotalItems();

            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if (isMatGrid(i))
                {
                    // The unit is read without its check flag here, while checkItems reads it with
                    // the flag at save time.
                    ArbPluginClass.UnityItems unityItems = getUnityGrid(i, false);

                    double qty = getQtyGrid(i);
                    double bonusQty = getBonusQtyGrid(i);

                    double itemListPrice = getPriceGrid(i); 

                    // The line total uses the paid quantity only. Bonus quantity carries no price.
                    // Example: qty 3 at 12.5 gives 37.5.
                    double total = qty * itemListPrice;

                    totalItems.totalMats += total;

                    // The total cell is rewritten from qty times price, so a typed total lasts
                    // only after gridItems_CellEndEdit has turned it into a new price or quantity.
                    setTotalGrid(i, total);

                    // A typed VAT value is used as it is when the VAT rate is 0. Otherwise it is
                    // replaced below.
                    double Vat = getVATGrid(i);

                    double VATCelsius = getVATCelsiusGrid(i);

                    double disc = getDiscGrid(i);
                    double discCelsius = getDiscCelsiusGrid(i);

                    double extra = getExtraGrid(i);
                    double extraCelsius = getExtraCelsiusGrid(i);

                    // A non-zero rate always wins over a typed value, and the value cell is
                    // recalculated from it. Example: total 50 with 10% gives a discount of 5.
                    if (discCelsius != 0d)
                    {
                        disc = total * discCelsius / 100d;
                        setDiscGrid(i, disc);
                    }

                    if (extraCelsius != 0d)
                    {
                        extra = total * extraCelsius / 100d;
                        setExtraGrid(i, extra);
                    }

                    // totalItems.total is the line sum after line discount and extra, without VAT.
                    totalItems.total += total;
                    totalItems.total -= disc;
                    totalItems.total += extra;

                    totalItems.disc += disc;
                    totalItems.extra += extra;

                    // VAT is taken from the amount after discount and extra. A negative rate marks
                    // one VAT type and a positive rate marks the other (see setVatCelsiusGrid).
                    if (VATCelsius != 0d)
                    {   
                        double totalVat = total + extra - disc;
                        Vat = ArbPluginGlobal.getCalcVAT(this, totalVat, VATCelsius);
                        setVatGrid(i, Vat);
                    }

                    // The four branches add VAT only for priced lines with a non-zero quantity. A
                    // zero-price or zero-quantity line adds no VAT.
                    if (Vat < 0
                        && qty > 0
                        && itemListPrice != 0)
                    {
                        totalItems.vat += Vat;
                    }

                    if (Vat > 0
                        && qty < 0
                        && itemListPrice != 0)
                    {
                        totalItems.vat += Vat;
                    }

                    if (Vat > 0
                        && qty > 0
                        && itemListPrice != 0)
                    {
                        totalItems.vat += Vat;
                    }

                    if (Vat < 0
                        && qty < 0
                        && itemListPrice != 0)
                    {
                        totalItems.vat += Vat;
                    }

                    // When VAT and the line total have opposite signs, the VAT is added into
                    // totalMats, and it is then left out of the line's final total below so it
                    // isn't counted twice.
                    if (Vat < 0 && total > 0)
                    {
                        totalItems.totalMats += Vat;
                    }
                    else if (Vat > 0 && total < 0)
                    {
                        totalItems.totalMats += Vat;
                    }

                    

                    if (Vat < 0 && total > 0)
                    {
                        Vat = 0d;
                    }
                    else if (Vat > 0 && total < 0)
                    {
                        Vat = 0d;
                    }

                    // Example: total 100, extra 5, discount 10 and VAT 9.5 gives a final of 104.5.
                    // When VAT and total have opposite signs, Vat was set to 0 just above.
                    double totalFinal = total + extra - disc + Vat;

                    setTotalFinalGrid(i, totalFinal);

                    totalItems.totalFinal += totalFinal;


                    // Base quantity and base price are given in the smallest unit. Example: 2
                    // boxes of fact 12 is 24, and a box price of 36 gives 3 each. A fact of 0
                    // would divide by zero here, and checkItems rejects such a unit at save time.
                    setBasicQuantityGrid(i, qty * unityItems.fact);
                    setBasePriceGrid(i, itemListPrice / unityItems.fact);


                    // Example: qty 2 and bonus 1 in a unit with fact 12 adds 3 to qtyTotal and 36
                    // to qtyFactTotal.
                    totalItems.qtyTotal += qty + bonusQty;
                    // Bonus quantity counts toward the item quantity totals but not toward money
                    // totals.
                    totalItems.qtyFactTotal += (qty + bonusQty) * unityItems.fact;

                    // A row with quantity 0 and only a bonus does not make the bill count as
                    // having details.
                    if (qty != 0)
                        totalItems.isEnable = true;

                    // itemsCount counts every material row, including those with zero quantity.
                    totalItems.itemsCount += 1;

                }
            }

            return totalItems;
        }

        /// <summary>
        /// The short form passes false for isPrint, so net rounding is not applied.
        /// </summary>
        public bool reloadTotal()
        {
            return reloadTotal(false);
        }

        /// <summary>
        /// Rejects a unit with fact 0 or less (which would break base-unit maths) and a line whose
        /// final total is negative.
        /// </summary>
        public bool checkItems()
        {
            // Any exception shows its message and refuses the save.
            try
            {
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        // The unit is read with its check flag here, unlike the unchecked read in
                        // getTotalItems.
                        ArbPluginClass.UnityItems unityItems = getUnityGrid(i);

                        if (unityItems.fact <= 0d)
                        {
                            showError(getMatNameGrid(i), "There is an error in the unit");
                            return false;
                        }

                        // This reads the final total stored in the cell by the last recalculation,
                        // not a freshly computed one.
                        if (getTotalFinalGrid(i) < 0d)
                        {
                            showError(getMatNameGrid(i), "There is an error in the material"); // هناك خطأ في الصنف هذا                            
                            return false;
                        }

                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                showError(exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Main recalculation, done in this order: line totals, then bill discount, then extra on
        /// the discounted amount, then tax on that, then minus first payments. Example: lines 200,
        /// disc 10% gives 180, extra 5% gives 189, tax 10% gives 207.9, cash paid 50 gives net
        /// 157.9. It returns false when no line has a non-zero quantity, and save uses that to
        /// reject an empty bill.
        /// </summary>
        public bool reloadTotal(bool isPrint)
        {
            // Skipped while a record is being loaded, because the edit boxes fire TextChanged with
            // partial values. It returns true so callers don't treat the load as an empty bill.
            if (qry.IsRunGetRow)
                return true;
            try
            {
    
                // The rate variables stay 0 when their box is in value mode, and that 0 is what
                // gets stored in the hidden rate fields.
                double disc = 0, tax = 0, discCelsius = 0, extraCelsius = 0, taxCelsius = 0;

                // Payments include points here, so the net is lowered by cash, bank and points
                // together.
                double pay = editBottomFirstPaymentCash.getDouble() + editBottomFirstPaymentBank.getDouble() + editBottomFirstPaymentPoints.getDouble();

                ArbPluginClass.TTotalItems totalItems = getTotalItems();

                // The starting total is the sum of the line finals, so line discounts, extras and
                // VAT are already in it before the bill-level amounts apply.
                double total = totalItems.totalFinal;
                
                // The item count box includes bonus quantities.
                editQtyItems.setDouble(totalItems.qtyTotal);
                editBottomVAT.setPrice(totalItems.vat);

                // The materials total goes to a hidden box bound to TotalMats and is saved with
                // the bill.
                editTotalMatsBottom.setValueHide(totalItems.totalMats);

                // The plain total box holds the amount before the bill discount. checkUserDisc and
                // getTotalText read this figure.
                editBottomTotal.setValueHide(totalItems.totalFinal);

                // Derived forms receive the quantity total in row units and in base units.
                setQtyTotal(totalItems.qtyTotal, totalItems.qtyFactTotal);

                // Rounding runs only when printing. The leftover to the nearest step becomes a
                // fixed-value bill discount. Example: total 103.4 with step 5 rounds to 105, the
                // difference -1.6 is shifted by the step to 3.4, and the discount brings the total
                // down to 100.
                if (Setting.roundTotalNetPos != 0d
                    && isPrint)
                {
                    // The net is rounded only when the caller passes isPrint and a rounding step
                    // is set.
                    double totalRound = ArbConvert.round(total, Setting.roundTotalNetPos);

                    // The remainder is the total minus its rounded figure. A negative remainder is
                    // shifted up by one step, so the discount is not negative.
                    totalRound = total - totalRound;
                    if (totalRound < 0)
                        totalRound = Setting.roundTotalNetPos + totalRound;

                    // The rounding discount is a value, not a rate, so it overrides any rate the
                    // user chose.
                    editBottomDisc.IsRate = false;
                    editBottomDisc.setPrice(totalRound);
                }


                // إذا كان الخصم نسبة من الإجمالي
                if (editBottomDisc.IsRate)
                {
                    // In rate mode the box holds a percentage of the line-final total.
                    discCelsius = editBottomDisc.getDouble();

                    // حساب قيمة الخصم
                    disc = total * discCelsius / 100d;
                    // The value is written to a box and read back so that disc holds the figure
                    // rounded by that box. Totals then match what is stored and printed.
                    editDiscValue.setDouble(disc);

                    // أحضار الرقم الذي تم تقريبة بعد حساب المعادلة
                    disc = editDiscValue.getDouble();

                    // The label shows the worked-out amount only while it is non-zero.
                    if (disc == 0)
                        editBottomDisc.setTitleLabel(getLang("Disc")); // خصم
                    else
                        editBottomDisc.setTitleLabel(getLang("Disc") + ": " + priceFormat(disc)); // خصم

                }
                else
                {
                    // أخذ قيمة الخصم الأصلية
                    disc = editBottomDisc.getDouble();
                    editBottomDisc.setTitleLabel(getLang("Disc")); // خصم
                }

                // Discount comes off before extra, so the extra rate applies to the reduced
                // amount.
                total -= disc;

                double extra = 0;
                // إذا كان الإضافي نسبة من الإجمالي
                if (editBottomExtra.IsRate)
                {
                    extraCelsius = editBottomExtra.getDouble();

                    // The extra rate applies to the total after discount, not to the raw line
                    // total.
                    extra = total * extraCelsius / 100d;
                    editExtraValue.setDouble(extra);

                    // أحضار الرقم الذي تم تقريبة بعد حساب المعادلة
                    extra = editExtraValue.getDouble();

                    if (extra == 0)
                        editBottomExtra.setTitleLabel(getLang("Extra"));
                    else
                        editBottomExtra.setTitleLabel(getLang("Extra") + ": " + priceFormat(extra));

                }
                else
                {
                    extra = editBottomExtra.getDouble();
                    editBottomExtra.setTitleLabel(getLang("Extra"));
                }

                // Extra is added before tax, so the tax rate applies to the amount after both
                // discount and extra.
                total += extra;


                if (editBottomTax.IsRate)
                {
                    taxCelsius = editBottomTax.getDouble();


                    // The tax rate applies after both discount and extra.
                    tax = total * taxCelsius / 100d;
                    editTaxValue.setDouble(tax);  

                    tax = editTaxValue.getDouble();

                    if (tax == 0)
                        editBottomTax.setTitleLabel(getLang("Tax")); // الضريبة
                    else
                        editBottomTax.setTitleLabel(getLang("Tax") + ": " + priceFormat(tax)); // الضريبة

                }
                else
                {
                    // In value mode the tax label is not reset, unlike discount and extra, so it
                    // may still show the last rate amount.
                    tax = editBottomTax.getDouble();
                }

                total += tax;


                // The six hidden bound boxes are written after all three steps. They hold the
                // values saved with the bill and read back by getInfoTotal.
                editDiscValue.setDouble(disc);
                editDiscCelsius.setDouble(discCelsius);

                editExtraValue.setDouble(extra);
                editExtraCelsius.setDouble(extraCelsius);

                editTaxValue.setDouble(tax);                
                editTaxCelsius.setDouble(taxCelsius);


                // TotalFinal is bound and saved, and it is the amount the save limit and the sign
                // checks read.
                editBottomTotalFinal.setValueHide(total);

                // الإجمالي - الدفعات الأولي - النقاط
                double paidTot = total - pay;                

                // Example: a final of 207.9 with cash 50 and points 10 gives a net of 147.9.
                editBottomTotalNet.setValueHide(paidTot);


                if (posPatterns.isShowCurrencySecond)
                {
                    // The second currency rate is kept in the Tag of the display box. An empty or
                    // zero Tag falls back to 1, which avoids a division by zero.
                    double currencyVal = ArbConvert.StrToDouble(editBottomCurrencyTotal.Tag);
                    if (currencyVal == 0)
                        currencyVal = 1d;

                    editBottomCurrencyTotal.setPrice(paidTot / currencyVal);
                }

                // Derived forms can refresh their own title or summary after each recalculation.
                reloadTotalTitle();

                // The return value says whether any line has a non-zero quantity, not whether the
                // recalculation succeeded.
                return totalItems.isEnable;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix880", exp);
            }

            // An exception returns false, and the save then reports "There are no details" even
            // for a bill that has lines.
            return false;
        }

        /// <summary>
        /// Hook called from reloadTotal with the quantity totals. The base body is empty.
        /// </summary>
        protected virtual void setQtyTotal(double qty, double qtyFact)
        {

        }

        /// <summary>
        /// Formats the net from the hidden value, not from the box text.
        /// </summary>
        public string getTotalNet()
        {
            return priceFormat(editBottomTotalNet.ValueHide);
        }

        /// <summary>
        /// Looks up a single material by the text typed. On no match or an error it opens the
        /// search list for that row instead.
        /// </summary>
        private bool searchMaterials(string search, int row)
        {
            try
            {
                // واحد صنف فقط
                string str = "exec proSearchMaterials " + ArbDBConvert.quotedStr(whereMaterial)
                    + "," + ArbDBConvert.quotedStr(search) + "," + ArbDBConvert.quotedBool(false);

                ArbDbCursor c = conSync().rawQuery(str);
                c.moveToFirst();
                if (!c.isAfterLast())
                {                               
                    string guid = c.getGuid("GUID");
                    int defUnit = c.getInt("DefUnit");

                    // reloadImage is a hook that derived forms can override to show the picture of
                    // the material found.
                    reloadImage(guid);

                    // The row is held before the fill, so it stays set even when fullMaterials
                    // fails.
                    rowSelectHold = row;
                    // A failed fill returns false without opening the search list.
                    if (fullMaterials(guid, defUnit, row))
                        return true;
                    else
                        return false;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix699", exp);
            }

            // The search list opens only when a real row was given. Calls with -1 just return
            // false.
            if (row != -1)
                showFormSearchMaterials(row, search);

            return false;
        }

        /// <summary>
        /// True only when every stock warning and hiding option is off and selling without stock is
        /// allowed.
        /// </summary>
        public bool isShowAllStores()
        {
            return !ArbPluginSetting.isMatNegativeWarning
                && !ArbPluginSetting.isMatMinimumWarning
                && !ArbPluginSetting.isMatMaximumWarning
                && !ArbPluginSetting.isMatOrderWarning
                && !ArbPluginSetting.isMatWarehouseHide
                && ArbPluginMaterials.isAllowSaleMaterialNone();
        }

        /// <summary>
        /// Opens a multi-select search list. Each extra pick fills the next row, and rows are added
        /// as needed. Cancel clears the row's material.
        /// </summary>
        private bool showFormSearchMaterials(int row, string search)
        {
            // The list is capped at showMaxSearch rows.
            string str = "Select Top " + ArbDBSetting.showMaxSearch.ToString() + " Materials.GUID , Code, Number, Ord, ";
            // With currency search on, the price column is converted into the bill currency on the
            // server. Otherwise the raw price column is returned as Price.
            if (ArbPluginSetting.isPriceCurrencySearchMats)            
                str += " dbo.funConvertCurrencyMat('2000-01-01', " + ArbDBConvert.quotedDate(getDateBill()) + ", " + priceField()
                    + ", " + ArbDBConvert.quotedGuid(getCurrencyMainGUID()) + ", Materials.CurrencyGUID, Materials.CurrencyGUID, "
                    + ArbDBConvert.quotedGuid(SolveRix.ArbGlobal.infoDB.CurrencyDefGUID) + ", Materials.CurrencyVal, "
                    + ArbDBConvert.quotedDouble(getCurrencyMainVal()) + ", 0, " + ArbDBConvert.quotedBool(ArbPluginSetting.isUseExchangeCardMats)
                    + ", 0) as Price, ";
            else            
                str +=  priceField() + " as Price, ";            
                
            // Stock adds the POS store quantity only when that setting is on.
            str += "isNull(StoresInventory.Qty, 0) + IsNull(StoresPos.Qty, 0) as Qty ," +
                " Materials.Name, Materials.LatinName From Materials " + Environment.NewLine +
                @"left join StoresInventory on StoresInventory.MaterialGUID = Materials.GUID and (StoresInventory.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + @") 
                left join StoresPos on StoresPos.MaterialGUID = Materials.GUID and (StoresPos.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + @") and (1 = "
                    + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS) + @") "; // نحضر  الرصيد لأن بعض الفواتير يطرح منها أي أن تعديلها يختلف الرصيد
            
            // The list is built for multiple selection, and its quantity and price columns come
            // from the SQL above.
            ArbFormSearchList c = new ArbFormSearchList();
            c.SetLang(ArbGlobal.lang);            

            c.FieldGUID = "GUID";
            c.FieldCode = "Code";

            c.FieldName = ArbDBGlobal.getFieldName();
            c.FieldLatinName = ArbDBGlobal.getFieldNameLatin();

            c.TableName = "Materials";

            c.FieldQty = "Qty";
            c.FieldPrice = "Price";

            c.SQL = str;
            c.isMultiSelect = true;            

            // funGetBarcodeGUID is the function the list uses for its own lookups.
            c.FunctionSearch = "funGetBarcodeGUID";
            c.Where = whereMaterial;

            c.con = conSync();
            c.editSearch.Text = search;

            // The new-card handler is added only when the user may open material cards.
            if (isNewCardMat)
                c.OnEventCardNew += new ArbDBClass.EventField(newCardMat_Click);

            c.reloadGrid("pos_materials_search_box_library");           
            if (c.ShowDialog() == DialogResult.OK)
            {
                // Selections fill consecutive rows from the row the search started on.
                for (int i = 0, cTotal = c.getCountSelect(); i < cTotal; i++)
                {
                    // A row is added only for multi-selects when the next target row would reach
                    // the last, blank row, so one blank entry row always remains.
                    if (cTotal > 1
                        && (row + i) >= (this.gridItems.getRowsCount() - 1))
                    {
                        this.gridItems.Rows.Add();
                    }

                    // The image hook gets each selected material before its row is filled.
                    reloadImage(c.getSelectGUID(i));

                    // -1 asks fullMaterials for the material's default unit. The result is
                    // ignored, so a failed stock check does not stop the remaining selections.
                    fullMaterials(c.getSelectGUID(i), -1, row + i);                    

                    rowSelectHold = row + i;
                }
                return true;
            }
            else
            {
                // Cancel clears the name cell, so the row is no longer a material row.
                setMatGrid(row, null);
                return false;
            }
        }



        /// <summary>
        /// Opens the material card dialog for the field the search list passes in.
        /// </summary>
        private void newCardMat_Click(object sender, EventArgs e, string uFiled)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_materials", uFiled, this);
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix700", exp);
            }
        }

        /// <summary>
        /// Quantity 1, no price override and no size or colour names.
        /// </summary>
        public bool fullMaterials(string guid, int unityID, int row)
        {
            return fullMaterials(guid, unityID, row, 1d, 0d, "", "");
        }

        /// <summary>
        /// Loads a material into a row with a fresh line GUID. The order matters: price cells come
        /// first, then the unit fills the price, then priceMain overrides it, then the table
        /// discount and extra apply. A failed stock check returns false after the row has already
        /// been filled.
        /// </summary>
        public bool fullMaterials(string guid, int unityID, int row, double qty, double priceMain,
            string nameSize, string nameColor)
        {
            try
            {
                ArbGlobal.stateApp.clearTimeLock();

                // Parameters are positional: material, store, Latin names, unit id (-1 for
                // default) and POS quantities, then the shared price parameters.
                string str = "exec proFullMaterial " + ArbDBConvert.quotedGuid(guid) + ", " + ArbDBConvert.quotedGuid(getStoreMainGUID())
                    + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName) + ", " + ArbDBConvert.quotedInt32(unityID) 
                    + ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isIncludeQtyBalancePOS) ;

                str += getFunGetMatListPriceWhere();

                ArbDbCursor c = null;
                // The setting chooses between the synchronous connection and the form's main one.
                if (ArbPluginSetting.isReduceServerConnection)
                    c = conSync().rawQuery(str);
                else
                    c = con.rawQuery(str);

                c.moveToFirst();
                if (!c.isAfterLast())
                {
                    ArbPluginClass.BillItems billItems = new ArbPluginClass.BillItems();
                    // Each new line gets a fresh GUID, so adding the same material twice gives two
                    // separate stored lines.
                    billItems.guid = ArbDBGlobal.newGuid();
                    billItems.matGUID = c.getGuid("GUID");
                    billItems.matName = c.getStr("Name");
                    billItems.matLatinName = c.getStr("LatinName");
                    billItems.matCode = c.getStr("Code");
                    billItems.incQty = c.getDouble("IncQty");
                    billItems.matNotes = c.getStr("Notes");
                    billItems.matType = c.getInt("MatType");
                    billItems.printer = 0;
                    billItems.isWeight = c.getBool("IsWeight");

                    billItems.isShowCode = Setting.isShowCodeMaterialPos;                                        

                    // The default unit is read from the cursor only when the caller passed -1.
                    if (unityID == -1)
                        unityID = c.getInt("DefUnit");

                    // New lines take the current print order, which reloadDetail left one past the
                    // last line.
                    billItems.numberOrder = numberOrder;

                    // VAT data is taken only when the pattern calculates VAT. Otherwise the row
                    // keeps whatever VAT cells it already had.
                    if (posPatterns.isCalVAT)
                    {
                        billItems.taxPrice = c.getDouble("TaxPrice");
                        billItems.taxType = c.getInt("TaxType");
                        billItems.taxGUID = c.getGuid("TaxGUID");

                        double vatCelsius = c.getDouble("TaxPrice");
                        int typeVat = c.getInt("TaxType");

                        // Type 0 is stored as a negative rate. See setVatCelsiusGrid.
                        setVatCelsiusGrid(row, vatCelsius, typeVat);
                    }

                    // isNew marks the line for checkBalance. Lines loaded by reloadDetail do not
                    // set it here.
                    billItems.isNew = true;

                    if (c.getBool("IsSerial"))
                    {
                        billItems.isSerialIn = c.getBool("IsSerialIn");
                        billItems.isSerialOut = c.getBool("IsSerialOut");
                    }

                    if (c.getBool("IsExpire"))
                    {
                        billItems.isExpireIn = c.getBool("IsExpireIn");
                        billItems.isExpireOut = c.getBool("IsExpireOut");
                    }

                    billItems.isSizeProperties = c.getBool("IsSizeProperties");
                    billItems.isColorProperties = c.getBool("IsColorProperties");

                    billItems.sizeGUID = c.getGuid("SizeGUID");
                    billItems.colorGUID = c.getGuid("ColorGUID");

                    billItems.warehouse = c.getDouble("Warehouse");
                    billItems.minLimit = c.getDouble("MinLimit"); // الحد الأدنى
                    billItems.maxLimit = c.getDouble("MaxLimit"); // الحد الأعلي
                    billItems.orderLimit = c.getDouble("OrderLimit"); // مستوي الطلب
                    billItems.currencyGUID = c.getGuid("CurrencyGUID");
                    billItems.currencyVal = c.getDouble("CurrencyVal");


                    // The quantity is in the row's unit, before any fact conversion.
                    billItems.qty = qty;
                    setQtyGrid(row, qty);

                    // The hook gets a fact of 1 here. fullUnity calls it again with the real fact.
                    setPriceGrid(row, billItems.matGUID, 1d);

                    // This balance is in base units. fullUnity later overwrites it divided by the
                    // unit's fact.
                    setBalanceGrid(row, billItems.warehouse);

                    if (posPatterns.isFieldGroup)
                        setGroupGrid(row, c.getStr("GroupName"));

                    if (posPatterns.isFieldPart)
                        setPartGrid(row, c.getStr("PartName"));

                    if (posPatterns.isFieldVATName)
                        setVatNameGrid(row, c.getStr("VATName"));

                    if (posPatterns.isFieldWeigh)
                        setWeighGrid(row, c.getDouble("WeighMat"));

                    if (posPatterns.isFieldForm)
                        setFormGrid(row, c.getStr("FormMat"));

                    if (posPatterns.isFieldFactory)
                        setFactoryGrid(row, c.getStr("FactoryMat"));

                    // Notes are cleared, so text left from the row's earlier material does not
                    // carry over.
                    setNoteGrid(row, "");

                    // Offer discounts are applied when the setting is on and the offer amount is
                    // not 0, as a rate or as a value depending on the offer.
                    if (Setting.isOffersDiscountPos)
                    {
                        double disc = c.getDouble("DiscOffer");
                        bool isRate = c.getBool("IsDiscRateOffer");

                        if (disc != 0d)
                        {
                            if (isRate)
                                setDiscCelsiusGrid(row, disc);
                            else
                                setDiscGrid(row, disc);
                        }
                    }
      
                    // The material goes into the name cell before fullUnity, which reads it back
                    // through getMatGrid for the balance.
                    setMatGrid(row, billItems);

                    setMaterialsNew(row, billItems);

                    // Passing the open cursor lets fullUnity read unit, fact and price from this
                    // result without another query.
                    double price = fullUnity(c, guid, unityID, row, true);
                    if (price != -1)
                    {
                        billItems.price = price;
                        setMatGrid(row, billItems);
                    }

                    // A non-zero caller price overrides the unit price.
                    if (priceMain != 0)
                        this.setPriceGrid(row, priceMain);                   

                    // Only a table rate is copied onto a new line. A table value is spread over
                    // lines by updateDiscTable when the box changes.
                    if (posPatterns.isShowDiscTable
                        && editBottomDiscTable.IsRate)
                    {
                        double discCelsius = editBottomDiscTable.getDouble();
                        if (discCelsius != 0)
                            setDiscCelsiusGrid(row, discCelsius);
                    }

                    if (posPatterns.isShowExtraTable
                        && editBottomExtraTable.IsRate)
                    {
                        double extraCelsius = editBottomExtraTable.getDouble();
                        if (extraCelsius != 0)
                            setExtraCelsiusGrid(row, extraCelsius);
                    }

                    // The default expiry date is set after the price, and only when the automatic
                    // setting is on.
                    if (ArbPluginSetting.isAutoSetExpiryDate)
                        setDefExpire(billItems, row);

                    if (!checkWarehouse(row))
                        return false;

                    // Totals are recalculated only after the stock check passes.
                    reloadTotal();

                    // Hook for derived forms, called last with the size and colour names passed in
                    // by the caller.
                    enbFullMaterials(row, billItems, nameSize, nameColor);

                    return true;
                    
                }            
                // No material matched the GUID, so the row is left unfilled.
                return false;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix711", exp);
            }
            return false;
        }

        /// <summary>
        /// Takes the first date returned by funExpireDate for this material and bill. Materials not
        /// tracked for expiry on output are skipped.
        /// </summary>
        public virtual void setDefExpire(ArbPluginClass.BillItems billItems, int row)
        {
            try
            {
                if (billItems.isExpireOut)
                {
                    string sq = " select * from dbo.funExpireDate(" +
                        ArbDBConvert.quotedGuid(billItems.matGUID) + ", " + ArbDBConvert.quotedGuid(qry.GuidValue) + ") ";

                    ArbDbCursor c = con.rawQuery(sq);
                    c.moveToFirst();
                    if (!c.isAfterLast())
                        gridItems.setValue(IndexColExpiry, row, ArbFormat.dateF(c.getDate("Date", false)));
                }                
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix711", exp);
            }
        }

        /// <summary>
        /// Hook called after a material is fully placed in a row. The base body is empty.
        /// </summary>
        public virtual void enbFullMaterials(int row, ArbPluginClass.BillItems billItems, string nameSize, string nameColor)
        {

        }

        /// <summary>
        /// Hook called once a new material is in its row, before its unit and price are filled.
        /// </summary>
        protected virtual void setMaterialsNew(int row, ArbPluginClass.BillItems billItems)
        {

        }

        /// <summary>
        /// Acts only when the cell text changed since it was entered (see CellEnter and
        /// CellValueChanged). Editing a rate clears its matching value cell and the reverse, so
        /// only one of them drives the line.
        /// </summary>
        private void gridItems_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                ArbGlobal.stateApp.clearTimeLock();

                // If no texChanged
                if (isChangeCell == false)
                    return;

                int columnIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;

                // Clearing Tag drops any cached value the grid keeps for these numeric cells.
                if (columnIndex == IndexColQty
                    || columnIndex == IndexColPrice
                    || columnIndex == IndexColTotal
                    || columnIndex == IndexColBonusQty
                    || columnIndex == IndexColVAT
                    || columnIndex == IndexColVATCelsius
                    || columnIndex == IndexColDiscCelsius
                    || columnIndex == IndexColDisc
                    || columnIndex == IndexColExtra
                    || columnIndex == IndexColExtraCelsius)
                {
                    // The cached Tag is cleared so the grid recalculates from the new value.
                    gridItems[columnIndex, rowIndex].Tag = null;
                }

                // An edited total changes the price when isChangePriceTotal is set, and the
                // quantity otherwise. A zero divisor leaves the row unchanged.
                if (columnIndex == IndexColTotal)
                {
                    // Example: qty 4, price 10 and a typed total of 50 gives a price of 12.5 with
                    // isChangePriceTotal, and a quantity of 5 without it.
                    double qty = getQtyGrid(rowIndex);
                    double price = getPriceGrid(rowIndex);
                    double total = getTotalGrid(rowIndex);

                    if (isChangePriceTotal)
                    {
                        if (qty != 0)
                            setPriceGrid(rowIndex, total / qty);
                    }
                    else
                    {
                        if (price != 0)
                            setQtyGrid(rowIndex, total / price);
                    }
                }

                // Totals are refreshed before the name and unit steps, which may replace the row.
                reloadTotal();

                // A blank or whitespace name is ignored. Any other text is searched as a material.
                if (columnIndex == IndexColName)
                {
                    string search = ArbConvert.Str(gridItems[IndexColName, rowIndex].Value);
                    if (!search.Trim().Equals(""))
                    {
                        this.searchMaterials(search, rowIndex);
                        sendCustomer();
                        reloadTotal();
                    }
                }

                // A unit edit reloads the unit's fact and price, then the totals.
                if (columnIndex == IndexColUnity)
                {
                    changeUnity(rowIndex);
                    this.reloadTotal();
                }

                if (columnIndex == IndexColDisc)
                {
                    this.setDiscCelsiusGrid(rowIndex, 0);
                }                    

                if (columnIndex == IndexColExtra)
                {
                    setExtraCelsiusGrid(rowIndex, 0);
                }

                if (columnIndex == IndexColVAT)
                {
                    setVatCelsiusGrid(rowIndex, 0);
                }

                if (columnIndex == IndexColVATCelsius)
                {
                    setVatGrid(rowIndex, 0);
                }

                if (columnIndex == IndexColDiscCelsius)
                {
                    setDiscGrid(rowIndex, 0);
                }

                if (columnIndex == IndexColExtraCelsius)
                {
                    setExtraGrid(rowIndex, 0);
                }                

                // These columns accept expressions. The grid works the cell out first, and a valid
                // result is then reformatted as a number.
                if (columnIndex == IndexColQty
                    || columnIndex == IndexColPrice
                    || columnIndex == IndexColTotal
                    || columnIndex == IndexColVAT
                    || columnIndex == IndexColVATCelsius
                    || columnIndex == IndexColDisc
                    || columnIndex == IndexColDiscCelsius
                    || columnIndex == IndexColExtra
                    || columnIndex == IndexColExtraCelsius
                    || columnIndex == IndexColWholesale
                    || columnIndex == IndexColWholesaleHalf
                    || columnIndex == IndexColDistributor
                    || columnIndex == IndexColExport
                    || columnIndex == IndexColMafraq
                    || columnIndex == IndexColOffer)
                {
                    // An empty cell is left empty and is not checked.
                    if (!ArbConvert.Str(gridItems[columnIndex, rowIndex].Value).Equals(""))
                    {
                        gridItems.calculatorCell(columnIndex, rowIndex);

                        // After the grid has worked out any expression, a value that isn't a
                        // number is cleared.
                        if (!ArbConvert.IsCorrectDouble(gridItems[columnIndex, rowIndex].Value, true))
                        {
                            showMes("The value entered is incorrect"); // القيمة المدخلة غير صحيحة
                            gridItems[columnIndex, rowIndex].Value = "";
                        }
                        else
                            gridItems[columnIndex, rowIndex].Value = ArbFormat.formatDouble(gridItems[columnIndex, rowIndex].Value);
                    }

                    
                }

                // An expiry entry that cannot be fixed becomes empty and opens the expiry picker.
                if (columnIndex == IndexColExpiry)
                {
                    string date = ArbConvert.Str(gridItems[IndexColExpiry, rowIndex].Value);
                    string dateFix = ArbConvert.fixDateInput(date);

                    gridItems[IndexColExpiry, rowIndex].Value = dateFix;
                    if (dateFix.Equals(""))
                        showDateExpire(rowIndex);
                }

                // An empty size opens the size picker. showFieldSize does nothing on returns or
                // when the pattern has no size field.
                if (columnIndex == IndexColSize)
                {
                    string date = ArbConvert.Str(gridItems[IndexColSize, rowIndex].Value);
                    if (date.Equals(""))
                        showFieldSize(rowIndex);
                }

                if (columnIndex == IndexColColor)
                {
                    string date = ArbConvert.Str(gridItems[IndexColColor, rowIndex].Value);
                    if (date.Equals(""))
                        showFieldColor(rowIndex);
                }
                

                // Hook for derived forms, called after the built-in cell handling and before the
                // last recalculation.
                CellEndEditGrid(columnIndex, rowIndex);

                // This second recalculation picks up the cleared and reformatted cells.
                reloadTotal();


                // Only quantity and unit edits run the stock check here, and its result does not
                // undo the edit.
                if (columnIndex == IndexColQty
                    || columnIndex == IndexColUnity)
                {
                    checkWarehouse(rowIndex);
                }

                setChangeTrue();

            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix702", exp);
            }
        }

        /// <summary>
        /// Checks stock only when the setting is on and the bill isn't a return. The row's current
        /// values are copied into its BillItems first. An error lets the row through.
        /// </summary>
        public bool checkWarehouse(int row)
        {
            // Stock is not checked when the form has checking off or the bill is a return.
            if (!isCheckWarehouse)
                return true;
            if (isReturnedSale())
                return true;

            try
            {
                ArbPluginClass.BillItems billItems = getMatGrid(row);
                if (billItems != null)
                {
                    // The row's current grid values are written into its BillItems before the
                    // check, including the fact from the Fact column.
                    billItems.qty = getQtyGrid(row);
                    billItems.price = getPriceGrid(row);
                    billItems.bonusQty = getBonusQtyGrid(row);
                    billItems.disc = getDiscGrid(row);
                    billItems.extra = getExtraGrid(row);
                    billItems.fact = this.getFactGrid(row);

                    // Any exception is logged and the row is let through as if it passed.
                    return billItems.checkWarehouse(this, false);
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix926", exp);
            }
            return true;
        }

        /// <summary>
        /// Only switches the top panel to right-to-left layout.
        /// </summary>
        private void buttonPrint_Click(object sender, System.EventArgs e)
        {
            panelTop.RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// Resizes without the border option.
        /// </summary>
        public void resizeGrid()
        {
            resizeGrid(false);
        }

        public void setColName(string s)
        {
            clmName.HeaderText = s;
        }

        /// <summary>
        /// Opens the record with the main form's read-only state.
        /// </summary>
        public void openQry(string id)
        {
            qry.OpenPower(id, ArbGlobal.frmMain.isDatabaseReadOnly());
        }

        /// <summary>
        /// Returns the amount before the bill-level discount, formatted.
        /// </summary>
        public string getTotalText()
        {
            return priceFormat(editBottomTotal.ValueHide);
        }
        public string getDiscText()
        {
            return editDiscValue.getText();
        }
        public string getExtraText()
        {
            return editExtraValue.getText();
        }
        public string getTaxText()
        {
            return editTaxValue.getText();
        }
        public string getPaymentText()
        {
            return editBottomFirstPaymentCash.getText();
        }
        /// <summary>
        /// Balances are reloaded only when closing was not cancelled.
        /// </summary>
        private void FormPosBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel)
            {                
                ArbPluginGlobal.reloadBalance();
            }
        }

        /// <summary>
        /// Replaces every stored line of the bill: it deletes them all, then inserts each material
        /// row. Money is converted back to the default currency, quantities to base units, and rows
        /// whose base quantity and bonus are both zero are skipped.
        /// </summary>
        public void saveDetail(string parentGUID)
        {
            string tablename = "PosItems";
            // Every stored line of the bill is deleted first, so a row removed from the grid is
            // gone once the insert loop finishes.
            string sq = "delete from " + tablename + " where ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID);
            con.execSQL(sq);

            // j numbers only the saved material rows, from 1.
            int j = 0;
            // This loop walks RowCount, while most other loops here use the grid's getRowsCount.
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BillItems billItems = getMatGrid(i);

                if (billItems != null)
                {
                    // j is raised before the zero-quantity test below, so a skipped row still uses
                    // up a number and the stored Numbers can have gaps.
                    j++;

                    double qty = getQtyGrid(i);

                    double bonusQty = getBonusQtyGrid(i);                    

                    // Grid money is in the bill currency. Example: 40 at a rate of 3.75 is stored
                    // as 150.
                    double itemListPrice = getPriceGrid(i) * getCurrencyMainVal();

                    bool isExpireOut = billItems.isExpireOut;
                    
                    double discountItem = getDiscGrid(i) * getCurrencyMainVal();
                    double discountPercent = getDiscCelsiusGrid(i);

                    double extraItem = getExtraGrid(i) * getCurrencyMainVal();
                    double extraPercent = getExtraCelsiusGrid(i);

                    string batchNumber = getBatchNumberGrid(i);

                    // The final total is converted the same way as the price. Rates below are
                    // stored unconverted.
                    double finalPrice = getTotalFinalGrid(i) * getCurrencyMainVal();

                    double VATItems = getVATGrid(i) * getCurrencyMainVal();
                    double VATItemsCelsius = getVATCelsiusGrid(i);

                    double exclusiveVAT = 0;
                    double inclusiveVAT = 0;

                    // The inclusive and exclusive split depends on the signs of the quantity and
                    // VAT. The two parameters are bound crosswise, each to the other variable.
                    if (qty > 0)
                    {
                        // Example: qty 2 with VAT 3 sets inclusiveVAT to 3. qty 2 with VAT -3 sets
                        // exclusiveVAT to 3. For negative quantities the signs are swapped.
                        if (VATItems > 0)
                            inclusiveVAT = VATItems;
                        else
                            if (VATItems < 0)
                                exclusiveVAT = VATItems * -1;
                    }
                    else
                        if (qty < 0)
                        {
                            if (VATItems < 0)
                                inclusiveVAT = VATItems;
                            else
                                if (VATItems > 0)
                                    exclusiveVAT = VATItems * -1;
                        }

                    string size = getSizeGrid(i);
                    string color = getColorGrid(i);
                    string notes = getNoteGrid(i);

                    ArbPluginClass.UnityItems unityItems = getUnityGrid(i);

                    // A row is saved when either the paid or the bonus quantity is non-zero in
                    // base units.
                    if (qty * unityItems.fact != 0
                        || bonusQty * unityItems.fact != 0)
                    {
                        // The expiry date is saved only for items marked for expiry on output, and
                        // the default date is used otherwise.
                        System.DateTime expireDate = ArbConvert.getDateDefault();
                        if (isExpireOut)
                            expireDate = ArbConvert.Date(gridItems[IndexColExpiry, i].Value);

                        sq = " insert into " + tablename;
                        sq += " (Number, GUID, MaterialGUID, Price, Qty, VAT, VATInclusive, VATExclusive, VATCelsius, TotalFinal, Size, Color, Notes, BatchNumber, Printer, Unity, ModifiedDate, UserGUID, ParentGUID, Disc, DiscCelsius, Extra, ExtraCelsius, BonusQty, VatGUID, NumberOrder, IndexOffer, ExpireDate) ";
                        sq += " values  ";
                        sq += " (@Number, @GUID, @MaterialGUID, @Price, @Qty, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @TotalFinal, @Size, @Color, @Notes, @BatchNumber, @Printer, @Unity, @ModifiedDate, @UserGUID, @ParentGUID, @Disc, @DiscCelsius, @Extra, @ExtraCelsius, @BonusQty, @VatGUID, @NumberOrder, @IndexOffer, @ExpireDate) ";

                        // A fresh statement is compiled for each line, with values bound by name.
                        ArbDbStatement stat = con.compileStatement(sq);
                        stat.bindInt("@Number", j);
                        stat.bindGuid("@GUID", billItems.guid);
                        stat.bindGuid("@MaterialGUID", billItems.matGUID);
                        stat.bindDouble("@Price", itemListPrice);                        
                        // Quantity is stored in base units. Example: 2 boxes with fact 12 is
                        // stored as 24.
                        stat.bindDouble("@Qty", qty * unityItems.fact);
                        stat.bindDouble("@VAT", VATItems);

                        stat.bindDouble("@VATInclusive", exclusiveVAT);
                        stat.bindDouble("@VATExclusive", inclusiveVAT);


                        stat.bindDouble("@VATCelsius", VATItemsCelsius);
                        stat.bindDouble("@TotalFinal", finalPrice);
                        stat.bindStr("@Size", size);
                        stat.bindStr("@Color", color);
                        stat.bindStr("@Notes", notes);
                        stat.bindStr("@BatchNumber", batchNumber);
                        stat.bindInt("@Printer", billItems.printer);
                        stat.bindInt("@Unity", unityItems.id);
                        // The time is the local clock of the machine that saves.
                        stat.bindDateTime("@ModifiedDate", System.DateTime.Now);
                        stat.bindGuid("@UserGUID", qry.UserGUID);
                        stat.bindGuid("@ParentGUID", parentGUID);

                        stat.bindDouble("@Disc", discountItem);
                        stat.bindDouble("@DiscCelsius", discountPercent);

                        stat.bindDouble("@Extra", extraItem);
                        stat.bindDouble("@ExtraCelsius", extraPercent);

                        // Bonus is converted to base units like the quantity.
                        stat.bindDouble("@BonusQty", bonusQty * unityItems.fact);

                        stat.bindGuid("@VatGUID", billItems.taxGUID);

                        stat.bindInt("@NumberOrder", billItems.numberOrder); // ترتيب الأصناف في الطباعة
                        stat.bindInt("@IndexOffer", billItems.indexOffer);
                        

                        stat.bindDate("@ExpireDate", expireDate);

                        stat.executeInsert();

                        // Serials are saved under the line GUID right after that line is inserted.
                        gridItems.saveSerialNumber(con, billItems.guid);
                    }
                }
            }
        }

        public void selectGridRow(int row)
        {
            try
            {
                // -1 is ignored. Otherwise the row is held, selected, and the current cell moves
                // to column 0 of it.
                if (row != -1)
                {
                    rowSelectHold = row;
                    gridItems.Rows[row].Selected = true;
                    gridItems.CurrentCell = gridItems[0, row];
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix530", exp);
            }
        }

        /// <summary>
        /// Sets the price of the current row so that qty times price equals t. A zero quantity
        /// divides by zero.
        /// </summary>
        public void setGridTotal(double t)
        {            
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.CurrentRow.Index;
                    if (row != -1)
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(row);
                        if (billItems != null)
                        {
                            // Printed lines are not changed.
                            if (billItems.printer == 0)
                            {
                                double qty = getQtyGrid(row);
                                setPriceGrid(row, t / qty);

                                reloadTotal();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix532", exp);
            }
        }

        /// <summary>
        /// For an unlocked, unprinted row, the new quantity is applied only when the stock check
        /// passes. Otherwise the old quantity is restored.
        /// </summary>
        public void setGridQty(double q)
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.CurrentRow.Index;
                    if (row != -1)
                    {
                        // The quantity is changed only when both the row and the quantity column
                        // are editable.
                        if (!gridItems.Rows[row].ReadOnly)
                        {
                            if (!gridItems[IndexColQty, row].ReadOnly)
                            {
                                ArbPluginClass.BillItems billItems = getMatGrid(row);
                                if (billItems != null)
                                {
                                    if (billItems.printer == 0)
                                    {
                                        double qty = getQtyGrid(row);

                                        // The old quantity is kept so the row can be restored if
                                        // the stock check fails.
                                        double oldQty = billItems.qty;
                                        billItems.qty = q;
                                        setQtyGrid(row, q);

                                        // The stock check runs only when the form has it switched
                                        // on.
                                        if (isCheckWarehouse)
                                        {
                                            if (!checkWarehouse(row))
                                            {
                                                billItems.qty = oldQty;
                                                setQtyGrid(row, qty);
                                                setMatGrid(row, billItems);
                                                return;
                                            }
                                        }

                                        setQtyGrid(row, q);                                 
                                        reloadTotal();

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix539", exp);
            }
        }

        public void setGridPrice(double p)
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.CurrentRow.Index;
                    if (row != -1)
                    {
                        if (!gridItems.Rows[row].ReadOnly)
                        {
                            // The price is changed only when price editing is allowed for this
                            // user and pattern.
                            if (!isFieldPriceReadonly())
                            {
                                ArbPluginClass.BillItems billItems = getMatGrid(row);
                                if (billItems != null)
                                {
                                    if (billItems.printer == 0)
                                    {
                                        billItems.price = p;

                                        this.setPriceGrid(row, p);
                                        setMatGrid(row, billItems);

                                        reloadTotal();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix539", exp);
            }
        }

        /// <summary>
        /// This overload skips the row-lock and price-right checks that the current-row overload
        /// makes, and only refuses printed lines.
        /// </summary>
        public void setGridPrice(int row, double p)
        {
            try
            {
                ArbPluginClass.BillItems billItems = getMatGrid(row);
                if (billItems != null)
                {
                    if (billItems.printer == 0)
                    {
                        billItems.price = p;

                        this.setPriceGrid(row, p);
                        setMatGrid(row, billItems);

                        reloadTotal();
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix539", exp);
            }
        }

        /// <summary>
        /// Sets the offer index on unprinted lines only. No recalculation follows.
        /// </summary>
        public void setGridOffer(int row, int p)
        {
            try
            {
                if (row != -1)
                {
                    ArbPluginClass.BillItems billItems = getMatGrid(row);
                    if (billItems != null)
                    {
                        if (billItems.printer == 0)
                        {
                            billItems.indexOffer = p;
                            this.setMatGrid(row, billItems);
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix539", exp);
            }
        }

        /// <summary>
        /// Appends the note with " / " and adds its price to the row price.
        /// </summary>
        public void setGridNotes(string note, double price)
        {         
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.CurrentRow.Index;
                    if (row != -1)
                    {
                        // An empty note does nothing and its price is not added. Example: note
                        // "large" already present, then "no sugar" with price 0.5 gives "large /
                        // no sugar" and raises the price by 0.5.
                        if (note != "")
                        {
                            ArbPluginClass.BillItems billItems = getMatGrid(row);
                            if (billItems != null)
                            {
                                if (billItems.printer == 0)
                                {
                                    string noteStr = getNoteGrid(row);

                                    if (noteStr == "")
                                        setNoteGrid(row, note);
                                    else
                                        setNoteGrid(row, noteStr + " / " + note);

                                    setPriceGrid(row, getPriceGrid(row) + price);

                                    reloadTotal();
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix533", exp);
            }
        }

        public void deleteRowGrid()
        {
            // Deletes with the grid's confirmation message switched on.
            deleteRowGrid(true);
        }

        /// <summary>
        /// Printed lines are never deleted. The totals are refreshed either way.
        /// </summary>
        public void deleteRowGrid(bool isMes)
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int row = gridItems.CurrentRow.Index;
                    if (row != -1)
                    {
                        ArbPluginClass.BillItems billItems = getMatGrid(row);
                        if (billItems != null)
                        {
                            // Printed lines are skipped silently, with no message.
                            if (billItems.printer == 0)
                            {
                                gridItems.DeleteRowDB(-1, row, isMes);
                            }
                            reloadTotal();
                        }
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix534", exp);
            }
        }

        private void AppFormBill_Shown(object sender, EventArgs e)
        {
           // A window font size other than 8 makes rows size to their content.
           if (ArbSetting.sizeFontWin != 8)
               gridItems.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        }

        /// <summary>
        /// Hook for a customer display. The base returns false.
        /// </summary>
        protected virtual bool sendCustomer()
        {
            return false;
        }

        /// <summary>
        /// Both the hidden value and rate boxes and the bottom box are wired to this handler, and
        /// reloadTotal itself skips while a record loads.
        /// </summary>
        private void textDisc_TextChanged(object sender, EventArgs e)
        {
            reloadTotal();
        }

        private void textExtra_TextChanged(object sender, EventArgs e)
        {
            reloadTotal();
        }

        private void textTax_TextChanged(object sender, EventArgs e)
        {
            reloadTotal();
        }

        private void textPayment_TextChanged(object sender, EventArgs e)
        {
            reloadTotal();
        }

        private void buttonTax_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the bottom boxes from the stored values. A non-zero stored rate means rate
        /// mode. When tax has neither a rate nor a value, the pattern default mode is used.
        /// </summary>
        public void getInfoTotal(string uGuid)
        {
            // Nothing is set for an all-zero GUID. qry_OnEventGetRow applies the pattern defaults
            // for that case.
            if (!uGuid.Equals("00000000-0000-0000-0000-000000000000"))
            {
                try
                {
                    //  الضريبة
                    double tax = editTaxValue.getDouble();
                    double taxCelsius = editTaxCelsius.getDouble();
                    // Example: stored tax 0 and rate 15 gives rate mode showing 15. Stored tax 12
                    // and rate 0 gives value mode showing 12.
                    editBottomTax.IsRate = taxCelsius != 0;

                    if (taxCelsius == 0
                        && tax == 0)
                        editBottomTax.IsRate = posPatterns.isRateTaxSetting;

                    if (editBottomTax.IsRate)
                        editBottomTax.setPrice(taxCelsius);
                    else
                        editBottomTax.setPrice(tax);



                    // الخصم
                    double discDb = editDiscValue.getDouble();
                    double discCelsius = editDiscCelsius.getDouble();
                    // Unlike tax, discount and extra have no pattern fallback. Both being 0 gives
                    // value mode with 0.
                    editBottomDisc.IsRate = discCelsius != 0;
                    if (editBottomDisc.IsRate)
                        editBottomDisc.setPrice(discCelsius);
                    else
                        editBottomDisc.setPrice(discDb);

                    // الإضافي
                    double extraDb = editExtraValue.getDouble();
                    double extraCelsius = editExtraCelsius.getDouble();
                    editBottomExtra.IsRate = extraCelsius != 0;
                    if (editBottomExtra.IsRate)
                        editBottomExtra.setPrice(extraCelsius);
                    else
                        editBottomExtra.setPrice(extraDb);
                }
                catch (Exception exp)
                {
                    ArbGlobal.addError("BelmeTix904", exp);
                }
            }
        }

        /// <summary>
        /// Hook for showing a material image. The base body is empty.
        /// </summary>
        protected virtual void reloadImage(string guid)
        {

        }

        /// <summary>
        /// A non-zero default tax in the pattern makes qry_OnEventGetRow fix and lock the tax box.
        /// </summary>
        private bool isTexDef()
        {
            return posPatterns.taxDefSetting != 0;
        }
        private bool isDiscDef()
        {
            return posPatterns.discDefSetting != 0;
        }
        private bool isExtraDef()
        {
            
            return posPatterns.extraDefSetting != 0;
        }

        /// <summary>
        /// Without currency support, the database default currency is used. Otherwise the bill's
        /// own currency box is used.
        /// </summary>
        protected virtual string getCurrencyMainGUID()
        {
            // With currencies on, the GUID comes from the hidden bound currency box filled from
            // the record or the pattern default.
            if (!posPatterns.isUseCurrency)
                return SolveRix.ArbGlobal.infoDB.CurrencyDefGUID;
            else
                return editCurrencyGUID.getStr(); // من هذه النقطة سوف يحسب الإجمالي -- من حقل من حقول الفاتورة في الشاشة
        }

        /// <summary>
        /// Hook for a register number. The base returns an empty string.
        /// </summary>
        protected virtual string getNumberRegesterMain()
        {
            return "";
        }

        /// <summary>
        /// With currency support off, the rate is always 1, so all conversions become no-ops.
        /// </summary>
        protected virtual double getCurrencyMainVal()
        {
            // With currencies on, the box value is returned as it is, including 0. Only the rate
            // given to the totals boxes falls back to 1 in qry_OnEventGetRowQuery.
            if (!posPatterns.isUseCurrency)
                return 1d;
            else
                return editCurrencyVal.getDouble(); // من هذه النقطة سوف يحسب الإجمالي -- من حقل من حقول الفاتورة في الشاشة
        }

        #region Expense

        /// <summary>
        /// Click hooks for the quantity, price, total and unity cells. The base bodies are empty.
        /// </summary>
        protected virtual void checkMouseQtyLeft()
        {

        }

        protected virtual void checkMouseQtyRight()
        {

        }

        protected virtual void checkMousePriceLeft()
        {

        }

        protected virtual void checkMousePriceRight()
        {

        }

        protected virtual void checkMouseTotalLeft()
        {

        }

        protected virtual void checkMouseTotalRight()
        {

        }

        protected virtual void checkMouseUnityLeft()
        {

        }

        protected virtual void checkMouseUnityRight()
        {

        }
        #endregion

        /// <summary>
        /// The branches test the current cell's column rather than e.ColumnIndex, and a hook runs
        /// only when that cell has a value.
        /// </summary>
        private void gridItems_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (gridItems.CurrentCell != null)
                {
                    if (e.RowIndex != -1)
                    {

                            if (gridItems.CurrentCell.ColumnIndex.Equals(IndexColQty))
                            {
                                if (gridItems.CurrentCell != null
                                    && gridItems.CurrentCell.Value != null)
                                {

                                    if (e.Button == MouseButtons.Right)
                                        checkMouseQtyRight();
                                    else
                                        checkMouseQtyLeft();
                                }
                            }

                            if (gridItems.CurrentCell.ColumnIndex.Equals(IndexColPrice))
                            {
                                if (gridItems.CurrentCell != null
                                    && gridItems.CurrentCell.Value != null)
                                {
                                    if (e.Button == MouseButtons.Right)
                                        checkMousePriceRight();
                                    else
                                        checkMousePriceLeft();
                                }
                            }


                            if (gridItems.CurrentCell.ColumnIndex.Equals(IndexColTotal))
                            {
                                if (gridItems.CurrentCell != null
                                    && gridItems.CurrentCell.Value != null)
                                {
                                    if (e.Button == MouseButtons.Right)
                                        checkMouseTotalRight();
                                    else
                                        checkMouseTotalLeft();
                                }
                            }

                            if (gridItems.CurrentCell.ColumnIndex.Equals(IndexColUnity))
                            {
                                if (gridItems.CurrentCell != null
                                    && gridItems.CurrentCell.Value != null)
                                {
                                    if (e.Button == MouseButtons.Right)
                                        checkMouseUnityRight();
                                    else
                                        checkMouseUnityLeft();
                                }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix903", exp);
            }
        }

        /// <summary>
        /// Font changes rebuild the grid and the bottom box widths.
        /// </summary>
        protected override void reloadFontSize()
        {
            resizeGrid();
        }

        /// <summary>
        /// Together with CellEnter, this marks whether the current cell was edited, so CellEndEdit
        /// skips cells that were only visited.
        /// </summary>
        private void gridItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            isChangeCell = true;
        }

        private void gridItems_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            isChangeCell = false;
        }

        /// <summary>
        /// Clears the bottom amounts before a record loads, and a new bill also clears the customer
        /// price field.
        /// </summary>
        private void qry_OnEventGetRowBefore(object sender, EventArgs e, QryRow qryRow)
        {
            // The customer price field is cleared only for a new bill. Existing bills keep the one
            // already set.
            try
            {
                if (qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    setPriceFieldCust("");
                }

                // The editable bottom boxes start from 0 so values from the previous bill do not
                // feed the recalculation.
                editBottomDiscTable.setPrice(0d);
                editBottomExtraTable.setPrice(0d);

                editBottomTax.setPrice(0d);
                editBottomExtra.setPrice(0d);
                editBottomDisc.setPrice(0d);
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix905", exp);
            }
        }

        /// <summary>
        /// For a new bill, applies the pattern defaults. A default tax, discount or extra fixes the
        /// value and locks the box. A table discount or extra is locked only in rate mode.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The grid is told which bill it is on before the defaults apply.
            gridItems.BillGUID = qryRow.GUID;

            if (qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"))
            {                
                // Modes come from the pattern. The table boxes share the discount and extra modes
                // with the plain boxes.
                editBottomTax.IsRate = posPatterns.isRateTaxSetting;
                editBottomDisc.IsRate = posPatterns.isRateDiscSetting;
                editBottomExtra.IsRate = posPatterns.isRateExtraSetting;

                editBottomDiscTable.IsRate = posPatterns.isRateDiscSetting;
                editBottomExtraTable.IsRate = posPatterns.isRateExtraSetting;

                // A new bill starts in the pattern's default currency and rate.
                editCurrencyGUID.setStr(posPatterns.defCurrencyGUID);
                editCurrencyVal.setDouble(posPatterns.defCurrencyVal);

                setCurrencyValTotal(posPatterns.defCurrencyVal);

                // A new bill starts with a fresh calculator currency state.
                currencyCalcultorHold = new ArbPluginClass.CurrencyCalculator();

                // 1 Tax
                if (isTexDef())
                {
                    editBottomTax.setPrice(posPatterns.taxDefSetting);
                    editBottomTax.setReadOnly(true);
                }

                // 2 Disc
                if (isDiscDef())
                {
                    // Table
                    if (posPatterns.isShowDiscTable)
                    {
                        if (posPatterns.isRateDiscSetting)
                        {
                            editBottomDiscTable.setPrice(posPatterns.discDefSetting);                                                  
                            editBottomDiscTable.setReadOnly(true);
                        }
                    }                    
                    else
                    {
                        editBottomDisc.setPrice(posPatterns.discDefSetting);
                        editBottomDisc.setReadOnly(true);
                    }
                }
                // When net rounding is on, the discount box is kept for the rounding value, so it
                // is set to value mode and locked.
                if (Setting.roundTotalNetPos != 0d)
                {
                    editBottomDisc.IsRate = false;
                    editBottomDisc.setReadOnly(true);
                }

                // 3 Extra
                if (isExtraDef())
                {
                    // Table
                    if (posPatterns.isShowExtraTable)
                    {
                        if (posPatterns.isRateExtraSetting)
                        {
                            editBottomExtraTable.setPrice(posPatterns.extraDefSetting);                            
                            editBottomExtraTable.setReadOnly(true);
                        }
                    }                    
                    else
                    {
                        editBottomExtra.setPrice(posPatterns.extraDefSetting);
                        editBottomExtra.setReadOnly(true);
                    }
                }     

            }

        }
        /// <summary>
        /// The field is assigned only when it differs. Derived forms can override the method to
        /// react to the change.
        /// </summary>
        protected virtual void setPriceFieldCust(string f)
        {
            if (!priceFieldCust.Equals(f))
            {
                try
                {

                    priceFieldCust = f;

                }
                catch (Exception exp)
                {
                    ArbGlobal.addError("BelmeTix906", exp);
                }
            }
        }

        /// <summary>
        /// Hook with an empty base body.
        /// </summary>
        protected virtual void setShowNotesCancel(int row)
        {

        }

        /// <summary>
        /// The stored rate is used only for an existing bill with currencies. A 0 falls back to 1.
        /// </summary>
        private void qry_OnEventGetRowQuery(object sender, EventArgs e, QryRow qryRow, ArbDbCursor c)
        {
            // New bills and bills without currencies use a rate of 1.
            double currencyVal = 1d;
            if (!qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000")
                && posPatterns.isUseCurrency)
                currencyVal = c.getDouble("CurrencyVal");

            if (currencyVal == 0)
                currencyVal = 1d;

            setCurrencyValTotal(currencyVal);
        }

        /// <summary>
        /// Gives every money box the rate it converts with. Call it before values are read or
        /// written in another currency.
        /// </summary>
        public void setCurrencyValTotal(double currencyVal)
        {
            // The title changes only when currencies are used. The rates below are set either way.
            if (posPatterns.isUseCurrency)
            {
                Text = titleMain + " / " + getLang("Tie") + ":" + priceFormat(currencyVal, true); // صرف
            }

            // Each money box receives the same rate. Boxes left out of this list, such as
            // editBottomPaid and editBottomVAT, are not given one here.
            editDiscValue.CurrencyVal = currencyVal;
            editTaxValue.CurrencyVal = currencyVal;            
            editExtraValue.CurrencyVal = currencyVal;

            editFirstPayment.CurrencyVal = currencyVal;
            editBottomFirstPaymentCash.CurrencyVal = currencyVal;
            editBottomFirstPaymentBank.CurrencyVal = currencyVal;
            editBottomFirstPaymentPoints.CurrencyVal = currencyVal;

            editTotalMatsBottom.CurrencyVal = currencyVal;
            editBottomTotal.CurrencyVal = currencyVal;

            editBottomTotalNet.CurrencyVal = currencyVal;
            editBottomTotalFinal.CurrencyVal = currencyVal;
        }

        /// <summary>
        /// Checks every line marked for serials on output against its quantity in base units. All
        /// lines are checked, so that each failure is reported.
        /// </summary>
        private bool checkSerialNum()
        {
            // Serial numbers are checked only when isEnableSerial is true.
            if (!isEnableSerial)
                return true;

            bool result = true;


            try
            {
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    ArbPluginClass.BillItems billItems = getMatGrid(i);
                    if (billItems != null)
                    {
                        if (billItems.isSerialOut)
                        {


                            double qty = getQtyGrid(i);
                            double Vat = getVATGrid(i) * getCurrencyMainVal();
                            string notes = getNoteGrid(i);


                            ArbPluginClass.UnityItems unityItems = getUnityGrid(i);

                            // Example: 2 boxes with fact 12 are checked as 24 serials.
                            qty = qty * unityItems.fact;


                            // A failure marks the result false but the loop goes on, so every line
                            // is checked.
                            if (!gridItems.checkSerialNum(this, con, billItems.guid, billItems.matGUID, i, qty))
                                result = false;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix769", exp);

            }
            return result;
        }

        /// <summary>
        /// Delegates to the grid with the current record GUID.
        /// </summary>
        private bool checkExpireDate()
        {
            if (!isEnableExpire)
                return true;

            return gridItems.checkExpireDate(this, con, qry.GuidValue, false);
        }

        /// <summary>
        /// Size is checked only when the pattern shows size. The return flag is passed to the grid.
        /// </summary>
        private bool checkFieldSize()
        {
            if (!posPatterns.isFieldSize)
                return true;

            return gridItems.checkFieldSize(this, con, qry.GuidValue, false, isReturnedSale());
        }

        private bool checkFieldColor()
        {
            if (!posPatterns.isFieldColor)
                return true;

            return gridItems.checkFieldColor(this, con, qry.GuidValue, false, isReturnedSale());
        }

        /// <summary>
        /// Hooks for store, cost centre and customer. The base returns the all-zero GUID for each,
        /// and derived forms supply the real ones.
        /// </summary>
        protected virtual string getStoreMainGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }

        protected virtual string getCostMainGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }

        protected virtual string getCustomerMainGUID()
        {
            return "00000000-0000-0000-0000-000000000000";
        }

        /// <summary>
        /// Hook called from gridItems_CellEndEdit for every edited cell.
        /// </summary>
        protected virtual void CellEndEditGrid(int col, int row)
        {

        }

        /// <summary>
        /// Marks a deletion and recalculates totals.
        /// </summary>
        private void gridItems_OnEventDeleteRowAfter(object sender, EventArgs e, int uRow, int uCol)
        {
            isDeleteRowMat = true;
            reloadTotal();
        }

        /// <summary>
        /// Set by setHideAllTotal and never cleared in this form. It keeps the editable boxes
        /// hidden through later setSettingTotal calls.
        /// </summary>
        bool isHideAll = false;

        /// <summary>
        /// Only the name column opens the material search. uResult becomes true when a selection
        /// was made.
        /// </summary>
        private void gridItems_OnEventSearch(object sender, EventArgs e, int row, int col, string search, ref bool uResult)
        {
            try
            {
                if (col == IndexColName)
                {
                    if (showFormSearchMaterials(row, search))
                        uResult = true;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix684", exp);
            }
        }

        /// <summary>
        /// Hides the boxes at once and sets isHideAll for later setSettingTotal calls. The net,
        /// final and currency boxes are left as they are.
        /// </summary>
        public void setHideAllTotal()
        {
            isHideAll = true;

            panelBottomVAT.setVisible(false);
            panelBottomDisc.setVisible(false);
            panelBottomDiscTable.setVisible(false);
            panelBottomExtraTable.setVisible(false);
            panelBottomExtra.setVisible(false);
            panelBottomTax.setVisible(false);

            panelBottomFirstPaymentCash.setVisible(false);
            panelBottomFirstPaymentBank.setVisible(false);
            panelBottomFirstPaymentPoints.setVisible(false);

            panelBottomTotal.setVisible(false);
            panelBottomPaid.setVisible(false);

            ArbGlobal.addMes("setHideAllTotal");
        }

        /// <summary>
        /// Only calls the base.
        /// </summary>
        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);
        }

        /// <summary>
        /// Splits the bottom panel width evenly among the visible total boxes, counting at least 3
        /// slots. The unused slots go to panelBottomHide. Example: width 900 with 2 visible gives
        /// 300 each and 300 hidden.
        /// </summary>
        public virtual void reloadSizeEditTotal()
        {   
            if (ArbGlobal.stateApp.isAll())
            {
                if (isEnableSettingTotal)
                {
                    try
                    {
                        #region

                        // Sizing stops when panelBottomRight has no width or is hidden.
                        if (panelBottomRight.Width == 0
                            || !panelBottomRight.Visible)
                            return;

                        // All fourteen bottom panels are counted, each one only if visible.
                        int viewPanelCount = 0;
                        if (panelBottomTotalNet.Visible)
                            viewPanelCount++;

                        if (panelBottomCurrencyTotal.Visible)
                            viewPanelCount++;

                        if (panelBottomTotalFinal.Visible)
                            viewPanelCount++;

                        if (panelBottomVAT.Visible)
                            viewPanelCount++;

                        if (panelBottomDisc.Visible)
                            viewPanelCount++;

                        if (panelBottomDiscTable.Visible)
                            viewPanelCount++;

                        if (panelBottomExtraTable.Visible)
                            viewPanelCount++;

                        if (panelBottomExtra.Visible)
                            viewPanelCount++;

                        if (panelBottomTax.Visible)
                            viewPanelCount++;

                        if (panelBottomPaid.Visible)
                            viewPanelCount++;

                        if (panelBottomFirstPaymentCash.Visible)
                            viewPanelCount++;

                        if (panelBottomFirstPaymentBank.Visible)
                            viewPanelCount++;

                        if (panelBottomFirstPaymentPoints.Visible)
                            viewPanelCount++;


                        if (panelBottomTotal.Visible)
                            viewPanelCount++;

                        int viewHideCount = 0;
                        // Example: 2 visible panels are counted as 3, and one share goes to
                        // panelBottomHide.
                        if (viewPanelCount < 3)
                        {
                            viewHideCount = 3 - viewPanelCount;
                            viewPanelCount = 3;
                        }

                        // Integer division: a width of 1000 over 3 slots gives 333, and the
                        // remaining pixel is dropped.
                        int sizePanelW = panelBottomRight.Width / viewPanelCount;

                        // Each box sits 5 pixels in and is 10 pixels narrower than its panel,
                        // which leaves 5 pixels on each side.
                        int corrFirstW = 10;
                        int viewLeft = 5;

                        if (panelBottomTotalNet.Visible)
                        {
                            panelBottomTotalNet.Width = sizePanelW;

                            editBottomTotalNet.Left = viewLeft;
                            editBottomTotalNet.Width = sizePanelW - corrFirstW;
                        }

                       
                        if (panelBottomCurrencyTotal.Visible)
                        {
                            panelBottomCurrencyTotal.Width = sizePanelW;

                            editBottomCurrencyTotal.Left = viewLeft;
                            editBottomCurrencyTotal.Width = sizePanelW - corrFirstW;
                        }

                        
                        if (panelBottomTotalFinal.Visible)
                        {
                            panelBottomTotalFinal.Width = sizePanelW;

                            editBottomTotalFinal.Left = viewLeft;
                            editBottomTotalFinal.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomVAT.Visible)
                        {
                            panelBottomVAT.Width = sizePanelW;

                            editBottomVAT.Left = viewLeft;
                            editBottomVAT.Width = sizePanelW - corrFirstW;
                        }


                        if (panelBottomDisc.Visible)
                        {
                            panelBottomDisc.Width = sizePanelW;

                            editBottomDisc.Left = viewLeft;
                            editBottomDisc.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomDiscTable.Visible)
                        {
                            panelBottomDiscTable.Width = sizePanelW;

                            editBottomDiscTable.Left = viewLeft;
                            editBottomDiscTable.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomExtraTable.Visible)
                        {
                            panelBottomExtraTable.Width = sizePanelW;

                            editBottomExtraTable.Left = viewLeft;
                            editBottomExtraTable.Width = sizePanelW - corrFirstW;                            
                        }

                        if (panelBottomExtra.Visible)
                        {
                            panelBottomExtra.Width = sizePanelW;

                            editBottomExtra.Left = viewLeft;
                            editBottomExtra.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomTax.Visible)
                        {
                            panelBottomTax.Width = sizePanelW;

                            editBottomTax.Left = viewLeft;
                            editBottomTax.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomPaid.Visible)
                        {
                            panelBottomPaid.Width = sizePanelW;

                            editBottomPaid.Left = viewLeft;
                            editBottomPaid.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomFirstPaymentCash.Visible)
                        {
                            panelBottomFirstPaymentCash.Width = sizePanelW;
                            
                            editBottomFirstPaymentCash.Left = viewLeft;
                            editBottomFirstPaymentCash.Width = sizePanelW - corrFirstW;
                        }


                        if (panelBottomFirstPaymentBank.Visible)
                        {
                            panelBottomFirstPaymentBank.Width = sizePanelW;

                            editBottomFirstPaymentBank.Left = viewLeft;
                            editBottomFirstPaymentBank.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomFirstPaymentPoints.Visible)
                        {
                            panelBottomFirstPaymentPoints.Width = sizePanelW;

                            editBottomFirstPaymentPoints.Left = viewLeft;
                            editBottomFirstPaymentPoints.Width = sizePanelW - corrFirstW;
                        }

                        if (panelBottomTotal.Visible)
                        {
                            panelBottomTotal.Width = sizePanelW;

                            editBottomTotal.Left = viewLeft;
                            editBottomTotal.Width = sizePanelW - corrFirstW;
                        }

                        // The filler panel is shown only when there were fewer than 3 visible
                        // boxes.
                        if (viewHideCount > 0)
                        {
                            panelBottomHide.Width = sizePanelW * viewHideCount;                            
                            panelBottomHide.Visible = true;
                        }
                        else
                            panelBottomHide.Visible = false;
                        #endregion                        
                    }
                    catch (Exception exp)
                    {
                        ArbGlobal.addError("BelmeTix684", exp);
                    }
                }
            }
        }

        /// <summary>
        /// The grid price is in the default currency, so it is divided into the bill currency.
        /// </summary>
        private void gridItems_OnChangePrice(object sender, EventArgs e, int row, int col, double price)
        {
            try
            {
                // Price changes from the grid are ignored unless the pattern allows them, and
                // locked rows are skipped.
                if (posPatterns.isChangePrice)
                {
                    if (!gridItems.Rows[row].ReadOnly)
                    {
                        if (price != 0d)
                        {
                            // Example: 150 in the default currency at a rate of 3.75 becomes 40. A
                            // zero price is not written, but totals are still recalculated.
                            setPriceGrid(row, price / getCurrencyMainVal()); // من أجل اكسل والداخل 
                        }

                        reloadTotal();
                    }
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix700", exp);
            }
        }

        /// <summary>
        /// Hook called with the material GUID and the unit fact when a price is set for a row. The
        /// base body is empty.
        /// </summary>
        public virtual void setPriceGrid(int row, string guid, double fact)
        {

        }

        /// <summary>
        /// Passing null clears the name cell, so the row is no longer counted as a material.
        /// </summary>
        public void setMatGrid(int row, ArbPluginClass.BillItems billItems)
        {
            gridItems.setValue(IndexColName, row, billItems);
        }

        public void setNoteGrid(int row, string notes)
        {
            gridItems.setValue(IndexColNotes, row, notes);
        }

        public void setPrintGrid(int row)
        {
            // Expects a material row. A null from getMatGrid throws on the next line, and the
            // caller's handling applies.
            ArbPluginClass.BillItems BillItems = getMatGrid(row);
            BillItems.printer = BillItems.printer + 1;
            setMatGrid(row, BillItems);
        }
        
        public void setQtyGrid(int row, double qty)
        {
            gridItems.setQty(IndexColQty, row, qty);
        }

        public void setBonusQtyGrid(int row, double qty)
        {            
            gridItems.setQty(IndexColBonusQty, row, qty);
        }

        public void setPriceGrid(int row, double price)
        {
            gridItems.setPrice(IndexColPrice, row, price);
        }

        public void setTotalGrid(int row, double total)
        {
            gridItems.setTotal(IndexColTotal, row, total);
        }

        /// <summary>
        /// Each optional price setter stores the same value in the cell Tag, so the matching getter
        /// returns 0 until the user types a different value.
        /// </summary>
        public void setConsumerGrid(int row, double total)
        {
            gridItems.setPrice(IndexColConsumer, row, total);
            gridItems[IndexColConsumer, row].Tag = total;
        }

        public void setWholesaleGrid(int row, double total)
        {
            gridItems.setPrice(IndexColWholesale, row, total);
            gridItems[IndexColWholesale, row].Tag = total;
        }

        public void setWholesaleHalfGrid(int row, double total)
        {
            gridItems.setPrice(IndexColWholesaleHalf, row, total);
            gridItems[IndexColWholesaleHalf, row].Tag = total;
        }

        public void setDistributorGrid(int row, double total)
        {
            gridItems.setPrice(IndexColDistributor, row, total);
            gridItems[IndexColDistributor, row].Tag = total;
        }

        public void setExportGrid(int row, double total)
        {
            gridItems.setPrice(IndexColExport, row, total);
            gridItems[IndexColExport, row].Tag = total;
        }

        public void setMafraqGrid(int row, double total)
        {
            gridItems.setPrice(IndexColMafraq, row, total);
            gridItems[IndexColMafraq, row].Tag = total;
        }

        public void setOfferGrid(int row, double total)
        {
            gridItems.setPrice(IndexColOffer, row, total);
            gridItems[IndexColOffer, row].Tag = total;
        }

        public void setLastBuyGrid(int row, double total)
        {
            gridItems.setPrice(IndexColLastBuy, row, total);
            gridItems[IndexColLastBuy, row].Tag = total;
        }

        public void setLastSaleGrid(int row, double total)
        {
            gridItems.setPrice(IndexColLastSale, row, total);
            gridItems[IndexColLastSale, row].Tag = total;
        }


        public void setTotalFinalGrid(int row, double total)
        {
            gridItems.setTotal(IndexColTotalFinal, row, total);
        }

        public double getTotalFinalGrid(int row)
        {
            return gridItems.getTotal(IndexColTotalFinal, row);
        }

        public void setBasicQuantityGrid(int row, double total)
        {
            gridItems.setTotal(IndexColBasicQuantity, row, total);
        }

        public void setBasePriceGrid(int row, double total)
        {
            gridItems.setTotal(IndexColBasePrice, row, total);
        }

        public void setBalanceGrid(int row, double total)
        {
            gridItems.setQty(IndexColBalance, row, total);
        }

        public void setGroupGrid(int row, string name)
        {
            gridItems.setValue(IndexColGroup, row, name);
        }
        public void setPartGrid(int row, string name)
        {
            gridItems.setValue(IndexColPart, row, name);
        }

        public void setVatNameGrid(int row, string name)
        {
            gridItems.setValue(IndexColVatName, row, name);
        }

        public void setWeighGrid(int row, double value)
        {
            gridItems.setQty(IndexColWeigh, row, value);
        }

        public void setFormGrid(int row, string name)
        {
            gridItems.setValue(IndexColForm, row, name);
        }

        public void setFactoryGrid(int row, string name)
        {
            gridItems.setValue(IndexColFactory, row, name);
        }


        /// <summary>
        /// Type 0 is stored as a negative rate and any other type as a positive one. The sign is
        /// how VAT types are told apart across the form.
        /// </summary>
        public void setVatCelsiusGrid(int row, double vat, int type)
        {
            // Example: TaxPrice 15 with type 0 is stored as -15, and with type 1 as 15.
            if (type == 0)
            {
                setVatCelsiusGrid(row, vat * -1d);
            }
            else
            {
                setVatCelsiusGrid(row, vat);
            }
        }

        public void setVatCelsiusGrid(int row, double vat)
        {
            gridItems.setVat(IndexColVATCelsius, row, vat);
        }

        public void setVatGrid(int row, double vat)
        {
            gridItems.setVat(IndexColVAT, row, vat);
        }

        public void setDiscGrid(int row, double disc)
        {
            gridItems.setDisc(IndexColDisc, row, disc);
        }

        public void setDiscCelsiusGrid(int row, double disc)
        {
            gridItems.setDisc(IndexColDiscCelsius, row, disc);
        }

        public void setBatchNumberGrid(int row, string notes)
        {
            gridItems.setValue(IndexColBatchNumber, row, notes);
        }

        public void setSizeGrid(int row, string notes)
        {
            gridItems.setValue(IndexColSize, row, notes);
        }

        public void setColorGrid(int row, string notes)
        {
            gridItems.setValue(IndexColColor, row, notes);
        }

        public void setSerialNumGrid(int row, string notes)
        {
            gridItems.setValue(IndexColSerialNum, row, notes);
        }

        public void setExtraGrid(int row, double vat)
        {
            gridItems.setExtra(IndexColExtra, row, vat);
        }

        public void setExtraCelsiusGrid(int row, double vat)
        {
            gridItems.setExtra(IndexColExtraCelsius, row, vat);
        }


        /// <summary>
        /// Reads through the grid's own quantity column index, which reloadSetting sets from
        /// IndexColQty.
        /// </summary>
        public double getQtyGrid(int row)
        {
            return gridItems.getQtyGrid(row);
        }

        /// <summary>
        /// Reads the Fact column written by fullUnity, not the fact held in the unit cell.
        /// </summary>
        public double getFactGrid(int row)
        {
            return gridItems.getQty(IndexColFact, row);
        }

        public double getBonusQtyGrid(int row)
        {
            return gridItems.getQty(IndexColBonusQty, row);
        }

        public double getPriceGrid(int row)
        {
            return gridItems.getPrice(IndexColPrice, row);
        }

        public double getTotalGrid(int row)
        {
            return gridItems.getTotal(IndexColTotal, row);
        }

        public double getVATGrid(int row)
        {
            return gridItems.getVAT(IndexColVAT, row);
        }

        public double getDiscGrid(int row)
        {
            return gridItems.getDisc(IndexColDisc, row);
        }

        public double getDiscCelsiusGrid(int row)
        {
            return gridItems.getDisc(IndexColDiscCelsius, row);
        }

        public double getExtraGrid(int row)
        {
            return gridItems.getExtra(IndexColExtra, row);
        }

        public double getVATCelsiusGrid(int row)
        {
            return gridItems.getVAT(IndexColVATCelsius, row);
        }

        public double getExtraCelsiusGrid(int row)
        {
            return gridItems.getExtra(IndexColExtraCelsius, row);
        }

        public string getNoteGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColNotes, row].Value);
        }

        public string getBatchNumberGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColBatchNumber, row].Value);
        }

        public string getSizeGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColSize, row].Value);
        }

        public string getColorGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColColor, row].Value);
        }

        /// <summary>
        /// These read back 0 when the cell still holds the value loaded into Tag, and the typed
        /// value only after a user change.
        /// </summary>
        public double getConsumerGrid(int row)
        {
            double oldTotal = ArbConvert.StrToDouble(gridItems[IndexColConsumer, row].Value, 0);
            double oldTotal2 = ArbConvert.StrToDouble(gridItems[IndexColConsumer, row].Tag, 0);
            if (oldTotal == oldTotal2)
                return 0;
            return oldTotal;
        }

        public double getWholesaleGrid(int row)
        {
            double oldTotal = ArbConvert.StrToDouble(gridItems[IndexColWholesale, row].Value, 0);
            double oldTotal2 = ArbConvert.StrToDouble(gridItems[IndexColWholesale, row].Tag, 0);
            if (oldTotal == oldTotal2)
                return 0;
            return oldTotal;
        }

        public double getWholesaleHalfGrid(int row)
        {
            double oldTotal = ArbConvert.StrToDouble(gridItems[IndexColWholesaleHalf, row].Value, 0);
            double oldTotal2 = ArbConvert.StrToDouble(gridItems[IndexColWholesaleHalf, row].Tag, 0);
            if (oldTotal == oldTotal2)
                return 0;
            return oldTotal;
        }

        public double getDistributorGrid(int row)
        {
            double oldTotal = ArbConvert.StrToDouble(gridItems[IndexColDistributor, row].Value, 0);
            double oldTotal2 = ArbConvert.StrToDouble(gridItems[IndexColDistributor, row].Tag, 0);
            if (oldTotal == oldTotal2)
                return 0;
            return oldTotal;
        }

        public double getExportGrid(int row)
        {
            double oldTotal = ArbConvert.StrToDouble(gridItems[IndexColExport, row].Value, 0);
            double oldTotal2 = ArbConvert.StrToDouble(gridItems[IndexColExport, row].Tag, 0);
            if (oldTotal == oldTotal2)
                return 0;
            return oldTotal;
        }

        public double getMafraqGrid(int row)
        {
            double oldTotal = ArbConvert.StrToDouble(gridItems[IndexColMafraq, row].Value, 0);
            double oldTotal2 = ArbConvert.StrToDouble(gridItems[IndexColMafraq, row].Tag, 0);
            if (oldTotal == oldTotal2)
                return 0;
            return oldTotal;
        }

        public double getOfferGrid(int row)
        {
            double oldTotal = ArbConvert.StrToDouble(gridItems[IndexColOffer, row].Value, 0);
            double oldTotal2 = ArbConvert.StrToDouble(gridItems[IndexColOffer, row].Tag, 0);
            // Same rule as the other getters: the value loaded into Tag reads back as 0.
            return oldTotal == oldTotal2 ? 0 : oldTotal;
        }

        public ArbPluginClass.BillItems getMatGrid(int row)
        {
            return gridItems.getMatGrid(row);
        }


        /// <summary>
        /// Reads the unit with the grid's check flag on.
        /// </summary>
        public ArbPluginClass.UnityItems getUnityGrid(int row)
        {
            return getUnityGrid(row, true);
        }

        public ArbPluginClass.UnityItems getUnityGrid(int row, bool isCheckUnity)
        {
            // The material name is passed for material rows and an empty string for other rows.
            string matName = "";
            if (isMatGrid(row))
                matName = getMatNameGrid(row);
            return gridItems.getUnityItems(IndexColUnity, row, matName, isCheckUnity);
        }

        /// <summary>
        /// A row is a material line only when its name cell holds a BillItems. Typed text or an
        /// empty cell don't count.
        /// </summary>
        public bool isMatGrid(int row)
        {
            if (gridItems[IndexColName, row].Value == null)
                return false;

            return gridItems[IndexColName, row].Value is ArbPluginClass.BillItems;
        }

        /// <summary>
        /// The cast throws on a row that is not a material, so callers test isMatGrid first.
        /// </summary>
        public string getMatNameGrid(int row)
        {
            return ((ArbPluginClass.BillItems)gridItems[IndexColName, row].Value).matName;
        }

        /// <summary>
        /// Hook for the payment type. The base returns 0.
        /// </summary>
        public virtual int getTypePayment()
        {
            return 0;
        }
        private void gridItems_OnClickMenuExtra(object sender, System.EventArgs e, ArbClass.EventGridProperty property)
        {
            // Sends the clicked row to the clickMenuExtra hook, which has an empty base body.
            clickMenuExtra(property.row);
        }
        public virtual void clickMenuExtra(int row)
        {
        }



        /// <summary>
        /// When a paid amount is set, the change (paid minus net) is added in brackets.
        /// </summary>
        public string setTitlePaid()
        {
            // Example: net 95 and paid 100 gives "95 (5)". With no paid amount only the net is
            // shown.
            double paid = editBottomPaid.getDouble();
            if (paid != 0d)
                return priceFormat(editBottomTotalNet.ValueHide)
                    + " (" + priceFormat(paid - editBottomTotalNet.ValueHide, true) + ")";
            
            return priceFormat(editBottomTotalNet.ValueHide);
        }

        /// <summary>
        /// A zero net marks the bill as paid at once. Otherwise the calculator opens with the net
        /// plus points, since points are taken inside it. Cancel returns false, and an error
        /// returns true.
        /// </summary>
        public bool showPaymentCalculator()
        {
            try
            {
                double total = editBottomTotalNet.ValueHide;
                // A zero net records a paid amount of 0 and returns true without opening the
                // calculator.
                if (total == 0d)
                {
                    editBottomPaid.setDouble(0d);
                    return true;
                }

                ArbFormCalculator arbPluginFormCalc = new ArbFormCalculator();

                arbPluginFormCalc.con = con;

                // Bank and points tabs show only when the pattern shows those payments and the
                // calculator settings allow them.
                arbPluginFormCalc.isShowPaymentBank = posPatterns.isShowPayFirstBank
                    && ArbPluginSetting.isShowCalculatorBank;

                arbPluginFormCalc.isShowPaymentPoints = posPatterns.isShowPayFirstPoints
                    && ArbPluginSetting.isShowCalculatorPoints;

                arbPluginFormCalc.customerGUID = getCustomerMainGUID();                
                // كود العملة
                arbPluginFormCalc.codeCurrncy = posPatterns.calculatorCode;
                // قيمة الصرف
                arbPluginFormCalc.defCurrencyVal = posPatterns.defCurrencyVal;
                // إجمالي الفاتورة
                arbPluginFormCalc.totalNet = total + editBottomFirstPaymentPoints.getDouble();


                // isBankPreFill records that the bank box was passed in as the first payment, so
                // its value is replaced on OK even when it comes back as 0.
                bool isBankPreFill = false;
                if (arbPluginFormCalc.isShowPaymentBank
                    && posPatterns.isShowPayFirstBank)
                {
                    arbPluginFormCalc.firstPayment = editBottomFirstPaymentBank.getDouble();
                    isBankPreFill = true;
                }


                if (ArbPluginSetting.isShowCurrencyCalc)
                    arbPluginFormCalc.currncyValue = currencyCalcultorHold;

                if (arbPluginFormCalc.ShowDialogLang(this) == DialogResult.OK)
                {
                    
                    // The cash amount goes to the Paid box and not to the first-payment cash box.
                    double cashAmount = arbPluginFormCalc.amountCash;
                    
                    editBottomPaid.setPrice(cashAmount);

                    // The bank box is overwritten when the calculator gives a bank amount, or when
                    // the box was pre-filled, so a removed bank payment is also cleared.
                    if (arbPluginFormCalc.amountBank != 0d
                        || isBankPreFill)
                        editBottomFirstPaymentBank.setPrice(arbPluginFormCalc.amountBank);

                    if (arbPluginFormCalc.isShowPaymentPoints)
                        editBottomFirstPaymentPoints.setPrice(arbPluginFormCalc.amountPoints);

                    if (ArbPluginSetting.isShowCurrencyCalc)
                        currencyCalcultorHold = arbPluginFormCalc.currncyValue;

                    // Totals are rebuilt after the new bank and points amounts are in place.
                    reloadTotal();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix930", exp);
            }
            // An exception is logged and treated as success.
            return true;
        }

        /// <summary>
        /// Hook called at the end of each reloadTotal. The base body is empty.
        /// </summary>
        public virtual void reloadTotalTitle()
        {

        }

        public string getEmailCust()
        {
            string customerGUID = getCustomerMainGUID();
            // A bill with no customer returns an empty string without a query.
            if (customerGUID.Equals("00000000-0000-0000-0000-000000000000"))
                return "";
            
            return conSync().getValueStr("Customers", "Email", 
                "GUID = " + ArbDBConvert.quotedGuid(customerGUID), "");
        }

        public void resizeGrid(bool isBorder)
        {
            // The grid is resized first, then the bottom boxes are laid out again.
            gridItems.IsBorderSize = isBorder;
            gridItems.resizeGrid();
            reloadSizeEditTotal();
        }

        /// <summary>
        /// Gives the relative width weight of each column, and 0 hides it. In touch mode the
        /// secondary columns get no width.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            try
            {
                // Widths are relative weights. Example: name 2 and quantity 1 give the name twice
                // the width.
                if (col == IndexColName)
                    return 2d;

                if (col == IndexColUnity && posPatterns.isFieldUnity)
                    return 1d;

                if (col == IndexColQty)
                    return 1d;

                if (col == IndexColPrice && isFieldPrice)
                    return 1d;

                if (col == IndexColTotal && isFieldPrice)
                    return 1d;

                if (col == IndexColVAT && posPatterns.isFieldVATValue)
                    return 1d;

                if (col == IndexColVATCelsius && posPatterns.isFieldVATRate)
                    return 1d;

                if (col == IndexColNotes && posPatterns.isFieldNotes)
                    return 2d;

                if (col == IndexColBasicQuantity && posPatterns.isFieldBasicQuantity)
                    return 1d;

                if (col == IndexColBasePrice && posPatterns.isFieldBasePrice)
                    return 1d;

                if (col == IndexColBatchNumber && posPatterns.isFieldBatchNumber)
                    return 1d;

                if (col == IndexColSize && posPatterns.isFieldSize)
                    return 1d;

                if (col == IndexColColor && posPatterns.isFieldColor)
                    return 1d;

                if (col == IndexColSerialNum && posPatterns.isFieldSerialNum)
                    return 1d;

                if (col == IndexColConsumer && posPatterns.isFieldConsumer)
                    return 1d;

                if (col == IndexColWholesale && posPatterns.isFieldWholesale)
                    return 1d;

                if (col == IndexColWholesaleHalf && posPatterns.isFieldWholesaleHalf)
                    return 1d;

                if (col == IndexColDistributor && posPatterns.isFieldDistributor)
                    return 1d;

                if (col == IndexColExport && posPatterns.isFieldExport)
                    return 1d;

                if (col == IndexColMafraq && posPatterns.isFieldMafraq)
                    return 1d;

                if (col == IndexColOffer && posPatterns.isFieldOffer)
                    return 1d;

                if (col == IndexColLastBuy && posPatterns.isFieldLastBuy)
                    return 1d;

                if (col == IndexColLastSale && posPatterns.isFieldLastSale)
                    return 1d;

                if (col == IndexColBasisUnity && posPatterns.isFieldBasisUnity)
                    return 1d;

                if (col == IndexColFact && posPatterns.isFieldFact)
                    return 1d;

                if (col == IndexColTotalFinal && posPatterns.isFieldTotalFinal)
                    return 1d;

                if (col == IndexColBalance && posPatterns.isFieldBalance)
                    return 1d;

                // In touch mode these secondary columns fall through to 0 and get no width.
                if (!isResizeGridTouch)
                {
                    if (col == IndexColBonusQty && posPatterns.isFieldBonusQty)
                        return 1d;

                    if (col == IndexColExpiry && posPatterns.isFieldExpiry)
                        return 1d;

                    if (col == IndexColDiscCelsius && posPatterns.isFieldDiscCelsius)
                        return 1d;

                    if (col == IndexColDisc && posPatterns.isFieldDisc)
                        return 1d;

                    if (col == IndexColExtraCelsius && posPatterns.isFieldExtraCelsius)
                        return 1d;

                    if (col == IndexColExtra && posPatterns.isFieldExtra)
                        return 1d;

                    if (col == IndexColBarcode && posPatterns.isFieldBarcode)
                        return 1.5d;

                    if (col == IndexColGroup && posPatterns.isFieldGroup)
                        return 1d;

                    if (col == IndexColPart && posPatterns.isFieldPart)
                        return 1d;

                    if (col == IndexColVatName && posPatterns.isFieldVATName)
                        return 1d;

                    if (col == IndexColWeigh && posPatterns.isFieldWeigh)
                        return 1d;

                    if (col == IndexColForm && posPatterns.isFieldForm)
                        return 1d;

                    if (col == IndexColFactory && posPatterns.isFieldFactory)
                        return 1d;
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix707", exp);
            }
            // Columns that match no rule, and any exception, get 0.
            return 0d;
        }

        /// <summary>
        /// Blocks the save when a new line needs more base units than the warehouse holds. It is
        /// skipped when selling with no stock is allowed and for returns. Loaded lines aren't
        /// checked.
        /// </summary>
        public bool checkBalance()
        {
            // Returns and sales allowed without stock skip the check.
            if (ArbPluginMaterials.isAllowSaleMaterialNone()
                || isReturnedSale())
                return true;

            try
            {
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    ArbPluginClass.BillItems billItems = getMatGrid(i);
                    if (billItems != null)
                    {
                        ArbPluginClass.UnityItems unityItems = getUnityGrid(i);
                        // Both sides are in base units. Example: 3 boxes with fact 12 is 36, which
                        // is over a stock of 30. Each row is compared with the full warehouse
                        // amount on its own, so two rows of one material are not added together.
                        double qty = getQtyGrid(i) * unityItems.fact;

                        if (qty > billItems.warehouse
                            && billItems.isNew)
                        {
                            showWarning(billItems.matName, getLang("The amount of material in the warehouses has become negative")
                                + " \"" + billItems.matName + "\"");
                            return false;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix685", exp);
            }
            return true;
        }

        private void gridItems_OnGetGUID(object sender, EventArgs e, ref ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid)
        {
            try
            {               
                // The defaults are the all-zero GUID and this form. A material row then supplies
                // its material GUID and quantity.
                guid = "00000000-0000-0000-0000-000000000000";
                parentForm = this;

                ArbPluginClass.BillItems billItems = getMatGrid(property.row);
                if (billItems != null)
                {
                    property.qty = getQtyGrid(property.row);
                    guid = billItems.matGUID;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix685", exp);
            }
        }

        private void FormPosBase_OnEventProcessDialogKey(object sender, Keys keyData)
        {            
            try
            {
                // Copies the note from the row above when that note is not empty, and only from
                // the second row on.
                if (keyData == ArbShortcuts.getCopyNotes())
                {
                    if (gridItems.CurrentRow != null)
                    {
                        int row = gridItems.CurrentRow.Index;
                        if (row != -1)
                        {
                            if (row >= 1)
                            {
                                if (!getNoteGrid(row - 1).Equals(""))
                                {
                                    setNoteGrid(row, getNoteGrid(row - 1));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The shortcut focuses the plain discount box if it is visible, and otherwise
                    // the table box.
                    if (keyData == ArbShortcuts.getMoveInputDiscount())
                    {
                        if (panelBottomDisc.Visible)
                        {
                            editBottomDisc.FocusThread();
                        }
                        else
                            if (panelBottomDiscTable.Visible)
                        {
                            editBottomDiscTable.FocusThread();
                        }
                    }
                    else
                    {
                        if (keyData == ArbShortcuts.getMoveInputExtra())
                        {
                            if (panelBottomExtra.Visible)
                            {
                                editBottomExtra.FocusThread();
                            }
                            else
                            if (panelBottomExtraTable.Visible)
                            {
                                editBottomExtraTable.FocusThread();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix700", exp);
            }
        }

        private void gridItems_OnClickPrice(object sender, EventArgs e, int row, ref ArbClass.MaterialPrices price)
        {
            // The price menu needs the pattern setting and the user's price right.
            if (posPatterns.isChangePrice)
            {
                if (ArbDBUser.isView("allow_price_change"))
                {
                    try
                    {
                        ArbPluginClass.BillItems matGrid = getMatGrid(row);
                        ArbPluginClass.UnityItems unityItems = getUnityGrid(row);

                        string store = getStoreMainGUID();
                        string cost = getCostMainGUID();
                        string currency = getCurrencyMainGUID();
                        double currencyVal = getCurrencyMainVal();
                        string customer = getCustomerMainGUID();
                        string billDate = getDateBill();


                        // The grid fills price by reference using the row's material, unit and
                        // bill context.
                        gridItems.getMenuPrice(con, matGrid, unityItems, store, cost, currency,
                            customer, billDate, currencyVal, ref price);

                    }
                    catch (System.Exception exp)
                    {
                        ArbGlobal.addError("BelmeTix700", exp);
                    }

                }
            }
        }

        /// <summary>
        /// Hook for the bill date. The base returns an empty string, which queries here pass on
        /// quoted as it is.
        /// </summary>
        public virtual string getDateBill()
        {
            return "";
        }

        private void buttonDiscTable_Click(object sender, EventArgs e)
        {

        }


        private void editDiscTable_TextChanged(object sender, EventArgs e)
        {
            // The table discount is spread and totals refreshed only when the table is shown and
            // no record is loading.
            if (posPatterns.isShowDiscTable)
            {
                if (!qry.IsRunGetRow)
                {
                    updateDiscTable();
                    reloadTotal();
                }
            }
        }

        /// <summary>
        /// Rebuilds the table discount from the lines. The last positive line rate wins. When there
        /// is none, the sum of the line values is used, and all zeros leave the box as it is.
        /// </summary>
        public void setDiscTable()
        {
            // Example: line rates 5 and 10 give 10, the last positive one. With no rates, line
            // values of 3 and 4 give a value of 7.
            double val = 0d;
            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if (isMatGrid(i))
                {
                    double discCelsius = getDiscCelsiusGrid(i);
                    if (discCelsius > 0d)
                        val = discCelsius;
                }
            }
              
            if (val > 0d)
            {
                editBottomDiscTable.setPrice(val);
                editBottomDiscTable.IsRate = true;
            }
            else
            {
                val = 0d;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                        val += getDiscGrid(i);
                }

                if (val > 0d)
                {
                    editBottomDiscTable.setPrice(val);
                    editBottomDiscTable.IsRate = false;
                }
            }
        }

        /// <summary>
        /// Builds the table extra box from the lines with the same rules as setDiscTable.
        /// </summary>
        public void setExtraTable()
        {
            double val = 0d;
            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if (isMatGrid(i))
                {
                    double extraCelsius = getExtraCelsiusGrid(i);
                    if (extraCelsius > 0d)
                        val = extraCelsius;
                }
            }

            if (val > 0d)
            {
                editBottomExtraTable.setPrice(val);
                editBottomExtraTable.IsRate = true;
            }
            else
            {
                val = 0d;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                        val += getExtraGrid(i);
                }

                if (val > 0d)
                {
                    editBottomExtraTable.setPrice(val);
                    editBottomExtraTable.IsRate = false;
                }
            }
        }

        /// <summary>
        /// Spreads the table discount over the lines. A rate sets each line to that rate, and a
        /// value is split in proportion to each line total. Example: 30 over lines of 100 and 200
        /// gives 10 and 20. With a zero total nothing changes.
        /// </summary>
        private void updateDiscTable()
        {
            double val = editBottomDiscTable.getDouble();
            if (editBottomDiscTable.IsRate)
            {
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        // The rate is applied to each line total before discount. Example: 10% on
                        // a line of 80 gives 8.
                        setDiscGrid(i, getTotalGrid(i) * val / 100d);

                        setDiscCelsiusGrid(i, val);
                    }
                }
            }
            else
            {
                double total = 0d;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                        total += getTotalGrid(i);
                }

                if (total != 0d)
                {
                    double totalRate = val / total;
                    for (int i = 0; i < gridItems.getRowsCount(); i++)
                    {
                        if (isMatGrid(i))
                        {
                            setDiscCelsiusGrid(i, 0d);
                            setDiscGrid(i, getTotalGrid(i) * totalRate); // نسبة الصنف من الاجمالي
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Spreads the table extra over the lines with the same rules as updateDiscTable.
        /// </summary>
        private void updateExtraTable()
        {
            double val = editBottomExtraTable.getDouble();
            if (editBottomExtraTable.IsRate)
            {
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                    {
                        setExtraGrid(i, getTotalGrid(i) * val / 100d);
                        setExtraCelsiusGrid(i, val);
                    }
                }
            }
            else
            {
                double total = 0d;
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    if (isMatGrid(i))
                        total += getTotalGrid(i);
                }

                if (total != 0d)
                {
                    double totalRate = val / total;
                    for (int i = 0; i < gridItems.getRowsCount(); i++)
                    {
                        if (isMatGrid(i))
                        {
                            setExtraCelsiusGrid(i, 0d);
                            setExtraGrid(i, getTotalGrid(i) * totalRate); // نسبة الصنف من الاجمالي
                        }
                    }
                }
            }
        }

        private void editFirstPaymentCash_TextChanged(object sender, EventArgs e)
        {
            // Recalculates only when no record is loading.
            if (!qry.IsRunGetRow)
                reloadTotal();
        }

        private void editFirstPaymentBank_TextChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
                reloadTotal();
        }

        /// <summary>
        /// Detaches both first-payment fields from qry, so they are no longer read or saved with
        /// the record.
        /// </summary>
        public void setNullFieldFirstPayment()
        {
            editFirstPaymentID.Qry = null;
            editFirstPayment.Qry = null;
        }

        private void buttonExtraTable_Click(object sender, EventArgs e)
        {

        }

        private void editExtraTable_TextChanged(object sender, EventArgs e)
        {
            // The table extra is spread and totals refreshed only when the table is shown and no
            // record is loading.
            if (posPatterns.isShowExtraTable)
            {
                if (!qry.IsRunGetRow)
                {
                    updateExtraTable();
                    reloadTotal();
                }
            }
        }

        private void buttonExtra_Click(object sender, EventArgs e)
        {

        }

        public void showCostBill()
        {
            try
            {
                // A bill whose lines all have zero quantity shows a message and stops.
                if (!reloadTotal())
                {
                    showMes("There are no details"); // هذا الفاتورة لا يوجد بها أصناف
                    return;
                }

                // getTotalItems is called again here, which rewrites the line cells a second time.
                double vat = getTotalItems().vat;
                double tax = editTaxValue.getDouble();
                double total = editBottomTotalFinal.getDouble();

                string storeGUID = getStoreMainGUID();
                string costGUID = getCostMainGUID();
                string billDate = getDateBill().ToString();
                // The cost price type comes from the pattern default.
                int costPrice = posPatterns.defCostPrice;


                string currncyGUID = getCurrencyMainGUID();
                double currencyVal = getCurrencyMainVal();

                gridItems.showCostBill(this, con, vat, tax, total,
                    IndexColName, IndexColUnity, IndexColQty, IndexColTotalFinal,
                    storeGUID, costGUID, currncyGUID, billDate, costPrice, currencyVal);
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("BelmeTix701", exp);
            }
        }

        // The card buttons are wired here rather than handed to qry, so each one calls the query
        // action it stands for.
        private void buttonFirst_Click(object sender, EventArgs e)
        {
            // Moves to the first record. Prior, Next and Last below work the same way.
            qry.First();
        }

        private void buttonPrior_Click(object sender, EventArgs e)
        {
            qry.Prior();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            qry.Next();
        }

        private void buttonLast_Click(object sender, EventArgs e)
        {
            qry.Last();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Clears the form for a new record.
            qry.clearRow();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            qry.addRow();
        }

        private void buttonModified_Click(object sender, EventArgs e)
        {
            // Saves the current record through qry.
            qry.Save(false);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The record is deleted only after the user confirms.
            if (showQuestion("Are you sure you want to delete this record?"))
                qry.deleteRow();
        }

        private void buttonGrid_Click(object sender, EventArgs e)
        {
            // Opens qry's browse view.
            qry.openBrowseLogs();
        }

        /// <summary>
        /// Shared by the cash, bank, points and paid boxes.
        /// </summary>
        private void editShowCalculator_OnClickButton(object sender, EventArgs e)
        {
            showPaymentCalculator();
        }

        private void editDiscBottom_OnClickButton(object sender, EventArgs e)
        {
            // Only the mode flips and the number stays. Example: 10 as a value becomes 10% of the
            // total.
            editBottomDisc.IsRate = !editBottomDisc.IsRate;
            reloadTotal();
        }

        private void editExtraBottom_OnClickButton(object sender, EventArgs e)
        {
            editBottomExtra.IsRate = !editBottomExtra.IsRate;
            reloadTotal();
        }

        private void editTaxBottom_OnClickButton(object sender, EventArgs e)
        {
            editBottomTax.IsRate = !editBottomTax.IsRate;
            reloadTotal();
        }

        private void editExtraTableBottom_OnClickButton(object sender, EventArgs e)
        {
            // The table extra mode flips and is spread again only when the table is shown and no
            // record is loading.
            if (posPatterns.isShowExtraTable)
            {
                if (!qry.IsRunGetRow)
                {
                    editBottomExtraTable.IsRate = !editBottomExtraTable.IsRate;
                    updateExtraTable();
                    reloadTotal();
                }
            }
        }

        private void editDiscTableBottom_OnClickButton(object sender, EventArgs e)
        {
            // Same as for extra, with the table discount.
            if (posPatterns.isShowDiscTable)
            {
                if (!qry.IsRunGetRow)
                {
                    editBottomDiscTable.IsRate = !editBottomDiscTable.IsRate;
                    updateDiscTable();
                    reloadTotal();
                }
            }
        }
        private void gridItems_OnEventReportInfo(object sender, EventArgs e, int row, ref string storeGUID, ref string costGUID)
        {
            // Gives the grid's report the bill's store and cost centre.
            storeGUID = getStoreMainGUID();
            costGUID = getCostMainGUID();
        }

        private void gridItems_OnChangeCalculator(object sender, EventArgs e, int row, int col, double qty)
        {
            // Recalculates after the grid calculator changes a cell.
            reloadTotal();
        }

        /// <summary>
        /// Price is read-only when the user lacks the price-change right. When price changes are
        /// off, only admins may edit it.
        /// </summary>
        public bool isFieldPriceReadonly()
        {
            if (!ArbDBUser.isView("allow_price_change"))
                return true;

            return !posPatterns.isChangePrice && !ArbDBUser.isAdmin;
            
        }

        public void showDateExpire(int row)
        {
            // The picker opens only when expiry handling is on.
            if (isEnableExpire)
            {
                gridItems.showDateExpire(con, qry.GuidValue, row);
            }
        }       

        public void showFieldSize(int row)
        {
            if (posPatterns.isFieldSize)
            {
                // Size and colour pickers are not shown on returns.
                if (!isReturnedSale())
                {
                    gridItems.showFieldSize(con, qry.GuidValue, row);
                }
            }
        }

        public void showFieldColor(int row)
        {
            if (posPatterns.isFieldColor)
            {
                if (!isReturnedSale())
                {
                    gridItems.showFieldColor(con, qry.GuidValue, row);
                }
            }
        }

        /// <summary>
        /// A copied bill gets new line GUIDs and no serials, so it doesn't clash with the source
        /// bill's lines.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Serials are cleared before the lines get new GUIDs.
            gridItems.clearSerialNumber();            

            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BillItems billItems = getMatGrid(i);
                if (billItems != null)
                {
                    billItems.guid = ArbDBGlobal.newGuid();
                    setMatGrid(i, billItems);
                }
            }
        }

        /// <summary>
        /// Locks or unlocks the quantity column. clmPriceReadOnly does the same for price.
        /// </summary>
        public void clmQtyReadOnly(bool e)
        {
            clmQty.ReadOnly = e;
        }

        public void clmPriceReadOnly(bool e)
        {
            clmPrice.ReadOnly = e;
        }

        public string getDefGroupGUID(ref bool isNotShowGroups)
        {
            // Order of choice: a restricted non-admin user's own group, then the pattern default
            // group, then the global POS default. isNotShowGroups is set only in the last case.
            string groupGUID = "00000000-0000-0000-0000-000000000000";
            // admin
            if (ArbDBUser.IsShowAccountOnly
                && !ArbDBUser.isAdmin
                && !ArbDBUser.GroupGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                groupGUID = ArbDBUser.GroupGUID;
            }
            else
            {
                if (!Setting.groupsPosDef.Equals("00000000-0000-0000-0000-000000000000")
                    || !posPatterns.defGroupGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (!posPatterns.defGroupGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        groupGUID = posPatterns.defGroupGUID;
                    }
                    else
                    {
                        groupGUID = Setting.groupsPosDef;
                        isNotShowGroups = Setting.isNotShowGroups;
                    }
                }
            }

            return groupGUID;
        }

        private void gridItems_OnEventTemplates(object sender, System.EventArgs e, int row, int col, string search, ref bool uResult)
        {
            try
            {
                // Only the notes column opens the template menu. uResult becomes true when a
                // template was chosen.
                if (col == IndexColNotes)
                {
                    if (gridItems.clickMenuCustomize(conSync(),  getLang("Notes"), search, col, row))
                        uResult = true;
                }
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix684", exp);
            }
        }

        /// <summary>
        /// Hook for putting focus on a barcode box. The base body is empty.
        /// </summary>
        public virtual void setFocusBarcode()
        {

        }

        /// <summary>
        /// Focus is set on a background thread after 100 ms so that it lands after the current UI
        /// work finishes.
        /// </summary>
        public virtual void setFocusBarcodeTime()
        {
            // Runs only when the pattern shows a barcode box and automatic barcode selection is
            // on.
            if (!posPatterns.isShowBarcode
                || !Setting.isSelectBarcodeAuto)
                return;

            try
            {
                // setFocusBarcode is called from this worker thread, not from the UI thread.
                System.Threading.Thread timerUnlock = new System.Threading.Thread(() => {
                try
                {   
                    System.Threading.Thread.CurrentThread.IsBackground = true;
                    System.Threading.Thread.Sleep(100);
                    setFocusBarcode();
                }
                catch(Exception exp)
                {
                    ArbGlobal.addError("BelmeTix740", exp);
                }
                });

                timerUnlock.Start();   
            }
            catch (System.Exception exp)
            {
                ArbGlobal.addError("BelmeTix870", exp);
            }
        }

        /// <summary>
        /// Returns focus to the barcode box after the calculator closes.
        /// </summary>
        private void editSetFocusBarcode_OnEndShowCalculator(object sender, EventArgs e, bool isEnable)
        {
            setFocusBarcode();
        }        

        private void editBottomFirstPaymentPoints_TextChanged(object sender, EventArgs e)
        {
            // Recalculates only when no record is loading.
            if (!qry.IsRunGetRow)
            {
                reloadTotal();
            }
        }

        /// <summary>
        /// Returns focus to the barcode box after the points calculator closes.
        /// </summary>
        private void editBottomFirstPaymentPoints_OnEndShowCalculator(object sender, EventArgs e, bool isEnable)
        {
            setFocusBarcode();
        }

        /// <summary>
        /// Writes the text into the table box or the plain box without changing its rate mode.
        /// </summary>
        public void setAutoExtraDef(double defExtra)
        {
            if (posPatterns.isShowExtraTable)
            {                
                    editBottomExtraTable.setText(priceFormat(defExtra));
            }
            else
            {               
                    editBottomExtra.setText(priceFormat(defExtra));
            }
        }

        /// <summary>
        /// Sets the mode, then writes the formatted amount into the table box or the plain box.
        /// </summary>
        public void setAutoExtraDef(double defExtra, bool isRate)
        {
            if (posPatterns.isShowExtraTable)
            {
                editBottomExtraTable.IsRate = isRate;                    
                    editBottomExtraTable.setText(priceFormat(defExtra));
            }
            else
            {
                editBottomExtra.IsRate = isRate;                    
                    editBottomExtra.setText(priceFormat(defExtra));
            }
        }

        /// <summary>
        /// Works like setAutoExtraDef with a mode, applied to the discount boxes.
        /// </summary>
        public void setAutoDiscDef(double defDisc, bool isRate)
        {
            if (posPatterns.isShowDiscTable)
            {
                editBottomDiscTable.IsRate = isRate;                    
                    editBottomDiscTable.setText(priceFormat(defDisc));
            }
            else
            {
                editBottomDisc.IsRate = isRate;                    
                    editBottomDisc.setText(priceFormat(defDisc));
            }
        }

        /// <summary>
        /// Asks qry whether this user may create a new record for this pattern.
        /// </summary>
        private bool qry_OnEventPowerNew(object sender, EventArgs e)
        {
            return qry.powerOtherUser(patternsGUID, false);  
        }
    }
}
