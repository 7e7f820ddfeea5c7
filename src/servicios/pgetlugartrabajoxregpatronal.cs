/*
 * Looks up a workplace id in the WizardLugar table from an employer registration string. A caller
 * runs execute, or executeUdp, which calls it, or executeSubmit on a pooled thread. initialize
 * builds a data store provider whose per-cursor buffers the helper class fills row by row.
 * executePrivate first reads the rows whose WizardLugarRegPatronal equals the input and keeps the
 * last WizardLugarId read. If that leaves 0, it scans every row and keeps the last one whose name
 * equals the text returned for the "SIN RP" message. Also in the file is a second cursor helper,
 * which defines a one-row WizardLugar read and inserts into WizardNivelOrg and WizardLugar.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Mail.Exceptions;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using System.Data.SqlClient;
namespace GeneXus.Programs.servicios {
	/// <summary>
	/// Its three cursors get indexes 0 to 2 from their order in getCursors, and setParameters and
	/// getResults switch on those same indexes.
	/// </summary>
	public class wizardinicializartablaslug__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The static def array must exist before the cursors that wrap its entries are built.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// It is static, so every instance shares one set of definitions, built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP003Y2;
				 prmP003Y2 = new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				};
				 Object[] prmP003Y3;
				 prmP003Y3 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelDesc",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardNivelTipo",SqlDbType.NChar,3,0} ,
				new Object[] {"@WizardNivelCod",SqlDbType.Decimal,15,0}
				};
				 Object[] prmP003Y5;
				 prmP003Y5 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardLugarId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardLugarNombre",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardLugarCodigo",SqlDbType.NVarChar,40,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardLugarRegPatronal",SqlDbType.NVarChar,20,0} ,
				new Object[] {"@WizardLugarRFCEmisor",SqlDbType.NVarChar,20,0}
				};
				// Each parameter array lists name, SQL type and size in the same order as the
				// placeholders in its SQL text.
				def= new CursorDef[] {
					new CursorDef("P003Y2", "SELECT TOP 1 [WizardId], [WizardLugarId] FROM [WizardLugar] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP003Y2 , 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Y3", "INSERT INTO [WizardNivelOrg]([WizardId], [WizardNivelId], [WizardNivelDesc], [WizardNivelTipo], [WizardNivelCod]) VALUES(@WizardId, @WizardNivelId, @WizardNivelDesc, @WizardNivelTipo, @WizardNivelCod)", GxErrorMask.GX_NOMASK, prmP003Y3)
					,new CursorDef("P003Y5", "INSERT INTO [WizardLugar]([WizardId], [WizardLugarId], [WizardLugarNombre], [WizardLugarCodigo], [WizardNivelId], [WizardLugarRegPatronal], [WizardLugarRFCEmisor]) VALUES(@WizardId, @WizardLugarId, @WizardLugarNombre, @WizardLugarCodigo, @WizardNivelId, @WizardLugarRegPatronal, @WizardLugarRFCEmisor)", GxErrorMask.GX_NOMASK, prmP003Y5)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows, and it writes WizardId and WizardLugarId into slot 0 of the
		/// two long buffers.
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
						break;
			}
		}

		/// <summary>
		/// For cursor 1 the caller passes six values for five SQL parameters, because parms[1] is a
		/// null flag for WizardNivelId. For example, {5, true, 0, "d", "abc", 7} inserts
		/// WizardNivelId as NULL and WizardNivelCod as 7.
		/// </summary>
		public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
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
						break;
					// Cursor 2 follows the same pattern with the flag at parms[4] and the value at
					// parms[5], which gives eight values for seven parameters.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						if ( (bool)parms[4] )
						{
							stmt.setNull( 5 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(5, (long)parms[5]);
						}
						stmt.SetParameter(6, (string)parms[6]);
						stmt.SetParameter(7, (string)parms[7]);
						break;
			}
		}

	}

	public class pgetlugartrabajoxregpatronal : GXProcedure
	{
		/// <summary>
		/// A standalone instance creates its own context and loads the data stores. IsMain is true,
		/// so cleanup also closes the connections.
		/// </summary>
		public pgetlugartrabajoxregpatronal( )
		{
			context = new GxContext( ) ;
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
		/// A nested call shares the caller's context. With IsMain false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pgetlugartrabajoxregpatronal( IGxContext context )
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

		public void execute( string aP0_WizardLugarRegPatronal ,
                           out long aP1_WizardLugarId )
		{
			this.AV8WizardLugarRegPatronal = aP0_WizardLugarRegPatronal;
			// 0 stands for "not found", and executePrivate tests for it before it falls back.
			this.AV9WizardLugarId = 0 ;
			initialize();
			executePrivate();
			aP1_WizardLugarId=this.AV9WizardLugarId;
		}

		/// <summary>
		/// It returns the same value that execute writes to its out parameter, and it uses a field
		/// as the discarded out target.
		/// </summary>
		public long executeUdp( string aP0_WizardLugarRegPatronal )
		{
			execute(aP0_WizardLugarRegPatronal, out aP1_WizardLugarId);
			return AV9WizardLugarId ;
		}

		/// <summary>
		/// It runs the lookup on a thread pool thread with a new instance. That instance copies the
		/// submit configuration from this context and is initialized before it is queued.
		/// </summary>
		public void executeSubmit( string aP0_WizardLugarRegPatronal ,
                                 out long aP1_WizardLugarId )
		{
			pgetlugartrabajoxregpatronal objpgetlugartrabajoxregpatronal;
			objpgetlugartrabajoxregpatronal = new pgetlugartrabajoxregpatronal();
			objpgetlugartrabajoxregpatronal.AV8WizardLugarRegPatronal = aP0_WizardLugarRegPatronal;
			objpgetlugartrabajoxregpatronal.AV9WizardLugarId = 0 ;
			objpgetlugartrabajoxregpatronal.context.SetSubmitInitialConfig(context);
			objpgetlugartrabajoxregpatronal.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetlugartrabajoxregpatronal);
			aP1_WizardLugarId=this.AV9WizardLugarId;
		}

		/// <summary>
		/// A failure on the pooled thread is written to the event log under "Design" and then
		/// thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetlugartrabajoxregpatronal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00442 */
			pr_default.execute(0, new Object[] {AV8WizardLugarRegPatronal});
			// The loop runs until getStatus reports 101, which marks the end of the result rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A194WizardLugarRegPatronal = P00442_A194WizardLugarRegPatronal[0] ;
				A21WizardLugarId = P00442_A21WizardLugarId[0] ;
				A18WizardId = P00442_A18WizardId[0] ;
				// Each matching row overwrites the result, so the last row in WizardId,
				// WizardLugarId order wins. For example, rows (1,3) and (2,1) give 1.
				AV9WizardLugarId = A21WizardLugarId;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The fallback also runs when rows matched but the last one read had WizardLugarId 0.
			if ( 0 == AV9WizardLugarId )
			{
				/* Using cursor P00443 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A136WizardLugarNombre = P00443_A136WizardLugarNombre[0] ;
					A21WizardLugarId = P00443_A21WizardLugarId[0] ;
					A18WizardId = P00443_A18WizardId[0] ;
					// The name is compared with the localized message text, not with a fixed
					// literal. As in the first loop, the last matching row wins, and 0 remains if
					// no row matches.
					if ( StringUtil.StrCmp(A136WizardLugarNombre, context.GetMessage( "SIN RP", "")) == 0 )
					{
						AV9WizardLugarId = A21WizardLugarId;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// cleanup runs at the end of every run that completes, including the queued one.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that owns its context closes the connections.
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
		/// The buffers must be created before the provider, because getResults writes each fetched
		/// row into them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00442_A194WizardLugarRegPatronal = new string[] {""} ;
			P00442_A21WizardLugarId = new long[1] ;
			P00442_A18WizardId = new long[1] ;
			A194WizardLugarRegPatronal = "";
			P00443_A136WizardLugarNombre = new string[] {""} ;
			P00443_A21WizardLugarId = new long[1] ;
			P00443_A18WizardId = new long[1] ;
			A136WizardLugarNombre = "";
			// Each inner array holds one cursor's buffers, by cursor index. Their order matches
			// the buf indexes used in getResults: name or registration, then WizardLugarId, then
			// WizardId.
			pr_default = new DataStoreProvider(context, new pgetlugartrabajoxregpatronal__default(),
				new Object[][] {
				new Object[] {
				P00442_A194WizardLugarRegPatronal, P00442_A21WizardLugarId, P00442_A18WizardId
				}
				, new Object[] {
				P00443_A136WizardLugarNombre, P00443_A21WizardLugarId, P00443_A18WizardId
				}
				}
			);
			// The context error code is cleared before each run.
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string AV8WizardLugarRegPatronal ;
		private string A194WizardLugarRegPatronal ;
		private string A136WizardLugarNombre ;
		private long AV9WizardLugarId ;
		private long A21WizardLugarId ;
		private long A18WizardId ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00442_A194WizardLugarRegPatronal ;
		private long[] P00442_A21WizardLugarId ;
		private long[] P00442_A18WizardId ;
		private string[] P00443_A136WizardLugarNombre ;
		private long[] P00443_A21WizardLugarId ;
		private long[] P00443_A18WizardId ;
		private long aP1_WizardLugarId ;
	}

	/// <summary>
	/// It supplies the two read cursors that executePrivate opens by index 0 and 1.
	/// </summary>
	public class pgetlugartrabajoxregpatronal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00442;
				 prmP00442 = new Object[] {
				new Object[] {"@AV8WizardLugarRegPatronal",SqlDbType.NVarChar,20,0}
				};
				 Object[] prmP00443;
				 prmP00443 = new Object[] {
				};
				// Cursor 0 filters on the registration and cursor 1 reads every row. Both sort by
				// WizardId and then WizardLugarId, and that order decides which row executePrivate
				// keeps.
				def= new CursorDef[] {
					new CursorDef("P00442", "SELECT [WizardLugarRegPatronal], [WizardLugarId], [WizardId] FROM [WizardLugar] WHERE [WizardLugarRegPatronal] = @AV8WizardLugarRegPatronal ORDER BY [WizardId], [WizardLugarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00442 , 100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00443", "SELECT [WizardLugarNombre], [WizardLugarId], [WizardId] FROM [WizardLugar] ORDER BY [WizardId], [WizardLugarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00443 , 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Both cursors select three columns of the same types, so they share one
					// mapping into the buffers.
					case 0 :
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
			}
		}

		public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
		{
			// Only cursor 0 takes a parameter, the registration string. Cursor 1 has none.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
			}
		}

	}

}
