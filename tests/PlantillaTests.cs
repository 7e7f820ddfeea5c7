/*
 * Checks the services that build Excel templates from a company's wizard data and hand back a link
 * or file name for download. Each test starts a fresh TestHost, seeds rows with raw SQL, logs in
 * through Start and calls a service by name with an anonymous request object. Generated files are
 * found under the host's web folder and read cell by cell through Row. Assertions pin header text,
 * the exact cell formatting, row order and the status codes and messages for failing input.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   /// <summary>The Excel templates a company downloads (CWizardPlantillaGenerico and the single-template services).</summary>
   public class PlantillaTests
   {
      /// <summary>
      /// Seeds the user "ana" for company "ABC", a Tsesion system variable, the company group row
      /// and wizard 42 in state "PEN", then logs in. The returned session JObject is passed as
      /// SDTSesion in later calls, so every test must call this before any service. Most tests rely
      /// on WizardId 42 existing.
      /// </summary>
      static JObject Start( TestHost h )
      {
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod) VALUES ('ABC')");
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
         return h.Login("ana", "s3creta");
      }

      /// <summary>Calls CWizardPlantillaGenerico and answers the file its link points to (under the host's PhysicalPath).</summary>
      static string Generico( TestHost h, JObject sesion, string code, long wizardId = 42 )
      {
         // Ids are sent as strings. CatalogoId is always "0" here, so the subcatalog code alone
         // chooses which template is built.
         JObject r = h.Call("CWizardPlantillaGenerico", new { SDTSesion = sesion, WizardId = wizardId.ToString(), CatalogoId = "0", SubcatalogoId = code });
         // Uses the service's Mensajes as the failure text, so an error status shows the server's
         // own reason.
         Assert.True(0 == (int)r["Estatus"], (string)r["Mensajes"]);
         string link = (string)r["LinkDescarga"];
         Assert.StartsWith("http://127.0.0.1:8080/PrivateTempStorage/", link);
         Assert.EndsWith(".xlsx", link);
         // Maps the link's URL path onto the host's web folder. A link ending in
         // "/PrivateTempStorage/x.xlsx" becomes web/PrivateTempStorage/x.xlsx on disk.
         string file = Path.Combine(h.Folder, "web", new Uri(link).AbsolutePath.TrimStart('/'));
         // Checks that RutaArchivo, which is relative to the web folder, and the link name the
         // same file, so a test fails if the two fields disagree.
         Assert.Equal(Path.GetFullPath(Path.Combine(h.Folder, "web", (string)r["RutaArchivo"])), file);
         Assert.True(File.Exists(file), file);
         return file;
      }

      /// <summary>
      /// Reads the first `columns` cells of a 1-based row as display text. Empty cells come back as
      /// "", which lets callers detect the end of the data.
      /// </summary>
      public static string[] Row( string file, int row, int columns )
      {
         var doc = new GeneXus.Office.ExcelDocumentI();
         // Open answers 0 on success, and any other value fails the test before cells are read.
         Assert.Equal(0, doc.Open(file));
         string[] cells = Enumerable.Range(1, columns).Select(c => doc.get_Cells(row, c, 1, 1).Text).ToArray();
         // Closes the workbook before returning, so the next call can open the same or another
         // file.
         doc.Close();
         return cells;
      }

      [Fact]
      public void CWizardPlantillaGenerico_VAC_writes_the_vacation_tables_and_links_the_file( )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            h.Sql("Default", "INSERT INTO WizardVacaciones (WizardId, WizardVacacionId, WizardVacacionDesc) VALUES (42, 3, 'Ley')");
            // The seniority rows are inserted with ID 2 before ID 1. The file is expected to list
            // ID 1 first, so the test pins the ordering rather than insertion order.
            h.Sql("Default", "INSERT INTO WizardVacacionesAntiguedad (WizardId, WizardVacacionId, WizardVacacionAntiguedadID, WizardVacacionAntiguedadDias) VALUES (42, 3, 2, 14), (42, 3, 1, 12)");
            string file = Generico(h, sesion, "VAC");
            // Row 1 holds the headers and data starts at row 2, one row per seniority entry, each
            // repeating the group, table ID and description.
            Assert.Equal(new[] { "Grupo Empresarial", "Id Tabla", "Descripcion Tabla", "Años de Antiguedad", "Días Derecho" }, Row(file, 1, 5));
            Assert.Equal(new[] { "ABC", "3", "Ley", "1", "12" }, Row(file, 2, 5));
            Assert.Equal(new[] { "ABC", "3", "Ley", "2", "14" }, Row(file, 3, 5));
         }
      }

      [Fact]
      public void CWizardPlantillaGenerico_PRES_SUEEMP_and_SINEMP_write_the_wizards_rows( )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            h.Sql("Default", "INSERT INTO WizardVacaciones (WizardId, WizardVacacionId, WizardVacacionDesc) VALUES (42, 3, 'Ley')");
            h.Sql("Default", "INSERT INTO WizardGrupoPago (WizardId, WizardGrupoPagoId, WizardGrupoPagoDesc, WizardGrupoPagoDiasAguinaldo, WizardGrupoPagoPorcentajePV, WizardVacacionId) VALUES (42, 5, 'Confianza', 15, 25, 3)");
            h.Sql("Default", "INSERT INTO WizardSindicato (WizardId, WizardSindicatoId, WizardSindicatoDesc, WizardSindicatoCod) VALUES (42, 9, 'Ctm', 12)");
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre, WizardPersonaNumEmpleado, WizardPersonaSindicatoId, WizardPersonaSueldoImporteDiar) VALUES (42, 1, 'LORA800101AB1', 'Lopez Ruiz Ana', 100, 9, 350.5)");
            string file = Generico(h, sesion, "PRES");
            Assert.Equal(new[] { "Grupo Empresarial", "Código Grupo Pago", "Descripción Grupo Pago" }, Row(file, 1, 3));
            // Only three header cells are checked, but seven data cells are. Descriptions come out
            // upper-cased ("Confianza" becomes "CONFIANZA"), and the bonus days 15 appear as the
            // padded text "  15", so any change to that formatting breaks this line.
            Assert.Equal(new[] { "ABC", "5", "CONFIANZA", "  15", "25", "3", "LEY" }, Row(file, 2, 7));
            file = Generico(h, sesion, "SUEEMP");
            Assert.Equal(new[] { "Grupo Empresarial", "RFC Empleado", "Nro Empleado" }, Row(file, 1, 3));
            Assert.Equal(new[] { "ABC", "LORA800101AB1", "100" }, Row(file, 2, 3));
            // Skip(6) keeps columns 7 to 10, trimmed. The stored name "Lopez Ruiz Ana" is expected
            // as "Ana", "Lopez", "Ruiz", so its last word lands first, followed by the daily
            // salary 350.5.
            Assert.Equal(new[] { "Ana", "Lopez", "Ruiz", "350.5" }, Row(file, 2, 10).Skip(6).Select(c => c.Trim()));
            file = Generico(h, sesion, "SINEMP");
            Assert.Equal(new[] { "Grupo Empresarial", "RFC Empleado", "Nombre Empleado", "Código Sindicato", "Descripción Sindicato", "Sindicalizado" }, Row(file, 1, 6));
            // Here the full name is upper-cased unsplit, the union code 12 and description come
            // from WizardSindicato through WizardPersonaSindicatoId 9, and the employee is marked
            // "SI".
            Assert.Equal(new[] { "ABC", "LORA800101AB1", "LOPEZ RUIZ ANA", "12", "CTM", "SI" }, Row(file, 2, 6));
         }
      }

      /// <summary>
      /// Each case gives a template code, its pipe-separated header row and the single expected
      /// data row. The data seeded in the body covers all six codes at once.
      /// </summary>
      [Theory]
      [InlineData("LUG", "Grupo Empresarial|Código Lugar|Registro Patronal|Nombre Lugar|Código Nivel|Descripción Nivel", "ABC|L01|Y1234567|MATRIZ|1|REGION")]
      [InlineData("LUGEMP", "Grupo Empresarial|RFC Empleado|Nombre Empleado|Código Lugar|Registro Patronal", "ABC|LORA800101AB1|ANA LOPEZ|L01|Y1234567")]
      [InlineData("NOM", "Grupo Empresarial|Código Nómina|Descripción Nómina|RFC Emisor|Periodicidad|Jornada|Sindicalizado", "ABC|N01|SEMANAL ADMIN|AAA010101AAA|SEMANAL|DIURNA|SI")]
      [InlineData("NOMEMP", "Grupo Empresarial|RFC Emisor|RFC Empleado|Nombre Empleado|Código Nómina|Descripción Nómina", "ABC|AAA010101AAA|LORA800101AB1|ANA LOPEZ|N01|SEMANAL ADMIN")]
      [InlineData("PRESEMP", "Grupo Empresarial|RFC Empleado|Nombre Empleado|Código Grupo Pago|Descripción Grupo Pago", "ABC|LORA800101AB1|ANA LOPEZ|5|CONFIANZA")]
      [InlineData("SIN", "Grupo Empresarial|Código Sindicato|Sindicalizado|Descripción Sindicato", "ABC|12|SI|CTM")]
      public void CWizardPlantillaGenerico_writes_the_columns_the_matching_import_reads( string code, string header, string row )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc, WizardNivelTipo, WizardNivelCod) VALUES (42, 4, 'Region', 'LUG', 1)");
            h.Sql("Default", "INSERT INTO WizardLugar (WizardId, WizardLugarId, WizardLugarNombre, WizardLugarCodigo, WizardNivelId, WizardLugarRegPatronal) VALUES (42, 1, 'Matriz', 'L01', 4, 'Y1234567')");
            h.Sql("Default", "INSERT INTO RazonSocial (RazonSocialID, Mb_Epr_cod, RazonSocialRFC, RazonSocialNombre) VALUES (3, 'ABC', 'AAA010101AAA', 'Empresa')");
            h.Sql("Default", "INSERT INTO PeriodicidadPago (PeriodicidadPagoId, PeriodicidadPagoLiteral, PeriodicidadPagoDesc) VALUES (2, '02', 'Semanal')");
            h.Sql("Default", "INSERT INTO TipoJornada (TipoJornadaId, TipoJornadaDesc) VALUES (1, 'Diurna')");
            // The payroll row's codes resolve to text in the file: PeriodicidadPagoId 2 gives
            // "SEMANAL" (the description, not the literal "02"), TipoJornadaId 1 gives "DIURNA",
            // and WizardNominaSindicalizado 1 gives "SI".
            h.Sql("Default", "INSERT INTO WizardNomina (WizardId, WizardNominaId, WizardNominaDesc, WizardNominaCod, RazonSocialID, PeriodicidadPagoId, WizardNominaSindicalizado, TipoJornadaId) VALUES (42, 1, 'Semanal admin', 'N01', 3, 2, 1, 1)");
            h.Sql("Default", "INSERT INTO WizardGrupoPago (WizardId, WizardGrupoPagoId, WizardGrupoPagoDesc) VALUES (42, 5, 'Confianza')");
            h.Sql("Default", "INSERT INTO WizardSindicato (WizardId, WizardSindicatoId, WizardSindicatoDesc, WizardSindicatoCod) VALUES (42, 9, 'Ctm', 12)");
            // The single employee links to place 1, payroll 1, pay group 5 and union 9, so every
            // template that joins on the employee has exactly one row.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre, WizardPersonaLugarId, WizardPersonaNominaId, WizardPersonaGruPagoId, WizardPersonaSindicatoId) VALUES (42, 1, 'LORA800101AB1', 'Ana Lopez', 1, 1, 5, 9)");
            string[] columns = header.Split('|');
            string file = Generico(h, sesion, code);
            Assert.Equal(columns, Row(file, 1, columns.Length));
            Assert.Equal(row.Split('|'), Row(file, 2, columns.Length));
            // An empty first cell in row 3 shows that exactly one data row was written.
            Assert.Equal("", Row(file, 3, 1)[0]);
         }
      }

      [Fact]
      public void CWizardPlantillaPrestacionesEmpleado_answers_the_file_or_a_missing_wizard( )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre) VALUES (42, 1, 'LORA800101AB1', 'Ana')");
            // This service answers Status and FileName, not Estatus and RutaArchivo as
            // CWizardPlantillaGenerico does.
            JObject r = h.Call("CWizardPlantillaPrestacionesEmpleado", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Status"]);
            // The employee has no pay group, so the group code is "0" and its description is
            // empty, while the name is upper-cased.
            Assert.Equal(new[] { "ABC", "LORA800101AB1", "ANA", "0", "" }, Row(Path.Combine(h.Folder, "web", (string)r["FileName"]), 2, 5));
            r = h.Call("CWizardPlantillaPrestacionesEmpleado", new { SDTSesion = sesion, WizardId = "99" });
            Assert.Equal(1, (int)r["Status"]);
            // An unknown wizard id gives status 1 and a message that includes the requested id.
            Assert.Equal("No se encontró el Wizard 99", (string)r["Mensajes"]);
         }
      }

      [Fact]
      public void CWizardPlantillaSindicatoEmpleado_answers_the_file_and_reports_a_wizard_without_employees( )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre) VALUES (42, 1, 'LORA800101AB1', 'Ana')");
            JObject r = h.Call("CWizardPlantillaSindicatoEmpleado", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Status"]);
            string file = Path.Combine(h.Folder, "web", (string)r["FileName"]);
            Assert.Equal(new[] { "ABC", "LORA800101AB1", "ANA", "", "", "" }, Row(file, 2, 6));
            // Wizard 43 is created with no WizardPersona rows to trigger the no-employees answer.
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (43, 'ABC', 'PEN')");
            r = h.Call("CWizardPlantillaSindicatoEmpleado", new { SDTSesion = sesion, WizardId = "43" });
            Assert.Equal(1, (int)r["Status"]);
            Assert.Equal("No se encontraron Empleados asociados al Wizard 43", (string)r["Mensajes"]);
         }
      }

      [Fact]
      public void CWizardPlantillaGenerico_generates_nothing_for_an_unknown_code_or_a_bad_session( )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            JObject r = h.Call("CWizardPlantillaGenerico", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "0", SubcatalogoId = "XYZ" });
            // An unknown subcatalog code is not an error: the status is 0, but no file path is
            // returned.
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Equal("", (string)r["RutaArchivo"]);
            // Changes the token inside the shared session object, so this and any later call in
            // the test carry a session the server does not know.
            sesion["SesionToken"] = "inventado";
            r = h.Call("CWizardPlantillaGenerico", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "0", SubcatalogoId = "VAC" });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal("", (string)r["RutaArchivo"]);
            // The storage folder is not present afterwards, which shows that neither the unknown
            // code nor the rejected session wrote a file.
            Assert.False(Directory.Exists(Path.Combine(h.Folder, "web", "PrivateTempStorage")));
         }
      }

      [Fact]
      public void DWCompletarDatosPlantillaVacaciones_links_the_upload_template_and_audits_the_download( )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            JObject r = h.Call("DWCompletarDatosPlantillaVacaciones", new { SDTSesion = sesion, WizardId = "42", NombrePlantilla = "vacaciones_carga" });
            Assert.Equal(0, (int)r["Estatus"]);
            // The link is the host address, the Plantillas folder and the given name with ".xlsx"
            // appended. Unlike Generico, this links to a fixed file rather than a generated one.
            Assert.Equal("http://127.0.0.1:8080/Plantillas/vacaciones_carga.xlsx", (string)r["linkPlantilla"]);
            // The query reads Accion without a filter, so it relies on this download being the
            // only audit row at that point. The text joins the file name and the user name.
            Assert.Equal("Descarga de plantilla - vacaciones_carga.xlsx ana", (string)h.Scalar("Default", "SELECT Accion FROM Auditoria"));
            // A name holding only a space is rejected with status 1 and an empty link.
            r = h.Call("DWCompletarDatosPlantillaVacaciones", new { SDTSesion = sesion, WizardId = "42", NombrePlantilla = " " });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal("", (string)r["linkPlantilla"]);
         }
      }
   }
}
