/*
 * Checks the caller's session, opens the spreadsheet at the given path and reads it from row 2
 * down to the first row with a blank RFC cell. Each row becomes a result entry holding its six
 * cells joined by semicolons. Rows with a blank RFC, name, entity code or entity name are marked
 * failed. For each remaining row, the entity name is looked up among the wizard's unions, and
 * every employee of the wizard with that RFC gets its union fields set. The routines S151, S141,
 * S111 and S121 run in that order, and any of them can stop the chain by setting returnInSub.
 * Status 0 with a message on each row is the normal result; a non-zero status stops processing and
 * leaves its reason in Mensajes.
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
   /// Reads a filled employee/union template (the columns acwizardplantillasindicatoempleado writes) and assigns each
   /// employee, found by RFC, the union named in its row.
   /// </summary>
   public class aewizardpersonalizasindicatoempleado : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own context and loads the data stores. IsMain makes
      /// cleanup close the connections when the run ends.
      /// </summary>
      public aewizardpersonalizasindicatoempleado( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context and
      /// connections. IsMain is false, so cleanup leaves those connections open.
      /// </summary>
      public aewizardpersonalizasindicatoempleado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the inputs, resets the outputs, then runs initialize and executePrivate in that
      /// order. initialize must come first because it builds the spreadsheet reader, the data store
      /// provider and the program name that S151 sends.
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
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Same run as execute, except the messages come back as the return value. The out value for
      /// messages is written into the aP5_Mensajes field.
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
      /// Copies the inputs into a new instance and queues its run on a thread-pool thread with the
      /// current culture, then returns at once. The out values are read from this instance, not
      /// from the queued run, so they hold this instance's current fields.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizasindicatoempleado objaewizardpersonalizasindicatoempleado;
         objaewizardpersonalizasindicatoempleado = new aewizardpersonalizasindicatoempleado();
         objaewizardpersonalizasindicatoempleado.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizasindicatoempleado.AV28WizardId = aP1_WizardId;
         objaewizardpersonalizasindicatoempleado.AV24RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizasindicatoempleado.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizasindicatoempleado.AV26Status = 0 ;
         objaewizardpersonalizasindicatoempleado.AV22Mensajes = "" ;
         objaewizardpersonalizasindicatoempleado.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizasindicatoempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardpersonalizasindicatoempleado);
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Entry point for the queued run. Any exception is written to the event log under "Design"
      /// and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizasindicatoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Non-Ajax responses get a header that allows requests from any origin.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         // On failure S151 sets returnInSub, and the status and message it received from the
         // session service are what the caller gets back.
         S151( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( AV21IsSesionOK )
         {
            // The file must be opened before S111 reads it. S111 also saves the rows through S121,
            // so the data is written before the wizard check below runs.
            S141( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Checks that the wizard exists. This only runs after the rows have been processed and
            // committed, so a missing wizard changes only the status and message returned.
            AV40GXLvl22 = 0 ;
            /* Using cursor P006M2 */
            pr_default.execute(0, new Object[] {AV28WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P006M2_A18WizardId[0] ;
               AV40GXLvl22 = 1 ;
               // One row is enough to prove the wizard exists, so the loop stops at the first
               // fetch.
               if (true) break;
            }
            pr_default.close(0);
            if ( AV40GXLvl22 == 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los sindicatos", "") ;
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads the sheet into AV9col_ResultadoProcesamiento, one entry per row, then calls S121 to
      /// save the valid ones.
      /// </summary>
      protected void S111( )
      {
         /* 'GETEXCELXLSX' Routine */
         returnInSub = false ;
         // The columns acwizardplantillasindicatoempleado writes: group, RFC, name, code and name of the entity, unionized.
         AV32Columna_GrupoEmpresa = 1 ;
         AV14ColumnaRFC = 2 ;
         AV11ColumnaNombre = 3 ;
         AV34ColumnaCodEntidad = 4 ;
         AV35ColumnaDescEntidad = 5 ;
         AV39ColumnaSindicalizado = 6 ;
         AV18DatoRFC = "" ;
         AV16DatoNombre = "" ;
         AV37DatoCodEntidad = "" ;
         AV38DatoDescEntidad = "" ;
         AV9col_ResultadoProcesamiento.Clear();
         // Row 1 is skipped because it holds the headers, so data starts at row 2.
         AV19Fila = 2 ;
         AV18DatoRFC = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV14ColumnaRFC), 1, 1).Text;
         // Reading stops at the first row whose RFC cell is blank after a right trim. A blank row
         // in the middle therefore ends the import, and any rows below it are ignored.
         while ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18DatoRFC)) )
         {
            AV33Dato_Empresa = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV32Columna_GrupoEmpresa), 1, 1).Text;
            AV18DatoRFC = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV14ColumnaRFC), 1, 1).Text;
            AV16DatoNombre = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV11ColumnaNombre), 1, 1).Text;
            AV37DatoCodEntidad = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV34ColumnaCodEntidad), 1, 1).Text;
            // The entity name is stored uppercased and trimmed, which is the form P006M3 compares
            // against in S121.
            AV38DatoDescEntidad = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV35ColumnaDescEntidad), 1, 1).Text));
            AV36DatoSindicalizado = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV39ColumnaSindicalizado), 1, 1).Text;
            AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
            // The result id is the spreadsheet row number; for example, the third data row gets id
            // 4.
            AV27unResultado.gxTpr_Resultadoid = AV19Fila;
            // S121 splits this text on ";" and uses the column numbers as 1-based positions. For
            // "g;r;n;c;d;s", position 2 is the RFC, 3 the name and 5 the entity name.
            AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV33Dato_Empresa) + ";" + StringUtil.Trim( AV18DatoRFC) + ";" + StringUtil.Trim( AV16DatoNombre) + ";" + StringUtil.Trim( AV37DatoCodEntidad) + ";" + StringUtil.Trim( AV38DatoDescEntidad) + ";" + StringUtil.Trim( AV36DatoSindicalizado);
            AV27unResultado.gxTpr_Resultadoisok = true;
            // The group and unionized cells are not checked, so a row can be valid with them
            // blank.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV18DatoRFC))) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16DatoNombre))) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV37DatoCodEntidad)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV38DatoDescEntidad)) ) )
            {
               AV27unResultado.gxTpr_Resultadoisok = false;
               // The row number is formatted as a whole number; for example, a failure on row 7
               // gives the message ending in "7".
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            AV19Fila = (long)(AV19Fila+1);
            // The next row's RFC is read before the current entry is added, so the loop condition
            // always tests the row that comes next.
            AV18DatoRFC = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV14ColumnaRFC), 1, 1).Text;
            AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
         }
         // The workbook is closed before anything is saved, so S121 works only from the collected
         // entries.
         AV8ArchivoPlanilla.Close();
         S121( ) ;
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Saves each valid entry. The union is matched by name, every employee in the wizard with
      /// the entry's RFC is updated, and the outcome is appended to the entry's message. Entries
      /// that fail here are marked not ok.
      /// </summary>
      protected void S121( )
      {
         /* 'GRABARDATOS' Routine */
         returnInSub = false ;
         AV41GXV1 = 1;
         // The collection is walked with a 1-based index, from 1 to Count.
         while ( AV41GXV1 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV41GXV1));
            // Rows already marked failed in S111 are skipped, so they keep only their empty-data
            // message.
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               AV10colDatos = GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea,";");
               // An entry that splits into fewer than five items is skipped with no message and
               // stays marked ok.
               if ( AV10colDatos.Count >= 5 )
               {
                  // The column numbers from S111 double as positions in the split list. This only
                  // works while the joined text keeps the same order as the columns.
                  AV18DatoRFC = (string)(AV10colDatos.Item(AV14ColumnaRFC));
                  AV16DatoNombre = (string)(AV10colDatos.Item(AV11ColumnaNombre));
                  AV38DatoDescEntidad = (string)(AV10colDatos.Item(AV35ColumnaDescEntidad));
                  AV30Nombre = StringUtil.Trim( StringUtil.Upper( AV38DatoDescEntidad));
                  // The entity is matched by its name within the wizard, as pgetcatalogoid does.
                  AV29Id = 0;
                  /* Using cursor P006M3 */
                  pr_default.execute(1, new Object[] {AV28WizardId, AV30Nombre});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A242WizardSindicatoDesc = P006M3_A242WizardSindicatoDesc[0] ;
                     A18WizardId = P006M3_A18WizardId[0] ;
                     A209WizardSindicatoId = P006M3_A209WizardSindicatoId[0] ;
                     AV29Id = A209WizardSindicatoId;
                     // Only the first union with a matching name is used, which is the lowest id
                     // because of the cursor's ordering.
                     if (true) break;
                  }
                  pr_default.close(1);
                  // The RFC is trimmed so it can equal the stored value exactly, since P006M4
                  // compares with plain equality.
                  AV31WizardPersonaRFC = StringUtil.Trim( AV18DatoRFC);
                  if ( AV29Id > 0 )
                  {
                     AV42GXLvl103 = 0 ;
                     /* Using cursor P006M4 */
                     pr_default.execute(2, new Object[] {AV28WizardId, AV31WizardPersonaRFC});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A199WizardPersonaSindicatoWizId = P006M4_A199WizardPersonaSindicatoWizId[0] ;
                        n199WizardPersonaSindicatoWizId = P006M4_n199WizardPersonaSindicatoWizId[0] ;
                        A115WizardPersonaRFC = P006M4_A115WizardPersonaRFC[0] ;
                        A18WizardId = P006M4_A18WizardId[0] ;
                        A200WizardPersonaSindicatoId = P006M4_A200WizardPersonaSindicatoId[0] ;
                        n200WizardPersonaSindicatoId = P006M4_n200WizardPersonaSindicatoId[0] ;
                        A242WizardSindicatoDesc = P006M4_A242WizardSindicatoDesc[0] ;
                        A23WizardPersonaId = P006M4_A23WizardPersonaId[0] ;
                        AV42GXLvl103 = 1 ;
                        // A message is written only when the employee had no union or a different
                        // one. An employee who already has this union gets no message but is still
                        // written below.
                        if ( n200WizardPersonaSindicatoId || ( A200WizardPersonaSindicatoId != AV29Id ) )
                        {
                           AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el empleado con RFC ", "") + StringUtil.Trim( AV18DatoRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV16DatoNombre) + context.GetMessage( ". Sindicato anterior: ", "") + StringUtil.Trim( A242WizardSindicatoDesc) + context.GetMessage( " por: ", "") + StringUtil.Trim( AV38DatoDescEntidad);
                           A199WizardPersonaSindicatoWizId = AV28WizardId;
                           n199WizardPersonaSindicatoWizId = false;
                           A200WizardPersonaSindicatoId = AV29Id;
                           n200WizardPersonaSindicatoId = false;
                        }
                        // If several employees share the RFC, this ends up holding the id of the
                        // last one visited, which is the highest id because of the cursor's
                        // ordering.
                        AV27unResultado.gxTpr_Resultadonuevoid = A23WizardPersonaId;
                        /* Using cursor P006M5 */
                        pr_default.execute(3, new Object[] {n199WizardPersonaSindicatoWizId, A199WizardPersonaSindicatoWizId, n200WizardPersonaSindicatoId, A200WizardPersonaSindicatoId, A18WizardId, A23WizardPersonaId});
                        pr_default.close(3);
                        // Marks the WizardPersona table as changed for the smart cache.
                        dsDefault.SmartCacheProvider.SetUpdated("WizardPersona") ;
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     // No employee with that RFC exists in the wizard, so the entry fails with a
                     // message naming the RFC.
                     if ( AV42GXLvl103 == 0 )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el empleado con RFC ", "") + StringUtil.Trim( AV18DatoRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV16DatoNombre);
                        AV27unResultado.gxTpr_Resultadoisok = false;
                     }
                  }
                  else
                  {
                     AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el sindicato ", "") + StringUtil.Trim( AV30Nombre);
                     AV27unResultado.gxTpr_Resultadoisok = false;
                  }
               }
            }
            AV41GXV1 = (int)(AV41GXV1+1);
         }
         // One commit after all entries are saved. cleanup commits again at the end of the run.
         context.CommitDataStores("servicios.ewizardpersonalizasindicatoempleado", pr_default);
      }

      /// <summary>
      /// Rejects a blank path before trying to open the file. A reader error code above 0 also ends
      /// the run with status 1 and the reader's error text.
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
      /// Validates the session for module 1 and this program's name. The service's status and
      /// message overwrite the outputs, and a non-zero status stops the run.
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
      /// Commits, closes cursors and, only for a top-level instance, closes the connections before
      /// exiting.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.ewizardpersonalizasindicatoempleado",pr_default);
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
      /// The buffer arrays passed to DataStoreProvider are listed per cursor in the same order that
      /// getResults fills them. Cursor 3 is the update, so it has no buffers.
      /// </summary>
      public override void initialize( )
      {
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV22Mensajes = "";
         AV20HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P006M2_A18WizardId = new long[1] ;
         AV18DatoRFC = "";
         AV16DatoNombre = "";
         AV37DatoCodEntidad = "";
         AV38DatoDescEntidad = "";
         AV36DatoSindicalizado = "";
         AV8ArchivoPlanilla = new ExcelDocumentI();
         AV33Dato_Empresa = "";
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV10colDatos = new GxSimpleCollection<string>();
         AV30Nombre = "";
         AV31WizardPersonaRFC = "";
         P006M3_A242WizardSindicatoDesc = new string[] {""} ;
         P006M3_A18WizardId = new long[1] ;
         P006M3_A209WizardSindicatoId = new long[1] ;
         A242WizardSindicatoDesc = "";
         P006M4_A199WizardPersonaSindicatoWizId = new long[1] ;
         P006M4_n199WizardPersonaSindicatoWizId = new bool[] {false} ;
         P006M4_A115WizardPersonaRFC = new string[] {""} ;
         P006M4_A18WizardId = new long[1] ;
         P006M4_A200WizardPersonaSindicatoId = new long[1] ;
         P006M4_n200WizardPersonaSindicatoId = new bool[] {false} ;
         P006M4_A242WizardSindicatoDesc = new string[] {""} ;
         P006M4_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "";
         AV61Pgmname = "";
         pr_default = new DataStoreProvider(context, new aewizardpersonalizasindicatoempleado__default(),
            new Object[][] {
                new Object[] {
               P006M2_A18WizardId
               }
               , new Object[] {
               P006M3_A242WizardSindicatoDesc, P006M3_A18WizardId, P006M3_A209WizardSindicatoId
               }
               , new Object[] {
               P006M4_A199WizardPersonaSindicatoWizId, P006M4_n199WizardPersonaSindicatoWizId, P006M4_A115WizardPersonaRFC, P006M4_A18WizardId, P006M4_A200WizardPersonaSindicatoId, P006M4_n200WizardPersonaSindicatoId, P006M4_A242WizardSindicatoDesc, P006M4_A23WizardPersonaId
               }
               , new Object[] {
               }
            }
         );
         // This name is what S151 sends to the session service.
         AV61Pgmname = "Servicios.AEWizardPersonalizaSindicatoEmpleado";
         context.Gx_err = 0;
      }

      private short AV26Status ;
      private short AV40GXLvl22 ;
      /// <summary>
      /// The 1-based spreadsheet column numbers. S121 also uses them as positions in the split
      /// text.
      /// </summary>
      private short AV32Columna_GrupoEmpresa ;
      private short AV14ColumnaRFC ;
      private short AV11ColumnaNombre ;
      private short AV34ColumnaCodEntidad ;
      private short AV35ColumnaDescEntidad ;
      private short AV39ColumnaSindicalizado ;
      private short AV42GXLvl103 ;
      private short AV23ModuloId ;
      private int AV41GXV1 ;
      private long AV28WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// The current spreadsheet row, starting at 2.
      /// </summary>
      private long AV19Fila ;
      /// <summary>
      /// The id of the matched union, or 0 when none matched.
      /// </summary>
      private long AV29Id ;
      private long A209WizardSindicatoId ;
      private long A199WizardPersonaSindicatoWizId ;
      private long A200WizardPersonaSindicatoId ;
      private long A23WizardPersonaId ;
      private string scmdbuf ;
      private string AV61Pgmname ;
      private bool AV21IsSesionOK ;
      private bool returnInSub ;
      /// <summary>
      /// These flags are true when the employee's union columns are null. They are passed to the
      /// update so it can write nulls.
      /// </summary>
      private bool n199WizardPersonaSindicatoWizId ;
      private bool n200WizardPersonaSindicatoId ;
      private string AV24RutaArchivo ;
      private string AV22Mensajes ;
      private string AV18DatoRFC ;
      private string AV16DatoNombre ;
      private string AV37DatoCodEntidad ;
      private string AV38DatoDescEntidad ;
      private string AV36DatoSindicalizado ;
      private string AV33Dato_Empresa ;
      private string AV30Nombre ;
      private string AV31WizardPersonaRFC ;
      private string A242WizardSindicatoDesc ;
      private string A115WizardPersonaRFC ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P006M2_A18WizardId ;
      private string[] P006M3_A242WizardSindicatoDesc ;
      private long[] P006M3_A18WizardId ;
      private long[] P006M3_A209WizardSindicatoId ;
      private long[] P006M4_A199WizardPersonaSindicatoWizId ;
      private bool[] P006M4_n199WizardPersonaSindicatoWizId ;
      private string[] P006M4_A115WizardPersonaRFC ;
      private long[] P006M4_A18WizardId ;
      private long[] P006M4_A200WizardPersonaSindicatoId ;
      private bool[] P006M4_n200WizardPersonaSindicatoId ;
      private string[] P006M4_A242WizardSindicatoDesc ;
      private long[] P006M4_A23WizardPersonaId ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GxHttpResponse AV20HttpResponse ;
      private ExcelDocumentI AV8ArchivoPlanilla ;
      private GxSimpleCollection<string> AV10colDatos ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Defines the four cursors run through pr_default: wizard lookup, union lookup, employee lookup
   /// and employee update.
   /// </summary>
   public class aewizardpersonalizasindicatoempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position of each cursor is the number passed to pr_default.execute: 0 to 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Built once, on first use, and shared by all instances through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006M2;
            prmP006M2 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006M3;
            prmP006M3 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV30Nombre",GXType.NVarChar,150,0)
            };
            Object[] prmP006M4;
            prmP006M4 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV31WizardPersonaRFC",GXType.NVarChar,20,0)
            };
            Object[] prmP006M5;
            prmP006M5 = new Object[] {
            new ParDef("@WizardPersonaSindicatoWizId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@WizardPersonaSindicatoId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@WizardId",GXType.Int64,10,0) ,
            new ParDef("@WizardPersonaId",GXType.Int64,10,0)
            };
            // P006M3 trims and uppercases the stored name before comparing, so it matches the
            // trimmed uppercase name from the sheet. P006M4 uses a left join, so employees with no
            // union are still returned, with an empty union name.
            def= new CursorDef[] {
                new CursorDef("P006M2", "SELECT TOP 1 [WizardId] FROM [Wizard] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006M2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006M3", "SELECT [WizardSindicatoDesc], [WizardId], [WizardSindicatoId] FROM [WizardSindicato] WHERE ([WizardId] = @AV28WizardId) AND (UPPER(RTRIM(LTRIM([WizardSindicatoDesc]))) = @AV30Nombre) ORDER BY [WizardId], [WizardSindicatoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006M3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006M4", "SELECT T1.[WizardPersonaSindicatoWizId], T1.[WizardPersonaRFC], T1.[WizardId], T1.[WizardPersonaSindicatoId], COALESCE( T2.[WizardSindicatoDesc], '') AS WizardSindicatoDesc, T1.[WizardPersonaId] FROM ([WizardPersona] T1 LEFT JOIN [WizardSindicato] T2 ON T2.[WizardId] = T1.[WizardPersonaSindicatoWizId] AND T2.[WizardSindicatoId] = T1.[WizardPersonaSindicatoId]) WHERE (T1.[WizardId] = @AV28WizardId) AND (T1.[WizardPersonaRFC] = @AV31WizardPersonaRFC) ORDER BY T1.[WizardId], T1.[WizardPersonaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006M4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P006M5", "UPDATE [WizardPersona] SET [WizardPersonaSindicatoWizId]=@WizardPersonaSindicatoWizId, [WizardPersonaSindicatoId]=@WizardPersonaSindicatoId  WHERE [WizardId] = @WizardId AND [WizardPersonaId] = @WizardPersonaId", GxErrorMask.GX_NOMASK,prmP006M5)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize, in the same field order.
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  return;
         }
      }

   }

}
