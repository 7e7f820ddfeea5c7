/*
 * Forwards a department-personalization wizard run to a procedure class loaded by name, then
 * returns that class's results through out parameters. Callers pass a session, a wizard id and a
 * file path. execute copies these inputs into fields and initialize resets the outputs.
 * executePrivate then packs the fields into an object array, invokes the target through
 * ClassLoader and reads the results back from the same array. executeSubmit does the same work on
 * a thread-pool worker using a fresh instance. Connections are closed at the end only when this
 * object created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   public class ewizardpersonalizadepartamentos : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point: builds its own context and loads the configured data stores into
      /// it, so this instance owns the connections and IsMain lets cleanup close them.
      /// </summary>
      public ewizardpersonalizadepartamentos( )
      {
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
      /// Used when another program is the caller: shares the caller's context without reloading
      /// data stores, and IsMain stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public ewizardpersonalizadepartamentos( IGxContext context )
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
      /// Synchronous run: the outputs start as an empty collection, status 0 and empty text, and
      /// keep those values unless the target hands back six arguments.
      /// </summary>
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
         // initialize has to run before executePrivate because it also clears the context error
         // code Gx_err to 0.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Same as execute but gives the messages as the return value; the messages out argument
      /// lands in a private field, and the same text is read back from AV7Mensajes.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV7Mensajes ;
      }

      /// <summary>
      /// Asynchronous run: a new instance with its own context gets the inputs, takes its initial
      /// settings from this context through SetSubmitInitialConfig, and is queued on the thread
      /// pool.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizadepartamentos objewizardpersonalizadepartamentos;
         objewizardpersonalizadepartamentos = new ewizardpersonalizadepartamentos();
         objewizardpersonalizadepartamentos.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizadepartamentos.AV3WizardId = aP1_WizardId;
         objewizardpersonalizadepartamentos.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizadepartamentos.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizadepartamentos.AV6Status = 0 ;
         objewizardpersonalizadepartamentos.AV7Mensajes = "" ;
         objewizardpersonalizadepartamentos.context.SetSubmitInitialConfig(context);
         objewizardpersonalizadepartamentos.initialize();
         // Returns as soon as the work item is queued; the worker instance is the state object
         // that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardpersonalizadepartamentos);
         // These out values come from this instance's fields, which the queued run does not write.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception from the worker's run to the event log under
      /// "Design" and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizadepartamentos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Order matters: 0 session, 1 wizard id, 2 path, 3 collection, 4 status, 5 messages; the
         // target's execute takes them in this order and leaves its outputs in slots 3 to 5.
         args = new Object[] {AV2SDTSesion,AV3WizardId,AV4RutaArchivo,AV5col_ResultadoProcesamiento,AV6Status,AV7Mensajes} ;
         // Resolves the target type by name at run time, builds it with this context and calls its
         // execute method with args.
         ClassLoader.Execute("servicios-aewizardpersonalizadepartamentos","GeneXus.Programs","servicios.aewizardpersonalizadepartamentos", new Object[] {context }, "execute", args);
         // Results are copied only when the array still holds six slots; otherwise the values set
         // by execute and initialize remain.
         if ( ( args != null ) && ( args.Length == 6 ) )
         {
            AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)(args[3]) ;
            // Unboxing to short needs a boxed short in slot 4; a boxed int there throws
            // InvalidCastException.
            AV6Status = (short)(args[4]) ;
            AV7Mensajes = (string)(args[5]) ;
         }
         // Placed here so both the direct and the queued path release resources once the target
         // returns; an exception from the target skips it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs before each call: gives the result a new empty collection and empty messages and
      /// clears Gx_err; status is not reset here, so callers set it to 0 first.
      /// </summary>
      public override void initialize( )
      {
         AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV7Mensajes = "";
         context.Gx_err = 0;
      }

      private short AV6Status ;
      private long AV3WizardId ;
      private string AV4RutaArchivo ;
      private string AV7Mensajes ;
      private IGxDataStore dsSPModelo;
      private IGxDataStore dsTEST;
      private IGxDataStore dsBovedaFiscal;
      private IGxDataStore dsDataStore3;
      private IGxDataStore dsDataStore2;
      private IGxDataStore dsAzureBovedaF;
      private IGxDataStore dsDatosExternos;
      private IGxDataStore dsDefault;
      private object[] args ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      /// <summary>
      /// Receives the messages out value when executeUdp calls execute.
      /// </summary>
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private SdtSDTSesion AV2SDTSesion ;
   }

}
