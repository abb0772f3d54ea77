/*
 * Turns the rows of a database cursor into Crystal Reports output: a direct print, an on-screen
 * preview, a PDF export, an email attachment or a saved file. printTable is the entry point. It
 * first adds amount-in-words columns and company, branch, user, logo, barcode, QR and card-image
 * columns to the cursor, then runs printTableCrystal either on the calling thread or on a
 * background thread. printTableCrystal finds the installed printer, loads each template file,
 * binds the cursor's DataTable and sends the report to the chosen kind of output, routing UI work
 * back through the form's Invoke. Static counters on MiderexDBPrinter track running jobs, force
 * synchronous printing at a configured limit and record the peak count.
 */
using QuasaLin;
using SolveRix;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ZenteRex
{
    /// <summary>
    /// Holds no print state of its own; state lives in PrintOption, the cursor and static members
    /// of other classes.
    /// </summary>
    public class MiderexCrystalPrinter
    {
        /// <summary>
        /// Does nothing unless the cursor has at least one row and one column. The cursor is
        /// changed before printing, with amount-text columns when fieldAmountText is set and info
        /// columns when isInfo is set, so templates can bind to them. Both steps finish before
        /// printTableCrystal reads the DataTable.
        /// </summary>
        public static void printTable(ArbFormGeneral act, ArbConnection con, ArbDbCursor cursor, ArbDBClass.PrintOption printOption, ArbDBClass.ReportColInfo[] reportColInfoBaby, ArbDBClass.ReportColInfo[] reportColInfoTotal)
        {
            // Diagnostic trace; the later printerName traces follow the same name through each
            // stage, so the log shows where it changed.
            ArbGlobal.addDeveloper("printerName1: " + printOption.printerName);
            if (cursor != null && cursor.rowCount > 0 && cursor.colCount > 0)
            {
                // An empty printer name only posts a red notice naming the printer stored under
                // printerGUID. Printing still goes ahead, and checkPrinterName decides later
                // whether any installed printer matches.
                if (printOption.printerName.Equals(""))
                {
                    MiderexCrystalPrinter.setMesSelectPrinter(null, printOption.printerGUID);
                }

                if (printOption.fieldAmountText != null)
                {
                    setTextNum(cursor, printOption, printOption.isLatin);
                }

                if (printOption.isInfo)
                {
                    setInfoPrint(cursor, printOption);
                }

                // currentPrintAll1 counts jobs in flight. It goes up here and down in one of the
                // two finally blocks below, on whichever thread prints, so every call that passes
                // the row check adds one and later removes one. currentPrintMax keeps the highest
                // count seen.
                MiderexDBPrinter.currentPrintAll1++;
                if (ArbDBReg.currentPrintMax < MiderexDBPrinter.currentPrintAll1)
                    ArbDBReg.currentPrintMax = MiderexDBPrinter.currentPrintAll1;

                // With a limit configured, reaching it forces this job to run synchronously.
                // Example: allowedPrintMax is 3 and two jobs are running; this call raises the
                // counter to 3, 3 >= 3, so isThread is cleared and the caller waits. A limit of 0
                // or less turns the check off.
                if (ArbDBSetting.allowedPrintMax > 0 && MiderexDBPrinter.currentPrintAll1 >= ArbDBSetting.allowedPrintMax)
                    printOption.isThread = false;
                if (!printOption.isThread)
                {
                    try
                    {
                        ArbGlobal.addDeveloper("printerNameA2: " + printOption.printerName);
                        // Synchronous path: failures are logged and not rethrown, so the caller
                        // gets no signal beyond the log.
                        printTableCrystal(act, cursor, printOption);
                    }
                    catch (Exception e2)
                    {
                        ArbGlobal.addError("MiderexDBReport0046", e2);
                    }
                    finally
                    {
                        MiderexDBPrinter.currentPrintAll1--;
                    }
                }
                else
                {
                    // The thread works on its own PrintOption instance built from the caller's, so
                    // the caller can go on using its object. The cursor and form are still the
                    // same instances the caller holds.
                    ArbDBClass.PrintOption printOptionThread = new ArbDBClass.PrintOption(printOption);
                    new Thread(delegate ()
                    {
                        try
                        {
                            // A background thread does not keep the process alive on exit while a
                            // print is unfinished.
                            Thread.CurrentThread.IsBackground = true;
                            ArbGlobal.addDeveloper("printerNameB2: " + printOptionThread.printerName);
                            // Runs off the UI thread; exportPDF and showFormViewPrint move their
                            // UI work back through act.Invoke.
                            printTableCrystal(act, cursor, printOptionThread);
                        }
                        catch (Exception e2)
                        {
                            ArbGlobal.addError("MiderexDBReport0049", e2);
                        }
                        finally
                        {
                            MiderexDBPrinter.currentPrintAll1--;
                        }
                    }).Start();
                }
            }
        }

        /// <summary>
        /// Returns true only when the last template processed finished all its steps, because each
        /// template overwrites uResult1. uMes collects a step trail of file names, the printer and
        /// markers 00 to 07 that goes into the error log, so the last marker shows how far the
        /// report got before an exception.
        /// </summary>
        private static bool printTableCrystal(ArbFormGeneral act, ArbDbCursor cursor, ArbDBClass.PrintOption printOption)
        {
            // Set once the printer name is assigned to a report. The catch uses it to tell an
            // output failure from a load or binding failure, and adds a "check the printer" hint
            // only in the latter case.
            bool uIsCreatePrint = false;
            string uMes = "Mes";
            try
            {
                bool uResult = false;
                ArbGlobal.addDeveloper("printerName3: " + printOption.printerName);
                // Maps the requested name to an installed printer. With no match the job stops
                // here with a warning, shown in a dialog when isMes is set (act must then be a
                // MiderexFormMes) and in the red process log otherwise.
                string uPrinterName = checkPrinterName(printOption.printerName, ref uResult);
                ArbGlobal.addDeveloper("printerName4: " + uPrinterName);
                if (!uResult)
                {
                    if (printOption.isMes)
                        ((MiderexFormMes)act).showWarning(printOption.printerName, "Please select the printer");
                    else
                        ArbGlobal.addProcess(ArbGlobal.getLang("Please select the printer") + " " + printOption.printerName, Color.Red);
                    return false;
                }

                bool uResult1 = false;

                // Each template yields its own report file, so one call can print several layouts
                // of the same data one after another.
                for (int uTemplates = 0; uTemplates < printOption.templates.Length; uTemplates++)
                {
                    // The printer file name depends on file name, special GUID, Latin flag, A4
                    // flag and template; the report path is then resolved from that name.
                    string uFileNamePrinter = MiderexDBPrinter.getFileNamePrinter(printOption.fileName, printOption.getSpecialGUID(), printOption.isLatin, printOption.isPrintA4, printOption.templates[uTemplates]);
                    string uFilePath = MiderexDBPrinter.getFileReport(uFileNamePrinter, printOption.getSpecialGUID(), false, printOption.isPrintA4, printOption.templates[uTemplates]);
                    uMes += Environment.NewLine + uFileNamePrinter;
                    uMes += Environment.NewLine + uFilePath;
                    ArbGlobal.addMes(uFilePath);

                    // A missing template file gives a warning and marks this template as failed,
                    // but the loop goes on to the next one.
                    if (File.Exists(uFilePath))
                    {
                        DataTable uTableBaby = cursor.getDataTable();
                        // A null table ends the whole call with false, including any later
                        // templates.
                        if (uTableBaby == null)
                            return false;

                        ReportDocument uReportDocument1 = new ReportDocument();
                        try
                        {
                            uMes += Environment.NewLine + "00";
                            // Load, bind and printer assignment must run in this order: the data
                            // source needs a loaded report, and every output below uses the
                            // assigned printer.
                            uReportDocument1.Load(uFilePath);
                            uMes += Environment.NewLine + "01";
                            uReportDocument1.SetDataSource(uTableBaby);
                            uMes += Environment.NewLine + uPrinterName;
                            uMes += Environment.NewLine + "02";
                            uReportDocument1.PrintOptions.PrinterName = uPrinterName;
                            uIsCreatePrint = true;
                            uMes += Environment.NewLine + "03";

                            // isDeleteEmail skips all screen and paper output; the report is still
                            // counted and, through the email step below, exported.
                            if (!printOption.isDeleteEmail)
                            {
                                if (printOption.isExportPDF)
                                {
                                    string uFileBottom = "";
                                    if (!printOption.fieldFileName.Equals(""))
                                    {
                                        uFileBottom = cursor.getStr(printOption.fieldFileName);
                                        if (!uFileBottom.Equals(""))
                                        {
                                            // Makes the field value usable in a file name.
                                            // Example: "INV-12/3 A" becomes "_INV_12_3_A", with
                                            // the leading underscore separating it from the
                                            // subject text.
                                            uFileBottom = "_" + uFileBottom.Replace("-", "_").Replace(".", "_").Replace("\\", "_").Replace("/", "_").Replace(" ", "_");
                                        }
                                    }
                                    // Exports to a temporary PDF in PathFiles first; exportPDF
                                    // then copies it to its final place.
                                    exportPDF(act, getFileReport(uReportDocument1, true), printOption.titleName, printOption.fileName, uFileBottom);
                                }
                                else if (printOption.isPreview)
                                {
                                    // A negative count becomes 1. A count of 0 runs the loop zero
                                    // times, so no window opens.
                                    if (printOption.countPrint < 0)
                                        printOption.countPrint = 1;

                                    for (int i = 0; i < printOption.countPrint; i++)
                                    {
                                        // Each pass opens another modeless viewer on the same
                                        // document.
                                        showFormViewPrint(act, uReportDocument1);
                                    }
                                }
                                else
                                {
                                    if (printOption.countPrint < 0)
                                        printOption.countPrint = 1;

                                    for (int i = 0; i < printOption.countPrint; i++)
                                    {
                                        // One collated copy per call, with pages 0 to 0, which
                                        // Crystal Reports treats as all pages. A countPrint of 2
                                        // sends two separate jobs.
                                        uReportDocument1.PrintToPrinter(1, true, 0, 0);
                                    }
                                }
                            }

                            uMes += Environment.NewLine + "04";

                            // The running total wraps back to 0 once it passes 1,000,000, which
                            // keeps it far from int overflow.
                            MiderexDBPrinter.countPrintAll++;
                            if (MiderexDBPrinter.countPrintAll > 1000000)
                                MiderexDBPrinter.countPrintAll = 0;

                            uMes += Environment.NewLine + "05";

                            if (printOption.isSendEmail || printOption.isDeleteEmail)   // delete was add because need file pdf
                            {
                                ZenteRexEmail.sendEmail(act, getFileReport(uReportDocument1, false), printOption.emailTo1, printOption.emailTo2, printOption.fileName, printOption.isDeleteEmail, false);
                            }

                            // Bill-type prints may also go to the admin and branch addresses. This
                            // runs whatever the earlier email flags are, even when isDeleteEmail
                            // skipped output.
                            if (ArbDBSetting.isSendEmailBillMange && printOption.typePrintBill())
                            {
                                ZenteRexEmail.sendEmail(act, getFileReport(uReportDocument1, false), ArbDBSetting.toEmailAdmin, ArbDBSetting.toEmailBranch, printOption.fileName, false, false);
                            }

                            uMes += Environment.NewLine + "06";

                            if (printOption.isSaveFile)
                            {
                                // The export leaves a timestamped PDF in PathFiles; the returned
                                // path is not kept.
                                getFileReport(uReportDocument1, true);
                            }

                            uMes += Environment.NewLine + "07";

                            uResult1 = true;
                        }
                        finally
                        {
                            // A previewed document stays open because the viewer form holds it as
                            // its ReportSource, and closing it here would leave the viewer with
                            // nothing to show. In every other mode it is released after each
                            // template.
                            if (!printOption.isPreview)
                            {
                                uReportDocument1.Close();
                                uReportDocument1.Dispose();
                            }
                        }
                    }
                    else
                    {
                        if (printOption.isMes)
                            ((MiderexFormMes)act).showWarning("Please confirm the path of the file");
                        else
                            ArbGlobal.addProcessLang("Please confirm the path of the file");
                        uResult1 = false;
                    }
                }

                return uResult1;
            }
            catch (Exception e)
            {
                if (uIsCreatePrint)
                {
                    ArbGlobal.addError("MiderexDBReport0043", e, uMes);
                }
                else
                {
                    uMes += Environment.NewLine + ArbGlobal.getLang("Please check the printer");
                    ArbGlobal.addError("MiderexDBReport0043", e, uMes, false);
                }

                // Also shows a user-facing explanation picked from the exception text.
                showMesErrorPrint(act, e, uMes, printOption.isMes);

                return false;
            }
        }

        /// <summary>
        /// Returns null for a null source. Otherwise it writes a PDF into PathFiles and returns its
        /// full path, and removing the file is left to the caller.
        /// </summary>
        public static string getFileReport(SmartPrint smartPrint)
        {
            if (smartPrint == null)
            {
                return null;
            }
            else
            {
                string uFilePath = "";
                // The time has one-second resolution, so a new GUID keeps two exports in the same
                // second apart.
                string uFile = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + "_" + Guid.NewGuid().ToString("N");
                uFilePath = ArbFiles.PathFiles + "print_" + uFile + ".pdf";
                smartPrint.ExportPDF(uFilePath);
                return uFilePath;
            }
        }

        /// <summary>
        /// Uses the same naming scheme as the SmartPrint overload: print_, then
        /// yyyy_MM_dd_HH_mm_ss, an underscore, 32 hex digits and .pdf, written by Crystal's PDF
        /// export. Returns null for a null document.
        /// </summary>
        public static string getFileReport(ReportDocument reportDocument1, bool isExportPDF)
        {
            if (reportDocument1 != null)
            {
                string uFile = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + "_" + Guid.NewGuid().ToString("N");
                string uFilePath = ArbFiles.PathFiles + "print_" + uFile + ".pdf";
                reportDocument1.ExportToDisk(ExportFormatType.PortableDocFormat, uFilePath);
                return uFilePath;
            }
            else
            {
                return null;
            }
           
        }

        public void AppendTextBox(string value)
        {
        }

        /// <summary>
        /// Delivers a finished temporary PDF to its final place, either automatically or through a
        /// save dialog. Called from a worker thread, it calls itself again on the form's UI thread
        /// with the same arguments, because the dialog and message box must run there.
        /// </summary>
        public static void exportPDF(ArbFormGeneral act, string filePDF, string titleName, string fileName1, string fileName2)
        {
            if (act.InvokeRequired)
            {
                act.Invoke(new Action<ArbFormGeneral, string, string, string, string>(exportPDF), new object[] { act, filePDF, titleName, fileName1, fileName2 });
            }
            else
            {
                // A missing source file makes the call a silent no-op.
                if (File.Exists(filePDF))
                {
                    try
                    {
                        // With no title, the name is the subject text for fileName1, then
                        // fileName2 (the underscore-prefixed field suffix from printTableCrystal,
                        // or empty), then an underscore and a timestamp.
                        if (titleName.Equals(""))
                        {
                            ArbDBClass.TFileNamePrinter uFileNamePrinter = ZenteRexGlobal.getFileName(fileName1, false);
                            string fileTime = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
                            titleName = uFileNamePrinter.subjectText + fileName2 + "_" + fileTime;
                        }

                        // Auto-save copies into PathFiles without asking. If print_<title>.pdf
                        // exists, numbered names are tried: with print_X.pdf and print_X_1.pdf
                        // present, the file lands in print_X_2.pdf.
                        if (ArbDBSetting.isAutoSaveExportPDF)
                        {
                            string uFilePath = ArbFiles.PathFiles + "print_" + titleName + ".pdf";
                            if (File.Exists(uFilePath))
                            {
                                int uIndex = 0;
                                bool uNext = true;
                                while (uNext)
                                {
                                    uIndex++;
                                    uFilePath = ArbFiles.PathFiles + "print_" + titleName + "_" + uIndex.ToString() + ".pdf";
                                    if (!File.Exists(uFilePath))
                                    {
                                        uNext = false;
                                    }
                                }

                            }

                            // Overwriting is allowed, although the loop above has already picked a
                            // free name when the first one was taken.
                            File.Copy(filePDF, uFilePath, true);
                        }
                        else
                        {
                            SaveFileDialog sFD1 = new SaveFileDialog();
                            sFD1.Filter = "PDF files (*.pdf)|*.pdf|All files (*.*)|*.*";
                            sFD1.FilterIndex = 1;
                            sFD1.RestoreDirectory = true;
                            if (!titleName.Equals(""))
                            {
                                sFD1.FileName = titleName;
                            }

                            if (sFD1.ShowDialog() == DialogResult.OK)
                            {
                                string urlText = sFD1.FileName;
                                // Appends .pdf only when ".PDF" appears nowhere in the chosen
                                // name, compared in upper case: "report" becomes "report.pdf", and
                                // "a.Pdf" stays as it is.
                                if (urlText.ToUpper().IndexOf(".PDF") < 0)
                                {
                                    urlText += ".pdf";
                                }

                                File.Copy(filePDF, urlText, true);
                                if (MessageBox.Show(ArbGlobal.getLang("Export successful, would you like to open the file?"), ArbGlobal.getLang("Export Successful"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    if (File.Exists(urlText))
                                    {
                                        // Opens the file with the program the system associates
                                        // with its type.
                                        System.Diagnostics.Process.Start(urlText);
                                    }
                                }
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        // Any copy, dialog or open failure is only logged, under the
                        // showFormViewPrint label.
                        ArbGlobal.addMes("showFormViewPrint: " + e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a modeless Crystal viewer owned by act and bound to the given document, so the
        /// caller must keep the document open while the window is shown. Off the UI thread it first
        /// calls itself again on that thread.
        /// </summary>
        public static void showFormViewPrint(ArbFormGeneral act, ReportDocument reportDocument)
        {
            if (act.InvokeRequired)
            {
                act.Invoke(new Action<ArbFormGeneral, ReportDocument>(showFormViewPrint), new object[] { act, reportDocument });
            }
            else
            {
                try
                {
                    MiderexFormViewCrystal formViewPrint = new MiderexFormViewCrystal();

                    formViewPrint.crystalReportViewer.ReportSource = reportDocument;

                    // Shown through Invoke with act as owner. Failures to show are logged and
                    // reported in a dialog.
                    act.Invoke(new MethodInvoker(delegate
                    {
                        try
                        {
                            formViewPrint.Show(act);
                        }
                        catch (Exception e)
                        {
                            ArbGlobal.addError("MiderexDBReport0042", e);

                            showMesErrorPrint(act, e, "", true);
                        }
                    }));
                }
                catch (Exception e)
                {
                    ArbGlobal.addMes("showFormViewPrint: " + e.Message);
                    showMesErrorPrint(act, e, "", true);
                }
            }
        }
        
        /// <summary>
        /// Turns known Crystal error texts into user messages. The checks run in this order, so the
        /// case with both "field not known" and "Order" is tested before the plain "field not
        /// known" case, which would otherwise catch it. An unmatched error shows a generic dialog
        /// and then the raw message with the step trail. Without isMes only a generic line is
        /// logged, and a failing cast of act is caught and logged.
        /// </summary>
        private static void showMesErrorPrint(ArbFormGeneral act, Exception e1, string mes, bool isMes)
        {
            try
            {
                ArbGlobal.addMes(mes);
                if (isMes)
                {
                    if (e1.Message.IndexOf("This field name is not known.") > 0 && e1.Message.IndexOf("Order") > 0)
                    {
                        ((MiderexFormMes)act).showError("Error Print", "No record found in order printing");
                    } else if (e1.Message.IndexOf("Error in formula  N_Decimal_Places") > 0)
                    {
                        ((MiderexFormMes)act).showError("Error Print", "Error in file formula 'Decimal'");
                    }
                    else if (e1.Message.IndexOf("This field name is not known.") > 0)
                    {
                        ((MiderexFormMes)act).showError("Error Print", "No record found in print");
                    }
                    else if (e1.Message.IndexOf("'CrystalDecisions.CrystalReports.Engine.ReportDocument'") > 0)
                    {
                        ((MiderexFormMes)act).showError("Error Print", "Please make sure to install Crystal Reports" + Environment.NewLine + 
                            "The program can be downloaded from the download center from the help menu");
                    }
                    else
                    {
                        ((MiderexFormMes)act).showError("Error Print", "Please make sure the report editing program");
                        ((MiderexFormMes)act).showError(e1.Message + Environment.NewLine + mes);
                    }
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
        /// Makes two passes over the installed printers, both case-insensitive. An exact name match
        /// wins first, otherwise the first printer whose name contains the given text. Example:
        /// "hp" with "HP LaserJet" and "HP" installed returns "HP"; with only "HP LaserJet" it
        /// returns that. An empty name matches the first installed printer in the second pass,
        /// since every string contains the empty string.
        /// </summary>
        public static string checkPrinterName(string printerName, ref bool uResult)
        {
            foreach (String p in PrinterSettings.InstalledPrinters)
            {
                if (printerName.ToUpper() == p.ToUpper())
                {
                    uResult = true;
                    return p;
                }
            }
            foreach (String p in PrinterSettings.InstalledPrinters)
            {
                if (p.ToUpper().IndexOf(printerName.ToUpper()) >= 0)
                {
                    uResult = true;
                    return p;
                }
            }
            // With no match, uResult is false and the input name comes back unchanged.
            uResult = false;
            return printerName;
        }

        /// <summary>
        /// Works in two phases: first every needed column is added to the cursor, then
        /// setInfoPrintRow and the image steps fill them, since values can only be written to
        /// columns that exist. PrintUser is always added. Any exception is logged with the report
        /// file name, and columns added before it stay on the cursor.
        /// </summary>
        private static void setInfoPrint(ArbDbCursor cursor, ArbDBClass.PrintOption printOption)
        {
            try
            {
                if (printOption.isInfoLogo)
                    cursor.AddColumns(ArbDBClass.TDataType.dtImage, "Logo");

                // True means the cursor has no TaxNumber column of its own. Only then is one added
                // and filled with the company tax number, so an existing TaxNumber value is left
                // as it is.
                bool uIsTaxNumberOLD = true;

                if (cursor.isFieldFound("TaxNumber"))
                    uIsTaxNumberOLD = false;

                if (printOption.isInfoCompanyName)
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "CompanyName");
                if (printOption.isInfoCompanyNameLatin)
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "CompanyNameLatin");

                if (printOption.isInfoCompanyInformation)
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "CompanyInformation");
                if (printOption.isInfoCompanyInformationLatin)
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "CompanyInformationLatin");

                if (printOption.isInfoPrinterInformation)
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "PrinterInformation");
                if (printOption.isInfoPrinterInformationLatin)
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "PrinterInformationLatin");

                if (printOption.isInfoTaxNumber)
                {
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "CompanyTaxNumber");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "CompanyVatNumber");

                    if (uIsTaxNumberOLD)
                    {
                        cursor.AddColumns(ArbDBClass.TDataType.dtString, "TaxNumber");
                    }
                }

                if (printOption.isInfoBranchInformation)
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchInformation");

                if (printOption.isInfoBranchTable)
                {
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchName");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchLatinName");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchTaxNumber");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchVatNumber");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchPhone");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchMobile");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchEmail");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchLatitude");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchLongitude");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchCompanyInfo");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchPrintInfo");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchBuildingNo");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchDistrict");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchCity");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchCountry");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchPostalCode");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchStreetName");
                    cursor.AddColumns(ArbDBClass.TDataType.dtString, "BranchNotes");
                }

                cursor.AddColumns(ArbDBClass.TDataType.dtString, "PrintUser");

                // Barcode and QR columns apply only to bill-type prints and depend on global
                // settings; the same conditions are checked again when the values are filled
                // below.
                if (printOption.typePrintBill() && ArbDBSetting.isPrintBarcodeInvoice)
                    cursor.AddColumns(ArbDBClass.TDataType.dtImage, "ImageBarcode");

                if (printOption.typePrintBill() && ArbDBSetting.indexPrintQrType > 0)
                {
                    cursor.AddColumns(ArbDBClass.TDataType.dtImage, "ImageBillQR");
                    cursor.AddColumns(ArbDBClass.TDataType.dtImage, "ImageFullQR");
                    cursor.AddColumns(ArbDBClass.TDataType.dtImage, "ImageQR");
                }

                if (printOption.typePrintBill() && ArbDBSetting.isPrintCustInfoQr)
                    cursor.AddColumns(ArbDBClass.TDataType.dtImage, "ImageInfoQR");

                if (printOption.isPrintCardImage && !printOption.fieldCard.Equals(""))
                {
                    cursor.AddColumns(ArbDBClass.TDataType.dtImage, "ImageCard");
                }

                // Fills the text columns just added; its setStr calls leave the cursor on the
                // first row for the image steps.
                setInfoPrintRow(cursor, printOption, uIsTaxNumberOLD);
                // Print Logo
                if (printOption.isInfoLogo)
                {
                    // The logo is turned into bytes once and written through setBitmap; a null
                    // image leaves the Logo column empty.
                    Bitmap uBmpLogo = ArbDBGlobal.reloadInfoCompany();
                    if (uBmpLogo != null)
                    {
                        byte[] uImageLogo = ArbDbStatement.imageToStream(uBmpLogo);
                        setBitmap(cursor, "Logo", uImageLogo);
                    }
                }

                // Print Barcode
                if (printOption.typePrintBill() && ArbDBSetting.isPrintBarcodeInvoice)
                {
                    // The barcode encodes the first row's Number. A Number of 0 makes
                    // createBarcode return null, and that null is what gets written.
                    byte[] uBarcode = createBarcode(cursor.getInt("Number"));
                    setBitmap(cursor, "ImageBarcode", uBarcode);
                }

                //  QR
                if (printOption.typePrintBill() && ArbDBSetting.indexPrintQrType > 0)
                {
                    // One QR image is written into three columns, so a template using any of these
                    // names shows the same code. An empty QR text writes none of them.
                    string uTextQR = ZenteRexInfo.getBillQR(cursor);
                    if (!uTextQR.Equals(""))
                    {
                        byte[] uQR = createQR(uTextQR);
                        setBitmap(cursor, "ImageBillQR", uQR);

                        setBitmap(cursor, "ImageFullQR", uQR);
                        setBitmap(cursor, "ImageQR", uQR);
                    }
                }

                // QR Cust
                if (printOption.typePrintBill() && ArbDBSetting.isPrintCustInfoQr)
                {
                    // The customer QR is built from the customer fields of the first row.
                    byte[] uQR = createQRCust(cursor);
                    setBitmap(cursor, "ImageInfoQR", uQR);
                }

                // Card
                if (printOption.isPrintCardImage && !printOption.fieldCard.Equals(""))
                {
                    // Unlike the shared images, card images vary per row: each row's card number
                    // selects an image file, and a row whose file is missing keeps an empty
                    // ImageCard.
                    cursor.moveToFirst();
                    while (!cursor.isAfterLast())
                    {
                        string uCardNo = cursor.getStr(printOption.fieldCard);
                        if (File.Exists(ArbFiles.getFileImage(uCardNo)))
                        {
                            Bitmap uCardImg = new Bitmap(ArbFiles.getFileImage(uCardNo));
                            if (uCardImg != null)
                            {
                                byte[] uImageCard = ArbDbStatement.imageToStream(uCardImg);
                                cursor.SetValue("ImageCard", uImageCard);
                            }
                        }
                        cursor.moveToNext();
                    }

                    // Rewinds so the code after this starts from the first row.
                    cursor.moveToFirst();
                }

            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0050", e, printOption.fileName);
            }
        }

        /// <summary>
        /// With isPrintLogoAll off, only the first and last rows receive the image, and with one
        /// row both writes hit the same row. With it on, every row gets the image. The cursor ends
        /// on the first row in both branches, and errors are swallowed, leaving whatever was
        /// already written.
        /// </summary>
        private static void setBitmap(ArbDbCursor cursor, string fieldName, byte[] b)
        {
            try
            {
                if (!ArbDBSetting.isPrintLogoAll)
                {
                    cursor.moveToFirst();
                    cursor.SetValue(fieldName, b);
                    cursor.moveToLast();
                    cursor.SetValue(fieldName, b);
                    cursor.moveToFirst();
                }
                else
                {
                    cursor.moveToFirst();
                    while (!cursor.isAfterLast())
                    {
                        cursor.SetValue(fieldName, b);
                        cursor.moveToNext();
                    }

                    cursor.moveToFirst();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the same string into every row and rewinds. Errors are swallowed without logging,
        /// so a missing column leaves the cursor on the row where the failure happened.
        /// </summary>
        private static void setStr(ArbDbCursor cursor, string fieldName, string s)
        {
            try
            {
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    cursor.SetValue(fieldName, s);
                    cursor.moveToNext();
                }
                cursor.moveToFirst();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the image bytes of a bill barcode. It returns null for 0, for a null image or on
        /// an error, which is logged.
        /// </summary>
        private static byte[] createBarcode(int num)
        {
            try
            {
                if (num == 0)
                    return null;

                Bitmap uQR = MiderexBarcodeCoder.MiderexBarcode.getBarcodeBill(num);
                if (uQR != null)
                {
                    return QuasaLin.ArbDbStatement.imageToStream(uQR);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0056", e);
            }
            return null;
        }

        /// <summary>
        /// Encodes any text as a QR image and returns its bytes, or null on failure, which is
        /// logged.
        /// </summary>
        private static byte[] createQR(string guid)
        {
            try
            {
                Bitmap uQR = MiderexQRCoder.MiderexQR.getQR(guid);
                if (uQR != null)
                {
                    return QuasaLin.ArbDbStatement.imageToStream(uQR);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0055", e);
            }
            return null;
        }

        /// <summary>
        /// Follows the same pattern for a number, and 0 returns null without encoding.
        /// </summary>
        private static byte[] createNumQR(int num)
        {
            try
            {
                if (num == 0)
                    return null;

                Bitmap uQR = MiderexQRCoder.MiderexQR.getNumQR(num);
                if (uQR != null)
                {
                    return QuasaLin.ArbDbStatement.imageToStream(uQR);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0054", e);
            }
            return null;
        }

        /// <summary>
        /// Builds multi-line text from phone, mobile, address and notes, each added with a newline
        /// only when non-empty, then a map query link when both coordinates are present, and
        /// encodes it as a QR image. Phone, mobile and both address columns must exist: a missing
        /// one goes to the outer catch, is logged and gives null.
        /// </summary>
        private static byte[] createQRCust(ArbDbCursor cursor)
        {
            try
            {
                string uCustomerPhone = cursor.getStr("CustomerPhone");
                string uCustomerMobile = cursor.getStr("CustomerMobile");
                string uCustomerAddress = cursor.getStr("CustomerAddress");
                string uCustomerAddress2 = cursor.getStr("CustomerAddress2");
                string uCustomerNotes = "";
                string uCustomerLat = "";
                string uCustomerLon = "";
                // Notes and coordinates are optional, and reading stops at the first missing
                // column. If CustomerNotes is absent all three stay empty; if only
                // CustomerLatitude is absent, the notes are kept and the location is skipped.
                try
                {
                    uCustomerNotes = cursor.getStr("CustomerNotes");
                    uCustomerLat = cursor.getStr("CustomerLatitude");
                    uCustomerLon = cursor.getStr("CustomerLongitude");
                }
                catch
                {

                }

                string uCustomer = "";
                if (!uCustomerPhone.Equals(""))
                {
                    uCustomer += uCustomerPhone + "\n";
                }

                if (!uCustomerMobile.Equals(""))
                {
                    uCustomer += uCustomerMobile + "\n";
                }

                if (!uCustomerAddress.Equals(""))
                {
                    uCustomer += uCustomerAddress + "\n";
                }

                if (!uCustomerNotes.Equals(""))
                {
                    uCustomer += uCustomerNotes + "\n";
                }

                // The location is added only when both coordinates are known, and the link has no
                // trailing newline.
                if (!uCustomerLat.Equals("") && !uCustomerLon.Equals(""))
                {
                    uCustomer += "http://maps.google.com/maps?q=loc:" + uCustomerLat + "," + uCustomerLon;
                }

                Bitmap uQR = MiderexQRCoder.MiderexQR.getQR(uCustomer);
                if (uQR != null)
                {
                    return QuasaLin.ArbDbStatement.imageToStream(uQR);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("MiderexDBReport0106", e);
            }


            return null;
        }

                /// <summary>
                /// Fills the columns setInfoPrint added, gated by the same flags, so each setStr
                /// targets a column that exists. Every value goes to every row through setStr.
                /// </summary>
                private static void setInfoPrintRow(ArbDbCursor cursor, ArbDBClass.PrintOption printOption, bool isTaxNumberOLD)
                {
                    if (printOption.isInfoCompanyName)
                        setStr(cursor, "CompanyName", ZenteRexInfo.getCompanyName());
                    if (printOption.isInfoCompanyNameLatin)
                        setStr(cursor, "CompanyNameLatin", ZenteRexInfo.getCompanyLatinName());

                    if (printOption.isInfoCompanyInformation)
                        setStr(cursor, "CompanyInformation", ZenteRexInfo.getCompanyInformation());
                    if (printOption.isInfoCompanyInformationLatin)
                        setStr(cursor, "CompanyInformationLatin", ZenteRexInfo.getCompanyInformationLatin());

                    if (printOption.isInfoPrinterInformation)
                        setStr(cursor, "PrinterInformation", ZenteRexInfo.getCompanyPrinterInformation());
                    if (printOption.isInfoPrinterInformationLatin)
                        setStr(cursor, "PrinterInformationLatin", ZenteRexInfo.getCompanyPrinterLatinInformation());

                    if (printOption.isInfoTaxNumber)
                    {
                        setStr(cursor, "CompanyTaxNumber", ZenteRexInfo.getCompanyTaxNumber());
                        setStr(cursor, "CompanyVatNumber", ZenteRexInfo.getCompanyVatNumber());

                        // Fills TaxNumber only in the case where setInfoPrint added it, because
                        // the cursor had no such column.
                        if (isTaxNumberOLD)
                        {
                            setStr(cursor, "TaxNumber", ZenteRexInfo.getCompanyTaxNumber());
                        }
                    }

                    if (printOption.isInfoBranchTable)
                    {
                        setStr(cursor, "BranchName", ArbGlobal.branchInfo.Name);
                        setStr(cursor, "BranchLatinName", ArbGlobal.branchInfo.LatinName);
                        setStr(cursor, "BranchPhone", ArbGlobal.branchInfo.Phone);
                        setStr(cursor, "BranchTaxNumber", ArbGlobal.branchInfo.TaxNumber);
                        setStr(cursor, "BranchVatNumber", ArbGlobal.branchInfo.VatNumber);
                        setStr(cursor, "BranchMobile", ArbGlobal.branchInfo.Mobile);
                        setStr(cursor, "BranchEmail", ArbGlobal.branchInfo.Email);
                        setStr(cursor, "BranchLatitude", ArbGlobal.branchInfo.Latitude);
                        setStr(cursor, "BranchLongitude", ArbGlobal.branchInfo.Longitude);
                        setStr(cursor, "BranchCompanyInfo", ArbGlobal.branchInfo.CompanyInfo);
                        setStr(cursor, "BranchPrintInfo", ArbGlobal.branchInfo.PrintInfo);

                        setStr(cursor, "BranchBuildingNo", ArbGlobal.branchInfo.BuildingNumber);
                        setStr(cursor, "BranchDistrict", ArbGlobal.branchInfo.Region);
                        setStr(cursor, "BranchCity", ArbGlobal.branchInfo.City);
                        setStr(cursor, "BranchCountry", ArbGlobal.branchInfo.Country);
                        setStr(cursor, "BranchPostalCode", ArbGlobal.branchInfo.PostalCode);
                        setStr(cursor, "BranchStreetName", ArbGlobal.branchInfo.StreetName);
                        setStr(cursor, "BranchNotes", ArbGlobal.branchInfo.Notes);
                    }

        // PrintUser gets the user's Latin name for Latin prints and the regular name otherwise.
        if (printOption.isLatin)
                        setStr(cursor, "PrintUser", ArbDBUser.LatinName);
                    else
                        setStr(cursor, "PrintUser", ArbDBUser.Name);
                }

                /// <summary>
                /// For each non-empty name in fieldAmountText, adds a "&lt;name&gt;Text" column and
                /// fills it row by row with that amount in words. Example: fieldAmountText
                /// {"Total", ""} adds only TotalText, and a row with Total 150 gets 150 written out
                /// in the print language.
                /// </summary>
                private static void setTextNum(ArbDbCursor cursor, ArbDBClass.PrintOption printOption, bool isLatin)
                {
                    if (printOption.fieldAmountText != null)
                    {
                        try
                        {
                            // Rewinds first, because the row loop walks rowCount steps with
                            // moveToNext from row 0 and the currency code is read from the first
                            // row.
                            cursor.moveToFirst();

                            for (int i = 0; i < printOption.fieldAmountText.Length; i++)
                            {
                                if (!printOption.fieldAmountText[i].Equals(""))
                                    cursor.AddColumns(ArbDBClass.TDataType.dtString, printOption.fieldAmountText[i] + "Text");
                            }

                            // The currency code from the first row applies to every row.
                            string uCurerncyCode = cursor.getStr(printOption.fieldCurrencyCode);
                            for (int uRow = 0; uRow < cursor.rowCount; uRow++)
                            {
                                for (int i = 0; i < printOption.fieldAmountText.Length; i++)
                                {
                                    if (!printOption.fieldAmountText[i].Equals(""))
                                    {
                                        double uTotalNet = cursor.getDouble(printOption.fieldAmountText[i]);
                                        string uStrBath = getNumToWord(uCurerncyCode, uTotalNet, isLatin);

                                        // Unless the formation setting is on, one specific
                                        // character and every period are removed from the words.
                                        if (!ArbDBSetting.isFormationPrinter)
                                        {
                                            uStrBath = uStrBath.Replace("ً", "");
                                            uStrBath = uStrBath.Replace(".", "");
                                        }

                                        cursor.SetValue(printOption.fieldAmountText[i] + "Text", uStrBath);
                                    }
                                }
                                cursor.moveToNext();
                            }
                            cursor.moveToFirst();
                        }
                        catch (Exception e)
                        {
                            // A failure leaves the cursor on the row being processed, with any
                            // columns already added still in place.
                            ArbGlobal.addError("MiderexDBReport0051", e, printOption.fileName);
                        }
                    }
                }

                /// <summary>
                /// Picks the language from the Latin or the regular print-language setting. It
                /// passes the amount through price formatting and back to a double, so the words
                /// follow the precision of the printed price, and asks MiderexNumberToWord for
                /// Arabic words when the language code is AR in any case. Any exception returns an
                /// empty string.
                /// </summary>
                public static string getNumToWord(string currencyCode, double totalNet, bool isLatin)
                {
                    try
                    {
                        string uLangType;

                        if (isLatin)
                            uLangType = ArbConst.getFileLangCode(ArbDBSetting.indexLangPrintLatin);
                        else
                            uLangType = ArbConst.getFileLangCode(ArbDBSetting.getIndexLangPrint());

                        double uTotal = ArbConvert.StrToDouble(ArbFormat.price(totalNet));
                        string uStrNumber = new MiderexNumberToWord().getNumToWord(currencyCode,
                            uTotal, uLangType.ToUpper().Equals("AR"));
                        return uStrNumber;
                    }
                    catch
                    {
                        return "";
                    }
                }

                /// <summary>
                /// Posts a red line asking to select the printer, followed by ": " and the
                /// printer's name when its GUID is found in the Printers table. A null connection
                /// means the main connection is used. A lookup error is logged and no line is
                /// posted.
                /// </summary>
                public static void setMesSelectPrinter(ArbConnection con, string printerGUID)
                {
                    try
                    {
                        string uPrintName = "";
                        // For the all-zero GUID no lookup is made and the message carries no name.
                        if (!printerGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            if (con == null)
                                uPrintName = ArbDBGlobal.conSync(ArbDBGlobal.conMain).getValueStr("Printers", "Name", "GUID = " + ArbDBConvert.quotedGuid(printerGUID));
                            else
                                uPrintName = ArbDBGlobal.conSync(con).getValueStr("Printers", "Name", "GUID = " + ArbDBConvert.quotedGuid(printerGUID));
                            // An unknown GUID gives an empty name, and the message is then posted
                            // without the separator.
                            if (!uPrintName.Equals(""))
                                uPrintName = ": " + uPrintName;
                        }
                        ArbGlobal.addProcess(ArbGlobal.getLang("Please select the printer") + uPrintName, Color.Red);
                    }
                    catch (Exception e)
                    {
                        ArbGlobal.addError("MiderexDBReport0045", e);
                    }
                }
            }
        }
