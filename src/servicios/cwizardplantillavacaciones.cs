/*
 * Runs the vacaciones template step by loading servicios.acwizardplantillavacaciones by name at
 * run time and invoking its execute with this procedure's context. The session and wizard id go in
 * through a five-slot object array, and status, messages and file name are read back from the last
 * three slots. Each public entry point calls initialize before executePrivate, and executePrivate
 * ends with cleanup. Both constructors fetch the same eight named data stores.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
namespace GeneXus.Programs.servicios {
   public class cwizardplantillavacaciones : GXProcedure
   {
      public cwizardplantillavacaciones( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; since IsMain is false, cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public cwizardplantillavacaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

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

      /// <summary>
      /// Returns the generated file name as the result, while status and messages stay out
      /// parameters.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Status ,
                                out string aP3_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
         return AV6FileName ;
      }

      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         cwizardplantillavacaciones objcwizardplantillavacaciones;
         objcwizardplantillavacaciones = new cwizardplantillavacaciones();
         objcwizardplantillavacaciones.AV2SDTSesion = aP0_SDTSesion;
         objcwizardplantillavacaciones.AV3WizardId = aP1_WizardId;
         objcwizardplantillavacaciones.AV4Status = 0 ;
         objcwizardplantillavacaciones.AV5Mensajes = "" ;
         objcwizardplantillavacaciones.AV6FileName = "" ;
         objcwizardplantillavacaciones.context.SetSubmitInitialConfig(context);
         objcwizardplantillavacaciones.initialize();
         // Runs executePrivateCatch on a pool thread for the new instance; the values copied out
         // below are this instance's fields, not results of the queued run.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objcwizardplantillavacaciones);
         aP2_Status=this.AV4Status;
         aP3_Mensajes=this.AV5Mensajes;
         aP4_FileName=this.AV6FileName;
      }

      /// <summary>
      /// Any exception on the pool thread is written to the event log under "Design" before being
      /// thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizardplantillavacaciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Object Property */
         args = new Object[5] ;
         // Inputs and current output values are boxed in the order the target execute expects; the
         // output slots start as 0 and empty strings.
         args[0] = (GeneXus.Programs.seguridad.SdtSDTSesion)(AV2SDTSesion) ;
         args[1] = (long)(AV3WizardId) ;
         args[2] = (short)(AV4Status) ;
         args[3] = (string)(AV5Mensajes) ;
         args[4] = (string)(AV6FileName) ;
         // Late-bound call: the assembly, namespace and class come from strings, and the
         // constructor receives this context so both procedures share one context.
         ClassLoader.Execute("servicios-acwizardplantillavacaciones","GeneXus.Programs","servicios.acwizardplantillavacaciones", new Object[] { context }, "execute", args);
         if ( args != null && args.Length == 5 )
         {
            // Results come back through the array slots that the call is relied on to update; slot
            // 2 must be a boxed short for the unboxing cast to succeed.
            AV4Status = (short)(((short)args[2])) ;
            AV5Mensajes = (string)(((string)args[3])) ;
            AV6FileName = (string)(((string)args[4])) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context; no exitApplication
      /// call follows.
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
      /// Leaves the caller-set session, wizard id and status alone and resets only the messages and
      /// file name.
      /// </summary>
      public override void initialize( )
      {
         AV5Mensajes = "" ;
         AV6FileName = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV4Status ;
      private long AV3WizardId ;
      private string AV5Mensajes ;
      private string AV6FileName ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      private object[] args ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
   }

}
