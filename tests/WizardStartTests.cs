using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   public class WizardStartTests
   {
      static readonly GxWebHost.Dispatcher web = new GxWebHost.Dispatcher();

      static void Seed( )
      {
         int status;
         string answer = web.RunMain("ainicializartablasbase", out status);
         Assert.True(status == 200, answer);
      }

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
            Assert.Equal(2L, h.Scalar("Default", "SELECT COUNT(*) FROM VariablesSistema"));
            Assert.Equal(11L, h.Scalar("Default", "SELECT COUNT(*) FROM PeriodicidadPago"));
            Assert.Equal(9L, h.Scalar("Default", "SELECT COUNT(*) FROM TipoJornada"));
            Assert.Equal(8L, h.Scalar("Default", "SELECT COUNT(*) FROM Catalogo"));
            Assert.Equal("90", h.Scalar("Default", "SELECT VariablesSistemaValor FROM VariablesSistema WHERE VariablesSistemaClave = 'Tsesion'"));
         }
      }
         [Fact]
      public void CWizardValidaInicializar_allows_a_start_only_when_every_razon_social_is_finished_and_none_initialized( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            var r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.True((bool)r["isPuedeInicializar"]);
            h.Sql("Default", "UPDATE Usuario SET UsuarioEstatus = 1 WHERE UsuarioId = 7");
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
            h.Sql("Default", "INSERT INTO SDTFinalWizard (WizardId, Mb_epr_cod) VALUES (42, 'ABC')");
            h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod, RazonSocialID, RazonSocialStatus, RazonSocialRFC) VALUES ('ABC', 5, 'ACTIVO', 'AAA010101AAA')");
            h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID, Mb_Epr_cod) VALUES (42, 1, 5, 'ABC')");
            h.Sql("Default", "INSERT INTO BFDescarga (BFDescargaId, BFDescargaRFC, BFDescargaEstatusReceivedReque) VALUES (1, 'AAA010101AAA', 2)");
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.False((bool)r["isPuedeInicializar"]);
            Assert.Equal(1, (int)r["Estatus"]);
            h.Sql("Default", "INSERT INTO BFDescarga (BFDescargaId, BFDescargaRFC, BFDescargaEstatusReceivedReque) VALUES (2, 'AAA010101AAA', 3)");
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.True((bool)r["isPuedeInicializar"], (string)r["Mensajes"]);
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId, WizardPersonaRFCEmisor) VALUES (42, 1, 'AAA010101AAA')");
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.False((bool)r["isPuedeInicializar"]);
            Assert.StartsWith("Ya existen Razones Sociales inicializadas", (string)r["Mensajes"]);
            sesion["SesionToken"] = "inventado";
            r = h.Call("CWizardValidaInicializar", new { SDTSesion = sesion });
            Assert.False((bool)r["isPuedeInicializar"]);
            Assert.Equal(1, (int)r["Estatus"]);
         }
      }
         [Fact]
      public void CWizardProgreso_reports_each_step_from_the_wizards_rows( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
            h.Sql("Default", "INSERT INTO WizardDatoGral (WizardId, WizardDatoGralId) VALUES (42, 1)");
            h.Sql("Default", "INSERT INTO RazonSocial (RazonSocialID, RazonSocialRFC) VALUES (5, 'AAA010101AAA')");
            h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID) VALUES (42, 1, 5)");
            h.Sql("Default", "INSERT INTO BFDescarga (BFDescargaId, BFDescargaRFC, BFDescargaMessageIssuerRequest) VALUES (1, 'AAA010101AAA', 'Solicitud Aceptada')");
            var r = h.Call("CWizardProgreso", new { SDTSesion = sesion, WizardId = "42" });
            Assert.Equal(0, (int)r["Estatus"]);
            var pasos = (JArray)r["SDTWizardProgreso"]["Pasos"];
            Assert.Equal(new[] { "Parcial", "Pendiente", "Pendiente", "Pendiente", "Pendiente" }, pasos.Select(p => (string)p["WizardPasoEstado"]));
            h.Sql("Default", "INSERT INTO WizardRegPatronal (WizardId, WizardRegPatronalId, WizardRegPatronalCod) VALUES (42, 1, 'Y123')");
            h.Sql("Default", "INSERT INTO WizardRegPatronalArchivo (WizardId, WizardRegPatronalId, WizardRegPatronalArchivoId, WizardRegPatronalArchivoTipo) VALUES (42, 1, 1, 'SUA'), (42, 1, 2, 'EMA'), (42, 1, 3, 'EBA')");
            h.Sql("Default", "INSERT INTO WizardPersona (WizardId, WizardPersonaId) VALUES (42, 1)");
            r = h.Call("CWizardProgreso", new { SDTSesion = sesion, WizardId = "42" });
            pasos = (JArray)r["SDTWizardProgreso"]["Pasos"];
            Assert.Equal(new[] { "Completo", "Completo", "Parcial", "Pendiente", "Pendiente" }, pasos.Select(p => (string)p["WizardPasoEstado"]));
            r = h.Call("CWizardProgreso", new { SDTSesion = sesion, WizardId = "43" });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal("No se encontró el Wizard", (string)r["Mensajes"]);
         }
      }
         [Fact]
      public void CCatalogo_lists_the_catalogues_of_one_wizard_step_and_CSubCatalogo_their_codes( )
      {
         using (var h = new TestHost())
         {
            Seed();
            h.AddUser(7, "ana", "s3creta", "ABC");
            var sesion = h.Login("ana", "s3creta");
            var r = h.Call("CCatalogo", new { SDTSesion = sesion, PasoWizard = 1 });
            Assert.Equal(new[] { "Departamentos", "Puestos", "Lugares de trabajo", "Centros de costo" }, r["Col_Catalogos"].Select(c => (string)c["CatalogoNombre"]));
            r = h.Call("CCatalogo", new { SDTSesion = sesion, PasoWizard = 3 });
            var catalogos = (JArray)r["Col_Catalogos"];
            Assert.Equal("Grupos de Prestaciones", (string)Assert.Single(catalogos)["CatalogoNombre"]);
            r = h.Call("CSubCatalogo", new { SDTSesion = sesion, CatalogoId = (string)catalogos[0]["CatalogoId"] });
            Assert.Equal(new[] { "PRES", "PRESEMP", "VAC" }, r["Col_SubCatalogos"].Select(c => (string)c["SubcatalogoId"]));
            Assert.Equal("Grupos de Prestaciones por empleado", (string)r["Col_SubCatalogos"][1]["SubcatalogoNombre"]);
            long datos = (long)h.Scalar("Default", "SELECT CatalogoId FROM Catalogo WHERE CatalogoCodGenerico = 'SUEEMP'");
            r = h.Call("CSubCatalogo", new { SDTSesion = sesion, CatalogoId = datos.ToString() });
            Assert.Equal("SUEEMP", (string)Assert.Single((JArray)r["Col_SubCatalogos"])["SubcatalogoId"]);
            sesion["SesionToken"] = "inventado";
            r = h.Call("CCatalogo", new { SDTSesion = sesion, PasoWizard = 1 });
            Assert.Equal(1, (int)r["EStatus"]);
            Assert.Empty((JArray)r["Col_Catalogos"]);
         }
      }
   }
}
