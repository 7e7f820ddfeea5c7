/*
 * Builds a list of catalog records for one wizard instance and returns it with a status code and a
 * message. Each entry point (execute, executeUdp, executeSubmit) copies its inputs into fields and
 * runs initialize, which creates the row buffers and the cursor provider. It then runs
 * executePrivate, which checks the session through S111, reads the instance row, maps the
 * SubCatalogo code to a catalog name and fills the collection from that catalog's cursors. When
 * the chosen code turns counting on, a second pass runs one COUNT cursor per record and adds the
 * result to that record. The acwizardcatalogo__default class holds the SQL for the twenty cursors
 * and copies each fetched row into the one-element arrays registered in initialize, so cursor
 * numbers, def positions and getResults cases must stay aligned. The working state lives in
 * instance fields that these methods share, so initialize has to run before executePrivate.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.servicios {
   public class acwizardcatalogo : GXProcedure
   {
      /// <summary>
      /// Standalone entry. This constructor creates its own context and loads the data stores, so
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public acwizardcatalogo( )
      {
         // A context built here belongs to this object. LoadDataStores registers the stores on it
         // before the GetDataStore lookups below read them back by name.
         context = new GxContext( ) ;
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
      /// Embedded call. This constructor shares the caller's context and does not load data stores,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public acwizardcatalogo( IGxContext context )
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
      /// Synchronous entry. Inputs are copied into fields, initialize resets the state and the
      /// cursor buffers, and the outputs are read back after the body runs.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           long aP2_CatalogoId ,
                           string aP3_SubCatalogo ,
                           out GXBaseCollection<SdtSDTCatalogoDato> aP4_Col_DatosCatalogo ,
                           out short aP5_Estatus ,
                           out string aP6_Mensajes )
      {
         // Inputs are stored before initialize runs. initialize never assigns AV25SDTSesion,
         // AV30WizardId, AV37CatalogoId or AV38SubCatalogo, so these values reach the body
         // unchanged.
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV30WizardId = aP1_WizardId;
         this.AV37CatalogoId = aP2_CatalogoId;
         this.AV38SubCatalogo = aP3_SubCatalogo;
         // A new collection is created for each call, so the caller never receives a list from an
         // earlier call.
         this.AV32Col_DatosCatalogo = new GXBaseCollection<SdtSDTCatalogoDato>( context, "SDTCatalogoDato", "PredictiveSetup") ;
         this.AV39Estatus = 0 ;
         this.AV22Mensajes = "" ;
         // initialize builds a new collection in AV32Col_DatosCatalogo along with new buffers and
         // a new provider. The collection the body fills, and the one handed back below, is
         // therefore the one created inside initialize.
         initialize();
         // Every return path inside executePrivate calls cleanup first. When IsMain is true, the
         // connections are therefore closed by the time the outputs are copied.
         executePrivate();
         // Outputs are copied after the body. If the session check fails, Estatus and Mensajes
         // hold the session service's values. If the wizard row is missing, Estatus is 1.
         // Otherwise Estatus is 0, the value the service returned for a valid session.
         aP4_Col_DatosCatalogo=this.AV32Col_DatosCatalogo;
         aP5_Estatus=this.AV39Estatus;
         aP6_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Same as execute, but the messages are returned as the method's value instead of through an
      /// out parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                long aP2_CatalogoId ,
                                string aP3_SubCatalogo ,
                                out GXBaseCollection<SdtSDTCatalogoDato> aP4_Col_DatosCatalogo ,
                                out short aP5_Estatus )
      {
         // The field aP6_Mensajes serves only as the out target here. The returned value is
         // AV22Mensajes, which execute has just copied into that field, so both hold the same
         // text.
         execute(aP0_SDTSesion, aP1_WizardId, aP2_CatalogoId, aP3_SubCatalogo, out aP4_Col_DatosCatalogo, out aP5_Estatus, out aP6_Mensajes);
         return AV22Mensajes ;
      }

      /// <summary>
      /// Queues the body on the thread pool, on a new instance that receives the submit
      /// configuration of this context. The method returns before that work finishes.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 long aP2_CatalogoId ,
                                 string aP3_SubCatalogo ,
                                 out GXBaseCollection<SdtSDTCatalogoDato> aP4_Col_DatosCatalogo ,
                                 out short aP5_Estatus ,
                                 out string aP6_Mensajes )
      {
         acwizardcatalogo objacwizardcatalogo;
         // The worker uses a new instance built with the parameterless constructor. It owns its
         // context and data stores, and because IsMain is true there, its cleanup closes only its
         // own connections and leaves this instance's context alone.
         objacwizardcatalogo = new acwizardcatalogo();
         // The inputs and the empty outputs are written straight into the new instance's fields,
         // mirroring what execute does on itself.
         objacwizardcatalogo.AV25SDTSesion = aP0_SDTSesion;
         objacwizardcatalogo.AV30WizardId = aP1_WizardId;
         objacwizardcatalogo.AV37CatalogoId = aP2_CatalogoId;
         objacwizardcatalogo.AV38SubCatalogo = aP3_SubCatalogo;
         objacwizardcatalogo.AV32Col_DatosCatalogo = new GXBaseCollection<SdtSDTCatalogoDato>( context, "SDTCatalogoDato", "PredictiveSetup") ;
         objacwizardcatalogo.AV39Estatus = 0 ;
         objacwizardcatalogo.AV22Mensajes = "" ;
         objacwizardcatalogo.context.SetSubmitInitialConfig(context);
         // initialize runs on the calling thread before the work is queued, so the worker finds
         // its buffers, provider and collection already built.
         objacwizardcatalogo.initialize();
         // PropagateCulture carries the current culture over to the worker thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objacwizardcatalogo);
         aP4_Col_DatosCatalogo=this.AV32Col_DatosCatalogo;
         aP5_Estatus=this.AV39Estatus;
         aP6_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// A failure on the worker thread is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // The body that runs belongs to the instance passed in as state, not to this one, so it
         // reads and writes that instance's fields.
         try
         {
            ((acwizardcatalogo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // executeSubmit has already returned by the time this runs, so the event log is where
            // the failure is recorded before it is rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main body. It checks the session, checks that the wizard exists, chooses a catalog from
      /// SubCatalogo, fills the collection, and optionally adds employee counts.
      /// </summary>
      private void executePrivate( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // The wildcard CORS header is added only for non-Ajax requests.
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // The outputs and the collection are reset here so that every run of the body starts from
         // an empty result, even when it is reached through executeSubmit.
         AV39Estatus = 0 ;
         AV22Mensajes = "" ;
         // Only S111 sets this flag to true, so a run that stops in S111 never reaches the data
         // branches.
         AV21IsSesionOK = false;
         // Records are appended below, so any leftover content has to be removed first.
         AV32Col_DatosCatalogo.Clear();
         // S111 validates the session. On failure it sets returnInSub and leaves in Estatus and
         // Mensajes what the session service returned, and the method stops here.
         S111 ();
         if ( returnInSub )
         {
            // cleanup runs before the early return, so a rejected session still releases the
            // cursors and, for a standalone instance, the connections.
            cleanup();
            if (true) return;
         }
         // Data is read only after the session check has passed.
         if ( AV21IsSesionOK )
         {
            // The flag is reset before cursor 0 opens, so a row found on an earlier run of the
            // body cannot make a missing wizard look found.
            AV42GXLvl20 = 0;
            /* Using cursor P003Q2 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            // Status 101 marks the end of the cursor. The loop body breaks after its first pass,
            // so at most one instance row is read and only its Mb_Epr_cod is kept.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P003Q2_A18WizardId[0];
               A3Mb_Epr_cod = P003Q2_A3Mb_Epr_cod[0];
               AV42GXLvl20 = 1;
               // The instance's Mb_Epr_cod is kept in AV35Mb_Epr_cod. Each record built below by
               // the fill branches copies it.
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed right after its single read, before any catalog cursor opens.
            pr_default.close(0);
            // AV42GXLvl20 is set to 1 only when the instance row was read. A zero here means no
            // row matched AV30WizardId, so the call ends with Estatus 1 and an empty collection.
            if ( AV42GXLvl20 == 0 )
            {
               AV39Estatus = 1 ;
               // The text goes through GetMessage, so the message can be translated like the
               // catalog keys.
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard solicitado", "");
               cleanup();
               if (true) return;
            }
            // Each code is compared separately, and the codes are distinct strings, so at most one
            // block runs. A "...EMP" code selects the same catalog as its base code but also turns
            // on the employee count.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "CCOS") == 0 )
            {
               // Example: for SubCatalogo "CCOS" the catalog is the CENTROCOSTO message and
               // counting stays off, so only the cost center fill branch, cursors 5 and 6, runs.
               AV34Catalogo = context.GetMessage( "CENTROCOSTO", "");
               AV36isSumarizarEmpleados = false;
            }
            // "CCOSEMP" selects the same CENTROCOSTO catalog and turns counting on. After the
            // fill, each cost center record gets a COUNT from cursor 15.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "CCOSEMP") == 0 )
            {
               AV34Catalogo = context.GetMessage( "CENTROCOSTO", "");
               AV36isSumarizarEmpleados = true;
            }
            // "DEP" lists departments from cursors 1 and 2 without counts.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "DEP") == 0 )
            {
               AV34Catalogo = context.GetMessage( "DEPARTAMENTO", "");
               AV36isSumarizarEmpleados = false;
            }
            // "DEPEMP" lists the same departments and then adds each one's count from cursor 13.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "DEPEMP") == 0 )
            {
               AV34Catalogo = context.GetMessage( "DEPARTAMENTO", "");
               AV36isSumarizarEmpleados = true;
            }
            // "LUG" lists locations from cursors 7 and 8 without counts.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "LUG") == 0 )
            {
               AV34Catalogo = context.GetMessage( "LUGAR", "");
               AV36isSumarizarEmpleados = false;
            }
            // "LUGEMP" lists the same locations and adds each one's count from cursor 16.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "LUGEMP") == 0 )
            {
               AV34Catalogo = context.GetMessage( "LUGAR", "");
               AV36isSumarizarEmpleados = true;
            }
            // Unlike the other base codes, "NOM" turns counting on itself. Each payroll record
            // from cursor 9 then gets its count from cursor 17.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "NOM") == 0 )
            {
               AV34Catalogo = context.GetMessage( "NOMINA", "");
               AV36isSumarizarEmpleados = true;
            }
            // "NOMEMP" selects NOMINA_CAMBIOS, a catalog of its own, and this block leaves
            // AV36isSumarizarEmpleados as it was. The counting pass below has no NOMINA_CAMBIOS
            // branch.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "NOMEMP") == 0 )
            {
               AV34Catalogo = context.GetMessage( "NOMINA_CAMBIOS", "");
            }
            // "PRES" lists payment groups from cursor 11 without counts.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "PRES") == 0 )
            {
               AV34Catalogo = context.GetMessage( "PRESTACION", "");
               AV36isSumarizarEmpleados = false;
            }
            // "PRESEMP" lists the same payment groups and adds each one's count from cursor 19.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "PRESEMP") == 0 )
            {
               AV34Catalogo = context.GetMessage( "PRESTACION", "");
               AV36isSumarizarEmpleados = true;
            }
            // "PUE" lists positions from cursors 3 and 4 with counting off.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "PUE") == 0 )
            {
               AV34Catalogo = context.GetMessage( "PUESTO", "");
               AV36isSumarizarEmpleados = false;
            }
            // "SIN" turns counting on directly, so each union record from cursor 12 gets its count
            // from cursor 18.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "SIN") == 0 )
            {
               AV34Catalogo = context.GetMessage( "SINDICATO", "");
               AV36isSumarizarEmpleados = true;
            }
            // "SUE" sets an empty catalog name, which matches no branch below, so it yields an
            // empty list.
            if ( StringUtil.StrCmp(AV38SubCatalogo, "SUE") == 0 )
            {
               AV34Catalogo = "";
               AV36isSumarizarEmpleados = false;
            }
            // Both sides of each comparison go through GetMessage with the same key, so the
            // dispatch keeps working when message translation changes the text. If SubCatalogo
            // matched none of the codes above, AV34Catalogo stays empty, no branch runs, and the
            // call returns an empty collection with Estatus 0.
            if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "DEPARTAMENTO", "")) == 0 )
            {
               /* Using cursor P003Q3 */
               pr_default.execute(1, new Object[] {AV30WizardId});
               // Cursor 1 returns rows ordered by level id. Each Add below appends, so the
               // collection keeps that order.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A183WizardNivelId = P003Q3_A183WizardNivelId[0];
                  // The null flag of the level id is stored beside the id because both are passed
                  // to the level lookup below.
                  n183WizardNivelId = P003Q3_n183WizardNivelId[0];
                  A18WizardId = P003Q3_A18WizardId[0];
                  A192WizardNivelCod = P003Q3_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q3_A189WizardNivelDesc[0];
                  A20WizardDepId = P003Q3_A20WizardDepId[0];
                  A127WizardDepNombre = P003Q3_A127WizardDepNombre[0];
                  A188WizardDepCod = P003Q3_A188WizardDepCod[0];
                  A192WizardNivelCod = P003Q3_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q3_A189WizardNivelDesc[0];
                  // A new record object is created for every row. Each entry in the collection is
                  // then a separate object, and the next row cannot overwrite the one just added.
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  AV33unDato.gxTpr_Catalogoid = A20WizardDepId;
                  AV33unDato.gxTpr_Catalogonombre = A127WizardDepNombre;
                  AV33unDato.gxTpr_Catalogocod = A188WizardDepCod;
                  /* Using cursor P003Q4 */
                  pr_default.execute(2, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
                  // The inner cursor only tests whether SDTWizardINivel has a row for this wizard
                  // and level id. The level code and description copied into the record come from
                  // the outer row's A192WizardNivelCod and A189WizardNivelDesc. When no level row
                  // matches, the loop body never runs and Nivelid and Nivelnombre keep the values
                  // the new record started with.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     AV33unDato.gxTpr_Nivelid = A192WizardNivelCod;
                     AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Closes the inner cursor on every outer row, so the next execute on it starts
                  // fresh.
                  pr_default.close(2);
                  // The record is added only after its level fields have been filled.
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  // Advances the outer cursor. Without this call the loop would never reach status
                  // 101.
                  pr_default.readNext(1);
               }
               // The outer cursor is closed once the loop has seen status 101, before any other
               // catalog or count cursor opens.
               pr_default.close(1);
            }
            else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "PUESTO", "")) == 0 )
            {
               /* Using cursor P003Q5 */
               pr_default.execute(3, new Object[] {AV30WizardId});
               // This branch follows the department pattern with position data. Cursor 3 supplies
               // the rows and cursor 4 does the level check.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A183WizardNivelId = P003Q5_A183WizardNivelId[0];
                  n183WizardNivelId = P003Q5_n183WizardNivelId[0];
                  A18WizardId = P003Q5_A18WizardId[0];
                  A192WizardNivelCod = P003Q5_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q5_A189WizardNivelDesc[0];
                  A34WizardPuestoId = P003Q5_A34WizardPuestoId[0];
                  A128WizardPuestoNombre = P003Q5_A128WizardPuestoNombre[0];
                  A191WizardPuestoCodigo = P003Q5_A191WizardPuestoCodigo[0];
                  A192WizardNivelCod = P003Q5_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q5_A189WizardNivelDesc[0];
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  AV33unDato.gxTpr_Catalogoid = A34WizardPuestoId;
                  AV33unDato.gxTpr_Catalogonombre = A128WizardPuestoNombre;
                  AV33unDato.gxTpr_Catalogocod = A191WizardPuestoCodigo;
                  /* Using cursor P003Q6 */
                  pr_default.execute(4, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
                  // As in the department branch, this only checks that the level row exists. The
                  // level fields come from the outer row.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     AV33unDato.gxTpr_Nivelid = A192WizardNivelCod;
                     AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "CENTROCOSTO", "")) == 0 )
            {
               /* Using cursor P003Q7 */
               pr_default.execute(5, new Object[] {AV30WizardId});
               // This branch follows the department pattern with cost center data. Cursor 5
               // supplies the rows and cursor 6 does the level check.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A183WizardNivelId = P003Q7_A183WizardNivelId[0];
                  n183WizardNivelId = P003Q7_n183WizardNivelId[0];
                  A18WizardId = P003Q7_A18WizardId[0];
                  A192WizardNivelCod = P003Q7_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q7_A189WizardNivelDesc[0];
                  A19WizardCentroCostoId = P003Q7_A19WizardCentroCostoId[0];
                  A133WizardCentroCostoNombre = P003Q7_A133WizardCentroCostoNombre[0];
                  A196WizardCentroCostoCodigo = P003Q7_A196WizardCentroCostoCodigo[0];
                  A192WizardNivelCod = P003Q7_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q7_A189WizardNivelDesc[0];
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  AV33unDato.gxTpr_Catalogoid = A19WizardCentroCostoId;
                  AV33unDato.gxTpr_Catalogonombre = A133WizardCentroCostoNombre;
                  AV33unDato.gxTpr_Catalogocod = A196WizardCentroCostoCodigo;
                  /* Using cursor P003Q8 */
                  pr_default.execute(6, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
                  // The level fields are set only when cursor 6 finds a level row for this wizard
                  // and level id.
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     AV33unDato.gxTpr_Nivelid = A192WizardNivelCod;
                     AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(6);
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
            else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "LUGAR", "")) == 0 )
            {
               /* Using cursor P003Q9 */
               pr_default.execute(7, new Object[] {AV30WizardId});
               // This branch follows the department pattern with location data. Cursor 7 supplies
               // the rows and cursor 8 does the level check.
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A183WizardNivelId = P003Q9_A183WizardNivelId[0];
                  n183WizardNivelId = P003Q9_n183WizardNivelId[0];
                  A18WizardId = P003Q9_A18WizardId[0];
                  A192WizardNivelCod = P003Q9_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q9_A189WizardNivelDesc[0];
                  A21WizardLugarId = P003Q9_A21WizardLugarId[0];
                  A136WizardLugarNombre = P003Q9_A136WizardLugarNombre[0];
                  A193WizardLugarCodigo = P003Q9_A193WizardLugarCodigo[0];
                  A192WizardNivelCod = P003Q9_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P003Q9_A189WizardNivelDesc[0];
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  AV33unDato.gxTpr_Catalogoid = A21WizardLugarId;
                  AV33unDato.gxTpr_Catalogonombre = A136WizardLugarNombre;
                  AV33unDato.gxTpr_Catalogocod = A193WizardLugarCodigo;
                  /* Using cursor P003Q10 */
                  pr_default.execute(8, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
                  // The level fields are set only when cursor 8 finds a level row for this wizard
                  // and level id.
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     AV33unDato.gxTpr_Nivelid = A192WizardNivelCod;
                     AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(8);
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  pr_default.readNext(7);
               }
               pr_default.close(7);
            }
            else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "NOMINA", "")) == 0 )
            {
               /* Using cursor P003Q11 */
               pr_default.execute(9, new Object[] {AV30WizardId});
               // The payroll branch has no level lookup. Its rows come ordered by company name,
               // and each record also gets the company name and payment-frequency description
               // joined in by cursor 9.
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A11RazonSocialID = P003Q11_A11RazonSocialID[0];
                  n11RazonSocialID = P003Q11_n11RazonSocialID[0];
                  A10PeriodicidadPagoId = P003Q11_A10PeriodicidadPagoId[0];
                  n10PeriodicidadPagoId = P003Q11_n10PeriodicidadPagoId[0];
                  A18WizardId = P003Q11_A18WizardId[0];
                  A22WizardNominaId = P003Q11_A22WizardNominaId[0];
                  A138WizardNominaDesc = P003Q11_A138WizardNominaDesc[0];
                  A137WizardNominaCod = P003Q11_A137WizardNominaCod[0];
                  n137WizardNominaCod = P003Q11_n137WizardNominaCod[0];
                  A103RazonSocialNombre = P003Q11_A103RazonSocialNombre[0];
                  A125PeriodicidadPagoDesc = P003Q11_A125PeriodicidadPagoDesc[0];
                  A103RazonSocialNombre = P003Q11_A103RazonSocialNombre[0];
                  A125PeriodicidadPagoDesc = P003Q11_A125PeriodicidadPagoDesc[0];
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  AV33unDato.gxTpr_Catalogoid = A22WizardNominaId;
                  AV33unDato.gxTpr_Catalogonombre = A138WizardNominaDesc;
                  AV33unDato.gxTpr_Catalogocod = A137WizardNominaCod;
                  // Razonsocial and Periodicidad are filled only in this branch. The
                  // payroll-change branch below fills Razonsocial as well.
                  AV33unDato.gxTpr_Razonsocial = A103RazonSocialNombre;
                  AV33unDato.gxTpr_Periodicidad = A125PeriodicidadPagoDesc;
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  pr_default.readNext(9);
               }
               pr_default.close(9);
            }
            else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "NOMINA_CAMBIOS", "")) == 0 )
            {
               /* Using cursor P003Q12 */
               pr_default.execute(10, new Object[] {AV30WizardId});
               // Cursor 10 returns one row per person payroll entry, with the highest
               // WizardPersonaNominaWizId first because of the descending order.
               while ( (pr_default.getStatus(10) != 101) )
               {
                  A30WizardPersonaNominaWizId = P003Q12_A30WizardPersonaNominaWizId[0];
                  n30WizardPersonaNominaWizId = P003Q12_n30WizardPersonaNominaWizId[0];
                  A31WizardPersonaNominaId = P003Q12_A31WizardPersonaNominaId[0];
                  n31WizardPersonaNominaId = P003Q12_n31WizardPersonaNominaId[0];
                  A11RazonSocialID = P003Q12_A11RazonSocialID[0];
                  n11RazonSocialID = P003Q12_n11RazonSocialID[0];
                  A1449WizardPersonaNominaAntId = P003Q12_A1449WizardPersonaNominaAntId[0];
                  n1449WizardPersonaNominaAntId = P003Q12_n1449WizardPersonaNominaAntId[0];
                  A18WizardId = P003Q12_A18WizardId[0];
                  A115WizardPersonaRFC = P003Q12_A115WizardPersonaRFC[0];
                  A1450WizardPersonaNominaAntCod = P003Q12_A1450WizardPersonaNominaAntCod[0];
                  n1450WizardPersonaNominaAntCod = P003Q12_n1450WizardPersonaNominaAntCod[0];
                  A137WizardNominaCod = P003Q12_A137WizardNominaCod[0];
                  n137WizardNominaCod = P003Q12_n137WizardNominaCod[0];
                  A103RazonSocialNombre = P003Q12_A103RazonSocialNombre[0];
                  A23WizardPersonaId = P003Q12_A23WizardPersonaId[0];
                  A11RazonSocialID = P003Q12_A11RazonSocialID[0];
                  n11RazonSocialID = P003Q12_n11RazonSocialID[0];
                  A137WizardNominaCod = P003Q12_A137WizardNominaCod[0];
                  n137WizardNominaCod = P003Q12_n137WizardNominaCod[0];
                  A103RazonSocialNombre = P003Q12_A103RazonSocialNombre[0];
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  // These records carry no catalog id, name or code. They hold the person's RFC,
                  // two payroll codes and the company name instead.
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  // The previous code comes from a left join, so a person with no previous payroll
                  // still yields a record.
                  AV33unDato.gxTpr_Rfcreceptor = A115WizardPersonaRFC;
                  // Idnomina takes the payroll code reached through the ATS employee row (T5).
                  // Idnominacambio takes the payroll code joined from the person payroll entry
                  // itself (T6).
                  AV33unDato.gxTpr_Idnomina = A1450WizardPersonaNominaAntCod;
                  AV33unDato.gxTpr_Idnominacambio = A137WizardNominaCod;
                  AV33unDato.gxTpr_Razonsocial = A103RazonSocialNombre;
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  pr_default.readNext(10);
               }
               pr_default.close(10);
            }
            else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "PRESTACION", "")) == 0 )
            {
               /* Using cursor P003Q13 */
               pr_default.execute(11, new Object[] {AV30WizardId});
               // Payment groups have no code column, so the code, vacation premium and vacation
               // table text are built from numbers. Rows come ordered by group id.
               while ( (pr_default.getStatus(11) != 101) )
               {
                  A18WizardId = P003Q13_A18WizardId[0];
                  A206WizardGrupoPagoId = P003Q13_A206WizardGrupoPagoId[0];
                  A238WizardGrupoPagoDesc = P003Q13_A238WizardGrupoPagoDesc[0];
                  A237WizardGrupoPagoPorcentajePV = P003Q13_A237WizardGrupoPagoPorcentajePV[0];
                  A207WizardVacacionId = P003Q13_A207WizardVacacionId[0];
                  n207WizardVacacionId = P003Q13_n207WizardVacacionId[0];
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  AV33unDato.gxTpr_Catalogoid = A206WizardGrupoPagoId;
                  AV33unDato.gxTpr_Catalogonombre = A238WizardGrupoPagoDesc;
                  // The id is formatted as 15 digits with no decimals and then trimmed. For
                  // example, id 12 gives "Grupo de pago 12".
                  AV33unDato.gxTpr_Catalogocod = context.GetMessage( "Grupo de pago ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A206WizardGrupoPagoId), 15, 0));
                  // The percentage is formatted to width 4 with no decimals and then trimmed. For
                  // example, 25 gives "25".
                  AV33unDato.gxTpr_Primavacacional = StringUtil.Trim( StringUtil.Str( (decimal)(A237WizardGrupoPagoPorcentajePV), 4, 0));
                  // The vacation table id is formatted the same way as the group id. For example,
                  // id 3 gives "Tabla 3 de vacaciones".
                  AV33unDato.gxTpr_Tablavacaciones = context.GetMessage( "Tabla ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A207WizardVacacionId), 15, 0)) + context.GetMessage( " de vacaciones", "");
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  pr_default.readNext(11);
               }
               pr_default.close(11);
            }
            else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "SINDICATO", "")) == 0 )
            {
               /* Using cursor P003Q14 */
               pr_default.execute(12, new Object[] {AV30WizardId});
               while ( (pr_default.getStatus(12) != 101) )
               {
                  // Union rows come ordered by union id, and the code is a short number that is
                  // formatted below.
                  A18WizardId = P003Q14_A18WizardId[0];
                  A209WizardSindicatoId = P003Q14_A209WizardSindicatoId[0];
                  A242WizardSindicatoDesc = P003Q14_A242WizardSindicatoDesc[0];
                  A236WizardSindicatoCod = P003Q14_A236WizardSindicatoCod[0];
                  AV33unDato = new SdtSDTCatalogoDato(context);
                  AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
                  AV33unDato.gxTpr_Catalogoid = A209WizardSindicatoId;
                  AV33unDato.gxTpr_Catalogonombre = A242WizardSindicatoDesc;
                  // The union code is a short, formatted to width 4 and trimmed. For example, 7
                  // gives "7".
                  AV33unDato.gxTpr_Catalogocod = StringUtil.Trim( StringUtil.Str( (decimal)(A236WizardSindicatoCod), 4, 0));
                  AV32Col_DatosCatalogo.Add(AV33unDato, 0);
                  pr_default.readNext(12);
               }
               pr_default.close(12);
            }
         }
         // This is reached only with a valid session and an existing wizard, because both failure
         // paths return earlier. It walks the collection that was just filled and adds each
         // record's employee count.
         if ( AV36isSumarizarEmpleados )
         {
            // Example: with 3 records the loop reads items 1, 2 and 3 and stops when AV55GXV1
            // reaches 4. With an empty collection it does not run at all.
            AV55GXV1 = 1;
            // The collection is indexed from 1, so the loop runs from 1 through Count inclusive.
            while ( AV55GXV1 <= AV32Col_DatosCatalogo.Count )
            {
               // No record is added or replaced in this pass. The count is written onto the item
               // object taken from the collection.
               AV33unDato = ((SdtSDTCatalogoDato)AV32Col_DatosCatalogo.Item(AV55GXV1));
               // The catalog is chosen again for each item, with the same keys as the fill step,
               // so each count query filters on the id column that matches the catalog.
               if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "DEPARTAMENTO", "")) == 0 )
               {
                  /* Using cursor P003Q15 */
                  pr_default.execute(13, new Object[] {AV30WizardId, AV33unDato.gxTpr_Catalogoid});
                  // The count query returns a single row, so its value is read once and the cursor
                  // is closed right away. The next item reopens it with its own catalog id.
                  aggopt0 = P003Q15_Aaggopt0[0] ;
                  pr_default.close(13);
                  // The count is added to whatever Cantidadempleados already holds on the freshly
                  // built record rather than replacing it.
                  AV33unDato.gxTpr_Cantidadempleados = (long)((long)(AV33unDato.gxTpr_Cantidadempleados)+(aggopt0)) ;
               }
               else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "PUESTO", "")) == 0 )
               {
                  /* Using cursor P003Q16 */
                  pr_default.execute(14, new Object[] {AV30WizardId, AV33unDato.gxTpr_Catalogoid});
                  // Positions are counted on the WizardPuestoId column of SDTAtsPersona.
                  aggopt1 = P003Q16_Aaggopt1[0] ;
                  pr_default.close(14);
                  AV33unDato.gxTpr_Cantidadempleados = (long)((long)(AV33unDato.gxTpr_Cantidadempleados)+(aggopt1)) ;
               }
               else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "CENTROCOSTO", "")) == 0 )
               {
                  /* Using cursor P003Q17 */
                  pr_default.execute(15, new Object[] {AV30WizardId, AV33unDato.gxTpr_Catalogoid});
                  // Cost centers are counted on the WizardCentroCostoId column of SDTAtsPersona.
                  aggopt2 = P003Q17_Aaggopt2[0] ;
                  pr_default.close(15);
                  AV33unDato.gxTpr_Cantidadempleados = (long)((long)(AV33unDato.gxTpr_Cantidadempleados)+(aggopt2)) ;
               }
               else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "LUGAR", "")) == 0 )
               {
                  /* Using cursor P003Q18 */
                  pr_default.execute(16, new Object[] {AV30WizardId, AV33unDato.gxTpr_Catalogoid});
                  // Locations are counted on the WizardLugarId column of SDTAtsPersona.
                  aggopt3 = P003Q18_Aaggopt3[0] ;
                  pr_default.close(16);
                  AV33unDato.gxTpr_Cantidadempleados = (long)((long)(AV33unDato.gxTpr_Cantidadempleados)+(aggopt3)) ;
               }
               else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "NOMINA", "")) == 0 )
               {
                  /* Using cursor P003Q19 */
                  pr_default.execute(17, new Object[] {AV30WizardId, AV33unDato.gxTpr_Catalogoid});
                  // Payroll records are counted on the WizardNominaId column of SDTAtsPersona.
                  aggopt4 = P003Q19_Aaggopt4[0] ;
                  pr_default.close(17);
                  AV33unDato.gxTpr_Cantidadempleados = (long)((long)(AV33unDato.gxTpr_Cantidadempleados)+(aggopt4)) ;
               }
               else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "SINDICATO", "")) == 0 )
               {
                  /* Using cursor P003Q20 */
                  pr_default.execute(18, new Object[] {AV30WizardId, AV33unDato.gxTpr_Catalogoid});
                  // Unions are counted on the WizardSindicatoId column of SDTAtsPersona.
                  aggopt5 = P003Q20_Aaggopt5[0] ;
                  pr_default.close(18);
                  AV33unDato.gxTpr_Cantidadempleados = (long)((long)(AV33unDato.gxTpr_Cantidadempleados)+(aggopt5)) ;
               }
               else if ( StringUtil.StrCmp(AV34Catalogo, context.GetMessage( "PRESTACION", "")) == 0 )
               {
                  /* Using cursor P003Q21 */
                  pr_default.execute(19, new Object[] {AV30WizardId, AV33unDato.gxTpr_Catalogoid});
                  // Payment groups are counted on the WizardGrupoPagoId column of SDTAtsPersona.
                  aggopt6 = P003Q21_Aaggopt6[0] ;
                  pr_default.close(19);
                  AV33unDato.gxTpr_Cantidadempleados = (long)((long)(AV33unDato.gxTpr_Cantidadempleados)+(aggopt6)) ;
               }
               // The index advances on every item, whether or not a catalog branch matched, so the
               // loop always ends after Count items.
               AV55GXV1 = (int)(AV55GXV1+1);
            }
         }
         // This is the normal exit. It goes through the same cleanup as the two early returns.
         cleanup();
      }

      /// <summary>
      /// Session check. Module 1 and the program name are passed to the session service. Estatus 0
      /// means the session is valid. Any other value sets returnInSub so that the caller stops.
      /// </summary>
      protected void S111( )
      {
         // Cleared first, so a stop flag left from an earlier run cannot end this one.
         returnInSub = false;
         AV23ModuloId = 1;
         // Estatus and Mensajes are overwritten with the service's result, and that result becomes
         // this procedure's own output when the check fails.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV63Pgmname, out  AV39Estatus, out  AV22Mensajes) ;
         // Only a status of exactly 0 accepts the session. Any other value rejects it, and that
         // value stays in AV39Estatus as the procedure's own output.
         if ( AV39Estatus == 0 )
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
      /// Every exit path of the body goes through here. Connections are closed only when this
      /// object created its own context (IsMain), so a caller that passes in its own context keeps
      /// its connections open.
      /// </summary>
      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body, so each cursor is closed by the close call that
         // follows its use in executePrivate.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs before every execution. It creates the single-element buffer arrays that the cursors
      /// write into, and builds the provider whose Object[] lists must keep the same order as the
      /// slots used in getResults.
      /// </summary>
      public override void initialize( )
      {
         // This collection replaces any collection assigned before initialize. It is the object
         // the fill branches append to and the one execute returns.
         AV32Col_DatosCatalogo = new GXBaseCollection<SdtSDTCatalogoDato>( context, "SDTCatalogoDato", "PredictiveSetup");
         AV22Mensajes = "";
         // A new response wrapper on the current context. executePrivate adds the CORS header
         // through it.
         AV20HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         // Every buffer is a one-element array. getResults writes index 0 on each fetch, and the
         // body reads index 0 right after the fetch.
         P003Q2_A18WizardId = new long[1] ;
         P003Q2_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "";
         AV35Mb_Epr_cod = "";
         AV34Catalogo = "";
         P003Q3_A183WizardNivelId = new long[1] ;
         P003Q3_n183WizardNivelId = new bool[] {false} ;
         P003Q3_A18WizardId = new long[1] ;
         P003Q3_A192WizardNivelCod = new long[1] ;
         P003Q3_A189WizardNivelDesc = new string[] {""} ;
         P003Q3_A20WizardDepId = new long[1] ;
         P003Q3_A127WizardDepNombre = new string[] {""} ;
         P003Q3_A188WizardDepCod = new string[] {""} ;
         A189WizardNivelDesc = "";
         A127WizardDepNombre = "";
         A188WizardDepCod = "";
         // This record is only a starting value. The fill branches replace AV33unDato with a new
         // object for every row, and the counting pass points it at existing items.
         AV33unDato = new SdtSDTCatalogoDato(context);
         P003Q4_A18WizardId = new long[1] ;
         P003Q4_A183WizardNivelId = new long[1] ;
         P003Q4_n183WizardNivelId = new bool[] {false} ;
         P003Q5_A183WizardNivelId = new long[1] ;
         P003Q5_n183WizardNivelId = new bool[] {false} ;
         P003Q5_A18WizardId = new long[1] ;
         P003Q5_A192WizardNivelCod = new long[1] ;
         P003Q5_A189WizardNivelDesc = new string[] {""} ;
         P003Q5_A34WizardPuestoId = new long[1] ;
         P003Q5_A128WizardPuestoNombre = new string[] {""} ;
         P003Q5_A191WizardPuestoCodigo = new string[] {""} ;
         A128WizardPuestoNombre = "";
         A191WizardPuestoCodigo = "";
         P003Q6_A18WizardId = new long[1] ;
         P003Q6_A183WizardNivelId = new long[1] ;
         P003Q6_n183WizardNivelId = new bool[] {false} ;
         P003Q7_A183WizardNivelId = new long[1] ;
         P003Q7_n183WizardNivelId = new bool[] {false} ;
         P003Q7_A18WizardId = new long[1] ;
         P003Q7_A192WizardNivelCod = new long[1] ;
         P003Q7_A189WizardNivelDesc = new string[] {""} ;
         P003Q7_A19WizardCentroCostoId = new long[1] ;
         P003Q7_A133WizardCentroCostoNombre = new string[] {""} ;
         P003Q7_A196WizardCentroCostoCodigo = new string[] {""} ;
         A133WizardCentroCostoNombre = "";
         A196WizardCentroCostoCodigo = "";
         P003Q8_A18WizardId = new long[1] ;
         P003Q8_A183WizardNivelId = new long[1] ;
         P003Q8_n183WizardNivelId = new bool[] {false} ;
         P003Q9_A183WizardNivelId = new long[1] ;
         P003Q9_n183WizardNivelId = new bool[] {false} ;
         P003Q9_A18WizardId = new long[1] ;
         P003Q9_A192WizardNivelCod = new long[1] ;
         P003Q9_A189WizardNivelDesc = new string[] {""} ;
         P003Q9_A21WizardLugarId = new long[1] ;
         P003Q9_A136WizardLugarNombre = new string[] {""} ;
         P003Q9_A193WizardLugarCodigo = new string[] {""} ;
         A136WizardLugarNombre = "";
         A193WizardLugarCodigo = "";
         P003Q10_A18WizardId = new long[1] ;
         P003Q10_A183WizardNivelId = new long[1] ;
         P003Q10_n183WizardNivelId = new bool[] {false} ;
         P003Q11_A11RazonSocialID = new long[1] ;
         P003Q11_n11RazonSocialID = new bool[] {false} ;
         P003Q11_A10PeriodicidadPagoId = new long[1] ;
         P003Q11_n10PeriodicidadPagoId = new bool[] {false} ;
         P003Q11_A18WizardId = new long[1] ;
         P003Q11_A22WizardNominaId = new long[1] ;
         P003Q11_A138WizardNominaDesc = new string[] {""} ;
         P003Q11_A137WizardNominaCod = new string[] {""} ;
         P003Q11_n137WizardNominaCod = new bool[] {false} ;
         P003Q11_A103RazonSocialNombre = new string[] {""} ;
         P003Q11_A125PeriodicidadPagoDesc = new string[] {""} ;
         A138WizardNominaDesc = "";
         A137WizardNominaCod = "";
         A103RazonSocialNombre = "";
         A125PeriodicidadPagoDesc = "";
         P003Q12_A30WizardPersonaNominaWizId = new long[1] ;
         P003Q12_n30WizardPersonaNominaWizId = new bool[] {false} ;
         P003Q12_A31WizardPersonaNominaId = new long[1] ;
         P003Q12_n31WizardPersonaNominaId = new bool[] {false} ;
         P003Q12_A11RazonSocialID = new long[1] ;
         P003Q12_n11RazonSocialID = new bool[] {false} ;
         P003Q12_A1449WizardPersonaNominaAntId = new long[1] ;
         P003Q12_n1449WizardPersonaNominaAntId = new bool[] {false} ;
         P003Q12_A18WizardId = new long[1] ;
         P003Q12_A115WizardPersonaRFC = new string[] {""} ;
         P003Q12_A1450WizardPersonaNominaAntCod = new string[] {""} ;
         P003Q12_n1450WizardPersonaNominaAntCod = new bool[] {false} ;
         P003Q12_A137WizardNominaCod = new string[] {""} ;
         P003Q12_n137WizardNominaCod = new bool[] {false} ;
         P003Q12_A103RazonSocialNombre = new string[] {""} ;
         P003Q12_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "";
         A1450WizardPersonaNominaAntCod = "";
         P003Q13_A18WizardId = new long[1] ;
         P003Q13_A206WizardGrupoPagoId = new long[1] ;
         P003Q13_A238WizardGrupoPagoDesc = new string[] {""} ;
         P003Q13_A237WizardGrupoPagoPorcentajePV = new short[1] ;
         P003Q13_A207WizardVacacionId = new long[1] ;
         P003Q13_n207WizardVacacionId = new bool[] {false} ;
         A238WizardGrupoPagoDesc = "";
         P003Q14_A18WizardId = new long[1] ;
         P003Q14_A209WizardSindicatoId = new long[1] ;
         P003Q14_A242WizardSindicatoDesc = new string[] {""} ;
         P003Q14_A236WizardSindicatoCod = new short[1] ;
         A242WizardSindicatoDesc = "";
         // The seven aggregate buffers each receive one COUNT value, one for each count cursor
         // from 13 to 19.
         P003Q15_Aaggopt0 = new long[1] ;
         P003Q16_Aaggopt1 = new long[1] ;
         P003Q17_Aaggopt2 = new long[1] ;
         P003Q18_Aaggopt3 = new long[1] ;
         P003Q19_Aaggopt4 = new long[1] ;
         P003Q20_Aaggopt5 = new long[1] ;
         P003Q21_Aaggopt6 = new long[1] ;
         AV63Pgmname = "";
         // The position of each list here is the cursor number passed to pr_default.execute, and
         // it must match the order of def and of the cases in getResults.
         pr_default = new DataStoreProvider(context, new acwizardcatalogo__default(),
            new Object[][] {
                new Object[] {
               P003Q2_A18WizardId, P003Q2_A3Mb_Epr_cod
               }
               , new Object[] {
               P003Q3_A183WizardNivelId, P003Q3_n183WizardNivelId, P003Q3_A18WizardId, P003Q3_A192WizardNivelCod, P003Q3_A189WizardNivelDesc, P003Q3_A20WizardDepId, P003Q3_A127WizardDepNombre, P003Q3_A188WizardDepCod
               }
               , new Object[] {
               P003Q4_A18WizardId, P003Q4_A183WizardNivelId
               }
               , new Object[] {
               P003Q5_A183WizardNivelId, P003Q5_n183WizardNivelId, P003Q5_A18WizardId, P003Q5_A192WizardNivelCod, P003Q5_A189WizardNivelDesc, P003Q5_A34WizardPuestoId, P003Q5_A128WizardPuestoNombre, P003Q5_A191WizardPuestoCodigo
               }
               , new Object[] {
               P003Q6_A18WizardId, P003Q6_A183WizardNivelId
               }
               , new Object[] {
               P003Q7_A183WizardNivelId, P003Q7_n183WizardNivelId, P003Q7_A18WizardId, P003Q7_A192WizardNivelCod, P003Q7_A189WizardNivelDesc, P003Q7_A19WizardCentroCostoId, P003Q7_A133WizardCentroCostoNombre, P003Q7_A196WizardCentroCostoCodigo
               }
               , new Object[] {
               P003Q8_A18WizardId, P003Q8_A183WizardNivelId
               }
               , new Object[] {
               P003Q9_A183WizardNivelId, P003Q9_n183WizardNivelId, P003Q9_A18WizardId, P003Q9_A192WizardNivelCod, P003Q9_A189WizardNivelDesc, P003Q9_A21WizardLugarId, P003Q9_A136WizardLugarNombre, P003Q9_A193WizardLugarCodigo
               }
               , new Object[] {
               P003Q10_A18WizardId, P003Q10_A183WizardNivelId
               }
               , new Object[] {
               P003Q11_A11RazonSocialID, P003Q11_n11RazonSocialID, P003Q11_A10PeriodicidadPagoId, P003Q11_n10PeriodicidadPagoId, P003Q11_A18WizardId, P003Q11_A22WizardNominaId, P003Q11_A138WizardNominaDesc, P003Q11_A137WizardNominaCod, P003Q11_n137WizardNominaCod, P003Q11_A103RazonSocialNombre, P003Q11_A125PeriodicidadPagoDesc
               }
               , new Object[] {
               P003Q12_A30WizardPersonaNominaWizId, P003Q12_n30WizardPersonaNominaWizId, P003Q12_A31WizardPersonaNominaId, P003Q12_n31WizardPersonaNominaId, P003Q12_A11RazonSocialID, P003Q12_n11RazonSocialID, P003Q12_A1449WizardPersonaNominaAntId, P003Q12_n1449WizardPersonaNominaAntId, P003Q12_A18WizardId, P003Q12_A115WizardPersonaRFC,
               P003Q12_A1450WizardPersonaNominaAntCod, P003Q12_n1450WizardPersonaNominaAntCod, P003Q12_A137WizardNominaCod, P003Q12_n137WizardNominaCod, P003Q12_A103RazonSocialNombre, P003Q12_A23WizardPersonaId
               }
               , new Object[] {
               P003Q13_A18WizardId, P003Q13_A206WizardGrupoPagoId, P003Q13_A238WizardGrupoPagoDesc, P003Q13_A237WizardGrupoPagoPorcentajePV, P003Q13_A207WizardVacacionId, P003Q13_n207WizardVacacionId
               }
               , new Object[] {
               P003Q14_A18WizardId, P003Q14_A209WizardSindicatoId, P003Q14_A242WizardSindicatoDesc, P003Q14_A236WizardSindicatoCod
               }
               , new Object[] {
               P003Q15_Aaggopt0
               }
               , new Object[] {
               P003Q16_Aaggopt1
               }
               , new Object[] {
               P003Q17_Aaggopt2
               }
               , new Object[] {
               P003Q18_Aaggopt3
               }
               , new Object[] {
               P003Q19_Aaggopt4
               }
               , new Object[] {
               P003Q20_Aaggopt5
               }
               , new Object[] {
               P003Q21_Aaggopt6
               }
            }
         );
         // The program name is passed to the session service as the caller's identity.
         AV63Pgmname = "Servicios.ACWizardCatalogo";
         /* GeneXus formulas. */
         AV63Pgmname = "Servicios.ACWizardCatalogo";
         // Clears any error code left on the shared context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 means success and 1 means the wizard was not found. Any other value comes unchanged from
      /// the session service in S111.
      /// </summary>
      private short AV39Estatus ;
      /// <summary>
      /// Set to 1 only when cursor 0 returns the instance row. It is checked right after that
      /// cursor closes.
      /// </summary>
      private short AV42GXLvl20 ;
      private short A237WizardGrupoPagoPorcentajePV ;
      private short A236WizardSindicatoCod ;
      private short AV23ModuloId ;
      /// <summary>
      /// One-based index for the counting pass over AV32Col_DatosCatalogo.
      /// </summary>
      private int AV55GXV1 ;
      /// <summary>
      /// The wizard id parameter of every cursor, including the count cursors.
      /// </summary>
      private long AV30WizardId ;
      private long AV37CatalogoId ;
      /// <summary>
      /// A-prefixed fields hold the current row's column values, copied from the buffers after each
      /// fetch.
      /// </summary>
      private long A18WizardId ;
      private long A183WizardNivelId ;
      private long A192WizardNivelCod ;
      private long A20WizardDepId ;
      private long A34WizardPuestoId ;
      private long A19WizardCentroCostoId ;
      private long A21WizardLugarId ;
      private long A11RazonSocialID ;
      private long A10PeriodicidadPagoId ;
      private long A22WizardNominaId ;
      private long A30WizardPersonaNominaWizId ;
      private long A31WizardPersonaNominaId ;
      private long A1449WizardPersonaNominaAntId ;
      private long A23WizardPersonaId ;
      private long A206WizardGrupoPagoId ;
      private long A207WizardVacacionId ;
      private long A209WizardSindicatoId ;
      /// <summary>
      /// Each aggopt field holds the COUNT read from one count cursor and is added to the current
      /// record's Cantidadempleados.
      /// </summary>
      private long aggopt0 ;
      private long aggopt1 ;
      private long aggopt2 ;
      private long aggopt3 ;
      private long aggopt4 ;
      private long aggopt5 ;
      private long aggopt6 ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      /// <summary>
      /// The instance's Mb_Epr_cod from cursor 0, copied into each record built by the fill
      /// branches.
      /// </summary>
      private string AV35Mb_Epr_cod ;
      /// <summary>
      /// The program name sent to the session service in S111.
      /// </summary>
      private string AV63Pgmname ;
      /// <summary>
      /// True only after S111 has accepted the session. The data branches run only when it is set.
      /// </summary>
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by S111 when the session is rejected, telling executePrivate to stop right after the
      /// call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// When true, the counting pass runs after the fill. It is set by the SubCatalogo mapping.
      /// </summary>
      private bool AV36isSumarizarEmpleados;
      /// <summary>
      /// n-prefixed fields are null flags, each paired with the A-prefixed column of the same name
      /// and filled from the matching buffer.
      /// </summary>
      private bool n183WizardNivelId ;
      private bool n11RazonSocialID ;
      private bool n10PeriodicidadPagoId ;
      private bool n137WizardNominaCod ;
      private bool n30WizardPersonaNominaWizId ;
      private bool n31WizardPersonaNominaId ;
      private bool n1449WizardPersonaNominaAntId ;
      private bool n1450WizardPersonaNominaAntCod ;
      private bool n207WizardVacacionId ;
      /// <summary>
      /// The requested code. It is compared exactly against the fixed codes in executePrivate.
      /// </summary>
      private string AV38SubCatalogo ;
      private string AV22Mensajes ;
      /// <summary>
      /// The catalog name chosen from the code, kept as translated message text. Both the fill and
      /// the counting pass compare it against the same GetMessage keys.
      /// </summary>
      private string AV34Catalogo ;
      private string A189WizardNivelDesc ;
      private string A127WizardDepNombre ;
      private string A188WizardDepCod ;
      private string A128WizardPuestoNombre ;
      private string A191WizardPuestoCodigo ;
      private string A133WizardCentroCostoNombre ;
      private string A196WizardCentroCostoCodigo ;
      private string A136WizardLugarNombre ;
      private string A193WizardLugarCodigo ;
      private string A138WizardNominaDesc ;
      private string A137WizardNominaCod ;
      private string A103RazonSocialNombre ;
      private string A125PeriodicidadPagoDesc ;
      private string A115WizardPersonaRFC ;
      private string A1450WizardPersonaNominaAntCod ;
      private string A238WizardGrupoPagoDesc ;
      private string A242WizardSindicatoDesc ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors by number. The number selects both the def entry and the buffer list
      /// registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// P003Q-prefixed arrays are the fetch buffers, grouped by cursor in the same order as the
      /// Object[] lists given to the provider.
      /// </summary>
      private long[] P003Q2_A18WizardId ;
      private string[] P003Q2_A3Mb_Epr_cod ;
      private long[] P003Q3_A183WizardNivelId ;
      private bool[] P003Q3_n183WizardNivelId ;
      private long[] P003Q3_A18WizardId ;
      private long[] P003Q3_A192WizardNivelCod ;
      private string[] P003Q3_A189WizardNivelDesc ;
      private long[] P003Q3_A20WizardDepId ;
      private string[] P003Q3_A127WizardDepNombre ;
      private string[] P003Q3_A188WizardDepCod ;
      private long[] P003Q4_A18WizardId ;
      private long[] P003Q4_A183WizardNivelId ;
      private bool[] P003Q4_n183WizardNivelId ;
      private long[] P003Q5_A183WizardNivelId ;
      private bool[] P003Q5_n183WizardNivelId ;
      private long[] P003Q5_A18WizardId ;
      private long[] P003Q5_A192WizardNivelCod ;
      private string[] P003Q5_A189WizardNivelDesc ;
      private long[] P003Q5_A34WizardPuestoId ;
      private string[] P003Q5_A128WizardPuestoNombre ;
      private string[] P003Q5_A191WizardPuestoCodigo ;
      private long[] P003Q6_A18WizardId ;
      private long[] P003Q6_A183WizardNivelId ;
      private bool[] P003Q6_n183WizardNivelId ;
      private long[] P003Q7_A183WizardNivelId ;
      private bool[] P003Q7_n183WizardNivelId ;
      private long[] P003Q7_A18WizardId ;
      private long[] P003Q7_A192WizardNivelCod ;
      private string[] P003Q7_A189WizardNivelDesc ;
      private long[] P003Q7_A19WizardCentroCostoId ;
      private string[] P003Q7_A133WizardCentroCostoNombre ;
      private string[] P003Q7_A196WizardCentroCostoCodigo ;
      private long[] P003Q8_A18WizardId ;
      private long[] P003Q8_A183WizardNivelId ;
      private bool[] P003Q8_n183WizardNivelId ;
      private long[] P003Q9_A183WizardNivelId ;
      private bool[] P003Q9_n183WizardNivelId ;
      private long[] P003Q9_A18WizardId ;
      private long[] P003Q9_A192WizardNivelCod ;
      private string[] P003Q9_A189WizardNivelDesc ;
      private long[] P003Q9_A21WizardLugarId ;
      private string[] P003Q9_A136WizardLugarNombre ;
      private string[] P003Q9_A193WizardLugarCodigo ;
      private long[] P003Q10_A18WizardId ;
      private long[] P003Q10_A183WizardNivelId ;
      private bool[] P003Q10_n183WizardNivelId ;
      private long[] P003Q11_A11RazonSocialID ;
      private bool[] P003Q11_n11RazonSocialID ;
      private long[] P003Q11_A10PeriodicidadPagoId ;
      private bool[] P003Q11_n10PeriodicidadPagoId ;
      private long[] P003Q11_A18WizardId ;
      private long[] P003Q11_A22WizardNominaId ;
      private string[] P003Q11_A138WizardNominaDesc ;
      private string[] P003Q11_A137WizardNominaCod ;
      private bool[] P003Q11_n137WizardNominaCod ;
      private string[] P003Q11_A103RazonSocialNombre ;
      private string[] P003Q11_A125PeriodicidadPagoDesc ;
      private long[] P003Q12_A30WizardPersonaNominaWizId ;
      private bool[] P003Q12_n30WizardPersonaNominaWizId ;
      private long[] P003Q12_A31WizardPersonaNominaId ;
      private bool[] P003Q12_n31WizardPersonaNominaId ;
      private long[] P003Q12_A11RazonSocialID ;
      private bool[] P003Q12_n11RazonSocialID ;
      private long[] P003Q12_A1449WizardPersonaNominaAntId ;
      private bool[] P003Q12_n1449WizardPersonaNominaAntId ;
      private long[] P003Q12_A18WizardId ;
      private string[] P003Q12_A115WizardPersonaRFC ;
      private string[] P003Q12_A1450WizardPersonaNominaAntCod ;
      private bool[] P003Q12_n1450WizardPersonaNominaAntCod ;
      private string[] P003Q12_A137WizardNominaCod ;
      private bool[] P003Q12_n137WizardNominaCod ;
      private string[] P003Q12_A103RazonSocialNombre ;
      private long[] P003Q12_A23WizardPersonaId ;
      private long[] P003Q13_A18WizardId ;
      private long[] P003Q13_A206WizardGrupoPagoId ;
      private string[] P003Q13_A238WizardGrupoPagoDesc ;
      private short[] P003Q13_A237WizardGrupoPagoPorcentajePV ;
      private long[] P003Q13_A207WizardVacacionId ;
      private bool[] P003Q13_n207WizardVacacionId ;
      private long[] P003Q14_A18WizardId ;
      private long[] P003Q14_A209WizardSindicatoId ;
      private string[] P003Q14_A242WizardSindicatoDesc ;
      private short[] P003Q14_A236WizardSindicatoCod ;
      /// <summary>
      /// Buffers for the count cursors, one long each.
      /// </summary>
      private long[] P003Q15_Aaggopt0 ;
      private long[] P003Q16_Aaggopt1 ;
      private long[] P003Q17_Aaggopt2 ;
      private long[] P003Q18_Aaggopt3 ;
      private long[] P003Q19_Aaggopt4 ;
      private long[] P003Q20_Aaggopt5 ;
      private long[] P003Q21_Aaggopt6 ;
      /// <summary>
      /// aP6_Mensajes is the out target used by executeUdp.
      /// </summary>
      private GXBaseCollection<SdtSDTCatalogoDato> aP4_Col_DatosCatalogo ;
      private short aP5_Estatus ;
      private string aP6_Mensajes ;
      /// <summary>
      /// Response wrapper that executePrivate uses to add the CORS header on non-Ajax requests.
      /// </summary>
      private GxHttpResponse AV20HttpResponse ;
      /// <summary>
      /// The result list. The fill branches append to it and the counting pass updates its items in
      /// place.
      /// </summary>
      private GXBaseCollection<SdtSDTCatalogoDato> AV32Col_DatosCatalogo ;
      /// <summary>
      /// The caller's session, passed unchanged to the session service.
      /// </summary>
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
      /// <summary>
      /// The record currently being built or counted.
      /// </summary>
      private SdtSDTCatalogoDato AV33unDato ;
   }

   /// <summary>
   /// Cursor definitions and result mapping for the procedure above. The cursor number, the
   /// position in def and the getResults case must all agree.
   /// </summary>
   public class acwizardcatalogo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor for each entry in def, in the same order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is filled lazily by cursorDefinitions, so it must be called before def is indexed
         // below.
         cursorDefinitions();
         // Position n in this array is the cursor that pr_default.execute(n, ...) runs, so the
         // array must list def[0] to def[19] in order. The count queries use the same
         // ForEachCursor type as the row queries.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
       };
    }

    /// <summary>
    /// def is static, so it is built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Each prm array lists a cursor's named parameters in the order their placeholders bind. Each
    /// ParDef declares an Int64 with 10 digits and 0 decimals.
    /// </summary>
    private void cursorDefinitions( )
    {
       // def is built on first use only. Later calls reuse the existing array.
       if ( def == null )
       {
          // Cursor 0 reads the instance row from SDTWizardInstancia for the requested wizard id.
          Object[] prmP003Q2;
          prmP003Q2 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          // Cursor 1 joins the department rows to SDTWizardIDato on wizard id and department id.
          // Because this is an inner join, a department with no matching row there is not listed.
          Object[] prmP003Q3;
          prmP003Q3 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          // This is the level lookup. The three values passed from execute are WizardId, the null
          // flag of the level id, and the level id.
          Object[] prmP003Q4;
          // Two ParDefs receive three values. The Nullable WizardNivelId takes both the null flag
          // and the level id that execute passes after WizardId.
          prmP003Q4 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0) ,
          new ParDef("WizardNivelId",GXType.Int64,10,0){Nullable=true}
          };
          // Cursor 3 inner-joins SDTWizardIPuestos to SDTWizardIPuesto on wizard id and position
          // id, ordered by level id.
          Object[] prmP003Q5;
          prmP003Q5 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          Object[] prmP003Q6;
          prmP003Q6 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0) ,
          new ParDef("WizardNivelId",GXType.Int64,10,0){Nullable=true}
          };
          // Cursor 5 inner-joins SDTWizardICCostos to SDTWizardICcosto on wizard id and cost
          // center id, ordered by level id.
          Object[] prmP003Q7;
          prmP003Q7 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          Object[] prmP003Q8;
          prmP003Q8 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0) ,
          new ParDef("WizardNivelId",GXType.Int64,10,0){Nullable=true}
          };
          // Cursor 7 inner-joins SDTWizardILugares to SDTWizardILugar on wizard id and location
          // id, ordered by level id.
          Object[] prmP003Q9;
          prmP003Q9 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          Object[] prmP003Q10;
          prmP003Q10 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0) ,
          new ParDef("WizardNivelId",GXType.Int64,10,0){Nullable=true}
          };
          // Cursor 9 inner-joins the payroll and company tables and left-joins the payment
          // frequency table. A payroll row with no matching company is dropped, while a missing
          // frequency still yields the row.
          Object[] prmP003Q11;
          prmP003Q11 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          // Cursor 10 uses inner joins for the person, the company, the ATS employee and the
          // current payroll, so a row missing any of these is not listed. Only the previous
          // payroll (T5) is a left join.
          Object[] prmP003Q12;
          prmP003Q12 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          // Cursor 11 reads SDTWizardIGrupoPago alone, with no joins, ordered by wizard id and
          // group id.
          Object[] prmP003Q13;
          prmP003Q13 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          // Cursor 12 reads SDTWizardISindicato alone, with no joins, ordered by wizard id and
          // union id.
          Object[] prmP003Q14;
          prmP003Q14 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0)
          };
          // The count cursors take the wizard id and the catalog id of the current record.
          Object[] prmP003Q18;
          prmP003Q18 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0) ,
          new ParDef("AV33unDato__Wizardid",GXType.Int64,10,0)
          };
          // The count parameter arrays are declared in a different order from their cursors. Only
          // the array each CursorDef receives matters, not the declaration order.
          Object[] prmP003Q17;
          prmP003Q17 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0) ,
          new ParDef("AV33unDato__Wizardid",GXType.Int64,10,0)
          };
          Object[] prmP003Q16;
          prmP003Q16 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0) ,
          new ParDef("AV33unDato__Wizardid",GXType.Int64,10,0)
          };
          // Each count query selects a scalar subquery, so it returns exactly one row, holding 0
          // when nothing matches. It counts distinct pairs of WizardPersonaAtsClaveEmple and
          // WizardId. Example: SDTAtsPersona rows with keys E1, E1 and E2 for the same wizard and
          // catalog id give 2.
          Object[] prmP003Q15;
          prmP003Q15 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0) ,
          new ParDef("AV33unDato__Wizardid",GXType.Int64,10,0)
          };
          // Cursor 17 differs from the other count cursors only in filtering on WizardNominaId.
          Object[] prmP003Q19;
          prmP003Q19 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0) ,
          new ParDef("AV33unDato__Wizardid",GXType.Int64,10,0)
          };
          // Cursor 18 differs from the other count cursors only in filtering on WizardSindicatoId.
          Object[] prmP003Q20;
          prmP003Q20 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0) ,
          new ParDef("AV33unDato__Wizardid",GXType.Int64,10,0)
          };
          // Cursor 19 differs from the other count cursors only in filtering on WizardGrupoPagoId.
          Object[] prmP003Q21;
          prmP003Q21 = new Object[] {
          new ParDef("AV30WizardId",GXType.Int64,10,0) ,
          new ParDef("AV33unDato__Wizardid",GXType.Int64,10,0)
          };
          // Order matters. Index 0 is P003Q2 and index 19 is P003Q21, and these indexes are the
          // cursor numbers used in execute.
          def= new CursorDef[] {
              new CursorDef("P003Q2", "SELECT WizardId, Mb_Epr_cod FROM PredictiveSetup.SDTWizardInstancia WHERE WizardId = :AV30WizardId ORDER BY WizardId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q3", "SELECT T1.WizardNivelId, T1.WizardId, T1.WizardNivelCod, T1.WizardNivelDesc, T1.WizardDepId, T2.WizardDepNombre, T2.WizardDepCod AS WizardDepCod FROM (PredictiveSetup.SDTWizardIDepto T1 INNER JOIN PredictiveSetup.SDTWizardIDato T2 ON T2.WizardId = T1.WizardId AND T2.WizardDepId = T1.WizardDepId) WHERE T1.WizardId = :AV30WizardId ORDER BY T1.WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q4", "SELECT WizardId, WizardNivelId FROM PredictiveSetup.SDTWizardINivel WHERE WizardId = :WizardId and WizardNivelId = :WizardNivelId ORDER BY WizardId, WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q5", "SELECT T1.WizardNivelId, T1.WizardId, T1.WizardNivelCod, T1.WizardNivelDesc, T1.WizardPuestoId, T2.WizardPuestoNombre, T2.WizardPuestoCodigo FROM (PredictiveSetup.SDTWizardIPuestos T1 INNER JOIN PredictiveSetup.SDTWizardIPuesto T2 ON T2.WizardId = T1.WizardId AND T2.WizardPuestoId = T1.WizardPuestoId) WHERE T1.WizardId = :AV30WizardId ORDER BY T1.WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q6", "SELECT WizardId, WizardNivelId FROM PredictiveSetup.SDTWizardINivel WHERE WizardId = :WizardId and WizardNivelId = :WizardNivelId ORDER BY WizardId, WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q7", "SELECT T1.WizardNivelId, T1.WizardId, T1.WizardNivelCod, T1.WizardNivelDesc, T1.WizardCentroCostoId, T2.WizardCentroCostoNombre, T2.WizardCentroCostoCodigo FROM (PredictiveSetup.SDTWizardICCostos T1 INNER JOIN PredictiveSetup.SDTWizardICcosto T2 ON T2.WizardId = T1.WizardId AND T2.WizardCentroCostoId = T1.WizardCentroCostoId) WHERE T1.WizardId = :AV30WizardId ORDER BY T1.WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q8", "SELECT WizardId, WizardNivelId FROM PredictiveSetup.SDTWizardINivel WHERE WizardId = :WizardId and WizardNivelId = :WizardNivelId ORDER BY WizardId, WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q9", "SELECT T1.WizardNivelId, T1.WizardId, T1.WizardNivelCod, T1.WizardNivelDesc, T1.WizardLugarId, T2.WizardLugarNombre, T2.WizardLugarCodigo FROM (PredictiveSetup.SDTWizardILugares T1 INNER JOIN PredictiveSetup.SDTWizardILugar T2 ON T2.WizardId = T1.WizardId AND T2.WizardLugarId = T1.WizardLugarId) WHERE T1.WizardId = :AV30WizardId ORDER BY T1.WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q9,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q10", "SELECT WizardId, WizardNivelId FROM PredictiveSetup.SDTWizardINivel WHERE WizardId = :WizardId and WizardNivelId = :WizardNivelId ORDER BY WizardId, WizardNivelId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q10,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q11", "SELECT T1.RazonSocialID, T1.PeriodicidadPagoId, T1.WizardId, T1.WizardNominaId, T2.WizardNominaDesc, T2.WizardNominaCod AS WizardNominaCod, T4.RazonSocialNombre, T3.PeriodicidadPagoDesc AS PeriodicidadPagoDesc FROM (((PredictiveSetup.SDTWizardINomina T1 INNER JOIN PredictiveSetup.SDTWizardNomina T2 ON T2.WizardId = T1.WizardId AND T2.WizardNominaId = T1.WizardNominaId) LEFT JOIN PredictiveSetup.SDTWizardPeriodicidadPago T3 ON T3.PeriodicidadPagoId = T1.PeriodicidadPagoId) INNER JOIN PredictiveSetup.SDTWizardIRazonSocial T4 ON T4.WizardId = T1.WizardId AND T4.RazonSocialID = T1.RazonSocialID) WHERE T1.WizardId = :AV30WizardId ORDER BY T4.RazonSocialNombre ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q11,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q12", "SELECT T1.WizardPersonaNominaWizId, T1.WizardPersonaNominaId, T3.RazonSocialID, T4.WizardPersonaNominaAntId, T1.WizardId, T2.WizardPersonaRFC, T5.WizardPersonaNominaAntCod AS WizardPersonaNominaAntCod, T6.WizardNominaCod AS WizardNominaCod, T3.RazonSocialNombre, T1.WizardPersonaId FROM (((((PredictiveSetup.SDTWizardIPersonaNomWiz T1 INNER JOIN PredictiveSetup.SDTWizardIPersona T2 ON T2.WizardId = T1.WizardId AND T2.WizardPersonaId = T1.WizardPersonaId) INNER JOIN PredictiveSetup.SDTWizardIRazonSocial T3 ON T3.RazonSocialID = T2.RazonSocialID AND T3.WizardId = T2.WizardId) INNER JOIN PredictiveSetup.SDTATSEmpleado T4 ON T4.AtsEmpleadoId = T1.AtsEmpleadoId) LEFT JOIN PredictiveSetup.SDTWizardPersonaNomina T5 ON T5.WizardId = T4.WizardId AND T5.WizardPersonaNominaId = T4.WizardPersonaNominaId) INNER JOIN PredictiveSetup.SDTWizardPersonaNomina T6 ON T6.WizardId = T1.WizardId AND T6.WizardPersonaNominaId = T1.WizardPersonaNominaId) WHERE T1.WizardId = :AV30WizardId ORDER BY T1.WizardPersonaNominaWizId DESC, T1.WizardId DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q13", "SELECT T1.WizardId, T1.WizardGrupoPagoId, T1.WizardGrupoPagoDesc, T1.WizardGrupoPagoPorcentajePV, T1.WizardVacacionId FROM PredictiveSetup.SDTWizardIGrupoPago T1 WHERE T1.WizardId = :AV30WizardId ORDER BY T1.WizardId, T1.WizardGrupoPagoId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q13,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q14", "SELECT T1.WizardId, T1.WizardSindicatoId, T1.WizardSindicatoDesc, T1.WizardSindicatoCod FROM PredictiveSetup.SDTWizardISindicato T1 WHERE T1.WizardId = :AV30WizardId ORDER BY T1.WizardId, T1.WizardSindicatoId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q14,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q15", "SELECT (SELECT COUNT(*) FROM (SELECT DISTINCT [WizardPersonaAtsClaveEmple], [WizardId] FROM [PredictiveSetup].[SDTAtsPersona] T3  WHERE (T3.[WizardId] = ( :AV30WizardId) and T3.[WizardDepId] = ( :AV33unDato__Wizardid))) DISTINCT1 ) AS Aaggopt0 ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q15,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q16", "SELECT (SELECT COUNT(*) FROM (SELECT DISTINCT [WizardPersonaAtsClaveEmple], [WizardId] FROM [PredictiveSetup].[SDTAtsPersona] T3  WHERE (T3.[WizardId] = ( :AV30WizardId) and T3.[WizardPuestoId] = ( :AV33unDato__Wizardid))) DISTINCT1 ) AS Aaggopt1 ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q16,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q17", "SELECT (SELECT COUNT(*) FROM (SELECT DISTINCT [WizardPersonaAtsClaveEmple], [WizardId] FROM [PredictiveSetup].[SDTAtsPersona] T3  WHERE (T3.[WizardId] = ( :AV30WizardId) and T3.[WizardCentroCostoId] = ( :AV33unDato__Wizardid))) DISTINCT1 ) AS Aaggopt2 ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q17,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q18", "SELECT (SELECT COUNT(*) FROM (SELECT DISTINCT [WizardPersonaAtsClaveEmple], [WizardId] FROM [PredictiveSetup].[SDTAtsPersona] T3  WHERE (T3.[WizardId] = ( :AV30WizardId) and T3.[WizardLugarId] = ( :AV33unDato__Wizardid))) DISTINCT1 ) AS Aaggopt3 ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q18,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q19", "SELECT (SELECT COUNT(*) FROM (SELECT DISTINCT [WizardPersonaAtsClaveEmple], [WizardId] FROM [PredictiveSetup].[SDTAtsPersona] T3  WHERE (T3.[WizardId] = ( :AV30WizardId) and T3.[WizardNominaId] = ( :AV33unDato__Wizardid))) DISTINCT1 ) AS Aaggopt4 ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q19,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q20", "SELECT (SELECT COUNT(*) FROM (SELECT DISTINCT [WizardPersonaAtsClaveEmple], [WizardId] FROM [PredictiveSetup].[SDTAtsPersona] T3  WHERE (T3.[WizardId] = ( :AV30WizardId) and T3.[WizardSindicatoId] = ( :AV33unDato__Wizardid))) DISTINCT1 ) AS Aaggopt5 ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q20,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P003Q21", "SELECT (SELECT COUNT(*) FROM (SELECT DISTINCT [WizardPersonaAtsClaveEmple], [WizardId] FROM [PredictiveSetup].[SDTAtsPersona] T3  WHERE (T3.[WizardId] = ( :AV30WizardId) and T3.[WizardGrupoPagoId] = ( :AV33unDato__Wizardid))) DISTINCT1 ) AS Aaggopt6 ",true, GxErrorMask.GX_NOMASK, false, this,prmP003Q21,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies a row into the buffers that initialize registered. Each case writes the slots in the
    /// same order as that cursor's Object[] list. A wasNull call follows the read of the column it
    /// checks.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // The cursor number selects the layout. A number without a case writes nothing.
       switch ( cursor )
       {
             // Cursor 0 fills two slots, the wizard id and Mb_Epr_cod, with the string read at
             // length 40.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             // Slot and column numbers drift apart once null flags appear. Here buf[1] is the null
             // flag of column 1, so column 2 goes to buf[2], and column 7 ends up in buf[7] only
             // because a single flag precedes it.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 60);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 60);
                ((string[]) buf[7])[0] = rslt.getString(7, 60);
                return;
             // The body uses only the fetch status of the level cursors. The level fields it
             // stores come from the outer row, not from these two slots.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Same layout as case 1, filled with position columns.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 60);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 60);
                ((string[]) buf[7])[0] = rslt.getString(7, 60);
                return;
             // Same two-slot layout as case 2, for the position level check.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Same layout as case 1, filled with cost center columns.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 60);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 60);
                ((string[]) buf[7])[0] = rslt.getString(7, 60);
                return;
             // Same two-slot layout as case 2, for the cost center level check.
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Same layout as case 1, filled with location columns.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 60);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 60);
                ((string[]) buf[7])[0] = rslt.getString(7, 60);
                return;
             // Same two-slot layout as case 2, for the location level check.
             case 8 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Three null flags push the slots ahead of the columns. Example: column 6, the
             // payroll code, lands in buf[7] with its null flag in buf[8], and column 7, the
             // company name at length 100, lands in buf[9].
             case 9 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 80);
                ((string[]) buf[7])[0] = rslt.getString(6, 10);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getString(7, 100);
                ((string[]) buf[10])[0] = rslt.getString(8, 50);
                return;
             // Sixteen slots for ten columns. Columns 1 to 4, 7 and 8 each take a value slot and a
             // flag slot. Example: column 7, the previous payroll code, goes to buf[10] and its
             // null flag to buf[11].
             case 10 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((long[]) buf[6])[0] = rslt.getLong(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((long[]) buf[8])[0] = rslt.getLong(5);
                ((string[]) buf[9])[0] = rslt.getString(6, 13);
                ((string[]) buf[10])[0] = rslt.getString(7, 10);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 10);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 100);
                ((long[]) buf[15])[0] = rslt.getLong(10);
                return;
             // The vacation premium percentage is read as a short to match its short buffer.
             // buf[5] records whether the vacation id was null.
             case 11 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             // The union code is read as a short, which is why executePrivate formats it at width
             // 4.
             case 12 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // Cases 13 to 19 read a single COUNT value into the aggregate buffer.
             case 13 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                // Each count cursor writes its single COUNT value into slot 0 of its own aggregate
                // buffer.
                return;
             case 14 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 15 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 16 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 17 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 18 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 19 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

 }

}
