/*
 * Holds one Percepcion entry as a key, a description and an amount. Each property gets or sets its
 * own protected field with no validation. SdtSDTWizardPerDeducc_Percepcion_RESTInterface wraps
 * instances of this class for serialization.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardPerDeducc_Percepcion
   {
      /// <summary>
      /// Only the description is set, to an empty string. A new instance therefore reads key 0,
      /// description "" and amount 0, the last two values coming from C# field defaults.
      /// </summary>
      public SdtSDTWizardPerDeducc_Percepcion( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepciondesc = "";
      }

      public long gxTpr_Percepcionclave
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepcionclave ; }
         set { gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepcionclave = value; }
      }

      public string gxTpr_Percepciondesc
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepciondesc ; }
         // A null assigned here is stored unchanged and replaces the empty-string default.
         set { gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepciondesc = value; }
      }

      public decimal gxTpr_Percepcionimporte
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepcionimporte ; }
         set { gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepcionimporte = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepcionclave ;
      protected string gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepciondesc ;
      protected decimal gxTv_SdtSDTWizardPerDeducc_Percepcion_Percepcionimporte ;
   }

}
