/*
 * Reads an Excel sheet of employee rows for one wizard and moves each matching employee to the
 * place given in the sheet, in the default database. It returns one result record per sheet row,
 * plus a status and a message. A call goes from execute into executePrivate, which checks the
 * session (S141), opens the workbook (S131) and runs S111. S111 reads the rows into the result
 * collection and then calls S121, which resolves each row's place and updates the WizardPersona
 * rows. The routines share state through instance fields, and each one asks to stop early by
 * setting returnInSub. Status 0 means success and 1 means a failure explained in the message.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.servicios {
	#pragma warning disable 162
	/// <summary>
	/// Keeps all per-call state in instance fields, so one instance runs one call at a time;
	/// executeSubmit gives each queued run its own instance.
	/// </summary>
	public class aewizardpersonalizalugarempleado : GeneXus.Procedure.GXProcedure
	{
		short AV26Status ;
		/// <summary>
		/// Set to 1 once cursor P002I2 returns a row, so 0 afterwards means no Wizard has the
		/// requested id.
		/// </summary>
		short AV40GXLvl22 ;
		/// <summary>
		/// Fixed sheet column numbers set in S111. S121 reuses them as positions in the split data
		/// line, which works because the line keeps the column order.
		/// </summary>
		short AV32Columna_GrupoEmpresa ;
		short AV14ColumnaRFC ;
		short AV11ColumnaNombre ;
		short AV34ColumnaCodLugar ;
		short AV35ColumnaRegPatronal ;
		/// <summary>
		/// Set to 1 once cursor P002I3 returns any employee for the RFC; 0 afterwards adds the
		/// employee-not-found text.
		/// </summary>
		short AV42GXLvl103 ;
		short AV23ModuloId ;
		int AV41GXV1 ;
		long AV28WizardId ;
		long A18WizardId ;
		/// <summary>
		/// Current sheet row; it starts at 2 and becomes each result's id.
		/// </summary>
		long AV19Fila ;
		long AV29WizardLugarId ;
		long A28WizardPersonaLugWizId ;
		long A29WizardPersonaLugarId ;
		long A23WizardPersonaId ;
		string scmdbuf ;
		string AV43Pgmname ;
		bool AV21IsSesionOK ;
		/// <summary>
		/// A routine sets this to true after setting a failing status, so its caller stops and
		/// cleans up; each routine resets it to false on entry.
		/// </summary>
		bool returnInSub ;
		/// <summary>
		/// Null flags for the nullable columns read by cursor P002I3; n29 also decides whether the
		/// update writes null.
		/// </summary>
		bool n28WizardPersonaLugWizId ;
		bool n29WizardPersonaLugarId ;
		bool n193WizardLugarCodigo ;
		string AV24RutaArchivo ;
		string AV22Mensajes ;
		string AV18DatoRFC ;
		string AV16DatoNombre ;
		string AV17DatoNombreLugar ;
		string AV36DatoRegPatronal ;
		string AV33Dato_Empresa ;
		string AV37DatoCodLugar ;
		string AV31WizardPersonaRFC ;
		string A115WizardPersonaRFC ;
		string A193WizardLugarCodigo ;
		IDataStoreProvider pr_default ;
		IGxDataStore dsSPModelo;
		IDataStoreProvider pr_spmodelo ;
		IGxDataStore dsTEST;
		IDataStoreProvider pr_test ;
		IGxDataStore dsBovedaFiscal;
		IDataStoreProvider pr_bovedafiscal ;
		IGxDataStore dsDataStore3;
		IDataStoreProvider pr_datastore3 ;
		IGxDataStore dsDataStore2;
		IDataStoreProvider pr_datastore2 ;
		IGxDataStore dsAzureBovedaF;
		IDataStoreProvider pr_azurebovedaf ;
		IGxDataStore dsDatosExternos;
		IDataStoreProvider pr_datosexternos ;
		IGxDataStore dsDefault;
		/// <summary>
		/// Single-slot buffers that the default helper's getResults fills for the current row;
		/// initialize registers them with pr_default in the order getResults writes buf[0..8].
		/// </summary>
		long[] P002I2_A18WizardId ;
		long[] P002I3_A28WizardPersonaLugWizId ;
		bool[] P002I3_n28WizardPersonaLugWizId ;
		string[] P002I3_A115WizardPersonaRFC ;
		long[] P002I3_A18WizardId ;
		long[] P002I3_A29WizardPersonaLugarId ;
		bool[] P002I3_n29WizardPersonaLugarId ;
		string[] P002I3_A193WizardLugarCodigo ;
		bool[] P002I3_n193WizardLugarCodigo ;
		long[] P002I3_A23WizardPersonaId ;
		GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
		short aP4_Status ;
		string aP5_Mensajes ;
		GeneXus.Http.Server.GxHttpResponse AV20HttpResponse ;
		GeneXus.Office.ExcelDocumentI AV8ArchivoPlanilla ;
		GeneXus.Utils.GxSimpleCollection<string> AV10colDatos ;
		GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
		SdtSDTResultadoPersonalizacion AV27unResultado ;
		GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
		/// <summary>
		/// Standalone entry that builds its own context and loads the data stores; IsMain true lets
		/// cleanup close the connections.
		/// </summary>
		public aewizardpersonalizalugarempleado( )
		{
			context = new GeneXus.Application.GxContext( );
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
		/// Runs inside a caller's context; IsMain false leaves closing the connections to the
		/// caller.
		/// </summary>
		public aewizardpersonalizalugarempleado( GeneXus.Application.IGxContext context )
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
		/// Copies the inputs into fields, runs initialize and then executePrivate synchronously,
		/// and copies the collection, status and message out. initialize must come first because it
		/// creates the workbook, the response and the providers that the routines use.
		/// </summary>
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
		                        long aP1_WizardId ,
		                        string aP2_RutaArchivo ,
		                        out GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
		                        out short aP4_Status ,
		                        out string aP5_Mensajes )
		{
			this.AV25SDTSesion = aP0_SDTSesion;
			this.AV28WizardId = aP1_WizardId;
			this.AV24RutaArchivo = aP2_RutaArchivo;
			this.AV9col_ResultadoProcesamiento = new GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			this.AV26Status = 0 ;
			this.AV22Mensajes = "" ;
			initialize();
			executePrivate();
			aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
			aP4_Status=this.AV26Status;
			aP5_Mensajes=this.AV22Mensajes;
		}

		/// <summary>
		/// Same run as execute, but the message comes back as the return value instead of an out
		/// parameter.
		/// </summary>
		public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
		                          long aP1_WizardId ,
		                          string aP2_RutaArchivo ,
		                          out GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
		                          out short aP4_Status )
		{
			execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
			return AV22Mensajes ;
		}

		/// <summary>
		/// Builds a separate instance with the same inputs and queues its run on a thread-pool
		/// thread, passing on the caller's culture.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
		                           long aP1_WizardId ,
		                           string aP2_RutaArchivo ,
		                           out GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
		                           out short aP4_Status ,
		                           out string aP5_Mensajes )
		{
			aewizardpersonalizalugarempleado objaewizardpersonalizalugarempleado;
			objaewizardpersonalizalugarempleado = new aewizardpersonalizalugarempleado();
			objaewizardpersonalizalugarempleado.AV25SDTSesion = aP0_SDTSesion;
			objaewizardpersonalizalugarempleado.AV28WizardId = aP1_WizardId;
			objaewizardpersonalizalugarempleado.AV24RutaArchivo = aP2_RutaArchivo;
			objaewizardpersonalizalugarempleado.AV9col_ResultadoProcesamiento = new GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			objaewizardpersonalizalugarempleado.AV26Status = 0 ;
			objaewizardpersonalizalugarempleado.AV22Mensajes = "" ;
			objaewizardpersonalizalugarempleado.context.SetSubmitInitialConfig(context);
			objaewizardpersonalizalugarempleado.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objaewizardpersonalizalugarempleado);
			// These outputs are read at once from this instance's fields, not from the queued
			// instance, and do not wait for its run.
			aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
			aP4_Status=this.AV26Status;
			aP5_Mensajes=this.AV22Mensajes;
		}

		/// <summary>
		/// Thread-pool entry point: it casts the state object back to the queued instance and runs
		/// it, logs any exception to the event log under "Design", then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aewizardpersonalizalugarempleado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Steps run in order: session check, open the file, read and update, then look up the
		/// wizard. Any routine that sets returnInSub ends the call through cleanup, which commits
		/// and closes.
		/// </summary>
		void executePrivate( )
		{
			if ( ! context.isAjaxRequest( ) )
			{
				// Adds an Access-Control-Allow-Origin header with the value "*" to the response
				// when the request is not an Ajax call.
				AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			AV26Status = 0 ;
			AV22Mensajes = "" ;
			AV21IsSesionOK = false ;
			/* Function S141 */
			S141 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// Work only goes ahead when S141 marked the session valid.
			if ( ! (false==AV21IsSesionOK) )
			{
				/* Function S131 */
				S131 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				/* Function S111 */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// The wizard lookup runs after S121 has already committed its updates, so a
				// missing wizard changes only the returned status and message.
				AV40GXLvl22 = 0;
				/* Using cursor P002I2 */
				pr_default.execute(0, new Object[] {AV28WizardId});
				// Status 101 ends the loop. The break below stops after the first row, since only
				// existence matters and the query is TOP 1.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A18WizardId = P002I2_A18WizardId[0];
					AV40GXLvl22 = 1;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
				// No row read means no Wizard with this id. Status becomes 1 with a not-found
				// message, replacing the 0 left by the earlier steps.
				if ( (0==AV40GXLvl22) )
				{
					AV26Status = 1;
					AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los lugares", "");
				}
			}
			// Also reached when the session check fails; cleanup commits and releases resources in
			// both cases.
			cleanup();
		}

		/// <summary>
		/// Reads the sheet from row 2 into result records and checks the required cells, then
		/// closes the workbook and calls S121 to apply the updates. Each data line joins the five
		/// cells with ";". For example, row 2 with cells G1, ABC123, Ana, L01 and R99 gives id 2
		/// and the line "G1;ABC123;Ana;L01;R99".
		/// </summary>
		protected void S111( )
		{
			/* 'IMPACTA' Routine */
			returnInSub = false;
			AV32Columna_GrupoEmpresa = 1;
			AV14ColumnaRFC = 2;
			AV11ColumnaNombre = 3;
			AV34ColumnaCodLugar = 4;
			AV35ColumnaRegPatronal = 5;
			AV18DatoRFC = "";
			AV16DatoNombre = "";
			AV17DatoNombreLugar = "";
			AV36DatoRegPatronal = "";
			// Starts the collection empty so it holds only this file's rows.
			AV9col_ResultadoProcesamiento.Clear();
			AV19Fila = 2;
			// Reading the RFC before the loop means a blank RFC in row 2 leaves the collection
			// empty. The loop ends at the first row whose RFC cell is blank after right-trimming,
			// so rows after such a gap are never read.
			AV18DatoRFC = AV8ArchivoPlanilla.get_Cells(AV19Fila, AV14ColumnaRFC, 1, 1).Text;
			while ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18DatoRFC)) )
			{
				AV33Dato_Empresa = AV8ArchivoPlanilla.get_Cells(AV19Fila, AV32Columna_GrupoEmpresa, 1, 1).Text;
				// Re-reads the RFC cell that the loop test already read for this row.
				AV18DatoRFC = AV8ArchivoPlanilla.get_Cells(AV19Fila, AV14ColumnaRFC, 1, 1).Text;
				AV16DatoNombre = AV8ArchivoPlanilla.get_Cells(AV19Fila, AV11ColumnaNombre, 1, 1).Text;
				AV37DatoCodLugar = AV8ArchivoPlanilla.get_Cells(AV19Fila, AV34ColumnaCodLugar, 1, 1).Text;
				AV36DatoRegPatronal = AV8ArchivoPlanilla.get_Cells(AV19Fila, AV35ColumnaRegPatronal, 1, 1).Text;
				AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
				AV27unResultado.gxTpr_Resultadoid = AV19Fila;
				// Cells are trimmed before joining. A cell that contains ";" would add fields when
				// S121 splits the line and shift the values it reads by position.
				AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV33Dato_Empresa) + ";";
				AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV18DatoRFC) + ";" + StringUtil.Trim( AV16DatoNombre) + ";" + StringUtil.Trim( AV37DatoCodLugar) + ";" + StringUtil.Trim( AV36DatoRegPatronal);
				// Rows start as valid. The check below flags a row with a blank RFC, name, place
				// code or employer registration; the company cell is not required.
				AV27unResultado.gxTpr_Resultadoisok = true;
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV18DatoRFC))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16DatoNombre))) || String.IsNullOrEmpty(StringUtil.RTrim( AV37DatoCodLugar)) || String.IsNullOrEmpty(StringUtil.RTrim( AV36DatoRegPatronal))) )
				{
					AV27unResultado.gxTpr_Resultadoisok = false;
					// The row number ends the message, so a gap in row 7 gives "...en la línea 7".
					AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
				}
				// Moves to the next row and reads its RFC for the loop test, then adds the current
				// record; flagged rows are added too, so the caller sees them.
				AV19Fila = (long)(AV19Fila+1);
				AV18DatoRFC = AV8ArchivoPlanilla.get_Cells(AV19Fila, AV14ColumnaRFC, 1, 1).Text;
				AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
			}
			// The workbook is closed before any database work, so S121 uses only the collected
			// lines.
			AV8ArchivoPlanilla.Close();
			/* Function S121 */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// For each valid result, splits its data line and resolves the place id from the wizard
		/// id, place code and registration with pgetlugarxregpatronalycodigo. It then sets that
		/// place on every WizardPersona row of the wizard with the row's RFC and appends the
		/// outcome to the result's messages. Flagged rows are skipped and keep only their
		/// validation message. All updates are committed once at the end.
		/// </summary>
		protected void S121( )
		{
			/* 'IMPACTAPERSONALIZAEMPLEADO' Routine */
			returnInSub = false;
			// Collection positions run from 1 to Count.
			AV41GXV1 = 1;
			while ( AV41GXV1 <= AV9col_ResultadoProcesamiento.Count )
			{
				AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV41GXV1));
				if ( AV27unResultado.gxTpr_Resultadoisok )
				{
					AV10colDatos = GeneXus.Utils.GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea, ";");
					// Positions 2 to 5 hold the RFC, name, place code and registration, in the
					// order S111 joined them.
					if ( AV10colDatos.Count >= 4 )
					{
						AV18DatoRFC = ((string)AV10colDatos.Item(AV14ColumnaRFC));
						AV16DatoNombre = ((string)AV10colDatos.Item(AV11ColumnaNombre));
						AV37DatoCodLugar = ((string)AV10colDatos.Item(AV34ColumnaCodLugar));
						AV36DatoRegPatronal = ((string)AV10colDatos.Item(AV35ColumnaRegPatronal));
						new pgetlugarxregpatronalycodigo(context ).execute(  AV28WizardId,  AV37DatoCodLugar,  AV36DatoRegPatronal, out  AV29WizardLugarId) ;
						AV31WizardPersonaRFC = AV18DatoRFC;
						// A place id of 0 means no place matched the code and registration, so
						// only a message is appended and no employee is touched.
						if ( 0 == AV29WizardLugarId )
						{
							AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el lugar con registro patronal ", "") + StringUtil.Trim( AV36DatoRegPatronal) + context.GetMessage( " y codigo ", "") + StringUtil.Trim( AV37DatoCodLugar);
						}
						else
						{
							AV42GXLvl103 = 0;
							/* Using cursor P002I3 */
							pr_default.execute(1, new Object[] {AV28WizardId, AV31WizardPersonaRFC});
							// Visits each employee in the wizard with this RFC; when several
							// match, each one is updated.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A28WizardPersonaLugWizId = P002I3_A28WizardPersonaLugWizId[0];
								n28WizardPersonaLugWizId = P002I3_n28WizardPersonaLugWizId[0];
								A115WizardPersonaRFC = P002I3_A115WizardPersonaRFC[0];
								A18WizardId = P002I3_A18WizardId[0];
								A29WizardPersonaLugarId = P002I3_A29WizardPersonaLugarId[0];
								n29WizardPersonaLugarId = P002I3_n29WizardPersonaLugarId[0];
								A193WizardLugarCodigo = P002I3_A193WizardLugarCodigo[0];
								n193WizardLugarCodigo = P002I3_n193WizardLugarCodigo[0];
								A23WizardPersonaId = P002I3_A23WizardPersonaId[0];
								A193WizardLugarCodigo = P002I3_A193WizardLugarCodigo[0];
								n193WizardLugarCodigo = P002I3_n193WizardLugarCodigo[0];
								AV42GXLvl103 = 1;
								// Only a different place adds the change text and replaces the id.
								// Setting n29 to false makes the update write that value instead
								// of null.
								if ( A29WizardPersonaLugarId != AV29WizardLugarId )
								{
									AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el empleado con RFC ", "") + StringUtil.Trim( AV18DatoRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV16DatoNombre) + context.GetMessage( ". Cod Lugar anterior: ", "") + StringUtil.Trim( A193WizardLugarCodigo) + context.GetMessage( " por: ", "") + StringUtil.Trim( AV37DatoCodLugar);
									A29WizardPersonaLugarId = AV29WizardLugarId;
									n29WizardPersonaLugarId = false;
								}
								// The update runs for every matched row, even when the place is
								// unchanged, and writes the current value back, keyed by wizard id
								// and person id.
								pr_default.execute(2, new Object[] {n29WizardPersonaLugarId, A29WizardPersonaLugarId, A18WizardId, A23WizardPersonaId});
								pr_default.close(2);
								// Marks WizardPersona as updated in the default store's smart
								// cache.
								dsDefault.SmartCacheProvider.SetUpdated("WizardPersona") ;
								// Fetches the next matching row; after the last one the status
								// becomes 101 and the loop ends.
								pr_default.readNext(1);
							}
							pr_default.close(1);
							if ( AV42GXLvl103 == 0 )
							{
								AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el empleado con RFC ", "") + StringUtil.Trim( AV18DatoRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV16DatoNombre);
							}
						}
					}
				}
				AV41GXV1 = (int)(AV41GXV1+1);
			}
			// A single commit covers every row; cleanup commits again when the call ends.
			context.CommitDataStores("servicios.ewizardpersonalizalugarempleado",pr_default);
		}

		/// <summary>
		/// Rejects a blank path, then opens the workbook. Either failure sets status 1, a message
		/// and returnInSub, so the sheet is never read.
		/// </summary>
		protected void S131( )
		{
			/* 'ABREARCHIVO' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24RutaArchivo))) )
			{
				AV26Status = 1;
				AV22Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
				returnInSub = true;
				if (true) return;
			}
			AV8ArchivoPlanilla.Open(AV24RutaArchivo);
			// Any positive ErrCode counts as a failure, and its description is added to the
			// message.
			if ( AV8ArchivoPlanilla.ErrCode > 0 )
			{
				AV26Status = 1;
				AV22Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Checks the session for module 1 and this program's name through esesionservicios, which
		/// writes the status and message straight into the output fields. A nonzero status stops
		/// the call and is returned unchanged.
		/// </summary>
		protected void S141( )
		{
			/* 'VERIFICARSESION' Routine */
			returnInSub = false;
			AV23ModuloId = 1;
			new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV43Pgmname, out  AV26Status, out  AV22Mensajes) ;
			if ( AV26Status == 0 )
			{
				AV21IsSesionOK = true;
			}
			else
			{
				AV21IsSesionOK = false;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Commits pending changes and closes the connections only when this instance owns its
		/// context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "servicios.ewizardpersonalizalugarempleado",pr_default);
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
		/// Creates the buffers, workbook, response and providers. It also replaces the collection
		/// and message that execute set, which is why it runs before any routine.
		/// </summary>
		public override void initialize( )
		{
			AV9col_ResultadoProcesamiento = new GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
			AV22Mensajes = "";
			AV20HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			scmdbuf = "";
			P002I2_A18WizardId = new long[1] ;
			AV18DatoRFC = "";
			AV16DatoNombre = "";
			AV17DatoNombreLugar = "";
			AV36DatoRegPatronal = "";
			AV8ArchivoPlanilla = new GeneXus.Office.ExcelDocumentI();
			AV33Dato_Empresa = "";
			AV37DatoCodLugar = "";
			AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
			AV10colDatos = new GeneXus.Utils.GxSimpleCollection<string>();
			AV31WizardPersonaRFC = "";
			P002I3_A28WizardPersonaLugWizId = new long[1] ;
			P002I3_n28WizardPersonaLugWizId = new bool[] {false} ;
			P002I3_A115WizardPersonaRFC = new string[] {""} ;
			P002I3_A18WizardId = new long[1] ;
			P002I3_A29WizardPersonaLugarId = new long[1] ;
			P002I3_n29WizardPersonaLugarId = new bool[] {false} ;
			P002I3_A193WizardLugarCodigo = new string[] {""} ;
			P002I3_n193WizardLugarCodigo = new bool[] {false} ;
			P002I3_A23WizardPersonaId = new long[1] ;
			A115WizardPersonaRFC = "";
			A193WizardLugarCodigo = "";
			AV43Pgmname = "";
			pr_spmodelo = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__spmodelo(),
				new Object[][] {
				}
			);
			pr_test = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__test(),
				new Object[][] {
				}
			);
			pr_bovedafiscal = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__bovedafiscal(),
				new Object[][] {
				}
			);
			pr_datastore3 = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__datastore3(),
				new Object[][] {
				}
			);
			pr_datastore2 = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__datastore2(),
				new Object[][] {
				}
			);
			pr_azurebovedaf = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__azurebovedaf(),
				new Object[][] {
				}
			);
			pr_datosexternos = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__datosexternos(),
				new Object[][] {
				}
			);
			// pr_default gets buffer sets for cursors 0 and 1 and an empty set for update cursor
			// 2, matching the default helper's cursor order.
			pr_default = new DataStoreProvider(context, new aewizardpersonalizalugarempleado__default(),
				new Object[][] {
					new Object[] {
					P002I2_A18WizardId
					}
					, new Object[] {
					P002I3_A28WizardPersonaLugWizId, P002I3_n28WizardPersonaLugWizId, P002I3_A115WizardPersonaRFC, P002I3_A18WizardId, P002I3_A29WizardPersonaLugarId, P002I3_n29WizardPersonaLugarId, P002I3_A193WizardLugarCodigo, P002I3_n193WizardLugarCodigo, P002I3_A23WizardPersonaId
					}
					, new Object[] {
					}
				}
			);
			// Program name passed to the session check in S141.
			AV43Pgmname = "Servicios.AEWizardPersonalizaLugarEmpleado";
			AV43Pgmname = "Servicios.AEWizardPersonalizaLugarEmpleado";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Helper for the SPModelo store that defines no cursors; getDataStoreName returns "SPMODELO".
	/// </summary>
	public class aewizardpersonalizalugarempleado__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor definitions are kept in a static array built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
			};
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
			Object[] o = buf;
			return;
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public override string getDataStoreName( )
		{
			return "SPMODELO";
		}

	}

	/// <summary>
	/// Helper for the TEST store that defines no cursors; getDataStoreName returns "TEST".
	/// </summary>
	public class aewizardpersonalizalugarempleado__test : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
			};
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
			Object[] o = buf;
			return;
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		public override string getDataStoreName( )
		{
			return "TEST";
		}

	}

#pragma warning restore 162

   /// <summary>
   /// Helper for the BovedaFiscal store with no cursors, returning an empty cursor array.
   /// </summary>
   public class aewizardpersonalizalugarempleado__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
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
   }

   /// <summary>
   /// Helper for DataStore3 with no cursors.
   /// </summary>
   public class aewizardpersonalizalugarempleado__datastore3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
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
   }

   /// <summary>
   /// Helper for DataStore2 with no cursors.
   /// </summary>
   public class aewizardpersonalizalugarempleado__datastore2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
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
   }

   /// <summary>
   /// Helper for AzureBovedaF with no cursors.
   /// </summary>
   public class aewizardpersonalizalugarempleado__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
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
   }

   /// <summary>
   /// Helper for DatosExternos with no cursors.
   /// </summary>
   public class aewizardpersonalizalugarempleado__datosexternos : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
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
   }

   /// <summary>
   /// Defines the three default-store statements, indexed as pr_default.execute uses them. Index 0
   /// checks that the wizard exists, 1 selects the wizard's employees with a given RFC and their
   /// current place code, and 2 updates one employee's place.
   /// </summary>
   public class aewizardpersonalizalugarempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The RFC parameter is a VarChar of length 20. The LEFT JOIN keeps employees whose
            // place has no match, which leaves the code null and sets n193.
            def= new CursorDef[] {
             new CursorDef("P002I2", "SELECT TOP 1 [WizardId] FROM [Wizard] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0)},new int[] {})
            ,new CursorDef("P002I3", "SELECT T1.[WizardPersonaLugWizId] AS WizardPersonaLugWizId, T1.[WizardPersonaRFC], T1.[WizardId], T1.[WizardPersonaLugarId] AS WizardPersonaLugarId, T2.[WizardLugarCodigo], T1.[WizardPersonaId] FROM ([WizardPersona] T1 LEFT JOIN [WizardLugar] T2 ON T2.[WizardId] = T1.[WizardPersonaLugWizId] AND T2.[WizardLugarId] = T1.[WizardPersonaLugarId]) WHERE T1.[WizardId] = @AV28WizardId and T1.[WizardPersonaRFC] = @AV31WizardPersonaRFC ORDER BY T1.[WizardId], T1.[WizardPersonaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0) ,new ParDef("@AV31WizardPersonaRFC",GXType.VarChar,20,0)},new int[] {})
            ,new CursorDef("P002I4", "UPDATE [WizardPersona] SET [WizardPersonaLugarId]=@WizardPersonaLugarId  WHERE [WizardId] = @WizardId AND [WizardPersonaId] = @WizardPersonaId",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@WizardPersonaLugarId",GXType.Int64,15,0){Nullable=true} ,new ParDef("@WizardId",GXType.Int64,15,0) ,new ParDef("@WizardPersonaId",GXType.Int64,15,0)},new int[] {})
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies the current row into the buffers registered in initialize; the buffer indexes
         // must match that order.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Column positions follow the SELECT order: LugWizId, RFC, WizardId, LugarId, place
               // code and PersonaId. wasNull is recorded for the three nullable ones.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
         }
      }
   }

}
