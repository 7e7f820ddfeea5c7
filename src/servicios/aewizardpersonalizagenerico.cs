/*
 * Runs one spreadsheet loader for the wizard, chosen by subcatalog code, and reduces its per-row
 * results to a single status and message. Callers use execute, executeUdp or executeSubmit. Each
 * one stores the inputs in fields and calls initialize, then runs executePrivate either directly
 * or on a thread-pool worker. executePrivate first copies the file into the configured templates
 * directory when its path points at temporary storage, then calls the matching loader with that
 * path and scans the rows it returns. All steps share the AV fields, and cleanup closes
 * connections only for an instance that created its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.seguridad;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Dispatcher for the setup wizard. It picks one loader by subcatalog code and turns the per-row
   /// results into an overall status and message.
   /// </summary>
   public class aewizardpersonalizagenerico : GXProcedure {
      /// <summary>
      /// Creates its own context and loads the data stores into it, and marks the instance as main
      /// so cleanup closes that context's connections. executeSubmit builds its worker through this
      /// constructor.
      /// </summary>
      public aewizardpersonalizagenerico( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public aewizardpersonalizagenerico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. Inputs go into fields, then initialize runs and replaces the collection
      /// and message set just above with fresh ones. executePrivate does the work, and the outputs
      /// are read back from the fields. The out collection is the one the chosen loader returned,
      /// or the empty one from initialize when no loader ran.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           long aP2_CatalogoId ,
                           string aP3_SubcatalogoId ,
                           string aP4_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP5_col_ResultadoProcesamiento ,
                           out short aP6_pEstatus ,
                           out string aP7_pMensajes )
      {
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV30WizardId = aP1_WizardId;
         this.AV46CatalogoId = aP2_CatalogoId;
         this.AV48SubcatalogoId = aP3_SubcatalogoId;
         this.AV24RutaArchivo = aP4_RutaArchivo;
         this.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV53pEstatus = 0 ;
         this.AV54pMensajes = "" ;
         initialize();
         executePrivate();
         aP5_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP6_pEstatus=this.AV53pEstatus;
         aP7_pMensajes=this.AV54pMensajes;
      }

      /// <summary>
      /// Same as execute, but the message comes back as the return value. The out message lands in
      /// the aP7_pMensajes field, and the same text is returned from AV54pMensajes.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                long aP2_CatalogoId ,
                                string aP3_SubcatalogoId ,
                                string aP4_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP5_col_ResultadoProcesamiento ,
                                out short aP6_pEstatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_CatalogoId, aP3_SubcatalogoId, aP4_RutaArchivo, out aP5_col_ResultadoProcesamiento, out aP6_pEstatus, out aP7_pMensajes);
         return AV54pMensajes ;
      }

      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 long aP2_CatalogoId ,
                                 string aP3_SubcatalogoId ,
                                 string aP4_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP5_col_ResultadoProcesamiento ,
                                 out short aP6_pEstatus ,
                                 out string aP7_pMensajes )
      {
         // Runs the work in the background on a separate instance that has its own context,
         // configured from this one through SetSubmitInitialConfig. The current culture is
         // propagated to the pool thread. The out values are read from this instance's own fields
         // as soon as the work is queued, not from the worker instance.
         aewizardpersonalizagenerico objaewizardpersonalizagenerico;
         objaewizardpersonalizagenerico = new aewizardpersonalizagenerico();
         objaewizardpersonalizagenerico.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizagenerico.AV30WizardId = aP1_WizardId;
         objaewizardpersonalizagenerico.AV46CatalogoId = aP2_CatalogoId;
         objaewizardpersonalizagenerico.AV48SubcatalogoId = aP3_SubcatalogoId;
         objaewizardpersonalizagenerico.AV24RutaArchivo = aP4_RutaArchivo;
         objaewizardpersonalizagenerico.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizagenerico.AV53pEstatus = 0 ;
         objaewizardpersonalizagenerico.AV54pMensajes = "" ;
         objaewizardpersonalizagenerico.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizagenerico.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objaewizardpersonalizagenerico);
         aP5_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP6_pEstatus=this.AV53pEstatus;
         aP7_pMensajes=this.AV54pMensajes;
      }

      /// <summary>
      /// Pool callback, where stateInfo is the worker instance built by executeSubmit. An exception
      /// is written to the event log under "Design" and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizagenerico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Resets the working state so the loader's outputs start from status 0 and an empty
         // message. NuevaRuta defaults to the original path, so when the path is not in temporary
         // storage every loader gets the caller's path unchanged.
         AV47Estatus = 0;
         AV22Mensajes = "";
         AV21IsSesionOK = false;
         AV52NuevaRuta = AV24RutaArchivo;
         // The path is trimmed and lowercased before the search. The value it searches for is the
         // text the message resource gives for key "privatetempstorage".
         if ( StringUtil.StringSearch( StringUtil.Lower( StringUtil.Trim( AV24RutaArchivo)), context.GetMessage( "privatetempstorage", ""), 1) > 0 )
         {
            // The directory is read from a system variable whose name is itself looked up through
            // the message resources under key DIRECTORIO_PLANTILLAS.
            new GeneXus.Programs.pgetvariablesistema(context ).execute(  context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV49DirectorioPlantillas) ;
            // Pointing the file object at the original path lets GetName take only the last
            // segment, which drops the temporary folder from the name.
            AV50File.Source = AV24RutaArchivo;
            AV51File_Name = AV50File.GetName();
            // Plain concatenation with no separator added, so the configured directory must
            // already end with one. For example, "C:\Plantillas\" plus "a.xlsx" gives
            // "C:\Plantillas\a.xlsx".
            AV52NuevaRuta = AV49DirectorioPlantillas + AV51File_Name;
            // The copy is made before any loader runs, because every loader below receives the new
            // path rather than the original.
            AV50File.Copy(AV52NuevaRuta);
         }
         // Codes are compared exactly and case-sensitively. The codes are distinct, so at most one
         // loader runs. An unknown code runs none and leaves the empty collection from initialize.
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "CCOS") == 0 )
         {
            // Every loader shares this context and gets the session, the wizard id and the
            // resolved path. Its out arguments replace the collection, status and message fields
            // outright.
            new GeneXus.Programs.servicios.ewizardpersonalizacentrocosto(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "DEP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizadepartamentos(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "LUG") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizalugar(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "NOM") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizanomina(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PRES") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizagrupopago(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PUE") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizapuesto(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "SIN") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizasindicato(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "VAC") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizavacaciones(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         // Codes ending in "EMP" load per-employee assignments. The codes without it load the
         // catalogs themselves.
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "CCOSEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizaccostoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "DEPEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizadepempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "LUGEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizalugarempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "NOMEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizanominaempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PRESEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizagrupopagoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PUEEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizapuestoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "SINEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizasindicatoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "SUEEMP") == 0 )
         {
            new GeneXus.Programs.servicios.ewizardpersonalizadatosempleado(context ).execute(  AV25SDTSesion,  AV30WizardId,  AV52NuevaRuta, out  AV9col_ResultadoProcesamiento, out  AV47Estatus, out  AV22Mensajes) ;
         }
         // The loader's status and message are copied first. The result check below overwrites
         // both, except that a loader that refused the load keeps its status 1 and message.
         AV53pEstatus = AV47Estatus;
         AV54pMensajes = AV22Mensajes;
         // Cleared before the scan so it reflects only the rows of this run.
         AV55isHayErrorProcesamiento = false;
         // The collection is 1-based, so the index runs from 1 to Count inclusive.
         AV58GXV1 = 1;
         // For example, with rows whose OK flags are true, false, true: index 1 passes, index 2
         // sets the flag and breaks, so index 3 is never read and the result is status 1 with the
         // error message.
         while ( AV58GXV1 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV58GXV1));
            // A single row that is not OK marks the whole load as failed. The scan stops at the
            // first such row.
            if ( ! ( AV27unResultado.gxTpr_Resultadoisok ) )
            {
               AV55isHayErrorProcesamiento = true;
               if (true) break;
            }
            AV58GXV1 = (int)(AV58GXV1+1);
         }
         // An empty collection counts as success when the loader answered 0. Status is 0 for
         // success and 1 when any row failed.
         if ( ! AV55isHayErrorProcesamiento )
         {
            // With no failed row, a nonzero loader status skips this block, so both the status and
            // the message stay as the loader set them. This holds for any nonzero value, not only
            // 1.
            if ( AV47Estatus == 0 )
            {
               // The text goes through GetMessage, so the message resources decide what the caller
               // receives.
               AV54pMensajes = context.GetMessage( "Se cargó la plantilla satisfactoriamente.", "");
               AV53pEstatus = 0;
            }
         }
         else
         {
            // A failed row overrides the loader's own status and message, whatever the loader
            // returned.
            AV54pMensajes = context.GetMessage( "Se encontraron errores, favor de validar.", "");
            AV53pEstatus = 1;
         }
         /* Execute user subroutine: Cleanup */
         cleanup();
      }

      public override void cleanup( )
      {
         // Called at the end of executePrivate, so the thread-pool path runs it too.
         CloseOpenCursors();
         // Only an instance built with the parameterless constructor, which created its own
         // context, closes connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Unlike the wrappers, cleanup here also ends the application after closing connections.
         exitApplication();
      }

      /// <summary>
      /// Empty, since this procedure opens no cursor of its own.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets outputs and temporaries but not the input fields, so inputs set before this call
         // survive it.
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV54pMensajes = "";
         AV22Mensajes = "";
         AV49DirectorioPlantillas = "";
         // The file object is rooted at the application's physical path.
         AV50File = new GxFile(context.GetPhysicalPath());
         AV51File_Name = "";
         AV52NuevaRuta = "";
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status handed back to the caller: 0 on success, 1 when a row failed, otherwise the
      /// loader's own value.
      /// </summary>
      private short AV53pEstatus ;
      /// <summary>
      /// Status received from the loader, kept apart so the result check can test what the loader
      /// said.
      /// </summary>
      private short AV47Estatus ;
      /// <summary>
      /// 1-based row index for the result scan.
      /// </summary>
      private int AV58GXV1 ;
      private long AV30WizardId ;
      private long AV46CatalogoId ;
      private bool AV21IsSesionOK ;
      private bool AV55isHayErrorProcesamiento ;
      private string AV48SubcatalogoId ;
      private string AV24RutaArchivo ;
      private string AV54pMensajes ;
      private string AV22Mensajes ;
      private string AV49DirectorioPlantillas ;
      private string AV51File_Name ;
      private string AV52NuevaRuta ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP5_col_ResultadoProcesamiento ;
      private short aP6_pEstatus ;
      /// <summary>
      /// Out target for executeUdp's call to execute. The text itself is returned from
      /// AV54pMensajes.
      /// </summary>
      private string aP7_pMensajes ;
      /// <summary>
      /// Starts as the empty collection from initialize and is replaced by whatever collection a
      /// loader hands back.
      /// </summary>
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private GxFile AV50File ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
      private SdtSDTSesion AV25SDTSesion ;
   }

}
