/*
 * Exposes a procedure as a JSON POST REST operation and pairs it with a data store helper that
 * declares no cursors. The service method starts every output at an empty default, then checks the
 * request headers, converts the wizard id text to a number and runs a worker procedure on the
 * shared context. It then wraps the worker's result back into its REST form, and cleanup runs on
 * every path, including the early return and the exception path.
 */
using System;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios {
    /// <summary>
    /// Defines no cursors at all: getCursors only makes sure the shared static definition array
    /// exists and then returns an empty cursor array.
    /// </summary>
    public class aewizardlistadopercepcionesdeducciones__default : DataStoreHelperBase, IDataStoreHelper
    {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			// The static array is built once and then reused by all instances.
			if ( def == null )
			{
				def =  new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			Object[] sdt ;
			sdt = buf;
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}
	}

	[System.ServiceModel.ServiceContractAttribute(Namespace = "GeneXus.Programs.servicios.ewizardlistadopercepcionesdeducciones_services")]
	[System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class ewizardlistadopercepcionesdeducciones_services : GxRestService
	{
		[OperationContract(Name="EWizardListadoPercepcionesDeducciones")]
		[System.ServiceModel.Web.WebInvoke (Method = "POST",BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                             string WizardId ,
                             string RazonSocialRFC ,
                             out SdtSDTWizardPerDeducc_RESTInterface SDTWizardListadoPercepcionesDeducciones ,
                             out short Estatus ,
                             out string Mensajes )
		{
			// Outputs get their defaults before any check, so a header failure or an exception
			// still leaves the caller with an empty result, status 0 and no message.
			SDTWizardListadoPercepcionesDeducciones = new SdtSDTWizardPerDeducc_RESTInterface() ;
			Estatus = 0 ;
			Mensajes = "" ;
			try
			{
				try
				{
					if ( ! ProcessHeaders("ewizardlistadopercepcionesdeducciones") )
					{
						return  ;
					}
					aewizardlistadopercepcionesdeducciones worker = new aewizardlistadopercepcionesdeducciones(context) ;
					worker.IsMain = RunAsMain ;
					GeneXus.Programs.seguridad.SdtSDTSesion sdtSDTSesion = SDTSesion.sdt ;
					long gxWizardId = 0 ;
					// The text is parsed with "." as the decimal separator, and the cast to long
					// drops any fraction, so "12.7" becomes 12.
					gxWizardId = (long)(NumberUtil.Val( WizardId, ".")) ;
					// The value read here is replaced when the worker assigns its out argument on
					// the next line.
					SdtSDTWizardPerDeducc sdtSDTWizardListadoPercepcionesDeducciones = SDTWizardListadoPercepcionesDeducciones.sdt ;
					worker.execute(sdtSDTSesion, gxWizardId, RazonSocialRFC, out sdtSDTWizardListadoPercepcionesDeducciones, out Estatus, out Mensajes );
					worker.cleanup();
					SDTWizardListadoPercepcionesDeducciones = new SdtSDTWizardPerDeducc_RESTInterface (sdtSDTWizardListadoPercepcionesDeducciones) ;
				}
				catch (Exception e)
				{
					WebException(e);
					return ;
				}
			}
			finally
			{
				// Runs after the normal path, the failed header check and the handled exception
				// alike.
				Cleanup( );
			}
		}
		#region Properties

		#endregion Properties
	}
}
