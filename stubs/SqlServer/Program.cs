// Stand-in for SQL Server: settings, the TCP listener and the TDS 7.4 protocol (pre-login, login, SMP/MARS framing,
// SQL batches, RPC, transaction manager requests) for running and testing the program without a real SQL Server.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace SqlServerStub;

public class Settings
{
    public int Port { get; set; } = 14330;
    public string DataFolder { get; set; } = Path.Combine(Path.GetTempPath(), "sqlstub-data");
    public string User { get; set; } = "sa";
    public string Password { get; set; } = "Stub.Pass123";

    public static Settings Load(string[] args)
    {
        var s = new Settings();
        string file = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
        for (int i = 0; i + 1 < args.Length; i++) if (args[i] == "--settings") file = args[i + 1];
        if (File.Exists(file)) s = JsonSerializer.Deserialize<Settings>(File.ReadAllText(file), new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip }) ?? s;
        for (int i = 0; i + 1 < args.Length; i += 2)
            switch (args[i].TrimStart('-').ToLowerInvariant())
            {
                case "port": s.Port = int.Parse(args[i + 1]); break;
                case "data": s.DataFolder = args[i + 1]; break;
                case "user": s.User = args[i + 1]; break;
                case "password": s.Password = args[i + 1]; break;
            }
        return s;
    }
}

public static class Program
{
    public static Settings Config;

    public static void Main(string[] args)
    {
        Config = Settings.Load(args);
        Directory.CreateDirectory(Config.DataFolder);
        var listener = new TcpListener(IPAddress.Loopback, Config.Port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{Config.Port}, data in {Config.DataFolder}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new TdsConnection(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>Builds a TDS token stream for one response message.</summary>
public class TokenWriter
{
    public MemoryStream Buf = new();
    int lastDone = -1;
    public void B(int b) => Buf.WriteByte((byte)b);
    public void U16(int v) { B(v); B(v >> 8); }
    public void I32(int v) => Buf.Write(BitConverter.GetBytes(v));
    public void I64(long v) => Buf.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => Buf.Write(b);
    public void BVar(string s) { s ??= ""; B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void Done(int status, long count, bool inProc = false, int token = 0, int curCmd = 0xC5)
    {
        B(token != 0 ? token : inProc ? 0xFF : 0xFD);
        lastDone = (int)Buf.Position;
        U16(status | 0x01); U16(curCmd); I64(count);
    }
    /// <summary>Clears the MORE bit of the last DONE token, or adds a final DONE.</summary>
    public void Finish(bool rpc = false)
    {
        if (rpc || lastDone < 0 || Buf.Length != lastDone + 12) { Done(0, 0, false, rpc ? 0xFE : 0xFD); }
        var a = Buf.GetBuffer(); a[lastDone] &= 0xFE;
    }
    public void Error(string msg, int number = 50000, int cls = 16, bool info = false)
    {
        var body = new TokenWriter();
        body.I32(number); body.B(1); body.B(cls); body.UsVar(msg); body.BVar("SQLSTUB"); body.BVar(""); body.I32(1);
        B(info ? 0xAB : 0xAA); U16((int)body.Buf.Length); Bytes(body.Buf.ToArray());
    }
    public void EnvChange(int type, byte[] newV, byte[] oldV)
    {
        B(0xE3); U16(3 + newV.Length + oldV.Length); B(type); B(newV.Length); Bytes(newV); B(oldV.Length); Bytes(oldV);
    }
    public void EnvString(int type, string newV, string oldV)
    {
        var n = Encoding.Unicode.GetBytes(newV); var o = Encoding.Unicode.GetBytes(oldV);
        B(0xE3); U16(3 + n.Length + o.Length); B(type); B(newV.Length); Bytes(n); B(oldV.Length); Bytes(o);
    }

    public void TypeInfo(Col c)
    {
        switch (c.Type)
        {
            case "int": B(0x26); B(4); break;
            case "bigint": B(0x26); B(8); break;
            case "bit": B(0x68); B(1); break;
            case "float": B(0x6D); B(8); break;
            case "money": B(0x6E); B(8); break;
            case "decimal": B(0x6A); B(17); B(38); B(c.Scale); break;
            case "datetime": B(0x6F); B(8); break;
            case "uniqueidentifier": B(0x24); B(16); break;
            case "varbinary": B(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
            default: B(0xE7); U16(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
        }
    }
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public void ColMetadata(List<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols) { I32(0); U16(0x0009); TypeInfo(c); BVar(c.Name); }
    }

    public void Value(Col c, object v)
    {
        bool nul = v == null || v is DBNull;
        switch (c.Type)
        {
            case "int": if (nul) B(0); else { B(4); I32(Convert.ToInt32(v)); } break;
            case "bigint": if (nul) B(0); else { B(8); I64(Convert.ToInt64(v)); } break;
            case "bit": if (nul) B(0); else { B(1); B(Convert.ToBoolean(v) ? 1 : 0); } break;
            case "float": if (nul) B(0); else { B(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
            case "money":
                if (nul) B(0);
                else { long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m); B(8); I32((int)(m >> 32)); I32((int)m); }
                break;
            case "decimal":
                if (nul) B(0);
                else
                {
                    decimal d = Math.Round(Convert.ToDecimal(v), c.Scale);
                    var big = new System.Numerics.BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, c.Scale));
                    var raw = big.ToByteArray(); var b16 = new byte[16]; Array.Copy(raw, b16, Math.Min(16, raw.Length));
                    B(17); B(d < 0 ? 0 : 1); Bytes(b16);
                }
                break;
            case "datetime":
                if (nul) B(0);
                else
                {
                    var dt = (DateTime)v; var day = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    B(8); I32(day); I32((int)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
                }
                break;
            case "uniqueidentifier": if (nul) B(0); else { B(16); Bytes(((Guid)v).ToByteArray()); } break;
            default:
                byte[] data = nul ? null : v is byte[] bb ? bb : Encoding.Unicode.GetBytes(v.ToString());
                if (c.Max)
                {
                    if (data == null) { I64(-1); break; }
                    I64(data.Length); if (data.Length > 0) { I32(data.Length); Bytes(data); } I32(0);
                }
                else if (data == null) U16(0xFFFF);
                else { U16(data.Length); Bytes(data); }
                break;
        }
    }

    public void ResultSet(Result r, bool inProc)
    {
        ColMetadata(r.Cols);
        foreach (var row in r.Rows) { B(0xD1); for (int i = 0; i < r.Cols.Count; i++) Value(r.Cols[i], row[i]); }
        Done(0x10, r.Rows.Count, inProc, 0, 0xC1);
    }
}

/// <summary>One client connection: framing (plain TDS or SMP sessions for MARS) and request dispatch.</summary>
public class TdsConnection
{
    readonly Stream net;
    readonly Dictionary<int, MarsSession> sessions = new();
    readonly Session sql = new();
    bool mars;
    int packetSize = 4096;
    readonly object sendLock = new();

    class MarsSession { public List<byte> Pending = new(); public MemoryStream Msg = new(); public uint Recv, Granted = 4, SendSeq; }

    public TdsConnection(TcpClient c) { net = c.GetStream(); }

    byte[] ReadExact(int n)
    {
        var b = new byte[n]; int o = 0;
        while (o < n) { int r = net.Read(b, o, n - o); if (r <= 0) throw new EndOfStreamException(); o += r; }
        return b;
    }

    public void Run()
    {
        var plain = new MarsSession();
        try
        {
            while (true)
            {
                var h = ReadExact(1);
                if (h[0] == 0x53 && mars)
                {
                    var rest = ReadExact(15);
                    int flags = rest[0], sid = BitConverter.ToUInt16(rest, 1); int len = BitConverter.ToInt32(rest, 3);
                    if (flags == 0x01) { lock (sendLock) sessions[sid] = new MarsSession(); if (Session.Trace) Console.WriteLine("MARS session " + sid); continue; }
                    if (flags == 0x04) { lock (sendLock) sessions.Remove(sid); continue; }
                    if (flags != 0x08) continue;
                    var payload = ReadExact(len - 16);
                    MarsSession s;
                    lock (sendLock)
                    {
                        if (!sessions.TryGetValue(sid, out s)) sessions[sid] = s = new MarsSession();
                        s.Recv++;
                        if (s.Granted - s.Recv < 4) { s.Granted = s.Recv + 8; SendSmp(sid, s, 0x02, Array.Empty<byte>()); }
                    }
                    s.Pending.AddRange(payload);
                    while (s.Pending.Count >= 8)
                    {
                        int plen = (s.Pending[2] << 8) | s.Pending[3];
                        if (s.Pending.Count < plen) break;
                        var pk = s.Pending.GetRange(0, plen).ToArray(); s.Pending.RemoveRange(0, plen);
                        Packet(sid, s, pk);
                    }
                }
                else
                {
                    var hdr = new byte[8]; hdr[0] = h[0]; Array.Copy(ReadExact(7), 0, hdr, 1, 7);
                    int plen = (hdr[2] << 8) | hdr[3];
                    var pk = new byte[plen]; Array.Copy(hdr, pk, 8); Array.Copy(ReadExact(plen - 8), 0, pk, 8, plen - 8);
                    Packet(-1, plain, pk);
                }
            }
        }
        catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { sql.Dispose(); net.Dispose(); }
    }

    void Packet(int sid, MarsSession s, byte[] pk)
    {
        int type = pk[0], status = pk[1];
        if (type == 6) { var w = new TokenWriter(); w.Done(0x20, 0); w.Finish(); Send(sid, 4, w.Buf.ToArray()); return; }
        if ((status & 0x08) != 0 && s.Msg.Length == 0) sql.Reset();
        s.Msg.Write(pk, 8, pk.Length - 8);
        if ((status & 0x01) == 0) return;
        var msg = s.Msg.ToArray(); s.Msg = new MemoryStream();
        byte[] resp = type switch
        {
            0x12 => PreLogin(msg),
            0x10 => Login(msg),
            0x01 => sql.Batch(msg),
            0x03 => sql.Rpc(msg),
            0x0E => sql.TransactionManager(msg),
            _ => Fail("Unsupported request type " + type),
        };
        Send(sid, 4, resp);
    }

    static byte[] Fail(string m) { var w = new TokenWriter(); w.Error(m); w.Done(0x02, 0); w.Finish(); return w.Buf.ToArray(); }

    void SendSmp(int sid, MarsSession s, int flags, byte[] data)
    {
        var h = new byte[16 + data.Length];
        h[0] = 0x53; h[1] = (byte)flags; BitConverter.GetBytes((ushort)sid).CopyTo(h, 2); BitConverter.GetBytes(h.Length).CopyTo(h, 4);
        BitConverter.GetBytes(flags == 0x08 ? ++s.SendSeq : s.SendSeq).CopyTo(h, 8); BitConverter.GetBytes(s.Granted).CopyTo(h, 12);
        data.CopyTo(h, 16); net.Write(h);
    }

    void Send(int sid, int type, byte[] data)
    {
        int max = packetSize - 8, off = 0;
        lock (sendLock)
            do
            {
                int n = Math.Min(max, data.Length - off);
                var p = new byte[n + 8];
                p[0] = (byte)type; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[5] = 51; p[6] = 1;
                Array.Copy(data, off, p, 8, n); off += n;
                if (sid >= 0 && sessions.TryGetValue(sid, out var s)) SendSmp(sid, s, 0x08, p); else net.Write(p);
            } while (off < data.Length);
    }

    byte[] PreLogin(byte[] m)
    {
        bool wantMars = false;
        for (int i = 0; m[i] != 0xFF; i += 5)
            if (m[i] == 4) wantMars = m[(m[i + 1] << 8) | m[i + 2]] == 1;
        var opts = new List<(int, byte[])> { (0, new byte[] { 16, 0, 0, 0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { (byte)(wantMars ? 1 : 0) }) };
        var w = new MemoryStream(); int off = opts.Count * 5 + 1;
        foreach (var (t, d) in opts) { w.WriteByte((byte)t); w.WriteByte((byte)(off >> 8)); w.WriteByte((byte)off); w.WriteByte((byte)(d.Length >> 8)); w.WriteByte((byte)d.Length); off += d.Length; }
        w.WriteByte(0xFF);
        foreach (var (_, d) in opts) w.Write(d);
        mars = wantMars;
        return w.ToArray();
    }

    byte[] Login(byte[] m)
    {
        string Str(int at) { int o = BitConverter.ToUInt16(m, at), l = BitConverter.ToUInt16(m, at + 2); return Encoding.Unicode.GetString(m, o, l * 2); }
        packetSize = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
        string user = Str(36 + 4), db = Str(68);
        var pw = new byte[BitConverter.ToUInt16(m, 36 + 10) * 2]; Array.Copy(m, BitConverter.ToUInt16(m, 36 + 8), pw, 0, pw.Length);
        for (int i = 0; i < pw.Length; i++) { int b = pw[i] ^ 0xA5; pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
        var w = new TokenWriter();
        if (!string.Equals(user, Program.Config.User, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != Program.Config.Password)
        { w.Error($"Login failed for user '{user}'.", 18456, 14); w.Done(0x02, 0); w.Finish(); return w.Buf.ToArray(); }
        if (db == "") db = "master";
        try { sql.Open(db); }
        catch (Exception) { w.Error($"Cannot open database \"{db}\" requested by the login. The login failed.", 4060, 11); w.Done(0x02, 0); w.Finish(); return w.Buf.ToArray(); }
        w.EnvString(1, sql.Db, "master");
        w.EnvChange(7, TokenWriter.Collation, Array.Empty<byte>());
        w.EnvString(2, "us_english", "");
        w.EnvString(4, packetSize.ToString(), packetSize.ToString());
        var ack = new TokenWriter(); ack.B(1); ack.Bytes(new byte[] { 0x74, 0, 0, 4 }); ack.BVar("Microsoft SQL Server"); ack.Bytes(new byte[] { 16, 0, 0, 0 });
        w.B(0xAD); w.U16((int)ack.Buf.Length); w.Bytes(ack.Buf.ToArray());
        w.Done(0, 0); w.Finish();
        return w.Buf.ToArray();
    }
}
