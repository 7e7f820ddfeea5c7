/*
 * Exposes a POST operation at the service root that takes a wrapped JSON body, turns the string
 * wizard and catalog ids into longs, and hands everything to the aewizardpersonalizagenerico
 * worker under the service's shared context. The worker fills a collection of
 * SdtSDTResultadoPersonalizacion plus a status and messages. The collection is then wrapped as its
 * REST interface type for the JSON reply. Header processing has to pass before any work runs, and
 * Cleanup runs on every exit path.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Web;
using GeneXus.Utils;
using GeneXus.Programs.servicios;
using GeneXus.Programs.seguridad;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizagenerico_services")]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class ewizardpersonalizagenerico_services : GxRestService
   {
      [OperationContract(Name = "EWizardPersonalizaGenerico")]
      [WebInvoke(Method =  "POST" ,
        BodyStyle = WebMessageBodyStyle.Wrapped ,
        ResponseFormat = WebMessageFormat.Json ,
        UriTemplate = "/")]
      public void execute( SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           string CatalogoId ,
                           string SubcatalogoId ,
                           string RutaArchivo ,
                           out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
                           out short pEstatus ,
                           out String pMensajes )
      {
         // The out values are set before the try so that an early return or an exception still
         // answers with an empty collection, status 0 and empty messages.
         col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
         pEstatus = 0;
         pMensajes = "";
         try
         {
            // If header processing fails, the method returns at once with those defaults and the
            // worker is never created.
            if ( ! ProcessHeaders("ewizardpersonalizagenerico") )
            {
               return  ;
            }
            aewizardpersonalizagenerico worker = new aewizardpersonalizagenerico( context ) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxsdtsesion = SDTSesion.sdt ;
            long aP1_WizardId = 0;
            // The id is parsed with "." as the decimal separator, and casting to long drops any
            // fractional part.
            aP1_WizardId = (long)((long)(NumberUtil.Val( WizardId, ".")));
            long aP2_CatalogoId = 0;
            aP2_CatalogoId = (long)((long)(NumberUtil.Val( CatalogoId, ".")));
            string aP3_SubcatalogoId = SubcatalogoId;
            string aP4_RutaArchivo = RutaArchivo;
            GXBaseCollection<SdtSDTResultadoPersonalizacion> aP5_col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion> ();
            worker.execute(gxsdtsesion, aP1_WizardId, aP2_CatalogoId, aP3_SubcatalogoId, aP4_RutaArchivo, out aP5_col_ResultadoProcesamiento, out pEstatus, out pMensajes);
            worker.cleanup();
            // Wrapping the worker's collection into the REST interface collection is what lets the
            // reply be serialized as JSON.
            col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>(aP5_col_ResultadoProcesamiento);
         }
         catch (Exception e)
         {
            // Failures are reported through WebException rather than rethrown, and the out values
            // keep whatever they held when the exception occurred.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
