/*
 * Builds an Excel workbook listing the salary and personal data of the employees attached to one
 * wizard record, after checking the caller's session. Each entry point copies the session and
 * wizard id into fields and calls initialize, which allocates the row buffers and the data store
 * provider. executePrivate then validates the session through S121, reads the wizard's company
 * with cursor 0 and its employees with cursor 1, and writes a header row followed by one row per
 * employee. When an employee's stored name parts are blank, S111 derives them by splitting the
 * full name, and the status, message and file name fields carry the results back to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Office;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios
{
   /// <summary>
   /// All working state lives in instance fields and is reset by execute and initialize.
   /// executeSubmit therefore builds a fresh instance for its background run instead of reusing
   /// this one.
   /// </summary>
   public class acwizardplantillasueldoempleado : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates its own context and loads the data
      /// stores. IsMain = true makes cleanup close the connections when the run ends.
      /// </summary>
      public acwizardplantillasueldoempleado( )
      {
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
      /// Used when called from other code: it shares the caller's context. IsMain = false keeps
      /// cleanup from closing connections the caller still holds.
      /// </summary>
      public acwizardplantillasueldoempleado( IGxContext context )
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
      /// Synchronous entry point. The output fields are reset, initialize and executePrivate run,
      /// and the fields are then copied to the out parameters. Status is 0 on success and 1 when
      /// the wizard or its employees are missing or the workbook reports an error. Otherwise it
      /// carries whatever the session check returned.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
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
      /// Same as execute, but the generated file name is also returned. The out target for the file
      /// name is the aP4_FileName field.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Status ,
                                out string aP3_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
         return AV37FileName ;
      }

      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         acwizardplantillasueldoempleado objacwizardplantillasueldoempleado;
         // The background run uses a new instance built with the parameterless constructor, so it
         // owns a separate context. SetSubmitInitialConfig carries settings over from this
         // instance's context before initialize runs.
         objacwizardplantillasueldoempleado = new acwizardplantillasueldoempleado();
         objacwizardplantillasueldoempleado.AV25SDTSesion = aP0_SDTSesion;
         objacwizardplantillasueldoempleado.AV30WizardId = aP1_WizardId;
         objacwizardplantillasueldoempleado.AV26Status = 0 ;
         objacwizardplantillasueldoempleado.AV22Mensajes = "" ;
         objacwizardplantillasueldoempleado.AV37FileName = "" ;
         objacwizardplantillasueldoempleado.context.SetSubmitInitialConfig(context);
         objacwizardplantillasueldoempleado.initialize();
         // QueueUserWorkItem hands the new instance to executePrivateCatch on a thread pool thread
         // and returns at once, without waiting for the workbook to be written.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objacwizardplantillasueldoempleado);
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Thread pool callback; stateInfo is the instance queued by executeSubmit. Any exception is
      /// written to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardplantillasueldoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The header allowing any origin is added only when the request is not an Ajax request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         /* GeneXus formulas. */
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         // AV40i is the worksheet row counter shared by the header and the data rows. It starts at
         // 0 and is incremented before each row is written, so the header lands on row 1 and the
         // employees on rows 2 onward.
         AV40i = 0 ;
         AV39NombreArchivo = context.GetMessage( "SueldosYDatosEmpleados_", "");
         // The output folder comes from a system variable. It is concatenated directly with the
         // file name below, and no separator is inserted between them.
         new pgetvariablesistema(context ).execute(  context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // These are 1-based column numbers used for both the header label and each employee's
         // value in that column, so changing one number moves both together.
         AV41Columna_IdEmpresa = 1;
         AV48columna_rfcReceptor = 2;
         AV46columna_NumEmpleado = 3;
         AV49columna_NSSocial = 4;
         AV47columna_NombreEmp = 5;
         AV50columna_numEmpPers = 6;
         AV51columna_Nombres = 7;
         AV52columna_ApPAterno = 8;
         AV53columna_ApMaterno = 9;
         AV54columna_sueldoDiario = 10;
         AV55columna_factorInt = 11;
         AV56columna_SBCFijo = 12;
         AV57columna_SBCVariable = 13;
         AV58columna_SBCNeto = 14;
         /* Execute user subroutine: 'DETERMINAR RUTA DEFECTO' */
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV21IsSesionOK )
         {
            // AV68GXLvl39 becomes 1 once the wizard query returns a row, which decides whether the
            // "wizard not found" message is set below.
            AV68GXLvl39 = 0;
            /* Using cursor P00322 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            // Reading continues while getStatus is not 101, the value that ends both loops in this
            // method.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P00322_A18WizardId[0] ;
               A3Mb_Epr_cod = P00322_A3Mb_Epr_cod[0] ;
               AV68GXLvl39 = 1;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // This first increment takes the counter from 0 to 1, which places the header on
               // row 1.
               AV40i = (long)(AV40i+1);
               // Random is scaled by 1000000 and truncated to an int, giving the numeric suffix of
               // the file name.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               // The file name is the folder, then the trimmed prefix, then the trimmed suffix
               // formatted with the six-digit picture, then ".xlsx" appended on the next line.
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999"));
               AV37FileName += context.GetMessage( ".xlsx", "");
               // The workbook is opened here and closed once after both loops. Errors are checked
               // through ErrCode only after Close.
               AV36ExcelDocument.Open(AV37FileName);
               // Header labels go on the current row, one per column number above. get_Cells with
               // height 1 and width 1 addresses a single cell.
               AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV48columna_rfcReceptor, 1, 1).Text = context.GetMessage( "RFC Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV46columna_NumEmpleado, 1, 1).Text = context.GetMessage( "Nro Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV49columna_NSSocial, 1, 1).Text = context.GetMessage( "Nro Seg Social", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV47columna_NombreEmp, 1, 1).Text = context.GetMessage( "Nombre y Apellido Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV50columna_numEmpPers, 1, 1).Text = context.GetMessage( "Num Emp Pers", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV51columna_Nombres, 1, 1).Text = context.GetMessage( "Nombres", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV52columna_ApPAterno, 1, 1).Text = context.GetMessage( "Apellido Paterno", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV53columna_ApMaterno, 1, 1).Text = context.GetMessage( "Apellido Materno", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV54columna_sueldoDiario, 1, 1).Text = context.GetMessage( "Sueldo Diario", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV55columna_factorInt, 1, 1).Text = context.GetMessage( "Factor de Integración", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV56columna_SBCFijo, 1, 1).Text = context.GetMessage( "SBC Fijo", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV57columna_SBCVariable, 1, 1).Text = context.GetMessage( "SBC Variable", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV58columna_SBCNeto, 1, 1).Text = context.GetMessage( "SBC Neto", "");
               // AV69GXLvl65 becomes 1 once any employee row has been read.
               AV69GXLvl65 = 0;
               /* Using cursor P00323 */
               pr_default.execute(1, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A215WizardPersonaDatoNombres = P00323_A215WizardPersonaDatoNombres[0] ;
                  A134WizardPersonaNombre = P00323_A134WizardPersonaNombre[0] ;
                  A213WizardPersonaDatoApMaterno = P00323_A213WizardPersonaDatoApMaterno[0] ;
                  A214WizardPersonaDatoApPaterno = P00323_A214WizardPersonaDatoApPaterno[0] ;
                  A115WizardPersonaRFC = P00323_A115WizardPersonaRFC[0] ;
                  A116WizardPersonaNumEmpleado = P00323_A116WizardPersonaNumEmpleado[0] ;
                  A118WizardPersonaNSS = P00323_A118WizardPersonaNSS[0] ;
                  A216WizardPersonaDatoNumEmpPers = P00323_A216WizardPersonaDatoNumEmpPers[0] ;
                  A224WizardPersonaSueldoImporteDiar = P00323_A224WizardPersonaSueldoImporteDiar[0] ;
                  A211WizardPersonaDatoFactorInt = P00323_A211WizardPersonaDatoFactorInt[0] ;
                  A210WizardPersonaDatoSBCFijo = P00323_A210WizardPersonaDatoSBCFijo[0] ;
                  A217WizardPersonaDatoSBCVariable = P00323_A217WizardPersonaDatoSBCVariable[0] ;
                  A212WizardPersonaDatoSBCNeto = P00323_A212WizardPersonaDatoSBCNeto[0] ;
                  A23WizardPersonaId = P00323_A23WizardPersonaId[0] ;
                  AV69GXLvl65 = 1;
                  // Each employee advances the row counter, so the first employee is written to
                  // row 2.
                  AV40i = (long)(AV40i+1);
                  // When the separate first-names field is empty or only whitespace, S111 derives
                  // all three name parts from the full name. Otherwise the stored parts are used
                  // as they are.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( A215WizardPersonaDatoNombres))) )
                  {
                     AV59WizardPersonaNombre = A134WizardPersonaNombre;
                     /* Execute user subroutine: 'OBTENER NOMBRE COMPLETO' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     // Stored parts replace whatever S111 left from a previous employee.
                     AV63Dato_ApMaterno = A213WizardPersonaDatoApMaterno;
                     AV62Dato_ApPaterno = A214WizardPersonaDatoApPaterno;
                     AV61Dato_Nombres = A215WizardPersonaDatoNombres;
                  }
                  // Every employee row repeats the company code read by cursor 0 in the first
                  // column.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = AV35Mb_Epr_cod;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV48columna_rfcReceptor, 1, 1).Text = A115WizardPersonaRFC;
                  // Str renders the number with width 8 and no decimals, padded on the left with
                  // spaces. Trim then removes the padding, so employee 42 is written as "42".
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV46columna_NumEmpleado, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A116WizardPersonaNumEmpleado), 8, 0));
                  // Unlike the other numbers, this value is not trimmed. Str's width of 15 leaves
                  // it padded on the left, so an 11-digit number gets 4 leading spaces.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV49columna_NSSocial, 1, 1).Text = StringUtil.Str( (decimal)(A118WizardPersonaNSS), 15, 0);
                  // This column always takes the full name as stored, even when the separate name
                  // parts were split out of it.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV47columna_NombreEmp, 1, 1).Text = A134WizardPersonaNombre;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV50columna_numEmpPers, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A216WizardPersonaDatoNumEmpPers), 15, 0));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV51columna_Nombres, 1, 1).Text = AV61Dato_Nombres;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV52columna_ApPAterno, 1, 1).Text = AV62Dato_ApPaterno;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV53columna_ApMaterno, 1, 1).Text = AV63Dato_ApMaterno;
                  // The amounts are written through Number after conversion to double, so these
                  // cells hold numbers rather than text.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV54columna_sueldoDiario, 1, 1).Number = (double)A224WizardPersonaSueldoImporteDiar;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV55columna_factorInt, 1, 1).Number = (double)A211WizardPersonaDatoFactorInt;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV56columna_SBCFijo, 1, 1).Number = (double)A210WizardPersonaDatoSBCFijo;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV57columna_SBCVariable, 1, 1).Number = (double)A217WizardPersonaDatoSBCVariable;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV58columna_SBCNeto, 1, 1).Number = (double)A212WizardPersonaDatoSBCNeto;
                  // readNext moves the cursor to the next employee row and refills the buffers
                  // before the status check.
                  pr_default.readNext(1);
               }
               // The employee cursor is closed before the break that leaves the outer loop.
               pr_default.close(1);
               // When there are no employees, the header row is still in the workbook; only Status
               // and the message report the missing data.
               if ( AV69GXLvl65 == 0 )
               {
                  AV26Status = 1;
                  AV22Mensajes = context.GetMessage( "No se encontraron Empleados asociados al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // When no wizard matched, nothing was opened and AV37FileName is still empty, but
            // Close and the ErrCode check below still run.
            if ( AV68GXLvl39 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            // An error reported after Close overrides any earlier message. The run then ends
            // without the success message.
            AV36ExcelDocument.Close();
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               if (true) return;
            }
         }
         // This point is reached only after the session check passed. The message here is set
         // only when no earlier error was reported.
         if ( AV26Status == 0 )
         {
            // The success message includes the full path of the generated file.
            AV22Mensajes = context.GetMessage( "Se generó la planilla de datos de sueldos en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Splits the full name on single spaces. Part 1 becomes the paternal surname and part 2
      /// the maternal surname. Every part from 3 on is appended to the first names with a
      /// trailing space. For example, "A B C D E" gives first names "C D E ", paternal "A" and
      /// maternal "B". Consecutive spaces produce empty parts, which still count as positions.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTENER NOMBRE COMPLETO' Routine */
         returnInSub = false;
         // The three parts are cleared first because these fields still hold the previous
         // employee's values.
         AV61Dato_Nombres = "";
         AV62Dato_ApPaterno = "";
         AV63Dato_ApMaterno = "";
         // Splits the name on a single-space pattern. A one-word name such as "X" yields paternal
         // "X", with the maternal surname and the first names left empty.
         AV60partesNombre = GxRegex.Split(AV59WizardPersonaNombre," ");
         AV65j = 0;
         AV70GXV1 = 1;
         while ( AV70GXV1 <= AV60partesNombre.Count )
         {
            // Collection items are 1-based, which matches the loop counter starting at 1.
            AV64unaParteNombre = (string)(AV60partesNombre.Item(AV70GXV1));
            // AV65j tracks the position of the current part; the checks below compare it with 1
            // and 2.
            AV65j = (short)(AV65j+1);
            if ( ( AV65j != 1 ) && ( AV65j != 2 ) )
            {
               AV61Dato_Nombres = AV61Dato_Nombres + AV64unaParteNombre + " ";
            }
            if ( AV65j == 1 )
            {
               AV62Dato_ApPaterno = AV64unaParteNombre;
            }
            if ( AV65j == 2 )
            {
               AV63Dato_ApMaterno = AV64unaParteNombre;
            }
            AV70GXV1 = (int)(AV70GXV1+1);
         }
      }

      /// <summary>
      /// Checks the session for module 1 under this program's name, which initialize stores in
      /// AV71Pgmname. A status of 0 from the service means the session is accepted.
      /// </summary>
      protected void S121( )
      {
         /* 'DETERMINAR RUTA DEFECTO' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         // The service writes straight into AV26Status and AV22Mensajes, so a rejection's message
         // becomes the message this procedure returns.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV71Pgmname, out  AV26Status, out  AV22Mensajes) ;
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
      /// Connections are closed only by an instance that created its own context, and
      /// exitApplication is called afterwards.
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
      /// Must run before executePrivate. It creates the response object, the workbook object, the
      /// one-element row buffers and the data store provider; the provider overwrites element 0 of
      /// each buffer on every read.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "";
         AV37FileName = "";
         AV20HttpResponse = new GxHttpResponse( context);
         AV39NombreArchivo = "";
         AV24RutaArchivo = "";
         scmdbuf = "";
         P00322_A18WizardId = new long[1] ;
         P00322_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "";
         AV35Mb_Epr_cod = "";
         AV36ExcelDocument = new ExcelDocumentI();
         P00323_A18WizardId = new long[1] ;
         P00323_A215WizardPersonaDatoNombres = new string[] {""} ;
         P00323_A134WizardPersonaNombre = new string[] {""} ;
         P00323_A213WizardPersonaDatoApMaterno = new string[] {""} ;
         P00323_A214WizardPersonaDatoApPaterno = new string[] {""} ;
         P00323_A115WizardPersonaRFC = new string[] {""} ;
         P00323_A116WizardPersonaNumEmpleado = new int[1] ;
         P00323_A118WizardPersonaNSS = new long[1] ;
         P00323_A216WizardPersonaDatoNumEmpPers = new long[1] ;
         P00323_A224WizardPersonaSueldoImporteDiar = new decimal[1] ;
         P00323_A211WizardPersonaDatoFactorInt = new decimal[1] ;
         P00323_A210WizardPersonaDatoSBCFijo = new decimal[1] ;
         P00323_A217WizardPersonaDatoSBCVariable = new decimal[1] ;
         P00323_A212WizardPersonaDatoSBCNeto = new decimal[1] ;
         P00323_A23WizardPersonaId = new long[1] ;
         A215WizardPersonaDatoNombres = "";
         A134WizardPersonaNombre = "";
         A213WizardPersonaDatoApMaterno = "";
         A214WizardPersonaDatoApPaterno = "";
         A115WizardPersonaRFC = "";
         AV59WizardPersonaNombre = "";
         AV63Dato_ApMaterno = "";
         AV62Dato_ApPaterno = "";
         AV61Dato_Nombres = "";
         AV60partesNombre = new GxSimpleCollection<string>();
         AV64unaParteNombre = "";
         AV71Pgmname = "";
         // Buffer lists are given in cursor order, and within each list in the same order
         // getResults fills buf. Both orders must stay aligned with the SELECT column lists.
         pr_default = new DataStoreProvider(context, new acwizardplantillasueldoempleado__default(),
            new Object[][] {
                new Object[] {
               P00322_A18WizardId, P00322_A3Mb_Epr_cod
               }
               , new Object[] {
               P00323_A18WizardId, P00323_A215WizardPersonaDatoNombres, P00323_A134WizardPersonaNombre, P00323_A213WizardPersonaDatoApMaterno, P00323_A214WizardPersonaDatoApPaterno, P00323_A115WizardPersonaRFC, P00323_A116WizardPersonaNumEmpleado, P00323_A118WizardPersonaNSS, P00323_A216WizardPersonaDatoNumEmpPers, P00323_A224WizardPersonaSueldoImporteDiar,
               P00323_A211WizardPersonaDatoFactorInt, P00323_A210WizardPersonaDatoSBCFijo, P00323_A217WizardPersonaDatoSBCVariable, P00323_A212WizardPersonaDatoSBCNeto, P00323_A23WizardPersonaId
               }
            }
         );
         // S121 passes this name to the session service.
         AV71Pgmname = "Servicios.ACWizardPlantillaSueldoEmpleado";
         /* GeneXus formulas. */
         AV71Pgmname = "Servicios.ACWizardPlantillaSueldoEmpleado";
         // Resets the context's error code before a run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the result code returned through the out parameters; the session service also writes
      /// it directly.
      /// </summary>
      private short AV26Status ;
      private short AV41Columna_IdEmpresa ;
      private short AV48columna_rfcReceptor ;
      private short AV46columna_NumEmpleado ;
      private short AV49columna_NSSocial ;
      private short AV47columna_NombreEmp ;
      private short AV50columna_numEmpPers ;
      private short AV51columna_Nombres ;
      private short AV52columna_ApPAterno ;
      private short AV53columna_ApMaterno ;
      private short AV54columna_sueldoDiario ;
      private short AV55columna_factorInt ;
      private short AV56columna_SBCFijo ;
      private short AV57columna_SBCVariable ;
      private short AV58columna_SBCNeto ;
      private short AV68GXLvl39 ;
      private short AV69GXLvl65 ;
      private short AV65j ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private int A116WizardPersonaNumEmpleado ;
      private int AV70GXV1 ;
      private long AV30WizardId ;
      /// <summary>
      /// The current worksheet row, shared by the header and the employee rows.
      /// </summary>
      private long AV40i ;
      private long A18WizardId ;
      private long A118WizardPersonaNSS ;
      private long A216WizardPersonaDatoNumEmpPers ;
      private long A23WizardPersonaId ;
      private decimal A224WizardPersonaSueldoImporteDiar ;
      private decimal A211WizardPersonaDatoFactorInt ;
      private decimal A210WizardPersonaDatoSBCFijo ;
      private decimal A217WizardPersonaDatoSBCVariable ;
      private decimal A212WizardPersonaDatoSBCNeto ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV35Mb_Epr_cod ;
      private string AV71Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by a subroutine to tell executePrivate to clean up and stop.
      /// </summary>
      private bool returnInSub ;
      private string AV22Mensajes ;
      private string AV37FileName ;
      private string AV39NombreArchivo ;
      private string AV24RutaArchivo ;
      private string A215WizardPersonaDatoNombres ;
      private string A134WizardPersonaNombre ;
      private string A213WizardPersonaDatoApMaterno ;
      private string A214WizardPersonaDatoApPaterno ;
      private string A115WizardPersonaRFC ;
      private string AV59WizardPersonaNombre ;
      private string AV63Dato_ApMaterno ;
      private string AV62Dato_ApPaterno ;
      private string AV61Dato_Nombres ;
      private string AV64unaParteNombre ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private GxHttpResponse AV20HttpResponse ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P0032x array has one element, which holds a single column of the current row.
      /// </summary>
      private long[] P00322_A18WizardId ;
      private string[] P00322_A3Mb_Epr_cod ;
      private long[] P00323_A18WizardId ;
      private string[] P00323_A215WizardPersonaDatoNombres ;
      private string[] P00323_A134WizardPersonaNombre ;
      private string[] P00323_A213WizardPersonaDatoApMaterno ;
      private string[] P00323_A214WizardPersonaDatoApPaterno ;
      private string[] P00323_A115WizardPersonaRFC ;
      private int[] P00323_A116WizardPersonaNumEmpleado ;
      private long[] P00323_A118WizardPersonaNSS ;
      private long[] P00323_A216WizardPersonaDatoNumEmpPers ;
      private decimal[] P00323_A224WizardPersonaSueldoImporteDiar ;
      private decimal[] P00323_A211WizardPersonaDatoFactorInt ;
      private decimal[] P00323_A210WizardPersonaDatoSBCFijo ;
      private decimal[] P00323_A217WizardPersonaDatoSBCVariable ;
      private decimal[] P00323_A212WizardPersonaDatoSBCNeto ;
      private long[] P00323_A23WizardPersonaId ;
      /// <summary>
      /// These three fields are the out targets that executeUdp passes to execute.
      /// </summary>
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      /// <summary>
      /// Created in initialize, opened once per run in executePrivate and closed after the loops.
      /// </summary>
      private ExcelDocumentI AV36ExcelDocument ;
      private GxSimpleCollection<string> AV60partesNombre ;
      private SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Supplies the SQL text and the result mapping for pr_default. The cursor numbers 0 and 1 used
   /// in executePrivate are indexes into def.
   /// </summary>
   public class acwizardplantillasueldoempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Rebuilds def on every call and wraps each definition in a ForEachCursor, in the same order
      /// as def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances; cursorDefinitions reassigns it on every getCursors
    /// call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       Object[] prmP00322;
       // Both queries bind a single 64-bit parameter, the wizard id, declared with up to 15
       // digits.
       prmP00322 = new Object[] {
       new ParDef("AV30WizardId",GXType.Int64,15,0)
       };
       Object[] prmP00323;
       prmP00323 = new Object[] {
       new ParDef("WizardId",GXType.Int64,15,0)
       };
       // P00322 matches the wizard's MB_Epr_Codigo to a company's Mb_Epr_cod and returns that
       // code; executePrivate keeps only the first row. P00323 returns the employee rows of the
       // wizard, with columns in the order getResults maps them.
       def = new CursorDef[] {
           new CursorDef("P00322", "SELECT T1.`WizardId`, T2.`Mb_Epr_cod` FROM (`Wizard` T1 INNER JOIN `MB_Empresas` T2 ON T2.`Mb_Epr_cod` = T1.`MB_Epr_Codigo`) WHERE T1.`WizardId` = ? ORDER BY T1.`WizardId` DESC",false, GxErrorMask.GX_NOMASK, false, this,prmP00322,0,0,true,false )
           ,new CursorDef("P00323", "SELECT `WizardId`, `WizardPersonaDatoNombres`, `WizardPersonaNombre`, `WizardPersonaDatoApMaterno`, `WizardPersonaDatoApPaterno`, `WizardPersonaRFC`, `WizardPersonaNumEmpleado`, `WizardPersonaNSS`, `WizardPersonaDatoNumEmpPers`, `WizardPersonaSueldoImporteDiar`, `WizardPersonaDatoFactorInt`, `WizardPersonaDatoSBCFijo`, `WizardPersonaDatoSBCVariable`, `WizardPersonaDatoSBCNeto`, `WizardPersonaId` FROM `WizardPersona` WHERE `WizardId` = ? ORDER BY `WizardId` DESC",true, GxErrorMask.GX_NOMASK, false, this,prmP00323,100,0,false,false )
       };
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer. Column positions are 1-based and
    /// follow the SELECT list, while buf indexes follow the arrays passed in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The company code is read as a fixed-width string of 20 characters.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                return;
             // The maternal and paternal surnames are read as fixed-width strings of 100
             // characters, and the other text columns as variable-length strings.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                ((string[]) buf[4])[0] = rslt.getString(5, 100);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                ((long[]) buf[14])[0] = rslt.getLong(15);
                return;
       }
    }

 }

}
