/*
 * Loads a spreadsheet of places for one wizard, validates it, and writes the rows into the
 * WizardLugar table. It returns one result per row, plus an overall status and message. execute
 * copies the inputs into fields and runs executePrivate, which checks the session (S151) and opens
 * the file (S141). It then runs S111, which reads the rows and calls S121 to validate them against
 * the database and S131 to update or insert. The subroutines share state through fields:
 * returnInSub tells each caller to stop, AV26Status and AV22Mensajes collect the outcome, and S121
 * reads the name, code and registro patronal collections that S111 builds. The nested helper
 * classes supply the SQL cursors; only the default store has any, and the data store fills the
 * P001W arrays on each fetch.
 */
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure object that holds all inputs, outputs and working values as fields, so one instance
   /// serves one run at a time; executeSubmit creates a separate instance for background runs.
   /// </summary>
   public class aewizardpersonalizalugar : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and marks itself as
      /// main so cleanup closes the connections.
      /// </summary>
      public aewizardpersonalizalugar( )
      {
         context = new GxContext(  );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
// Each named data store is looked up, but only dsDefault is used later, to flag the WizardLugar
// cache as updated.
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
      /// Used when another program calls this one: it shares the caller's context and connections,
      /// so IsMain is false and cleanup leaves the connections open.
      /// </summary>
      public aewizardpersonalizalugar( IGxContext context )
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
      /// Synchronous entry. Inputs go into fields and outputs are reset, initialize allocates the
      /// working objects and cursor buffers, and executePrivate runs the whole flow; the out values
      /// are read back from the fields afterwards.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV28WizardId = aP1_WizardId;
         this.AV24RutaArchivo = aP2_RutaArchivo;
         this.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV26Status = 0 ;
         this.AV22Mensajes = "" ;
         // initialize replaces the result collection assigned just above with a new empty one, so
         // every run starts with no results.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Same as execute, but returns the message text as the function result instead of through a
      /// sixth out parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV22Mensajes ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, using a new instance that receives the inputs
      /// and a context configured from the caller's. The call returns at once, and the out values
      /// are copied from this instance's own fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizalugar objaewizardpersonalizalugar;
         objaewizardpersonalizalugar = new aewizardpersonalizalugar();
         objaewizardpersonalizalugar.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizalugar.AV28WizardId = aP1_WizardId;
         objaewizardpersonalizalugar.AV24RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizalugar.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizalugar.AV26Status = 0 ;
         objaewizardpersonalizalugar.AV22Mensajes = "" ;
         objaewizardpersonalizalugar.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizalugar.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardpersonalizalugar);
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Worker wrapper: runs the queued instance and, on any exception, writes it to the event log
      /// under the "Design" source and then rethrows it on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizalugar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Outside AJAX requests the response gets an Access-Control-Allow-Origin header of "*".
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*")
;
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         // Level type code passed, together with each level code, to ewizardguardaniveles and
         // pgetnivelid.
         AV32WizardNivelTipo = "LUG";
         /* Execute user subroutine: S151 */
         S151 ();
         // A true returnInSub means the subroutine has already set the status and message; cleanup
         // commits and ends the run.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Only a valid session continues; otherwise the status and message from the session check
         // are returned as they are.
         if ( AV21IsSesionOK )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Found flag for the lookup below; it stays 0 when the wizard id has no Wizard row.
            AV54GXLvl22 = 0;
            /* Using cursor P001W2 */
            pr_default.execute(0, new Object[] {AV28WizardId});
            // Status 101 marks the end of data; the break means the loop reads at most one row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P001W2_A18WizardId[0] ;
               AV54GXLvl22 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // A missing Wizard row gives status 1 and a message; this lookup runs after S111 has
            // finished.
            if ( AV54GXLvl22 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los lugares", "");
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads the sheet row by row from row 2 until the name column is blank. It builds one result
      /// per row with the six values joined by semicolons, and flags rows with empty values, a
      /// non-positive level or repeated names or codes. It then runs the validations (S121) and the
      /// database write (S131).
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESA ARCHIVO' Routine */
         returnInSub = false;
         // Fixed 1-based column positions. S131 reuses the same numbers as indexes into the
         // semicolon-split line, so the column order and the split positions must stay in step.
         // Example: the line "G1;L01;RP9;NORTE;2;ZONA" splits so that item 2 is L01 and item 4 is
         // NORTE.
         AV45Columna_GrupoEmpresa = 1;
         AV33ColumnaCodLugar = 2;
         AV47Columna_RegPatronal = 3;
         AV12ColumnaNombreLugar = 4;
         AV34ColumnaCodNivel = 5;
         AV35ColumnaDescNivel = 6;
         AV36DatoCodLugar = "";
         AV48DatoRegPatronal = "";
         AV17DatoNombreLugar = "";
         AV37DatoNivelCod = "";
         AV38DatoNivelDesc = "";
         AV9col_ResultadoProcesamiento.Clear();
         // Row 1 is never read; data starts at row 2.
         AV19Fila = 2;
         AV17DatoNombreLugar = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV12ColumnaNombreLugar, 1, 1).Text;
         // The first blank name cell ends the read, even if later rows hold data.
         while ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DatoNombreLugar)) )
         {
            // Company and level code are read untrimmed; the other values are trimmed and
            // upper-cased, so name and code comparisons ignore case and surrounding spaces.
            AV46Dato_Empresa = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV45Columna_GrupoEmpresa, 1, 1).Text;
            AV36DatoCodLugar = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV33ColumnaCodLugar, 1, 1).Text));
            AV48DatoRegPatronal = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV47Columna_RegPatronal, 1, 1).Text));
            AV17DatoNombreLugar = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV12ColumnaNombreLugar, 1, 1).Text));
            AV37DatoNivelCod = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV34ColumnaCodNivel, 1, 1).Text;
            AV38DatoNivelDesc = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV35ColumnaDescNivel, 1, 1).Text));
            AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
            // The sheet row number becomes the result id, so each result can be traced back to its
            // row.
            AV27unResultado.gxTpr_Resultadoid = AV19Fila;
            // All six values are trimmed and joined with ";" in column order; S131 rebuilds the
            // values from this line.
            AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV46Dato_Empresa) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV36DatoCodLugar) + ";" + StringUtil.Trim( AV48DatoRegPatronal) + ";" + StringUtil.Trim( AV17DatoNombreLugar) + ";" + StringUtil.Trim( AV37DatoNivelCod) + ";" + StringUtil.Trim( AV38DatoNivelDesc);
            AV27unResultado.gxTpr_Resultadoisok = true;
            // Code, name, level code and level description must be non-empty, and the level code
            // must be a number above zero: "3" passes, "0" or "-1" fail. Company and registro
            // patronal may be empty.
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV36DatoCodLugar))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV17DatoNombreLugar))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV37DatoNivelCod))) || String.IsNullOrEmpty(StringUtil.RTrim( AV38DatoNivelDesc))) || ! (NumberUtil.Val( AV37DatoNivelCod, ".")>Convert.ToDecimal(0)) )
            {
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( AV19Fila, 15, 0));
            }
            // An IndexOf result of zero or less means the value has not been seen yet. The first
            // occurrence is recorded; every later one marks the row as repeated and replaces any
            // empty-data message on it.
            if ( AV39col_NombresLugares.IndexOf(StringUtil.RTrim( AV17DatoNombreLugar)) <= 0 )
            {
               AV39col_NombresLugares.Add(AV17DatoNombreLugar, 0);
            }
            else
            {
               AV41isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El nombre del lugar:", "") + StringUtil.Trim( StringUtil.Upper( AV17DatoNombreLugar)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( AV19Fila, 15, 0));
            }
            // Same rule for place codes; when both the name and the code repeat, the code message
            // is the one kept.
            if ( AV40col_CodLugares.IndexOf(StringUtil.RTrim( AV36DatoCodLugar)) <= 0 )
            {
               AV40col_CodLugares.Add(AV36DatoCodLugar, 0);
            }
            else
            {
               AV41isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El código del lugar:", "") + StringUtil.Trim( StringUtil.Upper( AV36DatoCodLugar)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( AV19Fila, 15, 0));
            }
            // Collects each distinct registro patronal, an empty one included, for S121 to check
            // against the database; repeated values are allowed here.
            if ( AV49col_RegistrosPatronales.IndexOf(StringUtil.RTrim( AV48DatoRegPatronal)) <= 0 )
            {
               AV49col_RegistrosPatronales.Add(AV48DatoRegPatronal, 0);
            }
            // Advances and reads the next row's name before the current result is added, so the
            // loop condition tests the next row.
            AV19Fila = (long)(AV19Fila+1);
            AV17DatoNombreLugar = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV12ColumnaNombreLugar, 1, 1).Text;
            AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
         }
         // The workbook is closed before any database work starts.
         AV8ArchivoPlanilla.Close();
         /* Execute user subroutine: S121 */
         S121 ();
         // Passes the stop on to executePrivate.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Stops with status 1 at the first failed check: repeated names or codes, stored place names
      /// that are absent from the file, a level problem reported by ewizardvalidaniveles, or a
      /// registro patronal with no WizardRegPatronal row.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDACIONES' Routine */
         returnInSub = false;
         // Repeated data stops without a general message; the per-row messages explain the cause.
         if ( AV41isHayDatosRepetidos )
         {
            AV26Status = 1;
            returnInSub = true;
            if (true) return;
         }
         // Stays true until the first missing place and decides whether to start the message or
         // append a comma and the name. Example: missing A and B give "Debe incluir: A, B como
         // parte de su catálogo de lugares".
         AV42isExiste = true;
         /* Using cursor P001W3 */
         pr_default.execute(1, new Object[] {AV28WizardId});
         // Every place already stored for the wizard must appear by name in the file; the loop
         // reads to the end so that all missing names are listed.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18WizardId = P001W3_A18WizardId[0] ;
            A136WizardLugarNombre = P001W3_A136WizardLugarNombre[0] ;
            A21WizardLugarId = P001W3_A21WizardLugarId[0] ;
            AV30WizardLugarNombre = StringUtil.Trim( StringUtil.Upper( A136WizardLugarNombre));
            if ( AV39col_NombresLugares.IndexOf(StringUtil.RTrim( AV30WizardLugarNombre)) <= 0 )
            {
               AV26Status = 1;
               if ( AV42isExiste )
               {
                  AV22Mensajes = context.GetMessage( "Debe incluir: ", "") + StringUtil.Trim( StringUtil.Upper( A136WizardLugarNombre));
               }
               else
               {
                  AV22Mensajes = AV22Mensajes + ", " + StringUtil.Trim( StringUtil.Upper( A136WizardLugarNombre));
               }
               AV42isExiste = false;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         if ( ! AV42isExiste )
         {
            AV22Mensajes += context.GetMessage( " como parte de su catálogo de lugares", "");
            returnInSub = true;
            if (true) return;
         }
         // The level procedure receives the results and the level column positions, and its flag
         // output reuses AV41isHayDatosRepetidos.
         new ewizardvalidaniveles(context ).execute(  ref AV9col_ResultadoProcesamiento,  AV34ColumnaCodNivel,  AV35ColumnaDescNivel, out  AV41isHayDatosRepetidos) ;
         if ( AV41isHayDatosRepetidos )
         {
            AV26Status = 1;
            returnInSub = true;
            if (true) return;
         }
         AV56GXV1 = 1;
         // 1-based walk over the distinct registros patronales. The first value without a matching
         // row stops the run with status 1, and its text is appended to any existing message.
         while ( AV56GXV1 <= AV49col_RegistrosPatronales.Count )
         {
            AV50WizardRegPatronalCod = (string)(AV49col_RegistrosPatronales.Item(AV56GXV1));
            AV57GXLvl158 = 0;
            /* Using cursor P001W4 */
            pr_default.execute(2, new Object[] {AV28WizardId, AV50WizardRegPatronalCod});
            // Reads all matching rows; any row at all sets the found flag.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A114WizardRegPatronalCod = P001W4_A114WizardRegPatronalCod[0] ;
               A18WizardId = P001W4_A18WizardId[0] ;
               A36WizardRegPatronalId = P001W4_A36WizardRegPatronalId[0] ;
               AV57GXLvl158 = 1;
               pr_default.readNext(2);
            }
            pr_default.close(2);
            if ( AV57GXLvl158 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = AV22Mensajes + context.GetMessage( "No se enconcontró el Registro Patronal: ", "") + AV50WizardRegPatronalCod + context.GetMessage( ". Debe cargarlo en la sección de Registros Patronales.", "");
               returnInSub = true;
               if (true) return;
            }
            AV56GXV1 = (int)(AV56GXV1+1);
         }
      }

      /// <summary>
      /// Saves the levels, finds the highest place id for the wizard, then handles each valid
      /// result: it updates the place that matches by name and registro patronal or inserts a new
      /// one. It commits at the end.
      /// </summary>
      protected void S131( )
      {
         /* 'IMPACTA DATOS' Routine */
         returnInSub = false;
         // ewizardguardaniveles runs before any place row is read or written here.
         new ewizardguardaniveles(context ).execute(  ref AV9col_ResultadoProcesamiento,  AV34ColumnaCodNivel,  AV35ColumnaDescNivel,  AV28WizardId,  AV32WizardNivelTipo) ;
         /* Using cursor P001W5 */
         pr_default.execute(3, new Object[] {AV28WizardId});
         // P001W5 sorts the ids in descending order and takes one row, so AV29WizardLugarId
         // becomes the current maximum. With no places it keeps its earlier value, which is zero
         // on a fresh instance, so the first insert gets id 1.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A18WizardId = P001W5_A18WizardId[0] ;
            A21WizardLugarId = P001W5_A21WizardLugarId[0] ;
            AV29WizardLugarId = A21WizardLugarId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         AV59GXV2 = 1;
         while ( AV59GXV2 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = (SdtSDTResultadoPersonalizacion)((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV59GXV2));
            // Rows that failed in S111 are skipped and keep their error messages.
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               AV10colDatos = GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea,";");
               // A line with fewer than six parts is skipped without any message.
               if ( AV10colDatos.Count >= 6 )
               {
                  AV36DatoCodLugar = (string)AV10colDatos.Item(AV33ColumnaCodLugar);
                  AV48DatoRegPatronal = (string)AV10colDatos.Item(AV47Columna_RegPatronal);
                  AV17DatoNombreLugar = (string)AV10colDatos.Item(AV12ColumnaNombreLugar);
                  AV37DatoNivelCod = (string)AV10colDatos.Item(AV34ColumnaCodNivel);
                  // The level code becomes a whole number (for example "2" gives 2) and is used to
                  // look up the level id for this level type.
                  AV43WizardNivelCod = (long)(NumberUtil.Val( AV37DatoNivelCod, "."));
                  new pgetnivelid(context ).execute(  AV28WizardId,  AV43WizardNivelCod,  AV32WizardNivelTipo, out  AV44WizardNivelId) ;
                  AV38DatoNivelDesc = (string)AV10colDatos.Item(AV35ColumnaDescNivel);
                  AV30WizardLugarNombre = StringUtil.Trim( StringUtil.Upper( AV17DatoNombreLugar));
                  AV51WizardLugarRegPatronal = AV48DatoRegPatronal;
                  AV60GXLvl200 = 0;
                  /* Using cursor P001W6 */
                  pr_default.execute(4, new Object[] {AV28WizardId, AV30WizardLugarNombre, AV51WizardLugarRegPatronal});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A136WizardLugarNombre = P001W6_A136WizardLugarNombre[0] ;
                     A194WizardLugarRegPatronal = P001W6_A194WizardLugarRegPatronal[0] ;
                     A18WizardId = P001W6_A18WizardId[0] ;
                     A193WizardLugarCodigo = P001W6_A193WizardLugarCodigo[0] ;
                     A183WizardNivelId = P001W6_A183WizardNivelId[0] ;
                     n183WizardNivelId = P001W6_n183WizardNivelId[0] ;
                     A192WizardNivelCod = P001W6_A192WizardNivelCod[0] ;
                     A21WizardLugarId = P001W6_A21WizardLugarId[0] ;
                     A192WizardNivelCod = P001W6_A192WizardNivelCod[0] ;
                     AV60GXLvl200 = 1;
                     // A changed code is noted in the row's message, showing the old and new
                     // values, before the new code is applied.
                     if ( StringUtil.StrCmp(A193WizardLugarCodigo, AV36DatoCodLugar) != 0 )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el codigo de lugar ", "") + StringUtil.Trim( AV30WizardLugarNombre) + ": " + StringUtil.Trim( A193WizardLugarCodigo) + context.GetMessage( " por ", "") + StringUtil.Trim( AV36DatoCodLugar);
                        A193WizardLugarCodigo = AV36DatoCodLugar;
                     }
                     // Level changes are detected by id but reported by level code, using the code
                     // from the joined level row.
                     if ( A183WizardNivelId != AV44WizardNivelId )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el Nivel de lugar ", "") + StringUtil.Trim( AV30WizardLugarNombre) + ": " + StringUtil.Trim( StringUtil.Str( A192WizardNivelCod, 15, 0)) + context.GetMessage( " por ", "") + StringUtil.Trim( StringUtil.Str( AV43WizardNivelCod, 15, 0));
                        A183WizardNivelId = AV44WizardNivelId;
                        // Clearing the null flag makes the update write the level id instead of
                        // NULL.
                        n183WizardNivelId = false;
                     }
                     // For an existing place, its id is reported as the result id.
                     AV27unResultado.gxTpr_Resultadonuevoid = (long)(A21WizardLugarId);
                     // The update runs for every matched row, changed or not, and each run marks
                     // the WizardLugar smart cache as updated.
                     pr_default.execute(5, new Object[] {A193WizardLugarCodigo, n183WizardNivelId, A183WizardNivelId, A18WizardId, A21WizardLugarId});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardLugar");
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  // No match: insert a place with the next id. Example: a highest id of 7 gives 8,
                  // then 9 for the next new place in the same file.
                  if ( AV60GXLvl200 == 0 )
                  {
                     AV29WizardLugarId = (long)(AV29WizardLugarId+1);
                     A18WizardId = AV28WizardId;
                     A21WizardLugarId = AV29WizardLugarId;
                     A136WizardLugarNombre = AV30WizardLugarNombre;
                     A193WizardLugarCodigo = AV36DatoCodLugar;
                     A183WizardNivelId = AV44WizardNivelId;
                     n183WizardNivelId = false;
                     A194WizardLugarRegPatronal = AV51WizardLugarRegPatronal;
                     // The RFC emisor is stored as an empty string for new places.
                     A195WizardLugarRFCEmisor = "";
                     pr_default.execute(6, new Object[] {A18WizardId, A21WizardLugarId, A136WizardLugarNombre, A193WizardLugarCodigo, n183WizardNivelId, A183WizardNivelId, A194WizardLugarRegPatronal, A195WizardLugarRFCEmisor});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardLugar");
                     // An insert status of 1 is reported on the row as the GXM_noupdate message
                     // and sets the overall status to 1; the loop then goes on with the next
                     // result.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        AV26Status = 1;
                        AV27unResultado.gxTpr_Resultadoisok = false;
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + " " + Gx_emsg;
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                        // On success the new id becomes the result id.
                        AV27unResultado.gxTpr_Resultadonuevoid = (long)(AV29WizardLugarId);
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se agregó el lugar: ", "") + StringUtil.Trim( AV30WizardLugarNombre);
                     }
                  }
               }
            }
            AV59GXV2 = (int)(AV59GXV2+1);
         }
         // Commits the batch of updates and inserts; cleanup commits again afterwards.
         context.CommitDataStores("servicios.ewizardpersonalizalugar",pr_default);
      }

      /// <summary>
      /// Requires a non-blank path and a workbook that opens with ErrCode 0 or below; otherwise it
      /// sets status 1 and a message and stops the run.
      /// </summary>
      protected void S141( )
      {
         /* 'ABRIR ARCHIVO' Routine */
         returnInSub = false;
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24RutaArchivo))) ) )
         {
            AV26Status = 1;
            AV22Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         AV8ArchivoPlanilla.Open(AV24RutaArchivo);
         if ( AV8ArchivoPlanilla.ErrCode > 0 )
         {
            AV26Status = 1;
            AV22Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Checks the session for module 1 under this program's name. The service's status and
      /// message become the procedure's own, and any non-zero status stops the run.
      /// </summary>
      protected void S151( )
      {
         /* 'ESTA LOGUEADO' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV61Pgmname, out  AV26Status, out  AV22Mensajes) ;
         if ( AV26Status == 0 )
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
      /// Commits pending work and closes cursors. It closes the connections only when running as
      /// main, then ends through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.ewizardpersonalizalugar",pr_default);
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
      /// Creates the working objects and the one-element buffers that each cursor fills per fetched
      /// row; execute calls it once per run, before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV22Mensajes = "";
         AV20HttpResponse = new GxHttpResponse( context);
         AV32WizardNivelTipo = "";
         scmdbuf = "";
         P001W2_A18WizardId = new long[1] ;
         AV36DatoCodLugar = "";
         AV48DatoRegPatronal = "";
         AV17DatoNombreLugar = "";
         AV37DatoNivelCod = "";
         AV38DatoNivelDesc = "";
         // Excel reader that S141 opens and S111 reads and closes.
         AV8ArchivoPlanilla = new ExcelDocumentI();
         AV46Dato_Empresa = "";
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         // Seen-value collections for the duplicate checks; they are recreated here, so each run
         // starts with them empty.
         AV39col_NombresLugares = new GxSimpleCollection<string>();
         AV40col_CodLugares = new GxSimpleCollection<string>();
         AV49col_RegistrosPatronales = new GxSimpleCollection<string>();
         P001W3_A18WizardId = new long[1] ;
         P001W3_A136WizardLugarNombre = new string[] {""} ;
         P001W3_A21WizardLugarId = new long[1] ;
         A136WizardLugarNombre = "";
         AV30WizardLugarNombre = "";
         AV50WizardRegPatronalCod = "";
         P001W4_A114WizardRegPatronalCod = new string[] {""} ;
         P001W4_A18WizardId = new long[1] ;
         P001W4_A36WizardRegPatronalId = new long[1] ;
         A114WizardRegPatronalCod = "";
         P001W5_A18WizardId = new long[1] ;
         P001W5_A21WizardLugarId = new long[1] ;
         AV10colDatos = new GxSimpleCollection<string>();
         AV51WizardLugarRegPatronal = "";
         P001W6_A136WizardLugarNombre = new string[] {""} ;
         P001W6_A194WizardLugarRegPatronal = new string[] {""} ;
         P001W6_A18WizardId = new long[1] ;
         P001W6_A193WizardLugarCodigo = new string[] {""} ;
         P001W6_A183WizardNivelId = new long[1] ;
         P001W6_n183WizardNivelId = new bool[] {false} ;
         P001W6_A192WizardNivelCod = new long[1] ;
         P001W6_A21WizardLugarId = new long[1] ;
         A194WizardLugarRegPatronal = "";
         A193WizardLugarCodigo = "";
         A195WizardLugarRFCEmisor = "";
         Gx_emsg = "";
         AV61Pgmname = "";
         // Stores other than the default have no cursors.
         pr_spmodelo = new DataStoreProvider(context, new aewizardpersonalizalugar__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new aewizardpersonalizalugar__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new aewizardpersonalizalugar__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new aewizardpersonalizalugar__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new aewizardpersonalizalugar__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new aewizardpersonalizalugar__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new aewizardpersonalizalugar__datosexternos(),
            new Object[][] {
            }
         );
         // Buffer groups are listed in cursor order 0 to 6; the update (5) and insert (6) return
         // nothing, so their groups are empty.
         pr_default = new DataStoreProvider(context, new aewizardpersonalizalugar__default(),
            new Object[][] {
                new Object[] {
               P001W2_A18WizardId
               }
               , new Object[] {
               P001W3_A18WizardId, P001W3_A136WizardLugarNombre, P001W3_A21WizardLugarId
               }
               , new Object[] {
               P001W4_A114WizardRegPatronalCod, P001W4_A18WizardId, P001W4_A36WizardRegPatronalId
               }
               , new Object[] {
               P001W5_A18WizardId, P001W5_A21WizardLugarId
               }
               , new Object[] {
               P001W6_A136WizardLugarNombre, P001W6_A194WizardLugarRegPatronal, P001W6_A18WizardId, P001W6_A193WizardLugarCodigo, P001W6_A183WizardNivelId, P001W6_n183WizardNivelId, P001W6_A192WizardNivelCod, P001W6_A21WizardLugarId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to the session check.
         AV61Pgmname = "Servicios.AEWizardPersonalizaLugar";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Overall result: 0 means success and 1 means a failure somewhere in the run.
      /// </summary>
      private short AV26Status ;
      /// <summary>
      /// Found flag for the wizard lookup; AV57GXLvl158 and AV60GXLvl200 play the same role for the
      /// registro patronal and place lookups.
      /// </summary>
      private short AV54GXLvl22 ;
      /// <summary>
      /// Spreadsheet column positions set in S111 and reused as split indexes in S131.
      /// </summary>
      private short AV45Columna_GrupoEmpresa ;
      private short AV33ColumnaCodLugar ;
      private short AV47Columna_RegPatronal ;
      private short AV12ColumnaNombreLugar ;
      private short AV34ColumnaCodNivel ;
      private short AV35ColumnaDescNivel ;
      private short AV57GXLvl158 ;
      private short AV60GXLvl200 ;
      private short AV23ModuloId ;
      /// <summary>
      /// 1-based loop indexes over GeneXus collections.
      /// </summary>
      private int AV56GXV1 ;
      private int AV59GXV2 ;
      private int GX_INS21 ;
      private long AV28WizardId ;
      private long A18WizardId ;
      private long AV19Fila ;
      private long A21WizardLugarId ;
      private long A36WizardRegPatronalId ;
      /// <summary>
      /// Last place id used; it goes up by one for each insert.
      /// </summary>
      private long AV29WizardLugarId ;
      private long AV43WizardNivelCod ;
      private long AV44WizardNivelId ;
      private long A183WizardNivelId ;
      private long A192WizardNivelCod ;
      private string AV32WizardNivelTipo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV61Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by a subroutine that wants its caller to stop; each caller checks it right after the
      /// call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by repeated names or codes in S111 and reused for the output flag of the level check.
      /// </summary>
      private bool AV41isHayDatosRepetidos ;
      /// <summary>
      /// True until S121 finds the first stored place name missing from the file.
      /// </summary>
      private bool AV42isExiste ;
      /// <summary>
      /// Null indicator for WizardNivelId: true means the column is NULL.
      /// </summary>
      private bool n183WizardNivelId ;
      private string AV24RutaArchivo ;
      private string AV22Mensajes ;
      private string AV36DatoCodLugar ;
      private string AV48DatoRegPatronal ;
      private string AV17DatoNombreLugar ;
      private string AV37DatoNivelCod ;
      private string AV38DatoNivelDesc ;
      private string AV46Dato_Empresa ;
      private string A136WizardLugarNombre ;
      private string AV30WizardLugarNombre ;
      private string AV50WizardRegPatronalCod ;
      private string A114WizardRegPatronalCod ;
      private string AV51WizardLugarRegPatronal ;
      private string A194WizardLugarRegPatronal ;
      private string A193WizardLugarCodigo ;
      private string A195WizardLugarRFCEmisor ;
      private GxSimpleCollection<string> AV39col_NombresLugares ;
      private GxSimpleCollection<string> AV40col_CodLugares ;
      private GxSimpleCollection<string> AV49col_RegistrosPatronales ;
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
      /// Single-element buffers that the data store fills on each fetch; the prefix names the
      /// cursor and the suffix names the column.
      /// </summary>
      private long[] P001W2_A18WizardId ;
      private long[] P001W3_A18WizardId ;
      private string[] P001W3_A136WizardLugarNombre ;
      private long[] P001W3_A21WizardLugarId ;
      private string[] P001W4_A114WizardRegPatronalCod ;
      private long[] P001W4_A18WizardId ;
      private long[] P001W4_A36WizardRegPatronalId ;
      private long[] P001W5_A18WizardId ;
      private long[] P001W5_A21WizardLugarId ;
      private string[] P001W6_A136WizardLugarNombre ;
      private string[] P001W6_A194WizardLugarRegPatronal ;
      private long[] P001W6_A18WizardId ;
      private string[] P001W6_A193WizardLugarCodigo ;
      private long[] P001W6_A183WizardNivelId ;
      private bool[] P001W6_n183WizardNivelId ;
      private long[] P001W6_A192WizardNivelCod ;
      private long[] P001W6_A21WizardLugarId ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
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
   }

   /// <summary>
   /// Helper for a data store without cursors: getCursors returns an empty array and getResults
   /// does nothing.
   /// </summary>
   public class aewizardpersonalizalugar__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      /// <summary>
      /// Static definitions, built once on first use and shared by all instances.
      /// </summary>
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
   /// Same empty helper, for the TEST store.
   /// </summary>
   public class aewizardpersonalizalugar__test : DataStoreHelperBase, IDataStoreHelper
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
   /// Same empty helper, for the BovedaFiscal store.
   /// </summary>
   public class aewizardpersonalizalugar__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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

   public class aewizardpersonalizalugar__datastore3 : DataStoreHelperBase, IDataStoreHelper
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

   public class aewizardpersonalizalugar__datastore2 : DataStoreHelperBase, IDataStoreHelper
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

   public class aewizardpersonalizalugar__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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

   public class aewizardpersonalizalugar__datosexternos : DataStoreHelperBase, IDataStoreHelper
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
   /// Cursor definitions for the default store: five reads (0 to 4), one update (5) and one insert
   /// (6), in the order that pr_default.execute indexes them.
   /// </summary>
   public class aewizardpersonalizalugar__default : DataStoreHelperBase, IDataStoreHelper
   {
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
         ,new UpdateCursor(def[6])
       };
      }

      /// <summary>
      /// Built once on first use and shared by all instances, like the other helpers.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each definition pairs SQL Server-style SQL with named parameters; the ParDef sizes,
            // such as VarChar 150 for the place name, are the lengths sent to the database.
            def= new CursorDef[] {
             new CursorDef("P001W2", "SELECT TOP 1 [WizardId] FROM [Wizard] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0)},new int[] {})
            ,new CursorDef("P001W3", "SELECT [WizardId], [WizardLugarNombre], [WizardLugarId] FROM [WizardLugar] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0)},new int[] {})
            ,new CursorDef("P001W4", "SELECT [WizardRegPatronalCod], [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] WHERE [WizardId] = @AV28WizardId and [WizardRegPatronalCod] = @AV50WizardRegPatronalCod ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0) ,new ParDef("@AV50WizardRegPatronalCod",GXType.VarChar,40,0)},new int[] {})
            ,new CursorDef("P001W5", "SELECT TOP 1 [WizardId], [WizardLugarId] FROM [WizardLugar] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] DESC, [WizardLugarId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0)},new int[] {})
            ,new CursorDef("P001W6", "SELECT T1.[WizardLugarNombre], T1.[WizardLugarRegPatronal], T1.[WizardId], T1.[WizardLugarCodigo], T1.[WizardNivelId], T2.[WizardNivelCod], T1.[WizardLugarId] FROM ([WizardLugar] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @AV28WizardId and T1.[WizardLugarNombre] = @AV30WizardLugarNombre and T1.[WizardLugarRegPatronal] = @AV51WizardLugarRegPatronal ORDER BY T1.[WizardId], T1.[WizardLugarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0) ,new ParDef("@AV30WizardLugarNombre",GXType.VarChar,150,0) ,new ParDef("@AV51WizardLugarRegPatronal",GXType.VarChar,40,0)},new int[] {})
            ,new CursorDef("P001W7", "UPDATE [WizardLugar] SET [WizardLugarCodigo]=@WizardLugarCodigo, [WizardNivelId]=@WizardNivelId  WHERE [WizardId] = @WizardId AND [WizardLugarId] = @WizardLugarId",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@WizardLugarCodigo",GXType.VarChar,40,0) ,new ParDef("@WizardNivelId",GXType.Int64,15,0){Nullable=true} ,new ParDef("@WizardId",GXType.Int64,15,0) ,new ParDef("@WizardLugarId",GXType.Int64,15,0)},new int[] {})
            ,new CursorDef("P001W8", "INSERT INTO [WizardLugar]([WizardId], [WizardLugarId], [WizardLugarNombre], [WizardLugarCodigo], [WizardNivelId], [WizardLugarRegPatronal], [WizardLugarRFCEmisor]) VALUES(@WizardId, @WizardLugarId, @WizardLugarNombre, @WizardLugarCodigo, @WizardNivelId, @WizardLugarRegPatronal, @WizardLugarRFCEmisor)",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@WizardId",GXType.Int64,15,0) ,new ParDef("@WizardLugarId",GXType.Int64,15,0) ,new ParDef("@WizardLugarNombre",GXType.VarChar,150,0) ,new ParDef("@WizardLugarCodigo",GXType.VarChar,40,0) ,new ParDef("@WizardNivelId",GXType.Int64,15,0){Nullable=true} ,new ParDef("@WizardLugarRegPatronal",GXType.VarChar,40,0) ,new ParDef("@WizardLugarRFCEmisor",GXType.VarChar,20,0)},new int[] {})
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered for that cursor, by column position;
      /// cursors 5 and 6 return no rows.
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
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // wasNull(5), read after column 5, sets the null flag for WizardNivelId, because
               // that column and the LEFT JOIN can give NULL.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  return;
         }
      }
   }

}
