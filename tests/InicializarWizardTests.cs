/*
 * Runs the wizard setup services end to end through TestHost. Each test seeds a company, its
 * razones sociales and its payroll receipts. It then calls EInicializarWizard,
 * wizardinicializartablas or the template services, and reads the wizard tables back with raw SQL.
 * Company builds the shared data and returns the login session that every later call passes as
 * SDTSesion, so each test calls it first. Rows flattens query results into one string, so a single
 * expectation fixes ids, order and nulls at once. RoundTrip downloads a template, can append rows
 * to it, and uploads it again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Programs.servicios;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Programs.Tests
{
   public class InicializarWizardTests
   {
      /// <summary>Company ABC with a pending wizard 5, its razones sociales AAA (1) and BBB (2), and the payroll
      /// receipts of both (and of another company) in DatosExternos. Only the razones sociales given join wizard 5.</summary>
      static JObject Company( TestHost h, string wizardRazonesSociales = "(5, 1, 1), (5, 2, 2)" )
      {
         // The user is added as id 7 under company ABC, and the Login call at the end needs
         // exactly this username and password.
         h.AddUser(7, "ana", "s3creta", "ABC");
         h.Sql("Default", "INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor) VALUES ('Tsesion', '30')");
         h.Sql("Default", "INSERT INTO GrupoEmpresarial (Mb_Epr_cod, GrupoEmpresarialNombre) VALUES ('ABC', 'Grupo ABC')");
         // Wizard 5 starts pending (PEN), so EInicializarWizard fills it rather than opening a new
         // one; the last test sets it to FIN to reach the other path.
         h.Sql("Default", "INSERT INTO Wizard (WizardId, Mb_Epr_cod, WizardEstado) VALUES (5, 'ABC', 'PEN')");
         h.Sql("Default", "INSERT INTO RazonSocial (RazonSocialID, Mb_Epr_cod, RazonSocialRFC, RazonSocialStatus) VALUES (1, 'ABC', 'AAA010101AA1', 'active'), (2, 'ABC', 'BBB020202BB2', 'active')");
         // The argument is spliced in as raw SQL values, so a caller passing "(5, 1, 1)" lets only
         // razon social 1 join wizard 5.
         h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID) VALUES " + wizardRazonesSociales);
         h.Sql("Default", "INSERT INTO PeriodicidadPago (PeriodicidadPagoId, PeriodicidadPagoLiteral, PeriodicidadPagoDesc) VALUES (2, 'S', 'Semanal'), (4, 'Q', 'Quincenal')");
         h.Sql("Default", "INSERT INTO TipoJornada (TipoJornadaId, TipoJornadaDesc) VALUES (1, 'Diurna')");
         // Two receipts belong to razon social AAA, one to BBB and the last to group XYZ; no
         // expectation shows that last one, so receipts of other groups must stay out of the
         // wizard.
         h.Sql("DatosExternos", "INSERT INTO BF_CFDI (idGrupoEmpresarial, rfcEmisor, rfcReceptor, NumEmpleado, CURP, NumSeguridadSocial, NombreEmp, PeriodicidadPago, TipoJornada, Sindicalizado, DescCompania, Departamento, Puesto, FechaInicioRelLaboral, RegistroPatronal) VALUES "
            + "('ABC', 'AAA010101AA1', 'PEGJ800101AB1', 1, 'PEGJ800101HDFRRN01', '12345678901', 'Juan Perez', '04', '01', 'No', 'Acme Foods SA', 'Ventas', 'Vendedor', '2020-03-15', 'Y1234567101'), "
            + "('ABC', 'AAA010101AA1', 'LOMA850202CD2', 2, 'LOMA850202MDFPRR02', '22345678901', 'Maria Lopez', '04', '01', 'Si', 'Acme Foods SA', 'Compras', 'Gerente', '2019-01-10', 'Y1234567101'), "
            + "('ABC', 'BBB020202BB2', 'RUCA900303EF3', 1, 'RUCA900303HDFZRR03', '32345678901', 'Carlos Ruiz', '02', '01', 'No', 'Beta Servicios SC', 'Ventas', 'Vendedor', '2021-06-01', 'Z7654321109'), "
            + "('XYZ', 'XXX030303XX3', 'OTRO700707GH7', 9, '', '', 'Otro Grupo', '04', '01', 'No', 'Otra SA', 'Sistemas', 'Analista', '2018-01-01', 'W0000000000')");
         // Both salary rows belong to employee 1 of AAA, and the first test's salary values match
         // only the 2023 row: (500 + 4000) / 15 days = 300 a day, while the 2022 row would give
         // 3000 / 15 = 200.
         h.Sql("DatosExternos", "INSERT INTO BFSueldos (BFSueldosRFCReceptor, BFSueldosImporteExento, BFSueldosImporteGravado, BFSueldosNumDiasPagados, BFSueldosFechaFinalPago, BFSueldosRFCEmisor, BFSueldosNumEmpleado) VALUES ('PEGJ800101AB1', 500, 4000, 15, '2023-03-15', 'AAA010101AA1', 1), ('PEGJ800101AB1', 0, 3000, 15, '2022-03-15', 'AAA010101AA1', 1)");
         // The returned session object is what the tests pass as SDTSesion.
         return h.Login("ana", "s3creta");
      }

      static string Rows( string sql )
      {
         // Opens the Default data store through a fresh GxContext and runs the SQL with no
         // parameters, closing the store after every query.
         var ds = (GeneXus.Data.GxDataStore)new GeneXus.Application.GxContext().GetDataStore("Default");
         int changed;
         var rows = new List<string>();
         // Columns are joined with '|' and rows with '; ', so an empty result gives an empty
         // string; the flags test expects null columns as nothing between pipes, as in '2|||||2'.
         foreach (var row in ds.Execute(sql, new object[0], out changed))
            rows.Add(string.Join("|", row));
         ds.Close(true);
         return string.Join("; ", rows);
      }

      /// <summary>
      /// Ordered by WizardPersonaId, so the expectations also fix the order in which employees were
      /// numbered; after the name come the department, puesto, lugar, nómina, sindicato and grupo
      /// de pago ids, then the issuing RFC.
      /// </summary>
      const string Personas = "SELECT WizardPersonaId, WizardPersonaNombre, WizardPersonaDepId, WizardPersonaPuestoId, WizardPersonaLugarId, WizardPersonaNominaId, WizardPersonaSindicatoId, WizardPersonaGruPagoId, WizardPersonaRFCEmisor FROM WizardPersona WHERE WizardId = 5 ORDER BY WizardPersonaId";

      [Fact]
      public void EInicializarWizard_copies_the_catalogues_and_employees_of_both_razones_sociales( )
      {
         using (var h = new TestHost())
         {
            var sesion = Company(h);
            var r = h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" });
            Assert.Equal(0, (int)r["estatus"]);
            // Four organisation levels are created, numbered 1 to 4 in the order DEP, PUE, CCO,
            // LUG.
            Assert.Equal("1|DEP; 2|PUE; 3|CCO; 4|LUG", Rows("SELECT WizardNivelId, WizardNivelTipo FROM WizardNivelOrg WHERE WizardId = 5 ORDER BY 1"));
            // Departments are upper-cased and numbered alphabetically rather than in the receipts'
            // order, where Ventas comes first, with SIN DEPARTAMENTO last; each code joins the
            // first three letters with the id, so COMPRAS with id 1 gives COM1.
            Assert.Equal("1|COMPRAS|COM1; 2|VENTAS|VEN2; 3|SIN DEPARTAMENTO|SINDEPA", Rows("SELECT WizardDepId, WizardDepNombre, WizardDepCod FROM WizardDepartamento WHERE WizardId = 5 ORDER BY 1"));
            // Puestos keep their original case but follow the same code rule: Gerente, id 1, gives
            // GER1.
            Assert.Equal("1|Gerente|GER1; 2|Vendedor|VEN2", Rows("SELECT WizardPuestoId, WizardPuestoNombre, WizardPuestoCodigo FROM WizardPuesto WHERE WizardId = 5 ORDER BY 1"));
            Assert.Equal("1|SIN CENTRO DE COSTOS", Rows("SELECT WizardCentroCostoId, WizardCentroCostoNombre FROM WizardCentroCostos WHERE WizardId = 5"));
            // One lugar per registro patronal: its name is LT- plus the registro, and its code is
            // LT plus the first three letters of the razon social's RFC and the id.
            Assert.Equal("1|LT-Y1234567101|LTAAA1; 2|LT-Z7654321109|LTBBB2", Rows("SELECT WizardLugarId, WizardLugarNombre, WizardLugarCodigo FROM WizardLugar WHERE WizardId = 5 ORDER BY 1"));
            Assert.Equal("1|Y1234567101|1; 2|Z7654321109|2", Rows("SELECT WizardRegPatronalId, WizardRegPatronalCod, RazonSocialID FROM WizardRegPatronal WHERE WizardId = 5 ORDER BY 1"));
            // These counts have no WHERE clause; they count only wizard 5's rows because wizard 5
            // is the only wizard.
            Assert.Equal("2|9|65", Rows("SELECT (SELECT COUNT(*) FROM WizardSindicato), (SELECT COUNT(*) FROM WizardGrupoPago), (SELECT COUNT(*) FROM WizardVacacionesAntiguedad)"));
            // One nómina per razon social, periodicity and union flag: the two AAA employees share
            // periodicity '04' (id 4) but differ in Sindicalizado, giving 01QUINCENAL and
            // 02QUINCENAL, and BBB's '02' gives 03SEMANAL; the numeric prefix is the nómina id.
            Assert.Equal("1|01QUINCENAL|1|4|0; 2|02QUINCENAL|1|4|1; 3|03SEMANAL|2|2|0", Rows("SELECT WizardNominaId, WizardNominaCod, RazonSocialID, PeriodicidadPagoId, WizardNominaSindicalizado FROM WizardNomina WHERE WizardId = 5 ORDER BY 1"));
            // Reading the first row: Ventas (2), Vendedor (2), the AAA lugar (1), nómina
            // 01QUINCENAL (1), sindicato 1 and grupo de pago 2; the unionized second employee gets
            // nómina 2 and sindicato 2.
            Assert.Equal("1|Juan Perez|2|2|1|1|1|2|AAA010101AA1; 2|Maria Lopez|1|1|1|2|2|2|AAA010101AA1; 3|Carlos Ruiz|2|2|2|3|1|1|BBB020202BB2", Rows(Personas));
            // The daily 300 is the 2023 receipt traced in Company, and 300 × 30 gives the monthly
            // 9000.
            Assert.Equal("300|9000|1.0521", Rows("SELECT WizardPersonaSueldoImporteDiar, WizardPersonaDatoSueldoMensual, WizardPersonaDatoFactorInt FROM WizardPersona WHERE WizardPersonaRFC = 'PEGJ800101AB1'"));
         }
      }

      [Fact]
      public void The_flags_of_SDTInicializarTablas_run_only_their_steps_and_the_registros_patronales_flag_alone_runs_all( )
      {
         using (var h = new TestHost())
         {
            Company(h);
            // Only the department and employee flags are set.
            var flags = new SdtSDTInicializarTablas(new GeneXus.Application.GxContext()) { gxTpr_Isinicializardepartamentos = true, gxTpr_Isinicializarempleados = true };
            short status;
            string mensaje;
            new GeneXus.Programs.wizardinicializartablas().execute("ABC", "ana", flags, out status, out mensaje);
            Assert.Equal(0, status);
            // Three departments are created and none of the other catalogues.
            Assert.Equal("3|0|0|0|0", Rows("SELECT (SELECT COUNT(*) FROM WizardDepartamento), (SELECT COUNT(*) FROM WizardPuesto), (SELECT COUNT(*) FROM WizardLugar), (SELECT COUNT(*) FROM WizardNomina), (SELECT COUNT(*) FROM WizardGrupoPago)"));
            // The sindicato column is replaced by NULL in the query, so it goes unchecked.
            // Employees keep their department and grupo de pago ids while puesto, lugar and nómina
            // stay null, even though WizardGrupoPago itself stays empty.
            Assert.Equal("1|Juan Perez|2|||||2|AAA010101AA1; 2|Maria Lopez|1|||||2|AAA010101AA1; 3|Carlos Ruiz|2|||||1|BBB020202BB2", Rows(Personas.Replace("WizardPersonaSindicatoId", "NULL")));
         }
         using (var h = new TestHost())
         {
            Company(h);
            // Only the registros patronales flag is set, yet the counts below show that the
            // puestos, nóminas and employees are built too.
            var flags = new SdtSDTInicializarTablas(new GeneXus.Application.GxContext()) { gxTpr_Isinicializarregistrospatronales = true };
            short status;
            string mensaje;
            new GeneXus.Programs.wizardinicializartablas().execute("ABC", "ana", flags, out status, out mensaje);
            Assert.Equal("2|2|3|3", Rows("SELECT (SELECT COUNT(*) FROM WizardPuesto), (SELECT COUNT(*) FROM WizardRegPatronal), (SELECT COUNT(*) FROM WizardNomina), (SELECT COUNT(*) FROM WizardPersona)"));
         }
      }

      [Fact]
      public void A_second_run_adds_only_a_razon_social_joined_since_and_copies_nothing_twice( )
      {
         using (var h = new TestHost())
         {
            var sesion = Company(h, "(5, 1, 1)");
            Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            // At first only AAA's two employees are copied.
            Assert.Equal("1|Juan Perez|2|2|1|1|1|2|AAA010101AA1; 2|Maria Lopez|1|1|1|2|2|2|AAA010101AA1", Rows(Personas));
            // BBB joins the wizard, and Juan has moved from AAA to BBB.
            h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID) VALUES (5, 2, 2)");
            // A manual edit to an employee already copied; the expectation below shows later runs
            // leave that name alone.
            h.Sql("Default", "UPDATE WizardPersona SET WizardPersonaNombre = 'Maria L.' WHERE WizardPersonaId = 2");
            // A new receipt for the same receptor RFC as employee 1 of AAA, now under BBB with
            // number 7, department Compras and puesto Gerente.
            h.Sql("DatosExternos", "INSERT INTO BF_CFDI (idGrupoEmpresarial, rfcEmisor, rfcReceptor, NumEmpleado, NombreEmp, PeriodicidadPago, TipoJornada, Sindicalizado, DescCompania, Departamento, Puesto, FechaInicioRelLaboral, RegistroPatronal) VALUES "
               + "('ABC', 'BBB020202BB2', 'PEGJ800101AB1', 7, 'Juan Perez', '02', '01', 'No', 'Beta Servicios SC', 'Compras', 'Gerente', '2020-03-15', 'Z7654321109')");
            // Running twice checks that a repeated run adds nothing more.
            for (int i = 0; i < 2; i++)
               Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            // The moved employee keeps WizardPersonaId 1 but takes Compras (1), Gerente (1), the
            // BBB lugar (2), nómina 3 and BBB as emisor; BBB's other employee is added as 3, and
            // the edited name survives.
            Assert.Equal("1|Juan Perez|1|1|2|3|1|1|BBB020202BB2; 2|Maria L.|1|1|1|2|2|2|AAA010101AA1; 3|Carlos Ruiz|2|2|2|3|1|1|BBB020202BB2", Rows(Personas));
            Assert.Equal("7", Rows("SELECT WizardPersonaNumEmpleado FROM WizardPersona WHERE WizardPersonaId = 1"));
            // The counts equal those of one run over both razones sociales, and no second wizard
            // is opened.
            Assert.Equal("3|2|2|3|9|1", Rows("SELECT (SELECT COUNT(*) FROM WizardDepartamento), (SELECT COUNT(*) FROM WizardPuesto), (SELECT COUNT(*) FROM WizardLugar), (SELECT COUNT(*) FROM WizardNomina), (SELECT COUNT(*) FROM WizardGrupoPago), (SELECT COUNT(*) FROM Wizard)"));
         }
      }

      [Fact]
      public void A_moved_employee_without_department_or_start_date_goes_to_SIN_DEPARTAMENTO_without_the_previous_rows_date( )
      {
         using (var h = new TestHost())
         {
            var sesion = Company(h, "(5, 1, 1)");
            Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            h.Sql("Default", "INSERT INTO WizardRazonSocial (WizardId, WizardRazonSocialId, RazonSocialID) VALUES (5, 2, 2)");
            // The moved employee's Departamento and FechaInicioRelLaboral are both empty.
            h.Sql("DatosExternos", "INSERT INTO BF_CFDI (idGrupoEmpresarial, rfcEmisor, rfcReceptor, NumEmpleado, NombreEmp, PeriodicidadPago, TipoJornada, Sindicalizado, DescCompania, Departamento, Puesto, FechaInicioRelLaboral, RegistroPatronal) VALUES "
               + "('ABC', 'BBB020202BB2', 'PEGJ800101AB1', 7, 'Juan Perez', '02', '01', 'No', 'Beta Servicios SC', '', 'Gerente', '', 'Z7654321109')");
            Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            // Carlos Ruiz (2021-06-01) is read just before Juan.
            Assert.Equal("3|0001-01-01 00:00:00", Rows("SELECT WizardPersonaDepId, WizardPersonaSueldoInicioRelLa FROM WizardPersona WHERE WizardId = 5 AND WizardPersonaRFC = 'PEGJ800101AB1'"));
         }
      }

      /// <summary>Generates the template of code for wizard 5, writes the row (if any) after its last one, uploads it as it
      /// was downloaded and answers the per-row results, each of which must be accepted.</summary>
      static JArray RoundTrip( TestHost h, JObject sesion, string code, params string[] added )
      {
         // Called with CatalogoId 0 to produce the file; RutaArchivo is resolved under the host's
         // web folder.
         JObject r = h.Call("CWizardPlantillaGenerico", new { SDTSesion = sesion, WizardId = "5", CatalogoId = "0", SubcatalogoId = code });
         string file = Path.Combine(h.Folder, "web", (string)r["RutaArchivo"]);
         if (added.Length > 0)
            Wizard.Put(file, Wizard.Read(file).Length + 1, added);
         // The upload uses CatalogoId 1 and the same relative path, so the service reads back the
         // file just edited.
         var res = (JArray)h.Call("EWizardPersonalizaGenerico", new { SDTSesion = sesion, WizardId = "5", CatalogoId = "1", SubcatalogoId = code, RutaArchivo = (string)r["RutaArchivo"] })["col_ResultadoProcesamiento"];
         Assert.NotEmpty(res);
         // Each row's own message is the assertion text, so a rejected row explains itself.
         Assert.All(res, x => Assert.True((bool)x["ResultadoIsOk"], (string)x["ResultadoMensajes"]));
         return res;
      }

      [Fact]
      public void The_unchanged_employee_union_template_finds_the_union_Sin_Descripcion_by_its_upper_cased_name( )
      {
         using (var h = new TestHost())
         {
            var sesion = Company(h);
            Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            // SINEMP round trip with no rows added.
            RoundTrip(h, sesion, "SINEMP");
            // The unionized employee still points at sindicato 2, whose stored description keeps
            // its mixed case and accent.
            Assert.Equal("Maria Lopez|Sin Descripción", Rows("SELECT p.WizardPersonaNombre, s.WizardSindicatoDesc FROM WizardPersona p JOIN WizardSindicato s ON s.WizardId = 5 AND s.WizardSindicatoId = p.WizardPersonaSindicatoId WHERE s.WizardSindicatoId = 2"));
         }
      }

      [Fact]
      public void A_union_added_to_the_union_template_takes_the_id_after_the_highest_and_the_others_stay_once( )
      {
         using (var h = new TestHost())
         {
            var sesion = Company(h);
            Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            // One row is appended with the cells ABC, 7, SI and SINDICATO NACIONAL.
            var res = RoundTrip(h, sesion, "SIN", "ABC", "7", "SI", "SINDICATO NACIONAL");
            // Results come one per template row: sindicatos 1 and 2 keep their ids with empty
            // messages, and the new one gets 3, one past the highest.
            Assert.Equal(new[] { "1|", "2|", "3| Se agregó el sindicato: SINDICATO NACIONAL" }, res.Select(x => (long)x["ResultadoNuevoId"] + "|" + (string)x["ResultadoMensajes"]));
            Assert.Equal("1|No Aplica; 2|Sin Descripción; 3|SINDICATO NACIONAL", Rows("SELECT WizardSindicatoId, WizardSindicatoDesc FROM WizardSindicato WHERE WizardId = 5 ORDER BY 1"));
         }
      }

      [Fact]
      public void EInicializarWizard_refuses_a_bad_session_user_or_company_and_opens_a_wizard_when_none_is_pending( )
      {
         using (var h = new TestHost())
         {
            var sesion = Company(h);
            // With every wizard closed, a valid call must open a new one.
            h.Sql("Default", "UPDATE Wizard SET WizardEstado = 'FIN'");
            // An empty Username gives status 1 with this message.
            var r = h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "" });
            Assert.Equal("1|El parámetro Usuario no puede ser nulo", (int)r["estatus"] + "|" + (string)r["mensaje"]);
            r = h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "QQQ", Username = "ana" });
            Assert.Equal("1|No existe la Empresa: QQQ", (int)r["estatus"] + "|" + (string)r["mensaje"]);
            // A copy of the session with a made-up token must be refused as well.
            var otra = (JObject)sesion.DeepClone();
            otra["SesionToken"] = "inventado";
            Assert.Equal(1, (int)h.Call("EInicializarWizard", new { SDTSesion = otra, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            // None of the refused calls created or claimed a wizard: wizard 5 is still FIN with no
            // user.
            Assert.Equal("5|FIN|", Rows("SELECT WizardId, WizardEstado, WizardUsuario FROM Wizard"));
            Assert.Equal(0, (int)h.Call("EInicializarWizard", new { SDTSesion = sesion, Mb_Epr_cod = "ABC", Username = "ana" })["estatus"]);
            // The valid call opens wizard 6, the next id, pending and assigned to the caller.
            Assert.Equal("5|FIN|; 6|PEN|ana", Rows("SELECT WizardId, WizardEstado, WizardUsuario FROM Wizard ORDER BY 1"));
            // Wizard 6 gets the three departments but no employees, while the WizardRazonSocial
            // rows that Company inserts all point at wizard 5.
            Assert.Equal("6|3|0", Rows("SELECT MIN(WizardId), COUNT(*), (SELECT COUNT(*) FROM WizardPersona) FROM WizardDepartamento"));
         }
      }
   }
}
