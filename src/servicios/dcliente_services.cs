/*
 * Exposes a JSON POST endpoint that passes a session and a company code to adcliente and returns
 * only its status and messages. The endpoint carries no collection and does no number parsing.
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
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.dcliente_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class dcliente_services : GxRestService
	{
		[OperationContract(Name = "DCliente")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						string Mb_Epr_cod ,
						out short Estatus ,
						out string Mensajes )
		{
			// Assigned before the try block so the header-failure return and the catch path leave
			// status 0 and an empty message.
			Estatus = 0;
			Mensajes = "";
			try
			{
				 if ( ! ProcessHeaders("dcliente") )
				 {
					return  ;
				 }
			    adcliente worker = new adcliente(context) ;
			    worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_adcliente_SDTSesion = SDTSesion.sdt;
				worker.execute(gxTv_adcliente_SDTSesion, Mb_Epr_cod, out Estatus, out Mensajes );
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
