// Stand-in for SQL Server: databases as SQLite files (create, drop, backup, restore) and the system views the program
// reads (SysDataBases, SysFiles, sysobjects, information_schema ...), built as SQLite sub-queries.
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public partial class Session
{
    static readonly string[] SystemDbs = { "master", "tempdb", "model", "msdb" };

    static string Union(IEnumerable<string> rows) => "(" + string.Join(" union all ", rows) + ")";

    public bool IsVirtual(SchemaObjectName n)
    {
        var sch = n.SchemaIdentifier?.Value.ToLowerInvariant();
        return Virtual(n.DatabaseIdentifier?.Value, (sch == "sys" || sch == "information_schema" ? sch + "." : "") + n.BaseIdentifier.Value.ToLowerInvariant()) != null;
    }

    /// <summary>A system table or view as a SQLite sub-query, or null for an ordinary table.</summary>
    public string Virtual(string db, string key)
    {
        const string objs = "select name, rowid as id, rowid as object_id, case type when 'view' then 'V' when 'trigger' then 'TR' when 'index' then 'K' else 'U' end as xtype, " +
                            "case type when 'view' then 'V' when 'trigger' then 'TR' when 'index' then 'K' else 'U' end as type, 1 as uid, 0 as parent_obj, 1 as schema_id, '2000-01-01 00:00:00' as crdate from sqlite_master where type in ('table', 'view', 'trigger') and name not like 'sqlite_%' and name not like '\\_\\_%' escape '\\' " +
                            "union all select name, 1000000 + rowid, 1000000 + rowid, 'P', 'P', 1, 0, 1, '2000-01-01 00:00:00' from __procs " +
                            "union all select name, 2000000 + rowid, 2000000 + rowid, type, type, 1, 0, 1, '2000-01-01 00:00:00' from __funcs";
        const string cols = "select m.name as TABLE_NAME, p.name as COLUMN_NAME, dtype_(p.type) as DATA_TYPE, p.cid + 1 as ORDINAL_POSITION, case when p.\"notnull\" then 'NO' else 'YES' end as IS_NULLABLE, " +
                            "p.dflt_value as COLUMN_DEFAULT, null as CHARACTER_MAXIMUM_LENGTH, 'dbo' as TABLE_SCHEMA, m.rowid as id, m.rowid as object_id, p.name as name, p.cid + 1 as colid, p.cid + 1 as column_id " +
                            "from sqlite_master m join pragma_table_info(m.name) p where m.type in ('table', 'view') and m.name not like '\\_\\_%' escape '\\' and m.name not like 'sqlite_%'";
        switch (key)
        {
            case "sysdatabases": case "sys.databases":
                int id = 0;
                return Union(SystemDbs.Concat(DbNames().Where(n => !SystemDbs.Contains(n, StringComparer.OrdinalIgnoreCase)))
                    .Select(n => $"select {Tx.Lit(n)} as name, {++id} as dbid, {id} as database_id, {Tx.Lit(PathOf(n))} as filename, '2000-01-01 00:00:00' as crdate, 0 as status, 150 as cmptlevel"));
            case "sysfiles": case "sys.database_files": case "sysaltfiles":
                var d = db ?? Db;
                return Union(new[] { $"select 1 as fileid, 1 as file_id, 1 as groupid, {Tx.Lit(d)} as name, {Tx.Lit(PathOf(d))} as filename, {Tx.Lit(PathOf(d))} as physical_name, 0 as type",
                                     $"select 2, 2, 0, {Tx.Lit(d + "_log")}, {Tx.Lit(PathOf(d) + ".ldf")}, {Tx.Lit(PathOf(d) + ".ldf")}, 1" });
            case "sysobjects": case "sys.objects": return "(" + objs + ")";
            case "sys.tables": return "(select * from (" + objs + ") where xtype = 'U')";
            case "sys.views": return "(select * from (" + objs + ") where xtype = 'V')";
            case "sys.procedures": return "(select * from (" + objs + ") where xtype = 'P')";
            case "information_schema.tables": return "(select name as TABLE_NAME, 'dbo' as TABLE_SCHEMA, case xtype when 'V' then 'VIEW' else 'BASE TABLE' end as TABLE_TYPE from (" + objs + ") where xtype in ('U', 'V'))";
            case "information_schema.routines": return "(select name as ROUTINE_NAME, 'PROCEDURE' as ROUTINE_TYPE, 'dbo' as ROUTINE_SCHEMA from __procs union all select name, 'FUNCTION', 'dbo' from __funcs)";
            case "information_schema.columns": case "syscolumns": case "sys.columns": return "(" + cols + ")";
            default: return null;
        }
    }

    /// <summary>Declared T-SQL type of a column name in any table of the current database, or else of the session's temp tables
    /// (declared or given by Retype), for computed columns.</summary>
    public string ColumnType(string col)
    {
        if (colTypes == null)
        {
            colTypes = new(StringComparer.OrdinalIgnoreCase);
            using var cmd = Con.CreateCommand();
            cmd.CommandText = "select p.name, p.type from sqlite_master m join pragma_table_info(m.name) p where m.type = 'table'"
                + " union all select p.name, p.type from sqlite_temp_master m join pragma_table_info(m.name, 'temp') p where m.type = 'table' and p.type glob '*[a-z]*'";
            using var r = cmd.ExecuteReader();
            while (r.Read()) colTypes.TryAdd(r.GetString(0), r.GetString(1).ToLowerInvariant());
        }
        return colTypes.TryGetValue(col, out var t) && t != "" ? t : null;
    }

    static string CheckName(string n) => Regex.IsMatch(n ?? "", @"^[\w\- ]+$") ? n : throw new SqlErr($"Invalid database name '{n}'.", 15151);

    string Name(IdentifierOrValueExpression n, Tx tx, Frame f) => n.Identifier?.Value ?? Convert.ToString(Scalar(tx, n.ValueExpression, f));

    void CreateDatabase(string name)
    {
        CheckName(name);
        if (Find(name) != null) throw new SqlErr($"Database '{name}' already exists. Choose a different database name.", 1801);
        Connect(name, true).Dispose();
        Done(0, false);
    }

    void DropDatabase(string name, bool ifExists)
    {
        var n = Find(name);
        if (n == null) { if (ifExists) return; throw new SqlErr($"Cannot drop the database '{name}', because it does not exist or you do not have permission.", 3701); }
        if (n.Equals(Db, StringComparison.OrdinalIgnoreCase) || n == "master") throw new SqlErr($"Cannot drop database \"{name}\" because it is currently in use.", 3702);
        CloseAll(n);
        foreach (var s in new[] { "", "-wal", "-shm" }) File.Delete(PathOf(n) + s);
    }

    void Backup(string name, string file)
    {
        var n = Find(name) ?? throw new SqlErr($"Database '{name}' does not exist.", 911);
        if (file == "" || !Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file)))) throw new SqlErr($"Cannot open backup device '{file}'. Operating system error 3(The system cannot find the path specified.).", 3201);
        File.Delete(file);
        var c = n.Equals(Db, StringComparison.OrdinalIgnoreCase) ? Con : Connect(n);
        try { using var cmd = c.CreateCommand(); cmd.CommandText = "vacuum into @f"; cmd.Parameters.AddWithValue("@f", file); cmd.ExecuteNonQuery(); }
        finally { if (c != con) c.Dispose(); }
        w.Error($"BACKUP DATABASE successfully processed.", 3014, 0, true);
        Done(0, false);
    }

    void Restore(RestoreStatement r, Tx tx, Frame f)
    {
        var file = Disk(Convert.ToString(Scalar(tx, r.Devices[0].PhysicalDevice, f)) ?? "");
        if (!File.Exists(file)) throw new SqlErr($"Cannot open backup device '{file}'. Operating system error 2(The system cannot find the file specified.).", 3201);
        using (var chk = new SqliteConnection($"Data Source={file};Mode=ReadOnly;Pooling=False"))
        {
            try { chk.Open(); using var cmd = chk.CreateCommand(); cmd.CommandText = "select count(*) from sqlite_master"; cmd.ExecuteScalar(); }
            catch (SqliteException) { throw new SqlErr("The media family on device '" + file + "' is incorrectly formed. SQL Server cannot process this media family.", 3241); }
        }
        if (r.Kind == RestoreStatementKind.FileListOnly || r.Kind == RestoreStatementKind.HeaderOnly)
        {
            var res = new Result();
            foreach (var (n, t) in new[] { ("LogicalName", "nvarchar"), ("PhysicalName", "nvarchar"), ("Type", "nvarchar"), ("FileGroupName", "nvarchar"), ("Size", "bigint"), ("FileId", "bigint") })
            { var c = V.TypeOf(t); c.Name = n; res.Cols.Add(c); }
            res.Rows.Add(new object[] { "data", Path.ChangeExtension(file, ".mdf"), "D", "PRIMARY", new FileInfo(file).Length, 1L });
            res.Rows.Add(new object[] { "log", Path.ChangeExtension(file, ".ldf"), "L", null, 0L, 2L });
            w.ResultSet(res, inProc);
            return;
        }
        var name = CheckName(Name(r.DatabaseName, tx, f));
        var target = Find(name) ?? name;
        if (target.Equals(Db, StringComparison.OrdinalIgnoreCase)) throw new SqlErr("Exclusive access could not be obtained because the database is in use.", 3101);
        CloseAll(target);
        foreach (var s in new[] { "-wal", "-shm" }) File.Delete(PathOf(target) + s);
        File.Copy(file, PathOf(target), true);
        w.Error("RESTORE DATABASE successfully processed.", 3014, 0, true);
        Done(0, false);
    }
}
