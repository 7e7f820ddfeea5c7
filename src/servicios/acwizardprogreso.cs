/*
 * Builds a five-step progress report for one wizard record, identified by its id, after validating
 * the caller's session. execute seeds the output fields, initialize wires five single-row queries
 * to their result buffers, and executePrivate checks the session, loads the wizard row, then
 * creates each step with a default state of Pendiente and lets a per-step routine refine that
 * state before appending the step. The status and message outputs are shared fields that the
 * session check, the not-found branch and the step 2 service call can each overwrite. Every exit
 * from executePrivate goes through cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Keeps inputs, outputs, query buffers and step flags in instance fields, which execute or
   /// executeSubmit fill before executePrivate reads them.
   /// </summary>
   public class acwizardprogreso : GXProcedure
   {
      public acwizardprogreso( )
      {
         // Standalone construction creates its own context and loads the data stores into it. It
         // marks the instance as main so that cleanup closes the connections this context opened.
         context = new GxContext( );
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
      /// Used when another program calls this one: it reuses the caller's context and leaves IsMain
      /// false, so cleanup does not close connections the caller still needs.
      /// </summary>
      public acwizardprogreso( IGxContext context )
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

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The outputs start as a fresh progress object, status 0 and an
      /// empty message. initialize must run before executePrivate because it creates the data store
      /// provider and the buffers the cursors write into.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out SdtSDTWizardProgreso aP2_SDTWizardProgreso ,
                           out short aP3_Estatus ,
                           out string aP4_Mensajes )
      {
         this.AV18SDTSesion = aP0_SDTSesion;
         this.AV8WizardId = aP1_WizardId;
         this.AV11SDTWizardProgreso = new SdtSDTWizardProgreso(context) ;
         this.AV21Estatus = 0 ;
         this.AV10Mensajes = "" ;
         // initialize creates the progress object and the message again, so they replace the
         // values assigned just above.
         initialize();
         executePrivate();
         // The outputs are read from the fields after executePrivate returns, including on its
         // early-return paths, because cleanup does not reset them.
         aP2_SDTWizardProgreso=this.AV11SDTWizardProgreso;
         aP3_Estatus=this.AV21Estatus;
         aP4_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Works like execute but returns the message text instead of passing it out; the message out
      /// parameter is routed into a private field.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out SdtSDTWizardProgreso aP2_SDTWizardProgreso ,
                                out short aP3_Estatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_SDTWizardProgreso, out aP3_Estatus, out aP4_Mensajes);
         return AV10Mensajes ;
      }

      /// <summary>
      /// Asynchronous variant. A new standalone instance receives the inputs, configures its own
      /// context from the caller's, builds its provider in initialize and then runs on a
      /// thread-pool worker.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out SdtSDTWizardProgreso aP2_SDTWizardProgreso ,
                                 out short aP3_Estatus ,
                                 out string aP4_Mensajes )
      {
         acwizardprogreso objacwizardprogreso;
         objacwizardprogreso = new acwizardprogreso();
         objacwizardprogreso.AV18SDTSesion = aP0_SDTSesion;
         objacwizardprogreso.AV8WizardId = aP1_WizardId;
         objacwizardprogreso.AV11SDTWizardProgreso = new SdtSDTWizardProgreso(context) ;
         objacwizardprogreso.AV21Estatus = 0 ;
         objacwizardprogreso.AV10Mensajes = "" ;
         objacwizardprogreso.context.SetSubmitInitialConfig(context);
         objacwizardprogreso.initialize();
         // The worker instance is passed as the callback state, so executePrivateCatch runs
         // executePrivate on that instance rather than on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objacwizardprogreso);
         aP2_SDTWizardProgreso=this.AV11SDTWizardProgreso;
         aP3_Estatus=this.AV21Estatus;
         aP4_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Writes any failure from the background run to the event log under "Design" and then
      /// rethrows, so the exception still propagates on the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((acwizardprogreso)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Only non-Ajax requests get the Access-Control-Allow-Origin header set to "*", which
         // lets a browser page from any origin read the response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV17HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV21Estatus = 0 ;
         AV10Mensajes = "" ;
         AV19IsSesionOK = false;
         // S161 validates the session. On failure it sets returnInSub and leaves the session
         // service's status and message in the outputs, so the procedure returns with no steps.
         S161 ();
         if (returnInSub) { cleanup(); return; }
         if ( AV19IsSesionOK )
         {
            // The flag records whether the wizard row was found. The loop reads at most one row,
            // because the query has LIMIT 1 and the body breaks after its first pass.
            AV28GXLvl18 = 0;
            /* Using cursor P000W2 */
            pr_default.execute(0, new Object[] {AV8WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P000W2_A18WizardId[0];
               A3Mb_Epr_cod = P000W2_A3Mb_Epr_cod[0];
               A99WizardEstado = P000W2_A99WizardEstado[0];
               AV28GXLvl18 = 1;
               // Copies the id, company code and state of the found wizard into the report header.
               AV11SDTWizardProgreso.gxTpr_Wizardid = A18WizardId;
               AV11SDTWizardProgreso.gxTpr_Mb_epr_cod = A3Mb_Epr_cod;
               AV11SDTWizardProgreso.gxTpr_Wizardestado = A99WizardEstado;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // If no Wizard row matches the id, the call returns status 1 and a message, and the
            // report has no steps.
            if ( AV28GXLvl18 == 0 )
            {
               AV21Estatus = 1;
               AV10Mensajes = context.GetMessage( "No se encontró el Wizard", "");
               cleanup();
               return  ;
            }
            // Every step follows the same pattern. A fresh step object gets its number and name,
            // its state defaults to Pendiente and its observation is empty. The step routine may
            // then overwrite the state before the step is appended, so a routine that leaves the
            // state alone reports Pendiente.
            AV12UnPasoWizard = new SdtSDTWizardProgreso_Paso(context);
            AV12UnPasoWizard.gxTpr_Wizardpasonumero = 1;
            AV12UnPasoWizard.gxTpr_Wizardpasonombre = context.GetMessage( "Paso 1 - Alta de Cliente", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Pendiente", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoobservacion = "";
            S111 ();
            // The step routines shown only reset returnInSub to false, so these checks let
            // execution continue.
            if (returnInSub) { cleanup(); return; }
            AV11SDTWizardProgreso.gxTpr_Pasos.Add(AV12UnPasoWizard, 0);
            AV12UnPasoWizard = new SdtSDTWizardProgreso_Paso(context);
            AV12UnPasoWizard.gxTpr_Wizardpasonumero = 2;
            AV12UnPasoWizard.gxTpr_Wizardpasonombre = context.GetMessage( "Paso 2 - Extraccion de Datos", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Pendiente", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoobservacion = "";
            // Step 2 delegates to the extraction service, which also writes the status and message
            // outputs.
            S121 ();
            if (returnInSub) { cleanup(); return; }
            AV11SDTWizardProgreso.gxTpr_Pasos.Add(AV12UnPasoWizard, 0);
            AV12UnPasoWizard = new SdtSDTWizardProgreso_Paso(context);
            AV12UnPasoWizard.gxTpr_Wizardpasonumero = 3;
            AV12UnPasoWizard.gxTpr_Wizardpasonombre = context.GetMessage( "Paso 3 - Configuraciones y Personalizaciones", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Pendiente", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoobservacion = "";
            // S131 can only raise this step's state to Parcial, never to Completo.
            S131 ();
            if (returnInSub) { cleanup(); return; }
            AV11SDTWizardProgreso.gxTpr_Pasos.Add(AV12UnPasoWizard, 0);
            AV12UnPasoWizard = new SdtSDTWizardProgreso_Paso(context);
            AV12UnPasoWizard.gxTpr_Wizardpasonumero = 4;
            AV12UnPasoWizard.gxTpr_Wizardpasonombre = context.GetMessage( "Paso 4 - Datos Complementarios", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Pendiente", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoobservacion = "";
            S141 ();
            if (returnInSub) { cleanup(); return; }
            AV11SDTWizardProgreso.gxTpr_Pasos.Add(AV12UnPasoWizard, 0);
            AV12UnPasoWizard = new SdtSDTWizardProgreso_Paso(context);
            AV12UnPasoWizard.gxTpr_Wizardpasonumero = 5;
            AV12UnPasoWizard.gxTpr_Wizardpasonombre = context.GetMessage( "Paso 5 - Despliegue de la Información", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Pendiente", "");
            AV12UnPasoWizard.gxTpr_Wizardpasoobservacion = "";
            S151 ();
            if (returnInSub) { cleanup(); return; }
            AV11SDTWizardProgreso.gxTpr_Pasos.Add(AV12UnPasoWizard, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Step 1 checks three child tables for rows linked to the wizard. Each part becomes Completo
      /// if at least one row exists and Pendiente otherwise. The parts then combine: all three
      /// Completo gives Completo, all three Pendiente gives Pendiente, and any mix gives Parcial.
      /// For example, general data present, no business names and registrations present gives
      /// Parcial.
      /// </summary>
      protected void S111( )
      {
         /* 'PASO 1' Routine */
         returnInSub = false;
         // These locals are cleared at the start of each run so that values from a previous call
         // do not carry over.
         AV13Paso01_DatosGenerales = "";
         AV14Paso01_RazonesSociales = "";
         AV15Paso01_RegistrosPatronales = "";
         AV16Paso01_UsuariosOperativos = "";
         // Each GXLvl flag records only whether its cursor returned a row. The fetched columns are
         // not used afterwards.
         AV29GXLvl95 = 0;
         /* Using cursor P000W3 */
         pr_default.execute(1, new Object[] {AV8WizardId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18WizardId = P000W3_A18WizardId[0];
            A131WizardLiderNombre = P000W3_A131WizardLiderNombre[0];
            A38WizardDatoGralId = P000W3_A38WizardDatoGralId[0];
            AV29GXLvl95 = 1;
            AV13Paso01_DatosGenerales = context.GetMessage( "Completo", "");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         if ( AV29GXLvl95 == 0 )
         {
            AV13Paso01_DatosGenerales = context.GetMessage( "Pendiente", "");
         }
         AV30GXLvl105 = 0;
         /* Using cursor P000W4 */
         pr_default.execute(2, new Object[] {AV8WizardId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A18WizardId = P000W4_A18WizardId[0];
            A35WizardRazonSocialId = P000W4_A35WizardRazonSocialId[0];
            AV30GXLvl105 = 1;
            AV14Paso01_RazonesSociales = context.GetMessage( "Completo", "");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
         if ( AV30GXLvl105 == 0 )
         {
            AV14Paso01_RazonesSociales = context.GetMessage( "Pendiente", "");
         }
         AV31GXLvl115 = 0;
         /* Using cursor P000W5 */
         pr_default.execute(3, new Object[] {AV8WizardId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A18WizardId = P000W5_A18WizardId[0];
            A114WizardRegPatronalCod = P000W5_A114WizardRegPatronalCod[0];
            A36WizardRegPatronalId = P000W5_A36WizardRegPatronalId[0];
            AV31GXLvl115 = 1;
            AV15Paso01_RegistrosPatronales = context.GetMessage( "Completo", "");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(3);
         if ( AV31GXLvl115 == 0 )
         {
            AV15Paso01_RegistrosPatronales = context.GetMessage( "Pendiente", "");
         }
         // The parts are compared against the same GetMessage lookups that assigned them, so the
         // comparison matches whatever text the lookup returns.
         if ( ( StringUtil.StrCmp(AV13Paso01_DatosGenerales, context.GetMessage( "Completo", "")) == 0 ) && ( StringUtil.StrCmp(AV14Paso01_RazonesSociales, context.GetMessage( "Completo", "")) == 0 ) && ( StringUtil.StrCmp(AV15Paso01_RegistrosPatronales, context.GetMessage( "Completo", "")) == 0 ) )
         {
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Completo", "");
         }
         else
         {
            if ( ( StringUtil.StrCmp(AV13Paso01_DatosGenerales, context.GetMessage( "Pendiente", "")) == 0 ) && ( StringUtil.StrCmp(AV14Paso01_RazonesSociales, context.GetMessage( "Pendiente", "")) == 0 ) && ( StringUtil.StrCmp(AV15Paso01_RegistrosPatronales, context.GetMessage( "Pendiente", "")) == 0 ) )
            {
               AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Pendiente", "");
            }
            else
            {
               AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Parcial", "");
            }
         }
      }

      /// <summary>
      /// Step 2 calls extracciondatos and judges the counts it returns. Business names are complete
      /// when the entered count equals the downloaded count and is above 0. Registrations are
      /// complete when the EBA, EMA and SUA totals each equal their loaded counts and are above 0.
      /// The step is Completo only if both are complete.
      /// </summary>
      protected void S121( )
      {
         /* 'PASO 2' Routine */
         returnInSub = false;
         // The call writes directly into AV21Estatus and AV10Mensajes, so its status and message
         // become the procedure's outputs.
         new GeneXus.Programs.servicios.extracciondatos(context ).execute(  AV18SDTSesion,  AV8WizardId, out  AV22SDTWizardExtraccionDatos, out  AV21Estatus, out  AV10Mensajes) ;
         AV23isRazonesSocialesCompletas = false;
         AV24isRegistrosPatronalesCompletos = false;
         // The > 0 guard matters because 0 entered and 0 downloaded are equal but do not count as
         // complete.
         if ( ( AV22SDTWizardExtraccionDatos.gxTpr_Razonsocialtotalingresadas == AV22SDTWizardExtraccionDatos.gxTpr_Razonsocialtotaldescargadas ) && ( AV22SDTWizardExtraccionDatos.gxTpr_Razonsocialtotalingresadas > 0 ) )
         {
            AV23isRazonesSocialesCompletas = true;
         }
         // Example: EBA 2 of 2, EMA 2 of 1 and SUA 2 of 2 gives false, because the EMA counts
         // differ.
         if ( ( AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotaleba == AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalebacargada ) && ( AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotaleba > 0 ) && ( AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalema == AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalemacargada ) && ( AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalema > 0 ) && ( AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsua == AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsuacargada ) && ( AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsua > 0 ) )
         {
            AV24isRegistrosPatronalesCompletos = true;
         }
         if ( AV23isRazonesSocialesCompletas && AV24isRegistrosPatronalesCompletos )
         {
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Completo", "");
         }
         else
         {
            // Otherwise the step is Parcial when the summed EBA, EMA and SUA totals are positive,
            // for example 2+2+2 = 6. If the sum is 0, the state stays Pendiente even when the
            // business names are complete.
            AV25TotalREGPatronales = (short)(AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotaleba+AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalema+AV22SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsua);
            if ( AV25TotalREGPatronales > 0 )
            {
               AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Parcial", "");
            }
         }
      }

      /// <summary>
      /// Step 3 sets the state to Parcial if at least one WizardPersona row exists for the wizard.
      /// Otherwise the state stays as the caller set it.
      /// </summary>
      protected void S131( )
      {
         /* 'PASO 3' Routine */
         returnInSub = false;
         /* Using cursor P000W6 */
         pr_default.execute(4, new Object[] {AV8WizardId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A18WizardId = P000W6_A18WizardId[0];
            A23WizardPersonaId = P000W6_A23WizardPersonaId[0];
            AV12UnPasoWizard.gxTpr_Wizardpasoestado = context.GetMessage( "Parcial", "");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
      }

      protected void S141( )
      {
         /* 'PASO 4' Routine */
         returnInSub = false;
      }

      protected void S151( )
      {
         /* 'PASO 5' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Calls the session service with the session, module id 1 and this program's name, where
      /// status 0 means the session is valid. On failure it sets returnInSub so the caller stops
      /// immediately.
      /// </summary>
      protected void S161( )
      {
         /* 'VALIDATE SESION' Routine */
         returnInSub = false;
         AV20ModuloId = 1;
         // AV33Pgmname was set in initialize, so the session service receives this procedure's
         // name.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV18SDTSesion,  AV20ModuloId,  AV33Pgmname, out  AV21Estatus, out  AV10Mensajes) ;
         if ( AV21Estatus == 0 )
         {
            AV19IsSesionOK = true;
         }
         else
         {
            AV19IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Each cursor is already closed right after its loop, and CloseOpenCursors is empty here.
      /// Connections are closed only when this instance owns its context; exitApplication runs
      /// last.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element buffers for each cursor column and builds the provider. The inner
      /// arrays must follow cursor indices 0 to 4 and the column order used in getResults, because
      /// getResults writes buf[n][0] by position.
      /// </summary>
      public override void initialize( )
      {
         AV11SDTWizardProgreso = new SdtSDTWizardProgreso(context);
         AV10Mensajes = "";
         AV17HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P000W2_A18WizardId = new long[1] ;
         P000W2_A3Mb_Epr_cod = new string[] {""} ;
         P000W2_A99WizardEstado = new string[] {""} ;
         A3Mb_Epr_cod = "";
         A99WizardEstado = "";
         AV12UnPasoWizard = new SdtSDTWizardProgreso_Paso(context);
         AV13Paso01_DatosGenerales = "";
         AV14Paso01_RazonesSociales = "";
         AV15Paso01_RegistrosPatronales = "";
         AV16Paso01_UsuariosOperativos = "";
         P000W3_A18WizardId = new long[1] ;
         P000W3_A131WizardLiderNombre = new string[] {""} ;
         P000W3_A38WizardDatoGralId = new long[1] ;
         A131WizardLiderNombre = "";
         P000W4_A18WizardId = new long[1] ;
         P000W4_A35WizardRazonSocialId = new long[1] ;
         P000W5_A18WizardId = new long[1] ;
         P000W5_A114WizardRegPatronalCod = new string[] {""} ;
         P000W5_A36WizardRegPatronalId = new long[1] ;
         A114WizardRegPatronalCod = "";
         AV22SDTWizardExtraccionDatos = new SdtSDTWizardExtraccionDatos(context);
         P000W6_A18WizardId = new long[1] ;
         P000W6_A23WizardPersonaId = new long[1] ;
         AV33Pgmname = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.acwizardprogreso__default(),
            new Object[][] {
                new Object[] {
               P000W2_A18WizardId, P000W2_A3Mb_Epr_cod, P000W2_A99WizardEstado
               }
               , new Object[] {
               P000W3_A18WizardId, P000W3_A131WizardLiderNombre, P000W3_A38WizardDatoGralId
               }
               , new Object[] {
               P000W4_A18WizardId, P000W4_A35WizardRazonSocialId
               }
               , new Object[] {
               P000W5_A18WizardId, P000W5_A114WizardRegPatronalCod, P000W5_A36WizardRegPatronalId
               }
               , new Object[] {
               P000W6_A18WizardId, P000W6_A23WizardPersonaId
               }
            }
         );
         // Set after the provider is built; S161 passes this name to the session service.
         AV33Pgmname = "Servicios.ACWizardProgreso";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Step states are held as GetMessage texts, and the GXLvl shorts act as 0/1 row-found flags.
      /// </summary>
      private short AV21Estatus ;
      private short AV28GXLvl18 ;
      private short AV29GXLvl95 ;
      private short AV30GXLvl105 ;
      private short AV31GXLvl115 ;
      private short AV25TotalREGPatronales ;
      private short AV20ModuloId ;
      private long AV8WizardId ;
      private long A18WizardId ;
      private long A38WizardDatoGralId ;
      private long A35WizardRazonSocialId ;
      private long A36WizardRegPatronalId ;
      private long A23WizardPersonaId ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string A99WizardEstado ;
      private string AV33Pgmname ;
      private bool AV19IsSesionOK ;
      private bool returnInSub ;
      private bool AV23isRazonesSocialesCompletas ;
      private bool AV24isRegistrosPatronalesCompletos ;
      private string AV10Mensajes ;
      private string AV13Paso01_DatosGenerales ;
      private string AV14Paso01_RazonesSociales ;
      private string AV15Paso01_RegistrosPatronales ;
      private string AV16Paso01_UsuariosOperativos ;
      private string A131WizardLiderNombre ;
      private string A114WizardRegPatronalCod ;
      /// <summary>
      /// Handles to the named data stores, looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers that the provider fills with the current row of each cursor.
      /// </summary>
      private long[] P000W2_A18WizardId ;
      private string[] P000W2_A3Mb_Epr_cod ;
      private string[] P000W2_A99WizardEstado ;
      private long[] P000W3_A18WizardId ;
      private string[] P000W3_A131WizardLiderNombre ;
      private long[] P000W3_A38WizardDatoGralId ;
      private long[] P000W4_A18WizardId ;
      private long[] P000W4_A35WizardRazonSocialId ;
      private long[] P000W5_A18WizardId ;
      private string[] P000W5_A114WizardRegPatronalCod ;
      private long[] P000W5_A36WizardRegPatronalId ;
      private long[] P000W6_A18WizardId ;
      private long[] P000W6_A23WizardPersonaId ;
      /// <summary>
      /// Targets for the out parameters of executeUdp; the message output ends up in aP4_Mensajes.
      /// </summary>
      private SdtSDTWizardProgreso aP2_SDTWizardProgreso ;
      private short aP3_Estatus ;
      private string aP4_Mensajes ;
      private GxHttpResponse AV17HttpResponse ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV18SDTSesion ;
      private SdtSDTWizardProgreso AV11SDTWizardProgreso ;
      private SdtSDTWizardProgreso_Paso AV12UnPasoWizard ;
      private SdtSDTWizardExtraccionDatos AV22SDTWizardExtraccionDatos ;
   }

   /// <summary>
   /// Defines the five SQL cursors and copies each fetched row into the buffers registered in
   /// initialize.
   /// </summary>
   public class acwizardprogreso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is static and is built on the first call only, so every instance shares the same
         // definitions. The array index of each ForEachCursor is the cursor number used in
         // pr_default.execute.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each query takes a single ? parameter bound to the wizard id passed to
          // pr_default.execute, and ends with LIMIT 1 so it returns at most one row.
          def= new CursorDef[] {
              new CursorDef("P000W2", "SELECT `WizardId`, `Mb_Epr_cod`, `WizardEstado` FROM `Wizard` WHERE `WizardId` = ? ORDER BY `WizardId` DESC , `Mb_Epr_cod` DESC  LIMIT 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true)
             ,new CursorDef("P000W3", "SELECT t1.`WizardId`, COALESCE( T2.`WizardLiderNombre`, '') AS WizardLiderNombre, t1.`WizardDatoGralId` FROM (`WizardDatoGral` t1 LEFT JOIN `SDT_Lider` T2 ON T2.`WizardDatoGralId` = t1.`WizardDatoGralId`) WHERE t1.`WizardId` = ? ORDER BY t1.`WizardId`  LIMIT 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true)
             ,new CursorDef("P000W4", "SELECT `WizardId`, `WizardRazonSocialId` FROM `WizardRazonSocial` WHERE `WizardId` = ? ORDER BY `WizardId`  LIMIT 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true)
             ,new CursorDef("P000W5", "SELECT t1.`WizardId`, T2.`WizardRegPatronalCod`, t1.`WizardRegPatronalId` FROM (`WizardRegPatronal` t1 LEFT JOIN `WizardRegistroPatronal` T2 ON T2.`WizardRegPatronalId` = t1.`WizardRegPatronalId`) WHERE t1.`WizardId` = ? ORDER BY t1.`WizardId` DESC  LIMIT 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true)
             ,new CursorDef("P000W6", "SELECT `WizardId`, `WizardPersonaId` FROM `WizardPersona` WHERE `WizardId` = ? ORDER BY `WizardId`  LIMIT 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,true)
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into slot 0 of the buffer arrays by position. Result
    /// columns are numbered from 1 and buffers from 0, so column 1 goes to buf[0].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor index outside 0 to 4 writes nothing to the buffers.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 14);
                ((string[]) buf[2])[0] = rslt.getString(3, 25);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
