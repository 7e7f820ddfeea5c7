/*
 * Runs one query on the Default store and, only when it finds nothing, two inserts. Cursor 0 looks
 * for a row of the wizard that has a WizardCentroCostoId; if one exists the run does nothing more,
 * so a second call inserts nothing. Otherwise cursor 1 writes the level row (WizardNivelOrg) and
 * cursor 2 the cost-centre row (WizardCentroCostos), each followed by a commit. execute runs on
 * the calling thread; executeSubmit queues a new instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
	/// <summary>
	/// Sets up one wizard's cost centres on first run: level 3 of type "CCO" and the single cost
	/// centre 1 that every employee copied from the external data is attached to. The external data
	/// has no cost centres, so nothing is read from it.
	/// </summary>
	public class wizardinicializartablasccos : GXProcedure
	{
		/// <summary>
		/// Opens its own context and marks itself main, so cleanup closes the connections. All
		/// three data stores are looked up, but only the Default provider runs cursors.
		/// </summary>
		public wizardinicializartablasccos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
			dsDatosExternos = context.GetDataStore("DatosExternos");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, whose connections stay open after cleanup.
		/// </summary>
		public wizardinicializartablasccos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
			dsDatosExternos = context.GetDataStore("DatosExternos");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_WizardId ,
							 string aP1_Mb_Epr_cod ,
							 string aP2_WizardUsuario ,
							 out short aP3_status ,
							 out string aP4_mensaje )
		{
			this.AV9WizardId = aP0_WizardId;
			this.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			this.AV29WizardUsuario = aP2_WizardUsuario;
			this.AV27status = 0 ;
			this.AV28mensaje = "" ;
			initialize();
			executePrivate();
			aP3_status=this.AV27status;
			aP4_mensaje=this.AV28mensaje;
		}

		public string executeUdp( long aP0_WizardId ,
								  string aP1_Mb_Epr_cod ,
								  string aP2_WizardUsuario ,
								  out short aP3_status )
		{
			execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_WizardUsuario, out aP3_status, out aP4_mensaje);
			return AV28mensaje ;
		}

		/// <summary>
		/// The queued run uses a new instance with its own context, given the caller's
		/// configuration. The out values are read from this calling instance, not the queued one,
		/// so they say nothing about the background run's result.
		/// </summary>
		public void executeSubmit( long aP0_WizardId ,
								   string aP1_Mb_Epr_cod ,
								   string aP2_WizardUsuario ,
								   out short aP3_status ,
								   out string aP4_mensaje )
		{
			wizardinicializartablasccos objwizardinicializartablasccos;
			objwizardinicializartablasccos = new wizardinicializartablasccos();
			objwizardinicializartablasccos.AV9WizardId = aP0_WizardId;
			objwizardinicializartablasccos.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			objwizardinicializartablasccos.AV29WizardUsuario = aP2_WizardUsuario;
			objwizardinicializartablasccos.AV27status = 0 ;
			objwizardinicializartablasccos.AV28mensaje = "" ;
			objwizardinicializartablasccos.context.SetSubmitInitialConfig(context);
			objwizardinicializartablasccos.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwizardinicializartablasccos);
			aP3_status=this.AV27status;
			aP4_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Entry point of the queued run. An exception is written to the event log under "Design"
		/// and then rethrown on the worker thread, where no caller is waiting for it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wizardinicializartablasccos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV27status = 0 ;
			// Status 0 and OK are the result of every run that finishes, whether it inserts or
			// not.
			AV28mensaje = context.GetMessage( "OK", "") ;
			AV19isExiste = false ;
			/* Using cursor P003X2 */
			pr_default.execute(0, new Object[] {AV9WizardId});
			// The loop stops at the first row; finding any row is enough to skip the setup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A18WizardId = P003X2_A18WizardId[0] ;
				A19WizardCentroCostoId = P003X2_A19WizardCentroCostoId[0] ;
				AV19isExiste = true ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( ! AV19isExiste )
			{
				A18WizardId = AV9WizardId ;
				// Level 3, with type CCO and code 1, is the level that the cost centre below
				// refers to.
				A183WizardNivelId = 3 ;
				// The n flag tells the cursor whether the level id is null; false means the 3 is
				// stored. In the parameter array the flag comes just before its value.
				n183WizardNivelId = false ;
				A189WizardNivelDesc = context.GetMessage( "PRIMER NIVEL CENTRO DE COSTOS", "") ;
				A190WizardNivelTipo = "CCO" ;
				A192WizardNivelCod = 1 ;
				/* Using cursor P003X3 */
				pr_default.execute(1, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId, A189WizardNivelDesc, A190WizardNivelTipo, A192WizardNivelCod});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("WizardNivelOrg") ;
				// The outcome is kept only in Gx_err and Gx_emsg; the returned status and message
				// stay 0 and OK either way.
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
				// Committing here keeps the level row even if the cost-centre insert below then
				// fails.
				context.CommitDataStores("servicios.wizardinicializartablasccos",pr_default);
				/* The employee step attaches every employee to cost centre 1. */
				A18WizardId = AV9WizardId ;
				// The fixed id 1 and level 3 tie this cost centre to the level row committed just
				// above.
				A19WizardCentroCostoId = 1 ;
				A133WizardCentroCostoNombre = context.GetMessage( "SIN CENTRO DE COSTOS", "") ;
				A183WizardNivelId = 3 ;
				n183WizardNivelId = false ;
				A196WizardCentroCostoCodigo = context.GetMessage( "SINCCOS", "") ;
				/* Using cursor P003X4 */
				pr_default.execute(2, new Object[] {A18WizardId, A19WizardCentroCostoId, A133WizardCentroCostoNombre, n183WizardNivelId, A183WizardNivelId, A196WizardCentroCostoCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("WizardCentroCostos") ;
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
				// Second commit, for the cost-centre row; cleanup does not commit in this program.
				context.CommitDataStores("servicios.wizardinicializartablasccos",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// No commit here, because each insert is committed where it runs and the query alone
		/// writes nothing.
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
		/// Sets up three providers; AzureBovedaF and DatosExternos get no cursor buffers. For
		/// Default, buffer index n serves cursor n, and only cursor 0 reads into its arrays.
		/// </summary>
		public override void initialize( )
		{
			AV28mensaje = "" ;
			scmdbuf = "" ;
			P003X2_A18WizardId = new long[1] ;
			P003X2_A19WizardCentroCostoId = new long[1] ;
			A189WizardNivelDesc = "" ;
			A190WizardNivelTipo = "" ;
			A133WizardCentroCostoNombre = "" ;
			A196WizardCentroCostoCodigo = "" ;
			Gx_emsg = "" ;
			pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablasccos__azurebovedaf(),
				new Object[][]{
				}
			);
			pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablasccos__datosexternos(),
				new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new wizardinicializartablasccos__default(),
				new Object[][]{
					new Object[] {P003X2_A18WizardId, P003X2_A19WizardCentroCostoId},
					new Object[] {},
					new Object[] {}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private short AV27status ;
		private long AV9WizardId ;
		private long A18WizardId ;
		private long A19WizardCentroCostoId ;
		private long A183WizardNivelId ;
		private long A192WizardNivelCod ;
		private string AV12Mb_Epr_cod ;
		private string scmdbuf ;
		private string A190WizardNivelTipo ;
		private string Gx_emsg ;
		private bool AV19isExiste ;
		private bool n183WizardNivelId ;
		private string AV28mensaje ;
		private string AV29WizardUsuario ;
		private string A189WizardNivelDesc ;
		private string A133WizardCentroCostoNombre ;
		private string A196WizardCentroCostoCodigo ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P003X2_A18WizardId ;
		private long[] P003X2_A19WizardCentroCostoId ;
		private short aP3_status ;
		private string aP4_mensaje ;
		private IDataStoreProvider pr_azurebovedaf ;
		private IDataStoreProvider pr_datosexternos ;
	}

}
