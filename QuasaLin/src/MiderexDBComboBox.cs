/*
 * Wraps a combo box around a database lookup. Execute builds a SELECT from the configured column
 * names, or runs SQL as given, then reads each result row into a DBRow and fills Items. The
 * addDBRow overloads fill Items from names, arrays or enums without a query. Callers read and set
 * the selection through public get/set pairs, which marshal onto the UI thread with Invoke and
 * then call private counterparts. Every getter goes through getDBRow, which first runs checkText
 * so typed text is matched back to an item. Setters scan Items for a matching field and pass the
 * index to setIndexHold, which turns the text blue when non-empty text matches nothing.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace QuasaLin
{
    /// <summary>
    /// Items normally holds DBRow objects from Execute or addDBRow, but checkText also matches
    /// plain string items, so other item types can sit in the list.
    /// </summary>
    public class ArbDBComboBox : MiderexComboBox
    {
        #region property

        /// <summary>
        /// Table placed after From in the query Execute builds; Execute returns false while it is
        /// empty.
        /// </summary>
        private string f_TableName = "";
        /// <summary>
        /// Column read into DBRow.Number with getInt32; Execute requires this or f_FieldGUID to be
        /// non-empty.
        /// </summary>
        private string f_FieldNumber = "";
        /// <summary>
        /// Column read into DBRow.GuidValue; setGUID_2 compares it without regard to case.
        /// </summary>
        private string f_FieldGUID = "";
        /// <summary>
        /// Column read into NameValue and NameShow; it is always the last column in the SELECT list
        /// and the fallback sort column.
        /// </summary>
        private string f_FieldName = "";
        /// <summary>
        /// Left out of the SELECT list when equal to FieldName so the column is not listed twice;
        /// Execute still reads LatinNameValue from that same column.
        /// </summary>
        private string f_FieldLatinName = "";
        /// <summary>
        /// Column read into Code; when code display is on, NameShow becomes code-name, e.g. code A1
        /// and name Tea give A1-Tea.
        /// </summary>
        private string f_FieldCode = "";
        /// <summary>
        /// The three Hold columns are read as strings and HoldBool with getBool; each is queried
        /// and read only when its name is non-empty.
        /// </summary>
        private string f_FieldHold = "";
        private string f_FieldHold2 = "";
        private string f_FieldHold3 = "";
        private string f_FieldHoldBool = "";
        /// <summary>
        /// When non-empty, replaces the default ordering by FieldName.
        /// </summary>
        private string f_OrderBy = "";
        /// <summary>
        /// Works only together with ArbDBSetting.isShowCode; both must be true for code-prefixed
        /// display and for code matching on Enter.
        /// </summary>
        private bool f_ShowCode = true;
        private bool enableNull = true;
        /// <summary>
        /// When non-empty, replaces the whole built query, but rows are still read by the Field*
        /// column names, so the custom SELECT must return columns with those names.
        /// </summary>
        private string f_SQL = "";
        /// <summary>
        /// Read by getCon to decide whether the connection is swapped.
        /// </summary>
        private bool f_IsSync = true;
        private string f_FieldData = "";
        /// <summary>
        /// Inserted as written after " where ", before any order by clause.
        /// </summary>
        private string f_Where = "";
        private TDataType f_DataType = TDataType.dtInt;
        /// <summary>
        /// Default matches MiderexDBConst.maxIndexRead.
        /// </summary>
        private int f_IndexRead = 1000;
        /// <summary>
        /// Marked as changed on every TextChanged.
        /// </summary>
        private MiderexDBQry f_Qry;
        private ArbConnection f_ArConnection;
        private bool isAllowRepeat = true;
        private int defaultValue = -1;
        private bool f_SaveDefault = false;
        /// <summary>
        /// When true, setIndexHold colours non-empty text that matches no item blue.
        /// </summary>
        private bool f_AutoCheck = true;
        private bool isSmartInput = false;
        /// <summary>
        /// The same text that getGUID_2 returns when nothing is selected.
        /// </summary>
        private string f_DefaultGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Last number handed out by addDBRow(string); starting at -1 makes the first such row
        /// number 0.
        /// </summary>
        private int numberDBRowHold = -1;

        /// <summary>
        /// Execute goes through getCon, which starts from this connection; a null result makes
        /// Execute return false.
        /// </summary>
        [DefaultValue(null)]
        public ArbConnection Connection
        {
            get { return f_ArConnection; }
            set { f_ArConnection = value; }
        }

        [DefaultValue("")]
        public string SQL         
        {
            get { return f_SQL; }
            set { f_SQL = value; }
        }

        [DefaultValue("")]
        public string TableName
        {
            get { return f_TableName; }
            set { f_TableName = value; }
        }

        [DefaultValue("")]
        public string FieldNumber
        {
            get { return f_FieldNumber; }
            set { f_FieldNumber = value; }
        }
        [DefaultValue("")]
        public string FieldGUID
        {
            get { return f_FieldGUID; }
            set { f_FieldGUID = value; }
        }
        
        [DefaultValue("")]
        public string OrderBy
        {
            get { return f_OrderBy; }
            set { f_OrderBy = value; }
        }

        [DefaultValue("")]
        public string FieldName
        {
            get { return f_FieldName; }
            set { f_FieldName = value; }
        }
        
        [DefaultValue("")]
        public string FieldCode
        {
            get { return f_FieldCode; }
            set { f_FieldCode = value; }
        }

        [DefaultValue("")]
        public string FieldHold
        {
            get { return f_FieldHold; }
            set { f_FieldHold = value; }
        }

        [DefaultValue("")]
        public string FieldHold2
        {
            get { return f_FieldHold2; }
            set { f_FieldHold2 = value; }
        }

        [DefaultValue("")]
        public string FieldHold3
        {
            get { return f_FieldHold3; }
            set { f_FieldHold3 = value; }
        }

        [DefaultValue("")]
        public string FieldHoldBool
        {
            get { return f_FieldHoldBool; }
            set { f_FieldHoldBool = value; }
        }

        [DefaultValue("")]
        public string FieldLatinName
        {
            get { return f_FieldLatinName; }
            set { f_FieldLatinName = value; }
        }
        
        [DefaultValue(true)]
        public bool IsSync 
        {
            get { return f_IsSync; }
            set { f_IsSync = value; }
        }
        
        [DefaultValue(true)]
        public bool IsShowCode
        {
            get { return f_ShowCode; }
            set { f_ShowCode = value; }
        }

        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value; }
        }

        [DefaultValue(false)]
        public bool IsSmartInput
        {
            get { return isSmartInput; }
            set { isSmartInput = value; }
        }

        [DefaultValue("")]
        public string FieldData
        {
            get { return f_FieldData; }
            set { f_FieldData = value; }
        }

        [DefaultValue("")]
        public string Where {
            get { return f_Where; }
            set { f_Where = value; }
        }

        [DefaultValue(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }
        }

        [DefaultValue(TDataType.dtInt)]
        public TDataType DataType
        {
            get { return f_DataType; }
            set { f_DataType = value; }
        }

        [DefaultValue(true)]
        public bool IsEnableNull
        {
            get { return enableNull; }
            set { enableNull = value; }
        }

        [DefaultValue(true)]
        public bool IsAllowRepeat
        {
            get
            {
                return isAllowRepeat;
            }

            set
            {
                isAllowRepeat = value;
            }
        }

        [DefaultValue(false)]
        public bool IsSaveDefault
        {
            get
            {
                return f_SaveDefault;
            }

            set
            {
                f_SaveDefault = value;
            }
        }

        [DefaultValue(-1)]
        public int DefaultValue
        {
            get
            {
                return defaultValue;
            }

            set
            {
                defaultValue = value;
            }
        }

        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string DefaultGUID
        {
            get
            {
                return f_DefaultGUID;
            }

            set
            {
                f_DefaultGUID = value;
                // Applying the default at once selects the matching row if Items is already
                // filled; set before Execute, it finds nothing and passes -1 on.
                setGUID(f_DefaultGUID);
            }
        }

        [DefaultValue(true)]
        public bool AutoCheck
        {
            get
            {
                return f_AutoCheck;
            }

            set
            {
                f_AutoCheck = value;
            }
        }
        #endregion property

        #region method
        /// <summary>
        /// Returns the Number of the selected row, or -1 if none; off the UI thread the call runs
        /// synchronously through Invoke, so Items and the selection are read only on the control's
        /// thread.
        /// </summary>
        public int getNumber()
        {
            if (InvokeRequired)
            {
                // Invoke waits for the delegate, so this value is overwritten before it is
                // returned.
                int res = -1;
                Invoke(new MethodInvoker(() =>
                {
                    res = getNumber2();
                }));
                return res;
            }
            else
            {
                return getNumber2();
            }
        }

        public void setNumber(int value)
        {
            if (InvokeRequired)
            {
                // Re-enters setNumber on the UI thread, where InvokeRequired is false and
                // setNumber2 runs.
                this.Invoke(new Action<int>(setNumber), new object[] { value });
            }
            else
            {
                setNumber2(value);
            }
        }

        public string getGUID()
        {
            if (InvokeRequired)
            {
                string res = "00000000-0000-0000-0000-000000000000";
                Invoke(new MethodInvoker(() =>
                {
                    // Invoke runs this on the UI thread, where InvokeRequired is false, so the
                    // recursive call takes the else branch to getGUID_2; getCode, getHoldBool,
                    // getNameValue and the other getters re-enter the same way.
                    res = getGUID();
                }));
                return res;
            }
            else
            {
                return getGUID_2();
            }
        }

        public void setGUID(string value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<string>(setGUID), new object[] { value });
            }
            else
            {
                setGUID_2(value);
            }
        }

        public string getCode()
        {
            if (InvokeRequired)
            {
                string res = "";
                Invoke(new MethodInvoker(() =>
                {
                    res = getCode();
                }));
                return res;
            }
            else
            {
                return getCode_2();
            }
        }

        public void setCode(string value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<string>(setCode), new object[] { value });
            }
            else
            {
                setCode_2(value);
            }
        }

        public void setNameValue(string value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<string>(setNameValue), new object[] { value });
            }
            else
            {
                setNameValue_2(value);
            }
        }

        public bool getHoldBool()
        {
            if (InvokeRequired)
            {
                bool res = false;
                Invoke(new MethodInvoker(() =>
                {
                    res = getHoldBool();
                }));
                return res;
            }
            else
            {
                return getHoldBool_2();
            }
        }

        public void setHoldBool(bool value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<bool>(setHoldBool), new object[] { value });
            }
            else
            {
                setHoldBool_2(value);
            }
        }

        public string getNameValue()
        {
            if (InvokeRequired)
            {
                string res = "";
                Invoke(new MethodInvoker(() =>
                {
                    res = getNameValue();
                }));
                return res;
            }
            else
            {
                return getNameValue_2();
            }
        }

        public string getLatinNameValue()
        {
            if (InvokeRequired)
            {
                string res = "";
                Invoke(new MethodInvoker(() =>
                {
                    res = getLatinNameValue();
                }));
                return res;
            }
            else
            {
                return getLatinNameValue_2();
            }
        }

        public string getHold()
        {
            if (InvokeRequired)
            {
                string res = "";
                Invoke(new MethodInvoker(() =>
                {
                    res = getHold();
                }));
                return res;
            }
            else
            {
                return getHold_2();
            }
        }

        public string getHold2()
        {
            if (InvokeRequired)
            {
                string res = "";
                Invoke(new MethodInvoker(() =>
                {
                    res = getHold2();
                }));
                return res;
            }
            else
            {
                return getHold2_2();
            }
        }

        public string getHold3()
        {
            if (InvokeRequired)
            {
                string res = "";
                Invoke(new MethodInvoker(() =>
                {
                    res = getHold3();
                }));
                return res;
            }
            else
            {
                return getHold3_2();
            }
        }

        /// <summary>
        /// Returns 0 rather than -1 when no row is selected.
        /// </summary>
        public int getHoldInt()
        {
            if (InvokeRequired)
            {
                int res = 0;
                Invoke(new MethodInvoker(() =>
                {
                    res = getHoldInt();
                }));
                return res;
            }
            else
            {
                return getHoldInt_2();
            }
        }


        #endregion method

        #region special
        
        /// <summary>
        /// All event wiring happens here, so the handlers are attached once per instance.
        /// </summary>
        public ArbDBComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Completion suggestions come from the list items; the KeyDown and TextChanged handlers
        /// are attached as events here rather than through overrides.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.AutoCompleteSource = AutoCompleteSource.ListItems;

            this.KeyDown += new KeyEventHandler(ArDBComboBox_KeyDown);
            this.TextChanged += new EventHandler(ArDBComboBox_TextChanged);
        }

        private void ArDBComboBox_TextChanged(object sender, EventArgs e)
        {
            // Any text change, whether typed or set by code, flags the attached query as changed.
            if (Qry != null)
            {
                Qry.setChangeTrue();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Resolves typed text to an item before Leave handlers see the selection.
            checkText();
            base.OnLeave(e);
        }
        #endregion special

        /// <summary>
        /// With IsSync on and sync enabled at startup, the connection is swapped for the one from
        /// ArbDBGlobal.conSync. Otherwise the assigned connection is used as is.
        /// </summary>
        public ArbConnection getCon()
        {
            if (f_IsSync && ArbDBSetting.isSyncStartup())
                return ArbDBGlobal.conSync(f_ArConnection);
            else
                return f_ArConnection;
        }

        /// <summary>
        /// execute
        /// </summary>
        public Boolean Execute()
        {
            // Preconditions are a table, a name column, at least one key column (Number or GUID)
            // and a connection; otherwise nothing is queried and Items is left unchanged.
            if (TableName == "" || FieldName == "" || (FieldNumber == "" && FieldGUID == "") || getCon() == null)
                return false;

            // Example: TableName T, FieldNumber id, FieldCode cd and FieldName nm with nothing
            // else set give "Select id , cd , nm From T order by nm".
            string q = "";
            q = "Select ";
            if (FieldNumber != "")
                q += FieldNumber + " , ";
            if (FieldGUID != "")
                q += FieldGUID + " , ";
            if (FieldCode != "")
                q += FieldCode + " , ";
            if (FieldHold != "")
                q += FieldHold + " , ";
            if (FieldHold2 != "")
                q += FieldHold2 + " , ";
            if (FieldHold3 != "")
                q += FieldHold3 + " , ";
            if (FieldHoldBool != "")
                q += FieldHoldBool + " , ";
            if (f_FieldLatinName != "" && FieldLatinName != FieldName)
                q += FieldLatinName + " , ";

            // FieldName closes the column list without a trailing separator, which is why every
            // earlier column is appended with " , " after it.
            q += FieldName + " From " + TableName;
            if (f_Where != "")
            {
                q += " where " + f_Where;
            }
            // FieldName is non-empty by the check above, so without OrderBy the rows are always
            // sorted by name.
            if (OrderBy != "")
                q += " order by " + OrderBy;
            else if (FieldName != "")
                q += " order by " + FieldName;

            ArbDbCursor con;
            try
            {
                // The custom SQL is swapped in inside the try, so its errors are reported the same
                // way as those of the built query.
                if (f_SQL != "")
                    q = f_SQL;
                con = getCon().rawQuery(q);
            }
            catch (Exception e)
            {
                // A failed query shows the query text and the error message and leaves Items
                // untouched, since clearing happens only after success.
                MessageBox.Show("Error :: \n" + q + "\n :: " + e.Message);
                return false;
            }

            // Old items are discarded only at this point; rows are then appended in cursor order.
            Items.Clear();
            con.moveToFirst();
            while (!con.isAfterLast())
            {
                DBRow dr = new DBRow();
                if (FieldNumber != "")
                    dr.Number = con.getInt32(FieldNumber);
                if (FieldGUID != "")
                    dr.GuidValue = con.getGuid(FieldGUID);
                if (FieldCode != "")
                    dr.Code = con.getStr(FieldCode);
                if (FieldHold != "")
                    dr.Hold = con.getStr(FieldHold);
                if (FieldHold2 != "")
                    dr.Hold2 = con.getStr(FieldHold2);
                if (FieldHold3 != "")
                    dr.Hold3 = con.getStr(FieldHold3);
                if (FieldHoldBool != "")
                    dr.HoldBool = con.getBool(FieldHoldBool);
                if (FieldLatinName != "")
                    dr.LatinNameValue = con.getStr(FieldLatinName);

                dr.NameValue = con.getStr(FieldName);
                // The instance flag, the global setting and a configured code column are all
                // needed for the code-name display.
                if (f_ShowCode && ArbDBSetting.isShowCode && FieldCode != "")
                    dr.NameShow = con.getStr(FieldCode) + "-" + con.getStr(FieldName);
                else
                    dr.NameShow = con.getStr(FieldName);
                Items.Add(dr);
                con.moveToNext();
            }
            // Returns true even when the query yields no rows, leaving Items empty.
            return true;
        }

        /// <summary>
        /// Applies an index found by a setter or by checkText; blue marks non-empty text that
        /// matched no item, and black covers a match, empty text or AutoCheck turned off.
        /// </summary>
        private void setIndexHold(int indexHold,int id)
        {
            try
            {   
                setSelectedIndex(indexHold);
                if (getSelectedIndex() < 0 && f_AutoCheck && !Equals(getText(), ""))
                {
                    ForeColor = Color.Blue;
                }
                else
                {
                    ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1391", ex);
            }
        }

        /// <summary>
        /// Matches the trimmed, upper-cased text in five passes: code-name, code alone, name,
        /// display text, then plain string items. Each pass overwrites indexText, so a later pass
        /// beats an earlier one and, within a pass, the last match wins; e.g. text A1 matching row
        /// 2 by code and row 5 by name selects row 5.
        /// </summary>
        private void checkText()
        {
            try
            {   
                int indexText = -1;
                string txt = getText().ToUpper().Trim();

                // Empty text skips every pass and ends in setIndexHold(-1).
                if (!Equals(txt, ""))
                {
                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (Items[i] is DBRow)
                        {
                            DBRow row = (DBRow)Items[i];
                            if (row != null)
                            {
                                // Matches the code-name form that Execute builds for NameShow,
                                // whether or not code display is on.
                                if (Equals(txt, row.Code.ToUpper() + "-" + row.NameValue.ToUpper()))
                                {
                                    indexText = i;
                                }
                            }
                        }
                    }

                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (Items[i] is DBRow)
                        {
                            DBRow row = (DBRow)Items[i];
                            if (row != null)
                            {
                                if (Equals(txt, row.Code.ToUpper()))
                                {
                                    indexText = i;
                                }
                            }
                        }
                    }

                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (Items[i] is DBRow)
                        {
                            DBRow row = (DBRow)Items[i];
                            if (row != null)
                            {
                                if (Equals(txt, row.NameValue.ToUpper()))
                                {
                                    indexText = i;
                                }
                            }
                        }
                    }

                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (Items[i] is DBRow)
                        {
                            DBRow row = (DBRow)Items[i];
                            if (row != null)
                            {
                                if (Equals(txt, row.NameShow.ToUpper()))
                                {
                                    indexText = i;
                                }
                            }
                        }
                    }

                    // Plain string items are checked last, so a match here overrides any DBRow
                    // match.
                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (Items[i] is string)
                        {
                            if (Equals(txt, Items[i].ToString().ToUpper()))
                            {
                                indexText = i;
                            }
                        }
                    }
                }

                setIndexHold(indexText,1);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1391", ex);
            }
        }

        /// <summary>
        /// Rewrites the display text of the DBRow at row and stores it back so the list shows the
        /// new text. A negative row does nothing, and an index past the end throws inside the try
        /// and is logged.
        /// </summary>
        public void checkTextRow(int row,string text)
        {
            try
            {
                int indexRowOld = getSelectedIndex();
                if (row >= 0)
                {
                    if (Items[row] is DBRow)
                    {
                        DBRow dr = (DBRow)Items[row];
                        dr.NameShow = text;
                        Items[row] = dr;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1086", ex);
            }
        }

        /// <summary>
        /// Shared by all getters: it runs checkText first, so reading a value can change the
        /// selection and colour to fit the current text. It then returns the selected DBRow, or
        /// null when nothing is selected or the selected item is not a DBRow.
        /// </summary>
        private DBRow getDBRow()
        {
            try
            {
                checkText();
                int indexHold = getSelectedIndex();
                if (indexHold >= 0)
                {
                    if (SelectedItem is DBRow)
                    {
                        return (DBRow)SelectedItem;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1086", ex);
            }
            return null;
        }

        private int getNumber2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.Number;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Empty hook that derived classes can override; setNumber2 calls it before searching Items
        /// for the number.
        /// </summary>
        public virtual void SetBeforeNumber(int value)
        {
            
        }

        /// <summary>
        /// Selects the last DBRow whose Number equals value; no match passes -1 on, clearing the
        /// selection.
        /// </summary>
        private void setNumber2(int value)
        {
            try
            {
                SetBeforeNumber(value);

                int indexText = -1;

                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i] is DBRow)
                    {
                        if ((DBRow)Items[i] != null)
                        {
                            if (((DBRow)Items[i]).Number == value)
                            {
                                indexText = i;
                            }
                        }
                    }
                }
                setIndexHold(indexText, 3);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1086", ex);
            }
        }

        private string getGUID_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.GuidValue;
            }
            else
            {
                return "00000000-0000-0000-0000-000000000000";
            }
        }

        /// <summary>
        /// Compares GuidValue without regard to case; as in the other setters, the last matching
        /// row wins, no match passes -1, and any exception is logged instead of thrown.
        /// </summary>
        private void setGUID_2(string value)
        {
            try
            {
                int indexText = -1;

                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i] is DBRow)
                    {
                        if (((DBRow)Items[i]).GuidValue.ToUpper().Equals(value.ToUpper()))
                        {
                            indexText = i;
                        }
                    }
                }

                setIndexHold(indexText, 2);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1392", ex);
            }
        }

        private string getCode_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.Code;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Compares Code without regard to case.
        /// </summary>
        private void setCode_2(string value)
        {
            try
            {
                int indexText = -1;

                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i] is DBRow)
                    {
                        if (((DBRow)Items[i]).Code.ToUpper().Equals(value.ToUpper()))
                        {
                            indexText = i;
                        }
                    }
                }

                setIndexHold(indexText, 4);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1392", ex);
            }
        }
        /// <summary>
        /// Matches the raw NameValue, not the translated NameShow that addDBRow stores.
        /// </summary>
        private void setNameValue_2(string value)
        {
            try
            {
                int indexText = -1;

                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i] is DBRow)
                    {
                        if (((DBRow)Items[i]).NameValue.ToUpper().Equals(value.ToUpper()))
                        {
                            indexText = i;
                        }
                    }
                }

                setIndexHold(indexText, 4);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1392", ex);
            }
        }


        private bool getHoldBool_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.HoldBool;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Any number of rows can share a value; this selects the last row whose HoldBool equals
        /// value, or clears the selection if none does.
        /// </summary>
        private void setHoldBool_2(bool value)
        {
            try
            {
                int indexText = -1;

                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i] is DBRow)
                    {
                        if (((DBRow)Items[i]).HoldBool == value)
                        {
                            indexText = i;
                        }
                    }
                }

                setIndexHold(indexText, 5);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1392", ex);
            }
        }

        private string getHold_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.Hold;
            }
            else
            {
                return "";
            }
        }

        private string getHold2_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.Hold2;
            }
            else
            {
                return "";
            }
        }

        private string getHold3_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.Hold3;
            }
            else
            {
                return "";
            }
        }

        private int getHoldInt_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.HoldInt;
            }
            else
            {
                return 0;
            }
        }

        private string getNameValue_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.NameValue;
            }
            else
            {
                return "";
            }
        }

        private string getLatinNameValue_2()
        {
            DBRow dr = getDBRow();
            if (dr != null)
            {
                return dr.LatinNameValue;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Runs only on Enter. It tries the code (only when code display is on), then the exact
        /// name, then a name containing the text; each step runs only if the previous one found
        /// nothing, and within a step the last match wins. E.g. text te with no code or exact match
        /// selects the last item whose name contains TE.
        /// </summary>
        private void ArDBComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string txt = Text.Trim().ToUpper();
                    // Empty or whitespace-only text is ignored, leaving the selection as it is.
                    if (!Equals(txt, ""))
                    {
                        int indexText = -1;

                        if (ArbDBSetting.isShowCode && f_ShowCode)
                        {
                            for (int i = 0; i < Items.Count; i++)
                            {
                                if (Items[i] is DBRow)
                                {
                                    if (((DBRow)Items[i]).Code.ToUpper().Equals(txt))
                                    {
                                        indexText = i;
                                    }
                                }
                            }
                        }


                        if (indexText == -1)
                        {
                            for (int i = 0; i < Items.Count; i++)
                            {
                                if (Items[i] is DBRow)
                                {
                                    if (((DBRow)Items[i]).NameValue.ToUpper().Equals(txt))
                                    {
                                        indexText = i;
                                    }
                                }
                            }
                        }

                        if (indexText == -1)
                        {
                            for (int i = 0; i < Items.Count; i++)
                            {
                                if (Items[i] is DBRow)
                                {
                                    // IndexOf(string) compares using the current culture.
                                    if (((DBRow)Items[i]).NameValue.ToUpper().IndexOf(txt) >= 0)
                                    {
                                        indexText = i;
                                    }
                                }
                            }
                        }

                        if (indexText != -1)
                        {
                            this.SelectedIndex = indexText;
                            // Setting SelectionStart to the text length places the caret after the
                            // selected item's text.
                            SelectionStart = this.Text.Length;
                            SelectionLength = this.Text.Length;
                        }
                        else
                        {
                            this.SelectedIndex = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1419", ex);
            }
        }

        /// <summary>
        /// Passes the selected row's GUID to clickShowCard after the base menu handling; derived
        /// classes override clickShowCard, whose default only logs the GUID.
        /// </summary>
        protected override void clickMenuCard()
        {
            base.clickMenuCard();
            clickShowCard(getGUID());
        }
        
        protected virtual void clickShowCard(string guid)
        {
            ArbGlobal.addMes("clickShowCard: "+guid);
        }

        /// <summary>
        /// Selects the first item when nothing is selected; an empty list is left alone.
        /// </summary>
        public void checkDefault()
        {
            try
            {
                if (SelectedIndex < 0 && Items.Count > 0)
                {
                    this.SelectedIndex = 0;
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("QuasaLin1408",ex);
            }
        }
        #region addDBRow
        /// <summary>
        /// Numbers rows 0, 1, 2 and so on in call order; the other overloads do not advance
        /// numberDBRowHold, so their numbers are independent of this counter.
        /// </summary>
        public void addDBRow(string name)
        {
            numberDBRowHold++;
            addDBRow(numberDBRowHold, name);
        }

        /// <summary>
        /// The display text goes through ArbGlobal.getLang, while NameValue keeps the raw name
        /// used for matching.
        /// </summary>
        public void addDBRow(int number, string name)
        {
            addDBRow(number, name, ArbGlobal.getLang(name));
        }

        /// <summary>
        /// Only the name, the display text and the number are set; the row is added through
        /// addItems.
        /// </summary>
        public void addDBRow(int number, string name, string text)
        {
            addItems(new DBRow()
            {
                NameValue = name,
                NameShow = text,
                Number = number
            });
        }

        /// <summary>
        /// Numbers come from the array index, e.g. {"A","B"} gives 0:A and 1:B whatever
        /// numberDBRowHold holds; each display text is translated through getLang.
        /// </summary>
        public void addDBRow(string[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                addDBRow(i, array[i]);
            }
        }

        /// <summary>
        /// Numbers are positions in Enum.GetNames, which lists names ordered by value; they equal
        /// the enum values only for an enum numbered 0, 1, 2 with no gaps.
        /// </summary>
        public void addDBRow(Type enumType)
        {
            string[] sg = Enum.GetNames(enumType);
            addDBRow(sg);
        }

        /// <summary>
        /// text supplies the display text by position, so it needs at least as many entries as the
        /// enum has names, while NameValue keeps the enum name itself.
        /// </summary>
        public void addDBRow(Type enumType, string[] text)
        {
            string[] sg = Enum.GetNames(enumType);
            for (int i = 0; i < sg.Length; i++)
            {
                addDBRow(i, sg[i], ArbGlobal.getLang(text[i]));
            }
        }

        #endregion addDBRow
    }
}
