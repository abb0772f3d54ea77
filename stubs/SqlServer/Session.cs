// Stand-in for SQL Server: one client session. Runs T-SQL batches, RPC calls and transactions against one SQLite file
// per database (databases, backup/restore, stored procedures kept in table __procs, variables and control flow).
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public partial class Session : IDisposable
{
    static readonly object Gate = new();
    static readonly List<Session> All = new();
    static readonly Dictionary<string, (TSqlScript, Tx)> ProcCache = new();

    public string Db; string loginDb; SqliteConnection con;
    public int TranCount; long tranId;
    TokenWriter w; bool inProc, nocount, inFunc;
    Dictionary<string, string> colTypes;

    class Frame { public Dictionary<string, object> Vars = new(); public Dictionary<string, string> Types = new(); public object Ret; }
    class ReturnEx : Exception { }
    class BreakEx : Exception { public bool Continue; }

    public Session() { lock (Gate) All.Add(this); }
    public void Dispose() { lock (Gate) { All.Remove(this); con?.Dispose(); con = null; } }

    static string Folder => Program.Config.DataFolder;
    static string PathOf(string db) => Path.Combine(Folder, db + ".db");
    static IEnumerable<string> DbNames() => Directory.GetFiles(Folder, "*.db").Select(Path.GetFileNameWithoutExtension).OrderBy(x => x, StringComparer.OrdinalIgnoreCase);
    static string Find(string db) => db.Equals("master", StringComparison.OrdinalIgnoreCase) ? "master" : DbNames().FirstOrDefault(n => n.Equals(db, StringComparison.OrdinalIgnoreCase));
    static string Disk(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;

    static SqliteConnection Connect(string db, bool create = false)
    {
        if (!create && !File.Exists(PathOf(db)) && db != "master") throw new SqlErr($"Database '{db}' does not exist. Make sure that the name is entered correctly.", 911);
        var c = new SqliteConnection($"Data Source={PathOf(db)};Pooling=False;Default Timeout=1");
        c.Open(); V.Register(c);
        using var cmd = c.CreateCommand();
        cmd.CommandText = "pragma journal_mode=wal; create table if not exists __procs(name text primary key collate nocase, body text); create table if not exists __funcs(name text primary key collate nocase, type text, body text)";
        cmd.ExecuteNonQuery(); RegisterUdf(c);
        return c;
    }

    public void Open(string db)
    {
        var name = Find(db) ?? throw new SqlErr($"Database '{db}' does not exist.", 911);
        lock (Gate) { var c = Connect(name); con?.Dispose(); con = c; Db = name; loginDb ??= name; colTypes = null; TranCount = 0; }
    }

    /// <summary>Closes every session's connection to a database (before drop or restore); they reopen on next use.</summary>
    static void CloseAll(string db)
    {
        foreach (var s in All) if (s.Db != null && s.Db.Equals(db, StringComparison.OrdinalIgnoreCase)) { s.con?.Dispose(); s.con = null; s.TranCount = 0; }
        SqliteConnection.ClearAllPools();
    }

    SqliteConnection Con => con ??= Connect(Find(Db) ?? "master");

    public void Reset()
    {
        lock (Gate) { if (TranCount > 0) try { Run("rollback"); } catch { } TranCount = 0; if (loginDb != null && Db != loginDb) Open(loginDb); }
    }

    // ---- requests ----
    static void AfterHeaders(byte[] m, out int pos) { pos = m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0; if (pos < 4 || pos > m.Length) pos = 0; }

    public byte[] Batch(byte[] m)
    {
        AfterHeaders(m, out var p);
        var text = Encoding.Unicode.GetString(m, p, m.Length - p);
        return Respond(false, () => RunText(text, new Frame()));
    }

    byte[] Respond(bool rpc, Action a)
    {
        lock (Gate)
        {
            w = new TokenWriter(); inProc = rpc; Cur = this;
            try { a(); }
            catch (Exception e) { Fail(e); }
            w.Finish(rpc);
            return w.Buf.ToArray();
        }
    }

    static (string, int) Clean(Exception e)
    {
        var msg = e is SqliteException se ? se.Message.Replace("SQLite Error " + se.SqliteErrorCode + ": ", "").Trim('\'', ' ', '.') : e.Message;
        int num = e is SqlErr x ? x.Number : 50000;
        foreach (var (re, text, n) in Errors)
            if (e is SqliteException && System.Text.RegularExpressions.Regex.Match(msg, re) is { Success: true } mt) { msg = string.Format(text, mt.Groups[1].Value); num = n; break; }
        return (msg, num);
    }

    void Fail(Exception e)
    {
        if (e is not SqlErr && e is not SqliteException) Console.Error.WriteLine(e);
        var (msg, num) = Clean(e);
        V.LastError = msg;
        w.Error(msg, num);
        w.Done(0x02, 0, inProc);
    }

    static readonly (string, string, int)[] Errors =
    {
        ("^no such table: (?:main\\.)?(.*)$", "Invalid object name '{0}'.", 208), ("^no such column: (.*)$", "Invalid column name '{0}'.", 207),
        ("^(?:UNIQUE|PRIMARY KEY) constraint failed: (.*)$", "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object '{0}'.", 2627),
        ("^(?:table|view|index) \"?([^\" ]*)\"? already exists$", "There is already an object named '{0}' in the database.", 2714),
        ("^NOT NULL constraint failed: (.*)$", "Cannot insert the value NULL into column '{0}'; column does not allow nulls. INSERT fails.", 515),
    };

    public byte[] TransactionManager(byte[] m)
    {
        AfterHeaders(m, out var p);
        int type = BitConverter.ToUInt16(m, p);
        return Respond(false, () =>
        {
            if (type == 5) BeginTran();
            else if (type == 7) CommitTran();
            else if (type == 8) RollbackTran();
            else if (type != 9) throw new SqlErr("Unsupported transaction request " + type);
            w.Done(0, 0);
        });
    }

    void BeginTran()
    {
        if (TranCount++ > 0) return;
        Run("begin"); tranId++;
        w.EnvChange(8, BitConverter.GetBytes(tranId), Array.Empty<byte>());
    }
    void CommitTran()
    {
        if (TranCount == 0) throw new SqlErr("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
        if (--TranCount > 0) return;
        Run("commit"); w.EnvChange(9, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
    }
    void RollbackTran()
    {
        if (TranCount == 0) throw new SqlErr("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
        TranCount = 0; Run("rollback"); w.EnvChange(10, Array.Empty<byte>(), BitConverter.GetBytes(tranId));
    }

    public static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTUB_TRACE") == "1";
    SqliteCommand Cmd(string sql) { if (Trace) Console.WriteLine("SQL: " + sql); var c = Con.CreateCommand(); c.CommandText = sql; return c; }

    int Run(string sql, Dictionary<string, object> ps = null)
    {
        using var cmd = Cmd(sql);
        if (ps != null) foreach (var kv in ps) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        return cmd.ExecuteNonQuery();
    }

    // ---- RPC ----
    public byte[] Rpc(byte[] m)
    {
        AfterHeaders(m, out var p);
        var r = new Reader(m, p);
        return Respond(true, () =>
        {
            while (r.More)
            {
                string name; int len = r.U16();
                if (len == 0xFFFF) { int id = r.U16(); name = id == 10 ? "sp_executesql" : id == 11 ? "sp_prepare" : "proc#" + id; }
                else name = r.Str(len);
                r.U16();
                var args = new List<Param>();
                while (r.More && r.Peek != 0x80 && r.Peek != 0xFF && r.Peek != 0xFE) args.Add(r.Param());
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var f = new Frame();
                    foreach (var a in args.Skip(2)) { f.Vars[a.Name.ToLowerInvariant()] = a.Value; f.Types[a.Name.ToLowerInvariant()] = a.TypeName; }
                    RunText(args[0].Value as string ?? "", f);
                    WriteOutputs(args.Skip(2), f);
                }
                else
                {
                    var f = CallProc(name, args.Select(a => (a.Name, a.Value)).ToList());
                    WriteOutputs(args, f);
                }
                if (r.More) r.B();
            }
        });
    }

    void WriteOutputs(IEnumerable<Param> args, Frame f)
    {
        if (f.Ret != null || !inProc) { w.B(0x79); w.I32(Convert.ToInt32(f.Ret ?? 0L)); }
        int ord = 0;
        foreach (var a in args)
        {
            if (a.Output && a.Name != "")
            {
                var c = V.TypeOf(a.TypeName); f.Vars.TryGetValue(a.Name.ToLowerInvariant(), out var v);
                w.B(0xAC); w.U16(ord); w.BVar(a.Name); w.B(1); w.I32(0); w.U16(1); w.TypeInfo(c); w.Value(c, V.ToClient(c, v));
            }
            ord++;
        }
    }

    public class Param { public string Name = "", TypeName = "nvarchar"; public object Value; public bool Output; }

    class Reader
    {
        readonly byte[] m; int p;
        public Reader(byte[] m, int p) { this.m = m; this.p = p; }
        public bool More => p < m.Length;
        public int Peek => m[p];
        public int B() => m[p++];
        public int U16() { p += 2; return BitConverter.ToUInt16(m, p - 2); }
        public int I32() { p += 4; return BitConverter.ToInt32(m, p - 4); }
        public byte[] Get(int n) { var b = m.AsSpan(p, n).ToArray(); p += n; return b; }
        public string Str(int chars) => Encoding.Unicode.GetString(Get(chars * 2));

        byte[] Plp()
        {
            long total = BitConverter.ToInt64(Get(8)); if (total == -1) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0;) ms.Write(Get(n));
            return ms.ToArray();
        }

        public Param Param()
        {
            var a = new Param { Name = Str(B()) }; a.Output = (B() & 1) != 0;
            int t = B(), len;
            switch (t)
            {
                case 0x26: len = B(); a.TypeName = len == 8 ? "bigint" : "int"; len = B(); a.Value = len == 0 ? null : len == 8 ? BitConverter.ToInt64(Get(8)) : len == 4 ? (long)I32() : len == 2 ? (long)(short)U16() : (long)B(); break;
                case 0x68: B(); a.TypeName = "bit"; a.Value = B() == 0 ? null : (long)B(); break;
                case 0x6D: B(); a.TypeName = "float"; len = B(); a.Value = len == 0 ? null : len == 4 ? BitConverter.ToSingle(Get(4)) : BitConverter.ToDouble(Get(8)); break;
                case 0x6E: B(); a.TypeName = "money"; len = B(); a.Value = len == 0 ? null : len == 4 ? I32() / 10000.0 : (((long)I32() << 32) | (uint)I32()) / 10000.0; break;
                case 0x6F:
                    B(); a.TypeName = "datetime"; len = B();
                    a.Value = len == 0 ? null : len == 4 ? V.DateText(new DateTime(1900, 1, 1).AddDays(U16()).AddMinutes(U16())) : V.DateText(new DateTime(1900, 1, 1).AddDays(I32()).AddMilliseconds(Math.Round((uint)I32() / 0.3)));
                    break;
                case 0x28: a.TypeName = "date"; len = B(); a.Value = len == 0 ? null : V.DateText(new DateTime(1, 1, 1).AddDays(Get(3).Select((x, i) => x << (8 * i)).Sum())); break;
                case 0x2A:
                    int scale = B(); a.TypeName = "datetime"; len = B();
                    if (len == 0) break;
                    var tb = Get(len - 3); long ticks = 0; for (int i = tb.Length - 1; i >= 0; i--) ticks = (ticks << 8) | tb[i];
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    a.Value = V.DateText(new DateTime(1, 1, 1).AddDays(Get(3).Select((x, i) => x << (8 * i)).Sum()).AddTicks(ticks)); break;
                case 0x24: B(); a.TypeName = "uniqueidentifier"; len = B(); a.Value = len == 0 ? null : new Guid(Get(16)).ToString("D").ToUpperInvariant(); break;
                case 0x6A: case 0x6C:
                    B(); B(); int sc = B(); a.TypeName = $"decimal(38,{sc})"; len = B();
                    if (len == 0) break;
                    int sign = B(); var mag = new System.Numerics.BigInteger(Get(len - 1).Concat(new byte[] { 0 }).ToArray());
                    a.Value = (double)mag / Math.Pow(10, sc) * (sign == 0 ? -1 : 1); break;
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                    int max = U16(); Get(5); a.TypeName = "nvarchar";
                    var raw = max == 0xFFFF ? Plp() : (len = U16()) == 0xFFFF ? null : Get(len);
                    a.Value = raw == null ? null : t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw); break;
                case 0xA5: case 0xAD:
                    max = U16(); a.TypeName = "varbinary";
                    a.Value = max == 0xFFFF ? Plp() : (len = U16()) == 0xFFFF ? null : Get(len); break;
                case 0x63: case 0x23: case 0x22:
                    I32(); if (t != 0x22) Get(5); a.TypeName = t == 0x22 ? "image" : "nvarchar";
                    if ((len = I32()) == -1) break;
                    var d = Get(len); a.Value = t == 0x22 ? d : t == 0x63 ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d); break;
                default: throw new SqlErr($"Unsupported parameter type 0x{t:X2}");
            }
            return a;
        }
    }

    // ---- batches and statements ----
    (TSqlScript, Tx) Parse(string text)
    {
        var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(text), out var errs);
        if (errs.Count > 0) throw new SqlErr(errs[0].Message, 102);
        return (script, new Tx(script, this));
    }

    void RunText(string text, Frame f)
    {
        var (script, tx) = Parse(text);
        foreach (var b in script.Batches) foreach (var st in b.Statements) Exec(st, tx, f);
    }

    void Done(int count, bool hasCount = true) => w.Done(hasCount && !nocount ? 0x10 : 0, hasCount ? count : 0, inProc);

    Dictionary<string, object> Bind(Tx tx, Frame f)
    {
        var ps = new Dictionary<string, object>();
        foreach (var v in tx.Vars)
        {
            if (!f.Vars.TryGetValue(v, out var val)) throw new SqlErr($"Must declare the scalar variable \"{v}\".", 137);
            ps[v] = val;
        }
        tx.Vars.Clear();
        return ps;
    }

    /// <summary>Runs translated SQL; sends a result set when it returns columns, else a row count.</summary>
    Result Query(string sql, Tx tx, Frame f, IList<string> astTypes = null, bool send = true)
    {
        var ps = Bind(tx, f);
        using var cmd = Cmd(sql);
        foreach (var kv in ps) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0) { r.Close(); if (Trace) Console.WriteLine("affected " + r.RecordsAffected); if (send) Done(r.RecordsAffected < 0 ? 0 : r.RecordsAffected, r.RecordsAffected >= 0); return null; }
        var res = new Result();
        var decl = new string[r.FieldCount];
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++) { row[i] = r.IsDBNull(i) ? null : r.GetValue(i); if (res.Rows.Count == 0) decl[i] = r.GetDataTypeName(i); }
            res.Rows.Add(row);
        }
        for (int i = 0; i < r.FieldCount; i++)
        {
            if (res.Rows.Count == 0) decl[i] = r.GetDataTypeName(i);
            string t = decl[i] != null && decl[i].Any(char.IsLower) ? decl[i] : astTypes != null && astTypes.Count == r.FieldCount ? astTypes[i] : null;
            var c = t != null ? V.TypeOf(t) : Infer(res.Rows.Select(x => x[i]));
            c.Name = r.GetName(i);
            try { foreach (var row in res.Rows) row[i] = V.ToClient(c, row[i]); }
            catch (Exception) { c = V.TypeOf("nvarchar"); c.Name = r.GetName(i); foreach (var row in res.Rows) row[i] = row[i] == null ? null : row[i] is string || row[i] is byte[] || row[i] is long || row[i] is double ? V.Conv("nvarchar", row[i]) : row[i].ToString(); }
            c.Max = res.Rows.Any(x => x[i] is string s && s.Length > 4000 || x[i] is byte[] b && b.Length > 8000);
            res.Cols.Add(c);
        }
        if (send) w.ResultSet(res, inProc);
        return res;
    }

    static Col Infer(IEnumerable<object> vals)
    {
        var nn = vals.Where(v => v != null).ToList();
        if (nn.Count > 0 && nn.All(v => v is long)) return V.TypeOf(nn.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? "int" : "bigint");
        if (nn.Count > 0 && nn.All(v => v is long || v is double)) return V.TypeOf("float");
        if (nn.Count > 0 && nn.All(v => v is byte[])) return V.TypeOf("varbinary");
        return V.TypeOf("nvarchar");
    }

    object Scalar(Tx tx, ScalarExpression e, Frame f)
    {
        var ps = Bind(tx, f); var sql = "select " + tx.E(e); ps = Bind(tx, f).Concat(ps).GroupBy(k => k.Key).ToDictionary(g => g.Key, g => g.First().Value);
        using var cmd = Cmd(sql);
        foreach (var kv in ps) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        return V.N(cmd.ExecuteScalar());
    }
    bool Test(Tx tx, BooleanExpression b, Frame f)
    {
        var sql = "select case when " + tx.E(b) + " then 1 else 0 end"; var ps = Bind(tx, f);
        using var cmd = Cmd(sql);
        foreach (var kv in ps) cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
        return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
    }

    void Assign(Frame f, string name, object v)
    {
        name = name.ToLowerInvariant();
        if (!f.Types.TryGetValue(name, out var t)) throw new SqlErr($"Must declare the scalar variable \"{name}\".", 137);
        f.Vars[name] = V.Conv(t, v);
    }

    /// <summary>Gives a table made by SELECT INTO the T-SQL types of its select list (SQLite keeps only affinities), so its
    /// rows read back as dates, GUIDs and numbers, and its text compares without case, as in any declared table.</summary>
    void Retype(string table, IList<string> types)
    {
        if (types == null || types.All(t => t == null)) return;
        var cols = Columns(table);
        if (cols.Count != types.Count) return;
        var defs = cols.Select((c, i) => Tx.Q(c.Name) + " " + (types[i] ?? c.Type) + (types[i] != null && V.TypeOf(types[i]).Type is "nvarchar" or "uniqueidentifier" ? " collate nocase" : ""));
        string tmp = Tx.Q(table + "__typed");
        Run((table.StartsWith("#") ? "create temp table " : "create table ") + tmp + " (" + string.Join(", ", defs) + "); insert into " + tmp + " select * from " + Tx.Q(table)
            + "; drop table " + Tx.Q(table) + "; alter table " + tmp + " rename to " + Tx.Q(table));
    }

    /// <summary>A table's columns and their declared types (SQLite's own where a SELECT INTO made them).</summary>
    List<(string Name, string Type)> Columns(string table)
    {
        var cols = new List<(string Name, string Type)>();
        using var cmd = Cmd("select name, type from pragma_table_info(@t)");
        cmd.Parameters.AddWithValue("@t", table);
        using var r = cmd.ExecuteReader();
        while (r.Read()) cols.Add((r.GetString(0), r.GetString(1)));
        return cols;
    }

    /// <summary>Gives TypeOf the T-SQL types of the columns of a statement's CTEs, named by the CTE's column list or the select
    /// list (a UNION, recursive or not, takes its first query's), as SQL Server types them; and Types each CTE's types in order,
    /// for a `*` that stands for its columns.</summary>
    Tx Ctes(Tx tx, SelectStatement s, Frame f)
    {
        tx.Ctes.Clear(); tx.CteTypes.Clear();
        foreach (var cte in s.WithCtesAndXmlNamespaces?.CommonTableExpressions ?? Enumerable.Empty<CommonTableExpression>())
        {
            tx.CteTypes[cte.ExpressionName.Value] = Types(tx, cte.QueryExpression, f);
            var q = cte.QueryExpression;
            while (q is BinaryQueryExpression or QueryParenthesisExpression) q = q is BinaryQueryExpression bq ? bq.FirstQueryExpression : ((QueryParenthesisExpression)q).QueryExpression;
            if (q is not QuerySpecification qs) continue;
            for (int i = 0; i < qs.SelectElements.Count; i++)
                if (qs.SelectElements[i] is SelectScalarExpression e && tx.TypeOf(e.Expression, f.Types) is string t && (cte.Columns.Count == 0 ? e.ColumnName?.Value ??
                    (e.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value : cte.Columns.Count == qs.SelectElements.Count ? cte.Columns[i].Value : null) is string n)
                    tx.Ctes[n] = t;
        }
        return tx;
    }

    IList<string> Types(Tx tx, QueryExpression q, Frame f)
    {
        while (q is BinaryQueryExpression or QueryParenthesisExpression) q = q is BinaryQueryExpression bq ? bq.FirstQueryExpression : ((QueryParenthesisExpression)q).QueryExpression;
        if (q is QuerySpecification { SelectElements: [SelectStarExpression], FromClause.TableReferences: [SchemaObjectFunctionTableReference ft] } && Function(ft.SchemaObject.BaseIdentifier.Value) is var (fn, ftx))
            return fn.ReturnType is TableValuedFunctionReturnType tv ? tv.DeclareTableVariableBody.Definition.ColumnDefinitions.Select(c => Tx.TypeName(c.DataType)).ToList() :
                fn.ReturnType is SelectFunctionReturnType sr ? Types(ftx, sr.SelectStatement.QueryExpression, new Frame { Types = fn.Parameters.ToDictionary(p => p.VariableName.Value.ToLowerInvariant(), p => Tx.TypeName(p.DataType)) }) : null;
        if (q is not QuerySpecification qs) return null;
        var types = new List<string>();
        foreach (var e in qs.SelectElements)
            if (e is SelectScalarExpression x) types.Add(tx.TypeOf(x.Expression, f.Types));
            else if (e is SelectStarExpression st && Star(tx, st, qs, f) is IList<string> ts) types.AddRange(ts);
            else return null;
        return types;
    }

    /// <summary>The T-SQL types of the columns a `*` or `alias.*` stands for, in order: a CTE's (as Types gives them), a derived
    /// table's, a table's or temp table's declared ones (null for a type SQLite gave a SELECT INTO column Retype could not type);
    /// null when a source is none of these.</summary>
    IList<string> Star(Tx tx, SelectStarExpression st, QuerySpecification qs, Frame f)
    {
        static IEnumerable<TableReference> Sources(TableReference t) => t is JoinTableReference j ? Sources(j.FirstTableReference).Concat(Sources(j.SecondTableReference)) :
            t is JoinParenthesisTableReference p ? Sources(p.Join) : new[] { t };
        var alias = st.Qualifier?.Identifiers.Last().Value;
        var types = new List<string>();
        foreach (var t in qs.FromClause?.TableReferences.SelectMany(Sources) ?? Enumerable.Empty<TableReference>())
        {
            var name = (t as NamedTableReference)?.SchemaObject.BaseIdentifier.Value;
            if (alias != null && !alias.Equals((t as TableReferenceWithAlias)?.Alias?.Value ?? name, StringComparison.OrdinalIgnoreCase)) continue;
            var ts = t is QueryDerivedTable d ? Types(tx, d.QueryExpression, f) : name == null ? null : tx.CteTypes.TryGetValue(name, out var ct) ? ct :
                Columns(name).Select(c => c.Type.Any(char.IsLower) ? c.Type : null).ToList();
            if (ts == null || ts.Count == 0) return null;
            types.AddRange(ts);
        }
        return types.Count > 0 ? types : null;
    }

    /// <summary>Runs one statement. A write that finds the database held by another session's open transaction waits for its
    /// end with the gate released (SQLite itself waits at most the connection's Default Timeout), as SQL Server makes it wait.</summary>
    void Exec(TSqlStatement st, Tx tx, Frame f)
    {
        for (var until = DateTime.Now.AddSeconds(30); ; Monitor.Wait(Gate, 100), Cur = this)
            try { ExecOne(st, tx, f); return; }
            catch (SqliteException e) when (e.SqliteErrorCode == 5 && DateTime.Now < until && All.Any(s => s != this && s.TranCount > 0)) { }
    }

    void ExecOne(TSqlStatement st, Tx tx, Frame f)
    {
        switch (st)
        {
            case SelectStatement s when s.QueryExpression is QuerySpecification qs && qs.SelectElements.Any(e => e is SelectSetVariable):
                var rows = Query(tx.E(s), tx, f, null, false);
                var sv = qs.SelectElements.OfType<SelectSetVariable>().ToList();
                foreach (var row in rows?.Rows ?? new())
                    for (int i = 0; i < sv.Count; i++)
                        Assign(f, sv[i].Variable.Name, sv[i].AssignmentKind == AssignmentKind.AddEquals ? V.Add(f.Vars[sv[i].Variable.Name.ToLowerInvariant()], V.ToDb(row[i])) : V.ToDb(row[i]));
                Done(0, false); break;
            case SelectStatement s when s.Into != null:
                var into = s.Into.BaseIdentifier.Value;
                Query((into.StartsWith("#") ? "create temp table " : "create table ") + Tx.Q(into) + " as " + tx.E(s), tx, f, null, false);
                int made = Convert.ToInt32(Run("select changes()"));
                Retype(into, Types(Ctes(tx, s, f), s.QueryExpression, f));
                Done(made, true); colTypes = null; break;
            case SelectStatement s: Query(tx.E(s), tx, f, Types(Ctes(tx, s, f), s.QueryExpression, f)); break;
            case CreateTableStatement c: CreateTable(c.SchemaObjectName.BaseIdentifier.Value, c.Definition, tx, c.SchemaObjectName.BaseIdentifier.Value.StartsWith("#")); break;
            case DeclareTableVariableStatement dt: DeclareTable(dt.Body, tx, f); break;
            case AlterTableAddTableElementStatement a:
                foreach (var cd in a.Definition.ColumnDefinitions) { Run("alter table " + tx.Table(a.SchemaObjectName) + " add column " + ColumnDef(cd, tx, true, out _)); }
                colTypes = null; Done(0, false); break;
            case AlterTableDropTableElementStatement a:
                foreach (var el in a.AlterTableDropTableElements.Where(x => x.TableElementType == TableElementType.Column)) Run("alter table " + tx.Table(a.SchemaObjectName) + " drop column " + Tx.Q(el.Name.Value));
                colTypes = null; Done(0, false); break;
            case AlterTableStatement or CreateTriggerStatement or AlterTriggerStatement or DropTriggerStatement or SetTransactionIsolationLevelStatement or SetCommandStatement or SetRowCountStatement or UpdateStatisticsStatement or DbccStatement or AlterDatabaseStatement or SetOnOffStatement when st is not PredicateSetStatement: Done(0, false); break;
            case PredicateSetStatement ps: if ((ps.Options & SetOptions.NoCount) != 0) nocount = ps.IsOn; Done(0, false); break;
            case CreateIndexStatement ci:
                var tbl = ci.OnName.BaseIdentifier.Value;
                Run("create " + (ci.Unique ? "unique " : "") + "index if not exists " + Tx.Q(tbl + "_" + ci.Name.Value) + " on " + Tx.Q(tbl) + " (" + string.Join(", ", ci.Columns.Select(c => Tx.Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
                Done(0, false); break;
            case DropIndexStatement di: foreach (var d in di.DropIndexClauses.OfType<DropIndexClause>()) Run("drop index if exists " + Tx.Q(d.Object.BaseIdentifier.Value + "_" + d.Index.Value)); Done(0, false); break;
            case DropTableStatement d: DropObjects(d.Objects, "table", d.IsIfExists); break;
            case DropViewStatement d: DropObjects(d.Objects, "view", d.IsIfExists); break;
            case DropProcedureStatement d: DropObjects(d.Objects, "procedure", d.IsIfExists); break;
            case DropFunctionStatement d: DropObjects(d.Objects, "function", d.IsIfExists); break;
            case TruncateTableStatement t: Run("delete from " + tx.Table(t.TableName)); Done(0, false); break;
            case ViewStatementBody v:
                var vn = v.SchemaObjectName.BaseIdentifier.Value;
                if (v is not CreateViewStatement) Run("drop view if exists " + Tx.Q(vn));
                Run("create view " + Tx.Q(vn) + (v.Columns.Count > 0 ? " (" + string.Join(", ", v.Columns.Select(c => Tx.Q(c.Value))) + ")" : "") + " as " + tx.E(v.SelectStatement));
                colTypes = null; Done(0, false); break;
            case ProcedureStatementBody p:
                var pn = p.ProcedureReference.Name.BaseIdentifier.Value;
                var body = st.ScriptTokenStream.Skip(st.FirstTokenIndex).Take(st.LastTokenIndex - st.FirstTokenIndex + 1).Aggregate(new StringBuilder(), (sb, t) => sb.Append(t.Text)).ToString();
                if (p is CreateProcedureStatement && Count("select count(*) from __procs where name = @n", pn) > 0) throw new SqlErr($"There is already an object named '{pn}' in the database.", 2714);
                Run("insert or replace into __procs(name, body) values (@n, @b)", new() { ["@n"] = pn, ["@b"] = body });
                Done(0, false); break;
            case FunctionStatementBody fn: CreateFunction(fn, st); break;
            case CreateDatabaseStatement cd: CreateDatabase(cd.DatabaseName.Value); break;
            case DropDatabaseStatement dd: foreach (var n in dd.Databases) DropDatabase(n.Value, dd.IsIfExists); Done(0, false); break;
            case UseStatement u: var old = Db; Open(u.DatabaseName.Value); w.EnvString(1, Db, old); Done(0, false); break;
            case BackupDatabaseStatement b: Backup(Name(b.DatabaseName, tx, f), Disk(Scalar(tx, b.Devices[0].PhysicalDevice, f)?.ToString() ?? "")); break;
            case RestoreStatement r: Restore(r, tx, f); break;
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    var n = d.VariableName.Value.ToLowerInvariant(); f.Types[n] = Tx.TypeName(d.DataType, true); f.Vars[n] = null;
                    if (d.Value != null) Assign(f, n, Scalar(tx, d.Value, f));
                }
                break;
            case SetVariableStatement sv2:
                var val = Scalar(tx, sv2.Expression, f); var vn2 = sv2.Variable.Name.ToLowerInvariant();
                if (sv2.AssignmentKind == AssignmentKind.AddEquals) val = V.Add(f.Vars.GetValueOrDefault(vn2), val);
                else if (sv2.AssignmentKind == AssignmentKind.SubtractEquals) val = (V.Num(f.Vars.GetValueOrDefault(vn2)) ?? 0) - (V.Num(val) ?? 0);
                Assign(f, vn2, val); break;
            case IfStatement i:
                if (Test(tx, i.Predicate, f)) Exec(i.ThenStatement, tx, f); else if (i.ElseStatement != null) Exec(i.ElseStatement, tx, f);
                break;
            case WhileStatement wh:
                for (int guard = 0; Test(tx, wh.Predicate, f) && guard < 1_000_000; guard++)
                    try { Exec(wh.Statement, tx, f); } catch (BreakEx be) { if (!be.Continue) break; }
                break;
            case BreakStatement: throw new BreakEx();
            case ContinueStatement: throw new BreakEx { Continue = true };
            case BeginEndBlockStatement be2: foreach (var s2 in be2.StatementList.Statements) Exec(s2, tx, f); break;
            case TryCatchStatement tc:
                try { foreach (var s2 in tc.TryStatements.Statements) Exec(s2, tx, f); }
                catch (Exception e) when (e is SqlErr || e is SqliteException) { V.LastError = Clean(e).Item1; foreach (var s2 in tc.CatchStatements.Statements) Exec(s2, tx, f); }
                break;
            case ReturnStatement rs: if (rs.Expression != null) f.Ret = Scalar(tx, rs.Expression, f); throw new ReturnEx();
            case PrintStatement pr: w.Error(Convert.ToString(Scalar(tx, pr.Expression, f)) ?? "", 0, 0, true); break;
            case RaiseErrorStatement re: var rm = Scalar(tx, re.FirstParameter, f); throw new SqlErr(Convert.ToString(rm) ?? "", rm is long l ? (int)l : 50000);
            case ThrowStatement th: throw new SqlErr(th.Message == null ? V.LastError : Convert.ToString(Scalar(tx, th.Message, f)));
            case BeginTransactionStatement: BeginTran(); Done(0, false); break;
            case CommitTransactionStatement: CommitTran(); Done(0, false); break;
            case RollbackTransactionStatement: RollbackTran(); Done(0, false); break;
            case SaveTransactionStatement: Done(0, false); break;
            case ExecuteStatement ex: Execute(ex, tx, f); break;
            default: Query(tx.E(st), tx, f); break;
        }
    }

    int Count(string sql, string name) { using var cmd = Cmd(sql); cmd.Parameters.AddWithValue("@n", name); return Convert.ToInt32(cmd.ExecuteScalar()); }

    void DropObjects(IList<SchemaObjectName> names, string kind, bool ifExists)
    {
        foreach (var o in names)
        {
            var n = o.BaseIdentifier.Value;
            if (kind is "procedure" or "function") { if (Run($"delete from __{(kind == "function" ? "funcs" : "procs")} where name = @n", new() { ["@n"] = n }) == 0 && !ifExists) throw new SqlErr($"Cannot drop the {kind} '{n}', because it does not exist or you do not have permission.", 3701); }
            else Run("drop " + kind + (ifExists || n.StartsWith("#") ? " if exists " : " ") + Tx.Q(n));
        }
        colTypes = null; Done(0, false);
    }

    string ColumnDef(ColumnDefinition c, Tx tx, bool alter, out bool autoPk)
    {
        var type = Tx.TypeName(c.DataType); autoPk = false;
        var sb = new StringBuilder(Tx.Q(c.ColumnIdentifier.Value) + " ");
        bool pk = c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey);
        if (c.IdentityOptions != null && pk && !alter) { autoPk = true; return sb + "integer primary key autoincrement"; }
        sb.Append(type);
        var vt = V.TypeOf(type).Type;
        if (vt == "nvarchar" || vt == "uniqueidentifier") sb.Append(" collate nocase");
        bool notNull = c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable);
        if (c.DefaultConstraint != null)
        {
            var def = tx.E(c.DefaultConstraint.Expression).Trim();
            bool constant = !def.Contains('(') || def.Trim('(', ')', ' ').All(ch => char.IsDigit(ch) || ch == '.' || ch == '-') || def.Trim('(', ')', ' ').StartsWith("'");
            if (!alter || constant) sb.Append(" default (" + def + ")"); else notNull = false;
        }
        else if (alter) notNull = false;
        if ((notNull || pk && !alter) && c.IdentityOptions == null) sb.Append(" not null");
        if (!alter) foreach (var u in c.Constraints.OfType<UniqueConstraintDefinition>()) sb.Append(u.IsPrimaryKey ? " primary key" : " unique");
        return sb.ToString();
    }

    void CreateTable(string name, TableDefinition def, Tx tx, bool temp)
    {
        var parts = new List<string>(); var triggers = new List<string>();
        var tablePk = def.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
        bool autoPk = false;
        foreach (var cd in def.ColumnDefinitions)
        {
            var col = cd.ColumnIdentifier.Value;
            bool isTablePk = tablePk != null && tablePk.Columns.Count == 1 && tablePk.Columns[0].Column.MultiPartIdentifier.Identifiers.Last().Value.Equals(col, StringComparison.OrdinalIgnoreCase);
            if (cd.IdentityOptions != null && isTablePk) { parts.Add(Tx.Q(col) + " integer primary key autoincrement"); autoPk = true; continue; }
            parts.Add(ColumnDef(cd, tx, false, out var a)); autoPk |= a;
            if (V.TypeOf(Tx.TypeName(cd.DataType)).Type == "uniqueidentifier") // one case, as SQL Server compares GUIDs as binary
                foreach (var ev in new[] { "insert", "update of " + Tx.Q(col) })
                    triggers.Add($"create trigger {Tx.Q(name + "_" + col + "_" + ev.Split(' ')[0] + "_guid")} after {ev} on {Tx.Q(name)} when new.{Tx.Q(col)} glob '*[a-f]*' begin update {Tx.Q(name)} set {Tx.Q(col)} = upper(new.{Tx.Q(col)}) where rowid = new.rowid; end");
            if (cd.IdentityOptions != null && !a)
                triggers.Add($"create trigger {Tx.Q(name + "_" + col + "_identity")} after insert on {Tx.Q(name)} when new.{Tx.Q(col)} is null begin update {Tx.Q(name)} set {Tx.Q(col)} = (select ifnull(max({Tx.Q(col)}), 0) + 1 from {Tx.Q(name)}) where rowid = new.rowid; end");
        }
        foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>())
            if (!(u.IsPrimaryKey && autoPk)) parts.Add((u.IsPrimaryKey ? "primary key (" : "unique (") + string.Join(", ", u.Columns.Select(x => Tx.Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value))) + ")");
        Run((temp ? "create temp table " : "create table ") + Tx.Q(name) + " (" + string.Join(", ", parts) + ")");
        foreach (var t in triggers) Run(t);
        colTypes = null; Done(0, false);
    }

    // ---- procedures ----
    Frame CallProc(string name, List<(string Name, object Value)> args)
    {
        name = name.Split('.').Last().Trim('[', ']');
        string body;
        using (var cmd = Con.CreateCommand()) { cmd.CommandText = "select body from __procs where name = @n"; cmd.Parameters.AddWithValue("@n", name); body = cmd.ExecuteScalar() as string; }
        if (body == null) throw new SqlErr($"Could not find stored procedure '{name}'.", 2812);
        (TSqlScript, Tx) parsed;
        lock (ProcCache) if (!ProcCache.TryGetValue(body, out parsed)) ProcCache[body] = parsed = Parse(body);
        var proc = (ProcedureStatementBody)parsed.Item1.Batches[0].Statements[0];
        var tx = parsed.Item2; var f = new Frame();
        for (int i = 0; i < proc.Parameters.Count; i++)
        {
            var p = proc.Parameters[i]; var pn = p.VariableName.Value.ToLowerInvariant();
            f.Types[pn] = Tx.TypeName(p.DataType, true);
            int k = args.FindIndex(a => a.Name.Equals(pn, StringComparison.OrdinalIgnoreCase));
            if (k < 0 && i < args.Count && args[i].Name == "") k = i;
            if (k >= 0) f.Vars[pn] = V.Conv(f.Types[pn], args[k].Value);
            else if (p.Value != null) f.Vars[pn] = V.Conv(f.Types[pn], Scalar(tx, p.Value, f));
            else throw new SqlErr($"Procedure or function '{name}' expects parameter '{p.VariableName.Value}', which was not supplied.", 201);
        }
        bool wasIn = inProc, wasNc = nocount; inProc = true;
        try { foreach (var s in proc.StatementList?.Statements ?? new List<TSqlStatement>()) Exec(s, tx, f); }
        catch (ReturnEx) { }
        finally { inProc = wasIn; nocount = wasNc; }
        return f;
    }

    void Execute(ExecuteStatement ex, Tx tx, Frame f)
    {
        var spec = ex.ExecuteSpecification;
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            var text = string.Concat(sl.Strings.Select(s => Convert.ToString(Scalar(tx, s, f))));
            var save = inProc; inProc = true; try { RunText(text, new Frame()); } finally { inProc = save; }
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        var name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = pr.Parameters.Select(p => (p.Variable?.Name ?? "", p.ParameterValue is VariableReference vr && p.IsOutput ? f.Vars.GetValueOrDefault(vr.Name.ToLowerInvariant()) : Scalar(tx, p.ParameterValue, f))).ToList();
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var nf = new Frame();
            foreach (var (n, v) in args.Skip(2)) { nf.Vars[n.ToLowerInvariant()] = v; nf.Types[n.ToLowerInvariant()] = "sql_variant"; }
            RunText(args[0].Item2 as string ?? "", nf);
            return;
        }
        var res = CallProc(name, args);
        foreach (var p in pr.Parameters.Where(p => p.IsOutput && p.ParameterValue is VariableReference))
            Assign(f, ((VariableReference)p.ParameterValue).Name, res.Vars.GetValueOrDefault((p.Variable?.Name ?? "").ToLowerInvariant()));
        if (spec.Variable != null) Assign(f, spec.Variable.Name, res.Ret ?? 0L);
    }
}
