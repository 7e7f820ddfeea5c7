/*
 * Fills a wizard control-figures structure with fixed sample values. execute creates the result
 * and resets the error code through initialize. Then executePrivate sets the values and calls
 * cleanup itself, so callers receive a finished object with its connections already handled.
 * executeSubmit queues the same work on a fresh instance in the thread pool instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
   /// <summary>
   /// Procedure cwizardcifrascontroldemo: fixed sample control figures of a wizard, answered by
   /// acwizardcifrascontrol when the system variable DATOS_DEMO is "SI"; it reads no data store.
   /// </summary>
   public class cwizardcifrascontroldemo : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. The instance is marked
      /// as main so that cleanup closes its connections.
      /// </summary>
      public cwizardcifrascontroldemo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Used from another program: the instance shares the caller's context and is not main, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public cwizardcifrascontroldemo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtSDTWizardCifrasControl aP0_Gxm1sdtwizardcifrascontrol )
      {
         this.Gxm1sdtwizardcifrascontrol = new SdtSDTWizardCifrasControl(context) ;
         initialize();
         executePrivate();
         aP0_Gxm1sdtwizardcifrascontrol=this.Gxm1sdtwizardcifrascontrol;
      }

      /// <summary>
      /// Returns the filled structure directly; the out value only lands in a private field.
      /// </summary>
      public SdtSDTWizardCifrasControl executeUdp( )
      {
         execute(out aP0_Gxm1sdtwizardcifrascontrol);
         return Gxm1sdtwizardcifrascontrol ;
      }

      /// <summary>
      /// The queued run works on a new instance whose context is seeded from this one by
      /// SetSubmitInitialConfig. It finishes later on a pool thread, so the out value is read from
      /// this instance's field, not from the queued one.
      /// </summary>
      public void executeSubmit( out SdtSDTWizardCifrasControl aP0_Gxm1sdtwizardcifrascontrol )
      {
         cwizardcifrascontroldemo objcwizardcifrascontroldemo;
         objcwizardcifrascontroldemo = new cwizardcifrascontroldemo();
         objcwizardcifrascontroldemo.Gxm1sdtwizardcifrascontrol = new SdtSDTWizardCifrasControl(context) ;
         objcwizardcifrascontroldemo.context.SetSubmitInitialConfig(context);
         objcwizardcifrascontroldemo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcwizardcifrascontroldemo);
         aP0_Gxm1sdtwizardcifrascontrol=this.Gxm1sdtwizardcifrascontrol;
      }

      /// <summary>
      /// Thread-pool entry point: any failure of the queued run is written to the event log under
      /// "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cwizardcifrascontroldemo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         Gxm1sdtwizardcifrascontrol.gxTpr_Wizardid = 1;
         // The code and state text are looked up through context.GetMessage with the keys "DEMO"
         // and "PEN", so their final wording depends on the message resources.
         Gxm1sdtwizardcifrascontrol.gxTpr_Mb_epr_cod = context.GetMessage( "DEMO", "");
         Gxm1sdtwizardcifrascontrol.gxTpr_Wizardestado = context.GetMessage( "PEN", "");
         // Every total is a constant; for example, 1800 employees with 0 lacking a department, and
         // 3 company names of which 2 are downloaded.
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalrazonessociales = 3;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalregistrospatronales = 5;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalsua = 5;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalema = 4;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totaleba = 3;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalpuestos = 120;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totaldepartamentos = 35;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalempleados = 1800;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalempleadossindepto = 0;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalnominas = 6;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totaldatosfiel = 3;
         Gxm1sdtwizardcifrascontrol.gxTpr_Totalrazonessocialesdescargadas = 2;
         // Cleanup runs at the end of the work, so both execute and the queued run release
         // resources without the caller doing it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance owns its connections; an instance built on a caller's context
         // leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0 ;
      }

      private SdtSDTWizardCifrasControl aP0_Gxm1sdtwizardcifrascontrol ;
      private SdtSDTWizardCifrasControl Gxm1sdtwizardcifrascontrol ;
   }

}
