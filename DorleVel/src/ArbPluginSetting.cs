/*
 * Holds process-wide settings as public static fields with built-in defaults, and reads the
 * program's version strings from a database table. getVersion selects rows whose KeyName is one of
 * five version keys and puts each Name value into a fixed slot of a five-element array. When the
 * query against the given table throws, it falls back once to MiderexDbTables.options. All fields
 * are static and mutable, so every caller in the process shares one copy, and ArbPrinter reads the
 * customer display and cash drawer fields directly. setCountDeliveryPrint updates a field and
 * passes the same value to ArbDBSetting.setInt.
 */
using QuasaLin;
using System;
using System.Linq;

namespace DorleVel
{
    public class ArbPluginSetting : ArbDBSetting
    {
        /// <summary>
        /// Reads the versions from the table named Options; the two-argument overload can still
        /// fall back to MiderexDbTables.options if that query throws.
        /// </summary>
        public static string[] getVersion(ArbConnection con)
        {
            return getVersion(con, "Options");
        }

        /// <summary>
        /// Returns five strings in a fixed order: index 0 Version, 1 VersionCode, 2 VersionMini, 3
        /// VersionWinMini, 4 versionExtra. A key with no matching row leaves its slot as an empty
        /// string, so callers get a non-null array of five even when the table has none of these
        /// keys.
        /// </summary>
        public static string[] getVersion(ArbConnection con, string tableName)
        {
            // Every slot starts as an empty string rather than null; the Equals call on
            // versions[1] below depends on this when no VersionCode row exists.
            string[] versions = new string[5];
            for (int i = 0; i < versions.Length; i++)
            {
                versions[i] = "";
            }
            try
            {
                // The WHERE clause selects the same five key names that the loop tests. The loop
                // compares KeyName with case-sensitive string Equals, so a row is placed only if
                // its KeyName matches one of the spellings exactly, including the lower-case first
                // letter of versionExtra.
                String s = " select Name, KeyName from " + tableName + " where (KeyName = 'Version') or (KeyName = 'VersionCode') or (KeyName = 'VersionMini') or (KeyName = 'VersionWinMini') or (KeyName = 'versionExtra')";

                ArbDbCursor cursor = con.rawQuery(s);
                // Calling moveToFirst and then testing isAfterLast means an empty result skips the
                // loop and returns the array of empty strings.
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    string keyName = cursor.getStr("KeyName");
                    // The five tests are separate ifs, but a row's key can equal at most one of
                    // them. If two rows carry the same key, the row read later overwrites the
                    // slot.
                    if (keyName.Equals("Version"))
                    {
                        versions[0] = cursor.getStr("Name");
                    }
                    if (keyName.Equals("VersionCode"))
                    {
                        versions[1] = cursor.getStr("Name");
                    }
                    if (keyName.Equals("VersionMini"))
                    {
                        versions[2] = cursor.getStr("Name");
                    }
                    if (keyName.Equals("VersionWinMini"))
                    {
                        versions[3] = cursor.getStr("Name");
                    }
                    if (keyName.Equals("versionExtra"))
                    {
                        versions[4] = cursor.getStr("Name");
                    }
                    cursor.moveToNext();
                }
                // When the VersionCode read equals this exact value, it is rewritten both in the
                // table and in the returned array, so the caller sees the new value without
                // reading again.
                if (versions[1].Equals("2264560"))
                {
		            // This statement names the Options table directly rather than tableName; if it
		            // throws, the catch below handles it the same way as a failed query.
		            con.execute("update Options set Name = '226460' where KeyName = 'VersionCode' and Name = '2264560'");
                    versions[1] = "226460";
                }

                return versions;
            }
            catch (Exception e)
            {
                // When the given table fails, the method retries once against MiderexDbTables.options.
                // If that table fails as well, the error surfaces as ExceptionQry, which also
                // stops the recursion.
                if (tableName.Equals(MiderexDbTables.options))
                {
                    // Only the message text of the original exception is carried into
                    // ExceptionQry.
                    throw new ExceptionQry(e.Message);
                }
                else
                {
                    return getVersion(con, MiderexDbTables.options);
                }
            }
        }

        /// <summary>
        /// Rounding settings for material prices in the default currency and in other currencies,
        /// both held as doubles that start at 0.
        /// </summary>
        public static double roundPriceMaterialDefaultCurrencyPos = 0;
        public static double roundPriceMaterialOtherCurrencyPos = 0;
        /// <summary>
        /// Read by ArbPrinter.sendCustomerDisplay: 0 turns off ordinary sends while test sends
        /// still go through, 2 selects the LCD routine, and any other value selects the VFD
        /// routine.
        /// </summary>
        public static int indexCustomerDisplay = 0;
        /// <summary>
        /// When this holds anything besides whitespace, ArbPrinter.openCashDrawer ignores its
        /// printer name and writes the drawer bytes to this serial port instead; the name is
        /// trimmed before use.
        /// </summary>
        public static string drawerCashPort = "";

        /// <summary>
        /// Baud rate for the drawer serial port, which is opened with no parity, 8 data bits and
        /// one stop bit.
        /// </summary>
        public static int drawerCashPortRate = 9600;
        public static bool isUseSpecialDesignDeliveryBill = true;
        /// <summary>
        /// Serial port name for the customer display; the VFD routine returns false straight away
        /// when it is empty.
        /// </summary>
        public static string customerDisplayPort = "";
        /// <summary>
        /// Baud rate used by both customer display routines.
        /// </summary>
        public static int customerDisplayRate = 9600;
        /// <summary>
        /// Total characters on the customer display. Example: at 40 the VFD routine centres each of
        /// two texts in 20 characters; an odd value such as 41 still gives halves of 20 through
        /// integer division, so 40 characters are sent. The LCD routine centres or cuts its text to
        /// the full value.
        /// </summary>
        public static int customerDisplayLength = 40;
        public static bool isCustomerLatinName = true;

        public static bool isIncludeQtyBalancePOS = true;
        public static bool isIncludeAccBalancePOS = true;

        public static bool isUseExchangeCardMats = false;

        public static bool isShowTypeHospitality = true;
        public static bool isShowTypeDelivery = true;

        public static bool isAutoUpdate = true;
        public static bool isMesChangeNumber = false;
        public static bool isUploadLogoImagesDB = false;
        public static bool isSubMaterialAssemblyOrder = false;

        public static int barcodeProprtySize = 0;
        public static int barcodeProprtyColor = 0;
        public static int barcodeCount = 11;

        /// <summary>
        /// Times are held as text in hours and minutes, starting at midnight.
        /// </summary>
        public static string mergeTime1 = "00:00";
        public static string backupTime01 = "00:00";
        public static string backupTime02 = "00:00";
        public static string backupTime03 = "00:00";
        public static string backupTime04 = "00:00";

        public static bool isSavePrint = false;
        /// <summary>
        /// Identifier settings here and below are stored as strings in GUID text form rather than
        /// as Guid values.
        /// </summary>
        public static string printerOrdersDef = "00000000-0000-0000-0000-000000000000";
        public static string printerOrders2Def = "00000000-0000-0000-0000-000000000000";
        public static string currencySecondPrint = "00000000-0000-0000-0000-000000000000";
        public static string barcodeBeginCreate = "49";
        public static int maxDaily = 100;
        public static bool isLockFiscalYear = false;
        public static bool isSignWithNFC = false;
        public static bool isShowAveragePurchase = false;
        public static bool isPriceCurrencySearchMats = false;
        public static bool isReduceServerConnection = true;
        public static bool isCompanyFontLargePrint = false;
        public static bool isImposeTaxCardMaterial = false;
        public static bool isUseLastPriceInCard = false;
        public static bool isPrintOrdersDepartments = false;
        public static bool isFirstPaymentInTotal = false;
        public static bool isAccumulationMaterialInPrinter = false;
        public static bool isPrintPosLatinDefault = false;
        public static bool isPrintBillByGroupsPos = false;
        public static bool isBalanceAccDate = false;
        public static string posStartSystem = "00000000-0000-0000-0000-000000000000";
        public static string showroomsDef = "00000000-0000-0000-0000-000000000000";
        public static int balancAccSearch = 0;
        public static bool isNotPrintingNotFound = false;
        public static bool isRestartNumberDay = false;
        public static bool isShowCurrencyCalc = false;
        public static bool isConsolidateNumberAcc = false;
        public static bool isConsolidateNumberBranch = false;
        public static bool isConsolidateNumberPOS = true;
        public static bool isConsolidateNumDayPOS = true;
        public static bool isConsolidateTypePOS = true;
        public static bool isConsolidateTypeAcc = false;
        public static bool isSavePaymentCurrencies = false;
        public static bool isShowCalculatorBank = false;
        public static bool isShowCalculatorPoints = true;
        public static bool isAccumulationMaterial = true;
        public static bool isOffersDiscountBill = false;
        public static bool isPartPos = true;
        public static bool isPartCurrency = false;
        public static bool isPartManufacture = false;
        public static bool isPartHR = false;
        public static bool isPartCostCenter = false;
        public static bool isPartEMR = false;
        public static bool isPartShopping= false;
        public static bool isPartDistribution = false;
        public static bool isPartAppointments = false;
        public static bool isPartSubscriptions = false;
        public static bool isPartPointSystem = false;
        public static bool isCostByWarehouse = false;
        public static bool isCostByCostCenter = true;
        public static bool isShowPayCreditCard = false;
        public static bool isShowPayGiftCard = false;
        public static bool isShowPayPaypal = false;

        /// <summary>
        /// These identifier defaults are fixed GUID literals; parentCustomerDef and
        /// parentCustomerSupplierDef start with the same value.
        /// </summary>
        public static string parentCustomerDef = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";
        public static string parentSupplierDef = "1A1C59D1-7CED-409A-87F6-FA7580CADADB";
        public static string parentEmployeeDef = "EFBA7AFC-7FAC-47DA-8AEC-4A2FD5489C48";
        public static string parentCustomerSupplierDef = "EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38";
        public static string accEndPeriodInventory = "95124C29-8EF8-462B-8A56-5540646CA31F";
        public static string accLastTimeGoods = "280C65EE-D462-45F1-A169-5F4AD3ED9210";
        public static string printerBillsDef = "8DC1CF8C-527C-1CD9-C1DD-E9FD4D713CF2";
        public static string printerBondsDef = "00000000-0000-0000-0000-000000000000";
        public static string printerBillsA4Def = "00000000-0000-0000-0000-000000000000";
        public static string printerLatinBillsDef = "00000000-0000-0000-0000-000000000000";

        public static bool isMesErrorUnbalancedBond = false;
        public static bool isAutoSetExpiryDate = false;
        public static bool isPrintBackground = true;
        public static bool isPartSerialNumber = false;
        public static bool isBondCurrencyMainAdd = false;
        public static bool isShowBalanceMainAccount = false;
        public static bool isUsePriceLastCardReport = true;
        public static bool isUsePriceLastCardCost = false;
        public static bool isChangeFactMats = false;
        public static bool isPrintCustBranch = false;
        public static bool isShowTotalNet = true;
        public static bool isNumToWord = false;
        public static bool isPrintLatinOrderDef = false;
        public static double limitAmountAlert = 0;
        public static int indexStart = 0;
        public static bool startLangDB = true;
        /// <summary>
        /// Network ports held as ints; portHosts and portClient share the same default.
        /// </summary>
        public static int portSQL = 3309;
        public static int portHosts = 2528;
        public static int portClient = 2528;
        public static int phoneLengthDef = 0;
        public static int styleIndex = 1;
        public static int styleIndexOld = 0;
        public static bool isSaveDateReport = false;
        public static bool isSaveDateBill = false;
        public static bool isWarningRepetitionMatBill = true;
        public static bool isUsePriceDistribution = false;
        public static bool isShowLatinName = false;
        public static bool isUseRightLang = false;
        public static bool isUseRightAutoLang = false;
        public static bool isShowProcesses = false;
        public static bool isKeepScreen = true;
        public static bool isShowIcon = true;
        public static bool isIconDelete = true;
        public static bool isMatWarehouseAuto = true;
        public static bool isMatWarehouseHide = false;
        public static bool isMatNegativeWarning = false;
        public static bool isMatMinimumWarning = false;
        public static bool isMatMaximumWarning = false;
        public static bool isMatOrderWarning = false;
        public static bool isMatWorthlessWarning = false;

        public static double pointsTie = 100;
        public static bool isAccBalancesWarning = false;
        public static bool isAccNatureWarning = false;
        public static bool isAutoDivideFactMatCard = true;
        public static bool isShowAlertAccPos = false;
        public static int timeAutoLock = 60;
        public static bool isAllowPhoneRepeat = false;
        public static bool isForceCostCustAuto = true;
        public static bool isShowCodeCustomers = false;
        public static bool isDriveBackup = false;
        public static bool isStartHelp = true;

        public static string database1 = "Data;";
        public static int indexSelectDB = -1;
        public static string customerBill = "";
        public static string phoneBill = "";
        public static string emailBill = "";
        public static int numberMaxBox = 16;
        public static string loginUser = "";
        public static string serverDB = "";
        public static string loginUserName = "";
        public static string loginPassName = "";
        public static string urlSMS = "";
        public static string messageNewCustomerSMS = "";
        public static string messageNewPosSMS = "";
        public static string messageSendPosSMS = "";
        public static string messageSendBondSMS = "";
        public static string countryCodeSMS = "";
        public static bool isSendSmsCusAuto = false;
        public static bool isFormatNumSystem = true;
        public static string serverWeb = "";
        public static bool isServerSQL = true;
        public static bool isServerHosts = true;
        public static bool isAutoBackup = true;
        public static bool isBackupByTime = false;
        public static bool isShowGroupsOneScreen = false;
        public static bool isShowBalancesQuick = true;
        public static bool isPriceOrder = false;
        public static bool isAssemblyAllowModified = false;
        public static int materialCount = 4;
        public static int indexViewRest = 4;
        public static int indexViewBill = 1;
        public static int printSize = 10;
        public static bool isPrintBold = true;
        public static int sizeFontPrint = 10;
        public static int printersServerTime = 10;
        /// <summary>
        /// Changed through setCountDeliveryPrint, which also passes the new value to
        /// ArbDBSetting.setInt.
        /// </summary>
        public static int countDeliveryPrint = 1;
        public static int indexBackup = 0;
        public static int barcodeCodeStart = 0;
        public static int barcodeCodeEnd = 0;
        public static int barcodeQtyStart = 0;
        public static int barcodeQtyEnd = 0;
        public static int barcodePriceStart = 0;
        public static int barcodePriceEnd = 0;

        public static string accBank = "35FEBB40-3C8C-4128-B25F-57DA55DB125A";
        public static string accBox = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C";

        public static string posCustomerIP = "";
        public static string printerReportsDef = "8DC1CF8C-527C-1CD9-C1DD-E9FD4D713CF2";
        public static string groupDef = "00000000-0000-0000-0000-000000000000";
        public static bool isPrintReportIncidentally = false;
        public static int isPrintont = 0;
        public static bool isTestPrintersStartup = false;
        public static bool isChangePriceTotalAcc = true;

        public static int appointmentTime = 30;
        public static string clinicEmail = "";
        public static string clinicMobile = "";
        public static string clinicPhone = "";
        public static string specialization = "";
        public static string clinicAddress = "";
        public static string doctorName = "";
        public static bool isBorderBold = false;

        public static bool isPrintBillServerWin = false;
        public static bool isPrintOrdersServerWin = false;
        public static bool isPrintersRunServer = false;
        public static bool isPrintersBranchServer = true;
        public static bool isSpeedPrinting = false;

        /// <summary>
        /// Assigns the static field first and then calls ArbDBSetting.setInt with the key
        /// countDeliveryPrint, so the in-memory value has already changed if that call throws. No
        /// range check is made, and zero or negative values are stored as given.
        /// </summary>
        public static void setCountDeliveryPrint(int i)
        {
            countDeliveryPrint = i;
            ArbDBSetting.setInt("countDeliveryPrint", countDeliveryPrint);
        }
    }
}
