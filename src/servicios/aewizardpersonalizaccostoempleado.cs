/*
 * Updates employee cost centres in a wizard from a spreadsheet. executePrivate checks the session,
 * opens the file at the given path, reads each row from row 2 until the RFC cell is empty, and
 * builds one result item per row with the joined cell values, an ok flag and messages. For each ok
 * row it finds the wizard's cost centre by trimmed upper-case name and points every WizardPersona
 * with that RFC at it, then commits. The check that the Wizard row exists runs only after these
 * writes. executeSubmit queues the same work on the thread pool.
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
   /// Reads a filled employee/cost-centre template (the columns acwizardplantillaccostoempleado writes) and assigns each
   /// employee, found by RFC, the cost centre named in its row.
   /// </summary>
   public class aewizardpersonalizaccostoempleado : GXProcedure
   {
      /// <summary>
      /// Standalone entry: own context, data stores loaded, and the default data store kept for
      /// cache invalidation; IsMain makes cleanup close the connections.
      /// </summary>
      public aewizardpersonalizaccostoempleado( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public aewizardpersonalizaccostoempleado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs and outputs are set on the fields before initialize; initialize creates the result
      /// collection again, so the instance built here is replaced before executePrivate fills it.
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
      /// Same as execute with the message as the return value; the out message goes into the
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
      /// Runs the work on a thread pool thread in a fresh instance with its own context, set up
      /// from this one by SetSubmitInitialConfig.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizaccostoempleado objaewizardpersonalizaccostoempleado;
         objaewizardpersonalizaccostoempleado = new aewizardpersonalizaccostoempleado();
         objaewizardpersonalizaccostoempleado.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizaccostoempleado.AV28WizardId = aP1_WizardId;
         objaewizardpersonalizaccostoempleado.AV24RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizaccostoempleado.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizaccostoempleado.AV26Status = 0 ;
         objaewizardpersonalizaccostoempleado.AV22Mensajes = "" ;
         objaewizardpersonalizaccostoempleado.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizaccostoempleado.initialize();
         // The new instance goes to the worker as its state, and PropagateCulture carries the
         // current culture to that thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardpersonalizaccostoempleado);
         // These out values are read from this calling object's own fields right after queuing, so
         // they do not carry the outcome of the queued run.
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Logs the exception under "Design" and rethrows it, so it still escapes the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizaccostoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Outside Ajax requests every response gets Access-Control-Allow-Origin set to "*", with
         // the header name passed through GetMessage.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         // Order matters: session check, then opening the file, then reading and writing; each
         // step sets returnInSub and the status and message when it fails.
         S151( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // S151 sets returnInSub whenever it clears this flag, so this branch is reached only with
         // a good session.
         if ( AV21IsSesionOK )
         {
            S141( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Reads every row, closes the file, then writes through S121; returnInSub set here
            // comes from S121.
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV40GXLvl22 = 0 ;
            /* Using cursor P006J2 */
            pr_default.execute(0, new Object[] {AV28WizardId});
            // P006J2 is TOP 1, so one fetch is enough; the break stops after the first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P006J2_A18WizardId[0] ;
               AV40GXLvl22 = 1 ;
               if (true) break;
            }
            pr_default.close(0);
            // A missing Wizard gives status 1 and a message; by now S121 has already run and
            // committed its updates for this wizard id.
            if ( AV40GXLvl22 == 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los centros de costo", "") ;
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'GETEXCELXLSX' Routine */
         returnInSub = false ;
         // The columns acwizardplantillaccostoempleado writes: group, RFC, name, code and name of the entity.
         AV32Columna_GrupoEmpresa = 1 ;
         // Cell columns are 1 for group, 2 RFC, 3 name, 4 code and 5 cost centre name; S121 reuses
         // these numbers as positions in the split line.
         AV14ColumnaRFC = 2 ;
         AV11ColumnaNombre = 3 ;
         AV34ColumnaCodEntidad = 4 ;
         AV35ColumnaDescEntidad = 5 ;
         AV18DatoRFC = "" ;
         AV16DatoNombre = "" ;
         AV37DatoCodEntidad = "" ;
         AV38DatoDescEntidad = "" ;
         AV9col_ResultadoProcesamiento.Clear();
         // Reading starts at row 2; the loop needs the RFC of the current row before it tests it.
         AV19Fila = 2 ;
         AV18DatoRFC = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV14ColumnaRFC), 1, 1).Text;
         // A blank RFC cell (empty after right trim) ends the read, so rows after the first blank
         // RFC are never processed.
         while ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18DatoRFC)) )
         {
            AV33Dato_Empresa = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV32Columna_GrupoEmpresa), 1, 1).Text;
            AV18DatoRFC = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV14ColumnaRFC), 1, 1).Text;
            AV16DatoNombre = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV11ColumnaNombre), 1, 1).Text;
            AV37DatoCodEntidad = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV34ColumnaCodEntidad), 1, 1).Text;
            // The cost centre name is trimmed and upper-cased here, matching how P006J3 compares
            // names.
            AV38DatoDescEntidad = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV35ColumnaDescEntidad), 1, 1).Text));
            AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
            // The row number becomes the result id, so messages can point back to the spreadsheet
            // row.
            AV27unResultado.gxTpr_Resultadoid = AV19Fila;
            // Fields are trimmed and joined with ';', e.g. group "G1", RFC "ABC123", name "Ana",
            // code "10", name "Ventas" give "G1;ABC123;Ana;10;VENTAS". The group field is not
            // checked for empty.
            AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV33Dato_Empresa) + ";" + StringUtil.Trim( AV18DatoRFC) + ";" + StringUtil.Trim( AV16DatoNombre) + ";" + StringUtil.Trim( AV37DatoCodEntidad) + ";" + StringUtil.Trim( AV38DatoDescEntidad);
            AV27unResultado.gxTpr_Resultadoisok = true;
            // Any empty RFC, name, code or cost centre name marks the row not ok with a message
            // such as "...en la línea 7"; S121 then skips it.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV18DatoRFC))) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16DatoNombre))) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV37DatoCodEntidad)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV38DatoDescEntidad)) ) )
            {
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            AV19Fila = (long)(AV19Fila+1);
            // The next row's RFC is read before the add so the loop test sees it.
            AV18DatoRFC = AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV14ColumnaRFC), 1, 1).Text;
            AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
         }
         // The file is closed before writing, so S121 works only from the collected lines.
         AV8ArchivoPlanilla.Close();
         S121( ) ;
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// Goes through the results by 1-based index; only ok rows are written, and each row's
      /// outcome is appended to its message with a leading space.
      /// </summary>
      protected void S121( )
      {
         /* 'GRABARDATOS' Routine */
         returnInSub = false ;
         AV41GXV1 = 1;
         while ( AV41GXV1 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV41GXV1));
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               // Splitting "G1;ABC123;Ana;10;VENTAS" gives five pieces; a ';' inside a cell value
               // gives extra pieces and shifts the positions below.
               AV10colDatos = GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea,";");
               // Lines with fewer than five pieces are skipped without a message and stay ok.
               if ( AV10colDatos.Count >= 5 )
               {
                  // The collection is 1-based, so Item(2) is the RFC, Item(3) the name and Item(5)
                  // the cost centre name: "ABC123", "Ana", "VENTAS".
                  AV18DatoRFC = (string)(AV10colDatos.Item(AV14ColumnaRFC));
                  AV16DatoNombre = (string)(AV10colDatos.Item(AV11ColumnaNombre));
                  AV38DatoDescEntidad = (string)(AV10colDatos.Item(AV35ColumnaDescEntidad));
                  AV30Nombre = StringUtil.Trim( StringUtil.Upper( AV38DatoDescEntidad));
                  // The entity is matched by its name within the wizard, as pgetcatalogoid does.
                  AV29Id = 0;
                  /* Using cursor P006J3 */
                  pr_default.execute(1, new Object[] {AV28WizardId, AV30Nombre});
                  // P006J3 compares UPPER(RTRIM(LTRIM(name))) with AV30Nombre inside the wizard;
                  // of several matches the one with the lowest WizardCentroCostoId is taken and
                  // the loop stops.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A133WizardCentroCostoNombre = P006J3_A133WizardCentroCostoNombre[0] ;
                     A18WizardId = P006J3_A18WizardId[0] ;
                     A19WizardCentroCostoId = P006J3_A19WizardCentroCostoId[0] ;
                     AV29Id = A19WizardCentroCostoId;
                     if (true) break;
                  }
                  pr_default.close(1);
                  AV31WizardPersonaRFC = StringUtil.Trim( AV18DatoRFC);
                  // An id of zero or below counts as not found, since AV29Id starts at 0.
                  if ( AV29Id > 0 )
                  {
                     AV42GXLvl103 = 0 ;
                     /* Using cursor P006J4 */
                     pr_default.execute(2, new Object[] {AV28WizardId, AV31WizardPersonaRFC});
                     // The RFC is matched exactly after trimming; every WizardPersona of the
                     // wizard with that RFC is visited, in WizardPersonaId order.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A24WizardPersonaCCostoWizId = P006J4_A24WizardPersonaCCostoWizId[0] ;
                        n24WizardPersonaCCostoWizId = P006J4_n24WizardPersonaCCostoWizId[0] ;
                        A115WizardPersonaRFC = P006J4_A115WizardPersonaRFC[0] ;
                        A18WizardId = P006J4_A18WizardId[0] ;
                        A25WizardPersonaCCostoId = P006J4_A25WizardPersonaCCostoId[0] ;
                        n25WizardPersonaCCostoId = P006J4_n25WizardPersonaCCostoId[0] ;
                        A133WizardCentroCostoNombre = P006J4_A133WizardCentroCostoNombre[0] ;
                        A23WizardPersonaId = P006J4_A23WizardPersonaId[0] ;
                        AV42GXLvl103 = 1 ;
                        // Changes the fields only when the current cost centre is null or differs,
                        // and notes the old name (empty when none, via COALESCE) and the new one.
                        if ( n25WizardPersonaCCostoId || ( A25WizardPersonaCCostoId != AV29Id ) )
                        {
                           AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el empleado con RFC ", "") + StringUtil.Trim( AV18DatoRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV16DatoNombre) + context.GetMessage( ". Centro de costo anterior: ", "") + StringUtil.Trim( A133WizardCentroCostoNombre) + context.GetMessage( " por: ", "") + StringUtil.Trim( AV38DatoDescEntidad);
                           // The wizard id is written as the cost centre's wizard key, so the link
                           // points at a cost centre in the same wizard.
                           A24WizardPersonaCCostoWizId = AV28WizardId;
                           n24WizardPersonaCCostoWizId = false;
                           A25WizardPersonaCCostoId = AV29Id;
                           n25WizardPersonaCCostoId = false;
                        }
                        // With several employees under one RFC, this ends up holding the last
                        // one's id.
                        AV27unResultado.gxTpr_Resultadonuevoid = A23WizardPersonaId;
                        /* Using cursor P006J5 */
                        pr_default.execute(3, new Object[] {n24WizardPersonaCCostoWizId, A24WizardPersonaCCostoWizId, n25WizardPersonaCCostoId, A25WizardPersonaCCostoId, A18WizardId, A23WizardPersonaId});
                        // The UPDATE runs for every matching employee; when nothing changed it
                        // writes back the values just read.
                        pr_default.close(3);
                        // Marks the WizardPersona table as changed in the default data store's
                        // smart cache so cached reads of it are refreshed.
                        dsDefault.SmartCacheProvider.SetUpdated("WizardPersona") ;
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     // No employee with that RFC in the wizard marks the row not ok.
                     if ( AV42GXLvl103 == 0 )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el empleado con RFC ", "") + StringUtil.Trim( AV18DatoRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV16DatoNombre);
                        AV27unResultado.gxTpr_Resultadoisok = false;
                     }
                  }
                  else
                  {
                     // An unknown cost centre name marks the row not ok and no employee is
                     // touched.
                     AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el centro de costo ", "") + StringUtil.Trim( AV30Nombre);
                     AV27unResultado.gxTpr_Resultadoisok = false;
                  }
               }
            }
            AV41GXV1 = (int)(AV41GXV1+1);
         }
         // One commit for all rows after the loop; cleanup commits again on every exit path.
         context.CommitDataStores("servicios.ewizardpersonalizaccostoempleado", pr_default);
      }

      protected void S141( )
      {
         /* 'ABRIR ARCHIVO' Routine */
         returnInSub = false;
         // An empty or all-blank path gives status 1 and stops before anything is read.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24RutaArchivo))) ) )
         {
            AV26Status = 1;
            AV22Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         AV8ArchivoPlanilla.Open(AV24RutaArchivo);
         // A positive ErrCode after Open gives status 1 with the document's error description.
         if ( AV8ArchivoPlanilla.ErrCode > 0 )
         {
            AV26Status = 1;
            AV22Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S151( )
      {
         /* 'ESTA LOGUEADO' Routine */
         returnInSub = false;
         // Module 1 and the program name set in initialize are passed to esesionservicios, which
         // also sets the status and message.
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

      public override void cleanup( )
      {
         // Commits before closing, so writes made before any early exit are kept.
         context.CommitDataStores("servicios.ewizardpersonalizaccostoempleado",pr_default);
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

      public override void initialize( )
      {
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV22Mensajes = "";
         // The response object is what executePrivate adds the CORS header to, so it must exist
         // before executePrivate runs.
         AV20HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P006J2_A18WizardId = new long[1] ;
         AV18DatoRFC = "";
         AV16DatoNombre = "";
         AV37DatoCodEntidad = "";
         AV38DatoDescEntidad = "";
         // A new document object per run; S141 opens it and S111 closes it.
         AV8ArchivoPlanilla = new ExcelDocumentI();
         AV33Dato_Empresa = "";
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV10colDatos = new GxSimpleCollection<string>();
         AV30Nombre = "";
         AV31WizardPersonaRFC = "";
         P006J3_A133WizardCentroCostoNombre = new string[] {""} ;
         P006J3_A18WizardId = new long[1] ;
         P006J3_A19WizardCentroCostoId = new long[1] ;
         A133WizardCentroCostoNombre = "";
         P006J4_A24WizardPersonaCCostoWizId = new long[1] ;
         P006J4_n24WizardPersonaCCostoWizId = new bool[] {false} ;
         P006J4_A115WizardPersonaRFC = new string[] {""} ;
         P006J4_A18WizardId = new long[1] ;
         P006J4_A25WizardPersonaCCostoId = new long[1] ;
         P006J4_n25WizardPersonaCCostoId = new bool[] {false} ;
         P006J4_A133WizardCentroCostoNombre = new string[] {""} ;
         P006J4_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "";
         AV61Pgmname = "";
         // Outer index is the cursor number and inner order the buf index in getResults; the
         // update cursor 3 takes no buffers.
         pr_default = new DataStoreProvider(context, new aewizardpersonalizaccostoempleado__default(),
            new Object[][] {
                new Object[] {
               P006J2_A18WizardId
               }
               , new Object[] {
               P006J3_A133WizardCentroCostoNombre, P006J3_A18WizardId, P006J3_A19WizardCentroCostoId
               }
               , new Object[] {
               P006J4_A24WizardPersonaCCostoWizId, P006J4_n24WizardPersonaCCostoWizId, P006J4_A115WizardPersonaRFC, P006J4_A18WizardId, P006J4_A25WizardPersonaCCostoId, P006J4_n25WizardPersonaCCostoId, P006J4_A133WizardCentroCostoNombre, P006J4_A23WizardPersonaId
               }
               , new Object[] {
               }
            }
         );
         // Set after the provider is built; this is the program name the session check uses.
         AV61Pgmname = "Servicios.AEWizardPersonalizaCCostoEmpleado";
         context.Gx_err = 0;
      }

      private short AV26Status ;
      private short AV40GXLvl22 ;
      private short AV32Columna_GrupoEmpresa ;
      private short AV14ColumnaRFC ;
      private short AV11ColumnaNombre ;
      private short AV34ColumnaCodEntidad ;
      private short AV35ColumnaDescEntidad ;
      private short AV42GXLvl103 ;
      private short AV23ModuloId ;
      private int AV41GXV1 ;
      private long AV28WizardId ;
      private long A18WizardId ;
      private long AV19Fila ;
      private long AV29Id ;
      private long A19WizardCentroCostoId ;
      private long A24WizardPersonaCCostoWizId ;
      private long A25WizardPersonaCCostoId ;
      private long A23WizardPersonaId ;
      private string scmdbuf ;
      private string AV61Pgmname ;
      private bool AV21IsSesionOK ;
      private bool returnInSub ;
      private bool n24WizardPersonaCCostoWizId ;
      private bool n25WizardPersonaCCostoId ;
      private string AV24RutaArchivo ;
      private string AV22Mensajes ;
      private string AV18DatoRFC ;
      private string AV16DatoNombre ;
      private string AV37DatoCodEntidad ;
      private string AV38DatoDescEntidad ;
      private string AV33Dato_Empresa ;
      private string AV30Nombre ;
      private string AV31WizardPersonaRFC ;
      private string A133WizardCentroCostoNombre ;
      private string A115WizardPersonaRFC ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P006J2_A18WizardId ;
      private string[] P006J3_A133WizardCentroCostoNombre ;
      private long[] P006J3_A18WizardId ;
      private long[] P006J3_A19WizardCentroCostoId ;
      private long[] P006J4_A24WizardPersonaCCostoWizId ;
      private bool[] P006J4_n24WizardPersonaCCostoWizId ;
      private string[] P006J4_A115WizardPersonaRFC ;
      private long[] P006J4_A18WizardId ;
      private long[] P006J4_A25WizardPersonaCCostoId ;
      private bool[] P006J4_n25WizardPersonaCCostoId ;
      private string[] P006J4_A133WizardCentroCostoNombre ;
      private long[] P006J4_A23WizardPersonaId ;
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
   /// Holds the SQL for the four cursors and copies fetched rows into the procedure's buffers.
   /// </summary>
   public class aewizardpersonalizaccostoempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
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
      /// Static and built once on first use, shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006J2;
            prmP006J2 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006J3;
            prmP006J3 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV30Nombre",GXType.NVarChar,150,0)
            };
            Object[] prmP006J4;
            prmP006J4 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV31WizardPersonaRFC",GXType.NVarChar,20,0)
            };
            Object[] prmP006J5;
            // Each nullable parameter takes a null flag followed by its value, which is why the
            // procedure passes six values (n24, A24, n25, A25, wizard, person) for these four
            // parameters.
            prmP006J5 = new Object[] {
            new ParDef("@WizardPersonaCCostoWizId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@WizardPersonaCCostoId",GXType.Int64,10,0){Nullable=true} ,
            new ParDef("@WizardId",GXType.Int64,10,0) ,
            new ParDef("@WizardPersonaId",GXType.Int64,10,0)
            };
            // P006J3 and P006J4 fetch with the lock error mask; P006J4 LEFT JOINs the current cost
            // centre so its name can go into the message, or an empty string when there is none.
            def= new CursorDef[] {
                new CursorDef("P006J2", "SELECT TOP 1 [WizardId] FROM [Wizard] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006J2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006J3", "SELECT [WizardCentroCostoNombre], [WizardId], [WizardCentroCostoId] FROM [WizardCentroCostos] WHERE ([WizardId] = @AV28WizardId) AND (UPPER(RTRIM(LTRIM([WizardCentroCostoNombre]))) = @AV30Nombre) ORDER BY [WizardId], [WizardCentroCostoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006J3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006J4", "SELECT T1.[WizardPersonaCCostoWizId], T1.[WizardPersonaRFC], T1.[WizardId], T1.[WizardPersonaCCostoId], COALESCE( T2.[WizardCentroCostoNombre], '') AS WizardCentroCostoNombre, T1.[WizardPersonaId] FROM ([WizardPersona] T1 LEFT JOIN [WizardCentroCostos] T2 ON T2.[WizardId] = T1.[WizardPersonaCCostoWizId] AND T2.[WizardCentroCostoId] = T1.[WizardPersonaCCostoId]) WHERE (T1.[WizardId] = @AV28WizardId) AND (T1.[WizardPersonaRFC] = @AV31WizardPersonaRFC) ORDER BY T1.[WizardId], T1.[WizardPersonaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006J4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P006J5", "UPDATE [WizardPersona] SET [WizardPersonaCCostoWizId]=@WizardPersonaCCostoWizId, [WizardPersonaCCostoId]=@WizardPersonaCCostoId  WHERE [WizardId] = @WizardId AND [WizardPersonaId] = @WizardPersonaId", GxErrorMask.GX_NOMASK,prmP006J5)
            };
         }
      }

      /// <summary>
      /// Column n of each row goes into the buffer positions the procedure registered for that
      /// cursor.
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
               // wasNull right after each nullable column sets the n-flags, which say whether the
               // employee had no cost centre and feed the nullable UPDATE parameters.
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
