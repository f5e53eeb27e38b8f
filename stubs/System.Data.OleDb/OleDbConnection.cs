// Stand-in for the Microsoft Access database engine and SQL Server, over SQLite (Mono.Data.Sqlite).
// Mono's System.Data.OleDb throws NotImplementedException, so these types take its place (CS0436).
// Connection strings:
//  - "Provider=…;Data Source=<file.mdb>": the file is a SQLite database (\ in the path read as /, a part not
//    found matched ignoring case; a missing file fails like Access, it is not created).
//  - "Provider=…;Data Source=<server>;Initial Catalog=<cat>;User id=…;Password=…" (or a SQL provider): SQL
//    Server. Each catalog is the SQLite file <cat>.sqlite in <root>/<server name, sanitised>, where <root> is
//    $FENROVEL_SQLSERVER_FOLDER or <LocalApplicationData>/SqlServerStandIn. "master" (or no catalog) always
//    opens. Any user and password are accepted.
//  - "…;Extended Properties=excel …": an Excel workbook (.xls/.xlsx) read once with ExcelDataReader; each sheet
//    is the read-only table [<sheet>$], the first row giving the column names (unless HDR=No).
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.OleDb.StandIn;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        string cs = "";
        ConnectionState state;
        internal SqliteConnection Db;
        internal OleDbTransaction Tx;
        internal bool IsSql;
        internal string Catalog = "", ServerDir;

        static OleDbConnection() { SqliteFunction.RegisterFunction(typeof(CStrFunction)); }
        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { cs = connectionString ?? ""; }

        public override string ConnectionString
        {
            get => cs;
            set { if (state != ConnectionState.Closed) throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open."); cs = value ?? ""; }
        }
        public override string Database => IsSql ? Catalog : "";
        public override string DataSource => Setting("Data Source", "DataSource", "Server") ?? "";
        /// <summary>
        /// The real property asks the provider for its DBMS version on an open connection; this
        /// stub returns one of two fixed strings, chosen only by whether the connection string was
        /// read as SQL Server, and it does not check that the connection is open.
        /// </summary>
        public override string ServerVersion => IsSql ? "15.00.0000" : "04.00.0000";
        public override ConnectionState State => state;
        /// <summary>
        /// Unlike the real OleDbConnection, which switches to another database on an open
        /// connection, this stub always throws NotSupportedException, so a different catalog needs
        /// a new connection with its own Initial Catalog.
        /// </summary>
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        public object Clone() => new OleDbConnection(cs);

        /// <summary>OLE DB keeps pooled providers; SQLite connections here are not pooled, so there is nothing to release.</summary>
        public static void ReleaseObjectPool() { }

        string Setting(params string[] keys)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = cs };
            foreach (var k in keys) if (b.TryGetValue(k, out object v)) return Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            return null;
        }

        public override void Open()
        {
            if (state != ConnectionState.Closed) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string provider = Setting("Provider") ?? "", source = Setting("Data Source", "DataSource", "Server", "Address") ?? "",
                catalog = Setting("Initial Catalog", "Database"), ext = Setting("Extended Properties") ?? "";
            bool excel = ext.IndexOf("excel", StringComparison.OrdinalIgnoreCase) >= 0;
            IsSql = !excel && (catalog != null || provider.IndexOf("SQL", StringComparison.OrdinalIgnoreCase) >= 0);
            try
            {
                if (IsSql)
                {
                    ServerDir = Catalogs.ServerDir(source);
                    Catalog = string.IsNullOrEmpty(catalog) ? "master" : catalog;
                    Db = Catalog.Equals("master", StringComparison.OrdinalIgnoreCase) ? Memory() : OpenCatalog(Catalog);
                }
                else
                {
                    string path = LocalPath(source);
                    if (!File.Exists(path)) throw new OleDbException("Could not find file '" + source + "'.", AccessSql.Fail);
                    if (excel) { Db = Memory(); Workbook.Load(Db, path, !Regex.IsMatch(ext, @"HDR\s*=\s*No", RegexOptions.IgnoreCase)); }
                    else Db = OpenFile(path);
                }
            }
            catch (Exception e) when (!(e is OleDbException)) { throw OleDbException.From(e); }
            state = ConnectionState.Open;
        }

        internal SqliteConnection OpenCatalog(string name)
        {
            string file = Catalogs.Find(ServerDir, name)
                ?? throw new OleDbException("Cannot open database \"" + name + "\" requested by the login. The login failed.", AccessSql.Fail);
            return OpenFile(file);
        }

        static SqliteConnection Memory()
        {
            var c = new SqliteConnection("Data Source=:memory:");
            c.Open();
            return c;
        }

        /// <summary>WAL journal and a busy timeout let several connections use one file, one writing in a transaction while others read.</summary>
        internal static SqliteConnection OpenFile(string path)
        {
            // Mono sets the journal mode on every open (Delete by default, which needs the file to itself).
            var b = new DbConnectionStringBuilder { ["Data Source"] = path, ["FailIfMissing"] = "True", ["Journal Mode"] = "WAL" };
            var c = new SqliteConnection(b.ConnectionString);
            c.Open();
            using (var cmd = new SqliteCommand("PRAGMA busy_timeout = 5000", c)) cmd.ExecuteNonQuery();
            return c;
        }

        /// <summary>A Windows path as the code writes it: \ becomes /, and each part is matched ignoring case when the exact name is not there.</summary>
        internal static string LocalPath(string path)
        {
            path = (path ?? "").Trim().Trim('"');
            if (Path.DirectorySeparatorChar != '/' || path.Length == 0) return path;
            path = path.Replace('\\', '/');
            if (File.Exists(path)) return path;
            string full = Path.GetFullPath(path), cur = "/";
            foreach (var part in full.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(cur, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
                    next = Directory.EnumerateFileSystemEntries(cur).FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) ?? next;
                cur = next;
            }
            return cur;
        }

        public override void Close()
        {
            if (state == ConnectionState.Closed) return;
            Tx?.Abort();
            Db?.Dispose();
            Db = null; state = ConnectionState.Closed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public new OleDbTransaction BeginTransaction() => BeginTransaction(IsolationLevel.Unspecified);
        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel) => (OleDbTransaction)BeginDbTransaction(isolationLevel);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            CheckOpen("BeginTransaction");
            if (Tx != null) throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            try { return Tx = new OleDbTransaction(this, isolationLevel); }
            catch (SqliteException e) { throw OleDbException.From(e); }
        }

        public new OleDbCommand CreateCommand() => new OleDbCommand("", this);
        protected override DbCommand CreateDbCommand() => CreateCommand();

        internal void CheckOpen(string what)
        {
            if (state != ConnectionState.Open) throw new InvalidOperationException(what + " requires an open and available Connection. The connection's current state is closed.");
        }

        public override DataTable GetSchema() => GetSchema("MetaDataCollections", null);
        public override DataTable GetSchema(string collectionName) => GetSchema(collectionName, null);

        /// <summary>MetaDataCollections, Tables (restriction 2 = table name, 3 = type) and Columns (2 = table, 3 = column), as the OLE DB schema rowsets give them.</summary>
        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            CheckOpen("GetSchema");
            string R(int i) => restrictionValues != null && i < restrictionValues.Length ? restrictionValues[i] : null;
            bool Match(string value, string filter) => filter == null || string.Equals(value, filter, StringComparison.OrdinalIgnoreCase);
            var t = new DataTable(collectionName);
            try
            {
                switch ((collectionName ?? "").ToUpperInvariant())
                {
                    case "METADATACOLLECTIONS":
                        t.Columns.Add("CollectionName"); t.Columns.Add("NumberOfRestrictions", typeof(int)); t.Columns.Add("NumberOfIdentifierParts", typeof(int));
                        t.Rows.Add("MetaDataCollections", 0, 0); t.Rows.Add("Tables", 4, 3); t.Rows.Add("Columns", 4, 4);
                        break;
                    case "TABLES":
                        foreach (var c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE", "DESCRIPTION" }) t.Columns.Add(c);
                        foreach (var r in TableNames())
                            if (Match(r.Key, R(2)) && Match(r.Value, R(3))) t.Rows.Add(IsSql ? Catalog : null, IsSql ? "dbo" : null, r.Key, r.Value, null);
                        break;
                    case "COLUMNS":
                        foreach (var c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME" }) t.Columns.Add(c);
                        t.Columns.Add("ORDINAL_POSITION", typeof(long)); t.Columns.Add("COLUMN_HASDEFAULT", typeof(bool)); t.Columns.Add("COLUMN_DEFAULT");
                        t.Columns.Add("IS_NULLABLE", typeof(bool)); t.Columns.Add("DATA_TYPE", typeof(int)); t.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(long));
                        foreach (var r in TableNames().Where(r => r.Value == "TABLE" && Match(r.Key, R(2))))
                        {
                            var m = AccessSql.ReadTable(Db, r.Key, IsSql);
                            for (int i = 0; i < m.Cols.Count; i++)
                            {
                                var c = m.Cols[i];
                                if (!Match(c.Name, R(3))) continue;
                                object len = c.Kind == Kind.Text ? c.Len : c.Kind == Kind.Memo ? (IsSql ? -1 : 0) : (object)DBNull.Value;
                                t.Rows.Add(IsSql ? Catalog : null, IsSql ? "dbo" : null, m.Name, c.Name, i + 1L, c.Default != null, c.Default, !c.NotNull, OleDbTypeOf(c.Kind), len);
                            }
                        }
                        break;
                    // The real OleDbConnection also serves collections such as DataTypes,
                    // Restrictions, Indexes and Procedures; this stub knows only the three listed
                    // above, and any other name, null included, ends here with ArgumentException.
                    default:
                        throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
                }
            }
            catch (SqliteException e) { throw OleDbException.From(e); }
            return t;
        }

        IEnumerable<KeyValuePair<string, string>> TableNames() =>
            AccessSql.Rows(Db, "SELECT name, type FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' ORDER BY name")
                .Select(r => new KeyValuePair<string, string>((string)r[0], (string)r[1] == "view" ? "VIEW" : "TABLE"));

        static int OleDbTypeOf(Kind k)
        {
            switch (k)
            {
                case Kind.Int: case Kind.Counter: return (int)OleDbType.Integer;
                case Kind.Short: return (int)OleDbType.SmallInt;
                case Kind.Byte: return (int)OleDbType.UnsignedTinyInt;
                case Kind.Big: return (int)OleDbType.BigInt;
                case Kind.Double: return (int)OleDbType.Double;
                case Kind.Single: return (int)OleDbType.Single;
                case Kind.Money: return (int)OleDbType.Currency;
                case Kind.Decimal: return (int)OleDbType.Numeric;
                case Kind.Bool: return (int)OleDbType.Boolean;
                case Kind.Date: return (int)OleDbType.Date;
                case Kind.Guid: return (int)OleDbType.Guid;
                case Kind.Blob: return (int)OleDbType.Binary;
                default: return (int)OleDbType.WChar;
            }
        }
    }

    /// <summary>A deferred SQLite transaction (BEGIN … COMMIT/ROLLBACK) on the connection's database.</summary>
    public sealed class OleDbTransaction : DbTransaction
    {
        OleDbConnection conn;
        readonly IsolationLevel level;

        /// <summary>
        /// The isolation level is only stored and reported back by IsolationLevel; unlike the real
        /// OLE DB transaction, which asks the provider for that level, this stub always issues a
        /// plain BEGIN whatever level was requested.
        /// </summary>
        internal OleDbTransaction(OleDbConnection conn, IsolationLevel level) { this.conn = conn; this.level = level; Exec("BEGIN"); }

        public new OleDbConnection Connection => conn;
        protected override DbConnection DbConnection => conn;
        public override IsolationLevel IsolationLevel => level == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : level;

        void Exec(string sql) { using (var c = new SqliteCommand(sql, conn.Db)) c.ExecuteNonQuery(); }

        void Check() { if (conn == null) throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable."); }

        void Done() { if (conn.Tx == this) conn.Tx = null; conn = null; }

        public override void Commit()
        {
            Check();
            try { Exec("COMMIT"); } catch (SqliteException e) { throw OleDbException.From(e); }
            Done();
        }

        public override void Rollback()
        {
            Check();
            try { Exec("ROLLBACK"); } catch (SqliteException) { }
            Done();
        }

        internal void Abort() { if (conn != null) Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Abort();
            base.Dispose(disposing);
        }
    }

    /// <summary>Every engine error. ErrorCode is the HRESULT Access gives for the same failure (the code tests -2147217833, -2147217900).</summary>
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, int errorCode, Exception inner = null) : base(message, inner) { HResult = errorCode; }

        public override int ErrorCode => HResult;

        internal static OleDbException From(Exception e)
        {
            if (e is OleDbException o) return o;
            string m = e.Message.Replace("\r", "").Split('\n').Last(l => l.Trim().Length > 0);
            int code = AccessSql.Fail;
            if (!(e is SqliteException)) code = e is ArgumentOutOfRangeException || e is IndexOutOfRangeException ? AccessSql.Syntax : AccessSql.Fail;
            else if (m.Contains("CHECK constraint failed")) { code = AccessSql.TooLong; m = "The field is too small to accept the amount of data you attempted to add. (" + m + ")"; }
            else if (m.Contains("no such table")) code = AccessSql.NoTable;
            else if (m.Contains("no such column")) code = AccessSql.NoValue;
            else if (m.Contains("syntax error") || m.Contains("unrecognized token") || m.Contains("incomplete input") || m.Contains("already exists")
                || m.Contains("duplicate column") || m.Contains("no such function") || m.Contains("near \"")) code = AccessSql.Syntax;
            else if (m.Contains("datatype mismatch")) code = -2147217913;
            return new OleDbException(m, code, e);
        }
    }

    /// <summary>
    /// The real builder has further typed properties such as FileName, OleDbServices and
    /// PersistSecurityInfo; this stub has only Provider and DataSource, and a key that is not set
    /// reads as an empty string.
    /// </summary>
    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder() { }
        public OleDbConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }
        public string Provider { get => Get("Provider"); set => this["Provider"] = value; }
        public string DataSource { get => Get("Data Source"); set => this["Data Source"] = value; }
        string Get(string key) => TryGetValue(key, out object v) ? Convert.ToString(v, CultureInfo.InvariantCulture) : "";
    }
}

namespace System.Data.OleDb.StandIn
{
    /// <summary>The SQL Server catalogs of one server: the SQLite files &lt;catalog&gt;.sqlite in one folder.</summary>
    internal static class Catalogs
    {
        static string Root
        {
            get
            {
                string r = Environment.GetEnvironmentVariable("FENROVEL_SQLSERVER_FOLDER");
                return string.IsNullOrEmpty(r) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SqlServerStandIn") : r;
            }
        }

        internal static string ServerDir(string server)
        {
            string s = Regex.Replace((server ?? "").Trim().ToLowerInvariant(), @"[^a-z0-9._-]", "_").Trim('.');
            return Path.Combine(Root, s.Length == 0 ? "local" : s);
        }

        internal static string Find(string dir, string name) => Directory.Exists(dir)
            ? Directory.GetFiles(dir, "*.sqlite").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
            : null;

        internal static List<string> List(string dir) => Directory.Exists(dir)
            ? Directory.GetFiles(dir, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList()
            : new List<string>();

        internal static string Require(string dir, string name) =>
            Find(dir, name) ?? throw new OleDbException("Database '" + name + "' does not exist. Make sure that the name is entered correctly.", AccessSql.Fail);

        static string FileFor(string dir, string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Trim('.').Length == 0 || name.Equals("master", StringComparison.OrdinalIgnoreCase))
                throw new OleDbException("Invalid database name '" + name + "'.", AccessSql.Fail);
            if (Find(dir, name) != null) throw new OleDbException("Database '" + name + "' already exists. Choose a different database name.", AccessSql.Fail);
            return Path.Combine(dir, name + ".sqlite");
        }

        internal static void Create(string dir, string name)
        {
            string file = FileFor(dir, name);
            Directory.CreateDirectory(dir);
            SqliteConnection.CreateFile(file);
            OleDbConnection.OpenFile(file).Dispose();
        }

        internal static void Drop(string dir, string name)
        {
            string file = Find(dir, name) ?? throw new OleDbException("Cannot drop the database '" + name + "', because it does not exist or you do not have permission.", AccessSql.Fail);
            foreach (var f in new[] { file, file + "-wal", file + "-shm" }) if (File.Exists(f)) File.Delete(f);
        }

        internal static void Rename(string dir, string name, string newName)
        {
            string file = Require(dir, name), target = string.Equals(name, newName, StringComparison.OrdinalIgnoreCase) ? Path.Combine(dir, newName + ".sqlite") : FileFor(dir, newName);
            foreach (var s in new[] { "", "-wal", "-shm" })
                if (File.Exists(file + s) && file + s != target + s) File.Move(file + s, target + s);
        }
    }

    /// <summary>An Excel workbook loaded into an in-memory SQLite database, one table [&lt;sheet&gt;$] per sheet.</summary>
    internal static class Workbook
    {
        internal static void Load(SqliteConnection db, string path, bool header)
        {
            using (var fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(fs))
            using (var tx = db.BeginTransaction())
            {
                do
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var a = new object[reader.FieldCount];
                        for (int i = 0; i < a.Length; i++) a[i] = reader.GetValue(i) is string s && s.Length == 0 ? null : reader.GetValue(i);
                        rows.Add(a);
                    }
                    Sheet(db, reader.Name + "$", rows, header);
                } while (reader.NextResult());
                tx.Commit();
            }
        }

        static void Sheet(SqliteConnection db, string name, List<object[]> rows, bool header)
        {
            var head = header && rows.Count > 0 ? rows[0] : new object[0];
            var data = header && rows.Count > 0 ? rows.Skip(1).ToList() : rows;
            int width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            while (width > 0 && (width > head.Length || head[width - 1] == null) && data.All(r => r.Length < width || r[width - 1] == null)) width--;
            var names = new List<string>(); var types = new List<string>();
            for (int i = 0; i < Math.Max(width, 1); i++)
            {
                string n = i < head.Length && head[i] != null ? Convert.ToString(head[i], CultureInfo.InvariantCulture).Trim() : "";
                if (n.Length == 0 || names.Contains(n, StringComparer.OrdinalIgnoreCase)) n = "F" + (i + 1);
                names.Add(n);
                var vals = data.Where(r => i < r.Length && r[i] != null).Select(r => r[i]).ToList();
                types.Add(vals.Count == 0 ? "LONGTEXT" : vals.All(v => v is double) ? "DOUBLE" : vals.All(v => v is DateTime) ? "DATETIME" : vals.All(v => v is bool) ? "YESNO" : "LONGTEXT");
            }
            using (var cmd = new SqliteCommand("CREATE TABLE " + AccessSql.Q(name) + " (" + string.Join(", ", names.Select((n, i) => AccessSql.Q(n) + " " + types[i] + (types[i] == "LONGTEXT" ? " COLLATE NOCASE" : ""))) + ")", db))
                cmd.ExecuteNonQuery();
            foreach (var r in data)
                using (var cmd = new SqliteCommand("INSERT INTO " + AccessSql.Q(name) + " VALUES (" + string.Join(", ", names.Select((n, i) => "@v" + i)) + ")", db))
                {
                    for (int i = 0; i < names.Count; i++)
                    {
                        object v = i < r.Length ? r[i] : null;
                        if (types[i] == "LONGTEXT" && v != null) v = v is DateTime d ? d.ToString(CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                        else if (v is bool b) v = b ? -1 : 0;
                        else if (v is DateTime d2) v = AccessSql.Iso(d2);
                        cmd.Parameters.Add(new SqliteParameter("@v" + i, v ?? DBNull.Value));
                    }
                    cmd.ExecuteNonQuery();
                }
        }
    }
}
