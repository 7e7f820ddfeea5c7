/*
 * Tests the wizard's general data operations and the company group operations ICliente and
 * DCliente through TestHost, asserting their status fields and the rows they leave. Company()
 * seeds user 7 of company ABC, a Tsesion value, role 1, an active company group with contact Eva
 * and 10 employees, alta code AAAAABBBBBCCCCC, and wizard 42. Several checks send a session whose
 * SesionToken was replaced by "inventado" and expect status 1, so each operation is shown to
 * refuse a token that Login did not issue. The replies name their status field differently: Status
 * for the insert and the listing, Estatus for the update and both company group operations.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   /// <summary>Company data: general data of the wizard (I/U/CWizardDatosGenerales) and the company group (ICliente, DCliente).</summary>
   public class CompanyDataTests
   {
      /// <summary>
      /// Builds the UnDatoGeneral payload. Only the leader's name and the employee count, a short,
      /// vary, and the alta code equals the one seeded by Company().
      /// </summary>
      static object Dato( string lider, short empleados )
      {
         return new { WizardCliente = "Acme", WizardCantidadEmpleados = empleados, WizardLiderNombre = lider, WizardLiderEmail = "l@acme.mx", WizardCodigoAlta = "AAAAABBBBBCCCCC", WizardSuites = "Nomina" };
      }

      static TestHost Company( )
      {
         var h = new TestHost();
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         h.Sql("Default", "INSERT INTO Rol (RolId, Mb_Epr_cod) VALUES (1, 'ABC')");
         h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod, GrupoEmpresarialNombre, GrupoEmpresarialEmpleados, GrupoEmpresarialContacto, GrupoEmpresarialCorreoContacto, GrupoEmpresarialEstatus) VALUES ('ABC', 'Acme', 10, 'Eva', 'eva@acme.mx', 1)");
         h.Sql("Default", "INSERT INTO CodigoAlta (CodigoAltaId, Mb_Epr_cod, Clave) VALUES (1, 'ABC', 'AAAAABBBBBCCCCC')");
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (42, 'ABC', 'PEN')");
         return h;
      }

      [Fact]
      public void General_data_is_inserted_updated_and_listed_with_the_company_group( )
      {
         using (var h = Company())
         {
            var sesion = h.Login("ana", "s3creta");
            // DeepClone leaves the real session untouched while the copy carries the invented
            // token; changing sesion itself here would spoil the valid calls that follow.
            var falsa = (JObject)sesion.DeepClone();
            falsa["SesionToken"] = "inventado";
            // The insert with the invented token comes first and stores nothing. The count of one
            // row further down shows that only the valid insert wrote.
            Assert.Equal(1, (int)h.Call("IWizardDatosGenerales", new { SDTSesion = falsa, WizardId = "42", UnDatoGeneral = Dato("Eva", 1) })["Status"]);
            var r = h.Call("IWizardDatosGenerales", new { SDTSesion = sesion, WizardId = "42", UnDatoGeneral = Dato("Luis", 50) });
            Assert.Equal(0, (int)r["Status"]);
            // The update answers Estatus rather than Status. It replaces the leader and the count
            // in the existing row instead of adding a row.
            r = h.Call("UWizardDatosGenerales", new { SDTSesion = sesion, WizardId = "42", UnDatoGeneral = Dato("Marta", 60) });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Equal(1, (int)h.Call("UWizardDatosGenerales", new { SDTSesion = falsa, WizardId = "42", UnDatoGeneral = Dato("Eva", 1) })["Estatus"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardDatosGenerales WHERE WizardId = 42"));
            // The single row has WizardDatoGralId 1 and holds the updated Marta and 60. The update
            // with the invented token in between changed nothing.
            Assert.Equal("Marta", h.Scalar("Default", "SELECT WizardLiderNombre FROM WizardDatosGenerales WHERE WizardId = 42 AND WizardDatoGralId = 1"));
            Assert.Equal(60L, h.Scalar("Default", "SELECT WizardCantidadEmpleados FROM WizardDatosGenerales WHERE WizardId = 42"));
            r = h.Call("CWizardDatosGenerales", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", WizardId = "42" });
            Assert.Equal(0, (int)r["Status"]);
            // The listing's first item gives Eva as leader, the company group contact seeded by
            // Company(), while the stored row holds Marta.
            var dato = (JObject)((JArray)r["Col_SDTWizardDatosGenerales"])[0];
            Assert.Equal("Eva", (string)dato["WizardLiderNombre"]);
            Assert.Equal("AAAAABBBBBCCCCC", (string)dato["WizardCodigoAlta"]);
            // WizardId comes back as the number 42, although it was sent as the string "42".
            Assert.Equal(42, (long)dato["WizardId"]);
            // The session object itself is altered only after all the valid calls. The refused
            // listing still returns its collection, empty.
            sesion["SesionToken"] = "inventado";
            r = h.Call("CWizardDatosGenerales", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", WizardId = "42" });
            Assert.Equal(1, (int)r["Status"]);
            Assert.Empty((JArray)r["Col_SDTWizardDatosGenerales"]);
         }
      }

      [Fact]
      public void UWizardDatosGenerales_refuses_a_wizard_without_general_data( )
      {
         using (var h = Company())
         {
            // With no earlier insert, the update answers Estatus 1 and writes no row, so
            // UWizardDatosGenerales never inserts when the row is missing.
            var r = h.Call("UWizardDatosGenerales", new { SDTSesion = h.Login("ana", "s3creta"), WizardId = "42", UnDatoGeneral = Dato("Marta", 60) });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal(0L, h.Scalar("Default", "SELECT COUNT(*) FROM WizardDatosGenerales"));
         }
      }

      [Fact]
      public void ICliente_updates_the_group_and_the_external_company_for_a_valid_alta_code_only( )
      {
         using (var h = Company())
         {
            var sesion = h.Login("ana", "s3creta");
            // The alta code differs from the seeded one only in its last letter, X for C. The
            // request is refused and the group's contact stays Eva.
            var pedido = new JObject { ["Mb_Epr_cod"] = "ABC", ["CodigoAlta"] = "AAAAABBBBBCCCCX", ["GrupoEmpresarialContacto"] = "Raul", ["GrupoEmpresarialCorreoContacto"] = "raul@acme.mx", ["GrupoEmpresarialEmpleados"] = 80 };
            var r = h.Call("ICliente", new { SDTSesion = sesion, RequestGrupoEmpresarial = pedido });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal("Eva", h.Scalar("Default", "SELECT GrupoEmpresarialContacto FROM GrupoEmpresarial"));
            pedido["CodigoAlta"] = "AAAAABBBBBCCCCC";
            // With the matching code, the group takes the new contact and 80 employees, and the
            // DatosExternos EMPRESA row for ABC gets the group name Acme.
            r = h.Call("ICliente", new { SDTSesion = sesion, RequestGrupoEmpresarial = pedido });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Equal("Raul", h.Scalar("Default", "SELECT GrupoEmpresarialContacto FROM GrupoEmpresarial"));
            Assert.Equal(80L, h.Scalar("Default", "SELECT GrupoEmpresarialEmpleados FROM GrupoEmpresarial"));
            Assert.Equal("Acme", h.Scalar("DatosExternos", "SELECT NOMBRE FROM EMPRESA WHERE ID_EMPRESA_B2B = 'ABC'"));
            pedido["GrupoEmpresarialContacto"] = "Rita";
            // A second valid call with another contact still leaves a single EMPRESA row, so
            // repeating ICliente does not duplicate the external company.
            r = h.Call("ICliente", new { SDTSesion = sesion, RequestGrupoEmpresarial = pedido });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Equal(1L, h.Scalar("DatosExternos", "SELECT COUNT(*) FROM EMPRESA"));
            sesion["SesionToken"] = "inventado";
            Assert.Equal(1, (int)h.Call("ICliente", new { SDTSesion = sesion, RequestGrupoEmpresarial = pedido })["Estatus"]);
         }
      }

      [Fact]
      public void DCliente_marks_the_group_inactive_for_an_administrator_only( )
      {
         using (var h = Company())
         {
            // Beto is a second user of the same company and gets profile 2, Consulta, while ana
            // gets profile 1, Administrador general.
            h.AddUser(8, "beto", "otra", "ABC");
            h.Sql("Default", "INSERT INTO Perfil (PerfilId, PerfilNombre) VALUES (1, 'Administrador general'), (2, 'Consulta')");
            h.Sql("Default", "INSERT INTO UsuarioPerfil (UsuarioPerfilId, UsuarioId, PerfilId) VALUES (1, 7, 1), (2, 8, 2)");
            var beto = h.Login("beto", "otra");
            // A valid session without the administrator profile is refused, and so is the invented
            // token. The group keeps estatus 1 until ana's call sets it to 0.
            var r = h.Call("DCliente", new { SDTSesion = beto, Mb_Epr_cod = "ABC" });
            Assert.Equal(1, (int)r["Estatus"]);
            beto["SesionToken"] = "inventado";
            r = h.Call("DCliente", new { SDTSesion = beto, Mb_Epr_cod = "ABC" });
            Assert.Equal(1, (int)r["Estatus"]);
            Assert.Equal(1L, h.Scalar("Default", "SELECT GrupoEmpresarialEstatus FROM GrupoEmpresarial"));
            r = h.Call("DCliente", new { SDTSesion = h.Login("ana", "s3creta"), Mb_Epr_cod = "ABC" });
            Assert.Equal(0, (int)r["Estatus"]);
            Assert.Equal(0L, h.Scalar("Default", "SELECT GrupoEmpresarialEstatus FROM GrupoEmpresarial"));
         }
      }
   }
}
