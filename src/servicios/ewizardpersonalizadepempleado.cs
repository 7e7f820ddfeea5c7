/*
 * Forwards a session object, a wizard id and a file path to the class
 * servicios.aewizardpersonalizadepempleado, which it loads and runs by name, and returns that
 * class's result collection, status and messages. execute runs the call on the current thread,
 * executeUdp wraps execute and returns the messages, and executeSubmit queues the run on a new
 * instance on the thread pool. Each entry point stores the inputs in fields and calls initialize,
 * then executePrivate. executePrivate packs the fields into a six-slot array, calls the loaded
 * class, copies the last three slots back and calls cleanup.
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
   public class ewizardpersonalizadepempleado : GXProcedure
   {
      /// <summary>
      /// Creates its own GxContext and loads the data stores into it before looking each one up by
      /// name; IsMain marks the context as owned, so cleanup closes its connections.
      /// </summary>
      public ewizardpersonalizadepempleado( )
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
      /// Uses the caller's context, so LoadDataStores is not called and IsMain is false; cleanup
      /// then leaves the caller's connections open.
      /// </summary>
      public ewizardpersonalizadepempleado( IGxContext context )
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
         // initialize creates the result collection again and sets context.Gx_err to 0, so an
         // error code from earlier work on a shared context does not carry into this run.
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
         // The private aP5_Mensajes field receives the messages as an out target that is not read
         // again; the same text is returned from AV7Mensajes.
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
         ewizardpersonalizadepempleado objewizardpersonalizadepempleado;
         objewizardpersonalizadepempleado = new ewizardpersonalizadepempleado();
         objewizardpersonalizadepempleado.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizadepempleado.AV3WizardId = aP1_WizardId;
         objewizardpersonalizadepempleado.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizadepempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizadepempleado.AV6Status = 0 ;
         objewizardpersonalizadepempleado.AV7Mensajes = "" ;
         // The new instance was built with the parameterless constructor, so it owns its context;
         // the caller's context is passed to SetSubmitInitialConfig on it before initialize.
         objewizardpersonalizadepempleado.context.SetSubmitInitialConfig(context);
         objewizardpersonalizadepempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardpersonalizadepempleado);
         // These values are read from this instance, not from the queued one, so they do not hold
         // the results of the background run.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizadepempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is first written to the event log under "Design", then rethrown with
            // its original stack trace on the pool thread.
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         /* Output device settings */
         args = new Object[] {AV2SDTSesion,AV3WizardId,AV4RutaArchivo,AV5col_ResultadoProcesamiento,AV6Status,AV7Mensajes} ;
         // The class is loaded by name, built with this context, and its execute method gets args
         // positionally, so the slot order must follow that method's parameters.
         ClassLoader.Execute("servicios-aewizardpersonalizadepempleado","GeneXus.Programs","servicios.aewizardpersonalizadepempleado", new Object[] {context }, "execute", args);
         // The loaded method writes its outputs back into args; only a six-slot array is read
         // back, and the casts expect a collection, a short and a string in slots 3 to 5.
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
         // A context passed in by a caller is not closed here, which leaves it usable after this
         // call returns.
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
