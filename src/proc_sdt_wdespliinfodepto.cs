/*
 * Reads every department row joined to its wizard and, where one exists, its organizational level,
 * ordered by wizard id and then department id, and returns them as a collection of items.
 * initialize builds one-element buffer arrays and a DataStoreProvider backed by the helper class
 * that holds the SQL. executePrivate opens the cursor and copies each buffered row into a new item
 * until the cursor reports no more rows, then closes the cursor and runs cleanup. executeSubmit
 * does the same work on a thread-pool thread using a second instance.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using NetSqlDatabaseProvider = global::GeneXus.Data.ADO.MsSql;
using NetOdbcDatabaseProvider = global::GeneXus.Data.ADO.MsOdbc;
using NetCustomDatabaseProvider = global::GeneXus.Data.ADO.Custom;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
	public class proc_sdt_wdespliinfodepto : GXProcedure {
		public proc_sdt_wdespliinfodepto( )
		{
			// This instance owns a fresh context, so it loads the data stores itself and marks
			// itself main so cleanup closes the connections.
			this.context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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

		public proc_sdt_wdespliinfodepto( IGxContext context )
		{
			this.context = context;
			// Marked non-main because the context belongs to the caller, so cleanup leaves its
			// connections open.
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

		public void execute( out GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem> aP0_SDT_WDespliInfoDepto )
		{
			this.AV8SDT_WDespliInfoDepto = new GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>( context, "SDT_WDespliInfoDeptoItem", "PredictiveSetup");
			// initialize must run before executePrivate because it creates pr_default and the
			// buffers the loop reads; it also replaces the collection created just above.
			initialize();
			executePrivate();
			aP0_SDT_WDespliInfoDepto=this.AV8SDT_WDespliInfoDepto;
		}

		public GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem> executeUdp( )
		{
			// The out value lands in the aP0 field, and the caller receives the same collection
			// that execute filled.
			execute(out aP0_SDT_WDespliInfoDepto);
			return AV8SDT_WDespliInfoDepto;
		}

		public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem> aP0_SDT_WDespliInfoDepto )
		{
			proc_sdt_wdespliinfodepto objproc_sdt_wdespliinfodepto;
			objproc_sdt_wdespliinfodepto = new proc_sdt_wdespliinfodepto();
			objproc_sdt_wdespliinfodepto.AV8SDT_WDespliInfoDepto = new GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>( context, "SDT_WDespliInfoDeptoItem", "PredictiveSetup");
			// The worker instance has its own context, which takes its settings from the caller's
			// context before initialize runs.
			objproc_sdt_wdespliinfodepto.context.SetSubmitInitialConfig(context);
			objproc_sdt_wdespliinfodepto.initialize();
			// The method returns right after queuing, without waiting for the worker to read any
			// rows.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objproc_sdt_wdespliinfodepto);
			aP0_SDT_WDespliInfoDepto=this.AV8SDT_WDespliInfoDepto;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((proc_sdt_wdespliinfodepto)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the worker thread are logged under "Design" and then rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P002P2 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor; on an empty result the body never runs and
			// the collection stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A18WizardId = P002P2_A18WizardId[0];
				A20WizardDepId = P002P2_A20WizardDepId[0];
				A127WizardDepNombre = P002P2_A127WizardDepNombre[0];
				A183WizardNivelId = P002P2_A183WizardNivelId[0];
				// The null flag for the level id is read here, but the item below receives
				// A183WizardNivelId whatever the flag holds.
				n183WizardNivelId = P002P2_n183WizardNivelId[0];
				A189WizardNivelDesc = P002P2_A189WizardNivelDesc[0];
				A188WizardDepCod = P002P2_A188WizardDepCod[0];
				A189WizardNivelDesc = P002P2_A189WizardNivelDesc[0];
				// A new item is built for each row before it is added.
				AV9SDT_WDespliInfoDeptoItem = new SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem(context);
				AV9SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizardid = A18WizardId;
				AV9SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizarddepid = A20WizardDepId;
				AV9SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizarddepnombre = A127WizardDepNombre;
				AV9SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizardnivelid = A183WizardNivelId;
				AV9SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizardniveldesc = A189WizardNivelDesc;
				AV9SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizarddepcod = A188WizardDepCod;
				AV8SDT_WDespliInfoDepto.Add(AV9SDT_WDespliInfoDeptoItem, 0);
				// readNext overwrites slot 0 of every buffer array through getResults, so the
				// current row must be copied out before this call.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when the constructor created the context, which is the
			// parameterless path.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8SDT_WDespliInfoDepto = new GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>( context, "SDT_WDespliInfoDeptoItem", "PredictiveSetup");
			scmdbuf = "";
			// Each buffer has exactly one element because getResults writes only index 0 for the
			// current row.
			P002P2_A18WizardId = new long[1] ;
			P002P2_A20WizardDepId = new long[1] ;
			P002P2_A127WizardDepNombre = new string[] {""} ;
			P002P2_A183WizardNivelId = new long[1] ;
			P002P2_n183WizardNivelId = new bool[] {false} ;
			P002P2_A189WizardNivelDesc = new string[] {""} ;
			P002P2_A188WizardDepCod = new string[] {""} ;
			A127WizardDepNombre = "";
			A189WizardNivelDesc = "";
			A188WizardDepCod = "";
			AV9SDT_WDespliInfoDeptoItem = new SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem(context);
			// The order of the buffers in this array sets the buf indexes that getResults writes
			// to, so the two must change together.
			pr_default = new DataStoreProvider(context, new proc_sdt_wdespliinfodepto__default(),
				new Object[][] {
					new Object[] {
					P002P2_A18WizardId, P002P2_A20WizardDepId, P002P2_A127WizardDepNombre, P002P2_A183WizardNivelId, P002P2_n183WizardNivelId, P002P2_A189WizardNivelDesc, P002P2_A188WizardDepCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private long A18WizardId ;
		private long A20WizardDepId ;
		private long A183WizardNivelId ;
		private string scmdbuf ;
		private bool n183WizardNivelId ;
		private string A127WizardDepNombre ;
		private string A189WizardNivelDesc ;
		private string A188WizardDepCod ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P002P2_A18WizardId ;
		private long[] P002P2_A20WizardDepId ;
		private string[] P002P2_A127WizardDepNombre ;
		private long[] P002P2_A183WizardNivelId ;
		private bool[] P002P2_n183WizardNivelId ;
		private string[] P002P2_A189WizardNivelDesc ;
		private string[] P002P2_A188WizardDepCod ;
		private GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem> aP0_SDT_WDespliInfoDepto ;
		private GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem> AV8SDT_WDespliInfoDepto ;
		private SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem AV9SDT_WDespliInfoDeptoItem ;
	}

	/// <summary>
	/// Supplies the cursor definitions and the mapping from result columns into the procedure's
	/// buffers.
	/// </summary>
	public class proc_sdt_wdespliinfodepto__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Being static, the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built lazily on the first getCursors call; later calls reuse the existing array.
			if ( def == null )
			{
				Object[] prmP002P2;
				prmP002P2 = new Object[] {
				};
				// The statement takes no parameters. The inner join drops departments whose
				// WizardId has no Wizard row. The left join keeps departments that have no
				// matching level, and their WizardNivelDesc comes back null.
				def= new CursorDef[] {
					 new CursorDef("P002P2", "SELECT T1.[WizardId], T1.[WizardDepId], T1.[WizardDepNombre], T1.[WizardNivelId], T3.[WizardNivelDesc], T1.[WizardDepCod] FROM (([WizardDepartamento] T1 INNER JOIN [Wizard] T2 ON T2.[WizardId] = T1.[WizardId]) LEFT JOIN [WizardNivelOrg] T3 ON T3.[WizardId] = T1.[WizardId] AND T3.[WizardNivelId] = T1.[WizardNivelId]) ORDER BY T1.[WizardId], T1.[WizardDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002P2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
			switch ( cursor )
			{
					// The query returns six columns but fills seven buffers. Column 4 is read
					// twice, once for its value into buf[3] and once for its null flag into
					// buf[4], which shifts columns 5 and 6 into buf[5] and buf[6].
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getVarchar(5);
						((string[]) buf[6])[0] = rslt.getVarchar(6);
						// Any other cursor number falls through the switch and leaves buf
						// untouched.
						return;
			}
		}

	}

}
