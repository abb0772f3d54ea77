/*
 * Imports pending web orders from an external shop database into local OrdersWeb and
 * OrdersItemsWeb tables, shows them one at a time, and turns each one into a point-of-sale bill or
 * adds its lines to an open table bill. When the form is shown, Reload starts workerImport, whose
 * importWeb copies each enabled remote order and its lines locally and then deletes them remotely.
 * When the worker finishes, qry.First() loads the first order: qry_OnEventGetRow fills gridItems
 * through reloadDetail and sets the shipping extra, and qry_OnEventAfterGetRow sets the address
 * label and the minimum-total discount. The Save, Print and Order buttons all go through
 * saveOrderPos, which deletes the web order once its bill is created. All steps share the qry
 * current row, gridItems, posPatterns and the con connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel; //BackgroundWorker

using SolveRix;
using QuasaLin;
using DorleVel;
using static QuasaLin.ArbDBClass;
using static DorleVel.ArbPluginClass;


namespace BelmeTix
{
    public partial class FormOrdersWeb : FormPosBase
    {
        /// <summary>
        /// Form controls created and laid out in InitializeComponent; the ones given Qry = qry read
        /// and write the column named by their FieldData in the current OrdersWeb row.
        /// </summary>
        public ArbDBTextBox editNotes;
        ArbDBDateTimePicker pickerDate;
        PaymentBox editPayment;
        CustomersEdit editCustomers;
        private ArbButton butSave;
        private ArbDBButtonPrint butPrint;
        /// <summary>
        /// Runs importWeb off the UI thread; its DoWork and RunWorkerCompleted handlers are
        /// attached in InitializeComponent. BackgroundWorker throws if RunWorkerAsync is called
        /// while it is still busy, so Reload must not be re-entered before completion.
        /// </summary>
        private BackgroundWorker workerImport;
        /// <summary>
        /// Hidden and bound to the BillGUID column, defaulting to the null GUID; its text becomes
        /// the GUID of the created Pos bill and the key for every setStateShopping call on this
        /// order.
        /// </summary>
        public ArbDBTextBox editBillGUID;
        /// <summary>
        /// Docked at the bottom of panelRight2; setAddressCustomerText writes one of the customer's
        /// held address fields into it.
        /// </summary>
        public ArbLabel labelAddress;
        public ArbPanel arbPanel1;
        /// <summary>
        /// Table lookup bound to TableGUID; a non-null value makes saveOrderPos look for an open
        /// Pos bill on that table before creating a new one.
        /// </summary>
        public TablesEdit editTables;

        /// <summary>
        /// Only builds the controls; all data-dependent setup is deferred to loadForm.
        /// </summary>
        public FormOrdersWeb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Left empty; the form's setup is done in the loadForm override instead.
        /// </summary>
        private void FormResturant_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets up the form for web orders: it closes early when the shop manager mode is off, then
        /// chooses the pattern, adjusts posPatterns, fills the lookups and opens qry. Any exception
        /// is logged and leaves the form open with whatever setup had completed.
        /// </summary>
        protected override void loadForm()
        {
            //بيع مباشر
            bool isPosRetail = Setting.isActiveManagerShop() == false;
            // Returning right after Close keeps base.loadForm and the remaining setup from running
            // on a form that is closing.
            if (isPosRetail)
            {
                this.Close();
                return;
            }

            // Runs before base.loadForm; everything after the base call adjusts what that shared
            // setup produced.
            setNullFieldFirstPayment();
            base.loadForm();

            try
            {
                // Turns off expiry handling for this form.
                isEnableExpire = false;

                //التعديلات من الاعدادات يجب ان تكتب بعد الاستدعاء
                if (patternsGUID.Equals(ArbGlobal.nullGUID))
                {
                    // The web-orders pattern from settings is used only when no pattern was
                    // assigned to the form before loading.
                    patternsGUID = Setting.posPatternsWeb;
                }
                // The posPatterns assignments below come after this reload so that they win over
                // the values it loads.
                reloadSettingPos();
                posPatterns.isRateDiscSetting = true;
                // A default discount is applied here only when there is no minimum total. For
                // example, defDiscShop 5 with miniDiscShop 0 gives discDefSetting 5, while
                // miniDiscShop 100 skips this and leaves the decision to qry_OnEventAfterGetRow
                // per order.
                if (Setting.defDiscShop != 0 && Setting.miniDiscShop == 0)
                {
                    posPatterns.discDefSetting = Setting.defDiscShop;
                }
                // Both first-payment panels are hidden, so a web order is saved without a split
                // cash or bank part.
                posPatterns.isShowPayFirstCash = false;  //دفع اجزاء
                posPatterns.isShowPayFirstBank = false;  //دفع اجزاء
                posPatterns.isDeleteFinal = true;  //حذف الفاتورة بصفة دائمة في التنقل
                // The extra (shipping) column is shown only when a shipping amount is configured,
                // matching the shippingAmountShop fallback in qry_OnEventGetRow.
                if (Setting.shippingAmountShop != 0)
                {
                    posPatterns.isShowExtra = true;
                }

                // The lookups are filled before DefaultGUID is set on the customer box, so the
                // default customer can be found in the loaded list.
                editCustomers.execute(con);
                editTypeBill.execute();
                editCustomers.DefaultGUID = posPatterns.defCustGUID;
                editPayment.execute();
                editTables.execute(con);

                // New rows get the current date and time instead of the fixed DefaultValue set in
                // the designer.
                pickerDate.DefaultNow();
                pickerTime.DefaultNow();

                // Deletions through qry are permanent and no filter is applied, so every stored
                // web order can be navigated.
                qry.IsDeleteFinal = true;
                qry.Where = "";
                qry.WhereNumber = "";
                openQry("orders_web_test");
                Text = getLang("Record web bills");

                // The order-print button appears only in restaurant mode.
                butOrder.Visible = ArbGlobal.frmMain.isPosRestaurant();
                setSettingTotal();

                // Grid column settings are read under the chosen pattern, so this has to follow
                // the patternsGUID assignment above.
                gridItems.startRegistry(patternsGUID);

                //نظام الطاولات
                if (!Setting.isUseTablesSystemShop)
                {
                    // Without the tables system, the table box is disabled, so posGUID stays null
                    // in saveOrderPos unless a loaded row already holds a table.
                    editTables.setEnabled(false);
                }

                // Runs last, after setSettingTotal has arranged the total panels.
                hideTotalTitle();
            }
            catch (Exception ex)
            {
                // The error is logged under its code and not shown; the form stays open
                // half-configured.
                ArbGlobal.addError("BelmeTix707", ex);
            }
        }

        //the GUID of the big bill that we want to receive from it
        public void reloadDetail(string parentGUID, string tableName, bool isNumberOrder, bool isOffer)
        {
            //الحماية العالية لا تسمح برؤية الصافي، لذلك لن نظهر الفاتورة كاملة
            if (qry.isSecurityHigh)
            {
                // Fills gridItems with the lines of parentGUID from tableName and recomputes
                // numberOrder and the totals. Under high security the grid is reduced to a single
                // empty row and nothing is loaded, because the net values must not be visible.
                gridItems.setRowCount(1);
                return;
            }
            string gg = "00";

            //Serial Number Grid
            gridItems.clearSerialNumber();
            // Reset here and raised to the largest NumberOrder read, then incremented at the end,
            // so the next order number is max+1; when isNumberOrder is false it ends as 1.
            numberOrder = 0;

            // Begin/End update are paired only when qry runs threaded; the finally block below
            // makes sure EndUpdate runs even if the query throws.
            if (qry.IsThread)
            {
                gridItems.setBeginUpdate();
            }
            try
            {
                // Starts from one empty row so the grid stays valid when the parent is null or has
                // no lines.
                gridItems.setRowCount(1);
                gg += Environment.NewLine + "01";

                bool isFind = false;
                // A null parent GUID skips the query entirely; isFind stays false and the grid
                // keeps its single empty row.
                if (!parentGUID.Equals(ArbGlobal.nullGUID))
                {
                    // UnityID 1 to 4 selects Unit2 to Unit5 and their factor; any other value uses
                    // the base Unity name with factor 1. For example, Unity 2 yields
                    // Materials.Unit3 and Unit3Fact.
                    string sql = " select it.Number as Number, it.Printer, it.GUID as GUID, Materials.IncQty, it.MaterialGUID as MaterialGUID, Materials.Code as MaterialCode, Materials."+ ArbDBGlobal.getFieldName()+" as MaterialName, Materials."+ ArbDBGlobal.getFieldNameLatin() +" as MaterialLatinName, it.Price as Price, it.Qty as Qty, it.VAT as VAT, it.VATCelsius as VATCelsius, it.BatchNumber as BatchNumber, it.Notes as Notes " +
                                 " , Materials.IsSerial, Materials.IsSerialIn, Materials.IsSerialOut , Materials.IsExpire, Materials.IsExpireIn, Materials.IsExpireOut " +
                                 " ,it.Unity as UnityID " +
                                 " ,case it.Unity " +
                                 "    When 1 then Materials.Unit2 " +
                                 "    When 2 then Materials.Unit3 " +
                                 "    When 3 then Materials.Unit4 " +
                                 "    When 4 then Materials.Unit5 " +
                                 "    else Materials.Unity " +
                                 "  end as UnityName " +
                                 " ,case it.Unity " +
                                 "    When 1 then Materials.Unit2Fact " +
                                 "    When 2 then Materials.Unit3Fact " +
                                 "    When 3 then Materials.Unit4Fact " +
                                 "    When 4 then Materials.Unit5Fact " +
                                 "    else 1 " +
                                 "  end as Fact " +
                                 " , Coalesce(Taxes.GUID, '00000000-0000-0000-0000-000000000000') as TaxGUID " +
                                 " , Coalesce(Taxes.Price, 0) as TaxPrice " +
                                 " , Coalesce(Taxes.Type, 0) as TaxType " +
                                 " , it.VatGUID " +
                                 " , it.Size, it.Color " +
                                 " , isNull(StoresInventory.Qty, 0) + isNull(StoresPos.Qty, 0) as Warehouse " +
                                 " , Materials.MinLimit, Materials.MaxLimit, Materials.OrderLimit, Materials.Type as MatType ";
                    // Discount, extra and bonus columns must exist in tableName; the loop reads
                    // all of them unconditionally.
                    sql += " , it.Disc, it.DiscCelsius, it.Extra, it.ExtraCelsius "; //حسم وخدمة
                    sql += " , it.BonusQty ";

                    // NumberOrder and IndexOffer are selected only when the caller says the table
                    // has them, and the loop reads them under the same flags.
                    if (isNumberOrder)
                    {
                        sql += " , it.NumberOrder "; //رقم الطلب
                    }
                    if (isOffer)
                    {
                        sql += " , it.IndexOffer "; //رقم العرض
                    }
                    sql += " , it.ExpireDate ";

                    // The tax row comes from the line's VatGUID, or from the material's TaxGUID
                    // when the line's VatGUID is the null GUID; the Coalesce columns above turn a
                    // missing tax into zeros and the null GUID.
                    sql += " from " + tableName + " as it " +
                           " inner join Materials " +
                           " on Materials.GUID = MaterialGUID " +
                           " left join Taxes as Taxes " +
                           " on (Taxes.GUID = it.VatGUID or (Taxes.GUID = Materials.TaxGUID and it.VatGUID = '00000000-0000-0000-0000-000000000000')) " +
                           "  ";

                    // Warehouse is the main store's inventory quantity plus its StoresPos
                    // quantity. The StoresPos join only matches when isIncludeQtyBalancePOS is
                    // true, because of the 1 = quotedBool test; otherwise isNull turns it into 0.
                    sql += " left join StoresInventory " +
                                " on StoresInventory.MaterialGUID = Materials.GUID " +
                                " and(StoresInventory.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + ")";
                    sql += " left join StoresPos " +
                                " on StoresPos.MaterialGUID = Materials.GUID " +
                                " and(StoresPos.StoreGUID = " + ArbDBConvert.quotedGuid(getStoreMainGUID()) + ") " +
                                " and (1 = "+ArbDBConvert.quotedBool(DorleVel.ArbPluginSetting.isIncludeQtyBalancePOS)+") ";
                    //where
                    sql += " where it.ParentGUID = " + ArbDBConvert.quotedGuid(parentGUID) + " order by it.Number ";
                    gg += Environment.NewLine + "02";

                    // Grid row index; it starts at -1 and is incremented at the top of each pass,
                    // so the first line goes into row 0.
                    int cur = -1;

                    ArbDbCursor cur1 = con.rawQuery(sql);
                    cur1.moveToFirst();

                    gg += Environment.NewLine + "03";
                    // One row per line plus a trailing empty row for new entries.
                    gridItems.setRowCount(cur1.getCountRow() + 1);

                    gg += Environment.NewLine + "04";

                    while (cur1.isAfterLast() == false)
                    {
                        gg += Environment.NewLine + "04A";
                        isFind = true;
                        cur++;
                        double qty = cur1.getDouble("Qty");
                        // Money values are divided by getCurrencyMainVal for display, and
                        // saveOrderPos multiplies the grid values by the same factor before
                        // saving. For example, a stored price of 300 with a factor of 3 shows as
                        // 100.
                        double price = cur1.getDouble("Price") / getCurrencyMainVal();
                        double fact = cur1.getDouble("Fact");
                        double vat = cur1.getDouble("VAT") / getCurrencyMainVal();
                        double vatCel = cur1.getDouble("VATCelsius");

                        //Unitys
                        int unityID = cur1.getInt("UnityID");

                        //Disc, Extra
                        double disc = cur1.getDouble("Disc") / getCurrencyMainVal();
                        double discCel = cur1.getDouble("DiscCelsius");
                        double extra = cur1.getDouble("Extra") / getCurrencyMainVal();
                        double extraCel = cur1.getDouble("ExtraCelsius");
                        double bonusQty = cur1.getDouble("BonusQty");

                        //Batch
                        string batchNumber = cur1.getStr("BatchNumber");

                        //Size, Color
                        string size = cur1.getStr("Size");
                        string color = cur1.getStr("Color");

                        //BillItems
                        BillItems billItem = new BillItems();
                        billItem.guid = cur1.getGuid("GUID");
                        billItem.matGUID = cur1.getGuid("MaterialGUID");
                        billItem.matName = cur1.getStr("MaterialName");
                        billItem.matLatinName = cur1.getStr("MaterialLatinName");
                        billItem.matCode = cur1.getStr("MaterialCode");
                        billItem.incQty = cur1.getDouble("IncQty");
                        billItem.printer = cur1.getInt("Printer");
                        billItem.matType = cur1.getInt("MatType");
                        billItem.isShowCode = Setting.isShowCodeMaterialPos;

                        //VAT
                        if (posPatterns.isCalVAT)
                        {
                            // Tax price and type are copied onto the item only when VAT is
                            // calculated; otherwise the item keeps its defaults.
                            billItem.taxPrice = cur1.getDouble("TaxPrice");
                            billItem.taxType = cur1.getInt("TaxType");

                            double taxPrice = cur1.getDouble("TaxPrice");
                            int taxType = cur1.getInt("TaxType");
                            billItem.taxGUID = cur1.getGuid("VatGUID");

                            //The value added tax is calculated only if the item in the migration is 0// مع تصحيح الخطأ
                            if (vatCel == 0 && taxPrice != 0 && vat != 0)
                            {
                                vatCel = taxPrice;
                                if (taxType == 0)
                                {
                                    vatCel *= -1;
                                }
                                double vatCel0 = ArbPluginGlobal.getCalcVAT(this, ((price * qty) / fact) + extra - disc, vatCel);
                                if (!ArbPluginGlobal.isBalanceZero((vatCel0 * 100) - (vat * 100)))
                                {
                                    vatCel = 0;
                                }
                            }
                        }

                        //اذا استحداث التعئة ولفترة محدودة نعتبر مستوى الضريبة من التعئة
                        if (posPatterns.isCalVAT && billItem.taxGUID.Equals(ArbGlobal.nullGUID))
                        {
                            // The tax level falls back to the joined TaxGUID, which is the
                            // material's own tax when the line has no VatGUID.
                            billItem.taxGUID = cur1.getGuid("TaxGUID");
                        }

                        //Qty Unit
                        billItem.qty = qty;
                        billItem.bonusQty = bonusQty;
                        billItem.price = price;

                        //isSerial
                        bool isSerial = cur1.getBool("IsSerial");
                        // Serial and expiry flags are read only when the material enables them;
                        // otherwise the item keeps its default values.
                        if (isSerial)
                        {
                            billItem.isSerialIn = cur1.getBool("IsSerialIn");
                            billItem.isSerialOut = cur1.getBool("IsSerialOut");
                        }

                        //isExpire
                        bool isExpire = cur1.getBool("IsExpire");
                        if (isExpire)
                        {
                            billItem.isExpireIn = cur1.getBool("IsExpireIn");
                            billItem.isExpireOut = cur1.getBool("IsExpireOut");
                        }

                        //Limits
                        billItem.warehouse = cur1.getDouble("Warehouse");
                        billItem.minLimit = cur1.getDouble("MinLimit");
                        billItem.maxLimit = cur1.getDouble("MaxLimit");
                        billItem.orderLimit = cur1.getDouble("OrderLimit");

                        //NumberOrder
                        if (isNumberOrder)
                        {
                            // Tracks the largest order number seen across all lines. Without
                            // number orders every line counts as order 1.
                            billItem.numberOrder = cur1.getInt("NumberOrder");
                            if (billItem.numberOrder > numberOrder)
                            {
                                numberOrder = billItem.numberOrder;
                            }
                        }
                        else
                        {
                            billItem.numberOrder = 1;
                        }
                        //isOffer
                        if (isOffer)
                        {
                            billItem.indexOffer = cur1.getInt("IndexOffer");
                        }
                        else
                        {
                            billItem.indexOffer = 0;
                        }

                        //Save

                        gg += Environment.NewLine + "04B";
                        // setMatGrid runs first so the row has its material before price, quantity
                        // and tax are written into it.
                        setMatGrid(cur, billItem);
                        gg += Environment.NewLine + "04C";
                        setPriceGrid(cur, price);
                        gg += Environment.NewLine + "04D";
                        setQtyGrid(cur, qty / fact);
                        // Bonus quantity is converted from base units in the same way as qty.
                        setBonusQtyGrid(cur, bonusQty/fact);
                        setVatCelsiusGrid(cur, vatCel);
                        gg += Environment.NewLine + "04E";
                        setVatGrid(cur, vat);
                        gg += Environment.NewLine + "04F";
                        setNoteGrid(cur, cur1.getStr("Notes"));
                        setSizeGrid(cur, cur1.getStr("Size"));
                        setColorGrid(cur, cur1.getStr("Color"));
                        gg += Environment.NewLine + "04G";
                        setDiscGrid(cur, disc);
                        gg += Environment.NewLine + "04H";
                        setDiscCelsiusGrid(cur, discCel);
                        gg += Environment.NewLine + "04I";
                        setExtraGrid(cur, extra);//Qty
                        setBatchNumberGrid(cur, batchNumber);
                        gg += Environment.NewLine + "04J";
                        // Grid column 10 receives the extra rate and column 7 the expiry date,
                        // which is filled only for materials that track expiry on output and is
                        // blank otherwise.
                        gridItems.setExtra(10, cur, extraCel);
                        gg += Environment.NewLine + "04K";
                        //Expire
                        if (billItem.isExpireOut)
                        {
                            gridItems.setValue(7, cur, ArbFormat.dateF(cur1.getDate("ExpireDate", false)));
                        }
                        else
                        {
                            gridItems.setValue(7, cur, "");
                        }

                        gg += Environment.NewLine + "04L";
                        //non-editable
                        //غير قابلة للتعديل لانه تم طباعتها وتريد تعديل جديد
                        if (isNumberOrder && !Setting.isAllowModifyAfterPrinting && billItem.printer > 0)
                        {
                            gridItems.setRowReadOnly(cur, true);
                            gridItems.setColorRow(cur, Color.Green);
                        }
                        //غير قابلة للتعديل لانه تم حفظها ولا تسمح للسماح // خاصة للمتخصصين بعد تسجيل زباء
                        if (!Setting.isAllowModifyAfterSaving)
                        {
                            gridItems.setRowReadOnly(cur, true);
                            gridItems.setColorRow(cur, Color.Green);
                        }
                        gg += Environment.NewLine + "04M";
                        //الوحدات
                        fullUnity(null, billItem.matGUID, unityID, cur, false);
                        gg += Environment.NewLine + "04N";

                        gg += Environment.NewLine + "04O";
                        gg += Environment.NewLine + "04P";
                        cur1.moveToNext();
                    }
                }

                //تخفيض عام الفاتورة
                if (posPatterns.isShowDiscTable)
                {
                    // Bill-wide discount and extra are applied after all lines are in place.
                    setDiscTable();
                }
                //خدمة عام الفاتورة
                if (posPatterns.isShowExtraTable)
                {
                    setExtraTable();
                }
                gg += Environment.NewLine + "20";
                if (!isFind)
                {
                    // If the query returned no lines, the row count set from getCountRow is undone
                    // and the grid goes back to one empty row.
                    gridItems.setRowCount(1);
                }
                gg += Environment.NewLine + "21";

                numberOrder++;
                // Totals are recomputed from the final grid contents.
                reloadTotal();
                gg += Environment.NewLine + "22";
            }
            finally
            {
                if (qry.IsThread)
                {
                    // Ends the update begun above, whether the load succeeded or threw.
                    gridItems.setEndUpdate();
                }
            }
        }

        /// <summary>
        /// Runs when qry loads an order. It applies the default discount, loads the lines from
        /// OrdersItemsWeb without order numbers or offers, clears the status note, and then picks a
        /// shipping extra for bill type 3.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            //التخفيض الافتراضي
            if (Setting.defDiscShop != 0)
            {
                setAutoDiscDef(Setting.defDiscShop, true);
            }
            // The qry row GUID is the OrdersWeb GUID, which is the ParentGUID that saveOrderItems
            // wrote on each line.
            reloadDetail(qryRow.GUID, "OrdersItemsWeb",  false, false);
            editNotesState.setText("");

            // Starts from the customer's held double value (FieldHoldDouble is DefExtra in the
            // designer), and a positive shipping charge for the customer's address replaces it.
            // For example, AddressID 1 with shipping 7 on the second address gives 7; otherwise
            // the first address's charge is used when it is above 0.
            double extra = editCustomers.getHoldDouble();
            //البحث عن الخدمة حسب العنوان
            string sql = "select Addy1.Shipping as Shipping1, Addy2.Shipping as Shipping2 from Customers "+
                                "left join Addy as Addy1 on Addy1.GUID = AddyGUID "+
                                "left join Addy as Addy2 on Addy2.GUID = Addy2GUID "+
                                "where Customers.GUID = " + ArbDBConvert.quotedGuid(editCustomers.getGUID());
            // The lookup reads through conSync() rather than con; when the customer has no row,
            // the held value is kept.
            ArbDbCursor cur = conSync().rawQuery(sql);
            if (!cur.isAfterLast())
            {
                double shipping1 = cur.getDouble("Shipping1");
                double shipping2 = cur.getDouble("Shipping2");
                if (editAddressID.getInt() == 1 && shipping2 > 0)
                {
                    extra = shipping2;
                }
                else if (shipping1 > 0)
                {
                    extra = shipping1;
                }
            }

            int number = editTypeBill.getNumber();
            // Only bill type number 3 gets an extra. A nonzero customer or address extra wins, and
            // otherwise the configured shipping amount is used; other types get no extra from
            // here.
            if(number == 3)//شراء
            {
                if (extra != 0)
                {
                    setAutoExtraDef(extra, false);
                }
                else if (Setting.shippingAmountShop != 0)
                {
                    setAutoExtraDef(Setting.shippingAmountShop);
                }
            }
        }

        private void FormResturant_Resize(object sender, EventArgs e)
        {
            // Keeps the grid columns fitted to the new form size.
            resizeGrid();
        }

        private void FormResturant_Shown(object sender, EventArgs e)
        {
            resizeGrid();
            // The import starts only after the form is visible, so the waiting dialog has an owner
            // to show over.
            Reload();
        }

        /// <summary>
        /// Empty handler; printing is driven by OnClickPrint.
        /// </summary>
        private void butPrint_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Starts the import in the background and then opens the waiting dialog, which
        /// workerReport_RunWorkerCompleted closes. Also reachable from the menu through
        /// clickMenuBarAdd.
        /// </summary>
        private void Reload()
        {
            workerImport.RunWorkerAsync();
            showDialogWaiting("Please wait for submissions");
        }

        /// <summary>
        /// Runs on the UI thread after importWeb. It closes the waiting dialog and moves qry to the
        /// first order, which fires qry_OnEventGetRow; any exception here is swallowed.
        /// </summary>
        private void workerReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();
                qry.First();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread, so anything that touches a control has to go through Invoke,
        /// as importWeb does for editBottomExtra.
        /// </summary>
        private void workerReport_DoWork(object sender, DoWorkEventArgs e)
        {
            setInfoCurrentSystem();
            importWeb();
        }
        /// <summary>
        /// reloadTotal returning false means the grid has no lines; otherwise the order is saved
        /// without printing, with one copy and the default A4 setting.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            if (reloadTotal() == false)
            {
                showMes("There are no details");
                return;
            }
            saveOrderPos(false, false, false, false, false, false, 1, ArbDBSetting.isDefPrintA4Pos);
        }

        /// <summary>
        /// Turns the current web order into a bill. It first needs a pattern and either a customer
        /// or a table; if the table has an open bill, the lines go there through saveOrderTable.
        /// Otherwise, in one transaction, it builds the lines, creates the Pos bill under the
        /// order's BillGUID, marks the order as received, deletes the web order and prints. It
        /// returns false on any failure.
        /// </summary>
        private bool saveOrderPos(bool isPrintBill, bool isPrintOrder, bool isLatin, bool isPreview, bool isExportPDF, bool isSendEmail, int countPrint, bool isPrintA4)
        {
            // Stays false and is only passed through to printPOS.
            bool isPrintNew2 = false;

            //Customer
            string custGUID = editCustomers.GuidValue;
            string posGUID = editTables.getGUID();
            string guid = qry.GuidValue;

            //طاولة غير محجوزة
            try
            {
                // With no pattern, nothing is saved and no message is shown.
                if (patternsGUID.Equals(ArbGlobal.nullGUID)) return false;

                // At least one of customer or table must be set.
                if (custGUID.Equals(ArbGlobal.nullGUID) && posGUID.Equals(ArbGlobal.nullGUID))
                {
                    showMes("Please make sure the customer");
                    return false;
                }

                //طاولة
                if (!posGUID.Equals(ArbGlobal.nullGUID))
                {
                    // Looks for a Pos bill on this table whose StateBill is below 2. If one is
                    // found, the lines are added to it, no new bill is created, nothing is
                    // printed, and true is returned.
                    string where = " TableGUID = " + ArbDBConvert.quotedGuid(posGUID) + " and StateBill < 2";
                    string posTableGUID = con.getValueGuidE("Pos", "GUID", where);

                    if (!posTableGUID.Equals(ArbGlobal.nullGUID))
                    {
                        saveOrderTable(guid, posTableGUID);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the table check are logged, and the save stops with false.
                ArbGlobal.addError("BelmeTix706", ex);
                con.transactionRollback();
                return false;
            }

            try
            {
                //Start Transaction
                con.transactionBegin();

                //حقول اضافية
                string notes = editNotes.getStr();
                int payType = editPayment.getNumber();
                // Header amounts are taken from the bottom totals. A rate field is a percentage of
                // the pre-discount total. For example, a total of 200 with a 10% discount gives
                // discValue 20, and a fixed extra of 15 is used as typed; tax is also computed on
                // that same 200.
                double curAmount = editBottomTotal.getDouble();
                double totalMatsBottom = editTotalMatsBottom.getDouble();//تسوية حسب اصناف فقط
                double totalFinal = editBottomTotalFinal.getDouble();
                double extraValue = editBottomExtra.getDouble();
                double discPercent = 0, extraPercent = 0, taxPercent = 0;
                double discValue;
                if (editBottomDisc.IsRate)
                {
                    discPercent = ArbConvert.StrToDouble(editBottomDisc.Text);
                    discValue = curAmount * discPercent / 100;
                }
                else
                {
                    discValue = ArbConvert.StrToDouble(editBottomDisc.Text);
                }
                if (editBottomExtra.IsRate)
                {
                    extraPercent = ArbConvert.StrToDouble(editBottomExtra.Text);
                    extraValue = curAmount * extraPercent / 100;
                }
                else
                {
                    extraValue = ArbConvert.StrToDouble(editBottomExtra.Text);
                }
                double taxValue;
                if (editBottomTax.IsRate)
                {
                    taxPercent = ArbConvert.StrToDouble(editBottomTax.Text);
                    taxValue = curAmount * taxPercent / 100;
                }
                else
                {
                    taxValue = ArbConvert.StrToDouble(editBottomTax.Text);
                }
                curAmount -= discValue;
                curAmount += extraValue;
                double curNet = editBottomTotalNet.getDouble();
                string billGUID = editBillGUID.getStr();
                int typeBill = editTypeBill.getNumber();
                // A configured shop bill type other than -1 overrides the type chosen on the
                // order.
                if (Setting.typeBillShop != -1)
                {
                    typeBill = Setting.typeBillShop;
                }

                int addressID = editAddressID.getInt();
                // The bill is dated and timed at the moment of saving, not with the order's Date
                // and DateTime columns.
                string dateBill = DateTime.Now.ToString();
                string timeBill = DateTime.Now.ToString();
                string userGUIDCreate = ArbDBUser.GuidValue;
                string userGUID = ArbDBUser.GuidValue;
                // Web orders earn and redeem no points.
                double pointsReceive = 0;
                double pointsRedeemed = 0;

                //Save Detail
                BillItems[] billItems = new BillItems[gridItems.RowCount];
                int billItemCur = -1;

                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    BillItems item = getMatGrid(i);
                    if (!(item == null))
                    {
                        double qty = getQtyGrid(i);
                        double bonusQty = getBonusQtyGrid(i);
                        // Grid money values are multiplied back by getCurrencyMainVal, and
                        // quantities are converted to base units with the row's unit factor. For
                        // example, 2 boxes with a factor of 12 become qty 24.
                        double price = getPriceGrid(i) * getCurrencyMainVal();
                        double disc = getDiscGrid(i) * getCurrencyMainVal();
                        double discCel = getDiscCelsiusGrid(i);
                        double extra = getExtraGrid(i) * getCurrencyMainVal();
                        double extraCel = getExtraCelsiusGrid(i);
                        totalFinal = getTotalFinalGrid(i) * getCurrencyMainVal();
                        double vat = getVATGrid(i) * getCurrencyMainVal();
                        double vatCel = getVATCelsiusGrid(i);
                        string size = getSizeGrid(i);
                        string color = getColorGrid(i);
                        string notesDetail = getNoteGrid(i);
                        UnityItems unityItem = this.getUnityGrid(i);

                        // Rows whose quantity and bonus are both zero are dropped from the bill.
                        if (qty != 0 || bonusQty != 0)
                        {
                            //add
                            billItemCur++;
                            billItems[billItemCur] = new BillItems();
                            // Keeps the item's tax GUID, order number and offer index as
                            // reloadDetail loaded them.
                            billItems[billItemCur].guid = item.guid;
                            billItems[billItemCur].matGUID = item.matGUID;
                            billItems[billItemCur].price = price;
                            billItems[billItemCur].qty = qty * unityItem.fact;
                            billItems[billItemCur].fact = unityItem.fact;
                            billItems[billItemCur].vat = vat;
                            billItems[billItemCur].vatRate = vatCel;
                            billItems[billItemCur].notes = notesDetail;
                            billItems[billItemCur].printer = item.printer;
                            billItems[billItemCur].unityID = unityItem.id;
                            billItems[billItemCur].size = size;
                            billItems[billItemCur].color = color;
                            billItems[billItemCur].disc = disc;
                            billItems[billItemCur].extra = extra;
                            billItems[billItemCur].bonusQty = bonusQty * unityItem.fact;
                            billItems[billItemCur].taxGUID = item.taxGUID;
                            billItems[billItemCur].numberOrder = item.numberOrder;
                            billItems[billItemCur].indexOffer = item.indexOffer;
                        }
                    }
                }

                //Save POS
                string posGUIDInsert = billGUID;
                ArbPluginPos posMake = new ArbPluginPos();

                posMake.createPos(this, con, posGUIDInsert, patternsGUID,
                                 dateBill, timeBill, notes, payType, custGUID, posGUID,
                                 discValue, discPercent, extraValue, extraPercent, taxValue, taxPercent,
                                 pointsReceive, pointsRedeemed, //نقاط
                                 userGUIDCreate, userGUID,  //workerGUID
                                 typeBill, addressID,
                                 posPatterns.typeMerge, billGUID, billItems);

                // Read inside the open transaction right after createPos; it is 0 if no row is
                // found. State 2 is then sent together with the text from the status note box.
                int numberDay = con.getValueInt("Pos", "NumberDay", "GUID = " + ArbDBConvert.quotedGuid(posGUIDInsert), 0);
                GlobalShop.setStateShopping(this, billGUID, 2, numberDay, "Order Status Order received", editNotesState.getStr(), false);

                //Remove order
                string delSQL = "delete from OrdersItemsWeb where ParentGUID = " + ArbDBConvert.quotedGuid(guid);
                con.execSQL(delSQL);
                delSQL = "delete from OrdersWeb where GUID = " + ArbDBConvert.quotedGuid(guid);
                con.execSQL(delSQL);
                qry.clearRow();

                //Print
                if (isPrintBill)
                {
                    // A one-element template array is passed to printPOS.
                    TPrintTemplates[] templateSelect = new TPrintTemplates[1];

                    bool isPrinted = printPOS(posGUIDInsert, isLatin, isPreview, isExportPDF, isSendEmail, false,
                       countPrint, false, false, isPrintA4, typeBill, true, "", false, "", false, isPrintNew2, "", templateSelect);
                    if (isPrinted)
                    {
                        if (posPatterns.isPrintOrdersAuto && ArbGlobal.frmMain.isPosRestaurant())
                        {
                            printOrderNew(posGUIDInsert, isLatin, isPreview, isSendEmail, countPrint, isPrintA4, true);
                        }
                    }
                }
                else if (isPrintOrder)
                {
                    printOrderNew(posGUIDInsert, isLatin, isPreview, isSendEmail, countPrint, isPrintA4, true);
                }

                //End Transaction
                con.transactionSuccess();
            }
            catch (Exception ex)
            {
                // Rolls back, logs, shows the message to the user and returns false.
                con.transactionRollback();
                ArbGlobal.addError("BelmeTix706", ex);
                showError(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the grid lines to an existing open table bill through a touch form opened as a
        /// dialog. Only the material, grid quantity (not multiplied by the unit factor), notes and
        /// unit are passed. Unlike saveOrderPos, rows with a zero quantity are included.
        /// </summary>
        private void saveOrderTable(string guid, string posGUID)
        {
            BillItems[] billItems = new BillItems[gridItems.RowCount];
            int billItemCur = -1;
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                BillItems item = getMatGrid(i);
                if (item != null)
                {
                    double qty = getQtyGrid(i);
                    string notesDetail = getNoteGrid(i);
                    UnityItems unityItem = getUnityGrid(i);

                    //add
                    billItemCur++;
                    billItems[billItemCur] = new BillItems();
                    billItems[billItemCur].matGUID = item.matGUID;
                    billItems[billItemCur].qty = qty;
                    billItems[billItemCur].notes = notesDetail;
                    billItems[billItemCur].unityID = unityItem.id;
                }
            }
            // When no row has a material, no dialog opens and the current qry row is kept.
            if (billItemCur != -1)
            {
                FormTouchBase frm = new FormTouchBase();
                frm.patternsGUID = patternsGUID;
                frm.setLang();
                frm.addMatsTableWeb(guid, posGUID, billItems);
                frm.ShowDialog(this);

                // Clears the form's current row after the dialog closes.
                qry.clearRow();
            }
        }

        /// <summary>
        /// After qry deletes an order, the shop order is marked as canceled with state -1, using
        /// the BillGUID still shown in editBillGUID, and the order's lines are removed from
        /// OrdersItemsWeb.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            //حذف
            if (qryRow.EventQty == EventQty.Delete)
            {
                string billGUID = editBillGUID.Text;

                //حالة الطلب
                GlobalShop.setStateShopping(this, billGUID, -1, 0, "Order Status Order was canceled", editNotesState.getStr(), false);

                string delSQL = "delete from OrdersItemsWeb where ParentGUID = " + ArbDBConvert.quotedGuid(qryRow.GUID);
                con.execSQL(delSQL);
            }
        }

        /// <summary>
        /// Copies every enabled remote order, in ID order, into OrdersWeb and OrdersItemsWeb. Each
        /// order is handled in its own local transaction: the header and line inserts come first,
        /// the remote rows are deleted, and then the local commit follows. The shop state is set to
        /// 1 on success or -1 on failure. All exceptions are logged and never thrown to the worker.
        /// </summary>
        private void importWeb()
        {
            try
            {
                ArbGlobal.addMes("--------------------------------------------importWeb: Start");
                // If the shop connection cannot be opened, nothing is imported and no message is
                // logged beyond the start line.
                if (GlobalShop.openConnectionShop())
                {
                    //Read First row
                    string sql = "select * from orders where IsEnable=1 Order by ID";
                    ArbDbCursorMySQL cur = GlobalShop.conExport.rawQuery(sql);

                    string custCode = "";
                    cur.moveToFirst();
                    while (!cur.isAfterLast())
                    {
                        int id = cur.getInt("ID");
                        string custGUID = cur.getGuid("CustGUID");


                        string tableGUID = cur.getGuid("TableGUID");

                        //زبون فارغ وطاولة ممتلئة وطلب طلب
                        if (custGUID.Equals(ArbGlobal.nullGUID) && !tableGUID.Equals(ArbGlobal.nullGUID) && Setting.isAllowReceivingwithoutLoginShop)
                        {
                            // A table order that arrives without a customer gets the pattern's
                            // default customer, but only when receiving without login is allowed.
                            custGUID = posPatterns.defCustGUID;
                        }

                        // Holds the customer's name and is used only in log and error messages; it
                        // is empty when the customer is not found.
                        custCode = con.getValue("Customers", ArbDBGlobal.getFieldName(), "GUID = " + ArbDBConvert.quotedGuid(custGUID), "");

                        ArbGlobal.addMes(getLang("Order receive") + " " + id + ": " + custCode);
                        ArbGlobal.addProcess(getLang("Order receive") + " " + id + ": " + custCode);
                        //Payment
                        int PayType = cur.getInt("PayType");

                        //Others
                        int TypeBill = cur.getInt("TypeBill");
                        string BillGUID = cur.getGuid("BillGUID");
                        DateTime Date = ArbConvert.strToDate(cur.getDate("Date", true)); //to save in data base from 2013-08-23 to 2013-08-23 00:00:00.000
                        DateTime DateTime1 = ArbConvert.strToDateTime(cur.getDateTime("Date"));
                        string Notes = cur.getStr("Notes");
                        // The remote AddressID is replaced by 1 whenever the notes contain
                        // Address2; setAddressCustomerText and the shipping lookup then use the
                        // customer's second address.
                        int AddressID = cur.getInt("AddressID");
                        //العنوان الثاني من خلال الملاحظات
                        if (Notes.IndexOf("Address2") >= 0)
                        {
                            AddressID = 1;
                        }


                        //Save billGUID
                        con.transactionBegin();
                        try
                        {
                            //Header
                            string guid = ArbDBGlobal.newGuid();
                            // The next number is the current maximum plus one, read inside this
                            // order's transaction.
                            int number = ArbDBGlobal.getMaxNumber(con, "OrdersWeb");
                            //شحن
                            if (Setting.shippingAmountShop != 0)
                            {
                                // This code runs on the worker thread, so the bottom extra field
                                // is set through Invoke, which waits for the UI thread.
                                this.Invoke((MethodInvoker)delegate { editBottomExtra.setPrice(Setting.shippingAmountShop); });
                            }

                            number++;
                            string insSQL = " insert into OrdersWeb " +
                                   " (Number, GUID, CustomerGUID, Date, DateTime, PayType, TypeBill, BillGUID, TableGUID, AddressID, Notes, WebID, ModifiedDate, UserGUID) " +
                                   " values " +
                                   " (@Number, @GUID, @CustomerGUID, @Date, @DateTime, @PayType, @TypeBill, @BillGUID, @TableGUID, @AddressID, @Notes, @WebID, @ModifiedDate, @UserGUID) ";
                            ArbDbStatement stat = con.compileStatement(insSQL);
                            stat.bindInt("@Number", number);
                            stat.bindGuid("@GUID", guid);
                            stat.bindGuid("@CustomerGUID", custGUID);
                            stat.bindDate("@Date", Date);
                            stat.bindDateTime("@DateTime", DateTime1);
                            stat.bindInt("@PayType", PayType);
                            stat.bindInt("@TypeBill", TypeBill);
                            stat.bindGuid("@BillGUID", BillGUID);
                            stat.bindGuid("@TableGUID", tableGUID);
                            stat.bindInt("@AddressID", AddressID);
                            stat.bindStr("@Notes", Notes);
                            // Keeps the remote order ID with the local copy.
                            stat.bindInt("@WebID", id);
                            stat.bindDateTime("@ModifiedDate", System.DateTime.Now);
                            stat.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                            stat.executeInsert();

                            //[import] Row Tables
                            int cc = saveOrderItems(id, guid, custGUID);
                            // An order with no lines is reported as an error but is still saved
                            // locally and deleted remotely.
                            if (cc == 0)
                            {
                                showMes(getLang("Error") + ": " + custCode);
                                ArbGlobal.addProcess(getLang("Error") + ": " + custCode);
                            }
                            //delete
                            GlobalShop.conExport.execute("delete from orders where ID = " + id);
                            GlobalShop.conExport.execute("delete from orderitems where OrderID = " + id);

                            con.transactionSuccess();

                            //حالة الطلب
                            GlobalShop.setStateShopping2(this, BillGUID, 1, 0, "", "", false);

                            ArbGlobal.addMes(getLang("Save successfully") + " " + cc + ": " + custCode);
                            ArbGlobal.addProcess(getLang("Save successfully") + " " + cc + ": " + custCode);
                        }
                        catch (Exception ex)
                        {
                            ArbGlobal.addError("BelmeTix702", ex);
                            // The rollback and failure state are inside their own try block so
                            // that an error here does not stop the loop.
                            try
                            {
                                con.transactionRollback();
                                showMes(getLang("Error") + ": " + custCode);
                                ArbGlobal.addProcess(getLang("Error") + ": " + custCode);

                                //حالة الطلب
                                GlobalShop.setStateShopping2(this, BillGUID, -1, 0, "", "", false);
                            }
                            catch
                            {
                            }
                        }

                        // Every fetched order moves on after one attempt, whether it succeeded or
                        // failed.
                        cur.moveToNext();
                    }
                    ArbGlobal.addMes("--------------------------------------------importWeb: End");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix928", ex);
            }
        }

        /// <summary>
        /// Copies the remote lines of order id into OrdersItemsWeb under orderGUID and returns how
        /// many were inserted; importWeb treats 0 as an error.
        /// </summary>
        private int saveOrderItems(int id, string orderGUID, string custGUID)
        {
            ArbGlobal.addMes("saveOrderItems: Start");
            //Save
            int result = 0;

            //materials
            string sql = "select * from orderitems " +
                            "where orderitems.OrderID = " + id.ToString();
            ArbDbCursorMySQL cur = GlobalShop.conExport.rawQuery(sql);

            // Line numbers restart at 1 for each order.
            int number = 0;
            while (!cur.isAfterLast())
            {
                int orderID = cur.getInt("OrderID");
                string matGUID = cur.getGuid("MatGUID");
                double qty = cur.getDouble("Qty");
                double price = cur.getDouble("Price");
                int unity = cur.getInt("Unity");
                string size = cur.getStr("Size");
                string color = cur.getStr("Color");
                string notes = cur.getStr("Notes");
                string taxGUID = ArbGlobal.nullGUID;
                double vat = 0;
                double vatIn = 0;
                double vatEx = 0;
                double vatCel = 0;

                //السعر الافتراضي للزبون
                if (price == 0)
                {
                    int defPrice = conSync().getValueInt("Customers", "DefPrice", "GUID = " + ArbDBConvert.quotedGuid(custGUID), 0);
                    string priceField = "Consumer";
                    if (defPrice > 0)
                    {
                        priceField = ArbPluginGlobal.getPriceField(defPrice);
                    }

                    price = conSync().getValueDouble("Materials", priceField, "GUID = " + ArbDBConvert.quotedGuid(matGUID), 0);
                }

                //VAT
                if (posPatterns.isCalVAT)
                {
                    //ضريبة القيمة المضافة
                    string sql2 = "select Taxes.GUID as TaxGUID, Taxes.Price as TaxPrice, Taxes.Type as TaxType " +
                                ", Materials.Unit2Fact, Materials.Unit3Fact, Materials.Unit4Fact, Materials.Unit5Fact from Materials " +
                                "inner join Taxes on Taxes.GUID = Materials.TaxGUID " +
                                "where Materials.GUID = " + ArbDBConvert.quotedGuid(matGUID);
                    ArbDbCursor cur2 = conSync().rawQuery(sql2);
                    cur2.moveToFirst();
                    if (!cur2.isAfterLast())
                    {
                        taxGUID = cur2.getGuid("TaxGUID");
                        double taxPrice = cur2.getDouble("TaxPrice");
                        int taxType = cur2.getInt("TaxType");

                        // Tax type 0 is stored as a negative rate, as reloadDetail also does.
                        if (taxType == 0)
                        {
                            vatCel = taxPrice * -1;
                        }
                        else
                        {
                            vatCel = taxPrice;
                        }
                        double fact = 1;
                        // Unity 1 to 4 reads the Unit2 to Unit5 factor, for example unity 3 reads
                        // Unit4Fact; other values keep a factor of 1.
                        if (unity >= 1 && unity <= 4)
                            fact = cur2.getDouble("Unit" + (unity + 1) + "Fact");
                        vat = ArbPluginGlobal.getCalcVAT(this, (price * qty) / fact, vatCel);


                        //Calc VAT
                        if (qty > 0)
                        {
                            //Calc VATInclusive VATExclusive
                            if (vat > 0)
                            {
                                vatEx = vat;
                            }
                            if (vat < 0)
                            {
                                vatIn = vat * -1;
                            }
                        }
                        //Return
                        else if (qty < 0)
                        {
                            if (vat < 0)
                            {
                                vatEx = vat;
                            }
                            if (vat > 0)
                            {
                                vatIn = vat * -1;
                            }
                        }
                    }
                }

                number ++;

                string insSQL = " insert into OrdersItemsWeb " +
                 " (Number, GUID, MaterialGUID, Qty, Price, VAT, VATInclusive, VATExclusive, VATCelsius, VatGUID, Unity, Size, Color, Notes, Printer, ParentGUID, ModifiedDate, UserGUID) " +
                 " values " +
                 " (@Number, @GUID, @MaterialGUID, @Qty, @Price, @VAT, @VATInclusive, @VATExclusive, @VATCelsius, @VatGUID, @Unity, @Size, @Color, @Notes, @Printer, @ParentGUID, @ModifiedDate, @UserGUID) ";
                ArbDbStatement stat = con.compileStatement(insSQL);
                stat.bindInt("@Number", number);
                stat.bindGuid("@GUID", ArbDBGlobal.newGuid());
                stat.bindGuid("@MaterialGUID", matGUID);
                stat.bindDouble("@Qty", qty);
                stat.bindDouble("@Price", price);
                stat.bindDouble("@VAT", vat);
                stat.bindDouble("@VATInclusive", vatIn);
                stat.bindDouble("@VATExclusive", vatEx);
                stat.bindDouble("@VATCelsius", vatCel);
                stat.bindGuid("@VatGUID", taxGUID);
                stat.bindInt("@Unity", unity);
                stat.bindStr("@Size", size);
                stat.bindStr("@Color", color);
                stat.bindStr("@Notes", notes);
                // New lines start as unprinted; reloadDetail locks a printed line only when
                // Printer is above 0.
                stat.bindInt("@Printer", 0);
                stat.bindGuid("@ParentGUID", orderGUID);
                stat.bindDateTime("@ModifiedDate", System.DateTime.Now);
                stat.bindGuid("@UserGUID", ArbDBUser.GuidValue);
                stat.executeInsert();

                ArbGlobal.addMes("saveOrderItems:"+number);

                cur.moveToNext();
                // Counts only the rows that were actually inserted.
                result++;
            }

            ArbGlobal.addMes("saveOrderItems: End");

            return result;
        }

        /// <summary>
        /// After an order loads, this shows its address and applies the minimum-total discount.
        /// When both a default discount and a minimum are set, the discount applies only above the
        /// minimum and the field is locked either way. For example, defDiscShop 5 with miniDiscShop
        /// 100 gives 5 on a total of 150 and 0 on a total of 80.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            setAddressCustomerText();

            //حسم اضافي عام الفاتورة
            if (Setting.defDiscShop != 0 && Setting.miniDiscShop != 0)
            {
                double discDefSettings = 0;
                if (editBottomTotal.getDouble() > Setting.miniDiscShop)
                {
                    discDefSettings = Setting.defDiscShop;
                }
                if (posPatterns.isShowDiscTable)
                {
                    editBottomDiscTable.setPrice(discDefSettings);
                    editBottomDiscTable.setReadOnly(true);
                }
                else
                {
                    editBottomDisc.setPrice(discDefSettings);
                    editBottomDisc.setReadOnly(true);
                }
            }
        }

        /// <summary>
        /// AddressID 1 shows the customer's third held field (Address2 in the designer); any other
        /// value shows the second held field (Address). Errors are logged and the label keeps its
        /// old text.
        /// </summary>
        public override void setAddressCustomerText()
        {
            try
            {
                if (editAddressID.getInt() == 1) //Zero to indicate that the address of this customer fixed viola 1 dynamic
                    labelAddress.Text = editCustomers.getHold3();
                else
                    labelAddress.Text = editCustomers.getHold2();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix807", ex);
            }//معلومات عن العميل
        }

        /// <summary>
        /// Saves and prints the bill; the order copy is printed only through the automatic rule in
        /// saveOrderPos.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, PrintOption printState)
        {
            if (reloadTotal() == false)
            {
                showMes("There are no details");
                return;
            }
            //latin, preview, countPrint, isPrintA4, means
            saveOrderPos(true,true, printState.isLatin, printState.isPreview, printState.isExportPDF, printState.isSendEmail, printState.countPrint, printState.isPrintA4);
        }

        /// <summary>
        /// Visible only in restaurant mode, as set in loadForm.
        /// </summary>
        public ArbDBButtonPrint butOrder;
        /// <summary>
        /// Saves the bill without printing it and then prints only the order.
        /// </summary>
        private void butOrder_OnClickPrint(object sender, EventArgs e, PrintOption printState)
        {
            if (reloadTotal() == false)
            {
                showMes("There are no details");
                return;
            }
            //latin, preview, countPrint, isPrintA4, means
            saveOrderPos(false, true, printState.isLatin, printState.isPreview, printState.isExportPDF, printState.isSendEmail, printState.countPrint, printState.isPrintA4);
        }


        /// <summary>
        /// Label for the third menu entry; clickMenuBarAdd below starts a new import whatever id it
        /// receives.
        /// </summary>
        public override string getMenuName3()
        {
            return "Reload";
        }
        public override void clickMenuBarAdd(int id)
        {
            Reload();
        }

        /// <summary>
        /// Not bound to qry, so its text is not saved with the row; qry_OnEventGetRow clears it,
        /// and the save and delete paths pass it to setStateShopping.
        /// </summary>
        public ArbDBButtonTextBox editNotesState;
        /// <summary>
        /// Opens a button picker over the visible NotesWeb rows and puts the selected name into the
        /// status note; cancelling leaves the note unchanged and errors are only logged.
        /// </summary>
        private void editNotesState_OnClickButton(object sender, EventArgs e)
        {
            try
            {
                ArbFormSearchBox searchBox = new ArbFormSearchBox();
                searchBox.buttonBox.reloadProperties("penel_notes_shop_base_search");

                //Fields
                searchBox.FieldGUID = "GUID";
                searchBox.FieldNumber = "Number";
                searchBox.FieldCode = "Code";
                searchBox.FieldColor = "Color";
                searchBox.FieldName = ArbDBGlobal.getFieldName();
                searchBox.TableName = "NotesWeb";
                searchBox.IsShowCode = false;

                //Where
                searchBox.Where = "IsView = 1";

                //Buttons
                searchBox.buttonBox.ColCount = Setting.notesCountWin;
                searchBox.buttonBox.RowCount = Setting.notesCountWin;
                
                searchBox.buttonBox.restartSettingRowCol();
                searchBox.buttonBox.IsStyleColor = false;
                searchBox.buttonBox.MaxButton = 1000;

                //Run
                searchBox.SetLang(Lang);
                // The picker reads through conSync(), like the other lookups here.
                searchBox.con = conSync();
                searchBox.ReloadGridCalls();
                if (searchBox.ShowDialog(this) == DialogResult.OK)
                {
                    editNotesState.setText(searchBox.NameSelect);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix699", ex);
            }//تحديد وصف
        }

        /// <summary>
        /// Lists every stored web order with its customer name, ordered by date, and moves qry to
        /// the chosen one. The Price column shows the order number converted to text.
        /// </summary>
        public override void showBillGrid(string whereAdd, string title)
        {
            //Calls
            try
            {
                ArbFormSearchBox searchBox = new ArbFormSearchBox();
                searchBox.FieldGUID = "GUID";
                searchBox.FieldCode = "Number";
                searchBox.buttonBox.FieldDate = "Date";
                searchBox.FieldGUID = "GUID";
                searchBox.buttonBox.FieldHold = "";
                searchBox.buttonBox.IsShowDate = true;
                searchBox.buttonBox.IsShowPrice = true;
                searchBox.Location = new Point(0, 0);
                searchBox.Name = "buttonBox";
                searchBox.FieldName = "Name";
                searchBox.FieldNumber = "Number";
                searchBox.FieldSearch = "OrdersWeb.Number";
                searchBox.FieldSearch2 = "Pos.NumberDay";

                searchBox.buttonBox.OrderBy = "";
                searchBox.buttonBox.FieldPrice = "Price";
                searchBox.buttonBox.RowCount = 5;

                searchBox.IsShowCode = false;
                searchBox.TableName = "OrdersWeb";
                // Reads through con rather than a sync connection.
                searchBox.IsSync = false;

                searchBox.SetLang(Lang);
                searchBox.con = con;
                string sql = " " +
                            "select " +
                            "OrdersWeb.Number, " +
                            "OrdersWeb.GUID, " +
                            "CONVERT(varchar, OrdersWeb.Number) as Price," +
                            "OrdersWeb.Date as Date," +

                            "coalesce(Customers.Name, '') as Name" +

                            " from OrdersWeb " +
                            "left join Customers on Customers.GUID = OrdersWeb.CustomerGUID  " +
                            "order by OrdersWeb.Date";
                searchBox.SQL = sql;

                searchBox.ReloadGridCalls();
                if (searchBox.ShowDialog() == DialogResult.OK)
                {
                    // Loading the chosen row fires the same GetRow events as navigation does.
                    qry.getRowAuto(searchBox.GuidSelect);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix705", ex);
            }//ارشيف وجب سابقة
        }

        /// <summary>
        /// Returns the picker's date as formatted by DateTime.ToString in the current culture.
        /// </summary>
        public override string getDateBill()
        {
            return pickerDate.getValue().ToString();
        }



        /// <summary>
        /// Empty handler attached in the designer.
        /// </summary>
        private void editTables_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Bound to the DateTime column and shown in time-only format, next to pickerDate, which
        /// holds the same record's Date.
        /// </summary>
        private ArbDBDateTimePicker pickerTime;
        /// <summary>
        /// Bound to TypeBill; getNumber is read by qry_OnEventGetRow for the shipping rule and by
        /// saveOrderPos unless a shop bill type is configured.
        /// </summary>
        public TypeBillBox editTypeBill;

    }
}
