/*
 * Builds the WizardNomina rows for one wizard run from the distinct payroll combinations of a
 * business group found in the BF_CFDI table of the DatosExternos store. Callers go through execute
 * (runs now) or executeSubmit (queued on the thread pool). executePrivate then walks the P003Z2
 * cursor, derives a description and a code for each row with lookup procedures, and inserts one
 * WizardNomina row per fetched row through the Default store, committing once after the loop. Rows
 * arrive through one-element buffer arrays that initialize creates and hands to the DatosExternos
 * provider, so initialize must run before executePrivate. The helpers for SPModelo, TEST,
 * BovedaFiscal, DataStore3, DataStore2 and AzureBovedaF define no cursors.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.servicios {
	/// <summary>
	/// Procedure object holding the inputs, the per-row working values, the cursor buffers and one
	/// provider per data store.
	/// </summary>
	public class wizardinicializartablasnom : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates and loads its own context and sets IsMain, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public wizardinicializartablasnom( )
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
		/// Nested entry: it shares the caller's context, and IsMain false makes cleanup leave those
		/// connections open for the caller.
		/// </summary>
		public wizardinicializartablasnom( IGxContext context )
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
		/// Runs synchronously on this instance. status and mensaje come back as executePrivate
		/// leaves them.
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
			// initialize must come before executePrivate, because it builds the buffers and
			// providers the loop reads and writes.
			initialize();
			executePrivate();
			aP4_status=this.AV27status;
			aP5_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Same run as execute, but the message is the return value. The out message lands in the
		/// aP5_mensaje field, and AV28mensaje holds the same text.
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
			wizardinicializartablasnom objwizardinicializartablasnom;
			// A fresh instance from the parameterless constructor has its own context and IsMain
			// true, so the background run closes its own connections.
			objwizardinicializartablasnom = new wizardinicializartablasnom();
			objwizardinicializartablasnom.AV9WizardId = aP0_WizardId;
			objwizardinicializartablasnom.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			objwizardinicializartablasnom.AV13RazonSocialRFC = aP2_RazonSocialRFC;
			objwizardinicializartablasnom.AV29WizardUsuario = aP3_WizardUsuario;
			objwizardinicializartablasnom.AV27status = 0 ;
			objwizardinicializartablasnom.AV28mensaje = "" ;
			objwizardinicializartablasnom.context.SetSubmitInitialConfig(context);
			objwizardinicializartablasnom.initialize();
			// The work item runs executePrivateCatch on a pool thread with the new object as its
			// state. This method returns without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwizardinicializartablasnom);
			// These out values are read from this instance's fields, not from the queued object,
			// so they carry none of the background run's results.
			aP4_status=this.AV27status;
			aP5_mensaje=this.AV28mensaje;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wizardinicializartablasnom)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under the Design category, then rethrows it on the pool
				// thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// One pass over the group's cursor rows. Each row yields one insert numbered by AV20id,
		/// and the commit and cleanup run only after the last row.
		/// </summary>
		void executePrivate( )
		{
			AV27status = 0 ;
			// status and message are not touched again in this method. The result of each insert
			// goes only to context.Gx_err and Gx_emsg.
			AV28mensaje = context.GetMessage( "OK", "");
			// The counter restarts at 0 on every run, so WizardNominaId goes 1, 2, 3… in cursor
			// order. The cursor gets the group code and the RFC, but only the group code is bound
			// (see setParameters).
			AV20id = 0;
			/* Using cursor P003Z2 */
			pr_datosexternos.execute(0, new Object[] {AV12Mb_Epr_cod, AV13RazonSocialRFC});
			// A status of 101 means no more rows. readNext at the bottom of the loop refills the
			// buffers.
			while ( (pr_datosexternos.getStatus(0) != 101) )
			{
				// Each fetch overwrites element 0 of every P003Z2 buffer, so the values are copied
				// out before the next readNext.
				A43rfcEmisor = P003Z2_A43rfcEmisor[0] ;
				n43rfcEmisor = P003Z2_n43rfcEmisor[0] ;
				A76idGrupoEmpresarial = P003Z2_A76idGrupoEmpresarial[0] ;
				n76idGrupoEmpresarial = P003Z2_n76idGrupoEmpresarial[0] ;
				A62TipoJornada = P003Z2_A62TipoJornada[0] ;
				n62TipoJornada = P003Z2_n62TipoJornada[0] ;
				A73Sindicalizado = P003Z2_A73Sindicalizado[0] ;
				n73Sindicalizado = P003Z2_n73Sindicalizado[0] ;
				A63PeriodicidadPago = P003Z2_A63PeriodicidadPago[0] ;
				n63PeriodicidadPago = P003Z2_n63PeriodicidadPago[0] ;
				A72DescCompania = P003Z2_A72DescCompania[0] ;
				n72DescCompania = P003Z2_n72DescCompania[0] ;
				AV20id = (long)(AV20id+1);
				// The trimmed text is parsed as a number with "." as the decimal separator, and
				// the cast to long drops any fraction. For example, "04" gives 4.
				AV30PeriodicidadPagoId = (long)(NumberUtil.Val( StringUtil.Trim( A63PeriodicidadPago), "."));
				// The RFC input is replaced by this row's issuer RFC, so the lookups and the
				// insert below use each row's own issuer.
				AV13RazonSocialRFC = StringUtil.Trim( A43rfcEmisor);
				// Puts the RazonSocial id for the row's RFC into AV31RazonSocialId. The id that is
				// inserted comes from the second lookup further down.
				new GeneXus.Programs.pgetrazonsocialxrfc(context ).execute(  AV13RazonSocialRFC, out  AV31RazonSocialId) ;
				// False only when the trimmed, lower-cased value equals the localized "no" text.
				// "No " gives false; "SI" or an empty value gives true.
				AV33WizardNominaSindicalizado = (bool)(((StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( A73Sindicalizado)), context.GetMessage( "no", ""))==0) ? (int)(0) : 1)!=0);
				AV40NombreEmpresa = StringUtil.Upper( StringUtil.Trim( A72DescCompania));
				// Splits the upper-cased company name on single spaces.
				AV41PartesChar = GxRegex.Split(AV40NombreEmpresa," ");
				if ( AV41PartesChar.Count >= 1 )
				{
					// GxSimpleCollection is 1-based, so Item(1) is the first word. "ACME SERVICIOS
					// SA" becomes "ACME".
					AV40NombreEmpresa = StringUtil.Trim( (string)(AV41PartesChar.Item(1)));
				}
				AV39TipoJornadaID = (long)(NumberUtil.Val( StringUtil.Trim( A62TipoJornada), "."));
				new GeneXus.Programs.pgettipojornadadesc(context ).execute(  AV39TipoJornadaID, out  AV42TipoJornadaDesc) ;
				new GeneXus.Programs.pgetperiodicidaddesc(context ).execute(  AV30PeriodicidadPagoId, out  AV43PeriodicidadPagoDesc) ;
				// The description is assembled piece by piece. With "ACME", a periodicity
				// description "Quincenal", a jornada description "Diurna" and a unionized row, it
				// reads "ACME Quincenal JD  SIND".
				AV34WizardNominaDesc = AV40NombreEmpresa + " ";
				AV34WizardNominaDesc = AV34WizardNominaDesc + AV43PeriodicidadPagoDesc + " ";
				// Substring is 1-based here, so only the first letter of the upper-cased jornada
				// description follows the J text.
				AV34WizardNominaDesc = AV34WizardNominaDesc + context.GetMessage( "J", "") + StringUtil.Substring( StringUtil.Trim( StringUtil.Upper( AV42TipoJornadaDesc)), 1, 1) + " ";
				// " SIND" starts with its own space after the trailing space above, so it is
				// preceded by two spaces.
				AV34WizardNominaDesc = AV34WizardNominaDesc + (AV33WizardNominaSindicalizado ? context.GetMessage( " SIND", "") : "");
				// Narrowed to short for the numeric picture below.
				AV44ID999 = (short)(AV20id);
				// Picture "ZZ99" blanks leading zeros but always shows the last two digits, and
				// Trim removes the blanks. Row 3 with "Quincenal" gives "03QUINCENAL", and row 12
				// gives "12QUINCENAL".
				AV32WizardNominaCod = StringUtil.Trim( context.localUtil.Format( (decimal)(AV44ID999), "ZZ99"))+StringUtil.Upper( StringUtil.Trim( AV43PeriodicidadPagoDesc));
				/*
					INSERT RECORD ON TABLE WizardNomina

				*/
				A18WizardId = AV9WizardId;
				// The per-run counter is the row key together with the wizard id.
				A22WizardNominaId = AV20id;
				A137WizardNominaCod = AV32WizardNominaCod;
				A138WizardNominaDesc = AV34WizardNominaDesc;
				A10PeriodicidadPagoId = AV30PeriodicidadPagoId;
				// The null indicators are cleared so these foreign-key columns are written with
				// the parsed values.
				n10PeriodicidadPagoId = false ;
				A197TipoJornadaId = AV39TipoJornadaID;
				n197TipoJornadaId = false ;
				// Second lookup for the same RFC; its result is the RazonSocialID that gets
				// inserted.
				new GeneXus.Programs.pgetrazonsocialxrfc(context ).execute(  AV13RazonSocialRFC, out  A11RazonSocialID) ;
				n11RazonSocialID = false ;
				A151WizardNominaSindicalizado = AV33WizardNominaSindicalizado;
				/* Using cursor P003Z4 */
				pr_default.execute(0, new Object[] {A18WizardId, A22WizardNominaId, A137WizardNominaCod, A138WizardNominaDesc, n11RazonSocialID, A11RazonSocialID, n10PeriodicidadPagoId, A10PeriodicidadPagoId, A151WizardNominaSindicalizado, n197TipoJornadaId, A197TipoJornadaId});
				// The insert cursor is closed right after executing, and its status is still read
				// below.
				pr_default.close(0);
				// Marks WizardNomina as changed in the Default store's smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("WizardNomina") ;
				// Status 1 from the insert is turned into Gx_err 1 and the GXM_noupdate message.
				// The loop goes on to the next row either way.
				if ( (pr_default.getStatus(0) == 1) )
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
			// All inserts of the run are committed together here, under this procedure's name.
			context.CommitDataStores( "servicios.wizardinicializartablasnom", pr_default);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone run, then ends the procedure through
		/// exitApplication.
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
		/// Resets the working values and creates the cursor buffers and the provider for each data
		/// store. The execute paths call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV28mensaje = "";
			scmdbuf = "";
			// One-element arrays. The DatosExternos provider writes each fetched row into element
			// 0, paired with a was-null flag per column.
			P003Z2_A43rfcEmisor = new string[] {""} ;
			P003Z2_n43rfcEmisor = new bool[] {false} ;
			P003Z2_A76idGrupoEmpresarial = new string[] {""} ;
			P003Z2_n76idGrupoEmpresarial = new bool[] {false} ;
			P003Z2_A62TipoJornada = new string[] {""} ;
			P003Z2_n62TipoJornada = new bool[] {false} ;
			P003Z2_A73Sindicalizado = new string[] {""} ;
			P003Z2_n73Sindicalizado = new bool[] {false} ;
			P003Z2_A63PeriodicidadPago = new string[] {""} ;
			P003Z2_n63PeriodicidadPago = new bool[] {false} ;
			P003Z2_A72DescCompania = new string[] {""} ;
			P003Z2_n72DescCompania = new bool[] {false} ;
			A43rfcEmisor = "";
			A76idGrupoEmpresarial = "";
			A62TipoJornada = "";
			A73Sindicalizado = "";
			A63PeriodicidadPago = "";
			A72DescCompania = "";
			AV40NombreEmpresa = "";
			AV41PartesChar = new GxSimpleCollection<string>();
			AV42TipoJornadaDesc = "";
			AV43PeriodicidadPagoDesc = "";
			AV34WizardNominaDesc = "";
			AV32WizardNominaCod = "";
			A137WizardNominaCod = "";
			A138WizardNominaDesc = "";
			Gx_emsg = "";
			// These providers are created with no buffers, matching helpers that define no
			// cursors.
			pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablasnom__spmodelo(),
				new Object[][] {
				}
			);
			pr_test = new DataStoreProvider(context, new wizardinicializartablasnom__test(),
				new Object[][] {
				}
			);
			pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablasnom__bovedafiscal(),
				new Object[][] {
				}
			);
			pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablasnom__datastore3(),
				new Object[][] {
				}
			);
			pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablasnom__datastore2(),
				new Object[][] {
				}
			);
			pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablasnom__azurebovedaf(),
				new Object[][] {
				}
			);
			// The buffer order must match the buf indexes in getResults: the value at an even
			// index, its null flag at the next odd index.
			pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablasnom__datosexternos(),
				new Object[][] {
				new Object[] {
				P003Z2_A43rfcEmisor, P003Z2_n43rfcEmisor, P003Z2_A76idGrupoEmpresarial, P003Z2_n76idGrupoEmpresarial, P003Z2_A62TipoJornada, P003Z2_n62TipoJornada, P003Z2_A73Sindicalizado, P003Z2_n73Sindicalizado, P003Z2_A63PeriodicidadPago, P003Z2_n63PeriodicidadPago,
				P003Z2_A72DescCompania, P003Z2_n72DescCompania
				}
			}
			);
			// One cursor slot with an empty buffer list, used for the WizardNomina insert.
			pr_default = new DataStoreProvider(context, new wizardinicializartablasnom__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV27status ;
		/// <summary>
		/// Short copy of the row counter, used only for the "ZZ99" formatting.
		/// </summary>
		private short AV44ID999 ;
		private int GX_INS22 ;
		private long AV9WizardId ;
		/// <summary>
		/// Row counter of the current run, the source of WizardNominaId and of the code prefix.
		/// </summary>
		private long AV20id ;
		private long AV30PeriodicidadPagoId ;
		private long AV31RazonSocialId ;
		private long AV39TipoJornadaID ;
		private long A18WizardId ;
		private long A22WizardNominaId ;
		private long A10PeriodicidadPagoId ;
		private long A197TipoJornadaId ;
		private long A11RazonSocialID ;
		private string AV12Mb_Epr_cod ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private bool n43rfcEmisor ;
		private bool n76idGrupoEmpresarial ;
		private bool n62TipoJornada ;
		private bool n73Sindicalizado ;
		private bool n63PeriodicidadPago ;
		private bool n72DescCompania ;
		private bool AV33WizardNominaSindicalizado ;
		private bool n10PeriodicidadPagoId ;
		private bool n197TipoJornadaId ;
		private bool n11RazonSocialID ;
		private bool A151WizardNominaSindicalizado ;
		private string AV28mensaje ;
		private string A43rfcEmisor ;
		private string A76idGrupoEmpresarial ;
		private string A62TipoJornada ;
		private string A73Sindicalizado ;
		private string A63PeriodicidadPago ;
		private string A72DescCompania ;
		/// <summary>
		/// Starts as the caller's RFC and is overwritten with each row's issuer RFC.
		/// </summary>
		private string AV13RazonSocialRFC ;
		private string AV29WizardUsuario ;
		private string AV40NombreEmpresa ;
		private string AV42TipoJornadaDesc ;
		private string AV43PeriodicidadPagoDesc ;
		private string AV34WizardNominaDesc ;
		private string AV32WizardNominaCod ;
		private string A137WizardNominaCod ;
		private string A138WizardNominaDesc ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_datosexternos ;
		private string[] P003Z2_A43rfcEmisor ;
		private bool[] P003Z2_n43rfcEmisor ;
		private string[] P003Z2_A76idGrupoEmpresarial ;
		private bool[] P003Z2_n76idGrupoEmpresarial ;
		private string[] P003Z2_A62TipoJornada ;
		private bool[] P003Z2_n62TipoJornada ;
		private string[] P003Z2_A73Sindicalizado ;
		private bool[] P003Z2_n73Sindicalizado ;
		private string[] P003Z2_A63PeriodicidadPago ;
		private bool[] P003Z2_n63PeriodicidadPago ;
		private string[] P003Z2_A72DescCompania ;
		private bool[] P003Z2_n72DescCompania ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Target of execute's status out parameter when a method passes the field.
		/// </summary>
		private short aP4_status ;
		/// <summary>
		/// Receives the message when executeUdp calls execute.
		/// </summary>
		private string aP5_mensaje ;
		/// <summary>
		/// Words of the upper-cased company name, 1-based.
		/// </summary>
		private GxSimpleCollection<string> AV41PartesChar ;
		private IDataStoreProvider pr_spmodelo ;
		private IDataStoreProvider pr_test ;
		private IDataStoreProvider pr_bovedafiscal ;
		private IDataStoreProvider pr_datastore3 ;
		private IDataStoreProvider pr_datastore2 ;
		private IDataStoreProvider pr_azurebovedaf ;
	}

	/// <summary>
	/// Helper for the SPModelo store; it defines no cursors, so its result and parameter methods
	/// have nothing to handle.
	/// </summary>
	public class wizardinicializartablasnom__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Filled once on first use and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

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
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "SPMODELO";
		}

		public wizardinicializartablasnom__spmodelo( ) : base()
		{
		}

	}

	/// <summary>
	/// Helper for the TEST store; it defines no cursors.
	/// </summary>
	public class wizardinicializartablasnom__test : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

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
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "TEST";
		}

		public wizardinicializartablasnom__test( ) : base()
		{
		}

	}

	/// <summary>
	/// Helper for the BovedaFiscal store; it defines no cursors.
	/// </summary>
	public class wizardinicializartablasnom__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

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
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "BOVEDAFISCAL";
		}

		public wizardinicializartablasnom__bovedafiscal( ) : base()
		{
		}

	}

	/// <summary>
	/// Helper for DataStore3; it defines no cursors.
	/// </summary>
	public class wizardinicializartablasnom__datastore3 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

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
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "DATASTORE3";
		}

		public wizardinicializartablasnom__datastore3( ) : base()
		{
		}

	}

	/// <summary>
	/// Helper for DataStore2; it defines no cursors.
	/// </summary>
	public class wizardinicializartablasnom__datastore2 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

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
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "DATASTORE2";
		}

		public wizardinicializartablasnom__datastore2( ) : base()
		{
		}

	}

	/// <summary>
	/// Helper for the AzureBovedaF store; it defines no cursors.
	/// </summary>
	public class wizardinicializartablasnom__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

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
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "AZUREBOVEDAF";
		}

		public wizardinicializartablasnom__azurebovedaf( ) : base()
		{
		}

	}

	/// <summary>
	/// Helper for the DatosExternos store, defining the single read cursor P003Z2 that
	/// executePrivate loops over.
	/// </summary>
	public class wizardinicializartablasnom__datosexternos : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Cursor 0 is a read-only loop cursor over def[0], matching the index 0 that
			// executePrivate uses.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003Z2;
				// The group code is bound as an NChar parameter of length 3.
				prmP003Z2 = new Object[] {
				new Object[] {"@AV12Mb_Epr_cod",SqlDbType.NChar,3,0}
				};
				// Every payroll of the group in one pass, whatever RFC the call is for: the ids run
				// from 1 on each call, so the first call numbers the payrolls of all the group's
				// issuers and a later call for another issuer finds its payrolls in place.
				def= new CursorDef[] {
					new CursorDef("P003Z2", "SELECT DISTINCT [rfcEmisor], [idGrupoEmpresarial], [TipoJornada], [Sindicalizado], [PeriodicidadPago], [DescCompania] FROM dbo.[BF_CFDI] WHERE [idGrupoEmpresarial] = @AV12Mb_Epr_cod ORDER BY [rfcEmisor], [PeriodicidadPago], [TipoJornada], [Sindicalizado], [DescCompania] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Z2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into the buffers from initialize. Column n goes to buf[2n-2], and
		/// its null flag goes to buf[2n-1].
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
						((string[]) buf[6])[0] = rslt.getVarchar(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getVarchar(5);
						((bool[]) buf[9])[0] = rslt.wasNull(5);
						((string[]) buf[10])[0] = rslt.getVarchar(6);
						((bool[]) buf[11])[0] = rslt.wasNull(6);
						return;
			}
		}

		/// <summary>
		/// Binds the cursor's parameters from the array executePrivate passes.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Only parms[0], the group code, is bound. The RFC in parms[1] has no
						// placeholder in the query.
						stmt.SetParameter(1, (string)parms[0]);
						return;
			}
		}

		public String getDataStoreName( )
		{
			return "DATOSEXTERNOS";
		}

	}

}
