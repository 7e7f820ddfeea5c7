/*
 * Hands a payment-group-per-employee wizard run to a procedure class looked up by name and passes
 * its results back to the caller. The session, wizard id and file path are copied into fields, and
 * initialize clears the result collection, the messages and the context error code. executePrivate
 * then builds a six-slot argument array, runs the target's execute through ClassLoader and copies
 * slots 3 to 5 back into the output fields. executeSubmit runs the same path on a thread-pool
 * thread with a new instance. Database connections are closed afterwards only if this object made
 * its own context.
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
   public class ewizardpersonalizagrupopagoempleado : GXProcedure
   {
      /// <summary>
      /// Creates a private context and loads its data stores; IsMain true marks the connections as
      /// owned here, so cleanup closes them.
      /// </summary>
      public ewizardpersonalizagrupopagoempleado( )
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
      /// Reuses the context of the calling program and sets IsMain false, so cleanup leaves that
      /// program's connections open.
      /// </summary>
      public ewizardpersonalizagrupopagoempleado( IGxContext context )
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
      /// Blocking run: the status is 0, the collection empty and the messages empty until the
      /// target fills slots 3 to 5 of the argument array.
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
         // Also resets Gx_err to 0, so it must come before executePrivate.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Wraps execute and returns the message text; the messages out argument is stored in a
      /// private field, not handed to the caller.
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
      /// Background run: copies the inputs into a separately constructed instance, aligns its
      /// context with this one through SetSubmitInitialConfig and queues it on the thread pool.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizagrupopagoempleado objewizardpersonalizagrupopagoempleado;
         objewizardpersonalizagrupopagoempleado = new ewizardpersonalizagrupopagoempleado();
         objewizardpersonalizagrupopagoempleado.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizagrupopagoempleado.AV3WizardId = aP1_WizardId;
         objewizardpersonalizagrupopagoempleado.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizagrupopagoempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizagrupopagoempleado.AV6Status = 0 ;
         objewizardpersonalizagrupopagoempleado.AV7Mensajes = "" ;
         objewizardpersonalizagrupopagoempleado.context.SetSubmitInitialConfig(context);
         objewizardpersonalizagrupopagoempleado.initialize();
         // The call does not wait; the queued instance travels as the state object and is cast
         // back in executePrivateCatch.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardpersonalizagrupopagoempleado);
         // Taken from this instance's fields, not from the queued instance.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Logs an exception thrown by the worker's run to the event log under "Design", then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizagrupopagoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Slot order is fixed: 0 session, 1 wizard id, 2 path, 3 collection, 4 status, 5
         // messages; the target's execute reads and writes them by these positions.
         args = new Object[] {AV2SDTSesion,AV3WizardId,AV4RutaArchivo,AV5col_ResultadoProcesamiento,AV6Status,AV7Mensajes} ;
         // Locates the target class by name, constructs it with this context and invokes its
         // execute with args.
         ClassLoader.Execute("servicios-aewizardpersonalizagrupopagoempleado","GeneXus.Programs","servicios.aewizardpersonalizagrupopagoempleado", new Object[] {context }, "execute", args);
         // Copies results only if the array still has six entries; otherwise the earlier defaults
         // stay.
         if ( ( args != null ) && ( args.Length == 6 ) )
         {
            AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)(args[3]) ;
            // Slot 4 must hold a boxed short; unboxing any other boxed type, an int included,
            // throws InvalidCastException.
            AV6Status = (short)(args[4]) ;
            AV7Mensajes = (string)(args[5]) ;
         }
         // Reached only when the target returns normally, for both the direct and the queued path.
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
      /// Called before each run: new empty result collection, empty messages and Gx_err 0; status
      /// is reset by the callers, not here.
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
      /// Holds the messages out value when executeUdp calls execute.
      /// </summary>
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private SdtSDTSesion AV2SDTSesion ;
   }

}
