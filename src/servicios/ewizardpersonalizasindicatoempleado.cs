/*
 * Sends a session, a wizard id and a file path to a class resolved by name at run time, and
 * returns a collection of results, a status and a message text. There are three entry points:
 * execute runs it synchronously, executeUdp gives back the messages as its return value, and
 * executeSubmit runs a fresh instance on the thread pool. Each path runs initialize and then
 * executePrivate. executePrivate places the six values in an object array, calls the resolved
 * class, copies three outputs back into fields, and finishes with cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.servicios {
   public class ewizardpersonalizasindicatoempleado : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context with its data stores loaded. IsMain is set so cleanup
      /// closes the connections afterwards.
      /// </summary>
      public ewizardpersonalizasindicatoempleado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
         this.IsMain = true;
      }

      /// <summary>
      /// Uses the context passed in. With IsMain false, cleanup leaves that shared context's
      /// connections open.
      /// </summary>
      public ewizardpersonalizasindicatoempleado( IGxContext context )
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
      /// Blocking run: saves the inputs, calls through, then copies the results to the out
      /// parameters. Because status starts at 0 and messages start empty, a call that returns
      /// nothing gives 0, an empty collection and an empty string.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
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
         // Runs once the inputs are set. It rebuilds the result collection and message text and
         // resets the context error code.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Same as execute, except the message text is the return value. The out message goes to a
      /// private field.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV7Mensajes ;
      }

      /// <summary>
      /// Queues the work on the thread pool with a new instance that owns its context, and returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizasindicatoempleado objewizardpersonalizasindicatoempleado;
         objewizardpersonalizasindicatoempleado = new ewizardpersonalizasindicatoempleado();
         objewizardpersonalizasindicatoempleado.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizasindicatoempleado.AV3WizardId = aP1_WizardId;
         objewizardpersonalizasindicatoempleado.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizasindicatoempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizasindicatoempleado.AV6Status = 0 ;
         objewizardpersonalizasindicatoempleado.AV7Mensajes = "" ;
         // Gives the new instance's context the caller's context configuration before the work is
         // queued.
         objewizardpersonalizasindicatoempleado.context.SetSubmitInitialConfig(context);
         objewizardpersonalizasindicatoempleado.initialize();
         // PropagateCulture keeps the caller's culture on the worker thread. The new instance
         // travels as the callback state.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objewizardpersonalizasindicatoempleado);
         // Out values are taken from this object, not from the queued instance, which may still be
         // pending.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Pool-thread callback that logs any exception under "Design" and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizasindicatoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Order of the slots is what the invoked method expects: 0 session, 1 wizard id, 2 path,
         // 3 results, 4 status, 5 messages.
         args = new Object[] {(GeneXus.Programs.seguridad.SdtSDTSesion)AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion> )AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
         // Finds the class by its name, constructs it with this context as the only constructor
         // argument, and invokes execute with args. Output parameters are written back into the
         // array.
         ClassLoader.Execute("servicios-aewizardpersonalizasindicatoempleado","GeneXus.Programs","servicios.aewizardpersonalizasindicatoempleado", new Object[] {context}, "execute", args);
         // Slots 3, 4 and 5 are read only if the array still has six entries. If it does not, the
         // fields keep their pre-call values.
         if ( (args != null) && ( args.Length == 6 ) )
         {
            AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3];
            AV6Status = (short)args[4];
            AV7Mensajes = (string)args[5];
         }
         // Reached only on a normal return. If the invoked class throws, this cleanup does not
         // run.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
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
         AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV7Mensajes = "";
         // Sets the context error code to 0 so a run does not inherit an earlier error.
         context.Gx_err = 0;
      }

      private short AV6Status ;
      private long AV3WizardId ;
      private string AV4RutaArchivo ;
      private string AV7Mensajes ;
      private GeneXus.Data.IGxDataStore dsSPModelo;
      private GeneXus.Data.IGxDataStore dsTEST;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal;
      private GeneXus.Data.IGxDataStore dsDataStore3;
      private GeneXus.Data.IGxDataStore dsDataStore2;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF;
      private GeneXus.Data.IGxDataStore dsDatosExternos;
      private GeneXus.Data.IGxDataStore dsDefault;
      /// <summary>
      /// Carries the inputs into the dynamic call and the outputs back out of it.
      /// </summary>
      private Object[] args ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
