/*
 * Checks two report services of the wizard. CWizardCifrasControl counts a wizard's catalogue rows.
 * EWizardListadoPercepcionesDeducciones totals payroll receipt columns from the SPModelo store for
 * one company RFC. Each test adds a user, sets Tsesion so the login yields a live session, seeds
 * data and compares the answer figure by figure. Both tests finish by inserting DATOS_DEMO = SI in
 * VariablesSistema and expecting fixed demo figures (1800 employees) in place of the seeded ones,
 * so that row has to come after the real checks.
 */
using System;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   public class ReportsTests
   {
      /// <summary>Wizard 1, made by EInicializarWizard for company ABC (it adds department 1, SIN DEPARTAMENTO), with two company names, a social-security register with its files, positions, departments, employees and payrolls.</summary>
      static void FillWizard( TestHost h, JObject sesion )
      {
         h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod, GrupoEmpresarialNombre) VALUES ('ABC', 'Grupo ABC')");
         // Every row below is keyed to WizardId 1, so this must be the first wizard in the fresh
         // database; this service answers its status in lower-case estatus.
         Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
         h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialRFC) VALUES (1, 1, 'AAA010101AAA'), (1, 2, 'BBB010101BBB')");
         h.Sql("Default", "INSERT INTO WizardRegPatronal (WizardId, WizardRegPatronalId, WizardRegPatronalCod) VALUES (1, 1, 'Y1234567890')");
         // One SUA and two EMA files under the single register give TotalSUA 1, TotalEMA 2 and
         // TotalEBA 0.
         h.Sql("Default", "INSERT INTO WizardRegPatronalArchivo (WizardId, WizardRegPatronalId, WizardRegPatronalArchivoId, WizardRegPatronalArchivoTipo) VALUES (1, 1, 1, 'SUA'), (1, 1, 2, 'EMA'), (1, 1, 3, 'EMA')");
         h.Sql("Default", "INSERT INTO WizardPuesto (WizardId, WizardPuestoId, WizardPuestoNombre) VALUES (1, 1, 'Cajero'), (1, 2, 'Gerente'), (1, 3, 'Chofer')");
         h.Sql("Default", "INSERT INTO WizardDepartamento (WizardId, WizardDepId, WizardDepNombre, WizardDepCod) VALUES (1, 2, 'Ventas', 'V')");
         // Ana and Luis sit in department 2, Ventas; Rosa sits in department 1 and is the one
         // counted as without department.
         h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaDepWizId, WizardPersonaNombre, WizardPersonaDepId) VALUES (1, 1, 1, 'Ana', 2), (1, 2, 1, 'Luis', 2), (1, 3, 1, 'Rosa', 1)");
         h.Sql("Default", "INSERT INTO WizardNomina (WizardId, WizardNominaId, WizardNominaDesc) VALUES (1, 1, 'Quincenal')");
         h.Sql("Default", "INSERT INTO RazonSocial (Mb_Epr_cod, RazonSocialRFC) VALUES ('ABC', 'AAA010101AAA')");
         // Only AAA010101AAA has an accepted initial download, so one of the two wizard company
         // names counts as downloaded.
         h.Sql("Default", "INSERT INTO BFDescarga (BFDescargaId, BFDescargaMessageIssuerRequest, BFDescargaEsDescargaInicial, BFDescargaRFC) VALUES (1, 'Solicitud Aceptada', 1, 'AAA010101AAA')");
      }

      [Fact]
      public void CWizardCifrasControl_counts_the_wizard_data_and_answers_the_demo_figures_under_DATOS_DEMO( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            // Tsesion is the session lifetime in minutes read by the session check, as
            // SessionTests shows with sessions 29 and 31 minutes old.
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
            var sesion = h.Login("ana", "s3creta");
            FillWizard(h, sesion);
            JObject r = h.Call("CWizardCifrasControl", new { SDTSesion = sesion, WizardId = "1" });
            Assert.Equal(0, (int)r["Estatus"]);
            var c = (JObject)r["SDTWizardCifrasControl"];
            Assert.Equal("ABC", (string)c["Mb_Epr_cod"]);
            // In order: 2 company names, 1 register, 1 SUA, 2 EMA, 0 EBA, 3 positions, 2
            // departments (Ventas plus the one EInicializarWizard adds), 3 employees, 1 without
            // department, 1 payroll, 1 downloaded company name.
            Assert.Equal(new[] { 2, 1, 1, 2, 0, 3, 2, 3, 1, 1, 1 }, new[] { (int)c["TotalRazonesSociales"], (int)c["TotalRegistrosPatronales"], (int)c["TotalSUA"], (int)c["TotalEMA"], (int)c["TotalEBA"],
               (int)c["TotalPuestos"], (int)c["TotalDepartamentos"], (int)c["TotalEmpleados"], (int)c["TotalEmpleadosSinDepto"], (int)c["TotalNominas"], (int)c["TotalRazonesSocialesDescargadas"] });
            // An unknown wizard id answers Estatus 1.
            Assert.Equal(1, (int)h.Call("CWizardCifrasControl", new { SDTSesion = sesion, WizardId = "99" })["Estatus"]);
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('DATOS_DEMO', 'SI')");
            // With the demo flag set, the same call for wizard 1 no longer reflects the seeded
            // rows.
            c = (JObject)h.Call("CWizardCifrasControl", new { SDTSesion = sesion, WizardId = "1" })["SDTWizardCifrasControl"];
            Assert.Equal(1800, (int)c["TotalEmpleados"]);
            Assert.Equal("DEMO", (string)c["Mb_Epr_cod"]);
         }
      }

      [Fact]
      public void EWizardListadoPercepcionesDeducciones_sums_the_payroll_receipts_of_the_company_name_and_answers_the_demo_under_DATOS_DEMO( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
            h.Sql("SPModelo", "INSERT INTO sabana_nomina (RFC_EMISOR, TIPO_COMPROBANTE, NUM_EMPLEADO_RECEPTOR, PERCEPCION_001_GRAVADO, PERCEPCION_001_EXENTO, PERCEPCION_053_GRAVADO, DEDUCCION_002, DEDUCCION_107) VALUES "
               + "('AAA010101AAA', 'N', '1', 1000, 250.5, 0, 100, 0), ('AAA010101AAA', 'N', '2', 2000, 0, 30, 200, 7), ('AAA010101AAA', 'E', '3', 5000, 0, 0, 0, 0), ('ZZZ010101ZZZ', 'N', '4', 9000, 0, 0, 0, 0)");
            var sesion = h.Login("ana", "s3creta");
            // No wizard 42 row is seeded; the answer rests on the RFC's receipts.
            JObject r = h.Call("EWizardListadoPercepcionesDeducciones", new { SDTSesion = sesion, WizardId = "42", RazonSocialRFC = "AAA010101AAA" });
            Assert.Equal(0, (int)r["Estatus"]);
            var l = (JObject)r["SDTWizardListadoPercepcionesDeducciones"];
            Assert.Equal(2, (int)l["TotalEmpleadosActivos"]);
            // Gravado and exento are added per key: 001 is 1000 + 250.5 + 2000 = 3250.5, 053 is
            // 30, total 3280.5.
            Assert.Equal(3280.5m, (decimal)l["TotalPercepciones"]);
            // Key 002 is 100 + 200 = 300 and key 107 is 7, total 307.
            Assert.Equal(307m, (decimal)l["TotalDeducciones"]);
            var p = (JArray)l["Percepciones"];
            Assert.Equal(2, p.Count);
            // The key comes back as a number, 1 for column 001, with its description and summed
            // amount.
            Assert.Equal(new object[] { 1L, "Sueldos, Salarios  Rayas y Jornales", 3250.5m }, new object[] { (long)p[0]["PercepcionClave"], (string)p[0]["PercepcionDesc"], (decimal)p[0]["PercepcionImporte"] });
            var d = (JArray)l["Deducciones"];
            // d[0] is key 2 with 300; d[1] is key 107.
            Assert.Equal(new object[] { 2L, "ISR", 300m, 107L }, new object[] { (long)d[0]["DeduccionClave"], (string)d[0]["DeduccionDesc"], (decimal)d[0]["DeduccionImporte"], (long)d[1]["DeduccionClave"] });
            sesion["SesionToken"] = "inventado";
            r = h.Call("EWizardListadoPercepcionesDeducciones", new { SDTSesion = sesion, WizardId = "42", RazonSocialRFC = "AAA010101AAA" });
            // A forged token gives Estatus 1 with the list structure still present but
            // Percepciones empty.
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Empty((JArray)r["SDTWizardListadoPercepcionesDeducciones"]["Percepciones"]);
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('DATOS_DEMO', 'SI')");
            // sesion still carries the forged token here, and the demo list is expected all the
            // same.
            l = (JObject)h.Call("EWizardListadoPercepcionesDeducciones", new { SDTSesion = sesion, WizardId = "42", RazonSocialRFC = "AAA010101AAA" })["SDTWizardListadoPercepcionesDeducciones"];
            Assert.Equal(1800, (int)l["TotalEmpleadosActivos"]);
            Assert.Equal(85630m, (decimal)l["TotalPercepciones"]);
         }
      }
   }
}
