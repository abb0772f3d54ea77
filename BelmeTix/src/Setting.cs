/*
 * Keeps the point-of-sale and web-shop options as public static fields of Setting, a subclass of
 * ArbPluginSetting, and copies them to and from the keyed store behind QuasaLin.ArbDBSetting.
 * reseatPOS assigns fixed defaults to most of these fields. reloadPOS then reads the stored values
 * by key, passing each field's present value into the getter and overwriting the field with the
 * result, and ends by calling loadShopping. savePOS, saveShopping, saveSearchWindows and
 * saveStylePOS each write a separate group of keys, so a caller that changes fields from several
 * groups has to call each matching save. The remaining methods read or write one export-date
 * entry, or answer yes/no questions by combining flags with global state such as the offline flag.
 */
using DorleVel;
using System;
using SolveRix;
using QuasaLin;
namespace BelmeTix
{
    /// <summary>
    /// بيانات ضبط البرنامج
    /// </summary>
    public class Setting : ArbPluginSetting
    {
        // Codes shared by pay types (cash 0, futures 1, bank 2, card 3, gift 4, paypal 5), bill states
        // (open 0, hold 1, close 2) and unit indexes.
        public const int IS_FALSE_0 = 0;
        /// <summary>
        /// IS_TRUE_1 shares the value 1 with the futures pay type and the hold bill state listed
        /// above. A comparison against this constant therefore matches the same number as a
        /// comparison against either code, and changing the value here changes every one of those
        /// meanings at once.
        /// </summary>
        public const int IS_TRUE_1 = 1;
        /// <summary>
        /// IS_POS_2 to IS_POS_5 are const, so C# copies their values into any compiled code that
        /// references them. After a value is edited, code in other assemblies that uses it keeps
        /// the old number until that code is rebuilt.
        /// </summary>
        public const int IS_POS_2 = 2;
        public const int IS_POS_3 = 3;
        public const int IS_POS_4 = 4;
        public const int IS_POS_5 = 5;

        //عدد المجموعات
        public static int groupCountWin = 5;
        //عدد الصفوف في الجدول
        public static int tableCountWin = 5;
        public static int notesCountWin = 3;

        /// <summary>
        /// نموذج نقاط البيع
        /// </summary>
        public static string posSalesDefGUID = "8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2";                //النموذج الافتراضي لفاتورة سريعة
        //قائمه المجموعات
        public static string openTableMaterials1 = ArbGlobal.nullGUID;
        /// <summary>
        /// Both openTableMaterials slots start at ArbGlobal.nullGUID and go back to it in
        /// reseatPOS. reloadPOS reads them and savePOS writes them with the extra
        /// ArbGlobal.nullGUID argument, under keys equal to their field names.
        /// </summary>
        public static string openTableMaterials2 = ArbGlobal.nullGUID;

        /// <summary>
        /// طباعة فاتورة نقاط البيع وترحيلها الى المندوب
        /// </summary>
        public static bool isPrintBillPos = true;
        /// <summary>
        /// Like most flags in this block, reloadPOS reads it and savePOS writes it under a key
        /// identical to the field name, with no third argument, and reseatPOS sets it back to the
        /// initializer value.
        /// </summary>
        public static bool isCloseAfterDrawer = false;                      // اقفال العملية بعد فتح الدرج
        public static bool isCloseAfterDeliver = false;                       //قفل الفاتورة بعد الترحيل
        /// <summary>
        /// Read first in reloadPOS and written in savePOS, both times with the extra
        /// ArbGlobal.nullGUID argument, unlike the neighbouring flags that omit it.
        /// </summary>
        public static bool isShowTimeSearchPOS = false;                     //اظهار نافذة بحث الأصناف بالوقت
        public static bool isAutoCloseOrderWindow = false;                  //اغلاق نافذة الطلبات بعد الطباعة
        /// <summary>
        /// Uses getBoolR in reloadPOS and setBoolR in savePOS instead of getBool and setBool. Keep
        /// the R variant on both sides, as the layout sizes do with getIntR and setIntR, so the
        /// write and the read go through the same pair of calls.
        /// </summary>
        public static bool isShowClassicPOS = false;                        //اظهار نقاط بيع كلاسيك
        /// <summary>
        /// Stored under "isExportingSeparateFilesPOS1", whose trailing 1 the field name lacks; the
        /// read and the write both use that key.
        /// </summary>
        public static bool isExportingSeparateFilesPOS = false;             //تصدير الصنف في ملفات منفصلة
        public static bool isIncludeImageQrPOS = true;                      //تضمين لوغو والباركود في الأصناف
        public static bool isShowOnlyWeightMaterialsPOS = false;            //اظهار الوزن فقط في حالة تفعيل الأصناف الموزونة
        public static bool isShowCallLog = false;                            //اظهار سجل النداءات الواردة

        /// <summary>
        /// isShowCodeMaterialPos is read and saved with the extra ArbGlobal.nullGUID argument,
        /// while isShowButtonSavePos below is read and saved without it. Each field keeps the same
        /// argument list on both sides.
        /// </summary>
        public static bool isShowCodeMaterialPos = true;                    //اظهار كود الصنف
        public static bool isShowButtonSavePos = true;                      //اظهار زر الحفظ
        /// <summary>
        /// isShowBillNumber and isSearchCustBarcode both take the extra ArbGlobal.nullGUID argument
        /// in reloadPOS and in savePOS.
        /// </summary>
        public static bool isShowBillNumber = true;                         //اظهار رقم الفاتورة في نافذة البحث
        public static bool isSearchCustBarcode = false;                     //البحث على البار كود بدلا عن الكود
        /// <summary>
        /// Defaults to true in both the initializer and reseatPOS, and is read and written with the
        /// extra ArbGlobal.nullGUID argument.
        /// </summary>
        public static bool isPriceVATScreen = true;                         //عرض اسعار شاشة شراء مناطق ضريبية مدمجة مع الضريبة

        /// <summary>
        /// isSeparatePrint, isPrintRemoteSystem and isSaveDatePrinting are read and written under
        /// their own names with no third argument. reseatPOS gives them false, false and true, the
        /// same values as these initializers.
        /// </summary>
        public static bool isSeparatePrint = false;                         //طباعة الفاتورة على عدة صفحات
        public static bool isPrintRemoteSystem = false;                     //اظهار الطباعة عن بعد باستخدام الأكسس
        public static bool isSaveDatePrinting = true;                       //حفظ تاريخ الطباعة والتسليم
        /// <summary>
        /// reloadPOS and savePOS move this GUID under the key "groupsPosDef", without the extra
        /// ArbGlobal.nullGUID argument.
        /// </summary>
        public static string groupsPosDef = ArbGlobal.nullGUID;
        public static bool isShowDeficitSurplusMerge = false;               // عرض سجل الفائض والعجز
        /// <summary>
        /// A double, so reloadPOS and savePOS move it with getDouble and setDouble; reseatPOS puts
        /// it back to 0.
        /// </summary>
        public static double deliveryRatioPos = 0;
        /// <summary>
        /// An int that defaults to 5 both here and in reseatPOS, stored under its own name without
        /// a third argument.
        /// </summary>
        public static int timeDelayMaps = 5;
        //تحديد المجموعات الاساسية
        public static int defTypeBillPos = 0;                               //الفاتورة الافتراضية
        //عدد الاصناف للإضافة السريعة
        public static double numberAddQty = 1;                           //الكميات
        /// <summary>
        /// This GUID literal is repeated word for word in reseatPOS, and so are those of
        /// parentSurplusPOS, assemblePosDef, posSalesDefGUID, posPatternsWeb and billPatternsWeb.
        /// Editing a default in only one of the two places would make a reset give a different
        /// value from a fresh start.
        /// </summary>
        public static string parentDisabilityPOS = "3DD5CE8C-6376-7CD3-B4DD-89FD4D713CF6";             //الحساب العجز
        /// <summary>
        /// Read and written in reloadPOS and savePOS by getGUID and setGUID under its own name,
        /// with no third argument.
        /// </summary>
        public static string userAccountGUID = ArbGlobal.nullGUID;
        public static string assemblePosDef = "9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2";
        /// <summary>
        /// disassemblyPosDef pairs with assemblePosDef: both are GUIDs read and written with the
        /// extra ArbGlobal.nullGUID argument, and reseatPOS resets both.
        /// </summary>
        public static string disassemblyPosDef = ArbGlobal.nullGUID;                   //صنف التفكيك
        /// <summary>
        /// parentSurplusPOS and parentDisabilityPOS go through getGUID and setGUID with no third
        /// argument, unlike assemblePosDef just above.
        /// </summary>
        public static string parentSurplusPOS = "2DD5CE8C-6375-7CD2-B3DD-89FD4D713CF5";                //الحساب الفائض

        /// <summary>
        /// reloadPOS reads these five flags and savePOS writes them, each under a key equal to its
        /// name, and reseatPOS sets all five to false.
        /// </summary>
        public static bool isPrintLatinAuto = false;                        // طباعة انجليزي متأخر
        public static bool isSalesReturnCallCentre = false;                 // مردود مبيعات مندوب التوصيل
        public static bool isSendPrintSMS = false;                          //ارسال رسائل نصية دافعة
        public static bool isSendDeliverySMS = false;                       //ارسال رسائل نصية بعد الترحيل
        public static bool isSendNewSMS = false;                            //ارسال رسائل نصية بعد الحفظ

        /// <summary>
        /// isAllowModifyAfterPrinting starts false and isAllowModifyAfterSaving starts true, and
        /// reseatPOS restores the same pair. Both are stored under their own names without a third
        /// argument.
        /// </summary>
        public static bool isAllowModifyAfterPrinting = false;              //السماح بتعديل الفاتورة بعد الطباعة
        public static bool isAllowModifyAfterSaving = true;                //السماح بتعديل الفاتورة بعد الترحيل
        /// <summary>
        /// Defaults to true here and in reseatPOS, and is stored under its own name next to the two
        /// modify flags.
        /// </summary>
        public static bool isScreenServiceMat = true;                       //اظهار فحص الصنف
        public static bool isShowTaxScreen = false;                         //اظهار الضريبة
        /// <summary>
        /// reloadPOS reads this field, currencyScreen and isShowTaxScreen, but savePOS does not
        /// write them. saveSearchWindows is the only method here that stores these three keys.
        /// </summary>
        public static int indexPriceScreen = 6;                             //رقم السعر
        public static string currencyScreen = ArbGlobal.nullGUID;


        /// <summary>
        /// pathWebsite, serverWebsite and priceWebsite are handled by reloadPOS and savePOS, not by
        /// the shopping methods. serverWebsite is a separate key from serverWeb, which loadShopping
        /// and saveShopping handle and which isActiveManagerShop tests.
        /// </summary>
        public static string pathWebsite = "";                          //مسار الموقع
        public static string serverWebsite = "";                        //سيرفر الموقع
        /// <summary>
        /// Defaults to 6 here and in reseatPOS, the same number indexPriceScreen uses, but the two
        /// are stored under separate keys.
        /// </summary>
        public static int priceWebsite = 6;                             //سعر الموقع

        /// <summary>
        /// The port is a string and its rate an int. reseatPOS restores the empty string and 9600,
        /// and both are stored under their own names without a third argument.
        /// </summary>
        public static string balancePort = "";                              //البورت الميزان
        public static int balancePortRate = 9600;                               //سرعة البورت الميزان

        /// <summary>
        /// A double stored with setDouble under its own name; confirmBalance below is an int stored
        /// with setInt and reset to 3.
        /// </summary>
        public static double mistakePercentageBalance = 0.01;                            //نسبة السماح للخطأ في وزن الميزان
        public static int confirmBalance = 3;                                   //عدد التكرارات لتأكيد وزن الميزان

        /// <summary>
        /// 0xff00 is 65280 in decimal. reloadPOS reads it and savePOS writes it as an int with the
        /// extra ArbGlobal.nullGUID argument, and reseatPOS sets the same literal.
        /// </summary>
        public static int colorScreenLCD = 0xff00;
        /// <summary>
        /// Stored under the key "isActivatingBalance", not "isActivatingWeight"; reloadPOS and
        /// savePOS agree on that key.
        /// </summary>
        public static bool isActivatingWeight = false;                  //تفعيل قراءة وزن الميزان
        /// <summary>
        /// Stored under its own name with no third argument, right after the balance settings in
        /// savePOS.
        /// </summary>
        public static bool isMultiWeightBalance = false;                //تكرار اخذ وزن الميزان

        public static bool isSaveAutoEnterMats = false;                     //حفظ الفاتورة بانتهاء الكمية

        /// <summary>
        /// Read and written with the extra ArbGlobal.nullGUID argument, as
        /// isUseSpecialDesignDeliveryBill is. reseatPOS sets this one to false and the delivery one
        /// to true.
        /// </summary>
        public static bool isUseSpecialDesignQuickBill = false;         //استخدام التصميم الخاص في الفاتورة السريعة

        /// <summary>
        /// A string read and written under its own name by reloadPOS and savePOS, and emptied by
        /// reseatPOS.
        /// </summary>
        public static string customerMes = "";                                 //موبايل العميل للتفعيل السريع

        /// <summary>
        /// All seven modem settings are strings stored with getStr and setStr under their own
        /// names. This includes baudRateModem, whose value is kept as text rather than as an int
        /// like balancePortRate.
        /// </summary>
        public static string typeModem = "";
        public static string portModem1 = "";
        public static string portModem2 = "";
        public static string baudRateModem = "";
        public static string requsetModem = "";
        public static string callerIDModem = "";
        public static string numberModem = "";


        /// <summary>
        /// barcodeExample and barcodeBegin are strings, while barcodeCode, barcodeQty, barcodePrice
        /// and the two divisors are ints. All of them, plus isBarcodeTotal, go through reloadPOS
        /// and savePOS under their own names.
        /// </summary>
        public static string barcodeExample = "";
        public static string barcodeBegin = "";
        public static int barcodeCode = 0;
        public static int barcodeQty = 0;
        public static int barcodePrice = 0;
        /// <summary>
        /// reseatPOS puts the two divisors back to 1000 and 100, matching these initializers, and
        /// both are stored with setInt.
        /// </summary>
        public static int barcodeQtyDivision = 1000;
        public static int barcodePriceDivision = 100;
        public static bool isBarcodeTotal = true;

        /// <summary>
        /// Read and written with the extra ArbGlobal.nullGUID argument, and true after reseatPOS.
        /// </summary>
        public static bool isShowLatinScreen = true;

        /// <summary>
        /// These five layout values are read with getIntR in reloadPOS and written with setIntR
        /// only in saveStylePOS, not in savePOS. reseatPOS zeroes all five.
        /// </summary>
        public static int groupRowsWin = 0;
        public static int groupHeightWin = 0;
        public static int detailsWidthWin = 0;
        public static int weightMaterialsWidth = 0;
        public static int notesWidthWin = 0;

        /// <summary>
        /// Read and written as a double with the extra ArbGlobal.nullGUID argument, next to the two
        /// price-rounding values held on ArbPluginSetting.
        /// </summary>
        public static double roundTotalNetPos = 0;

        /// <summary>
        /// The fields ending in 0 are stored under keys without the digit, for example webMessage0
        /// under "webMessage" and webLatinMessageStop0 under "webLatinMessageStop", while the
        /// fields ending in 1 keep the 1 in their keys. All eight go through loadShopping and
        /// saveShopping with the extra ArbGlobal.nullGUID argument.
        /// </summary>
        public static string webMessage0 = "";
        public static string webMessage1 = "";
        public static string webLatinMessage0 = "";
        public static string webLatinMessage1 = "";
        public static string webMessageStop0 = "";
        public static string webMessageStop1 = "";
        public static string webLatinMessageStop0 = "";
        public static string webLatinMessageStop1 = "";
        /// <summary>
        /// webUrl, webUpdateImageGUID and isWebReceive are shopping-side settings: loadShopping and
        /// saveShopping move them with the extra ArbGlobal.nullGUID argument, and reseatPOS clears
        /// the first two and sets the flag to true.
        /// </summary>
        public static string webUrl = "";
        public static string webUpdateImageGUID = ArbGlobal.nullGUID;                        //صنف اسعار الاونلاين
        public static bool isWebReceive = true;

        /// <summary>
        /// isShowCalculatorAfterDelivery and isShowCalculatorAfterPrinting carry the same Arabic
        /// note but are separate keys, each read in reloadPOS and written in savePOS.
        /// </summary>
        public static bool isShowCalculatorAfterDelivery = false;                       //اظهار اشعار الباقي
        public static bool isShowCalculatorBarcodePrice = false;
        public static bool isShowCustomerTablesMap = false;
        public static bool isShowPrice = true;                                          //اظهار السعر
        /// <summary>
        /// isShowQty feeds two methods. isShowQty1 returns its value, and in checkMaterialOnline a
        /// true value makes the result true unless the offline flag is set.
        /// </summary>
        public static bool isShowQty = false;                                           //اظهار الكمية
        public static bool isShowPosCode = false;                                       //اظهار الباركود

        public static bool isShowWithNotes = true;                                     //اظهار ملاحظات
        /// <summary>
        /// isPosAllowGroups and isNotShowGroups are separate keys, both false by default and after
        /// reseatPOS, each stored without a third argument.
        /// </summary>
        public static bool isPosAllowGroups = false;
        public static bool isNotShowGroups = false;
        public static bool isShowCalculatorAfterPrinting = false;                       //اظهار اشعار الباقي
        public static bool isShowCalculatorInput = false;
        public static bool isSaveLastEntryCalc = false;
        /// <summary>
        /// isShowPaymentPrint, isShowTypeBillPrint and isShowOpenDrawer are each stored under their
        /// own names without a third argument, and reseatPOS sets all three to false.
        /// </summary>
        public static bool isShowPaymentPrint = false;                                 //اظهار نافذة الكاش
        public static bool isShowTypeBillPrint = false;                                 //اظهار نافذة تحديد الفاتورة
        public static bool isShowOpenDrawer = false;                                 //اظهار نافذة الكاش
        public static bool isDeliveryInfoWindows = false;                               //اظهار التوصيل والإدارة
        public static bool isShowDeliveryAuto = false;                                  //اظهار التوصيل بالنفائذة السريعة
        public static bool isShowWaiterAuto = false;                                    // اظهار النادل بالنافذة
        public static bool isShowAddressCust = false;                                 //اظهار نافذة حساب العميل
        /// <summary>
        /// Read and saved with the extra ArbGlobal.nullGUID argument, unlike the other window flags
        /// in this block.
        /// </summary>
        public static bool isShowPersonsWindow = false;                               //اظهار الشاشة المنبثقة بعدد الأشخاص

        public static bool isAllowModifyAfterClosed = true;
        public static bool isAllowNegativeStocks = false;                           //السماح بمخزون سالب
        public static bool isBanningSaleZeroPrice = false;                          //منع بيع الاصناف بصفر
        public static bool isAllowWaiterModifClose = false;                         //السماح للنادل برجع فاتورة مغلقة
        /// <summary>
        /// The migrate flags for open bills and for held bills are stored as two separate keys
        /// under their own names, and both are false after reseatPOS.
        /// </summary>
        public static bool isNotAllowMigrateBillsOpen = false;                         //منع ترحيل الفواتير المفتوحة
        public static bool isNotAllowMigrateBillsHold = false;                          //منع ترحيل الفواتير المعلقة
        public static bool isModifHoldBill = false;                                //السماح بتعديل الفاتورة المعلقة
        /// <summary>
        /// isQuickPriceTotal, isChangePriceTotalPos and isResetTotalAfterSavingPOS all use the
        /// extra ArbGlobal.nullGUID argument on both the read and the write.
        /// </summary>
        public static bool isQuickPriceTotal = true;
        public static bool isChangePriceTotalPos = false;                           //ادخال السعر الإجمالي للفاتورة بدلا من المجمت
        public static bool isSaveDateDelivery = true;                                //حفظ تاريخ التوصيل المستحق
        public static bool isResetTotalAfterSavingPOS = false;                      //إعادة الفاتورة للمجموع بعد الحفظ
        public static bool isBarcodeDelivery = false;
        /// <summary>
        /// isUseUnityOneSales uses the extra ArbGlobal.nullGUID argument and isSelectBarcodeAuto
        /// does not; both default to true here and in reseatPOS.
        /// </summary>
        public static bool isUseUnityOneSales = true;
        public static bool isSelectBarcodeAuto = true;
        public static bool isExchangeMaterialsPOS = false;

        //العروض
        public static bool isOffersDiscountPos = false;
        /// <summary>
        /// isOffersDiscountPos is stored as "isOffersDiscount", isOffersGrantOne as
        /// "isOffersMaterials" and isOffersGrantTotal as "isOffersTotalMaterials".
        /// isOffersLowestPrice uses its own name with no third argument, and the three flags after
        /// it use their own names plus ArbGlobal.nullGUID.
        /// </summary>
        public static bool isOffersGrantOne = false;
        public static bool isOffersGrantTotal = false;
        public static bool isOffersLowestPrice = false;
        public static bool isOffersShowWindow = false;
        public static bool isOffersMoreMats = false;
        public static bool isOffersShowUnity = false;
        #region shopping
        /// <summary>
        /// databaseWeb, usernameWeb and passwordWeb are strings that loadShopping reads and
        /// saveShopping writes with getStr and setStr and no third argument, next to serverWeb.
        /// </summary>
        public static string databaseWeb = "";
        public static string usernameWeb = "";
        public static string passwordWeb = "";
        /// <summary>
        /// Both ints use the extra ArbGlobal.nullGUID argument in the shopping methods, and
        /// reseatPOS restores 5 and 1000.
        /// </summary>
        public static int refreshShop = 5;
        public static int imageSizeShop = 1000;
        /// <summary>
        /// minimumOrderShop, shippingAmountShop, defDiscShop and miniDiscShop are doubles and
        /// groupsColumnShop is an int. loadShopping reads them last and saveShopping writes them
        /// last, all with the extra argument.
        /// </summary>
        public static double minimumOrderShop = 0;
        public static double shippingAmountShop = 0;
        public static int groupsColumnShop = 3;
        public static double defDiscShop = 0;
        public static double miniDiscShop = 0;
        /// <summary>
        /// Holds the same GUID literal as posSalesDefGUID but is stored under its own key,
        /// "posPatternsWeb", by the shopping methods. The two values can therefore differ once
        /// either one is saved.
        /// </summary>
        public static string posPatternsWeb = "8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2";
        public static string billPatternsWeb = "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2";
        /// <summary>
        /// Read and written with the extra ArbGlobal.nullGUID argument, and reset to
        /// ArbGlobal.nullGUID.
        /// </summary>
        public static string defStoresShop = ArbGlobal.nullGUID;

        /// <summary>
        /// isManagerWeb is the first condition isActiveManagerShop checks. It is stored without the
        /// extra argument, unlike most shopping flags.
        /// </summary>
        public static bool isManagerWeb = false;
        public static bool isBillAccWeb = false;
        public static bool isUsePhotosLogoShop = false;
        public static bool isSyncMainGroupsShop = false;
        public static bool isUseTablesSystemShop = false;
        public static bool isUseMaterialPropertiesShop = false;
        public static bool isAttachBillShop = false;
        public static bool isChangeStatusBillPrintShop = false;
        public static bool isShortMaterialShop = true;
        /// <summary>
        /// An int read and written with the extra ArbGlobal.nullGUID argument; reseatPOS restores
        /// 10.
        /// </summary>
        public static int maxQtyShop = 10;
        public static bool isUseOrderDeliveryShop = true;
        public static bool isUseOrderExternalShop = false;
        public static bool isUseFingerprintShop = false;
        public static bool isUseBarcodeShop = true;
        public static bool isUsePaymentMethodsShop = false;
        public static bool isHttpsConnectShop = true;
        public static bool isStretchImageShop = true;
        public static bool isAllowAddressNullShop = true;
        public static bool isUseUnitsShop = false;
        public static bool isHidePriceShop = false;
        public static bool isHideMaterialsShop = false;
        public static bool isShowEmailShop = false;
        public static bool isShowRegionsShop = false;
        public static bool isShowTwitterShop = false;
        public static bool isMatStoreHideShop = false;
        public static bool isSizeStoreHideShop = false;
        public static bool isNotSalesMatFoundStoreShop = false;
        /// <summary>
        /// phoneHintShop takes the extra argument in loadShopping and saveShopping, while
        /// extraFilesShop does not.
        /// </summary>
        public static string phoneHintShop = "";
        public static string extraFilesShop = "";
        public static int countPhoneShop = 0;
        public static int indexStyleShop = 1;
        public static bool isAllowReceivingwithoutLoginShop = false;
        public static bool isShowMainInterfaceShop = true;
        /// <summary>
        /// Starts at -1 here and in reseatPOS, and loadShopping and saveShopping move it as an int
        /// with the extra argument.
        /// </summary>
        public static int typeBillShop = -1;
        #endregion shopping
        /// <summary>
        /// Puts most POS, hardware, web-message and shopping fields back to fixed values, including
        /// several fields held on ArbPluginSetting and on QuasaLin.ArbDBSetting. It only assigns
        /// fields and writes nothing to the store. To keep the defaults, a caller must follow with
        /// savePOS and saveShopping. Calling reloadPOS afterwards instead hands these defaults to
        /// its getters as the current values.
        /// </summary>
        public static void reseatPOS()
        {
            //الإعدادات الافتراضية
            numberAddQty = 1;
            defTypeBillPos = 0;
            deliveryRatioPos = 0;
            // The two price-rounding statics are set here through DorleVel.ArbPluginSetting, while
            // reloadPOS and savePOS use the same names without a qualifier. In both of those
            // methods the default-currency value goes under the key "roundPriceMaterialPos".
            DorleVel.ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos = 0;
            DorleVel.ArbPluginSetting.roundPriceMaterialOtherCurrencyPos = 0;
            roundTotalNetPos = 0;
            barcodeExample = "";
            barcodeBegin = "";
            barcodeCode = 0;
            barcodeQty = 0;
            barcodePrice = 0;
            barcodeQtyDivision = 1000;
            barcodePriceDivision = 100;
            timeDelayMaps = 5;
            isBarcodeTotal = true;
            isShowLatinScreen = true;
            posSalesDefGUID = "8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2";
            groupsPosDef = "00000000-0000-0000-0000-000000000000";
            parentSurplusPOS = "2DD5CE8C-6375-7CD2-B3DD-89FD4D713CF5";
            parentDisabilityPOS = "3DD5CE8C-6376-7CD3-B4DD-89FD4D713CF6";
            indexPriceScreen = 6;
            currencyScreen = ArbGlobal.nullGUID;
            isShowTaxScreen = false;
            userAccountGUID = "00000000-0000-0000-0000-000000000000";
            assemblePosDef = "9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2";
            disassemblyPosDef = "00000000-0000-0000-0000-000000000000";
            isPrintBillPos = true;
            isCloseAfterDrawer = false;
            isCloseAfterDeliver = false;
            isSeparatePrint = false;
            isSaveDatePrinting = true;
            isPrintRemoteSystem = false;
            isShowDeficitSurplusMerge = false;
            balancePort = "";
            balancePortRate = 9600;
            customerMes = "";
            pathWebsite = "";
            serverWebsite = "";
            priceWebsite = 6;
            isWebReceive = true;
            webMessage0 = "";
            webMessage1 = "";
            webLatinMessage0 = "";
            webLatinMessage1 = "";
            webMessageStop0 = "";
            webMessageStop1 = "";
            webLatinMessageStop0 = "";
            webLatinMessageStop1 = "";
            webUrl = "";
            // barcodeProprtySize is stored under the key "barcodeProprty" in reloadPOS and
            // savePOS, while barcodeProprtyColor uses its own name.
            barcodeProprtySize = 0;
            barcodeProprtyColor = 0;
            groupHeightWin = 0;
            groupRowsWin = 0;
            detailsWidthWin = 0;
            weightMaterialsWidth = 0;
            notesWidthWin = 0;
            webUpdateImageGUID = ArbGlobal.nullGUID;

            // Three shopping flags are reset here, among the balance values, and the remaining
            // shopping fields are reset at the end. Each line is a plain assignment of a literal
            // or constant, so the order within the method has no effect.
            isAttachBillShop = false;
            isChangeStatusBillPrintShop = false;
            isShortMaterialShop = true;
            mistakePercentageBalance = 0.001;
            confirmBalance = 3;
            colorScreenLCD = 0xff00;
            isActivatingWeight = false;
            isAutoCloseOrderWindow = false;
            isMultiWeightBalance = false;
            isSaveAutoEnterMats = false;
            isUseSpecialDesignDeliveryBill = true;
            isUseSpecialDesignQuickBill = false;

            typeModem = "";
            portModem1 = "";
            portModem2 = "";
            baudRateModem = "115000";
            requsetModem = "";
            callerIDModem = "";
            numberModem = "";
            isShowClassicPOS = false;
            isExportingSeparateFilesPOS = false;
            isShowOnlyWeightMaterialsPOS = false;
            isIncludeImageQrPOS = true;
            isShowCodeMaterialPos = true;
            isShowCallLog = false;
            isShowBillNumber = true;
            isShowButtonSavePos = true;
            isSearchCustBarcode = false;
            isPrintPosLatinDefault = false;
            isPrintBillByGroupsPos = false;
            isPriceVATScreen = true;
            isShowAlertAccPos = false;
            openTableMaterials1 = ArbGlobal.nullGUID;
            openTableMaterials2 = ArbGlobal.nullGUID;

            // These are the customer display, cash drawer and barcodeCount defaults. reloadPOS and
            // savePOS store each of them under its own name, and 9600 is the default rate for both
            // ports.
            indexCustomerDisplay = 0;
            drawerCashPort = "";
            drawerCashPortRate = 9600;
            customerDisplayPort = "";
            customerDisplayRate = 9600;
            customerDisplayLength = 40;
            isCustomerLatinName = true;
            barcodeCount = 11;
            // mergeTime1 gets the text "00:00" and is stored under the key "mergeTime" with the
            // extra ArbGlobal.nullGUID argument.
            mergeTime1 = "00:00";

            printerOrdersDef = ArbGlobal.nullGUID;
            printerOrders2Def = ArbGlobal.nullGUID;
            // 100 is above the floor of 25 that reloadPOS and savePOS apply to maxDaily, so this
            // default passes through both unchanged.
            maxDaily = 100;
            isPrintOrdersDepartments = false;
            isFirstPaymentInTotal = false;
            isPrintLatinAuto = false;
            isSendDeliverySMS = false;
            isSalesReturnCallCentre = false;
            isSendPrintSMS = false;
            isSendNewSMS = false;

            isAccumulationMaterialInPrinter = false;
            // posStartSystem and showroomsDef return to ArbGlobal.nullGUID and are stored as GUIDs
            // under their own names, with no third argument.
            posStartSystem = ArbGlobal.nullGUID;
            showroomsDef = ArbGlobal.nullGUID;

            isUseUnityOneSales = true;
            isDeliveryInfoWindows = false;
            isQuickPriceTotal = true;
            isNotShowGroups = false;
            isShowWithNotes = true;
            isModifHoldBill = false;
            isResetTotalAfterSavingPOS = false;
            isAllowWaiterModifClose = false;
            isShowPrice = true;
            isShowQty = false;
            isShowPosCode = false;
            isPosAllowGroups = false;
            // isAccumulationMaterial defaults to true and isAccumulationMaterialInPrinter to
            // false. They are separate keys, and only the printer one uses the extra
            // ArbGlobal.nullGUID argument.
            isAccumulationMaterial = true;
            isShowOpenDrawer = false;
            isShowAddressCust = false;
            isShowPersonsWindow = false;
            isShowPaymentPrint = false;
            isShowTypeBillPrint = false;
            isSaveDateDelivery = true;
            isExchangeMaterialsPOS = false;
            isSelectBarcodeAuto = true;
            isNotAllowMigrateBillsOpen = false;
            isNotAllowMigrateBillsHold = false;
            isAllowModifyAfterClosed = true;
            isShowCalculatorAfterPrinting = false;
            isShowCalculatorAfterDelivery = false;
            isShowCalculatorBarcodePrice = false;
            isShowCustomerTablesMap = false;
            // isButtonsLeftRight belongs to QuasaLin.ArbDBSetting, so this reset also changes what
            // any other user of that class reads. reloadPOS and savePOS move it under the key
            // "isButtonsLeftRight".
            QuasaLin.ArbDBSetting.isButtonsLeftRight = false;
            isShowDeliveryAuto = false;
            isShowWaiterAuto = false;
            isShowCalculatorInput = false;
            isSaveLastEntryCalc = false;
            isAllowNegativeStocks = false;
            isBanningSaleZeroPrice = false;
            isBarcodeDelivery = false;
            isChangePriceTotalPos = false;
            // isRestartNumberDay uses the extra ArbGlobal.nullGUID argument in reloadPOS and
            // savePOS, and isShowCurrencyCalc does not.
            isRestartNumberDay = false;
            isShowCurrencyCalc = false;
            
            isAllowModifyAfterPrinting = false;
            isAllowModifyAfterSaving = true;
            isScreenServiceMat = true;
            // isSavePaymentCurrencies uses the extra argument and isShowCalculatorBank does not;
            // both are false after the reset.
            isSavePaymentCurrencies = false;
            isShowCalculatorBank = false;

            isOffersDiscountPos = false;
            isOffersGrantOne = false;
            isOffersGrantTotal = false;
            isOffersLowestPrice = false;
            isOffersShowWindow = false;
            isOffersMoreMats = false;
            isOffersShowUnity = false;
            // isDefPrintA4Pos also belongs to QuasaLin.ArbDBSetting. reloadPOS rebuilds it from
            // two keys, so this false value is what those reads are handed.
            QuasaLin.ArbDBSetting.isDefPrintA4Pos = false;

            // Read and written with the extra ArbGlobal.nullGUID argument.
            isSubMaterialAssemblyOrder = false;

            //الموقع
            serverWeb = "";
            // From here the method resets the connection strings and shop options that
            // loadShopping reads and saveShopping writes.
            databaseWeb = "";
            usernameWeb = "";
            passwordWeb = "";
            phoneHintShop = "";
            extraFilesShop = "";

            refreshShop = 5;
            imageSizeShop = 1000;
            minimumOrderShop = 0;
            shippingAmountShop = 0;
            groupsColumnShop = 3;
            defDiscShop = 0;
            miniDiscShop = 0;
            isManagerWeb = false;
            isBillAccWeb = false;
            isUsePhotosLogoShop = false;
            isSyncMainGroupsShop = false;
            isUseTablesSystemShop = false;
            isUseMaterialPropertiesShop = false;
            isUseOrderExternalShop = false;
            isHttpsConnectShop = true;
            isUseOrderDeliveryShop = true;
            isUseFingerprintShop = false;
            isUseBarcodeShop = true;
            isUseUnitsShop = false;
            maxQtyShop = 10;
            isHidePriceShop = false;
            isHideMaterialsShop = false;
            isShowEmailShop = false;
            isShowRegionsShop = false;
            isShowTwitterShop = false;
            isMatStoreHideShop = false;
            isSizeStoreHideShop = false;
            isNotSalesMatFoundStoreShop = false;
            countPhoneShop = 0;
            indexStyleShop = 0;
            isAllowReceivingwithoutLoginShop = false;
            isShowMainInterfaceShop = true;
            typeBillShop = -1;
            // The same two pattern literals as the shopping field initializers; posPatternsWeb
            // shares its literal with posSalesDefGUID.
            posPatternsWeb = "8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2";
            billPatternsWeb = "8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2";
            defStoresShop = ArbGlobal.nullGUID;
        }
        /// <summary>
        /// Reads the POS settings from QuasaLin.ArbDBSetting in one pass, handing each getter the
        /// field's present value and replacing the field with the result. It then clamps maxDaily
        /// to at least 25, settles isDefPrintA4Pos from two keys and finishes with loadShopping.
        /// Calling reseatPOS before it decides the values the getters are handed.
        /// </summary>
        public static void reloadPOS()
        {

            // Read first, but no later read depends on this field, so its position in the sequence
            // carries nothing.
            isShowTimeSearchPOS = QuasaLin.ArbDBSetting.getBool("isShowTimeSearchPOS", isShowTimeSearchPOS, ArbGlobal.nullGUID);
            // Some entries are read with the extra ArbGlobal.nullGUID argument and some
            // without. The matching write in savePOS uses the same argument list, and the two
            // sides must stay paired.
            assemblePosDef = QuasaLin.ArbDBSetting.getGUID("assemblePosDef", assemblePosDef, ArbGlobal.nullGUID);
            disassemblyPosDef = QuasaLin.ArbDBSetting.getGUID("disassemblyPosDef", disassemblyPosDef, ArbGlobal.nullGUID);
            openTableMaterials1 = QuasaLin.ArbDBSetting.getGUID("openTableMaterials1", openTableMaterials1, ArbGlobal.nullGUID);
            openTableMaterials2 = QuasaLin.ArbDBSetting.getGUID("openTableMaterials2", openTableMaterials2, ArbGlobal.nullGUID);
            isShowCodeMaterialPos = QuasaLin.ArbDBSetting.getBool("isShowCodeMaterialPos", isShowCodeMaterialPos, ArbGlobal.nullGUID);
            isShowLatinScreen = QuasaLin.ArbDBSetting.getBool("isShowLatinScreen", isShowLatinScreen, ArbGlobal.nullGUID);
            isPriceVATScreen = QuasaLin.ArbDBSetting.getBool("isPriceVATScreen", isPriceVATScreen, ArbGlobal.nullGUID);
            isShowAlertAccPos = QuasaLin.ArbDBSetting.getBool("isShowAlertAccPos", isShowAlertAccPos, ArbGlobal.nullGUID);
            isUseSpecialDesignDeliveryBill = QuasaLin.ArbDBSetting.getBool("isUseSpecialDesignDeliveryBill", isUseSpecialDesignDeliveryBill, ArbGlobal.nullGUID);
            isUseSpecialDesignQuickBill = QuasaLin.ArbDBSetting.getBool("isUseSpecialDesignQuickBill", isUseSpecialDesignQuickBill, ArbGlobal.nullGUID);
            // barcodeBeginCreate is a string read with the extra argument and written the same way
            // in savePOS; reseatPOS does not reset it.
            barcodeBeginCreate = QuasaLin.ArbDBSetting.getStr("barcodeBeginCreate", barcodeBeginCreate, ArbGlobal.nullGUID);
            // The default-currency rounding value is read from the key "roundPriceMaterialPos",
            // which lacks "DefaultCurrency", while the other-currency value uses its full field
            // name.
            roundPriceMaterialDefaultCurrencyPos = QuasaLin.ArbDBSetting.getDouble("roundPriceMaterialPos", roundPriceMaterialDefaultCurrencyPos, ArbGlobal.nullGUID);
            roundPriceMaterialOtherCurrencyPos = QuasaLin.ArbDBSetting.getDouble("roundPriceMaterialOtherCurrencyPos", roundPriceMaterialOtherCurrencyPos, ArbGlobal.nullGUID);
            roundTotalNetPos = QuasaLin.ArbDBSetting.getDouble("roundTotalNetPos", roundTotalNetPos, ArbGlobal.nullGUID);

            // Uses getBoolR, not getBool, and savePOS pairs it with setBoolR.
            isShowClassicPOS = QuasaLin.ArbDBSetting.getBoolR("isShowClassicPOS", isShowClassicPOS);
            // The key carries a trailing 1 that the field name does not.
            isExportingSeparateFilesPOS = QuasaLin.ArbDBSetting.getBool("isExportingSeparateFilesPOS1", isExportingSeparateFilesPOS);
            isShowOnlyWeightMaterialsPOS = QuasaLin.ArbDBSetting.getBool("isShowOnlyWeightMaterialsPOS", isShowOnlyWeightMaterialsPOS);
            isIncludeImageQrPOS = QuasaLin.ArbDBSetting.getBool("isIncludeImageQrPOS", isIncludeImageQrPOS);
            // The key is "isPrintBill", the same one savePOS writes.
            isPrintBillPos = QuasaLin.ArbDBSetting.getBool("isPrintBill", isPrintBillPos);
            isCloseAfterDrawer = QuasaLin.ArbDBSetting.getBool("isCloseAfterDrawer", isCloseAfterDrawer);
            isCloseAfterDeliver = QuasaLin.ArbDBSetting.getBool("isCloseAfterDeliver", isCloseAfterDeliver);
            isSeparatePrint = QuasaLin.ArbDBSetting.getBool("isSeparatePrint", isSeparatePrint);
            isSaveDatePrinting = QuasaLin.ArbDBSetting.getBool("isSaveDatePrinting", isSaveDatePrinting);
            isPrintRemoteSystem = QuasaLin.ArbDBSetting.getBool("isPrintRemoteSystem", isPrintRemoteSystem);
            isShowDeficitSurplusMerge = QuasaLin.ArbDBSetting.getBool("isShowDeficitSurplusMerge", isShowDeficitSurplusMerge);
            // Read as a double with getDouble, matching the setDouble in savePOS.
            deliveryRatioPos = QuasaLin.ArbDBSetting.getDouble("deliveryRatioPos", deliveryRatioPos);
            defTypeBillPos = QuasaLin.ArbDBSetting.getInt("defTypeBillPos", defTypeBillPos);
            balancePort = QuasaLin.ArbDBSetting.getStr("balancePort", balancePort);
            balancePortRate = QuasaLin.ArbDBSetting.getInt("balancePortRate", balancePortRate);
            customerMes = QuasaLin.ArbDBSetting.getStr("customerMes", customerMes);
            pathWebsite = QuasaLin.ArbDBSetting.getStr("pathWebsite", pathWebsite);
            serverWebsite = QuasaLin.ArbDBSetting.getStr("serverWebsite", serverWebsite);
            priceWebsite = QuasaLin.ArbDBSetting.getInt("priceWebsite", priceWebsite);
            // The key "barcodeProprty" feeds barcodeProprtySize.
            barcodeProprtySize = QuasaLin.ArbDBSetting.getInt("barcodeProprty", barcodeProprtySize);
            barcodeProprtyColor = QuasaLin.ArbDBSetting.getInt("barcodeProprtyColor", barcodeProprtyColor);
            mistakePercentageBalance = QuasaLin.ArbDBSetting.getDouble("mistakePercentageBalance", mistakePercentageBalance);
            confirmBalance = QuasaLin.ArbDBSetting.getInt("confirmBalance", confirmBalance);
            isAutoCloseOrderWindow = QuasaLin.ArbDBSetting.getBool("isAutoCloseOrderWindow", isAutoCloseOrderWindow);
            // The key "isActivatingBalance" feeds isActivatingWeight.
            isActivatingWeight = QuasaLin.ArbDBSetting.getBool("isActivatingBalance", isActivatingWeight);
            isMultiWeightBalance = QuasaLin.ArbDBSetting.getBool("isMultiWeightBalance", isMultiWeightBalance);
            isSaveAutoEnterMats = QuasaLin.ArbDBSetting.getBool("isSaveAutoEnterMats", isSaveAutoEnterMats);
            isPrintLatinAuto = QuasaLin.ArbDBSetting.getBool("isPrintLatinAuto", isPrintLatinAuto);
            isSalesReturnCallCentre = QuasaLin.ArbDBSetting.getBool("isSalesReturnCallCentre", isSalesReturnCallCentre);
            isSendDeliverySMS = QuasaLin.ArbDBSetting.getBool("isSendDeliverySMS", isSendDeliverySMS);
            isSendPrintSMS = QuasaLin.ArbDBSetting.getBool("isSendPrintSMS", isSendPrintSMS);
            isSendNewSMS = QuasaLin.ArbDBSetting.getBool("isSendNewSMS", isSendNewSMS);
            isShowButtonSavePos = QuasaLin.ArbDBSetting.getBool("isShowButtonSavePos", isShowButtonSavePos);
            isShowBillNumber = QuasaLin.ArbDBSetting.getBool("isShowBillNumber", isShowBillNumber, ArbGlobal.nullGUID);
            isSearchCustBarcode = QuasaLin.ArbDBSetting.getBool("isSearchCustBarcode", isSearchCustBarcode, ArbGlobal.nullGUID);
            // The key "isPrintLatinDefault" feeds isPrintPosLatinDefault.
            isPrintPosLatinDefault = QuasaLin.ArbDBSetting.getBool("isPrintLatinDefault", isPrintPosLatinDefault);
            isPrintBillByGroupsPos = QuasaLin.ArbDBSetting.getBool("isPrintBillByGroupsPos", isPrintBillByGroupsPos, ArbGlobal.nullGUID);

            typeModem = QuasaLin.ArbDBSetting.getStr("typeModem", typeModem);
            portModem1 = QuasaLin.ArbDBSetting.getStr("portModem1", portModem1);
            portModem2 = QuasaLin.ArbDBSetting.getStr("portModem2", portModem2);
            // Read as a string even though it holds a rate.
            baudRateModem = QuasaLin.ArbDBSetting.getStr("baudRateModem", baudRateModem);
            requsetModem = QuasaLin.ArbDBSetting.getStr("requsetModem", requsetModem);
            callerIDModem = QuasaLin.ArbDBSetting.getStr("callerIDModem", callerIDModem);
            numberModem = QuasaLin.ArbDBSetting.getStr("numberModem", numberModem);

            numberAddQty = QuasaLin.ArbDBSetting.getDouble("numberAddQty", numberAddQty);
            // Read without a third argument, as savePOS writes it.
            groupsPosDef = QuasaLin.ArbDBSetting.getGUID("groupsPosDef", groupsPosDef);

            // The key "posPatternsDef" feeds posSalesDefGUID.
            posSalesDefGUID = QuasaLin.ArbDBSetting.getGUID("posPatternsDef", posSalesDefGUID);
            barcodeExample = QuasaLin.ArbDBSetting.getStr("barcodeExample", barcodeExample);
            barcodeBegin = QuasaLin.ArbDBSetting.getStr("barcodeBegin", barcodeBegin);
            timeDelayMaps = QuasaLin.ArbDBSetting.getInt("timeDelayMaps", timeDelayMaps);
            barcodeCode = QuasaLin.ArbDBSetting.getInt("barcodeCode", barcodeCode);
            barcodeQty = QuasaLin.ArbDBSetting.getInt("barcodeQty", barcodeQty);
            barcodePrice = QuasaLin.ArbDBSetting.getInt("barcodePrice", barcodePrice);
            barcodeQtyDivision = QuasaLin.ArbDBSetting.getInt("barcodeQtyDivision", barcodeQtyDivision);
            barcodePriceDivision = QuasaLin.ArbDBSetting.getInt("barcodePriceDivision", barcodePriceDivision);
            isBarcodeTotal = QuasaLin.ArbDBSetting.getBool("isBarcodeTotal", isBarcodeTotal);
            parentSurplusPOS = QuasaLin.ArbDBSetting.getGUID("parentSurplusPOS", parentSurplusPOS);
            parentDisabilityPOS = QuasaLin.ArbDBSetting.getGUID("parentDisabilityPOS", parentDisabilityPOS);
            // This value and the two lines after it are read here, but only saveSearchWindows
            // stores them.
            indexPriceScreen = QuasaLin.ArbDBSetting.getInt("indexPriceScreen", indexPriceScreen);
            currencyScreen = QuasaLin.ArbDBSetting.getGUID("currencyScreen", currencyScreen);
            isShowTaxScreen = QuasaLin.ArbDBSetting.getBool("isShowTaxScreen", isShowTaxScreen);
            userAccountGUID = QuasaLin.ArbDBSetting.getGUID("userAccountGUID", userAccountGUID);
            //display customer-رقم شاشة العرض
            indexCustomerDisplay = QuasaLin.ArbDBSetting.getInt("indexCustomerDisplay", indexCustomerDisplay);
            // Drawer and customer display ports are strings and their rates ints, all under their
            // own names.
            drawerCashPort = QuasaLin.ArbDBSetting.getStr("drawerCashPort", drawerCashPort);
            drawerCashPortRate = QuasaLin.ArbDBSetting.getInt("drawerCashPortRate", drawerCashPortRate);
            customerDisplayPort = QuasaLin.ArbDBSetting.getStr("customerDisplayPort", customerDisplayPort);
            customerDisplayRate = QuasaLin.ArbDBSetting.getInt("customerDisplayRate", customerDisplayRate);
            customerDisplayLength = QuasaLin.ArbDBSetting.getInt("customerDisplayLength", customerDisplayLength);
            isCustomerLatinName = QuasaLin.ArbDBSetting.getBool("isCustomerLatinName", isCustomerLatinName);
            barcodeCount = QuasaLin.ArbDBSetting.getInt("barcodeCount", barcodeCount);
            // The key "mergeTime" feeds mergeTime1, with the extra argument.
            mergeTime1 = QuasaLin.ArbDBSetting.getStr("mergeTime", mergeTime1, ArbGlobal.nullGUID);
            printerOrdersDef = QuasaLin.ArbDBSetting.getGUID("printerOrdersDef", printerOrdersDef);
            printerOrders2Def = QuasaLin.ArbDBSetting.getGUID("printerOrders2Def", printerOrders2Def);
            // maxDaily is read with the extra argument and then raised to 25 if it is lower. A
            // stored 10 becomes 25, while a stored 25 or 40 is kept. The floor is applied after
            // the read, so it also covers any value the getter returns, including a negative one.
            maxDaily = QuasaLin.ArbDBSetting.getInt("maxDaily", maxDaily, ArbGlobal.nullGUID);
            if (maxDaily < 25)
                maxDaily = 25;
            isPrintOrdersDepartments = QuasaLin.ArbDBSetting.getBool("isPrintOrdersDepartments", isPrintOrdersDepartments);
            isShowPersonsWindow = QuasaLin.ArbDBSetting.getBool("isShowPersonsWindow", isShowPersonsWindow, ArbGlobal.nullGUID);
            isFirstPaymentInTotal = QuasaLin.ArbDBSetting.getBool("isFirstPaymentInTotal", isFirstPaymentInTotal, ArbGlobal.nullGUID);
            isExchangeMaterialsPOS = QuasaLin.ArbDBSetting.getBool("isExchangeMaterialsPOS", isExchangeMaterialsPOS, ArbGlobal.nullGUID);
            isAccumulationMaterialInPrinter = QuasaLin.ArbDBSetting.getBool("isAccumulationMaterialInPrinter", isAccumulationMaterialInPrinter, ArbGlobal.nullGUID);
            // Read as a GUID without a third argument.
            posStartSystem = QuasaLin.ArbDBSetting.getGUID("posStartSystem", posStartSystem);
            isQuickPriceTotal = QuasaLin.ArbDBSetting.getBool("isQuickPriceTotal", isQuickPriceTotal, ArbGlobal.nullGUID);
            isResetTotalAfterSavingPOS = QuasaLin.ArbDBSetting.getBool("isResetTotalAfterSavingPOS", isResetTotalAfterSavingPOS, ArbGlobal.nullGUID);
            isChangePriceTotalPos = QuasaLin.ArbDBSetting.getBool("isChangePriceTotalPos", isChangePriceTotalPos, ArbGlobal.nullGUID);

            isUseUnityOneSales = QuasaLin.ArbDBSetting.getBool("isUseUnityOneSales", isUseUnityOneSales, ArbGlobal.nullGUID);
            isShowWithNotes = QuasaLin.ArbDBSetting.getBool("isShowWithNotes", isShowWithNotes, ArbGlobal.nullGUID);
            isSaveDateDelivery = QuasaLin.ArbDBSetting.getBool("isSaveDateDelivery", isSaveDateDelivery, ArbGlobal.nullGUID);
            isModifHoldBill = QuasaLin.ArbDBSetting.getBool("isModifHoldBill", isModifHoldBill);
            isAllowWaiterModifClose = QuasaLin.ArbDBSetting.getBool("isAllowWaiterModifClose", isAllowWaiterModifClose);
            isShowPrice = QuasaLin.ArbDBSetting.getBool("isShowPrice", isShowPrice);
            isShowQty = QuasaLin.ArbDBSetting.getBool("isShowQty", isShowQty);
            isShowPosCode = QuasaLin.ArbDBSetting.getBool("isShowPosCode", isShowPosCode);
            isShowOpenDrawer = QuasaLin.ArbDBSetting.getBool("isShowOpenDrawer", isShowOpenDrawer);
            isShowAddressCust = QuasaLin.ArbDBSetting.getBool("isShowAddressCust", isShowAddressCust);
            isShowPaymentPrint = QuasaLin.ArbDBSetting.getBool("isShowPaymentPrint", isShowPaymentPrint);
            isShowTypeBillPrint = QuasaLin.ArbDBSetting.getBool("isShowTypeBillPrint", isShowTypeBillPrint);
            // isAccumulationMaterial is read without a third argument, unlike
            // isAccumulationMaterialInPrinter above.
            isAccumulationMaterial = QuasaLin.ArbDBSetting.getBool("isAccumulationMaterial", isAccumulationMaterial);
            isSelectBarcodeAuto = QuasaLin.ArbDBSetting.getBool("isSelectBarcodeAuto", isSelectBarcodeAuto);
            isNotAllowMigrateBillsOpen = QuasaLin.ArbDBSetting.getBool("isNotAllowMigrateBillsOpen", isNotAllowMigrateBillsOpen);
            isNotAllowMigrateBillsHold = QuasaLin.ArbDBSetting.getBool("isNotAllowMigrateBillsHold", isNotAllowMigrateBillsHold);

            isAllowModifyAfterClosed = QuasaLin.ArbDBSetting.getBool("isAllowModifyAfterClosed", isAllowModifyAfterClosed);
            isShowCalculatorAfterPrinting = QuasaLin.ArbDBSetting.getBool("isShowCalculatorAfterPrinting", isShowCalculatorAfterPrinting);
            isShowCalculatorAfterDelivery = QuasaLin.ArbDBSetting.getBool("isShowCalculatorAfterDelivery", isShowCalculatorAfterDelivery);
            isShowCalculatorBarcodePrice = QuasaLin.ArbDBSetting.getBool("isShowCalculatorBarcodePrice", isShowCalculatorBarcodePrice);
            isShowCustomerTablesMap = QuasaLin.ArbDBSetting.getBool("isShowCustomerTablesMap", isShowCustomerTablesMap);
            // The field read and the value passed in both belong to QuasaLin.ArbDBSetting, so the
            // result lands on that class and not on Setting.
            QuasaLin.ArbDBSetting.isButtonsLeftRight = QuasaLin.ArbDBSetting.getBool("isButtonsLeftRight", QuasaLin.ArbDBSetting.isButtonsLeftRight);
            isShowCallLog = QuasaLin.ArbDBSetting.getBool("isShowCallLog", isShowCallLog);
            isShowDeliveryAuto = QuasaLin.ArbDBSetting.getBool("isShowDeliveryAuto", isShowDeliveryAuto);
            isShowWaiterAuto = QuasaLin.ArbDBSetting.getBool("isShowWaiterAuto", isShowWaiterAuto);
            isShowCalculatorInput = QuasaLin.ArbDBSetting.getBool("isShowCalculatorInput", isShowCalculatorInput);
            isSaveLastEntryCalc = QuasaLin.ArbDBSetting.getBool("isSaveLastEntryCalc", isSaveLastEntryCalc);
            isAllowNegativeStocks = QuasaLin.ArbDBSetting.getBool("isAllowNegativeStocks", isAllowNegativeStocks);
            isBanningSaleZeroPrice = QuasaLin.ArbDBSetting.getBool("isBanningSaleZeroPrice", isBanningSaleZeroPrice);
            isBarcodeDelivery = QuasaLin.ArbDBSetting.getBool("isBarcodeDelivery", isBarcodeDelivery);
            isNotShowGroups = QuasaLin.ArbDBSetting.getBool("isNotShowGroups", isNotShowGroups);
            isPosAllowGroups = QuasaLin.ArbDBSetting.getBool("isPosAllowGroups", isPosAllowGroups);
            isDeliveryInfoWindows = QuasaLin.ArbDBSetting.getBool("isDeliveryInfoWindows", isDeliveryInfoWindows);
            // Read with the extra argument, while isShowCurrencyCalc on the next line is read
            // without it.
            isRestartNumberDay = QuasaLin.ArbDBSetting.getBool("isRestartNumberDay", isRestartNumberDay, ArbGlobal.nullGUID);
            isShowCurrencyCalc = QuasaLin.ArbDBSetting.getBool("isShowCurrencyCalc", isShowCurrencyCalc);

            isAllowModifyAfterPrinting = QuasaLin.ArbDBSetting.getBool("isAllowModifyAfterPrinting", isAllowModifyAfterPrinting);
            isAllowModifyAfterSaving = QuasaLin.ArbDBSetting.getBool("isAllowModifyAfterSaving", isAllowModifyAfterSaving);
            isScreenServiceMat = QuasaLin.ArbDBSetting.getBool("isScreenServiceMat", isScreenServiceMat);
            isSavePaymentCurrencies = QuasaLin.ArbDBSetting.getBool("isSavePaymentCurrencies", isSavePaymentCurrencies, ArbGlobal.nullGUID);
            isShowCalculatorBank = QuasaLin.ArbDBSetting.getBool("isShowCalculatorBank", isShowCalculatorBank);

            // The offer keys differ from the field names for the first three flags:
            // "isOffersDiscount", "isOffersMaterials" and "isOffersTotalMaterials".
            isOffersDiscountPos = QuasaLin.ArbDBSetting.getBool("isOffersDiscount", isOffersDiscountPos);
            isOffersGrantOne = QuasaLin.ArbDBSetting.getBool("isOffersMaterials", isOffersGrantOne);
            isOffersGrantTotal = QuasaLin.ArbDBSetting.getBool("isOffersTotalMaterials", isOffersGrantTotal);
            isOffersLowestPrice = QuasaLin.ArbDBSetting.getBool("isOffersLowestPrice", isOffersLowestPrice);
            isOffersShowWindow = QuasaLin.ArbDBSetting.getBool("isOffersShowWindow", isOffersShowWindow, ArbGlobal.nullGUID);
            isOffersMoreMats = QuasaLin.ArbDBSetting.getBool("isOffersMoreMats", isOffersMoreMats, ArbGlobal.nullGUID);
            isOffersShowUnity = QuasaLin.ArbDBSetting.getBool("isOffersShowUnity", isOffersShowUnity, ArbGlobal.nullGUID);

            isSubMaterialAssemblyOrder = QuasaLin.ArbDBSetting.getBool("isSubMaterialAssemblyOrder", isSubMaterialAssemblyOrder, ArbGlobal.nullGUID);
            // Read as an int with the extra argument. A stored value replaces the 0xff00 default.
            colorScreenLCD = QuasaLin.ArbDBSetting.getInt("colorScreenLCD", colorScreenLCD, ArbGlobal.nullGUID);

            // Read as a GUID without a third argument.
            showroomsDef = QuasaLin.ArbDBSetting.getGUID("showroomsDef", showroomsDef);
            // The key "isPrintBillA4" is consulted only when getStr returns a non-empty string for
            // it. Its result then becomes isDefPrintA4Pos, which the next line hands to the read
            // of "isDefPrintA4Pos" as the current value. Keep the two reads in this order, because
            // reversing them would let "isPrintBillA4" overwrite the value read from
            // "isDefPrintA4Pos".
            if (!QuasaLin.ArbDBSetting.getStr("isPrintBillA4", "").Equals(""))
            {
                QuasaLin.ArbDBSetting.isDefPrintA4Pos = QuasaLin.ArbDBSetting.getBool("isPrintBillA4", QuasaLin.ArbDBSetting.isDefPrintA4Pos);
            }
            QuasaLin.ArbDBSetting.isDefPrintA4Pos = QuasaLin.ArbDBSetting.getBool("isDefPrintA4Pos", QuasaLin.ArbDBSetting.isDefPrintA4Pos);

            // The layout sizes use getIntR; saveStylePOS writes them with setIntR.
            groupRowsWin = QuasaLin.ArbDBSetting.getIntR("groupRowsWin", groupRowsWin);
            groupHeightWin = QuasaLin.ArbDBSetting.getIntR("groupHeightWin", groupHeightWin);
            detailsWidthWin = QuasaLin.ArbDBSetting.getIntR("detailsWidthWin", detailsWidthWin);
            weightMaterialsWidth = QuasaLin.ArbDBSetting.getIntR("weightMaterialsWidth", weightMaterialsWidth);
            notesWidthWin = QuasaLin.ArbDBSetting.getIntR("notesWidthWin", notesWidthWin);

            // loadShopping runs last, after every POS field above has been read. savePOS makes no
            // matching call to saveShopping.
            loadShopping();
        }
        //حفظ معلومات نقاط البيع
        public static void savePOS()
        {
            // Writes the POS settings under the keys and argument lists reloadPOS reads them with.
            // It leaves out the three search-window values, which saveSearchWindows stores, the
            // layout sizes, which saveStylePOS stores, and the shopping fields, which saveShopping
            // stores. Keys such as "isPrintBill" differ from the field names and must stay
            // identical to the read side.
            QuasaLin.ArbDBSetting.setBool("isPrintBill", isPrintBillPos);
            QuasaLin.ArbDBSetting.setBool("isCloseAfterDrawer", isCloseAfterDrawer);
            QuasaLin.ArbDBSetting.setBool("isCloseAfterDeliver", isCloseAfterDeliver);
            QuasaLin.ArbDBSetting.setBool("isSeparatePrint", isSeparatePrint);
            QuasaLin.ArbDBSetting.setBool("isSaveDatePrinting", isSaveDatePrinting);
            QuasaLin.ArbDBSetting.setBool("isPrintRemoteSystem", isPrintRemoteSystem);
            QuasaLin.ArbDBSetting.setBool("isShowDeficitSurplusMerge", isShowDeficitSurplusMerge);

            // Doubles go through setDouble and ints through setInt, matching the getter type used
            // in reloadPOS.
            QuasaLin.ArbDBSetting.setDouble("deliveryRatioPos", deliveryRatioPos);
            QuasaLin.ArbDBSetting.setInt("defTypeBillPos", defTypeBillPos);
            QuasaLin.ArbDBSetting.setDouble("numberAddQty", numberAddQty);
            QuasaLin.ArbDBSetting.setStr("balancePort", balancePort);
            QuasaLin.ArbDBSetting.setInt("balancePortRate", balancePortRate);
            QuasaLin.ArbDBSetting.setStr("customerMes", customerMes);
            QuasaLin.ArbDBSetting.setStr("pathWebsite", pathWebsite);
            QuasaLin.ArbDBSetting.setStr("serverWebsite", serverWebsite);
            QuasaLin.ArbDBSetting.setInt("priceWebsite", priceWebsite);
            // Written under "barcodeProprty", the key reloadPOS reads into barcodeProprtySize.
            QuasaLin.ArbDBSetting.setInt("barcodeProprty", barcodeProprtySize);
            QuasaLin.ArbDBSetting.setInt("barcodeProprtyColor", barcodeProprtyColor);
            QuasaLin.ArbDBSetting.setDouble("mistakePercentageBalance", mistakePercentageBalance);
            QuasaLin.ArbDBSetting.setInt("confirmBalance", confirmBalance);
            // Written under "isActivatingBalance".
            QuasaLin.ArbDBSetting.setBool("isActivatingBalance", isActivatingWeight);
            QuasaLin.ArbDBSetting.setBool("isAutoCloseOrderWindow", isAutoCloseOrderWindow);

            QuasaLin.ArbDBSetting.setBool("isMultiWeightBalance", isMultiWeightBalance);
            QuasaLin.ArbDBSetting.setBool("isSaveAutoEnterMats", isSaveAutoEnterMats);
            QuasaLin.ArbDBSetting.setBool("isPrintLatinAuto", isPrintLatinAuto);
            QuasaLin.ArbDBSetting.setBool("isSalesReturnCallCentre", isSalesReturnCallCentre);
            QuasaLin.ArbDBSetting.setBool("isSendDeliverySMS", isSendDeliverySMS);
            QuasaLin.ArbDBSetting.setBool("isSendPrintSMS", isSendPrintSMS);
            QuasaLin.ArbDBSetting.setBool("isSendNewSMS", isSendNewSMS);

            QuasaLin.ArbDBSetting.setBool("isShowButtonSavePos", isShowButtonSavePos);
            QuasaLin.ArbDBSetting.setBool("isShowBillNumber", isShowBillNumber, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isSearchCustBarcode", isSearchCustBarcode, ArbGlobal.nullGUID);
            // Written under "isPrintLatinDefault".
            QuasaLin.ArbDBSetting.setBool("isPrintLatinDefault", isPrintPosLatinDefault);
            QuasaLin.ArbDBSetting.setBool("isPrintBillByGroupsPos", isPrintBillByGroupsPos, ArbGlobal.nullGUID);

            QuasaLin.ArbDBSetting.setStr("typeModem", typeModem);
            QuasaLin.ArbDBSetting.setStr("portModem1", portModem1);
            QuasaLin.ArbDBSetting.setStr("portModem2", portModem2);
            // Written as a string, as reloadPOS reads it.
            QuasaLin.ArbDBSetting.setStr("baudRateModem", baudRateModem);
            QuasaLin.ArbDBSetting.setStr("requsetModem", requsetModem);
            QuasaLin.ArbDBSetting.setStr("callerIDModem", callerIDModem);
            QuasaLin.ArbDBSetting.setStr("numberModem", numberModem);
            QuasaLin.ArbDBSetting.setGUID("groupsPosDef", groupsPosDef);

            // Written under "posPatternsDef".
            QuasaLin.ArbDBSetting.setGUID("posPatternsDef", posSalesDefGUID);

            // Written under "roundPriceMaterialPos", with the extra argument, like the two
            // rounding values after it.
            QuasaLin.ArbDBSetting.setDouble("roundPriceMaterialPos", roundPriceMaterialDefaultCurrencyPos, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setDouble("roundPriceMaterialOtherCurrencyPos", roundPriceMaterialOtherCurrencyPos, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setDouble("roundTotalNetPos", roundTotalNetPos, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setGUID("openTableMaterials1", openTableMaterials1, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setGUID("openTableMaterials2", openTableMaterials2, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowTimeSearchPOS", isShowTimeSearchPOS, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowCodeMaterialPos", isShowCodeMaterialPos, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowLatinScreen", isShowLatinScreen, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isPriceVATScreen", isPriceVATScreen, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowAlertAccPos", isShowAlertAccPos, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseSpecialDesignDeliveryBill", isUseSpecialDesignDeliveryBill, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseSpecialDesignQuickBill", isUseSpecialDesignQuickBill, ArbGlobal.nullGUID);
            // A string written with the extra argument, matching its read.
            QuasaLin.ArbDBSetting.setStr("barcodeBeginCreate", barcodeBeginCreate, ArbGlobal.nullGUID);

            QuasaLin.ArbDBSetting.setGUID("assemblePosDef", assemblePosDef, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setGUID("disassemblyPosDef", disassemblyPosDef, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("barcodeExample", barcodeExample);
            QuasaLin.ArbDBSetting.setStr("barcodeBegin", barcodeBegin);
            QuasaLin.ArbDBSetting.setInt("barcodeCode", barcodeCode);
            QuasaLin.ArbDBSetting.setInt("timeDelayMaps", timeDelayMaps);
            QuasaLin.ArbDBSetting.setInt("barcodeQty", barcodeQty);
            QuasaLin.ArbDBSetting.setInt("barcodePrice", barcodePrice);
            QuasaLin.ArbDBSetting.setInt("barcodeQtyDivision", barcodeQtyDivision);
            QuasaLin.ArbDBSetting.setInt("barcodePriceDivision", barcodePriceDivision);
            QuasaLin.ArbDBSetting.setBool("isBarcodeTotal", isBarcodeTotal);
            QuasaLin.ArbDBSetting.setGUID("parentSurplusPOS", parentSurplusPOS);
            QuasaLin.ArbDBSetting.setGUID("parentDisabilityPOS", parentDisabilityPOS);
            QuasaLin.ArbDBSetting.setGUID("userAccountGUID", userAccountGUID);
            // Uses setBoolR to pair with getBoolR in reloadPOS.
            QuasaLin.ArbDBSetting.setBoolR("isShowClassicPOS", isShowClassicPOS);
            // Written under the key with the trailing 1.
            QuasaLin.ArbDBSetting.setBool("isExportingSeparateFilesPOS1", isExportingSeparateFilesPOS);
            QuasaLin.ArbDBSetting.setBool("isShowOnlyWeightMaterialsPOS", isShowOnlyWeightMaterialsPOS);
            QuasaLin.ArbDBSetting.setBool("isIncludeImageQrPOS", isIncludeImageQrPOS);
            //display customer-رقم شاشة العرض
            QuasaLin.ArbDBSetting.setInt("indexCustomerDisplay", indexCustomerDisplay);
            QuasaLin.ArbDBSetting.setStr("drawerCashPort", drawerCashPort);
            QuasaLin.ArbDBSetting.setInt("drawerCashPortRate", drawerCashPortRate);
            QuasaLin.ArbDBSetting.setStr("customerDisplayPort", customerDisplayPort);
            QuasaLin.ArbDBSetting.setInt("customerDisplayRate", customerDisplayRate);
            QuasaLin.ArbDBSetting.setInt("customerDisplayLength", customerDisplayLength);
            QuasaLin.ArbDBSetting.setBool("isCustomerLatinName", isCustomerLatinName);
            QuasaLin.ArbDBSetting.setInt("barcodeCount", barcodeCount);
            // Written under "mergeTime" with the extra argument.
            QuasaLin.ArbDBSetting.setStr("mergeTime", mergeTime1, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setGUID("printerOrdersDef", printerOrdersDef);
            QuasaLin.ArbDBSetting.setGUID("printerOrders2Def", printerOrders2Def);
            // The same floor of 25 as in reloadPOS is applied before the write. Because it also
            // assigns the field, a maxDaily of 10 reads 25 in memory after savePOS, and 25 is the
            // value passed to setInt.
            if (maxDaily < 25)
                maxDaily = 25;
            QuasaLin.ArbDBSetting.setInt("maxDaily", maxDaily, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isPrintOrdersDepartments", isPrintOrdersDepartments);
            QuasaLin.ArbDBSetting.setBool("isFirstPaymentInTotal", isFirstPaymentInTotal, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isExchangeMaterialsPOS", isExchangeMaterialsPOS, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isAccumulationMaterialInPrinter", isAccumulationMaterialInPrinter, ArbGlobal.nullGUID);
            // partPosType is taken from QuasaLin.ArbDBSetting.partPosType, a field of that class
            // rather than of Setting, and written with the extra ArbGlobal.nullGUID argument.
            QuasaLin.ArbDBSetting.setInt("partPosType", QuasaLin.ArbDBSetting.partPosType, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setGUID("posStartSystem", posStartSystem);

            QuasaLin.ArbDBSetting.setBool("isModifHoldBill", isModifHoldBill);
            QuasaLin.ArbDBSetting.setBool("isAllowWaiterModifClose", isAllowWaiterModifClose);
            QuasaLin.ArbDBSetting.setBool("isShowPrice", isShowPrice);
            QuasaLin.ArbDBSetting.setBool("isShowQty", isShowQty);
            QuasaLin.ArbDBSetting.setBool("isShowPosCode", isShowPosCode);
            QuasaLin.ArbDBSetting.setBool("isShowOpenDrawer", isShowOpenDrawer);
            QuasaLin.ArbDBSetting.setBool("isShowAddressCust", isShowAddressCust);
            QuasaLin.ArbDBSetting.setBool("isShowPaymentPrint", isShowPaymentPrint);
            QuasaLin.ArbDBSetting.setBool("isShowTypeBillPrint", isShowTypeBillPrint);
            QuasaLin.ArbDBSetting.setBool("isAccumulationMaterial", isAccumulationMaterial);
            QuasaLin.ArbDBSetting.setBool("isSelectBarcodeAuto", isSelectBarcodeAuto);
            QuasaLin.ArbDBSetting.setBool("isNotAllowMigrateBillsOpen", isNotAllowMigrateBillsOpen);
            QuasaLin.ArbDBSetting.setBool("isNotAllowMigrateBillsHold", isNotAllowMigrateBillsHold);

            QuasaLin.ArbDBSetting.setBool("isAllowModifyAfterClosed", isAllowModifyAfterClosed);
            QuasaLin.ArbDBSetting.setBool("isShowCalculatorAfterPrinting", isShowCalculatorAfterPrinting);
            QuasaLin.ArbDBSetting.setBool("isShowCalculatorAfterDelivery", isShowCalculatorAfterDelivery);
            QuasaLin.ArbDBSetting.setBool("isShowCalculatorBarcodePrice", isShowCalculatorBarcodePrice);
            QuasaLin.ArbDBSetting.setBool("isShowCustomerTablesMap", isShowCustomerTablesMap);
            // Writes the value held on QuasaLin.ArbDBSetting under "isButtonsLeftRight".
            QuasaLin.ArbDBSetting.setBool("isButtonsLeftRight", QuasaLin.ArbDBSetting.isButtonsLeftRight);
            QuasaLin.ArbDBSetting.setBool("isShowCallLog", isShowCallLog);
            QuasaLin.ArbDBSetting.setBool("isShowDeliveryAuto", isShowDeliveryAuto);
            QuasaLin.ArbDBSetting.setBool("isShowWaiterAuto", isShowWaiterAuto);
            QuasaLin.ArbDBSetting.setBool("isShowCalculatorInput", isShowCalculatorInput);
            QuasaLin.ArbDBSetting.setBool("isSaveLastEntryCalc", isSaveLastEntryCalc);
            QuasaLin.ArbDBSetting.setBool("isAllowNegativeStocks", isAllowNegativeStocks);
            QuasaLin.ArbDBSetting.setBool("isBanningSaleZeroPrice", isBanningSaleZeroPrice);
            QuasaLin.ArbDBSetting.setBool("isBarcodeDelivery", isBarcodeDelivery);
            QuasaLin.ArbDBSetting.setBool("isQuickPriceTotal", isQuickPriceTotal, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isSaveDateDelivery", isSaveDateDelivery, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isResetTotalAfterSavingPOS", isResetTotalAfterSavingPOS, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseUnityOneSales", isUseUnityOneSales, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowWithNotes", isShowWithNotes, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isPosAllowGroups", isPosAllowGroups);
            QuasaLin.ArbDBSetting.setBool("isDeliveryInfoWindows", isDeliveryInfoWindows);
            QuasaLin.ArbDBSetting.setBool("isChangePriceTotalPos", isChangePriceTotalPos, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isNotShowGroups", isNotShowGroups);
            QuasaLin.ArbDBSetting.setBool("isRestartNumberDay", isRestartNumberDay, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowCurrencyCalc", isShowCurrencyCalc);

            QuasaLin.ArbDBSetting.setBool("isAllowModifyAfterPrinting", isAllowModifyAfterPrinting);
            QuasaLin.ArbDBSetting.setBool("isAllowModifyAfterSaving", isAllowModifyAfterSaving);
            QuasaLin.ArbDBSetting.setBool("isScreenServiceMat", isScreenServiceMat);
            QuasaLin.ArbDBSetting.setBool("isSavePaymentCurrencies", isSavePaymentCurrencies, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowCalculatorBank", isShowCalculatorBank);

            // The offer flags use the same three renamed keys as reloadPOS.
            QuasaLin.ArbDBSetting.setBool("isOffersDiscount", isOffersDiscountPos);
            QuasaLin.ArbDBSetting.setBool("isOffersMaterials", isOffersGrantOne);
            QuasaLin.ArbDBSetting.setBool("isOffersTotalMaterials", isOffersGrantTotal);
            QuasaLin.ArbDBSetting.setBool("isOffersLowestPrice", isOffersLowestPrice);
            QuasaLin.ArbDBSetting.setBool("isOffersShowWindow", isOffersShowWindow, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isOffersMoreMats", isOffersMoreMats, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isOffersShowUnity", isOffersShowUnity, ArbGlobal.nullGUID);

            QuasaLin.ArbDBSetting.setBool("isSubMaterialAssemblyOrder", isSubMaterialAssemblyOrder, ArbGlobal.nullGUID);
            // Written as an int with the extra argument.
            QuasaLin.ArbDBSetting.setInt("colorScreenLCD", colorScreenLCD, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowPersonsWindow", isShowPersonsWindow, ArbGlobal.nullGUID);

            // Only the "isDefPrintA4Pos" key is written here. savePOS does not write
            // "isPrintBillA4", the key reloadPOS checks first.
            QuasaLin.ArbDBSetting.setBool("isDefPrintA4Pos", QuasaLin.ArbDBSetting.isDefPrintA4Pos);

            // The last write of the method, a GUID without a third argument.
            QuasaLin.ArbDBSetting.setGUID("showroomsDef", showroomsDef);
        }

        /// <summary>
        /// Reads the web connection, message and shop options from QuasaLin.ArbDBSetting, handing
        /// each getter the field's present value. reloadPOS calls it as its last step, and being
        /// public it can also be called on its own to refresh only these fields. Its keys and
        /// argument lists mirror saveShopping.
        /// </summary>
        public static void loadShopping()
        {
            //الموقع
            serverWeb = QuasaLin.ArbDBSetting.getStr("serverWeb", serverWeb);
            databaseWeb = QuasaLin.ArbDBSetting.getStr("databaseWeb", databaseWeb);
            usernameWeb = QuasaLin.ArbDBSetting.getStr("usernameWeb", usernameWeb);
            passwordWeb = QuasaLin.ArbDBSetting.getStr("passwordWeb", passwordWeb);
            // Both pattern GUIDs are read without a third argument.
            posPatternsWeb = QuasaLin.ArbDBSetting.getGUID("posPatternsWeb", posPatternsWeb);
            billPatternsWeb = QuasaLin.ArbDBSetting.getGUID("billPatternsWeb", billPatternsWeb);
            // Read without a third argument; isActiveManagerShop checks this flag first.
            isManagerWeb = QuasaLin.ArbDBSetting.getBool("isManagerWeb", isManagerWeb);
            // Read with the extra argument.
            defStoresShop = QuasaLin.ArbDBSetting.getGUID("defStoresShop", defStoresShop, ArbGlobal.nullGUID);
            // The key "webMessage" feeds webMessage0, and the same drop of the 0 applies to the
            // other three fields ending in 0.
            webMessage0 = QuasaLin.ArbDBSetting.getStr("webMessage", webMessage0, ArbGlobal.nullGUID);
            webMessage1 = QuasaLin.ArbDBSetting.getStr("webMessage1", webMessage1, ArbGlobal.nullGUID);
            webLatinMessage0 = QuasaLin.ArbDBSetting.getStr("webLatinMessage", webLatinMessage0, ArbGlobal.nullGUID);
            webLatinMessage1 = QuasaLin.ArbDBSetting.getStr("webLatinMessage1", webLatinMessage1, ArbGlobal.nullGUID);
            webMessageStop0 = QuasaLin.ArbDBSetting.getStr("webMessageStop", webMessageStop0, ArbGlobal.nullGUID);
            webMessageStop1 = QuasaLin.ArbDBSetting.getStr("webMessageStop1", webMessageStop1, ArbGlobal.nullGUID);
            webLatinMessageStop0 = QuasaLin.ArbDBSetting.getStr("webLatinMessageStop", webLatinMessageStop0, ArbGlobal.nullGUID);
            webLatinMessageStop1 = QuasaLin.ArbDBSetting.getStr("webLatinMessageStop1", webLatinMessageStop1, ArbGlobal.nullGUID);
            phoneHintShop = QuasaLin.ArbDBSetting.getStr("phoneHintShop", phoneHintShop, ArbGlobal.nullGUID);
            // Read without the extra argument, unlike phoneHintShop above.
            extraFilesShop = QuasaLin.ArbDBSetting.getStr("extraFilesShop", extraFilesShop);
            webUpdateImageGUID = QuasaLin.ArbDBSetting.getGUID("webUpdateImageGUID", webUpdateImageGUID, ArbGlobal.nullGUID);
            webUrl = QuasaLin.ArbDBSetting.getStr("webUrl", webUrl, ArbGlobal.nullGUID);
            isWebReceive = QuasaLin.ArbDBSetting.getBool("isWebReceive", isWebReceive, ArbGlobal.nullGUID);
            isBillAccWeb = QuasaLin.ArbDBSetting.getBool("isBillAccWeb", isBillAccWeb, ArbGlobal.nullGUID);
            // Read as an int with the extra argument.
            maxQtyShop = QuasaLin.ArbDBSetting.getInt("maxQtyShop", maxQtyShop, ArbGlobal.nullGUID);
            refreshShop = QuasaLin.ArbDBSetting.getInt("refreshShop", refreshShop, ArbGlobal.nullGUID);
            imageSizeShop = QuasaLin.ArbDBSetting.getInt("imageSizeShop", imageSizeShop, ArbGlobal.nullGUID);
            isUsePhotosLogoShop = QuasaLin.ArbDBSetting.getBool("isUsePhotosLogoShop", isUsePhotosLogoShop, ArbGlobal.nullGUID);
            isSyncMainGroupsShop = QuasaLin.ArbDBSetting.getBool("isSyncMainGroupsShop", isSyncMainGroupsShop, ArbGlobal.nullGUID);
            isUseTablesSystemShop = QuasaLin.ArbDBSetting.getBool("isUseTablesSystemShop", isUseTablesSystemShop, ArbGlobal.nullGUID);
            isUseMaterialPropertiesShop = QuasaLin.ArbDBSetting.getBool("isUseMaterialPropertiesShop", isUseMaterialPropertiesShop, ArbGlobal.nullGUID);
            isUseOrderExternalShop = QuasaLin.ArbDBSetting.getBool("isUseOrderExternalShop", isUseOrderExternalShop, ArbGlobal.nullGUID);
            isUseOrderDeliveryShop = QuasaLin.ArbDBSetting.getBool("isUseOrderDeliveryShop", isUseOrderDeliveryShop, ArbGlobal.nullGUID);
            isUseFingerprintShop = QuasaLin.ArbDBSetting.getBool("isUseFingerprintShop", isUseFingerprintShop, ArbGlobal.nullGUID);
            isUseBarcodeShop = QuasaLin.ArbDBSetting.getBool("isUseBarcodeShop", isUseBarcodeShop, ArbGlobal.nullGUID);
            isUsePaymentMethodsShop = QuasaLin.ArbDBSetting.getBool("isUsePaymentMethodsShop", isUsePaymentMethodsShop, ArbGlobal.nullGUID);
            isHttpsConnectShop = QuasaLin.ArbDBSetting.getBool("isHttpsConnectShop", isHttpsConnectShop, ArbGlobal.nullGUID);
            isUseUnitsShop = QuasaLin.ArbDBSetting.getBool("isUseUnitsShop", isUseUnitsShop, ArbGlobal.nullGUID);
            isStretchImageShop = QuasaLin.ArbDBSetting.getBool("isStretchImageShop", isStretchImageShop, ArbGlobal.nullGUID);
            isAllowAddressNullShop = QuasaLin.ArbDBSetting.getBool("isAllowAddressNullShop", isAllowAddressNullShop, ArbGlobal.nullGUID);
            isAttachBillShop = QuasaLin.ArbDBSetting.getBool("isAttachBillShop", isAttachBillShop, ArbGlobal.nullGUID);
            isChangeStatusBillPrintShop = QuasaLin.ArbDBSetting.getBool("isChangeStatusBillPrintShop", isChangeStatusBillPrintShop, ArbGlobal.nullGUID);
            isShortMaterialShop = QuasaLin.ArbDBSetting.getBool("isShortMaterialShop", isShortMaterialShop, ArbGlobal.nullGUID);

            isHidePriceShop = QuasaLin.ArbDBSetting.getBool("isHidePriceShop", isHidePriceShop, ArbGlobal.nullGUID);
            isHideMaterialsShop = QuasaLin.ArbDBSetting.getBool("isHideMaterialsShop", isHideMaterialsShop, ArbGlobal.nullGUID);
            isShowEmailShop = QuasaLin.ArbDBSetting.getBool("isShowEmailShop", isShowEmailShop, ArbGlobal.nullGUID);
            isShowRegionsShop = QuasaLin.ArbDBSetting.getBool("isShowRegionsShop", isShowRegionsShop, ArbGlobal.nullGUID);
            isMatStoreHideShop = QuasaLin.ArbDBSetting.getBool("isMatStoreHideShop", isMatStoreHideShop, ArbGlobal.nullGUID);
            isSizeStoreHideShop = QuasaLin.ArbDBSetting.getBool("isSizeStoreHideShop", isSizeStoreHideShop, ArbGlobal.nullGUID);
            isNotSalesMatFoundStoreShop = QuasaLin.ArbDBSetting.getBool("isNotSalesMatFoundStoreShop", isNotSalesMatFoundStoreShop, ArbGlobal.nullGUID);
            isShowTwitterShop = QuasaLin.ArbDBSetting.getBool("isShowTwitterShop", isShowTwitterShop, ArbGlobal.nullGUID);

            
            countPhoneShop = QuasaLin.ArbDBSetting.getInt("countPhoneShop", countPhoneShop, ArbGlobal.nullGUID);
            // Read as an int with the extra argument.
            indexStyleShop = QuasaLin.ArbDBSetting.getInt("indexStyleShop", indexStyleShop, ArbGlobal.nullGUID);


            isShowMainInterfaceShop = QuasaLin.ArbDBSetting.getBool("isShowMainInterfaceShop", isShowMainInterfaceShop, ArbGlobal.nullGUID);
            isAllowReceivingwithoutLoginShop = QuasaLin.ArbDBSetting.getBool("isAllowReceivingwithoutLoginShop", isAllowReceivingwithoutLoginShop, ArbGlobal.nullGUID);
            // Read as an int with the extra argument; the -1 default is what the getter receives
            // after reseatPOS.
            typeBillShop = QuasaLin.ArbDBSetting.getInt("typeBillShop", typeBillShop, ArbGlobal.nullGUID);
            // The doubles are read with getDouble and the extra argument.
            minimumOrderShop = QuasaLin.ArbDBSetting.getDouble("minimumOrderShop", minimumOrderShop, ArbGlobal.nullGUID);
            shippingAmountShop = QuasaLin.ArbDBSetting.getDouble("shippingAmountShop", shippingAmountShop, ArbGlobal.nullGUID);
            groupsColumnShop = QuasaLin.ArbDBSetting.getInt("groupsColumnShop", groupsColumnShop, ArbGlobal.nullGUID);
            defDiscShop = QuasaLin.ArbDBSetting.getDouble("defDiscShop", defDiscShop, ArbGlobal.nullGUID);
            miniDiscShop = QuasaLin.ArbDBSetting.getDouble("miniDiscShop", miniDiscShop, ArbGlobal.nullGUID);
        }
        /// <summary>
        /// حفظ معلومات مواقع الشراء من الويب
        /// </summary>
        public static void saveShopping()
        {
            //الموقع
            QuasaLin.ArbDBSetting.setStr("serverWeb", serverWeb);
            // Writes the keys loadShopping reads, with matching argument lists, starting with the
            // connection strings. serverWeb, written just above, is the value isActiveManagerShop
            // tests for emptiness.
            QuasaLin.ArbDBSetting.setStr("databaseWeb", databaseWeb);
            QuasaLin.ArbDBSetting.setStr("usernameWeb", usernameWeb);
            QuasaLin.ArbDBSetting.setStr("passwordWeb", passwordWeb);
            QuasaLin.ArbDBSetting.setGUID("posPatternsWeb", posPatternsWeb);
            QuasaLin.ArbDBSetting.setGUID("billPatternsWeb", billPatternsWeb);
            QuasaLin.ArbDBSetting.setBool("isManagerWeb", isManagerWeb);
            QuasaLin.ArbDBSetting.setGUID("defStoresShop", defStoresShop, ArbGlobal.nullGUID);
            // webMessage0 is written under "webMessage", without the 0.
            QuasaLin.ArbDBSetting.setStr("webMessage", webMessage0, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webMessage1", webMessage1, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webLatinMessage", webLatinMessage0, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webLatinMessage1", webLatinMessage1, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webMessageStop", webMessageStop0, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webMessageStop1", webMessageStop1, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webLatinMessageStop", webLatinMessageStop0, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webLatinMessageStop1", webLatinMessageStop1, ArbGlobal.nullGUID);

            // Written with the extra argument, as loadShopping reads it.
            QuasaLin.ArbDBSetting.setBool("isWebReceive", isWebReceive, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("webUrl", webUrl, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setGUID("webUpdateImageGUID", webUpdateImageGUID, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isBillAccWeb", isBillAccWeb, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setInt("refreshShop", refreshShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setInt("imageSizeShop", imageSizeShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setInt("maxQtyShop", maxQtyShop, ArbGlobal.nullGUID);
            // Written as an int with the extra argument.
            QuasaLin.ArbDBSetting.setInt("typeBillShop", typeBillShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUsePhotosLogoShop", isUsePhotosLogoShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isSyncMainGroupsShop", isSyncMainGroupsShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseTablesSystemShop", isUseTablesSystemShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseMaterialPropertiesShop", isUseMaterialPropertiesShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseOrderDeliveryShop", isUseOrderDeliveryShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseOrderExternalShop", isUseOrderExternalShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseBarcodeShop", isUseBarcodeShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseFingerprintShop", isUseFingerprintShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUsePaymentMethodsShop", isUsePaymentMethodsShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isHttpsConnectShop", isHttpsConnectShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isStretchImageShop", isStretchImageShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isAllowAddressNullShop", isAllowAddressNullShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isAttachBillShop", isAttachBillShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isChangeStatusBillPrintShop", isChangeStatusBillPrintShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShortMaterialShop", isShortMaterialShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isUseUnitsShop", isUseUnitsShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isHidePriceShop", isHidePriceShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isHideMaterialsShop", isHideMaterialsShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowEmailShop", isShowEmailShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isShowRegionsShop", isShowRegionsShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isMatStoreHideShop", isMatStoreHideShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isSizeStoreHideShop", isSizeStoreHideShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isNotSalesMatFoundStoreShop", isNotSalesMatFoundStoreShop, ArbGlobal.nullGUID);

            QuasaLin.ArbDBSetting.setBool("isShowTwitterShop", isShowTwitterShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setInt("countPhoneShop", countPhoneShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setInt("indexStyleShop", indexStyleShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setStr("phoneHintShop", phoneHintShop, ArbGlobal.nullGUID);
            // Written without the extra argument, matching its read.
            QuasaLin.ArbDBSetting.setStr("extraFilesShop", extraFilesShop);
            QuasaLin.ArbDBSetting.setBool("isShowMainInterfaceShop", isShowMainInterfaceShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setBool("isAllowReceivingwithoutLoginShop", isAllowReceivingwithoutLoginShop, ArbGlobal.nullGUID);

            // The doubles are written with setDouble and the extra argument.
            QuasaLin.ArbDBSetting.setDouble("minimumOrderShop", minimumOrderShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setDouble("shippingAmountShop", shippingAmountShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setInt("groupsColumnShop", groupsColumnShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setDouble("defDiscShop", defDiscShop, ArbGlobal.nullGUID);
            QuasaLin.ArbDBSetting.setDouble("miniDiscShop", miniDiscShop, ArbGlobal.nullGUID);
        }
        /// <summary>
        /// حفظ اعددات نافذة البحث
        /// </summary>
        public static void saveSearchWindows()
        {
            // Stores only the three search-window values, with no third argument, matching how
            // reloadPOS reads them. savePOS does not write these keys, so changes to them are
            // persisted only through this method.
            QuasaLin.ArbDBSetting.setInt("indexPriceScreen", indexPriceScreen);
            QuasaLin.ArbDBSetting.setGUID("currencyScreen", currencyScreen);
            QuasaLin.ArbDBSetting.setBool("isShowTaxScreen", isShowTaxScreen);
        }

        /// <summary>
        /// جلب تاريخ اخر تصدير
        /// </summary>
        public static string getDateExport()
        {
            // Reads the string under "DateExport", passing "" as the second argument, and returns
            // the result unchanged.
            return QuasaLin.ArbDBSetting.getStr("DateExport", "");
        }
        /// <summary>
        /// حفظ تاريخ اخر تصدير
        /// </summary>
        public static void setDateExport1(string ver)
        {
            // Stores ver unchanged under "DateExport", the key getDateExport reads.
            QuasaLin.ArbDBSetting.setStr("DateExport", ver);
        }


        /// <summary>
        /// Returns false when isShowQty is false and true otherwise, which equals isShowQty itself;
        /// for example, with isShowQty true the result is true.
        /// </summary>
        public static bool isShowQty1()
        {
            return !isShowQty ? false : true;
        }
        /// <summary>
        /// اظهار المخزون
        /// </summary>
        public static bool checkMaterialOnline()
        {
            // When ArbGlobal.infoDB.isConOffline1 is true, the result is false and nothing else is
            // evaluated. Otherwise the flags are checked left to right with short-circuit ||, and
            // the result is true as soon as one of them is true. Only when all are false does it
            // call ArbPluginMaterials.isAllowSaleMaterialNone, returning true if that call returns
            // false. Example: online, every listed flag false and isAllowSaleMaterialNone
            // returning true gives false.
            return ArbGlobal.infoDB.isConOffline1 == true ? false :
                isShowQty == true ||
                isMatWarehouseHide == true ||
                isMatNegativeWarning == true ||
                isMatMinimumWarning == true ||
                isMatMaximumWarning == true ||
                isMatOrderWarning == true ||
                DorleVel.ArbPluginMaterials.isAllowSaleMaterialNone() == false;
        }
        /// <summary>
        /// حفظ إعدادات الشاشة
        /// </summary>
        public static void saveStylePOS()
        {
            // Writes the five layout sizes with setIntR, the counterpart of the getIntR reads at
            // the end of reloadPOS. savePOS does not store them, so layout changes persist only
            // when this method runs.
            QuasaLin.ArbDBSetting.setIntR("groupRowsWin", groupRowsWin);
            QuasaLin.ArbDBSetting.setIntR("groupHeightWin", groupHeightWin);
            QuasaLin.ArbDBSetting.setIntR("detailsWidthWin", detailsWidthWin);
            QuasaLin.ArbDBSetting.setIntR("weightMaterialsWidth", weightMaterialsWidth);
            QuasaLin.ArbDBSetting.setIntR("notesWidthWin", notesWidthWin);
        }
        /// <summary>
        /// True only when isManagerWeb is true, serverWeb is not the empty string and
        /// ArbGlobal.frmMain.isSecurityShopping returns true. The &amp;&amp; chain stops at the
        /// first false, so isSecurityShopping is called only when the first two conditions hold.
        /// For example, isManagerWeb true with serverWeb "" gives false without that call.
        /// </summary>
        public static bool isActiveManagerShop()
        {
            return isManagerWeb && !serverWeb.Equals("") && ArbGlobal.frmMain.isSecurityShopping();
        }
    }
}
