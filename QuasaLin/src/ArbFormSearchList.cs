/*
 * Shows a search dialog over one database table, whose columns and filters come from the public
 * Field*, TableName, Where and SQL strings the caller sets. reloadGrid runs the first query, then
 * fills the sort list, sets which grid columns show and loads the saved grid layout. Each query is
 * rebuilt from the search box, the sort choice and those strings, and its rows are written into
 * the grid cell by cell. Picking rows copies their GUID, name, hold and notes values into four
 * parallel 200-slot arrays and sets DialogResult to OK; the caller then reads them through
 * getCountSelect and the getSelect* methods.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuasaLin
{
    /// <summary>
    /// Search dialog: the caller fills the configuration fields, calls reloadGrid, shows the form,
    /// then reads the chosen rows back by slot index.
    /// </summary>
    public class ArbFormSearchList : ArbDbForm
    {
        /// <summary>
        /// Grid column indexes, in the order InitializeComponent adds the columns; reloadGridCalls
        /// writes cells with the same indexes as literal numbers, so both must change together.
        /// </summary>
        private const int col_Guid = 0;
        private const int col_Code = 1;
        private const int col_Name = 2;
        private const int col_LatinName = 3;
        private const int col_Date = 4;
        private const int col_Currency = 5;
        private const int col_Qty = 6;
        private const int col_Price = 7;
        private const int col_Total = 8;
        private const int col_Notes = 9;

        #region Declaration

        private SolveRix.ArbButton buttonNew;
        public ArbDBComboBox editOrderBy;
        public SolveRix.ArbTextBox editSearch;
        private ArbDBGrid gridSearch;
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbPanel panel1;
        private SolveRix.ArbButton butCancel;
        private SolveRix.ArbButton butOK;
        private System.Windows.Forms.Timer timerSearch;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn ColumCode;
        private DataGridViewTextBoxColumn ColumName;
        private DataGridViewTextBoxColumn ColumLatinName;
        private DataGridViewTextBoxColumn ColumDate;
        private DataGridViewTextBoxColumn ColumCurrency;
        private DataGridViewTextBoxColumn ColumQty;
        private DataGridViewTextBoxColumn ColumPrice;
        private DataGridViewTextBoxColumn ColumTotal;
        private DataGridViewTextBoxColumn ColumNotes;

        /// <summary>
        /// Counts timer ticks since the last keystroke while a delayed search is pending; 0 means
        /// no search is pending.
        /// </summary>
        private int indexSearch = 0;
        /// <summary>
        /// Four parallel arrays holding the last selection, one slot per chosen row and at most 200
        /// rows. Slot i of each array belongs to the same grid row. They stay null until the first
        /// selection, and after that unused slots hold nullGUID or "".
        /// </summary>
        private string[] GuidSelect = new string[200];
        private string[] HoldSelect = new string[200];
        private string[] NameSelect = new string[200];
        private string[] NoteSelect = new string[200];
        #endregion Declaration

        #region Property

        /// <summary>
        /// Optional header and sort-list captions, passed through getLang; when empty, the designer
        /// header or the field name is used instead.
        /// </summary>
        public string FieldCodeTitle = "";
        public string FieldNameTitle = "";
        public string FieldLatinNameTitle = "";
        public string FieldTotalTitle = "";
        public string FieldNotesTitle = "";

        /// <summary>
        /// Raised by the New button with the current search text; attaching a handler before
        /// reloadGrid is what makes that button visible.
        /// </summary>
        public event EventField OnEventCardNew;
        #endregion

        #region Properties

        /// <summary>
        /// When not empty, this replaces the whole generated "select ... from" part of the query;
        /// the search filter, Where and order by are still appended after it.
        /// </summary>
        public string SQL = "";

        /// <summary>
        /// Column and table names pasted into the SQL text as written, so each must be a valid
        /// expression for the table; an empty string turns its feature off.
        /// </summary>
        public string TableName = "";
        public string FieldCode = "";
        public string OrderBy = "";
        public string FieldNumber = "";
        public string FieldSearch = "";
        public string FieldSearch2 = "";
        public string FieldSearch3 = "";
        public string FieldSearchGUID = "";
        public string FunctionSearch = "";
        /// <summary>
        /// When false, the code column is hidden and left out of the sort list, although the query
        /// still selects and searches the code.
        /// </summary>
        public bool isShowCode = true;
        [DefaultValue(true)]
        public bool IsShowCode
        {
            get { return isShowCode; }
            set { this.isShowCode = value; }
        }

        public string FieldGUID = "";
        public string FieldName = "";
        public string FieldLatinName = "";
        public string FieldNotes = "";
        public string FieldTotal = "";
        public string FieldQty = "";
        public string FieldCurrency = "";
        public string FieldHold = "";
        public string FieldFunTotal = "";
        public string FieldPrice = "";
        public string FieldDate = "";
        public string FieldSearchTotal = "";

        /// <summary>
        /// Extra condition joined to the search filter with "and", or used as the only "where" when
        /// no search text is present.
        /// </summary>
        public string Where = "";
        /// <summary>
        /// Only turns grid multi-select on in startSetting; setting it back to false later does not
        /// switch it off.
        /// </summary>
        public bool isMultiSelect = false;

        /// <summary>
        /// Set after the New button has raised OnEventCardNew, so the caller can tell that a new
        /// record may have been added.
        /// </summary>
        public bool isClickNew = false;
        #endregion Properties

        public ArbFormSearchList()
        {
            InitializeComponent();
        }

        #region Method

        protected override void loadForm()
        {
            base.loadForm();
        }


        private bool isEnableChangeOrderBy = false;
        /// <summary>
        /// Fills the sort combo with "Default" (number 0) followed by one item for each configured
        /// field, numbered 1 to 8. These numbers are the cases that reloadGridCalls tests, not the
        /// item positions. For example, with only FieldName set the list is Default(0), Name(2).
        /// The currency and notes items are captioned with getLang of the field name itself.
        /// </summary>
        private void reloadOrderBy()
        {
            try
            {
                this.editOrderBy.Items.Clear();

                DBRow itemDef = new DBRow();
                itemDef.NameValue = SolveRix.ArbGlobal.getLang("Default");
                itemDef.NameShow = itemDef.NameValue;
                itemDef.Number = 0;
                editOrderBy.Items.Add(itemDef);

                // The code item needs both a code field and isShowCode, matching the rule that
                // hides the code column.
                if (FieldCode != "" && isShowCode)
                {
                    itemDef = new DBRow();
                    if (FieldCodeTitle != "")
                        itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldCodeTitle);
                    else
                        itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldCode);
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 1;
                    editOrderBy.Items.Add(itemDef);
                }
                if (FieldName != "")
                {
                    itemDef = new DBRow();
                    if (FieldNameTitle != "")
                        itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldNameTitle);
                    else
                        itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldName);
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 2;
                    editOrderBy.Items.Add(itemDef);
                }
                if (FieldQty != "")
                {
                    itemDef = new DBRow();
                    itemDef.NameValue = SolveRix.ArbGlobal.getLang("Qty");
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 3;
                    editOrderBy.Items.Add(itemDef);
                }
                if (FieldPrice != "")
                {
                    itemDef = new DBRow();
                    itemDef.NameValue = SolveRix.ArbGlobal.getLang("Price");
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 4;
                    editOrderBy.Items.Add(itemDef);
                }
                if (FieldTotal != "")
                {
                    itemDef = new DBRow();
                    if (FieldTotalTitle != "")
                        itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldTotalTitle);
                    else
                        itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldTotal);
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 5;
                    editOrderBy.Items.Add(itemDef);
                }
                if (FieldDate != "")
                {
                    itemDef = new DBRow();
                    itemDef.NameValue = SolveRix.ArbGlobal.getLang("Date");
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 6;
                    editOrderBy.Items.Add(itemDef);
                }
                if (FieldCurrency != "")
                {
                    itemDef = new DBRow();
                    itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldCurrency);
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 7;
                    editOrderBy.Items.Add(itemDef);
                }
                if (FieldNotes != "")
                {
                    itemDef = new DBRow();
                    itemDef.NameValue = SolveRix.ArbGlobal.getLang(FieldNotes);
                    itemDef.NameShow = itemDef.NameValue;
                    itemDef.Number = 8;
                    editOrderBy.Items.Add(itemDef);
                }

                // Select "Default" before the flag is raised, so this change of selection does not
                // start a query of its own.
                editOrderBy.setNumber(0);
                isEnableChangeOrderBy = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Counts the slots in GuidSelect that are neither null nor nullGUID. That gives 0 before
        /// any selection, and after GetSelectGrid it gives the number of rows taken, since they sit
        /// in slots 0 to n-1.
        /// </summary>
        public int getCountSelect()
        {
            try
            {
                int count = 0;
                for (int i = 0; i < this.GuidSelect.Length; i++)
                {
                    if (this.GuidSelect[i] != null)
                    {
                        if (!this.GuidSelect[i].Equals(nullGUID))
                        {
                            count++;
                        }
                    }
                }
                return count;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1394", ex);
            }
            return 0;
        }
        /// <summary>
        /// Returns the GUID stored in slot pos. A null slot gives nullGUID, and a pos outside 0 to
        /// 199 throws inside the try, is logged and also gives nullGUID.
        /// </summary>
        public string getSelectGUID(int pos)
        {
            try
            {
                if (GuidSelect[pos] != null)
                {
                    return GuidSelect[pos];
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1397", ex);
            }
            return nullGUID;
        }

        /// <summary>
        /// Returns the name text of the row in slot pos; a null slot or an out-of-range pos gives
        /// "".
        /// </summary>
        public string getSelectName(int pos)
        {
            try
            {
                if (this.NameSelect[pos] != null)
                {
                    return this.NameSelect[pos];
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1396", ex);
            }
            return "";
        }
        /// <summary>
        /// Returns the value of FieldHold that was stored in the row's GUID-cell Tag; a null slot
        /// or an out-of-range pos gives "".
        /// </summary>
        public string getSelectHold(int pos)
        {
            try
            {
                if (this.HoldSelect[pos] != null)
                {
                    return this.HoldSelect[pos];
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1396", ex);
            }
            return "";
        }
        /// <summary>
        /// Returns the notes text of the row in slot pos; a null slot or an out-of-range pos gives
        /// "".
        /// </summary>
        public string getSelectNote(int pos)
        {
            try
            {
                if (this.NoteSelect[pos] != null)
                {
                    return this.NoteSelect[pos];
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1396", ex);
            }
            return "";
        }
        /// <summary>
        /// Makes optional columns visible and sets their headers from the configuration. Because it
        /// only switches columns on, calling it again after clearing a field does not hide that
        /// column. The exception is the code column, which this method does hide.
        /// </summary>
        private void startSetting()
        {

            // The Latin name column shows only when it is a different field from the name and the
            // global setting allows Latin names, the same test the query uses to select it.
            if (!this.FieldLatinName.Equals("") && (!this.FieldLatinName.Equals(this.FieldName) && ArbDBSetting.isShowLatinNameSearch))
            {
                this.ColumLatinName.Visible = true;
            }

            if (!this.FieldNotes.Equals(""))
            {
                this.ColumNotes.Visible = true;
            }
            // The total column is shared: it shows either FieldTotal or the searched total
            // (FieldSearchTotal).
            if (!this.FieldTotal.Equals("") || !this.FieldSearchTotal.Equals(""))
            {
                this.ColumTotal.Visible = true;
            }
            if (!this.FieldQty.Equals(""))
            {
                this.ColumQty.Visible = true;
            }
            if (!this.FieldCurrency.Equals(""))
            {
                this.ColumCurrency.Visible = true;
            }
            if (!this.FieldPrice.Equals(""))
            {
                this.ColumPrice.Visible = true;
            }
            if (!this.FieldDate.Equals(""))
            {
                this.ColumDate.Visible = true;
            }

            if (!this.FieldCodeTitle.Equals(""))
            {
                this.ColumCode.HeaderText = getLang(FieldCodeTitle);
            }
            if (!this.FieldNameTitle.Equals(""))
            {
                this.ColumName.HeaderText = getLang(FieldNameTitle);
            }
            if (!this.FieldLatinNameTitle.Equals(""))
            {
                this.ColumLatinName.HeaderText = getLang(FieldLatinNameTitle);
            }
            if (!this.FieldTotalTitle.Equals(""))
            {
                this.ColumTotal.HeaderText = getLang(FieldTotalTitle);
            }
            if (!this.FieldNotesTitle.Equals(""))
            {
                this.ColumNotes.HeaderText = getLang(FieldNotesTitle);
            }

            // The New button depends on a subscriber being attached when this runs, not at the
            // moment the button is clicked.
            if (this.OnEventCardNew != null)
            {
                this.buttonNew.Visible = true;
            }

            if (!isShowCode || this.FieldCode.Equals(""))
            {
                this.ColumCode.Visible = false;
            }

            if (isMultiSelect)
                gridSearch.MultiSelect = isMultiSelect;
        }
        /// <summary>
        /// Guards against starting a second query while one is running, such as a text or sort
        /// change firing during the fill. The Latin retry clears it on purpose before calling
        /// itself again.
        /// </summary>
        private bool isRunSearch = false;
        /// <summary>
        /// Builds and runs the query, then fills the grid. A non-empty searchName asks for an exact
        /// match on name or code and takes priority over the search box. isLatin re-reads the box
        /// text through editSearch.ConverLanguage; it is used only by the automatic retry when a
        /// search finds nothing.
        /// </summary>
        private void reloadGridCalls(string searchName, bool isLatin)
        {
            if (isRunSearch == false)
            {
                isRunSearch = true;
                string sql = "";
                try
                {
                    try
                    {
                        // Tables without a code field use the name field as "Code", so the query,
                        // the filter and the Code cell still have a value.
                        string fieldCode = this.FieldCode;
                        if (fieldCode.Equals(""))
                            fieldCode = this.FieldName;
                        string cSearch = editSearch.getStr().Trim();
                        if (isLatin)
                        {
                            cSearch = editSearch.ConverLanguage(cSearch);
                        }
                        // On the Pos table, a 9-character entry that parses to a nonzero number is
                        // replaced by that number's plain form, which drops leading zeros:
                        // "000001234" becomes "1234".
                        if (this.TableName.Equals("Pos"))
                        {
                            if (cSearch.Length == 9)
                            {
                                int posCode = ArbConvert.StrToInt(cSearch);
                                if (posCode != 0)
                                {
                                    cSearch = posCode.ToString();
                                }
                            }
                        }
                        gridSearch.Connection = conSync();
                        // The row limit comes from ArbDBSetting.showMaxSearch. Fixed aliases
                        // (GUID, Code, Notes, Total2, Price, Date, Qty) let the fill loop read
                        // columns by one name whatever the real fields are. Fields that are not
                        // configured become constants such as '' or 0, so those aliases always
                        // exist.
                        sql = "select Top " + ArbDBSetting.showMaxSearch.ToString() + " " + this.FieldGUID + " as GUID, ";
                        sql = sql + fieldCode + " as Code, ";
                        sql = sql + this.FieldName + " as " + this.FieldName + ", ";
                        if (!this.FieldLatinName.Equals("") && (!this.FieldLatinName.Equals(this.FieldName) && ArbDBSetting.isShowLatinNameSearch))
                        {
                            sql = sql + this.FieldLatinName + " as " + this.FieldLatinName + ", ";
                        }
                        if (!this.FieldNotes.Equals(""))
                        {
                            sql = sql + this.FieldNotes + " as Notes, ";
                        }
                        else
                        {
                            sql += "'' as Notes, ";
                        }
                        if (!this.FieldSearchTotal.Equals(""))
                        {
                            sql = sql + this.FieldSearchTotal + " as Total2, ";
                        }
                        else
                        {
                            sql += "0 as Total2, ";
                        }
                        if (!this.FieldPrice.Equals(""))
                        {
                            sql = sql + this.FieldPrice + " as Price, ";
                        }
                        else
                        {
                            sql += "0 as Price, ";
                        }
                        if (!this.FieldDate.Equals(""))
                        {
                            sql = sql + this.FieldDate + " as Date, ";
                        }
                        else
                        {
                            sql += "'' as Date, ";
                        }

                        // Currency, hold and total are not aliased, so the fill loop reads them
                        // back by their own field names.
                        if (!this.FieldCurrency.Equals(""))
                        {
                            sql = sql + this.FieldCurrency + ", ";
                        }
                        if (!this.FieldHold.Equals(""))
                        {
                            sql = sql + this.FieldHold + ", ";
                        }
                        // FieldFunTotal, when set, is selected instead of FieldTotal.
                        if (!this.FieldFunTotal.Equals(""))
                        {
                            sql = sql + this.FieldFunTotal + ", ";
                        }
                        else if (!this.FieldTotal.Equals(""))
                        {
                            sql = sql + this.FieldTotal + ", ";
                        }
                        // Qty comes last and has no trailing comma, so it ends the column list
                        // right before " from ".
                        if (!this.FieldQty.Equals(""))
                        {
                            sql = sql + this.FieldQty + " as Qty ";
                        }
                        else
                        {
                            sql += "0 as Qty ";
                        }
                        sql = sql + " from " + this.TableName;
                        if (SQL != "")
                        {
                            sql = SQL;
                        }
                        // An exact searchName match skips the LIKE filter entirely.
                        if (searchName != "")
                        {
                            sql = sql + " where (" + this.FieldName + " = " + ArbDBConvert.quotedStr(searchName) + " or " + fieldCode + " = " + ArbDBConvert.quotedStr(searchName) + " )";
                        }
                        else if (cSearch != "")
                        {
                            sql += " where ( ";
                            // Without a code caption, the filter also matches the code and name
                            // joined by "-", so typing "A12-Apple" finds the row with code A12 and
                            // name Apple.
                            if (this.FieldCodeTitle.Equals(""))
                            {
                                sql = sql + " (" + this.FieldName + " LIKE " + ArbDBConvert.quotedStr("%" + cSearch + "%") + ") or (" + fieldCode + " LIKE " + ArbDBConvert.quotedStr("%" + cSearch + "%") + ") or (" + fieldCode + " + '-' + " + this.FieldName + " = " + ArbDBConvert.quotedStr(cSearch) + ") ";
                            }
                            else
                            {
                                sql = sql + " (" + this.FieldName + " LIKE " + ArbDBConvert.quotedStr("%" + cSearch + "%") + ") or (" + fieldCode + " LIKE " + ArbDBConvert.quotedStr("%" + cSearch + "%") + ") ";
                            }
                            if (!this.FieldLatinName.Equals(""))
                            {
                                sql = sql + " or (" + this.FieldLatinName + " LIKE " + ArbDBConvert.quotedStr("%" + cSearch + "%") + ") ";
                            }
                            if (!this.FieldSearch.Equals(""))
                            {
                                sql = sql + " or (" + this.FieldSearch + " = " + ArbDBConvert.quotedStr(cSearch) + ") ";
                            }
                            if (!this.FieldSearch2.Equals(""))
                            {
                                sql = sql + " or (" + this.FieldSearch2 + " = " + ArbDBConvert.quotedStr(cSearch) + ") ";
                            }
                            if (!this.FieldSearch3.Equals(""))
                            {
                                sql = sql + " or (" + this.FieldSearch3 + " = " + ArbDBConvert.quotedStr(cSearch) + ") ";
                            }
                            // The GUID field is compared only when the search text parses as a
                            // GUID, so ordinary text never becomes a GUID literal.
                            if (!this.FieldSearchGUID.Equals("") && ArbDBGlobal.isValueGUID(cSearch))
                            {
                                sql = sql + " or (" + this.FieldSearchGUID + " = " + ArbDBConvert.quotedGuid(cSearch) + ") ";
                            }
                            // Adds whatever extra condition ArbDBGlobal.getDecodeSearchSpace
                            // builds from the name field and the text; an empty result adds
                            // nothing.
                            string uSearch = ArbDBGlobal.getDecodeSearchSpace(FieldName, cSearch);
                            if (!uSearch.Equals(""))
                            {
                                sql = sql + " or (" + uSearch + ") ";
                            }
                            // Runs a separate query against the table function named by
                            // FunctionSearch with the search text, and if it returns a GUID, lets
                            // that row match by TableName.GUID. Only the single value read by
                            // getValueGuid is used.
                            if (!this.FunctionSearch.Equals(""))
                            {

                                string uSql = "select GUID from dbo." + FunctionSearch + "(" + ArbDBConvert.quotedStr(cSearch) + ")";
                                string uGUID = conSync().getValueGuid(uSql, "GUID");
                                if (!uGUID.Equals(nullGUID))
                                {
                                    sql = sql + " or (" + this.TableName + ".GUID = " + ArbDBConvert.quotedGuid(uGUID) + ") ";
                                }
                            }

                            if (!this.FieldNotes.Equals(""))
                            {
                                sql = sql + " or (" + this.FieldNotes + " = " + ArbDBConvert.quotedStr(cSearch) + ") ";
                            }

                            // A total is matched only when the text parses to a nonzero number, so
                            // typing "0" never filters on the total.
                            if (!this.FieldSearchTotal.Equals(""))
                            {
                                double total2 = ArbConvert.StrToDouble(cSearch);
                                if (total2 != 0)
                                {
                                    sql = sql + " or (" + this.FieldSearchTotal + " = " + ArbDBConvert.quotedDouble(total2) + ") ";
                                }
                            }
                            sql = sql + " )";
                        }
                        // Uses "and" when a search filter already opened a where clause, and
                        // starts one otherwise.
                        if (this.Where != "")
                        {
                            if (searchName != "" || cSearch != "")
                            {
                                sql = sql + " and " + this.Where;
                            }
                            else
                            {
                                sql = sql + " where " + this.Where;
                            }
                        }

                        // Sort numbers 1 to 8 match the numbers set in reloadOrderBy. A number
                        // whose field is empty adds no order by at all. Number 0 falls back to
                        // OrderBy, then FieldCode, then FieldNumber.
                        int iixOrderBy = this.editOrderBy.getNumber();
                        if (iixOrderBy > 0)
                        {
                            if (iixOrderBy == 1 && this.FieldCode != "")
                            {
                                sql = sql + " order by " + this.FieldCode;
                            }
                            else if (iixOrderBy == 2 && this.FieldName != "")
                            {
                                sql = sql + " order by " + this.FieldName;
                            }
                            else if (iixOrderBy == 3 && this.FieldQty != "")
                            {
                                sql = sql + " order by " + this.FieldQty;
                            }
                            else if (iixOrderBy == 4 && this.FieldPrice != "")
                            {
                                sql = sql + " order by " + this.FieldPrice;
                            }
                            else if (iixOrderBy == 5 && this.FieldTotal != "")
                            {
                                sql = sql + " order by " + this.FieldTotal;
                            }
                            else if (iixOrderBy == 6 && this.FieldDate != "")
                            {
                                sql = sql + " order by " + this.FieldDate;
                            }
                            else if (iixOrderBy == 7 && this.FieldCurrency != "")
                            {
                                sql = sql + " order by " + this.FieldCurrency;
                            }
                            else if (iixOrderBy == 8 && this.FieldNotes != "")
                            {
                                sql = sql + " order by " + this.FieldNotes;
                            }
                        }
                        else
                        {
                            if (this.OrderBy != "")
                            {
                                sql = sql + " order by " + this.OrderBy;
                            }
                            else if (this.FieldCode != "")
                            {
                                sql = sql + " order by " + this.FieldCode;
                            }
                            else if (this.FieldNumber != "")
                            {
                                sql = sql + " order by " + this.FieldNumber;
                            }
                        }
                        ArbDbCursor cSearchResult = conSync().rawQuery(sql);

                        int num = cSearchResult.getCountRow();
                        if (num > 0)
                        {
                            // Rows are written cell by cell instead of by data binding. RowCount
                            // is set to the result count first, so that index ii, which runs from
                            // 0 to num-1, exists in the grid.
                            gridSearch.RowCount = num;
                            cSearchResult.moveToFirst();
                            int ii = -1;
                            while (!cSearchResult.isAfterLast())
                            {
                                ii = ii + 1;
                                this.gridSearch[0, ii].Value = cSearchResult.getGuid("GUID");
                                this.gridSearch[1, ii].Value = cSearchResult.getStr("Code");
                                // A name field called exactly "Date" or "DateTime" is read as a
                                // date value and not as text.
                                if (FieldName.Equals("Date"))
                                {
                                    this.gridSearch[2, ii].Value = cSearchResult.getDate(this.FieldName, false);
                                }
                                else if (FieldName.Equals("DateTime"))
                                {
                                    this.gridSearch[2, ii].Value = cSearchResult.getDateTime(this.FieldName);
                                }
                                else
                                {
                                    this.gridSearch[2, ii].Value = cSearchResult.getStr(this.FieldName);
                                }

                                if (!this.FieldLatinName.Equals("") && ArbDBSetting.isShowLatinNameSearch)
                                {
                                    this.gridSearch[3, ii].Value = cSearchResult.getStr(this.FieldLatinName);
                                }
                                if (!this.FieldNotes.Equals(""))
                                {
                                    this.gridSearch[9, ii].Value = cSearchResult.getStr("Notes");
                                }
                                if (!this.FieldTotal.Equals(""))
                                {
                                    this.gridSearch[8, ii].Value = cSearchResult.getPrice(this.FieldTotal);
                                }
                                // When both are set, the searched total overwrites the FieldTotal
                                // value in column 8, because it is written second.
                                if (!this.FieldSearchTotal.Equals(""))
                                {
                                    this.gridSearch[8, ii].Value = cSearchResult.getPrice("Total2");
                                }
                                if (!this.FieldQty.Equals(""))
                                {
                                    this.gridSearch[6, ii].Value = cSearchResult.getQty("Qty");
                                }
                                if (!this.FieldCurrency.Equals(""))
                                {
                                    this.gridSearch[5, ii].Value = cSearchResult.getStr(this.FieldCurrency);
                                }
                                if (!this.FieldPrice.Equals(""))
                                {
                                    this.gridSearch[7, ii].Value = cSearchResult.getPrice("Price");
                                }
                                if (!this.FieldDate.Equals(""))
                                {
                                    this.gridSearch[4, ii].Value = cSearchResult.getDate("Date", false);
                                }
                                // The hold value goes into the Tag of the GUID cell, which is
                                // where GetSelectGrid reads it from.
                                if (!this.FieldHold.Equals(""))
                                {
                                    this.gridSearch[0, ii].Tag = cSearchResult.getStr(this.FieldHold);
                                }
                                cSearchResult.moveToNext();
                            }
                            // Red search text tells the user that the rows came from the
                            // Latin-converted retry.
                            if (isLatin)
                            {
                                this.editSearch.ForeColor = Color.Red;
                            }
                            else
                            {
                                this.editSearch.ForeColor = Color.Black;
                            }
                        }
                        else
                        {
                            // When a typed search finds nothing on a local connection, it retries
                            // once with the text converted by ConverLanguage. It does not retry
                            // for exact-name lookups, GUID text or a search that was already
                            // converted. Clearing isRunSearch first lets the nested call get past
                            // the guard.
                            if (searchName.Equals("") && !cSearch.Equals("") && !ArbDBGlobal.isValueGUID(cSearch) && !ArbDBGlobal.isValueGUID(searchName) && !isLatin && conSync().isLocal())
                            {
                                isRunSearch = false;
                                reloadGridCalls(searchName, true);
                            }
                            else
                            {
                                // With no results, the grid keeps one blank row. Its cells are
                                // null, so GetSelectGrid skips it and the dialog stays open.
                                this.gridSearch.RowCount = 1;
                                this.gridSearch[0, 0].Value = null;
                                this.gridSearch[0, 0].Tag = null;
                                this.gridSearch[1, 0].Value = null;
                                this.gridSearch[2, 0].Value = null;
                                this.gridSearch[3, 0].Value = null;
                                this.gridSearch[4, 0].Value = null;
                                this.gridSearch[9, 0].Value = null;
                                this.gridSearch[8, 0].Value = null;
                                this.gridSearch[7, 0].Value = null;
                                this.gridSearch[6, 0].Value = null;
                                this.gridSearch[5, 0].Value = null;
                                this.editSearch.ForeColor = Color.Black;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failed SQL text is logged with the error, and the grid keeps
                        // whatever it showed before.
                        ArbGlobal.addError("QuasaLin1313", ex, sql);
                    }
                }
                finally
                {
                    isRunSearch = false;
                }
            }
        }

        /// <summary>
        /// Replaces the previous selection with the grid's selected rows. All 200 slots are first
        /// reset to nullGUID and "". A row counts only if it has a GUID and its cell in the current
        /// column is not null. At most 200 rows are kept, and any beyond that are counted but
        /// dropped.
        /// </summary>
        private void GetSelectGrid(ArbDBGrid uGridSearch)
        {
            try
            {
                string[] uGuid = new string[GuidSelect.Length];
                string[] uCodeName = new string[GuidSelect.Length];
                string[] uHold = new string[GuidSelect.Length];
                string[] uNote = new string[GuidSelect.Length];

                for (int ix = 0; ix < GuidSelect.Length; ix++)
                {
                    this.GuidSelect[ix] = nullGUID;
                    this.NameSelect[ix] = "";
                    this.HoldSelect[ix] = "";
                    this.NoteSelect[ix] = "";
                    uGuid[ix] = nullGUID;
                    uCodeName[ix] = "";
                    uHold[ix] = "";
                    uNote[ix] = "";
                }

                int i = -1;
                if ((uGridSearch).RowCount >= 1)
                {
                    // SelectedRows is walked from its last entry to its first, and the slot order
                    // follows that walk. CurrentCell must be set, otherwise the exception is
                    // caught and logged and no row is taken.
                    for (int r = (uGridSearch).SelectedRows.Count - 1; r >= 0; r--)
                    {
                        int row = (uGridSearch).SelectedRows[r].Index;
                        int col = (uGridSearch).CurrentCell.ColumnIndex;
                        if (row >= 0 && !Convert.IsDBNull((uGridSearch)[col, row].Value) && (uGridSearch)[col, row].Value != null)
                        {
                            string sGuid = uGridSearch.GetCellGuid(0, row);
                            if (sGuid != nullGUID)
                            {
                                i++;
                                if (i < uGuid.Length)
                                {
                                    uGuid[i] = uGridSearch.GetCellGuid(0, row);
                                    uCodeName[i] = uGridSearch.GetCellStr(col_Name, row, "");
                                    uHold[i] = uGridSearch.GetCellTagStr(0, row, "");
                                    uNote[i] = uGridSearch.GetCellStr(col_Notes, row, "");
                                }
                            }
                        }
                    }
                }
                // The temporary arrays are already filled from index 0 without gaps, so this pass
                // copies them into the fields in the same order.
                if (i != -1)
                {
                    i = -1;
                    for (int ii = 0; ii < uGuid.Length; ii++)
                    {
                        if (!uGuid[ii].Equals(nullGUID))
                        {
                            i = i + 1;
                            this.GuidSelect[i] = uGuid[ii];
                            this.NameSelect[i] = uCodeName[ii];
                            this.HoldSelect[i] = uHold[ii];
                            this.NoteSelect[i] = uNote[ii];
                        }
                    }
                    // DialogResult is set to OK only when at least one row was taken, which closes
                    // the dialog when it is shown modally; otherwise it stays open.
                    if (i != -1)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1166", ex);
            }
        }

        /// <summary>
        /// Runs a normal search with no exact name and no Latin conversion; all the UI events use
        /// this overload.
        /// </summary>
        public void reloadGridCalls()
        {
            this.reloadGridCalls("", false);
        }
        #endregion Method

        #region Event
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Resizes the grid before reading the selection; then takes the selection the same way as
        /// Enter and double-click.
        /// </summary>
        private void butOK_Click(object sender, EventArgs e)
        {
            this.resizeGrid();
            this.GetSelectGrid(this.gridSearch);
        }

        private bool isSearchKeyDown = false;
        /// <summary>
        /// Enter first runs any pending delayed search at once, so the selection matches the text
        /// just typed, and then takes the selection. Up and Down move focus into the grid. The flag
        /// ignores a key event that arrives while one is still being handled.
        /// </summary>
        private void textSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (isSearchKeyDown == false)
            {
                isSearchKeyDown = true;
                try
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        if (indexSearch != 0)
                        {
                            this.endTimerSearch();
                        }
                        GetSelectGrid(gridSearch);
                    }
                    else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                    {
                        this.gridSearch.Focus();
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1269", ex);
                }
                finally
                {
                    isSearchKeyDown = false;
                }
            }
        }


        private void gridSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.GetSelectGrid(this.gridSearch);
        }
        /// <summary>
        /// A font size other than 8 lets row heights grow to fit their cells; focus starts in the
        /// search box.
        /// </summary>
        private void ArbFormSearchList_Shown(object sender, EventArgs e)
        {
            this.resizeGrid();
            if (ArbSetting.sizeFontWin != 8)
            {
                this.gridSearch.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            }
            editSearch.Focus();
        }

        public void resizeGrid()
        {
            gridSearch.resizeGrid();
        }

        private void ArbFormSearchList_Resize(object sender, EventArgs e)
        {
            this.resizeGrid();
        }

        protected override void reloadFontSize()
        {
            resizeGrid();
        }

        /// <summary>
        /// After the handler runs, the search is repeated with the same text, so a record created
        /// by the handler can appear in the grid.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (OnEventCardNew != null)
                {
                    OnEventCardNew(this, new EventArgs(), this.editSearch.Text);
                    reloadGridCalls();
                    editSearch.Focus();
                    isClickNew = true;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1249", ex);
            }
        }

        private void ArbFormSearchList_OnEventDownEnter(object sender, EventArgs e)
        {
        }

        private void gridSearch_OnEventKeyEnter(object sender, EventArgs e, int uRow, int uCol)
        {
            GetSelectGrid(gridSearch);
        }

        /// <summary>
        /// Returns a size factor for each column index. Code, quantity, currency, price and total
        /// get 1.0, date gets 1.5, name and Latin name get 2.0 and notes gets 3.0. Column 0 (GUID)
        /// and any other index get 0.0.
        /// </summary>
        private double gridSearch_OnColSize(object sender, EventArgs e, int col)
        {
            if (1 == col)
            {
                return 1.0;
            }
            else if (2 == col)
            {
                return 2.0;
            }
            else if (3 == col)
            {
                return 2.0;
            }
            else if (9 == col)
            {
                return 3.0;
            }
            else if (6 == col)
            {
                return 1.0;
            }
            else if (5 == col)
            {
                return 1.0;
            }
            else if (7 == col)
            {
                return 1.0;
            }
            else if (4 == col)
            {
                return 1.5;
            }
            else if (8 == col)
            {
                return 1.0;
            }
            return 0.0;
        }
        /// <summary>
        /// Order matters: the sort list must exist before the grid settings load, and startSetting
        /// must have set columns before the saved layout is applied. The layout key is regGrid +
        /// "_grid_" + RegVersion; with RegVersion 2, "Items" gives "Items_grid_2".
        /// </summary>
        private void setRegistrySearch(string regGrid)
        {
            try
            {
                reloadOrderBy();
                this.RegName = regGrid;
                startSetting();
                this.gridSearch.startRegistry(regGrid + "_grid_" + this.RegVersion.ToString());
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1269", ex);
            }
        }

        /// <summary>
        /// Entry point after configuration: runs the first query, then builds the sort list, shows
        /// the configured columns and loads the saved layout.
        /// </summary>
        public void reloadGrid(string regGrid)
        {
            this.reloadGridCalls();
            setRegistrySearch(regGrid);
        }
        #endregion Event

        /// <summary>
        /// With delayed search on, the first keystroke starts the timer. Each later keystroke while
        /// ticks are counting resets the count to 0, so the query runs only after 16 ticks with no
        /// typing. With delay off, every change queries at once.
        /// </summary>
        private void textSearch_TextChanged(object sender, EventArgs e)
        {
            if (ArbDBSetting.isUseDelaySearch)
            {
                if (this.indexSearch == 0)
                {
                    timerSearch.Enabled = true;
                }
                else
                {
                    this.indexSearch = 0;
                }
            }
            else
            {
                reloadGridCalls();
            }
        }

        /// <summary>
        /// The 16th tick since the last reset stops the timer and runs the query through
        /// endTimerSearch.
        /// </summary>
        private void timerSearch_Tick(object sender, EventArgs e)
        {
            this.indexSearch++;
            if (this.indexSearch > 15)
            {
                this.endTimerSearch();
            }
        }

        /// <summary>
        /// Stopping the timer keeps a pending delayed search from running after the form starts
        /// closing.
        /// </summary>
        private void ArbFormSearchList_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timerSearch.Enabled = false;
        }

        /// <summary>
        /// The timer is stopped before the query and the counter is reset after it, which marks no
        /// search as pending again.
        /// </summary>
        private void endTimerSearch()
        {
            this.timerSearch.Enabled = false;
            this.reloadGridCalls();
            this.indexSearch = 0;
        }

        /// <summary>
        /// Ignored until reloadOrderBy has filled the list, so building or resetting the list does
        /// not start queries.
        /// </summary>
        private void editOrderBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isEnableChangeOrderBy)
            {
                reloadGridCalls();
            }
        }

        #region "Controls"

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns timerSearch, and then the base form.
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
        /// Designer layout. The ten grid columns are added in the same order as the col_ constants,
        /// and only Code and Name are visible by default. The New button starts hidden. The timer
        /// interval is 1 millisecond, so the delay comes from counting ticks. RegVersion 2 becomes
        /// part of the layout key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArbFormSearchList));
            this.panel1 = new SolveRix.ArbPanel();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.editOrderBy = new QuasaLin.ArbDBComboBox();
            this.editSearch = new SolveRix.ArbTextBox();
            this.buttonNew = new SolveRix.ArbButton();
            this.butOK = new SolveRix.ArbButton();
            this.butCancel = new SolveRix.ArbButton();
            this.gridSearch = new QuasaLin.ArbDBGrid();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumLatinName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerSearch = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.arbPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.arbPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 291);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(549, 85);
            this.panel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panel1.TabIndex = 4;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.editOrderBy);
            this.arbPanel1.Controls.Add(this.editSearch);
            this.arbPanel1.Controls.Add(this.buttonNew);
            this.arbPanel1.Controls.Add(this.butOK);
            this.arbPanel1.Controls.Add(this.butCancel);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel1.Location = new System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(549, 85);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 6;
            // 
            // editOrderBy
            // 
            this.editOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editOrderBy.ColorEnter = System.Drawing.Color.Azure;
            this.editOrderBy.ColorLeave = System.Drawing.Color.White;
            this.editOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editOrderBy.FormattingEnabled = true;
            this.editOrderBy.IsLabel = true;
            this.editOrderBy.IsReg = true;
            this.editOrderBy.Location = new System.Drawing.Point(342, 21);
            this.editOrderBy.Name = "editOrderBy";
            this.editOrderBy.Size = new System.Drawing.Size(185, 21);
            this.editOrderBy.TabIndex = 5;
            this.editOrderBy.TitleLabel = "Order";
            this.editOrderBy.SelectedIndexChanged += new System.EventHandler(this.editOrderBy_SelectedIndexChanged);
            // 
            // editSearch
            // 
            this.editSearch.IsLabel = true;
            this.editSearch.Location = new System.Drawing.Point(21, 21);
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(314, 20);
            this.editSearch.TabIndex = 0;
            this.editSearch.TitleLabel = "Search";
            this.editSearch.TextChanged += new System.EventHandler(this.textSearch_TextChanged);
            this.editSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSearch_KeyDown);
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
            this.buttonNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonNew.Location = new System.Drawing.Point(342, 52);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(86, 28);
            this.buttonNew.TabIndex = 3;
            this.buttonNew.Text = "New";
            this.buttonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNew.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Visible = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // butOK
            // 
            this.butOK.ColorGradationTopForm = System.Drawing.Color.White;
            this.butOK.ColorGradationTopTo = System.Drawing.Color.White;
            this.butOK.Image = ((System.Drawing.Image)(resources.GetObject("butOK.Image")));
            this.butOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butOK.Location = new System.Drawing.Point(21, 52);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(86, 28);
            this.butOK.TabIndex = 2;
            this.butOK.Text = "OK";
            this.butOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butOK.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.ColorGradationTopForm = System.Drawing.Color.White;
            this.butCancel.ColorGradationTopTo = System.Drawing.Color.White;
            this.butCancel.Image = ((System.Drawing.Image)(resources.GetObject("butCancel.Image")));
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCancel.Location = new System.Drawing.Point(441, 52);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(86, 28);
            this.butCancel.TabIndex = 4;
            this.butCancel.Text = "Cancel";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.TypeImage = SolveRix.ArbClass.TypeImage.Cancel;
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // gridSearch
            // 
            this.gridSearch.BackgroundColor = System.Drawing.Color.White;
            this.gridSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.ColumCode,
            this.ColumName,
            this.ColumLatinName,
            this.ColumDate,
            this.ColumCurrency,
            this.ColumQty,
            this.ColumPrice,
            this.ColumTotal,
            this.ColumNotes});
            this.gridSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSearch.IsMenuDelete = false;
            this.gridSearch.IsMoveKeyEnter = false;
            this.gridSearch.Location = new System.Drawing.Point(0, 0);
            this.gridSearch.MultiSelect = false;
            this.gridSearch.Name = "gridSearch";
            this.gridSearch.ReadOnly = true;
            this.gridSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSearch.Size = new System.Drawing.Size(549, 291);
            this.gridSearch.TabIndex = 1;
            this.gridSearch.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridSearch_OnColSize);
            this.gridSearch.OnEventKeyEnter += new ArbDBClass.EventSetCell(this.gridSearch_OnEventKeyEnter);
            this.gridSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSearch_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "GUID";
            this.dataGridViewTextBoxColumn4.HeaderText = "Guid";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // ColumCode
            // 
            this.ColumCode.DataPropertyName = "Code";
            this.ColumCode.HeaderText = "Code";
            this.ColumCode.Name = "ColumCode";
            this.ColumCode.ReadOnly = true;
            this.ColumCode.Width = 75;
            // 
            // ColumName
            // 
            this.ColumName.DataPropertyName = "Name";
            this.ColumName.HeaderText = "Name";
            this.ColumName.Name = "ColumName";
            this.ColumName.ReadOnly = true;
            this.ColumName.Width = 150;
            // 
            // ColumLatinName
            // 
            this.ColumLatinName.HeaderText = "Latin Name";
            this.ColumLatinName.Name = "ColumLatinName";
            this.ColumLatinName.ReadOnly = true;
            this.ColumLatinName.Visible = false;
            // 
            // ColumDate
            // 
            this.ColumDate.HeaderText = "Date";
            this.ColumDate.Name = "ColumDate";
            this.ColumDate.ReadOnly = true;
            this.ColumDate.Visible = false;
            // 
            // ColumCurrency
            // 
            this.ColumCurrency.HeaderText = "Currency";
            this.ColumCurrency.Name = "ColumCurrency";
            this.ColumCurrency.ReadOnly = true;
            this.ColumCurrency.Visible = false;
            // 
            // ColumQty
            // 
            this.ColumQty.HeaderText = "Qty";
            this.ColumQty.Name = "ColumQty";
            this.ColumQty.ReadOnly = true;
            this.ColumQty.Visible = false;
            // 
            // ColumPrice
            // 
            this.ColumPrice.HeaderText = "Price";
            this.ColumPrice.Name = "ColumPrice";
            this.ColumPrice.ReadOnly = true;
            this.ColumPrice.Visible = false;
            // 
            // ColumTotal
            // 
            this.ColumTotal.DataPropertyName = "Total";
            this.ColumTotal.HeaderText = "Total";
            this.ColumTotal.Name = "ColumTotal";
            this.ColumTotal.ReadOnly = true;
            this.ColumTotal.Visible = false;
            // 
            // ColumNotes
            // 
            this.ColumNotes.DataPropertyName = "Notes";
            this.ColumNotes.HeaderText = "Notes";
            this.ColumNotes.Name = "ColumNotes";
            this.ColumNotes.ReadOnly = true;
            this.ColumNotes.Visible = false;
            this.ColumNotes.Width = 225;
            // 
            // timerSearch
            // 
            this.timerSearch.Interval = 1;
            this.timerSearch.Tick += new System.EventHandler(this.timerSearch_Tick);
            // 
            // ArbFormSearchList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 376);
            this.Controls.Add(this.gridSearch);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ArbFormSearchList";
            this.RegVersion = 2;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.TypeIcon = SolveRix.ArbClass.TypeIcon.Search;
            this.OnEventDownEnter += new System.EventHandler(this.ArbFormSearchList_OnEventDownEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArbFormSearchList_FormClosing);
            this.Shown += new System.EventHandler(this.ArbFormSearchList_Shown);
            this.Resize += new System.EventHandler(this.ArbFormSearchList_Resize);
            this.panel1.ResumeLayout(false);
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Controls

    }
}
