/*
 * Seeds nine default WizardGrupoPago rows for one wizard id, but only when that wizard has no
 * group rows yet. The execute entry points copy the inputs into fields, call initialize to build
 * the data store providers and cursor buffers, and then run executePrivate. executePrivate runs a
 * one-row existence query (cursor 0). If it finds nothing, it runs the nine inserts (cursors 1 to
 * 9) and commits. The nested helper classes supply cursor definitions and parameter binding for
 * each named data store, and only the Default store defines any cursors. On a normal return the
 * status output is 0 and the message is the localized "OK" text; the result of each insert goes
 * only to context.Gx_err and Gx_emsg.
 */
using System ;
using System.Data;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure object whose fields carry inputs, outputs, row buffers and per-store providers
   /// through a single run; initialize must run before executePrivate, because executePrivate uses
   /// pr_default and the P00422 buffers that initialize creates.
   /// </summary>
   public class wizardinicializartablaspres : GXProcedure {
      /// <summary>
      /// Standalone constructor: it builds its own GxContext, loads every data store into it and
      /// marks itself as main. Because IsMain is true, cleanup will close this context's
      /// connections.
      /// </summary>
      public wizardinicializartablaspres( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSPModelo = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("SPModelo");
         dsTEST = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("TEST");
         dsBovedaFiscal = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("BovedaFiscal");
         dsDataStore3 = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("DataStore3");
         dsDataStore2 = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("DataStore2");
         dsAzureBovedaF = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("AzureBovedaF");
         dsDatosExternos = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("DatosExternos");
         dsDefault = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for use inside a caller's context: it reuses that context without loading data
      /// stores again, so the caller's context must already hold them. IsMain is false, so cleanup
      /// leaves the shared connections open for the caller.
      /// </summary>
      public wizardinicializartablaspres( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("SPModelo");
         dsTEST = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("TEST");
         dsBovedaFiscal = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("BovedaFiscal");
         dsDataStore3 = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("DataStore3");
         dsDataStore2 = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("DataStore2");
         dsAzureBovedaF = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("AzureBovedaF");
         dsDatosExternos = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("DatosExternos");
         dsDefault = (GeneXus.Data.NTier.IDataStoreInfo) context .GetDataStore("Default");
      }

      /// <summary>
      /// Does nothing; connections and cursors are released by cleanup at the end of
      /// executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The inputs are stored before initialize and executePrivate run,
      /// and the outputs are read back from AV27status and AV28mensaje only after executePrivate
      /// has returned.
      /// </summary>
      public void execute( long aP0_WizardId ,
                           string aP1_Mb_Epr_cod ,
                           string aP2_WizardUsuario ,
                           out short aP3_status ,
                           out string aP4_mensaje )
      {
         this.AV9WizardId = aP0_WizardId;
         this.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV29WizardUsuario = aP2_WizardUsuario;
         this.AV27status = 0 ;
         this.AV28mensaje = "" ;
         // initialize sets AV28mensaje back to empty and builds pr_default; executePrivate depends
         // on both, so this call must come first.
         initialize();
         executePrivate();
         aP3_status=this.AV27status;
         aP4_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// Variant of execute that returns the message as its value rather than as an out parameter.
      /// The message still goes out through the aP4_mensaje field, and AV28mensaje holds the same
      /// text afterwards.
      /// </summary>
      public String executeUdp( long aP0_WizardId ,
                                string aP1_Mb_Epr_cod ,
                                string aP2_WizardUsuario ,
                                out short aP3_status )
      {
         execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_WizardUsuario, out aP3_status, out aP4_mensaje);
         return AV28mensaje ;
      }

      /// <summary>
      /// Asynchronous entry point: a fresh instance (own context, IsMain true) receives the inputs,
      /// copies submit settings from this context and is initialized; executePrivate then runs on a
      /// thread-pool thread. The call returns without waiting, and the out values are read from
      /// this instance's fields.
      /// </summary>
      public void executeSubmit( long aP0_WizardId ,
                                 string aP1_Mb_Epr_cod ,
                                 string aP2_WizardUsuario ,
                                 out short aP3_status ,
                                 out string aP4_mensaje )
      {
         wizardinicializartablaspres objwizardinicializartablaspres;
         objwizardinicializartablaspres = new wizardinicializartablaspres();
         objwizardinicializartablaspres.AV9WizardId = aP0_WizardId;
         objwizardinicializartablaspres.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         objwizardinicializartablaspres.AV29WizardUsuario = aP2_WizardUsuario;
         objwizardinicializartablaspres.AV27status = 0 ;
         objwizardinicializartablaspres.AV28mensaje = "" ;
         objwizardinicializartablaspres.context.SetSubmitInitialConfig(context);
         objwizardinicializartablaspres.initialize();
         // PropagateCulture wraps the callback so that the queued work runs with the culture of
         // the thread that submitted it; the new instance is passed in as the callback state.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objwizardinicializartablaspres);
         aP3_status=this.AV27status;
         aP4_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// Thread-pool callback: it casts the state back to this procedure type and runs it, so the
      /// state must be an instance of this class.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wizardinicializartablaspres)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log under "Design" before the bare throw re-raises
            // it with its original stack trace.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Core logic: it checks whether any WizardGrupoPago row exists for AV9WizardId and inserts
      /// the nine defaults only when none does. Calling it twice for the same id inserts rows only
      /// on the first call.
      /// </summary>
      void executePrivate( )
      {
         // Status and message are set here and not changed later in the method, so every run that
         // returns normally reports 0 and the "OK" text.
         AV27status = 0 ;
         AV28mensaje = context.GetMessage( "OK", "") ;
         AV19isExiste = false ;
         /* Using cursor P00422 */
         pr_default.execute(0, new Object[] {AV9WizardId});
         // Status 101 ends the loop; otherwise the first row is taken and the unconditional break
         // exits, so at most one row is read, which matches the SELECT TOP 1 in cursor 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18WizardId = P00422_A18WizardId[0] ;
            A206WizardGrupoPagoId = P00422_A206WizardGrupoPagoId[0] ;
            // Any existing row, whatever its group id, counts as existing and skips all nine
            // inserts.
            AV19isExiste = true ;
            if (true) break;
         }
         // The check cursor is closed before the inserts run on the same pr_default provider.
         pr_default.close(0);
         // Only a wizard with no groups gets seeded, so existing groups are never overwritten or
         // duplicated.
         if ( ! ( AV19isExiste ) )
         {
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Each insert block sets the column fields and then passes them in a fixed order:
            // wizard id, group id, description, aguinaldo days, PV percentage, null flag, vacation
            // id. setParameters relies on that order.
            A206WizardGrupoPagoId = 1 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "SEMANAL FISCAL MIN DE LEY", "") ;
            // Groups 1 to 4 (the "MIN DE LEY" set) use 15 days and 25 percent; groups 5 to 8 use
            // 30 and 50; group 9 uses 0 and 0.
            A239WizardGrupoPagoDiasAguinaldo = 15 ;
            A237WizardGrupoPagoPorcentajePV = 25 ;
            A207WizardVacacionId = 1 ;
            // false means the vacation id is sent as the value 1. If it were true, setParameters
            // would bind NULL for that column and ignore A207WizardVacacionId.
            n207WizardVacacionId = false ;
            /* Using cursor P00423 */
            pr_default.execute(1, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            // The status is read after close, and the check below treats status 1 as a failed
            // insert.
            pr_default.close(1);
            // Marks the WizardGrupoPago table as changed in the smart cache so that cached reads
            // of it are refreshed after this insert.
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            // Status 1 sets Gx_err to 1 and the GXM_noupdate message; any other status clears
            // both. Each block overwrites these, so after the nine inserts they describe only the
            // ninth.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Group 2: same values as group 1, with its own id and description.
            A206WizardGrupoPagoId = 2 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "QUINCENAL FISCAL MIN DE LEY", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 15 ;
            A237WizardGrupoPagoPorcentajePV = 25 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00424 */
            pr_default.execute(2, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Group 3: same 15 days and 25 percent.
            A206WizardGrupoPagoId = 3 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "CATORCENAL FISCAL MIN DE LEY", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 15 ;
            A237WizardGrupoPagoPorcentajePV = 25 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00425 */
            pr_default.execute(3, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Group 4 is the last of the 15-day, 25-percent groups.
            A206WizardGrupoPagoId = 4 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "MENSUAL FISCAL MIN DE LEY", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 15 ;
            A237WizardGrupoPagoPorcentajePV = 25 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00426 */
            pr_default.execute(4, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Group 5 starts the "SUP DE LEY" set: from here to group 8 the values rise to 30 days
            // and 50 percent.
            A206WizardGrupoPagoId = 5 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "SEMANAL FISCAL SUP DE LEY", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 30 ;
            A237WizardGrupoPagoPorcentajePV = 50 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00427 */
            pr_default.execute(5, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Group 6 repeats the 30 and 50 values.
            A206WizardGrupoPagoId = 6 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "QUINCENAL FISCAL SUP DE LEY", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 30 ;
            A237WizardGrupoPagoPorcentajePV = 50 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00428 */
            pr_default.execute(6, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(6) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Group 7 repeats the 30 and 50 values.
            A206WizardGrupoPagoId = 7 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "CATORCENAL FISCAL SUP DE LEY", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 30 ;
            A237WizardGrupoPagoPorcentajePV = 50 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00429 */
            pr_default.execute(7, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            // Group 8 is the last of the 30-day, 50-percent groups.
            A206WizardGrupoPagoId = 8 ;
            A238WizardGrupoPagoDesc = context.GetMessage( "MENSUAL FISCAL SUP DE LEY", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 30 ;
            A237WizardGrupoPagoPorcentajePV = 50 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00430 */
            pr_default.execute(8, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            /*
               INSERT RECORD ON TABLE WizardGrupoPago

            */
            A18WizardId = AV9WizardId ;
            A206WizardGrupoPagoId = 9 ;
            // Group 9 stores zero aguinaldo days and zero percent, but it still links to vacation
            // id 1 like the others.
            A238WizardGrupoPagoDesc = context.GetMessage( "ASIMILADOS", "") ;
            A239WizardGrupoPagoDiasAguinaldo = 0 ;
            A237WizardGrupoPagoPorcentajePV = 0 ;
            A207WizardVacacionId = 1 ;
            n207WizardVacacionId = false ;
            /* Using cursor P00431 */
            pr_default.execute(9, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago") ;
            if ( (pr_default.getStatus(9) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
            // A single commit covers all nine inserts and runs only on the insert path; when rows
            // already exist, nothing is written or committed.
            context.CommitDataStores( "servicios.wizardinicializartablaspres", pr_default);
         }
         // Runs on both branches, so connections are released (when main) and exitApplication is
         // reached whether or not rows were inserted.
         cleanup();
      }

      /// <summary>
      /// End-of-run teardown: it closes open cursors, closes connections only for a standalone
      /// instance, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Closing here only when IsMain keeps a shared caller context usable after this
            // procedure returns.
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// Has no cursors to close; the cursors used in executePrivate are closed right after each
      /// use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets up per-run state: it clears strings, allocates one-element result buffers and creates
      /// a provider for each data store, pairing each with the helper class that defines its
      /// cursors.
      /// </summary>
      public override void initialize( )
      {
         AV28mensaje = "" ;
         scmdbuf = "" ;
         // One-element arrays: getResults case 0 writes the fetched wizard id and group id into
         // element 0, and executePrivate reads them from there.
         P00422_A18WizardId = new long[1] ;
         P00422_A206WizardGrupoPagoId = new long[1] ;
         A238WizardGrupoPagoDesc = "" ;
         Gx_emsg = "" ;
         // These seven providers get helpers that define no cursors and an empty buffer list.
         pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablaspres__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new wizardinicializartablaspres__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablaspres__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablaspres__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablaspres__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablaspres__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablaspres__datosexternos(),
            new Object[][] {
            }
         );
         // The buffer list is indexed by cursor number. Entry 0 holds the two result arrays for
         // the existence query, and entries 1 to 9 are empty because the inserts return no
         // columns.
         this.pr_default = new DataStoreProvider(context, new wizardinicializartablaspres__default(),
            new Object[][] {
                new Object[] {
               P00422_A18WizardId, P00422_A206WizardGrupoPagoId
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
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Output status, set to 0 by execute and executePrivate.
      /// </summary>
      private short AV27status ;
      /// <summary>
      /// Aguinaldo days for the row being inserted; it is bound as a SmallInt, so setParameters
      /// casts it back as short.
      /// </summary>
      private short A239WizardGrupoPagoDiasAguinaldo ;
      private short A237WizardGrupoPagoPorcentajePV ;
      private int GX_INS40 ;
      private long AV9WizardId ;
      private long A18WizardId ;
      private long A206WizardGrupoPagoId ;
      private long A207WizardVacacionId ;
      private String AV12Mb_Epr_cod ;
      private String scmdbuf ;
      private String Gx_emsg ;
      /// <summary>
      /// Set to true when the existence query returns a row; it decides whether the inserts run.
      /// </summary>
      private bool AV19isExiste ;
      /// <summary>
      /// Null indicator for A207WizardVacacionId: true makes setParameters bind NULL for the sixth
      /// parameter.
      /// </summary>
      private bool n207WizardVacacionId ;
      private String AV28mensaje ;
      private String AV29WizardUsuario ;
      /// <summary>
      /// Description for the row being inserted; the matching parameter is declared as NVarChar of
      /// length 150.
      /// </summary>
      private String A238WizardGrupoPagoDesc ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      /// <summary>
      /// Default data store; its SmartCacheProvider is told after each insert that WizardGrupoPago
      /// changed.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs every cursor this procedure uses: index 0 is the select and indexes 1
      /// to 9 are the inserts.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receives the WizardId column of the existence query's single row.
      /// </summary>
      private long[] P00422_A18WizardId ;
      private long[] P00422_A206WizardGrupoPagoId ;
      private short aP3_status ;
      /// <summary>
      /// Out target that executeUdp passes to execute; it gets the same text as AV28mensaje.
      /// </summary>
      private String aP4_mensaje ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      private IDataStoreProvider pr_datosexternos ;
   }

   /// <summary>
   /// Helper for the SPModelo store with no cursors: getCursors returns an empty array, and
   /// getResults and setParameters never act.
   /// </summary>
   public class wizardinicializartablaspres__spmodelo : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the empty definition array is created once and shared by all instances.
      /// </summary>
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
         Object[] tmp1 = buf;
         tmp1=null;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported for this helper.
         return "SPMODELO";
      }

   }

   /// <summary>
   /// Helper for the TEST store with no cursors; getCursors returns an empty array.
   /// </summary>
   public class wizardinicializartablaspres__test : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         Object[] tmp2 = buf;
         tmp2=null;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported for this helper.
         return "TEST";
      }

   }

   /// <summary>
   /// Helper for the BovedaFiscal store with no cursors.
   /// </summary>
   public class wizardinicializartablaspres__bovedafiscal : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         Object[] tmp3 = buf;
         tmp3=null;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported for this helper.
         return "BOVEDAFISCAL";
      }

   }

   /// <summary>
   /// Helper for the DataStore3 store with no cursors.
   /// </summary>
   public class wizardinicializartablaspres__datastore3 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         Object[] tmp4 = buf;
         tmp4=null;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported for this helper.
         return "DATASTORE3";
      }

   }

   /// <summary>
   /// Helper for the DataStore2 store with no cursors.
   /// </summary>
   public class wizardinicializartablaspres__datastore2 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         Object[] tmp5 = buf;
         tmp5=null;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported for this helper.
         return "DATASTORE2";
      }

   }

   /// <summary>
   /// Helper for the AzureBovedaF store with no cursors.
   /// </summary>
   public class wizardinicializartablaspres__azurebovedaf : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         Object[] tmp6 = buf;
         tmp6=null;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported for this helper.
         return "AZUREBOVEDAF";
      }

   }

   /// <summary>
   /// Helper for the DatosExternos store with no cursors.
   /// </summary>
   public class wizardinicializartablaspres__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
         Object[] tmp7 = buf;
         tmp7=null;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported for this helper.
         return "DATOSEXTERNOS";
      }

   }

   /// <summary>
   /// Helper for the Default store: it defines the existence query and the nine inserts, and maps
   /// their parameters and results.
   /// </summary>
   public class wizardinicializartablaspres__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and built on first use by cursorDefinitions, so every instance shares one set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Position in the returned array is the cursor number that executePrivate passes to
      /// pr_default. Index 0 is a ForEachCursor that reads rows; indexes 1 to 9 are UpdateCursors
      /// that only execute statements.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         };
      }

      /// <summary>
      /// Builds the definitions only when def is still null; later calls reuse the static array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00422;
            // Single parameter for the existence query: the wizard id as a Decimal with 15 digits
            // and no scale.
            prmP00422 = new Object[] {
            new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
            };
            Object[] prmP00423;
            // Six insert parameters in column order; setParameters binds them at positions 1 to 6
            // in the same order.
            prmP00423 = new Object[] {
            new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@WizardGrupoPagoId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@WizardGrupoPagoDesc",SqlDbType.NVarChar,150,0} ,
            new Object[] {"@WizardGrupoPagoDiasAguinaldo",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WizardGrupoPagoPorcentajePV",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@WizardVacacionId",SqlDbType.Decimal,15,0}
            };
            // P00423 to P00431 are the same insert, one cursor for each of the nine groups.
            string sqlInsert = "INSERT INTO [WizardGrupoPago]([WizardId], [WizardGrupoPagoId], [WizardGrupoPagoDesc], [WizardGrupoPagoDiasAguinaldo], [WizardGrupoPagoPorcentajePV], [WizardVacacionId]) VALUES(@WizardId, @WizardGrupoPagoId, @WizardGrupoPagoDesc, @WizardGrupoPagoDiasAguinaldo, @WizardGrupoPagoPorcentajePV, @WizardVacacionId)";
            // Cursor 0 returns at most one row (TOP 1) for the wizard id, with the two columns
            // that getResults reads as positions 1 and 2.
            def= new CursorDef[] {
                new CursorDef("P00422", "SELECT TOP 1 [WizardId], [WizardGrupoPagoId] FROM [WizardGrupoPago] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00422,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00423", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00424", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00425", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00426", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00427", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00428", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00429", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00430", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
               ,new CursorDef("P00431", sqlInsert, GxErrorMask.GX_NOMASK,prmP00423)
            };
         }
      }

      /// <summary>
      /// Copies fetched columns into the buffers that initialize registered for the cursor; only
      /// cursor 0 returns data.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes into P00422_A18WizardId[0] and column 2 into
               // P00422_A206WizardGrupoPagoId[0], following the buffer order in initialize.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

      /// <summary>
      /// Binds the values that executePrivate passes for each cursor; the casts unbox each value,
      /// so every element must have exactly the type it is cast to, or an InvalidCastException
      /// follows.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Cursor 0 takes one value, AV9WizardId.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // All nine insert cursors share this branch because they pass the same
               // seven-element array.
               default :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  // parms[5] is the null flag, not a column value: when it is true, parameter 6 is
                  // set to NULL and parms[6] is ignored. In this procedure the flag is false, so
                  // parameter 6 receives 1.
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (long)parms[6]);
                  }
                  return;
         }
      }

   }

}
