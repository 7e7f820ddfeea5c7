/*
 * Exposes a JSON POST endpoint that passes a session, a wizard id and a template name to
 * adwcompletardatosplantillavacaciones. It returns the template link, status and messages that the
 * worker produces. Only the wizard id is converted: the string is parsed to long.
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
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.dwcompletardatosplantillavacaciones_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class dwcompletardatosplantillavacaciones_services : GxRestService
	{
		[OperationContract(Name = "DWCompletarDatosPlantillaVacaciones")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						string WizardId ,
						string NombrePlantilla ,
						out string linkPlantilla ,
						out short Estatus ,
						out string Mensajes )
		{
			// Defaults are set up front because the early header-failure return and the catch path
			// must still assign every out parameter: an empty link, status 0 and no messages.
			linkPlantilla = "";
			Estatus = 0;
			Mensajes = "";
			try
			{
				 if ( ! ProcessHeaders("dwcompletardatosplantillavacaciones") )
				 {
					return  ;
				 }
			    adwcompletardatosplantillavacaciones worker = new adwcompletardatosplantillavacaciones(context) ;
			    worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_adwcompletardatosplantillavacaciones_SDTSesion = SDTSesion.sdt;
				long gxTv_adwcompletardatosplantillavacaciones_Wizardid = 0 ;
				// The cast truncates the parsed value, so "42.5" becomes 42.
				gxTv_adwcompletardatosplantillavacaciones_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
				worker.execute(gxTv_adwcompletardatosplantillavacaciones_SDTSesion, gxTv_adwcompletardatosplantillavacaciones_Wizardid, NombrePlantilla, out linkPlantilla, out Estatus, out Mensajes );
				worker.cleanup( );
			}
			catch(Exception e)
			{
				WebException( e ) ;
			}
			finally
			{
				Cleanup();
			}
		}

	}
}
