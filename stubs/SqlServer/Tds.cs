// Part of the Microsoft SQL Server stand-in: TDS 7.4 encoding and decoding (tokens, RPC parameter values, result sets).
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

/// <summary>Reads a request payload (little-endian TDS fields).</summary>
sealed class Rd(byte[] b)
{
    public readonly byte[] B = b;
    public int P;
    public bool More => P < B.Length;
    public byte U8() => B[P++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(B.AsSpan(P)); P += 2; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(B.AsSpan(P)); P += 4; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(B.AsSpan(P)); P += 8; return v; }
    public byte[] Bytes(int n) { var r = B.AsSpan(P, n).ToArray(); P += n; return r; }
    public string Uni(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
    public ulong UInt(int n) { ulong v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | B[P + i]; P += n; return v; }
    public void SkipAllHeaders() => P += BinaryPrimitives.ReadInt32LittleEndian(B.AsSpan(P));
}

/// <summary>Builds a token stream.</summary>
sealed class W
{
    readonly MemoryStream m = new();
    public byte[] ToArray() => m.ToArray();
    public void U8(int v) => m.WriteByte((byte)v);
    public void U16(int v) { Span<byte> s = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(s, (ushort)v); m.Write(s); }
    public void I32(int v) { Span<byte> s = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(s, v); m.Write(s); }
    public void I64(long v) { Span<byte> s = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(s, v); m.Write(s); }
    public void UInt(ulong v, int n) { for (int i = 0; i < n; i++, v >>= 8) m.WriteByte((byte)v); }
    public void Bytes(ReadOnlySpan<byte> b) => m.Write(b);
    public void Uni(string s) => m.Write(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { U8(s.Length); Uni(s); }

    public void EnvChange(int type, string nv, string ov) { U8(0xE3); U16(3 + 2 * (nv.Length + ov.Length)); U8(type); BVarChar(nv); BVarChar(ov); }
    public void EnvChange(int type, byte[] nv, byte[] ov) { U8(0xE3); U16(3 + nv.Length + ov.Length); U8(type); U8(nv.Length); Bytes(nv); U8(ov.Length); Bytes(ov); }
    public void Done(int token, int status, int curCmd, long count) { U8(token); U16(status); U16(curCmd); I64(count); }
    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        U8(0xAD); U16(1 + 4 + 1 + 2 * prog.Length + 4); U8(1);
        Bytes([0x74, 0x00, 0x00, 0x04]); BVarChar(prog); Bytes([16, 0, 0x10, 0x00]);
    }
    public void Error(int number, string msg, string proc)
    {
        msg = msg.Length > 4000 ? msg[..4000] : msg; proc ??= "";
        const string srv = "127.0.0.1";
        U8(0xAA); U16(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * srv.Length + 1 + 2 * proc.Length + 4);
        I32(number); U8(1); U8(16); U16(msg.Length); Uni(msg); BVarChar(srv); BVarChar(proc); I32(1);
    }
    public void Plp(byte[] d)
    {
        if (d == null) { I64(-1); return; }
        I64(d.Length);
        if (d.Length > 0) { I32(d.Length); Bytes(d); }
        I32(0);
    }
}

/// <summary>One RPC parameter: value as invariant text (untyped literal), byte[] for binary, null for NULL.</summary>
sealed record Param(string Name, bool Default, object Value, string Type);

static class Tds
{
    // SQL_Latin1_General_CP1_CI_AS
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime D1900 = new(1900, 1, 1), D0001 = new(1, 1, 1);
    const string Ts = "yyyy-MM-dd HH:mm:ss.ffffff";

    // fixed-length types → (nullable kind, length)
    static readonly Dictionary<byte, (byte kind, int len)> Fixed = new()
    {
        [0x30] = (0x26, 1), [0x34] = (0x26, 2), [0x38] = (0x26, 4), [0x7F] = (0x26, 8), [0x32] = (0x68, 1),
        [0x3B] = (0x6D, 4), [0x3E] = (0x6D, 8), [0x7A] = (0x6E, 4), [0x3C] = (0x6E, 8), [0x3A] = (0x6F, 4), [0x3D] = (0x6F, 8),
    };

    public static Param ReadParam(Rd r)
    {
        string name = r.Uni(r.U8()).Trim();
        if (name.StartsWith('@')) name = name[1..];
        bool def = (r.U8() & 0x02) != 0;
        byte t = r.U8();
        object v;
        if (Fixed.TryGetValue(t, out var f)) v = Scalar(r, f.kind, f.len, 0);
        else switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                r.U8(); v = Scalar(r, t, r.U8(), 0); break;
            case 0x6A: case 0x6C:
                { r.U8(); r.U8(); int scale = r.U8(); v = Scalar(r, t, r.U8(), scale); break; }
            case 0x28: v = Scalar(r, t, r.U8(), 0); break;
            case 0x29: case 0x2A: case 0x2B:
                { int scale = r.U8(); v = Scalar(r, t, r.U8(), scale); break; }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = r.U16();
                    bool chr = t is not (0xA5 or 0xAD);
                    // The 5-byte collation is skipped and varchar data is always decoded as code
                    // page 1252, whereas SQL Server decodes it with the code page of the collation
                    // sent.
                    if (chr) r.P += 5;
                    byte[] d = max == 0xFFFF ? ReadPlp(r) : r.U16() is var l && l == 0xFFFF ? null : r.Bytes(l);
                    v = d == null || !chr ? d : t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(d) : Latin(d);
                    break;
                }
            case 0x23: case 0x63: case 0x22: // text, ntext, image
                {
                    r.I32(); if (t != 0x22) r.P += 5;
                    int l = r.I32(); byte[] d = l < 0 ? null : r.Bytes(l);
                    v = d == null || t == 0x22 ? d : t == 0x63 ? Encoding.Unicode.GetString(d) : Latin(d);
                    break;
                }
            // Types such as xml, sql_variant and table-valued parameters are refused here, though
            // SQL Server accepts them.
            default: throw new NotSupportedException($"parameter @{name}: TDS type 0x{t:X2} is not supported");
        }
        return new Param(name, def, v, $"0x{t:X2}");
    }

    static string Latin(byte[] d) => Encoding.GetEncoding(1252).GetString(d);

    static byte[] ReadPlp(Rd r)
    {
        if (r.U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = r.I32()) != 0; r.P += n) ms.Write(r.B, r.P, n);
        return ms.ToArray();
    }

    /// <summary>Decodes a value of a nullable type with known length into invariant text.</summary>
    static object Scalar(Rd r, byte kind, int len, int scale)
    {
        if (len == 0) return null;
        switch (kind)
        {
            case 0x26:
                return len switch { 1 => r.U8().ToString(Inv), 2 => ((short)r.U16()).ToString(Inv), 4 => r.I32().ToString(Inv), _ => ((long)r.U64()).ToString(Inv) };
            case 0x68: return r.U8() != 0 ? "1" : "0";
            case 0x6D: return len == 4 ? BitConverter.Int32BitsToSingle(r.I32()).ToString("R", Inv) : BitConverter.Int64BitsToDouble((long)r.U64()).ToString("R", Inv);
            case 0x6E:
                {
                    long raw = len == 4 ? r.I32() : (long)r.I32() << 32 | (uint)r.I32();
                    return (raw / 10000m).ToString(Inv);
                }
            case 0x6F:
                {
                    var dt = len == 4 ? D1900.AddDays(r.U16()).AddMinutes(r.U16())
                                      : D1900.AddDays(r.I32()).AddTicks((long)Math.Round((uint)r.I32() * (10_000_000.0 / 300)));
                    return dt.ToString(Ts, Inv);
                }
            case 0x6A: case 0x6C:
                {
                    bool pos = r.U8() != 0;
                    var s = new BigInteger(r.Bytes(len - 1), isUnsigned: true).ToString(Inv);
                    if (scale > 0) { s = s.PadLeft(scale + 1, '0'); s = s[..^scale] + "." + s[^scale..]; }
                    return pos ? s : "-" + s;
                }
            case 0x24: return new Guid(r.Bytes(16)).ToString();
            case 0x28: return D0001.AddDays(r.UInt(3)).ToString("yyyy-MM-dd", Inv);
            case 0x29: return new DateTime(Ticks(r, len, scale)).ToString("HH:mm:ss.ffffff", Inv);
            case 0x2A:
                {
                    long tk = Ticks(r, len - 3, scale);
                    return D0001.AddDays(r.UInt(3)).AddTicks(tk).ToString(Ts, Inv);
                }
            default: // 0x2B datetimeoffset: UTC time and date, then the offset in minutes
                {
                    long tk = Ticks(r, len - 5, scale);
                    var utc = D0001.AddDays(r.UInt(3)).AddTicks(tk);
                    int off = (short)r.U16();
                    return new DateTimeOffset(utc.AddMinutes(off), TimeSpan.FromMinutes(off)).ToString(Ts + "zzz", Inv);
                }
        }
    }

    static long Ticks(Rd r, int n, int scale) { long v = (long)r.UInt(n); for (int i = scale; i < 7; i++) v *= 10; return v; }

    // ---- result sets ----
    enum K { Int, Big, Small, Dec, F8, F4, Bit, Str, Dt2, Date, Time, Dto, Bin, Guid }

    static K KindOf(NpgsqlDataReader rd, int i)
    {
        string pgt = rd.GetDataTypeName(i);
        Type t;
        try { t = rd.GetFieldType(i); } catch { return K.Str; }
        if (t == typeof(int)) return K.Int;
        if (t == typeof(long)) return K.Big;
        if (t == typeof(short)) return K.Small;
        if (t == typeof(decimal)) return K.Dec;
        if (t == typeof(double)) return K.F8;
        if (t == typeof(float)) return K.F4;
        if (t == typeof(bool)) return K.Bit;
        if (t == typeof(byte[])) return K.Bin;
        if (t == typeof(Guid)) return K.Guid;
        if (t == typeof(DateOnly) || pgt == "date") return K.Date;
        if (t == typeof(DateTime)) return pgt.StartsWith("timestamp with ") ? K.Dto : K.Dt2;
        if (pgt == "time without time zone") return K.Time;
        return K.Str;
    }

    /// <summary>Reads all rows of the current result and writes COLMETADATA and ROW tokens; returns the row count.</summary>
    public static long WriteResult(W w, NpgsqlDataReader rd, Func<string, string> name)
    {
        int n = rd.FieldCount;
        var k = new K[n];
        for (int i = 0; i < n; i++) k[i] = KindOf(rd, i);
        // All rows are buffered before the metadata is written, since the decimal scale and the
        // max length depend on them, while SQL Server streams rows as it produces them.
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var a = new object[n];
            for (int i = 0; i < n; i++)
                a[i] = rd.IsDBNull(i) ? null
                    : k[i] == K.Str ? Convert.ToString(rd.GetValue(i), Inv)
                    : k[i] == K.Date ? rd.GetFieldValue<DateTime>(i) : k[i] == K.Time ? rd.GetFieldValue<TimeSpan>(i) : rd.GetValue(i);
            rows.Add(a);
        }
        var scale = new int[n]; var max = new bool[n];
        var schema = rd.GetColumnSchema();
        for (int i = 0; i < n; i++)
        {
            if (k[i] == K.Dec)
            {
                int s = schema[i].NumericScale is int ns && ns >= 0 && ns < 100 ? ns
                      : rows.Count == 0 ? 10 : rows.Max(a => a[i] is decimal d ? (int)d.Scale : 0);
                scale[i] = Math.Min(s, 28);
            }
            if (k[i] == K.Str) max[i] = rows.Any(a => a[i] is string s && s.Length > 4000);
        }
        w.U8(0x81); w.U16(n);
        for (int i = 0; i < n; i++)
        {
            // Every column is described as nullable with user type 0, while SQL Server reports
            // each column's own nullability and flags.
            w.I32(0); w.U16(0x0009);
            switch (k[i])
            {
                case K.Int: w.U8(0x26); w.U8(4); break;
                case K.Big: w.U8(0x26); w.U8(8); break;
                case K.Small: w.U8(0x26); w.U8(2); break;
                // Decimals always go out with precision 38 and a scale taken from PostgreSQL or,
                // failing that, from the largest scale among the rows (10 when there are none),
                // while SQL Server sends the column's declared precision and scale.
                case K.Dec: w.U8(0x6A); w.U8(17); w.U8(38); w.U8(scale[i]); break;
                case K.F8: w.U8(0x6D); w.U8(8); break;
                case K.F4: w.U8(0x6D); w.U8(4); break;
                case K.Bit: w.U8(0x68); w.U8(1); break;
                // Text columns always go out as nvarchar(4000) in the fixed collation, or as
                // nvarchar(max) when a value exceeds 4000 characters, unlike SQL Server, which
                // sends each column's declared type.
                case K.Str: w.U8(0xE7); w.U16(max[i] ? 0xFFFF : 8000); w.Bytes(Collation); break;
                case K.Dt2: w.U8(0x2A); w.U8(7); break;
                case K.Date: w.U8(0x28); break;
                case K.Time: w.U8(0x29); w.U8(7); break;
                case K.Dto: w.U8(0x2B); w.U8(7); break;
                case K.Bin: w.U8(0xA5); w.U16(0xFFFF); break;
                case K.Guid: w.U8(0x24); w.U8(16); break;
            }
            w.BVarChar(name(rd.GetName(i)));
        }
        foreach (var a in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < n; i++) WriteValue(w, k[i], a[i], scale[i], max[i]);
        }
        return rows.Count;
    }

    static void WriteValue(W w, K k, object v, int scale, bool max)
    {
        if (v == null)
        {
            if (k == K.Bin || k == K.Str && max) w.I64(-1);
            else if (k == K.Str) w.U16(0xFFFF);
            else w.U8(0);
            return;
        }
        switch (k)
        {
            case K.Int: w.U8(4); w.I32((int)v); break;
            case K.Big: w.U8(8); w.I64((long)v); break;
            case K.Small: w.U8(2); w.U16((short)v); break;
            case K.F8: w.U8(8); w.I64(BitConverter.DoubleToInt64Bits((double)v)); break;
            case K.F4: w.U8(4); w.I32(BitConverter.SingleToInt32Bits((float)v)); break;
            case K.Bit: w.U8(1); w.U8((bool)v ? 1 : 0); break;
            case K.Dec:
                {
                    var d = Math.Round((decimal)v, scale);
                    int[] bits = decimal.GetBits(d);
                    var m = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                    m *= BigInteger.Pow(10, scale - d.Scale);
                    Span<byte> b = stackalloc byte[16]; b.Clear();
                    m.TryWriteBytes(b, out _, isUnsigned: true);
                    w.U8(17); w.U8(d < 0 ? 0 : 1); w.Bytes(b);
                    break;
                }
            case K.Str:
                {
                    var b = Encoding.Unicode.GetBytes((string)v);
                    if (max) w.Plp(b); else { w.U16(b.Length); w.Bytes(b); }
                    break;
                }
            case K.Bin: w.Plp((byte[])v); break;
            case K.Guid: w.U8(16); w.Bytes(((Guid)v).ToByteArray()); break;
            case K.Date: w.U8(3); w.UInt((ulong)((DateTime)v - D0001).Days, 3); break;
            case K.Time: w.U8(5); w.UInt((ulong)((TimeSpan)v).Ticks, 5); break;
            case K.Dt2:
            case K.Dto:
                {
                    var dt = (DateTime)v;
                    w.U8(k == K.Dt2 ? 8 : 10); w.UInt((ulong)dt.TimeOfDay.Ticks, 5); w.UInt((ulong)(dt.Date - D0001).Days, 3);
                    // The offset is always zero and the value is the UTC time from PostgreSQL,
                    // where SQL Server returns the offset stored with each datetimeoffset value.
                    if (k == K.Dto) w.U16(0);
                    break;
                }
        }
    }
}
