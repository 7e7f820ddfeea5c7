/*
 * Exposes the wizard company procedure as a JSON POST operation at the service root. execute
 * unwraps the REST session and company objects, parses WizardId from text, and runs
 * aiwizardrazonsocial in this service's context, returning its status, messages and path.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// iwizardrazonsocial_services
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.iwizardrazonsocial_services")]
   [ServiceBehavior(IncludeExceptionDetailInFaults=false, ConcurrencyMode=ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]

   public class iwizardrazonsocial_services : GxRestService
   {
     [OperationContract(Name="IWizardRazonSocial")]
     [WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json, UriTemplate="/")]
     public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                          string WizardId ,
                          SdtSDTWizardRazonSocial_RESTInterface UnaRazonSocial ,
                          out short EStatus ,
                          out string Mensajes ,
                          out string path )
     {
       EStatus = 0 ;
       Mensajes = "" ;
       path = "" ;
       try
       {
          // If header processing fails, the call returns with status 0 and empty outputs.
          if ( ! ProcessHeaders("iwizardrazonsocial") )
          {
             return  ;
          }
          aiwizardrazonsocial worker = new aiwizardrazonsocial(context) ;
          worker.IsMain = RunAsMain ;
          GeneXus.Programs.seguridad.SdtSDTSesion aux_SDTSesion = (GeneXus.Programs.seguridad.SdtSDTSesion)(SDTSesion.sdt);
          long aux_WizardId;
          // Text is parsed with '.' as the decimal separator and then cast to long, so any
          // fraction is dropped.
          aux_WizardId = (long)(NumberUtil.Val( WizardId, "."));
          SdtSDTWizardRazonSocial aux_UnaRazonSocial = (SdtSDTWizardRazonSocial)(UnaRazonSocial.sdt);
          worker.execute(aux_SDTSesion,aux_WizardId,aux_UnaRazonSocial,out EStatus,out Mensajes,out path);
          worker.cleanup();
       }
       catch ( Exception e )
       {
          // Exceptions become the web error response; Cleanup runs in every case.
          WebException(e) ;
       }
       finally
       {
          Cleanup();
       }
     }
   }
}
