/*
 * Looks up the id of a department that belongs to a given wizard by matching its name, ignoring
 * case and leading or trailing blanks. A caller runs execute, which stores the inputs in fields,
 * calls initialize to build the data store provider and its row buffers, and then calls
 * executePrivate to read the matching rows through cursor 0 of the helper class below. The helper
 * supplies the SQL text, binds the two inputs as parameters and copies each fetched row into the
 * one-element arrays that executePrivate reads. When no row matches, the result stays 0.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgetdepartamentoid : GXProcedure
	{
		public pgetdepartamentoid( )
		{
			// This instance owns a new context, so IsMain is set and cleanup closes that context's
			// connections when the run ends.
			context = new GxContext( ) ;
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
		/// Shares the caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public pgetdepartamentoid( IGxContext context )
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

		public void execute( long aP0_WizardId ,
		                     string aP1_WizardDepNombre ,
		                     out long aP2_WizardDepId )
		{
			this.AV8WizardId = aP0_WizardId;
			this.AV9WizardDepNombre = aP1_WizardDepNombre;
			this.AV10WizardDepId = 0 ;
			// initialize must run before executePrivate, because it creates pr_default and the
			// buffers the loop reads.
			initialize();
			executePrivate();
			aP2_WizardDepId=this.AV10WizardDepId;
		}

		public long executeUdp( long aP0_WizardId ,
		                        string aP1_WizardDepNombre )
		{
			// The out argument only fills a private field; the value comes back through the
			// return.
			execute(aP0_WizardId, aP1_WizardDepNombre, out aP2_WizardDepId);
			return AV10WizardDepId ;
		}

		public void executeSubmit( long aP0_WizardId ,
		                           string aP1_WizardDepNombre ,
		                           out long aP2_WizardDepId )
		{
			pgetdepartamentoid objpgetdepartamentoid;
			objpgetdepartamentoid = new pgetdepartamentoid();
			objpgetdepartamentoid.AV8WizardId = aP0_WizardId;
			objpgetdepartamentoid.AV9WizardDepNombre = aP1_WizardDepNombre;
			objpgetdepartamentoid.AV10WizardDepId = 0 ;
			objpgetdepartamentoid.context.SetSubmitInitialConfig(context);
			objpgetdepartamentoid.initialize();
			// A separate instance runs on a thread pool thread, with the caller's culture carried
			// over by PropagateCulture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetdepartamentoid);
			// This reads the field of the current instance, which the queued instance does not
			// write.
			aP2_WizardDepId=this.AV10WizardDepId;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetdepartamentoid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The array order, wizard id then name, must match the parameter positions in
			// setParameters.
			pr_default.execute(0, new Object[] {AV8WizardId, AV9WizardDepNombre});
			// The loop reads rows until the cursor reports status 101, which it treats as no more
			// rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A127WizardDepNombre = P000K2_A127WizardDepNombre[0] ;
				A18WizardId = P000K2_A18WizardId[0] ;
				A20WizardDepId = P000K2_A20WizardDepId[0] ;
				// Each row overwrites the result. Rows are ordered by WizardDepId, so when two
				// departments match, the higher id is returned.
				AV10WizardDepId = A20WizardDepId ;
				pr_default.readNext(0);
			}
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
			scmdbuf = "" ;
			P000K2_A127WizardDepNombre = new string[] {""} ;
			P000K2_A18WizardId = new long[1] ;
			P000K2_A20WizardDepId = new long[1] ;
			A127WizardDepNombre = "" ;
			// For each fetched row, the provider passes these arrays to getResults, which writes
			// into slot 0 of each one.
			pr_default = new DataStoreProvider(context, new pgetdepartamentoid__default(),
			                                   new Object[][]{
			                                   new Object[] {
			                                   P000K2_A127WizardDepNombre, P000K2_A18WizardId, P000K2_A20WizardDepId
			                                   }
			                                   }
			                                  );
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string AV9WizardDepNombre ;
		private string A127WizardDepNombre ;
		private long AV8WizardId ;
		private long AV10WizardDepId ;
		private long A18WizardId ;
		private long A20WizardDepId ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P000K2_A127WizardDepNombre ;
		private long[] P000K2_A18WizardId ;
		private long[] P000K2_A20WizardDepId ;
		private long aP2_WizardDepId ;
	}

	public class pgetdepartamentoid__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definitions are built once and then shared by every
			// helper instance.
			if ( def == null )
			{
				Object[] prmP000K2;
				prmP000K2 = new Object[] {
				new ParDef("AV8WizardId",GXType.Decimal,15,0) ,
				new ParDef("AV9WizardDepNombre",GXType.NVarChar,150,0)
				};
				// The departments are stored upper-cased, so the name is compared without regard
				// to case or surrounding blanks.
				def= new CursorDef[] {
					new CursorDef("P000K2", "SELECT [WizardDepNombre], [WizardId], [WizardDepId] FROM [WizardDepartamento] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardDepNombre]))) = UPPER(RTRIM(LTRIM(@AV9WizardDepNombre)))) ORDER BY [WizardId], [WizardDepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000K2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 of the SELECT go, in order, to the name, wizard id and department
				// id buffers.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Positions 1 and 2 bind @AV8WizardId and @AV9WizardDepNombre, in the order
					// they are declared in prmP000K2.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
