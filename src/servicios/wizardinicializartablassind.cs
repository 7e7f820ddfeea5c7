/*
 * Makes sure a wizard has two default WizardSindicato records. executePrivate runs cursor 0 with
 * the wizard id; if it yields any row nothing else happens, otherwise it writes two records
 * through cursors 1 and 2, marks the table updated in the default store's smart cache after each,
 * and commits. initialize must run first, since it builds the default provider with cursor 0's
 * buffers plus providers for the other data stores, whose helpers define no cursors. execute
 * returns status 0 and the text looked up for "OK", whatever the writes did.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Deploy.AzureCloudPlatform.Artifact;
using GeneXus.Deploy.AzureCloudPlatform.Artifact.Coordination;
using GeneXus.Deploy.AzureCloudPlatform.DataStore;
using GeneXus.Deploy.AzureCloudPlatform.DataStore.NOSQL;
using GeneXus.Deploy.AzureCloudPlatform.Function;
using GeneXus.Deploy.AzureCloudPlatform.Function.FunctionApp;
using GeneXus.Deploy.AzureCloudPlatform.Function.LogicApp.Outbound;
using GeneXus.Deploy.AzureCloudPlatform.Function.LogicApp.Runbooks;
using GeneXus.Deploy.AzureCloudPlatform.Platform;
using GeneXus.Deploy.AzureCloudPlatform.Task;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Services.OAuth;
using GeneXus.Storage;
using GeneXus.Storage.GXAmazonS3;
using GeneXus.Storage.GXAzureBlobStorage;
using GeneXus.Storage.GXBlobStorage;
using GeneXus.Storage.GXGoogleCloudStorage;
using GeneXus.Storage.GXStorage;
using GeneXus.Storage.GXStorageProvider;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebView;
using GeneXus.Notifications;
using GeneXus.Notifications.Firebase;
using GeneXus.Notifications.Pushwoosh;

namespace GeneXus.Programs.servicios {
	public class wizardinicializartablassind : GXProcedure
	{
		/// <summary>
		/// Standalone construction: owns a fresh context with loaded data stores, and IsMain = true
		/// lets cleanup close its connections.
		/// </summary>
		public wizardinicializartablassind( )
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
		/// Shares the caller's context; IsMain = false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public wizardinicializartablassind(IGxContext context)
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
		/// Outputs are reset and initialize is called before executePrivate, so every call starts
		/// with new buffers and providers.
		/// </summary>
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

		/// <summary>
		/// Returns the message directly and passes status through its out parameter; the message
		/// out value lands in the aP4 field.
		/// </summary>
		public string executeUdp( long aP0_WizardId ,
								  string aP1_Mb_Epr_cod ,
								  string aP2_WizardUsuario ,
								  out short aP3_status )
		{
			execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_WizardUsuario, out aP3_status, out aP4_mensaje);
			return AV28mensaje ;
		}

		/// <summary>
		/// Copies the inputs into a new instance with its own context, applies this context's
		/// submit configuration, and queues that instance's executePrivate on the thread pool
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_WizardId ,
								   string aP1_Mb_Epr_cod ,
								   string aP2_WizardUsuario ,
								   out short aP3_status ,
								   out string aP4_mensaje )
		{
			wizardinicializartablassind objwizardinicializartablassind;
			objwizardinicializartablassind = new wizardinicializartablassind();
			objwizardinicializartablassind.AV9WizardId = aP0_WizardId;
			objwizardinicializartablassind.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			objwizardinicializartablassind.AV29WizardUsuario = aP2_WizardUsuario;
			objwizardinicializartablassind.AV27status = 0 ;
			objwizardinicializartablassind.AV28mensaje = "" ;
			objwizardinicializartablassind.context.SetSubmitInitialConfig(context);
			objwizardinicializartablassind.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objwizardinicializartablassind));
			aP3_status=this.AV27status;
			aP4_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Exceptions on the worker thread are logged to the event log under "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wizardinicializartablassind)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Status and message are set once here, before any data access, and nothing below changes
		/// them.
		/// </summary>
		void executePrivate( )
		{
			AV27status = 0;
			AV28mensaje = context.GetMessage( "OK", "");
			// Stays false unless cursor 0 returns a row for the wizard id.
			AV19isExiste = false;
			/* Using cursor P00402 */
			pr_default.execute(0, new Object[] {AV9WizardId});
			// Only the first row matters: the break stops right after setting the flag, so one
			// existing row is enough to skip the defaults.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A18WizardId = P00402_A18WizardId[0];
				A209WizardSindicatoId = P00402_A209WizardSindicatoId[0];
				AV19isExiste = true;
				break;
			}
			pr_default.close(0);
			// Defaults are written only when cursor 0 found nothing, so repeating the call for an
			// id that already has a row writes nothing.
			if ( ! AV19isExiste )
			{
				A18WizardId = AV9WizardId;
				A209WizardSindicatoId = 1;
				A236WizardSindicatoCod = 0;
				A242WizardSindicatoDesc = context.GetMessage( "No Aplica", "");
				/* Using cursor P00403 */
				pr_default.execute(1, new Object[] {A18WizardId, A209WizardSindicatoId, A236WizardSindicatoCod, A242WizardSindicatoDesc});
				// Each write cursor is executed and closed at once; its status is read afterwards
				// to detect a write that reported 1.
				pr_default.close(1);
				// Marks WizardSindicato as updated in the default store's smart cache; this runs
				// even when the write reports status 1.
				dsDefault.SmartCacheProvider.SetUpdated("WizardSindicato") ;
				// Status 1 sets Gx_err to 1 with the "GXM_noupdate" message, any other status
				// clears both; these reach only the context and Gx_emsg, not the status or message
				// outputs.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The same A fields are reused for the second record, each set before the cursor
				// runs, so the values passed to cursor 1 are no longer held afterwards.
				A18WizardId = AV9WizardId;
				A209WizardSindicatoId = 2;
				A236WizardSindicatoCod = 1;
				A242WizardSindicatoDesc = context.GetMessage( "Sin Descripci\u00f3n", "");
				/* Using cursor P00404 */
				pr_default.execute(2, new Object[] {A18WizardId, A209WizardSindicatoId, A236WizardSindicatoCod, A242WizardSindicatoDesc});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("WizardSindicato") ;
				// Same check as for the first record; after both writes, Gx_err and Gx_emsg
				// reflect only this second write.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Both records are committed together here, whether or not either write set
				// Gx_err; when a row already existed no commit is made.
				context.CommitDataStores("servicios.wizardinicializartablassind", pr_default);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV28mensaje = "";
			scmdbuf = "";
			P00402_A18WizardId = new long[1] ;
			P00402_A209WizardSindicatoId = new long[1] ;
			A242WizardSindicatoDesc = "";
			Gx_emsg = "";
			// Each other data store gets a provider with no result buffers, matching helpers that
			// declare no cursors.
			pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablassind__spmodelo(), new Object[][] {});
			pr_test = new DataStoreProvider(context, new wizardinicializartablassind__test(), new Object[][] {});
			pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablassind__bovedafiscal(), new Object[][] {});
			pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablassind__datastore3(), new Object[][] {});
			pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablassind__datastore2(), new Object[][] {});
			pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablassind__azurebovedaf(), new Object[][] {});
			pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablassind__datosexternos(), new Object[][] {});
			// Result buffers are listed by cursor number: cursor 0 fills the two P00402 arrays,
			// and cursors 1 and 2 get empty arrays because nothing is read back from them.
			pr_default = new DataStoreProvider(context, new wizardinicializartablassind__default(), new Object[][] {new Object[] {P00402_A18WizardId, P00402_A209WizardSindicatoId}
			, new Object[] {
			}
			, new Object[] {
			}
			});
			context.Gx_err = 0;
		}

		private short AV27status ;
		private short A236WizardSindicatoCod ;
		private int GX_INS39 ;
		private long AV9WizardId ;
		private long A18WizardId ;
		private long A209WizardSindicatoId ;
		private string AV12Mb_Epr_cod ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private bool AV19isExiste ;
		private string AV28mensaje ;
		private string AV29WizardUsuario ;
		private string A242WizardSindicatoDesc ;
		private IDataStoreProvider pr_default ;
		private long[] P00402_A18WizardId ;
		private long[] P00402_A209WizardSindicatoId ;
		private short aP3_status ;
		private string aP4_mensaje ;
		private IGxDataStore dsSPModelo;
		private IGxDataStore dsTEST;
		private IGxDataStore dsBovedaFiscal;
		private IGxDataStore dsDataStore3;
		private IGxDataStore dsDataStore2;
		private IGxDataStore dsAzureBovedaF;
		private IGxDataStore dsDatosExternos;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_spmodelo;
		private IDataStoreProvider pr_test;
		private IDataStoreProvider pr_bovedafiscal;
		private IDataStoreProvider pr_datastore3;
		private IDataStoreProvider pr_datastore2;
		private IDataStoreProvider pr_azurebovedaf;
		private IDataStoreProvider pr_datosexternos;
	}

	/// <summary>
	/// Helper for the SPModelo store: it declares no cursors, so getCursors returns an empty array
	/// and getResults and setParameters do nothing; only getDataStoreName sets it apart.
	/// </summary>
	public class wizardinicializartablassind__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Static and shared by every instance; set to an empty array on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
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
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

		/// <summary>
		/// The name is returned in upper case, unlike the "SPModelo" key used with GetDataStore.
		/// </summary>
		public string getDataStoreName( )
		{
			return "SPMODELO";
		}

	}

	/// <summary>
	/// Same empty shape as the SPModelo helper, named "TEST".
	/// </summary>
	public class wizardinicializartablassind__test : DataStoreHelperBase, IDataStoreHelper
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
				 def= new CursorDef[] {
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

		public string getDataStoreName( )
		{
			return "TEST";
		}

	}

	/// <summary>
	/// Same empty shape, for the BovedaFiscal store.
	/// </summary>
	public class wizardinicializartablassind__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
				 def= new CursorDef[] {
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

		public string getDataStoreName( )
		{
			return "BOVEDAFISCAL";
		}

	}

}
