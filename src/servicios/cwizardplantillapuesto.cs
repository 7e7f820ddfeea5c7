/*
 * Delegates to the execute method of "servicios.acwizardplantillapuesto", loaded by name through
 * ClassLoader. It sends a session object and a wizard id and receives a status, a message text and
 * a file name. execute and executeUdp run the call inline; executeSubmit fills a separate instance
 * and hands it to the thread pool. Along every path the inputs are stored, initialize clears the
 * outputs and the context error code, and executePrivate passes a five-slot array to the call,
 * reads slots 2 to 4 back and calls cleanup. Connections are closed only when this instance
 * created the context.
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
   public class cwizardplantillapuesto : GXProcedure
   {
      /// <summary>
      /// Shares the given context; with IsMain false, cleanup does not close its connections.
      /// </summary>
      public cwizardplantillapuesto( IGxContext context )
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
      /// Creates its own context and sets IsMain true, so cleanup will close the connections of
      /// that context.
      /// </summary>
      public cwizardplantillapuesto( )
      {
         context = new GxContext( );
         // Must run before the GetDataStore calls, which look up stores that this load registers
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
      /// Inline call. The outputs stay at status 0 and empty strings unless the loaded class
      /// changes the array slots.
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
         // Comes after the inputs are stored and resets only the two output strings and
         // context.Gx_err.
         initialize();
         executePrivate();
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Returns the file name from execute, directing that out value into the aP4_FileName field.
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
      /// Queues a second instance, so the background run keeps its own fields apart from this
      /// instance.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         cwizardplantillapuesto objcwizardplantillapuesto;
         objcwizardplantillapuesto = new cwizardplantillapuesto();
         objcwizardplantillapuesto.AV2SDTSesion = aP0_SDTSesion;
         objcwizardplantillapuesto.AV3WizardId = aP1_WizardId;
         objcwizardplantillapuesto.AV4Status = 0 ;
         objcwizardplantillapuesto.AV5Mensajes = "" ;
         objcwizardplantillapuesto.AV6FileName = "" ;
         // Passes the submit configuration from the current context to the new instance's context
         // before initialize runs.
         objcwizardplantillapuesto.context.SetSubmitInitialConfig(context);
         objcwizardplantillapuesto.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcwizardplantillapuesto);
         // These out values are read without waiting and come from this instance, not from the
         // queued one.
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Entry point on the pool thread for the instance queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizardplantillapuesto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // Rethrows after the exception is recorded through GXUtil.SaveToEventLog, so the error
            // is not swallowed.
            throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
         // Finds the target class and its execute method from these names when the call runs,
         // constructing the target with this context.
         ClassLoader.Execute("servicios-acwizardplantillapuesto","GeneXus.Programs","servicios.acwizardplantillapuesto", new   object[]  {context}, "execute", args);
         // The outputs are copied from the array that the call received. A status of (short)2 left
         // in slot 2 sets AV4Status to 2. The unboxing casts throw InvalidCastException if a slot
         // holds another type.
         if (args != null && args.Length == 5)
         {
            this.AV4Status = (short)(args[2]) ;
            this.AV5Mensajes = (string)(args[3]) ;
            this.AV6FileName = (string)(args[4]) ;
         }
         // Does not run if the loaded call throws, since nothing guards it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Holds only for the parameterless constructor, so a caller's context is left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Clears the message and file-name outputs and sets context.Gx_err to 0. AV4Status is set by
      /// the entry points, not here.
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
      /// Handles to the named stores, looked up from the context when the instance is built.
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
      /// Slots 0 to 4 carry the session, wizard id, status, messages and file name to and from the
      /// loaded class.
      /// </summary>
      private Object[] args ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      /// <summary>
      /// Out sink for the file name in executeUdp, which then returns AV6FileName.
      /// </summary>
      private string aP4_FileName ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
