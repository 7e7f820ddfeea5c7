/*
 * Exposes a JSON POST endpoint that runs aewizarddespliegueinformaciondescrepprev for one wizard.
 * It returns four values from the worker: status, messages, a separate error message and a report
 * link. The wizard id string is parsed to long before the call.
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
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizarddespliegueinformaciondescrepprev_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizarddespliegueinformaciondescrepprev_services : GxRestService
	{
		[OperationContract(Name = "EWizardDespliegueInformacionDescRepPrev")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						string WizardId ,
						out short Estatus ,
						out string Mensajes ,
						out string ErrorMessage ,
						out string linkReporte )
		{
			// All four out parameters are assigned before the try block. This keeps the early
			// header-failure return and the catch path valid in C#, leaving 0 and empty strings.
			Estatus = 0 ;
			Mensajes = "" ;
			ErrorMessage = "" ;
			linkReporte = "" ;
			try
			{
				if ( ! ProcessHeaders("ewizarddespliegueinformaciondescrepprev") )
				{
					return  ;
				}
				aewizarddespliegueinformaciondescrepprev worker = new aewizarddespliegueinformaciondescrepprev(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_aewizarddespliegueinformaciondescrepprev_SDTSesion = SDTSesion.sdt;
				long gxTv_aewizarddespliegueinformaciondescrepprev_Wizardid = 0 ;
				// The text is parsed with "." as the decimal separator and truncated by the cast,
				// so "15.2" becomes 15.
				gxTv_aewizarddespliegueinformaciondescrepprev_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
				worker.execute(gxTv_aewizarddespliegueinformaciondescrepprev_SDTSesion, gxTv_aewizarddespliegueinformaciondescrepprev_Wizardid, out Estatus, out Mensajes, out ErrorMessage, out linkReporte );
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
