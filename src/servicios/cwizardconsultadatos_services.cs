/*
 * Exposes the wizard lookup as a JSON POST endpoint. It passes the posted session to
 * acwizardconsultadatos with the service's context and returns the found WizardId as a string.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;

namespace GeneXus.Programs.servicios
{
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardconsultadatos_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class cwizardconsultadatos_services : GxRestService
	{
		[OperationContract(Name = "CWizardConsultaDatos")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						out string WizardId )
		{
			WizardId = "";
			try
			{
				 // When header processing fails, the method returns with WizardId left as "".
				 if ( ! ProcessHeaders("cwizardconsultadatos") )
				 {
					return  ;
				 }
			    acwizardconsultadatos worker = new acwizardconsultadatos(context) ;
			    worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_acwizardconsultadatos_SDTSesion = SDTSesion.sdt;
				long gxTv_acwizardconsultadatos_Wizardid = 0 ;
				// The parsed value is overwritten by execute, which always assigns its out
				// parameter.
				gxTv_acwizardconsultadatos_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
				worker.execute(gxTv_acwizardconsultadatos_SDTSesion, out gxTv_acwizardconsultadatos_Wizardid );
				worker.cleanup( );
				// Formats the id as an integer of up to 15 digits with leading spaces trimmed, so
				// 42 becomes "42" and a failed lookup becomes "0".
				WizardId = StringUtil.LTrim( StringUtil.Str( (decimal)(gxTv_acwizardconsultadatos_Wizardid), 15, 0));
			}
			catch(Exception e)
			{
				// Any exception is reported through WebException, and Cleanup still runs in the
				// finally block.
				WebException( e ) ;
			}
			finally
			{
				Cleanup();
			}
		}

	}
}
