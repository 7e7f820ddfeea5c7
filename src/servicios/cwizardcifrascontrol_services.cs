/*
 * Exposes a procedure as a JSON POST operation: it converts the REST session wrapper and the text
 * WizardId into the worker's native types, runs the worker, and wraps its result back into REST
 * form. Failures become web errors, and cleanup always runs.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Base;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs.seguridad;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardcifrascontrol_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class cwizardcifrascontrol_services : GxRestService {
		[OperationContract(Name = "CWizardCifrasControl")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(SdtSDTSesion_RESTInterface SDTSesion ,
							 string WizardId ,
							 out SdtSDTWizardCifrasControl_RESTInterface SDTWizardCifrasControl ,
							 out short Estatus ,
							 out string Mensajes )
		{
			// Outputs are set before the header check because an early return must still leave a
			// value in every out parameter: an empty SDT, status 0 and no message.
			SDTWizardCifrasControl = new SdtSDTWizardCifrasControl_RESTInterface() ;
			Estatus = 0;
			Mensajes = "";

			try
			{
				try
				{
					if ( ! ProcessHeaders("cwizardcifrascontrol") )
						return;
					acwizardcifrascontrol worker = new acwizardcifrascontrol(context) ;
					worker.IsMain = RunAsMain;
					GeneXus.Programs.seguridad.SdtSDTSesion sdt_SDTSesion = SDTSesion.sdt ;
					long gxaux1_WizardId = 0 ;
					// Parses with "." as decimal point, and the cast drops any fraction, so "12.7"
					// becomes 12.
					gxaux1_WizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
					SdtSDTWizardCifrasControl sdt_SDTWizardCifrasControl = SDTWizardCifrasControl.sdt ;
					worker.execute( sdt_SDTSesion , gxaux1_WizardId , out  sdt_SDTWizardCifrasControl , out  Estatus , out  Mensajes );
					worker.cleanup( );
					// Rewraps the worker's result so it can be serialized in the response.
					SDTWizardCifrasControl = new SdtSDTWizardCifrasControl_RESTInterface( sdt_SDTWizardCifrasControl ) ;
				}
				catch ( Exception e )
				{
					WebException(e);
				}
			}
			finally
			{
				// Runs even after the early return from a failed header check.
				Cleanup();
			}
		}
	}
}
