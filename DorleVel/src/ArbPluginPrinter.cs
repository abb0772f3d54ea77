/*
 * Turns a GUID into a printed report: each print method settles the isLatin flag on the
 * PrintOption, builds an "exec" call to a stored procedure with translated label strings in a
 * fixed argument order, and passes it to printTable, which runs the query and hands the cursor and
 * options to ArbBasePrinter. When server printing is configured and isPrintersRunServer is off,
 * several methods instead insert a job row into the Network table through addPrintServer. Printer
 * GUIDs resolve to names through a static cache of the Printers table that getPrinterName fills on
 * first use and restartSettingPrinter discards.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenteRex;
using QuasaLin;
using SolveRix;
using System.Drawing;

namespace DorleVel
{
    /// <summary>
    /// All members are static, so the class is used only through its type name; the only state it
    /// keeps is the printer-name cache held in the two static arrays below.
    /// </summary>
    public class ArbPluginPrinter: MiderexDBPrinter
    {
        /// <summary>
        /// Filled together with holdPrinterNameStr by getPrinterName: the GUID at index i belongs
        /// to the name at the same index. A null value here is the signal for getPrinterName to
        /// load both arrays again from the Printers table.
        /// </summary>
        public static string[] holdPrinterNameGUID;
        /// <summary>
        /// Server names aligned by index with holdPrinterNameGUID; an entry equal to the empty
        /// string is skipped during lookup, so that GUID falls through to the direct query in
        /// getPrinterName.
        /// </summary>
        public static string[] holdPrinterNameStr;

        /// <summary>
        /// Returns the print language object straight from ZenteRexLang with no caching or change
        /// here.
        /// </summary>
        public static ArbLang getLangPrint()
        {
            return ZenteRexLang.getLangPrint();
        }

        /// <summary>
        /// Returns the Latin language object from ZenteRexLang unchanged.
        /// </summary>
        public static ArbLang getLangLatin()
        {
            return ZenteRexLang.getLangLatin();
        }

        /// <summary>
        /// Every label sent to the stored procedures in this class is translated here, so a print
        /// method must finish changing printOption.isLatin before it starts building its SQL, or
        /// labels and the isLatin argument would disagree.
        /// </summary>
        public static string getLang(string s, bool isLatin)
        {
            return ZenteRexLang.getLang(s, isLatin);
        }
        
        //---------------------------
        public static void printTable(ArbFormGeneral act, ArbConnection con, ArbDbCursor cursor, ArbDBClass.PrintOption printOption)
        {
            // Hands an already-open cursor to ArbBasePrinter with its two trailing arguments null.
            // This overload does no row check and no error handling of its own, so callers test
            // rowCount first, as the SQL overload below and printOrderNew both do.
            ArbBasePrinter.printTable(act, con, cursor, printOption, null, null);
        }

        /// <summary>
        /// Runs sql and prints the result. It returns false when the query throws (logged and shown
        /// to the user), when the cursor is null, when it has no rows (a message with the report
        /// file name is logged) or when printing throws; it returns true only after the cursor
        /// overload returns. Most print methods in this class discard this value.
        /// </summary>
        public static bool printTable(ArbFormGeneral act, ArbConnection con, string sql, ArbDBClass.PrintOption printOption)
        {
            ArbDbCursor cursor = null;
            try
            {
                // The query and the print are wrapped in separate try blocks so a database failure
                // and a report failure get different log codes and different messages for the
                // user.
                cursor = con.rawQuery(sql);
            }
            catch (System.Exception ex)
            {
                // The SQL text is passed to the error log along with the exception, so the failing
                // statement can be seen there.
                ArbGlobal.addError("ArbPlugin1044", ex, sql);
                act.showError("Error Print", "There was an error connecting to the database");
                return false;
            }

            try
            {
                // A null cursor returns false quietly, with no log entry and no message shown,
                // unlike the empty-result case below.
                if ((cursor != null))
                {
                    if ((cursor.rowCount > 0))
                    {
                        // With the global stop-thread setting on, isThread is cleared on the
                        // options before printing, overriding whatever the caller asked for.
                        if ((ArbDBSetting.isPrintStopThreed))
                        {
                            printOption.isThread = false;
                        }

                        printTable(act, con, cursor, printOption);
                        return true;
                    }
                    else
                    {
                        ArbGlobal.addMes("printTable: Not Fond Row : " + printOption.fileName);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin1045", ex);
                act.showError("Error Print", "Please make sure the report editing program");
                return false;
            }
        }

        /// <summary>
        /// Maps a printer GUID to its Server name. The first call, or the first after
        /// restartSettingPrinter, loads every Printers row into the two static arrays; later calls
        /// scan them with a case-insensitive match. When no cached entry matches with a non-empty
        /// name, or anything throws, it falls back to a single-row query, so an unknown GUID costs
        /// one database round trip on every call.
        /// </summary>
        public static string getPrinterName(QuasaLin.ArbConnection con, string guid)
        {
            try
            {
                // Loading depends only on the GUID array being null. If the Printers table has no
                // rows, the arrays stay null and the load query is tried again on the next call.
                if((holdPrinterNameGUID == null))
                {
                    String sql = "select GUID, Server from Printers";
                    ArbDbCursor x = ArbDBGlobal.conSync(con).rawQuery(sql);
                    // The arrays are sized from this count before any row is read, and both are
                    // created together so their lengths always match.
                    int c = x.getCountRow();
                    if((c > 0))
                    {
                        holdPrinterNameGUID = new string[c];
                        holdPrinterNameStr  = new string[c];
                        x.moveToFirst();
                        // i starts at -1 and is incremented before each write, so the first row
                        // lands at index 0 and the GUID and name of one row always share an index.
                        int i = -1;
                        while((! x.isAfterLast()))
                        {
                            i = (i + 1);
                            holdPrinterNameGUID[i] = x.getGuid("GUID");
                            holdPrinterNameStr[i] = x.getStr("Server");
                            x.moveToNext();
                        }
                    }
                }
                
                // Checked again because the load above leaves the arrays null when the table is
                // empty; the scan is then skipped and the direct query runs.
                if((holdPrinterNameGUID != null))
                {
                    for(int i = 0; (i < holdPrinterNameGUID.Length); i++)
                    {
                        // Both sides are upper-cased, so a GUID stored in lower case still matches
                        // the same GUID written in upper case. A null guid throws at ToUpper; the
                        // exception is logged below and the fallback query then runs with an empty
                        // GUID.
                        if((holdPrinterNameGUID[i].ToUpper().Equals(guid.ToUpper()) && (! holdPrinterNameStr[i].Equals(""))))
                        {
                            return holdPrinterNameStr[i];
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin925", ex);
            }
            
            // Reached when the cache has no usable match or an exception was caught. Single quotes
            // in the GUID are doubled so the value stays one SQL string literal, and a null guid
            // becomes the empty string.
            string sql2 = "select Server from Printers where GUID = '" + (guid ?? "").Replace("'", "''") + "'";
            return ArbDBGlobal.conSync(con).getValueStr(sql2, "Server");
        }

        /// <summary>
        /// Prints order slips for the given GUID on the printers chosen by proOrderPrintAll. In
        /// server mode it only queues an "order" job and returns. Otherwise it applies the language
        /// settings, gets one result set per printer from printOrderNew2, and prints each one
        /// either inline or on a new background thread. Every failure is logged and swallowed;
        /// nothing is returned to the caller.
        /// </summary>
        public static void printOrderNew(ArbFormGeneral act, ArbConnection con, string guid, ArbDBClass.PrintOption printOption, bool isServer, String branchDef)
        {
            try
            {
                // Queuing needs isPrintOrdersServerWin on, isPrintersRunServer off and no preview;
                // a preview always prints locally so it can be shown here.
                if((ArbPluginSetting.isPrintOrdersServerWin && (! ArbPluginSetting.isPrintersRunServer)  && (! printOption.isPreview)))
                {
                    // The job is queued with the all-zero printer GUID rather than a chosen
                    // printer, and nothing is printed on this machine on this path.
                    ArbPluginPrinter.addPrintServer(con, "order", guid, "00000000-0000-0000-0000-000000000000", printOption.isLatin);
                }
                else
                {
                    // isPrintLatinOrderDef inverts the caller's choice instead of setting it, so a
                    // caller passing Latin gets the other language; isUseLatinPrintAll below then
                    // sets Latin outright, whatever the first step produced.
                    if((ArbPluginSetting.isPrintLatinOrderDef))
                    {
                        printOption.isLatin = (! printOption.isLatin);
                    }
                    
                    if((ArbDBSetting.isUseLatinPrintAll))
                    {
                        printOption.isLatin = true;
                    }

                    // The result is either a fixed-size array whose unused slots are null, or null
                    // when building or running the query threw; both cases are handled below, the
                    // first by skipping null slots.
                    ArbPluginClass.DataOrder[] dataOrder = printOrderNew2(act, con, guid, printOption, isServer, branchDef);
                    if((dataOrder != null))
                    {
                        // Prints inline when threading was not requested or the stop-thread
                        // setting is on; otherwise the same loop runs on a new thread so the
                        // caller returns at once.
                        if(((! printOption.isThread) || ArbDBSetting.isPrintStopThreed))
                        {

                            for(int i = 0; (i < dataOrder.Length); i++)
                            {
                                if((dataOrder[i] != null))
                                {
                                    // Each entry carries its own cursor and printer. The one
                                    // printOption is rewritten before each print, so the slips
                                    // print one after another, each on the printer its own entry
                                    // names.
                                    ArbDbCursor cur = dataOrder[i].cursor;
                                    if((cur.rowCount > 0))
                                    {
                                        // Inline prints log the printer name through addDeveloper,
                                        // while the threaded loop below logs it through addMes.
                                        ArbGlobal.addDeveloper("PrinterNameOrder: " + dataOrder[i].PrinterName);
                                        printOption.fileName = "Order";
                                        printOption.printerName = dataOrder[i].PrinterName;
                                        printOption.printerGUID = dataOrder[i].printerGUID;

                                        // Logo and threading are switched off for every order
                                        // slip; since printTable is called with the cursor
                                        // directly, the row check that the SQL overload would make
                                        // is repeated just above.
                                        printOption.isInfoLogo = false;
                                        printOption.isThread = false;
                                        printTable(act, con, cur, printOption);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The thread body has its own try and catch, because exceptions thrown
                            // after Start returns cannot reach the outer catch of this method.
                            new System.Threading.Thread(() => {
                                try
                                {
                                    // Marked as a background thread so it does not keep the
                                    // process alive if the application closes while slips are
                                    // still printing.
                                    System.Threading.Thread.CurrentThread.IsBackground = true;
                                    for(int i = 0; (i < dataOrder.Length); i++)
                                    {
                                        if((dataOrder[i] != null))
                                        {
                                            ArbDbCursor cur = dataOrder[i].cursor;
                                            if((cur.rowCount > 0))
                                            {
                                                // Called before each slip on the threaded path only;
                                                // the inline loop above does not call it.
                                                ArbDBGlobal.checkUseMemory(true);
                                                ArbGlobal.addMes("PrinterNameOrder: " + dataOrder[i].PrinterName);
                                                printOption.fileName = "Order";
                                                printOption.printerName = dataOrder[i].PrinterName;
                                                printOption.printerGUID = dataOrder[i].printerGUID;
                                                printOption.isThread = false;
                                                printOption.isInfoLogo = false;
                                                printTable(act, con, cur, printOption);
                                            }
                                        }
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // Logged under its own code, separate from the outer catch, so
                                    // a failure on the print thread can be told apart in the log.
                                    ArbGlobal.addError("ArbPlugin924", ex);
                                }
                            } ).Start();
                        }
                    }                
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin923", ex);
            }
        }

        /// <summary>
        /// Runs proOrderPrintAll, which returns several result sets, and wraps each non-empty one
        /// as a DataOrder holding the cursor, the printer GUID read from its PrinterGUID column and
        /// the name resolved through getPrinterName. Entries go into a 25-slot array filled from
        /// index 0, with the rest left null. The array is returned even when getArrayCursor gives
        /// null, with every slot empty; null is returned only when an exception is caught.
        /// </summary>
        private static ArbPluginClass.DataOrder[] printOrderNew2(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption, bool isServer, String branchDef)
        {
            try
            {
                // Under the all-Latin setting isLatin is inverted once more here, before any label
                // below is translated, so the labels and the isLatin argument sent to the
                // procedure use the same value.
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                // Callers walk all 25 slots and skip the null ones, so the size sets the most
                // printer result sets this method can return.
                ArbPluginClass.DataOrder[] dataOrderHold = new ArbPluginClass.DataOrder[25];
                for(int i = 0; (i < dataOrderHold.Length); i++)
                {
                    dataOrderHold[i] = null;
                }
                
                int j = -1;
                // The arguments are positional and must stay in this order: GUID, four bill-type
                // labels, departments flag, isLatin, daily restart flag, daily maximum, branch,
                // the "Web" and "Master Part" labels, then the two default order printers.
                string sqlOrder = "exec proOrderPrintAll " + ArbDBConvert.quotedGuid(guid);
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[0], printOption.isLatin))));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[1], printOption.isLatin))));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[2], printOption.isLatin))));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[3], printOption.isLatin))));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isPrintOrdersDepartments)));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                sqlOrder = (sqlOrder 
                    + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isRestartNumberDay)));
                sqlOrder = (sqlOrder
                    + (", " + ArbDBConvert.quotedInt32(ArbPluginSetting.maxDaily)));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedGuid(branchDef)));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedStr(getLang("Web", printOption.isLatin))));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedStr(getLang("Master Part", printOption.isLatin))));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedGuid(ArbPluginSetting.printerOrdersDef)));
                sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedGuid(ArbPluginSetting.printerOrders2Def)));
			
                // The final argument is added only when the sub-material setting is on, and then
                // always as true; when it is off the procedure is called one argument shorter.
                if((ArbPluginSetting.isSubMaterialAssemblyOrder))
                {
                    sqlOrder = (sqlOrder 
                                + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isSubMaterialAssemblyOrder)));
                }


                // One cursor per result set of the procedure. Null cursors and cursors without
                // rows are skipped, so j counts only kept entries and empty result sets leave no
                // gap in the array.
                ArbDbCursor[] cursors = co.getArrayCursor(sqlOrder);
                bool isMessage = true;
                if((cursors == null))
                {
                    return dataOrderHold;
                }
                else
                {
                    for(int i = 0; (i < cursors.Length); i++)
                    {
                        if(((cursors[i] != null) && (cursors[i].rowCount > 0)))
                        {
                            // isMessage limits the "Print order via server" log line to the first
                            // non-empty result set, and only when the caller passed isServer;
                            // NumberDay is read from that cursor's current row.
                            if((isServer && isMessage))
                            {
                                isMessage = false;
                                ArbGlobal.addProcess(((ArbGlobal.getLang("Print order via server") + ": ") 
                                            + cursors[i].getStr("NumberDay")));
                            }
                            
                            // The printer GUID is read from the cursor's current row and applies
                            // to the whole result set it came from.
                            string printerGUID = cursors[i].getStr("PrinterGUID");
                            ArbPluginClass.DataOrder dataOrder = new ArbPluginClass.DataOrder();
                            dataOrder.cursor = cursors[i];
                            // The name lookup goes through the shared cache, so printers already
                            // loaded cost no extra query per slip.
                            dataOrder.PrinterName = getPrinterName(co, printerGUID);
                            dataOrder.printerGUID = printerGUID;
                            //--------
                            j = (j + 1);
                            // j starts at -1 and is incremented before the store, so kept entries
                            // fill slots 0, 1, 2 and onward in the order the procedure returned
                            // them.
                            dataOrderHold[j] = dataOrder;
                        }
                    }

                    return dataOrderHold;
                }
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin922", ex);
                return null;
            }
        }

        /// <summary>
        /// Prints a POS sale through proPosPrint and, on request, a remote-system slip. It returns
        /// true right after queuing a "pos" job in server mode, false when the printer name is
        /// empty and isNotPrintingNotFound is on, otherwise the printTable result when isPrintBill
        /// is set; it returns false when isPrintBill is clear or an exception is caught. The
        /// remote-system print never changes the result.
        /// </summary>
        public static bool printPOSNew(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption, bool isSales, bool isSeparate, int typeBill, bool isReturn
                                        , bool isPrintRemoteSystem, bool isPrintBill, bool isPrintPoint)
        {
            bool result = false;
            try
            {
                // Server mode, as used by most queuing methods in this class, means
                // isPrintBillServerWin on, isPrintersRunServer off and no preview; in that case
                // the job is queued with the caller's printer GUID and Latin flag.
                if(((ArbPluginSetting.isPrintBillServerWin && (! ArbPluginSetting.isPrintersRunServer))
                            && (! printOption.isPreview)))
                {
                    ArbPluginPrinter.addPrintServer(co, "pos", guid, printOption.printerGUID, printOption.isLatin);
                    return true;
                }

                // Checked before any option is changed, so this early return leaves the options
                // exactly as they were passed in.
                if((printOption.printerName.Equals("") && ArbPluginSetting.isNotPrintingNotFound))
                {
                    ArbGlobal.addProcess((ArbGlobal.getLang("Please select the printer") 
                                    + printOption.printerName), Color.Red);
                    return false;
                }

                // Two independent inversions of isLatin: with both settings on they cancel, so a
                // caller passing false still ends with false; with only one on, the caller's
                // choice is flipped. This must finish before the SQL below, because every label is
                // translated with the resulting flag.
                if((ArbPluginSetting.isPrintPosLatinDefault))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                //-------------
                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "Pos";
                // With isNumToWord on, these ten result columns are listed in fieldAmountText for
                // the printer; printBillNew uses the same list without CurrencyCodeDef, and with
                // the setting off the field keeps whatever the caller set.
                if((ArbPluginSetting.isNumToWord))
                {
                    printOption.fieldAmountText = new string[10]{
                        "TotalItemsBeforeVATTotal", 
                        "VATValueItemsTotal",
                        "TotalItemsAfterVATTotal",
                        "TotalSmart",
                        "TotalNet" ,
                        "Total",
                        "TaxValue",
                        "TotalFinal",
                        "BalanceAccount",
                        "CurrencyCodeDef"            
                    };
                }
                printOption.typePrintInfo = ArbDBClass.TTypePrintInfo.Pos;
                //----------
                string sql  = "exec proPosPrint " + ArbDBConvert.quotedGuid(guid);
                // proPosPrint binds its arguments by position, so a new argument has to go exactly
                // where the procedure expects it; the empty string and the literal false further
                // down fill their slots with constant values.
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isAccumulationMaterialInPrinter)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Cash", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Futures", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Bank", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[0], printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[1], printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[2], printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang(ArbPluginConst.itemsTypeBill[3], printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Bill", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr("")));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(isSeparate)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("First payment", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Disc Celsius", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Extra Celsius", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(false)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Credit Card", printOption.isLatin))));
                sql = (sql 
                    + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isRestartNumberDay)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isShowCurrencyCalc)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedInt32(ArbPluginSetting.maxDaily)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isFirstPaymentInTotal)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(ArbDBSetting.isCheckBeforeSavingBill1)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedGuid(ArbPluginSetting.currencySecondPrint)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedGuid(printOption.guidHold)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Open", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Hold", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Close", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Delete", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Online", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(printOption.isNotModified)));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Temporary invoice", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isBalanceAccDate)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Gift Card", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Paypal", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isPrintBillByGroupsPos)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(isPrintPoint)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Points", printOption.isLatin))));
                printOption.fieldFileName = "CustomerName";
                // The report layout is chosen only when the caller left fileName empty; a name
                // supplied by the caller is kept as it is.
                if(printOption.fileName.Equals(""))
                {
                    if((typeBill == -1))
                    {
                        // A typeBill of -1 is replaced by the TypeBill column of the Pos row with
                        // this GUID, with 0 as the default passed to getValueInt.
                        typeBill = co.getValueInt("Pos", "TypeBill", "GUID = " + ArbDBConvert.quotedGuid(guid), 0);
                    }

                    // The delivery layout needs typeBill 3, the special delivery design setting
                    // and a main form in POS restaurant mode. Precedence is return, then sales,
                    // then delivery, then plain Pos; for example typeBill 3 with isSales true
                    // still gives Pos_sales.
                    bool isDelivery = ((typeBill == 3) && (ArbPluginSetting.isUseSpecialDesignDeliveryBill && ArbGlobal.frmMain.isPosRestaurant()));
                    if((isReturn))
                    {
                        printOption.fileName = "Pos_return";
                    }
                    else
                    {
                        if((isSales))
                        {
                            printOption.fileName = "Pos_sales";
                        }
                        else if((isDelivery))
                        {
                            printOption.fileName = "Pos_delivery";
                        }
                        else
                        {
                            printOption.fileName = "Pos";
                        }
                    }
                }

                // With isPrintBill clear the SQL is built but never run and result stays false,
                // while the remote-system slip below can still print.
                if((isPrintBill))
                {
                    result = printTable(act, co, sql, printOption);
                }
                
                // The chosen layout name is logged even when nothing was printed, which shows
                // which layout would have been used.
                ArbGlobal.addMes(printOption.fileName);

                if((isPrintRemoteSystem))
                {
                    // The remote-system print gets a copy of the options with typePrintInfo None,
                    // no fieldFileName and no file saving, so those bill settings do not carry
                    // over to it.
                    printRemoteSystem(act, co, guid
                                        , new ArbDBClass.PrintOption(printOption) { typePrintInfo = ArbDBClass.TTypePrintInfo.None, fieldFileName = "", isSaveFile = false });
                }
                //------------
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin320", ex);
            }

            return result;
        }

        /// <summary>
        /// Prints the remote-system slip for guid from proRemoteSystemPrint as a single copy, using
        /// a copy of the given options with the amount-text fields and currency code cleared. All
        /// changes are made on the copy, so the caller's report name and print count stay as they
        /// were. Errors are logged, not rethrown, and the printTable result is discarded.
        /// </summary>
        public static void printRemoteSystem(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption)
        {
            try
            {
                ArbDBClass.PrintOption printOption2 = new ArbDBClass.PrintOption(printOption);
                printOption2.fieldAmountText = null;
                printOption2.fieldCurrencyCode = "";
                //----
                printOption2.fileName = "RemoteSystem";
                printOption2.countPrint = 1;
                string sql  = "exec proRemoteSystemPrint " + ArbDBConvert.quotedGuid(guid);
                printTable(act, co, sql, printOption2);
                //------------
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin320", ex);
            }
        }
        //------------

        public static bool printBillNew(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption, bool isReturn, bool isPrintPoint)
        {
            // Prints a bill through proBillPrint with the Bill or Bill_return layout. It returns
            // true after queuing a "bill" job in server mode, otherwise the printTable result, or
            // false when an exception is caught. Unlike printPOSNew there is no check for an empty
            // printer name, and only the all-Latin setting inverts isLatin.
            bool result;
            try
            {
                if((ArbPluginSetting.isPrintBillServerWin && (! ArbPluginSetting.isPrintersRunServer) && (! printOption.isPreview)))
                {
                    ArbPluginPrinter.addPrintServer(co, "bill", guid, printOption.printerGUID, printOption.isLatin);
                    return true;
                }

                // The printer name is logged before any option changes, so the log shows what the
                // caller chose.
                ArbGlobal.addMes("printerName Bill: " + printOption.printerName);
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                //-------------
                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "Bill";
                // Same amount-text list as printPOSNew minus CurrencyCodeDef; left unchanged when
                // isNumToWord is off.
                if((ArbPluginSetting.isNumToWord))
                {
                    printOption.fieldAmountText = new string[9]{
                        "TotalItemsBeforeVATTotal", 
                        "VATValueItemsTotal",
                        "TotalItemsAfterVATTotal",
                        "TotalSmart",
                        "TotalNet" ,
                        "Total",
                        "TaxValue",
                        "TotalFinal",
                        "BalanceAccount"
                    };
                }

                printOption.fieldFileName = "CustomerName";
                printOption.typePrintInfo = ArbDBClass.TTypePrintInfo.Bills;
                // These two log lines only record the card-image options as they arrive; nothing
                // in this method reads or changes them.
                ArbGlobal.addMes("isPrintCardImage000: " + printOption.isPrintCardImage);
                ArbGlobal.addMes("fieldCard000: " + printOption.fieldCard);
                //---------------
                string sql  = ("exec proBillPrint " + ArbDBConvert.quotedGuid(guid));
                // Positional arguments for proBillPrint; the labels and the isLatin value use the
                // flag settled above, and the empty string is a constant in the fifth slot.
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Cash", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Futures", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Bank", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr("")));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("First payment", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Disc Celsius", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Extra Celsius", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Credit Card", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(ArbDBSetting.isCheckBeforeSavingBill1)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedGuid(ArbPluginSetting.currencySecondPrint)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(printOption.isNotModified)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isBalanceAccDate)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Gift Card", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Paypal", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(isPrintPoint)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Points", printOption.isLatin))));           
                //--------------
                if((isReturn))
                {
                    // Only isReturn selects the layout here; a fileName set by the caller is
                    // always replaced, unlike in printPOSNew.
                    printOption.fileName = "Bill_return";
                }
                else
                {
                    printOption.fileName = "Bill";
                }

                printOption.fieldFileName = "CustomerName";
                // The printTable result is returned as is, so false covers a failed query, an
                // empty result and a failed print alike.
                result = printTable(act, co, sql, printOption);
                //-------------
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin320", ex);
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Builds the procedure and layout names from tableName: for a tableName of Customers it
        /// runs proCardCustomersPrint with the GUID and Latin flag and prints the CardCustomers
        /// layout. Errors are logged and nothing is returned.
        /// </summary>
        public static void printCardNew(ArbFormGeneral act, ArbConnection co, string tableName, string guid, ArbDBClass.PrintOption printOption)
        {
            try
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                string sql = ("exec proCard" + tableName + "Print " + ArbDBConvert.quotedGuid(guid));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                //-----
                printOption.fileName = "Card" + tableName;
                printTable(act, co, sql, printOption);
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin320", ex);
            }

        }

        /// <summary>
        /// Prints a balance reconciliation for guid in the given currency. The third procedure
        /// argument is always true, the Debit and Credit labels follow in the current language, and
        /// the currency GUID comes last.
        /// </summary>
        public static void printBalanceReconciliation(ArbFormGeneral act, ArbConnection co, string guid, string currencyGUID, ArbDBClass.PrintOption printOption)
        {
            try
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                string sql = ("exec proBalanceReconciliationPrint "
                               + ArbDBConvert.quotedGuid(guid));
                sql = (sql
                               + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                sql = (sql
                               + (", " + ArbDBConvert.quotedBool(true)));
                sql = (sql
                               + (", " + ArbDBConvert.quotedStr(ArbPluginPrinter.getLang("Debit", printOption.isLatin))));
                sql = (sql
                               + (", " + ArbDBConvert.quotedStr(ArbPluginPrinter.getLang("Credit", printOption.isLatin))));
                sql = (sql
                               + (", " + ArbDBConvert.quotedGuid(currencyGUID)));
                printOption.fileName = "BalanceReconciliation";
                // Amount is always listed for amount text here, whether or not isNumToWord is on,
                // and any list the caller set is replaced.
                printOption.fieldAmountText = new string[] {
                        "Amount"
                    };
                printTable(act, co, sql, printOption);
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin320", ex);
            }

        }

        /// <summary>
        /// Prints an entry through proEntryPrint and the EntryBonds layout, after the usual
        /// all-Latin inversion. Errors are logged and not rethrown.
        /// </summary>
        public static void printEntryBonds(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption)
        {
            try
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }
                
                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "EntryBonds";
                // The nested parentheses only group the concatenation; the resulting argument
                // order is GUID, isLatin, the "Entry Bond" label, then the "Net" label.
                string sql = ("exec proEntryPrint " 
                                + (ArbDBConvert.quotedGuid(guid) + (", " 
                                + (ArbDBConvert.quotedBool(printOption.isLatin) + (", " 
                                + (ArbDBConvert.quotedStr(getLang("Entry Bond", printOption.isLatin)) + (", " 
                                + ArbDBConvert.quotedStr(getLang("Net", printOption.isLatin)))))))));
                //-----
                printOption.fileName = "EntryBonds";
                // The full SQL text goes to the message log before printing, which this class does
                // for no other report.
                ArbGlobal.addMes(sql);
                printTable(act, co, sql, printOption);
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin320", ex);
            }

        }

        /// <summary>
        /// Prints the Migrate layout through proMigratePrint, or queues a "marge" job in server
        /// mode. The method has no try and catch of its own, so an exception while building the SQL
        /// reaches the caller; failures inside printTable are still handled there.
        /// </summary>
        public static void printMigrateNew(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption
                                            , bool isDetailsMaterials, bool isMigrateParts)
        {
			
			if((ArbPluginSetting.isPrintBillServerWin 
                && ((! ArbPluginSetting.isPrintersRunServer) && (! printOption.isPreview))))
            {
                ArbPluginPrinter.addPrintServer(co, "marge", guid, printOption.printerGUID, printOption.isLatin);
            }
            else
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "MigrateBill";
                printOption.fieldFileName = "CustomerName";
                // The GUID and isDetailsMaterials come first; each piece up to the
                // isCheckBeforeSavingBill1 value ends with its own trailing comma.
                string sql = ("exec proMigratePrint " 
                    + (ArbDBConvert.quotedGuid(guid) + (", " 
                    + (ArbDBConvert.quotedBool(isDetailsMaterials) + (", ")))));
                // With isShowBalancesQuick on, the accBox and accBank accounts fill the next two
                // slots and the third is the all-zero GUID; with it off all three are all-zero
                // GUIDs. The count is three either way, so later arguments keep their positions.
                if((ArbPluginSetting.isShowBalancesQuick))
                {
                    sql = (sql 
                        + (ArbDBConvert.quotedGuid(ArbPluginSetting.accBox) + (", ")));
                    sql = (sql 
                        + (ArbDBConvert.quotedGuid(ArbPluginSetting.accBank) + (", ")));
                    sql = (sql 
                        + (ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + (", ")));					
                }
                else
                {
                    sql = (sql 
                        + (ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + (", ")));
                    sql = (sql 
                        + (ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + (", ")));
                    sql = (sql 
                        + (ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + (", ")));
                }

                sql = (sql 
                        + (ArbDBConvert.quotedStr(getLang("Cash", printOption.isLatin)) + (", ")));
                sql = (sql 
                        + (ArbDBConvert.quotedStr(getLang("Futures", printOption.isLatin)) + (", ")));
                sql = (sql 
                        + (ArbDBConvert.quotedStr(getLang("Bank", printOption.isLatin)) + (", ")));
                sql = (sql 
                        + (ArbDBConvert.quotedBool(printOption.isLatin) + (", ")));
                sql = (sql 
                        + (ArbDBConvert.quotedBool(isMigrateParts) + (", ")));
                sql = (sql 
                        + (ArbDBConvert.quotedStr(getLang("Canceled material", printOption.isLatin)) + (", ")));
                sql = (sql 
                        + (ArbDBConvert.quotedStr(getLang("Gift material", printOption.isLatin)) + (", ")));
                sql = (sql 
                        + (ArbDBConvert.quotedStr(getLang("First payment", printOption.isLatin)) + (", ")));
                sql = (sql
                        + (ArbDBConvert.quotedStr(getLang("Disc Celsius", printOption.isLatin)) + (", ")));
                sql = (sql
                        + (ArbDBConvert.quotedStr(getLang("Extra Celsius", printOption.isLatin)) + (", ")));
                sql = (sql
                        + (ArbDBConvert.quotedStr(getLang("Credit Card", printOption.isLatin)) + (", ")));
                sql = (sql
                    + (ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + (", ")));
                // Earlier pieces carry a trailing comma, so this value is appended with none, and
                // the pieces after it carry a leading comma; an added argument has to follow the
                // style of the side it is placed on, or the list gets a doubled or missing comma.
                sql += ArbDBConvert.quotedBool(ArbDBSetting.isCheckBeforeSavingBill1);
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Gift Card", printOption.isLatin))));
                sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Paypal", printOption.isLatin))));
                //--------------
                printOption.fileName = "Migrate";
                printOption.fieldFileName = "CustomerName";
                printTable(act, co, sql, printOption);
            }
        }

        /// <summary>
        /// Prints the MigrateSimple layout from proMigrateSimplePrint, passing the bill and bond
        /// GUIDs through quotedGuidGroup rather than quotedGuid, or in server mode queues a
        /// "marge_simple" job for the bill GUID alone. There is no try and catch here.
        /// </summary>
        public static void printMigrateSimple(ArbFormGeneral act, ArbConnection co, string billGUID, string bondGUID, ArbDBClass.PrintOption printOption
                                                , bool isDetails)
        {
            if((ArbPluginSetting.isPrintBillServerWin && ((! ArbPluginSetting.isPrintersRunServer) && (! printOption.isPreview))))
            {
                ArbPluginPrinter.addPrintServer(co, "marge_simple", billGUID, printOption.printerGUID, printOption.isLatin);
            }
            else
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }
                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "MigrateSimple";
                string sql = "exec proMigrateSimplePrint " + ArbDBConvert.quotedGuidGroup(billGUID);
                sql = (sql + (", " + ArbDBConvert.quotedBool(isDetails)));
                sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Cash", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Futures", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Bank", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Credit Card", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedGuidGroup(bondGUID)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Gift Card", printOption.isLatin))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Paypal", printOption.isLatin))));
                //--------------
                printOption.fileName = "MigrateSimple";
                printTable(act, co, sql, printOption);
            }
        }

        /// <summary>
        /// Prints the MigrateTax layout for an integer tax ID. There is no server-queue path and no
        /// error handling of its own; the all-Latin inversion still comes first because the labels
        /// depend on it.
        /// </summary>
        public static void printMigrateTax(ArbFormGeneral act, ArbConnection co, int taxID, ArbDBClass.PrintOption printOption
                                            , bool isDetailsMaterials, bool isMigrateParts)
        {
            if((ArbDBSetting.isUseLatinPrintAll))
            {
                printOption.isLatin = (! printOption.isLatin);
            }

            printOption.isSaveFile = ArbPluginSetting.isSavePrint;
            printOption.tableName = "MigrateTax";		
            //---------------
            string sql = ("exec proMigrateTaxPrint " + ArbDBConvert.quotedInt32(taxID));			
            sql = (sql
                        + (", " + ArbDBConvert.quotedBool(isDetailsMaterials)));
            sql = (sql
                        + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Cash", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Futures", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Bank", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("VAT", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Credit Card", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Gift Card", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Paypal", printOption.isLatin))));
            //--------------
            printOption.fileName = "MigrateTax";
            printTable(act, co, sql, printOption);

        }

        /// <summary>
        /// Runs proMigrateBondPrint and prints the MigrateBond layout while tableName is
        /// MigrateVoucher; the two detail flags sit between the "Tables" and "Internal" labels in
        /// the positional list. No server-queue path and no error handling here.
        /// </summary>
        public static void printMigrateVoucher(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption
                                                , bool isDetailsMat, bool isDetailsCust)
        {
            if((ArbDBSetting.isUseLatinPrintAll))
            {
                printOption.isLatin = (! printOption.isLatin);
            }

            printOption.isSaveFile = ArbPluginSetting.isSavePrint;
            printOption.tableName = "MigrateVoucher";
            //---------------
            string sql = "exec proMigrateBondPrint " + ArbDBConvert.quotedGuid(guid);
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Cash", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Futures", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Bank", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("First payment", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Bonds", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Materials", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Money", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Cash payment", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Bank payment", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Credit Card", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Tables", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedBool(isDetailsMat)));
            sql = (sql + (", " + ArbDBConvert.quotedBool(isDetailsCust)));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Internal", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("External", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Hospitality", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Delivery", printOption.isLatin))));
            sql = (sql
                + (", " + ArbDBConvert.quotedStr(getLang("Total amounts", printOption.isLatin))));
            sql = (sql
                + (", " + ArbDBConvert.quotedStr(getLang("Gift Card", printOption.isLatin))));
            sql = (sql
                + (", " + ArbDBConvert.quotedStr(getLang("Paypal", printOption.isLatin))));
            //--------------
            printOption.fileName = "MigrateBond";
            printTable(act, co, sql, printOption);
        }
                
        /// <summary>
        /// billArrayGUID is passed as one string literal: every single quote is removed from it
        /// before it is wrapped in quotes, so it cannot end the literal early. A null value throws
        /// on Replace before anything prints, and the exception reaches the caller.
        /// </summary>
        public static void printMigrateCancel(ArbFormGeneral act, ArbConnection co, string billArrayGUID, ArbDBClass.PrintOption printOption)
        {
            if((ArbDBSetting.isUseLatinPrintAll))
            {
                printOption.isLatin = (! printOption.isLatin);
            }
            printOption.isSaveFile = ArbPluginSetting.isSavePrint;
            printOption.tableName = "MigrateCancel";
            //---------------
            string sql = "exec proMigrateCancelPrint '" + billArrayGUID.Replace("'", "") + "', " + ArbDBConvert.quotedBool(printOption.isLatin);
            //--------------
            printOption.fileName = "MigrateCancel";
            printTable(act, co, sql, printOption);
        }
                
        /// <summary>
        /// Prints the TransferOperation layout from proTransferOperationPrint with only the GUID
        /// and Latin flag; no server queue and no error handling of its own.
        /// </summary>
        public static void printTransferOperation(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption)
        {
            if((ArbDBSetting.isUseLatinPrintAll))
            {
                printOption.isLatin = (! printOption.isLatin);
            }

            printOption.isSaveFile = ArbPluginSetting.isSavePrint;
            printOption.tableName = "TransferOperation";
            //---------------
            string sql = "exec proTransferOperationPrint " + ArbDBConvert.quotedGuid(guid);
            sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
            //---------------
            printOption.fileName = "TransferOperation";
            printTable(act, co, sql, printOption);

        }
        
        /// <summary>
        /// Prints a bond, or queues a "bond" job in server mode. The layout and the fieldFileName
        /// column are chosen by counting the bond's entry items before the SQL is built.
        /// </summary>
        public static void printBondNew(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption)
        {
            if(((ArbPluginSetting.isPrintBillServerWin && (! ArbPluginSetting.isPrintersRunServer)) && (! printOption.isPreview)))
            {
                ArbPluginPrinter.addPrintServer(co, "bond", guid, printOption.printerGUID, printOption.isLatin);
            }
            else
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "Bond";
                bool isNormal = true;
                // Counts EntryBondsItems rows of this bond's entry whose ParentVatGUID is the
                // all-zero GUID. Up to 2 such rows keep the BondSmart layout with
                // AccountNameItems; 3 or more switch to the Bond layout with AccountName, so a
                // bond with exactly 2 such rows still prints as BondSmart.
                string sqlCount = ("ParentVatGUID = " 
                    + (ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000") + (" and ParentGUID in (select EntryGUID from Bonds where GUID = " 
                    + (ArbDBConvert.quotedGuid(guid) + ")"))));
                //----
                if((co.getCountE("EntryBondsItems", sqlCount) > 2))
                {
                    isNormal = false;
                }

                if(isNormal)
                {
                    printOption.fieldFileName = "AccountNameItems";
                }
                else
                {
                    printOption.fieldFileName = "AccountName";
                }

                //-----------
                string sql = "exec proBondPrint " + ArbDBConvert.quotedGuid(guid);
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Debit", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Credit", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Received from", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Paid To", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                // Received from and Paid To are sent twice: first in the current language above,
                // then here in the other one by passing the negated flag to getLang.
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Received from", (! printOption.isLatin)))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Paid To", (! printOption.isLatin)))));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isShowBalanceMainAccount)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(printOption.isNotModified)));
                // This argument is added only when isBalanceAccDate is on, and then always as
                // true; otherwise the call ends one argument shorter.
                if((ArbPluginSetting.isBalanceAccDate))
                {
                    sql = (sql
                            + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isBalanceAccDate)));
                }

                // With isNumToWord off, fieldAmountText keeps whatever the caller set.
                if((ArbPluginSetting.isNumToWord))
                {
                    printOption.fieldAmountText = new string[2]{"TotalBalance", "SmartAmount"};
                }
                //--------------
                if((isNormal))
                {
                    printOption.fileName = "BondSmart";
                    printTable(act, co, sql, printOption);
                }
                else
                {
                    printOption.fileName = "Bond";
                    printTable(act, co, sql, printOption);
                }

            }
        }

        /// <summary>
        /// Prints a subscription bond from proSubscriptionPrint, or queues a "subscription_bond"
        /// job in server mode. isSmart selects the SubscriptionBondSmart layout, otherwise
        /// SubscriptionBondList; both use the same SQL.
        /// </summary>
        public static void printSubscriptionBond(ArbFormGeneral act, ArbConnection co, string guid, bool isSmart, ArbDBClass.PrintOption printOption)
        {
            if(((ArbPluginSetting.isPrintBillServerWin && (! ArbPluginSetting.isPrintersRunServer)) 
                        && (! printOption.isPreview)))
            {
                ArbPluginPrinter.addPrintServer(co, "subscription_bond", guid, printOption.printerGUID, printOption.isLatin);
            }
            else
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "SubscriptionBond";
                //-----------
                string sql = "exec proSubscriptionPrint " + ArbDBConvert.quotedGuid(guid);
                sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                //--------------
                if((isSmart))
                {
                    printOption.fileName = "SubscriptionBondSmart";
                    printTable(act, co, sql, printOption);
                }
                else
                {
                    printOption.fileName = "SubscriptionBondList";
                    printTable(act, co, sql, printOption);
                }

            }
        }

        /// <summary>
        /// Prints the BondPos layout from proPosBondPrint, or queues a "bondpos" job in server
        /// mode. fieldFileName is always AccountNameItems here, with no entry-item count as in
        /// printBondNew.
        /// </summary>
        public static void printPosBondNew(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption)
        {
            if(((ArbPluginSetting.isPrintBillServerWin && (! ArbPluginSetting.isPrintersRunServer)) && (! printOption.isPreview)))
            {
                ArbPluginPrinter.addPrintServer(co, "bondpos", guid, printOption.printerGUID, printOption.isLatin);
            }
            else
            {
                if((ArbDBSetting.isUseLatinPrintAll))
                {
                    printOption.isLatin = (! printOption.isLatin);
                }

                printOption.isSaveFile = ArbPluginSetting.isSavePrint;
                printOption.tableName = "PosBond";
                printOption.fieldFileName = "AccountNameItems";
                //-----------
                string sql = ("exec proPosBondPrint " + ("'" + ((guid ?? "").Replace("'", "''") + "'")));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Debit", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Credit", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Received from", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Paid To", printOption.isLatin))));
                sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
                sql = (sql + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isShowBalanceMainAccount)));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Received from", (! printOption.isLatin)))));
                sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Paid To", (! printOption.isLatin)))));
                // The default currency code is read from ArbGlobal.infoDB at call time and passed
                // as text.
                sql = (sql + (", " + ArbDBConvert.quotedStr(ArbGlobal.infoDB.CurrencyDefCode)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(printOption.isNotModified)));
                sql = (sql
                        + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isBalanceAccDate)));
                // The same two amount-text columns as printBondNew, set only when isNumToWord is
                // on.
                if((ArbPluginSetting.isNumToWord))
                {
                    printOption.fieldAmountText = new string[2]{"TotalBalance", "SmartAmount"};
                }
                printOption.fileName = "BondPos";
                printTable(act, co, sql, printOption);

            }
        }

        /// <summary>
        /// Reuses proPosBondPrint with only its first six arguments and prints the DeficitSurplus
        /// layout. There is no language inversion, no server queue and no error handling here, so
        /// isLatin is used exactly as the caller set it.
        /// </summary>
        public static void printDeficitSurplusNew(ArbFormGeneral act, ArbConnection co, string guid, ArbDBClass.PrintOption printOption)
        {
            string sql = ("exec proPosBondPrint " + ("'" + ((guid ?? "").Replace("'", "''") + "'")));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Debit", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Credit", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Received from", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedStr(getLang("Paid To", printOption.isLatin))));
            sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
            sql = (sql + (", " + ArbDBConvert.quotedBool(ArbPluginSetting.isShowBalanceMainAccount)));
            printOption.fileName = "DeficitSurplus";
            printTable(act, co, sql, printOption);

        }
        //--------Employee------

        public static void printSalaryStatement(ArbFormGeneral act, ArbConnection co, string employeeGUID, DateTime fromDate, DateTime toDate, ArbDBClass.PrintOption printOption)
        {
            // The start date goes through quotedDate and the end through quotedDateEnd. The four
            // all-zero GUIDs fill the slots after the employee, and isLatin is used as passed,
            // with no all-Latin inversion.
            string sql = "exec proSalaryStatement " + ArbDBConvert.quotedDate(fromDate) + ", " + ArbDBConvert.quotedDateEnd(toDate);
            sql = (sql
                        + (", " + ArbDBConvert.quotedGuid(employeeGUID)));
            sql = (sql
                        + (", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000")));
            sql = (sql
                        + (", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000")));
            sql = (sql
                        + (", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000")));
            sql = (sql
                        + (", " + ArbDBConvert.quotedGuid("00000000-0000-0000-0000-000000000000")));
            sql = (sql
                        + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Salary", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Incentives", printOption.isLatin))));
            sql = (sql
                        + (", " + ArbDBConvert.quotedStr(getLang("Advance", printOption.isLatin))));
            sql = (sql 
                        + (", " + ArbDBConvert.quotedStr(getLang("Discount", printOption.isLatin))));
            printOption.fileName = "SalaryStatement";
            printTable(act, co, sql, printOption);

        }

        public static void printVisitsList(ArbFormGeneral act, ArbConnection co, string userGUID, DateTime date, ArbDBClass.PrintOption printOption)
        {
            // Prints the VisitedList layout for one user on one date; the language is used as
            // passed and errors are handled only inside printTable.
            string sql = ("exec proVisitsListPrint " + ArbDBConvert.quotedGuid(userGUID));
            sql = (sql + (", " + ArbDBConvert.quotedDate(date)));
            sql = (sql + (", " + ArbDBConvert.quotedBool(printOption.isLatin)));
            printOption.fileName = "VisitedList";
            printTable(act, co, sql, printOption);
        }
        
        //-- Printers ---
        public static string getPrinterReportsDef(ArbConnection c)
        {
            // Resolves the configured reports printer GUID to a name through the shared cache.
            return getPrinterName(c, ArbPluginSetting.printerReportsDef);
        }

        /// <summary>
        /// Uses the bond default printer when it is set, resolving its name and ignoring
        /// isLatinName and isPrintA4. When the setting is the all-zero GUID it returns whatever
        /// getPrinterBillDef chooses.
        /// </summary>
        public static ArbDBClass.PrinterResult getPrinterBondDef(ArbConnection c, bool isLatinName, bool isPrintA4)
        {
            if(ArbPluginSetting.printerBondsDef.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return getPrinterBillDef(c, isLatinName, isPrintA4);
            }
            else
            {
                ArbDBClass.PrinterResult printerResult = new ArbDBClass.PrinterResult();
                string val = ArbPluginSetting.printerBondsDef;
                printerResult.printerGUID = val;
                printerResult.printerName = getPrinterName(c, val);
                return printerResult;
            }
        }

        /// <summary>
        /// Chooses a printer GUID in priority order: the current user's printer, then the Latin
        /// bills default when isLatinName is set, then the A4 default when isPrintA4 is set, then
        /// the plain bills default. A setting equal to the all-zero GUID is passed over. For
        /// example, user printer zero, isLatinName false and isPrintA4 true with an A4 default set
        /// gives the A4 default.
        /// </summary>
        public static ArbDBClass.PrinterResult getPrinterBillDef(ArbConnection c, bool isLatinName, bool isPrintA4)
        {
            ArbDBClass.PrinterResult printerResult = new ArbDBClass.PrinterResult();
            string val = ArbDBUser.PrinterGUID;
            if((val.Equals("00000000-0000-0000-0000-000000000000")))
            {
                if((isLatinName) && (! ArbPluginSetting.printerLatinBillsDef.Equals("00000000-0000-0000-0000-000000000000")))
                {
                    val = (ArbPluginSetting.printerLatinBillsDef);
                }
                else
                {
                    if((isPrintA4) && (! ArbPluginSetting.printerBillsA4Def.Equals("00000000-0000-0000-0000-000000000000")))
                    {
                        val = ArbPluginSetting.printerBillsA4Def;
                    }
                    else
                    {
                        // The plain bills default is taken even when it is the all-zero GUID, and
                        // its name is then looked up like any other.
                        val = ArbPluginSetting.printerBillsDef;
                    }
                }
            }

            printerResult.printerGUID = val;
            printerResult.printerName = getPrinterName(c, val);
            return printerResult;
        }

        /// <summary>
        /// Same chain as getPrinterBillDef, but it starts from printerPosGUID, which the user's own
        /// printer overrides when set. For example, POS printer X with user printer zero gives X;
        /// user printer Y gives Y whatever X is; both zero fall through to the Latin, A4 and plain
        /// bills defaults.
        /// </summary>
        public static ArbDBClass.PrinterResult getPrinterPosDef(ArbConnection con, string printerPosGUID, bool isLatinName, bool isPrintA4)
        {
            ArbDBClass.PrinterResult printerResult = new ArbDBClass.PrinterResult();
            string val = printerPosGUID;
            if((! ArbDBUser.PrinterGUID.Equals("00000000-0000-0000-0000-000000000000")))
            {
                val = ArbDBUser.PrinterGUID;
            }

            if((val.Equals("00000000-0000-0000-0000-000000000000")))
            {
                if((isLatinName) && (! ArbPluginSetting.printerLatinBillsDef.Equals("00000000-0000-0000-0000-000000000000")))
                {
                    val = ArbPluginSetting.printerLatinBillsDef;
                }
                else
                {
                    if((isPrintA4) && (! ArbPluginSetting.printerBillsA4Def.Equals("00000000-0000-0000-0000-000000000000")))
                    {
                        val = ArbPluginSetting.printerBillsA4Def;
                    }
                    else
                    {
                        val = ArbPluginSetting.printerBillsDef;
                    }
                }
            }

            printerResult.printerGUID = val;
            printerResult.printerName = getPrinterName(con, val);
            return printerResult;
        }

        //--------------------------
        public static void restartSettingPrinter()
        {
            // Nulling the GUID array alone is enough, because getPrinterName reloads both arrays
            // whenever this one is null; the next lookup then sees the current Printers rows.
            holdPrinterNameGUID = null;
        }

        //----------------------
        public static void addPrintServer(ArbConnection con, string key, string billGUID, string printerGUID, bool isLatin)
        {
            // Queues a print job by inserting a row in the Network table instead of printing here.
            // key names the job type, such as order, pos, bill or marge, and is also shown,
            // translated, in the process log. Errors are logged and not rethrown.
            try
            {
                string branchGUIDAuto = ArbGlobal.branchInfo.GUID;
                // Only order and pos jobs can take the customer's branch, and only with
                // isPrintCustBranch on; every other job keeps the current branch.
                if((ArbPluginSetting.isPrintCustBranch))
                {
                    if(key.Equals("order") || key.Equals("pos"))
                    {
                        // AddressID 1 selects the branch of the customer's second address and any
                        // other value the first; a missing address gives the all-zero GUID through
                        // Coalesce.
                        string sqlBranchGUID = 
                            " select "
                            +"  case AddressID "
                            +"   when 1 then Coalesce(Addy2.BranchGUID, '00000000-0000-0000-0000-000000000000') "
                            +"  else Coalesce(Addy1.BranchGUID, '00000000-0000-0000-0000-000000000000') end as BranchGUID "
                            +" from Pos "
                            +" inner join Customers on Pos.CustomerGUID = Customers.GUID "
                            +" left join Addy as Addy1 on Customers.AddyGUID = Addy1.GUID "
                            +" left join Addy as Addy2 on Customers.Addy2GUID = Addy2.GUID "
                            +" where Pos.GUID = '" + (billGUID ?? "").Replace("'", "''") + "' ";
                        // The all-zero GUID is also the default when no row comes back, and an
                        // all-zero result keeps the current branch below.
                        string guid = con.getValueSQL(sqlBranchGUID, "BranchGUID", "00000000-0000-0000-0000-000000000000");
                        if((! guid.Equals("00000000-0000-0000-0000-000000000000")))
                        {
                            branchGUIDAuto = guid;
                        }
                    }
                }
                
                // Key, bill and printer GUID are quote-escaped because they are concatenated into
                // the SQL text. The BranchGUID column receives the customer's branch when one was
                // found above, otherwise the current branch's GUID.
                string sql  = " insert into Network " 
                            +" (GUID, KeyName, Name, PrintGUID, PrinterGUID, BranchGUID, IsLatin, IsEnable, ModifiedDate) " 
                            +" values " 
                            +" ('" + ArbDBGlobal.newGuid() + "', '" + (key ?? "").Replace("'", "''") + "', '', '"
                            + (billGUID ?? "").Replace("'", "''") + "', '" + (printerGUID ?? "").Replace("'", "''") + "','"+branchGUIDAuto+"', " + ArbDBConvert.quotedBool(isLatin) + ", 1, "
                            + ArbDBConvert.quotedDateNow() + ") ";
                // The process message below is written only after execSQL returns, so a failed
                // insert yields the error log entry instead.
                con.execSQL(sql);
                ArbGlobal.addProcess((ArbGlobal.getLang("Print via server") + (": " + ArbGlobal.getLang(key))));
            }
            catch (System.Exception ex)
            {
                ArbGlobal.addError("ArbPlugin273", ex);
            }

        }

        public static void sendEmailTest(ArbFormGeneral act, string emailTo1, string emailTo2)
        {
            // Forwards both recipients to ZenteRexEmail.sendEmail with fixed values for the
            // remaining arguments.
            ZenteRexEmail.sendEmail(act, null, emailTo1, emailTo2, "", false, true);
        }
        //-----------------

        public static bool isUseSmartPrint(ArbFormGeneral act)
        {
            // Returns false and shows a two-line message while the isCrystalPrint_Old setting is
            // on; otherwise returns true without any message.
            if((ArbDBSetting.isCrystalPrint_Old))
            {
                string mes = (act.getLang("Please cancel the Crystal Report print") + (Environment.NewLine + act.getLang("From the program's constants")));
                act.showInfo(mes);
                return false;
            }
            
            return true;
        }

                    //---------------Signatures-----------

        public static bool signaturesPosNew(ArbFormGeneral act, ArbConnection co, string[] guids)
        {
            // A new ArbSignaturesXML is created on each call; the GUID array goes to signaturesPos
            // unchanged and its result is returned.
            ArbSignaturesXML s = new ArbSignaturesXML();
            return s.signaturesPos(act, co, guids);
        }

        /// <summary>
        /// Wraps the single bill GUID in a one-element array so the array-based signaturesBills can
        /// be used, and returns its result.
        /// </summary>
        public static bool signaturesBillNew(ArbFormGeneral act, ArbConnection co, string guid)
        {
            ArbSignaturesXML s = new ArbSignaturesXML();
            string[] guids = new string[1] { guid };
            return s.signaturesBills(act, co, guids);
        }
    }
}
