/*
 * Stores an uploaded file for a wizard's employer registration. It reads the target directory from
 * the variablesSistema table, checks that both ids are non-zero and that the registration exists,
 * and moves the uploaded temporary file into that directory. It then inserts a
 * WizardRegPatronalArchivo row with the next file number. The routines share state through fields:
 * S141 sets AV9banReg, S131 sets AV12idFile for S121, and S121 reports a failed insert to S111
 * through context.Gx_err. The result goes back to the caller as message text.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
	public class afwizardregpatronalarchivo : GXProcedure
	{
		/// <summary>
		/// Top-level constructor: builds its own context and loads the named data stores. IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public afwizardregpatronalarchivo( )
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
		/// Constructor for calls from another program: it shares the caller's context and
		/// connections, so cleanup leaves them open.
		/// </summary>
		public afwizardregpatronalarchivo( IGxContext context )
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
		/// Stores the inputs and clears the message, then runs initialize and executePrivate in
		/// that order; initialize builds the file object and the data store provider that the run
		/// needs.
		/// </summary>
		public void execute( long aP0_WizardId ,
							 long aP1_WizardRegPatronalId ,
							 string aP2_tipoFile ,
							 SdtUpFile aP3_file ,
							 out string aP4_Mensajes )
		{
			this.AV16WizardId = aP0_WizardId;
			this.AV17WizardRegPatronalId = aP1_WizardRegPatronalId;
			this.AV19tipoFile = aP2_tipoFile;
			this.AV18file = aP3_file;
			this.AV13Mensajes = "" ;
			initialize();
			executePrivate();
			aP4_Mensajes=this.AV13Mensajes;
		}

		/// <summary>
		/// Same run as execute, with the message as the return value.
		/// </summary>
		public string executeUdp( long aP0_WizardId ,
								  long aP1_WizardRegPatronalId ,
								  string aP2_tipoFile ,
								  SdtUpFile aP3_file )
		{
			execute(aP0_WizardId, aP1_WizardRegPatronalId, aP2_tipoFile, aP3_file, out aP4_Mensajes);
			return AV13Mensajes ;
		}

		void executePrivate( )
		{
			// Non-Ajax responses get a header that allows requests from any origin.
			if ( ! context.isAjaxRequest( ) )
			{
				AV11HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			/* Using cursor P005R2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A108VariablesSistemaClave = P005R2_A108VariablesSistemaClave[0];
				A110VariablesSistemaValor = P005R2_A110VariablesSistemaValor[0];
				A17VariablesSistemaId = P005R2_A17VariablesSistemaId[0];
				if ( StringUtil.StrCmp(A108VariablesSistemaClave, context.GetMessage( "FWizardRegPatronalArchivo", "")) == 0 )
				{
					AV14path = StringUtil.Trim( A110VariablesSistemaValor);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The ids are checked in order, and only the first zero id is reported.
			if ( 0 == AV16WizardId )
			{
				AV13Mensajes = context.GetMessage( "El WizardId es vacio", "");
			}
			else
			{
				if ( 0 == AV17WizardRegPatronalId )
				{
					AV13Mensajes = context.GetMessage( "El WizardRegPatronalId es vacio", "");
				}
				else
				{
					// S141 sets AV9banReg to say whether the registration exists.
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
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
		/// Moves the uploaded temporary file to its final path, then stores the record through
		/// S121. A size of 0 is reported as a failed upload.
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
					// GetFileName drops any directory part from the uploaded name. The name is
					// appended to the configured value with no separator added.
					AV14path += System.IO.Path.GetFileName( AV18file.gxTpr_Name);
					// Rename moves the temporary file to the final path, so that path is where the
					// stored file lives from here on.
					AV8archivo.Rename(AV14path);
					S121 ();
					if (returnInSub) return;
					// Gx_err is set by S121 after the insert; 0 means the row was stored.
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
		/// Builds and inserts the file record. The blob value is the final file path, which is
		/// handed to SetParameterBlob when the insert runs.
		/// </summary>
		protected void S121( )
		{
			/* 'GRABARARCHIVODB' Routine */
			returnInSub = false;
			AV10blob = AV14path;
			// S131 must run first so that AV12idFile holds the next free number.
			S131 ();
			if (returnInSub) return;
			A18WizardId = AV16WizardId;
			A36WizardRegPatronalId = AV17WizardRegPatronalId;
			// The number is stored as a short to fit the Int16 column.
			A168WizardRegPatronalArchivoId = (short)(AV12idFile);
			A687WizardRegPatronalArchivoTipo = StringUtil.Trim( AV19tipoFile);
			A683WizardRegPatronalArchivoBlob = AV10blob;
			A684WizardRegPatronalArchivoExt = AV18file.gxTpr_Extension;
			A685WizardRegPatronalArchivoNom = AV18file.gxTpr_Name;
			A686WizardRegPatronalArchivoRuta = AV14path;
			// The extension and name are taken again from the stored file's path, replacing the
			// values from the upload.
			A684WizardRegPatronalArchivoExt = FileUtil.GetFileType( A683WizardRegPatronalArchivoBlob);
			A685WizardRegPatronalArchivoNom = FileUtil.GetFileName( A683WizardRegPatronalArchivoBlob);
			/*
				INSERT RECORD ON TABLE WizardRegPatronalArchivo

			*/
			pr_default.execute(1, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId, A687WizardRegPatronalArchivoTipo, A683WizardRegPatronalArchivoBlob, A684WizardRegPatronalArchivoExt, A685WizardRegPatronalArchivoNom, A686WizardRegPatronalArchivoRuta});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronalArchivo") ;
			// A status of 1 from the insert sets Gx_err to 1 with the "GXM_noupdate" message. Any
			// other status clears both.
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
			/* End Insert record on WizardRegPatronalArchivo */
		}

		/// <summary>
		/// Finds the next file number for this registration. Rows come in descending order, so the
		/// first row holds the highest number; for example, existing numbers 1, 2 and 5 give 6.
		/// With no rows, the number is 1.
		/// </summary>
		protected void S131( )
		{
			/* 'OBTENERIDARCHIVO' Routine */
			returnInSub = false;
			AV23GXLvl73 = 0;
			/* Using cursor P005R4 */
			pr_default.execute(2, new Object[] {AV16WizardId, AV17WizardRegPatronalId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A36WizardRegPatronalId = P005R4_A36WizardRegPatronalId[0];
				A18WizardId = P005R4_A18WizardId[0];
				A168WizardRegPatronalArchivoId = P005R4_A168WizardRegPatronalArchivoId[0];
				AV23GXLvl73 = 1;
				AV12idFile = (int)(A168WizardRegPatronalArchivoId+1);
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
		/// Sets AV9banReg to true if a WizardRegPatronal row exists for the two ids, and false
		/// otherwise. Reading stops at the first row.
		/// </summary>
		protected void S141( )
		{
			/* 'EXISTEREGISTRO' Routine */
			returnInSub = false;
			AV24GXLvl86 = 0;
			/* Using cursor P005R5 */
			pr_default.execute(3, new Object[] {AV16WizardId, AV17WizardRegPatronalId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A36WizardRegPatronalId = P005R5_A36WizardRegPatronalId[0];
				A18WizardId = P005R5_A18WizardId[0];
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
		/// The commit here is what makes the inserted row permanent. Connections are closed only
		/// for a top-level instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("servicios.fwizardregpatronalarchivo",pr_default);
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
			AV13Mensajes = "" ;
			AV11HttpResponse = new GxHttpResponse( context);
			scmdbuf = "" ;
			P005R2_A108VariablesSistemaClave = new string[] {""} ;
			P005R2_A110VariablesSistemaValor = new string[] {""} ;
			P005R2_A17VariablesSistemaId = new short[1] ;
			A108VariablesSistemaClave = "" ;
			A110VariablesSistemaValor = "" ;
			AV14path = "" ;
			AV15pathTemp = "" ;
			// The file object resolves paths relative to the application's physical path.
			AV8archivo = new GxFile(context.GetPhysicalPath());
			AV10blob = "" ;
			A687WizardRegPatronalArchivoTipo = "" ;
			A683WizardRegPatronalArchivoBlob = "" ;
			A684WizardRegPatronalArchivoExt = "" ;
			A685WizardRegPatronalArchivoNom = "" ;
			A686WizardRegPatronalArchivoRuta = "" ;
			Gx_emsg = "" ;
			P005R4_A36WizardRegPatronalId = new long[1] ;
			P005R4_A18WizardId = new long[1] ;
			P005R4_A168WizardRegPatronalArchivoId = new short[1] ;
			P005R5_A36WizardRegPatronalId = new long[1] ;
			P005R5_A18WizardId = new long[1] ;
			pr_default = new DataStoreProvider(context, new afwizardregpatronalarchivo__default(),
				new Object[][] {
					new Object[] {
					P005R2_A108VariablesSistemaClave, P005R2_A110VariablesSistemaValor, P005R2_A17VariablesSistemaId
					}
					, new Object[] {
					}
					, new Object[] {
					P005R4_A36WizardRegPatronalId, P005R4_A18WizardId, P005R4_A168WizardRegPatronalArchivoId
					}
					, new Object[] {
					P005R5_A36WizardRegPatronalId, P005R5_A18WizardId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A17VariablesSistemaId ;
		private short A168WizardRegPatronalArchivoId ;
		private short AV23GXLvl73 ;
		private short AV24GXLvl86 ;
		private int GX_INS68 ;
		/// <summary>
		/// The next file number, set by S131 and used by S121.
		/// </summary>
		private int AV12idFile ;
		private long AV16WizardId ;
		private long AV17WizardRegPatronalId ;
		private long A18WizardId ;
		private long A36WizardRegPatronalId ;
		private string scmdbuf ;
		/// <summary>
		/// The target directory from the system variables; after S111 it is the full path of the
		/// stored file.
		/// </summary>
		private string AV14path ;
		private string AV15pathTemp ;
		private string Gx_emsg ;
		private bool returnInSub ;
		/// <summary>
		/// True when the registration exists, as set by S141.
		/// </summary>
		private bool AV9banReg ;
		private string AV19tipoFile ;
		private string AV13Mensajes ;
		private string A108VariablesSistemaClave ;
		private string A110VariablesSistemaValor ;
		private string A687WizardRegPatronalArchivoTipo ;
		private string A684WizardRegPatronalArchivoExt ;
		private string A685WizardRegPatronalArchivoNom ;
		private string A686WizardRegPatronalArchivoRuta ;
		private string AV10blob ;
		private string A683WizardRegPatronalArchivoBlob ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P005R2_A108VariablesSistemaClave ;
		private string[] P005R2_A110VariablesSistemaValor ;
		private short[] P005R2_A17VariablesSistemaId ;
		private long[] P005R4_A36WizardRegPatronalId ;
		private long[] P005R4_A18WizardId ;
		private short[] P005R4_A168WizardRegPatronalArchivoId ;
		private long[] P005R5_A36WizardRegPatronalId ;
		private long[] P005R5_A18WizardId ;
		private string aP4_Mensajes ;
		private GxHttpResponse AV11HttpResponse ;
		private GxFile AV8archivo ;
		private SdtUpFile AV18file ;
	}

	/// <summary>
	/// Defines the four statements run through pr_default. Their array positions 0 to 3 are the
	/// numbers passed to pr_default.execute.
	/// </summary>
	public class afwizardregpatronalarchivo__default : DataStoreHelperBase, IDataStoreHelper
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005R2;
				prmP005R2 = new Object[] {
				};
				Object[] prmP005R3;
				prmP005R3 = new Object[] {
				new ParDef("@WizardId",GXType.Decimal,10,0) ,
				new ParDef("@WizardRegPatronalId",GXType.Decimal,10,0) ,
				new ParDef("@WizardRegPatronalArchivoId",GXType.Int16,4,0) ,
				new ParDef("@WizardRegPatronalArchivoTipo",GXType.NVarChar,40,0) ,
				new ParDef("@WizardRegPatronalArchivoBlob",GXType.Blob,1024,0) ,
				new ParDef("@WizardRegPatronalArchivoExt",GXType.NVarChar,20,0) ,
				new ParDef("@WizardRegPatronalArchivoNom",GXType.NVarChar,128,0) ,
				new ParDef("@WizardRegPatronalArchivoRuta",GXType.NVarChar,1024,0)
				};
				Object[] prmP005R4;
				prmP005R4 = new Object[] {
				new ParDef("@AV16WizardId",GXType.Decimal,10,0) ,
				new ParDef("@AV17WizardRegPatronalId",GXType.Decimal,10,0)
				};
				Object[] prmP005R5;
				prmP005R5 = new Object[] {
				new ParDef("@AV16WizardId",GXType.Decimal,10,0) ,
				new ParDef("@AV17WizardRegPatronalId",GXType.Decimal,10,0)
				};
			 // These statements use "?" placeholders, which setParameters binds by position in the
			 // order the columns are listed.
			 def = new CursorDef[] {
					 new CursorDef("P005R2", "SELECT [variablesSistemaClave], [variablesSistemaValor], [variablesSistemaId] FROM [variablesSistema] WITH (NOLOCK) ORDER BY [variablesSistemaId] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP005R2,9999, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005R3", "INSERT INTO [WizardRegPatronalArchivo]([WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoBlob], [WizardRegPatronalArchivoExt], [WizardRegPatronalArchivoNom], [WizardRegPatronalArchivoRuta]) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP005R3)
					,new CursorDef("P005R4", "SELECT [WizardRegPatronalId], [WizardId], [WizardRegPatronalArchivoId] FROM [WizardRegPatronalArchivo] WITH (NOLOCK) WHERE [WizardId] = ? and [WizardRegPatronalId] = ? ORDER BY [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId] DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP005R4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P005R5", "SELECT [WizardRegPatronalId], [WizardId] FROM [WizardRegPatronal] WITH (NOLOCK) WHERE [WizardId] = ? and [WizardRegPatronalId] = ? ORDER BY [WizardId], [WizardRegPatronalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP005R5,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies result rows into the buffers registered in initialize. Cursor 1 is the insert and
		/// returns no rows, so it has no case here.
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
		/// Binds the parameters for each cursor. Cursor 0 takes none.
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
					// The file's path string is passed to SetParameterBlob as the blob value.
					stmt.SetParameterBlob(5, (string)parms[4], false);
					stmt.SetParameter(6, (string)parms[5]);
					stmt.SetParameter(7, (string)parms[6]);
					stmt.SetParameter(8, (string)parms[7]);
					return;
				case 2 :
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
