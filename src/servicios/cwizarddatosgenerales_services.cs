/*
 * Exposes a POST REST operation that adapts JSON-bound arguments to the cwizarddatosgenerales
 * procedure and returns its collection, status and messages. The session wrapper is unwrapped to
 * its underlying session object, the wizard id is parsed from a string to a long, and the
 * procedure's collection is wrapped back into REST interface types. Exceptions go through
 * WebException, and Cleanup runs in every case.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
namespace GeneXus.Programs.servicios {
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceBehavior (ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple )]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizarddatosgenerales_services")]
	public class cwizarddatosgenerales_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name = "CWizardDatosGenerales"), System.ServiceModel.Web.WebInvoke( Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
							string Mb_Epr_cod ,
							string WizardId ,
							out GxGenericCollection<SdtSDTWizardDatosGenerales_RESTInterface> Col_SDTWizardDatosGenerales ,
							out short Status ,
							out string Mensajes )
		{
			// Outputs are set before the try, so an early return or an exception still leaves
			// empty values for the caller.
			Col_SDTWizardDatosGenerales = new GxGenericCollection<SdtSDTWizardDatosGenerales_RESTInterface>();
			Status = 0;
			Mensajes = "";
			try
			{
				if (!ProcessHeaders("cwizarddatosgenerales"))
				{
					// Header processing failed, so no worker is created and the defaults are
					// returned.
					return;
				}
				cwizarddatosgenerales worker = new cwizarddatosgenerales(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxSDTSesion = (GeneXus.Programs.seguridad.SdtSDTSesion) (SDTSesion.sdt);
				long gxWizardId = 0 ;
				// The value is parsed with "." as the decimal separator, and the cast truncates
				// it, so "12.9" becomes 12.
				gxWizardId = (long)(NumberUtil.Val( WizardId, "."));
				GXBaseCollection<SdtSDTWizardDatosGenerales> gxColSDTWizardDatosGenerales = new GXBaseCollection<SdtSDTWizardDatosGenerales>();
				worker.execute(gxSDTSesion, Mb_Epr_cod, gxWizardId, out gxColSDTWizardDatosGenerales, out Status, out Mensajes );
				worker.cleanup();
				// The procedure's result is converted into its REST interface form for
				// serialization.
				Col_SDTWizardDatosGenerales = new GxGenericCollection<SdtSDTWizardDatosGenerales_RESTInterface>(gxColSDTWizardDatosGenerales);
			}
			catch(Exception e)
			{
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

	}
}
