// Stand-in for the GeneXus runtime's data layer: each data store is a SQLite database file
// (Mono.Data.Sqlite); the cursors' SQL runs there after the rewrites in SqlDialect.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKLOOPLOCK = 1,
      GX_MASKREADONLY = 2,
      GX_ROLLBACKSAVEPOINT = 4,
   }

   public enum GXType
   {
      Int16, Int32, Int64, Decimal, Char, NChar, VarChar, NVarChar, Boolean, Date, DateTime, Blob,
   }

   public enum GxCacheFrequency
   {
      OFF = 0,
   }

   public class GxSmartCacheProvider
   {
      /// <summary>
      /// Does nothing here, whereas GeneXus marks the table as changed so the smart cache drops
      /// query results read from it.
      /// </summary>
      public void SetUpdated( string table )
      {
      }
   }

   public interface IGxDataStore
   {
      GxSmartCacheProvider SmartCacheProvider { get; }
      object Db { get; }
   }

   /// <summary>Text compares as in SQL Server's default collation: SQLite's UPPER, LOWER and NOCASE fold only the ASCII
   /// letters, these fold every letter, and NOCASE still tells accents apart. Mono.Data.Sqlite binds each SqliteFunction
   /// type that carries this attribute to every connection it opens.</summary>
   [SqliteFunction(Name = "UPPER", Arguments = 1, FuncType = FunctionType.Scalar)]
   public class SqlUpper : SqliteFunction
   {
      public override object Invoke( object[] args ) { return args[0] is string ? ((string)args[0]).ToUpperInvariant() : args[0]; }
   }

   [SqliteFunction(Name = "LOWER", Arguments = 1, FuncType = FunctionType.Scalar)]
   public class SqlLower : SqliteFunction
   {
      public override object Invoke( object[] args ) { return args[0] is string ? ((string)args[0]).ToLowerInvariant() : args[0]; }
   }

   [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
   public class SqlNoCase : SqliteFunction
   {
      public override int Compare( string x, string y ) { return string.CompareOrdinal(x.ToLowerInvariant(), y.ToLowerInvariant()); }
   }

   /// <summary>One data store of one context: a connection to its SQLite file, with a transaction opened on first use.</summary>
   public class GxDataStore : IDataStoreInfo
   {
      static readonly List<GxDataStore> open = new List<GxDataStore>();
      readonly string name;
      SqliteConnection connection;
      bool inTransaction;

      public GxDataStore( string name )
      {
         this.name = name;
         SmartCacheProvider = new GxSmartCacheProvider();
      }

      public GxSmartCacheProvider SmartCacheProvider { get; private set; }
      public object Db { get { return this; } }

      public SqliteConnection Connection
      {
         get
         {
            if (connection == null)
            {
               string file = GxConfig.GetPath(name, Path.Combine("data", name.ToLowerInvariant() + ".db"));
               bool isNew = !File.Exists(file);
               Directory.CreateDirectory(Path.GetDirectoryName(file));
               connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
               connection.Open();
               Run("PRAGMA busy_timeout = 10000");
               if (isNew)
               {
                  string schema = Path.Combine(GxConfig.GetPath("SchemaFolder", "schema"), name.ToLowerInvariant() + ".sql");
                  if (File.Exists(schema))
                     Run(File.ReadAllText(schema));
               }
               lock (open)
                  open.Add(this);
            }
            if (!inTransaction)
            {
               Run("BEGIN");
               inTransaction = true;
            }
            return connection;
         }
      }

      void Run( string sql )
      {
         using (var cmd = new SqliteCommand(sql, connection))
            cmd.ExecuteNonQuery();
      }

      public void Commit( )
      {
         if (connection != null && inTransaction)
         {
            Run("COMMIT");
            inTransaction = false;
         }
      }

      public void Rollback( )
      {
         if (connection != null && inTransaction)
         {
            Run("ROLLBACK");
            inTransaction = false;
         }
      }

      public void Close( bool commit )
      {
         if (connection == null)
            return;
         if (commit)
            Commit();
         else
            Rollback();
         connection.Close();
         connection = null;
         lock (open)
            open.Remove(this);
      }

      /// <summary>Closes every open connection (the settings changed).</summary>
      public static void CloseAll( )
      {
         GxDataStore[] all;
         lock (open)
            all = open.ToArray();
         foreach (var ds in all)
            ds.Close(false);
         SqliteConnection.ClearAllPools();
      }

      /// <summary>Runs one rewritten statement with its parameters: rows for a query, else the rows changed.</summary>
      public List<object[]> Execute( string sql, IList<object> values, out int changed )
      {
         using (var cmd = new SqliteCommand(sql, Connection))
         {
            for (int i = 0; i < values.Count; i++)
               cmd.Parameters.Add(new SqliteParameter("@p" + (i + 1), ToDb(values[i])));
            var rows = new List<object[]>();
            using (var rd = cmd.ExecuteReader())
            {
               while (rd.Read())
               {
                  var row = new object[rd.FieldCount];
                  rd.GetValues(row);
                  rows.Add(row);
               }
               changed = rd.RecordsAffected;
            }
            return rows;
         }
      }

      static object ToDb( object v )
      {
         if (v == null || v is DBNull)
            return DBNull.Value;
         if (v is string)
            return ((string)v).TrimEnd(' ');
         if (v is DateTime)
            return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
         if (v is bool)
            return (bool)v ? 1L : 0L;
         if (v is decimal)
            return (double)(decimal)v;
         if (v is short || v is int || v is long || v is byte)
            return Convert.ToInt64(v);
         return v;
      }
   }
}

namespace GeneXus.Data.ADO
{
   /// <summary>A statement built at run time and run on a data store. The customer's stored procedures
   /// (exec …) and database switches (USE …) are not in this code: each exec is recorded with its arguments
   /// in the table GxStoredProcedureCall of the store and answers success.</summary>
   public class GxCommand
   {
      readonly GxDataStore ds;
      readonly string text;
      public GxErrorMask ErrorMask { get; set; }

      public GxCommand( object db, string stmt, IGxDataStore ds, int timeout, bool hasNested, bool isForFirst, object parms )
      {
         this.ds = (GxDataStore)ds;
         text = stmt ?? "";
      }

      public void ExecuteStmt( )
      {
         string t = text.Trim();
         int changed;
         Match m = Regex.Match(t, @"^exec(?:ute)?\s+([\w\.\[\]]+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
         if (Regex.IsMatch(t, @"^use\s", RegexOptions.IgnoreCase))
            return;
         if (Regex.IsMatch(t, @"^commit$", RegexOptions.IgnoreCase))
         {
            ds.Commit();
            return;
         }
         if (m.Success)
         {
            ds.Execute("CREATE TABLE IF NOT EXISTS GxStoredProcedureCall (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Arguments TEXT, CalledAt TEXT)", new object[0], out changed);
            ds.Execute("INSERT INTO GxStoredProcedureCall (Name, Arguments, CalledAt) VALUES (@p1, @p2, @p3)",
               new object[] { m.Groups[1].Value, m.Groups[2].Value, DateTime.Now }, out changed);
            return;
         }
         ds.Execute(SqlDialect.Rewrite(t), new object[0], out changed);
      }

      public void Drop( )
      {
      }
   }

}

namespace GeneXus.Data.NTier
{
   public interface IDataStoreInfo : IGxDataStore
   {
   }

   public static class DataStoreUtil
   {
      /// <summary>
      /// Empty here, whereas GeneXus loads the configured data stores into the context. In this
      /// code, GetDataStore creates each store on its first request instead.
      /// </summary>
      public static void LoadDataStores( IGxContext context )
      {
      }
   }

   public interface ICursor
   {
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
      string getDataStoreName( );
   }

   public class DataStoreHelperBase : IDataStoreHelper
   {
      protected ADO.CursorDef[] def;
      protected bool cursorDefinitionsSet;

      public DataStoreHelperBase( )
      {
      }

      public virtual ICursor[] getCursors( )
      {
         return new ICursor[0];
      }

      public virtual void getResults( int cursor, IFieldGetter rslt, Object[] buf )
      {
      }

      public virtual void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
      }

      public virtual string getDataStoreName( )
      {
         return "Default";
      }
   }

   public interface IFieldGetter
   {
      short getShort( int col );
      int getInt( int col );
      long getLong( int col );
      decimal getDecimal( int col );
      bool getBool( int col );
      string getString( int col, int len );
      string getVarchar( int col );
      string getLongVarchar( int col );
      DateTime getGXDate( int col );
      DateTime getGXDateTime( int col );
      bool wasNull( int col );
      bool wasNull( );
   }

   public interface IFieldSetter
   {
      void SetParameter( int pos, short value );
      void SetParameter( int pos, int value );
      void SetParameter( int pos, long value );
      void SetParameter( int pos, decimal value );
      void SetParameter( int pos, bool value );
      void SetParameter( int pos, string value );
      void SetParameter( int pos, DateTime value );
      void setNull( int pos, SqlDbType type );
      void SetParameterBlob( int pos, string path, bool isFile );
   }

   /// <summary>Reads the current row of a cursor; columns are 1-based; text comes back without trailing blanks.</summary>
   class FieldGetter : IFieldGetter
   {
      public object[] Row;
      int last;

      object Value( int col )
      {
         last = col;
         object v = Row[col - 1];
         return v is DBNull ? null : v;
      }

      public short getShort( int col ) { object v = Value(col); return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture); }
      public int getInt( int col ) { object v = Value(col); return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
      public long getLong( int col ) { object v = Value(col); return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture); }
      public decimal getDecimal( int col ) { object v = Value(col); return v == null ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
      public bool getBool( int col ) { object v = Value(col); return v != null && Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0; }
      public string getString( int col, int len ) { return getVarchar(col); }
      public string getLongVarchar( int col ) { return getVarchar(col); }

      public string getVarchar( int col )
      {
         object v = Value(col);
         if (v == null)
            return "";
         if (v is byte[])
            return Encoding.UTF8.GetString((byte[])v);
         return Convert.ToString(v, CultureInfo.InvariantCulture).TrimEnd(' ');
      }

      public DateTime getGXDate( int col ) { return getGXDateTime(col).Date; }

      public DateTime getGXDateTime( int col )
      {
         object v = Value(col);
         if (v == null)
            return DateTime.MinValue;
         if (v is DateTime)
            return (DateTime)v;
         DateTime d;
         return DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out d) && d.Year > 1753 ? d : DateTime.MinValue;
      }

      public bool wasNull( int col ) { return Row[col - 1] == null || Row[col - 1] is DBNull; }
      public bool wasNull( ) { return wasNull(last); }
   }

   /// <summary>Collects the values a helper's setParameters gives, by 1-based position.</summary>
   class FieldSetter : IFieldSetter
   {
      public readonly Dictionary<int, object> Values = new Dictionary<int, object>();
      public void SetParameter( int pos, short value ) { Values[pos] = value; }
      public void SetParameter( int pos, int value ) { Values[pos] = value; }
      public void SetParameter( int pos, long value ) { Values[pos] = value; }
      public void SetParameter( int pos, decimal value ) { Values[pos] = value; }
      public void SetParameter( int pos, bool value ) { Values[pos] = value; }
      public void SetParameter( int pos, string value ) { Values[pos] = value; }
      public void SetParameter( int pos, DateTime value ) { Values[pos] = value; }
      public void setNull( int pos, SqlDbType type ) { Values[pos] = null; }
      public void SetParameterBlob( int pos, string path, bool isFile ) { Values[pos] = File.Exists(path) ? File.ReadAllBytes(path) : null; }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      int getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   /// <summary>Runs a helper's cursors: execute opens a cursor and loads its first row into the buffers;
   /// status 101 means no (more) rows; 1 means a write hit a duplicate key.</summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      ICursor[] cursors;
      readonly Dictionary<int, List<object[]>> rows = new Dictionary<int, List<object[]>>();
      readonly Dictionary<int, int> position = new Dictionary<int, int>();
      readonly Dictionary<int, int> status = new Dictionary<int, int>();

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
      }

      ADO.CursorDef Cursor( int n )
      {
         if (cursors == null)
            cursors = helper.getCursors();
         return (ADO.CursorDef)cursors[n];
      }

      public void execute( int cursor )
      {
         execute(cursor, new Object[0]);
      }

      public void execute( int cursor, Object[] parms )
      {
         ADO.CursorDef def = Cursor(cursor);
         parms = parms ?? new Object[0];
         var ds = (GxDataStore)context.GetDataStore(helper.getDataStoreName());
         List<object> byPosition = Bind(cursor, def, parms);
         rows.Remove(cursor);
         status[cursor] = 0;
         List<string> statements = SqlDialect.Split(SqlDialect.Rewrite(def.Sql));
         bool savepoint = false;
         try
         {
            List<object[]> result = null;
            foreach (string stmt in statements)
            {
               List<object> values;
               string sql = SqlDialect.Parameters(stmt, def.ParameterNames, byPosition, out values);
               savepoint |= sql.TrimStart().StartsWith("SAVEPOINT", StringComparison.OrdinalIgnoreCase);
               int changed;
               var r = ds.Execute(sql, values, out changed);
               if (SqlDialect.IsQuery(sql))
                  result = r;
            }
            if (result != null)
            {
               rows[cursor] = result;
               position[cursor] = -1;
               readNext(cursor);
            }
         }
         catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint)
         {
            if (savepoint)
               ds.Execute("ROLLBACK TO gxupdate; RELEASE gxupdate", new object[0], out int _);
            status[cursor] = 1;
         }
      }

      /// <summary>The parameter values in the order of the cursor's parameter definitions.</summary>
      List<object> Bind( int cursor, ADO.CursorDef def, Object[] parms )
      {
         var setter = new FieldSetter();
         if (parms.Length > 0)
            helper.setParameters(cursor, setter, parms);
         var values = new List<object>();
         if (setter.Values.Count > 0)
         {
            int max = Math.Max(setter.Values.Keys.Max(), def.ParameterNames.Count);
            for (int i = 1; i <= max; i++)
            {
               object v;
               values.Add(setter.Values.TryGetValue(i, out v) ? v : null);
            }
            return values;
         }
         // No parameter definitions at all (helpers that mark each value with ?): the values bind in the order given.
         if (def.ParameterNames.Count == 0)
            return new List<object>(parms);
         // No setParameters: the values come in definition order; a nullable definition takes its null flag first.
         bool flags = parms.Length > def.ParameterNames.Count;
         int k = 0;
         for (int i = 0; i < def.ParameterNames.Count && k < parms.Length; i++)
         {
            if (flags && def.ParameterNullable[i] && parms[k] is bool && k + 1 < parms.Length)
            {
               bool isNull = (bool)parms[k];
               values.Add(isNull ? null : parms[k + 1]);
               k += 2;
            }
            else
               values.Add(parms[k++]);
         }
         return values;
      }

      public int getStatus( int cursor )
      {
         int s;
         return status.TryGetValue(cursor, out s) ? s : 101;
      }

      public void readNext( int cursor )
      {
         List<object[]> r;
         if (!rows.TryGetValue(cursor, out r))
         {
            status[cursor] = 101;
            return;
         }
         int p = position[cursor] + 1;
         position[cursor] = p;
         if (p >= r.Count)
         {
            status[cursor] = 101;
            return;
         }
         status[cursor] = 0;
         helper.getResults(cursor, new FieldGetter { Row = r[p] }, buffers[cursor]);
      }

      public void close( int cursor )
      {
         rows.Remove(cursor);
      }
   }

   /// <summary>The one place where the cursors' SQL (SQL Server, MySQL and Oracle flavours) is made readable by SQLite.</summary>
   public static class SqlDialect
   {
      const RegexOptions I = RegexOptions.IgnoreCase;

      public static string Rewrite( string sql )
      {
         string s = sql;
         s = Regex.Replace(s, @"\bWITH\s*\(\s*(NOLOCK|UPDLOCK|ROWLOCK|HOLDLOCK|READPAST|READUNCOMMITTED)(\s*,\s*\w+)*\s*\)", "", I);
         s = Regex.Replace(s, @"\bOPTION\s*\((?:[^()]|\([^()]*\))*\)", "", I);
         s = Regex.Replace(s, @"\bFOR\s+UPDATE(\s+OF\s+[\w\.\[\]""`]+)?(\s+NOWAIT)?", "", I);
         s = Regex.Replace(s, @"(\[dbo\]|\bdbo|\[PredictiveSetup\]|\bPredictiveSetup)\s*\.\s*", "", I);
         s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", I);
         s = Regex.Replace(s, @"\bconvert\s*\(\s*DATETIME\s*,\s*'(\d{4})(\d{2})(\d{2})'\s*,\s*112\s*\)",
            m => m.Groups[1].Value == "1753" ? "'0001-01-01 00:00:00'" : "'" + m.Groups[1].Value + "-" + m.Groups[2].Value + "-" + m.Groups[3].Value + " 00:00:00'", I);
         s = Regex.Replace(s, @"\bconvert\s*\(\s*\w+\s*,\s*([^(),]+?)\s*\)", "$1", I);
         var parts = new List<string>();
         foreach (string stmt in Split(s))
         {
            Match top = Regex.Match(stmt, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s+", I);
            parts.Add(top.Success ? top.Groups[1].Value + stmt.Substring(top.Length) + " LIMIT " + top.Groups[2].Value : stmt);
         }
         return string.Join(";", parts);
      }

      /// <summary>Splits a batch on the semicolons outside quotes.</summary>
      public static List<string> Split( string sql )
      {
         var list = new List<string>();
         var sb = new StringBuilder();
         char quote = '\0';
         foreach (char c in sql)
         {
            if (quote != '\0')
            {
               if (c == quote)
                  quote = '\0';
            }
            else if (c == '\'' || c == '"' || c == '`')
               quote = c;
            else if (c == '[')
               quote = ']';
            else if (c == ';')
            {
               if (sb.ToString().Trim().Length > 0)
                  list.Add(sb.ToString());
               sb.Clear();
               continue;
            }
            sb.Append(c);
         }
         if (sb.ToString().Trim().Length > 0)
            list.Add(sb.ToString());
         return list;
      }

      public static bool IsQuery( string sql )
      {
         return Regex.IsMatch(sql, @"^\s*\(?\s*SELECT\b", I);
      }

      /// <summary>Turns the parameter markers (@name, :name, ?) into @p1…@pn and gives their values:
      /// a named marker takes the value of the definition of that name, a ? the next definition's.</summary>
      public static string Parameters( string sql, IList<string> names, IList<object> byPosition, out List<object> values )
      {
         var vals = new List<object>();
         int next = 0;
         var sb = new StringBuilder();
         int i = 0;
         while (i < sql.Length)
         {
            char c = sql[i];
            if (c == '\'' || c == '"' || c == '`' || c == '[')
            {
               char end = c == '[' ? ']' : c;
               int j = sql.IndexOf(end, i + 1);
               if (j < 0) j = sql.Length - 1;
               sb.Append(sql, i, j - i + 1);
               i = j + 1;
               continue;
            }
            int index = -1;
            int len = 0;
            if (c == '?')
            {
               index = next++;
               len = 1;
            }
            else if ((c == '@' || c == ':') && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_')
               && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])))
            {
               int j = i + 1;
               while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_'))
                  j++;
               string name = sql.Substring(i + 1, j - i - 1);
               len = j - i;
               for (int k = 0; k < names.Count; k++)
                  if (string.Equals(names[k].TrimStart('@', ':'), name, StringComparison.OrdinalIgnoreCase))
                  {
                     index = k;
                     break;
                  }
               if (index < 0)
                  index = next;
               next = index + 1;
            }
            if (len > 0)
            {
               vals.Add(index < byPosition.Count ? byPosition[index] : null);
               sb.Append("@p" + vals.Count);
               i += len;
               continue;
            }
            sb.Append(c);
            i++;
         }
         values = vals;
         return sb.ToString();
      }
   }

   public class ParDef
   {
      public ParDef( string name, GXType type, int size, int scale )
      {
         Name = name;
      }

      /// <summary>
      /// Type, size and scale are dropped here, and Nullable stays false, whereas GeneXus uses them
      /// to type and size the database parameter.
      /// </summary>
      public ParDef( string name, SqlDbType type, int size, int scale )
      {
         Name = name;
      }

      public string Name { get; private set; }
      public bool Nullable { get; set; }
   }

   public class CursorFieldInfo
   {
      public CursorFieldInfo( string name, GXType type, int size, int scale )
      {
      }

      public bool IsPrimaryKey { get; set; }
   }

   public class CursorParameterInfo
   {
      public CursorParameterInfo( string name, GXType type, int size, int scale )
      {
         Name = name;
      }

      public string Name { get; private set; }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   /// <summary>A cursor's definition: its SQL and the names of its parameters, in order.</summary>
   public class CursorDef
   {
      public string Id;
      public string Sql;
      public List<string> ParameterNames = new List<string>();
      public List<bool> ParameterNullable = new List<bool>();

      protected CursorDef( )
      {
      }

      protected CursorDef( CursorDef def )
      {
         Id = def.Id;
         Sql = def.Sql;
         ParameterNames = def.ParameterNames;
         ParameterNullable = def.ParameterNullable;
      }

      void Set( string id, string sql, IEnumerable<object> parms )
      {
         Id = id;
         Sql = sql;
         foreach (object p in parms ?? new object[0])
         {
            var pd = p as ParDef;
            var pi = p as CursorParameterInfo;
            var arr = p as Object[];
            ParameterNames.Add(pd != null ? pd.Name : pi != null ? pi.Name : arr != null ? (string)arr[0] : "");
            ParameterNullable.Add(pd != null && pd.Nullable);
         }
      }

      /// <summary>
      /// Only the id, the SQL and the parameter names are kept. The error mask, block size, cache
      /// frequency and the other arguments that GeneXus acts on are ignored here.
      /// </summary>
      public CursorDef( string id, string sql, bool hasNested, GxErrorMask mask, bool isForFirst, object helper, Object[] parms, int blockSize, GxCacheFrequency cache, bool hasBlob, bool isDynamic )
      {
         Set(id, sql, parms);
      }

      public CursorDef( string id, string sql, GxErrorMask mask, Object[] parms )
      {
         Set(id, sql, parms);
      }

      public CursorDef( string id, string sql, bool hasNested, GxErrorMask mask, bool isForFirst, object helper, Object[] parms, int[] constraints )
      {
         Set(id, sql, parms);
      }

      public CursorDef( string id, string sql, bool hasNested, GxErrorMask mask, object helper, Object[] parms, int blockSize, GxCacheFrequency cache, bool hasBlob, bool isDynamic )
      {
         Set(id, sql, parms);
      }

      public CursorDef( string id, string sql, bool hasNested, GxErrorMask mask, bool isForFirst, object helper, int blockSize, int cache, bool hasBlob, bool isDynamic )
      {
         Set(id, sql, null);
      }

      public CursorDef( string id, string sql, bool hasNested, GxErrorMask mask, bool isForFirst, object helper, bool hasBlob )
      {
         Set(id, sql, null);
      }

      public CursorDef( string id, string sql, GxErrorMask mask, bool isForFirst, object helper, Object[] parms )
      {
         Set(id, sql, parms);
      }

      public CursorDef( string id, string sql, bool hasNested, GxErrorMask mask, bool isForFirst, object helper, int blockSize, int cache, bool hasBlob, string dataStore, bool b1, int i1, string s1, bool b2, string s2, int i2, bool b3, bool b4, CursorFieldInfo[] fields, CursorParameterInfo[] parms )
      {
         Set(id, sql, parms);
      }
   }

   public class Cursor : CursorDef, ICursor
   {
      protected Cursor( CursorDef def ) : base(def)
      {
      }

      protected Cursor( string id, string sql, GxErrorMask mask ) : base(id, sql, mask, null)
      {
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }

      public ForEachCursor( string id, string sql, bool hasNested, GxErrorMask mask, bool isForFirst, object helper, UpdateCursor[] updates ) : base(id, sql, mask)
      {
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def)
      {
      }

      public UpdateCursor( string id, string sql, GxErrorMask mask ) : base(id, sql, mask)
      {
      }
   }
}
