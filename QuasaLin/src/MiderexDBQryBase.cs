/*
 * Binds one database query to the data-bound controls of its parent form, tracks the screen's
 * per-user permissions and handles shared toolbar and keyboard behaviour. getControlMain walks
 * ParentForm's control tree in tab order. Each control whose Qry points back to this instance goes
 * into rowComponent, and each smart-input field goes into fieldSmart. getValue, setValue and
 * getTextBox then search these arrays by field name. OpenPower loads the stored permissions,
 * narrows Where for restricted browsing and finishes by calling startQry, and the Power... methods
 * combine those stored values with temporary overrides. Subclasses supply the record actions, such
 * as clearRow, clickSave and stateButton, which the shortcut handler and permission setters call.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolveRix;
using static QuasaLin.ArbDBClass;

namespace QuasaLin
{
    /// <summary>
    /// Derives from Component so it can be dropped onto a form in the designer. The DefaultValue
    /// attributes on the properties tell the designer which values match the default and need not
    /// be written out.
    /// </summary>
    public class MiderexDBQryBase : Component
    {
		//20201228  عدد الاسطر
		public const int maxRow = 200;

        //دوال خاصة بتعديل المواصفات
        #region Property
        private string f_FieldNumber = "Number";
        /// <summary>
        /// Column that holds the sequential record number. getMaxNum takes its maximum from
        /// TableName and adds one.
        /// </summary>
        [DefaultValue("Number")]
        public string FieldNumber
        {
            get { return f_FieldNumber; }
            set
            {
                f_FieldNumber = value;
            }
        }

        /// <summary>
        /// Name of the GUID column. Like the other column-name properties here, the setter stores
        /// any string without checking it.
        /// </summary>
        private string f_FieldGUID = "GUID";
        [DefaultValue("GUID")]
        public string FieldGUID
        {
            get { return f_FieldGUID; }
            set
            {
                f_FieldGUID = value;
            }
        }

        /// <summary>
        /// getMaxNum passes this to getValueMaxE as the table to read. An empty name is passed on
        /// unchanged.
        /// </summary>
        private string f_TableName = "";
        /// <summary>
        /// اسم الجدول يجب تعريفه 
        /// </summary>
        [DefaultValue("")]
        public string TableName
        {
            get { return f_TableName; }
            set
            {
                f_TableName = value;
            }
        }

        private string f_FieldCode = "";
        /// <summary>
        /// FieldCode, FieldName, FieldLatinName, FieldDate and FieldNotes are plain stored column
        /// names with no checks in their setters.
        /// </summary>
        [DefaultValue("")]
        public string FieldCode
        {
            get { return f_FieldCode; }
            set
            {
                f_FieldCode = value;
            }
        }

        private string f_FieldName = "";
        [DefaultValue("")]
        public string FieldName
        {
            get { return f_FieldName; }
            set
            {
                f_FieldName = value;
            }
        }

        private string f_FieldLatinName = "";
        [DefaultValue("")]
        public string FieldLatinName
        {
            get { return f_FieldLatinName; }
            set
            {
                f_FieldLatinName = value;
            }
        }

        private string f_FieldDate = "";
        [DefaultValue("")]
        public string FieldDate
        {
            get { return f_FieldDate; }
            set
            {
                f_FieldDate = value;
            }
        }

        private string f_FieldNotes = "";
        [DefaultValue("")]
        public string FieldNotes
        {
            get { return f_FieldNotes; }
            set
            {
                f_FieldNotes = value;
            }
        }

        private string f_ViewSearch = "";
        /// <summary>
        /// ViewSearch and FieldSearchTotal are stored exactly as assigned.
        /// </summary>
        [DefaultValue("")]
        public string ViewSearch
        {
            get { return f_ViewSearch; }
            set
            {
                f_ViewSearch = value;
            }
        }

        private string f_FieldSearchTotal = "";
        [DefaultValue("")]
        public string FieldSearchTotal
        {
            get { return f_FieldSearchTotal; }
            set { f_FieldSearchTotal = value; }
        }

        private string f_MessageWarningLast = "";
        /// <summary>
        /// Stored text with no logic attached in this class.
        /// </summary>
        [DefaultValue("")]
        public string MessageWarningLast
        {
            get { return f_MessageWarningLast; }
            set
            {
                f_MessageWarningLast = value;
            }
        }

        private bool f_IsNewAfterAdd = true;
        /// <summary>
        /// IsNewAfterAdd and the IsNewAfter... flags below default to true and are only stored
        /// here. The virtual record actions in subclasses are where such settings can take effect.
        /// </summary>
        [DefaultValue(true)]
        public bool IsNewAfterAdd
        {
            get { return f_IsNewAfterAdd; }
            set
            {
                f_IsNewAfterAdd = value;
            }
        }

        private bool f_IsRecycleBin = false;
        /// <summary>
        /// IsRecycleBin and IsDeleteFinal are stored settings. Nothing here acts on them.
        /// </summary>
        [DefaultValue(false)]
        public bool IsRecycleBin
        {
            get { return f_IsRecycleBin; }
            set
            {
                f_IsRecycleBin = value;
            }
        }

        private bool f_IsDeleteFinal = true;
        [DefaultValue(true)]
        public bool IsDeleteFinal
        {
            get { return f_IsDeleteFinal; }
            set
            {
                f_IsDeleteFinal = value;
            }
        }

        private bool f_IsNewAfterModified = true;
        [DefaultValue(true)]
        public bool IsNewAfterModified
        {
            get { return f_IsNewAfterModified; }
            set
            {
                f_IsNewAfterModified = value;
            }
        }

        private bool f_IsNewAfterDelete = true;
        [DefaultValue(true)]
        public bool IsNewAfterDelete
        {
            get { return f_IsNewAfterDelete; }
            set
            {
                f_IsNewAfterDelete = value;
            }
        }

        private bool f_IsThread = false;
        /// <summary>
        /// Gates startThread and endThread. While it is false, both return at once without touching
        /// the panels or the waiting dialog.
        /// </summary>
        [DefaultValue(false)]
        public bool IsThread
        {
            get { return f_IsThread; }
            set
            {
                f_IsThread = value;
            }
        }

        private bool f_IsNewAfterPrint = true;
        [DefaultValue(true)]
        public bool IsNewAfterPrint
        {
            get { return f_IsNewAfterPrint; }
            set
            {
                f_IsNewAfterPrint = value;
            }
        }

        private bool f_IsMesChangeNumber = false;
        /// <summary>
        /// Stored flag only. No member of this class reads it.
        /// </summary>
        [DefaultValue(false)]
        public bool IsMesChangeNumber
        {
            get { return f_IsMesChangeNumber; }
            set
            {
                f_IsMesChangeNumber = value;
            }
        }

        private bool f_IsShowMessageModifiedConfirmation = false;
        /// <summary>
        /// The four IsShowMessage... flags start false, but OpenPower overwrites all of them from
        /// ArbDBSetting. Designer values therefore last only until OpenPower runs.
        /// </summary>
        [DefaultValue(false)]
        public bool IsShowMessageModifiedConfirmation
        {
            get { return f_IsShowMessageModifiedConfirmation; }
            set
            {
                f_IsShowMessageModifiedConfirmation = value;
            }
        }

        private bool f_IsShowMessageAddSuccessfully = false;
        [DefaultValue(false)]
        public bool IsShowMessageAddSuccessfully
        {
            get { return f_IsShowMessageAddSuccessfully; }
            set
            {
                f_IsShowMessageAddSuccessfully = value;
            }
        }

        private bool f_IsShowMessageModifiedSuccessfully = false;
        [DefaultValue(false)]
        public bool IsShowMessageModifiedSuccessfully
        {
            get { return f_IsShowMessageModifiedSuccessfully; }
            set
            {
                f_IsShowMessageModifiedSuccessfully = value;
            }
        }

        private bool f_IsShowMessageDeleteSuccessfully = false;
        [DefaultValue(false)]
        public bool IsShowMessageDeleteSuccessfully
        {
            get { return f_IsShowMessageDeleteSuccessfully; }
            set
            {
                f_IsShowMessageDeleteSuccessfully = value;
            }
        }

        private ArbDbForm f_ParentForm = null;//ParentForm تعريف الشاشة التي يمثلها 
        /// <summary>
        /// Most form-dependent work needs this. getControlMain does nothing while it is null and
        /// getCon returns null. OpenPower, clickChangeCard and the waiting-dialog calls cast it to
        /// MiderexFormMenu, ArbFormLang or MiderexFormWaiting, so the form must be of those types
        /// for those paths.
        /// </summary>
        [DefaultValue(null)]
        public ArbDbForm ParentForm
        {
            get { return f_ParentForm; }
            set
            {
                f_ParentForm = value;
            }
        }

        private bool f_IsSecurity = true;
        /// <summary>
        /// Stored flag with no behaviour in this class.
        /// </summary>
        [DefaultValue(true)]
        public bool IsSecurity
        {
            get { return f_IsSecurity; }
            set { f_IsSecurity = value; }
        }
        #endregion Property

        private bool f_IsChangeCard = false;
        /// <summary>
        /// Read-only from outside. Only setChangeTrue and setChangeFalse change the flag, and each
        /// one also rewrites the Print and Save captions through clickChangeCard.
        /// </summary>
        [DefaultValue(false)]
        public bool IsChangeCard
        {
            get { return f_IsChangeCard; }
        }
        /// <summary>
        /// Clears the changed flag and swaps the Print and Save captions back to their starred
        /// forms.
        /// </summary>
        public void setChangeFalse()
        {
            // No guard here, unlike setChangeTrue. The flag is cleared whatever the query or
            // application state is.
            f_IsChangeCard = false;
            clickChangeCard(false);
        }

        /// <summary>
        /// Because of the two guards, a call while the query is closed, or while stateApp.isAll()
        /// is false, leaves the flag, the lock timer and the captions as they were.
        /// </summary>
        public void setChangeTrue()
        {
            // The card is marked as changed only while the application state allows it and the
            // query is open. Each change also resets the lock timer, so editing counts as
            // activity.
            if (ArbGlobal.stateApp.isAll())
            {
                if (IsOpen)
                {
                    ArbGlobal.stateApp.clearTimeLock();
                    f_IsChangeCard = true;
                    clickChangeCard(true);
                }
            }
        }

        private bool f_IsOpenConnection = false;
        /// <summary>
        /// Checked together with IsOpen by isCheckStart. It is only a flag and opens no connection
        /// itself.
        /// </summary>
        [DefaultValue(false)]
        public bool IsOpenConnection
        {
            get { return f_IsOpenConnection; }
            set { f_IsOpenConnection = value; }
        }

        private bool f_IsStateButton = true;
        /// <summary>
        /// تحديد ازرق 
        /// </summary>
        [DefaultValue(true)]
        public bool IsStateButton
        {
            get { return f_IsStateButton; }
            set
            {
                // stateButton(6) runs only on the switch from false to true. Setting the same
                // value again does nothing.
                if (f_IsStateButton != value)
                {
                    f_IsStateButton = value;
                    if (f_IsStateButton)
                    {
                        stateButton(6);
                    }
                }
            }
        }

        private bool f_IsOpen = false;
        /// <summary>
        /// setChangeTrue ignores edits while this is false, and isCheckStart needs it true. Setting
        /// it does not run any query.
        /// </summary>
        [DefaultValue(false)]
        public bool IsOpen
        {
            get { return f_IsOpen; }
            set { f_IsOpen = value; }
        }

        private string f_Where = "";
        /// <summary>
        /// SQL condition text. Each OpenPower call with High or Block browse appends another
        /// condition, joined with and, to whatever is already here.
        /// </summary>
        [DefaultValue("")]
        public string Where
        {
            get { return f_Where; }
            set { f_Where = value; }
        }

        private string f_FieldSearch = "";
        /// <summary>
        /// FieldSearch, FieldSearch2, FieldSearch3, FieldSearchGUID and FunctionSearch are stored
        /// as given for the query's search setup.
        /// </summary>
        [DefaultValue("")]
        public string FieldSearch
        {
            get
            {
                return f_FieldSearch;
            }
            set
            {
                f_FieldSearch = value;
            }
        }

        private string f_FieldSearch2 = "";
        [DefaultValue("")]
        public string FieldSearch2
        {
            get
            {
                return f_FieldSearch2;
            }
            set
            {
                f_FieldSearch2 = value;
            }
        }

        private string f_FieldSearch3 = "";
        [DefaultValue("")]
        public string FieldSearch3
        {
            get
            {
                return f_FieldSearch3;
            }
            set
            {
                f_FieldSearch3 = value;
            }
        }

        private string f_FieldSearchGUID = "";
        [DefaultValue("")]
        public string FieldSearchGUID
        {
            get
            {
                return f_FieldSearchGUID;
            }
            set
            {
                f_FieldSearchGUID = value;
            }
        }

        private string f_FunctionSearch = "";
        [DefaultValue("")]
        public string FunctionSearch
        {
            get
            {
                return f_FunctionSearch;
            }
            set
            {
                f_FunctionSearch = value;
            }
        }

        private string f_OrderBy = "";
        /// <summary>
        /// Stored ordering text. It is not combined with Where anywhere in this class.
        /// </summary>
        [DefaultValue("")]
        public string OrderBy
        {
            get
            {
                return f_OrderBy;
            }
            set { f_OrderBy = value; }
        }

        private string f_WhereNumber = "";
        /// <summary>
        /// Condition passed to getValueMaxE by getMaxNum. OpenPower fills an empty one with (1=1)
        /// when browsing is restricted.
        /// </summary>
        [DefaultValue("")]
        public string WhereNumber
        {
            get
            {
                return f_WhereNumber;
            }
            set
            {
                f_WhereNumber = value;
            }
        }

        private string f_CodeTitle = "";
        /// <summary>
        /// CodeTitle and NameTitle are stored captions with no logic here.
        /// </summary>
        [DefaultValue("")]
        public string CodeTitle
        {
            get { return f_CodeTitle; }
            set { f_CodeTitle = value; }
        }

        private string f_NameTitle = "";
        [DefaultValue("")]
        public string NameTitle
        {
            get { return f_NameTitle; }
            set { f_NameTitle = value; }
        }

        private ArbPanel f_PanelTitle = null;
        /// <summary>
        /// startThread disables this panel and endThread re-enables it, but only while IsThread is
        /// set. A null panel is skipped.
        /// </summary>
        [DefaultValue(null)]
        public ArbPanel PanelTitle
        {
            get { return f_PanelTitle; }
            set { f_PanelTitle = value; }
        }

        private ArbPanel f_PanelTotal = null;
        [DefaultValue(null)]
        public ArbPanel PanelTotal
        {
            get { return f_PanelTotal; }
            set { f_PanelTotal = value; }
        }

        private ArbButton f_ButtonNew = null;
        /// <summary>
        /// Of the button and grid references, clickChangeCard uses only ButtonPrint and ButtonSave,
        /// and SetFocusGrid uses Grid. The rest are stored for derived queries.
        /// </summary>
        [DefaultValue(null)]
        public ArbButton ButtonNew
        {
            get { return f_ButtonNew; }
            set { f_ButtonNew = value; }
        }

        private ArbButton f_ButtonAdd = null;
        [DefaultValue(null)]
        public ArbButton ButtonAdd
        {
            get { return f_ButtonAdd; }
            set { f_ButtonAdd = value; }
        }

        private ArbDBGrid f_Grid = null;
        /// <summary>
        /// SetFocusGrid focuses this grid, and does nothing when it is null.
        /// </summary>
        [DefaultValue(null)]
        public ArbDBGrid Grid
        {
            get { return f_Grid; }
            set { f_Grid = value; }
        }

        private ArbButton f_ButtonModified = null;
        [DefaultValue(null)]
        public ArbButton ButtonModified
        {
            get { return f_ButtonModified; }
            set { f_ButtonModified = value; }
        }

        private ArbButton f_ButtonSave = null;
        [DefaultValue(null)]
        public ArbButton ButtonSave
        {
            get { return f_ButtonSave; }
            set { f_ButtonSave = value; }
        }

        private ArbButton f_ButtonGrid = null;
        [DefaultValue(null)]
        public ArbButton ButtonGrid
        {
            get { return f_ButtonGrid; }
            set { f_ButtonGrid = value; }
        }

        private ArbButton f_ButtonFirst = null;
        [DefaultValue(null)]
        public ArbButton ButtonFirst
        {
            get { return f_ButtonFirst; }
            set { f_ButtonFirst = value; }
        }

        private ArbButton f_ButtonPrior = null;
        [DefaultValue(null)]
        public ArbButton ButtonPrior
        {
            get { return f_ButtonPrior; }
            set { f_ButtonPrior = value; }
        }

        private ArbButton f_ButtonNext = null;
        [DefaultValue(null)]
        public ArbButton ButtonNext
        {
            get { return f_ButtonNext; }
            set { f_ButtonNext = value; }
        }

        private ArbButton f_ButtonLast = null;
        [DefaultValue(null)]
        public ArbButton ButtonLast
        {
            get { return f_ButtonLast; }
            set { f_ButtonLast = value; }
        }

        private ArbDBButtonSecurity f_ButtonSecurity = null;
        [DefaultValue(null)]
        public ArbDBButtonSecurity ButtonSecurity
        {
            get { return f_ButtonSecurity; }
            set { f_ButtonSecurity = value; }
        }

        private ArbDBButtonPrint f_ButtonPrint = null;
        /// <summary>
        /// clickChangeCard rewrites this button's caption on every change-state switch. A null
        /// reference is skipped.
        /// </summary>
        [DefaultValue(null)]
        public ArbDBButtonPrint ButtonPrint
        {
            get { return f_ButtonPrint; }
            set { f_ButtonPrint = value; }
        }

        private ArbButton f_ButtonDelete = null;
        [DefaultValue(null)]
        public ArbButton ButtonDelete
        {
            get { return f_ButtonDelete; }
            set { f_ButtonDelete = value; }
        }

        public int currentNumber = -1;
        /// <summary>
        /// GuidValue reads and writes this field directly, so assigning either one changes both.
        /// openUsageStatus reads it through GuidValue.
        /// </summary>
        public string currentGuid = "00000000-0000-0000-0000-000000000000";

        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string GuidValue
        {
            get { return currentGuid; }
            set { currentGuid = value; }
        }

        private bool f_IsDialogWaiting = false;
        /// <summary>
        /// When this and IsThread are both set, startThread and endThread cast ParentForm to
        /// MiderexFormWaiting to show and close the dialog. A form of another type makes the cast
        /// throw, and the catch in those methods passes the exception to addError.
        /// </summary>
        [DefaultValue(false)]
        public bool IsDialogWaiting
        {
            get { return f_IsDialogWaiting; }
            set { f_IsDialogWaiting = value; }
        }

        private bool f_IsShortcut = true;
        /// <summary>
        /// When false, OnEventProcessDialogKey ignores every key and raises no OnEventKey.
        /// </summary>
        [DefaultValue(true)]
        public bool IsShortcut
        {
            get { return f_IsShortcut; }
            set { f_IsShortcut = value; }
        }

        private bool f_IsRunGetRow = false;
        /// <summary>
        /// IsRunGetRow and IsChengeUpdate are stored flags with no logic in this class.
        /// </summary>
        [DefaultValue(false)]
        public bool IsRunGetRow
        {
            get { return f_IsRunGetRow; }
            set { f_IsRunGetRow = value; }
        }

        private bool f_IsChengeUpdate = false;
        [DefaultValue(false)]
        public bool IsChengeUpdate
        {
            get { return f_IsChengeUpdate; }
            set { f_IsChengeUpdate = value; }
        }

        /// <summary>
        /// Rebuilds the control and smart-field lists from scratch on every call. Calling it again
        /// after controls are added re-reads the whole form. Without ParentForm, nothing is bound.
        /// </summary>
        public void getControlMain()
        {
            // Both indexes and both arrays are replaced before the walk. If the walk fails
            // partway, only the controls reached so far stay registered.
            if (ParentForm != null)
            {
                try
                {
                    indexComponent = -1;
                    indexFieldSmart = -1;

                    // Fresh arrays drop any earlier bindings. Both indexes are reset to -1 above,
                    // so the first control lands at 0.
                    rowComponent = new RowComponent[maxRow];
                    fieldSmart = new FieldSmart[maxRow];

                    // getControlParent must run first, so that currectControl sees every
                    // registered text box. If getControlParent throws, currectControl is skipped
                    // and the catch below handles the exception.
                    getControlParent(ParentForm);
                    currectControl();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1331", ex);
                }
            }
        }

        //FA20200811
        private void currectControl()
        {
            try
            {
                // Covers slots 0 through indexComponent. With no registered controls the index is
                // -1 and the loop body never runs.
                for (int j = 0; j <= this.indexComponent; j++)
                {
                    if (rowComponent[j] != null)
                    {
                        if (rowComponent[j].textBox != null)
                        {
                            // Web-type text boxes are forced left-to-right, even on a
                            // right-to-left form.
                            if (rowComponent[j].textBox.TypeEdit == ArbTextBox.TTypeEdit.Web)
                            {
                                rowComponent[j].textBox.RightToLeft = RightToLeft.No;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1332", ex);
            }
        }

        private void addFieldAll(string field, string title)
        {
            // Shorthand for a plain string field with no table, no where condition and no search.
            addFieldAll(field, title, TypeField.String, "", "", false);
        }

        /// <summary>
        /// Appends one FieldSmart entry in registration order. Duplicates are not checked, so a
        /// field added twice appears twice.
        /// </summary>
        private void addFieldAll(string field, string title, TypeField type, string tableName, string where, bool isSearch)
        {
            try
            {
                // The index is bumped before the write. Past maxRow fields this throws, and the
                // catch logs it, so the extra field is lost.
                indexFieldSmart++;
                fieldSmart[indexFieldSmart] = new FieldSmart();
                fieldSmart[indexFieldSmart].Title = title;
                fieldSmart[indexFieldSmart].Field = field;
                fieldSmart[indexFieldSmart].Type = type;
                fieldSmart[indexFieldSmart].TableName = tableName;
                fieldSmart[indexFieldSmart].Where = where;
                fieldSmart[indexFieldSmart].IsSearch = isSearch;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1333", ex);
            }
        }

        /// <summary>
        /// Returns the first bound text box for field, or null when none is bound.
        /// </summary>
        public ArbDBTextBox getTextBox(string field)
        {
            try
            {
                for (int j = 0; j <= this.indexComponent; j++)
                {
                    if ((rowComponent[j] != null) && (rowComponent[j].textBox != null))
                    {
                        // Equals compares FieldData exactly and is case-sensitive. Combos, search
                        // edits and other types bound to the same field are not considered here.
                        if (rowComponent[j].textBox.FieldData.Equals(field))
                        {
                            return rowComponent[j].textBox;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1334", ex);
            }
            return null;
        }

        public void setSmartInput()
        {
            // Raises OnSmartInputAfter with a newly constructed QryRow. Without a handler nothing
            // happens.
            if (OnSmartInputAfter != null)
            {
                OnSmartInputAfter(this, new EventArgs(), new QryRow());
            }
        }

        /// <summary>
        /// Writes value into the first bound control whose FieldData equals field. Disabled text,
        /// search, button-text and combo controls are left unchanged, but the search still stops at
        /// them. A check box is written even when disabled. Text that does not parse keeps its
        /// current state.
        /// </summary>
        public void setValue(string field, string value)
        {
            try
            {
                // Each registered slot holds exactly one control, so at most one of the checks
                // below can match per slot. The break then ends the whole loop, so a second
                // control bound to the same field is never written.
                for (int j = 0; j <= this.indexComponent; j++)
                {
                    // Only text boxes, check boxes, search edits, button text boxes and combos are
                    // handled. A field bound to a label, date picker, colour box, group radio,
                    // check list box or picture box is passed over, and the loop keeps searching.
                    if (rowComponent[j] != null)
                    {
                        if (rowComponent[j].textBox != null)
                        {
                            if (rowComponent[j].textBox.FieldData.Equals(field))
                            {
                                if (rowComponent[j].textBox.isEnabled())
                                {
                                    rowComponent[j].textBox.setText(value);
                                }
                                break;
                            }
                        }
                        if (rowComponent[j].checkBox != null)
                        {
                            if (rowComponent[j].checkBox.FieldData.Equals(field))
                            {
                                rowComponent[j].checkBox.setChecked(ArbConvert.strToBool(value, rowComponent[j].checkBox.isChecked()));
                                break;
                            }
                        }
                        if (rowComponent[j].searchEdit != null)
                        {
                            if (rowComponent[j].searchEdit.FieldData.Equals(field))
                            {
                                if (rowComponent[j].searchEdit.isEnabled())
                                {
                                    // A search edit takes the value as its GUID, not as display
                                    // text.
                                    rowComponent[j].searchEdit.GuidValue = value;
                                }
                                break;
                            }
                        }
                        if (rowComponent[j].buttonTextBox != null)
                        {
                            if (rowComponent[j].buttonTextBox.FieldData.Equals(field))
                            {
                                if (rowComponent[j].buttonTextBox.isEnabled())
                                {
                                    rowComponent[j].buttonTextBox.setText(value);
                                }
                                break;
                            }
                        }
                        if (rowComponent[j].comboBox != null)
                        {
                            if (rowComponent[j].comboBox.FieldData.Equals(field))
                            {
                                if (rowComponent[j].comboBox.isEnabled())
                                {
                                    // A combo writes according to its DataType: text for dtString,
                                    // a GUID string for dtGuid and a parsed number for dtInt. Any
                                    // other DataType is matched and left untouched.
                                    if (rowComponent[j].comboBox.DataType == TDataType.dtString)
                                    {
                                        rowComponent[j].comboBox.setText(value);
                                    }
                                    else if (rowComponent[j].comboBox.DataType == TDataType.dtGuid)
                                    {
                                        rowComponent[j].comboBox.setGUID(value);
                                    }
                                    else if (rowComponent[j].comboBox.DataType == TDataType.dtInt)
                                    {
                                        // For an int combo, text that is not an integer is ignored
                                        // and the selection stays as it is.
                                        if (ArbConvert.IsCorrectInt(value, false))
                                        {
                                            rowComponent[j].comboBox.setNumber(ArbConvert.StrToInt(value));
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1338", ex);
            }
        }

        /// <summary>
        /// Returns the value of the first matching text box, search edit or combo. Any other
        /// control type, or no match, gives "". The same is true for a combo whose DataType is none
        /// of the three handled.
        /// </summary>
        public string getValue(string field)
        {
            try
            {
                // Unlike setValue, no isEnabled check is made, so a disabled control is still
                // read.
                for (int j = 0; j <= this.indexComponent; j++)
                {
                    if (rowComponent[j] != null)
                    {
                        if (rowComponent[j].textBox != null)
                        {
                            if (rowComponent[j].textBox.FieldData.Equals(field))
                            {
                                // Check boxes and button text boxes are not read here, so their
                                // fields give "" even though setValue writes to them.
                                return rowComponent[j].textBox.getStr();
                            }
                        }
                        if (rowComponent[j].searchEdit != null)
                        {
                            if (rowComponent[j].searchEdit.FieldData.Equals(field))
                            {
                                return rowComponent[j].searchEdit.GuidValue;
                            }
                        }
                        if (rowComponent[j].comboBox != null)
                        {
                            if (rowComponent[j].comboBox.FieldData.Equals(field))
                            {
                                if (rowComponent[j].comboBox.DataType == TDataType.dtString)
                                {
                                    return rowComponent[j].comboBox.getText();
                                }
                                else if (rowComponent[j].comboBox.DataType == TDataType.dtGuid)
                                {
                                    return rowComponent[j].comboBox.getGUID();
                                }
                                else if (rowComponent[j].comboBox.DataType == TDataType.dtInt)
                                {
                                    // The dtInt case converts the number with ToString, so a
                                    // selected number 12 comes back as "12".
                                    return rowComponent[j].comboBox.getNumber().ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1338", ex);
            }
            return "";
        }

        /// <summary>
        /// Registers this query's bound controls in tab order. Pass tr picks the children whose
        /// TabIndex equals tr. The final pass (tr == maxRow) also picks any TabIndex above maxRow,
        /// so no child is skipped. Each child therefore gets exactly one match per container. Only
        /// then is it recursed into, so nested controls are numbered right after their container.
        /// </summary>
        private void getControlParent(Control uParent)
        {
            // tr runs from 0 through maxRow inclusive. For example, children with TabIndex 0, 5
            // and 350 match on passes 0, 5 and 200. Two siblings with the same TabIndex both match
            // on the same pass, in their Controls order.
            for (int tr = 0; tr <= maxRow; tr++)
            {
                foreach (Control c in uParent.Controls)
                {
                    // With maxRow = 200 this loop makes 201 passes over every container's
                    // Controls. A container's children are visited in order of TabIndex, not in
                    // the order they were added.
                    if ((c.TabIndex == tr) || ((c.TabIndex > tr) && (tr == maxRow)))
                    {
                        if (c is ArbDBTextBox)
                        {
                            // A text box needs a non-empty FieldData and a Qry equal to this
                            // instance. Controls bound to another query on the same form are
                            // ignored, so several queries can share one form.
                            if (((ArbDBTextBox)c).FieldData != "")
                            {
                                if (((ArbDBTextBox)c).Qry == this)
                                {
                                    // Both arrays hold maxRow (200) entries. A 201st bound control
                                    // throws IndexOutOfRange, which getControlMain catches and
                                    // logs. Registration then stops, and any controls not yet
                                    // reached stay unbound.
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].textBox = (ArbDBTextBox)c;
                                    if (rowComponent[indexComponent].textBox.IsSmartInput)
                                    {
                                        addFieldAll(rowComponent[indexComponent].textBox.FieldData, rowComponent[indexComponent].textBox.TitleLabel);
                                    }
                                }
                            }

                        }

                        if (c is ArbDBCheckedListBox)
                        {
                            // Check list boxes and picture boxes are registered without a
                            // FieldData test, unlike every other type here.
                            if (((ArbDBCheckedListBox)c).Qry == this)
                            {
                                indexComponent++;
                                rowComponent[indexComponent] = new RowComponent();
                                rowComponent[indexComponent].checkedListBox = (ArbDBCheckedListBox)c;
                            }
                        }

                        if (c is ArbDBButtonTextBox)
                        {
                            if (((ArbDBButtonTextBox)c).FieldData != "")
                            {
                                if (((ArbDBButtonTextBox)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].buttonTextBox = (ArbDBButtonTextBox)c;
                                    if (rowComponent[indexComponent].buttonTextBox.IsSmartInput)
                                    {
                                        addFieldAll(rowComponent[indexComponent].buttonTextBox.FieldData, rowComponent[indexComponent].buttonTextBox.TitleLabel);
                                    }
                                }
                            }

                        }

                        if (c is ArbDBComboBox)
                        {
                            if (((ArbDBComboBox)c).FieldData != "")
                            {
                                if (((ArbDBComboBox)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].comboBox = (ArbDBComboBox)c;
                                    if (rowComponent[indexComponent].comboBox.IsSmartInput)
                                    {
                                        // Only a dtGuid combo becomes a GUID smart field carrying
                                        // its TableName and Where. Combos of any other data type
                                        // go in as plain strings, and none are marked searchable.
                                        if (rowComponent[indexComponent].comboBox.DataType == TDataType.dtGuid)
                                        {
                                            addFieldAll(rowComponent[indexComponent].comboBox.FieldData, rowComponent[indexComponent].comboBox.TitleLabel, TypeField.GUID, rowComponent[indexComponent].comboBox.TableName, rowComponent[indexComponent].comboBox.Where, false);
                                        }
                                        else
                                        {
                                            addFieldAll(rowComponent[indexComponent].comboBox.FieldData, rowComponent[indexComponent].comboBox.TitleLabel);
                                        }
                                    }
                                }
                            }
                        }

                        if (c is MiderexDBSearchEdit)
                        {
                            if (((MiderexDBSearchEdit)c).FieldData != "")
                            {
                                if (((MiderexDBSearchEdit)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].searchEdit = (MiderexDBSearchEdit)c;
                                    // A search edit is always added as a GUID smart field, and its
                                    // IsSmartSearch sets the entry's IsSearch. It is the only
                                    // control type here that can mark a smart field searchable.
                                    if (rowComponent[indexComponent].searchEdit.IsSmartInput)
                                    {
                                        addFieldAll(rowComponent[indexComponent].searchEdit.FieldData, rowComponent[indexComponent].searchEdit.TitleLabel, TypeField.GUID, rowComponent[indexComponent].searchEdit.TableName, rowComponent[indexComponent].searchEdit.Where, rowComponent[indexComponent].searchEdit.IsSmartSearch);
                                    }
                                }
                            }
                        }

                        // Group radios, labels, date pickers, colour boxes, check list boxes and
                        // picture boxes are bound to the query but never added to fieldSmart.
                        if (c is MiderexDBGroupRadio)
                        {
                            if (((MiderexDBGroupRadio)c).FieldData != "")
                            {
                                if (((MiderexDBGroupRadio)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].groupRadio = (MiderexDBGroupRadio)c;
                                }
                            }
                        }

                        if (c is ArbDBCheckBox)
                        {
                            if (((ArbDBCheckBox)c).FieldData != "")
                            {
                                if (((ArbDBCheckBox)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].checkBox = (ArbDBCheckBox)c;
                                    if (rowComponent[indexComponent].checkBox.IsSmartInput)
                                    {
                                        // Check boxes pass getText as the smart-field title, where
                                        // the other types pass TitleLabel.
                                        addFieldAll(rowComponent[indexComponent].checkBox.FieldData, rowComponent[indexComponent].checkBox.getText());
                                    }
                                }
                            }
                        }


                        if (c is MiderexDBLabel)
                        {
                            if (((MiderexDBLabel)c).FieldData != "")
                            {
                                if (((MiderexDBLabel)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].label = (MiderexDBLabel)c;
                                }
                            }
                        }

                        if (c is ArbDBDateTimePicker)
                        {
                            if (((ArbDBDateTimePicker)c).FieldData != "")
                            {
                                if (((ArbDBDateTimePicker)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].dateTimePicker = (ArbDBDateTimePicker)c;
                                }
                            }
                        }

                        if (c is ArbDBColorBox)
                        {
                            if (((ArbDBColorBox)c).FieldData != "")
                            {
                                if (((ArbDBColorBox)c).Qry == this)
                                {
                                    indexComponent++;
                                    rowComponent[indexComponent] = new RowComponent();
                                    rowComponent[indexComponent].colorBox = (ArbDBColorBox)c;
                                }
                            }
                        }

                        if (c is ArbDBPictureBox)
                        {
                            if (((ArbDBPictureBox)c).Qry == this)
                            {
                                indexComponent++;
                                rowComponent[indexComponent] = new RowComponent();
                                rowComponent[indexComponent].pictureBox = (ArbDBPictureBox)c;
                            }
                        }

                        // The recursion runs for every matched child, bound or not, so panels and
                        // group boxes are searched as well.
                        getControlParent(c);
                    }
                }
            }
        }

        public ArbConnection getCon()
        {
            // Returns the parent form's con, or null when ParentForm is null, so callers must
            // check for null before use.
            return f_ParentForm == null ? (ArbConnection)null : f_ParentForm.con;
        }

        /// <summary>
        /// A matched shortcut runs its built-in action first. OnEventKey is then raised for every
        /// key, matched or not, but only while shortcuts are enabled.
        /// </summary>
        public void OnEventProcessDialogKey(object sender, Keys keyData)
        {
            try
            {
                if (f_IsShortcut)
                {
                    // Keys are compared in this order, and only the first equal one acts. The New
                    // shortcut calls clearRow directly, without going through newRow.
                    if (keyData == ArbShortcuts.getNew())
                    {
                        clearRow();
                    }
                    else if (keyData == ArbShortcuts.getSave())
                    {
                        // The Save shortcut passes true and the save-without-new shortcut passes
                        // false. What that flag does is up to the clickSave override.
                        clickSave(true);
                    }
                    else if (keyData == ArbShortcuts.getSaveWithoutNew())
                    {
                        clickSave(false);
                    }
                    else if (keyData == ArbShortcuts.getPrint())
                    {
                        PrintButtonClick();
                    }
                    else if (keyData == ArbShortcuts.getPrintLatin())
                    {
                        PrintLatinButtonClick();
                    }
                    else if (keyData == ArbShortcuts.getMoveTable())
                    {
                        SetFocusGrid();
                    }
                    else if (keyData == ArbShortcuts.getCopyForm())
                    {
                        copyForm();
                    }
                    else if (keyData == ArbShortcuts.getUsageStatus())
                    {
                        // openUsageStatus is private, while the other shortcut targets are
                        // virtual. Subclasses can therefore change every shortcut action except
                        // this one.
                        openUsageStatus();
                    }
                    else if (keyData == ArbShortcuts.getBrowseLogs())//20200909
                    {
                        openBrowseLogs();
                    }

                    if (OnEventKey != null)
                    {
                        OnEventKey(this, new EventArgs(), keyData);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1267", ex);
            }
        }

        /// <summary>
        /// Empty here, so the copy-form shortcut does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void copyForm() { }

        //استدعاء ارقام من نص
        public int strToIntLast(string s, ref int startIndex, ref int endIndex)
        {
            // Reads the last run of digits in s, scanning from the end. endIndex is the position
            // of the final digit, and startIndex is the non-digit just before the run, or -1 when
            // the run starts at index 0 or there is no digit. For example, "INV-0042x" gives
            // endIndex 7 and startIndex 3, and returns 42.
            int lNumber = 0;
            string sNumber = "";
            startIndex = -1;
            endIndex = -1;
            for (int j = s.Length - 1; j >= 0; j--)
            {
                // Only the ASCII characters 0 to 9 count as digits. Any other character, including
                // digits from other scripts, is treated as a separator.
                if ((s[j] == "0"[0]) || (s[j] == "1"[0]) || (s[j] == "2"[0]) || (s[j] == "3"[0]) || (s[j] == "4"[0]) || (s[j] == "5"[0]) || (s[j] == "6"[0]) || (s[j] == "7"[0]) || (s[j] == "8"[0]) || (s[j] == "9"[0]))
                {
                    if (endIndex == -1)
                    {
                        endIndex = j;
                    }
                    // Once startIndex is set, digits further left are skipped. So "A12B34" yields
                    // 34, not 1234.
                    if ((endIndex >= 0) && (startIndex == -1))
                    {
                        sNumber = Convert.ToString(s[j]) + sNumber;
                    }
                }
                else if ((startIndex == -1) && (endIndex > j))
                {
                    // This marks the first non-digit found left of the run. Once it is set, no
                    // more digits are prepended.
                    startIndex = j;
                }
            }
            // With no digit at all, 0 is returned and both indexes stay -1. Leading zeros vanish
            // in the conversion, so "007" gives 7 while endIndex still points at the final 7.
            if (sNumber != "")
            {
                // A run longer than int can hold makes Convert.ToInt32 throw OverflowException.
                // This method does not catch it.
                lNumber = Convert.ToInt32(sNumber);
            }
            return lNumber;
        }

        public long getMaxNum()
        {
            // The next number is the current maximum plus one, filtered only by WhereNumber and
            // not by Where. For example, a max of 57 gives 58. getCon() returns null when
            // ParentForm is null, so a ParentForm must be set before this is called.
            return getCon().getValueMaxE(TableName, FieldNumber, f_WhereNumber) + 1;
        }

        ////FA202007031خطوة اضافية لتأمين عدم تشغيل فورم بدون قاعد بيانات
        public bool isCheckStart()
        {
            // A screen may start only when both the query and its connection are marked open.
            return (IsOpen == false) || (IsOpenConnection == false) ? (bool)false : true;
        }

        /// <summary>
        /// The virtual hooks below have empty or trivial bodies here. clearRow, clickSave,
        /// PrintButtonClick, PrintLatinButtonClick, SetFocusGrid, copyForm and openBrowseLogs are
        /// reached from the keyboard shortcuts.
        /// </summary>
        public virtual void getRowGUID(String guid) { }

        public virtual void clearRow() { }

        /// <summary>
        /// Returns true by default. Nothing in this class calls it.
        /// </summary>
        public virtual bool newRow()
        {
            return true;
        }

        public virtual void PrintButtonClick() { }

        public virtual void PrintLatinButtonClick() { }

        public virtual void SetFocusGrid()
        {
            try
            {
                // Any exception from Focus is passed to addError rather than thrown to the caller.
                if (f_Grid != null)
                {
                    f_Grid.Focus();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1052", ex);
            }
        }

        public virtual void clickSave(bool isNew) { }

        /// <summary>
        /// Callers pass an id: setSaveTemp 1, setDeleteTemp 2, setAddTemp 3, setModifiedTemp 4,
        /// IsStateButton 6 and setAllTemp 98. How each id is handled is up to the override.
        /// </summary>
        public virtual void stateButton(int id) { }

        /// <summary>
        /// Disables the title and total panels, and shows the waiting dialog when that is
        /// configured. This happens only when IsThread is set. The dialog needs ParentForm to be a
        /// MiderexFormWaiting. endThread undoes these steps in reverse order.
        /// </summary>
        public void startThread()
        {
            if (IsThread)
            {
                try
                {
                    if (f_IsDialogWaiting)
                    {
                        ((MiderexFormWaiting)ParentForm).showDialogWaiting("");
                    }
                    if (f_PanelTitle != null)
                    {
                        f_PanelTitle.setEnabled(false);
                    }
                    if (f_PanelTotal != null)
                    {
                        f_PanelTotal.setEnabled(false);
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1013", ex);
                }
            }
        }

        /// <summary>
        /// Mirrors startThread. The panels are re-enabled first and the waiting dialog is closed
        /// last. IsThread must hold the same value here as at the matching startThread call, or
        /// only one side of the pair runs.
        /// </summary>
        public void endThread()
        {
            if (IsThread)
            {
                try
                {
                    if (f_PanelTitle != null)
                    {
                        f_PanelTitle.setEnabled(true);
                    }
                    if (f_PanelTotal != null)
                    {
                        f_PanelTotal.setEnabled(true);
                    }
                    if (f_IsDialogWaiting)
                    {
                        ((MiderexFormWaiting)ParentForm).closeDialogWaiting1();
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("QuasaLin1013", ex);
                }
            }
        }

        /// <summary>
        /// Master values come from OpenPower, and temporary values from the set...Temp methods.
        /// Until OpenPower runs, every master is Allow and every temporary is None, so every
        /// Power... method returns Allow.
        /// </summary>
        private TypeFieldUser typeAddMaster = TypeFieldUser.Allow;
        private TypeFieldUser typeModifiedMaster = TypeFieldUser.Allow;
        private TypeFieldUser typeDeleteMaster = TypeFieldUser.Allow;
        private TypeFieldUser typeBrowseMaster = TypeFieldUser.Allow;
        private TypeFieldUser typeBrowseNew = TypeFieldUser.Allow;
        private TypeFieldUser typeSaveMaster = TypeFieldUser.Allow;
        private PowerTemp typeAddTemp = PowerTemp.None;
        private PowerTemp typeModifiedTemp = PowerTemp.None;
        private PowerTemp typeDeleteTemp = PowerTemp.None;
        private PowerTemp typeSaveTemp = PowerTemp.None;

        //200702033تعديلPowerStart
        //استدعاء صلاحيات الشاشة 

        /// <summary>
        /// صلاحية الاضافة
        /// </summary>
        /// <returns></returns>
        public TypeFieldUser PowerAdd()
        {
            // A temporary permission overrides the user's stored one. Allow or Block wins, and
            // None falls back to the master value. PowerModified, PowerDelete and PowerSave follow
            // the same rule.
            return typeAddTemp == PowerTemp.Allow ? TypeFieldUser.Allow : typeAddTemp == PowerTemp.Block ? TypeFieldUser.Block : typeAddMaster;
        }

        /// <summary>
        /// صلاحية التعديل
        /// </summary>
        /// <returns></returns>
        public TypeFieldUser PowerModified()
        {
            return typeModifiedTemp == PowerTemp.Allow ? TypeFieldUser.Allow : typeModifiedTemp == PowerTemp.Block ? TypeFieldUser.Block : typeModifiedMaster;
        }

        /// <summary>
        /// صلاحية الازالة
        /// </summary>
        /// <returns></returns>
        public TypeFieldUser PowerDelete()
        {
            return typeDeleteTemp == PowerTemp.Allow ? TypeFieldUser.Allow : typeDeleteTemp == PowerTemp.Block ? TypeFieldUser.Block : typeDeleteMaster;
        }

        /// <summary>
        /// صلاحية الحفظ
        /// </summary>
        /// <returns></returns>
        public TypeFieldUser PowerSave()
        {
            return typeSaveTemp == PowerTemp.Allow ? TypeFieldUser.Allow : typeSaveTemp == PowerTemp.Block ? TypeFieldUser.Block : typeSaveMaster;
        }

        //صلاحية بالتصفح
        public TypeFieldUser PowerBrowse()
        {
            // Browse has no temporary override and returns the master value directly. set...Temp
            // and setAllTemp never affect it.
            return typeBrowseMaster;
        }

        //صلاحية عرض سجل جديد في التصفح
        /// معلومة عن الفرق بين السجل الجديد وتعديل سجل الموجود أن عند عدم وجود صلاحية تعديل يسمح بالانتقال من تعديل الى سجل جديد
        public virtual TypeFieldUser PowerNew()
        {
            // Virtual, so a subclass may decide this permission differently. By default it returns
            // the value OpenPower loaded.
            return typeBrowseNew;
        }

        /// <summary>
        /// انشاء صلاحية إضافة مؤقتة
        /// </summary>
        /// <param name="value">قيمة الصلاحيات</param>
        public void setAddTemp(PowerTemp value)
        {
            // The button states are refreshed only when the temporary permission actually changes.
            // The same applies to the other set...Temp methods.
            if (typeAddTemp != value)
            {
                typeAddTemp = value;
                stateButton(3);
            }
        }

        /// <summary>
        /// انشاء صلاحية تعديل مؤقتة
        /// </summary>
        /// <param name="value">قيمة الصلاحيات</param>
        public void setModifiedTemp(PowerTemp value)
        {
            if (typeModifiedTemp != value)
            {
                typeModifiedTemp = value;
                stateButton(4);
            }
        }

        /// <summary>
        /// انشاء صلاحية ازالة مؤقتة
        /// </summary>
        /// <param name="value">قيمة الصلاحيات</param>
        public void setDeleteTemp(PowerTemp value)
        {
            if (typeDeleteTemp != value)
            {
                typeDeleteTemp = value;
                stateButton(2);
            }
        }

        /// <summary>
        /// انشاء صلاحية حفظ مؤقتة
        /// </summary>
        /// <param name="value">قيمة الصلاحيات</param>
        public void setSaveTemp(PowerTemp value)
        {
            if (typeSaveTemp != value)
            {
                typeSaveTemp = value;
                stateButton(1);
            }
        }

        /// <summary>
        /// Returns every temporary permission to None, so the master values apply again. No button
        /// refresh is triggered here.
        /// </summary>
        public void restartAllTemp()
        {
            typeAddTemp = PowerTemp.None;
            typeModifiedTemp = PowerTemp.None;
            typeDeleteTemp = PowerTemp.None;
            typeSaveTemp = PowerTemp.None;
        }

        /// <summary>
        /// انشاء صلاحيات جميع عمليات التعديل بالسجل
        /// </summary>
        /// <param name="value">قيمة الصلاحيات</param>
        public void setAllTemp(PowerTemp value)
        {
            // Covers modify, delete and save but not add, so setAllTemp(PowerTemp.Block) leaves
            // PowerAdd as it was. stateButton(98) runs once however many of the three changed, and
            // not at all if none did.
            bool IsChange = false;
            if (typeModifiedTemp != value)
            {
                typeModifiedTemp = value;
                IsChange = true;
            }
            if (typeDeleteTemp != value)
            {
                typeDeleteTemp = value;
                IsChange = true;
            }
            if (typeSaveTemp != value)
            {
                typeSaveTemp = value;
                IsChange = true;
            }
            if (IsChange)
            {
                stateButton(98);
            }
        }

        //200702033تعديلPowerEnd

        public virtual bool startQry()
        {
            // The base version only appends the extra smart field supplied by
            // OnEventFieldSmartExtra. An override that still wants that field has to call
            // base.startQry().
            setFieldSmartExtra();
            return true;
        }

        /// <summary>
        /// Loads the user's stored permissions for screen id, then narrows them. ParentForm must be
        /// a MiderexFormMenu, or the cast below throws. This is not caught here.
        /// </summary>
        public bool OpenPower(string id, bool isDatabaseReadOnly)
        {
            ((MiderexFormMenu)ParentForm).RegName = id;
            typeAddMaster = ArbDBUser.getTypeAdd(id);
            typeModifiedMaster = ArbDBUser.getTypeModified(id);
            typeDeleteMaster = ArbDBUser.getTypeDelete(id);
            typeBrowseMaster = ArbDBUser.getTypeBrowse(id);
            typeBrowseNew = ArbDBUser.getTypeNew(id);
            // Save is blocked only when add and modify are both blocked. Otherwise typeSaveMaster
            // keeps its previous value, which is Allow on a new instance.
            if ((typeAddMaster == TypeFieldUser.Block) && (typeModifiedMaster == TypeFieldUser.Block))
            {
                typeSaveMaster = TypeFieldUser.Block;
            }
            // A read-only database blocks add, modify, delete and save whatever the user's rights
            // are. Browse is kept, so records can still be viewed.
            if (isDatabaseReadOnly)
            {
                typeAddMaster = TypeFieldUser.Block;
                typeModifiedMaster = TypeFieldUser.Block;
                typeDeleteMaster = TypeFieldUser.Block;
                typeSaveMaster = TypeFieldUser.Block;
            }
            // The four message flags are copied from the global settings on every OpenPower call,
            // replacing any values set earlier.
            IsShowMessageAddSuccessfully = ArbDBSetting.isShowMessageAddSuccessfully;
            IsShowMessageModifiedSuccessfully = ArbDBSetting.isShowMessageModifiedSuccessfully;
            IsShowMessageDeleteSuccessfully = ArbDBSetting.isShowMessageDeleteSuccessfully;
            IsShowMessageModifiedConfirmation = ArbDBSetting.isShowMessageModifiedConfirmation;
            // High browse limits the visible records to those owned by the current user.
            // WhereNumber is set to (1=1) first so that getMaxNum still counts every row. If it
            // did not, new numbers could clash with other users' records.
            if (typeBrowseMaster == TypeFieldUser.High)
            {
                if (WhereNumber.Equals(""))
                {
                    WhereNumber = " (1=1) ";
                }
                if (!Where.Equals(""))
                {
                    // The new condition is ANDed onto any existing Where rather than replacing it.
                    Where = Where + " and ";
                }
                // For example, with Where "Type = 1", High browse produces "Type = 1 and  UserGUID
                // = " followed by the GUID that ArbDBConvert.quotedGuid returns for the current
                // user.
                Where = Where + " UserGUID = " + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue);
            }
            else if (typeBrowseMaster == TypeFieldUser.Block)
            {
                if (WhereNumber.Equals(""))
                {
                    WhereNumber = " (1=1) ";
                }
                if (!Where.Equals(""))
                {
                    Where = Where + " and ";
                }
                // Block browse appends a condition that no row can satisfy, so queries return no
                // records while the screen itself still opens.
                Where = Where + " (1 = 2) ";
            }
            // startQry runs only after Where has been narrowed, so the first query already carries
            // the user filter.
            return startQry();
        }

        /// <summary>
        /// true sets the plain "Print"/"Save" captions. false sets the starred ones. When save
        /// prediction is on, false also disables Save. true enables Save only if stateButtonQry
        /// allows it.
        /// </summary>
        private void clickChangeCard(bool value)
        {
            try
            {
                if (f_ButtonPrint != null)
                {
                    if (value)
                    {
                        // Captions come from ParentForm cast to ArbFormLang, looked up by the keys
                        // "Print" or "Print*" and "Save" or "Save*". If that cast throws on the
                        // Print step, the Save button is not updated on that call, and the catch
                        // passes the exception to addError.
                        f_ButtonPrint.setText(((ArbFormLang)ParentForm).getLang("Print"));
                    }
                    else
                    {
                        f_ButtonPrint.setText(((ArbFormLang)ParentForm).getLang("Print*"));
                    }
                }
                if (f_ButtonSave != null)
                {
                    if (value)
                    {
                        f_ButtonSave.setText(((ArbFormLang)ParentForm).getLang("Save"));
                        // Save is enabled or disabled only when isUseSavePredictionAuto is on.
                        // Otherwise only its caption changes.
                        if (ArbDBSetting.isUseSavePredictionAuto)
                        {
                            f_ButtonSave.setEnabled(stateButtonQry.isSaveButton());
                        }
                    }
                    else
                    {
                        f_ButtonSave.setText(((ArbFormLang)ParentForm).getLang("Save*"));
                        if (ArbDBSetting.isUseSavePredictionAuto)
                        {
                            f_ButtonSave.setEnabled(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1331", ex);
            }
        }

        public virtual void openBrowseLogs()
        {
        }

        //تسمح بفتح استخدام حركة في حركة اخرى 20191109
        private void openUsageStatus()
        {
            try
            {
                // An all-zero GUID means no current record, so nothing is raised.
                string guidID = GuidValue;
                if (!guidID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (OnUsageStatus != null)
                    {
                        // The handler receives a new QryRow whose GUID is the current GuidValue,
                        // so it knows which record is current.
                        QryRow qryRow = new QryRow();
                        qryRow.GUID = guidID;
                        OnUsageStatus(this, new EventArgs(), qryRow);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1331", ex);
            }
        }

        //FA2020012030***
        public FieldSmart[] fieldSmart;
        /// <summary>
        /// Both arrays stay null until getControlMain creates them. Each index names the last
        /// filled slot, -1 when none, and slots above it are null.
        /// </summary>
        public RowComponent[] rowComponent;

        /// <summary>
        /// Does nothing. The arrays are created later by getControlMain, which must run before any
        /// lookup by field name.
        /// </summary>
        public MiderexDBQryBase()
        {
        }
        /// <summary>
        /// These are public, so outside code that reads the arrays should stop at these indexes
        /// rather than at the array length.
        /// </summary>
        public int indexFieldSmart = -1;
        public int indexComponent = -1;

        /// <summary>
        /// Each event is raised only when a handler is attached. OnEventKey comes from the key
        /// handler, OnSmartInputAfter from setSmartInput, OnUsageStatus from openUsageStatus, and
        /// the three Extra events from setFieldSmartExtra, setValueSmartExtra and
        /// getWhereSmartExtra.
        /// </summary>
        public event EventKey OnEventKey;
        public event EventGetRow OnSmartInputAfter;
        public event EventGetRow OnUsageStatus;
        public event EventFieldSmart OnEventFieldSmartExtra;
        public event EventField OnEventValueSmartExtra;
        public event EventWhere OnEventWhereExtra;

        public bool f_EnableStart = true;

        private void setFieldSmartExtra()
        {
            if (OnEventFieldSmartExtra != null)
            {
                // The handler fills this FieldSmart through ref, and whatever it leaves is
                // appended, even with an empty Field. fieldSmart must already exist from
                // getControlMain. Otherwise the write throws and addFieldAll passes the exception
                // to addError.
                FieldSmart fieldSmart = new FieldSmart();
                OnEventFieldSmartExtra(this, new EventArgs(), ref fieldSmart);
                addFieldAll(fieldSmart.Field, fieldSmart.Title, fieldSmart.Type, fieldSmart.TableName, fieldSmart.Where, fieldSmart.IsSearch);
            }
        }

        public void setValueSmartExtra(string value)
        {
            // Forwards value to OnEventValueSmartExtra unchanged and returns nothing. Without a
            // handler the value is dropped.
            if (OnEventValueSmartExtra != null)
            {
                OnEventValueSmartExtra(this, new EventArgs(), value);
            }
        }

        /// <summary>
        /// The handler's returned condition is passed back unchanged, without checks or added
        /// brackets.
        /// </summary>
        public string getWhereSmartExtra(string value)
        {
            // With no handler attached, no extra condition is added and "" is returned.
            return OnEventWhereExtra == null ? "" : OnEventWhereExtra(this, new EventArgs(), value);
        }

        /// <summary>
        /// clickChangeCard calls isSaveButton on this object to decide whether Save may be enabled.
        /// It is public and created with the instance, so derived queries can update it.
        /// </summary>
        public TStateButtonQry stateButtonQry = new TStateButtonQry();
    }
}
