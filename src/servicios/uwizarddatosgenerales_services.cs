/*
 * Exposes a single POST operation at "/" that takes wrapped JSON input, unwraps the session and
 * general-data REST objects, and passes them to the uwizarddatosgenerales worker. The worker fills
 * the Estatus and Mensajes outputs. Any exception is handed to WebException.
 */
namespace GeneXus.Programs.servicios {
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.uwizarddatosgenerales_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class uwizarddatosgenerales_services : GeneXus.Utils.GxRestService
   {
      [System.ServiceModel.OperationContract(Name="UWizardDatosGenerales")]
      [System.ServiceModel.Web.WebInvoke(Method="POST",BodyStyle =System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json,UriTemplate="/")]
      public  void execute(GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion , 
                           string WizardId ,
                           SdtSDTWizardDatosGenerales_RESTInterface UnDatoGeneral ,
                           out short Estatus ,
                           out string Mensajes )
      {
         // Out parameters must be set before any exit, including the early return and the
         // exception path.
         Estatus = 0 ;
         Mensajes = "" ;
         try
         {   
            // When header processing fails, the caller receives Estatus 0 and an empty Mensajes.
            if ( ! ProcessHeaders("uwizarddatosgenerales") )
               return  ;
            uwizarddatosgenerales worker = new uwizarddatosgenerales(context);
            worker.IsMain = RunAsMain;
            // WizardId arrives as text and is parsed with "." as the decimal separator, then cast
            // to long, so "42" becomes 42.
            worker.execute(SDTSesion.sdt,(long)(GeneXus.Utils.NumberUtil.Val( WizardId, ".")), UnDatoGeneral.sdt, out Estatus, out Mensajes );
            worker.cleanup();
         }
         catch ( System.Exception e )
         {
            WebException(e) ;
         }
         finally
         {
            // Runs on success, on early return and after an exception.
            Cleanup();
         }
      }
   }
}
