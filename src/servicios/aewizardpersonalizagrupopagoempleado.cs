/*
 * Bulk-updates the pay group of employees in a wizard from a spreadsheet and returns one result
 * per spreadsheet row. The run goes in order: it checks the session, checks and opens the file
 * path, and reads rows into result objects. It then saves the pay group changes through the
 * Default data store, recalculates salary data for the rows still marked OK, and finally checks
 * that the wizard exists. The steps share the result collection, the status and message fields,
 * and the returnInSub flag, which any step sets to stop the run. Status 0 means success and 1
 * means failure.
 */
using System;	
using GeneXus.Search;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
   /// <summary>
   /// Procedure object whose entry points copy the inputs into fields, run executePrivate, and copy
   /// the status, messages and result collection back out.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado : GXProcedure
   {
      /// <summary>
      /// Overall outcome: 0 while everything succeeds, 1 once the session, file or wizard checks
      /// fail; the session check may also write its own value here.
      /// </summary>
      private short AV86Status ;
      /// <summary>
      /// Set to 1 when the wizard lookup cursor returns a row, so a 0 after the loop means the
      /// wizard id was not found.
      /// </summary>
      private short AV110GXLvl22 ;
      /// <summary>
      /// Fixed 1-based column numbers of the spreadsheet; S121 also uses them as positions in the
      /// semicolon-split line, which works because S111 builds that line in the same column order.
      /// </summary>
      private short AV8Columna_GrupoEmpresarial ;
      private short AV103Columna_RFCReceptor ;
      private short AV104Columna_NombreEmpleado ;
      private short AV23Columna_GrupoPagoId ;
      private short AV22Columna_GrupoPagoDsc ;
      /// <summary>
      /// Set to 1 when the employee lookup by RFC returns at least one row; 0 after the loop marks
      /// the row as not found.
      /// </summary>
      private short AV112GXLvl102 ;
      private short AV83ModuloId ;
      private int AV111GXV1 ;
      private int AV113GXV2 ;
      private long AV91WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// Current spreadsheet row; it starts at 2, so row 1 is never read, and it becomes the result
      /// id of each row.
      /// </summary>
      private long AV76Fila ;
      private long AV100WizardGrupoPagoId ;
      private long A201WizardPersonaGruPagoWizId ;
      private long A202WizardPersonaGruPagoId ;
      private long A23WizardPersonaId ;
      private long AV107WizardPersonaId ;
      private string scmdbuf ;
      private string AV114Pgmname ;
      private bool AV81IsSesionOK ;
      /// <summary>
      /// Set by each subroutine to tell its caller to stop; every subroutine resets it to false on
      /// entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators for the matching A-prefixed columns, filled from the cursor's wasNull
      /// flags; false on n202 makes the UPDATE write the id instead of NULL.
      /// </summary>
      private bool n201WizardPersonaGruPagoWizId ;
      private bool n202WizardPersonaGruPagoId ;
      private bool n238WizardGrupoPagoDesc ;
      private string AV84RutaArchivo ;
      private string AV82Mensajes ;
      private string AV105Dato_RFCReceptor ;
      private string AV106Dato_NombreEmpleado ;
      private string AV51Dato_GrupoPagoId ;
      private string AV50Dato_GrupoPagoDsc ;
      private string AV49Dato_Empresa ;
      private string AV90WizardGrupoPagoDesc ;
      private string AV95WizardPersonaRFC ;
      private string A115WizardPersonaRFC ;
      private string A238WizardGrupoPagoDesc ;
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
      /// Single-slot buffers that the Default data store fills on each fetch through getResults;
      /// they are bound to cursors 0 and 1 in initialize, so the array instances must not be
      /// replaced.
      /// </summary>
      private long[] P003M2_A18WizardId ;
      private long[] P003M3_A201WizardPersonaGruPagoWizId ;
      private bool[] P003M3_n201WizardPersonaGruPagoWizId ;
      private string[] P003M3_A115WizardPersonaRFC ;
      private long[] P003M3_A18WizardId ;
      private long[] P003M3_A202WizardPersonaGruPagoId ;
      private bool[] P003M3_n202WizardPersonaGruPagoId ;
      private string[] P003M3_A238WizardGrupoPagoDesc ;
      private bool[] P003M3_n238WizardGrupoPagoDesc ;
      private long[] P003M3_A23WizardPersonaId ;
      /// <summary>
      /// Out-parameter fields declared for the entry points; execute and executeSubmit write to
      /// their own out arguments, not to these fields.
      /// </summary>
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
      private GeneXus.Http.Server.GxHttpResponse AV77HttpResponse ;
      private ExcelDocumentI AV9ArchivoPlanilla ;
      private GxSimpleCollection<string> AV20colDatos ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV19col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV87unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV85SDTSesion ;
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections.
      /// </summary>
      public aewizardpersonalizagrupopagoempleado( )
      {
         context = new GxContext( );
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
      /// Nested-call constructor: shares the caller's context, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public aewizardpersonalizagrupopagoempleado( IGxContext context )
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
      /// Synchronous entry point: seeds the fields, runs the whole process, then returns the
      /// per-row results, the status (0 ok, 1 error) and the message text.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV85SDTSesion = aP0_SDTSesion;
         this.AV91WizardId = aP1_WizardId;
         this.AV84RutaArchivo = aP2_RutaArchivo;
         // Replaced again by initialize, so the collection the caller gets back is the one created
         // there and filled by S111.
         this.AV19col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV86Status = 0 ;
         this.AV82Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV19col_ResultadoProcesamiento;
         aP4_Status=this.AV86Status;
         aP5_Mensajes=this.AV82Mensajes;
      }

      /// <summary>
      /// Same as execute, but hands the message text back as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV82Mensajes ;
      }

      /// <summary>
      /// Runs the process on a thread-pool thread in a new standalone instance and returns at once.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizagrupopagoempleado objaewizardpersonalizagrupopagoempleado;
         objaewizardpersonalizagrupopagoempleado = new aewizardpersonalizagrupopagoempleado();
         objaewizardpersonalizagrupopagoempleado.AV85SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizagrupopagoempleado.AV91WizardId = aP1_WizardId;
         objaewizardpersonalizagrupopagoempleado.AV84RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizagrupopagoempleado.AV19col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizagrupopagoempleado.AV86Status = 0 ;
         objaewizardpersonalizagrupopagoempleado.AV82Mensajes = "" ;
         objaewizardpersonalizagrupopagoempleado.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizagrupopagoempleado.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objaewizardpersonalizagrupopagoempleado);
         // These out values are read from this instance, not from the queued one, so they do not
         // carry the background run's results.
         aP3_col_ResultadoProcesamiento=this.AV19col_ResultadoProcesamiento;
         aP4_Status=this.AV86Status;
         aP5_Mensajes=this.AV82Mensajes;
      }

      /// <summary>
      /// Thread-pool wrapper: writes any exception to the event log under "Design" and then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizagrupopagoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Runs the steps in a fixed order; each one that sets returnInSub ends the run through
      /// cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Outside AJAX requests, a wildcard Access-Control-Allow-Origin header is added to the
         // response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV77HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV86Status = 0 ;
         AV82Mensajes = "" ;
         AV81IsSesionOK = false ;
         /* GeneXus formulas. */
         S151( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // With a failed session, no further step runs and the status and message stay as the
         // session check left them.
         if ( AV81IsSesionOK )
         {
            S141( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // S111 reads the file, saves the changes, commits and recalculates before the wizard
            // lookup below, so a status of 1 from that lookup comes after those commits.
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV110GXLvl22 = 0 ;
            /* Using cursor P003M2 */
            pr_default.execute(0, new Object[] {AV91WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P003M2_A18WizardId[0] ;
               AV110GXLvl22 = 1 ;
               if (true) break;
            }
            pr_default.close(0);
            if ( AV110GXLvl22 == 0 )
            {
               AV86Status = 1 ;
               AV82Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los grupos de pago", "") ;
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads data rows from the spreadsheet opened by S141 into result objects, closes the file,
      /// and then calls S121 to save and S131 to recalculate.
      /// </summary>
      protected void S111( )
      {
         /* 'GETEXCELXLSX' Routine */
         returnInSub = false ;
         AV8Columna_GrupoEmpresarial = 1 ;
         AV103Columna_RFCReceptor = 2 ;
         AV104Columna_NombreEmpleado = 3 ;
         AV23Columna_GrupoPagoId = 4 ;
         AV22Columna_GrupoPagoDsc = 5 ;
         AV105Dato_RFCReceptor = "" ;
         AV106Dato_NombreEmpleado = "" ;
         AV51Dato_GrupoPagoId = "" ;
         AV50Dato_GrupoPagoDsc = "" ;
         // The collection is emptied, so every call rebuilds the results from the file.
         AV19col_ResultadoProcesamiento.Clear();
         AV76Fila = 2 ;
         // Reading stops at the first row whose RFC cell is empty, so a blank RFC inside the data
         // ends the import even if rows below it have data.
         AV105Dato_RFCReceptor = AV9ArchivoPlanilla.get_Cells((int)(AV76Fila), (int)(AV103Columna_RFCReceptor), 1, 1).Text;
         while ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Dato_RFCReceptor)) )
         {
            AV49Dato_Empresa = AV9ArchivoPlanilla.get_Cells((int)(AV76Fila), (int)(AV8Columna_GrupoEmpresarial), 1, 1).Text;
            AV105Dato_RFCReceptor = AV9ArchivoPlanilla.get_Cells((int)(AV76Fila), (int)(AV103Columna_RFCReceptor), 1, 1).Text;
            AV106Dato_NombreEmpleado = AV9ArchivoPlanilla.get_Cells((int)(AV76Fila), (int)(AV104Columna_NombreEmpleado), 1, 1).Text;
            AV51Dato_GrupoPagoId = AV9ArchivoPlanilla.get_Cells((int)(AV76Fila), (int)(AV23Columna_GrupoPagoId), 1, 1).Text;
            AV50Dato_GrupoPagoDsc = StringUtil.Upper( StringUtil.Trim( AV9ArchivoPlanilla.get_Cells((int)(AV76Fila), (int)(AV22Columna_GrupoPagoDsc), 1, 1).Text));
            AV87unResultado = new SdtSDTResultadoPersonalizacion(context);
            AV87unResultado.gxTpr_Resultadoid = AV76Fila;
            // The five trimmed cells are joined with ";" in column order, for example
            // "G1;RFC1;NOMBRE;7;SEMANAL", which S121 later splits again.
            AV87unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV49Dato_Empresa) + ";" + StringUtil.Trim( AV105Dato_RFCReceptor) + ";" + StringUtil.Trim( AV106Dato_NombreEmpleado) + ";" + StringUtil.Trim( AV51Dato_GrupoPagoId) + ";" + StringUtil.Trim( AV50Dato_GrupoPagoDsc);
            AV87unResultado.gxTpr_Resultadoisok = true;
            // A row with an empty RFC, name, pay group id or pay group description stays in the
            // results but is marked not OK, so S121 and S131 skip it; the company cell is not
            // checked.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV105Dato_RFCReceptor))) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV106Dato_NombreEmpleado))) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV51Dato_GrupoPagoId)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV50Dato_GrupoPagoDsc)) ) )
            {
               AV87unResultado.gxTpr_Resultadoisok = false;
               AV87unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV76Fila), 15, 0));
            }
            // The next row's RFC is read before the current result is added, so the loop condition
            // tests the row that follows.
            AV76Fila = (long)(AV76Fila+1);
            AV105Dato_RFCReceptor = AV9ArchivoPlanilla.get_Cells((int)(AV76Fila), (int)(AV103Columna_RFCReceptor), 1, 1).Text;
            AV19col_ResultadoProcesamiento.Add(AV87unResultado, 0);
         }
         // The file is closed before saving, so the later steps work only from the collection.
         AV9ArchivoPlanilla.Close();
         S121( ) ;
         if ( returnInSub )
         {
            return;
         }
         S131( ) ;
         if ( returnInSub )
         {
            return;
         }
      }

      /// <summary>
      /// For each OK result, resolves the pay group description to an id and writes it to every
      /// wizard employee with that RFC, then commits once after all rows.
      /// </summary>
      protected void S121( )
      {
         /* 'GRABARDATOS' Routine */
         returnInSub = false ;
         AV111GXV1 = 1;
         while ( AV111GXV1 <= AV19col_ResultadoProcesamiento.Count )
         {
            AV87unResultado = ((SdtSDTResultadoPersonalizacion)AV19col_ResultadoProcesamiento.Item(AV111GXV1));
            if ( AV87unResultado.gxTpr_Resultadoisok )
            {
               // The collection is 1-based: for "G1;RFC1;NOMBRE;7;SEMANAL", Item(2) is "RFC1" and
               // Item(5) is "SEMANAL", so a ";" inside a cell would shift these positions.
               AV20colDatos = GxRegex.Split(AV87unResultado.gxTpr_Resultadodatoslinea,";");
               if ( AV20colDatos.Count >= 5 )
               {
                  AV105Dato_RFCReceptor = (string)(AV20colDatos.Item(AV103Columna_RFCReceptor));
                  AV106Dato_NombreEmpleado = (string)(AV20colDatos.Item(AV104Columna_NombreEmpleado));
                  AV50Dato_GrupoPagoDsc = (string)(AV20colDatos.Item(AV22Columna_GrupoPagoDsc));
                  AV90WizardGrupoPagoDesc = StringUtil.Trim( StringUtil.Upper( AV50Dato_GrupoPagoDsc));
                  // Looks up the catalog id for the upper-cased, trimmed description under "PAG"
                  // in this wizard; a result of 0 or less is treated as not found.
                  new GeneXus.Programs.pgetcatalogoid(context ).execute(  AV91WizardId,  AV90WizardGrupoPagoDesc,  "PAG", out  AV100WizardGrupoPagoId) ;
                  AV95WizardPersonaRFC = StringUtil.Trim( AV105Dato_RFCReceptor);
                  if ( AV100WizardGrupoPagoId > 0 )
                  {
                     AV112GXLvl102 = 0 ;
                     /* Using cursor P003M3 */
                     pr_default.execute(1, new Object[] {AV91WizardId, AV95WizardPersonaRFC});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A201WizardPersonaGruPagoWizId = P003M3_A201WizardPersonaGruPagoWizId[0] ;
                        n201WizardPersonaGruPagoWizId = P003M3_n201WizardPersonaGruPagoWizId[0] ;
                        A115WizardPersonaRFC = P003M3_A115WizardPersonaRFC[0] ;
                        A18WizardId = P003M3_A18WizardId[0] ;
                        A202WizardPersonaGruPagoId = P003M3_A202WizardPersonaGruPagoId[0] ;
                        n202WizardPersonaGruPagoId = P003M3_n202WizardPersonaGruPagoId[0] ;
                        A238WizardGrupoPagoDesc = P003M3_A238WizardGrupoPagoDesc[0] ;
                        n238WizardGrupoPagoDesc = P003M3_n238WizardGrupoPagoDesc[0] ;
                        A23WizardPersonaId = P003M3_A23WizardPersonaId[0] ;
                        A238WizardGrupoPagoDesc = P003M3_A238WizardGrupoPagoDesc[0] ;
                        n238WizardGrupoPagoDesc = P003M3_n238WizardGrupoPagoDesc[0] ;
                        AV112GXLvl102 = 1 ;
                        // Only a real change of group records the message and the employee id in
                        // Resultadonuevoid; S131 later passes that id on.
                        if ( ( A202WizardPersonaGruPagoId != AV100WizardGrupoPagoId ) && ( AV100WizardGrupoPagoId > 0 ) )
                        {
                           AV87unResultado.gxTpr_Resultadomensajes = AV87unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el empleado con RFC ", "") + StringUtil.Trim( AV105Dato_RFCReceptor) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV106Dato_NombreEmpleado) + context.GetMessage( ". Grupo de Pago anterior: ", "") + StringUtil.Trim( A238WizardGrupoPagoDesc) + context.GetMessage( " por: ", "") + StringUtil.Trim( AV50Dato_GrupoPagoDsc);
                           AV87unResultado.gxTpr_Resultadonuevoid = A23WizardPersonaId;
                           A202WizardPersonaGruPagoId = AV100WizardGrupoPagoId;
                           n202WizardPersonaGruPagoId = false;
                        }
                        /* Using cursor P003M4 */
                        pr_default.execute(2, new Object[] {n202WizardPersonaGruPagoId, A202WizardPersonaGruPagoId, A18WizardId, A23WizardPersonaId});
                        pr_default.close(2);
                        // Marks the WizardPersona table as updated in the smart cache so cached
                        // reads of it are refreshed.
                        dsDefault.SmartCacheProvider.SetUpdated("WizardPersona") ;
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     // No employee with this RFC in the wizard: the message is appended to the row
                     // and the row is marked not OK, so S131 skips it.
                     if ( AV112GXLvl102 == 0 )
                     {
                        AV87unResultado.gxTpr_Resultadomensajes = AV87unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el empleado con RFC ", "") + StringUtil.Trim( AV105Dato_RFCReceptor) + context.GetMessage( " Nombre: ", "") + StringUtil.Trim( AV106Dato_NombreEmpleado);
                        AV87unResultado.gxTpr_Resultadoisok = false;
                     }
                  }
                  else
                  {
                     AV87unResultado.gxTpr_Resultadomensajes = AV87unResultado.gxTpr_Resultadomensajes + context.GetMessage( " No se encontró el grupo de pago ", "") + StringUtil.Trim( AV90WizardGrupoPagoDesc);
                     AV87unResultado.gxTpr_Resultadoisok = false;
                  }
               }
            }
            AV111GXV1 = (int)(AV111GXV1+1);
         }
         // One commit covers all updates from this pass.
         context.CommitDataStores("servicios.ewizardpersonalizagrupopagoempleado", pr_default);
      }

      /// <summary>
      /// For each result still marked OK, calls pactualizadatossueldopersona with the wizard and
      /// the employee id stored by S121.
      /// </summary>
      protected void S131( )
      {
         /* 'ACTUALIZACALCULOSUELDOSUMDIARIO' Routine */
         returnInSub = false ;
         AV113GXV2 = 1;
         while ( AV113GXV2 <= AV19col_ResultadoProcesamiento.Count )
         {
            AV87unResultado = ((SdtSDTResultadoPersonalizacion)AV19col_ResultadoProcesamiento.Item(AV113GXV2));
            if ( AV87unResultado.gxTpr_Resultadoisok )
            {
               // Resultadonuevoid is set only when S121 changed the group; otherwise it keeps the
               // value the result object was created with.
               AV107WizardPersonaId = AV87unResultado.gxTpr_Resultadonuevoid;
               new GeneXus.Programs.pactualizadatossueldopersona(context ).execute(  AV91WizardId,  AV107WizardPersonaId) ;
            }
            // The commit runs on every pass of the loop, including rows that are skipped.
            context.CommitDataStores("servicios.ewizardpersonalizagrupopagoempleado", pr_default);
            AV113GXV2 = (int)(AV113GXV2+1);
         }
      }

      /// <summary>
      /// Checks that the file path is not blank and opens the spreadsheet; S111 depends on this
      /// open file.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDACIONES' Routine */
         returnInSub = false ;
         // An empty or all-space path fails with status 1 before any open is attempted.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV84RutaArchivo))) ) )
         {
            AV86Status = 1 ;
            AV82Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "") ;
            returnInSub = true;
            if (true) return;
         }
         AV9ArchivoPlanilla.Open(AV84RutaArchivo);
         // A positive ErrCode from Open sets status 1 and adds the document's own error text to
         // the message.
         if ( AV9ArchivoPlanilla.ErrCode > 0 )
         {
            AV86Status = 1 ;
            AV82Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV9ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Validates the session for module 1 under this program's name; the called service writes
      /// the status and message directly into this object's fields.
      /// </summary>
      protected void S151( )
      {
         /* 'COMPROBAR_SESION' Routine */
         returnInSub = false ;
         AV83ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV85SDTSesion,  AV83ModuloId,  AV114Pgmname, out  AV86Status, out  AV82Mensajes) ;
         // Only status 0 counts as a valid session; any other value keeps the service's message
         // and stops the run.
         if ( AV86Status == 0 )
         {
            AV81IsSesionOK = true;
         }
         else
         {
            AV81IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Closes the connections only when this instance owns its context, then ends the procedure.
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
      /// Builds all working objects and registers the cursor buffers; execute calls it after
      /// seeding the fields, so it resets the result collection and the message.
      /// </summary>
      public override void initialize( )
      {
         AV19col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV82Mensajes = "";
         // Response object whose headers executePrivate sets.
         AV77HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         scmdbuf = "";
         P003M2_A18WizardId = new long[1] ;
         AV105Dato_RFCReceptor = "";
         AV106Dato_NombreEmpleado = "";
         AV51Dato_GrupoPagoId = "";
         AV50Dato_GrupoPagoDsc = "";
         AV9ArchivoPlanilla = new ExcelDocumentI();
         AV49Dato_Empresa = "";
         AV87unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV20colDatos = new GxSimpleCollection<string>();
         AV90WizardGrupoPagoDesc = "";
         AV95WizardPersonaRFC = "";
         P003M3_A201WizardPersonaGruPagoWizId = new long[1] ;
         P003M3_n201WizardPersonaGruPagoWizId = new bool[] {false} ;
         P003M3_A115WizardPersonaRFC = new string[] {""} ;
         P003M3_A18WizardId = new long[1] ;
         P003M3_A202WizardPersonaGruPagoId = new long[1] ;
         P003M3_n202WizardPersonaGruPagoId = new bool[] {false} ;
         P003M3_A238WizardGrupoPagoDesc = new string[] {""} ;
         P003M3_n238WizardGrupoPagoDesc = new bool[] {false} ;
         P003M3_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "";
         A238WizardGrupoPagoDesc = "";
         AV114Pgmname = "";
         pr_spmodelo = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__spmodelo(),
            new Object[][]{
            }
         );
         pr_test = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__test(),
            new Object[][]{
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__bovedafiscal(),
            new Object[][]{
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__datastore3(),
            new Object[][]{
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__datastore2(),
            new Object[][]{
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__azurebovedaf(),
            new Object[][]{
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__datosexternos(),
            new Object[][]{
            }
         );
         // The buffer order for cursor 1 must match the buf indexes used in getResults for cursor
         // 1; the third entry is the UPDATE, which returns no buffers.
         pr_default = new DataStoreProvider(context, new aewizardpersonalizagrupopagoempleado__default(),
            new Object[][]{
                new Object[] {
               P003M2_A18WizardId
               }
               , new Object[] {
               P003M3_A201WizardPersonaGruPagoWizId, P003M3_n201WizardPersonaGruPagoWizId, P003M3_A115WizardPersonaRFC, P003M3_A18WizardId, P003M3_A202WizardPersonaGruPagoId, P003M3_n202WizardPersonaGruPagoId, P003M3_A238WizardGrupoPagoDesc, P003M3_n238WizardGrupoPagoDesc, P003M3_A23WizardPersonaId
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to the session check in S151.
         AV114Pgmname = "Servicios.AEWizardPersonalizaGrupoPagoEmpleado";
         /* GeneXus formulas. */
         AV114Pgmname = "Servicios.AEWizardPersonalizaGrupoPagoEmpleado";
         context.Gx_err = 0;
      }
   }

   /// <summary>
   /// Helper for the SPModelo data store, with no cursors; this procedure runs no queries there.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__spmodelo : DataStoreHelperBase, IDataStoreHelper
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
   /// Helper for the TEST data store, with no cursors.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__test : DataStoreHelperBase, IDataStoreHelper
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
   /// Helper for the BovedaFiscal data store, with no cursors.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
   /// Helper for DataStore3, with no cursors.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__datastore3 : DataStoreHelperBase, IDataStoreHelper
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
   /// Helper for DataStore2, with no cursors.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__datastore2 : DataStoreHelperBase, IDataStoreHelper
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
   /// Helper for the AzureBovedaF data store, with no cursors.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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
   /// Helper for the DatosExternos data store, with no cursors.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__datosexternos : DataStoreHelperBase, IDataStoreHelper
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
   /// Helper for the Default data store holding the three statements this procedure uses, by index:
   /// 0 wizard lookup, 1 employee lookup by RFC, 2 pay group UPDATE.
   /// </summary>
   public class aewizardpersonalizagrupopagoempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of the returned cursors gives the indexes that pr_default.execute and getStatus
      /// use in the procedure.
      /// </summary>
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
      /// Definitions are static and built once on the first getCursors call, then shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             new CursorDef("P003M2", "SELECT TOP 1 [WizardId] FROM [Wizard] WHERE [WizardId] = @AV91WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV91WizardId",GXType.Int64,15,0)},new int[] {})
            ,new CursorDef("P003M3", "SELECT T1.[WizardPersonaGruPagoWizId] AS WizardPersonaGruPagoWizId, T1.[WizardPersonaRFC], T1.[WizardId], T1.[WizardPersonaGruPagoId] AS WizardPersonaGruPagoId, T2.[WizardGrupoPagoDesc], T1.[WizardPersonaId] FROM ([WizardPersona] T1 LEFT JOIN [WizardGrupoPago] T2 ON T2.[WizardId] = T1.[WizardPersonaGruPagoWizId] AND T2.[WizardGrupoPagoId] = T1.[WizardPersonaGruPagoId]) WHERE T1.[WizardId] = @AV91WizardId and T1.[WizardPersonaRFC] = @AV95WizardPersonaRFC ORDER BY T1.[WizardId], T1.[WizardPersonaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV91WizardId",GXType.Int64,15,0) ,new ParDef("@AV95WizardPersonaRFC",GXType.VarChar,20,0)},new int[] {})
            ,new CursorDef("P003M4", "UPDATE [WizardPersona] SET [WizardPersonaGruPagoId]=@WizardPersonaGruPagoId  WHERE [WizardId] = @WizardId AND [WizardPersonaId] = @WizardPersonaId",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@WizardPersonaGruPagoId",GXType.Int64,15,0){Nullable=true} ,new ParDef("@WizardId",GXType.Int64,15,0) ,new ParDef("@WizardPersonaId",GXType.Int64,15,0)},new int[] {})
            };
         }
      }

      /// <summary>
      /// Copies the current row into the single-slot buffers registered in initialize, by cursor
      /// index.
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
               // Column 1 and columns 4–5 also record null flags; column 5 comes from the LEFT
               // JOIN and is null when the employee has no matching pay group row.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
         }
      }
   }

}
