/*
 * Exposes a JSON POST endpoint that receives a session object and a wizard id as text, converts
 * them, and hands them to acwizardplantillaccosto, returning its status, messages and file name.
 * The header check runs first, any exception goes to WebException, and Cleanup runs on every exit.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Attributes;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardplantillaccosto_services")]
   public class cwizardplantillaccosto_services : GxRestService
   {
      [OperationContract(Name = "CWizardPlantillaCCosto" )]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           out short Status ,
                           out string Mensajes ,
                           out string FileName )
      {
         // The out values get defaults first, so an early return or an exception still yields
         // status 0 and empty strings.
         Status = 0;
         Mensajes = "";
         FileName = "";
         try
         {
            // When the header check fails, the worker never runs and the caller gets the defaults.
            if ( ! ProcessHeaders("cwizardplantillaccosto") )
            {
               return  ;
            }
            acwizardplantillaccosto worker = new acwizardplantillaccosto(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxSDTSesion = (GeneXus.Programs.seguridad.SdtSDTSesion)(SDTSesion.sdt);
            long gxTv_WizardId = 0 ;
            // The text is parsed with "." as the decimal separator, and the cast to long drops any
            // fractional part.
            gxTv_WizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
            worker.execute( gxSDTSesion, gxTv_WizardId, out  Status, out  Mensajes, out  FileName );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // This also runs after the early return at the header check.
            Cleanup();
         }
      }

      public cwizardplantillaccosto_services( )
      {
      }

   }

}
