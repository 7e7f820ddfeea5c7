/*
 * Calls the execute method of the class named "servicios.acwizardplantilladepartamento", found
 * through ClassLoader, and returns the status, message text and file name that come back from it.
 * It passes in a session object and a wizard id. execute and executeUdp make the call on the
 * caller's thread, while executeSubmit queues a separate instance on the thread pool. Every path
 * stores the inputs in fields, runs initialize, then runs executePrivate, which packs the fields
 * into a five-slot array, makes the call, copies slots 2 to 4 back and calls cleanup. cleanup
 * closes connections only when this instance built its own context.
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
   public class cwizardplantilladepartamento : GXProcedure
   {
      /// <summary>
      /// Uses the caller's context, so IsMain stays false and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public cwizardplantilladepartamento( IGxContext context )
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
      /// Builds a private context and marks the instance as main, so cleanup later closes that
      /// context's connections.
      /// </summary>
      public cwizardplantilladepartamento( )
      {
         context = new GxContext( );
         // The data stores must be loaded into the new context before the GetDataStore lookups
         // below can find them by name.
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
      /// Runs the call synchronously. Status starts at 0 and both strings start empty, so these are
      /// the results whenever the array comes back unchanged.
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
         // initialize runs after the inputs are stored and clears only the two output strings and
         // context.Gx_err, so the session and wizard id set above survive it.
         initialize();
         executePrivate();
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Wraps execute and returns the file name directly, sending the file-name out value into
      /// this instance's aP4_FileName field.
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
      /// Starts the call in the background on a separate instance, so the queued run never writes
      /// into this instance's fields.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         cwizardplantilladepartamento objcwizardplantilladepartamento;
         objcwizardplantilladepartamento = new cwizardplantilladepartamento();
         objcwizardplantilladepartamento.AV2SDTSesion = aP0_SDTSesion;
         objcwizardplantilladepartamento.AV3WizardId = aP1_WizardId;
         objcwizardplantilladepartamento.AV4Status = 0 ;
         objcwizardplantilladepartamento.AV5Mensajes = "" ;
         objcwizardplantilladepartamento.AV6FileName = "" ;
         // Gives the new instance's own context the submit configuration taken from this
         // instance's context before it is initialized.
         objcwizardplantilladepartamento.context.SetSubmitInitialConfig(context);
         objcwizardplantilladepartamento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcwizardplantilladepartamento);
         // Control returns as soon as the work item is queued. These out values are read from this
         // instance's fields, not from the queued object.
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Thread-pool entry point. stateInfo is the instance queued by executeSubmit, and its
      /// executePrivate does the work.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizardplantilladepartamento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Rethrows after the exception is recorded, so the failure is not swallowed on the
            // pool thread.
            throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
         // Looks up the class and method by their string names and runs them with this context. A
         // renamed class no longer matches these strings.
         ClassLoader.Execute("servicios-acwizardplantilladepartamento","GeneXus.Programs","servicios.acwizardplantilladepartamento", new   object[]  {context}, "execute", args);
         // Reads the outputs back from the same array that was passed in. If slot 2 comes back as
         // (short)1, AV4Status becomes 1. The casts unbox, so a slot holding another type, such as
         // an int, throws InvalidCastException.
         if (args != null && args.Length == 5)
         {
            this.AV4Status = (short)(args[2]) ;
            this.AV5Mensajes = (string)(args[3]) ;
            this.AV6FileName = (string)(args[4]) ;
         }
         // Reached only when the call returns normally. If ClassLoader.Execute throws, cleanup is
         // skipped.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // IsMain is true only after the parameterless constructor, so a context supplied by a
         // caller stays open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets the output strings and the context's error code to 0. Status is not reset here;
      /// execute and executeSubmit set it to 0 themselves.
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
      /// Data store handles, each looked up by name from the context when the instance is
      /// constructed.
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
      /// The five values exchanged with the loaded class, in this order: session, wizard id,
      /// status, messages, file name.
      /// </summary>
      private Object[] args ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      /// <summary>
      /// Receives executeUdp's file-name out value, which executeUdp returns through AV6FileName.
      /// </summary>
      private string aP4_FileName ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
