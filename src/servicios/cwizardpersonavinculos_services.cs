/*
 * Exposes a JSON POST endpoint that asks acwizardpersonavinculos for the people tied to a wizard
 * by a given link value. The session and link value pass through unchanged and the wizard id is
 * parsed to long. The worker's person collection comes back rewrapped as REST interface items.
 * Status and messages are returned as well; the status field is named Status here, not Estatus.
 */
using System;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardpersonavinculos_services")]
   [AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class cwizardpersonavinculos_services : GxRestService
   {
      [OperationContract(Name ="CWizardPersonaVinculos")]
      [WebInvoke(Method="POST" ,
      	         BodyStyle = WebMessageBodyStyle.Wrapped ,
      	         ResponseFormat = WebMessageFormat.Json  ,
                  UriTemplate = "/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           string Vinculo ,
                           out GxGenericCollection<SdtSDTPersonaDato_RESTInterface> Col_DatosEmpleados ,
                           out short Status ,
                           out string Mensajes )
      {
         // Every out parameter is assigned before the try block so the early return and the catch
         // path still satisfy C#. They then report an empty list, 0 and an empty message.
         Col_DatosEmpleados = new GxGenericCollection<SdtSDTPersonaDato_RESTInterface>() ;
         Status = 0 ;
         Mensajes = "" ;
         try
         {
            if ( ! ProcessHeaders("cwizardpersonavinculos") )
            {
               return  ;
            }
            acwizardpersonavinculos worker = new acwizardpersonavinculos(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxapselsdt_sdtsesion = SDTSesion.sdt;
            // Parsing uses "." as the decimal separator and the cast truncates, so "3.99" yields
            // 3.
            long gxTv_acwizardpersonavinculos_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
            GXBaseCollection<SdtSDTPersonaDato> gxapselcol_col_datosempleados ;
            gxapselcol_col_datosempleados = new GXBaseCollection<SdtSDTPersonaDato>() ;
            worker.execute(gxapselsdt_sdtsesion, gxTv_acwizardpersonavinculos_Wizardid, Vinculo, out gxapselcol_col_datosempleados, out Status, out Mensajes );
            worker.cleanup();
            // Rewraps the worker's collection so that the JSON response carries REST interface
            // items.
            Col_DatosEmpleados = new GxGenericCollection<SdtSDTPersonaDato_RESTInterface>(gxapselcol_col_datosempleados);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs after success, after the early return and after an exception alike.
            Cleanup();
         }
      }

   }

}
