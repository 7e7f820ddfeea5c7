// Stand-in for the GeneXus runtime: the context every procedure and service runs in
// (settings, data stores, messages, HTTP exchange). Written from how the generated code calls it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      IGxDataStore GetDataStore( string name );
      string GetMessage( string key, string lang );
      short Gx_err { get; set; }
      void CloseConnections( );
      void CommitDataStores( string programName, IDataStoreProvider provider );
      void RollbackDataStores( string programName, IDataStoreProvider provider );
      void SetSubmitInitialConfig( IGxContext callerContext );
      bool isAjaxRequest( );
      string GetPhysicalPath( );
      LocalUtil localUtil { get; }
      string wjLoc { get; set; }
      short wjLocDisableFrm { get; set; }
   }

   /// <summary>The application's settings: the appSettings of Programs.config (or of the file named by GX_CONFIG).</summary>
   public static class GxConfig
   {
      static Dictionary<string, string> settings;
      static string folder;

      public static string Folder { get { Load(); return folder; } }

      public static void Reset( string configPath )
      {
         lock (typeof(GxConfig))
         {
            settings = null;
            Environment.SetEnvironmentVariable("GX_CONFIG", configPath);
            GxDataStore.CloseAll();
         }
      }

      public static string Get( string key, string defaultValue = null )
      {
         Load();
         string v;
         return settings.TryGetValue(key, out v) ? v : defaultValue;
      }

      /// <summary>A setting that names a file or folder, resolved against the settings file's folder.</summary>
      public static string GetPath( string key, string defaultValue )
      {
         string v = Get(key, defaultValue);
         return v == null ? null : Path.GetFullPath(Path.Combine(Folder, v));
      }

      static void Load( )
      {
         lock (typeof(GxConfig))
         {
            if (settings != null)
               return;
            var s = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string path = Environment.GetEnvironmentVariable("GX_CONFIG");
            if (string.IsNullOrEmpty(path))
               path = Find(Directory.GetCurrentDirectory()) ?? Find(AppDomain.CurrentDomain.BaseDirectory);
            if (path != null && File.Exists(path))
            {
               var doc = new XmlDocument();
               doc.Load(path);
               foreach (XmlElement e in doc.SelectNodes("/configuration/appSettings/add"))
                  s[e.GetAttribute("key")] = e.GetAttribute("value");
               folder = Path.GetDirectoryName(Path.GetFullPath(path));
            }
            else
               folder = Directory.GetCurrentDirectory();
            settings = s;
         }
      }

      static string Find( string dir )
      {
         for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
         {
            string p = Path.Combine(d.FullName, "Programs.config");
            if (File.Exists(p))
               return p;
         }
         return null;
      }
   }

   /// <summary>What the web host knows of the request being served, and what the code adds to the answer.</summary>
   public class GxHttpExchange
   {
      [ThreadStatic] public static GxHttpExchange Current;
      public string BaseURL = "";
      public string RemoteAddress = "";
      public Dictionary<string, string> ResponseHeaders = new Dictionary<string, string>();
      public Exception Error;
   }

   public class GxContext : IGxContext
   {
      readonly Dictionary<string, GxDataStore> stores = new Dictionary<string, GxDataStore>(StringComparer.OrdinalIgnoreCase);
      LocalUtil _localUtil;

      public short Gx_err { get; set; }
      public string wjLoc { get; set; }
      public short wjLocDisableFrm { get; set; }

      public LocalUtil localUtil { get { return _localUtil ?? (_localUtil = new LocalUtil()); } }

      public IGxDataStore GetDataStore( string name )
      {
         GxDataStore ds;
         if (!stores.TryGetValue(name, out ds))
         {
            // Stores that have no database file of their own share Default's.
            string key = GxConfig.Get(name) != null ? name : "Default";
            if (!stores.TryGetValue(key, out ds))
            {
               ds = new GxDataStore(key);
               stores[key] = ds;
            }
            stores[name] = ds;
         }
         return ds;
      }

      /// <summary>
      /// Gives back the key itself, whereas GeneXus looks the key up in the application's messages
      /// for the language. Here, codes such as GXM_noupdate reach callers unchanged.
      /// </summary>
      public string GetMessage( string key, string lang )
      {
         return key;
      }

      public void CloseConnections( )
      {
         foreach (var ds in new HashSet<GxDataStore>(stores.Values))
            ds.Close(true);
      }

      public void CommitDataStores( string programName, IDataStoreProvider provider )
      {
         foreach (var ds in new HashSet<GxDataStore>(stores.Values))
            ds.Commit();
      }

      public void RollbackDataStores( string programName, IDataStoreProvider provider )
      {
         foreach (var ds in new HashSet<GxDataStore>(stores.Values))
            ds.Rollback();
      }

      public void SetSubmitInitialConfig( IGxContext callerContext )
      {
      }

      /// <summary>
      /// Always false here; in GeneXus it tells whether the current HTTP request is an Ajax call.
      /// </summary>
      public bool isAjaxRequest( )
      {
         return false;
      }

      public string GetPhysicalPath( )
      {
         string p = GxConfig.GetPath("PhysicalPath", ".");
         return p.EndsWith(Path.DirectorySeparatorChar.ToString()) ? p : p + Path.DirectorySeparatorChar;
      }
   }
}
