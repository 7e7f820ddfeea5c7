/*
 * Tests for wizard setup services, run through a shared web dispatcher against a test database.
 * Each test opens a TestHost in a using block and seeds the base tables. Most tests then add user
 * 7 ("ana") for company "ABC", log in, and reuse that session in every service call. Rows are
 * inserted with plain SQL between calls, so each assertion checks how the service reacts to
 * exactly the data added so far. A test also swaps in an unknown token or wizard id to check the
 * error status.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   public class WizardStartTests
   {
      /// <summary>
      /// Static, so every test shares one dispatcher instance.
      /// </summary>
      static readonly GxWebHost.Dispatcher web = new GxWebHost.Dispatcher();

      /// <summary>
      /// Runs the base-table initializer as a main program. Any status other than 200 fails the
      /// test, with the returned text as the failure message.
      /// </summary>
      static void Seed( )
      {
         int status;
         string answer = web.RunMain("ainicializartablasbase", out status);
         Assert.True(status == 200, answer);
      }

      /// <summary>
      /// Running the seeder twice must leave the counts a single run produces, so a second run adds
      /// no rows.
      /// </summary>
      [Fact]
      public void The_seeder_fills_the_base_tables_once( )
      {
         using (var h = new TestHost())
         {
            Seed();
            Seed();
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM Pais"));
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM EstatusUsuario"));
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM Modulo"));
            // COUNT(*) minus COUNT(DISTINCT key) counts surplus rows: 5 rows sharing 4 keys would
            // give 1, so 0 means no key repeats.
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) - COUNT(DISTINCT VariablesSistemaClave) FROM VariablesSistema"));
            Assert.Equal(11L, h.Scalar("Default", "SELECT COUNT(*) FROM PeriodicidadPago"));
            Assert.Equal(9L, h.Scalar("Default", "SELECT COUNT(*) FROM TipoJornada"));
            Assert.Equal(8L, h.Scalar("Default", "SELECT COUNT(*) FROM Catalogo"));
            // The stored value comes back as the string "90", not as a number.
            Assert.Equal("90", h.Scalar("Default", "SELECT VariablesSistemaValor FROM VariablesSistema WHERE VariablesSistemaClave = 'Tsesion'"));
         }
      }
         /// <summary>
         /// The answer flips as rows arrive. It starts allowed with no wizard, is refused while the
         /// linked RFC's only download has status 2, and is allowed once a status-3 download
         /// exists. It is refused again once a person carries that RFC as issuer, and refused for
         /// an unknown token.
         /// </summary>
         [Fact]
      public void CWizardValidaInicializar_allows_a_start_only_when_every_razon_social_is_finished_and_none_initialized( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            // At this point no Wizard row exists for "ABC".
            var r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.True((bool)r["isPuedeInicializar"]);
            h.Sql("Default", "UPDATE Usuario SET UsuarioEstatus = 1 WHERE UsuarioId = 7");
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
            h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod, RazonSocialID, RazonSocialStatus, RazonSocialRFC) VALUES ('ABC', 5, 'ACTIVO', 'AAA010101AAA')");
            // This row ties razon social 5, and through it RFC AAA010101AAA, to wizard 42.
            h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID, Mb_Epr_cod) VALUES (42, 1, 5, 'ABC')");
            h.Sql("Default", "INSERT INTO BFDescarga (BFDescargaId, BFDescargaRFC, BFDescargaEstatusReceivedReque) VALUES (1, 'AAA010101AAA', 2)");
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.False((bool)r["isPuedeInicializar"]);
            Assert.Equal(1, (int)r["Estatus"]);
            // The status-2 row stays in place, so a single status-3 download for the RFC is enough
            // to lift the refusal.
            h.Sql("Default", "INSERT INTO BFDescarga (BFDescargaId, BFDescargaRFC, BFDescargaEstatusReceivedReque) VALUES (2, 'AAA010101AAA', 3)");
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            // On failure the service's own message is shown.
            Assert.True((bool)r["isPuedeInicializar"], (string)r["Mensajes"]);
            // A WizardPersona row whose issuer RFC matches a razon social in the wizard counts as
            // already initialized.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFCEmisor) VALUES (42, 1, 'AAA010101AAA')");
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.False((bool)r["isPuedeInicializar"]);
            Assert.StartsWith("Ya existen Razones Sociales inicializadas", (string)r["Mensajes"]);
            // Only the token is changed, so the refusal comes from the session check.
            sesion["SesionToken"] = "inventado";
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.False((bool)r["isPuedeInicializar"]);
            Assert.Equal(1, (int)r["Estatus"]);
         }
      }
         /// <summary>
         /// Pasos is an ordered list of five step states, checked against the rows present after
         /// each batch of inserts.
         /// </summary>
         [Fact]
      public void CWizardProgreso_reports_each_step_from_the_wizards_rows( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
            h.Sql("Default", "INSERT INTO WizardDatosGenerales (WizardId, WizardDatoGralId) VALUES (42, 1)");
            h.Sql("Default", "INSERT INTO RazonSocial (RazonSocialID, RazonSocialRFC) VALUES (5, 'AAA010101AAA')");
            h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID) VALUES (42, 1, 5)");
            // A general-data row plus a razon social whose download reads "Solicitud Aceptada"
            // leaves step one "Parcial" and the rest "Pendiente".
            h.Sql("Default", "INSERT INTO BFDescarga (BFDescargaId, BFDescargaRFC, BFDescargaMessageIssuerRequest) VALUES (1, 'AAA010101AAA', 'Solicitud Aceptada')");
            var r = h.Call("CWizardProgreso", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Estatus"]);
            var pasos = (JArray)r["SDTWizardProgreso"]["Pasos"];
            Assert.Equal(new[] { "Parcial", "Pendiente", "Pendiente", "Pendiente", "Pendiente" }, pasos.Select(p => (string)p["WizardPasoEstado"]));
            h.Sql("Default", "INSERT INTO WizardRegPatronal (WizardId, WizardRegPatronalId, WizardRegPatronalCod) VALUES (42, 1, 'Y123')");
            // One employer registration with SUA, EMA and EBA files, plus one person, moves steps
            // one and two to "Completo" and step three to "Parcial".
            h.Sql("Default", "INSERT INTO WizardRegPatronalArchivo (WizardId, WizardRegPatronalId, WizardRegPatronalArchivoId, WizardRegPatronalArchivoTipo) VALUES (42, 1, 1, 'SUA'), (42, 1, 2, 'EMA'), (42, 1, 3, 'EBA')");
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId) VALUES (42, 1)");
            r = h.Call("CWizardProgreso", new { SDTSesion = sesion, WizardId = "42" });
            pasos = (JArray)r["SDTWizardProgreso"]["Pasos"];
            Assert.Equal(new[] { "Completo", "Completo", "Parcial", "Pendiente", "Pendiente" }, pasos.Select(p => (string)p["WizardPasoEstado"]));
            // Wizard 43 was never inserted.
            r = h.Call("CWizardProgreso", new { SDTSesion = sesion, WizardId = "43" });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal("No se encontró el Wizard", (string)r["Mensajes"]);
         }
      }
         /// <summary>
         /// Reads the catalogues written by the seeder, in the order the service returns them, then
         /// drills from one catalogue into its subcatalogues.
         /// </summary>
         [Fact]
      public void CCatalogo_lists_the_catalogues_of_one_wizard_step_and_CSubCatalogo_their_codes( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            var r = h.Call("CCatalogo", new { SDTSesion = sesion, PasoWizard = 1 });
            // Step 1 yields exactly these four names in this order.
            Assert.Equal(new[] { "Departamentos", "Puestos", "Lugares de trabajo", "Centros de costo" }, r["Col_Catalogos"].Select(c => (string)c["CatalogoNombre"]));
            r = h.Call("CCatalogo", new { SDTSesion = sesion, PasoWizard = 3 });
            var catalogos = (JArray)r["Col_Catalogos"];
            Assert.Equal("Grupos de Prestaciones", (string)Assert.Single(catalogos)["CatalogoNombre"]);
            // The id is taken from the step 3 answer rather than written as a literal.
            r = h.Call("CSubCatalogo", new { SDTSesion = sesion, CatalogoId = (string)catalogos[0]["CatalogoId"] });
            Assert.Equal(new[] { "PRES", "PRESEMP", "VAC" }, r["Col_SubCatalogos"].Select(c => (string)c["SubcatalogoId"]));
            Assert.Equal("Grupos de Prestaciones por empleado", (string)r["Col_SubCatalogos"][1]["SubcatalogoNombre"]);
            // The catalogue is looked up by its generic code because its id depends on the
            // seeder's insert order.
            long datos = (long)h.Scalar("Default", "SELECT CatalogoId FROM Catalogo WHERE CatalogoCodGenerico = 'SUEEMP'");
            r = h.Call("CSubCatalogo", new { SDTSesion = sesion, CatalogoId = datos.ToString() });
            Assert.Equal("SUEEMP", (string)Assert.Single((JArray)r["Col_SubCatalogos"])["SubcatalogoId"]);
            // With a bad token this service reports "EStatus", not "Estatus", together with an
            // empty list.
            sesion["SesionToken"] = "inventado";
            r = h.Call("CCatalogo", new { SDTSesion = sesion, PasoWizard = 1 });
            Assert.Equal(1, (int)r["EStatus"]);
            Assert.Empty((JArray)r["Col_Catalogos"]);
         }
      }
         /// <summary>
         /// Departments of wizard 42 are listed with their org level and a head count that depends
         /// on the subcatalogue asked for. A payroll catalogue is also read, joined to its company
         /// and pay period.
         /// </summary>
         [Fact]
      public void CWizardCatalogo_lists_a_catalogue_with_levels_and_employee_counts( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
            h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc, WizardNivelCod) VALUES (42, 3, 'Direccion', 1)");
            // Compras has no level, so it checks the NivelId returned when no level is linked.
            h.Sql("Default", "INSERT INTO WizardDepartamento (WizardId, WizardDepId, WizardDepNombre, WizardDepCod, WizardNivelId) VALUES (42, 10, 'Ventas', 'V01', 3), (42, 11, 'Compras', 'C01', NULL)");
            // Persons point at a department by the wizard id and department id pair, giving Ventas
            // 2 people and Compras 1.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaDepWizId, WizardPersonaDepId) VALUES (42, 1, 42, 10), (42, 2, 42, 10), (42, 3, 42, 11)");
            var r = h.Call("CWizardCatalogo", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "1", SubCatalogo = "DEPEMP" });
            Assert.Equal(0, (int)r["Estatus"]);
            var datos = (JArray)r["Col_DatosCatalogo"];
            // Names come back sorted, so Compras precedes Ventas even though its id is higher.
            Assert.Equal(new[] { "Compras", "Ventas" }, datos.Select(d => (string)d["CatalogoNombre"]));
            // Compras has no level, so its NivelId is 0; Ventas has level 3, which has code 1.
            Assert.Equal(new[] { 0L, 1L }, datos.Select(d => (long)d["NivelId"]));
            Assert.Equal("Direccion", (string)datos[1]["NivelNombre"]);
            Assert.Equal(new[] { 1L, 2L }, datos.Select(d => (long)d["CantidadEmpleados"]));
            r = h.Call("CWizardCatalogo", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "1", SubCatalogo = "DEP" });
            // Under "DEP" the same departments are listed but every count is 0; only "DEPEMP"
            // counts employees.
            Assert.Equal(new[] { 0L, 0L }, r["Col_DatosCatalogo"].Select(d => (long)d["CantidadEmpleados"]));
            // PeriodicidadPagoId 4 refers to a seeded row, which the service reports as
            // "Quincenal".
            h.Sql("Default", "INSERT INTO WizardNomina (WizardId, WizardNominaId, WizardNominaDesc, WizardNominaCod, RazonSocialID, PeriodicidadPagoId) VALUES (42, 2, 'Quincenal confianza', 'QC', 5, 4)");
            h.Sql("Default", "INSERT INTO RazonSocial (RazonSocialID, Mb_Epr_cod, RazonSocialNombre) VALUES (5, 'ABC', 'Acme SA')");
            var nomina = Assert.Single((JArray)h.Call("CWizardCatalogo", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "5", SubCatalogo = "NOM" })["Col_DatosCatalogo"]);
            Assert.Equal("QC", (string)nomina["CatalogoCod"]);
            Assert.Equal("Acme SA", (string)nomina["RazonSocial"]);
            Assert.Equal("Quincenal", (string)nomina["Periodicidad"]);
            // An unknown subcatalogue code is not an error: status 0 with an empty list.
            r = h.Call("CWizardCatalogo", new { SDTSesion = sesion, WizardId = "42", CatalogoId = "1", SubCatalogo = "XYZ" });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Empty((JArray)r["Col_DatosCatalogo"]);
            // A wizard id with no row gives status 1.
            r = h.Call("CWizardCatalogo", new { SDTSesion = sesion, WizardId = "43", CatalogoId = "1", SubCatalogo = "DEP" });
            Assert.Equal(1, (int)r["Estatus"]);
         }
      }

      /// <summary>
      /// Each person of the wizard comes back with the department or union they belong to, chosen
      /// by the Vinculo argument, along with that unit's id, name, code and org level.
      /// </summary>
      [Fact]
      public void CWizardPersonaVinculos_gives_each_employee_the_unit_of_the_asked_link( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
            h.Sql("Default", "INSERT INTO WizardNivelOrg (WizardId, WizardNivelId, WizardNivelDesc) VALUES (42, 3, 'Direccion')");
            h.Sql("Default", "INSERT INTO WizardDepartamento (WizardId, WizardDepId, WizardDepNombre, WizardDepCod, WizardNivelId) VALUES (42, 10, 'Ventas', 'V01', 3)");
            h.Sql("Default", "INSERT INTO WizardSindicato (WizardId, WizardSindicatoId, WizardSindicatoDesc, WizardSindicatoCod) VALUES (42, 4, 'Sindicato Norte', 7)");
            // One person is tied to department 10 and union 4, both through wizard 42.
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFC, WizardPersonaNombre, WizardPersonaDepWizId, WizardPersonaDepId, WizardPersonaSindicatoWizId, WizardPersonaSindicatoId) VALUES (42, 1, 'LORA800101XXX', 'Ana Lopez', 42, 10, 42, 4)");
            var r = h.Call("CWizardPersonaVinculos", new { SDTSesion = sesion, WizardId = "42", Vinculo = "DEPARTAMENTO" });
            Assert.Equal(0, (int)r["Status"]);
            var dato = Assert.Single((JArray)r["Col_DatosEmpleados"]);
            Assert.Equal("LORA800101XXX", (string)dato["PersonaDatoRFC"]);
            Assert.Equal(10L, (long)dato["PersonaVinculoId"]);
            Assert.Equal("Ventas", (string)dato["PersonaVinculoNombre"]);
            Assert.Equal("V01", (string)dato["PersonaVinculoCod"]);
            // Level 3 ("Direccion") comes from the department's WizardNivelId.
            Assert.Equal(3L, (long)dato["NivelId"]);
            Assert.Equal("Direccion", (string)dato["NivelNombre"]);
            r = h.Call("CWizardPersonaVinculos", new { SDTSesion = sesion, WizardId = "42", Vinculo = "SINDICATO" });
            dato = Assert.Single((JArray)r["Col_DatosEmpleados"]);
            Assert.Equal("Sindicato Norte", (string)dato["PersonaVinculoNombre"]);
            // The union's numeric code 7 comes back as a string right-aligned in four characters.
            Assert.Equal("   7", (string)dato["PersonaVinculoCod"]);
            // For a missing wizard this service reports "Status" 1, not "Estatus", and an empty
            // list.
            r = h.Call("CWizardPersonaVinculos", new { SDTSesion = sesion, WizardId = "43", Vinculo = "DEPARTAMENTO" });
            Assert.Equal(1, (int)r["Status"]);
            Assert.Empty((JArray)r["Col_DatosEmpleados"]);
         }
      }
   }
}
