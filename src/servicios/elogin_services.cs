/*
 * Exposes a JSON REST POST operation named ELogin. It checks the request headers, runs aelogin
 * with the username and password on the service context, and returns the login structure wrapped
 * in its REST type along with a status and a message. Exceptions are passed to WebException, and
 * Cleanup runs on every path.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Programs;
using System.ServiceModel.Activation;
namespace GeneXus.Programs.servicios {
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract (Namespace = "GeneXus.Programs.servicios.elogin_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class elogin_services : GxRestService
	{
		[OperationContract(Name = "ELogin")]
		[WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json , UriTemplate="/")]

		public void execute( string UsuarioUsername ,
					string Password ,
					out SdtSDTLogin_RESTInterface SDTLogin ,
					out short estatus ,
					out string mensaje )
		{
			SDTLogin = new SdtSDTLogin_RESTInterface();
			estatus = 0 ;
			mensaje = "" ;
			try
			{
				// When the header check fails, the call returns the defaults set above: an empty
				// login structure, status 0 and an empty message.
				if(!ProcessHeaders("elogin"))
					return ;
				aelogin worker = new aelogin(context) ;
				worker.IsMain = RunAsMain ;
				SdtSDTLogin SDTLogin_aux = SDTLogin.sdt;
				worker.execute(UsuarioUsername,Password,out SDTLogin_aux,out  estatus,out  mensaje );
				worker.cleanup( );
				// The wrapper is rebuilt from the login structure that aelogin produced.
				SDTLogin = new SdtSDTLogin_RESTInterface(SDTLogin_aux) ;
				return  ;
			}
			catch (Exception e)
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
