// Stand-in for the Microsoft Access database engine and SQL Server, over SQLite (Mono.Data.Sqlite):
// the command, its parameters and the data adapter. Parameters are positional: the n-th "?" in the text takes
// the n-th parameter, whatever its name. Yes/No values are stored as -1/0 on Access and 1/0 on SQL Server,
// dates as ISO text "yyyy-MM-dd HH:mm:ss".
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb.StandIn;
using System.Globalization;
using System.Linq;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        string text = "";
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }
        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }

        public override string CommandText { get => text; set => text = value ?? ""; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new OleDbConnection Connection { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (OleDbConnection)value; }
        public new OleDbTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (OleDbTransaction)value; }
        public new OleDbParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        /// <summary>
        /// Clone keeps only the text, connection, transaction and each parameter's name, value and
        /// OleDbType, unlike OleDbCommand, which also copies CommandTimeout, CommandType,
        /// UpdatedRowSource and the full parameter settings such as Size and Direction.
        /// </summary>
        public object Clone()
        {
            var c = new OleDbCommand(text, Connection, Transaction);
            foreach (OleDbParameter p in parameters) c.Parameters.Add(new OleDbParameter(p.ParameterName, p.Value) { OleDbType = p.OleDbType });
            return c;
        }

        /// <summary>
        /// Cancel and Prepare do nothing in this stub, unlike OleDbCommand, where Cancel tries to
        /// stop a running command and Prepare builds a prepared statement on the data source.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OleDbParameter();
        public new OleDbParameter CreateParameter() => new OleDbParameter();

        public override int ExecuteNonQuery()
        {
            return Run("ExecuteNonQuery", false, CommandBehavior.Default, out _).Affected;
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            Run("ExecuteReader", true, behavior, out var r);
            return new OleDbDataReader(Connection, r, behavior);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        AccessSql Run(string what, bool reader, CommandBehavior behavior, out Mono.Data.Sqlite.SqliteDataReader result)
        {
            var c = Connection ?? throw new InvalidOperationException(what + ": Connection property has not been initialized.");
            c.CheckOpen(what);
            if (text.Trim().Length == 0) throw new InvalidOperationException(what + ": CommandText property has not been initialized");
            if (Transaction != null && Transaction.Connection != c)
                throw new InvalidOperationException("The transaction is either not associated with the current connection or has been completed.");
            if (c.Tx != null && Transaction == null)
                throw new InvalidOperationException(what + " requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.  The Transaction property of the command has not been initialized.");
            var run = new AccessSql(c, parameters.Cast<OleDbParameter>().Select(p => Bind(p.Value, c.IsSql)).ToArray());
            try { result = run.Execute(text, reader, behavior); }
            catch (Exception e) when (!(e is OleDbException)) { throw OleDbException.From(e); }
            return run;
        }

        static object Bind(object v, bool sql)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? (sql ? 1 : -1) : 0;
                case DateTime d: return AccessSql.Iso(d);
                case Guid g: return g.ToString("D");
                // Decimal is sent as double here, so digits beyond double precision are rounded,
                // unlike the OLE DB provider, which binds decimal values as decimals.
                case decimal m: return (double)m;
                case char ch: return ch.ToString();
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture);
                default: return v;
            }
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; OleDbType = dataType; }

        /// <summary>
        /// OleDbType and DbType are separate fixed defaults in this stub, unlike OleDbParameter,
        /// where setting one also sets the other and both are inferred from Value until set
        /// explicitly; ResetDbType likewise gives String instead of inferring.
        /// </summary>
        public OleDbType OleDbType { get; set; } = OleDbType.VarWChar;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> list = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value) { list.Add(value); return value; }
        public OleDbParameter Add(string parameterName, OleDbType oleDbType) => Add(new OleDbParameter(parameterName, oleDbType));
        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size) => Add(new OleDbParameter(parameterName, oleDbType) { Size = size });
        public OleDbParameter AddWithValue(string parameterName, object value) => Add(new OleDbParameter(parameterName, value));
        public new OleDbParameter this[int index] { get => list[index]; set => list[index] = value; }
        public new OleDbParameter this[string parameterName] { get => list[IndexOf(parameterName)]; set => list[IndexOf(parameterName)] = value; }

        /// <summary>
        /// A null or foreign parameter is added without the null check of OleDbParameterCollection,
        /// which throws ArgumentNullException for null.
        /// </summary>
        public override int Add(object value) { list.Add((OleDbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => list.Clear();
        public override bool Contains(object value) => list.Contains(value as OleDbParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
        public override int Count => list.Count;
        public override IEnumerator GetEnumerator() => list.GetEnumerator();
        protected override DbParameter GetParameter(int index) => list[index];
        protected override DbParameter GetParameter(string parameterName) => list[IndexOf(parameterName)];
        public override int IndexOf(object value) => list.IndexOf(value as OleDbParameter);
        public override int IndexOf(string parameterName) => list.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => list.Insert(index, (OleDbParameter)value);
        public override void Remove(object value) => list.Remove(value as OleDbParameter);
        public override void RemoveAt(int index) => list.RemoveAt(index);
        public override void RemoveAt(string parameterName) => list.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => list[index] = (OleDbParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => list[IndexOf(parameterName)] = (OleDbParameter)value;
        public override object SyncRoot => ((ICollection)list).SyncRoot;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;
    }

    /// <summary>Fill runs any statement (ALTER and UPDATE too); FillSchema gives the key columns as PrimaryKey.</summary>
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public new OleDbCommand SelectCommand { get => (OleDbCommand)base.SelectCommand; set => base.SelectCommand = value; }
    }

    /// <summary>
    /// This enum lacks the IDispatch, IUnknown and PropVariant members of the real OleDbType.
    /// </summary>
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8, Error = 10, Boolean = 11, Variant = 12,
        Decimal = 14, TinyInt = 16, UnsignedTinyInt = 17, UnsignedSmallInt = 18, UnsignedInt = 19, BigInt = 20, UnsignedBigInt = 21, Filetime = 64,
        Guid = 72, Binary = 128, Char = 129, WChar = 130, Numeric = 131, DBDate = 133, DBTime = 134, DBTimeStamp = 135, VarNumeric = 139,
        VarChar = 200, LongVarChar = 201, VarWChar = 202, LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205,
    }
}
