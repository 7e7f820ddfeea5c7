/*
 * Stores one wizard step as a number, a name, a state and an observation, with direct get/set
 * properties over protected fields. SdtSDTWizardProgreso keeps these steps in its Pasos
 * collection, and SdtSDTWizardProgreso_Paso_RESTInterface wraps them for serialization.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardProgreso_Paso
   {
      /// <summary>
      /// The three strings start out empty, so they read "" rather than null. The step number
      /// starts at 0.
      /// </summary>
      public SdtSDTWizardProgreso_Paso( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTWizardProgreso_Paso_Wizardpasonombre = "";
         gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoestado = "";
         gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoobservacion = "";
      }

      /// <summary>
      /// The type is short, so step numbers range from -32768 to 32767. Nothing here rejects zero,
      /// negative or repeated numbers.
      /// </summary>
      public short gxTpr_Wizardpasonumero
      {
         get { return gxTv_SdtSDTWizardProgreso_Paso_Wizardpasonumero ; }
         set { gxTv_SdtSDTWizardProgreso_Paso_Wizardpasonumero = value; }
      }

      public string gxTpr_Wizardpasonombre
      {
         get { return gxTv_SdtSDTWizardProgreso_Paso_Wizardpasonombre ; }
         set { gxTv_SdtSDTWizardProgreso_Paso_Wizardpasonombre = value; }
      }

      public string gxTpr_Wizardpasoestado
      {
         get { return gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoestado ; }
         set { gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoestado = value; }
      }

      public string gxTpr_Wizardpasoobservacion
      {
         get { return gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoobservacion ; }
         set { gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoobservacion = value; }
      }

      protected IGxContext context ;
      protected short gxTv_SdtSDTWizardProgreso_Paso_Wizardpasonumero ;
      protected string gxTv_SdtSDTWizardProgreso_Paso_Wizardpasonombre ;
      protected string gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoestado ;
      protected string gxTv_SdtSDTWizardProgreso_Paso_Wizardpasoobservacion ;
   }

}
