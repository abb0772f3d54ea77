/*
 * Shows a report query as a read-only grid with an optional totals grid, and lets the user print,
 * preview, export, email and chart the data, or jump from a row to linked records. The owner calls
 * setReportInfo and setListReport before execute, because the background query reads
 * reportInfo.Sql and the rebuild reads listReport. When workerReload finishes, reloadBodyGrid
 * turns the first result table into gridBody columns, and reloadTotalGrid fills gridTotal from the
 * second table. colInfoBody and colInfoTotal hold the column descriptions that sizing, painting,
 * printing and Excel export read by column index, and the colHold fields record which grid column
 * carries each kind of link value for the context menu. Before any print action, setIntoTablePrint
 * appends totals and banner values to cursorMain once per load, and charts are built lazily by
 * startGraph and rendered on workerGraph.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using QuasaLin;
using ZenteRex;
using SolveRix;
using System.ComponentModel;
using System.Drawing;
using System.Data;

namespace DorleVel
{
   public partial class ArbPluginFormPreview : ArbPluginForm
   {
      /// <summary>
      /// Raised on the UI thread after the query finishes and before the grid is built. A handler
      /// can inspect the cursor and change isStretchColumns, and the result is written back to
      /// gridBody.IsStretchColumns.
      /// </summary>
      public delegate void EventBeforeFull(object sender, EventArgs e, ArbDbCursor cursor, ref bool isStretchColumns);
      /// <summary>
      /// Raised at the end of a body reload that produced rows, with colInfoBody and the filled
      /// gridBody, so a subscriber sees the final layout and values. It is not raised on the early
      /// exits for failure or empty results.
      /// </summary>
      public event ArbDBClass.EventFullGrid OnEventFullGrid;
      public event EventBeforeFull OnEventBeforeFull;

      /// <summary>
      /// Holds the title, date, currency, customer and filter values plus the SQL text.
      /// setReportInfo sets it, and it must be set before execute because the worker reads Sql and
      /// the print and export paths read the banner fields.
      /// </summary>
      ArbPluginClass.ReportInfo reportInfo;

      /// <summary>
      /// Result of the last report query. Table 0 holds the body rows and table 1 the totals.
      /// reloadTotalGrid leaves the cursor on table 1, and setIntoTablePrint switches it back to 0
      /// before anything is printed.
      /// </summary>
      ArbDbCursor cursorMain;

      /// <summary>
      /// Search option labels copied in by setFieldReportTitle, or null when there are none. Each
      /// non-null entry adds one extra string column to the print cursor in setIntoTablePrint.
      /// </summary>
      ArbDBClass.FieldReportTitle[] fieldReportTitle = null;

      /// <summary>
      /// Column layout for the body and the totals. Every loop here reads it from index 1 upward
      /// and never looks at slot 0. It is set through setListReport and must be present before
      /// execute.
      /// </summary>
      ListBoxReport listReport;

      /// <summary>
      /// Caption key for the field-customize menu item. relaodMenu translates it and applies it at
      /// the moment that item becomes visible.
      /// </summary>
      private string fieldCustomizeText = "";
      /// <summary>
      /// Chart style given to the ArbDBGraph that startGraph creates. startGraph runs only once per
      /// form, so a value assigned after the first chart request does not reach the existing graph
      /// object.
      /// </summary>
      public ArbDBClass.TypeGraph typeGraph = ArbDBClass.TypeGraph.None;
      /// <summary>
      /// Body column descriptions, filled from index 0 in call order by addColumnBody. Entry i
      /// describes gridBody column i, and gridBody_OnColSize, gridBody_Paint, reloadOrderColInfo
      /// and getFieldExcel all rely on that. The array holds 100 entries.
      /// </summary>
      ArbDBClass.ReportColInfo[] colInfoBody = new ArbDBClass.ReportColInfo[100];
      /// <summary>
      /// Totals column descriptions, laid out the same way for gridTotal. setIntoTablePrint also
      /// appends them to the print cursor as extra columns.
      /// </summary>
      ArbDBClass.ReportColInfo[] colInfoTotal = new ArbDBClass.ReportColInfo[100];
      /// <summary>
      /// Report template file passed to the printer for print, preview, PDF, email, design and
      /// default-design actions.
      /// </summary>
      public string PrinterFileName = "";

      /// <summary>
      /// Backing text for the Items property. butDefault_Click passes it to
      /// MiderexDBPrinter.defaultDesign.
      /// </summary>
      string f_Items = "";

      /// <summary>
      /// Hex colour codes that getColorID converts with ArbConvert.HexToColor for colour ids 2 to
      /// 10. Ids 0 and 1 use the named white and black instead.
      /// </summary>
      const string colorWhite = "ffffff";
      const string colorBlack = "000000";
      const string colorRed = "ff0000";
      const string colorGreen = "c5f4c5";
      const string colorBlue = "0000ff";
      const string colorGreen2 = "1f6831";
      const string colorGreen3 = "008000";
      const string colorRed2 = "a80000";
      const string colorBrown2 = "e7e5e5";
      const string colorWhite2 = "f0ffff";
      const string colorBrown3 = "e6e6e6";

      /// <summary>
      /// When true, getLangReport translates through ArbPluginPrinter.getLang instead of the form's
      /// own getLang. The flag is also copied into every print option and into the designer and
      /// default-design calls.
      /// </summary>
      bool isLatin = false;

      [DefaultValue(false)]
      public bool IsLatin
      {
         get { return isLatin; }
         set { isLatin = value; }
      }

      /// <summary>
      /// Write-only from outside. The value is read only by relaodMenu, which translates it and
      /// uses it as the field-customize menu caption.
      /// </summary>
      [DefaultValue("")]
      public string FieldCustomizeText
      {
         set { fieldCustomizeText = value; }
      }

      /// <summary>
      /// Starts true and is cleared the first time getColorFieldBody matches a field. While true,
      /// reloadColorGrid writes both row colours on every tagged row; afterwards it writes only
      /// non-white backgrounds and non-black text. Nothing in this class sets it back to true.
      /// </summary>
      bool isColorRow = true;

      #region Menu

      /// <summary>
      /// Context menu attached to gridBody. CreateMenu builds a fresh instance after every body
      /// reload.
      /// </summary>
      ContextMenuStrip menuGridBill;

      /// <summary>
      /// Items that open a linked record or report. relaodMenu hides each one and shows it again
      /// only when the current row holds a usable value in the matching colHold column.
      /// </summary>
      ToolStripMenuItem
         menuCopyTable,
         menuBillExportCSV,
         menuBillExportExcel,
         menuBillSearch,
         menuManufacturingForm,
         menuManufacturingOperation,
         menuPos,
         menuBill,
         menuEntry,
         menuBond,
         menuBondPos,
         menuMaterial,
         menuAccount,
         menuCustomer,
         menuCustomerStatement,
         menuCard,
         menuEmployee,
         menuPermanence10,
         menuPermanence11,
         menuPermanence20,
         menuPermanence21;
      /// <summary>
      /// Separator placed just before the Properties item.
      /// </summary>
      ToolStripSeparator menuTableToolProperties;
      /// <summary>
      /// Report and utility items. Most are shown or hidden by relaodMenu together with the card
      /// item of the same record type, for example both material reports follow the material
      /// column.
      /// </summary>
      ToolStripMenuItem
         menuMaterialsInventoryReport,
         menuArticleMovementReport,
         menuLedgerReport,
         menuBalanceReconciliation,
         menuTrialBalanceReport,
         menuLocation,
         menuRecordState,
         menuBillProperties,
         menuFieldCustomize;
      #endregion

      #region init column id
      /// <summary>
      /// Index of the gridBody column that carries each kind of link value, or -1 while none has
      /// been seen. reloadBodyGrid sets an index when it writes a non-null value of that type, and
      /// the menu code reads the current row's cell at that index.
      /// </summary>
      int
         colHoldBill = -1,
         colHoldMaterial = -1,
         colHoldPOS = -1,
         colHoldAccount = -1,
         colHoldCustomer = -1,
         colHoldCard = -1,
         colHoldEntry = -1,
         colHoldBond = -1,
         colHoldBondPos = -1,
         colHoldEmployee = -1,
         colHoldPermanence10 = -1,
         colHoldPermanence11 = -1,
         colHoldPermanence20 = -1,
         colHoldPermanence21 = -1,
         colHoldReconciliation = -1,
         colHoldFieldCustomize = -1,
         colHoldManufacturingForm = -1,
         colHoldManufacturingOperation = -1,
         colHoldLocation = -1;
      #endregion

      // index column
      int indexColumnBody = -1;
      /// <summary>
      /// Last slot used in colInfoTotal. -1 means empty, so the next addColumnTotal writes slot 0.
      /// </summary>
      int indexColumnTotal = -1;

      /// <summary>
      /// Makes setIntoTablePrint add the print columns to cursorMain only once per query.
      /// reloadDataFull clears it, because each reload produces a new cursor without those columns.
      /// </summary>
      bool isInfoTablePrint = false;

      /// <summary>
      /// Header height captured in loadForm before anything changes it. Doubling for parent titles
      /// always starts from this value, so repeated reloads do not compound the height.
      /// </summary>
      int columnHeadersHeightDef = 0;
      public ArbPluginFormPreview()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Copies the report description into the window caption, the title and date labels, and the
      /// currency label, which is then made visible. Email is enabled only when both the customer
      /// address and ArbDBSetting.fromEmail are non-empty. Any exception is logged, and the steps
      /// after the failing one are skipped.
      /// </summary>
      public void setReportInfo(ArbPluginClass.ReportInfo info)
      {
         try
         {
            reportInfo = info;
            Text = reportInfo.TitleReport;
            labelTitle.Text = reportInfo.getTitleFull();
            labelDate.Text = reportInfo.TitleDate;

            labelCurrency.Text = reportInfo.CurrencyName;
            labelCurrency.Visible = true;

            buttonSendEmail.Enabled = (!reportInfo.CustomerEmail.Equals("") && !ArbDBSetting.fromEmail.Equals(""));
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1013", ex);
         }
      }

      [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
      [DefaultValue("")]
      public string Items
      {
         get { return f_Items; }
         set { f_Items = value; }
      }

      /// <summary>
      /// Runs after the base form has loaded and records the designer header height, which
      /// reloadBodyGrid doubles when parent titles are present.
      /// </summary>
      protected override void loadForm()
      {
         base.loadForm();

         columnHeadersHeightDef = gridBody.ColumnHeadersHeight;
      }

      /// <summary>
      /// Written by workerReload_DoWork on the worker thread and read on the UI thread after
      /// completion. When false, reloadBodyGrid shows an error and clears the grid, and
      /// reloadSizeGrid does nothing.
      /// </summary>
      bool isReloadSuccessfully = false;
      /// <summary>
      /// Entry point for showing the report. It enables the design button only for users with the
      /// report_design_editor permission, switches back to the grid page and starts a reload. The
      /// refresh button calls it again whenever the grid page is active.
      /// </summary>
      public void execute()
      {
         try
         {
            // Permission is checked on every execute, so a change in the user's rights takes
            // effect on the next refresh.
            butDesigner.Enabled = ArbDBUser.isView("report_design_editor");
            multiPanel.SelectedPage = pageGrid;

            reloadDataFull();
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1011", ex);
         }
      }

      /// <summary>
      /// Starts the background query unless one is already running. A call made while the worker is
      /// busy is ignored without any message.
      /// </summary>
      public void reloadDataFull()
      {
         if (!workerReload.IsBusy)
         {
            // A new cursor will replace cursorMain, so the print columns must be appended again
            // before the next print.
            isInfoTablePrint = false;

            // Both grids and the totals panel stay hidden until workerReload_RunWorkerCompleted
            // rebuilds them. reloadTotalGrid decides whether the totals panel is shown again.
            gridBody.Visible = false;
            gridTotal.Visible = false;
            panelTotal.Visible = false;

            // The worker runs the SQL off the UI thread. Its completion handler rebuilds the grids
            // and closes the waiting dialog opened on the next line.
            workerReload.RunWorkerAsync();

            showDialogWaiting("");
         }
      }

      /// <summary>
      /// Leaves each grid with one empty row rather than none, and clears each cell's value and Tag
      /// so reloadColorGrid finds no ReportOption on that row. Every early exit of reloadBodyGrid
      /// ends here.
      /// </summary>
      private void clearGrid()
      {
         try
         {
            gridBody.RowCount = 1;
            for (int i = 0; i < gridBody.ColumnCount; i++)
            {
               gridBody.Rows[0].Cells[i].Value = null;
               gridBody.Rows[0].Cells[i].Tag = null;
            }

            gridTotal.RowCount = 1;
            for (int i = 0; i < gridTotal.ColumnCount; i++)
            {
               gridTotal.Rows[0].Cells[i].Value = null;
               gridTotal.Rows[0].Cells[i].Tag = null;
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1013", ex);
         }
      }

      /// <summary>
      /// Translates a caption for printed or exported output. Latin mode uses the printer
      /// dictionary, otherwise the form's current language; getFieldExcel uses it for the currency
      /// and cost-centre labels.
      /// </summary>
      public string getLangReport(string s)
      {
         string lang;
         if (isLatin) lang = ArbPluginPrinter.getLang(s, isLatin);
         else lang = getLang(s);

         return lang;
      }

      /// <summary>
      /// Appends one body column description. A column with zero width or marked hidden is dropped,
      /// unless it carries a row colour or a link value; those are kept with IsView false so the
      /// data still reaches the row options and the context menu. Example: an AccGUID column of
      /// width 0 becomes a hidden column, while a Price column of width 0 is not added at all.
      /// </summary>
      private void addColumnBody(double width, bool isView, string fieldName, string text, bool isWrapMode, bool isZero, string parentTitle, ArbDBClass.TypeFieldReport typeField)
      {
         if (width == 0 || !isView)
         {
            bool isChangeView = false;
            if (typeField == ArbDBClass.TypeFieldReport.BackColor) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.FontColor) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.AccGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.CardGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.FieldCustomizeGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.CustGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.Location) isChangeView = true;           
            else if (typeField == ArbDBClass.TypeFieldReport.EmployeeGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.Permanence10GUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.Permanence11GUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.Permanence20GUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.Permanence21GUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.EntryGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.BondGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.BondPosGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.MatGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.PosGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.BillGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.ReconciliationGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.ManufacturingFormGUID) isChangeView = true;
            else if (typeField == ArbDBClass.TypeFieldReport.ManufacturingOperationGUID) isChangeView = true;            

            // Plain data columns that are not shown are skipped entirely and take no slot in
            // colInfoBody, so they never become grid columns.
            if (!isChangeView) return;

            isView = false;
         }
         
         // Slots are filled in call order from 0. This keeps colInfoBody in step with the grid
         // columns created later from the same array.
         indexColumnBody++;
         colInfoBody[indexColumnBody] = new ArbDBClass.ReportColInfo();
         colInfoBody[indexColumnBody].Width = width;
         colInfoBody[indexColumnBody].FieldName = fieldName;
         colInfoBody[indexColumnBody].Title = text;
         colInfoBody[indexColumnBody].Type = typeField;
         colInfoBody[indexColumnBody].IsWrapMode = isWrapMode;
         colInfoBody[indexColumnBody].IsZero = isZero;
         colInfoBody[indexColumnBody].IsView = isView;
         colInfoBody[indexColumnBody].ParentTitle = parentTitle;
      }

      /// <summary>
      /// Appends one totals column description. Unlike addColumnBody, every totals field is kept;
      /// zero width or hidden only sets IsView false. IsZero is not assigned here, so it keeps the
      /// ReportColInfo default.
      /// </summary>
      private void addColumnTotal(double width, bool isView, string fieldName, string text, ArbDBClass.TypeFieldReport type)
      {
         if (width == 0 || !isView) isView = false;

         indexColumnTotal++;
         colInfoTotal[indexColumnTotal] = new ArbDBClass.ReportColInfo();
         colInfoTotal[indexColumnTotal].Width = width;
         colInfoTotal[indexColumnTotal].Title = text;
         colInfoTotal[indexColumnTotal].FieldName = fieldName;
         colInfoTotal[indexColumnTotal].Type = type;
         colInfoTotal[indexColumnTotal].IsWrapMode = false;
         colInfoTotal[indexColumnTotal].IsView = isView;
      }

      /// <summary>
      /// Returns the configured text colour for a body field, or black when the field is not in
      /// listReport. A match also clears isColorRow, so reloadColorGrid then applies only
      /// non-default row colours and leaves the black row text from replacing this column colour.
      /// </summary>
      private Color getColorFieldBody(string field)
      {
         for (int row = 1; row < listReport.colBody.Length; row++)
         {
            if (listReport.colBody[row] != null)
            {
               if (field == listReport.colBody[row].Field)
               {
                  if (isColorRow)
                     isColorRow = false;

                  return listReport.colBody[row].color;
               }
            }
         }
         return Color.Black;
      }

      /// <summary>
      /// Reports whether listReport marks a body field bold; a field missing from the layout counts
      /// as not bold. Like the other listReport lookups, it starts at index 1.
      /// </summary>
      private bool isBoldFieldBody(string field)
      {
         for (int row = 1; row < listReport.colBody.Length; row++)
         {
            if (listReport.colBody[row] != null)
            {
               if (field == listReport.colBody[row].Field)
               {
                  return listReport.colBody[row].isBold;
               }
            }
         }
         return false;
      }

      /// <summary>
      /// Writes a formatted price into a body cell. With ArbDBSetting.isOrderReportNumbers set, the
      /// formatted text is converted back with ArbConvert.StrToDouble so the cell holds a number,
      /// and null or empty text leaves the cell null. Otherwise the formatted string is stored as
      /// is. Example: if ArbFormat.price returns empty text, the cell is null in numeric mode and
      /// an empty string otherwise.
      /// </summary>
      private void setPriceGridBody(int col, int row, string price)
      {
          if (ArbDBSetting.isOrderReportNumbers)
          {
             if (price == null)
             {
                 gridBody[col, row].Value = null;
                 return;
             }
             if (price.Equals(""))
             {
                 gridBody[col, row].Value = null;
                 return;
             }
             gridBody[col, row].Value = ArbConvert.StrToDouble(price);
          }           
         else
             gridBody[col, row].Value = price;
      }

      /// <summary>
      /// Applies the same number-or-text rule as setPriceGridBody to quantities formatted by
      /// ArbFormat.qty.
      /// </summary>
      private void setQtyGridBody(int col, int row, string qty)
      {
          if (ArbDBSetting.isOrderReportNumbers)
          {
             if (qty == null)
             {
                gridBody[col, row].Value = null;
                return;
             }
             if (qty.Equals(""))
             {
                gridBody[col, row].Value = null;
                return;
             }
             gridBody[col, row].Value = ArbConvert.StrToDouble(qty);  
          }               
         else
             gridBody[col, row].Value = qty;
      }

      /// <summary>
      /// Set during a body reload when any listed column has a parent title. It turns on the
      /// doubled header, the painted title bands and the extra group row in the Excel header.
      /// </summary>
      bool isUseParentTitle = false;
      /// <summary>
      /// isStartPrinter and printerNameHold cache the printer name. The first print action asks
      /// getPrinterName, and later actions reuse that answer.
      /// </summary>
      bool isStartPrinter = true;
      string printerNameHold = "";

      /// <summary>
      /// Rebuilds gridBody from the first result table on the UI thread. It checks the load result,
      /// builds colInfoBody from listReport for fields the cursor really has, creates matching
      /// columns, then fills every row by field type and keeps the row colours in a ReportOption in
      /// the row Tag. Afterwards it fills the totals, applies row colours, rebuilds the context
      /// menu and restores the search settings. The toolbar stays disabled on every early exit,
      /// including a result that has columns but no rows.
      /// </summary>
      private void reloadBodyGrid()
      {
         try
         {
            // Reset before the columns are read, so a report without parent titles does not
            // inherit the flag from an earlier load.
            isUseParentTitle = false;

            panelBottonTop.setEnabled(false);

            // A failed or cancelled query shows a message and leaves a one-row empty grid.
            if (!isReloadSuccessfully)
            {
               showMes("There was an error in the process");
               clearGrid();

               return;
            }

            if (cursorMain == null)
            {
               clearGrid();
               return;
            }

            if (cursorMain.colCount <= 0)
            {
               clearGrid();
               return;
            }

            bool isGraphMasterFind = false;
            // Restarts slot numbering so addColumnBody fills colInfoBody from 0 again.
            indexColumnBody = -1;

            // clear report column
            for (int i = 0; i < colInfoBody.Length; i++) colInfoBody[i] = null;

            // load List Report
            for (int i = 1; i < listReport.colBody.Length; i++)
            {
               if (listReport.colBody[i] != null)
               {
                  // Layout fields that the query did not return are skipped, so every kept column
                  // can later be read from the cursor by name.
                  if (cursorMain.isFieldFound(listReport.colBody[i].Field))
                  {
                     string title = getLang(listReport.colBody[i].Title);

                     bool isView = listReport.isViewBody(i);
                     double width = listReport.colBody[i].Width;
                     string field = listReport.colBody[i].Field;
                     ArbDBClass.TypeFieldReport typeField = listReport.colBody[i].TypeField;
                     bool isWrapMode = listReport.colBody[i].isWrapMode;
                     bool isZero = listReport.colBody[i].isZero;
                     string parentTitle = listReport.colBody[i].ParentTitle;
                     bool isGraphMaster = listReport.colBody[i].isGraphMaster;
                     // Records that a chart category column exists; this decides whether the graph
                     // button is enabled at the end.
                     if (isGraphMaster) isGraphMasterFind = true;

                     if (!parentTitle.Equals("")) isUseParentTitle = true;

                     addColumnBody(width, isView, field, title, isWrapMode, isZero, parentTitle, typeField);
                  }
               }
            }

            // The header gets room for two lines: the column title stays bottom-centred and
            // gridBody_Paint draws the parent title in the top half. Example: a designer height of
            // 20 becomes 40.
            if (isUseParentTitle)
            {
               gridBody.ColumnHeadersHeight = columnHeadersHeightDef * 2;
               gridBody.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            }

            // column clear
            bool isWrap = false;
            // Columns are recreated in colInfoBody order, so grid column i always matches
            // colInfoBody[i]. Hidden colour and link columns are created too, but not shown.
            gridBody.Columns.Clear();
            for (int i = 0; i < colInfoBody.Length; i++)
            {
               if (colInfoBody[i] != null)
               {
                  var column = new DataGridViewTextBoxColumn();
                  column.HeaderText = colInfoBody[i].Title;
                  column.Name = colInfoBody[i].FieldName;
                  column.ReadOnly = true;
                  column.Visible = colInfoBody[i].IsView;

                  if (colInfoBody[i].IsWrapMode)
                     column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                  if (colInfoBody[i].IsWrapMode) isWrap = true;
                  
                  gridBody.Columns.Add(column);
               }
            }            

            // With columns but no rows, the grid keeps its new columns, one empty row and a
            // disabled toolbar.
            if (cursorMain.rowCount <= 0)
            {
               clearGrid();
               return;
            }

            panelBottonTop.setEnabled(true);

            // row count
            gridBody.RowCount = cursorMain.rowCount;

            // Progress advances once per cursor row in the fill loop. If any column wraps, every
            // row height is doubled before filling so two text lines fit.
            setMaxProgress(cursorMain.rowCount);

            // load grid
            if (isWrap)
               foreach (DataGridViewRow row in gridBody.Rows)
                  row.Height = row.Height * 2;

            // index is the grid row being written. It starts at -1 and is incremented at the top
            // of each pass, so the first cursor row goes to grid row 0.
            int index = -1;
            cursorMain.moveToFirst();
            while (!cursorMain.isAfterLast())
            {
               index++;

               IncProgress();

               // Collects this row's background and text colour ids from its colour columns. The
               // option is stored in the row Tag and read later by reloadColorGrid.
               ArbPluginClass.ReportOption option = new ArbPluginClass.ReportOption();
               for (int i = 0; i < colInfoBody.Length; i++)
               {
                  if (colInfoBody[i] != null)
                  {
                     string name = colInfoBody[i].FieldName;
                     ArbDBClass.TypeFieldReport type = colInfoBody[i].Type;
                     bool isZero = colInfoBody[i].IsZero;

                     // Only non-null values reach the type branches; null values fall to the else
                     // branch at the end.
                     if (!cursorMain.isNull(name))
                     {
                        // Colour columns only feed the row option and leave their own hidden cell
                        // empty.
                        if (type == ArbDBClass.TypeFieldReport.BackColor)
                        {
                           option.BackColor = cursorMain.getInt(name);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.FontColor)
                        {
                           option.FontColor = cursorMain.getInt(name);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Int)
                        {
                           gridBody[i, index].Value = cursorMain.getInt64(name);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.DateTime)
                        {
                           // An empty date string is treated like null, so a blank date shows as
                           // an empty cell and is never sent to the date conversion.
                           if (!cursorMain.getStr(name).Equals(""))
                           {
                              DateTime t = ArbConvert.strToDateTime(cursorMain.getDateTime(name));
                              gridBody[i, index].Value = ArbFormat.dateTimeF(t);
                           }
                           else
                              gridBody[i, index].Value = null;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Date)
                        {
                           if (!cursorMain.getStr(name).Equals(""))
                           {
                              DateTime t = ArbConvert.strToDateTime(cursorMain.getDate(name));
                              gridBody[i, index].Value = ArbFormat.dateF(t);
                           }
                           else
                              gridBody[i, index].Value = null;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Time)
                        {
                           // Time text that Convert.ToDateTime cannot parse is shown unchanged, so
                           // one bad value does not stop the reload.
                           try
                           {
                              string s = cursorMain.getStr(name);
                              if (!s.Equals(""))
                              {
                                 DateTime t = Convert.ToDateTime(s);
                                 gridBody[i, index].Value = ArbFormat.timeF(t);
                              }
                              else
                                 gridBody[i, index].Value = "";
                           }
                           catch
                           {
                              gridBody[i, index].Value = cursorMain.getStr(name);
                           }
                        }
                        else if (type == ArbDBClass.TypeFieldReport.IntToTime)
                        {
                           // An integer time of 0 is shown blank. Other values are formatted by
                           // ArbDateTime.intToTime, and any failure shows the raw text instead.
                           try
                           {
                              long value = cursorMain.getInt64(name);
                              if (value == 0)
                                 gridBody[i, index].Value = "";
                              else
                                 gridBody[i, index].Value = ArbDateTime.intToTime(value, false, false);
                           }
                           catch
                           {
                              gridBody[i, index].Value = cursorMain.getStr(name);
                           }
                        }
                        else if (type == ArbDBClass.TypeFieldReport.TimeS)
                        {
                           try
                           {
                              // Works like the Time branch but shows seconds, by appending ':ss'
                              // to the configured time format.
                              string s = cursorMain.getStr(name);
                              if (!s.Equals(""))
                              {
                                 DateTime t = Convert.ToDateTime(s);
                                 gridBody[i, index].Value = t.ToString(ArbSetting.getFormatTime() + ":ss");
                              }
                              else
                                 gridBody[i, index].Value = "";
                           }
                           catch
                           {
                              gridBody[i, index].Value = cursorMain.getStr(name);
                           }
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Price)
                        {
                           // isZero comes from the layout and is applied by ArbFormat.price before
                           // setPriceGridBody decides between number and text.
                           setPriceGridBody(i, index, ArbFormat.price(cursorMain.getDouble(name), isZero));
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Qty)
                        {
                           setQtyGridBody(i, index, ArbFormat.qty(cursorMain.getDouble(name), isZero));
                        }
                        else if (type == ArbDBClass.TypeFieldReport.AccGUID)
                        {
                           // Each link branch stores the value and records column i in its colHold
                           // field, which the context menu later reads. The index is recorded only
                           // when a non-null value is written, so a link column whose values are
                           // all null leaves its colHold field unchanged.
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldAccount = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.ReconciliationGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldReconciliation = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.FieldCustomizeGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldFieldCustomize = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.CustGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldCustomer = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Location)
                        {
                           // Location is kept as text, not as a GUID. relaodMenu and
                           // menuLocation_Click treat empty text and '0,0' as no location.
                           gridBody[i, index].Value = cursorMain.getStr(name);
                           colHoldLocation = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.CardGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldCard = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.EmployeeGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldEmployee = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Permanence10GUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldPermanence10 = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Permanence11GUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldPermanence11 = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Permanence20GUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldPermanence20 = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Permanence21GUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldPermanence21 = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.EntryGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldEntry = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.BondGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldBond = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.BondPosGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldBondPos = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.MatGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldMaterial = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.PosGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldPOS = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.BillGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldBill = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.ManufacturingFormGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldManufacturingForm = i;
                        }
                        else if (type == ArbDBClass.TypeFieldReport.ManufacturingOperationGUID)
                        {
                           gridBody[i, index].Value = cursorMain.getGuid(name);
                           colHoldManufacturingOperation = i;
                        }
                        else
                        {
                           gridBody[i, index].Value = cursorMain.getStr(name);
                        }

                        // color first row
                        if (index == 0)
                        {
                           // A bold field gets a bold column style in its configured colour. It is
                           // created while writing the first row, and only when that row's value
                           // is non-null, but it applies to the whole column.
                           if (isBoldFieldBody(name))
                           {
                              var style = new DataGridViewCellStyle();
                              style.Font = new System.Drawing.Font(gridBody.Font.Name, gridBody.Font.Size, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                              style.ForeColor = getColorFieldBody(name);
                              gridBody.Columns[i].DefaultCellStyle = style;
                           }
                        }
                     }
                     else
                     {
                        // Null cells follow the same rule as prices: null in numeric mode, empty
                        // text otherwise.
                        if (ArbDBSetting.isOrderReportNumbers)
                           gridBody[i, index].Value = null;
                        else
                           gridBody[i, index].Value = "";
                     }
                  }
               }

               // Every filled row gets an option, even one without colour columns; reloadColorGrid
               // skips only rows that have no Tag.
               gridBody.Rows[index].Tag = option;

               // Lets the window process messages on rows 0, 100, 200 and so on, which keeps the
               // UI responsive during large loads.
               bool isSync = (index % 100 == 0);
               if (isSync)
                  System.Windows.Forms.Application.DoEvents();

               cursorMain.moveToNext();
            }

            // reloadTotalGrid switches cursorMain to table 1 and leaves it there until
            // setIntoTablePrint switches it back.
            reloadTotalGrid();
            reloadColorGrid();

            // menu
            CreateMenu();

            // Restores the saved search column and filter checkbox state under this form's
            // registry name.
            ArbReg.getComboBox(this.getRegName(), editSearchCol);
            ArbReg.getCheckBox(this.getRegName(), checkFilterSearch);

            if (OnEventFullGrid != null)
                OnEventFullGrid(this, new EventArgs(), colInfoBody, gridBody);

            // The chart is offered only when a graph master column from the layout was found in
            // the result.
            buttonGraph.Enabled = isGraphMasterFind;
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1042", ex);
         }
      }

      /// <summary>
      /// Fills gridTotal from the second result table. Totals columns come from listReport.colTotal
      /// for fields present in that table; they are always created, and hidden when not viewed.
      /// Each cell is formatted by type, and colour columns show their raw value while also setting
      /// the row option. The totals panel becomes visible only when at least one column was
      /// created.
      /// </summary>
      private void reloadTotalGrid()
      {
         try
         {
            bool isFind = false;

            // Table 1 of the query result holds the totals rows.
            cursorMain.setTableIndex(1);

            // When the totals table has no columns, the grid is left with one row and the panel
            // stays hidden as reloadDataFull set it.
            if (cursorMain.colCount == 0)
            {
               gridTotal.RowCount = 1;
               return;
            }

            indexColumnTotal = -1;

            // clear total column
            for (int i = 0; i < colInfoTotal.Length; i++) colInfoTotal[i] = null;

            // load List Report
            for (int i = 1; i < listReport.colTotal.Length; i++)
            {
               if (listReport.colTotal[i] != null)
               {
                  if (cursorMain.isFieldFound(listReport.colTotal[i].Field))
                  {
                     string field = listReport.colTotal[i].Field;
                     var type = listReport.colTotal[i].TypeField;
                     string title = getLang(listReport.colTotal[i].Title);
                     bool isWrapMode = listReport.colTotal[i].isWrapMode;
                     double width = listReport.colTotal[i].Width;
                     bool isZero = listReport.colTotal[i].isZero;
                     bool isView = listReport.isViewTotal(i);

                     addColumnTotal(width, isView, field, title, type);
                  }
               }
            }

            // column clear
            gridTotal.Columns.Clear();
            for (int i = 0; i < colInfoTotal.Length; i++)
            {
               if (colInfoTotal[i] != null)
               {
                  var column = new DataGridViewTextBoxColumn();
                  column.HeaderText = colInfoTotal[i].Title;
                  column.Name = colInfoTotal[i].FieldName;
                  column.ReadOnly = true;
                  column.Visible = colInfoTotal[i].IsView;
                  gridTotal.Columns.Add(column);
                  // Any created column, visible or not, makes the totals panel visible at the end.
                  isFind = true;
               }
            }

            // row count
            gridTotal.RowCount = cursorMain.rowCount;

            // load grid
            int index = -1;
            cursorMain.moveToFirst();
            while (!cursorMain.isAfterLast())
            {
               index++;

               ArbPluginClass.ReportOption option = new ArbPluginClass.ReportOption();
               for (int i = 0; i < colInfoTotal.Length; i++)
               {
                  if (colInfoTotal[i] != null)
                  {
                     string name = colInfoTotal[i].FieldName;
                     var type = colInfoTotal[i].Type;
                     bool isZero = colInfoTotal[i].IsZero;

                     if (!cursorMain.isNull(name))
                     {
                        if (type == ArbDBClass.TypeFieldReport.BackColor)
                        {
                           gridTotal[i, index].Value = cursorMain.getStr(name);
                           // Colour columns in the totals show their stored value as text and also
                           // record the id in the row option.
                           option.BackColor = cursorMain.getInt(name);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.FontColor)
                        {
                           gridTotal[i, index].Value = cursorMain.getStr(name);
                           option.FontColor = cursorMain.getInt(name);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.DateTime)
                        {
                           // Unlike the body, totals do not check for empty date text before
                           // converting.
                           DateTime t = ArbConvert.strToDateTime(cursorMain.getDateTime(name));
                           gridTotal[i, index].Value = ArbFormat.dateTimeF(t);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Date)
                        {
                           DateTime t = ArbConvert.strToDate(cursorMain.getDate(name));
                           gridTotal[i, index].Value = ArbFormat.dateF(t);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Time)
                        {
                           DateTime t = ArbConvert.strToTime(cursorMain.getDateTime(name));
                           gridTotal[i, index].Value = ArbFormat.timeF(t);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Price)
                        {
                           // Totals pass true for isZero whatever the layout's setting is;
                           // quantities use the ArbFormat.qty default.
                           gridTotal[i, index].Value = ArbFormat.price(cursorMain.getDouble(name), true);
                        }
                        else if (type == ArbDBClass.TypeFieldReport.Qty)
                        {
                           gridTotal[i, index].Value = ArbFormat.qty(cursorMain.getDouble(name));
                        }
                        else
                           gridTotal[i, index].Value = cursorMain.getStr(name);
                     }
                     else
                        gridTotal[i, index].Value = "";
                  }
               }

               // The option is stored on the totals row, but reloadColorGrid colours only gridBody
               // rows.
               gridTotal.Rows[index].Tag = option;

               cursorMain.moveToNext();
            }

            panelTotal.Visible = isFind;
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1015", ex);
         }
      }

      /// <summary>
      /// Prepares cursorMain for the printer. On table 0 it adds one column per totals field and a
      /// set of banner columns, then writes totals and report header values into the first and last
      /// body rows. isInfoTablePrint makes it run once per load; every print, preview, PDF and
      /// email action calls it first.
      /// </summary>
      private void setIntoTablePrint()
      {
         if (isInfoTablePrint) return;
         isInfoTablePrint = true;

         // Print data lives in the body table, while reloadTotalGrid left the cursor on table 1.
         cursorMain.setTableIndex(0);

         // add columns Total
         for (int i = 0; i < colInfoTotal.Length; i++)
         {
            if (colInfoTotal[i] != null)
            {
               string field = colInfoTotal[i].FieldName;
               ArbDBClass.TypeFieldReport type = colInfoTotal[i].Type;

               // Each totals column gets a data type derived from its field type by
               // ArbDBConvert.convertDataType.
               cursorMain.AddColumns(ArbDBConvert.convertDataType(type), field);
            }
         }

         // add banner information
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "TitleReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "TypeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "DateReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtDateTime, "DateFrom");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtDateTime, "DateTo");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CurrencyReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CurrencyCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "UserReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "SearchReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CustomerCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CustomerNameReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CustomerEmailReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "AccountCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "AccountNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CurrencyCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CurrencyNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CostCenterCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CostCenterNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "StoreCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "StoreNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "GroupCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "GroupNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "PartCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "PartNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "MaterialCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "MaterialNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "RegionCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "RegionNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "TableCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "TableNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CatalogCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "CatalogNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "ManufactureFormCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "ManufactureFormNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "EmployeeCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "EmployeeNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "DepartmentCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "DepartmentNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "JobCodeReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "JobNameReport");

         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "UserNameReport");
         cursorMain.AddColumns(ArbDBClass.TDataType.dtString, "EditorNameReport");

         // Each search option gets its own column named after the field with 'SearchOptions'
         // appended; for example, a field 'Store' gives 'StoreSearchOptions'.
         if (fieldReportTitle != null)
            for (int i = 0; i < fieldReportTitle.Length; i++)
               if (fieldReportTitle[i] != null)
                  cursorMain.AddColumns(ArbDBClass.TDataType.dtString, fieldReportTitle[i].Field + "SearchOptions");

         // load value
         int rowMaster = 0;

         // The loop below runs exactly twice: the first pass writes the first row, then moveToLast
         // moves to the last row for the second pass. With a single row, both passes write the
         // same row.
         cursorMain.moveToFirst();

         while (rowMaster < 2)
         {
            // Values come from gridTotal's last row, so only one totals row reaches the print
            // cursor.
            int index = gridTotal.Rows.Count - 1;

            // body value
            for (int i = 0; i < colInfoTotal.Length; i++)
            {
               if (colInfoTotal[i] != null)
               {
                  string name = colInfoTotal[i].FieldName;
                  ArbDBClass.TypeFieldReport type = colInfoTotal[i].Type;

                  // Date-like cells are parsed from their displayed text back to DateTime and
                  // stored as its ToString text. Empty cells leave the column unset on that row.
                  if (type == ArbDBClass.TypeFieldReport.Date)
                  {
                     string s = gridTotal.GetCellStr(i, index);
                     if (!s.Equals(""))
                     {
                        string s1 = ArbConvert.strToDate(s).ToString();
                        cursorMain.SetValue(name, s1);
                     }
                  }
                  else if (type == ArbDBClass.TypeFieldReport.DateTime)
                  {
                     string s = gridTotal.GetCellStr(i, index);
                     if (!s.Equals(""))
                     {
                        string s1 = ArbConvert.strToDateTime(s).ToString();
                        cursorMain.SetValue(name, s1);
                     }
                  }
                  else if (type == ArbDBClass.TypeFieldReport.Time)
                  {
                     string s = gridTotal.GetCellStr(i, index);
                     if (!s.Equals(""))
                     {
                        string s1 = ArbConvert.strToTime(s).ToString();
                        cursorMain.SetValue(name, s1);
                     }
                  }
                  else if (type == ArbDBClass.TypeFieldReport.Price)
                  {
                     // Numbers are read back from the grid as double or int and written as text.
                     double price = gridTotal.GetCellDouble(i, index);
                     string str1 = price.ToString();
                     cursorMain.SetValue(name, str1);
                  }
                  else if (type == ArbDBClass.TypeFieldReport.Qty)
                  {
                     double qty = gridTotal.GetCellDouble(i, index);
                     string str1 = qty.ToString();
                     cursorMain.SetValue(name, str1);
                  }
                  else if (type == ArbDBClass.TypeFieldReport.Int)
                  {
                     int qty = gridTotal.GetCellInt(i, index);
                     string str1 = qty.ToString();
                     cursorMain.SetValue(name, str1);
                  }
                  else
                  {
                     string s = gridTotal.GetCellStr(i, index);
                     cursorMain.SetValue(name, s);
                  }
               }
            }
            
            // master value
            cursorMain.SetValue("TitleReport", labelTitle.Text);
            // Header values come from reportInfo, except TitleReport, which takes the title label
            // text built by getTitleFull.
            cursorMain.SetValue("TypeReport", reportInfo.TitleReport);
            cursorMain.SetValue("DateReport", reportInfo.TitleDate);
            cursorMain.SetValue("DateFrom", reportInfo.DateFrom);
            cursorMain.SetValue("DateTo", reportInfo.DateTo);
            cursorMain.SetValue("CurrencyReport", reportInfo.CurrencyName);
            cursorMain.SetValue("UserReport", reportInfo.UserPrint);
            cursorMain.SetValue("SearchReport", reportInfo.TitleSearch);
            cursorMain.SetValue("CustomerCodeReport", reportInfo.CustomerCode);
            cursorMain.SetValue("CustomerNameReport", reportInfo.CustomerName);
            cursorMain.SetValue("CustomerEmailReport", reportInfo.CustomerEmail);
            cursorMain.SetValue("AccountCodeReport", reportInfo.AccountCode);
            cursorMain.SetValue("AccountNameReport", reportInfo.AccountName);
            cursorMain.SetValue("CurrencyCodeReport", reportInfo.CurrencyCode);
            cursorMain.SetValue("CurrencyNameReport", reportInfo.CurrencyName);
            cursorMain.SetValue("CostCenterCodeReport", reportInfo.CostCenterCode);
            cursorMain.SetValue("CostCenterNameReport", reportInfo.CostCenterName);
            cursorMain.SetValue("StoreCodeReport", reportInfo.StoreCode);
            cursorMain.SetValue("StoreNameReport", reportInfo.StoreName);
            cursorMain.SetValue("GroupCodeReport", reportInfo.GroupCode);
            cursorMain.SetValue("GroupNameReport", reportInfo.GroupName);
            cursorMain.SetValue("PartCodeReport", reportInfo.PartCode);
            cursorMain.SetValue("PartNameReport", reportInfo.PartName);
            cursorMain.SetValue("MaterialCodeReport", reportInfo.MaterialCode);
            cursorMain.SetValue("MaterialNameReport", reportInfo.MaterialName);
            cursorMain.SetValue("RegionCodeReport", reportInfo.RegionCode);
            cursorMain.SetValue("RegionNameReport", reportInfo.RegionName);
            cursorMain.SetValue("TableCodeReport", reportInfo.TableCode);
            cursorMain.SetValue("TableNameReport", reportInfo.TableName);
            cursorMain.SetValue("CatalogCodeReport", reportInfo.CatalogCode);
            cursorMain.SetValue("CatalogNameReport", reportInfo.CatalogName);
            cursorMain.SetValue("ManufactureFormCodeReport", reportInfo.ManufactureFormCode);
            cursorMain.SetValue("ManufactureFormNameReport", reportInfo.ManufactureFormName);
            cursorMain.SetValue("EmployeeCodeReport", reportInfo.EmployeeCode);
            cursorMain.SetValue("EmployeeNameReport", reportInfo.EmployeeName);
            cursorMain.SetValue("DepartmentCodeReport", reportInfo.DepartmentCode);
            cursorMain.SetValue("DepartmentNameReport", reportInfo.DepartmentName);
            cursorMain.SetValue("JobCodeReport", reportInfo.JobCode);
            cursorMain.SetValue("JobNameReport", reportInfo.JobName);
            cursorMain.SetValue("UserNameReport", reportInfo.UserName);
            cursorMain.SetValue("EditorNameReport", reportInfo.EditorName);

            if (fieldReportTitle != null)
               for (int i = 0; i < fieldReportTitle.Length; i++)
                  if (fieldReportTitle[i] != null)
                     cursorMain.SetValue(fieldReportTitle[i].Field + "SearchOptions", fieldReportTitle[i].Title);

            rowMaster++;
            cursorMain.moveToLast();
         }

         // Leaves the cursor on the first row for the printer.
         cursorMain.moveToFirst();
      }

      /// <summary>
      /// Maps a stored colour id to a colour: 0 is white, 1 is black, 2 to 10 are the hex
      /// constants, and any other id is white. Example: a row whose BackColor option is 4 gets the
      /// colour parsed from colorBlue.
      /// </summary>
      private Color getColorID(int id)
      {
         if (id == 0)
            return Color.White;
         else if (id == 1)
            return Color.Black;
         else if (id == 2)
            return ArbConvert.HexToColor(colorRed);
         else if (id == 3)
            return ArbConvert.HexToColor(colorGreen);
         else if (id == 4)
            return ArbConvert.HexToColor(colorBlue);
         else if (id == 5)
            return ArbConvert.HexToColor(colorGreen2);
         else if (id == 6)
            return ArbConvert.HexToColor(colorGreen3);
         else if (id == 7)
            return ArbConvert.HexToColor(colorRed2);
         else if (id == 8)
            return ArbConvert.HexToColor(colorBrown2);
         else if (id == 9)
            return ArbConvert.HexToColor(colorWhite2);
         else if (id == 10)
            return ArbConvert.HexToColor(colorBrown3);
         else
            return Color.White;
      }

      /// <summary>
      /// Applies row colours to gridBody. When the layout does not use colour rows, rows alternate
      /// white and azure starting with white. Otherwise each tagged row's ReportOption ids are
      /// mapped by getColorID: both colours are written while isColorRow is true, and only
      /// non-white backgrounds and non-black text once it is false.
      /// </summary>
      private void reloadColorGrid()
      {
         try
         {
            long rowCount = 0;

            // if not color row, rows alternate between azure and white
            if (!listReport.isColorRow)
            {
               // index counts from 1, so the first row is white and the second azure.
               int index = 0;
               foreach (DataGridViewRow row in gridBody.Rows)
               {
                  rowCount++;
                  index++;

                  if (index % 2 == 0)
                     row.DefaultCellStyle.BackColor = Color.Azure;
                  else
                     row.DefaultCellStyle.BackColor = Color.White;

                  // Pumps messages every 100 rows, as the fill loop does.
                  if (rowCount % 100 == 0)
                     Application.DoEvents();
               }

               return;
            }

            // load grid
            foreach (DataGridViewRow row in gridBody.Rows)
            {
               if (row.Tag != null)
               {
                  rowCount++;

                  ArbPluginClass.ReportOption option = (ArbPluginClass.ReportOption)row.Tag;

                  if (isColorRow)
                  {
                     // In this mode, white and black are written too, so every tagged row gets an
                     // explicit style.
                     row.DefaultCellStyle.BackColor = getColorID(option.BackColor);
                     row.DefaultCellStyle.ForeColor = getColorID(option.FontColor);
                  }
                  else
                  {
                     Color backColors = getColorID(option.BackColor);
                     Color foreColors = getColorID(option.FontColor);

                     // White and black count as no colour here, so they never replace a colour set
                     // elsewhere, such as a bold column's colour.
                     if (backColors != Color.White)
                        row.DefaultCellStyle.BackColor = backColors;

                     if (foreColors != Color.Black)
                        row.DefaultCellStyle.ForeColor = foreColors;
                  }

                  if (rowCount % 100 == 0)
                     Application.DoEvents();
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin977", ex);
         }
      }
      #region event
      /// <summary>
      /// Resizes both grids, but only after a successful load.
      /// </summary>
      public void reloadSizeGrid()
      {
         if (isReloadSuccessfully)
         {
            gridBody.resizeGrid();
            gridTotal.resizeGrid();
         }
      }

      private void checkAutoSize_CheckedChanged(object sender, EventArgs e)
      {
         reloadSizeGrid();
      }

      /// <summary>
      /// Form-level resize notification; it reapplies grid sizing.
      /// </summary>
      private void ArbFormViewPreview_OnReloadSize(object sender, EventArgs e)
      {
         reloadSizeGrid();
      }

      /// <summary>
      /// Runs on the worker thread. It executes reportInfo.Sql inside a transaction and stores the
      /// result in cursorMain. isReloadSuccessfully becomes true only after the transaction is
      /// committed.
      /// </summary>
      private void workerReload_DoWork(object sender, DoWorkEventArgs e)
      {
         try
         {
            setInfoCurrentSystem();

            isReloadSuccessfully = false;

            con.transactionBegin();

            cursorMain = con.rawQuery(reportInfo.Sql);

            con.transactionSuccess();

            isReloadSuccessfully = true;
         }
         catch (Exception ex)
         {
            // Rollback and logging are wrapped so that a second failure cannot escape the worker.
            // A user cancel, seen through con.isCancelDataSet, is not logged.
            try
            {
               con.transactionRollback();
               if (!con.isCancelDataSet)
                  ArbGlobal.addError("ArbPlugin1008", ex, reportInfo.Sql);
            }
            catch { }
            isReloadSuccessfully = false;
         }
      }

      /// <summary>
      /// Runs on the UI thread once the query ends, whether it succeeded or not. The before-fill
      /// event may change column stretching, then the grid is rebuilt and each grid loads its saved
      /// settings under a key that includes the language index, so each UI language keeps its own
      /// layout. Example: with language index 1 the body key ends in '_gridBody_1'.
      /// </summary>
      private void workerReload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         try
         {
            if (OnEventBeforeFull != null)
            {
                bool isStretch = gridBody.IsStretchColumns;
                OnEventBeforeFull(this, new EventArgs(), cursorMain, ref isStretch);
                gridBody.IsStretchColumns = isStretch;
            }

            reloadBodyGrid();

            // start reg
            string lang = "";
            // Without a language object the key gets no suffix.
            if (Lang != null)
                lang = "_" + Lang.IndexLang.ToString();

            gridBody.startRegistry(getRegName() + "_gridBody" + lang);
            gridTotal.startRegistry(getRegName() + "_gridTotal" + lang);

            gridBody.Visible = true;
            gridTotal.Visible = true;

            reloadSizeGrid();
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1015", ex);
         }
         // Kept outside the try so the waiting dialog closes even when the rebuild throws.
         closeDialogWaiting1();
      }

      /// <summary>
      /// Opens the template designer for PrinterFileName. execute enables this button only for
      /// users with the design permission.
      /// </summary>
      private void butDesigner_Click(object sender, EventArgs e)
      {
         MiderexDBPrinter.designTable(this, PrinterFileName, "", isLatin, true, ArbDBClass.TPrintTemplates.None, ArbGlobal.nullGUID);
      }

      /// <summary>
      /// Copies each visible column's on-screen DisplayIndex into Order, so printed output follows
      /// the column order the user dragged into place. Hidden columns keep their previous Order.
      /// </summary>
      private void reloadOrderColInfo()
      {
         try
         {
            for (int i = 0; i < colInfoBody.Length; i++)
            {
               if (colInfoBody[i] != null && colInfoBody[i].IsView)
               {
                  colInfoBody[i].Order = gridBody.Columns[i].DisplayIndex;
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin975", ex);
         }
      }

      /// <summary>
      /// Prints without preview to the cached printer: one copy, A4, not threaded, with messages
      /// enabled.
      /// </summary>
      private void butPrint_Click(object sender, EventArgs e)
      {
         try
         {
            setIntoTablePrint();
            reloadOrderColInfo();

            ArbDBClass.PrintOption option = new ArbDBClass.PrintOption();
            option.fileName = PrinterFileName;
            option.printerName = getPrinterNameHold();
            option.isPreview = false;
            option.isLatin = isLatin;
            option.isSendEmail = false;
            option.isMes = true;
            option.countPrint = 1;
            option.isPrintA4 = true;
            option.isThread = false;

            ArbBasePrinter.printTable(this, con, cursorMain, option, colInfoBody, colInfoTotal);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin979", ex);
         }
      }

      /// <summary>
      /// Uses the same options as printing, with isPreview set.
      /// </summary>
      private void butView_Click(object sender, EventArgs e)
      {
         try
         {
            setIntoTablePrint();
            reloadOrderColInfo();

            ArbDBClass.PrintOption option = new ArbDBClass.PrintOption();
            option.fileName = PrinterFileName;
            option.printerName = getPrinterNameHold();
            option.isPreview = true;
            option.isLatin = isLatin;
            option.isSendEmail = false;
            option.isMes = true;
            option.countPrint = 1;
            option.isPrintA4 = true;
            option.isThread = false;

            ArbBasePrinter.printTable(this, con, cursorMain, option, colInfoBody, colInfoTotal);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin975", ex);
         }
      }

      /// <summary>
      /// Uses the preview options plus isExportPDF, and the full report title for the exported
      /// document.
      /// </summary>
      private void buttonExportPDF_Click(object sender, EventArgs e)
      {
         try
         {
            setIntoTablePrint();
            reloadOrderColInfo();

            ArbDBClass.PrintOption option = new ArbDBClass.PrintOption();
            option.fileName = PrinterFileName;
            option.printerName = getPrinterNameHold();
            option.isPreview = true;
            option.isLatin = isLatin;
            option.isSendEmail = false;
            option.isMes = true;
            option.countPrint = 1;
            option.isPrintA4 = true;
            option.isThread = false;
            option.isExportPDF = true;
            option.titleName = reportInfo.getTitleFull();

            ArbBasePrinter.printTable(this, con, cursorMain, option, colInfoBody, colInfoTotal);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin974", ex);
         }
      }

      /// <summary>
      /// First makes every row visible, so rows hidden by an earlier filter are included. Then it
      /// exports with gridTotal and the header block built by getFieldExcel.
      /// </summary>
      private void buttonExportExcel_Click(object sender, EventArgs e)
      {
         try
         {
            gridBody.rowVisibleAll(true);

            gridBody.exportToExcel(reportInfo.getTitleFull(), isRightLayout(), gridTotal, getFieldExcel());
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin976", ex);
         }
      }

      /// <summary>
      /// Builds the header block placed above the Excel export: title, date, optional currency,
      /// cost-centre and search lines, a blank row, and a row of merged group titles when parent
      /// titles are used. In the values set here, Width is the last spanned column minus the first,
      /// so columnCount - 1 spans the whole visible width.
      /// </summary>
      private ArbClass.FieldExcel[,] getFieldExcel()
      {           
         // Only visible columns count; hidden colour and link columns take no space in the header.
         int columnCount = 0;
         for (int i = 0; i < colInfoBody.Length; i++)
         {
            if (colInfoBody[i] != null &&
                colInfoBody[i].IsView)
            {
               columnCount++;
            }
         }

         // Row count: 2 for title and date, or 4 with parent titles (blank row plus group row),
         // plus one for each optional line; the array never has fewer than 5 rows. Example: parent
         // titles and a currency give 5 rows, with the group titles in row 4.
         int rowCount = (isUseParentTitle ? 4 : 2);
         if (!reportInfo.CurrencyName.Equals("")) rowCount++;
         if (!reportInfo.CostCenterName.Equals("")) rowCount++;
         if (!reportInfo.TitleSearch.Equals("")) rowCount++;

         ArbClass.FieldExcel[,] f = new ArbClass.FieldExcel[Math.Max(5, rowCount), columnCount];
         for (int i = 0; i < f.GetLength(0); i++)
         {
            for (int j = 0; j < f.GetLength(1); j++)
            {
               f[i, j] = new ArbClass.FieldExcel();
            }
         }
         
         int row = 0;

         // The title row gets white text on a sea-green background; the other banner rows keep
         // FieldExcel defaults.
         f[row, 0].Text = reportInfo.TitleReport;
         f[row, 0].colorText = Color.White;
         f[row, 0].backColor = Color.SeaGreen;
         f[row, 0].Width = columnCount-1;

         row++;
         f[row, 0].Text = reportInfo.TitleDate;
         f[row, 0].Width = columnCount -1;

         if (!reportInfo.CurrencyName.Equals(""))
         {
            row++;
            f[row, 0].Text = getLangReport("Currency") + ": " + reportInfo.CurrencyName;
            f[row, 0].Width = columnCount - 1;
         }

         if (!reportInfo.CostCenterName.Equals(""))
         {
            row++;
            f[row, 0].Text = getLangReport("Cost Center") + ": " + reportInfo.CostCenterName;
            f[row, 0].Width = columnCount - 1;
         }

         if (!reportInfo.TitleSearch.Equals(""))
         {
            row++;
            f[row, 0].Text = reportInfo.TitleSearch;
            f[row, 0].Width = columnCount - 1;
         }

         // Skips one row, which stays blank between the banner and the column headers.
         row++;

         // Groups consecutive visible columns that share a parent title. iEd is the position among
         // visible columns; when a new title starts, the previous group spans iSt to iEd - 1.
         // Example: visible parents '', A, A, B give A at position 1 with Width 1 and B at
         // position 3 with Width 0.
         if (isUseParentTitle)
         {
            row++;

            string lastTitle = "";
            int iSt = -1;

            int iEd = -1;
            // Loops over grid columns and reads colInfoBody at the same index, relying on the
            // one-to-one order set in reloadBodyGrid.
            for (int i = 0; i < gridBody.ColumnCount; i++)
            {
               if (colInfoBody[i] != null &&
                 colInfoBody[i].IsView)
               {
                  iEd++;
               
                  if (!colInfoBody[i].ParentTitle.Equals(lastTitle))
                  {
                     if (!lastTitle.Equals(""))
                     {
                        f[row, iSt].Text = lastTitle;
                        f[row, iSt].Width = iEd - (iSt+ 1);
                     }

                     lastTitle = colInfoBody[i].ParentTitle;
                     iSt = iEd;
                  }
               }
            }

            // The last group ends at the last visible column, so its Width is iEd - iSt with no
            // subtraction.
            if (!lastTitle.Equals(""))
            {
               f[row, iSt].Text = lastTitle;
               f[row, iSt].Width = iEd - iSt;
            }
         }

         return f;
      }

      /// <summary>
      /// CSV export of all rows together with the totals grid, under the full report title.
      /// </summary>
      private void buttonExportCSV_Click(object sender, EventArgs e)
      {
         try
         {
            gridBody.rowVisibleAll(true);

            gridBody.exportToCSV(reportInfo.getTitleFull(), gridTotal);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin978", ex);
         }
      }

      /// <summary>
      /// Sets the column layout used by every later reload and calls writeBox on it at once; must
      /// be called before execute.
      /// </summary>
      public void setListReport(ListBoxReport list)
      {
         listReport = list;
         listReport.writeBox();
      }

      /// <summary>
      /// Override used by the base form around waiting periods. It disables the toolbar and both
      /// grids while the worker runs, and enables them again afterwards.
      /// </summary>
      protected override void setEnableWaiting(bool isEnable)
      {
         panelTop.Enabled = isEnable;
         gridBody.Enabled = isEnable;
         gridTotal.Enabled = isEnable;
      }

      /// <summary>
      /// Enter runs the search with the trimmed text in the column chosen in editSearchCol:
      /// filterText when the filter box is ticked, findText otherwise.
      /// </summary>
      private void editSearch_KeyPress(object sender, KeyPressEventArgs e)
      {
         try
         {
            if (e.KeyChar == (char)13)
            {              
               if (checkFilterSearch.Checked)
                  gridBody.filterText(editSearch.getText().Trim(), editSearchCol.getNumber());
               else
                  gridBody.findText(editSearch.getText().Trim(), editSearchCol.getNumber());
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1009", ex);
         }
      }

      /// <summary>
      /// One button refreshes whichever page is showing: on the chart page it re-renders from the
      /// current grid, on the grid page it re-runs the query.
      /// </summary>
      private void buttonExportRefresh_Click(object sender, EventArgs e)
      {
         if (multiPanel.SelectedPage == pageGraph)
            reloadGraph();
         else
            execute();
      }

      /// <summary>
      /// Called when the user tries to close the waiting dialog. On confirmation it cancels the
      /// running query through the connection and returns true; otherwise it returns false and the
      /// wait continues.
      /// </summary>
      protected override bool isClosingWaiting()
      {
         bool isOk = false;
         if (showQuestion("Do you want to stop the process?"))
         {
            con.cancelDataSet();
            isOk = true;
         }
         return isOk;
      }      

      /// <summary>
      /// Returns the printer name, asking getPrinterName only on the first call; later calls reuse
      /// printerNameHold for the life of the form.
      /// </summary>
      private string getPrinterNameHold()
      {
         if (!isStartPrinter)
         {
            return printerNameHold;
         }
         else
         {
            isStartPrinter = false;
            printerNameHold = getPrinterName();
            return printerNameHold;
         }
      }

      /// <summary>
      /// Copies the first count entries into new objects, so later changes to the caller's array do
      /// not affect printing. A count of 0 or less clears the list; field must hold at least count
      /// entries.
      /// </summary>
      public void setFieldReportTitle(ArbDBClass.FieldReportTitle[] field, int count)
      {
         if (count <= 0)
         {
            fieldReportTitle = null;
            return;
         }

         fieldReportTitle = new ArbDBClass.FieldReportTitle[count];
         for (int i = 0; i < fieldReportTitle.Length; i++)
         {
            fieldReportTitle[i] = new ArbDBClass.FieldReportTitle();
            fieldReportTitle[i].Field = field[i].Field;
            fieldReportTitle[i].Title = field[i].Title;
         }
      }

      /// <summary>
      /// Width callback for gridBody column col. A column without a description gets width 1, and
      /// any failure is logged and also returns 1.
      /// </summary>
      private double gridBody_OnColSize(object sender, EventArgs e, int col)
      {
         try
         {
            if (colInfoBody[col] == null) return 1;
            return colInfoBody[col].Width;
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin972", ex);
            return 1;
         }
      }

      /// <summary>
      /// Same rule for gridTotal, using colInfoTotal.
      /// </summary>
      private double gridTotal_OnColSize(object sender, EventArgs e, int col)
      {
         try
         {
            if (colInfoTotal[col] == null) return 1;
            return colInfoTotal[col].Width;
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1043", ex);
            return 1;
         }
      }

      /// <summary>
      /// Builds a new context menu for gridBody with every link, report and tool item, in display
      /// order. Link items start visible, and relaodMenu sets their visibility on each right-click.
      /// The method is virtual, but relaodMenu dereferences the same item fields, so an override
      /// must still create them.
      /// </summary>
      protected virtual void CreateMenu()
      {
         try
         {
            this.menuGridBill = new ContextMenuStrip();

            this.menuManufacturingOperation = new ToolStripMenuItem();
            this.menuManufacturingOperation.Text = getLang("Manufacturing operation");
            this.menuManufacturingOperation.Click += new EventHandler(this.menuManufacturingOperation_Click);
            this.menuManufacturingOperation.Image = ArbResources.getCardManufactOperation();
            this.menuGridBill.Items.Add(this.menuManufacturingOperation);

            this.menuPos = new ToolStripMenuItem();
            this.menuPos.Text = getLang("Pos");
            this.menuPos.Click += new EventHandler(this.menuPos_Click);
            this.menuPos.Image = ArbResources.getButBill03();
            this.menuGridBill.Items.Add(this.menuPos);

            this.menuBill = new ToolStripMenuItem();
            this.menuBill.Text = getLang("Bill");
            this.menuBill.Click += new EventHandler(this.menuBill_Click);
            this.menuBill.Image = ArbResources.getButBill04();
            this.menuGridBill.Items.Add(this.menuBill);

            this.menuEntry = new ToolStripMenuItem();
            this.menuEntry.Text = getLang("Entry Bonds");
            this.menuEntry.Click += new EventHandler(this.menuEntry_Click);
            this.menuEntry.Image = ArbResources.getButBill00();
            this.menuGridBill.Items.Add(this.menuEntry);

            this.menuBond = new ToolStripMenuItem();
            this.menuBond.Text = getLang("Bonds");
            this.menuBond.Click += new EventHandler(this.menuBond_Click);
            this.menuBond.Image = ArbResources.getButBill01();
            this.menuGridBill.Items.Add(this.menuBond);

            this.menuBondPos = new ToolStripMenuItem();
            // Uses the same 'Bonds' caption as menuBond; only the image differs.
            this.menuBondPos.Text = getLang("Bonds");
            this.menuBondPos.Click += new EventHandler(this.menuBondPos_Click);
            this.menuBondPos.Image = ArbResources.getButBill02();
            this.menuGridBill.Items.Add(this.menuBondPos);

            // card

            this.menuCard = new ToolStripMenuItem();
            // The caption comes from the virtual getCardName, which returns 'Card' here.
            this.menuCard.Text = getLang(getCardName());
            this.menuCard.Click += new EventHandler(this.menuCard_Click);
            this.menuGridBill.Items.Add(this.menuCard);

            this.menuEmployee = new ToolStripMenuItem();
            this.menuEmployee.Text = getLang("Employees card");
            this.menuEmployee.Click += new EventHandler(this.menuEmployee_Click);
            this.menuEmployee.Image = ArbResources.getCardEmployees();
            this.menuGridBill.Items.Add(this.menuEmployee);

            this.menuPermanence10 = new ToolStripMenuItem();
            this.menuPermanence10.Text = getLang("From time");
            this.menuPermanence10.Click += new EventHandler(this.menuPermanence10_Click);
            this.menuGridBill.Items.Add(this.menuPermanence10);

            this.menuPermanence11 = new ToolStripMenuItem();
            this.menuPermanence11.Text = getLang("To time");
            this.menuPermanence11.Click += new EventHandler(this.menuPermanence11_Click);
            this.menuGridBill.Items.Add(this.menuPermanence11);

            this.menuPermanence20 = new ToolStripMenuItem();
            this.menuPermanence20.Text = getLang("From time 2");
            this.menuPermanence20.Click += new EventHandler(this.menuPermanence20_Click);
            this.menuGridBill.Items.Add(this.menuPermanence20);

            this.menuPermanence21 = new ToolStripMenuItem();
            this.menuPermanence21.Text = getLang("To time 2");
            this.menuPermanence21.Click += new EventHandler(this.menuPermanence21_Click);
            this.menuGridBill.Items.Add(this.menuPermanence21);
            
            this.menuMaterial = new ToolStripMenuItem();
            this.menuMaterial.Text = getLang("Materials card");
            this.menuMaterial.Click += new EventHandler(this.menuMaterial_Click);
            this.menuMaterial.Image = ArbResources.getCardMaterial();
            this.menuGridBill.Items.Add(this.menuMaterial);

            this.menuMaterialsInventoryReport = new ToolStripMenuItem();
            this.menuMaterialsInventoryReport.Text = getLang("Materials inventory report");
            this.menuMaterialsInventoryReport.Click += new EventHandler(this.menuMaterialsInventoryReport_Click);
            this.menuMaterialsInventoryReport.Image = ArbResources.getButReport00();
            this.menuGridBill.Items.Add(this.menuMaterialsInventoryReport);

            this.menuArticleMovementReport = new ToolStripMenuItem();
            this.menuArticleMovementReport.Text = getLang("Article movement report");
            this.menuArticleMovementReport.Click += new EventHandler(this.menuArticleMovementReport_Click);
            this.menuArticleMovementReport.Image = ArbResources.getButReport01();
            this.menuGridBill.Items.Add(this.menuArticleMovementReport);

            this.menuCustomer = new ToolStripMenuItem();
            this.menuCustomer.Text = getLang("Customers card");
            this.menuCustomer.Click += new EventHandler(this.menuCustomer2_Click);
            this.menuCustomer.Image = ArbResources.getCardCustomers();
            this.menuGridBill.Items.Add(this.menuCustomer);

            this.menuCustomerStatement = new ToolStripMenuItem();
            this.menuCustomerStatement.Text = getLang("Account statement");
            this.menuCustomerStatement.Click += new EventHandler(this.menuCustomerStatement_Click);
            this.menuCustomerStatement.Image = ArbResources.getButReport04();
            this.menuGridBill.Items.Add(this.menuCustomerStatement);

            this.menuAccount = new ToolStripMenuItem();
            this.menuAccount.Text = getLang("Accounts card");
            this.menuAccount.Click += new EventHandler(this.menuAccount_Click);
            this.menuAccount.Image = ArbResources.getCardAccounts();
            this.menuGridBill.Items.Add(this.menuAccount);

            this.menuLedgerReport = new ToolStripMenuItem();
            this.menuLedgerReport.Text = getLang("Report Ledger");
            this.menuLedgerReport.Click += new EventHandler(this.menuLedgerReport_Click);
            this.menuLedgerReport.Image = ArbResources.getButReport02();
            this.menuGridBill.Items.Add(this.menuLedgerReport);

            this.menuTrialBalanceReport = new ToolStripMenuItem();
            this.menuTrialBalanceReport.Text = getLang("Trial balance");
            this.menuTrialBalanceReport.Click += new EventHandler(this.menuTrialBalanceReport_Click);
            this.menuTrialBalanceReport.Image = ArbResources.getButReport03();
            this.menuGridBill.Items.Add(this.menuTrialBalanceReport);

            this.menuBalanceReconciliation = new ToolStripMenuItem();
            this.menuBalanceReconciliation.Text = getLang("Balance reconciliation");
            this.menuBalanceReconciliation.Click += new EventHandler(this.menuBalanceReconciliation_Click);
            this.menuBalanceReconciliation.Image = ArbResources.getCardAccounts();
            this.menuGridBill.Items.Add(this.menuBalanceReconciliation);

            this.menuManufacturingForm = new ToolStripMenuItem();
            this.menuManufacturingForm.Text = getLang("Manufacturing form");
            this.menuManufacturingForm.Click += new EventHandler(this.menuManufacturingForm_Click);
            this.menuManufacturingForm.Image = ArbResources.getCardManufactForm();
            this.menuGridBill.Items.Add(this.menuManufacturingForm);

            this.menuLocation = new ToolStripMenuItem();
            this.menuLocation.Text = getLang("Location");
            this.menuLocation.Click += new EventHandler(this.menuLocation_Click);
            this.menuLocation.Image = ArbResources.getLocation();
            this.menuGridBill.Items.Add(this.menuLocation);

            this.menuRecordState = new ToolStripMenuItem();
            this.menuRecordState.Text = getLang("Record usage status");
            this.menuRecordState.Click += new EventHandler(this.menuRecordState_Click);
            this.menuRecordState.Image = ArbResources.getButReport04();
            this.menuGridBill.Items.Add(this.menuRecordState);

            this.menuFieldCustomize = new ToolStripMenuItem();
            this.menuFieldCustomize.Text = getLang("Field Customize");
            this.menuFieldCustomize.Click += new EventHandler(this.menuFieldCustomize_Click);
            this.menuFieldCustomize.Image = ArbResources.getCardAccounts();
            this.menuGridBill.Items.Add(this.menuFieldCustomize);

            // Separates the record links above from the table tools below.
            ToolStripSeparator seb = new ToolStripSeparator();
            this.menuGridBill.Items.AddRange(new ToolStripItem[] {seb});

            this.menuCopyTable = new ToolStripMenuItem();
            this.menuCopyTable.Text = getLang("Copy Table");
            this.menuCopyTable.Click += new EventHandler(this.menuCopyTable_Click);
            this.menuCopyTable.Visible = true;
            this.menuCopyTable.Image = ArbResources.getCopyClipboard();
            this.menuGridBill.Items.Add(this.menuCopyTable);

            this.menuBillExportCSV = new ToolStripMenuItem();
            this.menuBillExportCSV.Text = getLang("Export CSV");
            this.menuBillExportCSV.Click += new EventHandler(this.menuBillExport_Click);
            this.menuBillExportCSV.Visible = true;
            this.menuBillExportCSV.Image = ArbResources.getCSVClipboard();
            this.menuGridBill.Items.Add(this.menuBillExportCSV);

            this.menuBillExportExcel = new ToolStripMenuItem();
            this.menuBillExportExcel.Text = getLang("Export Excel");
            this.menuBillExportExcel.Click += new EventHandler(this.menuBillExportExcel_Click);
            this.menuBillExportExcel.Visible = true;
            this.menuBillExportExcel.Image = ArbResources.getExcelClipboard();
            this.menuGridBill.Items.Add(this.menuBillExportExcel);

            this.menuBillSearch = new ToolStripMenuItem();
            this.menuBillSearch.Text = getLang("Search");
            this.menuBillSearch.Click += new EventHandler(this.menuBillSearch_Click);
            this.menuBillSearch.Visible = true;
            this.menuBillSearch.Image = ArbResources.getSearchClipboard();
            this.menuGridBill.Items.Add(this.menuBillSearch);

            this.menuTableToolProperties = new ToolStripSeparator();
            this.menuGridBill.Items.AddRange(new ToolStripItem[] { this.menuTableToolProperties });

            this.menuBillProperties = new ToolStripMenuItem();
            this.menuBillProperties.Text = getLang("Properties");
            this.menuBillProperties.Click += new EventHandler(this.menuBillProperties_Click);
            // The Properties item is shown according to gridBody.IsReg.
            this.menuBillProperties.Visible = gridBody.IsReg;
            this.menuBillProperties.Image = ArbResources.getProperty();
            this.menuGridBill.Items.Add(this.menuBillProperties);

            // Attaching the new strip replaces the one built by the previous reload.
            gridBody.ContextMenuStrip = this.menuGridBill;
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1010", ex);
         }
      }

      private void menuBillProperties_Click(object sender, EventArgs e)
      {
         gridBody.openProperties();
      }

      /// <summary>
      /// Asks for search text in a dialog. The dialog's type choice selects filterText across all
      /// columns (-1) or findText.
      /// </summary>
      private void menuBillSearch_Click(object sender, EventArgs e)
      {
         try
         {

            MiderexFormDialogInput f = new SolveRix.MiderexFormDialogInput();

            f.setViewType = true;
            if (f.ShowDialogLang(this) == DialogResult.OK)
            {
               if (f.getCheckedType)
               {
                  gridBody.filterText(f.search, -1);
               }
               else
               {
                  gridBody.findText(f.search);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin981", ex);
         }
      }

      /// <summary>
      /// A right-click updates the menu items for the current row.
      /// </summary>
      private void gridBody_MouseDown(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Right)
            relaodMenu();
      }

      /// <summary>
      /// CSV export of the body grid only, under the short report title; the toolbar export also
      /// adds the totals.
      /// </summary>
      private void menuBillExport_Click(object sender, EventArgs e)
      {
         try
         {
            gridBody.exportToCSV(reportInfo.TitleReport);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin982", ex);
         }
      }

      private void menuCopyTable_Click(object sender, EventArgs e)
      {
         try
         {
            gridBody.copyTable();
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin983", ex);
         }
      }

      /// <summary>
      /// Excel export of the body only, with the form's right-to-left layout, and no banner header
      /// or totals.
      /// </summary>
      private void menuBillExportExcel_Click(object sender, EventArgs e)
      {
         try
         {
            gridBody.exportToExcel(reportInfo.TitleReport, isRightLayout());
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin985", ex);
         }
      }

      /// <summary>
      /// Every link click handler follows one pattern. It takes the current row, reads the GUID
      /// from the recorded column, and opens the target unless the value equals
      /// ArbGlobal.nullGUID. An item is reachable only after relaodMenu has shown it, which
      /// requires its column index to be set.
      /// </summary>
      private void menuPos_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldPOS, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showPOS(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin984", ex);
         }
      }

      private void menuBill_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldBill, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showBill(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin987", ex);
         }
      }

      private void menuManufacturingForm_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldManufacturingForm, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showManufacturingForm(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin986", ex);
         }
      }

      private void menuManufacturingOperation_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldManufacturingOperation, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showManufacturingOperation(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin988", ex);
         }
      }

      private void menuEntry_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldEntry, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showEntry(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin989", ex);
         }
      }

      private void menuBond_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldBond, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showBond(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin990", ex);
         }
      }

      private void menuBondPos_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldBondPos, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showBondPos(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin991", ex);
         }
      }

      private void menuMaterial_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldMaterial, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showMaterial(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin992", ex);
         }
      }

      private void menuCard_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldCard, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showCard(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin993", ex);
         }
      }

      private void menuAccount_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldAccount, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showAccount(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin994", ex);
         }
      }

      private void menuCustomer2_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldCustomer, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showCustomer(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin995", ex);
         }
      }

      /// <summary>
      /// Location links use text instead of a GUID; empty text and '0,0' count as no location.
      /// </summary>
      private void menuLocation_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string location = ArbConvert.Str(gridBody[colHoldLocation, index].Value);
                  if (!location.Equals("") && !location.Equals("0,0"))
                     showLocation(location);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin996", ex);
         }
      }

      /// <summary>
      /// Reuses the customer column; the customer GUID opens the account statement instead of the
      /// card.
      /// </summary>
      private void menuCustomerStatement_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldCustomer, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showCustomerStatement(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin997", ex);
         }
      }

      private void menuEmployee_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldEmployee, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showEmployee(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin998", ex);
         }
      }

      /// <summary>
      /// All four permanence items open the same permanence card, each reading its own column.
      /// </summary>
      private void menuPermanence10_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence10, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showPermanence(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin999", ex);
         }
      }

      private void menuPermanence11_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence11, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showPermanence(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin990", ex);
         }
      }

      private void menuPermanence20_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence20, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showPermanence(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1000", ex);
         }
      }

      private void menuPermanence21_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence21, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showPermanence(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1011", ex);
         }
      }

      /// <summary>
      /// The material column's GUID opens the inventory report rather than the material card.
      /// </summary>
      private void menuMaterialsInventoryReport_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldMaterial, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showMaterialsInventoryReport(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1005", ex);
         }
      }

      private void menuArticleMovementReport_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldMaterial, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showArticleMovementReport(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1006", ex);
         }
      }

      /// <summary>
      /// The ledger and trial balance reports both take the GUID from the account column.
      /// </summary>
      private void menuLedgerReport_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldAccount, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showLedgerReport(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1001", ex);
         }
      }

      private void menuBalanceReconciliation_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldReconciliation, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showBalanceReconciliation(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1002", ex);
         }
      }

      private void menuFieldCustomize_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldFieldCustomize, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showFieldCustomize(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1005", ex);
         }
      }

      private void menuTrialBalanceReport_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbConvert.strToGUID(gridBody[colHoldAccount, index].Value);
                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showTrialBalanceReport(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1003", ex);
         }
      }

      /// <summary>
      /// Picks one record GUID by fixed priority: POS column, then bill, then POS bond, then bond.
      /// The first column that exists wins even when its cell gives ArbGlobal.nullGUID, and in that
      /// case nothing opens.
      /// </summary>
      private void menuRecordState_Click(object sender, EventArgs e)
      {
         try
         {
            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  string highGUID = ArbGlobal.nullGUID;
                  if (colHoldPOS != -1)
                     highGUID = ArbConvert.strToGUID(gridBody[colHoldPOS, index].Value);
                  else
                  {
                     if (colHoldBill != -1)
                        highGUID = ArbConvert.strToGUID(gridBody[colHoldBill, index].Value);
                     else
                     {
                        if (colHoldBondPos != -1)
                           highGUID = ArbConvert.strToGUID(gridBody[colHoldBondPos, index].Value);
                        else
                        {
                           if (colHoldBond != -1)
                              highGUID = ArbConvert.strToGUID(gridBody[colHoldBond, index].Value);
                        }
                     }
                  }

                  if (!highGUID.Equals(ArbGlobal.nullGUID))
                     showRecordState(highGUID);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1004", ex);
         }
      }

      /// <summary>
      /// Restores the default template for PrinterFileName from the Items text, in the current
      /// language and Latin mode.
      /// </summary>
      private void butDefault_Click(object sender, EventArgs e)
      {
         MiderexDBPrinter.defaultDesign(PrinterFileName, f_Items, true, base.Lang, isLatin, "", ArbDBClass.TPrintTemplates.None);
      }

      /// <summary>
      /// A right-click on a cell updates the menu just as a right-click on the grid area does.
      /// </summary>
      private void gridBody_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
      {
         if (e.Button == MouseButtons.Right)
            relaodMenu();
      }

      /// <summary>
      /// Decides which link items apply to the current row. Every link item is hidden first, then
      /// each is shown only when its column was recorded (colHold not -1) and the current row's
      /// value there converts to something other than ArbGlobal.nullGUID. The material, account and
      /// customer columns each reveal a group of related items.
      /// </summary>
      private void relaodMenu()
      {
         try
         {
            // Builds the menu on demand if no reload has created it yet.
            if (this.menuPos == null)
               CreateMenu();

            this.menuPos.Visible = false;
            this.menuBill.Visible = false;
            this.menuEntry.Visible = false;
            this.menuBond.Visible = false;
            this.menuBondPos.Visible = false;
            this.menuMaterial.Visible = false;
            this.menuAccount.Visible = false;
            this.menuCustomer.Visible = false;
            this.menuCustomerStatement.Visible = false;
            this.menuCard.Visible = false;
            this.menuEmployee.Visible = false;
            this.menuPermanence10.Visible = false;
            this.menuPermanence11.Visible = false;
            this.menuPermanence20.Visible = false;
            this.menuPermanence21.Visible = false;
            this.menuMaterialsInventoryReport.Visible = false;
            this.menuArticleMovementReport.Visible = false;
            this.menuLedgerReport.Visible = false;
            this.menuBalanceReconciliation.Visible = false;
            this.menuFieldCustomize.Visible = false;
            this.menuTrialBalanceReport.Visible = false;
            this.menuLocation.Visible = false;
            this.menuRecordState.Visible = false;
            this.menuManufacturingForm.Visible = false;
            this.menuManufacturingOperation.Visible = false;

            if (gridBody.CurrentRow != null)
            {
               int index = gridBody.CurrentRow.Index;
               if (index != -1)
               {
                  if (colHoldPOS != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldPOS, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuPos.Visible = true;
                  }

                  if (colHoldBondPos != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldBondPos, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuBondPos.Visible = true;
                  }

                  if (colHoldBill != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldBill, index].Value);
                     // Logs the bill GUID each time the menu is prepared.
                     ArbGlobal.addMes("menuBill: " + highGUID);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuBill.Visible = true;
                  }

                  if (colHoldEntry != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldEntry, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuEntry.Visible = true;
                  }

                  if (colHoldMaterial != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldMaterial, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                     {
                        this.menuMaterial.Visible = true;
                        this.menuMaterialsInventoryReport.Visible = true;
                        this.menuArticleMovementReport.Visible = true;
                     }
                  }

                  if (colHoldAccount != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldAccount, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                     {
                        this.menuAccount.Visible = true;
                        this.menuLedgerReport.Visible = true;
                        this.menuTrialBalanceReport.Visible = true;
                     }
                  }

                  if (colHoldReconciliation != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldReconciliation, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                     {
                        this.menuBalanceReconciliation.Visible = true;
                     }
                  }

                  if (colHoldManufacturingForm != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldManufacturingForm, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                     {
                        this.menuManufacturingForm.Visible = true;
                     }
                  }

                  if (colHoldManufacturingOperation != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldManufacturingOperation, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                     {
                        this.menuManufacturingOperation.Visible = true;
                     }
                  }

                  if (colHoldFieldCustomize != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldFieldCustomize, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                     {
                        this.menuFieldCustomize.Visible = true;
                        // The caption is replaced here with the translated FieldCustomizeText,
                        // instead of the fixed caption set in CreateMenu.
                        this.menuFieldCustomize.Text = getLang(fieldCustomizeText);
                     }
                  }

                  if (colHoldCustomer != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldCustomer, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                     {
                        this.menuCustomer.Visible = true;
                        this.menuCustomerStatement.Visible = true;
                     }
                  }

                  // Same location rule as menuLocation_Click.
                  if (colHoldLocation != -1)
                  {
                     string location = ArbConvert.Str(gridBody[colHoldLocation, index].Value);
                     if (!location.Equals("") && !location.Equals("0,0"))
                        this.menuLocation.Visible = true;
                  }

                  if (colHoldCard != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldCard, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuCard.Visible = true;
                  }

                  if (colHoldEmployee != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldEmployee, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuEmployee.Visible = true;
                  }

                  if (colHoldPermanence10 != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence10, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuPermanence10.Visible = true;
                  }

                  if (colHoldPermanence11 != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence11, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuPermanence11.Visible = true;
                  }

                  if (colHoldPermanence20 != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence20, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuPermanence20.Visible = true;
                  }

                  if (colHoldPermanence21 != -1)
                  {
                     string highGUID = ArbConvert.strToGUID(gridBody[colHoldPermanence21, index].Value);
                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuPermanence21.Visible = true;
                  }

                  // Uses the same priority as menuRecordState_Click, so the item is shown exactly
                  // when a click would open something.
                  if (colHoldPOS != -1 || colHoldBondPos != -1 || colHoldBill != -1 || colHoldBond != -1)
                  {
                     string highGUID = ArbGlobal.nullGUID;
                     if (colHoldPOS != -1)
                        highGUID = ArbConvert.strToGUID(gridBody[colHoldPOS, index].Value);
                     else
                     {
                        if (colHoldBill != -1)
                           highGUID = ArbConvert.strToGUID(gridBody[colHoldBill, index].Value);
                        else
                        {
                           if (colHoldBondPos != -1)
                              highGUID = ArbConvert.strToGUID(gridBody[colHoldBondPos, index].Value);
                           else
                           {
                              if (colHoldBond != -1)
                                 highGUID = ArbConvert.strToGUID(gridBody[colHoldBond, index].Value);
                           }
                        }
                     }

                     if (!highGUID.Equals(ArbGlobal.nullGUID))
                        this.menuRecordState.Visible = true;
                  }
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1006", ex);
         }
      }

      /// <summary>
      /// Caption key for the card menu item; a derived form can override it.
      /// </summary>
      protected virtual string getCardName()
      {
         return "Card";
      }

      /// <summary>
      /// Returns the layout entry for a body field, or null when listReport does not have it; index
      /// 0 is skipped as in the other lookups.
      /// </summary>
      private ArbDBClass.FieldReport getFieldReportBody(string field)
      {
         for (int row = 1; row < listReport.colBody.Length; row++)
         {
            if (listReport.colBody[row] != null)
            {
               if (field == listReport.colBody[row].Field)
               {
                  return listReport.colBody[row];
               }
            }
         }
         return null;
      }

      /// <summary>
      /// isViewGraph records which page the graph button switches to next. isStartGraph stays true
      /// until the first chart request, and reloadGraph does nothing while it is true.
      /// </summary>
      bool isViewGraph = false;
      bool isStartGraph = true;
      /// <summary>
      /// Toggles between the grid and the chart. The first switch builds the series list; if that
      /// fails, the button is disabled and the grid stays shown. Switching to the chart always
      /// re-renders it, and the button image becomes Refresh while the chart is shown.
      /// </summary>
      private void buttonGraph_Click(object sender, EventArgs e)
      {
         if (isViewGraph)
         {
            multiPanel.SelectedPage = pageGrid;
            buttonGraph.TypeImage = ArbClass.TypeImage.Graph;

            isViewGraph = false;
         }
         else
         {
            if (isStartGraph)
            {
               isStartGraph = false;

               // startGraph is tried once only; a failure leaves isStartGraph false and the button
               // disabled, so it is not retried.
               if (!startGraph())
               {
                  buttonGraph.Enabled = false;            
                  return;
               }
            }

            multiPanel.SelectedPage = pageGraph;
            // Pumps messages so the chart page is shown and laid out before the worker reads
            // pictureGraph's size.
            Application.DoEvents();

            isViewGraph = true;

            reloadGraph();

            buttonGraph.TypeImage = ArbClass.TypeImage.Refresh;
            
         }
      }

      /// <summary>
      /// Fills listGraph with every Date, Price or Qty body column that has a layout entry, checked
      /// when the layout gives it any chart role. It fails unless some entry is a graph master or
      /// amount0 series. Columns without a role then take the free amount slots 1 to 4 in list
      /// order, but stay unchecked, and workerGraph_DoWork plots slots 1 to 4 only when checked.
      /// Finally it creates the ArbDBGraph with the form title and typeGraph.
      /// </summary>
      private bool startGraph()
      {
         try
         {
            listGraph.Items.Clear();

            for (int i = 0; i < colInfoBody.Length; i++)
            {
               if (colInfoBody[i] != null)
               {
                  string field = colInfoBody[i].FieldName;
                  string text = colInfoBody[i].Title;
                  var type = colInfoBody[i].Type;
                  bool isZero = colInfoBody[i].IsZero;

                  bool isFind = false;
                  if (type == ArbDBClass.TypeFieldReport.Date)
                     isFind = true;
                  else if (type == ArbDBClass.TypeFieldReport.Price)
                     isFind = true;
                  else if (type == ArbDBClass.TypeFieldReport.Qty)
                     isFind = true;

                  if (isFind)
                  {
                     ArbDBClass.FieldReport f = getFieldReportBody(field);
                     if (f != null)
                     {
                        // Column stores the body column index plus one.
                        int iCol = i + 1;

                        ArbDBClass.RowGraph n = new ArbDBClass.RowGraph();
                        n.Column = iCol;
                        n.Name = field;
                        n.isGraphMaster = f.isGraphMaster;
                        n.isGraphAmount0 = f.isGraphAmount0;
                        n.isGraphAmount1 = f.isGraphAmount1;
                        n.isGraphAmount2 = f.isGraphAmount2;
                        n.isGraphAmount3 = f.isGraphAmount3;
                        n.isGraphAmount4 = f.isGraphAmount4;
                        n.Text = text;
                        listGraph.Items.Add(n, (n.isGraphMaster || n.isGraphAmount0 || n.isGraphAmount1 || n.isGraphAmount2 || n.isGraphAmount3 || n.isGraphAmount4));                        
                     }
                  }
               }
            }

            bool isFind0 = false;
            bool isFind1 = false;
            bool isFind2 = false;
            bool isFind3 = false;
            bool isFind4 = false;
            bool isFind5 = false;
            for (int i = 0; i < listGraph.Items.Count; i++)
            {
               ArbDBClass.RowGraph n = (ArbDBClass.RowGraph)listGraph.Items[i];
               if (n.isGraphMaster) isFind0 = true;
               if (n.isGraphAmount0) isFind1 = true;
               if (n.isGraphAmount1) isFind2 = true;
               if (n.isGraphAmount2) isFind3 = true;
               if (n.isGraphAmount3) isFind4 = true;
               if (n.isGraphAmount4) isFind5 = true;
            }

            // Without a category column or a first series there is nothing to plot.
            if (!isFind0 && !isFind1) return false;
            
            // Example: master and amount0 are already set, and B then C have no role; B becomes
            // amount1 and C amount2, and a fifth column without a role would get none.
            for (int i = 0; i < listGraph.Items.Count; i++)
            {
               ArbDBClass.RowGraph n = (ArbDBClass.RowGraph)listGraph.Items[i];
               if (!n.isGraphMaster && !n.isGraphAmount0 && !n.isGraphAmount1 && !n.isGraphAmount1 && !n.isGraphAmount2 && !n.isGraphAmount3 && !n.isGraphAmount4)
               {
                  if (!isFind2)
                  {
                     isFind2 = true;
                     n.isGraphAmount1 = true;
                     // The item is written back so the list holds the new role.
                     listGraph.Items[i] = n;
                  }
                  else if (!isFind3)
                  {
                     isFind3 = true;
                     n.isGraphAmount2 = true;
                     listGraph.Items[i] = n;
                  }
                  else if (!isFind4)
                  {
                     isFind4 = true;
                     n.isGraphAmount3 = true;
                     listGraph.Items[i] = n;
                  }
                  else if (!isFind5)
                  {
                     isFind5 = true;
                     n.isGraphAmount4 = true;
                     listGraph.Items[i] = n;
                  }
               }
            }

            // The graph is created once, titled with the form caption, and reused by every later
            // render.
            graph = new ArbDBGraph(this.Text);
            graph.typeGraph = typeGraph;
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin971", ex);
            return false;
         }

         return true;
      }
      
      /// <summary>
      /// Starts rendering on the worker and shows the waiting dialog, but only after startGraph has
      /// been tried.
      /// </summary>
      private void reloadGraph()
      {
         if (!isStartGraph)
         {  
            workerGraph.RunWorkerAsync();
            showDialogWaiting("");            
         }
      }

      /// <summary>
      /// Changing the selection in the series list redraws the chart.
      /// </summary>
      private void listGraph_SelectedIndexChanged(object sender, EventArgs e)
      {
         reloadGraph();
      }

      /// <summary>
      /// Runs on the worker and reads every gridBody row: category text from the master column,
      /// amount0 always, and amounts 1 to 4 only from checked series. Rows with empty category text
      /// are dropped and the rest are packed to the front. Series 1 to 4 go to the graph only if
      /// some value is non-zero, and the bitmap, sized to pictureGraph, is left in bmpGraph for the
      /// completion handler.
      /// </summary>
      private void workerGraph_DoWork(object sender, DoWorkEventArgs e)
      {
         try
         {
            setInfoCurrentSystem();

            string[] column = new string[gridBody.RowCount];
            double[] amount0 = new double[gridBody.RowCount];
            double[] amount1 = new double[gridBody.RowCount];
            double[] amount2 = new double[gridBody.RowCount];
            double[] amount3 = new double[gridBody.RowCount];
            double[] amount4 = new double[gridBody.RowCount];

            for (int i = 0; i < column.Length; i++)
            {
               column[i] = "";
               amount0[i] = 0;
               amount1[i] = 0;
               amount2[i] = 0;
               amount3[i] = 0;
               amount4[i] = 0;
            }

            int iCol = -1;
            for (int row = 0; row < gridBody.RowCount; row++)
            {
               string colMaster = "";
               double s0 = 0;
               double s1 = 0;
               double s2 = 0;
               double s3 = 0;
               double s4 = 0;

               // Starts at column 1, so column 0 is never read, and skips columns whose name
               // begins with 'Column'.
               for (int col = 1; col < gridBody.ColumnCount; col++)
               {
                  if (gridBody.Columns[col].Name.IndexOf("Column") != 0)
                  {
                     string colName = gridBody.Columns[col].Name;
                     for (int i = 0; i < listGraph.Items.Count; i++)
                     {
                        ArbDBClass.RowGraph n = (ArbDBClass.RowGraph)listGraph.Items[i];
                        if (n.Name.Equals(colName))
                        {
                           bool isCheck = listGraph.GetItemChecked(i);
                           // A column takes a single role. The master and amount0 columns are read
                           // whether or not they are checked.
                           if (n.isGraphMaster)
                           {
                              colMaster = gridBody.GetCellStr(col, row, "");
                           }
                           else if (n.isGraphAmount0)
                           {
                              s0 = gridBody.GetCellDouble(col, row, 0);
                           }
                           else if (isCheck && n.isGraphAmount1)
                           {
                              s1 = gridBody.GetCellDouble(col, row, 0);
                           }
                           else if (isCheck && n.isGraphAmount2)
                           {
                              s2 = gridBody.GetCellDouble(col, row, 0);
                           }
                           else if (isCheck && n.isGraphAmount3)
                           {
                              s3 = gridBody.GetCellDouble(col, row, 0);
                           }
                           else if (isCheck && n.isGraphAmount4)
                           {
                              s4 = gridBody.GetCellDouble(col, row, 0);
                           }
                        }
                     }
                  }
               }

               // Example: category texts 'A', '', 'B' fill slots 0 and 1 with A and B; slot 2
               // keeps '' and zeros.
               if (!colMaster.Equals(""))
               {
                  iCol++;

                  column[iCol] = colMaster;
                  amount0[iCol] = s0;
                  amount1[iCol] = s1;
                  amount2[iCol] = s2;
                  amount3[iCol] = s3;
                  amount4[iCol] = s4;
               }
            }

            // isA to isD record whether series 1 to 4 have any non-zero value; an all-zero series
            // is left out of the chart.
            bool isA = false;
            bool isB = false;
            bool isC = false;
            bool isD = false;
            for (int i = 0; i < column.Length; i++)
            {
               if (amount1[i] != 0) isA = true;
               if (amount2[i] != 0) isB = true;
               if (amount3[i] != 0) isC = true;
               if (amount4[i] != 0) isD = true;
            }

            graph.clear();
            // Every slot is passed, including unused trailing ones. Category text goes through
            // ArbDBConvert.getDateUS and graph.dateToId before the values are added.
            for (int i = 0; i < column.Length; i++)
            {
               string date = ArbDBConvert.getDateUS(column[i]);
               double value = amount0[i];
               double value1 = amount1[i];
               double value2 = amount2[i];
               double value3 = amount3[i];
               double value4 = amount4[i];

               int id = graph.dateToId(date);
               graph.addAmount0(date, id, value);
               if (isA) graph.addAmount1(date, id, value1);
               if (isB) graph.addAmount2(date, id, value2);
               if (isC) graph.addAmount3(date, id, value3);
               if (isD) graph.addAmount4(date, id, value4);
            }

            // The size is read at render time, so a chart drawn after a resize matches the new
            // picture area.
            int width = pictureGraph.Width;
            int height = pictureGraph.Height;
            bmpGraph = graph.execute(width, height, this.Font);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin970", ex);
         }
      }

      /// <summary>
      /// On the UI thread, shows the rendered bitmap and closes the waiting dialog opened by
      /// reloadGraph.
      /// </summary>
      private void workerGraph_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         try
         {
            int width = pictureGraph.Width;
            int height = pictureGraph.Height;

            pictureGraph.Image = bmpGraph;

            closeDialogWaiting1();
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1012", ex);
         }
      }
      #endregion

      #region show json

      /// <summary>
      /// Default report printer taken from the connection; virtual. getPrinterNameHold calls it
      /// once.
      /// </summary>
      public virtual string getPrinterName()
      {
         return ArbPluginPrinter.getPrinterReportsDef(con);
      }

      /// <summary>
      /// Looks up the POS record's pattern and opens the form registered for that pattern with the
      /// POS GUID; nothing opens if the record is not found.
      /// </summary>
      public virtual void showPOS(string guid)
      {
         try
         {
            string sql = " select Pos.PosPatternsGUID, PosPatterns.Type from Pos " +
                         " inner join PosPatterns on PosPatterns.GUID = Pos.PosPatternsGUID " +
                         " where Pos.GUID = " + ArbDBConvert.quotedGuid(guid) + " ";

            ArbDbCursor cursor = con.rawQuery(sql);
            cursor.moveToFirst();

            if (!cursor.isAfterLast())
            {
               string patternGUID = cursor.getGuid("PosPatternsGUID");
               ArbPluginGlobal.showForm(patternGUID, guid, this);
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      /// <summary>
      /// Opens a bill, or the operation it belongs to. The query returns the bill pattern plus any
      /// assemble, transfer or manufacture operation using the bill as input or output. The first
      /// linked operation in that order wins: assemble and transfer open their own pattern form
      /// with the operation GUID, and manufacture opens the fixed manufacture_operation form. With
      /// none, the bill's own pattern form opens.
      /// </summary>
      public virtual void showBill(string guid)
      {
         try
         {
            string sql = " select Bills.BillsPatternsGUID, " +
                        "        IsNull(AssembleOperationIn.GUID, 0x0) as AssembleOperationInGUID, " +
                        "        IsNull(AssembleOperationOut.GUID, 0x0) as AssembleOperationOutGUID, " +
                        "        IsNull(AssemblePatternsIn.GUID, 0x0) as AssemblePatternsInGUID, " +
                        "        IsNull(AssemblePatternsOut.GUID, 0x0) as AssemblePatternsOutGUID, " +
                        " " +
                        "        IsNull(TransferOperationIn.GUID, 0x0) as TransferOperationInGUID, " +
                        "        IsNull(TransferOperationOut.GUID, 0x0) as TransferOperationOutGUID, " +
                        "        IsNull(TransferPatternsIn.GUID, 0x0) as TransferPatternsInGUID, " +
                        "        IsNull(TransferPatternsOut.GUID, 0x0) as TransferPatternsOutGUID, " +
                        " " +
                        "        IsNull(ManufactOperationIn.GUID, 0x0) as ManufactOperationInGUID, " +
                        "        IsNull(ManufactOperationOut.GUID, 0x0) as ManufactOperationOutGUID " +
                        " " +
                        "        from Bills  " +
                        "        inner join BillsPatterns on BillsPatterns.GUID = Bills.BillsPatternsGUID " +
                        " " +
                        "        left join AssembleOperation as AssembleOperationIn on AssembleOperationIn.BillInGUID = Bills.GUID " +
                        "        left join AssembleOperation as AssembleOperationOut on AssembleOperationOut.BillOutGUID = Bills.GUID " +
                        "        left join AssemblePatterns as AssemblePatternsIn on AssemblePatternsIn.GUID = AssembleOperationIn.AssemblePatternsGUID " +
                        "        left join AssemblePatterns as AssemblePatternsOut on AssemblePatternsOut.GUID = AssembleOperationOut.AssemblePatternsGUID " +
                        " " +
                        "        left join TransferOperation as TransferOperationIn on TransferOperationIn.BillInGUID = Bills.GUID " +
                        "        left join TransferOperation as TransferOperationOut on TransferOperationOut.BillOutGUID = Bills.GUID " +
                        "        left join TransferPatterns as TransferPatternsIn on TransferPatternsIn.GUID = TransferOperationIn.TransferPatternsGUID " +
                        "        left join TransferPatterns as TransferPatternsOut on TransferPatternsOut.GUID = TransferOperationOut.TransferPatternsGUID " +
                        " " +
                        "        left join ManufactOperation as ManufactOperationIn on ManufactOperationIn.BillInGUID = Bills.GUID " +
                        "        left join ManufactOperation as ManufactOperationOut on ManufactOperationOut.BillOutGUID = Bills.GUID " +

                        "        where Bills.GUID = " + ArbDBConvert.quotedGuid(guid);
            ArbDbCursor cursor = con.rawQuery(sql);
            cursor.moveToFirst();

            if (!cursor.isAfterLast())
            {

               string patternGUID = cursor.getGuid("BillsPatternsGUID");
               string AssembleOperationInGUID = cursor.getGuid("AssembleOperationInGUID");
               string AssembleOperationOutGUID = cursor.getGuid("AssembleOperationOutGUID");
               string TransferOperationInGUID = cursor.getGuid("TransferOperationInGUID");
               string TransferOperationOutGUID = cursor.getGuid("TransferOperationOutGUID");
               string ManufactOperationInGUID = cursor.getGuid("ManufactOperationInGUID");
               string ManufactOperationOutGUID = cursor.getGuid("ManufactOperationOutGUID");
               if (!AssembleOperationInGUID.Equals(ArbGlobal.nullGUID))
               {
                  guid = AssembleOperationInGUID;
                  patternGUID = cursor.getGuid("AssemblePatternsInGUID");
               }
               else if (!AssembleOperationOutGUID.Equals(ArbGlobal.nullGUID))
               {
                  guid = AssembleOperationOutGUID;
                  patternGUID = cursor.getGuid("AssemblePatternsOutGUID");
               }
               else if (!TransferOperationInGUID.Equals(ArbGlobal.nullGUID))
               {
                  guid = TransferOperationInGUID;
                  patternGUID = cursor.getGuid("TransferPatternsInGUID");
               }
               else if (!TransferOperationOutGUID.Equals(ArbGlobal.nullGUID))
               {
                  guid = TransferOperationOutGUID;
                  patternGUID = cursor.getGuid("TransferPatternsOutGUID");
               }
               else if (!ManufactOperationInGUID.Equals(ArbGlobal.nullGUID))
               {
                  guid = ManufactOperationInGUID;
                  ArbPluginGlobal.showForm("manufacture_operation", guid, this);
                  return;
               }
               else if (!ManufactOperationOutGUID.Equals(ArbGlobal.nullGUID))
               {
                  guid = ManufactOperationOutGUID;
                  ArbPluginGlobal.showForm("manufacture_operation", guid, this);
                  return;
               }

               ArbPluginGlobal.showForm(patternGUID, guid, this);
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      /// <summary>
      /// An entry created by a bond opens that bond's pattern form. A standalone entry opens
      /// entry_open_bond when IsEntryStart is set, and entry_bonds otherwise.
      /// </summary>
      public virtual void showEntry(string guid)
      {
         try
         {
            string sql = " select EntryBonds.IsEntryStart, IsNull(Bonds.GUID, 0x0) as BondGUID, IsNull(Bonds.BondsPatternsGUID, 0x0) as PatternsGUID from EntryBonds " +
                         " left join Bonds on Bonds.EntryGUID = EntryBonds.GUID " +
                         " where EntryBonds.GUID = " + ArbDBConvert.quotedGuid(guid) + " ";
            ArbDbCursor cursor = con.rawQuery(sql);
            cursor.moveToFirst();

            if (!cursor.isAfterLast())
            {
               string bondGUID = cursor.getGuid("BondGUID");
               string patternGUID = cursor.getGuid("PatternsGUID");
               if (bondGUID.Equals(ArbGlobal.nullGUID))
               {
                  if (cursor.getBool("IsEntryStart"))
                  {
                     ArbPluginGlobal.showForm("entry_open_bond", guid, this);
                  }
                  else
                  {
                     ArbPluginGlobal.showForm("entry_bonds", guid, this);
                  }
               }
               else
               {
                  ArbPluginGlobal.showForm(patternGUID, bondGUID, this);
               }
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      /// <summary>
      /// Looks up the bond's pattern and opens its form with the bond GUID.
      /// </summary>
      public virtual void showBond(string guid)
      {
         try
         {
            string sql = " select Bonds.BondsPatternsGUID from Bonds " +
                         " where Bonds.GUID = " + ArbDBConvert.quotedGuid(guid) + " ";
            ArbDbCursor cursor = con.rawQuery(sql);
            cursor.moveToFirst();

            if (!cursor.isAfterLast())
            {
               string patternGUID = cursor.getGuid("BondsPatternsGUID");

               ArbPluginGlobal.showForm(patternGUID, guid, this);
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      /// <summary>
      /// Same as showBond, but reads the PosBonds table.
      /// </summary>
      public virtual void showBondPos(string guid)
      {
         try
         {
            string sql = " select PosBonds.BondsPatternsGUID from PosBonds " +
                         " where PosBonds.GUID = " + ArbDBConvert.quotedGuid(guid) + " ";
            ArbDbCursor cursor = con.rawQuery(sql);
            cursor.moveToFirst();

            if (!cursor.isAfterLast())
            {
               string patternGUID = cursor.getGuid("BondsPatternsGUID");

               ArbPluginGlobal.showForm(patternGUID, guid, this);
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      /// <summary>
      /// This and the following show methods open a fixed form key with the GUID and log any
      /// failure; each is virtual so a derived form can change the target.
      /// </summary>
      public virtual void showMaterial(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("card_materials", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showAccount(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("card_accounts", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showCustomer(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("card_customers", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showCustomerStatement(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("account_statement", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showEmployee(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("card_employees", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showPermanence(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("card_permanences", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showMaterialsInventoryReport(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("materials_inventory_report", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showRecordState(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("record_usage_status", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showArticleMovementReport(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("article_movement_report", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showLedgerReport(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("report_ledger", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showBalanceReconciliation(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("balance_reconciliation", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showTrialBalanceReport(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("trial_balance", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showManufacturingForm(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("manufacture_form", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      public virtual void showManufacturingOperation(string guid)
      {
         try
         {
            ArbPluginGlobal.showForm("manufacture_operation", guid, this);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      /// <summary>
      /// Delegates to act, which the owner must assign before this item is used. There is no
      /// exception handling here, unlike the other show methods.
      /// </summary>
      public virtual void showFieldCustomize(string guid)
      {
         act.showFieldCustomize(guid);
      }

      /// <summary>
      /// Builds a map search URL from the coordinate text and opens it; '0,0' is ignored.
      /// </summary>
      public virtual void showLocation(string location)
      {
         try
         {
            if (!location.Equals("0,0"))
            {
               string url = "https://www.google.com/maps?q=loc:" + location;
               ArbGlobal.openUrl(url);
            }
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin328", ex);
         }
      }

      /// <summary>
      /// Does nothing in this class; menuCard_Click reaches it through virtual dispatch.
      /// </summary>
      protected virtual void showCard(string guid)
      {           
      }
      #endregion

      /// <summary>
      /// Draws parent-title bands across the top half of the header. Consecutive columns, by column
      /// index, with the same ParentTitle form one band, and an empty title draws none. Example:
      /// parents '', A, A, B give one band over columns 1 and 2 and another over column 3.
      /// </summary>
      private void gridBody_Paint(object sender, PaintEventArgs e)
      {
         if (!isUseParentTitle) return;
         try
         {
            string last = "";
            int iFrom = -1;
            for (int i = 0; i < gridBody.ColumnCount; i++)
            {
               // Indexes colInfoBody by grid column, relying on the one-to-one order set in
               // reloadBodyGrid.
               if (!colInfoBody[i].ParentTitle.Equals(last))
               {
                  if (!last.Equals(""))
                     drawParentTitle(iFrom, i - 1, last, e);

                  last = colInfoBody[i].ParentTitle;
                  iFrom = i;
               }
            }

            if (!last.Equals(""))
               drawParentTitle(iFrom, gridBody.ColumnCount - 1, last, e);
         }
         catch (Exception ex)
         {
            ArbGlobal.addError("ArbPlugin1046", ex);
         }
      }

      /// <summary>
      /// Joins the header rectangles of the columns into one band: widths add up, and in
      /// right-to-left layout the smallest X is kept because the columns run leftward. Columns
      /// scrolled out of view give empty rectangles, and the first non-empty one starts the band.
      /// The band is inset by one pixel and takes half the header height less 2; for example, a 40
      /// pixel header gives 18.
      /// </summary>
      private void drawParentTitle(int fromCol, int toCol, string title, PaintEventArgs e)
      {
         if (title.Equals("")) return;
         if (fromCol < 0) return;
         if (toCol < 0) return;

         Rectangle rect = new Rectangle();
         for (int i = fromCol; i <= toCol; i++)
         {
            Rectangle rect1 = gridBody.GetCellDisplayRectangle(i, -1, true);

            if (rect.Width == 0)
            {
               rect = rect1;
            }
            else
            {
               rect.Width += rect1.Width;
            }

            if (gridBody.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
               if (rect.X > rect1.X)
               {
                  rect.X = rect1.X;
               }
            }
         }

         rect.X++;
         rect.Y++;
         rect.Height = rect.Height / 2 - 2;
         rect.Width -= 2;

         Brush brush1 = new SolidBrush(gridBody.ColumnHeadersDefaultCellStyle.BackColor);
         Brush brush2 = new SolidBrush(gridBody.ColumnHeadersDefaultCellStyle.ForeColor);
         Pen pen1 = new Pen(gridBody.GridColor);
         StringFormat stringFormat1 = new StringFormat();
         stringFormat1.Alignment = StringAlignment.Center;
         stringFormat1.LineAlignment = StringAlignment.Center;

         e.Graphics.FillRectangle(brush1, rect);
         e.Graphics.DrawRectangle(pen1, rect);
         e.Graphics.DrawString(title, gridBody.ColumnHeadersDefaultCellStyle.Font,
             brush2, rect, stringFormat1);
      }

      /// <summary>
      /// Width changes, resizing and scrolling move the bands, so the top header strip is redrawn.
      /// </summary>
      private void gridBody_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
      {
         InvalidateHeader();
      }

      private void gridBody_Resize(object sender, EventArgs e)
      {
         InvalidateHeader();
      }

      private void gridBody_Scroll(object sender, ScrollEventArgs e)
      {
         InvalidateHeader();
      }

      /// <summary>
      /// Invalidates only the upper half of the header, where the bands are drawn; it does nothing
      /// when there are no parent titles.
      /// </summary>
      private void InvalidateHeader()
      {
         if (!isUseParentTitle) return;

         Rectangle rect1 = gridBody.DisplayRectangle;
         rect1.Height = gridBody.ColumnHeadersHeight / 2;

         gridBody.Invalidate(rect1);
      }

      public string getSQL()
      {
         return reportInfo.Sql;
      }

      /// <summary>
      /// Emails the report. It prepares the print cursor like the other print actions, then
      /// previews with isSendEmail set and the customer's address as recipient. setReportInfo
      /// enables this button only when both addresses are present.
      /// </summary>
      private void buttonSendEmail_Click(object sender, EventArgs e)
      {
         setIntoTablePrint();
         reloadOrderColInfo();

         ArbDBClass.PrintOption option = new ArbDBClass.PrintOption();
         option.fileName = PrinterFileName;
         option.printerName = getPrinterNameHold();
         option.isPreview = true;
         option.isSendEmail = true;
         option.isLatin = isLatin;
         option.isMes = true;
         option.countPrint = 1;
         option.isPrintA4 = true;
         option.emailTo1 = reportInfo.CustomerEmail;
         option.isThread = false;

         ArbBasePrinter.printTable(this, con, cursorMain, option, colInfoBody, colInfoTotal);
      }

      private void ArbPluginFormPreview_Load(object sender, EventArgs e)
      {

      }
   }
}
