/*
 * Runs a database setup step for a business group from a wizard, in one of two modes.
 * executePrivate first checks the caller's session and stops early if the check fails. It then
 * reads configuration values and resolves the session user's username. If the group has no rows
 * yet in the SPModelo store, S111 switches to the configured database and runs one of two stored
 * procedures. The outcome is reported through AV12Estatus and AV24Mensajes, which the callers copy
 * into their out parameters.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs.common;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web;
using System.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Threading;
using System.Security.Principal;
namespace GeneXus.Programs.servicios
{
	public class aewizarddespliegueinformacion_sp_predictivesetup : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads every data store, so IsMain is true and cleanup will
		/// close this instance's connections.
		/// </summary>
		public aewizarddespliegueinformacion_sp_predictivesetup( )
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
		/// Shares the caller's context and its data stores; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public aewizarddespliegueinformacion_sp_predictivesetup( IGxContext context )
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
		/// Runs synchronously. Status and message are reset before the run. On any exception the
		/// error text is recorded and the exception is rethrown, so the out parameters are only
		/// assigned after a normal return.
		/// </summary>
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
							 long aP1_WizardId ,
							 string aP2_GrupEmp ,
							 short aP3_TipoAplicacion ,
							 out short aP4_Estatus ,
							 out string aP5_Mensajes )
		{
			this.AV27SDTSesion = aP0_SDTSesion;
			this.AV33WizardId = aP1_WizardId;
			this.AV16GrupEmp = aP2_GrupEmp;
			this.AV29TipoAplicacion = aP3_TipoAplicacion;
			this.AV12Estatus = 0 ;
			this.AV24Mensajes = "" ;
			try
			{
				initialize();
				executePrivate();
			}
			catch ( Exception e )
			{
				handleException( e.GetType().FullName, e.Message, e.StackTrace);
				throw;
			}
			aP4_Estatus=this.AV12Estatus;
			aP5_Mensajes=this.AV24Mensajes;
		}

		public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
							 long aP1_WizardId ,
							 string aP2_GrupEmp ,
							 short aP3_TipoAplicacion ,
							 out short aP4_Estatus )
		{
			// Passes the aP5_Mensajes field as the out target and returns AV24Mensajes, which
			// holds the same message once execute finishes.
			execute(aP0_SDTSesion, aP1_WizardId, aP2_GrupEmp, aP3_TipoAplicacion, out aP4_Estatus, out aP5_Mensajes);
			return AV24Mensajes ;
		}

		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
										 long aP1_WizardId ,
										 string aP2_GrupEmp ,
										 short aP3_TipoAplicacion ,
										 out short aP4_Estatus ,
										 out string aP5_Mensajes )
		{
			aewizarddespliegueinformacion_sp_predictivesetup objaewizarddespliegueinformacion_sp_predictivesetup;
			// Runs on a fresh instance with its own context, seeded from this one's submit
			// configuration, so the queued work does not share this object's state.
			objaewizarddespliegueinformacion_sp_predictivesetup = new aewizarddespliegueinformacion_sp_predictivesetup();
			objaewizarddespliegueinformacion_sp_predictivesetup.AV27SDTSesion = aP0_SDTSesion;
			objaewizarddespliegueinformacion_sp_predictivesetup.AV33WizardId = aP1_WizardId;
			objaewizarddespliegueinformacion_sp_predictivesetup.AV16GrupEmp = aP2_GrupEmp;
			objaewizarddespliegueinformacion_sp_predictivesetup.AV29TipoAplicacion = aP3_TipoAplicacion;
			objaewizarddespliegueinformacion_sp_predictivesetup.AV12Estatus = 0 ;
			objaewizarddespliegueinformacion_sp_predictivesetup.AV24Mensajes = "" ;
			objaewizarddespliegueinformacion_sp_predictivesetup.context.SetSubmitInitialConfig(context);
			objaewizarddespliegueinformacion_sp_predictivesetup.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objaewizarddespliegueinformacion_sp_predictivesetup);
			// Reads this instance's fields, not the queued instance's, while the queued run may
			// still be going.
			aP4_Estatus=this.AV12Estatus;
			aP5_Mensajes=this.AV24Mensajes;
		}

		/// <summary>
		/// Thread-pool entry point: runs the queued instance, and on failure records the error and
		/// logs it to the event log before rethrowing.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aewizarddespliegueinformacion_sp_predictivesetup)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				handleException( e.GetType().FullName, e.Message, e.StackTrace);
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Adds a wildcard CORS origin header to the response unless the request is an Ajax
			// call.
			if (!context.isAjaxRequest( ))
			{
				AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			AV12Estatus = 0;
			AV24Mensajes = "";
			AV22IsSesionOK = false;
			/* Execute user subroutine: 'VERIFICA SESION' */
			S121 ();
			// S121 sets returnInSub when the session check fails. The status and message already
			// hold that check's result, so the method just cleans up and returns.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			new pgetvariablesistema(context ).execute(  context.GetMessage( "DespliegueInfo_BDOrigenStoreProcedure", ""), out  AV9BDOrigenStoreProcedure) ;
			new pgetvariablesistema(context ).execute(  context.GetMessage( "DespliegueInfo_SerConn", ""), out  AV28SerConn) ;
			GXt_char1 = "";
			new pgetvariablesistema(context ).execute(  context.GetMessage( "DespliegueInfo_IndWizard", ""), out  GXt_char1) ;
			// The configured indicator is text parsed with "." as the decimal separator and cast
			// to short. For example "2" gives 2.
			AV21IndWizard = (short)(NumberUtil.Val( GXt_char1, "."));
			new pgetvariablesistema(context ).execute(  context.GetMessage( "DespliegueInfo_Mb_Epr_Cod_Origen", ""), out  AV23mb_epr_cod_origen) ;
			// Builds the display name passed to the stored procedures. For example, a session
			// company code X1 gives "TEST X1 PREDICTIVE", with both words going through
			// GetMessage.
			AV25NomGrupoEmp = context.GetMessage( "TEST ", "") + AV27SDTSesion.gxTpr_Mb_epr_cod + " " + context.GetMessage( "PREDICTIVE", "");
			new pgetvariablesistema(context ).execute(  context.GetMessage( "DespliegueInfo_FechaIniGrupoEmp", ""), out  AV15FechaIniGrupoEmp) ;
			/* Using cursor P004N2 */
			pr_default.execute(0, new Object[] {AV27SDTSesion.gxTpr_Usuarioid});
			// Status 101 ends the cursor. Only the first row's username is taken; with no row
			// AV31UsuarioProceso stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A15UsuarioId = P004N2_A15UsuarioId[0];
				A85UsuarioUsername = P004N2_A85UsuarioUsername[0];
				AV31UsuarioProceso = A85UsuarioUsername;
				if (true) break;
			}
			pr_default.close(0);
			// This is true whenever execution reaches here, because a failed session check has
			// already returned above.
			if ( AV22IsSesionOK )
			{
				/* Execute user subroutine: 'VALIDA GRUPO EMP' */
				S141 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// An existing group counts as status 0 rather than an error; only the message
				// tells the caller nothing was run.
				if ( AV13ExisteGrupEmp == 1 )
				{
					AV12Estatus = 0;
					AV24Mensajes = context.GetMessage( "Ya existe informacion del grupo empresarial no se ejecuto el proceso.", "");
				}
				else
				{
					/* Execute user subroutine: 'DATAPROVIDER' */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside a quoted SQL literal, and turns null
		/// into an empty string. For example AB'C becomes AB''C.
		/// </summary>
		private string SqlLiteral( string value )
		{
			return (value == null) ? "" : value.Replace("'", "''");
		}

		protected void S111( )
		{
			/* 'DATAPROVIDER' Routine */
			returnInSub = false;
			// Mode 0 runs the virtual setup procedure and mode 1 the implementation procedure. Any
			// other value runs nothing and keeps the status and message left by the session check.
			if ( AV29TipoAplicacion == 0 )
			{
				// Virtual mode sends 1, not the incoming 0, as the procedure's type argument.
				AV30TipoAplicacion2 = 1;
				// The USE statement must run first on the Default store so the procedure is
				// resolved in the configured database.
				AV10Consulta = context.GetMessage( "USE ", "") + AV9BDOrigenStoreProcedure;
				cmdBuffer=" " + AV10Consulta;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();RGZ.Drop();
				// Arguments are positional: group, trimmed start date, server connection, type,
				// wizard indicator, the MBF message, group again, group name, and upper-cased
				// user. Numbers are formatted with Str(value, 4, 0) and then trimmed, so 1 gives
				// "1".
				AV10Consulta = context.GetMessage( "exec SP_SetupPredictiveVirtual ", "") + "'" + SqlLiteral( AV16GrupEmp) + "','" + SqlLiteral( StringUtil.Trim( AV15FechaIniGrupoEmp)) + "','" + SqlLiteral( AV28SerConn) + "','" + StringUtil.Trim( StringUtil.Str( (decimal)(AV30TipoAplicacion2), 4, 0)) + "','" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21IndWizard), 4, 0)) + "','" + SqlLiteral( context.GetMessage( "MBF", "")) + "','" + SqlLiteral( AV16GrupEmp) + "','" + SqlLiteral( AV25NomGrupoEmp) + "','" + SqlLiteral( StringUtil.Trim( StringUtil.Upper( AV31UsuarioProceso))) + "'";
				// Removes a double quote placed directly after the procedure name, if one is
				// present.
				AV10Consulta = StringUtil.StringReplace( AV10Consulta, context.GetMessage( "SP_SetupPredictiveVirtual \"", ""), context.GetMessage( "SP_SetupPredictiveVirtual ", ""));
				cmdBuffer=" " + AV10Consulta;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();RGZ.Drop();
				// Each command is created, executed and dropped on its own. The explicit commit
				// then makes the procedure's changes permanent.
				cmdBuffer="  commit ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();RGZ.Drop();
				AV12Estatus = 0;
				AV24Mensajes = context.GetMessage( "Se ejecuto el Store Procedure \"SP_SetupPredictiveVirtual\" modo virtual con éxito.", "");
			}
			else if ( AV29TipoAplicacion == 1 )
			{
				AV10Consulta = context.GetMessage( "USE ", "") + AV9BDOrigenStoreProcedure;
				cmdBuffer=" " + AV10Consulta;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();RGZ.Drop();
				// Same argument layout as the virtual call, except the type argument is the
				// incoming value 1.
				AV10Consulta = context.GetMessage( "exec SP_AplicaConfigPredSet ", "") + "'" + SqlLiteral( AV16GrupEmp) + "','" + SqlLiteral( StringUtil.Trim( AV15FechaIniGrupoEmp)) + "','" + SqlLiteral( AV28SerConn) + "','" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29TipoAplicacion), 4, 0)) + "','" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21IndWizard), 4, 0)) + "','" + SqlLiteral( context.GetMessage( "MBF", "")) + "','" + SqlLiteral( AV16GrupEmp) + "','" + SqlLiteral( AV25NomGrupoEmp) + "','" + SqlLiteral( StringUtil.Trim( StringUtil.Upper( AV31UsuarioProceso))) + "'";
				AV10Consulta = StringUtil.StringReplace( AV10Consulta, context.GetMessage( "exec SP_AplicaConfigPredSet \"", ""), context.GetMessage( "exec SP_AplicaConfigPredSet ", ""));
				cmdBuffer=" " + AV10Consulta;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();RGZ.Drop();
				cmdBuffer="  commit ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();RGZ.Drop();
				AV12Estatus = 0;
				AV24Mensajes = context.GetMessage( "Se ejecuto el Store Procedure \"SP_AplicaConfigPredSet\" modo implementación con éxito.", "");
			}
		}

		/// <summary>
		/// Delegates to the security service with module 1 and this program's name. That service
		/// writes AV12Estatus and AV24Mensajes directly, and any nonzero status marks the session
		/// invalid.
		/// </summary>
		protected void S121( )
		{
			/* 'VERIFICA SESION' Routine */
			returnInSub = false;
			AV8ModuloId = 1;
			new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV27SDTSesion,  AV8ModuloId,  AV37Pgmname, out  AV12Estatus, out  AV24Mensajes) ;
			if ( AV12Estatus == 0 )
			{
				AV22IsSesionOK = true;
			}
			else
			{
				AV22IsSesionOK = false;
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S131( )
		{
			/* 'ERRORES' Routine */
			returnInSub = false;
			// Joins the exception type, details and stack into one comma-separated text, each part
			// trimmed.
			AV11Controlar_Errores = context.GetMessage( "Tipo: ", "") + StringUtil.Trim( Gxexceptiontype) + "," + context.GetMessage( "Detalle: ", "") + StringUtil.Trim( Gxexceptiondetails) + "," + context.GetMessage( "Pila: ", "") + StringUtil.Trim( Gxexceptionstack);
		}

		/// <summary>
		/// Sets AV13ExisteGrupEmp to 1 as soon as the SPModelo cursor returns any row for the
		/// group, and leaves it 0 when there is none.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDA GRUPO EMP' Routine */
			returnInSub = false;
			AV13ExisteGrupEmp = 0;
			/* Using cursor P004N3 */
			pr_spmodelo.execute(0, new Object[] {AV16GrupEmp});
			while ( (pr_spmodelo.getStatus(0) != 101) )
			{
				A694Mb_Epr_cod2 = P004N3_A694Mb_Epr_cod2[0];
				AV13ExisteGrupEmp = 1;
				if (true) break;
			}
			pr_spmodelo.close(0);
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
		/// Stores the three exception parts in fields before S131 runs, because S131 reads them
		/// from there.
		/// </summary>
		public override void handleException( string gxExceptionType ,
															string gxExceptionDetails ,
															string gxExceptionStack )
		{
			Gxexceptiontype = gxExceptionType;
			Gxexceptiondetails = gxExceptionDetails;
			Gxexceptionstack = gxExceptionStack;
			/* Execute user subroutine: 'ERRORES' */
			S131 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
		}

		/// <summary>
		/// Resets every working value and binds the cursor row buffers to their data store
		/// providers. The providers fill those arrays when a cursor executes, which is why both
		/// must exist before executePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV24Mensajes = "";
			AV20HttpResponse = new GxHttpResponse( context);
			AV9BDOrigenStoreProcedure = "";
			AV28SerConn = "";
			AV23mb_epr_cod_origen = "";
			AV25NomGrupoEmp = "";
			AV15FechaIniGrupoEmp = "";
			GXt_char1 = "";
			scmdbuf = "";
			P004N2_A15UsuarioId = new short[1] ;
			P004N2_A85UsuarioUsername = new string[] {""} ;
			A85UsuarioUsername = "";
			AV31UsuarioProceso = "";
			AV10Consulta = "";
			cmdBuffer = "";
			AV37Pgmname = "";
			AV11Controlar_Errores = "";
			Gxexceptiontype = "";
			Gxexceptiondetails = "";
			Gxexceptionstack = "";
			P004N3_A694Mb_Epr_cod2 = new string[] {""} ;
			A694Mb_Epr_cod2 = "";
			// The Default provider runs the user lookup cursor P004N2, which writes the user's id
			// and username into the two arrays.
			pr_default = new DataStoreProvider(context, new aewizarddespliegueinformacion_sp_predictivesetup__default(),
				new Object[][] {
					new Object[] {
					P004N2_A15UsuarioId, P004N2_A85UsuarioUsername
					}
				}
			);
			// The SPModelo provider runs cursor P004N3, which checks whether the group already
			// exists.
			pr_spmodelo = new DataStoreProvider(context, new aewizarddespliegueinformacion_sp_predictivesetup__spmodelo(),
				new Object[][] {
					new Object[] {
					P004N3_A694Mb_Epr_cod2
					}
				}
			);
			/* GeneXus formulas. */
			AV37Pgmname = "Servicios.AEWizardDespliegueInformacion_SP_PredictiveSetup";
			context.Gx_err = 0;
		}

		private short AV29TipoAplicacion ;
		private short AV12Estatus ;
		private short AV21IndWizard ;
		private short A15UsuarioId ;
		private short AV13ExisteGrupEmp ;
		private short AV30TipoAplicacion2 ;
		private short AV8ModuloId ;
		private long AV33WizardId ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string cmdBuffer ;
		private string AV37Pgmname ;
		private string Gxexceptiontype ;
		private string Gxexceptiondetails ;
		private string Gxexceptionstack ;
		private string A694Mb_Epr_cod2 ;
		private bool AV22IsSesionOK ;
		/// <summary>
		/// Set by a subroutine that wants its caller to stop; each subroutine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private string AV10Consulta ;
		private string AV11Controlar_Errores ;
		private string AV16GrupEmp ;
		private string AV24Mensajes ;
		private string AV9BDOrigenStoreProcedure ;
		private string AV28SerConn ;
		private string AV23mb_epr_cod_origen ;
		private string AV25NomGrupoEmp ;
		private string AV15FechaIniGrupoEmp ;
		private string A85UsuarioUsername ;
		private string AV31UsuarioProceso ;
		private GeneXus.Data.IGxDataStore dsSPModelo ;
		private GeneXus.Data.IGxDataStore dsTEST ;
		private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
		private GeneXus.Data.IGxDataStore dsDataStore3 ;
		private GeneXus.Data.IGxDataStore dsDataStore2 ;
		private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
		private GeneXus.Data.IGxDataStore dsDatosExternos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P004N2_A15UsuarioId ;
		private string[] P004N2_A85UsuarioUsername ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private IDataStoreProvider pr_spmodelo ;
		private string[] P004N3_A694Mb_Epr_cod2 ;
		/// <summary>
		/// Field used by executeUdp as the out target for the message, because that overload
		/// exposes the message only as its return value.
		/// </summary>
		private short aP4_Estatus ;
		private string aP5_Mensajes ;
		private GxHttpResponse AV20HttpResponse ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV27SDTSesion ;
	}


}
