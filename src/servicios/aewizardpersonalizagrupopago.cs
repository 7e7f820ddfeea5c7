/*
 * Imports a spreadsheet of payment groups into one wizard's WizardGrupoPago rows and returns one
 * result item per spreadsheet row. Each entry point runs executePrivate, which checks the session
 * (S161), opens the file (S151) and confirms the wizard exists before calling S111. S111 reads all
 * rows into SdtSDTResultadoPersonalizacion items, then calls S121 to validate, S131 to update or
 * insert groups and S141 to run pactualizadatossueldopersona for each WizardPersona of the wizard.
 * The steps share state through instance fields. Each step signals an early stop by setting
 * returnInSub, which every caller tests right after the call.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Notifications;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Attributes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using System;
using System.Threading;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Holds all working state of one import in fields. initialize rebuilds the collections and
   /// buffers on each run, while the subroutines pass data to each other only through these fields.
   /// </summary>
   public class aewizardpersonalizagrupopago : GXProcedure
   {
      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context and data
      /// stores. IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public aewizardpersonalizagrupopago( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores before
      /// resolving them by name. IsMain is true, so cleanup closes the connections of this context.
      /// </summary>
      public aewizardpersonalizagrupopago( )
      {
         context = new GxContext( );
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

      public void release( )
      {
      }

      /// <summary>
      /// Every path through executePrivate ends here. Connections are closed only for a standalone
      /// instance, and exitApplication then ends the program run.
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

      /// <summary>
      /// Synchronous entry point. It stores the three inputs in fields and runs initialize, which
      /// leaves AV86SDTSesion, AV95WizardId and AV85RutaArchivo untouched. It then runs
      /// executePrivate and copies status, message and result items back to the out parameters.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV86SDTSesion = aP0_SDTSesion;
         this.AV95WizardId = aP1_WizardId;
         this.AV85RutaArchivo = aP2_RutaArchivo;
         this.AV20col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV87Status = 0 ;
         this.AV83Mensajes = "" ;
         initialize();
         executePrivate();
         // The outputs are read after every kind of exit, early ones included. A run that fails in
         // validation still returns the items built from the spreadsheet, together with the status
         // and message of the step that failed.
         aP3_col_ResultadoProcesamiento=this.AV20col_ResultadoProcesamiento;
         aP4_Status=this.AV87Status;
         aP5_Mensajes=this.AV83Mensajes;
      }

      /// <summary>
      /// Runs execute and returns the message as the function result instead of as an out
      /// parameter. Items and status are still returned through out parameters.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV83Mensajes ;
      }

      /// <summary>
      /// Asynchronous entry point. A new instance receives the inputs and this context's submit
      /// configuration and is initialized here. Its executePrivate is then queued on the thread
      /// pool with the current culture, and this method returns without waiting. The out values
      /// come from this instance's own fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizagrupopago objaewizardpersonalizagrupopago;
         objaewizardpersonalizagrupopago = new aewizardpersonalizagrupopago();
         objaewizardpersonalizagrupopago.AV86SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizagrupopago.AV95WizardId = aP1_WizardId;
         objaewizardpersonalizagrupopago.AV85RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizagrupopago.AV20col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizagrupopago.AV87Status = 0 ;
         objaewizardpersonalizagrupopago.AV83Mensajes = "" ;
         objaewizardpersonalizagrupopago.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizagrupopago.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardpersonalizagrupopago);
         aP3_col_ResultadoProcesamiento=this.AV20col_ResultadoProcesamiento;
         aP4_Status=this.AV87Status;
         aP5_Mensajes=this.AV83Mensajes;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. It runs the queued instance, and if that throws,
      /// it writes the exception to the event log under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizagrupopago)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow. The session is checked first and the spreadsheet is opened next. The wizard
      /// must then exist before S111 reads, validates and writes anything. Each exit, early or
      /// normal, goes through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Outside Ajax requests a wildcard Access-Control-Allow-Origin header is added to the
         // HTTP response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV78HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Status, message and session flag start clean here, so the outcome of S161 alone decides
         // whether the import part runs.
         AV87Status = 0 ;
         AV83Mensajes = "" ;
         AV82IsSesionOK = false;
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         if ( AV82IsSesionOK )
         {
            // S151 stops the run with status 1 when the path is blank or the file fails to open.
            // When it succeeds, the spreadsheet stays open for S111 to read and close.
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The wizard lookup runs before the import, so a missing wizard sets status 1 and the
            // message and nothing is written.
            AV106GXLvl22 = 0;
            /* Using cursor P003N2 */
            pr_default.execute(0, new Object[] {AV95WizardId});
            // At most one row is read: the loop breaks on the first match. A status of 101 means
            // no row came back, which leaves AV106GXLvl22 at 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P003N2_A18WizardId[0];
               AV106GXLvl22 = 1;
               /* Exit For Each Command */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV106GXLvl22 == 0 )
            {
               AV87Status = 1 ;
               AV83Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los grupos de pago", "") ;
               this.cleanup();
               if (true) return;
            }
            // S111 carries out the rest of the work. When it sets returnInSub, the run ends with
            // the status and messages left by the step that stopped it.
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Reads the spreadsheet from row 2 down, building one result item per row. It then calls
      /// S121, S131 and S141 in that order and stops at the first one that sets returnInSub. All
      /// rows must be read before validation, because the duplicate and coverage checks in S121
      /// look across the whole file.
      /// </summary>
      protected void S111( )
      {
         /* 'IMPACTAGRUPOPAGO' Routine */
         returnInSub = false;
         // Fixed 1-based column layout: 1 company, 2 GrupoPagoId, 3 description, 4 DiasAguinaldo,
         // 5 PorcentajePV, 6 TablaVacacionesID, 7 TablaVacacionesDesc, and 8 to 17
         // ValorPrestacion01 to 10. S131 reuses these same numbers as positions in the split data
         // line, so the line built below must keep this order.
         AV8Columna_GrupoEmpresarial = 1;
         AV24Columna_GrupoPagoId = 2;
         AV23Columna_GrupoPagoDsc = 3;
         AV22Columna_DiasAguinaldo = 4;
         AV25Columna_PorcentajePV = 5;
         AV30Columna_TablaVacacionesID = 6;
         AV29Columna_TablaVacacionesDesc = 7;
         AV31Columna_ValorPrestacion01 = 8;
         AV32Columna_ValorPrestacion02 = 9;
         AV33Columna_ValorPrestacion03 = 10;
         AV34Columna_ValorPrestacion04 = 11;
         AV35Columna_ValorPrestacion05 = 12;
         AV36Columna_ValorPrestacion06 = 13;
         AV37Columna_ValorPrestacion07 = 14;
         AV38Columna_ValorPrestacion08 = 15;
         AV39Columna_ValorPrestacion09 = 16;
         AV40Columna_ValorPrestacion10 = 17;
         AV52Dato_GrupoPagoId = "";
         AV51Dato_GrupoPagoDsc = "";
         AV49Dato_DiasAguinaldo = "";
         AV53Dato_PorcentajePV = "";
         AV58Dato_TablaVacacionesID = "";
         AV57Dato_TablaVacacionesDesc = "";
         AV59Dato_ValorPrestacion01 = "";
         AV60Dato_ValorPrestacion02 = "";
         AV61Dato_ValorPrestacion03 = "";
         AV62Dato_ValorPrestacion04 = "";
         AV63Dato_ValorPrestacion05 = "";
         AV64Dato_ValorPrestacion06 = "";
         AV65Dato_ValorPrestacion07 = "";
         AV66Dato_ValorPrestacion08 = "";
         AV67Dato_ValorPrestacion09 = "";
         AV68Dato_ValorPrestacion10 = "";
         // Clearing the collection keeps items from an earlier run on this instance out of the
         // result.
         AV20col_ResultadoProcesamiento.Clear();
         // Only the duplicate checks below set this flag. A row with empty required fields is
         // marked failed, but it does not stop the import.
         AV80isHayDatosRepetidos = false;
         // Row 1 is never read. AV77Fila starts at 2 and also becomes each item's Resultadoid.
         AV77Fila = 2;
         AV51Dato_GrupoPagoDsc = AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV23Columna_GrupoPagoDsc), 1, 1).Text;
         // The loop runs while column 3 is non-blank after trimming, so the first empty
         // description ends the file even if later rows hold data. Example: descriptions in rows 2
         // to 4 and none in row 5 produce three items, and AV77Fila ends at 5.
         while ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV51Dato_GrupoPagoDsc))) )
         {
            // Every cell is trimmed and upper-cased. Because of this, the duplicate checks and the
            // later match against stored descriptions ignore case and surrounding spaces.
            AV50Dato_Empresa = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV8Columna_GrupoEmpresarial), 1, 1).Text));
            AV52Dato_GrupoPagoId = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV24Columna_GrupoPagoId), 1, 1).Text));
            AV51Dato_GrupoPagoDsc = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV23Columna_GrupoPagoDsc), 1, 1).Text));
            AV49Dato_DiasAguinaldo = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV22Columna_DiasAguinaldo), 1, 1).Text));
            AV53Dato_PorcentajePV = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV25Columna_PorcentajePV), 1, 1).Text));
            AV58Dato_TablaVacacionesID = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV30Columna_TablaVacacionesID), 1, 1).Text));
            AV57Dato_TablaVacacionesDesc = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV29Columna_TablaVacacionesDesc), 1, 1).Text));
            AV59Dato_ValorPrestacion01 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV31Columna_ValorPrestacion01), 1, 1).Text));
            AV60Dato_ValorPrestacion02 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV32Columna_ValorPrestacion02), 1, 1).Text));
            AV61Dato_ValorPrestacion03 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV33Columna_ValorPrestacion03), 1, 1).Text));
            AV62Dato_ValorPrestacion04 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV34Columna_ValorPrestacion04), 1, 1).Text));
            AV63Dato_ValorPrestacion05 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV35Columna_ValorPrestacion05), 1, 1).Text));
            AV64Dato_ValorPrestacion06 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV36Columna_ValorPrestacion06), 1, 1).Text));
            AV65Dato_ValorPrestacion07 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV37Columna_ValorPrestacion07), 1, 1).Text));
            AV66Dato_ValorPrestacion08 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV38Columna_ValorPrestacion08), 1, 1).Text));
            AV67Dato_ValorPrestacion09 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV39Columna_ValorPrestacion09), 1, 1).Text));
            AV68Dato_ValorPrestacion10 = StringUtil.Trim( StringUtil.Upper( AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV40Columna_ValorPrestacion10), 1, 1).Text));
            // A new item is created per row, so each entry added to the result collection is a
            // distinct object.
            AV88unResultado = new SdtSDTResultadoPersonalizacion(context);
            AV88unResultado.gxTpr_Resultadoid = AV77Fila;
            // The data line is the 17 cell values joined by ';', company first. Example: values A
            // to Q give "A;B;...;Q". S131 splits this line back into items whose 1-based positions
            // equal the column numbers above.
            AV88unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV50Dato_Empresa) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV52Dato_GrupoPagoId) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV51Dato_GrupoPagoDsc) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV49Dato_DiasAguinaldo) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV53Dato_PorcentajePV) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV58Dato_TablaVacacionesID) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV57Dato_TablaVacacionesDesc) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV59Dato_ValorPrestacion01) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV60Dato_ValorPrestacion02) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV61Dato_ValorPrestacion03) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV62Dato_ValorPrestacion04) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV63Dato_ValorPrestacion05) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV64Dato_ValorPrestacion06) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV65Dato_ValorPrestacion07) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV66Dato_ValorPrestacion08) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV67Dato_ValorPrestacion09) + ";";
            AV88unResultado.gxTpr_Resultadodatoslinea = AV88unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV68Dato_ValorPrestacion10);
            // Each row starts as valid, and any check below can clear the flag. S131 writes only
            // rows that are still valid.
            AV88unResultado.gxTpr_Resultadoisok = true;
            // Required values are the group id, description, DiasAguinaldo, PorcentajePV,
            // TablaVacacionesID and TablaVacacionesDesc. The company and the ten ValorPrestacion
            // cells may be blank.
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV52Dato_GrupoPagoId))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV51Dato_GrupoPagoDsc))) || String.IsNullOrEmpty(StringUtil.RTrim( AV49Dato_DiasAguinaldo)) || String.IsNullOrEmpty(StringUtil.RTrim( AV53Dato_PorcentajePV)) || String.IsNullOrEmpty(StringUtil.RTrim( AV58Dato_TablaVacacionesID)) || String.IsNullOrEmpty(StringUtil.RTrim( AV57Dato_TablaVacacionesDesc))) )
            {
               AV88unResultado.gxTpr_Resultadoisok = false;
               // Messages are appended, so a row that fails several checks carries all of its
               // reasons, each with its row number.
               AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV77Fila), 15, 0));
            }
            // The code treats an IndexOf result of 0 or less as "not yet seen" and records the
            // description. Later rows with the same upper-cased text are flagged. Example:
            // "mensual" in row 2 and " Mensual" in row 5 both become "MENSUAL", so row 5 fails and
            // the whole import stops in S121.
            if ( AV16col_GrupoPagoDesc.IndexOf(StringUtil.RTrim( AV51Dato_GrupoPagoDsc)) <= 0 )
            {
               AV16col_GrupoPagoDesc.Add(AV51Dato_GrupoPagoDsc, 0);
            }
            else
            {
               AV80isHayDatosRepetidos = true;
               AV88unResultado.gxTpr_Resultadoisok = false;
               AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + context.GetMessage( "La descripción del grupo de pago:", "") + StringUtil.Trim( StringUtil.Upper( AV51Dato_GrupoPagoDsc)) + context.GetMessage( " se encuentra repetida en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV77Fila), 15, 0));
            }
            // Same check for the group id taken from the file. This id is used only here and in
            // the data line; S131 never stores it, because inserted groups get their ids from
            // AV93WizardGrupoPagoId.
            if ( AV17col_GrupoPagoID.IndexOf(StringUtil.RTrim( AV52Dato_GrupoPagoId)) <= 0 )
            {
               AV17col_GrupoPagoID.Add(AV52Dato_GrupoPagoId, 0);
            }
            else
            {
               AV80isHayDatosRepetidos = true;
               AV88unResultado.gxTpr_Resultadoisok = false;
               AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + context.GetMessage( "El Id del grupo de pago:", "") + StringUtil.Trim( StringUtil.Upper( AV52Dato_GrupoPagoId)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV77Fila), 15, 0));
            }
            // Each distinct TablaVacacionesID is collected once, parsed with '.' as the decimal
            // point. S121 later checks these ids for existence. Rows with empty required fields
            // also contribute their parsed value.
            AV103WizardVacacionId = (long)(NumberUtil.Val( StringUtil.Trim( AV58Dato_TablaVacacionesID), "."));
            if ( AV18col_IdVacaciones.IndexOf(AV103WizardVacacionId) <= 0 )
            {
               AV18col_IdVacaciones.Add(AV103WizardVacacionId, 0);
            }
            AV77Fila = (long)(AV77Fila+1);
            // The next row's description is read raw, only to test the loop condition; the next
            // pass trims and upper-cases it again. Resultadoid was set before the advance, so the
            // item added below still carries the row it came from.
            AV51Dato_GrupoPagoDsc = AV10ArchivoPlanilla.get_Cells((int)(AV77Fila), (int)(AV23Columna_GrupoPagoDsc), 1, 1).Text;
            AV20col_ResultadoProcesamiento.Add(AV88unResultado, 0);
         }
         // The spreadsheet is closed before validation. From here on, only the collected items and
         // sets are used.
         AV10ArchivoPlanilla.Close();
         S121 ();
         if ( returnInSub )
         {
            return;
         }
         // S131 runs only after S121 passes, so nothing is written while any duplicate or coverage
         // problem exists.
         S131 ();
         if ( returnInSub )
         {
            return;
         }
         /* Execute user subroutine: 'CHECKFIX' */
         S141 ();
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Validates the whole file before anything is written. The checks run in this order: any
      /// duplicate in the file; existence of each collected vacation id in WizardVacacion; presence
      /// in the file of every group already stored for the wizard, matched by description. The
      /// first failure sets status 1 and returnInSub, so S131 and S141 are skipped.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDADATOS' Routine */
         returnInSub = false;
         // No AV83Mensajes text is set on this path. The reasons are carried in the affected
         // items' Resultadomensajes.
         if ( AV80isHayDatosRepetidos )
         {
            AV87Status = 1 ;
            returnInSub = true;
            if (true) return;
         }
         // Walks AV18col_IdVacaciones with a 1-based index running from 1 to Count.
         AV107GXV1 = 1;
         while ( AV107GXV1 <= AV18col_IdVacaciones.Count )
         {
            AV103WizardVacacionId = AV18col_IdVacaciones.GetNumeric(AV107GXV1);
            AV108GXLvl177 = 0;
            /* Using cursor P003N3 */
            pr_default.execute(1, new Object[] {AV103WizardVacacionId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A207WizardVacacionId = P003N3_A207WizardVacacionId[0];
               n207WizardVacacionId = P003N3_n207WizardVacacionId[0];
               A18WizardId = P003N3_A18WizardId[0];
               AV108GXLvl177 = 1;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The first missing id stops validation and puts its number in the message; ids after
            // it are not checked. Example: collected ids 3 and 9 with only 3 stored give "No
            // existe la tabla de vacaciones con Id: 9".
            if ( AV108GXLvl177 == 0 )
            {
               AV87Status = 1 ;
               AV83Mensajes = context.GetMessage( "No existe la tabla de vacaciones con Id: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV103WizardVacacionId), 15, 0));
               returnInSub = true;
               if (true) return;
            }
            AV107GXV1 = (int)(AV107GXV1+1);
         }
         // AV79isExiste stays true until the first stored description is found missing from the
         // file. It also chooses the message format: while it is true, the next missing name still
         // needs the "Debe incluir: " prefix.
         AV79isExiste = true;
         /* Using cursor P003N4 */
         pr_default.execute(2, new Object[] {AV95WizardId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A18WizardId = P003N4_A18WizardId[0];
            A238WizardGrupoPagoDesc = P003N4_A238WizardGrupoPagoDesc[0];
            A206WizardGrupoPagoId = P003N4_A206WizardGrupoPagoId[0];
            // Stored descriptions are trimmed and upper-cased, the same way file descriptions were
            // collected, so the comparison ignores case and spacing.
            AV91WizardGrupoPagoDesc = StringUtil.Trim( StringUtil.Upper( A238WizardGrupoPagoDesc));
            if ( AV16col_GrupoPagoDesc.IndexOf(StringUtil.RTrim( AV91WizardGrupoPagoDesc)) <= 0 )
            {
               AV87Status = 1 ;
               // All missing names are gathered into one message. Example: stored A, B and C with
               // only B in the file give "Debe incluir: A, C", and the suffix added after the loop
               // completes the sentence.
               if ( AV79isExiste )
               {
                  AV83Mensajes = context.GetMessage( "Debe incluir: ", "") + StringUtil.Trim( StringUtil.Upper( A238WizardGrupoPagoDesc));
               }
               else
               {
                  AV83Mensajes = AV83Mensajes + ", " + StringUtil.Trim( StringUtil.Upper( A238WizardGrupoPagoDesc));
               }
               AV79isExiste = false;
            }
            // The cursor is read to the end even after a miss, so the message names every missing
            // group and not just the first.
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( ! AV79isExiste )
         {
            AV83Mensajes += context.GetMessage( " como parte de su catálogo de Grupos de Pago", "");
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Writes each valid item. If the wizard already has a group with the same description, that
      /// group is updated; otherwise a new group is inserted with the next id. Each item's
      /// Resultadomensajes records what changed. A single commit at the end covers all writes of
      /// this step.
      /// </summary>
      protected void S131( )
      {
         /* 'INSERTUPDATEDATA' Routine */
         returnInSub = false;
         /* Using cursor P003N5 */
         pr_default.execute(3, new Object[] {AV95WizardId});
         // P003N5 returns ids in descending order, so the first row holds the wizard's highest
         // WizardGrupoPagoId. With no rows, AV93WizardGrupoPagoId keeps its current value, which
         // is 0 on a new instance, so the first insert gets id 1.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A18WizardId = P003N5_A18WizardId[0];
            A206WizardGrupoPagoId = P003N5_A206WizardGrupoPagoId[0];
            AV93WizardGrupoPagoId = A206WizardGrupoPagoId;
            /* Exit For Each Command */
            if (true) break;
         }
         pr_default.close(3);
         // Walks the result items with a 1-based index from 1 to Count, in spreadsheet row order.
         AV111GXV2 = 1;
         while ( AV111GXV2 <= AV20col_ResultadoProcesamiento.Count )
         {
            AV88unResultado = ((SdtSDTResultadoPersonalizacion)AV20col_ResultadoProcesamiento.Item(AV111GXV2));
            if ( AV88unResultado.gxTpr_Resultadoisok )
            {
               // Splits the data line built in S111 on ';'. GxRegex.Split takes a pattern, but ';'
               // has no special meaning in a regular expression.
               AV21colDatos = GeneXus.Utils.GxRegex.Split(AV88unResultado.gxTpr_Resultadodatoslinea, ";");
               // The reads below use positions up to 17, so shorter lines are skipped silently,
               // with no message and no write.
               if ( AV21colDatos.Count >= 17 )
               {
                  // Positions come from the column constants shared with S111: item 2 is the group
                  // id, item 3 the description, and so on. Item 1, the company, is not used in
                  // this step.
                  AV52Dato_GrupoPagoId = ((string)AV21colDatos.Item(AV24Columna_GrupoPagoId));
                  AV51Dato_GrupoPagoDsc = ((string)AV21colDatos.Item(AV23Columna_GrupoPagoDsc));
                  AV49Dato_DiasAguinaldo = ((string)AV21colDatos.Item(AV22Columna_DiasAguinaldo));
                  AV53Dato_PorcentajePV = ((string)AV21colDatos.Item(AV25Columna_PorcentajePV));
                  AV58Dato_TablaVacacionesID = ((string)AV21colDatos.Item(AV30Columna_TablaVacacionesID));
                  AV57Dato_TablaVacacionesDesc = ((string)AV21colDatos.Item(AV29Columna_TablaVacacionesDesc));
                  AV59Dato_ValorPrestacion01 = ((string)AV21colDatos.Item(AV31Columna_ValorPrestacion01));
                  AV60Dato_ValorPrestacion02 = ((string)AV21colDatos.Item(AV32Columna_ValorPrestacion02));
                  AV61Dato_ValorPrestacion03 = ((string)AV21colDatos.Item(AV33Columna_ValorPrestacion03));
                  AV62Dato_ValorPrestacion04 = ((string)AV21colDatos.Item(AV34Columna_ValorPrestacion04));
                  AV63Dato_ValorPrestacion05 = ((string)AV21colDatos.Item(AV35Columna_ValorPrestacion05));
                  AV64Dato_ValorPrestacion06 = ((string)AV21colDatos.Item(AV36Columna_ValorPrestacion06));
                  AV65Dato_ValorPrestacion07 = ((string)AV21colDatos.Item(AV37Columna_ValorPrestacion07));
                  AV66Dato_ValorPrestacion08 = ((string)AV21colDatos.Item(AV38Columna_ValorPrestacion08));
                  AV67Dato_ValorPrestacion09 = ((string)AV21colDatos.Item(AV39Columna_ValorPrestacion09));
                  AV68Dato_ValorPrestacion10 = ((string)AV21colDatos.Item(AV40Columna_ValorPrestacion10));
                  AV91WizardGrupoPagoDesc = AV51Dato_GrupoPagoDsc;
                  // Values are parsed with '.' as the decimal point and then cast, which drops any
                  // fraction. Example: "15.9" for DiasAguinaldo is stored as 15.
                  AV92WizardGrupoPagoDiasAguinaldo = (short)(NumberUtil.Val( AV49Dato_DiasAguinaldo, "."));
                  AV94WizardGrupoPagoPorcentajePV = (short)(NumberUtil.Val( AV53Dato_PorcentajePV, "."));
                  AV103WizardVacacionId = (long)(NumberUtil.Val( AV58Dato_TablaVacacionesID, "."));
                  AV9WizardVacacionDesc = AV57Dato_TablaVacacionesDesc;
                  AV112GXLvl253 = 0;
                  /* Using cursor P003N6 */
                  pr_default.execute(4, new Object[] {AV95WizardId, AV91WizardGrupoPagoDesc});
                  // Finds this wizard's groups whose description equals the file's upper-cased
                  // text. Each matching row is compared field by field, and a note is appended for
                  // every difference. The row is updated whether or not anything changed.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A238WizardGrupoPagoDesc = P003N6_A238WizardGrupoPagoDesc[0];
                     A18WizardId = P003N6_A18WizardId[0];
                     A239WizardGrupoPagoDiasAguinaldo = P003N6_A239WizardGrupoPagoDiasAguinaldo[0];
                     A237WizardGrupoPagoPorcentajePV = P003N6_A237WizardGrupoPagoPorcentajePV[0];
                     A207WizardVacacionId = P003N6_A207WizardVacacionId[0];
                     n207WizardVacacionId = P003N6_n207WizardVacacionId[0];
                     A206WizardGrupoPagoId = P003N6_A206WizardGrupoPagoId[0];
                     AV112GXLvl253 = 1;
                     // Example: a stored DiasAguinaldo of 15 and a file value of 30 append "Se
                     // actualizó los días de aguinaldo de: <description>: 15 por 30", and 30 is
                     // written.
                     if ( A239WizardGrupoPagoDiasAguinaldo != AV92WizardGrupoPagoDiasAguinaldo )
                     {
                        AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó los días de aguinaldo de: ", "") + StringUtil.Trim( AV91WizardGrupoPagoDesc) + ": " + StringUtil.Trim( StringUtil.Str( (decimal)(A239WizardGrupoPagoDiasAguinaldo), 4, 0)) + context.GetMessage( " por ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV92WizardGrupoPagoDiasAguinaldo), 4, 0));
                        A239WizardGrupoPagoDiasAguinaldo = AV92WizardGrupoPagoDiasAguinaldo;
                     }
                     if ( A237WizardGrupoPagoPorcentajePV != AV94WizardGrupoPagoPorcentajePV )
                     {
                        AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el porcentaje de: ", "") + StringUtil.Trim( AV91WizardGrupoPagoDesc) + ": " + StringUtil.Trim( StringUtil.Str( (decimal)(A237WizardGrupoPagoPorcentajePV), 4, 0)) + context.GetMessage( " por ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV94WizardGrupoPagoPorcentajePV), 4, 0));
                        A237WizardGrupoPagoPorcentajePV = AV94WizardGrupoPagoPorcentajePV;
                     }
                     // The vacation id is compared the same way. Clearing the null flag makes
                     // P003N7 write the new id rather than NULL.
                     if ( A207WizardVacacionId != AV103WizardVacacionId )
                     {
                        AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó la tabla de vacaciones de: ", "") + StringUtil.Trim( AV91WizardGrupoPagoDesc) + ": " + StringUtil.Trim( StringUtil.Str( (decimal)(A207WizardVacacionId), 15, 0)) + context.GetMessage( " por ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV103WizardVacacionId), 15, 0));
                        A207WizardVacacionId = AV103WizardVacacionId;
                        n207WizardVacacionId = false;
                     }
                     // On the update path the item reports the existing group's id as
                     // Resultadonuevoid.
                     AV88unResultado.gxTpr_Resultadonuevoid = A206WizardGrupoPagoId;
                     /* Using cursor P003N7 */
                     pr_default.execute(5, new Object[] {A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId, A18WizardId, A206WizardGrupoPagoId});
                     // The update cursor is closed right after it runs. WizardGrupoPago is then
                     // marked updated in the Default store's smart cache, and the same marking
                     // follows the insert below.
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago");
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  // No group has this description, so a new one is inserted with id
                  // AV93WizardGrupoPagoId + 1. Example: a highest existing id of 7 and two new
                  // descriptions in the file give ids 8 and 9, in row order.
                  if ( AV112GXLvl253 == 0 )
                  {
                     AV93WizardGrupoPagoId = (long)(AV93WizardGrupoPagoId+1);
                     A18WizardId = AV95WizardId;
                     A206WizardGrupoPagoId = AV93WizardGrupoPagoId;
                     A238WizardGrupoPagoDesc = AV91WizardGrupoPagoDesc;
                     A239WizardGrupoPagoDiasAguinaldo = AV92WizardGrupoPagoDiasAguinaldo;
                     A237WizardGrupoPagoPorcentajePV = AV94WizardGrupoPagoPorcentajePV;
                     A207WizardVacacionId = AV103WizardVacacionId;
                     n207WizardVacacionId = false;
                     /* Using cursor P003N8 */
                     pr_default.execute(6, new Object[] {A18WizardId, A206WizardGrupoPagoId, A238WizardGrupoPagoDesc, A239WizardGrupoPagoDiasAguinaldo, A237WizardGrupoPagoPorcentajePV, n207WizardVacacionId, A207WizardVacacionId});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardGrupoPago");
                     // Status 1 on the insert cursor is recorded in Gx_err and Gx_emsg, marks the
                     // row failed and makes the import status 1; only a stored group is reported as added.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        AV87Status = 1;
                        AV88unResultado.gxTpr_Resultadoisok = false;
                        AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + " " + Gx_emsg;
                     }
                     else
                     {
                        // On success the error state is reset, and the item reports the new id
                        // along with an "added" note.
                        context.Gx_err = 0;
                        Gx_emsg = "";
                        AV88unResultado.gxTpr_Resultadonuevoid = AV93WizardGrupoPagoId;
                        AV88unResultado.gxTpr_Resultadomensajes = AV88unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se agregó el Grupo de Pago: ", "") + StringUtil.Trim( AV91WizardGrupoPagoDesc);
                     }
                  }
               }
            }
            AV111GXV2 = (int)(AV111GXV2+1);
         }
         // Commits every update and insert of this step at once. A failed insert marks only its
         // own item and does not stop later rows or this commit.
         context.CommitDataStores( "servicios.ewizardpersonalizagrupopago", pr_default);
      }

      /// <summary>
      /// Runs after the groups are committed. It calls pactualizadatossueldopersona for each
      /// WizardPersona row of the wizard, in WizardPersonaId order, and then commits the data
      /// stores again.
      /// </summary>
      protected void S141( )
      {
         /* 'CHECKFIX' Routine */
         returnInSub = false;
         /* Using cursor P003N9 */
         pr_default.execute(7, new Object[] {AV95WizardId});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A18WizardId = P003N9_A18WizardId[0];
            A23WizardPersonaId = P003N9_A23WizardPersonaId[0];
            // Each call receives this context together with the wizard id and the person id read
            // from the current row.
            new GeneXus.Programs.pactualizadatossueldopersona(context ).execute( AV95WizardId, A23WizardPersonaId) ;
            pr_default.readNext(7);
         }
         pr_default.close(7);
         context.CommitDataStores( "servicios.ewizardpersonalizagrupopago", pr_default);
      }

      /// <summary>
      /// Opens the spreadsheet named by AV85RutaArchivo. A blank or whitespace-only path fails
      /// before Open is tried. An ErrCode above 0 after Open fails with ErrDescription appended to
      /// the message. Both failures set status 1 and returnInSub.
      /// </summary>
      protected void S151( )
      {
         /* 'ADMINISTRARPLANILLA' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV85RutaArchivo))) )
         {
            AV87Status = 1 ;
            AV83Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "") ;
            returnInSub = true;
            if (true) return;
         }
         AV10ArchivoPlanilla.Open(AV85RutaArchivo);
         if ( AV10ArchivoPlanilla.ErrCode > 0 )
         {
            AV87Status = 1 ;
            AV83Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV10ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Checks the session through esesionservicios, passing module id 1 and this program's name.
      /// That call writes AV87Status and AV83Mensajes directly. Only status 0 counts as a valid
      /// session; any other value ends the run with the status and message the call returned.
      /// </summary>
      protected void S161( )
      {
         /* 'COMPRUEBASESION' Routine */
         returnInSub = false;
         AV84ModuloId = 1;
         // AV114Pgmname is set in initialize, which always runs before executePrivate, so the name
         // is filled in by the time of this call.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV86SDTSesion, AV84ModuloId, AV114Pgmname, out  AV87Status, out  AV83Mensajes) ;
         if ( AV87Status == 0 )
         {
            AV82IsSesionOK = true;
         }
         else
         {
            AV82IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Nothing is left to close here, because every cursor is closed right after use in the
      /// subroutines.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every working value and the one-element buffers that the cursors fill. Each
      /// entry point runs it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV20col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV83Mensajes = "";
         // This response object is the one that receives the CORS header in executePrivate.
         AV78HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P003N2_A18WizardId = new long[1] ;
         AV52Dato_GrupoPagoId = "";
         AV51Dato_GrupoPagoDsc = "";
         AV49Dato_DiasAguinaldo = "";
         AV53Dato_PorcentajePV = "";
         AV58Dato_TablaVacacionesID = "";
         AV57Dato_TablaVacacionesDesc = "";
         AV59Dato_ValorPrestacion01 = "";
         AV60Dato_ValorPrestacion02 = "";
         AV61Dato_ValorPrestacion03 = "";
         AV62Dato_ValorPrestacion04 = "";
         AV63Dato_ValorPrestacion05 = "";
         AV64Dato_ValorPrestacion06 = "";
         AV65Dato_ValorPrestacion07 = "";
         AV66Dato_ValorPrestacion08 = "";
         AV67Dato_ValorPrestacion09 = "";
         AV68Dato_ValorPrestacion10 = "";
         // The spreadsheet object is created here but opened only in S151.
         AV10ArchivoPlanilla = new GeneXus.Office.ExcelDocumentI();
         AV50Dato_Empresa = "";
         AV88unResultado = new SdtSDTResultadoPersonalizacion(context);
         // New sets are created on each run, so duplicate detection and coverage only see rows of
         // the current file.
         AV16col_GrupoPagoDesc = new GxSimpleCollection<string>();
         AV17col_GrupoPagoID = new GxSimpleCollection<string>();
         AV18col_IdVacaciones = new GxSimpleCollection<long>();
         P003N3_A207WizardVacacionId = new long[1] ;
         P003N3_n207WizardVacacionId = new bool[] {false} ;
         P003N3_A18WizardId = new long[1] ;
         P003N4_A18WizardId = new long[1] ;
         P003N4_A238WizardGrupoPagoDesc = new string[] {""} ;
         P003N4_A206WizardGrupoPagoId = new long[1] ;
         A238WizardGrupoPagoDesc = "";
         AV91WizardGrupoPagoDesc = "";
         P003N5_A18WizardId = new long[1] ;
         P003N5_A206WizardGrupoPagoId = new long[1] ;
         AV21colDatos = new GxSimpleCollection<string>();
         AV9WizardVacacionDesc = "";
         P003N6_A238WizardGrupoPagoDesc = new string[] {""} ;
         P003N6_A18WizardId = new long[1] ;
         P003N6_A239WizardGrupoPagoDiasAguinaldo = new short[1] ;
         P003N6_A237WizardGrupoPagoPorcentajePV = new short[1] ;
         P003N6_A207WizardVacacionId = new long[1] ;
         P003N6_n207WizardVacacionId = new bool[] {false} ;
         P003N6_A206WizardGrupoPagoId = new long[1] ;
         Gx_emsg = "";
         P003N9_A18WizardId = new long[1] ;
         P003N9_A23WizardPersonaId = new long[1] ;
         AV114Pgmname = "";
         // These providers for the other data stores have no cursors; every query and write in
         // this class goes through pr_default.
         pr_spmodelo = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__datosexternos(),
            new Object[][] {
            }
         );
         // Each inner array lists the output buffers for the cursor at the same index in
         // aewizardpersonalizagrupopago__default. getResults writes row values into element 0 of
         // these arrays, and the subroutines read them after each execute or readNext. Cursors 5
         // and 6 are the UPDATE and the INSERT, which return no rows.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new aewizardpersonalizagrupopago__default(),
            new Object[][] {
                new Object[] {
               P003N2_A18WizardId
               }
               , new Object[] {
               P003N3_A207WizardVacacionId, P003N3_A18WizardId
               }
               , new Object[] {
               P003N4_A18WizardId, P003N4_A238WizardGrupoPagoDesc, P003N4_A206WizardGrupoPagoId
               }
               , new Object[] {
               P003N5_A18WizardId, P003N5_A206WizardGrupoPagoId
               }
               , new Object[] {
               P003N6_A238WizardGrupoPagoDesc, P003N6_A18WizardId, P003N6_A239WizardGrupoPagoDiasAguinaldo, P003N6_A237WizardGrupoPagoPorcentajePV, P003N6_A207WizardVacacionId, P003N6_n207WizardVacacionId, P003N6_A206WizardGrupoPagoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P003N9_A18WizardId, P003N9_A23WizardPersonaId
               }
            }
         );
         // This name is passed to esesionservicios in S161.
         AV114Pgmname = "Servicios.AEWizardPersonalizaGrupoPago";
         AV114Pgmname = "Servicios.AEWizardPersonalizaGrupoPago";
         // The error state starts at 0; only the insert in S131 changes it.
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV114Pgmname ;
      /// <summary>
      /// Status returned to the caller. Each failure path in this class sets it to 1, while S161
      /// copies whatever value the session service returns.
      /// </summary>
      private short AV87Status ;
      /// <summary>
      /// AV106GXLvl22, AV108GXLvl177 and AV112GXLvl253 are found flags for the wizard, vacation id
      /// and description lookups. Each is 0 before its cursor loop and becomes 1 once a row is
      /// read.
      /// </summary>
      private short AV106GXLvl22 ;
      private short AV8Columna_GrupoEmpresarial ;
      private short AV24Columna_GrupoPagoId ;
      private short AV23Columna_GrupoPagoDsc ;
      private short AV22Columna_DiasAguinaldo ;
      private short AV25Columna_PorcentajePV ;
      private short AV30Columna_TablaVacacionesID ;
      private short AV29Columna_TablaVacacionesDesc ;
      private short AV31Columna_ValorPrestacion01 ;
      private short AV32Columna_ValorPrestacion02 ;
      private short AV33Columna_ValorPrestacion03 ;
      private short AV34Columna_ValorPrestacion04 ;
      private short AV35Columna_ValorPrestacion05 ;
      private short AV36Columna_ValorPrestacion06 ;
      private short AV37Columna_ValorPrestacion07 ;
      private short AV38Columna_ValorPrestacion08 ;
      private short AV39Columna_ValorPrestacion09 ;
      private short AV40Columna_ValorPrestacion10 ;
      private short AV108GXLvl177 ;
      private short AV92WizardGrupoPagoDiasAguinaldo ;
      private short AV94WizardGrupoPagoPorcentajePV ;
      private short AV112GXLvl253 ;
      private short A239WizardGrupoPagoDiasAguinaldo ;
      private short A237WizardGrupoPagoPorcentajePV ;
      private short AV84ModuloId ;
      private int AV107GXV1 ;
      private int AV111GXV2 ;
      private int GX_INS40 ;
      private long AV95WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// Current spreadsheet row, starting at 2.
      /// </summary>
      private long AV77Fila ;
      private long AV103WizardVacacionId ;
      private long A207WizardVacacionId ;
      private long A206WizardGrupoPagoId ;
      /// <summary>
      /// Highest group id known for the wizard, loaded in S131 and incremented before each insert.
      /// </summary>
      private long AV93WizardGrupoPagoId ;
      private long A23WizardPersonaId ;
      private bool AV82IsSesionOK ;
      /// <summary>
      /// Set by a subroutine to end the run early. Every caller tests it immediately after the
      /// call.
      /// </summary>
      private bool returnInSub ;
      private bool AV80isHayDatosRepetidos ;
      /// <summary>
      /// Null flag for WizardVacacionId, passed along with the value to P003N7 and P003N8.
      /// </summary>
      private bool n207WizardVacacionId ;
      /// <summary>
      /// Stays true until S121 finds the first stored description that is missing from the file.
      /// </summary>
      private bool AV79isExiste ;
      private string AV85RutaArchivo ;
      private string AV83Mensajes ;
      private string AV52Dato_GrupoPagoId ;
      private string AV51Dato_GrupoPagoDsc ;
      private string AV49Dato_DiasAguinaldo ;
      private string AV53Dato_PorcentajePV ;
      private string AV58Dato_TablaVacacionesID ;
      private string AV57Dato_TablaVacacionesDesc ;
      private string AV59Dato_ValorPrestacion01 ;
      private string AV60Dato_ValorPrestacion02 ;
      private string AV61Dato_ValorPrestacion03 ;
      private string AV62Dato_ValorPrestacion04 ;
      private string AV63Dato_ValorPrestacion05 ;
      private string AV64Dato_ValorPrestacion06 ;
      private string AV65Dato_ValorPrestacion07 ;
      private string AV66Dato_ValorPrestacion08 ;
      private string AV67Dato_ValorPrestacion09 ;
      private string AV68Dato_ValorPrestacion10 ;
      private string AV50Dato_Empresa ;
      private string A238WizardGrupoPagoDesc ;
      private string AV91WizardGrupoPagoDesc ;
      private string AV9WizardVacacionDesc ;
      /// <summary>
      /// Result items returned to the caller, one per spreadsheet row read, in row order.
      /// </summary>
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV20col_ResultadoProcesamiento ;
      private GxHttpResponse AV78HttpResponse ;
      /// <summary>
      /// Upper-cased descriptions, group ids and distinct vacation ids seen in the file. The
      /// duplicate checks and the validation in S121 use them.
      /// </summary>
      private GxSimpleCollection<string> AV16col_GrupoPagoDesc ;
      private GxSimpleCollection<string> AV17col_GrupoPagoID ;
      private GxSimpleCollection<long> AV18col_IdVacaciones ;
      private GxSimpleCollection<string> AV21colDatos ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      private IDataStoreProvider pr_datosexternos ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor of aewizardpersonalizagrupopago__default, addressed by index 0 to 7.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers, named by cursor and column, and registered with pr_default in
      /// initialize.
      /// </summary>
      private long[] P003N2_A18WizardId ;
      private long[] P003N3_A207WizardVacacionId ;
      private bool[] P003N3_n207WizardVacacionId ;
      private long[] P003N3_A18WizardId ;
      private long[] P003N4_A18WizardId ;
      private string[] P003N4_A238WizardGrupoPagoDesc ;
      private long[] P003N4_A206WizardGrupoPagoId ;
      private long[] P003N5_A18WizardId ;
      private long[] P003N5_A206WizardGrupoPagoId ;
      private string[] P003N6_A238WizardGrupoPagoDesc ;
      private long[] P003N6_A18WizardId ;
      private short[] P003N6_A239WizardGrupoPagoDiasAguinaldo ;
      private short[] P003N6_A237WizardGrupoPagoPorcentajePV ;
      private long[] P003N6_A207WizardVacacionId ;
      private bool[] P003N6_n207WizardVacacionId ;
      private long[] P003N6_A206WizardGrupoPagoId ;
      private long[] P003N9_A18WizardId ;
      private long[] P003N9_A23WizardPersonaId ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV86SDTSesion ;
      private GeneXus.Office.ExcelDocumentI AV10ArchivoPlanilla ;
      private SdtSDTResultadoPersonalizacion AV88unResultado ;
   }

   /// <summary>
   /// Defines the eight cursors on the Default store. The index of each entry is the number passed
   /// to pr_default.execute, readNext, getStatus and close.
   /// </summary>
   public class aewizardpersonalizagrupopago__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions 5 and 6 are UpdateCursors for the UPDATE and the INSERT; all other positions
         // read rows.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
       };
     }

     /// <summary>
     /// The definitions are static, so they are built once, on first use, and shared by all
     /// instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
         if ( def == null )
         {
          // P003N2, P003N3, P003N4, P003N5 and P003N9 read with UPDLOCK, so the rows read keep
          // update locks until the transaction ends. P003N6 reads with NOLOCK. P003N5 sorts ids
          // descending so that its first row is the highest, and P003N6 matches the description
          // exactly.
          def= new CursorDef[] {
           new CursorDef("P003N2", "SELECT [WizardId] FROM [Wizard] WITH (UPDLOCK) WHERE [WizardId] = @AV95WizardId ORDER BY [WizardId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV95WizardId",GXType.Int64,15,0)},new int[] {})
          ,new CursorDef("P003N3", "SELECT [WizardVacacionId], [WizardId] FROM [WizardVacacion] WITH (UPDLOCK) WHERE [WizardVacacionId] = @AV103WizardVacacionId ORDER BY [WizardVacacionId]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV103WizardVacacionId",GXType.Int64,15,0)},new int[] {})
          ,new CursorDef("P003N4", "SELECT [WizardId], [WizardGrupoPagoDesc], [WizardGrupoPagoId] FROM [WizardGrupoPago] WITH (UPDLOCK) WHERE [WizardId] = @AV95WizardId ORDER BY [WizardId], [WizardGrupoPagoId]",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV95WizardId",GXType.Int64,15,0)},new int[] {})
          ,new CursorDef("P003N5", "SELECT T1.[WizardId], T1.[WizardGrupoPagoId] FROM ([WizardGrupoPago] T1 WITH (UPDLOCK) INNER JOIN [Wizard] T2 ON T2.[WizardId] = T1.[WizardId]) WHERE T1.[WizardId] = @AV95WizardId ORDER BY T1.[WizardId], T1.[WizardGrupoPagoId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV95WizardId",GXType.Int64,15,0)},new int[] {})
          ,new CursorDef("P003N6", "SELECT [WizardGrupoPagoDesc], [WizardId], [WizardGrupoPagoDiasAguinaldo], [WizardGrupoPagoPorcentajePV], [WizardVacacionId], [WizardGrupoPagoId] FROM [WizardGrupoPago] WITH (NOLOCK) WHERE [WizardId] = @AV95WizardId and [WizardGrupoPagoDesc] = @AV91WizardGrupoPagoDesc ORDER BY [WizardId] DESC, [WizardGrupoPagoDesc], [WizardGrupoPagoId] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV95WizardId",GXType.Int64,15,0) ,new ParDef("AV91WizardGrupoPagoDesc",GXType.VarChar,120,0){Nullable=true}},new int[] {})
          ,new CursorDef("P003N7", "UPDATE [WizardGrupoPago] SET [WizardGrupoPagoDiasAguinaldo]=@WizardGrupoPagoDiasAguinaldo, [WizardGrupoPagoPorcentajePV]=@WizardGrupoPagoPorcentajePV, [WizardVacacionId]=@WizardVacacionId  WHERE [WizardId] = @WizardId AND [WizardGrupoPagoId] = @WizardGrupoPagoId",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("WizardGrupoPagoDiasAguinaldo",GXType.Int16,4,0) ,new ParDef("WizardGrupoPagoPorcentajePV",GXType.Int16,4,0) ,new ParDef("WizardVacacionId",GXType.Int64,15,0){Nullable=true} ,new ParDef("WizardId",GXType.Int64,15,0) ,new ParDef("WizardGrupoPagoId",GXType.Int64,15,0)},new int[] {})
          ,new CursorDef("P003N8", "INSERT INTO [WizardGrupoPago]([WizardId], [WizardGrupoPagoId], [WizardGrupoPagoDesc], [WizardGrupoPagoDiasAguinaldo], [WizardGrupoPagoPorcentajePV], [WizardVacacionId]) VALUES(@WizardId, @WizardGrupoPagoId, @WizardGrupoPagoDesc, @WizardGrupoPagoDiasAguinaldo, @WizardGrupoPagoPorcentajePV, @WizardVacacionId)",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("WizardId",GXType.Int64,15,0) ,new ParDef("WizardGrupoPagoId",GXType.Int64,15,0) ,new ParDef("WizardGrupoPagoDesc",GXType.VarChar,120,0) ,new ParDef("WizardGrupoPagoDiasAguinaldo",GXType.Int16,4,0) ,new ParDef("WizardGrupoPagoPorcentajePV",GXType.Int16,4,0) ,new ParDef("WizardVacacionId",GXType.Int64,15,0){Nullable=true}},new int[] {})
          ,new CursorDef("P003N9", "SELECT [WizardId], [WizardPersonaId] FROM [WizardPersona] WITH (UPDLOCK) WHERE [WizardId] = @AV95WizardId ORDER BY [WizardId], [WizardPersonaId]",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("AV95WizardId",GXType.Int64,15,0)},new int[] {})
          };
         }
     }

     /// <summary>
     /// Copies the current row into the buffers registered in initialize, with columns numbered
     /// from 1. Cursors 5 and 6 need no case because they return no rows.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 return;
              case 1 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
              case 2 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((long[]) buf[2])[0] = rslt.getLong(3);
                 return;
              case 3 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
              // For P003N6, buf[5] records whether column 5, WizardVacacionId, was NULL; it is
              // read right after getLong on the same column.
              case 4 :
                 ((string[]) buf[0])[0] = rslt.getVarchar(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((short[]) buf[3])[0] = rslt.getShort(4);
                 ((long[]) buf[4])[0] = rslt.getLong(5);
                 ((bool[]) buf[5])[0] = rslt.wasNull(5);
                 ((long[]) buf[6])[0] = rslt.getLong(6);
                 return;
              case 7 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
        }
     }
  }

  /// <summary>
  /// Helper for the SPModelo store. It defines no cursors: getCursors returns an empty array and
  /// getResults does nothing.
  /// </summary>
  public class aewizardpersonalizagrupopago__spmodelo : DataStoreHelperBase, IDataStoreHelper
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
  /// Same empty pattern for the TEST store, paired with pr_test.
  /// </summary>
  public class aewizardpersonalizagrupopago__test : DataStoreHelperBase, IDataStoreHelper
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
  /// Same empty pattern for the BovedaFiscal store, paired with pr_bovedafiscal.
  /// </summary>
  public class aewizardpersonalizagrupopago__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
  /// Same empty pattern for the DataStore3 store, paired with pr_datastore3.
  /// </summary>
  public class aewizardpersonalizagrupopago__datastore3 : DataStoreHelperBase, IDataStoreHelper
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
  /// Same empty pattern for the DataStore2 store, paired with pr_datastore2.
  /// </summary>
  public class aewizardpersonalizagrupopago__datastore2 : DataStoreHelperBase, IDataStoreHelper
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
  /// Same empty pattern for the AzureBovedaF store, paired with pr_azurebovedaf.
  /// </summary>
  public class aewizardpersonalizagrupopago__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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
  /// Same empty pattern for the DatosExternos store, paired with pr_datosexternos.
  /// </summary>
  public class aewizardpersonalizagrupopago__datosexternos : DataStoreHelperBase, IDataStoreHelper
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

}
