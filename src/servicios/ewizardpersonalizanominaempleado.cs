/*
 * Runs the procedure servicios.aewizardpersonalizanominaempleado by loading it by name at run time
 * and calling its execute method with a packed argument array. It then copies the result
 * collection, status and messages back out of that array. The session, wizard id and file path are
 * held in fields, and executePrivate reads those fields to build the arguments, so callers must
 * set them and call initialize first. execute runs synchronously, while executeSubmit queues a
 * separate instance on the thread pool. cleanup closes connections only when the instance created
 * its own context.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using System.Threading;
using GeneXus.Procedure;
namespace GeneXus.Programs.servicios {
   public class ewizardpersonalizanominaempleado : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and loads its data stores, and IsMain = true
      /// makes cleanup close that context's connections.
      /// </summary>
      public ewizardpersonalizanominaempleado( )
      {
         context = new GxContext( );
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
      /// Nested use: it shares the caller's context, and with IsMain false cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public ewizardpersonalizanominaempleado( IGxContext context )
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
         // initialize replaces the collection and messages just assigned and resets
         // context.Gx_err, so every run starts with an empty result and no pending error.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Same as execute, except the messages come back as the return value instead of an out
      /// parameter, using the field aP5_Mensajes as the discarded out target.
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

      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         ewizardpersonalizanominaempleado objewizardpersonalizanominaempleado;
         objewizardpersonalizanominaempleado = new ewizardpersonalizanominaempleado();
         objewizardpersonalizanominaempleado.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizanominaempleado.AV3WizardId = aP1_WizardId;
         objewizardpersonalizanominaempleado.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizanominaempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizanominaempleado.AV6Status = 0 ;
         objewizardpersonalizanominaempleado.AV7Mensajes = "" ;
         // The new instance owns a fresh context, so it takes its submit configuration from the
         // caller's context before it is initialized.
         objewizardpersonalizanominaempleado.context.SetSubmitInitialConfig(context);
         objewizardpersonalizanominaempleado.initialize();
         // The work runs on a pool thread, and PropagateCulture wraps the callback so the caller's
         // culture applies there.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objewizardpersonalizanominaempleado);
         // These outs are read from this instance's fields, not from the queued one, so they do
         // not carry the background run's results.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Thread-pool entry point: any exception is written to the event log under "Design" and then
      /// rethrown from the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizanominaempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The array order (session, wizard id, path, collection, status, messages) must match the
         // parameter order of the loaded procedure's execute method, which writes its outputs back
         // into slots 3 to 5.
         this.args = new object[]{(GeneXus.Programs.seguridad.SdtSDTSesion)AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion>)AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
         GeneXus.Metadata.ClassLoader.Execute("servicios-aewizardpersonalizanominaempleado","GeneXus.Programs","servicios.aewizardpersonalizanominaempleado", new Object[]{ context} ,"execute", args) ;
         // Outputs are copied back only when the array still has all six slots, and otherwise the
         // values set by initialize stay (an empty collection, status 0, empty messages).
         if ( ( args != null ) && ( args.Length == 6 ) )
         {
            this.AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3] ;
            this.AV6Status = (short)args[4] ;
            this.AV7Mensajes = (string)args[5] ;
         }
         // cleanup runs only after a successful load and execute, because an exception skips it.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has no body here, so the only effective step is closing connections when
      /// this instance owns its context.
      /// </summary>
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

      public override void initialize( )
      {
         AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         AV7Mensajes = "" ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// AV-prefixed fields carry the procedure's parameters between execute, initialize and
      /// executePrivate, and the aP-prefixed fields only serve as out targets, as in executeUdp.
      /// </summary>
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
      private object[] args ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
