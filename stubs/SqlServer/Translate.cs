// Stand-in for SQL Server: turns T-SQL fragments (parsed by ScriptDom) into SQLite SQL. Tokens are copied one by one
// (brackets, N'' literals and variables adjusted); the syntax nodes that differ are re-written by overrides.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStub;

public class Tx : TSqlFragmentVisitor
{
    class Ov { public int S, E; public Func<string> F; }
    readonly IList<TSqlParserToken> toks;
    readonly Dictionary<int, List<Ov>> ovs = new();
    readonly HashSet<Ov> active = new();
    readonly Session ses;
    public HashSet<string> Vars = new();
    public Dictionary<string, string> Subst;
    public Dictionary<string, string> Ctes = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, IList<string>> CteTypes = new(StringComparer.OrdinalIgnoreCase);
    public string Prefix = "";

    public Tx(TSqlFragment root, Session s) { ses = s; toks = root.ScriptTokenStream; root.Accept(this); }

    void Add(TSqlFragment f, Func<string> fn)
    {
        if (f == null || f.FirstTokenIndex < 0) return;
        if (!ovs.TryGetValue(f.FirstTokenIndex, out var l)) ovs[f.FirstTokenIndex] = l = new();
        l.Add(new Ov { S = f.FirstTokenIndex, E = f.LastTokenIndex, F = fn });
    }

    public string E(TSqlFragment f)
    {
        if (f == null) return "";
        int a = f.FirstTokenIndex;
        if (f is ExistsPredicate) while (a > 0 && toks[a].TokenType != TSqlTokenType.Exists) a--;
        return Emit(a, f.LastTokenIndex);
    }
    public string Emit(int a, int b)
    {
        var sb = new StringBuilder();
        for (int i = a; i <= b;)
        {
            Ov best = null;
            if (ovs.TryGetValue(i, out var l))
                foreach (var o in l) if (!active.Contains(o) && o.E <= b && (best == null || o.E > best.E)) best = o;
            if (best == null) { sb.Append(Tok(i)); i++; continue; }
            active.Add(best);
            try { sb.Append(' ').Append(best.F()).Append(' '); } finally { active.Remove(best); }
            i = best.E + 1;
        }
        return sb.ToString();
    }

    string Tok(int i)
    {
        var t = toks[i]; var s = t.Text;
        switch (t.TokenType)
        {
            case TSqlTokenType.QuotedIdentifier: return Q(s.StartsWith("[") ? s[1..^1].Replace("]]", "]") : s[1..^1].Replace("\"\"", "\""));
            case TSqlTokenType.UnicodeStringLiteral: return s[1..];
            case TSqlTokenType.Variable: if (Subst != null && Subst.TryGetValue(s.ToLowerInvariant(), out var sub)) return sub; Vars.Add(s.ToLowerInvariant()); return s.ToLowerInvariant();
            case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
            case TSqlTokenType.Identifier: return s.StartsWith("#") ? Q(s) : s;
            case TSqlTokenType.Semicolon: return " ";
            default: return s;
        }
    }

    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";
    public static string Lit(object v) => v == null ? "null" : v is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>Table name as SQLite sees it: system views become sub-queries, database and schema prefixes go.</summary>
    public string Table(SchemaObjectName n)
    {
        string sch = n.SchemaIdentifier?.Value.ToLowerInvariant(), b = n.BaseIdentifier.Value;
        var v = ses.Virtual(n.DatabaseIdentifier?.Value, (sch == "sys" || sch == "information_schema" ? sch + "." : "") + b.ToLowerInvariant());
        return v ?? Q(b);
    }

    /// <summary>The type's name; with <paramref name="len"/> a character type keeps its length (values converted to it are cut).</summary>
    public static string TypeName(DataTypeReference d, bool len = false)
    {
        if (d == null) return "nvarchar";
        var n = d.Name.BaseIdentifier.Value.ToLowerInvariant();
        if (d is SqlDataTypeReference s && (n == "decimal" || n == "numeric"))
            return n + "(" + (s.Parameters.Count > 0 ? s.Parameters[0].Value : "18") + "," + (s.Parameters.Count > 1 ? s.Parameters[1].Value : "0") + ")";
        if (len && d is SqlDataTypeReference c && n is "char" or "nchar" or "varchar" or "nvarchar" && c.Parameters.Count > 0 && int.TryParse(c.Parameters[0].Value, out _))
            return n + "(" + c.Parameters[0].Value + ")";
        return n;
    }

    string Args(IList<ScalarExpression> ps, int skip = 0) => string.Join(", ", ps.Skip(skip).Select(E));

    public override void Visit(NamedTableReference n) => Add(n, () => Table(n.SchemaObject) + (n.Alias != null ? " as " + Q(n.Alias.Value) : ses.IsVirtual(n.SchemaObject) ? " as " + Q(n.SchemaObject.BaseIdentifier.Value) : ""));

    /// <summary>A table function in FROM: an inline one becomes its own SELECT with the arguments put in place of its
    /// parameters; a multi-statement one reads the JSON rows tvf_ returns.</summary>
    public override void Visit(SchemaObjectFunctionTableReference t) => Add(t, () =>
    {
        var name = t.SchemaObject.BaseIdentifier.Value; var alias = " as " + Q(t.Alias?.Value ?? name);
        var fn = Session.Cur.Function(name)?.Fn ?? throw new SqlErr($"Invalid object name '{name}'.", 208);
        if (fn.ReturnType is TableValuedFunctionReturnType tv)
            return "(select " + string.Join(", ", tv.DeclareTableVariableBody.Definition.ColumnDefinitions.Select(c => "json_extract(value, " + Lit("$.\"" + c.ColumnIdentifier.Value + "\"") + ") as " + Q(c.ColumnIdentifier.Value))) +
                   " from json_each(" + Udf("tvf_", name, fn, t.Parameters) + "))" + alias;
        var inner = new Tx(fn, ses) { Subst = new() };
        for (int i = 0; i < fn.Parameters.Count; i++)
            inner.Subst[fn.Parameters[i].VariableName.Value.ToLowerInvariant()] = "conv(" + Lit(TypeName(fn.Parameters[i].DataType)) + ", " + (i < t.Parameters.Count && t.Parameters[i] is not DefaultLiteral ? E(t.Parameters[i]) : inner.E(fn.Parameters[i].Value)) + ")";
        return "(" + inner.E(((SelectFunctionReturnType)fn.ReturnType).SelectStatement) + ")" + alias;
    });

    public override void Visit(VariableTableReference v) => Add(v, () => Q(Prefix + v.Variable.Name.ToLowerInvariant()) + (v.Alias != null ? " as " + Q(v.Alias.Value) : ""));

    public override void Visit(ColumnReferenceExpression c)
    {
        var ids = c.MultiPartIdentifier?.Identifiers;
        if (ids != null && ids.Count >= 3) Add(c, () => string.Join(".", ids.Skip(ids.Count - 2).Select(x => Q(x.Value))));
    }

    public override void Visit(FunctionCall f)
    {
        var n = f.FunctionName.Value.ToLowerInvariant();
        string Call(string name, string args) => name + "(" + (f.UniqueRowFilter == UniqueRowFilter.Distinct ? "distinct " : "") + args + ")" + (f.OverClause != null ? " " + E(f.OverClause) : "");
        switch (n)
        {
            case "isnull": Add(f, () => "(" + Call("ifnull", Args(f.Parameters)) + " collate nocase)"); break;
            case "substring": Add(f, () => Call("substr", Args(f.Parameters))); break;
            case "datalength": Add(f, () => Call("length", Args(f.Parameters))); break;
            case "scope_identity": Add(f, () => "last_insert_rowid()"); break;
            case "dateadd": case "datediff": case "datepart": case "datename":
                Add(f, () => Call(n, Lit(E(f.Parameters[0]).Trim().Trim('"', '\'')) + ", " + Args(f.Parameters, 1))); break;
            case "object_id": Add(f, () => "(select id from " + ses.Virtual(null, "sysobjects") + " where name = objname_(" + E(f.Parameters[0]) + "))"); break;
            case "db_name": Add(f, () => Lit(ses.Db)); break;
            default: if (f.CallTarget is MultiPartIdentifierCallTarget { MultiPartIdentifier.Identifiers: [{ Value: var sch }] } && sch.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                    Add(f, () => Udf("udf_", f.FunctionName.Value, Session.Cur.Function(f.FunctionName.Value)?.Fn, f.Parameters)); break;
        }
    }
    /// <summary>Call of SQLite function udf_ (scalar) or tvf_ (multi-statement table function); DEFAULT takes the parameter's default.</summary>
    string Udf(string sqlite, string name, FunctionStatementBody fn, IList<ScalarExpression> ps) =>
        sqlite + "(" + Lit(name) + string.Concat(ps.Select((p, i) => ", " + (p is DefaultLiteral && i < fn?.Parameters.Count ? new Tx(fn, ses).E(fn.Parameters[i].Value) : E(p)))) + ")";
    public override void Visit(LeftFunctionCall f) => Add(f, () => "sleft(" + Args(f.Parameters) + ")");
    public override void Visit(RightFunctionCall f) => Add(f, () => "sright(" + Args(f.Parameters) + ")");
    public override void Visit(ConvertCall c) => Add(c, () => Conv(c) + Lit(TypeName(c.DataType, true)) + ", " + E(c.Parameter) + (c.Style != null ? ", " + E(c.Style) : "") + ")");
    public override void Visit(CastCall c) => Add(c, () => Conv(c) + Lit(TypeName(c.DataType, true)) + ", " + E(c.Parameter) + ")");
    public override void Visit(TryConvertCall c) => Add(c, () => "tconv(" + Lit(TypeName(c.DataType, true)) + ", " + E(c.Parameter) + ")");
    public override void Visit(TryCastCall c) => Add(c, () => "tconv(" + Lit(TypeName(c.DataType, true)) + ", " + E(c.Parameter) + ")");
    /// <summary>In WHERE / ON conditions a failed conversion gives NULL (tconv): SQL Server may filter the row out by
    /// another condition before converting, SQLite does not promise that order.</summary>
    readonly List<(int S, int E)> conds = new();
    public override void Visit(WhereClause w) => conds.Add((w.FirstTokenIndex, w.LastTokenIndex));
    public override void Visit(QualifiedJoin j) { if (j.SearchCondition != null) conds.Add((j.SearchCondition.FirstTokenIndex, j.SearchCondition.LastTokenIndex)); }
    string Conv(TSqlFragment c) => conds.Any(r => r.S <= c.FirstTokenIndex && c.LastTokenIndex <= r.E) ? "tconv(" : "conv(";
    public override void Visit(CoalesceExpression c) => Add(c, () => "(coalesce(" + Args(c.Expressions) + ") collate nocase)");
    public override void Visit(IIfCall c) => Add(c, () => "(case when " + E(c.Predicate) + " then " + E(c.ThenExpression) + " else " + E(c.ElseExpression) + " end)");
    public override void Visit(ParameterlessCall c) => Add(c, () => c.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "getdate()" : "'dbo'");
    public override void Visit(BinaryExpression b) { if (b.BinaryExpressionType == BinaryExpressionType.Add) Add(b, () => "add_(" + E(b.FirstExpression) + ", " + E(b.SecondExpression) + ")"); }
    public override void Visit(SelectSetVariable s) => Add(s, () => E(s.Expression));
    public override void Visit(GlobalVariableExpression g) => Add(g, () => g.Name.ToLowerInvariant() switch
    {
        "@@identity" => "last_insert_rowid()", "@@rowcount" => "changes()", "@@trancount" => ses.TranCount.ToString(), "@@error" => "0",
        "@@version" => "'Microsoft SQL Server (stand-in over SQLite)'", "@@spid" => "51", "@@servername" => "'SQLSTUB'", _ => "null",
    });

    public override void Visit(QuerySpecification q)
    {
        if (q.TopRowFilter == null) return;
        var top = q.TopRowFilter;
        Add(top, () => "");
        if (!top.Percent) Add(q, () => unionParts.Contains(q) ? "select * from (" + E(q) + " limit " + E(top.Expression) + ")" : E(q) + " limit " + E(top.Expression));
    }
    readonly HashSet<QueryExpression> unionParts = new();
    public override void Visit(BinaryQueryExpression b) { unionParts.Add(b.FirstQueryExpression); unionParts.Add(b.SecondQueryExpression); }

    public override void Visit(SelectStatement s)
    {
        if (s.Into == null) return;
        int into = s.Into.FirstTokenIndex - 1;
        while (into > 0 && toks[into].TokenType != TSqlTokenType.Into) into--;
        if (!ovs.TryGetValue(into, out var l)) ovs[into] = l = new();
        l.Add(new Ov { S = into, E = s.Into.LastTokenIndex, F = () => "" });
    }

    public override void Visit(InsertSpecification i) => Add(i, () =>
        "insert into " + E(i.Target) + (i.Columns.Count > 0 ? " (" + string.Join(", ", i.Columns.Select(c => Q(c.MultiPartIdentifier.Identifiers.Last().Value))) + ")" : "") + " " +
        (i.InsertSource == null ? "default values" : E(i.InsertSource)));

    /// <summary>UPDATE/DELETE with a FROM clause become row-id sub-queries, which SQLite understands.</summary>
    string Target(TableReference t, FromClause from, out string alias)
    {
        var name = ((NamedTableReference)t).SchemaObject.BaseIdentifier.Value; alias = null;
        if (from == null) return Table(((NamedTableReference)t).SchemaObject);
        foreach (var r in from.TableReferences.SelectMany(Flat))
            if (r is NamedTableReference n && (string.Equals(n.Alias?.Value, name, StringComparison.OrdinalIgnoreCase) || n.Alias == null && string.Equals(n.SchemaObject.BaseIdentifier.Value, name, StringComparison.OrdinalIgnoreCase)))
            { alias = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value; return Table(n.SchemaObject); }
        alias = name; return Q(name);
    }
    static IEnumerable<TableReference> Flat(TableReference r) => r is JoinTableReference j ? Flat(j.FirstTableReference).Concat(Flat(j.SecondTableReference)) : new[] { r };

    public override void Visit(UpdateSpecification u) => Add(u, () =>
    {
        var t = Target(u.Target, u.FromClause, out var alias);
        string Col(AssignmentSetClause a) => a.Column != null ? Q(a.Column.MultiPartIdentifier.Identifiers.Last().Value) : null;
        if (u.FromClause == null)
            return "update " + t + " set " + string.Join(", ", u.SetClauses.Select(c => c is AssignmentSetClause a ? Col(a) + " = " + E(a.NewValue) : E(c))) + " " + E(u.WhereClause);
        var cond = " where " + Q(alias) + ".rowid = u__.rowid" + (u.WhereClause != null ? " and (" + E(u.WhereClause.SearchCondition) + ")" : "");
        return "update " + t + " as u__ set " + string.Join(", ", u.SetClauses.OfType<AssignmentSetClause>().Select(a => Col(a) + " = (select " + E(a.NewValue) + " " + E(u.FromClause) + cond + ")")) +
               " where u__.rowid in (select " + Q(alias) + ".rowid " + E(u.FromClause) + (u.WhereClause != null ? " " + E(u.WhereClause) : "") + ")";
    });

    public override void Visit(DeleteSpecification d) => Add(d, () =>
    {
        var t = Target(d.Target, d.FromClause, out var alias);
        if (d.FromClause == null) return "delete from " + t + " " + E(d.WhereClause);
        return "delete from " + t + " where rowid in (select " + Q(alias) + ".rowid " + E(d.FromClause) + " " + E(d.WhereClause) + ")";
    });

    // ---- types of computed result columns ----
    public string TypeOf(ScalarExpression e, Dictionary<string, string> varTypes)
    {
        switch (e)
        {
            case ColumnReferenceExpression c: return c.MultiPartIdentifier?.Identifiers.Last().Value is not string n ? null : Ctes.TryGetValue(n, out var ct) ? ct : ses.ColumnType(n);
            case ConvertCall c: return TypeName(c.DataType);
            case CastCall c: return TypeName(c.DataType);
            case TryConvertCall c: return TypeName(c.DataType);
            case TryCastCall c: return TypeName(c.DataType);
            case IntegerLiteral: return "int";
            case NumericLiteral: return "float";
            case StringLiteral: return "nvarchar";
            case ParenthesisExpression p: return TypeOf(p.Expression, varTypes);
            case UnaryExpression u: return TypeOf(u.Expression, varTypes);
            case ScalarSubquery s: return s.QueryExpression is QuerySpecification q && q.SelectElements.FirstOrDefault() is SelectScalarExpression x ? TypeOf(x.Expression, varTypes) : null;
            case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => TypeOf(w.ThenExpression, varTypes)).Append(sc.ElseExpression == null ? null : TypeOf(sc.ElseExpression, varTypes)).FirstOrDefault(t => t != null);
            case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => TypeOf(w.ThenExpression, varTypes)).Append(sc.ElseExpression == null ? null : TypeOf(sc.ElseExpression, varTypes)).FirstOrDefault(t => t != null);
            case CoalesceExpression co: return co.Expressions.Select(x => TypeOf(x, varTypes)).FirstOrDefault(t => t != null);
            case IIfCall i: return TypeOf(i.ThenExpression, varTypes) ?? TypeOf(i.ElseExpression, varTypes);
            case VariableReference v: return varTypes.TryGetValue(v.Name.ToLowerInvariant(), out var vt) ? vt : null;
            case GlobalVariableExpression g: return g.Name.ToLowerInvariant() is "@@identity" ? "decimal(38,0)" : g.Name.ToLowerInvariant() is "@@version" or "@@servername" ? "nvarchar" : "int";
            case LeftFunctionCall or RightFunctionCall: return "nvarchar";
            case ParameterlessCall p: return p.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "datetime" : "nvarchar";
            case BinaryExpression b:
                var (x1, x2) = (TypeOf(b.FirstExpression, varTypes), TypeOf(b.SecondExpression, varTypes));
                if (x1 == null || x2 == null) return x1 ?? x2;
                string[] rank = { "datetime", "float", "decimal", "money", "bigint", "int", "bit" };
                var (c1, c2) = (V.TypeOf(x1).Type, V.TypeOf(x2).Type);
                if (c1 == "nvarchar" || c2 == "nvarchar") return b.BinaryExpressionType == BinaryExpressionType.Add && c1 == "nvarchar" && c2 == "nvarchar" ? "nvarchar" : c1 == "nvarchar" ? x2 : x1;
                return Array.IndexOf(rank, c1) <= Array.IndexOf(rank, c2) ? x1 : x2;
            case FunctionCall f:
                var fa = f.Parameters.Count > 0 ? TypeOf(f.Parameters[0], varTypes) : null;
                return f.FunctionName.Value.ToLowerInvariant() switch
                {
                    "count" or "len" or "charindex" or "datediff" or "datepart" or "year" or "month" or "day" or "row_number" or "rank" or "dense_rank" or "isnumeric" or "isdate" or "object_id" => "int",
                    "count_big" => "bigint",
                    "sum" or "avg" => fa == "bit" ? "int" : fa,
                    "min" or "max" or "isnull" or "abs" or "round" or "ceiling" or "floor" => fa,
                    "getdate" or "getutcdate" or "dateadd" => "datetime",
                    "newid" => "uniqueidentifier",
                    "scope_identity" => "decimal(38,0)",
                    "power" or "sqrt" or "rand" => "float",
                    var u when f.CallTarget != null && Session.Cur.Function(u)?.Fn.ReturnType is ScalarFunctionReturnType sr => TypeName(sr.DataType),
                    _ => "nvarchar",
                };
            default: return null;
        }
    }
}
