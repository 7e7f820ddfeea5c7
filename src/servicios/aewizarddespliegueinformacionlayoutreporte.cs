/*
 * Builds an Excel report of employee layout rows and hands back a web link to it. A caller enters
 * through execute (inline), executeUdp (link as return value) or executeSubmit (queued on the
 * thread pool); each path ends in executePrivate. executePrivate validates the session (S111),
 * checks that the Plantillas directory exists, loads the rows (S141) and writes the workbook
 * (S121), which calls S131 after opening and after saving the document. The routines share state
 * through instance fields: status and message outputs, the open Excel document, the file path and
 * the returnInSub flag, which a routine sets to make its caller stop. initialize must run before
 * executePrivate, because it creates every helper object those routines use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Results reach the caller through AV14Estatus, AV23Mensajes and AV22linkReporte. Status is 0
   /// on success; this class sets 1 for its own errors, and the session check may return other
   /// values.
   /// </summary>
   public class aewizarddespliegueinformacionlayoutreporte : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance owns a new context and loads its data stores. IsMain set to
      /// true lets cleanup close that context's connections at the end.
      /// </summary>
      public aewizarddespliegueinformacionlayoutreporte( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Shared use: runs inside the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public aewizarddespliegueinformacionlayoutreporte( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied into fields and outputs are reset before initialize, because
      /// executePrivate reads them only from fields. Outputs are copied back after executePrivate
      /// returns, including on an early stop, so a failed session check still returns its status
      /// and message.
      /// </summary>
      public void execute( seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out short aP2_Estatus ,
                           out String aP3_Mensajes ,
                           out String aP4_linkReporte )
      {
         this.AV31SDTSesion = aP0_SDTSesion;
         this.AV8WizardId = aP1_WizardId;
         this.AV14Estatus = 0 ;
         this.AV23Mensajes = "" ;
         this.AV22linkReporte = "" ;
         initialize();
         executePrivate();
         aP2_Estatus=this.AV14Estatus;
         aP3_Mensajes=this.AV23Mensajes;
         aP4_linkReporte=this.AV22linkReporte;
      }

      /// <summary>
      /// Same call as execute with the link moved to the return value. The out argument for the
      /// link goes to a private field, and the method returns AV22linkReporte, which execute has
      /// already filled.
      /// </summary>
      public String executeUdp( seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Estatus ,
                                out String aP3_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Estatus, out aP3_Mensajes, out aP4_linkReporte);
         return AV22linkReporte ;
      }

      /// <summary>
      /// Runs the report on a separate instance that gets its own context. SetSubmitInitialConfig
      /// takes settings from this context, and initialize runs on the new instance before it is
      /// queued. PropagateCulture wraps the callback so the worker thread keeps the current
      /// culture.
      /// </summary>
      public void executeSubmit( seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Estatus ,
                                 out String aP3_Mensajes ,
                                 out String aP4_linkReporte )
      {
         aewizarddespliegueinformacionlayoutreporte objaewizarddespliegueinformacionlayoutreporte;
         objaewizarddespliegueinformacionlayoutreporte = new aewizarddespliegueinformacionlayoutreporte();
         objaewizarddespliegueinformacionlayoutreporte.AV31SDTSesion = aP0_SDTSesion;
         objaewizarddespliegueinformacionlayoutreporte.AV8WizardId = aP1_WizardId;
         objaewizarddespliegueinformacionlayoutreporte.AV14Estatus = 0 ;
         objaewizarddespliegueinformacionlayoutreporte.AV23Mensajes = "" ;
         objaewizarddespliegueinformacionlayoutreporte.AV22linkReporte = "" ;
         objaewizarddespliegueinformacionlayoutreporte.context.SetSubmitInitialConfig(context);
         objaewizarddespliegueinformacionlayoutreporte.initialize();
         // The new instance is passed as the work item state; executePrivateCatch casts it back
         // and runs executePrivate on it, not on this object.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objaewizarddespliegueinformacionlayoutreporte);
         aP2_Estatus=this.AV14Estatus;
         aP3_Mensajes=this.AV23Mensajes;
         aP4_linkReporte=this.AV22linkReporte;
      }

      /// <summary>
      /// Worker-thread entry point. An exception is written to the event log under the "Design"
      /// category and then rethrown with its original stack.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aewizarddespliegueinformacionlayoutreporte)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Order matters: no file or data work starts until the session is valid. Any routine that
      /// sets returnInSub makes this method call cleanup and return at once.
      /// </summary>
      private void executePrivate( )
      {
         // The wildcard CORS header is added only for requests that are not Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader( context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV14Estatus = 0 ;
         AV23Mensajes = "" ;
         AV21IsSesionOK = false;
         /* Execute user subroutine: 'VALIDAR SESION' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // If S111 fails it sets returnInSub, and the return above runs first, so in practice this
         // branch runs only with a valid session.
         if ( AV21IsSesionOK )
         {
            // The directory is resolved against the physical path passed to GxDirectory in
            // initialize. Its absolute name becomes the base for both the template path and the
            // export path in S121.
            AV36Directory.Source = context.GetMessage( "Plantillas", "");
            if ( AV36Directory.Exists() )
            {
               AV28RutaFisica = AV36Directory.GetAbsoluteName();
               /* Execute user subroutine: 'OBTENER DATOS' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'GENERAR REPORTE' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Status 1 with this message means the Plantillas directory itself was not found.
               // That differs from S121's error, which means the template file inside it was
               // missing.
               AV14Estatus = 1 ;
               AV23Mensajes = context.GetMessage( "¡Error, no se encontro el directorio -Plantillas-!", "");
            }
         }
         cleanup();
      }

      /// <summary>
      /// Session check. The session service fills AV14Estatus and AV23Mensajes directly, so on
      /// failure the caller gets that service's own status and message unchanged.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDAR SESION' Routine */
         returnInSub = false;
         // Module id 1 and the program name set in initialize identify this service to the session
         // check.
         AV25ModuloId = 1;
         new seguridad.esesionservicios(context ).execute(  AV31SDTSesion,  AV25ModuloId,  AV39Pgmname, out  AV14Estatus, out  AV23Mensajes) ;
         if ( AV14Estatus == 0 )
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
      /// Copies the template to a new uniquely named file and opens the copy. It writes a title in
      /// row 1, 75 bold headers in row 3, and one data row per item from row 4 on. After saving, it
      /// resolves a storage URI and builds the public link. The template is never opened or
      /// changed.
      /// </summary>
      protected void S121( )
      {
         /* 'GENERAR REPORTE' Routine */
         returnInSub = false;

         // Template and export paths are both built from the trimmed Plantillas path that
         // executePrivate placed in AV28RutaFisica.
         AV9Archivo = StringUtil.Trim( AV28RutaFisica) + context.GetMessage( "\\\\Reportes\\\\ReporteLayOut.xlsx", "");
         AV27RutaExportar = StringUtil.Trim( AV28RutaFisica) + context.GetMessage( "\\\\Reportes\\\\ReportesExport\\\\", "");
         AV17File.Source = StringUtil.Trim( AV9Archivo);
         // If the template is missing, nothing is copied and the method falls through to the else
         // branch with status 1.
         if ( AV17File.Exists() )
         {
            // The random suffix gives each call its own export file, so concurrent or repeated
            // requests don't overwrite each other's output. For example, a suffix of 32 hex
            // characters gives "ReporteLayOut-<32 hex>.xlsx".
            AV10ArchivoExporta = "ReporteLayOut-" + SufijoAleatorio( ) + ".xlsx";
            AV16Exporta = StringUtil.Trim( AV27RutaExportar) + AV10ArchivoExporta;
            // AV17File still points at the template here; the copy goes to the export path, and
            // only the copy's path is used from here on.
            AV17File.Copy(AV16Exporta);
            AV18Filename = StringUtil.Trim( AV16Exporta);
            AV15ExcelDocument.Open(AV18Filename);
            /* Execute user subroutine: 'CHECK CREATION' */
            S131 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            // Clearing the copy means the sheet is built from an empty state rather than on top of
            // the template's cells.
            AV15ExcelDocument.Clear();
            // Row 1 holds the bold title and row 2 stays empty. get_Cells takes row and column
            // first; the trailing 1, 1 addresses a single cell.
            AV15ExcelDocument.get_Cells(1, 1, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(1, 1, 1, 1).Text = context.GetMessage( "Lay Out Despliegue de Información Carga", "");
            // Row 3 is the header row: columns 1 to 75, each bold. The data loop below writes by
            // the same column numbers, so a header inserted or moved here must be matched there.
            AV15ExcelDocument.get_Cells(3, 1, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 1, 1, 1).Text = context.GetMessage( "id", "");
            AV15ExcelDocument.get_Cells(3, 2, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 2, 1, 1).Text = context.GetMessage( "Validador", "");
            AV15ExcelDocument.get_Cells(3, 3, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 3, 1, 1).Text = context.GetMessage( "Mb_Epr_cod", "");
            AV15ExcelDocument.get_Cells(3, 4, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 4, 1, 1).Text = context.GetMessage( "NumeroDeEmpleado", "");
            AV15ExcelDocument.get_Cells(3, 5, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 5, 1, 1).Text = context.GetMessage( "NombreEmp", "");
            AV15ExcelDocument.get_Cells(3, 6, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 6, 1, 1).Text = context.GetMessage( "Nombres", "");
            AV15ExcelDocument.get_Cells(3, 7, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 7, 1, 1).Text = context.GetMessage( "ApPAterno", "");
            AV15ExcelDocument.get_Cells(3, 8, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 8, 1, 1).Text = context.GetMessage( "ApMaterno", "");
            AV15ExcelDocument.get_Cells(3, 9, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 9, 1, 1).Text = context.GetMessage( "FechaDeNacimiento", "");
            AV15ExcelDocument.get_Cells(3, 10, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 10, 1, 1).Text = context.GetMessage( "FechaDeIngreso", "");
            AV15ExcelDocument.get_Cells(3, 11, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 11, 1, 1).Text = context.GetMessage( "FechaDeAntiguedad", "");
            AV15ExcelDocument.get_Cells(3, 12, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 12, 1, 1).Text = context.GetMessage( "Sexo", "");
            AV15ExcelDocument.get_Cells(3, 13, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 13, 1, 1).Text = context.GetMessage( "RFC", "");
            AV15ExcelDocument.get_Cells(3, 14, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 14, 1, 1).Text = context.GetMessage( "CURP", "");
            AV15ExcelDocument.get_Cells(3, 15, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 15, 1, 1).Text = context.GetMessage( "AfiliacionIMSS", "");
            AV15ExcelDocument.get_Cells(3, 16, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 16, 1, 1).Text = context.GetMessage( "EstadoCivil", "");
            AV15ExcelDocument.get_Cells(3, 17, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 17, 1, 1).Text = context.GetMessage( "CodigoNacionalidad", "");
            AV15ExcelDocument.get_Cells(3, 18, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 18, 1, 1).Text = context.GetMessage( "CodigoLugardeNacimiento", "");
            AV15ExcelDocument.get_Cells(3, 19, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 19, 1, 1).Text = context.GetMessage( "CodigoEscolaridad", "");
            AV15ExcelDocument.get_Cells(3, 20, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 20, 1, 1).Text = context.GetMessage( "Profesion", "");
            AV15ExcelDocument.get_Cells(3, 21, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 21, 1, 1).Text = context.GetMessage( "DiasFactorMensual", "");
            AV15ExcelDocument.get_Cells(3, 22, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 22, 1, 1).Text = context.GetMessage( "CodigoSueldoDoM", "");
            AV15ExcelDocument.get_Cells(3, 23, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 23, 1, 1).Text = context.GetMessage( "SueldoDiarioOMensual", "");
            AV15ExcelDocument.get_Cells(3, 24, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 24, 1, 1).Text = context.GetMessage( "Factordeintegracion", "");
            AV15ExcelDocument.get_Cells(3, 25, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 25, 1, 1).Text = context.GetMessage( "SalarioDiaIntegradoFij", "");
            AV15ExcelDocument.get_Cells(3, 26, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 26, 1, 1).Text = context.GetMessage( "SalarioDiaIntegradoVar", "");
            AV15ExcelDocument.get_Cells(3, 27, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 27, 1, 1).Text = context.GetMessage( "SalarioDiaIntegradoNeto", "");
            AV15ExcelDocument.get_Cells(3, 28, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 28, 1, 1).Text = context.GetMessage( "SueldoAlternativo", "");
            AV15ExcelDocument.get_Cells(3, 29, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 29, 1, 1).Text = context.GetMessage( "LugardePago", "");
            AV15ExcelDocument.get_Cells(3, 30, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 30, 1, 1).Text = context.GetMessage( "ModalidadDePago", "");
            AV15ExcelDocument.get_Cells(3, 31, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 31, 1, 1).Text = context.GetMessage( "CodigoDelBanco", "");
            AV15ExcelDocument.get_Cells(3, 32, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 32, 1, 1).Text = context.GetMessage( "CuentaBancaria", "");
            AV15ExcelDocument.get_Cells(3, 33, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 33, 1, 1).Text = context.GetMessage( "SucursalBanco", "");
            AV15ExcelDocument.get_Cells(3, 34, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 34, 1, 1).Text = context.GetMessage( "Telefono", "");
            AV15ExcelDocument.get_Cells(3, 35, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 35, 1, 1).Text = context.GetMessage( "Contrato", "");
            AV15ExcelDocument.get_Cells(3, 36, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 36, 1, 1).Text = context.GetMessage( "CreapNivPuesto", "");
            AV15ExcelDocument.get_Cells(3, 37, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 37, 1, 1).Text = context.GetMessage( "NivelPuestoDsc", "");
            AV15ExcelDocument.get_Cells(3, 38, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 38, 1, 1).Text = context.GetMessage( "CreapPuesto", "");
            AV15ExcelDocument.get_Cells(3, 39, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 39, 1, 1).Text = context.GetMessage( "Puesto", "");
            AV15ExcelDocument.get_Cells(3, 40, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 40, 1, 1).Text = context.GetMessage( "CreapCompany", "");
            AV15ExcelDocument.get_Cells(3, 41, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 41, 1, 1).Text = context.GetMessage( "CreapNivCC", "");
            AV15ExcelDocument.get_Cells(3, 42, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 42, 1, 1).Text = context.GetMessage( "CreapCC", "");
            AV15ExcelDocument.get_Cells(3, 43, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 43, 1, 1).Text = context.GetMessage( "CreapNivelId", "");
            AV15ExcelDocument.get_Cells(3, 44, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 44, 1, 1).Text = context.GetMessage( "CreapPOrg", "");
            AV15ExcelDocument.get_Cells(3, 45, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 45, 1, 1).Text = context.GetMessage( "Depto1", "");
            AV15ExcelDocument.get_Cells(3, 46, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 46, 1, 1).Text = context.GetMessage( "CreapLugTra", "");
            AV15ExcelDocument.get_Cells(3, 47, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 47, 1, 1).Text = context.GetMessage( "CatLugTraId", "");
            AV15ExcelDocument.get_Cells(3, 48, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 48, 1, 1).Text = context.GetMessage( "NivLugTraId", "");
            AV15ExcelDocument.get_Cells(3, 49, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 49, 1, 1).Text = context.GetMessage( "NIvLugTraDsc", "");
            AV15ExcelDocument.get_Cells(3, 50, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 50, 1, 1).Text = context.GetMessage( "CreapRepNivPue", "");
            AV15ExcelDocument.get_Cells(3, 51, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 51, 1, 1).Text = context.GetMessage( "CreapRepPuesto", "");
            AV15ExcelDocument.get_Cells(3, 52, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 52, 1, 1).Text = context.GetMessage( "CreapRepPlaza", "");
            AV15ExcelDocument.get_Cells(3, 53, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 53, 1, 1).Text = context.GetMessage( "CreapRegPat", "");
            AV15ExcelDocument.get_Cells(3, 54, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 54, 1, 1).Text = context.GetMessage( "RegistroPatronal", "");
            AV15ExcelDocument.get_Cells(3, 55, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 55, 1, 1).Text = context.GetMessage( "CreapSindicato", "");
            AV15ExcelDocument.get_Cells(3, 56, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 56, 1, 1).Text = context.GetMessage( "SindicatoId", "");
            AV15ExcelDocument.get_Cells(3, 57, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 57, 1, 1).Text = context.GetMessage( "SindicatoDsc", "");
            AV15ExcelDocument.get_Cells(3, 58, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 58, 1, 1).Text = context.GetMessage( "CreapTipPla", "");
            AV15ExcelDocument.get_Cells(3, 59, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 59, 1, 1).Text = context.GetMessage( "CreapGpoPago", "");
            AV15ExcelDocument.get_Cells(3, 60, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 60, 1, 1).Text = context.GetMessage( "PeriodicidadPago", "");
            AV15ExcelDocument.get_Cells(3, 61, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 61, 1, 1).Text = context.GetMessage( "CreapTipoNomina", "");
            AV15ExcelDocument.get_Cells(3, 62, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 62, 1, 1).Text = context.GetMessage( "CreapEsqPago", "");
            AV15ExcelDocument.get_Cells(3, 63, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 63, 1, 1).Text = context.GetMessage( "CreapTipSal", "");
            AV15ExcelDocument.get_Cells(3, 64, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 64, 1, 1).Text = context.GetMessage( "CreapNivSal", "");
            AV15ExcelDocument.get_Cells(3, 65, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 65, 1, 1).Text = context.GetMessage( "CreapBanda", "");
            AV15ExcelDocument.get_Cells(3, 66, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 66, 1, 1).Text = context.GetMessage( "CreapIndexada", "");
            AV15ExcelDocument.get_Cells(3, 67, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 67, 1, 1).Text = context.GetMessage( "CreapISN", "");
            AV15ExcelDocument.get_Cells(3, 68, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 68, 1, 1).Text = context.GetMessage( "CreapGpoContable", "");
            AV15ExcelDocument.get_Cells(3, 69, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 69, 1, 1).Text = context.GetMessage( "CreapAtrSeg", "");
            AV15ExcelDocument.get_Cells(3, 70, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 70, 1, 1).Text = context.GetMessage( "CreapPerfil", "");
            AV15ExcelDocument.get_Cells(3, 71, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 71, 1, 1).Text = context.GetMessage( "CreapProyecto", "");
            AV15ExcelDocument.get_Cells(3, 72, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 72, 1, 1).Text = context.GetMessage( "PlazaNum", "");
            AV15ExcelDocument.get_Cells(3, 73, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 73, 1, 1).Text = context.GetMessage( "AntEnAnios", "");
            AV15ExcelDocument.get_Cells(3, 74, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 74, 1, 1).Text = context.GetMessage( "numEmpPers", "");
            AV15ExcelDocument.get_Cells(3, 75, 1, 1).Bold = 1;
            AV15ExcelDocument.get_Cells(3, 75, 1, 1).Text = context.GetMessage( "numEmpValido", "");
            // Data starts at row 4, directly below the header row; row number equals item index
            // plus 3. For example, three items fill rows 4, 5 and 6, and an empty collection
            // leaves only the title and headers.
            AV34Fila = 4;
            AV40GXV1 = 1;
            // AV40GXV1 is a 1-based index, because the collection's Item accessor is used from 1
            // to Count.
            while ( AV40GXV1 <= AV29SDT_LYOUT_EMP.Count )
            {
               AV30SDT_LYOUT_EMPItem = ((SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem)AV29SDT_LYOUT_EMP.Item(AV40GXV1));
               // Column 1 and columns 72 to 75 are written as numbers, cast to double, so the
               // sheet stores numeric cells. Every other column is written as text.
               AV15ExcelDocument.get_Cells(AV34Fila, 1, 1, 1).Number = (double)(AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_id);
               AV15ExcelDocument.get_Cells(AV34Fila, 2, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_validador;
               AV15ExcelDocument.get_Cells(AV34Fila, 3, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_mb_epr_cod;
               AV15ExcelDocument.get_Cells(AV34Fila, 4, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_numerodeempleado;
               AV15ExcelDocument.get_Cells(AV34Fila, 5, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_nombreemp;
               // Columns 6 to 8, 37, 39, 45, 47 to 49, 54, 56, 57 and 60 get headers but no data
               // here, so they stay blank in every data row. The column numbers must keep matching
               // the header row above when either one is edited.
               AV15ExcelDocument.get_Cells(AV34Fila, 9, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_fechadenacimiento;
               // Date fields are written as text, so the cells hold the strings as delivered by
               // the item and get no date formatting from the sheet.
               AV15ExcelDocument.get_Cells(AV34Fila, 10, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_fechadeingreso;
               AV15ExcelDocument.get_Cells(AV34Fila, 11, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_fechadeantiguedad;
               AV15ExcelDocument.get_Cells(AV34Fila, 12, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sexo;
               AV15ExcelDocument.get_Cells(AV34Fila, 13, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_rfc;
               AV15ExcelDocument.get_Cells(AV34Fila, 14, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_curp;
               AV15ExcelDocument.get_Cells(AV34Fila, 15, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_afiliacionimss;
               AV15ExcelDocument.get_Cells(AV34Fila, 16, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_estadocivil;
               AV15ExcelDocument.get_Cells(AV34Fila, 17, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigonacionalidad;
               AV15ExcelDocument.get_Cells(AV34Fila, 18, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigolugardenacimie;
               AV15ExcelDocument.get_Cells(AV34Fila, 19, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigoescolaridad;
               AV15ExcelDocument.get_Cells(AV34Fila, 20, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_profesion;
               AV15ExcelDocument.get_Cells(AV34Fila, 21, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_diasfactormensual;
               AV15ExcelDocument.get_Cells(AV34Fila, 22, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigosueldodom;
               AV15ExcelDocument.get_Cells(AV34Fila, 23, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sueldodiarioomensual;
               AV15ExcelDocument.get_Cells(AV34Fila, 24, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_factordeintegracion;
               AV15ExcelDocument.get_Cells(AV34Fila, 25, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_salariodiaintegradof;
               AV15ExcelDocument.get_Cells(AV34Fila, 26, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_salariodiaintegradov;
               AV15ExcelDocument.get_Cells(AV34Fila, 27, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_salariodiaintegradon;
               AV15ExcelDocument.get_Cells(AV34Fila, 28, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sueldoalternativo;
               AV15ExcelDocument.get_Cells(AV34Fila, 29, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_lugardepago;
               AV15ExcelDocument.get_Cells(AV34Fila, 30, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_modalidaddepago;
               AV15ExcelDocument.get_Cells(AV34Fila, 31, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigodelbanco;
               AV15ExcelDocument.get_Cells(AV34Fila, 32, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_cuentabancaria;
               AV15ExcelDocument.get_Cells(AV34Fila, 33, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sucursalbanco;
               AV15ExcelDocument.get_Cells(AV34Fila, 34, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_telefono;
               AV15ExcelDocument.get_Cells(AV34Fila, 35, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_contrato;
               AV15ExcelDocument.get_Cells(AV34Fila, 36, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivpuesto;
               AV15ExcelDocument.get_Cells(AV34Fila, 38, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creappuesto;
               AV15ExcelDocument.get_Cells(AV34Fila, 40, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapcompany;
               AV15ExcelDocument.get_Cells(AV34Fila, 41, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivcc;
               AV15ExcelDocument.get_Cells(AV34Fila, 42, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapcc;
               AV15ExcelDocument.get_Cells(AV34Fila, 43, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivelid;
               AV15ExcelDocument.get_Cells(AV34Fila, 44, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapporg;
               AV15ExcelDocument.get_Cells(AV34Fila, 46, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaplugtra;
               AV15ExcelDocument.get_Cells(AV34Fila, 50, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaprepnivpue;
               AV15ExcelDocument.get_Cells(AV34Fila, 51, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapreppuesto;
               AV15ExcelDocument.get_Cells(AV34Fila, 52, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaprepplaza;
               AV15ExcelDocument.get_Cells(AV34Fila, 53, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapregpat;
               AV15ExcelDocument.get_Cells(AV34Fila, 55, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapsindicato;
               AV15ExcelDocument.get_Cells(AV34Fila, 58, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaptippla;
               AV15ExcelDocument.get_Cells(AV34Fila, 59, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapgpopago;
               AV15ExcelDocument.get_Cells(AV34Fila, 61, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaptiponomina;
               AV15ExcelDocument.get_Cells(AV34Fila, 62, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapesqpago;
               AV15ExcelDocument.get_Cells(AV34Fila, 63, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaptipsal;
               AV15ExcelDocument.get_Cells(AV34Fila, 64, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivsal;
               AV15ExcelDocument.get_Cells(AV34Fila, 65, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapbanda;
               AV15ExcelDocument.get_Cells(AV34Fila, 66, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapindexada;
               AV15ExcelDocument.get_Cells(AV34Fila, 67, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapisn;
               AV15ExcelDocument.get_Cells(AV34Fila, 68, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapgpocontable;
               AV15ExcelDocument.get_Cells(AV34Fila, 69, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapatrseg;
               AV15ExcelDocument.get_Cells(AV34Fila, 70, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapperfil;
               AV15ExcelDocument.get_Cells(AV34Fila, 71, 1, 1).Text = AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapproyecto;
               // The last four columns are numeric item values, written as numbers like column 1.
               AV15ExcelDocument.get_Cells(AV34Fila, 72, 1, 1).Number = (double)(AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_plazanum);
               AV15ExcelDocument.get_Cells(AV34Fila, 73, 1, 1).Number = (double)(AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_antenanios);
               AV15ExcelDocument.get_Cells(AV34Fila, 74, 1, 1).Number = (double)(AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_numemppers);
               AV15ExcelDocument.get_Cells(AV34Fila, 75, 1, 1).Number = (double)(AV30SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_numempvalido);
               // Row and index advance together, which keeps the row number equal to the index
               // plus 3.
               AV34Fila = (short)(AV34Fila+1);
               AV40GXV1 = (int)(AV40GXV1+1);
            }
            // A second S131 check after Save catches write errors. If it fails, the document is
            // closed there and no link is built.
            AV15ExcelDocument.Save();
            /* Execute user subroutine: 'CHECK CREATION' */
            S131 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            AV15ExcelDocument.Close();
            // If the storage provider's GetPrivate returns true, AV18Filename is replaced by the
            // file's URI. Otherwise it keeps the local export path, which is still non-empty, so
            // the link below is built either way.
            if ( AV32StorageProvider.GetPrivate(AV18Filename, AV17File, 1, AV24Messages) )
            {
               AV18Filename = AV17File.GetURI();
            }
            // AV18Filename is emptied only by S131, so this test separates a workbook that was
            // created from one that failed.
            if ( StringUtil.StrCmp(AV18Filename, "") != 0 )
            {
               // The request's base URL includes this service's path. Removing the service name
               // with ".svc/" and the "Servicios/rest/" segment leaves the application root, and
               // the export folder path and file name are added to it.
               AV33url = AV19HttpRequest.BaseURL;
               AV11del1 = context.GetMessage( "EWizardDespliegueInformacionLayOutReporte", "") + context.GetMessage( ".svc/", "");
               AV12del2 = context.GetMessage( "Servicios/rest/", "");
               AV33url = StringUtil.StringReplace( AV33url, AV11del1, "");
               AV33url = StringUtil.StringReplace( AV33url, AV12del2, "");
               // Only the file name AV10ArchivoExporta is added, not the physical path, so the
               // link follows the web folder layout Plantillas/Reportes/ReportesExport.
               AV22linkReporte = StringUtil.Trim( AV33url) + context.GetMessage( "Plantillas/Reportes/ReportesExport/", "") + AV10ArchivoExporta;
               // The formatted link is also stored in the context's wjLoc, with wjLocDisableFrm
               // set to 0.
               context.wjLoc = formatLink(AV22linkReporte);
               context.wjLocDisableFrm = (short)(0);
            }
            else
            {
               // AV13ErrorMessage is filled only by S131; otherwise it keeps the empty value from
               // initialize.
               GX_msglist.addItem(AV13ErrorMessage);
            }
            AV14Estatus = 0 ;
            AV23Mensajes = context.GetMessage( "¡\"Reporte previo\" generado con éxito!", "");
         }
         else
         {
            AV14Estatus = 1 ;
            AV23Mensajes = context.GetMessage( "¡Error, no se pudo generar el reporte en Excel!", "");
         }
      }

      /// <summary>
      /// Returns 32 uppercase hex characters built from 16 bytes of a cryptographic random
      /// generator. For example, bytes 0x0A and 0xFF become "0A-FF" from BitConverter, then "0AFF"
      /// once the hyphens are removed. The generator is disposed after one use.
      /// </summary>
      private static String SufijoAleatorio( )
      {
         byte[] bytes = new byte[16];
         using ( System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create() )
         {
            rng.GetBytes(bytes);
         }
         return BitConverter.ToString(bytes).Replace("-", "");
      }

      /// <summary>
      /// Error gate for the Excel document: it reads ErrCode left by the last document operation.
      /// On a non-zero code it empties the file name, copies the error text into the message output
      /// with status 1, closes the document and sets returnInSub so S121 returns.
      /// </summary>
      protected void S131( )
      {
         /* 'CHECK CREATION' Routine */
         returnInSub = false;
         if ( AV15ExcelDocument.ErrCode != 0 )
         {
            AV18Filename = "";
            AV13ErrorMessage = AV15ExcelDocument.ErrDescription;
            AV14Estatus = 1 ;
            AV23Mensajes = AV13ErrorMessage ;
            AV15ExcelDocument.Close();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Fills AV29SDT_LYOUT_EMP, replacing the empty collection made in initialize. S121 walks it
      /// in order, one sheet row per item.
      /// </summary>
      protected void S141( )
      {
         /* 'OBTENER DATOS' Routine */
         returnInSub = false;
         new consultadatoslayoutempleados(context ).execute( out  AV29SDT_LYOUT_EMP) ;
      }

      /// <summary>
      /// Shared exit for every path out of executePrivate. Connections are closed only when this
      /// instance owns its context; exitApplication runs either way.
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
      /// Creates every helper object the routines use: HTTP request and response, directory and
      /// file rooted at the physical path, Excel document, collections and storage provider.
      /// Calling executePrivate without it would hit null fields. Also resets the string fields and
      /// the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV23Mensajes = "" ;
         AV22linkReporte = "" ;
         // Paths given to the directory and file objects are resolved against the application's
         // physical path.
         AV20HttpResponse = new GxHttpResponse( context);
         AV36Directory = new GxDirectory(context.GetPhysicalPath());
         AV28RutaFisica = "" ;
         AV39Pgmname = "" ;
         AV9Archivo = "" ;
         AV27RutaExportar = "" ;
         AV17File = new GxFile(context.GetPhysicalPath());
         AV10ArchivoExporta = "" ;
         AV16Exporta = "" ;
         AV18Filename = "" ;
         AV15ExcelDocument = new ExcelDocumentI();
         AV29SDT_LYOUT_EMP = new GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem>( context, "SDT_LYOUT_EMPItem", "PredictiveSetup");
         AV30SDT_LYOUT_EMPItem = new SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem(context);
         AV24Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV32StorageProvider = new GxStorageProvider();
         AV33url = "" ;
         AV19HttpRequest = new GxHttpRequest( context);
         AV11del1 = "" ;
         AV12del2 = "" ;
         AV13ErrorMessage = "" ;
         // The program name is passed to the session service in S111 to identify this service.
         AV39Pgmname = "Servicios.AEWizardDespliegueInformacionLayOutReporte" ;
         /* GeneXus formulas. */
         AV39Pgmname = "Servicios.AEWizardDespliegueInformacionLayOutReporte" ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Output status: 0 on success, 1 for errors in this class, or the session service's value
      /// after a failed check.
      /// </summary>
      private short AV14Estatus ;
      private short AV25ModuloId ;
      private short AV26Random ;
      /// <summary>
      /// Current sheet row in S121, starting at 4.
      /// </summary>
      private short AV34Fila ;
      private int AV40GXV1 ;
      private long AV8WizardId ;
      private String AV39Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by a routine to make its caller stop; each routine resets it to false on entry so an
      /// earlier value can't cut the next step short.
      /// </summary>
      private bool returnInSub ;
      private String AV23Mensajes ;
      private String AV22linkReporte ;
      private String AV28RutaFisica ;
      private String AV9Archivo ;
      private String AV27RutaExportar ;
      /// <summary>
      /// Export file name alone, used to build the public link; AV16Exporta holds the full physical
      /// path of the same file.
      /// </summary>
      private String AV10ArchivoExporta ;
      private String AV16Exporta ;
      /// <summary>
      /// Physical path of the export copy, then its storage URI if GetPrivate succeeds, or empty
      /// after an S131 error.
      /// </summary>
      private String AV18Filename ;
      private String AV33url ;
      private String AV11del1 ;
      private String AV12del2 ;
      private String AV13ErrorMessage ;
      private GxStorageProvider AV32StorageProvider ;
      private GxHttpResponse AV20HttpResponse ;
      private GxHttpRequest AV19HttpRequest ;
      private ExcelDocumentI AV15ExcelDocument ;
      private GXBaseCollection<SdtMessages_Message> AV24Messages ;
      private GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem> AV29SDT_LYOUT_EMP ;
      /// <summary>
      /// Points at the template, then is reused by GetPrivate, whose URI replaces the file name.
      /// </summary>
      private GxFile AV17File ;
      private GxDirectory AV36Directory ;
      private SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem AV30SDT_LYOUT_EMPItem ;
      private String aP4_linkReporte ;
      private seguridad.SdtSDTSesion AV31SDTSesion ;
      private short aP2_Estatus ;
      private String aP3_Mensajes ;
   }

}
