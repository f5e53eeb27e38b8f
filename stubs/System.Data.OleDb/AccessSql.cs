// Stand-in for the Microsoft Access database engine and SQL Server, over SQLite (Mono.Data.Sqlite).
// This file turns the Access SQL and the T-SQL the program sends into SQLite statements, and does in code
// what SQLite has no statement for: ALTER COLUMN, adding a key or an autonumber column, dropping a key,
// CREATE/DROP/rename DATABASE and SELECT * INTO across catalogs.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb.StandIn
{
    internal enum TK { Word, Num, Str, QId, BId, Param, Punct }

    /// <summary>One token of a statement: T is the word, the number, the unquoted text or the parameter name; Ws the space before it.</summary>
    internal sealed class Tok
    {
        public TK K; public string T; public string Ws;
        public Tok(TK k, string t, string ws) { K = k; T = t; Ws = ws; }
        public bool Is(string s) => (K == TK.Word || K == TK.Punct) && string.Equals(T, s, StringComparison.OrdinalIgnoreCase);
        public bool IsName => K == TK.Word || K == TK.BId || K == TK.QId;
        public string Sql => K == TK.Str ? AccessSql.Lit(T) : K == TK.BId ? AccessSql.Q(T) : K == TK.QId ? "\"" + T.Replace("\"", "\"\"") + "\"" : T;
    }

    /// <summary>What a column holds, whatever the dialect called its type.</summary>
    internal enum Kind { Other, Int, Short, Byte, Big, Counter, Double, Single, Money, Decimal, Bool, Date, Guid, Text, Memo, Blob }

    internal sealed class Col
    {
        public string Name, Type = "", Default; public Kind Kind; public int Len = -1; public bool NotNull, Pk, Unique;
    }

    internal sealed class TableModel
    {
        public string Name; public List<Col> Cols = new List<Col>(); public List<string> Pk = new List<string>();
        public List<List<string>> Uniques = new List<List<string>>(); public List<string> Indexes = new List<string>();
        public Col Find(string name) => Cols.FirstOrDefault(c => AccessSql.Same(c.Name, name));
    }

    /// <summary>Access's CStr(x): the value as text in the current culture (1.5 is "1,5" where the decimal separator is a comma).</summary>
    [SqliteFunction(Name = "CSTR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class CStrFunction : SqliteFunction
    {
        /// <summary>
        /// A Null argument gives Null here, unlike Access, whose CStr raises an "Invalid use of
        /// Null" error.
        /// </summary>
        public override object Invoke(object[] args) => args[0] == null || args[0] is DBNull ? null : Convert.ToString(args[0], CultureInfo.CurrentCulture);
    }

    /// <summary>Runs one command text (one or more statements) on the connection's SQLite database.</summary>
    internal sealed class AccessSql
    {
        internal const int Fail = -2147467259, Syntax = -2147217900, NoTable = -2147217865, NoValue = -2147217904, TooLong = -2147217833;
        readonly OleDbConnection conn; readonly SqliteConnection db; readonly bool sql; readonly object[] vals;
        public int Affected;

        public AccessSql(OleDbConnection conn, object[] vals) { this.conn = conn; db = conn.Db; sql = conn.IsSql; this.vals = vals; }

        public SqliteDataReader Execute(string text, bool reader, CommandBehavior behavior)
        {
            var all = Tokenize(text);
            if (all.Count(k => k.K == TK.Param) > vals.Length) throw new OleDbException("No value given for one or more required parameters.", NoValue);
            var stmts = new List<List<Tok>> { new List<Tok>() };
            foreach (var k in all)
                if (k.K == TK.Punct && k.T == ";") stmts.Add(new List<Tok>()); else stmts[stmts.Count - 1].Add(k);
            stmts.RemoveAll(s => s.Count == 0);
            // Statements separated by semicolons run one after another, and only the last one may
            // return a reader; the Access engine rejects a second statement with "Characters found
            // after end of SQL statement", and SQL Server would return a result set for each
            // SELECT in the batch.
            for (int i = 0; i < stmts.Count; i++)
            {
                var r = Statement(stmts[i], reader && i == stmts.Count - 1, behavior);
                if (r != null) return r;
            }
            return null;
        }

        SqliteDataReader Statement(List<Tok> t, bool reader, CommandBehavior behavior)
        {
            string w0 = Up(t, 0), w1 = Up(t, 1), w2 = Up(t, 2);
            if (sql && w1 == "DATABASE" && (w0 == "CREATE" || w0 == "DROP" || w0 == "ALTER")) { Database(t); return null; }
            if (w0 == "ALTER" && w1 == "TABLE") { AlterTable(t); return null; }
            if (w0 == "CREATE" && w1 == "TABLE") { CreateTable(t); return null; }
            if (w0 == "CREATE" && (w1 == "INDEX" || w1 == "UNIQUE" && w2 == "INDEX")) { CreateIndex(t); return null; }
            if (w0 == "DROP" && w1 == "INDEX" && FindWord(t, "ON", 2) > 0)
            {
                int i = FindWord(t, "ON", 2) + 1;
                DropConstraint(Parts(t, ref i).Last(), t[2].T);
                return null;
            }
            if (w0 == "DELETE") { int f = FindWord(t, "FROM", 1); if (f > 1) t.RemoveRange(1, f - 1); }
            if (w0 == "SELECT") { int into = FindWord(t, "INTO", 1); if (into > 0) { SelectInto(t, into); return null; } }
            return Run(Rewrite(t), t, reader, behavior, db);
        }

        SqliteDataReader Run(string text, List<Tok> toks, bool reader, CommandBehavior behavior, SqliteConnection on)
        {
            var cmd = Cmd(text, on);
            foreach (var p in toks.Where(k => k.K == TK.Param))
                cmd.Parameters.Add(new SqliteParameter(p.T, vals[int.Parse(p.T.Substring(2), CultureInfo.InvariantCulture)]));
            if (reader)
            {
                // Only the SchemaOnly flag of the behavior reaches SQLite; flags such as
                // CloseConnection or SingleRow, which OleDbCommand honours, are dropped here.
                var r = cmd.ExecuteReader(behavior & CommandBehavior.SchemaOnly);
                cmd.Dispose();   // Mono defers this until the reader is closed
                return r;
            }
            using (cmd) Affected += Math.Max(0, cmd.ExecuteNonQuery());
            return null;
        }

        SqliteCommand Cmd(string text, SqliteConnection on = null)
        {
            // Every command gets a five-second timeout here, whereas OleDbCommand's CommandTimeout
            // defaults to 30 seconds.
            return new SqliteCommand(text, on ?? db) { CommandTimeout = 5 };
        }

        void Exec(string text, SqliteConnection on = null) { using (var c = Cmd(text, on)) c.ExecuteNonQuery(); }

        internal static List<object[]> Rows(SqliteConnection c, string text, object arg = null)
        {
            var rows = new List<object[]>();
            using (var cmd = new SqliteCommand(text, c))
            {
                if (arg != null) cmd.Parameters.Add(new SqliteParameter("@a", arg));
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); rows.Add(a); }
            }
            return rows;
        }

        // ---------------------------------------------------------------- tokens

        internal static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>(); int i = 0, n = s.Length, param = 0; string carry = "";
            while (i < n)
            {
                int ws = i;
                while (i < n && char.IsWhiteSpace(s[i])) i++;
                string w = carry + s.Substring(ws, i - ws); carry = "";
                if (i >= n) break;
                char c = s[i]; int st = i;
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; carry = w + " "; continue; }
                if (c == '\'' || c == '"' || c == '[')
                {
                    char close = c == '[' ? ']' : c; var sb = new StringBuilder(); bool closed = false; i++;
                    while (i < n)
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                            i++; closed = true; break;
                        }
                        sb.Append(s[i++]);
                    }
                    if (!closed) throw new OleDbException("Syntax error in string in query expression.", Syntax);
                    list.Add(new Tok(c == '\'' ? TK.Str : c == '"' ? TK.QId : TK.BId, sb.ToString(), w));
                }
                else if (c == '#' && HashDate(s, i, out int end, out string iso)) { list.Add(new Tok(TK.Str, iso, w)); i = end; }
                else if (c == '{' && Regex.Match(s.Substring(i), @"^\{\s*(?:guid\s*\{)?\s*([0-9A-Fa-f-]{36})\s*\}(?:\s*\})?", RegexOptions.IgnoreCase) is Match g && g.Success)
                { list.Add(new Tok(TK.Str, g.Groups[1].Value, w)); i += g.Length; }
                else if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i + 1 < n && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(s[i + 1]) || (s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2])))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    list.Add(new Tok(TK.Num, s.Substring(st, i - st), w));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '@')) i++;
                    string word = s.Substring(st, i - st);
                    if ((word == "N" || word == "n") && i < n && s[i] == '\'') { carry = w; continue; }
                    list.Add(new Tok(TK.Word, word, w));
                }
                else if (c == '?') { list.Add(new Tok(TK.Param, "@p" + param++, w)); i++; }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    bool op2 = two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "==";
                    list.Add(new Tok(TK.Punct, op2 ? two : c.ToString(), w)); i += op2 ? 2 : 1;
                }
            }
            return list;
        }

        static bool HashDate(string s, int i, out int end, out string iso)
        {
            end = s.IndexOf('#', i + 1); iso = null;
            if (end < 0 || end - i > 40 || !DateTime.TryParse(s.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d)) return false;
            iso = Iso(d); end++;
            return true;
        }

        internal static string Iso(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>A quoted literal that is a date as the program formats it (ISO with milliseconds, or the culture's DateTime.ToString()) becomes ISO text.</summary>
        static string NormDate(string s)
        {
            s = s.Trim();
            if (s.Length < 8 || s.Length > 40 || !char.IsDigit(s[0])) return null;
            var f = CultureInfo.CurrentCulture.DateTimeFormat;
            if (DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "MM/dd/yyyy HH:mm:ss", "MM/dd/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)
                || DateTime.TryParseExact(s, new[] { f.ShortDatePattern + " " + f.LongTimePattern, f.ShortDatePattern + " " + f.ShortTimePattern, f.ShortDatePattern }, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                return Iso(d);
            return null;
        }

        internal static string Q(string name) => name.IndexOf(']') < 0 ? "[" + name + "]" : "\"" + name.Replace("\"", "\"\"") + "\"";
        internal static string Lit(string s) => "'" + s.Replace("'", "''") + "'";
        internal static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        static string Up(List<Tok> t, int i) => i < t.Count && t[i].K == TK.Word ? t[i].T.ToUpperInvariant() : "";
        static OleDbException SyntaxError(string what) => new OleDbException("Syntax error in " + what + " statement.", Syntax);

        static int FindWord(List<Tok> t, string word, int from)
        {
            for (int i = from, depth = 0; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++; else if (t[i].Is(")")) depth--;
                else if (depth == 0 && t[i].K == TK.Word && t[i].Is(word)) return i;
            }
            return -1;
        }

        static int Match(List<Tok> t, int open)
        {
            for (int i = open, depth = 0; i < t.Count; i++)
                if (t[i].Is("(")) depth++; else if (t[i].Is(")") && --depth == 0) return i;
            throw new OleDbException("Syntax error: missing closing parenthesis.", Syntax);
        }

        static List<List<Tok>> SplitTop(List<Tok> t, int from, int to)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            for (int i = from, depth = 0; i < to; i++)
            {
                if (t[i].Is("(")) depth++; else if (t[i].Is(")")) depth--;
                if (depth == 0 && t[i].Is(",")) parts.Add(new List<Tok>()); else parts[parts.Count - 1].Add(t[i]);
            }
            parts.RemoveAll(p => p.Count == 0);
            return parts;
        }

        /// <summary>A dotted name from position i: [catalog].dbo.table gives its parts, unquoted.</summary>
        static List<string> Parts(List<Tok> t, ref int i)
        {
            if (i >= t.Count || !t[i].IsName) throw SyntaxError("the");
            var parts = new List<string> { t[i++].T };
            while (i + 1 < t.Count && t[i].Is(".") && t[i + 1].IsName) { parts.Add(t[i + 1].T); i += 2; }
            return parts;
        }

        static List<string> Cols(List<Tok> t, int i)
        {
            while (i < t.Count && !t[i].Is("(")) i++;
            if (i >= t.Count) throw SyntaxError("CONSTRAINT clause");
            return t.GetRange(i + 1, Match(t, i) - i - 1).Where(k => k.IsName && !k.Is("ASC") && !k.Is("DESC")).Select(k => k.T).ToList();
        }

        // ---------------------------------------------------------------- expressions

        /// <summary>Access/T-SQL expression syntax to SQLite: TOP, Yes/No/True/False, dates, DISTINCTROW, N'', "text", dbo. and 3-part names, catalog views.</summary>
        string Rewrite(List<Tok> toks)
        {
            var t = new List<Tok>(toks);
            Top(t);
            var sb = new StringBuilder(); Tok prev = null;
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i]; string text = k.Sql, ws = k.Ws;
                bool dotBefore = prev != null && prev.Is("."), dotAfter = i + 1 < t.Count && t[i + 1].Is("."), call = i + 1 < t.Count && t[i + 1].Is("(");
                if (prev != null && prev.K == TK.Num && ws.Length == 0 && k.K == TK.Word) ws = " ";
                if (k.IsName && !dotBefore && dotAfter && Chain(t, i, out int end, out string chain)) { sb.Append(ws).Append(chain); prev = t[end - 1]; i = end - 1; continue; }
                switch (k.K)
                {
                    case TK.Word:
                        string u = k.T.ToUpperInvariant();
                        if ((u == "YES" || u == "TRUE" || u == "NO" || u == "FALSE") && !dotBefore && !dotAfter && !call && !(prev != null && prev.Is("AS")))
                            text = u == "YES" || u == "TRUE" ? (sql ? "1" : "-1") : "0";
                        else if (u == "DISTINCTROW") text = "DISTINCT";
                        break;
                    // Any quoted text that parses as a date is rewritten, including text written
                    // to a text column: '01/02/2003' is stored as '2003-01-02 00:00:00', while
                    // Access keeps the text as typed.
                    case TK.Str: if (NormDate(k.T) is string d) text = Lit(d); break;
                    case TK.QId: if (!sql) text = Lit(k.T); break;
                }
                sb.Append(ws).Append(text); prev = k;
            }
            return sb.ToString();
        }

        /// <summary>TOP n (or TOP (n)) after SELECT becomes LIMIT n at the end of that SELECT.</summary>
        static void Top(List<Tok> t)
        {
            // LIMIT stops at exactly n rows, whereas Access's TOP n also returns any rows tied
            // with the last one on the ORDER BY columns.
            for (int i = 1; i + 1 < t.Count; i++)
            {
                var p = t[i - 1];
                if (!t[i].Is("TOP") || !(p.Is("SELECT") || p.Is("DISTINCT") || p.Is("ALL") || p.Is("DISTINCTROW"))) continue;
                int j = i + 1; string n;
                if (t[j].K == TK.Num) { n = t[j].T; j++; }
                else if (t[j].Is("(") && j + 2 < t.Count && t[j + 1].K == TK.Num && t[j + 2].Is(")")) { n = t[j + 1].T; j += 3; }
                else continue;
                int e = j;
                for (int depth = 0; e < t.Count; e++)
                    if (t[e].Is("(")) depth++; else if (t[e].Is(")") && depth-- == 0) break;
                t.Insert(e, new Tok(TK.Num, n, " "));
                t.Insert(e, new Tok(TK.Word, "LIMIT", " "));
                t.RemoveRange(i, j - i);
            }
        }

        /// <summary>A dotted name: catalog views become subqueries, [cat].dbo.t and dbo.t become t, alias.table.column becomes alias.column.</summary>
        bool Chain(List<Tok> t, int i, out int end, out string text)
        {
            var parts = new List<Tok> { t[i] }; int j = i + 1;
            while (j + 1 < t.Count && t[j].Is(".") && t[j].Ws.Length == 0 && t[j + 1].IsName && t[j + 1].Ws.Length == 0) { parts.Add(t[j + 1]); j += 2; }
            end = j; text = null;
            if (parts.Count < 2) return false;
            if (sql && parts.Count == 2 && parts[0].K == TK.Word)
            {
                string a = parts[0].T.ToUpperInvariant(), b = parts[1].T.ToUpperInvariant();
                // Only master is listed besides the catalogs, which are numbered from 5 in list
                // order; SQL Server's sys.databases also lists tempdb, model and msdb as ids 2 to
                // 4.
                if (a == "SYS" && b == "DATABASES")
                    text = "(SELECT 'master' COLLATE NOCASE AS name, 1 AS database_id" + string.Concat(Catalogs.List(conn.ServerDir).Select((c, k) => " UNION ALL SELECT " + Lit(c) + ", " + (k + 5))) + ")";
                else if (a == "INFORMATION_SCHEMA" && b == "TABLES")
                    text = "(SELECT " + Lit(conn.Catalog) + " AS TABLE_CATALOG, 'dbo' COLLATE NOCASE AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE"
                        + " FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!')";
                else if (a == "INFORMATION_SCHEMA" && b == "COLUMNS")
                    text = "(SELECT " + Lit(conn.Catalog) + " AS TABLE_CATALOG, 'dbo' COLLATE NOCASE AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME,"
                        + " p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE,"
                        + " lower(CASE WHEN instr(p.type, '(') > 0 THEN substr(p.type, 1, instr(p.type, '(') - 1) ELSE p.type END) AS DATA_TYPE,"
                        + " CASE WHEN upper(p.type) LIKE '%CHAR%' OR upper(p.type) LIKE '%TEXT%' THEN CASE WHEN instr(p.type, '(') = 0 OR upper(p.type) LIKE '%(MAX)%' THEN -1"
                        + " ELSE CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END END AS CHARACTER_MAXIMUM_LENGTH"
                        + " FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite!_%' ESCAPE '!')";
                if (text != null) return true;
            }
            int dbo = parts.FindLastIndex(p => Same(p.T, "dbo"));
            if (dbo >= 0 && dbo < parts.Count - 1) parts.RemoveRange(0, dbo + 1);
            if (parts.Count == 3) parts.RemoveAt(1);
            text = string.Join(".", parts.Select(p => p.K == TK.QId && !sql ? Q(p.T) : p.Sql));
            return true;
        }

        // ---------------------------------------------------------------- types and tables

        internal static Kind MapType(string type, bool sql, out int len)
        {
            len = -1;
            string t = (type ?? "").Trim().ToUpperInvariant(), args = null;
            int p = t.IndexOf('(');
            if (p >= 0) { int q = t.IndexOf(')', p); args = t.Substring(p + 1, (q > p ? q : t.Length) - p - 1).Trim(); t = t.Substring(0, p).Trim(); }
            t = Regex.Replace(t, @"\s+", " ");
            if (t.EndsWith(" IDENTITY") || t.EndsWith("AUTOINCREMENT")) return Kind.Counter;
            switch (t)
            {
                case "COUNTER": case "AUTONUMBER": case "IDENTITY": return Kind.Counter;
                case "LONG": case "INTEGER": case "INT": case "INT4": case "INTEGER4": case "MEDIUMINT": return Kind.Int;
                case "SMALLINT": case "SHORT": case "INT2": case "INTEGER2": return Kind.Short;
                case "BYTE": case "TINYINT": case "INTEGER1": return Kind.Byte;
                case "BIGINT": return Kind.Big;
                case "NUMBER": case "DOUBLE": case "FLOAT": case "FLOAT8": case "DOUBLE PRECISION": case "IEEEDOUBLE": return Kind.Double;
                case "REAL": case "SINGLE": case "FLOAT4": case "IEEESINGLE": return Kind.Single;
                case "CURRENCY": case "MONEY": case "SMALLMONEY": return Kind.Money;
                case "DECIMAL": case "NUMERIC": case "DEC": return Kind.Decimal;
                case "YESNO": case "LOGICAL": case "LOGICAL1": case "BIT": case "BOOLEAN": case "BOOL": return Kind.Bool;
                case "DATE": case "DATETIME": case "TIME": case "TIMESTAMP": case "SMALLDATETIME": case "DATETIME2": return Kind.Date;
                case "GUID": case "UNIQUEIDENTIFIER": return Kind.Guid;
                case "MEMO": case "LONGTEXT": case "LONGCHAR": case "NOTE": case "NTEXT": return Kind.Memo;
                case "BINARY": case "VARBINARY": case "LONGBINARY": case "OLEOBJECT": case "IMAGE": case "BLOB": case "GENERAL": return Kind.Blob;
                case "TEXT": case "STRING": case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "CHARACTER": case "ALPHANUMERIC":
                case "VARCHAR2": case "CHARACTER VARYING": case "NATIONAL CHARACTER": case "NATIONAL CHAR": case "NATIONAL VARCHAR":
                    if (args == "MAX" || args == null && (t == "TEXT" || t == "STRING")) return Kind.Memo;
                    len = args == null ? (sql ? 1 : 255) : int.TryParse(args, out int l) && l > 0 ? l : 255;
                    return Kind.Text;
            }
            return Kind.Other;
        }

        internal static Type ClrType(Kind k)
        {
            switch (k)
            {
                case Kind.Int: case Kind.Counter: return typeof(int);
                case Kind.Short: return typeof(short);
                case Kind.Byte: return typeof(byte);
                case Kind.Big: return typeof(long);
                case Kind.Double: return typeof(double);
                case Kind.Single: return typeof(float);
                case Kind.Money: case Kind.Decimal: return typeof(decimal);
                case Kind.Bool: return typeof(bool);
                case Kind.Date: return typeof(DateTime);
                case Kind.Guid: return typeof(Guid);
                case Kind.Text: case Kind.Memo: return typeof(string);
                case Kind.Blob: return typeof(byte[]);
                default: return null;
            }
        }

        /// <summary>The declared SQLite type written for a column; its name keeps SQLite's affinity right (text types contain TEXT or CHAR).</summary>
        static string DeclType(Col c, bool sql)
        {
            switch (c.Kind)
            {
                case Kind.Int: case Kind.Counter: return sql ? "INT" : "LONG";
                case Kind.Short: return "SMALLINT";
                case Kind.Byte: return sql ? "TINYINT" : "BYTE";
                case Kind.Big: return "BIGINT";
                case Kind.Double: return sql ? "FLOAT" : "DOUBLE";
                case Kind.Single: return "REAL";
                case Kind.Money: return sql ? "MONEY" : "CURRENCY";
                case Kind.Decimal: return "DECIMAL";
                case Kind.Bool: return sql ? "BIT" : "YESNO";
                case Kind.Date: return "DATETIME";
                case Kind.Guid: return sql ? "UNIQUEIDENTIFIER" : "GUID";
                case Kind.Text: return (sql ? "NVARCHAR(" : "TEXT(") + c.Len + ")";
                case Kind.Memo: return sql ? "NVARCHAR(MAX)" : "LONGTEXT";
                case Kind.Blob: return sql ? "VARBINARY(MAX)" : "LONGBINARY";
                default: return c.Type;
            }
        }

        /// <summary>One column definition. Text compares ignoring case and TEXT(n) is held to n characters, as in Access;
        /// a Yes/No column is never Null (a Null written becomes No); key columns are NOT NULL.</summary>
        static string Render(Col c, bool sql, bool pk, bool inKey = false)
        {
            var sb = new StringBuilder(Q(c.Name)).Append(' ');
            if (c.Kind == Kind.Counter && pk) return sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT").ToString();
            sb.Append(DeclType(c, sql));
            if (c.Kind == Kind.Text || c.Kind == Kind.Memo || c.Kind == Kind.Guid) sb.Append(" COLLATE NOCASE");
            if (c.Kind == Kind.Text) sb.Append(" CHECK(length(").Append(Q(c.Name)).Append(") <= ").Append(c.Len).Append(')');
            // An Access Yes/No column (also in a SQL Server library made from the Access schema, where
            // the migrated bit columns default to 0); a column declared BIT on SQL Server may be Null.
            bool yesNo = c.Kind == Kind.Bool && !(sql && c.Type.Trim().StartsWith("BIT", System.StringComparison.OrdinalIgnoreCase));
            if (yesNo) sb.Append(" NOT NULL ON CONFLICT REPLACE DEFAULT ").Append(c.Default ?? "0");
            else
            {
                if (c.NotNull || pk || inKey) sb.Append(" NOT NULL");
                if (c.Default != null) sb.Append(" DEFAULT ").Append(c.Default);
            }
            if (pk) sb.Append(" PRIMARY KEY");
            else if (c.Unique) sb.Append(" UNIQUE");
            return sb.ToString();
        }

        /// <summary>CREATE TABLE for a model. An autonumber column is always the key (SQLite numbers only its key); a key it displaces stays as UNIQUE.</summary>
        static string CreateSql(TableModel m, bool sql)
        {
            // Access lets an autonumber stand beside a different primary key, but a table built
            // here reports the autonumber as its key when ReadTable reads it back.
            var counter = m.Cols.FirstOrDefault(c => c.Kind == Kind.Counter);
            var pk = counter != null ? new List<string> { counter.Name } : m.Pk;
            var parts = m.Cols.Select(c => Render(c, sql, pk.Count == 1 && Same(pk[0], c.Name), pk.Any(p => Same(p, c.Name)))).ToList();
            if (pk.Count > 1) parts.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Q)) + ")");
            var uniques = new List<List<string>>(m.Uniques);
            if (counter != null && m.Pk.Count > 0 && !(m.Pk.Count == 1 && Same(m.Pk[0], counter.Name))) uniques.Add(m.Pk);
            parts.AddRange(uniques.Select(u => "UNIQUE (" + string.Join(", ", u.Select(Q)) + ")"));
            return "CREATE TABLE " + Q(m.Name) + " (" + string.Join(", ", parts) + ")";
        }

        static bool IsConstraintWord(Tok k) => k.K == TK.Word && new[] { "NOT", "NULL", "PRIMARY", "UNIQUE", "DEFAULT", "CONSTRAINT", "REFERENCES", "CHECK", "WITH", "COLLATE", "IDENTITY", "AUTOINCREMENT" }.Any(k.Is);

        /// <summary>name type[(n)] [constraints] as the code writes it in CREATE TABLE and ALTER TABLE.</summary>
        Col ParseColumn(List<Tok> t, int i)
        {
            if (i >= t.Count || !t[i].IsName) throw SyntaxError("field definition");
            var c = new Col { Name = t[i++].T };
            var type = new List<string>();
            while (i < t.Count && t[i].K == TK.Word && !IsConstraintWord(t[i])) type.Add(t[i++].T);
            string ty = string.Join(" ", type);
            if (i < t.Count && t[i].Is("(")) { int e = Match(t, i); ty += "(" + string.Concat(t.GetRange(i + 1, e - i - 1).Select(k => k.T)) + ")"; i = e + 1; }
            c.Type = ty; c.Kind = MapType(ty, sql, out c.Len);
            while (i < t.Count)
            {
                var k = t[i];
                if (k.Is("NOT") && i + 1 < t.Count && t[i + 1].Is("NULL")) { c.NotNull = true; i += 2; }
                else if (k.Is("PRIMARY")) { c.Pk = true; i += 2; }
                else if (k.Is("UNIQUE")) { c.Unique = true; i++; }
                else if (k.Is("IDENTITY") || k.Is("AUTOINCREMENT")) { c.Kind = Kind.Counter; i++; if (i < t.Count && t[i].Is("(")) i = Match(t, i) + 1; }
                else if (k.Is("CONSTRAINT")) i += 2;
                else if (k.Is("DEFAULT"))
                {
                    int s = ++i;
                    if (i < t.Count && t[i].Is("NULL")) { i++; continue; }
                    while (i < t.Count && !IsConstraintWord(t[i])) i = t[i].Is("(") ? Match(t, i) + 1 : i + 1;
                    var d = t.GetRange(s, i - s); if (d.Count > 0) d[0] = new Tok(d[0].K, d[0].T, "");
                    string v = Rewrite(d);
                    c.Default = d.Count == 1 || d.Count == 2 && d[0].Is("-") && d[1].K == TK.Num || d.Count > 0 && d[0].Is("(") && Match(d, 0) == d.Count - 1 ? v : "(" + v + ")";
                }
                else { i++; while (i < t.Count && !IsConstraintWord(t[i])) i = t[i].Is("(") ? Match(t, i) + 1 : i + 1; }
            }
            return c;
        }

        internal static TableModel ReadTable(SqliteConnection c, string name, bool sql)
        {
            var found = Rows(c, "SELECT name FROM sqlite_master WHERE type = 'table' AND name = @a COLLATE NOCASE", name);
            if (found.Count == 0) throw new OleDbException("The table '" + name + "' does not exist.", NoTable);
            var m = new TableModel { Name = (string)found[0][0] };
            var pk = new SortedList<long, string>();
            foreach (var r in Rows(c, "PRAGMA table_info(" + Lit(m.Name) + ")"))
            {
                var col = new Col { Name = (string)r[1], Type = r[2] as string ?? "", NotNull = Convert.ToInt64(r[3]) != 0, Default = r[4] as string };
                col.Kind = MapType(col.Type, sql, out col.Len);
                if (Convert.ToInt64(r[5]) > 0) pk.Add(Convert.ToInt64(r[5]), col.Name);
                m.Cols.Add(col);
            }
            m.Pk = pk.Values.ToList();
            if (m.Pk.Count == 1 && m.Find(m.Pk[0]) is Col key && Same(key.Type, "INTEGER")) key.Kind = Kind.Counter;
            foreach (var ix in Rows(c, "PRAGMA index_list(" + Lit(m.Name) + ")"))
            {
                if ((string)ix[3] != "u") continue;
                var cols = Rows(c, "PRAGMA index_info(" + Lit((string)ix[1]) + ")").Select(r => (string)r[2]).ToList();
                if (cols.Count == 1) m.Find(cols[0]).Unique = true; else m.Uniques.Add(cols);
            }
            m.Indexes = Rows(c, "SELECT sql FROM sqlite_master WHERE type = 'index' AND tbl_name = @a AND sql IS NOT NULL", m.Name).Select(r => (string)r[0]).ToList();
            return m;
        }

        static Dictionary<string, string> Sources(TableModel m) => m.Cols.ToDictionary(c => c.Name, c => Q(c.Name), StringComparer.OrdinalIgnoreCase);

        /// <summary>Replaces a table by one of the new shape, copying the rows (src: column → expression over the old table).</summary>
        void Rebuild(TableModel m, Dictionary<string, string> src)
        {
            string name = m.Name, tmp = m.Name + "_rebuild_";
            var keep = m.Cols.Where(c => src.ContainsKey(c.Name)).ToList();
            Exec("SAVEPOINT rebuild");
            try
            {
                m.Name = tmp; Exec(CreateSql(m, sql)); m.Name = name;
                if (keep.Count > 0)
                    Exec("INSERT INTO " + Q(tmp) + " (" + string.Join(", ", keep.Select(c => Q(c.Name))) + ") SELECT " + string.Join(", ", keep.Select(c => src[c.Name])) + " FROM " + Q(name));
                Exec("DROP TABLE " + Q(name));
                Exec("ALTER TABLE " + Q(tmp) + " RENAME TO " + Q(name));
                foreach (var ix in m.Indexes) try { Exec(ix); } catch (SqliteException) { }
                Exec("RELEASE rebuild");
            }
            catch
            {
                m.Name = name;
                Exec("ROLLBACK TO rebuild"); Exec("RELEASE rebuild");
                throw;
            }
        }

        // ---------------------------------------------------------------- DDL

        void CreateTable(List<Tok> t)
        {
            int i = 2; var m = new TableModel { Name = Parts(t, ref i).Last() };
            if (i >= t.Count || !t[i].Is("(")) throw SyntaxError("CREATE TABLE");
            // FOREIGN KEY and CHECK clauses, and any named CONSTRAINT that is not a key or unique
            // one, are skipped and not created, so relationships and checks that Access or SQL
            // Server would enforce are not kept.
            foreach (var it in SplitTop(t, i + 1, Match(t, i)))
            {
                int k = it[0].Is("CONSTRAINT") ? 2 : 0; string w = Up(it, k);
                if (w == "PRIMARY") m.Pk = Cols(it, k);
                else if (w == "UNIQUE") m.Uniques.Add(Cols(it, k));
                else if (k > 0 || w == "FOREIGN" || w == "CHECK") { }
                else { var c = ParseColumn(it, 0); m.Cols.Add(c); if (c.Pk) m.Pk = new List<string> { c.Name }; }
            }
            Exec(CreateSql(m, sql));
        }

        void AlterTable(List<Tok> t)
        {
            int i = 2; string name = Parts(t, ref i).Last(), act = Up(t, i++);
            if (act == "ADD")
            {
                string w = Up(t, i);
                if (w == "CONSTRAINT" || w == "PRIMARY" || w == "UNIQUE" || w == "FOREIGN" || w == "CHECK" || w == "DEFAULT")
                {
                    string cname = w == "CONSTRAINT" ? t[i + 1].T : "UQ"; int k = w == "CONSTRAINT" ? i + 2 : i;
                    if (Up(t, k) == "PRIMARY") AddPk(name, Cols(t, k));
                    else if (Up(t, k) == "UNIQUE") Exec("CREATE UNIQUE INDEX " + Q(name + "_" + cname) + " ON " + Q(ReadTable(db, name, sql).Name) + " (" + string.Join(", ", Cols(t, k).Select(Q)) + ")");
                    return;   // foreign keys, checks and T-SQL "ADD DEFAULT x FOR c" are not kept
                }
                var cols = SplitTop(t, i, t.Count).Select(it => ParseColumn(it, Up(it, 0) == "COLUMN" ? 1 : 0)).ToList();
                if (cols.All(c => c.Kind != Kind.Counter && !c.Pk && !c.Unique && !(c.NotNull && c.Default == null)))
                {
                    foreach (var c in cols) Exec("ALTER TABLE " + Q(name) + " ADD COLUMN " + Render(c, sql, false));
                    return;
                }
                var m = ReadTable(db, name, sql); var src = Sources(m);
                foreach (var c in cols)
                {
                    if (m.Find(c.Name) != null) throw new OleDbException("Field '" + c.Name + "' already exists in table '" + m.Name + "'.", Syntax);
                    m.Cols.Add(c);
                    if (c.Pk) m.Pk = new List<string> { c.Name };
                    if (c.Kind == Kind.Counter) src[c.Name] = "ROW_NUMBER() OVER (ORDER BY rowid)";
                }
                Rebuild(m, src);
            }
            else if (act == "DROP")
            {
                if (Up(t, i) == "CONSTRAINT") { DropConstraint(name, t[i + 1].T); return; }
                var m = ReadTable(db, name, sql); var src = Sources(m);
                foreach (var it in SplitTop(t, i, t.Count))
                {
                    string col = it[Up(it, 0) == "COLUMN" && it.Count > 1 ? 1 : 0].T;
                    var c = m.Find(col) ?? throw new OleDbException("no such column: " + col, NoValue);
                    m.Cols.Remove(c); src.Remove(c.Name);
                    if (m.Pk.Any(p => Same(p, col))) m.Pk.Clear();
                    m.Uniques.RemoveAll(u => u.Any(p => Same(p, col)));
                }
                Rebuild(m, src);
            }
            else if (act == "ALTER")
            {
                if (Up(t, i) == "COLUMN") i++;
                var nc = ParseColumn(t, i); var m = ReadTable(db, name, sql);
                var c = m.Find(nc.Name) ?? throw new OleDbException("no such column: " + nc.Name, NoValue);
                if (c.Kind == nc.Kind && c.Len == nc.Len && !nc.NotNull && nc.Default == null && !nc.Pk && !nc.Unique) return;
                // NOT NULL and UNIQUE can only be added here: an ALTER COLUMN without NOT NULL
                // leaves a non-nullable column non-nullable, whereas SQL Server makes it nullable.
                c.Kind = nc.Kind; c.Len = nc.Len; c.Type = nc.Type; c.NotNull |= nc.NotNull; c.Unique |= nc.Unique; c.Default = nc.Default ?? c.Default;
                if (nc.Pk) m.Pk = new List<string> { c.Name };
                var src = Sources(m);
                if (c.Kind == Kind.Counter) src[c.Name] = "ROW_NUMBER() OVER (ORDER BY rowid)";
                Rebuild(m, src);
            }
            else throw SyntaxError("ALTER TABLE");
        }

        void AddPk(string table, List<string> cols)
        {
            var m = ReadTable(db, table, sql);
            if (m.Pk.Count > 0)
            {
                if (m.Pk.Count == cols.Count && m.Pk.All(p => cols.Any(c => Same(c, p)))) return;
                throw new OleDbException("Primary key already exists.", Fail);
            }
            m.Pk = cols;
            Rebuild(m, Sources(m));
        }

        /// <summary>DROP CONSTRAINT / DROP INDEX: an index of that name, else (a name like PrimaryKey, PK_…) the table's primary key.</summary>
        void DropConstraint(string table, string cname)
        {
            var ix = Rows(db, "SELECT name FROM sqlite_master WHERE type = 'index' AND (name = @a COLLATE NOCASE OR name = '" + table.Replace("'", "''") + "_' || @a COLLATE NOCASE) AND sql IS NOT NULL", cname);
            if (ix.Count > 0) { Exec("DROP INDEX " + Q((string)ix[0][0])); return; }
            var m = ReadTable(db, table, sql);
            bool key = cname.IndexOf("PrimaryKey", StringComparison.OrdinalIgnoreCase) >= 0 || cname.StartsWith("PK", StringComparison.OrdinalIgnoreCase) || Same(cname, "PRIMARY");
            if (m.Pk.Count == 0 || !key) throw new OleDbException("CHECK constraint '" + cname + "' does not exist.", Syntax);
            if (m.Pk.Count == 1 && m.Find(m.Pk[0]).Kind == Kind.Counter) return;   // SQLite numbers only a key column, so an autonumber key stays
            foreach (var p in m.Pk) m.Find(p).NotNull = false;
            m.Pk.Clear();
            Rebuild(m, Sources(m));
        }

        void CreateIndex(List<Tok> t)
        {
            int i = 1; bool unique = Up(t, 1) == "UNIQUE"; if (unique) i++;
            string iname = t[++i].T; i++;
            if (Up(t, i++) != "ON") throw SyntaxError("CREATE INDEX");
            string table = Parts(t, ref i).Last(); var cols = Cols(t, i);
            int with = FindWord(t, "WITH", i);
            if (with > 0 && t.Skip(with).Any(k => k.Is("PRIMARY"))) { AddPk(table, cols); return; }
            Exec("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Q(table + "_" + iname) + " ON " + Q(table) + " (" + string.Join(", ", cols.Select(Q)) + ")");
        }

        /// <summary>SELECT * INTO [cat].dbo.new FROM [cat].dbo.old WHERE …: the table's shape (and the matching rows), also across catalogs.</summary>
        void SelectInto(List<Tok> t, int into)
        {
            int i = into + 1; var target = Parts(t, ref i);
            if (Up(t, i) != "FROM") throw SyntaxError("SELECT INTO");
            int j = i + 1; var source = Parts(t, ref j);
            if (!(into == 2 && t[1].Is("*") && (j == t.Count || Up(t, j) == "WHERE")))
            {
                var rest = t.Take(into).Concat(t.Skip(i)).ToList();
                Run("CREATE TABLE " + Q(target.Last()) + " AS " + Rewrite(rest), rest, false, default(CommandBehavior), db);
                return;
            }
            // The new table copies the source's primary key and unique constraints but none of its
            // indexes; SQL Server's SELECT INTO creates no keys or constraints, only the columns
            // with their identity property and nullability.
            var src = Catalog(source, out bool ownS); var dst = Catalog(target, out bool ownD);
            try
            {
                var m = ReadTable(src, source.Last(), sql); string from = Q(m.Name);
                m.Name = target.Last(); m.Indexes.Clear();
                Exec(CreateSql(m, sql), dst);
                var where = t.GetRange(j, t.Count - j);
                string select = "SELECT * FROM " + from + (where.Count > 0 ? " " + Rewrite(where) : "");
                if (src == dst) { Run("INSERT INTO " + Q(m.Name) + " " + select, where, false, default(CommandBehavior), dst); return; }
                foreach (var row in Rows(src, select))
                    using (var ins = Cmd("INSERT INTO " + Q(m.Name) + " VALUES (" + string.Join(", ", row.Select((v, k) => "@v" + k)) + ")", dst))
                    {
                        for (int k = 0; k < row.Length; k++) ins.Parameters.Add(new SqliteParameter("@v" + k, row[k]));
                        ins.ExecuteNonQuery();
                    }
            }
            finally { if (ownS) src.Dispose(); if (ownD) dst.Dispose(); }
        }

        SqliteConnection Catalog(List<string> parts, out bool own)
        {
            int dbo = parts.FindLastIndex(p => Same(p, "dbo"));
            string cat = dbo > 0 ? parts[dbo - 1] : parts.Count >= 3 ? parts[parts.Count - 3] : null;
            own = sql && cat != null && !Same(cat, conn.Catalog);
            return own ? conn.OpenCatalog(cat) : db;
        }

        void Database(List<Tok> t)
        {
            // An ALTER DATABASE other than MODIFY NAME only checks that the catalog exists, and
            // does not even check that for master, whereas SQL Server would apply the options the
            // statement carries.
            string w0 = Up(t, 0), name = t.Count > 2 ? t[2].T : throw SyntaxError(w0 + " DATABASE");
            if (w0 == "CREATE") Catalogs.Create(conn.ServerDir, name);
            else if (w0 == "DROP") Catalogs.Drop(conn.ServerDir, name);
            else if (FindWord(t, "MODIFY", 3) is int m && m > 0 && m + 3 < t.Count) Catalogs.Rename(conn.ServerDir, name, t[m + 3].T);
            else if (!Same(name, "master")) Catalogs.Require(conn.ServerDir, name);
        }
    }
}
