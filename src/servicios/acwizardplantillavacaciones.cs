/*
 * Builds an Excel sheet of the vacation tables for one wizard record, after the caller's session
 * has been checked. The execute methods copy the inputs into fields, and initialize allocates row
 * buffers plus a DataStoreProvider bound to the two cursors in the helper class. executePrivate
 * runs S111 for the session check, reads the wizard row, then reads its seniority rows, writing a
 * header row and one row per result into a randomly named .xlsx file. Status 0 means success.
 * Status 1 with a message covers a failed session, a missing wizard, no vacation rows or an Excel
 * error.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Office;
using System.Runtime.CompilerServices;
using GeneXus.Http.Server;
using GeneXus.Programs.seguridad;
using GeneXus.Programs.servicios;
namespace GeneXus.Programs.servicios
{
	public class acwizardplantillavacaciones : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads every data store; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public acwizardplantillavacaciones( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDataStore1 = context.GetDataStore("SPModelo");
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
		/// Shares the caller's context; IsMain false leaves the connections open for the caller.
		/// </summary>
		public acwizardplantillavacaciones( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDataStore1 = context.GetDataStore("SPModelo");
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
		/// The outputs are reset before initialize runs and are copied back only after
		/// executePrivate finishes, so they carry whatever status and message the run ends with.
		/// </summary>
		public void execute( SdtSDTSesion aP0_SDTSesion ,
							 long aP1_WizardId ,
							 out short aP2_Status ,
							 out string aP3_Mensajes ,
							 out string aP4_FileName )
		{
			this.AV25SDTSesion = aP0_SDTSesion;
			this.AV30WizardId = aP1_WizardId;
			this.AV26Status = 0 ;
			this.AV22Mensajes = "" ;
			this.AV37FileName = "" ;
			initialize();
			executePrivate();
			aP2_Status=this.AV26Status;
			aP3_Mensajes=this.AV22Mensajes;
			aP4_FileName=this.AV37FileName;
		}

		/// <summary>
		/// Returns the generated path; the out target for the file name is the class field
		/// aP4_FileName, so callers get the path only through the return value.
		/// </summary>
		public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
								  long aP1_WizardId ,
								  out short aP2_Status ,
								  out string aP3_Mensajes )
		{
			execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
			return AV37FileName ;
		}

		public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
								   long aP1_WizardId ,
								   out short aP2_Status ,
								   out string aP3_Mensajes ,
								   out string aP4_FileName )
		{
			acwizardplantillavacaciones objacwizardplantillavacaciones;
			objacwizardplantillavacaciones = new acwizardplantillavacaciones();
			objacwizardplantillavacaciones.AV25SDTSesion = aP0_SDTSesion;
			objacwizardplantillavacaciones.AV30WizardId = aP1_WizardId;
			objacwizardplantillavacaciones.AV26Status = 0 ;
			objacwizardplantillavacaciones.AV22Mensajes = "" ;
			objacwizardplantillavacaciones.AV37FileName = "" ;
			objacwizardplantillavacaciones.context.SetSubmitInitialConfig(context);
			objacwizardplantillavacaciones.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objacwizardplantillavacaciones);
			// These outputs are read from this instance, which the queued object never updates, so
			// they show the initial values rather than the background run's result.
			aP2_Status=this.AV26Status;
			aP3_Mensajes=this.AV22Mensajes;
			aP4_FileName=this.AV37FileName;
		}

		/// <summary>
		/// Logs and then rethrows, so an exception on the worker thread still propagates after
		/// being recorded.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((acwizardplantillavacaciones)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The CORS header is added only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV20HttpResponse.AppendHeader( context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			AV26Status = 0 ;
			AV22Mensajes = "" ;
			AV21IsSesionOK = false ;
			AV40i = 0 ;
			AV39NombreArchivo = context.GetMessage( "TablasVacaciones_", "");
			// The directory comes from a system variable and is joined to the file name with no
			// separator added, so its value must supply any trailing separator.
			new pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
			// Fixed column positions 1 to 5 used by both the header row and the data rows.
			AV41Columna_IdEmpresa = 1;
			AV47Columna_IdTabla = 2;
			AV48Columna_DescTabla = 3;
			AV49Columna_Antiguedad = 4;
			AV50Columna_DiasDerecho = 5;
			// When the session check fails, Status and Mensajes already hold the session service's
			// result and are returned unchanged.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV21IsSesionOK )
			{
				// Flag set to 1 only if cursor P004W2 returns a row; it drives the "wizard not
				// found" message below.
				AV53GXLvl29 = 0;
				/* Using cursor P004W2 */
				pr_default.execute(0, new Object[] {AV30WizardId});
				// Loops until the cursor reports status 101, the end-of-data value both loops
				// test.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A18WizardId = P004W2_A18WizardId[0];
					A3Mb_Epr_cod = P004W2_A3Mb_Epr_cod[0];
					AV53GXLvl29 = 1;
					AV35Mb_Epr_cod = A3Mb_Epr_cod;
					// AV40i is the sheet row counter, so the header lands on row 1.
					AV40i = (long)(AV40i+1);
					// Random fraction times one million; for example 0.5 gives 500000 and a file
					// named TablasVacaciones_500000.xlsx under the template directory.
					AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
					AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999"));
					AV37FileName = AV37FileName + context.GetMessage( ".xlsx", "");
					// Writes go to the opened document and are saved by Close further down; errors
					// are only checked after Close.
					AV36ExcelDocument.Open(AV37FileName);
					AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
					AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV47Columna_IdTabla), 1, 1).Text = context.GetMessage( "Id Tabla", "");
					AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV48Columna_DescTabla), 1, 1).Text = context.GetMessage( "Descripcion Tabla", "");
					AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV49Columna_Antiguedad), 1, 1).Text = context.GetMessage( "Años de Antiguedad", "");
					AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV50Columna_DiasDerecho), 1, 1).Text = context.GetMessage( "Días Derecho", "");
					// Flag set to 1 if at least one vacation seniority row is found.
					AV54GXLvl47 = 0;
					/* Using cursor P004W3 */
					pr_default.execute(1, new Object[] {A18WizardId});
					// Each row advances AV40i first, so data starts on row 2; three seniority rows
					// fill rows 2 to 4.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A207WizardVacacionId = P004W3_A207WizardVacacionId[0];
						A241WizardVacacionDesc = P004W3_A241WizardVacacionDesc[0];
						A208WizardVacacionAntiguedadID = P004W3_A208WizardVacacionAntiguedadID[0];
						A240WizardVacacionAntiguedadDias = P004W3_A240WizardVacacionAntiguedadDias[0];
						A241WizardVacacionDesc = P004W3_A241WizardVacacionDesc[0];
						AV54GXLvl47 = 1;
						AV40i = (long)(AV40i+1);
						// The company code read from the wizard row is repeated on every data row.
						AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = AV35Mb_Epr_cod;
						AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV47Columna_IdTabla), 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A207WizardVacacionId), 15, 0));
						AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV48Columna_DescTabla), 1, 1).Text = StringUtil.Trim( A241WizardVacacionDesc);
						AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV49Columna_Antiguedad), 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A208WizardVacacionAntiguedadID), 15, 0));
						AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV50Columna_DiasDerecho), 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A240WizardVacacionAntiguedadDias), 4, 0));
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// With no detail rows the file still holds only the header; status 1 also
					// blocks the success message at the end.
					if ( AV54GXLvl47 == 0 )
					{
						AV26Status = 1;
						AV22Mensajes = context.GetMessage( "No se encontraron Vacaciones asociadas al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
					}
					// Stops after the first wizard row; the query already returns at most one.
					break;
				}
				pr_default.close(0);
				// No wizard row means the Excel document was never opened and status becomes 1.
				if ( AV53GXLvl29 == 0 )
				{
					AV26Status = 1;
					AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
				}
				AV36ExcelDocument.Close();
				// A positive ErrCode replaces any earlier message with the Excel error text and
				// returns at once.
				if ( AV36ExcelDocument.ErrCode > 0 )
				{
					AV26Status = 1;
					AV22Mensajes = AV36ExcelDocument.ErrDescription;
					cleanup();
					return  ;
				}
			}
			// The success message includes the full path built above.
			if ( AV26Status == 0 )
			{
				AV22Mensajes = context.GetMessage( "Se generó la planilla de vacaciones en ", "") + AV37FileName;
			}
			cleanup();
		}

		/// <summary>
		/// Passes module id 1 and the program name to the session service, whose status and message
		/// become this procedure's own outputs.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV23ModuloId = 1;
			new esesionservicios(context ).execute( AV25SDTSesion, AV23ModuloId, AV55Pgmname, out  AV26Status, out  AV22Mensajes) ;
			if ( AV26Status == 0 )
			{
				AV21IsSesionOK = true;
			}
			else
			{
				AV21IsSesionOK = false;
				returnInSub = true;
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns the context, then ends the program.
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
		/// Allocates one-element arrays that the provider fills per fetched row through getResults;
		/// their order in the array list below must match the buffer indexes getResults writes.
		/// </summary>
		public override void initialize( )
		{
			AV22Mensajes = "";
			AV37FileName = "";
			AV20HttpResponse = new GxHttpResponse( context);
			AV39NombreArchivo = "";
			AV24RutaArchivo = "";
			scmdbuf = "";
			P004W2_A18WizardId = new long[1] ;
			P004W2_A3Mb_Epr_cod = new string[] {""} ;
			A3Mb_Epr_cod = "";
			AV35Mb_Epr_cod = "";
			AV36ExcelDocument = new ExcelDocumentI();
			P004W3_A18WizardId = new long[1] ;
			P004W3_A207WizardVacacionId = new long[1] ;
			P004W3_A241WizardVacacionDesc = new string[] {""} ;
			P004W3_A208WizardVacacionAntiguedadID = new long[1] ;
			P004W3_A240WizardVacacionAntiguedadDias = new short[1] ;
			A241WizardVacacionDesc = "";
			AV55Pgmname = "";
			// The outer array positions 0 and 1 line up with cursor numbers 0 (P004W2) and 1
			// (P004W3).
			pr_default = new DataStoreProvider(context, new acwizardplantillavacaciones__default(),
				new Object[][] {
					new Object[] {
					P004W2_A18WizardId, P004W2_A3Mb_Epr_cod
					}
					, new Object[] {
					P004W3_A18WizardId, P004W3_A207WizardVacacionId, P004W3_A241WizardVacacionDesc, P004W3_A208WizardVacacionAntiguedadID, P004W3_A240WizardVacacionAntiguedadDias
					}
				}
			);
			AV55Pgmname = "Servicios.ACWizardPlantillaVacaciones";
			/* GeneXus formulas. */
			AV55Pgmname = "Servicios.ACWizardPlantillaVacaciones";
			context.Gx_err = 0;
		}

		private short AV26Status ;
		private short AV41Columna_IdEmpresa ;
		private short AV47Columna_IdTabla ;
		private short AV48Columna_DescTabla ;
		private short AV50Columna_DiasDerecho ;
		private short AV53GXLvl29 ;
		private short AV54GXLvl47 ;
		private short A240WizardVacacionAntiguedadDias ;
		private short AV23ModuloId ;
		private int AV38IdRandom ;
		private long AV30WizardId ;
		private long AV40i ;
		private long A18WizardId ;
		private long A207WizardVacacionId ;
		private long A208WizardVacacionAntiguedadID ;
		/// <summary>
		/// Declared as decimal unlike the other column numbers, but cast to int when used as a cell
		/// index.
		/// </summary>
		private decimal AV49Columna_Antiguedad ;
		private string scmdbuf ;
		private string A3Mb_Epr_cod ;
		private string AV35Mb_Epr_cod ;
		private string AV55Pgmname ;
		private bool AV21IsSesionOK ;
		private bool returnInSub ;
		private string AV22Mensajes ;
		private string AV37FileName ;
		private string AV39NombreArchivo ;
		private string AV24RutaArchivo ;
		private string A241WizardVacacionDesc ;
		private IGxDataStore dsDataStore1 ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P004W2_A18WizardId ;
		private string[] P004W2_A3Mb_Epr_cod ;
		private long[] P004W3_A18WizardId ;
		private long[] P004W3_A207WizardVacacionId ;
		private string[] P004W3_A241WizardVacacionDesc ;
		private long[] P004W3_A208WizardVacacionAntiguedadID ;
		private short[] P004W3_A240WizardVacacionAntiguedadDias ;
		private short aP2_Status ;
		private string aP3_Mensajes ;
		private string aP4_FileName ;
		private GxHttpResponse AV20HttpResponse ;
		private ExcelDocumentI AV36ExcelDocument ;
		private SdtSDTSesion AV25SDTSesion ;
	}

	/// <summary>
	/// Holds the SQL for both cursors and copies each fetched row's columns into the procedure's
	/// buffers.
	/// </summary>
	public class acwizardplantillavacaciones__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
		 };
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and reused by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004W2;
				prmP004W2 = new Object[] {
				new ParDef("@AV30WizardId",GXType.Int64,10,0)
				};
				Object[] prmP004W3;
				prmP004W3 = new Object[] {
				new ParDef("@WizardId",GXType.Int64,10,0)
				};
				// P004W2 fetches at most one wizard row. P004W3 joins seniority rows to their
				// table description and orders them by table id, then seniority id, so rows of the
				// same table sit together in the sheet.
				def= new CursorDef[] {
					 new CursorDef("P004W2", "SELECT TOP 1 [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004W2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P004W3", "SELECT T1.[WizardId], T1.[WizardVacacionId], T2.[WizardVacacionDesc], T1.[WizardVacacionAntiguedadID], T1.[WizardVacacionAntiguedadDias] FROM ([WizardVacacionAntiguedad] T1 INNER JOIN [WizardVacacion] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardVacacionId] = T1.[WizardVacacionId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId], T1.[WizardVacacionId], T1.[WizardVacacionAntiguedadID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004W3,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Result columns are 1-based, while buffer slots are 0-based and follow the array order
		/// given in initialize; each value goes into element 0 of its array, overwriting the
		/// previous row.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Wizard id and company code.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
				// Wizard id, table id, description, seniority id and days, the last read as a
				// short.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
			}
		}

	}

}
