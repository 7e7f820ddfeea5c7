/*
 * Sends a session object and a wizard id to servicios.acwizardplantillaprestaciones, found by name
 * at run time, and returns the status, messages and file name it puts back. execute runs on the
 * caller's thread, executeUdp calls execute and returns the file name, and executeSubmit runs a
 * new instance on the thread pool. initialize precedes executePrivate on each path, and
 * executePrivate ends with cleanup, which closes connections only for an instance that owns its
 * context.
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
public class cwizardplantillaprestaciones : GXProcedure {
   /// <summary>
   /// Creates and owns a new context with its data stores loaded; IsMain true marks it as the owner
   /// whose connections cleanup closes.
   /// </summary>
   public cwizardplantillaprestaciones( )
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
   /// Uses the context supplied by the caller; IsMain false keeps cleanup from closing that
   /// context's connections.
   /// </summary>
   public cwizardplantillaprestaciones( IGxContext context )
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
   /// Copies the inputs in, zeroes status and empties messages and file name, runs the delegated
   /// procedure, then copies the results out.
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
      // The file name out value lands in the aP4_FileName field; AV6FileName, set by execute, is
      // what is returned.
      execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
      return AV6FileName ;
   }

   public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                              long aP1_WizardId ,
                              out short aP2_Status ,
                              out string aP3_Mensajes ,
                              out string aP4_FileName )
   {
      cwizardplantillaprestaciones objcwizardplantillaprestaciones;
      objcwizardplantillaprestaciones = new cwizardplantillaprestaciones();
      objcwizardplantillaprestaciones.AV2SDTSesion = aP0_SDTSesion;
      objcwizardplantillaprestaciones.AV3WizardId = aP1_WizardId;
      objcwizardplantillaprestaciones.AV4Status = 0 ;
      objcwizardplantillaprestaciones.AV5Mensajes = "" ;
      objcwizardplantillaprestaciones.AV6FileName = "" ;
      objcwizardplantillaprestaciones.context.SetSubmitInitialConfig(context);
      objcwizardplantillaprestaciones.initialize();
      // The new instance is run by executePrivateCatch on a pool thread with the current culture;
      // this call returns without waiting.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcwizardplantillaprestaciones);
      // The out values are taken from this instance, not from the instance that was queued.
      aP2_Status=this.AV4Status;
      aP3_Mensajes=this.AV5Mensajes;
      aP4_FileName=this.AV6FileName;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((cwizardplantillaprestaciones)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The error is saved to the event log first, so it is recorded even though it is thrown
         // on a pool thread.
         GXUtil.SaveToEventLog("Design", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // The array order matches the target execute signature: session, wizard id, status,
      // messages, file name.
      args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
      // The class named here is built with this context and its execute invoked with args; its out
      // values come back in the array.
      ClassLoader.Execute("servicios-acwizardplantillaprestaciones","GeneXus.Programs","servicios.acwizardplantillaprestaciones", new Object[] {context }, "execute", args);
      // Status, messages and file name are taken from elements 2, 3 and 4, only if the array still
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
      // A zero error code at the start keeps an earlier error from affecting this run.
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
