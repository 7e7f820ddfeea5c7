/*
 * Exposes a POST REST operation that converts the WizardId text to a number, runs
 * aewizardpersonalizalugar with the session data and the file path, and returns its result
 * collection wrapped in the REST interface type, together with a status and messages. If
 * ProcessHeaders rejects the request, the operation returns the empty defaults it set first.
 * Exceptions are passed to WebException, and Cleanup runs in every case.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
namespace GeneXus.Programs.servicios {
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizalugar_services")]
   public class ewizardpersonalizalugar_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="EWizardPersonalizaLugar")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/")]
      public  void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                            string WizardId ,
                            string RutaArchivo ,
                            out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
                            out short Status ,
                            out string Mensajes )
      {
         // The outputs are set before anything else, so an early return or an exception still
         // leaves the response with an empty collection, status 0 and no messages.
         col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
         Status = 0;
         Mensajes = "";
         try
         {
            if ( ! ProcessHeaders("ewizardpersonalizalugar") )
            {
               return  ;
            }
            aewizardpersonalizalugar worker = new aewizardpersonalizalugar(context);
            // RunAsMain decides whether the worker treats itself as owner of the connections when
            // it cleans up.
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion sdt = SDTSesion.sdt;
            long currWizardId  = 0 ;
            // WizardId arrives as text and is converted with "." as the decimal separator and then
            // cast to long, so "42" gives 42.
            currWizardId = (long)(NumberUtil.Val( WizardId, "."));
            GXBaseCollection<SdtSDTResultadoPersonalizacion> gxrResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>() ;
            worker.execute( sdt , currWizardId ,  RutaArchivo ,out  gxrResultadoProcesamiento ,out  Status ,out  Mensajes );
            worker.cleanup();
            // The result collection is wrapped in the REST interface type only after the worker
            // has finished and been cleaned up.
            col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>((IGxCollection) gxrResultadoProcesamiento) ;
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            this.Cleanup();
         }
      }

      public ewizardpersonalizalugar_services( )
      {
      }

   }

}
