/*
 * Gives each test its own set of SQLite stores and sends REST-style calls through one static
 * GxWebHost.Dispatcher. The constructor writes a Programs.config into a fresh temp folder and
 * makes it the process-wide configuration with GxConfig.Reset. Every later GxContext, data store
 * and dispatched call then works on that folder's databases. Tests seed and inspect rows with Sql
 * and Scalar, create users with AddUser, get a session from Login and drive operations with Call;
 * Dispose closes the data stores.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Programs.Tests
{
   /// <summary>A fresh set of databases (made from schema/) and the host's dispatcher in front of them.</summary>
   public class TestHost : IDisposable
   {
      static readonly GxWebHost.Dispatcher dispatcher = new GxWebHost.Dispatcher();
      /// <summary>
      /// Sent with every dispatched call as the base address of the services.
      /// </summary>
      public const string BaseUrl = "http://127.0.0.1:8080/Servicios/rest/";
      public readonly string Folder;

      public TestHost( )
      {
         // The GUID in N format, 32 hex digits, keeps each test's folder and database files apart.
         Folder = Path.Combine(Path.GetTempPath(), "gxtest-" + Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(Folder);
         // Four levels up from the test binaries, where the schema folder is expected.
         string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
         string config = Path.Combine(Folder, "Programs.config");
         // Three stores with bare database file names, the schema folder as an absolute path, and
         // web as the physical path; RoundTripTests finds generated templates under Folder/web.
         File.WriteAllText(config, "<configuration><appSettings>"
            + "<add key=\"Default\" value=\"default.db\"/><add key=\"DatosExternos\" value=\"datosexternos.db\"/><add key=\"SPModelo\" value=\"spmodelo.db\"/>"
            + "<add key=\"SchemaFolder\" value=\"" + Path.Combine(root, "schema") + "\"/><add key=\"PhysicalPath\" value=\"web\"/>"
            + "</appSettings></configuration>");
         GxConfig.Reset(config);
      }

      /// <summary>Runs SQL on a store's database, with @p1… parameters.</summary>
      public void Sql( string store, string sql, params object[] values )
      {
         // A new GxContext per call, with the store closed right after, so no connection is left
         // open between seeding and the service calls.
         var ds = (GeneXus.Data.GxDataStore)new GxContext().GetDataStore(store);
         int changed;
         ds.Execute(sql, values, out changed);
         ds.Close(true);
      }

      public object Scalar( string store, string sql, params object[] values )
      {
         var ds = (GeneXus.Data.GxDataStore)new GxContext().GetDataStore(store);
         int changed;
         var rows = ds.Execute(sql, values, out changed);
         ds.Close(true);
         // First column of the first row, or null when the query returns no rows; integers come
         // back as long, which is why tests compare with 1L or 2L.
         return rows.Count == 0 ? null : rows[0][0];
      }

      public JObject Call( string operation, object body, int expectedStatus = 200 )
      {
         int status;
         string answer = dispatcher.Invoke(operation, JObject.FromObject(body).ToString(), BaseUrl, out status);
         // Any other HTTP status fails the test with the raw answer as the message.
         Assert.True(expectedStatus == status, answer);
         return JObject.Parse(answer);
      }

      /// <summary>A user who can log in to company mb with password, and the company itself.</summary>
      public void AddUser( short id, string username, string password, string mb, short estatusUsuarioId = 1 )
      {
         // The same key encrypts the password and is stored in UsuarioKey beside it.
         string key = GeneXus.Encryption.Crypto.GetEncryptionKey();
         // INSERT OR IGNORE lets AddUser run more than once for the same company.
         Sql("Default", "INSERT OR IGNORE INTO Empresa (Mb_Epr_cod) VALUES (@p1)", mb);
         Sql("Default", "INSERT INTO Usuario (UsuarioId, UsuarioUsername, UsuarioPassword, UsuarioNombre, UsuarioApellidoPat, UsuarioApellidoMat, UsuarioKey, EstatusUsuarioId, UsuarioFallidos, RolId, Mb_epr_cod) VALUES (@p1, @p2, @p3, 'Ana', 'Lopez', 'Ruiz', @p4, @p5, 0, 1, @p6)",
            id, username, GXProcedure.Encrypt64(password, key), key, estatusUsuarioId, mb);
      }

      /// <summary>Logs in and answers the SDTSesion the other operations take.</summary>
      public JObject Login( string username, string password )
      {
         JObject r = Call("ELogin", new { UsuarioUsername = username, Password = password });
         Assert.Equal(0, (int)r["estatus"]);
         var login = (JObject)r["SDTLogin"];
         // Only company, user id and token are copied; tests overwrite SesionToken to forge a
         // session.
         return new JObject { ["Mb_Epr_cod"] = login["Mb_Epr_cod"], ["UsuarioId"] = login["UsuarioId"], ["SesionToken"] = login["SesionToken"] };
      }

      public void Dispose( )
      {
         // Closes every data store still open, including any opened by the services during the
         // test.
         GeneXus.Data.GxDataStore.CloseAll();
      }
   }
}
