/*
 * Exposes a JSON POST operation that runs aewizardpersonalizapuestoempleado with the request's
 * session, numeric wizard id and file path. It returns the worker's result collection, status code
 * and messages, and a failed header check stops the call before any work.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Web.Services;
using System.Security;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizapuestoempleado_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizardpersonalizapuestoempleado_services : GxRestService
	{
		[OperationContract(Name = "EWizardPersonalizaPuestoEmpleado")]
		[WebInvoke( Method="POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
							 string WizardId ,
							 string RutaArchivo ,
							 out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
							 out short Status ,
							 out string Mensajes )
		{
			// Outputs are set first so the early return and the exception path still yield an
			// empty collection, status 0 and empty messages.
			col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
			Status = 0;
			Mensajes = "";
			try
			{
				if ( ! ProcessHeaders("ewizardpersonalizapuestoempleado") )
				{
					return  ;
				}
				aewizardpersonalizapuestoempleado worker = new aewizardpersonalizapuestoempleado(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxSdtSDTSesion = SDTSesion.sdt;
				long gxrWizardId ;
				// The id arrives as text and is parsed with a period as decimal separator; the
				// cast truncates, so "12.7" becomes 12.
				gxrWizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
				GXBaseCollection<GeneXus.Programs.servicios.SdtSDTResultadoPersonalizacion> gxrcol_ResultadoProcesamiento = new GXBaseCollection<GeneXus.Programs.servicios.SdtSDTResultadoPersonalizacion>() ;
				worker.execute( gxSdtSDTSesion, gxrWizardId, RutaArchivo, out  gxrcol_ResultadoProcesamiento, out  Status, out  Mensajes );
				// Reached only on success; an exception skips it.
				worker.cleanup();
				col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>(gxrcol_ResultadoProcesamiento) ;
			}
			catch (Exception e)
			{
				WebException(e);
			}
			finally {
				// Runs on every path, including the early return.
				this.Cleanup();
			}
		}

	}

}
