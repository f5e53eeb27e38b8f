// Stand-in for the Microsoft Access database engine and SQL Server, over SQLite (Mono.Data.Sqlite): the data
// reader. Values come back as Access gives them, by the column's declared type: LONG/COUNTER/INT as Int32,
// NUMBER/DOUBLE as Double, CURRENCY/MONEY as Decimal, YESNO/BIT as Boolean, DATE as DateTime, GUID as Guid,
// TEXT as String. A computed integer (Count(*), Max(id)) is Int32.
using System.Collections;
using System.Data.Common;
using System.Data.OleDb.StandIn;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        SqliteDataReader r;
        readonly OleDbConnection conn;
        readonly bool closeConnection, sql;
        bool closed;
        Kind[] kinds;
        Type[] types;

        internal OleDbDataReader(OleDbConnection conn, SqliteDataReader inner, CommandBehavior behavior)
        {
            this.conn = conn; r = inner; sql = conn.IsSql;
            closeConnection = (behavior & CommandBehavior.CloseConnection) != 0;
        }

        void Types()
        {
            if (types != null) return;
            int n = FieldCount; kinds = new Kind[n]; types = new Type[n];
            for (int i = 0; i < n; i++)
            {
                kinds[i] = AccessSql.MapType(r.GetDataTypeName(i), sql, out _);
                var t = AccessSql.ClrType(kinds[i]) ?? r.GetFieldType(i);
                if (t == typeof(long) && kinds[i] == Kind.Other) t = typeof(int);
                types[i] = t;
            }
        }

        public override int FieldCount => closed || r == null ? 0 : r.FieldCount;
        public override int VisibleFieldCount => FieldCount;
        public override bool HasRows => r != null && r.HasRows;
        public override bool IsClosed => closed;
        public override int RecordsAffected => r?.RecordsAffected ?? -1;
        public override int Depth => 0;

        public override bool Read()
        {
            if (closed) throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            try { return r != null && r.Read(); }
            catch (SqliteException e) { throw OleDbException.From(e); }
        }

        /// <summary>
        /// Unlike the real OleDbDataReader, which moves to the next result set of a multi-statement
        /// batch, this stub always returns false, so only the first result can be read.
        /// </summary>
        public override bool NextResult() => false;

        public override void Close()
        {
            if (closed) return;
            closed = true; r?.Dispose(); r = null;
            if (closeConnection) conn.Close();
        }

        public override string GetName(int ordinal) => r.GetName(ordinal);
        /// <summary>
        /// The real reader reports OLE DB type names such as DBTYPE_I4; this stub passes on the
        /// declared SQLite column type name instead.
        /// </summary>
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override Type GetFieldType(int ordinal) { Types(); return types[ordinal]; }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < FieldCount; i++) if (r.GetName(i) == name) return i;
            for (int i = 0; i < FieldCount; i++) if (string.Equals(r.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override object GetValue(int ordinal)
        {
            Types();
            var t = types[ordinal];
            if (r.IsDBNull(ordinal)) return DBNull.Value;
            object v;
            try { v = r.GetValue(ordinal); }
            catch (FormatException) { v = r.GetString(ordinal); }
            return v.GetType() == t || t == typeof(object) ? v : Coerce(v, t);
        }

        /// <summary>A stored value of another type than the column's (text in a number or date column…), converted as Access would read it; unreadable gives DBNull.</summary>
        static object Coerce(object v, Type t)
        {
            var inv = CultureInfo.InvariantCulture;
            try
            {
                if (v is string s)
                {
                    s = s.Trim();
                    if (t == typeof(string)) return s;
                    if (t == typeof(bool)) return s.Equals("yes", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("on", StringComparison.OrdinalIgnoreCase)
                        || double.TryParse(s, NumberStyles.Any, inv, out double b) && b != 0;
                    if (t == typeof(DateTime))
                        return DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd" }, inv, DateTimeStyles.None, out var d)
                            || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, inv, DateTimeStyles.None, out d) ? (object)d : DBNull.Value;
                    if (t == typeof(Guid)) return Guid.TryParse(s, out var g) ? (object)g : DBNull.Value;
                    if (t == typeof(byte[])) return Encoding.UTF8.GetBytes(s);
                    if (!double.TryParse(s, NumberStyles.Any, inv, out double x) && !double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out x)) return DBNull.Value;
                    v = x;
                }
                if (t == typeof(string)) return Convert.ToString(v, v is DateTime ? CultureInfo.CurrentCulture : inv);
                if (t == typeof(Guid)) return v is byte[] a && a.Length == 16 ? (object)new Guid(a) : DBNull.Value;
                if (t == typeof(DateTime) && !(v is DateTime)) return DateTime.FromOADate(Convert.ToDouble(v, inv));
                return Convert.ChangeType(v, t, inv);
            }
            catch (Exception e) when (e is InvalidCastException || e is OverflowException || e is FormatException || e is ArgumentException) { return DBNull.Value; }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) => GetValue(ordinal) is DBNull;
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal));
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal));
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => (Guid)GetValue(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
        public override string GetString(int ordinal) => (string)GetValue(ordinal);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var a = (byte[])GetValue(ordinal);
            if (buffer == null) return a.Length;
            int n = (int)Math.Max(0, Math.Min(length, a.Length - dataOffset));
            Array.Copy(a, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            var s = GetString(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator() => new DbEnumerator(this, closeConnection);

        /// <summary>The provider's column metadata (ColumnSize, IsKey, BaseTableName…) with DataType as this reader returns it.</summary>
        public override DataTable GetSchemaTable()
        {
            if (FieldCount == 0) return null;
            DataTable st;
            try { st = r.GetSchemaTable(); }
            catch (SqliteException e) { throw OleDbException.From(e); }
            Types();
            st.Columns["DataType"].ReadOnly = false;
            st.Columns["ColumnSize"].ReadOnly = false;
            for (int i = 0; i < st.Rows.Count && i < types.Length; i++)
            {
                st.Rows[i]["DataType"] = types[i];
                if (types[i] == typeof(int)) st.Rows[i]["ColumnSize"] = 4;
                if (kinds[i] == Kind.Memo && !sql) st.Rows[i]["ColumnSize"] = 536870910;
            }
            return st;
        }
    }
}
