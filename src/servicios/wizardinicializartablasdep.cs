/*
 * Seeds the department tables for one wizard id, and does so only if that wizard has no department
 * rows yet. The seeding inserts a first organisational level, then one department for each
 * distinct non-blank department name in the external CFDI data for the given group code and RFC,
 * then a "SIN DEPARTAMENTO" catch-all if no department has that name. The procedure class keeps
 * its inputs, its outputs and the per-row cursor buffers as fields. initialize() binds those
 * buffers to DataStoreProviders built from the helper classes further down, and executePrivate()
 * then drives the cursors by index. Only the Default and DatosExternos helpers define cursors; the
 * other six expose none. The caller gets back status, which stays 0, and mensaje, which holds the
 * "OK" message.
 */
using System;
using System.Data;
using System.Threading;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Utils.Obsolete;
using GeneXus.Mail;
using GeneXus.Mail.Obsolete;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Http.Client;
namespace GeneXus.Programs.servicios
{
	/// <summary>
	/// Procedure object. Call one of the execute entry points, which copy the inputs into the AV
	/// fields, call initialize() and then executePrivate(). executePrivate() ends by calling
	/// cleanup().
	/// </summary>
	public class wizardinicializartablasdep : GXProcedure
	{
		private short AV27status ;
		private short AV57GXLvl54 ;
		private int GX_INS36 ;
		private int GX_INS20 ;
		private long AV9WizardId ;
		private long A18WizardId ;
		private long A20WizardDepId ;
		private long A183WizardNivelId ;
		private long A192WizardNivelCod ;
		/// <summary>
		/// Running department id counter. It restarts at 0 in each seeding run and goes up by one
		/// for each inserted department, including the catch-all.
		/// </summary>
		private long AV20id ;
		private long AV36id_SinDepartamento ;
		private string AV12Mb_Epr_cod ;
		private string scmdbuf ;
		private string A190WizardNivelTipo ;
		private string Gx_emsg ;
		/// <summary>
		/// Set when the existence query finds at least one department row for the wizard; a true
		/// value skips all seeding.
		/// </summary>
		private bool AV19isExiste ;
		/// <summary>
		/// Null indicator for WizardNivelId. It is always set to false before an insert, so
		/// setParameters sends the value and not SQL NULL.
		/// </summary>
		private bool n183WizardNivelId ;
		private bool n55Departamento ;
		private bool n43rfcEmisor ;
		private bool n76idGrupoEmpresarial ;
		private string AV28mensaje ;
		private string A55Departamento ;
		private string A43rfcEmisor ;
		private string A76idGrupoEmpresarial ;
		private string AV13RazonSocialRFC ;
		private string AV29WizardUsuario ;
		private string A189WizardNivelDesc ;
		private string A127WizardDepNombre ;
		private string A188WizardDepCod ;
		private GeneXus.Data.IGxDataStore dsSPModelo ;
		private GeneXus.Data.IGxDataStore dsTEST ;
		/// <summary>
		/// Set to 1 when the department scan finds a row named with the "SIN DEPARTAMENTO" message,
		/// which stops the catch-all insert.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
		private GeneXus.Data.IGxDataStore dsDataStore3 ;
		private GeneXus.Data.IGxDataStore dsDataStore2 ;
		private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
		private GeneXus.Data.IGxDataStore dsDatosExternos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the Default helper's getResults overwrites on each fetched
		/// row; executePrivate reads index 0 after every fetch.
		/// </summary>
		private long[] P003V2_A18WizardId ;
		private long[] P003V2_A20WizardDepId ;
		private IDataStoreProvider pr_datosexternos ;
		/// <summary>
		/// Row buffers for the external department query. Each value array is paired with a bool
		/// array that records whether the column was NULL.
		/// </summary>
		private string[] P003V4_A55Departamento ;
		private bool[] P003V4_n55Departamento ;
		private string[] P003V4_A43rfcEmisor ;
		private bool[] P003V4_n43rfcEmisor ;
		private string[] P003V4_A76idGrupoEmpresarial ;
		private bool[] P003V4_n76idGrupoEmpresarial ;
		private string[] P003V6_A127WizardDepNombre ;
		private long[] P003V6_A18WizardId ;
		private long[] P003V6_A20WizardDepId ;
		private short aP4_status ;
		private string aP5_mensaje ;
		private IDataStoreProvider pr_spmodelo ;
		private IDataStoreProvider pr_test ;
		private IDataStoreProvider pr_bovedafiscal ;
		private IDataStoreProvider pr_datastore3 ;
		private IDataStoreProvider pr_datastore2 ;
		private IDataStoreProvider pr_azurebovedaf ;

		/// <summary>
		/// Standalone constructor. It creates its own context and loads every data store, and
		/// IsMain = true makes cleanup() close the connections when the run ends.
		/// </summary>
		public wizardinicializartablasdep( )
		{
			/* Constructor for Smart Device */
			context = new GxContext( ) ;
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
		/// Constructor for calls made inside an existing context. IsMain = false, so cleanup()
		/// leaves the caller's connections open.
		/// </summary>
		public wizardinicializartablasdep( IGxContext context )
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
		/// Synchronous entry point. Status and message are reset before the run and copied to the
		/// out parameters after executePrivate() returns.
		/// </summary>
		public void execute( long aP0_WizardId ,
							 string aP1_Mb_Epr_cod ,
							 string aP2_RazonSocialRFC ,
							 string aP3_WizardUsuario ,
							 out short aP4_status ,
							 out string aP5_mensaje )
		{
			this.AV9WizardId = aP0_WizardId;
			this.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			this.AV13RazonSocialRFC = aP2_RazonSocialRFC;
			this.AV29WizardUsuario = aP3_WizardUsuario;
			this.AV27status = 0 ;
			this.AV28mensaje = "" ;
			initialize();
			executePrivate();
			aP4_status=this.AV27status;
			aP5_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Same as execute, but the message is also the return value. The out message is written
		/// into the aP5_mensaje field.
		/// </summary>
		public string executeUdp( long aP0_WizardId ,
								  string aP1_Mb_Epr_cod ,
								  string aP2_RazonSocialRFC ,
								  string aP3_WizardUsuario ,
								  out short aP4_status )
		{
			execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_RazonSocialRFC, aP3_WizardUsuario, out aP4_status, out aP5_mensaje);
			return AV28mensaje ;
		}

		/// <summary>
		/// Asynchronous entry point. A fresh standalone instance gets the inputs and this context's
		/// submit configuration, then runs on a thread-pool thread.
		/// </summary>
		public void executeSubmit( long aP0_WizardId ,
								   string aP1_Mb_Epr_cod ,
								   string aP2_RazonSocialRFC ,
								   string aP3_WizardUsuario ,
								   out short aP4_status ,
								   out string aP5_mensaje )
		{
			wizardinicializartablasdep objwizardinicializartablasdep;
			objwizardinicializartablasdep = new wizardinicializartablasdep();
			objwizardinicializartablasdep.AV9WizardId = aP0_WizardId;
			objwizardinicializartablasdep.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			objwizardinicializartablasdep.AV13RazonSocialRFC = aP2_RazonSocialRFC;
			objwizardinicializartablasdep.AV29WizardUsuario = aP3_WizardUsuario;
			objwizardinicializartablasdep.AV27status = 0 ;
			objwizardinicializartablasdep.AV28mensaje = "" ;
			objwizardinicializartablasdep.context.SetSubmitInitialConfig(context);
			objwizardinicializartablasdep.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwizardinicializartablasdep);
			// These outputs come from this instance's fields, not from the queued instance, which
			// may still be running.
			aP4_status=this.AV27status;
			aP5_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Thread-pool callback. An exception is written to the event log under "Design" and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((wizardinicializartablasdep)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Core logic. Each insert's error status lands in context.Gx_err and Gx_emsg only; status
		/// and mensaje keep 0 and "OK" whatever happens.
		/// </summary>
		void executePrivate( )
		{
			AV27status = 0 ;
			AV28mensaje = context.GetMessage( "OK", "") ;
			AV19isExiste = false ;
			/* Using cursor P003V2 */
			pr_default.execute(0, new Object[] {AV9WizardId});
			// Status 101 ends every read loop in this method once no more rows are available.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A18WizardId = P003V2_A18WizardId[0] ;
				A20WizardDepId = P003V2_A20WizardDepId[0] ;
				AV19isExiste = true ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// All seeding below runs only for a wizard without departments. Otherwise the method
			// goes straight to cleanup and changes nothing.
			if ( ! AV19isExiste )
			{
				// Level row: level id 1, type "DEP", code 1, with a localized description. Every
				// department inserted below points to this level id 1.
				A18WizardId = AV9WizardId ;
				A183WizardNivelId = 1 ;
				n183WizardNivelId = false ;
				A189WizardNivelDesc = context.GetMessage( "PRIMER NIVEL ORGANIZACIONAL", "") ;
				A190WizardNivelTipo = "DEP" ;
				A192WizardNivelCod = 1 ;
				/* Using cursor P003V3 */
				pr_default.execute(1, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId, A189WizardNivelDesc, A190WizardNivelTipo, A192WizardNivelCod});
				pr_default.close(1);
				// Marks WizardNivelOrg as changed in the smart cache, so cached reads of that
				// table are refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("WizardNivelOrg") ;
				// A status of 1 after the insert sets Gx_err to 1 with the GXM_noupdate message.
				// Execution continues either way.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				// The level row is committed before any department insert, so it stays even if
				// later steps fail.
				context.CommitDataStores("servicios.wizardinicializartablasdep",pr_default);
				// Department ids start at 1 for this wizard; the existence check above guarantees
				// no rows with this WizardId are there to clash.
				AV20id = 0 ;
				/* Using cursor P003V4 */
				pr_datosexternos.execute(0, new Object[] {AV12Mb_Epr_cod, AV13RazonSocialRFC});
				while ( (pr_datosexternos.getStatus(0) != 101) )
				{
					A55Departamento = P003V4_A55Departamento[0] ;
					n55Departamento = P003V4_n55Departamento[0] ;
					A43rfcEmisor = P003V4_A43rfcEmisor[0] ;
					n43rfcEmisor = P003V4_n43rfcEmisor[0] ;
					A76idGrupoEmpresarial = P003V4_A76idGrupoEmpresarial[0] ;
					n76idGrupoEmpresarial = P003V4_n76idGrupoEmpresarial[0] ;
					// Blank, whitespace-only or empty department names are skipped and use up no
					// id.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( A55Departamento))) )
					{
						AV20id = (long)(AV20id+1) ;
						A18WizardId = AV9WizardId ;
						A20WizardDepId = AV20id ;
						// Names are stored trimmed and upper-cased, so " ventas " is stored as
						// "VENTAS".
						A127WizardDepNombre = StringUtil.Upper( StringUtil.Trim( A55Departamento)) ;
						A183WizardNivelId = 1 ;
						n183WizardNivelId = false ;
						// The code is the first three letters of the upper-cased name plus the id
						// with no padding. For example, "VENTAS" with id 2 gives "VEN" + "2" =
						// "VEN2".
						A188WizardDepCod = StringUtil.Substring( StringUtil.Upper( StringUtil.Trim( A55Departamento)), 1, 3) + StringUtil.Trim( StringUtil.Str( (decimal)(AV20id), 15, 0)) ;
						/* Using cursor P003V5 */
						pr_default.execute(2, new Object[] {A18WizardId, A20WizardDepId, A127WizardDepNombre, n183WizardNivelId, A183WizardNivelId, A188WizardDepCod});
						pr_default.close(2);
						// Each inserted department marks WizardDepartamento as changed in the
						// smart cache.
						dsDefault.SmartCacheProvider.SetUpdated("WizardDepartamento") ;
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1 ;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
					}
					// Moves to the next external department; its values overwrite the same
					// buffers.
					pr_datosexternos.readNext(0);
				}
				pr_datosexternos.close(0);
				// Commits all department inserts as one unit before the catch-all check.
				context.CommitDataStores("servicios.wizardinicializartablasdep",pr_default);
				AV57GXLvl54 = 0 ;
				/* Using cursor P003V6 */
				pr_default.execute(3, new Object[] {AV9WizardId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A127WizardDepNombre = P003V6_A127WizardDepNombre[0] ;
					A18WizardId = P003V6_A18WizardId[0] ;
					A20WizardDepId = P003V6_A20WizardDepId[0] ;
					if ( StringUtil.StrCmp(A127WizardDepNombre, context.GetMessage( "SIN DEPARTAMENTO", "")) == 0 )
					{
						AV57GXLvl54 = 1 ;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				if ( AV57GXLvl54 == 0 )
				{
					// The catch-all takes the next id after the last department. For example,
					// three inserted departments give id 4; no departments give id 1.
					AV20id = (long)(AV20id+1) ;
					A18WizardId = AV9WizardId ;
					A20WizardDepId = AV20id ;
					A127WizardDepNombre = context.GetMessage( "SIN DEPARTAMENTO", "") ;
					A183WizardNivelId = 1 ;
					n183WizardNivelId = false ;
					// The catch-all code comes from the "SINDEPA" message, not from the name
					// prefix rule.
					A188WizardDepCod = context.GetMessage( "SINDEPA", "") ;
					/* Using cursor P003V7 */
					pr_default.execute(4, new Object[] {A18WizardId, A20WizardDepId, A127WizardDepNombre, n183WizardNivelId, A183WizardNivelId, A188WizardDepCod});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("WizardDepartamento") ;
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
					AV36id_SinDepartamento = AV20id ;
				}
				context.CommitDataStores("servicios.wizardinicializartablasdep",pr_default);
			}
			// Always reached, seeded or not, and releases connections for a standalone run.
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors is empty. Connections close only when this instance owns its context,
		/// then the application exit hook runs.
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
		/// Resets fields and builds one provider per data store. Each inner array lists the result
		/// buffers for one cursor, in the same index order as the helper's getCursors; inserts have
		/// empty entries.
		/// </summary>
		public override void initialize( )
		{
			AV28mensaje = "" ;
			scmdbuf = "" ;
			P003V2_A18WizardId = new long[1] ;
			P003V2_A20WizardDepId = new long[1] ;
			A189WizardNivelDesc = "" ;
			A190WizardNivelTipo = "" ;
			Gx_emsg = "" ;
			P003V4_A55Departamento = new string[] {""} ;
			P003V4_n55Departamento = new bool[] {false} ;
			P003V4_A43rfcEmisor = new string[] {""} ;
			P003V4_n43rfcEmisor = new bool[] {false} ;
			P003V4_A76idGrupoEmpresarial = new string[] {""} ;
			P003V4_n76idGrupoEmpresarial = new bool[] {false} ;
			A55Departamento = "" ;
			A43rfcEmisor = "" ;
			A76idGrupoEmpresarial = "" ;
			A127WizardDepNombre = "" ;
			A188WizardDepCod = "" ;
			P003V6_A127WizardDepNombre = new string[] {""} ;
			P003V6_A18WizardId = new long[1] ;
			P003V6_A20WizardDepId = new long[1] ;
			// The six stores below have no cursors, so their providers get empty definition
			// arrays.
			pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablasdep__spmodelo(),
				new Object[][]{
				}
			);
			pr_test = new DataStoreProvider(context, new wizardinicializartablasdep__test(),
				new Object[][]{
				}
			);
			pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablasdep__bovedafiscal(),
				new Object[][]{
				}
			);
			pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablasdep__datastore3(),
				new Object[][]{
				}
			);
			pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablasdep__datastore2(),
				new Object[][]{
				}
			);
			pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablasdep__azurebovedaf(),
				new Object[][]{
				}
			);
			// Single cursor 0; its buffer order must match the slot indexes written in the
			// DatosExternos getResults.
			pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablasdep__datosexternos(),
				new Object[][]{
					new Object[] {P003V4_A55Departamento, P003V4_n55Departamento, P003V4_A43rfcEmisor, P003V4_n43rfcEmisor, P003V4_A76idGrupoEmpresarial, P003V4_n76idGrupoEmpresarial}
				}
			);
			// Five cursors: 0 existence check, 1 level insert, 2 department insert, 3 department
			// scan, 4 catch-all insert. Only 0 and 3 return rows and need buffers.
			pr_default = new DataStoreProvider(context, new wizardinicializartablasdep__default(),
				new Object[][]{
					new Object[] {P003V2_A18WizardId, P003V2_A20WizardDepId},
					new Object[] {},
					new Object[] {},
					new Object[] {P003V6_A127WizardDepNombre, P003V6_A18WizardId, P003V6_A20WizardDepId},
					new Object[] {}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// Data store helper with no cursors: getCursors returns an empty array and both switches have
	/// no cases. The TEST, BOVEDAFISCAL, DATASTORE3, DATASTORE2 and AZUREBOVEDAF helpers below
	/// follow the same pattern.
	/// </summary>
	public class wizardinicializartablasdep__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once on the first getCursors call and shared by all
		/// instances.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			Object[] cached = (Object[])buf;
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

		public String getDataStoreName( )
		{
			// Store name used by the provider for this helper.
			return "SPMODELO";
		}

	}

	public class wizardinicializartablasdep__test : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			Object[] cached = (Object[])buf;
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

		public String getDataStoreName( )
		{
			return "TEST";
		}

	}

	public class wizardinicializartablasdep__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			Object[] cached = (Object[])buf;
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

		public String getDataStoreName( )
		{
			return "BOVEDAFISCAL";
		}

	}

	public class wizardinicializartablasdep__datastore3 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			Object[] cached = (Object[])buf;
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

		public String getDataStoreName( )
		{
			return "DATASTORE3";
		}

	}

	public class wizardinicializartablasdep__datastore2 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			Object[] cached = (Object[])buf;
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

		public String getDataStoreName( )
		{
			return "DATASTORE2";
		}

	}

	public class wizardinicializartablasdep__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			Object[] cached = (Object[])buf;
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

		public String getDataStoreName( )
		{
			return "AZUREBOVEDAF";
		}

	}

	/// <summary>
	/// Helper for the external CFDI store; it exposes the single grouped department query.
	/// </summary>
	public class wizardinicializartablasdep__datosexternos : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The group code is bound as NChar of length 3 and the RFC as NVarChar of length
				// 20, in the same order as the values passed at execute time.
				Object[] prmP003V4;
				prmP003V4 = new Object[] {
				new Object[] {"@AV12Mb_Epr_cod",SqlDbType.NChar,3,0} ,
				new Object[] {"@AV13RazonSocialRFC",SqlDbType.NVarChar,20,0}
				};
				// One row per department of the group; an empty RFC takes every issuer.
				def= new CursorDef[] {
					new CursorDef("P003V4", "SELECT [Departamento], MIN([rfcEmisor]) AS [rfcEmisor], [idGrupoEmpresarial] FROM dbo.[BF_CFDI] WHERE ([idGrupoEmpresarial] = @AV12Mb_Epr_cod) AND (@AV13RazonSocialRFC = '' OR [rfcEmisor] = @AV13RazonSocialRFC) GROUP BY [idGrupoEmpresarial], [Departamento] ORDER BY [Departamento] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies each column into slot 0 of its buffer and its null flag into the next slot.
		/// Columns 1 to 3 map to slots 0/1, 2/3 and 4/5.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						return;
			}
		}

		/// <summary>
		/// Parameter 1 is the group code and parameter 2 the RFC, taken from parms in the order
		/// executePrivate passes them.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

		public String getDataStoreName( )
		{
			return "DATOSEXTERNOS";
		}

	}

	/// <summary>
	/// Helper for the Default store. It holds the read and insert statements on WizardDepartamento
	/// and WizardNivelOrg that executePrivate uses by index.
	/// </summary>
	public class wizardinicializartablasdep__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter shapes: ids are Decimal(15,0), names NVarChar(150), the level type
				// NChar(3) and department codes NVarChar(40).
				Object[] prmP003V2;
				prmP003V2 = new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				};
				Object[] prmP003V3;
				prmP003V3 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelDesc",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardNivelTipo",SqlDbType.NChar,3,0} ,
				new Object[] {"@WizardNivelCod",SqlDbType.Decimal,15,0}
				};
				Object[] prmP003V5;
				prmP003V5 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardDepId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardDepNombre",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardDepCod",SqlDbType.NVarChar,40,0}
				};
				Object[] prmP003V6;
				prmP003V6 = new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				};
				Object[] prmP003V7;
				prmP003V7 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardDepId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardDepNombre",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardDepCod",SqlDbType.NVarChar,40,0}
				};
				// The array order fixes the cursor indexes; reordering it would change what each
				// execute call in executePrivate runs.
				def= new CursorDef[] {
					new CursorDef("P003V2", "SELECT TOP 1 [WizardId], [WizardDepId] FROM [WizardDepartamento] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003V3", "INSERT INTO [WizardNivelOrg]([WizardId], [WizardNivelId], [WizardNivelDesc], [WizardNivelTipo], [WizardNivelCod]) VALUES(@WizardId, @WizardNivelId, @WizardNivelDesc, @WizardNivelTipo, @WizardNivelCod)", GxErrorMask.GX_NOMASK,prmP003V3)
					,new CursorDef("P003V5", "INSERT INTO [WizardDepartamento]([WizardId], [WizardDepId], [WizardDepNombre], [WizardNivelId], [WizardDepCod]) VALUES(@WizardId, @WizardDepId, @WizardDepNombre, @WizardNivelId, @WizardDepCod)", GxErrorMask.GX_NOMASK,prmP003V5)
					,new CursorDef("P003V6", "SELECT [WizardDepNombre], [WizardId], [WizardDepId] FROM [WizardDepartamento] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003V6,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003V7", "INSERT INTO [WizardDepartamento]([WizardId], [WizardDepId], [WizardDepNombre], [WizardNivelId], [WizardDepCod]) VALUES(@WizardId, @WizardDepId, @WizardDepNombre, @WizardNivelId, @WizardDepCod)", GxErrorMask.GX_NOMASK,prmP003V7)
				};
			}
		}

		/// <summary>
		/// Only the two select cursors fill buffers. Cursor 0 writes WizardId and WizardDepId;
		/// cursor 3 writes name, WizardId and WizardDepId.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 3 :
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
					case 3 :
						// Both selects take a single WizardId parameter.
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// For the level insert, parms holds six entries for five SQL parameters.
					// parms[1] is the null flag and parms[2] the value for parameter 2.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(2, (long)parms[2]);
						}
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						stmt.SetParameter(5, (long)parms[5]);
						return;
					// Both department inserts share this binding. parms[3] is the null flag for
					// WizardNivelId and parms[4] its value, which shifts the code to parms[5].
					case 2 :
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(4, (long)parms[4]);
						}
						stmt.SetParameter(5, (string)parms[5]);
						return;
			}
		}

	}

}
