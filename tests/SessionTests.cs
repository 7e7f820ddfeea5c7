/*
 * Covers the session check in two ways. One is the REST operation CWizardConsultaDatos, which
 * answers the pending wizard of the session's company. The other calls esesionservicios directly
 * on an SdtSDTSesion. The second test seeds two sessions on either side of the 30-minute Tsesion
 * limit and shows that a fresh known token passes, an unknown one is refused, and an expired one
 * is refused and closed.
 */
using System;
using Xunit;

namespace Programs.Tests
{
   public class SessionTests
   {
      [Fact]
      public void CWizardConsultaDatos_answers_the_pending_wizard_behind_the_session_check( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            // Only 42 is both pending and of company ABC: 41 is finished and 43 belongs to XYZ.
            h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (41, 'ABC', 'FIN'), (42, 'ABC', 'PEN'), (43, 'XYZ', 'PEN')");
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
            var sesion = h.Login("ana", "s3creta");
            Assert.Equal("42", (string)h.Call("CWizardConsultaDatos", new { SDTSesion = sesion })["WizardId"]);
            sesion["SesionToken"] = "inventado";
            // A forged token answers WizardId "0" rather than a failing HTTP status.
            Assert.Equal("0", (string)h.Call("CWizardConsultaDatos", new { SDTSesion = sesion })["WizardId"]);
         }
      }

      [Fact]
      public void The_session_check_refuses_an_unknown_token_and_closes_an_expired_session( )
      {
         using (var h = new TestHost())
         {
            h.AddUser(7, "ana", "s3creta", "ABC");
            h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
            // viejo started 31 minutes ago and nuevo 29, both still open with SesionEstatus 1;
            // times are local DateTime.Now values bound as @p1 and @p2.
            h.Sql("Default", "INSERT INTO Sesion (SesionToken, UsuarioId, SesionInicio, SesionEstatus) VALUES ('viejo', 7, @p1, 1), ('nuevo', 7, @p2, 1)",
               DateTime.Now.AddMinutes(-31), DateTime.Now.AddMinutes(-29));
            var sesion = new GeneXus.Programs.seguridad.SdtSDTSesion(new GeneXus.Application.GxContext()) { gxTpr_Mb_epr_cod = "ABC", gxTpr_Usuarioid = 7, gxTpr_Sesiontoken = "nuevo" };
            short estatus;
            string mensajes;
            // nuevo is open and within its 30 minutes, so estatus is 0.
            new GeneXus.Programs.seguridad.esesionservicios().execute(sesion, 1, "test", out estatus, out mensajes);
            Assert.Equal(0, estatus);
            sesion.gxTpr_Sesiontoken = "otro";
            new GeneXus.Programs.seguridad.esesionservicios().execute(sesion, 1, "test", out estatus, out mensajes);
            Assert.Equal(1, estatus);
            sesion.gxTpr_Sesiontoken = "viejo";
            new GeneXus.Programs.seguridad.esesionservicios().execute(sesion, 1, "test", out estatus, out mensajes);
            // The expired token is refused with estatus 1 and its row is closed, SesionEstatus
            // going from 1 to 0.
            Assert.Equal(1, estatus);
            Assert.Equal(0L, h.Scalar("Default", "SELECT SesionEstatus FROM Sesion WHERE SesionToken = 'viejo'"));
            // Once closed, the same token is answered as an invalid token.
            new GeneXus.Programs.seguridad.esesionservicios().execute(sesion, 1, "test", out estatus, out mensajes);
            Assert.Equal("Token inválido", mensajes);
         }
      }
   }
}
