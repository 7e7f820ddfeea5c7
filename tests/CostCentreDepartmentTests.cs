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
      public static JObject Start( TestHost h )
      {
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('DIRECTORIO_PLANTILLAS', @p1)", h.Folder + Path.DirectorySeparatorChar);
         h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre) VALUES (42, 1, 'AAAA800101AB1', 'Ana Lopez'), (42, 2, 'BBBB800101AB2', 'Beto Ruiz')");
         return h.Login("ana", "s3creta");
      }

      /// <summary>The rows of the workbook's first sheet, each as its cells' text.</summary>
      public static string[][] Read( string path )
      {
         using (var p = new ExcelPackage(new FileInfo(path)))
         {
            var s = p.Workbook.Worksheets[1];
            return Enumerable.Range(1, s.Dimension.End.Row)
               .Select(r => Enumerable.Range(1, s.Dimension.End.Column).Select(c => s.Cells[r, c].Text).ToArray()).ToArray();
         }
      }

      /// <summary>Writes the row into the workbook at the given row number.</summary>
      public static void Put( string path, int row, params string[] cells )
      {
         using (var p = new ExcelPackage(new FileInfo(path)))
         {
            var s = p.Workbook.Worksheets.Count > 0 ? p.Workbook.Worksheets[1] : p.Workbook.Worksheets.Add("Hoja1");
            for (int c = 0; c < cells.Length; c++)
               s.Cells[row, c + 1].Value = cells[c];
            p.Save();
         }
      }

      /// <summary>Runs an import operation and answers its per-row results, after checking its status.</summary>
      public static JArray Import( TestHost h, JObject sesion, string operation, string path, int status = 0 )
      {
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
            h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc, WizardNivelTipo, WizardNivelCod) VALUES (42, 1, 'CORPORATIVO', 'CCO', 1)");
            h.Sql("Default", "INSERT INTO WizardCentroCostos (WizardId, WizardCentroCostoId, WizardCentroCostoNombre, WizardCentroCostoCodigo, WizardNivelId) VALUES (42, 1, 'Administracion', 'CC01', 1)");
            var r = h.Call("CWizardPlantillaCCosto", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Status"]);
            string file = (string)r["FileName"];
            var rows = Wizard.Read(file);
            Assert.Equal(new[] { "Grupo Empresarial", "Código Centro Costo", "Nombre Centro Costo", "Código Nivel", "Descripción Nivel" }, rows[0]);
            Assert.Equal(new[] { "ABC", "CC01", "ADMINISTRACION", "1", "CORPORATIVO" }, rows[1]);

            Wizard.Put(file, 3, "ABC", "CC02", "Ventas", "2", "Comercial");
            var res = Wizard.Import(h, sesion, "EWizardPersonalizaCentroCosto", file);
            Assert.Equal(2, res.Count);
            Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
            Assert.Equal(2L, h.Scalar("Default", "SELECT WizardCentroCostoId FROM WizardCentroCostos WHERE WizardId = 42 AND WizardCentroCostoNombre = 'VENTAS' AND WizardCentroCostoCodigo = 'CC02'"));
            Assert.Equal("COMERCIAL", h.Scalar("Default", "SELECT n.WizardNivelDesc FROM WizardCentroCostos c JOIN WizardNivelOrg n ON n.WizardId = c.WizardId AND n.WizardNivelId = c.WizardNivelId WHERE c.WizardCentroCostoId = 2 AND n.WizardNivelTipo = 'CCO' AND n.WizardNivelCod = 2"));
         }
      }
   }
}
