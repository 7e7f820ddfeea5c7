/*
 * Exposes a REST POST operation that takes a session, a wizard id as text and a file path, and
 * runs the aewizardpersonalizadatosempleado worker with them. The worker's result collection,
 * status and messages are returned as JSON. The outputs get defaults first, then headers are
 * checked, the id is converted, the worker runs and is cleaned up, and its collection is wrapped
 * in the REST interface type.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Config;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs.servicios {
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizadatosempleado_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class ewizardpersonalizadatosempleado_services : GxRestService
	{
		[OperationContract(Name = "EWizardPersonalizaDatosEmpleado")]
		[WebInvoke(Method = "POST" ,
			BodyStyle = WebMessageBodyStyle.Wrapped  ,
			ResponseFormat = WebMessageFormat.Json  ,
			UriTemplate = "/")]
		public  void execute( global::GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
					 String WizardId ,
					 String RutaArchivo ,
					out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
					out short Status ,
					out String Mensajes )
		{
			// Out parameters must be assigned before any return, so these defaults are what the
			// caller gets when the header check fails.
			col_ResultadoProcesamiento=new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
			Status=0;
			Mensajes="";
			try
			{
				if ( ! ProcessHeaders("ewizardpersonalizadatosempleado") )
				{
					return  ;
				}
				aewizardpersonalizadatosempleado worker = new aewizardpersonalizadatosempleado(context);
				worker.IsMain = RunAsMain;
				GeneXus.Programs.seguridad.SdtSDTSesion gxindeSDTSesion = SDTSesion.sdt ;
				long gxdebWizardId = 0 ;
				// WizardId arrives as text and is converted with NumberUtil.Val, then cast to long
				// for the worker.
				gxdebWizardId = (long)(NumberUtil.Val( WizardId, "."));
				GXBaseCollection<SdtSDTResultadoPersonalizacion>  gxoutcol_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion> ();
				worker.execute(gxindeSDTSesion,gxdebWizardId,RutaArchivo, out gxoutcol_ResultadoProcesamiento, out Status, out Mensajes );
				worker.cleanup();
				// The worker's collection is wrapped in the REST interface type so it can be
				// serialized in the response.
				col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>((IGxCollection)gxoutcol_ResultadoProcesamiento);
				return  ;
			}
			catch(Exception e)
			{ 
				// Exceptions are passed to WebException, and the finally block still runs Cleanup.
				WebException( e );
			}
			finally {
				Cleanup();
			}
		}

		
	}
}
