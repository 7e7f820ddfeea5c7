/*
 * Looks up the literal text stored for one payment-periodicity id. execute records the id,
 * initialize builds a data store provider around the companion helper class and two one-element
 * result buffers, and executePrivate runs the helper's single parameterized SELECT, copies the
 * first row's literal into the output and then calls cleanup. The helper binds the id as the only
 * parameter and writes the two selected columns into those shared buffers. When no row matches,
 * the output stays the empty string set before the query.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Deploy.AzureCloudPlatform.Artifact;
using GeneXus.Deploy.AzureCloudPlatform.Artifact.Coordination;
using GeneXus.Deploy.AzureCloudPlatform.DataStore;
using GeneXus.Deploy.AzureCloudPlatform.DataStore.NOSQL;
using GeneXus.Deploy.AzureCloudPlatform.Function;
using GeneXus.Deploy.AzureCloudPlatform.Function.FunctionApp;
using GeneXus.Deploy.AzureCloudPlatform.Function.LogicApp.Outbound;
using GeneXus.Deploy.AzureCloudPlatform.Function.LogicApp.Runbooks;
using GeneXus.Deploy.AzureCloudPlatform.Platform;
using GeneXus.Deploy.AzureCloudPlatform.Task;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Services.OAuth;
using GeneXus.Storage;
using GeneXus.Storage.GXAmazonS3;
using GeneXus.Storage.GXAzureBlobStorage;
using GeneXus.Storage.GXBlobStorage;
using GeneXus.Storage.GXGoogleCloudStorage;
using GeneXus.Storage.GXStorage;
using GeneXus.Storage.GXStorageProvider;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebView;
using GeneXus.Notifications;
using GeneXus.Notifications.Firebase;
using GeneXus.Notifications.Pushwoosh;

namespace GeneXus.Programs {
	public class pgetperiodicidadliteral : GXProcedure {
		/// <summary>
		/// Standalone use: creates and owns a new context and loads its data stores; IsMain = true
		/// makes cleanup close the connections once the query finishes.
		/// </summary>
		public pgetperiodicidadliteral( )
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
		/// Nested use: borrows the caller's context, so IsMain = false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pgetperiodicidadliteral(IGxContext context)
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
		/// The output is reset to an empty string before the lookup, so an id with no row returns
		/// "". initialize must run before executePrivate because it creates pr_default and the
		/// buffers the cursor fills.
		/// </summary>
		public void execute( long aP0_PeriodicidadPagoId ,
							 out string aP1_PeriodicidadPagoLiteral )
		{
			this.AV8PeriodicidadPagoId = aP0_PeriodicidadPagoId;
			this.AV10PeriodicidadPagoLiteral = "" ;
			initialize();
			executePrivate();
			aP1_PeriodicidadPagoLiteral=this.AV10PeriodicidadPagoLiteral;
		}

		/// <summary>
		/// Function-style wrapper: the out value lands in the aP1 field and the literal is returned
		/// directly.
		/// </summary>
		public string executeUdp( long aP0_PeriodicidadPagoId )
		{
			execute(aP0_PeriodicidadPagoId, out aP1_PeriodicidadPagoLiteral);
			return AV10PeriodicidadPagoLiteral ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool worker through a new instance whose context takes this
		/// context's submit configuration; the method returns without waiting for that worker.
		/// </summary>
		public void executeSubmit( long aP0_PeriodicidadPagoId ,
								   out string aP1_PeriodicidadPagoLiteral )
		{
			pgetperiodicidadliteral objpgetperiodicidadliteral;
			objpgetperiodicidadliteral = new pgetperiodicidadliteral();
			objpgetperiodicidadliteral.AV8PeriodicidadPagoId = aP0_PeriodicidadPagoId;
			objpgetperiodicidadliteral.AV10PeriodicidadPagoLiteral = "" ;
			objpgetperiodicidadliteral.context.SetSubmitInitialConfig(context);
			objpgetperiodicidadliteral.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpgetperiodicidadliteral));
			aP1_PeriodicidadPagoLiteral=this.AV10PeriodicidadPagoLiteral;
		}

		/// <summary>
		/// Worker entry point: an exception from the query is written to the event log under
		/// "Design" and then rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetperiodicidadliteral)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P000H2 */
			pr_default.execute(0, new Object[] {AV8PeriodicidadPagoId});
			// The body runs only while the cursor status is not 101, and the break keeps just the
			// first row; for example, id 3 with one matching row sets A10 to 3 and copies that
			// row's literal into AV10.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A10PeriodicidadPagoId = P000H2_A10PeriodicidadPagoId[0];
				A150PeriodicidadPagoLiteral = P000H2_A150PeriodicidadPagoLiteral[0];
				AV10PeriodicidadPagoLiteral = A150PeriodicidadPagoLiteral;
				break;
			}
			// Cursor 0 is closed whether or not a row was found, before cleanup runs.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10PeriodicidadPagoLiteral = "";
			scmdbuf = "";
			P000H2_A10PeriodicidadPagoId = new long[1] ;
			P000H2_A150PeriodicidadPagoLiteral = new string[] {""} ;
			A150PeriodicidadPagoLiteral = "";
			// The two arrays are registered as cursor 0's result slots; getResults writes each
			// fetched row into index 0 of them, which is why executePrivate reads element [0].
			pr_default = new DataStoreProvider(context, new pgetperiodicidadliteral__default(), new Object[][] {new Object[] {P000H2_A10PeriodicidadPagoId, P000H2_A150PeriodicidadPagoLiteral}});
			context.Gx_err = 0;
		}

		private long AV8PeriodicidadPagoId ;
		private long A10PeriodicidadPagoId ;
		private string AV10PeriodicidadPagoLiteral ;
		private string scmdbuf ;
		private string A150PeriodicidadPagoLiteral ;
		private IDataStoreProvider pr_default ;
		private long[] P000H2_A10PeriodicidadPagoId ;
		private string[] P000H2_A150PeriodicidadPagoLiteral ;
		private string aP1_PeriodicidadPagoLiteral ;
		private IGxDataStore dsSPModelo;
		private IGxDataStore dsTEST;
		private IGxDataStore dsBovedaFiscal;
		private IGxDataStore dsDataStore3;
		private IGxDataStore dsDataStore2;
		private IGxDataStore dsAzureBovedaF;
		private IGxDataStore dsDatosExternos;
		private IGxDataStore dsDefault;
	}

	public class pgetperiodicidadliteral__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions on first use and wraps the single SELECT in a ForEachCursor at
		/// position 0, the cursor number executePrivate passes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP000H2;
				 // The id is declared as a Decimal with precision 15 and scale 0, while the
				 // procedure holds it as a long.
				 prmP000H2 = new Object[] {
				 new Object[] {"@AV8PeriodicidadPagoId",SqlDbType.Decimal,15,0}
				 };
				 // Equality on the key column with ORDER BY on the same column; executePrivate
				 // reads at most the first returned row.
				 def= new CursorDef[] {
					 new CursorDef("P000H2", "SELECT [PeriodicidadPagoId], [PeriodicidadPagoLiteral] FROM [PeriodicidadPago] WHERE [PeriodicidadPagoId] = @AV8PeriodicidadPagoId ORDER BY [PeriodicidadPagoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H2,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		switch ( cursor )
		{
			// Columns are 1-based: column 1 is the id and column 2 the literal, stored into the
			// buffers registered in initialize.
			case 0 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			((string[]) buf[1])[0] = rslt.getString(2, 1);
			break;
		}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		switch ( cursor )
		{
			case 0 :
			// parms[0] is the id passed to pr_default.execute, bound as the first and only
			// parameter.
			stmt.SetParameter(1, (long)parms[0]);
			return;
		}
		}

	}

}
