/*
 * Exposes a JSON POST endpoint that takes a session object and a wizard id, runs the
 * acwizardplantillapuestoempleado procedure with them, and returns its status, messages and file
 * name. Header checks gate the call, exceptions go to WebException, and Cleanup always runs
 * afterwards.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage.GXObjectStore;
using System.ServiceModel.Web;
using GeneXus.Programs.seguridad;
using GeneXus.Programs.servicios;
namespace GeneXus.Programs.servicios
{
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardplantillapuestoempleado_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class cwizardplantillapuestoempleado_services: GxRestService
	{
		[OperationContract(Name="CWizardPlantillaPuestoEmpleado")]
		[WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate="/")]
		public  void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
							  string WizardId ,
							  out short Status ,
							  out string Mensajes ,
							  out string FileName )
		{
			// The out values are set first so that every exit, including an early return, yields
			// Status 0 and empty strings.
			Status = 0;
			Mensajes = "";
			FileName = "";
			try
			{
				// If header processing fails, the method returns before the worker is created.
				if ( ! ProcessHeaders("cwizardplantillapuestoempleado") )
				{
					return  ;
				}
				acwizardplantillapuestoempleado worker = new acwizardplantillapuestoempleado(context) ;
				worker.IsMain = RunAsMain ;
				SdtSDTSesion gx_sdt_SDTSesion = SDTSesion.sdt;
				long AV13WizardId_Number = 0;
				// WizardId arrives as text and is parsed with "." as the decimal separator, then
				// cast to long, so "42" becomes 42.
				AV13WizardId_Number = (long)(NumberUtil.Val( WizardId, "."));
				worker.execute( gx_sdt_SDTSesion, AV13WizardId_Number, out  Status, out  Mensajes, out  FileName );
				worker.cleanup();
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// This runs after success, after the early return and after an exception.
				Cleanup();
			}
		}

	}

}
