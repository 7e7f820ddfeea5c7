/*
 * Covers each sub-catalogue of the generic Excel import (LUG, NOM, PRES, SIN, VAC, NOMEMP, LUGEMP,
 * PRESEMP, SUEEMP) and three direct services, all against wizard 5 of company ABC. Each test seeds
 * reference rows with SQL, builds workbooks with Libro, runs the import and then checks the
 * per-row results, the overall status and the tables. Row messages count sheet lines, so the n-th
 * data row is line n + 1. Several tests import a second, corrected file to check that matching
 * rows are updated rather than added.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using Xunit;

namespace Programs.Tests
{
   /// <summary>The Excel imports behind EWizardPersonalizaGenerico and their direct services.</summary>
   public class ImportTests
   {
      /// <summary>A user ana of company ABC with wizard 5, the template folder the generic import copies into, and her session.</summary>
      static JObject Preparar( TestHost h )
      {
         h.AddUser(7, "ana", "s3creta", "ABC");
         // Wizard 5 is created for the same company ABC as user 7, in state PEN; every generic
         // call below targets it unless another id is given.
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (5, 'ABC', 'PEN')");
         string plantillas = Path.Combine(h.Folder, "plantillas") + Path.DirectorySeparatorChar;
         Directory.CreateDirectory(plantillas);
         // An UPDATE, not an INSERT: the DIRECTORIO_PLANTILLAS key must already be present in the
         // host's database, or no row changes. The stored path ends in a directory separator.
         h.Sql("Default", "UPDATE VariablesSistema SET VariablesSistemaValor = @p1 WHERE VariablesSistemaClave = 'DIRECTORIO_PLANTILLAS'", plantillas);
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         return h.Login("ana", "s3creta");
      }

      /// <summary>A filled template as the import reads it: a header row, then one row per line from row 2, in the first sheet.</summary>
      static string Libro( TestHost h, string nombre, params object[][] filas )
      {
         string carpeta = Path.Combine(h.Folder, "privatetempstorage");
         Directory.CreateDirectory(carpeta);
         string ruta = Path.Combine(carpeta, nombre + ".xlsx");
         using (var p = new ExcelPackage())
         {
            var hoja = p.Workbook.Worksheets.Add("Plantilla");
            // The header names are placeholders, and their count comes from the first row only, so
            // a longer later row would get cells with no header above them.
            for (int c = 1; c <= filas[0].Length; c++)
               hoja.Cells[1, c].Value = "Columna" + c;
            for (int f = 0; f < filas.Length; f++)
               for (int c = 0; c < filas[f].Length; c++)
                  hoja.Cells[f + 2, c + 1].Value = filas[f][c];
            p.SaveAs(new FileInfo(ruta));
         }
         return ruta;
      }

      static JObject Generico( TestHost h, JObject sesion, string codigo, string ruta )
      {
         // CatalogoId is 1 in every call here; the sub-catalogue code picks which import runs.
         return h.Call("EWizardPersonalizaGenerico", new { SDTSesion = sesion, WizardId = "5", CatalogoId = "1", SubcatalogoId = codigo, RutaArchivo = ruta });
      }

      static JArray Filas( JObject r )
      {
         // One entry per data row, carrying ResultadoIsOk and ResultadoMensajes.
         return (JArray)r["col_ResultadoProcesamiento"];
      }

      [Fact]
      public void Lug_imports_places_and_levels_rejects_a_row_with_an_empty_code_and_updates_on_reimport( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // The employer registration the places refer to; row 2 spells it in lower case and is
            // still accepted.
            h.Sql("Default", "INSERT INTO WizardRegPatronal (WizardId, WizardRegPatronalId, WizardRegPatronalCod) VALUES (5, 1, 'A1234567890')");
            string ruta = Libro(h, "lugares",
               new object[] { "GRUPO", "L01", "A1234567890", "Planta Norte", 1, "Corporativo" },
               new object[] { "GRUPO", "L02", "a1234567890", "Planta Sur", 2, "Regional" },
               new object[] { "GRUPO", "", "A1234567890", "Bodega", 1, "Corporativo" });
            var r = Generico(h, sesion, "LUG", ruta);
            Assert.Equal(3, Filas(r).Count);
            // pEstatus is 1 because one row failed, yet the two valid places are saved, as the
            // count of 2 shows.
            Assert.Equal(1, (int)r["pEstatus"]);
            Assert.Equal(new[] { true, true, false }, Filas(r).Select(f => (bool)f["ResultadoIsOk"]).ToArray());
            Assert.Contains("vacíos en la línea 4", (string)Filas(r)[2]["ResultadoMensajes"]);
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardLugar WHERE WizardId = 5"));
            // Level descriptions are stored in upper case: 'Regional' on level 2 becomes REGIONAL
            // with type LUG.
            Assert.Equal("L02", h.Scalar("Default", "SELECT L.WizardLugarCodigo FROM WizardLugar L JOIN WizardNivelOrg N ON N.WizardId = L.WizardId AND N.WizardNivelId = L.WizardNivelId WHERE N.WizardNivelCod = 2 AND N.WizardNivelTipo = 'LUG' AND N.WizardNivelDesc = 'REGIONAL'"));
            // CWizardCatalogo lists each place as code, level id and level name; sorting makes the
            // comparison independent of the order the service returns.
            Assert.Equal(new[] { "L01:1:CORPORATIVO", "L02:2:REGIONAL" }, ((JArray)h.Call("CWizardCatalogo", new { SDTSesion = sesion, WizardId = "5", CatalogoId = "1", SubCatalogo = "LUG" })["Col_DatosCatalogo"])
               .Select(d => (string)d["CatalogoCod"] + ":" + (long)d["NivelId"] + ":" + (string)d["NivelNombre"]).OrderBy(c => c));
            // Re-import: Planta Sur comes with code L03 and level 2 renamed to Zona, and the
            // message shows the place found by its name with its code changed from L02 to L03.
            r = Generico(h, sesion, "LUG", Libro(h, "lugares2",
               new object[] { "GRUPO", "L01", "A1234567890", "Planta Norte", 1, "Corporativo" },
               new object[] { "GRUPO", "L03", "A1234567890", "Planta Sur", 2, "Zona" }));
            Assert.Equal(0, (int)r["pEstatus"]);
            Assert.Contains("Se actualizó el codigo de lugar PLANTA SUR: L02 por L03", (string)Filas(r)[1]["ResultadoMensajes"]);
            // Still two places, in id order: L01 unchanged, and L03 with the description of level
            // 2 now ZONA.
            Assert.Equal("L01:CORPORATIVO,L03:ZONA", h.Scalar("Default", "SELECT group_concat(L.WizardLugarCodigo || ':' || N.WizardNivelDesc) FROM (SELECT * FROM WizardLugar ORDER BY WizardLugarId) L JOIN WizardNivelOrg N ON N.WizardId = L.WizardId AND N.WizardNivelId = L.WizardNivelId"));
         }
      }
      [Fact]
      public void Nom_writes_nothing_for_an_unknown_company_wizard_or_session_and_imports_and_updates_the_corrected_file( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // AAA010101AAA is the only registered RFC; the second row of the first file uses
            // another one.
            h.Sql("Default", "INSERT INTO RazonSocial (Mb_Epr_cod, RazonSocialRFC, RazonSocialStatus, RazonSocialNombre) VALUES ('ABC', 'AAA010101AAA', 'A', 'ABC SA')");
            h.Sql("Default", "INSERT INTO PeriodicidadPago (PeriodicidadPagoId, PeriodicidadPagoLiteral, PeriodicidadPagoDesc) VALUES (4, 'Q', 'Quincenal')");
            h.Sql("Default", "INSERT INTO TipoJornada (TipoJornadaId, TipoJornadaDesc) VALUES (1, 'Diurna')");
            // The periodicity is written in lower case and the unionised flag as 'no'; both still
            // match, as the count after the second import shows.
            var buena = new object[] { "GRUPO", "N01", "Quincenal base", "AAA010101AAA", "quincenal", "Diurna", "no" };
            var r = Generico(h, sesion, "NOM", Libro(h, "nominas", buena, new object[] { "GRUPO", "N02", "Quincenal sind", "ZZZ990101ZZZ", "Quincenal", "Diurna", "SI" }));
            Assert.Equal(1, (int)r["pEstatus"]);
            Assert.True((bool)Filas(r)[0]["ResultadoIsOk"]);
            Assert.Contains("No Existe la Razon Social con RFC:ZZZ990101ZZZ en Fila: 3", (string)Filas(r)[1]["ResultadoMensajes"]);
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardNomina"));
            r = Generico(h, sesion, "NOM", Libro(h, "nominas2", buena, new object[] { "GRUPO", "N02", "Quincenal sind", "AAA010101AAA", "Quincenal", "Diurna", "SI" }));
            Assert.Equal(0, (int)r["pEstatus"]);
            // Both payrolls point to periodicity 4, working-day type 1 and company id 1, resolved
            // from 'Quincenal', 'Diurna' and the RFC text.
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardNomina WHERE WizardId = 5 AND PeriodicidadPagoId = 4 AND TipoJornadaId = 1 AND RazonSocialID = 1"));
            // Wizard 9 does not exist, so the whole call is refused with a message in pMensajes
            // and nothing is written for it.
            r = h.Call("EWizardPersonalizaGenerico", new { SDTSesion = sesion, WizardId = "9", CatalogoId = "1", SubcatalogoId = "NOM", RutaArchivo = Libro(h, "nominas3", buena) });
            Assert.Equal(new object[] { 1, "No se encontró el Wizard para impactar las nóminas" }, new object[] { (int)r["pEstatus"], (string)r["pMensajes"] });
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardNomina WHERE WizardId = 9"));
            // A sheet outside the private temporary storage is read where it lies.
            string fuera = Path.Combine(h.Folder, "nominas4.xlsx");
            File.Move(Libro(h, "nominas4", new object[] { "GRUPO", "N01", "Quincenal general", "AAA010101AAA", "quincenal", "Diurna", "no" }), fuera);
            var falsa = (JObject)sesion.DeepClone();
            falsa["SesionToken"] = "inventado";
            // With the made-up token the import fails; the same file then goes through with the
            // real session.
            Assert.Equal(1, (int)Generico(h, falsa, "NOM", fuera)["pEstatus"]);
            Assert.Equal(0, (int)Generico(h, sesion, "NOM", fuera)["pEstatus"]);
            // N01 is updated in place with the new description, stored in upper case.
            Assert.Equal("QUINCENAL GENERAL", h.Scalar("Default", "SELECT WizardNominaDesc FROM WizardNomina WHERE WizardId = 5 AND WizardNominaCod = 'N01'"));
         }
      }
      [Fact]
      public void Pres_imports_pay_groups_and_skips_a_row_with_an_empty_vacation_table_name( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // Vacation table 1 is named LEY, which the first row gives as 'Ley'.
            h.Sql("Default", "INSERT INTO WizardVacaciones (WizardId, WizardVacacionId, WizardVacacionDesc) VALUES (5, 1, 'LEY')");
            // An employee already in group 1 of wizard 5, whose data the import refreshes.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaGruPagoWizId, WizardPersonaGruPagoId) VALUES (5, 1, 'PEGJ800101AB1', 5, 1)");
            // Columns after the seventh are left blank; the second row is refused for its empty
            // seventh column, the vacation table name.
            var r = Generico(h, sesion, "PRES", Libro(h, "grupos",
               new object[] { "GRUPO", 1, "Confianza", 30, 25, 1, "Ley", "", "", "", "", "", "", "", "", "", "" },
               new object[] { "GRUPO", 2, "Sindicalizados", 15, 25, 1, "", "", "", "", "", "", "", "", "", "", "" }));
            Assert.Equal(1, (int)r["pEstatus"]);
            Assert.Contains("vacíos en la línea 3", (string)Filas(r)[1]["ResultadoMensajes"]);
            // Only group 1 is saved, with 30 bonus days and vacation table 1 found from 'Ley'.
            Assert.Equal("1:CONFIANZA", h.Scalar("Default", "SELECT group_concat(WizardGrupoPagoId || ':' || WizardGrupoPagoDesc) FROM WizardGrupoPago WHERE WizardId = 5 AND WizardGrupoPagoDiasAguinaldo = 30 AND WizardVacacionId = 1"));
            // The wizard's employees are refreshed with the group's values: 1 + 30 / 365 bonus days.
            Assert.Equal(1.0822m, Convert.ToDecimal(h.Scalar("Default", "SELECT WizardPersonaDatoFactorInt FROM WizardPersona WHERE WizardId = 5 AND WizardPersonaId = 1")));
         }
      }
      [Fact]
      public void Sin_imports_unions_skips_an_empty_name_and_refuses_a_second_not_unionised_row( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // Column 3 marks unionised ('SI' or 'no'); row 3 has an empty name and is refused.
            var r = Generico(h, sesion, "SIN", Libro(h, "sindicatos",
               new object[] { "GRUPO", 1, "no", "Sin sindicato" }, new object[] { "GRUPO", 2, "SI", "CTM" }, new object[] { "GRUPO", 3, "SI", "" }));
            Assert.Equal(new[] { true, true, false }, Filas(r).Select(f => (bool)f["ResultadoIsOk"]).ToArray());
            // Names are stored in upper case and listed by union code.
            Assert.Equal("SIN SINDICATO,CTM", h.Scalar("Default", "SELECT group_concat(WizardSindicatoDesc) FROM (SELECT WizardSindicatoDesc FROM WizardSindicato WHERE WizardId = 5 ORDER BY WizardSindicatoCod)"));
            // In the second file rows 1 and 2 match the saved unions, and row 4 would be a second
            // not-unionised entry next to code 1.
            r = Generico(h, sesion, "SIN", Libro(h, "sindicatos2",
               new object[] { "GRUPO", 1, "NO", "Sin sindicato" }, new object[] { "GRUPO", 2, "SI", "CTM" }, new object[] { "GRUPO", 4, "NO", "Confianza" }));
            Assert.Contains("Solo se permite 1 registro \"NO sindicalizado\"", (string)Filas(r)[2]["ResultadoMensajes"]);
            // The count stays at 2: the refused row is not added and the matching rows are not
            // duplicated.
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardSindicato"));
         }
      }
      [Fact]
      public void Vac_imports_a_vacation_table_with_one_row_per_year_and_skips_an_empty_description( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // Each row is one year of seniority of a table: table 2 'Propia' gets 12 days in year
            // 1 and 14 in year 2, while table 3 has an empty description.
            var r = Generico(h, sesion, "VAC", Libro(h, "vacaciones",
               new object[] { "GRUPO", 2, "Propia", 1, 12 }, new object[] { "GRUPO", 2, "Propia", 2, 14 }, new object[] { "GRUPO", 3, "", 1, 20 }));
            Assert.Equal(new[] { true, true, false }, Filas(r).Select(f => (bool)f["ResultadoIsOk"]).ToArray());
            // Only one table is saved; the test upper-cases the result, so the stored case is not
            // checked.
            Assert.Equal("PROPIA", ((string)h.Scalar("Default", "SELECT group_concat(WizardVacacionDesc) FROM WizardVacaciones WHERE WizardId = 5")).ToUpper());
            // The seniority rows sit under table id 2, the code given in the sheet.
            Assert.Equal("1:12,2:14", h.Scalar("Default", "SELECT group_concat(WizardVacacionAntiguedadID || ':' || WizardVacacionAntiguedadDias) FROM (SELECT * FROM WizardVacacionesAntiguedad WHERE WizardId = 5 AND WizardVacacionId = 2 ORDER BY WizardVacacionAntiguedadID)"));
         }
      }
      [Fact]
      public void Nomemp_assigns_payrolls_to_employees_and_rejects_an_unknown_payroll_or_employee( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // Employees 1 and 2 both start on payroll 2 (N02).
            h.Sql("Default", "INSERT INTO WizardNomina (WizardId, WizardNominaId, WizardNominaCod, WizardNominaDesc) VALUES (5, 1, 'N01', 'QUINCENAL'), (5, 2, 'N02', 'SEMANAL')");
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre, WizardPersonaNominaWizId, WizardPersonaNominaId) VALUES (5, 1, 'PELJ800101AAA', 'JUAN', 5, 2), (5, 2, 'RUMM800101AAA', 'MARIA', 5, 2)");
            // 'n01' still finds N01 although its case differs, while code N99 and RFC
            // XXXX800101AAA have no match.
            var r = Generico(h, sesion, "NOMEMP", Libro(h, "nominasemp",
               new object[] { "GRUPO", "AAA010101AAA", "PELJ800101AAA", "Juan", "n01", "Quincenal" },
               new object[] { "GRUPO", "AAA010101AAA", "RUMM800101AAA", "Maria", "N99", "Semanal" },
               new object[] { "GRUPO", "AAA010101AAA", "XXXX800101AAA", "Pedro", "N01", "Quincenal" }));
            Assert.Equal(new[] { true, false, false }, Filas(r).Select(f => (bool)f["ResultadoIsOk"]).ToArray());
            Assert.Contains("No se encontró la Nómina con Código:N99", (string)Filas(r)[1]["ResultadoMensajes"]);
            Assert.Contains("No se encontró el empleado con RFC XXXX800101AAA", (string)Filas(r)[2]["ResultadoMensajes"]);
            // Employee 1 now has payroll 1 and keeps N02 as its previous code; employee 2, whose
            // row was refused, is unchanged and has no previous code.
            Assert.Equal("1:1:N02,2:2:", h.Scalar("Default", "SELECT group_concat(WizardPersonaId || ':' || WizardPersonaNominaId || ':' || ifnull(WizardPersonaNominaAntCod, '')) FROM (SELECT * FROM WizardPersona ORDER BY WizardPersonaId)"));
         }
      }
      [Fact]
      public void Lugemp_assigns_places_to_employees_and_leaves_an_unknown_place_or_empty_name_unassigned( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            h.Sql("Default", "INSERT INTO WizardLugar (WizardId, WizardLugarId, WizardLugarNombre, WizardLugarCodigo, WizardLugarRegPatronal) VALUES (5, 1, 'PLANTA NORTE', 'L01', 'A1234567890')");
            // Three employees with no place yet.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre, WizardPersonaLugWizId) VALUES (5, 1, 'PELJ800101AAA', 'JUAN', 5), (5, 2, 'RUMM800101AAA', 'MARIA', 5), (5, 3, 'GOPP800101AAA', 'PEDRO', 5)");
            var r = Generico(h, sesion, "LUGEMP", Libro(h, "lugaresemp",
               new object[] { "GRUPO", "PELJ800101AAA", "Juan", "l01", "A1234567890" },
               new object[] { "GRUPO", "RUMM800101AAA", "Maria", "L99", "A1234567890" },
               new object[] { "GRUPO", "GOPP800101AAA", "", "L01", "A1234567890" }));
            // An unknown place code (L99) still leaves the row accepted, only with a message,
            // while an empty name fails the row.
            Assert.Equal(new[] { true, true, false }, Filas(r).Select(f => (bool)f["ResultadoIsOk"]).ToArray());
            Assert.Contains("No se encontró el lugar con registro patronal A1234567890 y codigo L99", (string)Filas(r)[1]["ResultadoMensajes"]);
            // Only employee 1 gets place 1, from 'l01' despite its case; employees 2 and 3 stay
            // without a place.
            Assert.Equal("1:1,2:,3:", h.Scalar("Default", "SELECT group_concat(WizardPersonaId || ':' || ifnull(WizardPersonaLugarId, '')) FROM (SELECT * FROM WizardPersona ORDER BY WizardPersonaId)"));
         }
      }
      [Fact]
      public void Presemp_moves_employees_to_their_pay_group_and_rejects_an_unknown_group( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            h.Sql("Default", "INSERT INTO WizardGrupoPago (WizardId, WizardGrupoPagoId, WizardGrupoPagoDesc) VALUES (5, 1, 'CONFIANZA'), (5, 2, 'SINDICALIZADOS')");
            // Both employees start in group 2, SINDICALIZADOS.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre, WizardPersonaGruPagoWizId, WizardPersonaGruPagoId) VALUES (5, 1, 'PELJ800101AAA', 'JUAN', 5, 2), (5, 2, 'RUMM800101AAA', 'MARIA', 5, 2)");
            // The direct pay-group service reads the same kind of sheet; ' confianza ', with
            // spaces and in lower case, still finds CONFIANZA.
            var r = h.Call("EWizardPersonalizaGrupoPagoEmpleado", new { SDTSesion = sesion, WizardId = "5", RutaArchivo = Libro(h, "gruposemp",
               new object[] { "GRUPO", "PELJ800101AAA", "Juan", 1, " confianza " },
               new object[] { "GRUPO", "RUMM800101AAA", "Maria", 9, "Eventuales" }) });
            Assert.Equal(new[] { true, false }, Filas(r).Select(f => (bool)f["ResultadoIsOk"]).ToArray());
            // The row message names both the old group and the new one.
            Assert.Contains("Grupo de Pago anterior: SINDICALIZADOS por: CONFIANZA", (string)Filas(r)[0]["ResultadoMensajes"]);
            Assert.Contains("No se encontró el grupo de pago EVENTUALES", (string)Filas(r)[1]["ResultadoMensajes"]);
            // Employee 2 stays in group 2 after the refused row.
            Assert.Equal("1:1,2:2", h.Scalar("Default", "SELECT group_concat(WizardPersonaId || ':' || WizardPersonaGruPagoId) FROM (SELECT * FROM WizardPersona ORDER BY WizardPersonaId)"));
            // The same move done through the generic PRESEMP import succeeds.
            r = Generico(h, sesion, "PRESEMP", Libro(h, "gruposemp2", new object[] { "GRUPO", "RUMM800101AAA", "Maria", 1, "Confianza" }));
            Assert.Equal(0, (int)r["pEstatus"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT WizardPersonaGruPagoId FROM WizardPersona WHERE WizardPersonaId = 2"));
         }
      }
      [Fact]
      public void Sueemp_updates_employee_data_and_rejects_a_fixed_base_below_salary_times_factor( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // Two employees with none of the data columns filled.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre) VALUES (5, 1, 'PELJ800101AAA', 'JUAN'), (5, 2, 'RUMM800101AAA', 'MARIA')");
            // The first row's 525 equals 500 × 1.05 and is accepted with a stored net base of 535;
            // the second row's 500 falls short of 525.
            var r = h.Call("EWizardPersonalizaDatosEmpleado", new { SDTSesion = sesion, WizardId = "5", RutaArchivo = Libro(h, "datosemp",
               new object[] { "GRUPO", "PELJ800101AAA", 1001, "12345678901", "Juan Perez", 7, "Juan", "Perez", "Lopez", 500, 1.05, 525, 10, 535 },
               new object[] { "GRUPO", "RUMM800101AAA", 1002, "12345678902", "Maria Ruiz", 8, "Maria", "Ruiz", "Mora", 500, 1.05, 500, 0, 500 }) });
            Assert.Equal(new[] { true, false }, Filas(r).Select(f => (bool)f["ResultadoIsOk"]).ToArray());
            Assert.Contains("SBCFijo debe ser mayor o igual", (string)Filas(r)[1]["ResultadoMensajes"]);
            // Employee 1 gets personal number 7, names in upper case and net base 535; employee 2
            // keeps empty values.
            Assert.Equal("1:7:JUAN:535,2:::", h.Scalar("Default", "SELECT group_concat(WizardPersonaId || ':' || ifnull(WizardPersonaDatoNumEmpPers, '') || ':' || ifnull(WizardPersonaDatoNombres, '') || ':' || ifnull(WizardPersonaDatoSBCNeto, '')) FROM (SELECT * FROM WizardPersona ORDER BY WizardPersonaId)"));
            // Sent again through the generic SUEEMP import with 525 in place of 500, the second
            // employee passes.
            r = Generico(h, sesion, "SUEEMP", Libro(h, "datosemp2", new object[] { "GRUPO", "RUMM800101AAA", 1002, "12345678902", "Maria Ruiz", 8, "Maria", "Ruiz", "Mora", 500, 1.05, 525, 0, 525 }));
            Assert.Equal(0, (int)r["pEstatus"]);
            Assert.Equal("MARIA", h.Scalar("Default", "SELECT WizardPersonaDatoNombres FROM WizardPersona WHERE WizardPersonaId = 2"));
         }
      }
      [Fact]
      public void Lugar_service_refuses_a_file_that_leaves_out_a_saved_place_a_level_with_two_names_and_a_bad_token( )
      {
         using (var h = new TestHost())
         {
            var sesion = Preparar(h);
            // One registration and one saved place, Planta Norte (L01), for wizard 5.
            h.Sql("Default", "INSERT INTO WizardRegPatronal (WizardId, WizardRegPatronalId, WizardRegPatronalCod) VALUES (5, 1, 'A1234567890')");
            h.Sql("Default", "INSERT INTO WizardLugar (WizardId, WizardLugarId, WizardLugarNombre, WizardLugarCodigo, WizardLugarRegPatronal) VALUES (5, 1, 'Planta Norte', 'L01', 'A1234567890')");
            string ruta = Libro(h, "lugares", new object[] { "GRUPO", "L02", "A1234567890", "Planta Sur", 2, "Regional" });
            // The direct service answers in Status and Mensajes rather than pEstatus and
            // pMensajes.
            var r = h.Call("EWizardPersonalizaLugar", new { SDTSesion = sesion, WizardId = "5", RutaArchivo = ruta });
            Assert.Equal(1, (int)r["Status"]);
            // A file that leaves out a saved place is refused whole, and the message names the
            // missing place in upper case; WizardLugar still holds one row.
            Assert.Equal("Debe incluir: PLANTA NORTE como parte de su catálogo de lugares", (string)r["Mensajes"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardLugar"));
            // Both places are on level 1 with different descriptions: the first row reports the
            // conflict and no level is written.
            r = h.Call("EWizardPersonalizaLugar", new { SDTSesion = sesion, WizardId = "5", RutaArchivo = Libro(h, "niveles",
               new object[] { "GRUPO", "L01", "A1234567890", "Planta Norte", 1, "Corporativo" },
               new object[] { "GRUPO", "L02", "A1234567890", "Planta Sur", 1, "Regional" }) });
            Assert.Equal(1, (int)r["Status"]);
            Assert.StartsWith("El mismo nivel:1 tiene descripciones distintas", (string)Filas(r)[0]["ResultadoMensajes"]);
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardNivelOrg"));
            sesion["SesionToken"] = "inventado";
            r = h.Call("EWizardPersonalizaLugar", new { SDTSesion = sesion, WizardId = "5", RutaArchivo = ruta });
            Assert.Equal(1, (int)r["Status"]);
            // With a made-up token the service answers status 1 and no row results.
            Assert.Empty(Filas(r));
         }
      }
   }
}
