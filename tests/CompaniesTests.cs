/*
 * Exercises the razon social and employer registration operations of a wizard through TestHost
 * calls, checking their status replies against rows read back with Scalar from the Default and
 * DatosExternos connections. Each test builds its own host with Wizard(), which seeds user 7 of
 * company ABC, wizard 42 and a Tsesion system variable, and creates the web/Archivos folder. The
 * session from Login has to be obtained before any call that takes SDTSesion. Uploads are first
 * written as temporary files by Archivo and passed as a JSON object naming their path, size and
 * extension.
 */
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   /// <summary>Razones sociales and employer registrations of a wizard, with their uploaded files.</summary>
   public class CompaniesTests
   {
      /// <summary>
      /// The UPDATE has no WHERE, so it sets UsuarioEstatus to 1 on every Usuario row, including
      /// the one AddUser just made. Wizard 42 is stored as a number, while the calls below send
      /// WizardId as the string "42".
      /// </summary>
      static TestHost Wizard( )
      {
         var h = new TestHost();
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "UPDATE Usuario SET UsuarioEstatus = 1");
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         // The shipped folder of uploads (web/Archivos), under this host's physical path.
         Directory.CreateDirectory(Path.Combine(h.Folder, "web", "Archivos"));
         return h;
      }

      /// <summary>
      /// Builds the UnaRazonSocial payload. Only the RFC and the name vary, so two calls with the
      /// same RFC differ only in name, which the duplicate test relies on.
      /// </summary>
      static JObject Razon( string rfc, string nombre )
      {
         return new JObject { ["RazonSocialRFC"] = rfc, ["RazonSocialNombre"] = nombre, ["WizardRazonSocialPASS"] = "clave", ["WizardRazonSocialStatus"] = "ACTIVO", ["WizardRazonSocialFIEL"] = true };
      }

      /// <summary>
      /// Writes the text to a tmp- file in the host folder and describes it as an upload. Size is
      /// the character count, so "sua" gives 3, and Extension loses its dot, so "a.cer" gives
      /// "cer". The upload test later overwrites Size with 0 to get a refusal.
      /// </summary>
      static JObject Archivo( TestHost h, string nombre, string texto )
      {
         string temp = Path.Combine(h.Folder, "tmp-" + nombre);
         File.WriteAllText(temp, texto);
         return new JObject { ["Name"] = nombre, ["Path"] = temp, ["Size"] = texto.Length, ["Extension"] = Path.GetExtension(nombre).TrimStart('.') };
      }

      [Fact]
      public void Razones_sociales_and_registrations_are_inserted_listed_given_files_and_deleted( )
      {
         using (var h = Wizard())
         {
            var sesion = h.Login("ana", "s3creta");
            var r = h.Call("IWizardRazonSocial", new { SDTSesion = sesion, WizardId = "42", UnaRazonSocial = Razon("AAA010101AAA", "Acme SA") });
            Assert.Equal(0, (int)r["EStatus"]);
            // The reply's path is the relative folder "Archivos/", which matches the web/Archivos
            // folder made by Wizard().
            Assert.Equal("Archivos/", (string)r["path"]);
            r = h.Call("IWizardRazonSocial", new { SDTSesion = sesion, WizardId = "42", UnaRazonSocial = Razon("BBB010101BBB", "Beta SA") });
            Assert.Equal(0, (int)r["EStatus"]);
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardRazonSocial WHERE WizardId = 42 AND Mb_Epr_cod = 'ABC'"));
            // The second insert's name is expected in CUENTA_CFDI under ID_CUENTA_B2B 'ABC002',
            // which is the company code ABC followed by 002.
            Assert.Equal("Beta SA", h.Scalar("DatosExternos", "SELECT RAZON_SOCIAL FROM CUENTA_CFDI WHERE ID_CUENTA_B2B = 'ABC002'"));
            // The RazonSocialID of the first RFC is read back so that the registration below can
            // point at it.
            object razonId = h.Scalar("Default", "SELECT RazonSocialID FROM RazonSocial WHERE RazonSocialRFC = 'AAA010101AAA'");

            // The registration is tied to a razon social only through RazonSocialID. The uploads
            // that follow address id 1 for both the registration and the razon social, taking each
            // to be the first row of wizard 42.
            r = h.Call("IWizardRegPatronal", new { SDTSesion = sesion, WizardId = "42", UnRegPatronal = new { RazonSocialID = razonId, WizardRegPatronalCod = "Y1234567890" } });
            Assert.Equal(0, (int)r["EStatus"]);
            // tipoFile gives the kind of file: SUA for a registration here, CER for a razon social
            // below. Success is reported only by the Mensajes text "Archivo cargado", with no
            // status checked.
            Assert.Equal("Archivo cargado", (string)h.Call("FWizardRegPatronalArchivo", new { WizardId = "42", WizardRegPatronalId = "1", tipoFile = "SUA", file = Archivo(h, "sua.txt", "sua") })["Mensajes"]);
            Assert.Equal("Archivo cargado", (string)h.Call("FWizardRazonSocialArchivo", new { WizardId = "42", WizardRazonSocialId = "1", tipoFile = "CER", file = Archivo(h, "a.cer", "cer") })["Mensajes"]);
            Assert.Equal("CER", h.Scalar("Default", "SELECT WizardRazonSocialArchivoTipo FROM WizardRazonSocialArchivo WHERE WizardId = 42 AND WizardRazonSocialId = 1"));
            // The stored path is relative, the Archivos/ folder plus the file name, while the
            // files themselves are checked below under web/Archivos of the host folder.
            Assert.Equal("Archivos/a.cer", h.Scalar("Default", "SELECT WizardRazonSocialArchivoRuta FROM WizardRazonSocialArchivo"));
            Assert.True(File.Exists(Path.Combine(h.Folder, "web", "Archivos", "sua.txt")) && File.Exists(Path.Combine(h.Folder, "web", "Archivos", "a.cer")));

            r = h.Call("CWizardRegPatronales", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["EStatus"]);
            var registro = (JObject)((JArray)r["Col_RegPatronales"])[0];
            Assert.Equal("Y1234567890", (string)registro["WizardRegPatronalCod"]);
            // The listing's SUA path is only required to end in the uploaded file name.
            Assert.EndsWith("sua.txt", (string)registro["WizardRegPatronalSUARuta"]);

            // Deleting razon social 2 leaves one row. Repeating the same delete answers EStatus 1,
            // so an id that no longer exists is refused rather than ignored.
            r = h.Call("DWizardRazonSocial", new { SDTSesion = sesion, WizardId = "42", UnaRazonSocial = new { WizardRazonSocialId = 2 } });
            Assert.Equal(0, (int)r["EStatus"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardRazonSocial WHERE WizardId = 42"));
            r = h.Call("DWizardRazonSocial", new { SDTSesion = sesion, WizardId = "42", UnaRazonSocial = new { WizardRazonSocialId = 2 } });
            Assert.Equal(1, (int)r["EStatus"]);
         }
      }

      /// <summary>
      /// The second insert with an RFC the wizard already has gets EStatus 1 and a message naming
      /// that RFC. Neither WizardRazonSocial nor RazonSocial gains a row.
      /// </summary>
      [Fact]
      public void A_second_razon_social_with_the_same_RFC_is_refused( )
      {
         using (var h = Wizard())
         {
            var sesion = h.Login("ana", "s3creta");
            Assert.Equal(0, (int)h.Call("IWizardRazonSocial", new { SDTSesion = sesion, WizardId = "42", UnaRazonSocial = Razon("AAA010101AAA", "Acme SA") })["EStatus"]);
            var r = h.Call("IWizardRazonSocial", new { SDTSesion = sesion, WizardId = "42", UnaRazonSocial = Razon("AAA010101AAA", "Otra SA") });
            Assert.Equal(1, (int)r["EStatus"]);
            Assert.Contains("AAA010101AAA", (string)r["Mensajes"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardRazonSocial"));
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM RazonSocial"));
         }
      }

      [Fact]
      public void Uploads_with_size_0_or_for_a_missing_registration_store_nothing( )
      {
         using (var h = Wizard())
         {
            // Registration 1 is inserted directly by SQL, so this test needs no session and checks
            // only the upload procedure.
            h.Sql("Default", "INSERT INTO WizardRegPatronal (WizardId, WizardRegPatronalId, WizardRegPatronalCod, RazonSocialID) VALUES (42, 1, 'Y1', 1)");
            var vacio = Archivo(h, "ema.txt", "ema");
            vacio["Size"] = 0;
            // A Size of 0 fails with the temporary-file message even though the file exists on
            // disk. Registration 9 fails as not existing, and neither call writes a
            // WizardRegPatronalArchivo row.
            Assert.Equal("No se logro subir el archivo temporal", (string)h.Call("FWizardRegPatronalArchivo", new { WizardId = "42", WizardRegPatronalId = "1", tipoFile = "EMA", file = vacio })["Mensajes"]);
            Assert.Equal("El registro no existe", (string)h.Call("FWizardRegPatronalArchivo", new { WizardId = "42", WizardRegPatronalId = "9", tipoFile = "EMA", file = Archivo(h, "eba.txt", "eba") })["Mensajes"]);
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardRegPatronalArchivo"));
         }
      }
   }
}
