/*
 * Checks a username and password against the Usuario table and, when they match, opens a session
 * and returns the user's details with a session token. aelogin reads the user row, the user's
 * company code and two system variables, then applies the status, failed-count and password
 * checks, writing a new failed count or status through update cursors. aelogin__default holds the
 * SQL and copies each fetched row into single-element arrays that initialize registers with the
 * DataStoreProvider, so cursor numbers 0 to 6 must agree across both classes. The outcome is
 * returned as an SDTLogin, a status (0 on success, 1 otherwise) and a message, and every exit path
 * goes through cleanup, which commits.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs.servicios {
/// <summary>
/// Procedure servicios.aelogin
/// </summary>
public class aelogin : GXProcedure
{
	/// <summary>
	/// This procedure owns a new context and loads its data stores, so IsMain is true and cleanup
	/// will close the connections.
	/// </summary>
	public aelogin( )
	{
		context = new GeneXus.Application.GxContext();
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
	/// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
	/// connections open.
	/// </summary>
	public aelogin( IGxContext context )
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

	public void execute( string aP0_UsuarioUsername ,
			string aP1_Password ,
			out SdtSDTLogin aP2_SDTLogin ,
			out short aP3_estatus ,
			out string aP4_mensaje )
	{
		this.AV20UsuarioUsername = aP0_UsuarioUsername;
		this.AV12Password = aP1_Password;
		// initialize later replaces AV13SDTLogin with a new object, so the SDTLogin returned is
		// the one initialize creates, not this one.
		this.AV13SDTLogin = new SdtSDTLogin(context) ;
		this.AV8estatus = 0 ;
		this.AV11mensaje = "" ;
		initialize();
		executePrivate();
		aP2_SDTLogin=this.AV13SDTLogin;
		aP3_estatus=this.AV8estatus;
		aP4_mensaje=this.AV11mensaje;
	}

	public string executeUdp( string aP0_UsuarioUsername ,
			string aP1_Password ,
			out SdtSDTLogin aP2_SDTLogin ,
			out short aP3_estatus )
	{
		// aP4_mensaje here is the instance field, used only to receive the out value; the message
		// comes back as the return value.
		execute(aP0_UsuarioUsername, aP1_Password, out aP2_SDTLogin, out aP3_estatus, out aP4_mensaje);
		return AV11mensaje ;
	}

	public void executeSubmit( string aP0_UsuarioUsername ,
			string aP1_Password ,
			out SdtSDTLogin aP2_SDTLogin ,
			out short aP3_estatus ,
			out string aP4_mensaje )
	{
		aelogin objaelogin;
		objaelogin = new aelogin();
		objaelogin.AV20UsuarioUsername = aP0_UsuarioUsername;
		objaelogin.AV12Password = aP1_Password;
		objaelogin.AV13SDTLogin = new SdtSDTLogin(context) ;
		objaelogin.AV8estatus = 0 ;
		objaelogin.AV11mensaje = "" ;
		// The copy made its own GxContext in the parameterless constructor; this carries the
		// caller's settings over before initialize runs.
		objaelogin.context.SetSubmitInitialConfig(context);
		objaelogin.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objaelogin);
		// The copy runs on a pool thread, and these outputs are read from this instance, so a
		// submit caller gets whatever this instance already holds, not the login result.
		aP2_SDTLogin=this.AV13SDTLogin;
		aP3_estatus=this.AV8estatus;
		aP4_mensaje=this.AV11mensaje;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((aelogin)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// The exception is logged and rethrown on the pool thread, where the submitting caller
			// cannot catch it.
			GXUtil.SaveToEventLog( "Design", e);
			throw;
		}
	}

	void executePrivate( )
	{
		bool isAjaxCallMethod = context.isAjaxRequest();
		if ( ! isAjaxCallMethod )
		{
			AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
		}
		// AV35GXLvl12 records only that at least one user row matched; the loop keeps the values
		// of the last row read.
		AV35GXLvl12 = 0;
		/* Using cursor P000M2 */
		pr_default.execute(0, new Object[] {AV20UsuarioUsername});
		while ( (pr_default.getStatus(0) != 101) )
		{
			A85UsuarioUsername = P000M2_A85UsuarioUsername[0];
			A86UsuarioPassword = P000M2_A86UsuarioPassword[0];
			A15UsuarioId = P000M2_A15UsuarioId[0];
			A82UsuarioNombre = P000M2_A82UsuarioNombre[0];
			A83UsuarioApellidoPat = P000M2_A83UsuarioApellidoPat[0];
			A84UsuarioApellidoMat = P000M2_A84UsuarioApellidoMat[0];
			n84UsuarioApellidoMat = P000M2_n84UsuarioApellidoMat[0];
			A87UsuarioKey = P000M2_A87UsuarioKey[0];
			A5EstatusUsuarioId = P000M2_A5EstatusUsuarioId[0];
			n5EstatusUsuarioId = P000M2_n5EstatusUsuarioId[0];
			A89UsuarioFallidos = P000M2_A89UsuarioFallidos[0];
			A157UltimoIntento = P000M2_A157UltimoIntento[0];
			n157UltimoIntento = P000M2_n157UltimoIntento[0];
			AV35GXLvl12 = 1;
			AV19UsuarioPassword = A86UsuarioPassword;
			AV16UsuarioId = A15UsuarioId;
			AV18UsuarioNombre = A82UsuarioNombre;
			AV15UsuarioApellidoPat = A83UsuarioApellidoPat;
			AV14UsuarioApellidoMat = A84UsuarioApellidoMat;
			AV17UsuarioKey = A87UsuarioKey;
			AV26PasswordKey = A87UsuarioKey;
			AV22EstatusUsuarioId = A5EstatusUsuarioId;
			AV23UsuarioFallidos = A89UsuarioFallidos;
			AV30UltimoIntento = A157UltimoIntento;
			pr_default.readNext(0);
		}
		pr_default.close(0);
		// No matching username ends the call with status 1, before the company and system
		// variables are read.
		if ( AV35GXLvl12 == 0 )
		{
			AV8estatus = 1;
			AV11mensaje = context.GetMessage( "Usuario no encontrado.", "");
			cleanup();
			return;
		}
		/* Using cursor P000M3 */
		pr_default.execute(1, new Object[] {AV16UsuarioId});
		// The break makes this a first-row-only read; with no joined Empresa row AV10Mb_Epr_cod
		// stays empty, as set in initialize.
		while ( (pr_default.getStatus(1) != 101) )
		{
			A13RolId = P000M3_A13RolId[0];
			n13RolId = P000M3_n13RolId[0];
			A15UsuarioId = P000M3_A15UsuarioId[0];
			A3Mb_Epr_cod = P000M3_A3Mb_Epr_cod[0];
			A3Mb_Epr_cod = P000M3_A3Mb_Epr_cod[0];
			AV10Mb_Epr_cod = A3Mb_Epr_cod;
			if (true) break;
		}
		pr_default.close(1);
		/* Using cursor P000M4 */
		pr_default.execute(2);
		// Every system variable row is scanned and the value of the IntentosLogin key becomes the
		// attempt limit; if that key is absent AV29intentos keeps its prior value, 0 on a new
		// instance.
		while ( (pr_default.getStatus(2) != 101) )
		{
			A108VariablesSistemaClave = P000M4_A108VariablesSistemaClave[0];
			A110VariablesSistemaValor = P000M4_A110VariablesSistemaValor[0];
			A17VariablesSistemaId = P000M4_A17VariablesSistemaId[0];
			if ( StringUtil.StrCmp(A108VariablesSistemaClave, context.GetMessage( "IntentosLogin", "")) == 0 )
			{
				// Val parses the text with "." as the decimal separator, and the cast to short
				// keeps only the whole part.
				AV29intentos = (short)(NumberUtil.Val( A110VariablesSistemaValor, "."));
			}
			pr_default.readNext(2);
		}
		pr_default.close(2);
		/* Using cursor P000M5 */
		pr_default.execute(3);
		// Same query as P000M4, scanned again for the TiempoReinicio key.
		while ( (pr_default.getStatus(3) != 101) )
		{
			A108VariablesSistemaClave = P000M5_A108VariablesSistemaClave[0];
			A110VariablesSistemaValor = P000M5_A110VariablesSistemaValor[0];
			A17VariablesSistemaId = P000M5_A17VariablesSistemaId[0];
			if ( StringUtil.StrCmp(A108VariablesSistemaClave, context.GetMessage( "TiempoReinicio", "")) == 0 )
			{
				AV31treinicio = (short)(NumberUtil.Val( A110VariablesSistemaValor, "."));
			}
			pr_default.readNext(3);
		}
		pr_default.close(3);
		// The product is computed as an int and cast to short, so a value above 546 wraps; 546
		// gives 32760.
		AV32treiniciosegundos = (short)(AV31treinicio*60);
		// Formats AV16UsuarioId to four places and checks that the text is not empty before the
		// status and password checks.
		if ( StringUtil.Len( StringUtil.Str( (decimal)(AV16UsuarioId), 4, 0)) > 0 )
		{
			// Status 5 is tested before the general check below so that it gets its own message.
			if ( AV22EstatusUsuarioId == 5 )
			{
				AV8estatus = 1;
				AV11mensaje = context.GetMessage( "No ha confirmado el usuario por correo.", "");
				cleanup();
				return;
			}
			// Only status 1 passes; any other value, including 2 written by P000M7, stops the
			// login here.
			if ( AV22EstatusUsuarioId != 1 )
			{
				AV8estatus = 1;
				AV11mensaje = context.GetMessage( "Usuario se encuentra bloqueado o cancelado.", "");
				cleanup();
				return;
			}
			// With a limit of 3, a stored count of 3 still reaches the password check, while 4
			// goes to the else branch; a limit of 0 lets a count of 0 through once.
			if ( AV23UsuarioFallidos <= AV29intentos )
			{
				// The typed password is encrypted with the user's own key and compared as text
				// with the stored value, so both sides depend on UsuarioKey being unchanged.
				AV21PasswordEnc = Encrypt64( AV12Password, AV26PasswordKey);
				if ( StringUtil.StrCmp(AV21PasswordEnc, AV19UsuarioPassword) == 0 )
				{
					// The session service also writes AV11mensaje, and its status is not read; the
					// next line sets status 0 whatever it returned.
					new GeneXus.Programs.seguridad.igenerasesion(context ).execute(  AV10Mb_Epr_cod,  AV16UsuarioId, out  AV27Token, out  AV11mensaje) ;
					AV8estatus = 0;
					AV13SDTLogin.gxTpr_Estatususuarioid = AV22EstatusUsuarioId;
					AV13SDTLogin.gxTpr_Usuarioid = AV16UsuarioId;
					AV13SDTLogin.gxTpr_Mb_epr_cod = AV10Mb_Epr_cod;
					AV13SDTLogin.gxTpr_Mensaje = context.GetMessage( "Conectado", "");
					AV13SDTLogin.gxTpr_Usuariofallidos = 0;
					AV13SDTLogin.gxTpr_Usuarioapellidomat = AV14UsuarioApellidoMat;
					AV13SDTLogin.gxTpr_Usuarioapellidopat = AV15UsuarioApellidoPat;
					AV13SDTLogin.gxTpr_Usuarionombre = AV18UsuarioNombre;
					AV13SDTLogin.gxTpr_Usuariousername = AV20UsuarioUsername;
					AV13SDTLogin.gxTpr_Sesiontoken = AV27Token;
					/* Using cursor P000M6 */
					pr_default.execute(4, new Object[] {AV16UsuarioId});
					pr_default.close(4);
					// P000M6 has just reset the failed count to 0 and the status to 1; marking
					// Usuario as updated keeps the smart cache from serving the old row.
					dsDefault.SmartCacheProvider.SetUpdated("Usuario") ;
				}
				else
				{
					// Worked example with a limit of 3: stored 0 becomes 1 and gets the generic
					// error, 1 becomes 2 and gets the last-attempt warning, 2 becomes 3 and
					// blocks.
					AV23UsuarioFallidos = (short)(AV23UsuarioFallidos+1);
					AV13SDTLogin.gxTpr_Usuariofallidos = AV23UsuarioFallidos;
					// With a limit of 0 this compares against -1, so the warning branch can never
					// match and the first failure gives the generic error.
					if ( AV23UsuarioFallidos == AV29intentos - 1 )
					{
						AV8estatus = 1;
						AV11mensaje = context.GetMessage( "Datos incorrectos. Un intento más fallido y será bloqueado.", "");
					}
					else
					{
						if ( AV23UsuarioFallidos == AV29intentos )
						{
							AV8estatus = 1;
							AV11mensaje = context.GetMessage( "Usuario bloqueado. Has superado el límite de intentos.", "");
							n5EstatusUsuarioId = false ;
							/* Using cursor P000M7 */
							pr_default.execute(5, new Object[] {AV16UsuarioId});
							// P000M7 sets the status to 2 and the method returns before P000M8, so
							// the stored failed count stays at its previous value, 2 in the
							// example above.
							pr_default.close(5);
							dsDefault.SmartCacheProvider.SetUpdated("Usuario") ;
							cleanup();
							return;
						}
						else
						{
							AV8estatus = 1;
							AV11mensaje = context.GetMessage( "Error en usuario ó password.", "");
						}
					}
					/* Using cursor P000M8 */
					pr_default.execute(6, new Object[] {AV23UsuarioFallidos, AV16UsuarioId});
					// Both the warning and the generic-error branches reach this update, which
					// stores the new failed count for the user.
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("Usuario") ;
				}
			}
			else
			{
				// A count already above the limit is refused without touching the database, so the
				// count does not grow further here.
				AV8estatus = 1;
				AV11mensaje = context.GetMessage( "Usuario bloqueado. Has superado el límite de intentos.", "");
				cleanup();
				return;
			}
		}
		else
		{
			AV8estatus = 1;
			AV11mensaje = context.GetMessage( "Error al recuperar usuario.", "");
			cleanup();
			return;
		}
		cleanup();
	}

	public override void cleanup( )
	{
		// Every return path in executePrivate calls cleanup, so the updates from P000M6, P000M7 or
		// P000M8 are committed here before the connections close.
		context.CommitDataStores("servicios.elogin",pr_default);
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
		// This is the SDTLogin that execute finally returns, so fields left unset on a failed
		// login keep their defaults.
		AV13SDTLogin = new SdtSDTLogin(context);
		AV11mensaje = "";
		AV9HttpResponse = new GxHttpResponse( context);
		scmdbuf = "";
		P000M2_A85UsuarioUsername = new string[] {""} ;
		P000M2_A86UsuarioPassword = new string[] {""} ;
		P000M2_A15UsuarioId = new short[1] ;
		P000M2_A82UsuarioNombre = new string[] {""} ;
		P000M2_A83UsuarioApellidoPat = new string[] {""} ;
		P000M2_A84UsuarioApellidoMat = new string[] {""} ;
		P000M2_n84UsuarioApellidoMat = new bool[] {false} ;
		P000M2_A87UsuarioKey = new string[] {""} ;
		P000M2_A5EstatusUsuarioId = new short[1] ;
		P000M2_n5EstatusUsuarioId = new bool[] {false} ;
		P000M2_A89UsuarioFallidos = new short[1] ;
		P000M2_A157UltimoIntento = new DateTime[] {DateTime.MinValue} ;
		P000M2_n157UltimoIntento = new bool[] {false} ;
		A85UsuarioUsername = "";
		A86UsuarioPassword = "";
		A82UsuarioNombre = "";
		A83UsuarioApellidoPat = "";
		A84UsuarioApellidoMat = "";
		A87UsuarioKey = "";
		A157UltimoIntento = (DateTime)(DateTime.MinValue);
		AV19UsuarioPassword = "";
		AV18UsuarioNombre = "";
		AV15UsuarioApellidoPat = "";
		AV14UsuarioApellidoMat = "";
		AV17UsuarioKey = "";
		AV26PasswordKey = "";
		AV30UltimoIntento = (DateTime)(DateTime.MinValue);
		P000M3_A13RolId = new long[1] ;
		P000M3_n13RolId = new bool[] {false} ;
		P000M3_A15UsuarioId = new short[1] ;
		P000M3_A3Mb_Epr_cod = new string[] {""} ;
		A3Mb_Epr_cod = "";
		AV10Mb_Epr_cod = "";
		P000M4_A108VariablesSistemaClave = new string[] {""} ;
		P000M4_A110VariablesSistemaValor = new string[] {""} ;
		P000M4_A17VariablesSistemaId = new short[1] ;
		A108VariablesSistemaClave = "";
		A110VariablesSistemaValor = "";
		P000M5_A108VariablesSistemaClave = new string[] {""} ;
		P000M5_A110VariablesSistemaValor = new string[] {""} ;
		P000M5_A17VariablesSistemaId = new short[1] ;
		AV21PasswordEnc = "";
		AV27Token = "";
		// Each inner array lists the fetch buffers of one cursor in the order getResults fills
		// them; the three empty arrays belong to the update cursors 4 to 6, which return no rows.
		pr_default = new DataStoreProvider(context, new aelogin__default(),
			new Object[][] {
				new Object[] {
				P000M2_A85UsuarioUsername, P000M2_A86UsuarioPassword, P000M2_A15UsuarioId, P000M2_A82UsuarioNombre, P000M2_A83UsuarioApellidoPat, P000M2_A84UsuarioApellidoMat, P000M2_n84UsuarioApellidoMat, P000M2_A87UsuarioKey, P000M2_A5EstatusUsuarioId, P000M2_n5EstatusUsuarioId,
				P000M2_A89UsuarioFallidos, P000M2_A157UltimoIntento, P000M2_n157UltimoIntento
				}
				,
				new Object[] {
				P000M3_A13RolId, P000M3_n13RolId, P000M3_A15UsuarioId, P000M3_A3Mb_Epr_cod
				}
				,
				new Object[] {
				P000M4_A108VariablesSistemaClave, P000M4_A110VariablesSistemaValor, P000M4_A17VariablesSistemaId
				}
				,
				new Object[] {
				P000M5_A108VariablesSistemaClave, P000M5_A110VariablesSistemaValor, P000M5_A17VariablesSistemaId
				}
				,
				new Object[] {
				}
				,
				new Object[] {
				}
				,
				new Object[] {
				}
			}
		);
		context.Gx_err = 0;
	}

	private short AV8estatus ;
	private short AV35GXLvl12 ;
	private short A15UsuarioId ;
	private short A5EstatusUsuarioId ;
	private short A89UsuarioFallidos ;
	private short AV16UsuarioId ;
	private short AV22EstatusUsuarioId ;
	private short AV23UsuarioFallidos ;
	private short A17VariablesSistemaId ;
	private short AV29intentos ;
	private short AV31treinicio ;
	private short AV32treiniciosegundos ;
	private string scmdbuf ;
	private long A13RolId ;
	private DateTime A157UltimoIntento ;
	private DateTime AV30UltimoIntento ;
	private bool n84UsuarioApellidoMat ;
	private bool n5EstatusUsuarioId ;
	private bool n157UltimoIntento ;
	private bool n13RolId ;
	private string AV11mensaje ;
	private string A3Mb_Epr_cod ;
	private string AV10Mb_Epr_cod ;
	private string AV20UsuarioUsername ;
	private string AV12Password ;
	private string A85UsuarioUsername ;
	private string A86UsuarioPassword ;
	private string A82UsuarioNombre ;
	private string A83UsuarioApellidoPat ;
	private string A84UsuarioApellidoMat ;
	private string A87UsuarioKey ;
	private string AV19UsuarioPassword ;
	private string AV18UsuarioNombre ;
	private string AV15UsuarioApellidoPat ;
	private string AV14UsuarioApellidoMat ;
	private string AV17UsuarioKey ;
	private string AV26PasswordKey ;
	private string A108VariablesSistemaClave ;
	private string A110VariablesSistemaValor ;
	private string AV21PasswordEnc ;
	private string AV27Token ;
	private IGxDataStore dsSPModelo ;
	private IGxDataStore dsTEST ;
	private IGxDataStore dsBovedaFiscal ;
	private IGxDataStore dsDataStore3 ;
	private IGxDataStore dsDataStore2 ;
	private IGxDataStore dsAzureBovedaF ;
	private IGxDataStore dsDatosExternos ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private string[] P000M2_A85UsuarioUsername ;
	private string[] P000M2_A86UsuarioPassword ;
	private short[] P000M2_A15UsuarioId ;
	private string[] P000M2_A82UsuarioNombre ;
	private string[] P000M2_A83UsuarioApellidoPat ;
	private string[] P000M2_A84UsuarioApellidoMat ;
	private bool[] P000M2_n84UsuarioApellidoMat ;
	private string[] P000M2_A87UsuarioKey ;
	private short[] P000M2_A5EstatusUsuarioId ;
	private bool[] P000M2_n5EstatusUsuarioId ;
	private short[] P000M2_A89UsuarioFallidos ;
	private DateTime[] P000M2_A157UltimoIntento ;
	private bool[] P000M2_n157UltimoIntento ;
	private long[] P000M3_A13RolId ;
	private bool[] P000M3_n13RolId ;
	private short[] P000M3_A15UsuarioId ;
	private string[] P000M3_A3Mb_Epr_cod ;
	private string[] P000M4_A108VariablesSistemaClave ;
	private string[] P000M4_A110VariablesSistemaValor ;
	private short[] P000M4_A17VariablesSistemaId ;
	private string[] P000M5_A108VariablesSistemaClave ;
	private string[] P000M5_A110VariablesSistemaValor ;
	private short[] P000M5_A17VariablesSistemaId ;
	private SdtSDTLogin aP2_SDTLogin ;
	private short aP3_estatus ;
	private string aP4_mensaje ;
	private GxHttpResponse AV9HttpResponse ;
	private SdtSDTLogin AV13SDTLogin ;
}

public class aelogin__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Array positions are the cursor numbers used by pr_default.execute: 0 to 3 read rows, 4 to 6
	/// run updates.
	/// </summary>
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
		};
	}

	/// <summary>
	/// Static, so the definitions are built once per process and shared by every instance.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP000M2;
			prmP000M2 = new Object[] {
				new ParDef("AV20UsuarioUsername",GXType.VarChar,100,0)
			};
			Object[] prmP000M3;
			prmP000M3 = new Object[] {
				new ParDef("AV16UsuarioId",GXType.Int16,4,0)
			};
			Object[] prmP000M4;
			prmP000M4 = new Object[] {
			};
			Object[] prmP000M5;
			prmP000M5 = new Object[] {
			};
			Object[] prmP000M6;
			prmP000M6 = new Object[] {
				new ParDef("AV16UsuarioId",GXType.Int16,4,0)
			};
			Object[] prmP000M7;
			prmP000M7 = new Object[] {
				new ParDef("AV16UsuarioId",GXType.Int16,4,0)
			};
			Object[] prmP000M8;
			prmP000M8 = new Object[] {
				new ParDef("AV23UsuarioFallidos",GXType.Int16,4,0) ,
				new ParDef("AV16UsuarioId",GXType.Int16,4,0)
			};
			// P000M2 compares both usernames after trimming blanks at both ends, with no case
			// folding in the SQL; P000M4 and P000M5 read the same whole table in key order.
			def = new CursorDef[] {
				new CursorDef("P000M2", "SELECT \"UsuarioUsername\", \"UsuarioPassword\", \"UsuarioId\", \"UsuarioNombre\", \"UsuarioApellidoPat\", \"UsuarioApellidoMat\", \"UsuarioKey\", \"EstatusUsuarioId\", \"UsuarioFallidos\", \"UltimoIntento\" FROM \"Usuario\" WHERE TRIM(\"Usuario\".\"UsuarioUsername\") = TRIM(:AV20UsuarioUsername) ",false, GxErrorMask.GX_NOMASK, false, this,prmP000M2,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P000M3", "SELECT \"Usuario\".\"RolId\", \"Usuario\".\"UsuarioId\", \"Empresa\".\"Mb_Epr_cod\" FROM \"Usuario\",  \"Empresa\" WHERE \"Usuario\".\"UsuarioId\" = :AV16UsuarioId AND \"Empresa\".\"Mb_Epr_cod\" = \"Usuario\".\"Mb_epr_cod\" ORDER BY \"Usuario\".\"UsuarioId\" ASC ",false, GxErrorMask.GX_NOMASK, false, this,prmP000M3,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P000M4", "SELECT \"VariablesSistemaClave\", \"VariablesSistemaValor\", \"VariablesSistemaId\" FROM \"VariablesSistema\" ORDER BY \"VariablesSistemaClave\" ASC ",false, GxErrorMask.GX_NOMASK, false, this,prmP000M4,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P000M5", "SELECT \"VariablesSistemaClave\", \"VariablesSistemaValor\", \"VariablesSistemaId\" FROM \"VariablesSistema\" ORDER BY \"VariablesSistemaClave\" ASC ",false, GxErrorMask.GX_NOMASK, false, this,prmP000M5,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P000M6", "UPDATE \"Usuario\" SET \"UsuarioFallidos\"=0,\"EstatusUsuarioId\"=1  WHERE \"UsuarioId\" = :AV16UsuarioId", GxErrorMask.GX_NOMASK,prmP000M6)
				,new CursorDef("P000M7", "UPDATE \"Usuario\" SET \"EstatusUsuarioId\"=2  WHERE \"UsuarioId\" = :AV16UsuarioId", GxErrorMask.GX_NOMASK,prmP000M7)
				,new CursorDef("P000M8", "UPDATE \"Usuario\" SET \"UsuarioFallidos\"=:AV23UsuarioFallidos  WHERE \"UsuarioId\" = :AV16UsuarioId", GxErrorMask.GX_NOMASK,prmP000M8)
			};
		}
	}

	public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
	{
		// Column numbers follow the SELECT order, and each wasNull call reads the null flag of the
		// column fetched just before it, filling the matching n-prefixed array.
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((string[]) buf[3])[0] = rslt.getVarchar(4);
				((string[]) buf[4])[0] = rslt.getVarchar(5);
				((string[]) buf[5])[0] = rslt.getVarchar(6);
				((bool[]) buf[6])[0] = rslt.wasNull(6);
				((string[]) buf[7])[0] = rslt.getVarchar(7);
				((short[]) buf[8])[0] = rslt.getShort(8);
				((bool[]) buf[9])[0] = rslt.wasNull(8);
				((short[]) buf[10])[0] = rslt.getShort(9);
				((DateTime[]) buf[11])[0] = rslt.getGXDateTime(10);
				((bool[]) buf[12])[0] = rslt.wasNull(10);
				return;
			// Cursor 1 fills the four P000M3 arrays; RolId and UsuarioId are read into fields but
			// only the company code is used afterwards.
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((short[]) buf[2])[0] = rslt.getShort(2);
				((string[]) buf[3])[0] = rslt.getVarchar(3);
				return;
			case 2 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				return;
			case 3 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				return;
		}
	}

}
}
