/*
 * Reads every position that belongs to an existing wizard, together with its organisational level
 * description when one matches. It returns them as a collection of items ordered by wizard id and
 * then position id. execute resets state in initialize, iterates the single cursor in
 * executePrivate and returns the collection. executeUdp returns that result as a value, and
 * executeSubmit queues the same read on a thread-pool thread with a separate instance. The nested
 * __default helper holds the SQL and fills the one-element arrays that executePrivate copies from
 * on each row.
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
   /// Procedure proc_sdt_wdespliinfopuestos: the wizards' positions (WizardPuesto) with their level, as SDT_WDespliInfoPuestosItem entries.
   /// </summary>
   public class proc_sdt_wdespliinfopuestos : GXProcedure
   {
      /// <summary>
      /// Standalone use creates and owns a context and loads its data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public proc_sdt_wdespliinfopuestos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// With the caller's context, IsMain false stops cleanup from closing connections the caller
      /// still uses.
      /// </summary>
      public proc_sdt_wdespliinfopuestos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize swaps in a fresh collection, so repeated calls never accumulate items. cleanup
      /// has already run in executePrivate when the out value is assigned.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem> aP0_SDT_WDespliInfoPuestos )
      {
         this.AV8SDT_WDespliInfoPuestos = new GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>( context, "SDT_WDespliInfoPuestosItem", "PredictiveSetup") ;
         initialize();
         executePrivate();
         aP0_SDT_WDespliInfoPuestos=this.AV8SDT_WDespliInfoPuestos;
      }

      public GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem> executeUdp( )
      {
         execute(out aP0_SDT_WDespliInfoPuestos);
         return AV8SDT_WDespliInfoPuestos ;
      }

      /// <summary>
      /// The second instance gets a context of its own and the caller's submit configuration before
      /// initialize prepares its cursor; the work is queued and not awaited.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem> aP0_SDT_WDespliInfoPuestos )
      {
         proc_sdt_wdespliinfopuestos objproc_sdt_wdespliinfopuestos;
         objproc_sdt_wdespliinfopuestos = new proc_sdt_wdespliinfopuestos();
         objproc_sdt_wdespliinfopuestos.AV8SDT_WDespliInfoPuestos = new GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>( context, "SDT_WDespliInfoPuestosItem", "PredictiveSetup") ;
         objproc_sdt_wdespliinfopuestos.context.SetSubmitInitialConfig(context);
         objproc_sdt_wdespliinfopuestos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objproc_sdt_wdespliinfopuestos);
         aP0_SDT_WDespliInfoPuestos=this.AV8SDT_WDespliInfoPuestos;
      }

      /// <summary>
      /// Writes any background failure to the event log under "Design" and rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((proc_sdt_wdespliinfopuestos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Iterates cursor 0 until getStatus returns 101, building one item per row from the buffer
      /// arrays. With no rows, the loop body never runs and the collection stays empty.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P005A2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18WizardId = P005A2_A18WizardId[0];
            A34WizardPuestoId = P005A2_A34WizardPuestoId[0];
            A191WizardPuestoCodigo = P005A2_A191WizardPuestoCodigo[0];
            A128WizardPuestoNombre = P005A2_A128WizardPuestoNombre[0];
            A183WizardNivelId = P005A2_A183WizardNivelId[0];
            // Records whether the position's WizardNivelId was NULL; the flag is not passed to the
            // item.
            n183WizardNivelId = P005A2_n183WizardNivelId[0];
            A189WizardNivelDesc = P005A2_A189WizardNivelDesc[0];
            // The item receives the wizard id, level description, code and name; the position id
            // and level id are read but left out.
            AV9SDT_WDespliInfoPuestosItem = new SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem(context);
            AV9SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardid = A18WizardId;
            AV9SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardniveldesc = A189WizardNivelDesc;
            AV9SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardpuestocodigo = A191WizardPuestoCodigo;
            AV9SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardpuestonombre = A128WizardPuestoNombre;
            AV8SDT_WDespliInfoPuestos.Add(AV9SDT_WDespliInfoPuestosItem, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain says this instance owns the context, and calls
      /// exitApplication in both cases.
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
      /// Starts each run from clean state: an empty result collection, reset single-element buffers
      /// and a provider bound to those buffers for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_WDespliInfoPuestos = new GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>( context, "SDT_WDespliInfoPuestosItem", "PredictiveSetup");
         scmdbuf = "";
         P005A2_A18WizardId = new long[1] ;
         P005A2_A34WizardPuestoId = new long[1] ;
         P005A2_A191WizardPuestoCodigo = new string[] {""} ;
         P005A2_A128WizardPuestoNombre = new string[] {""} ;
         P005A2_A183WizardNivelId = new long[1] ;
         P005A2_n183WizardNivelId = new bool[] {false} ;
         P005A2_A189WizardNivelDesc = new string[] {""} ;
         A191WizardPuestoCodigo = "";
         A128WizardPuestoNombre = "";
         A189WizardNivelDesc = "";
         AV9SDT_WDespliInfoPuestosItem = new SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem(context);
         // The array order must match getResults: buf[0] wizard id, buf[1] position id, buf[2]
         // code, buf[3] name, buf[4] level id, buf[5] null flag, buf[6] level description.
         pr_default = new DataStoreProvider(context, new proc_sdt_wdespliinfopuestos__default(),
            new Object[][] {
                new Object[] {
               P005A2_A18WizardId, P005A2_A34WizardPuestoId, P005A2_A191WizardPuestoCodigo, P005A2_A128WizardPuestoNombre, P005A2_A183WizardNivelId, P005A2_n183WizardNivelId, P005A2_A189WizardNivelDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A18WizardId ;
      private long A34WizardPuestoId ;
      private long A183WizardNivelId ;
      private bool n183WizardNivelId ;
      private string A191WizardPuestoCodigo ;
      private string A128WizardPuestoNombre ;
      private string A189WizardNivelDesc ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P005A2_A18WizardId ;
      private long[] P005A2_A34WizardPuestoId ;
      private string[] P005A2_A191WizardPuestoCodigo ;
      private string[] P005A2_A128WizardPuestoNombre ;
      private long[] P005A2_A183WizardNivelId ;
      private bool[] P005A2_n183WizardNivelId ;
      private string[] P005A2_A189WizardNivelDesc ;
      private GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem> aP0_SDT_WDespliInfoPuestos ;
      private GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem> AV8SDT_WDespliInfoPuestos ;
      private SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem AV9SDT_WDespliInfoPuestosItem ;
   }

   /// <summary>
   /// Provides cursor 0's SQL and the mapping of each result row into the provider's buffer arrays.
   /// </summary>
   public class proc_sdt_wdespliinfopuestos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static and built on the first getCursors call, then shared by every instance. Simultaneous
      /// first calls may each build an identical array.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005A2;
            prmP005A2 = new Object[] {
            };
            // The INNER JOIN keeps only positions whose wizard exists. The LEFT JOIN keeps
            // positions whose level has no WizardNivelOrg match, and for those the level
            // description is NULL.
            def= new CursorDef[] {
                new CursorDef("P005A2", "SELECT T1.[WizardId], T1.[WizardPuestoId], T1.[WizardPuestoCodigo], T1.[WizardPuestoNombre], T1.[WizardNivelId], T3.[WizardNivelDesc] FROM (([WizardPuesto] T1 INNER JOIN [Wizard] T2 ON T2.[WizardId] = T1.[WizardId]) LEFT JOIN [WizardNivelOrg] T3 ON T3.[WizardId] = T1.[WizardId] AND T3.[WizardNivelId] = T1.[WizardNivelId]) ORDER BY T1.[WizardId], T1.[WizardPuestoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005A2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column indexes are 1-based; column 5 is read twice, as the level id and as its
               // null flag, so the level description in column 6 goes to buf[6].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  return;
         }
      }

   }

}
