// Stand-in for SQL Server: user functions (create/alter/drop function), kept in table __funcs of each database.
// Scalar and multi-statement table functions run through SQLite functions udf_/tvf_(name, args...), which call back into
// the session (a table function hands its rows back as JSON); inline table functions are put in place as sub-queries.
using System.Text.Json;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public partial class Session
{
    /// <summary>The session whose request is running (requests run one at a time under Gate).</summary>
    public static Session Cur;

    static void RegisterUdf(SqliteConnection c)
    {
        c.CreateFunction("udf_", (object[] a) => Cur.CallFunction(a[0].ToString(), a.Skip(1).Select(V.N).ToArray(), false), false);
        c.CreateFunction("tvf_", (object[] a) => Cur.CallFunction(a[0].ToString(), a.Skip(1).Select(V.N).ToArray(), true), false);
    }

    void CreateFunction(FunctionStatementBody fn, TSqlStatement st)
    {
        var name = fn.Name.BaseIdentifier.Value;
        var type = fn.ReturnType switch { SelectFunctionReturnType => "IF", TableValuedFunctionReturnType => "TF", _ => "FN" };
        if (fn is CreateFunctionStatement && Count("select count(*) from (select name from __funcs union all select name from __procs) where name = @n", name) > 0)
            throw new SqlErr($"There is already an object named '{name}' in the database.", 2714);
        var body = string.Concat(st.ScriptTokenStream.Skip(st.FirstTokenIndex).Take(st.LastTokenIndex - st.FirstTokenIndex + 1).Select(t => t.Text));
        Run("insert or replace into __funcs(name, type, body) values (@n, @t, @b)", new() { ["@n"] = name, ["@t"] = type, ["@b"] = body });
        Done(0, false);
    }

    /// <summary>A user function of the current database (its parsed body and translator), or null.</summary>
    public (FunctionStatementBody Fn, Tx Tx)? Function(string name)
    {
        string body;
        using (var cmd = Con.CreateCommand()) { cmd.CommandText = "select body from __funcs where name = @n"; cmd.Parameters.AddWithValue("@n", name); body = cmd.ExecuteScalar() as string; }
        if (body == null) return null;
        (TSqlScript, Tx) parsed;
        lock (ProcCache) if (!ProcCache.TryGetValue(body, out parsed)) { ProcCache[body] = parsed = Parse(body); parsed.Item2.Prefix = name.ToLowerInvariant(); }
        return ((FunctionStatementBody)parsed.Item1.Batches[0].Statements[0], parsed.Item2);
    }

    /// <summary>Runs a scalar or multi-statement table function; a table function returns its rows as a JSON array.</summary>
    object CallFunction(string name, object[] args, bool table)
    {
        var (fn, tx) = Function(name) is { } u && u.Fn.ReturnType is ScalarFunctionReturnType != table ? u : throw new SqlErr($"Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.{name}\", or the name is ambiguous.", 4121);
        var f = new Frame();
        for (int i = 0; i < fn.Parameters.Count; i++)
        {
            var p = fn.Parameters[i]; var pn = p.VariableName.Value.ToLowerInvariant();
            f.Types[pn] = Tx.TypeName(p.DataType);
            f.Vars[pn] = i < args.Length ? V.Conv(f.Types[pn], args[i]) : p.Value != null ? V.Conv(f.Types[pn], Scalar(tx, p.Value, f)) :
                throw new SqlErr($"An insufficient number of arguments were supplied for the procedure or function {name}.", 313);
        }
        var save = w; bool wasIn = inProc, wasFn = inFunc; w = new TokenWriter(); inProc = inFunc = true;
        try
        {
            if (fn.ReturnType is TableValuedFunctionReturnType tv) DeclareTable(tv.DeclareTableVariableBody, tx, f);
            foreach (var s in fn.StatementList?.Statements ?? new List<TSqlStatement>()) Exec(s, tx, f);
        }
        catch (ReturnEx) { }
        finally { w = save; inProc = wasIn; inFunc = wasFn; }
        if (fn.ReturnType is ScalarFunctionReturnType sr) return V.Conv(Tx.TypeName(sr.DataType), f.Ret);
        using var cmd = Cmd("select * from temp." + Tx.Q(tx.Prefix + ((TableValuedFunctionReturnType)fn.ReturnType).DeclareTableVariableBody.VariableName.Value.ToLowerInvariant()));
        using var r = cmd.ExecuteReader();
        var rows = new List<Dictionary<string, object>>();
        while (r.Read()) rows.Add(Enumerable.Range(0, r.FieldCount).ToDictionary(r.GetName, i => r.IsDBNull(i) ? null : r.GetValue(i)));
        return JsonSerializer.Serialize(rows);
    }

    /// <summary>A table variable as a temp table (a function's own are named after it); inside a function (where SQLite cannot drop while the caller reads) it is emptied instead.</summary>
    void DeclareTable(DeclareTableVariableBody d, Tx tx, Frame f)
    {
        var tv = tx.Prefix + d.VariableName.Value.ToLowerInvariant();
        if (!inFunc) Run("drop table if exists temp." + Tx.Q(tv));
        else if (Count("select count(*) from temp.sqlite_master where name = @n", tv) > 0) { Run("delete from temp." + Tx.Q(tv)); return; }
        CreateTable(tv, d.Definition, tx, true);
    }
}
