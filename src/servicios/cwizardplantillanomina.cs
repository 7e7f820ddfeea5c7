/*
 * Hands a session object and a wizard id to servicios.acwizardplantillanomina, loaded by name at
 * run time, and returns the status, messages and file name it writes back. execute runs on the
 * calling thread, executeUdp wraps execute and returns the file name, and executeSubmit queues a
 * new instance on the thread pool. initialize is called before executePrivate on each path, and
 * executePrivate finishes with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs.servicios {
public class cwizardplantillanomina : GXProcedure {
   /// <summary>
   /// Owns a fresh context with its data stores loaded; IsMain true lets cleanup close the
   /// connections this instance opened.
   /// </summary>
   public cwizardplantillanomina( )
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
   /// Shares the caller's context; with IsMain false, cleanup does not close the caller's
   /// connections.
   /// </summary>
   public cwizardplantillanomina( IGxContext context )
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
   /// Sets the inputs, clears the outputs to 0 and empty strings, delegates the work, then hands
   /// back status, messages and file name.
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
      initialize();
      executePrivate();
      aP2_Status=this.AV4Status;
      aP3_Mensajes=this.AV5Mensajes;
      aP4_FileName=this.AV6FileName;
   }

   public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                             long aP1_WizardId ,
                             out short aP2_Status ,
                             out string aP3_Mensajes )
   {
      // aP4_FileName here is a field used only to receive the out value; the method returns
      // AV6FileName, set by execute.
      execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
      return AV6FileName ;
   }

   public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                              long aP1_WizardId ,
                              out short aP2_Status ,
                              out string aP3_Mensajes ,
                              out string aP4_FileName )
   {
      cwizardplantillanomina objcwizardplantillanomina;
      objcwizardplantillanomina = new cwizardplantillanomina();
      objcwizardplantillanomina.AV2SDTSesion = aP0_SDTSesion;
      objcwizardplantillanomina.AV3WizardId = aP1_WizardId;
      objcwizardplantillanomina.AV4Status = 0 ;
      objcwizardplantillanomina.AV5Mensajes = "" ;
      objcwizardplantillanomina.AV6FileName = "" ;
      objcwizardplantillanomina.context.SetSubmitInitialConfig(context);
      objcwizardplantillanomina.initialize();
      // The new instance runs through executePrivateCatch on a pool thread with the caller's
      // culture; control returns at once.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcwizardplantillanomina);
      // These out values come from this instance's fields, not from the queued instance.
      aP2_Status=this.AV4Status;
      aP3_Mensajes=this.AV5Mensajes;
      aP4_FileName=this.AV6FileName;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((cwizardplantillanomina)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Logging before the rethrow keeps a record of errors raised on the pool thread.
         GXUtil.SaveToEventLog("Design", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // Positions follow the target's execute signature: session, wizard id, status, messages,
      // file name.
      args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
      // Creates the named class with this context and calls its execute with args, which receives
      // the out values back in place.
      ClassLoader.Execute("servicios-acwizardplantillanomina","GeneXus.Programs","servicios.acwizardplantillanomina", new Object[] {context }, "execute", args);
      // Elements 2 to 4 are read back as status, messages and file name, but only when the array
      // has five items.
      if ( ( args != null ) && ( args.Length == 5 ) )
      {
         AV4Status = (short)(args[2]) ;
         AV5Mensajes = (string)(args[3]) ;
         AV6FileName = (string)(args[4]) ;
      }
      cleanup();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   public override void initialize( )
   {
      AV5Mensajes = "";
      AV6FileName = "";
      // Starts the run with the context's error code at 0.
      context.Gx_err = 0;
   }

   private short AV4Status ;
   private long AV3WizardId ;
   private string AV5Mensajes ;
   private string AV6FileName ;
   private IGxDataStore dsSPModelo ;
   private IGxDataStore dsTEST ;
   private IGxDataStore dsBovedaFiscal ;
   private IGxDataStore dsDataStore3 ;
   private IGxDataStore dsDataStore2 ;
   private IGxDataStore dsAzureBovedaF ;
   private IGxDataStore dsDatosExternos ;
   private IGxDataStore dsDefault ;
   private Object[] args ;
   private short aP2_Status ;
   private string aP3_Mensajes ;
   private string aP4_FileName ;
   private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
}

}
