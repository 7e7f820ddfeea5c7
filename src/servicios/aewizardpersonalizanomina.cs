/*
 * Imports WizardNomina records for one wizard from a spreadsheet and returns a per-row result
 * collection, a status and a message. execute, executeUdp, or executeSubmit on the thread pool
 * leads into executePrivate, which runs fixed steps. S151 checks the session, S141 opens the
 * sheet, cursor P002X2 confirms the wizard, S111 reads and checks rows, S121 validates them and
 * resolves IDs, and S131 updates or inserts. These steps share state through instance fields,
 * chiefly the result collection, AV44Status and returnInSub, which a step sets so its caller
 * stops. The helper classes at the end supply the SQL for the default data store; the other seven
 * declare no cursors.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios {
   public class aewizardpersonalizanomina : GXProcedure {
      /// <summary>
      /// Builds its own GxContext and loads the data stores, then sets IsMain so that cleanup()
      /// later closes the connections this instance opened.
      /// </summary>
      public aewizardpersonalizanomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Reuses the caller's context without loading data stores again. IsMain stays false, so
      /// cleanup() commits but leaves the shared connections open.
      /// </summary>
      public aewizardpersonalizanomina( IGxContext context )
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

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Inputs are copied into fields because the subroutines read them
      /// from there, and the outputs are read back from the same fields after executePrivate
      /// returns. initialize() runs after these copies and replaces the result collection and the
      /// message with fresh ones.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV43SDTSesion = aP0_SDTSesion;
         this.AV47WizardId = aP1_WizardId;
         this.AV42RutaArchivo = aP2_RutaArchivo;
         this.AV11col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV44Status = 0 ;
         this.AV38Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV11col_ResultadoProcesamiento;
         aP4_Status=this.AV44Status;
         aP5_Mensajes=this.AV38Mensajes;
      }

      /// <summary>
      /// Works like execute, but the message comes back as the return value, taken from
      /// AV38Mensajes. The out target for the message is the instance field aP5_Mensajes.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV38Mensajes ;
      }

      /// <summary>
      /// Runs the import on a thread-pool thread through a separate instance built with the
      /// parameterless constructor. That instance gets its own context and, through IsMain, closes
      /// its own connections. The caller does not wait for the work to finish.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizanomina objaewizardpersonalizanomina;
         objaewizardpersonalizanomina = new aewizardpersonalizanomina();
         objaewizardpersonalizanomina.AV43SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizanomina.AV47WizardId = aP1_WizardId;
         objaewizardpersonalizanomina.AV42RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizanomina.AV11col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizanomina.AV44Status = 0 ;
         objaewizardpersonalizanomina.AV38Mensajes = "" ;
         // The new instance's context receives the calling context before initialize() builds the
         // data store providers on it.
         objaewizardpersonalizanomina.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizanomina.initialize();
         // executePrivateCatch receives the new instance as its state object and runs
         // executePrivate on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardpersonalizanomina);
         aP3_col_ResultadoProcesamiento=this.AV11col_ResultadoProcesamiento;
         aP4_Status=this.AV44Status;
         aP5_Mensajes=this.AV38Mensajes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizanomina)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the "Design" source, then rethrows it unchanged.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the whole import in a fixed order: session check, open the sheet, check that the
      /// wizard exists, read and validate the rows, and only then write the records. Every early exit
      /// goes through cleanup(), which commits and closes.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas */
         if ( ! context.isAjaxRequest( ) )
         {
            // Outside Ajax requests the response gets a wildcard Access-Control-Allow-Origin
            // header, so pages from any origin can read the result.
            AV34HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Status starts at 0. The session check can put any nonzero value returned by its service
         // here, and every later failing step sets 1.
         AV44Status = 0 ;
         AV38Mensajes = "" ;
         AV37IsSesionOK = false ;
         // S151 must run first. Its call overwrites AV44Status and AV38Mensajes with the session
         // result, so a failed session ends the run carrying that call's own status and message.
         S151( ) ;
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         if ( AV37IsSesionOK )
         {
            // S141 leaves AV8ArchivoPlanilla open for S111 to read. A blank path or an open error
            // ends the run with status 1 and a message.
            S141( ) ;
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // AV58GXLvl23 stays 0 when P002X2 returns no row, meaning the wizard does not exist.
            AV58GXLvl23 = 0;
            /* Using cursor P002X2 */
            pr_default.execute(0, new Object[] {AV47WizardId});
            // The loop stops when getStatus returns 101. Its body breaks after the first row, so
            // it only tests whether any row matched.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P002X2_A18WizardId[0];
               AV58GXLvl23 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // P002X2 reads WITH (UPDLOCK), so the lock on the Wizard row is held until the
            // transaction commits, even after this close.
            pr_default.close(0);
            // This check runs before S111, so no row is read or written under a WizardId that
            // does not exist.
            if ( AV58GXLvl23 == 0 )
            {
               AV44Status = 1 ;
               AV38Mensajes = context.GetMessage( "No se encontró el Wizard para impactar las nóminas", "");
               this.cleanup();
               if (true) return;
            }
            // S111 reads every row and then calls S121 and S131 itself. Any abort in them reaches
            // here through returnInSub.
            S111( ) ;
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         // Normal end: cleanup() commits, closes the connections when IsMain is set, and exits.
         this.cleanup();
      }

      /// <summary>
      /// Reads data rows from row 2 until the first row whose column-2 cell is blank, building one
      /// result per row. Resultadodatoslinea holds the seven cell values, each followed by ';',
      /// e.g. "G1;N01;DESC;RFC1;P1;J1;SI;". The sheet columns are numbered 1 to 7 and the split
      /// collection read later is 1-based. So the same column numbers index that string directly:
      /// item 2 is the code and item 7 is Sindicalizado. A row with an empty value is marked failed
      /// without stopping the import, while any duplicate stops it in S121.
      /// </summary>
      protected void S111( )
      {
         /* 'IMPACTA_NOMINAS' Routine */
         returnInSub = false;
         // Columns 1 to 7 give the sheet's layout. Column 1 is read but never checked.
         AV50Columna_GrupoEmpresa = 1;
         AV14ColumnaNominaCod = 2;
         AV15ColumnaNominaDesc = 3;
         AV20ColumnaRFCEmisor = 4;
         AV16ColumnaPeriodicidad = 5;
         AV13ColumnaJornada = 6;
         AV21ColumnaSindicalizado = 7;
         // Numbers 8 to 10 are not sheet columns. They are positions in Resultadodatoslinea where
         // S121 appends RazonSocialID, PeriodicidadPagoId and TipoJornadaId.
         AV18ColumnaRazonSocial_ID = 8;
         AV17ColumnaPeriodicidad_ID = 9;
         AV22ColumnaTipoJornada_ID = 10;
         AV24Dato_NominaCod = "";
         AV25Dato_NominaDesc = "";
         AV29Dato_RFCEmisor = "";
         AV26Dato_Periodicidad = "";
         AV23Dato_Jornada = "";
         AV30Dato_Sindicalizado = "";
         // Only the result collection is cleared here. AV53colNominasSDT and AV9col_NominasCod
         // start empty from initialize(), so duplicates are detected within a single run.
         AV11col_ResultadoProcesamiento.Clear();
         AV36isHayDatosRepetidos = false;
         /* Start For Each Line of the Excel */
         AV33Fila = 2;
         // The first code cell is read before the loop so the while test can stop at once on an
         // empty sheet. The body then reads the next row's code at its end.
         AV24Dato_NominaCod = AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV14ColumnaNominaCod, 1, 1).Text;
         // Ends at the first blank code cell, so rows after a gap are never read. Example: codes
         // in rows 2 to 5 with row 6 blank give four results, with Resultadoid 2 to 5.
         while ( StringUtil.Len( StringUtil.RTrim( AV24Dato_NominaCod)) > 0 )
         {
            // The company value is kept only as text in the result line. It is not upper-cased,
            // validated or written to the database.
            AV51Dato_Empresa = AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV50Columna_GrupoEmpresa, 1, 1).Text;
            // Values are trimmed and upper-cased, so the duplicate checks, the SI/NO test and the
            // comparison against stored rows ignore case and surrounding spaces.
            AV24Dato_NominaCod = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV14ColumnaNominaCod, 1, 1).Text));
            AV25Dato_NominaDesc = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV15ColumnaNominaDesc, 1, 1).Text));
            AV29Dato_RFCEmisor = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV20ColumnaRFCEmisor, 1, 1).Text));
            AV26Dato_Periodicidad = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV16ColumnaPeriodicidad, 1, 1).Text));
            AV23Dato_Jornada = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV13ColumnaJornada, 1, 1).Text));
            AV30Dato_Sindicalizado = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV21ColumnaSindicalizado, 1, 1).Text));
            AV46unResultado = new SdtSDTResultadoPersonalizacion(context);
            // Resultadoid is the sheet row number, and the messages in S121 quote it to point back
            // to the row.
            AV46unResultado.gxTpr_Resultadoid = AV33Fila;
            // The ';' after the seventh value matters. S121 appends the first resolved ID straight
            // after it, so that ID lands in position 8.
            AV46unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV51Dato_Empresa) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea += StringUtil.Trim( AV24Dato_NominaCod) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea += StringUtil.Trim( AV25Dato_NominaDesc) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea += StringUtil.Trim( AV29Dato_RFCEmisor) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea += StringUtil.Trim( AV26Dato_Periodicidad) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea += StringUtil.Trim( AV23Dato_Jornada) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea += StringUtil.Trim( AV30Dato_Sindicalizado) + ";";
            // Each row starts as OK, and any check below can clear the flag. S121 and S131 both
            // skip rows whose flag is false.
            AV46unResultado.gxTpr_Resultadoisok = true;
            // An empty value only marks this row. It sets neither AV44Status nor the duplicate
            // flag, so S131 can still write the other rows.
            if ( ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV24Dato_NominaCod))) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV25Dato_NominaDesc))) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV29Dato_RFCEmisor))) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV26Dato_Periodicidad)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV23Dato_Jornada)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV30Dato_Sindicalizado)) == 0 ) )
            {
               AV46unResultado.gxTpr_Resultadoisok = false;
               // The message is assigned, not appended, so a duplicate found below on the same row
               // replaces it.
               AV46unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Fila), 15, 0));
            }
            // The (description, RFC) pair is one uniqueness key. The code is checked separately
            // below.
            AV52UnaNomina = new SdtSDTCatalogoDato(context);
            AV52UnaNomina.gxTpr_Catalogonombre = AV25Dato_NominaDesc;
            AV52UnaNomina.gxTpr_Razonsocial = AV29Dato_RFCEmisor;
            AV55isNominaYaAgregada = false;
            AV59GXV1 = 1;
            // Linear scan over the pairs seen so far. The collection is 1-based, so the index runs
            // from 1 to Count.
            while ( AV59GXV1 <= AV53colNominasSDT.Count )
            {
               AV54unDatoAux = ((SdtSDTCatalogoDato)AV53colNominasSDT.Item(AV59GXV1));
               if ( ( StringUtil.StrCmp(AV54unDatoAux.gxTpr_Catalogonombre, AV52UnaNomina.gxTpr_Catalogonombre) == 0 ) && ( StringUtil.StrCmp(AV54unDatoAux.gxTpr_Razonsocial, AV52UnaNomina.gxTpr_Razonsocial) == 0 ) )
               {
                  AV55isNominaYaAgregada = true;
                  AV36isHayDatosRepetidos = true;
                  AV46unResultado.gxTpr_Resultadoisok = false;
                  // The message names the current, later row. The earlier row with the same pair
                  // stays OK, and the import is stopped through AV36isHayDatosRepetidos.
                  AV46unResultado.gxTpr_Resultadomensajes = context.GetMessage( "La descripción y RFC de la nómina:", "") + AV25Dato_NominaDesc + context.GetMessage( " se encuentra repetida en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Fila), 15, 0));
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV59GXV1 = (int)(AV59GXV1+1);
            }
            // Only first occurrences are recorded, so each pair appears once in AV53colNominasSDT.
            if ( ! AV55isNominaYaAgregada )
            {
               AV53colNominasSDT.Add(AV52UnaNomina, 0);
            }
            // IndexOf returns a 1-based position, and 0 when the code has not been seen yet, hence
            // the > 0 test.
            if ( AV9col_NominasCod.IndexOf(StringUtil.RTrim( AV24Dato_NominaCod)) > 0 )
            {
               AV36isHayDatosRepetidos = true;
               AV46unResultado.gxTpr_Resultadoisok = false;
               // This assignment replaces any earlier message on the row, including the
               // pair-duplicate one.
               AV46unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El código de la nómina:", "") + AV24Dato_NominaCod + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Fila), 15, 0));
            }
            else
            {
               AV9col_NominasCod.Add(AV24Dato_NominaCod, 0);
            }
            // The next row's code is read before this result is added. The result object already
            // holds its own values, so the order does not change it.
            AV33Fila = (long)(AV33Fila+1);
            AV24Dato_NominaCod = AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV14ColumnaNominaCod, 1, 1).Text;
            AV11col_ResultadoProcesamiento.Add(AV46unResultado, 0);
         }
         /* End For Each Line */
         AV8ArchivoPlanilla.Close();
         // S121 stops the import on any duplicate or failed lookup, and only when it passes does
         // S131 touch the database. The spreadsheet is already closed at this point.
         S121( ) ;
         if ( returnInSub )
         {
            return;
         }
         S131( ) ;
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Any duplicate found by S111 aborts at once with status 1, before any lookup. The details
      /// are then only in the per-row messages, and AV38Mensajes keeps its earlier value. Otherwise
      /// each OK row's values are split back out of Resultadodatoslinea, Sindicalizado is checked,
      /// and three lookups turn the RFC, periodicity and jornada texts into IDs appended to the
      /// line. Messages here are appended, so a single row can report several problems.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDA_COLUMNAS' Routine */
         returnInSub = false;
         if ( AV36isHayDatosRepetidos )
         {
            AV44Status = 1;
            returnInSub = true;
            if (true) return;
         }
         AV60GXV2 = 1;
         while ( AV60GXV2 <= AV11col_ResultadoProcesamiento.Count )
         {
            AV46unResultado = ((SdtSDTResultadoPersonalizacion)AV11col_ResultadoProcesamiento.Item(AV60GXV2));
            if ( AV46unResultado.gxTpr_Resultadoisok )
            {
               AV12colDatos = GxRegex.Split(AV46unResultado.gxTpr_Resultadodatoslinea,";");
               if ( AV12colDatos.Count >= 7 )
               {
                  AV24Dato_NominaCod = ((string)AV12colDatos.Item((int)(AV14ColumnaNominaCod)));
                  AV25Dato_NominaDesc = ((string)AV12colDatos.Item((int)(AV15ColumnaNominaDesc)));
                  AV29Dato_RFCEmisor = ((string)AV12colDatos.Item((int)(AV20ColumnaRFCEmisor)));
                  AV26Dato_Periodicidad = ((string)AV12colDatos.Item((int)(AV16ColumnaPeriodicidad)));
                  AV23Dato_Jornada = ((string)AV12colDatos.Item((int)(AV13ColumnaJornada)));
                  AV30Dato_Sindicalizado = ((string)AV12colDatos.Item((int)(AV21ColumnaSindicalizado)));
                  // The comparison is against the texts GetMessage returns for "SI" and "NO". The
                  // value was upper-cased in S111, so "si" in the sheet passes.
                  if ( ( StringUtil.StrCmp(AV30Dato_Sindicalizado, context.GetMessage( "SI", "")) != 0 ) && ( StringUtil.StrCmp(AV30Dato_Sindicalizado, context.GetMessage( "NO", "")) != 0 ) )
                  {
                     // A Sindicalizado failure marks the row and the import, but the lookups below
                     // still run, so all of the row's problems are reported together.
                     AV44Status = 1;
                     AV46unResultado.gxTpr_Resultadoisok = false;
                     AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Los valores para la columna Sindicalizado debe ser SI o NO en Fila:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV46unResultado.gxTpr_Resultadoid), 15, 0));
                  }
                  AV41RazonSocialID = 0;
                  // Each lookup returns 0 when nothing matches, and 0 is treated as "not found".
                  new GeneXus.Programs.pgetrazonsocialxrfc(context ).execute(  AV29Dato_RFCEmisor, out  AV41RazonSocialID) ;
                  if ( 0 == AV41RazonSocialID )
                  {
                     AV44Status = 1;
                     AV46unResultado.gxTpr_Resultadoisok = false;
                     AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No Existe la Razon Social con RFC:", "") + StringUtil.Trim( AV29Dato_RFCEmisor) + context.GetMessage( " en Fila: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV46unResultado.gxTpr_Resultadoid), 15, 0));
                  }
                  else
                  {
                     // Appends the ID with a trailing ';' in position 8. Example:
                     // "G1;N01;DESC;RFC1;P1;J1;SI;" becomes "G1;N01;DESC;RFC1;P1;J1;SI;15;".
                     AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( StringUtil.Str( (decimal)(AV41RazonSocialID), 15, 0)) + ";";
                  }
                  AV40PeriodicidadPagoId = 0;
                  new GeneXus.Programs.pgetperiodicidadid(context ).execute(  AV26Dato_Periodicidad, out  AV40PeriodicidadPagoId) ;
                  if ( 0 == AV40PeriodicidadPagoId )
                  {
                     AV44Status = 1;
                     AV46unResultado.gxTpr_Resultadoisok = false;
                     AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No Existe la periodicidad de pago :", "") + StringUtil.Trim( AV26Dato_Periodicidad) + context.GetMessage( " en Fila: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV46unResultado.gxTpr_Resultadoid), 15, 0));
                  }
                  else
                  {
                     // Lands in position 9 when RazonSocialID was found. Otherwise it shifts to
                     // position 8, but the row is already failed and status 1 keeps S131 from
                     // running.
                     AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( StringUtil.Str( (decimal)(AV40PeriodicidadPagoId), 15, 0)) + ";";
                  }
                  AV45TipoJornadaId = 0;
                  new GeneXus.Programs.pgettipojornadaid(context ).execute(  AV23Dato_Jornada, out  AV45TipoJornadaId) ;
                  if ( 0 == AV45TipoJornadaId )
                  {
                     AV44Status = 1;
                     AV46unResultado.gxTpr_Resultadoisok = false;
                     AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No Existe el tipo de jornada :", "") + StringUtil.Trim( AV23Dato_Jornada) + context.GetMessage( " en Fila: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV46unResultado.gxTpr_Resultadoid), 15, 0));
                  }
                  else
                  {
                     // The last ID has no trailing ';', so a fully resolved line splits into ten
                     // parts: the seven values, then IDs at 8, 9 and 10. Example:
                     // "G1;N01;DESC;RFC1;P1;J1;SI;15;3;2".
                     AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( StringUtil.Str( (decimal)(AV45TipoJornadaId), 15, 0));
                  }
               }
            }
            AV60GXV2 = (int)(AV60GXV2+1);
         }
         // A single failed row stops the whole write. S111 returns on returnInSub, and
         // executePrivate goes to cleanup() without S131 ever running.
         if ( AV44Status == 1 )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Writes every OK row. It reads the highest WizardNominaId for the wizard first. For each
      /// row it then looks for WizardNomina rows with the same wizard, RazonSocialID,
      /// PeriodicidadPagoId, TipoJornadaId and Sindicalizado flag. A match gets the sheet's code
      /// and description; with no match a new row is inserted under the next ID. Code and
      /// description are not part of the match, so a sheet row can rename an existing record.
      /// </summary>
      protected void S131( )
      {
         /* 'CALCULA_OBTENER_ID' Routine */
         returnInSub = false;
         /* Using cursor P002X3 */
         pr_default.execute(1, new Object[] {AV47WizardId});
         // P002X3 is TOP 1 ordered by WizardNominaId descending, so this reads the current
         // maximum. If the wizard has no rows, AV48WizardNominaId keeps its value, 0 in a new
         // instance, and the first inserted ID is 1.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18WizardId = P002X3_A18WizardId[0];
            A22WizardNominaId = P002X3_A22WizardNominaId[0];
            AV48WizardNominaId = A22WizardNominaId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         AV62GXV3 = 1;
         while ( AV62GXV3 <= AV11col_ResultadoProcesamiento.Count )
         {
            AV46unResultado = ((SdtSDTResultadoPersonalizacion)AV11col_ResultadoProcesamiento.Item(AV62GXV3));
            if ( AV46unResultado.gxTpr_Resultadoisok )
            {
               AV12colDatos = GxRegex.Split(AV46unResultado.gxTpr_Resultadodatoslinea,";");
               // Nine or more parts means S121 appended the IDs. A fully resolved line has ten.
               if ( AV12colDatos.Count >= 9 )
               {
                  AV24Dato_NominaCod = ((string)AV12colDatos.Item((int)(AV14ColumnaNominaCod)));
                  AV25Dato_NominaDesc = ((string)AV12colDatos.Item((int)(AV15ColumnaNominaDesc)));
                  AV29Dato_RFCEmisor = ((string)AV12colDatos.Item((int)(AV20ColumnaRFCEmisor)));
                  AV26Dato_Periodicidad = ((string)AV12colDatos.Item((int)(AV16ColumnaPeriodicidad)));
                  AV23Dato_Jornada = ((string)AV12colDatos.Item((int)(AV13ColumnaJornada)));
                  AV30Dato_Sindicalizado = ((string)AV12colDatos.Item((int)(AV21ColumnaSindicalizado)));
                  AV28Dato_RazonSocialId = ((string)AV12colDatos.Item((int)(AV18ColumnaRazonSocial_ID)));
                  AV27Dato_PeriodicidadPagoId = ((string)AV12colDatos.Item((int)(AV17ColumnaPeriodicidad_ID)));
                  AV31Dato_TipoJornadaId = ((string)AV12colDatos.Item((int)(AV22ColumnaTipoJornada_ID)));
                  // The IDs come back as text from the line and are parsed with '.' as the decimal
                  // separator.
                  AV41RazonSocialID = (long)(NumberUtil.Val( AV28Dato_RazonSocialId, "."));
                  AV40PeriodicidadPagoId = (long)(NumberUtil.Val( AV27Dato_PeriodicidadPagoId, "."));
                  AV45TipoJornadaId = (long)(NumberUtil.Val( AV31Dato_TipoJornadaId, "."));
                  // Only the value equal to the "SI" text becomes true. S121 has already failed
                  // any row holding something other than SI or NO.
                  AV49WizardNominaSindicalizado = StringUtil.StrCmp(AV30Dato_Sindicalizado, context.GetMessage( "SI", "")) == 0;
                  // AV63GXLvl237 stays 0 when no existing row matches, and that selects the insert
                  // branch below.
                  AV63GXLvl237 = 0;
                  /* Using cursor P002X4 */
                  pr_default.execute(2, new Object[] {AV47WizardId, AV41RazonSocialID, AV40PeriodicidadPagoId, AV45TipoJornadaId, AV49WizardNominaSindicalizado});
                  // Every matching row is visited, not just the first, since readNext advances at
                  // the end of the body. With several matches, each gets the sheet's code and
                  // description, and Resultadonuevoid ends as the last match's ID.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A151WizardNominaSindicalizado = P002X4_A151WizardNominaSindicalizado[0];
                     A197TipoJornadaId = P002X4_A197TipoJornadaId[0];
                     n197TipoJornadaId = P002X4_n197TipoJornadaId[0];
                     A10PeriodicidadPagoId = P002X4_A10PeriodicidadPagoId[0];
                     n10PeriodicidadPagoId = P002X4_n10PeriodicidadPagoId[0];
                     A11RazonSocialID = P002X4_A11RazonSocialID[0];
                     n11RazonSocialID = P002X4_n11RazonSocialID[0];
                     A18WizardId = P002X4_A18WizardId[0];
                     A137WizardNominaCod = P002X4_A137WizardNominaCod[0];
                     A138WizardNominaDesc = P002X4_A138WizardNominaDesc[0];
                     A22WizardNominaId = P002X4_A22WizardNominaId[0];
                     AV63GXLvl237 = 1;
                     // The stored code comes from a fixed-width NChar(20) column and may hold
                     // padding or lower case, so it is trimmed and upper-cased before comparing.
                     // Only a real difference adds an update message.
                     if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( A137WizardNominaCod)), AV24Dato_NominaCod) != 0 )
                     {
                        AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el codigo de Nómina : ", "") + StringUtil.Trim( A137WizardNominaCod) + context.GetMessage( " por ", "") + StringUtil.Trim( AV24Dato_NominaCod);
                        A137WizardNominaCod = AV24Dato_NominaCod;
                     }
                     if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( A138WizardNominaDesc)), AV25Dato_NominaDesc) != 0 )
                     {
                        AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó la descripción de Nómina : ", "") + StringUtil.Trim( A138WizardNominaDesc) + context.GetMessage( " por ", "") + StringUtil.Trim( AV25Dato_NominaDesc);
                        A138WizardNominaDesc = AV25Dato_NominaDesc;
                     }
                     // The UPDATE that follows runs for every match, even when neither value
                     // changed, keyed by WizardId and WizardNominaId.
                     AV46unResultado.gxTpr_Resultadonuevoid = A22WizardNominaId;
                     /* Using cursor P002X5 */
                     pr_default.execute(3, new Object[] {A137WizardNominaCod, A138WizardNominaDesc, A18WizardId, A22WizardNominaId});
                     pr_default.close(3);
                     // Tells the default data store's smart cache that WizardNomina has changed.
                     dsDefault.SmartCacheProvider.SetUpdated("WizardNomina") ;
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  if ( AV63GXLvl237 == 0 )
                  {
                     // New IDs continue from the maximum read by P002X3: with a maximum of 7, two
                     // inserted rows get 8 and 9. The counter advances before the insert, so a
                     // failed insert still uses up its ID.
                     AV48WizardNominaId = (long)(AV48WizardNominaId+1);
                     A18WizardId = AV47WizardId;
                     A22WizardNominaId = AV48WizardNominaId;
                     A137WizardNominaCod = AV24Dato_NominaCod;
                     A138WizardNominaDesc = AV25Dato_NominaDesc;
                     A11RazonSocialID = AV41RazonSocialID;
                     // The n-flags set to false mark each nullable ID as present, so the insert
                     // writes the value instead of NULL.
                     n11RazonSocialID = false;
                     // WizardNominaPeriodicidad is written empty. The periodicity is stored only
                     // as PeriodicidadPagoId.
                     A139WizardNominaPeriodicidad = "";
                     A10PeriodicidadPagoId = AV40PeriodicidadPagoId;
                     n10PeriodicidadPagoId = false;
                     A151WizardNominaSindicalizado = AV49WizardNominaSindicalizado;
                     A197TipoJornadaId = AV45TipoJornadaId;
                     n197TipoJornadaId = false;
                     /* Using cursor P002X6 */
                     pr_default.execute(4, new Object[] {A18WizardId, A22WizardNominaId, A137WizardNominaCod, A138WizardNominaDesc, n11RazonSocialID, A11RazonSocialID, A139WizardNominaPeriodicidad, n10PeriodicidadPagoId, A10PeriodicidadPagoId, A151WizardNominaSindicalizado, n197TipoJornadaId, A197TipoJornadaId});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardNomina") ;
                     // Status 1 on the insert cursor sets the context error and message. The row is
                     // then marked failed and the import status becomes 1.
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        AV44Status = 1;
                        AV46unResultado.gxTpr_Resultadoisok = false;
                        AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + " " + Gx_emsg;
                     }
                     else
                     {
                        // On success the row reports its new ID in Resultadonuevoid and names the
                        // added record.
                        context.Gx_err = 0;
                        Gx_emsg = "";
                        AV46unResultado.gxTpr_Resultadonuevoid = AV48WizardNominaId;
                        AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se agregó la nómina: ", "") + StringUtil.Trim( AV25Dato_NominaDesc);
                     }
                  }
               }
            }
            AV62GXV3 = (int)(AV62GXV3+1);
         }
         // One commit covers all updates and inserts of this run. A row whose insert failed does
         // not undo the others.
         context.CommitDataStores("servicios.ewizardpersonalizanomina",pr_default);
      }

      /// <summary>
      /// Fails with status 1 and a message when the path is blank or the file cannot be opened.
      /// Otherwise it leaves AV8ArchivoPlanilla open for S111.
      /// </summary>
      protected void S141( )
      {
         /* 'LEE_PLANILLA' Routine */
         returnInSub = false;
         if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV42RutaArchivo))) == 0 )
         {
            AV44Status = 1;
            AV38Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         AV8ArchivoPlanilla.Open(AV42RutaArchivo);
         // An ErrCode above 0 is treated as an open failure, and ErrDescription is added to the
         // message.
         if ( AV8ArchivoPlanilla.ErrCode > 0 )
         {
            AV44Status = 1;
            AV38Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Passes the session, AV39ModuloId 1 and the program name set in initialize() to the session
      /// service. The service writes AV44Status and AV38Mensajes directly, and only 0 counts as a
      /// valid session. Any other status ends the run with that status and message unchanged.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDA_SESION' Routine */
         returnInSub = false;
         AV39ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV43SDTSesion,  AV39ModuloId,  AV64Pgmname, out  AV44Status, out  AV38Mensajes) ;
         if ( AV44Status == 0 )
         {
            AV37IsSesionOK = true;
         }
         else
         {
            AV37IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Called on every exit path of executePrivate. Connections are closed only when this
      /// instance created its own context, then exitApplication() ends the run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.ewizardpersonalizanomina",pr_default);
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
      /// Must run before executePrivate. It creates the spreadsheet object, the HTTP response, the
      /// collections, the cursor receive buffers and the data store providers, and sets AV64Pgmname
      /// for the session check. It also replaces AV11col_ResultadoProcesamiento and AV38Mensajes,
      /// so values put there before the call are lost.
      /// </summary>
      public override void initialize( )
      {
         AV11col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV38Mensajes = "";
         AV34HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         // Each cursor column gets a one-element array. getResults in the default helper writes
         // the current row into element 0, and the loops read it from there.
         P002X2_A18WizardId = new long[1] ;
         AV24Dato_NominaCod = "";
         AV25Dato_NominaDesc = "";
         AV29Dato_RFCEmisor = "";
         AV26Dato_Periodicidad = "";
         AV23Dato_Jornada = "";
         AV30Dato_Sindicalizado = "";
         AV8ArchivoPlanilla = new ExcelDocumentI();
         AV51Dato_Empresa = "";
         AV46unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV52UnaNomina = new SdtSDTCatalogoDato(context);
         AV53colNominasSDT = new GXBaseCollection<SdtSDTCatalogoDato>( context, "SDTCatalogoDato", "PredictiveSetup");
         AV54unDatoAux = new SdtSDTCatalogoDato(context);
         AV9col_NominasCod = new GxSimpleCollection<string>();
         AV12colDatos = new GxSimpleCollection<string>();
         P002X3_A18WizardId = new long[1] ;
         P002X3_A22WizardNominaId = new long[1] ;
         AV28Dato_RazonSocialId = "";
         AV27Dato_PeriodicidadPagoId = "";
         AV31Dato_TipoJornadaId = "";
         P002X4_A151WizardNominaSindicalizado = new bool[] {false} ;
         P002X4_A197TipoJornadaId = new long[1] ;
         P002X4_n197TipoJornadaId = new bool[] {false} ;
         P002X4_A10PeriodicidadPagoId = new long[1] ;
         P002X4_n10PeriodicidadPagoId = new bool[] {false} ;
         P002X4_A11RazonSocialID = new long[1] ;
         P002X4_n11RazonSocialID = new bool[] {false} ;
         P002X4_A18WizardId = new long[1] ;
         P002X4_A137WizardNominaCod = new string[] {""} ;
         P002X4_A138WizardNominaDesc = new string[] {""} ;
         P002X4_A22WizardNominaId = new long[1] ;
         A137WizardNominaCod = "";
         A138WizardNominaDesc = "";
         A139WizardNominaPeriodicidad = "";
         Gx_emsg = "";
         AV64Pgmname = "";
         // This provider and the six after it register no cursors, so only pr_default runs SQL.
         pr_spmodelo = new DataStoreProvider(context, new aewizardpersonalizanomina__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new aewizardpersonalizanomina__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new aewizardpersonalizanomina__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new aewizardpersonalizanomina__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new aewizardpersonalizanomina__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new aewizardpersonalizanomina__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new aewizardpersonalizanomina__datosexternos(),
            new Object[][] {
            }
         );
         // Buffer groups follow cursor order 0 to 4, and inside each group the order in which
         // getResults fills buf[0], buf[1] and so on. Reordering either side misaligns the
         // columns. Cursors 3 and 4 are the UPDATE and INSERT, which return nothing, so their
         // groups are empty.
         pr_default = new DataStoreProvider(context, new aewizardpersonalizanomina__default(),
            new Object[][] {
                new Object[] {
               P002X2_A18WizardId
               }
               , new Object[] {
               P002X3_A18WizardId, P002X3_A22WizardNominaId
               }
               , new Object[] {
               P002X4_A151WizardNominaSindicalizado, P002X4_A197TipoJornadaId, P002X4_n197TipoJornadaId, P002X4_A10PeriodicidadPagoId, P002X4_n10PeriodicidadPagoId, P002X4_A11RazonSocialID, P002X4_n11RazonSocialID, P002X4_A18WizardId, P002X4_A137WizardNominaCod, P002X4_A138WizardNominaDesc,
               P002X4_A22WizardNominaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name that S151 passes to the session service.
         AV64Pgmname = "Servicios.AEWizardPersonalizaNomina";
         /* GeneXus formulas. */
         AV64Pgmname = "Servicios.AEWizardPersonalizaNomina";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 when the run succeeded. It holds 1 after any failing step, or the session service's own
      /// value when the session check fails.
      /// </summary>
      private short AV44Status ;
      /// <summary>
      /// Becomes 1 once P002X2 returns a row for the wizard.
      /// </summary>
      private short AV58GXLvl23 ;
      /// <summary>
      /// Sheet column numbers 1 to 7, set in S111. They also index the split result line.
      /// </summary>
      private short AV50Columna_GrupoEmpresa ;
      private short AV14ColumnaNominaCod ;
      private short AV15ColumnaNominaDesc ;
      private short AV20ColumnaRFCEmisor ;
      private short AV16ColumnaPeriodicidad ;
      private short AV13ColumnaJornada ;
      private short AV21ColumnaSindicalizado ;
      /// <summary>
      /// Positions 8 to 10 in the result line, where S121 appends the three resolved IDs.
      /// </summary>
      private short AV18ColumnaRazonSocial_ID ;
      private short AV17ColumnaPeriodicidad_ID ;
      private short AV22ColumnaTipoJornada_ID ;
      /// <summary>
      /// Becomes 1 when P002X4 finds a matching WizardNomina row. 0 selects the insert.
      /// </summary>
      private short AV63GXLvl237 ;
      private short AV39ModuloId ;
      /// <summary>
      /// 1-based loop indexes over AV53colNominasSDT and the result collection.
      /// </summary>
      private int AV59GXV1 ;
      private int AV60GXV2 ;
      private int AV62GXV3 ;
      private int GX_INS22 ;
      private long AV47WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// Current sheet row, starting at 2 and copied into Resultadoid.
      /// </summary>
      private long AV33Fila ;
      private long AV41RazonSocialID ;
      private long AV40PeriodicidadPagoId ;
      private long AV45TipoJornadaId ;
      private long A22WizardNominaId ;
      /// <summary>
      /// Highest WizardNominaId used so far for the wizard, incremented before each insert.
      /// </summary>
      private long AV48WizardNominaId ;
      private long A197TipoJornadaId ;
      private long A10PeriodicidadPagoId ;
      private long A11RazonSocialID ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV64Pgmname ;
      private bool AV37IsSesionOK ;
      /// <summary>
      /// A subroutine sets this to make its caller stop. Each one clears it on entry, so it
      /// reflects only the last subroutine called.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 on any repeated code or repeated (description, RFC) pair. S121 aborts the
      /// import when it is true.
      /// </summary>
      private bool AV36isHayDatosRepetidos ;
      private bool AV55isNominaYaAgregada ;
      private bool AV49WizardNominaSindicalizado ;
      private bool A151WizardNominaSindicalizado ;
      /// <summary>
      /// Null indicators for the nullable ID columns, where true means NULL. They are filled from
      /// wasNull in getResults and sent with the INSERT.
      /// </summary>
      private bool n197TipoJornadaId ;
      private bool n10PeriodicidadPagoId ;
      private bool n11RazonSocialID ;
      private string AV42RutaArchivo ;
      private string AV38Mensajes ;
      private string AV24Dato_NominaCod ;
      private string AV25Dato_NominaDesc ;
      private string AV29Dato_RFCEmisor ;
      private string AV26Dato_Periodicidad ;
      private string AV23Dato_Jornada ;
      private string AV30Dato_Sindicalizado ;
      /// <summary>
      /// Column 1 value, only copied into the result line.
      /// </summary>
      private string AV51Dato_Empresa ;
      private string AV28Dato_RazonSocialId ;
      private string AV27Dato_PeriodicidadPagoId ;
      private string AV31Dato_TipoJornadaId ;
      private string A137WizardNominaCod ;
      private string A138WizardNominaDesc ;
      private string A139WizardNominaPeriodicidad ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers for cursor columns, one element each, registered with pr_default in
      /// initialize().
      /// </summary>
      private long[] P002X2_A18WizardId ;
      private long[] P002X3_A18WizardId ;
      private long[] P002X3_A22WizardNominaId ;
      private bool[] P002X4_A151WizardNominaSindicalizado ;
      private long[] P002X4_A197TipoJornadaId ;
      private bool[] P002X4_n197TipoJornadaId ;
      private long[] P002X4_A10PeriodicidadPagoId ;
      private bool[] P002X4_n10PeriodicidadPagoId ;
      private long[] P002X4_A11RazonSocialID ;
      private bool[] P002X4_n11RazonSocialID ;
      private long[] P002X4_A18WizardId ;
      private string[] P002X4_A137WizardNominaCod ;
      private string[] P002X4_A138WizardNominaDesc ;
      private long[] P002X4_A22WizardNominaId ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      /// <summary>
      /// Receives the message when executeUdp calls execute, though executeUdp returns
      /// AV38Mensajes.
      /// </summary>
      private string aP5_Mensajes ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      private IDataStoreProvider pr_datosexternos ;
      private GxHttpResponse AV34HttpResponse ;
      /// <summary>
      /// Opened by S141, then read and closed by S111.
      /// </summary>
      private ExcelDocumentI AV8ArchivoPlanilla ;
      private GxSimpleCollection<string> AV12colDatos ;
      /// <summary>
      /// Per-row results returned to the caller, one entry per sheet row read, in row order.
      /// </summary>
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV11col_ResultadoProcesamiento ;
      /// <summary>
      /// (description, RFC) pairs seen so far in this run, used for duplicate detection.
      /// </summary>
      private GXBaseCollection<SdtSDTCatalogoDato> AV53colNominasSDT ;
      private SdtSDTResultadoPersonalizacion AV46unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV43SDTSesion ;
      private SdtSDTCatalogoDato AV52UnaNomina ;
      private SdtSDTCatalogoDato AV54unDatoAux ;
      /// <summary>
      /// Codes seen so far in this run, used for duplicate detection.
      /// </summary>
      private GxSimpleCollection<string> AV9col_NominasCod ;
   }

   /// <summary>
   /// Helper for the SPModelo store. It defines no cursors, so getCursors returns an empty array
   /// and getResults has nothing to fill.
   /// </summary>
   public class aewizardpersonalizanomina__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       // cursorDefinitionsSet makes the definitions build only once per helper instance.
       if ( cursorDefinitionsSet )
       {
          return;
       }
       cursorDefinitionsSet = true;
       def= new CursorDef[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

   /// <summary>
   /// Cursor-less helper for the TEST store, shaped like the SPModelo one.
   /// </summary>
   public class aewizardpersonalizanomina__test : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       if ( cursorDefinitionsSet )
       {
          return;
       }
       cursorDefinitionsSet = true;
       def= new CursorDef[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

   /// <summary>
   /// Cursor-less helper for the BovedaFiscal store.
   /// </summary>
   public class aewizardpersonalizanomina__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       if ( cursorDefinitionsSet )
       {
          return;
       }
       cursorDefinitionsSet = true;
       def= new CursorDef[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

   /// <summary>
   /// Cursor-less helper for the DataStore3 store.
   /// </summary>
   public class aewizardpersonalizanomina__datastore3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       if ( cursorDefinitionsSet )
       {
          return;
       }
       cursorDefinitionsSet = true;
       def= new CursorDef[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

   /// <summary>
   /// Cursor-less helper for the DataStore2 store.
   /// </summary>
   public class aewizardpersonalizanomina__datastore2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       if ( cursorDefinitionsSet )
       {
          return;
       }
       cursorDefinitionsSet = true;
       def= new CursorDef[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

   /// <summary>
   /// Cursor-less helper for the AzureBovedaF store.
   /// </summary>
   public class aewizardpersonalizanomina__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       if ( cursorDefinitionsSet )
       {
          return;
       }
       cursorDefinitionsSet = true;
       def= new CursorDef[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

   /// <summary>
   /// Cursor-less helper for the DatosExternos store.
   /// </summary>
   public class aewizardpersonalizanomina__datosexternos : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private void cursorDefinitions( )
    {
       if ( cursorDefinitionsSet )
       {
          return;
       }
       cursorDefinitionsSet = true;
       def= new CursorDef[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }
 }

 /// <summary>
 /// Defines the five SQL statements for the default store. Each entry's index in getCursors and in
 /// def is the number given to pr_default.execute, readNext, getStatus and close: 0 is P002X2, 1
 /// P002X3, 2 P002X4, 3 P002X5 and 4 P002X6.
 /// </summary>
 public class aewizardpersonalizanomina__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       // The first three are read cursors, while 3 and 4 run the UPDATE and the INSERT.
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new ForEachCursor(def[2])
       ,new UpdateCursor(def[3])
       ,new UpdateCursor(def[4])
     };
  }

  private void cursorDefinitions( )
  {
     if ( cursorDefinitionsSet )
     {
        return;
     }
     cursorDefinitionsSet = true;
     // Each parameter list follows the order of the values passed to execute. The names bind to
     // the @-placeholders in the SQL.
     Object[] prmP002X2;
     prmP002X2 = new Object[] {
     new ParDef("AV47WizardId",GXType.Int64,10,0)
     };
     Object[] prmP002X3;
     prmP002X3 = new Object[] {
     new ParDef("AV47WizardId",GXType.Int64,10,0)
     };
     Object[] prmP002X4;
     prmP002X4 = new Object[] {
     new ParDef("AV47WizardId",GXType.Int64,10,0) ,
     new ParDef("AV41RazonSocialID",GXType.Int64,10,0) ,
     new ParDef("AV40PeriodicidadPagoId",GXType.Int64,10,0) ,
     new ParDef("AV45TipoJornadaId",GXType.Int64,10,0) ,
     new ParDef("AV49WizardNominaSindicalizado",GXType.Boolean,4,0)
     };
     // The code is bound as NChar of size 20 and the description as NVarChar of size 100, matching
     // the columns P002X4 reads back.
     Object[] prmP002X5;
     prmP002X5 = new Object[] {
     new ParDef("A137WizardNominaCod",GXType.NChar,20,0) ,
     new ParDef("A138WizardNominaDesc",GXType.NVarChar,100,0) ,
     new ParDef("A18WizardId",GXType.Int64,10,0) ,
     new ParDef("A22WizardNominaId",GXType.Int64,10,0)
     };
     // Three parameters are Nullable. The insert call passes twelve values for these nine, with a
     // null flag just before each nullable value, such as n11RazonSocialID before
     // A11RazonSocialID.
     Object[] prmP002X6;
     prmP002X6 = new Object[] {
     new ParDef("A18WizardId",GXType.Int64,10,0) ,
     new ParDef("A22WizardNominaId",GXType.Int64,10,0) ,
     new ParDef("A137WizardNominaCod",GXType.NChar,20,0) ,
     new ParDef("A138WizardNominaDesc",GXType.NVarChar,100,0) ,
     new ParDef("A11RazonSocialID",GXType.Int64,10,0){Nullable=true} ,
     new ParDef("A139WizardNominaPeriodicidad",GXType.VarChar,1,0) ,
     new ParDef("A10PeriodicidadPagoId",GXType.Int64,10,0){Nullable=true} ,
     new ParDef("A151WizardNominaSindicalizado",GXType.Boolean,4,0) ,
     new ParDef("A197TipoJornadaId",GXType.Int64,10,0){Nullable=true}
     };
     // All three SELECTs use WITH (UPDLOCK), so the rows they read keep update locks until the
     // commit in S131 or cleanup(). P002X4 filters on the five key values, not on code or
     // description.
     def= new CursorDef[] {
         new CursorDef("P002X2", "SELECT [WizardId] FROM [Wizard] WITH (UPDLOCK) WHERE [WizardId] = @AV47WizardId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X2,1, GxCacheFrequency.OFF ,true,false )
        ,new CursorDef("P002X3", "SELECT TOP 1 [WizardId], [WizardNominaId] FROM [WizardNomina] WITH (UPDLOCK) WHERE [WizardId] = @AV47WizardId ORDER BY [WizardNominaId] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X3,1, GxCacheFrequency.OFF ,true,false )
        ,new CursorDef("P002X4", "SELECT [WizardNominaSindicalizado], [TipoJornadaId], [PeriodicidadPagoId], [RazonSocialID], [WizardId], [WizardNominaCod], [WizardNominaDesc], [WizardNominaId] FROM [WizardNomina] WITH (UPDLOCK) WHERE ([WizardId] = @AV47WizardId) AND ([RazonSocialID] = @AV41RazonSocialID) AND ([PeriodicidadPagoId] = @AV40PeriodicidadPagoId) AND ([TipoJornadaId] = @AV45TipoJornadaId) AND ([WizardNominaSindicalizado] = @AV49WizardNominaSindicalizado) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X4,100, GxCacheFrequency.OFF ,true,false )
        ,new CursorDef("P002X5", "UPDATE [WizardNomina] SET [WizardNominaCod]=@A137WizardNominaCod, [WizardNominaDesc]=@A138WizardNominaDesc  WHERE [WizardId] = @A18WizardId and [WizardNominaId] = @A22WizardNominaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002X5)
        ,new CursorDef("P002X6", "INSERT INTO [WizardNomina] ([WizardId], [WizardNominaId], [WizardNominaCod], [WizardNominaDesc], [RazonSocialID], [WizardNominaPeriodicidad], [PeriodicidadPagoId], [WizardNominaSindicalizado], [TipoJornadaId]) VALUES (@A18WizardId, @A22WizardNominaId, @A137WizardNominaCod, @A138WizardNominaDesc, @A11RazonSocialID, @A139WizardNominaPeriodicidad, @A10PeriodicidadPagoId, @A151WizardNominaSindicalizado, @A197TipoJornadaId)", GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK,prmP002X6)
     };
  }

  /// <summary>
  /// Copies the current row of a read cursor into the buffers registered in initialize(). Column
  /// numbers are 1-based positions in the SELECT list.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Cursor 0 returns only WizardId, used to test that the wizard exists.
           case 0 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              return;
           // Cursor 1 returns WizardId and the highest WizardNominaId for that wizard.
           case 1 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((long[]) buf[1])[0] = rslt.getLong(2);
              return;
           // Follows the P002X4 SELECT list, where wasNull after each nullable ID fills its
           // n-flag. The fixed-width code is read with getString at length 20 and the description
           // with getVarchar.
           case 2 :
              ((bool[]) buf[0])[0] = rslt.getBool(1);
              ((long[]) buf[1])[0] = rslt.getLong(2);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((long[]) buf[3])[0] = rslt.getLong(3);
              ((bool[]) buf[4])[0] = rslt.wasNull(3);
              ((long[]) buf[5])[0] = rslt.getLong(4);
              ((bool[]) buf[6])[0] = rslt.wasNull(4);
              ((long[]) buf[7])[0] = rslt.getLong(5);
              ((string[]) buf[8])[0] = rslt.getString(6, 20);
              ((string[]) buf[9])[0] = rslt.getVarchar(7);
              ((long[]) buf[10])[0] = rslt.getLong(8);
              return;
     }
  }
}

}
