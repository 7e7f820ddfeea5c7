/*
 * Exposes the registro patronal wizard step as a JSON POST operation. It unwraps the REST session
 * and registro objects, parses WizardId from text, and forwards everything to aiwizardregpatronal.
 * That worker's status, messages and path are then returned as the output values.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Xml.Schema;
using GeneXus.Programs;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.iwizardregpatronal_services")]
   [ServiceBehaviorAttribute(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class iwizardregpatronal_services : GxRestService
   {
      [OperationContract(Name = "IWizardRegPatronal")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST",
         BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,
         ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
         UriTemplate = "/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           SdtSDTWizardRegPatronal_RESTInterface UnRegPatronal ,
                           out short EStatus ,
                           out string Mensajes ,
                           out string path )
      {
         // The outputs are set to defaults first, so the caller still gets empty values if the
         // headers are rejected or an exception occurs.
         path = "";
         EStatus = 0 ;
         Mensajes = "" ;
         try
         {
            // When this returns false the worker never runs, and the defaults above are what get
            // returned.
            if ( ProcessHeaders("iwizardregpatronal") )
            {
               aiwizardregpatronal worker = new aiwizardregpatronal(context) ;
               worker.IsMain = RunAsMain ;
               GeneXus.Programs.seguridad.SdtSDTSesion sdtSDTSesion = SDTSesion.sdt ;
               // The text is parsed with "." as the decimal separator, then cast to long, which
               // drops any fraction: "12.7" becomes 12.
               long gxTV_SdtSDTWizardRegPatronal_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
               SdtSDTWizardRegPatronal gxTV_SdtSDTWizardRegPatronal_Unregpatronal = UnRegPatronal.sdt ;
               worker.execute(sdtSDTSesion, gxTV_SdtSDTWizardRegPatronal_Wizardid, gxTV_SdtSDTWizardRegPatronal_Unregpatronal, out EStatus, out Mensajes, out path );
               // The worker is cleaned up only on the success path. Cleanup in finally runs in
               // every case.
               worker.cleanup( );
            }
         }
         catch (Exception e)
         {
            // WebException handles the exception, so it does not propagate out of the operation.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
