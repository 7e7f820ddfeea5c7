/*
 * Exposes a JSON POST operation that runs the aewizardpersonalizasindicatoempleado worker for a
 * session, a wizard id and a file path, then returns its result collection, status and messages.
 * REST-interface inputs are unwrapped, the id string is parsed to a long, and the worker's output
 * collection is rewrapped for the response.
 */
using GeneXus;
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs.servicios
{
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizasindicatoempleado_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode =
		System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizardpersonalizasindicatoempleado_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name = "EWizardPersonalizaSindicatoEmpleado")]
		[System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
		UriTemplate = "/")]
		public void execute(GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion , string WizardId ,
							string RutaArchivo ,
							out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
							out short Status ,
							out string Mensajes )
		{
			// Out values get defaults before the try, so an early return or a caught exception
			// still yields an empty collection, status 0 and an empty message.
			col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
			Status = 0;
			Mensajes = "";
			try
			{
				// When header processing fails, the method returns those defaults without running
				// the worker.
				if ( ! ProcessHeaders("ewizardpersonalizasindicatoempleado") )
				{
					return  ;
				}
				aewizardpersonalizasindicatoempleado worker = new aewizardpersonalizasindicatoempleado(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion= SDTSesion.sdt;
				long AV3WizardId= 0 ;
				// The "." argument sets the decimal separator, and the cast to long drops any
				// fraction: "12.7" becomes 12.
				AV3WizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
				GXBaseCollection<GeneXus.Programs.servicios.SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento= new GXBaseCollection<GeneXus.Programs.servicios.SdtSDTResultadoPersonalizacion>();
				worker.execute(AV2SDTSesion,AV3WizardId,RutaArchivo,out AV5col_ResultadoProcesamiento,out Status,out Mensajes);
				worker.cleanup();
				// Wraps the worker's collection in REST-interface items for JSON output.
				col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>(AV5col_ResultadoProcesamiento) ;
			}
			catch ( Exception e )
			{
				WebException(e);
				return  ;
			}
			finally
			{
				// Runs on every path, including the early return and the exception path.
				Cleanup();
			}
		}
	}

}
