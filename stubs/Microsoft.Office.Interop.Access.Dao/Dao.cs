// Stand-in for DAO (Microsoft.Office.Interop.Access.Dao), the Access database engine's object model.
// The program only uses it to set field properties that Microsoft Access itself reads (DisplayControl =
// check box on Yes/No columns). The databases here are SQLite files with no such display hints, so these
// calls run and keep nothing. DBEngine is a plain class here (in the interop it is a COM interface with a coclass).
namespace Microsoft.Office.Interop.Access
{
    namespace Dao
    {
        public enum DataTypeEnum
        {
            dbBoolean = 1, dbByte = 2, dbInteger = 3, dbLong = 4, dbCurrency = 5, dbSingle = 6, dbDouble = 7, dbDate = 8,
            dbBinary = 9, dbText = 10, dbLongBinary = 11, dbMemo = 12, dbGUID = 15,
        }

        public class DBEngine
        {
            public virtual Database OpenDatabase(string Name, object Options = null, object ReadOnly = null, object Connect = null) => new Database(Name);
        }

        public class DBEngineClass : DBEngine { }

        public class Database
        {
            public Database(string name) { Name = name; }
            public string Name { get; }
            public TableDefs TableDefs { get; } = new TableDefs();
            public void Close() { }
        }

        public class TableDefs
        {
            public TableDef this[object Item] => new TableDef { Name = System.Convert.ToString(Item) };
        }

        public class TableDef
        {
            public string Name { get; set; }
            public Fields Fields { get; } = new Fields();
        }

        /// <summary>Any field name resolves, also one just added on another connection.</summary>
        public class Fields
        {
            public Field this[object Item] => new Field { Name = System.Convert.ToString(Item) };
        }

        public class Field
        {
            public string Name { get; set; }
            public Properties Properties { get; } = new Properties();
            public Property CreateProperty(object Name = null, object Type = null, object Value = null, object DDL = null) =>
                new Property { Name = System.Convert.ToString(Name), Type = Type, Value = Value };
        }

        public class Property
        {
            public string Name { get; set; }
            public object Type { get; set; }
            public object Value { get; set; }
        }

        public class Properties
        {
            public void Append(object Object) { }
        }
    }
}
