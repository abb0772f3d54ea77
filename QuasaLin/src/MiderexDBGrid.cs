/*
 * Extends a grid view with typed cell readers, per-row option objects, row deletion by shifting
 * cells, keyboard hooks and database lookups that place a row record into a cell. Every typed
 * getter goes through GetCellStr or GetCellTagStr, which trim the text and fall back to a default,
 * and then parses that text. When ColumnOption is set, OnCellEndEdit keeps a RowOptions object in
 * that column with Edit set, and GetOptionEdit and GetOptionGuid read it back. changeColumn
 * resolves a cell's typed text to one GUID by a search function, an exact match and then a LIKE
 * match, or else opens a search dialog; fullColumn then queries that row and stores a DBRow in the
 * cell. Enter, click and key handling raise the OnEvent... events for the hosting form, and
 * setSearchCell must be called before the shortcut keys work while a cell is being edited.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;
using MIDEREX = QuasaLin;
using System.Drawing;

namespace QuasaLin
{
    /// <summary>
    /// ArDBGrid
    /// </summary>
    public class ArbDBGrid : MiderexDBDataGridView
    {
        #region Event
        /// <summary>
        /// newFiled
        /// </summary>
        public event ArbDBClass.EventFieldTable OnEventCardNew = null;
        /// <summary>
        /// OnkeyDown Enter
        /// </summary>
        public event ArbDBClass.EventSetCell OnEventKeyEnter = null;
        /// <summary>
        /// OnkeyDown
        /// </summary>
        public event ArbDBClass.EventSetCell OnEventSetText = null;
        /// <summary>
        /// before a row is deleted
        /// </summary>
        public event ArbDBClass.EventSetCell OnEventDeleteRowBefore = null;
        /// <summary>
        /// after a row is deleted
        /// </summary>
        public event ArbDBClass.EventSetCell OnEventDeleteRowAfter = null;
        /// <summary>
        /// OnkeyDown F3
        /// </summary>
        public event ArbDBClass.EventSearchCell OnEventSearch = null;
        /// <summary>
        /// OnkeyDown F4
        /// </summary>
        public event ArbDBClass.EventSearchCell OnEventTemplates = null;
        /// <summary>
        /// OnkeyDown F5
        /// </summary>
        public event ArbDBClass.EventControlCell OnEventControl = null;
        #endregion
        #region property
        /// <summary>
        /// Backing field of Connection. The lookup methods further down (changeColumn, checkColumn,
        /// fullColumn) take their connection as a parameter and do not read this field.
        /// </summary>
        MIDEREX.ArbConnection f_ArConnection = null;
        /// <summary>
        /// ArbConnection
        /// </summary>
        [DefaultValue(null)]
        public MIDEREX.ArbConnection Connection
        {
            get { return f_ArConnection; }
            set
            {
                f_ArConnection = value;
            }
        }
        /// <summary>
        /// Row background colors that ArDBGrid_CellFormatting applies alternately while IsColorRow
        /// is true. Counting starts at 1, so row index 0 gets Color2 (White by default), index 1
        /// gets Color1 (Azure), index 2 Color2 again, and so on.
        /// </summary>
        private Color f_Color1 = Color.Azure;
        private Color f_Color2 = Color.White;
        /// <summary>
        /// Color1
        /// </summary>
        [DefaultValue(typeof(Color), "Azure")]
        public Color Color1 { get { return f_Color1; } set { f_Color1 = value; } }
        /// <summary>
        /// Color2
        /// </summary>
        [DefaultValue(typeof(Color), "White")]
        public Color Color2 { get { return f_Color2; } set { f_Color2 = value; } }
        /// <summary>
        /// IsRowColor
        /// </summary>
        [DefaultValue(true)]
        public bool IsColorRow { get { return f_IsColorRow; } set { f_IsColorRow = value; } }

        /// <summary>
        /// When false, the formatting handler leaves every row's DefaultCellStyle.BackColor as it
        /// is, so colors set earlier stay in place.
        /// </summary>
        bool f_IsColorRow = true;
        /// <summary>
        /// Lets DeleteRowDB and deleteRow run on a read-only grid and on read-only rows. In this
        /// mode DeleteRowDB raises the before and after delete events for the first row of the
        /// range only and moves no cell data.
        /// </summary>
        [DefaultValue(false)]
        public bool IsDeleteReadOnly { get { return f_IsDeleteReadOnly; } set { f_IsDeleteReadOnly = value; } }
        bool f_IsDeleteReadOnly = false;

        /// <summary>
        /// Enter is taband
        /// </summary>
        [DefaultValue(true)]
        public bool IsMoveKeyEnter { get { return f_IsMoveKeyEnter; } set { f_IsMoveKeyEnter = value; } }
        /// <summary>
        /// Together with ArbDBSetting.isUseEnterNextCell, makes ProcessCmdKey replace Enter with a
        /// Tab key press, or with a setColumnNewLine call on the ColumnNewLine column, instead of
        /// the grid's own Enter handling.
        /// </summary>
        bool f_IsMoveKeyEnter = true;

        /// <summary>
        /// column that holds the row options
        /// </summary>
        [DefaultValue(-1)]
        public int ColumnOption { get { return f_ColumnOption; } set { f_ColumnOption = value; } }
        /// <summary>
        /// Index of the column holding each row's RowOptions object. At -1 the option tracking is
        /// off: OnCellEndEdit stores nothing, GetOptionEdit returns false and GetOptionGuid returns
        /// the all-zero GUID.
        /// </summary>
        int f_ColumnOption = -1;
        /// <summary>
        /// Table name passed to the most recent changeColumn call. It is handed to OnEventCardNew
        /// when the search dialog asks for a new card, which happens after changeColumn has already
        /// returned to the dialog.
        /// </summary>
        string lastTableCard = "";
        #endregion

        /// <summary>
        /// request a new row
        /// </summary>
        public class RowOptions
        {
            /// <summary>
            /// Fixed text returned whenever a RowOptions instance is turned into a string, for
            /// example when the grid displays the object in its cell.
            /// </summary>
            public override string ToString() { return "Option"; }
            /// <summary>
            /// A new instance starts unedited, writable and with the all-zero GUID, the same values
            /// that the parameterless SetRowOptions passes.
            /// </summary>
            private string guidVulue = "00000000-0000-0000-0000-000000000000";
            private bool readOnly = false;
            private bool edit = false;
            public bool ReadOnly { get { return readOnly; } set { readOnly = value; } }
            public bool Edit { get { return edit; } set { edit = value; } }
            public string GuidVulue { get { return guidVulue; } set { guidVulue = value; } }
        }
        /// <summary>
        /// get Guid in DBRow
        /// </summary>
        /// <param name="col"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public ArbDBClass.DBRow getDBRowGrid(int col, int row)
        {
            // Returns the cell's value only when it is a DBRow or a subtype, since the test uses
            // is. A null cell and values of any other type yield null. An out-of-range index is
            // not caught here, so the grid indexer's exception reaches the caller.
            System.Object vValue = this[col, row].Value;
            if (vValue == null) return null;
            if (!(vValue is ArbDBClass.DBRow)) return null;
            ArbDBClass.DBRow dbRow = (ArbDBClass.DBRow)this[col, row].Value;
            return dbRow;
        }
        /// <summary>
        /// get Guid in DBRow
        /// </summary>
        /// <param name="uCol"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string getDBCellGuid(int uCol, int uRow)
        {
            // Unlike getDBRowGrid, this uses an exact type comparison, so a subclass of DBRow
            // gives the all-zero GUID. Any exception, such as an out-of-range index, also ends in
            // the all-zero GUID instead of reaching the caller.
            string vResult;
            try
            {
                if (this[uCol, uRow].Value != null && this[uCol, uRow].Value.GetType() == typeof(ArbDBClass.DBRow))
                    vResult = ((ArbDBClass.DBRow)this[uCol, uRow].Value).GuidValue;
                else vResult = "00000000-0000-0000-0000-000000000000";
            }
            catch { vResult = "00000000-0000-0000-0000-000000000000"; }
            return vResult;
        }
        #region get and save value in cell
        /// <summary>
        /// get string
        /// </summary>
        /// <param name="uCol"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string getCellStr(string uCol, int uRow) { return GetCellStr(uCol, uRow, ""); }
        /// <summary>
        /// get string
        /// </summary>
        /// <param name="uCol"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string GetCellStr(string uCol, int uRow, string uDefault) { return GetCellStr(-1, uCol, uRow, uDefault); }
        /// <summary>
        /// get string
        /// </summary>
        /// <param name="uCol"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string GetCellStr(int uCol, int uRow, string uDefault = "") { return GetCellStr(uCol, "", uRow, uDefault); }
        /// <summary>
        /// get string
        /// </summary>
        /// <param name="uCol"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string GetCellTagStr(int uCol, int uRow, string uDefault) { return GetCellTagStr(uCol, "", uRow, uDefault); }
        /// <summary>
        /// get string
        /// </summary>
        /// <param name="uColInt"></param>
        /// <param name="uColStr"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string GetCellStr(int uColInt, string uColStr, int uRow, string uDefault)
        {
            // A non-empty uColStr selects the column by name and uColInt is then ignored; only an
            // empty name makes the index count. The overloads above call this with -1 as index
            // when they have a name and an empty name when they have an index.
            try
            {
                string vResult = "";
                if (uColStr != "")
                {
                    if (this[uColStr, uRow].Value != null)
                        vResult = ArbConvert.Str(this[uColStr, uRow].Value);
                    else vResult = uDefault;
                }
                else
                {
                    if (this[uColInt, uRow].Value != null)
                        vResult = ArbConvert.Str(this[uColInt, uRow].Value);
                    else vResult = uDefault;
                }
                // The trim covers the default too, so a null cell with default " x " comes back as
                // "x". A cell that holds only spaces returns "", which callers such as GetCellInt
                // treat like an empty cell.
                return vResult.Trim();
            }
            catch (Exception e)
            {
                // Any failure, such as an unknown column name or a row outside the grid, is logged
                // with a code and answered with the default, which on this path is not trimmed.
                ArbGlobal.addError("QuasaLin1095", e);
                return uDefault;
            }
        }
        /// <summary>
        /// get string
        /// </summary>
        /// <param name="uColInt"></param>
        /// <param name="uColStr"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string GetCellTagStr(int uColInt, string uColStr, int uRow, string uDefault)
        {
            // Same column selection, defaulting and trimming as GetCellStr, but reads the cell's
            // Tag, a per-cell object the grid does not display, instead of its Value.
            try
            {
                string vResult = "";
                if (uColStr != "")
                {
                    if (this[uColStr, uRow].Tag != null)
                        vResult = ArbConvert.Str(this[uColStr, uRow].Tag);
                    else vResult = uDefault;
                }
                else
                {
                    if (this[uColInt, uRow].Tag != null)
                        vResult = ArbConvert.Str(this[uColInt, uRow].Tag);
                    else vResult = uDefault;
                }
                return vResult.Trim();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1095", e);
                return uDefault;
            }
        }
        /// <summary>
        /// A null cell, an all-space cell or a failed read gives the all-zero GUID. Any other text
        /// is returned as it stands; nothing checks that it has the form of a GUID.
        /// </summary>
        public string GetCellGuid(string uCol, int uRow)
        {
            string vResult = GetCellStr(uCol, uRow, "");
            if (vResult == "") { vResult = "00000000-0000-0000-0000-000000000000"; }
            return vResult.Trim();
        }
        public string GetCellGuid(int uCol, int uRow)
        {
            string vResult = GetCellStr(uCol, uRow, "");
            if (vResult == "") { vResult = "00000000-0000-0000-0000-000000000000"; }
            return vResult.Trim();
        }
        /// <summary>
        /// Parses with Convert.ToInt32, which throws on text such as "1.5" or "abc", and the
        /// exception is not caught in this method. The column-name overload below hands such text
        /// and the default to ArbConvert.StrToInt instead.
        /// </summary>
        public int GetCellInt(int uCol, int uRow, int uDefault = 0)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "")
                return Convert.ToInt32(vResult);
            else return uDefault;
        }
        public int GetCellInt(string uCol, int uRow, int uDefault)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "")
                return ArbConvert.StrToInt(vResult, uDefault);
            else return uDefault;
        }
        /// <summary>
        /// As with GetCellInt by index, non-numeric or out-of-range text makes Convert.ToInt64
        /// throw to the caller, while the name overload uses ArbConvert.StrToInt64 with the
        /// default.
        /// </summary>
        public long GetCellInt64(int uCol, int uRow, long uDefault)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "")
                return Convert.ToInt64(vResult);
            else return uDefault;
        }
        public long GetCellInt64(string uCol, int uRow, long uDefault)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "")
                return ArbConvert.StrToInt64(vResult, uDefault);

            else return uDefault;
        }
        /// <summary>
        /// An empty cell returns the default directly; any other text, including "0" or "no", is
        /// interpreted by ArbConvert.strToBool with the same default as fallback.
        /// </summary>
        public bool GetCellBool(string uCol, int uRow, bool uDefault)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "")
                return ArbConvert.strToBool(vResult, uDefault);
            else return uDefault;
        }
        public bool GetCellBool(int uCol, int uRow, bool uDefault = false)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "")
                return ArbConvert.strToBool(vResult, uDefault);
            else return uDefault;
        }
        /// <summary>
        /// Same as the three-argument overload with a default of 0.
        /// </summary>
        public double GetCellDouble(int uCol, int uRow)
        {
            return GetCellDouble(uCol, uRow, 0);
        }
        public double GetCellDouble(int uCol, int uRow, double uDefault)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "") try { return Convert.ToDouble(vResult); } catch { this[uCol, uRow].Value = uDefault; return uDefault; }
            else return uDefault;
        }
        public double GetCellTagDouble(int uCol, int uRow, double uDefault)
        {
            string vResult = this.GetCellTagStr(uCol, uRow, "");
            // The text is read from the Tag, and on failure the default is written to the cell's
            // Tag.
            if (vResult != "") try { return Convert.ToDouble(vResult); } catch { this[uCol, uRow].Tag = uDefault; return uDefault; }
            else return uDefault;
        }
        public double GetCellDouble(string uCol, int uRow)
        {
            return GetCellDouble(uCol, uRow, 0);
        }
        /// <summary>
        /// Same rule as the index overload: unparsable text is replaced in the cell by the default,
        /// which is also returned.
        /// </summary>
        public double GetCellDouble(string uCol, int uRow, double uDefault)
        {
            string vResult = this.GetCellStr(uCol, uRow, "");
            if (vResult != "") try { return Convert.ToDouble(vResult); } catch { this[uCol, uRow].Value = uDefault; return uDefault; }
            else return uDefault;
        }

        #endregion
        #region column option
        /// <summary>
        /// get Option
        /// </summary>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public bool GetOptionEdit(int uRow)
        {
            // Without an option column every row reports unedited.
            if (ColumnOption < 0) return false;
            return GetOptionEdit(ColumnOption, uRow);
        }

        /// <summary>
        /// get Option
        /// </summary>
        /// <param name="uCol"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public bool GetOptionEdit(int uCol, int uRow)
        {
            // False also when the cell is empty or holds something other than a RowOptions, which
            // is the case for a row not yet edited or filled with SetRowOptions. Errors are logged
            // and give false.
            bool vResult = false;
            try
            {
                if (this[uCol, uRow].Value != null && this[uCol, uRow].Value.GetType() == typeof(RowOptions))
                    vResult = ((RowOptions)this[uCol, uRow].Value).Edit;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1251", e);
            }
            return vResult;
        }
        /// <summary>
        /// get Option
        /// </summary>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string GetOptionGuid(int uRow)
        {
            // Delegates to the column overload when ColumnOption is set; otherwise, or on any
            // error, the all-zero GUID is the answer.
            string vResult;
            try
            {
                if (ColumnOption >= 0)
                {
                    vResult = GetOptionGuid(ColumnOption, uRow);
                }
                else vResult = "00000000-0000-0000-0000-000000000000";
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1252", e);
                vResult = "00000000-0000-0000-0000-000000000000";
            }
            return vResult;
        }

        /// <summary>
        /// get Option
        /// </summary>
        /// <param name="uCol"></param>
        /// <param name="uRow"></param>
        /// <returns></returns>
        public string GetOptionGuid(int uCol, int uRow)
        {
            // The all-zero GUID stays the result when the cell is empty, holds another type or
            // cannot be read; a RowOptions found here returns whatever GuidVulue holds, which may
            // also be all zeros for a new row.
            string vResult = "00000000-0000-0000-0000-000000000000";
            try
            {
                if (this[uCol, uRow].Value != null && this[uCol, uRow].Value.GetType() == typeof(RowOptions))
                    vResult = ((RowOptions)this[uCol, uRow].Value).GuidVulue;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1253", e);
            }
            return vResult;
        }
        #endregion

        #region Event
        /// <summary>
        /// ArDBGrid
        /// </summary>
        public ArbDBGrid()
        {
            // Only the row-coloring handler is attached here; the edit-mode key handler for the
            // shortcut keys is attached separately by setSearchCell.
            InitializeComponent();
        }
        private void InitializeComponent()
        {
            this.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ArDBGrid_CellFormatting);
        }

        /// <summary>
        /// Runs for each cell being formatted and assigns colors to all rows every time, counting
        /// rows from 1 so that row 0 gets Color2 and row 1 gets Color1. Exceptions are logged and
        /// the cell still formats.
        /// </summary>
        private void ArDBGrid_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (f_IsColorRow)
                {
                    int vRow = 0;
                    foreach (System.Windows.Forms.DataGridViewRow row in this.Rows)
                    {
                        vRow++;
                        if (vRow % 2 == 0) row.DefaultCellStyle.BackColor = Color1;
                        else row.DefaultCellStyle.BackColor = Color2;
                    }
                }
            }
            catch (Exception ex) { ArbGlobal.addError("QuasaLin1250", ex); }
        }
        #endregion
        #region save to DB
        /// <summary>
        /// Raises OnEventSetText with the current row index, or -1 when there is no current row,
        /// and 0 as last argument. Handler exceptions are logged and not rethrown, so a failing
        /// handler does not stop the click or key that triggered it.
        /// </summary>
        private void DoEventSetCell()
        {
            try
            {
                if (OnEventSetText != null)
                {
                    int vRow = -1;
                    if (this.CurrentRow != null)
                    {
                        vRow = this.CurrentRow.Index;
                    }
                    OnEventSetText(this, new EventArgs(), vRow, 0);
                }
            }
            catch (Exception e) { ArbGlobal.addError("QuasaLin1254", e); }
        }
        /// <summary>
        /// Both delete notifications pass the row index and 0, and log handler exceptions without
        /// rethrowing, so the shifting in DeleteRowDB continues even if a handler fails.
        /// </summary>
        private void DoEventDeleteRowBefore(int vRow)
        {
            try
            {
                if (OnEventDeleteRowBefore != null)
                {
                    OnEventDeleteRowBefore(this, new EventArgs(), vRow, 0);
                }
            }
            catch (Exception e) { ArbGlobal.addError("QuasaLin1255", e); }
        }
        private void DoEventDeleteRowAfter(int vRow)
        {
            try
            {
                if (OnEventDeleteRowAfter != null)
                {
                    OnEventDeleteRowAfter(this, new EventArgs(), vRow, 0);
                }
            }
            catch (Exception e) { ArbGlobal.addError("QuasaLin1256", e); }
        }

        /// <summary>
        /// The notification is raised before the base handler, so OnEventSetText listeners run
        /// ahead of the grid's own click processing and of CellClick subscribers.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            DoEventSetCell();
            base.OnCellClick(e);
        }
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            DoEventSetCell();
            base.OnCellMouseDown(e);
        }
        /// <summary>
        /// Each key press that reaches OnKeyDown raises OnEventSetText first; an Enter that
        /// ProcessCmdKey handles by returning true does not arrive here.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            DoEventSetCell();
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Marks the edited row as changed in its RowOptions cell, creating a default one (all-zero
        /// GUID, not read-only) when that cell is empty. A value of another type in the option
        /// column is left untouched. Example: with ColumnOption 0, finishing an edit in cell (2, 5)
        /// makes GetOptionEdit(5) return true.
        /// </summary>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            try
            {
                int vCol = e.ColumnIndex;
                int vRow = e.RowIndex;
                if (f_ColumnOption >= 0)
                {
                    if (vCol >= 0 && vRow >= 0)
                    {
                        if (this[f_ColumnOption, vRow].Value == null)
                        {
                            this[f_ColumnOption, vRow].Value = this.SetRowOptions();
                        }
                        if (this[f_ColumnOption, vRow].Value.GetType() == typeof(RowOptions))
                        {
                            ((RowOptions)this[f_ColumnOption, vRow].Value).Edit = true;
                        }
                    }
                }
            }
            catch (Exception ex) { ArbGlobal.addError("QuasaLin1257", ex); }
            // The base handler, which raises CellEndEdit, runs after the option update, so
            // subscribers already see Edit = true for this row.
            base.OnCellEndEdit(e);
        }

        /// <summary>
        /// 默认是新的
        /// </summary>
        /// <returns></returns>
        public RowOptions SetRowOptions()
        {
            // Default options describe a row without a database GUID, not yet edited and writable.
            return SetRowOptions("00000000-0000-0000-0000-000000000000", false, false);
        }
        public RowOptions SetRowOptions(string guidVulue, bool edit, bool readOnly)
        {
            RowOptions r = new RowOptions();
            r.GuidVulue = guidVulue;
            r.ReadOnly = readOnly;
            r.Edit = edit;
            return r;
        }

        /// <summary>
        /// With no current row the index read throws inside the try and is only logged; on the
        /// first row nothing happens.
        /// </summary>
        public void Up()
        {
            try
            {
                int vRow = this.CurrentRow.Index;
                if (vRow > 0) this.selectGridRow(vRow - 1);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1258", e);
            }
        }
        /// <summary>
        /// Moves only if a row exists below, e.g. in a 5-row grid the current index must be at most
        /// 3.
        /// </summary>
        public void Down()
        {
            try
            {
                int vRow = this.CurrentRow.Index;
                if (vRow >= 0 && this.RowCount > vRow + 1) this.selectGridRow(vRow + 1);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1312", e);
            }
        }
        /// <summary>
        /// 删除一行
        /// </summary>
        public void DeleteRowDB(int col)
        {
            // Passing -1 as the row lets the selection or the current row decide, and false skips
            // the confirmation prompt.
            DeleteRowDB(col, -1, false);
        }
        /// <summary>
        /// 删除一行
        /// </summary>
        public void DeleteRowDB(int col, int row, bool isMes)
        {
            // Resolves a row range, then either raises events only (IsDeleteReadOnly) or removes
            // rows from rowIndexEnd down to rowIndexStart by shifting all later rows up and
            // shrinking RowCount. A col other than -1 requires the cell of the first row in that
            // column to hold a DBRow with a non-zero GUID; isMes adds a yes/no prompt.
            try
            {
                ArbGlobal.addMes("DeleteRowDB: 00");
                // A read-only grid allows this method to continue only with IsDeleteReadOnly.
                if (this.ReadOnly == false || IsDeleteReadOnly)
                {
                    ArbGlobal.addMes("DeleteRowDB: 01");
                    int rowIndexStart = -1;
                    int rowIndexEnd = -1;

                    // Only the first and the last entries of SelectedRows give the bounds, and
                    // they are swapped when listed in descending order so that start is never
                    // above end.
                    if (this.SelectedRows.Count > 0)
                    {
                        rowIndexStart = this.SelectedRows[0].Index;
                        rowIndexEnd = this.SelectedRows[this.SelectedRows.Count - 1].Index;
                        if (rowIndexStart > rowIndexEnd)
                        {
                            int k = rowIndexStart;
                            rowIndexStart = rowIndexEnd;
                            rowIndexEnd = k;
                        }
                    }
                    else
                    {
                        if (this.CurrentRow != null)
                        {
                            rowIndexStart = this.CurrentRow.Index;
                            rowIndexEnd = rowIndexStart;
                        }
                    }

                    // An explicit row argument overrides any selection, as deleteRow does with the
                    // current row.
                    if (row != -1)
                    {
                        rowIndexStart = row;
                        rowIndexEnd = rowIndexStart;
                    }

                    // Nothing happens when no row was found, or when either end of the range is
                    // the grid's last row; e.g. with Rows.Count 6, any range ending at index 5 is
                    // skipped completely.
                    if (rowIndexStart != -1)
                    {
                        //chenk emty row
                        if (rowIndexStart != this.Rows.Count - 1 && rowIndexEnd != this.Rows.Count - 1)
                        {
                            // A single read-only row in the range cancels the whole deletion
                            // unless IsDeleteReadOnly is set.
                            for (int k = rowIndexStart; k <= rowIndexEnd; k++)
                                if (this.Rows[k].ReadOnly && IsDeleteReadOnly == false) return;
                            // In this mode only rowIndexStart is reported through the before and
                            // after events, one right after the other, and the grid content and
                            // RowCount are not changed here.
                            if (IsDeleteReadOnly)
                            {
                                if (isMes == false || MessageBox.Show(ArbGlobal.getLang("Are you sure to delete the selected record?"), ArbGlobal.getLang("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    int rowIndex = rowIndexStart;
                                    DoEventDeleteRowBefore(rowIndex);
                                    DoEventDeleteRowAfter(rowIndex);
                                }
                            }
                            else
                            {
                                ArbGlobal.addMes("rowIndexStart: " + rowIndexStart);
                                // With col -1 the GUID test is skipped; otherwise the test uses
                                // only the first row of the range, so a first row without a stored
                                // DBRow GUID blocks the deletion of the whole range.
                                if (col == -1 || getDBCellGuid(col, rowIndexStart) != "00000000-0000-0000-0000-000000000000")
                                {
                                    if (isMes == false || MessageBox.Show(ArbGlobal.getLang("Are you sure to delete the selected record?"), ArbGlobal.getLang("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        // Walking from the end of the range back to its start
                                        // keeps the lower indices valid while later rows move up.
                                        // Example with 6 rows deleting 2..3: row 3 takes rows 4
                                        // and 5 and RowCount becomes 5, then row 2 takes rows 3
                                        // and 4 and RowCount becomes 4.
                                        for (int i = rowIndexEnd; i >= rowIndexStart; i--)
                                        {
                                            bool vChanged = false;
                                            DoEventDeleteRowBefore(i);
                                            // Values and Tags move up one row and each source cell
                                            // is cleared, so the final row is empty when RowCount
                                            // drops it.
                                            for (int j = i; j < this.Rows.Count - 1; j++)
                                            {
                                                for (int k = 0; k < this.Columns.Count; k++)
                                                {
                                                    this[k, j].Value = this[k, j + 1].Value;
                                                    this[k, j].Tag = this[k, j + 1].Tag;
                                                    this[k, j + 1].Value = null;
                                                    this[k, j + 1].Tag = null;
                                                    vChanged = true;
                                                }
                                            }
                                            // vChanged stays false only when i is already the
                                            // grid's last row or the grid has no columns; then no
                                            // row is removed and no after-event is raised,
                                            // although the before-event has fired.
                                            if (vChanged)
                                            {
                                                DoEventDeleteRowAfter(i);
                                                // RowCount is never brought below 1.
                                                if (this.Rows.Count == 1) this.RowCount = 1;
                                                else this.RowCount = this.Rows.Count - 1;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception e) { ArbGlobal.addError("QuasaLin1272", e); }
        }
        /// <summary>
        /// 删除一行
        /// </summary>
        public void DeleteRowNotMessage(int rowDelete)
        {
            // Removes one row by the same upward shift, without events, confirmation or read-only
            // checks. Only Values move; Tags stay at their row positions. The grid's last row
            // itself cannot be removed, and for it nothing changes.
            try
            {
                if (rowDelete < this.Rows.Count - 1)
                {
                    for (int j = rowDelete; j < this.Rows.Count - 1; j++)
                    {
                        for (int k = 0; k < this.Columns.Count; k++)
                        {
                            this[k, j].Value = this[k, j + 1].Value;
                            this[k, j + 1].Value = null;
                        }
                    }
                    this.RowCount = this.Rows.Count - 1;
                }
            }
            catch (Exception e) { ArbGlobal.addError("QuasaLin1261", e); }
        }
        #endregion region
        #region event KeyDown
        /// <summary>
        /// The test compares the message's WParam with the Enter key code, so this branch runs for
        /// Enter whatever modifier keys keyData also carries.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (msg.WParam.ToInt32() == (int)Keys.Enter)
                {
                    if (OnEventKeyEnter != null)
                    {
                        int vRow = -1;
                        if (this.CurrentRow != null)
                        {
                            vRow = this.CurrentRow.Index;
                        }
                        // The Enter handler gets the current row index or -1, and 0 as last
                        // argument, before any cell movement takes place.
                        OnEventKeyEnter(this, new EventArgs(), vRow, 0);
                    }

                    // Both the grid's own flag and the global setting must be on; otherwise Enter
                    // goes on to the base grid behavior after the event.
                    if (f_IsMoveKeyEnter && ArbDBSetting.isUseEnterNextCell)
                    {
                        // On the column named by ColumnNewLine, Enter calls setColumnNewLine
                        // instead of tabbing; a value of -1 disables this test and always tabs.
                        if (this.ColumnNewLine != -1)
                        {
                            int vColumnSelect = -1;
                            if (this.CurrentCell != null)
                            {
                                vColumnSelect = this.CurrentCell.ColumnIndex;
                            }
                            if (this.ColumnNewLine == vColumnSelect)
                            {
                                this.setColumnNewLine();
                                return true;
                            }
                        }
                        // Enter is replaced by a queued Tab key press, and returning true keeps
                        // the grid from processing the Enter key itself.
                        System.Windows.Forms.SendKeys.Send("{Tab}");
                        return true;
                    }
                }
            }
            catch (Exception ex) { ArbGlobal.addError("QuasaLin1260", ex); }
            // Exceptions in the Enter handling are logged, and the key then goes to the base
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Overrides the base grid's deleteRow: checks the grid and the current row against the
        /// read-only flags, then hands that row to DeleteRowDB with no GUID column and with a
        /// confirmation prompt. DeleteRowDB repeats the read-only checks itself.
        /// </summary>
        protected override void deleteRow()
        {
            try
            {
                ArbGlobal.addMes("deleteRow:00");
                if (this.ReadOnly == false || IsDeleteReadOnly)
                {
                    if (this.CurrentRow != null)
                    {
                        int rowIndex = this.CurrentRow.Index;
                        if (rowIndex != -1)
                        {
                            if (this.Rows[rowIndex].ReadOnly == false || IsDeleteReadOnly)
                            {
                                DeleteRowDB(-1, rowIndex, true);
                            }
                        }
                    }
                }
            }
            catch (Exception e) { ArbGlobal.addError("QuasaLin1115", e); }
        }
        #endregion
        #region show form when change cell
        /// <summary>
        /// change column in grid with ctrl b or search
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="w"></param>
        /// <returns></returns>
        public ArbDBClass.DBRow[] changeColumn(ArbConnection con, string tableName, int row, int col, string w)
        {
            // Defaults used by this overload: code hidden, no extra column, no new-card action,
            // single selection, no hold field and no search function.
            return changeColumn(con, tableName, row, col, w, "", "", false, false, "");
        }
        /// <summary>
        /// change column in grid with ctrl b or search
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="w"></param>
        /// <returns></returns>
        public ArbDBClass.DBRow[] changeColumn(ArbConnection con, string tableName, bool isShowCode, int row, int col, string w)
        {
            return changeColumn(con, tableName, isShowCode, row, col, w, "", "", false, false, "", "");
        }
        /// <summary>
        /// change column in grid with ctrl b or search
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="w"></param>
        /// <param name="fileExtra"></param>
        /// <param name="nameExtra"></param>
        /// <param name="isNewCard"></param>
        /// <returns></returns>
        public ArbDBClass.DBRow[] changeColumn(ArbConnection con, string tableName, int row, int col, string w,
            string fileExtra, string nameExtra, bool isNewCard, bool isMultiSelect, string fieldHold)
        {
            return changeColumn(con, tableName, false, row, col, w, fileExtra, nameExtra, isNewCard, isMultiSelect, fieldHold, "");
        }
        /// <summary>
        /// change column in grid with ctrl b or search
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="w"></param>
        /// <param name="fileExtra"></param>
        /// <param name="nameExtra"></param>
        /// <param name="isNewCard"></param>
        /// <returns></returns>
        /// <param name="functionSearch">Function search </param>
        public ArbDBClass.DBRow[] changeColumn(ArbConnection con, string tableName, bool isShowCode, int row, int col, string w,
            string fileExtra, string nameExtra, bool isNewCard, bool isMultiSelect, string fieldHold, string functionSearch)
        {
            // Lookup order: the SQL function named by functionSearch, then an exact name or code
            // match, then a LIKE match; each stage runs only while the GUID is still all zeros. A
            // single hit fills the cell through fullColumn; otherwise the search dialog opens with
            // the typed text. Empty or whitespace text returns null without any query.
            try
            {
                // Stored before any query, so newCard_Click can report this table while the dialog
                // opened further down is still showing.
                lastTableCard = tableName;
                string search = ArbConvert.Str(this[col, row].Value);
                if (search.Trim().Equals("")) return null;
                string guidTemp = "00000000-0000-0000-0000-000000000000";
                if (!functionSearch.Equals(""))
                {
                    // The name is used as a table-valued function in the dbo schema, called with
                    // the cell text as its single quoted argument, and it must return a GUID
                    // column for getValueGuid to read.
                    string queryGuid = "select GUID from dbo." + functionSearch + "(" + ArbDBConvert.quotedStr(search) + ")";
                    string guidSearch = con.getValueGuid(queryGuid, "GUID");
                    if (!guidSearch.Equals("00000000-0000-0000-0000-000000000000"))
                        guidTemp = guidSearch;
                }

                // checkColumn returns all zeros unless exactly one row matches, so an ambiguous
                // exact match moves on to the LIKE search and then to the dialog.
                if (guidTemp == "00000000-0000-0000-0000-000000000000")
                    guidTemp = checkColumn(con, tableName, search, false, w);
                if (guidTemp == "00000000-0000-0000-0000-000000000000")
                    guidTemp = checkColumn(con, tableName, search, true, w);
                if (guidTemp != "00000000-0000-0000-0000-000000000000")
                {
                    // The single-element array may hold null when fullColumn cannot read that row.
                    return new ArbDBClass.DBRow[] { fullColumn(con, tableName, isShowCode, guidTemp, fieldHold, row, col) };
                }
                else
                {
                    return showChangeColumn(con, tableName, isShowCode, row, col, w, fileExtra, nameExtra, search, isNewCard, isMultiSelect, fieldHold, functionSearch);
                }
            }
            catch (Exception sErr) { ArbGlobal.addError("QuasaLin1400", sErr); }
            return null;
        }
        /// <summary>
        /// Configures ArbFormSearchList with the GUID, Code and name fields, the extra total
        /// column, the where clause, the connection and the typed text, loads it under a key built
        /// from the table name and shows it modally.
        /// </summary>
        public ArbDBClass.DBRow[] showChangeColumn(ArbConnection con, string tableName, bool isShowCode, int row, int col, string w, string fileExtra, string nameExtra, string search, bool isNewCard, bool isMultiSelect, string fieldHold, string functionSearch)
        {
            ArbFormSearchList vSearch = new ArbFormSearchList();
            vSearch.SetLang(ArbGlobal.lang);
            vSearch.FieldGUID = "GUID";
            vSearch.FieldCode = "Code";
            vSearch.FieldName = ArbDBGlobal.getFieldName();
            vSearch.FieldTotal = fileExtra;
            vSearch.FieldTotalTitle = nameExtra;
            vSearch.TableName = tableName;
            vSearch.IsShowCode = isShowCode;
            vSearch.Where = w;
            vSearch.con = con;
            vSearch.editSearch.Text = search;
            vSearch.isMultiSelect = isMultiSelect;
            vSearch.FunctionSearch = functionSearch;
            // The new-card hook is attached only when requested, and it routes the dialog's
            // request through newCard_Click to OnEventCardNew.
            if (isNewCard)
                vSearch.OnEventCardNew += new ArbDBClass.EventField(this.newCard_Click);
            vSearch.reloadGrid("bill_serash_dbgrid_" + tableName);
            if (vSearch.ShowDialog() == DialogResult.OK)
            {
                int vCount = vSearch.getCountSelect();
                // OK with nothing selected returns null and leaves the typed text in the cell.
                if (vCount == 0) return null;
                else
                {
                    ArbGlobal.addMes("count: " + vCount);
                    ArbDBClass.DBRow[] rows = new ArbDBClass.DBRow[vCount];
                    // Selections go to consecutive rows starting at row, and a grid row is added
                    // whenever the target reaches the last row, so the last row stays free. E.g.
                    // three picks from row 4 in a 6-row grid: row 4 directly, then 5 >= 5 adds a
                    // row before filling row 5, then 6 >= 6 adds one for row 6.
                    for (int vRow = 0; vRow < vCount; vRow++)
                    {
                        string vGuid = vSearch.getSelectGUID(vRow);
                        // A pick with the all-zero GUID leaves its slot in the result null and
                        // fills nothing, but the next pick still uses row + vRow, so that grid row
                        // is left as it was.
                        if (!vGuid.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            if (row + vRow >= RowCount - 1)
                                Rows.Add();
                            rows[vRow] = fullColumn(con, tableName, isShowCode, vGuid, fieldHold, row + vRow, col);
                        }
                    }
                    return rows;
                }
            }
            else
            {
                // Cancelling clears the cell the user typed into and returns null.
                this[col, row].Value = null;
                return null;
            }
        }

        /// <summary>
        /// Calls the overridable clickNewCard first, then raises OnEventCardNew with the field name
        /// and the table from the last changeColumn call; errors from either are logged.
        /// </summary>
        private void newCard_Click(object sender, EventArgs e, string uFiled)
        {
            try
            {
                this.clickNewCard(uFiled);
                if (OnEventCardNew != null)
                    OnEventCardNew(this, new EventArgs(), uFiled, lastTableCard);
            }
            catch (Exception er) { ArbGlobal.addError("QuasaLin1117", er); }
        }
        /// <summary>
        /// Does nothing in this class; a subclass can override it to act on a new-card request
        /// before OnEventCardNew is raised.
        /// </summary>
        protected virtual void clickNewCard(string name)
        {
            //chaor overrite
        }
        /// <summary>
        /// Queries rows with IsView=1 plus the optional condition w. Exact mode matches the name
        /// field or Code equal to the text; full mode matches either one containing the text, or
        /// Code-name equal to it. The GUID comes back only when exactly one row matches, e.g. "12"
        /// in full mode hitting codes 12 and 120 gives two rows and so the all-zero GUID.
        /// </summary>
        public string checkColumn(ArbConnection con, string tableName, string vSearch, bool isFull, string w)
        {
            try
            {
                string vFieldCheck = ArbDBGlobal.getFieldName();
                string queryCheck = "select GUID from " + tableName;
                queryCheck += " where (IsView=1) ";
                if (!w.Equals(""))
                {
                    queryCheck += " and " + w;
                }
                if (!isFull)
                {
                    queryCheck += " and (" + vFieldCheck + " = " + ArbDBConvert.quotedStr(vSearch) + " or Code = " + ArbDBConvert.quotedStr(vSearch) + " )";
                }
                else
                {
                    queryCheck += " and ( (" + vFieldCheck + " LIKE " + ArbDBConvert.quotedStr("%" + vSearch + "%")
                        + ") or (Code LIKE " + ArbDBConvert.quotedStr("%" + vSearch + "%")
                        + ") or (Code + '-' + " + vFieldCheck + " = " + ArbDBConvert.quotedStr(vSearch) + ") )";
                }
                ArbDbCursor vTableCheck = con.rawQuery(queryCheck);
                vTableCheck.moveToFirst();
                if (vTableCheck.rowCount == 1)
                {
                    if (!vTableCheck.isAfterLast())
                        return vTableCheck.getGuid("GUID");
                }
            }
            catch (Exception sErr) { ArbGlobal.addError("QuasaLin1116", sErr); }
            return "00000000-0000-0000-0000-000000000000";
        }
        /// <summary>
        /// Reads GUID, Code, the name field as Name and, when fieldHold is given, that expression
        /// as Hold for one GUID, then builds a DBRow with -1 as its first argument and stores it in
        /// cell (col, row). With isShowCode false the code passed on is empty. No row or an error,
        /// logged with row and column, returns null and leaves the cell as it was.
        /// </summary>
        public ArbDBClass.DBRow fullColumn(ArbConnection con, string tableName, bool isShowCode, string guid, string fieldHold, int row, int col)
        {
            try
            {
                string queryGetGuid = " select GUID, Code, " + ArbDBGlobal.getFieldName() + " as Name ";
                if (!fieldHold.Equals(""))
                {
                    queryGetGuid += "," + fieldHold + " as Hold ";
                }
                queryGetGuid += " from " + tableName + " where GUID = " + ArbDBConvert.quotedStr(guid);
                ArbDbCursor vTableGuid = con.rawQuery(queryGetGuid);
                vTableGuid.moveToFirst();
                if (!vTableGuid.isAfterLast())
                {
                    string vCode = vTableGuid.getStr("Code");
                    if (isShowCode == false) vCode = "";
                    ArbDBClass.DBRow vRow = ArbDBClass.GetDBRow(-1, vTableGuid.getGuid("GUID"), vCode, vTableGuid.getStr("Name"), false);
                    if (!fieldHold.Equals(""))
                    {
                        vRow.Hold = vTableGuid.getStr("Hold");
                    }
                    this[col, row].Value = vRow;
                    return vRow;
                }
            }
            catch (Exception sErr)
            {
                ArbGlobal.addMes("row:" + row + "col: " + col);
                ArbGlobal.addError("QuasaLin1118", sErr);
            }
            return null;
        }
        #endregion

        #region search F3 when edit
        /// <summary>
        /// set eventSearch F3
        /// </summary>
        public void setSearchCell()
        {
            // A repeated call subscribes the showing handler again, but because that handler
            // removes its key handler before adding it, the editing control still ends up with one
            // key handler.
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.ArDBGrid_EditingControlShowing);
        }
        /// <summary>
        /// The cast assumes a text-box editor; any other editing control, such as a combo box or
        /// check box column's, throws here and the error is only logged, so those columns get no
        /// shortcut keys.
        /// </summary>
        private void ArDBGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewTextBoxEditingControl gridItemsTextBox = (DataGridViewTextBoxEditingControl)e.Control;
                // Removing before adding keeps exactly one subscription when the same editing
                // control is shown again for a later edit.
                gridItemsTextBox.KeyDown -= new KeyEventHandler(this.gridItemsTextBox_KeyDown);
                gridItemsTextBox.KeyDown += new KeyEventHandler(this.gridItemsTextBox_KeyDown);
            }
            catch (Exception sErr) { ArbGlobal.addError("QuasaLin1118", sErr); }
        }

        Keys holdKeysTextBox = Keys.None;
        private void gridItemsTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // A key event identical to the one being handled is ignored. The stored key is
            // cleared once handling ends, so the same hotkey can be pressed again.
            if (holdKeysTextBox == e.KeyData) return;//no more process
            holdKeysTextBox = e.KeyData;
            // The search and templates keys are read from ArbShortcuts on each press, while Ctrl+B
            // is a fixed combination.
            if (e.KeyData == ArbShortcuts.getSearch())
            {
                clickF3(sender);
            }
            else if (e.KeyData == ArbShortcuts.getTemplates())
            {
                clickTemplates(sender);
            }
            else if (e.KeyData == (Keys.B | Keys.Control))
            {
                clickControl(sender);
            }
            holdKeysTextBox = Keys.None;
        }
        /// <summary>
        /// Parses the editor text as a number and passes it by reference with an isSelect flag to
        /// OnEventControl. Only when a handler sets isSelect is the possibly changed number written
        /// back as text into the editor and the focus moved to the next cell.
        /// </summary>
        private void clickControl(object sender)
        {
            try
            {
                int row = this.getRowSelect();
                int col = this.getColSelect();
                // A row or column of -1 from the selection helpers means no cell is selected, and
                // then no event is raised.
                if (row != -1 && col != -1)
                {
                    if (sender is DataGridViewTextBoxEditingControl)
                    {
                        DataGridViewTextBoxEditingControl gridItemsTextBox = (DataGridViewTextBoxEditingControl)sender;
                        double value = ArbConvert.StrToDouble(gridItemsTextBox.Text);
                        bool isSelect = false;
                        if (OnEventControl != null)
                        {
                            OnEventControl(this, new EventArgs(), row, col, ref value, ref isSelect);
                        }
                        if (isSelect)
                        {
                            // The number is turned into text with the current culture, so a value
                            // of 2.5 may appear with a comma as separator.
                            gridItemsTextBox.Text = value + "";
                            this.moveNextCell();
                        }
                    }
                }
            }
            catch (Exception sErr) { ArbGlobal.addError("QuasaLin1263", sErr); }
        }
        /// <summary>
        /// Passes the editor text and an isSelect flag to OnEventTemplates. After a successful
        /// selection the editor text is replaced with the cell's stored Value converted by
        /// ArbConvert.Str, so whatever the handler wrote into the cell is shown before moving on.
        /// </summary>
        private void clickTemplates(object sender)
        {
            try
            {
                int row = this.getRowSelect();
                int col = this.getColSelect();
                if (row != -1 && col != -1)
                {
                    if (sender is DataGridViewTextBoxEditingControl)
                    {
                        DataGridViewTextBoxEditingControl gridItemsTextBox = (DataGridViewTextBoxEditingControl)sender;
                        string search = gridItemsTextBox.Text;
                        bool isSelect = false;
                        if (OnEventTemplates != null)
                        {
                            OnEventTemplates(this, new EventArgs(), row, col, search, ref isSelect);
                        }
                        if (isSelect)
                        {
                            gridItemsTextBox.Text = ArbConvert.Str(this[col, row].Value);
                            this.moveNextCell();
                        }
                    }
                }
            }
            catch (Exception sErr) { ArbGlobal.addError("QuasaLin1263", sErr); }
        }
        /// <summary>
        /// Same flow as clickTemplates, but raises OnEventSearch for the search shortcut; without a
        /// subscribed handler isSelect stays false and the editor keeps its text.
        /// </summary>
        private void clickF3(object sender)
        {
            try
            {
                int row = this.getRowSelect();
                int col = this.getColSelect();
                if (row != -1 && col != -1)
                {
                    if (sender is DataGridViewTextBoxEditingControl)
                    {
                        DataGridViewTextBoxEditingControl gridItemsTextBox = (DataGridViewTextBoxEditingControl)sender;
                        string search = gridItemsTextBox.Text;
                        bool isSelect = false;
                        if (OnEventSearch != null)
                        {
                            OnEventSearch(this, new EventArgs(), row, col, search, ref isSelect);
                        }
                        if (isSelect)
                        {
                            gridItemsTextBox.Text = ArbConvert.Str(this[col, row].Value);
                            this.moveNextCell();
                        }
                    }
                }
            }
            catch (Exception sErr) { ArbGlobal.addError("QuasaLin1263", sErr); }
        }
        #endregion
        #region row
        /// <summary>
        /// index is used as a column index: the loop scans every row of that column and returns
        /// false as soon as any cell holds a DBRow. Null cells and other values count as empty, and
        /// an error is logged and answered with true.
        /// </summary>
        public bool isEmptyDBRow(int index)
        {
            try
            {
                for (int irow = 0; irow < getRowsCount(); irow++)
                {
                    if (this[index, irow].Value != null)
                    {
                        if (this[index, irow].Value is ArbDBClass.DBRow)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception sErr) { ArbGlobal.addError("QuasaLin1262", sErr); }
            return true;
        }
        #endregion
    }
}
