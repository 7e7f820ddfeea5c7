/*
 * Exposes a JSON POST endpoint that runs aewizarddespliegueinformacionlayoutreporte for one
 * wizard. It returns the worker's status, messages and report link. The wizard id arrives as text
 * and is parsed to long before the call.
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
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizarddespliegueinformacionlayoutreporte_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizarddespliegueinformacionlayoutreporte_services : GxRestService
	{
		[OperationContract(Name = "EWizardDespliegueInformacionLayOutReporte")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						string WizardId ,
						out short Estatus ,
						out string Mensajes ,
						out string linkReporte )
		{
			// Assigned before the try block so that on the header-failure return or an exception
			// the caller still gets status 0, no messages and an empty link.
			Estatus = 0 ;
			Mensajes = "" ;
			linkReporte = "" ;
			try
			{
				if ( ! ProcessHeaders("ewizarddespliegueinformacionlayoutreporte") )
				{
					return  ;
				}
				aewizarddespliegueinformacionlayoutreporte worker = new aewizarddespliegueinformacionlayoutreporte(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_aewizarddespliegueinformacionlayoutreporte_SDTSesion = SDTSesion.sdt;
				long gxTv_aewizarddespliegueinformacionlayoutreporte_Wizardid = 0 ;
				// "." is the decimal separator, and the cast truncates, so "7.6" is passed as 7.
				gxTv_aewizarddespliegueinformacionlayoutreporte_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
				worker.execute(gxTv_aewizarddespliegueinformacionlayoutreporte_SDTSesion, gxTv_aewizarddespliegueinformacionlayoutreporte_Wizardid, out Estatus, out Mensajes, out linkReporte );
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
