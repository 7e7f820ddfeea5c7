/*
 * Exposes a POST endpoint at the service root that takes a session object and a wizard id as text,
 * and returns a status, messages and a file name. It checks the request headers, converts the id
 * to a number and passes both inputs to the worker. The worker fills the three outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   [System.ServiceModel.ServiceBehavior(IncludeExceptionDetailInFaults=false, ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContractAttribute(Namespace="GeneXus.Programs.servicios.cwizardplantillaprestacionesempleado_services")]
   public class cwizardplantillaprestacionesempleado_services : GxRestService
   {
      [System.ServiceModel.OperationContractAttribute(Name="CWizardPlantillaPrestacionesEmpleado" )]
      [System.ServiceModel.Web.WebInvokeAttribute(Method = "POST" ,
        BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,
        ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,
        UriTemplate = "/")]
      public void execute(  GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                            string WizardId ,
                            out short Status ,
                            out string Mensajes ,
                            out string FileName )
      {
         // The outputs start at 0 and empty text, so a header rejection or an early exception
         // returns these defaults.
         Status = 0;
         Mensajes = "";
         FileName = "";
         try
         {
            if ( ! ProcessHeaders("cwizardplantillaprestacionesempleado") )
            {
               // Returning here still runs the finally block, so Cleanup happens on every path.
               return  ;
            }
            acwizardplantillaprestacionesempleado worker = new acwizardplantillaprestacionesempleado(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion intValue ;
            intValue = SDTSesion.sdt;
            long gxLongWizardId;
            // The text is read with "." as decimal separator, and the cast drops any fraction, so
            // "12.7" becomes 12.
            gxLongWizardId = (long)(NumberUtil.Val( WizardId, "."));
            worker.execute(intValue, gxLongWizardId, out Status, out Mensajes, out FileName);
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // The exception is handed to WebException and not rethrown.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
