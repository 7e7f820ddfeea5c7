/*
 * Creates a login session for a user and closes that user's earlier active sessions.
 * executePrivate builds a digit string from the current date and time, encrypts it with the
 * encryption key to get the session token, and inserts a Sesion record with status 1. If the
 * insert succeeds it commits, then uses cursor 0 of the default store to read the user's other
 * status-1 sessions under the given company code and cursor 1 to set each to status 0 with an end
 * time. If the insert fails it rolls back and returns the error messages. The helper classes give
 * each data store its cursor definitions, and only the default store's helper defines any.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.seguridad {
	public class igenerasesion : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup closes
		/// the connections.
		/// </summary>
		public igenerasesion( )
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
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public igenerasesion( IGxContext context )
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
		/// Call initialize before executePrivate, because initialize creates pr_default and the row
		/// buffers that executePrivate reads.
		/// </summary>
		public void execute( string aP0_Mb_Epr_cod ,
							 short aP1_UsuarioId ,
							 out string aP2_SesionC ,
							 out string aP3_mensaje )
		{
			this.AV17Mb_Epr_cod = aP0_Mb_Epr_cod;
			this.AV18UsuarioId = aP1_UsuarioId;
			this.AV20SesionC = "" ;
			this.AV19mensaje = "" ;
			initialize();
			executePrivate();
			aP2_SesionC=this.AV20SesionC;
			aP3_mensaje=this.AV19mensaje;
		}

		/// <summary>
		/// Returns the message as the return value; the out message goes into the aP3_mensaje
		/// field.
		/// </summary>
		public string executeUdp( string aP0_Mb_Epr_cod ,
								  short aP1_UsuarioId ,
								  out string aP2_SesionC )
		{
			execute(aP0_Mb_Epr_cod, aP1_UsuarioId, out aP2_SesionC, out aP3_mensaje);
			return AV19mensaje ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread, using a fresh instance with its own context that
		/// takes the caller's submit settings. This method returns before the session is created,
		/// and its out values come from this instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_Mb_Epr_cod ,
								   short aP1_UsuarioId ,
								   out string aP2_SesionC ,
								   out string aP3_mensaje )
		{
			igenerasesion objigenerasesion;
			objigenerasesion = new igenerasesion();
			objigenerasesion.AV17Mb_Epr_cod = aP0_Mb_Epr_cod;
			objigenerasesion.AV18UsuarioId = aP1_UsuarioId;
			objigenerasesion.AV20SesionC = "" ;
			objigenerasesion.AV19mensaje = "" ;
			objigenerasesion.context.SetSubmitInitialConfig(context);
			objigenerasesion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch)), objigenerasesion );
			aP2_SesionC=this.AV20SesionC;
			aP3_mensaje=this.AV19mensaje;
		}

		/// <summary>
		/// Writes any exception to the event log under "Design" and then rethrows it on the worker
		/// thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((igenerasesion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Takes the current time through the default data store provider; the same value is
			// used for the token digits and the session start.
			AV8ahora = DateTimeUtil.ServerNow( context, pr_default);
			// Str with length 10 and 0 decimals gives a padded whole number, and the Trim calls
			// below remove that padding before joining.
			AV9year = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8ahora)), 10, 0);
			AV10month = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8ahora)), 10, 0);
			AV11day = StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8ahora)), 10, 0);
			AV12hour = StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8ahora)), 10, 0);
			AV13min = StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8ahora)), 10, 0);
			AV14seg = StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8ahora)), 10, 0);
			// The parts are joined without zero padding: month 3, day 5, hour 9, minute 7 and
			// second 3 give "35973" after the year digits.
			AV15random = StringUtil.Trim( AV9year) + StringUtil.Trim( AV10month) + StringUtil.Trim( AV11day) + StringUtil.Trim( AV12hour) + StringUtil.Trim( AV13min) + StringUtil.Trim( AV14seg);
			AV21Key = Crypto.GetEncryptionKey( );
			// The token is the Base64 encryption of the digit string. The same key is stored in
			// the session record.
			AV20SesionC = Encrypt64( AV15random, AV21Key);
			AV16Sesion = new SdtSesion(context);
			AV16Sesion.gxTpr_Usuarioid = AV18UsuarioId;
			AV16Sesion.gxTpr_Sesiontoken = AV20SesionC;
			AV16Sesion.gxTpr_Sesionkey = AV21Key;
			AV16Sesion.gxTpr_Sesioninicio = AV8ahora;
			// Status 1 marks an active session, which is the value the cleanup cursor filters on.
			AV16Sesion.gxTpr_Sesionestatus = 1;
			AV16Sesion.Insert();
			if ( AV16Sesion.Success() )
			{
				// The commit happens before the loop, so the new row is stored. The query excludes
				// the new row through its token-inequality condition.
				context.CommitDataStores("seguridad.igenerasesion",pr_default);
				AV19mensaje = context.GetMessage( "Sesión generada", "");
				/* Using cursor P000N2 */
				pr_default.execute(0, new Object[] {AV18UsuarioId, AV20SesionC, AV17Mb_Epr_cod});
				// Status 101 from the provider ends the loop when no rows are left.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A13RolId = P000N2_A13RolId[0];
					n13RolId = P000N2_n13RolId[0];
					A148SesionEstatus = P000N2_A148SesionEstatus[0];
					A37SesionToken = P000N2_A37SesionToken[0];
					A15UsuarioId = P000N2_A15UsuarioId[0];
					A3Mb_Epr_cod = P000N2_A3Mb_Epr_cod[0];
					A147SesionFin = P000N2_A147SesionFin[0];
					n147SesionFin = P000N2_n147SesionFin[0];
					A13RolId = P000N2_A13RolId[0];
					n13RolId = P000N2_n13RolId[0];
					A3Mb_Epr_cod = P000N2_A3Mb_Epr_cod[0];
					// Each matched session is closed: status 0, and the end time set to the
					// current time.
					A148SesionEstatus = 0;
					A147SesionFin = DateTimeUtil.ServerNow( context, pr_default);
					// A false null flag makes the update write the end time instead of NULL.
					n147SesionFin = false;
					/* Using cursor P000N3 */
					pr_default.execute(1, new Object[] {A148SesionEstatus, n147SesionFin, A147SesionFin, A37SesionToken});
					pr_default.close(1);
					// Marks the Sesion table as changed so the smart cache does not serve older
					// session data.
					dsDefault.SmartCacheProvider.SetUpdated("Sesion");
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				// Nothing from this call stays in the store; the message appends the session's
				// error messages as JSON.
				context.RollbackDataStores("seguridad.igenerasesion",pr_default);
				AV19mensaje = context.GetMessage( "Error en la creación de sesión: ", "") + AV16Sesion.GetMessages().ToJSonString(false);
			}
			// cleanup commits again, which stores the status updates made in the loop.
			cleanup();
		}

		/// <summary>
		/// Commits, closes connections only for a standalone instance, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("seguridad.igenerasesion",pr_default);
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
		/// Resets every field and wires each data store provider to its helper. Only pr_default
		/// gets row buffers: one set for cursor 0 and an empty set for cursor 1.
		/// </summary>
		public override void initialize( )
		{
			AV20SesionC = "";
			AV19mensaje = "";
			AV8ahora = (DateTime)(DateTime.MinValue);
			AV9year = "";
			AV10month = "";
			AV11day = "";
			AV12hour = "";
			AV13min = "";
			AV14seg = "";
			AV15random = "";
			AV21Key = "";
			AV16Sesion = new SdtSesion(context);
			scmdbuf = "";
			// One-element arrays act as the row buffer; getResults writes index 0 of each, and the
			// n arrays hold the null flags.
			P000N2_A13RolId = new long[1] ;
			P000N2_n13RolId = new bool[] {false} ;
			P000N2_A148SesionEstatus = new short[1] ;
			P000N2_A37SesionToken = new string[] {""} ;
			P000N2_A15UsuarioId = new short[1] ;
			P000N2_A3Mb_Epr_cod = new string[] {""} ;
			P000N2_A147SesionFin = new DateTime[] {DateTime.MinValue} ;
			P000N2_n147SesionFin = new bool[] {false} ;
			A37SesionToken = "";
			A3Mb_Epr_cod = "";
			A147SesionFin = (DateTime)(DateTime.MinValue);
			pr_spmodelo = new DataStoreProvider(context, new igenerasesion__spmodelo(),
				new Object[][] {}
			);
			pr_test = new DataStoreProvider(context, new igenerasesion__test(),
				new Object[][] {}
			);
			pr_bovedafiscal = new DataStoreProvider(context, new igenerasesion__bovedafiscal(),
				new Object[][] {}
			);
			pr_datastore3 = new DataStoreProvider(context, new igenerasesion__datastore3(),
				new Object[][] {}
			);
			pr_datastore2 = new DataStoreProvider(context, new igenerasesion__datastore2(),
				new Object[][] {}
			);
			pr_azurebovedaf = new DataStoreProvider(context, new igenerasesion__azurebovedaf(),
				new Object[][] {}
			);
			pr_datosexternos = new DataStoreProvider(context, new igenerasesion__datosexternos(),
				new Object[][] {}
			);
			// The order of these arrays must match the buf indices in
			// igenerasesion__default.getResults, because a shift would put columns into the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new igenerasesion__default(),
				new Object[][] {
					new Object[] {P000N2_A13RolId, P000N2_n13RolId, P000N2_A148SesionEstatus, P000N2_A37SesionToken, P000N2_A15UsuarioId, P000N2_A3Mb_Epr_cod, P000N2_A147SesionFin, P000N2_n147SesionFin
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private GeneXus.Data.IGxDataStore dsSPModelo ;
		private GeneXus.Data.IGxDataStore dsTEST ;
		private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
		private GeneXus.Data.IGxDataStore dsDataStore3 ;
		private GeneXus.Data.IGxDataStore dsDataStore2 ;
		private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
		private GeneXus.Data.IGxDataStore dsDatosExternos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private short AV18UsuarioId ;
		private short A148SesionEstatus ;
		private short A15UsuarioId ;
		private long A13RolId ;
		private String AV17Mb_Epr_cod ;
		/// <summary>
		/// The encrypted session token, returned as the out value and written to the new record.
		/// </summary>
		private String AV20SesionC ;
		/// <summary>
		/// The encryption key used for the token; it is also stored in the session record.
		/// </summary>
		private String AV21Key ;
		private String scmdbuf ;
		private String A37SesionToken ;
		private String A3Mb_Epr_cod ;
		private DateTime AV8ahora ;
		private DateTime A147SesionFin ;
		private bool n13RolId ;
		private bool n147SesionFin ;
		private String AV19mensaje ;
		private String AV9year ;
		private String AV10month ;
		private String AV11day ;
		private String AV12hour ;
		private String AV13min ;
		private String AV14seg ;
		private String AV15random ;
		private IDataStoreProvider pr_default ;
		private long[] P000N2_A13RolId ;
		private bool[] P000N2_n13RolId ;
		private short[] P000N2_A148SesionEstatus ;
		private String[] P000N2_A37SesionToken ;
		private short[] P000N2_A15UsuarioId ;
		private String[] P000N2_A3Mb_Epr_cod ;
		private DateTime[] P000N2_A147SesionFin ;
		private bool[] P000N2_n147SesionFin ;
		private String aP2_SesionC ;
		private String aP3_mensaje ;
		private IDataStoreProvider pr_spmodelo ;
		private IDataStoreProvider pr_test ;
		private IDataStoreProvider pr_bovedafiscal ;
		private IDataStoreProvider pr_datastore3 ;
		private IDataStoreProvider pr_datastore2 ;
		private IDataStoreProvider pr_azurebovedaf ;
		private IDataStoreProvider pr_datosexternos ;
		private SdtSesion AV16Sesion ;
	}

	/// <summary>
	/// Helper for the SPMODELO store with no cursors, so getResults and setParameters have no
	/// cases.
	/// </summary>
	public class igenerasesion__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "SPMODELO";
		}

	}

	/// <summary>
	/// Helper for the TEST store with no cursors.
	/// </summary>
	public class igenerasesion__test : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "TEST";
		}

	}

	/// <summary>
	/// Helper for the BOVEDAFISCAL store with no cursors.
	/// </summary>
	public class igenerasesion__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "BOVEDAFISCAL";
		}

	}

	/// <summary>
	/// Helper for the DATASTORE3 store with no cursors.
	/// </summary>
	public class igenerasesion__datastore3 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "DATASTORE3";
		}

	}

	/// <summary>
	/// Helper for the DATASTORE2 store with no cursors.
	/// </summary>
	public class igenerasesion__datastore2 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "DATASTORE2";
		}

	}

	/// <summary>
	/// Helper for the AZUREBOVEDAF store with no cursors.
	/// </summary>
	public class igenerasesion__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "AZUREBOVEDAF";
		}

	}

	/// <summary>
	/// Helper for the DATOSEXTERNOS store with no cursors.
	/// </summary>
	public class igenerasesion__datosexternos : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			   };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "DATOSEXTERNOS";
		}

	}

	/// <summary>
	/// Helper for the default store. Cursor index 0 is the select loop and index 1 is the update,
	/// matching the numbers passed to pr_default.execute.
	/// </summary>
	public class igenerasesion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array positions must match the def entries and the cursor numbers used in
			// executePrivate.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter types and lengths must match the columns: 200-character varchar token
				// and 20-character company code.
				Object[] prmP000N2;
				prmP000N2 = new Object[] {
					new ParDef("@AV18UsuarioId",GXType.Int16,4,0) ,
					new ParDef("@AV20SesionC",GXType.VarChar,200,0) ,
					new ParDef("@AV17Mb_Epr_cod",GXType.NChar,20,0)
				};
				Object[] prmP000N3;
				// SesionFin is nullable, so the update can take the null flag passed with it.
				prmP000N3 = new Object[] {
					new ParDef("@SesionEstatus",GXType.Int16,4,0) ,
					new ParDef("@SesionFin",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@SesionToken",GXType.VarChar,200,0)
				};
				// The select joins Usuario to filter by company code, excludes the newly created
				// token, takes only status-1 rows, and orders by token. The update matches rows on
				// token alone.
				def = new CursorDef[] {
					new CursorDef("P000N2", "SELECT T2.[RolId], T1.[SesionEstatus], T1.[SesionToken], T1.[UsuarioId], T2.[Mb_epr_cod], T1.[SesionFin] FROM ([Sesion] T1 WITH (UPDLOCK) INNER JOIN [Usuario] T2 ON T2.[UsuarioId] = T1.[UsuarioId]) WHERE (T1.[UsuarioId] = @AV18UsuarioId) AND (T1.[SesionToken] <> @AV20SesionC) AND (T2.[Mb_epr_cod] = @AV17Mb_Epr_cod) AND (T1.[SesionEstatus] = 1) ORDER BY T1.[SesionToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000N2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000N3", "UPDATE [Sesion] SET [SesionEstatus]=@SesionEstatus, [SesionFin]=@SesionFin  WHERE [SesionToken] = @SesionToken", GxErrorMask.GX_NOMASK,prmP000N3)
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the buffers in SELECT column order. The company code is read
		/// as a fixed 20-character string, and null checks are recorded only for RolId and
		/// SesionFin.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((String[]) buf[3])[0] = rslt.getVarchar(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((String[]) buf[5])[0] = rslt.getString(5, 20);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
			}
		}

	}

}
