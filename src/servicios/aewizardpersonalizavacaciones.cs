/*
 * Imports a wizard's vacation-table catalogue from a spreadsheet into the WizardVacaciones and
 * WizardVacacionesAntiguedad tables. execute, or executeSubmit on a thread-pool worker, copies the
 * parameters into fields. executePrivate then runs a fixed chain: session check, file open, wizard
 * existence check, then row reading, which itself runs catalogue validation and finally saving. A
 * failing stage sets a nonzero AV63Estatus, usually with a message in AV22Mensajes, and the later
 * stages are skipped. Per-row outcomes travel in AV9col_ResultadoProcesamiento, and the helper
 * classes at the end supply the SQL cursors that pr_default runs by index.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Office;
using GeneXus.Http.Server;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure class whose fields hold all working state, so one instance serves one run; the
   /// subroutines S111 to S151 pass data to each other only through these fields and the
   /// returnInSub flag.
   /// </summary>
   public class aewizardpersonalizavacaciones : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own GxContext and loads the data stores. It marks
      /// the instance as main, so cleanup also closes the connections; executeSubmit uses this
      /// constructor for its background copy.
      /// </summary>
      public aewizardpersonalizavacaciones( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = (IGxDataStore)(context.GetDataStore("SPModelo"));
         dsTEST = (IGxDataStore)(context.GetDataStore("TEST"));
         dsBovedaFiscal = (IGxDataStore)(context.GetDataStore("BovedaFiscal"));
         dsDataStore3 = (IGxDataStore)(context.GetDataStore("DataStore3"));
         dsDataStore2 = (IGxDataStore)(context.GetDataStore("DataStore2"));
         dsAzureBovedaF = (IGxDataStore)(context.GetDataStore("AzureBovedaF"));
         dsDatosExternos = (IGxDataStore)(context.GetDataStore("DatosExternos"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context and sets IsMain
      /// to false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public aewizardpersonalizavacaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = (IGxDataStore)(context.GetDataStore("SPModelo"));
         dsTEST = (IGxDataStore)(context.GetDataStore("TEST"));
         dsBovedaFiscal = (IGxDataStore)(context.GetDataStore("BovedaFiscal"));
         dsDataStore3 = (IGxDataStore)(context.GetDataStore("DataStore3"));
         dsDataStore2 = (IGxDataStore)(context.GetDataStore("DataStore2"));
         dsAzureBovedaF = (IGxDataStore)(context.GetDataStore("AzureBovedaF"));
         dsDatosExternos = (IGxDataStore)(context.GetDataStore("DatosExternos"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The outputs are reset first (empty collection, status 0, empty
      /// message) and copied back from the fields only after executePrivate finishes. On success
      /// the caller gets status 0, the per-row results and whatever message the session check left.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Estatus ,
                           out string aP5_Mensajes )
      {
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV28WizardId = aP1_WizardId;
         this.AV24RutaArchivo = aP2_RutaArchivo;
         this.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV63Estatus = 0 ;
         this.AV22Mensajes = "" ;
         // initialize builds the spreadsheet reader, the data-store providers and AV87Pgmname,
         // which the session check passes on, so it must run before executePrivate.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Estatus=this.AV63Estatus;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Variant that returns the message as the method result instead of a sixth out parameter;
      /// the message is still written to the aP5_Mensajes field.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Estatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Estatus, out aP5_Mensajes);
         return AV22Mensajes ;
      }

      /// <summary>
      /// Asynchronous entry point: it prepares a fresh instance with the parameters, queues that
      /// instance's run on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Estatus ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizavacaciones objaewizardpersonalizavacaciones;
         objaewizardpersonalizavacaciones = new aewizardpersonalizavacaciones();
         objaewizardpersonalizavacaciones.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizavacaciones.AV28WizardId = aP1_WizardId;
         objaewizardpersonalizavacaciones.AV24RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizavacaciones.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizavacaciones.AV63Estatus = 0 ;
         objaewizardpersonalizavacaciones.AV22Mensajes = "" ;
         // Copies the submit configuration from this instance's context into the new one before
         // initialize builds providers on it.
         objaewizardpersonalizavacaciones.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizavacaciones.initialize();
         // PropagateCulture wraps the callback so the worker keeps the caller's culture; the new
         // instance is passed as state, and it is the one executePrivateCatch runs.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objaewizardpersonalizavacaciones);
         // These outputs are read from this instance's fields, not from the queued one, so they do
         // not carry the background run's results.
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Estatus=this.AV63Estatus;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Thread-pool callback: it runs the queued instance and, if that throws, writes the
      /// exception to the event log under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizavacaciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow, and the order matters: the session must pass before the file is opened, the
      /// file must open before the wizard lookup, and rows are read only once the wizard is known
      /// to exist.
      /// </summary>
      void executePrivate( )
      {
         // For non-Ajax requests the response allows any origin through the
         // Access-Control-Allow-Origin header.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Status and message start clean; S151 then overwrites both with the outputs of the
         // session service.
         AV63Estatus = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         /* Execute user subroutine: 'VALIDASESION' */
         S151 ();
         // S151 raises returnInSub when the session fails, so this exit keeps the status and
         // message that the session service returned.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV21IsSesionOK )
         {
            /* Execute user subroutine: 'VALIDAARCHIVO' */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // This existence check on the wizard runs before the file is processed, so a missing
            // wizard answers status 1 and nothing is saved.
            AV82GXLvl22 = 0;
            /* Using cursor P004U2 */
            pr_default.execute(0, new Object[] {AV28WizardId});
            // Only the first row matters: AV82GXLvl22 becomes 1 when the wizard has at least one
            // row in WizardAcciones1, and the loop stops at once. A status of 101 ends the loop
            // when the cursor has no row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P004U2_A18WizardId[0];
               AV82GXLvl22 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV82GXLvl22 == 0 )
            {
               AV63Estatus = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar Vacaciones", "");
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'PROCESA' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// PROCESA reads the sheet into result rows and then runs VALIDADATOS and GUARDADATOS in that
      /// order; a validation failure returns before anything is written.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESA' Routine */
         returnInSub = false;
         // Column numbers are 1-based sheet columns. S131 reuses them as 1-based positions in the
         // split result line, whose fields follow the same order, so reordering the columns means
         // changing both uses.
         AV64Columna_IdEmpresa = 1;
         AV65Columna_IdTabla = 2;
         AV66Columna_DescTabla = 3;
         AV67Columna_Antiguedad = 4;
         AV68Columna_DiasDerecho = 5;
         AV69Dato_IdEmpresa = "";
         AV70Dato_IdTabla = "";
         AV71Dato_DescTabla = "";
         AV72Dato_Antiguedad = "";
         AV73Dato_DiasDerecho = "";
         // The result list is emptied before the first row, so it holds only the rows of this
         // sheet.
         AV9col_ResultadoProcesamiento.Clear();
         AV38isHayDatosRepetidos = false;
         // Row 1 is treated as a header and data starts at row 2. The first ID cell is read before
         // the loop so the while test can see it.
         AV19Fila = 2;
         AV70Dato_IdTabla = AV8ArchivoPlanilla.get_Cells( (int)(AV19Fila), (int)(AV65Columna_IdTabla), 1, 1).Text;
         // Reading stops at the first row whose ID cell (column 2) is blank after trimming, so
         // rows below a gap are never read. Example: IDs in rows 2, 3 and 5 give results for rows
         // 2 and 3 only.
         while ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV70Dato_IdTabla))) )
         {
            AV62Dato_Empresa = AV8ArchivoPlanilla.get_Cells( (int)(AV19Fila), (int)(AV64Columna_IdEmpresa), 1, 1).Text;
            AV70Dato_IdTabla = AV8ArchivoPlanilla.get_Cells( (int)(AV19Fila), (int)(AV65Columna_IdTabla), 1, 1).Text;
            AV71Dato_DescTabla = AV8ArchivoPlanilla.get_Cells( (int)(AV19Fila), (int)(AV66Columna_DescTabla), 1, 1).Text;
            AV72Dato_Antiguedad = AV8ArchivoPlanilla.get_Cells( (int)(AV19Fila), (int)(AV67Columna_Antiguedad), 1, 1).Text;
            AV73Dato_DiasDerecho = AV8ArchivoPlanilla.get_Cells( (int)(AV19Fila), (int)(AV68Columna_DiasDerecho), 1, 1).Text;
            AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
            // The result id is the sheet row number, so each result maps back to its spreadsheet
            // line.
            AV27unResultado.gxTpr_Resultadoid = AV19Fila;
            // The result line is the five trimmed cells joined by ';' in column order. Example:
            // cells 7, 5, General, 2 and 14 give "7;5;General;2;14", which S131 splits again to
            // save the row.
            AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV62Dato_Empresa) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV70Dato_IdTabla) + ";" + StringUtil.Trim( AV71Dato_DescTabla) + ";" + StringUtil.Trim( AV72Dato_Antiguedad) + ";" + StringUtil.Trim( AV73Dato_DiasDerecho);
            AV27unResultado.gxTpr_Resultadoisok = true;
            // A row fails when the ID, description, seniority or days cell is blank, or when the
            // ID, seniority or days value parses to zero or less; the company cell is not checked.
            // Example: a seniority cell of "0" marks row 2 as not OK with a message ending in
            // "línea 2", and S131 later skips it.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV70Dato_IdTabla))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV71Dato_DescTabla))) || String.IsNullOrEmpty(StringUtil.RTrim( AV72Dato_Antiguedad)) || String.IsNullOrEmpty(StringUtil.RTrim( AV73Dato_DiasDerecho)) || NumberUtil.Val( StringUtil.Trim( AV70Dato_IdTabla), ".") <= Convert.ToDecimal(0) || NumberUtil.Val( StringUtil.Trim( AV72Dato_Antiguedad), ".") <= Convert.ToDecimal(0) || NumberUtil.Val( StringUtil.Trim( AV73Dato_DiasDerecho), ".") <= Convert.ToDecimal(0) )
            {
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            // The ID is collected even for rows that failed the checks above, so a failed row
            // still counts as present when S121 compares the sheet with the stored catalogue.
            AV75WizardVacacionId = (long)(NumberUtil.Val( StringUtil.Trim( AV70Dato_IdTabla), "."));
            AV76col_WizardVacacionId.Add(AV75WizardVacacionId, 0);
            // The next row's ID cell is read before the current result is appended; it feeds the
            // while test.
            AV19Fila = (long)(AV19Fila+1);
            AV70Dato_IdTabla = AV8ArchivoPlanilla.get_Cells( (int)(AV19Fila), (int)(AV65Columna_IdTabla), 1, 1).Text;
            AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
         }
         // The workbook is closed once all rows are read; S121 and S131 work only on the collected
         // results.
         AV8ArchivoPlanilla.Close();
         /* Execute user subroutine: 'VALIDADATOS' */
         S121 ();
         // On a validation failure the routine returns with returnInSub still raised, so
         // executePrivate stops and S131 never runs.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'GUARDADATOS' */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// VALIDADATOS requires every vacation table already stored for the wizard to appear among
      /// the sheet's IDs; extra IDs in the sheet are allowed. When any stored ID is missing it sets
      /// status 1 and raises returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDADATOS' Routine */
         returnInSub = false;
         if ( AV38isHayDatosRepetidos )
         {
            AV63Estatus = 1;
            returnInSub = true;
            if (true) return;
         }
         // AV41isExiste stays true until the first missing ID is found; it decides whether to
         // start the message or to add a comma separator.
         AV41isExiste = true;
         /* Using cursor P004U3 */
         pr_default.execute(1, new Object[] {AV28WizardId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18WizardId = P004U3_A18WizardId[0];
            A207WizardVacacionId = P004U3_A207WizardVacacionId[0];
            AV75WizardVacacionId = A207WizardVacacionId;
            // The check treats an IndexOf result of zero or less as "the stored ID is not in the
            // sheet".
            if ( AV76col_WizardVacacionId.IndexOf(AV75WizardVacacionId) <= 0 )
            {
               AV63Estatus = 1;
               // Example: stored IDs 3 and 8 missing from the sheet produce "Debe incluir la Tabla
               // de Vacaciones 3, 8 como parte de su catálogo de Vacaciones" once the suffix below
               // is added.
               if ( AV41isExiste )
               {
                  AV22Mensajes = context.GetMessage( "Debe incluir la Tabla de Vacaciones ", "");
               }
               else
               {
                  AV22Mensajes = AV22Mensajes + ", ";
               }
               AV22Mensajes = AV22Mensajes + StringUtil.Trim( StringUtil.Str( (decimal)(A207WizardVacacionId), 15, 0));
               AV41isExiste = false;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The suffix is added once, after the full scan, and only when at least one ID was
         // missing; scanning everything first lets the message list every missing ID.
         if ( ! AV41isExiste )
         {
            AV22Mensajes = AV22Mensajes + context.GetMessage( " como parte de su catálogo de Vacaciones", "");
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// GUARDADATOS: for each valid result it updates or inserts the WizardVacaciones row and the
      /// matching WizardVacacionesAntiguedad row, and appends what changed to that row's messages.
      /// </summary>
      protected void S131( )
      {
         /* 'GUARDADATOS' Routine */
         returnInSub = false;
         // Collection positions are 1-based, so the loop runs from 1 to Count inclusive.
         AV84GXV1 = 1;
         while ( AV84GXV1 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV84GXV1));
            // Rows marked not OK in S111 are skipped and keep only their error message.
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               // The stored line is split back into its fields on ';'.
               AV10colDatos = GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea,";");
               if ( AV10colDatos.Count >= 5 )
               {
                  // Positions 2 to 5 of the split list hold the ID, description, seniority and
                  // days, because the column numbers double as list positions; position 1, the
                  // company, is not used here.
                  AV70Dato_IdTabla = ((string)AV10colDatos.Item((int)AV65Columna_IdTabla));
                  AV71Dato_DescTabla = ((string)AV10colDatos.Item((int)AV66Columna_DescTabla));
                  AV72Dato_Antiguedad = ((string)AV10colDatos.Item((int)AV67Columna_Antiguedad));
                  AV73Dato_DiasDerecho = ((string)AV10colDatos.Item((int)AV68Columna_DiasDerecho));
                  AV75WizardVacacionId = (long)(NumberUtil.Val( StringUtil.Trim( AV70Dato_IdTabla), "."));
                  AV74WizardVacacionDesc = StringUtil.Trim( AV71Dato_DescTabla);
                  // Days come from the DiasDerecho column and the seniority ID from the Antiguedad
                  // column. The days value is cast from decimal to short, so a number above 32767
                  // makes the cast throw.
                  AV78WizardVacacionAntiguedadDias = (short)(NumberUtil.Val( StringUtil.Trim( AV73Dato_DiasDerecho), "."));
                  AV77WizardVacacionAntiguedadID = (long)(NumberUtil.Val( StringUtil.Trim( AV72Dato_Antiguedad), "."));
                  // Only table IDs greater than 1 are written; a valid row with ID 1 passes
                  // validation but is neither updated nor inserted.
                  if ( AV75WizardVacacionId > 1 )
                  {
                     // AV85GXLvl153 records whether the wizard already has this table; a value of
                     // 0 after the loop sends control to the insert branch.
                     AV85GXLvl153 = 0;
                     /* Using cursor P004U4 */
                     pr_default.execute(2, new Object[] {AV28WizardId, AV75WizardVacacionId});
                     // At most one row is handled here: the lookup key is wizard plus table ID,
                     // and the loop ends with a break.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A207WizardVacacionId = P004U4_A207WizardVacacionId[0];
                        A18WizardId = P004U4_A18WizardId[0];
                        A241WizardVacacionDesc = P004U4_A241WizardVacacionDesc[0];
                        // W18WizardId and W207WizardVacacionId keep the found row's keys. The
                        // seniority insert below overwrites A18WizardId and A207WizardVacacionId,
                        // and the description update needs the original values back.
                        W18WizardId = A18WizardId;
                        W207WizardVacacionId = A207WizardVacacionId;
                        AV85GXLvl153 = 1;
                        // The stored description is compared exactly with the trimmed sheet value.
                        // Only a difference adds a message, but the description UPDATE further
                        // down runs in both cases.
                        if ( StringUtil.StrCmp(A241WizardVacacionDesc, AV74WizardVacacionDesc) != 0 )
                        {
                           AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó la descripción de tabla de vacaciones: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A207WizardVacacionId), 15, 0)) + ": " + StringUtil.Trim( A241WizardVacacionDesc) + context.GetMessage( " por ", "") + StringUtil.Trim( AV74WizardVacacionDesc);
                           A241WizardVacacionDesc = AV74WizardVacacionDesc;
                        }
                        // For an existing table the reported new id is simply the existing table
                        // ID.
                        AV27unResultado.gxTpr_Resultadonuevoid = A207WizardVacacionId;
                        // AV86GXLvl163 records whether a seniority row exists for this wizard,
                        // table and seniority ID.
                        AV86GXLvl163 = 0;
                        /* Using cursor P004U5 */
                        pr_default.execute(3, new Object[] {A18WizardId, A207WizardVacacionId, AV77WizardVacacionAntiguedadID});
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A208WizardVacacionAntiguedadID = P004U5_A208WizardVacacionAntiguedadID[0];
                           A240WizardVacacionAntiguedadDias = P004U5_A240WizardVacacionAntiguedadDias[0];
                           AV86GXLvl163 = 1;
                           // Example: stored days 10 and sheet days 14 add "Se actualizó
                           // antiguedad de días: <id>: de 10 a 14". The UPDATE that follows runs
                           // even when the days are equal, writing the same value.
                           if ( A240WizardVacacionAntiguedadDias != AV78WizardVacacionAntiguedadDias )
                           {
                              AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó antiguedad de días: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A208WizardVacacionAntiguedadID), 15, 0)) + context.GetMessage( ": de ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(A240WizardVacacionAntiguedadDias), 4, 0)) + context.GetMessage( " a ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV78WizardVacacionAntiguedadDias), 4, 0));
                              A240WizardVacacionAntiguedadDias = AV78WizardVacacionAntiguedadDias;
                           }
                           /* Using cursor P004U6 */
                           pr_default.execute(4, new Object[] {A240WizardVacacionAntiguedadDias, A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID});
                           // Each write is followed by closing its cursor and marking the table as
                           // updated for the default store's smart cache.
                           pr_default.close(4);
                           dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                        }
                        pr_default.close(3);
                        // No seniority row exists for this ID, so one is inserted with the sheet's
                        // values, and afterwards the table keys saved in the W fields are
                        // restored.
                        if ( AV86GXLvl163 == 0 )
                        {
                           W18WizardId = A18WizardId;
                           W207WizardVacacionId = A207WizardVacacionId;
                           A18WizardId = AV28WizardId;
                           A207WizardVacacionId = AV75WizardVacacionId;
                           A208WizardVacacionAntiguedadID = AV77WizardVacacionAntiguedadID;
                           A240WizardVacacionAntiguedadDias = AV78WizardVacacionAntiguedadDias;
                           /* Using cursor P004U7 */
                           pr_default.execute(5, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
                           pr_default.close(5);
                           dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
                           // A status of 1 from the insert sets context.Gx_err and the
                           // GXM_noupdate message. The loop does not stop, and the creation
                           // message below is appended either way.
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
                           A18WizardId = W18WizardId;
                           A207WizardVacacionId = W207WizardVacacionId;
                           AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se creó nueva antiguedad de días: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV77WizardVacacionAntiguedadID), 15, 0));
                        }
                        /* Using cursor P004U8 */
                        pr_default.execute(6, new Object[] {A241WizardVacacionDesc, A18WizardId, A207WizardVacacionId});
                        // The description UPDATE writes A241WizardVacacionDesc, which holds the
                        // sheet description if it differed and the stored one otherwise.
                        pr_default.close(6);
                        dsDefault.SmartCacheProvider.SetUpdated("WizardVacaciones");
                        // The keys are restored again before the break, so A18WizardId and
                        // A207WizardVacacionId hold the found row's values.
                        A18WizardId = W18WizardId;
                        A207WizardVacacionId = W207WizardVacacionId;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(2);
                     // The table is not stored for this wizard: insert the table, then its
                     // seniority row, then commit, so the new table and its seniority row are
                     // committed together.
                     if ( AV85GXLvl153 == 0 )
                     {
                        A18WizardId = AV28WizardId;
                        A207WizardVacacionId = AV75WizardVacacionId;
                        A241WizardVacacionDesc = AV74WizardVacacionDesc;
                        /* Using cursor P004U9 */
                        pr_default.execute(7, new Object[] {A18WizardId, A207WizardVacacionId, A241WizardVacacionDesc});
                        pr_default.close(7);
                        dsDefault.SmartCacheProvider.SetUpdated("WizardVacaciones");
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
                        // The key fields are set again because the seniority insert shares the A
                        // fields with the table insert.
                        A18WizardId = AV28WizardId;
                        A207WizardVacacionId = AV75WizardVacacionId;
                        A208WizardVacacionAntiguedadID = AV77WizardVacacionAntiguedadID;
                        A240WizardVacacionAntiguedadDias = AV78WizardVacacionAntiguedadDias;
                        /* Using cursor P004U10 */
                        pr_default.execute(8, new Object[] {A18WizardId, A207WizardVacacionId, A208WizardVacacionAntiguedadID, A240WizardVacacionAntiguedadDias});
                        pr_default.close(8);
                        dsDefault.SmartCacheProvider.SetUpdated("WizardVacacionesAntiguedad");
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
                        // This commit runs right after each new table; changes to existing tables
                        // are committed by the commit after the loop.
                        context.CommitDataStores("servicios.ewizardpersonalizavacaciones",pr_default);
                        // For an inserted table the reported new id is the table ID from the
                        // sheet.
                        AV27unResultado.gxTpr_Resultadonuevoid = A207WizardVacacionId;
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se agregó registro de vacaciones: ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV75WizardVacacionId), 15, 0));
                     }
                  }
               }
            }
            AV84GXV1 = (int)(AV84GXV1+1);
         }
         // The final commit covers the updates and seniority inserts made for tables that already
         // existed.
         context.CommitDataStores("servicios.ewizardpersonalizavacaciones",pr_default);
      }

      /// <summary>
      /// VALIDAARCHIVO rejects an empty path, then opens the workbook into AV8ArchivoPlanilla for
      /// S111 to read. A positive ErrCode means the open failed, and its description is appended to
      /// the message.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDAARCHIVO' Routine */
         returnInSub = false;
         // A path made only of spaces counts as empty.
         if ( ! ( StringUtil.Len( StringUtil.RTrim( context.localUtil.Trim( AV24RutaArchivo))) > 0 ) )
         {
            AV63Estatus = 1;
            AV22Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         AV8ArchivoPlanilla.Open(AV24RutaArchivo);
         if ( AV8ArchivoPlanilla.ErrCode > 0 )
         {
            AV63Estatus = 1;
            AV22Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// VALIDASESION asks seguridad.esesionservicios to check the session for module 1 under this
      /// program's name. That call's status and message become this run's outputs, and any nonzero
      /// status stops the run.
      /// </summary>
      protected void S151( )
      {
         /* 'VALIDASESION' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV87Pgmname, out  AV63Estatus, out  AV22Mensajes) ;
         if ( AV63Estatus == 0 )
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
      /// Runs on every exit path of executePrivate: it commits pending work on the default store,
      /// closes connections only when this instance owns its context, and then ends the program.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.ewizardpersonalizavacaciones",pr_default);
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
      /// Creates all working objects and sets AV87Pgmname. pr_default receives one result-buffer
      /// list per cursor index, in the order of the helper's cursor list; the four SELECT cursors
      /// get the P004U arrays that getResults fills, and the five write cursors get empty lists.
      /// </summary>
      public override void initialize( )
      {
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV22Mensajes = "";
         AV20HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P004U2_A18WizardId = new long[1] ;
         AV69Dato_IdEmpresa = "";
         AV70Dato_IdTabla = "";
         AV71Dato_DescTabla = "";
         AV72Dato_Antiguedad = "";
         AV73Dato_DiasDerecho = "";
         // The spreadsheet reader is created closed; S141 opens it.
         AV8ArchivoPlanilla = new ExcelDocumentI();
         AV62Dato_Empresa = "";
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV76col_WizardVacacionId = new GxSimpleCollection<long>();
         P004U3_A18WizardId = new long[1] ;
         P004U3_A207WizardVacacionId = new long[1] ;
         AV10colDatos = new GxSimpleCollection<string>();
         AV74WizardVacacionDesc = "";
         P004U4_A207WizardVacacionId = new long[1] ;
         P004U4_A18WizardId = new long[1] ;
         P004U4_A241WizardVacacionDesc = new string[] {""} ;
         A241WizardVacacionDesc = "";
         P004U5_A18WizardId = new long[1] ;
         P004U5_A207WizardVacacionId = new long[1] ;
         P004U5_A208WizardVacacionAntiguedadID = new long[1] ;
         P004U5_A240WizardVacacionAntiguedadDias = new short[1] ;
         Gx_emsg = "";
         AV87Pgmname = "";
         // The seven other data-store providers get helpers whose getCursor returns null, and this
         // procedure executes none of their cursors.
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__spmodelo(),
            new Object[][] {}
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__test(),
            new Object[][] {}
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__bovedafiscal(),
            new Object[][] {}
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__datastore3(),
            new Object[][] {}
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__datastore2(),
            new Object[][] {}
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__azurebovedaf(),
            new Object[][] {}
         );
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__datosexternos(),
            new Object[][] {}
         );
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizavacaciones__default(),
            new Object[][] {
                new Object[] {
               P004U2_A18WizardId
               }
               , new Object[] {
               P004U3_A18WizardId, P004U3_A207WizardVacacionId
               }
               , new Object[] {
               P004U4_A207WizardVacacionId, P004U4_A18WizardId, P004U4_A241WizardVacacionDesc
               }
               , new Object[] {
               P004U5_A18WizardId, P004U5_A207WizardVacacionId, P004U5_A208WizardVacacionAntiguedadID, P004U5_A240WizardVacacionAntiguedadDias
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
         AV87Pgmname = "Servicios.AEWizardPersonalizaVacaciones";
         context.Gx_err = 0;
      }

      private short AV63Estatus ;
      /// <summary>
      /// AV82GXLvl22, AV85GXLvl153 and AV86GXLvl163 are found flags for the three lookup loops: 0
      /// before a lookup and 1 once a row is read.
      /// </summary>
      private short AV82GXLvl22 ;
      private short AV64Columna_IdEmpresa ;
      private short AV65Columna_IdTabla ;
      private short AV66Columna_DescTabla ;
      private short AV68Columna_DiasDerecho ;
      private short AV78WizardVacacionAntiguedadDias ;
      private short AV85GXLvl153 ;
      private short AV86GXLvl163 ;
      private short A240WizardVacacionAntiguedadDias ;
      private short AV23ModuloId ;
      private int AV84GXV1 ;
      private int GX_INS42 ;
      private int GX_INS41 ;
      private long AV28WizardId ;
      private long A18WizardId ;
      private long AV19Fila ;
      private long AV75WizardVacacionId ;
      private long A207WizardVacacionId ;
      private long AV77WizardVacacionAntiguedadID ;
      /// <summary>
      /// W18WizardId and W207WizardVacacionId save key values across the insert branches of S131.
      /// </summary>
      private long W18WizardId ;
      private long W207WizardVacacionId ;
      private long A208WizardVacacionAntiguedadID ;
      /// <summary>
      /// Declared decimal, unlike the other column numbers, and cast to int wherever it is used as
      /// a cell or list position.
      /// </summary>
      private decimal AV67Columna_Antiguedad ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV87Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Each subroutine sets this flag on failure; its caller checks the flag right after the call
      /// and stops.
      /// </summary>
      private bool returnInSub ;
      private bool AV38isHayDatosRepetidos ;
      private bool AV41isExiste ;
      private string AV24RutaArchivo ;
      private string AV22Mensajes ;
      private string AV69Dato_IdEmpresa ;
      private string AV70Dato_IdTabla ;
      private string AV71Dato_DescTabla ;
      private string AV72Dato_Antiguedad ;
      private string AV73Dato_DiasDerecho ;
      private string AV62Dato_Empresa ;
      private string AV74WizardVacacionDesc ;
      private string A241WizardVacacionDesc ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The only provider whose cursors are run; its cursor indexes match
      /// aewizardpersonalizavacaciones__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P004U2_A18WizardId ;
      private long[] P004U3_A18WizardId ;
      private long[] P004U3_A207WizardVacacionId ;
      private long[] P004U4_A207WizardVacacionId ;
      private long[] P004U4_A18WizardId ;
      private string[] P004U4_A241WizardVacacionDesc ;
      private long[] P004U5_A18WizardId ;
      private long[] P004U5_A207WizardVacacionId ;
      private long[] P004U5_A208WizardVacacionAntiguedadID ;
      private short[] P004U5_A240WizardVacacionAntiguedadDias ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Estatus ;
      private string aP5_Mensajes ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      private IDataStoreProvider pr_datosexternos ;
      private GxHttpResponse AV20HttpResponse ;
      private ExcelDocumentI AV8ArchivoPlanilla ;
      private GxSimpleCollection<string> AV10colDatos ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
      /// <summary>
      /// Table IDs read from the sheet, in row order and including failed rows; S121 checks the
      /// stored IDs against this list.
      /// </summary>
      private GxSimpleCollection<long> AV76col_WizardVacacionId ;
   }

   /// <summary>
   /// Helper for the SPModelo store. It defines no cursors, so getCursor returns null for any
   /// index.
   /// </summary>
   public class aewizardpersonalizavacaciones__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "SPModelo";
      }

      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         return null;
      }
   }

   /// <summary>
   /// Helper for the TEST store with no cursors; getCursor always returns null.
   /// </summary>
   public class aewizardpersonalizavacaciones__test : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "TEST";
      }

      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         return null;
      }
   }

   /// <summary>
   /// Helper for the BovedaFiscal store with no cursors; getCursor always returns null.
   /// </summary>
   public class aewizardpersonalizavacaciones__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "BovedaFiscal";
      }

      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         return null;
      }
   }

   /// <summary>
   /// Helper for the DataStore3 store with no cursors; getCursor always returns null.
   /// </summary>
   public class aewizardpersonalizavacaciones__datastore3 : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "DataStore3";
      }

      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         return null;
      }
   }

   /// <summary>
   /// Helper for the DataStore2 store with no cursors; getCursor always returns null.
   /// </summary>
   public class aewizardpersonalizavacaciones__datastore2 : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "DataStore2";
      }

      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         return null;
      }
   }

   /// <summary>
   /// Helper for the AzureBovedaF store with no cursors; getCursor always returns null.
   /// </summary>
   public class aewizardpersonalizavacaciones__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "AzureBovedaF";
      }

      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         return null;
      }
   }

   /// <summary>
   /// Helper for the DatosExternos store with no cursors; getCursor always returns null.
   /// </summary>
   public class aewizardpersonalizavacaciones__datosexternos : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "DatosExternos";
      }

      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         return null;
      }
   }

   /// <summary>
   /// Cursor helper for the default store. Indexes 0 to 8 match the pr_default.execute calls in the
   /// procedure: 0 to 3 are SELECT cursors read through getResults, and 4 to 8 are UPDATE and
   /// INSERT statements.
   /// </summary>
   public class aewizardpersonalizavacaciones__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {getCursor(0, null, null), getCursor(1, null, null), getCursor(2, null, null), getCursor(3, null, null), getCursor(4, null, null), getCursor(5, null, null), getCursor(6, null, null), getCursor(7, null, null), getCursor(8, null, null)};
      }

      /// <summary>
      /// Builds the definitions on first use, then wraps def[n] in a ForEachCursor for reading or
      /// an UpdateCursor for writing; any index outside 0 to 8 gives null.
      /// </summary>
      public ICursor getCursor( short cursor ,
                                Object[] buf ,
                                int[] dynConstraints )
      {
         cursorDefinitions();
         switch ( cursor )
         {
               case 0 :
                  return new ForEachCursor(def[0]);
               case 1 :
                  return new ForEachCursor(def[1]);
               case 2 :
                  return new ForEachCursor(def[2]);
               case 3 :
                  return new ForEachCursor(def[3]);
               case 4 :
                  return new UpdateCursor(def[4]);
               case 5 :
                  return new UpdateCursor(def[5]);
               case 6 :
                  return new UpdateCursor(def[6]);
               case 7 :
                  return new UpdateCursor(def[7]);
               case 8 :
                  return new UpdateCursor(def[8]);
         }
         return null;
      }

      /// <summary>
      /// Static, so the definitions built on first use are shared by all instances of this helper.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each ParDef list gives the ? placeholders of one statement in order; P004U6 lists
            // the days first because its SQL sets the days before the WHERE keys.
            Object[] prmP004U2 = new Object[] {
            new ParDef("WizardId",GXType.Int64,18,0)
            };
            Object[] prmP004U3 = new Object[] {
            new ParDef("WizardId",GXType.Int64,18,0)
            };
            Object[] prmP004U4 = new Object[] {
            new ParDef("WizardId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionId",GXType.Int64,18,0)
            };
            Object[] prmP004U5 = new Object[] {
            new ParDef("WizardId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionAntiguedadID",GXType.Int64,18,0)
            };
            Object[] prmP004U6 = new Object[] {
            new ParDef("WizardVacacionAntiguedadDias",GXType.Int16,4,0) ,
            new ParDef("WizardId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionAntiguedadID",GXType.Int64,18,0)
            };
            Object[] prmP004U7 = new Object[] {
            new ParDef("WizardId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionAntiguedadID",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionAntiguedadDias",GXType.Int16,4,0)
            };
            Object[] prmP004U8 = new Object[] {
            new ParDef("WizardVacacionDesc",GXType.VarChar,100,0) ,
            new ParDef("WizardId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionId",GXType.Int64,18,0)
            };
            Object[] prmP004U9 = new Object[] {
            new ParDef("WizardId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionDesc",GXType.VarChar,100,0)
            };
            Object[] prmP004U10 = new Object[] {
            new ParDef("WizardId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionId",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionAntiguedadID",GXType.Int64,18,0) ,
            new ParDef("WizardVacacionAntiguedadDias",GXType.Int16,4,0)
            };
            // P004U3 returns every table of a wizard in ID order, while P004U4 and P004U5 fetch
            // one row by full key. P004U7 to P004U10 wrap their statement in a savepoint named
            // gxupdate and carry the GX_ROLLBACKSAVEPOINT mask.
            def = new CursorDef[] {
                new CursorDef("P004U2", "SELECT WizardId FROM WizardAcciones1 WHERE WizardId = ? ORDER BY WizardId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004U2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004U3", "SELECT WizardId, WizardVacacionId FROM WizardVacaciones WHERE WizardId = ? ORDER BY WizardId, WizardVacacionId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004U3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004U4", "SELECT WizardVacacionId, WizardId, WizardVacacionDesc FROM WizardVacaciones WHERE WizardId = ? and WizardVacacionId = ? ORDER BY WizardId, WizardVacacionId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004U4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P004U5", "SELECT WizardId, WizardVacacionId, WizardVacacionAntiguedadID, WizardVacacionAntiguedadDias FROM WizardVacacionesAntiguedad WHERE WizardId = ? and WizardVacacionId = ? and WizardVacacionAntiguedadID = ? ORDER BY WizardId, WizardVacacionId, WizardVacacionAntiguedadID ",true, GxErrorMask.GX_NOMASK, false, this,prmP004U5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P004U6", "UPDATE WizardVacacionesAntiguedad SET WizardVacacionAntiguedadDias=?  WHERE WizardId = ? AND WizardVacacionId = ? AND WizardVacacionAntiguedadID = ?", GxErrorMask.GX_NOMASK,prmP004U6)
               ,new CursorDef("P004U7", "SAVEPOINT gxupdate;INSERT INTO WizardVacacionesAntiguedad(WizardId, WizardVacacionId, WizardVacacionAntiguedadID, WizardVacacionAntiguedadDias) VALUES(?, ?, ?, ?);RELEASE gxupdate;", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP004U7)
               ,new CursorDef("P004U8", "SAVEPOINT gxupdate;UPDATE WizardVacaciones SET WizardVacacionDesc=?  WHERE WizardId = ? AND WizardVacacionId = ?;RELEASE gxupdate;", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP004U8)
               ,new CursorDef("P004U9", "SAVEPOINT gxupdate;INSERT INTO WizardVacaciones(WizardId, WizardVacacionId, WizardVacacionDesc) VALUES(?, ?, ?);RELEASE gxupdate;", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP004U9)
               ,new CursorDef("P004U10", "SAVEPOINT gxupdate;INSERT INTO WizardVacacionesAntiguedad(WizardId, WizardVacacionId, WizardVacacionAntiguedadID, WizardVacacionAntiguedadDias) VALUES(?, ?, ?, ?);RELEASE gxupdate;", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP004U10)
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns, numbered from 1 in SELECT-list order, into element 0 of
      /// the buffer arrays handed to pr_default in initialize. The write cursors 4 to 8 return no
      /// rows and have no case here.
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
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }
   }

}
