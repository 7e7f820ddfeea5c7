/*
 * Exposes the initialization check as a JSON REST POST operation at "/". It converts the incoming
 * session, runs `acwizardvalidainicializar` on the service's context and returns its flag, status
 * and message.
 */
using GeneXus.Application;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardvalidainicializar_services")]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   public class cwizardvalidainicializar_services : GxRestService
   {
      [OperationContract(Name="CWizardValidaInicializar")]
      [WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json, UriTemplate="/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           out bool isPuedeInicializar ,
                           out short Estatus ,
                           out string Mensajes )
      {
         isPuedeInicializar = false;
         Estatus = 0;
         Mensajes = "" ;
         try
         {
            // If header processing fails, the call returns with the defaults set above.
            if ( ! ProcessHeaders("cwizardvalidainicializar") )
            {
               return  ;
            }
            else
            {
               acwizardvalidainicializar worker = new acwizardvalidainicializar(context);
               // `RunAsMain` decides whether the worker's `cleanup` closes the connections of the
               // shared context.
               worker.IsMain = RunAsMain;
               GeneXus.Programs.seguridad.SdtSDTSesion aux_SDTSesion;
               aux_SDTSesion = SDTSesion.sdt;
               worker.execute( aux_SDTSesion,out  isPuedeInicializar ,out  Estatus ,out  Mensajes );
               worker.cleanup();
            }
         }
         catch ( Exception e )
         {
            // Any exception is turned into the web error response, and `Cleanup` always runs
            // afterwards.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

      public cwizardvalidainicializar_services()
      {
      }

   }

}
