/*
 * Checks whether a session token is still active for a given user and company code, and reports
 * the result as a status (0 or 1) and a message. execute copies the inputs into fields, initialize
 * builds the row buffers and the DataStoreProvider, and executePrivate runs the cursors defined in
 * cvalidatoken__default by index. It first reads the session length limit from VariablesSistema,
 * then looks up the matching Sesion row. When an active session is older than the limit, it closes
 * that session with an UPDATE. Each path through executePrivate ends in cleanup, which commits
 * and, for an instance that owns its context, closes the connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs.seguridad {
	public class cvalidatoken : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public cvalidatoken() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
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
		/// Used with a caller's shared context; IsMain false makes cleanup leave the caller's
		/// connections open.
		/// </summary>
		public cvalidatoken(IGxContext context) {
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

		public void release() {
		}

		/// <summary>
		/// Synchronous call. The status is 0 only when the token is found active and within the
		/// time limit; every other outcome sets 1, and the message tells which case applied.
		/// </summary>
		public void execute(string aP0_Mb_Epr_cod, short aP1_UsuarioId, string aP2_Token, out short aP3_estatus, out string aP4_mensaje) {
			this.AV8Mb_Epr_cod = aP0_Mb_Epr_cod;
			this.AV9UsuarioId = aP1_UsuarioId;
			this.AV12Token = aP2_Token;
			this.AV10estatus = 0 ;
			this.AV11mensaje = "" ;
			initialize();
			executePrivate();
			aP3_estatus=this.AV10estatus;
			aP4_mensaje=this.AV11mensaje;
		}

		/// <summary>
		/// Passes the status out and returns the message; the message out-argument is written into
		/// the aP4_mensaje field.
		/// </summary>
		public string executeUdp(string aP0_Mb_Epr_cod, short aP1_UsuarioId, string aP2_Token, out short aP3_estatus) {
			execute(aP0_Mb_Epr_cod, aP1_UsuarioId, aP2_Token, out aP3_estatus, out aP4_mensaje);
			return AV11mensaje ;
		}

		/// <summary>
		/// Runs the check on a thread-pool thread using a fresh instance whose context is
		/// configured from this one. The out values are read from this instance's fields right
		/// after queuing, so they hold what this instance already had, not the background result.
		/// </summary>
		public void executeSubmit(string aP0_Mb_Epr_cod, short aP1_UsuarioId, string aP2_Token, out short aP3_estatus, out string aP4_mensaje) {
			cvalidatoken objcvalidatoken;
			objcvalidatoken = new cvalidatoken();
			objcvalidatoken.AV8Mb_Epr_cod = aP0_Mb_Epr_cod;
			objcvalidatoken.AV9UsuarioId = aP1_UsuarioId;
			objcvalidatoken.AV12Token = aP2_Token;
			objcvalidatoken.AV10estatus = 0 ;
			objcvalidatoken.AV11mensaje = "" ;
			objcvalidatoken.context.SetSubmitInitialConfig(context);
			objcvalidatoken.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcvalidatoken);
			aP3_estatus=this.AV10estatus;
			aP4_mensaje=this.AV11mensaje;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception under "Design" and rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo) {
			try {
				((cvalidatoken)stateInfo).executePrivate();
			}
			catch(Exception e){
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate() {
			// Reset so that a reused instance starts without an earlier outcome.
			AV13tokenEstatus = 0;
			AV10estatus = 0;
			/* Using cursor P000V2 */
			pr_default.execute(0);
			// Status 101 marks the end of data. Every VariablesSistema row is scanned, and if
			// several match the key, the last one in VariablesSistemaId order wins.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A108VariablesSistemaClave = P000V2_A108VariablesSistemaClave[0];
				A110VariablesSistemaValor = P000V2_A110VariablesSistemaValor[0];
				A17VariablesSistemaId = P000V2_A17VariablesSistemaId[0];
				// The key is compared with the localized text of the message "Tsesion". If no row
				// matches, AV14tsesion keeps its prior value (zero on a new instance), so an
				// active token counts as expired once any elapsed minute exceeds zero.
				if ( StringUtil.StrCmp(A108VariablesSistemaClave, context.GetMessage( "Tsesion", "")) == 0 )
				{
					// Parsed with '.' as the decimal separator and then cast to short, so a stored
					// "30.9" gives 30.
					AV14tsesion = (short)(NumberUtil.Val( A110VariablesSistemaValor, "."));
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Found flag for the session lookup below.
			AV21GXLvl16 = 0;
			/* Using cursor P000V3 */
			pr_default.execute(1, new Object[] {AV9UsuarioId, AV12Token, AV8Mb_Epr_cod});
			// If several rows share this token, user and code, the status and start time of the
			// last row read are kept.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A13RolId = P000V3_A13RolId[0];
				n13RolId = P000V3_n13RolId[0];
				A37SesionToken = P000V3_A37SesionToken[0];
				A15UsuarioId = P000V3_A15UsuarioId[0];
				A3Mb_Epr_cod = P000V3_A3Mb_Epr_cod[0];
				A148SesionEstatus = P000V3_A148SesionEstatus[0];
				A146SesionInicio = P000V3_A146SesionInicio[0];
				A13RolId = P000V3_A13RolId[0];
				n13RolId = P000V3_n13RolId[0];
				A3Mb_Epr_cod = P000V3_A3Mb_Epr_cod[0];
				AV21GXLvl16 = 1;
				AV13tokenEstatus = A148SesionEstatus;
				AV15SesionInicio = A146SesionInicio;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Branch order: no match, then active (status 1), then any other status.
			if ( AV21GXLvl16 == 0 )
			{
				AV10estatus = 1;
				AV11mensaje = context.GetMessage( "Token no encontrado.", "");
				cleanup();
				return  ;
			}
			else if ( AV13tokenEstatus == 1 )
			{
				// Expired when the limit is strictly less than the elapsed minutes. Example: with
				// a limit of 30 and a session started 2700 seconds ago, 2700 / 60 = 45 and 30 <
				// 45, so it is expired. At exactly 30 minutes the token is still valid.
				if ( AV14tsesion < DateTimeUtil.TDiff( DateTimeUtil.ServerNow(context, pr_default), AV15SesionInicio) / (double)(60) )
				{
					AV10estatus = 1;
					AV11mensaje = context.GetMessage( "Token Caducado. ", "");
					/* Using cursor P000V4 */
					pr_default.execute(2, new Object[] {AV9UsuarioId, AV12Token, AV8Mb_Epr_cod});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A13RolId = P000V4_A13RolId[0];
						n13RolId = P000V4_n13RolId[0];
						A37SesionToken = P000V4_A37SesionToken[0];
						A15UsuarioId = P000V4_A15UsuarioId[0];
						A3Mb_Epr_cod = P000V4_A3Mb_Epr_cod[0];
						A148SesionEstatus = P000V4_A148SesionEstatus[0];
						A147SesionFin = P000V4_A147SesionFin[0];
						n147SesionFin = P000V4_n147SesionFin[0];
						A13RolId = P000V4_A13RolId[0];
						n13RolId = P000V4_n13RolId[0];
						A3Mb_Epr_cod = P000V4_A3Mb_Epr_cod[0];
						// Closes the session with status 0 and the current end time. The false
						// null flag makes the UPDATE write the date instead of NULL.
						A148SesionEstatus = 0;
						A147SesionFin = DateTimeUtil.ServerNow(context, pr_default);
						n147SesionFin = false;
						/* Using cursor P000V5 */
						pr_default.execute(3, new Object[] {A148SesionEstatus, n147SesionFin, A147SesionFin, A37SesionToken});
						pr_default.close(3);
						// Marks Sesion as changed so that cached reads of that table are
						// refreshed.
						dsDefault.SmartCacheProvider.SetUpdated("Sesion");
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				else
				{
					// The status stays 0 here; this is the only success outcome.
					AV11mensaje = context.GetMessage( "Token Válido. ", "");
					cleanup();
					return  ;
				}
			}
			else
			{
				// Any status other than 1, such as 0 for a closed session, is reported as invalid.
				AV10estatus = 1;
				AV11mensaje = context.GetMessage( "Token inválido", "");
				cleanup();
				return  ;
			}
			// Reached only on the expired path, which has no early return; the commit in cleanup
			// persists the UPDATE.
			cleanup();
		}

		public override void cleanup() {
			// Committing here persists the expiry update and releases its row lock on the one path
			// that writes.
			context.CommitDataStores( "seguridad.cvalidatoken",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// Must run before executePrivate because it creates pr_default and the one-element arrays
		/// that the cursors refill for each row read.
		/// </summary>
		public override void initialize() {
			AV11mensaje = "";
			scmdbuf = "";
			P000V2_A108VariablesSistemaClave = new string[] {""} ;
			P000V2_A110VariablesSistemaValor = new string[] {""} ;
			P000V2_A17VariablesSistemaId = new short[1] ;
			A108VariablesSistemaClave = "";
			A110VariablesSistemaValor = "";
			P000V3_A13RolId = new long[1] ;
			P000V3_n13RolId = new bool[] {false} ;
			P000V3_A37SesionToken = new string[] {""} ;
			P000V3_A15UsuarioId = new short[1] ;
			P000V3_A3Mb_Epr_cod = new string[] {""} ;
			P000V3_A148SesionEstatus = new short[1] ;
			P000V3_A146SesionInicio = new DateTime[] {DateTime.MinValue} ;
			A37SesionToken = "";
			A3Mb_Epr_cod = "";
			A146SesionInicio = DateTime.MinValue;
			AV15SesionInicio = DateTime.MinValue;
			P000V4_A13RolId = new long[1] ;
			P000V4_n13RolId = new bool[] {false} ;
			P000V4_A37SesionToken = new string[] {""} ;
			P000V4_A15UsuarioId = new short[1] ;
			P000V4_A3Mb_Epr_cod = new string[] {""} ;
			P000V4_A148SesionEstatus = new short[1] ;
			P000V4_A147SesionFin = new DateTime[] {DateTime.MinValue} ;
			P000V4_n147SesionFin = new bool[] {false} ;
			A147SesionFin = DateTime.MinValue;
			// Each inner array is the buffer list for the cursor at the same index, in the order
			// getResults writes buf[0], buf[1] and so on. The UPDATE cursor returns no rows, so
			// its list is empty. Reordering either side would put values into the wrong buffers.
			pr_default = new DataStoreProvider(context, new cvalidatoken__default(),
				new Object[][] {
					new Object[] {
					P000V2_A108VariablesSistemaClave, P000V2_A110VariablesSistemaValor, P000V2_A17VariablesSistemaId
					}
					, new Object[] {
					P000V3_A13RolId, P000V3_n13RolId, P000V3_A37SesionToken, P000V3_A15UsuarioId, P000V3_A3Mb_Epr_cod, P000V3_A148SesionEstatus, P000V3_A146SesionInicio
					}
					, new Object[] {
					P000V4_A13RolId, P000V4_n13RolId, P000V4_A37SesionToken, P000V4_A15UsuarioId, P000V4_A3Mb_Epr_cod, P000V4_A148SesionEstatus, P000V4_A147SesionFin, P000V4_n147SesionFin
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9UsuarioId ;
		private short AV10estatus ;
		/// <summary>
		/// Status of the last matched session; only 1 counts as active.
		/// </summary>
		private short AV13tokenEstatus ;
		private short A17VariablesSistemaId ;
		/// <summary>
		/// Session limit in minutes, taken from VariablesSistema.
		/// </summary>
		private short AV14tsesion ;
		/// <summary>
		/// Becomes 1 once the session lookup returns any row; otherwise it stays 0.
		/// </summary>
		private short AV21GXLvl16 ;
		private short A15UsuarioId ;
		private short A148SesionEstatus ;
		private long A13RolId ;
		private string AV8Mb_Epr_cod ;
		private string AV12Token ;
		private string scmdbuf ;
		private string A37SesionToken ;
		private string A3Mb_Epr_cod ;
		private DateTime A146SesionInicio ;
		private DateTime AV15SesionInicio ;
		private DateTime A147SesionFin ;
		/// <summary>
		/// True when the joined RolId came back NULL.
		/// </summary>
		private bool n13RolId ;
		private bool n147SesionFin ;
		private string AV11mensaje ;
		private string A108VariablesSistemaClave ;
		private string A110VariablesSistemaValor ;
		private IGxDataStore dsSPModelo;
		private IGxDataStore dsTEST;
		private IGxDataStore dsBovedaFiscal;
		private IGxDataStore dsDataStore3;
		private IGxDataStore dsDataStore2;
		private IGxDataStore dsAzureBovedaF;
		private IGxDataStore dsDatosExternos;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P000V2_A108VariablesSistemaClave ;
		private string[] P000V2_A110VariablesSistemaValor ;
		private short[] P000V2_A17VariablesSistemaId ;
		private long[] P000V3_A13RolId ;
		private bool[] P000V3_n13RolId ;
		private string[] P000V3_A37SesionToken ;
		private short[] P000V3_A15UsuarioId ;
		private string[] P000V3_A3Mb_Epr_cod ;
		private short[] P000V3_A148SesionEstatus ;
		private DateTime[] P000V3_A146SesionInicio ;
		private long[] P000V4_A13RolId ;
		private bool[] P000V4_n13RolId ;
		private string[] P000V4_A37SesionToken ;
		private short[] P000V4_A15UsuarioId ;
		private string[] P000V4_A3Mb_Epr_cod ;
		private short[] P000V4_A148SesionEstatus ;
		private DateTime[] P000V4_A147SesionFin ;
		private bool[] P000V4_n147SesionFin ;
		private short aP3_estatus ;
		private string aP4_mensaje ;
	}

	/// <summary>
	/// Cursor definitions used by cvalidatoken; each cursor's position in getCursors is the number
	/// passed to pr_default.execute.
	/// </summary>
	public class cvalidatoken__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}
		/// <summary>
		/// Built on first use and then shared by all instances through the static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP000V2;
				prmP000V2 = new Object[] {
				};
				Object[] prmP000V3;
				prmP000V3 = new Object[] {
					new ParDef("@AV9UsuarioId",GXType.Int16,4,0) ,
					new ParDef("@AV12Token",GXType.VarChar,200,0) ,
					new ParDef("@AV8Mb_Epr_cod",GXType.NChar,20,0)
				};
				Object[] prmP000V4;
				prmP000V4 = new Object[] {
					new ParDef("@AV9UsuarioId",GXType.Int16,4,0) ,
					new ParDef("@AV12Token",GXType.VarChar,200,0) ,
					new ParDef("@AV8Mb_Epr_cod",GXType.NChar,20,0)
				};
				Object[] prmP000V5;
				prmP000V5 = new Object[] {
					new ParDef("@SesionEstatus",GXType.Int16,4,0) ,
					new ParDef("@SesionFin",GXType.DateTime,8,5){Nullable=true} ,
					new ParDef("@SesionToken",GXType.VarChar,200,0)
				};
				def = new CursorDef[] {
					new CursorDef("P000V2", "SELECT [VariablesSistemaClave], [VariablesSistemaValor], [VariablesSistemaId] FROM [VariablesSistema] ORDER BY [VariablesSistemaId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP000V2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000V3", "SELECT T2.[RolId], T1.[SesionToken], T1.[UsuarioId], T2.[Mb_epr_cod], T1.[SesionEstatus], T1.[SesionInicio] FROM ([Sesion] T1 INNER JOIN [Usuario] T2 ON T2.[UsuarioId] = T1.[UsuarioId]) WHERE (T1.[UsuarioId] = @AV9UsuarioId) AND (T1.[SesionToken] = @AV12Token) AND (T2.[Mb_epr_cod] = @AV8Mb_Epr_cod) ORDER BY T1.[SesionToken] ",false, GxErrorMask.GX_NOMASK, false, this,prmP000V3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000V4", "SELECT T2.[RolId], T1.[SesionToken], T1.[UsuarioId], T2.[Mb_epr_cod], T1.[SesionEstatus], T1.[SesionFin] FROM ([Sesion] T1 WITH (UPDLOCK) INNER JOIN [Usuario] T2 ON T2.[UsuarioId] = T1.[UsuarioId]) WHERE (T1.[UsuarioId] = @AV9UsuarioId) AND (T1.[SesionToken] = @AV12Token) AND (T2.[Mb_epr_cod] = @AV8Mb_Epr_cod) ORDER BY T1.[SesionToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000V4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P000V5", "UPDATE [Sesion] SET [SesionEstatus]=@SesionEstatus, [SesionFin]=@SesionFin  WHERE [SesionToken] = @SesionToken", GxErrorMask.GX_NOMASK,prmP000V5)
				};
			}
		}
		/// <summary>
		/// Copies the current row into the buffers registered in initialize, using 1-based column
		/// indices. getString(4, 20) reads the code as a 20-character fixed field. Cursor 2 also
		/// records whether SesionFin was NULL, for the later UPDATE.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((string[]) buf[4])[0] = rslt.getString(4, 20);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((string[]) buf[4])[0] = rslt.getString(4, 20);
					((short[]) buf[5])[0] = rslt.getShort(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
			}
		}
	}

}
