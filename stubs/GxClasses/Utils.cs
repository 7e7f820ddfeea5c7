// Stand-in for the GeneXus runtime: text, number, date, collection, file and REST-service helpers
// that the generated code calls, each doing what its callers rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string Trim( string s ) { return (s ?? "").Trim(' '); }
      public static string RTrim( string s ) { return (s ?? "").TrimEnd(' '); }
      public static string LTrim( string s ) { return (s ?? "").TrimStart(' '); }
      public static string Upper( string s ) { return (s ?? "").ToUpperInvariant(); }
      public static string Lower( string s ) { return (s ?? "").ToLowerInvariant(); }
      public static int Len( string s ) { return (s ?? "").Length; }
      public static int StrCmp( string a, string b ) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }
      public static bool StartsWith( string s, string prefix ) { return (s ?? "").StartsWith(prefix ?? "", StringComparison.Ordinal); }
      public static string BoolToStr( bool b ) { return b ? "true" : "false"; }

      /// <summary>The number rounded to dec decimals, right-aligned in len characters (asterisks when it does not fit).</summary>
      public static string Str( decimal value, int len, int dec )
      {
         string s = Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
         return s.Length > len ? new string('*', len) : s.PadLeft(len);
      }

      public static string StringReplace( string s, string oldValue, string newValue )
      {
         if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(oldValue))
            return s ?? "";
         return s.Replace(oldValue, newValue ?? "");
      }

      /// <summary>1-based; a start or length past the end gives what there is.</summary>
      public static string Substring( string s, int start, int len )
      {
         s = s ?? "";
         int from = Math.Max(start, 1) - 1;
         if (from >= s.Length || len <= 0)
            return "";
         return s.Substring(from, Math.Min(len, s.Length - from));
      }

      public static string PadL( string s, int len, string pad )
      {
         s = s ?? "";
         return s.Length >= len ? s : s.PadLeft(len, pad[0]);
      }

      public static string PadR( string s, int len, string pad )
      {
         s = s ?? "";
         return s.Length >= len ? s : s.PadRight(len, pad[0]);
      }

      /// <summary>SQL LIKE with % and _; trailing blanks of both sides are ignored.</summary>
      public static bool Like( string value, string pattern, char escape )
      {
         // The escape argument is ignored here, so an escaped % or _ still acts as a wildcard; the
         // GeneXus function honours the escape character.
         string re = "^" + Regex.Escape(RTrim(pattern)).Replace("%", ".*").Replace("_", ".") + "$";
         return Regex.IsMatch(RTrim(value), re, RegexOptions.Singleline);
      }

      /// <summary>1-based position of sub in s from start, 0 when absent.</summary>
      public static int StringSearch( string s, string sub, int start )
      {
         s = s ?? "";
         if (start < 1 || start > s.Length + 1)
            return 0;
         return s.IndexOf(sub ?? "", start - 1, StringComparison.Ordinal) + 1;
      }
   }

   public static class NumberUtil
   {
      /// <summary>The leading number of the text ("12.9abc" gives 12.9; no number gives 0).</summary>
      public static decimal Val( string text, string decimalPoint )
      {
         Match m = Regex.Match((text ?? "").Trim(), @"^[+-]?(\d+(\" + decimalPoint + @"\d*)?|\" + decimalPoint + @"\d+)");
         if (!m.Success)
            return 0;
         return decimal.Parse(m.Value.Replace(decimalPoint, "."), NumberStyles.Number, CultureInfo.InvariantCulture);
      }

      public static decimal Round( decimal value, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
      }

      static readonly Random random = new Random();

      public static double Random( )
      {
         lock (random)
            return random.NextDouble();
      }
   }

   public static class DateTimeUtil
   {
      /// <summary>
      /// Context and provider are ignored: this stub takes the local clock, cut to whole seconds,
      /// where GeneXus takes the database server's time through the data store.
      /// </summary>
      public static DateTime ServerNow( IGxContext context, IDataStoreProvider provider )
      {
         DateTime n = DateTime.Now;
         return new DateTime(n.Year, n.Month, n.Day, n.Hour, n.Minute, n.Second);
      }

      /// <summary>
      /// Likewise the local date here, not the database server's.
      /// </summary>
      public static DateTime ServerDate( IGxContext context, IDataStoreProvider provider ) { return DateTime.Today; }
      public static DateTime ResetTime( DateTime d ) { return d.Date; }
      public static int Year( DateTime d ) { return d == DateTime.MinValue ? 0 : d.Year; }
      public static int Month( DateTime d ) { return d == DateTime.MinValue ? 0 : d.Month; }
      public static int Day( DateTime d ) { return d == DateTime.MinValue ? 0 : d.Day; }
      public static int Hour( DateTime d ) { return d.Hour; }
      public static int Minute( DateTime d ) { return d.Minute; }
      public static int Second( DateTime d ) { return d.Second; }
      /// <summary>a - b in seconds.</summary>
      public static long TDiff( DateTime a, DateTime b ) { return (long)(a - b).TotalSeconds; }
      /// <summary>a - b in days.</summary>
      public static long DDiff( DateTime a, DateTime b ) { return (long)(a.Date - b.Date).TotalDays; }
   }

   public class LocalUtil
   {
      /// <summary>Pictures of 9 (zero-filled digit) and Z (blank when a leading zero).</summary>
      public string Format( decimal value, string picture )
      {
         string digits = Math.Abs(Math.Round(value, 0)).ToString("0", CultureInfo.InvariantCulture);
         digits = digits.PadLeft(picture.Length, '0');
         var sb = new StringBuilder();
         bool leading = true;
         for (int i = 0; i < digits.Length; i++)
         {
            int p = picture.Length - digits.Length + i;
            char pc = p >= 0 ? picture[p] : '9';
            if (leading && digits[i] == '0' && (pc == 'Z' || pc == 'z'))
               sb.Append(' ');
            else
            {
               leading = false;
               sb.Append(digits[i]);
            }
         }
         return (value < 0 ? "-" : "") + sb.ToString();
      }

      public DateTime YMDToD( int year, int month, int day )
      {
         try
         {
            return new DateTime(year, month, day);
         }
         catch (ArgumentOutOfRangeException)
         {
            return DateTime.MinValue;
         }
      }

      public string Trim( string s ) { return StringUtil.Trim(s); }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }

   public static class GxRegex
   {
      public static GxSimpleCollection<string> Split( string text, string separator )
      {
         var c = new GxSimpleCollection<string>();
         c.AddRange(Regex.Split(text ?? "", separator));
         return c;
      }
   }

   public static class FileUtil
   {
      public static string GetFileType( string path ) { return Path.GetExtension(path ?? "").TrimStart('.'); }
      public static string GetFileName( string path ) { return Path.GetFileNameWithoutExtension(path ?? ""); }
   }

   public class GxFile
   {
      readonly string basePath;
      public GxFile( string basePath ) { this.basePath = basePath ?? ""; }
      public string Source { get; set; }
      string FullName { get { return Resolve(basePath, Source); } }
      internal static string Resolve( string basePath, string source ) { return Path.GetFullPath(Path.Combine(basePath, (source ?? "").Replace('\\', Path.DirectorySeparatorChar))); }
      public bool Exists( ) { return File.Exists(FullName); }
      public void Delete( ) { if (Exists()) File.Delete(FullName); }
      // A copy onto the file itself leaves it as it is (File.Copy refuses it with a sharing violation).
      public void Copy( string dest ) { string to = Resolve(basePath, dest); if (to != FullName) File.Copy(FullName, to, true); }

      /// <summary>Moves the file; a relative new name resolves as Source does, against the base path.</summary>
      public void Rename( string newName )
      {
         string to = Resolve(basePath, newName);
         File.Move(FullName, to);
         Source = to;
      }

      public string GetAbsoluteName( ) { return FullName; }
      public string GetName( ) { return Path.GetFileName(FullName); }
      public string GetURI( ) { return new Uri(FullName).AbsoluteUri; }
   }

   public class GxDirectory
   {
      readonly string basePath;
      public GxDirectory( string basePath ) { this.basePath = basePath ?? ""; }
      public string Source { get; set; }
      public bool Exists( ) { return Directory.Exists(GetAbsoluteName()); }
      public string GetAbsoluteName( ) { return GxFile.Resolve(basePath, Source); }
   }

   /// <summary>The storage is the local disk under the physical path, which the host serves: a private
   /// object is the file itself, kept where it is.</summary>
   public class GxStorageProvider
   {
      public bool GetPrivate( string name, GxFile file, int minutes, GXBaseCollection<SdtMessages_Message> messages )
      {
         if (!File.Exists(GxFile.Resolve("", name)))
         {
            messages.Add(new SdtMessages_Message(null) { gxTpr_Id = "FileNotFound", gxTpr_Type = 1, gxTpr_Description = "File not found: " + name });
            return false;
         }
         file.Source = name;
         return true;
      }
   }

   public interface IGxCollection : IEnumerable
   {
   }

   /// <summary>A collection of SDTs; positions are 1-based.</summary>
   public class GXBaseCollection<T> : List<T>, IGxCollection
   {
      public GXBaseCollection( )
      {
      }

      public GXBaseCollection( IGxContext context, string itemName, string ns )
      {
      }

      public void Add( T item, int index )
      {
         if (index <= 0 || index > Count)
            Add(item);
         else
            Insert(index - 1, item);
      }

      public T Item( int index ) { return this[index - 1]; }
   }

   public class GxSimpleCollection<T> : List<T>, IGxCollection
   {
      public void Add( T item, int index )
      {
         if (index <= 0 || index > Count)
            Add(item);
         else
            Insert(index - 1, item);
      }

      public T Item( int index ) { return this[index - 1]; }

      /// <summary>1-based position of the item, 0 when absent.</summary>
      public new int IndexOf( T item ) { return base.IndexOf(item) + 1; }

      public long GetNumeric( int index ) { return Convert.ToInt64(this[index - 1], CultureInfo.InvariantCulture); }
   }

   /// <summary>The REST form of a collection: each SDT wrapped in its *_RESTInterface.</summary>
   public class GxGenericCollection<T> : List<T>
   {
      public GxGenericCollection( )
      {
      }

      public GxGenericCollection( IGxCollection items )
      {
         foreach (object item in items)
            Add((T)Activator.CreateInstance(typeof(T), item));
      }
   }

   public class SdtMessages_Message
   {
      public SdtMessages_Message( IGxContext context )
      {
      }

      public string gxTpr_Id { get; set; }
      public short gxTpr_Type { get; set; }
      public string gxTpr_Description { get; set; }
   }

   /// <summary>The messages a procedure or business component gathers.</summary>
   public class msglist : List<SdtMessages_Message>
   {
      public void addItem( string text )
      {
         addItem(text, 1, "");
      }

      public void addItem( string text, short type, string id )
      {
         Add(new SdtMessages_Message(null) { gxTpr_Id = id, gxTpr_Type = type, gxTpr_Description = text });
      }

      public string ToJSonString( bool includeState )
      {
         var sb = new StringBuilder("[");
         foreach (var m in this)
         {
            if (sb.Length > 1)
               sb.Append(',');
            sb.Append("{\"Id\":\"").Append(JsonEscape(m.gxTpr_Id)).Append("\",\"Type\":").Append(m.gxTpr_Type)
              .Append(",\"Description\":\"").Append(JsonEscape(m.gxTpr_Description)).Append("\"}");
         }
         return sb.Append(']').ToString();
      }

      static string JsonEscape( string s )
      {
         var sb = new StringBuilder();
         foreach (char c in s ?? "")
         {
            if (c == '"' || c == '\\')
               sb.Append('\\').Append(c);
            else if (c < ' ')
               sb.AppendFormat("\\u{0:x4}", (int)c);
            else
               sb.Append(c);
         }
         return sb.ToString();
      }
   }

   /// <summary>Base of the business components: the messages of the last operation.</summary>
   public class GxSilentTrnSdt
   {
      protected IGxContext context;
      protected msglist messages = new msglist();

      public GxSilentTrnSdt( IGxContext context )
      {
         this.context = context;
      }

      public bool Success( )
      {
         return !messages.Any(m => m.gxTpr_Type == 1);
      }

      public msglist GetMessages( )
      {
         return messages;
      }
   }

   /// <summary>Base of the REST services: a context of their own, closed when the call ends.</summary>
   public class GxRestService
   {
      protected IGxContext context;

      public GxRestService( )
      {
         context = new GxContext();
      }

      protected bool RunAsMain { get { return true; } }

      protected bool ProcessHeaders( string serviceName )
      {
         return true;
      }

      protected void WebException( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         context.RollbackDataStores("", null);
         if (GxHttpExchange.Current != null)
            GxHttpExchange.Current.Error = e;
      }

      protected void Cleanup( )
      {
         context.CloseConnections();
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpResponse
   {
      public GxHttpResponse( IGxContext context )
      {
      }

      public void AppendHeader( string name, string value )
      {
         if (GxHttpExchange.Current != null)
            GxHttpExchange.Current.ResponseHeaders[name] = value;
      }
   }

   public class GxHttpRequest
   {
      public GxHttpRequest( IGxContext context )
      {
      }

      public string BaseURL { get { return GxHttpExchange.Current != null ? GxHttpExchange.Current.BaseURL : ""; } }
      public string RemoteAddress { get { return GxHttpExchange.Current != null ? GxHttpExchange.Current.RemoteAddress : ""; } }
   }
}

namespace GeneXus.Metadata
{
   public static class ClassLoader
   {
      /// <summary>Creates ns.className with ctorArgs and calls method with args; out values come back in args.</summary>
      public static void Execute( string assembly, string ns, string className, object[] ctorArgs, string method, object[] args )
      {
         string full = ns + "." + className;
         Type t = AppDomain.CurrentDomain.GetAssemblies()
            .Select(a => a.GetType(full, false, true))
            .FirstOrDefault(x => x != null);
         if (t == null)
            throw new TypeLoadException("Class not found: " + full);
         object o = Activator.CreateInstance(t, ctorArgs);
         var m = t.GetMethods().First(x => x.Name == method && x.GetParameters().Length == args.Length);
         m.Invoke(o, args);
      }
   }

   public static class DataAbstractionLayer
   {
   }
}
