using System;
using Newtonsoft.Json.Linq;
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
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('DespliegueInfo_BDOrigenStoreProcedure', 'Origen'), ('DespliegueInfo_SerConn', 'srv01'), ('DespliegueInfo_IndWizard', '3'), ('DespliegueInfo_FechaIniGrupoEmp', '2024-01-01')");
            h.Sql("SPModelo", "INSERT INTO EMPRESAS (Mb_Epr_cod) VALUES ('OLD')");
            var sesion = h.Login("ana", "s3creta");
            JObject r = h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = "N'W", TipoAplicacion = 0 });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Contains("SP_SetupPredictiveVirtual", (string)r["Mensajes"]);
            Assert.Equal("SP_SetupPredictiveVirtual", (string)h.Scalar("Default", "SELECT Name FROM GxStoredProcedureCall"));
            Assert.Equal("'N''W','2024-01-01','srv01','1','3','MBF','N''W','TEST ABC PREDICTIVE','ANA'", (string)h.Scalar("Default", "SELECT Arguments FROM GxStoredProcedureCall"));

            r = h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = "NEW", TipoAplicacion = 2 });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.DoesNotContain("Store Procedure", (string)r["Mensajes"]);
            r = h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = " OLD", TipoAplicacion = 1 });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.StartsWith("Ya existe informacion del grupo empresarial", (string)r["Mensajes"]);
            sesion["SesionToken"] = "inventado";
            Assert.Equal(1, (int)h.Call("EWizardDespliegueInformacion_SP_PredictiveSetup", new { SDTSesion = sesion, WizardId = "42", GrupEmp = "NEW", TipoAplicacion = 1 })["Estatus"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM GxStoredProcedureCall"));
         }
      }
   }
}
