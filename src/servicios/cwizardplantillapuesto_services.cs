/*
 * Exposes a JSON REST operation, called by POST, that takes a session object and a wizard id sent
 * as text, and runs the acwizardplantillapuesto worker with them. It returns the worker's status,
 * messages and file name. Header processing runs first and can end the call early with default
 * outputs. Exceptions go to WebException, and the service's Cleanup runs on every path.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios
{
   #pragma warning disable 618

   [ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardplantillapuesto_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class cwizardplantillapuesto_services : GxRestService
   {
      [OperationContract(Name="CWizardPlantillaPuesto")]
      [WebInvoke(Method="POST",BodyStyle = WebMessageBodyStyle.Wrapped ,ResponseFormat= WebMessageFormat.Json,UriTemplate="/")]
      public  void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                            string WizardId ,
                            out short Status ,
                            out string Mensajes ,
                            out string FileName )
      {
         // Outputs are preset so that an early return or an exception still leaves them assigned:
         // status 0 and empty strings.
         Status = 0;
         Mensajes = "";
         FileName = "";
         try
         {
            // If header processing fails, the call returns those defaults and no worker is
            // created.
            if ( ! ProcessHeaders("cwizardplantillapuesto") )
            {
               return  ;
            }
            acwizardplantillapuesto worker = new acwizardplantillapuesto(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxSdtSDTSesion = (GeneXus.Programs.seguridad.SdtSDTSesion)(SDTSesion.sdt) ;
            // The id arrives as text, is parsed with "." as the decimal separator and is then cast
            // to long.
            long aP1_WizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
            worker.execute( gxSdtSDTSesion , aP1_WizardId , out Status , out Mensajes , out FileName );
            // This releases the worker only when execute returns normally; the finally block
            // cleans up the service, not the worker.
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

   #pragma warning restore 618

}
