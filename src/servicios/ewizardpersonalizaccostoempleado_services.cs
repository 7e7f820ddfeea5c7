/*
 * Exposes a REST POST operation that takes a session object, a wizard id as text and a file path,
 * converts them to the types the worker expects, runs aewizardpersonalizaccostoempleado, and
 * returns its result collection, status and messages as JSON. Request headers are checked before
 * any work, exceptions are passed to WebException, and Cleanup runs on every exit.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Properties;
namespace GeneXus.Programs.servicios {
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizaccostoempleado_services")]
   public class ewizardpersonalizaccostoempleado_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="EWizardPersonalizaCCostoEmpleado")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           string RutaArchivo ,
                           out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
                           out short Status ,
                           out string Mensajes )
      {
         // Outputs get defaults before the try, so the early return on failed headers still yields
         // an empty collection, Status 0 and empty Mensajes.
         col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>() ;
         Status = 0 ;
         Mensajes = "" ;
         try
         {
            if ( ! ProcessHeaders("ewizardpersonalizaccostoempleado") )
            {
               return  ;
            }
            aewizardpersonalizaccostoempleado worker = new aewizardpersonalizaccostoempleado(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion sdt_SDTSesion = SDTSesion.sdt ;
            long gxval_WizardId = 0 ;
            // NumberUtil.Val reads the text with "." as decimal separator and the cast drops any
            // fraction, so "42.9" becomes 42.
            gxval_WizardId = (long)(NumberUtil.Val( WizardId, "."));
            // The worker's out parameter replaces this instance.
            GXBaseCollection<SdtSDTResultadoPersonalizacion> gxval_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>();
            worker.execute(sdt_SDTSesion, gxval_WizardId, RutaArchivo, out gxval_ResultadoProcesamiento, out Status, out Mensajes );
            // An exception thrown by the worker skips this call.
            worker.cleanup( );
            // Wraps the worker's result collection in the REST interface type for the JSON
            // response.
            col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>(gxval_ResultadoProcesamiento) ;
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

}
