/*
 * Looks up the description of one PeriodicidadPago row by its id. execute stores the id and clears
 * the result. initialize wires two one-element buffers to the provider, and executePrivate opens
 * the cursor and takes only the first row. pgetperiodicidaddesc__default holds the keyed SELECT,
 * binds the id and copies both columns into the buffers. An unknown id leaves the answer as the
 * empty string set in execute.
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
	/// Answers the description of a pay frequency, or an empty text when the id is unknown.
	/// </summary>
	public class pgetperiodicidaddesc : GXProcedure
	{
		/// <summary>
		/// Owns its context, so IsMain lets cleanup close its connections.
		/// </summary>
		public pgetperiodicidaddesc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public pgetperiodicidaddesc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The description is cleared before the query, so a missing id answers an empty string
		/// instead of a value left on this instance by an earlier call.
		/// </summary>
		public void execute( long aP0_PeriodicidadPagoId ,
		                     out string aP1_PeriodicidadPagoDesc )
		{
			this.AV8PeriodicidadPagoId = aP0_PeriodicidadPagoId;
			this.AV9PeriodicidadPagoDesc = "" ;
			initialize();
			executePrivate();
			aP1_PeriodicidadPagoDesc=this.AV9PeriodicidadPagoDesc;
		}

		/// <summary>
		/// Returns the same description that execute writes to the aP1_PeriodicidadPagoDesc field.
		/// </summary>
		public string executeUdp( long aP0_PeriodicidadPagoId )
		{
			execute(aP0_PeriodicidadPagoId, out aP1_PeriodicidadPagoDesc);
			return AV9PeriodicidadPagoDesc ;
		}

		/// <summary>
		/// Queues the lookup on a thread-pool thread against a new instance and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_PeriodicidadPagoId ,
		                           out string aP1_PeriodicidadPagoDesc )
		{
			pgetperiodicidaddesc objpgetperiodicidaddesc;
			objpgetperiodicidaddesc = new pgetperiodicidaddesc();
			objpgetperiodicidaddesc.AV8PeriodicidadPagoId = aP0_PeriodicidadPagoId;
			objpgetperiodicidaddesc.AV9PeriodicidadPagoDesc = "" ;
			objpgetperiodicidaddesc.context.SetSubmitInitialConfig(context);
			objpgetperiodicidaddesc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetperiodicidaddesc);
			aP1_PeriodicidadPagoDesc=this.AV9PeriodicidadPagoDesc;
		}

		/// <summary>
		/// Logs the worker's exception under "Design" and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetperiodicidaddesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Example: an existing id 2 described as "Quincenal" answers "Quincenal". An absent id 99
		/// skips the loop and leaves "".
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00522 */
			pr_default.execute(0, new Object[] {AV8PeriodicidadPagoId});
			// The id is the key, so at most one row comes back.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A10PeriodicidadPagoId = P00522_A10PeriodicidadPagoId[0] ;
				A125PeriodicidadPagoDesc = P00522_A125PeriodicidadPagoDesc[0] ;
				AV9PeriodicidadPagoDesc = A125PeriodicidadPagoDesc ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before cleanup, which finishes with exitApplication.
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
		/// Buffer order here is the order getResults fills: the id goes to buf[0] and the
		/// description to buf[1].
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00522_A10PeriodicidadPagoId = new long[1] ;
			P00522_A125PeriodicidadPagoDesc = new string[] {""} ;
			A125PeriodicidadPagoDesc = "" ;
			pr_default = new DataStoreProvider(context, new pgetperiodicidaddesc__default(),
			                                   new Object[][]{
			                                   new Object[] {
			                                   P00522_A10PeriodicidadPagoId, P00522_A125PeriodicidadPagoDesc
			                                   }
			                                   }
			                                  );
			context.Gx_err = 0;
		}

		private long AV8PeriodicidadPagoId ;
		private string AV9PeriodicidadPagoDesc ;
		private long A10PeriodicidadPagoId ;
		private string A125PeriodicidadPagoDesc ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00522_A10PeriodicidadPagoId ;
		private string[] P00522_A125PeriodicidadPagoDesc ;
		private string aP1_PeriodicidadPagoDesc ;
	}

	public class pgetperiodicidaddesc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built only while null, so every instance shares one definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00522;
				// The id travels as a 15-digit decimal parameter, which setParameters binds as a
				// long.
				prmP00522 = new Object[] {
				new ParDef("AV8PeriodicidadPagoId",GXType.Decimal,15,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00522", "SELECT [PeriodicidadPagoId], [PeriodicidadPagoDesc] FROM [PeriodicidadPago] WHERE [PeriodicidadPagoId] = @AV8PeriodicidadPagoId ORDER BY [PeriodicidadPagoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00522,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Reads column 1 as the id and column 2 as the description.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

		/// <summary>
		/// Binds the only parameter from the array passed in executePrivate.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
