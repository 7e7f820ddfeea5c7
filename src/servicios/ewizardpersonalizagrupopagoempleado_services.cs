/*
 * Exposes a JSON POST endpoint that runs aewizardpersonalizagrupopagoempleado for a wizard and a
 * file path. The endpoint checks the request headers, turns the REST session and the wizard id
 * text into the types the procedure takes, runs it, and wraps its result collection back into REST
 * items. Exceptions go to WebException, and Cleanup runs on every exit.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios
{
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizagrupopagoempleado_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizardpersonalizagrupopagoempleado_services : GxRestService
	{
		[System.ServiceModel.OperationContractAttribute(Name = "EWizardPersonalizaGrupoPagoEmpleado")]
		[System.ServiceModel.Web.WebInvokeAttribute(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
							 string WizardId ,
							 string RutaArchivo ,
							 out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
							 out short Status ,
							 out string Mensajes )
		{
			// The outputs are set before the try so that a header rejection or an exception still
			// returns an empty collection, Status 0 and an empty Mensajes.
			col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>() ;
			Status = 0 ;
			Mensajes = "" ;
			try
			{
				if ( ! ProcessHeaders("ewizardpersonalizagrupopagoempleado") )
				{
					return  ;
				}
				aewizardpersonalizagrupopagoempleado worker = new aewizardpersonalizagrupopagoempleado(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion EStandardSesion = SDTSesion.sdt ;
				long AV14WizardId = 0 ;
				// The text is parsed with "." as the decimal separator, and the cast to long drops
				// any fractional part.
				AV14WizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
				GXBaseCollection<SdtSDTResultadoPersonalizacion> EStandardCol_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>() ;
				// Status and Mensajes come straight from the procedure and overwrite the defaults.
				worker.execute( EStandardSesion, AV14WizardId, RutaArchivo, out EStandardCol_ResultadoProcesamiento, out Status, out Mensajes );
				worker.cleanup( );
				// The procedure's collection is wrapped as REST interface items for the JSON
				// response.
				col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>((IGxCollection) EStandardCol_ResultadoProcesamiento) ;
			}
			catch ( Exception e )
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
