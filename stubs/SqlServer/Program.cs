// Stands in for Microsoft SQL Server: a TDS 7.4 listener on 127.0.0.1 that hands every batch and RPC to PostgreSQL
// through Npgsql and sends the rows back (for the managed System.Data.SqlClient of Mono / .NET Framework).
// Usage: dotnet SqlServer.dll [--port 14333] --pg "Host=...;Database=...;Username=...;Password=..." [--sql-dir sql] [--verbose]
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

static class Program
{
    public static string Pg = "Host=127.0.0.1;Port=55432;Database=bridebex;Username=bridebex;Password=bridebex";
    public static string SqlDir;
    public static bool Verbose;

    static async Task Main(string[] args)
    {
        int port = 14333;
        for (int i = 0; i < args.Length; i++)
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i], CultureInfo.InvariantCulture); break;
                case "--pg": Pg = args[++i]; break;
                case "--sql-dir": SqlDir = args[++i]; break;
                case "--verbose": Verbose = true; break;
                default: Console.Error.WriteLine($"unknown argument {args[i]}"); return;
            }
        Pg = new NpgsqlConnectionStringBuilder(Pg) { Pooling = false }.ConnectionString; // each TDS connection keeps its own
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        TSql.LoadSqlDir(SqlDir);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var c = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new Session(c).Run());
        }
    }

    public static void Log(string s) => Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss} {s}");
}

sealed class Session(TcpClient tcp)
{
    static int spids = 50;
    static long txSeq;
    readonly NetworkStream ns = tcp.GetStream();
    readonly int spid = Interlocked.Increment(ref spids);
    int packetSize = 4096;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    byte[] txId = new byte[8];

    public void Run()
    {
        try
        {
            tcp.NoDelay = true;
            TSql.LoadSqlDir(Program.SqlDir);
            while (Read() is var (type, status, data))
            {
                // Only the open transaction is rolled back here, while SQL Server's reset also
                // clears the rest of the session state, such as temporary tables and SET options.
                if ((status & 0x08) != 0 && tx != null) { tx.Rollback(); tx = null; } // reset connection
                var w = new W();
                switch (type)
                {
                    case 18: Prelogin(w); break;
                    case 16: Login(w, data); break;
                    case 1: { var r = new Rd(data); r.SkipAllHeaders(); Batch(w, r.Uni((data.Length - r.P) / 2)); break; }
                    case 3: Rpc(w, new Rd(data)); break;
                    case 14: Tm(w, new Rd(data)); break;
                    case 6: w.Done(0xFD, 0x20, 0, 0); break; // attention: acknowledge
                    default: w.Error(50000, $"TDS packet type {type} is not supported", ""); w.Done(0xFD, 2, 0, 0); break;
                }
                Send(w.ToArray());
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or ObjectDisposedException) { }
        catch (Exception e) { Program.Log($"spid {spid}: {e}"); }
        finally { tx?.Dispose(); pg?.Dispose(); tcp.Dispose(); }
    }

    (byte type, byte status, byte[] data)? Read()
    {
        var ms = new MemoryStream(); var h = new byte[8]; byte type = 0, status = 0; bool firstPacket = true;
        do
        {
            try { ns.ReadExactly(h); } catch (EndOfStreamException) when (firstPacket) { return null; }
            if (firstPacket) { type = h[0]; status = h[1]; firstPacket = false; }
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            ns.ReadExactly(body);
            ms.Write(body);
        } while ((h[1] & 1) == 0);
        return (type, status, ms.ToArray());
    }

    void Send(byte[] d)
    {
        int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, d.Length - off);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(off + n == d.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = id++;
            Array.Copy(d, off, p, 8, n);
            ns.Write(p);
            off += n;
        } while (off < d.Length);
    }

    /// <summary>
    /// Because the reply says encryption is not supported, a client that requires encryption cannot
    /// connect, whereas SQL Server can negotiate TLS and encrypts at least the login.
    /// </summary>
    static void Prelogin(W w)
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS (off)
        (int tok, byte[] val)[] opts = [(0, [16, 0, 0x10, 0, 0, 0]), (1, [2]), (2, [0]), (3, []), (4, [0])];
        int off = opts.Length * 5 + 1;
        foreach (var (tok, val) in opts) { w.U8(tok); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(val.Length); off += val.Length; }
        w.U8(0xFF);
        foreach (var (_, val) in opts) w.Bytes(val);
    }

    void Login(W w, byte[] d)
    {
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        int dbOff = BitConverter.ToUInt16(d, 68), dbLen = BitConverter.ToUInt16(d, 70);
        // The login's database name is only echoed in the ENVCHANGE. The PostgreSQL database
        // always comes from the --pg string, whereas SQL Server opens the named database.
        string db = dbLen > 0 ? Encoding.Unicode.GetString(d, dbOff, dbLen * 2) : "bridebex";
        // User name and password in the login are never checked, so any login succeeds once
        // PostgreSQL opens, unlike SQL Server, which answers a bad login with error 18456.
        try
        {
            pg = new NpgsqlConnection(Program.Pg);
            pg.Open();
        }
        catch (Exception e)
        {
            Program.Log($"spid {spid}: PostgreSQL connection failed: {e.Message}");
            w.Error(18456, "Login failed: " + e.Message, ""); w.Done(0xFD, 2, 0, 0);
            return;
        }
        w.EnvChange(1, db, "master");
        w.EnvChange(7, Tds.Collation, []);
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
        w.Done(0xFD, 0, 0, 0);
    }

    void Batch(W w, string text)
    {
        if (Program.Verbose) Program.Log($"spid {spid} batch: {text}");
        List<TSql.Stmt> stmts;
        try { stmts = TSql.Translate(text); }
        catch (Exception e) { w.Error(102, e.Message, ""); w.Done(0xFD, 2, 0, 0); return; }
        var names = TSql.NamesIn(text);
        // Plain batches bind no variables and DECLARE is passed on untranslated, so any @name in a
        // batch ends in error 137 here, while SQL Server allows variables declared in the batch.
        bool ok = Run(w, stmts.Select(s => (s.Sql, s.Vars.Select(v => (Func<object>)(() => Missing(v))).ToList())).ToList(), names, false, "");
        w.Done(0xFD, ok ? 0 : 2, 0, 0);
    }

    static object Missing(string v) => throw new TSqlError(137, $"Must declare the scalar variable \"@{v}\".");

    void Rpc(W w, Rd r)
    {
        r.SkipAllHeaders();
        int nl = r.U16();
        // Only procedure number 10 (sp_executesql) is recognized. Other numbered system procedures
        // such as sp_prepare become the name sp_# and fail, while SQL Server runs them.
        string proc = nl == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "sp_#") : r.Uni(nl);
        r.U16(); // option flags
        var ps = new List<Param>();
        try
        {
            while (r.More && r.B[r.P] is not (0x80 or 0xFF or 0xFE)) ps.Add(Tds.ReadParam(r));
        }
        catch (Exception e) { w.Error(8016, e.Message, proc); w.Done(0xFE, 2, 0, 0); return; }
        bool ok;
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) ok = ExecuteSql(w, ps);
        else
        {
            string fn = proc.Replace("[", "").Replace("]", "");
            fn = fn[(fn.LastIndexOf('.') + 1)..];
            var args = ps.Where(p => !p.Default).ToList();
            string sql = $"SELECT * FROM \"{TSql.Fold(fn)}\"(" + string.Join(", ", args.Select((p, i) => $"\"{TSql.Fold(p.Name)}\" => ${i + 1}")) + ")";
            if (Program.Verbose) Program.Log($"spid {spid} rpc {proc}: {sql} [{string.Join(", ", args.Select(p => $"{p.Name}={Show(p.Value)}"))}]");
            ok = Run(w, [(sql, args.Select(p => (Func<object>)(() => p.Value)).ToList())], null, true, fn);
            if (!ok) Program.Log($"spid {spid} rpc {proc} failed; parameters: {string.Join(", ", ps.Select(p => $"@{p.Name} {p.Type}{(p.Default ? " default" : "")}"))}");
        }
        // The return status is always 0 and no output parameter values are sent back, while SQL
        // Server returns the procedure's RETURN value and its output parameters.
        if (ok) { w.U8(0x79); w.I32(0); }
        w.Done(0xFE, ok ? 0 : 2, 0, 0);
    }

    static string Show(object v) => v switch { null => "NULL", byte[] b => $"<{b.Length} bytes>", string s when s.Length > 80 => $"'{s[..80]}…'({s.Length})", _ => $"'{v}'" };

    bool ExecuteSql(W w, List<Param> ps)
    {
        string text = ps.Count > 0 ? ps[0].Value as string ?? "" : "";
        var decl = ps.Count > 1 ? Regex.Matches(ps[1].Value as string ?? "", @"@([\p{L}\p{N}_@#$]+)").Select(m => m.Groups[1].Value).ToList() : [];
        var vals = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
        for (int i = 2; i < ps.Count; i++)
        {
            string name = ps[i].Name.Length > 0 ? ps[i].Name : i - 2 < decl.Count ? decl[i - 2] : "";
            vals.TryAdd(name, ps[i]);
        }
        if (Program.Verbose) Program.Log($"spid {spid} sp_executesql: {text} [{string.Join(", ", vals.Select(kv => $"{kv.Key}={Show(kv.Value.Value)}"))}]");
        List<TSql.Stmt> stmts;
        try { stmts = TSql.Translate(text); }
        catch (Exception e) { w.Error(102, e.Message, ""); return false; }
        object Val(string v) => !vals.TryGetValue(v, out var p) ? Missing(v)
            : p.Default ? throw new TSqlError(8178, $"The parameterized query expects the parameter '@{v}', which was not supplied.") : p.Value;
        return Run(w, stmts.Select(s => (s.Sql, s.Vars.Select(v => (Func<object>)(() => Val(v))).ToList())).ToList(), TSql.NamesIn(text), true, "");
    }

    /// <summary>Runs statements one by one (a savepoint each inside a transaction); writes results and DONE(MORE) tokens.
    /// The caller ends the response with the final DONE / DONEPROC.</summary>
    bool Run(W w, List<(string sql, List<Func<object>> args)> stmts, Dictionary<string, string> names, bool inProc, string proc)
    {
        int doneTok = inProc ? 0xFF : 0xFD;
        for (int s = 0; s < stmts.Count; s++)
        {
            var (sql, args) = stmts[s];
            bool sp = false;
            try
            {
                using var cmd = new NpgsqlCommand(sql, pg, tx);
                foreach (var get in args)
                {
                    var v = get();
                    cmd.Parameters.Add(new NpgsqlParameter { Value = v ?? DBNull.Value, NpgsqlDbType = v is byte[] ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown });
                }
                if (tx != null) { tx.Save("tds_stmt"); sp = true; }
                var rw = new W();
                using (var rd = cmd.ExecuteReader())
                {
                    bool isVoid = rd.FieldCount == 1 && rd.GetDataTypeName(0) == "void"; // a void function: no result set
                    if (rd.FieldCount > 0 && !isVoid)
                    {
                        long n = Tds.WriteResult(rw, rd, c => TSql.MapName(c, names));
                        rw.Done(doneTok, 0x11, 0xC1, n);
                    }
                    else
                    {
                        while (rd.Read()) { }
                        rd.Close();
                        long n = isVoid ? 0 : rd.RecordsAffected;
                        rw.Done(doneTok, n >= 0 ? 0x11 : 0x01, 0xC5, Math.Max(n, 0));
                    }
                }
                if (sp) tx.Release("tds_stmt");
                w.Bytes(rw.ToArray());
            }
            catch (Exception e)
            {
                int num = e is TSqlError te ? te.Number : e is PostgresException pe ? ErrorNumber(pe.SqlState, inProc && proc != "") : 50000;
                string msg = e is PostgresException p2 ? p2.MessageText : e.Message;
                try
                {
                    if (sp) { tx.Rollback("tds_stmt"); tx.Release("tds_stmt"); }
                    else if (pg.FullState.HasFlag(System.Data.ConnectionState.Broken)) { pg.Dispose(); pg = new NpgsqlConnection(Program.Pg); pg.Open(); tx = null; }
                    if (num == 2812)
                    {
                        using var q = new NpgsqlCommand("SELECT count(*) FROM pg_proc WHERE proname = $1", pg, tx) { Parameters = { new() { Value = TSql.Fold(proc) } } };
                        if (Convert.ToInt64(q.ExecuteScalar()) > 0) num = 8145;
                    }
                }
                catch (Exception e2) { Program.Log($"spid {spid}: recovery failed: {e2.Message}"); }
                if (num == 2812) msg = $"Could not find stored procedure '{proc}'. ({msg})";
                if (num == 8145) msg = $"Procedure or function {proc}: the parameters sent do not match its parameters ({msg})";
                Program.Log($"spid {spid}: error {num}: {msg}\n  in: {sql}");
                w.Error(num, msg, proc);
                // The first failing statement ends the request and the rest are skipped, while SQL
                // Server continues a batch after many statement-level errors such as a key
                // violation.
                return false;
            }
        }
        return true;
    }

    static readonly Dictionary<string, int> ErrorNumbers = new()
    {
        ["42P01"] = 208, ["42703"] = 207, ["42883"] = 195, ["23505"] = 2627, ["23503"] = 547, ["23502"] = 515,
        ["22P02"] = 245, ["22003"] = 8115, ["22012"] = 8134, ["40P01"] = 1205, ["42601"] = 102,
    };
    static int ErrorNumber(string state, bool rpc) => rpc && state == "42883" ? 2812 : ErrorNumbers.GetValueOrDefault(state, 50000);

    void Tm(W w, Rd r)
    {
        r.SkipAllHeaders();
        int req = r.U16();
        try
        {
            switch (req)
            {
                case 5: // begin
                    tx?.Rollback();
                    tx = pg.BeginTransaction();
                    txId = BitConverter.GetBytes(Interlocked.Increment(ref txSeq));
                    w.EnvChange(8, txId, []);
                    break;
                case 7: // commit
                case 8: // rollback
                    string name = r.More ? r.Uni(r.U8()) : "";
                    if (req == 8 && name.Length > 0) { tx?.Rollback(name); break; }
                    if (tx != null) { if (req == 7) tx.Commit(); else tx.Rollback(); tx.Dispose(); tx = null; }
                    w.EnvChange(req == 7 ? 9 : 10, [], txId);
                    break;
                case 9: // save
                    tx?.Save(r.Uni(r.U8()));
                    break;
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Program.Log($"spid {spid}: transaction request {req} failed: {e.Message}");
            if (req is 7 or 8) { tx?.Dispose(); tx = null; w.EnvChange(10, [], txId); }
            w.Error(e is PostgresException pe ? ErrorNumber(pe.SqlState, false) : 50000, e is PostgresException p2 ? p2.MessageText : e.Message, "");
            w.Done(0xFD, 2, 0, 0);
        }
    }
}

sealed class TSqlError(int number, string message) : Exception(message)
{
    public int Number { get; } = number;
}
