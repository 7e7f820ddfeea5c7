/*
 * Exposes a JSON POST endpoint that takes a session, a wizard id given as text and a file path,
 * runs the procedure class on them and returns its result collection, status and messages. All
 * outputs get defaults first, so an early return or an exception still yields an empty collection,
 * status 0 and an empty message.
 */
namespace GeneXus.Programs.servicios {
   using System;
   using System.ServiceModel;
   using System.ServiceModel.Web;
   using System.ServiceModel.Activation;
   using GeneXus.Utils;
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizacentrocosto_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class ewizardpersonalizacentrocosto_services : GxRestService
   {
      [OperationContract(Name="EWizardPersonalizaCentroCosto")]
      [WebInvoke(Method="POST" , BodyStyle=WebMessageBodyStyle.Wrapped , ResponseFormat=WebMessageFormat.Json , UriTemplate="/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           string RutaArchivo ,
                           out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
                           out short Status ,
                           out string Mensajes )
      {
         col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
         Status = 0;
         Mensajes = "";
         try
         {
            // When header processing fails, the method returns with those defaults.
            if ( ! ProcessHeaders("ewizardpersonalizacentrocosto") )
            {
               return  ;
            }
            aewizardpersonalizacentrocosto worker = new aewizardpersonalizacentrocosto(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxSDTSesion = SDTSesion.sdt ;
            long gxWizardId = 0 ;
            // The text is parsed with "." as decimal separator, then the cast to long drops any
            // fraction, so "12.7" becomes 12.
            gxWizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
            GXBaseCollection<SdtSDTResultadoPersonalizacion> gxCol_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion> ();
            worker.execute(gxSDTSesion, gxWizardId, RutaArchivo, out  gxCol_ResultadoProcesamiento, out  Status, out  Mensajes );
            worker.cleanup( );
            // The internal collection is wrapped in its REST interface type for serialization.
            col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>(gxCol_ResultadoProcesamiento) ;
         }
         catch ( Exception e )
         {
            // The outputs keep whatever values they had when the exception was thrown.
            WebException(e);
         }
         finally
         {
            // Runs on every path, including the early return.
            Cleanup();
         }
      }

   }

}
