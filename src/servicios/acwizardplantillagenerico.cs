/*
 * Builds a template file for a wizard and returns a download link for it. The subcatalog code
 * picks one of the per-catalog template procedures, which fills status, messages and the file
 * path. That path is then turned into a URL by combining the application's base URL, taken from
 * pdevuelverutaswebapp, with two system variables read through pgetvariablesistema.
 * cwizardplantillagenerico_services exposes the same call as a JSON POST endpoint: it parses the
 * numeric ids from text and hands the work to acwizardplantillagenerico. Each entry point runs
 * initialize before executePrivate, because initialize creates the collection the URL split writes
 * into.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
namespace GeneXus.Programs.servicios {
   public class acwizardplantillagenerico : GXProcedure
   {
      public acwizardplantillagenerico( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public acwizardplantillagenerico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: inputs go into fields, outputs are reset, and the four results are
      /// copied back after executePrivate, which has already run cleanup by then.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           long aP2_CatalogoId ,
                           string aP3_SubcatalogoId ,
                           out short aP4_Estatus ,
                           out string aP5_Mensajes ,
                           out string aP6_RutaArchivo ,
                           out string aP7_LinkDescarga )
      {
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV30WizardId = aP1_WizardId;
         this.AV46CatalogoId = aP2_CatalogoId;
         this.AV48SubcatalogoId = aP3_SubcatalogoId;
         this.AV47Estatus = 0 ;
         this.AV22Mensajes = "" ;
         this.AV24RutaArchivo = "" ;
         this.AV49LinkDescarga = "" ;
         initialize();
         executePrivate();
         aP4_Estatus=this.AV47Estatus;
         aP5_Mensajes=this.AV22Mensajes;
         aP6_RutaArchivo=this.AV24RutaArchivo;
         aP7_LinkDescarga=this.AV49LinkDescarga;
      }

      /// <summary>
      /// Same as execute but returns the download link as its result; the link's out slot is the
      /// private aP7_LinkDescarga field.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                long aP2_CatalogoId ,
                                string aP3_SubcatalogoId ,
                                out short aP4_Estatus ,
                                out string aP5_Mensajes ,
                                out string aP6_RutaArchivo )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_CatalogoId, aP3_SubcatalogoId, out aP4_Estatus, out aP5_Mensajes, out aP6_RutaArchivo, out aP7_LinkDescarga);
         return AV49LinkDescarga ;
      }

      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 long aP2_CatalogoId ,
                                 string aP3_SubcatalogoId ,
                                 out short aP4_Estatus ,
                                 out string aP5_Mensajes ,
                                 out string aP6_RutaArchivo ,
                                 out string aP7_LinkDescarga )
      {
         acwizardplantillagenerico objacwizardplantillagenerico;
         objacwizardplantillagenerico = new acwizardplantillagenerico();
         objacwizardplantillagenerico.AV25SDTSesion = aP0_SDTSesion;
         objacwizardplantillagenerico.AV30WizardId = aP1_WizardId;
         objacwizardplantillagenerico.AV46CatalogoId = aP2_CatalogoId;
         objacwizardplantillagenerico.AV48SubcatalogoId = aP3_SubcatalogoId;
         objacwizardplantillagenerico.AV47Estatus = 0 ;
         objacwizardplantillagenerico.AV22Mensajes = "" ;
         objacwizardplantillagenerico.AV24RutaArchivo = "" ;
         objacwizardplantillagenerico.AV49LinkDescarga = "" ;
         objacwizardplantillagenerico.context.SetSubmitInitialConfig(context);
         objacwizardplantillagenerico.initialize();
         // The work runs on a thread-pool thread with the caller's culture; the out values below
         // come from this instance's own fields as they stood before queuing, not from the queued
         // worker.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objacwizardplantillagenerico);
         aP4_Estatus=this.AV47Estatus;
         aP5_Mensajes=this.AV22Mensajes;
         aP6_RutaArchivo=this.AV24RutaArchivo;
         aP7_LinkDescarga=this.AV49LinkDescarga;
      }

      /// <summary>
      /// Pool-thread entry point: logs any exception to the event log under "Design" and throws it
      /// again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardplantillagenerico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         AV47Estatus = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         // Each code is tested in its own if rather than an else chain, so only a procedure whose
         // code compares equal to AV48SubcatalogoId runs. An unknown code runs none of them and
         // leaves status 0, empty messages and an empty file path, yet the link below is still
         // built from that empty path.
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "CCOS") == 0 )
         {
            // Every branch uses the same call shape: session and wizard id in, then status,
            // messages and the generated file's full path written straight into this procedure's
            // fields.
            new GeneXus.Programs.servicios.cwizardplantillaccosto(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "DEP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantilladepartamento(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "LUG") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillalugar(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "NOM") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillanomina(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PRES") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillaprestaciones(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PUE") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillapuesto(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "SIN") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillasindicato(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "SUE") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillasueldoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "VAC") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillavacaciones(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         // Codes ending in EMP select the procedures whose names end in empleado; the dispatch is
         // otherwise the same as for the shorter codes above.
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "CCOSEMP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillaccostoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "DEPEMP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantilladepartamentoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "LUGEMP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillalugarempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "NOMEMP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillanominaempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PRESEMP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillaprestacionesempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "PUEEMP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillapuestoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "SINEMP") == 0 )
         {
            new GeneXus.Programs.servicios.acwizardplantillasindicatoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         if ( StringUtil.StrCmp(AV48SubcatalogoId, "SUEEMP") == 0 )
         {
            new GeneXus.Programs.servicios.cwizardplantillasueldoempleado(context ).execute(  AV25SDTSesion,  AV30WizardId, out  AV47Estatus, out  AV22Mensajes, out  AV24RutaArchivo) ;
         }
         // The application's base URL is the starting point of the download link; only the virtual
         // path is read afterwards.
         new pdevuelverutaswebapp(context ).execute( out  AV51RutaFisica, out  AV52RutaVirtual) ;
         AV55PartesRutaVirtual = GxRegex.Split(AV52RutaVirtual,context.GetMessage( "Servicios/", ""));
         if ( AV55PartesRutaVirtual.Count > 0 )
         {
            AV52RutaVirtual = ((string)AV55PartesRutaVirtual.Item(1));
         }
         // DIRECTORIO_PLANTILLAS gives the prefix stripped from the file path; CARPETA_PLANTILLAS,
         // trimmed, gives the URL segment placed before the file name.
         new pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV50DirectorioPlantillas) ;
         new pgetvariablesistema(context ).execute( context.GetMessage( "CARPETA_PLANTILLAS", ""), out  AV53CarpetaPlantillas) ;
         AV54ArchivoGenerado = StringUtil.StringReplace( AV24RutaArchivo, AV50DirectorioPlantillas, "");
         AV49LinkDescarga = AV52RutaVirtual + StringUtil.Trim( AV53CarpetaPlantillas) + "/" + AV54ArchivoGenerado;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls
      /// exitApplication.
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
      /// Resets the outputs and working fields and creates the split collection; the session, ids
      /// and subcatalog code are set by the caller before this runs and are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "" ;
         AV24RutaArchivo = "" ;
         AV49LinkDescarga = "" ;
         AV51RutaFisica = "" ;
         AV52RutaVirtual = "" ;
         AV55PartesRutaVirtual = new GxSimpleCollection<string>();
         AV50DirectorioPlantillas = "" ;
         AV53CarpetaPlantillas = "" ;
         AV54ArchivoGenerado = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV47Estatus ;
      private long AV30WizardId ;
      private long AV46CatalogoId ;
      private bool AV21IsSesionOK ;
      private string AV48SubcatalogoId ;
      private string AV22Mensajes ;
      private string AV24RutaArchivo ;
      private string AV49LinkDescarga ;
      private string AV51RutaFisica ;
      private string AV52RutaVirtual ;
      private string AV50DirectorioPlantillas ;
      private string AV53CarpetaPlantillas ;
      private string AV54ArchivoGenerado ;
      private short aP4_Estatus ;
      private string aP5_Mensajes ;
      private string aP6_RutaArchivo ;
      private string aP7_LinkDescarga ;
      private GxSimpleCollection<string> AV55PartesRutaVirtual ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// REST endpoint for the procedure: a POST to the service root with a wrapped JSON body and a
   /// JSON response. ConcurrencyMode.Multiple lets calls overlap, and each call builds its own
   /// worker.
   /// </summary>
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardplantillagenerico_services")]
   [System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class cwizardplantillagenerico_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="CWizardPlantillaGenerico")]
      [System.ServiceModel.Web.WebInvoke(Method="POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           string CatalogoId ,
                           string SubcatalogoId ,
                           out short Estatus ,
                           out string Mensajes ,
                           out string RutaArchivo ,
                           out string LinkDescarga )
      {
         // Outputs are set before the header check, so a rejected or failing request still returns
         // these defaults.
         Estatus = 0;
         Mensajes = "";
         RutaArchivo = "";
         LinkDescarga = "";
         try
         {
            // When ProcessHeaders rejects the request, the method returns at once with the
            // defaults; the finally block still runs Cleanup.
            if ( ! ProcessHeaders("cwizardplantillagenerico") )
            {
               return  ;
            }
            acwizardplantillagenerico worker = new GeneXus.Programs.servicios.acwizardplantillagenerico(context);
            // RunAsMain decides whether the worker's cleanup closes the connections of the shared
            // context.
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxTp_SDTSesion = SDTSesion.sdt;
            long gxTp_WizardId = 0;
            // Ids arrive as text; NumberUtil.Val parses them with '.' as the decimal separator,
            // and the cast to long drops any fraction, so "42.9" becomes 42.
            gxTp_WizardId = (long)(NumberUtil.Val( WizardId, "."));
            long gxTp_CatalogoId = 0;
            gxTp_CatalogoId = (long)(NumberUtil.Val( CatalogoId, "."));
            worker.execute( gxTp_SDTSesion ,
                            gxTp_WizardId ,
                            gxTp_CatalogoId ,
                            SubcatalogoId ,
                            out Estatus ,
                            out Mensajes ,
                            out RutaArchivo ,
                            out LinkDescarga ) ;
            // Called after execute, which has already run cleanup inside executePrivate, so the
            // worker's closing steps run a second time here.
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Any exception from parsing or from the worker becomes the service's error response
            // through WebException; outputs keep the defaults unless execute had already returned.
            WebException(e) ;
         }
         finally {
            Cleanup();
         }
         return  ;
      }

   }

}
