/*
 * Lays out a report's objects and sends them to a printer, a preview dialog or an image, PDF,
 * Excel or CSV file. The constructor loads the report file into 1000 preallocated layout slots,
 * and the object of type Page selects the renderer: PrintingThermal, PrintingSticker or
 * PrintingGeneral. Each print or layout export builds that renderer, copies the public column,
 * card, currency and Latin settings onto it and runs Excute over cursorMain. Printing draws on the
 * PrintPage graphics, while exports read back bitmaps or the dataExcel or dataCSV grids. The
 * public settings must be set before Print, Preview or an export, since renderers copy them at
 * that point.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using QuasaLin;
using static ZenteRex.ZenteRexClass;
using SolveRix;

namespace ZenteRex
{
	public class SmartPrint
	{
		/// <summary>
		/// Passed to the preview dialog as its export file name when Preview opens it.
		/// </summary>
		public string fileNameExport = "";
		/// <summary>
		/// Handed to the preview dialog and to the XML and JSON exporters' createBill.
		/// </summary>
		public ArbDBClass.TTypePrintInfo typePrintInfo = ArbDBClass.TTypePrintInfo.None;

		/// <summary>
		/// Data cursor that every renderer and both bill exporters read from.
		/// </summary>
		private ArbDbCursor cursorMain;

		private string fileReportMain;

		/// <summary>
		/// Target printer set on each PrintDocument built by execute; also shown in the access
		/// error message.
		/// </summary>
		private string printerName;

		/// <summary>
		/// Form that owns the report; passed to renderers and used to marshal the preview onto its
		/// UI thread.
		/// </summary>
		private ArbFormGeneral act;

		public string tableName = "";

		public string fieldCard = "";

		public string fieldCurrencyCode = "";

		public bool isLatin = false;

		/// <summary>
		/// Layout objects loaded from the report file; the Page object among them fixes the paper
		/// kind.
		/// </summary>
		private TFieldObject[] fieldObject;

		/// <summary>
		/// When true, thermal prints and single-page general prints also write their dataCSV grid
		/// to a timestamped CSV through saveCSV.
		/// </summary>
		public bool isSaveFile = false;

		/// <summary>
		/// Body and total column settings copied onto every renderer before Excute.
		/// </summary>
		public ArbDBClass.ReportColInfo[] reportColInfoBady = null;

		public ArbDBClass.ReportColInfo[] reportColInfoTotal = null;

		/// <summary>
		/// General-paper renderer kept across PrintPage events so page numbering survives between
		/// pages; built on the first page and reused for later print runs of this instance.
		/// </summary>
		private PrintingGeneral printingA4 = null;

		public SmartPrint(ArbFormGeneral frm, ArbDbCursor cursor, string printerName, string fileReport)
		{
			act = frm;
			cursorMain = cursor;
			fileReportMain = fileReport;
			this.printerName = printerName;
			// Every one of the 1000 slots is filled with an empty object before loading, so
			// getPaperObject and updateRate find objects rather than null in slots the report does
			// not use.
			fieldObject = new TFieldObject[1000];
			checked
			{
				for (int i = 0; i < fieldObject.Length; i++)
				{
					fieldObject[i] = new TFieldObject();
				}
				new ZenteRexXML().loadFile(act, fileReportMain, ref fieldObject);
			}
		}

		/// <summary>
		/// Sends count copies through execute; a count of zero logs "Without printing" and prints
		/// nothing, and a negative count prints one copy.
		/// </summary>
		public void Print(int count)
		{
			execute(count, true, false, false);
		}

		/// <summary>
		/// Passes a count of 1 so execute's zero-count guard never blocks the preview.
		/// </summary>
		public void Preview()
		{
			execute(1, false, true, false);
		}

		/// <summary>
		/// Returns the layout with every position and size value multiplied by plusRate and
		/// truncated to int. A rate of exactly 1.0 returns the shared fieldObject array itself, so
		/// callers must not change it; any other rate returns copies. For example Left 120 at rate
		/// 2.5 becomes 300, and FontSize 9 at rate 1.5 becomes 13.
		/// </summary>
		private TFieldObject[] updateRate(double plusRate)
		{
		checked
		{
			TFieldObject[] result;
			if (plusRate == 1.0)
			{
				result = fieldObject;
			}
			else
			{
				TFieldObject[] array = new TFieldObject[fieldObject.Length];
				int num = array.Length - 1;
				for (int i = 0; i <= num; i++)
				{
					if (fieldObject[i] != null)
					{
						// Copy constructor, so the scaling below never changes the loaded layout.
						array[i] = new TFieldObject(fieldObject[i]);
					}
				}
				int num2 = array.Length - 1;
				for (int j = 0; j <= num2; j++)
				{
					// Slots whose Type is still the default are left unscaled.
					if (array[j].Type != default(TObjectType))
					{
						// Each value is read from the original, not the copy, and the cast in this
						// checked block throws OverflowException if a scaled value falls outside
						// the int range.
						array[j].Left = (int)(fieldObject[j].Left * plusRate);
						array[j].Top = (int)(fieldObject[j].Top * plusRate);
						array[j].Margins = (int)(fieldObject[j].Margins * plusRate);
						array[j].Width = (int)(fieldObject[j].Width * plusRate);
						array[j].Height = (int)(fieldObject[j].Height * plusRate);
						array[j].LineThickness = (int)(fieldObject[j].LineThickness * plusRate);
						array[j].FontSize = (int)(fieldObject[j].FontSize * plusRate);
					}
				}
				result = array;
			}
			return result;
		}
		}

		/// <summary>
		/// Writes report pages as image files named filePath + fileName + "_" + page number,
		/// deleting any existing file first. Thermal and general layouts are scaled by
		/// ArbDBSetting.accuracyExportPDF before rendering, while sticker layouts are used
		/// unscaled. Errors are logged, not thrown.
		/// </summary>
		public void ExportBitmap(string filePath, string fileName)
		{
			try
			{
                if (getSizePaper() == TSizePaper.ThermalPaper)
                {
                    Bitmap bitmap = new PrintingThermal
                    {
                        reportColInfoBady = reportColInfoBady,
                        reportColInfoTotal = reportColInfoTotal,
                        fieldCard = fieldCard,
                        fieldCurrencyCode = fieldCurrencyCode,
                        isLatinName = isLatin,
                        exportReport = TExportReport.Bmp
                    }.Excute(act, null, updateRate(ArbDBSetting.accuracyExportPDF), cursorMain, ArbGlobal.frmMain.Font);
                    // With a non-empty fileName the single page ends in "_1"; for example "out/"
                    // with "bill" gives "out/bill_1".
                    string text = filePath;
                    if (!fileName.Equals(""))
                    {
                    checked
                    {
                        text = text + fileName + "_1";
                    }
                    }
                    // Deleted first so Save writes a fresh file.
                    if (File.Exists(text))
                    {
                        File.Delete(text);
                    }
                    bitmap.Save(text);
                    // Disposed after saving to free the GDI+ bitmap.
                    bitmap?.Dispose();
                }
                else if (getSizePaper() == TSizePaper.StickerPaper)
                {
                    Bitmap bitmap = new PrintingSticker
                    {
                        reportColInfoBady = reportColInfoBady,
                        reportColInfoTotal = reportColInfoTotal,
                        fieldCard = fieldCard,
                        fieldCurrencyCode = fieldCurrencyCode,
                        isLatinName = isLatin,
                        exportReport = TExportReport.Bmp
                    }.Excute(act, null, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
                    string text = filePath;
                    if (!fileName.Equals(""))
                    {
                    checked
                    {
                        text = text + fileName + "_1";
                    }
                    }
                    if (File.Exists(text))
                    {
                        File.Delete(text);
                    }
                    bitmap.Save(text);
                    bitmap?.Dispose();
                }
                else if (getSizePaper() == TSizePaper.GeneralPaper)
                {
                    PrintingGeneral printingGeneral = new PrintingGeneral();
                    printingGeneral.reportColInfoBady = reportColInfoBady;
                    printingGeneral.reportColInfoTotal = reportColInfoTotal;
                    printingGeneral.fieldCard = fieldCard;
                    printingGeneral.fieldCurrencyCode = fieldCurrencyCode;
                    printingGeneral.isLatinName = isLatin;
                    printingGeneral.exportReport = TExportReport.Bmp;
                    // Excute prepares the pages; printPage then renders each page by its 1-based
                    // index.
                    printingGeneral.Excute(act, updateRate(ArbDBSetting.accuracyExportPDF), cursorMain, ArbGlobal.frmMain.Font);
                checked
                    {
                        // Pages run from 1 to CountPage but stop at 200; a CountPage of 250 yields
                        // files _1 to _200.
                        while (printingGeneral.IndexPage < printingGeneral.CountPage && printingGeneral.IndexPage < 200)
                        {
                            printingGeneral.IndexPage++;
                            Bitmap bitmap = printingGeneral.printPage(null, printingGeneral.IndexPage);
                            string text = filePath;
                            if (!fileName.Equals(""))
                            {
                                text = text + fileName + "_" + printingGeneral.IndexPage.ToString();
                            }
                            if (File.Exists(text))
                            {
                                File.Delete(text);
                            }
                            bitmap.Save(text);
                            bitmap?.Dispose();
                        }
                    }
                }
            }
			catch (Exception ex)
			{
				ArbGlobal.addError("MiderexDBReport0037", ex);
			}
		}

		/// <summary>
		/// Builds one PDF in which each rendered bitmap becomes a page appended by
		/// MiderexPdf.saveBitmapWriter, with the same order, scaling and 200-page cap as
		/// ExportBitmap. The document is saved only when every page rendered, and it is closed in
		/// the inner finally either way; errors are logged.
		/// </summary>
		public void ExportPDF(string filePDF)
		{
			try
			{
				PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
				try
				{
                    if (getSizePaper() == TSizePaper.ThermalPaper)
                    {
                        Bitmap bitmap = new PrintingThermal
                        {
                            reportColInfoBady = reportColInfoBady,
                            reportColInfoTotal = reportColInfoTotal,
                            fieldCard = fieldCard,
                            fieldCurrencyCode = fieldCurrencyCode,
                            isLatinName = isLatin,
                            exportReport = TExportReport.Pdf
                        }.Excute(act, null, updateRate(ArbDBSetting.accuracyExportPDF), cursorMain, ArbGlobal.frmMain.Font);
                        MiderexPdf.saveBitmapWriter(ref bitmap, document);
                    }
                    else if (getSizePaper() == TSizePaper.StickerPaper)
                    {
                        Bitmap bitmap = new PrintingSticker
                        {
                            reportColInfoBady = reportColInfoBady,
                            reportColInfoTotal = reportColInfoTotal,
                            fieldCard = fieldCard,
                            fieldCurrencyCode = fieldCurrencyCode,
                            isLatinName = isLatin,
                            exportReport = TExportReport.Pdf
                        }.Excute(act, null, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
                        MiderexPdf.saveBitmapWriter(ref bitmap, document);
                    }
                    else if (getSizePaper() == TSizePaper.GeneralPaper)
                    {
                        PrintingGeneral printingGeneral = new PrintingGeneral();
                        printingGeneral.reportColInfoBady = reportColInfoBady;
                        printingGeneral.reportColInfoTotal = reportColInfoTotal;
                        printingGeneral.fieldCard = fieldCard;
                        printingGeneral.fieldCurrencyCode = fieldCurrencyCode;
                        printingGeneral.isLatinName = isLatin;
                        printingGeneral.exportReport = TExportReport.Pdf;
                        printingGeneral.Excute(act, updateRate(ArbDBSetting.accuracyExportPDF), cursorMain, ArbGlobal.frmMain.Font);
                    checked
                        {
                            while (printingGeneral.IndexPage < printingGeneral.CountPage && printingGeneral.IndexPage < 200)
                            {
                                printingGeneral.IndexPage++;
                                Bitmap bitmap = printingGeneral.printPage(null, printingGeneral.IndexPage);
                                MiderexPdf.saveBitmapWriter(ref bitmap, document);
                            }
                        }
                    }
                    // Reached only if rendering threw nothing.
                    document.Save(filePDF);
                }
				finally
				{
					// Runs even after a failed render, so the document is released before the
					// outer catch logs the error.
					document.Close();
					document.Dispose();
				}
            }
			catch (Exception ex)
			{
				ArbGlobal.addError("MiderexDBReport0037", ex);
			}
		}

		/// <summary>
		/// Builds a workbook through Excel automation, so Excel must be installed on the machine.
		/// Excel is quit and released in finally whether the export succeeds, fails or is cancelled.
		/// </summary>
		public void ExportExcel(ArbFormGeneral frm, string fileExcel)
		{
		checked
		{
			try
			{
				var application = new Microsoft.Office.Interop.Excel.Application();
				Microsoft.Office.Interop.Excel._Workbook workbook = application.Workbooks.Add(Type.Missing);
				Microsoft.Office.Interop.Excel._Worksheet worksheet = null;
				worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.ActiveSheet;
				// The sheet is named from the language text for "Print" on the owning form, which
				// must be an ArbFormLang.
				worksheet.Name = ((ArbFormLang)act).getLang("Print");
				bool isRight = false;
				TFieldExcel[,] data;
				int cellRowIndex;
				try
				{
					// Thermal and sticker layouts produce one dataExcel grid from Excute; general
					// layouts produce one grid per page.
					if (getSizePaper() == TSizePaper.ThermalPaper)
					{
						PrintingThermal obj2 = new PrintingThermal
						{
							reportColInfoBady = reportColInfoBady,
							reportColInfoTotal = reportColInfoTotal,
							fieldCard = fieldCard,
							fieldCurrencyCode = fieldCurrencyCode,
							isLatinName = isLatin,
							exportReport = TExportReport.Excel
						};
						obj2.Excute(act, null, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
						isRight = obj2.isRightToLeft;
						data = obj2.dataExcel;
						// cellRowIndex starts at 0 because saveWorksheetWriter increments it
						// before writing, so the first row lands on Excel row 1.
						cellRowIndex = 0;
						saveWorksheetWriter(data, worksheet, isRight, ref cellRowIndex);
					}
					else if (getSizePaper() == TSizePaper.StickerPaper)
					{
						PrintingSticker obj3 = new PrintingSticker
						{
							reportColInfoBady = reportColInfoBady,
							reportColInfoTotal = reportColInfoTotal,
							fieldCard = fieldCard,
							fieldCurrencyCode = fieldCurrencyCode,
							isLatinName = isLatin,
							exportReport = TExportReport.Excel
						};
						obj3.Excute(act, null, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
						isRight = obj3.isRightToLeft;
						data = obj3.dataExcel;
						cellRowIndex = 0;
						saveWorksheetWriter(data, worksheet, isRight, ref cellRowIndex);
					}
					else if (getSizePaper() == TSizePaper.GeneralPaper)
					{
						PrintingGeneral obj4 = new PrintingGeneral
						{
							reportColInfoBady = reportColInfoBady,
							reportColInfoTotal = reportColInfoTotal,
							fieldCard = fieldCard,
							fieldCurrencyCode = fieldCurrencyCode,
							isLatinName = isLatin,
							exportReport = TExportReport.Excel
						};
						obj4.Excute(act, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
						isRight = obj4.isRightToLeft;
						((MiderexFormWaiting)frm).setMaxProgress(obj4.CountPage);
						int i = -1;
						// cellRowIndex is shared across pages, so each page's rows follow the last
						// row of the previous page on the same sheet.
						cellRowIndex = 0;
						while (obj4.IndexPage < obj4.CountPage)
						{
							// Cancel is checked before each page; returning here skips SaveAs, so
							// no file is written, while the finally block still closes Excel.
							if (((MiderexFormWaiting)frm).IsStopOperation)
							{
								return;
							}
							((MiderexFormWaiting)frm).IncProgress();
							i++;
							obj4.IndexPage++;
							// printPage refills obj4.dataExcel for the current page, which the
							// next line reads.
							obj4.printPage(null, obj4.IndexPage);
							saveWorksheetWriter(obj4.dataExcel, worksheet, isRight, ref cellRowIndex);
						}
					}
					((dynamic)worksheet).DisplayRightToLeft = isRight;
					workbook.SaveAs(fileExcel, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				}
				finally
				{
					// Closed unsaved first, so a cancelled export's workbook asks no question that
					// would keep the hidden Excel running; then the COM objects are released.
					workbook.Close(false, Type.Missing, Type.Missing);
					application.Quit();
					System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(application);
					workbook = null;
					application = null;
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("MiderexDBReport0037", ex);
			}
		}
		}

		/// <summary>
		/// Copies one grid, indexed [column, row], into the worksheet. Each row with at least one
		/// cell becomes the Excel row cellRowIndex + 1, and non-null cells are packed into
		/// consecutive columns from 1, so gaps vanish: cells in columns 0 and 2 land in Excel
		/// columns 1 and 2. When isRight is true the columns are read from last to first, reversing
		/// the row. Text, font style, colours, alignment and borders are copied per cell; on an
		/// error it is logged and the rows already written stay.
		/// </summary>
		private void saveWorksheetWriter(TFieldExcel[,] data, Microsoft.Office.Interop.Excel._Worksheet worksheet, bool isRight, ref int cellRowIndex)
		{
			// A renderer that produced no grid writes nothing and leaves cellRowIndex unchanged.
			if (data == null)
			{
				return;
			}
			try
			{
				int num = 0;
				// One extra slot because the Excel column number num runs from 1 to GetLength(0),
				// not from 0.
				int[] array = new int[checked(data.GetLength(0) + 1)];
				int index = 0;
				checked
				{
					while (true)
					{
						int length = array.Length;
						if (index >= length)
						{
							break;
						}
						array[index] = 0;
						index++;
					}
					int num2;
					int num8 = data.GetLength(1) - 1;
					for (int i = 0; i <= num8; i++)
					{
						// Rows with no cells are skipped without using up an Excel row.
						if (!isCheckDataRow(data, i))
						{
							continue;
						}
						int num9 = 0;
						cellRowIndex += 1;
						num = 0;
						// Starts at the last column for right-to-left, else at the first; the loop
						// ends once num2 leaves 0 to GetLength(0) - 1.
						if (isRight)
						{
							num2 = data.GetLength(0) - 1;
						}
						else
						{
							num2 = 0;
						}
						while (num2 >= 0 && num2 < data.GetLength(0))
						{
							if (data[num2, i] != null)
							{
								num++;
								// num is incremented before writing because Excel cells are
								// 1-based.
								worksheet.Cells[cellRowIndex, num] = data[num2, i].Text;
								if (data[num2, i].Width > array[num])
								{
									array[num] = data[num2, i].Width;
								}
								if (data[num2, i].Height > num9)
								{
									num9 = data[num2, i].Height;
								}
								if (data[num2, i].IsFontBold)
								{
									((dynamic)worksheet.Cells[cellRowIndex, num]).Font.Bold = true;
								}
								if (data[num2, i].IsFontItalic)
								{
									((dynamic)worksheet.Cells[cellRowIndex, num]).Font.Italic = true;
								}
								if (data[num2, i].IsFontUnderline)
								{
									((dynamic)worksheet.Cells[cellRowIndex, num]).Font.Underline = true;
								}
								((dynamic)worksheet.Cells[cellRowIndex, num]).Font.Color = ColorTranslator.ToOle(data[num2, i].TextColor);
								if (!data[num2, i].IsTransparent)
								{
									((dynamic)worksheet.Cells[cellRowIndex, num]).Interior.Color = ColorTranslator.ToOle(data[num2, i].BackColor);
								}
								// Center and Right map to their own Excel alignment values; any
								// other alignment falls through to the last value.
								if (data[num2, i].TextAlign == TTextAlign.Center)
								{
									((dynamic)worksheet.Cells[cellRowIndex, num]).HorizontalAlignment = -4108;
								}
								else
								{
									if (data[num2, i].TextAlign == TTextAlign.Right)
									{
										((dynamic)worksheet.Cells[cellRowIndex, num]).HorizontalAlignment = -4152;
									}
									else
									{
										((dynamic)worksheet.Cells[cellRowIndex, num]).HorizontalAlignment = -4131;
									}
								}
								// Border style follows LineStyle: Stroke gives dashes, Point dots,
								// DottedDashed dash-dot and any other non-None style a continuous
								// line, each with weight 1.
								if (data[num2, i].LineStyle != TLineStyle.None)
								{
									Microsoft.Office.Interop.Excel.Borders borders = (Microsoft.Office.Interop.Excel.Borders)((dynamic)worksheet.Cells[cellRowIndex, num]).Borders;
									if (data[num2, i].LineStyle == TLineStyle.Stroke)
									{
										((dynamic)borders).LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
									}
									else
									{
										if (data[num2, i].LineStyle == TLineStyle.Point)
										{
											((dynamic)borders).LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
										}
										else
										{
											if (data[num2, i].LineStyle == TLineStyle.DottedDashed)
											{
												((dynamic)borders).LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDashDot;
											}
											else
											{
												((dynamic)borders).LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
											}
										}
									}
									((dynamic)borders).Weight = 1;
								}
							}
							if (isRight)
							{
								num2 -= 1;
							}
							else
							{
								num2 += 1;
							}
						}
						// Every fifth row the message loop runs, so the waiting form can repaint
						// and register a cancel.
						if (cellRowIndex % 5 == 0)
						{
							Application.DoEvents();
						}
					}
					// AutoFit runs after each grid, so the columns fit all rows written so far.
					worksheet.Columns.AutoFit();
				}
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("MiderexDBReport0037", ex);
			}
		}

		/// <summary>
		/// True when any column of the given row holds a cell; scans dimension 0 at a fixed row.
		/// </summary>
		private bool isCheckDataRow(TFieldExcel[,] data, int row)
		{
		checked
			{
				int num = data.GetLength(0) - 1;
				for (int i = 0; i <= num; i++)
				{
					if (data[i, row] != null)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True when any row of the given column holds a cell; scans dimension 1 at a fixed column.
		/// </summary>
		private bool isCheckDataCol(TFieldExcel[,] data, int col)
		{
            checked
			{
				int num = data.GetLength(1) - 1;
				for (int i = 0; i <= num; i++)
				{
					if (data[col, i] != null)
					{
						return true;
					}
				}
			}
			return false;
		}

        /// <summary>
        /// Writes a grid to a new UTF-8 CSV in ArbFiles.PathFiles named after tableName, or "print"
        /// when that is empty, plus a timestamp to the second. While the name exists, a counter is
        /// appended and the timestamp is retaken, so a second file within the same second gets the
        /// suffix "_1". Null data writes nothing; errors are logged.
        /// </summary>
        public void saveCSV(string[,] data)
        {
            if (data != null)
            {
                try
                {
                    string text = tableName;
                    if (text.Equals(""))
                    {
                        text = "print";
                    }
                    string text2 = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
                    string text3 = ArbFiles.PathFiles + text + "_" + text2 + ".csv";
                    int num = 0;
                    checked
                    {
                        while (File.Exists(text3))
                        {
                            num++;
                            text2 = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + "_" + num.ToString();
                            text3 = ArbFiles.PathFiles + text + "_" + text2 + ".csv";
                        }
                    }
                    // The false argument overwrites rather than appends; the using block closes
                    // the file even if writing fails.
                    using (StreamWriter writer = new StreamWriter(text3, false, Encoding.UTF8))
                    {
                        saveStreamWriter(data, writer);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("MiderexDBReport0037", ex);
                }
            }
        }

        /// <summary>
        /// Writes the renderer's dataCSV grids to fileCSV as UTF-8, replacing its contents. General
        /// layouts append one grid per page in page order; a cancel on the waiting form stops
        /// before the next page, and the rows already written are kept when the writer closes.
        /// </summary>
        public void ExportCSV(ArbFormGeneral frm, string fileCSV)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(fileCSV, false, Encoding.UTF8))
                {
                    if (getSizePaper() == TSizePaper.ThermalPaper)
                    {
                        PrintingThermal printingThermal = new PrintingThermal();
                        printingThermal.reportColInfoBady = reportColInfoBady;
                        printingThermal.reportColInfoTotal = reportColInfoTotal;
                        printingThermal.fieldCard = fieldCard;
                        printingThermal.fieldCurrencyCode = fieldCurrencyCode;
                        printingThermal.isLatinName = isLatin;
                        printingThermal.exportReport = TExportReport.CSV;
                        printingThermal.Excute(act, null, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
                        string[,] data = printingThermal.dataCSV;
                        saveStreamWriter(data, writer);
                    }
                    else if (getSizePaper() == TSizePaper.StickerPaper)
                    {
                        PrintingSticker printingSticker = new PrintingSticker();
                        printingSticker.reportColInfoBady = reportColInfoBady;
                        printingSticker.reportColInfoTotal = reportColInfoTotal;
                        printingSticker.fieldCard = fieldCard;
                        printingSticker.fieldCurrencyCode = fieldCurrencyCode;
                        printingSticker.isLatinName = isLatin;
                        printingSticker.exportReport = TExportReport.CSV;
                        printingSticker.Excute(act, null, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
                        string[,] data = printingSticker.dataCSV;
                        saveStreamWriter(data, writer);
                    }
                    else if (getSizePaper() == TSizePaper.GeneralPaper)
                    {
                        PrintingGeneral printingGeneral = new PrintingGeneral();
                        printingGeneral.reportColInfoBady = reportColInfoBady;
                        printingGeneral.reportColInfoTotal = reportColInfoTotal;
                        printingGeneral.fieldCard = fieldCard;
                        printingGeneral.fieldCurrencyCode = fieldCurrencyCode;
                        printingGeneral.isLatinName = isLatin;
                        printingGeneral.exportReport = TExportReport.CSV;
                        printingGeneral.Excute(act, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
                        ((MiderexFormWaiting)frm).setMaxProgress(printingGeneral.CountPage);
                        int num = -1;
                        while (printingGeneral.IndexPage < printingGeneral.CountPage)
                        {
                            if (((MiderexFormWaiting)frm).IsStopOperation)
                            {
                                break;
                            }
                        checked
                            {
                                ((MiderexFormWaiting)frm).IncProgress();
                                num++;
                                printingGeneral.IndexPage++;
                                printingGeneral.printPage(null, printingGeneral.IndexPage);
                                string[,] data = printingGeneral.dataCSV;
                                saveStreamWriter(data, writer);
                            }

                            // Runs after each page so the waiting form stays responsive and the
                            // next check can see a cancel.
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0037", ex);
            }
        }

        /// <summary>
        /// Writes one line per non-empty row; nothing is written when data is null or when
        /// convertCSV failed and returned null.
        /// </summary>
        private void saveStreamWriter(string[,] data, StreamWriter writer)
		{
			if (data == null)
			{
				return;
			}
			StringCollection stringCollection = convertCSV(data);
			if (stringCollection == null)
			{
				return;
			}
		checked
			{
				int num = stringCollection.Count - 1;
				for (int i = 0; i <= num; i++)
				{
					writer.WriteLine(stringCollection[i]);
				}
			}
		}

		/// <summary>
		/// Turns each row into one line by reading the columns from last to first and appending
		/// every non-null cell followed by ";". A row holding "A" in column 0 and "B" in column 1
		/// becomes "B;A;". Rows with no cells are skipped; an exception is logged and returns null,
		/// so none of this grid is written.
		/// </summary>
		private StringCollection convertCSV(string[,] data)
		{
			try
			{
				StringCollection stringCollection = new StringCollection();
			checked
				{
					int num = data.GetLength(1) - 1;
					for (int i = 0; i <= num; i++)
					{
						if (isCheckDataRow(data, i))
						{
							string text = "";
							for (int num2 = data.GetLength(0) - 1; num2 >= 0; num2 += -1)
							{
								if (data[num2, i] != null)
								{
									text = text + data[num2, i] + ";";
								}
							}
							if (!text.Equals(""))
							{
								stringCollection.Add(text);
							}
						}
					}
				}
				return stringCollection;
			}
			catch (Exception ex)
			{
				ArbGlobal.addError("MiderexDBReport0037", ex);
				return null;
			}
		}

		/// <summary>
		/// Same row test as the TFieldExcel overload, for string grids.
		/// </summary>
		private bool isCheckDataRow(string[,] data, int row)
		{
		checked
			{
				int num = data.GetLength(0) - 1;
				for (int i = 0; i <= num; i++)
				{
					if (data[i, row] != null)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Same column test as the TFieldExcel overload, for string grids.
		/// </summary>
		private bool isCheckDataCol(string[,] data, int col)
		{
		checked
			{
				int num = data.GetLength(1) - 1;
				for (int i = 0; i <= num; i++)
				{
					if (data[col, i] != null)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Builds a PrintDocument for printerName whose PrintPage handler is chosen by paper kind:
		/// general, sticker, or otherwise thermal. A preview hands the document to the preview
		/// dialog; printing either calls Print count times or calls it once with Copies set,
		/// depending on ArbDBSetting.isRepeatPrintSeparately. Failures are logged and checked for a
		/// printer access message.
		/// </summary>
		private void execute(int count, bool isPrint, bool isPreview, bool isSave)
		{
			try
			{
				// Zero copies is refused for printing but allowed for preview; Print(0) logs
				// "Without printing", while Print(-2) is raised to one copy below.
				if (count == 0 && !isPreview)
				{
					ArbGlobal.addMes("Without printing");
					return;
				}
				if (count <= 0)
				{
					count = 1;
				}
				TFieldObject paperObject = getPaperObject();
				// Without a Page object there is no paper kind to choose from, so nothing is
				// printed.
				if (paperObject == null)
				{
					return;
				}
				PrintDocument printDocument = new PrintDocument();
				printDocument.PrinterSettings.PrinterName = printerName;
				// StandardPrintController sends pages without the progress dialog that the default
				// controller shows.
				StandardPrintController printController = new StandardPrintController();
				printDocument.PrintController = printController;
				checked
				{
					printDocument.DocumentName = "SmartPrinter - " + ArbFiles.getFileName(fileReportMain);
					if (getSizePaper() == TSizePaper.GeneralPaper)
					{
						// general_PrintPage keeps printingA4 across calls and resets IndexPage
						// after the last page, so each Print call restarts at page 1.
						printDocument.PrintPage += general_PrintPage;
					}
					else if (getSizePaper() == TSizePaper.StickerPaper)
					{
						printDocument.PrintPage += sticker_PrintPage;
					}
					else
					{
						printDocument.PrintPage += thermal_PrintPage;
					}
					if (isPreview)
					{
						// The document is passed on undisposed because the dialog prints or
						// renders it later.
						showFormViewPrint(act, printDocument);
						return;
					}
					if (ArbDBSetting.isRepeatPrintSeparately)
					{
						int num = count - 1;
						// Each Print call raises its own PrintPage events, so every copy runs the
						// handler again from its first page.
						for (int i = 0; i <= num; i++)
						{
							printDocument.Print();
						}
					}
					else
					{
						// In this checked block a count above 32767 throws OverflowException,
						// which the catch below logs.
						printDocument.PrinterSettings.Copies = (short)count;
						printDocument.Print();
					}
					if (!isPreview)
					{
						printDocument.Dispose();
					}
				}
			}
			catch (Exception e)
			{
				ArbGlobal.addError("MiderexDBReport0090", e);
				checkMesError(e, printerName);
			}
		}

		/// <summary>
		/// Re-invokes itself on act's UI thread when called from another thread, then creates the
		/// preview dialog, passes it this instance, fileNameExport and typePrintInfo, and shows it
		/// through act.Invoke. Errors while showing the dialog and errors while building it are
		/// logged under different codes.
		/// </summary>
		public void showFormViewPrint(ArbFormGeneral act, PrintDocument reportDocument)
		{
			if (act.InvokeRequired)
			{
				act.Invoke(new Action<ArbFormGeneral, PrintDocument>(showFormViewPrint), act, reportDocument);
				return;
			}
			try
			{
				frmPrintPreviewDialog formViewPrint = new frmPrintPreviewDialog();
				formViewPrint.setPrintDocument(reportDocument, this);
				formViewPrint.fileNameExport = fileNameExport;
				formViewPrint.typePrintInfo = typePrintInfo;
				act.Invoke((MethodInvoker)delegate
				{
					try
					{
						formViewPrint.ShowLang(act);
					}
					catch (Exception e2)
					{
						ArbGlobal.addError("MiderexDBReport0091", e2);
					}
				});
			}
			catch (Exception e)
			{
				ArbGlobal.addError("MiderexDBReport0092", e);
			}
		}

		/// <summary>
		/// Adds two red process lines, the printer name and a no-access message, when the
		/// lowercased exception message contains "access printer" after position 0; any failure
		/// here is ignored so error handling never throws.
		/// </summary>
		private void checkMesError(Exception e, string printerName)
		{
			try
			{
				checked
				{
					if (e.Message.ToLower().IndexOf("access printer") > 0)
					{
						ArbGlobal.addProcessLang(printerName, Color.Red);
						ArbGlobal.addProcessLang("There is no access to the printer", Color.Red);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Renders the whole thermal layout as one page; HasMorePages is left false, so each Print
		/// call gives one page. With isSaveFile set, Excute runs in Save mode and its dataCSV is
		/// written through saveCSV.
		/// </summary>
		private void thermal_PrintPage(object sender, PrintPageEventArgs ev)
		{
			try
			{
				PrintingThermal printingThermal = new PrintingThermal();
				printingThermal.reportColInfoBady = reportColInfoBady;
				printingThermal.reportColInfoTotal = reportColInfoTotal;
				printingThermal.fieldCard = fieldCard;
				printingThermal.fieldCurrencyCode = fieldCurrencyCode;
				printingThermal.isLatinName = isLatin;
				if (isSaveFile)
				{
					printingThermal.exportReport = TExportReport.Save;
				}
				printingThermal.Excute(act, ev.Graphics, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
				if (isSaveFile)
				{
					saveCSV(printingThermal.dataCSV);
				}
			}
			catch (Exception e)
			{
				ArbGlobal.addError("MiderexDBReport0040", e);
			}
		}

		/// <summary>
		/// Renders the sticker layout on the page graphics with a new renderer per call; no export
		/// mode is set, so nothing is written to a file.
		/// </summary>
		private void sticker_PrintPage(object sender, PrintPageEventArgs ev)
		{
			try
			{
				new PrintingSticker
				{
					reportColInfoBady = reportColInfoBady,
					reportColInfoTotal = reportColInfoTotal,
					fieldCard = fieldCard,
					fieldCurrencyCode = fieldCurrencyCode,
					isLatinName = isLatin
				}.Excute(act, ev.Graphics, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
			}
			catch (Exception e)
			{
				ArbGlobal.addError("MiderexDBReport0040", e);
			}
		}

		/// <summary>
		/// Handles one page per PrintPage event. The renderer is built and run once, then IndexPage
		/// advances and that page is drawn; HasMorePages stays true until IndexPage reaches
		/// CountPage. For a three-page report the events draw pages 1, 2 and 3, and the third
		/// resets IndexPage to 0.
		/// </summary>
		private void general_PrintPage(object sender, PrintPageEventArgs ev)
		{
			try
			{
				if (printingA4 == null)
				{
					printingA4 = new PrintingGeneral();
					printingA4.reportColInfoBady = reportColInfoBady;
					printingA4.reportColInfoTotal = reportColInfoTotal;
					printingA4.fieldCard = fieldCard;
					printingA4.fieldCurrencyCode = fieldCurrencyCode;
					printingA4.isLatinName = isLatin;
					printingA4.Excute(act, fieldObject, cursorMain, ArbGlobal.frmMain.Font);
				}
				// Save mode and the CSV file apply only to single-page reports.
				if (isSaveFile && printingA4.CountPage == 1)
				{
					printingA4.exportReport = TExportReport.Save;
				}
				checked
				{
					printingA4.IndexPage++;
				}
				printingA4.printPage(ev.Graphics, printingA4.IndexPage);
				if (isSaveFile && printingA4.CountPage == 1)
				{
					saveCSV(printingA4.dataCSV);
				}
				if (printingA4.IndexPage < printingA4.CountPage)
				{
					ev.HasMorePages = true;
					return;
				}
				ev.HasMorePages = false;
				// Reset so a later Print or preview of the same document starts again at page 1
				// with the cached renderer.
				printingA4.IndexPage = 0;
			}
			catch (Exception e)
			{
				ArbGlobal.addError("MiderexDBReport0041", e);
			}
		}

		/// <summary>
		/// Paper kind of the Page object; execute checks that the object exists first, while the
		/// export methods call this directly.
		/// </summary>
		private TSizePaper getSizePaper()
		{
			return getPaperObject().SizePaper;
		}

		/// <summary>
		/// Returns the first layout object of type Page, or null when there is none.
		/// </summary>
		private TFieldObject getPaperObject()
		{
		checked
			{
				int num = fieldObject.Length - 1;
				for (int i = 0; i <= num; i++)
				{
					if (fieldObject[i].Type == TObjectType.Page)
					{
						return fieldObject[i];
					}
				}
				return null;
			}
		}

        /// <summary>
        /// Builds a bill from cursorMain, typePrintInfo and fieldCurrencyCode through ZatcaExport
        /// and saves it to fileXML; the layout objects are not used. Errors are logged.
        /// </summary>
        public void ExportXML(string fileXML)
        {
            try
            {
                ZatcaExport zatcaExport = new ZatcaExport();
                zatcaExport.createBill(cursorMain, typePrintInfo, fieldCurrencyCode);
                zatcaExport.saveFile(fileXML);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0037", ex);
            }
        }

        /// <summary>
        /// Builds a bill from cursorMain, typePrintInfo and fieldCurrencyCode through ToolkitExport
        /// and saves it to fileJSON, independent of the layout. Errors are logged.
        /// </summary>
        public void ExportJSON(string fileJSON)
        {
            try
            {
                ToolkitExport toolkitExport = new ToolkitExport();
                toolkitExport.createBill(cursorMain, typePrintInfo, fieldCurrencyCode);
                toolkitExport.saveFile(fileJSON);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("MiderexDBReport0037", ex);
            }
        }

    }
}
