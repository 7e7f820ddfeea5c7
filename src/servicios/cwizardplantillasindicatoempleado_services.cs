/*
 * Exposes a JSON POST endpoint at the service root that takes a session object and a wizard id as
 * text, runs acwizardplantillasindicatoempleado with them, and returns its status, messages and
 * file name. Header processing gates the call, exceptions go to WebException, and Cleanup runs on
 * every path.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardplantillasindicatoempleado_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class cwizardplantillasindicatoempleado_services : GxRestService
   {
      [OperationContract(Name = "CWizardPlantillaSindicatoEmpleado")]
      [WebInvoke(Method = "POST",
      		BodyStyle = WebMessageBodyStyle.Wrapped,
      		ResponseFormat = WebMessageFormat.Json,
      		UriTemplate = "/")]
      public void execute( SdtSDTSesion_RESTInterface SDTSesion , string WizardId ,
                           out short Status ,
                           out string Mensajes ,
                           out string FileName )
      {
         // Outputs get defaults first, so an early return still hands back 0 and empty strings.
         Status = 0;
         Mensajes = "";
         FileName = "";
         try
         {
            // When header processing fails, the method returns with those defaults and the finally
            // block still runs Cleanup.
            if ( ! ProcessHeaders("cwizardplantillasindicatoempleado") )
            {
               return  ;
            }
            acwizardplantillasindicatoempleado worker = new acwizardplantillasindicatoempleado(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion sessionInfo = SDTSesion.sdt ;
            long gxTv_SdtCWizard_Wizardid = 0 ;
            // WizardId arrives as text and is parsed with "." as the decimal separator; the cast
            // to long drops any fraction, so "12.9" becomes 12.
            gxTv_SdtCWizard_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
            worker.execute(sessionInfo, gxTv_SdtCWizard_Wizardid, out  Status, out  Mensajes, out  FileName );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Exceptions from header processing, parsing or the worker are handed to WebException
            // rather than rethrown.
            WebException(e);
         }
         finally {
            Cleanup();
         }
      }

   }

}
