// Part of the Microsoft SQL Server stand-in: rewrites the T-SQL dialect the module sends into PostgreSQL statements,
// and gives result column names back in the code's case.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class TSql
{
    static readonly Regex Tok = new(
        @"(?<ws>\s+)|(?<cm>--[^\n]*|/\*.*?\*/)|(?<str>N?'(?:[^']|'')*')|(?<qid>""(?:[^""]|"""")*"")|(?<bid>\[[^\]]+\])" +
        @"|(?<var>@[\p{L}\p{N}_@#$]+)|(?<word>[\p{L}_#][\p{L}\p{N}_$#]*)|(?<num>\d+(?:\.\d+)?)|(?<p>.)",
        RegexOptions.Singleline | RegexOptions.Compiled);
    static readonly Regex Plain = new(@"^[\p{L}_][\p{L}\p{N}_]*$");

    // a new statement starts at one of these words at parenthesis depth 0 (batches without semicolons)
    static readonly HashSet<string> Starters = ["SELECT", "INSERT", "UPDATE", "DELETE"];
    // function rewrites: name → (needs empty parentheses, replacement)
    static readonly Dictionary<string, (bool noArgs, string to)> Funcs = new(StringComparer.OrdinalIgnoreCase)
    {
        ["GETDATE"] = (true, "now()::timestamp"),
        ["ISNULL"] = (false, "COALESCE"),
    };

    public sealed record Stmt(string Sql, List<string> Vars);

    /// <summary>Splits a batch into PostgreSQL statements; @name → $n numbered per statement (Vars[n-1] = name).</summary>
    public static List<Stmt> Translate(string text)
    {
        // Only the N prefix, brackets, variables, NOLOCK hints, GETDATE() and ISNULL are
        // rewritten. Any other T-SQL goes to PostgreSQL as written and fails there when PostgreSQL
        // rejects it, where SQL Server would accept it.
        var t = Tok.Matches(text).Select(m => (kind: m.Groups.Keys.First(g => g != "0" && m.Groups[g].Success), s: m.Value)).ToList();
        var res = new List<Stmt>();
        var sb = new StringBuilder(); var vars = new List<string>(); string first = null, prev = null; int depth = 0;
        void Flush()
        {
            if (sb.ToString().Trim() is { Length: > 0 } s) res.Add(new Stmt(s, vars));
            sb.Clear(); vars = []; first = null; prev = null;
        }
        int Next(int i) { do i++; while (i < t.Count && t[i].kind is "ws" or "cm"); return i; }
        bool Is(int i, string s) => i < t.Count && string.Equals(t[i].s, s, StringComparison.OrdinalIgnoreCase);
        // "( NOLOCK )" starting at i: returns the index of ")" or -1
        int NoLock(int i) => Is(i, "(") && Is(Next(i), "NOLOCK") && Is(Next(Next(i)), ")") ? Next(Next(i)) : -1;

        for (int i = 0; i < t.Count; i++)
        {
            var (kind, s) = t[i];
            switch (kind)
            {
                case "cm": sb.Append(' '); break;
                case "str": sb.Append(s[0] == 'N' ? s[1..] : s); break;
                case "bid":
                    var id = s[1..^1];
                    sb.Append(Plain.IsMatch(id) ? id : "\"" + id.Replace("\"", "\"\"") + "\"");
                    break;
                case "var":
                    int k = vars.FindIndex(v => string.Equals(v, s[1..], StringComparison.OrdinalIgnoreCase));
                    if (k < 0) { vars.Add(s[1..]); k = vars.Count - 1; }
                    sb.Append('$').Append(k + 1);
                    break;
                case "word":
                    string up = s.ToUpperInvariant();
                    if (depth == 0 && first != null && Starters.Contains(up)
                        && !(up == "SELECT" && (first == "INSERT" || prev is "UNION" or "ALL" or "EXCEPT" or "INTERSECT")))
                        Flush();
                    if (up == "WITH" && NoLock(Next(i)) is var e && e > 0) { sb.Append(' '); i = e; break; }
                    if (Funcs.TryGetValue(s, out var f) && Is(Next(i), "("))
                    {
                        if (!f.noArgs) { sb.Append(f.to); break; }
                        if (Is(Next(Next(i)), ")")) { sb.Append(f.to); i = Next(Next(i)); break; }
                    }
                    first ??= up; prev = up;
                    sb.Append(s);
                    break;
                case "p":
                    if (s == "(" && NoLock(i) is var n && n > 0) { sb.Append(' '); i = n; break; }
                    if (s == ";" && depth == 0) { Flush(); break; }
                    depth += s == "(" ? 1 : s == ")" ? -1 : 0;
                    first ??= s;
                    sb.Append(s);
                    break;
                default: sb.Append(s); break;
            }
        }
        Flush();
        return res;
    }

    // ---- result column names in the code's case ----
    static readonly Regex Ident = new(@"[\p{L}_][\p{L}\p{N}_]*");
    static readonly Regex CommentOrString = new(@"--[^\n]*|/\*.*?\*/|'(?:[^']|'')*'", RegexOptions.Singleline);
    static Dictionary<string, string> fileNames = [];
    static string dir; static DateTime stamp;
    static readonly object gate = new();

    /// <summary>PostgreSQL folds only ASCII letters of unquoted identifiers.</summary>
    public static string Fold(string s) => string.Create(s.Length, s, (d, src) => { for (int i = 0; i < d.Length; i++) d[i] = src[i] is >= 'A' and <= 'Z' ? (char)(src[i] + 32) : src[i]; });

    public static Dictionary<string, string> NamesIn(string text)
    {
        var d = new Dictionary<string, string>();
        foreach (Match m in Ident.Matches(text)) d.TryAdd(Fold(m.Value), m.Value);
        return d;
    }

    /// <summary>(Re)reads the identifiers of sql/*.sql when a file changed.</summary>
    public static void LoadSqlDir(string path)
    {
        if (path == null || !Directory.Exists(path)) return;
        lock (gate)
        {
            var files = Directory.GetFiles(path, "*.sql").OrderBy(f => f, StringComparer.Ordinal).ToList();
            var st = files.Select(File.GetLastWriteTimeUtc).DefaultIfEmpty().Max();
            if (path == dir && st == stamp && fileNames.Count > 0) return;
            var text = string.Join("\n", files.Select(File.ReadAllText));
            fileNames = NamesIn(CommentOrString.Replace(text, " "));
            dir = path; stamp = st;
        }
    }

    public static string MapName(string col, Dictionary<string, string> batch)
    {
        if (col != Fold(col)) return col; // quoted on purpose
        // SQL Server returns names as written in the query. Here a folded name takes the first
        // spelling found in the request text, then in the .sql files: a column ad comes back as Ad
        // when Ad appears first, even if the select list wrote AD later.
        return batch != null && batch.TryGetValue(col, out var b) ? b : fileNames.TryGetValue(col, out var f) ? f : col;
    }
}
