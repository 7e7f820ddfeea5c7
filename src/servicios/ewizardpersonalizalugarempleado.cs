/*
 * Acts as a pass-through to servicios.aewizardpersonalizalugarempleado, which it loads by name
 * with ClassLoader and calls with a session, a wizard id and a file path. The results come back as
 * a collection of SdtSDTResultadoPersonalizacion, a status code and messages. The synchronous
 * execute and the thread-pool executeSubmit both call initialize first and then executePrivate.
 * That method moves data in and out of a six-slot argument array around the reflective call and
 * ends with cleanup. Connections are closed only when the instance made its own context in the
 * parameterless constructor.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.seguridad;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   public class ewizardpersonalizalugarempleado : GXProcedure {
      /// <summary>
      /// Builds a new context, loads its data stores and then looks each one up. IsMain true marks
      /// this instance as the owner whose cleanup closes the connections.
      /// </summary>
      public ewizardpersonalizalugarempleado( )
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
      /// Takes the caller's context as is, with no data-store loading. IsMain false means cleanup
      /// leaves this shared context's connections open.
      /// </summary>
      public ewizardpersonalizalugarempleado( IGxContext context )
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
         // The collection and message string assigned above are replaced inside initialize, which
         // also clears context.Gx_err. The inputs and status stay as set here.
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
         // The last argument is the private aP5_Mensajes field, which serves only as the out
         // target. The caller receives the same text through the AV7Mensajes return value.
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
         ewizardpersonalizalugarempleado objewizardpersonalizalugarempleado;
         objewizardpersonalizalugarempleado = new ewizardpersonalizalugarempleado();
         objewizardpersonalizalugarempleado.AV2SDTSesion = aP0_SDTSesion;
         objewizardpersonalizalugarempleado.AV3WizardId = aP1_WizardId;
         objewizardpersonalizalugarempleado.AV4RutaArchivo = aP2_RutaArchivo;
         objewizardpersonalizalugarempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objewizardpersonalizalugarempleado.AV6Status = 0 ;
         objewizardpersonalizalugarempleado.AV7Mensajes = "" ;
         // Copies the submit configuration from this context onto the new instance's context
         // before the instance moves to a pool thread.
         objewizardpersonalizalugarempleado.context.SetSubmitInitialConfig(context);
         objewizardpersonalizalugarempleado.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objewizardpersonalizalugarempleado);
         // These out values are read from this instance, not from the queued object. The
         // background run may not have started or finished when they are copied.
         aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
         aP4_Status=this.AV6Status;
         aP5_Mensajes=this.AV7Mensajes;
      }

      /// <summary>
      /// Runs on a pool thread with the queued instance as its state object. A failure is logged to
      /// the event log under "Design" and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardpersonalizalugarempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Indices are fixed by the called class: 0 session, 1 wizard id, 2 path, 3 result
         // collection, 4 status, 5 messages. Slots 3 to 5 carry the results back.
         args = new Object[] {(SdtSDTSesion)AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion>)AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
         ClassLoader.Execute("servicios-aewizardpersonalizalugarempleado","GeneXus.Programs","servicios.aewizardpersonalizalugarempleado", new Object[] {context}, "execute", args);
         // The outputs are copied back only when the array is not null and still has six slots. In
         // any other case the pre-call collection, status and messages remain.
         if ( ! ( args == null ) && ( args.Length == 6 ) )
         {
            this.AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3];
            this.AV6Status = (short)args[4];
            this.AV7Mensajes = (string)args[5];
         }
         /* Execute user subroutine: Cleanup */
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors is empty, so this only closes the context's connections, and only for an
      /// instance that created that context itself.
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

      /// <summary>
      /// Both entry points call this before executePrivate, giving every run an empty result
      /// collection, an empty message string and an error code of 0.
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
      /// <summary>
      /// Gives executeUdp somewhere to receive the message output, since executeUdp returns that
      /// text instead of exposing it as a parameter.
      /// </summary>
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
      private SdtSDTSesion AV2SDTSesion ;
   }

}
