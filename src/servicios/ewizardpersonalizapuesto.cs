/*
 * Hands a session, a wizard id and a file path to a class located by name at run time, and hands
 * back a results collection, a status and a message text. The caller picks the entry point:
 * execute runs it synchronously, executeUdp returns the messages as its value, and executeSubmit
 * queues a fresh instance on the thread pool. Every path calls initialize first and then
 * executePrivate. executePrivate builds a six-slot object array, makes the dynamic call, reads the
 * three outputs back, and runs cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.servicios {
   public class ewizardpersonalizapuesto : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates a private context, loads its data stores and sets IsMain,
      /// so cleanup will close this instance's connections.
      /// </summary>
      public ewizardpersonalizapuesto( )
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
      /// Reuses the caller's context. IsMain is false, so cleanup does not close connections the
      /// caller still needs.
      /// </summary>
      public ewizardpersonalizapuesto( IGxContext context )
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
      /// Synchronous run. Status is preset to 0 and messages to empty, so a call that writes
      /// nothing back yields 0, an empty collection and an empty string.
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
         // Called after the inputs are stored. It recreates the result collection and message text
         // and clears the context error code.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Variant of execute that returns the message text. The out slot for messages goes to a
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
      /// Starts the work on the thread pool with a new instance and its own context. It does not
      /// wait for the work to finish.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizapuesto objewizardpersonalizapuesto;
         objewizardpersonalizapuesto = new ewizardpersonalizapuesto();
         objewizardpersonalizapuesto.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizapuesto.AV3WizardId = aP1_WizardId;
         objewizardpersonalizapuesto.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizapuesto.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizapuesto.AV6Status = 0 ;
         objewizardpersonalizapuesto.AV7Mensajes = "" ;
         // Copies the caller's context configuration into the new instance's context before it is
         // queued.
         objewizardpersonalizapuesto.context.SetSubmitInitialConfig(context);
         objewizardpersonalizapuesto.initialize();
         // The callback is wrapped by PropagateCulture so the worker uses the caller's culture.
         // The new instance is passed as the callback state.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objewizardpersonalizapuesto);
         // These out values are read from this object, not from the queued instance, whose work
         // may not have started yet.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Runs on the pool thread, logs any exception under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizapuesto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Slot order must match the invoked execute method: 0 session, 1 wizard id, 2 path, 3
         // results, 4 status, 5 messages.
         args = new Object[] {(GeneXus.Programs.seguridad.SdtSDTSesion)AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion> )AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
         // Looks up the type by name, builds it with this context as its constructor argument, and
         // calls execute with args. Its outputs land back in the array.
         ClassLoader.Execute("servicios-aewizardpersonalizapuesto","GeneXus.Programs","servicios.aewizardpersonalizapuesto", new Object[] {context}, "execute", args);
         // Slots 3 to 5 are copied back only when the array still has exactly six entries.
         // Otherwise the pre-call values remain.
         if ( (args != null) && ( args.Length == 6 ) )
         {
            AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3];
            AV6Status = (short)args[4];
            AV7Mensajes = (string)args[5];
         }
         // Runs only if the call returns normally. A thrown exception bypasses this cleanup.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that owns its context.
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
         // Clears the context error code so each run starts at 0.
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
      /// Parameter array shared with the dynamic call. After the call it carries the returned
      /// values.
      /// </summary>
      private Object[] args ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
