/*
 * Exposes a JSON POST endpoint that hands a session, a wizard id and a file path to
 * acwizardcompletardatos. It returns the worker's list of completion items, rewrapped as REST
 * interface items, with its status and messages. The wizard id string is parsed to long before the
 * call; the path passes through unchanged.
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
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardcompletardatos_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class cwizardcompletardatos_services : GxRestService
	{
		[OperationContract(Name = "CWizardCompletarDatos")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						string WizardId ,
						string RutaArchivo ,
						out GxGenericCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface> SDTWizardCompletarDatos ,
						out short Estatus ,
						out string Mensajes )
		{
			// Defaults are set before the try block because every out parameter must be assigned
			// on the early header-failure return and on the catch path. A caller then sees an
			// empty list, status 0 and no messages.
			SDTWizardCompletarDatos = new GxGenericCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface>() ;
			Estatus = 0 ;
			Mensajes = "" ;
			try
			{
				if ( ! ProcessHeaders("cwizardcompletardatos") )
				{
					return  ;
				}
				acwizardcompletardatos worker = new acwizardcompletardatos(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_acwizardcompletardatos_SDTSesion = SDTSesion.sdt;
				long gxTv_acwizardcompletardatos_Wizardid = 0 ;
				// The text is parsed with "." as the decimal separator and any fraction is cut off
				// by the cast, so "8.9" becomes 8.
				gxTv_acwizardcompletardatos_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
				GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> gxTv_acwizardcompletardatos_Sdtwizardcompletardatos ;
				gxTv_acwizardcompletardatos_Sdtwizardcompletardatos = new GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem>() ;
				worker.execute(gxTv_acwizardcompletardatos_SDTSesion, gxTv_acwizardcompletardatos_Wizardid, RutaArchivo, out gxTv_acwizardcompletardatos_Sdtwizardcompletardatos, out Estatus, out Mensajes );
				worker.cleanup( );
				// Converts the internal item collection into REST interface items so the response
				// serializes to JSON.
				SDTWizardCompletarDatos = new GxGenericCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface>(gxTv_acwizardcompletardatos_Sdtwizardcompletardatos) ;
			}
			catch(Exception e)
			{
				WebException( e ) ;
			}
			finally
			{
				// Always runs, whether the call succeeded, returned early or threw.
				Cleanup();
			}
		}

	}
}
