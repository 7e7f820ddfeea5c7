/*
 * Exposes a POST endpoint at the service root that takes a session and a business-group request in
 * a wrapped JSON body, unwraps both REST wrappers to their .sdt objects and passes them to
 * aicliente, returning its status and message. Header processing runs first; if it fails, the call
 * returns with Estatus 0 and an empty Mensaje.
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
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.icliente_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class icliente_services : GxRestService
	{
		[OperationContract(Name = "ICliente")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						SdtRequestGrupoEmpresarial_RESTInterface RequestGrupoEmpresarial ,
						out short Estatus ,
						out string Mensaje )
		{
			// The outputs are set before anything else because out parameters must hold a value on
			// every path, including the early return and the catch.
			Estatus = 0;
			Mensaje = "";
			try
			{
				 if ( ! ProcessHeaders("icliente") )
				 {
					return  ;
				 }
			    aicliente worker = new aicliente(context) ;
			    worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_aicliente_SDTSesion = SDTSesion.sdt;
				SdtRequestGrupoEmpresarial gxTv_aicliente_Requestgrupoempresarial = RequestGrupoEmpresarial.sdt;
				worker.execute(gxTv_aicliente_SDTSesion, gxTv_aicliente_Requestgrupoempresarial, out Estatus, out Mensaje );
				worker.cleanup( );
			}
			catch(Exception e)
			{
				// An exception from the worker skips worker.cleanup and is handed to WebException;
				// the service's own Cleanup in finally runs either way.
				WebException( e ) ;
			}
			finally
			{
				Cleanup();
			}
		}

	}
}
