/*
 * Reads every cost centre that belongs to an existing wizard, together with the description of its
 * organisational level where one matches. It returns them as a collection of items ordered by
 * wizard id and then cost centre id, and takes no filter parameters. execute builds state in
 * initialize, drains the single cursor in executePrivate and hands back the filled collection.
 * executeUdp returns the same result as a value, and executeSubmit runs the read on a thread-pool
 * thread with a separate instance. The nested __default helper holds the SQL and copies each
 * fetched row into the one-element arrays that executePrivate reads.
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
   /// Procedure proc_sdt_wdespliinfocentrocostos: the wizards' cost centres (WizardCentroCostos) with their level, as SDT_WDespliInfoCentroCostosItem entries.
   /// </summary>
   public class proc_sdt_wdespliinfocentrocostos : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a new context and loads its data stores, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public proc_sdt_wdespliinfocentrocostos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested use: borrows the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still holds.
      /// </summary>
      public proc_sdt_wdespliinfocentrocostos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize replaces the collection created here with a fresh one, so each call returns a
      /// new list instead of adding to an earlier result. executePrivate has already run cleanup by
      /// the time the out value is set.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem> aP0_SDT_WDespliInfoCentroCostos )
      {
         this.AV8SDT_WDespliInfoCentroCostos = new GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>( context, "SDT_WDespliInfoCentroCostosItem", "PredictiveSetup") ;
         initialize();
         executePrivate();
         aP0_SDT_WDespliInfoCentroCostos=this.AV8SDT_WDespliInfoCentroCostos;
      }

      public GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem> executeUdp( )
      {
         execute(out aP0_SDT_WDespliInfoCentroCostos);
         return AV8SDT_WDespliInfoCentroCostos ;
      }

      /// <summary>
      /// The new instance gets its own context from the parameterless constructor, with the
      /// caller's submit configuration copied in before initialize builds its cursor.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem> aP0_SDT_WDespliInfoCentroCostos )
      {
         proc_sdt_wdespliinfocentrocostos objproc_sdt_wdespliinfocentrocostos;
         objproc_sdt_wdespliinfocentrocostos = new proc_sdt_wdespliinfocentrocostos();
         objproc_sdt_wdespliinfocentrocostos.AV8SDT_WDespliInfoCentroCostos = new GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>( context, "SDT_WDespliInfoCentroCostosItem", "PredictiveSetup") ;
         objproc_sdt_wdespliinfocentrocostos.context.SetSubmitInitialConfig(context);
         objproc_sdt_wdespliinfocentrocostos.initialize();
         // Queues executePrivateCatch with the new instance as its state and returns without
         // waiting for the read to finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objproc_sdt_wdespliinfocentrocostos);
         aP0_SDT_WDespliInfoCentroCostos=this.AV8SDT_WDespliInfoCentroCostos;
      }

      /// <summary>
      /// A failure of the background read is written to the event log under "Design" and then
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((proc_sdt_wdespliinfocentrocostos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// One pass over cursor 0: each row is copied from the buffer arrays into the A fields,
      /// turned into a new item and appended. The loop stops when getStatus reports 101, so an
      /// empty result set leaves an empty collection.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P005B2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18WizardId = P005B2_A18WizardId[0];
            A19WizardCentroCostoId = P005B2_A19WizardCentroCostoId[0];
            A196WizardCentroCostoCodigo = P005B2_A196WizardCentroCostoCodigo[0];
            A133WizardCentroCostoNombre = P005B2_A133WizardCentroCostoNombre[0];
            A183WizardNivelId = P005B2_A183WizardNivelId[0];
            // True when the row's WizardNivelId was NULL. It is recorded here but not copied to
            // the item.
            n183WizardNivelId = P005B2_n183WizardNivelId[0];
            A189WizardNivelDesc = P005B2_A189WizardNivelDesc[0];
            // Only the wizard id, level description, code and name go into the item; the cost
            // centre id and level id are read but not output.
            AV9SDT_WDespliInfoCentroCostosItem = new SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem(context);
            AV9SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardid = A18WizardId;
            AV9SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardniveldesc = A189WizardNivelDesc;
            AV9SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardcentrocostocodigo = A196WizardCentroCostoCodigo;
            AV9SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardcentrocostonombre = A133WizardCentroCostoNombre;
            AV8SDT_WDespliInfoCentroCostos.Add(AV9SDT_WDespliInfoCentroCostosItem, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls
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
      /// Resets all per-run state: the result collection, the single-element arrays the cursor
      /// fills, and the provider that binds cursor 0 to those arrays.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_WDespliInfoCentroCostos = new GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>( context, "SDT_WDespliInfoCentroCostosItem", "PredictiveSetup");
         scmdbuf = "";
         P005B2_A18WizardId = new long[1] ;
         P005B2_A19WizardCentroCostoId = new long[1] ;
         P005B2_A196WizardCentroCostoCodigo = new string[] {""} ;
         P005B2_A133WizardCentroCostoNombre = new string[] {""} ;
         P005B2_A183WizardNivelId = new long[1] ;
         P005B2_n183WizardNivelId = new bool[] {false} ;
         P005B2_A189WizardNivelDesc = new string[] {""} ;
         A196WizardCentroCostoCodigo = "";
         A133WizardCentroCostoNombre = "";
         A189WizardNivelDesc = "";
         AV9SDT_WDespliInfoCentroCostosItem = new SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem(context);
         // The order of arrays here must match buf indexes 0 to 6 in getResults: wizard id, cost
         // centre id, code, name, level id, null flag, level description.
         pr_default = new DataStoreProvider(context, new proc_sdt_wdespliinfocentrocostos__default(),
            new Object[][] {
                new Object[] {
               P005B2_A18WizardId, P005B2_A19WizardCentroCostoId, P005B2_A196WizardCentroCostoCodigo, P005B2_A133WizardCentroCostoNombre, P005B2_A183WizardNivelId, P005B2_n183WizardNivelId, P005B2_A189WizardNivelDesc
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A18WizardId ;
      private long A19WizardCentroCostoId ;
      private long A183WizardNivelId ;
      private bool n183WizardNivelId ;
      private string A196WizardCentroCostoCodigo ;
      private string A133WizardCentroCostoNombre ;
      private string A189WizardNivelDesc ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P005B2_A18WizardId ;
      private long[] P005B2_A19WizardCentroCostoId ;
      private string[] P005B2_A196WizardCentroCostoCodigo ;
      private string[] P005B2_A133WizardCentroCostoNombre ;
      private long[] P005B2_A183WizardNivelId ;
      private bool[] P005B2_n183WizardNivelId ;
      private string[] P005B2_A189WizardNivelDesc ;
      private GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem> aP0_SDT_WDespliInfoCentroCostos ;
      private GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem> AV8SDT_WDespliInfoCentroCostos ;
      private SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem AV9SDT_WDespliInfoCentroCostosItem ;
   }

   /// <summary>
   /// Supplies cursor 0 to the provider: its SQL definition and the mapping from result columns to
   /// the buffer arrays.
   /// </summary>
   public class proc_sdt_wdespliinfocentrocostos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance. Two first calls made
      /// at the same time may both build it, with identical content.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005B2;
            prmP005B2 = new Object[] {
            };
            // The INNER JOIN drops cost centres whose wizard row is missing. The LEFT JOIN keeps
            // cost centres without a matching level, and for those WizardNivelDesc comes back
            // NULL.
            def= new CursorDef[] {
                new CursorDef("P005B2", "SELECT T1.[WizardId], T1.[WizardCentroCostoId], T1.[WizardCentroCostoCodigo], T1.[WizardCentroCostoNombre], T1.[WizardNivelId], T3.[WizardNivelDesc] FROM (([WizardCentroCostos] T1 INNER JOIN [Wizard] T2 ON T2.[WizardId] = T1.[WizardId]) LEFT JOIN [WizardNivelOrg] T3 ON T3.[WizardId] = T1.[WizardId] AND T3.[WizardNivelId] = T1.[WizardNivelId]) ORDER BY T1.[WizardId], T1.[WizardCentroCostoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005B2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are 1-based and the null flag reuses column 5, so column 6 lands in
               // buf[6]. For a NULL description, the item receives whatever getVarchar returns.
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
