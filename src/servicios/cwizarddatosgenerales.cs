/*
 * Returns one company's general setup data to a caller whose session has been checked. execute,
 * executeUdp or executeSubmit store the inputs and call initialize, which allocates the row
 * buffers and the data provider, and then run executePrivate. That method first asks the security
 * session service to validate the session for module 1. If the check fails, it returns the
 * service's status and message with an empty collection. If it passes, three cursors on the
 * default data store read the company's group record, its registration key and its wizard id, and
 * the results are packed into a single collection item.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http.Server.WebSocket;
using GeneXus.Mail;
using GeneXus.Mail.Account;
using GeneXus.Mail.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Threading;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   public class cwizarddatosgenerales : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads every data store, so IsMain is
      /// true and cleanup closes the connections this instance opened.
      /// </summary>
      public cwizarddatosgenerales( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used when another program makes the call. It shares the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public cwizarddatosgenerales( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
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
      /// Does nothing; resources are released in cleanup instead.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call. The out values are copied only after executePrivate finishes. When the
      /// session check fails, the collection is empty and Status and Mensajes hold what the session
      /// service returned.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           string aP1_Mb_Epr_cod ,
                           long aP2_WizardId ,
                           out GXBaseCollection<SdtSDTWizardDatosGenerales> aP3_Col_SDTWizardDatosGenerales ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV14SDTSesion = aP0_SDTSesion;
         this.AV17Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV13WizardId = aP2_WizardId;
         this.AV8Col_SDTWizardDatosGenerales = new GXBaseCollection<SdtSDTWizardDatosGenerales>( context, "SDTWizardDatosGenerales", "PredictiveSetup");
         this.AV11Status = 0 ;
         this.AV10Mensajes = "" ;
         // initialize replaces the collection and message string created just above. It must run
         // before executePrivate, which depends on the row buffers and pr_default that it sets up.
         initialize();
         executePrivate();
         aP3_Col_SDTWizardDatosGenerales=this.AV8Col_SDTWizardDatosGenerales;
         aP4_Status=this.AV11Status;
         aP5_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Same as execute, but returns the message text as the method's return value instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                string aP1_Mb_Epr_cod ,
                                long aP2_WizardId ,
                                out GXBaseCollection<SdtSDTWizardDatosGenerales> aP3_Col_SDTWizardDatosGenerales ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_Mb_Epr_cod, aP2_WizardId, out aP3_Col_SDTWizardDatosGenerales, out aP4_Status, out aP5_Mensajes);
         return AV10Mensajes ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a fresh instance that takes this context's
      /// submit settings. The out values are read from this instance right after the work is
      /// queued, so they do not carry the background run's results.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 string aP1_Mb_Epr_cod ,
                                 long aP2_WizardId ,
                                 out GXBaseCollection<SdtSDTWizardDatosGenerales> aP3_Col_SDTWizardDatosGenerales ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         cwizarddatosgenerales objcwizarddatosgenerales;
         objcwizarddatosgenerales = new cwizarddatosgenerales();
         objcwizarddatosgenerales.AV14SDTSesion = aP0_SDTSesion;
         objcwizarddatosgenerales.AV17Mb_Epr_cod = aP1_Mb_Epr_cod;
         objcwizarddatosgenerales.AV13WizardId = aP2_WizardId;
         objcwizarddatosgenerales.AV8Col_SDTWizardDatosGenerales = new GXBaseCollection<SdtSDTWizardDatosGenerales>( context, "SDTWizardDatosGenerales", "PredictiveSetup");
         objcwizarddatosgenerales.AV11Status = 0 ;
         objcwizarddatosgenerales.AV10Mensajes = "" ;
         objcwizarddatosgenerales.context.SetSubmitInitialConfig(context);
         objcwizarddatosgenerales.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcwizarddatosgenerales);
         aP3_Col_SDTWizardDatosGenerales=this.AV8Col_SDTWizardDatosGenerales;
         aP4_Status=this.AV11Status;
         aP5_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Logs any failure of the background run to the event log under the Design source, then
      /// rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizarddatosgenerales)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Adds a wildcard Access-Control-Allow-Origin header, but only when the request is not an
         // Ajax request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV11Status = 0 ;
         AV10Mensajes = "" ;
         // Resets the outputs so that each run starts from an empty result.
         AV8Col_SDTWizardDatosGenerales.Clear();
         AV15IsSesionOK = false;
         /* Execute user subroutine: 'REVISA SESION' */
         S111 ();
         // S111 sets returnInSub when the session check fails. The procedure then cleans up and
         // returns without querying the database.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         if ( AV15IsSesionOK )
         {
            /* Using cursor P000Z2 */
            pr_default.execute(0, new Object[] {AV17Mb_Epr_cod});
            // The loop runs until the cursor reports status 101. The break at its end keeps only
            // the first row, so the collection gets at most one item.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3Mb_Epr_cod = P000Z2_A3Mb_Epr_cod[0] ;
               A79GrupoEmpresarialNombre = P000Z2_A79GrupoEmpresarialNombre[0] ;
               A691GrupoEmpresarialEmpleados = P000Z2_A691GrupoEmpresarialEmpleados[0] ;
               A670GrupoEmpresarialContacto = P000Z2_A670GrupoEmpresarialContacto[0] ;
               A671GrupoEmpresarialCorreoContacto = P000Z2_A671GrupoEmpresarialCorreoContacto[0] ;
               AV12UnDatoGeneral = new SdtSDTWizardDatosGenerales(context);
               AV12UnDatoGeneral.gxTpr_Wizardcliente = A79GrupoEmpresarialNombre;
               // The count is narrowed to short without a check, so values above 32767 wrap
               // around. For example, 40000 becomes 40000 - 65536 = -25536.
               AV12UnDatoGeneral.gxTpr_Wizardcantidadempleados = (short)(A691GrupoEmpresarialEmpleados);
               AV12UnDatoGeneral.gxTpr_Wizardlidernombre = A670GrupoEmpresarialContacto;
               AV12UnDatoGeneral.gxTpr_Wizardlideremail = A671GrupoEmpresarialCorreoContacto;
               /* Using cursor P000Z3 */
               pr_default.execute(1, new Object[] {AV17Mb_Epr_cod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A3Mb_Epr_cod = P000Z3_A3Mb_Epr_cod[0] ;
                  A158Clave = P000Z3_A158Clave[0] ;
                  A161CodigoAltaId = P000Z3_A161CodigoAltaId[0] ;
                  AV12UnDatoGeneral.gxTpr_Wizardcodigoalta = A158Clave;
                  if (true) break;
               }
               pr_default.close(1);
               /* Using cursor P000Z4 */
               pr_default.execute(2, new Object[] {AV17Mb_Epr_cod});
               // Every matching row is read and each one overwrites Wizardid, so the item ends up
               // holding the id from the last row returned.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A3Mb_Epr_cod = P000Z4_A3Mb_Epr_cod[0] ;
                  A18WizardId = P000Z4_A18WizardId[0] ;
                  AV12UnDatoGeneral.gxTpr_Wizardid = A18WizardId;
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // The item is added only after both inner cursors are closed, so it already carries
               // the code and id whenever they were found.
               AV8Col_SDTWizardDatosGenerales.Add(AV12UnDatoGeneral, 0);
               if (true) break;
            }
            // Cursor 0 is closed here because the break above leaves the loop with the cursor
            // still open.
            pr_default.close(0);
         }
         // Cleanup runs here on the success path; the failed-session path already called it before
         // returning.
         this.cleanup();
      }

      /// <summary>
      /// Session check. It passes the session, module id 1 and this program's name to the security
      /// service, which writes Status and Mensajes directly. Status 0 means the session is valid;
      /// any other value sets returnInSub so executePrivate stops.
      /// </summary>
      protected void S111( )
      {
         /* 'REVISA SESION' Routine */
         returnInSub = false ;
         AV16ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV14SDTSesion,  AV16ModuloId,  AV23Pgmname, out  AV11Status, out  AV10Mensajes) ;
         if ( AV11Status == 0 )
         {
            AV15IsSesionOK = true;
         }
         else
         {
            AV15IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance owns its context, and
      /// finally ends the procedure through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element buffers that the data provider fills with each fetched row. The
      /// three inner arrays passed to DataStoreProvider must stay in cursor order 0, 1, 2, and in
      /// column order, to match the cursors in cwizarddatosgenerales__default.
      /// </summary>
      public override void initialize( )
      {
         AV8Col_SDTWizardDatosGenerales = new GXBaseCollection<SdtSDTWizardDatosGenerales>( context, "SDTWizardDatosGenerales", "PredictiveSetup");
         AV10Mensajes = "";
         AV9HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P000Z2_A3Mb_Epr_cod = new string[] {""} ;
         P000Z2_A79GrupoEmpresarialNombre = new string[] {""} ;
         P000Z2_A691GrupoEmpresarialEmpleados = new int[1] ;
         P000Z2_A670GrupoEmpresarialContacto = new string[] {""} ;
         P000Z2_A671GrupoEmpresarialCorreoContacto = new string[] {""} ;
         A3Mb_Epr_cod = "";
         A79GrupoEmpresarialNombre = "";
         A670GrupoEmpresarialContacto = "";
         A671GrupoEmpresarialCorreoContacto = "";
         AV12UnDatoGeneral = new SdtSDTWizardDatosGenerales(context);
         P000Z3_A3Mb_Epr_cod = new string[] {""} ;
         P000Z3_A158Clave = new string[] {""} ;
         P000Z3_A161CodigoAltaId = new int[1] ;
         A158Clave = "";
         P000Z4_A3Mb_Epr_cod = new string[] {""} ;
         P000Z4_A18WizardId = new long[1] ;
         AV23Pgmname = "";
         pr_default = new DataStoreProvider(context, new cwizarddatosgenerales__default(),
            new Object[][] {
                new Object[] {
               P000Z2_A3Mb_Epr_cod, P000Z2_A79GrupoEmpresarialNombre, P000Z2_A691GrupoEmpresarialEmpleados, P000Z2_A670GrupoEmpresarialContacto, P000Z2_A671GrupoEmpresarialCorreoContacto
               }
               , new Object[] {
               P000Z3_A3Mb_Epr_cod, P000Z3_A158Clave, P000Z3_A161CodigoAltaId
               }
               , new Object[] {
               P000Z4_A3Mb_Epr_cod, P000Z4_A18WizardId
               }
            }
         );
         // This program name is what the session service receives in S111 to identify the caller.
         AV23Pgmname = "Servicios.CWizardDatosGenerales";
         /* GeneXus formulas. */
         AV23Pgmname = "Servicios.CWizardDatosGenerales";
         // Clears any error code left on a shared context before the run starts.
         context.Gx_err = 0;
      }

      private short AV11Status ;
      private short AV16ModuloId ;
      private int A691GrupoEmpresarialEmpleados ;
      private int A161CodigoAltaId ;
      private long AV13WizardId ;
      private long A18WizardId ;
      private string AV17Mb_Epr_cod ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV23Pgmname ;
      /// <summary>
      /// Set by S111; executePrivate runs the queries only when it is true.
      /// </summary>
      private bool AV15IsSesionOK ;
      /// <summary>
      /// Set to true only when the session check fails, which tells executePrivate to return early.
      /// </summary>
      private bool returnInSub ;
      private string AV10Mensajes ;
      private string A79GrupoEmpresarialNombre ;
      private string A670GrupoEmpresarialContacto ;
      private string A671GrupoEmpresarialCorreoContacto ;
      private string A158Clave ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the three cursors by index (0, 1 and 2) against the default data store.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers: each cursor fetch writes its columns into element 0 of these arrays, and the
      /// A-prefixed fields copy them out.
      /// </summary>
      private string[] P000Z2_A3Mb_Epr_cod ;
      private string[] P000Z2_A79GrupoEmpresarialNombre ;
      private int[] P000Z2_A691GrupoEmpresarialEmpleados ;
      private string[] P000Z2_A670GrupoEmpresarialContacto ;
      private string[] P000Z2_A671GrupoEmpresarialCorreoContacto ;
      private string[] P000Z3_A3Mb_Epr_cod ;
      private string[] P000Z3_A158Clave ;
      private int[] P000Z3_A161CodigoAltaId ;
      private string[] P000Z4_A3Mb_Epr_cod ;
      private long[] P000Z4_A18WizardId ;
      private GXBaseCollection<SdtSDTWizardDatosGenerales> aP3_Col_SDTWizardDatosGenerales ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GxHttpResponse AV9HttpResponse ;
      /// <summary>
      /// Output collection. With the single-row break above, it holds either no item or exactly
      /// one.
      /// </summary>
      private GXBaseCollection<SdtSDTWizardDatosGenerales> AV8Col_SDTWizardDatosGenerales ;
      private SdtSDTWizardDatosGenerales AV12UnDatoGeneral ;
      private SdtSDTSesion AV14SDTSesion ;
   }


}
