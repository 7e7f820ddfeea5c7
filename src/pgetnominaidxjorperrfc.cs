/*
 * Looks up a WizardNomina id for a company RFC, pay frequency, working-day type and union flag by
 * joining WizardNomina to RazonSocial on RazonSocialID. execute copies the four inputs into AV
 * fields and zeroes the result. initialize then builds the data store provider around one-element
 * row buffers. executePrivate runs the single cursor and copies each fetched row from those
 * buffers into A fields and into the result. The helper class pgetnominaidxjorperrfc__default
 * supplies the SQL, binds the four parameters in order and fills the buffers for each row.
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
	/// Answers the wizard payroll of a razón social (by RFC) with this pay frequency, working-day type and union flag, or 0.
	/// </summary>
	public class pgetnominaidxjorperrfc : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates and loads its own context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public pgetnominaidxjorperrfc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Nested entry: runs on the caller's context, which the caller keeps; IsMain false stops
		/// cleanup from closing its connections.
		/// </summary>
		public pgetnominaidxjorperrfc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result is set to 0 before the query, so an empty result set answers 0. initialize
		/// must run before executePrivate because it creates pr_default.
		/// </summary>
		public void execute( string aP0_RazonSocialRFC ,
		                     long aP1_PeriodicidadPagoId ,
		                     long aP2_TipoJornadaId ,
		                     bool aP3_WizardNominaSindicalizado ,
		                     out long aP4_WizardNominaId )
		{
			this.AV8RazonSocialRFC = aP0_RazonSocialRFC;
			this.AV9PeriodicidadPagoId = aP1_PeriodicidadPagoId;
			this.AV10TipoJornadaId = aP2_TipoJornadaId;
			this.AV11WizardNominaSindicalizado = aP3_WizardNominaSindicalizado;
			this.AV12WizardNominaId = 0 ;
			initialize();
			executePrivate();
			aP4_WizardNominaId=this.AV12WizardNominaId;
		}

		/// <summary>
		/// Function-style form: execute writes its out value into the aP4_WizardNominaId field, and
		/// the same value is returned from AV12WizardNominaId.
		/// </summary>
		public long executeUdp( string aP0_RazonSocialRFC ,
		                        long aP1_PeriodicidadPagoId ,
		                        long aP2_TipoJornadaId ,
		                        bool aP3_WizardNominaSindicalizado )
		{
			execute(aP0_RazonSocialRFC, aP1_PeriodicidadPagoId, aP2_TipoJornadaId, aP3_WizardNominaSindicalizado, out aP4_WizardNominaId);
			return AV12WizardNominaId ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread against a fresh instance whose context is
		/// configured from this one by SetSubmitInitialConfig; this call returns without waiting
		/// for that work.
		/// </summary>
		public void executeSubmit( string aP0_RazonSocialRFC ,
		                           long aP1_PeriodicidadPagoId ,
		                           long aP2_TipoJornadaId ,
		                           bool aP3_WizardNominaSindicalizado ,
		                           out long aP4_WizardNominaId )
		{
			pgetnominaidxjorperrfc objpgetnominaidxjorperrfc;
			objpgetnominaidxjorperrfc = new pgetnominaidxjorperrfc();
			objpgetnominaidxjorperrfc.AV8RazonSocialRFC = aP0_RazonSocialRFC;
			objpgetnominaidxjorperrfc.AV9PeriodicidadPagoId = aP1_PeriodicidadPagoId;
			objpgetnominaidxjorperrfc.AV10TipoJornadaId = aP2_TipoJornadaId;
			objpgetnominaidxjorperrfc.AV11WizardNominaSindicalizado = aP3_WizardNominaSindicalizado;
			objpgetnominaidxjorperrfc.AV12WizardNominaId = 0 ;
			objpgetnominaidxjorperrfc.context.SetSubmitInitialConfig(context);
			objpgetnominaidxjorperrfc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetnominaidxjorperrfc);
			aP4_WizardNominaId=this.AV12WizardNominaId;
		}

		/// <summary>
		/// Worker body: records any exception in the event log under "Design", then rethrows it
		/// with its original stack.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetnominaidxjorperrfc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// The query orders rows by WizardId and then WizardNominaId, so the last row read decides
		/// the answer. Example: matches (WizardId 3, nomina 10), (5, 7) and (5, 9) leave 9, the row
		/// with the largest WizardId and, within it, the largest nomina id. The RFC is compared
		/// exactly as given, without the trimming and case folding that pgetrazonsocialxrfc
		/// applies.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00532 */
			pr_default.execute(0, new Object[] {AV8RazonSocialRFC, AV9PeriodicidadPagoId, AV10TipoJornadaId, AV11WizardNominaSindicalizado});
			// Each row overwrites the answer, so the payroll of the newest wizard is answered.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The A fields mirror the current row's columns; only A22WizardNominaId feeds the
				// answer.
				A104RazonSocialRFC = P00532_A104RazonSocialRFC[0] ;
				A10PeriodicidadPagoId = P00532_A10PeriodicidadPagoId[0] ;
				A197TipoJornadaId = P00532_A197TipoJornadaId[0] ;
				A151WizardNominaSindicalizado = P00532_A151WizardNominaSindicalizado[0] ;
				A18WizardId = P00532_A18WizardId[0] ;
				A22WizardNominaId = P00532_A22WizardNominaId[0] ;
				AV12WizardNominaId = A22WizardNominaId ;
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which ends the run through exitApplication.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a stand-alone run, then calls
		/// exitApplication. executePrivate calls it as its last step.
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
		/// Allocates the one-element row buffers and hands them to the provider in SELECT column
		/// order. getResults writes each row into buf[0] to buf[5] of this same array, so the order
		/// here must match its cases. The context error code is also cleared before the query runs.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00532_A104RazonSocialRFC = new string[] {""} ;
			P00532_A10PeriodicidadPagoId = new long[1] ;
			P00532_A197TipoJornadaId = new long[1] ;
			P00532_A151WizardNominaSindicalizado = new bool[1] ;
			P00532_A18WizardId = new long[1] ;
			P00532_A22WizardNominaId = new long[1] ;
			A104RazonSocialRFC = "" ;
			pr_default = new DataStoreProvider(context, new pgetnominaidxjorperrfc__default(),
			                                   new Object[][]{
			                                   new Object[] {
			                                   P00532_A104RazonSocialRFC, P00532_A10PeriodicidadPagoId, P00532_A197TipoJornadaId, P00532_A151WizardNominaSindicalizado, P00532_A18WizardId, P00532_A22WizardNominaId
			                                   }
			                                   }
			                                  );
			context.Gx_err = 0;
		}

		private string AV8RazonSocialRFC ;
		private long AV9PeriodicidadPagoId ;
		private long AV10TipoJornadaId ;
		private bool AV11WizardNominaSindicalizado ;
		/// <summary>
		/// Result; stays 0 when no row matches.
		/// </summary>
		private long AV12WizardNominaId ;
		private string A104RazonSocialRFC ;
		private long A10PeriodicidadPagoId ;
		private long A197TipoJornadaId ;
		private bool A151WizardNominaSindicalizado ;
		private long A18WizardId ;
		private long A22WizardNominaId ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers shared with the provider and overwritten on every fetch.
		/// </summary>
		private string[] P00532_A104RazonSocialRFC ;
		private long[] P00532_A10PeriodicidadPagoId ;
		private long[] P00532_A197TipoJornadaId ;
		private bool[] P00532_A151WizardNominaSindicalizado ;
		private long[] P00532_A18WizardId ;
		private long[] P00532_A22WizardNominaId ;
		/// <summary>
		/// Out target for the execute call made by executeUdp; it ends holding the same value as
		/// AV12WizardNominaId.
		/// </summary>
		private long aP4_WizardNominaId ;
	}

	/// <summary>
	/// Supplies the cursor definition, parameter binding and row reading for
	/// pgetnominaidxjorperrfc.
	/// </summary>
	public class pgetnominaidxjorperrfc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and filled only while null, so it is built on first use and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The four ParDefs follow the order of the @ placeholders and of the bindings in
				// setParameters.
				Object[] prmP00532;
				prmP00532 = new Object[] {
				new ParDef("AV8RazonSocialRFC",GXType.NVarChar,20,0) ,
				new ParDef("AV9PeriodicidadPagoId",GXType.Decimal,15,0) ,
				new ParDef("AV10TipoJornadaId",GXType.Decimal,15,0) ,
				new ParDef("AV11WizardNominaSindicalizado",GXType.Boolean,4,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00532", "SELECT T2.[RazonSocialRFC], T1.[PeriodicidadPagoId], T1.[TipoJornadaId], T1.[WizardNominaSindicalizado], T1.[WizardId], T1.[WizardNominaId] FROM ([WizardNomina] T1 INNER JOIN [RazonSocial] T2 ON T2.[RazonSocialID] = T1.[RazonSocialID]) WHERE (T2.[RazonSocialRFC] = @AV8RazonSocialRFC) AND (T1.[PeriodicidadPagoId] = @AV9PeriodicidadPagoId) AND (T1.[TipoJornadaId] = @AV10TipoJornadaId) AND (T1.[WizardNominaSindicalizado] = @AV11WizardNominaSindicalizado) ORDER BY T1.[WizardId], T1.[WizardNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00532,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row's six columns, numbered from 1 in SELECT order, into the
		/// provider's buffers; buf[3] receives the bool union flag.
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
					((bool[]) buf[3])[0] = rslt.getBool(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					return;
			}
		}

		/// <summary>
		/// Binds positions 1 to 4 from the array that executePrivate passes to execute(0, ...). The
		/// casts must match those AV field types: string, long, long, bool.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (bool)parms[3]);
					return;
			}
		}

	}

}
