/*
 * Reads an Excel sheet of employee rows and moves each listed employee, found by receiver RFC
 * within one wizard, to the payroll group named by the row's code, keeping the old group's code,
 * description, id and the server date. execute copies the arguments into fields. executePrivate
 * then runs S141 (session check), S131 (open the file), S111 (read and validate rows into the
 * result collection) and S121 (database updates), and last checks that the wizard exists. The
 * subroutines share state through instance fields and signal an early stop through returnInSub.
 * Only the __default helper defines cursors, and cleanup commits and closes on every exit.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using System;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure whose fields carry the inputs, the outputs and every working value between the
   /// subroutines. Each call to execute runs initialize, which reallocates the result collection,
   /// the spreadsheet object and the cursor buffers, so values from one call do not carry over into
   /// the next.
   /// </summary>
   public class aewizardpersonalizanominaempleado : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own GxContext and loads the data stores into it. It
      /// sets IsMain so cleanup closes the connections this context opened.
      /// </summary>
      public aewizardpersonalizanominaempleado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Resolves each named data store from the context. Of these, only dsDefault is used
         // later, to flag the WizardPersona table as updated in its smart cache.
         dsSPModelo = (GeneXus.Data.IGxDataStore)context.GetDataStore("SPModelo");
         dsTEST = (GeneXus.Data.IGxDataStore)context.GetDataStore("TEST");
         dsBovedaFiscal = (GeneXus.Data.IGxDataStore)context.GetDataStore("BovedaFiscal");
         dsDataStore3 = (GeneXus.Data.IGxDataStore)context.GetDataStore("DataStore3");
         dsDataStore2 = (GeneXus.Data.IGxDataStore)context.GetDataStore("DataStore2");
         dsAzureBovedaF = (GeneXus.Data.IGxDataStore)context.GetDataStore("AzureBovedaF");
         dsDatosExternos = (GeneXus.Data.IGxDataStore)context.GetDataStore("DatosExternos");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context without calling
      /// LoadDataStores, and clears IsMain so cleanup leaves the caller's connections open.
      /// </summary>
      public aewizardpersonalizanominaempleado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = (GeneXus.Data.IGxDataStore)context.GetDataStore("SPModelo");
         dsTEST = (GeneXus.Data.IGxDataStore)context.GetDataStore("TEST");
         dsBovedaFiscal = (GeneXus.Data.IGxDataStore)context.GetDataStore("BovedaFiscal");
         dsDataStore3 = (GeneXus.Data.IGxDataStore)context.GetDataStore("DataStore3");
         dsDataStore2 = (GeneXus.Data.IGxDataStore)context.GetDataStore("DataStore2");
         dsAzureBovedaF = (GeneXus.Data.IGxDataStore)context.GetDataStore("AzureBovedaF");
         dsDatosExternos = (GeneXus.Data.IGxDataStore)context.GetDataStore("DatosExternos");
         dsDefault = (GeneXus.Data.IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: stores the arguments, resets the outputs, runs initialize and
      /// then executePrivate, and copies Status, Mensajes and the per-row result collection back to
      /// the out parameters. Status 0 means success, and this class sets 1 for its own errors. The
      /// session service called in S141 may set other values.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV43SDTSesion = aP0_SDTSesion;
         this.AV47WizardId = aP1_WizardId;
         this.AV42RutaArchivo = aP2_RutaArchivo;
         // initialize replaces this collection with a new empty one. The collection handed back is
         // therefore the one created there and filled by S111.
         this.AV11col_ResultadoProcesamiento = new GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV44Status = 0 ;
         this.AV38Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV11col_ResultadoProcesamiento;
         aP4_Status=this.AV44Status;
         aP5_Mensajes=this.AV38Mensajes;
      }

      /// <summary>
      /// Runs the same steps as execute, but returns Mensajes as the function value instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV38Mensajes ;
      }

      /// <summary>
      /// Asynchronous entry point: a fresh instance gets the arguments, and its executePrivate is
      /// queued on the thread pool with the caller's culture propagated. The out values are read
      /// from this instance, not from the queued one, so they reflect this instance's current
      /// fields rather than the result of the background run.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizanominaempleado objaewizardpersonalizanominaempleado;
         objaewizardpersonalizanominaempleado = new aewizardpersonalizanominaempleado();
         objaewizardpersonalizanominaempleado.AV43SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizanominaempleado.AV47WizardId = aP1_WizardId;
         objaewizardpersonalizanominaempleado.AV42RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizanominaempleado.AV11col_ResultadoProcesamiento = new GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizanominaempleado.AV44Status = 0 ;
         objaewizardpersonalizanominaempleado.AV38Mensajes = "" ;
         // Copies the submit settings from the caller's context into the new instance's own
         // context before that instance runs on another thread.
         objaewizardpersonalizanominaempleado.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizanominaempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardpersonalizanominaempleado);
         aP3_col_ResultadoProcesamiento=this.AV11col_ResultadoProcesamiento;
         aP4_Status=this.AV44Status;
         aP5_Mensajes=this.AV38Mensajes;
      }

      /// <summary>
      /// Thread-pool callback. The state object is the instance prepared by executeSubmit, and any
      /// exception is written to the event log under Design and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizanominaempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Main control flow. Each subroutine clears returnInSub on entry and sets it to stop the
      /// run. When the run stops, cleanup still runs so pending work is committed and connections
      /// are released.
      /// </summary>
      void executePrivate( )
      {
         // Adds a CORS header that allows any origin, except on Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV34HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV44Status = 0 ;
         AV38Mensajes = "" ;
         // Stays false unless S141 gets status 0 from the session service. When it is false, the
         // file is never opened and the run ends with the Status and Mensajes the session service
         // wrote.
         AV37IsSesionOK = false ;
         /* Execute user subroutine: 'EXECUTE SESION SERVICIOS' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if ( true ) return;
         }
         if ( AV37IsSesionOK )
         {
            /* Execute user subroutine: 'VALIDA ARCHIVO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'PROCESAR ARCHIVO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Checks that the wizard exists. This check runs after S111 and S121, and S121 has
            // already committed its updates, so a missing wizard changes only Status and Mensajes
            // while the row results are still returned.
            AV62GXLvl23 = 0;
            /* Using cursor P002U2 */
            pr_default.execute(0, new Object[] {AV47WizardId});
            // Status 101 marks the end of data. The loop breaks after the first row, so
            // AV62GXLvl23 is 1 exactly when a Wizard row with this id exists.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P002U2_A18WizardId[0];
               AV62GXLvl23 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV62GXLvl23 == 0 )
            {
               AV44Status = 1;
               AV38Mensajes = context.GetMessage( "No se encontró el Wizard para impactar las nóminas de empleados", "");
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads the sheet from row 2 down and stops at the first row whose payroll-code cell (column
      /// 5) is blank after right-trimming. A blank code in the middle of the sheet therefore ends
      /// the import, and the rows below it are ignored. Each row becomes one result whose data line
      /// joins the six cells with ';' and whose id is the row number, and S121 then works on those
      /// results.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESAR ARCHIVO' Routine */
         returnInSub = false;
         // Fixed column layout: 1 group/company, 2 issuer RFC, 3 receiver RFC, 4 employee name, 5
         // payroll code, 6 payroll description. S121 reuses these same numbers as positions in the
         // split data line, so the two must stay in step.
         AV50Columna_GrupoEmpresa = 1;
         AV20ColumnaRFCEmisor = 2;
         AV52ColumnaRFCReceptor = 3;
         AV53ColumnaNombreEmpleado = 4;
         AV56ColumnaCodNomina = 5;
         AV15ColumnaNominaDesc = 6;
         AV29Dato_RFCEmisor = "";
         AV54Dato_RFCReceptor = "";
         AV55Dato_NombreEmpleado = "";
         AV24Dato_NominaCod = "";
         AV25Dato_NominaDesc = "";
         // Cleared so each run starts with no results.
         AV11col_ResultadoProcesamiento.Clear();
         AV36isHayDatosRepetidos = false;
         // Row 1 is skipped, and reading starts at row 2.
         AV33Fila = 2;
         // Priming read for the loop condition. The loop body reads the same cell again, this time
         // trimmed and upper-cased.
         AV24Dato_NominaCod = AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV56ColumnaCodNomina, 1, 1).Text;
         while ( StringUtil.Len( StringUtil.RTrim( AV24Dato_NominaCod)) > 0 )
         {
            // The company cell is kept as read, without upper-casing. The other five cells are
            // trimmed and upper-cased, so the code and the RFC reach the database queries in upper
            // case.
            AV51Dato_Empresa = AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV50Columna_GrupoEmpresa, 1, 1).Text;
            AV29Dato_RFCEmisor = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV20ColumnaRFCEmisor, 1, 1).Text));
            AV54Dato_RFCReceptor = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV52ColumnaRFCReceptor, 1, 1).Text));
            AV55Dato_NombreEmpleado = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV53ColumnaNombreEmpleado, 1, 1).Text));
            AV24Dato_NominaCod = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV56ColumnaCodNomina, 1, 1).Text));
            AV25Dato_NominaDesc = StringUtil.Upper( StringUtil.Trim( AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV15ColumnaNominaDesc, 1, 1).Text));
            AV46unResultado = new SdtSDTResultadoPersonalizacion(context);
            AV46unResultado.gxTpr_Resultadoid = AV33Fila;
            // Builds the data line with a ';' after every field. For example, cells G, E1, R1,
            // NAME, N01 and DESC give 'G;E1;R1;NAME;N01;DESC;'.
            AV46unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV51Dato_Empresa) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV29Dato_RFCEmisor) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV54Dato_RFCReceptor) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV55Dato_NombreEmpleado) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV24Dato_NominaCod) + ";";
            AV46unResultado.gxTpr_Resultadodatoslinea = AV46unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV25Dato_NominaDesc) + ";";
            // A row starts out valid, and S121 may later clear this flag.
            AV46unResultado.gxTpr_Resultadoisok = true;
            // The row is invalid if any of the issuer RFC, receiver RFC, name, payroll code or
            // description is blank; the group/company cell is not checked. For example, a row with
            // every cell filled except the description is marked not ok, and S121 skips it.
            if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV29Dato_RFCEmisor)), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV54Dato_RFCReceptor)), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV55Dato_NombreEmpleado)), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV24Dato_NominaCod), "") != 0 ) ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV25Dato_NominaDesc), "") == 0 ) )
            {
               AV46unResultado.gxTpr_Resultadoisok = false;
               // The row number is formatted with Str to 15 digits and no decimals, then trimmed,
               // so row 7 appends just '7'.
               AV46unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Fila), 15, 0));
            }
            // Advances to the next row and reads its code for the loop test before the current
            // result is added.
            AV33Fila = (long)(AV33Fila+1);
            AV24Dato_NominaCod = AV8ArchivoPlanilla.get_Cells((int)(AV33Fila), AV56ColumnaCodNomina, 1, 1).Text;
            AV11col_ResultadoProcesamiento.Add(AV46unResultado, 0);
         }
         // The sheet is closed before the database updates, so S121 works only from the collected
         // data lines.
         AV8ArchivoPlanilla.Close();
         /* Execute user subroutine: 'ACTUALIZAR PERSONAS' */
         S121 ();
         if ( returnInSub )
         {
            if (true) return;
         }
      }

      /// <summary>
      /// For each valid result, splits its data line and finds the payroll group with that code in
      /// the wizard. It then updates every employee of the wizard with the receiver RFC. Messages
      /// are appended to the row's Resultadomensajes, and a row is marked not ok when its group or
      /// employee is missing.
      /// </summary>
      protected void S121( )
      {
         /* 'ACTUALIZAR PERSONAS' Routine */
         returnInSub = false;
         AV63GXV1 = 1;
         // The result collection is 1-based, so the index runs from 1 to Count; an empty
         // collection skips the loop.
         while ( AV63GXV1 <= AV11col_ResultadoProcesamiento.Count )
         {
            AV46unResultado = ((SdtSDTResultadoPersonalizacion)AV11col_ResultadoProcesamiento.Item(AV63GXV1));
            if ( AV46unResultado.gxTpr_Resultadoisok )
            {
               // The six fields come back in positions 1 to 6, so Item(5) is the code and Item(6)
               // the description. The check below skips lines that split into fewer than six
               // items.
               AV12colDatos = GeneXus.Utils.GxRegex.Split(AV46unResultado.gxTpr_Resultadodatoslinea, ";");
               if ( AV12colDatos.Count >= 6 )
               {
                  AV24Dato_NominaCod = ((string)AV12colDatos.Item(AV56ColumnaCodNomina));
                  AV25Dato_NominaDesc = ((string)AV12colDatos.Item(AV15ColumnaNominaDesc));
                  AV29Dato_RFCEmisor = ((string)AV12colDatos.Item(AV20ColumnaRFCEmisor));
                  AV54Dato_RFCReceptor = ((string)AV12colDatos.Item(AV52ColumnaRFCReceptor));
                  AV55Dato_NombreEmpleado = ((string)AV12colDatos.Item(AV53ColumnaNombreEmpleado));
                  // Reset so that a row whose code is not found cannot reuse the previous row's
                  // group id.
                  AV48WizardNominaId = 0;
                  AV64GXLvl109 = 0;
                  /* Using cursor P002U3 */
                  pr_default.execute(1, new Object[] {AV47WizardId, AV24Dato_NominaCod});
                  // Reads every matching group row. If several rows share the code, the id of the
                  // last one read is kept.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A137WizardNominaCod = P002U3_A137WizardNominaCod[0];
                     n137WizardNominaCod = P002U3_n137WizardNominaCod[0];
                     A18WizardId = P002U3_A18WizardId[0];
                     A22WizardNominaId = P002U3_A22WizardNominaId[0];
                     AV64GXLvl109 = 1;
                     AV48WizardNominaId = A22WizardNominaId;
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  // No group with this code: the row is marked not ok. The message starts with a
                  // space because it is appended to whatever Resultadomensajes already holds.
                  if ( AV64GXLvl109 == 0 )
                  {
                     AV46unResultado.gxTpr_Resultadoisok = false;
                     AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró la Nómina con Código:", "") + StringUtil.Trim( AV24Dato_NominaCod);
                  }
                  if ( AV46unResultado.gxTpr_Resultadoisok )
                  {
                     // Employees are looked up by receiver RFC within the wizard. The name is used
                     // only in the messages.
                     AV58WizardPersonaRFC = StringUtil.Trim( AV54Dato_RFCReceptor);
                     AV65GXLvl121 = 0;
                     /* Using cursor P002U4 */
                     pr_default.execute(2, new Object[] {AV47WizardId, AV58WizardPersonaRFC});
                     // Every employee with this RFC in the wizard is processed, so duplicate RFCs
                     // all move to the same group.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A30WizardPersonaNominaWizId = P002U4_A30WizardPersonaNominaWizId[0];
                        n30WizardPersonaNominaWizId = P002U4_n30WizardPersonaNominaWizId[0];
                        A115WizardPersonaRFC = P002U4_A115WizardPersonaRFC[0];
                        A18WizardId = P002U4_A18WizardId[0];
                        A31WizardPersonaNominaId = P002U4_A31WizardPersonaNominaId[0];
                        n31WizardPersonaNominaId = P002U4_n31WizardPersonaNominaId[0];
                        A138WizardNominaDesc = P002U4_A138WizardNominaDesc[0];
                        n138WizardNominaDesc = P002U4_n138WizardNominaDesc[0];
                        A137WizardNominaCod = P002U4_A137WizardNominaCod[0];
                        n137WizardNominaCod = P002U4_n137WizardNominaCod[0];
                        A1450WizardPersonaNominaAntCod = P002U4_A1450WizardPersonaNominaAntCod[0];
                        n1450WizardPersonaNominaAntCod = P002U4_n1450WizardPersonaNominaAntCod[0];
                        A1451WizardPersonaNominaAntDsc = P002U4_A1451WizardPersonaNominaAntDsc[0];
                        n1451WizardPersonaNominaAntDsc = P002U4_n1451WizardPersonaNominaAntDsc[0];
                        A1452WizardPersonaNominaAntFch = P002U4_A1452WizardPersonaNominaAntFch[0];
                        n1452WizardPersonaNominaAntFch = P002U4_n1452WizardPersonaNominaAntFch[0];
                        A1449WizardPersonaNominaAntId = P002U4_A1449WizardPersonaNominaAntId[0];
                        n1449WizardPersonaNominaAntId = P002U4_n1449WizardPersonaNominaAntId[0];
                        A23WizardPersonaId = P002U4_A23WizardPersonaId[0];
                        A138WizardNominaDesc = P002U4_A138WizardNominaDesc[0];
                        n138WizardNominaDesc = P002U4_n138WizardNominaDesc[0];
                        A137WizardNominaCod = P002U4_A137WizardNominaCod[0];
                        n137WizardNominaCod = P002U4_n137WizardNominaCod[0];
                        AV65GXLvl121 = 1;
                        // Only an actual change of group records history: the old code,
                        // description and id, plus the server date, go into the Ant columns before
                        // the new id is set. If the employee is already in the target group,
                        // nothing changes and no message is added.
                        if ( A31WizardPersonaNominaId != AV48WizardNominaId )
                        {
                           AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el empleado con RFC ", "") + StringUtil.Trim( AV54Dato_RFCReceptor) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV55Dato_NombreEmpleado) + context.GetMessage( ". Nómina anterior: ", "") + StringUtil.Trim( A138WizardNominaDesc) + context.GetMessage( " por: ", "") + StringUtil.Trim( AV25Dato_NominaDesc);
                           A1450WizardPersonaNominaAntCod = StringUtil.Trim( A137WizardNominaCod);
                           n1450WizardPersonaNominaAntCod = false;
                           A1451WizardPersonaNominaAntDsc = StringUtil.Trim( A138WizardNominaDesc);
                           n1451WizardPersonaNominaAntDsc = false;
                           // The date comes from the database server through pr_default, not from
                           // the local clock.
                           A1452WizardPersonaNominaAntFch = DateTimeUtil.ServerDate( context, pr_default);
                           n1452WizardPersonaNominaAntFch = false;
                           A1449WizardPersonaNominaAntId = A31WizardPersonaNominaId;
                           n1449WizardPersonaNominaAntId = false;
                           A31WizardPersonaNominaId = AV48WizardNominaId;
                           n31WizardPersonaNominaId = false;
                        }
                        /* Using cursor P002U5 */
                        pr_default.execute(3, new Object[] {n31WizardPersonaNominaId, A31WizardPersonaNominaId, n1450WizardPersonaNominaAntCod, A1450WizardPersonaNominaAntCod, n1451WizardPersonaNominaAntDsc, A1451WizardPersonaNominaAntDsc, n1452WizardPersonaNominaAntFch, A1452WizardPersonaNominaAntFch, n1449WizardPersonaNominaAntId, A1449WizardPersonaNominaAntId, A18WizardId, A23WizardPersonaId});
                        // The update just run on cursor 3 executes for every matched employee,
                        // including unchanged ones; for those it writes back the values just read.
                        // The cursor is closed right away so it can run again for the next row.
                        pr_default.close(3);
                        // Marks the WizardPersona table as changed in the Default store's smart
                        // cache, so the cache treats earlier results for that table as out of
                        // date.
                        dsDefault.SmartCacheProvider.SetUpdated("WizardPersona") ;
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     // No employee matched. Either the RFC is absent from the wizard, or, because
                     // of the inner join, the employee's current group is not a group of this
                     // wizard.
                     if ( AV65GXLvl121 == 0 )
                     {
                        AV46unResultado.gxTpr_Resultadomensajes = AV46unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el empleado con RFC ", "") + StringUtil.Trim( AV54Dato_RFCReceptor) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV55Dato_NombreEmpleado);
                        AV46unResultado.gxTpr_Resultadoisok = false;
                     }
                  }
               }
            }
            AV63GXV1 = (int)(AV63GXV1+1);
         }
         // Commits the updates of the whole batch at once, after the last row.
         context.CommitDataStores("servicios.ewizardpersonalizanominaempleado",pr_default);
      }

      /// <summary>
      /// Rejects a blank path and any open error reported through ErrCode, setting Status 1 and a
      /// message in both cases. On success the sheet stays open for S111, which closes it.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDA ARCHIVO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV42RutaArchivo)), "") == 0 )
         {
            AV44Status = 1;
            AV38Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         AV8ArchivoPlanilla.Open(AV42RutaArchivo);
         if ( AV8ArchivoPlanilla.ErrCode > 0 )
         {
            AV44Status = 1;
            AV38Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Validates the caller's session through seguridad.esesionservicios with module 1 and this
      /// program's name. That call writes Status and Mensajes directly, so on failure the caller
      /// receives its values.
      /// </summary>
      protected void S141( )
      {
         /* 'EXECUTE SESION SERVICIOS' Routine */
         returnInSub = false;
         AV39ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV43SDTSesion,  AV39ModuloId,  AV66Pgmname, out  AV44Status, out  AV38Mensajes) ;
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
      /// Runs on every exit path of executePrivate. It commits pending work, closes connections
      /// only when this instance created its own context (IsMain), and ends through
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.ewizardpersonalizanominaempleado",pr_default);
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no cursors to close, because each cursor is closed right after use in the subroutines.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every working value and the one-element buffers that the cursors fill. Each
      /// Object[] passed to pr_default lists the buffers of one cursor in the index order that
      /// getResults writes, so adding a column means changing both places.
      /// </summary>
      public override void initialize( )
      {
         AV11col_ResultadoProcesamiento = new GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV38Mensajes = "";
         AV34HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P002U2_A18WizardId = new long[1] ;
         AV29Dato_RFCEmisor = "";
         AV54Dato_RFCReceptor = "";
         AV55Dato_NombreEmpleado = "";
         AV24Dato_NominaCod = "";
         AV25Dato_NominaDesc = "";
         // Creates a new spreadsheet object for each run, and S131 opens it on the given path.
         AV8ArchivoPlanilla = new GeneXus.Office.ExcelDocumentI();
         AV51Dato_Empresa = "";
         AV46unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV12colDatos = new GxSimpleCollection<string>();
         P002U3_A137WizardNominaCod = new string[] {""} ;
         P002U3_n137WizardNominaCod = new bool[] {false} ;
         P002U3_A18WizardId = new long[1] ;
         P002U3_A22WizardNominaId = new long[1] ;
         A137WizardNominaCod = "";
         AV58WizardPersonaRFC = "";
         P002U4_A30WizardPersonaNominaWizId = new long[1] ;
         P002U4_n30WizardPersonaNominaWizId = new bool[] {false} ;
         P002U4_A115WizardPersonaRFC = new string[] {""} ;
         P002U4_A18WizardId = new long[1] ;
         P002U4_A31WizardPersonaNominaId = new long[1] ;
         P002U4_n31WizardPersonaNominaId = new bool[] {false} ;
         P002U4_A138WizardNominaDesc = new string[] {""} ;
         P002U4_n138WizardNominaDesc = new bool[] {false} ;
         P002U4_A137WizardNominaCod = new string[] {""} ;
         P002U4_n137WizardNominaCod = new bool[] {false} ;
         P002U4_A1450WizardPersonaNominaAntCod = new string[] {""} ;
         P002U4_n1450WizardPersonaNominaAntCod = new bool[] {false} ;
         P002U4_A1451WizardPersonaNominaAntDsc = new string[] {""} ;
         P002U4_n1451WizardPersonaNominaAntDsc = new bool[] {false} ;
         P002U4_A1452WizardPersonaNominaAntFch = new DateTime[] {DateTime.MinValue} ;
         P002U4_n1452WizardPersonaNominaAntFch = new bool[] {false} ;
         P002U4_A1449WizardPersonaNominaAntId = new long[1] ;
         P002U4_n1449WizardPersonaNominaAntId = new bool[] {false} ;
         P002U4_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "";
         A138WizardNominaDesc = "";
         A1450WizardPersonaNominaAntCod = "";
         A1451WizardPersonaNominaAntDsc = "";
         A1452WizardPersonaNominaAntFch = (DateTime)(DateTime.MinValue);
         AV32DatoRFC = "";
         AV59DatoNombre = "";
         AV66Pgmname = "";
         // These providers are built with no cursors. Only pr_default runs queries in this class.
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__spmodelo(),
            new Object[][]{
            }
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__test(),
            new Object[][]{
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__bovedafiscal(),
            new Object[][]{
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__datastore3(),
            new Object[][]{
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__datastore2(),
            new Object[][]{
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__azurebovedaf(),
            new Object[][]{
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__datosexternos(),
            new Object[][]{
            }
         );
         // Buffer groups by cursor number: 0 is the wizard check, 1 the group lookup by code, 2
         // the employee lookup by RFC, and 3 the update, which returns nothing.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.aewizardpersonalizanominaempleado__default(),
            new Object[][]{
                new Object[]{
               P002U2_A18WizardId
               }
               , new Object[] {
               P002U3_A137WizardNominaCod, P002U3_A18WizardId, P002U3_A22WizardNominaId
               }
               , new Object[] {
               P002U4_A30WizardPersonaNominaWizId, P002U4_n30WizardPersonaNominaWizId, P002U4_A115WizardPersonaRFC, P002U4_A18WizardId, P002U4_A31WizardPersonaNominaId, P002U4_n31WizardPersonaNominaId, P002U4_A138WizardNominaDesc, P002U4_n138WizardNominaDesc, P002U4_A137WizardNominaCod, P002U4_n137WizardNominaCod,
               P002U4_A1450WizardPersonaNominaAntCod, P002U4_n1450WizardPersonaNominaAntCod, P002U4_A1451WizardPersonaNominaAntDsc, P002U4_n1451WizardPersonaNominaAntDsc, P002U4_A1452WizardPersonaNominaAntFch, P002U4_n1452WizardPersonaNominaAntFch, P002U4_A1449WizardPersonaNominaAntId, P002U4_n1449WizardPersonaNominaAntId, P002U4_A23WizardPersonaId
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to the session service in S141.
         AV66Pgmname = "Servicios.AEWizardPersonalizaNominaEmpleado";
         /* GeneXus formulas. */
         AV66Pgmname = "Servicios.AEWizardPersonalizaNominaEmpleado";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result status returned to the caller: 0 for success, 1 for the errors set in this class.
      /// </summary>
      private short AV44Status ;
      /// <summary>
      /// Set to 1 when the wizard-existence cursor returns a row.
      /// </summary>
      private short AV62GXLvl23 ;
      private short AV50Columna_GrupoEmpresa ;
      private short AV20ColumnaRFCEmisor ;
      private short AV52ColumnaRFCReceptor ;
      private short AV53ColumnaNombreEmpleado ;
      private short AV56ColumnaCodNomina ;
      private short AV15ColumnaNominaDesc ;
      /// <summary>
      /// Found flags for the group loop and the employee loop of S121. Each is reset to 0 before
      /// its cursor runs.
      /// </summary>
      private short AV64GXLvl109 ;
      private short AV65GXLvl121 ;
      private short AV39ModuloId ;
      /// <summary>
      /// 1-based loop index over the result collection in S121.
      /// </summary>
      private int AV63GXV1 ;
      private long AV47WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// Current spreadsheet row number, also stored as each result's id.
      /// </summary>
      private long AV33Fila ;
      /// <summary>
      /// Group id chosen for the current row; it stays 0 when no group was found.
      /// </summary>
      private long AV48WizardNominaId ;
      private long A22WizardNominaId ;
      private long A30WizardPersonaNominaWizId ;
      private long A31WizardPersonaNominaId ;
      private long A1449WizardPersonaNominaAntId ;
      private long A23WizardPersonaId ;
      private string scmdbuf ;
      private string AV66Pgmname ;
      private DateTime A1452WizardPersonaNominaAntFch ;
      private bool AV37IsSesionOK ;
      /// <summary>
      /// Set by a subroutine to make executePrivate stop and go straight to cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool AV36isHayDatosRepetidos ;
      /// <summary>
      /// Each n-prefixed flag records whether its column was null in the last row read. Each flag
      /// is passed together with its nullable value to the update.
      /// </summary>
      private bool n137WizardNominaCod ;
      private bool n30WizardPersonaNominaWizId ;
      private bool n31WizardPersonaNominaId ;
      private bool n138WizardNominaDesc ;
      private bool n1450WizardPersonaNominaAntCod ;
      private bool n1451WizardPersonaNominaAntDsc ;
      private bool n1452WizardPersonaNominaAntFch ;
      private bool n1449WizardPersonaNominaAntId ;
      private string AV42RutaArchivo ;
      private string AV38Mensajes ;
      private string AV29Dato_RFCEmisor ;
      private string AV54Dato_RFCReceptor ;
      private string AV55Dato_NombreEmpleado ;
      private string AV24Dato_NominaCod ;
      private string AV25Dato_NominaDesc ;
      private string AV51Dato_Empresa ;
      private string A137WizardNominaCod ;
      private string AV58WizardPersonaRFC ;
      private string A115WizardPersonaRFC ;
      private string A138WizardNominaDesc ;
      private string A1450WizardPersonaNominaAntCod ;
      private string A1451WizardPersonaNominaAntDsc ;
      private string AV32DatoRFC ;
      private string AV59DatoNombre ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers into which getResults writes the current row for cursors 0, 1 and 2.
      /// </summary>
      private long[] P002U2_A18WizardId ;
      private string[] P002U3_A137WizardNominaCod ;
      private bool[] P002U3_n137WizardNominaCod ;
      private long[] P002U3_A18WizardId ;
      private long[] P002U3_A22WizardNominaId ;
      private long[] P002U4_A30WizardPersonaNominaWizId ;
      private bool[] P002U4_n30WizardPersonaNominaWizId ;
      private string[] P002U4_A115WizardPersonaRFC ;
      private long[] P002U4_A18WizardId ;
      private long[] P002U4_A31WizardPersonaNominaId ;
      private bool[] P002U4_n31WizardPersonaNominaId ;
      private string[] P002U4_A138WizardNominaDesc ;
      private bool[] P002U4_n138WizardNominaDesc ;
      private string[] P002U4_A137WizardNominaCod ;
      private bool[] P002U4_n137WizardNominaCod ;
      private string[] P002U4_A1450WizardPersonaNominaAntCod ;
      private bool[] P002U4_n1450WizardPersonaNominaAntCod ;
      private string[] P002U4_A1451WizardPersonaNominaAntDsc ;
      private bool[] P002U4_n1451WizardPersonaNominaAntDsc ;
      private DateTime[] P002U4_A1452WizardPersonaNominaAntFch ;
      private bool[] P002U4_n1452WizardPersonaNominaAntFch ;
      private long[] P002U4_A1449WizardPersonaNominaAntId ;
      private bool[] P002U4_n1449WizardPersonaNominaAntId ;
      private long[] P002U4_A23WizardPersonaId ;
      private GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_spmodelo ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_test ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_bovedafiscal ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore3 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore2 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_azurebovedaf ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datosexternos ;
      private GxHttpResponse AV34HttpResponse ;
      /// <summary>
      /// Spreadsheet read by S111. It is opened in S131 and closed before S121 runs.
      /// </summary>
      private GeneXus.Office.ExcelDocumentI AV8ArchivoPlanilla ;
      private GxSimpleCollection<string> AV12colDatos ;
      /// <summary>
      /// Per-row results, filled in sheet order by S111, then updated in place by S121 and returned
      /// to the caller.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSDTResultadoPersonalizacion> AV11col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV46unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV43SDTSesion ;
   }

   /// <summary>
   /// Helper for the SPModelo store: it defines no cursors and reads no results.
   /// </summary>
   public class aewizardpersonalizanominaempleado__spmodelo : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Empty helper for the TEST store, with no cursors.
   /// </summary>
   public class aewizardpersonalizanominaempleado__test : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Empty helper for the BovedaFiscal store, with no cursors.
   /// </summary>
   public class aewizardpersonalizanominaempleado__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Empty helper for the DataStore3 store, with no cursors.
   /// </summary>
   public class aewizardpersonalizanominaempleado__datastore3 : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Empty helper for the DataStore2 store, with no cursors.
   /// </summary>
   public class aewizardpersonalizanominaempleado__datastore2 : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Empty helper for the AzureBovedaF store, with no cursors.
   /// </summary>
   public class aewizardpersonalizanominaempleado__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Empty helper for the DatosExternos store, with no cursors.
   /// </summary>
   public class aewizardpersonalizanominaempleado__datosexternos : DataStoreHelperBase, IDataStoreHelper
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
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
   }

   /// <summary>
   /// Defines the four statements run on the Default store. The position of each cursor in
   /// getCursors is the number used with pr_default.execute.
   /// </summary>
   public class aewizardpersonalizanominaempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursors 0 to 2 are read loops. Cursor 3 is the update, which is run with execute and
         // closed without reading.
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new UpdateCursor(def[3])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The cursor definitions are built once and kept in a static field shared by all instances.
      /// WizardNomina is joined on both WizardId and WizardNominaId, so an employee whose
      /// WizardPersonaNominaId does not match any group in the wizard is never returned.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002U2;
            prmP002U2 = new Object[] {
            new ParDef("AV47WizardId",GXType.Int64,8,0)
            };
            // Parameters are matched by position to the Object[] passed to pr_default.execute, so
            // cursor 1 takes the wizard id first and the payroll code second.
            Object[] prmP002U3;
            prmP002U3 = new Object[] {
            new ParDef("AV47WizardId",GXType.Int64,8,0) ,
            new ParDef("AV24Dato_NominaCod",GXType.VarChar,50,0)
            };
            // The RFC parameter is a fixed 20-character NChar, and getResults reads the RFC column
            // with the same length.
            Object[] prmP002U4;
            prmP002U4 = new Object[] {
            new ParDef("AV47WizardId",GXType.Int64,8,0) ,
            new ParDef("AV58WizardPersonaRFC",GXType.NChar,20,0)
            };
            // Each nullable column takes a null flag just before its value in the argument array
            // passed to cursor 3; the order must match it.
            Object[] prmP002U5;
            prmP002U5 = new Object[] {
            new ParDef("WizardPersonaNominaId",GXType.Int64,8,0){Nullable=true} ,
            new ParDef("WizardPersonaNominaAntCod",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("WizardPersonaNominaAntDsc",GXType.NVarChar,300,0){Nullable=true} ,
            new ParDef("WizardPersonaNominaAntFch",GXType.Date,8,0){Nullable=true} ,
            new ParDef("WizardPersonaNominaAntId",GXType.Int64,8,0){Nullable=true} ,
            new ParDef("WizardId",GXType.Int64,8,0) ,
            new ParDef("WizardPersonaId",GXType.Int64,8,0)
            };
            // All three SELECTs use NOLOCK, so they can see rows that other transactions have not
            // yet committed.
            def = new CursorDef[] {
                new CursorDef("P002U2", "SELECT [WizardId] FROM [Wizard] WITH (NOLOCK) WHERE [WizardId] = @AV47WizardId ORDER BY [WizardId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002U2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002U3", "SELECT T1.[WizardNominaCod], T1.[WizardId], T1.[WizardNominaId] FROM [WizardNomina] T1 WITH (NOLOCK) WHERE (T1.[WizardId] = @AV47WizardId) AND (T1.[WizardNominaCod] = @AV24Dato_NominaCod) ORDER BY T1.[WizardId], T1.[WizardNominaCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002U3,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002U4", "SELECT T1.[WizardPersonaNominaWizId], T1.[WizardPersonaRFC], T1.[WizardId], T1.[WizardPersonaNominaId], T2.[WizardNominaDesc], T2.[WizardNominaCod], T1.[WizardPersonaNominaAntCod], T1.[WizardPersonaNominaAntDsc], T1.[WizardPersonaNominaAntFch], T1.[WizardPersonaNominaAntId], T1.[WizardPersonaId] FROM ([WizardPersona] T1 WITH (NOLOCK) INNER JOIN [WizardNomina] T2 WITH (NOLOCK) ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNominaId] = T1.[WizardPersonaNominaId]) WHERE (T1.[WizardId] = @AV47WizardId) AND (T1.[WizardPersonaRFC] = @AV58WizardPersonaRFC) ORDER BY T1.[WizardId], T1.[WizardPersonaRFC] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002U4,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002U5", "UPDATE [WizardPersona] SET [WizardPersonaNominaId]=@WizardPersonaNominaId, [WizardPersonaNominaAntCod]=@WizardPersonaNominaAntCod, [WizardPersonaNominaAntDsc]=@WizardPersonaNominaAntDsc, [WizardPersonaNominaAntFch]=@WizardPersonaNominaAntFch, [WizardPersonaNominaAntId]=@WizardPersonaNominaAntId  WHERE [WizardId] = @WizardId AND [WizardPersonaId] = @WizardPersonaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002U5)
            };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 0, 1 or 2 into the buffers registered in initialize.
      /// Column numbers start at 1, and each nullable column is followed by its wasNull flag.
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
               // Cursor 1 fills its three buffers from the code, wizard id and group id, none of
               // which carries a null flag here.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Cursor 2 maps 11 columns into 19 buffers. Columns 2, 3 and 11 (RFC, WizardId,
               // WizardPersonaId) have no null flag and the other eight do, giving 8×2+3 = 19.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 20);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((long[]) buf[16])[0] = rslt.getLong(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((long[]) buf[18])[0] = rslt.getLong(11);
                  return;
         }
      }
   }

}
