using System;
using System.IO;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Xunit;

namespace Programs.Tests
{
   public class DespliegueTests
   {
      [Fact]
      public void EWizardDespliegueInformacion_SP_PredictiveSetup_runs_the_setup_procedure_once_for_a_new_company_group( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
            // Company OLD already exists in EMPRESAS of the SPModelo connection.
            h.Sql("SPModelo", "INSERT INTO EMPRESAS (Mb_Epr_cod) VALUES ('OLD')");
            var sesion = h.Login("ana", "s3creta");
            // GrupEmp N'W contains a quote, and the recorded argument list shows it doubled, as
            // N''W, wherever it appears. The call is read back with its name and argument text
            // from GxStoredProcedureCall in the Default connection.
            JObject r = h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = "N'W", TipoAplicacion = 0 });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Contains("SP_SetupPredictiveVirtual", (string)r["Mensajes"]);
            Assert.Equal("SP_SetupPredictiveVirtual", (string)h.Scalar("Default", "SELECT Name FROM GxStoredProcedureCall"));
            Assert.Equal("'N''W','2026-01-01','localhost','1','1','MBF','N''W','TEST ABC PREDICTIVE','ANA'", (string)h.Scalar("Default", "SELECT Arguments FROM GxStoredProcedureCall"));

            // TipoAplicacion 2 with a new group succeeds, but its message does not mention Store
            // Procedure and no call is recorded.
            r = h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = "NEW", TipoAplicacion = 2 });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.DoesNotContain("Store Procedure", (string)r["Mensajes"]);
            // " OLD" with a leading space is still taken as the existing group OLD, so the answer
            // starts with the existing-information message.
            r = h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = " OLD", TipoAplicacion = 1 });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.StartsWith("Ya existe informacion del grupo empresarial", (string)r["Mensajes"]);
            sesion["SesionToken"] = "inventado";
            Assert.Equal(1, (int)h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = "NEW", TipoAplicacion = 1 })["Estatus"]);
            // Only the first call recorded a procedure call. The TipoAplicacion 2 call, the
            // existing-group call and the invented-token call added none.
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM GxStoredProcedureCall"));
         }
      }

      /// <summary>An empty report template under the host's Plantillas folder, and the folder the reports are exported to.</summary>
      internal static void AddTemplate( TestHost h, string name )
      {
         string folder = Path.Combine(h.Folder, "web", "Plantillas", "Reportes");
         Directory.CreateDirectory(Path.Combine(folder, "ReportesExport"));
         using (var p = new ExcelPackage())
         {
            // The template holds only the word plantilla in A1, so every other cell the tests read
            // was written by the operation.
            p.Workbook.Worksheets.Add("Hoja1").Cells[1, 1].Value = "plantilla";
            p.SaveAs(new FileInfo(Path.Combine(folder, name)));
         }
      }

      /// <summary>The first sheet of the workbook a report link points to, as the host serves it from the physical path.</summary>
      internal static ExcelWorksheet Report( TestHost h, string link )
      {
         Assert.StartsWith("http://127.0.0.1:8080/Plantillas/Reportes/ReportesExport/", link);
         // The link's absolute path is resolved under web in the host folder, so
         // /Plantillas/Reportes/ReportesExport/x.xlsx maps to
         // web/Plantillas/Reportes/ReportesExport/x.xlsx.
         string file = Path.Combine(h.Folder, "web", new Uri(link).AbsolutePath.TrimStart('/'));
         return new ExcelPackage(new FileInfo(file)).Workbook.Worksheets[1];
      }

      [Fact]
      public void EWizardDespliegueInformacionDescRepPrev_writes_a_section_per_catalogue_into_the_previous_report( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
            var sesion = h.Login("ana", "s3creta");
            JObject r = h.Call("EWizardDespliegueInformacionDescRepPrev", new { SDTSesion = sesion, WizardId = "42" });
            // Before AddTemplate there is no Plantillas folder, and the operation answers Estatus
            // 1 with the missing-directory message.
            Assert.Equal(new object[] { 1, "¡Error, no se encontro el directorio -Plantillas-!" }, new object[] { (int)r["Estatus"], (string)r["Mensajes"] });
            AddTemplate(h, "ReportePrevio.xlsx");
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
            h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc) VALUES (42, 3, 'Direccion')");
            // Level 3 Direccion is used by department Ventas and by position Cajero; department
            // Compras has no level.
            h.Sql("Default", "INSERT INTO WizardDepartamento (WizardId, WizardDepId, WizardDepNombre, WizardDepCod, WizardNivelId) VALUES (42, 1, 'Ventas', 'VTA', 3), (42, 2, 'Compras', 'COM', NULL)");
            h.Sql("Default", "INSERT INTO WizardPuesto (WizardId, WizardPuestoId, WizardPuestoNombre, WizardPuestoCodigo, WizardNivelId) VALUES (42, 1, 'Cajero', 'CAJ', 3)");
            h.Sql("Default", "INSERT INTO WizardCentroCostos (WizardId, WizardCentroCostoId, WizardCentroCostoNombre, WizardCentroCostoCodigo) VALUES (42, 1, 'Matriz', 'MTZ')");
            h.Sql("Default", "INSERT INTO WizardLugar (WizardId, WizardLugarId, WizardLugarNombre, WizardLugarCodigo, WizardLugarRegPatronal) VALUES (42, 9, 'Planta Norte', 'PN', 'Y123')");
            h.Sql("Default", "INSERT INTO WizardSindicato (WizardId, WizardSindicatoId, WizardSindicatoCod, WizardSindicatoDesc) VALUES (42, 1, 5, 'CTM')");
            h.Sql("Default", "INSERT INTO WizardNomina (WizardId, WizardNominaId, WizardNominaCod, WizardNominaDesc, WizardNominaSindicalizado) VALUES (42, 1, 'Q1', 'Quincenal', 1)");
            h.Sql("Default", "INSERT INTO WizardGrupoPago (WizardId, WizardGrupoPagoId, WizardGrupoPagoDesc) VALUES (42, 4, 'Ley')");
            // Ana Lopez links to department 1, position 1, payroll 1 and pay group 4, each through
            // a pair of wizard id and item id. Her employee number is 1001 and her daily wage
            // 350.5.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaNombre, WizardPersonaRFC, WizardPersonaDatoNumEmpPers, WizardPersonaDepWizId, WizardPersonaDepId, WizardPersonaPuestoWizId, WizardPersonaPuestoId, WizardPersonaNominaWizId, WizardPersonaNominaId, WizardPersonaGruPagoWizId, WizardPersonaGruPagoId, WizardPersonaDatoSueldoDiario) "
               + "VALUES (42, 1, 'Ana Lopez', 'LOAA800101AAA', 1001, 42, 1, 42, 1, 42, 1, 42, 4, 350.5)");
            r = h.Call("EWizardDespliegueInformacionDescRepPrev", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Estatus"]);
            ExcelWorksheet s = Report(h, (string)r["linkReporte"]);
            // Department rows start at row 4 with the level id 3, the level description, the code
            // and the name. Compras follows on row 5.
            Assert.Equal(new object[] { 3d, "Direccion", "VTA", "Ventas" }, new[] { s.Cells[4, 1].Value, s.Cells[4, 2].Value, s.Cells[4, 3].Value, s.Cells[4, 4].Value });
            Assert.Equal("Compras", s.Cells[5, 4].Value);
            // The later sections lie six rows apart: positions titled on row 8 with data on row
            // 11, then cost centres 17, places 23, unions 29, payrolls 35, pay groups 41 and
            // employees 47. Column 1 of the position and place rows holds 42, equal to WizardId.
            Assert.Equal(new object[] { "Catálogo de Puestos", 42d, "Direccion", "CAJ", "Cajero" }, new[] { s.Cells[8, 1].Value, s.Cells[11, 1].Value, s.Cells[11, 2].Value, s.Cells[11, 3].Value, s.Cells[11, 4].Value });
            Assert.Equal(new object[] { "MTZ", "Matriz" }, new[] { s.Cells[17, 3].Value, s.Cells[17, 4].Value });
            Assert.Equal(new object[] { 42d, "PN", "Planta Norte", "Y123" }, new[] { s.Cells[23, 1].Value, s.Cells[23, 3].Value, s.Cells[23, 4].Value, s.Cells[23, 5].Value });
            Assert.Equal(new object[] { 5d, "CTM" }, new[] { s.Cells[29, 1].Value, s.Cells[29, 2].Value });
            Assert.Equal(new object[] { "Q1", "Quincenal" }, new[] { s.Cells[35, 1].Value, s.Cells[35, 2].Value });
            Assert.Equal(new object[] { 4d, "Ley" }, new[] { s.Cells[41, 1].Value, s.Cells[41, 2].Value });
            // The single employee fills row 47, with position, department, payroll and pay group
            // shown by their names. Row 48 stays empty.
            Assert.Equal(new object[] { "ABC", 1001d, "Ana Lopez", "Cajero", "Ventas", 1d, "Quincenal", 42d, "Ley", 350.5d },
               new[] { s.Cells[47, 1].Value, s.Cells[47, 2].Value, s.Cells[47, 3].Value, s.Cells[47, 9].Value, s.Cells[47, 10].Value, s.Cells[47, 11].Value, s.Cells[47, 15].Value, s.Cells[47, 16].Value, s.Cells[47, 17].Value, s.Cells[47, 19].Value });
            Assert.Null(s.Cells[48, 3].Value);
         }
      }

      [Fact]
      public void EWizardDespliegueInformacionLayOutReporte_lists_the_layout_employees_that_have_a_number( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
            AddTemplate(h, "ReporteLayOut.xlsx");
            // Three layout rows in SPModelo: employee numbers 0002 and 0001, and one with an empty
            // number, which the report leaves out.
            h.Sql("SPModelo", "INSERT INTO tabla_LyoutEmpleados_tmp (id, NumeroDeEmpleado, Mb_Epr_cod, NombreEmp, RFC, CodigoLugardeNacimiento, CreapPuesto, numEmpPers) VALUES "
               + "(1, '0002', 'ABC', 'Luis Perez', 'PELU800101AAA', 'JAL', 'P01', 2), (2, '0001', 'ABC', 'Ana Lopez', 'LOAA800101AAA', 'CDMX', 'P02', 1), (3, '', 'ABC', 'Sin numero', '', '', '', 0)");
            var sesion = h.Login("ana", "s3creta");
            JObject r = h.Call("EWizardDespliegueInformacionLayOutReporte", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Estatus"]);
            ExcelWorksheet s = Report(h, (string)r["linkReporte"]);
            // The header sits on row 3 and reaches column 75.
            Assert.Equal(new object[] { "id", "NumeroDeEmpleado", "numEmpValido" }, new[] { s.Cells[3, 1].Value, s.Cells[3, 4].Value, s.Cells[3, 75].Value });
            // The row with number 0001, id 2, comes first on row 4, ahead of id 1 with 0002, so
            // the rows are not ordered by id. The numbers stay text with their leading zeros.
            Assert.Equal(new object[] { 2d, "ABC", "0001", "Ana Lopez", "LOAA800101AAA", "CDMX", "P02", 1d }, new[] { s.Cells[4, 1].Value, s.Cells[4, 3].Value, s.Cells[4, 4].Value, s.Cells[4, 5].Value, s.Cells[4, 13].Value, s.Cells[4, 18].Value, s.Cells[4, 38].Value, s.Cells[4, 74].Value });
            Assert.Equal("0002", s.Cells[5, 4].Value);
            Assert.Null(s.Cells[6, 4].Value);
            // Replacing the template with plain text makes it unreadable as a workbook. The
            // operation then answers Estatus 1 with an empty link rather than throwing.
            File.WriteAllText(Path.Combine(h.Folder, "web", "Plantillas", "Reportes", "ReporteLayOut.xlsx"), "no es un libro");
            r = h.Call("EWizardDespliegueInformacionLayOutReporte", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(new object[] { 1, "" }, new object[] { (int)r["Estatus"], (string)r["linkReporte"] });
            sesion["SesionToken"] = "inventado";
            // An invented token gets the same answer: Estatus 1 and an empty link.
            r = h.Call("EWizardDespliegueInformacionLayOutReporte", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(new object[] { 1, "" }, new object[] { (int)r["Estatus"], (string)r["linkReporte"] });
         }
      }
   }
}
