/*
 * Validates employee rows read from a spreadsheet and copies the accepted values onto the matching
 * WizardPersona records of one wizard. It returns a result for each row, a status and a message.
 * execute, or executeSubmit on a thread-pool worker, runs executePrivate. executePrivate chains
 * subroutines through the shared returnInSub flag: the session check (S151), opening the workbook
 * (S141), then reading rows (S111). S111 calls field validation (S121) and then the database
 * update and commit (S131). Each subroutine clears returnInSub on entry and sets it to stop the
 * chain, and the caller checks it right after the call. The __default helper holds the three SQL
 * cursors run through pr_default.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// All working state lives in fields, and the subroutines pass row values, column numbers and
   /// flags through them instead of arguments. Two executions on one instance would therefore
   /// overwrite each other's state.
   /// </summary>
   public class aewizardpersonalizadatosempleado : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the named data stores. IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public aewizardpersonalizadatosempleado( )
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

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves closing the connections to the caller.
      /// </summary>
      public aewizardpersonalizadatosempleado( IGxContext context )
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
      /// Synchronous entry. Inputs are stored in fields and a zero status and empty message are
      /// set. initialize() then allocates the working state and executePrivate does the work. The
      /// out values are read back from the fields afterwards, so early exits still return whatever
      /// status, message and results were set before stopping.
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
         // initialize() below replaces this collection with a new empty one before any row is
         // read.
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
      /// Same run as execute, but the message text is the return value. The private field
      /// aP5_Mensajes only receives the unused out value.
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
      /// Runs the work asynchronously on a new instance with its own context, configured from this
      /// one through SetSubmitInitialConfig. The out values are copied from this instance's fields
      /// at the time of the call, not from the queued work.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizadatosempleado objaewizardpersonalizadatosempleado;
         objaewizardpersonalizadatosempleado = new aewizardpersonalizadatosempleado();
         objaewizardpersonalizadatosempleado.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizadatosempleado.AV28WizardId = aP1_WizardId;
         objaewizardpersonalizadatosempleado.AV24RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizadatosempleado.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizadatosempleado.AV26Status = 0 ;
         objaewizardpersonalizadatosempleado.AV22Mensajes = "" ;
         objaewizardpersonalizadatosempleado.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizadatosempleado.initialize();
         // The worker receives the new instance as its state object and runs it through
         // executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objaewizardpersonalizadatosempleado);
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Worker entry for executeSubmit: any exception is written to the event log under "Design"
      /// and then thrown again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizadatosempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow. Status 0 means success, and every exit path goes through cleanup().
      /// </summary>
      void executePrivate( )
      {
         // Calls that are not AJAX requests get an Access-Control-Allow-Origin header of "*" on
         // the response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         // Only a successful session check turns this on. While it stays false, no file is opened
         // and no row is read.
         AV21IsSesionOK = false;
         // S151 copies the session service's status and message into this call's outputs, and sets
         // returnInSub when that status is not 0.
         S151 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         if ( AV21IsSesionOK )
         {
            /* Execute user subroutine: 'HACER EXTRACCIONES' */
            S141 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            /* Execute user subroutine: 'LEER ARCHIVO EXCEL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            // Set to 1 when cursor P00312 returns a row for the wizard id. The loop breaks after
            // the first row because the query is TOP 1 anyway.
            AV103GXLvl22 = 0;
            /* Using cursor P00312 */
            pr_default.execute(0, new Object[] {AV28WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P00312_A18WizardId[0];
               AV103GXLvl22 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No wizard row gives status 1 and a message. The per-row results built by S111 are
            // still returned.
            if ( AV103GXLvl22 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los datos de empleados", "");
               this.cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads the sheet from row 2 until the first row whose RFC cell (column 2) is blank after
      /// trimming. It builds one result per row from the fourteen trimmed, uppercased cells joined
      /// by ';', and flags empty required fields and repeated RFCs or personal employee numbers.
      /// The column numbers below serve both as sheet columns and as positions in the split line in
      /// S121 and S131.
      /// </summary>
      protected void S111( )
      {
         /* 'LEER ARCHIVO EXCEL' Routine */
         returnInSub = false;
         // Column map from 1 (Empresa) to 14 (SBCNeto). Changing a number here moves both the cell
         // that is read and the field position used when the line is split again later.
         AV66Columna_Empresa = 1;
         AV61Columna_RFCReceptor = 2;
         AV88Columna_NumEmpleado = 3;
         AV90Columna_NumSegSocial = 4;
         AV89Columna_NombreEmp = 5;
         AV67Columna_numEmpPers = 6;
         AV68Columna_Nombres = 7;
         AV69Columna_ApPAterno = 8;
         AV70Columna_ApMaterno = 9;
         AV71Columna_sueldoDiario = 10;
         AV76Columna_factorDeInt = 11;
         AV73Columna_SBCFijo = 12;
         AV74Columna_SBCVariable = 13;
         AV75Columna_SBCNeto = 14;
         AV77Dato_Empresa = "";
         AV63Dato_RFCReceptor = "";
         AV91Dato_NumEmpleado = "";
         AV93Dato_NumSegSocial = "";
         AV92Dato_NombreEmp = "";
         AV78Dato_NumEmpPers = "";
         AV79Dato_Nombres = "";
         AV80Dato_ApPaterno = "";
         AV81Dato_APMaterno = "";
         AV82Dato_SueldoDiario = "";
         AV83Dato_FactorDeInt = "";
         AV84Dato_SBCFijo = "";
         AV85Dato_SBCVariable = "";
         AV86Dato_SBCNeto = "";
         // Results start empty. The RFC and NumEmpPers duplicate lists are not cleared here; they
         // start empty because initialize() creates them before each run.
         AV9col_ResultadoProcesamiento.Clear();
         AV38isHayDatosRepetidos = false;
         // Row 1 is never read, so data begins at row 2.
         AV19Fila = 2;
         // Priming read of the RFC cell. The loop keeps going while this text, trimmed, is not
         // empty.
         AV63Dato_RFCReceptor = ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV61Columna_RFCReceptor), 1, 1)).Text;
         while ( StringUtil.Len( StringUtil.Trim( AV63Dato_RFCReceptor)) > 0 )
         {
            AV77Dato_Empresa = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV66Columna_Empresa), 1, 1)).Text));
            AV63Dato_RFCReceptor = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV61Columna_RFCReceptor), 1, 1)).Text));
            AV91Dato_NumEmpleado = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV88Columna_NumEmpleado), 1, 1)).Text));
            AV93Dato_NumSegSocial = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV90Columna_NumSegSocial), 1, 1)).Text));
            AV92Dato_NombreEmp = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV89Columna_NombreEmp), 1, 1)).Text));
            AV78Dato_NumEmpPers = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV67Columna_numEmpPers), 1, 1)).Text));
            AV79Dato_Nombres = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV68Columna_Nombres), 1, 1)).Text));
            AV80Dato_ApPaterno = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV69Columna_ApPAterno), 1, 1)).Text));
            AV81Dato_APMaterno = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV70Columna_ApMaterno), 1, 1)).Text));
            AV82Dato_SueldoDiario = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV71Columna_sueldoDiario), 1, 1)).Text));
            AV83Dato_FactorDeInt = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV76Columna_factorDeInt), 1, 1)).Text));
            AV84Dato_SBCFijo = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV73Columna_SBCFijo), 1, 1)).Text));
            AV85Dato_SBCVariable = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV74Columna_SBCVariable), 1, 1)).Text));
            AV86Dato_SBCNeto = StringUtil.Trim( StringUtil.Upper( ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV75Columna_SBCNeto), 1, 1)).Text));
            // Each row gets a new result whose id is the sheet row number. For example, the first
            // data row has Resultadoid 2.
            AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
            AV27unResultado.gxTpr_Resultadoid = AV19Fila;
            // The line is fourteen trimmed fields separated by thirteen semicolons with no
            // trailing one, e.g. "A;B;...;N". S121 and S131 need at least 14 pieces from it.
            AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV77Dato_Empresa) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV63Dato_RFCReceptor) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV91Dato_NumEmpleado) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV93Dato_NumSegSocial) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV92Dato_NombreEmp) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV78Dato_NumEmpPers) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV79Dato_Nombres) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV80Dato_ApPaterno) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV81Dato_APMaterno) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV82Dato_SueldoDiario) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV83Dato_FactorDeInt) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV84Dato_SBCFijo) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV85Dato_SBCVariable) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV86Dato_SBCNeto);
            // Every row starts as OK, and each check below can only clear the flag.
            AV27unResultado.gxTpr_Resultadoisok = true;
            // Required fields are RFC, NumEmpleado, Nombres, ApPaterno, SueldoDiario, FactorDeInt,
            // SBCFijo, SBCVariable and SBCNeto. Empresa, NumSegSocial, NombreEmp, NumEmpPers and
            // ApMaterno may be blank. The message is appended to the row's messages.
            if ( (0==StringUtil.Len( StringUtil.RTrim( AV63Dato_RFCReceptor))) || (0==StringUtil.Len( StringUtil.RTrim( AV91Dato_NumEmpleado))) || (0==StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV79Dato_Nombres)))) || (0==StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV80Dato_ApPaterno)))) || (0==StringUtil.Len( StringUtil.RTrim( AV82Dato_SueldoDiario))) || (0==StringUtil.Len( StringUtil.RTrim( AV83Dato_FactorDeInt))) || (0==StringUtil.Len( StringUtil.RTrim( AV84Dato_SBCFijo))) || (0==StringUtil.Len( StringUtil.RTrim( AV85Dato_SBCVariable))) || (0==StringUtil.Len( StringUtil.RTrim( AV86Dato_SBCNeto))) )
            {
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            // IndexOf gives 0 when the value is absent, since positions start at 1. The first row
            // with an RFC records it, and every later row with the same RFC is marked as repeated.
            // The repeat message is assigned, replacing any empty-field message set above.
            if ( AV94col_RFCRecepto.IndexOf(StringUtil.RTrim( AV63Dato_RFCReceptor)) <= 0 )
            {
               AV94col_RFCRecepto.Add(AV63Dato_RFCReceptor, 0);
            }
            else
            {
               // A repeat of either key makes S121 stop the whole run before any database update.
               AV38isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El RFC del Empleado:", "") + StringUtil.Trim( StringUtil.Upper( AV63Dato_RFCReceptor)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
            }
            // Personal employee numbers are checked for repeats only when their numeric value is
            // above zero. Blank or 0 entries can therefore appear on many rows without being
            // flagged.
            if ( NumberUtil.Val( AV78Dato_NumEmpPers, ".") > Convert.ToDecimal(0) )
            {
               if ( AV95col_NumEmpPers.IndexOf(StringUtil.RTrim( AV78Dato_NumEmpPers)) <= 0 )
               {
                  AV95col_NumEmpPers.Add(AV78Dato_NumEmpPers, 0);
               }
               else
               {
                  AV38isHayDatosRepetidos = true;
                  AV27unResultado.gxTpr_Resultadoisok = false;
                  AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El Número del Empleado:", "") + StringUtil.Trim( StringUtil.Upper( AV78Dato_NumEmpPers)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Fila), 15, 0));
               }
            }
            // Moves to the next row and reads its RFC cell before the current result is added. The
            // loop test then checks that raw text trimmed.
            AV19Fila = (long)(AV19Fila+1);
            AV63Dato_RFCReceptor = ((GeneXus.Office.ExcelCell)AV8ArchivoPlanilla.get_Cells((int)(AV19Fila), (int)(AV61Columna_RFCReceptor), 1, 1)).Text;
            AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
         }
         // The workbook is closed once all rows are read, before validation.
         AV8ArchivoPlanilla.Close();
         /* Execute user subroutine: 'VALIDA ERRORES DEFINIDOS' */
         S121 ();
         if ( returnInSub )
         {
            return;
         }
         /* Execute user subroutine: 'REVALIDAR LA LINEAS OK' */
         S131 ();
      }

      /// <summary>
      /// If any duplicate was found, sets status 1 and returnInSub so the caller stops and nothing
      /// is updated or committed. Otherwise it checks the amounts of each row still marked OK and
      /// appends a message to failing rows. Status stays 0 even when some rows fail.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDA ERRORES DEFINIDOS' Routine */
         returnInSub = false;
         if ( AV38isHayDatosRepetidos )
         {
            AV26Status = 1;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            AV104GXV1 = 1;
            while ( AV104GXV1 <= AV9col_ResultadoProcesamiento.Count )
            {
               AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV104GXV1));
               if ( AV27unResultado.gxTpr_Resultadoisok )
               {
                  // Splits the stored line back into its fields. A line built in S111 gives 14
                  // pieces, selected by the column numbers from position 1.
                  AV10colDatos = GeneXus.Utils.GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea, ";");
                  if ( AV10colDatos.Count >= 14 )
                  {
                     AV77Dato_Empresa = ((string)AV10colDatos.Item(AV66Columna_Empresa));
                     AV63Dato_RFCReceptor = ((string)AV10colDatos.Item(AV61Columna_RFCReceptor));
                     AV91Dato_NumEmpleado = ((string)AV10colDatos.Item(AV88Columna_NumEmpleado));
                     AV93Dato_NumSegSocial = ((string)AV10colDatos.Item(AV90Columna_NumSegSocial));
                     AV92Dato_NombreEmp = ((string)AV10colDatos.Item(AV89Columna_NombreEmp));
                     AV78Dato_NumEmpPers = ((string)AV10colDatos.Item(AV67Columna_numEmpPers));
                     AV79Dato_Nombres = ((string)AV10colDatos.Item(AV68Columna_Nombres));
                     AV80Dato_ApPaterno = ((string)AV10colDatos.Item(AV69Columna_ApPAterno));
                     AV81Dato_APMaterno = ((string)AV10colDatos.Item(AV70Columna_ApMaterno));
                     AV82Dato_SueldoDiario = ((string)AV10colDatos.Item(AV71Columna_sueldoDiario));
                     AV83Dato_FactorDeInt = ((string)AV10colDatos.Item(AV76Columna_factorDeInt));
                     AV84Dato_SBCFijo = ((string)AV10colDatos.Item(AV73Columna_SBCFijo));
                     AV85Dato_SBCVariable = ((string)AV10colDatos.Item(AV74Columna_SBCVariable));
                     AV86Dato_SBCNeto = ((string)AV10colDatos.Item(AV75Columna_SBCNeto));
                     // Amounts are parsed with '.' as the decimal separator.
                     AV96WizardPersonaDatoSueldoDiario = NumberUtil.Val( AV82Dato_SueldoDiario, ".");
                     AV97WizardPersonaDatoFactorInt = NumberUtil.Val( AV83Dato_FactorDeInt, ".");
                     AV98WizardPersonaDatoSBCFijo = NumberUtil.Val( AV84Dato_SBCFijo, ".");
                     AV99WizardPersonaDatoSBCVariable = NumberUtil.Val( AV85Dato_SBCVariable, ".");
                     AV100WizardPersonaDatoSBCNeto = NumberUtil.Val( AV86Dato_SBCNeto, ".");
                     // A factor de integración below 1.04932 fails, and the SBCFijo check is then
                     // skipped. For example, 1.0493 fails and 1.05 passes.
                     if ( AV97WizardPersonaDatoFactorInt < 1.04932m )
                     {
                        AV27unResultado.gxTpr_Resultadoisok = false;
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " El valor Factor de integración no debe ser menor al mínimo de Ley = 1.04932", "");
                     }
                     else
                     {
                        // SBCFijo must be at least SueldoDiario times the factor, rounded to 2
                        // decimals. For example, 300 × 1.05 = 315.00, so 314.99 fails and 315
                        // passes.
                        if ( AV98WizardPersonaDatoSBCFijo < NumberUtil.Round( AV96WizardPersonaDatoSueldoDiario*AV97WizardPersonaDatoFactorInt, 2) )
                        {
                           AV27unResultado.gxTpr_Resultadoisok = false;
                           AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "SBCFijo debe ser mayor o igual al valor de SueldoDiario X factorDeIntegracion", "");
                        }
                     }
                     // Checked for every OK row whatever the factor result was. For example, fijo
                     // 315 plus variable 20 gives 335, so an SBCNeto of 330 fails and 335 passes.
                     if ( AV100WizardPersonaDatoSBCNeto < AV98WizardPersonaDatoSBCFijo+AV99WizardPersonaDatoSBCVariable )
                     {
                        AV27unResultado.gxTpr_Resultadoisok = false;
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( "SBCNeto debe ser mayor o igual al valor de la suma de SBCFijo + SBCVariable", "");
                     }
                  }
               }
               AV104GXV1 = (int)(AV104GXV1+1);
            }
         }
      }

      /// <summary>
      /// Writes to the database for rows still OK after validation. For each one it selects the
      /// WizardPersona rows of this wizard with that RFC, overwrites their name and salary fields
      /// with the sheet values, and appends an "updated" or "not found" note. A missing employee
      /// does not clear the OK flag. One commit covers all updates.
      /// </summary>
      protected void S131( )
      {
         /* 'REVALIDAR LA LINEAS OK' Routine */
         returnInSub = false;
         AV105GXV2 = 1;
         while ( AV105GXV2 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV105GXV2));
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               AV10colDatos = GeneXus.Utils.GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea, ";");
               if ( AV10colDatos.Count >= 14 )
               {
                  AV77Dato_Empresa = ((string)AV10colDatos.Item(AV66Columna_Empresa));
                  AV63Dato_RFCReceptor = ((string)AV10colDatos.Item(AV61Columna_RFCReceptor));
                  AV91Dato_NumEmpleado = ((string)AV10colDatos.Item(AV88Columna_NumEmpleado));
                  AV93Dato_NumSegSocial = ((string)AV10colDatos.Item(AV90Columna_NumSegSocial));
                  AV92Dato_NombreEmp = ((string)AV10colDatos.Item(AV89Columna_NombreEmp));
                  AV78Dato_NumEmpPers = ((string)AV10colDatos.Item(AV67Columna_numEmpPers));
                  AV79Dato_Nombres = ((string)AV10colDatos.Item(AV68Columna_Nombres));
                  AV80Dato_ApPaterno = ((string)AV10colDatos.Item(AV69Columna_ApPAterno));
                  AV81Dato_APMaterno = ((string)AV10colDatos.Item(AV70Columna_ApMaterno));
                  AV82Dato_SueldoDiario = ((string)AV10colDatos.Item(AV71Columna_sueldoDiario));
                  AV83Dato_FactorDeInt = ((string)AV10colDatos.Item(AV76Columna_factorDeInt));
                  AV84Dato_SBCFijo = ((string)AV10colDatos.Item(AV73Columna_SBCFijo));
                  AV85Dato_SBCVariable = ((string)AV10colDatos.Item(AV74Columna_SBCVariable));
                  AV86Dato_SBCNeto = ((string)AV10colDatos.Item(AV75Columna_SBCNeto));
                  AV87WizardPersonaNumEmpleado = (int)(NumberUtil.Val( AV91Dato_NumEmpleado, "."));
                  AV31WizardPersonaRFC = StringUtil.Trim( AV63Dato_RFCReceptor);
                  AV106GXLvl266 = 0;
                  /* Using cursor P00313 */
                  pr_default.execute(1, new Object[] {AV28WizardId, AV31WizardPersonaRFC});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     // The loaded columns are overwritten below. Only WizardId and WizardPersonaId
                     // are used, as the key of the update.
                     A115WizardPersonaRFC = P00313_A115WizardPersonaRFC[0];
                     A18WizardId = P00313_A18WizardId[0];
                     A216WizardPersonaDatoNumEmpPers = P00313_A216WizardPersonaDatoNumEmpPers[0];
                     A215WizardPersonaDatoNombres = P00313_A215WizardPersonaDatoNombres[0];
                     A214WizardPersonaDatoApPaterno = P00313_A214WizardPersonaDatoApPaterno[0];
                     A213WizardPersonaDatoApMaterno = P00313_A213WizardPersonaDatoApMaterno[0];
                     A218WizardPersonaDatoSueldoDiario = P00313_A218WizardPersonaDatoSueldoDiario[0];
                     A211WizardPersonaDatoFactorInt = P00313_A211WizardPersonaDatoFactorInt[0];
                     A210WizardPersonaDatoSBCFijo = P00313_A210WizardPersonaDatoSBCFijo[0];
                     A217WizardPersonaDatoSBCVariable = P00313_A217WizardPersonaDatoSBCVariable[0];
                     A212WizardPersonaDatoSBCNeto = P00313_A212WizardPersonaDatoSBCNeto[0];
                     A23WizardPersonaId = P00313_A23WizardPersonaId[0];
                     AV106GXLvl266 = 1;
                     AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el empleado con RFC ", "") + StringUtil.Trim( AV31WizardPersonaRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV92Dato_NombreEmp);
                     // Sheet text is converted here: NumEmpPers to a long, and amounts with '.' as
                     // the decimal separator.
                     A216WizardPersonaDatoNumEmpPers = (long)(NumberUtil.Val( AV78Dato_NumEmpPers, "."));
                     A215WizardPersonaDatoNombres = AV79Dato_Nombres;
                     A214WizardPersonaDatoApPaterno = AV80Dato_ApPaterno;
                     A213WizardPersonaDatoApMaterno = AV81Dato_APMaterno;
                     A218WizardPersonaDatoSueldoDiario = NumberUtil.Val( AV82Dato_SueldoDiario, ".");
                     A211WizardPersonaDatoFactorInt = NumberUtil.Val( AV83Dato_FactorDeInt, ".");
                     A210WizardPersonaDatoSBCFijo = NumberUtil.Val( AV84Dato_SBCFijo, ".");
                     A217WizardPersonaDatoSBCVariable = NumberUtil.Val( AV85Dato_SBCVariable, ".");
                     A212WizardPersonaDatoSBCNeto = NumberUtil.Val( AV86Dato_SBCNeto, ".");
                     /* Using cursor P00314 */
                     pr_default.execute(2, new Object[] {A216WizardPersonaDatoNumEmpPers, A215WizardPersonaDatoNombres, A214WizardPersonaDatoApPaterno, A213WizardPersonaDatoApMaterno, A218WizardPersonaDatoSueldoDiario, A211WizardPersonaDatoFactorInt, A210WizardPersonaDatoSBCFijo, A217WizardPersonaDatoSBCVariable, A212WizardPersonaDatoSBCNeto, A18WizardId, A23WizardPersonaId});
                     pr_default.close(2);
                     // Marks WizardPersona as changed in the data store's cache, so cached reads
                     // of that table are not reused.
                     dsDefault.SmartCacheProvider.SetUpdated("WizardPersona") ;
                     // Fetches the next matching employee into the P00313 buffers.
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  // No employee with this RFC in the wizard: only a note is added, and the row
                  // stays OK.
                  if ( AV106GXLvl266 == 0 )
                  {
                     AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el empleado con RFC ", "") + StringUtil.Trim( AV31WizardPersonaRFC) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV92Dato_NombreEmp);
                  }
               }
            }
            AV105GXV2 = (int)(AV105GXV2+1);
         }
         // Single commit for all updates of this run. A run stopped by duplicates never reaches
         // this line.
         context.CommitDataStores( "servicios.ewizardpersonalizadatosempleado", pr_default);
      }

      /// <summary>
      /// Fails with status 1 and a message when the path is blank after trimming, or when opening
      /// the workbook leaves ErrCode above 0. On success the workbook stays open for S111 to read.
      /// </summary>
      protected void S141( )
      {
         /* 'HACER EXTRACCIONES' Routine */
         returnInSub = false;
         if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV24RutaArchivo))) == 0 )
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
      /// Session check through esesionservicios with module 1 and this program's name. Its status
      /// and message go straight into this call's outputs, and only status 0 counts as success.
      /// </summary>
      protected void S151( )
      {
         /* 'CHECK SESION' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV25SDTSesion, AV23ModuloId, AV107Pgmname, out  AV26Status, out  AV22Mensajes) ;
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
      /// Closes connections only for a standalone run (IsMain). exitApplication runs in both cases.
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
      /// Allocates the working state before each run: empty result and lookup collections, the
      /// workbook object, and the one-element buffers that pr_default fills on every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV22Mensajes = "";
         AV20HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P00312_A18WizardId = new long[1] ;
         AV77Dato_Empresa = "";
         AV63Dato_RFCReceptor = "";
         AV91Dato_NumEmpleado = "";
         AV93Dato_NumSegSocial = "";
         AV92Dato_NombreEmp = "";
         AV78Dato_NumEmpPers = "";
         AV79Dato_Nombres = "";
         AV80Dato_ApPaterno = "";
         AV81Dato_APMaterno = "";
         AV82Dato_SueldoDiario = "";
         AV83Dato_FactorDeInt = "";
         AV84Dato_SBCFijo = "";
         AV85Dato_SBCVariable = "";
         AV86Dato_SBCNeto = "";
         // The workbook object is only created here; S141 opens the file into it.
         AV8ArchivoPlanilla = new GeneXus.Office.ExcelDocumentI();
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         // These lists hold the RFCs and personal numbers already seen, and start empty on every
         // run.
         AV94col_RFCRecepto = new GxSimpleCollection<string>();
         AV95col_NumEmpPers = new GxSimpleCollection<string>();
         AV10colDatos = new GxSimpleCollection<string>();
         AV31WizardPersonaRFC = "";
         P00313_A115WizardPersonaRFC = new string[] {""} ;
         P00313_A18WizardId = new long[1] ;
         P00313_A216WizardPersonaDatoNumEmpPers = new long[1] ;
         P00313_A215WizardPersonaDatoNombres = new string[] {""} ;
         P00313_A214WizardPersonaDatoApPaterno = new string[] {""} ;
         P00313_A213WizardPersonaDatoApMaterno = new string[] {""} ;
         P00313_A218WizardPersonaDatoSueldoDiario = new decimal[1] ;
         P00313_A211WizardPersonaDatoFactorInt = new decimal[1] ;
         P00313_A210WizardPersonaDatoSBCFijo = new decimal[1] ;
         P00313_A217WizardPersonaDatoSBCVariable = new decimal[1] ;
         P00313_A212WizardPersonaDatoSBCNeto = new decimal[1] ;
         P00313_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "";
         A215WizardPersonaDatoNombres = "";
         A214WizardPersonaDatoApPaterno = "";
         A213WizardPersonaDatoApMaterno = "";
         AV107Pgmname = "";
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__datosexternos(),
            new Object[][] {
            }
         );
         // Slot order matches the cursor numbers passed to pr_default.execute: 0 is P00312, 1 is
         // P00313 with its twelve buffers in select-column order, and 2 is the P00314 update,
         // which has no output.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizadatosempleado__default(),
            new Object[][] {
                new Object[] {
               P00312_A18WizardId
               }
               , new Object[] {
               P00313_A115WizardPersonaRFC, P00313_A18WizardId, P00313_A216WizardPersonaDatoNumEmpPers, P00313_A215WizardPersonaDatoNombres, P00313_A214WizardPersonaDatoApPaterno, P00313_A213WizardPersonaDatoApMaterno, P00313_A218WizardPersonaDatoSueldoDiario, P00313_A211WizardPersonaDatoFactorInt, P00313_A210WizardPersonaDatoSBCFijo, P00313_A217WizardPersonaDatoSBCVariable,
               P00313_A212WizardPersonaDatoSBCNeto, P00313_A23WizardPersonaId
               }
               , new Object[] {
               }
            }
         );
         // This program name is passed to the session service in S151.
         AV107Pgmname = "Servicios.AEWizardPersonalizaDatosEmpleado";
         /* GeneXus formulas. */
         AV107Pgmname = "Servicios.AEWizardPersonalizaDatosEmpleado";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Output status: 0 on success, 1 for failures set in this class, or the nonzero value
      /// returned by the session service.
      /// </summary>
      private short AV26Status ;
      /// <summary>
      /// Becomes 1 when P00312 finds the wizard.
      /// </summary>
      private short AV103GXLvl22 ;
      /// <summary>
      /// Fixed sheet columns and line positions, from 1 to 14, assigned in S111.
      /// </summary>
      private short AV66Columna_Empresa ;
      private short AV61Columna_RFCReceptor ;
      private short AV88Columna_NumEmpleado ;
      private short AV90Columna_NumSegSocial ;
      private short AV89Columna_NombreEmp ;
      private short AV67Columna_numEmpPers ;
      private short AV68Columna_Nombres ;
      private short AV69Columna_ApPAterno ;
      private short AV70Columna_ApMaterno ;
      private short AV71Columna_sueldoDiario ;
      private short AV76Columna_factorDeInt ;
      private short AV73Columna_SBCFijo ;
      private short AV74Columna_SBCVariable ;
      private short AV75Columna_SBCNeto ;
      /// <summary>
      /// Becomes 1 when P00313 finds at least one employee for the current RFC.
      /// </summary>
      private short AV106GXLvl266 ;
      private short AV23ModuloId ;
      private int AV104GXV1 ;
      private int AV105GXV2 ;
      private int AV87WizardPersonaNumEmpleado ;
      private long AV28WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// Current sheet row, starting at 2. It also becomes the result id.
      /// </summary>
      private long AV19Fila ;
      private long A216WizardPersonaDatoNumEmpPers ;
      private long A23WizardPersonaId ;
      private decimal AV96WizardPersonaDatoSueldoDiario ;
      private decimal AV97WizardPersonaDatoFactorInt ;
      private decimal AV98WizardPersonaDatoSBCFijo ;
      private decimal AV99WizardPersonaDatoSBCVariable ;
      private decimal AV100WizardPersonaDatoSBCNeto ;
      private decimal A218WizardPersonaDatoSueldoDiario ;
      private decimal A211WizardPersonaDatoFactorInt ;
      private decimal A210WizardPersonaDatoSBCFijo ;
      private decimal A217WizardPersonaDatoSBCVariable ;
      private decimal A212WizardPersonaDatoSBCNeto ;
      private string scmdbuf ;
      private string AV107Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by a subroutine to tell its caller to stop, and cleared at the start of every
      /// subroutine.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True once any RFC or personal-number repeat is seen. It makes S121 stop the whole run.
      /// </summary>
      private bool AV38isHayDatosRepetidos ;
      private string AV24RutaArchivo ;
      private string AV22Mensajes ;
      private string AV77Dato_Empresa ;
      private string AV63Dato_RFCReceptor ;
      private string AV91Dato_NumEmpleado ;
      private string AV93Dato_NumSegSocial ;
      private string AV92Dato_NombreEmp ;
      private string AV78Dato_NumEmpPers ;
      private string AV79Dato_Nombres ;
      private string AV80Dato_ApPaterno ;
      private string AV81Dato_APMaterno ;
      private string AV82Dato_SueldoDiario ;
      private string AV83Dato_FactorDeInt ;
      private string AV84Dato_SBCFijo ;
      private string AV85Dato_SBCVariable ;
      private string AV86Dato_SBCNeto ;
      private string AV31WizardPersonaRFC ;
      private string A115WizardPersonaRFC ;
      private string A215WizardPersonaDatoNombres ;
      private string A214WizardPersonaDatoApPaterno ;
      private string A213WizardPersonaDatoApMaterno ;
      /// <summary>
      /// RFC values already seen, for finding repeats.
      /// </summary>
      private GxSimpleCollection<string> AV94col_RFCRecepto ;
      private GxSimpleCollection<string> AV95col_NumEmpPers ;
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
      /// One-element buffers written by __default.getResults for the row just fetched.
      /// </summary>
      private long[] P00312_A18WizardId ;
      private string[] P00313_A115WizardPersonaRFC ;
      private long[] P00313_A18WizardId ;
      private long[] P00313_A216WizardPersonaDatoNumEmpPers ;
      private string[] P00313_A215WizardPersonaDatoNombres ;
      private string[] P00313_A214WizardPersonaDatoApPaterno ;
      private string[] P00313_A213WizardPersonaDatoApMaterno ;
      private decimal[] P00313_A218WizardPersonaDatoSueldoDiario ;
      private decimal[] P00313_A211WizardPersonaDatoFactorInt ;
      private decimal[] P00313_A210WizardPersonaDatoSBCFijo ;
      private decimal[] P00313_A217WizardPersonaDatoSBCVariable ;
      private decimal[] P00313_A212WizardPersonaDatoSBCNeto ;
      private long[] P00313_A23WizardPersonaId ;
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
      /// <summary>
      /// Response that receives the Access-Control-Allow-Origin header.
      /// </summary>
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV8ArchivoPlanilla ;
      /// <summary>
      /// Fields of one result line after splitting on ';'.
      /// </summary>
      private GxSimpleCollection<string> AV10colDatos ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Data store helper with no cursors: getCursors returns an empty array and getResults has
   /// nothing to copy. The test, bovedafiscal, datastore3, datastore2, azurebovedaf and
   /// datosexternos helpers below follow the same pattern.
   /// </summary>
   public class aewizardpersonalizadatosempleado__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0];
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance of this helper.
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

      /// <summary>
      /// No cursors exist, so there is nothing to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Empty helper for the TEST data store, the same as the one above.
   /// </summary>
   public class aewizardpersonalizadatosempleado__test : DataStoreHelperBase, IDataStoreHelper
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
   /// Empty helper for the BovedaFiscal data store.
   /// </summary>
   public class aewizardpersonalizadatosempleado__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
   /// Empty helper for the DataStore3 data store.
   /// </summary>
   public class aewizardpersonalizadatosempleado__datastore3 : DataStoreHelperBase, IDataStoreHelper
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
   /// Empty helper for the DataStore2 data store.
   /// </summary>
   public class aewizardpersonalizadatosempleado__datastore2 : DataStoreHelperBase, IDataStoreHelper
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
   /// Empty helper for the AzureBovedaF data store.
   /// </summary>
   public class aewizardpersonalizadatosempleado__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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
   /// Empty helper for the DatosExternos data store.
   /// </summary>
   public class aewizardpersonalizadatosempleado__datosexternos : DataStoreHelperBase, IDataStoreHelper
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
   /// Holds the three cursors pr_default runs. Indexes 0 and 1 read rows, and index 2 is the
   /// update, matching the buffer slots set up in initialize.
   /// </summary>
   public class aewizardpersonalizadatosempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// Static and created on first use, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // P00312 returns at most one WizardId. P00313 selects a wizard's employees by RFC
            // (VarChar 20), ordered by WizardId and WizardPersonaId. P00314 updates nine data
            // columns of one employee by its two-part key.
            def= new CursorDef[] {
             new CursorDef("P00312", "SELECT TOP 1 [WizardId] FROM [Wizard] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0)},new int[] {})
            ,new CursorDef("P00313", "SELECT [WizardPersonaRFC], [WizardId], [WizardPersonaDatoNumEmpPers], [WizardPersonaDatoNombres], [WizardPersonaDatoApPaterno], [WizardPersonaDatoApMaterno], [WizardPersonaDatoSueldoDiario], [WizardPersonaDatoFactorInt], [WizardPersonaDatoSBCFijo], [WizardPersonaDatoSBCVariable], [WizardPersonaDatoSBCNeto], [WizardPersonaId] FROM [WizardPersona] WHERE [WizardId] = @AV28WizardId and [WizardPersonaRFC] = @AV31WizardPersonaRFC ORDER BY [WizardId], [WizardPersonaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV28WizardId",GXType.Int64,15,0) ,new ParDef("@AV31WizardPersonaRFC",GXType.VarChar,20,0)},new int[] {})
            ,new CursorDef("P00314", "UPDATE [WizardPersona] SET [WizardPersonaDatoNumEmpPers]=@WizardPersonaDatoNumEmpPers, [WizardPersonaDatoNombres]=@WizardPersonaDatoNombres, [WizardPersonaDatoApPaterno]=@WizardPersonaDatoApPaterno, [WizardPersonaDatoApMaterno]=@WizardPersonaDatoApMaterno, [WizardPersonaDatoSueldoDiario]=@WizardPersonaDatoSueldoDiario, [WizardPersonaDatoFactorInt]=@WizardPersonaDatoFactorInt, [WizardPersonaDatoSBCFijo]=@WizardPersonaDatoSBCFijo, [WizardPersonaDatoSBCVariable]=@WizardPersonaDatoSBCVariable, [WizardPersonaDatoSBCNeto]=@WizardPersonaDatoSBCNeto  WHERE [WizardId] = @WizardId AND [WizardPersonaId] = @WizardPersonaId",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@WizardPersonaDatoNumEmpPers",GXType.Int64,15,0) ,new ParDef("@WizardPersonaDatoNombres",GXType.VarChar,150,0) ,new ParDef("@WizardPersonaDatoApPaterno",GXType.VarChar,150,0) ,new ParDef("@WizardPersonaDatoApMaterno",GXType.VarChar,150,0) ,new ParDef("@WizardPersonaDatoSueldoDiario",GXType.Decimal,18,0) ,new ParDef("@WizardPersonaDatoFactorInt",GXType.Decimal,18,0) ,new ParDef("@WizardPersonaDatoSBCFijo",GXType.Decimal,18,0) ,new ParDef("@WizardPersonaDatoSBCVariable",GXType.Decimal,18,0) ,new ParDef("@WizardPersonaDatoSBCNeto",GXType.Decimal,18,0) ,new ParDef("@WizardId",GXType.Int64,15,0) ,new ParDef("@WizardPersonaId",GXType.Int64,15,0)},new int[] {})
            };
         }
      }

      /// <summary>
      /// Copies the fetched row into the buffers registered in initialize. Result columns count
      /// from 1 in select order, while buffers count from 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P00312: the single WizardId goes into buffer 0.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // P00313: twelve columns in select order, where buffer i takes column i+1, ending
               // with WizardPersonaId in buffer 11.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  return;
         }
      }
   }

}
