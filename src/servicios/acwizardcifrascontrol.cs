/*
 * Builds a control-totals summary for one wizard record and returns it with a status code and a
 * message. execute copies the inputs, calls initialize to set up the result object and the cursor
 * buffers, then runs executePrivate. executePrivate either fills the result from a demo procedure
 * when a system variable says so, or checks the session, reads the wizard row and fills counters
 * by running the cursors of acwizardcifrascontrol__default through pr_default by index. A last
 * pass over the company's razones sociales counts those whose latest initial download was
 * accepted. Status 0 means success and 1 means the wizard was not found; any other value comes
 * from the session check.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// A procedure whose results travel in instance fields: the inputs go into AV fields, the work
   /// routines write AV14SDTWizardCifrasControl, AV21Estatus and AV9Mensajes, and the public entry
   /// points copy these out.
   /// </summary>
   public class acwizardcifrascontrol : GXProcedure
   {
      /// <summary>
      /// Used when this procedure is the entry point: it builds its own context, so IsMain is true
      /// and cleanup closes that context's connections.
      /// </summary>
      public acwizardcifrascontrol( )
      {
         context = new GxContext( );
         // Data stores must be loaded into the new context before GetDataStore can resolve them by
         // name in the lines below.
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls this one. The caller's context is shared and IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public acwizardcifrascontrol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the procedure synchronously. The order matters: inputs are stored first, initialize
      /// then builds the buffers and pr_default, and only then can executePrivate run its cursors.
      /// The outputs are read back after executePrivate has finished.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out SdtSDTWizardCifrasControl aP2_SDTWizardCifrasControl ,
                           out short aP3_Estatus ,
                           out string aP4_Mensajes )
      {
         this.AV17SDTSesion = aP0_SDTSesion;
         this.AV16WizardId = aP1_WizardId;
         // initialize replaces this object and clears AV9Mensajes again, so the values read back
         // at the end are the ones set by executePrivate.
         this.AV14SDTWizardCifrasControl = new SdtSDTWizardCifrasControl(context) ;
         this.AV21Estatus = 0 ;
         this.AV9Mensajes = "" ;
         initialize();
         executePrivate();
         aP2_SDTWizardCifrasControl=this.AV14SDTWizardCifrasControl;
         aP3_Estatus=this.AV21Estatus;
         aP4_Mensajes=this.AV9Mensajes;
      }

      /// <summary>
      /// Same as execute, but returns the message text as the result of the call instead of through
      /// an out parameter.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out SdtSDTWizardCifrasControl aP2_SDTWizardCifrasControl ,
                                out short aP3_Estatus )
      {
         this.execute(aP0_SDTSesion, aP1_WizardId, out aP2_SDTWizardCifrasControl, out aP3_Estatus, out aP4_Mensajes);
         return AV9Mensajes ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread and returns at once. It runs on a separate
      /// instance with its own context, which takes this context's submit settings.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out SdtSDTWizardCifrasControl aP2_SDTWizardCifrasControl ,
                                 out short aP3_Estatus ,
                                 out string aP4_Mensajes )
      {
         acwizardcifrascontrol objacwizardcifrascontrol;
         objacwizardcifrascontrol = new acwizardcifrascontrol();
         objacwizardcifrascontrol.AV17SDTSesion = aP0_SDTSesion;
         objacwizardcifrascontrol.AV16WizardId = aP1_WizardId;
         objacwizardcifrascontrol.AV14SDTWizardCifrasControl = new SdtSDTWizardCifrasControl(context) ;
         objacwizardcifrascontrol.AV21Estatus = 0 ;
         objacwizardcifrascontrol.AV9Mensajes = "" ;
         objacwizardcifrascontrol.context.SetSubmitInitialConfig(context);
         objacwizardcifrascontrol.initialize();
         // PropagateCulture wraps the callback so the queued work can run with the caller's
         // culture. The new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objacwizardcifrascontrol);
         // These outputs are read from this instance, not from the queued one, so they do not
         // carry the totals computed on the background thread.
         aP2_SDTWizardCifrasControl=this.AV14SDTWizardCifrasControl;
         aP3_Estatus=this.AV21Estatus;
         aP4_Mensajes=this.AV9Mensajes;
      }

      /// <summary>
      /// Entry point on the background thread. Any exception is written to the event log under
      /// "Design" and then rethrown, so the failure is recorded before it leaves the thread-pool
      /// callback.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardcifrascontrol)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Does the main work. Control passes through demo mode, then the session check, then the
      /// wizard totals, then the download count per razón social. Each exit path calls cleanup
      /// exactly once before it returns.
      /// </summary>
      void executePrivate( )
      {
         // The header allowing any origin is added only when the request is not an AJAX request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV8HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Status and message are reset here as well, so a reused instance does not carry a
         // previous result into this run.
         this.AV21Estatus = 0 ;
         this.AV9Mensajes = "" ;
         AV18IsSesionOK = false;
         // Demo mode applies when the system variable named by the DATOS_DEMO message equals the
         // SI message text. Both strings go through GetMessage, so the comparison uses their
         // looked-up text.
         if ( StringUtil.StrCmp(new GeneXus.Programs.pgetvariablesistema(context).executeUdp( context.GetMessage( "DATOS_DEMO", "")), context.GetMessage( "SI", "")) == 0 )
         {
            // In demo mode the session is not checked: the result comes entirely from
            // cwizardcifrascontroldemo, and status 0 with a valid-session message is returned.
            new cwizardcifrascontroldemo(context ).execute( out  AV14SDTWizardCifrasControl) ;
            AV21Estatus = 0 ;
            AV9Mensajes = context.GetMessage( "Sesión Válida", "");
            cleanup();
            return  ;
         }
         /* Execute user subroutine: 'ESESIONSERVICIOS' */
         S121 ();
         // S121 sets returnInSub when the session check fails. In that case the status and message
         // it received are returned unchanged, and no cursor has been opened yet.
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         if ( AV18IsSesionOK )
         {
            // This flag stays 0 unless cursor 0 returns a row. It is tested after the loop to tell
            // a missing wizard apart from a found one.
            AV24GXLvl26 = 0;
            /* Using cursor P000Y2 */
            pr_default.execute(0, new Object[] {AV16WizardId});
            // A status of 101 ends each of these read loops; until then, every readNext refills
            // the one-element P000Y buffers with the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P000Y2_A18WizardId[0];
               A3Mb_Epr_cod = P000Y2_A3Mb_Epr_cod[0];
               n3Mb_Epr_cod = P000Y2_n3Mb_Epr_cod[0];
               A99WizardEstado = P000Y2_A99WizardEstado[0];
               AV24GXLvl26 = 1;
               // Only the first matching wizard row is used, because the loop breaks at its end.
               // Its fields seed the result, and its company code later selects the razones
               // sociales.
               AV14SDTWizardCifrasControl.gxTpr_Wizardid = A18WizardId;
               AV14SDTWizardCifrasControl.gxTpr_Mb_epr_cod = A3Mb_Epr_cod;
               AV14SDTWizardCifrasControl.gxTpr_Wizardestado = A99WizardEstado;
               /* Using cursor P000Y3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               // COUNT cursors always return one row, so the value is taken once and the cursor is
               // closed right away without a loop.
               aggopt0 = P000Y3_Aaggopt0[0];
               pr_default.close(1);
               // All totals are shorts, and each sum is cast back to short. The result object's
               // counters start from whatever value it held after initialize created it.
               AV14SDTWizardCifrasControl.gxTpr_Totalrazonessociales = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalrazonessociales+aggopt0);
               /* Using cursor P000Y4 */
               pr_default.execute(2, new Object[] {A18WizardId});
               // Walks every employer registration of the wizard and adds one to the registration
               // total per row. For each registration it opens cursor 3 over that registration's
               // files.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A36WizardRegPatronalId = P000Y4_A36WizardRegPatronalId[0];
                  A114WizardRegPatronalCod = P000Y4_A114WizardRegPatronalCod[0];
                  AV14SDTWizardCifrasControl.gxTpr_Totalregistrospatronales = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalregistrospatronales+1);
                  /* Using cursor P000Y5 */
                  pr_default.execute(3, new Object[] {A18WizardId, A36WizardRegPatronalId});
                  // One file row may match at most one of the three type messages; a type matching
                  // none of them is not counted. For example, files typed SUA, EMA and another
                  // value add 1 to Totalsua, 1 to Totalema and nothing else.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A687WizardRegPatronalArchivoTipo = P000Y5_A687WizardRegPatronalArchivoTipo[0];
                     A168WizardRegPatronalArchivoId = P000Y5_A168WizardRegPatronalArchivoId[0];
                     if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "SUA", "")) == 0 )
                     {
                        AV14SDTWizardCifrasControl.gxTpr_Totalsua = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalsua+1);
                     }
                     if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "EMA", "")) == 0 )
                     {
                        AV14SDTWizardCifrasControl.gxTpr_Totalema = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalema+1);
                     }
                     if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "EBA", "")) == 0 )
                     {
                        AV14SDTWizardCifrasControl.gxTpr_Totaleba = (short)(AV14SDTWizardCifrasControl.gxTpr_Totaleba+1);
                     }
                     pr_default.readNext(3);
                  }
                  // The inner cursor 3 must be closed before readNext on cursor 2, because it is
                  // executed again with new parameters for the next registration.
                  pr_default.close(3);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               /* Using cursor P000Y6 */
               pr_default.execute(4, new Object[] {A18WizardId});
               aggopt1 = P000Y6_Aaggopt1[0];
               pr_default.close(4);
               AV14SDTWizardCifrasControl.gxTpr_Totalpuestos = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalpuestos+aggopt1);
               /* Using cursor P000Y7 */
               pr_default.execute(5, new Object[] {A18WizardId});
               aggopt2 = P000Y7_Aaggopt2[0];
               pr_default.close(5);
               AV14SDTWizardCifrasControl.gxTpr_Totaldepartamentos = (short)(AV14SDTWizardCifrasControl.gxTpr_Totaldepartamentos+aggopt2);
               /* Using cursor P000Y8 */
               pr_default.execute(6, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  // The null flags come from wasNull in getResults. They must be read together
                  // with their values, because a null long arrives as a value and only the flag
                  // shows it was null.
                  A26WizardPersonaDepWizId = P000Y8_A26WizardPersonaDepWizId[0];
                  n26WizardPersonaDepWizId = P000Y8_n26WizardPersonaDepWizId[0];
                  A134WizardPersonaNombre = P000Y8_A134WizardPersonaNombre[0];
                  A188WizardDepCod = P000Y8_A188WizardDepCod[0];
                  n188WizardDepCod = P000Y8_n188WizardDepCod[0];
                  A27WizardPersonaDepId = P000Y8_A27WizardPersonaDepId[0];
                  n27WizardPersonaDepId = P000Y8_n27WizardPersonaDepId[0];
                  A23WizardPersonaId = P000Y8_A23WizardPersonaId[0];
                  // Every person row counts as an employee. It also counts as having no department
                  // when the department id is null or the department code equals the SINDEPA
                  // message. A person with department id null and code X is therefore counted once
                  // in each total.
                  AV14SDTWizardCifrasControl.gxTpr_Totalempleados = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalempleados+1);
                  if ( n27WizardPersonaDepId || ( StringUtil.StrCmp(A188WizardDepCod, context.GetMessage( "SINDEPA", "")) == 0 ) )
                  {
                     AV14SDTWizardCifrasControl.gxTpr_Totalempleadossindepto = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalempleadossindepto+1);
                  }
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               /* Using cursor P000Y9 */
               pr_default.execute(7, new Object[] {A18WizardId});
               aggopt3 = P000Y9_Aaggopt3[0];
               pr_default.close(7);
               AV14SDTWizardCifrasControl.gxTpr_Totalnominas = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalnominas+aggopt3);
               /* Using cursor P000Y10 */
               pr_default.execute(8, new Object[] {A18WizardId});
               aggopt4 = P000Y10_Aaggopt4[0];
               pr_default.close(8);
               AV14SDTWizardCifrasControl.gxTpr_Totaldatosfiel = (short)(AV14SDTWizardCifrasControl.gxTpr_Totaldatosfiel+aggopt4);
               // Reset before the per-razón-social pass, so that pass alone sets this total.
               AV14SDTWizardCifrasControl.gxTpr_Totalrazonessocialesdescargadas = 0;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No wizard row: status 1 with a not-found message is returned, and the razones
            // sociales are never read.
            if ( AV24GXLvl26 == 0 )
            {
               AV21Estatus = 1;
               AV9Mensajes = context.GetMessage( "No se encontró el Wizard", "");
               cleanup();
               return  ;
            }
            /* Using cursor P000Y11 */
            pr_default.execute(9, new Object[] {AV14SDTWizardCifrasControl.gxTpr_Mb_epr_cod});
            while ( (pr_default.getStatus(9) != 101) )
            {
               A3Mb_Epr_cod = P000Y11_A3Mb_Epr_cod[0];
               n3Mb_Epr_cod = P000Y11_n3Mb_Epr_cod[0];
               A104RazonSocialRFC = P000Y11_A104RazonSocialRFC[0];
               A11RazonSocialID = P000Y11_A11RazonSocialID[0];
               // S111 reads its filter from AV20RazonSocialRFC, so the RFC must be copied here
               // before the call.
               AV20RazonSocialRFC = A104RazonSocialRFC;
               /* Execute user subroutine: 'GETBFDESCARGASCONRESPUESTA' */
               S111 ();
               if ( returnInSub )
               {
                  // Cursor 9 is still open on this early exit, so it is closed before cleanup.
                  pr_default.close(9);
                  cleanup();
                  return  ;
               }
               pr_default.readNext(9);
            }
            pr_default.close(9);
         }
         cleanup();
      }

      /// <summary>
      /// Adds at most one to the downloaded total for the current RFC. Cursor 10 returns only the
      /// newest initial download row for that RFC, and it counts only when its issuer message
      /// equals the accepted-request message text. For example, three RFCs whose latest initial
      /// downloads are accepted, rejected and absent give a total of 1.
      /// </summary>
      protected void S111( )
      {
         /* 'GETBFDESCARGASCONRESPUESTA' Routine */
         returnInSub = false;
         /* Using cursor P000Y12 */
         pr_default.execute(10, new Object[] {AV20RazonSocialRFC});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A680BFDescargaMessageIssuerRequest = P000Y12_A680BFDescargaMessageIssuerRequest[0];
            A677BFDescargaCodeIssuerRequest = P000Y12_A677BFDescargaCodeIssuerRequest[0];
            A679BFDescargaEstatusReceivedReque = P000Y12_A679BFDescargaEstatusReceivedReque[0];
            A678BFDescargaEsDescargaInicial = P000Y12_A678BFDescargaEsDescargaInicial[0];
            A681BFDescargaRFC = P000Y12_A681BFDescargaRFC[0];
            A672BFDescargaId = P000Y12_A672BFDescargaId[0];
            if ( StringUtil.StrCmp(A680BFDescargaMessageIssuerRequest, context.GetMessage( "Solicitud Aceptada", "")) == 0 )
            {
               AV14SDTWizardCifrasControl.gxTpr_Totalrazonessocialesdescargadas = (short)(AV14SDTWizardCifrasControl.gxTpr_Totalrazonessocialesdescargadas+1);
            }
            pr_default.readNext(10);
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Checks the caller's session for module 1, passing this program's name. Status and message
      /// from the check go straight into the procedure's own outputs, so a failure reaches the
      /// caller as it was returned.
      /// </summary>
      protected void S121( )
      {
         /* 'ESESIONSERVICIOS' Routine */
         returnInSub = false;
         AV19ModuloId = 1;
         // AV35Pgmname is set in initialize, so this call depends on initialize having run first,
         // as every entry point ensures.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV17SDTSesion,  AV19ModuloId,  AV35Pgmname, out  AV21Estatus, out  AV9Mensajes) ;
         if ( AV21Estatus == 0 )
         {
            AV18IsSesionOK = true;
         }
         else
         {
            AV18IsSesionOK = false;
            // Tells executePrivate to stop before any data is read.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Common exit for every path. Connections are closed only by an instance that owns its
      /// context, which is one created by the parameterless constructor.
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
      /// Allocates the result object, the HTTP response and a one-element buffer for each selected
      /// column, then builds pr_default from them. It must run before executePrivate, because every
      /// cursor writes into these arrays.
      /// </summary>
      public override void initialize( )
      {
         AV14SDTWizardCifrasControl = new SdtSDTWizardCifrasControl(context);
         AV9Mensajes = "";
         AV8HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P000Y2_A18WizardId = new long[1] ;
         P000Y2_A3Mb_Epr_cod = new string[] {""} ;
         P000Y2_n3Mb_Epr_cod = new bool[] {false} ;
         P000Y2_A99WizardEstado = new string[] {""} ;
         A3Mb_Epr_cod = "";
         A99WizardEstado = "";
         P000Y3_Aaggopt0 = new short[1] ;
         P000Y4_A18WizardId = new long[1] ;
         P000Y4_A36WizardRegPatronalId = new long[1] ;
         P000Y4_A114WizardRegPatronalCod = new string[] {""} ;
         A114WizardRegPatronalCod = "";
         P000Y5_A18WizardId = new long[1] ;
         P000Y5_A36WizardRegPatronalId = new long[1] ;
         P000Y5_A687WizardRegPatronalArchivoTipo = new string[] {""} ;
         P000Y5_A168WizardRegPatronalArchivoId = new short[1] ;
         A687WizardRegPatronalArchivoTipo = "";
         P000Y6_Aaggopt1 = new short[1] ;
         P000Y7_Aaggopt2 = new short[1] ;
         P000Y8_A26WizardPersonaDepWizId = new long[1] ;
         P000Y8_n26WizardPersonaDepWizId = new bool[] {false} ;
         P000Y8_A18WizardId = new long[1] ;
         P000Y8_A134WizardPersonaNombre = new string[] {""} ;
         P000Y8_A188WizardDepCod = new string[] {""} ;
         P000Y8_n188WizardDepCod = new bool[] {false} ;
         P000Y8_A27WizardPersonaDepId = new long[1] ;
         P000Y8_n27WizardPersonaDepId = new bool[] {false} ;
         P000Y8_A23WizardPersonaId = new long[1] ;
         A134WizardPersonaNombre = "";
         A188WizardDepCod = "";
         P000Y9_Aaggopt3 = new short[1] ;
         P000Y10_Aaggopt4 = new short[1] ;
         P000Y11_A3Mb_Epr_cod = new string[] {""} ;
         P000Y11_n3Mb_Epr_cod = new bool[] {false} ;
         P000Y11_A104RazonSocialRFC = new string[] {""} ;
         P000Y11_A11RazonSocialID = new long[1] ;
         A104RazonSocialRFC = "";
         AV20RazonSocialRFC = "";
         P000Y12_A680BFDescargaMessageIssuerRequest = new string[] {""} ;
         P000Y12_A677BFDescargaCodeIssuerRequest = new string[] {""} ;
         P000Y12_A679BFDescargaEstatusReceivedReque = new short[1] ;
         P000Y12_A678BFDescargaEsDescargaInicial = new short[1] ;
         P000Y12_A681BFDescargaRFC = new string[] {""} ;
         P000Y12_A672BFDescargaId = new long[1] ;
         A680BFDescargaMessageIssuerRequest = "";
         A677BFDescargaCodeIssuerRequest = "";
         A681BFDescargaRFC = "";
         AV35Pgmname = "";
         // The outer array is indexed by cursor number, and each inner array lists buffers in the
         // order getResults fills them. Adding a column means changing the SQL, this list and the
         // matching getResults case together.
         pr_default = new DataStoreProvider(context, new servicios.acwizardcifrascontrol__default(),
            new Object[][] {
                new Object[] {
               P000Y2_A18WizardId, P000Y2_A3Mb_Epr_cod, P000Y2_A99WizardEstado
               }
               , new Object[] {
               P000Y3_Aaggopt0
               }
               , new Object[] {
               P000Y4_A18WizardId, P000Y4_A36WizardRegPatronalId, P000Y4_A114WizardRegPatronalCod
               }
               , new Object[] {
               P000Y5_A18WizardId, P000Y5_A36WizardRegPatronalId, P000Y5_A687WizardRegPatronalArchivoTipo, P000Y5_A168WizardRegPatronalArchivoId
               }
               , new Object[] {
               P000Y6_Aaggopt1
               }
               , new Object[] {
               P000Y7_Aaggopt2
               }
               , new Object[] {
               P000Y8_A26WizardPersonaDepWizId, P000Y8_n26WizardPersonaDepWizId, P000Y8_A18WizardId, P000Y8_A134WizardPersonaNombre, P000Y8_A188WizardDepCod, P000Y8_n188WizardDepCod, P000Y8_A27WizardPersonaDepId, P000Y8_n27WizardPersonaDepId, P000Y8_A23WizardPersonaId
               }
               , new Object[] {
               P000Y9_Aaggopt3
               }
               , new Object[] {
               P000Y10_Aaggopt4
               }
               , new Object[] {
               P000Y11_A3Mb_Epr_cod, P000Y11_n3Mb_Epr_cod, P000Y11_A104RazonSocialRFC, P000Y11_A11RazonSocialID
               }
               , new Object[] {
               P000Y12_A680BFDescargaMessageIssuerRequest, P000Y12_A677BFDescargaCodeIssuerRequest, P000Y12_A679BFDescargaEstatusReceivedReque, P000Y12_A678BFDescargaEsDescargaInicial, P000Y12_A681BFDescargaRFC, P000Y12_A672BFDescargaId
               }
            }
         );
         // Program name passed to the session check in S121.
         AV35Pgmname = "Servicios.ACWizardCifrasControl";
         /* GeneXus formulas. */
         AV35Pgmname = "Servicios.ACWizardCifrasControl";
         // Clears the context's error code before the procedure starts its work.
         context.Gx_err = 0;
      }

      private short AV21Estatus ;
      /// <summary>
      /// Set to 1 when the wizard row is found; 0 after the loop means not found.
      /// </summary>
      private short AV24GXLvl26 ;
      /// <summary>
      /// aggopt0 to aggopt4 hold the single COUNT value read from cursors 1, 4, 5, 7 and 8.
      /// </summary>
      private short aggopt0 ;
      private short A168WizardRegPatronalArchivoId ;
      private short aggopt1 ;
      private short aggopt2 ;
      private short aggopt3 ;
      private short aggopt4 ;
      private short A679BFDescargaEstatusReceivedReque ;
      private short A678BFDescargaEsDescargaInicial ;
      private short AV19ModuloId ;
      private long AV16WizardId ;
      private long A18WizardId ;
      private long A36WizardRegPatronalId ;
      private long A26WizardPersonaDepWizId ;
      private long A27WizardPersonaDepId ;
      private long A23WizardPersonaId ;
      private long A11RazonSocialID ;
      private long A672BFDescargaId ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string A99WizardEstado ;
      private string AV35Pgmname ;
      /// <summary>
      /// True only after S121 sees status 0 from the session check.
      /// </summary>
      private bool AV18IsSesionOK ;
      /// <summary>
      /// Early-return signal from the S routines to executePrivate.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed flags mark which values came back as database null.
      /// </summary>
      private bool n3Mb_Epr_cod ;
      private bool n26WizardPersonaDepWizId ;
      private bool n188WizardDepCod ;
      private bool n27WizardPersonaDepId ;
      private string AV9Mensajes ;
      private string A114WizardRegPatronalCod ;
      private string A687WizardRegPatronalArchivoTipo ;
      private string A134WizardPersonaNombre ;
      private string A188WizardDepCod ;
      private string A104RazonSocialRFC ;
      private string AV20RazonSocialRFC ;
      private string A680BFDescargaMessageIssuerRequest ;
      private string A677BFDescargaCodeIssuerRequest ;
      private string A681BFDescargaRFC ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors defined by acwizardcifrascontrol__default, and is addressed by the index
      /// numbers used in executePrivate and S111.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that receive the current row's columns; the field after the underscore
      /// names the column each one holds.
      /// </summary>
      private long[] P000Y2_A18WizardId ;
      private string[] P000Y2_A3Mb_Epr_cod ;
      private bool[] P000Y2_n3Mb_Epr_cod ;
      private string[] P000Y2_A99WizardEstado ;
      private short[] P000Y3_Aaggopt0 ;
      private long[] P000Y4_A18WizardId ;
      private long[] P000Y4_A36WizardRegPatronalId ;
      private string[] P000Y4_A114WizardRegPatronalCod ;
      private long[] P000Y5_A18WizardId ;
      private long[] P000Y5_A36WizardRegPatronalId ;
      private string[] P000Y5_A687WizardRegPatronalArchivoTipo ;
      private short[] P000Y5_A168WizardRegPatronalArchivoId ;
      private short[] P000Y6_Aaggopt1 ;
      private short[] P000Y7_Aaggopt2 ;
      private long[] P000Y8_A26WizardPersonaDepWizId ;
      private bool[] P000Y8_n26WizardPersonaDepWizId ;
      private long[] P000Y8_A18WizardId ;
      private string[] P000Y8_A134WizardPersonaNombre ;
      private string[] P000Y8_A188WizardDepCod ;
      private bool[] P000Y8_n188WizardDepCod ;
      private long[] P000Y8_A27WizardPersonaDepId ;
      private bool[] P000Y8_n27WizardPersonaDepId ;
      private long[] P000Y8_A23WizardPersonaId ;
      private short[] P000Y9_Aaggopt3 ;
      private short[] P000Y10_Aaggopt4 ;
      private string[] P000Y11_A3Mb_Epr_cod ;
      private bool[] P000Y11_n3Mb_Epr_cod ;
      private string[] P000Y11_A104RazonSocialRFC ;
      private long[] P000Y11_A11RazonSocialID ;
      private string[] P000Y12_A680BFDescargaMessageIssuerRequest ;
      private string[] P000Y12_A677BFDescargaCodeIssuerRequest ;
      private short[] P000Y12_A679BFDescargaEstatusReceivedReque ;
      private short[] P000Y12_A678BFDescargaEsDescargaInicial ;
      private string[] P000Y12_A681BFDescargaRFC ;
      private long[] P000Y12_A672BFDescargaId ;
      private SdtSDTWizardCifrasControl aP2_SDTWizardCifrasControl ;
      private short aP3_Estatus ;
      private string aP4_Mensajes ;
      private GxHttpResponse AV8HttpResponse ;
      private SdtSDTWizardCifrasControl AV14SDTWizardCifrasControl ;
      private SdtSDTSesion AV17SDTSesion ;
   }

   /// <summary>
   /// Holds the SQL and parameters for the eleven cursors and maps result columns into the buffers
   /// supplied by the procedure. Array positions here are the cursor numbers the procedure uses.
   /// </summary>
   public class acwizardcifrascontrol__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 10 line up with the def entries, and each cursor is read in a loop until it
      /// reports status 101.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance. The null check in
    /// cursorDefinitions does that lazy build.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000Y2;
          prmP000Y2 = new Object[] {
          new ParDef("AV16WizardId",GXType.Int64,10,0)
          };
          Object[] prmP000Y4;
          prmP000Y4 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0)
          };
          Object[] prmP000Y5;
          prmP000Y5 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0) ,
          new ParDef("WizardRegPatronalId",GXType.Int64,10,0)
          };
          Object[] prmP000Y8;
          prmP000Y8 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0)
          };
          Object[] prmP000Y11;
          prmP000Y11 = new Object[] {
          new ParDef("Mb_Epr_cod",GXType.VarChar,10,0)
          };
          // This parameter list is also reused by the other COUNT cursors, P000Y6, P000Y7, P000Y9
          // and P000Y10, since each takes only WizardId.
          Object[] prmP000Y3;
          prmP000Y3 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0)
          };
          Object[] prmP000Y12;
          prmP000Y12 = new Object[] {
          new ParDef("AV20RazonSocialRFC",GXType.NVarChar,20,0)
          };
          // All queries read WITH (NOLOCK), so they can see uncommitted rows. P000Y12 uses TOP 1
          // with descending BFDescargaId and BFDescargaEsDescargaInicial = 1 to return only the
          // newest initial download for an RFC.
          def= new CursorDef[] {
              new CursorDef("P000Y2", "SELECT T1.[WizardId], T2.[Mb_Epr_cod], T1.[WizardEstado] FROM ([wizard] T1 WITH (NOLOCK) INNER JOIN [aspnet_Membership] T2 WITH (NOLOCK) ON T2.[UserId] = T1.[WizardUsuarioId]) WHERE T1.[WizardId] = @AV16WizardId ORDER BY T1.[WizardId]  OPTION (OPTIMIZE FOR UNKNOWN) ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P000Y3", "SELECT COUNT(*) FROM [wizardrazonsocial] WITH (NOLOCK) WHERE [WizardId] = @WizardId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000Y4", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalCod] FROM [wizardregpatronal] WITH (NOLOCK) WHERE [WizardId] = @WizardId ORDER BY [WizardId], [WizardRegPatronalId]  OPTION (OPTIMIZE FOR UNKNOWN) ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Y5", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoId] FROM [wizardregpatronalarchivo] WITH (NOLOCK) WHERE [WizardId] = @WizardId and [WizardRegPatronalId] = @WizardRegPatronalId ORDER BY [WizardId], [WizardRegPatronalId] DESC  OPTION (OPTIMIZE FOR UNKNOWN) ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Y6", "SELECT COUNT(*) FROM [wizardpuesto] WITH (NOLOCK) WHERE [WizardId] = @WizardId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000Y7", "SELECT COUNT(*) FROM [wizarddepartamento] WITH (NOLOCK) WHERE [WizardId] = @WizardId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000Y8", "SELECT TM1.[WizardPersonaDepWizId], TM1.[WizardId], TM1.[WizardPersonaNombre], TM1.[WizardDepCod], TM1.[WizardPersonaDepId], TM1.[WizardPersonaId] FROM [wizardpersonadep] TM1 WITH (NOLOCK) WHERE TM1.[WizardId] = @WizardId ORDER BY TM1.[WizardId], TM1.[WizardPersonaDepWizId] DESC  OPTION (OPTIMIZE FOR UNKNOWN) ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Y9", "SELECT COUNT(*) FROM [wizardnomina] WITH (NOLOCK) WHERE [WizardId] = @WizardId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000Y10", "SELECT COUNT(*) FROM [wizarddatosfiel] WITH (NOLOCK) WHERE [WizardId] = @WizardId ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000Y11", "SELECT [Mb_Epr_cod], [RazonSocialRFC], [RazonSocialID] FROM [RazonSocial] WITH (NOLOCK) WHERE [Mb_Epr_cod] = @Mb_Epr_cod ORDER BY [Mb_Epr_cod], [RazonSocialRFC]  OPTION (OPTIMIZE FOR UNKNOWN) ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y11,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Y12", "SELECT TOP 1 [BFDescargaMessageIssuerRequest], [BFDescargaCodeIssuerRequest], [BFDescargaEstatusReceivedReque], [BFDescargaEsDescargaInicial], [BFDescargaRFC], [BFDescargaId] FROM [BFDescarga] WITH (NOLOCK) WHERE ([BFDescargaRFC] = @AV20RazonSocialRFC) AND ([BFDescargaEsDescargaInicial] = 1) ORDER BY [BFDescargaId] DESC  OPTION (OPTIMIZE FOR UNKNOWN) ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y12,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into its buffers. Column ordinals start at 1, the
    /// getString length matches the column width, and each wasNull refers to the column just read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fills three buffers, but the provider table for it in initialize lists
             // only three, so the null flag for Mb_Epr_cod is not read here.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Person row: the null flags for the department wizard id, department code and
             // department id are taken right after their columns. Column 5's flag decides the
             // no-department count.
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 50);
                ((string[]) buf[4])[0] = rslt.getString(4, 20);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((long[]) buf[6])[0] = rslt.getLong(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((long[]) buf[8])[0] = rslt.getLong(6);
                return;
             case 7 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 8 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 20);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // Download row: the first column is the issuer message that S111 compares with the
             // accepted-request text.
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
       }
    }

 }

}
