/*
 * Serves a POST endpoint with a JSON reply that checks request headers, turns the two id strings
 * into numbers, unwraps the uploaded file and passes all of it to afwizardrazonsocialarchivo,
 * returning its Mensajes text. Exceptions go to WebException, and Cleanup runs on every exit path.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using GeneXus.Services;
namespace GeneXus.Programs.servicios {
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.fwizardrazonsocialarchivo_services")]
	[ServiceBehavior( ConcurrencyMode = ConcurrencyMode.Multiple )]
	[AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed )]
	public class fwizardrazonsocialarchivo_services : GxRestService {
		[OperationContract(Name="FWizardRazonSocialArchivo")]
		[WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate="/")]
		public void execute( string WizardId ,
							 string WizardRazonSocialId ,
							string tipoFile ,
							 SdtUpFile_RESTInterface file ,
							out string Mensajes )
		{
			// As an out parameter, Mensajes needs a value before any return, so a failed header
			// check replies with it empty.
			Mensajes = "";
			try
			{
				if ( ! ProcessHeaders("fwizardrazonsocialarchivo") )
				{
					return  ;
				}
				afwizardrazonsocialarchivo worker = new afwizardrazonsocialarchivo(context) ;
				worker.IsMain = RunAsMain ;
				long gxTv_afwizardrazonsocialarchivo_Wizardid_IN = 0;
				// Parsed with "." as decimal separator; the long cast drops any fraction, so
				// "12.7" becomes 12.
				gxTv_afwizardrazonsocialarchivo_Wizardid_IN = (long)(NumberUtil.Val( WizardId, "."));
				long gxTv_afwizardrazonsocialarchivo_Wizardrazonsocialid_IN = 0;
				gxTv_afwizardrazonsocialarchivo_Wizardrazonsocialid_IN = (long)(NumberUtil.Val( WizardRazonSocialId, "."));
				// The worker takes the inner SdtUpFile, not the REST wrapper.
				SdtUpFile gxTv_afwizardrazonsocialarchivo_File_IN = @file.sdt;
				worker.execute( gxTv_afwizardrazonsocialarchivo_Wizardid_IN, gxTv_afwizardrazonsocialarchivo_Wizardrazonsocialid_IN, tipoFile, gxTv_afwizardrazonsocialarchivo_File_IN, out Mensajes );
				worker.cleanup();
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
