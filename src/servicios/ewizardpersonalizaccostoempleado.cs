/*
 * Passes a session, a wizard id and a file path to a class that is looked up by name at run time,
 * then returns a collection of results, a status and a message text. Callers choose how to run it:
 * execute runs it synchronously, executeUdp returns the messages as its value, and executeSubmit
 * runs a separate instance on the thread pool. Each path calls initialize first and then
 * executePrivate. executePrivate packs the six values into one object array, makes the call,
 * copies the three outputs back into fields, and then runs cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.servicios {
   public class ewizardpersonalizaccostoempleado : GXProcedure
   {
      /// <summary>
      /// For standalone use, this builds its own context and loads its data stores. It sets IsMain
      /// so that cleanup later closes the connections this instance opened.
      /// </summary>
      public ewizardpersonalizaccostoempleado( )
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
      /// Shares the caller's context. IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public ewizardpersonalizaccostoempleado( IGxContext context )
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
      /// Synchronous entry point: stores the inputs in fields, runs the call and copies the three
      /// results to the out parameters. Status starts at 0 and messages start empty, so if the
      /// invoked class writes nothing back, the caller gets 0, an empty collection and an empty
      /// string.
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
         // initialize runs after the fields are set. It creates the result collection and the
         // message text again and clears the context error code.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Works like execute but returns the message text instead of passing it out. The out slot
      /// for messages is written into a private field.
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
      /// Runs the work on a thread-pool thread with a new instance that has its own context, and
      /// returns at once without waiting.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizaccostoempleado objewizardpersonalizaccostoempleado;
         objewizardpersonalizaccostoempleado = new ewizardpersonalizaccostoempleado();
         objewizardpersonalizaccostoempleado.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizaccostoempleado.AV3WizardId = aP1_WizardId;
         objewizardpersonalizaccostoempleado.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizaccostoempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizaccostoempleado.AV6Status = 0 ;
         objewizardpersonalizaccostoempleado.AV7Mensajes = "" ;
         // Configures the new instance's context from the caller's context before the instance
         // runs on another thread.
         objewizardpersonalizaccostoempleado.context.SetSubmitInitialConfig(context);
         objewizardpersonalizaccostoempleado.initialize();
         // PropagateCulture wraps the callback so the worker runs with the caller's culture. The
         // new instance is the state object handed to executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objewizardpersonalizaccostoempleado);
         // The out values come from this object's fields, not from the queued instance, because
         // the queued work need not have run when this line executes.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception under the "Design" source, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizaccostoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The array order is the contract with the invoked method: index 0 session, 1 wizard id,
         // 2 path, 3 result collection, 4 status, 5 messages.
         args = new Object[] {(GeneXus.Programs.seguridad.SdtSDTSesion)AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion> )AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
         // Resolves the type from its name, constructs it with the current context as the single
         // constructor argument, and calls its execute method with args. Outputs are written back
         // into the same array.
         ClassLoader.Execute("servicios-aewizardpersonalizaccostoempleado","GeneXus.Programs","servicios.aewizardpersonalizaccostoempleado", new Object[] {context}, "execute", args);
         // Indexes 3, 4 and 5 are read back only when the array still holds six entries. Otherwise
         // the fields keep the values set before the call.
         if ( (args != null) && ( args.Length == 6 ) )
         {
            AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3];
            AV6Status = (short)args[4];
            AV7Mensajes = (string)args[5];
         }
         // Reached only when the call returns normally. An exception from the invoked class skips
         // cleanup here.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
         // Resets the context error code to 0 before each run.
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
      /// Holds the parameters for the run-time call and, once it returns, the values it wrote back.
      /// </summary>
      private Object[] args ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
