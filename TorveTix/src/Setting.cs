/*
 * Keeps the program's settings in static fields and copies them to and from the
 * QuasaLin.ArbDBSetting store. The fields are this class's own plus those on
 * DorleVel.ArbPluginSetting, SolveRix.ArbSetting, QuasaLin.ArbDBSetting and SolveRix.ArbShortcuts.
 * reloadSetting first calls startReseat to put hard-coded defaults in place, then reads each key
 * back, passing the field's current value as the fallback. reloadSettingUser, which reloadSetting
 * calls, reads a further group only when a user GUID is present, and it ends by calling
 * reloadShortcuts. writeSettingGeneral stores values back and finishes by calling
 * writeSettingDesktop. Small helpers count application starts and pick the interface language
 * index from registry values.
 */
using System;
using System.Drawing;

namespace TorveTix
{
    /// <summary>
    /// Derives from DorleVel.ArbPluginSetting, so the statics assigned below through that class
    /// name are the inherited fields this class shares. Every member shown here is static, so there
    /// is no per-instance state. These fields, together with those on the other setting holders,
    /// form one process-wide state. reloadSetting fills that state, and writeSettingGeneral or
    /// writeSettingDesktop persist it.
    /// </summary>
    public class Setting : DorleVel.ArbPluginSetting
    {
        /// <summary>
        /// Both values are const, so C# copies them into every assembly that reads them when that
        /// assembly is compiled. Changing either number here reaches those assemblies only after
        /// they are rebuilt as well.
        /// </summary>
        public const int versionMiniServer = 225580;
        public const int versionMiniWin = 226510;

        // Startup
        //* إعادة تحميل الافتراضي *//
        public static void startReseat()
        {
            // Assigns a fixed value to each setting listed below and reads nothing from the store.
            // reloadSetting calls this first because each later get call passes the field's
            // current value as its fallback, so what is assigned here is what a field keeps when
            // the getter returns that fallback. Running it on its own restores defaults in memory
            // only. None of these assignments is stored until writeSettingGeneral or
            // writeSettingDesktop runs.
            SolveRix.ArbGlobal.addMes("startReseat");
            // The six connection strings here and portQR further down are read back in
            // reloadSetting under keys named after the fields, with the GUID-string third
            // argument. writeSettingDesktop stores them in the same form. Their field initializers
            // repeat these reset values, so a default change has to be made in both places to stay
            // consistent.
            titleQR = "";
            serverQR = "";
            databaseQR = "";
            usernameQR = "";
            passwordQR = "";
            passEncryQR = "";

            // These four format strings are reloaded in reloadSetting under keys that match their
            // names. The empty values assigned here are the fallbacks for those reads.
            // writeSettingGeneral stores all four back in the same form.
            SolveRix.ArbSetting.formatDateSystem = "";
            SolveRix.ArbSetting.formatTimeSystem = "";
            SolveRix.ArbSetting.formatDateReport = "";
            SolveRix.ArbSetting.formatTimeReport = "";

            // Sets portQR to 1433, which matches its field initializer. reloadSetting reads the
            // portQR key with this value as fallback, and writeSettingDesktop writes it back.
            portQR = 1433;
            isGeneratorQR = false;
            isServerAutomaticallyQR = false;
            isDesktopAnalog = false;
            isDesktopShow = true;

            // The three payment-visibility flags are reloaded in reloadSetting and stored in
            // writeSettingGeneral under keys equal to their names. False is their fallback.
            DorleVel.ArbPluginSetting.isShowPayCreditCard = false;
            DorleVel.ArbPluginSetting.isShowPayGiftCard = false;
            DorleVel.ArbPluginSetting.isShowPayPaypal = false;

            DorleVel.ArbPluginSetting.isAutoUpdate = true;
            DorleVel.ArbPluginSetting.isShowTotalNet = true;
            
            // The printer-formation and repeat-print flags are reloaded with the GUID-string
            // argument in reloadSetting. If no stored value replaces them, these false values
            // remain.
            QuasaLin.ArbDBSetting.isFormationPrinter = false;
            QuasaLin.ArbDBSetting.isRepeatPrintSeparately = false;                       
            DorleVel.ArbPluginSetting.isOffersDiscountBill = false;
            isUsePrinterSystem = false;
            isShowBalanceDetailsPOS = false;
            isDisplayBalanceCurrency = false;

            // These two literals match the field initializers further down. reloadSettingUser
            // reads both under their own names through getGUID. Because that read is skipped when
            // no user GUID is present, these literals stay in force in that case.
            desktopWarningStoreGUID = "8DC7CF8C-527C-5CD9-C2DD-E9FD4D713CF2";
            desktopWarningAccountGUID = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";

            // styleIndex is the only style field loaded by this class: reloadSettingUser reads it
            // with the user GUID as the third argument, and writeSettingGeneral writes it back.
            // styleIndexOld is reset to 0 here and is not loaded from the store anywhere in this
            // class.
            DorleVel.ArbPluginSetting.startLangDB = true;
            DorleVel.ArbPluginSetting.styleIndex = 1;
            DorleVel.ArbPluginSetting.styleIndexOld = 0;
            // maximumImageSize is reloaded with getInt under its own name, and 200 is the fallback
            // for that read. writeSettingGeneral stores the value back with the GUID-string
            // argument.
            SolveRix.ArbSetting.maximumImageSize = 200;
            DorleVel.ArbPluginSetting.isUploadLogoImagesDB = false;
            QuasaLin.ArbDBSetting.isCrystalPrint_Old = false;
            SolveRix.ArbSetting.isDeveloperApp = false;

            QuasaLin.ArbDBSetting.isUseLatinName = false;
            DorleVel.ArbPluginSetting.isUseRightLang = false;
            // isNewAfterModified and isNewAfterDelete default to true. reloadSettingUser reads
            // them with the two-argument getBool, so they keep these defaults whenever that
            // user-gated method does not run.
            QuasaLin.ArbDBSetting.isNewAfterModified = true;
            QuasaLin.ArbDBSetting.isNewAfterDelete = true;
            DorleVel.ArbPluginSetting.isUseExchangeCardMats = false;
            DorleVel.ArbPluginSetting.isCostByWarehouse = false;
            // Cost by cost center defaults to true and cost by warehouse defaults to false. Both
            // keys are reloaded in reloadSetting and written back in writeSettingGeneral under
            // their own names.
            DorleVel.ArbPluginSetting.isCostByCostCenter = true;

            // Of the two save-prediction flags, the automatic one defaults to true. Both are read
            // back in reloadSetting with these values as the fallbacks.
            QuasaLin.ArbDBSetting.isUseSavePredictionPrint = false;
            QuasaLin.ArbDBSetting.isUseSavePredictionAuto = true;

            DorleVel.ArbPluginSetting.isUsePriceLastCardReport = true;
            DorleVel.ArbPluginSetting.isUsePriceLastCardCost = false;

            // isUseBranchInfoPrint is stored under the key isUseBranchNamePrint, not under its
            // field name. The reader and the writer both use that key, so renaming only one side
            // would make the stored value unreachable.
            QuasaLin.ArbDBSetting.isUseBranchInfoPrint = false;
            QuasaLin.ArbDBSetting.isOrderReportNumbers = true;

            DorleVel.ArbPluginSetting.isShowProcesses = false;
            QuasaLin.ArbDBSetting.isAllowNamesRepeat = false;

            // The phone-repeat flag and the customer-name-repeat flag default to false.
            // reloadSetting reads both keys, and writeSettingGeneral writes them back.
            DorleVel.ArbPluginSetting.isAllowPhoneRepeat = false;
            DorleVel.ArbPluginSetting.isShowCodeCustomers = false;
            QuasaLin.ArbDBSetting.isAllowCustNameRepeat = false;

            DorleVel.ArbPluginSetting.isNotPrintingNotFound = false;
            
            DorleVel.ArbPluginSetting.isConsolidateNumberAcc = false;
            DorleVel.ArbPluginSetting.isConsolidateNumberBranch = false;

            DorleVel.ArbPluginSetting.isSaveDateReport = false;
            DorleVel.ArbPluginSetting.isSaveDateBill = false;
            DorleVel.ArbPluginSetting.isMesChangeNumber = false;

            QuasaLin.ArbDBSetting.isPdfEmail = true;
            // pointsTie is a double setting. It is reloaded with getDouble and saved with
            // setDouble, and 100 serves as the fallback for the read.
            DorleVel.ArbPluginSetting.pointsTie = 100;
            QuasaLin.ArbDBSetting.isSendEmailDelete = false;
            DorleVel.ArbPluginSetting.isBalanceAccDate = false;
            QuasaLin.ArbDBSetting.isSendEmailBillMange = false;

            // Warning on a repeated material in a bill defaults to true. Together with the flag
            // for modifying assemblies, this value is read in reloadSettingUser only.
            DorleVel.ArbPluginSetting.isWarningRepetitionMatBill = true;
            DorleVel.ArbPluginSetting.isAssemblyAllowModified = false;
            DorleVel.ArbPluginSetting.isUseLastPriceInCard = false;

            // These three POS consolidation flags default to true and the account consolidation
            // flag to false. reloadSetting reads all four keys under their own names.
            DorleVel.ArbPluginSetting.isConsolidateNumberPOS = true;
            DorleVel.ArbPluginSetting.isConsolidateNumDayPOS = true;
            DorleVel.ArbPluginSetting.isConsolidateTypePOS = true;
            DorleVel.ArbPluginSetting.isConsolidateTypeAcc = false;
            DorleVel.ArbPluginSetting.isChangeFactMats = false;

            QuasaLin.ArbDBSetting.isUseBranchNumber = false;
            QuasaLin.ArbDBSetting.isPrintLogoAll = false;
            // isReduceServerConnection defaults to true. reloadSettingUser reloads it and
            // writeSettingGeneral writes it, both through the two-argument form.
            DorleVel.ArbPluginSetting.isReduceServerConnection = true;

            // isTaxPrintQr and isAutoSaveExportPDF are reloaded with the GUID-string argument.
            // isUseFieldsTranslation is read only in reloadSettingUser.
            QuasaLin.ArbDBSetting.isTaxPrintQr = false;
            QuasaLin.ArbDBSetting.isUseFieldsTranslation = true;
            // limitAmountAlert starts at 0 and becomes 1000000 in the CountryRegister.Saudi branch
            // at the end of this method. The later read uses the key limitAmountAlert2 through
            // getDouble, so the country-specific value only serves as the fallback.
            DorleVel.ArbPluginSetting.limitAmountAlert = 0;
            QuasaLin.ArbDBSetting.isAutoSaveExportPDF = false;

            // Of the five confirmation and success message flags, only the copy message defaults
            // to true. reloadSettingUser reloads all five and writeSettingGeneral writes all five,
            // both through the two-argument form.
            QuasaLin.ArbDBSetting.isShowMessageModifiedConfirmation = false;
            QuasaLin.ArbDBSetting.isShowMessageAddSuccessfully = false;
            QuasaLin.ArbDBSetting.isShowMessageModifiedSuccessfully = false;
            QuasaLin.ArbDBSetting.isShowMessageDeleteSuccessfully = false;
            QuasaLin.ArbDBSetting.isShowMessageCopySuccessfully = true;
            DorleVel.ArbPluginSetting.isPrintLatinOrderDef = false;
            DorleVel.ArbPluginSetting.isUsePriceDistribution = false;

            DorleVel.ArbPluginSetting.isBondCurrencyMainAdd = false;
            DorleVel.ArbPluginSetting.isAutoSetExpiryDate = false;
            
            // These screen and editing defaults are mostly true. Apart from isShowIcon and
            // isIconDelete, which reloadSetting reads with the GUID-string argument, they are
            // reloaded in reloadSettingUser.
            DorleVel.ArbPluginSetting.isKeepScreen = true;
            DorleVel.ArbPluginSetting.isShowIcon = true;
            DorleVel.ArbPluginSetting.isIconDelete = true;
            QuasaLin.ArbDBSetting.isNewAfterAdd = true;
            QuasaLin.ArbDBSetting.isNewAfterPrint = true;
            QuasaLin.ArbDBSetting.isAutoSizeImage = true;
            QuasaLin.ArbDBSetting.isUseEnterNextCell = true;
            QuasaLin.ArbDBSetting.isUnifyTableSettingsAllUsers = false;

            // The two POS balance inclusion flags default to true. They are read and written under
            // keys that match their field names.
            DorleVel.ArbPluginSetting.isIncludeQtyBalancePOS = true;
            DorleVel.ArbPluginSetting.isIncludeAccBalancePOS = true;

            // isFormatNumSystem defaults to true and is read in reloadSettingUser. isNumToWord and
            // isLockFiscalYear are read in reloadSetting with the GUID-string argument.
            DorleVel.ArbPluginSetting.isFormatNumSystem = true;
            DorleVel.ArbPluginSetting.isNumToWord = false;           
            DorleVel.ArbPluginSetting.isLockFiscalYear = false;

            QuasaLin.ArbDBSetting.isModifedWithoutUser = false;
            QuasaLin.ArbDBSetting.isModifedWithoutUser = false;

            // isImposeTaxCardMaterial starts false here. The CountryRegister.Saudi branch at the
            // end sets it to true before reloadSetting reads its key, which changes only the
            // fallback for that read.
            DorleVel.ArbPluginSetting.isForceCostCustAuto = false;
            DorleVel.ArbPluginSetting.isImposeTaxCardMaterial = false;
            // sizeFontDesktop is reloaded with getIntR and has no writer in this class. The value
            // 8 also matches its field initializer.
            sizeFontDesktop = 8;
            QuasaLin.ArbDBSetting.isShowCode = true;
            
            DorleVel.ArbPluginSetting.database1 = "Data;";
            DorleVel.ArbPluginSetting.customerBill = "";            
            // companyInfoGUID defaults to a fixed literal. reloadSetting reads it through getGUID
            // with that literal as fallback, and writeSettingGeneral stores it with setGUID.
            SolveRix.ArbSetting.companyInfoGUID = "8A17E273-2DB1-44A6-BEB7-66318D4F9A39";

            DorleVel.ArbPluginSetting.phoneBill = "";
            DorleVel.ArbPluginSetting.emailBill = "";

            // The four backup times are kept as plain strings in the form "HH:mm". They are read
            // and written with getStr and setStr, and nothing in this class parses them.
            DorleVel.ArbPluginSetting.backupTime01 = "00:00";
            DorleVel.ArbPluginSetting.backupTime02 = "00:00";
            DorleVel.ArbPluginSetting.backupTime03 = "00:00";
            DorleVel.ArbPluginSetting.backupTime04 = "00:00";

            // The email settings are reloaded in reloadSettingUser. toEmailAdmin is stored under
            // the key toEmail, and portEmail falls back to 25 when no stored value replaces it.
            QuasaLin.ArbDBSetting.fromEmail = "";
            QuasaLin.ArbDBSetting.toEmailAdmin = "";
            QuasaLin.ArbDBSetting.toEmailBranch = "";
            QuasaLin.ArbDBSetting.passwordEmail = "";
            QuasaLin.ArbDBSetting.smtpEmail = "";
            QuasaLin.ArbDBSetting.mesEmail = "";
            QuasaLin.ArbDBSetting.portEmail = 25;

            // indexPrintQrType starts at 3 here, and the CountryRegister.Saudi branch at the end
            // changes it to 4 before reloadSetting reads the key. countAdditionalCode falls back
            // to 2, and allowedPrintMax to 0.
            QuasaLin.ArbDBSetting.allowedPrintMax = 0;
            QuasaLin.ArbDBSetting.countAdditionalCode = 2;
            QuasaLin.ArbDBSetting.indexPrintQrType = 3;

            // The SMS settings are read in reloadSettingUser. messageSendPosSMS is stored under
            // the key messageSMS, while the other SMS fields use their own names as keys.
            DorleVel.ArbPluginSetting.urlSMS = "";
            DorleVel.ArbPluginSetting.messageNewCustomerSMS = "";
            DorleVel.ArbPluginSetting.messageNewPosSMS = "";
            DorleVel.ArbPluginSetting.messageSendPosSMS = "";
            DorleVel.ArbPluginSetting.messageSendBondSMS = "";
            DorleVel.ArbPluginSetting.isSendSmsCusAuto = false;
            DorleVel.ArbPluginSetting.countryCodeSMS = "";

            // These backup, server and printing flags are split between the two readers.
            // isDriveBackup is reloaded with the GUID-string argument in reloadSetting, and
            // isZipBackup is reloaded under the key isZipBackupWin. The rest are read through
            // reloadSettingUser.
            QuasaLin.ArbDBSetting.isPrintPreview = true;
            DorleVel.ArbPluginSetting.isServerSQL = true;
            DorleVel.ArbPluginSetting.isServerHosts = true;
            DorleVel.ArbPluginSetting.isAutoBackup = true;
            QuasaLin.ArbDBSetting.isZipBackup = true;
            DorleVel.ArbPluginSetting.isBackupByTime = false;
            QuasaLin.ArbDBSetting.isUseEncryptionBackup = true;
            DorleVel.ArbPluginSetting.isDriveBackup = false;
            SolveRix.ArbSetting.isUseThread = false;
            DorleVel.ArbPluginSetting.isPrintBackground = true;
            QuasaLin.ArbDBSetting.isPrintStopThreed = false;
            QuasaLin.ArbDBSetting.isUseLatinPrintAll = false;
            DorleVel.ArbPluginSetting.isShowAveragePurchase = false;
            DorleVel.ArbPluginSetting.isPriceCurrencySearchMats = false;
            // The material and account warning flags default to false, except for
            // isMatWarehouseAuto and isAutoDivideFactMatCard. isMatNegativeWarning is stored under
            // the key isMatWarehouseWarning on both the read side and the write side.
            DorleVel.ArbPluginSetting.isMatWarehouseAuto = true;
            DorleVel.ArbPluginSetting.isMatWarehouseHide = false;
            DorleVel.ArbPluginSetting.isMatNegativeWarning = false;
            DorleVel.ArbPluginSetting.isMatMinimumWarning = false;
            DorleVel.ArbPluginSetting.isMatMaximumWarning = false;
            DorleVel.ArbPluginSetting.isMatOrderWarning = false;
            DorleVel.ArbPluginSetting.isMatWorthlessWarning = false;
            DorleVel.ArbPluginSetting.isAccBalancesWarning = false;
            DorleVel.ArbPluginSetting.isAccNatureWarning = false;
            DorleVel.ArbPluginSetting.isAutoDivideFactMatCard = true;
            QuasaLin.ArbDBSetting.isShowLatinNameSearch = false;






            // كميات الطباعة
            countPrintBills = 1;
            // The three print-count fields match their field initializers. reloadSettingUser reads
            // each one under its own name, and writeSettingDesktop writes each one back.
            countPrintBillsDelivery = 1;
            countPrintOrders = 1;



            // indexLangPrint starts at -1. reloadSetting reads the indexLangPrint key with this as
            // fallback. indexLangPrintLatin is not reset here, so its read under the key
            // indexLangPrinter falls back to whatever value it already held.
            QuasaLin.ArbDBSetting.indexLangPrint = -1;
            DorleVel.ArbPluginSetting.isConsolidateNumberPOS = true;
            DorleVel.ArbPluginSetting.isConsolidateNumDayPOS = true;
            DorleVel.ArbPluginSetting.isShowGroupsOneScreen = false;
            DorleVel.ArbPluginSetting.isShowBalancesQuick = true;
            // The two desktop minimum-warning flags are reset together with their field
            // initializers. reloadSettingUser reloads them and writeSettingDesktop stores them.
            isDesktopWarMinMats = true;
            isDesktopWarMinAccs = true;

            // These four window and timeout settings are reloaded through the R-suffixed getters,
            // and writeSettingDesktop saves them through the matching R-suffixed setters.
            SolveRix.ArbSetting.isShowFormInParent = false;
            SolveRix.ArbSetting.isShowTaskbarWindows = false;
            QuasaLin.ArbDBSetting.isTimeoutBig = false;
            SolveRix.ArbSetting.sizeFontWin = 8;
            

            // إجمالي السعر الموجود في الفاتورة
            DorleVel.ArbPluginSetting.isPriceOrder = false;

            SolveRix.ArbSetting.isUseCultureInfoUS = false;

          

            // حذف نهائي من قاعدة البيانات
            QuasaLin.ArbDBSetting.isDeleteFinalDB = false;

            // إلغاء تفعيل الفواتير
            QuasaLin.ArbDBSetting.isModifiedBillDB = false;


            // The beginning and closing dates default to the first and last day of the current
            // year, taken from the local clock. reloadSetting can replace the beginning date from
            // a stored beginYear, and after that from a stored beginningDate.
            SolveRix.ArbSetting.beginningDate = new DateTime(DateTime.Now.Year, 1, 1);
            SolveRix.ArbSetting.closingDate = new DateTime(DateTime.Now.Year, 12, 31);

            // The three port defaults are read only in reloadSettingUser. When no user GUID is
            // present, portSQL stays at 3309, and portHosts and portClient stay at 2528.
            DorleVel.ArbPluginSetting.portSQL = 3309;
            DorleVel.ArbPluginSetting.portHosts = 2528;
            DorleVel.ArbPluginSetting.portClient = 2528;
            // materialCount, indexViewRest and indexViewBill are reloaded in reloadSettingUser
            // with these values as fallbacks. writeSettingGeneral writes them back without the
            // GUID-string argument.
            DorleVel.ArbPluginSetting.materialCount = 4;

            DorleVel.ArbPluginSetting.indexViewRest = 4;
            DorleVel.ArbPluginSetting.indexViewBill = 1; // شكل الفاتورة في نقطة البيع
            
            // printSize, isPrintBold and the two decimal counts are reset here. The decimal counts
            // are reloaded in reloadSetting, and printSize and isPrintBold only in
            // reloadSettingUser.
            DorleVel.ArbPluginSetting.printSize = 10;
            DorleVel.ArbPluginSetting.isPrintBold = true; // خط غامق في الطباعة
            SolveRix.ArbSetting.decimalNumberPrice = 2;
            DorleVel.ArbPluginSetting.phoneLengthDef = 0;
            SolveRix.ArbSetting.decimalNumberQty = 3;

            DorleVel.ArbPluginSetting.sizeFontPrint = 10;
            DorleVel.ArbPluginSetting.printersServerTime = 10;
            
            // accuracyExportPDF is a double that falls back to 2.0. It is read with getDouble and
            // written with setDouble.
            QuasaLin.ArbDBSetting.accuracyExportPDF = 2.0;
            DorleVel.ArbPluginSetting.countDeliveryPrint = 1;

            // Path App
            SolveRix.ArbSetting.pathFolderApp = "";

            // showMaxSearch falls back to 100 and balancAccSearch to 0. Both are read in
            // reloadSettingUser.
            QuasaLin.ArbDBSetting.showMaxSearch = 100;

            DorleVel.ArbPluginSetting.barcodeBeginCreate = "49";
            DorleVel.ArbPluginSetting.balancAccSearch = 0;

            // القيود اليومية
            DorleVel.ArbPluginSetting.accBox = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C";
            // accBox and accBank default to fixed GUID literals, and accExpenses and accRevenue
            // default to the all-zero GUID string. reloadSettingUser reads the four under the keys
            // accountBox, accountBank, accountExpenses and accountRevenue, and writeSettingDesktop
            // writes them under the same keys.
            DorleVel.ArbPluginSetting.accBank = "35FEBB40-3C8C-4128-B25F-57DA55DB125A";
            accExpenses = "00000000-0000-0000-0000-000000000000";
            accRevenue = "00000000-0000-0000-0000-000000000000";
            
            DorleVel.ArbPluginSetting.posCustomerIP = "";

            
            // The bill and report printer defaults share one literal, and the other three use the
            // all-zero string. All five are read and written with isUsePrinterSystem as an extra
            // argument, so that flag has to hold its intended value before these calls.
            DorleVel.ArbPluginSetting.printerBillsDef = "8DC1CF8C-527C-1CD9-C1DD-E9FD4D713CF2";
            DorleVel.ArbPluginSetting.printerBondsDef = "00000000-0000-0000-0000-000000000000";
            DorleVel.ArbPluginSetting.printerBillsA4Def = "00000000-0000-0000-0000-000000000000";
            DorleVel.ArbPluginSetting.printerLatinBillsDef = "00000000-0000-0000-0000-000000000000";
            DorleVel.ArbPluginSetting.printerReportsDef = "8DC1CF8C-527C-1CD9-C1DD-E9FD4D713CF2";

            DorleVel.ArbPluginSetting.currencySecondPrint = "00000000-0000-0000-0000-000000000000";

            // The default parent for customers and suppliers and the default parent for customers
            // share the literal also used for desktopWarningAccountGUID. The supplier and employee
            // defaults each have their own literal.
            DorleVel.ArbPluginSetting.parentCustomerSupplierDef = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";
            DorleVel.ArbPluginSetting.parentCustomerDef = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";
            DorleVel.ArbPluginSetting.parentSupplierDef = "1A1C59D1-7CED-409A-87F6-FA7580CADADB";
            DorleVel.ArbPluginSetting.parentEmployeeDef = "EFBA7AFC-7FAC-47DA-8AEC-4A2FD5489C48";
            DorleVel.ArbPluginSetting.groupDef = "00000000-0000-0000-0000-000000000000";
            // These two account GUIDs are reloaded with getGUID and the GUID-string argument in
            // reloadSetting. The literals assigned here are the fallbacks for those reads.
            DorleVel.ArbPluginSetting.accEndPeriodInventory = "95124C29-8EF8-462B-8A56-5540646CA31F";
            DorleVel.ArbPluginSetting.accLastTimeGoods = "280C65EE-D462-45F1-A169-5F4AD3ED9210";

            DorleVel.ArbPluginSetting.isShowBalanceMainAccount = false;

            DorleVel.ArbPluginSetting.isSavePrint = false;
            QuasaLin.ArbDBSetting.isPrintCustInfoQr = false;
            QuasaLin.ArbDBSetting.isPrintBarcodeInvoice = false;
            DorleVel.ArbPluginSetting.isPrintReportIncidentally = false;

            // isPrintont is an int despite its prefix. It is read with getInt and written with
            // setInt in the two-argument form.
            DorleVel.ArbPluginSetting.isPrintont = 0;
            DorleVel.ArbPluginSetting.isTestPrintersStartup = false;
            // isDefPrintA4Bill defaults to true here. reloadSettingUser can replace it first from
            // the key isPrintBillA4 and then from the key isDefPrintA4Bill.
            QuasaLin.ArbDBSetting.isDefPrintA4Bill = true;

            DorleVel.ArbPluginSetting.isChangePriceTotalAcc = true;

            // The POS part flag defaults to true only while frmMain reports an active POS;
            // otherwise it is false. reloadSetting then reads the isPartPos key with that result
            // as fallback. For example, with no POS active and nothing stored, isPartPos ends up
            // false.
            DorleVel.ArbPluginSetting.isPartPos = true;
            if (!SolveRix.ArbGlobal.frmMain.isActivePOS())
            {
                DorleVel.ArbPluginSetting.isPartPos = false;
            }
            // The other part flags default to false. appointmentTime falls back to 60.
            DorleVel.ArbPluginSetting.isPartCurrency = false;
            DorleVel.ArbPluginSetting.isPartManufacture = false;
            DorleVel.ArbPluginSetting.isPartSerialNumber = false;
            DorleVel.ArbPluginSetting.isPartPointSystem = false;
            DorleVel.ArbPluginSetting.isPartHR = false;
            DorleVel.ArbPluginSetting.isPartCostCenter = false;
            DorleVel.ArbPluginSetting.isPartEMR = false;
            DorleVel.ArbPluginSetting.isPartShopping = false;
            DorleVel.ArbPluginSetting.isPartDistribution = false;
            DorleVel.ArbPluginSetting.isPartAppointments = false;
            DorleVel.ArbPluginSetting.isPartSubscriptions = false;
            DorleVel.ArbPluginSetting.appointmentTime = 60;

            // partPosType is reloaded with getInt in reloadSetting, and 1 is the fallback for that
            // read.
            QuasaLin.ArbDBSetting.partPosType = 1;

            // The clinic text fields are reset to empty strings and reloaded in reloadSettingUser.
            // writeSettingGeneral stores them in the same two-argument form.
            DorleVel.ArbPluginSetting.clinicEmail = "";
            DorleVel.ArbPluginSetting.clinicMobile = "";
            DorleVel.ArbPluginSetting.clinicPhone = "";
            DorleVel.ArbPluginSetting.specialization = "";
            DorleVel.ArbPluginSetting.clinicAddress = "";
            DorleVel.ArbPluginSetting.doctorName = "";

            // indexBackup, the six barcode start and end positions, and timeAutoLock are read in
            // reloadSettingUser only. Without a user GUID, the barcode positions stay at 0 and
            // timeAutoLock at 60.
            DorleVel.ArbPluginSetting.indexBackup = 0;
            DorleVel.ArbPluginSetting.barcodeCodeStart = 0;
            DorleVel.ArbPluginSetting.barcodeCodeEnd = 0;
            DorleVel.ArbPluginSetting.barcodeQtyStart = 0;
            DorleVel.ArbPluginSetting.barcodeQtyEnd = 0;
            DorleVel.ArbPluginSetting.barcodePriceStart = 0;
            DorleVel.ArbPluginSetting.barcodePriceEnd = 0;
            DorleVel.ArbPluginSetting.timeAutoLock = 60;
            // maxUseMemorySize is reloaded with getIntR and stored with setIntR in
            // writeSettingDesktop.
            QuasaLin.ArbDBSetting.maxUseMemorySize = 0;
            SolveRix.ArbSetting.isUsePartialTranslations = false;


            // These server-printing and connection flags are reloaded through getBoolR.
            // writeSettingGeneral writes the two bill and order server flags, and
            // writeSettingDesktop writes the rest.
            DorleVel.ArbPluginSetting.isPrintBillServerWin = false;
            DorleVel.ArbPluginSetting.isPrintOrdersServerWin = false;
            DorleVel.ArbPluginSetting.isPrintersRunServer = false;
            DorleVel.ArbPluginSetting.isPrintersBranchServer = true;
            DorleVel.ArbPluginSetting.isSpeedPrinting = false;
            QuasaLin.ArbDBSetting.isConnectionInternetSlow = false;
            QuasaLin.ArbDBSetting.isUseBuffersSerach = false;

            // The NFC and RFID sign-in flags are reset together here and reloaded through
            // getBoolR.
            DorleVel.ArbPluginSetting.isSignWithNFC = false;
            isSignWithRFID = false;

            // When the registered country is CountryRegister.Saudi, this branch changes three
            // defaults: the QR type index, the alert limit and the material tax flag. Any other
            // country sets isModifiedBillDB to true instead. These values serve only as fallbacks
            // for the later reads, so a stored key still overrides them.
            if (DorleVel.ArbPluginGlobal.getCountryRegister() == DorleVel.ArbPluginClass.CountryRegister.Saudi)
            {
                QuasaLin.ArbDBSetting.indexPrintQrType = 4;
                DorleVel.ArbPluginSetting.limitAmountAlert = 1000000;
                DorleVel.ArbPluginSetting.isImposeTaxCardMaterial = true;
            }
            else
            {
                QuasaLin.ArbDBSetting.isModifiedBillDB = true;
            }

            // Resetting the shortcuts last gives reloadShortcuts, reached through
            // reloadSettingUser, the defaults from setDefault as its fallbacks.
            SolveRix.ArbShortcuts.setDefault();
        }

        /// <summary>
        /// These initializers give the statics their values before startReseat first runs, and they
        /// match what startReseat assigns. The exceptions are isDesktopProcesses and
        /// isDesktopButton, which startReseat leaves untouched.
        /// </summary>
        public static int sizeFontDesktop = 8;
        public static int countPrintBills = 1;
        public static int countPrintBillsDelivery = 1;
        public static int countPrintOrders = 1;
        public static string titleQR = "";
        public static string serverQR = "";
        public static string databaseQR = "";
        public static string usernameQR = "";
        public static string passwordQR = "";
        public static string passEncryQR = "";
        public static int portQR = 1433;
        public static bool isGeneratorQR = false;
        public static bool isServerAutomaticallyQR = false;
        public static bool isDesktopAnalog = false;
        public static bool isDesktopShow = true;
        /// <summary>
        /// startReseat does not reset isDesktopProcesses or isDesktopButton. On a second reload,
        /// reloadSettingUser therefore falls back to whatever value these fields held before, not
        /// to true.
        /// </summary>
        public static bool isDesktopProcesses = true;
        public static bool isDesktopButton = true;
        public static bool isUsePrinterSystem = false;
        public static bool isShowBalanceDetailsPOS = false;
        public static bool isDisplayBalanceCurrency = false;
        public static bool isSignWithRFID = false;
        public static bool isDesktopWarMinMats = true;
        public static bool isDesktopWarMinAccs = true;
        /// <summary>
        /// Both account fields default to the all-zero GUID string. They are stored under the keys
        /// accountExpenses and accountRevenue.
        /// </summary>
        public static string accExpenses = "00000000-0000-0000-0000-000000000000";
        public static string accRevenue = "00000000-0000-0000-0000-000000000000";
        public static string desktopWarningStoreGUID = "8DC7CF8C-527C-5CD9-C2DD-E9FD4D713CF2";
        public static string desktopWarningAccountGUID = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";

        // تحميل افتراضي
        public static void reloadSetting()
        {
            // If any read throws, the catch logs the error as App823 and returns. Fields read
            // before the failure hold stored values, and fields read after it keep the defaults
            // from startReseat.
            try
            {
                // Logs the current user GUID before the reset, which helps tell which user a
                // reload ran for.
                SolveRix.ArbGlobal.addMes("reloadSetting: " + QuasaLin.ArbDBSetting.getUserGUID());
                // The reset has to come before every read, because each getter receives the
                // field's current value as its fallback.
                startReseat();
                // The in-memory settings held by ArbDBSetting are cleared and then reloaded, in
                // that order, before the first get call.
                QuasaLin.ArbDBSetting.clearMemorySetting();

                QuasaLin.ArbDBSetting.reloadMemorySetting();
                
                // Per-user options load before the company-wide ones below. pathFolderApp is
                // resolved inside reloadSettingUser from the reset value, because the per-machine
                // "pathFolderApp" read happens later in this method.
                // The printer flag is read first, because reloadSettingUser uses it to pick printers.
                isUsePrinterSystem = QuasaLin.ArbDBSetting.getBool("isUsePrinterSystem", isUsePrinterSystem, "00000000-0000-0000-0000-000000000000");
                // reloadSettingUser has its own try/catch that logs App824, so a failure inside it
                // does not stop the reads below. It also returns without reading anything when
                // getUserGUID yields the all-zero GUID string.
                reloadSettingUser();

                // The fallback here is the literal 0, not the current value, because startReseat
                // does not reset indexStart. setStartApp later increments the loaded value and
                // stores it under the same key.
                DorleVel.ArbPluginSetting.indexStart = QuasaLin.ArbDBSetting.getInt("indexStart", 0, "00000000-0000-0000-0000-000000000000");
                // indexLangPrintLatin is read under the key indexLangPrinter, and
                // writeSettingGeneral uses the same key, so the key and the field name differ.
                QuasaLin.ArbDBSetting.indexLangPrint = QuasaLin.ArbDBSetting.getInt("indexLangPrint", QuasaLin.ArbDBSetting.indexLangPrint, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.indexLangPrintLatin = QuasaLin.ArbDBSetting.getInt("indexLangPrinter", QuasaLin.ArbDBSetting.indexLangPrintLatin, "00000000-0000-0000-0000-000000000000");

                // startLangDB falls back to the literal true, not to its current value.
                DorleVel.ArbPluginSetting.startLangDB = QuasaLin.ArbDBSetting.getBool("startLangDB", true, "00000000-0000-0000-0000-000000000000");
                // The developer flag is read under the key isDeveloperApp2. When that read yields
                // true, it is announced through addProcess.
                SolveRix.ArbSetting.isDeveloperApp = QuasaLin.ArbDBSetting.getBool("isDeveloperApp2", SolveRix.ArbSetting.isDeveloperApp, "00000000-0000-0000-0000-000000000000");
                if (SolveRix.ArbSetting.isDeveloperApp) SolveRix.ArbGlobal.addProcess("isDeveloperApp: True");

                // This must be read before reloadSettingUser uses it to pick printers. It is also
                // read before reloadSettingUser runs, so the printer reads there see this stored
                // value.
                isUsePrinterSystem = QuasaLin.ArbDBSetting.getBool("isUsePrinterSystem", isUsePrinterSystem, "00000000-0000-0000-0000-000000000000");

                // The price and quantity decimal counts are read next to phoneLengthDef, with
                // their reset values as fallbacks.
                SolveRix.ArbSetting.decimalNumberPrice = QuasaLin.ArbDBSetting.getInt("decimalNumberPrice", SolveRix.ArbSetting.decimalNumberPrice, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.phoneLengthDef = QuasaLin.ArbDBSetting.getInt("phoneLengthDef", DorleVel.ArbPluginSetting.phoneLengthDef, "00000000-0000-0000-0000-000000000000");
                SolveRix.ArbSetting.decimalNumberQty = QuasaLin.ArbDBSetting.getInt("decimalNumberQty", SolveRix.ArbSetting.decimalNumberQty, "00000000-0000-0000-0000-000000000000");

                
              

                

                DorleVel.ArbPluginSetting.isShowIcon = QuasaLin.ArbDBSetting.getBool("isShowIcon", DorleVel.ArbPluginSetting.isShowIcon, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isIconDelete = QuasaLin.ArbDBSetting.getBool("isIconDelete", DorleVel.ArbPluginSetting.isIconDelete, "00000000-0000-0000-0000-000000000000");
                
                // The three bill header strings are reloaded here with empty fallbacks and saved
                // in writeSettingGeneral under the same keys.
                DorleVel.ArbPluginSetting.customerBill = QuasaLin.ArbDBSetting.getStr("customerBill", DorleVel.ArbPluginSetting.customerBill, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.phoneBill = QuasaLin.ArbDBSetting.getStr("phoneBill", DorleVel.ArbPluginSetting.phoneBill, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.emailBill = QuasaLin.ArbDBSetting.getStr("emailBill", DorleVel.ArbPluginSetting.emailBill, "00000000-0000-0000-0000-000000000000");

                

                DorleVel.ArbPluginSetting.backupTime01 = QuasaLin.ArbDBSetting.getStr("backupTime01", DorleVel.ArbPluginSetting.backupTime01, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.backupTime02 = QuasaLin.ArbDBSetting.getStr("backupTime02", DorleVel.ArbPluginSetting.backupTime02, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.backupTime03 = QuasaLin.ArbDBSetting.getStr("backupTime03", DorleVel.ArbPluginSetting.backupTime03, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.backupTime04 = QuasaLin.ArbDBSetting.getStr("backupTime04", DorleVel.ArbPluginSetting.backupTime04, "00000000-0000-0000-0000-000000000000");

                // The read key is "isIncludeQtyBalancePOS", the same key the save uses.
                DorleVel.ArbPluginSetting.isIncludeQtyBalancePOS = QuasaLin.ArbDBSetting.getBool("isIncludeQtyBalancePOS", DorleVel.ArbPluginSetting.isIncludeQtyBalancePOS, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isIncludeAccBalancePOS = QuasaLin.ArbDBSetting.getBool("isIncludeAccBalancePOS", DorleVel.ArbPluginSetting.isIncludeAccBalancePOS, "00000000-0000-0000-0000-000000000000");

                
                // A nonzero beginYear moves the beginning date to January 1 of that year, and a
                // stored beginningDate read right after replaces even that. For example, beginYear
                // Y with no stored beginningDate gives January 1 of year Y, and a zero beginYear
                // keeps the current-year default.
                int beginYear = QuasaLin.ArbDBSetting.getInt("beginYear", 0, "00000000-0000-0000-0000-000000000000");
                if (beginYear != 0) SolveRix.ArbSetting.beginningDate = new DateTime(beginYear, 1, 1);

                SolveRix.ArbSetting.beginningDate = QuasaLin.ArbDBSetting.getDate("beginningDate", SolveRix.ArbSetting.beginningDate, "00000000-0000-0000-0000-000000000000");
                // closingDate has no year override, so it keeps December 31 of the current year
                // unless a value is stored.
                SolveRix.ArbSetting.closingDate = QuasaLin.ArbDBSetting.getDate("closingDate", SolveRix.ArbSetting.closingDate, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isDriveBackup = QuasaLin.ArbDBSetting.getBool("isDriveBackup", DorleVel.ArbPluginSetting.isDriveBackup, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isMatWarehouseAuto = QuasaLin.ArbDBSetting.getBool("isMatWarehouseAuto", DorleVel.ArbPluginSetting.isMatWarehouseAuto, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isMatWarehouseHide = QuasaLin.ArbDBSetting.getBool("isMatWarehouseHide", DorleVel.ArbPluginSetting.isMatWarehouseHide, "00000000-0000-0000-0000-000000000000");
                // isMatNegativeWarning is reloaded from the key isMatWarehouseWarning, which is
                // the same key writeSettingGeneral writes.
                DorleVel.ArbPluginSetting.isMatNegativeWarning = QuasaLin.ArbDBSetting.getBool("isMatWarehouseWarning", DorleVel.ArbPluginSetting.isMatNegativeWarning, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isMatMinimumWarning = QuasaLin.ArbDBSetting.getBool("isMatMinimumWarning", DorleVel.ArbPluginSetting.isMatMinimumWarning, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isMatMaximumWarning = QuasaLin.ArbDBSetting.getBool("isMatMaximumWarning", DorleVel.ArbPluginSetting.isMatMaximumWarning, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isMatOrderWarning = QuasaLin.ArbDBSetting.getBool("isMatOrderWarning", DorleVel.ArbPluginSetting.isMatOrderWarning, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isMatWorthlessWarning = QuasaLin.ArbDBSetting.getBool("isMatWorthlessWarning", DorleVel.ArbPluginSetting.isMatWorthlessWarning, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isAccBalancesWarning = QuasaLin.ArbDBSetting.getBool("isAccBalancesWarning", DorleVel.ArbPluginSetting.isAccBalancesWarning, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isAccNatureWarning = QuasaLin.ArbDBSetting.getBool("isAccNatureWarning", DorleVel.ArbPluginSetting.isAccNatureWarning, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isAutoDivideFactMatCard = QuasaLin.ArbDBSetting.getBool("isAutoDivideFactMatCard", DorleVel.ArbPluginSetting.isAutoDivideFactMatCard, "00000000-0000-0000-0000-000000000000");


                QuasaLin.ArbDBSetting.isShowLatinNameSearch = QuasaLin.ArbDBSetting.getBool("isShowLatinNameSearch", QuasaLin.ArbDBSetting.isShowLatinNameSearch, "00000000-0000-0000-0000-000000000000");
              
                QuasaLin.ArbDBSetting.isUseBranchNumber = QuasaLin.ArbDBSetting.getBool("isUseBranchNumber", QuasaLin.ArbDBSetting.isUseBranchNumber, "00000000-0000-0000-0000-000000000000");
                // isPrintLogoAll lives under the key isPrintLogoAll_2 on both the read side and
                // the write side.
                QuasaLin.ArbDBSetting.isPrintLogoAll = QuasaLin.ArbDBSetting.getBool("isPrintLogoAll_2", QuasaLin.ArbDBSetting.isPrintLogoAll, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isTaxPrintQr = QuasaLin.ArbDBSetting.getBool("isTaxPrintQr", QuasaLin.ArbDBSetting.isTaxPrintQr, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isAutoSaveExportPDF = QuasaLin.ArbDBSetting.getBool("isAutoSaveExportPDF", QuasaLin.ArbDBSetting.isAutoSaveExportPDF, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isAutoSizeImage = QuasaLin.ArbDBSetting.getBool("isAutoSizeImage", QuasaLin.ArbDBSetting.isAutoSizeImage, "00000000-0000-0000-0000-000000000000");
                
                // startReseat does not reset isMesErrorUnbalancedBond or isUseMarginsPrintWin.
                // Their fallbacks are therefore the values they held before this reload, or the
                // initial values declared in the classes that own them.
                DorleVel.ArbPluginSetting.isMesErrorUnbalancedBond = QuasaLin.ArbDBSetting.getBool("isMesErrorUnbalancedBond", DorleVel.ArbPluginSetting.isMesErrorUnbalancedBond, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isUseMarginsPrintWin = QuasaLin.ArbDBSetting.getBool("isUseMarginsPrintWin", QuasaLin.ArbDBSetting.isUseMarginsPrintWin, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isCrystalPrint_Old = QuasaLin.ArbDBSetting.getBool("isCrystalPrint_Old", QuasaLin.ArbDBSetting.isCrystalPrint_Old, "00000000-0000-0000-0000-000000000000");


                SolveRix.ArbSetting.formatDateSystem = QuasaLin.ArbDBSetting.getStr("formatDateSystem", SolveRix.ArbSetting.formatDateSystem, "00000000-0000-0000-0000-000000000000");
                SolveRix.ArbSetting.formatTimeSystem = QuasaLin.ArbDBSetting.getStr("formatTimeSystem", SolveRix.ArbSetting.formatTimeSystem, "00000000-0000-0000-0000-000000000000");
                SolveRix.ArbSetting.formatDateReport = QuasaLin.ArbDBSetting.getStr("formatDateReport", SolveRix.ArbSetting.formatDateReport, "00000000-0000-0000-0000-000000000000");
                SolveRix.ArbSetting.formatTimeReport = QuasaLin.ArbDBSetting.getStr("formatTimeReport", SolveRix.ArbSetting.formatTimeReport, "00000000-0000-0000-0000-000000000000");

                // Both inventory account GUIDs are reloaded with getGUID, and the literals set in
                // startReseat are the fallbacks.
                DorleVel.ArbPluginSetting.accEndPeriodInventory = QuasaLin.ArbDBSetting.getGUID("accEndPeriodInventory", DorleVel.ArbPluginSetting.accEndPeriodInventory, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.accLastTimeGoods = QuasaLin.ArbDBSetting.getGUID("accLastTimeGoods", DorleVel.ArbPluginSetting.accLastTimeGoods, "00000000-0000-0000-0000-000000000000");

                // The stored isPartPos overrides the default that startReseat derived from
                // frmMain.isActivePOS. The other part flags follow, each with false as its
                // fallback.
                DorleVel.ArbPluginSetting.isPartPos = QuasaLin.ArbDBSetting.getBool("isPartPos", DorleVel.ArbPluginSetting.isPartPos, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartCurrency = QuasaLin.ArbDBSetting.getBool("isPartCurrency", DorleVel.ArbPluginSetting.isPartCurrency, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartManufacture = QuasaLin.ArbDBSetting.getBool("isPartManufacture", DorleVel.ArbPluginSetting.isPartManufacture, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartSerialNumber = QuasaLin.ArbDBSetting.getBool("isPartSerialNumber", DorleVel.ArbPluginSetting.isPartSerialNumber, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartPointSystem = QuasaLin.ArbDBSetting.getBool("isPartPointSystem", DorleVel.ArbPluginSetting.isPartPointSystem, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartHR = QuasaLin.ArbDBSetting.getBool("isPartHR", DorleVel.ArbPluginSetting.isPartHR, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartCostCenter = QuasaLin.ArbDBSetting.getBool("isPartCostCenter", DorleVel.ArbPluginSetting.isPartCostCenter, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartEMR = QuasaLin.ArbDBSetting.getBool("isPartEMR", DorleVel.ArbPluginSetting.isPartEMR, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartShopping = QuasaLin.ArbDBSetting.getBool("isPartShopping", DorleVel.ArbPluginSetting.isPartShopping, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartDistribution = QuasaLin.ArbDBSetting.getBool("isPartDistribution", DorleVel.ArbPluginSetting.isPartDistribution, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartAppointments = QuasaLin.ArbDBSetting.getBool("isPartAppointments", DorleVel.ArbPluginSetting.isPartAppointments, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isPartSubscriptions = QuasaLin.ArbDBSetting.getBool("isPartSubscriptions", DorleVel.ArbPluginSetting.isPartSubscriptions, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isAutoUpdate = QuasaLin.ArbDBSetting.getBool("isAutoUpdate", DorleVel.ArbPluginSetting.isAutoUpdate, "00000000-0000-0000-0000-000000000000");

                // partPosType and isShowTotalNet are read with their reset values as fallbacks.
                QuasaLin.ArbDBSetting.partPosType = QuasaLin.ArbDBSetting.getInt("partPosType", QuasaLin.ArbDBSetting.partPosType, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isShowTotalNet = QuasaLin.ArbDBSetting.getBool("isShowTotalNet", DorleVel.ArbPluginSetting.isShowTotalNet, "00000000-0000-0000-0000-000000000000");

                // The PDF export accuracy is read as a double, so a stored value keeps its
                // fractional part.
                QuasaLin.ArbDBSetting.accuracyExportPDF = QuasaLin.ArbDBSetting.getDouble("accuracyExportPDF", QuasaLin.ArbDBSetting.accuracyExportPDF, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isNumToWord = QuasaLin.ArbDBSetting.getBool("isNumToWord", DorleVel.ArbPluginSetting.isNumToWord, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isLockFiscalYear = QuasaLin.ArbDBSetting.getBool("isLockFiscalYear", DorleVel.ArbPluginSetting.isLockFiscalYear, "00000000-0000-0000-0000-000000000000");
                
                QuasaLin.ArbDBSetting.isModifedWithoutUser = QuasaLin.ArbDBSetting.getBool("isModifedWithoutUser", QuasaLin.ArbDBSetting.isModifedWithoutUser, "00000000-0000-0000-0000-000000000000");

                // The three repeat-allowance flags and isNotPrintingNotFound are reloaded with the
                // GUID-string argument.
                QuasaLin.ArbDBSetting.isAllowNamesRepeat = QuasaLin.ArbDBSetting.getBool("isAllowNamesRepeat", QuasaLin.ArbDBSetting.isAllowNamesRepeat, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isAllowPhoneRepeat = QuasaLin.ArbDBSetting.getBool("isAllowPhoneRepeat", DorleVel.ArbPluginSetting.isAllowPhoneRepeat, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isAllowCustNameRepeat = QuasaLin.ArbDBSetting.getBool("isAllowCustNameRepeat", QuasaLin.ArbDBSetting.isAllowCustNameRepeat, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isNotPrintingNotFound = QuasaLin.ArbDBSetting.getBool("isNotPrintingNotFound", DorleVel.ArbPluginSetting.isNotPrintingNotFound, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isShowCodeCustomers = QuasaLin.ArbDBSetting.getBool("isShowCodeCustomers", DorleVel.ArbPluginSetting.isShowCodeCustomers, "00000000-0000-0000-0000-000000000000");



                DorleVel.ArbPluginSetting.isForceCostCustAuto = QuasaLin.ArbDBSetting.getBool("isForceCostCustAuto", DorleVel.ArbPluginSetting.isForceCostCustAuto, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isImposeTaxCardMaterial = QuasaLin.ArbDBSetting.getBool("isImposeTaxCardMaterial", DorleVel.ArbPluginSetting.isImposeTaxCardMaterial, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isUseLastPriceInCard = QuasaLin.ArbDBSetting.getBool("isUseLastPriceInCard", DorleVel.ArbPluginSetting.isUseLastPriceInCard, "00000000-0000-0000-0000-000000000000");


                // The six consolidation flags are read under keys equal to their names.
                DorleVel.ArbPluginSetting.isConsolidateNumberAcc = QuasaLin.ArbDBSetting.getBool("isConsolidateNumberAcc", DorleVel.ArbPluginSetting.isConsolidateNumberAcc, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isConsolidateNumberPOS = QuasaLin.ArbDBSetting.getBool("isConsolidateNumberPOS", DorleVel.ArbPluginSetting.isConsolidateNumberPOS, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isConsolidateNumDayPOS = QuasaLin.ArbDBSetting.getBool("isConsolidateNumDayPOS", DorleVel.ArbPluginSetting.isConsolidateNumDayPOS, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isConsolidateTypePOS = QuasaLin.ArbDBSetting.getBool("isConsolidateTypePOS", DorleVel.ArbPluginSetting.isConsolidateTypePOS, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isConsolidateTypeAcc = QuasaLin.ArbDBSetting.getBool("isConsolidateTypeAcc", DorleVel.ArbPluginSetting.isConsolidateTypeAcc, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isConsolidateNumberBranch = QuasaLin.ArbDBSetting.getBool("isConsolidateNumberBranch", DorleVel.ArbPluginSetting.isConsolidateNumberBranch, "00000000-0000-0000-0000-000000000000");

                SolveRix.ArbSetting.isUsePartialTranslations = QuasaLin.ArbDBSetting.getBool("isUsePartialTranslations", SolveRix.ArbSetting.isUsePartialTranslations, "00000000-0000-0000-0000-000000000000");
                

                // The QR connection fields are reloaded with getStr and getInt under their own
                // names, and writeSettingDesktop writes them back in the same form.
                titleQR = QuasaLin.ArbDBSetting.getStr("titleQR", titleQR, "00000000-0000-0000-0000-000000000000");
                serverQR = QuasaLin.ArbDBSetting.getStr("serverQR", serverQR, "00000000-0000-0000-0000-000000000000");
                databaseQR = QuasaLin.ArbDBSetting.getStr("databaseQR", databaseQR, "00000000-0000-0000-0000-000000000000");
                usernameQR = QuasaLin.ArbDBSetting.getStr("usernameQR", usernameQR, "00000000-0000-0000-0000-000000000000");
                passwordQR = QuasaLin.ArbDBSetting.getStr("passwordQR", passwordQR, "00000000-0000-0000-0000-000000000000");
                passEncryQR = QuasaLin.ArbDBSetting.getStr("passEncryQR", passEncryQR, "00000000-0000-0000-0000-000000000000");
                portQR = QuasaLin.ArbDBSetting.getInt("portQR", portQR, "00000000-0000-0000-0000-000000000000");
                
                DorleVel.ArbPluginSetting.isChangePriceTotalAcc = QuasaLin.ArbDBSetting.getBool("isChangePriceTotalAcc", DorleVel.ArbPluginSetting.isChangePriceTotalAcc, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isMesChangeNumber = QuasaLin.ArbDBSetting.getBool("isMesChangeNumber", DorleVel.ArbPluginSetting.isMesChangeNumber, "00000000-0000-0000-0000-000000000000");
                // isOrderReportNumbers is stored under the key isOrderReportNumbers2, which is the
                // same key the writer uses.
                QuasaLin.ArbDBSetting.isOrderReportNumbers = QuasaLin.ArbDBSetting.getBool("isOrderReportNumbers2", QuasaLin.ArbDBSetting.isOrderReportNumbers, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isUseExchangeCardMats = QuasaLin.ArbDBSetting.getBool("isUseExchangeCardMats", DorleVel.ArbPluginSetting.isUseExchangeCardMats, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isCostByWarehouse = QuasaLin.ArbDBSetting.getBool("isCostByWarehouse", DorleVel.ArbPluginSetting.isCostByWarehouse, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isCostByCostCenter = QuasaLin.ArbDBSetting.getBool("isCostByCostCenter", DorleVel.ArbPluginSetting.isCostByCostCenter, "00000000-0000-0000-0000-000000000000");

                QuasaLin.ArbDBSetting.isUseSavePredictionPrint = QuasaLin.ArbDBSetting.getBool("isUseSavePredictionPrint", QuasaLin.ArbDBSetting.isUseSavePredictionPrint, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isUseSavePredictionAuto = QuasaLin.ArbDBSetting.getBool("isUseSavePredictionAuto", QuasaLin.ArbDBSetting.isUseSavePredictionAuto, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isUsePriceLastCardReport = QuasaLin.ArbDBSetting.getBool("isUsePriceLastCardReport", DorleVel.ArbPluginSetting.isUsePriceLastCardReport, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isUsePriceLastCardCost = QuasaLin.ArbDBSetting.getBool("isUsePriceLastCardCost", DorleVel.ArbPluginSetting.isUsePriceLastCardCost, "00000000-0000-0000-0000-000000000000");
                // The branch info print flag is read from the key isUseBranchNamePrint, which
                // matches what writeSettingGeneral writes.
                QuasaLin.ArbDBSetting.isUseBranchInfoPrint = QuasaLin.ArbDBSetting.getBool("isUseBranchNamePrint", QuasaLin.ArbDBSetting.isUseBranchInfoPrint, "00000000-0000-0000-0000-000000000000");

                QuasaLin.ArbDBSetting.isDeleteFinalDB = QuasaLin.ArbDBSetting.getBool("isDeleteFinalDB", QuasaLin.ArbDBSetting.isDeleteFinalDB, "00000000-0000-0000-0000-000000000000");
                // The fallback here is whatever the country branch in startReseat produced: true
                // outside CountryRegister.Saudi and false inside it.
                QuasaLin.ArbDBSetting.isModifiedBillDB = QuasaLin.ArbDBSetting.getBool("isModifiedBillDB", QuasaLin.ArbDBSetting.isModifiedBillDB, "00000000-0000-0000-0000-000000000000");


                SolveRix.ArbSetting.companyInfoGUID = QuasaLin.ArbDBSetting.getGUID("companyInfoGUID", SolveRix.ArbSetting.companyInfoGUID, "00000000-0000-0000-0000-000000000000");
                // isUseCultureInfoUS is read from the key isUseCultureInfoUS2, matching the key
                // writeSettingGeneral uses.
                SolveRix.ArbSetting.isUseCultureInfoUS = QuasaLin.ArbDBSetting.getBool("isUseCultureInfoUS2", SolveRix.ArbSetting.isUseCultureInfoUS, "00000000-0000-0000-0000-000000000000");

                // The alert limit is a double read from the key limitAmountAlert2. For example,
                // under CountryRegister.Saudi with no stored value, it stays at 1000000.
                DorleVel.ArbPluginSetting.limitAmountAlert = QuasaLin.ArbDBSetting.getDouble("limitAmountAlert2", DorleVel.ArbPluginSetting.limitAmountAlert, "00000000-0000-0000-0000-000000000000");
                SolveRix.ArbSetting.maximumImageSize = QuasaLin.ArbDBSetting.getInt("maximumImageSize", SolveRix.ArbSetting.maximumImageSize, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isUploadLogoImagesDB = QuasaLin.ArbDBSetting.getBool("isUploadLogoImagesDB", DorleVel.ArbPluginSetting.isUploadLogoImagesDB, "00000000-0000-0000-0000-000000000000");

                // isZipBackup is stored under the key isZipBackupWin on both the read side and the
                // write side.
                QuasaLin.ArbDBSetting.isZipBackup = QuasaLin.ArbDBSetting.getBool("isZipBackupWin", QuasaLin.ArbDBSetting.isZipBackup, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.currencySecondPrint = QuasaLin.ArbDBSetting.getGUID("currencySecondPrint", DorleVel.ArbPluginSetting.currencySecondPrint, "00000000-0000-0000-0000-000000000000");
                
                DorleVel.ArbPluginSetting.isSavePrint = QuasaLin.ArbDBSetting.getBool("isSavePrint", DorleVel.ArbPluginSetting.isSavePrint, "00000000-0000-0000-0000-000000000000");

                QuasaLin.ArbDBSetting.countAdditionalCode = QuasaLin.ArbDBSetting.getInt("countAdditionalCode", QuasaLin.ArbDBSetting.countAdditionalCode, "00000000-0000-0000-0000-000000000000");

                // نوع الـ تاج في الفاتورة
                QuasaLin.ArbDBSetting.indexPrintQrType = QuasaLin.ArbDBSetting.getInt("indexPrintQrType", QuasaLin.ArbDBSetting.indexPrintQrType, "00000000-0000-0000-0000-000000000000");

                // Pay setting
                DorleVel.ArbPluginSetting.isShowPayCreditCard = QuasaLin.ArbDBSetting.getBool("isShowPayCreditCard", DorleVel.ArbPluginSetting.isShowPayCreditCard, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isShowPayGiftCard = QuasaLin.ArbDBSetting.getBool("isShowPayGiftCard", DorleVel.ArbPluginSetting.isShowPayGiftCard, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isShowPayPaypal = QuasaLin.ArbDBSetting.getBool("isShowPayPaypal", DorleVel.ArbPluginSetting.isShowPayPaypal, "00000000-0000-0000-0000-000000000000");

                // The printer formation and separate repeat-print flags are reloaded here, after
                // the payment flags.
                QuasaLin.ArbDBSetting.isFormationPrinter = QuasaLin.ArbDBSetting.getBool("isFormationPrinter", QuasaLin.ArbDBSetting.isFormationPrinter, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isRepeatPrintSeparately = QuasaLin.ArbDBSetting.getBool("isRepeatPrintSeparately", QuasaLin.ArbDBSetting.isRepeatPrintSeparately, "00000000-0000-0000-0000-000000000000");

                QuasaLin.ArbDBSetting.isPdfEmail = QuasaLin.ArbDBSetting.getBool("isPdfEmail", QuasaLin.ArbDBSetting.isPdfEmail, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isBackupByTime = QuasaLin.ArbDBSetting.getBool("isBackupByTime", DorleVel.ArbPluginSetting.isBackupByTime, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isUseEncryptionBackup = QuasaLin.ArbDBSetting.getBool("isUseEncryptionBackup", QuasaLin.ArbDBSetting.isUseEncryptionBackup, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isSendEmailDelete = QuasaLin.ArbDBSetting.getBool("isSendEmailDelete", QuasaLin.ArbDBSetting.isSendEmailDelete, "00000000-0000-0000-0000-000000000000");

                DorleVel.ArbPluginSetting.isBalanceAccDate = QuasaLin.ArbDBSetting.getBool("isBalanceAccDate", DorleVel.ArbPluginSetting.isBalanceAccDate, "00000000-0000-0000-0000-000000000000");
                // pointsTie is read with getDouble, which matches the setDouble in
                // writeSettingGeneral.
                DorleVel.ArbPluginSetting.pointsTie = QuasaLin.ArbDBSetting.getDouble("pointsTie", DorleVel.ArbPluginSetting.pointsTie, "00000000-0000-0000-0000-000000000000");
                QuasaLin.ArbDBSetting.isSendEmailBillMange = QuasaLin.ArbDBSetting.getBool("isSendEmailBillMange", QuasaLin.ArbDBSetting.isSendEmailBillMange, "00000000-0000-0000-0000-000000000000");
                DorleVel.ArbPluginSetting.isBondCurrencyMainAdd = QuasaLin.ArbDBSetting.getBool("isBondCurrencyMainAdd", DorleVel.ArbPluginSetting.isBondCurrencyMainAdd, "00000000-0000-0000-0000-000000000000");


                




                // From here on, the reads use the two-argument R-suffixed getters. The matching
                // setters are setBoolR, setIntR and setStrR, spread across writeSettingGeneral and
                // writeSettingDesktop.
                DorleVel.ArbPluginSetting.isPrintBillServerWin = QuasaLin.ArbDBSetting.getBoolR("isPrintBillServerWin", DorleVel.ArbPluginSetting.isPrintBillServerWin);
                DorleVel.ArbPluginSetting.isPrintOrdersServerWin = QuasaLin.ArbDBSetting.getBoolR("isPrintOrdersServerWin", DorleVel.ArbPluginSetting.isPrintOrdersServerWin);
                DorleVel.ArbPluginSetting.isPrintersRunServer = QuasaLin.ArbDBSetting.getBoolR("isPrintersRunServer", DorleVel.ArbPluginSetting.isPrintersRunServer);
                DorleVel.ArbPluginSetting.isPrintersBranchServer = QuasaLin.ArbDBSetting.getBoolR("isPrintersBranchServer", DorleVel.ArbPluginSetting.isPrintersBranchServer);
                DorleVel.ArbPluginSetting.isSpeedPrinting = QuasaLin.ArbDBSetting.getBoolR("isSpeedPrinting", DorleVel.ArbPluginSetting.isSpeedPrinting);
                QuasaLin.ArbDBSetting.isConnectionInternetSlow = QuasaLin.ArbDBSetting.getBoolR("isConnectionInternetSlow", QuasaLin.ArbDBSetting.isConnectionInternetSlow);
                QuasaLin.ArbDBSetting.isUseBuffersSerach = QuasaLin.ArbDBSetting.getBoolR("isUseBuffersSerach", QuasaLin.ArbDBSetting.isUseBuffersSerach);

                DorleVel.ArbPluginSetting.isSignWithNFC = QuasaLin.ArbDBSetting.getBoolR("isSignWithNFC", DorleVel.ArbPluginSetting.isSignWithNFC);
                isSignWithRFID = QuasaLin.ArbDBSetting.getBoolR("isSignWithRFID", isSignWithRFID);
                // sizeFontDesktop falls back to 8, the value startReseat assigned.
                sizeFontDesktop = QuasaLin.ArbDBSetting.getIntR("sizeFontDesktop", sizeFontDesktop);
                QuasaLin.ArbDBSetting.maxUseMemorySize = QuasaLin.ArbDBSetting.getIntR("maxUseMemorySize", QuasaLin.ArbDBSetting.maxUseMemorySize);
                // pathBackupOnline is not reset in startReseat, so this read falls back to its
                // previous in-memory value.
                SolveRix.ArbSetting.pathBackupOnline = QuasaLin.ArbDBSetting.getStrR("pathBackupOnline", SolveRix.ArbSetting.pathBackupOnline);

                SolveRix.ArbSetting.isShowFormInParent = QuasaLin.ArbDBSetting.getBoolR("isShowFormInParent", SolveRix.ArbSetting.isShowFormInParent);
                SolveRix.ArbSetting.isShowTaskbarWindows = QuasaLin.ArbDBSetting.getBoolR("isShowTaskbarWindows", SolveRix.ArbSetting.isShowTaskbarWindows);
                QuasaLin.ArbDBSetting.isTimeoutBig = QuasaLin.ArbDBSetting.getBoolR("isTimeoutBig", QuasaLin.ArbDBSetting.isTimeoutBig);
                // sizeFontWin falls back to 8. writeSettingDesktop stores it with setIntR.
                SolveRix.ArbSetting.sizeFontWin = QuasaLin.ArbDBSetting.getIntR("sizeFontWin", SolveRix.ArbSetting.sizeFontWin);

                // Path App
                SolveRix.ArbSetting.pathFolderApp = QuasaLin.ArbDBSetting.getStrR("pathFolderApp", SolveRix.ArbSetting.pathFolderApp);

                // The two invoice server strings are reloaded with their current values as
                // fallbacks and have no writer in this class.
                QuasaLin.ArbDBSetting.invoiceServerCMD = QuasaLin.ArbDBSetting.getStrR("invoiceServerCMD", QuasaLin.ArbDBSetting.invoiceServerCMD);
                QuasaLin.ArbDBSetting.invoiceServerURL = QuasaLin.ArbDBSetting.getStrR("invoiceServerURL", QuasaLin.ArbDBSetting.invoiceServerURL);

                // Cloud online
                if (SolveRix.ArbGlobal.infoDB.typeConnection == SolveRix.ArbClass.TypeConnection.CloudOnline && ! SolveRix.ArbGlobal.infoDB.isConOffline1)
                {
                    // This block runs only for a CloudOnline connection whose isConOffline1 flag
                    // is false. It logs the default online backup path together with
                    // pathBackupOnline.
                    string DefBackupOnile = SolveRix.ArbFiles.DefBackupOnile;
                    SolveRix.ArbGlobal.addMes("DefBackupOnile: " + SolveRix.ArbFiles.DefBackupOnile);
                    SolveRix.ArbGlobal.addMes("pathBackupOnline: " + SolveRix.ArbSetting.pathBackupOnline);
                    // An empty DefBackupOnile string raises a red process message, shown through
                    // addProcess, that asks the user to choose an online backup path. A non-empty
                    // string only leaves the two log lines behind.
                    if (DefBackupOnile.Equals(""))
                    {
                        SolveRix.ArbGlobal.addProcess(SolveRix.ArbGlobal.getLang("Please select an online backup path"), Color.Red, true);
                    }
                }

            }
            catch (Exception ex)
            {
                // Every exception thrown in the try block ends up here and is logged as App823.
                // Nothing is rethrown, so callers cannot tell a partial load from a full one.
                SolveRix.ArbGlobal.addError("App823", ex);
            }
        }

        /// <summary>
        /// Reads the settings that use the two-argument get calls, plus styleIndex, but only when
        /// getUserGUID returns something other than the all-zero GUID string. Otherwise it returns
        /// at once, and every field it covers keeps the value startReseat assigned. reloadSetting
        /// calls it after reading isUsePrinterSystem, because the printer GUID reads below pass
        /// that flag.
        /// </summary>
        public static void reloadSettingUser()
        {
            // The user GUID is logged before the check, so even a call that does nothing leaves a
            // trace.
            SolveRix.ArbGlobal.addMes("reloadSettingUser: " + QuasaLin.ArbDBSetting.getUserGUID());
            if (QuasaLin.ArbDBSetting.getUserGUID() != "00000000-0000-0000-0000-000000000000")
            {
                try
                {
                    


                    // isAutoBackup is read in the two-argument form here, and writeSettingGeneral
                    // writes it the same way.
                    DorleVel.ArbPluginSetting.isAutoBackup = QuasaLin.ArbDBSetting.getBool("isAutoBackup", DorleVel.ArbPluginSetting.isAutoBackup);
                    
                    // styleIndex is the one read in this method that passes getUserGUID as the
                    // third argument.
                    DorleVel.ArbPluginSetting.styleIndex = QuasaLin.ArbDBSetting.getInt("styleIndex", DorleVel.ArbPluginSetting.styleIndex, QuasaLin.ArbDBSetting.getUserGUID());
                    
                    QuasaLin.ArbDBSetting.isUseLatinName = QuasaLin.ArbDBSetting.getBool("isUseLatinName", QuasaLin.ArbDBSetting.isUseLatinName);
                    // The fallback here is computed from indexLangApp, not taken from the reset
                    // value. If nothing is stored, right-to-left layout becomes true exactly when
                    // indexLangApp equals langArabic at the moment of this call. loadIndexLangApp
                    // therefore has to have run first for that default to apply.
                    DorleVel.ArbPluginSetting.isUseRightLang = QuasaLin.ArbDBSetting.getBool("isUseRightLang", SolveRix.ArbSetting.indexLangApp == SolveRix.ArbConst.langArabic);
                    DorleVel.ArbPluginSetting.isFormatNumSystem = QuasaLin.ArbDBSetting.getBool("isFormatNumSystem", DorleVel.ArbPluginSetting.isFormatNumSystem);
                    QuasaLin.ArbDBSetting.isUseEnterNextCell = QuasaLin.ArbDBSetting.getBool("isUseEnterNextCell", QuasaLin.ArbDBSetting.isUseEnterNextCell);
                    QuasaLin.ArbDBSetting.isUnifyTableSettingsAllUsers = QuasaLin.ArbDBSetting.getBool("isUnifyTableSettingsAllUsers", QuasaLin.ArbDBSetting.isUnifyTableSettingsAllUsers);
                    QuasaLin.ArbDBSetting.isShowCode = QuasaLin.ArbDBSetting.getBool("isShowCode", QuasaLin.ArbDBSetting.isShowCode);
                    QuasaLin.ArbDBSetting.isNewAfterModified = QuasaLin.ArbDBSetting.getBool("isNewAfterModified", QuasaLin.ArbDBSetting.isNewAfterModified);
                    QuasaLin.ArbDBSetting.isNewAfterDelete = QuasaLin.ArbDBSetting.getBool("isNewAfterDelete", QuasaLin.ArbDBSetting.isNewAfterDelete);
                    DorleVel.ArbPluginSetting.isShowProcesses = QuasaLin.ArbDBSetting.getBool("isShowProcesses", DorleVel.ArbPluginSetting.isShowProcesses);
                    DorleVel.ArbPluginSetting.isKeepScreen = QuasaLin.ArbDBSetting.getBool("isKeepScreen", DorleVel.ArbPluginSetting.isKeepScreen);
                    DorleVel.ArbPluginSetting.isSaveDateReport = QuasaLin.ArbDBSetting.getBool("isSaveDateReport", DorleVel.ArbPluginSetting.isSaveDateReport);
                    DorleVel.ArbPluginSetting.isSaveDateBill = QuasaLin.ArbDBSetting.getBool("isSaveDateBill", DorleVel.ArbPluginSetting.isSaveDateBill);
                    DorleVel.ArbPluginSetting.isWarningRepetitionMatBill = QuasaLin.ArbDBSetting.getBool("isWarningRepetitionMatBill", DorleVel.ArbPluginSetting.isWarningRepetitionMatBill);
                    DorleVel.ArbPluginSetting.isAutoSetExpiryDate = QuasaLin.ArbDBSetting.getBool("isAutoSetExpiryDate", DorleVel.ArbPluginSetting.isAutoSetExpiryDate);

                    // These two POS balance display flags are fields of this class.
                    // writeSettingDesktop stores them, not writeSettingGeneral.
                    isShowBalanceDetailsPOS = QuasaLin.ArbDBSetting.getBool("isShowBalanceDetailsPOS", isShowBalanceDetailsPOS);
                    isDisplayBalanceCurrency = QuasaLin.ArbDBSetting.getBool("isDisplayBalanceCurrency", isDisplayBalanceCurrency);
                    DorleVel.ArbPluginSetting.isUsePriceDistribution = QuasaLin.ArbDBSetting.getBool("isUsePriceDistribution", DorleVel.ArbPluginSetting.isUsePriceDistribution);
                    QuasaLin.ArbDBSetting.isNewAfterAdd = QuasaLin.ArbDBSetting.getBool("isNewAfterAdd", QuasaLin.ArbDBSetting.isNewAfterAdd);
                    QuasaLin.ArbDBSetting.isNewAfterPrint = QuasaLin.ArbDBSetting.getBool("isNewAfterPrint", QuasaLin.ArbDBSetting.isNewAfterPrint);
                    QuasaLin.ArbDBSetting.isPrintPreview = QuasaLin.ArbDBSetting.getBool("isPrintPreview", QuasaLin.ArbDBSetting.isPrintPreview);

                    DorleVel.ArbPluginSetting.isShowBalanceMainAccount = QuasaLin.ArbDBSetting.getBool("isShowBalanceMainAccount", DorleVel.ArbPluginSetting.isShowBalanceMainAccount);
                    
                    
                    DorleVel.ArbPluginSetting.isAssemblyAllowModified = QuasaLin.ArbDBSetting.getBool("isAssemblyAllowModified", DorleVel.ArbPluginSetting.isAssemblyAllowModified);
                    QuasaLin.ArbDBSetting.isPrintCustInfoQr = QuasaLin.ArbDBSetting.getBool("isPrintCustInfoQr", QuasaLin.ArbDBSetting.isPrintCustInfoQr);
                    QuasaLin.ArbDBSetting.isPrintBarcodeInvoice = QuasaLin.ArbDBSetting.getBool("isPrintBarcodeInvoice", QuasaLin.ArbDBSetting.isPrintBarcodeInvoice);
                    DorleVel.ArbPluginSetting.isPrintReportIncidentally = QuasaLin.ArbDBSetting.getBool("isPrintReportIncidentally", DorleVel.ArbPluginSetting.isPrintReportIncidentally);
                    // isPrintont is read as an int to match setInt in writeSettingGeneral.
                    DorleVel.ArbPluginSetting.isPrintont = QuasaLin.ArbDBSetting.getInt("isPrintont", DorleVel.ArbPluginSetting.isPrintont);
                    DorleVel.ArbPluginSetting.isTestPrintersStartup = QuasaLin.ArbDBSetting.getBool("isTestPrintersStartup", DorleVel.ArbPluginSetting.isTestPrintersStartup);

                    // The isPrintBillA4 key is consulted only when its stored string is non-empty,
                    // and its fallback is isDefPrintA4Pos. The read that follows uses the result
                    // as its fallback, so a stored isDefPrintA4Bill overrides this branch. Once
                    // writeSettingGeneral has saved isDefPrintA4Bill, that later key decides the
                    // value.
                    if (!QuasaLin.ArbDBSetting.getStr("isPrintBillA4", "").Equals(""))
                    {
                        QuasaLin.ArbDBSetting.isDefPrintA4Bill = QuasaLin.ArbDBSetting.getBool("isPrintBillA4", QuasaLin.ArbDBSetting.isDefPrintA4Pos);
                    }
                    QuasaLin.ArbDBSetting.isDefPrintA4Bill = QuasaLin.ArbDBSetting.getBool("isDefPrintA4Bill", QuasaLin.ArbDBSetting.isDefPrintA4Bill);

                    DorleVel.ArbPluginSetting.isReduceServerConnection = QuasaLin.ArbDBSetting.getBool("isReduceServerConnection", DorleVel.ArbPluginSetting.isReduceServerConnection);

                    // These two server toggles are reloaded here and saved in writeSettingGeneral.
                    DorleVel.ArbPluginSetting.isServerSQL = QuasaLin.ArbDBSetting.getBool("isServerSQL", DorleVel.ArbPluginSetting.isServerSQL);
                    DorleVel.ArbPluginSetting.isServerHosts = QuasaLin.ArbDBSetting.getBool("isServerHosts", DorleVel.ArbPluginSetting.isServerHosts);

                    DorleVel.ArbPluginSetting.isShowGroupsOneScreen = QuasaLin.ArbDBSetting.getBool("isShowGroupsOneScreen", DorleVel.ArbPluginSetting.isShowGroupsOneScreen);
                    DorleVel.ArbPluginSetting.isShowBalancesQuick = QuasaLin.ArbDBSetting.getBool("isShowBalancesQuick", DorleVel.ArbPluginSetting.isShowBalancesQuick);
                    isDesktopWarMinMats = QuasaLin.ArbDBSetting.getBool("isDesktopWarMinMats", isDesktopWarMinMats);
                    isDesktopWarMinAccs = QuasaLin.ArbDBSetting.getBool("isDesktopWarMinAccs", isDesktopWarMinAccs);

                    DorleVel.ArbPluginSetting.isPriceOrder = QuasaLin.ArbDBSetting.getBool("isPriceOrder", DorleVel.ArbPluginSetting.isPriceOrder);

                    // The print font size, printer server time and delivery print count are read
                    // as ints with their reset values as fallbacks.
                    DorleVel.ArbPluginSetting.sizeFontPrint = QuasaLin.ArbDBSetting.getInt("sizeFontPrint", DorleVel.ArbPluginSetting.sizeFontPrint);
                    DorleVel.ArbPluginSetting.printersServerTime = QuasaLin.ArbDBSetting.getInt("printersServerTime", DorleVel.ArbPluginSetting.printersServerTime);
                    DorleVel.ArbPluginSetting.countDeliveryPrint = QuasaLin.ArbDBSetting.getInt("countDeliveryPrint", DorleVel.ArbPluginSetting.countDeliveryPrint);
                    QuasaLin.ArbDBSetting.showMaxSearch = QuasaLin.ArbDBSetting.getInt("showMaxSearch", QuasaLin.ArbDBSetting.showMaxSearch);
                    DorleVel.ArbPluginSetting.balancAccSearch = QuasaLin.ArbDBSetting.getInt("balancAccSearch", DorleVel.ArbPluginSetting.balancAccSearch);
                    // The three port numbers are read only here, so they take stored values only
                    // while a user GUID is present.
                    DorleVel.ArbPluginSetting.portSQL = QuasaLin.ArbDBSetting.getInt("portSQL", DorleVel.ArbPluginSetting.portSQL);
                    DorleVel.ArbPluginSetting.portHosts = QuasaLin.ArbDBSetting.getInt("portHosts", DorleVel.ArbPluginSetting.portHosts);
                    DorleVel.ArbPluginSetting.appointmentTime = QuasaLin.ArbDBSetting.getInt("appointmentTime", DorleVel.ArbPluginSetting.appointmentTime);
                    DorleVel.ArbPluginSetting.portClient = QuasaLin.ArbDBSetting.getInt("portClient", DorleVel.ArbPluginSetting.portClient);
                    DorleVel.ArbPluginSetting.clinicEmail = QuasaLin.ArbDBSetting.getStr("clinicEmail", DorleVel.ArbPluginSetting.clinicEmail);
                    DorleVel.ArbPluginSetting.clinicMobile = QuasaLin.ArbDBSetting.getStr("clinicMobile", DorleVel.ArbPluginSetting.clinicMobile);
                    DorleVel.ArbPluginSetting.clinicPhone = QuasaLin.ArbDBSetting.getStr("clinicPhone", DorleVel.ArbPluginSetting.clinicPhone);
                    DorleVel.ArbPluginSetting.specialization = QuasaLin.ArbDBSetting.getStr("specialization", DorleVel.ArbPluginSetting.specialization);
                    DorleVel.ArbPluginSetting.clinicAddress = QuasaLin.ArbDBSetting.getStr("clinicAddress", DorleVel.ArbPluginSetting.clinicAddress);
                    DorleVel.ArbPluginSetting.doctorName = QuasaLin.ArbDBSetting.getStr("doctorName", DorleVel.ArbPluginSetting.doctorName);

                    

                    // startReseat does not reset numberMaxBox, so this read falls back to its
                    // previous value.
                    DorleVel.ArbPluginSetting.numberMaxBox = QuasaLin.ArbDBSetting.getInt("numberMaxBox", DorleVel.ArbPluginSetting.numberMaxBox);
                    // The barcode code, quantity and price start and end positions are read as six
                    // ints, each falling back to 0.
                    DorleVel.ArbPluginSetting.barcodeCodeStart = QuasaLin.ArbDBSetting.getInt("barcodeCodeStart", DorleVel.ArbPluginSetting.barcodeCodeStart);
                    DorleVel.ArbPluginSetting.barcodeCodeEnd = QuasaLin.ArbDBSetting.getInt("barcodeCodeEnd", DorleVel.ArbPluginSetting.barcodeCodeEnd);
                    DorleVel.ArbPluginSetting.barcodeQtyStart = QuasaLin.ArbDBSetting.getInt("barcodeQtyStart", DorleVel.ArbPluginSetting.barcodeQtyStart);
                    DorleVel.ArbPluginSetting.barcodeQtyEnd = QuasaLin.ArbDBSetting.getInt("barcodeQtyEnd", DorleVel.ArbPluginSetting.barcodeQtyEnd);
                    DorleVel.ArbPluginSetting.barcodePriceStart = QuasaLin.ArbDBSetting.getInt("barcodePriceStart", DorleVel.ArbPluginSetting.barcodePriceStart);
                    DorleVel.ArbPluginSetting.barcodePriceEnd = QuasaLin.ArbDBSetting.getInt("barcodePriceEnd", DorleVel.ArbPluginSetting.barcodePriceEnd);

                    DorleVel.ArbPluginSetting.timeAutoLock = QuasaLin.ArbDBSetting.getInt("timeAutoLock", DorleVel.ArbPluginSetting.timeAutoLock);

                    DorleVel.ArbPluginSetting.materialCount = QuasaLin.ArbDBSetting.getInt("materialCount", DorleVel.ArbPluginSetting.materialCount);
                    DorleVel.ArbPluginSetting.indexViewRest = QuasaLin.ArbDBSetting.getInt("indexViewRest", DorleVel.ArbPluginSetting.indexViewRest);
                    DorleVel.ArbPluginSetting.indexViewBill = QuasaLin.ArbDBSetting.getInt("indexViewBill", DorleVel.ArbPluginSetting.indexViewBill);
                    DorleVel.ArbPluginSetting.indexBackup = QuasaLin.ArbDBSetting.getInt("indexBackup", DorleVel.ArbPluginSetting.indexBackup);

                    // The account fields are read under the keys accountBox, accountBank,
                    // accountExpenses and accountRevenue, not under their field names.
                    DorleVel.ArbPluginSetting.accBox = QuasaLin.ArbDBSetting.getGUID("accountBox", DorleVel.ArbPluginSetting.accBox);
                    DorleVel.ArbPluginSetting.accBank = QuasaLin.ArbDBSetting.getGUID("accountBank", DorleVel.ArbPluginSetting.accBank);
                    accExpenses = QuasaLin.ArbDBSetting.getGUID("accountExpenses", accExpenses);
                    accRevenue = QuasaLin.ArbDBSetting.getGUID("accountRevenue", accRevenue);

                    DorleVel.ArbPluginSetting.groupDef = QuasaLin.ArbDBSetting.getGUID("groupDef", DorleVel.ArbPluginSetting.groupDef);
                    DorleVel.ArbPluginSetting.parentCustomerSupplierDef = QuasaLin.ArbDBSetting.getGUID("parentCustomerSupplierDef", DorleVel.ArbPluginSetting.parentCustomerDef);
                    DorleVel.ArbPluginSetting.parentCustomerDef = QuasaLin.ArbDBSetting.getGUID("parentCustomerDef", DorleVel.ArbPluginSetting.parentCustomerDef);
                    DorleVel.ArbPluginSetting.parentSupplierDef = QuasaLin.ArbDBSetting.getGUID("parentSupplierDef", DorleVel.ArbPluginSetting.parentSupplierDef);
                    DorleVel.ArbPluginSetting.parentEmployeeDef = QuasaLin.ArbDBSetting.getGUID("parentEmployeeDef", DorleVel.ArbPluginSetting.parentEmployeeDef);

                    DorleVel.ArbPluginSetting.posCustomerIP = QuasaLin.ArbDBSetting.getGUID("posCustomerIP", DorleVel.ArbPluginSetting.posCustomerIP);

                    // The printer GUID reads pass isUsePrinterSystem, which reloadSetting loads
                    // before this method runs. writeSettingDesktop writes isUsePrinterSystem first
                    // and then these five printers, using the same argument.
                    DorleVel.ArbPluginSetting.printerBillsDef = QuasaLin.ArbDBSetting.getGUID("printersDef", DorleVel.ArbPluginSetting.printerBillsDef, isUsePrinterSystem);
                    DorleVel.ArbPluginSetting.printerBondsDef = QuasaLin.ArbDBSetting.getGUID("printerBondsDef", DorleVel.ArbPluginSetting.printerBondsDef, isUsePrinterSystem);
                    DorleVel.ArbPluginSetting.printerBillsA4Def = QuasaLin.ArbDBSetting.getGUID("printerBillsA4Def", DorleVel.ArbPluginSetting.printerBillsA4Def, isUsePrinterSystem);
                    DorleVel.ArbPluginSetting.printerLatinBillsDef = QuasaLin.ArbDBSetting.getGUID("printerLatinBillsDef", DorleVel.ArbPluginSetting.printerLatinBillsDef, isUsePrinterSystem);
                    DorleVel.ArbPluginSetting.printerReportsDef = QuasaLin.ArbDBSetting.getGUID("printerReportsDef", DorleVel.ArbPluginSetting.printerReportsDef, isUsePrinterSystem);

                    DorleVel.ArbPluginSetting.printSize = QuasaLin.ArbDBSetting.getInt("printSize", DorleVel.ArbPluginSetting.printSize);
                    DorleVel.ArbPluginSetting.isPrintBold = QuasaLin.ArbDBSetting.getBool("isPrintBold", DorleVel.ArbPluginSetting.isPrintBold);
                    QuasaLin.ArbDBSetting.isUseFieldsTranslation = QuasaLin.ArbDBSetting.getBool("isUseFieldsTranslation", QuasaLin.ArbDBSetting.isUseFieldsTranslation);

                    DorleVel.ArbPluginSetting.isOffersDiscountBill = QuasaLin.ArbDBSetting.getBool("isOffersDiscountBill", DorleVel.ArbPluginSetting.isOffersDiscountBill);

                    // isUseThread is read here and saved in writeSettingDesktop. The background
                    // and thread print flags beside it are saved in writeSettingGeneral.
                    SolveRix.ArbSetting.isUseThread = QuasaLin.ArbDBSetting.getBool("isUseThread", SolveRix.ArbSetting.isUseThread);
                    DorleVel.ArbPluginSetting.isPrintBackground = QuasaLin.ArbDBSetting.getBool("isPrintBackground", DorleVel.ArbPluginSetting.isPrintBackground);
                    QuasaLin.ArbDBSetting.isPrintStopThreed = QuasaLin.ArbDBSetting.getBool("isPrintStopThreed", QuasaLin.ArbDBSetting.isPrintStopThreed);
                    QuasaLin.ArbDBSetting.isUseLatinPrintAll = QuasaLin.ArbDBSetting.getBool("isUseLatinPrintAll", QuasaLin.ArbDBSetting.isUseLatinPrintAll);
                    DorleVel.ArbPluginSetting.isShowAveragePurchase = QuasaLin.ArbDBSetting.getBool("isShowAveragePurchase", DorleVel.ArbPluginSetting.isShowAveragePurchase);
                    DorleVel.ArbPluginSetting.isPriceCurrencySearchMats = QuasaLin.ArbDBSetting.getBool("isPriceCurrencySearchMats", DorleVel.ArbPluginSetting.isPriceCurrencySearchMats);

                    // The email settings are read in the two-argument form. toEmailAdmin comes
                    // from the key toEmail.
                    QuasaLin.ArbDBSetting.fromEmail = QuasaLin.ArbDBSetting.getStr("fromEmail", QuasaLin.ArbDBSetting.fromEmail);
                    QuasaLin.ArbDBSetting.toEmailAdmin = QuasaLin.ArbDBSetting.getStr("toEmail", QuasaLin.ArbDBSetting.toEmailAdmin);
                    QuasaLin.ArbDBSetting.toEmailBranch = QuasaLin.ArbDBSetting.getStr("toEmailBranch", QuasaLin.ArbDBSetting.toEmailBranch);
                    QuasaLin.ArbDBSetting.passwordEmail = QuasaLin.ArbDBSetting.getStr("passwordEmail", QuasaLin.ArbDBSetting.passwordEmail);
                    QuasaLin.ArbDBSetting.smtpEmail = QuasaLin.ArbDBSetting.getStr("smtpEmail", QuasaLin.ArbDBSetting.smtpEmail);
                    QuasaLin.ArbDBSetting.mesEmail = QuasaLin.ArbDBSetting.getStr("mesEmail", QuasaLin.ArbDBSetting.mesEmail);
                    QuasaLin.ArbDBSetting.portEmail = QuasaLin.ArbDBSetting.getInt("portEmail", QuasaLin.ArbDBSetting.portEmail);

                    QuasaLin.ArbDBSetting.allowedPrintMax = QuasaLin.ArbDBSetting.getInt("allowedPrintMax", QuasaLin.ArbDBSetting.allowedPrintMax);

                    DorleVel.ArbPluginSetting.urlSMS = QuasaLin.ArbDBSetting.getStr("urlSMS", DorleVel.ArbPluginSetting.urlSMS);
                    DorleVel.ArbPluginSetting.messageNewCustomerSMS = QuasaLin.ArbDBSetting.getStr("messageNewCustomerSMS", DorleVel.ArbPluginSetting.messageNewCustomerSMS);
                    DorleVel.ArbPluginSetting.messageNewPosSMS = QuasaLin.ArbDBSetting.getStr("messageNewPosSMS", DorleVel.ArbPluginSetting.messageNewPosSMS);
                    // messageSendPosSMS is loaded from the key messageSMS, which is also the key
                    // writeSettingGeneral writes.
                    DorleVel.ArbPluginSetting.messageSendPosSMS = QuasaLin.ArbDBSetting.getStr("messageSMS", DorleVel.ArbPluginSetting.messageSendPosSMS);
                    DorleVel.ArbPluginSetting.messageSendBondSMS = QuasaLin.ArbDBSetting.getStr("messageSendBondSMS", DorleVel.ArbPluginSetting.messageSendBondSMS);
                    DorleVel.ArbPluginSetting.countryCodeSMS = QuasaLin.ArbDBSetting.getStr("countryCodeSMS", DorleVel.ArbPluginSetting.countryCodeSMS);
                    DorleVel.ArbPluginSetting.isSendSmsCusAuto = QuasaLin.ArbDBSetting.getBool("isSendSmsCusAuto", DorleVel.ArbPluginSetting.isSendSmsCusAuto);

                    // The QR generator and desktop flags are read here, but writeSettingDesktop is
                    // the method that stores them.
                    isGeneratorQR = QuasaLin.ArbDBSetting.getBool("isGeneratorQR", isGeneratorQR);
                    isServerAutomaticallyQR = QuasaLin.ArbDBSetting.getBool("isServerAutomaticallyQR", isServerAutomaticallyQR);
                    isDesktopAnalog = QuasaLin.ArbDBSetting.getBool("isDesktopAnalog", isDesktopAnalog);
                    isDesktopProcesses = QuasaLin.ArbDBSetting.getBool("isDesktopProcesses", isDesktopProcesses);
                    isDesktopButton = QuasaLin.ArbDBSetting.getBool("isDesktopButton", isDesktopButton);
                    isDesktopShow = QuasaLin.ArbDBSetting.getBool("isDesktopShow", isDesktopShow);
                    // The desktop warning GUIDs fall back to the literals set in startReseat.
                    desktopWarningStoreGUID = QuasaLin.ArbDBSetting.getGUID("desktopWarningStoreGUID", desktopWarningStoreGUID);
                    desktopWarningAccountGUID = QuasaLin.ArbDBSetting.getGUID("desktopWarningAccountGUID", desktopWarningAccountGUID);

                    // The three print counts are read as ints, each falling back to 1.
                    countPrintBills = QuasaLin.ArbDBSetting.getInt("countPrintBills", countPrintBills);
                    countPrintBillsDelivery = QuasaLin.ArbDBSetting.getInt("countPrintBillsDelivery", countPrintBillsDelivery);
                    countPrintOrders = QuasaLin.ArbDBSetting.getInt("countPrintOrders", countPrintOrders);

                    DorleVel.ArbPluginSetting.isPrintLatinOrderDef = QuasaLin.ArbDBSetting.getBool("isPrintLatinOrderDef", DorleVel.ArbPluginSetting.isPrintLatinOrderDef);

                    // The five message flags are read together here. writeSettingGeneral writes
                    // them in a different order, which has no effect because each flag has its own
                    // key.
                    QuasaLin.ArbDBSetting.isShowMessageAddSuccessfully = QuasaLin.ArbDBSetting.getBool("isShowMessageAddSuccessfully", QuasaLin.ArbDBSetting.isShowMessageAddSuccessfully);
                    QuasaLin.ArbDBSetting.isShowMessageModifiedSuccessfully = QuasaLin.ArbDBSetting.getBool("isShowMessageModifiedSuccessfully", QuasaLin.ArbDBSetting.isShowMessageModifiedSuccessfully);
                    QuasaLin.ArbDBSetting.isShowMessageDeleteSuccessfully = QuasaLin.ArbDBSetting.getBool("isShowMessageDeleteSuccessfully", QuasaLin.ArbDBSetting.isShowMessageDeleteSuccessfully);
                    QuasaLin.ArbDBSetting.isShowMessageModifiedConfirmation = QuasaLin.ArbDBSetting.getBool("isShowMessageModifiedConfirmation", QuasaLin.ArbDBSetting.isShowMessageModifiedConfirmation);
                    QuasaLin.ArbDBSetting.isShowMessageCopySuccessfully = QuasaLin.ArbDBSetting.getBool("isShowMessageCopySuccessfully", QuasaLin.ArbDBSetting.isShowMessageCopySuccessfully);

                    // Shortcuts are reloaded only on this user-gated path. Without a user GUID,
                    // they stay at the values set by ArbShortcuts.setDefault.
                    reloadShortcuts();

                    // If pathFolderApp is still empty, it is filled from the defPath key with an
                    // empty fallback. Global.setDefPath is then called, after pathFolderApp has
                    // its final value for this method.
                    if (SolveRix.ArbSetting.pathFolderApp.Equals("")) SolveRix.ArbSetting.pathFolderApp = QuasaLin.ArbDBSetting.getStr("defPath", "");
                    Global.setDefPath();
                }
                catch (Exception ex)
                {
                    // Errors raised here are logged as App824 and swallowed, so reloadSetting goes
                    // on with its own reads.
                    SolveRix.ArbGlobal.addError("App824", ex);
                }
            }
        }

        /// <summary>
        /// Reads each shortcut under a key made of "shortcuts_" plus the shortcut's name, passing
        /// its current ArbShortcuts value as the fallback. Called from reloadSettingUser, that
        /// fallback is the default from ArbShortcuts.setDefault. Called on its own, it is whatever
        /// the shortcut currently holds. This class writes none of these keys.
        /// </summary>
        public static void reloadShortcuts()
        {
            SolveRix.ArbShortcuts.New = QuasaLin.ArbDBSetting.getStr("shortcuts_New", SolveRix.ArbShortcuts.New);
            SolveRix.ArbShortcuts.Search = QuasaLin.ArbDBSetting.getStr("shortcuts_Search", SolveRix.ArbShortcuts.Search);
            SolveRix.ArbShortcuts.BillSuspension = QuasaLin.ArbDBSetting.getStr("shortcuts_BillSuspension", SolveRix.ArbShortcuts.BillSuspension);
            SolveRix.ArbShortcuts.Print = QuasaLin.ArbDBSetting.getStr("shortcuts_Print", SolveRix.ArbShortcuts.Print);
            SolveRix.ArbShortcuts.PrintLatin = QuasaLin.ArbDBSetting.getStr("shortcuts_PrintLatin", SolveRix.ArbShortcuts.PrintLatin);
            SolveRix.ArbShortcuts.MoveTable = QuasaLin.ArbDBSetting.getStr("shortcuts_MoveTable", SolveRix.ArbShortcuts.MoveTable);
            SolveRix.ArbShortcuts.CloseBill = QuasaLin.ArbDBSetting.getStr("shortcuts_CloseBill", SolveRix.ArbShortcuts.CloseBill);
            SolveRix.ArbShortcuts.Save = QuasaLin.ArbDBSetting.getStr("shortcuts_Save", SolveRix.ArbShortcuts.Save);
            
            // The opening-stairs and save-without-new shortcuts follow the same key pattern as the
            // ones above.
            SolveRix.ArbShortcuts.OpenStairs = QuasaLin.ArbDBSetting.getStr("shortcuts_OpenStairs", SolveRix.ArbShortcuts.OpenStairs);
            SolveRix.ArbShortcuts.SaveWithoutNew = QuasaLin.ArbDBSetting.getStr("shortcuts_SaveWithoutNew", SolveRix.ArbShortcuts.SaveWithoutNew);
            
            // Each of the remaining shortcuts is read independently, so their order does not
            // matter.
            SolveRix.ArbShortcuts.ChangeCharacters = QuasaLin.ArbDBSetting.getStr("shortcuts_ChangeCharacters", SolveRix.ArbShortcuts.ChangeCharacters);
            SolveRix.ArbShortcuts.BalancingBond = QuasaLin.ArbDBSetting.getStr("shortcuts_BalancingBond", SolveRix.ArbShortcuts.BalancingBond);
            SolveRix.ArbShortcuts.CopyNotes = QuasaLin.ArbDBSetting.getStr("shortcuts_CopyNotes", SolveRix.ArbShortcuts.CopyNotes);
            SolveRix.ArbShortcuts.CopyForm = QuasaLin.ArbDBSetting.getStr("shortcuts_CopyForm", SolveRix.ArbShortcuts.CopyForm);
            SolveRix.ArbShortcuts.UsageStatus = QuasaLin.ArbDBSetting.getStr("shortcuts_UsageStatus", SolveRix.ArbShortcuts.UsageStatus);
            SolveRix.ArbShortcuts.LockProgram = QuasaLin.ArbDBSetting.getStr("shortcuts_LockProgram", SolveRix.ArbShortcuts.LockProgram);
            SolveRix.ArbShortcuts.ShowCustomer = QuasaLin.ArbDBSetting.getStr("shortcuts_ShowCustomer", SolveRix.ArbShortcuts.ShowCustomer);
            SolveRix.ArbShortcuts.DeleteCell = QuasaLin.ArbDBSetting.getStr("shortcuts_DeleteCell", SolveRix.ArbShortcuts.DeleteCell);
            SolveRix.ArbShortcuts.DeleteRow = QuasaLin.ArbDBSetting.getStr("shortcuts_DeleteRow", SolveRix.ArbShortcuts.DeleteRow);
            SolveRix.ArbShortcuts.InsertRow = QuasaLin.ArbDBSetting.getStr("shortcuts_InsertRow", SolveRix.ArbShortcuts.InsertRow);
            SolveRix.ArbShortcuts.DeleteOrder = QuasaLin.ArbDBSetting.getStr("shortcuts_DeleteOrder", SolveRix.ArbShortcuts.DeleteOrder);
            SolveRix.ArbShortcuts.ShortcutCalculatorPOS = QuasaLin.ArbDBSetting.getStr("shortcuts_ShortcutCalculatorPOS", SolveRix.ArbShortcuts.ShortcutCalculatorPOS);
            SolveRix.ArbShortcuts.SearchAll = QuasaLin.ArbDBSetting.getStr("shortcuts_SearchAll", SolveRix.ArbShortcuts.SearchAll);
            SolveRix.ArbShortcuts.MoveInputDiscount = QuasaLin.ArbDBSetting.getStr("shortcuts_MoveInputDiscount", SolveRix.ArbShortcuts.MoveInputDiscount);
            SolveRix.ArbShortcuts.MoveInputExtra = QuasaLin.ArbDBSetting.getStr("shortcuts_MoveInputExtra", SolveRix.ArbShortcuts.MoveInputExtra);
            SolveRix.ArbShortcuts.MoveInputQty = QuasaLin.ArbDBSetting.getStr("shortcuts_MoveInputQty", SolveRix.ArbShortcuts.MoveInputQty);
            SolveRix.ArbShortcuts.CostBill = QuasaLin.ArbDBSetting.getStr("shortcuts_CostBill", SolveRix.ArbShortcuts.CostBill);
            SolveRix.ArbShortcuts.Templates = QuasaLin.ArbDBSetting.getStr("shortcuts_Templates", SolveRix.ArbShortcuts.Templates);
            SolveRix.ArbShortcuts.BrowseLogs = QuasaLin.ArbDBSetting.getStr("shortcuts_BrowseLogs", SolveRix.ArbShortcuts.BrowseLogs);
            SolveRix.ArbShortcuts.MoveCustomer = QuasaLin.ArbDBSetting.getStr("shortcuts_MoveCustomer", SolveRix.ArbShortcuts.MoveCustomer);
            SolveRix.ArbShortcuts.WarehousesQuantity = QuasaLin.ArbDBSetting.getStr("shortcuts_WarehousesQuantity", SolveRix.ArbShortcuts.WarehousesQuantity);
        }


        

        // Write Save
        public static void writeSettingGeneral()
        {
            
            
            // Writes the settings in the same key forms used when loading them. A key written
            // under a different name or form would not be found on the next reload. The first
            // block uses the two-argument setters, and later blocks add the GUID-string argument.
            QuasaLin.ArbDBSetting.setInt("styleIndex", DorleVel.ArbPluginSetting.styleIndex);
            QuasaLin.ArbDBSetting.setInt("printSize", DorleVel.ArbPluginSetting.printSize);
            QuasaLin.ArbDBSetting.setBool("isPrintBold", DorleVel.ArbPluginSetting.isPrintBold);
            QuasaLin.ArbDBSetting.setBool("isUseLatinName", QuasaLin.ArbDBSetting.isUseLatinName);
            QuasaLin.ArbDBSetting.setBool("isUseRightLang", DorleVel.ArbPluginSetting.isUseRightLang);
            QuasaLin.ArbDBSetting.setBool("isFormatNumSystem", DorleVel.ArbPluginSetting.isFormatNumSystem);
            QuasaLin.ArbDBSetting.setBool("isUseEnterNextCell", QuasaLin.ArbDBSetting.isUseEnterNextCell);
            QuasaLin.ArbDBSetting.setBool("isUnifyTableSettingsAllUsers", QuasaLin.ArbDBSetting.isUnifyTableSettingsAllUsers);

            QuasaLin.ArbDBSetting.setBool("isShowCode", QuasaLin.ArbDBSetting.isShowCode);
            QuasaLin.ArbDBSetting.setBool("isNewAfterModified", QuasaLin.ArbDBSetting.isNewAfterModified);
            QuasaLin.ArbDBSetting.setBool("isNewAfterDelete", QuasaLin.ArbDBSetting.isNewAfterDelete);
            QuasaLin.ArbDBSetting.setBool("isShowProcesses", DorleVel.ArbPluginSetting.isShowProcesses);
            QuasaLin.ArbDBSetting.setBool("isKeepScreen", DorleVel.ArbPluginSetting.isKeepScreen);
            QuasaLin.ArbDBSetting.setBool("isSaveDateReport", DorleVel.ArbPluginSetting.isSaveDateReport);
            QuasaLin.ArbDBSetting.setBool("isSaveDateBill", DorleVel.ArbPluginSetting.isSaveDateBill);
            QuasaLin.ArbDBSetting.setBool("isWarningRepetitionMatBill", DorleVel.ArbPluginSetting.isWarningRepetitionMatBill);
            QuasaLin.ArbDBSetting.setBool("isAutoSetExpiryDate", DorleVel.ArbPluginSetting.isAutoSetExpiryDate);
            QuasaLin.ArbDBSetting.setBool("isUsePriceDistribution", DorleVel.ArbPluginSetting.isUsePriceDistribution);
            QuasaLin.ArbDBSetting.setBool("isNewAfterAdd", QuasaLin.ArbDBSetting.isNewAfterAdd);
            QuasaLin.ArbDBSetting.setBool("isNewAfterPrint", QuasaLin.ArbDBSetting.isNewAfterPrint);

            QuasaLin.ArbDBSetting.setBool("isShowBalanceMainAccount", DorleVel.ArbPluginSetting.isShowBalanceMainAccount);
            QuasaLin.ArbDBSetting.setBool("isOffersDiscountBill", DorleVel.ArbPluginSetting.isOffersDiscountBill);

            QuasaLin.ArbDBSetting.setBool("isPrintCustInfoQr", QuasaLin.ArbDBSetting.isPrintCustInfoQr);
            QuasaLin.ArbDBSetting.setBool("isPrintBarcodeInvoice", QuasaLin.ArbDBSetting.isPrintBarcodeInvoice);
            QuasaLin.ArbDBSetting.setBool("isPrintReportIncidentally", DorleVel.ArbPluginSetting.isPrintReportIncidentally);
            // isPrintont is stored as an int, matching the getInt read in reloadSettingUser.
            QuasaLin.ArbDBSetting.setInt("isPrintont", DorleVel.ArbPluginSetting.isPrintont);
            QuasaLin.ArbDBSetting.setBool("isTestPrintersStartup", DorleVel.ArbPluginSetting.isTestPrintersStartup);
            // Only isDefPrintA4Bill is written. Once it is stored, the isDefPrintA4Bill read in
            // reloadSettingUser overrides the value taken from the isPrintBillA4 key.
            QuasaLin.ArbDBSetting.setBool("isDefPrintA4Bill", QuasaLin.ArbDBSetting.isDefPrintA4Bill);

            QuasaLin.ArbDBSetting.setBool("isServerSQL", DorleVel.ArbPluginSetting.isServerSQL);
            QuasaLin.ArbDBSetting.setBool("isServerHosts", DorleVel.ArbPluginSetting.isServerHosts);
            QuasaLin.ArbDBSetting.setBool("isShowGroupsOneScreen", DorleVel.ArbPluginSetting.isShowGroupsOneScreen);
            
            QuasaLin.ArbDBSetting.setBool("isReduceServerConnection", DorleVel.ArbPluginSetting.isReduceServerConnection);
            QuasaLin.ArbDBSetting.setBool("isPriceOrder", DorleVel.ArbPluginSetting.isPriceOrder);
            QuasaLin.ArbDBSetting.setInt("sizeFontPrint", DorleVel.ArbPluginSetting.sizeFontPrint);
            QuasaLin.ArbDBSetting.setInt("printersServerTime", DorleVel.ArbPluginSetting.printersServerTime);
            QuasaLin.ArbDBSetting.setInt("countDeliveryPrint", DorleVel.ArbPluginSetting.countDeliveryPrint);
            // The three ports are written in the two-argument form, matching their reads in
            // reloadSettingUser.
            QuasaLin.ArbDBSetting.setInt("portSQL", DorleVel.ArbPluginSetting.portSQL);
            QuasaLin.ArbDBSetting.setInt("portHosts", DorleVel.ArbPluginSetting.portHosts);
            QuasaLin.ArbDBSetting.setInt("appointmentTime", DorleVel.ArbPluginSetting.appointmentTime);
            QuasaLin.ArbDBSetting.setInt("portClient", DorleVel.ArbPluginSetting.portClient);
            QuasaLin.ArbDBSetting.setStr("clinicEmail", DorleVel.ArbPluginSetting.clinicEmail);
            QuasaLin.ArbDBSetting.setStr("clinicMobile", DorleVel.ArbPluginSetting.clinicMobile);
            QuasaLin.ArbDBSetting.setStr("clinicPhone", DorleVel.ArbPluginSetting.clinicPhone);
            QuasaLin.ArbDBSetting.setStr("specialization", DorleVel.ArbPluginSetting.specialization);
            QuasaLin.ArbDBSetting.setStr("clinicAddress", DorleVel.ArbPluginSetting.clinicAddress);
            QuasaLin.ArbDBSetting.setStr("doctorName", DorleVel.ArbPluginSetting.doctorName);

            QuasaLin.ArbDBSetting.setInt("showMaxSearch", QuasaLin.ArbDBSetting.showMaxSearch);
            QuasaLin.ArbDBSetting.setInt("balancAccSearch", DorleVel.ArbPluginSetting.balancAccSearch);
            // numberMaxBox and the six barcode positions are written as ints.
            QuasaLin.ArbDBSetting.setInt("numberMaxBox", DorleVel.ArbPluginSetting.numberMaxBox);
            QuasaLin.ArbDBSetting.setInt("barcodeCodeStart", DorleVel.ArbPluginSetting.barcodeCodeStart);
            QuasaLin.ArbDBSetting.setInt("barcodeCodeEnd", DorleVel.ArbPluginSetting.barcodeCodeEnd);
            QuasaLin.ArbDBSetting.setInt("barcodeQtyStart", DorleVel.ArbPluginSetting.barcodeQtyStart);
            QuasaLin.ArbDBSetting.setInt("barcodeQtyEnd", DorleVel.ArbPluginSetting.barcodeQtyEnd);
            QuasaLin.ArbDBSetting.setInt("barcodePriceStart", DorleVel.ArbPluginSetting.barcodePriceStart);
            QuasaLin.ArbDBSetting.setInt("barcodePriceEnd", DorleVel.ArbPluginSetting.barcodePriceEnd);

            QuasaLin.ArbDBSetting.setInt("materialCount", DorleVel.ArbPluginSetting.materialCount);

            // The parent and group GUIDs are written with setGUID under their own names.
            QuasaLin.ArbDBSetting.setGUID("groupDef", DorleVel.ArbPluginSetting.groupDef);
            QuasaLin.ArbDBSetting.setGUID("parentCustomerSupplierDef", DorleVel.ArbPluginSetting.parentCustomerSupplierDef);
            QuasaLin.ArbDBSetting.setGUID("parentCustomerDef", DorleVel.ArbPluginSetting.parentCustomerDef);
            QuasaLin.ArbDBSetting.setGUID("parentSupplierDef", DorleVel.ArbPluginSetting.parentSupplierDef);
            QuasaLin.ArbDBSetting.setGUID("parentEmployeeDef", DorleVel.ArbPluginSetting.parentEmployeeDef);

            QuasaLin.ArbDBSetting.setStr("posCustomerIP", DorleVel.ArbPluginSetting.posCustomerIP);
            


            // isAutoBackup uses the two-argument form, the same form reloadSettingUser reads.
            QuasaLin.ArbDBSetting.setBool("isAutoBackup", DorleVel.ArbPluginSetting.isAutoBackup);


            // toEmailAdmin goes under the key toEmail, matching the reader.
            QuasaLin.ArbDBSetting.setStr("fromEmail", QuasaLin.ArbDBSetting.fromEmail);
            QuasaLin.ArbDBSetting.setStr("toEmail", QuasaLin.ArbDBSetting.toEmailAdmin);
            QuasaLin.ArbDBSetting.setStr("toEmailBranch", QuasaLin.ArbDBSetting.toEmailBranch);
            QuasaLin.ArbDBSetting.setStr("passwordEmail", QuasaLin.ArbDBSetting.passwordEmail);
            QuasaLin.ArbDBSetting.setStr("smtpEmail", QuasaLin.ArbDBSetting.smtpEmail);
            QuasaLin.ArbDBSetting.setStr("mesEmail", QuasaLin.ArbDBSetting.mesEmail);
            QuasaLin.ArbDBSetting.setInt("portEmail", QuasaLin.ArbDBSetting.portEmail);
            QuasaLin.ArbDBSetting.setInt("allowedPrintMax", QuasaLin.ArbDBSetting.allowedPrintMax);

            
            QuasaLin.ArbDBSetting.setStr("urlSMS", DorleVel.ArbPluginSetting.urlSMS);
            QuasaLin.ArbDBSetting.setStr("messageNewCustomerSMS", DorleVel.ArbPluginSetting.messageNewCustomerSMS);
            QuasaLin.ArbDBSetting.setStr("messageNewPosSMS", DorleVel.ArbPluginSetting.messageNewPosSMS);
            // messageSendPosSMS is stored under the key messageSMS.
            QuasaLin.ArbDBSetting.setStr("messageSMS", DorleVel.ArbPluginSetting.messageSendPosSMS);
            QuasaLin.ArbDBSetting.setStr("messageSendBondSMS", DorleVel.ArbPluginSetting.messageSendBondSMS);
            QuasaLin.ArbDBSetting.setStr("countryCodeSMS", DorleVel.ArbPluginSetting.countryCodeSMS);
            QuasaLin.ArbDBSetting.setBool("isSendSmsCusAuto", DorleVel.ArbPluginSetting.isSendSmsCusAuto);
            
            // From here on, most writes pass the GUID-string third argument, matching the reads in
            // reloadSetting.
            QuasaLin.ArbDBSetting.setBool("isSavePrint", DorleVel.ArbPluginSetting.isSavePrint, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isDriveBackup", DorleVel.ArbPluginSetting.isDriveBackup, "00000000-0000-0000-0000-000000000000");
            
            QuasaLin.ArbDBSetting.setBool("isMatWarehouseAuto", DorleVel.ArbPluginSetting.isMatWarehouseAuto, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isMatWarehouseHide", DorleVel.ArbPluginSetting.isMatWarehouseHide, "00000000-0000-0000-0000-000000000000");
            // isMatNegativeWarning is written under the key isMatWarehouseWarning, which
            // reloadSetting reads back.
            QuasaLin.ArbDBSetting.setBool("isMatWarehouseWarning", DorleVel.ArbPluginSetting.isMatNegativeWarning, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isMatMinimumWarning", DorleVel.ArbPluginSetting.isMatMinimumWarning, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isMatMaximumWarning", DorleVel.ArbPluginSetting.isMatMaximumWarning, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isMatOrderWarning", DorleVel.ArbPluginSetting.isMatOrderWarning, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isMatWorthlessWarning", DorleVel.ArbPluginSetting.isMatWorthlessWarning, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isAccBalancesWarning", DorleVel.ArbPluginSetting.isAccBalancesWarning, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isAccNatureWarning", DorleVel.ArbPluginSetting.isAccNatureWarning, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isAutoDivideFactMatCard", DorleVel.ArbPluginSetting.isAutoDivideFactMatCard, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isShowLatinNameSearch", QuasaLin.ArbDBSetting.isShowLatinNameSearch, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isUseBranchNumber", QuasaLin.ArbDBSetting.isUseBranchNumber, "00000000-0000-0000-0000-000000000000");
            // isPrintLogoAll uses the key isPrintLogoAll_2.
            QuasaLin.ArbDBSetting.setBool("isPrintLogoAll_2", QuasaLin.ArbDBSetting.isPrintLogoAll, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isTaxPrintQr", QuasaLin.ArbDBSetting.isTaxPrintQr, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isAutoSaveExportPDF", QuasaLin.ArbDBSetting.isAutoSaveExportPDF, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isUseMarginsPrintWin", QuasaLin.ArbDBSetting.isUseMarginsPrintWin, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isAutoSizeImage", QuasaLin.ArbDBSetting.isAutoSizeImage, "00000000-0000-0000-0000-000000000000");

            // The decimal counts and phoneLengthDef are stored as ints.
            QuasaLin.ArbDBSetting.setInt("decimalNumberPrice", SolveRix.ArbSetting.decimalNumberPrice, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setInt("phoneLengthDef", DorleVel.ArbPluginSetting.phoneLengthDef, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setInt("countAdditionalCode", QuasaLin.ArbDBSetting.countAdditionalCode, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setInt("indexPrintQrType", QuasaLin.ArbDBSetting.indexPrintQrType, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setInt("maximumImageSize", SolveRix.ArbSetting.maximumImageSize, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isUploadLogoImagesDB", DorleVel.ArbPluginSetting.isUploadLogoImagesDB, "00000000-0000-0000-0000-000000000000");

            // limitAmountAlert is stored as a double under the key limitAmountAlert2.
            QuasaLin.ArbDBSetting.setDouble("limitAmountAlert2", DorleVel.ArbPluginSetting.limitAmountAlert, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setInt("decimalNumberQty", SolveRix.ArbSetting.decimalNumberQty, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isShowIcon", DorleVel.ArbPluginSetting.isShowIcon, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isIconDelete", DorleVel.ArbPluginSetting.isIconDelete, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isDeveloperApp", SolveRix.ArbSetting.isDeveloperApp, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setStr("customerBill", DorleVel.ArbPluginSetting.customerBill, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("phoneBill", DorleVel.ArbPluginSetting.phoneBill, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("emailBill", DorleVel.ArbPluginSetting.emailBill, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setStr("backupTime01", DorleVel.ArbPluginSetting.backupTime01, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("backupTime02", DorleVel.ArbPluginSetting.backupTime02, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("backupTime03", DorleVel.ArbPluginSetting.backupTime03, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("backupTime04", DorleVel.ArbPluginSetting.backupTime04, "00000000-0000-0000-0000-000000000000");
            
            QuasaLin.ArbDBSetting.setGUID("companyInfoGUID", SolveRix.ArbSetting.companyInfoGUID, "00000000-0000-0000-0000-000000000000");
            // Only the full dates are stored here, not beginYear. A saved beginningDate then
            // overrides any stored beginYear on the next reload.
            QuasaLin.ArbDBSetting.setDate("beginningDate", SolveRix.ArbSetting.beginningDate, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setDate("closingDate", SolveRix.ArbSetting.closingDate, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setStr("formatDateSystem", SolveRix.ArbSetting.formatDateSystem, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("formatTimeSystem", SolveRix.ArbSetting.formatTimeSystem, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("formatDateReport", SolveRix.ArbSetting.formatDateReport, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("formatTimeReport", SolveRix.ArbSetting.formatTimeReport, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setGUID("accEndPeriodInventory", DorleVel.ArbPluginSetting.accEndPeriodInventory, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setGUID("accLastTimeGoods", DorleVel.ArbPluginSetting.accLastTimeGoods, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setGUID("currencySecondPrint", DorleVel.ArbPluginSetting.currencySecondPrint, "00000000-0000-0000-0000-000000000000");

            // indexLangPrintLatin is written under the key indexLangPrinter.
            QuasaLin.ArbDBSetting.setInt("indexLangPrint", QuasaLin.ArbDBSetting.indexLangPrint, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setInt("indexLangPrinter", QuasaLin.ArbDBSetting.indexLangPrintLatin, "00000000-0000-0000-0000-000000000000");


            // This writes "isIncludeQtyBalancePOS", the same key reloadSetting reads.
            QuasaLin.ArbDBSetting.setBool("isIncludeQtyBalancePOS", DorleVel.ArbPluginSetting.isIncludeQtyBalancePOS, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isIncludeAccBalancePOS", DorleVel.ArbPluginSetting.isIncludeAccBalancePOS, "00000000-0000-0000-0000-000000000000");
            // isZipBackup is written under the key isZipBackupWin.
            QuasaLin.ArbDBSetting.setBool("isZipBackupWin", QuasaLin.ArbDBSetting.isZipBackup, "00000000-0000-0000-0000-000000000000");

            // The part flags are written together, so the next reload reads them back under the
            // same names.
            QuasaLin.ArbDBSetting.setBool("isPartPos", DorleVel.ArbPluginSetting.isPartPos, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartCurrency", DorleVel.ArbPluginSetting.isPartCurrency, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartManufacture", DorleVel.ArbPluginSetting.isPartManufacture, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartSerialNumber", DorleVel.ArbPluginSetting.isPartSerialNumber, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartPointSystem", DorleVel.ArbPluginSetting.isPartPointSystem, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartHR", DorleVel.ArbPluginSetting.isPartHR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartCostCenter", DorleVel.ArbPluginSetting.isPartCostCenter, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartEMR", DorleVel.ArbPluginSetting.isPartEMR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartShopping", DorleVel.ArbPluginSetting.isPartShopping, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartDistribution", DorleVel.ArbPluginSetting.isPartDistribution, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartAppointments", DorleVel.ArbPluginSetting.isPartAppointments, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isPartSubscriptions", DorleVel.ArbPluginSetting.isPartSubscriptions, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isNumToWord", DorleVel.ArbPluginSetting.isNumToWord, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isLockFiscalYear", DorleVel.ArbPluginSetting.isLockFiscalYear, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isModifedWithoutUser", QuasaLin.ArbDBSetting.isModifedWithoutUser, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isAllowNamesRepeat", QuasaLin.ArbDBSetting.isAllowNamesRepeat, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isAllowPhoneRepeat", DorleVel.ArbPluginSetting.isAllowPhoneRepeat, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isAllowCustNameRepeat", QuasaLin.ArbDBSetting.isAllowCustNameRepeat, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isNotPrintingNotFound", DorleVel.ArbPluginSetting.isNotPrintingNotFound, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isShowCodeCustomers", DorleVel.ArbPluginSetting.isShowCodeCustomers, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isAutoUpdate", DorleVel.ArbPluginSetting.isAutoUpdate, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isShowTotalNet", DorleVel.ArbPluginSetting.isShowTotalNet, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setDouble("accuracyExportPDF", QuasaLin.ArbDBSetting.accuracyExportPDF, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isCrystalPrint_Old", QuasaLin.ArbDBSetting.isCrystalPrint_Old, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isForceCostCustAuto", DorleVel.ArbPluginSetting.isForceCostCustAuto, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isImposeTaxCardMaterial", DorleVel.ArbPluginSetting.isImposeTaxCardMaterial, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isUseLastPriceInCard", DorleVel.ArbPluginSetting.isUseLastPriceInCard, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isConsolidateNumberAcc", DorleVel.ArbPluginSetting.isConsolidateNumberAcc, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isConsolidateNumberPOS", DorleVel.ArbPluginSetting.isConsolidateNumberPOS, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isConsolidateNumDayPOS", DorleVel.ArbPluginSetting.isConsolidateNumDayPOS, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isConsolidateTypePOS", DorleVel.ArbPluginSetting.isConsolidateTypePOS, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isConsolidateTypeAcc", DorleVel.ArbPluginSetting.isConsolidateTypeAcc, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isConsolidateNumberBranch", DorleVel.ArbPluginSetting.isConsolidateNumberBranch, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isMesChangeNumber", DorleVel.ArbPluginSetting.isMesChangeNumber, "00000000-0000-0000-0000-000000000000");

            // isOrderReportNumbers is written under the key isOrderReportNumbers2.
            QuasaLin.ArbDBSetting.setBool("isOrderReportNumbers2", QuasaLin.ArbDBSetting.isOrderReportNumbers, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isUseExchangeCardMats", DorleVel.ArbPluginSetting.isUseExchangeCardMats, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isCostByWarehouse", DorleVel.ArbPluginSetting.isCostByWarehouse, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isCostByCostCenter", DorleVel.ArbPluginSetting.isCostByCostCenter, "00000000-0000-0000-0000-000000000000");

            // isUseBranchInfoPrint goes under the key isUseBranchNamePrint.
            QuasaLin.ArbDBSetting.setBool("isUseBranchNamePrint", QuasaLin.ArbDBSetting.isUseBranchInfoPrint, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isUseSavePredictionPrint", QuasaLin.ArbDBSetting.isUseSavePredictionPrint, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isUseSavePredictionAuto", QuasaLin.ArbDBSetting.isUseSavePredictionAuto, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isUsePriceLastCardReport", DorleVel.ArbPluginSetting.isUsePriceLastCardReport, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isUsePriceLastCardCost", DorleVel.ArbPluginSetting.isUsePriceLastCardCost, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isDeleteFinalDB", QuasaLin.ArbDBSetting.isDeleteFinalDB, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isModifiedBillDB", QuasaLin.ArbDBSetting.isModifiedBillDB, "00000000-0000-0000-0000-000000000000");


            // isUseCultureInfoUS is stored under the key isUseCultureInfoUS2.
            QuasaLin.ArbDBSetting.setBool("isUseCultureInfoUS2", SolveRix.ArbSetting.isUseCultureInfoUS, "00000000-0000-0000-0000-000000000000");

            // The print-order flag and the five message flags use the two-argument form, as
            // reloadSettingUser reads them.
            QuasaLin.ArbDBSetting.setBool("isPrintLatinOrderDef", DorleVel.ArbPluginSetting.isPrintLatinOrderDef);

            QuasaLin.ArbDBSetting.setBool("isShowMessageAddSuccessfully", QuasaLin.ArbDBSetting.isShowMessageAddSuccessfully);
            QuasaLin.ArbDBSetting.setBool("isShowMessageModifiedSuccessfully", QuasaLin.ArbDBSetting.isShowMessageModifiedSuccessfully);
            QuasaLin.ArbDBSetting.setBool("isShowMessageCopySuccessfully", QuasaLin.ArbDBSetting.isShowMessageCopySuccessfully);
            QuasaLin.ArbDBSetting.setBool("isShowMessageDeleteSuccessfully", QuasaLin.ArbDBSetting.isShowMessageDeleteSuccessfully);
            QuasaLin.ArbDBSetting.setBool("isShowMessageModifiedConfirmation", QuasaLin.ArbDBSetting.isShowMessageModifiedConfirmation);

            QuasaLin.ArbDBSetting.setBool("isChangePriceTotalAcc", DorleVel.ArbPluginSetting.isChangePriceTotalAcc, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isShowPayCreditCard", DorleVel.ArbPluginSetting.isShowPayCreditCard, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isShowPayGiftCard", DorleVel.ArbPluginSetting.isShowPayGiftCard, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isShowPayPaypal", DorleVel.ArbPluginSetting.isShowPayPaypal, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isFormationPrinter", QuasaLin.ArbDBSetting.isFormationPrinter, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isRepeatPrintSeparately", QuasaLin.ArbDBSetting.isRepeatPrintSeparately, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isPdfEmail", QuasaLin.ArbDBSetting.isPdfEmail, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isBackupByTime", DorleVel.ArbPluginSetting.isBackupByTime, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isUseEncryptionBackup", QuasaLin.ArbDBSetting.isUseEncryptionBackup, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isSendEmailDelete", QuasaLin.ArbDBSetting.isSendEmailDelete, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isBalanceAccDate", DorleVel.ArbPluginSetting.isBalanceAccDate, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setDouble("pointsTie", DorleVel.ArbPluginSetting.pointsTie, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isSendEmailBillMange", QuasaLin.ArbDBSetting.isSendEmailBillMange, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isBondCurrencyMainAdd", DorleVel.ArbPluginSetting.isBondCurrencyMainAdd, "00000000-0000-0000-0000-000000000000");

            // The two view indexes are written as ints, matching their reads in reloadSettingUser.
            QuasaLin.ArbDBSetting.setInt("indexViewRest", DorleVel.ArbPluginSetting.indexViewRest);
            QuasaLin.ArbDBSetting.setInt("indexViewBill", DorleVel.ArbPluginSetting.indexViewBill);

            QuasaLin.ArbDBSetting.setBool("isPrintBackground", DorleVel.ArbPluginSetting.isPrintBackground);
            QuasaLin.ArbDBSetting.setBool("isPrintStopThreed", QuasaLin.ArbDBSetting.isPrintStopThreed);
            QuasaLin.ArbDBSetting.setBool("isUseLatinPrintAll", QuasaLin.ArbDBSetting.isUseLatinPrintAll);

            QuasaLin.ArbDBSetting.setBool("isShowAveragePurchase", DorleVel.ArbPluginSetting.isShowAveragePurchase);
            QuasaLin.ArbDBSetting.setBool("isPriceCurrencySearchMats", DorleVel.ArbPluginSetting.isPriceCurrencySearchMats);

            // Only these two server print flags are saved here. The other R-suffixed server and
            // connection flags are written in writeSettingDesktop.
            QuasaLin.ArbDBSetting.setBoolR("isPrintBillServerWin", DorleVel.ArbPluginSetting.isPrintBillServerWin);
            QuasaLin.ArbDBSetting.setBoolR("isPrintOrdersServerWin", DorleVel.ArbPluginSetting.isPrintOrdersServerWin);

            // writeSettingGeneral always ends by calling writeSettingDesktop, so one call stores
            // both sets. Calling writeSettingDesktop alone stores only its own subset.
            writeSettingDesktop();
        }

        // Desktop
        public static void writeSettingDesktop()
        {
            // Stores the desktop, window, QR, account, print-count and printer settings. Paths,
            // window options, memory size and the server and sign-in flags go through the
            // R-suffixed setters, and the rest use setBool, setInt, setStr or setGUID in the form
            // their reader uses.
            QuasaLin.ArbDBSetting.setStrR("pathFolderApp", SolveRix.ArbSetting.pathFolderApp);
            QuasaLin.ArbDBSetting.setStrR("pathBackupOnline", SolveRix.ArbSetting.pathBackupOnline);

            QuasaLin.ArbDBSetting.setBoolR("isShowFormInParent", SolveRix.ArbSetting.isShowFormInParent);
            QuasaLin.ArbDBSetting.setBoolR("isShowTaskbarWindows", SolveRix.ArbSetting.isShowTaskbarWindows);
            QuasaLin.ArbDBSetting.setBoolR("isTimeoutBig", QuasaLin.ArbDBSetting.isTimeoutBig);
            QuasaLin.ArbDBSetting.setIntR("sizeFontWin", SolveRix.ArbSetting.sizeFontWin);

            // timeAutoLock is written here in the two-argument form, and reloadSettingUser reads
            // it the same way.
            QuasaLin.ArbDBSetting.setInt("timeAutoLock", DorleVel.ArbPluginSetting.timeAutoLock);

            QuasaLin.ArbDBSetting.setBool("isDesktopAnalog", isDesktopAnalog);
            QuasaLin.ArbDBSetting.setBool("isDesktopShow", isDesktopShow);
            QuasaLin.ArbDBSetting.setGUID("desktopWarningStoreGUID", desktopWarningStoreGUID);
            QuasaLin.ArbDBSetting.setGUID("desktopWarningAccountGUID", desktopWarningAccountGUID);
            QuasaLin.ArbDBSetting.setBool("isDesktopProcesses", isDesktopProcesses);
            QuasaLin.ArbDBSetting.setBool("isDesktopButton", isDesktopButton);
            QuasaLin.ArbDBSetting.setBool("isShowBalancesQuick", DorleVel.ArbPluginSetting.isShowBalancesQuick);
            QuasaLin.ArbDBSetting.setBool("isDesktopWarMinMats", isDesktopWarMinMats);
            QuasaLin.ArbDBSetting.setBool("isDesktopWarMinAccs", isDesktopWarMinAccs);

            // The QR connection strings are written with the GUID-string argument, matching the
            // reads in reloadSetting.
            QuasaLin.ArbDBSetting.setStr("titleQR", titleQR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("serverQR", serverQR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("databaseQR", databaseQR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("usernameQR", usernameQR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("passwordQR", passwordQR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setStr("passEncryQR", passEncryQR, "00000000-0000-0000-0000-000000000000");

            QuasaLin.ArbDBSetting.setBool("isShowBalanceDetailsPOS", isShowBalanceDetailsPOS);
            QuasaLin.ArbDBSetting.setBool("isDisplayBalanceCurrency", isDisplayBalanceCurrency);

            // portQR is written with the GUID-string argument. The two QR flags that follow use
            // the two-argument form read in reloadSettingUser.
            QuasaLin.ArbDBSetting.setInt("portQR", portQR, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setBool("isServerAutomaticallyQR", isServerAutomaticallyQR);
            QuasaLin.ArbDBSetting.setBool("isGeneratorQR", isGeneratorQR);

            
            QuasaLin.ArbDBSetting.setBool("isUseThread", SolveRix.ArbSetting.isUseThread);

            // The account keys accountBox, accountBank, accountExpenses and accountRevenue mirror
            // the getGUID reads in reloadSettingUser.
            QuasaLin.ArbDBSetting.setGUID("accountBox", DorleVel.ArbPluginSetting.accBox);
            QuasaLin.ArbDBSetting.setGUID("accountBank", DorleVel.ArbPluginSetting.accBank);
            QuasaLin.ArbDBSetting.setGUID("accountExpenses", accExpenses);
            QuasaLin.ArbDBSetting.setGUID("accountRevenue", accRevenue);

            // maxUseMemorySize is written with setIntR, matching getIntR.
            QuasaLin.ArbDBSetting.setIntR("maxUseMemorySize", QuasaLin.ArbDBSetting.maxUseMemorySize);

            // The three print counts are written as ints under their own names.
            QuasaLin.ArbDBSetting.setInt("countPrintBillsDelivery", countPrintBillsDelivery);
            QuasaLin.ArbDBSetting.setInt("countPrintBills", countPrintBills);
            QuasaLin.ArbDBSetting.setInt("countPrintOrders", countPrintOrders);

            // These server-printing and connection flags are written with setBoolR, matching the
            // getBoolR reads in reloadSetting.
            QuasaLin.ArbDBSetting.setBoolR("isPrintersRunServer", DorleVel.ArbPluginSetting.isPrintersRunServer);
            QuasaLin.ArbDBSetting.setBoolR("isPrintersBranchServer", DorleVel.ArbPluginSetting.isPrintersBranchServer);
            QuasaLin.ArbDBSetting.setBoolR("isSpeedPrinting", DorleVel.ArbPluginSetting.isSpeedPrinting);
            QuasaLin.ArbDBSetting.setBoolR("isConnectionInternetSlow", QuasaLin.ArbDBSetting.isConnectionInternetSlow);
            QuasaLin.ArbDBSetting.setBoolR("isUseBuffersSerach", QuasaLin.ArbDBSetting.isUseBuffersSerach);

            QuasaLin.ArbDBSetting.setBoolR("isSignWithNFC", DorleVel.ArbPluginSetting.isSignWithNFC);
            QuasaLin.ArbDBSetting.setBoolR("isSignWithRFID", isSignWithRFID);
            // A4
            QuasaLin.ArbDBSetting.setBool("isPrintPreview", QuasaLin.ArbDBSetting.isPrintPreview);

            // isUsePrinterSystem is written before the printer GUIDs, and each printer write
            // receives it as an argument. The next reload reads the flag first for the same
            // reason.
            QuasaLin.ArbDBSetting.setBool("isUsePrinterSystem", isUsePrinterSystem, "00000000-0000-0000-0000-000000000000");
            QuasaLin.ArbDBSetting.setGUID("printersDef", DorleVel.ArbPluginSetting.printerBillsDef, isUsePrinterSystem);
            QuasaLin.ArbDBSetting.setGUID("printerBondsDef", DorleVel.ArbPluginSetting.printerBondsDef, isUsePrinterSystem);
            QuasaLin.ArbDBSetting.setGUID("printerBillsA4Def", DorleVel.ArbPluginSetting.printerBillsA4Def, isUsePrinterSystem);
            QuasaLin.ArbDBSetting.setGUID("printerLatinBillsDef", DorleVel.ArbPluginSetting.printerLatinBillsDef, isUsePrinterSystem);
            QuasaLin.ArbDBSetting.setGUID("printerReportsDef", DorleVel.ArbPluginSetting.printerReportsDef, isUsePrinterSystem);
        }

        // Set بدأ التطبيق
        public static bool isStartDemo()
        {
            // Reads the demo-start flag, falling back to true. This class has no writer for the
            // key.
            return QuasaLin.ArbDBSetting.getBool("isStartDemo", true, "00000000-0000-0000-0000-000000000000");
        }
        /// <summary>
        /// Counts application starts. It increments the in-memory indexStart, wraps it when it
        /// passes 1000000, stores it, and returns the new count. For example, a loaded count of
        /// 1000000 becomes 1000001, which exceeds the limit, so 10 is stored and returned. A count
        /// of 999999 becomes 1000000 and is kept.
        /// </summary>
        public static int setStartApp()
        {
            DorleVel.ArbPluginSetting.indexStart++;
            // Resetting to 10 instead of 0 keeps the count above small start numbers after it
            // wraps.
            if (DorleVel.ArbPluginSetting.indexStart > 1000000) DorleVel.ArbPluginSetting.indexStart = 10;
            // The value is stored with the GUID-string argument, the same form reloadSetting uses
            // to read it.
            QuasaLin.ArbDBSetting.setInt("indexStart", DorleVel.ArbPluginSetting.indexStart, "00000000-0000-0000-0000-000000000000");
            return DorleVel.ArbPluginSetting.indexStart;
        }

        // Lang Current
        public static void loadIndexLangApp()
        {
            // -1 marks a missing indexLangApp registry value, because a stored index is used as
            // is.
            int index = SolveRix.ArbReg.registry.ReadInt("indexLangApp", -1);
            if (index == -1)
            {
                index = 0;
                // With nothing stored, the index starts at 0 and becomes 1 when isLangArabic
                // reports true. An existing IndexLanguage registry value then overrides that
                // guess.
                if (SolveRix.ArbSystem.isLangArabic()) index = 1;
                index = SolveRix.ArbReg.registry.ReadInt("IndexLanguage", index);
                // The chosen index is written back under indexLangApp, so the next start skips
                // this block. For example, on a system where isLangArabic is true and
                // IndexLanguage is absent, 1 is chosen and stored.
                setIndexLangApp(index);
            }
            // This assignment covers the case where the value was read directly; setIndexLangApp
            // has already set the same value when the block ran.
            SolveRix.ArbSetting.indexLangApp = index;
        }
        /// <summary>
        /// Sets the in-memory language index and stores it in the registry under indexLangApp.
        /// loadIndexLangApp reads that key on the next start.
        /// </summary>
        public static void setIndexLangApp(int value)
        {
            SolveRix.ArbSetting.indexLangApp = value;
            SolveRix.ArbReg.registry.WriteInt("indexLangApp", value);
        }
    }
}
