/*
 * Forwards a session object and a wizard id to servicios.acwizardplantillapuestoempleado, loaded
 * by name at run time, and returns the status, messages and file name that class fills in. execute
 * works on the calling thread, executeUdp wraps execute and returns the file name, and
 * executeSubmit queues a separate instance on the thread pool. Each path runs initialize, then
 * executePrivate, which ends with cleanup; connections are closed there only when the instance
 * made its own context.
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
public class cwizardplantillapuestoempleado : GXProcedure {
   /// <summary>
   /// Builds its own context and loads the data stores into it; IsMain true means cleanup closes
   /// the connections afterwards.
   /// </summary>
   public cwizardplantillapuestoempleado( )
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
   /// Takes an existing context, so IsMain is false and the connections stay open for the code that
   /// supplied it.
   /// </summary>
   public cwizardplantillapuestoempleado( IGxContext context )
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
   /// Saves the inputs, sets status to 0 and messages and file name to empty, runs the delegated
   /// procedure and returns its three results.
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
      // Routes the file name out value into the aP4_FileName field and returns AV6FileName, which
      // execute has set.
      execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
      return AV6FileName ;
   }

   public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                              long aP1_WizardId ,
                              out short aP2_Status ,
                              out string aP3_Mensajes ,
                              out string aP4_FileName )
   {
      cwizardplantillapuestoempleado objcwizardplantillapuestoempleado;
      objcwizardplantillapuestoempleado = new cwizardplantillapuestoempleado();
      objcwizardplantillapuestoempleado.AV2SDTSesion = aP0_SDTSesion;
      objcwizardplantillapuestoempleado.AV3WizardId = aP1_WizardId;
      objcwizardplantillapuestoempleado.AV4Status = 0 ;
      objcwizardplantillapuestoempleado.AV5Mensajes = "" ;
      objcwizardplantillapuestoempleado.AV6FileName = "" ;
      objcwizardplantillapuestoempleado.context.SetSubmitInitialConfig(context);
      objcwizardplantillapuestoempleado.initialize();
      // executePrivateCatch runs the prepared instance on a pool thread with the caller's culture;
      // this method returns right away.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcwizardplantillapuestoempleado);
      // These out values are read from this instance's fields, not from the queued one.
      aP2_Status=this.AV4Status;
      aP3_Mensajes=this.AV5Mensajes;
      aP4_FileName=this.AV6FileName;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((cwizardplantillapuestoempleado)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Writes the error to the event log under "Design" before rethrowing, so pool-thread
         // failures are recorded.
         GXUtil.SaveToEventLog("Design", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // The order matches the target's execute signature: session, wizard id, status, messages,
      // file name.
      args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
      // Constructs the named class with this context and invokes its execute on args, which gets
      // the out values written back.
      ClassLoader.Execute("servicios-acwizardplantillapuestoempleado","GeneXus.Programs","servicios.acwizardplantillapuestoempleado", new Object[] {context }, "execute", args);
      // With five items present, elements 2, 3 and 4 are read as status, messages and file name.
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
      // Sets the context's error code to 0 before the run starts.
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
