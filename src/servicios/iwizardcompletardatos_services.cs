/*
 * Exposes a POST endpoint at the service root that accepts a session, a wizard id as text and a
 * list of wizard data items in a wrapped JSON body. It converts them to the types
 * aiwizardcompletardatos expects and returns that worker's status and messages. Conversion starts
 * only after header processing succeeds. Any exception, including one raised during conversion,
 * goes to WebException, and Cleanup runs on every path.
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
	[ServiceContract(Namespace = "GeneXus.Programs.servicios.iwizardcompletardatos_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class iwizardcompletardatos_services : GxRestService
	{
		[OperationContract(Name = "IWizardCompletarDatos")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
						string WizardId ,
						GxGenericCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface> SDTWizardCompletarDatos ,
						out short Estatus ,
						out string Mensajes )
		{
			// Set first so that the early return and the catch path still leave both out
			// parameters assigned.
			Estatus = 0 ;
			Mensajes = "" ;
			try
			{
				if ( ! ProcessHeaders("iwizardcompletardatos") )
				{
					return  ;
				}
				aiwizardcompletardatos worker = new aiwizardcompletardatos(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Programs.seguridad.SdtSDTSesion gxTv_aiwizardcompletardatos_SDTSesion = SDTSesion.sdt;
				long gxTv_aiwizardcompletardatos_Wizardid = 0 ;
				// The id arrives as a string and is parsed with '.' as the decimal separator; the
				// cast to long then drops any fractional part.
				gxTv_aiwizardcompletardatos_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
				GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> gxTv_aiwizardcompletardatos_Sdtwizardcompletardatos ;
				gxTv_aiwizardcompletardatos_Sdtwizardcompletardatos = new GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem>() ;
				// Each REST wrapper is unwrapped to its .sdt object. A null list makes this
				// foreach throw, and the catch below then handles it.
				foreach ( SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface gxItem in SDTWizardCompletarDatos )
				{
					gxTv_aiwizardcompletardatos_Sdtwizardcompletardatos.Add(gxItem.sdt, 0);
				}
				worker.execute(gxTv_aiwizardcompletardatos_SDTSesion, gxTv_aiwizardcompletardatos_Wizardid, gxTv_aiwizardcompletardatos_Sdtwizardcompletardatos, out Estatus, out Mensajes );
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
