// Part of the SQL Server stand-in: the server side of TDS 7.4 as Mono's System.Data.SqlClient speaks it
// (pre-login without encryption, login, SQL batches, RPC calls, attention) and the column types it sends.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

sealed class TType
{
    public string N; public int Len; public byte P, S;
    public TType(string n, int len = 0, byte p = 0, byte s = 0) { N = n; Len = len; P = p; S = s; }
    public bool IsText => N == "nvarchar";
    static readonly DateTime Base = new DateTime(1900, 1, 1);

    // Declared T-SQL type ("nvarchar(50)", stored in SQLite as "nvarchar_50") to wire type.
    public static TType FromDecl(string d)
    {
        var a = d.ToLowerInvariant().Split('_', '(', ')', ',', ' ').Where(x => x != "").ToArray();
        int A(int k, int def) => a.Length > k ? (a[k] == "max" ? -1 : int.Parse(a[k])) : def;
        switch (a[0])
        {
            case "int": case "integer": return new TType("int");
            case "bigint": case "smallint": case "tinyint": case "bit": case "float": case "real": case "money":
            case "datetime": case "smalldatetime": case "uniqueidentifier": return new TType(a[0]);
            case "smallmoney": return new TType("money");
            case "decimal": case "numeric": return new TType("decimal", 0, (byte)A(1, 18), (byte)A(2, 0));
            case "date": case "datetime2": return new TType("datetime");
            case "char": case "varchar": case "nchar": case "nvarchar": return new TType("nvarchar", A(1, 1));
            case "sysname": return new TType("nvarchar", 128);
            case "binary": case "varbinary": return new TType("varbinary", A(1, 1));
            case "image": return new TType("varbinary", -1);
            default: return new TType("nvarchar", -1);
        }
    }

    // A value as SQLite keeps it (long, double, string, byte[] or null) for this type.
    public object Coerce(object v)
    {
        if (v == null || v is DBNull) return null;
        switch (N)
        {
            case "int": case "bigint": case "smallint": case "tinyint": return Convert.ToInt64(v is string s0 ? decimal.Parse(s0, C) : v);
            case "bit": return (v is string s1 ? s1.Trim().ToLowerInvariant() is "1" or "true" : Convert.ToDouble(v) != 0) ? 1L : 0L;
            case "float": case "real": case "decimal": case "money": return v is string s2 ? double.Parse(s2, C) : Convert.ToDouble(v);
            case "datetime": case "smalldatetime": return Fmt(Date(v));
            case "varbinary": return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, C));
            default: return v is byte[] b ? Encoding.UTF8.GetString(b) : v is double d ? d.ToString("R", C) : Convert.ToString(v, C);
        }
    }

    public static readonly System.Globalization.CultureInfo C = System.Globalization.CultureInfo.InvariantCulture;
    public static string Fmt(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", C);
    public static DateTime Date(object v) => v is string s ? DateTime.Parse(s, C) : v is DateTime d ? d : throw new FormatException("Conversion failed when converting to datetime.");

    public void WriteInfo(BinaryWriter w)
    {
        switch (N)
        {
            case "int": case "bigint": case "smallint": case "tinyint": w.Write((byte)0x26); w.Write((byte)Size); break;
            case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
            case "float": case "real": w.Write((byte)0x6D); w.Write((byte)Size); break;
            case "money": w.Write((byte)0x6E); w.Write((byte)8); break;
            case "decimal": w.Write((byte)0x6A); w.Write((byte)17); w.Write(P); w.Write(S); break;
            case "datetime": case "smalldatetime": w.Write((byte)0x6F); w.Write((byte)Size); break;
            case "uniqueidentifier": w.Write((byte)0x24); w.Write((byte)16); break;
            case "varbinary": w.Write((byte)0xA5); w.Write((ushort)(Len < 0 ? 0xFFFF : Len)); break;
            default: w.Write((byte)0xE7); w.Write((ushort)(Len < 0 ? 0xFFFF : Len * 2)); w.Write(Tds.Collation); break;
        }
    }

    int Size => N switch { "bigint" or "float" or "datetime" => 8, "smallint" => 2, "tinyint" => 1, _ => 4 };

    public void WriteValue(BinaryWriter w, object v)
    {
        v = Coerce(v);
        bool plp = (N == "nvarchar" || N == "varbinary") && Len < 0;
        if (v == null)
        {
            if (plp) w.Write(ulong.MaxValue); else if (N == "nvarchar" || N == "varbinary") w.Write((ushort)0xFFFF); else w.Write((byte)0);
            return;
        }
        switch (N)
        {
            case "int": case "bigint": case "smallint": case "tinyint":
                long l = (long)v; w.Write((byte)Size);
                if (Size == 8) w.Write(l); else if (Size == 4) w.Write((int)l); else if (Size == 2) w.Write((short)l); else w.Write((byte)l);
                break;
            case "bit": w.Write((byte)1); w.Write((byte)(long)v); break;
            case "float": w.Write((byte)8); w.Write((double)v); break;
            case "real": w.Write((byte)4); w.Write((float)(double)v); break;
            case "money":
                long m = (long)Math.Round((decimal)(double)v * 10000m); w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); break;
            case "decimal":
                decimal dv = Math.Round((decimal)(double)v, S);
                var bytes = new BigInteger(Math.Abs(dv) * (decimal)Math.Pow(10, S)).ToByteArray();
                w.Write((byte)17); w.Write((byte)(dv < 0 ? 0 : 1)); w.Write(bytes); w.Write(new byte[16 - bytes.Length]); break;
            case "datetime": case "smalldatetime":
                var dt = Date(v);
                if (N == "smalldatetime")
                {
                    dt = dt.AddSeconds(dt.Second >= 30 ? 60 - dt.Second : -dt.Second).AddMilliseconds(-dt.Millisecond);
                    w.Write((byte)4); w.Write((ushort)(dt.Date - Base).Days); w.Write((ushort)dt.TimeOfDay.TotalMinutes); break;
                }
                uint ticks = (uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3); int days = (dt.Date - Base).Days;
                if (ticks >= 25920000) { days++; ticks = 0; }
                w.Write((byte)8); w.Write(days); w.Write(ticks); break;
            case "uniqueidentifier": w.Write((byte)16); w.Write(Guid.Parse((string)v).ToByteArray()); break;
            default:
                var data = N == "varbinary" ? (byte[])v : Encoding.Unicode.GetBytes((string)v);
                if (!plp) { w.Write((ushort)data.Length); w.Write(data); break; }
                w.Write((ulong)data.Length); if (data.Length > 0) { w.Write(data.Length); w.Write(data); } w.Write(0); break;
        }
    }

    // TYPE_INFO and value of an RPC parameter: the type and the value as SQLite keeps it.
    public static (TType, object) Read(BinaryReader r)
    {
        byte t = r.ReadByte(); int len; Encoding enc = Encoding.Unicode;
        switch (t)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: case 0x32: case 0x3B: case 0x3E: case 0x3C: case 0x7A: case 0x3D: case 0x3A:
                len = t switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x7F or 0x3E or 0x3C or 0x3D => 8, _ => 4 };
                t = t switch { 0x30 or 0x34 or 0x38 or 0x7F => (byte)0x26, 0x32 => (byte)0x68, 0x3B or 0x3E => (byte)0x6D, 0x3C or 0x7A => (byte)0x6E, _ => (byte)0x6F };
                return Fixed(r, t, len, 0, true);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: return Fixed(r, t, r.ReadByte(), 0, false);
            case 0x6A: case 0x6C: { len = r.ReadByte(); byte p = r.ReadByte(), s = r.ReadByte(); var (_, v) = Fixed(r, t, len, s, false); return (new TType("decimal", 0, p, s), v); }
            case 0x28: return (new TType("datetime"), (len = r.ReadByte()) == 0 ? null : Fmt(new DateTime(1, 1, 1).AddDays(U24(r))));
            case 0x2A:
                {
                    byte scale = r.ReadByte(); len = r.ReadByte(); if (len == 0) return (new TType("datetime"), null);
                    var b = r.ReadBytes(len - 3); ulong tm = 0; for (int i = b.Length - 1; i >= 0; i--) tm = tm * 256 + b[i];
                    return (new TType("datetime"), Fmt(new DateTime(1, 1, 1).AddDays(U24(r)).AddTicks((long)(tm * Math.Pow(10, 7 - scale)))));
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int max = r.ReadUInt16();
                    bool bin = t == 0xA5 || t == 0xAD, uni = t == 0xE7 || t == 0xEF;
                    if (!bin) { var col = r.ReadBytes(5); if (!uni) enc = Tds.Enc(col); }
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        ulong total = r.ReadUInt64(); var ms = new MemoryStream();
                        if (total != ulong.MaxValue) for (int n; (n = r.ReadInt32()) > 0;) ms.Write(r.ReadBytes(n));
                        data = total == ulong.MaxValue ? null : ms.ToArray();
                    }
                    else { len = r.ReadUInt16(); data = len == 0xFFFF ? null : r.ReadBytes(len); }
                    var ty = new TType(bin ? "varbinary" : "nvarchar", max == 0xFFFF ? -1 : uni ? max / 2 : max);
                    return (ty, data == null ? null : bin ? data : enc.GetString(data));
                }
            case 0x23: case 0x63: case 0x22:
                {
                    r.ReadInt32(); if (t != 0x22) { var col = r.ReadBytes(5); if (t == 0x23) enc = Tds.Enc(col); }
                    len = r.ReadInt32(); var data = len < 0 ? null : r.ReadBytes(len);
                    return t == 0x22 ? (new TType("varbinary", -1), data) : (new TType("nvarchar", -1), data == null ? null : enc.GetString(data));
                }
            default: throw new NotSupportedException("parameter type 0x" + t.ToString("X2"));
        }
    }

    static int U24(BinaryReader r) { var b = r.ReadBytes(3); return b[0] | b[1] << 8 | b[2] << 16; }

    static (TType, object) Fixed(BinaryReader r, byte t, int len, byte scale, bool noLen)
    {
        var ty = t switch
        {
            0x26 => new TType(len switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" }),
            0x68 => new TType("bit"), 0x6D => new TType(len == 4 ? "real" : "float"), 0x6E => new TType("money"),
            0x6F => new TType(len == 4 ? "smalldatetime" : "datetime"), 0x24 => new TType("uniqueidentifier"), _ => new TType("decimal")
        };
        int n = noLen ? len : r.ReadByte();
        if (n == 0) return (ty, null);
        var b = r.ReadBytes(n);
        object v = t switch
        {
            0x26 => n switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
            0x68 => (long)(b[0] != 0 ? 1 : 0),
            0x6D => n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
            0x6E => n == 4 ? BitConverter.ToInt32(b) / 10000.0 : (double)(((long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m),
            0x6F => Fmt(n == 4 ? Base.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                               : Base.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3))),
            0x24 => new Guid(b).ToString().ToUpperInvariant(),
            _ => (double)((decimal)new BigInteger(b.AsSpan(1), true) / (decimal)Math.Pow(10, scale) * (b[0] == 0 ? -1 : 1))
        };
        return (ty, v);
    }
}

sealed class Tds
{
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };   // Turkish_CI_AS
    public static Encoding Enc(byte[] col) => Encoding.GetEncoding((col[0] | col[1] << 8 | (col[2] & 0x0F) << 16) == 0x041F ? 1254 : 1252);

    readonly NetworkStream s; readonly Engine e = new Engine();
    int packetSize = 4096; byte packetId;
    MemoryStream buf = new MemoryStream(); BinaryWriter w;

    public Tds(TcpClient c) { s = c.GetStream(); w = new BinaryWriter(buf); }

    public void Run()
    {
        try
        {
            for (var (type, data) = Read(); data != null; (type, data) = Read())
            {
                var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
                lock (Engine.Gate)
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(data); break;
                        case 0x01: Headers(r); e.Batch(Encoding.Unicode.GetString(r.ReadBytes(data.Length)), null); Results(false); break;
                        case 0x03: Headers(r); Rpc(r, data); break;
                        case 0x06: Done(0xFD, 0x20, 0, 0); break;
                        default: Error(40000, "Unsupported request type " + type); Done(0xFD, 2, 0, 0); break;
                    }
                Send();
            }
        }
        catch (Exception x) when (x is not (IOException or SocketException)) { Console.Error.WriteLine(x); }
        catch (Exception) { }
        finally { s.Dispose(); e.Close(); }
    }

    (byte, byte[]) Read()
    {
        var ms = new MemoryStream(); byte type = 0; var h = new byte[8];
        while (true)
        {
            if (!Fill(h)) return (0, null);
            type = h[0]; var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body)) return (0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (type, ms.ToArray());
        }
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, k; n < b.Length; n += k) if ((k = s.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Send()
    {
        w.Flush(); var all = buf.ToArray(); buf.SetLength(0);
        for (int off = 0; off < all.Length || off == 0;)
        {
            int n = Math.Min(packetSize - 8, all.Length - off); bool last = off + n >= all.Length;
            s.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, ++packetId, 0 });
            s.Write(all, off, n); off += n;
            if (last) break;
        }
    }

    static void Headers(BinaryReader r) { int total = r.ReadInt32(); r.ReadBytes(total - 4); }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS, terminator
        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 11, 0, 0x08, 0x34, 0, 0, 2, 0, 0 });
    }

    void Login(byte[] d)
    {
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        string db = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        if (db == "") db = "master";
        if (!e.Use(db))
        {
            Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11);
            Done(0xFD, 2, 0, 0); return;
        }
        EnvDb(e.Db, "master");
        Token(0xE3, x => { x.Write((byte)7); x.Write((byte)5); x.Write(Collation); x.Write((byte)0); });
        Token(0xAD, x => { x.Write((byte)1); x.Write(new byte[] { 0x74, 0, 0, 4 }); BVar(x, "Microsoft SQL Server"); x.Write(new byte[] { 11, 0, 0x08, 0x34 }); });
        Token(0xE3, x => { x.Write((byte)4); BVar(x, packetSize.ToString()); BVar(x, "4096"); });
        Done(0xFD, 0, 0, 0);
    }

    void Rpc(BinaryReader r, byte[] data)
    {
        int nameLen = r.ReadUInt16();
        string name = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
        r.ReadUInt16();
        var ps = new List<Engine.Param>();
        while (r.BaseStream.Position < data.Length && data[r.BaseStream.Position] is not (0x80 or 0xFF))
        {
            string pn = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)); byte status = r.ReadByte();
            var (t, v) = TType.Read(r);
            ps.Add(new Engine.Param { Name = pn, Type = t, Value = v, Out = (status & 1) != 0 });
        }
        int ret = 0;
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            e.Batch((string)ps[0].Value, ps.Skip(2).ToList());
        else ret = e.Proc(name, ps);
        bool failed = Results(true);
        w.Write((byte)0x79); w.Write(ret);
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i]; if (!p.Out) continue;
            w.Write((byte)0xAC); w.Write((ushort)i); BVar(w, p.Name); w.Write((byte)1); w.Write(0); w.Write((ushort)1);
            p.Type.WriteInfo(w); p.Type.WriteValue(w, p.Value);
        }
        Done(0xFE, failed ? 2 : 0, 0, 0);
    }

    // Writes what the engine produced; in a procedure the statement ends are DONEINPROC.
    bool Results(bool inProc)
    {
        var outs = e.Out.ToList(); e.Out.Clear(); bool failed = false;
        for (int i = 0; i < outs.Count; i++)
        {
            bool more = inProc || i < outs.Count - 1;
            switch (outs[i])
            {
                case Engine.Table t:
                    w.Write((byte)0x81); w.Write((ushort)t.Cols.Count);
                    foreach (var (n, ty) in t.Cols)
                    {
                        w.Write(0); w.Write((ushort)0x09); ty.WriteInfo(w); BVar(w, n); // nullable, updatability unknown (as for table columns)
                    }
                    foreach (var row in t.Rows) { w.Write((byte)0xD1); for (int c = 0; c < row.Length; c++) t.Cols[c].T.WriteValue(w, row[c]); }
                    break;
                case Engine.Done d: Done(inProc ? 0xFF : 0xFD, (more ? 1 : 0) | (d.Count >= 0 ? 0x10 : 0), d.Cmd, Math.Max(d.Count, 0)); break;
                case Engine.Err er:
                    Error(er.Number, er.Msg); failed = true;
                    if (!inProc) Done(0xFD, (more ? 1 : 0) | 2, 0, 0);
                    break;
                case string db: EnvDb(db, db); break;
            }
        }
        if (!inProc && (outs.Count == 0 || outs[^1] is not (Engine.Done or Engine.Err))) Done(0xFD, 0, 0, 0);
        return failed;
    }

    void EnvDb(string db, string old) => Token(0xE3, x => { x.Write((byte)1); BVar(x, db); BVar(x, old); });

    void Error(int number, string msg, byte cls = 16) => Token(0xAA, x =>
    {
        x.Write(number); x.Write((byte)1); x.Write(cls); x.Write((ushort)msg.Length); x.Write(Encoding.Unicode.GetBytes(msg));
        BVar(x, "SqlStandIn"); BVar(x, ""); x.Write(1);
    });

    void Done(int token, int status, int cmd, long count)
    {
        w.Write((byte)token); w.Write((ushort)status); w.Write((ushort)cmd); w.Write(count);
    }

    void Token(byte token, Action<BinaryWriter> body)
    {
        w.Write(token);
        var ms = new MemoryStream(); var x = new BinaryWriter(ms); body(x); x.Flush();
        w.Write((ushort)ms.Length); w.Write(ms.ToArray());
    }

    static void BVar(BinaryWriter x, string v) { x.Write((byte)v.Length); x.Write(Encoding.Unicode.GetBytes(v)); }
}
