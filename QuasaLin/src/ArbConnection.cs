/*
 * Wraps one SqlConnection to the database described by an ArbDatabase and provides opening and
 * reconnecting, non-query execution, single-value lookups, recordsets and cursors, transactions,
 * running SQL script files, and backup and RESTORE. Most command paths follow the same route:
 * correctSQL rewrites the text, counters are bumped, the text is kept in sqlLastHold and logged
 * through addSql, and a connection is taken from getMultiConnection. When isMultiConnect is true,
 * each command opens its own connection and closeMultiConnection disposes it; otherwise the shared
 * f_Con is reused and reopened on demand. A transaction begun here is held in f_Transaction and
 * attached to every later command until it is committed or rolled back. Open should run first,
 * because reconnects and error dialogs go through the form it stores.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing;
using SolveRix;
using static QuasaLin.ArbDBClass;

namespace QuasaLin
{
    /// <summary>
    /// إدارة عملية الاتصال بقواعد البيانات
    /// </summary>
    public class ArbConnection : System.ComponentModel.Component
    {
        /// <summary>
        /// Passed with Timeout to ArbDatabase.stringConnection whenever Open or getMultiConnection
        /// builds a connection string, so a change only affects connections opened afterwards.
        /// </summary>
        [DefaultValue(true)]
        public Boolean IsMultipleActiveResult {
            get {
                return f_isMultipleActiveResult;
            }
            set {
                f_isMultipleActiveResult = value;
            }
        }

        /// <summary>
        /// Used as CommandTimeout, which ADO.NET counts in seconds, on every SqlCommand built here,
        /// and also passed into the connection string; the setTimeout helpers switch it between
        /// 60000, 200, 100 and 30.
        /// </summary>
        [DefaultValue(30)]
        public int Timeout {
            get {
                return f_Timeout;
            }
            set {
                f_Timeout = value;
            }
        }

        /// <summary>
        /// Supplies the connection string, DBName, IsServer and PermissionsUser; while it is null,
        /// Open returns false and getPerUser falls back to "dbo".
        /// </summary>
        [DefaultValue(null)]
        public ArbDatabase Database {
            get {
                return f_ArDatabase;
            }
            set {
                f_ArDatabase = value;
            }
        }

        public delegate void EventMessageException(object sender, EventArgs e, Exception exp);

        /// <summary>
        /// Write-only: it replaces f_Con as it stands, without opening it or closing the previous
        /// connection; reads go through the public field f_Con.
        /// </summary>
        [DefaultValue(null)]
        public SqlConnection Connection {
            set {
                f_Con = value;
            }
        }

        /// <summary>
        /// Non-null from a successful BeginTransaction until commit or rollback; every command
        /// builder passes it to SqlCommand while isTransaction is true.
        /// </summary>
        private SqlTransaction f_Transaction = null;
        private ArbDatabase f_ArDatabase = null;
        /// <summary>
        /// Shared connection used when isMultiConnect is false; Close sets it to null and
        /// checkClose or getMultiConnection reopen it.
        /// </summary>
        public SqlConnection f_Con;
        /// <summary>
        /// When false, the three transaction methods return at once and commands are built without
        /// f_Transaction.
        /// </summary>
        public bool isTransaction = true; // لأجل التحكم من خلال اعدادات الاتصال بكيفية استخدام المعاملات
        /// <summary>
        /// When true, getMultiConnection opens a fresh connection for every command, and
        /// BeginTransaction, CommitTransaction and RollbackTransaction do nothing.
        /// </summary>
        public bool isMultiConnect = false; // لأجل التحكم من خلال اعدادات الاتصال بكيفية استخدام الاتصالات المتعددة
        /// <summary>
        /// When false, addSql sends statements to the local messageSQL buffer through addSqlNone
        /// instead of ArbGlobal.addSql.
        /// </summary>
        public bool isAddMesSQL = true;// إمكانية تعطيل إضافة الرسالة
        /// <summary>
        /// Static and shared by every instance; Open and the multi-connection path add one, while
        /// Close and closeMultiConnection subtract one, and clearInfo leaves it alone so the count
        /// stays balanced.
        /// </summary>
        public static long indexProcessorOpen = 0; // مؤشر عدد الاتصالات المفتوحة
        public static long indexProcessorTotal = 0; // افتراضي عدد الطلبيات , يعود إلى الفورم الرئيسي الذي يتعامل على الاتصال الواحد
        public static long indexProcessorSelect = 0; // عدد الطلبيات الايجابية التي تعيد جدول
        public static long indexProcessorExecute = 0; // افتراضي عدد الطلبيات التي لا تعيد جدول
        public static long indexProcessorStatement = 0; // افتراضي عدد سجلات الوصف
        public static long indexProcessorQuery = 0; // افتراضي عدد الأوامر الرقمية
        public static long indexTransactionBegin = 0; // افتراضي عدف المعاملات المطبقة
        public static long indexTransactionRollback = 0; // افتراضي عدف المعاملات المطبقة
        public static long indexTransactionSuccessful = 0; // افتراضي عدف المعاملات الناجحة
        /// <summary>
        /// Per-instance counter, bumped alongside indexProcessorTotal but never reset by clearInfo.
        /// </summary>
        public int indexProcessorTotalLocal = 0; // حجم الطلبيات المنفذة على قاعدة البيانات جزئي يختص بالفورم ولا يرتبط مع العمليات المحزنة
        private bool f_isMultipleActiveResult = true;
        private int f_Timeout = 30;
        /// <summary>
        /// Only used as a label in the open and close log messages.
        /// </summary>
        public string KeyName = "";
        /// <summary>
        /// Last SQL text after correctSQL, attached to error logs as context and returned by
        /// getSqlLastHold; getArray does not update it.
        /// </summary>
        private string sqlLastHold = "";
        /// <summary>
        /// Stored by Open and resortsFile; checkClose and getMultiConnection reopen with it and
        /// error messages are shown on it, so it is null until one of those two has run.
        /// </summary>
        private MiderexFormMes formParent;

        /// <summary>
        /// Returns the statement most recently recorded by execSQL, execute, rawQuery,
        /// getArrayCursor or compileStatement.
        /// </summary>
        public string getSqlLastHold() {
            return sqlLastHold;
        }
        /// <summary>
        /// Resets the static statistics counters but not indexProcessorOpen, which tracks
        /// connections still open and must keep matching Close calls.
        /// </summary>
        public static void clearInfo() {
            indexProcessorTotal = 0; // افتراضي عدد الطلبيات , يعود إلى الفورم الرئيسي الذي يتعامل على الاتصال الواحد
            indexProcessorSelect = 0; // عدد الطلبيات الايجابية التي تعيد جدول
            indexProcessorExecute = 0; // افتراضي عدد الطلبيات التي لا تعيد جدول
            indexProcessorStatement = 0; // افتراضي عدد سجلات الوصف
            indexProcessorQuery = 0; // افتراضي عدد الأوامر الرقمية
            indexTransactionBegin = 0; // افتراضي عدف المعاملات المطبقة
            indexTransactionRollback = 0; // افتراضي عدف المعاملات المطبقة
            indexTransactionSuccessful = 0; // افتراضي عدف المعاملات الناجحة
        }
        /// <summary>
        /// Schema owner used by correctSQL: PermissionsUser of the current database, or "dbo" when
        /// no database is set.
        /// </summary>
        private string getPerUser() {
            string UserName;
            if (f_ArDatabase == null) {
                UserName = "dbo";
            }
            else {
                UserName = f_ArDatabase.PermissionsUser;
            }

            return UserName;
        }
        /// <summary>
        /// Builds a new SqlConnection from Database and assigns it to f_Con without closing any
        /// previous f_Con, which is why resortsFileDB calls Close first. It returns true only when
        /// the connection opens; on failure it logs the error with the connection string and, when
        /// isMes is true, shows a dialog on the given form.
        /// </summary>
        public   Boolean Open(MiderexFormMes form, Boolean isMes = true) {
            formParent = form;
            // Returns false before f_Con is touched when the MiderexSecurity check returns false.
            if (MiderexSecurity.isOriginal() == false) {
                return false;
            }

            string conStr = "";
            // conStr stays empty when Database is null or stringConnection returns empty, which
            // leads to the final else and a false result without any message.
            if (f_ArDatabase != null) conStr = f_ArDatabase.stringConnection(f_Timeout, f_isMultipleActiveResult);
            if (conStr != "") {
                f_Con = new SqlConnection(conStr);
                try {
                    f_Con.Open();
                    // The counter is logged before it is incremented, so the first open on an idle
                    // process logs 0.
                    ArbGlobal.addMes("OpenA: " + KeyName + Convert.ToString(indexProcessorOpen));
                    indexProcessorOpen += 1;
                    return true;
                }
                catch ( Exception exp) {
                    ArbGlobal.addError("QuasaLin1409", exp, conStr, false);
                    if (isMes == true) {
                        // formParent was assigned from form at the top, so the form passed in must
                        // not be null when isMes is true.
                        formParent.showError("Connection" , "Error Connection" + Environment.NewLine + exp.Message);
                    }

                    return false;
                }
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Reopens f_Con, with error dialogs enabled, when it is null, Closed, or in any other
        /// state that is not Open, such as Broken or Connecting. Exceptions are logged and not
        /// rethrown, so after a failed reopen the caller still has to check f_Con itself, as
        /// getMultiConnection does.
        /// </summary>
        public   void checkClose() {
            
            try {
                if (f_Con == null) {
                    ArbGlobal.addMes("---------------Reconnect: 00");
                    Open(formParent, true);
                }
                else if (f_Con.State == ConnectionState.Closed) {
                    ArbGlobal.addMes("---------------Reconnect: 01");
                    Open(formParent, true);
                }
                else if (f_Con.State != ConnectionState.Open) {
                    ArbGlobal.addMes("---------------Reconnect: 02");
                    Open(formParent, true);
                }
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1361", exp);
            }

        }

        //لأجل عرض خيارات معينه على الجهاز بسبب وجود أجزاء تظهر فقط على الحواسيب المحليه دون الجهاز الخادم
        public   Boolean isLocal() {
            // True when the configured database is not marked as a server connection; Database
            // must be set or this throws.
            return f_ArDatabase.IsServer == false;
        }
        //إنشاء قاعدة بيانات جديدة على الخادم
        public bool CreateDB(string dbName, string path)
        {
            // dbName is inserted unquoted, so it must be a valid bare identifier. With an empty
            // path, only the collation clause is added and SQL Server chooses the file locations.
            string q = "create database " + dbName;
            string path_q = "";
            if (path != "")
            {
                // Ensures a trailing backslash, e.g. "D:\Data" becomes "D:\Data\"; fileBase then
                // appends another backslash, giving "D:\Data\\Shop" for dbName "Shop".
                if (path[path.Length - 1] != '\\')
                {
                    path = path + "\\";
                }
                // Single quotes are doubled because fileBase ends up inside the T-SQL string
                // literals for FILENAME.
                string fileBase = (path + "\\" + dbName).Replace("'", "''");

                // The data file starts at 10 MB, with a 50 MB cap and 5 MB growth, because SQL
                // Server reads unitless sizes as MB; the log file uses 5MB, 25MB and 5MB. Both
                // files share the "_dat" stem, so "Shop" yields Shop_dat.mdf and Shop_dat.ldf.
                path_q = "  \r\n" +
                    "                             ON \r\n" +
                    "                            ( NAME = " + dbName + "_dat,\r\n" +
                    "                                FILENAME = '" + fileBase + "_dat.mdf',\r\n" +
                    "                                SIZE = 10,\r\n" +
                    "                                MAXSIZE = 50,\r\n" +
                    "                                FILEGROWTH = 5 )\r\n" +
                    "                            LOG ON\r\n" +
                    "                            ( NAME = " + dbName + "_log,\r\n" +
                    "                                FILENAME = '" + fileBase + "_dat.ldf',\r\n" +
                    "                                SIZE = 5MB,\r\n" +
                    "                                MAXSIZE = 25MB,\r\n" +
                    "                                FILEGROWTH = 5MB ) ";
            }

            // The result comes from execute, which logs errors and returns false without showing a
            // message.
            q = q + path_q + "  COLLATE ARABIC_CI_AI ";
            return execute(q);
        }
        //إغلاق الإتصال مع قاعدة البيانات
        public   Boolean Close() {
            try {
                if (f_Con == null )
                    return true;
                f_Con.Dispose();
                f_Con.Close();
                f_Con = null;
                indexProcessorOpen--;
                ArbGlobal.addMes("CloseA: " + KeyName + Convert.ToString(indexProcessorOpen));
            }
            catch {
            }
            return true;
        }
        //إيجاد قيمة حقل
        public   string GetValue(string uSql, string uField, string uDefault) {
            // Same as the four-argument overload with enableMes false.
            return GetValue(uSql,uField,uDefault,false);
        }
        /// <summary>
        /// Returns the named field of the first row from rawQuery, or uDefault when there are no
        /// rows; unlike getValueSQL, it lets query exceptions propagate to the caller.
        /// </summary>
        public   string GetValue(string uSql, string uField, string uDefault, Boolean enableMes) {
            string res = uDefault;
            ArbDbCursor Qry = rawQuery(uSql);
            Qry.moveToFirst();
            if (Qry.isAfterLast() == false) {
                res = Qry.getStr(uField);
            }
            return res;
        }
        //إيجاد اتصال لأجل العمليات المحزنة
        public   SqlConnection getMultiConnection() {
            if (isMultiConnect == true) {
                string conStr = "";
                if (f_ArDatabase != null) conStr = f_ArDatabase.stringConnection(f_Timeout, f_isMultipleActiveResult);
                SqlConnection Conn = new SqlConnection(conStr);
                try {
                    // The counter is raised before Conn.Open, so it counts the connection even if
                    // opening throws; closeMultiConnection decrements it again in the finally
                    // blocks.
                    indexProcessorOpen++;
                    Conn.Open();
                    ArbGlobal.addMes("OpenM: " + KeyName + Convert.ToString(indexProcessorOpen));
                }
                catch ( Exception exp) {
                    ArbGlobal.addError("QuasaLin1088", exp, "");
                }
                return Conn;
            }
            else {
                // checkClose may already have reopened the connection with messages enabled; the
                // two checks below retry silently (isMes false) and give up with null.
                checkClose();
                if (f_Con == null) {
                    return null;
                }

                // Comparisons evaluate left to right, so this reads as (State == Closed) == true.
                if (f_Con.State == ConnectionState.Closed == true) {
                    ArbGlobal.addMes("Connection: Close");
                    if (Open(formParent, false) == false)
                        return null;
                }

                if (f_Con.State != ConnectionState.Open == true) {
                    ArbGlobal.addMes("Connection: not Open");
                    if (Open(formParent, false) == false)
                        return null;
                }

                return f_Con;
            }
        }
        /// <summary>
        /// Disposes the connection only in multi-connection mode. In shared mode it leaves f_Con
        /// open, which lets every command path call it unconditionally in its finally block. Errors
        /// are logged and swallowed.
        /// </summary>
        public   void closeMultiConnection(SqlConnection con) {
        
            try {
                if (isMultiConnect == true) {
                if (con == null == false ) {
                con.Dispose();
                con.Close();
                con = null;
                ArbGlobal.addMes("CloseM: " + KeyName + Convert.ToString(indexProcessorOpen));
                indexProcessorOpen--;
                }
                }
                }
                catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1083", exp);
                }


        }
        //أمر برمجي ليس له مجموعة سجلات
        public void execSQL(string sql)
        {
            // Unlike execute, exceptions from ExecuteNonQuery reach the caller, while the finally
            // still disposes the command and releases a per-command connection. backupFileDB and
            // resortsFileDB rely on this so their catch blocks can inspect the server's error
            // text.
            sql = correctSQL(sql);
            indexProcessorTotalLocal++;
            indexProcessorTotal++;
            indexProcessorExecute++;
            sqlLastHold = sql;
            // In shared mode this can be null when reopening fails, and the SqlCommand then throws
            // when executed.
            SqlConnection Conn = getMultiConnection(); // get Conn

            addSql(sql);

            SqlCommand Qry;
            // ADO.NET rejects a command on a connection with a pending local transaction unless
            // the command carries that transaction, so f_Transaction is attached whenever it
            // exists and transactions are enabled.
            if (f_Transaction != null && isTransaction == true)
            {
                Qry = new SqlCommand(sql, Conn, f_Transaction);
            }
            else
            {
                Qry = new SqlCommand(sql, Conn);
            }

            Qry.CommandTimeout = f_Timeout;
            try
            {
                Qry.ExecuteNonQuery();
            }
            finally
            {
                try
                {
                    if (Qry != null) Qry.Dispose();
                    closeMultiConnection(Conn);
                }
                catch (Exception exp)
                {
                    ArbGlobal.addError("QuasaLin1083", exp, sql);
                }
            }
        }
        /// <summary>
        /// Rewrites schema-qualified function calls to the permissions user when that user is
        /// neither empty nor "dbo". For example, with user "acc", "select dbo.funTotal(1)" becomes
        /// "select acc.funTotal(1)", and every occurrence is replaced. The check uses IndexOf &gt;
        /// 0, so a statement that begins with "dbo.fun" at position 0 is left unchanged.
        /// </summary>
        private string correctSQL(string sql)
        {
            string vPerUser = getPerUser().Trim();

            if (vPerUser.Equals("") == false && vPerUser.Equals("dbo") == false)
            {
                if (sql.IndexOf("dbo.fun") > 0)
                {
                    sql = sql.Replace("dbo.fun", vPerUser + ".fun");
                }
            }

            return sql;
        }
        /// <summary>
        /// Runs a non-query with no dialog on failure, logging the statement first.
        /// </summary>
        public bool execute(string sql)
        {
            return execute(sql, false);
        }
        /// <summary>
        /// Shows the error on formParent when isMes is true; the statement is always logged.
        /// </summary>
        public bool execute(string sql, bool isMes)
        {
            return execute(sql, isMes, true);
        }
        /// <summary>
        /// Never throws: it returns true when ExecuteNonQuery completes, and false after logging
        /// (and, with isMes, displaying) the error. isAddSQL false skips addSql, which executeFile
        /// uses through ArbDBSetting.isMesFileSQL.
        /// </summary>
        private bool execute(string sql, bool isMes, bool isAddSQL) {
            SqlCommand Qry = null;
            SqlConnection Conn = null;
            try {
                sql = correctSQL(sql);
                indexProcessorTotalLocal++;
                indexProcessorTotal++;
                indexProcessorExecute++;
                sqlLastHold = sql;
                Conn = getMultiConnection(); // get Conn
        
                if (isAddSQL) {
                    addSql(sql);
                }
                if (f_Transaction != null && isTransaction == true) {
                    Qry = new SqlCommand(sql, Conn, f_Transaction);
                }
                else {
                    Qry = new SqlCommand(sql, Conn);
                }
                Qry.CommandTimeout = f_Timeout;
                Qry.ExecuteNonQuery();
                return true;
            }
            catch ( Exception exp) {
                if (isMes == true) {
                    formParent.showError( exp.Message );
                }
                ArbGlobal.addError("QuasaLin1298", exp, sql);
                return false;
            }
            finally {
                try {
                    if (Qry != null) Qry.Dispose();
                    // Conn is still null when correctSQL or getMultiConnection throws before
                    // assignment, so only a real connection is handed back.
                    if (Conn != null ) closeMultiConnection(Conn);
                }
                catch ( Exception exp) {
                    ArbGlobal.addError("QuasaLin1083", exp, sql);
                }
            }

        }
        //مجموعة سجلات
        public   ControlRows getArray(string sql) {
            ControlRows fRecordset;
            try {
                SqlConnection Conn = getMultiConnection(); // get Conn
                
                addSql(sql);
                SqlCommand Qry = null;
                DataTable DataTab = null; ;
                SqlDataAdapter Adapt = null;
                var ds = new DataSet();
                try {
                    if (f_Transaction != null && isTransaction == true) {
                        Qry = new SqlCommand(sql, Conn, f_Transaction);
                    }
                    else {
                        Qry = new SqlCommand(sql, Conn);
                    }

                    Qry.CommandTimeout = f_Timeout;

                    Adapt = new SqlDataAdapter(Qry);
                    Adapt.Fill(ds);
                    int rVal = 0;
                    int rField = 0;
                    if (ds == null) {
                        DataTab = null;
                        rVal = 0;
                        fRecordset = null;
                    }
                    else {
                        // A batch with no SELECT, such as a plain UPDATE, fills no tables, so c is
                        // 0 and the method returns null.
                        int c = ds.Tables.Count;
                        if (c == 0) {
                            DataTab = null;
                            rVal = 0;
                            fRecordset = null;
                        }
                        else {
                            var r = new ControlRows();
                            for (var j =0; j <c; j++) {
                                DataTab = ds.Tables[j];
                                rVal = DataTab.Rows.Count;
                                rField = DataTab.Columns.Count;
                                // One cell object per value; a table of 3 rows and 2 columns gives
                                // a [3, 2] array holding 6 ControlRow instances.
                                var ctrl = new ControlRow[rVal, rField];
                                for (var i =0; i <rVal; i++) {
                                    DataRow dr = DataTab.Rows[i];
                                    for (var j2 =0; j2 <rField; j2++) {
                                        ctrl[i, j2] = new ControlRow();
                                        try {
                                            if (dr[j2] == null ) {
                                                ctrl[i, j2].text = "";
                                                ctrl[i, j2].data = null;
                                            }
                                            else {
                                                // Binary columns are stored in data only and every
                                                // other value in text only. A database NULL arrives
                                                // as DBNull, whose ToString is empty, so its text
                                                // becomes "". Per-cell errors are logged and the
                                                // cell is left as created.
                                                if (dr[j2].GetType() == typeof ( byte[] ) ) {
                                                    ctrl[i, j2].data =(byte[])dr[j2];
                                                }
                                                else {
                                                    ctrl[i, j2].text = dr[j2].ToString();
                                                }
                                            }
                                        }
                                        catch ( Exception exp) {
                                            ArbGlobal.addError("QuasaLin1102", exp, sqlLastHold);
                                        }

                                    }
                                }

                                // A fourth or later result set is still converted, but it is not
                                // stored anywhere in r.
                                if (j == 0) {
                                    r.controlRow0 = ctrl;
                                    reloadField(DataTab, ref r.fields0);
                                }
                                else if (j == 1) {
                                    r.controlRow1 = ctrl;
                                    reloadField(DataTab, ref r.fields1);
                                }
                                else if (j == 2) {
                                    r.controlRow2 = ctrl;
                                    reloadField(DataTab, ref r.fields2);
                                }
                            }
                            // Only the last table processed is disposed here; the DataSet owns the
                            // rest.
                            if (DataTab != null) {
                                DataTab.Dispose();
                                DataTab = null;
                            }

                            fRecordset = r;
                        }
                    }
                }
                finally {
                    try {
                        if (Qry != null) { Qry.Dispose(); }
                        if (Adapt != null ) { Adapt.Dispose(); }
                        if (DataTab != null) { DataTab.Dispose(); }
                        closeMultiConnection(Conn);
                    }
                    catch ( Exception exp) {
                        ArbGlobal.addError("QuasaLin1083", exp, sql);
                    }
                }
            }
            catch ( Exception exp) { 
                throw new Exception("Error: " + exp.Message + ": " + sql);
            }
            return fRecordset;
        }
        /// <summary>
        /// Replaces the caller's array through ref with one entry per column, named after the
        /// column. Only DateTime, Double, int, bool and byte[] get specific types; anything else,
        /// such as decimal, Guid or long, is recorded as dtString.
        /// </summary>
        public static void reloadField(System.Data.DataTable data, ref TFieldData[] fields)
        {
            fields = new TFieldData[data.Columns.Count];
            for (int j = 0; j < fields.Length; j++)
            {
                fields[j] = new TFieldData();
                fields[j].Name = data.Columns[j].ColumnName;
                if (data.Columns[j].DataType == typeof(DateTime))
                {
                    fields[j].Type = TDataType.dtDateTime;
                }
                else if (data.Columns[j].DataType == typeof(Double))
                {
                    fields[j].Type = TDataType.dtDouble;
                }
                else if (data.Columns[j].DataType == typeof(int))
                {
                    fields[j].Type = TDataType.dtInt;
                }
                else if (data.Columns[j].DataType == typeof(bool))
                {
                    fields[j].Type = TDataType.dtBoolean;
                }
                else if (data.Columns[j].DataType == typeof(byte[]))
                {
                    fields[j].Type = TDataType.dtImage;
                }
                else
                {
                    fields[j].Type = TDataType.dtString;
                }
            }
        }
        //تنفيذ طلبية على القاعدة
        public   ArbDbCursor rawQuery(string sql) {
            // Does not run the query itself: it counts, rewrites and records the SQL, then hands
            // it to an ArbDbCursor together with this connection.
            indexProcessorTotalLocal++;
            indexProcessorTotal++;
            indexProcessorSelect++;
            indexProcessorQuery++;      
            sql = correctSQL(sql);
            sqlLastHold = sql;
            return new ArbDbCursor(this, sql);
        }
        public   string getValueSQL(string sql, string field, string defaultValue) {
            // Same as the four-argument overload with error logging on.
            return getValueSQL(sql, field, defaultValue, true);
        }
        /// <summary>
        /// Returns the named field of the first row, or defaultValue when there is no row or the
        /// query fails. With isMes false, failures are swallowed without logging.
        /// </summary>
        public   string getValueSQL(string sql, string field, string defaultValue, Boolean isMes) {
            try {
                ArbDbCursor Qry = rawQuery(sql);
                Qry.moveToFirst();
                if (Qry.isAfterLast() == false) {
                    return Qry.getStr(field);
                }
            }
            catch ( Exception exp) {
                if (isMes == true) {
                    ArbGlobal.addError("QuasaLin1279", exp ,sql);
                }
            }
            return defaultValue;
        }
        /// <summary>
        /// The "E" variants have no try block, so query errors propagate to the caller instead of
        /// becoming the default value.
        /// </summary>
        public   string getValueSQLE(string sql, string field, string defaultValue) {
            ArbDbCursor Qry = rawQuery(sql);
            Qry.moveToFirst();
            if (Qry.isAfterLast() == false) {
                return Qry.getStr(field);
            }
            else {
                return defaultValue;
            }
        }
        /// <summary>
        /// Empty string when there is no row; errors are logged and also produce "".
        /// </summary>
        public   string getValueStr(string sql, string field) {
            return getValueStr(sql, field, true);
        }
        public   string getValueStr(string sql, string field, Boolean isMes) {
            return getValueSQL(sql, field, "", isMes);
        }
        public   string getValueStrE(string sql, string field) {
            return getValueSQLE(sql, field, "");
        }
        /// <summary>
        /// Reads the field through getValueStr, so a missing row or failed query yields "" before
        /// conversion by ArbConvert.StrToInt.
        /// </summary>
        public   int getValueInt(string uSql, string uField) {
            return ArbConvert.StrToInt(getValueStr(uSql, uField), 0);
        }
        public   int getValueInt(string uSql, string uField, int defaultValue) {
            return ArbConvert.StrToInt(getValueStr(uSql, uField), defaultValue);
        }
        public   int getValueIntE(string uSql, string uField, int defaultValue) {
            return ArbConvert.StrToInt(getValueStrE(uSql, uField), defaultValue);
        }
        public   double getValueDouble(string uSql, string uField) {
            return ArbConvert.StrToDouble(getValueStr(uSql, uField), 0d);
        }
        public   double getValueDoubleE(string uSql, string uField) {
            return ArbConvert.StrToDouble(getValueStrE(uSql, uField), 0d);
        }
        /// <summary>
        /// Uses the all-zero GUID text as the fallback, which valueToGUID also treats as "not
        /// found".
        /// </summary>
        public   string getValueGuid(string sql, string field) {
            return getValueSQL(sql, field, "00000000-0000-0000-0000-000000000000");
        }
        public   string getValueGuidE(string sql, string field) {
            return getValueSQLE(sql, field, "00000000-0000-0000-0000-000000000000");
        }
        public   Boolean getValueBool(string uSql, string uField) {
            return ArbConvert.strToBool(getValueStr(uSql, uField), false);
        }
        public   Boolean getValueBoolE(string uSql, string uField) {
            return ArbConvert.strToBool(getValueStrE(uSql, uField), false);
        }
        /// <summary>
        /// Builds e.g. " select Max(Number) as Num from Bills where Type = 1" for tableName
        /// "Bills", field "Number" and where "Type = 1"; where must not be null because Equals is
        /// called on it. A failed query falls back to "0".
        /// </summary>
        public   int getValueMax(string tableName, string field, string where) {
            string q = " select Max(" + field + ") as Num from " + tableName;
            if (where.Equals("") == false) {
                q = q + " where " + where;
            }
            return ArbConvert.StrToInt32(getValueSQL(q, "Num", "0"));
        }
        /// <summary>
        /// Same query as getValueMax, but errors propagate instead of returning "0".
        /// </summary>
        public   int getValueMaxE(string tableName, string field, string where) {
            string q = " select Max(" + field + ") as Num from " + tableName;
            if (where.Equals("") == false) {
                q = q + " where " + where;
            }
            return ArbConvert.StrToInt32(getValueSQLE(q, "Num", "0"));
        }
        /// <summary>
        /// Errors anywhere, including in conversion, are logged with the built query and give 0.
        /// </summary>
        public   int getCount(string tableName, string where) {
            string q = "";
            try {
                q = " select Count(*) as Num from " + tableName;
                if (where != "") {
                    q = q + " where " + where;
                }

                return ArbConvert.StrToInt32(getValueSQL(q, "Num", "0"));
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1048" , exp, q);
            }
            return 0;
        }
        /// <summary>
        /// where defaults to "" (no filter); errors propagate to the caller.
        /// </summary>
        public   int getCountE(string tableName, string where = "") {
            string q = " select Count(*) as Num from " + tableName;
            if (where != "") {
                q = q + " where " + where;
            }

            return ArbConvert.StrToInt32(getValueSQLE(q, "Num", "0"));
        }
        /// <summary>
        /// field is used both in the select list and as the column read back, so it must be a plain
        /// column name rather than an expression. There is no Top 1, so the whole result is fetched
        /// and only the first row is read.
        /// </summary>
        public   string getValue(string tableName, string field, string where, string defaultValue = "") {
            string q = "";
            try {
                q = " select " + field + " from " + tableName;
                if ( where != ""){
                    q = q + " where " + where;
                }
                return getValueSQL(q,field,defaultValue);
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1049" , exp, q);
            }
            return defaultValue;
        }
        /// <summary>
        /// Adds Top 1, so the server returns at most one row; errors propagate.
        /// </summary>
        public   string getValueE(string tableName, string field, string where, string defaultValue) {
            string q = " select Top 1 " + field + " from " + tableName;
            if ( where != "" ) {
                q = q + " where " + where;
            }
            return getValueSQLE(q, field, defaultValue);
        }
        public   string getValueStr(string tableName, string field, string where) {
            return getValue(tableName, field, where, "");
        }
        public   string getValueStrE(string tableName, string field, string where) {
            return getValueE(tableName, field, where, "");
        }
        public   string getValueGuid(string tableName, string field, string where) {
            return getValue(tableName, field, where, "00000000-0000-0000-0000-000000000000");
        }
        public   string getValueGuidE(string tableName, string field, string where) {
            return getValueE(tableName, field, where, "00000000-0000-0000-0000-000000000000");
        }
        /// <summary>
        /// Looks up the GUID column of the row whose Code equals the quoted code, falling back to
        /// the zero GUID.
        /// </summary>
        public   string getValueGuidCode(string tableName, string code) {
            return getValueE(tableName, "GUID", "Code = " + ArbDBConvert.quotedStr(code), "00000000-0000-0000-0000-000000000000");
        }
        public   int getValueInt32(string tableName, string field, string where) {
            return ArbConvert.StrToInt32(getValue(tableName, field, where, "0"));
        }
        public   int getValueInt32E(string tableName, string field, string where) {
            return ArbConvert.StrToInt32(getValueE(tableName, field, where, "0"));
        }
        /// <summary>
        /// def is turned into text so that a missing row converts back to the same number.
        /// </summary>
        public   int getValueInt(string tableName, string field, string where, int def) {
            return ArbConvert.StrToInt(getValue(tableName, field, where, def.ToString()));
        }
        public   int getValueIntE(string tableName, string field, string where, int def) {
            return ArbConvert.StrToInt(getValueE(tableName, field, where, def.ToString()));
        }
        public   double getValueDouble(string tableName, string field, string where, double def) {
            return ArbConvert.StrToDouble(getValue(tableName, field, where, def.ToString()));
        }
        public   double getValueDoubleE(string tableName, string field, string where, double def) {
            return ArbConvert.StrToDouble(getValueE(tableName, field, where, def.ToString()));
        }
        /// <summary>
        /// The default passes through ArbConvert.boolToStr and back through strToBool, so a missing
        /// row returns def.
        /// </summary>
        public   Boolean getValueBool(string tableName, string field, string where, Boolean def) {
            return ArbConvert.strToBool(getValue(tableName, field, where, ArbConvert.boolToStr(def)));
        }
        public   Boolean getValueBoolE(string tableName, string field, string where, Boolean def) {
            return ArbConvert.strToBool(getValueE(tableName, field, where, ArbConvert.boolToStr(def)));
        }
        /// <summary>
        /// Runs versioned blocks from a script file. A line containing "//" starts a block, and the
        /// text after its first two characters is parsed as the block's version. The following
        /// lines are collected and executed at each "GO" line, but only if that version is greater
        /// than uVersion. For example, with uVersion 5, a block headed "//6" runs and one headed
        /// "//4" is skipped. Text before the first header, and after the last GO, never runs. It
        /// returns true whenever the file exists, because execute swallows failures.
        /// </summary>
        public   Boolean updateVersion(string uFile, int uVersion, Boolean isForeign) {
            if (File.Exists(uFile)) {
                using (var sr = new StreamReader(uFile)) {
                    bool ok = false;
                    string line;
                    string s = "";
                    while ((line = sr.ReadLine()) != null ) {
                        // Only a line that is exactly "GO", in any case and with no surrounding
                        // spaces, ends a batch.
                        if (line.ToUpper() == "GO") {
                            if ( ok && s.Trim() != "") {
                                if (isForeign == false) {
                                    s = clearForeign(s);
                                }
                                execute(s);
                            }
                            s = "";
                            // Blanking the line keeps "GO" out of the next batch; the fall-through
                            // below then leaves only a newline in s.
                            line = "";
                        }

                        // Any line containing "//" anywhere is treated as a version header and
                        // discards the batch collected so far.
                        if (line.IndexOf("//") >= 0) {
                            int uV = ArbConvert.StrToInt32(line.Substring(2, line.Length - 2));
                            ok = (uV > uVersion);
                            s = "";
                        }
                        else {
                            s = s + "\n" + line;
                        }
                    }
                }
                return true;
            }
            else {
                ArbGlobal.addMes("Not Found:" + uFile );
                return false;
            }
        }
        /// <summary>
        /// Backs up to fileBackup without compression.
        /// </summary>
        public   Boolean backupFile(string fileBackup) {
            return backupFile(fileBackup, "", "", false);
        }
        /// <summary>
        /// Refuses on a server connection unless ArbReg.isManualServerPC is set. Targets under
        /// C:\Users\ or a C: Desktop folder are not written directly; these case-sensitive checks
        /// differ from resortsFile, which uppercases. When a direct backup is skipped or fails, it
        /// backs up to hold.bakw in the default backup folder and copies that file to fileBackup.
        /// s1 collects progress markers such as "00_01_02_03" for the error log.
        /// </summary>
        public   Boolean backupFile(string fileBackup, string pathBackup, string fileZip, Boolean isZipBackup) {
            if (Database.IsServer == true && ArbReg.isManualServerPC == false) {
                return false;
            }

            string s1 = "00";
            try {
                Boolean isOk = true;
                if (fileBackup.IndexOf("C:\\") >= 0 ) {
                    if (fileBackup.IndexOf("\\Desktop\\") >= 0) {
                        isOk = false;
                    }
                }
                s1 = s1 + "_01";
                if (fileBackup.IndexOf("C:\\Users\\") >= 0) {
                    isOk = false;
                }

                s1 = s1 + "_02";
                if (isOk == true && backupFileDB(fileBackup, pathBackup, fileZip, isZipBackup)) {
                    ArbGlobal.addProcess(ArbGlobal.getLang("Backup successfully process"));
                    return true;
                }

                s1 = s1 + "_03";
                string pc = getPathBackupDef(); // get path backup def
                if (Directory.Exists(pc)) {
                    s1 = s1 + "_04";
                    string sql = pc + "hold.bakw";
                    if (File.Exists(sql)) {
                        File.Delete(sql);
                    }
                    // The zip arguments are also passed here, so zipping can happen against the
                    // temporary hold.bakw.
                    if (backupFileDB(sql, pathBackup, fileZip, isZipBackup) == false) {
                        ArbGlobal.addProcess(ArbGlobal.getLang("The backup operation failed"));
                        return false;
                    }

                    s1= s1 + "_05";
                    if (File.Exists(sql)) {
                        // File.Copy without overwrite throws if fileBackup already exists; the
                        // catch then logs with the markers and returns false.
                        File.Copy(sql, fileBackup);
                        ArbGlobal.addProcess(ArbGlobal.getLang("Backup successfully process"));
                        if (File.Exists(sql)) {
                            File.Delete(sql);
                        }
                        return true;
                    }
                    else {
                        s1 = s1 + "_06";
                        return false;
                    }

                }
                else {
                    ArbGlobal.addProcess(ArbGlobal.getLang("The backup operation failed"));
                    return false;
                }
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1330", exp, s1);
                ArbGlobal.addProcess( ArbGlobal.getLang("The backup operation failed"));
                return false;
            }
        }
        /// <summary>
        /// BACKUP DATABASE runs on the SQL Server machine, so fileBackup is resolved on the
        /// server's file system. Paths containing the fixed prefix checked below are reported as
        /// not backed up and return true without running anything. Disk-full and device-open errors
        /// are recognised from the server's English message text and shown in red before the
        /// generic log entry.
        /// </summary>
        private bool backupFileDB(string fileBackup, string pathBackup, string fileZip, Boolean isZipBackup) {
            string sql = "";
            try {
                if (Database.IsServer == true && ArbReg.isManualServerPC == false) {
                    ArbGlobal.addMes(ArbGlobal.getLang("The backup operation failed"));
                    ArbGlobal.addMes(ArbGlobal.getLang("Please check the connection settings"));
                    return false;
                }
                if (fileBackup.IndexOf("W:\\Project Out\\TorveTix\\") >= 0 ) {
                    ArbGlobal.addProcess(ArbGlobal.getLang("Remote backup cannot be performed"), Color.Red);
                    return true;
                }

                // DBName is inserted unquoted, while the quotes in the path are doubled for the
                // string literal; execSQL throws on failure, which lands in the catch below.
                sql = "Backup DataBase " + Database.DBName + " To Disk = '" + fileBackup.Replace("'", "''") + "'";
                execSQL(sql);

                // Zipping needs isZipBackup plus both pathBackup and fileZip. It compresses the
                // whole pathBackup directory and, once the zip exists, deletes the backup file and
                // the directory. Directory.Delete without the recursive flag throws if anything
                // else remains, and the catch then returns false even though the zip was written.
                if (isZipBackup && pathBackup.Equals("") == false && fileZip.Equals("") == false)
                {
                    if ( Directory.Exists(pathBackup) && File.Exists(fileBackup) && (File.Exists(fileZip) == false) )
                    {
                        ZipFile.CreateFromDirectory(pathBackup, fileZip);

                        if(Directory.Exists(pathBackup) && File.Exists(fileBackup) && File.Exists(fileZip) )
                        {
                            File.Delete(fileBackup);
                            Directory.Delete(pathBackup);
                        }
                    }
                }
                return true;
            }
            catch ( Exception exp) {
                if (exp.Message.IndexOf("There is not enough space on the disk.") >= 0) {
                    ArbGlobal.addProcess(ArbGlobal.getLang("There is not enough space on the disk.") , Color.Red,true);
                }
                if (exp.Message.IndexOf("Cannot open backup device") >= 0) {
                    ArbGlobal.addProcess(ArbGlobal.getLang("You do not have permission to back up the disk") , Color.Red,true);
                }
                ArbGlobal.addError("QuasaLin1321", exp , sql,false);
                return false;
            }
        }
        /// <summary>
        /// Runs RESTORE DATABASE for the current database from vFile. It first tries the file where
        /// it lies; for paths under C:\Users\ or a C: Desktop folder, or after a failure when
        /// isCopyFile is true and isTry was not cleared, it copies the file to hold.bakw in the
        /// default backup folder and restores from there. The finally block always puts the
        /// original DBName back and reopens with messages, because resortsFileDB switches the
        /// connection to Master.
        /// </summary>
        public   Boolean resortsFile(MiderexFormMes form, string vFile, Boolean isCopyFile) {
            formParent = form;
            string vHold = Database.DBName;
            try {
                if (f_ArDatabase.IsServer == true && ArbReg.isManualServerPC == false) {
                    form.showWarning("The connection to the database is not local");
                    return false;
                }

                var isOk = true;
                if (vFile.ToUpper().IndexOf("C:\\") >= 0) {
                    if (vFile.ToUpper().IndexOf("\\DESKTOP\\") >= 0) {
                        isOk = false;
                    }
                }

                if (vFile.ToUpper().IndexOf("C:\\USERS\\") >= 0) {
                    isOk = false;
                }

                var isTry = true;
                if (isOk) {
                    // isTry is cleared by resortsFileDB for "in use" and version errors, which a
                    // retry from a copied file cannot fix.
                    if (resortsFileDB(vHold, vFile, ref isTry)) {
                        return true;
                    } 

                    if (isCopyFile == false ) {
                        return false;
                    }

                    if ( isTry == false ) {
                        return false;
                    }
                }

                string pA;
                try {
                    pA = getPathBackupDef(); // get path backup def
                    if (Directory.Exists(pA) ) {
                        var sql = pA + "hold.bakw";
                        if (File.Exists(sql)) {
                            File.Delete(sql);
                        }

                        File.Copy(vFile, sql);
                        if (File.Exists(sql)) {
                            var bRes = resortsFileDB(vHold, sql, ref isTry);

                            if (File.Exists(sql)) {
                                File.Delete(sql);
                            }

                            return bRes;
                        }
                    }
                    return false;
                }
                catch ( Exception exp) {
                    ArbGlobal.addError("QuasaLin1280", exp);
                    return false;
                }
            }
            finally {
                Database.DBName = vHold;
                Open(formParent, true);
            }
        }

        /// <summary>
        /// RESTORE cannot run while connected to the target database, so it closes f_Con and
        /// reopens against Master. It reads the backup's logical file names from RESTORE
        /// FILELISTONLY (row 1 as data, row 2 as log) and the current physical paths from the
        /// target's SysFiles in the same order. It then restores WITH RECOVERY, MOVE and REPLACE so
        /// the backup lands on the existing file locations; only the first two files are handled.
        /// </summary>
        private bool resortsFileDB(string vHold, string vFile, ref Boolean isTry)
        {
            string sql = "";
            if (f_Con != null && f_Con.State == ConnectionState.Open)
                Close();
            Database.DBName = "Master";
            Open(formParent,true);
            try
            {
                sql = "Restore filelistonly from disk = " + ArbDBConvert.quotedStr(vFile);
                int i = 0;
                var hMdf = "";
                var hLdf = "";
                ArbDbCursor Qry = rawQuery(sql);
                Qry.moveToFirst();
                while (Qry.isAfterLast() == false)
                {
                    i++;
                    if (i == 1)
                    {
                        hMdf = Qry.getStr("LogicalName");
                    }
                    if (i == 2)
                    {
                        hLdf = Qry.getStr("LogicalName");
                    }
                    Qry.moveToNext();
                }

                // vHold is concatenated unquoted into a three-part name, so the database name must
                // be a bare identifier.
                sql = "Select * From  " + vHold + ".dbo.SysFiles";
                i = 0;
                var pMdf = "";
                var pLdf = "";
                Qry = rawQuery(sql);
                Qry.moveToFirst();
                while (Qry.isAfterLast() == false)
                {
                    i++;
                    if (i == 1)
                    {
                        pMdf = Qry.getStr("FileName");
                    }
                    if (i == 2)
                    {
                        pLdf = Qry.getStr("FileName");
                    }
                    Qry.moveToNext();
                }

                sql = " Restore DataBase " + vHold + " From Disk = " + ArbDBConvert.quotedStr(vFile); 
                sql += " With Recovery, ";
                sql = sql + " Move " + ArbDBConvert.quotedStr(hMdf) + " To " + ArbDBConvert.quotedStr(pMdf.Trim()) + " , ";
                sql = sql + " Move " + ArbDBConvert.quotedStr(hLdf) + " To " + ArbDBConvert.quotedStr(pLdf.Trim()) + " , ";
                sql += " Replace ";
                execSQL(sql);
                return true;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1281", exp, sql);
                // IndexOf > 0 only matches the phrase past the first character; these two cases
                // show a dialog and block the copy-and-retry path in resortsFile.
                if ( exp.Message.IndexOf("database is in use") > 0 ) {
                    formParent.showError("Database is in use") ;
                    isTry = false;
                }
                if ( exp.Message.IndexOf("running version") > 0 ) {
                    formParent.showError("That version is incompatible with database server") ;
                    isTry = false;
                }
                return false;
            }
        }
        public bool executeFile(string uFile)
        {
            // Keeps the FOREIGN KEY clauses, since isForeign is true.
            return executeFile(uFile, true);
        }
        /// <summary>
        /// Splits the file into batches at lines that are exactly "GO" (case-insensitive) and runs
        /// each with execute. A failing batch is logged through addMes and the rest still run, so
        /// the result is true whenever the file exists. Lines are joined with "\n " and text after
        /// the last GO is not executed. With isForeign false, clearForeign strips the listed
        /// foreign key clauses first.
        /// </summary>
        public bool executeFile(string uFile, bool isForeign)
        {
            if (File.Exists(uFile))
            {
                using (var sr = new StreamReader(uFile))
                {
                    string line;
                    var s = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.ToUpper() == "GO")
                        {
                            if (s.Trim() != "")
                            {
                                if (isForeign == false)
                                {
                                    s = clearForeign(s);
                                }
                                // The third argument decides whether each batch is also logged
                                // through addSql.
                                if (execute(s, false, ArbDBSetting.isMesFileSQL) == false)
                                {
                                    ArbGlobal.addMes(s);
                                }
                                s = "";
                            }
                        }
                        else
                        {
                            s = s + "\n " + line;
                        }
                    }
                }

                return true;
            }
            else
            {
                ArbGlobal.addMes("Not Found:" + uFile);
                return false;
            }
        }
        /// <summary>
        /// Removes inline column-level clauses of the exact form "FOREIGN KEY REFERENCES
        /// &lt;Table&gt;(GUID)" for the fixed list of tables. For example, "AccGUID
        /// uniqueidentifier FOREIGN KEY REFERENCES Accounts(GUID)," becomes "AccGUID
        /// uniqueidentifier ,". string.Replace is case-sensitive, so different casing or spacing is
        /// left in place.
        /// </summary>
        private string clearForeign(string sql)
        {
            sql = sql.Replace("FOREIGN KEY REFERENCES Accounts(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Groups(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Materials(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES BillsPatterns(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES BondsPatterns(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Users(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES EntryBonds(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Stores(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Customers(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES PosPatterns(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES PosBondsPatterns(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES TransferPatterns(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES AssemblePatterns(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Orders(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES OrdersWeb(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES OffersForm(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Cost(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Currency(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES HrParts(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Jobs(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Shifts(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES SalarySystems(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Subscriptions(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES SubscriptionBonds(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Parts(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES Property(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES ManufactForms(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES MaterialAccountGroups(GUID)", "");
            sql = sql.Replace("FOREIGN KEY REFERENCES SubscriptionsPatterns(GUID)", "");

            return sql;
        }
        /// <summary>
        /// uFile lists script names one per line, and each is appended directly to uDir, so
        /// "D:\Sql\" plus "Tables.sql" gives "D:\Sql\Tables.sql". Blank lines and names with no
        /// matching file are skipped silently. The result is false when the list file is missing or
        /// executeFile reports failure.
        /// </summary>
        public bool executeDir(string uDir, string uFile)
        {
            bool res = true;
            if (File.Exists(uFile))
            {
                using (var sr = new StreamReader(uFile))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.ToUpper() != "" && File.Exists(uDir + line))
                        {
                            if (executeFile(uDir + line) == false)
                            {
                                res= false;
                                ArbGlobal.addMes("QuasaLin1002");
                                ArbGlobal.addMes("Error: " + uDir + line);
                            }
                        }
                    }
                }
            }
            else
            {
                res = false;
                ArbGlobal.addMes("Not Found:" + uFile);
            }
            return res;
        }
        /// <summary>
        /// The default travels as text through getValueSQL, so both a missing row and a failed
        /// query convert back to defaultValue.
        /// </summary>
        public   double getDoubleSQL(string sql, string field, double defaultValue) {
            return ArbConvert.StrToDouble(getValueSQL(sql, field, defaultValue.ToString()));
        }
        public   int getIntSQL(string sql, string field, int defaultValue) {
            return ArbConvert.StrToInt(getValueSQL(sql, field, defaultValue.ToString()));
        }
        public   string getValueStr(string tableName, string field, string where, string defaultValue) {
            return getValue(tableName, field, where, defaultValue);
        }
        /// <summary>
        /// Counts, rewrites, records and logs the SQL, then hands it, a connection from
        /// getMultiConnection and the pending transaction (when transactions are enabled) to
        /// ArbDbStatement. This class does not close that connection afterwards. Unlike the other
        /// paths, it does not set CommandTimeout here.
        /// </summary>
        public ArbDbStatement compileStatement(string sql)
        {
            indexProcessorStatement++;

            sql = correctSQL(sql);
            indexProcessorTotalLocal++;
            indexProcessorTotal++;
            sqlLastHold = sql;
            addSql(sql);
            if (f_Transaction != null && isTransaction == true)
            {
                return new ArbDbStatement(sql, getMultiConnection(), f_Transaction);
            }
            else
            {
                return new ArbDbStatement(sql, getMultiConnection(), null);
            }
        }

        // بدء المعاملات

        public void transactionBegin() {
            // Discards the bool result, so a failed begin is visible only in the error log and as
            // a null f_Transaction.
            transactionBegin("");
        }
        /// <summary>
        /// Every transaction started through this class uses ReadUncommitted.
        /// </summary>
        public bool transactionBegin(string transactionName) {
            return BeginTransaction(IsolationLevel.ReadUncommitted, transactionName);
        }
        public void transactionSuccess() {
            CommitTransaction();
        }
        public void transactionRollback() {
            RollbackTransaction();
        }
        /// <summary>
        /// Lists a table's columns from information_schema, with quotes in tableName doubled,
        /// sizing the array from the cursor's rowCount. Known SQL types map to TypeField values and
        /// everything else stays String. Types containing "varchar", such as nvarchar, stay String
        /// silently, while others such as decimal are also logged as "Not Found". Any error returns
        /// null.
        /// </summary>
        public FieldTable[] getFieldTable(string tableName)
        {
            try
            {
                int i = -1;
                var sql = "SELECT COLUMN_NAME, DATA_TYPE FROM information_schema.columns WHERE table_name = '" + tableName.Replace("'", "''") + "'";
                ArbDbCursor Qry = rawQuery(sql);
                FieldTable[] hR = new FieldTable[Qry.rowCount];
                Qry.moveToFirst();
                while (Qry.isAfterLast() == false)
                {
                    var colType = Qry.getStr("DATA_TYPE");
                    i++;
                    hR[i] = new FieldTable();
                    hR[i].Name = Qry.getStr("COLUMN_NAME");
                    hR[i].Type = TypeField.String;
                    if (colType.ToLower().Equals("int"))
                    {
                        hR[i].Type = TypeField.Integer;
                    }
                    else if (colType.ToLower().Equals("datetime"))
                    {
                        hR[i].Type = TypeField.DateTime;
                    }
                    else if (colType.ToLower().Equals("uniqueidentifier"))
                    {
                        hR[i].Type = TypeField.GUID;
                    }
                    else if (colType.ToLower().Equals("float"))
                    {
                        hR[i].Type = TypeField.Double;
                    }
                    else if (colType.ToLower().Equals("bit"))
                    {
                        hR[i].Type = TypeField.Boolean;
                    }
                    else if (colType.ToLower().Equals("image"))
                    {
                        hR[i].Type = TypeField.Bmp;
                    }
                    else if (colType.ToLower().IndexOf("varchar") < 0)
                    {
                        ArbGlobal.addMes("Not Found: " + colType);
                    }

                    Qry.moveToNext();
                }
                return hR;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("QuasaLin1094", exp);
                return null;
            }
        }
        /// <summary>
        /// Returns one ArbDbCursor per result set, or null when the batch produced none. Slots for
        /// result sets with no rows stay null, so callers must check each element. It clears
        /// isCancelDataSet at the start, and errors from the query propagate to the caller.
        /// </summary>
        public ArbDbCursor[] getArrayCursor(string sql) {
            SqlCommand Qry = null ;
            sql = correctSQL(sql);
            indexProcessorTotalLocal++;
            indexProcessorTotal++;
            indexProcessorSelect++;
            indexProcessorQuery++;
            sqlLastHold = sql;
            isCancelDataSet = false;
            SqlConnection Conn = getMultiConnection(); // get Conn
            addSql(sql);
            SqlDataAdapter Adapt = null ;
            var ds = new DataSet();
            try {
                if (f_Transaction != null && isTransaction == true) {
                    Qry = new SqlCommand(sql, Conn, f_Transaction);
                }
                else {
                    Qry = new SqlCommand(sql, Conn);
                }
                Qry.CommandTimeout = f_Timeout;
                Adapt = new SqlDataAdapter(Qry);
                Adapt.Fill(ds);
                if (ds.Tables.Count == 0) {
                    return null;
                }

                var h = new ArbDbCursor[ds.Tables.Count];
                
                for (var j =0; j <ds.Tables.Count; j++) {
                    if (ds.Tables[j] != null && ds.Tables[j].Rows.Count > 0) {
                        h[j] = new ArbDbCursor(ds.Tables[j]);
                    }
                }
                
                return h;
            }
            finally {
                try {
                    if (Qry != null ) {
                        Qry.Dispose();
                    }
                    if (Adapt != null) {
                        Adapt.Dispose();
                    }

                    if (ds != null) {
                        ds.Dispose();
                    }

                    closeMultiConnection(Conn);
                }
                catch ( Exception exp) {
                    ArbGlobal.addError("QuasaLin1094", exp, sql);
                }
            }
        }
        //إلغاء العملية
        private SqlCommand qryDataSet = null; // هذه الخاصية لأجل اتاحة إمكانية إلغاء الطلبية ويتجلى ذلك في المباشرة بالتنفيذ وعدم إضاعة الوقت على إنتظار إكتمال الجدول

        /// <summary>
        /// Set by cancelDataSet and cleared again at the start of getArrayCursor.
        /// </summary>
        public bool isCancelDataSet = false;

        /// <summary>
        /// Raises the flag, then cancels and disposes qryDataSet when one is set; errors are logged
        /// rather than thrown.
        /// </summary>
        public void cancelDataSet() {

            try {
                isCancelDataSet = true;
                if (qryDataSet != null ) {
                    qryDataSet.Cancel();
                }
                if (qryDataSet != null ) {
                    qryDataSet.Dispose();
                }
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1131",exp);
            }
        }
        /// <summary>
        /// In-memory SQL log used instead of ArbGlobal.addSql when isAddMesSQL is false.
        /// </summary>
        public string messageSQL = "";
        public int countSql = 0;

        /// <summary>
        /// Appends the statement and a separator carrying the running count, e.g.
        /// "--------------------------7" for the seventh entry. Once the buffer passes 200000
        /// characters it is emptied before appending, so it keeps only recent statements while
        /// countSql keeps counting.
        /// </summary>
        public void addSqlNone(string value) {
            try {
                countSql++;
                if (messageSQL.Length > 200000 == true ) {
                    messageSQL = "";
                }

                messageSQL = messageSQL + Environment.NewLine + value;
                messageSQL = messageSQL + Environment.NewLine + "--------------------------" + countSql.ToString();
            }
            catch { }
        }
        public void addSql(string mes) {
            if (isAddMesSQL == true) {
                ArbGlobal.addSql(mes);
            }
            else {
                addSqlNone(mes);
            }

        }
        /// <summary>
        /// Always reports success without touching the connection.
        /// </summary>
        public   Boolean checkConnect() {
            return true;
        }
        public   void setTimeoutBig() {
            // These presets are in seconds, since Timeout feeds CommandTimeout, and they only
            // apply to commands built afterwards.
            this.Timeout = 60000;
        }
        public   void setTimeoutSync() {
            this.Timeout = 200;
        }
        public   void setTimeoutMain() {
            this.Timeout = 100;
        }
        public   void setTimeoutDef() {
            this.Timeout = 30;
        }

        /// <summary>
        /// An empty value returns the zero GUID without a query. Otherwise it calls proSearchCard
        /// with the value, table name, "Code", "Name" and an empty fifth argument, and returns the
        /// first row's GUID unless that is the zero GUID. Query errors propagate.
        /// </summary>
        public   string valueToGUID(string tableName, string value) {
            if (value.Equals("") == true) {
                return "00000000-0000-0000-0000-000000000000";
            }

            string TArbDBConnection = "exec proSearchCard " + ArbDBConvert.quotedStr(value);
            TArbDBConnection = TArbDBConnection + ", " + ArbDBConvert.quotedStr(tableName);
            TArbDBConnection = TArbDBConnection + ", " + ArbDBConvert.quotedStr("Code");
            TArbDBConnection = TArbDBConnection + ", " + ArbDBConvert.quotedStr("Name");
            TArbDBConnection = TArbDBConnection + ", " + ArbDBConvert.quotedStr("");

            ArbDbCursor Qry = this.rawQuery(TArbDBConnection);
            Qry.moveToFirst();
            if (Qry.isAfterLast() == false) {
                var res = Qry.getGuid("GUID");
                if ( res.Equals("00000000-0000-0000-0000-000000000000") == false ) {
                    return res;
                }
            }

            return "00000000-0000-0000-0000-000000000000";
        }
        /// <summary>
        /// Builds a name of at most 32 characters, which is SQL Server's limit for transaction
        /// names. An empty input becomes a new GUID without dashes. Names shorter than 15
        /// characters get "_yy-MM-dd_HH:mm" appended and those shorter than 24 get "_HH:mm", then
        /// the name is cut to 29 and prefixed with "GA_". For example, "Bill" becomes "GA_Bill_"
        /// followed by the date and time, 22 characters in all.
        /// </summary>
        public   string getTransactionName(string s) {
            if (s.Equals("")) {
                s = ArbDBGlobal.newGuid();
                s = s.Replace("-", "");
            }

            if (s.Length < 15) {
                s = s + "_" + System.DateTime.Now.ToString("yy-MM-dd HH:mm").Replace(" ", "_");
            }
            else if (s.Length < 24) {
                s = s + "_" + System.DateTime.Now.ToString("HH:mm");
            }

            if (s.Length > 29) {
                s = s.Substring(0, 29);
            }

            return "GA_" + s;
        }

        /// <summary>
        /// Returns true without starting anything in multi-connection mode or when transactions are
        /// disabled. Otherwise it starts the transaction on the shared connection from
        /// getMultiConnection. On any failure, including a connection that cannot open, it logs,
        /// clears f_Transaction and returns false.
        /// </summary>
        private Boolean BeginTransaction(IsolationLevel uType, string transactionName) {
            if (isMultiConnect == true) {
                return true;
            }

            if (isTransaction == false) {
                return true;
            }

            try {
                var vTransaName = getTransactionName(transactionName);

                indexProcessorTotalLocal++;
                indexProcessorTotal++;

                f_Transaction = getMultiConnection().BeginTransaction(uType, vTransaName);
                indexTransactionBegin++;
                ArbGlobal.addSql("*****BeginTransaction: " + indexTransactionBegin.ToString() + Environment.NewLine + vTransaName);
                return true;
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1192", exp, sqlLastHold);
                f_Transaction = null;
                return false;
            }

        }
        /// <summary>
        /// Not wrapped in try, so a commit error propagates to the caller of transactionSuccess and
        /// f_Transaction stays set. The log entry reuses the begin counter as the transaction
        /// number.
        /// </summary>
        private void CommitTransaction() {
            if (isMultiConnect == true) {
                return;
            }
            if (isTransaction == false) {
                return;
            }

            f_Transaction.Commit();
            indexTransactionSuccessful++;
            ArbGlobal.addSql("*****Commit:" + indexTransactionBegin.ToString());
            f_Transaction = null;
        }
        /// <summary>
        /// Safe to call without a pending transaction; f_Transaction is cleared in finally even
        /// when Rollback throws.
        /// </summary>
        private void RollbackTransaction() {
            if (isMultiConnect == true) {
                return;
            }
            if (isTransaction == false ) {
                return;
            }

            try {
                if (f_Transaction != null) {
                    indexTransactionRollback++;
                    ArbGlobal.addSql("*****Rollback:" + indexTransactionBegin.ToString());
                    f_Transaction.Rollback();
                }
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1221" , exp, sqlLastHold);
            }
            finally {
                f_Transaction = null;
            }

        }

        /// <summary>
        /// Tries up to 200 candidates made of "Obbevex", three random characters from
        /// MiderexEnglish.getRandom and y, and returns the first name not present in
        /// Master..SysDataBases. It returns "" if every attempt is taken or an error occurs.
        /// </summary>
        public   string getDatabaseNew(string y) {
            try {
                int i = 0;
                while (i <200) {
                    i++;
                    string w = MiderexEnglish.getRandom(3);
                    var sql = "Obbevex" + w + y;
                    if (getCount("Master..SysDataBases", "name = '" + sql + "'") == 0) {
                        return sql;
                    }
                }
            }
            catch ( Exception exp) {
                ArbGlobal.addError("QuasaLin1103", exp);
            }
            return "";
        }

        /// <summary>
        /// Returns the default backup folder only if it exists, otherwise "". Callers append
        /// "hold.bakw" directly, and Directory.Exists("") is false, so an empty result sends them
        /// down their failure branch.
        /// </summary>
        private string getPathBackupDef() {
            var s = ArbDBGlobal.setPathAppDef(); // get path backup def
            if (Directory.Exists(s) == false) {
                s = "";
            }
            return s;
        }
    }
}
