/*
 * Exposes a POST REST operation that runs the department personalization procedure
 * aewizardpersonalizadepartamentos and returns its results as JSON. The incoming REST session
 * wrapper is unwrapped, the wizard id text is parsed to a number, and the worker's result
 * collection is rewrapped in REST interface types. Errors are turned into a web error response,
 * and service cleanup runs on every exit path.
 */
using System;
using System.Drawing.Imaging;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using Newtonsoft.Json;
using GeneXus.Programs.seguridad;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizadepartamentos_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizardpersonalizadepartamentos_services: GxRestService
	{
		[OperationContract(Name = "EWizardPersonalizaDepartamentos")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "/", ResponseFormat = WebMessageFormat.Json)]
		public void execute(GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						 		string WizardId ,
						 		string RutaArchivo ,
						 		out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
						 		out short Status ,
						 		out string Mensajes )
		{
			// Outputs get defaults first, so an early return or an exception still yields an empty
			// collection, status 0 and an empty message.
			col_ResultadoProcesamiento=new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
			Status = 0;
			Mensajes = "";
			try
			{
				// If header processing fails, the method returns at once with those defaults and
				// the worker never runs.
				if ( ! ProcessHeaders("ewizardpersonalizadepartamentos") ) return  ;
				aewizardpersonalizadepartamentos worker = new aewizardpersonalizadepartamentos(context);
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion aux_SDTSesion = SDTSesion.sdt;
				long aux_WizardId = 0 ;
				// The text is parsed with "." as the decimal separator, and the cast to long drops
				// any fractional part.
				aux_WizardId = (long)(NumberUtil.Val( WizardId, "."));
				GXBaseCollection<SdtSDTResultadoPersonalizacion> aux_col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>();
				worker.execute(aux_SDTSesion,aux_WizardId,RutaArchivo,out aux_col_ResultadoProcesamiento,out Status,out Mensajes );
				worker.cleanup( );
				// The worker's collection is wrapped as REST interface items for serialization.
				col_ResultadoProcesamiento=new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>(aux_col_ResultadoProcesamiento);
			}
			catch(Exception e)
			{
				// Any exception, including one from parsing or the worker, is reported through the
				// web error response.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

	}
}
