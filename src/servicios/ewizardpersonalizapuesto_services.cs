/*
 * Exposes a JSON POST endpoint that runs the aewizardpersonalizapuesto procedure for a session, a
 * wizard id and a file path. It returns the procedure's result collection, status and messages.
 * The REST-facing inputs are converted into the procedure's own types, the worker's execute and
 * then cleanup are called, and the result collection is wrapped back into its REST interface type.
 * Exceptions go to WebException, and Cleanup runs on every exit through the finally block.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
namespace GeneXus.Programs.servicios {
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizardpersonalizapuesto_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizardpersonalizapuesto_services : GxRestService
	{
		[OperationContract(Name = "EWizardPersonalizaPuesto")]
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
							 String WizardId ,
							 string RutaArchivo ,
							 out GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface> col_ResultadoProcesamiento ,
							 out short Status ,
							 out string Mensajes )
		{
			// Outputs get defaults first, so a header rejection or an exception returns an empty
			// collection, status 0 and empty messages.
			col_ResultadoProcesamiento=new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>();
			Status = 0 ;
			Mensajes = "" ;
			try
			{
				if ( ! ProcessHeaders("ewizardpersonalizapuesto") )
				{
					return  ;
				}
				aewizardpersonalizapuesto worker = new aewizardpersonalizapuesto(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_aewizardpersonalizapuesto_Sdtsesion = SDTSesion.sdt;
				long gxTv_aewizardpersonalizapuesto_Wizardid = 0;
				// The id arrives as text and is parsed with "." as the decimal separator before
				// the cast, so "42" becomes 42.
				gxTv_aewizardpersonalizapuesto_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
				GXBaseCollection<SdtSDTResultadoPersonalizacion> gxTv_aewizardpersonalizapuesto_Col_resultadoprocesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>();
				worker.execute( gxTv_aewizardpersonalizapuesto_Sdtsesion, gxTv_aewizardpersonalizapuesto_Wizardid, RutaArchivo, out gxTv_aewizardpersonalizapuesto_Col_resultadoprocesamiento, out Status, out Mensajes );
				worker.cleanup( );
				// This runs only if execute and cleanup returned normally; otherwise the empty
				// default collection is what the caller receives.
				col_ResultadoProcesamiento = new GxGenericCollection<SdtSDTResultadoPersonalizacion_RESTInterface>(gxTv_aewizardpersonalizapuesto_Col_resultadoprocesamiento);
			}
			catch ( Exception e )
			{
				WebException( e ) ;
				return ;
			}
			finally
			{
				Cleanup();
			}
		}
	}

}
