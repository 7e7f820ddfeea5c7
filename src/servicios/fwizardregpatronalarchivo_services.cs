/*
 * Exposes a POST REST operation that takes two wizard identifiers as strings, a file type and an
 * uploaded file, converts them to the worker's types and runs afwizardregpatronalarchivo,
 * returning its Mensajes output as JSON. Headers are checked first, exceptions go to WebException,
 * and the base Cleanup runs in every case.
 */
using System;
using System.Xml.Serialization;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Administration;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Xml.XPath;
using Newtonsoft.Json;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.PDF;
using GeneXus.Mail;
using GeneXus.XML;
using model;
namespace GeneXus.Programs.servicios {
   [System.ServiceModel.ServiceContract(Namespace="GeneXus.Programs.servicios.fwizardregpatronalarchivo_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehaviorAttribute( ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple ) ]
   public class fwizardregpatronalarchivo_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="FWizardRegPatronalArchivo")]
      [System.ServiceModel.Web.WebInvoke(Method="POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string WizardId ,
                           string WizardRegPatronalId ,
                           string tipoFile ,
                           SdtUpFile_RESTInterface file ,
                           out string Mensajes )
      {
         // Mensajes is an out parameter, so it is set before anything that can return early or
         // throw; a failed header check returns this empty string.
         Mensajes = "";
         try
         {
            if ( ! ProcessHeaders("fwizardregpatronalarchivo") )
            {
               return  ;
            }
            afwizardregpatronalarchivo worker = new afwizardregpatronalarchivo(context) ;
            worker.IsMain = RunAsMain ;
            // The identifier strings are parsed with "." as the decimal separator and cast to
            // long, so a fraction is dropped, e.g. "12.7" becomes 12.
            long aP0_WizardId = (long)(NumberUtil.Val( WizardId, "."));
            long aP1_WizardRegPatronalId = (long)(NumberUtil.Val( WizardRegPatronalId, "."));
            // The worker takes the inner structure, not the REST wrapper.
            SdtUpFile aP3_file = file.sdt;
            worker.execute(aP0_WizardId, aP1_WizardRegPatronalId, tipoFile, aP3_file, out Mensajes);
            worker.cleanup();
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs after success, after the early return and after an exception.
            Cleanup();
         }
      }

   }

}
