/*
 * Drives the vacation-balance wizard services through a test host. Each test seeds user 7 of
 * company group ABC, adds a session system variable, logs in and passes the returned session to
 * the services. The read test writes workbooks into web/uploads. It checks the status, the message
 * and the rows that CWizardCompletarDatos answers, and whether the file is gone afterwards. The
 * write test sends rows straight to IWizardCompletarDatos and checks the WizardCompletarDatos
 * table with SQL.
 */
using System;
using System.IO;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Xunit;

namespace Programs.Tests
{
   public class CompletarDatosTests
   {
      /// <summary>An uploaded vacation-balance workbook with the given header and rows; answers its full path.</summary>
      static string Upload( TestHost h, string name, string[] header, params object[][] rows )
      {
         // The workbooks go under web/uploads of the host's folder; the last case of the read test
         // shows that a file outside that folder is refused.
         string folder = Path.Combine(h.Folder, "web", "uploads");
         Directory.CreateDirectory(folder);
         string file = Path.Combine(folder, name);
         using (var p = new ExcelPackage())
         {
            // Row 1 holds the header and data starts at row 2, as EPPlus cells are 1-based.
            var s = p.Workbook.Worksheets.Add("Hoja1");
            for (int c = 0; c < header.Length; c++)
               s.Cells[1, c + 1].Value = header[c];
            for (int r = 0; r < rows.Length; r++)
               for (int c = 0; c < rows[r].Length; c++)
                  s.Cells[r + 2, c + 1].Value = rows[r][c];
            p.SaveAs(new FileInfo(file));
         }
         return file;
      }

      /// <summary>
      /// The three column names the read service expects, in this order; the second case replaces
      /// the third with SALDO to trigger the column-name error.
      /// </summary>
      static readonly string[] Header = { "GRUPO EMPRESARIAL", "NUMERO DE EMPLEADO", "SALDO DE VACACIONES" };

      static JObject Session( TestHost h )
      {
         h.AddUser(7, "ana", "s3creta", "ABC");
         // The Tsesion system variable is inserted before the login that creates the session the
         // services check.
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         return h.Login("ana", "s3creta");
      }

      [Fact]
      public void CWizardCompletarDatos_reads_the_balances_of_the_users_company_group_and_checks_the_workbook( )
      {
         using (var h = new TestHost())
         {
            var sesion = Session(h);
            // The second row's group is lower-case 'abc' and still passes as the user's group, and
            // the upper-case file name is accepted too. The 5.5 balance is expected back as 5.
            string file = Upload(h, "VACACIONES_CARGA.xlsx", Header, new object[] { "ABC", 1001, 12 }, new object[] { "abc", 1002, 5.5 });
            JObject r = h.Call("CWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            Assert.Equal(new object[] { 0, "Extracción de datos correcta." }, new object[] { (int)r["Estatus"], (string)r["Mensajes"] });
            var rows = (JArray)r["SDTWizardCompletarDatos"];
            Assert.Equal(2, rows.Count);
            Assert.Equal(new object[] { "ABC", 1001, 12, 1002, 5 }, new object[] { (string)rows[0]["GrupoEmpresarial"], (int)rows[0]["NumEmpleado"], (int)rows[0]["SaldoVacaciones"], (int)rows[1]["NumEmpleado"], (int)rows[1]["SaldoVacaciones"] });
            // A workbook that was read is deleted afterwards.
            Assert.False(File.Exists(file));

            file = Upload(h, "vacaciones_carga.xlsx", new[] { "GRUPO EMPRESARIAL", "NUMERO DE EMPLEADO", "SALDO" }, new object[] { "ABC", 1001, 12 });
            r = h.Call("CWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            // A wrong header gives status 1, the expected name of column 3 in the message and an
            // empty row list, and the file is still deleted.
            Assert.Equal(new object[] { 1, "Error el nombre de la columna 3 \"SALDO DE VACACIONES\" no es correcto.", 0 }, new object[] { (int)r["Estatus"], (string)r["Mensajes"], ((JArray)r["SDTWizardCompletarDatos"]).Count });
            Assert.False(File.Exists(file));

            file = Upload(h, "vacaciones_carga.xlsx", Header, new object[] { "ABC", 1001, 12 }, new object[] { "ABC", 1001, 3 });
            r = h.Call("CWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            // Two rows with employee number 1001 make the whole file fail, although the group is
            // the same.
            Assert.Equal(new object[] { 1, "Error se encontró información con el número de empleado duplicado." }, new object[] { (int)r["Estatus"], (string)r["Mensajes"] });

            file = Upload(h, "vacaciones_carga.xlsx", Header, new object[] { "XYZ", 1001, 12 });
            r = h.Call("CWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            Assert.Equal(1, (int)r["Estatus"]);
            // XYZ is not the user's group ABC, so the load is refused until the profile below is
            // granted.
            Assert.StartsWith("Error no tiene permitido cargar", (string)r["Mensajes"]);

            // Linking user 7 to the 'Administrador general' profile lets the same XYZ row through.
            h.Sql("Default", "INSERT INTO Perfil (PerfilId, PerfilNombre) VALUES (1, 'Administrador general')");
            h.Sql("Default", "INSERT INTO UsuarioPerfil (UsuarioPerfilId, UsuarioId, PerfilId) VALUES (1, 7, 1)");
            file = Upload(h, "vacaciones_carga.xlsx", Header, new object[] { "XYZ", 1001, 12 });
            r = h.Call("CWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            Assert.Equal(new object[] { 0, "XYZ" }, new object[] { (int)r["Estatus"], (string)r["SDTWizardCompletarDatos"][0]["GrupoEmpresarial"] });

            file = Upload(h, "otro.xlsx", Header, new object[] { "ABC", 1001, 12 });
            r = h.Call("CWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            // Only the file name differs from the first case: same header and rows, but otro.xlsx
            // is rejected as a wrong template name.
            Assert.Equal(new object[] { 1, "Error el archivo o nombre de la plantilla no es correcto." }, new object[] { (int)r["Estatus"], (string)r["Mensajes"] });

            // A file outside the application's folder is neither read nor deleted.
            file = Path.Combine(h.Folder, "otro.xlsx");
            File.WriteAllText(file, "");
            r = h.Call("CWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            Assert.Equal(new object[] { 1, "No se encontró el archivo en la ruta proporcionada." }, new object[] { (int)r["Estatus"], (string)r["Mensajes"] });
            Assert.True(File.Exists(file));
         }
      }

      [Fact]
      public void IWizardCompletarDatos_inserts_a_new_balance_and_updates_the_same_employees_balance( )
      {
         using (var h = new TestHost())
         {
            var sesion = Session(h);
            // The first batch for wizard 42 reports an insert.
            JObject r = h.Call("IWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", SDTWizardCompletarDatos = new[] { new { GrupoEmpresarial = "ABC", NumEmpleado = 1001, SaldoVacaciones = 12 } } });
            Assert.Equal(new object[] { 0, "Se cargaron los registros correctamente." }, new object[] { (int)r["Estatus"], (string)r["Mensajes"] });
            // This batch holds an existing employee (1001) next to a new one (1002) and reports
            // the update message. The balance of 1001 goes from 12 to 15, and the count of 2 shows
            // that no duplicate row was added.
            r = h.Call("IWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", SDTWizardCompletarDatos = new[] { new { GrupoEmpresarial = "ABC", NumEmpleado = 1002, SaldoVacaciones = 3 }, new { GrupoEmpresarial = "ABC", NumEmpleado = 1001, SaldoVacaciones = 15 } } });
            Assert.Equal(new object[] { 0, "Se actualizaron los registros correctamente." }, new object[] { (int)r["Estatus"], (string)r["Mensajes"] });
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardCompletarDatos"));
            Assert.Equal(15L, h.Scalar("Default", "SELECT SaldoVacaciones FROM WizardCompletarDatos WHERE GrupoEmpresarial = 'ABC' AND NumEmpleado = 1001"));
            // A made-up token makes the call fail, and the count staying at 2 shows that employee
            // 1003 was not written.
            sesion["SesionToken"] = "inventado";
            r = h.Call("IWizardCompletarDatos", new { SDTSesion = sesion, WizardId = "42", SDTWizardCompletarDatos = new[] { new { GrupoEmpresarial = "ABC", NumEmpleado = 1003, SaldoVacaciones = 1 } } });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardCompletarDatos"));
         }
      }
   }
}
