/*
 * Holds the general data entered for one wizard: a long id, a short count and five texts. Each
 * property is a direct get and set over its own protected field. There is no format check on any
 * text, including Wizardlideremail, and no range check on the count.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardDatosGenerales
   {
      public SdtSDTWizardDatosGenerales( IGxContext context )
      {
         // All five texts start as empty strings, so none of them reads as null until a caller
         // assigns null.
         this.context = context;
         gxTv_SdtSDTWizardDatosGenerales_Wizardcliente = "";
         gxTv_SdtSDTWizardDatosGenerales_Wizardlidernombre = "";
         gxTv_SdtSDTWizardDatosGenerales_Wizardlideremail = "";
         gxTv_SdtSDTWizardDatosGenerales_Wizardcodigoalta = "";
         gxTv_SdtSDTWizardDatosGenerales_Wizardsuites = "";
      }

      public long gxTpr_Wizardid
      {
         get { return gxTv_SdtSDTWizardDatosGenerales_Wizardid ; }
         set { gxTv_SdtSDTWizardDatosGenerales_Wizardid = value; }
      }

      public string gxTpr_Wizardcliente
      {
         get { return gxTv_SdtSDTWizardDatosGenerales_Wizardcliente ; }
         set { gxTv_SdtSDTWizardDatosGenerales_Wizardcliente = value; }
      }

      /// <summary>
      /// Wizardcantidadempleados is a short, so it holds at most 32767. A larger int needs a cast,
      /// and an unchecked cast of 33000 wraps to -32536.
      /// </summary>
      public short gxTpr_Wizardcantidadempleados
      {
         get { return gxTv_SdtSDTWizardDatosGenerales_Wizardcantidadempleados ; }
         set { gxTv_SdtSDTWizardDatosGenerales_Wizardcantidadempleados = value; }
      }

      public string gxTpr_Wizardlidernombre
      {
         get { return gxTv_SdtSDTWizardDatosGenerales_Wizardlidernombre ; }
         set { gxTv_SdtSDTWizardDatosGenerales_Wizardlidernombre = value; }
      }

      public string gxTpr_Wizardlideremail
      {
         get { return gxTv_SdtSDTWizardDatosGenerales_Wizardlideremail ; }
         set { gxTv_SdtSDTWizardDatosGenerales_Wizardlideremail = value; }
      }

      public string gxTpr_Wizardcodigoalta
      {
         get { return gxTv_SdtSDTWizardDatosGenerales_Wizardcodigoalta ; }
         set { gxTv_SdtSDTWizardDatosGenerales_Wizardcodigoalta = value; }
      }

      /// <summary>
      /// Wizardsuites is a single string that nothing here splits, so any list it carries stays in
      /// whatever form the caller wrote.
      /// </summary>
      public string gxTpr_Wizardsuites
      {
         get { return gxTv_SdtSDTWizardDatosGenerales_Wizardsuites ; }
         set { gxTv_SdtSDTWizardDatosGenerales_Wizardsuites = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTWizardDatosGenerales_Wizardid ;
      protected string gxTv_SdtSDTWizardDatosGenerales_Wizardcliente ;
      protected short gxTv_SdtSDTWizardDatosGenerales_Wizardcantidadempleados ;
      protected string gxTv_SdtSDTWizardDatosGenerales_Wizardlidernombre ;
      protected string gxTv_SdtSDTWizardDatosGenerales_Wizardlideremail ;
      protected string gxTv_SdtSDTWizardDatosGenerales_Wizardcodigoalta ;
      protected string gxTv_SdtSDTWizardDatosGenerales_Wizardsuites ;
   }

}
