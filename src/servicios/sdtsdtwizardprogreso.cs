/*
 * Holds a wizard's progress: an id, Mb_epr_cod, a state string and a list of
 * SdtSDTWizardProgreso_Paso steps. The scalar values are plain fields. The step list is created
 * lazily on first read, using the stored context.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardProgreso
   {
      public SdtSDTWizardProgreso( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTWizardProgreso_Mb_epr_cod = "";
         gxTv_SdtSDTWizardProgreso_Wizardestado = "";
      }

      public long gxTpr_Wizardid
      {
         get { return gxTv_SdtSDTWizardProgreso_Wizardid ; }
         set { gxTv_SdtSDTWizardProgreso_Wizardid = value; }
      }

      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtSDTWizardProgreso_Mb_epr_cod ; }
         set { gxTv_SdtSDTWizardProgreso_Mb_epr_cod = value; }
      }

      public string gxTpr_Wizardestado
      {
         get { return gxTv_SdtSDTWizardProgreso_Wizardestado ; }
         set { gxTv_SdtSDTWizardProgreso_Wizardestado = value; }
      }

      public GXBaseCollection<SdtSDTWizardProgreso_Paso> gxTpr_Pasos
      {
         get {
            // Because the list is created lazily, readers never see null here. Even after Pasos is
            // set to null, the next read builds a fresh empty collection, passing "Paso" and
            // "PredictiveSetup" to its constructor.
            if ( gxTv_SdtSDTWizardProgreso_Pasos == null )
            {
               gxTv_SdtSDTWizardProgreso_Pasos = new GXBaseCollection<SdtSDTWizardProgreso_Paso>( context, "Paso", "PredictiveSetup");
            }
            return gxTv_SdtSDTWizardProgreso_Pasos ;
         }
         set { gxTv_SdtSDTWizardProgreso_Pasos = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTWizardProgreso_Wizardid ;
      protected string gxTv_SdtSDTWizardProgreso_Mb_epr_cod ;
      protected string gxTv_SdtSDTWizardProgreso_Wizardestado ;
      protected GXBaseCollection<SdtSDTWizardProgreso_Paso> gxTv_SdtSDTWizardProgreso_Pasos ;
   }

}
