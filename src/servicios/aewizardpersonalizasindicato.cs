/*
 * Imports a union catalogue for one wizard from a spreadsheet into the WizardSindicato table, and
 * returns one result per spreadsheet row plus an overall status and message. A run first checks
 * the session through the security service. It then opens the spreadsheet and confirms the wizard
 * row exists before handing off to S111, which validates every row. S121 then stops on any row
 * error or on stored unions missing from the file, and S131 updates the codes of matching unions
 * and inserts new ones. The subroutines share state through instance fields and signal an early
 * stop by setting returnInSub, which each caller checks before going on; status 0 means success
 * and 1 means failure, with text in the message output.
 */
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// GeneXus procedure whose inputs, outputs and working values all live in instance fields, so
   /// one instance serves one run at a time.
   /// </summary>
   public class aewizardpersonalizasindicato : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads every data store, and IsMain =
      /// true makes cleanup close the connections afterwards.
      /// </summary>
      public aewizardpersonalizasindicato( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
      /// Constructor for calls from other programs: it reuses the caller's context, and IsMain =
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public aewizardpersonalizasindicato( IGxContext context )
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
      /// Synchronous entry point: copies the inputs to fields, runs initialize before
      /// executePrivate and then copies the fields back to the out parameters. initialize must come
      /// first because it sets the program name the session check needs and builds the cursors.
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
         // initialize creates this collection and clears the message again, so the values set here
         // are replaced before the run starts.
         this.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV26Status = 0 ;
         this.AV22Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Variant that returns the messages as its result; the out value for messages goes into the
      /// aP5_Mensajes field.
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
      /// Queues the run on a thread-pool thread using a fresh instance that receives the inputs and
      /// a context configured from this one through SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizasindicato objaewizardpersonalizasindicato;
         objaewizardpersonalizasindicato = new aewizardpersonalizasindicato();
         objaewizardpersonalizasindicato.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizasindicato.AV28WizardId = aP1_WizardId;
         objaewizardpersonalizasindicato.AV24RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizasindicato.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizasindicato.AV26Status = 0 ;
         objaewizardpersonalizasindicato.AV22Mensajes = "" ;
         objaewizardpersonalizasindicato.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizasindicato.initialize();
         // initialize has already run on the new instance, so executePrivate on the worker thread
         // finds its cursors and program name ready.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objaewizardpersonalizasindicato);
         // These outputs are read from this instance, not from the queued one, so they hold this
         // object's current fields rather than the background run's results.
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Worker-thread wrapper: logs any exception to the event log under the "Design" source and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizasindicato)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow of a run; every exit path goes through cleanup, which commits and ends the
      /// program.
      /// </summary>
      void executePrivate( )
      {
         // Calls that are not Ajax requests get an Access-Control-Allow-Origin header with the
         // value "*" on the response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Reset on each run, because the session check writes its status and message straight
         // into these fields.
         AV26Status = 0;
         AV22Mensajes = "";
         AV21IsSesionOK = false;
         /* Execute user subroutine: 'ADMINISTRACION SESION' */
         S151 ();
         // When the session check fails, the session service's own status and message remain as
         // this procedure's output.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV21IsSesionOK )
         {
            /* Execute user subroutine: 'CARGA SINDICATOS' */
            S141 ();
            // S141 sets returnInSub when the path is blank or the file cannot be opened, with
            // status 1 and the message already set.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The wizard existence check runs before S111, so a missing wizard reports status 1
            // and no row is read or written.
            AV65GXLvl22 = 0;
            /* Using cursor P003O2 */
            pr_default.execute(0, new Object[] {AV28WizardId});
            // A cursor status of 101 marks that no more rows are left.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P003O2_A18WizardId[0];
               AV65GXLvl22 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV65GXLvl22 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los Sindicatos", "");
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'PROCESA LINEAS' */
            S111 ();
            // S111 comes back with returnInSub set when S121 rejects the rows or the catalogue;
            // the row results stay in the output collection.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads the spreadsheet from row 2 downward, stopping at the first row whose code cell
      /// (column 2) is blank after trimming, and builds one result per row. Each result's id is its
      /// row number. Its data line is "company;code;unionized;description", with the last three
      /// values trimmed and upper-cased. A row is marked not OK for a blank field, a repeated
      /// description or code, a unionized value other than SI or NO, or a second NO.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESA LINEAS' Routine */
         returnInSub = false;
         // The column layout is fixed: 1 company group, 2 union code, 3 unionized flag, 4 union
         // description. S131 reuses 2 and 4 as positions in the split data line.
         AV61Columna_GrupoEmpresa = 1;
         AV50Columna_SindicatoCod = 2;
         AV49Columna_Sindicalizado = 3;
         AV51Columna_SindicatoDesc = 4;
         AV53Dato_SindicatoCod = "";
         AV52Dato_Sindicalizado = "";
         AV54Dato_SindicatoDesc = "";
         AV9col_ResultadoProcesamiento.Clear();
         AV38isHayDatosRepetidos = false;
         AV59isHaySindicalizadoNO = false;
         // Reading starts at row 2, so row 1 is never read.
         AV19Fila = (long)(2);
         // Priming read for the loop test; the loop body reads the same cell again, upper-cased.
         AV53Dato_SindicatoCod = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, (int)AV50Columna_SindicatoCod, 1, 1).Text;
         while ( StringUtil.Len( StringUtil.Trim( AV53Dato_SindicatoCod)) > 0 )
         {
            AV62Dato_Empresa = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, (int)AV61Columna_GrupoEmpresa, 1, 1).Text;
            AV53Dato_SindicatoCod = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, (int)AV50Columna_SindicatoCod, 1, 1).Text));
            AV52Dato_Sindicalizado = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, (int)AV49Columna_Sindicalizado, 1, 1).Text));
            AV54Dato_SindicatoDesc = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, (int)AV51Columna_SindicatoDesc, 1, 1).Text));
            AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
            AV27unResultado.gxTpr_Resultadoid = (long)(AV19Fila);
            AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV62Dato_Empresa) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV53Dato_SindicatoCod) + ";" + StringUtil.Trim( AV52Dato_Sindicalizado) + ";" + StringUtil.Trim( AV54Dato_SindicatoDesc);
            AV27unResultado.gxTpr_Resultadoisok = true;
            // A blank code cannot reach here because the loop condition excludes it, so this
            // catches a blank unionized value or description. This check does not set
            // AV38isHayDatosRepetidos. A blank unionized value sets it through the SI/NO check
            // below, while a row whose only problem is a blank description is just skipped by
            // S131.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV53Dato_SindicatoCod)), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV52Dato_Sindicalizado)), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV54Dato_SindicatoDesc), "") == 0 ) )
            {
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            // IndexOf returns 0 when the value is absent, so a value is recorded the first time
            // and flagged on later rows. Example: descriptions A, B, A in rows 2 to 4 mark row 4
            // as repeated, while row 2 stays OK.
            if ( AV55col_DescSindicatos.IndexOf(StringUtil.RTrim(AV54Dato_SindicatoDesc)) <= 0 )
            {
               AV55col_DescSindicatos.Add(AV54Dato_SindicatoDesc, 0);
            }
            else
            {
               AV38isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "La descripción del sindicato:", "") + StringUtil.Trim( StringUtil.Upper( AV54Dato_SindicatoDesc)) + context.GetMessage( " se encuentra repetida en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            // Codes are compared as trimmed upper-case text, so "07" and "7" count as different
            // here, although S131 turns both into the number 7.
            if ( AV56col_CodSindicatos.IndexOf(StringUtil.RTrim(AV53Dato_SindicatoCod)) <= 0 )
            {
               AV56col_CodSindicatos.Add(AV53Dato_SindicatoCod, 0);
            }
            else
            {
               AV38isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "El código del sindicato:", "") + StringUtil.Trim( StringUtil.Upper( AV53Dato_SindicatoCod)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            // AV38isHayDatosRepetidos acts as the general row-error flag and is set for invalid
            // values as well as repeats. The row value is compared with the GetMessage results for
            // "SI" and "NO".
            if ( ! ( ( StringUtil.StrCmp(AV52Dato_Sindicalizado, context.GetMessage( "NO", ""))==0 ) || ( StringUtil.StrCmp(AV52Dato_Sindicalizado, context.GetMessage( "SI", ""))==0 ) ) )
            {
               AV38isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "Los valores posibles para la columna sindicalizado son: SI, NO\". Existe otro en línea:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            else if ( StringUtil.StrCmp(AV52Dato_Sindicalizado, context.GetMessage( "NO", "")) == 0 )
            {
               // Only the first NO row passes; every later NO row is marked, and the flag stays
               // true.
               if ( AV59isHaySindicalizadoNO )
               {
                  AV38isHayDatosRepetidos = true;
                  AV27unResultado.gxTpr_Resultadoisok = false;
                  AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "Solo se permite 1 registro \"NO sindicalizado\". Existe otro en línea:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
               }
               AV59isHaySindicalizadoNO = true;
            }
            // The next row's code is read before the current result is added, so the loop test
            // already sees the next row.
            AV19Fila = (long)(AV19Fila+1);
            AV53Dato_SindicatoCod = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, (int)AV50Columna_SindicatoCod, 1, 1).Text));
            AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
         }
         // The spreadsheet is closed once the rows are read; S121 and S131 work only from the
         // collected results and collections.
         AV8ArchivoPlanilla.Close();
         /* Execute user subroutine: 'REVISA WIZARD' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'GUARDA Y VALIDA SINDICATOS' */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Stops the import with status 1 when the row-error flag is set, leaving the per-row
      /// messages to explain why. Otherwise it checks that every union already stored for the
      /// wizard appears among the file's descriptions. Missing ones are gathered into one message.
      /// Example: with stored A, B and C and only A in the file, the message becomes "Debe incluir:
      /// B, C como parte de su catálogo de sindicatos".
      /// </summary>
      protected void S121( )
      {
         /* 'REVISA WIZARD' Routine */
         returnInSub = false;
         if ( AV38isHayDatosRepetidos )
         {
            AV26Status = 1;
            returnInSub = true;
            if (true) return;
         }
         // AV41isExiste stays true until the first missing union, which takes the "Debe incluir: "
         // prefix; later missing unions are joined with ", ".
         AV41isExiste = true;
         /* Using cursor P003O3 */
         pr_default.execute(1, new Object[] {AV28WizardId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18WizardId = P003O3_A18WizardId[0];
            A242WizardSindicatoDesc = P003O3_A242WizardSindicatoDesc[0];
            A209WizardSindicatoId = P003O3_A209WizardSindicatoId[0];
            // Stored descriptions are trimmed and upper-cased to match how S111 recorded the
            // file's descriptions.
            AV57WizardSindicatoDesc = StringUtil.Trim( StringUtil.Upper( A242WizardSindicatoDesc));
            if ( AV55col_DescSindicatos.IndexOf(StringUtil.RTrim(AV57WizardSindicatoDesc)) <= 0 )
            {
               // The status is set at once, but the stop is signalled only after the cursor has
               // been read through, so every missing union gets listed.
               AV26Status = 1;
               if ( AV41isExiste )
               {
                  AV22Mensajes = context.GetMessage( "Debe incluir: ", "") + StringUtil.Trim( StringUtil.Upper( A242WizardSindicatoDesc));
               }
               else
               {
                  AV22Mensajes = AV22Mensajes + ", " + StringUtil.Trim( StringUtil.Upper( A242WizardSindicatoDesc));
               }
               AV41isExiste = false;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         if ( ! AV41isExiste )
         {
            AV22Mensajes = AV22Mensajes + context.GetMessage( " como parte de su catálogo de sindicatos", "");
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Writes the validated rows. It finds the wizard's highest WizardSindicatoId, then for each
      /// OK result either updates the code of the stored union with the same description or inserts
      /// a new union with the next id. Each written row's id goes into the result's
      /// Resultadonuevoid, with a note of what changed. All changes are committed at the end.
      /// </summary>
      protected void S131( )
      {
         /* 'GUARDA Y VALIDA SINDICATOS' Routine */
         returnInSub = false;
         /* Using cursor P003O4 */
         pr_default.execute(2, new Object[] {AV28WizardId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A18WizardId = P003O4_A18WizardId[0];
            A209WizardSindicatoId = P003O4_A209WizardSindicatoId[0];
            // P003O4 is ordered by WizardSindicatoId ascending, so AV58 ends on the highest id.
            // With no rows for the wizard, AV58 keeps the value it already had.
            AV58WizardSindicatoId = A209WizardSindicatoId;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // AV68GXV1 walks the results by position starting at 1, as GeneXus collections count from
         // 1.
         AV68GXV1 = 1;
         while ( AV68GXV1 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV68GXV1));
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               // The data line is split back into fields. Counting from 1, item 2 is the code and
               // item 4 is the description, matching the column numbers set in S111.
               AV10colDatos = GeneXus.Utils.GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea, ";");
               if ( AV10colDatos.Count >= 4 )
               {
                  AV53Dato_SindicatoCod = ((string)AV10colDatos.Item(AV50Columna_SindicatoCod));
                  AV54Dato_SindicatoDesc = ((string)AV10colDatos.Item(AV51Columna_SindicatoDesc));
                  // The code text is converted to a number and cast to short to fit the Int16 code
                  // parameter of P003O6 and P003O7.
                  AV60WizardSindicatoCod = (short)(NumberUtil.Val( AV53Dato_SindicatoCod, "."));
                  AV57WizardSindicatoDesc = AV54Dato_SindicatoDesc;
                  AV69GXLvl173 = 0;
                  /* Using cursor P003O5 */
                  pr_default.execute(3, new Object[] {AV28WizardId, AV57WizardSindicatoDesc});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A242WizardSindicatoDesc = P003O5_A242WizardSindicatoDesc[0];
                     A18WizardId = P003O5_A18WizardId[0];
                     A236WizardSindicatoCod = P003O5_A236WizardSindicatoCod[0];
                     A209WizardSindicatoId = P003O5_A209WizardSindicatoId[0];
                     AV69GXLvl173 = 1;
                     // Only a changed code adds a note, but the update below runs for every match,
                     // writing either the old or the new code.
                     if ( A236WizardSindicatoCod != AV60WizardSindicatoCod )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el codigo de sindicato: ", "") + StringUtil.Trim( AV57WizardSindicatoDesc) + ": " + StringUtil.Trim( StringUtil.Str( (decimal)(A236WizardSindicatoCod), 4, 0)) + context.GetMessage( " por ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV60WizardSindicatoCod), 4, 0));
                        A236WizardSindicatoCod = AV60WizardSindicatoCod;
                     }
                     // Each matching row writes its id here, so when several stored rows share the
                     // description, the last one read remains.
                     AV27unResultado.gxTpr_Resultadonuevoid = A209WizardSindicatoId;
                     /* Using cursor P003O6 */
                     pr_default.execute(4, new Object[] {A236WizardSindicatoCod, A18WizardId, A209WizardSindicatoId});
                     pr_default.close(4);
                     // Marks the WizardSindicato table as changed for the smart cache after each
                     // write.
                     dsDefault.SmartCacheProvider.SetUpdated("WizardSindicato") ;
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  // No stored union has this description, so a new one is inserted with the next
                  // id. Example: with a highest stored id of 5, two new rows get ids 6 and 7.
                  if ( AV69GXLvl173 == 0 )
                  {
                     AV58WizardSindicatoId = (long)(AV58WizardSindicatoId+1);
                     A18WizardId = AV28WizardId;
                     A209WizardSindicatoId = AV58WizardSindicatoId;
                     A236WizardSindicatoCod = AV60WizardSindicatoCod;
                     A242WizardSindicatoDesc = AV57WizardSindicatoDesc;
                     /* Using cursor P003O7 */
                     pr_default.execute(5, new Object[] {A18WizardId, A209WizardSindicatoId, A236WizardSindicatoCod, A242WizardSindicatoDesc});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardSindicato") ;
                     // A failed insert sets context.Gx_err and Gx_emsg, marks the row failed and
                     // makes the import status 1; only a stored union is reported as added.
                     if ( (pr_default.getStatus(5) == 1) )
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
                        AV27unResultado.gxTpr_Resultadonuevoid = A209WizardSindicatoId;
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se agregó el sindicato: ", "") + StringUtil.Trim( AV57WizardSindicatoDesc);
                     }
                  }
               }
            }
            AV68GXV1 = (int)(AV68GXV1+1);
         }
         // Commits the updates and inserts of this run together.
         context.CommitDataStores("servicios.ewizardpersonalizasindicato",pr_default);
      }

      /// <summary>
      /// Opens the spreadsheet at AV24RutaArchivo. A blank path or an open error sets status 1 with
      /// a message and stops the run.
      /// </summary>
      protected void S141( )
      {
         /* 'CARGA SINDICATOS' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV24RutaArchivo)), "") == 0 )
         {
            AV26Status = 1;
            AV22Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         else
         {
            AV8ArchivoPlanilla.Open(AV24RutaArchivo);
            // An ErrCode above zero means the open failed; ErrDescription is appended to the
            // message.
            if ( AV8ArchivoPlanilla.ErrCode > 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Checks the session with the security service for module 1 and this program's name. Its
      /// status and message are written straight into this procedure's outputs, and any non-zero
      /// status stops the run.
      /// </summary>
      protected void S151( )
      {
         /* 'ADMINISTRACION SESION' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV25SDTSesion, AV23ModuloId, AV70Pgmname, out  AV26Status, out  AV22Mensajes) ;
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
      /// Commits pending work, closes the connections only when this instance owns its context
      /// (IsMain), and then ends the program through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.ewizardpersonalizasindicato",pr_default);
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
      /// Creates the working objects and the cursor providers. The buffer arrays are registered
      /// with pr_default in cursor order, so cursor n's row lands in the arrays of entry n. The
      /// update and insert cursors have empty entries.
      /// </summary>
      public override void initialize( )
      {
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV22Mensajes = "";
         AV20HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P003O2_A18WizardId = new long[1] ;
         AV53Dato_SindicatoCod = "";
         AV52Dato_Sindicalizado = "";
         AV54Dato_SindicatoDesc = "";
         // Spreadsheet reader; S141 opens it, and S111 reads and closes it.
         AV8ArchivoPlanilla = new GeneXus.Office.ExcelDocumentI();
         AV62Dato_Empresa = "";
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         // Descriptions and codes seen so far in the file, used by S111 for duplicate checks and
         // by S121 for the catalogue check.
         AV55col_DescSindicatos = new GxSimpleCollection<string>();
         AV56col_CodSindicatos = new GxSimpleCollection<string>();
         P003O3_A18WizardId = new long[1] ;
         P003O3_A242WizardSindicatoDesc = new string[] {""} ;
         P003O3_A209WizardSindicatoId = new long[1] ;
         A242WizardSindicatoDesc = "";
         AV57WizardSindicatoDesc = "";
         P003O4_A18WizardId = new long[1] ;
         P003O4_A209WizardSindicatoId = new long[1] ;
         AV10colDatos = new GeneXus.Utils.GxSimpleCollection<string>();
         P003O5_A242WizardSindicatoDesc = new string[] {""} ;
         P003O5_A18WizardId = new long[1] ;
         P003O5_A236WizardSindicatoCod = new short[1] ;
         P003O5_A209WizardSindicatoId = new long[1] ;
         Gx_emsg = "";
         AV70Pgmname = "";
         // Providers for the other data stores are created with no cursors.
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__datosexternos(),
            new Object[][] {
            }
         );
         // Entries 0 to 5 correspond to cursors P003O2 to P003O7 in
         // aewizardpersonalizasindicato__default.
         this.pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizasindicato__default(),
            new Object[][] {
                new Object[] {
               P003O2_A18WizardId
               }
               , new Object[] {
               P003O3_A18WizardId, P003O3_A242WizardSindicatoDesc, P003O3_A209WizardSindicatoId
               }
               , new Object[] {
               P003O4_A18WizardId, P003O4_A209WizardSindicatoId
               }
               , new Object[] {
               P003O5_A242WizardSindicatoDesc, P003O5_A18WizardId, P003O5_A236WizardSindicatoCod, P003O5_A209WizardSindicatoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // S151 passes this program name to the session service.
         AV70Pgmname = "Servicios.AEWizardPersonalizaSindicato";
         /* GeneXus formulas. */
         AV70Pgmname = "Servicios.AEWizardPersonalizaSindicato";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 for success and 1 for failure; it also receives the session service's status.
      /// </summary>
      private short AV26Status ;
      private short AV65GXLvl22 ;
      private short AV61Columna_GrupoEmpresa ;
      private short AV50Columna_SindicatoCod ;
      private short AV49Columna_Sindicalizado ;
      private short AV51Columna_SindicatoDesc ;
      private short AV60WizardSindicatoCod ;
      /// <summary>
      /// Set to 1 when P003O5 found a union with the row's description; 0 makes S131 insert a new
      /// one.
      /// </summary>
      private short AV69GXLvl173 ;
      private short A236WizardSindicatoCod ;
      private short AV23ModuloId ;
      private int AV68GXV1 ;
      private int GX_INS39 ;
      private long AV28WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// Current spreadsheet row, starting at 2; it also becomes each result's id.
      /// </summary>
      private long AV19Fila ;
      private long A209WizardSindicatoId ;
      /// <summary>
      /// Highest WizardSindicatoId found for the wizard, increased by one for each insert.
      /// </summary>
      private long AV58WizardSindicatoId ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV70Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by a subroutine to make its caller stop and return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by repeated descriptions or codes, invalid unionized values and a second NO; S121
      /// stops the import when it is true.
      /// </summary>
      private bool AV38isHayDatosRepetidos ;
      /// <summary>
      /// True once a NO row has been seen in the file.
      /// </summary>
      private bool AV59isHaySindicalizadoNO ;
      /// <summary>
      /// True until S121 finds the first stored union missing from the file.
      /// </summary>
      private bool AV41isExiste ;
      private string AV24RutaArchivo ;
      private string AV22Mensajes ;
      private string AV53Dato_SindicatoCod ;
      private string AV52Dato_Sindicalizado ;
      private string AV54Dato_SindicatoDesc ;
      private string AV62Dato_Empresa ;
      private string A242WizardSindicatoDesc ;
      private string AV57WizardSindicatoDesc ;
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
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Utils.GxSimpleCollection<string> AV55col_DescSindicatos ;
      private GeneXus.Utils.GxSimpleCollection<string> AV56col_CodSindicatos ;
      private GeneXus.Office.ExcelDocumentI AV8ArchivoPlanilla ;
      private GeneXus.Utils.GxSimpleCollection<string> AV10colDatos ;
      private IDataStoreProvider pr_default ;
      private long[] P003O2_A18WizardId ;
      private long[] P003O3_A18WizardId ;
      private string[] P003O3_A242WizardSindicatoDesc ;
      private long[] P003O3_A209WizardSindicatoId ;
      private long[] P003O4_A18WizardId ;
      private long[] P003O4_A209WizardSindicatoId ;
      private string[] P003O5_A242WizardSindicatoDesc ;
      private long[] P003O5_A18WizardId ;
      private short[] P003O5_A236WizardSindicatoCod ;
      private long[] P003O5_A209WizardSindicatoId ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Cursor helper for the SPModelo data store; it defines no cursors, so getResults has no rows
   /// to fill.
   /// </summary>
   public class aewizardpersonalizasindicato__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
   /// Cursor helper for the TEST data store, with no cursors defined.
   /// </summary>
   public class aewizardpersonalizasindicato__test : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
   /// Cursor helper for the BovedaFiscal data store, with no cursors defined.
   /// </summary>
   public class aewizardpersonalizasindicato__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
   /// Cursor helper for the DataStore3 data store, with no cursors defined.
   /// </summary>
   public class aewizardpersonalizasindicato__datastore3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
   /// Cursor helper for the DataStore2 data store, with no cursors defined.
   /// </summary>
   public class aewizardpersonalizasindicato__datastore2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
   /// Cursor helper for the AzureBovedaF data store, with no cursors defined.
   /// </summary>
   public class aewizardpersonalizasindicato__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
   /// Cursor helper for the DatosExternos data store, with no cursors defined.
   /// </summary>
   public class aewizardpersonalizasindicato__datosexternos : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
   /// Cursor helper for the Default data store, holding the six statements this procedure runs:
   /// four reads, one update and one insert.
   /// </summary>
   public class aewizardpersonalizasindicato__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array position is the cursor number used in pr_default.execute, readNext and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Built on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003O2;
          // Each parameter list is bound in order to the values passed to pr_default.execute for
          // its cursor.
          prmP003O2 = new Object[] {
          new ParDef("@AV28WizardId",GXType.Int64,10,0)
          };
          Object[] prmP003O3;
          prmP003O3 = new Object[] {
          new ParDef("@AV28WizardId",GXType.Int64,10,0)
          };
          Object[] prmP003O4;
          prmP003O4 = new Object[] {
          new ParDef("@AV28WizardId",GXType.Int64,10,0)
          };
          Object[] prmP003O5;
          prmP003O5 = new Object[] {
          new ParDef("@AV28WizardId",GXType.Int64,10,0) ,
          new ParDef("@AV57WizardSindicatoDesc",GXType.NChar,25,0)
          };
          Object[] prmP003O6;
          prmP003O6 = new Object[] {
          new ParDef("@WizardSindicatoCod",GXType.Int16,4,0) ,
          new ParDef("@WizardId",GXType.Int64,10,0) ,
          new ParDef("@WizardSindicatoId",GXType.Int64,10,0)
          };
          Object[] prmP003O7;
          prmP003O7 = new Object[] {
          new ParDef("@WizardId",GXType.Int64,10,0) ,
          new ParDef("@WizardSindicatoId",GXType.Int64,10,0) ,
          new ParDef("@WizardSindicatoCod",GXType.Int16,4,0) ,
          new ParDef("@WizardSindicatoDesc",GXType.NChar,25,0)
          };
          def = new CursorDef[] {
              new CursorDef("P003O2", "SELECT WizardId FROM Wizard WHERE WizardId = @AV28WizardId ORDER BY WizardId ",false, GxErrorMask.GX_NOMASK, false, this,prmP003O2 , 0,0,true,false )
             ,new CursorDef("P003O3", "SELECT WizardId, WizardSindicatoDesc, WizardSindicatoId FROM WizardSindicato WHERE WizardId = @AV28WizardId ORDER BY WizardId, WizardSindicatoId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003O3 , 0,0,true,false )
             ,new CursorDef("P003O4", "SELECT WizardId, WizardSindicatoId FROM WizardSindicato WHERE WizardId = @AV28WizardId ORDER BY WizardId, WizardSindicatoId  FOR UPDATE OF WizardSindicato",false, GxErrorMask.GX_NOMASK, false, this,prmP003O4 , 0,0,true,false )
             ,new CursorDef("P003O5", "SELECT WizardSindicatoDesc, WizardId, WizardSindicatoCod, WizardSindicatoId FROM WizardSindicato WHERE WizardId = @AV28WizardId and WizardSindicatoDesc = @AV57WizardSindicatoDesc ORDER BY WizardId, WizardSindicatoId ",true, GxErrorMask.GX_NOMASK, false, this,prmP003O5 , 0,0,true,false )
             ,new CursorDef("P003O6", "UPDATE WizardSindicato SET WizardSindicatoCod=@WizardSindicatoCod  WHERE WizardId = @WizardId AND WizardSindicatoId = @WizardSindicatoId", GxErrorMask.GX_NOMASK,prmP003O6)
             ,new CursorDef("P003O7", "INSERT INTO WizardSindicato (WizardId, WizardSindicatoId, WizardSindicatoCod, WizardSindicatoDesc) VALUES (@WizardId, @WizardSindicatoId, @WizardSindicatoCod, @WizardSindicatoDesc)", GxErrorMask.GX_NOMASK,prmP003O7)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the buffer arrays registered in initialize.
    /// Buffer indexes follow the registration order, and column numbers count from 1. Cursors 4 and
    /// 5 return no rows and have no case.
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
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
       }
    }

 }

}
