/*
 * Builds a list of employee records from the Default data store. It runs one SELECT over
 * WizardPersona, left-joined to six lookup tables, with no filter, ordered by WizardId then
 * WizardPersonaId. initialize allocates one-element buffers and passes them, with the __default
 * helper, to a DataStoreProvider. executePrivate opens cursor 0; for each row the helper's
 * getResults writes into the buffers, and the loop copies them into a new collection item before
 * reading the next row. The SQL lives in a static CursorDef built on first use. execute and
 * executeUdp run on the calling thread, executeSubmit on a thread-pool worker.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure aproc_sdt_wdespliinfopersona, loaded by proc_sdt_wdespliinfopersona: the wizards' employees (WizardPersona) with the names of their position, department, cost centre, place, payroll and pay group.
   /// </summary>
   public class aproc_sdt_wdespliinfopersona : GXProcedure
   {
      /// <summary>
      /// Standalone entry that builds its own GxContext and loads the configured data stores.
      /// IsMain is true, so cleanup closes this context's connections when the run ends.
      /// </summary>
      public aproc_sdt_wdespliinfopersona( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry that reuses the caller's context and its connections. IsMain false keeps
      /// cleanup from closing connections that belong to the context the caller passed in.
      /// </summary>
      public aproc_sdt_wdespliinfopersona( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. The out parameter receives the collection that executePrivate filled,
      /// after cleanup has already run inside executePrivate. With no rows the collection comes
      /// back empty, not null, because initialize always creates it.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> aP0_SDT_WDespliInfoPersona )
      {
         this.AV8SDT_WDespliInfoPersona = new GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>( context, "SDT_WDespliInfoPersonaItem", "PredictiveSetup") ;
         // initialize has to come before executePrivate, because it allocates the row buffers and
         // creates pr_default, which executePrivate uses at once. It also replaces the collection
         // created on the previous line with a new empty one.
         initialize();
         executePrivate();
         aP0_SDT_WDespliInfoPersona=this.AV8SDT_WDespliInfoPersona;
      }

      /// <summary>
      /// Function-style wrapper over execute. The private aP0 field only serves as the out target,
      /// and the return value is the same collection reference that execute produced.
      /// </summary>
      public GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> executeUdp( )
      {
         execute(out aP0_SDT_WDespliInfoPersona);
         return AV8SDT_WDespliInfoPersona ;
      }

      /// <summary>
      /// Asynchronous run on a separate instance. That instance is created with the parameterless
      /// constructor, so it has IsMain true and closes its own context's connections in cleanup.
      /// The method returns as soon as the work item is queued; the rows are added to that worker
      /// instance's collection.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> aP0_SDT_WDespliInfoPersona )
      {
         aproc_sdt_wdespliinfopersona objaproc_sdt_wdespliinfopersona;
         objaproc_sdt_wdespliinfopersona = new aproc_sdt_wdespliinfopersona();
         objaproc_sdt_wdespliinfopersona.AV8SDT_WDespliInfoPersona = new GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>( context, "SDT_WDespliInfoPersonaItem", "PredictiveSetup") ;
         // The worker's new context takes its initial configuration from the caller's context
         // before initialize builds the provider on it.
         objaproc_sdt_wdespliinfopersona.context.SetSubmitInitialConfig(context);
         objaproc_sdt_wdespliinfopersona.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaproc_sdt_wdespliinfopersona);
         aP0_SDT_WDespliInfoPersona=this.AV8SDT_WDespliInfoPersona;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the worker instance queued by executeSubmit, not this
      /// one. A failure is written to the event log with the label "Design" and rethrown with
      /// throw;, which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aproc_sdt_wdespliinfopersona)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Cursor loop over index 0, the only cursor the helper defines. execute opens it on the
      /// first row, each pass copies the buffers filled by getResults, and readNext moves on and
      /// refills them. Every row overwrites element 0 of each buffer, so the values must be copied
      /// out before readNext.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P005D2 */
         pr_default.execute(0);
         // The loop treats status 101 as the end of the rows. When the query yields nothing, it
         // stops before the first pass and the collection stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18WizardId = P005D2_A18WizardId[0];
            A23WizardPersonaId = P005D2_A23WizardPersonaId[0];
            A216WizardPersonaDatoNumEmpPers = P005D2_A216WizardPersonaDatoNumEmpPers[0];
            A134WizardPersonaNombre = P005D2_A134WizardPersonaNombre[0];
            A115WizardPersonaRFC = P005D2_A115WizardPersonaRFC[0];
            A117WizardPersonaCURP = P005D2_A117WizardPersonaCURP[0];
            A692WizardPersonaRFCEmisor = P005D2_A692WizardPersonaRFCEmisor[0];
            A118WizardPersonaNSS = P005D2_A118WizardPersonaNSS[0];
            // Position, department, payroll, cost-centre, place and pay-group values come from
            // LEFT JOINs. A person with no matching lookup row still reaches this point, with
            // those columns NULL in the result set.
            A128WizardPuestoNombre = P005D2_A128WizardPuestoNombre[0];
            A127WizardDepNombre = P005D2_A127WizardDepNombre[0];
            // The sindicalizado flag comes from the payroll table (T6), reached through the
            // person's payroll keys, not from WizardPersona itself.
            A151WizardNominaSindicalizado = P005D2_A151WizardNominaSindicalizado[0];
            A133WizardCentroCostoNombre = P005D2_A133WizardCentroCostoNombre[0];
            A136WizardLugarNombre = P005D2_A136WizardLugarNombre[0];
            A138WizardNominaDesc = P005D2_A138WizardNominaDesc[0];
            A201WizardPersonaGruPagoWizId = P005D2_A201WizardPersonaGruPagoWizId[0];
            A238WizardGrupoPagoDesc = P005D2_A238WizardGrupoPagoDesc[0];
            // Pay amounts are decimals read with getDecimal and passed to the item unchanged; no
            // rounding or derivation happens here.
            A218WizardPersonaDatoSueldoDiario = P005D2_A218WizardPersonaDatoSueldoDiario[0];
            A219WizardPersonaDatoSueldoMensual = P005D2_A219WizardPersonaDatoSueldoMensual[0];
            A211WizardPersonaDatoFactorInt = P005D2_A211WizardPersonaDatoFactorInt[0];
            A210WizardPersonaDatoSBCFijo = P005D2_A210WizardPersonaDatoSBCFijo[0];
            A217WizardPersonaDatoSBCVariable = P005D2_A217WizardPersonaDatoSBCVariable[0];
            A212WizardPersonaDatoSBCNeto = P005D2_A212WizardPersonaDatoSBCNeto[0];
            // A new item is built for every row. If Add keeps the reference it is given, reusing
            // one object would leave every entry showing the last row's values.
            AV9SDT_WDespliInfoPersonaItem = new SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem(context);
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatonumemppers = A216WizardPersonaDatoNumEmpPers;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonanombre = A134WizardPersonaNombre;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonarfc = A115WizardPersonaRFC;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonacurp = A117WizardPersonaCURP;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonarfcemisor = A692WizardPersonaRFCEmisor;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonanss = A118WizardPersonaNSS;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpuestonombre = A128WizardPuestoNombre;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizarddepnombre = A127WizardDepNombre;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardnominasindicalizado = A151WizardNominaSindicalizado;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardcentrocostonombre = A133WizardCentroCostoNombre;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardlugarnombre = A136WizardLugarNombre;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardnominadesc = A138WizardNominaDesc;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonagrupagowizid = A201WizardPersonaGruPagoWizId;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardgrupopagodesc = A238WizardGrupoPagoDesc;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldodiario = A218WizardPersonaDatoSueldoDiario;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldomensual = A219WizardPersonaDatoSueldoMensual;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatofactorint = A211WizardPersonaDatoFactorInt;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcfijo = A210WizardPersonaDatoSBCFijo;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcvariable = A217WizardPersonaDatoSBCVariable;
            AV9SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcneto = A212WizardPersonaDatoSBCNeto;
            AV8SDT_WDespliInfoPersona.Add(AV9SDT_WDespliInfoPersonaItem, 0);
            pr_default.readNext(0);
         }
         // The cursor is closed here because CloseOpenCursors is empty and closes nothing on its
         // own.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Shared teardown, reached from the end of executePrivate. Connections are closed only when
      /// this instance created its own context (IsMain), so a nested call leaves the caller's
      /// connections open.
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
      /// Prepares a run by creating a new empty collection, one-element buffers per selected
      /// column, and empty-string defaults for the string fields. It also creates the provider that
      /// ties the buffers to the __default helper. Gx_err is reset to 0 last.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_WDespliInfoPersona = new GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>( context, "SDT_WDespliInfoPersonaItem", "PredictiveSetup");
         scmdbuf = "";
         // Numeric and bool buffers start at their type default (0, false) and string buffers hold
         // one empty element. Element 0 therefore has a defined value before the first row is
         // read.
         P005D2_A18WizardId = new long[1] ;
         P005D2_A23WizardPersonaId = new long[1] ;
         P005D2_A216WizardPersonaDatoNumEmpPers = new long[1] ;
         P005D2_A134WizardPersonaNombre = new string[] {""} ;
         P005D2_A115WizardPersonaRFC = new string[] {""} ;
         P005D2_A117WizardPersonaCURP = new string[] {""} ;
         P005D2_A692WizardPersonaRFCEmisor = new string[] {""} ;
         P005D2_A118WizardPersonaNSS = new long[1] ;
         P005D2_A128WizardPuestoNombre = new string[] {""} ;
         P005D2_A127WizardDepNombre = new string[] {""} ;
         P005D2_A151WizardNominaSindicalizado = new bool[] {false} ;
         P005D2_A133WizardCentroCostoNombre = new string[] {""} ;
         P005D2_A136WizardLugarNombre = new string[] {""} ;
         P005D2_A138WizardNominaDesc = new string[] {""} ;
         P005D2_A201WizardPersonaGruPagoWizId = new long[1] ;
         P005D2_A238WizardGrupoPagoDesc = new string[] {""} ;
         P005D2_A218WizardPersonaDatoSueldoDiario = new decimal[1] ;
         P005D2_A219WizardPersonaDatoSueldoMensual = new decimal[1] ;
         P005D2_A211WizardPersonaDatoFactorInt = new decimal[1] ;
         P005D2_A210WizardPersonaDatoSBCFijo = new decimal[1] ;
         P005D2_A217WizardPersonaDatoSBCVariable = new decimal[1] ;
         P005D2_A212WizardPersonaDatoSBCNeto = new decimal[1] ;
         A134WizardPersonaNombre = "";
         A115WizardPersonaRFC = "";
         A117WizardPersonaCURP = "";
         A692WizardPersonaRFCEmisor = "";
         A128WizardPuestoNombre = "";
         A127WizardDepNombre = "";
         A133WizardCentroCostoNombre = "";
         A136WizardLugarNombre = "";
         A138WizardNominaDesc = "";
         A238WizardGrupoPagoDesc = "";
         AV9SDT_WDespliInfoPersonaItem = new SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem(context);
         // The buffer order here is the contract with getResults: buf[i] is the (i+1)th SELECT
         // column, cast to this array's type. Example: the eleventh entry,
         // P005D2_A151WizardNominaSindicalizado, is buf[10], which getResults fills with
         // rslt.getBool(11) from T6.WizardNominaSindicalizado. Inserting a column in only one
         // place shifts every later index and ends in an InvalidCastException or values landing in
         // the wrong field.
         pr_default = new DataStoreProvider(context, new aproc_sdt_wdespliinfopersona__default(),
            new Object[][] {
                new Object[] {
               P005D2_A18WizardId, P005D2_A23WizardPersonaId, P005D2_A216WizardPersonaDatoNumEmpPers, P005D2_A134WizardPersonaNombre, P005D2_A115WizardPersonaRFC, P005D2_A117WizardPersonaCURP, P005D2_A692WizardPersonaRFCEmisor, P005D2_A118WizardPersonaNSS, P005D2_A128WizardPuestoNombre, P005D2_A127WizardDepNombre, P005D2_A151WizardNominaSindicalizado, P005D2_A133WizardCentroCostoNombre, P005D2_A136WizardLugarNombre, P005D2_A138WizardNominaDesc, P005D2_A201WizardPersonaGruPagoWizId, P005D2_A238WizardGrupoPagoDesc, P005D2_A218WizardPersonaDatoSueldoDiario, P005D2_A219WizardPersonaDatoSueldoMensual, P005D2_A211WizardPersonaDatoFactorInt, P005D2_A210WizardPersonaDatoSBCFijo, P005D2_A217WizardPersonaDatoSBCVariable, P005D2_A212WizardPersonaDatoSBCNeto
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current-row copies of the buffers, read by the loop to fill each item.
      /// </summary>
      private long A18WizardId ;
      private long A23WizardPersonaId ;
      private long A216WizardPersonaDatoNumEmpPers ;
      private long A118WizardPersonaNSS ;
      private long A201WizardPersonaGruPagoWizId ;
      private decimal A218WizardPersonaDatoSueldoDiario ;
      private decimal A219WizardPersonaDatoSueldoMensual ;
      private decimal A211WizardPersonaDatoFactorInt ;
      private decimal A210WizardPersonaDatoSBCFijo ;
      private decimal A217WizardPersonaDatoSBCVariable ;
      private decimal A212WizardPersonaDatoSBCNeto ;
      private bool A151WizardNominaSindicalizado ;
      private string A134WizardPersonaNombre ;
      private string A115WizardPersonaRFC ;
      private string A117WizardPersonaCURP ;
      private string A692WizardPersonaRFCEmisor ;
      private string A128WizardPuestoNombre ;
      private string A127WizardDepNombre ;
      private string A133WizardCentroCostoNombre ;
      private string A136WizardLugarNombre ;
      private string A138WizardNominaDesc ;
      private string A238WizardGrupoPagoDesc ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the provider writes each row into through getResults. They are
      /// shared by reference with the Object[][] passed in initialize, so replacing an array after
      /// initialize would cut that link.
      /// </summary>
      private long[] P005D2_A18WizardId ;
      private long[] P005D2_A23WizardPersonaId ;
      private long[] P005D2_A216WizardPersonaDatoNumEmpPers ;
      private string[] P005D2_A134WizardPersonaNombre ;
      private string[] P005D2_A115WizardPersonaRFC ;
      private string[] P005D2_A117WizardPersonaCURP ;
      private string[] P005D2_A692WizardPersonaRFCEmisor ;
      private long[] P005D2_A118WizardPersonaNSS ;
      private string[] P005D2_A128WizardPuestoNombre ;
      private string[] P005D2_A127WizardDepNombre ;
      private bool[] P005D2_A151WizardNominaSindicalizado ;
      private string[] P005D2_A133WizardCentroCostoNombre ;
      private string[] P005D2_A136WizardLugarNombre ;
      private string[] P005D2_A138WizardNominaDesc ;
      private long[] P005D2_A201WizardPersonaGruPagoWizId ;
      private string[] P005D2_A238WizardGrupoPagoDesc ;
      private decimal[] P005D2_A218WizardPersonaDatoSueldoDiario ;
      private decimal[] P005D2_A219WizardPersonaDatoSueldoMensual ;
      private decimal[] P005D2_A211WizardPersonaDatoFactorInt ;
      private decimal[] P005D2_A210WizardPersonaDatoSBCFijo ;
      private decimal[] P005D2_A217WizardPersonaDatoSBCVariable ;
      private decimal[] P005D2_A212WizardPersonaDatoSBCNeto ;
      private GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> aP0_SDT_WDespliInfoPersona ;
      /// <summary>
      /// The result collection handed to callers; built in initialize and filled in executePrivate.
      /// </summary>
      private GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> AV8SDT_WDespliInfoPersona ;
      private SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem AV9SDT_WDespliInfoPersonaItem ;
   }

   /// <summary>
   /// Cursor helper for the Default store. getCursors exposes the single cursor, and getResults
   /// maps that cursor's result columns onto the procedure's buffers.
   /// </summary>
   public class aproc_sdt_wdespliinfopersona__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the CursorDef array is built once and then shared by every helper instance in
      /// the process.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Lazy build: only the first call creates the definition, and later calls keep the
         // existing array.
         if ( def == null )
         {
            Object[] prmP005D2;
            // The parameter list is empty, because the query takes no parameters and has no WHERE
            // clause, so every run reads all WizardPersona rows.
            prmP005D2 = new Object[] {
            };
            // Each LEFT JOIN matches a lookup row on both WizardId and its own id. The pair comes
            // from the person's columns for that lookup, for example WizardPersonaDepWizId and
            // WizardPersonaDepId for T2. An id is therefore always read together with the wizard
            // id stored beside it.
            def= new CursorDef[] {
                new CursorDef("P005D2", "SELECT T1.[WizardId], T1.[WizardPersonaId], T1.[WizardPersonaDatoNumEmpPers], T1.[WizardPersonaNombre], T1.[WizardPersonaRFC], T1.[WizardPersonaCURP], T1.[WizardPersonaRFCEmisor], T1.[WizardPersonaNSS], T3.[WizardPuestoNombre], T2.[WizardDepNombre], T6.[WizardNominaSindicalizado], T4.[WizardCentroCostoNombre], T5.[WizardLugarNombre], T6.[WizardNominaDesc], T1.[WizardPersonaGruPagoWizId], T7.[WizardGrupoPagoDesc], T1.[WizardPersonaDatoSueldoDiario], T1.[WizardPersonaDatoSueldoMensual], T1.[WizardPersonaDatoFactorInt], T1.[WizardPersonaDatoSBCFijo], T1.[WizardPersonaDatoSBCVariable], T1.[WizardPersonaDatoSBCNeto] FROM (((((([WizardPersona] T1 LEFT JOIN [WizardDepartamento] T2 ON T2.[WizardId] = T1.[WizardPersonaDepWizId] AND T2.[WizardDepId] = T1.[WizardPersonaDepId]) LEFT JOIN [WizardPuesto] T3 ON T3.[WizardId] = T1.[WizardPersonaPuestoWizId] AND T3.[WizardPuestoId] = T1.[WizardPersonaPuestoId]) LEFT JOIN [WizardCentroCostos] T4 ON T4.[WizardId] = T1.[WizardPersonaCCostoWizId] AND T4.[WizardCentroCostoId] = T1.[WizardPersonaCCostoId]) LEFT JOIN [WizardLugar] T5 ON T5.[WizardId] = T1.[WizardPersonaLugWizId] AND T5.[WizardLugarId] = T1.[WizardPersonaLugarId]) LEFT JOIN [WizardNomina] T6 ON T6.[WizardId] = T1.[WizardPersonaNominaWizId] AND T6.[WizardNominaId] = T1.[WizardPersonaNominaId]) LEFT JOIN [WizardGrupoPago] T7 ON T7.[WizardId] = T1.[WizardPersonaGruPagoWizId] AND T7.[WizardGrupoPagoId] = T1.[WizardPersonaGruPagoId]) ORDER BY T1.[WizardId], T1.[WizardPersonaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005D2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Called with cursor 0 for each fetched row. rslt columns are 1-based and buf entries
      /// 0-based, so column n goes to buf[n-1][0]. The types must match the arrays from initialize:
      /// columns 1-3, 8 and 15 are long, 11 is bool, 17-22 are decimal, and the rest are varchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number other than 0 matches no case and leaves the buffers untouched.
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[10])[0] = rslt.getBool(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((long[]) buf[14])[0] = rslt.getLong(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(19);
                  ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(21);
                  ((decimal[]) buf[21])[0] = rslt.getDecimal(22);
                  return;
         }
      }

   }

}
