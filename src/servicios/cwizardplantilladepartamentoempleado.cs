/*
 * Runs the execute method of "servicios.acwizardplantilladepartamentoempleado", loaded by name
 * through ClassLoader. It hands over a session object and a wizard id and collects a status, a
 * message text and a file name. execute and executeUdp do this on the calling thread;
 * executeSubmit copies the inputs into a fresh instance and queues that one on the thread pool. In
 * each path the inputs go into fields, initialize clears the outputs and the context error code,
 * and executePrivate builds a five-slot array, calls through it, copies slots 2 to 4 back and
 * calls cleanup. The connections are closed only when the instance owns its context.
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
   public class cwizardplantilladepartamentoempleado : GXProcedure
   {
      /// <summary>
      /// Keeps the supplied context, so IsMain is false and cleanup will not close that context's
      /// connections.
      /// </summary>
      public cwizardplantilladepartamentoempleado( IGxContext context )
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
      /// Creates and owns a new context; IsMain set to true lets cleanup close its connections
      /// afterwards.
      /// </summary>
      public cwizardplantilladepartamentoempleado( )
      {
         context = new GxContext( );
         // The named data stores exist in the new context only after this load, so it must come
         // before the GetDataStore calls.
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
      /// Synchronous entry point. Status 0 and empty strings are the outputs if the loaded class
      /// leaves the array slots as they were.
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
         // Called after the inputs are set. It clears the messages, the file name and
         // context.Gx_err, but not the session or the wizard id.
         initialize();
         executePrivate();
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Same as execute, but returns the file name; the file-name out value lands in the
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
      /// Background entry point that runs a second instance, so the queued work does not touch this
      /// instance's fields.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         cwizardplantilladepartamentoempleado objcwizardplantilladepartamentoempleado;
         objcwizardplantilladepartamentoempleado = new cwizardplantilladepartamentoempleado();
         objcwizardplantilladepartamentoempleado.AV2SDTSesion = aP0_SDTSesion;
         objcwizardplantilladepartamentoempleado.AV3WizardId = aP1_WizardId;
         objcwizardplantilladepartamentoempleado.AV4Status = 0 ;
         objcwizardplantilladepartamentoempleado.AV5Mensajes = "" ;
         objcwizardplantilladepartamentoempleado.AV6FileName = "" ;
         // Copies the submit configuration from this instance's context into the new instance's
         // context before initialization.
         objcwizardplantilladepartamentoempleado.context.SetSubmitInitialConfig(context);
         objcwizardplantilladepartamentoempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcwizardplantilladepartamentoempleado);
         // Returns right after queuing. The out values come from this instance's own fields, not
         // from the background run.
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Runs on a pool thread with the instance that executeSubmit queued as stateInfo.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizardplantilladepartamentoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Rethrows once the exception has been written with GXUtil.SaveToEventLog, so the
            // error still surfaces on that thread.
            throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
         // Resolves the target class and its execute method from these strings at run time and
         // passes this context to the target's constructor.
         ClassLoader.Execute("servicios-acwizardplantilladepartamentoempleado","GeneXus.Programs","servicios.acwizardplantilladepartamentoempleado", new   object[]  {context}, "execute", args);
         // The results are taken from the array that was handed to the call. For example, slot 3
         // holding "ok" sets AV5Mensajes to "ok". Each cast is an unboxing, so a slot of the wrong
         // type throws InvalidCastException.
         if (args != null && args.Length == 5)
         {
            this.AV4Status = (short)(args[2]) ;
            this.AV5Mensajes = (string)(args[3]) ;
            this.AV6FileName = (string)(args[4]) ;
         }
         // Not reached if the loaded call throws, so in that case cleanup does not run.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // True only for the parameterless constructor, so a borrowed context keeps its
         // connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Sets the two output strings to empty and the context error code to 0. AV4Status is reset
      /// by the entry points instead.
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
      /// Store handles taken from the context by name in both constructors.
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
      /// Array exchanged with the loaded class: session, wizard id, status, messages, file name, at
      /// slots 0 to 4.
      /// </summary>
      private Object[] args ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      /// <summary>
      /// Out target used by executeUdp for the file name; executeUdp returns AV6FileName.
      /// </summary>
      private string aP4_FileName ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
