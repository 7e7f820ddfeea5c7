/*
 * Forwards a session object and a wizard id to the execute method of
 * "servicios.acwizardplantillalugarempleado", which is found by name through ClassLoader. From
 * that call it collects a status, a message text and a file name. execute and executeUdp block
 * until the call finishes, whereas executeSubmit prepares another instance and queues it on the
 * thread pool. Each path stores the inputs, runs initialize to clear the outputs and the context
 * error code, then runs executePrivate, which fills a five-slot array, makes the call, copies
 * slots 2 to 4 back and calls cleanup. Connections are closed only for a self-created context.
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
   public class cwizardplantillalugarempleado : GXProcedure
   {
      /// <summary>
      /// Borrows the caller's context; IsMain false tells cleanup not to close its connections.
      /// </summary>
      public cwizardplantillalugarempleado( IGxContext context )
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
      /// Owns a newly created context, which cleanup may close because IsMain is set to true.
      /// </summary>
      public cwizardplantillalugarempleado( )
      {
         context = new GxContext( );
         // Loads the data store definitions so that the GetDataStore lookups that follow resolve
         // in the new context.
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
      /// Blocking call. If the array slots come back unchanged, the outputs are status 0 and empty
      /// strings.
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
         // Runs after the inputs are assigned, so only the output strings and context.Gx_err are
         // reset.
         initialize();
         executePrivate();
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Calls execute and returns the file name as its value, using the aP4_FileName field for the
      /// unused out value.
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
      /// Runs the work on a separate instance in the background, leaving this instance's fields
      /// untouched by that run.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         cwizardplantillalugarempleado objcwizardplantillalugarempleado;
         objcwizardplantillalugarempleado = new cwizardplantillalugarempleado();
         objcwizardplantillalugarempleado.AV2SDTSesion = aP0_SDTSesion;
         objcwizardplantillalugarempleado.AV3WizardId = aP1_WizardId;
         objcwizardplantillalugarempleado.AV4Status = 0 ;
         objcwizardplantillalugarempleado.AV5Mensajes = "" ;
         objcwizardplantillalugarempleado.AV6FileName = "" ;
         // Applies the submit configuration from this context to the queued instance's context
         // before it is initialized.
         objcwizardplantillalugarempleado.context.SetSubmitInitialConfig(context);
         objcwizardplantillalugarempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcwizardplantillalugarempleado);
         // Queuing does not wait, so these out values hold this instance's field values, not the
         // background run's results.
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Pool callback; it casts the queued state back to this class and runs its executePrivate.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizardplantillalugarempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Rethrows after the exception is saved to the event log, so it is not silently lost.
            throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
         // The class is located by the name strings at run time, and its execute method receives
         // the args array.
         ClassLoader.Execute("servicios-acwizardplantillalugarempleado","GeneXus.Programs","servicios.acwizardplantillalugarempleado", new   object[]  {context}, "execute", args);
         // The outputs are read back from the same args array. Slot 4 holding "a.xlsx" makes
         // AV6FileName "a.xlsx". The casts unbox, so a wrongly typed slot throws
         // InvalidCastException.
         if (args != null && args.Length == 5)
         {
            this.AV4Status = (short)(args[2]) ;
            this.AV5Mensajes = (string)(args[3]) ;
            this.AV6FileName = (string)(args[4]) ;
         }
         // Skipped when ClassLoader.Execute throws, because no try/finally surrounds it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with the parameterless constructor closes connections; a shared
         // context stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets the messages, the file name and context.Gx_err. Status is zeroed by execute and
      /// executeSubmit, not here.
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
      /// Named store handles taken from the context during construction.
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
      /// Holds, in order, the session, wizard id, status, messages and file name passed to and read
      /// back from the loaded class.
      /// </summary>
      private Object[] args ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      /// <summary>
      /// Absorbs the file-name out value in executeUdp, which returns AV6FileName instead.
      /// </summary>
      private string aP4_FileName ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
