/*
 * Sends the rows of a database cursor to a printer, a preview, an email or a PDF or bitmap file,
 * using report template files. printTable is the entry point. It either hands the whole job to
 * MiderexCrystalPrinter or runs printTableSmart, on the caller's thread or on a new background
 * thread. printTableSmart resolves the printer through checkPrinterName, builds a SmartPrint for
 * each template file that exists, and performs one output action per template. The getFileReport
 * overloads write temporary PDFs that exportPDF and the email calls use.
 * MiderexDBPrinter.currentPrintAll1 counts jobs in flight, shared by every caller and thread.
 */
using QuasaLin;
using SolveRix;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ZenteRex
{
    /// <summary>
    /// Static helpers for the printing path. The instance method AppendTextBox holds no state and
    /// does nothing.
    /// </summary>
    public class ArbBasePrinter
    {
        /// <summary>
        /// Starts a print job for cursor. Nothing happens when cursor is null or has no rows or
        /// columns. Errors inside the job are logged, not thrown, and in threaded mode the call
        /// returns before printing ends.
        /// </summary>
        public static void printTable(ArbFormGeneral act, ArbConnection con, ArbDbCursor cursor,
            ArbDBClass.PrintOption printOption,
            ArbDBClass.ReportColInfo[] reportColInfoBaby,
             ArbDBClass.ReportColInfo[] reportColInfoTotal)
        {
            // The older setting bypasses everything below, including the job counter and the
            // cursor checks.
            if (ArbDBSetting.isCrystalPrint_Old)
            {
                MiderexCrystalPrinter.printTable(act, con, cursor, printOption, reportColInfoBaby, reportColInfoTotal);
                return;
            }
            ArbGlobal.addDeveloper("printerName1: " + printOption.printerName);
            if (cursor == null) return;
            if (cursor.rowCount == 0 || cursor.colCount == 0) return;
            // An empty printer name only posts a notice here. printTableSmart still runs and
            // checkPrinterName then falls back to the default printer.
            if (printOption.printerName.Equals(""))
            {
                setMesSelectPrinter(null, printOption.printerGUID);
            }
            // Incremented only after the early returns, so each increment is matched by exactly
            // one decrement in the finally block of whichever branch runs.
            MiderexDBPrinter.currentPrintAll1++;
            // currentPrintMax records the highest number of jobs seen in flight at once.
            if (ArbDBReg.currentPrintMax < MiderexDBPrinter.currentPrintAll1)
                ArbDBReg.currentPrintMax = MiderexDBPrinter.currentPrintAll1;
            // Past the limit the job runs on the caller's thread. For example, with
            // allowedPrintMax 3 and two jobs running, the third raises the counter to 3 and 3 >= 3
            // makes it synchronous.
            if (ArbDBSetting.allowedPrintMax > 0)
                if (MiderexDBPrinter.currentPrintAll1 >= ArbDBSetting.allowedPrintMax)
                    printOption.isThread = false;
            if (!printOption.isThread)
            {
                try
                {
                    ArbGlobal.addDeveloper("printerNameA2: " + printOption.printerName);
                    printTableSmart(act, con, cursor, printOption, reportColInfoBaby, reportColInfoTotal);
                }
                catch (Exception e1)
                {
                    ArbGlobal.addError("MiderexDBReport0046", e1);
                }
                finally
                {
                    MiderexDBPrinter.currentPrintAll1--;
                }
            }
            else
            {
                // The thread works on a new PrintOption built from printOption, not on the
                // caller's object.
                ArbDBClass.PrintOption printOptionThread = new ArbDBClass.PrintOption(printOption);
                new
                System.Threading.Thread(delegate ()
                {
                    try
                    {
                        // As a background thread it does not keep the process alive when the
                        // application exits.
                        System.Threading.Thread.CurrentThread.IsBackground = true;
                        ArbGlobal.addDeveloper("printerNameB2: " + printOptionThread.printerName);
                        ArbDBGlobal.checkUseMemory(true);
                        printTableSmart(act, con, cursor, printOptionThread, reportColInfoBaby, reportColInfoTotal);
                    }
                    catch (Exception e1)
                    {
                        ArbGlobal.addError("MiderexDBReport0049", e1);
                    }
                    finally
                    {
                        MiderexDBPrinter.currentPrintAll1--;
                    }
                }
                ).Start();
            }
        }

        /// <summary>
        /// Returns true only if the last template in printOption.templates had a report file. Each
        /// pass overwrites isDone, and an empty template list returns false. When isMes is set, act
        /// must be a MiderexFormMes, because messages are shown through a cast.
        /// </summary>
        private static bool printTableSmart(ArbFormGeneral act, ArbConnection con, ArbDbCursor cursor,
           ArbDBClass.PrintOption printOption,
           ArbDBClass.ReportColInfo[] reportColInfoBody,
            ArbDBClass.ReportColInfo[] reportColInfoTotal)
        {
            // isLog turns true once a SmartPrint exists. After that, errors are logged with code
            // 0096 plus the step trail in mes instead of code 0095.
            bool isLog = false;
            string mes = "Mes";
            try
            {
                bool uResult = false;
                ArbGlobal.addDeveloper("printerName3: " + printOption.printerName);
                // uResult is false only when no installed printer and no default printer could be
                // found. In that case nothing is printed.
                string printerNameReal = ArbBasePrinter.checkPrinterName(printOption.printerName, ref uResult);
                ArbGlobal.addDeveloper("printerName4: " + printerNameReal);
                if (!uResult)
                {
                    if (printOption.isMes)
                    {
                        ((MiderexFormMes)act).showWarning(printOption.printerName, "Please select the printer");
                    }
                    else
                    {
                        ArbGlobal.addProcess(ArbGlobal.getLang("Please select the printer") + " " + printOption.printerName, Color.Red);
                    }
                    return false;
                }
                bool isDone = false;
                // Each template produces its own report path from the same file name, GUID,
                // language and A4 flags.
                for (int i = 0; i < printOption.templates.Length; i++)
                {
                    string fileName = MiderexDBPrinter.getFileNamePrinter(printOption.fileName, printOption.getSpecialGUID(),
                        printOption.isLatin, printOption.isPrintA4, printOption.templates[i]);
                    string fileReport = MiderexDBPrinter.getFileReport(fileName, printOption.getSpecialGUID(),
                        false, printOption.isPrintA4, printOption.templates[i]);
                    ArbGlobal.addMes(fileReport);
                    if (File.Exists(fileReport))
                    {
                        SmartPrint smartPrint = new SmartPrint(act, cursor, printerNameReal, fileReport);
                        smartPrint.reportColInfoBady = reportColInfoBody;
                        smartPrint.reportColInfoTotal = reportColInfoTotal;
                        smartPrint.isSaveFile = printOption.isSaveFile;
                        smartPrint.tableName = printOption.tableName;
                        smartPrint.fieldCard = printOption.fieldCard;
                        smartPrint.fieldCurrencyCode = printOption.fieldCurrencyCode;
                        smartPrint.isLatin = printOption.isLatin;
                        smartPrint.typePrintInfo = printOption.typePrintInfo;
                        // Names the exported file from a cursor field only when that field is
                        // configured and present in the cursor.
                        if (!printOption.fieldFileName.Equals("") && cursor.isFieldFound(printOption.fieldFileName))
                        {
                            smartPrint.fileNameExport = cursor.getStr(printOption.fieldFileName);
                        }
                        isLog = true;
                        mes += Environment.NewLine + "03";

                        // A delete-email job skips every local output and only goes through the
                        // email call below.
                        if (!printOption.isDeleteEmail)
                        {
                            // Only one output runs, chosen in this order: save PDF under the row's
                            // GUID, export PDF, bitmap, preview, then physical print with
                            // countPrint copies.
                            if (printOption.isSavePDF)
                            {
                                string billGUID = ArbFiles.PathFiles + cursor.getGuid("GUID") + ".pdf";
                                smartPrint.ExportPDF(billGUID);
                            }
                            else if (printOption.isExportPDF)
                            {
                                // Stays empty, or becomes "_" plus the cleaned field value, so
                                // exportPDF can append it directly to the subject text.
                                string fieldFileName1 = "";
                                if (!printOption.fieldFileName.Equals("") && cursor.isFieldFound(printOption.fieldFileName))
                                {
                                    fieldFileName1 = cursor.getStr(printOption.fieldFileName);
                                    if (!fieldFileName1.Equals(""))
                                        fieldFileName1 = "_" + ArbFiles.correctFileTitle(fieldFileName1);
                                }
                                // getFileReport writes a new temporary PDF on each call, so this
                                // export and each email below use separate files.
                                exportPDF(act, getFileReport(smartPrint),
                                   printOption.titleName, printOption.fileName, fieldFileName1);
                            }
                            else if (printOption.isExportBmp)
                            {
                                smartPrint.ExportBitmap(ArbFiles.DefPathTemp, printOption.billGUID);
                            }
                            else if (printOption.isPreview)
                            {
                                smartPrint.Preview();
                            }
                            else
                            {
                                smartPrint.Print(printOption.countPrint);
                            }
                        }
                        mes += Environment.NewLine + "04";

                        // A running total that wraps to 0 once it goes past 1,000,000.
                        MiderexDBPrinter.countPrintAll++;
                        if (MiderexDBPrinter.countPrintAll > 1000000)
                            MiderexDBPrinter.countPrintAll = 0;
                        mes += Environment.NewLine + "05";

                        if (printOption.isSendEmail || printOption.isDeleteEmail)
                            ZenteRexEmail.sendEmail(act, getFileReport(smartPrint), printOption.emailTo1, printOption.emailTo2,
                                printOption.fileName, printOption.isDeleteEmail, false);
                        // Bills are also mailed to the admin and branch addresses when the setting
                        // is on. This is independent of the job's own email flags.
                        if (ArbDBSetting.isSendEmailBillMange && printOption.typePrintBill())
                            ZenteRexEmail.sendEmail(act, getFileReport(smartPrint), ArbDBSetting.toEmailAdmin, ArbDBSetting.toEmailBranch,
                                printOption.fileName, false, false);
                        mes += Environment.NewLine + "06";
                        mes += Environment.NewLine + "07";
                        isDone = true;
                    }
                    else
                    {
                        // A missing template file only warns. The loop goes on to the next
                        // template.
                        if (printOption.isMes)
                        {
                            ((MiderexFormMes)act).showWarning("Please confirm the path of the file");
                        }
                        else
                        {
                            ArbGlobal.addProcessLang("Please confirm the path of the file");
                        }
                        isDone = false;
                    }

                }
                return isDone;

            }
            catch (Exception e1)
            {
                if (!isLog)
                {
                    ArbGlobal.addError("MiderexDBReport0095", e1, false);
                }
                else
                {
                    ArbGlobal.addError("MiderexDBReport0096", e1, mes);
                }
                // Shows or logs the message after the error code has been recorded.
                showMesErrorPrint(act, e1, mes, printOption.isMes);
                return false;
            }

        }

        /// <summary>
        /// Exports the report to a PDF named by the current time to the second and a new GUID, for
        /// example print_2024_01_31_09_05_07_&lt;guid&gt;.pdf, so two exports within the same second
        /// get their own files. Returns null when smartPrint is null.
        /// </summary>
        public static string getFileReport(SmartPrint smartPrint)
        {
            if (smartPrint == null)
                return null;

            string dt = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + "_" + Guid.NewGuid().ToString("N");
            string filePDF = ArbFiles.PathFiles + @"print_" + dt + ".pdf";

            smartPrint.ExportPDF(filePDF);
            return filePDF;

        }

        /// <summary>
        /// Works like the SmartPrint overload but exports through the Crystal ReportDocument. A
        /// null document returns null and writes nothing.
        /// </summary>
        public static string getFileReport(ReportDocument reportDocument1, bool isExportPDF)
        {
            if (reportDocument1 != null)
            {
                string dt = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + "_" + Guid.NewGuid().ToString("N");
                string filePDF = ArbFiles.PathFiles + @"print_" + dt + ".pdf";
                reportDocument1.ExportToDisk(ExportFormatType.PortableDocFormat, filePDF);
                return filePDF;
            }
            return null;
        }

        public void AppendTextBox(string value)
        {
        }

        /// <summary>
        /// Can be called from any thread. When called off the UI thread, it re-runs itself on act's
        /// thread through Invoke and returns after that call completes. A missing source file is
        /// ignored, and exceptions are only logged.
        /// </summary>
        public static void exportPDF(ArbFormGeneral act, string filePDF, string titleName, string fileName1, string fileName2)
        {
            if (act.InvokeRequired)
            {
                act.Invoke(new Action<ArbFormGeneral, string, string, string, string>(exportPDF), new object[] { act, filePDF, titleName, fileName1, fileName2 });
                return;
            }
            if (!File.Exists(filePDF)) return;
            try
            {
                // With no title, the name becomes the subject text, then fileName2, then the time.
                // For example, subject "Bill" with fileName2 "_12" gives
                // "Bill_12_2024_01_31_09_05_07".
                if (titleName.Equals(""))
                {
                    ArbDBClass.TFileNamePrinter tFileName = ZenteRexGlobal.getFileName(fileName1, false);
                    string passDate = System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
                    titleName = tFileName.subjectText + fileName2 + "_" + passDate;
                }
                // Auto-save skips the dialog and leaves the temporary PDF in place.
                if (ArbDBSetting.isAutoSaveExportPDF)
                {
                    string fileOutput1 = ArbFiles.PathFiles + "print_" + titleName + ".pdf";
                    // Tries numeric suffixes from 1 upward until one is free. For example, if
                    // print_X.pdf and print_X_1.pdf exist, the copy goes to print_X_2.pdf.
                    if (File.Exists(fileOutput1))
                    {
                        int iCount1 = 0;
                        bool booResult1 = true;
                        while (booResult1)
                        {
                            iCount1++;
                            fileOutput1 = ArbFiles.PathFiles + "print_" + titleName + "_" + iCount1.ToString() + ".pdf";
                            if (!File.Exists(fileOutput1))
                            {
                                booResult1 = false;
                            }
                        }
                    }
                    File.Copy(filePDF, fileOutput1, true);
                    return;
                }

                string fileOutput = ArbFiles.saveFileDialogPDF(titleName);
                // An empty result means the dialog gave no path, and nothing is copied.
                if (!fileOutput.Equals(""))
                {
                    File.Copy(filePDF, fileOutput, true);
                    File.Delete(filePDF);
                    ((MiderexFormMes)act).openFileAfterSave(fileOutput);
                }
            }
            catch (Exception e1)
            {
                ArbGlobal.addMes("showFormViewPrint: " + e1.Message);
            }
        }

        /// <summary>
        /// Shows print errors with the step trail from printTableSmart. Failures while reporting
        /// are caught so they cannot hide the original error.
        /// </summary>
        private static void showMesErrorPrint(ArbFormGeneral act, Exception e1, string mes, bool isMes)
        {
            try
            {
                ArbGlobal.addMes(mes);
                if (isMes)
                {
                    ((MiderexFormMes)act).showError("Error Print", "Please make sure the report editing program");
                    ((MiderexFormMes)act).showError(
                    e1.Message + System.Environment.NewLine + mes);
                }
                else
                {
                    ArbGlobal.addMes("Please make sure the report editing program");
                }
            }
            catch (Exception e2)
            {
                ArbGlobal.addError("MiderexDBReport0043", e2);
            }
        }

        /// <summary>
        /// Resolves a requested printer name against the installed printers. uResult tells whether
        /// the returned name can be used.
        /// </summary>
        public static string checkPrinterName(string printerName, ref bool uResult)
        {
            try
            {
                // An empty request returns the configured default with uResult true, even if that
                // default is itself empty.
                if (printerName.Equals(""))
                {
                    uResult = true;
                    return ArbGlobal.infoDB.printerDef;
                }
                // A case-insensitive exact match is tried first. This keeps a partial match from
                // winning when a full name exists.
                foreach (string sPrinters1 in
                    PrinterSettings.InstalledPrinters)
                {
                    if (printerName.ToUpper() == sPrinters1.ToUpper())
                    {
                        uResult = true;
                        return sPrinters1;
                    }
                }
                // Falls back to the first installed printer whose name contains the request. For
                // example, "laser" matches "HP LaserJet 400" when no printer is named exactly
                // "laser".
                foreach (string sPrinters2 in
                  PrinterSettings.InstalledPrinters)
                {
                    if (sPrinters2.ToUpper().IndexOf(printerName.ToUpper()) >= 0)
                    {
                        uResult = true;
                        return sPrinters2;
                    }
                }
                if (!ArbGlobal.infoDB.printerDef.Equals(""))
                {
                    uResult = true;
                    return ArbGlobal.infoDB.printerDef;
                }
                // Returns the request unchanged only when nothing matched and there is no default
                // printer.
                uResult = false;
                return printerName;

            }
            catch (Exception e1)
            {
                ArbGlobal.addError("MiderexDBReport0093", e1);
                uResult = false;
                return printerName;
            }
        }

        /// <summary>
        /// Posts a red "select the printer" notice. When the printer can be found by GUID, its
        /// stored name is appended after ": ".
        /// </summary>
        public static void setMesSelectPrinter(ArbConnection con, string printerGUID)
        {
            try
            {
                string printerName = "";
                // The lookup is skipped for the all-zero GUID, which leaves the notice without a
                // name.
                if (!printerGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // A null con reads from the main connection.
                    if (con == null)
                        printerName = ArbDBGlobal.conSync(ArbDBGlobal.conMain).getValueStr("Printers", "Name", "GUID = " + ArbDBConvert.quotedGuid(printerGUID));
                    else
                        printerName = ArbDBGlobal.conSync(con).getValueStr("Printers", "Name", "GUID = " + ArbDBConvert.quotedGuid(printerGUID));
                    if (!printerName.Equals(""))
                        printerName = @": " + printerName;

                }
                ArbGlobal.addProcess(ArbGlobal.getLang("Please select the printer") + printerName, Color.Red);
            }
            catch (Exception e1)
            {
                ArbGlobal.addError("MiderexDBReport0045", e1);
            }
        }
    }


}
