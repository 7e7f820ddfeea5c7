/*
 * Seeds, for one wizard id, a default leave-days table: one header row with id 1 and 65 seniority
 * rows that give the vacation days for each year of service, written only when no header row
 * exists for that wizard. Callers use execute, executeUdp or executeSubmit. Each path runs
 * initialize to build the data-store providers and then executePrivate. executePrivate runs the
 * lookup on cursor 0 and, if nothing comes back, runs the inserts on cursors 1 to 66 and commits.
 * The index passed to pr_default.execute selects the matching definition, parameter binding and
 * row reading in wizardinicializartablasvac__default, so those lists must stay in the same order.
 * The other helper classes declare no cursors. Inputs, current row values and results live in
 * instance fields shared by these methods, so calls on one instance share that state.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.servicios {
	/// <summary>
	/// Seeds the default leave table, with id 1, and its per-seniority day counts for one wizard,
	/// and does nothing if that wizard already has any leave table.
	/// </summary>
	public class wizardinicializartablasvac : GXProcedure {
		/// <summary>
		/// Standalone entry point. It builds its own context and loads every data store, so cleanup
		/// closes the connections because IsMain is true.
		/// </summary>
		public wizardinicializartablasvac( )
		{
			// The new context makes this instance the owner of its connections. LoadDataStores
			// runs first so the stores are set up on that context before the GetDataStore lookups
			// that follow read from it.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( (GeneXus.Application.IGxContext)context);
			// Each handle is looked up by store name. The helper classes further down report the
			// same names, in upper case, from getDataStoreName.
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
		/// Nested entry point. It shares the caller's context and connections, so IsMain stays
		/// false and cleanup leaves the connections open for the caller.
		/// </summary>
		public wizardinicializartablasvac( IGxContext context )
		{
			// Unlike the standalone constructor, this one does not call LoadDataStores. The
			// lookups below use whatever stores the caller's context already holds.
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
		/// Empty body. Cursors are closed after each use in executePrivate, and connections are
		/// handled by cleanup, which executePrivate calls as its last step.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. status always comes back as 0 and mensaje as the localized "OK" text.
		/// Gx_err on the shared context holds only the result of the most recent insert, because
		/// each insert overwrites it.
		/// </summary>
		public void execute( long aP0_WizardId ,
							 string aP1_Mb_Epr_cod ,
							 string aP2_WizardUsuario ,
							 out short aP3_status ,
							 out string aP4_mensaje )
		{
			// The inputs are copied into instance fields because executePrivate takes no
			// parameters and reads everything it needs from these fields.
			this.AV9WizardId = aP0_WizardId;
			this.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			this.AV29WizardUsuario = aP2_WizardUsuario;
			this.AV27status = 0 ;
			this.AV28mensaje = "" ;
			// initialize must run before executePrivate, because it creates pr_default and binds
			// P00412_* as the output buffers for cursor 0.
			initialize();
			executePrivate();
			// The out values are read from the fields after executePrivate returns, so they carry
			// the status and message set there. If executePrivate throws, the exception reaches
			// the caller and these assignments are never reached.
			aP3_status=this.AV27status;
			aP4_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Same as execute, but the message is returned as the result instead of an out parameter.
		/// </summary>
		public string executeUdp( long aP0_WizardId ,
								  string aP1_Mb_Epr_cod ,
								  string aP2_WizardUsuario ,
								  out short aP3_status )
		{
			// The out message is written into the aP4_mensaje instance field, which only serves as
			// a target here. The returned text comes from AV28mensaje, which holds the same value
			// once execute has returned.
			execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_WizardUsuario, out aP3_status, out aP4_mensaje);
			return AV28mensaje ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread, on a fresh instance that takes the caller's
		/// submit configuration. This method returns before that work finishes.
		/// </summary>
		public void executeSubmit( long aP0_WizardId ,
								   string aP1_Mb_Epr_cod ,
								   string aP2_WizardUsuario ,
								   out short aP3_status ,
								   out string aP4_mensaje )
		{
			wizardinicializartablasvac objwizardinicializartablasvac;
			// The worker is built with the parameterless constructor, so it creates its own
			// context and has IsMain set to true. Its cleanup therefore closes the worker's own
			// connections when the background run finishes, and leaves the caller's connections
			// alone.
			objwizardinicializartablasvac = new wizardinicializartablasvac();
			// The inputs go straight into the worker's fields. execute is not used on this path,
			// so initialize has to be called explicitly on the worker before it is queued.
			objwizardinicializartablasvac.AV9WizardId = aP0_WizardId;
			objwizardinicializartablasvac.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
			objwizardinicializartablasvac.AV29WizardUsuario = aP2_WizardUsuario;
			objwizardinicializartablasvac.AV27status = 0 ;
			objwizardinicializartablasvac.AV28mensaje = "" ;
			// The caller's submit settings are copied onto the worker's context before initialize
			// builds the worker's providers against that context.
			objwizardinicializartablasvac.context.SetSubmitInitialConfig(context);
			objwizardinicializartablasvac.initialize();
			// PropagateCulture makes the worker thread use the caller's culture, so GetMessage
			// resolves the same localized texts there.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwizardinicializartablasvac);;
			// These out values come from this instance's own fields, which this method does not
			// set. They do not carry the worker's status or message, and the worker may still be
			// running when they are read.
			aP3_status=this.AV27status;
			aP4_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Thread-pool callback. The exception is logged first and then rethrown, so the log entry
		/// is written even though the worker thread ends with the rethrown exception.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// The cast relies on stateInfo being an instance of this class. That holds because the
			// method is private and its one caller in the class, executeSubmit, always passes the
			// worker instance.
			try
			{
				((wizardinicializartablasvac)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// A throw with no operand rethrows the same exception object with its original
				// stack trace, so the logged entry and the thread failure point to the same place.
				throw;
			}
		}

		/// <summary>
		/// Does the work for every entry point. It sets the result, runs the lookup and, only when
		/// the lookup finds nothing, writes the header and the 65 seniority rows and commits. After
		/// the if it calls cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Reset here as well, so the async path, which never goes through execute, still
			// starts from status 0.
			AV27status = 0;
			// The message key is resolved through the context, so the text follows the context's
			// language. execute passes this text back as aP4_mensaje, and executeUdp returns it.
			AV28mensaje = context.GetMessage( "OK", "");
			// This is cleared before the lookup. Otherwise a true value left by an earlier run on
			// the same instance would skip every insert even when the lookup finds no row.
			AV19isExiste = false;
			/* Using cursor P00412 */
			pr_default.execute(0, new Object[] {AV9WizardId});
			// Status 101 means no row was found. One row is enough to mark the table as existing,
			// so the loop always breaks after the first fetch.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetched key columns are copied out of the one-element buffers. getResults in
				// the default helper fills those buffers for cursor 0, writing column 1 to the
				// first buffer and column 2 to the second.
				A18WizardId = P00412_A18WizardId[0];
				A207WizardVacacionId = P00412_A207WizardVacacionId[0];
				AV19isExiste = true;
				break;
			}
			// Cursor 0 has to be closed before the inserts reuse pr_default.
			pr_default.close(0);
			// All-or-nothing guard. If the wizard already has any leave table, none of the rows
			// below are written. Rerunning the step for the same wizard therefore adds no
			// duplicates, and it also never fills in rows missing from a partial table.
			if ( ! AV19isExiste )
			{
				/*
					INSERT RECORD ON TABLE WizardVacaciones

				*/
				A18WizardId = AV9WizardId;
				// The default table is always stored under id 1. Each seniority row below uses the
				// same id so that it links to this header.
				A207WizardVacacionId = 1;
				// The description passes through GetMessage, so the stored text is what the
				// context returns for this key in its language. Cursor 1 binds it as an NVarChar
				// parameter of length 150.
				A241WizardVacacionDesc =  context.GetMessage( "Tabla Mínimo de Ley 2023", "");
				/* Using cursor P00413 */
				pr_default.execute(1, new Object[] {A18WizardId, A207WizardVacacionId, A241WizardVacacionDesc});
				// Nothing is read back from an insert cursor, so it is closed right after execute.
				// This frees slot 1 before the next statement runs on pr_default.
				pr_default.close(1);
				// Marks the smart cache stale for this table, so later reads in the same process
				// see the new row.
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacaciones");
				// A status of 1 from an insert cursor is treated as a failed insert, and it is
				// reported through Gx_err and the GXM_noupdate message.
				if ( (pr_default.getStatus(1) == 1) )
				{
					// Gx_emsg is an instance field that no return path of this class passes back.
					// A failed header insert is therefore visible only through context.Gx_err, and
					// AV27status and AV28mensaje keep the values set at the top of the method.
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				// The header keys are set again for the seniority rows. They stay AV9WizardId and
				// 1 for every row, and only the seniority id and the day count change from block
				// to block.
				A207WizardVacacionId = 1;
				// Seniority rows use ids 1 to 65, one per year of service, and cursor index =
				// seniority id + 1 (year 1 uses cursor 2, year 65 uses cursor 66). Days: year 1
				// gets 12, and years 2-5 add 2 per year (14, 16, 18, 20). From year 6, each block
				// of five years adds 2: years 6-10 get 22, 11-15 get 24, up to 61-65 at 44. For
				// example, year 23 falls in the 21-25 block, so it gets 28.
				A208WizardVacacionAntiguedadID = 1;
				// The day count is a short field and setParameters unboxes it with a (short) cast.
				// It has to stay a short, or every seniority insert would fail on that cast.
				A240WizardVacacionAntiguedadDias = 12;
				/* Using cursor P00414 */
				pr_default.execute(2, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(2) == 1) )
				{
					// A status of 1 here only sets Gx_err and Gx_emsg. It does not skip the
					// remaining seniority inserts, and execution continues to the next block
					// either way.
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				// Year 2, cursor 3 (P00415): 12 + 2 = 14 days. Years 2 to 5 each add 2 over the
				// year before.
				A208WizardVacacionAntiguedadID = 2;
				A240WizardVacacionAntiguedadDias = 14;
				/* Using cursor P00415 */
				pr_default.execute(3, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 3;
				// Year 3, cursor 4 (P00416): 14 + 2 = 16 days.
				A240WizardVacacionAntiguedadDias = 16;
				/* Using cursor P00416 */
				pr_default.execute(4, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 4;
				// Year 4, cursor 5 (P00417): 16 + 2 = 18 days.
				A240WizardVacacionAntiguedadDias = 18;
				/* Using cursor P00417 */
				pr_default.execute(5, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 5;
				// Year 5, cursor 6 (P00418): 18 + 2 = 20 days. This ends the two-per-year run.
				A240WizardVacacionAntiguedadDias = 20;
				/* Using cursor P00418 */
				pr_default.execute(6, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(6) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				// Year 6, cursor 7 (P00419): 20 + 2 = 22 days. For any year n from 6 to 65, days =
				// 22 + 2 × ((n − 6) / 5) with integer division. For example, year 61 gives 22 + 2
				// × 11 = 44.
				A208WizardVacacionAntiguedadID = 6;
				A240WizardVacacionAntiguedadDias = 22;
				/* Using cursor P00419 */
				pr_default.execute(7, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 7;
				// Start of the flat blocks: year 7 repeats year 6's 22 days, and every five-year
				// block from here on holds one value.
				A240WizardVacacionAntiguedadDias = 22;
				/* Using cursor P004110 */
				pr_default.execute(8, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 8;
				A240WizardVacacionAntiguedadDias = 22;
				/* Using cursor P004111 */
				pr_default.execute(9, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(9) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 9;
				A240WizardVacacionAntiguedadDias = 22;
				/* Using cursor P004112 */
				pr_default.execute(10, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(10) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 10;
				// Year 10, cursor 11 (P004113), closes the 6-10 block, still at 22 days.
				A240WizardVacacionAntiguedadDias = 22;
				/* Using cursor P004113 */
				pr_default.execute(11, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(11) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 11;
				// Year 11 starts the next block: 22 + 2 = 24.
				A240WizardVacacionAntiguedadDias = 24;
				/* Using cursor P004114 */
				pr_default.execute(12, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(12) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 12;
				A240WizardVacacionAntiguedadDias = 24;
				/* Using cursor P004115 */
				pr_default.execute(13, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(13) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 13;
				A240WizardVacacionAntiguedadDias = 24;
				/* Using cursor P004116 */
				pr_default.execute(14, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(14) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 14;
				A240WizardVacacionAntiguedadDias = 24;
				/* Using cursor P004117 */
				pr_default.execute(15, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(15) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 15;
				A240WizardVacacionAntiguedadDias = 24;
				/* Using cursor P004118 */
				pr_default.execute(16, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(16);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(16) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 16;
				// Year 16, cursor 17 (P004119), opens the 16-20 block: 24 + 2 = 26 days. Years 17
				// to 20 repeat 26.
				A240WizardVacacionAntiguedadDias = 26;
				/* Using cursor P004119 */
				pr_default.execute(17, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(17) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 17;
				A240WizardVacacionAntiguedadDias = 26;
				/* Using cursor P004120 */
				pr_default.execute(18, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(18);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(18) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 18;
				A240WizardVacacionAntiguedadDias = 26;
				/* Using cursor P004121 */
				pr_default.execute(19, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(19);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(19) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 19;
				A240WizardVacacionAntiguedadDias = 26;
				/* Using cursor P004122 */
				pr_default.execute(20, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(20) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 20;
				A240WizardVacacionAntiguedadDias = 26;
				/* Using cursor P004123 */
				pr_default.execute(21, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(21);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(21) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 21;
				// Year 21, cursor 22 (P004124): 26 + 2 = 28 days, held through year 25 on cursor
				// 26.
				A240WizardVacacionAntiguedadDias = 28;
				/* Using cursor P004124 */
				pr_default.execute(22, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(22);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(22) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 22;
				A240WizardVacacionAntiguedadDias = 28;
				/* Using cursor P004125 */
				pr_default.execute(23, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(23);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(23) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 23;
				A240WizardVacacionAntiguedadDias = 28;
				/* Using cursor P004126 */
				pr_default.execute(24, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(24);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(24) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 24;
				A240WizardVacacionAntiguedadDias = 28;
				/* Using cursor P004127 */
				pr_default.execute(25, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(25);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(25) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 25;
				A240WizardVacacionAntiguedadDias = 28;
				/* Using cursor P004128 */
				pr_default.execute(26, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(26);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(26) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 26;
				// Year 26, cursor 27 (P004129): 28 + 2 = 30 days, held through year 30 on cursor
				// 31.
				A240WizardVacacionAntiguedadDias = 30;
				/* Using cursor P004129 */
				pr_default.execute(27, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(27);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(27) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 27;
				A240WizardVacacionAntiguedadDias = 30;
				/* Using cursor P004130 */
				pr_default.execute(28, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(28);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(28) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 28;
				A240WizardVacacionAntiguedadDias = 30;
				/* Using cursor P004131 */
				pr_default.execute(29, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(29);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(29) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 29;
				A240WizardVacacionAntiguedadDias = 30;
				/* Using cursor P004132 */
				pr_default.execute(30, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(30);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(30) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 30;
				A240WizardVacacionAntiguedadDias = 30;
				/* Using cursor P004133 */
				pr_default.execute(31, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(31);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(31) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 31;
				// Year 31, cursor 32 (P004134): 30 + 2 = 32 days, held through year 35 on cursor
				// 36.
				A240WizardVacacionAntiguedadDias = 32;
				/* Using cursor P004134 */
				pr_default.execute(32, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(32);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(32) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 32;
				A240WizardVacacionAntiguedadDias = 32;
				/* Using cursor P004135 */
				pr_default.execute(33, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(33);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(33) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 33;
				A240WizardVacacionAntiguedadDias = 32;
				/* Using cursor P004136 */
				pr_default.execute(34, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(34);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(34) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 34;
				A240WizardVacacionAntiguedadDias = 32;
				/* Using cursor P004137 */
				pr_default.execute(35, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(35);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(35) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 35;
				A240WizardVacacionAntiguedadDias = 32;
				/* Using cursor P004138 */
				pr_default.execute(36, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(36);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(36) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 36;
				// Year 36, cursor 37 (P004139): 32 + 2 = 34 days, held through year 40 on cursor
				// 41.
				A240WizardVacacionAntiguedadDias = 34;
				/* Using cursor P004139 */
				pr_default.execute(37, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(37);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(37) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 37;
				A240WizardVacacionAntiguedadDias = 34;
				/* Using cursor P004140 */
				pr_default.execute(38, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(38);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(38) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 38;
				A240WizardVacacionAntiguedadDias = 34;
				/* Using cursor P004141 */
				pr_default.execute(39, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(39);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(39) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 39;
				A240WizardVacacionAntiguedadDias = 34;
				/* Using cursor P004142 */
				pr_default.execute(40, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(40);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(40) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 40;
				A240WizardVacacionAntiguedadDias = 34;
				/* Using cursor P004143 */
				pr_default.execute(41, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(41);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(41) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 41;
				// Year 41, cursor 42 (P004144): 34 + 2 = 36 days, held through year 45 on cursor
				// 46.
				A240WizardVacacionAntiguedadDias = 36;
				/* Using cursor P004144 */
				pr_default.execute(42, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(42);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(42) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 42;
				A240WizardVacacionAntiguedadDias = 36;
				/* Using cursor P004145 */
				pr_default.execute(43, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(43);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(43) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 43;
				A240WizardVacacionAntiguedadDias = 36;
				/* Using cursor P004146 */
				pr_default.execute(44, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(44);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(44) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 44;
				A240WizardVacacionAntiguedadDias = 36;
				/* Using cursor P004147 */
				pr_default.execute(45, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(45);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(45) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 45;
				A240WizardVacacionAntiguedadDias = 36;
				/* Using cursor P004148 */
				pr_default.execute(46, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(46);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(46) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 46;
				// Year 46, cursor 47 (P004149): 36 + 2 = 38 days, held through year 50 on cursor
				// 51.
				A240WizardVacacionAntiguedadDias = 38;
				/* Using cursor P004149 */
				pr_default.execute(47, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(47);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(47) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 47;
				A240WizardVacacionAntiguedadDias = 38;
				/* Using cursor P004150 */
				pr_default.execute(48, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(48);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(48) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 48;
				A240WizardVacacionAntiguedadDias = 38;
				/* Using cursor P004151 */
				pr_default.execute(49, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(49);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(49) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 49;
				A240WizardVacacionAntiguedadDias = 38;
				/* Using cursor P004152 */
				pr_default.execute(50, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(50);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(50) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 50;
				A240WizardVacacionAntiguedadDias = 38;
				/* Using cursor P004153 */
				pr_default.execute(51, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(51);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(51) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 51;
				// Year 51, cursor 52 (P004154): 38 + 2 = 40 days, held through year 55 on cursor
				// 56.
				A240WizardVacacionAntiguedadDias = 40;
				/* Using cursor P004154 */
				pr_default.execute(52, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(52);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(52) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 52;
				A240WizardVacacionAntiguedadDias = 40;
				/* Using cursor P004155 */
				pr_default.execute(53, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(53);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(53) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 53;
				A240WizardVacacionAntiguedadDias = 40;
				/* Using cursor P004156 */
				pr_default.execute(54, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(54);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(54) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 54;
				A240WizardVacacionAntiguedadDias = 40;
				/* Using cursor P004157 */
				pr_default.execute(55, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(55);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(55) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 55;
				A240WizardVacacionAntiguedadDias = 40;
				/* Using cursor P004158 */
				pr_default.execute(56, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(56);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(56) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 56;
				// Year 56, cursor 57 (P004159): 40 + 2 = 42 days, held through year 60 on cursor
				// 61.
				A240WizardVacacionAntiguedadDias = 42;
				/* Using cursor P004159 */
				pr_default.execute(57, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(57);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(57) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 57;
				A240WizardVacacionAntiguedadDias = 42;
				/* Using cursor P004160 */
				pr_default.execute(58, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(58);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(58) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 58;
				A240WizardVacacionAntiguedadDias = 42;
				/* Using cursor P004161 */
				pr_default.execute(59, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(59);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(59) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 59;
				A240WizardVacacionAntiguedadDias = 42;
				/* Using cursor P004162 */
				pr_default.execute(60, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(60);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(60) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 60;
				A240WizardVacacionAntiguedadDias = 42;
				/* Using cursor P004163 */
				pr_default.execute(61, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(61);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(61) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 61;
				// Year 61, cursor 62 (P004164): 42 + 2 = 44 days. This opens the last block, which
				// runs to year 65 on cursor 66.
				A240WizardVacacionAntiguedadDias = 44;
				/* Using cursor P004164 */
				pr_default.execute(62, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(62);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(62) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 62;
				A240WizardVacacionAntiguedadDias = 44;
				/* Using cursor P004165 */
				pr_default.execute(63, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(63);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(63) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 63;
				A240WizardVacacionAntiguedadDias = 44;
				/* Using cursor P004166 */
				pr_default.execute(64, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(64);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(64) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 64;
				A240WizardVacacionAntiguedadDias = 44;
				/* Using cursor P004167 */
				pr_default.execute(65, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				pr_default.close(65);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(65) == 1) )
				{
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				A18WizardId = AV9WizardId;
				A207WizardVacacionId = 1;
				A208WizardVacacionAntiguedadID = 65;
				// Year 65 is the last row, so seniority beyond 65 years has no entry in this
				// table.
				A240WizardVacacionAntiguedadDias = 44;
				/* Using cursor P004168 */
				pr_default.execute(66, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
				// Cursor 66 is the last of the 67 slots built in initialize and in the default
				// helper. A row for year 66 would need a new slot in both places, a new definition
				// index and a matching execute call here.
				pr_default.close(66);
				dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
				if ( (pr_default.getStatus(66) == 1) )
				{
					// After this last check, every write of the run is committed together through
					// CommitDataStores. That commit happens only on this branch, so a run whose
					// lookup found a header issues no commit.
					context.Gx_err = (short)(1);
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = (short)(0);
					Gx_emsg = "";
				}
				/* End Insert */
				context.CommitDataStores("servicios.wizardinicializartablasvac",pr_default);
			}
			// Runs on both paths, so cursors are closed and, for a standalone run, the connections
			// are closed.
			cleanup();
		}

		/// <summary>
		/// Reached only from the last statement of executePrivate. An exception thrown earlier in
		/// executePrivate leaves before this point.
		/// </summary>
		public override void cleanup( )
		{
			// Each cursor is already closed right after its execute in executePrivate, and
			// CloseOpenCursors has an empty body in this class.
			CloseOpenCursors();
			// Only the instance that created its own context closes the connections. A nested call
			// leaves them open for its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Builds every provider against the current context. execute calls this on every run, so
		/// each run on the same instance gets fresh providers and result buffers.
		/// </summary>
		public override void initialize( )
		{
			// The fields are reset here because initialize can run on an instance that has already
			// run once.
			AV28mensaje = "";
			scmdbuf = "";
			// One-element buffers. The existence lookup reads only the first row.
			P00412_A18WizardId = new long[1] ;
			// The buffers are created before pr_default, so the provider is handed these same
			// array objects. getResults writes into them, and executePrivate reads them through
			// these fields, so replacing the arrays after pr_default is built would break that
			// link.
			P00412_A207WizardVacacionId = new long[1] ;
			A241WizardVacacionDesc = "";
			Gx_emsg = "";
			// The providers for the other stores get empty cursor lists, which matches helpers
			// whose getCursors return no cursors.
			pr_spmodelo = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__spmodelo(),
				new Object[][]{
				}
			);
			pr_test = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__test(),
				new Object[][]{
				}
			);
			pr_bovedafiscal = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__bovedafiscal(),
				new Object[][]{
				}
			);
			pr_datastore3 = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__datastore3(),
				new Object[][]{
				}
			);
			pr_datastore2 = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__datastore2(),
				new Object[][]{
				}
			);
			pr_azurebovedaf = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__azurebovedaf(),
				new Object[][]{
				}
			);
			pr_datosexternos = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__datosexternos(),
				new Object[][]{
				}
			);
			// pr_default holds 67 cursor slots. Slot 0 is the existence lookup and fills P00412_*,
			// slot 1 is the header insert, and slots 2-66 are the seniority inserts, so its order
			// must match the execute indexes above.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new wizardinicializartablasvac__default(),
				new Object[][]{
					new Object[] {
					P00412_A18WizardId, P00412_A207WizardVacacionId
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
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Gx_err starts at 0. A run that finds an existing table leaves it at 0, and a run
			// that inserts leaves the result of its last insert.
			context.Gx_err = 0;
		}

		private int GX_INS41 ;
		private int GX_INS42 ;
		/// <summary>
		/// Status handed back by execute. executePrivate sets it to 0 and nothing later changes it.
		/// </summary>
		private short AV27status ;
		/// <summary>
		/// Day count of the current seniority row, from 12 to 44. It is declared short to match the
		/// (short) unboxing cast in setParameters.
		/// </summary>
		private short A240WizardVacacionAntiguedadDias ;
		/// <summary>
		/// Input wizard id. It is bound to the lookup and copied into A18WizardId for the header
		/// and for every seniority row.
		/// </summary>
		private long AV9WizardId ;
		private long A18WizardId ;
		/// <summary>
		/// Header id of the current row. It is set to 1 for the header and for each seniority row,
		/// so the rows share one key.
		/// </summary>
		private long A207WizardVacacionId ;
		/// <summary>
		/// Seniority year of the current row, from 1 to 65.
		/// </summary>
		private long A208WizardVacacionAntiguedadID ;
		private string AV12Mb_Epr_cod ;
		private string scmdbuf ;
		private string Gx_emsg ;
		/// <summary>
		/// Set when the lookup returns a row. When it is true, executePrivate skips every insert
		/// and the commit.
		/// </summary>
		private bool AV19isExiste ;
		/// <summary>
		/// Message handed back to callers. executePrivate sets it from GetMessage.
		/// </summary>
		private string AV28mensaje ;
		private string AV29WizardUsuario ;
		/// <summary>
		/// Description for the header insert on cursor 1, bound as its third parameter.
		/// </summary>
		private string A241WizardVacacionDesc ;
		private GeneXus.Data.IGxDataStore dsSPModelo ;
		private GeneXus.Data.IGxDataStore dsTEST ;
		private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
		private GeneXus.Data.IGxDataStore dsDataStore3 ;
		private GeneXus.Data.IGxDataStore dsDataStore2 ;
		private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
		private GeneXus.Data.IGxDataStore dsDatosExternos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the Default store. The lookup and all 66 inserts run through it, with
		/// cursor indexes 0 to 66.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffer for cursor 0. It is registered with pr_default in initialize,
		/// so it must not be replaced after that provider is built.
		/// </summary>
		private long[] P00412_A18WizardId ;
		private long[] P00412_A207WizardVacacionId ;
		private short aP3_status ;
		/// <summary>
		/// Target for the out message that executeUdp passes to execute before it returns
		/// AV28mensaje.
		/// </summary>
		private string aP4_mensaje ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_spmodelo ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_test ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_bovedafiscal ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_datastore3 ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_datastore2 ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_azurebovedaf ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_datosexternos ;
	}

	/// <summary>
	/// Cursor helper for the SPModelo store. It declares no statements, so getCursors returns an
	/// empty array and getResults and setParameters have no case to handle.
	/// </summary>
	public class wizardinicializartablasvac__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so one definitions array is shared by every instance of this helper type.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// Only the first call creates the empty array, and later calls reuse it.
			if ( def == null )
			{
				def = new CursorDef[0] ;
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
			// Store name reported by this helper, in upper case.
			return "SPMODELO";
		}

	}

	/// <summary>
	/// The same empty helper for the TEST store, with no cursors and no parameters to bind.
	/// </summary>
	public class wizardinicializartablasvac__test : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Zero definitions, matching the empty cursor list passed for pr_test in
				// initialize.
				def = new CursorDef[0] ;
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
			// Name reported for the TEST store.
			return "TEST";
		}

	}

	/// <summary>
	/// Empty cursor helper for the BovedaFiscal store. Its provider in initialize also gets an
	/// empty cursor list.
	/// </summary>
	public class wizardinicializartablasvac__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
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
			// Name reported for the BovedaFiscal store, in upper case.
			return "BOVEDAFISCAL";
		}

	}

	/// <summary>
	/// Empty cursor helper for the DataStore3 store, with no statements to run and no rows to read.
	/// </summary>
	public class wizardinicializartablasvac__datastore3 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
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
			// Name reported for the DataStore3 store.
			return "DATASTORE3";
		}

	}

	/// <summary>
	/// Empty cursor helper for the DataStore2 store, built the same way as the other empty helpers.
	/// </summary>
	public class wizardinicializartablasvac__datastore2 : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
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
			// Name reported for the DataStore2 store.
			return "DATASTORE2";
		}

	}

	/// <summary>
	/// Empty cursor helper for the AzureBovedaF store. getCursors returns no cursors.
	/// </summary>
	public class wizardinicializartablasvac__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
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
			// Name reported for the AzureBovedaF store, in upper case.
			return "AZUREBOVEDAF";
		}

	}

	/// <summary>
	/// Empty cursor helper for the DatosExternos store. It has no definitions and no binding cases.
	/// </summary>
	public class wizardinicializartablasvac__datosexternos : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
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
			// Name reported for the DatosExternos store.
			return "DATOSEXTERNOS";
		}

	}

	/// <summary>
	/// Holds the SQL, the parameter layouts and the row reading behind pr_default. An index passed
	/// to pr_default.execute selects the same index in def, in getCursors and in the switches of
	/// setParameters and getResults.
	/// </summary>
	public class wizardinicializartablasvac__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the 67 definitions are built once and shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor 0 is the existence check, 1 the header insert and 2 to 66 the insert of
			// seniority years 1 to 65.
			Cursor[] cursors = new Cursor[67];
			// Only index 0 is a ForEachCursor, the kind the lookup loop fetches rows from. Indexes
			// 1 to 66 are UpdateCursor instances used for the inserts.
			cursors[0] = new ForEachCursor(def[0]);
			// The bound of 67 must equal the size of def and the number of cursor lists passed for
			// pr_default in initialize.
			for ( int i = 1 ; i < 67 ; i++ )
			{
				cursors[i] = new UpdateCursor(def[i]);
			}
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// There are three parameter layouts: one id for the lookup, two ids and a
				// description for the header insert, and three ids plus the day count for each
				// seniority insert.
				Object[] prmP00412;
				prmP00412 = new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				};
				Object[] prmP00413;
				prmP00413 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardVacacionId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardVacacionDesc",SqlDbType.NVarChar,150,0}
				};
				// One layout object serves all 65 seniority cursors because their statements are
				// identical.
				Object[] prmP00414;
				prmP00414 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardVacacionId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardVacacionAntiguedadID",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardVacacionAntiguedadDias",SqlDbType.SmallInt,4,0}
				};
				def = new CursorDef[67];
				// TOP 1 limits the lookup to at most one row for the given WizardId, which is all
				// the existence check reads. The bracketed names, TOP and @ parameters are SQL
				// Server syntax, matching the SqlDbType parameter types.
				def[0] = new CursorDef("P00412", "SELECT TOP 1 [WizardId], [WizardVacacionId] FROM [WizardVacaciones] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00412,1, GxCacheFrequency.OFF ,false,true );
				// Header insert. Its parameters bind in the order WizardId, WizardVacacionId,
				// WizardVacacionDesc, which matches case 1 of setParameters and the array built in
				// executePrivate.
				def[1] = new CursorDef("P00413", "INSERT INTO [WizardVacaciones]([WizardId], [WizardVacacionId], [WizardVacacionDesc]) VALUES(@WizardId, @WizardVacacionId, @WizardVacacionDesc)", GxErrorMask.GX_NOMASK,prmP00413);
				// P00414 to P004168: the same insert, one cursor per seniority year.
				for ( int i = 2 ; i < 67 ; i++ )
				{
					// The cursor name comes from the index. For example, i = 2 gives "P0041" + 4 =
					// "P00414", i = 10 gives "P004112" and i = 66 gives "P004168", matching the
					// names noted in executePrivate.
					def[i] = new CursorDef("P0041"+(i+2), "INSERT INTO [WizardVacacionesAntiguedad]([WizardId], [WizardVacacionId], [WizardVacacionAntiguedadID], [WizardVacacionAntiguedadDias]) VALUES(@WizardId, @WizardVacacionId, @WizardVacacionAntiguedadID, @WizardVacacionAntiguedadDias)", GxErrorMask.GX_NOMASK,prmP00414);
				}
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Only cursor 0 returns rows, so the insert cursors have no case here and the switch
			// does nothing for them.
			switch ( cursor )
			{
					// Column 1 goes to buf[0] and column 2 to buf[1]. buf is the first cursor list
					// registered in initialize, so these writes land in P00412_A18WizardId and
					// P00412_A207WizardVacacionId at index 0.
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
			// Values arrive in the order of the object array given to pr_default.execute. Each
			// cast must match the boxed type of its value, or the unboxing throws.
			switch ( cursor )
			{
					case 0 :
						// Binds AV9WizardId as the single lookup parameter. It was boxed from a
						// long, so the (long) cast unboxes it.
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						// Header insert: two long keys, then the description string as parameter
						// 3.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// Cursors 2 to 66 all share this branch. The (short) cast on the fourth value
					// requires the day count to be boxed as a short, and a value boxed as any
					// other type would throw InvalidCastException.
					default :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						return;
			}
		}

	}

}
