/*
 * Lists the bills that match the filter controls and applies print, PDF export, data export or a
 * security-level change to every listed row. The Refresh button starts workerReload. Its DoWork
 * runs proBillProcessing and keeps the result in the cursorHold field. RunWorkerCompleted then
 * fills the grid on the UI thread and stores a BillLink in the Tag of each row's first cell. Every
 * batch action walks all grid rows through getBillGrid and skips rows without a BillLink.
 * Double-clicking a row opens that bill in the form for its own pattern.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using static GalleVik.ClassAcc;

namespace GalleVik
{
    /// <summary>
    /// Form that lists bills matching the filter controls and applies print, PDF export, data
    /// export or a confidentiality change to every listed row, not only the selected one.
    /// </summary>
    public class frmBillProcessing : ArbPluginForm
    {
        /// <summary>
        /// Column indexes follow the order of Columns.AddRange in InitializeComponent. Reordering
        /// either side puts values in the wrong columns. Index 0 is both the bill number column and
        /// the cell whose Tag holds the BillLink read by getBillGrid.
        /// </summary>
        public const int IndexColBillB = 0;
        /// <summary>
        /// RunWorkerCompleted writes columns 0 to 9 by literal index and uses these constants only
        /// from IndexColItemsExtra onward. Changing a constant below 10 therefore does not move
        /// where those values are written.
        /// </summary>
        public const int IndexColNumber = 0;
        public const int IndexColRegester = 1;
        public const int IndexColDate = 2;
        public const int IndexColTime = 3;
        public const int IndexColType = 4;
        public const int IndexColCustomer = 5;
        public const int IndexColAccount = 6;
        public const int IndexColPayment = 7;
        public const int IndexColTotalMats = 8;
        public const int IndexColItemsDisc = 9;
        public const int IndexColItemsExtra = 10;
        public const int IndexColVAT = 11;
        public const int IndexColTotal = 12;
        public const int IndexColDisc = 13;
        public const int IndexColExtra = 14;
        public const int IndexColTax = 15;
        public const int IndexColTotalFinal = 16;
        public const int IndexColPayCash = 17;
        public const int IndexColPayBank = 18;
        public const int IndexColTotalNet = 19;
        public const int IndexColStore = 20;
        public const int IndexColCost = 21;
        public const int IndexColEditor = 22;
        public const int IndexColUser = 23;
        public const int IndexColStatement = 24;
        public const int IndexColPost = 25;
        /// <summary>
        /// The grid cell holds the translated confidentiality text from the last query.
        /// buttonConfidentiality_Click changes the level in the database but never rewrites this
        /// column, so the old text stays visible until Refresh runs the query again.
        /// </summary>
        public const int IndexColConfidentiality = 26;
        public const int IndexColCurrency = 27;
        /// <summary>
        /// The last column is clmTie. RunWorkerCompleted stores CurrencyVal there as a raw double,
        /// not through priceFormat like the price columns.
        /// </summary>
        public const int IndexColTip = 28;
        /// <summary>
        /// Each of the four bill status check boxes sends its own flag to proBillProcessing. All
        /// four start checked in InitializeComponent.
        /// </summary>
        public ArbDBCheckBox checkWithoutEntry;
        public ArbDBCheckBox checkWithEntry;
        public ArbDBCheckBox checkNotDeported;
        public ArbDBCheckBox checkDeported;
        /// <summary>
        /// getListGUID returns the chosen patterns as one string, which is quoted and passed as a
        /// single procedure argument.
        /// </summary>
        public SourcePatternsList listBillType;
        /// <summary>
        /// The three confidentiality check boxes only filter the query. The level written by
        /// buttonConfidentiality_Click comes from frmConfidentiality, not from these boxes.
        /// </summary>
        public ArbDBCheckBox checkSecurityHigh;
        public ArbDBCheckBox checkSecurityMedium;
        public ArbDBCheckBox checkSecurityLow;
        /// <summary>
        /// editFromNumber and editToNumber are read with getInt and sent as the bill number range,
        /// the third and fourth procedure arguments.
        /// </summary>
        public ArbDBTextBox editToNumber;
        public ArbDBTextBox editFromNumber;
        public MiderexDateTimePicker pickerEnd;
        public MiderexDateTimePicker pickerBegin;
        public ArbDBGrid gridBills;
        /// <summary>
        /// Holds the query result between the two threads. workerReload_DoWork assigns it on the
        /// worker thread and workerReload_RunWorkerCompleted reads it on the UI thread. The IsBusy
        /// check in reloadPayment keeps a second DoWork from overwriting it while the first result
        /// is still pending. It is set to null when the query throws.
        /// </summary>
        private ArbDbCursor cursorHold;
        private ArbPanel panel1;
        private ArbPanel arbPanel2;
        private ArbPanel arbPanel5;
        private ArbGroupBox groupBillStatus;
        private ArbGroupBox groupConfidentiality;
        private EditorEdit editEditor;
        private PaymentBox editPayType;
        private AccountsEdit editAccounts;
        private ListOptionsEdit editNotes;
        private ArbPanel panel2;
        private StoresEdit editStores;
        private CostCenterEdit editCostCenter;
        private ArbDBButtonPrint butPrint;
        private ArbButton buttonRefresh;
        private CustomersEdit editCustomers;
        private ArbButton buttonExport;
        private ArbDBButtonPrint buttonExportPDF;
        private CurrencyEdit editCurrency;
        private DataGridViewTextBoxColumn clmNumber;
        private DataGridViewTextBoxColumn clmNumRegester;
        private DataGridViewTextBoxColumn clmDate;
        private DataGridViewTextBoxColumn clmTime;
        private DataGridViewTextBoxColumn clmTypeBill;
        private DataGridViewTextBoxColumn clmCustomer;
        private DataGridViewTextBoxColumn clmAccount;
        private DataGridViewTextBoxColumn clmPayment;
        private DataGridViewTextBoxColumn clmTotalMats;
        private DataGridViewTextBoxColumn clmItemsDisc;
        private DataGridViewTextBoxColumn clmItemsExtra;
        private DataGridViewTextBoxColumn clmVAT;
        private DataGridViewTextBoxColumn clmTotal;
        private DataGridViewTextBoxColumn clmDisc;
        private DataGridViewTextBoxColumn clmExtra;
        private DataGridViewTextBoxColumn clmTax;
        private DataGridViewTextBoxColumn clmNet;
        private DataGridViewTextBoxColumn clmPayCash;
        private DataGridViewTextBoxColumn clmPayBank;
        private DataGridViewTextBoxColumn clmFinal;
        private DataGridViewTextBoxColumn clmStore;
        private DataGridViewTextBoxColumn clmCostCenter;
        private DataGridViewTextBoxColumn clmEditor;
        private DataGridViewTextBoxColumn clmUser;
        private DataGridViewTextBoxColumn clmStatement;
        private DataGridViewTextBoxColumn clmPost;
        private DataGridViewTextBoxColumn clmConfidentiality;
        private DataGridViewTextBoxColumn clmCurrency;
        private DataGridViewTextBoxColumn clmTie;
        private ArbButton buttonConfidentiality;
        /// <summary>
        /// DoWork and RunWorkerCompleted are attached in InitializeComponent. reloadPayment is the
        /// only caller of RunWorkerAsync.
        /// </summary>
        private BackgroundWorker workerReload;
        /// <summary>
        /// Created first in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls and wires their events only. Database lists and default dates are
        /// filled later in loadForm.
        /// </summary>
        public frmBillProcessing()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the registry name, fills the filter lists, sets default dates and restores grid
        /// settings. It does not call reloadPayment, so the grid stays empty until Refresh is
        /// clicked.
        /// </summary>
        protected override void loadForm()
        {
            // Set before base.loadForm, which may read the registry key for saved settings.
            this.RegName = "bill_processing";
            base.loadForm();
            // Replaces the fixed design-time date set in InitializeComponent with the configured
            // beginning date.
            this.pickerBegin.Value = ArbSetting.beginningDate;
            // The end date defaults to today. workerReload_DoWork sends it through quotedDateEnd.
            this.pickerEnd.Value = DateTime.Now;
            // The filter lists are filled from the database once, on load. They are not refreshed
            // by the Refresh button.
            this.listBillType.execute(this.con);
            ((UsersEdit)this.editEditor).execute(this.con);
            this.editCustomers.execute(this.con);
            this.editAccounts.executeParent(this.con);
            this.editStores.execute(this.con);
            this.editCostCenter.execute(this.con);
            this.editCurrency.execute(this.con);
            // Unlike the other lists, the payment types are filled without this.con.
            this.editPayType.executeNont();
            // Restores saved grid column settings under its own key, separate from the form's key.
            this.gridBills.startRegistry("bill_processing_grid");
        }

        /// <summary>
        /// Every column gets the same weight of 1.0 when the grid resizes.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            return 1.0;
        }

        /// <summary>
        /// Raised through OnReloadSize, which InitializeComponent attaches to the form.
        /// </summary>
        private void frmBillProcessing_OnReloadSize(object sender, EventArgs e)
        {
            // resizeGrid presumably asks gridItems_OnColSize for each column's weight, and that
            // handler returns 1.0 for every column.
            this.gridBills.resizeGrid();
        }

        /// <summary>
        /// The IsBusy check stops a second query while one is running, because RunWorkerAsync
        /// throws if the worker is busy. The waiting dialog opened here is closed only in
        /// workerReload_RunWorkerCompleted.
        /// </summary>
        private void reloadPayment()
        {
            if (this.workerReload.IsBusy)
                return;
            this.workerReload.RunWorkerAsync();
            ((ArbFormGeneral)this).showDialogWaiting("");
        }

        /// <summary>
        /// Attached to arbPanel5.Paint in InitializeComponent. It draws nothing, so the panel
        /// paints with its default behaviour.
        /// </summary>
        private void arbPanel5_Paint(object sender, PaintEventArgs e)
        {
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Re-runs the query with the current filter values. A click while a query is running
            // is ignored by the IsBusy check.
            this.reloadPayment();
        }

        /// <summary>
        /// Returns the BillLink stored in the Tag of column 0, or null when row is -1, the Tag is
        /// empty, or the Tag is not a BillLink. Callers skip null rows.
        /// </summary>
        public BillLink getBillGrid(int row)
        {
            // The try also covers the indexer. A row index at or beyond RowCount throws, and the
            // catch turns that into null instead of an exception.
            try
            {
                if (row == -1)
                    return (BillLink)null;
                if (this.gridBills[0, row].Tag == null)
                    return (BillLink)null;
                if (!(this.gridBills[0, row].Tag is BillLink))
                    return (BillLink)null;
                return (BillLink)this.gridBills[0, row].Tag;
            }
            catch (Exception ex)
            {
                // The row number goes into the log text, so the failing index can be traced.
                ArbGlobal.addError("GalleVik876", ex, "row:" + row.ToString());
                return (BillLink)null;
            }
        }

        private void gridItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // getBillGrid can return null, for example for row -1. Reading billGUID then
                // throws, and the catch below logs it, so the double-click has no effect.
                BillLink billGrid = this.getBillGrid(this.gridBills.getRowSelect());
                // A bill whose GUID is the all-zero GUID is not opened.
                if (billGrid.billGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    return;
                // The bill opens in the form for its own pattern, so each bill type uses its own
                // editor.
                ArbPluginGlobal.showForm(billGrid.patternsGUID, billGrid.billGUID, (ArbFormGeneral)this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik865", ex);
            }
        }

        private bool gridBills_OnRegistryView(object sender, EventArgs e, string colName)
        {
            // Chooses the columns shown by default. Because && binds tighter than ||, the currency
            // column is shown only when currencies are active. Number, date, type, customer and
            // net are always shown.
            if (ArbGlobal.frmMain.isActiveCurrency() && colName.Equals("clmCurrency") || colName.Equals("clmNumber") || (colName.Equals("clmDate") || colName.Equals("clmTypeBill")) || (colName.Equals("clmCustomer") || colName.Equals("clmNet")))
                return true;
            return false;
        }

        /// <summary>
        /// Each bill gets its own print call, built from the options of the clicked print button.
        /// Rows are handled in grid order.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            // Asks once for the whole batch, not once per bill. Nothing happens on an empty grid.
            if (this.gridBills.RowCount == 0 || !((ArbFormGeneral)this).showQuestion("Do you want to continue printing invoices"))
                return;
            try
            {
                // Printer defaults are looked up again for each bill. A fresh PrintOption is built
                // per bill, so no setting carries over from one bill to the next.
                for (int row = 0; row < this.gridBills.RowCount; ++row)
                {
                    BillLink billGrid = this.getBillGrid(row);
                    if (billGrid != null)
                    {
                        // The printer is chosen from printState's isLatin and isPrintA4 flags, not
                        // from anything in the bill. Every bill in one run therefore resolves the
                        // same way unless the defaults change during the loop.
                        ArbDBClass.PrinterResult printerBillDef = ArbPluginPrinter.getPrinterBillDef(this.con, printState.isLatin, printState.isPrintA4);
                        ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                        printOption.printerGUID = printerBillDef.printerGUID;
                        printOption.printerName = printerBillDef.printerName;
                        printOption.isPreview = printState.isPreview;
                        printOption.isLatin = printState.isLatin;
                        printOption.isSendEmail = printState.isSendEmail;
                        printOption.isDeleteEmail = printState.isDeleteEmail;
                        // isThread true lets each print run without blocking this loop.
                        printOption.isMes = true;
                        printOption.countPrint = printState.countPrint;
                        printOption.isPrintA4 = printState.isPrintA4;
                        printOption.specialGUID = printState.specialGUID;
                        printOption.isSpecialPrinting = printState.isSpecialPrinting;
                        printOption.fieldCard = printState.fieldCard;
                        printOption.isExportPDF = printState.isExportPDF;
                        printOption.isPrintCardImage = printState.isPrintCardImage;
                        printOption.templates = printState.templates;
                        printOption.isNotModified = printState.isNotModified;
                        printOption.isThread = true;
                        // isReturnedBill comes from the row's BillLink, so returned bills are
                        // passed with their own flag.
                        ArbPluginPrinter.printBillNew((ArbFormGeneral)this, this.con, billGrid.billGUID, printOption, billGrid.isReturnedBill, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // One try wraps the whole loop. An exception on any bill stops the remaining rows,
                // while bills already handed to printBillNew are not undone.
                ArbGlobal.addError("GalleVik706", ex);
            }
        }

        /// <summary>
        /// Renders each listed bill to an image and joins the images into one PDF chosen by the
        /// user. The work runs on a separate thread.
        /// </summary>
        private void buttonExportPDF_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            // Only works when smart printing is in use and the grid has rows. Otherwise the click
            // does nothing.
            if (!ArbPluginPrinter.isUseSmartPrint((ArbFormGeneral)this) || this.gridBills.RowCount == 0)
                return;
            try
            {
                // The file name is asked for before any rendering, so cancelling costs nothing.
                string filePDF = ArbFiles.saveFileDialogPDF("");
                // An empty name means the save dialog was cancelled.
                if (filePDF.Equals(""))
                    return;
                ((ArbFormGeneral)this).showDialogWaiting("");
                ((ArbFormGeneral)this).setMaxProgress(this.gridBills.RowCount);
                // The export runs on a background thread so the waiting dialog and progress bar
                // stay live. The finally block closes the dialog whether the export succeeds or
                // fails.
                new Thread((ThreadStart)(() =>
                {
                    try
                    {
                        // A background thread does not keep the process alive, so closing the
                        // application during an export does not wait for it.
                        Thread.CurrentThread.IsBackground = true;
                        // One slot per grid row. Rows without a BillLink leave their slot null, so
                        // the array keeps the grid's row order.
                        string[] ids = new string[this.gridBills.RowCount];
                        for (int row = 0; row < this.gridBills.RowCount; ++row)
                        {
                            // Progress moves once per row, skipped rows included, so it reaches
                            // the maximum set from RowCount.
                            this.IncProgress();
                            BillLink billGrid = this.getBillGrid(row);
                            if (billGrid != null)
                            {
                                ArbDBClass.PrinterResult printerBillDef = ArbPluginPrinter.getPrinterBillDef(this.con, printState.isLatin, printState.isPrintA4);
                                ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                                printOption.printerGUID = printerBillDef.printerGUID;
                                printOption.printerName = printerBillDef.printerName;
                                printOption.isPreview = printState.isPreview;
                                printOption.isLatin = printState.isLatin;
                                printOption.isSendEmail = printState.isSendEmail;
                                printOption.isDeleteEmail = printState.isDeleteEmail;
                                printOption.isMes = true;
                                printOption.countPrint = printState.countPrint;
                                printOption.isPrintA4 = printState.isPrintA4;
                                printOption.specialGUID = printState.specialGUID;
                                printOption.isSpecialPrinting = printState.isSpecialPrinting;
                                printOption.fieldCard = printState.fieldCard;
                                // Each bill is rendered to an image keyed by its billGUID.
                                // createFile then joins those images into one PDF in ids order.
                                printOption.isExportBmp = true;
                                printOption.billGUID = billGrid.billGUID;
                                printOption.isPrintCardImage = printState.isPrintCardImage;
                                printOption.templates = printState.templates;
                                printOption.isNotModified = printState.isNotModified;
                                // isThread is false because the loop is already off the UI thread.
                                // Each bill must finish rendering before the PDF is assembled.
                                printOption.isThread = false;
                                ArbPluginPrinter.printBillNew((ArbFormGeneral)this, this.con, billGrid.billGUID, printOption, billGrid.isReturnedBill, false);
                                // The slot is filled only after printBillNew returns. If rendering
                                // throws, control goes to the catch, so createFile is never called
                                // and no PDF is written.
                                ids[row] = billGrid.billGUID;
                            }
                        }
                        // ids has RowCount entries, including null slots for rows without a
                        // BillLink. Example: rows A, none, B give [A, null, B].
                        ArbPluginPdf.createFile(filePDF, ids);
                        // openFileAfterSave is reached only when createFile returns without an
                        // exception.
                        this.openFileAfterSave(filePDF);
                    }
                    catch (Exception ex)
                    {
                        ArbGlobal.addError("GalleVik706", ex);
                    }
                    finally
                    {
                        // Closing the dialog here pairs with showDialogWaiting in the calling
                        // method. Without it, a failed export would leave the waiting dialog open.
                        this.closeDialogWaiting1();
                    }
                })).Start();
            }
            catch (Exception ex1)
            {
                // This catch sees only failures before or while starting the thread, such as in
                // the dialog or progress setup. Errors inside the thread are handled by the
                // thread's own catch.
                ArbGlobal.addError("GalleVik706", ex1);
                ((ArbFormGeneral)this).showError(ex1.Message);
            }
        }

        /// <summary>
        /// Writes every listed bill to a text file through AppBills, one collected string per line.
        /// The file is not opened until all bills have been read.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (this.gridBills.RowCount == 0)
                return;
            try
            {
                // All output is built in memory in stringCollection first. The lines already
                // collected are discarded if any exportBill call throws.
                AppBills appBills = new AppBills();
                StringCollection stringCollection = new StringCollection();
                // The version line and bill count are written before any bill. The count is
                // RowCount, which includes rows that have no BillLink.
                appBills.setVersionExport(stringCollection);
                appBills.setCountBill(stringCollection, this.gridBills.RowCount);
                // Rows without a BillLink add nothing to the file but are still counted by
                // setCountBill.
                for (int row = 0; row < this.gridBills.RowCount; ++row)
                {
                    BillLink billGrid = this.getBillGrid(row);
                    if (billGrid != null)
                        appBills.exportBill(this.con, stringCollection, billGrid.billGUID);
                }
                // The file name is asked for only after every bill has been read from the
                // database. Cancelling then discards that work and writes nothing.
                string fileName = ArbFiles.saveFileDialogExportBill(((ArbFormGeneral)this).getLang("Export bills"));
                if (fileName.Equals(""))
                    return;
                // append is false, so an existing file is overwritten, and the text is written as
                // UTF-8.
                StreamWriter streamWriter = new StreamWriter(fileName, false, Encoding.UTF8);
                // Each collection entry becomes exactly one line, in the order AppBills added it.
                for (int index = 0; index < stringCollection.Count; ++index)
                    streamWriter.WriteLine(stringCollection[index]);
                // Close flushes the buffered text to the file. Without it, the end of the export
                // could be lost.
                streamWriter.Close();
            }
            catch (Exception ex)
            {
                // Export errors are logged only. Unlike buttonConfidentiality_Click, no message is
                // shown to the user.
                ArbGlobal.addError("GalleVik706", ex);
            }
        }

        /// <summary>
        /// Applies the chosen security level to every bill in the grid in one stored-procedure
        /// call. Nothing happens if the grid is empty or the dialog is not confirmed with OK.
        /// </summary>
        private void buttonConfidentiality_Click(object sender, EventArgs e)
        {
            // Returning here avoids opening the dialog when there is nothing to change.
            if (this.gridBills.RowCount == 0)
                return;
            try
            {
                frmConfidentiality frmConfidentiality = new frmConfidentiality();
                if (frmConfidentiality.ShowDialogLang((ArbFormLang)this) != DialogResult.OK)
                    return;
                // securityID is read after the dialog returns OK, so it holds the level the user
                // confirmed.
                int securityId = frmConfidentiality.securityID;
                string empty = string.Empty;
                // Builds a comma-separated GUID list, e.g. three rows give "g1,g2,g3". The
                // separator is added only once the string is non-empty, so there is no leading
                // comma.
                for (int row = 0; row < this.gridBills.RowCount; ++row)
                {
                    BillLink billGrid = this.getBillGrid(row);
                    if (billGrid != null)
                    {
                        if (!empty.Equals(""))
                            empty += ",";
                        empty += billGrid.billGUID;
                    }
                }
                // If no row had a BillLink, no SQL is sent.
                if (empty.Equals(""))
                    return;
                // The whole GUID list is passed as one quoted string, as the second argument after
                // the security id.
                string str = "execute proBillsConfidentiality " + ArbDBConvert.quotedInt32(securityId) + "," + ArbDBConvert.quotedStr(empty);
                this.con.execSQL(str);
                ((ArbFormGeneral)this).showInfo("Update successfully");
            }
            catch (Exception ex)
            {
                // Unlike the export handlers, the error text is also shown to the user.
                ArbGlobal.addError("GalleVik706", ex);
                ((ArbFormGeneral)this).showError(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread and only builds and runs the query. Grid filling is left to
        /// RunWorkerCompleted, which runs on the UI thread.
        /// </summary>
        private void workerReload_DoWork(object sender, DoWorkEventArgs e)
        {
            // This method reads the filter controls' values from the worker thread while building
            // the command string.
            try
            {
                // The arguments are positional and must match proBillProcessing's parameter order.
                // Payment-type labels are passed already translated, so the procedure can return
                // PayType text in the user's language. quotedDateEnd is used for the end date so
                // bills on the last chosen day are included. Each status and confidentiality check
                // box sends its own flag, and the three fixed true values sit between the labels
                // and those flags.
                string str = " execute proBillProcessing " + ArbDBConvert.quotedDate(this.pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(this.pickerEnd.Value) + ", " + ArbDBConvert.quotedInt32(this.editFromNumber.getInt()) + ", " + ArbDBConvert.quotedInt32(this.editToNumber.getInt()) + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName) + ", " + ArbDBConvert.quotedInt32(this.editPayType.getNumber()) + ", " + ArbDBConvert.quotedGuid(this.editCustomers.getGUID()) + ", " + ArbDBConvert.quotedGuid(this.editAccounts.getGUID()) + ", " + ArbDBConvert.quotedGuid(this.editStores.getGUID()) + ", " + ArbDBConvert.quotedGuid(this.editCostCenter.getGUID()) + ", " + ArbDBConvert.quotedGuid(this.editEditor.getGUID()) + ", " + ArbDBConvert.quotedStr(this.editNotes.getStr()) + ", " + ArbDBConvert.quotedStr(this.listBillType.getListGUID()) + ", " + ArbDBConvert.quotedStr(((ArbFormGeneral)this).getLang("Cash")) + ", " + ArbDBConvert.quotedStr(((ArbFormGeneral)this).getLang("Futures")) + ", " + ArbDBConvert.quotedStr(((ArbFormGeneral)this).getLang("Bank")) + ", " + ArbDBConvert.quotedStr(((ArbFormGeneral)this).getLang("Credit Card")) + ", " + ArbDBConvert.quotedBool(true) + ", " + ArbDBConvert.quotedBool(true) + ", " + ArbDBConvert.quotedBool(true) + ", " + ArbDBConvert.quotedBool(this.checkWithEntry.Checked) + ", " + ArbDBConvert.quotedBool(this.checkWithoutEntry.Checked) + ", " + ArbDBConvert.quotedBool(this.checkDeported.Checked) + ", " + ArbDBConvert.quotedBool(this.checkNotDeported.Checked) + ", " + ArbDBConvert.quotedBool(this.checkSecurityLow.Checked) + ", " + ArbDBConvert.quotedBool(this.checkSecurityMedium.Checked) + ", " + ArbDBConvert.quotedBool(this.checkSecurityHigh.Checked) + ", " + ArbDBConvert.quotedGuid(this.editCurrency.getGUID()) + ", " + ArbDBConvert.quotedStr(((ArbFormGeneral)this).getLang("Gift Card")) + ", " + ArbDBConvert.quotedStr(((ArbFormGeneral)this).getLang("Paypal"));
                // The result is kept in a field because RunWorkerCompleted reads it after this
                // method returns.
                this.cursorHold = this.con.rawQuery(str);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and cursorHold is cleared, so no earlier result
                // is shown for the new filter.
                this.cursorHold = (ArbDbCursor)null;
                // The error is logged with the same code that RunWorkerCompleted uses for fill
                // errors.
                ArbGlobal.addError("GalleVik860", ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. The finally block always closes the waiting dialog
        /// opened in reloadPayment, even when filling the grid throws.
        /// </summary>
        private void workerReload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                int index = -1;
                ArbDbCursor cursorHold = this.cursorHold;
                if (cursorHold == null)
                {
                    // A null cursor means the query failed, so the grid is cleared rather than
                    // left showing rows from the previous filter.
                    this.gridBills.RowCount = 0;
                    return;
                }
                // RowCount is set before the loop so every row index used below already exists.
                // index starts at -1 and is raised before first use, so the first row is 0.
                this.gridBills.RowCount = cursorHold.getCountRow();
                ((ArbFormGeneral)this).setMaxProgress(cursorHold.getCountRow());
                // The cursor is rewound before reading, and each pass ends with moveToNext, so the
                // loop stops when isAfterLast becomes true.
                cursorHold.moveToFirst();
                while (!cursorHold.isAfterLast())
                {
                    ((ArbFormGeneral)this).IncProgress();
                    ++index;
                    // Row values are written into rows that already exist, by index, instead of
                    // adding rows one at a time.
                    this.gridBills[0, index].Value = (object)cursorHold.getStr("BillNumber");
                    this.gridBills[1, index].Value = (object)cursorHold.getStr("NumRegester");
                    // Date and time come from separate result columns, Date and DateTime, and are
                    // formatted separately with dateF and timeF.
                    this.gridBills[2, index].Value = (object)ArbFormat.dateF(cursorHold.getDate("Date", false));
                    this.gridBills[3, index].Value = (object)ArbFormat.timeF(cursorHold.getDateTime("DateTime"));
                    this.gridBills[4, index].Value = (object)cursorHold.getStr("TypeBill");
                    // The type cell also keeps the pattern GUID in its Tag.
                    this.gridBills[4, index].Tag = (object)cursorHold.getGuid("PatternGUID");
                    this.gridBills[5, index].Value = (object)cursorHold.getStr("CustomerName");
                    this.gridBills[6, index].Value = (object)cursorHold.getStr("AccountName");
                    this.gridBills[7, index].Value = (object)cursorHold.getStr("PayType");
                    // Price columns are formatted with priceFormat before display, so the cells
                    // hold formatted values, not raw numbers.
                    this.gridBills[8, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("TotalMats"));
                    this.gridBills[9, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("ItemsDisc"));
                    this.gridBills[IndexColItemsExtra, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("ItemsExtra"));
                    this.gridBills[IndexColVAT, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("ItemsVAT"));
                    this.gridBills[IndexColTotal, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("Total"));
                    this.gridBills[IndexColDisc, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("Disc"));
                    this.gridBills[IndexColExtra, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("Extra"));
                    this.gridBills[IndexColTax, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("Tax"));
                    this.gridBills[IndexColTotalFinal, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("TotalFinal"));
                    this.gridBills[IndexColPayCash, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("PayCash"));
                    this.gridBills[IndexColPayBank, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("PayBank"));
                    this.gridBills[IndexColTotalNet, index].Value = (object)((ArbFormGeneral)this).priceFormat(cursorHold.getPrice("TotalNet"));
                    this.gridBills[IndexColStore, index].Value = (object)cursorHold.getStr("StoreName");
                    this.gridBills[IndexColCost, index].Value = (object)cursorHold.getStr("CostName");
                    this.gridBills[IndexColEditor, index].Value = (object)cursorHold.getStr("EditorName");
                    this.gridBills[IndexColUser, index].Value = (object)cursorHold.getStr("UserName");
                    this.gridBills[IndexColStatement, index].Value = (object)cursorHold.getStr("Notes");
                    // Post and confidentiality text comes back as a key and is translated here, so
                    // it is shown in the user's language.
                    this.gridBills[IndexColPost, index].Value = (object)((ArbFormGeneral)this).getLang(cursorHold.getStr("PostText"));
                    this.gridBills[IndexColConfidentiality, index].Value = (object)((ArbFormGeneral)this).getLang(cursorHold.getStr("Confidentiality"));
                    this.gridBills[IndexColCurrency, index].Value = (object)cursorHold.getStr("CurrencyName");
                    this.gridBills[IndexColTip, index].Value = (object)cursorHold.getDouble("CurrencyVal");
                    // A new BillLink is built for each row, so no row shares a link object with
                    // another.
                    BillLink billLink = new BillLink();
                    billLink.billGUID = cursorHold.getGuid("BillGUID");
                    billLink.patternsGUID = cursorHold.getGuid("PatternGUID");
                    billLink.isReturnedBill = cursorHold.getBool("IsReturnedBill");
                    // Stored last, after all cell values. getBillGrid and every batch action read
                    // the bill from this Tag.
                    this.gridBills[0, index].Tag = (object)billLink;
                    cursorHold.moveToNext();
                }
            }
            catch (Exception ex)
            {
                // If a row throws partway through, RowCount keeps the full count. Later rows stay
                // blank with no Tag, getBillGrid returns null for them, and the batch actions skip
                // them.
                ArbGlobal.addError("GalleVik860", ex);
            }
            finally
            {
                ((ArbFormGeneral)this).closeDialogWaiting1();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the container-managed parts created in InitializeComponent, such as
            // the background worker.
            if (disposing && this.components != null)
                this.components.Dispose();
            // The base class then disposes the form itself and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls and sets the Columns.AddRange order that the IndexCol constants
        /// depend on. It attaches the grid, worker, button and OnReloadSize handlers. The date set
        /// on pickerBegin here is replaced in loadForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBillProcessing));
            this.panel1 = new ArbPanel();
            this.gridBills = new ArbDBGrid();
            this.clmNumber = new DataGridViewTextBoxColumn();
            this.clmNumRegester = new DataGridViewTextBoxColumn();
            this.clmDate = new DataGridViewTextBoxColumn();
            this.clmTime = new DataGridViewTextBoxColumn();
            this.clmTypeBill = new DataGridViewTextBoxColumn();
            this.clmCustomer = new DataGridViewTextBoxColumn();
            this.clmAccount = new DataGridViewTextBoxColumn();
            this.clmPayment = new DataGridViewTextBoxColumn();
            this.clmTotalMats = new DataGridViewTextBoxColumn();
            this.clmItemsDisc = new DataGridViewTextBoxColumn();
            this.clmItemsExtra = new DataGridViewTextBoxColumn();
            this.clmVAT = new DataGridViewTextBoxColumn();
            this.clmTotal = new DataGridViewTextBoxColumn();
            this.clmDisc = new DataGridViewTextBoxColumn();
            this.clmExtra = new DataGridViewTextBoxColumn();
            this.clmTax = new DataGridViewTextBoxColumn();
            this.clmNet = new DataGridViewTextBoxColumn();
            this.clmPayCash = new DataGridViewTextBoxColumn();
            this.clmPayBank = new DataGridViewTextBoxColumn();
            this.clmFinal = new DataGridViewTextBoxColumn();
            this.clmStore = new DataGridViewTextBoxColumn();
            this.clmCostCenter = new DataGridViewTextBoxColumn();
            this.clmEditor = new DataGridViewTextBoxColumn();
            this.clmUser = new DataGridViewTextBoxColumn();
            this.clmStatement = new DataGridViewTextBoxColumn();
            this.clmPost = new DataGridViewTextBoxColumn();
            this.clmConfidentiality = new DataGridViewTextBoxColumn();
            this.clmCurrency = new DataGridViewTextBoxColumn();
            this.clmTie = new DataGridViewTextBoxColumn();
            this.arbPanel2 = new ArbPanel();
            this.arbPanel5 = new ArbPanel();
            this.editCostCenter = new CostCenterEdit();
            this.editStores = new StoresEdit();
            this.editFromNumber = new ArbDBTextBox();
            this.editToNumber = new ArbDBTextBox();
            this.editEditor = new EditorEdit();
            this.editAccounts = new AccountsEdit();
            this.editCustomers = new CustomersEdit();
            this.editNotes = new ListOptionsEdit();
            this.editCurrency = new CurrencyEdit();
            this.pickerBegin = new MiderexDateTimePicker();
            this.pickerEnd = new MiderexDateTimePicker();
            this.editPayType = new PaymentBox();
            this.panel2 = new ArbPanel();
            this.listBillType = new SourcePatternsList();
            this.groupBillStatus = new ArbGroupBox();
            this.checkNotDeported = new ArbDBCheckBox();
            this.checkDeported = new ArbDBCheckBox();
            this.checkWithoutEntry = new ArbDBCheckBox();
            this.checkWithEntry = new ArbDBCheckBox();
            this.groupConfidentiality = new ArbGroupBox();
            this.checkSecurityHigh = new ArbDBCheckBox();
            this.checkSecurityMedium = new ArbDBCheckBox();
            this.checkSecurityLow = new ArbDBCheckBox();
            this.workerReload = new BackgroundWorker();
            this.buttonExportPDF = new ArbDBButtonPrint();
            this.buttonExport = new ArbButton();
            this.butPrint = new ArbDBButtonPrint();
            this.buttonConfidentiality = new ArbButton();
            this.buttonRefresh = new ArbButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.gridBills).BeginInit();
            this.arbPanel2.SuspendLayout();
            this.arbPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBillStatus.SuspendLayout();
            this.groupConfidentiality.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add((Control)this.gridBills);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 244);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(805, 259);
            this.panel1.TabIndex = 1523;
            this.gridBills.AllowUserToAddRows = false;
            this.gridBills.AllowUserToDeleteRows = false;
            this.gridBills.BackgroundColor = Color.White;
            this.gridBills.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBills.Columns.AddRange((DataGridViewColumn)this.clmNumber, (DataGridViewColumn)this.clmNumRegester, (DataGridViewColumn)this.clmDate, (DataGridViewColumn)this.clmTime, (DataGridViewColumn)this.clmTypeBill, (DataGridViewColumn)this.clmCustomer, (DataGridViewColumn)this.clmAccount, (DataGridViewColumn)this.clmPayment, (DataGridViewColumn)this.clmTotalMats, (DataGridViewColumn)this.clmItemsDisc, (DataGridViewColumn)this.clmItemsExtra, (DataGridViewColumn)this.clmVAT, (DataGridViewColumn)this.clmTotal, (DataGridViewColumn)this.clmDisc, (DataGridViewColumn)this.clmExtra, (DataGridViewColumn)this.clmTax, (DataGridViewColumn)this.clmNet, (DataGridViewColumn)this.clmPayCash, (DataGridViewColumn)this.clmPayBank, (DataGridViewColumn)this.clmFinal, (DataGridViewColumn)this.clmStore, (DataGridViewColumn)this.clmCostCenter, (DataGridViewColumn)this.clmEditor, (DataGridViewColumn)this.clmUser, (DataGridViewColumn)this.clmStatement, (DataGridViewColumn)this.clmPost, (DataGridViewColumn)this.clmConfidentiality, (DataGridViewColumn)this.clmCurrency, (DataGridViewColumn)this.clmTie);
            this.gridBills.Dock = DockStyle.Fill;
            this.gridBills.Location = new Point(0, 0);
            this.gridBills.Name = "gridBills";
            this.gridBills.ReadOnly = true;
            this.gridBills.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridBills.Size = new Size(805, 259);
            this.gridBills.TabIndex = 1527;
            this.gridBills.OnColSize += new ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridBills.OnRegistryView += new ArbDBClass.EventRegistryView(this.gridBills_OnRegistryView);
            this.gridBills.MouseDoubleClick += new MouseEventHandler(this.gridItems_MouseDoubleClick);
            this.clmNumber.HeaderText = "Number";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.ReadOnly = true;
            this.clmNumber.Width = 75;
            this.clmNumRegester.HeaderText = "Reference number";
            this.clmNumRegester.Name = "clmNumRegester";
            this.clmNumRegester.ReadOnly = true;
            this.clmNumRegester.Width = 75;
            this.clmDate.HeaderText = "Date";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            this.clmDate.Width = 75;
            this.clmTime.HeaderText = "Time";
            this.clmTime.Name = "clmTime";
            this.clmTime.ReadOnly = true;
            this.clmTypeBill.HeaderText = "Bill type";
            this.clmTypeBill.Name = "clmTypeBill";
            this.clmTypeBill.ReadOnly = true;
            this.clmCustomer.HeaderText = "Customer";
            this.clmCustomer.Name = "clmCustomer";
            this.clmCustomer.ReadOnly = true;
            this.clmCustomer.Width = 75;
            this.clmAccount.HeaderText = "Account";
            this.clmAccount.Name = "clmAccount";
            this.clmAccount.ReadOnly = true;
            this.clmPayment.HeaderText = "Payment";
            this.clmPayment.Name = "clmPayment";
            this.clmPayment.ReadOnly = true;
            this.clmPayment.Width = 75;
            this.clmTotalMats.HeaderText = "Net material";
            this.clmTotalMats.Name = "clmTotalMats";
            this.clmTotalMats.ReadOnly = true;
            this.clmItemsDisc.HeaderText = "Items Disc";
            this.clmItemsDisc.Name = "clmItemsDisc";
            this.clmItemsDisc.ReadOnly = true;
            this.clmItemsExtra.HeaderText = "Items Extra";
            this.clmItemsExtra.Name = "clmItemsExtra";
            this.clmItemsExtra.ReadOnly = true;
            this.clmVAT.HeaderText = "VAT";
            this.clmVAT.Name = "clmVAT";
            this.clmVAT.ReadOnly = true;
            this.clmTotal.HeaderText = "Total";
            this.clmTotal.Name = "clmTotal";
            this.clmTotal.ReadOnly = true;
            this.clmDisc.HeaderText = "Disc";
            this.clmDisc.Name = "clmDisc";
            this.clmDisc.ReadOnly = true;
            this.clmExtra.HeaderText = "Extra";
            this.clmExtra.Name = "clmExtra";
            this.clmExtra.ReadOnly = true;
            this.clmTax.HeaderText = "Tax";
            this.clmTax.Name = "clmTax";
            this.clmTax.ReadOnly = true;
            this.clmNet.HeaderText = "Net";
            this.clmNet.Name = "clmNet";
            this.clmNet.ReadOnly = true;
            this.clmNet.Width = 75;
            this.clmPayCash.HeaderText = "Cash payment";
            this.clmPayCash.Name = "clmPayCash";
            this.clmPayCash.ReadOnly = true;
            this.clmPayBank.HeaderText = "Bank payment";
            this.clmPayBank.Name = "clmPayBank";
            this.clmPayBank.ReadOnly = true;
            this.clmFinal.HeaderText = "Final";
            this.clmFinal.Name = "clmFinal";
            this.clmFinal.ReadOnly = true;
            this.clmStore.HeaderText = "Store";
            this.clmStore.Name = "clmStore";
            this.clmStore.ReadOnly = true;
            this.clmCostCenter.HeaderText = "Cost Center";
            this.clmCostCenter.Name = "clmCostCenter";
            this.clmCostCenter.ReadOnly = true;
            this.clmCostCenter.Width = 75;
            this.clmEditor.HeaderText = "Editor";
            this.clmEditor.Name = "clmEditor";
            this.clmEditor.ReadOnly = true;
            this.clmUser.HeaderText = "User";
            this.clmUser.Name = "clmUser";
            this.clmUser.ReadOnly = true;
            this.clmStatement.HeaderText = "Statement";
            this.clmStatement.Name = "clmStatement";
            this.clmStatement.ReadOnly = true;
            this.clmStatement.Width = 75;
            this.clmPost.HeaderText = "Post";
            this.clmPost.Name = "clmPost";
            this.clmPost.ReadOnly = true;
            this.clmConfidentiality.HeaderText = "Confidentiality";
            this.clmConfidentiality.Name = "clmConfidentiality";
            this.clmConfidentiality.ReadOnly = true;
            this.clmCurrency.HeaderText = "Currency";
            this.clmCurrency.Name = "clmCurrency";
            this.clmCurrency.ReadOnly = true;
            this.clmTie.HeaderText = "Tie";
            this.clmTie.Name = "clmTie";
            this.clmTie.ReadOnly = true;
            this.arbPanel2.Controls.Add((Control)this.arbPanel5);
            this.arbPanel2.Dock = DockStyle.Top;
            this.arbPanel2.Location = new Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new Size(805, 244);
            this.arbPanel2.StyleForm = ArbClass.StyleForm.Normal;
            this.arbPanel2.TabIndex = 1525;
            this.arbPanel5.Controls.Add((Control)this.pickerBegin);
            this.arbPanel5.Controls.Add((Control)this.pickerEnd);
            this.arbPanel5.Controls.Add((Control)this.editPayType);
            this.arbPanel5.Controls.Add((Control)this.editCurrency);
            this.arbPanel5.Controls.Add((Control)this.editNotes);
            this.arbPanel5.Controls.Add((Control)this.editCustomers);
            this.arbPanel5.Controls.Add((Control)this.editAccounts);
            this.arbPanel5.Controls.Add((Control)this.editEditor);
            this.arbPanel5.Controls.Add((Control)this.editToNumber);
            this.arbPanel5.Controls.Add((Control)this.editFromNumber);
            this.arbPanel5.Controls.Add((Control)this.editStores);
            this.arbPanel5.Controls.Add((Control)this.editCostCenter);
            this.arbPanel5.Controls.Add((Control)this.panel2);
            this.arbPanel5.Dock = DockStyle.Left;
            this.arbPanel5.Location = new Point(0, 0);
            this.arbPanel5.Name = "arbPanel5";
            this.arbPanel5.Size = new Size(802, 244);
            this.arbPanel5.TabIndex = 1526;
            this.arbPanel5.Paint += new PaintEventHandler(this.arbPanel5_Paint);
            this.editCostCenter.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsUseBuffersSerach = true;
            this.editCostCenter.Location = new Point(175, 140);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new Size(150, 20);
            this.editCostCenter.TabIndex = 1539;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            this.editStores.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editStores.FieldCode = "Code";
            this.editStores.FieldData = "StoreGUID";
            this.editStores.FieldGUID = "GUID";
            this.editStores.FieldLatinName = "LatinName";
            this.editStores.FieldName = "Name";
            this.editStores.FieldNumber = "Number";
            this.editStores.IsEnableNull = false;
            this.editStores.IsLabel = true;
            this.editStores.IsMenuGeneral = true;
            this.editStores.IsUseBuffersSerach = true;
            this.editStores.Location = new Point(12, 140);
            this.editStores.Name = "editStores";
            this.editStores.Size = new Size(150, 20);
            this.editStores.TabIndex = 1538;
            this.editStores.TableName = "Stores";
            this.editStores.TitleLabel = "Store";
            this.editStores.Where = "IsView = 1";
            this.editFromNumber.FieldData = "Notes";
            this.editFromNumber.IsLabel = true;
            this.editFromNumber.Location = new Point(12, 29);
            this.editFromNumber.Name = "editFromNumber";
            this.editFromNumber.Size = new Size(150, 20);
            this.editFromNumber.TabIndex = 1529;
            this.editFromNumber.TitleLabel = "From Number";
            this.editToNumber.FieldData = "Notes";
            this.editToNumber.IsLabel = true;
            this.editToNumber.Location = new Point(12, 66);
            this.editToNumber.Name = "editToNumber";
            this.editToNumber.Size = new Size(150, 20);
            this.editToNumber.TabIndex = 1530;
            this.editToNumber.TitleLabel = "To Number";
            this.editEditor.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "EditorGUID";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsEnableNull = false;
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.IsUseBuffersSerach = true;
            this.editEditor.Location = new Point(12, 103);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new Size(150, 20);
            this.editEditor.TabIndex = 1531;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Invoice Editor";
            this.editAccounts.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "CustAccGUID";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldHold = "CurrencyGUID";
            this.editAccounts.FieldHold2 = "UseCurrencyID";
            this.editAccounts.FieldHold3 = "UseTieID";
            this.editAccounts.FieldHold4 = "IsUseTieDef";
            this.editAccounts.FieldHoldDouble = "CurrencyVal";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsEnableNull = false;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsUseBuffersSerach = true;
            this.editAccounts.Location = new Point(175, 178);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new Size(150, 20);
            this.editAccounts.TabIndex = 1535;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            this.editCustomers.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editCustomers.FieldCode = "Code";
            this.editCustomers.FieldData = "CustGUID";
            this.editCustomers.FieldGUID = "GUID";
            this.editCustomers.FieldHold = "AccountGUID";
            this.editCustomers.FieldHold2 = "DefPrice";
            this.editCustomers.FieldHold3 = "CostGUID";
            this.editCustomers.FieldHoldDouble = "DefDiscount";
            this.editCustomers.FieldLatinName = "LatinName";
            this.editCustomers.FieldName = "Name";
            this.editCustomers.FieldNumber = "Number";
            this.editCustomers.FieldSearch = "Phone";
            this.editCustomers.FieldSearch2 = "Mobile";
            this.editCustomers.FieldSearch3 = "Barcode";
            this.editCustomers.IsLabel = true;
            this.editCustomers.IsMenuCust = true;
            this.editCustomers.IsUseBuffersSerach = true;
            this.editCustomers.Location = new Point(12, 177);
            this.editCustomers.Name = "editCustomers";
            this.editCustomers.OrderBy = "Name";
            this.editCustomers.Size = new Size(150, 20);
            this.editCustomers.TabIndex = 5004;
            this.editCustomers.TableName = "Customers";
            this.editCustomers.TitleLabel = "Customer";
            this.editCustomers.Where = "IsView = 1";
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.ListOptions = ArbPluginClass.ListOptions.NotesBills;
            this.editNotes.Location = new Point(12, 216);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new Size(150, 20);
            this.editNotes.TabIndex = 1537;
            this.editNotes.TitleLabel = "Statement";
            this.editCurrency.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHold2 = "CurrencyVal";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.IndexRead = 1;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsMenuGeneral = true;
            this.editCurrency.Location = new Point(175, 216);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Size = new Size(150, 20);
            this.editCurrency.TabIndex = 5005;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            this.pickerBegin.ColorEnter = Color.Azure;
            this.pickerBegin.ColorLeave = Color.White;
            this.pickerBegin.CustomFormat = "yyyy-MM-dd";
            this.pickerBegin.Format = DateTimePickerFormat.Custom;
            this.pickerBegin.IsLabel = true;
            this.pickerBegin.IsPeriodFiscalYear = true;
            this.pickerBegin.Location = new Point(175, 29);
            this.pickerBegin.Name = "pickerBegin";
            this.pickerBegin.Size = new Size(150, 20);
            this.pickerBegin.TabIndex = 1532;
            this.pickerBegin.TitleLabel = "From date";
            this.pickerBegin.Value = new DateTime(2018, 10, 24, 12, 58, 12, 0);
            this.pickerEnd.ColorEnter = Color.Azure;
            this.pickerEnd.ColorLeave = Color.White;
            this.pickerEnd.CustomFormat = "yyyy-MM-dd";
            this.pickerEnd.Format = DateTimePickerFormat.Custom;
            this.pickerEnd.IsLabel = true;
            this.pickerEnd.IsPeriodFiscalYear = true;
            this.pickerEnd.Location = new Point(175, 66);
            this.pickerEnd.Name = "pickerEnd";
            this.pickerEnd.Size = new Size(150, 20);
            this.pickerEnd.TabIndex = 1533;
            this.pickerEnd.TitleLabel = "To date";
            this.editPayType.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.editPayType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.editPayType.ColorEnter = Color.Azure;
            this.editPayType.ColorLeave = Color.White;
            this.editPayType.DefaultValue = 0;
            this.editPayType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.editPayType.FieldData = "PayType";
            this.editPayType.FormattingEnabled = true;
            this.editPayType.IsEnableNull = false;
            this.editPayType.IsLabel = true;
            this.editPayType.Location = new Point(175, 102);
            this.editPayType.Name = "editPayType";
            this.editPayType.Size = new Size(150, 21);
            this.editPayType.TabIndex = 1534;
            this.editPayType.TitleLabel = "Payment";
            this.panel2.Controls.Add((Control)this.listBillType);
            this.panel2.Controls.Add((Control)this.buttonExportPDF);
            this.panel2.Controls.Add((Control)this.buttonExport);
            this.panel2.Controls.Add((Control)this.butPrint);
            this.panel2.Controls.Add((Control)this.groupBillStatus);
            this.panel2.Controls.Add((Control)this.groupConfidentiality);
            this.panel2.Controls.Add((Control)this.buttonRefresh);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(331, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(471, 244);
            this.panel2.TabIndex = 1527;
            this.listBillType.FieldCode = "Code";
            this.listBillType.FieldGUID = "GUID";
            this.listBillType.FieldName = "Name";
            this.listBillType.FieldNumber = "Number";
            this.listBillType.FormattingEnabled = true;
            this.listBillType.GuidValue = "";
            this.listBillType.IsLabel = true;
            this.listBillType.IsReg = true;
            this.listBillType.IsReportBond = false;
            this.listBillType.IsReportBondPos = false;
            this.listBillType.IsReportEntry = false;
            this.listBillType.IsReportPos = false;
            this.listBillType.Location = new Point(254, 29);
            this.listBillType.Name = "listBillType";
            this.listBillType.OrderBy = "Ord";
            this.listBillType.RegName = "listBillsPatterns";
            this.listBillType.Size = new Size(204, 169);
            this.listBillType.TabIndex = 1527;
            this.listBillType.TableName = "BillsPatterns";
            this.listBillType.TitleLabel = "Bills type";
            this.listBillType.Where = "IsView = 1";
            this.groupBillStatus.Controls.Add((Control)this.checkNotDeported);
            this.groupBillStatus.Controls.Add((Control)this.checkDeported);
            this.groupBillStatus.Controls.Add((Control)this.checkWithoutEntry);
            this.groupBillStatus.Controls.Add((Control)this.checkWithEntry);
            this.groupBillStatus.Location = new Point(8, 17);
            this.groupBillStatus.Name = "groupBillStatus";
            this.groupBillStatus.Size = new Size(132, 183);
            this.groupBillStatus.TabIndex = 1526;
            this.groupBillStatus.TabStop = false;
            this.groupBillStatus.Text = "Bill status";
            this.checkNotDeported.Checked = true;
            this.checkNotDeported.CheckState = CheckState.Checked;
            this.checkNotDeported.DefaultValue = true;
            this.checkNotDeported.FieldData = "IsView";
            this.checkNotDeported.Location = new Point(17, 102);
            this.checkNotDeported.Name = "checkNotDeported";
            this.checkNotDeported.Size = new Size(100, 17);
            this.checkNotDeported.TabIndex = 11;
            this.checkNotDeported.Text = "Not Deported";
            this.checkNotDeported.UseVisualStyleBackColor = true;
            this.checkDeported.Checked = true;
            this.checkDeported.CheckState = CheckState.Checked;
            this.checkDeported.DefaultValue = true;
            this.checkDeported.FieldData = "IsView";
            this.checkDeported.Location = new Point(17, 78);
            this.checkDeported.Name = "checkDeported";
            this.checkDeported.Size = new Size(100, 17);
            this.checkDeported.TabIndex = 10;
            this.checkDeported.Text = "Deported";
            this.checkDeported.UseVisualStyleBackColor = true;
            this.checkWithoutEntry.Checked = true;
            this.checkWithoutEntry.CheckState = CheckState.Checked;
            this.checkWithoutEntry.DefaultValue = true;
            this.checkWithoutEntry.FieldData = "IsView";
            this.checkWithoutEntry.Location = new Point(17, 53);
            this.checkWithoutEntry.Name = "checkWithoutEntry";
            this.checkWithoutEntry.Size = new Size(100, 17);
            this.checkWithoutEntry.TabIndex = 9;
            this.checkWithoutEntry.Text = "Without Entry";
            this.checkWithoutEntry.UseVisualStyleBackColor = true;
            this.checkWithEntry.Checked = true;
            this.checkWithEntry.CheckState = CheckState.Checked;
            this.checkWithEntry.DefaultValue = true;
            this.checkWithEntry.FieldData = "IsView";
            this.checkWithEntry.Location = new Point(17, 28);
            this.checkWithEntry.Name = "checkWithEntry";
            this.checkWithEntry.Size = new Size(100, 17);
            this.checkWithEntry.TabIndex = 8;
            this.checkWithEntry.Text = "With Entry";
            this.checkWithEntry.UseVisualStyleBackColor = true;
            this.groupConfidentiality.Controls.Add((Control)this.buttonConfidentiality);
            this.groupConfidentiality.Controls.Add((Control)this.checkSecurityHigh);
            this.groupConfidentiality.Controls.Add((Control)this.checkSecurityMedium);
            this.groupConfidentiality.Controls.Add((Control)this.checkSecurityLow);
            this.groupConfidentiality.Location = new Point(146, 17);
            this.groupConfidentiality.Name = "groupConfidentiality";
            this.groupConfidentiality.Size = new Size(102, 183);
            this.groupConfidentiality.TabIndex = 1528;
            this.groupConfidentiality.TabStop = false;
            this.groupConfidentiality.Text = "Confidentiality";
            this.checkSecurityHigh.Checked = true;
            this.checkSecurityHigh.CheckState = CheckState.Checked;
            this.checkSecurityHigh.DefaultValue = true;
            this.checkSecurityHigh.FieldData = "IsView";
            this.checkSecurityHigh.Location = new Point(17, 77);
            this.checkSecurityHigh.Name = "checkSecurityHigh";
            this.checkSecurityHigh.Size = new Size(68, 17);
            this.checkSecurityHigh.TabIndex = 10;
            this.checkSecurityHigh.Text = "High";
            this.checkSecurityHigh.UseVisualStyleBackColor = true;
            this.checkSecurityMedium.Checked = true;
            this.checkSecurityMedium.CheckState = CheckState.Checked;
            this.checkSecurityMedium.DefaultValue = true;
            this.checkSecurityMedium.FieldData = "IsView";
            this.checkSecurityMedium.Location = new Point(17, 52);
            this.checkSecurityMedium.Name = "checkSecurityMedium";
            this.checkSecurityMedium.Size = new Size(68, 17);
            this.checkSecurityMedium.TabIndex = 9;
            this.checkSecurityMedium.Text = "Medium";
            this.checkSecurityMedium.UseVisualStyleBackColor = true;
            this.checkSecurityLow.Checked = true;
            this.checkSecurityLow.CheckState = CheckState.Checked;
            this.checkSecurityLow.DefaultValue = true;
            this.checkSecurityLow.FieldData = "IsView";
            this.checkSecurityLow.Location = new Point(17, 28);
            this.checkSecurityLow.Name = "checkSecurityLow";
            this.checkSecurityLow.Size = new Size(68, 17);
            this.checkSecurityLow.TabIndex = 8;
            this.checkSecurityLow.Text = "Low";
            this.checkSecurityLow.UseVisualStyleBackColor = true;
            this.workerReload.DoWork += new DoWorkEventHandler(this.workerReload_DoWork);
            this.workerReload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerReload_RunWorkerCompleted);
            this.buttonExportPDF.ColorGradationTopForm = Color.White;
            this.buttonExportPDF.ColorGradationTopTo = Color.White;
            this.buttonExportPDF.FieldCard = "MaterialGUID";
            this.buttonExportPDF.FileName = "Bill";
            this.buttonExportPDF.Image = (Image)resources.GetObject("buttonExportPDF.Image");
            this.buttonExportPDF.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonExportPDF.IsDialogWaiting = true;
            this.buttonExportPDF.IsMenuEmail = true;
            this.buttonExportPDF.Items = (string)null;
            this.buttonExportPDF.Location = new Point(236, 206);
            this.buttonExportPDF.Name = "buttonExportPDF";
            this.buttonExportPDF.Size = new Size(108, 33);
            this.buttonExportPDF.TabIndex = 5005;
            this.buttonExportPDF.Text = "Export PDF";
            this.buttonExportPDF.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonExportPDF.TypeImage = ArbClass.TypeImage.PDF;
            this.buttonExportPDF.UseVisualStyleBackColor = true;
            this.buttonExportPDF.OnClickPrint += new ArbDBClass.EventPrint(this.buttonExportPDF_OnClickPrint);
            this.buttonExport.ColorGradationTopForm = Color.White;
            this.buttonExport.ColorGradationTopTo = Color.White;
            this.buttonExport.Image = (Image)resources.GetObject("buttonExport.Image");
            this.buttonExport.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonExport.Location = new Point(122, 206);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new Size(108, 33);
            this.buttonExport.TabIndex = 5004;
            this.buttonExport.Text = "Export";
            this.buttonExport.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonExport.TypeImage = ArbClass.TypeImage.Json32;
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new EventHandler(this.buttonExport_Click);
            this.butPrint.ColorGradationTopForm = Color.White;
            this.butPrint.ColorGradationTopTo = Color.White;
            this.butPrint.FieldCard = "MaterialGUID";
            this.butPrint.FileName = "Bill";
            this.butPrint.Image = (Image)resources.GetObject("butPrint.Image");
            this.butPrint.ImageAlign = ContentAlignment.MiddleRight;
            this.butPrint.IsDialogWaiting = true;
            this.butPrint.IsMenuEmail = true;
            this.butPrint.Items = (string)null;
            this.butPrint.Location = new Point(350, 206);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new Size(108, 33);
            this.butPrint.TabIndex = 5002;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            this.buttonConfidentiality.ColorGradationTopForm = Color.White;
            this.buttonConfidentiality.ColorGradationTopTo = Color.White;
            this.buttonConfidentiality.Image = (Image)resources.GetObject("buttonConfidentiality.Image");
            this.buttonConfidentiality.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonConfidentiality.Location = new Point(6, 144);
            this.buttonConfidentiality.Name = "buttonConfidentiality";
            this.buttonConfidentiality.Size = new Size(90, 33);
            this.buttonConfidentiality.TabIndex = 5004;
            this.buttonConfidentiality.Text = "Modified";
            this.buttonConfidentiality.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonConfidentiality.TypeImage = ArbClass.TypeImage.Lock;
            this.buttonConfidentiality.UseVisualStyleBackColor = true;
            this.buttonConfidentiality.Click += new EventHandler(this.buttonConfidentiality_Click);
            this.buttonRefresh.ColorGradationTopForm = Color.White;
            this.buttonRefresh.ColorGradationTopTo = Color.White;
            this.buttonRefresh.Image = (Image)resources.GetObject("buttonRefresh.Image");
            this.buttonRefresh.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonRefresh.Location = new Point(8, 206);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new Size(108, 33);
            this.buttonRefresh.TabIndex = 5003;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonRefresh.TypeImage = ArbClass.TypeImage.Refresh;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(805, 503);
            this.Controls.Add((Control)this.panel1);
            this.Controls.Add((Control)this.arbPanel2);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.IsConnection = true;
            this.Name = nameof(frmBillProcessing);
            this.Text = "Bill Processing";
            this.Timeout = 3000;
            this.TypeIcon = ArbClass.TypeIcon.Bill;
            this.OnReloadSize += new ArbClass.EventReloadSize(this.frmBillProcessing_OnReloadSize);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.gridBills).EndInit();
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel5.ResumeLayout(false);
            this.arbPanel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBillStatus.ResumeLayout(false);
            this.groupConfidentiality.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
