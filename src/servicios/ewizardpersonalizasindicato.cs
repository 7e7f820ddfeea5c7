/*
 * Sends a session object, a wizard id and a file path to the class
 * servicios.aewizardpersonalizasindicato, which is loaded and run by name, and returns its result
 * collection, status and messages. execute does the work on the calling thread, executeUdp calls
 * execute and returns the messages, and executeSubmit hands a new instance to the thread pool.
 * Each one sets the fields and calls initialize, then executePrivate. executePrivate builds a
 * six-slot argument array, invokes the loaded class, copies the last three slots back and then
 * calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Metadata;
using GxClasses.Web;
using GeneXus.Programs.seguridad;
using GeneXus.Programs.nomina;
using System.Threading;
using GeneXus.Data;
using System.Security;
namespace GeneXus.Programs.servicios {
   public class ewizardpersonalizasindicato : GXProcedure
   {
      /// <summary>
      /// A new GxContext is created, the data stores are loaded into it and each is fetched by
      /// name; IsMain = true means cleanup closes this context's connections.
      /// </summary>
      public ewizardpersonalizasindicato( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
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
      /// The caller's context is shared as is, so no data stores are loaded here and IsMain = false
      /// keeps its connections open after cleanup.
      /// </summary>
      public ewizardpersonalizasindicato( IGxContext context )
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

      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV2SDTSesion = aP0_SDTSesion;
         this.AV3WizardId = aP1_WizardId;
         this.AV4RutaArchivo = aP2_RutaArchivo;
         this.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV6Status = 0 ;
         this.AV7Mensajes = "" ;
         // initialize also sets context.Gx_err to 0, so a stale error code left on the context by
         // earlier work is cleared before the run.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         // The messages are written to the private aP5_Mensajes field as an out target that is not
         // read again, while the method returns AV7Mensajes.
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV7Mensajes ;
      }

      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizasindicato objewizardpersonalizasindicato;
         objewizardpersonalizasindicato = new ewizardpersonalizasindicato();
         objewizardpersonalizasindicato.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizasindicato.AV3WizardId = aP1_WizardId;
         objewizardpersonalizasindicato.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizasindicato.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizasindicato.AV6Status = 0 ;
         objewizardpersonalizasindicato.AV7Mensajes = "" ;
         // The new instance got its own context from the parameterless constructor, so cleanup
         // closes it when the run ends; the calling context is handed to SetSubmitInitialConfig
         // before initialize.
         objewizardpersonalizasindicato.context.SetSubmitInitialConfig(context);
         objewizardpersonalizasindicato.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardpersonalizasindicato);
         // These come from this instance, not from the queued one, so the background run's results
         // are not returned here.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizasindicato)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is recorded in the event log under "Design" and then
            // rethrown with its original stack trace.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         /* Output device settings */
         args = new Object[] {AV2SDTSesion,AV3WizardId,AV4RutaArchivo,AV5col_ResultadoProcesamiento,AV6Status,AV7Mensajes} ;
         // Builds the named class with this context and calls its execute method with args; values
         // are matched to parameters by position, so the order in the array matters.
         ClassLoader.Execute("servicios-aewizardpersonalizasindicato","GeneXus.Programs","servicios.aewizardpersonalizasindicato", new Object[] {context }, "execute", args);
         // The called method returns its outputs in the same array; only a six-slot array is read
         // back, and slots 3 to 5 must hold a collection, a short and a string for the casts to
         // succeed.
         if ( ( args != null ) && ( args.Length == 6 ) )
         {
            AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)(args[3]) ;
            AV6Status = (short)(args[4]) ;
            AV7Mensajes = (string)(args[5]) ;
         }
         /* Exiting... */
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for a context created by this instance; a context passed in
         // by a caller stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         AV7Mensajes = "" ;
         context.Gx_err = 0;
      }

      private short AV6Status ;
      private long AV3WizardId ;
      private string AV4RutaArchivo ;
      private string AV7Mensajes ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private SdtSDTSesion AV2SDTSesion ;
   }

}
