/*
 * Holds an int count, two decimal totals, and two item lists, Percepciones and Deducciones. The
 * lists are created on first read using the context given to the constructor. The decimal totals
 * are plain stored values, not sums of the list items, so keeping totals and lists in step falls
 * to the code that fills them.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardPerDeducc
   {
      public SdtSDTWizardPerDeducc( IGxContext context )
      {
         this.context = context;
      }

      public int gxTpr_Totalempleadosactivos
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Totalempleadosactivos ; }
         set { gxTv_SdtSDTWizardPerDeducc_Totalempleadosactivos = value; }
      }

      public decimal gxTpr_Totalpercepciones
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Totalpercepciones ; }
         set { gxTv_SdtSDTWizardPerDeducc_Totalpercepciones = value; }
      }

      public decimal gxTpr_Totaldeducciones
      {
         get { return gxTv_SdtSDTWizardPerDeducc_Totaldeducciones ; }
         set { gxTv_SdtSDTWizardPerDeducc_Totaldeducciones = value; }
      }

      public GXBaseCollection<SdtSDTWizardPerDeducc_Percepcion> gxTpr_Percepciones
      {
         get {
            // The field is null on a new object, or after the setter was given null. In that case
            // this getter builds an empty collection from the context, the item name Percepcion
            // and the PredictiveSetup namespace, so callers can add items without a null check.
            if ( gxTv_SdtSDTWizardPerDeducc_Percepciones == null )
            {
               gxTv_SdtSDTWizardPerDeducc_Percepciones = new GXBaseCollection<SdtSDTWizardPerDeducc_Percepcion>( context, "Percepcion", "PredictiveSetup");
            }
            return gxTv_SdtSDTWizardPerDeducc_Percepciones ;
         }
         set { gxTv_SdtSDTWizardPerDeducc_Percepciones = value; }
      }

      public GXBaseCollection<SdtSDTWizardPerDeducc_Deduccion> gxTpr_Deducciones
      {
         get {
            // Same lazy creation as Percepciones, with the item name Deduccion.
            if ( gxTv_SdtSDTWizardPerDeducc_Deducciones == null )
            {
               gxTv_SdtSDTWizardPerDeducc_Deducciones = new GXBaseCollection<SdtSDTWizardPerDeducc_Deduccion>( context, "Deduccion", "PredictiveSetup");
            }
            return gxTv_SdtSDTWizardPerDeducc_Deducciones ;
         }
         set { gxTv_SdtSDTWizardPerDeducc_Deducciones = value; }
      }

      protected IGxContext context ;
      protected int gxTv_SdtSDTWizardPerDeducc_Totalempleadosactivos ;
      protected decimal gxTv_SdtSDTWizardPerDeducc_Totalpercepciones ;
      protected decimal gxTv_SdtSDTWizardPerDeducc_Totaldeducciones ;
      protected GXBaseCollection<SdtSDTWizardPerDeducc_Percepcion> gxTv_SdtSDTWizardPerDeducc_Percepciones ;
      protected GXBaseCollection<SdtSDTWizardPerDeducc_Deduccion> gxTv_SdtSDTWizardPerDeducc_Deducciones ;
   }

}
