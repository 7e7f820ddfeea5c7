/*
 * Exposes the catalog lookup as a POST endpoint at "/" with JSON responses. It converts the REST
 * session wrapper to the internal session, runs accatalogo in the service's context and wraps the
 * resulting collection for serialization.
 */
using System;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.ccatalogo_services")]
   [AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class ccatalogo_services : GxRestService
   {
      [OperationContract(Name ="CCatalogo")]
      [WebInvoke(Method="POST" ,
      	         BodyStyle = WebMessageBodyStyle.Wrapped ,
      	         ResponseFormat = WebMessageFormat.Json  ,
                  UriTemplate = "/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           short PasoWizard ,
                           out GxGenericCollection<SdtSDTCatalogo_RESTInterface> Col_Catalogos ,
                           out short EStatus ,
                           out string Mensajes )
      {
         // Defaults ensure the out values are assigned even on an early return or an exception.
         Col_Catalogos = new GxGenericCollection<SdtSDTCatalogo_RESTInterface>() ;
         EStatus = 0 ;
         Mensajes = "" ;
         try
         {
            // If header processing fails, the call returns with the empty defaults.
            if ( ! ProcessHeaders("ccatalogo") )
            {
               return  ;
            }
            accatalogo worker = new accatalogo(context) ;
            // RunAsMain decides whether the worker's cleanup closes the connections.
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxapselsdt_sdtsesion = SDTSesion.sdt;
            GXBaseCollection<SdtSDTCatalogo> gxapselcol_col_catalogos ;
            gxapselcol_col_catalogos = new GXBaseCollection<SdtSDTCatalogo>() ;
            worker.execute(gxapselsdt_sdtsesion, PasoWizard, out gxapselcol_col_catalogos, out EStatus, out Mensajes );
            worker.cleanup();
            Col_Catalogos = new GxGenericCollection<SdtSDTCatalogo_RESTInterface>(gxapselcol_col_catalogos);
         }
         catch ( Exception e )
         {
            // Exceptions go to WebException; the out values keep whatever was assigned before the
            // failure.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
