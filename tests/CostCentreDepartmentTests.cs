/*
 * Tests the Excel template and import operations for cost centres, departments, and the assignment
 * of employees to them. The static Wizard helper seeds user 7 of company ABC, wizard 42, two
 * WizardPersona rows, and a DIRECTORIO_PLANTILLAS value pointing at the test folder, then logs in.
 * Read and Put use EPPlus to read a workbook and write rows into it. Each test gets a template
 * from an operation, fills or changes rows with Put, and hands the same path to an import; Import
 * returns the per-row results after asserting the overall Status. Some steps call procedure
 * classes of GeneXus.Programs.servicios directly through execute, and Sdt builds their session
 * object from the JSON session.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Xunit;

namespace Programs.Tests
{
   /// <summary>A wizard of company ABC with a logged-in user, templates written under the test's folder.</summary>
   static class Wizard
   {
      /// <summary>
      /// Has to run first in each test, because it supplies the session that every call sends.
      /// </summary>
      public static JObject Start( TestHost h )
      {
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
         // DIRECTORIO_PLANTILLAS gets the test folder ending in a directory separator, so the
         // templates are written inside that folder. Being an UPDATE, it changes nothing unless
         // that row already exists.
         h.Sql("Default", "UPDATE VariablesSistema SET VariablesSistemaValor = @p1 WHERE VariablesSistemaClave = 'DIRECTORIO_PLANTILLAS'", h.Folder + Path.DirectorySeparatorChar);
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         // Employees 1 and 2 of wizard 42, with the RFCs and names that the employee templates
         // list and the imports match against.
         h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre) VALUES (42, 1, 'AAAA800101AB1', 'Ana Lopez'), (42, 2, 'BBBB800101AB2', 'Beto Ruiz')");
         return h.Login("ana", "s3creta");
      }

      /// <summary>The rows of the workbook's first sheet, each as its cells' text.</summary>
      public static string[][] Read( string path )
      {
         using (var p = new ExcelPackage(new FileInfo(path)))
         {
            var s = p.Workbook.Worksheets[1];
            // Rows and columns run from 1 to Dimension.End, so a sheet whose used range ends at
            // row 3, column 5 gives 3 arrays of 5 cell texts. Text is the displayed text, so a
            // blank cell reads as "" and a number such as 1 reads as "1".
            return Enumerable.Range(1, s.Dimension.End.Row)
               .Select(r => Enumerable.Range(1, s.Dimension.End.Column).Select(c => s.Cells[r, c].Text).ToArray()).ToArray();
         }
      }

      /// <summary>Writes the row into the workbook at the given row number.</summary>
      public static void Put( string path, int row, params string[] cells )
      {
         // Building a package on a path that has no file yet starts an empty workbook, so the same
         // helper both fills a template and builds a file from scratch.
         using (var p = new ExcelPackage(new FileInfo(path)))
         {
            // A new workbook has no sheet, so Hoja1 is added; otherwise the first sheet is
            // written. Every value is stored as a string, so a level code "1" goes into the cell
            // as text.
            var s = p.Workbook.Worksheets.Count > 0 ? p.Workbook.Worksheets[1] : p.Workbook.Worksheets.Add("Hoja1");
            for (int c = 0; c < cells.Length; c++)
               s.Cells[row, c + 1].Value = cells[c];
            // Save writes back to the file given to the constructor, so the import reads the
            // changed rows.
            p.Save();
         }
      }

      /// <summary>
      /// Copies only Mb_Epr_cod, UsuarioId and SesionToken from the JSON session into an
      /// SdtSDTSesion for the execute calls. UsuarioId is cast to short.
      /// </summary>
      public static GeneXus.Programs.seguridad.SdtSDTSesion Sdt( JObject sesion )
      {
         return new GeneXus.Programs.seguridad.SdtSDTSesion(new GeneXus.Application.GxContext()) { gxTpr_Mb_epr_cod = (string)sesion["Mb_Epr_cod"], gxTpr_Usuarioid = (short)sesion["UsuarioId"], gxTpr_Sesiontoken = (string)sesion["SesionToken"] };
      }

      /// <summary>Runs an import operation and answers its per-row results, after checking its status.</summary>
      public static JArray Import( TestHost h, JObject sesion, string operation, string path, int status = 0 )
      {
         // The assertion shows Mensajes when Status differs from the expected value. The results
         // come from col_ResultadoProcesamiento, written with a lower-case c.
         var r = h.Call(operation, new { SDTSesion = sesion, WizardId = "42", RutaArchivo = path });
         Assert.True(status == (int)r["Status"], (string)r["Mensajes"]);
         return (JArray)r["col_ResultadoProcesamiento"];
      }
   }

   public class CostCentreDepartmentTests
   {
      [Fact]
      public void A_cost_centre_template_filled_with_one_more_row_imports_with_its_level( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            // Level 1 CORPORATIVO of type CCO, and centre CC01 on that level, are seeded so that
            // the template has one data row.
            h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc, WizardNivelTipo, WizardNivelCod) VALUES (42, 1, 'CORPORATIVO', 'CCO', 1)");
            h.Sql("Default", "INSERT INTO WizardCentroCostos (WizardId, WizardCentroCostoId, WizardCentroCostoNombre, WizardCentroCostoCodigo, WizardNivelId) VALUES (42, 1, 'Administracion', 'CC01', 1)");
            var r = h.Call("CWizardPlantillaCCosto", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Status"]);
            string file = (string)r["FileName"];
            var rows = Wizard.Read(file);
            Assert.Equal(new[] { "Grupo Empresarial", "Código Centro Costo", "Nombre Centro Costo", "Código Nivel", "Descripción Nivel" }, rows[0]);
            // The template shows the centre name in upper case, ADMINISTRACION for Administracion,
            // and the level code as text.
            Assert.Equal(new[] { "ABC", "CC01", "ADMINISTRACION", "1", "CORPORATIVO" }, rows[1]);

            // A row is added below the existing one. The import reports a result for both rows,
            // the kept CC01 and the new CC02.
            Wizard.Put(file, 3, "ABC", "CC02", "Ventas", "2", "Comercial");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaCentroCosto", file);
            Assert.Equal(2, res.Count);
            Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
            // The new centre gets id 2 and an upper-cased name. Its level 2 is created as a CCO
            // level with the description COMERCIAL, also upper-cased.
            Assert.Equal(2L, h.Scalar("Default", "SELECT WizardCentroCostoId FROM WizardCentroCostos WHERE WizardId = 42 AND WizardCentroCostoNombre = 'VENTAS' AND WizardCentroCostoCodigo = 'CC02'"));
            Assert.Equal("COMERCIAL", h.Scalar("Default", "SELECT n.WizardNivelDesc FROM WizardCentroCostos c JOIN WizardNivelOrg n ON n.WizardId = c.WizardId AND n.WizardNivelId = c.WizardNivelId WHERE c.WizardCentroCostoId = 2 AND n.WizardNivelTipo = 'CCO' AND n.WizardNivelCod = 2"));
         }
      }
   
      [Fact]
      public void An_employee_cost_centre_template_filled_in_assigns_the_employee( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            h.Sql("Default", "INSERT INTO WizardCentroCostos (WizardId, WizardCentroCostoId, WizardCentroCostoNombre, WizardCentroCostoCodigo) VALUES (42, 1, 'ADMINISTRACION', 'CC01'), (42, 2, 'VENTAS', 'CC02')");
            // Employee 1 is already on CC01 through the pair WizardPersonaCCostoWizId and
            // WizardPersonaCCostoId; employee 2 has no centre.
            h.Sql("Default", "UPDATE WizardPersona SET WizardPersonaCCostoWizId = 42, WizardPersonaCCostoId = 1 WHERE WizardPersonaId = 1");
            short st; string msg, file;
            // The template procedure is called directly and returns status, message and file path
            // through its out parameters.
            new GeneXus.Programs.servicios.cwizardplantillaccostoempleado().execute(Wizard.Sdt(sesion), 42, out st, out msg, out file);
            Assert.True(st == 0, msg);
            var rows = Wizard.Read(file);
            Assert.Equal(new[] { "Grupo Empresarial", "RFC Empleado", "Nombre Empleado", "Código Centro Costo", "Nombre Centro Costo" }, rows[0]);
            Assert.Equal(new[] { "ABC", "AAAA800101AB1", "ANA LOPEZ", "CC01", "ADMINISTRACION" }, rows[1]);
            // An employee without a centre is still listed, with blank centre cells.
            Assert.Equal(new[] { "ABC", "BBBB800101AB2", "BETO RUIZ", "", "" }, rows[2]);

            // Row 3, which is employee 2's row, is rewritten with centre CC02. The import assigns
            // CC02 to that employee and leaves employee 1 on centre 1.
            Wizard.Put(file, 3, "ABC", "BBBB800101AB2", "BETO RUIZ", "CC02", "Ventas");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaCCostoEmpleado", file);
            Assert.Equal(2, res.Count);
            Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
            Assert.Equal(2L, h.Scalar("Default", "SELECT WizardPersonaCCostoId FROM WizardPersona WHERE WizardPersonaId = 2 AND WizardPersonaCCostoWizId = 42"));
            Assert.Equal(1L, h.Scalar("Default", "SELECT WizardPersonaCCostoId FROM WizardPersona WHERE WizardPersonaId = 1"));
         }
      }

      [Fact]
      public void Employee_rows_naming_an_unknown_cost_centre_or_employee_or_with_a_blank_are_refused( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            h.Sql("Default", "INSERT INTO WizardCentroCostos (WizardId, WizardCentroCostoId, WizardCentroCostoNombre, WizardCentroCostoCodigo) VALUES (42, 1, 'ADMINISTRACION', 'CC01')");
            // The workbook is built from scratch by Put: the header comes first, then one faulty
            // row for each case.
            string file = Path.Combine(h.Folder, "ccemp.xlsx");
            Wizard.Put(file, 1, "Grupo Empresarial", "RFC Empleado", "Nombre Empleado", "Código Centro Costo", "Nombre Centro Costo");
            // The message names the centre by its name, NO EXISTE, not by its code CC09.
            Wizard.Put(file, 2, "ABC", "AAAA800101AB1", "ANA LOPEZ", "CC09", "NO EXISTE");
            Wizard.Put(file, 3, "ABC", "ZZZZ800101AB9", "NADIE", "CC01", "ADMINISTRACION");
            // The employee exists, but the blank name refuses the row, which is reported as línea
            // 4, its sheet row.
            Wizard.Put(file, 4, "ABC", "BBBB800101AB2", "", "CC01", "ADMINISTRACION");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaCCostoEmpleado", file);
            // Three data rows give three results, in sheet order, all refused, and no employee
            // gets a centre.
            Assert.Equal(3, res.Count);
            Assert.All(res, x => Assert.False((bool)x["ResultadoIsOk"]));
            Assert.Contains("No se encontró el centro de costo NO EXISTE", (string)res[0]["ResultadoMensajes"]);
            Assert.Contains("No se encontró el empleado con RFC ZZZZ800101AB9", (string)res[1]["ResultadoMensajes"]);
            Assert.Contains("datos vacíos en la línea 4", (string)res[2]["ResultadoMensajes"]);
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardPersona WHERE WizardPersonaCCostoId IS NOT NULL"));
         }
      }

      [Fact]
      public void A_department_template_filled_in_imports_and_the_employees_are_assigned_through_the_forwarders( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            short st; string msg, file;
            // No departments are seeded, and only the template's header is checked.
            new GeneXus.Programs.servicios.cwizardplantilladepartamento().execute(Wizard.Sdt(sesion), 42, out st, out msg, out file);
            Assert.Equal(new[] { "Grupo Empresarial", "Código Departamento", "Nombre Departamento", "Código Nivel", "Descripción Nivel" }, Wizard.Read(file)[0]);
            // Both departments use level 1 Direccion. The import creates one DEP level with the
            // description upper-cased, and both departments join it.
            Wizard.Put(file, 2, "ABC", "D1", "Nominas", "1", "Direccion");
            Wizard.Put(file, 3, "ABC", "D2", "Tesoreria", "1", "Direccion");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaDepartamentos", file);
            Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardDepartamento d JOIN WizardNivelOrg n ON n.WizardId = d.WizardId AND n.WizardNivelId = d.WizardNivelId WHERE n.WizardNivelTipo = 'DEP' AND n.WizardNivelDesc = 'DIRECCION'"));

            new GeneXus.Programs.servicios.cwizardplantilladepartamentoempleado().execute(Wizard.Sdt(sesion), 42, out st, out msg, out file);
            Assert.True(st == 0, msg);
            // Employee 1 goes to department D2, Tesoreria. Employee 2 goes to D3, COMPRAS, which
            // does not exist.
            Wizard.Put(file, 2, "ABC", "AAAA800101AB1", "ANA LOPEZ", "D2", "TESORERIA");
            Wizard.Put(file, 3, "ABC", "BBBB800101AB2", "BETO RUIZ", "D3", "COMPRAS");
            GeneXus.Utils.GXBaseCollection<GeneXus.Programs.servicios.SdtSDTResultadoPersonalizacion> col;
            // ewizardpersonalizadepempleado is run directly and gives its results as a
            // GXBaseCollection, indexed here from 0 in sheet order.
            new GeneXus.Programs.servicios.ewizardpersonalizadepempleado().execute(Wizard.Sdt(sesion), 42, file, out col, out st, out msg);
            Assert.True(col[0].gxTpr_Resultadoisok, col[0].gxTpr_Resultadomensajes);
            Assert.False(col[1].gxTpr_Resultadoisok);
            Assert.Contains("No se encontró el departamento COMPRAS", col[1].gxTpr_Resultadomensajes);
            // Employee 1 gets department id 2, the id of Tesoreria from the import above. Employee
            // 2, whose row was refused, still has no department.
            Assert.Equal(2L, h.Scalar("Default", "SELECT WizardPersonaDepId FROM WizardPersona WHERE WizardPersonaId = 1"));
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardPersona WHERE WizardPersonaId = 2 AND WizardPersonaDepId IS NULL"));
         }
      }

      [Fact]
      public void A_catalogue_file_that_drops_an_entry_repeats_a_name_or_gives_one_level_two_names_writes_nothing( )
      {
         using (var h = new TestHost())
         {
            var sesion = Wizard.Start(h);
            // NOMINAS with code D1 already exists, so each file below must keep it.
            h.Sql("Default", "INSERT INTO WizardDepartamento (WizardId, WizardDepId, WizardDepNombre, WizardDepCod) VALUES (42, 1, 'NOMINAS', 'D1')");
            string file = Path.Combine(h.Folder, "dep.xlsx");
            Wizard.Put(file, 1, "Grupo Empresarial", "Código Departamento", "Nombre Departamento", "Código Nivel", "Descripción Nivel");
            Wizard.Put(file, 2, "ABC", "D2", "COMPRAS", "1", "DIRECCION");
            // A file that drops NOMINAS is refused as a whole, with Status 1 and a message naming
            // the missing entry; no row results are checked.
            var r = h.Call("EWizardPersonalizaDepartamentos", new { SDTSesion = sesion, WizardId = "42", RutaArchivo = file });
            Assert.Equal(1, (int)r["Status"]);
            Assert.Equal("Debe incluir: NOMINAS como parte de su catálogo de departamentos", (string)r["Mensajes"]);

            // Adding NOMINAS on the same level 1 but with the description OTRA gives level 1 two
            // descriptions, which the first result reports.
            Wizard.Put(file, 3, "ABC", "D1", "NOMINAS", "1", "OTRA");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaDepartamentos", file, 1);
            Assert.Contains("El mismo nivel:1 tiene descripciones distintas", (string)res[0]["ResultadoMensajes"]);

            // Row 3 becomes a second COMPRAS with code D3, so the name repeats and the second
            // result names línea 3. Status is 1 in both imports, and no department or level was
            // written.
            Wizard.Put(file, 3, "ABC", "D3", "COMPRAS", "1", "DIRECCION");
            res = Wizard.Import(h, sesion, "EWizardPersonalizaDepartamentos", file, 1);
            Assert.Contains("El nombre del departamento:COMPRAS se encuentra repetido en la línea 3", (string)res[1]["ResultadoMensajes"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardDepartamento"));
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardNivelOrg"));
         }
      }
   }
}
