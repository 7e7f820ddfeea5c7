/*
 * Stores an uploaded file for a WizardId and WizardRazonSocialId pair. It reads a target directory
 * from the variablesSistema table, checks that the matching WizardRazonSocial row exists, moves
 * the uploaded temporary file into that directory and inserts a WizardRazonSocialArchivo row
 * pointing at it. Callers use execute, executeUdp or executeSubmit; each copies the inputs and
 * calls initialize to build the cursor provider before executePrivate runs. executePrivate chains
 * S141 (existence check), S111 (file move), S121 (insert) and S131 (next file id), and these pass
 * results through shared instance fields rather than return values. The __default helper supplies
 * four SQL cursors by index, and that order must match the buffers registered in initialize.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
namespace GeneXus.Programs.servicios {
	public class afwizardrazonsocialarchivo : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup also closes the connections this instance opened.
		/// </summary>
		public afwizardrazonsocialarchivo( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsSPModelo = (IGxDataStore)context.GetDataStore("SPModelo");
			dsTEST = (IGxDataStore)context.GetDataStore("TEST");
			dsBovedaFiscal = (IGxDataStore)context.GetDataStore("BovedaFiscal");
			dsDataStore3 = (IGxDataStore)context.GetDataStore("DataStore3");
			dsDataStore2 = (IGxDataStore)context.GetDataStore("DataStore2");
			dsAzureBovedaF = (IGxDataStore)context.GetDataStore("AzureBovedaF");
			dsDatosExternos = (IGxDataStore)context.GetDataStore("DatosExternos");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup commits but leaves the
		/// shared connections open.
		/// </summary>
		public afwizardrazonsocialarchivo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSPModelo = (IGxDataStore)context.GetDataStore("SPModelo");
			dsTEST = (IGxDataStore)context.GetDataStore("TEST");
			dsBovedaFiscal = (IGxDataStore)context.GetDataStore("BovedaFiscal");
			dsDataStore3 = (IGxDataStore)context.GetDataStore("DataStore3");
			dsDataStore2 = (IGxDataStore)context.GetDataStore("DataStore2");
			dsAzureBovedaF = (IGxDataStore)context.GetDataStore("AzureBovedaF");
			dsDatosExternos = (IGxDataStore)context.GetDataStore("DatosExternos");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must run after the inputs are copied and before
		/// executePrivate, because it creates pr_default, the file object and the response object
		/// that executePrivate uses.
		/// </summary>
		public void execute( long aP0_WizardId ,
							 long aP1_WizardRazonSocialId ,
							 string aP2_tipoFile ,
							 SdtUpFile aP3_file ,
							 out string aP4_Mensajes )
		{
			this.AV16WizardId = aP0_WizardId;
			this.AV17WizardRazonSocialId = aP1_WizardRazonSocialId;
			this.AV19tipoFile = aP2_tipoFile;
			this.AV18file = aP3_file;
			this.AV13Mensajes = "" ;
			initialize();
			executePrivate();
			aP4_Mensajes=this.AV13Mensajes;
		}

		/// <summary>
		/// Same work as execute, but the message is returned instead of passed out; the out value
		/// lands in the aP4_Mensajes field.
		/// </summary>
		public string executeUdp( long aP0_WizardId ,
								  long aP1_WizardRazonSocialId ,
								  string aP2_tipoFile ,
								  SdtUpFile aP3_file )
		{
			execute(aP0_WizardId, aP1_WizardRazonSocialId, aP2_tipoFile, aP3_file, out aP4_Mensajes);
			return AV13Mensajes ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh instance whose context takes this
		/// one's submit configuration. The method returns before that work finishes, and the out
		/// parameter is read from this instance's AV13Mensajes, not from the queued instance.
		/// </summary>
		public void executeSubmit( long aP0_WizardId ,
								   long aP1_WizardRazonSocialId ,
								   string aP2_tipoFile ,
								   SdtUpFile aP3_file ,
								   out string aP4_Mensajes )
		{
			afwizardrazonsocialarchivo objafwizardrazonsocialarchivo;
			objafwizardrazonsocialarchivo = new afwizardrazonsocialarchivo();
			objafwizardrazonsocialarchivo.AV16WizardId = aP0_WizardId;
			objafwizardrazonsocialarchivo.AV17WizardRazonSocialId = aP1_WizardRazonSocialId;
			objafwizardrazonsocialarchivo.AV19tipoFile = aP2_tipoFile;
			objafwizardrazonsocialarchivo.AV18file = aP3_file;
			objafwizardrazonsocialarchivo.AV13Mensajes = "" ;
			objafwizardrazonsocialarchivo.context.SetSubmitInitialConfig(context);
			objafwizardrazonsocialarchivo.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objafwizardrazonsocialarchivo);
			aP4_Mensajes=this.AV13Mensajes;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception under the "Design" source and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((afwizardrazonsocialarchivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow: the directory lookup runs first, then the two ids are validated, then
		/// existence is checked, then the file is stored. Each failure sets its own message, and
		/// every path ends in cleanup, which commits.
		/// </summary>
		void executePrivate( )
		{
			// For non-Ajax requests, a header allowing any origin is added to the response.
			if ( ! context.isAjaxRequest( ) )
			{
				AV11HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			/* Using cursor P004Q2 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor. Every variablesSistema row is read and
			// filtered here by key. Rows arrive in descending id order and each match overwrites
			// AV14path, so when several rows share the key, the one with the lowest id is kept.
			// With no match, AV14path stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A108VariablesSistemaClave = P004Q2_A108VariablesSistemaClave[0];
				A110VariablesSistemaValor = P004Q2_A110VariablesSistemaValor[0];
				A17VariablesSistemaId = P004Q2_A17VariablesSistemaId[0];
				if ( StringUtil.StrCmp(A108VariablesSistemaClave, context.GetMessage( "FWizardRazonSocialArchivo", "")) == 0 )
				{
					AV14path = StringUtil.Trim( A110VariablesSistemaValor);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A value of zero means the id was not supplied; no existence query runs in that case.
			if ( 0 == AV16WizardId )
			{
				AV13Mensajes = context.GetMessage( "El WizardId es vacio", "");
			}
			else
			{
				if ( 0 == AV17WizardRazonSocialId )
				{
					AV13Mensajes = context.GetMessage( "El WizardRazonSocialId es vacio", "");
				}
				else
				{
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// AV9banReg was just set by S141.
					if ( ! ( AV9banReg ) )
					{
						AV13Mensajes = context.GetMessage( "El registro no existe", "");
					}
					else
					{
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Moves the uploaded temporary file into the configured directory and then records it. A
		/// size of zero is treated as a failed upload; otherwise the temporary path must exist on
		/// disk.
		/// </summary>
		protected void S111( )
		{
			/* 'CARGARARCHIVO' Routine */
			returnInSub = false;
			if ( AV18file.gxTpr_Size > Convert.ToDecimal( 0) )
			{
				AV15pathTemp = AV18file.gxTpr_Path;
				AV8archivo.Source = AV15pathTemp;
				if ( AV8archivo.Exists() )
				{
					// GetFileName strips any directory part from the client's file name, and the
					// result is appended to the configured directory without adding a separator.
					// For example, "files/" plus "a.pdf" gives "files/a.pdf". AV14path then holds
					// the full target path, used for both the rename and the database row.
					AV14path += System.IO.Path.GetFileName( AV18file.gxTpr_Name);
					AV8archivo.Rename(AV14path);
					S121 ();
					if (returnInSub) return;
					// Gx_err is set by S121 from the insert status, so this message reports a
					// failed insert after the file has already been moved.
					if ( context.Gx_err != 0 )
					{
						AV13Mensajes = context.GetMessage( "No se logro grabar el archivo", "");
						return;
					}
					AV13Mensajes = context.GetMessage( "Archivo cargado", "");
				}
				else
				{
					AV13Mensajes = context.GetMessage( "No se encontro el archivo temporal", "");
				}
			}
			else
			{
				AV13Mensajes = context.GetMessage( "No se logro subir el archivo temporal", "");
			}
		}

		/// <summary>
		/// Inserts the archive row. S131 runs first to compute AV12idFile. The record's extension
		/// and name are first taken from the upload and then replaced by values FileUtil derives
		/// from the stored path.
		/// </summary>
		protected void S121( )
		{
			/* 'GRABARARCHIVODB' Routine */
			returnInSub = false;
			AV10blob = AV14path;
			S131 ();
			if (returnInSub) return;
			A18WizardId = AV16WizardId;
			A35WizardRazonSocialId = AV17WizardRazonSocialId;
			// The int id is narrowed to short to match the Int16 parameter of the insert cursor.
			A682WizardRazonSocialArchivoId = (short)(AV12idFile);
			A690WizardRazonSocialArchivoTipo = StringUtil.Trim( AV19tipoFile);
			A169WizardRazonSocialArchivoBlob = AV10blob;
			A688WizardRazonSocialArchivoExt = AV18file.gxTpr_Extension;
			A689WizardRazonSocialArchivoNom = AV18file.gxTpr_Name;
			A170WizardRazonSocialArchivoRuta = AV14path;
			A688WizardRazonSocialArchivoExt = FileUtil.GetFileType( A169WizardRazonSocialArchivoBlob);
			A689WizardRazonSocialArchivoNom = FileUtil.GetFileName( A169WizardRazonSocialArchivoBlob);
			/*
				INSERT RECORD ON TABLE WizardRazonSocialArchivo

			*/
			pr_default.execute(1, new Object[] {A18WizardId, A35WizardRazonSocialId, A682WizardRazonSocialArchivoId, A690WizardRazonSocialArchivoTipo, A169WizardRazonSocialArchivoBlob, A688WizardRazonSocialArchivoExt, A689WizardRazonSocialArchivoNom, A170WizardRazonSocialArchivoRuta});
			pr_default.close(1);
			// Marks the table as updated in the default data store's smart cache after the insert.
			dsDefault.SmartCacheProvider.SetUpdated("WizardRazonSocialArchivo") ;
			// A status of 1 from the insert cursor is treated as a failed insert and sets Gx_err
			// to 1 with a message; any other status clears both.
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
			/* End Insert record on WizardRazonSocialArchivo */
		}

		/// <summary>
		/// Computes the next file id for the pair. The cursor orders WizardRazonSocialArchivoId
		/// descending, so the first row holds the current maximum, and the loop stops after that
		/// row. With ids 1, 2 and 5 present, AV12idFile becomes 6; with no rows the flag stays 0
		/// and the id starts at 1.
		/// </summary>
		protected void S131( )
		{
			/* 'OBTENERIDARCHIVO' Routine */
			returnInSub = false;
			AV23GXLvl73 = 0;
			/* Using cursor P004Q4 */
			pr_default.execute(2, new Object[] {AV16WizardId, AV17WizardRazonSocialId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A35WizardRazonSocialId = P004Q4_A35WizardRazonSocialId[0];
				A18WizardId = P004Q4_A18WizardId[0];
				A682WizardRazonSocialArchivoId = P004Q4_A682WizardRazonSocialArchivoId[0];
				AV23GXLvl73 = 1;
				AV12idFile = (int)(A682WizardRazonSocialArchivoId+1);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
			if ( AV23GXLvl73 == 0 )
			{
				AV12idFile = 1;
			}
		}

		/// <summary>
		/// Sets AV9banReg to whether a WizardRazonSocial row exists for the two ids, reading at
		/// most the first match.
		/// </summary>
		protected void S141( )
		{
			/* 'EXISTEREGISTRO' Routine */
			returnInSub = false;
			AV24GXLvl86 = 0;
			/* Using cursor P004Q5 */
			pr_default.execute(3, new Object[] {AV16WizardId, AV17WizardRazonSocialId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A35WizardRazonSocialId = P004Q5_A35WizardRazonSocialId[0];
				A18WizardId = P004Q5_A18WizardId[0];
				AV24GXLvl86 = 1;
				AV9banReg = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(3);
			if ( AV24GXLvl86 == 0 )
			{
				AV9banReg = false;
			}
		}

		/// <summary>
		/// Commits pending work on the data stores under this procedure's name. Connections are
		/// closed only when this instance created its own context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("servicios.fwizardrazonsocialarchivo",pr_default);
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
		/// Resets the working fields and creates the provider. Each inner array passed to the
		/// provider is the output buffer list for the cursor of the same index. getResults writes
		/// into element 0 of these one-element arrays, and the loops copy them into the A fields.
		/// Index 1 is empty because that cursor is the insert.
		/// </summary>
		public override void initialize( )
		{
			AV13Mensajes = "" ;
			AV11HttpResponse = new GxHttpResponse( context);
			scmdbuf = "" ;
			P004Q2_A108VariablesSistemaClave = new string[] {""} ;
			P004Q2_A110VariablesSistemaValor = new string[] {""} ;
			P004Q2_A17VariablesSistemaId = new short[1] ;
			A108VariablesSistemaClave = "" ;
			A110VariablesSistemaValor = "" ;
			AV14path = "" ;
			AV15pathTemp = "" ;
			// The file object is created with the application's physical path as its base
			// directory.
			AV8archivo = new GxFile(context.GetPhysicalPath());
			AV10blob = "" ;
			A690WizardRazonSocialArchivoTipo = "" ;
			A169WizardRazonSocialArchivoBlob = "" ;
			A688WizardRazonSocialArchivoExt = "" ;
			A689WizardRazonSocialArchivoNom = "" ;
			A170WizardRazonSocialArchivoRuta = "" ;
			Gx_emsg = "" ;
			P004Q4_A35WizardRazonSocialId = new long[1] ;
			P004Q4_A18WizardId = new long[1] ;
			P004Q4_A682WizardRazonSocialArchivoId = new short[1] ;
			P004Q5_A35WizardRazonSocialId = new long[1] ;
			P004Q5_A18WizardId = new long[1] ;
			pr_default = new DataStoreProvider(context, new afwizardrazonsocialarchivo__default(),
				new Object[][] {
					new Object[] {
					P004Q2_A108VariablesSistemaClave, P004Q2_A110VariablesSistemaValor, P004Q2_A17VariablesSistemaId
					}
					, new Object[] {
					}
					, new Object[] {
					P004Q4_A35WizardRazonSocialId, P004Q4_A18WizardId, P004Q4_A682WizardRazonSocialArchivoId
					}
					, new Object[] {
					P004Q5_A35WizardRazonSocialId, P004Q5_A18WizardId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A17VariablesSistemaId ;
		private short A682WizardRazonSocialArchivoId ;
		/// <summary>
		/// Found flags for S131 and S141: each is set to 1 inside its cursor loop, so the code
		/// after the loop can tell whether any row was read.
		/// </summary>
		private short AV23GXLvl73 ;
		private short AV24GXLvl86 ;
		private int GX_INS68 ;
		/// <summary>
		/// Next file id for the pair, computed by S131 and read by S121.
		/// </summary>
		private int AV12idFile ;
		private long AV16WizardId ;
		private long AV17WizardRazonSocialId ;
		private long A18WizardId ;
		private long A35WizardRazonSocialId ;
		private string scmdbuf ;
		private string AV14path ;
		private string AV15pathTemp ;
		private string Gx_emsg ;
		private bool returnInSub ;
		/// <summary>
		/// Existence result of S141, read by executePrivate to choose between the "not found"
		/// message and storing the file.
		/// </summary>
		private bool AV9banReg ;
		private string AV19tipoFile ;
		private string AV13Mensajes ;
		private string A108VariablesSistemaClave ;
		private string A110VariablesSistemaValor ;
		private string A690WizardRazonSocialArchivoTipo ;
		private string A688WizardRazonSocialArchivoExt ;
		private string A689WizardRazonSocialArchivoNom ;
		private string A170WizardRazonSocialArchivoRuta ;
		private string AV10blob ;
		private string A169WizardRazonSocialArchivoBlob ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004Q2_A108VariablesSistemaClave ;
		private string[] P004Q2_A110VariablesSistemaValor ;
		private short[] P004Q2_A17VariablesSistemaId ;
		private long[] P004Q4_A35WizardRazonSocialId ;
		private long[] P004Q4_A18WizardId ;
		private short[] P004Q4_A682WizardRazonSocialArchivoId ;
		private long[] P004Q5_A35WizardRazonSocialId ;
		private long[] P004Q5_A18WizardId ;
		private string aP4_Mensajes ;
		private GxHttpResponse AV11HttpResponse ;
		private GxFile AV8archivo ;
		private SdtUpFile AV18file ;
	}

	/// <summary>
	/// Describes the SQL behind the four cursor indexes used by the procedure and maps the
	/// parameters and result columns of each.
	/// </summary>
	public class afwizardrazonsocialarchivo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built lazily on first use and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004Q2;
				prmP004Q2 = new Object[] {
				};
				Object[] prmP004Q3;
				prmP004Q3 = new Object[] {
				new ParDef("@WizardId",GXType.Decimal,10,0) ,
				new ParDef("@WizardRazonSocialId",GXType.Decimal,10,0) ,
				new ParDef("@WizardRazonSocialArchivoId",GXType.Int16,4,0) ,
				new ParDef("@WizardRazonSocialArchivoTipo",GXType.NVarChar,40,0) ,
				new ParDef("@WizardRazonSocialArchivoBlob",GXType.Blob,1024,0) ,
				new ParDef("@WizardRazonSocialArchivoExt",GXType.NVarChar,20,0) ,
				new ParDef("@WizardRazonSocialArchivoNom",GXType.NVarChar,128,0) ,
				new ParDef("@WizardRazonSocialArchivoRuta",GXType.NVarChar,1024,0)
				};
				Object[] prmP004Q4;
				prmP004Q4 = new Object[] {
				new ParDef("@AV16WizardId",GXType.Decimal,10,0) ,
				new ParDef("@AV17WizardRazonSocialId",GXType.Decimal,10,0)
				};
				Object[] prmP004Q5;
				prmP004Q5 = new Object[] {
				new ParDef("@AV16WizardId",GXType.Decimal,10,0) ,
				new ParDef("@AV17WizardRazonSocialId",GXType.Decimal,10,0)
				};
			 // Array position is the cursor index. Index 0 reads variablesSistema with no filter,
			 // 1 is the insert, 2 fetches existing file ids highest first, and 3 checks the parent
			 // row.
			 def = new CursorDef[] {
					 new CursorDef("P004Q2", "SELECT [variablesSistemaClave], [variablesSistemaValor], [variablesSistemaId] FROM [variablesSistema] WITH (NOLOCK) ORDER BY [variablesSistemaId] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004Q2,9999, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P004Q3", "INSERT INTO [WizardRazonSocialArchivo]([WizardId], [WizardRazonSocialId], [WizardRazonSocialArchivoId], [WizardRazonSocialArchivoTipo], [WizardRazonSocialArchivoBlob], [WizardRazonSocialArchivoExt], [WizardRazonSocialArchivoNom], [WizardRazonSocialArchivoRuta]) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004Q3)
					,new CursorDef("P004Q4", "SELECT [WizardRazonSocialId], [WizardId], [WizardRazonSocialArchivoId] FROM [WizardRazonSocialArchivo] WITH (NOLOCK) WHERE [WizardId] = ? and [WizardRazonSocialId] = ? ORDER BY [WizardId], [WizardRazonSocialId], [WizardRazonSocialArchivoId] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004Q4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P004Q5", "SELECT [WizardRazonSocialId], [WizardId] FROM [WizardRazonSocial] WITH (NOLOCK) WHERE [WizardId] = ? and [WizardRazonSocialId] = ? ORDER BY [WizardId], [WizardRazonSocialId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004Q5,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into the single-element buffers registered in
		/// initialize for that cursor. Column numbers are 1-based and follow the SELECT order, so
		/// any change to a query's column list must be mirrored here. Cursor 1 is the insert and
		/// returns no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((string[]) buf[1])[0] = rslt.getString(2, 255);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Binds parameters by position to the ? placeholders. For cursor 1, the order matches both
		/// the Object[] built in S121 and the INSERT column list.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					// The blob parameter is bound from the string holding the stored file's path.
					stmt.SetParameterBlob(5, (string)parms[4], false);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					return;
				case 2 :
					// Cursors 2 and 3 both take WizardId first and WizardRazonSocialId second,
					// matching their WHERE clauses.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
