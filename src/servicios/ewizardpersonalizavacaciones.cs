/*
 * Sends a vacation-personalization wizard run to a procedure class that is resolved by name, and
 * returns what that class produces. The inputs are a session, a wizard id and a file path. They
 * are stored in fields; initialize clears the result collection, the messages and Gx_err.
 * executePrivate packs the fields into an object array, calls the target's execute through
 * ClassLoader and takes the outputs from slots 3 to 5 of that array. executeSubmit repeats the
 * path on a thread-pool thread with its own instance, and cleanup closes connections only when the
 * context was created here.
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
   public class ewizardpersonalizavacaciones : GXProcedure
   {
      /// <summary>
      /// Builds and owns a new context with its data stores loaded; IsMain true tells cleanup to
      /// close the connections.
      /// </summary>
      public ewizardpersonalizavacaciones( )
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
      /// Works inside the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public ewizardpersonalizavacaciones( IGxContext context )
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
      /// Synchronous run: Estatus starts at 0, the collection empty and the messages empty, and
      /// they change only if the target returns six arguments.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Estatus ,
                           out string aP5_Mensajes )
      {
         this.AV2SDTSesion = aP0_SDTSesion;
         this.AV3WizardId = aP1_WizardId;
         this.AV4RutaArchivo = aP2_RutaArchivo;
         this.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV6Estatus = 0 ;
         this.AV7Mensajes = "" ;
         // initialize must run first because it also clears the context error code Gx_err.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Estatus=this.AV6Estatus;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Calls execute and returns the message text instead of an out value; that out argument is
      /// stored in a private field.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Estatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Estatus, out aP5_Mensajes);
         return AV7Mensajes ;
      }

      /// <summary>
      /// Asynchronous run: a new instance receives the inputs, copies initial settings from this
      /// context through SetSubmitInitialConfig and is queued on the thread pool.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Estatus ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizavacaciones objewizardpersonalizavacaciones;
         objewizardpersonalizavacaciones = new ewizardpersonalizavacaciones();
         objewizardpersonalizavacaciones.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizavacaciones.AV3WizardId = aP1_WizardId;
         objewizardpersonalizavacaciones.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizavacaciones.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizavacaciones.AV6Estatus = 0 ;
         objewizardpersonalizavacaciones.AV7Mensajes = "" ;
         objewizardpersonalizavacaciones.context.SetSubmitInitialConfig(context);
         objewizardpersonalizavacaciones.initialize();
         // Returns right after queuing; executePrivateCatch gets the queued instance as its state
         // object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardpersonalizavacaciones);
         // Read from this instance's fields, which the queued run leaves unchanged.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Estatus=this.AV6Estatus;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Writes any exception from the queued run to the event log under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizavacaciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Positions are fixed: 0 session, 1 wizard id, 2 path, 3 collection, 4 Estatus, 5
         // messages; the target writes its outputs back into slots 3 to 5.
         args = new Object[] {AV2SDTSesion,AV3WizardId,AV4RutaArchivo,AV5col_ResultadoProcesamiento,AV6Estatus,AV7Mensajes} ;
         // Finds the target type by name, creates it with this context and runs its execute with
         // args.
         ClassLoader.Execute("servicios-aewizardpersonalizavacaciones","GeneXus.Programs","servicios.aewizardpersonalizavacaciones", new Object[] {context }, "execute", args);
         // Reads results only when six entries remain; otherwise the defaults set before the call
         // stay.
         if ( ( args != null ) && ( args.Length == 6 ) )
         {
            AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)(args[3]) ;
            // Needs a boxed short in slot 4, since unboxing a boxed int or any other type to short
            // throws InvalidCastException.
            AV6Estatus = (short)(args[4]) ;
            AV7Mensajes = (string)(args[5]) ;
         }
         // Runs after the target returns on both the direct and the queued path; an exception from
         // the target skips it.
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
      /// Runs before each call: a new empty result collection, empty messages and Gx_err 0; Estatus
      /// is reset by the callers instead.
      /// </summary>
      public override void initialize( )
      {
         AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV7Mensajes = "";
         context.Gx_err = 0;
      }

      private short AV6Estatus ;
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
      private short aP4_Estatus ;
      /// <summary>
      /// Stores the messages out value when executeUdp calls execute.
      /// </summary>
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private SdtSDTSesion AV2SDTSesion ;
   }

}
