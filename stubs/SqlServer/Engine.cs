// Part of the SQL Server stand-in: runs T-SQL batches and stored procedures on one SQLite file per
// database, translating the T-SQL its callers and scripts use ([names], dbo. and Db.dbo. prefixes, TOP,
// GETDATE, DATEDIFF, DATEADD, DAY/MONTH/YEAR, ISNULL, CONVERT, + on strings, SCOPE_IDENTITY, CREATE TABLE,
// CREATE PROCEDURE, CREATE DATABASE, sys.tables, DECLARE, SET, IF/ELSE, BEGIN/END, RETURN, SELECT @v = ...).
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

sealed class Engine
{
    public static string DataDir;
    public static readonly object Gate = new object();
    public sealed class Param { public string Name; public TType Type; public object Value; public bool Out; }
    public sealed record Table(List<(string Name, TType T)> Cols, List<object[]> Rows);
    public sealed record Done(long Count, int Cmd);
    public sealed record Err(int Number, string Msg);
    sealed class SqlError : Exception { public int Number; public SqlError(int n, string m) : base(m) { Number = n; } }

    enum K { Word, Var, Str, Num, Sym, Name }
    sealed record Tok(K Kind, string Text, int Pos)
    {
        public string Up => Kind == K.Word ? Text.ToUpperInvariant() : "";
        public bool Is(string s) => Kind is K.Word or K.Sym && Text.Equals(s, StringComparison.OrdinalIgnoreCase);
    }

    static readonly Regex Lex = new Regex(@"\s+|--[^\n]*|/\*[\s\S]*?\*/|(?<s>N?'(?:[^']|'')*')|(?<n>\[[^\]]*\]|""[^""]*"")|(?<v>@@?[\w#$]+)|(?<w>[\p{L}_#][\w#$]*)|(?<d>\d+(?:\.\d*)?(?:[eE][-+]?\d+)?|\.\d+)|(?<o><>|!=|<=|>=|[-+*/%=<>(),.;&|^~!])");
    static readonly HashSet<string> Starts = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "RETURN", "CREATE", "ALTER", "DROP", "EXEC", "EXECUTE", "PRINT", "USE", "WHILE", "COMMIT", "ROLLBACK" };
    static readonly string[] CharTypes = { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname" };

    public readonly List<object> Out = new List<object>();
    public string Db;
    SqliteConnection cn; HashSet<string> textCols, attached;
    Dictionary<string, Param> vars = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
    List<Tok> T = new List<Tok>(); int I; string Src; int? ret; long rowcount;

    public static string PathOf(string db) =>
        Directory.EnumerateFiles(DataDir, "*.db").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(db, StringComparison.OrdinalIgnoreCase))
        ?? Path.Combine(DataDir, db + ".db");

    public bool Use(string db)
    {
        string p = PathOf(db);
        if (!File.Exists(p)) return false;
        Close();
        cn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = p, Pooling = false }.ToString());
        cn.Open();
        Db = Path.GetFileNameWithoutExtension(p);
        attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        object N(object v) => v is DBNull ? null : v;
        cn.CreateFunction("GETDATE", () => TType.Fmt(DateTime.Now));
        cn.CreateFunction("DAY", (object v) => N(v) == null ? null : (object)(long)TType.Date(v).Day, true);
        cn.CreateFunction("MONTH", (object v) => N(v) == null ? null : (object)(long)TType.Date(v).Month, true);
        cn.CreateFunction("YEAR", (object v) => N(v) == null ? null : (object)(long)TType.Date(v).Year, true);
        cn.CreateFunction("DATEDIFF", (string part, object a, object b) => N(a) == null || N(b) == null ? null : (object)DateDiff(part, TType.Date(a), TType.Date(b)), true);
        cn.CreateFunction("DATEADD", (string part, object n, object d) => N(n) == null || N(d) == null ? null : (object)TType.Fmt(DateAdd(part, Convert.ToInt32(n), TType.Date(d))), true);
        cn.CreateFunction("CONVERT", (string type, object v) => TType.FromDecl(type).Coerce(N(v)), true);
        cn.CreateFunction("CONVERT", (string type, object v, object style) => N(v) != null && Convert.ToInt64(style) == 104 && TType.FromDecl(type).IsText ? TType.Date(v).ToString("dd.MM.yyyy") : TType.FromDecl(type).Coerce(N(v)), true);
        Sql("CREATE TABLE IF NOT EXISTS __proc (name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT)");
        LoadTextCols();
        return true;
    }

    public void Close() { cn?.Dispose(); cn = null; }

    static long DateDiff(string part, DateTime a, DateTime b)
    {
        long U(long unit) => b.Ticks / unit - a.Ticks / unit;
        return part.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => b.Year - a.Year,
            "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month,
            "day" or "dd" or "d" => U(TimeSpan.TicksPerDay),
            "hour" or "hh" => U(TimeSpan.TicksPerHour),
            "minute" or "mi" or "n" => U(TimeSpan.TicksPerMinute),
            "second" or "ss" or "s" => U(TimeSpan.TicksPerSecond),
            _ => throw new SqlError(155, $"'{part}' is not a recognized datediff option.")
        };
    }

    static DateTime DateAdd(string part, int n, DateTime d) => part.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => d.AddYears(n),
        "day" or "dd" or "d" => d.AddDays(n),
        _ => throw new SqlError(155, $"'{part}' is not a recognized dateadd option.")
    };

    void LoadTextCols()
    {
        textCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        using var c = cn.CreateCommand();
        c.CommandText = "SELECT p.name, p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE '\\_\\_%' ESCAPE '\\'";
        using var r = c.ExecuteReader();
        while (r.Read()) if (r.GetString(1) != "" && TType.FromDecl(r.GetString(1)).IsText) textCols.Add(r.GetString(0));
    }

    // Creates <name>.db for CREATE DATABASE and for the --db scripts.
    public static void CreateDb(string name)
    {
        if (File.Exists(PathOf(name))) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
        using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path.Combine(DataDir, name + ".db"), Pooling = false }.ToString());
        c.Open();
        using var cmd = c.CreateCommand();
        cmd.CommandText = "CREATE TABLE __proc (name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT)";
        cmd.ExecuteNonQuery();
    }

    // A script with GO lines, as the --db option and the tests run it; throws on the first error.
    public void Script(string text)
    {
        foreach (var b in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (b.Trim() == "") continue;
            Batch(b, null);
            if (Out.OfType<Err>().FirstOrDefault() is Err e) throw new Exception(e.Msg);
            Out.Clear();
        }
    }

    public void Batch(string sql, List<Param> args)
    {
        vars = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in args ?? new List<Param>()) vars[p.Name] = p;
        Run(sql);
    }

    public int Proc(string name, List<Param> ps)
    {
        if (name.EndsWith("sp_procedure_params_100_managed]", StringComparison.OrdinalIgnoreCase) || name.EndsWith("sp_procedure_params_100_managed", StringComparison.OrdinalIgnoreCase))
        {
            string pname = (string)ps.First(p => p.Name.Equals("@procedure_name", StringComparison.OrdinalIgnoreCase)).Value;
            var psrc = Scalar("SELECT src FROM __proc WHERE name = @p0", pname) as string ?? "";
            var head = Regex.Split(psrc, @"\bAS\s*$|\bAS\b(?=\s+(SELECT|UPDATE|INSERT|DELETE|BEGIN|SET|IF|DECLARE|RETURN))", RegexOptions.IgnoreCase | RegexOptions.Multiline)[0];
            var map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) { ["bigint"] = 0, ["bit"] = 2, ["datetime"] = 4, ["decimal"] = 5, ["float"] = 6, ["int"] = 8, ["money"] = 9, ["nvarchar"] = 12, ["varchar"] = 22, ["smallint"] = 16, ["tinyint"] = 20, ["smalldatetime"] = 15, ["image"] = 7, ["varbinary"] = 21 };
            var rows = new List<object[]> { new object[] { "@RETURN_VALUE", 4L, 8L, null, 10L, 0L } };
            foreach (Match m in Regex.Matches(head, @"(@\w+)\s+(?:AS\s+)?(\w+)\s*(?:\((\w+)(?:\s*,\s*(\d+))?\))?([^,]*)", RegexOptions.IgnoreCase))
            {
                bool output = Regex.IsMatch(m.Groups[5].Value, @"\bOUT(PUT)?\b", RegexOptions.IgnoreCase);
                object len = m.Groups[3].Success ? (m.Groups[3].Value.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1L : long.Parse(m.Groups[3].Value)) : null;
                rows.Add(new object[] { m.Groups[1].Value, output ? 2L : 1L, (long)(map.TryGetValue(m.Groups[2].Value, out var t) ? t : 23), len, 0L, m.Groups[4].Success ? long.Parse(m.Groups[4].Value) : 0L });
            }
            Out.Add(new Table(new List<(string, TType)> { ("PARAMETER_NAME", new TType("nvarchar", 128)), ("PARAMETER_TYPE", new TType("smallint")), ("MANAGED_DATA_TYPE", new TType("smallint")), ("CHARACTER_MAXIMUM_LENGTH", new TType("int")), ("NUMERIC_PRECISION", new TType("smallint")), ("NUMERIC_SCALE", new TType("smallint")) }, rows));
            Out.Add(new Done(rows.Count, 0xC1));
            return 0;
        }
        var nt = Tokenize(name); int k = 0; name = NameAt(nt, ref k);
        if (!(Scalar("SELECT src FROM __proc WHERE name = @p0", name) is string src))
        {
            Out.Add(new Err(2812, $"Could not find stored procedure '{name}'."));
            return 0;
        }
        Run(src, () =>
        {
            vars = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            I = 2; NameAt(T, ref I);
            if (Peek("(")) I++;
            while (I < T.Count && T[I].Kind == K.Var)
            {
                string pn = T[I++].Text;
                if (Peek("AS")) I++;
                var type = TType.FromDecl(TypeAt()); object def = null; bool hasDef = false;
                if (Peek("="))
                {
                    int e = ++I;
                    while (e < T.Count && !T[e].Is(",") && !T[e].Is(")") && T[e].Up is not ("AS" or "OUT" or "OUTPUT")) e++;
                    def = Eval(T, I, e); hasDef = true; I = e;
                }
                while (T[I].Up is "OUT" or "OUTPUT" or "READONLY") I++;
                var given = ps.FirstOrDefault(p => p.Name.Equals(pn, StringComparison.OrdinalIgnoreCase));
                if (given == null && !hasDef) throw new SqlError(201, $"Procedure or function '{name}' expects parameter '{pn}', which was not supplied.");
                vars[pn] = new Param { Name = pn, Type = type, Value = type.Coerce(given != null ? given.Value : def) };
                if (Peek(",")) I++;
            }
            while (I < T.Count && !Peek("AS")) I++;
            I++;
        });
        foreach (var p in ps) if (p.Out && vars.TryGetValue(p.Name, out var v)) p.Value = v.Value;
        return ret ?? 0;
    }

    void Run(string src, Action header = null)
    {
        Src = src; T = Tokenize(src); I = 0; ret = null;
        try
        {
            header?.Invoke();
            while (I < T.Count) Stmt(false);
        }
        catch (SqlError x) { Out.Add(new Err(x.Number, x.Message)); }
        catch (SqliteException x)
        {
            var m = Regex.Match(x.Message, @"no such (table|column): (\S+)");
            Out.Add(m.Success ? new Err(m.Groups[1].Value == "table" ? 208 : 207, $"Invalid {(m.Groups[1].Value == "table" ? "object" : "column")} name '{m.Groups[2].Value.Trim('\'', '.')}'.")
                : new Err(x.Message.Contains("UNIQUE") ? 2627 : 50000, x.Message));
        }
        catch (Exception x)
        {
            Out.Add(new Err(245, x.Message));
        }
    }

    static List<Tok> Tokenize(string sql)
    {
        var l = new List<Tok>();
        foreach (Match m in Lex.Matches(sql))
        {
            if (m.Groups["s"].Success) l.Add(new Tok(K.Str, m.Value.Substring(m.Value.IndexOf('\'') + 1).TrimEnd('\'').Replace("''", "'"), m.Index));
            else if (m.Groups["n"].Success) l.Add(new Tok(K.Name, m.Value.Substring(1, m.Value.Length - 2), m.Index));
            else if (m.Groups["v"].Success) l.Add(new Tok(K.Var, m.Value, m.Index));
            else if (m.Groups["w"].Success) l.Add(new Tok(K.Word, m.Value, m.Index));
            else if (m.Groups["d"].Success) l.Add(new Tok(K.Num, m.Value, m.Index));
            else if (m.Groups["o"].Success) l.Add(new Tok(K.Sym, m.Value, m.Index));
        }
        return l;
    }

    bool Peek(string s) => I < T.Count && T[I].Is(s);

    // db.dbo.name, dbo.name, [name]: returns the last part and moves past the name.
    static string NameAt(List<Tok> t, ref int i)
    {
        string n = t[i++].Text;
        while (i + 1 < t.Count && t[i].Is(".")) n = t[++i].Is(".") ? n : t[i++].Text;
        return n;
    }

    string TypeAt()
    {
        var sb = new StringBuilder(T[I++].Text.ToLowerInvariant());
        if (Peek("(")) { while (!T[I].Is(")")) sb.Append(T[I++].Text); sb.Append(T[I++].Text); }
        return sb.ToString();
    }

    // Index of the first token after the statement or expression that begins at i.
    int End(int i, string first, bool comma = false)
    {
        int depth = 0, cases = 0; bool seenSet = false, seenBody = false;
        for (int j = i; j < T.Count; j++)
        {
            var k = T[j];
            if (k.Is("(")) depth++;
            else if (k.Is(")")) { if (depth-- == 0) return j; }
            if (depth > 0) continue;
            if (k.Is(";") || comma && k.Is(",")) return j;
            string u = k.Up;
            if (u == "CASE") cases++;
            else if (u == "END" && cases > 0) cases--;
            else if (u == "ELSE" && cases > 0) { }
            else if (u == "VALUES" && first == "INSERT") seenBody = true;
            else if (Starts.Contains(u))
            {
                if (u == "SET" && first == "UPDATE" && !seenSet) seenSet = true;
                else if (u == "SELECT" && first == "INSERT" && !seenBody) seenBody = true;
                else if (u == "SELECT" && T[j - 1].Up is "UNION" or "ALL" or "EXCEPT" or "INTERSECT") { }
                else return j;
            }
        }
        return T.Count;
    }

    void Stmt(bool skip)
    {
        var k = T[I]; string u = k.Up;
        if (k.Is(";")) { I++; return; }
        if (k.Kind != K.Word) throw new SqlError(102, $"Incorrect syntax near '{k.Text}'.");
        switch (u)
        {
            case "BEGIN":
                I++;
                if (Peek("TRAN") || Peek("TRANSACTION")) { I++; return; }
                while (I < T.Count && !Peek("END")) Stmt(skip);
                I++;
                return;
            case "COMMIT": case "ROLLBACK":
                I++;
                if (Peek("TRAN") || Peek("TRANSACTION")) I++;
                return;
            case "IF":
                {
                    int e = End(I + 1, "");
                    bool c = !skip && Convert.ToInt64(Scalar("SELECT CASE WHEN " + Tr(T, I + 1, e, out var used) + " THEN 1 ELSE 0 END", used)) == 1;
                    I = e;
                    Stmt(skip || !c);
                    if (Peek("ELSE")) { I++; Stmt(skip || c); }
                    return;
                }
            case "DECLARE":
                I++;
                do
                {
                    string name = T[I++].Text;
                    if (Peek("AS")) I++;
                    var type = TType.FromDecl(TypeAt()); object v = null;
                    if (Peek("=")) { int e = End(++I, "", true); if (!skip) v = Eval(T, I, e); I = e; }
                    if (!skip) vars[name] = new Param { Name = name, Type = type, Value = type.Coerce(v) };
                } while (Peek(",") && ++I > 0);
                return;
            case "SET":
                if (T[I + 1].Kind == K.Var)
                {
                    string name = T[I + 1].Text; int e = End(I + 3, "");
                    if (!skip) Assign(name, Eval(T, I + 3, e));
                    I = e;
                }
                else I = End(I + 1, "");
                return;
            case "RETURN":
                {
                    int e = End(I + 1, "");
                    if (skip) { I = e; return; }
                    ret = e > I + 1 ? (int)Convert.ToInt64(Eval(T, I + 1, e)) : 0;
                    I = T.Count;
                    return;
                }
            case "PRINT": I = End(I + 1, ""); return;
            case "USE":
                {
                    I++; string n = NameAt(T, ref I);
                    if (skip) return;
                    if (!Use(n)) throw new SqlError(911, $"Database '{n}' does not exist. Make sure that the name is entered correctly.");
                    Out.Add(Db);
                    return;
                }
            case "CREATE": case "ALTER": case "DROP":
                {
                    string what = T[I + 1].Up; int at = I;
                    if (what is "PROC" or "PROCEDURE")
                    {
                        I += 2; string n = NameAt(T, ref I);
                        if (skip) return;
                        if (u != "ALTER" && Scalar("SELECT count(*) FROM __proc WHERE name = @p0", n) is long c && c > 0 == (u == "CREATE"))
                            throw new SqlError(u == "CREATE" ? 2714 : 3701, u == "CREATE" ? $"There is already an object named '{n}' in the database." : $"Cannot drop the procedure '{n}'.");
                        if (u == "DROP") Sql("DELETE FROM __proc WHERE name = @p0", n);
                        else { Sql("INSERT OR REPLACE INTO __proc VALUES (@p0, @p1)", n, Src.Substring(T[at].Pos)); I = T.Count; }
                        return;
                    }
                    if (u == "CREATE" && what == "DATABASE") { string n = T[I + 2].Text; I += 3; if (!skip) CreateDb(n); return; }
                    if (u == "CREATE" && what == "TABLE") { CreateTable(skip); return; }
                    break;
                }
        }
        int end = End(I + 1, u);
        if (!skip) Dml(I, end);
        I = end;
    }

    void Assign(string name, object v)
    {
        if (!vars.TryGetValue(name, out var p)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
        p.Value = p.Type.Coerce(v);
    }

    void CreateTable(bool skip)
    {
        I += 2; string name = NameAt(T, ref I);
        var defs = new List<string>(); string identity = null;
        int depth = 0, start = I + 1;
        for (; I < T.Count; I++)
        {
            if (T[I].Is("(")) depth++;
            else if (T[I].Is(")") && --depth == 0 || T[I].Is(",") && depth == 1) { defs.Add(Column(start, I, ref identity)); start = I + 1; }
            if (depth == 0) break;
        }
        I++;
        if (Peek("ON")) I += 2;
        if (Peek("TEXTIMAGE_ON")) I += 2;
        if (skip) return;
        Sql($"CREATE TABLE {Q(name)} ({string.Join(", ", defs.Where(d => d != null))})");
        LoadTextCols();
    }

    // One column or table constraint of CREATE TABLE, with the T-SQL type kept as SQLite's declared type.
    string Column(int a, int b, ref string identity)
    {
        var rest = T.GetRange(a, b - a).Where(t => t.Up is not ("CLUSTERED" or "NONCLUSTERED" or "ROWGUIDCOL")).ToList();
        if (rest[0].Up is "CONSTRAINT" or "PRIMARY" or "UNIQUE" or "FOREIGN" or "CHECK")
        {
            int pk = rest.FindIndex(t => t.Up == "PRIMARY");
            var keys = rest.Skip(pk + 3).TakeWhile(t => !t.Is(")")).Where(t => t.Up is not ("ASC" or "DESC")).ToList();
            if (pk >= 0 && keys.Count == 1 && keys[0].Text.Equals(identity, StringComparison.OrdinalIgnoreCase)) return null;
            return Tr(rest, 0, rest.Count, out _);
        }
        string col = rest[0].Text, type = rest[1].Text.ToLowerInvariant(); int i = 2;
        if (i < rest.Count && rest[i].Is("(")) { for (i++; !rest[i].Is(")"); i++) if (!rest[i].Is(",")) type += "_" + rest[i].Text.ToLowerInvariant(); i++; }
        rest = rest.Skip(i).ToList();
        int id = rest.FindIndex(t => t.Up == "IDENTITY"), coll = rest.FindIndex(t => t.Up == "COLLATE");
        if (coll >= 0) rest.RemoveRange(coll, 2);
        if (id >= 0)
        {
            rest.RemoveRange(id, id + 1 < rest.Count && rest[id + 1].Is("(") ? rest.FindIndex(id, t => t.Is(")")) - id + 1 : 1);
            int pk = rest.FindIndex(t => t.Up == "PRIMARY");
            if (pk >= 0) rest.RemoveRange(pk, 2);
            identity = col;
        }
        bool text = CharTypes.Contains(type.Split('_')[0]);
        return $"{Q(col)} {(id >= 0 ? "INTEGER PRIMARY KEY AUTOINCREMENT" : type)} {Tr(rest, 0, rest.Count, out _)}{(text ? " COLLATE NOCASE" : "")}";
    }

    void Dml(int a, int b)
    {
        var t = T.GetRange(a, b - a); var assign = new List<string>();
        if (t[0].Up == "SELECT" && t.Count > 2 && t[1].Kind == K.Var && t[2].Is("="))
            for (int j = 1, depth = 0; j < t.Count; j++)
            {
                if (t[j].Is("(")) depth++;
                else if (t[j].Is(")")) depth--;
                else if (depth == 0 && t[j].Up == "FROM") break;
                else if (depth == 0 && t[j].Kind == K.Var && j + 1 < t.Count && t[j + 1].Is("=") && (t[j - 1].Up == "SELECT" || t[j - 1].Is(",")))
                { assign.Add(t[j].Text); t.RemoveRange(j, 2); j--; }
            }
        using var cmd = cn.CreateCommand();
        cmd.CommandText = Tr(t, 0, t.Count, out var used);
        Bind(cmd, used);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0)
        {
            rowcount = Math.Max(r.RecordsAffected, 0);
            Out.Add(new Done(r.RecordsAffected, t[0].Up switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 }));
            return;
        }
        var decl = Enumerable.Range(0, r.FieldCount).Select(i => { try { return r.GetDataTypeName(i); } catch (InvalidOperationException) { return "BLOB"; } }).ToArray();
        var rows = new List<object[]>();
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        rowcount = rows.Count;
        if (assign.Count > 0)
        {
            foreach (var row in rows) for (int i = 0; i < assign.Count; i++) Assign(assign[i], row[i]);
            return;
        }
        var cols = new List<(string, TType)>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            var vals = rows.Select(x => x[i]).Where(v => v != null).ToList();
            var ty = decl[i] is "INTEGER" or "REAL" or "TEXT" or "BLOB" ? vals.FirstOrDefault() switch
            {
                long => new TType(vals.All(v => v is long l && l == (int)l) ? "int" : "bigint"),
                double => new TType("float"),
                string => new TType(vals.All(v => v is string s && Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$")) ? "datetime" : "nvarchar", 4000),
                byte[] => new TType("varbinary", 8000),
                _ => new TType("int")
            } : TType.FromDecl(decl[i]);
            int longest = vals.Select(v => v is byte[] bb ? bb.Length : v is string s ? s.Length : 0).DefaultIfEmpty(0).Max();
            if (ty.N is "nvarchar" or "varbinary" && ty.Len >= 0 && longest > ty.Len) ty.Len = longest > (ty.IsText ? 4000 : 8000) ? -1 : ty.IsText ? 4000 : 8000;
            string n = r.GetName(i);
            cols.Add((Regex.IsMatch(n, @"^[\p{L}_][\w#$@]*$") ? n : "", ty));
        }
        Out.Add(new Table(cols, rows));
        Out.Add(new Done(rows.Count, 0xC1));
    }

    void Bind(SqliteCommand cmd, IEnumerable<string> used)
    {
        foreach (var n in used.Distinct(StringComparer.OrdinalIgnoreCase))
        {
            object v = n.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase) ? rowcount
                : vars.TryGetValue(n, out var p) ? p.Value : throw new SqlError(137, $"Must declare the scalar variable \"{n}\".");
            cmd.Parameters.AddWithValue(SqliteName(n), v ?? DBNull.Value);
        }
    }

    static string SqliteName(string n) => n.StartsWith("@@") ? "@__" + n.Substring(2) : n;
    static string Q(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";

    object Eval(List<Tok> t, int a, int b) => Scalar("SELECT " + Tr(t, a, b, out var used), used);

    object Scalar(string sql, IEnumerable<string> used)
    {
        using var cmd = cn.CreateCommand();
        cmd.CommandText = sql; Bind(cmd, used);
        var v = cmd.ExecuteScalar();
        return v is DBNull ? null : v;
    }

    object Scalar(string sql, params object[] args) { using var c = Cmd(sql, args); return c.ExecuteScalar(); }
    void Sql(string sql, params object[] args) { using var c = Cmd(sql, args); c.ExecuteNonQuery(); }

    SqliteCommand Cmd(string sql, object[] args)
    {
        var c = cn.CreateCommand(); c.CommandText = sql;
        for (int i = 0; i < args.Length; i++) c.Parameters.AddWithValue("@p" + i, args[i]);
        return c;
    }

    // T-SQL tokens [a, b) to SQLite text; 'used' gets the variables it refers to.
    string Tr(List<Tok> t, int a, int b, out List<string> used)
    {
        var sb = new StringBuilder(); var limits = new Dictionary<int, string>(); int depth = 0; used = new List<string>();
        for (int j = a; j < b; j++)
        {
            var k = t[j]; string o = k.Text, u = k.Up;
            bool call = j + 1 < b && t[j + 1].Is("(");
            if (k.Kind == K.Str) o = "'" + k.Text.Replace("'", "''") + "'";
            if (k.Kind == K.Str && k.Text is "True" or "False" && j >= 2 && t[j - 1].Text is "=" or "<>" or "!=" && t[j - 2].Kind == K.Word && !textCols.Contains(t[j - 2].Text))
                o = k.Text == "True" ? "1" : "0"; // a bit column compared with 'True' / 'False'
            else if (u == "GETDATE" && j + 4 < b && t[j + 2].Is(")") && t[j + 3].Text is "-" or "+" && t[j + 4].Kind == K.Num)
            { o = $"DATEADD('day', {(t[j + 3].Text == "-" ? "-" : "")}{t[j + 4].Text}, GETDATE())"; j += 4; } // GETDATE() - days
            else if (k.Kind == K.Var)
            {
                if (u == "" && k.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) o = "last_insert_rowid()";
                else { used.Add(k.Text); o = SqliteName(k.Text); }
            }
            else if (k.Kind is K.Word or K.Name && j + 1 < b && t[j + 1].Is("."))
            {
                var parts = new List<string> { k.Text };
                while (j + 1 < b && t[j + 1].Is(".")) { j++; parts.Add(j + 1 < b && (t[j + 1].Kind is K.Word or K.Name || t[j + 1].Is("*")) ? t[++j].Text : ""); }
                if (parts.Count >= 3 && (parts[1] == "" || parts[1].Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                {
                    string db = parts[0]; parts.RemoveRange(0, 2);
                    if (!db.Equals(Db, StringComparison.OrdinalIgnoreCase)) parts.Insert(0, Attach(db));
                }
                else if (parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase)) parts.RemoveAt(0);
                o = string.Join(".", parts.Select(p => p.StartsWith('"') || p == "*" ? p : Q(p)));
                if (o.Equals("\"sys\".\"tables\"", StringComparison.OrdinalIgnoreCase)) o = "(SELECT name COLLATE NOCASE AS name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE '\\_\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\')";
            }
            else if (k.Kind == K.Name) o = Q(k.Text);
            else if (u == "ISNULL" && call) o = "ifnull";
            else if (u == "SCOPE_IDENTITY" && call) o = "last_insert_rowid";
            else if (u is "DATEDIFF" or "DATEADD" or "DATEPART" && call) { o = $"{k.Text}('{t[j + 2].Text}'"; j += 2; depth++; }
            else if (u == "CONVERT" && call)
            {
                int e = j + 2; string type = "";
                for (int d = 0; d > 0 || !t[e].Is(","); e++) { type += t[e].Text; d += t[e].Is("(") ? 1 : t[e].Is(")") ? -1 : 0; }
                o = $"CONVERT('{type}'"; j = e - 1; depth++;
            }
            else if (u == "TOP" && j > a && t[j - 1].Up is "SELECT" or "DISTINCT")
            {
                bool paren = t[j + 1].Is("(");
                limits[depth] = t[j + (paren ? 2 : 1)].Text; j += paren ? 3 : 1; continue;
            }
            else if (u == "WITH" && call && t[j + 2].Up == "NOLOCK") { j += 3; continue; }
            else if (k.Is("(")) depth++;
            else if (k.Is(")"))
            {
                if (limits.Remove(depth, out var n)) sb.Append(" LIMIT " + n);
                depth--;
            }
            else if (k.Is("+") && (IsText(t, j - 1, true) || IsText(t, j + 1, false))) o = "||";
            sb.Append(o).Append(' ');
        }
        if (limits.TryGetValue(0, out var top)) sb.Append(" LIMIT " + top);
        return sb.ToString();
    }

    string Attach(string db)
    {
        string p = PathOf(db);
        if (!File.Exists(p)) throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        if (attached.Add(db)) Sql($"ATTACH DATABASE @p0 AS {Q(db)}", p);
        return Q(db);
    }

    // Whether the operand of + at t[j] is a string (for + as concatenation).
    bool IsText(List<Tok> t, int j, bool back)
    {
        if (j < 0 || j >= t.Count) return false;
        var k = t[j];
        if (k.Kind == K.Str) return true;
        if (k.Kind == K.Var) return vars.TryGetValue(k.Text, out var p) && p.Type.IsText;
        if (back && k.Is(")"))
        {
            int d = 0, m = j;
            for (; m >= 0; m--) if ((d += t[m].Is(")") ? 1 : t[m].Is("(") ? -1 : 0) == 0) break;
            return m > 0 && FuncIsText(t, m - 1);
        }
        if (k.Kind is not (K.Word or K.Name)) return false;
        if (!back) { while (j + 2 < t.Count && t[j + 1].Is(".")) j += 2; if (j + 1 < t.Count && t[j + 1].Is("(")) return FuncIsText(t, j); }
        return textCols.Contains(t[j].Text);
    }

    bool FuncIsText(List<Tok> t, int f)
    {
        switch (t[f].Up)
        {
            case "CONVERT": return CharTypes.Contains(t[f + 2].Text.ToLowerInvariant());
            case "CAST":
                for (int e = f + 2, d = 1; e + 1 < t.Count && d > 0; e++)
                {
                    d += t[e].Is("(") ? 1 : t[e].Is(")") ? -1 : 0;
                    if (d == 1 && t[e].Up == "AS") return CharTypes.Contains(t[e + 1].Text.ToLowerInvariant());
                }
                return false;
            case "ISNULL": case "COALESCE": case "LTRIM": case "RTRIM": case "UPPER": case "LOWER": case "SUBSTRING": case "LEFT": case "RIGHT": case "REPLACE":
                return IsText(t, f + 2, false);
            default: return false;
        }
    }
}
