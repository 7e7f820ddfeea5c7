/*
 * Seeds the positions for a wizard run: if no WizardPuesto row exists yet for the given wizard id,
 * it inserts one organisational level into WizardNivelOrg and then one WizardPuesto row per
 * distinct position that the BF_CFDI table of the DatosExternos store holds for the business
 * group, optionally narrowed to one issuer RFC. The main class drives the work in executePrivate,
 * reading and writing through two DataStoreProvider objects whose helper classes below hold the
 * SQL text, the parameter binding and the mapping of result columns. Callers use execute or
 * executeUdp for a synchronous run, or executeSubmit to run a separate instance on the thread
 * pool. initialize must run before executePrivate because it creates the providers and the result
 * buffers they fill.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.servicios
{
	/// <summary>
	/// Inputs, row values and results all live in instance fields that executePrivate reads and
	/// writes, and executeSubmit hands the background run a fresh instance rather than this one.
	/// </summary>
	public class wizardinicializartablaspue : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public wizardinicializartablaspue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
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
		/// Nested use: shares the caller's context, and IsMain = false makes cleanup skip closing
		/// its connections.
		/// </summary>
		public wizardinicializartablaspue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSPModelo = this.context.GetDataStore("SPModelo");
			dsTEST = this.context.GetDataStore("TEST");
			dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
			dsDataStore3 = this.context.GetDataStore("DataStore3");
			dsDataStore2 = this.context.GetDataStore("DataStore2");
			dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
			dsDatosExternos = this.context.GetDataStore("DatosExternos");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields, resets status and message, builds the providers through
		/// initialize, runs the work, and then copies status and message back to the out
		/// parameters.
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
		/// Runs the same work as execute; the message is written into the aP5_mensaje field and is
		/// also returned from AV28mensaje instead of through an out parameter.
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

		public void executeSubmit( long aP0_WizardId ,
								   string aP1_Mb_Epr_cod ,
								   string aP2_RazonSocialRFC ,
								   string aP3_WizardUsuario ,
								   out short aP4_status ,
								   out string aP5_mensaje )
		{
			wizardinicializartablaspue objwizardinicializartablaspue;
			objwizardinicializartablaspue = new wizardinicializartablaspue();
			objwizardinicializartablaspue.AV9WizardId = aP0_WizardId;
			objwizardinicializartablaspue.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			objwizardinicializartablaspue.AV13RazonSocialRFC = aP2_RazonSocialRFC;
			objwizardinicializartablaspue.AV29WizardUsuario = aP3_WizardUsuario;
			objwizardinicializartablaspue.AV27status = 0 ;
			objwizardinicializartablaspue.AV28mensaje = "" ;
			// Copies the submit settings of the calling context into the new instance's own
			// context before initialize builds providers on it.
			objwizardinicializartablaspue.context.SetSubmitInitialConfig(context);
			objwizardinicializartablaspue.initialize();
			// The new instance runs executePrivateCatch on a thread-pool thread, with the current
			// culture carried over by PropagateCulture.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objwizardinicializartablaspue);
			// These out values are read from this instance right after queueing, not from the
			// background run, so they reflect this object's own status and message.
			aP4_status=this.AV27status;
			aP5_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log under "Design" and then
		/// rethrown, so it still leaves the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wizardinicializartablaspue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Seeding happens only when the wizard has no WizardPuesto row yet, so a second call with
		/// the same id inserts nothing and still reports the OK message.
		/// </summary>
		void executePrivate( )
		{
			AV27status = 0 ;
			AV28mensaje = context.GetMessage( "OK", "");
			AV19isExiste = false ;
			/* Using cursor P003W2 */
			pr_default.execute(0, new Object[] {AV9WizardId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A18WizardId = P003W2_A18WizardId[0] ;
				A34WizardPuestoId = P003W2_A34WizardPuestoId[0] ;
				AV19isExiste = true ;
				break;
			}
			pr_default.close(0);
			if ( ! AV19isExiste )
			{
				// The level row has fixed values: id 2, code 1 and type PUE, with its description
				// obtained through context.GetMessage.
				A18WizardId = AV9WizardId ;
				A183WizardNivelId = 2 ;
				// A false null flag makes setParameters bind the value 2 instead of writing NULL.
				n183WizardNivelId = false ;
				A189WizardNivelDesc = context.GetMessage( "PRIMER NIVEL PUESTOS", "");
				A190WizardNivelTipo = "PUE" ;
				A192WizardNivelCod = 1 ;
				/* Using cursor P003W3 */
				pr_default.execute(1, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId, A189WizardNivelDesc, A190WizardNivelTipo, A192WizardNivelCod});
				pr_default.close(1);
				// Marks WizardNivelOrg as modified in the Default store's smart cache, so that
				// later reads do not use stale cached results.
				dsDefault.SmartCacheProvider.SetUpdated("WizardNivelOrg") ;
				// An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message, and any
				// other status clears the error. Neither branch changes AV27status or AV28mensaje.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				// Commits the level row on its own, before any position is read, so the level
				// remains even if a later position insert fails.
				context.CommitDataStores("servicios.wizardinicializartablaspue",pr_default);
				// Position ids start at 1 in each run, because the counter is incremented before
				// it is first used.
				AV20id = 0 ;
				/* Using cursor P003W4 */
				pr_datosexternos.execute(0, new Object[] {AV12Mb_Epr_cod, AV13RazonSocialRFC});
				while ( (pr_datosexternos.getStatus(0) != 101) )
				{
					A60Puesto = P003W4_A60Puesto[0] ;
					n60Puesto = P003W4_n60Puesto[0] ;
					A43rfcEmisor = P003W4_A43rfcEmisor[0] ;
					n43rfcEmisor = P003W4_n43rfcEmisor[0] ;
					A76idGrupoEmpresarial = P003W4_A76idGrupoEmpresarial[0] ;
					n76idGrupoEmpresarial = P003W4_n76idGrupoEmpresarial[0] ;
					AV20id = (long)(AV20id+1) ;
					A18WizardId = AV9WizardId ;
					A34WizardPuestoId = AV20id ;
					// The code is the first three letters of the trimmed, upper-cased name
					// followed by the id without padding; for example, "  contador " with id 12
					// gives "CON" + "12" = "CON12".
					A191WizardPuestoCodigo = StringUtil.Substring( StringUtil.Upper( StringUtil.Trim( A60Puesto)), 1, 3) + StringUtil.Trim( StringUtil.Str( (decimal)(AV20id), 15, 0)) ;
					A128WizardPuestoNombre = StringUtil.Trim( A60Puesto) ;
					// Every position is attached to level 2, the level inserted just above.
					A183WizardNivelId = 2 ;
					n183WizardNivelId = false ;
					/* Using cursor P003W5 */
					pr_default.execute(2, new Object[] {A18WizardId, A34WizardPuestoId, A128WizardPuestoNombre, A191WizardPuestoCodigo, n183WizardNivelId, A183WizardNivelId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("WizardPuesto") ;
					// A failed insert only sets Gx_err and the message for that row, and the loop
					// still moves on to the next position.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
					pr_datosexternos.readNext(0);
				}
				pr_datosexternos.close(0);
				// A single commit covers all position rows and is made after the source cursor is
				// closed.
				context.CommitDataStores("servicios.wizardinicializartablaspue",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance that owns its context, then ends the
		/// procedure through exitApplication.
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
		/// Resets the fields and allocates one-element arrays that the providers overwrite on each
		/// fetch. Each inner array in an Object[][] belongs to the cursor index at the same
		/// position, and its element order must match the buf indexes used by the helper's
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			AV28mensaje = "";
			scmdbuf = "";
			P003W2_A18WizardId = new long[1] ;
			P003W2_A34WizardPuestoId = new long[1] ;
			A189WizardNivelDesc = "";
			A190WizardNivelTipo = "";
			Gx_emsg = "";
			P003W4_A60Puesto = new string[] {""} ;
			P003W4_n60Puesto = new bool[] {false} ;
			P003W4_A43rfcEmisor = new string[] {""} ;
			P003W4_n43rfcEmisor = new bool[] {false} ;
			P003W4_A76idGrupoEmpresarial = new string[] {""} ;
			P003W4_n76idGrupoEmpresarial = new bool[] {false} ;
			A60Puesto = "";
			A43rfcEmisor = "";
			A76idGrupoEmpresarial = "";
			A191WizardPuestoCodigo = "";
			A128WizardPuestoNombre = "";
			pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablaspue__spmodelo(), new Object[][] {
			}
			);
			pr_test = new DataStoreProvider(context, new wizardinicializartablaspue__test(), new Object[][] {
			}
			);
			pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablaspue__bovedafiscal(), new Object[][] {
			}
			);
			pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablaspue__datastore3(), new Object[][] {
			}
			);
			pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablaspue__datastore2(), new Object[][] {
			}
			);
			pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablaspue__azurebovedaf(), new Object[][] {
			}
			);
			// Holds six buffers: value and null flag, in turn, for Puesto, rfcEmisor and
			// idGrupoEmpresarial.
			pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablaspue__datosexternos(), new Object[][] {
				new Object[] {
				P003W4_A60Puesto, P003W4_n60Puesto, P003W4_A43rfcEmisor, P003W4_n43rfcEmisor, P003W4_A76idGrupoEmpresarial, P003W4_n76idGrupoEmpresarial
				}
			}
			);
			// Cursor 0 fills the two id buffers; cursors 1 and 2 are inserts that return no
			// columns, so their entries are empty.
			pr_default = new DataStoreProvider(context, new wizardinicializartablaspue__default(),
				new Object[][] {
					new Object[] {
					P003W2_A18WizardId, P003W2_A34WizardPuestoId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Stays 0 on every path of executePrivate and is returned through aP4_status.
		/// </summary>
		private short AV27status ;
		private int GX_INS36 ;
		private int GX_INS24 ;
		private long AV9WizardId ;
		private long A18WizardId ;
		private long A34WizardPuestoId ;
		private long A183WizardNivelId ;
		private long A192WizardNivelCod ;
		/// <summary>
		/// Running position counter and the WizardPuestoId assigned to the current source row.
		/// </summary>
		private long AV20id ;
		private string AV12Mb_Epr_cod ;
		private string scmdbuf ;
		private string A190WizardNivelTipo ;
		private string Gx_emsg ;
		/// <summary>
		/// Set when cursor 0 finds an existing position, which skips all seeding.
		/// </summary>
		private bool AV19isExiste ;
		private bool n183WizardNivelId ;
		private bool n60Puesto ;
		private bool n43rfcEmisor ;
		private bool n76idGrupoEmpresarial ;
		private string AV28mensaje ;
		private string A60Puesto ;
		private string A43rfcEmisor ;
		private string A76idGrupoEmpresarial ;
		private string AV13RazonSocialRFC ;
		private string AV29WizardUsuario ;
		private string A189WizardNivelDesc ;
		private string A191WizardPuestoCodigo ;
		private string A128WizardPuestoNombre ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers that pr_default fills from cursor 0, copied into A18WizardId
		/// and A34WizardPuestoId.
		/// </summary>
		private long[] P003W2_A18WizardId ;
		private long[] P003W2_A34WizardPuestoId ;
		private IDataStoreProvider pr_datosexternos ;
		private string[] P003W4_A60Puesto ;
		private bool[] P003W4_n60Puesto ;
		private string[] P003W4_A43rfcEmisor ;
		private bool[] P003W4_n43rfcEmisor ;
		private string[] P003W4_A76idGrupoEmpresarial ;
		private bool[] P003W4_n76idGrupoEmpresarial ;
		private short aP4_status ;
		/// <summary>
		/// Receives the out message when executeUdp forwards to execute.
		/// </summary>
		private string aP5_mensaje ;
		private IDataStoreProvider pr_spmodelo ;
		private IDataStoreProvider pr_test ;
		private IDataStoreProvider pr_bovedafiscal ;
		private IDataStoreProvider pr_datastore3 ;
		private IDataStoreProvider pr_datastore2 ;
		private IDataStoreProvider pr_azurebovedaf ;
	}

	/// <summary>
	/// Helper for a store that this procedure runs no statements against: it has no cursors, no
	/// parameters and no results, and supplies only its name.
	/// </summary>
	public class wizardinicializartablaspue__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Built once per helper type on the first getCursors call, then shared by all instances of
		/// that type.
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

		public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public  void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "SPMODELO";
		}

	}

	/// <summary>
	/// Same empty shape as the SPMODELO helper, for the TEST store.
	/// </summary>
	public class wizardinicializartablaspue__test : DataStoreHelperBase, IDataStoreHelper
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

		public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public  void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "TEST";
		}

	}

	/// <summary>
	/// Same empty shape, for the BOVEDAFISCAL store.
	/// </summary>
	public class wizardinicializartablaspue__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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

		public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public  void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "BOVEDAFISCAL";
		}

	}

	/// <summary>
	/// Same empty shape, for the DATASTORE3 store.
	/// </summary>
	public class wizardinicializartablaspue__datastore3 : DataStoreHelperBase, IDataStoreHelper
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

		public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public  void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "DATASTORE3";
		}

	}

	/// <summary>
	/// Same empty shape, for the DATASTORE2 store.
	/// </summary>
	public class wizardinicializartablaspue__datastore2 : DataStoreHelperBase, IDataStoreHelper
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

		public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public  void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "DATASTORE2";
		}

	}

	/// <summary>
	/// Same empty shape, for the AZUREBOVEDAF store.
	/// </summary>
	public class wizardinicializartablaspue__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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

		public  void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public  void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "AZUREBOVEDAF";
		}

	}

	/// <summary>
	/// Defines the single read cursor that the procedure runs against the DatosExternos store.
	/// </summary>
	public class wizardinicializartablaspue__datosexternos : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 is the read-only ForEachCursor that pr_datosexternos.execute(0, ...) opens.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003W4;
				// The group code is bound as a fixed 3-character NChar, and the RFC as an NVarChar
				// of up to 20 characters.
				prmP003W4 = new Object[] {
				new Object[] {"@AV12Mb_Epr_cod",SqlDbType.NChar,3,0} ,
				new Object[] {"@AV13RazonSocialRFC",SqlDbType.NVarChar,20,0}
				};
				// One row per position of the group; an empty RFC takes every issuer.
				def= new CursorDef[] {
					new CursorDef("P003W4", "SELECT [Puesto], MIN([rfcEmisor]) AS [rfcEmisor], [idGrupoEmpresarial] FROM dbo.[BF_CFDI] WHERE ([idGrupoEmpresarial] = @AV12Mb_Epr_cod) AND (@AV13RazonSocialRFC = '' OR [rfcEmisor] = @AV13RazonSocialRFC) GROUP BY [idGrupoEmpresarial], [Puesto] ORDER BY [Puesto] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 are Puesto, rfcEmisor and idGrupoEmpresarial in SELECT order.
					// Each value is followed by its null flag, matching the six buffers set up in
					// initialize.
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

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Binds the group code and then the RFC; the RFC parameter appears twice
						// in the SQL under one name, so this single binding serves both uses.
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
	/// Helper for the Default store: index 0 is the existence check, index 1 the level insert, and
	/// index 2 the position insert, in the same order as the CursorDef array.
	/// </summary>
	public class wizardinicializartablaspue__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003W2;
				// The wizard id is bound as decimal(15,0), wide enough for every long value the
				// caller passes through.
				prmP003W2 = new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				};
				Object[] prmP003W3;
				prmP003W3 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelDesc",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardNivelTipo",SqlDbType.NChar,3,0} ,
				new Object[] {"@WizardNivelCod",SqlDbType.Decimal,15,0}
				};
				Object[] prmP003W5;
				prmP003W5 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardPuestoId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardPuestoNombre",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardPuestoCodigo",SqlDbType.NVarChar,40,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				};
				// The TOP 1 query and its buffer size of 1 limit the existence check to one
				// fetched row.
				def= new CursorDef[] {
					new CursorDef("P003W2", "SELECT TOP 1 [WizardId], [WizardPuestoId] FROM [WizardPuesto] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003W2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003W3", "INSERT INTO [WizardNivelOrg]([WizardId], [WizardNivelId], [WizardNivelDesc], [WizardNivelTipo], [WizardNivelCod]) VALUES(@WizardId, @WizardNivelId, @WizardNivelDesc, @WizardNivelTipo, @WizardNivelCod)", GxErrorMask.GX_NOMASK,prmP003W3)
					,new CursorDef("P003W5", "INSERT INTO [WizardPuesto]([WizardId], [WizardPuestoId], [WizardPuestoNombre], [WizardPuestoCodigo], [WizardNivelId]) VALUES(@WizardId, @WizardPuestoId, @WizardPuestoNombre, @WizardPuestoCodigo, @WizardNivelId)", GxErrorMask.GX_NOMASK,prmP003W5)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Copies WizardId and WizardPuestoId into the two long buffers allocated for
					// cursor 0 in initialize.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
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
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// The level insert takes parms in the order the caller built them: wizard id,
					// null flag, level id, description, type and code.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						// When the null flag in parms[1] is true, WizardNivelId is written as NULL
						// and parms[2] is ignored; the caller sets the flag to false, so 2 is
						// written.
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
					// The position insert takes wizard id, position id, name, code, null flag and
					// level id, in that order.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						// The null flag in parms[4] chooses between writing NULL and writing
						// parms[5] for the WizardNivelId column.
						if ( (bool)parms[4] )
						{
							stmt.setNull( 5 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(5, (long)parms[5]);
						}
						return;
			}
		}

	}

}
