// Stand-in for SQL Server: value conversions between SQLite storage, T-SQL types and TDS, and the T-SQL functions
// that SQLite lacks (registered on every SQLite connection).
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

public class Col { public string Name, Type = "nvarchar"; public bool Max; public byte Scale = 4; }
public class Result { public List<Col> Cols = new(); public List<object[]> Rows = new(); }
public class SqlErr : Exception { public int Number; public SqlErr(string m, int n = 50000) : base(m) { Number = n; } }

public static class V
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd HH:mm:ss", "HH:mm:ss", "HH:mm" };

    /// <summary>T-SQL type name (lower case, maybe with (p,s)) to the stand-in's column type.</summary>
    public static Col TypeOf(string decl)
    {
        var t = (decl ?? "").ToLowerInvariant().Trim(); var b = t.Split('(')[0].Trim(); var c = new Col();
        c.Type = b switch
        {
            "int" or "integer" or "smallint" or "tinyint" => "int",
            "bigint" => "bigint", "bit" => "bit", "float" or "real" => "float",
            "money" or "smallmoney" => "money", "decimal" or "numeric" => "decimal",
            "datetime" or "date" or "smalldatetime" or "datetime2" => "datetime",
            "uniqueidentifier" => "uniqueidentifier",
            "image" or "varbinary" or "binary" or "timestamp" or "rowversion" => "varbinary",
            _ => "nvarchar",
        };
        if (c.Type == "decimal") { var p = t.Split('(', ',', ')'); c.Scale = p.Length > 2 && byte.TryParse(p[2].Trim(), out var s) ? s : (byte)0; }
        return c;
    }

    public static object N(object o) => o is DBNull ? null : o;

    /// <summary>A .NET value as SQLite stores it (GUID upper-case text, dates as text, bools as 0/1).</summary>
    public static object ToDb(object v) => N(v) switch
    {
        Guid g => g.ToString("D").ToUpperInvariant(),
        DateTime d => DateText(d),
        bool b => b ? 1L : 0L,
        decimal m => (double)m,
        int i => (long)i, short s => (long)s, byte y => (long)y, float f => (double)f,
        var o => o,
    };

    public static string DateText(DateTime d) => d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);

    public static DateTime? ParseDate(object v, int style = 0)
    {
        v = N(v);
        if (v is DateTime dt) return dt;
        if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
        if (v is not string s) return null;
        s = s.Trim();
        string f = style switch { 103 or 3 => "dd/MM/yyyy", 101 or 1 => "MM/dd/yyyy", 104 => "dd.MM.yyyy", 105 => "dd-MM-yyyy", _ => null };
        if (f != null && DateTime.TryParseExact(s.Split(' ')[0], f, Inv, DateTimeStyles.None, out var r)) return r;
        if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out r)) return r;
        return DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out r) ? r : null;
    }

    static bool IsNum(object o) => o is long || o is double;
    public static double? Num(object v)
    {
        v = N(v);
        if (v is long l) return l; if (v is double d) return d;
        if (v is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var r)) return r;
        return null;
    }

    /// <summary>CONVERT/CAST: returns the SQLite storage value for the target T-SQL type.</summary>
    public static object Conv(string type, object v, int style = 0)
    {
        v = N(v); if (v == null) return null;
        var c = TypeOf(type);
        switch (c.Type)
        {
            case "int": case "bigint":
                if (v is long) return v;
                if (v is double d) return (long)Math.Truncate(d);
                if (v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out var l)) return l;
                var n = Num(v); if (n != null) return (long)Math.Truncate(n.Value);
                throw new SqlErr($"Conversion failed when converting the value '{v}' to data type {type}.", 245);
            case "bit":
                if (v is string b && bool.TryParse(b.Trim(), out var bb)) return bb ? 1L : 0L;
                return (Num(v) ?? throw new SqlErr($"Conversion failed when converting the value '{v}' to data type bit.", 245)) != 0 ? 1L : 0L;
            case "float": case "money": case "decimal":
                if (v is long) return c.Type == "float" ? (double)(long)v : v;
                var x = Num(v) ?? throw new SqlErr($"Error converting data type nvarchar to {type}.", 8114);
                return c.Type == "decimal" ? Math.Round(x, c.Scale) : x;
            case "datetime":
                var dt = ParseDate(v, style) ?? throw new SqlErr("Conversion failed when converting date and/or time from character string.", 241);
                return type.StartsWith("date", StringComparison.OrdinalIgnoreCase) && !type.StartsWith("datetime", StringComparison.OrdinalIgnoreCase) ? DateText(dt.Date) : DateText(dt);
            case "uniqueidentifier":
                if (v is byte[] g && g.Length == 16) return new Guid(g).ToString("D").ToUpperInvariant();
                if (v is long z && z == 0 || v is byte[] { Length: < 16 } gz && gz.All(x => x == 0)) return Guid.Empty.ToString("D");
                if (Guid.TryParse(v.ToString(), out var gg)) return gg.ToString("D").ToUpperInvariant();
                throw new SqlErr("Conversion failed when converting from a character string to uniqueidentifier.", 8169);
            case "varbinary": return v is string vs ? System.Text.Encoding.Unicode.GetBytes(vs) : v;
            default:
                string text;
                if (v is double dd) text = dd.ToString("0.##############", Inv);
                else if (v is byte[] by) text = System.Text.Encoding.Unicode.GetString(by);
                else if (style != 0 && v is string ds && ParseDate(ds) is DateTime d2 && ds.Length >= 8)
                    text = d2.ToString(style switch { 103 or 3 => "dd/MM/yyyy", 101 or 1 => "MM/dd/yyyy", 111 => "yyyy/MM/dd", 112 => "yyyyMMdd", 108 => "HH:mm:ss", 23 => "yyyy-MM-dd", 121 => "yyyy-MM-dd HH:mm:ss.fff", _ => "yyyy-MM-dd HH:mm:ss" }, Inv);
                else text = Convert.ToString(v, Inv);
                // nvarchar(10) and the like keep the first 10 characters, as SQL Server cuts them.
                var p = type.Split('(', ')');
                return p.Length > 1 && int.TryParse(p[1], out var len) && text.Length > len ? text.Substring(0, len) : text;
        }
    }

    /// <summary>A SQLite value as the .NET value the column type sends; throws when it does not fit.</summary>
    public static object ToClient(Col c, object v)
    {
        v = N(v); if (v == null) return null;
        switch (c.Type)
        {
            case "int": var i = Convert.ToInt64(Conv("bigint", v)); if (i > int.MaxValue || i < int.MinValue) throw new OverflowException(); return (int)i;
            case "bigint": return Convert.ToInt64(Conv("bigint", v));
            case "bit": return Convert.ToInt64(Conv("bit", v)) != 0;
            case "float": return Convert.ToDouble(Conv("float", v));
            case "money": case "decimal": return Convert.ToDecimal(Conv("float", v) is long l ? l : (object)Convert.ToDouble(Conv("float", v)));
            case "datetime": return ParseDate(v) ?? throw new FormatException();
            case "uniqueidentifier": return Guid.Parse(Conv("uniqueidentifier", v).ToString());
            case "varbinary": return v as byte[] ?? throw new FormatException();
            default: return Conv("nvarchar", v);
        }
    }

    /// <summary>T-SQL '+': string concatenation when both are strings, arithmetic otherwise.</summary>
    public static object Add(object a, object b)
    {
        a = N(a); b = N(b); if (a == null || b == null) return null;
        if (a is long x && b is long y) return x + y;
        if (IsNum(a) && IsNum(b)) return Convert.ToDouble(a) + Convert.ToDouble(b);
        if (a is string sa && b is string sb) return sa + sb;
        var na = Num(a); var nb = Num(b);
        if (na != null && nb != null) return a is long && b is string sb2 && long.TryParse(sb2, out var lb) ? (long)a + lb : b is long && a is string sa2 && long.TryParse(sa2, out var la) ? la + (long)b : na.Value + nb.Value;
        if (ParseDate(a) is DateTime d && nb != null && a is string sd && sd.Length >= 8) return DateText(d.AddDays(nb.Value));
        return Convert.ToString(a, Inv) + Convert.ToString(b, Inv);
    }

    static string Part(object p) => (p?.ToString() ?? "").ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "mm" or "m" or "month" => "month", "dd" or "d" or "day" or "dy" or "y" or "dayofyear" => "day",
        "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second", "ms" or "millisecond" => "ms",
        "wk" or "ww" or "week" => "week", "dw" or "weekday" => "weekday", "qq" or "q" or "quarter" => "quarter", var o => o,
    };

    static long DatePart(string p, DateTime d) => p switch
    {
        "year" => d.Year, "month" => d.Month, "day" => d.Day, "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, "ms" => d.Millisecond,
        "weekday" => (int)d.DayOfWeek + 1, "quarter" => (d.Month - 1) / 3 + 1, "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
        _ => d.DayOfYear,
    };

    static object Dates(object[] a, Func<DateTime[], object> f)
    {
        var ds = new DateTime[a.Length];
        for (int i = 0; i < a.Length; i++) { var d = ParseDate(a[i]); if (d == null) return null; ds[i] = d.Value; }
        return f(ds);
    }

    public static string LastError = "";

    public static void Register(SqliteConnection c)
    {
        void F(string name, Func<object[], object> f, bool det = true) => c.CreateFunction(name, (object[] a) => f(a.Select(N).ToArray()), det);
        F("newid", a => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
        F("getdate", a => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv), false);
        F("getutcdate", a => DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv), false);
        F("error_message", a => LastError, false);
        F("conv", a => Conv(a[0].ToString(), a[1], a.Length > 2 && a[2] != null ? Convert.ToInt32(a[2]) : 0));
        F("tconv", a => { try { return Conv(a[0].ToString(), a[1], a.Length > 2 && a[2] != null ? Convert.ToInt32(a[2]) : 0); } catch (SqlErr) { return null; } });
        F("add_", a => Add(a[0], a[1]));
        F("len", a => a[0] == null ? null : (long)Convert.ToString(a[0], Inv).TrimEnd(' ').Length);
        F("charindex", a =>
        {
            if (a[0] == null || a[1] == null) return null;
            int start = a.Length > 2 && a[2] != null ? Math.Max(1, Convert.ToInt32(a[2])) : 1; var s = Convert.ToString(a[1], Inv);
            return start > s.Length ? 0L : (long)(s.IndexOf(Convert.ToString(a[0], Inv), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        });
        F("sleft", a => a[0] == null || a[1] == null ? null : Conv("nvarchar", a[0]) is string s ? s.Substring(0, Math.Clamp(Convert.ToInt32(a[1]), 0, s.Length)) : null);
        F("sright", a => a[0] == null || a[1] == null ? null : Conv("nvarchar", a[0]) is string s ? s.Substring(s.Length - Math.Clamp(Convert.ToInt32(a[1]), 0, s.Length)) : null);
        F("space", a => a[0] == null ? null : new string(' ', Math.Max(0, Convert.ToInt32(a[0]))));
        F("replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Convert.ToString(a[0], Inv), Math.Max(0, Convert.ToInt32(a[1])))));
        F("str", a => a[0] == null ? null : (Num(a[0]) ?? 0).ToString("F" + (a.Length > 2 ? Convert.ToInt32(a[2]) : 0), Inv).PadLeft(a.Length > 1 ? Convert.ToInt32(a[1]) : 10));
        F("ceiling", a => Num(a[0]) is double d ? (object)(a[0] is long ? (long)a[0] : Math.Ceiling(d)) : null);
        F("floor", a => Num(a[0]) is double d ? (object)(a[0] is long ? (long)a[0] : Math.Floor(d)) : null);
        F("power", a => Num(a[0]) is double x && Num(a[1]) is double y ? Math.Pow(x, y) : null);
        F("sqrt", a => Num(a[0]) is double x ? Math.Sqrt(x) : null);
        F("isnumeric", a => Num(a[0]) != null ? 1L : 0L);
        F("isdate", a => a[0] is string s && ParseDate(s) != null ? 1L : 0L);
        F("objname_", a => a[0]?.ToString().Split('.').Last().Trim('[', ']', '"'));
        F("dtype_", a => { var t = (a[0]?.ToString() ?? "").ToLowerInvariant().Split('(')[0].Trim(); return t == "integer" ? "int" : t; });
        F("dateadd", a => a[1] == null ? null : Dates(new[] { a[2] }, d =>
        {
            var n = Num(a[1]) ?? 0; int k = (int)n;
            return DateText(Part(a[0]) switch
            {
                "year" => d[0].AddYears(k), "month" => d[0].AddMonths(k), "quarter" => d[0].AddMonths(3 * k), "week" => d[0].AddDays(7 * k),
                "hour" => d[0].AddHours(n), "minute" => d[0].AddMinutes(n), "second" => d[0].AddSeconds(n), "ms" => d[0].AddMilliseconds(n), _ => d[0].AddDays(k),
            });
        }));
        F("datediff", a => Dates(new[] { a[1], a[2] }, d =>
        {
            var (x, y) = (d[0], d[1]);
            return Part(a[0]) switch
            {
                "year" => (long)(y.Year - x.Year), "month" => (long)((y.Year - x.Year) * 12 + y.Month - x.Month), "quarter" => (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3),
                "week" => (long)Math.Floor((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
                "hour" => (long)((new DateTime(y.Year, y.Month, y.Day, y.Hour, 0, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, 0, 0)).TotalHours),
                "minute" => (long)((new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, 0)).TotalMinutes),
                "second" => (long)((y.AddTicks(-(y.Ticks % TimeSpan.TicksPerSecond)) - x.AddTicks(-(x.Ticks % TimeSpan.TicksPerSecond))).TotalSeconds),
                "ms" => (long)(y - x).TotalMilliseconds,
                _ => (long)(y.Date - x.Date).TotalDays,
            };
        }));
        F("datepart", a => Dates(new[] { a[1] }, d => DatePart(Part(a[0]), d[0])));
        F("datename", a => Dates(new[] { a[1] }, d => Part(a[0]) == "month" ? d[0].ToString("MMMM", Inv) : Part(a[0]) == "weekday" ? d[0].DayOfWeek.ToString() : DatePart(Part(a[0]), d[0]).ToString()));
        F("year", a => Dates(a, d => (long)d[0].Year));
        F("month", a => Dates(a, d => (long)d[0].Month));
        F("day", a => Dates(a, d => (long)d[0].Day));
        c.CreateCollation("NOCASE", (x, y) => string.Compare(x, y, StringComparison.OrdinalIgnoreCase));
    }
}
