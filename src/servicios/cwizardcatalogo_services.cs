/*
 * Exposes a JSON POST endpoint that returns catalog entries for a wizard. The session, wizard id,
 * catalog id and subcatalog text arrive as REST types and strings. Both ids are parsed to long and
 * the call is handed to acwizardcatalogo on the service's own context. Its internal collection,
 * status and messages come back, with the collection rewrapped as REST interface items.
 */
using System;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace GeneXus.Programs.servicios {
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.cwizardcatalogo_services")]
   [AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class cwizardcatalogo_services : GxRestService
   {
      [OperationContract(Name ="CWizardCatalogo")]
      [WebInvoke(Method="POST" ,
      	         BodyStyle = WebMessageBodyStyle.Wrapped ,
      	         ResponseFormat = WebMessageFormat.Json  ,
                  UriTemplate = "/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string WizardId ,
                           string CatalogoId ,
                           string SubCatalogo ,
                           out GxGenericCollection<SdtSDTCatalogoDato_RESTInterface> Col_DatosCatalogo ,
                           out short Estatus ,
                           out string Mensajes )
      {
         // Out parameters get their defaults first because C# requires them to be assigned on
         // every exit. That includes the early return when the headers fail and the path through
         // the catch block. In those cases the caller gets an empty list, status 0 and no
         // messages.
         Col_DatosCatalogo = new GxGenericCollection<SdtSDTCatalogoDato_RESTInterface>() ;
         Estatus = 0 ;
         Mensajes = "" ;
         try
         {
            if ( ! ProcessHeaders("cwizardcatalogo") )
            {
               return  ;
            }
            acwizardcatalogo worker = new acwizardcatalogo(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxapselsdt_sdtsesion = SDTSesion.sdt;
            // The (long) cast drops any fraction, so a WizardId of "12.7" becomes 12; CatalogoId
            // on the next line is parsed the same way.
            long gxTv_acwizardcatalogo_Wizardid = (long)(NumberUtil.Val( WizardId, "."));
            long gxTv_acwizardcatalogo_Catalogoid = (long)(NumberUtil.Val( CatalogoId, "."));
            GXBaseCollection<SdtSDTCatalogoDato> gxapselcol_col_datoscatalogo ;
            gxapselcol_col_datoscatalogo = new GXBaseCollection<SdtSDTCatalogoDato>() ;
            worker.execute(gxapselsdt_sdtsesion, gxTv_acwizardcatalogo_Wizardid, gxTv_acwizardcatalogo_Catalogoid, SubCatalogo, out gxapselcol_col_datoscatalogo, out Estatus, out Mensajes );
            worker.cleanup();
            // Rewraps the worker's internal collection as REST interface items so that it
            // serializes to JSON.
            Col_DatosCatalogo = new GxGenericCollection<SdtSDTCatalogoDato_RESTInterface>(gxapselcol_col_datoscatalogo);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs on every path: after success, after the early return and after an exception.
            Cleanup();
         }
      }

   }

}
