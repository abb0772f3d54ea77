/*
 * Lists bonds that match a set of filters in a grid and runs bulk actions on them. The Refresh
 * button starts a background worker. Its DoWork builds one positional call to proBondProcessing
 * from the filter controls and stores the resulting cursor in cursorHold. RunWorkerCompleted then
 * fills one grid row per record and attaches a BondLink to column 0 of each row. Opening a bond,
 * printing, PDF export and the confidentiality update all read rows back through getBondGrid, so
 * that Tag ties the query results to every action. Printing and export first reduce the rows to
 * distinct bond GUIDs with getListBondGUID.
 */
namespace GalleVik
{
    using QuasaLin;
    using DorleVel;
    using SolveRix;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Builds on ArbPluginForm, whose members are used throughout: the connection con, the waiting
    /// dialog, the progress bar, the message helpers and getLang.
    /// </summary>
    public class frmBondProcessing : ArbPluginForm
    {
        /// <summary>
        /// IndexColBondB and IndexColNumber are both column 0. Column 0 also holds the row's
        /// BondLink in its Tag.
        /// </summary>
        public const int IndexColBondB = 0;
        public const int IndexColNumber = 0;
        /// <summary>
        /// The fill code in RunWorkerCompleted writes literal indices rather than these constants,
        /// so a change to the column order must be made in both places.
        /// </summary>
        public const int IndexColEntry = 1;
        public const int IndexColRegester = 2;
        public const int IndexColDate = 3;
        public const int IndexColTime = 4;
        public const int IndexColType = 5;
        public const int IndexColAccCode = 6;
        public const int IndexColAccount = 7;
        public const int IndexColDebit = 8;
        public const int IndexColCredit = 9;
        public const int IndexColVAT = 10;
        public const int IndexColContraAccCode = 11;
        public const int IndexColContraAccount = 12;
        public const int IndexColCost = 13;
        public const int IndexColEditor = 14;
        public const int IndexColUser = 15;
        /// <summary>
        /// Values 0x10 to 0x13 are 16 to 19, which continue the sequence up to IndexColTip at 20.
        /// </summary>
        public const int IndexColStatement = 0x10;
        public const int IndexColPost = 0x11;
        public const int IndexColConfidentiality = 0x12;
        public const int IndexColCurrency = 0x13;
        /// <summary>
        /// IndexColTip is the clmTie column, the last of the 21 columns added to gridBonds, and it
        /// holds the raw CurrencyVal double.
        /// </summary>
        public const int IndexColTip = 20;
        /// <summary>
        /// DoWork writes this field on the worker thread and RunWorkerCompleted reads it on the UI
        /// thread. It is not cleared after use, so it keeps the last cursor until the next reload
        /// replaces it or sets it to null.
        /// </summary>
        private ArbDbCursor cursorHold;
        /// <summary>
        /// Designer container, released in Dispose when disposing is true.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Starts checked. Its state is sent to proBondProcessing as a flag of its own, next to
        /// checkDeported.
        /// </summary>
        public ArbDBCheckBox checkNotDeported;
        public ArbDBCheckBox checkDeported;
        public SourcePatternsList listBillType;
        /// <summary>
        /// The three security boxes all start checked and are sent as three separate flags, in low,
        /// medium, high order.
        /// </summary>
        public ArbDBCheckBox checkSecurityHigh;
        public ArbDBCheckBox checkSecurityMedium;
        public ArbDBCheckBox checkSecurityLow;
        /// <summary>
        /// editFromNumber and editToNumber are read with getInt and sent as the third and fourth
        /// procedure arguments.
        /// </summary>
        public ArbDBTextBox editToNumber;
        public ArbDBTextBox editFromNumber;
        /// <summary>
        /// Lists rows from the Users table. Its GUID is the editor filter sent to the procedure.
        /// </summary>
        private EditorEdit editEditor;
        public MiderexDateTimePicker pickerEnd;
        public MiderexDateTimePicker pickerBegin;
        /// <summary>
        /// Filled with executeParent rather than execute, and limited to accounts where IsView = 1.
        /// Its GUID is the account filter.
        /// </summary>
        private AccountsEdit editAccounts;
        /// <summary>
        /// Uses the NotesBonds list options. Its text is sent to the procedure as a string filter.
        /// </summary>
        private ListOptionsEdit editNotes;
        /// <summary>
        /// Read-only with full-row selection. Rows are created only by setting RowCount in
        /// RunWorkerCompleted, because users cannot add or delete rows.
        /// </summary>
        public ArbDBGrid gridBonds;
        private DataGridViewTextBoxColumn clmNumber;
        private DataGridViewTextBoxColumn clmEntryNum;
        private DataGridViewTextBoxColumn clmNumRegester;
        private DataGridViewTextBoxColumn clmDate;
        private DataGridViewTextBoxColumn clmTime;
        private DataGridViewTextBoxColumn clmTypeBond;
        private DataGridViewTextBoxColumn clmAccountCode;
        private DataGridViewTextBoxColumn clmAccount;
        private DataGridViewTextBoxColumn clmDebit;
        private DataGridViewTextBoxColumn clmCredit;
        private DataGridViewTextBoxColumn clmVAT;
        private DataGridViewTextBoxColumn clmContraCode;
        private DataGridViewTextBoxColumn clmContraAcc;
        private DataGridViewTextBoxColumn clmCostCenter;
        private DataGridViewTextBoxColumn clmEditor;
        private DataGridViewTextBoxColumn clmUser;
        private DataGridViewTextBoxColumn clmStatement;
        private DataGridViewTextBoxColumn clmPost;
        private DataGridViewTextBoxColumn clmConfidentiality;
        private DataGridViewTextBoxColumn clmCurrency;
        private DataGridViewTextBoxColumn clmTie;
        private ArbPanel panel1;
        private ArbPanel arbPanel2;
        private ArbPanel arbPanel5;
        private ArbPanel panel2;
        private ArbGroupBox groupBillStatus;
        private ArbButton buttonRefresh;
        private ArbGroupBox groupConfidentiality;
        private ArbButton buttonConfidentiality;
        private ArbDBButtonPrint buttonExportPDF;
        private ArbDBButtonPrint butPrint;
        /// <summary>
        /// Runs the query off the UI thread. The IsBusy check in reloadPayment keeps it to one run
        /// at a time.
        /// </summary>
        private BackgroundWorker workerReload;
        /// <summary>
        /// Its GUID is sent as the second-to-last procedure argument. Its grid column shows by
        /// default only when currencies are active.
        /// </summary>
        private CurrencyEdit editCurrency;
        private CostCenterEdit editCostCenter;
        /// <summary>
        /// Sent as the last of the procedure's twenty arguments.
        /// </summary>
        public ArbDBCheckBox checkShowBondDetails;

        /// <summary>
        /// The constructor only builds the controls. The lookup data and the default date range are
        /// set later, in loadForm.
        /// </summary>
        public frmBondProcessing()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// RegName is set before base.loadForm is called. The lookup controls are filled from the
        /// connection before the grid restores its saved layout under its own registry key.
        /// </summary>
        protected override void loadForm()
        {
            base.RegName = "bond_processing";
            base.loadForm();
            // The range defaults to the setting's beginning date through today. This overrides the
            // fixed date set in InitializeComponent.
            this.pickerBegin.Value = ArbSetting.beginningDate;
            this.pickerEnd.Value = DateTime.Now;
            // listBillType reads rows from BondsPatterns where IsView = 1, as set in
            // InitializeComponent.
            this.listBillType.execute(this.con);
            this.editEditor.execute(this.con);
            this.editAccounts.executeParent(this.con);
            this.editCostCenter.execute(this.con);
            this.editCurrency.execute(this.con);
            // This call comes after the lookups are filled. gridBonds_OnRegistryView supplies the
            // default column visibility for this key.
            this.gridBonds.startRegistry("bond_processing_grid");
        }

        /// <summary>
        /// Every column gets the same weight of 1 when the grid resizes.
        /// </summary>
        private double gridBonds_OnColSize(object sender, EventArgs e, int col)
        {
            return 1d;
        }

        /// <summary>
        /// Attached to the form's OnReloadSize event in InitializeComponent, so the grid is resized
        /// each time the form raises that event.
        /// </summary>
        private void frmBillProcessing_OnReloadSize(object sender, EventArgs e)
        {
            this.gridBonds.resizeGrid();
        }

        /// <summary>
        /// Attached to arbPanel5.Paint. It draws nothing, so the panel paints as it normally would.
        /// </summary>
        private void arbPanel5_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Refresh is the only place in this form that starts a reload. loadForm leaves the grid
        /// empty until it is clicked.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.reloadPayment();
        }

        /// <summary>
        /// The IsBusy check stops a second query from starting while one is running. The waiting
        /// dialog is opened after the worker starts and is closed in RunWorkerCompleted.
        /// </summary>
        private void reloadPayment()
        {
            if (!this.workerReload.IsBusy)
            {
                // While the worker is busy, a click is ignored rather than queued.
                this.workerReload.RunWorkerAsync();
                base.showDialogWaiting("");
            }
        }

        /// <summary>
        /// Returns the BondLink stored on column 0 of the row. It gives null for row -1, for a
        /// missing Tag or one of another type, and when reading the row throws, which is logged.
        /// </summary>
        public ClassAcc.BondLink getBondGrid(int row)
        {
            ClassAcc.BondLink link;
            try
            {
                if (row == -1)
                {
                    link = null;
                }
                else if (this.gridBonds[0, row].Tag == null)
                {
                    link = null;
                }
                else if (this.gridBonds[0, row].Tag is ClassAcc.BondLink)
                {
                    link = (ClassAcc.BondLink)this.gridBonds[0, row].Tag;
                }
                else
                {
                    link = null;
                }
            }
            catch (Exception exception)
            {
                // The row number is logged with the error, so a failing index can be traced.
                ArbGlobal.addError("GalleVik876", exception, "row:" + row.ToString());
                link = null;
            }
            return link;
        }

        private void gridBonds_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ClassAcc.BondLink link;
            try
            {
                // The selected row goes straight to getBondGrid, which turns -1 or a bad index
                // into null, so no separate check is needed here.
                int selectRow = this.gridBonds.getRowSelect();
                link = this.getBondGrid(selectRow);
                // Rows carrying the all-zero GUID are not opened.
                if ((link != null) && !link.bondGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    // Both GUIDs come from the row's BondLink and are passed together with this
                    // form.
                    ArbPluginGlobal.showForm(link.patternsGUID, link.bondGUID, this);
                }
            }
            catch (Exception exception)
            {
                ArbGlobal.addError("GalleVik865", exception);
            }
        }

        /// <summary>
        /// Decides which columns show by default. The currency column shows only when currencies
        /// are active in the main form.
        /// </summary>
        private bool gridBonds_OnRegistryView(object sender, EventArgs e, string colName)
        {
            bool flag = ArbGlobal.frmMain.isActiveCurrency() && colName.Equals("clmCurrency");
            // For example, "clmDebit" returns true and "clmVAT" returns false. That gives seven
            // names that always show, plus clmCurrency when currencies are active.
            return ((flag || ((colName.Equals("clmNumber") || colName.Equals("clmDate")) || (colName.Equals("clmTypeBond") || colName.Equals("clmAccount")) || colName.Equals("clmDebit"))) || colName.Equals("clmCredit")) || colName.Equals("clmContraAcc");
        }

        /// <summary>
        /// Prints each distinct listed bond one at a time after the user confirms. An empty grid
        /// does nothing.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            // The row count is checked before the question, so an empty grid never asks the user
            // anything.
            if (this.gridBonds.RowCount != 0)
            {
                if (base.showQuestion("Do you want to continue printing bonds"))
                {
                    try
                    {
                        // A null result means no row had a usable link, and then nothing is
                        // printed.
                        string[] listGUID = this.getListBondGUID();
                        if (listGUID != null)
                        {
                            for (int i = 0; i < listGUID.Length; i++)
                            {
                                // The default printer is looked up again for every bond with the
                                // same language and A4 flags.
                                ArbDBClass.PrinterResult result = ArbPluginPrinter.getPrinterBillDef(this.con, printState.isLatin, printState.isPrintA4);
                                // Each bond gets a new PrintOption that copies the button's
                                // choices but uses the printer just looked up. isMes is forced to
                                // true.
                                ArbDBClass.PrintOption option1 = new ArbDBClass.PrintOption();
                                option1.printerGUID = result.printerGUID;
                                option1.printerName = result.printerName;
                                option1.isPreview = printState.isPreview;
                                option1.isLatin = printState.isLatin;
                                option1.isSendEmail = printState.isSendEmail;
                                option1.isDeleteEmail = printState.isDeleteEmail;
                                option1.isMes = true;
                                option1.countPrint = printState.countPrint;
                                option1.isPrintA4 = printState.isPrintA4;
                                option1.specialGUID = printState.specialGUID;
                                option1.isSpecialPrinting = printState.isSpecialPrinting;
                                option1.fieldCard = printState.fieldCard;
                                option1.isExportPDF = printState.isExportPDF;
                                option1.isPrintCardImage = printState.isPrintCardImage;
                                option1.templates = printState.templates;
                                option1.isNotModified = printState.isNotModified;
                                // Unlike the PDF export, this runs on the UI thread, so the
                                // printer is asked to use its own thread.
                                option1.isThread = true;
                                // An exception from any bond jumps to the catch below, so the
                                // bonds after it in the list are not printed.
                                ArbPluginPrinter.printBondNew(this, this.con, listGUID[i], option1);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        ArbGlobal.addError("GalleVik706", exception);
                    }
                }
            }
        }

        /// <summary>
        /// Returns each distinct, non-zero bond GUID in grid order, or null when there is none. A
        /// bond can fill several rows when details are shown, so duplicates are dropped. Two passes
        /// are made: the first counts to size the array and the second fills it, so both must apply
        /// the same tests or the fill runs past the array or leaves null slots.
        /// </summary>
        private string[] getListBondGUID()
        {
            // str is the seen-list used only for duplicate tests. num2 counts the distinct GUIDs
            // found.
            string str = "";
            int num2 = 0;
            for (int i = 0; i < this.gridBonds.RowCount; i++)
            {
                ClassAcc.BondLink link = this.getBondGrid(i);
                // Each GUID is stored wrapped in quotes, so the substring search matches only a
                // whole GUID already taken. For example, rows A, A, B give "'A''B'" and a count of
                // 2.
                if ((link != null) && (str.IndexOf(link.bondGUID) < 0))
                {
                    if (!link.bondGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        str = str + "'" + link.bondGUID + "'";
                        num2++;
                    }
                }
            }
            // Callers test for null, not for an empty array, so this case must return null.
            if (num2 == 0)
            {
                return null;
            }
            string[] strArray = new string[num2];
            // The seen-list is cleared so the second pass applies the same duplicate test from the
            // start.
            str = "";
            // num4 starts at -1 and is increased before each write. The first GUID therefore lands
            // at index 0 and the last at num2 - 1. For example, with rows A, A, B, the writes go
            // to 0 and 1.
            int num4 = -1;
            for (int j = 0; j < this.gridBonds.RowCount; j++)
            {
                ClassAcc.BondLink link2 = this.getBondGrid(j);
                if ((link2 != null) && (str.IndexOf(link2.bondGUID) < 0))
                {
                    if (!link2.bondGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        str = str + "'" + link2.bondGUID + "'";
                        num4++;
                        strArray[num4] = link2.bondGUID;
                    }
                }
            }
            return strArray;
        }

        /// <summary>
        /// Renders every listed bond as an image on a background thread, then joins them into one
        /// PDF at the chosen path. It does nothing unless smart printing is in use, the grid has
        /// rows and a file name was chosen.
        /// </summary>
        private void buttonExportPDF_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            if (ArbPluginPrinter.isUseSmartPrint(this))
            {
                if (this.gridBonds.RowCount != 0)
                {
                    try
                    {
                        // If no file name comes back, the export stops before any GUID list is
                        // built or any thread is started.
                        string filePDF = ArbFiles.saveFileDialogPDF("");
                        if (!filePDF.Equals(""))
                        {
                            // filePDF and listGUID are captured by the thread delegate below and
                            // are read only after the handler has returned.
                            string[] listGUID = this.getListBondGUID();
                            if (listGUID != null)
                            {
                                base.showDialogWaiting("");
                                // The maximum is the row count while the loop advances once per
                                // distinct GUID. With details shown, the bar can stop short of
                                // full.
                                base.setMaxProgress(this.gridBonds.RowCount);
                                // Start returns at once and the handler exits. The outer catch
                                // only sees errors raised before this point. Errors during the
                                // export are caught inside the delegate, where they are logged but
                                // not shown to the user.
                                new Thread(delegate ()
                                {
                                    try
                                    {
                                        // As a background thread, it does not keep the process
                                        // alive if the application exits while the export runs.
                                        Thread.CurrentThread.IsBackground = true;
                                        for (int num = 0; num < listGUID.Length; num++)
                                        {
                                            // Progress advances before each bond is rendered, so
                                            // the bar also moves for a bond that then fails.
                                            base.IncProgress();
                                            // The default printer is looked up again for each
                                            // bond, with the same language and A4 flags as the
                                            // button's choice.
                                            ArbDBClass.PrinterResult result = ArbPluginPrinter.getPrinterBillDef(this.con, printState.isLatin, printState.isPrintA4);
                                            ArbDBClass.PrintOption option1 = new ArbDBClass.PrintOption();
                                            option1.printerGUID = result.printerGUID;
                                            option1.printerName = result.printerName;
                                            option1.isPreview = printState.isPreview;
                                            option1.isLatin = printState.isLatin;
                                            option1.isSendEmail = printState.isSendEmail;
                                            option1.isDeleteEmail = printState.isDeleteEmail;
                                            option1.isMes = true;
                                            option1.countPrint = printState.countPrint;
                                            option1.isPrintA4 = printState.isPrintA4;
                                            option1.specialGUID = printState.specialGUID;
                                            option1.isSpecialPrinting = printState.isSpecialPrinting;
                                            option1.fieldCard = printState.fieldCard;
                                            // Each bond is exported as an image keyed by its GUID.
                                            // The file step below is given the same GUID list to
                                            // put the pages together.
                                            option1.isExportBmp = true;
                                            option1.billGUID = listGUID[num];
                                            option1.isPrintCardImage = printState.isPrintCardImage;
                                            option1.templates = printState.templates;
                                            option1.isNotModified = printState.isNotModified;
                                            // This already runs on its own thread, so the printer
                                            // is told not to start another one.
                                            option1.isThread = false;
                                            ArbPluginPrinter.printBondNew(this, this.con, listGUID[num], option1);
                                        }
                                        // This runs only after every bond has been rendered,
                                        // because it combines their output in list order.
                                        ArbPluginPdf.createFile(filePDF, listGUID);
                                        // This line is reached only when every bond and the file
                                        // step succeed. Any exception skips it and goes to the
                                        // catch.
                                        base.openFileAfterSave(filePDF);
                                    }
                                    catch (Exception exception)
                                    {
                                        ArbGlobal.addError("GalleVik706", exception);
                                    }
                                    finally
                                    {
                                        // The waiting dialog is closed in finally so it goes away
                                        // even when one bond fails and the loop stops.
                                        base.closeDialogWaiting1();
                                    }
                                }).Start();
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Errors here are both logged and shown, while errors inside the export
                        // thread are only logged.
                        ArbGlobal.addError("GalleVik706", exception);
                        base.showError(exception.Message);
                    }
                }
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the level picked in frmConfidentiality to every row that has a BondLink, in one
        /// stored-procedure call. The GUIDs are sent as one comma-separated string, and the success
        /// message shows only when at least one row had a link.
        /// </summary>
        private void buttonConfidentiality_Click(object sender, EventArgs e)
        {
            if (this.gridBonds.RowCount != 0)
            {
                try
                {
                    // The chosen level is read from securityID after the dialog returns OK. Any
                    // other result leaves all bonds unchanged.
                    frmConfidentiality confidentiality = new frmConfidentiality();
                    if (confidentiality.ShowDialogLang(this) == DialogResult.OK)
                    {
                        int securityID = confidentiality.securityID;
                        // A comma goes before every GUID except the first. For example, rows A, A,
                        // B give "A,A,B".
                        string guidList = "";
                        // Rows are not deduplicated here, so a bond shown on several rows appears
                        // several times in the list.
                        for (int i = 0; i < this.gridBonds.RowCount; i++)
                        {
                            ClassAcc.BondLink link = this.getBondGrid(i);
                            if (link != null)
                            {
                                if (!guidList.Equals(""))
                                {
                                    guidList = guidList + ",";
                                }
                                guidList = guidList + link.bondGUID;
                            }
                        }
                        if (!guidList.Equals(""))
                        {
                            // quotedStr wraps the whole comma list as one string, so the procedure
                            // gets two arguments: the quoted level and the single GUID list.
                            string sql = "execute proBondsConfidentiality " + ArbDBConvert.quotedInt32(securityID) + "," + ArbDBConvert.quotedStr(guidList);
                            // The grid is not reloaded afterwards, so its Confidentiality column
                            // keeps the old text until the next Refresh.
                            this.con.execSQL(sql);
                            base.showInfo("Update successfully");
                        }
                    }
                }
                catch (Exception exception)
                {
                    ArbGlobal.addError("GalleVik706", exception);
                    base.showError(exception.Message);
                }
            }
        }

        /// <summary>
        /// Builds one positional call to proBondProcessing. The order of arguments must match the
        /// procedure's parameter list, so a filter has to be inserted at its matching position.
        /// Control values are read from the worker thread.
        /// </summary>
        private void workerReload_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The end date goes through quotedDateEnd while the start uses quotedDate, so the
                // end day is handled differently from the start.
                string strSql = " execute proBondProcessing " + ArbDBConvert.quotedDate(this.pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(this.pickerEnd.Value);
                // The number range goes in as two quoted integers, third and fourth in the
                // argument list.
                strSql = strSql + ", " + ArbDBConvert.quotedInt32(this.editFromNumber.getInt());
                strSql = strSql + ", " + ArbDBConvert.quotedInt32(this.editToNumber.getInt());
                // Fifth argument: the Latin-name setting from ArbDBSetting, not a control on this
                // form.
                strSql = strSql + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);
                strSql = strSql + ", " + ArbDBConvert.quotedGuid(this.editAccounts.getGUID());
                strSql = strSql + ", " + ArbDBConvert.quotedGuid(this.editCostCenter.getGUID());
                strSql = strSql + ", " + ArbDBConvert.quotedGuid(this.editEditor.getGUID());
                strSql = strSql + ", " + ArbDBConvert.quotedStr(this.editNotes.getStr());
                // The selected bond patterns go in as one string built by getListGUID.
                strSql = strSql + ", " + ArbDBConvert.quotedStr(this.listBillType.getListGUID());
                // The getLang results for "Debit" and "Credit" go in as the eleventh and twelfth
                // arguments.
                strSql = strSql + ", " + ArbDBConvert.quotedStr(base.getLang("Debit"));
                strSql = strSql + ", " + ArbDBConvert.quotedStr(base.getLang("Credit"));
                // This argument is always passed as true.
                strSql = strSql + ", " + ArbDBConvert.quotedBool(true);
                strSql = strSql + ", " + ArbDBConvert.quotedBool(this.checkDeported.Checked);
                strSql = strSql + ", " + ArbDBConvert.quotedBool(this.checkNotDeported.Checked);
                strSql = strSql + ", " + ArbDBConvert.quotedBool(this.checkSecurityLow.Checked);
                strSql = strSql + ", " + ArbDBConvert.quotedBool(this.checkSecurityMedium.Checked);
                strSql = strSql + ", " + ArbDBConvert.quotedBool(this.checkSecurityHigh.Checked);
                strSql = strSql + ", " + ArbDBConvert.quotedGuid(this.editCurrency.getGUID());
                strSql = strSql + ", " + ArbDBConvert.quotedBool(this.checkShowBondDetails.Checked);
                // The cursor is handed to RunWorkerCompleted through this field, not through
                // e.Result.
                this.cursorHold = this.con.rawQuery(strSql);
            }
            catch (Exception exception)
            {
                // Setting the field to null makes RunWorkerCompleted empty the grid. Without this,
                // a failed query would leave the previous cursor in place and it would be shown
                // again.
                this.cursorHold = null;
                ArbGlobal.addError("GalleVik860", exception);
            }
        }

        /// <summary>
        /// Runs on the UI thread once the query finishes. It sizes the grid to the cursor and fills
        /// one row per record. The numeric column indices must match the order of the columns added
        /// in InitializeComponent and the IndexCol constants.
        /// </summary>
        private void workerReload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                try
                {
                    // num starts at -1 and is increased before each write, so the first record
                    // fills row 0 and the last fills row getCountRow() - 1.
                    int num = -1;
                    // The field is copied to a local, and the loop works on that one cursor.
                    ArbDbCursor cursorHold = this.cursorHold;
                    if (cursorHold == null)
                    {
                        // A null cursor means the query failed, so the grid is emptied. The return
                        // still passes through the finally block below.
                        this.gridBonds.RowCount = 0;
                        return;
                    }
                    // The row count is set before any cell is written, so indexing by num stays in
                    // range. With zero records, the grid is emptied and the loop body never runs.
                    this.gridBonds.RowCount = cursorHold.getCountRow();
                    base.setMaxProgress(cursorHold.getCountRow());
                    cursorHold.moveToFirst();
                    while (!cursorHold.isAfterLast())
                    {
                        base.IncProgress();
                        num++;
                        // The order of writes within a row does not matter, only the column
                        // indices. Column 2 is written here before column 1.
                        this.gridBonds[0, num].Value = cursorHold.getStr("BondNumber");
                        this.gridBonds[2, num].Value = cursorHold.getStr("NumRegester");
                        this.gridBonds[1, num].Value = cursorHold.getStr("EntryNumber");
                        this.gridBonds[3, num].Value = ArbFormat.dateF(cursorHold.getDate("Date", false));
                        this.gridBonds[4, num].Value = ArbFormat.timeF(cursorHold.getDateTime("DateTime"));
                        this.gridBonds[5, num].Value = cursorHold.getStr("TypeBond");
                        // The pattern GUID is also kept on the type cell. Opening and printing
                        // read only the BondLink on column 0.
                        this.gridBonds[5, num].Tag = cursorHold.getGuid("PatternGUID");
                        this.gridBonds[6, num].Value = cursorHold.getStr("AccountCode");
                        this.gridBonds[7, num].Value = cursorHold.getStr("AccountName");
                        // Debit, credit and VAT go through priceFormat, while column 20 below
                        // stores the raw double unformatted.
                        this.gridBonds[8, num].Value = base.priceFormat(cursorHold.getPrice("Debit"));
                        this.gridBonds[9, num].Value = base.priceFormat(cursorHold.getPrice("Credit"));
                        this.gridBonds[10, num].Value = base.priceFormat(cursorHold.getPrice("VAT"));
                        this.gridBonds[11, num].Value = cursorHold.getStr("ContraAccountCode");
                        this.gridBonds[12, num].Value = cursorHold.getStr("ContraAccountName");
                        this.gridBonds[13, num].Value = cursorHold.getStr("CostName");
                        this.gridBonds[14, num].Value = cursorHold.getStr("EditorName");
                        this.gridBonds[15, num].Value = cursorHold.getStr("UserName");
                        this.gridBonds[0x10, num].Value = cursorHold.getStr("Notes");
                        // PostText and Confidentiality are passed through getLang before display.
                        // Notes and CurrencyName are shown as stored.
                        this.gridBonds[0x11, num].Value = base.getLang(cursorHold.getStr("PostText"));
                        this.gridBonds[0x12, num].Value = base.getLang(cursorHold.getStr("Confidentiality"));
                        this.gridBonds[0x13, num].Value = cursorHold.getStr("CurrencyName");
                        this.gridBonds[20, num].Value = cursorHold.getDouble("CurrencyVal");
                        // Each row gets a new BondLink, so no two rows share the same object.
                        ClassAcc.BondLink link = new ClassAcc.BondLink();
                        link.bondGUID = cursorHold.getGuid("BondGUID");
                        link.patternsGUID = cursorHold.getGuid("PatternGUID");
                        // getBondGrid and every bulk action find a bond through this Tag, so a row
                        // without it is skipped by opening, printing, export and confidentiality.
                        this.gridBonds[0, num].Tag = link;
                        // Without this step the loop would never reach isAfterLast, and num would
                        // run past RowCount.
                        cursorHold.moveToNext();
                    }
                }
                catch (Exception exception)
                {
                    // Because RowCount was set before the loop, an error partway through leaves
                    // the rows already written and the remaining rows blank.
                    ArbGlobal.addError("GalleVik860", exception);
                }
            }
            finally
            {
                // The waiting dialog shown by reloadPayment is closed here whether or not filling
                // the grid succeeded.
                base.closeDialogWaiting1();
            }
        }

        /// <summary>
        /// The designer container is disposed only on an explicit dispose, not from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class is disposed on both paths, whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: arbPanel2 across the top holds the filters in arbPanel5 and the
        /// buttons in panel2, and the grid fills the rest of the form. It also attaches the
        /// handlers above, adds the 21 columns in the order the fill code relies on, starts the
        /// five status and security boxes checked, and sets IsConnection and Timeout on the base
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmBondProcessing));
            this.panel1 = new ArbPanel();
            this.gridBonds = new ArbDBGrid();
            this.clmNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEntryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNumRegester = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTypeBond = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmContraCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmContraAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCostCenter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEditor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStatement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConfidentiality = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel2 = new ArbPanel();
            this.arbPanel5 = new ArbPanel();
            this.editNotes = new ListOptionsEdit();
            this.editCurrency = new CurrencyEdit();
            this.editAccounts = new AccountsEdit();
            this.editEditor = new EditorEdit();
            this.editCostCenter = new CostCenterEdit();
            this.editFromNumber = new ArbDBTextBox();
            this.editToNumber = new ArbDBTextBox();
            this.pickerEnd = new MiderexDateTimePicker();
            this.pickerBegin = new MiderexDateTimePicker();
            this.checkShowBondDetails = new ArbDBCheckBox();
            this.panel2 = new ArbPanel();
            this.listBillType = new SourcePatternsList();
            this.buttonExportPDF = new ArbDBButtonPrint();
            this.butPrint = new ArbDBButtonPrint();
            this.groupBillStatus = new ArbGroupBox();
            this.checkNotDeported = new ArbDBCheckBox();
            this.checkDeported = new ArbDBCheckBox();
            this.groupConfidentiality = new ArbGroupBox();
            this.buttonConfidentiality = new ArbButton();
            this.checkSecurityHigh = new ArbDBCheckBox();
            this.checkSecurityMedium = new ArbDBCheckBox();
            this.checkSecurityLow = new ArbDBCheckBox();
            this.buttonRefresh = new ArbButton();
            this.workerReload = new BackgroundWorker();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.gridBonds).BeginInit();
            this.arbPanel2.SuspendLayout();
            this.arbPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBillStatus.SuspendLayout();
            this.groupConfidentiality.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.gridBonds);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0xf4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x325, 0x103);
            this.panel1.TabIndex = 0x5f3;
            this.gridBonds.AllowUserToAddRows = false;
            this.gridBonds.AllowUserToDeleteRows = false;
            this.gridBonds.BackgroundColor = Color.White;
            this.gridBonds.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBonds.Columns.AddRange(new DataGridViewColumn[]
            {
            this.clmNumber,
            this.clmEntryNum,
            this.clmNumRegester,
            this.clmDate,
            this.clmTime,
            this.clmTypeBond,
            this.clmAccountCode,
            this.clmAccount,
            this.clmDebit,
            this.clmCredit,
            this.clmVAT,
            this.clmContraCode,
            this.clmContraAcc,
            this.clmCostCenter,
            this.clmEditor,
            this.clmUser,
            this.clmStatement,
            this.clmPost,
            this.clmConfidentiality,
            this.clmCurrency,
            this.clmTie
            });
            this.gridBonds.Dock = DockStyle.Fill;
            this.gridBonds.Location = new System.Drawing.Point(0, 0);
            this.gridBonds.Name = "gridBonds";
            this.gridBonds.ReadOnly = true;
            this.gridBonds.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridBonds.Size = new System.Drawing.Size(0x325, 0x103);
            this.gridBonds.TabIndex = 0x5f7;
            this.gridBonds.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridBonds_OnColSize);
            this.gridBonds.OnRegistryView += new ArbDBClass.EventRegistryView(this.gridBonds_OnRegistryView);
            this.gridBonds.MouseDoubleClick += new MouseEventHandler(this.gridBonds_MouseDoubleClick);
            this.clmNumber.HeaderText = "Number";
            this.clmNumber.Name = "clmNumber";
            this.clmNumber.ReadOnly = true;
            this.clmNumber.Width = 0x4b;
            this.clmEntryNum.HeaderText = "No.Entry";
            this.clmEntryNum.Name = "clmEntryNum";
            this.clmEntryNum.ReadOnly = true;
            this.clmNumRegester.HeaderText = "No.Reference";
            this.clmNumRegester.Name = "clmNumRegester";
            this.clmNumRegester.ReadOnly = true;
            this.clmNumRegester.Width = 0x4b;
            this.clmDate.HeaderText = "Date";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            this.clmDate.Width = 0x4b;
            this.clmTime.HeaderText = "Time";
            this.clmTime.Name = "clmTime";
            this.clmTime.ReadOnly = true;
            this.clmTypeBond.HeaderText = "Bond type ";
            this.clmTypeBond.Name = "clmTypeBond";
            this.clmTypeBond.ReadOnly = true;
            this.clmAccountCode.HeaderText = "Account code";
            this.clmAccountCode.Name = "clmAccountCode";
            this.clmAccountCode.ReadOnly = true;
            this.clmAccount.HeaderText = "Account";
            this.clmAccount.Name = "clmAccount";
            this.clmAccount.ReadOnly = true;
            this.clmDebit.HeaderText = "Debit";
            this.clmDebit.Name = "clmDebit";
            this.clmDebit.ReadOnly = true;
            this.clmCredit.HeaderText = "Credit";
            this.clmCredit.Name = "clmCredit";
            this.clmCredit.ReadOnly = true;
            this.clmVAT.HeaderText = "VAT";
            this.clmVAT.Name = "clmVAT";
            this.clmVAT.ReadOnly = true;
            this.clmContraCode.HeaderText = "Contra code";
            this.clmContraCode.Name = "clmContraCode";
            this.clmContraCode.ReadOnly = true;
            this.clmContraAcc.HeaderText = "Contra Account";
            this.clmContraAcc.Name = "clmContraAcc";
            this.clmContraAcc.ReadOnly = true;
            this.clmCostCenter.HeaderText = "Cost Center";
            this.clmCostCenter.Name = "clmCostCenter";
            this.clmCostCenter.ReadOnly = true;
            this.clmCostCenter.Width = 0x4b;
            this.clmEditor.HeaderText = "Editor";
            this.clmEditor.Name = "clmEditor";
            this.clmEditor.ReadOnly = true;
            this.clmUser.HeaderText = "User";
            this.clmUser.Name = "clmUser";
            this.clmUser.ReadOnly = true;
            this.clmStatement.HeaderText = "Statement";
            this.clmStatement.Name = "clmStatement";
            this.clmStatement.ReadOnly = true;
            this.clmStatement.Width = 0x4b;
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
            this.arbPanel2.Controls.Add(this.arbPanel5);
            this.arbPanel2.Dock = DockStyle.Top;
            this.arbPanel2.Location = new System.Drawing.Point(0, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(0x325, 0xf4);
            this.arbPanel2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel2.TabIndex = 0x5f5;
            this.arbPanel5.Controls.Add(this.editFromNumber);
            this.arbPanel5.Controls.Add(this.editNotes);
            this.arbPanel5.Controls.Add(this.editCurrency);
            this.arbPanel5.Controls.Add(this.editAccounts);
            this.arbPanel5.Controls.Add(this.editEditor);
            this.arbPanel5.Controls.Add(this.editCostCenter);
            this.arbPanel5.Controls.Add(this.editToNumber);
            this.arbPanel5.Controls.Add(this.pickerBegin);
            this.arbPanel5.Controls.Add(this.pickerEnd);
            this.arbPanel5.Controls.Add(this.checkShowBondDetails);
            this.arbPanel5.Controls.Add(this.panel2);
            this.arbPanel5.Dock = DockStyle.Left;
            this.arbPanel5.Location = new System.Drawing.Point(0, 0);
            this.arbPanel5.Name = "arbPanel5";
            this.arbPanel5.Size = new System.Drawing.Size(0x322, 0xf4);
            this.arbPanel5.TabIndex = 0x5f6;
            this.arbPanel5.Paint += new PaintEventHandler(this.arbPanel5_Paint);
            this.editNotes.FieldData = "Notes";
            this.editNotes.IsLabel = true;
            this.editNotes.ListOptions = ArbPluginClass.ListOptions.NotesBonds;
            this.editNotes.Location = new System.Drawing.Point(12, 0xb3);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Size = new System.Drawing.Size(0x139, 20);
            this.editNotes.TabIndex = 0x601;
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
            this.editCurrency.Location = new System.Drawing.Point(0xaf, 140);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Size = new System.Drawing.Size(150, 20);
            this.editCurrency.TabIndex = 0x138d;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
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
            this.editAccounts.Location = new System.Drawing.Point(12, 140);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Size = new System.Drawing.Size(150, 20);
            this.editAccounts.TabIndex = 0x5ff;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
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
            this.editEditor.Location = new System.Drawing.Point(12, 0x67);
            this.editEditor.Name = "editEditor";
            this.editEditor.Size = new System.Drawing.Size(150, 20);
            this.editEditor.TabIndex = 0x5fb;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Bond Editor";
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
            this.editCostCenter.Location = new System.Drawing.Point(0xaf, 0x67);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(150, 20);
            this.editCostCenter.TabIndex = 0x603;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            this.editFromNumber.FieldData = "Notes";
            this.editFromNumber.IsLabel = true;
            this.editFromNumber.Location = new System.Drawing.Point(12, 0x1d);
            this.editFromNumber.Name = "editFromNumber";
            this.editFromNumber.Size = new System.Drawing.Size(150, 20);
            this.editFromNumber.TabIndex = 0x5f9;
            this.editFromNumber.TitleLabel = "From Number";
            this.editToNumber.FieldData = "Notes";
            this.editToNumber.IsLabel = true;
            this.editToNumber.Location = new System.Drawing.Point(12, 0x42);
            this.editToNumber.Name = "editToNumber";
            this.editToNumber.Size = new System.Drawing.Size(150, 20);
            this.editToNumber.TabIndex = 0x5fa;
            this.editToNumber.TitleLabel = "To Number";
            this.pickerEnd.ColorEnter = Color.Azure;
            this.pickerEnd.ColorLeave = Color.White;
            this.pickerEnd.CustomFormat = "yyyy-MM-dd";
            this.pickerEnd.Format = DateTimePickerFormat.Custom;
            this.pickerEnd.IsLabel = true;
            this.pickerEnd.IsPeriodFiscalYear = true;
            this.pickerEnd.Location = new System.Drawing.Point(0xaf, 0x42);
            this.pickerEnd.Name = "pickerEnd";
            this.pickerEnd.Size = new System.Drawing.Size(150, 20);
            this.pickerEnd.TabIndex = 0x5fd;
            this.pickerEnd.TitleLabel = "To date";
            this.pickerBegin.ColorEnter = Color.Azure;
            this.pickerBegin.ColorLeave = Color.White;
            this.pickerBegin.CustomFormat = "yyyy-MM-dd";
            this.pickerBegin.Format = DateTimePickerFormat.Custom;
            this.pickerBegin.IsLabel = true;
            this.pickerBegin.IsPeriodFiscalYear = true;
            this.pickerBegin.Location = new System.Drawing.Point(0xaf, 0x1d);
            this.pickerBegin.Name = "pickerBegin";
            this.pickerBegin.Size = new System.Drawing.Size(150, 20);
            this.pickerBegin.TabIndex = 0x5fc;
            this.pickerBegin.TitleLabel = "From date";
            this.pickerBegin.Value = new DateTime(0x7e2, 10, 0x18, 12, 0x3a, 12, 0);
            this.checkShowBondDetails.Location = new System.Drawing.Point(12, 0xd7);
            this.checkShowBondDetails.Name = "checkShowBondDetails";
            this.checkShowBondDetails.Size = new System.Drawing.Size(0x139, 0x11);
            this.checkShowBondDetails.TabIndex = 0x138e;
            this.checkShowBondDetails.Text = "Show bonds details";
            this.checkShowBondDetails.UseVisualStyleBackColor = true;
            this.panel2.Controls.Add(this.listBillType);
            this.panel2.Controls.Add(this.buttonExportPDF);
            this.panel2.Controls.Add(this.butPrint);
            this.panel2.Controls.Add(this.groupBillStatus);
            this.panel2.Controls.Add(this.groupConfidentiality);
            this.panel2.Controls.Add(this.buttonRefresh);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(0x14b, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x1d7, 0xf4);
            this.panel2.TabIndex = 0x5f7;
            this.listBillType.FieldCode = "Code";
            this.listBillType.FieldGUID = "GUID";
            this.listBillType.FieldName = "Name";
            this.listBillType.FieldNumber = "Number";
            this.listBillType.FormattingEnabled = true;
            this.listBillType.GuidValue = "";
            this.listBillType.IsLabel = true;
            this.listBillType.IsReg = true;
            this.listBillType.IsReportBill = false;
            this.listBillType.IsReportBondPos = false;
            this.listBillType.IsReportEntry = false;
            this.listBillType.IsReportPos = false;
            this.listBillType.Location = new System.Drawing.Point(0xfe, 0x1d);
            this.listBillType.Name = "listBillType";
            this.listBillType.RegName = "listBillsPatterns";
            this.listBillType.Size = new System.Drawing.Size(0xcc, 0xa9);
            this.listBillType.TabIndex = 0x5f7;
            this.listBillType.TableName = "BondsPatterns";
            this.listBillType.TitleLabel = "Bonds type";
            this.listBillType.Where = "IsView = 1";
            this.buttonExportPDF.ColorGradationTopForm = Color.White;
            this.buttonExportPDF.ColorGradationTopTo = Color.White;
            this.buttonExportPDF.FileName = "Bond";
            this.buttonExportPDF.Image = (Image)manager.GetObject("buttonExportPDF.Image");
            this.buttonExportPDF.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonExportPDF.IsDialogWaiting = true;
            this.buttonExportPDF.IsMenuEmail = true;
            this.buttonExportPDF.Items = null;
            this.buttonExportPDF.Location = new System.Drawing.Point(0xa1, 0xce);
            this.buttonExportPDF.Name = "buttonExportPDF";
            this.buttonExportPDF.Size = new System.Drawing.Size(0x91, 0x21);
            this.buttonExportPDF.TabIndex = 0x138d;
            this.buttonExportPDF.Text = "Export PDF";
            this.buttonExportPDF.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonExportPDF.TypeImage = SolveRix.ArbClass.TypeImage.PDF;
            this.buttonExportPDF.UseVisualStyleBackColor = true;
            this.buttonExportPDF.OnClickPrint += new ArbDBClass.EventPrint(this.buttonExportPDF_OnClickPrint);
            this.butPrint.ColorGradationTopForm = Color.White;
            this.butPrint.ColorGradationTopTo = Color.White;
            this.butPrint.FileName = "Bond";
            this.butPrint.Image = (Image)manager.GetObject("butPrint.Image");
            this.butPrint.ImageAlign = ContentAlignment.MiddleRight;
            this.butPrint.IsDialogWaiting = true;
            this.butPrint.IsMenuEmail = true;
            this.butPrint.Items = null;
            this.butPrint.Location = new System.Drawing.Point(0x139, 0xce);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(0x91, 0x21);
            this.butPrint.TabIndex = 0x138a;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            this.groupBillStatus.Controls.Add(this.checkNotDeported);
            this.groupBillStatus.Controls.Add(this.checkDeported);
            this.groupBillStatus.Location = new System.Drawing.Point(8, 0x11);
            this.groupBillStatus.Name = "groupBillStatus";
            this.groupBillStatus.Size = new System.Drawing.Size(0x84, 0xb7);
            this.groupBillStatus.TabIndex = 0x5f6;
            this.groupBillStatus.TabStop = false;
            this.groupBillStatus.Text = "Bond status";
            this.checkNotDeported.Checked = true;
            this.checkNotDeported.CheckState = CheckState.Checked;
            this.checkNotDeported.DefaultValue = true;
            this.checkNotDeported.FieldData = "IsView";
            this.checkNotDeported.Location = new System.Drawing.Point(0x11, 0x34);
            this.checkNotDeported.Name = "checkNotDeported";
            this.checkNotDeported.Size = new System.Drawing.Size(100, 0x11);
            this.checkNotDeported.TabIndex = 11;
            this.checkNotDeported.Text = "Not Deported";
            this.checkNotDeported.UseVisualStyleBackColor = true;
            this.checkDeported.Checked = true;
            this.checkDeported.CheckState = CheckState.Checked;
            this.checkDeported.DefaultValue = true;
            this.checkDeported.FieldData = "IsView";
            this.checkDeported.Location = new System.Drawing.Point(0x11, 0x1c);
            this.checkDeported.Name = "checkDeported";
            this.checkDeported.Size = new System.Drawing.Size(100, 0x11);
            this.checkDeported.TabIndex = 10;
            this.checkDeported.Text = "Deported";
            this.checkDeported.UseVisualStyleBackColor = true;
            this.groupConfidentiality.Controls.Add(this.buttonConfidentiality);
            this.groupConfidentiality.Controls.Add(this.checkSecurityHigh);
            this.groupConfidentiality.Controls.Add(this.checkSecurityMedium);
            this.groupConfidentiality.Controls.Add(this.checkSecurityLow);
            this.groupConfidentiality.Location = new System.Drawing.Point(0x92, 0x11);
            this.groupConfidentiality.Name = "groupConfidentiality";
            this.groupConfidentiality.Size = new System.Drawing.Size(0x66, 0xb7);
            this.groupConfidentiality.TabIndex = 0x5f8;
            this.groupConfidentiality.TabStop = false;
            this.groupConfidentiality.Text = "Confidentiality";
            this.buttonConfidentiality.ColorGradationTopForm = Color.White;
            this.buttonConfidentiality.ColorGradationTopTo = Color.White;
            this.buttonConfidentiality.Image = (Image)manager.GetObject("buttonConfidentiality.Image");
            this.buttonConfidentiality.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonConfidentiality.Location = new System.Drawing.Point(6, 144);
            this.buttonConfidentiality.Name = "buttonConfidentiality";
            this.buttonConfidentiality.Size = new System.Drawing.Size(90, 0x21);
            this.buttonConfidentiality.TabIndex = 0x138d;
            this.buttonConfidentiality.Text = "Modified";
            this.buttonConfidentiality.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonConfidentiality.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.buttonConfidentiality.UseVisualStyleBackColor = true;
            this.buttonConfidentiality.Click += new EventHandler(this.buttonConfidentiality_Click);
            this.checkSecurityHigh.Checked = true;
            this.checkSecurityHigh.CheckState = CheckState.Checked;
            this.checkSecurityHigh.DefaultValue = true;
            this.checkSecurityHigh.FieldData = "IsView";
            this.checkSecurityHigh.Location = new System.Drawing.Point(0x11, 0x4d);
            this.checkSecurityHigh.Name = "checkSecurityHigh";
            this.checkSecurityHigh.Size = new System.Drawing.Size(0x44, 0x11);
            this.checkSecurityHigh.TabIndex = 10;
            this.checkSecurityHigh.Text = "High";
            this.checkSecurityHigh.UseVisualStyleBackColor = true;
            this.checkSecurityMedium.Checked = true;
            this.checkSecurityMedium.CheckState = CheckState.Checked;
            this.checkSecurityMedium.DefaultValue = true;
            this.checkSecurityMedium.FieldData = "IsView";
            this.checkSecurityMedium.Location = new System.Drawing.Point(0x11, 0x34);
            this.checkSecurityMedium.Name = "checkSecurityMedium";
            this.checkSecurityMedium.Size = new System.Drawing.Size(0x44, 0x11);
            this.checkSecurityMedium.TabIndex = 9;
            this.checkSecurityMedium.Text = "Medium";
            this.checkSecurityMedium.UseVisualStyleBackColor = true;
            this.checkSecurityLow.Checked = true;
            this.checkSecurityLow.CheckState = CheckState.Checked;
            this.checkSecurityLow.DefaultValue = true;
            this.checkSecurityLow.FieldData = "IsView";
            this.checkSecurityLow.Location = new System.Drawing.Point(0x11, 0x1c);
            this.checkSecurityLow.Name = "checkSecurityLow";
            this.checkSecurityLow.Size = new System.Drawing.Size(0x44, 0x11);
            this.checkSecurityLow.TabIndex = 8;
            this.checkSecurityLow.Text = "Low";
            this.checkSecurityLow.UseVisualStyleBackColor = true;
            this.buttonRefresh.ColorGradationTopForm = Color.White;
            this.buttonRefresh.ColorGradationTopTo = Color.White;
            this.buttonRefresh.Image = (Image)manager.GetObject("buttonRefresh.Image");
            this.buttonRefresh.ImageAlign = ContentAlignment.MiddleRight;
            this.buttonRefresh.Location = new System.Drawing.Point(8, 0xce);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(0x91, 0x21);
            this.buttonRefresh.TabIndex = 0x138b;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonRefresh.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            this.workerReload.DoWork += new DoWorkEventHandler(this.workerReload_DoWork);
            this.workerReload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.workerReload_RunWorkerCompleted);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x325, 0x1f7);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.arbPanel2);
            base.IsConnection = true;
            base.Name = "frmBondProcessing";
            this.Text = "Bond processing";
            base.Timeout = 0xbb8;
            base.TypeIcon = SolveRix.ArbClass.TypeIcon.Report;
            base.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.frmBillProcessing_OnReloadSize);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.gridBonds).EndInit();
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel5.ResumeLayout(false);
            this.arbPanel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBillStatus.ResumeLayout(false);
            this.groupConfidentiality.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
