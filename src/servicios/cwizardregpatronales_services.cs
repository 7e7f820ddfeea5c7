/*
 * Exposes a WCF REST POST operation that returns a JSON list of wizard employer-registration
 * records for a session and a wizard id. The request goes through header processing, then to an
 * acwizardregpatronales worker with the session SDT and the numeric id. The worker's result
 * collection, status and messages are returned as the output parameters. Errors are routed to
 * WebException, and Cleanup runs on every exit.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios {
   [System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContractAttribute(Namespace = "GeneXus.Programs.servicios.cwizardregpatronales_services")]
   public class cwizardregpatronales_services : GxRestService
   {
      [System.ServiceModel.OperationContractAttribute(Name="CWizardRegPatronales")]
      [System.ServiceModel.Web.WebInvoke(Method="POST",BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json,UriTemplate="/")]
      public  void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                            string WizardId ,
                           out GeneXus.Utils.GxGenericCollection<SdtSDTWizardRegPatronal_RESTInterface> Col_RegPatronales ,
                           out short EStatus ,
                           out string Mensajes )
      {
         // The outputs are set before the try block. An early return or a caught exception
         // therefore still yields an empty collection, status 0 and an empty message.
         Col_RegPatronales = new GeneXus.Utils.GxGenericCollection<SdtSDTWizardRegPatronal_RESTInterface>() ;
         EStatus = 0 ;
         Mensajes = "";
         try
         {
            // When header processing fails, the method returns with those defaults and the worker
            // never runs.
            if ( ! ProcessHeaders("cwizardregpatronales") )
            {
               return  ;
            }
            acwizardregpatronales worker = new acwizardregpatronales(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion sdt;
            sdt = SDTSesion.sdt;
            long gxTv_SdtSDTSesion_Iemprid_Number ;
            // WizardId is parsed with "." as the decimal separator and cast to long, which drops
            // any fraction: "12.9" becomes 12.
            gxTv_SdtSDTSesion_Iemprid_Number = (long)(NumberUtil.Val( WizardId, ".")) ;
            GXBaseCollection<SdtSDTWizardRegPatronal> gxTv_SdtSDTSesion_Webreg_patronales ;
            gxTv_SdtSDTSesion_Webreg_patronales = new GXBaseCollection<SdtSDTWizardRegPatronal>() ;
            worker.execute( sdt, gxTv_SdtSDTSesion_Iemprid_Number, out gxTv_SdtSDTSesion_Webreg_patronales, out EStatus, out Mensajes );
            worker.cleanup( );
            // The worker's result is wrapped into the REST element type after the worker has been
            // cleaned up.
            Col_RegPatronales = new GeneXus.Utils.GxGenericCollection<SdtSDTWizardRegPatronal_RESTInterface>( gxTv_SdtSDTSesion_Webreg_patronales) ;
         }
         catch ( Exception e )
         {
            // Exceptions are handed to WebException rather than rethrown, and the finally block
            // still calls Cleanup.
            WebException(e);
         }
         finally
         {
            Cleanup( );
         }
      }

   }

}
