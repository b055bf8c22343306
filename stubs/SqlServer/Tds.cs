// Stand-in for Microsoft SQL Server (a TDS front that hands T-SQL on to PostgreSQL), written for this program's own SQL.
// Tds.cs: the TDS 7.4 wire format: packets, PRELOGIN / LOGIN7 / RPC parsing, and the response tokens.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads whole TDS messages and writes responses split into packets of the negotiated size.</summary>
sealed class TdsStream
{
    public const byte SqlBatch = 1, Rpc = 3, Tabular = 4, Attention = 6, Login7 = 16, PreLogin = 18;
    readonly NetworkStream s;
    public int PacketSize = 4096;

    public TdsStream(NetworkStream s) { this.s = s; }

    void ReadExact(byte[] buf, int n)
    {
        int got = 0;
        while (got < n)
        {
            int r = s.Read(buf, got, n - got);
            if (r <= 0) throw new EndOfStreamException();
            got += r;
        }
    }

    /// <summary>One message: the packets up to the one with status bit 0x01. FirstStatus keeps the reset bit 0x08.</summary>
    public (byte Type, byte FirstStatus, byte[] Data) ReadMessage()
    {
        var hdr = new byte[8];
        var body = new MemoryStream();
        byte type = 0, first = 0;
        bool isFirst = true;
        while (true)
        {
            ReadExact(hdr, 8);
            int len = (hdr[2] << 8) | hdr[3];
            var data = new byte[len - 8];
            ReadExact(data, data.Length);
            body.Write(data);
            if (isFirst) { type = hdr[0]; first = hdr[1]; isFirst = false; }
            if ((hdr[1] & 0x01) != 0) break;
        }
        return (type, first, body.ToArray());
    }

    public void Send(byte[] payload, byte type = Tabular)
    {
        int max = PacketSize - 8, pos = 0, id = 1;
        do
        {
            int n = Math.Min(max, payload.Length - pos);
            bool last = pos + n >= payload.Length;
            var pkt = new byte[n + 8];
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            // Bytes 4 and 5 carry the SPID. It is fixed here at 51 for every connection, whereas
            // SQL Server puts each session's own SPID into every packet it sends.
            pkt[4] = 0; pkt[5] = 51; pkt[6] = (byte)id++; pkt[7] = 0;
            Buffer.BlockCopy(payload, pos, pkt, 8, n);
            s.Write(pkt);
            pos += n;
        } while (pos < payload.Length);
        s.Flush();
    }
}

/// <summary>A parameter of sp_executesql: its name (without @, lower case), T-SQL type and .NET value (null for NULL).</summary>
sealed class RpcParam
{
    public string Name;
    public string SqlType;   // e.g. "int", "nvarchar", "uniqueidentifier"
    public object Value;
}

static class TdsParse
{
    public static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    public static string Ucs2(byte[] d, int off, int chars) => Encoding.Unicode.GetString(d, off, chars * 2);

    /// <summary>PRELOGIN answer: VERSION, ENCRYPTION = 2 (not supported), INSTOPT, THREADID, MARS.</summary>
    public static byte[] PreLoginResponse()
    {
        // The client's PRELOGIN options are never read, and encryption is always answered as not
        // supported. SQL Server offers encryption, at least for the login exchange, and negotiates
        // TLS when the client asks for it.
        var opts = new (byte Tok, byte[] Val)[] {
            (0, new byte[] { 16, 0, 0x10, 0x00, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, Array.Empty<byte>()), (4, new byte[] { 0 }) };
        int hdrLen = 5 * opts.Length + 1, off = hdrLen;
        var ms = new MemoryStream();
        foreach (var (tok, val) in opts)
        {
            ms.WriteByte(tok); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
            ms.WriteByte((byte)(val.Length >> 8)); ms.WriteByte((byte)val.Length);
            off += val.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var (_, val) in opts) ms.Write(val);
        return ms.ToArray();
    }

    /// <summary>LOGIN7: packet size and database name (index 8 of the offset/length table).</summary>
    public static (int PacketSize, string Database, string User) ParseLogin7(byte[] d)
    {
        int packetSize = BitConverter.ToInt32(d, 8);
        string Field(int i)
        {
            int off = BitConverter.ToUInt16(d, 36 + 4 * i), len = BitConverter.ToUInt16(d, 38 + 4 * i);
            return len == 0 ? "" : Ucs2(d, off, len);
        }
        // The password in LOGIN7 is never read here, so nothing is checked against it. SQL Server
        // authenticates the login before it sends LOGINACK.
        return (packetSize, Field(8), Field(1));
    }

    /// <summary>The SQLBatch text after ALL_HEADERS.</summary>
    public static string BatchText(byte[] d)
    {
        int total = BitConverter.ToInt32(d, 0);
        return Encoding.Unicode.GetString(d, total, d.Length - total);
    }

    /// <summary>RPC sp_executesql: returns the statement text and the typed parameters.</summary>
    public static (string Sql, List<RpcParam> Params) ParseRpc(byte[] d)
    {
        int pos = BitConverter.ToInt32(d, 0);
        int nl = BitConverter.ToUInt16(d, pos); pos += 2;
        // SQL Server runs whatever stored procedure an RPC names, either by name or by one of its
        // fixed procedure ids. This stub accepts only sp_executesql and throws for every other
        // procedure.
        if (nl == 0xFFFF) { int procId = BitConverter.ToUInt16(d, pos); pos += 2; if (procId != 10) throw new NotSupportedException("RPC procedure id " + procId + " (only sp_executesql)"); }
        else { string name = Ucs2(d, pos, nl); pos += nl * 2; if (!name.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("RPC " + name + " (only sp_executesql)"); }
        pos += 2; // option flags
        var all = new List<RpcParam>();
        while (pos < d.Length && d[pos] != 0x80 && d[pos] != 0xFF) all.Add(ReadParam(d, ref pos));
        string sql = all.Count > 0 ? all[0].Value as string ?? "" : "";
        // Parameter reading stops at the first batch separator, so further RPCs packed into the
        // same request are never parsed, whereas SQL Server runs each of them in turn. Parameter
        // 1, the declaration list, is dropped, so each value keeps the type given by its own TDS
        // type info instead of being converted to its declared type as SQL Server does.
        return (sql, all.Skip(2).ToList());
    }

    static byte[] ReadPlp(byte[] d, ref int pos)
    {
        ulong total = BitConverter.ToUInt64(d, pos); pos += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int cl = BitConverter.ToInt32(d, pos); pos += 4;
            if (cl == 0) break;
            ms.Write(d, pos, cl); pos += cl;
        }
        return ms.ToArray();
    }

    static byte[] Take(byte[] d, ref int pos, int n) { var r = new byte[n]; Buffer.BlockCopy(d, pos, r, 0, n); pos += n; return r; }

    static RpcParam ReadParam(byte[] d, ref int pos)
    {
        int nl = d[pos++];
        var p = new RpcParam { Name = Ucs2(d, pos, nl).TrimStart('@').ToLowerInvariant() };
        pos += nl * 2;
        pos++; // status
        byte t = d[pos++];
        switch (t)
        {
            case 0x30: p.SqlType = "tinyint"; p.Value = (int)d[pos]; pos += 1; break;
            case 0x34: p.SqlType = "smallint"; p.Value = (int)BitConverter.ToInt16(d, pos); pos += 2; break;
            case 0x38: p.SqlType = "int"; p.Value = BitConverter.ToInt32(d, pos); pos += 4; break;
            case 0x7F: p.SqlType = "bigint"; p.Value = BitConverter.ToInt64(d, pos); pos += 8; break;
            case 0x32: p.SqlType = "bit"; p.Value = d[pos] != 0 ? 1 : 0; pos += 1; break;
            case 0x3E: p.SqlType = "float"; p.Value = BitConverter.ToDouble(d, pos); pos += 8; break;
            case 0x3B: p.SqlType = "real"; p.Value = BitConverter.ToSingle(d, pos); pos += 4; break;
            case 0x3D: p.SqlType = "datetime"; p.Value = DecodeDateTime(d, pos); pos += 8; break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    pos++; // max length
                    int len = d[pos++];
                    var raw = len == 0 ? null : Take(d, ref pos, len);
                    (p.SqlType, p.Value) = t switch
                    {
                        0x26 => ("int", raw == null ? null : len switch { 1 => (object)(int)raw[0], 2 => (int)BitConverter.ToInt16(raw), 4 => BitConverter.ToInt32(raw), _ => BitConverter.ToInt64(raw) }),
                        0x68 => ("bit", raw == null ? null : (object)(raw[0] != 0 ? 1 : 0)),
                        0x6D => (len == 4 ? "real" : "float", raw == null ? null : len == 4 ? (object)BitConverter.ToSingle(raw) : BitConverter.ToDouble(raw)),
                        0x6E => ("money", raw == null ? null : (object)(len == 4 ? BitConverter.ToInt32(raw) / 10000m
                                  : (((long)BitConverter.ToInt32(raw, 0) << 32) | BitConverter.ToUInt32(raw, 4)) / 10000m)),
                        0x6F => ("datetime", raw == null ? null : len == 8 ? (object)DecodeDateTime(raw, 0)
                                  : Base1900.AddDays(BitConverter.ToUInt16(raw, 0)).AddMinutes(BitConverter.ToUInt16(raw, 2))),
                        _ => ("uniqueidentifier", raw == null ? null : (object)new Guid(raw)),
                    };
                    if (t == 0x26 && len == 8) p.SqlType = "bigint";
                    break;
                }
            case 0x6A: case 0x6C:
                {
                    pos++; pos++; int scale = d[pos++];
                    int len = d[pos++];
                    p.SqlType = "decimal";
                    if (len > 0)
                    {
                        bool positive = d[pos] == 1;
                        var mag = new byte[16]; Buffer.BlockCopy(d, pos + 1, mag, 0, len - 1);
                        var bi = new System.Numerics.BigInteger(mag, isUnsigned: true);
                        decimal v = (decimal)bi;
                        for (int i = 0; i < scale; i++) v /= 10m;
                        p.Value = positive ? v : -v;
                    }
                    pos += len;
                    break;
                }
            case 0x28:
                {
                    int len = d[pos++];
                    p.SqlType = "date";
                    if (len > 0) p.Value = new DateTime(1, 1, 1).AddDays(d[pos] | d[pos + 1] << 8 | d[pos + 2] << 16);
                    pos += len;
                    break;
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = d[pos++];
                    int len = d[pos++];
                    p.SqlType = t == 0x29 ? "time" : "datetime2";
                    if (len > 0)
                    {
                        int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long units = 0;
                        for (int i = 0; i < tlen; i++) units |= (long)d[pos + i] << (8 * i);
                        long ticks = units; for (int i = scale; i < 7; i++) ticks *= 10;
                        if (t == 0x29) p.Value = new TimeSpan(ticks);
                        else
                        {
                            int days = d[pos + tlen] | d[pos + tlen + 1] << 8 | d[pos + tlen + 2] << 16;
                            p.Value = new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                        }
                    }
                    pos += len;
                    break;
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int maxLen = BitConverter.ToUInt16(d, pos); pos += 2;
                    bool text = t != 0xA5 && t != 0xAD;
                    if (text) pos += 5; // collation
                    byte[] raw;
                    if (maxLen == 0xFFFF) raw = ReadPlp(d, ref pos);
                    else
                    {
                        int len = BitConverter.ToUInt16(d, pos); pos += 2;
                        raw = len == 0xFFFF ? null : Take(d, ref pos, len);
                    }
                    bool unicode = t == 0xE7 || t == 0xEF;
                    p.SqlType = text ? (unicode ? "nvarchar" : "varchar") : "varbinary";
                    p.Value = raw == null ? null : !text ? raw : unicode ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                    break;
                }
            case 0x22: case 0x23: case 0x63: // image, text, ntext
                {
                    pos += 4; // max length
                    if (t != 0x22) pos += 5;
                    p.SqlType = t == 0x22 ? "varbinary" : "nvarchar";
                    int len = BitConverter.ToInt32(d, pos); pos += 4; // in a request: 4-byte length, -1 = NULL
                    if (len < 0) { p.Value = null; break; }
                    var raw = Take(d, ref pos, len);
                    p.Value = t == 0x22 ? raw : t == 0x63 ? Encoding.Unicode.GetString(raw) : Encoding.Latin1.GetString(raw);
                    break;
                }
            default:
                throw new NotSupportedException($"parameter @{p.Name}: TDS type 0x{t:X2} not supported");
        }
        return p;
    }

    /// <summary>DATETIME: days since 1900-01-01 and 1/300 s ticks; microseconds rounded the same way EncodeDateTime rounds back.</summary>
    public static DateTime DecodeDateTime(byte[] d, int pos)
    {
        int days = BitConverter.ToInt32(d, pos);
        uint ticks = BitConverter.ToUInt32(d, pos + 4);
        return Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * 10000.0 / 3.0) * 10);
    }
}

/// <summary>Builds the token stream of one response.</summary>
sealed class TokenWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
    public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
    readonly MemoryStream ms = new MemoryStream();
    readonly BinaryWriter w;
    int lastDoneStatusPos = -1;

    public TokenWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }
    public byte[] ToArray() => ms.ToArray();
    public int Length => (int)ms.Length;

    void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void USVarChar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    public void LoginAck()
    {
        var body = new MemoryStream();
        var bw = new BinaryWriter(body);
        bw.Write((byte)1); bw.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        string prog = "Microsoft SQL Server";
        bw.Write((byte)prog.Length); bw.Write(Encoding.Unicode.GetBytes(prog));
        bw.Write(new byte[] { 16, 0, 0x10, 0x00 });
        w.Write((byte)0xAD); w.Write((ushort)body.Length); w.Write(body.ToArray());
    }

    public void EnvChange(byte type, byte[] newVal, byte[] oldVal)
    {
        w.Write((byte)0xE3); w.Write((ushort)(1 + newVal.Length + oldVal.Length)); w.Write(type); w.Write(newVal); w.Write(oldVal);
    }

    public static byte[] BVar(string s) { var b = Encoding.Unicode.GetBytes(s); var r = new byte[b.Length + 1]; r[0] = (byte)s.Length; b.CopyTo(r, 1); return r; }

    public void Done(ushort status, ushort curCmd, long count, byte token = TokDone)
    {
        w.Write(token);
        if (token != TokDoneProc) lastDoneStatusPos = (int)ms.Position;
        w.Write(status); w.Write(curCmd); w.Write(count);
    }

    /// <summary>Clears DONE_MORE on the last DONE / DONEINPROC written.</summary>
    public void ClearLastMore()
    {
        if (lastDoneStatusPos < 0) return;
        var buf = ms.GetBuffer();
        buf[lastDoneStatusPos] &= 0xFE;
    }

    public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

    public void Error(int number, byte cls, string msg, int line = 1, byte state = 1)
    {
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        var body = new MemoryStream();
        var bw = new BinaryWriter(body);
        bw.Write(number); bw.Write(state); bw.Write(cls);
        bw.Write((ushort)msg.Length); bw.Write(Encoding.Unicode.GetBytes(msg));
        string server = "SqlServerStandIn";
        bw.Write((byte)server.Length); bw.Write(Encoding.Unicode.GetBytes(server));
        // The procedure name is always written empty, while SQL Server fills it in when the error
        // comes from inside a stored procedure. The server name is also fixed rather than the
        // instance's real name.
        bw.Write((byte)0);
        bw.Write(line);
        w.Write((byte)0xAA); w.Write((ushort)body.Length); w.Write(body.ToArray());
    }

    // ------------------------------------------------------------------ result sets
    public enum ColKind { Int4, Int8, Bit, Real, Float, Decimal, Guid, DateTime, Binary, Text }

    public sealed class Column { public string Name; public ColKind Kind; public byte Scale; }

    public void ColMetadata(IList<Column> cols)
    {
        w.Write((byte)0x81); w.Write((ushort)cols.Count);
        foreach (var c in cols)
        {
            // Every column goes out with user type 0 and the nullable flag set, whatever the
            // source column allows. SQL Server reports each column's real nullability and flags.
            w.Write(0u); w.Write((ushort)0x0001);
            switch (c.Kind)
            {
                case ColKind.Int4: w.Write((byte)0x26); w.Write((byte)4); break;
                case ColKind.Int8: w.Write((byte)0x26); w.Write((byte)8); break;
                case ColKind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case ColKind.Real: w.Write((byte)0x6D); w.Write((byte)4); break;
                case ColKind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                // Decimals always report precision 38, whatever the declared precision is. SQL
                // Server sends the column's own precision.
                case ColKind.Decimal: w.Write((byte)0x6C); w.Write((byte)17); w.Write((byte)38); w.Write(c.Scale); break;
                case ColKind.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                case ColKind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case ColKind.Binary: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                // All text is described as nvarchar(max) in PLP form with one fixed collation, and
                // all binary as varbinary(max). SQL Server describes char, varchar, nchar and
                // bounded lengths by their declared types.
                default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
            }
            BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
        }
    }

    public void Row(IList<Column> cols, object[] vals)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
    }

    void Plp(byte[] data)
    {
        if (data == null) { w.Write(ulong.MaxValue); return; }
        w.Write((ulong)data.Length);
        if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
        w.Write(0);
    }

    void Value(Column c, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (c.Kind)
        {
            case ColKind.Int4: if (isNull) w.Write((byte)0); else { w.Write((byte)4); w.Write(Convert.ToInt32(v)); } break;
            case ColKind.Int8: if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToInt64(v)); } break;
            case ColKind.Bit: if (isNull) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)(v is bool b ? (b ? 1 : 0) : Convert.ToInt64(v) != 0 ? 1 : 0)); } break;
            case ColKind.Real: if (isNull) w.Write((byte)0); else { w.Write((byte)4); w.Write(Convert.ToSingle(v)); } break;
            case ColKind.Float: if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v)); } break;
            case ColKind.Guid: if (isNull) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } break;
            case ColKind.DateTime: if (isNull) w.Write((byte)0); else { w.Write((byte)8); EncodeDateTime(ToDateTime(v)); } break;
            case ColKind.Decimal:
                if (isNull) { w.Write((byte)0); break; }
                {
                    decimal d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(d);
                    int own = (bits[3] >> 16) & 0xFF;
                    var bi = (new System.Numerics.BigInteger((uint)bits[2]) << 64) | (new System.Numerics.BigInteger((uint)bits[1]) << 32) | (uint)bits[0];
                    for (int i = own; i < c.Scale; i++) bi *= 10;
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                    var mag = new byte[16];
                    var bytes = bi.ToByteArray(isUnsigned: true);
                    Buffer.BlockCopy(bytes, 0, mag, 0, Math.Min(16, bytes.Length));
                    w.Write(mag);
                }
                break;
            case ColKind.Binary: Plp(isNull ? null : (byte[])v); break;
            default: Plp(isNull ? null : Encoding.Unicode.GetBytes(ToText(v))); break;
        }
    }

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime dt => dt,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        DateTimeOffset o => o.LocalDateTime,
        _ => Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture),
    };

    public static string ToText(object v) => v switch
    {
        string s => s,
        DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString(),
    };

    /// <summary>DATETIME: rounds to the nearest 1/300 s (the inverse of TdsParse.DecodeDateTime).</summary>
    void EncodeDateTime(DateTime dt)
    {
        int days = (int)(dt.Date - TdsParse.Base1900).TotalDays;
        long t300 = (long)Math.Round(dt.TimeOfDay.Ticks * 3.0 / 100000.0);
        if (t300 >= 300L * 86400) { days++; t300 -= 300L * 86400; }
        w.Write(days); w.Write((uint)t300);
    }
}
