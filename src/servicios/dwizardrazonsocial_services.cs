/*
 * Exposes the record delete procedure as a JSON POST endpoint. It converts the REST inputs into
 * the procedure's types, runs the procedure, and returns its status and message.
 */
using System;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using System.ServiceModel;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Mail.Internet;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;

namespace GeneXus.Programs.servicios {
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.dwizardrazonsocial_services")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class dwizardrazonsocial_services: GxRestService
	{
		[OperationContract(Name = "DWizardRazonSocial" )]
		[WebInvoke(Method = "POST",	BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]

		public void execute(
					    GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion,
             string  WizardId,
             SdtSDTWizardRazonSocial_RESTInterface UnaRazonSocial,
             out short EStatus,
             out string Mensajes )
		{
			EStatus = 0;
			Mensajes = "";
			try
			{
				// When header processing fails, the call returns with EStatus 0 and an empty
				// Mensajes.
				if (!ProcessHeaders("dwizardrazonsocial"))
					return;
				adwizardrazonsocial worker = new adwizardrazonsocial(context);
				// RunAsMain replaces the false set by the shared-context constructor, so the
				// worker's cleanup closes connections only when the service runs as main.
				worker.IsMain = RunAsMain;
				GeneXus.Programs.seguridad.SdtSDTSesion sdtin_SDTSesion = SDTSesion.sdt;

				long gxcs_WizardId;
				// WizardId arrives as text, is parsed with "." as the decimal separator, and is
				// then cast to long.
				gxcs_WizardId = (long)(NumberUtil.Val( WizardId, "."));
				SdtSDTWizardRazonSocial sdtin_UnaRazonSocial = UnaRazonSocial.sdt;

				worker.execute(sdtin_SDTSesion,
		gxcs_WizardId,
		sdtin_UnaRazonSocial,
		out EStatus,
		out Mensajes );
				worker.cleanup();
				}
			catch(Exception e)
			{
				// Exceptions are passed to WebException, and Cleanup in finally runs on success,
				// on failure and on early return.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}
	}
}
