/*
 * Looks up the description of one TipoJornada row by its id. execute stores the id and clears the
 * result. initialize wires two one-element buffers to the provider, and executePrivate opens the
 * cursor and takes only the first row. pgettipojornadadesc__default holds the keyed SELECT, binds
 * the id and copies both columns into the buffers. An unknown id leaves the answer as the empty
 * string set in execute.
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
	/// Answers the description of a working-day type, or an empty text when the id is unknown.
	/// </summary>
	public class pgettipojornadadesc : GXProcedure
	{
		/// <summary>
		/// Owns its context, so IsMain lets cleanup close its connections.
		/// </summary>
		public pgettipojornadadesc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public pgettipojornadadesc( IGxContext context )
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
		public void execute( long aP0_TipoJornadaId ,
		                     out string aP1_TipoJornadaDesc )
		{
			this.AV8TipoJornadaId = aP0_TipoJornadaId;
			this.AV9TipoJornadaDesc = "" ;
			initialize();
			executePrivate();
			aP1_TipoJornadaDesc=this.AV9TipoJornadaDesc;
		}

		/// <summary>
		/// Returns the same description that execute writes to the aP1_TipoJornadaDesc field.
		/// </summary>
		public string executeUdp( long aP0_TipoJornadaId )
		{
			execute(aP0_TipoJornadaId, out aP1_TipoJornadaDesc);
			return AV9TipoJornadaDesc ;
		}

		/// <summary>
		/// Queues the lookup on a thread-pool thread against a new instance and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_TipoJornadaId ,
		                           out string aP1_TipoJornadaDesc )
		{
			pgettipojornadadesc objpgettipojornadadesc;
			objpgettipojornadadesc = new pgettipojornadadesc();
			objpgettipojornadadesc.AV8TipoJornadaId = aP0_TipoJornadaId;
			objpgettipojornadadesc.AV9TipoJornadaDesc = "" ;
			objpgettipojornadadesc.context.SetSubmitInitialConfig(context);
			objpgettipojornadadesc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgettipojornadadesc);
			aP1_TipoJornadaDesc=this.AV9TipoJornadaDesc;
		}

		/// <summary>
		/// Logs the worker's exception under "Design" and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgettipojornadadesc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Example: an existing id 1 described as "Diurna" answers "Diurna". An absent id skips the
		/// loop and leaves "".
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00512 */
			pr_default.execute(0, new Object[] {AV8TipoJornadaId});
			// The id is the key, so at most one row comes back.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A197TipoJornadaId = P00512_A197TipoJornadaId[0] ;
				A198TipoJornadaDesc = P00512_A198TipoJornadaDesc[0] ;
				AV9TipoJornadaDesc = A198TipoJornadaDesc ;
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
			P00512_A197TipoJornadaId = new long[1] ;
			P00512_A198TipoJornadaDesc = new string[] {""} ;
			A198TipoJornadaDesc = "" ;
			pr_default = new DataStoreProvider(context, new pgettipojornadadesc__default(),
			                                   new Object[][]{
			                                   new Object[] {
			                                   P00512_A197TipoJornadaId, P00512_A198TipoJornadaDesc
			                                   }
			                                   }
			                                  );
			context.Gx_err = 0;
		}

		private long AV8TipoJornadaId ;
		private string AV9TipoJornadaDesc ;
		private long A197TipoJornadaId ;
		private string A198TipoJornadaDesc ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00512_A197TipoJornadaId ;
		private string[] P00512_A198TipoJornadaDesc ;
		private string aP1_TipoJornadaDesc ;
	}

	public class pgettipojornadadesc__default : DataStoreHelperBase, IDataStoreHelper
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
				Object[] prmP00512;
				// The id travels as a 15-digit decimal parameter, which setParameters binds as a
				// long.
				prmP00512 = new Object[] {
				new ParDef("AV8TipoJornadaId",GXType.Decimal,15,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00512", "SELECT [TipoJornadaId], [TipoJornadaDesc] FROM [TipoJornada] WHERE [TipoJornadaId] = @AV8TipoJornadaId ORDER BY [TipoJornadaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00512,1, GxCacheFrequency.OFF ,false,true )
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
