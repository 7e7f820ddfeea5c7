/*
 * Builds an Excel template listing a wizard's pay groups after checking the caller's session.
 * execute stores the inputs, initialize prepares buffers and the data-store provider, and
 * executePrivate checks the session through S111, reads the wizard row with cursor 0 and its
 * pay-group rows with cursor 1, writes one header row and one row per pay group, then saves the
 * workbook. Results come back as Status (0 on success, 1 on the failures found here), Mensajes and
 * the generated file path. The helper class at the end holds both SQL queries and copies each
 * fetched row into the one-element arrays that executePrivate reads.
 */
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using GeneXus.Data.NTier;
using System.Data;
using GeneXus.Data;
using GeneXus.Reorganization;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Keeps all working state in instance fields that initialize resets, which is why every public
   /// entry point calls initialize before executePrivate.
   /// </summary>
   public class acwizardplantillaprestaciones : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads every data store and sets IsMain,
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public acwizardplantillaprestaciones( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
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
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public acwizardplantillaprestaciones( GeneXus.Application.IGxContext context )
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
      /// Synchronous entry: the outputs are reset before the run and copied from the fields
      /// afterwards, including runs that ended early with status 1 from the session check or from
      /// closing the workbook.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out short aP2_Status ,
                           out string aP3_Mensajes ,
                           out string aP4_FileName )
      {
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV30WizardId = aP1_WizardId;
         this.AV26Status = 0 ;
         this.AV22Mensajes = "" ;
         this.AV37FileName = "" ;
         initialize();
         executePrivate();
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Same run as execute, but the generated path is returned instead of written to an out
      /// parameter; the private field aP4_FileName only receives a copy.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Status ,
                                out string aP3_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
         return AV37FileName ;
      }

      /// <summary>
      /// Queues the run on the thread pool with a new instance that owns its own context, set up
      /// from this one by SetSubmitInitialConfig, with the current culture carried over by
      /// PropagateCulture. The call returns without waiting, and the out values are read from this
      /// instance's fields, not from the queued one.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         acwizardplantillaprestaciones objacwizardplantillaprestaciones;
         objacwizardplantillaprestaciones = new acwizardplantillaprestaciones();
         objacwizardplantillaprestaciones.AV25SDTSesion = aP0_SDTSesion;
         objacwizardplantillaprestaciones.AV30WizardId = aP1_WizardId;
         objacwizardplantillaprestaciones.AV26Status = 0 ;
         objacwizardplantillaprestaciones.AV22Mensajes = "" ;
         objacwizardplantillaprestaciones.AV37FileName = "" ;
         objacwizardplantillaprestaciones.context.SetSubmitInitialConfig(context);
         objacwizardplantillaprestaciones.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objacwizardplantillaprestaciones);
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the queued run is logged to the event log under
      /// the "Design" source and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardplantillaprestaciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow; every exit, early or normal, goes through cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The wildcard Access-Control-Allow-Origin header is added only when the request is not
         // an Ajax request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false;
         AV40i = 0;
         // The file name prefix and all cell labels go through GetMessage, so they follow the
         // context's message translations.
         AV39NombreArchivo = context.GetMessage( "Prestaciones_", "");
         // The template folder comes from the system variable DIRECTORIO_PLANTILLAS and is joined
         // to the file name with plain concatenation, so it must already end with a path
         // separator.
         new GeneXus.Programs.pgetvariablesistema(context ).execute(  context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // Fixed 1-based column numbers: columns 1 to 7 receive data, while columns 8 to 17 only
         // get a header label.
         AV41Columna_IdEmpresa = 1;
         AV42Columna_CodEntidad = 2;
         AV43Columna_DescEntidad = 3;
         AV46Columna_DiasAguinaldo = 4;
         AV47Columna_PorcentajePV = 5;
         AV48Columna_IdVacaciones = 6;
         AV49Columna_DscVacaciones = 7;
         AV50Columna_ValorPrestacion1 = 8;
         AV51Columna_ValorPrestacion2 = 9;
         AV52Columna_ValorPrestacion3 = 10;
         AV53Columna_ValorPrestacion4 = 11;
         AV54Columna_ValorPrestacion5 = 12;
         AV55Columna_ValorPrestacion6 = 13;
         AV56Columna_ValorPrestacion7 = 14;
         AV57Columna_ValorPrestacion8 = 15;
         AV58Columna_ValorPrestacion9 = 16;
         AV59Columna_ValorPrestacion10 = 17;
         // S111 validates the session; on failure it leaves the session service's status and
         // message in place and sets returnInSub.
         S111 ();
         if ( returnInSub )
         {
            // Session check failed: the run ends here with the status and message set by the
            // session service.
            cleanup();
            if (true) return;
         }
         // Whenever S111 did not set returnInSub, AV21IsSesionOK is true, so reaching this point
         // means the session was accepted.
         if ( AV21IsSesionOK )
         {
            // Found flag for the wizard row; it stays 0 if cursor 0 returns nothing.
            AV62GXLvl42 = 0;
            /* Using cursor P003A2 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            // A status of 101 means no more rows; the break at the end of the body limits this
            // loop to the first wizard row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P003A2_A18WizardId[0];
               A3Mb_Epr_cod = P003A2_A3Mb_Epr_cod[0];
               AV62GXLvl42 = 1;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // AV40i is the sheet row number; it becomes 1 here, so the header fills row 1 and
               // the pay groups start at row 2.
               AV40i = (long)(AV40i+1);
               // A random number from 0 to 999999 is added to the name; for example a draw of 0.5
               // gives 500000 and a path ending in Prestaciones_500000.xlsx.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999"));
               AV37FileName = AV37FileName + context.GetMessage( ".xlsx", "");
               // The workbook is opened at the path built above, and that same path is returned as
               // the FileName output.
               AV36ExcelDocument.Open(AV37FileName);
               AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_CodEntidad, 1, 1).Text = context.GetMessage( "Código Grupo Pago", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_DescEntidad, 1, 1).Text = context.GetMessage( "Descripción Grupo Pago", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV46Columna_DiasAguinaldo, 1, 1).Text = context.GetMessage( "Días Aguinaldo", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV47Columna_PorcentajePV, 1, 1).Text = context.GetMessage( "Porcentaje PV", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV48Columna_IdVacaciones, 1, 1).Text = context.GetMessage( "Tabla Vacaciones Id", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV49Columna_DscVacaciones, 1, 1).Text = context.GetMessage( "Tabla Vacaciones Desc", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV50Columna_ValorPrestacion1, 1, 1).Text = context.GetMessage( "Valor Prestacion 1", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV51Columna_ValorPrestacion2, 1, 1).Text = context.GetMessage( "Valor Prestacion 2", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV52Columna_ValorPrestacion3, 1, 1).Text = context.GetMessage( "Valor Prestacion 3", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV53Columna_ValorPrestacion4, 1, 1).Text = context.GetMessage( "Valor Prestacion 4", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV54Columna_ValorPrestacion5, 1, 1).Text = context.GetMessage( "Valor Prestacion 5", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV55Columna_ValorPrestacion6, 1, 1).Text = context.GetMessage( "Valor Prestacion 6", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV56Columna_ValorPrestacion7, 1, 1).Text = context.GetMessage( "Valor Prestacion 7", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV57Columna_ValorPrestacion8, 1, 1).Text = context.GetMessage( "Valor Prestacion 8", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV58Columna_ValorPrestacion9, 1, 1).Text = context.GetMessage( "Valor Prestacion 9", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV59Columna_ValorPrestacion10, 1, 1).Text = context.GetMessage( "Valor Prestacion 10", "");
               // Found flag for pay-group rows, tested after the inner loop.
               AV63GXLvl71 = 0;
               /* Using cursor P003A3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // Each row's values arrive in the one-element arrays that getResults fills for
                  // every fetched row.
                  A206WizardGrupoPagoId = P003A3_A206WizardGrupoPagoId[0];
                  A238WizardGrupoPagoDesc = P003A3_A238WizardGrupoPagoDesc[0];
                  A239WizardGrupoPagoDiasAguinaldo = P003A3_A239WizardGrupoPagoDiasAguinaldo[0];
                  A237WizardGrupoPagoPorcentajePV = P003A3_A237WizardGrupoPagoPorcentajePV[0];
                  A207WizardVacacionId = P003A3_A207WizardVacacionId[0];
                  n207WizardVacacionId = P003A3_n207WizardVacacionId[0];
                  A241WizardVacacionDesc = P003A3_A241WizardVacacionDesc[0];
                  A241WizardVacacionDesc = P003A3_A241WizardVacacionDesc[0];
                  AV63GXLvl71 = 1;
                  AV40i = (long)(AV40i+1);
                  // Column 1 repeats the wizard's company code on every data row.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = AV35Mb_Epr_cod;
                  // Ids are written as text: Str with 15 digits and no decimals, then trimmed, so
                  // 42 becomes "42".
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_CodEntidad, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A206WizardGrupoPagoId), 15, 0));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_DescEntidad, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A238WizardGrupoPagoDesc));
                  // Unlike the other numbers, the Aguinaldo days are not trimmed, so Str pads them
                  // to four characters, for example 15 becomes "  15".
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV46Columna_DiasAguinaldo, 1, 1).Text = StringUtil.Str( (decimal)(A239WizardGrupoPagoDiasAguinaldo), 4, 0);
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV47Columna_PorcentajePV, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A237WizardGrupoPagoPorcentajePV), 4, 0));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV48Columna_IdVacaciones, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A207WizardVacacionId), 15, 0));
                  // Because of the left join with COALESCE, this cell is empty when no vacation
                  // row matches the pay group.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV49Columna_DscVacaciones, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A241WizardVacacionDesc));
                  // readNext advances cursor 1 and updates the status tested by the loop.
                  pr_default.readNext(1);
               }
               // The pay-group cursor is closed before the break leaves the wizard loop.
               pr_default.close(1);
               // No pay groups: status 1 with the wizard id in the message, but the header-only
               // workbook is still closed below and FileName keeps its path.
               if ( AV63GXLvl71 == 0 )
               {
                  AV26Status = 1;
                  AV22Mensajes = context.GetMessage( "No se encontraron Prestaciones asociadas al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed whether or not it returned a row.
            pr_default.close(0);
            // No wizard row: status 1, no workbook was opened and FileName stays empty.
            if ( AV62GXLvl42 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            // Close runs on every path through this branch, including both not-found cases.
            AV36ExcelDocument.Close();
            // A positive ErrCode replaces any earlier message with the document's error
            // description and ends the run.
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               if (true) return;
            }
         }
         // This line runs only while status is 0, so the text set by the "not found" branches
         // is kept together with their status 1.
         if ( AV26Status == 0 )
         {
            // Success message carrying the full path of the saved workbook.
            AV22Mensajes = context.GetMessage( "Se generó la planilla de prestaciones en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Checks the session for module 1 under this program's name; esesionservicios writes
      /// straight into AV26Status and AV22Mensajes, so a rejected session's status and message
      /// become the procedure's outputs.
      /// </summary>
      protected void S111( )
      {
         /* 'ASIGNAR_SESION' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV64Pgmname, out  AV26Status, out  AV22Mensajes) ;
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
      /// Runs once at the end of every path in executePrivate; connections are closed only when
      /// this instance owns its context, then the procedure ends through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the strings and creates the HTTP response, the Excel document and the data-store
      /// provider; each one-element array is the buffer into which a cursor writes its current row.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "";
         AV37FileName = "";
         AV20HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV39NombreArchivo = "";
         AV24RutaArchivo = "";
         scmdbuf = "";
         P003A2_A18WizardId = new long[1] ;
         P003A2_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "";
         AV35Mb_Epr_cod = "";
         AV36ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         P003A3_A18WizardId = new long[1] ;
         P003A3_A206WizardGrupoPagoId = new long[1] ;
         P003A3_A238WizardGrupoPagoDesc = new string[] {""} ;
         P003A3_A239WizardGrupoPagoDiasAguinaldo = new short[1] ;
         P003A3_A237WizardGrupoPagoPorcentajePV = new short[1] ;
         P003A3_A207WizardVacacionId = new long[1] ;
         P003A3_n207WizardVacacionId = new bool[] {false} ;
         P003A3_A241WizardVacacionDesc = new string[] {""} ;
         A238WizardGrupoPagoDesc = "";
         A241WizardVacacionDesc = "";
         AV64Pgmname = "";
         // The order of the arrays in each inner list must match the buf indices in getResults:
         // list 0 serves cursor P003A2, list 1 serves P003A3.
         pr_default = new DataStoreProvider(context, new acwizardplantillaprestaciones__default(),
            new Object[][] {
                new Object[] {
               P003A2_A18WizardId, P003A2_A3Mb_Epr_cod
               }
               , new Object[] {
               P003A3_A18WizardId, P003A3_A206WizardGrupoPagoId, P003A3_A238WizardGrupoPagoDesc, P003A3_A239WizardGrupoPagoDiasAguinaldo, P003A3_A237WizardGrupoPagoPorcentajePV, P003A3_A207WizardVacacionId, P003A3_n207WizardVacacionId, P003A3_A241WizardVacacionDesc
               }
            }
         );
         // Program name passed to the session check in S111.
         AV64Pgmname = "Servicios.ACWizardPlantillaPrestaciones";
         /* GeneXus formulas. */
         AV64Pgmname = "Servicios.ACWizardPlantillaPrestaciones";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 means success; this class itself only ever sets 1, and the session check in S111 can
      /// also set it.
      /// </summary>
      private short AV26Status ;
      private short AV41Columna_IdEmpresa ;
      private short AV42Columna_CodEntidad ;
      private short AV43Columna_DescEntidad ;
      private short AV46Columna_DiasAguinaldo ;
      private short AV47Columna_PorcentajePV ;
      private short AV48Columna_IdVacaciones ;
      private short AV49Columna_DscVacaciones ;
      private short AV50Columna_ValorPrestacion1 ;
      private short AV51Columna_ValorPrestacion2 ;
      private short AV52Columna_ValorPrestacion3 ;
      private short AV53Columna_ValorPrestacion4 ;
      private short AV54Columna_ValorPrestacion5 ;
      private short AV55Columna_ValorPrestacion6 ;
      private short AV56Columna_ValorPrestacion7 ;
      private short AV57Columna_ValorPrestacion8 ;
      private short AV58Columna_ValorPrestacion9 ;
      private short AV59Columna_ValorPrestacion10 ;
      /// <summary>
      /// Set to 1 once cursor 0 yields a row; tested after the loop to report a missing wizard.
      /// </summary>
      private short AV62GXLvl42 ;
      /// <summary>
      /// Set to 1 once cursor 1 yields a row; tested to report a wizard without pay groups.
      /// </summary>
      private short AV63GXLvl71 ;
      private short A239WizardGrupoPagoDiasAguinaldo ;
      private short A237WizardGrupoPagoPorcentajePV ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private long AV30WizardId ;
      /// <summary>
      /// Current sheet row, shared by the header row and the data rows.
      /// </summary>
      private long AV40i ;
      private long A18WizardId ;
      private long A206WizardGrupoPagoId ;
      private long A207WizardVacacionId ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV35Mb_Epr_cod ;
      private string AV64Pgmname ;
      private bool AV21IsSesionOK ;
      private bool returnInSub ;
      private bool n207WizardVacacionId ;
      private string AV22Mensajes ;
      private string AV37FileName ;
      private string AV39NombreArchivo ;
      private string AV24RutaArchivo ;
      private string A238WizardGrupoPagoDesc ;
      private string A241WizardVacacionDesc ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the two cursors defined in acwizardplantillaprestaciones__default, addressed by index
      /// 0 and 1.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P003A2_A18WizardId ;
      private string[] P003A2_A3Mb_Epr_cod ;
      private long[] P003A3_A18WizardId ;
      private long[] P003A3_A206WizardGrupoPagoId ;
      private string[] P003A3_A238WizardGrupoPagoDesc ;
      private short[] P003A3_A239WizardGrupoPagoDiasAguinaldo ;
      private short[] P003A3_A237WizardGrupoPagoPorcentajePV ;
      private long[] P003A3_A207WizardVacacionId ;
      private bool[] P003A3_n207WizardVacacionId ;
      private string[] P003A3_A241WizardVacacionDesc ;
      private GeneXus.Http.Server.GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV36ExcelDocument ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
   }

   /// <summary>
   /// Supplies the SQL text, parameters and row mapping for the two cursors; the cursor numbers
   /// here are the indexes used by pr_default.execute, readNext and close.
   /// </summary>
   public class acwizardplantillaprestaciones__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Built on the first getCursors call and shared by all instances afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003A2;
          // Both queries take one 64-bit parameter bound by name.
          prmP003A2 = new Object[] {
          new Object[] {"@AV30WizardId",System.Data.DbType.Int64,10,0}
          };
          Object[] prmP003A3;
          prmP003A3 = new Object[] {
          new Object[] {"@WizardId",System.Data.DbType.Int64,10,0}
          };
          // P003A2 reads the wizard row by id; P003A3 reads its pay groups ordered by
          // WizardGrupoPagoId, left-joined to WizardVacacion on both WizardId and
          // WizardVacacionId. Both read WITH (NOLOCK) and carry an OPTIMIZE FOR hint.
          def= new CursorDef[] {
              new CursorDef("P003A2", "SELECT [WizardId], [Mb_Epr_cod] FROM [Wizard] WITH (NOLOCK) WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId]  OPTION (OPTIMIZE FOR (@AV30WizardId = 1, @AV30WizardId = 0))",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,1,0,true,false )
             ,new CursorDef("P003A3", "SELECT T1.[WizardId], T1.[WizardGrupoPagoId], T1.[WizardGrupoPagoDesc], T1.[WizardGrupoPagoDiasAguinaldo], T1.[WizardGrupoPagoPorcentajePV], T1.[WizardVacacionId], COALESCE( T2.[WizardVacacionDesc], '') AS WizardVacacionDesc FROM ([WizardGrupoPago] T1 WITH (NOLOCK) LEFT JOIN [WizardVacacion] T2 WITH (NOLOCK) ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardVacacionId] = T1.[WizardVacacionId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId], T1.[WizardGrupoPagoId]  OPTION (OPTIMIZE FOR (@WizardId = 1, @WizardId = 0))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A3,100,0,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize, chosen by cursor number;
    /// result columns are numbered from 1.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // wasNull reports on the column read just before it, so it must directly follow
             // getLong(6) to flag a null WizardVacacionId.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((string[]) buf[7])[0] = rslt.getVarchar(7);
                return;
       }
    }

 }

}
