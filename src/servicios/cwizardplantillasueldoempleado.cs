/*
 * Invokes, through ClassLoader, the execute method of the class named
 * "servicios.acwizardplantillasueldoempleado" with a session object and a wizard id. It returns
 * the status, message text and file name that the call leaves behind. execute and executeUdp wait
 * for the call, while executeSubmit sets up another instance and queues it on the thread pool.
 * Each path assigns the inputs, calls initialize to clear the outputs and the context error code,
 * then calls executePrivate, which passes a five-slot array, copies slots 2 to 4 back and calls
 * cleanup. Only an instance that created its own context closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Threading;
namespace GeneXus.Programs.servicios {
   public class cwizardplantillasueldoempleado : GXProcedure
   {
      /// <summary>
      /// Takes the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public cwizardplantillasueldoempleado( IGxContext context )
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

      /// <summary>
      /// Starts with a context of its own, and IsMain true lets cleanup close those connections at
      /// the end.
      /// </summary>
      public cwizardplantillasueldoempleado( )
      {
         context = new GxContext( );
         // The data stores must be registered in the new context by this call before GetDataStore
         // can return them.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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

      public void release( )
      {
      }

      /// <summary>
      /// Waits for the loaded call. Status 0 and empty strings remain the results if the array
      /// slots are not changed.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out short aP2_Status ,
                           out string aP3_Mensajes ,
                           out string aP4_FileName )
      {
         this.AV2SDTSesion = aP0_SDTSesion;
         this.AV3WizardId = aP1_WizardId;
         this.AV4Status = 0 ;
         this.AV5Mensajes = "" ;
         this.AV6FileName = "" ;
         // Placed after the input assignments, so it clears only the output strings and
         // context.Gx_err.
         initialize();
         executePrivate();
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Returns the file name produced by execute; the out parameter for it goes into the
      /// aP4_FileName field.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Status ,
                                out string aP3_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
         return AV6FileName ;
      }

      /// <summary>
      /// Hands the work to a separate instance on the thread pool, so that run writes only to its
      /// own fields.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         cwizardplantillasueldoempleado objcwizardplantillasueldoempleado;
         objcwizardplantillasueldoempleado = new cwizardplantillasueldoempleado();
         objcwizardplantillasueldoempleado.AV2SDTSesion = aP0_SDTSesion;
         objcwizardplantillasueldoempleado.AV3WizardId = aP1_WizardId;
         objcwizardplantillasueldoempleado.AV4Status = 0 ;
         objcwizardplantillasueldoempleado.AV5Mensajes = "" ;
         objcwizardplantillasueldoempleado.AV6FileName = "" ;
         // Configures the queued instance's context for submit from this context, ahead of
         // initialize.
         objcwizardplantillasueldoempleado.context.SetSubmitInitialConfig(context);
         objcwizardplantillasueldoempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcwizardplantillasueldoempleado);
         // The method does not wait for the queued run, so these out values are this instance's
         // fields, not the run's results.
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Called on a pool thread with the queued instance as stateInfo.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizardplantillasueldoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Rethrows after the exception is saved, so the pool thread still sees the failure.
            throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
         // The target class and method are bound by name at run time, and the args array is the
         // only channel for inputs and outputs.
         ClassLoader.Execute("servicios-acwizardplantillasueldoempleado","GeneXus.Programs","servicios.acwizardplantillasueldoempleado", new   object[]  {context}, "execute", args);
         // Slots 2 to 4 are read back from the array after the call. If slot 3 returns "error",
         // AV5Mensajes becomes "error". The casts unbox, so a slot of another type raises
         // InvalidCastException.
         if (args != null && args.Length == 5)
         {
            this.AV4Status = (short)(args[2]) ;
            this.AV5Mensajes = (string)(args[3]) ;
            this.AV6FileName = (string)(args[4]) ;
         }
         // Runs only after a normal return. An exception from the loaded call bypasses it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Set only by the parameterless constructor, so a context passed in by a caller is not
         // closed here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Empties the message and file-name outputs and zeroes context.Gx_err. The status is zeroed
      /// by execute and executeSubmit instead.
      /// </summary>
      public override void initialize( )
      {
         AV5Mensajes = "" ;
         AV6FileName = "" ;
         context.Gx_err = (short)(0) ;
      }

      private short AV4Status ;
      private long AV3WizardId ;
      private string AV5Mensajes ;
      private string AV6FileName ;
      /// <summary>
      /// Store handles fetched by name from the context in both constructors.
      /// </summary>
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Five-value array shared with the loaded class: session, wizard id, status, messages, file
      /// name.
      /// </summary>
      private Object[] args ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      /// <summary>
      /// Receives the file-name out value inside executeUdp, which returns AV6FileName.
      /// </summary>
      private string aP4_FileName ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
