/*
 * Checks that a wizard id belongs to the session's company, and that the session's user is active
 * in that company with either no role or a role id of at least 3000. It returns status 0 with an
 * empty message on success, or status 1 with a message. The procedure class keeps its inputs,
 * outputs and cursor buffers as fields. execute copies the parameters in, initialize creates the
 * buffers and binds them to the two SQL cursors, executePrivate runs both checks in order, and
 * cleanup runs last. The helper class defines the SQL once and copies each fetched row into the
 * bound buffers by position.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
	public class pvalidawizardempresausuario : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context and data stores, so IsMain is true and cleanup later
		/// closes the connections.
		/// </summary>
		public pvalidawizardempresausuario( )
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
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pvalidawizardempresausuario( IGxContext context )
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
		/// Status and message are preset to 0 and empty. initialize must run before executePrivate
		/// because it creates pr_default and the row buffers that the cursors fill.
		/// </summary>
		public void execute( long aP0_WizardId ,
		                     GeneXus.Programs.seguridad.SdtSDTSesion aP1_SDTSesion ,
		                     out short aP2_Estatus ,
		                     out string aP3_Mensajes )
		{
			this.AV8WizardId = aP0_WizardId;
			this.AV9SDTSesion = aP1_SDTSesion;
			this.AV10Estatus = 0 ;
			this.AV11Mensajes = "" ;
			initialize();
			executePrivate();
			aP2_Estatus=this.AV10Estatus;
			aP3_Mensajes=this.AV11Mensajes;
		}

		/// <summary>
		/// Returns the message as the return value, and sends the out message into the aP3_Mensajes
		/// field.
		/// </summary>
		public string executeUdp( long aP0_WizardId ,
		                          GeneXus.Programs.seguridad.SdtSDTSesion aP1_SDTSesion ,
		                          out short aP2_Estatus )
		{
			execute(aP0_WizardId, aP1_SDTSesion, out aP2_Estatus, out aP3_Mensajes);
			return AV11Mensajes ;
		}

		/// <summary>
		/// Builds a fresh instance with its own context and queues its checks on a thread-pool
		/// thread. The out values are read from this instance's own fields, while the checks run on
		/// the queued instance.
		/// </summary>
		public void executeSubmit(long aP0_WizardId,
		                          GeneXus.Programs.seguridad.SdtSDTSesion aP1_SDTSesion,
		                          out short aP2_Estatus,
		                          out string aP3_Mensajes)
		{
			pvalidawizardempresausuario objpvalidawizardempresausuario;
			objpvalidawizardempresausuario = new pvalidawizardempresausuario();
			objpvalidawizardempresausuario.AV8WizardId = aP0_WizardId;
			objpvalidawizardempresausuario.AV9SDTSesion = aP1_SDTSesion;
			objpvalidawizardempresausuario.AV10Estatus = 0 ;
			objpvalidawizardempresausuario.AV11Mensajes = "" ;
			objpvalidawizardempresausuario.context.SetSubmitInitialConfig(context);
			objpvalidawizardempresausuario.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpvalidawizardempresausuario);
			aP2_Estatus=this.AV10Estatus;
			aP3_Mensajes=this.AV11Mensajes;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pvalidawizardempresausuario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10Estatus = 0 ;
			AV11Mensajes = "" ;
			// A zero WizardId counts as not supplied, so the lookup is skipped and status 1 is
			// set.
			if ( 0 == AV8WizardId )
			{
				AV10Estatus = 1 ;
				AV11Mensajes = context.GetMessage( "El identificador de Wizard (WizardId) no puede ser nulo", "") ;
			}
			else
			{
				// The flag stays 0 unless the cursor yields a row; the loop breaks after the first
				// row, so only the existence of a match matters.
				AV14GXLvl9 = 0 ;
				/* Using cursor P004D2 */
				pr_default.execute(0, new Object[] {AV8WizardId, AV9SDTSesion.gxTpr_Mb_epr_cod});
				// The loop runs until the cursor reports status 101, which ends the rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A3Mb_Epr_cod = P004D2_A3Mb_Epr_cod[0];
					A18WizardId = P004D2_A18WizardId[0];
					AV14GXLvl9 = 1 ;
					break;
				}
				pr_default.close(0);
				if ( AV14GXLvl9 == 0 )
				{
					AV10Estatus = 1 ;
					// Str pads the id to 15 characters and Trim strips the padding. Example:
					// WizardId 42 with company "A01" gives "...proporcionado:42 no pertenece a la
					// empresa:A01".
					AV11Mensajes = context.GetMessage( "El identificador de Wizard proporcionado:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV8WizardId), 15, 0))+context.GetMessage( " no pertenece a la empresa:", "")+AV9SDTSesion.gxTpr_Mb_epr_cod;
				}
			}
			// The user check runs only if the wizard check passed, so at most one failure message
			// is produced.
			if ( AV10Estatus == 0 )
			{
				AV15GXLvl21 = 0 ;
				/* Using cursor P004D3 */
				pr_default.execute(1, new Object[] {AV9SDTSesion.gxTpr_Usuarioid, AV9SDTSesion.gxTpr_Mb_epr_cod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A13RolId = P004D3_A13RolId[0];
					n13RolId = P004D3_n13RolId[0];
					A3Mb_Epr_cod = P004D3_A3Mb_Epr_cod[0];
					A15UsuarioId = P004D3_A15UsuarioId[0];
					A3Mb_Epr_cod = P004D3_A3Mb_Epr_cod[0];
					AV15GXLvl21 = 1 ;
					break;
				}
				pr_default.close(1);
				if ( AV15GXLvl21 == 0 )
				{
					AV10Estatus = 1 ;
					// The user id is formatted to 4 digits, matching its short type and the Int16
					// cursor parameter.
					AV11Mensajes = context.GetMessage( "El usuario ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTSesion.gxTpr_Usuarioid), 4, 0))+context.GetMessage( " no pertenece a la empresa:", "")+AV9SDTSesion.gxTpr_Mb_epr_cod;
				}
			}
			// Reached on every path, including both failures, so cursors and connections are
			// released before returning.
			cleanup();
		}

		public override void cleanup( )
		{
			// CloseOpenCursors has an empty body; each cursor is already closed right after its
			// read.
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
		/// Each buffer is a one-element array that getResults overwrites per row. The order of the
		/// arrays inside each group must match the buf indices used in getResults for that cursor.
		/// </summary>
		public override void initialize( )
		{
			AV11Mensajes = "";
			scmdbuf = "";
			P004D2_A3Mb_Epr_cod = new string[] {""} ;
			P004D2_A18WizardId = new long[1] ;
			A3Mb_Epr_cod = "";
			P004D3_A13RolId = new long[1] ;
			P004D3_n13RolId = new bool[] {false} ;
			P004D3_A3Mb_Epr_cod = new string[] {""} ;
			P004D3_A15UsuarioId = new short[1] ;
			pr_default = new DataStoreProvider(context, new pvalidawizardempresausuario__default(),
				new Object[][] {
					new Object[] {
					P004D2_A3Mb_Epr_cod, P004D2_A18WizardId
					}
					, new Object[] {
					P004D3_A13RolId, P004D3_n13RolId, P004D3_A3Mb_Epr_cod, P004D3_A15UsuarioId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV10Estatus ;
		private short AV14GXLvl9 ;
		private short AV15GXLvl21 ;
		private short A15UsuarioId ;
		private long AV8WizardId ;
		private long A18WizardId ;
		private long A13RolId ;
		private string scmdbuf ;
		private string A3Mb_Epr_cod ;
		private bool n13RolId ;
		private string AV11Mensajes ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004D2_A3Mb_Epr_cod ;
		private long[] P004D2_A18WizardId ;
		private long[] P004D3_A13RolId ;
		private bool[] P004D3_n13RolId ;
		private string[] P004D3_A3Mb_Epr_cod ;
		private short[] P004D3_A15UsuarioId ;
		private short aP2_Estatus ;
		private string aP3_Mensajes ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV9SDTSesion ;
	}

	/// <summary>
	/// Supplies cursor definitions and row mapping for pr_default; cursor index 0 is the wizard
	/// lookup and index 1 is the user lookup.
	/// </summary>
	public class pvalidawizardempresausuario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			   ,new ForEachCursor(def[1])
			  };
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // In P004D3 the left join keeps users with no role row, and COALESCE turns their
				 // RolId into 0. A user with several roles yields one row per role, and a row
				 // passes if its role is 0 or at least 3000. Parameters bind in the order of the
				 // question marks: user id, then company.
				 def = new CursorDef[2] {
					  new CursorDef("P004D2", "SELECT Mb_epr_cod, WizardId FROM SDTFinalWizard WHERE (WizardId = ( ?)) AND (Mb_epr_cod = ( ?)) ORDER BY WizardId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,0,0,false, "ENSEMBLENOM", false, 0, "", false, "", 15,false,true , new CursorFieldInfo[] {new CursorFieldInfo("Mb_epr_cod", GXType.NChar, 3, 0) ,new CursorFieldInfo("WizardId", GXType.Int64, 11, 0){IsPrimaryKey=true}}, new CursorParameterInfo[] {new CursorParameterInfo("@AV8WizardId",GXType.Int64,11,0) ,new CursorParameterInfo("@AV9SDTSes__1",GXType.NChar,3,0)})
					 ,new CursorDef("P004D3", "SELECT COALESCE( T2.Rolid, 0) AS RolId, T1.Mb_epr_cod, T1.UsuarioId FROM (USUARIO T1 LEFT JOIN USUARIOROL T2 ON T2.Usuarioid = T1.UsuarioId) WHERE ((COALESCE( T2.Rolid, 0) = 0) OR (COALESCE( T2.Rolid, 0) >= 3000)) AND (T1.UsuarioId = ( ?)) AND (T1.UsuarioEstatus = 1) AND (T1.Mb_epr_cod = ( ?)) ORDER BY T1.UsuarioId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,0,0,false, "ENSEMBLENOM", false, 0, "", false, "", 15,false,true , new CursorFieldInfo[] {new CursorFieldInfo("RolId", GXType.Int64, 10, 0) ,new CursorFieldInfo("Mb_epr_cod", GXType.NChar, 3, 0) ,new CursorFieldInfo("UsuarioId", GXType.Int16, 4, 0){IsPrimaryKey=true}}, new CursorParameterInfo[] {new CursorParameterInfo("@AV9SDTSes__2",GXType.Int16,4,0) ,new CursorParameterInfo("@AV9SDTSes__3",GXType.NChar,3,0)})
				 };
			 }
		}

		/// <summary>
		/// Copies columns by their 1-based position into the buffers bound in initialize, selected
		/// by cursor index.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((string[]) buf[2])[0] = rslt.getString(2, 3);
						((short[]) buf[3])[0] = rslt.getShort(3);
						return;
			}
		}

	}

}
