/*
 * Reads every pay group that belongs to an existing wizard and returns it as a collection of items
 * ordered by wizard id and then pay group id. execute resets state in initialize, drains the
 * single cursor in executePrivate and hands back the collection. executeUdp returns that result as
 * a value, and executeSubmit repeats the read on a thread-pool thread using a separate instance.
 * The nested __default helper defines the query and fills the one-element arrays executePrivate
 * reads for each row.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
   /// <summary>
   /// Procedure proc_sdt_wdespliinfogrupopago: the wizards' pay groups (WizardGrupoPago), as SDT_WDespliInfoGrupoPagoItem entries.
   /// </summary>
   public class proc_sdt_wdespliinfogrupopago : GXProcedure
   {
      /// <summary>
      /// Owns a new context and loads its data stores, so IsMain is true and cleanup closes the
      /// connections it opened.
      /// </summary>
      public proc_sdt_wdespliinfogrupopago( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context. With IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public proc_sdt_wdespliinfogrupopago( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection made here is replaced by initialize, so each call starts from an empty
      /// list. cleanup has run inside executePrivate before the out value is assigned.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem> aP0_SDT_WDespliInfoGrupoPago )
      {
         this.AV8SDT_WDespliInfoGrupoPago = new GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem>( context, "SDT_WDespliInfoGrupoPagoItem", "PredictiveSetup") ;
         initialize();
         executePrivate();
         aP0_SDT_WDespliInfoGrupoPago=this.AV8SDT_WDespliInfoGrupoPago;
      }

      public GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem> executeUdp( )
      {
         execute(out aP0_SDT_WDespliInfoGrupoPago);
         return AV8SDT_WDespliInfoGrupoPago ;
      }

      /// <summary>
      /// Builds a second instance with its own context, copies in the caller's submit settings,
      /// initializes it and queues it on the thread pool without waiting.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem> aP0_SDT_WDespliInfoGrupoPago )
      {
         proc_sdt_wdespliinfogrupopago objproc_sdt_wdespliinfogrupopago;
         objproc_sdt_wdespliinfogrupopago = new proc_sdt_wdespliinfogrupopago();
         objproc_sdt_wdespliinfogrupopago.AV8SDT_WDespliInfoGrupoPago = new GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem>( context, "SDT_WDespliInfoGrupoPagoItem", "PredictiveSetup") ;
         objproc_sdt_wdespliinfogrupopago.context.SetSubmitInitialConfig(context);
         objproc_sdt_wdespliinfogrupopago.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objproc_sdt_wdespliinfogrupopago);
         aP0_SDT_WDespliInfoGrupoPago=this.AV8SDT_WDespliInfoGrupoPago;
      }

      /// <summary>
      /// Logs a background failure to the event log under "Design" and rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((proc_sdt_wdespliinfogrupopago)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Each row fetched from cursor 0 becomes a new item holding the pay group id and
      /// description, appended in query order. The wizard id is read but not stored in the item. An
      /// empty result leaves the collection empty, since the first getStatus already reports 101.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P005C2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18WizardId = P005C2_A18WizardId[0];
            A206WizardGrupoPagoId = P005C2_A206WizardGrupoPagoId[0];
            A238WizardGrupoPagoDesc = P005C2_A238WizardGrupoPagoDesc[0];
            AV9SDT_WDespliInfoGrupoPagoItem = new SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem(context);
            AV9SDT_WDespliInfoGrupoPagoItem.gxTpr_Sdt_wdespliinfogrupopago_wizardgrupopagoid = A206WizardGrupoPagoId;
            AV9SDT_WDespliInfoGrupoPagoItem.gxTpr_Sdt_wdespliinfogrupopago_wizardgrupopagodesc = A238WizardGrupoPagoDesc;
            AV8SDT_WDespliInfoGrupoPago.Add(AV9SDT_WDespliInfoGrupoPagoItem, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup is called from here, not from execute, so the queued submit path also reaches
         // it.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that owns its context, then calls exitApplication
      /// either way.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Recreates the result collection, the single-element buffers and the provider for each run.
      /// The buffers passed to the provider are the same arrays executePrivate reads after every
      /// fetch.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_WDespliInfoGrupoPago = new GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem>( context, "SDT_WDespliInfoGrupoPagoItem", "PredictiveSetup");
         scmdbuf = "";
         P005C2_A18WizardId = new long[1] ;
         P005C2_A206WizardGrupoPagoId = new long[1] ;
         P005C2_A238WizardGrupoPagoDesc = new string[] {""} ;
         A238WizardGrupoPagoDesc = "";
         AV9SDT_WDespliInfoGrupoPagoItem = new SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem(context);
         // The arrays must stay in the order getResults writes them: buf[0] wizard id, buf[1] pay
         // group id, buf[2] description.
         pr_default = new DataStoreProvider(context, new proc_sdt_wdespliinfogrupopago__default(),
            new Object[][] {
                new Object[] {
               P005C2_A18WizardId, P005C2_A206WizardGrupoPagoId, P005C2_A238WizardGrupoPagoDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A18WizardId ;
      private long A206WizardGrupoPagoId ;
      private string A238WizardGrupoPagoDesc ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P005C2_A18WizardId ;
      private long[] P005C2_A206WizardGrupoPagoId ;
      private string[] P005C2_A238WizardGrupoPagoDesc ;
      private GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem> aP0_SDT_WDespliInfoGrupoPago ;
      private GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem> AV8SDT_WDespliInfoGrupoPago ;
      private SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem AV9SDT_WDespliInfoGrupoPagoItem ;
   }

   /// <summary>
   /// Holds the definition of cursor 0 and copies each result row into the provider's buffers.
   /// </summary>
   public class proc_sdt_wdespliinfogrupopago__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Shared by all instances and built on the first getCursors call. A concurrent first call
      /// may build it twice, with the same content.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005C2;
            prmP005C2 = new Object[] {
            };
            // The INNER JOIN on Wizard keeps only pay groups whose wizard exists, and no
            // parameters are bound, so every such row is read.
            def= new CursorDef[] {
                new CursorDef("P005C2", "SELECT T1.[WizardId], T1.[WizardGrupoPagoId], T1.[WizardGrupoPagoDesc] FROM ([WizardGrupoPago] T1 INNER JOIN [Wizard] T2 ON T2.[WizardId] = T1.[WizardId]) ORDER BY T1.[WizardId], T1.[WizardGrupoPagoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005C2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns are 1-based while buffer indexes start at 0, so column 1 goes to
               // buf[0].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

   }

}
