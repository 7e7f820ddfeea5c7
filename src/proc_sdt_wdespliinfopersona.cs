/*
 * Returns a collection of SDT_WDespliInfoPersonaItem values, but fills nothing itself: it loads
 * the class "aproc_sdt_wdespliinfopersona" by name and calls its execute, passing the collection
 * through a one-element argument array. Both constructors look up the same eight named data stores
 * from the context. IsMain records whether this instance created its own context, and cleanup
 * closes connections only in that case. execute runs the work on the caller's thread, while
 * executeSubmit queues it on the thread pool on a separate instance.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class proc_sdt_wdespliinfopersona : GXProcedure
   {
      public proc_sdt_wdespliinfopersona( )
      {
         // The parameterless constructor builds its own context and loads the data stores before
         // looking them up. Setting IsMain to true makes cleanup close this context's connections.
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
      /// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public proc_sdt_wdespliinfopersona( IGxContext context )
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
      /// The collection made here is replaced again by initialize, which also resets Gx_err. The
      /// out parameter gets whatever collection executePrivate leaves in the field.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> aP0_SDT_WDespliInfoPersona )
      {
         this.AV2SDT_WDespliInfoPersona = new GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>( context, "SDT_WDespliInfoPersonaItem", "PredictiveSetup") ;
         initialize();
         executePrivate();
         aP0_SDT_WDespliInfoPersona=this.AV2SDT_WDespliInfoPersona;
      }

      public GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> executeUdp( )
      {
         // The out value goes into a private field, and the same collection is returned from
         // AV2SDT_WDespliInfoPersona.
         execute(out aP0_SDT_WDespliInfoPersona);
         return AV2SDT_WDespliInfoPersona;
      }

      /// <summary>
      /// Builds a second instance with its own context and copies the submit settings from this
      /// context. It then queues that instance's executePrivate, with the culture propagated, and
      /// returns at once. The out value is this instance's own field, not the queued instance's.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> aP0_SDT_WDespliInfoPersona )
      {
         proc_sdt_wdespliinfopersona objproc_sdt_wdespliinfopersona;
         objproc_sdt_wdespliinfopersona = new proc_sdt_wdespliinfopersona();
         objproc_sdt_wdespliinfopersona.AV2SDT_WDespliInfoPersona = new GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>( context, "SDT_WDespliInfoPersonaItem", "PredictiveSetup") ;
         objproc_sdt_wdespliinfopersona.context.SetSubmitInitialConfig(context);
         objproc_sdt_wdespliinfopersona.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objproc_sdt_wdespliinfopersona);
         aP0_SDT_WDespliInfoPersona=this.AV2SDT_WDespliInfoPersona;
      }

      /// <summary>
      /// Runs on a pool thread. Any exception is written to the event log under "Design" and then
      /// thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((proc_sdt_wdespliinfopersona)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The collection is passed inside an array so the loaded procedure can replace element 0.
         // It is read back only when exactly one element comes back.
         args = new Object[] {AV2SDT_WDespliInfoPersona} ;
         ClassLoader.Execute("aproc_sdt_wdespliinfopersona","GeneXus.Programs","aproc_sdt_wdespliinfopersona", new Object[] {context}, "execute", args);
         if ( ( args != null ) && ( args.Length == 1 ) )
         {
            AV2SDT_WDespliInfoPersona = (GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>)(args[0]) ;
         }
         // Reached only if the dynamic call returns without throwing.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body here, so only the connection close below has any effect.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV2SDT_WDespliInfoPersona = new GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>( context, "SDT_WDespliInfoPersonaItem", "PredictiveSetup");
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> aP0_SDT_WDespliInfoPersona ;
      private GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> AV2SDT_WDespliInfoPersona;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
   }
}
