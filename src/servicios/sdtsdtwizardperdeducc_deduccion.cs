/*
 * Holds one item of the Deducciones list of SdtSDTWizardPerDeducc: a long Deduccionclave, a
 * Deducciondesc text and a decimal Deduccionimporte. Each is a plain property over a protected
 * field.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardPerDeducc_Deduccion
   {
      public SdtSDTWizardPerDeducc_Deduccion( IGxContext context )
      {
         // Only the description starts as an empty string; the key and the amount start at 0.
         this.context = context;
         gxTv_SdtSDTWizardPerDeducc_Deduccion_Deducciondesc = "";
      }

      public long gxTpr_Deduccionclave
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Deduccion_Deduccionclave ; }
         set { gxTv_SdtSDTWizardPerDeducc_Deduccion_Deduccionclave = value; }
      }

      public string gxTpr_Deducciondesc
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Deduccion_Deducciondesc ; }
         set { gxTv_SdtSDTWizardPerDeducc_Deduccion_Deducciondesc = value; }
      }

      /// <summary>
      /// The amount is a decimal, so a value like 1234.56 is stored exactly, without binary
      /// floating-point rounding.
      /// </summary>
      public decimal gxTpr_Deduccionimporte
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Deduccion_Deduccionimporte ; }
         set { gxTv_SdtSDTWizardPerDeducc_Deduccion_Deduccionimporte = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTWizardPerDeducc_Deduccion_Deduccionclave ;
      protected string gxTv_SdtSDTWizardPerDeducc_Deduccion_Deducciondesc ;
      protected decimal gxTv_SdtSDTWizardPerDeducc_Deduccion_Deduccionimporte ;
   }

}
