/*
 * Finds the WizardPuesto id that has a given name within one wizard. execute stores the wizard id
 * and name and zeroes the result. initialize connects three one-element buffers to the provider,
 * and executePrivate reads every matching row, keeping the last id. pgetpuestoid__default filters
 * by exact WizardId and by name after trimming and upper-casing both sides, binds the two
 * parameters and fills the buffers. With no match the answer is 0.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Answers the id of the wizard position with this name, or 0 when there is none.
	/// </summary>
	public class pgetpuestoid : GXProcedure
	{
		/// <summary>
		/// Owns its context, so cleanup closes its connections.
		/// </summary>
		public pgetpuestoid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Runs on the caller's context, which cleanup leaves open.
		/// </summary>
		public pgetpuestoid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result is zeroed first, so a name missing from that wizard answers 0. The name is
		/// searched only among rows of the given WizardId.
		/// </summary>
		public void execute( long aP0_WizardId ,
		                     string aP1_WizardPuestoNombre ,
		                     out long aP2_WizardPuestoId )
		{
			this.AV8WizardId = aP0_WizardId;
			this.AV9WizardPuestoNombre = aP1_WizardPuestoNombre;
			this.AV10WizardPuestoId = 0 ;
			initialize();
			executePrivate();
			aP2_WizardPuestoId=this.AV10WizardPuestoId;
		}

		/// <summary>
		/// Returns the id that execute also writes to the aP2_WizardPuestoId field.
		/// </summary>
		public long executeUdp( long aP0_WizardId ,
		                        string aP1_WizardPuestoNombre )
		{
			execute(aP0_WizardId, aP1_WizardPuestoNombre, out aP2_WizardPuestoId);
			return AV10WizardPuestoId ;
		}

		/// <summary>
		/// Queues the lookup on a thread-pool thread against a new instance and returns without
		/// waiting.
		/// </summary>
		public void executeSubmit( long aP0_WizardId ,
		                           string aP1_WizardPuestoNombre ,
		                           out long aP2_WizardPuestoId )
		{
			pgetpuestoid objpgetpuestoid;
			objpgetpuestoid = new pgetpuestoid();
			objpgetpuestoid.AV8WizardId = aP0_WizardId;
			objpgetpuestoid.AV9WizardPuestoNombre = aP1_WizardPuestoNombre;
			objpgetpuestoid.AV10WizardPuestoId = 0 ;
			objpgetpuestoid.context.SetSubmitInitialConfig(context);
			objpgetpuestoid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetpuestoid);
			aP2_WizardPuestoId=this.AV10WizardPuestoId;
		}

		/// <summary>
		/// Logs the worker's exception under "Design" and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetpuestoid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Rows arrive ordered by WizardId and WizardPuestoId, and the filter fixes WizardId, so
		/// the answer is the largest matching WizardPuestoId. Example: if ids 4 and 11 are both
		/// named "Chofer" once case and blanks are ignored, the answer is 11.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00542 */
			pr_default.execute(0, new Object[] {AV8WizardId, AV9WizardPuestoNombre});
			// The name is compared without regard to case or surrounding blanks; when several rows match, the last one read is answered.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only A34WizardPuestoId feeds the answer; the other two columns are copied for
				// the current row alone.
				A128WizardPuestoNombre = P00542_A128WizardPuestoNombre[0] ;
				A18WizardId = P00542_A18WizardId[0] ;
				A34WizardPuestoId = P00542_A34WizardPuestoId[0] ;
				AV10WizardPuestoId = A34WizardPuestoId ;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which ends with exitApplication.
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

		/// <summary>
		/// The buffer order (name, WizardId, WizardPuestoId) must match buf[0] to buf[2] in
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00542_A128WizardPuestoNombre = new string[] {""} ;
			P00542_A18WizardId = new long[1] ;
			P00542_A34WizardPuestoId = new long[1] ;
			A128WizardPuestoNombre = "" ;
			pr_default = new DataStoreProvider(context, new pgetpuestoid__default(),
			                                   new Object[][]{
			                                   new Object[] {
			                                   P00542_A128WizardPuestoNombre, P00542_A18WizardId, P00542_A34WizardPuestoId
			                                   }
			                                   }
			                                  );
			context.Gx_err = 0;
		}

		private long AV8WizardId ;
		private string AV9WizardPuestoNombre ;
		private long AV10WizardPuestoId ;
		private string A128WizardPuestoNombre ;
		private long A18WizardId ;
		private long A34WizardPuestoId ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00542_A128WizardPuestoNombre ;
		private long[] P00542_A18WizardId ;
		private long[] P00542_A34WizardPuestoId ;
		private long aP2_WizardPuestoId ;
	}

	public class pgetpuestoid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built only while null, so all instances share it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00542;
				// The parameters are WizardId and then the name, matching the placeholder order
				// and the bindings in setParameters.
				prmP00542 = new Object[] {
				new ParDef("AV8WizardId",GXType.Decimal,15,0) ,
				new ParDef("AV9WizardPuestoNombre",GXType.NVarChar,150,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00542", "SELECT [WizardPuestoNombre], [WizardId], [WizardPuestoId] FROM [WizardPuesto] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardPuestoNombre]))) = UPPER(RTRIM(LTRIM(@AV9WizardPuestoNombre)))) ORDER BY [WizardId], [WizardPuestoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00542,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Reads the name, WizardId and WizardPuestoId from columns 1 to 3.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		/// <summary>
		/// Binds the long WizardId and the string name from the array passed in executePrivate.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
