/*
 * Drives the position, employee-position and union-employee spreadsheet services end to end
 * through TestHost. Each test starts a session with Wizard.Start and seeds catalogue rows by SQL.
 * It then either downloads a template with a CWizardPlantilla call or writes a sheet by hand with
 * Wizard.Put. The sheet is uploaded through Wizard.Import, and the test checks both the per-row
 * results and the rows left in the Default store. Wizard.Put numbers sheet rows from 1 with the
 * header in row 1, while Wizard.Read answers a zero-based array, so Put row 2 is rows[1]. The last
 * test checks how the services refuse a blank path and a forged token.
 */
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   public class PositionUnionTests
   {
      [Fact]
      public void A_position_template_filled_with_one_more_row_imports_and_updates_the_changed_code( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            // Only level 1 is seeded here, yet the last query expects GERENTE joined to a PUE
            // level described DIRECTIVO, which comes from the uploaded row.
            h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc, WizardNivelTipo, WizardNivelCod) VALUES (42, 1, 'OPERATIVO', 'PUE', 1)");
            h.Sql("Default", "INSERT INTO WizardPuesto (WizardId, WizardPuestoId, WizardPuestoNombre, WizardPuestoCodigo, WizardNivelId) VALUES (42, 1, 'CAJERO', 'P01', 1)");
            // WizardId travels as a string in the body; Status 0 means the workbook was built and
            // FileName names it.
            var r = h.Call("CWizardPlantillaPuesto", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Status"]);
            string file = (string)r["FileName"];
            var rows = Wizard.Read(file);
            Assert.Equal(new[] { "Grupo Empresarial", "Código Puesto", "Nombre Puesto", "Código Nivel", "Descripción Nivel" }, rows[0]);
            // rows[1] is the one seeded position, with its level code and level description beside
            // it.
            Assert.Equal(new[] { "ABC", "P01", "CAJERO", "1", "OPERATIVO" }, rows[1]);

            // Same name, new code: the import keeps WizardPuestoId 1 and reports the code change
            // from P01 to P10 instead of adding a second CAJERO.
            Wizard.Put(file, 2, "ABC", "P10", "CAJERO", "1", "OPERATIVO");
            // Name and level are typed in mixed case; the checks below expect them stored upper
            // case (GERENTE, DIRECTIVO).
            Wizard.Put(file, 3, "ABC", "P02", "Gerente", "2", "Directivo");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaPuesto", file);
            // One result per data row, header excluded, in sheet order, so res[0] belongs to the
            // CAJERO row.
            Assert.Equal(2, res.Count);
            // The row's message is the failure text, so a refused row explains itself.
            Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
            Assert.Contains("Se actualizó el codigo del puesto CAJERO: P01 por P10", (string)res[0]["ResultadoMensajes"]);
            Assert.Equal("P10", h.Scalar("Default", "SELECT WizardPuestoCodigo FROM WizardPuesto WHERE WizardPuestoId = 1"));
            Assert.Equal("DIRECTIVO", h.Scalar("Default", "SELECT n.WizardNivelDesc FROM WizardPuesto p JOIN WizardNivelOrg n ON n.WizardId = p.WizardId AND n.WizardNivelId = p.WizardNivelId WHERE p.WizardPuestoNombre = 'GERENTE' AND n.WizardNivelTipo = 'PUE'"));
         }
      }

      [Fact]
      public void An_employee_position_template_filled_in_assigns_the_employee( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            h.Sql("Default", "INSERT INTO WizardPuesto (WizardId, WizardPuestoId, WizardPuestoNombre, WizardPuestoCodigo) VALUES (42, 1, 'CAJERO', 'P01'), (42, 2, 'GERENTE', 'P02')");
            // The UPDATE has no WHERE, so every employee row starts on position 1, CAJERO.
            h.Sql("Default", "UPDATE WizardPersona SET WizardPersonaPuestoWizId = 42, WizardPersonaPuestoId = 1");
            var r = h.Call("CWizardPlantillaPuestoEmpleado", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Status"]);
            string file = (string)r["FileName"];
            var rows = Wizard.Read(file);
            Assert.Equal(new[] { "Grupo Empresarial", "RFC Empleado", "Nombre Empleado", "Código Puesto", "Nombre Puesto" }, rows[0]);
            // rows[2] is BETO RUIZ, the second of the two employee rows the import below reports
            // on.
            Assert.Equal(new[] { "ABC", "BBBB800101AB2", "BETO RUIZ", "P01", "CAJERO" }, rows[2]);

            // Only BETO RUIZ's position code changes, from P01 to P02; the other row goes back
            // unchanged and still yields an OK result.
            Wizard.Put(file, 3, "ABC", "BBBB800101AB2", "BETO RUIZ", "P02", "GERENTE");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaPuestoEmpleado", file);
            Assert.Equal(2, res.Count);
            Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
            // res[1] belongs to the changed row and names the old and new position by name.
            Assert.Contains("Puesto anterior: CAJERO por: GERENTE", (string)res[1]["ResultadoMensajes"]);
            // 2 is GERENTE's WizardPuestoId; Scalar answers integers as long, hence 2L.
            Assert.Equal(2L, h.Scalar("Default", "SELECT WizardPersonaPuestoId FROM WizardPersona WHERE WizardPersonaId = 2"));
         }
      }

      [Fact]
      public void A_union_employee_file_assigns_a_known_union_and_refuses_one_that_does_not_exist( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            // Union id 1 carries code 5; the sheet's code 9 matches no union.
            h.Sql("Default", "INSERT INTO WizardSindicato (WizardId, WizardSindicatoId, WizardSindicatoDesc, WizardSindicatoCod) VALUES (42, 1, 'SINDICATO NACIONAL', 5)");
            // No template download here: the sheet is written from scratch in the host's folder,
            // header first.
            string file = Path.Combine(h.Folder, "sinemp.xlsx");
            // The columns of acwizardplantillasindicatoempleado (030).
            Wizard.Put(file, 1, "Grupo Empresarial", "RFC Empleado", "Nombre Empleado", "Código Sindicato", "Descripción Sindicato", "Sindicalizado");
            // Code 5 matches the seeded union although its description is typed in mixed case.
            Wizard.Put(file, 2, "ABC", "AAAA800101AB1", "ANA LOPEZ", "5", "Sindicato Nacional", "SI");
            Wizard.Put(file, 3, "ABC", "BBBB800101AB2", "BETO RUIZ", "9", "SINDICATO FANTASMA", "SI");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaSindicatoEmpleado", file);
            Assert.Equal(2, res.Count);
            Assert.True((bool)res[0]["ResultadoIsOk"], (string)res[0]["ResultadoMensajes"]);
            Assert.False((bool)res[1]["ResultadoIsOk"]);
            // The refusal names the description taken from the sheet.
            Assert.Contains("No se encontró el sindicato SINDICATO FANTASMA", (string)res[1]["ResultadoMensajes"]);
            // The employee gets the union's WizardSindicatoId 1, not its code 5, together with
            // wizard id 42.
            Assert.Equal(1L, h.Scalar("Default", "SELECT WizardPersonaSindicatoId FROM WizardPersona WHERE WizardPersonaId = 1 AND WizardPersonaSindicatoWizId = 42"));
            // The refused row leaves employee 2 without any union.
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardPersona WHERE WizardPersonaId = 2 AND WizardPersonaSindicatoId IS NULL"));
         }
      }

      [Fact]
      public void The_import_and_template_services_refuse_a_bad_session_and_an_empty_path( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            // A path of a single space counts as empty: Status 1 with a message, still over HTTP
            // 200 since Call asserts that by default.
            var r = h.Call("EWizardPersonalizaPuesto", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = " " });
            Assert.Equal(1, (int)r["Status"]);
            Assert.Equal("No se pudo leer la ruta de la planilla.", (string)r["Mensajes"]);
            // No session holds this token; the template service then answers Status 1 and an empty
            // FileName instead of a file.
            sesion["SesionToken"] = "inventado";
            r = h.Call("CWizardPlantillaPuestoEmpleado", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(1, (int)r["Status"]);
            Assert.Equal("", (string)r["FileName"]);
         }
      }
   }
}
