/*
 * Reads every WizardSindicato row whose WizardId is not zero, ordered by WizardId and then
 * WizardSindicatoId, and returns them as a collection with one item per row holding the row's four
 * columns. On the synchronous path, execute calls initialize, which builds the cursor provider
 * around single-element buffer arrays, and then executePrivate, which walks the cursor and copies
 * each buffered row into a new item. The __default helper class holds the SQL and fills those
 * buffers by position. executeSubmit queues the same work on a thread-pool thread using a separate
 * instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class proc_sdt_wdespliinfosindicatos : GXProcedure
	{
		public proc_sdt_wdespliinfosindicatos( )
		{
			// This constructor builds its own context and loads the data stores, and sets IsMain
			// to true so that cleanup later closes this context's connections.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsSPModelo = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("SPModelo");
			dsTEST = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("TEST");
			dsBovedaFiscal = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("BovedaFiscal");
			dsDataStore3 = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("DataStore3");
			dsDataStore2 = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("DataStore2");
			dsAzureBovedaF = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("AzureBovedaF");
			dsDatosExternos = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("DatosExternos");
			dsDefault = (GeneXus.Data.IGxDataStore)this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// This constructor shares the caller's context, and IsMain is false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public proc_sdt_wdespliinfosindicatos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSPModelo = (GeneXus.Data.IGxDataStore)context.GetDataStore("SPModelo");
			dsTEST = (GeneXus.Data.IGxDataStore)context.GetDataStore("TEST");
			dsBovedaFiscal = (GeneXus.Data.IGxDataStore)context.GetDataStore("BovedaFiscal");
			dsDataStore3 = (GeneXus.Data.IGxDataStore)context.GetDataStore("DataStore3");
			dsDataStore2 = (GeneXus.Data.IGxDataStore)context.GetDataStore("DataStore2");
			dsAzureBovedaF = (GeneXus.Data.IGxDataStore)context.GetDataStore("AzureBovedaF");
			dsDatosExternos = (GeneXus.Data.IGxDataStore)context.GetDataStore("DatosExternos");
			dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem> aP0_SDT_WDespliInfoSindicatos )
		{
			this.AV8SDT_WDespliInfoSindicatos = new GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>( context, "SDT_WDespliInfoSindicatosItem", "PredictiveSetup") ;
			initialize();
			executePrivate();
			// The collection handed out is the one assigned in initialize and filled by
			// executePrivate, which has already run cleanup by this point.
			aP0_SDT_WDespliInfoSindicatos=this.AV8SDT_WDespliInfoSindicatos;
		}

		/// <summary>
		/// Runs execute and returns the filled collection, so callers need not declare an out
		/// variable.
		/// </summary>
		public GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem> executeUdp( )
		{
			execute(out aP0_SDT_WDespliInfoSindicatos);
			return AV8SDT_WDespliInfoSindicatos;
		}

		public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem> aP0_SDT_WDespliInfoSindicatos )
		{
			proc_sdt_wdespliinfosindicatos objproc_sdt_wdespliinfosindicatos;
			objproc_sdt_wdespliinfosindicatos = new proc_sdt_wdespliinfosindicatos();
			objproc_sdt_wdespliinfosindicatos.AV8SDT_WDespliInfoSindicatos = new GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>( context, "SDT_WDespliInfoSindicatosItem", "PredictiveSetup") ;
			objproc_sdt_wdespliinfosindicatos.context.SetSubmitInitialConfig(context);
			objproc_sdt_wdespliinfosindicatos.initialize();
			// The queued instance has its own context, set up from this caller's context by
			// SetSubmitInitialConfig, and runs executePrivate on a pool thread while this method
			// returns at once.
			ThreadPool.QueueUserWorkItem((WaitCallback)(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch))), objproc_sdt_wdespliinfosindicatos);
			aP0_SDT_WDespliInfoSindicatos=this.AV8SDT_WDespliInfoSindicatos;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((proc_sdt_wdespliinfosindicatos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under "Design" and then rethrown on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P003R2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults refills the one-element buffers on each read, so each value is copied
				// out here before readNext overwrites it.
				A18WizardId = P003R2_A18WizardId[0];
				A209WizardSindicatoId = P003R2_A209WizardSindicatoId[0];
				A236WizardSindicatoCod = P003R2_A236WizardSindicatoCod[0];
				A242WizardSindicatoDesc = P003R2_A242WizardSindicatoDesc[0];
				// Each row gets a new item; reusing one object would add the same reference again
				// and again, and every entry would show the last row.
				AV9SDT_WDespliInfoSindicatosItem = new SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem(context);
				AV9SDT_WDespliInfoSindicatosItem.gxTpr_Sdt_wdespliinfosindicatos_wizardid = A18WizardId;
				AV9SDT_WDespliInfoSindicatosItem.gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatoid = A209WizardSindicatoId;
				AV9SDT_WDespliInfoSindicatosItem.gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatocod = A236WizardSindicatoCod;
				AV9SDT_WDespliInfoSindicatosItem.gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatodesc = A242WizardSindicatoDesc;
				AV8SDT_WDespliInfoSindicatos.Add(AV9SDT_WDespliInfoSindicatosItem, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which closes connections only when IsMain is
			// set and then calls exitApplication.
			pr_default.close(0);
			cleanup();
		}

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

		public override void initialize( )
		{
			AV8SDT_WDespliInfoSindicatos = new GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>( context, "SDT_WDespliInfoSindicatosItem", "PredictiveSetup");
			scmdbuf = "";
			// Each buffer holds one value at index 0, for the current row only; their order must
			// match the Object[] passed to the provider below and the buf indexes in getResults.
			P003R2_A18WizardId = new long[1] ;
			P003R2_A209WizardSindicatoId = new long[1] ;
			P003R2_A236WizardSindicatoCod = new short[1] ;
			P003R2_A242WizardSindicatoDesc = new string[] {""} ;
			A242WizardSindicatoDesc = "";
			AV9SDT_WDespliInfoSindicatosItem = new SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem(context);
			pr_default = new DataStoreProvider(context, new proc_sdt_wdespliinfosindicatos__default(),
				new Object[][] {
					new Object[] {
					P003R2_A18WizardId, P003R2_A209WizardSindicatoId, P003R2_A236WizardSindicatoCod, P003R2_A242WizardSindicatoDesc
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A236WizardSindicatoCod ;
		private long A18WizardId ;
		private long A209WizardSindicatoId ;
		private string scmdbuf;
		private string A242WizardSindicatoDesc ;
		private GeneXus.Data.IGxDataStore dsSPModelo ;
		private GeneXus.Data.IGxDataStore dsTEST ;
		private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
		private GeneXus.Data.IGxDataStore dsDataStore3 ;
		private GeneXus.Data.IGxDataStore dsDataStore2 ;
		private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
		private GeneXus.Data.IGxDataStore dsDatosExternos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P003R2_A18WizardId;
		private long[] P003R2_A209WizardSindicatoId;
		private short[] P003R2_A236WizardSindicatoCod;
		private string[] P003R2_A242WizardSindicatoDesc;
		private GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem> aP0_SDT_WDespliInfoSindicatos;
		private GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem> AV8SDT_WDespliInfoSindicatos;
		private SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem AV9SDT_WDespliInfoSindicatosItem;
	}

	public class proc_sdt_wdespliinfosindicatos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built once when first needed and then shared by every helper
			// instance.
			if ( def == null )
			{
				 // The WHERE clause drops rows with WizardId 0, and the ORDER BY groups items by
				 // wizard. For example, keys (2,5), (1,7), (1,3) come back as (1,3), (1,7), (2,5).
				 def = new CursorDef[] {
					  new CursorDef("P003R2", "SELECT [WizardId], [WizardSindicatoId], [WizardSindicatoCod], [WizardSindicatoDesc] FROM [WizardSindicato] WHERE [WizardId] <> 0 ORDER BY [WizardId], [WizardSindicatoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
				  };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Result columns 1 to 4 (1-based) go into buffers 0 to 3 in the SELECT order,
					// and each uses the reader call for its column's type.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					return;
			}
		}

		/// <summary>
		/// The query takes no parameters, so there is nothing to bind.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}

	}

}
