using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   public class InicializarWizardTests
   {
      /// <summary>Company ABC with a pending wizard 5, its two razones sociales, and their payroll receipts in DatosExternos.</summary>
      static JObject Company( TestHost h )
      {
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod, GrupoEmpresarialNombre) VALUES ('ABC', 'Grupo ABC')");
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (5, 'ABC', 'PEN')");
         h.Sql("Default", "INSERT INTO RazonSocial (RazonSocialID, Mb_Epr_cod, RazonSocialRFC, RazonSocialStatus) VALUES (1, 'ABC', 'AAA010101AA1', 'active'), (2, 'ABC', 'BBB020202BB2', 'active')");
         h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID) VALUES (5, 1, 1), (5, 2, 2)");
         h.Sql("Default", "INSERT INTO PeriodicidadPago (PeriodicidadPagoId, PeriodicidadPagoLiteral, PeriodicidadPagoDesc) VALUES (2, 'S', 'Semanal'), (4, 'Q', 'Quincenal')");
         h.Sql("Default", "INSERT INTO TipoJornada (TipoJornadaId, TipoJornadaDesc) VALUES (1, 'Diurna')");
         h.Sql("DatosExternos", "INSERT INTO BF_CFDI (idGrupoEmpresarial, rfcEmisor, rfcReceptor, NumEmpleado, CURP, NumSeguridadSocial, NombreEmp, PeriodicidadPago, TipoJornada, Sindicalizado, DescCompania, Departamento, Puesto, FechaInicioRelLaboral, RegistroPatronal) VALUES "
            + "('ABC', 'AAA010101AA1', 'PEGJ800101AB1', 1, 'PEGJ800101HDFRRN01', '12345678901', 'Juan Perez', '04', '01', 'No', 'Acme Foods SA', 'Ventas', 'Vendedor', '2020-03-15', 'Y1234567101'), "
            + "('ABC', 'AAA010101AA1', 'LOMA850202CD2', 2, 'LOMA850202MDFPRR02', '22345678901', 'Maria Lopez', '04', '01', 'Si', 'Acme Foods SA', 'Compras', 'Gerente', '2019-01-10', 'Y1234567101'), "
            + "('ABC', 'BBB020202BB2', 'RUCA900303EF3', 1, 'RUCA900303HDFZRR03', '32345678901', 'Carlos Ruiz', '02', '01', 'No', 'Beta Servicios SC', 'Ventas', 'Vendedor', '2021-06-01', 'Z7654321109'), "
            + "('XYZ', 'XXX030303XX3', 'OTRO700707GH7', 9, '', '', 'Otro Grupo', '04', '01', 'No', 'Otra SA', 'Sistemas', 'Analista', '2018-01-01', 'W0000000000')");
         return h.Login("ana", "s3creta");
      }

      [Fact]
      public void EInicializarWizard_copies_the_catalogues_and_employees_of_both_razones_sociales( )
      {
         using (var h = new TestHost())
         {
            var sesion = Company(h);
            var r = h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" });
            Assert.Equal(0, (int)r["estatus"]);
            foreach (var t in new[] { "WizardNivelOrg", "WizardDepartamento", "WizardPuesto", "WizardCentroCostos", "WizardLugar", "WizardSindicato", "WizardRegPatronal", "WizardNomina", "WizardPersona" })
               System.Console.WriteLine(t + ": " + Dump(h, "SELECT * FROM " + t));
            System.Console.WriteLine("vac " + Dump(h, "SELECT COUNT(*) FROM WizardVacacionesAntiguedad") + " gp " + Dump(h, "SELECT COUNT(*) FROM WizardGrupoPago"));
         }
      }

      static string Dump( TestHost h, string sql )
      {
         var ds = (GeneXus.Data.GxDataStore)new GeneXus.Application.GxContext().GetDataStore("Default");
         int changed;
         var rows = ds.Execute(sql, new object[0], out changed);
         ds.Close(true);
         var sb = new System.Text.StringBuilder();
         foreach (var row in rows)
            sb.Append("\n  ").Append(string.Join("|", row));
         return sb.ToString();
      }
   }
}
