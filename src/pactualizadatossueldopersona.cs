/*
 * Recalculates one wizard person's salary data and writes it back to the person's WizardPersona
 * row. A run reads the person's RFC, labor start date and pay group, then the latest payroll
 * record for that RFC from the external store. It then reads the pay group's vacation settings and
 * the vacation tier that matches the person's seniority. From these it computes the daily amount,
 * seniority, integration factor and contribution bases, and stores them through an UPDATE. The two
 * helper classes at the end hold the SQL for each cursor and copy result columns into the
 * one-element buffers that initialize registers, so initialize must run before executePrivate.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance keeps the input keys, every fetched column and every intermediate result as
	/// fields, so all of one run's state lives on the object from initialize through cleanup.
	/// </summary>
	public class pactualizadatossueldopersona : GXProcedure
	{
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pactualizadatossueldopersona( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Of these store handles, only dsDefault is used again, to flag its cache after the
         // update.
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
		/// Constructor for calls inside an existing context; the caller keeps ownership of the
		/// connections, so IsMain is false and cleanup leaves them open.
		/// </summary>
		public pactualizadatossueldopersona( IGxContext context )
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
		/// Synchronous entry: stores both keys, builds the providers and buffers through
		/// initialize, then runs the calculation on the calling thread; the order matters because
		/// executePrivate reads the buffers that initialize creates.
		/// </summary>
		public void execute( long aP0_WizardId ,
                           long aP1_WizardPersonaId )
		{
         this.AV9WizardId = aP0_WizardId;
         this.AV10WizardPersonaId = aP1_WizardPersonaId;
         initialize();
         executePrivate();
		}

		/// <summary>
		/// Asynchronous entry: the work runs on a new instance so this object's fields are
		/// untouched, and the method returns before the work finishes.
		/// </summary>
		public void executeSubmit( long aP0_WizardId ,
                                 long aP1_WizardPersonaId )
		{
			pactualizadatossueldopersona objpactualizadatossueldopersona;
			objpactualizadatossueldopersona = new pactualizadatossueldopersona();
			objpactualizadatossueldopersona.AV9WizardId = aP0_WizardId;
			objpactualizadatossueldopersona.AV10WizardPersonaId = aP1_WizardPersonaId;
			// Copies the caller's submit configuration into the new instance's own context before
			// initialize builds providers on that context.
			objpactualizadatossueldopersona.context.SetSubmitInitialConfig(context);
			objpactualizadatossueldopersona.initialize();
			// The new instance is passed as the callback state and cast back in
			// executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpactualizadatossueldopersona);
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log under "Design" and then
		/// rethrown unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pactualizadatossueldopersona)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the lookups, the computation and the update in a fixed order, because each query
		/// takes a key produced by the previous one (RFC, pay group, vacation table); reordering
		/// them would query with stale or default keys.
		/// </summary>
		void executePrivate( )
		{
			AV31i = 0;
			/* Using cursor P00342 */
			pr_default.execute(0, new Object[] {AV9WizardId, AV10WizardPersonaId});
			// The break at the end makes this loop, and each similar loop below, fetch only the
			// first row; when the cursor has no row the body is skipped and the AV variables keep
			// their earlier values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23WizardPersonaId = P00342_A23WizardPersonaId[0];
				A18WizardId = P00342_A18WizardId[0];
				A115WizardPersonaRFC = P00342_A115WizardPersonaRFC[0];
				A225WizardPersonaSueldoInicioRelLa = P00342_A225WizardPersonaSueldoInicioRelLa[0];
				A202WizardPersonaGruPagoId = P00342_A202WizardPersonaGruPagoId[0];
				n202WizardPersonaGruPagoId = P00342_n202WizardPersonaGruPagoId[0];
				// The RFC keys the external payroll lookup, the start date feeds the seniority
				// calculation, and the pay group selects the vacation settings.
				AV8WizardPersonaRFC = A115WizardPersonaRFC;
				AV17WizardPersonaSueldoInicioRelLaboral = A225WizardPersonaSueldoInicioRelLa;
				AV18WizardPersonaGruPagoId = A202WizardPersonaGruPagoId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing cursor 0 right after its single fetch releases it before the next query runs
			// on the same provider.
			pr_default.close(0);
			/* Using cursor P00343 */
			pr_datosexternos.execute(0, new Object[] {AV8WizardPersonaRFC});
			// The external query sorts by final pay date descending with LIMIT 1, so this reads
			// the most recent payroll record for the RFC.
			while ( (pr_datosexternos.getStatus(0) != 101) )
			{
				A232BFSueldosRFCReceptor = P00343_A232BFSueldosRFCReceptor[0];
				A229BFSueldosImporteExento = P00343_A229BFSueldosImporteExento[0];
				A230BFSueldosImporteGravado = P00343_A230BFSueldosImporteGravado[0];
				A231BFSueldosNumDiasPagados = P00343_A231BFSueldosNumDiasPagados[0];
				A205BFSueldosFechaFinalPago = P00343_A205BFSueldosFechaFinalPago[0];
				A203BFSueldosRFCEmisor = P00343_A203BFSueldosRFCEmisor[0];
				A204BFSueldosNumEmpleado = P00343_A204BFSueldosNumEmpleado[0];
				AV11BFSueldosImporteExento = A229BFSueldosImporteExento;
				AV12BFSueldosImporteGravado = A230BFSueldosImporteGravado;
				AV13BFSueldosNumDiasPagados = A231BFSueldosNumDiasPagados;
				AV15BFSueldosFechaFinalPago = A205BFSueldosFechaFinalPago;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_datosexternos.close(0);
			// Guards the division: when the day count read is zero or negative, the daily amount
			// is not recomputed and keeps its current value.
			if ( AV13BFSueldosNumDiasPagados > Convert.ToDecimal( 0 ) )
			{
				// Daily amount is (taxed + exempt) / days paid at full decimal precision; e.g.
				// 8000 taxed plus 1000 exempt over 30 days gives 300.
				AV14WizardPersonaSueldoImporteDiario = (AV12BFSueldosImporteGravado+AV11BFSueldosImporteExento)/ (decimal)(AV13BFSueldosNumDiasPagados);
			}
			// Days from the start of the labor relation to the latest final pay date, narrowed to
			// short.
			AV30DiffDias = (short)(DateTimeUtil.DDiff(AV15BFSueldosFechaFinalPago,AV17WizardPersonaSueldoInicioRelLaboral));
			// Seniority in years is days / 365 rounded to zero decimals; e.g. 1000 days gives
			// 2.7397, kept as 3. This rounded value is both stored and used to pick the vacation
			// tier.
			AV16WizardPersonaSueldoAntiguedad = (decimal)(AV30DiffDias)/ (decimal)(365);
			AV16WizardPersonaSueldoAntiguedad = NumberUtil.Round( AV16WizardPersonaSueldoAntiguedad, 0);
			/* Using cursor P00344 */
			pr_default.execute(1, new Object[] {AV9WizardId, AV18WizardPersonaGruPagoId});
			// Loads the pay group's vacation table id, vacation premium percentage and bonus days
			// for this wizard.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A206WizardGrupoPagoId = P00344_A206WizardGrupoPagoId[0];
				A18WizardId = P00344_A18WizardId[0];
				A207WizardVacacionId = P00344_A207WizardVacacionId[0];
				n207WizardVacacionId = P00344_n207WizardVacacionId[0];
				A237WizardGrupoPagoPorcentajePV = P00344_A237WizardGrupoPagoPorcentajePV[0];
				A239WizardGrupoPagoDiasAguinaldo = P00344_A239WizardGrupoPagoDiasAguinaldo[0];
				AV20WizardVacacionId = A207WizardVacacionId;
				AV21WizardGrupoPagoPorcentajePV = A237WizardGrupoPagoPorcentajePV;
				AV23WizardGrupoPagoDiasAguinaldo = A239WizardGrupoPagoDiasAguinaldo;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			/* Using cursor P00345 */
			pr_default.execute(2, new Object[] {AV9WizardId, AV20WizardVacacionId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A18WizardId = P00345_A18WizardId[0];
				A207WizardVacacionId = P00345_A207WizardVacacionId[0];
				n207WizardVacacionId = P00345_n207WizardVacacionId[0];
				A240WizardVacacionAntiguedadDias = P00345_A240WizardVacacionAntiguedadDias[0];
				A208WizardVacacionAntiguedadID = P00345_A208WizardVacacionAntiguedadID[0];
				// Cursor 2 sorts tiers by ID descending, so these hold the highest tier ID and its
				// days, used only by the fallback below.
				AV39MAX_WizardVacacionAntiguedadID = A208WizardVacacionAntiguedadID;
				AV38MAX_WizardVacacionAntiguedadDias = A240WizardVacacionAntiguedadDias;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// Flag reset before the tier lookup; it becomes 1 only if cursor 3 returns a row.
			AV46GXLvl77 = 0;
			/* Using cursor P00346 */
			pr_default.execute(3, new Object[] {AV9WizardId, AV20WizardVacacionId, AV16WizardPersonaSueldoAntiguedad});
			// Cursor 3 returns the lowest tier whose ID is at least the rounded seniority; e.g.
			// with tiers 1 to 10, seniority 3 picks tier 3 and seniority 12 matches no row.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A208WizardVacacionAntiguedadID = P00346_A208WizardVacacionAntiguedadID[0];
				A207WizardVacacionId = P00346_A207WizardVacacionId[0];
				n207WizardVacacionId = P00346_n207WizardVacacionId[0];
				A18WizardId = P00346_A18WizardId[0];
				A240WizardVacacionAntiguedadDias = P00346_A240WizardVacacionAntiguedadDias[0];
				AV46GXLvl77 = 1;
				AV19WizardVacacionAntiguedadDias = A240WizardVacacionAntiguedadDias;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			// No tier matched: if seniority is above the highest tier ID, that tier's days apply;
			// otherwise the vacation days keep their prior value.
			if ( AV46GXLvl77 == 0 )
			{
				if ( AV16WizardPersonaSueldoAntiguedad > Convert.ToDecimal( AV39MAX_WizardVacacionAntiguedadID) )
				{
					AV19WizardVacacionAntiguedadDias = AV38MAX_WizardVacacionAntiguedadDias;
				}
			}
			// Vacation premium factor is days × percentage / 100, rounded to 5 places and then
			// divided by 365; e.g. 12 days at 25 gives 3, then 0.00822.
			AV22FactorPV = NumberUtil.Round( (decimal)(AV19WizardVacacionAntiguedadDias)*((decimal)(AV21WizardGrupoPagoPorcentajePV)/ (decimal)(100)), 5);
			AV22FactorPV = NumberUtil.Round( AV22FactorPV/ (decimal)(365), 5);
			// Bonus factor is bonus days / 365 to 5 places; e.g. 15 days gives 0.04110.
			AV24FactorAguinaldo = NumberUtil.Round( (decimal)(AV23WizardGrupoPagoDiasAguinaldo)/ (decimal)(365), 5);
			// Integration factor is 1 plus both factors; with the examples above, 1 + 0.00822 +
			// 0.04110 = 1.04932.
			AV25FacintFijo = (decimal)(AV22FactorPV+1)+AV24FactorAguinaldo;
			// A factor below 1.04932 is raised to exactly that value and keeps 5 decimals; a
			// factor at or above it is rounded to 4 decimals, so 1.06301 becomes 1.0630.
			if ( AV25FacintFijo < 1.04932m )
			{
				AV25FacintFijo = 1.04932m;
			}
			else
			{
				AV25FacintFijo = NumberUtil.Round( AV25FacintFijo, 4);
			}
			// Fixed contribution base is daily amount × factor to 2 places; e.g. 300 × 1.04932 =
			// 314.796, stored as 314.80.
			AV26SBCFijo = NumberUtil.Round( (decimal)(AV14WizardPersonaSueldoImporteDiario*AV25FacintFijo), 2);
			// Net base is the fixed base plus the variable part, again rounded to 2 places.
			AV27SBCNeto = NumberUtil.Round( (decimal)(AV26SBCFijo+AV28SBCVariable), 2);
			AV29WizardPersonaDatoSueldoMensual = (decimal)(AV14WizardPersonaSueldoImporteDiario*30);
			/* Using cursor P00347 */
			pr_default.execute(4, new Object[] {AV9WizardId, AV10WizardPersonaId});
			// Re-reads the person row through cursor 4, so the update below targets the keys that
			// row returns; if the row is missing, nothing is written.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A23WizardPersonaId = P00347_A23WizardPersonaId[0];
				A18WizardId = P00347_A18WizardId[0];
				A222WizardPersonaSueldoFechaFinPag = P00347_A222WizardPersonaSueldoFechaFinPag[0];
				A221WizardPersonaSueldoExento = P00347_A221WizardPersonaSueldoExento[0];
				A223WizardPersonaSueldoGravado = P00347_A223WizardPersonaSueldoGravado[0];
				A226WizardPersonaSueldoNumDiasPaga = P00347_A226WizardPersonaSueldoNumDiasPaga[0];
				A224WizardPersonaSueldoImporteDiar = P00347_A224WizardPersonaSueldoImporteDiar[0];
				A220WizardPersonaSueldoAntiguedad = P00347_A220WizardPersonaSueldoAntiguedad[0];
				A218WizardPersonaDatoSueldoDiario = P00347_A218WizardPersonaDatoSueldoDiario[0];
				A219WizardPersonaDatoSueldoMensual = P00347_A219WizardPersonaDatoSueldoMensual[0];
				A211WizardPersonaDatoFactorInt = P00347_A211WizardPersonaDatoFactorInt[0];
				A210WizardPersonaDatoSBCFijo = P00347_A210WizardPersonaDatoSBCFijo[0];
				A217WizardPersonaDatoSBCVariable = P00347_A217WizardPersonaDatoSBCVariable[0];
				A212WizardPersonaDatoSBCNeto = P00347_A212WizardPersonaDatoSBCNeto[0];
				// Overwrites the fetched columns with the computed values; cursor 5 sends them in
				// SET-list order, followed by the wizard and person keys for its WHERE clause.
				A222WizardPersonaSueldoFechaFinPag = AV15BFSueldosFechaFinalPago;
				A221WizardPersonaSueldoExento = AV11BFSueldosImporteExento;
				A223WizardPersonaSueldoGravado = AV12BFSueldosImporteGravado;
				A226WizardPersonaSueldoNumDiasPaga = AV13BFSueldosNumDiasPagados;
				A224WizardPersonaSueldoImporteDiar = AV14WizardPersonaSueldoImporteDiario;
				A220WizardPersonaSueldoAntiguedad = AV16WizardPersonaSueldoAntiguedad;
				A218WizardPersonaDatoSueldoDiario = AV14WizardPersonaSueldoImporteDiario;
				// Monthly salary is the daily amount × 30; e.g. 300 daily gives 9000.
				A219WizardPersonaDatoSueldoMensual = (decimal)(A218WizardPersonaDatoSueldoDiario*30);
				A211WizardPersonaDatoFactorInt = AV25FacintFijo;
				A210WizardPersonaDatoSBCFijo = AV26SBCFijo;
				A217WizardPersonaDatoSBCVariable = AV28SBCVariable;
				A212WizardPersonaDatoSBCNeto = AV27SBCNeto;
				/* Using cursor P00348 */
				pr_default.execute(5, new Object[] {A222WizardPersonaSueldoFechaFinPag, A221WizardPersonaSueldoExento, A223WizardPersonaSueldoGravado, A226WizardPersonaSueldoNumDiasPaga, A224WizardPersonaSueldoImporteDiar, A220WizardPersonaSueldoAntiguedad, A218WizardPersonaDatoSueldoDiario, A219WizardPersonaDatoSueldoMensual, A211WizardPersonaDatoFactorInt, A210WizardPersonaDatoSBCFijo, A217WizardPersonaDatoSBCVariable, A212WizardPersonaDatoSBCNeto, A18WizardId, A23WizardPersonaId});
				pr_default.close(5);
				// Tells the Default store's smart cache that the WizardPersona table was modified
				// by this run.
				dsDefault.SmartCacheProvider.SetUpdated("WizardPersona") ;
				if (true) break;
			}
			pr_default.close(4);
			// Cleanup runs at the end of executePrivate, so both the synchronous and the submitted
			// paths release resources here when the run completes.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes the context's connections only when this instance created the
		/// context (IsMain), then calls exitApplication.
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
		/// Builds the result buffers and both data store providers. Each one-element array is the
		/// slot a cursor writes its current row into, and executePrivate reads element 0 after each
		/// fetch.
		/// </summary>
		public override void initialize( )
		{
         scmdbuf = "";
         P00342_A23WizardPersonaId = new long[1] ;
         P00342_A18WizardId = new long[1] ;
         P00342_A115WizardPersonaRFC = new string[] {""} ;
         P00342_A225WizardPersonaSueldoInicioRelLa = new DateTime[] {DateTime.MinValue} ;
         P00342_A202WizardPersonaGruPagoId = new long[1] ;
         P00342_n202WizardPersonaGruPagoId = new bool[] {false} ;
         A115WizardPersonaRFC = "";
         A225WizardPersonaSueldoInicioRelLa = DateTime.MinValue;
         AV8WizardPersonaRFC = "";
         AV17WizardPersonaSueldoInicioRelLaboral = DateTime.MinValue;
         P00343_A232BFSueldosRFCReceptor = new string[] {""} ;
         P00343_A229BFSueldosImporteExento = new decimal[1] ;
         P00343_A230BFSueldosImporteGravado = new decimal[1] ;
         P00343_A231BFSueldosNumDiasPagados = new decimal[1] ;
         P00343_A205BFSueldosFechaFinalPago = new DateTime[] {DateTime.MinValue} ;
         P00343_A203BFSueldosRFCEmisor = new string[] {""} ;
         P00343_A204BFSueldosNumEmpleado = new long[1] ;
         A232BFSueldosRFCReceptor = "";
         A205BFSueldosFechaFinalPago = DateTime.MinValue;
         A203BFSueldosRFCEmisor = "";
         AV15BFSueldosFechaFinalPago = DateTime.MinValue;
         P00344_A206WizardGrupoPagoId = new long[1] ;
         P00344_A18WizardId = new long[1] ;
         P00344_A207WizardVacacionId = new long[1] ;
         P00344_n207WizardVacacionId = new bool[] {false} ;
         P00344_A237WizardGrupoPagoPorcentajePV = new short[1] ;
         P00344_A239WizardGrupoPagoDiasAguinaldo = new short[1] ;
         P00345_A18WizardId = new long[1] ;
         P00345_A207WizardVacacionId = new long[1] ;
         P00345_n207WizardVacacionId = new bool[] {false} ;
         P00345_A240WizardVacacionAntiguedadDias = new short[1] ;
         P00345_A208WizardVacacionAntiguedadID = new long[1] ;
         P00346_A208WizardVacacionAntiguedadID = new long[1] ;
         P00346_A207WizardVacacionId = new long[1] ;
         P00346_n207WizardVacacionId = new bool[] {false} ;
         P00346_A18WizardId = new long[1] ;
         P00346_A240WizardVacacionAntiguedadDias = new short[1] ;
         P00347_A23WizardPersonaId = new long[1] ;
         P00347_A18WizardId = new long[1] ;
         P00347_A222WizardPersonaSueldoFechaFinPag = new DateTime[] {DateTime.MinValue} ;
         P00347_A221WizardPersonaSueldoExento = new decimal[1] ;
         P00347_A223WizardPersonaSueldoGravado = new decimal[1] ;
         P00347_A226WizardPersonaSueldoNumDiasPaga = new decimal[1] ;
         P00347_A224WizardPersonaSueldoImporteDiar = new decimal[1] ;
         P00347_A220WizardPersonaSueldoAntiguedad = new decimal[1] ;
         P00347_A218WizardPersonaDatoSueldoDiario = new decimal[1] ;
         P00347_A219WizardPersonaDatoSueldoMensual = new decimal[1] ;
         P00347_A211WizardPersonaDatoFactorInt = new decimal[1] ;
         P00347_A210WizardPersonaDatoSBCFijo = new decimal[1] ;
         P00347_A217WizardPersonaDatoSBCVariable = new decimal[1] ;
         P00347_A212WizardPersonaDatoSBCNeto = new decimal[1] ;
         A222WizardPersonaSueldoFechaFinPag = DateTime.MinValue;
         // The external provider has a single cursor whose buffer list follows the column order of
         // case 0 in the datosexternos helper.
         pr_datosexternos = new DataStoreProvider(context, new pactualizadatossueldopersona__datosexternos(),
            new Object[][]{new Object[]{
            P00343_A232BFSueldosRFCReceptor, P00343_A229BFSueldosImporteExento, P00343_A230BFSueldosImporteGravado, P00343_A231BFSueldosNumDiasPagados, P00343_A205BFSueldosFechaFinalPago, P00343_A203BFSueldosRFCEmisor, P00343_A204BFSueldosNumEmpleado
            }
         }
         );
         // Buffer groups line up by index with the helper's cursor list: 0 person, 1 pay group, 2
         // highest tier, 3 matching tier, 4 person re-read, and 5 the UPDATE, which returns no
         // columns and so has an empty group. Adding or reordering a cursor means changing this
         // list, the definitions and getResults together.
         pr_default = new DataStoreProvider(context, new pactualizadatossueldopersona__default(),
            new Object[][]{new Object[]{
            P00342_A23WizardPersonaId, P00342_A18WizardId, P00342_A115WizardPersonaRFC, P00342_A225WizardPersonaSueldoInicioRelLa, P00342_A202WizardPersonaGruPagoId, P00342_n202WizardPersonaGruPagoId
            }
            , new Object[] {
            P00344_A206WizardGrupoPagoId, P00344_A18WizardId, P00344_A207WizardVacacionId, P00344_n207WizardVacacionId, P00344_A237WizardGrupoPagoPorcentajePV, P00344_A239WizardGrupoPagoDiasAguinaldo
            }
            , new Object[] {
            P00345_A18WizardId, P00345_A207WizardVacacionId, P00345_A240WizardVacacionAntiguedadDias, P00345_A208WizardVacacionAntiguedadID
            }
            , new Object[] {
            P00346_A208WizardVacacionAntiguedadID, P00346_A207WizardVacacionId, P00346_A18WizardId, P00346_A240WizardVacacionAntiguedadDias
            }
            , new Object[] {
            P00347_A23WizardPersonaId, P00347_A18WizardId, P00347_A222WizardPersonaSueldoFechaFinPag, P00347_A221WizardPersonaSueldoExento, P00347_A223WizardPersonaSueldoGravado, P00347_A226WizardPersonaSueldoNumDiasPaga, P00347_A224WizardPersonaSueldoImporteDiar, P00347_A220WizardPersonaSueldoAntiguedad, P00347_A218WizardPersonaDatoSueldoDiario, P00347_A219WizardPersonaDatoSueldoMensual,
            P00347_A211WizardPersonaDatoFactorInt, P00347_A210WizardPersonaDatoSBCFijo, P00347_A217WizardPersonaDatoSBCVariable, P00347_A212WizardPersonaDatoSBCNeto
            }
            , new Object[] {
            }
         }
         );
         /* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV31i ;
		private short AV30DiffDias ;
		private short A237WizardGrupoPagoPorcentajePV ;
		private short A239WizardGrupoPagoDiasAguinaldo ;
		private short AV21WizardGrupoPagoPorcentajePV ;
		private short AV23WizardGrupoPagoDiasAguinaldo ;
		private short A240WizardVacacionAntiguedadDias ;
		private short AV38MAX_WizardVacacionAntiguedadDias ;
		private short AV46GXLvl77 ;
		private short AV19WizardVacacionAntiguedadDias ;
		private long AV9WizardId ;
		private long AV10WizardPersonaId ;
		private long A23WizardPersonaId ;
		private long A18WizardId ;
		private long A202WizardPersonaGruPagoId ;
		private long AV18WizardPersonaGruPagoId ;
		private long A204BFSueldosNumEmpleado ;
		private long A206WizardGrupoPagoId ;
		private long A207WizardVacacionId ;
		private long AV20WizardVacacionId ;
		private long A208WizardVacacionAntiguedadID ;
		private long AV39MAX_WizardVacacionAntiguedadID ;
		private decimal A229BFSueldosImporteExento ;
		private decimal A230BFSueldosImporteGravado ;
		private decimal A231BFSueldosNumDiasPagados ;
		private decimal AV11BFSueldosImporteExento ;
		private decimal AV12BFSueldosImporteGravado ;
		private decimal AV13BFSueldosNumDiasPagados ;
		/// <summary>
		/// Daily amount; it is reused for the stored daily salary, the monthly salary and the fixed
		/// base.
		/// </summary>
		private decimal AV14WizardPersonaSueldoImporteDiario ;
		private decimal AV16WizardPersonaSueldoAntiguedad ;
		private decimal AV22FactorPV ;
		private decimal AV24FactorAguinaldo ;
		/// <summary>
		/// Integration factor, either the 1.04932 floor or a value rounded to 4 decimals.
		/// </summary>
		private decimal AV25FacintFijo ;
		private decimal AV26SBCFijo ;
		private decimal AV27SBCNeto ;
		private decimal AV28SBCVariable ;
		private decimal AV29WizardPersonaDatoSueldoMensual ;
		private decimal A221WizardPersonaSueldoExento ;
		private decimal A223WizardPersonaSueldoGravado ;
		private decimal A226WizardPersonaSueldoNumDiasPaga ;
		private decimal A224WizardPersonaSueldoImporteDiar ;
		private decimal A220WizardPersonaSueldoAntiguedad ;
		private decimal A218WizardPersonaDatoSueldoDiario ;
		private decimal A219WizardPersonaDatoSueldoMensual ;
		private decimal A211WizardPersonaDatoFactorInt ;
		private decimal A210WizardPersonaDatoSBCFijo ;
		private decimal A217WizardPersonaDatoSBCVariable ;
		private decimal A212WizardPersonaDatoSBCNeto ;
		private string scmdbuf ;
		private DateTime A225WizardPersonaSueldoInicioRelLa ;
		private DateTime AV17WizardPersonaSueldoInicioRelLaboral ;
		private DateTime A205BFSueldosFechaFinalPago ;
		private DateTime AV15BFSueldosFechaFinalPago ;
		private DateTime A222WizardPersonaSueldoFechaFinPag ;
		/// <summary>
		/// Null indicators filled from wasNull alongside the pay group and vacation table ids.
		/// </summary>
		private bool n202WizardPersonaGruPagoId ;
		private bool n207WizardVacacionId ;
		private string A115WizardPersonaRFC ;
		private string AV8WizardPersonaRFC ;
		private string A232BFSueldosRFCReceptor ;
		private string A203BFSueldosRFCEmisor ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00342_A23WizardPersonaId ;
		private long[] P00342_A18WizardId ;
		private string[] P00342_A115WizardPersonaRFC ;
		private DateTime[] P00342_A225WizardPersonaSueldoInicioRelLa ;
		private long[] P00342_A202WizardPersonaGruPagoId ;
		private bool[] P00342_n202WizardPersonaGruPagoId ;
		private IDataStoreProvider pr_datosexternos ;
		private string[] P00343_A232BFSueldosRFCReceptor ;
		private decimal[] P00343_A229BFSueldosImporteExento ;
		private decimal[] P00343_A230BFSueldosImporteGravado ;
		private decimal[] P00343_A231BFSueldosNumDiasPagados ;
		private DateTime[] P00343_A205BFSueldosFechaFinalPago ;
		private string[] P00343_A203BFSueldosRFCEmisor ;
		private long[] P00343_A204BFSueldosNumEmpleado ;
		private long[] P00344_A206WizardGrupoPagoId ;
		private long[] P00344_A18WizardId ;
		private long[] P00344_A207WizardVacacionId ;
		private bool[] P00344_n207WizardVacacionId ;
		private short[] P00344_A237WizardGrupoPagoPorcentajePV ;
		private short[] P00344_A239WizardGrupoPagoDiasAguinaldo ;
		private long[] P00345_A18WizardId ;
		private long[] P00345_A207WizardVacacionId ;
		private bool[] P00345_n207WizardVacacionId ;
		private short[] P00345_A240WizardVacacionAntiguedadDias ;
		private long[] P00345_A208WizardVacacionAntiguedadID ;
		private long[] P00346_A208WizardVacacionAntiguedadID ;
		private long[] P00346_A207WizardVacacionId ;
		private bool[] P00346_n207WizardVacacionId ;
		private long[] P00346_A18WizardId ;
		private short[] P00346_A240WizardVacacionAntiguedadDias ;
		private long[] P00347_A23WizardPersonaId ;
		private long[] P00347_A18WizardId ;
		private DateTime[] P00347_A222WizardPersonaSueldoFechaFinPag ;
		private decimal[] P00347_A221WizardPersonaSueldoExento ;
		private decimal[] P00347_A223WizardPersonaSueldoGravado ;
		private decimal[] P00347_A226WizardPersonaSueldoNumDiasPaga ;
		private decimal[] P00347_A224WizardPersonaSueldoImporteDiar ;
		private decimal[] P00347_A220WizardPersonaSueldoAntiguedad ;
		private decimal[] P00347_A218WizardPersonaDatoSueldoDiario ;
		private decimal[] P00347_A219WizardPersonaDatoSueldoMensual ;
		private decimal[] P00347_A211WizardPersonaDatoFactorInt ;
		private decimal[] P00347_A210WizardPersonaDatoSBCFijo ;
		private decimal[] P00347_A217WizardPersonaDatoSBCVariable ;
		private decimal[] P00347_A212WizardPersonaDatoSBCNeto ;
	}

	/// <summary>
	/// Helper for the external store: supplies its name, the single payroll query and the copying
	/// of that query's columns into the buffers.
	/// </summary>
	public class pactualizadatossueldopersona__datosexternos : DataStoreHelperBase, IDataStoreHelper
	{
		public string getDataStoreName( )
		{
			return "DATOSEXTERNOS";
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built lazily on the first getCursors call.
			if ( def == null )
			 {
				 // Filters BFSueldos by the RFC parameter; sorting by final pay date descending
				 // with LIMIT 1 leaves only the latest record.
				 def = new CursorDef[] {
					 new ForEachCursor("P00343", "SELECT `BFSueldosRFCReceptor`, `BFSueldosImporteExento`, `BFSueldosImporteGravado`, `BFSueldosNumDiasPagados`, `BFSueldosFechaFinalPago`, `BFSueldosRFCEmisor`, `BFSueldosNumEmpleado` FROM `BFSueldos` WHERE `BFSueldosRFCReceptor` = ? ORDER BY `BFSueldosRFCReceptor` DESC, `BFSueldosFechaFinalPago` DESC  LIMIT 1 ",false, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {} )
				 };
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Case numbers are cursor indexes; columns are read 1-based in SELECT order into the
			// matching buffer slots, with strings read at a length of 30.
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((decimal[]) buf[1])[0] = rslt.getDecimal(2);
					((decimal[]) buf[2])[0] = rslt.getDecimal(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((string[]) buf[5])[0] = rslt.getString(6, 30);
					((long[]) buf[6])[0] = rslt.getLong(7);
					return;
			}
		}

	}

	/// <summary>
	/// Helper for the Default store: five SELECTs that each return at most one row through LIMIT 1
	/// and one UPDATE, in the index order executePrivate uses.
	/// </summary>
	public class pactualizadatossueldopersona__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// One cursor per definition and in the same order: ForEachCursor for the reads,
		/// UpdateCursor for the write.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // Cursor 3's condition ? <= WizardVacacionAntiguedadID with ascending order gives
				 // the first tier at or above the seniority, while cursor 2 uses descending order
				 // to get the top tier.
				 def = new CursorDef[] {
					 new ForEachCursor("P00342", "SELECT `WizardPersonaId`, `WizardId`, `WizardPersonaRFC`, `WizardPersonaSueldoInicioRelLa`, `WizardPersonaGruPagoId` FROM `WizardPersona` WHERE `WizardId` = ? and `WizardPersonaId` = ? ORDER BY `WizardId`, `WizardPersonaId`  LIMIT 1 ",false, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {} )
					,new ForEachCursor("P00344", "SELECT `WizardGrupoPagoId`, `WizardId`, `WizardVacacionId`, `WizardGrupoPagoPorcentajePV`, `WizardGrupoPagoDiasAguinaldo` FROM `WizardGrupoPago` WHERE `WizardId` = ? and `WizardGrupoPagoId` = ? ORDER BY `WizardId`, `WizardGrupoPagoId`  LIMIT 1 ",false, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {} )
					,new ForEachCursor("P00345", "SELECT `WizardId`, `WizardVacacionId`, `WizardVacacionAntiguedadDias`, `WizardVacacionAntiguedadID` FROM `WizardVacacionAntiguedad` WHERE `WizardId` = ? and `WizardVacacionId` = ? ORDER BY `WizardId`, `WizardVacacionId`, `WizardVacacionAntiguedadID` DESC  LIMIT 1 ",false, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {} )
					,new ForEachCursor("P00346", "SELECT `WizardVacacionAntiguedadID`, `WizardVacacionId`, `WizardId`, `WizardVacacionAntiguedadDias` FROM `WizardVacacionAntiguedad` WHERE (`WizardId` = ?) AND (`WizardVacacionId` = ?) AND (? <= `WizardVacacionAntiguedadID`) ORDER BY `WizardId`, `WizardVacacionId`, `WizardVacacionAntiguedadID`  LIMIT 1 ",false, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {} )
					,new ForEachCursor("P00347", "SELECT `WizardPersonaId`, `WizardId`, `WizardPersonaSueldoFechaFinPag`, `WizardPersonaSueldoExento`, `WizardPersonaSueldoGravado`, `WizardPersonaSueldoNumDiasPaga`, `WizardPersonaSueldoImporteDiar`, `WizardPersonaSueldoAntiguedad`, `WizardPersonaDatoSueldoDiario`, `WizardPersonaDatoSueldoMensual`, `WizardPersonaDatoFactorInt`, `WizardPersonaDatoSBCFijo`, `WizardPersonaDatoSBCVariable`, `WizardPersonaDatoSBCNeto` FROM `WizardPersona` WHERE `WizardId` = ? and `WizardPersonaId` = ? ORDER BY `WizardId`, `WizardPersonaId`  LIMIT 1 ",false, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {} )
					,new UpdateCursor("P00348", "UPDATE `WizardPersona` SET `WizardPersonaSueldoFechaFinPag`=?, `WizardPersonaSueldoExento`=?, `WizardPersonaSueldoGravado`=?, `WizardPersonaSueldoNumDiasPaga`=?, `WizardPersonaSueldoImporteDiar`=?, `WizardPersonaSueldoAntiguedad`=?, `WizardPersonaDatoSueldoDiario`=?, `WizardPersonaDatoSueldoMensual`=?, `WizardPersonaDatoFactorInt`=?, `WizardPersonaDatoSBCFijo`=?, `WizardPersonaDatoSBCVariable`=?, `WizardPersonaDatoSBCNeto`=?  WHERE `WizardId` = ? AND `WizardPersonaId` = ?", GxErrorMask.GX_NOMASK)
				 };
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only cursors with result columns have a case; the UPDATE at index 5 has nothing to
			// read.
			switch ( cursor )
			{
				// Besides the values, case 0 stores wasNull for column 5, flagging a null pay
				// group id.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((long[]) buf[4])[0] = rslt.getLong(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
				// The null flag for column 3 marks a missing vacation table id on the pay group.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((short[]) buf[5])[0] = rslt.getShort(5);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
				// Case 4 reads all fourteen person columns; executePrivate then overwrites the
				// twelve salary columns before the update.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					((decimal[]) buf[4])[0] = rslt.getDecimal(5);
					((decimal[]) buf[5])[0] = rslt.getDecimal(6);
					((decimal[]) buf[6])[0] = rslt.getDecimal(7);
					((decimal[]) buf[7])[0] = rslt.getDecimal(8);
					((decimal[]) buf[8])[0] = rslt.getDecimal(9);
					((decimal[]) buf[9])[0] = rslt.getDecimal(10);
					((decimal[]) buf[10])[0] = rslt.getDecimal(11);
					((decimal[]) buf[11])[0] = rslt.getDecimal(12);
					((decimal[]) buf[12])[0] = rslt.getDecimal(13);
					((decimal[]) buf[13])[0] = rslt.getDecimal(14);
					return;
			}
		}

	}

}
