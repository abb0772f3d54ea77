/*
 * Lets the user pick one row of a database table, either by typing into the box or through a
 * search dialog, and keeps that row's GUID, name, code and extra held columns in DBRowSelect.
 * Pressing Return or leaving the box runs executeSearch, which turns the text into a GUID. It
 * looks in an in-memory row buffer, or else calls the proSearchCard procedure, and then tries an
 * optional table function. If nothing matches, it opens the dialog. Selections go through
 * SetRowSelect or ClearSelect, which set the shown text and raise OnSelectedIndexChanged only when
 * the GUID really changes. The buffer is loaded only through execute() and is refilled lazily
 * after setReloadBuffers marks it stale.
 */
using System;
using System.Windows.Forms;
using SolveRix;

namespace QuasaLin
{
    /// <summary>
    /// The base button opens the search dialog, and the base menu's card and report hooks call the
    /// overridable click methods with the current GUID.
    /// </summary>
    public class MiderexDBSearchEdit : SolveRix.MiderexButtonTextBox
    {
        private bool isStyleColor=true;
        private bool isSearchCode = true;
        /// <summary>
        /// Buffered lookup works only when this flag, the global ArbDBSetting.isUseBuffersSerach
        /// and a loaded rowBuffers are all present; see isUseBuffersSerach.
        /// </summary>
        private bool f_IsUseBuffersSerach = false;
        /// <summary>
        /// Column and table names are pasted into generated SQL text. An empty column name leaves
        /// that column out of the selects and leaves the matching DBRowSelect member as it was.
        /// </summary>
        private string f_TableName = "";
        private string f_FieldNumber = "";
        private string f_FieldGUID = "";
        private string f_FieldName = "";
        private string f_FieldLatinName = "";
        private string f_FieldNotes = "";
        private string f_FieldFunTotal = "";
        private string f_FieldCode = "";
        private string f_FieldHold = "";
        private string f_FieldHold2 = "";
        private string f_FieldHold3 = "";
        private string f_FieldHold4 = "";
        private string f_FieldHold5 = "";
        private string f_FieldHoldDouble = "";
        private string f_FieldHoldDouble2 = "";
        private string f_OrderBy = "";
        private bool f_ShowCode = true;
        private bool f_IsSync = true;
        private bool enableNull = true;
        private bool isSmartInput = false;
        private bool isSmartSearch=false;
        /// <summary>
        /// When not empty, this replaces the whole generated select in SetRowSelect and
        /// setStartBuffers, including the GUID filter. It must therefore return the configured
        /// columns by the same names.
        /// </summary>
        private string f_SQL = "";
        private string f_FieldData = "";
        /// <summary>
        /// Joined with " and " onto the generated selects, passed to proSearchCard and given to
        /// both dialogs; addWhere appends to it.
        /// </summary>
        private string f_Where = "";
        /// <summary>
        /// A search column is buffered only if its name has no dot after the first character; the
        /// dialogs and the procedure get it either way.
        /// </summary>
        private string f_FieldSearch = "";
        private string f_FieldSearch2 = "";
        private string f_FieldSearch3 = "";
        /// <summary>
        /// Used only when Qry is null; see getCon.
        /// </summary>
        private ArbConnection f_ArConnection = null;
        private MiderexDBQry f_Qry = null;
        /// <summary>
        /// etList opens ArbFormSearchList; any other value opens ArbFormSearchBox.
        /// </summary>
        private ArbDBClass.TEditType f_EditType = ArbDBClass.TEditType.etList;
        private bool isAllowRepeat = true;
        private int defaultValue = -1;
        private bool f_SaveDefault = false;
        private bool f_IsCopyForm = true;
        private int f_IndexRead = 1000;
        private bool f_AutoCheck = true;
        /// <summary>
        /// Setting DefaultGUID also pushes the value through GuidValue, so the row is selected at
        /// once.
        /// </summary>
        private string f_DefaultGUID =ArbDBGlobal.nullGUID;
        private string f_ProcedureSearch = "";
        private string f_FunctionSearch = "";
        private string f_FieldTotal = "";
        private string f_FieldQty = "";
        private string f_FieldCurrency = "";
        private string f_FieldSearchTotal = "";
        private string f_FieldTotalTitle = "";
        /// <summary>
        /// Also switches the base menu on or off, and decides whether the dialogs' new-card event
        /// is handled.
        /// </summary>
        private bool f_IsNewCard = true;

        /// <summary>
        /// The currently selected row; every get* accessor reads it directly, and ClearSelect
        /// resets it through DBRow.clear.
        /// </summary>
        private ArbDBClass.DBRow DBRowSelect = new ArbDBClass.DBRow();
        /// <summary>
        /// Stays null until setStartBuffers reads at least one row, and is set back to null when
        /// that query returns no rows. While null, isUseBuffersSerach reports false and every
        /// lookup goes to the database.
        /// </summary>
        ArbDBClass.DBRow[] rowBuffers = null;
        
        /// <summary>
        /// Raised only from setOnSelectedIndexChanged, and only when the selected GUID differs from
        /// the one last reported.
        /// </summary>
        public event ArbDBClass.EventDBButton OnSelectedIndexChanged;
        public event ArbDBClass.EventSelectedIndexColorGroup OnSelectedIndexColorGroup;
        public event ArbDBClass.EventSelectedIndexColor OnSelectedIndexColor;
        /// <summary>
        /// Its returned condition is ANDed onto Where for the dialogs only. The typed search and
        /// the buffer query use Where alone.
        /// </summary>
        public event ArbDBClass.EvenSearchWhere OnEvenSearchWhere;
        /// <summary>
        /// Raised by setReloadBuffers each time the buffer is marked stale.
        /// </summary>
        public event ArbDBClass.EvenReloadBuffers OnEvenReloadBuffers;

        public MiderexDBSearchEdit()
        {
            InitializeComponent();
            // Sets the button image of the base button text box.
            this.setImage(ArbResources.getSearchEdit());
            // A button click calls showForm(true), so the typed text is not copied into the dialog
            // and cancelling keeps the current selection.
            this.OnClickButton += button_Click;
        }
        
        private void button_Click(object sender, EventArgs e)
        {
            showForm(true);
        }

        /// <summary>
        /// Wires the key and text handlers below. Return and F5 are handled in KeyDown, clearing on
        /// empty text in KeyUp, and change tracking for Qry in TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.KeyDown += ArDBSearchEdit_KeyDown;
            this.KeyUp += ArDBSearchEdit_KeyUp;
            this.TextChanged += MiderexDBSearchEdit_TextChanged;
        }

        /// <summary>
        /// The connection used when no Qry is set; getCon may wrap it for sync mode.
        /// </summary>
        [System.ComponentModel.DefaultValue(null)]
        public ArbConnection Connection
        {
            get { return this.f_ArConnection; }
            set { this.f_ArConnection = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsCopyForm
        {
            get { return this.f_IsCopyForm; }
            set { this.f_IsCopyForm = value; }
        }

        [System.ComponentModel.DefaultValue(1000)]
        public int IndexRead
        {
            get { return this.f_IndexRead; }
            set { this.f_IndexRead = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldTotal
        {
            get { return this.f_FieldTotal; }
            set { this.f_FieldTotal = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldQty
        {
            get { return this.f_FieldQty; }
            set { this.f_FieldQty = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldCurrency
        {
            get { return this.f_FieldCurrency; }
            set { this.f_FieldCurrency = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldSearchTotal
        {
            get { return this.f_FieldSearchTotal; }
            set { this.f_FieldSearchTotal = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldTotalTitle
        {
            get { return this.f_FieldTotalTitle; }
            set { this.f_FieldTotalTitle = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string SQL
        {
            get { return this.f_SQL; }
            set { this.f_SQL = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string TableName
        {
            get { return this.f_TableName; }
            set { this.f_TableName = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldNumber
        {
            get { return this.f_FieldNumber; }
            set { this.f_FieldNumber = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldSearch
        {
            get { return this.f_FieldSearch; }
            set { this.f_FieldSearch = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldSearch2
        {
            get { return this.f_FieldSearch2; }
            set { this.f_FieldSearch2 = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldSearch3
        {
            get { return this.f_FieldSearch3; }
            set { this.f_FieldSearch3 = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsStyleColor
        {
            get { return isStyleColor; }
            set { isStyleColor = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsSearchCode
        {
            get { return isSearchCode; }
            set { isSearchCode = value; }
        }
        [System.ComponentModel.DefaultValue(false)]
        public bool IsUseBuffersSerach
        {
            get { return f_IsUseBuffersSerach; }
            set { f_IsUseBuffersSerach = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldGUID
        {
            get { return this.f_FieldGUID; }
            set { this.f_FieldGUID = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string OrderBy
        {
            get { return this.f_OrderBy; }
            set { this.f_OrderBy = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldName
        {
            get { return this.f_FieldName; }
            set { this.f_FieldName = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldNotes
        {
            get { return this.f_FieldNotes; }
            set { this.f_FieldNotes = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldCode
        {
            get { return this.f_FieldCode; }
            set { this.f_FieldCode = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldFunTotal
        {
            get { return this.f_FieldFunTotal; }
            set { this.f_FieldFunTotal = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldHold
        {
            get { return this.f_FieldHold; }
            set { this.f_FieldHold = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldHold2
        {
            get { return this.f_FieldHold2; }
            set { this.f_FieldHold2 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldHold3
        {
            get { return this.f_FieldHold3; }
            set { this.f_FieldHold3 = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldHold4
        {
            get { return this.f_FieldHold4; }
            set { this.f_FieldHold4 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldHold5
        {
            get { return this.f_FieldHold5; }
            set { this.f_FieldHold5 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldHoldDouble
        {
            get { return this.f_FieldHoldDouble; }
            set { this.f_FieldHoldDouble = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldHoldDouble2
        {
            get { return this.f_FieldHoldDouble2; }
            set { this.f_FieldHoldDouble2 = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string FieldLatinName
        {
            get { return this.f_FieldLatinName; }
            set { this.f_FieldLatinName = value; }
        }
        
        [System.ComponentModel.DefaultValue(true)]
        public bool IsShowCode
        {
            get { return this.f_ShowCode; }
            set { this.f_ShowCode = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsSync
        {
            get { return this.f_IsSync; }
            set { this.f_IsSync = value; }
        }

        [System.ComponentModel.DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return this.f_Qry; }
            set { this.f_Qry = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsSmartInput
        {
            get { return isSmartInput; }
            set { isSmartInput = value; }
        }
        [System.ComponentModel.DefaultValue(false)]
        public bool IsSmartSearch
        {
            get { return isSmartSearch; }
            set { isSmartSearch = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FieldData
        {
            get { return this.f_FieldData; }
            set { this.f_FieldData = value; }
        }

        [System.ComponentModel.DefaultValue("")]
        public string ProcedureSearch
        {
            get { return this.f_ProcedureSearch; }
            set { this.f_ProcedureSearch = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string FunctionSearch
        {
            get { return this.f_FunctionSearch; }
            set { this.f_FunctionSearch = value; }
        }
        [System.ComponentModel.DefaultValue("")]
        public string Where
        {
            get { return this.f_Where; }
            set { this.f_Where = value; }
        }

        [System.ComponentModel.DefaultValue(ArbDBClass.TEditType.etList)]
        public ArbDBClass.TEditType EditType
        {
            get { return this.f_EditType; }
            set { this.f_EditType = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsEnableNull
        {
            get { return this.enableNull; }
            set { enableNull = value; }
        }
        [System.ComponentModel.DefaultValue(true)]
        public bool IsAllowRepeat
        {
            get { return this.isAllowRepeat; }
            set { isAllowRepeat = value; }
        }
        [System.ComponentModel.DefaultValue(false)]
        public bool IsSaveDefault
        {
            get { return this.f_SaveDefault; }
            set { f_SaveDefault = value; }
        }
        [System.ComponentModel.DefaultValue(-1)]
        public int DefaultValue
        {
            get { return this.defaultValue; }
            set { defaultValue = value; }
        }

        /// <summary>
        /// Setting this property selects the row at once through setGUID. SetRowSelect records the
        /// GUID before it checks the connection, so a later request for the same GUID is skipped
        /// even if this first one found no connection.
        /// </summary>
        [System.ComponentModel.DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string DefaultGUID
        {
            get { return this.f_DefaultGUID; }
            set
            {
                f_DefaultGUID = value;
                this.GuidValue = f_DefaultGUID;
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsAutoCheck
        {
            get { return this.f_AutoCheck; }
            set { f_AutoCheck = value; }
        }
        /// <summary>
        /// Also copies the value to base.IsMenu, so the menu and new-card handling follow one
        /// setting.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool IsNewCard
        {
            get { return this.f_IsNewCard; }
            set { 
                f_IsNewCard = value;
                base.IsMenu = f_IsNewCard;
            }
        }

        /// <summary>
        /// Picks Qry's connection over Connection. When f_IsSync and ArbDBSetting.isSyncStartup()
        /// are both true, the picked connection is passed through ArbDBGlobal.conSync. Returns null
        /// when neither source is set, and callers check for that before querying.
        /// </summary>
        public ArbConnection getCon()
        {
            if (this.f_IsSync && ArbDBSetting.isSyncStartup())
            {
                if (Qry != null)
                {
                    return ArbDBGlobal.conSync(Qry.getCon());
                }
                else
                {
                    return ArbDBGlobal.conSync(this.f_ArConnection);
                }
            }
            else
            {
                if (Qry != null)
                {
                    return Qry.getCon();
                }
                else
                {
                    return this.f_ArConnection;
                }
            }
        }

        /// <summary>
        /// Resolves whatever is typed into a selection; OnLeave calls it.
        /// </summary>
        public void CheckText()
        {
            executeSearch();
        }

        /// <summary>
        /// Both accessors go through the UI thread, so the selection can be read or set from worker
        /// threads.
        /// </summary>
        [System.ComponentModel.DefaultValue(ArbDBGlobal.nullGUID)]
        public string GuidValue
        {
            get { return getGUID(); }
            set { setGUID(value); }
        }
        /// <summary>
        /// Off the UI thread, Invoke runs getGUID2 on the UI thread and waits. res is always
        /// overwritten before it is returned, so its initial value is never seen when the call
        /// succeeds.
        /// </summary>
        public string getGUID()
        {
            if (this.InvokeRequired)
            {
                string res = "00000000-0000-0000-0000-000000000000";
                this.Invoke((MethodInvoker)(() => { res = getGUID2(); }));
                return res;
            }
            else
            {
                return getGUID2();
            }
        }
        private string getGUID2()
        {
            return DBRowSelect.GuidValue;
        }
        private ArbDBClass.DBRow getDBRowSelect()
        {
            return this.DBRowSelect;
        }
        
        /// <summary>
        /// Re-invokes itself on the UI thread when needed, so setGUID2 and every database call
        /// below always run on the control's thread.
        /// </summary>
        private void setGUID(string value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<string>(setGUID), new object[] { value });
            }
            else
            {
                setGUID2(value);
            }
        }

        /// <summary>
        /// An empty string is turned into ArbDBGlobal.nullGUID, so setting GuidValue to "" clears
        /// the selection rather than querying for it.
        /// </summary>
        private void setGUID2(string value)
        {
            if (value == "")
            {
                value = ArbDBGlobal.nullGUID;
            }
            SetRowSelect(value);
        }
        /// <summary>
        /// These accessors return the fields of the last selected row. A field whose column name is
        /// empty keeps whatever DBRow.clear or an earlier selection left in it.
        /// </summary>
        public string getCode()
        {
            return DBRowSelect.Code;
        }
        public string getHold()
        {
            return DBRowSelect.Hold;
        }
        public string getHold2()
        {
            return DBRowSelect.Hold2;
        }
        public string getHold3()
        {
            return DBRowSelect.Hold3;
        }
        public string getHold4()
        {
            return DBRowSelect.Hold4;
        }
        public string getHold5()
        {
            return DBRowSelect.Hold5;
        }
        public double getHoldDouble()
        {
            return DBRowSelect.HoldDouble;
        }
        public double getHoldDouble2()
        {
            return DBRowSelect.HoldDouble2;
        }
        public string getNotes()
        {
            return DBRowSelect.Notes;
        }
        public string getNameValue()
        {
            return DBRowSelect.NameValue;
        }
        /// <summary>
        /// Falls back to NameValue when no Latin name was read, for example when FieldLatinName is
        /// empty.
        /// </summary>
        public string getLatinNameValue()
        {
            if (DBRowSelect.LatinNameValue.Equals(""))
            {
                return DBRowSelect.NameValue;
            } else
            {
                return DBRowSelect.LatinNameValue;
            }
        }
        /// <summary>
        /// Passes the button box's colour request for a row on to subscribers. With no subscriber
        /// it returns a default Color value.
        /// </summary>
        private System.Drawing.Color IndexColor_Click(object sender, EventArgs e, string uGuid, ArbDbCursor c)
        {
            if (OnSelectedIndexColor!=null)
            {
                return OnSelectedIndexColor.Invoke(this, new EventArgs(), uGuid, c);
            } else
            {
                return new System.Drawing.Color();
            }
        }
        /// <summary>
        /// The array goes by ref, so a subscriber may replace the buttons the box shows.
        /// </summary>
        private void IndexColorGroup_Click(object sender, EventArgs e, ArbDbCursor c, ref MiderexDBButton[] buttonInfo)
        {
            if (OnSelectedIndexColorGroup != null)
            {
                OnSelectedIndexColorGroup.Invoke(this, new EventArgs(), c, ref buttonInfo);
            }
        }

        /// <summary>
        /// Runs its body only on the first call, because isStartExecute is cleared before anything
        /// else. This first call is the only place the buffer is first loaded, and
        /// isUseBuffersSerach never loads an empty buffer by itself. If that first load finds no
        /// connection or no rows, buffering stays off for the life of the control.
        /// </summary>
        public void execute()
        {
            try
            {
                if (isStartExecute)
                {
                    isStartExecute = false;
                    if (ArbDBSetting.isUseBuffersSerach && f_IsUseBuffersSerach)
                    {
                        setStartBuffers();
                    }
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1133", e);
            }
        }

        /// <summary>
        /// Returns false and clears the selection on empty text, on missing TableName or FieldName,
        /// or when the inner condition holds. Since &amp;&amp; binds tighter than ||, that
        /// condition is true when both FieldNumber and FieldGUID are empty, or when getCon() is
        /// null. Otherwise it returns true, even if the dialog was then cancelled.
        /// </summary>
        private bool executeSearch()
        {
            try
            {
                string Text = this.getText().Trim();
                if (Text == "" || TableName == "" || FieldName == "" || (FieldNumber == "" && FieldGUID == "" || this.getCon() == null))
                {
                    ClearSelect();
                    return false;
                }
                else
                {
                    string search = FieldCode;
                    if (search == "")
                    {
                        search = FieldName;
                    }
                    string g = executeSearch(Text, TableName, search, FieldName, this.f_Where);
                    // A match selects the row. No match opens the dialog with the typed text and
                    // isButton false, so cancelling there clears the selection.
                    if (g != ArbDBGlobal.nullGUID)
                    {
                        SetRowSelect(g);
                    }
                    else
                    {
                        this.showForm(false);
                    }
                    return true;
                }
            } catch (Exception e)
            {
                // Exceptions are logged and reported as false, so callers such as OnLeave never
                // see them.
                ArbGlobal.addError("QuasaLin1133", e);
                return false;
            }
        }

        /// <summary>
        /// Opens the card of the current selection through the overridable clickShowCard and logs
        /// any exception.
        /// </summary>
        private void label_click(object sender, EventArgs e)
        {
            try
            {
                this.clickShowCard(GuidValue);
            }
            catch(Exception f)
            {
                ArbGlobal.addError("QuasaLin1133", f);
            }
        }

        /// <summary>
        /// Handles the dialogs' OnEventCardNew. The buffer is marked stale before the card is
        /// created, so the next buffered lookup reloads and can find the new row.
        /// </summary>
        private void newCard_Click(object sender, EventArgs e, string uFiled)
        {
            try
            {
                setReloadBuffers();
                this.clickNewCard(uFiled);
            }
            catch (Exception f)
            {
                ArbGlobal.addError("QuasaLin1121", f);
            }
        }

        /// <summary>
        /// The base versions only log a message. They are protected virtual so a derived control
        /// can put real card or report forms in their place.
        /// </summary>
        protected virtual void clickNewCard(string name)
        {
            ArbGlobal.addMes("clickNewCard: " + name);
        }

        protected virtual void clickShowCard(string guid)
        {
            ArbGlobal.addMes("clickShowCard: " + guid);
        }
        protected virtual void clickShowReport1(string guid)
        {
            ArbGlobal.addMes("clickShowReport1: " + guid);
        }
        protected virtual void clickShowReport2(string guid)
        {
            ArbGlobal.addMes("clickShowReport2: " + guid);
        }

        /// <summary>
        /// Each menu override runs the base behaviour first and then the matching click method with
        /// the current GuidValue.
        /// </summary>
        protected override void clickMenuCard()
        {
            base.clickMenuCard();
            clickShowCard(GuidValue);
        }

        protected override void clickMenuReport1()
        {
            base.clickMenuReport1();
            clickShowReport1(GuidValue);
        }

        protected override void clickMenuReport2()
        {
            base.clickMenuReport2();
            clickShowReport2(GuidValue);
        }

        /// <summary>
        /// Puts the given text into the box and opens the dialog as a typed search. Cancelling
        /// therefore clears the selection.
        /// </summary>
        public void showForm(string search)
        {
            this.setText(search);
            this.showForm(false);
        }

        /// <summary>
        /// Opens the list or box dialog set up from this control's column settings and applies the
        /// result. isButton decides whether the typed text is copied in and whether cancelling
        /// clears. All exceptions are logged.
        /// </summary>
        public void showForm(bool isButton)
        {
            try
            {
                string w = this.f_Where;
                // The event's condition is joined to Where for this dialog only; f_Where itself is
                // not changed. For example, Where "Active=1" and an event result of "Type=2" give
                // "Active=1 and Type=2". With an empty Where, the event result is used alone.
                if (OnEvenSearchWhere != null)
                {
                    string nWhere = OnEvenSearchWhere.Invoke(this, new EventArgs());
                    if (this.f_Where.Equals(""))
                    {
                        w = nWhere;
                    }
                    else
                    {
                        w = w + " and " + nWhere;
                    }
                }
                if (this.f_EditType == ArbDBClass.TEditType.etList)
                {
                    ArbFormSearchList f = new ArbFormSearchList();
                    f.IsShowCode = this.f_ShowCode;
                    f.setLang();
                    f.FieldGUID = this.f_FieldGUID;
                    f.FieldNumber = this.f_FieldNumber;
                    f.FieldCode = this.f_FieldCode;
                    f.FieldName = this.f_FieldName;
                    f.FieldLatinName = this.f_FieldLatinName;
                    f.FieldNotes = this.f_FieldNotes;
                    f.TableName = this.f_TableName;
                    f.FieldTotal = this.f_FieldTotal;
                    f.FieldQty = this.f_FieldQty;
                    f.FieldCurrency = this.f_FieldCurrency;
                    f.FieldFunTotal = this.f_FieldFunTotal;
                    f.FieldSearchTotal = this.f_FieldSearchTotal;
                    f.FieldTotalTitle = this.f_FieldTotalTitle;
                    f.OrderBy = this.f_OrderBy;
                    f.FieldSearch = this.f_FieldSearch;
                    f.FieldSearch2 = this.f_FieldSearch2;
                    f.FieldSearch3 = this.f_FieldSearch3;

                    f.FunctionSearch = this.f_FunctionSearch;
                    // The dialog title is TitleLabel when set, otherwise the language text looked
                    // up by table name.
                    if (!this.TitleLabel.Equals(""))
                    {
                        f.Text = this.TitleLabel;
                    }
                    else
                    {
                        f.Text = ArbGlobal.getLang(this.f_TableName);
                    }
                    f.Where = w;
                    if (this.f_IsNewCard)
                    {
                        f.OnEventCardNew += newCard_Click;
                    }
                    f.con = this.getCon();
                    f.IsSync = this.IsSync;
                    // Only a typed search copies the box text into the dialog's search field. A
                    // button click starts the dialog without a filter.
                    if (!isButton)
                    {
                        f.editSearch.Text = this.Text;
                    }
                    // The grid is loaded under a key built from the table name plus
                    // "_search_edit_1", so each table keeps its own list layout.
                    f.reloadGrid(this.f_TableName + "_search_edit_1");

                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Marking the buffer stale before SetRowSelect matters: SetRowSelect then
                        // reloads the buffer and can find a row that was just created in the
                        // dialog.
                        if (f.isClickNew)
                        {
                            setReloadBuffers();
                        }
                        // Takes the GUID of the first selected grid row.
                        SetRowSelect(f.getSelectGUID(0));
                    }
                    else
                    {
                        // After a cancelled typed search the unresolved text is cleared. After a
                        // cancelled button click the previous selection stays.
                        if (!isButton)
                        {
                            if (f.isClickNew)
                            {
                                setReloadBuffers();
                            }
                            SetRowSelect(ArbDBGlobal.nullGUID);
                        }
                    }
                } else
                {
                    // The box dialog keeps its own per-table button properties and search
                    // registration keys, and forwards its colour events to this control's
                    // subscribers.
                    ArbFormSearchBox f2 = new ArbFormSearchBox();
                    f2.buttonBox.reloadProperties("search_edit_search_" + this.TableName);
                    f2.setLang();
                    f2.FieldGUID = this.f_FieldGUID;
                    f2.FieldNumber = this.f_FieldNumber;
                    f2.FieldCode = this.f_FieldCode;
                    f2.FieldName = this.f_FieldName;
                    f2.FieldLatinName = this.f_FieldLatinName;
                    f2.FieldNotes = this.f_FieldNotes;
                    f2.TableName = this.f_TableName;
                    f2.IsShowCode = this.f_ShowCode;
                    f2.IsSearchCode = this.isSearchCode;
                    f2.OrderBy = this.f_OrderBy;
                    f2.FieldSearch = this.f_FieldSearch;
                    f2.FieldSearch2 = this.f_FieldSearch2;
                    f2.FieldSearch3 = this.f_FieldSearch3;
                    f2.buttonBox.IsStyleColor = isStyleColor;
                    f2.setRegSearch(this.f_TableName + "_search_edit_2");
                    if (!this.TitleLabel.Equals(""))
                    {
                        f2.Text = this.TitleLabel;
                    }
                    else
                    {
                        f2.Text = ArbGlobal.getLang(this.f_TableName);
                    }
                    f2.Where = w;
                    if (this.f_IsNewCard)
                    {
                        f2.OnEventCardNew += newCard_Click;
                    }
                    f2.buttonBox.OnSelectedIndexColor += IndexColor_Click;
                    f2.buttonBox.OnSelectedIndexColorGroup += IndexColorGroup_Click;
                    f2.con = this.getCon();
                    f2.IsSync = this.IsSync;
                    if (!isButton)
                    {
                        f2.editSearch.Text = this.Text;
                    }
                    // Row and column settings are reset before the grid loads, so the box builds
                    // its buttons with the properties just set.
                    f2.buttonBox.restartSettingRowCol();
                    f2.ReloadGridCalls();

                    if (f2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Unlike the list path, a new card created in this dialog does not mark
                        // the buffer stale before selecting.
                        SetRowSelect(f2.GuidSelect);
                    } else
                    {
                        if (!isButton)
                        {
                            SetRowSelect(ArbDBGlobal.nullGUID);
                        }
                    }
                }
            }catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1135", e);
            }
        }

        /// <summary>
        /// Lets execute() load the buffer only once.
        /// </summary>
        private bool isStartExecute = true;

        /// <summary>
        /// The last GUID passed to SetRowSelect. A repeated request for it is ignored; ClearSelect
        /// and the null-GUID branch reset it.
        /// </summary>
        private string holdGuidValue = "";

        /// <summary>
        /// Makes the given GUID the selection. ArbDBGlobal.nullGUID clears it. A repeat of
        /// holdGuidValue does nothing. Otherwise the row is copied from the buffer or read with a
        /// generated select, then the text and the change event are updated. A GUID that finds no
        /// row clears the selection.
        /// </summary>
        private void SetRowSelect(string guid)
        {
            if (guid.Equals(ArbDBGlobal.nullGUID))
            {
                holdGuidValue = "";
                ClearSelect();
            } else
            {
                if (!guid.Equals(holdGuidValue))
                {
                    holdGuidValue = guid;
                    if (getCon() == null)
                    {
                        ArbGlobal.addMes("Connection: Null : SetRowSelect: " + this.Name);
                    }
                    else
                    {
                        if (isUseBuffersSerach())
                        {
                            SetRowSelectBuffers(guid);
                        }
                        else
                        {
                            string n = "";
                            try
                            {
                                // Each configured column is followed by " , " and FieldName comes
                                // last, so the list never ends in a comma. With FieldGUID "GUID",
                                // FieldCode "Code", FieldName "Name" and TableName "Items", this
                                // gives "select GUID , Code , Name From Items where (1=1)  and
                                // GUID = " followed by the quoted GUID.
                                n = "select ";
                                if (f_FieldNumber != "")
                                {
                                    n = n + f_FieldNumber + " , ";
                                }
                                if (f_FieldGUID != "")
                                {
                                    n = n + f_FieldGUID + " , ";
                                }
                                if (f_FieldCode != "")
                                {
                                    n = n + f_FieldCode + " , ";
                                }
                                if (f_FieldHold != "")
                                {
                                    n = n + f_FieldHold + " , ";
                                }
                                if (f_FieldHold2 != "")
                                {
                                    n = n + f_FieldHold2 + " , ";
                                }
                                if (f_FieldHold3 != "")
                                {
                                    n = n + f_FieldHold3 + " , ";
                                }
                                if (f_FieldHold4 != "")
                                {
                                    n = n + f_FieldHold4 + " , ";
                                }
                                if (f_FieldHold5 != "")
                                {
                                    n = n + f_FieldHold5 + " , ";
                                }
                                if (f_FieldNotes != "")
                                {
                                    n = n + f_FieldNotes + " , ";
                                }
                                if (f_FieldHoldDouble != "")
                                {
                                    n = n + f_FieldHoldDouble + " , ";
                                }
                                if (f_FieldHoldDouble2 != "")
                                {
                                    n = n + f_FieldHoldDouble2 + " , ";
                                }
                                // The Latin column is skipped when it equals FieldName, so the
                                // same column is not selected twice.
                                if (f_FieldLatinName != "" && f_FieldLatinName != f_FieldName)
                                {
                                    n = n + f_FieldLatinName + " , ";
                                }
                                n = n + f_FieldName + " From " + f_TableName;
                                // "(1=1)" lets every later condition start with " and ", whether
                                // or not Where is set.
                                n = n + " where (1=1) ";
                                n = n + " and " + f_FieldGUID + " = " + ArbDBConvert.quotedStr(guid);
                                if (f_Where != "")
                                {
                                    n = n + " and " + f_Where;
                                }
                                // A custom SQL query replaces everything above, including the GUID
                                // filter, and the code below takes its first row.
                                if (f_SQL != "")
                                {
                                    n = f_SQL;
                                }
                                ArbDbCursor c = getCon().rawQuery(n);
                                // Only the first row is read; further matching rows are ignored.
                                c.moveToFirst();
                                if (!c.isAfterLast())
                                {
                                    DBRowSelect.NameValue = c.getStr(FieldName);

                                    if (FieldLatinName != "")
                                    {
                                        DBRowSelect.LatinNameValue = c.getStr(FieldLatinName);
                                    }
                                    if (FieldNumber != "")
                                    {
                                        DBRowSelect.Number = c.getInt32(FieldNumber);
                                    }
                                    if (FieldGUID != "")
                                    {
                                        DBRowSelect.GuidValue = c.getGuid(FieldGUID);
                                    }
                                    if (FieldCode != "")
                                    {
                                        DBRowSelect.Code = c.getStr(FieldCode);
                                    }
                                    if (FieldHold != "")
                                    {
                                        DBRowSelect.Hold = c.getStr(FieldHold);
                                    }
                                    if (FieldHold2 != "")
                                    {
                                        DBRowSelect.Hold2 = c.getStr(FieldHold2);
                                    }
                                    if (FieldHold3 != "")
                                    {
                                        DBRowSelect.Hold3 = c.getStr(FieldHold3);
                                    }
                                    if (FieldHold4 != "")
                                    {
                                        DBRowSelect.Hold4 = c.getStr(FieldHold4);
                                    }
                                    if (FieldHold5 != "")
                                    {
                                        DBRowSelect.Hold5 = c.getStr(FieldHold5);
                                    }
                                    if (FieldNotes != "")
                                    {
                                        DBRowSelect.Notes = c.getStr(FieldNotes);
                                    }
                                    if (FieldHoldDouble != "")
                                    {
                                        DBRowSelect.HoldDouble = c.getDouble(FieldHoldDouble);
                                    }
                                    if (FieldHoldDouble2 != "")
                                    {
                                        DBRowSelect.HoldDouble2 = c.getDouble(FieldHoldDouble2);
                                    }
                                    // The shown text is "code-name" when both show-code flags are
                                    // on and a code column exists, so code "A12" and name "Bolt"
                                    // show as "A12-Bolt". executeSearchBuffers tries this form
                                    // first, so text that is typed back resolves to the same row.
                                    if (f_ShowCode && ArbDBSetting.isShowCode && FieldCode != "")
                                    {
                                        DBRowSelect.NameShow = c.getStr(FieldCode) + "-" + c.getStr(FieldName);
                                    }
                                    else
                                    {
                                        DBRowSelect.NameShow = c.getStr(FieldName);
                                    }
                                    // Setting Text raises TextChanged, which marks Qry as changed.
                                    this.Text = DBRowSelect.NameShow;
                                    setOnSelectedIndexChanged();
                                }
                                else
                                {
                                    ClearSelect();
                                }

                            }
                            catch (Exception d)
                            {
                                // The query text is logged with the error. The selection fields
                                // may be partly filled at that point, and holdGuidValue already
                                // holds the new GUID.
                                ArbGlobal.addError("QuasaLin1136", d, n);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The GUID last reported through OnSelectedIndexChanged. It is kept apart from
        /// holdGuidValue, so clearing and reselecting the same row still raises the event.
        /// </summary>
        private string rowSelectGUIDHold = "";
        /// <summary>
        /// Raises the event only when DBRowSelect's GUID differs from the last reported one, and
        /// passes DBRowSelect itself. Subscriber exceptions are logged, not thrown.
        /// </summary>
        private void setOnSelectedIndexChanged()
        {
            try
            {
                if (!DBRowSelect.GuidValue.Equals(rowSelectGUIDHold))
                {
                    rowSelectGUIDHold = DBRowSelect.GuidValue;
                    if (OnSelectedIndexChanged != null)
                    {
                        OnSelectedIndexChanged.Invoke(this, new EventArgs(), this.DBRowSelect);
                    }
                }
            } catch(Exception e)
            {
                ArbGlobal.addError("QuasaLin1136", e);
            }
        }
        /// <summary>
        /// Resets the request guard and the text and clears the row. The event fires only if the
        /// cleared GUID differs from the last one reported.
        /// </summary>
        private void ClearSelect()
        {
            holdGuidValue = "";
            this.Text = "";
            this.DBRowSelect.clear();
            setOnSelectedIndexChanged();
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }

        /// <summary>
        /// Resolves the typed text before focus moves on, so the selection is current when the next
        /// control gets focus. If the search returns the GUID already selected, SetRowSelect skips
        /// it through holdGuidValue.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            this.CheckText();
            base.OnLeave(e);
        }

        /// <summary>
        /// Return resolves the typed text at once. F5 only marks the buffer stale; the reload
        /// happens on the next buffered lookup.
        /// </summary>
        private void ArDBSearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                executeSearch();
            } else if (e.KeyCode==Keys.F5)
            {
                this.setReloadBuffers();
            }
        }

        /// <summary>
        /// Deleting all the text clears the selection right away, so the GUID and the shown text
        /// cannot disagree until the box loses focus.
        /// </summary>
        private void ArDBSearchEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.Text=="" && DBRowSelect.GuidValue != ArbDBGlobal.nullGUID)
            {
                ClearSelect();
            }
        }

        /// <summary>
        /// Returns the matching GUID, or ArbDBGlobal.nullGUID when nothing is found. With a buffer,
        /// a miss there goes straight to the FunctionSearch step and proSearchCard is not called.
        /// Without one, proSearchCard is called and its first row's GUID column is used when not
        /// null.
        /// </summary>
        private string executeSearch(string searchName, string tableName,string fieldCode, string fieldName, string where)
        {
            if (isUseBuffersSerach())
            {
                string g = executeSearchBuffers(searchName, false);
                if (!g.Equals(ArbDBGlobal.nullGUID))
                {
                    return g;
                }
            } else
            {
                // The procedure gets nine arguments in this order: text, table, code field, name
                // field, where, three search fields, and the search-code flag.
                string s = "exec proSearchCard " + ArbDBConvert.quotedStr(searchName);
                s = s + ", " + ArbDBConvert.quotedStr(this.TableName);
                s = s + ", " + ArbDBConvert.quotedStr(this.FieldCode);
                s = s + ", " + ArbDBConvert.quotedStr(this.FieldName);
                s = s + ", " + ArbDBConvert.quotedStr(where);
                s = s + ", " + ArbDBConvert.quotedStr(this.f_FieldSearch);
                s = s + ", " + ArbDBConvert.quotedStr(this.f_FieldSearch2);
                s = s + ", " + ArbDBConvert.quotedStr(this.f_FieldSearch3);
                s = s + ", " + ArbDBConvert.quotedBool(this.isSearchCode);
                ArbDbCursor c = getCon().rawQuery(s);
                c.moveToFirst();
                if (!c.isAfterLast())
                {
                    string g = c.getGuid("GUID");
                    if (!g.Equals(ArbDBGlobal.nullGUID))
                    {
                        return g;
                    }
                }
            }
            // The last step selects GUID from the named table function, called with the quoted
            // text, for example "select GUID from dbo.fnX('Bolt')". It runs only when
            // FunctionSearch is not empty.
            if (!this.FunctionSearch.Equals(""))
            {
                string v = "select GUID from dbo." + this.FunctionSearch + "(" + ArbDBConvert.quotedStr(searchName) + ")";
                string g = getCon().getValueGuid(v, "GUID");
                if (!g.Equals(ArbDBGlobal.nullGUID))
                {
                    return g;
                }
            }
            return ArbDBGlobal.nullGUID;
        }
        /// <summary>
        /// The base class's reg GUID hooks read and write the selected GUID, so restoring one goes
        /// through SetRowSelect.
        /// </summary>
        public override string getRegGUID()
        {
            return GuidValue;
        }
        public override void setRegGUID(string g)
        {
            this.GuidValue = g;
        }
        /// <summary>
        /// True when no row is selected.
        /// </summary>
        public bool isClear()
        {
            return GuidValue.Equals(ArbDBGlobal.nullGUID);
        }
        
        #region "EventMethod"
        /// <summary>
        /// Appends to Where for good, so repeated calls add up: "A=1" and then "B=2" give "A=1 and
        /// B=2". A buffer that is already loaded keeps its old rows until setReloadBuffers is
        /// called.
        /// </summary>
        public void addWhere(string w)
        {
            if (f_Where.Equals(""))
            {
                f_Where = w;
            }
            else
            {
                f_Where = f_Where + " and " + w;
            }
        }
        #endregion
        /// <summary>
        /// Sets fixed enter and leave colours and turns IsReg off for this box.
        /// </summary>
        public void setColorUsers()
        {
            setBackColor(System.Drawing.Color.Snow);

            ColorLeave = System.Drawing.Color.Snow;
            ColorEnter = System.Drawing.Color.MistyRose;
            IsReg = false;
        }
        /// <summary>
        /// Has an empty body, so this control never sets an automatic watermark.
        /// </summary>
        public override void setWatermarkTextAuto()
        {
        }
        /// <summary>
        /// Takes the name and Latin name columns from ArbDBGlobal. With isFieldOrd the sort becomes
        /// "Ord, " followed by the name column; otherwise it sorts by the name column alone.
        /// </summary>
        public void restartFieldCard(bool isFieldOrd)
        {
            f_FieldName = ArbDBGlobal.getFieldName();
            f_FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            if (isFieldOrd)
            {
                f_OrderBy = "Ord, " + ArbDBGlobal.getFieldName();
            }
            else
            {
                f_OrderBy = ArbDBGlobal.getFieldName();
            }
        }
        /// <summary>
        /// Selects the row whose code equals value. A connection and FieldCode are required on both
        /// paths. With a buffer, the first row whose Code matches is selected, and no match leaves
        /// the selection as it was. Without one, whatever GUID the query returns goes to
        /// SetRowSelect.
        /// </summary>
        public void setCode(string value)
        {
            if (this.getCon() == null || f_FieldCode == "")
            {
                ArbGlobal.addMes("Connection: Null : Code :" + this.Name);
            }
            else
            {
                if (this.isUseBuffersSerach())
                {
                    for (int i = 0; i < rowBuffers.Length; i++)
                    {
                        if (value.Equals(rowBuffers[i].Code))
                        {
                            SetRowSelect(rowBuffers[i].GuidValue);
                            break;
                        }
                    }
                }
                else
                {
                    string n = "select " + f_FieldGUID + " from " + f_TableName + " ";
                    n = n + "\r\n                            where " + f_FieldCode + " = " + ArbDBConvert.quotedStr(value);
                    SetRowSelect(this.getCon().getValueGuid(n, this.f_FieldGUID));
                }
            }
        }

        /// <summary>
        /// Starts true, so the first buffered lookup rebuilds the buffer that execute() loaded.
        /// </summary>
        private bool isReloadBuffers = true;
        /// <summary>
        /// Needs both flags and a loaded buffer, and rebuilds the buffer first when it is marked
        /// stale. Returns false if that rebuild found no rows and set rowBuffers to null. It never
        /// loads a buffer that was never loaded.
        /// </summary>
        private bool isUseBuffersSerach()
        {
            if (!f_IsUseBuffersSerach)
            {
                return false;
            } else if (!ArbDBSetting.isUseBuffersSerach)
            {
                return false;
            }
            else if (rowBuffers == null)
            {
                return false;
            }
            else
            {
                if (isReloadBuffers)
                {
                    setStartBuffers();
                }
                return rowBuffers != null;
            }
        }
        /// <summary>
        /// Only marks the buffer stale and notifies subscribers; the query runs lazily inside
        /// isUseBuffersSerach.
        /// </summary>
        public void setReloadBuffers()
        {
            isReloadBuffers = true;
            if (OnEvenReloadBuffers != null)
            {
                OnEvenReloadBuffers.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// Loads every row of the table that passes Where into rowBuffers, with the same columns as
        /// SetRowSelect plus the search columns. A null connection only logs a message and leaves
        /// the buffer as it was.
        /// </summary>
        private void setStartBuffers()
        {
            if (getCon() == null)
            {
                ArbGlobal.addMes("Connection: Null : SetRowSelect: " + this.Name);
            }
            else
            {
                // The stale flag is cleared before the query, so a query that throws is not
                // retried on every lookup, and the old buffer stays in use.
                isReloadBuffers = false;
                string g = "";
                try
                {
                    g = "select ";
                    if (f_FieldNumber != "")
                    {
                        g = g + f_FieldNumber + " , ";
                    }
                    if (f_FieldGUID != "")
                    {
                        g = g + f_FieldGUID + " , ";
                    }
                    if (f_FieldCode != "")
                    {
                        g = g + f_FieldCode + " , ";
                    }
                    if (f_FieldHold != "")
                    {
                        g = g + f_FieldHold + " , ";
                    }
                    if (f_FieldHold2 != "")
                    {
                        g = g + f_FieldHold2 + " , ";
                    }
                    if (f_FieldHold3 != "")
                    {
                        g = g + f_FieldHold3 + " , ";
                    }
                    if (f_FieldHold4 != "")
                    {
                        g = g + f_FieldHold4 + " , ";
                    }
                    if (f_FieldHold5 != "")
                    {
                        g = g + f_FieldHold5 + " , ";
                    }
                    if (f_FieldNotes != "")
                    {
                        g = g + f_FieldNotes + " , ";
                    }
                    if (f_FieldHoldDouble != "")
                    {
                        g = g + f_FieldHoldDouble + " , ";
                    }
                    if (f_FieldHoldDouble2 != "")
                    {
                        g = g + f_FieldHoldDouble2 + " , ";
                    }
                    // IndexOf returns -1 for "Code" and 1 for "t.Code". Only names without a dot
                    // after the first character are selected and later read back by name.
                    if (f_FieldSearch != "" && f_FieldSearch.IndexOf(".") <= 0)
                    {
                        g = g + f_FieldSearch + " , ";
                    }
                    if (f_FieldSearch2 != "" && f_FieldSearch2.IndexOf(".") <= 0)
                    {
                        g = g + f_FieldSearch2 + " , ";
                    }
                    if (f_FieldSearch3 != "" && f_FieldSearch3.IndexOf(".") <= 0)
                    {
                        g = g + f_FieldSearch3 + " , ";
                    }
                    if (f_FieldSearchTotal != "" && f_FieldSearchTotal.IndexOf(".") <= 0)
                    {
                        g = g + f_FieldSearchTotal + " , ";
                    }
                    if (f_FieldLatinName != "" && f_FieldLatinName != f_FieldName)
                    {
                        g = g + f_FieldLatinName + " , ";
                    }
                    g = g + f_FieldName + " From " + f_TableName;
                    g = g + " where (1=1) ";
                    if (f_Where != "")
                    {
                        g = g + " and " + f_Where;
                    }
                    if (f_SQL != "")
                    {
                        g = f_SQL;
                    }
                    ArbDbCursor c = getCon().rawQuery(g);
                    // The row count sizes the array. Zero rows set the buffer to null, which turns
                    // buffered lookup off.
                    int n = c.getCountRow();
                    if (n == 0)
                    {
                        rowBuffers = null;
                    }
                    else
                    {
                        ArbGlobal.addMes("TableName: " + f_TableName + "_" + n.ToString());
                        rowBuffers = new ArbDBClass.DBRow[n];
                        // i starts at -1 and is increased before use, so the first row goes into
                        // index 0.
                        int i = -1;
                        c.moveToFirst();
                        while (!c.isAfterLast())
                        {
                            i++;
                            rowBuffers[i] = new ArbDBClass.DBRow();
                            rowBuffers[i].NameValue = c.getStr(FieldName);
                            if (FieldLatinName != "")
                            {
                                rowBuffers[i].LatinNameValue = c.getStr(FieldLatinName);
                            }
                            if (FieldNumber != "")
                            {
                                rowBuffers[i].Number = c.getInt32(FieldNumber);
                            }
                            if (FieldGUID != "")
                            {
                                rowBuffers[i].GuidValue = c.getGuid(FieldGUID);
                            }
                            if (FieldCode != "")
                            {
                                rowBuffers[i].Code = c.getStr(FieldCode);
                            }
                            if (FieldHold != "")
                            {
                                rowBuffers[i].Hold = c.getStr(FieldHold);
                            }
                            if (FieldHold2 != "")
                            {
                                rowBuffers[i].Hold2 = c.getStr(FieldHold2);
                            }
                            if (FieldHold3 != "")
                            {
                                rowBuffers[i].Hold3 = c.getStr(FieldHold3);
                            }
                            if (FieldHold4 != "")
                            {
                                rowBuffers[i].Hold4 = c.getStr(FieldHold4);
                            }
                            if (FieldHold5 != "")
                            {
                                rowBuffers[i].Hold5 = c.getStr(FieldHold5);
                            }
                            if (FieldNotes != "")
                            {
                                rowBuffers[i].Notes = c.getStr(FieldNotes);
                            }
                            if (FieldHoldDouble != "")
                            {
                                rowBuffers[i].HoldDouble = c.getDouble(FieldHoldDouble);
                            }
                            if (FieldHoldDouble2 != "")
                            {
                                rowBuffers[i].HoldDouble2 = c.getDouble(FieldHoldDouble2);
                            }
                            if (f_FieldSearch != "" && f_FieldSearch.IndexOf(".") <= 0)
                            {
                                rowBuffers[i].FieldSearch = c.getStr(FieldSearch);
                            }
                            if (f_FieldSearch2 != "" && f_FieldSearch2.IndexOf(".") <= 0)
                            {
                                rowBuffers[i].FieldSearch2 = c.getStr(FieldSearch2);
                            }
                            if (f_FieldSearch3 != "" && f_FieldSearch3.IndexOf(".") <= 0)
                            {
                                rowBuffers[i].FieldSearch3 = c.getStr(FieldSearch3);
                            }
                            if (f_FieldSearchTotal != "" && f_FieldSearchTotal.IndexOf(".") <= 0)
                            {
                                rowBuffers[i].FieldSearchTotal = c.getDouble(f_FieldSearchTotal);
                            }
                            // Builds NameShow with the same rule as SetRowSelect, so a buffered
                            // selection shows the same text as a database one.
                            if (f_ShowCode && ArbDBSetting.isShowCode && FieldCode != "")
                            {
                                rowBuffers[i].NameShow = c.getStr(FieldCode) + "-" + c.getStr(FieldName);
                            }
                            else
                            {
                                rowBuffers[i].NameShow = c.getStr(FieldName);
                            }
                            c.moveToNext();
                        }
                    }
                }
                catch (Exception e)
                {
                    ArbGlobal.addError("QuasaLin1414", e, g);
                }
            }
        }

        /// <summary>
        /// Copies the buffered row with the matching GUID into DBRowSelect, comparing in upper case
        /// so lower-case and upper-case hex forms match. If no row matches, the selection is
        /// cleared. Errors are logged.
        /// </summary>
        private void SetRowSelectBuffers(string guid)
        {
            try
            {
                guid = guid.ToUpper();
                for (int i = 0; i < rowBuffers.Length; i++)
                {
                    if (rowBuffers[i].GuidValue.ToUpper().Equals(guid))
                    {
                        DBRowSelect.NameValue = rowBuffers[i].NameValue;
                        DBRowSelect.LatinNameValue = rowBuffers[i].LatinNameValue;
                        DBRowSelect.Number = rowBuffers[i].Number;
                        DBRowSelect.GuidValue = rowBuffers[i].GuidValue;
                        DBRowSelect.Code = rowBuffers[i].Code;
                        DBRowSelect.Hold = rowBuffers[i].Hold;
                        DBRowSelect.Hold2 = rowBuffers[i].Hold2;
                        DBRowSelect.Hold3 = rowBuffers[i].Hold3;
                        DBRowSelect.Hold4 = rowBuffers[i].Hold4;
                        DBRowSelect.Hold5 = rowBuffers[i].Hold5;
                        DBRowSelect.Notes = rowBuffers[i].Notes;
                        DBRowSelect.HoldDouble = rowBuffers[i].HoldDouble;
                        DBRowSelect.HoldDouble2 = rowBuffers[i].HoldDouble2;
                        DBRowSelect.NameShow = rowBuffers[i].NameShow;
                        this.Text = DBRowSelect.NameShow;
                        setOnSelectedIndexChanged();
                        return;
                    }
                }
                ClearSelect();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("QuasaLin1415", e);
            }
        }
        
        /// <summary>
        /// Searches the buffer in fixed passes and returns the first match of the first pass that
        /// finds one. The passes are: exact "code-name", exact code, exact name, exact Latin name,
        /// name containing the text, then the three search fields exactly. Within a pass, buffer
        /// order decides. For example, "Bo" hits the substring pass for the first row whose name
        /// contains "Bo".
        /// </summary>
        private string executeSearchBuffers(string searchName, bool isLatin)
        {
            searchName = searchName.Trim();
            if (isLatin)
            {
                searchName = ConverLanguage(searchName);
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (searchName.Equals(rowBuffers[i].Code + "-" + rowBuffers[i].NameValue))
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (searchName.Equals(rowBuffers[i].Code))
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (searchName.Equals(rowBuffers[i].NameValue))
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (searchName.Equals(rowBuffers[i].LatinNameValue))
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (rowBuffers[i].NameValue.IndexOf(searchName) >=0 )
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (rowBuffers[i].FieldSearch.Equals(searchName))
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (rowBuffers[i].FieldSearch2.Equals(searchName))
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            for (int i = 0; i < rowBuffers.Length; i++)
            {
                if (rowBuffers[i].FieldSearch3.Equals(searchName))
                {
                    return rowBuffers[i].GuidValue;
                }
            }
            // A full miss retries once with the text passed through ConverLanguage. The second
            // call has isLatin true and ends with ArbDBGlobal.nullGUID.
            if (!isLatin)
            {
                return executeSearchBuffers(searchName, true);
            } else
            {
                return ArbDBGlobal.nullGUID;
            }
        }

        /// <summary>
        /// Marks the attached query as changed on every text change, including the changes made by
        /// SetRowSelect and ClearSelect.
        /// </summary>
        private void MiderexDBSearchEdit_TextChanged(object sender, EventArgs e)
        {
            if (this.Qry != null)
            {
                this.Qry.setChangeTrue();
            }
        }
    }
}
