/*
 * Exposes a JSON POST endpoint that unwraps the REST session object and parses the wizard id text,
 * then runs acwizardprogreso with them. It returns the worker's progress object, status and
 * messages, with the progress wrapped again for JSON.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using GeneXus.Utils;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardprogreso_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class cwizardprogreso_services : GxRestService
   {
      [OperationContract(Name="CWizardProgreso")]
      [WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Wrapped,
      ResponseFormat = WebMessageFormat.Json, UriTemplate="/")]
      public void execute( SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           out SdtSDTWizardProgreso_RESTInterface SDTWizardProgreso ,
                           out short Estatus ,
                           out string Mensajes )
      {
         // Out parameters get defaults first, so an early return or exception still answers with
         // empty progress, status 0 and no message.
         SDTWizardProgreso = new SdtSDTWizardProgreso_RESTInterface() ;
         Estatus = 0 ;
         Mensajes = "" ;
         try
         {
            if ( ! ProcessHeaders("cwizardprogreso") )
            {
               return  ;
            }
            acwizardprogreso worker = new acwizardprogreso(context) ;
            worker.IsMain = RunAsMain ;
            SdtSDTSesion auxSDTSesion = SDTSesion.sdt;
            long auxWizardId = 0;
            // The id arrives as text, is parsed with "." as decimal separator, and the cast to
            // long drops any fraction, so "12.7" becomes 12.
            auxWizardId = (long)(NumberUtil.Val( WizardId, "."));
            SdtSDTWizardProgreso auxSDTWizardProgreso = SDTWizardProgreso.sdt;
            worker.execute( auxSDTSesion, auxWizardId, out  auxSDTWizardProgreso, out  Estatus, out  Mensajes );
            worker.cleanup( );
            // The worker's result is wrapped again for JSON serialization.
            SDTWizardProgreso = new SdtSDTWizardProgreso_RESTInterface(auxSDTWizardProgreso);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs on every path, including the early return after failed header processing.
            Cleanup();
         }
      }

   }

}
