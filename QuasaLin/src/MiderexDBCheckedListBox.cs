/*
 * A checked list box filled from a database table, in which every loaded row starts checked.
 * Execute builds a SELECT from the Field* properties (or uses SQL as given), reads each cursor row
 * into a DBRow and adds it. The checked state is then read out as GUID lists, as SQL parameter
 * fragments keyed by each row's FieldData, as registry entries keyed by GUID, or as a short report
 * title. Item and check access goes through Invoke-based helpers, so other threads can call them.
 * OnDrawItem draws disabled rows as greyed check boxes and adds a separator line above rows
 * flagged IsDrawLine.
 */
using static QuasaLin.ArbDBClass;
using SolveRix;
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace QuasaLin
{
    public class ArbDBCheckedListBox : MiderexCheckedListBox
    {
        private ArbConnection f_ArConnection;
        private MiderexDBQry f_Qry;
        private string f_TableName = "";
        private string f_FieldNumber = "";
        private string f_FieldGUID = "";
        private string f_FieldName = "";
        private int f_IndexRead = 1000;
        private string f_FieldCode = "";
        private string f_FieldDrawLine = "";
        private string f_OrderBy = "";
        private bool f_ShowCode = true;
        private bool f_IsSync = true;
        private int f_IndexReport = -1;
        private string f_FieldHold = "";
        private string f_SQL = "";
        private string f_Where = "";

        public ArbDBCheckedListBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            
        }

        #region --- DefaultValue ---

        [DefaultValue(null)]
        public ArbConnection Connection
        {
            get { return f_ArConnection; }
            set { f_ArConnection = value; }
        }
        [DefaultValue(null)]
        public MiderexDBQry Qry
        {
            get { return f_Qry; }
            set { f_Qry = value; }
        }
        [DefaultValue("")]
        public string TableName
        {
            get { return f_TableName; }
            set { f_TableName = value; }
        }

        [DefaultValue("")]
        public string SQL
        {
            get { return f_SQL; }
            set { f_SQL = value; }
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
        [DefaultValue(1000)]
        public int IndexRead
        {
            get { return f_IndexRead; }
            set { f_IndexRead = value; }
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
        public string FieldDrawLine
        {
            get { return f_FieldDrawLine; }
            set { f_FieldDrawLine = value; }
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
        [DefaultValue(-1)]
        public int IndexReport
        {
            get { return f_IndexReport; }
            set { f_IndexReport = value; }
        }        
        [DefaultValue("")]
        public string Where
        {
            get { return f_Where; }
            set { f_Where = value; }
        }

        #endregion

        /// <summary>
        /// Returns the connection routed through ArbDBGlobal.conSync only when both this control's
        /// IsSync and the startup sync setting are on; otherwise it returns the connection as
        /// assigned, which may be null.
        /// </summary>
        public ArbConnection getCon()
        {
            ArbConnection c;
            if (f_IsSync && ArbDBSetting.isSyncStartup())
                c = ArbDBGlobal.conSync(f_ArConnection);
            else
                c = f_ArConnection;
            return c;
        }
        /// <summary>
        /// Refuses to load unless a table, a name column, at least one of the number or GUID
        /// columns, and a connection are all present. These checks apply even when a custom SQL is
        /// set. It returns true once Execute2 is called, even if Execute2 then logs a query error,
        /// because Execute2 catches its own errors.
        /// </summary>
        public bool Execute()
        {
            try
            {
                if ((f_TableName == "") || (f_FieldName == "") ||
                    ((f_FieldNumber == "") && (f_FieldGUID == "")) || (getCon() == null))
                {
                    ArbGlobal.addMes("Execute: Null : SetRowSelect: " + this.Name);
                    return false;
                }

                Execute2();
                return true;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1014", ex);
                return false;
            }
        }

        private void Execute2()
        {
            //กำหนดการเชื่อม Cursor
            if (getCon() == null)
            {
                ArbGlobal.addMes("f_ArConnection: Null : SetRowSelect: " + this.Name);
                return;
            }

            // Declared outside the try so the catch can log the exact text that failed.
            string qry = "";
            try
            {
                // Trace with FieldGUID "Id", FieldCode "Code", FieldName "Name", TableName "T",
                // Where "Active=1" and OrderBy "Code": the result is "Select Id , Code , Name From
                // T where (1=1)  and Active=1 order by Code". The name column is always last,
                // which is why every optional column ends in " , ".
                qry = "Select ";
                if (f_FieldNumber != "")
                    qry = qry + f_FieldNumber + " , ";
                if (f_FieldGUID != "")
                    qry = qry + f_FieldGUID + " , ";
                if (f_FieldCode != "")
                    qry = qry + f_FieldCode + " , ";
                if (f_FieldDrawLine != "")
                    qry = qry + f_FieldDrawLine + " , ";
                if (f_FieldHold != "")
                    qry = qry + f_FieldHold + " , ";
                qry = qry + f_FieldName + " From " + f_TableName;
                // The constant true condition lets the optional filter be appended with " and "
                // without checking whether a WHERE already exists.
                qry += " where (1=1) ";
                if (f_Where != "") qry = qry + " and " + f_Where;
                if (f_OrderBy != "") qry = qry + " order by " + f_OrderBy;

                //ใช้ Custom SQL
                if (f_SQL != "") qry = f_SQL;



                // A custom SQL replaces the built text entirely, but the reader below still looks
                // up columns by the Field* names, so those names must appear in its result. The
                // list is cleared before querying, so a failed query leaves it empty rather than
                // stale.
                this.Items.Clear();
                ArbDbCursor c = getCon().rawQuery(qry);

                c.moveToFirst();
                while (c.isAfterLast() == false)
                {

                    DBRow row = new DBRow();
                    row.NameValue = c.getStr(f_FieldName);

                    if (f_FieldNumber != "")
                        row.Number = c.getInt32(f_FieldNumber);
                    if (f_FieldGUID != "")
                        row.GuidValue = c.getGuid(f_FieldGUID);
                    if (f_FieldCode != "")
                        row.Code = c.getStr(f_FieldCode);
                    if (f_FieldDrawLine != "")
                        row.IsDrawLine = c.getBool(f_FieldDrawLine);
                    if (f_FieldHold != "")
                        row.Hold = c.getStr(f_FieldHold);
                    // The code prefix is used only when this control, the global setting and
                    // FieldCode all allow it. Code "A1" with name "Red" plus a line break plus
                    // "Blue" is shown as "A1-Red/Blue", so multi-line names stay on one row.
                    if (f_ShowCode && ArbDBSetting.isShowCode && f_FieldCode != "")
                        row.NameShow = c.getStr(f_FieldCode) + "-" + c.getStr(f_FieldName).Replace(Environment.NewLine, "/");
                    else
                        row.NameShow = c.getStr(f_FieldName).Replace(Environment.NewLine, "/");

                    // Every loaded row is added already checked.
                    this.Items.Add(row, true);

                    c.moveToNext();

                }


            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1122", ex, qry);
            }

        }

        /// <summary>
        /// Reading this returns getGUID's parenthesised list of checked GUIDs, not a single GUID.
        /// </summary>
        [DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string GuidValue
        {
            get { return getGUID(); }
            set { if (value == "") value = "00000000-0000-0000-0000-000000000000"; }
        }

        /// <summary>
        /// Builds the checked GUIDs as a parenthesised, comma-separated list with each value
        /// wrapped in two single-quote characters on each side. With g1 and g2 checked it returns
        /// "(''g1'',''g2'')". With nothing checked it returns "" and not "()".
        /// </summary>
        private string getGUID()
        {
            //Function : list all guid
            string qry = "";
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (getChecked(i))
                    {
                        DBRow d = (DBRow)Items[i];

                        if (!qry.Equals(""))
                            qry += ",";
                        qry = qry + "''" + d.GuidValue + "''";
                    }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1197", ex);
            }

            if (!qry.Equals(""))
                qry = "(" + qry + ")";
            return qry;
        }

        /// <summary>
        /// Same walk as getGUID but plain: g1 and g2 checked give "g1,g2", with no quotes or
        /// brackets. An error discards any partial list and returns "".
        /// </summary>
        public string getListGUID() 
        {
            //Function : list all guid
            string qry = "";
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (getChecked(i))
                    {
                        DBRow d = (DBRow)Items[i];

                        if (!qry.Equals(""))
                            qry += ",";
                        qry += d.GuidValue;
                    }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1197", ex);
                qry = "";
            }
            return qry;
        }

        /// <summary>
        /// True when no item is checked, and also for an empty list. If an error stops the scan
        /// early, it falls through to true.
        /// </summary>
        public bool isClear()
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (getChecked(i))
                        return false;
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1197", ex);
            }

            return true;
        }

        /// <summary>
        /// Each row has its own registry key, built as name + "_" + RegName + "_" + the row's GUID.
        /// The same key shape is used by writeReg and readReg, so stored states follow rows by
        /// GUID, not by position.
        /// </summary>
        public override void deleteReg(string name)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    DBRow d = (DBRow)this.Items[i];

                    ArbReg.registryDB.DeleteReg(name + "_" + this.RegName + "_" + d.GuidValue);
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1198", ex);
            }
        }

        public override void writeReg(string name)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    DBRow d = (DBRow)this.Items[i];

                    ArbReg.registryDB.WriteBool(name + "_" + this.RegName + "_" + d.GuidValue, getChecked(i));
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1199", ex);
            }
        }

        /// <summary>
        /// Only rows already in the list are restored, so the list must be loaded first. Each row's
        /// current checked state is the fallback when no stored value exists.
        /// </summary>
        public override void readReg(string name)
        {
            try
            {
                ArbGlobal.addMes("readReg:List");
                for (int i = 0; i < this.Items.Count; i++)
                {
                    DBRow d = (DBRow)this.Items[i];
                    bool b = ArbReg.registryDB.ReadBool(name + "_" + this.RegName + "_" + d.GuidValue, getChecked(i));
                    this.SetItemChecked(i, b);
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1200", ex);
            }
        }

        /// <summary>
        /// Adds a row by hand: the title is translated through getLang and used for both the stored
        /// and the shown name, and a fresh GUID is generated. FieldData names the column used by
        /// the parameter and setData helpers. It returns null if anything fails.
        /// </summary>
        public DBRow AddRow(string title, string fieldData, bool isDef)
        {
            try
            {
                DBRow row = new DBRow();
                row.NameValue = ArbGlobal.getLang(title);
                row.GuidValue = ArbDBGlobal.newGuid();
                row.FieldData = fieldData;
                row.NameShow = row.NameValue;

                this.addItems(row, isDef);
                return row;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1201", ex);
                return null;
            }
        }
        #region --- Thread ---
        /// <summary>
        /// When called from another thread, this re-enters itself on the UI thread through a
        /// blocking Invoke and then adds the item there.
        /// </summary>
        public void addItems(object item, bool value)
        {
            if (this.InvokeRequired)
                this.Invoke(new Action<object, bool>(addItems), item, value);
            else
                this.Items.Add(item, value);
        }
        #endregion
        public string getFieldData(int index)
        {
            try
            {
                DBRow row = getDBRow(index);
                return row.FieldData;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1202", ex);
                return "";
            }
        }
        /// <summary>
        /// Invoke runs synchronously, so the captured local holds the item by the time it is
        /// returned to the calling thread.
        /// </summary>
        public DBRow getDBRow(int index)
        {
            if (this.InvokeRequired)
            {
                DBRow res = null;
                this.Invoke((MethodInvoker)delegate { res = (DBRow)Items[index]; });
                return res;
            }
            else
                return (DBRow)this.Items[index];
        }
        #region --- Thread ---
        public void setChecked(int index,  bool value)
        {
            try
            {
                if (this.InvokeRequired)
                    this.Invoke(new Action<int, bool>(setChecked), index, value);
                else
                    this.SetItemChecked(index, value);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1204", ex);
            }
        }
        /// <summary>
        /// Same blocking Invoke pattern as getDBRow, but for the checked flag.
        /// </summary>
        public bool getChecked(int index)
        {
            if (this.InvokeRequired)
            {
                bool res = false;
                this.Invoke((MethodInvoker)delegate { res = GetItemChecked(index); });
                return res;
            }
            else
                return this.GetItemChecked(index);
        }
        #endregion
        /// <summary>
        /// Returns the state of the first row whose FieldData matches, or false when none matches.
        /// setChecked(string) below instead updates every matching row.
        /// </summary>
        public bool getChecked(string fieldData)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    DBRow row = (DBRow)this.Items[i];
                    if (row.FieldData.Equals(fieldData))
                        return getChecked(i);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1206", ex);
            }
            return false;
        }
        public void setChecked(string fieldData, bool value)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    DBRow row = (DBRow)this.Items[i];
                    if (row.FieldData.Equals(fieldData))
                        setChecked(i, value);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1206", ex);
            }
        }
        public string getInsertParameter(bool isA)
        {
            //Funtion: ค่าพารามิเตอร์ ของ Sql : ใช้กับ Insert
            string res = "";
            if (isA)
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    res += ", @" + this.getFieldData(i);
                }
            }
            else
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    res += ", " + this.getFieldData(i);
                }
            }
            return res;
        }
        public string getUpdateParameter() 
        {
            //Funtion: ค่าพารามิเตอร์ ของ Sql : ใช้กับ Update
            string res = "";
            for (int i = 0; i < this.Items.Count; i++)
            {
                res += ", "+this.getFieldData(i) +" = @" + this.getFieldData(i);
            }
            return res;
        }

        /// <summary>
        /// Binds each row's checked state as a bool parameter named "@" plus its FieldData, so each
        /// row needs a column name.
        /// </summary>
        public void setData(ArbDbStatement insert)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                insert.bindBool("@" + this.getFieldData(i), this.getChecked(i));
            }
        }

        /// <summary>
        /// Reads one bool column per row, named by that row's FieldData, from the cursor's current
        /// record.
        /// </summary>
        public void setData(ArbDbCursor c)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                setChecked(i, c.getBool(this.getFieldData(i)));
            }
        }

        /// <summary>
        /// Joins the display names of checked rows with " / ", so Red and Blue checked give "Red /
        /// Blue". When more than three are checked, or on error, it returns "" instead.
        /// </summary>
        public string getTitleReport()
        {
            string title = "";
            int totalCheck = 0;
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    if (getChecked(i))
                    {
                        totalCheck++;
                        DBRow d = (DBRow)Items[i];
                        if (!title.Equals(""))
                            title += " / ";
                        title += d.NameValue;
                    }
                }
                if (totalCheck > 3) title = "";
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1206", ex);
                title = "";
            }
            return title;
        }

        /// <summary>
        /// Only the first row whose FieldData matches is changed. Refresh repaints the list so
        /// OnDrawItem shows the new state.
        /// </summary>
        public void setEnableItems(string s1, bool isEnable)
        {
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                {
                    DBRow row = (DBRow)this.Items[i];
                    if (row.FieldData.Equals(s1))
                    {
                        row.IsEnableView = isEnable;
                        this.Refresh();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1212", ex);
            }
        }

        /// <summary>
        /// Rows that are not DBRow items are drawn by the base class. A disabled row is always
        /// drawn with the checked-disabled glyph, whatever its real checked state. If drawing
        /// throws, the error is logged and the default drawing is used.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            try
            {
                if ((Items[e.Index] is DBRow) == false)
                {
                    base.OnDrawItem(e);
                    return;
                }

                DBRow d = (DBRow)Items[e.Index];

                if (d.IsEnableView == false)
                {
                    if (this.RightToLeft == RightToLeft.Yes)
                    {
                        //Check box
                        CheckBoxState state = CheckBoxState.CheckedDisabled;
                        Size boxSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
                        // In right-to-left mode the glyph sits 1 pixel from the right edge, at
                        // Width minus the glyph width minus 1. The text box runs from X+1 for
                        // Width minus the glyph width minus 3, right-aligned, so the text ends
                        // just before the glyph.
                        CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.Width - boxSize.Width - 1, e.Bounds.Y + 1), new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y), new Size(e.Bounds.Width - boxSize.Width - 3, e.Bounds.Height)), d.NameShow, this.Font, TextFormatFlags.Right, false, state);
                    }
                    else
                    {
                        CheckBoxState state = CheckBoxState.CheckedDisabled;
                        Size boxSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
                        // In left-to-right mode the glyph sits at X+1, and the text starts 3
                        // pixels past it.
                        CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 1, e.Bounds.Y + 1), new Rectangle(new Point(e.Bounds.X + boxSize.Width + 3, e.Bounds.Y), new Size(e.Bounds.Width - boxSize.Width, e.Bounds.Height)), d.NameShow, this.Font, TextFormatFlags.Default, false, state);
                    }
                }
                else
                {
                    if (d.IsDrawLine)
                    {
                        // The line is drawn after the base drawing so the default row background
                        // does not paint over it. It runs along the row's top edge, acting as a
                        // separator above the row.
                        base.OnDrawItem(e);
                        using (Pen thin_pen = new Pen(Color.DarkGray, 1))
                            e.Graphics.DrawLine(thin_pen, e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Top);
                    }
                    else
                       base.OnDrawItem(e);
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("QuasaLin1203", ex);
                base.OnDrawItem(e);
            }
        }

    }
}
