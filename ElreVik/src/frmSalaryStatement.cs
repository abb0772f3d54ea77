/*
 * Shows one employee's salary entries (operation, date, amount, notes) between two dates and
 * prints the same selection. loadForm sets the start date to the first of the month, hands the
 * connection to the employee picker and registers the grid. reload builds an EXECUTE string from
 * the dates, the employee GUID, four empty GUIDs, a Latin-name flag and four translated captions,
 * then copies each cursor row into the grid. Printing reads the pickers again and goes straight to
 * ArbPluginPrinter without using the grid. Errors in reload, printing and column sizing are logged
 * under one code rather than shown.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;
using static QuasaLin.ArbDBClass;

namespace ElreVik
{
    /// <summary>
    /// Statement screen for one employee over a date range; rows come from the stored procedure
    /// proSalaryStatement and can be printed.
    /// </summary>
    public class frmSalaryStatement : ArbPluginForm
    {
        public ArbPanel panelButtonSmart;
        public ArbDBGrid gridItems;
        private ArbPanel arPanel1;
        private ArbDBButtonPrint buttonPrint;
        private ArbButton buttonClose;
        private ArbPanel arbPanel1;
        private EmployeesEdit editEmployees;
        public ArbDBDateTimePicker pickerBegin;
        public ArbDBDateTimePicker pickerEnd;
        private ArbPanel panel1;
        private ArbButton butReload;
        private ArbPanel arbPanel2;
        private DataGridViewTextBoxColumn clmOperation;
        private DataGridViewTextBoxColumn clmDate;
        private DataGridViewTextBoxColumn clmAmount;
        private DataGridViewTextBoxColumn clmNotes;
        /// <summary>
        /// Column indexes are used both to fill cells and to size columns, so they must follow the
        /// order of the columns added to gridItems.
        /// </summary>
        public int IndexColOperation = 0;
        public int IndexColDate = 1;
        public int IndexColAmount = 2;
        public int IndexColNotes = 3;
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmSalaryStatement()
        {
            // Builds every control and wires all event handlers, so the other members can use
            // them.
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();

            // The start date defaults to the first day of the current month; the end date keeps
            // the picker's own value.
            pickerBegin.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            // The employee picker needs the connection before it can resolve names to GUIDs.
            editEmployees.execute(con);
            gridItems.startRegistry("salary_statement");
        }

        /// <summary>
        /// Fills the grid from proSalaryStatement for the selected employee and date range; any
        /// error is logged instead of shown.
        /// </summary>
        private void reload()
        {
            // Read once, so the check and the query use the same value.
            string employeeGUID = editEmployees.GuidValue;

            // An empty GUID means no employee is selected, so nothing is queried and the grid
            // keeps its old rows.
            bool isEmplyeeNull = employeeGUID.Equals(ArbGlobal.nullGUID);
            if (isEmplyeeNull)
            {
                showWarning("Please check employee records");
                // Returning here leaves the grid's RowCount and cells untouched.
                return;
            }

            try
            {
                // The arguments are positional, so their order must match the procedure's
                // parameter list.
                string allSql = "EXECUTE proSalaryStatement " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

                // The employee GUID is the third argument, right after the two dates.
                allSql = allSql + ", " + ArbDBConvert.quotedGuid(employeeGUID);
                // These four GUID arguments are always sent empty from this screen.
                allSql = allSql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.nullGUID);
                allSql = allSql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.nullGUID);
                allSql = allSql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.nullGUID);
                allSql = allSql + ", " + ArbDBConvert.quotedGuid(ArbGlobal.nullGUID);
                // The flag comes from the global setting, not from the language chosen on the
                // print button.
                allSql = allSql + ", " + ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName);

                // The translated captions are passed in so the procedure can label each row type
                // in the user's language.
                allSql = allSql + ", " + ArbDBConvert.quotedStr(getLang("Salary"));
                allSql = allSql + ", " + ArbDBConvert.quotedStr(getLang("Incentives"));
                allSql = allSql + ", " + ArbDBConvert.quotedStr(getLang("Advance"));
                allSql = allSql + ", " + ArbDBConvert.quotedStr(getLang("Discount"));

                // If this throws, RowCount has not been changed yet, so the grid still shows the
                // previous result.
                ArbDbCursor csr = con.rawQuery(allSql);
                // With 0 records RowCount becomes 1, so the grid shows a single empty row.
                csr.moveToFirst();

                // The grid gets one row more than the result, leaving a spare row after the data;
                // with 5 result rows it has 6.
                gridItems.RowCount = csr.getCountRow() + 1;

                // Starts at -1 because the loop increments before writing, so the first record
                // lands in row 0.
                int wRow = -1;
                while (!csr.isAfterLast())
                {
                    wRow++;

                    gridItems[IndexColOperation, wRow].Value = csr.getStr("Operation");
                    gridItems[IndexColDate, wRow].Value = csr.getDate("Date", false);
                    // Amount goes through setPrice rather than being assigned to Value like the
                    // other cells.
                    gridItems.setPrice(IndexColAmount, wRow, csr.getDouble("Amount"));
                    gridItems[IndexColNotes, wRow].Value = csr.getStr("Notes");

                    // Without this step isAfterLast never becomes true and the loop would not end.
                    csr.moveToNext();
                }
            }
            catch (Exception ex)
            {
                // If a row fails partway through, rows already written keep the new data and later
                // rows keep whatever they held before.
                ArbGlobal.addError("ElreVik090", ex);
            }
        }

        void butReload_Click(object sender, EventArgs e)
        {
            // The grid refreshes only here; changing the employee or the dates does not reload it
            // on its own.
            reload();
        }

        /// <summary>
        /// The employee is checked again here, because printing does not depend on a prior reload.
        /// </summary>
        void buttonPrint_OnClickPrint(object sender, EventArgs e, PrintOption printState)
        {
            try
            {
                string employeeGUID = editEmployees.GuidValue;

                bool isEmplyeeNull = employeeGUID.Equals(ArbGlobal.nullGUID);
                if (isEmplyeeNull)
                {
                    showWarning("Please check employee records");
                    return;
                }

                // The picker values are passed as they are, while reload sends the end date
                // through quotedDateEnd.
                DateTime dateFrom = pickerBegin.Value;
                DateTime dateTo = pickerEnd.Value;

                // The printer comes from the bill defaults for the chosen language and paper size;
                // preview, language, email and A4 settings are copied from the button's request.
                PrinterResult printerItem = ArbPluginPrinter.getPrinterBillDef(con, printState.isLatin, printState.isPrintA4);
                PrintOption option = new PrintOption();
                option.printerName = printerItem.printerName;
                option.isPreview = printState.isPreview;
                option.isExportPDF = printState.isExportPDF;
                option.isLatin = printState.isLatin;
                option.isSendEmail = printState.isSendEmail;
                // Message display and threading are always on, and one copy is printed, whatever
                // the button requested.
                option.isMes = true;
                option.countPrint = 1;
                option.isPrintA4 = printState.isPrintA4;
                option.isThread = true;

                // The printer gets the employee and the dates, not the grid rows, so the printout
                // can differ from a grid that has not been reloaded.
                ArbPluginPrinter.printSalaryStatement(this, con, employeeGUID, dateFrom, dateTo, option);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik090", ex);
            }
        }

        void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to the employee picker, but with no body, so choosing another employee does not
        /// refresh the grid.
        /// </summary>
        void editEmployees_OnChangeEnd(object sender)
        {
        }

        private void frmSalaryStatement_Shown(object sender, EventArgs e)
        {
            // Sizes the columns once the form is first displayed, and again on every Resize below.
            resizeGrid();
        }

        private void frmSalaryStatement_Resize(object sender, EventArgs e)
        {
            resizeGrid();
        }

        public void resizeGrid()
        {
            gridItems.resizeGrid();
        }

        /// <summary>
        /// Returns relative widths for resizeGrid: Operation 2, Date 1, Amount 1, Notes 3. Out of 7
        /// units, Notes gets 3/7 of the width. Unknown columns get 0.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            try
            {
                // Operation
                if (col == IndexColOperation)
                {
                    return 2;
                }
                // Date
                if (col == IndexColDate)
                {
                    return 1;
                }
                // Amount
                if (col == IndexColAmount)
                {
                    return 1;
                }
                // Notes
                if (col == IndexColNotes)
                {
                    return 3;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("ElreVik090", ex);
                // A failure gives the column a weight of 0, the same as an unmatched index.
                return 0;
            }

            // Reached for any index outside 0 to 3, for example col 4 or -1.
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a Dispose call made before InitializeComponent has created the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the bottom and top panels, and WinForms docks the most recently
        /// added controls first, so the Fill-docked grid takes only the space left between the
        /// 105-pixel filter panel and the 42-pixel button bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryStatement));
            this.panelButtonSmart = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editEmployees = new DorleVel.EmployeesEdit();
            this.pickerEnd = new QuasaLin.ArbDBDateTimePicker();
            this.pickerBegin = new QuasaLin.ArbDBDateTimePicker();
            this.butReload = new SolveRix.ArbButton();
            this.gridItems = new QuasaLin.ArbDBGrid();
            this.clmOperation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arPanel1 = new SolveRix.ArbPanel();
            this.panel1 = new SolveRix.ArbPanel();
            this.buttonPrint = new QuasaLin.ArbDBButtonPrint();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.buttonClose = new SolveRix.ArbButton();
            this.panelButtonSmart.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.arPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtonSmart
            // 
            this.panelButtonSmart.Controls.Add(this.arbPanel1);
            this.panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            this.panelButtonSmart.Name = "panelButtonSmart";
            this.panelButtonSmart.Size = new System.Drawing.Size(648, 105);
            this.panelButtonSmart.TabIndex = 112;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editEmployees);
            this.arbPanel1.Controls.Add(this.pickerBegin);
            this.arbPanel1.Controls.Add(this.pickerEnd);
            this.arbPanel1.Controls.Add(this.butReload);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(645, 105);
            this.arbPanel1.TabIndex = 151;
            // 
            // editEmployees
            // 
            this.editEmployees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEmployees.FieldCode = "Code";
            this.editEmployees.FieldGUID = "GUID";
            this.editEmployees.FieldLatinName = "LatinName";
            this.editEmployees.FieldName = "Name";
            this.editEmployees.FieldNumber = "Number";
            this.editEmployees.IsLabel = true;
            this.editEmployees.IsMenuGeneral = true;
            this.editEmployees.IsReg = true;
            this.editEmployees.IsShowCode = false;
            this.editEmployees.Location = new System.Drawing.Point(230, 69);
            this.editEmployees.MaxLength = 255;
            this.editEmployees.Name = "editEmployees";
            this.editEmployees.Size = new System.Drawing.Size(250, 20);
            this.editEmployees.TabIndex = 0;
            this.editEmployees.TableName = "Employees";
            this.editEmployees.TitleLabel = "Employee";
            this.editEmployees.OnChangeEnd += new SolveRix.ArbTextBox.EventChangeEnd(this.editEmployees_OnChangeEnd);
            // 
            // pickerEnd
            // 
            this.pickerEnd.ColorEnter = System.Drawing.Color.Azure;
            this.pickerEnd.ColorLeave = System.Drawing.Color.White;
            this.pickerEnd.CustomFormat = "yyyy-MM-dd";
            this.pickerEnd.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerEnd.FieldData = "Date";
            this.pickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerEnd.IsLabel = true;
            this.pickerEnd.Location = new System.Drawing.Point(17, 69);
            this.pickerEnd.Name = "pickerEnd";
            this.pickerEnd.Size = new System.Drawing.Size(185, 20);
            this.pickerEnd.TabIndex = 2;
            this.pickerEnd.TitleLabel = "To date";
            // 
            // pickerBegin
            // 
            this.pickerBegin.ColorEnter = System.Drawing.Color.Azure;
            this.pickerBegin.ColorLeave = System.Drawing.Color.White;
            this.pickerBegin.CustomFormat = "yyyy-MM-dd";
            this.pickerBegin.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerBegin.FieldData = "Date";
            this.pickerBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.pickerBegin.IsLabel = true;
            this.pickerBegin.Location = new System.Drawing.Point(17, 27);
            this.pickerBegin.Name = "pickerBegin";
            this.pickerBegin.Size = new System.Drawing.Size(185, 20);
            this.pickerBegin.TabIndex = 1;
            this.pickerBegin.TitleLabel = "From date";
            // 
            // butReload
            // 
            this.butReload.ColorGradationTopForm = System.Drawing.Color.White;
            this.butReload.ColorGradationTopTo = System.Drawing.Color.White;
            this.butReload.Image = ((System.Drawing.Image)(resources.GetObject("butReload.Image")));
            this.butReload.Location = new System.Drawing.Point(507, 55);
            this.butReload.Name = "butReload";
            this.butReload.Size = new System.Drawing.Size(124, 34);
            this.butReload.TabIndex = 134;
            this.butReload.Text = "Reload";
            this.butReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butReload.TypeImage = SolveRix.ArbClass.TypeImage.Refresh;
            this.butReload.UseVisualStyleBackColor = true;
            this.butReload.Click += new System.EventHandler(this.butReload_Click);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmOperation,
            this.clmDate,
            this.clmAmount,
            this.clmNotes});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 105);
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridItems.Size = new System.Drawing.Size(648, 341);
            this.gridItems.TabIndex = 113;
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            // 
            // clmOperation
            // 
            this.clmOperation.HeaderText = "Operation";
            this.clmOperation.Name = "clmOperation";
            this.clmOperation.ReadOnly = true;
            this.clmOperation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOperation.Width = 150;
            // 
            // clmDate
            // 
            this.clmDate.HeaderText = "Date";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            // 
            // clmAmount
            // 
            this.clmAmount.HeaderText = "Amount";
            this.clmAmount.Name = "clmAmount";
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            this.clmNotes.Width = 250;
            // 
            // arPanel1
            // 
            this.arPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arPanel1.Controls.Add(this.panel1);
            this.arPanel1.Controls.Add(this.arbPanel2);
            this.arPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arPanel1.Location = new System.Drawing.Point(0, 446);
            this.arPanel1.Name = "arPanel1";
            this.arPanel1.Size = new System.Drawing.Size(648, 42);
            this.arPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arPanel1.TabIndex = 132;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonPrint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(109, 40);
            this.panel1.TabIndex = 161;
            // 
            // buttonPrint
            // 
            this.buttonPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPrint.FileName = "SalaryStatement";
            this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
            this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrint.Items = "SalaryStatement\r\nSalaryStatement_ar";
            this.buttonPrint.Location = new System.Drawing.Point(11, 6);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(85, 28);
            this.buttonPrint.TabIndex = 160;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.buttonPrint_OnClickPrint);
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.buttonClose);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel2.Location = new System.Drawing.Point(538, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(108, 40);
            this.arbPanel2.TabIndex = 162;
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new System.Drawing.Point(13, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // frmSalaryStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(648, 488);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.arPanel1);
            this.Controls.Add(this.panelButtonSmart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.Name = "frmSalaryStatement";
            this.Text = "Salary statement";
            this.Shown += new System.EventHandler(this.frmSalaryStatement_Shown);
            this.Resize += new System.EventHandler(this.frmSalaryStatement_Resize);
            this.panelButtonSmart.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.arPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
