/*
 * Copies the employees of one company group and receptor RFC from the DatosExternos store into the
 * WizardPersona records of one wizard. Each of the three entry points (execute, executeUdp,
 * executeSubmit) stores its parameters in fields, calls initialize to build the result buffers and
 * data store providers, and then runs executePrivate. executePrivate reads a starting id and then
 * walks the external rows. For each row it derives ids through lookup procedures, updates every
 * WizardPersona row that matches the wizard and RFC or inserts a new one, and commits once at the
 * end. The status and message fields carry the outcome back, and cleanup closes connections only
 * for an instance that created its own context. The six helper classes at the end define no
 * cursors, for the stores this procedure never queries.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Data.SqlTypes;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// A wizard step that copies employees of one company group and receptor RFC from the external
   /// payroll store into the WizardPersona records for a wizard.
   /// </summary>
   public class wizardinicializartablasemp : GXProcedure
   {
      /// <summary>
      /// Used when running on its own. It builds and owns a fresh context, so cleanup closes its
      /// connections.
      /// </summary>
      public wizardinicializartablasemp( )
      {
         // A new GxContext is created and its data stores are loaded before any GetDataStore call.
         // The constructor that takes a context skips this load and reads the stores straight from
         // the context it is given.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when called by another program. It shares the caller's context and leaves the
      /// connections open.
      /// </summary>
      public wizardinicializartablasemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has nothing to release: executePrivate closes each cursor as soon as it is done with it,
      /// and cleanup handles the connections.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Resets status to 0 and the message to empty before running. The caller receives whatever
      /// the run leaves in both.
      /// </summary>
      public void execute( long aP0_WizardId ,
                           string aP1_Mb_Epr_cod ,
                           string aP2_pRazonSocialRFC ,
                           string aP3_WizardUsuario ,
                           out short aP4_status ,
                           out string aP5_mensaje )
      {
         // The parameters go into fields because executePrivate takes no arguments and reads them
         // from there. executeSubmit hands them to another instance in the same way.
         this.AV9WizardId = aP0_WizardId;
         this.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV53pRazonSocialRFC = aP2_pRazonSocialRFC;
         this.AV29WizardUsuario = aP3_WizardUsuario;
         this.AV27status = 0 ;
         this.AV28mensaje = "" ;
         // initialize must run before executePrivate because it creates pr_default,
         // pr_datosexternos and the buffers they fill, which are otherwise null. It also clears
         // AV28mensaje, which executePrivate then sets to the OK text.
         initialize();
         executePrivate();
         // These are read after executePrivate returns. The caller sees 1 and the no-update
         // message if any insert failed, otherwise 0 and the OK text.
         aP4_status=this.AV27status;
         aP5_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// Returns the message, while the status comes back through the out parameter.
      /// </summary>
      public string executeUdp( long aP0_WizardId ,
                                string aP1_Mb_Epr_cod ,
                                string aP2_pRazonSocialRFC ,
                                string aP3_WizardUsuario ,
                                out short aP4_status )
      {
         // The message is written through the private aP5_mensaje field, so after execute returns
         // it holds the same value as AV28mensaje.
         execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_pRazonSocialRFC, aP3_WizardUsuario, out aP4_status, out aP5_mensaje);
         return AV28mensaje ;
      }

      /// <summary>
      /// Runs the import on a pool thread in a separate instance. The out values are the starting 0
      /// and empty message, not the result of the run.
      /// </summary>
      public void executeSubmit( long aP0_WizardId ,
                                 string aP1_Mb_Epr_cod ,
                                 string aP2_pRazonSocialRFC ,
                                 string aP3_WizardUsuario ,
                                 out short aP4_status ,
                                 out string aP5_mensaje )
      {
         // A separate instance is used because the work runs on another thread after this method
         // returns. The parameterless constructor gives it its own context, so its cleanup closes
         // that context's connections and not the caller's.
         wizardinicializartablasemp objwizardinicializartablasemp;
         objwizardinicializartablasemp = new wizardinicializartablasemp();
         objwizardinicializartablasemp.AV9WizardId = aP0_WizardId;
         objwizardinicializartablasemp.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         objwizardinicializartablasemp.AV53pRazonSocialRFC = aP2_pRazonSocialRFC;
         objwizardinicializartablasemp.AV29WizardUsuario = aP3_WizardUsuario;
         objwizardinicializartablasemp.AV27status = 0 ;
         objwizardinicializartablasemp.AV28mensaje = "" ;
         // The caller's configuration is applied to the new context before initialize builds the
         // providers on it.
         objwizardinicializartablasemp.context.SetSubmitInitialConfig(context);
         objwizardinicializartablasemp.initialize();
         // The culture is carried to the worker thread so that messages and parsing there use the
         // caller's settings.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwizardinicializartablasemp);
         aP4_status=this.AV27status;
         aP5_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// Logs any failure before rethrowing it. On a pool thread, nothing can catch the rethrown
      /// exception.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wizardinicializartablasemp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Runs the whole import as one unit: every employee row read from the external store is
      /// matched to a wizard record by wizard and receptor RFC, then updated or inserted, and a
      /// single commit at the end makes all of it durable together.
      /// </summary>
      void executePrivate( )
      {
         // The message starts as the localized OK text and only a failed insert replaces it.
         AV27status = 0;
         AV28mensaje = context.GetMessage( "OK", "");
         /* Using cursor P00436 */
         pr_default.execute(3, new Object[] {AV9WizardId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            AV10WizardPersonaId = P00436_A40000GXC1[0];
         }
         pr_default.close(3);
         // The department that an existing employee whose department is not found moves to.
         new GeneXus.Programs.pgetdepartamentoid(context ).execute(  AV9WizardId,  context.GetMessage( "SIN DEPARTAMENTO", ""), out  AV36id_SinDepartamento) ;
         /* Using cursor P00432 */
         pr_datosexternos.execute(0, new Object[] {AV12Mb_Epr_cod, AV53pRazonSocialRFC});
         // Status 101 means the cursor has no more rows. The external query returns only employees
         // of this group and receptor RFC, so an unmatched pair gives an empty loop and still ends
         // with status 0 and "OK".
         while ( (pr_datosexternos.getStatus(0) != 101) )
         {
            // Each pass copies the current row out of the one-element buffers, because readNext at
            // the end of the pass overwrites them.
            A43rfcEmisor = P00432_A43rfcEmisor[0] ;
            n43rfcEmisor = P00432_n43rfcEmisor[0] ;
            A76idGrupoEmpresarial = P00432_A76idGrupoEmpresarial[0] ;
            n76idGrupoEmpresarial = P00432_n76idGrupoEmpresarial[0] ;
            A45rfcReceptor = P00432_A45rfcReceptor[0] ;
            n45rfcReceptor = P00432_n45rfcReceptor[0] ;
            A1NumEmpleado = P00432_A1NumEmpleado[0] ;
            A47CURP = P00432_A47CURP[0] ;
            n47CURP = P00432_n47CURP[0] ;
            A49NumSeguridadSocial = P00432_A49NumSeguridadSocial[0] ;
            n49NumSeguridadSocial = P00432_n49NumSeguridadSocial[0] ;
            A50NombreEmp = P00432_A50NombreEmp[0] ;
            n50NombreEmp = P00432_n50NombreEmp[0] ;
            A63PeriodicidadPago = P00432_A63PeriodicidadPago[0] ;
            n63PeriodicidadPago = P00432_n63PeriodicidadPago[0] ;
            A62TipoJornada = P00432_A62TipoJornada[0] ;
            n62TipoJornada = P00432_n62TipoJornada[0] ;
            A73Sindicalizado = P00432_A73Sindicalizado[0] ;
            n73Sindicalizado = P00432_n73Sindicalizado[0] ;
            A72DescCompania = P00432_A72DescCompania[0] ;
            n72DescCompania = P00432_n72DescCompania[0] ;
            A55Departamento = P00432_A55Departamento[0] ;
            n55Departamento = P00432_n55Departamento[0] ;
            A60Puesto = P00432_A60Puesto[0] ;
            n60Puesto = P00432_n60Puesto[0] ;
            A58FechaInicioRelLaboral = P00432_A58FechaInicioRelLaboral[0] ;
            n58FechaInicioRelLaboral = P00432_n58FechaInicioRelLaboral[0] ;
            A46RegistroPatronal = P00432_A46RegistroPatronal[0] ;
            n46RegistroPatronal = P00432_n46RegistroPatronal[0] ;
            // The counter starts at the wizard's highest id, so a second razón social does not
            // reuse the ids of the first, and goes up once per external row, whether that row
            // ends in an update or an insert.
            AV10WizardPersonaId = (long)(AV10WizardPersonaId+1);
            // The trimmed receptor RFC is both the key used to find an existing record and the
            // value stored on insert, so lookups and inserts use the same form.
            AV14WizardPersonaRFC = StringUtil.Trim( A45rfcReceptor);
            AV15WizardPersonaNumEmpleado = A1NumEmpleado;
            AV16WizardPersonaCURP = StringUtil.Trim( A47CURP);
            // Non-numeric text parses to 0. Trimming first keeps padding in the fixed-width column
            // from affecting the parse.
            AV17WizardPersonaNSS = (long)(NumberUtil.Val( StringUtil.Trim( A49NumSeguridadSocial), "."));
            AV18WizardPersonaNombre = StringUtil.Trim( A50NombreEmp);
            // The cost center is fixed at 1, so the branch for positive cost center ids is always
            // taken.
            AV25WizardPersonaCCostoId = 1;
            // The periodicity and workday-type keys come in as text and are parsed to numbers. A
            // null or non-numeric value parses to 0 and is passed as 0 to the lookups.
            AV30PeriodicidadPagoId = (long)(NumberUtil.Val( StringUtil.Trim( A63PeriodicidadPago), "."));
            AV39TipoJornadaID = (long)(NumberUtil.Val( StringUtil.Trim( A62TipoJornada), "."));
            // Everything other than "no" counts as unionized for the payroll lookup, including an
            // empty or null value. This is a different rule from the one at line 179, so the two
            // flags can disagree for the same row.
            AV33WizardNominaSindicalizado = (bool)(((StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( A73Sindicalizado)), context.GetMessage( "no", ""))==0) ? false : true));
            AV13RazonSocialRFC = StringUtil.Trim( A43rfcEmisor);
            // GXt_char1 receives the periodicity literal through the out parameter, which replaces
            // the value it was seeded with.
            GXt_char1 = AV32WizardNominaCod;
            new GeneXus.Programs.pgetperiodicidadliteral(context ).execute(  AV30PeriodicidadPagoId, out  GXt_char1) ;
            // The payroll code is the periodicity literal, then the first three upper-cased
            // characters of the company description, then "001" for unionized or "000" otherwise.
            // For example, a literal L and a company "acme sa" that is unionized give L +
            // "ACM001".
            AV32WizardNominaCod = GXt_char1+StringUtil.Substring( StringUtil.Upper( StringUtil.Trim( A72DescCompania)), 1, 3)+(AV33WizardNominaSindicalizado ? "001" : "000");
            // The payroll is chosen by emitter RFC, periodicity, workday type and the loose
            // unionized flag. For example, an empty Sindicalizado value asks for a unionized
            // payroll here, while the stored flag set below is false and the union id becomes 1.
            new GeneXus.Programs.pgetnominaidxjorperrfc(context ).execute(  AV13RazonSocialRFC,  AV30PeriodicidadPagoId,  AV39TipoJornadaID,  AV33WizardNominaSindicalizado, out  AV35WizardNominaId) ;
            // Department and position are looked up within this wizard by their trimmed names. A
            // result of 0 or less is treated below as not found.
            new GeneXus.Programs.pgetdepartamentoid(context ).execute(  AV9WizardId,  StringUtil.Trim( A55Departamento), out  AV21WizardPersonaDepId) ;
            new GeneXus.Programs.pgetpuestoid(context ).execute(  AV9WizardId,  StringUtil.Trim( A60Puesto), out  AV22WizardPersonaPuestoId) ;
            // Only "si" (after trimming and lower-casing) counts as unionized for the stored flag
            // and the union id. Any other text, including an empty value, gives false.
            AV23isSindicalizado = (bool)(((StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( A73Sindicalizado)), context.GetMessage( "si", ""))==0) ? true : false));
            // The default payment group depends only on the periodicity id, so every row whose
            // periodicity does not parse looks it up with 0.
            new GeneXus.Programs.pgetgrupopagodefault(context ).execute(  AV30PeriodicidadPagoId, out  AV45WizardGrupoPagoId) ;
            AV47Dato_InicioRelLaboral = A58FechaInicioRelLaboral;
            // This is reset for every row, so a date parsed for an earlier employee never carries
            // over when this row's text has fewer than three parts.
            AV46WizardPersonaSueldoInicioRelLaboral = DateTime.MinValue;
            // Expects the start date as year-month-day separated by hyphens; "2020-03-15" splits
            // into 2020, 3 and 15, which become the stored date. The collection is read from index
            // 1 upward, so Item(1) is the year.
            AV48partes_Split = GxRegex.Split(AV47Dato_InicioRelLaboral,"-");
            // With fewer than three parts the date stays empty, so anything other than a
            // hyphenated year-month-day is not parsed here.
            if ( AV48partes_Split.Count>=3 )
            {
               // A string with more than three parts, such as 2020-03-15-1, still uses only the
               // first three. Each part goes through the numeric parse, so a non-numeric part
               // becomes 0 before YMDToD builds the date.
               AV49fecha_AAAA = (short)(NumberUtil.Val( ((string)AV48partes_Split.Item(1)), "."));
               AV50fecha_MM = (short)(NumberUtil.Val( ((string)AV48partes_Split.Item(2)), "."));
               AV51fecha_DD = (short)(NumberUtil.Val( ((string)AV48partes_Split.Item(3)), "."));
               AV46WizardPersonaSueldoInicioRelLaboral = context.localUtil.YMDToD( AV49fecha_AAAA, AV50fecha_MM, AV51fecha_DD);
            }
            // The workplace is found by the upper-cased, trimmed registration text taken from the
            // external record.
            AV52WizardLugarRegPatronal = StringUtil.Trim( StringUtil.Upper( A46RegistroPatronal));
            new pgetlugartrabajoxregpatronal(context ).execute(  AV52WizardLugarRegPatronal, out  AV24WizardPersonaLugarId) ;
            // This is cleared before the lookup, and any row the lookup returns sets it. That flag
            // alone decides between update and insert for this external row.
            AV19isExiste = false;
            /* Using cursor P00433 */
            pr_default.execute(0, new Object[] {AV9WizardId, AV14WizardPersonaRFC});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // A18WizardId and A23WizardPersonaId from this row are passed last to the update.
               // Every other column read here except the RFC is replaced below before the update
               // runs.
               A115WizardPersonaRFC = P00433_A115WizardPersonaRFC[0] ;
               A18WizardId = P00433_A18WizardId[0] ;
               A116WizardPersonaNumEmpleado = P00433_A116WizardPersonaNumEmpleado[0] ;
               A117WizardPersonaCURP = P00433_A117WizardPersonaCURP[0] ;
               A118WizardPersonaNSS = P00433_A118WizardPersonaNSS[0] ;
               A134WizardPersonaNombre = P00433_A134WizardPersonaNombre[0] ;
               A135WizardPersonaSindicalizado = P00433_A135WizardPersonaSindicalizado[0] ;
               A26WizardPersonaDepWizId = P00433_A26WizardPersonaDepWizId[0] ;
               n26WizardPersonaDepWizId = P00433_n26WizardPersonaDepWizId[0] ;
               A27WizardPersonaDepId = P00433_A27WizardPersonaDepId[0] ;
               n27WizardPersonaDepId = P00433_n27WizardPersonaDepId[0] ;
               A32WizardPersonaPuestoWizId = P00433_A32WizardPersonaPuestoWizId[0] ;
               n32WizardPersonaPuestoWizId = P00433_n32WizardPersonaPuestoWizId[0] ;
               A33WizardPersonaPuestoId = P00433_A33WizardPersonaPuestoId[0] ;
               n33WizardPersonaPuestoId = P00433_n33WizardPersonaPuestoId[0] ;
               A28WizardPersonaLugWizId = P00433_A28WizardPersonaLugWizId[0] ;
               n28WizardPersonaLugWizId = P00433_n28WizardPersonaLugWizId[0] ;
               A29WizardPersonaLugarId = P00433_A29WizardPersonaLugarId[0] ;
               n29WizardPersonaLugarId = P00433_n29WizardPersonaLugarId[0] ;
               A24WizardPersonaCCostoWizId = P00433_A24WizardPersonaCCostoWizId[0] ;
               n24WizardPersonaCCostoWizId = P00433_n24WizardPersonaCCostoWizId[0] ;
               A25WizardPersonaCCostoId = P00433_A25WizardPersonaCCostoId[0] ;
               n25WizardPersonaCCostoId = P00433_n25WizardPersonaCCostoId[0] ;
               A30WizardPersonaNominaWizId = P00433_A30WizardPersonaNominaWizId[0] ;
               n30WizardPersonaNominaWizId = P00433_n30WizardPersonaNominaWizId[0] ;
               A31WizardPersonaNominaId = P00433_A31WizardPersonaNominaId[0] ;
               n31WizardPersonaNominaId = P00433_n31WizardPersonaNominaId[0] ;
               A199WizardPersonaSindicatoWizId = P00433_A199WizardPersonaSindicatoWizId[0] ;
               n199WizardPersonaSindicatoWizId = P00433_n199WizardPersonaSindicatoWizId[0] ;
               A200WizardPersonaSindicatoId = P00433_A200WizardPersonaSindicatoId[0] ;
               n200WizardPersonaSindicatoId = P00433_n200WizardPersonaSindicatoId[0] ;
               A201WizardPersonaGruPagoWizId = P00433_A201WizardPersonaGruPagoWizId[0] ;
               n201WizardPersonaGruPagoWizId = P00433_n201WizardPersonaGruPagoWizId[0] ;
               A202WizardPersonaGruPagoId = P00433_A202WizardPersonaGruPagoId[0] ;
               n202WizardPersonaGruPagoId = P00433_n202WizardPersonaGruPagoId[0] ;
               A225WizardPersonaSueldoInicioRelLa = P00433_A225WizardPersonaSueldoInicioRelLa[0] ;
               A692WizardPersonaRFCEmisor = P00433_A692WizardPersonaRFCEmisor[0] ;
               A23WizardPersonaId = P00433_A23WizardPersonaId[0] ;
               AV19isExiste = true;
               // Scalar columns are overwritten with the external values without any check, so a
               // blank name or CURP in the external row blanks the stored one.
               A116WizardPersonaNumEmpleado = AV15WizardPersonaNumEmpleado;
               A117WizardPersonaCURP = AV16WizardPersonaCURP;
               A118WizardPersonaNSS = AV17WizardPersonaNSS;
               A134WizardPersonaNombre = AV18WizardPersonaNombre;
               A135WizardPersonaSindicalizado = AV23isSindicalizado;
               // A reference is written only when its lookup returned a positive id. In the update
               // path the department always gets a value instead of NULL.
               if ( AV21WizardPersonaDepId > 0 )
               {
                  A26WizardPersonaDepWizId = AV9WizardId;
                  n26WizardPersonaDepWizId = false;
                  A27WizardPersonaDepId = AV21WizardPersonaDepId;
                  n27WizardPersonaDepId = false;
               }
               else
               {
                  // For example, a department name missing from the wizard's catalog returns 0 or
                  // less, and the record is pointed at the SIN DEPARTAMENTO id looked up before
                  // the loop.
                  A26WizardPersonaDepWizId = AV9WizardId;
                  n26WizardPersonaDepWizId = false;
                  A27WizardPersonaDepId = AV36id_SinDepartamento;
                  n27WizardPersonaDepId = false;
               }
               // Each reference is a pair, the wizard id and the looked-up id. Both are written
               // together or both are set to NULL, so a reference with only one of its two columns
               // filled is never written.
               if ( AV22WizardPersonaPuestoId > 0 )
               {
                  A32WizardPersonaPuestoWizId = AV9WizardId;
                  n32WizardPersonaPuestoWizId = false;
                  A33WizardPersonaPuestoId = AV22WizardPersonaPuestoId;
                  n33WizardPersonaPuestoId = false;
               }
               else
               {
                  A32WizardPersonaPuestoWizId = 0;
                  n32WizardPersonaPuestoWizId = false;
                  // Setting the null flag after the value makes the update write NULL to the
                  // column instead of 0. The same pattern is used for every optional reference
                  // below.
                  n32WizardPersonaPuestoWizId = true;
                  A33WizardPersonaPuestoId = 0;
                  n33WizardPersonaPuestoId = false;
                  n33WizardPersonaPuestoId = true;
               }
               if ( AV24WizardPersonaLugarId > 0 )
               {
                  A28WizardPersonaLugWizId = AV9WizardId;
                  n28WizardPersonaLugWizId = false;
                  A29WizardPersonaLugarId = AV24WizardPersonaLugarId;
                  n29WizardPersonaLugarId = false;
               }
               else
               {
                  A28WizardPersonaLugWizId = 0;
                  n28WizardPersonaLugWizId = false;
                  n28WizardPersonaLugWizId = true;
                  A29WizardPersonaLugarId = 0;
                  n29WizardPersonaLugarId = false;
                  n29WizardPersonaLugarId = true;
               }
               if ( AV25WizardPersonaCCostoId > 0 )
               {
                  A24WizardPersonaCCostoWizId = AV9WizardId;
                  n24WizardPersonaCCostoWizId = false;
                  A25WizardPersonaCCostoId = AV25WizardPersonaCCostoId;
                  n25WizardPersonaCCostoId = false;
               }
               else
               {
                  A24WizardPersonaCCostoWizId = 0;
                  n24WizardPersonaCCostoWizId = false;
                  n24WizardPersonaCCostoWizId = true;
                  A25WizardPersonaCCostoId = 0;
                  n25WizardPersonaCCostoId = false;
                  n25WizardPersonaCCostoId = true;
               }
               if ( AV35WizardNominaId > 0 )
               {
                  A30WizardPersonaNominaWizId = AV9WizardId;
                  n30WizardPersonaNominaWizId = false;
                  A31WizardPersonaNominaId = AV35WizardNominaId;
                  n31WizardPersonaNominaId = false;
               }
               else
               {
                  A30WizardPersonaNominaWizId = 0;
                  n30WizardPersonaNominaWizId = false;
                  n30WizardPersonaNominaWizId = true;
                  A31WizardPersonaNominaId = 0;
                  n31WizardPersonaNominaId = false;
                  n31WizardPersonaNominaId = true;
               }
               A199WizardPersonaSindicatoWizId = AV9WizardId;
               n199WizardPersonaSindicatoWizId = false;
               // The union id is 2 for unionized and 1 otherwise. It is always written together
               // with the wizard id and is never NULL.
               if ( AV23isSindicalizado )
               {
                  A200WizardPersonaSindicatoId = 2;
                  n200WizardPersonaSindicatoId = false;
               }
               else
               {
                  A200WizardPersonaSindicatoId = 1;
                  n200WizardPersonaSindicatoId = false;
               }
               if ( AV45WizardGrupoPagoId > 0 )
               {
                  A201WizardPersonaGruPagoWizId = AV9WizardId;
                  n201WizardPersonaGruPagoWizId = false;
                  A202WizardPersonaGruPagoId = AV45WizardGrupoPagoId;
                  n202WizardPersonaGruPagoId = false;
               }
               else
               {
                  A201WizardPersonaGruPagoWizId = 0;
                  n201WizardPersonaGruPagoWizId = false;
                  n201WizardPersonaGruPagoWizId = true;
                  A202WizardPersonaGruPagoId = 0;
                  n202WizardPersonaGruPagoId = false;
                  n202WizardPersonaGruPagoId = true;
               }
               // A row whose date did not parse stores DateTime.MinValue, the value reset for each
               // row.
               A225WizardPersonaSueldoInicioRelLa = AV46WizardPersonaSueldoInicioRelLaboral;
               // The emitter RFC comes from the external row, not from a parameter of the
               // procedure.
               A692WizardPersonaRFCEmisor = AV13RazonSocialRFC;
               /* Using cursor P00434 */
               pr_default.execute(1, new Object[] {A116WizardPersonaNumEmpleado, A117WizardPersonaCURP, A118WizardPersonaNSS, A134WizardPersonaNombre, A135WizardPersonaSindicalizado, n26WizardPersonaDepWizId, A26WizardPersonaDepWizId, n27WizardPersonaDepId, A27WizardPersonaDepId, n32WizardPersonaPuestoWizId, A32WizardPersonaPuestoWizId, n33WizardPersonaPuestoId, A33WizardPersonaPuestoId, n28WizardPersonaLugWizId, A28WizardPersonaLugWizId, n29WizardPersonaLugarId, A29WizardPersonaLugarId, n24WizardPersonaCCostoWizId, A24WizardPersonaCCostoWizId, n25WizardPersonaCCostoId, A25WizardPersonaCCostoId, n30WizardPersonaNominaWizId, A30WizardPersonaNominaWizId, n31WizardPersonaNominaId, A31WizardPersonaNominaId, n199WizardPersonaSindicatoWizId, A199WizardPersonaSindicatoWizId, n200WizardPersonaSindicatoId, A200WizardPersonaSindicatoId, n201WizardPersonaGruPagoWizId, A201WizardPersonaGruPagoWizId, n202WizardPersonaGruPagoId, A202WizardPersonaGruPagoId, A225WizardPersonaSueldoInicioRelLa, A692WizardPersonaRFCEmisor, A18WizardId, A23WizardPersonaId});
               // The cursor is closed right after it runs, so cursor 1 can run again for the next
               // matching record or the next employee.
               pr_default.close(1);
               // Marks the cached WizardPersona data as changed so later reads through the smart
               // cache do not use stale rows.
               dsDefault.SmartCacheProvider.SetUpdated("WizardPersona");
               // Moves to the next record for this wizard and RFC; status 101 ends the loop.
               pr_default.readNext(0);
            }
            // Closing cursor 0 lets it run again with the next employee's RFC.
            pr_default.close(0);
            // The insert runs only when the locked lookup found no record for this wizard and RFC.
            if ( ! AV19isExiste )
            {
               A18WizardId = AV9WizardId;
               // The new id is the counter value for this row, not the next free id, because
               // updated rows also advanced the counter. With a starting value of 10, an update on
               // the first row and an insert on the second give the insert id 12.
               A23WizardPersonaId = AV10WizardPersonaId;
               A115WizardPersonaRFC = AV14WizardPersonaRFC;
               A116WizardPersonaNumEmpleado = AV15WizardPersonaNumEmpleado;
               A117WizardPersonaCURP = AV16WizardPersonaCURP;
               A118WizardPersonaNSS = AV17WizardPersonaNSS;
               A134WizardPersonaNombre = AV18WizardPersonaNombre;
               A135WizardPersonaSindicalizado = AV23isSindicalizado;
               // Unlike the update path, a department that is not found is stored as NULL here and
               // not as the SIN DEPARTAMENTO id. New employees therefore get no department, while
               // existing ones are moved to that id.
               if ( AV21WizardPersonaDepId > 0 )
               {
                  A26WizardPersonaDepWizId = AV9WizardId;
                  n26WizardPersonaDepWizId = false;
                  A27WizardPersonaDepId = AV21WizardPersonaDepId;
                  n27WizardPersonaDepId = false;
               }
               else
               {
                  A26WizardPersonaDepWizId = 0;
                  n26WizardPersonaDepWizId = false;
                  n26WizardPersonaDepWizId = true;
                  A27WizardPersonaDepId = 0;
                  n27WizardPersonaDepId = false;
                  n27WizardPersonaDepId = true;
               }
               if ( AV22WizardPersonaPuestoId > 0 )
               {
                  A32WizardPersonaPuestoWizId = AV9WizardId;
                  n32WizardPersonaPuestoWizId = false;
                  A33WizardPersonaPuestoId = AV22WizardPersonaPuestoId;
                  n33WizardPersonaPuestoId = false;
               }
               else
               {
                  A32WizardPersonaPuestoWizId = 0;
                  n32WizardPersonaPuestoWizId = false;
                  n32WizardPersonaPuestoWizId = true;
                  A33WizardPersonaPuestoId = 0;
                  n33WizardPersonaPuestoId = false;
                  n33WizardPersonaPuestoId = true;
               }
               if ( AV24WizardPersonaLugarId > 0 )
               {
                  A28WizardPersonaLugWizId = AV9WizardId;
                  n28WizardPersonaLugWizId = false;
                  A29WizardPersonaLugarId = AV24WizardPersonaLugarId;
                  n29WizardPersonaLugarId = false;
               }
               else
               {
                  A28WizardPersonaLugWizId = 0;
                  n28WizardPersonaLugWizId = false;
                  n28WizardPersonaLugWizId = true;
                  A29WizardPersonaLugarId = 0;
                  n29WizardPersonaLugarId = false;
                  n29WizardPersonaLugarId = true;
               }
               if ( AV25WizardPersonaCCostoId > 0 )
               {
                  A24WizardPersonaCCostoWizId = AV9WizardId;
                  n24WizardPersonaCCostoWizId = false;
                  A25WizardPersonaCCostoId = AV25WizardPersonaCCostoId;
                  n25WizardPersonaCCostoId = false;
               }
               else
               {
                  A24WizardPersonaCCostoWizId = 0;
                  n24WizardPersonaCCostoWizId = false;
                  n24WizardPersonaCCostoWizId = true;
                  A25WizardPersonaCCostoId = 0;
                  n25WizardPersonaCCostoId = false;
                  n25WizardPersonaCCostoId = true;
               }
               if ( AV35WizardNominaId > 0 )
               {
                  A30WizardPersonaNominaWizId = AV9WizardId;
                  n30WizardPersonaNominaWizId = false;
                  A31WizardPersonaNominaId = AV35WizardNominaId;
                  n31WizardPersonaNominaId = false;
               }
               else
               {
                  A30WizardPersonaNominaWizId = 0;
                  n30WizardPersonaNominaWizId = false;
                  n30WizardPersonaNominaWizId = true;
                  A31WizardPersonaNominaId = 0;
                  n31WizardPersonaNominaId = false;
                  n31WizardPersonaNominaId = true;
               }
               A199WizardPersonaSindicatoWizId = AV9WizardId;
               n199WizardPersonaSindicatoWizId = false;
               if ( AV23isSindicalizado )
               {
                  A200WizardPersonaSindicatoId = 2;
                  n200WizardPersonaSindicatoId = false;
               }
               else
               {
                  A200WizardPersonaSindicatoId = 1;
                  n200WizardPersonaSindicatoId = false;
               }
               if ( AV45WizardGrupoPagoId > 0 )
               {
                  A201WizardPersonaGruPagoWizId = AV9WizardId;
                  n201WizardPersonaGruPagoWizId = false;
                  A202WizardPersonaGruPagoId = AV45WizardGrupoPagoId;
                  n202WizardPersonaGruPagoId = false;
               }
               else
               {
                  A201WizardPersonaGruPagoWizId = 0;
                  n201WizardPersonaGruPagoWizId = false;
                  n201WizardPersonaGruPagoWizId = true;
                  A202WizardPersonaGruPagoId = 0;
                  n202WizardPersonaGruPagoId = false;
                  n202WizardPersonaGruPagoId = true;
               }
               A225WizardPersonaSueldoInicioRelLa = AV46WizardPersonaSueldoInicioRelLaboral;
               A692WizardPersonaRFCEmisor = AV13RazonSocialRFC;
               /* Using cursor P00435 */
               pr_default.execute(2, new Object[] {A18WizardId, A23WizardPersonaId, A115WizardPersonaRFC, A116WizardPersonaNumEmpleado, A117WizardPersonaCURP, A118WizardPersonaNSS, A134WizardPersonaNombre, A135WizardPersonaSindicalizado, n26WizardPersonaDepWizId, A26WizardPersonaDepWizId, n27WizardPersonaDepId, A27WizardPersonaDepId, n32WizardPersonaPuestoWizId, A32WizardPersonaPuestoWizId, n33WizardPersonaPuestoId, A33WizardPersonaPuestoId, n28WizardPersonaLugWizId, A28WizardPersonaLugWizId, n29WizardPersonaLugarId, A29WizardPersonaLugarId, n24WizardPersonaCCostoWizId, A24WizardPersonaCCostoWizId, n25WizardPersonaCCostoId, A25WizardPersonaCCostoId, n30WizardPersonaNominaWizId, A30WizardPersonaNominaWizId, n31WizardPersonaNominaId, A31WizardPersonaNominaId, n199WizardPersonaSindicatoWizId, A199WizardPersonaSindicatoWizId, n200WizardPersonaSindicatoId, A200WizardPersonaSindicatoId, n201WizardPersonaGruPagoWizId, A201WizardPersonaGruPagoWizId, n202WizardPersonaGruPagoId, A202WizardPersonaGruPagoId, A225WizardPersonaSueldoInicioRelLa, A692WizardPersonaRFCEmisor});
               pr_default.close(2);
               // The cache is marked as changed even when the insert reports failure, because this
               // call comes before the status check.
               dsDefault.SmartCacheProvider.SetUpdated("WizardPersona");
               // Status 1 on the insert cursor is treated as a failed insert. It sets the context
               // error, the message and the returned status, but does not stop the loop.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  // Once set, status 1 stays for the rest of the run: a later successful insert
                  // clears Gx_err and Gx_emsg but not AV27status or AV28mensaje. For example, with
                  // three rows where only the second insert fails, the caller gets 1 and the
                  // no-update message.
                  AV27status = 1;
                  AV28mensaje = Gx_emsg;
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Fetches the next external row into the P00432 buffers; status 101 ends the outer
            // loop.
            pr_datosexternos.readNext(0);
         }
         pr_datosexternos.close(0);
         // The one commit for everything written in the loop. An exception before this point
         // leaves all the changes uncommitted.
         context.CommitDataStores("servicios.wizardinicializartablasemp",pr_default);
         // cleanup is the last step of every run that reaches the commit, whichever entry point
         // started it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context. A context
         // passed in by a caller stays open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has nothing to do, because executePrivate closes each cursor as soon as its loop or
      /// statement ends.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Result buffers are one-element arrays that each cursor fills in place. Their order must
      /// match the getResults mapping exactly.
      /// </summary>
      public override void initialize( )
      {
         AV28mensaje = "";
         scmdbuf = "";
         // Each external column has a value buffer and, where the column is nullable, a bool
         // buffer beside it; NumEmpleado has no null buffer.
         P00432_A43rfcEmisor = new string[] {""} ;
         P00432_n43rfcEmisor = new bool[] {false} ;
         P00432_A76idGrupoEmpresarial = new string[] {""} ;
         P00432_n76idGrupoEmpresarial = new bool[] {false} ;
         P00432_A45rfcReceptor = new string[] {""} ;
         P00432_n45rfcReceptor = new bool[] {false} ;
         P00432_A1NumEmpleado = new int[1] ;
         P00432_A47CURP = new string[] {""} ;
         P00432_n47CURP = new bool[] {false} ;
         P00432_A49NumSeguridadSocial = new string[] {""} ;
         P00432_n49NumSeguridadSocial = new bool[] {false} ;
         P00432_A50NombreEmp = new string[] {""} ;
         P00432_n50NombreEmp = new bool[] {false} ;
         P00432_A63PeriodicidadPago = new string[] {""} ;
         P00432_n63PeriodicidadPago = new bool[] {false} ;
         P00432_A62TipoJornada = new string[] {""} ;
         P00432_n62TipoJornada = new bool[] {false} ;
         P00432_A73Sindicalizado = new string[] {""} ;
         P00432_n73Sindicalizado = new bool[] {false} ;
         P00432_A72DescCompania = new string[] {""} ;
         P00432_n72DescCompania = new bool[] {false} ;
         P00432_A55Departamento = new string[] {""} ;
         P00432_n55Departamento = new bool[] {false} ;
         P00432_A60Puesto = new string[] {""} ;
         P00432_n60Puesto = new bool[] {false} ;
         P00432_A58FechaInicioRelLaboral = new string[] {""} ;
         P00432_n58FechaInicioRelLaboral = new bool[] {false} ;
         P00432_A46RegistroPatronal = new string[] {""} ;
         P00432_n46RegistroPatronal = new bool[] {false} ;
         A43rfcEmisor = "";
         A76idGrupoEmpresarial = "";
         A45rfcReceptor = "";
         A47CURP = "";
         A49NumSeguridadSocial = "";
         A50NombreEmp = "";
         A63PeriodicidadPago = "";
         A62TipoJornada = "";
         A73Sindicalizado = "";
         A72DescCompania = "";
         A55Departamento = "";
         A60Puesto = "";
         A58FechaInicioRelLaboral = "";
         A46RegistroPatronal = "";
         AV14WizardPersonaRFC = "";
         AV16WizardPersonaCURP = "";
         AV18WizardPersonaNombre = "";
         AV13RazonSocialRFC = "";
         AV32WizardNominaCod = "";
         GXt_char1 = "";
         AV47Dato_InicioRelLaboral = "";
         // The collection is created once here, and each row's GxRegex.Split result replaces it.
         AV48partes_Split = new GxSimpleCollection<string>();
         AV46WizardPersonaSueldoInicioRelLaboral = DateTime.MinValue;
         AV52WizardLugarRegPatronal = "";
         // A single long buffer for the value that cursor 3 reads as the base for new ids.
         P00436_A40000GXC1 = new long[1] ;
         // The buffers for cursor 0, in the order that cursor returns its columns; the lookup loop
         // copies them into the A fields.
         P00433_A115WizardPersonaRFC = new string[] {""} ;
         P00433_A18WizardId = new long[1] ;
         P00433_A116WizardPersonaNumEmpleado = new int[1] ;
         P00433_A117WizardPersonaCURP = new string[] {""} ;
         P00433_A118WizardPersonaNSS = new long[1] ;
         P00433_A134WizardPersonaNombre = new string[] {""} ;
         P00433_A135WizardPersonaSindicalizado = new bool[] {false} ;
         P00433_A26WizardPersonaDepWizId = new long[1] ;
         P00433_n26WizardPersonaDepWizId = new bool[] {false} ;
         P00433_A27WizardPersonaDepId = new long[1] ;
         P00433_n27WizardPersonaDepId = new bool[] {false} ;
         P00433_A32WizardPersonaPuestoWizId = new long[1] ;
         P00433_n32WizardPersonaPuestoWizId = new bool[] {false} ;
         P00433_A33WizardPersonaPuestoId = new long[1] ;
         P00433_n33WizardPersonaPuestoId = new bool[] {false} ;
         P00433_A28WizardPersonaLugWizId = new long[1] ;
         P00433_n28WizardPersonaLugWizId = new bool[] {false} ;
         P00433_A29WizardPersonaLugarId = new long[1] ;
         P00433_n29WizardPersonaLugarId = new bool[] {false} ;
         P00433_A24WizardPersonaCCostoWizId = new long[1] ;
         P00433_n24WizardPersonaCCostoWizId = new bool[] {false} ;
         P00433_A25WizardPersonaCCostoId = new long[1] ;
         P00433_n25WizardPersonaCCostoId = new bool[] {false} ;
         P00433_A30WizardPersonaNominaWizId = new long[1] ;
         P00433_n30WizardPersonaNominaWizId = new bool[] {false} ;
         P00433_A31WizardPersonaNominaId = new long[1] ;
         P00433_n31WizardPersonaNominaId = new bool[] {false} ;
         P00433_A199WizardPersonaSindicatoWizId = new long[1] ;
         P00433_n199WizardPersonaSindicatoWizId = new bool[] {false} ;
         P00433_A200WizardPersonaSindicatoId = new long[1] ;
         P00433_n200WizardPersonaSindicatoId = new bool[] {false} ;
         P00433_A201WizardPersonaGruPagoWizId = new long[1] ;
         P00433_n201WizardPersonaGruPagoWizId = new bool[] {false} ;
         P00433_A202WizardPersonaGruPagoId = new long[1] ;
         P00433_n202WizardPersonaGruPagoId = new bool[] {false} ;
         P00433_A225WizardPersonaSueldoInicioRelLa = new DateTime[] {DateTime.MinValue} ;
         P00433_A692WizardPersonaRFCEmisor = new string[] {""} ;
         P00433_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "";
         A117WizardPersonaCURP = "";
         A134WizardPersonaNombre = "";
         A225WizardPersonaSueldoInicioRelLa = DateTime.MinValue;
         A692WizardPersonaRFCEmisor = "";
         Gx_emsg = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // The six stores this procedure never queries get providers with empty buffer lists, and
         // no cursor is ever run on them.
         pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablasemp__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new wizardinicializartablasemp__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablasemp__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablasemp__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablasemp__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablasemp__azurebovedaf(),
            new Object[][] {
            }
         );
         // The external provider has one cursor, index 0, and its buffer list is the 29 P00432
         // arrays, each value followed by its null flag where it has one.
         pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablasemp__datosexternos(),
            new Object[][] {
                new Object[] {
               P00432_A43rfcEmisor, P00432_n43rfcEmisor, P00432_A76idGrupoEmpresarial, P00432_n76idGrupoEmpresarial, P00432_A45rfcReceptor, P00432_n45rfcReceptor, P00432_A1NumEmpleado, P00432_A47CURP, P00432_n47CURP, P00432_A49NumSeguridadSocial,
               P00432_n49NumSeguridadSocial, P00432_A50NombreEmp, P00432_n50NombreEmp, P00432_A63PeriodicidadPago, P00432_n63PeriodicidadPago, P00432_A62TipoJornada, P00432_n62TipoJornada, P00432_A73Sindicalizado, P00432_n73Sindicalizado, P00432_A72DescCompania,
               P00432_n72DescCompania, P00432_A55Departamento, P00432_n55Departamento, P00432_A60Puesto, P00432_n60Puesto, P00432_A58FechaInicioRelLaboral, P00432_n58FechaInicioRelLaboral, P00432_A46RegistroPatronal, P00432_n46RegistroPatronal
               }
            }
         );
         // The four buffer entries match the cursor indexes used by execute: 0 is the per-row
         // lookup with the P00433 buffers, 1 is the update, 2 is the insert, and 3 is the
         // starting-id read with P00436. Cursors 1 and 2 return nothing.
         pr_default = new DataStoreProvider(context, new wizardinicializartablasemp__default(),
            new Object[][] {
                new Object[] {
               P00433_A115WizardPersonaRFC, P00433_A18WizardId, P00433_A116WizardPersonaNumEmpleado, P00433_A117WizardPersonaCURP, P00433_A118WizardPersonaNSS, P00433_A134WizardPersonaNombre, P00433_A135WizardPersonaSindicalizado, P00433_A26WizardPersonaDepWizId, P00433_n26WizardPersonaDepWizId, P00433_A27WizardPersonaDepId,
               P00433_n27WizardPersonaDepId, P00433_A32WizardPersonaPuestoWizId, P00433_n32WizardPersonaPuestoWizId, P00433_A33WizardPersonaPuestoId, P00433_n33WizardPersonaPuestoId, P00433_A28WizardPersonaLugWizId, P00433_n28WizardPersonaLugWizId, P00433_A29WizardPersonaLugarId, P00433_n29WizardPersonaLugarId, P00433_A24WizardPersonaCCostoWizId,
               P00433_n24WizardPersonaCCostoWizId, P00433_A25WizardPersonaCCostoId, P00433_n25WizardPersonaCCostoId, P00433_A30WizardPersonaNominaWizId, P00433_n30WizardPersonaNominaWizId, P00433_A31WizardPersonaNominaId, P00433_n31WizardPersonaNominaId, P00433_A199WizardPersonaSindicatoWizId, P00433_n199WizardPersonaSindicatoWizId, P00433_A200WizardPersonaSindicatoId,
               P00433_n200WizardPersonaSindicatoId, P00433_A201WizardPersonaGruPagoWizId, P00433_n201WizardPersonaGruPagoWizId, P00433_A202WizardPersonaGruPagoId, P00433_n202WizardPersonaGruPagoId, P00433_A225WizardPersonaSueldoInicioRelLa, P00433_A692WizardPersonaRFCEmisor, P00433_A23WizardPersonaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00436_A40000GXC1
               }
            }
         );
      }

      /// <summary>
      /// Status 0 until an insert fails, then 1 for the rest of the run.
      /// </summary>
      private short AV27status ;
      private short AV49fecha_AAAA ;
      private short AV50fecha_MM ;
      private short AV51fecha_DD ;
      private int A1NumEmpleado ;
      private int AV15WizardPersonaNumEmpleado ;
      private int A116WizardPersonaNumEmpleado ;
      private int GX_INS23 ;
      private long AV9WizardId ;
      /// <summary>
      /// Holds the base value read by cursor 3, and after that the id assigned to the current
      /// external row.
      /// </summary>
      private long AV10WizardPersonaId ;
      private long[] P00436_A40000GXC1 ;
      private long AV17WizardPersonaNSS ;
      private long AV25WizardPersonaCCostoId ;
      private long AV30PeriodicidadPagoId ;
      private long AV39TipoJornadaID ;
      private long AV35WizardNominaId ;
      private long AV21WizardPersonaDepId ;
      private long AV22WizardPersonaPuestoId ;
      private long AV45WizardGrupoPagoId ;
      private long AV24WizardPersonaLugarId ;
      private long A18WizardId ;
      private long A118WizardPersonaNSS ;
      private long A26WizardPersonaDepWizId ;
      private long A27WizardPersonaDepId ;
      private long A32WizardPersonaPuestoWizId ;
      private long A33WizardPersonaPuestoId ;
      private long A28WizardPersonaLugWizId ;
      private long A29WizardPersonaLugarId ;
      private long A24WizardPersonaCCostoWizId ;
      private long A25WizardPersonaCCostoId ;
      private long A30WizardPersonaNominaWizId ;
      private long A31WizardPersonaNominaId ;
      private long A199WizardPersonaSindicatoWizId ;
      private long A200WizardPersonaSindicatoId ;
      private long A201WizardPersonaGruPagoWizId ;
      private long A202WizardPersonaGruPagoId ;
      private long A23WizardPersonaId ;
      /// <summary>
      /// The id of the SIN DEPARTAMENTO department, looked up once per run and used only when
      /// updating an existing record.
      /// </summary>
      private long AV36id_SinDepartamento ;
      private string AV12Mb_Epr_cod ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private DateTime AV46WizardPersonaSueldoInicioRelLaboral ;
      private DateTime A225WizardPersonaSueldoInicioRelLa ;
      /// <summary>
      /// Each n-prefixed flag pairs with the field of the same suffix and is true when that column
      /// is null. The cursors fill the flags alongside the values.
      /// </summary>
      private bool n43rfcEmisor ;
      private bool n76idGrupoEmpresarial ;
      private bool n45rfcReceptor ;
      private bool n47CURP ;
      private bool n49NumSeguridadSocial ;
      private bool n50NombreEmp ;
      private bool n63PeriodicidadPago ;
      private bool n62TipoJornada ;
      private bool n73Sindicalizado ;
      private bool n72DescCompania ;
      private bool n55Departamento ;
      private bool n60Puesto ;
      private bool n58FechaInicioRelLaboral ;
      private bool n46RegistroPatronal ;
      /// <summary>
      /// The loose union flag, true unless the text is no; it feeds the payroll lookup and the
      /// payroll code.
      /// </summary>
      private bool AV33WizardNominaSindicalizado ;
      /// <summary>
      /// The strict union flag, true only for si; it is stored on the record and selects union id 2
      /// or 1.
      /// </summary>
      private bool AV23isSindicalizado ;
      /// <summary>
      /// True when the lookup returned at least one record for the current RFC, which selects the
      /// update path over the insert.
      /// </summary>
      private bool AV19isExiste ;
      private bool A135WizardPersonaSindicalizado ;
      private bool n26WizardPersonaDepWizId ;
      private bool n27WizardPersonaDepId ;
      private bool n32WizardPersonaPuestoWizId ;
      private bool n33WizardPersonaPuestoId ;
      private bool n28WizardPersonaLugWizId ;
      private bool n29WizardPersonaLugarId ;
      private bool n24WizardPersonaCCostoWizId ;
      private bool n25WizardPersonaCCostoId ;
      private bool n30WizardPersonaNominaWizId ;
      private bool n31WizardPersonaNominaId ;
      private bool n199WizardPersonaSindicatoWizId ;
      private bool n200WizardPersonaSindicatoId ;
      private bool n201WizardPersonaGruPagoWizId ;
      private bool n202WizardPersonaGruPagoId ;
      private string AV28mensaje ;
      private string A43rfcEmisor ;
      private string A76idGrupoEmpresarial ;
      private string A45rfcReceptor ;
      private string A47CURP ;
      private string A49NumSeguridadSocial ;
      private string A50NombreEmp ;
      private string A63PeriodicidadPago ;
      private string A62TipoJornada ;
      private string A73Sindicalizado ;
      private string A72DescCompania ;
      private string A55Departamento ;
      private string A60Puesto ;
      private string A58FechaInicioRelLaboral ;
      private string A46RegistroPatronal ;
      private string AV53pRazonSocialRFC ;
      private string AV29WizardUsuario ;
      private string AV14WizardPersonaRFC ;
      private string AV16WizardPersonaCURP ;
      private string AV18WizardPersonaNombre ;
      private string AV13RazonSocialRFC ;
      private string AV32WizardNominaCod ;
      private string AV47Dato_InicioRelLaboral ;
      private string AV52WizardLugarRegPatronal ;
      private string A115WizardPersonaRFC ;
      private string A117WizardPersonaCURP ;
      private string A134WizardPersonaNombre ;
      private string A692WizardPersonaRFCEmisor ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the external store; only cursor 0, the employee read, is used on it.
      /// </summary>
      private IDataStoreProvider pr_datosexternos ;
      /// <summary>
      /// One-element buffers that cursor 0 of the external store overwrites on each fetch.
      /// </summary>
      private string[] P00432_A43rfcEmisor ;
      private bool[] P00432_n43rfcEmisor ;
      private string[] P00432_A76idGrupoEmpresarial ;
      private bool[] P00432_n76idGrupoEmpresarial ;
      private string[] P00432_A45rfcReceptor ;
      private bool[] P00432_n45rfcReceptor ;
      private int[] P00432_A1NumEmpleado ;
      private string[] P00432_A47CURP ;
      private bool[] P00432_n47CURP ;
      private string[] P00432_A49NumSeguridadSocial ;
      private bool[] P00432_n49NumSeguridadSocial ;
      private string[] P00432_A50NombreEmp ;
      private bool[] P00432_n50NombreEmp ;
      private string[] P00432_A63PeriodicidadPago ;
      private bool[] P00432_n63PeriodicidadPago ;
      private string[] P00432_A62TipoJornada ;
      private bool[] P00432_n62TipoJornada ;
      private string[] P00432_A73Sindicalizado ;
      private bool[] P00432_n73Sindicalizado ;
      private string[] P00432_A72DescCompania ;
      private bool[] P00432_n72DescCompania ;
      private string[] P00432_A55Departamento ;
      private bool[] P00432_n55Departamento ;
      private string[] P00432_A60Puesto ;
      private bool[] P00432_n60Puesto ;
      private string[] P00432_A58FechaInicioRelLaboral ;
      private bool[] P00432_n58FechaInicioRelLaboral ;
      private string[] P00432_A46RegistroPatronal ;
      private bool[] P00432_n46RegistroPatronal ;
      /// <summary>
      /// Provider for the default store, which holds WizardPersona and runs all four of its
      /// cursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the existing-record lookup overwrites on each fetch.
      /// </summary>
      private string[] P00433_A115WizardPersonaRFC ;
      private long[] P00433_A18WizardId ;
      private int[] P00433_A116WizardPersonaNumEmpleado ;
      private string[] P00433_A117WizardPersonaCURP ;
      private long[] P00433_A118WizardPersonaNSS ;
      private string[] P00433_A134WizardPersonaNombre ;
      private bool[] P00433_A135WizardPersonaSindicalizado ;
      private long[] P00433_A26WizardPersonaDepWizId ;
      private bool[] P00433_n26WizardPersonaDepWizId ;
      private long[] P00433_A27WizardPersonaDepId ;
      private bool[] P00433_n27WizardPersonaDepId ;
      private long[] P00433_A32WizardPersonaPuestoWizId ;
      private bool[] P00433_n32WizardPersonaPuestoWizId ;
      private long[] P00433_A33WizardPersonaPuestoId ;
      private bool[] P00433_n33WizardPersonaPuestoId ;
      private long[] P00433_A28WizardPersonaLugWizId ;
      private bool[] P00433_n28WizardPersonaLugWizId ;
      private long[] P00433_A29WizardPersonaLugarId ;
      private bool[] P00433_n29WizardPersonaLugarId ;
      private long[] P00433_A24WizardPersonaCCostoWizId ;
      private bool[] P00433_n24WizardPersonaCCostoWizId ;
      private long[] P00433_A25WizardPersonaCCostoId ;
      private bool[] P00433_n25WizardPersonaCCostoId ;
      private long[] P00433_A30WizardPersonaNominaWizId ;
      private bool[] P00433_n30WizardPersonaNominaWizId ;
      private long[] P00433_A31WizardPersonaNominaId ;
      private bool[] P00433_n31WizardPersonaNominaId ;
      private long[] P00433_A199WizardPersonaSindicatoWizId ;
      private bool[] P00433_n199WizardPersonaSindicatoWizId ;
      private long[] P00433_A200WizardPersonaSindicatoId ;
      private bool[] P00433_n200WizardPersonaSindicatoId ;
      private long[] P00433_A201WizardPersonaGruPagoWizId ;
      private bool[] P00433_n201WizardPersonaGruPagoWizId ;
      private long[] P00433_A202WizardPersonaGruPagoId ;
      private bool[] P00433_n202WizardPersonaGruPagoId ;
      private DateTime[] P00433_A225WizardPersonaSueldoInicioRelLa ;
      private string[] P00433_A692WizardPersonaRFCEmisor ;
      private long[] P00433_A23WizardPersonaId ;
      private short aP4_status ;
      /// <summary>
      /// Receives the message through executeUdp's out argument.
      /// </summary>
      private string aP5_mensaje ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      /// <summary>
      /// Holds the hyphen-separated parts of the current row's start date, read from index 1
      /// upward.
      /// </summary>
      private GxSimpleCollection<string> AV48partes_Split ;
   }

   /// <summary>
   /// Helper for the SPModelo store. It defines no cursors: getCursors returns an empty array and
   /// getResults never copies anything, matching the empty buffer list its provider gets in
   /// initialize.
   /// </summary>
   public class wizardinicializartablasemp__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs before the array is built, so any definitions it sets up exist
      /// first; here both are empty.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
      }

      /// <summary>
      /// Never copies any values, because no cursor exists for this store.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Same empty helper shape for the TEST store; executePrivate runs nothing on pr_test.
   /// </summary>
   public class wizardinicializartablasemp__test : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Empty cursor helper for the BovedaFiscal store, whose provider is never executed.
   /// </summary>
   public class wizardinicializartablasemp__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Empty cursor helper for DataStore3; pr_datastore3 is created but never executed.
   /// </summary>
   public class wizardinicializartablasemp__datastore3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Empty cursor helper for DataStore2; pr_datastore2 is created but never executed.
   /// </summary>
   public class wizardinicializartablasemp__datastore2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Empty cursor helper for the AzureBovedaF store; pr_azurebovedaf is created but never
   /// executed.
   /// </summary>
   public class wizardinicializartablasemp__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }


}
