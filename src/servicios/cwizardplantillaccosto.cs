/*
 * Passes a session object and a wizard id to the class servicios.acwizardplantillaccosto, which is
 * looked up by name at run time, and returns the status, messages and file name that class writes
 * back. execute runs it on the calling thread, executeUdp does the same and returns the file name,
 * and executeSubmit queues a fresh instance on the thread pool. Each path calls initialize before
 * executePrivate, which ends with cleanup.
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
public class cwizardplantillaccosto : GXProcedure {
   /// <summary>
   /// Standalone constructor: it creates its own context and loads its data stores, and IsMain set
   /// to true makes cleanup close the connections this instance opened.
   /// </summary>
   public cwizardplantillaccosto( )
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
   /// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared connections
   /// open for the caller.
   /// </summary>
   public cwizardplantillaccosto( IGxContext context )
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
   /// Stores the inputs, resets the outputs to 0 and empty strings, runs the delegated procedure,
   /// then copies its results to the out parameters.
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
      // The file name out argument goes into this instance's aP4_FileName field; the value
      // returned is AV6FileName, which execute has just set.
      execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
      return AV6FileName ;
   }

   public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                              long aP1_WizardId ,
                              out short aP2_Status ,
                              out string aP3_Mensajes ,
                              out string aP4_FileName )
   {
      cwizardplantillaccosto objcwizardplantillaccosto;
      objcwizardplantillaccosto = new cwizardplantillaccosto();
      objcwizardplantillaccosto.AV2SDTSesion = aP0_SDTSesion;
      objcwizardplantillaccosto.AV3WizardId = aP1_WizardId;
      objcwizardplantillaccosto.AV4Status = 0 ;
      objcwizardplantillaccosto.AV5Mensajes = "" ;
      objcwizardplantillaccosto.AV6FileName = "" ;
      objcwizardplantillaccosto.context.SetSubmitInitialConfig(context);
      objcwizardplantillaccosto.initialize();
      // executePrivateCatch runs the new instance on a pool thread, with the current culture
      // carried over; this method does not wait for it.
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcwizardplantillaccosto);
      // These out values are read from this instance's own fields, not from the queued run.
      aP2_Status=this.AV4Status;
      aP3_Mensajes=this.AV5Mensajes;
      aP4_FileName=this.AV6FileName;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((cwizardplantillaccosto)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is logged under "Design" before being rethrown, so a failure on a pool
         // thread leaves a record.
         GXUtil.SaveToEventLog("Design", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // The order must match the target's execute parameters: session, wizard id, status,
      // messages, file name.
      args = new Object[] {AV2SDTSesion, AV3WizardId, AV4Status, AV5Mensajes, AV6FileName} ;
      // Builds the named class with this context and invokes its execute method with args; out
      // values are written back into the same array.
      ClassLoader.Execute("servicios-acwizardplantillaccosto","GeneXus.Programs","servicios.acwizardplantillaccosto", new Object[] {context }, "execute", args);
      // Only a five-item array is read back, taking elements 2, 3 and 4 as status, messages and
      // file name.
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
      // Resets the context's error code so an earlier error does not carry into this run.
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
