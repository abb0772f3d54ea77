/*
 * Shows, for the date in pickerDate, one grid row per currency with IsDef = 0 and its rate on that
 * day, and lets the user edit and save those rates. reload fills each row from the newest bulletin
 * entry on or before the date, or else from the currency's own value, and marks rows with no entry
 * on exactly that date in red. Typing an Equivalent fills Tie with its reciprocal. Save deletes
 * that date's bulletin rows, inserts one row per currency with a positive Tie, then reloads.
 * Changing the date and the Refresh button also reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DorleVel;
using SolveRix;
using QuasaLin;

namespace EvdeLio
{
    /// <summary>
    /// Every query and statement here goes through con, and InitializeComponent sets IsConnection
    /// to true on the form.
    /// </summary>
    public class FormExchangeRatesBulletin : ArbPluginForm
    {
        /// <summary>
        /// These indexes must match the order of the columns added in InitializeComponent.
        /// </summary>
        public int IndexColCurrency = 0;
        /// <summary>
        /// Tie holds the rate that save writes and reload fills.
        /// </summary>
        public int IndexColTie = 1;
        /// <summary>
        /// Equivalent is only an input: reload never fills it and save never reads it; the edit
        /// handler turns it into Tie.
        /// </summary>
        public int IndexColEquivalent = 2;

        public ArbPanel panelButtonSmart;
        private ArbButton butReload;
        public ArbDBGrid gridItems;
        private ArbButton buttonSave;
        /// <summary>
        /// The picker's value picks which bulletin entries reload shows and which day a save
        /// deletes and rewrites.
        /// </summary>
        public ArbDBDateTimePicker pickerDate;
        private DataGridViewTextBoxColumn clmCurrency;
        private DataGridViewTextBoxColumn clmTie;
        private DataGridViewTextBoxColumn clmEquivalent;
        private IContainer components = null;

        public FormExchangeRatesBulletin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the grid's OnCellEndEditor event, so it runs after the user leaves an edited
        /// cell.
        /// </summary>
        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int col = e.ColumnIndex;
                int row = e.RowIndex;

                if (col == IndexColCurrency)
                {
                    // Editing the currency cell runs a lookup limited to currencies marked with
                    // IsView=1.
                    gridItems.changeColumn(con, "Currency", row, IndexColCurrency, "(IsView=1)");
                }
                else if (col == IndexColEquivalent)
                {
                    // The typed equivalent is turned into a rate by taking its reciprocal, for
                    // example an equivalent of 4 gives a rate of 0.25.
                    double val = ArbConvert.StrToDouble(gridItems[IndexColEquivalent, row].Value);
                    // A zero or unreadable equivalent leaves the rate unchanged rather than
                    // dividing by zero.
                    if (val != 0)
                    {
                        // ArbFormat.price stores formatted text, which save parses back with
                        // StrToDouble; for example, an equivalent of 4 puts the formatted 0.25 in
                        // Tie.
                        gridItems[IndexColTie, row].Value = ArbFormat.price(1 / val);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failed edit leaves the row as it
                // was.
                ArbGlobal.addError("EvdeLio693", ex);
            }
        }

        /// <summary>
        /// Opening the form shows the current date's bulletin; reload runs again on every date
        /// change.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            
            gridItems.startRegistry("exchange_currencies");

            pickerDate.Now();

            reload();
        }

        /// <summary>
        /// Wired to buttonSave's Click.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string query = "";
                // Saving replaces the whole day: every bulletin row for the chosen date is deleted
                // first, so a currency left without a positive rate loses that day's entry.
                query = "delete from CurrencyBulletin where Date = " + ArbDBConvert.quotedDate(pickerDate.Value).ToString();

                // This delete has already run when any insert below throws; the catch only logs,
                // so the day then keeps only the rows inserted before the failure.
                con.execSQL(query);

                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    if ((gridItems[IndexColCurrency, i].Value != null) && (gridItems[IndexColCurrency, i].Value != null))
                    {
                        // The cast expects the DBRow that reload stores in the currency cell; any
                        // other value throws, and the catch ends the save partway through.
                        ArbDBClass.DBRow current = (ArbDBClass.DBRow)gridItems[IndexColCurrency, i].Value;
                        // Reads the formatted Tie text back as a number; text that fails to parse
                        // gives a value that is not above zero, so the row is skipped.
                        double val = ArbConvert.StrToDouble(gridItems[IndexColTie, i].Value);

                        // Rows whose currency is unset or has no positive rate are skipped, so
                        // saving never writes a zero or negative rate for the day.
                        if ((current.GuidValue != "00000000-0000-0000-0000-000000000000") && (val > 0))
                        {
                            query = " insert into CurrencyBulletin " +
                                " (GUID, CurrencyGUID, CurrencyVal, Date, ModifiedDate, UserGUID) " +
                                " values " +
                                " (@GUID, @CurrencyGUID, @CurrencyVal, @Date, @ModifiedDate, @UserGUID) ";

                            // A new statement is compiled for each saved row, and the values are
                            // bound as parameters, not joined into the SQL text.
                            ArbDbStatement stat = con.compileStatement(query);
                            // Each inserted row gets a fresh GUID, so saving the same day again
                            // never reuses the GUIDs that the delete removed.
                            stat.bindGuid("@GUID", ArbDBGlobal.newGuid());
                            stat.bindGuid("@CurrencyGUID", current.GuidValue);
                            stat.bindDouble("@CurrencyVal", val);
                            stat.bindDate("@Date", pickerDate.Value);
                            // Date takes only the picked day through bindDate, while ModifiedDate
                            // records the full current clock time of the save.
                            stat.bindDateTime("@ModifiedDate", System.DateTime.Now);
                            stat.bindGuid("@UserGUID", ArbDBGlobal.userGUID);
                            stat.executeInsert();
                        }
                    }
                }

                // Reloading after the save turns saved rows black, because they now have an entry
                // on exactly the chosen date.
                reload();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio696", ex);
            }
        }

        /// <summary>
        /// Rebuilds the whole grid. It runs one bulletin query per currency, so the number of
        /// queries grows with the number of currencies.
        /// </summary>
        private void reload()
        {
            try
            {
                string query = " select Currency.GUID, Currency.Name, Currency.CurrencyVal from Currency ";
                query = query + " where Currency.IsDef = 0 ";

                // Setting RowCount to 1 clears the old rows and leaves only the placeholder row
                // before the currencies are added back.
                gridItems.RowCount = 1;
                ArbDbCursor cur = con.rawQuery(query);
                cur.moveToFirst();
                while (!cur.isAfterLast())
                {
                    gridItems.Rows.Add();
                    // The grid keeps one trailing new-row placeholder, so the row just added sits
                    // two above the end of Rows.
                    int row = gridItems.Rows.Count - 2;

                    double pr = cur.getDouble("CurrencyVal");

                    // The currency cell holds a DBRow built from the cursor's GUID and Name; save
                    // later reads its GuidValue as the CurrencyGUID.
                    gridItems[IndexColCurrency, row].Value = ArbDBClass.GetDBRow(-1, cur.getStr("GUID"), "", cur.getStr("Name"), false);
                    // The currency's own stored value is the fallback rate, shown when no bulletin
                    // entry exists on or before the chosen date.
                    gridItems[IndexColTie, row].Value = ArbFormat.price(pr);
                    // Each row starts red and turns black only when a bulletin entry exists on
                    // exactly the chosen date; red marks a currency with no entry for that day.
                    gridItems.Rows[row].Cells[IndexColCurrency].Style.ForeColor = Color.Red;
                    gridItems.Rows[row].Cells[IndexColTie].Style.ForeColor = Color.Red;

                    // The most recent entry up to the chosen date wins, so a rate carries forward
                    // to later days until a newer one is saved.
                    query = " select top 1 CurrencyVal, Date from CurrencyBulletin ";
                    query = query + " where Date <= " + ArbDBConvert.quotedDate(pickerDate.Value);
                    query = query + " and CurrencyBulletin.CurrencyGUID = " + ArbDBConvert.quotedGuid(cur.getStr("GUID"));
                    query = query + " order by CurrencyBulletin.Date DESC ";

                    ArbDbCursor curTmp = con.rawQuery(query);
                    curTmp.moveToFirst();
                    if (!curTmp.isAfterLast())
                    {
                        // A bulletin entry found here overrides the fallback rate set above, even
                        // when its date is earlier than the chosen day.
                        gridItems[IndexColTie, row].Value = ArbFormat.price(curTmp.getDouble("CurrencyVal"));

                        string val0 = ArbDBConvert.quotedDate(pickerDate.Value);
                        string val1 = ArbDBConvert.quotedDate(curTmp.getDate("Date", false));

                        // Both dates are formatted the same way before comparing, so any
                        // time-of-day part does not stop a same-day match.
                        if (val0.Equals(val1))
                        {
                            gridItems.Rows[row].Cells[IndexColCurrency].Style.ForeColor = Color.Black;
                            gridItems.Rows[row].Cells[IndexColTie].Style.ForeColor = Color.Black;
                        }
                    }

                    // Without this step the loop would never reach isAfterLast.
                    cur.moveToNext();
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged, and the grid keeps whatever rows were added
                // before it.
                ArbGlobal.addError("EvdeLio691", ex);
            }
        }

        private void butReload_Click(object sender, EventArgs e)
        {
            reload();
        }

        /// <summary>
        /// Wired to the form's Shown event, so columns are sized once the form first appears.
        /// </summary>
        private void FormUserCust_Shown(object sender, EventArgs e)
        {
            resizeGrid();
        }
        
        public void resizeGrid()
        {
            gridItems.resizeGrid();
        }

        /// <summary>
        /// Wired to the form's Resize event, so column widths follow the form's size.
        /// </summary>
        private void FormUserCust_Resize(object sender, EventArgs e)
        {
            resizeGrid();
        }

        private void comboUsers_OnSelectedIndexChanged(object sender, EventArgs e, int uNumber, string uGuid)
        {
            reload();
        }

        /// <summary>
        /// Each date change reloads at once, so unsaved edits in the grid are replaced by the
        /// stored rates for the new date.
        /// </summary>
        private void pickerDate_ValueChanged(object sender, EventArgs e)
        {
            reload();
        }

        /// <summary>
        /// The currency column gets one and a half times the relative width of the other columns.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            if (col == IndexColCurrency)
            {
                return 1.5;
            }
            return 1;
        }
        
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then hands over to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// AddRange adds clmCurrency, clmTie and clmEquivalent in that order, which gives the
        /// indexes 0, 1 and 2 that the IndexCol fields expect.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormExchangeRatesBulletin));
            panelButtonSmart = new ArbPanel();
            pickerDate = new ArbDBDateTimePicker();
            buttonSave = new ArbButton();
            butReload = new ArbButton();
            gridItems = new ArbDBGrid();
            clmCurrency = new DataGridViewTextBoxColumn();
            clmTie = new DataGridViewTextBoxColumn();
            clmEquivalent = new DataGridViewTextBoxColumn();
            panelButtonSmart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridItems)).BeginInit();
            SuspendLayout();
            // 
            // panelButtonSmart
            // 
            panelButtonSmart.Controls.Add(pickerDate);
            panelButtonSmart.Controls.Add(buttonSave);
            panelButtonSmart.Controls.Add(butReload);
            panelButtonSmart.Dock = System.Windows.Forms.DockStyle.Top;
            panelButtonSmart.Location = new System.Drawing.Point(0, 0);
            panelButtonSmart.Name = "panelButtonSmart";
            panelButtonSmart.Size = new System.Drawing.Size(530, 59);
            panelButtonSmart.TabIndex = 112;
            // 
            // pickerDate
            // 
            pickerDate.ColorEnter = System.Drawing.Color.Azure;
            pickerDate.ColorLeave = System.Drawing.Color.White;
            pickerDate.CustomFormat = "yyyy-MM-dd";
            pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            pickerDate.FieldData = "Date";
            pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            pickerDate.IsLabel = true;
            pickerDate.Location = new System.Drawing.Point(271, 26);
            pickerDate.Name = "pickerDate";
            pickerDate.Size = new System.Drawing.Size(233, 20);
            pickerDate.TabIndex = 138;
            pickerDate.TitleLabel = "Date";
            pickerDate.ValueChanged += new System.EventHandler(pickerDate_ValueChanged);
            // 
            // buttonSave
            // 
            buttonSave.ColorGradationTopForm = System.Drawing.Color.White;
            buttonSave.ColorGradationTopTo = System.Drawing.Color.White;
            buttonSave.Image = (global::System.Drawing.Image)(resources.GetObject("buttonSave.Image"));
            buttonSave.Location = new System.Drawing.Point(12, 14);
            buttonSave.Name = "buttonSave";
            buttonSave.Size = new System.Drawing.Size(100, 32);
            buttonSave.TabIndex = 137;
            buttonSave.Text = "Save";
            buttonSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            buttonSave.TypeImage = ArbClass.TypeImage.Add;
            buttonSave.UseVisualStyleBackColor = true;
            buttonSave.Click += new System.EventHandler(buttonAdd_Click);
            // 
            // butReload
            // 
            butReload.ColorGradationTopForm = System.Drawing.Color.White;
            butReload.ColorGradationTopTo = System.Drawing.Color.White;
            butReload.Image = (global::System.Drawing.Image)(resources.GetObject("butReload.Image"));
            butReload.Location = new System.Drawing.Point(131, 14);
            butReload.Name = "butReload";
            butReload.Size = new System.Drawing.Size(100, 32);
            butReload.TabIndex = 132;
            butReload.Text = "Refresh";
            butReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            butReload.TypeImage = ArbClass.TypeImage.Refresh;
            butReload.UseVisualStyleBackColor = true;
            butReload.Click += new System.EventHandler(butReload_Click);
            // 
            // gridItems
            // 
            gridItems.AllowUserToDeleteRows = false;
            gridItems.BackgroundColor = System.Drawing.Color.White;
            gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            clmCurrency,
            clmTie,
            clmEquivalent});
            gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridItems.IsMenuDelete = false;
            gridItems.Location = new System.Drawing.Point(0, 59);
            gridItems.Name = "gridItems";
            gridItems.RowHeadersWidth = 25;
            gridItems.Size = new System.Drawing.Size(530, 288);
            gridItems.TabIndex = 113;
            gridItems.OnColSize += new ArbClass.EventColSize(gridItems_OnColSize);
            gridItems.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(gridItems_CellEndEdit);
            // 
            // clmCurrency
            // 
            clmCurrency.HeaderText = "Currency";
            clmCurrency.Name = "clmCurrency";
            clmCurrency.ReadOnly = true;
            clmCurrency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clmCurrency.Width = 200;
            // 
            // clmTie
            // 
            clmTie.HeaderText = "Tie";
            clmTie.Name = "clmTie";
            clmTie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clmTie.Width = 150;
            // 
            // clmEquivalent
            // 
            clmEquivalent.HeaderText = "Equivalent";
            clmEquivalent.Name = "clmEquivalent";
            clmEquivalent.Width = 150;
            // 
            // FormExchangeRatesBulletin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(530, 347);
            Controls.Add(gridItems);
            Controls.Add(panelButtonSmart);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            IsConnection = true;
            Name = "FormExchangeRatesBulletin";
            Text = "Exchange Rates Bulletin";
            Shown += new System.EventHandler(FormUserCust_Shown);
            Resize += new System.EventHandler(FormUserCust_Resize);
            panelButtonSmart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridItems)).EndInit();
            ResumeLayout(false);
        }
    }
}
