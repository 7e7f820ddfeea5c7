/*
 * Builds a fixed sample payroll summary of type SdtSDTWizardPerDeducc and reads no data source,
 * since every value is a literal in executePrivate. The summary holds an active-employee count,
 * the two totals, five perception entries and seven deduction entries, each with a key, a
 * description and an amount. execute and executeUdp create the result object, run initialize, fill
 * the object and hand it back on the calling thread. executeSubmit instead fills a separate
 * instance on a thread-pool worker. Whether cleanup closes connections depends on which
 * constructor made the instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
	public class ewizardlistadopercepcionesdeduccionesdemo : GXProcedure
	{
		/// <summary>
		/// Target of the out argument when executeUdp calls execute.
		/// </summary>
		private SdtSDTWizardPerDeducc aP0_Gxm1sdtwizardperdeducc;
		/// <summary>
		/// Result object that executePrivate fills; it must be created before executePrivate runs,
		/// because nothing there allocates it.
		/// </summary>
		private SdtSDTWizardPerDeducc Gxm1sdtwizardperdeducc;
		/// <summary>
		/// Scratch reference to the perception entry being filled; it is replaced for each of the
		/// five entries.
		/// </summary>
		private SdtSDTWizardPerDeducc_Percepcion Gxm2sdtwizardperdeducc_percepciones;
		private SdtSDTWizardPerDeducc_Deduccion Gxm3sdtwizardperdeducc_deducciones;
		/// <summary>
		/// Standalone use: creates its own context and loads data stores, and sets IsMain so that
		/// cleanup also closes the connections of that context.
		/// </summary>
		public ewizardlistadopercepcionesdeduccionesdemo( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain is false so that cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public ewizardlistadopercepcionesdeduccionesdemo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Creates the result before initialize and executePrivate, then copies the filled object
		/// to the out argument.
		/// </summary>
		public void execute( out SdtSDTWizardPerDeducc aP0_Gxm1sdtwizardperdeducc )
		{
			this.Gxm1sdtwizardperdeducc = new SdtSDTWizardPerDeducc(context) ;
			initialize();
			executePrivate();
			aP0_Gxm1sdtwizardperdeducc=this.Gxm1sdtwizardperdeducc;
		}

		public SdtSDTWizardPerDeducc executeUdp( )
		{
			// Passes the field as the out target and then returns the same field, so the result is
			// reached by return value rather than by argument.
			execute(out aP0_Gxm1sdtwizardperdeducc);
			return Gxm1sdtwizardperdeducc ;
		}

		public void executeSubmit( out SdtSDTWizardPerDeducc aP0_Gxm1sdtwizardperdeducc )
		{
			// Runs the work on a second instance built with the parameterless constructor, so the
			// worker gets its own context and IsMain is true.
			ewizardlistadopercepcionesdeduccionesdemo objewizardlistadopercepcionesdeduccionesdemo;
			objewizardlistadopercepcionesdeduccionesdemo = new ewizardlistadopercepcionesdeduccionesdemo();
			objewizardlistadopercepcionesdeduccionesdemo.Gxm1sdtwizardperdeducc = new SdtSDTWizardPerDeducc(context) ;
			// Copies the submit settings from the caller's context into the worker's new context
			// before the work is queued.
			objewizardlistadopercepcionesdeduccionesdemo.context.SetSubmitInitialConfig(context);
			objewizardlistadopercepcionesdeduccionesdemo.initialize();
			// PropagateCulture wraps the callback so the worker runs with the caller's culture;
			// the method returns without waiting for the worker to finish.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardlistadopercepcionesdeduccionesdemo);
			aP0_Gxm1sdtwizardperdeducc=this.Gxm1sdtwizardperdeducc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// The queued work has no caller to catch its exception, so the exception is logged
			// under the "Design" category before it is rethrown, and it still ends the worker's
			// call.
			try
			{
				((ewizardlistadopercepcionesdeduccionesdemo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			 // The totals are literals and are not computed from the entries. 85630 equals
			 // 60000+10000+10000+5000+630 from the perceptions, and 30914 equals
			 // 5000+3000+2000+15000+5000+914 from the deductions, so changing any amount means
			 // editing the matching total by hand.
			 Gxm1sdtwizardperdeducc.gxTpr_Totalempleadosactivos = 1800;
			 Gxm1sdtwizardperdeducc.gxTpr_Totalpercepciones = 85630;
			 Gxm1sdtwizardperdeducc.gxTpr_Totaldeducciones = 30914;
			 /* Using coll to add and set the following properties */
			 Gxm2sdtwizardperdeducc_percepciones = new SdtSDTWizardPerDeducc_Percepcion(context);
			 // Each entry is added to the collection first, and its fields are assigned afterwards
			 // through the same reference.
			 Gxm1sdtwizardperdeducc.gxTpr_Percepciones.Add(Gxm2sdtwizardperdeducc_percepciones, 0);
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionclave = 1;
			 // Descriptions go through context.GetMessage, the context's message lookup, rather
			 // than being assigned as raw strings.
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepciondesc = context.GetMessage( "Sueldos, Salarios  Rayas y Jornales", "");
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionimporte = 60000;
			 /* Using coll to add and set the following properties */
			 Gxm2sdtwizardperdeducc_percepciones = new SdtSDTWizardPerDeducc_Percepcion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Percepciones.Add(Gxm2sdtwizardperdeducc_percepciones, 0);
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionclave = 5;
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepciondesc = context.GetMessage( "Fondo de Ahorro", "");
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionimporte = 10000;
			 /* Using coll to add and set the following properties */
			 Gxm2sdtwizardperdeducc_percepciones = new SdtSDTWizardPerDeducc_Percepcion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Percepciones.Add(Gxm2sdtwizardperdeducc_percepciones, 0);
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionclave = 38;
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepciondesc = context.GetMessage( "Otros ingresos por salarios", "");
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionimporte = 10000;
			 /* Using coll to add and set the following properties */
			 Gxm2sdtwizardperdeducc_percepciones = new SdtSDTWizardPerDeducc_Percepcion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Percepciones.Add(Gxm2sdtwizardperdeducc_percepciones, 0);
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionclave = 21;
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepciondesc = context.GetMessage( "Prima vacacional", "");
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionimporte = 5000;
			 /* Using coll to add and set the following properties */
			 Gxm2sdtwizardperdeducc_percepciones = new SdtSDTWizardPerDeducc_Percepcion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Percepciones.Add(Gxm2sdtwizardperdeducc_percepciones, 0);
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionclave = 29;
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepciondesc = context.GetMessage( "Vales de despensa", "");
			 Gxm2sdtwizardperdeducc_percepciones.gxTpr_Percepcionimporte = 630;
			 /* Using coll to add and set the following properties */
			 Gxm3sdtwizardperdeducc_deducciones = new SdtSDTWizardPerDeducc_Deduccion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Deducciones.Add(Gxm3sdtwizardperdeducc_deducciones, 0);
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionclave = 1;
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deducciondesc = context.GetMessage( "Seguridad social", "");
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionimporte = 5000;
			 /* Using coll to add and set the following properties */
			 Gxm3sdtwizardperdeducc_deducciones = new SdtSDTWizardPerDeducc_Deduccion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Deducciones.Add(Gxm3sdtwizardperdeducc_deducciones, 0);
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionclave = 2;
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deducciondesc = context.GetMessage( "ISR", "");
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionimporte = 3000;
			 /* Using coll to add and set the following properties */
			 Gxm3sdtwizardperdeducc_deducciones = new SdtSDTWizardPerDeducc_Deduccion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Deducciones.Add(Gxm3sdtwizardperdeducc_deducciones, 0);
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionclave = 4;
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deducciondesc = context.GetMessage( "Otros", "");
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionimporte = 2000;
			 /* Using coll to add and set the following properties */
			 Gxm3sdtwizardperdeducc_deducciones = new SdtSDTWizardPerDeducc_Deduccion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Deducciones.Add(Gxm3sdtwizardperdeducc_deducciones, 0);
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionclave = 9;
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deducciondesc = context.GetMessage( "Préstamos provenientes del Fondo Nacional de la Vivienda para los Trabajadores", "");
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionimporte = 15000;
			 /* Using coll to add and set the following properties */
			 Gxm3sdtwizardperdeducc_deducciones = new SdtSDTWizardPerDeducc_Deduccion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Deducciones.Add(Gxm3sdtwizardperdeducc_deducciones, 0);
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionclave = 11;
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deducciondesc = context.GetMessage( "Pago de abonos INFONACOT", "");
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionimporte = 5000;
			 /* Using coll to add and set the following properties */
			 Gxm3sdtwizardperdeducc_deducciones = new SdtSDTWizardPerDeducc_Deduccion(context);
			 Gxm1sdtwizardperdeducc.gxTpr_Deducciones.Add(Gxm3sdtwizardperdeducc_deducciones, 0);
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionclave = 25;
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deducciondesc = context.GetMessage( "Ajuste en Gratificación Anual (Aguinaldo) Gravado", "");
			 Gxm3sdtwizardperdeducc_deducciones.gxTpr_Deduccionimporte = 914;
			 // Cleanup runs as the last step of filling, on both the synchronous path and the
			 // queued path.
			 cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Closes connections only for an instance that owns its context.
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
		/// Gives both scratch references non-null starting objects and clears the context error
		/// code to 0 before any filling.
		/// </summary>
		public override void initialize( )
		{
			Gxm2sdtwizardperdeducc_percepciones = new SdtSDTWizardPerDeducc_Percepcion(context);
			Gxm3sdtwizardperdeducc_deducciones = new SdtSDTWizardPerDeducc_Deduccion(context);
			context.Gx_err = 0 ;
		}

	}

}
