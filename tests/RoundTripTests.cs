/*
 * Runs every generic template through a download-and-upload round trip. Start seeds wizard 42 with
 * two entries per catalogue and two employees on the first entries. The theory downloads the
 * template for one SubcatalogoId code from CWizardPlantillaGenerico, writes one row into it with
 * Wizard.Put and uploads it with EWizardPersonalizaGenerico. It then expects an OK result for
 * every data row and compares one column of the target table, joined with commas in rowid order,
 * with the expected list. Catalogue templates grow by one row; employee templates have the second
 * employee's row rewritten instead, chosen by the RFC in the added data.
 */
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   /// <summary>Each template of CWizardPlantillaGenerico, uploaded with one row added or changed through EWizardPersonalizaGenerico.</summary>
   public class RoundTripTests
   {
      /// <summary>Wizard 42 of company ABC with two entries of every catalogue and two employees assigned to the first ones.</summary>
      static JObject Start( TestHost h )
      {
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod) VALUES ('ABC')");
         // Wizard 42 is pending (PEN) for company ABC; both services reach it by WizardId.
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
         // One level per type: LUG for places, CCO for cost centres, DEP for departments and PUE
         // for positions, matching the WizardNivelId each catalogue below references; the added
         // rows name these levels by code 1 and description.
         h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc, WizardNivelTipo, WizardNivelCod) VALUES (42, 1, 'REGION', 'LUG', 1), (42, 2, 'CORPORATIVO', 'CCO', 1), (42, 3, 'DIRECCION', 'DEP', 1), (42, 4, 'GERENCIA', 'PUE', 1)");
         h.Sql("Default", "INSERT INTO WizardRegPatronal (WizardId, WizardRegPatronalId, WizardRegPatronalCod) VALUES (42, 1, 'Y1234567890')");
         h.Sql("Default", "INSERT INTO WizardLugar (WizardId, WizardLugarId, WizardLugarNombre, WizardLugarCodigo, WizardNivelId, WizardLugarRegPatronal) VALUES (42, 1, 'MATRIZ', 'L01', 1, 'Y1234567890'), (42, 2, 'SUCURSAL', 'L02', 1, 'Y1234567890')");
         // Company name id 3; payrolls reference it by id, while the added NOM row names its RFC.
         h.Sql("Default", "INSERT INTO RazonSocial (RazonSocialID, Mb_Epr_cod, RazonSocialRFC, RazonSocialStatus, RazonSocialNombre) VALUES (3, 'ABC', 'AAA010101AAA', 'A', 'EMPRESA')");
         // The added NOM row uses QUINCENAL, id 4, which neither seeded payroll uses, so its
         // combination is new.
         h.Sql("Default", "INSERT INTO PeriodicidadPago (PeriodicidadPagoId, PeriodicidadPagoLiteral, PeriodicidadPagoDesc) VALUES (2, '02', 'SEMANAL'), (4, '04', 'QUINCENAL')");
         h.Sql("Default", "INSERT INTO TipoJornada (TipoJornadaId, TipoJornadaDesc) VALUES (1, 'DIURNA')");
         // The two payrolls differ only in the union flag, 0 and 1, which keeps them distinct
         // combinations.
         h.Sql("Default", "INSERT INTO WizardNomina (WizardId, WizardNominaId, WizardNominaDesc, WizardNominaCod, RazonSocialID, PeriodicidadPagoId, WizardNominaSindicalizado, TipoJornadaId) VALUES (42, 1, 'SEMANAL ADMIN', 'N01', 3, 2, 0, 1), (42, 2, 'SEMANAL PLANTA', 'N02', 3, 2, 1, 1)");
         h.Sql("Default", "INSERT INTO WizardVacaciones (WizardId, WizardVacacionId, WizardVacacionDesc) VALUES (42, 3, 'LEY')");
         // Vacation scheme 3 has two seniority rows of 12 and 14 days; the VAC case adds a third
         // with 16.
         h.Sql("Default", "INSERT INTO WizardVacacionesAntiguedad (WizardId, WizardVacacionId, WizardVacacionAntiguedadID, WizardVacacionAntiguedadDias) VALUES (42, 3, 1, 12), (42, 3, 2, 14)");
         h.Sql("Default", "INSERT INTO WizardGrupoPago (WizardId, WizardGrupoPagoId, WizardGrupoPagoDesc, WizardGrupoPagoDiasAguinaldo, WizardGrupoPagoPorcentajePV, WizardVacacionId) VALUES (42, 5, 'CONFIANZA', 15, 25, 3), (42, 6, 'PLANTA', 30, 25, 3)");
         // Ids 9 and 11 carry codes 12 and 13: sheet rows give the code, WizardPersona stores the
         // id, so SINEMP with code 13 expects 9,11.
         h.Sql("Default", "INSERT INTO WizardSindicato (WizardId, WizardSindicatoId, WizardSindicatoDesc, WizardSindicatoCod) VALUES (42, 9, 'CTM', 12), (42, 11, 'CROC', 13)");
         h.Sql("Default", "INSERT INTO WizardCentroCostos (WizardId, WizardCentroCostoId, WizardCentroCostoNombre, WizardCentroCostoCodigo, WizardNivelId) VALUES (42, 1, 'ADMINISTRACION', 'CC01', 2), (42, 2, 'VENTAS', 'CC02', 2)");
         h.Sql("Default", "INSERT INTO WizardDepartamento (WizardId, WizardDepId, WizardDepNombre, WizardDepCod, WizardNivelId) VALUES (42, 1, 'NOMINAS', 'D01', 3), (42, 2, 'TESORERIA', 'D02', 3)");
         h.Sql("Default", "INSERT INTO WizardPuesto (WizardId, WizardPuestoId, WizardPuestoNombre, WizardPuestoCodigo, WizardNivelId) VALUES (42, 1, 'CAJERO', 'P01', 4), (42, 2, 'GERENTE', 'P02', 4)");
         // Both employees point to the first entry of each catalogue (place 1, payroll 1, group 5,
         // union 9, cost centre 1, department 1, position 1), so moving employee 2 shows up as the
         // second value of each employee check.
         h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre, WizardPersonaLugWizId, WizardPersonaLugarId, WizardPersonaNominaWizId, WizardPersonaNominaId, WizardPersonaGruPagoWizId, WizardPersonaGruPagoId, WizardPersonaSindicatoWizId, WizardPersonaSindicatoId, WizardPersonaCCostoWizId, WizardPersonaCCostoId, WizardPersonaDepWizId, WizardPersonaDepId, WizardPersonaPuestoWizId, WizardPersonaPuestoId, "
            + "WizardPersonaNumEmpleado, WizardPersonaNSS, WizardPersonaDatoNumEmpPers, WizardPersonaDatoNombres, WizardPersonaDatoApPaterno, WizardPersonaDatoApMaterno, WizardPersonaSueldoImporteDiar, WizardPersonaDatoFactorInt, WizardPersonaDatoSBCFijo, WizardPersonaDatoSBCVariable, WizardPersonaDatoSBCNeto) VALUES "
            + "(42, 1, 'AAAA800101AB1', 'ANA LOPEZ', 42, 1, 1, 1, 42, 5, 42, 9, 42, 1, 42, 1, 42, 1, 100, 12345678901, 7, 'ANA', 'LOPEZ', 'RUIZ', 500, 1.05, 525, 0, 525), "
            + "(42, 2, 'BBBB800101AB2', 'BETO RUIZ', 42, 1, 1, 1, 42, 5, 42, 9, 42, 1, 42, 1, 42, 1, 101, 12345678902, 8, 'BETO', 'RUIZ', 'MORA', 500, 1.05, 525, 0, 525)");
         // Tsesion is set above, so the session answered here is live for the calls that follow.
         return h.Login("ana", "s3creta");
      }

      // Catalogue codes add a third entry (NOM: a new combination of company, frequency, shift and union flag, which is what identifies a payroll).
      // Employee codes list every employee, so their row rewrites employee 2's row. check is "column FROM table" of wizard 42, in row order.
      [Theory]
      [InlineData("LUG", "ABC|L03|Y1234567890|PLANTA|1|REGION", "WizardLugarCodigo FROM WizardLugar", "L01,L02,L03")]
      [InlineData("LUGEMP", "ABC|BBBB800101AB2|BETO RUIZ|L02|Y1234567890", "WizardPersonaLugarId FROM WizardPersona", "1,2")]
      [InlineData("NOM", "ABC|N03|QUINCENAL|AAA010101AAA|QUINCENAL|DIURNA|NO", "WizardNominaCod FROM WizardNomina", "N01,N02,N03")]
      [InlineData("NOMEMP", "ABC|AAA010101AAA|BBBB800101AB2|BETO RUIZ|N02|SEMANAL PLANTA", "WizardPersonaNominaId FROM WizardPersona", "1,2")]
      [InlineData("PRES", "ABC|7|EVENTUAL|10|25|3|LEY", "WizardGrupoPagoDesc FROM WizardGrupoPago", "CONFIANZA,PLANTA,EVENTUAL")]
      [InlineData("PRESEMP", "ABC|BBBB800101AB2|BETO RUIZ|6|PLANTA", "WizardPersonaGruPagoId FROM WizardPersona", "5,6")]
      [InlineData("SIN", "ABC|14|SI|CROM", "WizardSindicatoDesc FROM WizardSindicato", "CTM,CROC,CROM")]
      [InlineData("SINEMP", "ABC|BBBB800101AB2|BETO RUIZ|13|CROC|SI", "WizardPersonaSindicatoId FROM WizardPersona", "9,11")]
      [InlineData("VAC", "ABC|3|LEY|3|16", "WizardVacacionAntiguedadDias FROM WizardVacacionesAntiguedad", "12,14,16")]
      [InlineData("SUEEMP", "ABC|BBBB800101AB2|101|12345678902|BETO RUIZ|9|ROBERTO|RUIZ|MORA|500|1.05|525|0|525", "WizardPersonaDatoNombres FROM WizardPersona", "ANA,ROBERTO")]
      [InlineData("CCOS", "ABC|CC03|COMPRAS|1|CORPORATIVO", "WizardCentroCostoCodigo FROM WizardCentroCostos", "CC01,CC02,CC03")]
      [InlineData("CCOSEMP", "ABC|BBBB800101AB2|BETO RUIZ|CC02|VENTAS", "WizardPersonaCCostoId FROM WizardPersona", "1,2")]
      [InlineData("DEP", "ABC|D03|COMPRAS|1|DIRECCION", "WizardDepCod FROM WizardDepartamento", "D01,D02,D03")]
      [InlineData("DEPEMP", "ABC|BBBB800101AB2|BETO RUIZ|D02|TESORERIA", "WizardPersonaDepId FROM WizardPersona", "1,2")]
      [InlineData("PUE", "ABC|P03|AUXILIAR|1|GERENCIA", "WizardPuestoCodigo FROM WizardPuesto", "P01,P02,P03")]
      [InlineData("PUEEMP", "ABC|BBBB800101AB2|BETO RUIZ|P02|GERENTE", "WizardPersonaPuestoId FROM WizardPersona", "1,2")]
      public void A_generated_template_with_one_row_added_imports_every_row( string code, string added, string check, string expected )
      {
         using (var h = new TestHost())
         {
            var sesion = Start(h);
            // CatalogoId is 0 for the download and 1 for the upload below; the SubcatalogoId code
            // picks the template.
            JObject r = h.Call("CWizardPlantillaGenerico", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "0", SubcatalogoId = code });
            // Mensajes explains a non-zero Estatus.
            Assert.True(0 == (int)r["Estatus"], (string)r["Mensajes"]);
            // Uploaded as it was downloaded: the import copies a file under PrivateTempStorage to DIRECTORIO_PLANTILLAS, here the same folder.
            string file = Path.Combine(h.Folder, "web", (string)r["RutaArchivo"]);
            // Row count including the header, e.g. 3 for a catalogue with two entries.
            int rows = Wizard.Read(file).Length;
            // Sheet rows are numbered from 1, header first, so the last row is number rows. A
            // two-entry catalogue reads 3 rows and gets row 4; a two-employee template reads 3
            // rows and its row 3, BETO RUIZ, is rewritten.
            int at = added.Contains("BBBB800101AB2") ? rows : rows + 1;
            // The pipe-separated data becomes the cells of that row, in column order.
            Wizard.Put(file, at, added.Split('|'));
            // The upload names the same relative RutaArchivo the download answered.
            r = h.Call("EWizardPersonalizaGenerico", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "1", SubcatalogoId = code, RutaArchivo = (string)r["RutaArchivo"] });
            var res = (JArray)r["col_ResultadoProcesamiento"];
            // One result per data row, header excluded: 4 - 1 = 3 for a grown catalogue, 3 - 1 = 2
            // for an employee template.
            Assert.Equal(at - 1, res.Count);
            Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
            // pEstatus is the overall status of the upload, 0 once every row succeeded.
            Assert.Equal(0, (int)r["pEstatus"]);
            // For LUG this runs SELECT group_concat(c) FROM (SELECT WizardLugarCodigo AS c FROM
            // WizardLugar WHERE WizardId = 42 ORDER BY rowid), giving L01,L02,L03 as one string.
            Assert.Equal(expected, h.Scalar("Default", "SELECT group_concat(c) FROM (SELECT " + check.Replace(" FROM", " AS c FROM") + " WHERE WizardId = 42 ORDER BY rowid)"));
         }
      }
   }
}
