/*
 * Seeds fixed reference rows into the Default data store: one country, one user status, one
 * module, two system variables, eleven pay periods, nine workday types and eight catalogs.
 * ExecutePrivate handles each row as one numbered cursor on pr_default. It sets the field values,
 * executes, copies any returned key out of a one-element buffer, closes the cursor, marks the
 * table as updated in the cache and sets Gx_err and Gx_emsg from the cursor status. The helper
 * class at the end supplies the SQL, the parameter definitions and the getResults switch that
 * fills those buffers. Cursor numbers must therefore line up across ExecutePrivate, the buffer
 * table in initialize, getCursors and getResults.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.servicios {
	/// <summary>
	/// Procedure that seeds the base records: one country, one user status, one module, two system
	/// variables, eleven pay periods, nine workday types and eight setup catalogs, then commits
	/// them in a single commit at the end.
	/// </summary>
	public class ainicializartablasbase : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Stand-alone entry point. It builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections this instance opened.
		/// </summary>
		public ainicializartablasbase( )
		{
			// The context is created here, so this instance owns it and every connection opened
			// through it. LoadDataStores runs on it before any store is looked up by name.
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsSPModelo = context.GetDataStore("SPModelo");
			dsTEST = context.GetDataStore("TEST");
			dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
			dsDataStore3 = context.GetDataStore("DataStore3");
			dsDataStore2 = context.GetDataStore("DataStore2");
			dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
			dsDatosExternos = context.GetDataStore("DatosExternos");
			// dsDefault is the only store this class touches after construction. Its
			// SmartCacheProvider is told the table name after each insert step in ExecutePrivate.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context and its connections, so IsMain =
		/// false leaves them open for the caller when cleanup runs.
		/// </summary>
		public ainicializartablasbase( IGxContext context )
		{
			// Unlike the parameterless constructor, this one does not call LoadDataStores. The
			// lookups below read whatever stores the caller's context already holds.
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

		/// <summary>
		/// Holds nothing of its own to release. Committing and closing connections are done in
		/// cleanup, which ExecutePrivate calls as its last step.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it allocates the output buffers and
		/// the cursor provider that every step reads.
		/// </summary>
		public void execute( )
		{
			initialize();
			// ExecutePrivate ends by calling cleanup, so the commit and the connection handling
			// have already happened when execute returns. The caller does not need a separate
			// commit call.
			ExecutePrivate();
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a separate instance. That instance takes its
		/// configuration from this context, so it never shares cursors or buffers with the caller.
		/// </summary>
		public void executeSubmit( )
		{
			// The parameterless constructor builds a context of its own with IsMain true. The
			// queued instance therefore commits and closes its own connections, independently of
			// the caller.
			ainicializartablasbase procedure = new ainicializartablasbase();
			// The submitting context's configuration is copied into the new context before
			// initialize builds the buffers and the cursor provider on it.
			procedure.context.SetSubmitInitialConfig(context);
			procedure.initialize();
			// The new instance, not this one, is passed as the work item state, and
			// PropagateCulture wraps the callback before it is queued. The call returns as soon as
			// the item is queued and does not wait for the seeding to run.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), procedure);
		}

		/// <summary>
		/// Any exception is written to the event log before it propagates, because no caller is
		/// waiting on the pooled thread to see it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			// Runs on the submitting object, but all of its work happens on the instance received
			// in stateInfo. Neither this object's buffers nor its provider are used.
			try
			{
				((ainicializartablasbase)stateInfo).ExecutePrivate();
			}
			catch (Exception e)
			{
				// The "Design" string is passed as the first argument of the event-log call,
				// together with the caught exception.
				GXUtil.SaveToEventLog("Design", e);
				// The exception is thrown again after logging. In .NET, an exception left
				// unhandled on a thread-pool thread ends the process, so the log entry written
				// above may be the only record of it.
				throw e;
			}
		}
		/// <summary>
		/// Steps run in a fixed order, and each uses its own cursor number from 0 to 35. That
		/// number is the index into the buffer table built in initialize and into the definition
		/// array of the helper class, so all three must change together.
		/// </summary>
		void ExecutePrivate()
		{
			// The wildcard origin header is only added outside ajax requests.
			if (!context.isAjaxRequest( ))
			{
				// The header is added to the response object created in initialize. It is the only
				// use of that object in this class.
				AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			// 1 is only a starting value. The insert is not given the id, and the key read back
			// from the cursor replaces it.
			A6PaisId = 1;
			// Every text value in this method goes through GetMessage with an empty second
			// argument. The stored text is what GetMessage returns for the literal in this
			// context.
			A124PaisNombre = context.GetMessage( "México", "");
			/* Using cursor P000R2 */
			pr_default.execute(0, new Object[] {A124PaisNombre});
			// Output buffers hold a single row, so index 0 is the value just produced by the
			// cursor.
			A6PaisId = P000R2_A6PaisId[0];
			// getStatus(0) is read after this close, so the status of the executed cursor is still
			// available once the cursor has been closed.
			pr_default.close(0);
			// The cache entry for the table is marked stale whether or not the insert succeeded,
			// so later reads go to the database.
			dsDefault.SmartCacheProvider.SetUpdated("Pais") ;
			// Status 1 means the insert hit an existing key, which is what a rerun on a seeded
			// database produces. Gx_err is overwritten by every later step, so after the procedure
			// only the status of the last insert remains.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				// GXM_noupdate is passed to GetMessage as a key, and the returned text is kept in
				// Gx_emsg next to the error code.
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Same pattern as the country step. The 1 is only a starting value, because cursor 1
			// does not receive the id and the identity read back replaces it.
			A5EstatusUsuarioId = 1;
			A78EstatusUsuarioNombre = context.GetMessage( "Activo", "");
			/* Using cursor P000R3 */
			pr_default.execute(1, new Object[] {A78EstatusUsuarioNombre});
			// getResults case 1 reads this identity with getShort, so the key must fit a 16-bit
			// value, at most 32767.
			A5EstatusUsuarioId = P000R3_A5EstatusUsuarioId[0];
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("EstatusUsuario") ;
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
			A4ModuloId = 1;
			// The module name is limited to 40 characters by the VarChar parameter in cursor 2's
			// definition, and the date goes in as a Date parameter.
			A39ModuloNombre = context.GetMessage( "SETUP PREDICTIVO", "");
			// Only the date part of the server date is stored, with the time reset. Taking the
			// date from the server keeps it independent of the caller's clock.
			A119ModuloFecha = DateTimeUtil.ResetTime( DateTimeUtil.ServerDate( context, pr_default) ) ;
			/* Using cursor P000R4 */
			pr_default.execute(2, new Object[] {A39ModuloNombre, A119ModuloFecha});
			// Like the status id, the module id comes back through getShort in case 2 of
			// getResults.
			A4ModuloId = P000R4_A4ModuloId[0];
			pr_default.close(2);
			// The cache entry is marked before the status is checked, so a failed insert also
			// marks the Modulo table as updated.
			dsDefault.SmartCacheProvider.SetUpdated("Modulo") ;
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
			/* Using cursor P000R5 */
			pr_default.execute(3);
			// Status 101 marks the end of the cursor. The loop exits after the first row, so
			// AV8VariablesSistemaId keeps only that row's id. If the table is empty it stays 0.
			while ( (pr_default.getStatus(3) != 101) )
			{
				// Cursor 3 selects TOP 1 ordered by id descending, so this is the highest existing
				// id. For example, rows with ids 1, 2 and 7 give 7, not 1.
				A17VariablesSistemaId = P000R5_A17VariablesSistemaId[0];
				// AV8VariablesSistemaId keeps this value after the loop and is the base for both
				// guarded inserts below.
				AV8VariablesSistemaId = A17VariablesSistemaId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 3 is closed whether it returned a row or hit status 101 at once.
			pr_default.close(3);
			// Flag for whether a key equal to TSESION already exists. Every row is scanned, and
			// trimming and uppercasing the stored key make the match ignore padding and case.
			AV13GXLvl32 = 0;
			/* Using cursor P000R6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				// The key goes into the string buffer through getVarchar. The trim in the
				// comparison below makes a stored " tsesion " count as a match as well.
				A108VariablesSistemaClave = P000R6_A108VariablesSistemaClave[0];
				A17VariablesSistemaId = P000R6_A17VariablesSistemaId[0];
				// Because the comparison uppercases the stored key, the mixed-case "Tsesion"
				// inserted below still matches on the next run, so it is inserted only once.
				if ( (GeneXus.Utils.StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( A108VariablesSistemaClave)), context.GetMessage( "TSESION", "")) == 0) )
				{
					// The scan does not stop at a match. The flag only ever moves from 0 to 1, so
					// later rows cannot clear it.
					AV13GXLvl32 = 1;
				}
				// readNext moves to the next row and refreshes both buffers. The loop ends when
				// the status becomes 101.
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// Inserted only when no key matched, which makes this step repeatable without
			// duplicates.
			if ( (AV13GXLvl32 == 0) )
			{
				// Example: if the first row read had id 4, this gives 5, and the template folder
				// entry below gives 6 when both are missing. The insert does not receive this
				// value, though, and the id read back afterwards replaces it.
				AV8VariablesSistemaId = (short)(AV8VariablesSistemaId+1);
				A17VariablesSistemaId = AV8VariablesSistemaId;
				A108VariablesSistemaClave = context.GetMessage( "Tsesion", "");
				A109VariablesSistemaDesc = context.GetMessage( "Tiempo sesion", "");
				// The type is stored as an empty string rather than being left out of the insert.
				A111VariablesSistemaTipo = "";
				// Session timeout is stored as text, not a number.
				A110VariablesSistemaValor = "90";
				/* Using cursor P000R7 */
				pr_default.execute(5, new Object[] {A108VariablesSistemaClave, A109VariablesSistemaDesc, A110VariablesSistemaValor, A111VariablesSistemaTipo});
				// The id read back through getShort in case 5 overwrites A17VariablesSistemaId.
				// AV8VariablesSistemaId keeps the computed value for the next guarded insert.
				A17VariablesSistemaId = P000R7_A17VariablesSistemaId[0];
				pr_default.close(5);
				// The cache entry is marked only when this insert actually ran. When the key
				// already exists, the whole block is skipped and VariablesSistema is left unmarked
				// here.
				dsDefault.SmartCacheProvider.SetUpdated("VariablesSistema") ;
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Same existence check as the session timeout, this time for the template folder key.
			AV14GXLvl47 = 0;
			/* Using cursor P000R8 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A108VariablesSistemaClave = P000R8_A108VariablesSistemaClave[0];
				A17VariablesSistemaId = P000R8_A17VariablesSistemaId[0];
				// The target is already uppercase, so only the stored key needs Upper.
				// "directorio_plantillas" matches, but "DIRECTORIO PLANTILLAS" with a space
				// instead of an underscore does not.
				if ( (GeneXus.Utils.StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( A108VariablesSistemaClave)), context.GetMessage( "DIRECTORIO_PLANTILLAS", "")) == 0) )
				{
					AV14GXLvl47 = 1;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
			// Inserted only when no DIRECTORIO_PLANTILLAS key exists. AV8VariablesSistemaId
			// continues from the previous increment.
			if ( (AV14GXLvl47 == 0) )
			{
				// If the session key already existed, only this increment runs, so a highest id of
				// 4 gives 5. As a short, 32767 plus 1 wraps to -32768 through the cast.
				AV8VariablesSistemaId = (short)(AV8VariablesSistemaId+1);
				A17VariablesSistemaId = AV8VariablesSistemaId;
				A108VariablesSistemaClave = context.GetMessage( "DIRECTORIO_PLANTILLAS", "");
				A109VariablesSistemaDesc = context.GetMessage( "Directorio donde se guardan las plantillas de personalizacion", "");
				A111VariablesSistemaTipo = "";
				// Each doubled backslash pair in the C# literal stores two backslash characters,
				// and the whole text must fit the 1024-character VarChar of cursor 7.
				A110VariablesSistemaValor = context.GetMessage( "E:\\\\Modelos\\\\SPredictivo\\\\CSharpModel\\\\Web\\\\PrivateTempStorage\\\\", "");
				/* Using cursor P000R9 */
				pr_default.execute(7, new Object[] {A108VariablesSistemaClave, A109VariablesSistemaDesc, A110VariablesSistemaValor, A111VariablesSistemaTipo});
				// getResults case 7 reads this key with getShort, the same way as cursor 5.
				A17VariablesSistemaId = P000R9_A17VariablesSistemaId[0];
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("VariablesSistema") ;
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Pay period ids are passed into the insert explicitly, unlike country, module and
			// catalog. The ids must therefore stay fixed, and a rerun reports status 1 for each
			// row that already exists.
			A10PeriodicidadPagoId = 1;
			// Descriptions are limited to 40 characters by the VarChar parameter shared by cursors
			// 8 to 18.
			A125PeriodicidadPagoDesc = context.GetMessage( "Diario", "");
			// The literal is not unique: "Diario" and "Decenal" both use "D".
			A150PeriodicidadPagoLiteral = context.GetMessage( "D", "");
			/* Using cursor P000R10 */
			pr_default.execute(8, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			// Nothing is read back. Cursor 8 is an UpdateCursor with an empty buffer entry, so
			// A10PeriodicidadPagoId stays as assigned.
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			// A failed period does not stop the next one. Each step records only its own outcome
			// in Gx_err and Gx_emsg.
			if ( (pr_default.getStatus(8) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Ids 1 to 10 are assigned in sequence, one cursor per id, from cursor 8 up to cursor
			// 17.
			A10PeriodicidadPagoId = 2;
			A125PeriodicidadPagoDesc = context.GetMessage( "Semanal", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "S", "");
			/* Using cursor P000R11 */
			pr_default.execute(9, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(9) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A10PeriodicidadPagoId = 3;
			A125PeriodicidadPagoDesc = context.GetMessage( "Catorcenal", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "C", "");
			/* Using cursor P000R12 */
			pr_default.execute(10, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(10) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A10PeriodicidadPagoId = 4;
			A125PeriodicidadPagoDesc = context.GetMessage( "Quincenal", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "Q", "");
			/* Using cursor P000R13 */
			pr_default.execute(11, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(11);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(11) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The monthly period is id 5 with literal M, going through cursor 12.
			A10PeriodicidadPagoId = 5;
			A125PeriodicidadPagoDesc = context.GetMessage( "Mensual", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "M", "");
			/* Using cursor P000R14 */
			pr_default.execute(12, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(12) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A10PeriodicidadPagoId = 6;
			A125PeriodicidadPagoDesc = context.GetMessage( "Bimestral", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "B", "");
			/* Using cursor P000R15 */
			pr_default.execute(13, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(13) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A10PeriodicidadPagoId = 7;
			A125PeriodicidadPagoDesc = context.GetMessage( "Unidad obra", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "U", "");
			/* Using cursor P000R16 */
			pr_default.execute(14, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(14) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A10PeriodicidadPagoId = 8;
			A125PeriodicidadPagoDesc = context.GetMessage( "Comisión", "");
			// The literal here is I, because C is already used by id 3.
			A150PeriodicidadPagoLiteral = context.GetMessage( "I", "");
			/* Using cursor P000R17 */
			pr_default.execute(15, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(15) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A10PeriodicidadPagoId = 9;
			A125PeriodicidadPagoDesc = context.GetMessage( "Precio alzado", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "P", "");
			/* Using cursor P000R18 */
			pr_default.execute(16, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(16) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A10PeriodicidadPagoId = 10;
			A125PeriodicidadPagoDesc = context.GetMessage( "Decenal", "");
			// Every literal is one character, because the parameter is declared Char with length
			// 1. A longer value would not fit that definition.
			A150PeriodicidadPagoLiteral = context.GetMessage( "D", "");
			/* Using cursor P000R19 */
			pr_default.execute(17, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(17) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// 99 is kept apart from the 1 to 10 sequence, so new periods can be added below it
			// without changing this id.
			A10PeriodicidadPagoId = 99;
			A125PeriodicidadPagoDesc = context.GetMessage( "Otra Periodicidad", "");
			A150PeriodicidadPagoLiteral = context.GetMessage( "O", "");
			/* Using cursor P000R20 */
			pr_default.execute(18, new Object[] {A10PeriodicidadPagoId, A125PeriodicidadPagoDesc, A150PeriodicidadPagoLiteral});
			pr_default.close(18);
			dsDefault.SmartCacheProvider.SetUpdated("PeriodicidadPago") ;
			if ( (pr_default.getStatus(18) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Workday type ids are also passed explicitly, with 1 to 8 in sequence and 99 for the
			// catch-all entry.
			A197TipoJornadaId = 1;
			// The description goes in with the id as two parameters, an Int64 id and a VarChar of
			// 40 characters.
			A198TipoJornadaDesc = context.GetMessage( "Diurna", "");
			/* Using cursor P000R21 */
			pr_default.execute(19, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			// Workday inserts are also UpdateCursors with no result buffer. They are cursors 19 to
			// 27, and their ids stay as assigned.
			pr_default.close(19);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(19) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A197TipoJornadaId = 2;
			A198TipoJornadaDesc = context.GetMessage( "Nocturna", "");
			/* Using cursor P000R22 */
			pr_default.execute(20, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(20);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(20) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A197TipoJornadaId = 3;
			A198TipoJornadaDesc = context.GetMessage( "Mixta", "");
			/* Using cursor P000R23 */
			pr_default.execute(21, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(21);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(21) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A197TipoJornadaId = 4;
			A198TipoJornadaDesc = context.GetMessage( "Por hora", "");
			/* Using cursor P000R24 */
			pr_default.execute(22, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(22);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(22) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A197TipoJornadaId = 5;
			A198TipoJornadaDesc = context.GetMessage( "Reducida", "");
			/* Using cursor P000R25 */
			pr_default.execute(23, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(23);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(23) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A197TipoJornadaId = 6;
			A198TipoJornadaDesc = context.GetMessage( "Continuada", "");
			/* Using cursor P000R26 */
			pr_default.execute(24, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(24);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(24) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A197TipoJornadaId = 7;
			A198TipoJornadaDesc = context.GetMessage( "Partida", "");
			/* Using cursor P000R27 */
			pr_default.execute(25, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(25);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(25) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A197TipoJornadaId = 8;
			A198TipoJornadaDesc = context.GetMessage( "Por turnos", "");
			/* Using cursor P000R28 */
			pr_default.execute(26, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(26);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(26) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The id jumps from 8 directly to 99, so no workday type is seeded with ids 9 to 98.
			A197TipoJornadaId = 99;
			A198TipoJornadaDesc = context.GetMessage( "Otra Jornada", "");
			/* Using cursor P000R29 */
			pr_default.execute(27, new Object[] {A197TipoJornadaId, A198TipoJornadaDesc});
			pr_default.close(27);
			dsDefault.SmartCacheProvider.SetUpdated("TipoJornada") ;
			if ( (pr_default.getStatus(27) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The catalog id assigned here is not part of the insert parameters. The key comes
			// back from the cursor and replaces it.
			A770CatalogoId = 1;
			A774CatalogoNombre = context.GetMessage( "Departamentos", "");
			// Generic codes have 3 or 4 letters, and the employee code adds EMP to them, so DEP
			// gives DEPEMP and CCOS gives CCOSEMP. The last catalog does not follow this rule.
			// Both columns allow 20 characters.
			A772CatalogoCodGenerico = "DEP";
			A771CatalogoCodEmpleado = "DEPEMP";
			// The wizard step groups catalogs: steps 1 to 5 are used here, with four catalogs
			// sharing step 1.
			A773CatalogoPasoWizard = 1;
			/* Using cursor P000R30 */
			pr_default.execute(28, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			// Catalog keys are long and are read through getLong in getResults case 28. The same
			// holds for cases 29 to 35 below.
			A770CatalogoId = P000R30_A770CatalogoId[0];
			pr_default.close(28);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(28) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A770CatalogoId = 2;
			A774CatalogoNombre = context.GetMessage( "Puestos", "");
			A772CatalogoCodGenerico = "PUE";
			A771CatalogoCodEmpleado = "PUEEMP";
			A773CatalogoPasoWizard = 1;
			/* Using cursor P000R31 */
			pr_default.execute(29, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			A770CatalogoId = P000R31_A770CatalogoId[0];
			pr_default.close(29);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(29) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A770CatalogoId = 3;
			A774CatalogoNombre = context.GetMessage( "Lugares de trabajo", "");
			A772CatalogoCodGenerico = "LUG";
			A771CatalogoCodEmpleado = "LUGEMP";
			A773CatalogoPasoWizard = 1;
			/* Using cursor P000R32 */
			pr_default.execute(30, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			A770CatalogoId = P000R32_A770CatalogoId[0];
			pr_default.close(30);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(30) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A770CatalogoId = 4;
			A774CatalogoNombre = context.GetMessage( "Centros de costo", "");
			A772CatalogoCodGenerico = "CCOS";
			A771CatalogoCodEmpleado = "CCOSEMP";
			A773CatalogoPasoWizard = 1;
			/* Using cursor P000R33 */
			pr_default.execute(31, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			A770CatalogoId = P000R33_A770CatalogoId[0];
			pr_default.close(31);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(31) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A770CatalogoId = 5;
			A774CatalogoNombre = context.GetMessage( "Nóminas", "");
			A772CatalogoCodGenerico = "NOM";
			A771CatalogoCodEmpleado = "NOMEMP";
			// Payroll is the only catalog on wizard step 2.
			A773CatalogoPasoWizard = 2;
			/* Using cursor P000R34 */
			pr_default.execute(32, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			A770CatalogoId = P000R34_A770CatalogoId[0];
			pr_default.close(32);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(32) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A770CatalogoId = 6;
			A774CatalogoNombre = context.GetMessage( "Grupos de Prestaciones", "");
			A772CatalogoCodGenerico = "PRES";
			A771CatalogoCodEmpleado = "PRESEMP";
			A773CatalogoPasoWizard = 3;
			/* Using cursor P000R35 */
			pr_default.execute(33, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			A770CatalogoId = P000R35_A770CatalogoId[0];
			pr_default.close(33);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(33) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A770CatalogoId = 7;
			A774CatalogoNombre = context.GetMessage( "Sindicato", "");
			A772CatalogoCodGenerico = "SIN";
			A771CatalogoCodEmpleado = "SINEMP";
			A773CatalogoPasoWizard = 4;
			/* Using cursor P000R36 */
			pr_default.execute(34, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			A770CatalogoId = P000R36_A770CatalogoId[0];
			pr_default.close(34);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(34) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A770CatalogoId = 8;
			A774CatalogoNombre = context.GetMessage( "Datos empleado", "");
			// Unlike the other catalogs, the generic code and the employee code are the same value
			// here.
			A772CatalogoCodGenerico = "SUEEMP";
			A771CatalogoCodEmpleado = "SUEEMP";
			A773CatalogoPasoWizard = 5;
			/* Using cursor P000R37 */
			pr_default.execute(35, new Object[] {A774CatalogoNombre, A772CatalogoCodGenerico, A771CatalogoCodEmpleado, A773CatalogoPasoWizard});
			// The last identity read in this method. A770CatalogoId is not read again before
			// cleanup.
			A770CatalogoId = P000R37_A770CatalogoId[0];
			pr_default.close(35);
			dsDefault.SmartCacheProvider.SetUpdated("Catalogo") ;
			if ( (pr_default.getStatus(35) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commit and connection close happen only here. An exception earlier in the body skips
			// the commit.
			cleanup();
		}

		/// <summary>
		/// A single commit covers every insert in the procedure. Connections are closed only when
		/// this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			// The commit goes through pr_default, the provider that ran all 36 cursors, so it
			// covers every insert made since the procedure started.
			context.CommitDataStores( "servicios.inicializartablasbase",pr_default);
			// CloseOpenCursors has an empty body. Each step in ExecutePrivate closes its cursor
			// right after use.
			CloseOpenCursors();
			if(IsMain){ context.CloseConnections(); }
			// exitApplication runs in both modes, after the connection decision on the line above.
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Buffers must exist before the provider is built, because the provider binds them by
		/// reference.
		/// </summary>
		public override void initialize( )
		{
			// The response is created on this procedure's context. ExecutePrivate only appends a
			// header to it.
			AV9HttpResponse = new GxHttpResponse( context) ;
			A124PaisNombre = "";
			// The long[] type here has to match getLong in getResults case 0. Changing it on one
			// side only makes the cast in getResults fail.
			P000R2_A6PaisId = new long[1] ;
			Gx_emsg = "";
			A78EstatusUsuarioNombre = "";
			P000R3_A5EstatusUsuarioId = new short[1] ;
			A39ModuloNombre = "";
			// MinValue is only the starting value. ExecutePrivate sets the server date before
			// cursor 2 runs.
			A119ModuloFecha = DateTime.MinValue;
			P000R4_A4ModuloId = new short[1] ;
			scmdbuf = "";
			P000R5_A17VariablesSistemaId = new short[1] ;
			// String buffers start with one empty element, so index 0 exists before the first
			// getVarchar writes into it.
			P000R6_A108VariablesSistemaClave = new String[] {""} ;
			P000R6_A17VariablesSistemaId = new short[1] ;
			A108VariablesSistemaClave = "";
			A109VariablesSistemaDesc = "";
			A111VariablesSistemaTipo = "";
			A110VariablesSistemaValor = "";
			P000R7_A17VariablesSistemaId = new short[1] ;
			P000R8_A108VariablesSistemaClave = new String[] {""} ;
			P000R8_A17VariablesSistemaId = new short[1] ;
			P000R9_A17VariablesSistemaId = new short[1] ;
			A125PeriodicidadPagoDesc = "";
			A150PeriodicidadPagoLiteral = "";
			A198TipoJornadaDesc = "";
			A774CatalogoNombre = "";
			A772CatalogoCodGenerico = "";
			A771CatalogoCodEmpleado = "";
			P000R30_A770CatalogoId = new long[1] ;
			P000R31_A770CatalogoId = new long[1] ;
			P000R32_A770CatalogoId = new long[1] ;
			P000R33_A770CatalogoId = new long[1] ;
			P000R34_A770CatalogoId = new long[1] ;
			P000R35_A770CatalogoId = new long[1] ;
			P000R36_A770CatalogoId = new long[1] ;
			P000R37_A770CatalogoId = new long[1] ;
			// The outer array is indexed by cursor number 0 to 35, matching the pr_default.execute
			// calls. Inserts that return nothing get empty entries, so these entries must stay in
			// the same order as the cursors.
			pr_default = new DataStoreProvider(context, new ainicializartablasbase__default(),
				new Object[][] {
				new Object[] {
				P000R2_A6PaisId
				}
				, new Object[] {
				P000R3_A5EstatusUsuarioId
				}
				, new Object[] {
				P000R4_A4ModuloId
				}
				, new Object[] {
				P000R5_A17VariablesSistemaId
				}
				, new Object[] {
				P000R6_A108VariablesSistemaClave, P000R6_A17VariablesSistemaId
				}
				, new Object[] {
				P000R7_A17VariablesSistemaId
				}
				, new Object[] {
				P000R8_A108VariablesSistemaClave, P000R8_A17VariablesSistemaId
				}
				, new Object[] {
				P000R9_A17VariablesSistemaId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P000R30_A770CatalogoId
				}
				, new Object[] {
				P000R31_A770CatalogoId
				}
				, new Object[] {
				P000R32_A770CatalogoId
				}
				, new Object[] {
				P000R33_A770CatalogoId
				}
				, new Object[] {
				P000R34_A770CatalogoId
				}
				, new Object[] {
				P000R35_A770CatalogoId
				}
				, new Object[] {
				P000R36_A770CatalogoId
				}
				, new Object[] {
				P000R37_A770CatalogoId
				}
			}
			);
			// Gx_err starts at 0 before any step runs. Every insert step then sets it again, and
			// the guarded system-variable inserts do so only when they run.
			context.Gx_err = 0;
		}

		private short A5EstatusUsuarioId ;
		private short A4ModuloId ;
		private short A17VariablesSistemaId ;
		/// <summary>
		/// Starts at the field default of 0 and is overwritten by cursor 3 when the table has rows.
		/// Only the guarded inserts increment it.
		/// </summary>
		private short AV8VariablesSistemaId ;
		/// <summary>
		/// A 0 or 1 flag for the session key, set by the scan over cursor 4.
		/// </summary>
		private short AV13GXLvl32 ;
		/// <summary>
		/// A 0 or 1 flag for the template folder key, set by the scan over cursor 6.
		/// </summary>
		private short AV14GXLvl47 ;
		private short A773CatalogoPasoWizard ;
		private int GX_INS6 ;
		private int GX_INS3 ;
		private int GX_INS5 ;
		private int GX_INS17 ;
		private int GX_INS10 ;
		private int GX_INS37 ;
		private int GX_INS70 ;
		/// <summary>
		/// Declared long to match the getLong read of cursor 0.
		/// </summary>
		private long A6PaisId ;
		private long A10PeriodicidadPagoId ;
		private long A197TipoJornadaId ;
		private long A770CatalogoId ;
		/// <summary>
		/// Holds the message of the most recent step that set it, and is empty after a successful
		/// one.
		/// </summary>
		private String Gx_emsg ;
		private String scmdbuf ;
		/// <summary>
		/// Holds one character, matching the Char(1) parameter of cursors 8 to 18.
		/// </summary>
		private String A150PeriodicidadPagoLiteral ;
		private DateTime A119ModuloFecha ;
		private String A124PaisNombre ;
		private String A78EstatusUsuarioNombre ;
		private String A39ModuloNombre ;
		private String A108VariablesSistemaClave ;
		private String A109VariablesSistemaDesc ;
		private String A111VariablesSistemaTipo ;
		private String A110VariablesSistemaValor ;
		private String A125PeriodicidadPagoDesc ;
		private String A198TipoJornadaDesc ;
		private String A774CatalogoNombre ;
		private String A772CatalogoCodGenerico ;
		private String A771CatalogoCodEmpleado ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Built in initialize. Every execute, readNext, getStatus and close call in ExecutePrivate
		/// goes through it, and cleanup commits through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each number in a P000R name is the cursor number plus 2, so P000R2 belongs to cursor 0
		/// and P000R37 to cursor 35.
		/// </summary>
		private long[] P000R2_A6PaisId ;
		private short[] P000R3_A5EstatusUsuarioId ;
		private short[] P000R4_A4ModuloId ;
		private short[] P000R5_A17VariablesSistemaId ;
		private String[] P000R6_A108VariablesSistemaClave ;
		private short[] P000R6_A17VariablesSistemaId ;
		private short[] P000R7_A17VariablesSistemaId ;
		private String[] P000R8_A108VariablesSistemaClave ;
		private short[] P000R8_A17VariablesSistemaId ;
		private short[] P000R9_A17VariablesSistemaId ;
		private long[] P000R30_A770CatalogoId ;
		private long[] P000R31_A770CatalogoId ;
		private long[] P000R32_A770CatalogoId ;
		private long[] P000R33_A770CatalogoId ;
		private long[] P000R34_A770CatalogoId ;
		private long[] P000R35_A770CatalogoId ;
		private long[] P000R36_A770CatalogoId ;
		private long[] P000R37_A770CatalogoId ;
		/// <summary>
		/// Assigned in initialize and used only for the header appended in ExecutePrivate.
		/// </summary>
		private GxHttpResponse AV9HttpResponse ;
	}

	/// <summary>
	/// Supplies the cursor definitions and the row reader for the DataStoreProvider built in
	/// initialize. The procedure's cursor numbers index into both getCursors and getResults.
	/// </summary>
	public class ainicializartablasbase__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Returns one cursor per definition, with entry i wrapping def[i]. There are sixteen
		/// ForEachCursors (0 to 7 and 28 to 35) that yield rows, including the identity inserts,
		/// and twenty UpdateCursors (8 to 27) that yield none.
		/// </summary>
		public ICursor[] getCursors() {
			// Builds the static definitions on the first call. Later calls find def already set
			// and reuse it.
			cursorDefinitions();
			// The order of this array is the cursor numbering. Inserting a cursor in the middle
			// shifts every later number used in ExecutePrivate, in initialize and in getResults.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new UpdateCursor(def[17])
				,new UpdateCursor(def[18])
				,new UpdateCursor(def[19])
				,new UpdateCursor(def[20])
				,new UpdateCursor(def[21])
				,new UpdateCursor(def[22])
				,new UpdateCursor(def[23])
				,new UpdateCursor(def[24])
				,new UpdateCursor(def[25])
				,new UpdateCursor(def[26])
				,new UpdateCursor(def[27])
				,new ForEachCursor(def[28])
				,new ForEachCursor(def[29])
				,new ForEachCursor(def[30])
				,new ForEachCursor(def[31])
				,new ForEachCursor(def[32])
				,new ForEachCursor(def[33])
				,new ForEachCursor(def[34])
				,new ForEachCursor(def[35])
			};
		}
		/// <summary>
		/// Static, so one set of definitions is shared by every instance of this helper, and the
		/// null check in cursorDefinitions fills it only once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP000R2;
				// Each parameter array lists its entries in the same order as the Object[] values
				// passed to execute for that cursor, and the names match the @ placeholders in the
				// SQL.
				prmP000R2 = new Object[] {
				new ParDef("@PaisNombre",GXType.VarChar,40,0)
				};
				Object[] prmP000R3;
				prmP000R3 = new Object[] {
				new ParDef("@EstatusUsuarioNombre",GXType.VarChar,40,0)
				};
				Object[] prmP000R4;
				prmP000R4 = new Object[] {
				new ParDef("@ModuloNombre",GXType.VarChar,40,0) ,
				new ParDef("@ModuloFecha",GXType.Date,8,0)
				};
				// Empty, because the reads of cursors 3, 4 and 6 take no parameters.
				Object[] prmP000R5;
				prmP000R5 = new Object[] {
				};
				Object[] prmP000R6;
				prmP000R6 = new Object[] {
				};
				Object[] prmP000R7;
				// The sizes limit what the system-variable inserts accept: 40 characters for the
				// key, 100 for the description, 1024 for the value and 40 for the type.
				prmP000R7 = new Object[] {
				new ParDef("@VariablesSistemaClave",GXType.VarChar,40,0) ,
				new ParDef("@VariablesSistemaDesc",GXType.VarChar,100,0) ,
				new ParDef("@VariablesSistemaValor",GXType.VarChar,1024,0) ,
				new ParDef("@VariablesSistemaTipo",GXType.VarChar,40,0)
				};
				Object[] prmP000R8;
				prmP000R8 = new Object[] {
				};
				Object[] prmP000R9;
				prmP000R9 = new Object[] {
				new ParDef("@VariablesSistemaClave",GXType.VarChar,40,0) ,
				new ParDef("@VariablesSistemaDesc",GXType.VarChar,100,0) ,
				new ParDef("@VariablesSistemaValor",GXType.VarChar,1024,0) ,
				new ParDef("@VariablesSistemaTipo",GXType.VarChar,40,0)
				};
				Object[] prmP000R10;
				// The id is Int64 with length 10, and the literal is Char with length 1. This
				// layout repeats for all eleven pay period cursors.
				prmP000R10 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R11;
				prmP000R11 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R12;
				prmP000R12 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R13;
				prmP000R13 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R14;
				prmP000R14 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R15;
				prmP000R15 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R16;
				prmP000R16 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R17;
				prmP000R17 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R18;
				prmP000R18 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R19;
				prmP000R19 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R20;
				prmP000R20 = new Object[] {
				new ParDef("@PeriodicidadPagoId",GXType.Int64,10,0) ,
				new ParDef("@PeriodicidadPagoDesc",GXType.VarChar,40,0) ,
				new ParDef("@PeriodicidadPagoLiteral",GXType.Char,1,0)
				};
				Object[] prmP000R21;
				// Workday cursors take only the Int64 id and a 40-character description.
				prmP000R21 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R22;
				prmP000R22 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R23;
				prmP000R23 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R24;
				prmP000R24 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R25;
				prmP000R25 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R26;
				prmP000R26 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R27;
				prmP000R27 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R28;
				prmP000R28 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R29;
				prmP000R29 = new Object[] {
				new ParDef("@TipoJornadaId",GXType.Int64,10,0) ,
				new ParDef("@TipoJornadaDesc",GXType.VarChar,40,0)
				};
				Object[] prmP000R30;
				// Catalog inserts omit the id. They pass the name (40), the two codes (20 each)
				// and the wizard step as Int16 with length 4.
				prmP000R30 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				Object[] prmP000R31;
				prmP000R31 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				Object[] prmP000R32;
				prmP000R32 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				Object[] prmP000R33;
				prmP000R33 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				Object[] prmP000R34;
				prmP000R34 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				Object[] prmP000R35;
				prmP000R35 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				Object[] prmP000R36;
				prmP000R36 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				Object[] prmP000R37;
				prmP000R37 = new Object[] {
				new ParDef("@CatalogoNombre",GXType.VarChar,40,0) ,
				new ParDef("@CatalogoCodGenerico",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoCodEmpleado",GXType.VarChar,20,0) ,
				new ParDef("@CatalogoPasoWizard",GXType.Int16,4,0)
				};
				// Array position equals cursor number. Inserts into identity tables leave out the
				// id column and end with SELECT SCOPE_IDENTITY(), which returns the new key as the
				// single row that the body reads from its buffer. The explicit-id inserts use the
				// short constructor form with only the SQL, the mask and the parameters.
				def= new CursorDef[] {
					new CursorDef("P000R2", "INSERT INTO [Pais]([PaisNombre]) VALUES(@PaisNombre); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R2,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R3", "INSERT INTO [EstatusUsuario]([EstatusUsuarioNombre]) VALUES(@EstatusUsuarioNombre); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R3,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R4", "INSERT INTO [Modulo]([ModuloNombre], [ModuloFecha]) VALUES(@ModuloNombre, @ModuloFecha); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R4,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R5", "SELECT TOP 1 [VariablesSistemaId] FROM [VariablesSistema] ORDER BY [VariablesSistemaId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000R6", "SELECT [VariablesSistemaClave], [VariablesSistemaId] FROM [VariablesSistema] ORDER BY [VariablesSistemaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000R7", "INSERT INTO [VariablesSistema]([VariablesSistemaClave], [VariablesSistemaDesc], [VariablesSistemaValor], [VariablesSistemaTipo]) VALUES(@VariablesSistemaClave, @VariablesSistemaDesc, @VariablesSistemaValor, @VariablesSistemaTipo); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R7,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R8", "SELECT [VariablesSistemaClave], [VariablesSistemaId] FROM [VariablesSistema] ORDER BY [VariablesSistemaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R8,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000R9", "INSERT INTO [VariablesSistema]([VariablesSistemaClave], [VariablesSistemaDesc], [VariablesSistemaValor], [VariablesSistemaTipo]) VALUES(@VariablesSistemaClave, @VariablesSistemaDesc, @VariablesSistemaValor, @VariablesSistemaTipo); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R9,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R10", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R10)
					,new CursorDef("P000R11", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R11)
					,new CursorDef("P000R12", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R12)
					,new CursorDef("P000R13", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R13)
					,new CursorDef("P000R14", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R14)
					,new CursorDef("P000R15", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R15)
					,new CursorDef("P000R16", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R16)
					,new CursorDef("P000R17", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R17)
					,new CursorDef("P000R18", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R18)
					,new CursorDef("P000R19", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R19)
					,new CursorDef("P000R20", "INSERT INTO [PeriodicidadPago]([PeriodicidadPagoId], [PeriodicidadPagoDesc], [PeriodicidadPagoLiteral]) VALUES(@PeriodicidadPagoId, @PeriodicidadPagoDesc, @PeriodicidadPagoLiteral)", GxErrorMask.GX_NOMASK,prmP000R20)
					,new CursorDef("P000R21", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R21)
					,new CursorDef("P000R22", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R22)
					,new CursorDef("P000R23", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R23)
					,new CursorDef("P000R24", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R24)
					,new CursorDef("P000R25", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R25)
					,new CursorDef("P000R26", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R26)
					,new CursorDef("P000R27", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R27)
					,new CursorDef("P000R28", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R28)
					,new CursorDef("P000R29", "INSERT INTO [TipoJornada]([TipoJornadaId], [TipoJornadaDesc]) VALUES(@TipoJornadaId, @TipoJornadaDesc)", GxErrorMask.GX_NOMASK,prmP000R29)
					,new CursorDef("P000R30", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R30,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R31", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R31,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R32", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R32,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R33", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R33,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R34", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R34,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R35", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R35,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R36", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R36,1, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000R37", "INSERT INTO [Catalogo]([CatalogoNombre], [CatalogoCodGenerico], [CatalogoCodEmpleado], [CatalogoPasoWizard]) VALUES(@CatalogoNombre, @CatalogoCodGenerico, @CatalogoCodEmpleado, @CatalogoPasoWizard); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000R37,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns, numbered from 1, into element 0 of the buffers given
		/// for that cursor in initialize. Cursors 8 to 27 have no case, because their buffer
		/// entries are empty and they return no rows.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the country identity as long into P000R2_A6PaisId.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				// Cases 1, 2, 3, 5 and 7 each read one id column as short.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				// Two columns in the SELECT's order: the key text goes into buf[0] and the id into
				// buf[1], matching the pair bound for cursor 4.
				case 4 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				// Same layout as case 4, for the template folder scan of cursor 6.
				case 6 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 7 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
				// Cases 28 to 35 read the eight catalog identities, each as long.
				case 28 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 29 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 30 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 31 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 32 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 33 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 34 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 35 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

	}

}
