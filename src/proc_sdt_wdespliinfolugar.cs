/*
 * Builds and returns a list of at most ten place records, each read from the Wizard_Lugar table
 * together with its parent Wizard and optional Wizard_Nivel row. The execute method prepares the
 * collection, initialize wires one-element buffer arrays into a DataStoreProvider, and
 * executePrivate walks the cursor, copying each row into a new item. The nested helper class holds
 * the one SQL cursor, and its getResults fills those shared buffers for every row fetched. The
 * call order matters: initialize must run before executePrivate, because it creates both the
 * provider and the buffers that the loop reads.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
namespace GeneXus.Programs
{
   /// <summary>
   /// Runs a single read-only query and gives back its rows as a typed collection through an out
   /// parameter.
   /// </summary>
   public class proc_sdt_wdespliinfolugar : GXProcedure
   {
      /// <summary>
      /// Used when this procedure starts on its own: it builds its own context and loads the data
      /// stores, so IsMain is set and cleanup later closes that context's connections.
      /// </summary>
      public proc_sdt_wdespliinfolugar( )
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
      /// Used when another program calls this one: it shares the caller's context, so IsMain is
      /// false and the caller keeps control of the connections.
      /// </summary>
      public proc_sdt_wdespliinfolugar( IGxContext context )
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
      /// Synchronous entry point: it initializes, runs the loop and then hands back the filled
      /// collection.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem> aP0_SDT_WDespliInfoLugar )
      {
         this.AV8SDT_WDespliInfoLugar = new GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>( context, "SDT_WDespliInfoLugarItem", "PredictiveSetup") ;
         initialize();
         executePrivate();
         aP0_SDT_WDespliInfoLugar=this.AV8SDT_WDespliInfoLugar;
      }

      /// <summary>
      /// Wraps execute for callers that want the collection as a return value; the field
      /// aP0_SDT_WDespliInfoLugar only serves as the out target.
      /// </summary>
      public GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem> executeUdp( )
      {
         execute(out aP0_SDT_WDespliInfoLugar);
         return AV8SDT_WDespliInfoLugar ;
      }

      /// <summary>
      /// Runs the query on a thread-pool thread using a separate instance with its own context, and
      /// returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem> aP0_SDT_WDespliInfoLugar )
      {
         proc_sdt_wdespliinfolugar objproc_sdt_wdespliinfolugar;
         objproc_sdt_wdespliinfolugar = new proc_sdt_wdespliinfolugar();
         objproc_sdt_wdespliinfolugar.AV8SDT_WDespliInfoLugar = new GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>( context, "SDT_WDespliInfoLugarItem", "PredictiveSetup") ;
         // Copies the caller context's submit settings into the new instance's context before its
         // initialize runs.
         objproc_sdt_wdespliinfolugar.context.SetSubmitInitialConfig(context);
         objproc_sdt_wdespliinfolugar.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objproc_sdt_wdespliinfolugar);
         aP0_SDT_WDespliInfoLugar=this.AV8SDT_WDespliInfoLugar;
      }

      /// <summary>
      /// Thread-pool callback: any exception is written to the event log under "Design" and then
      /// thrown again, so it is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((proc_sdt_wdespliinfolugar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Cursor index 0 here matches the single ForEachCursor that getCursors returns and case 0 in
      /// getResults.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P002S2 */
         pr_default.execute(0);
         // A status of 101 marks the end of the cursor; with an empty table the loop body never
         // runs, an empty collection is returned, and cleanup still runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each readNext overwrites element 0 of the P002S2 buffers, so the values are copied
            // into the A fields before the next fetch.
            A18WizardId = P002S2_A18WizardId[0];
            A21WizardLugarId = P002S2_A21WizardLugarId[0];
            A136WizardLugarNombre = P002S2_A136WizardLugarNombre[0];
            A193WizardLugarCodigo = P002S2_A193WizardLugarCodigo[0];
            A183WizardNivelId = P002S2_A183WizardNivelId[0];
            // True when the left-joined Wizard_Nivel key came back null, for example when a place
            // row has no matching Wizard_Nivel row.
            n183WizardNivelId = P002S2_n183WizardNivelId[0];
            A189WizardNivelDesc = P002S2_A189WizardNivelDesc[0];
            A194WizardLugarRegPatronal = P002S2_A194WizardLugarRegPatronal[0];
            A195WizardLugarRFCEmisor = P002S2_A195WizardLugarRFCEmisor[0];
            A189WizardNivelDesc = P002S2_A189WizardNivelDesc[0];
            // A new item is created for each row, so the entries in the collection never share one
            // object.
            AV9SDT_WDespliInfoLugarItem = new SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem(context);
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardid = A18WizardId;
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarid = A21WizardLugarId;
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarnombre = A136WizardLugarNombre;
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarcodigo = A193WizardLugarCodigo;
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardnivelid = A183WizardNivelId;
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardniveldesc = A189WizardNivelDesc;
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarregpatronal = A194WizardLugarRegPatronal;
            AV9SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarrfcemisor = A195WizardLugarRFCEmisor;
            AV8SDT_WDespliInfoLugar.Add(AV9SDT_WDespliInfoLugarItem, 0);
            pr_default.readNext(0);
         }
         // Closes the cursor before cleanup, which then releases the context only if this instance
         // owns it.
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Ends the procedure after the cursors and any owned connections are closed.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Sets up the result collection, with the item type name and namespace that its items are
         // serialized under.
         AV8SDT_WDespliInfoLugar = new GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>( context, "SDT_WDespliInfoLugarItem", "PredictiveSetup");
         scmdbuf = "";
         // One-element arrays act as the fetch buffers; getResults writes into them by position in
         // the Object array below.
         P002S2_A18WizardId = new long[1] ;
         P002S2_A21WizardLugarId = new long[1] ;
         P002S2_A136WizardLugarNombre = new string[] {""} ;
         P002S2_A193WizardLugarCodigo = new string[] {""} ;
         P002S2_A183WizardNivelId = new long[1] ;
         P002S2_n183WizardNivelId = new bool[] {false} ;
         P002S2_A189WizardNivelDesc = new string[] {""} ;
         P002S2_A194WizardLugarRegPatronal = new string[] {""} ;
         P002S2_A195WizardLugarRFCEmisor = new string[] {""} ;
         A136WizardLugarNombre = "";
         A193WizardLugarCodigo = "";
         A189WizardNivelDesc = "";
         A194WizardLugarRegPatronal = "";
         A195WizardLugarRFCEmisor = "";
         AV9SDT_WDespliInfoLugarItem = new SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem(context);
         // The buffer order here must match the buf indexes in getResults, 0 to 8; swapping two
         // entries would put values in the wrong fields or throw a cast error.
         pr_default = new DataStoreProvider(context, new proc_sdt_wdespliinfolugar__default(),
            new Object[][] {
                new Object[] {
               P002S2_A18WizardId, P002S2_A21WizardLugarId, P002S2_A136WizardLugarNombre, P002S2_A193WizardLugarCodigo, P002S2_A183WizardNivelId, P002S2_n183WizardNivelId, P002S2_A189WizardNivelDesc, P002S2_A194WizardLugarRegPatronal, P002S2_A195WizardLugarRFCEmisor
               }
            }
         );
         // Resets the context's error code before any cursor runs.
         context.Gx_err = 0;
      }

      private long A18WizardId ;
      private long A21WizardLugarId ;
      private long A183WizardNivelId ;
      private string scmdbuf ;
      private bool n183WizardNivelId ;
      private string A136WizardLugarNombre ;
      private string A193WizardLugarCodigo ;
      private string A189WizardNivelDesc ;
      private string A194WizardLugarRegPatronal ;
      private string A195WizardLugarRFCEmisor ;
      private IDataStoreProvider pr_default ;
      private long[] P002S2_A18WizardId ;
      private long[] P002S2_A21WizardLugarId ;
      private string[] P002S2_A136WizardLugarNombre ;
      private string[] P002S2_A193WizardLugarCodigo ;
      private long[] P002S2_A183WizardNivelId ;
      private bool[] P002S2_n183WizardNivelId ;
      private string[] P002S2_A189WizardNivelDesc ;
      private string[] P002S2_A194WizardLugarRegPatronal ;
      private string[] P002S2_A195WizardLugarRFCEmisor ;
      private GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem> aP0_SDT_WDespliInfoLugar ;
      private GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem> AV8SDT_WDespliInfoLugar ;
      private SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem AV9SDT_WDespliInfoLugarItem ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the cursor definition and the column-to-buffer mapping that the DataStoreProvider in
   /// initialize uses.
   /// </summary>
   public class proc_sdt_wdespliinfolugar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the definitions on the first call; they live in a static array, so every
         // instance shares them.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // TOP 10 with this ORDER BY returns the first ten rows sorted by place name, then by
            // WizardId and WizardLugarId. For example, 25 matching rows give 10 items. The inner
            // join drops place rows that have no Wizard row, and the left join keeps rows that
            // have no Wizard_Nivel row.
            def= new CursorDef[] {
                new CursorDef("P002S2", "SELECT TOP 10 T1.[WizardId], T1.[WizardLugarId], T1.[WizardLugarNombre], T1.[WizardLugarCodigo], T1.[WizardNivelId], T3.[WizardNivelId], T3.[WizardNivelDesc], T1.[WizardLugarRegPatronal], T1.[WizardLugarRFCEmisor] FROM (([Wizard_Lugar] T1 WITH (NOLOCK) INNER JOIN [Wizard] T2 WITH (NOLOCK) ON T2.[WizardId] = T1.[WizardId]) LEFT JOIN [Wizard_Nivel] T3 WITH (NOLOCK) ON T3.[WizardNivelId] = T1.[WizardNivelId])  ORDER BY T1.[WizardLugarNombre], T1.[WizardId], T1.[WizardLugarId] OPTION (FAST 10)",true, GxErrorMask.GX_NOMASK, false, this,20,0,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 9 follow the SELECT list. Column 6, T3.WizardNivelId, is only
               // checked for null, while the nivel id value itself comes from T1 in column 5. The
               // numbers given to getString set how many characters are read for each text column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 100);
                  ((string[]) buf[7])[0] = rslt.getString(8, 20);
                  ((string[]) buf[8])[0] = rslt.getString(9, 13);
                  break;
         }
      }

   }

}
