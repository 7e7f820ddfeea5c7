/*
 * Holds one wizard RegPatronal record: a long Razonsocialid, a code string, and three ruta strings
 * for SUA, EMA and EBA. The properties map one-to-one onto protected fields with no validation.
 * SdtSDTWizardRegPatronal_RESTInterface wraps instances of this class for serialization.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardRegPatronal
   {
      /// <summary>
      /// The four strings start out empty, so reads return "" rather than null. Razonsocialid
      /// starts at 0.
      /// </summary>
      public SdtSDTWizardRegPatronal( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalcod = "";
         gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalsuaruta = "";
         gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalemaruta = "";
         gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalebaruta = "";
      }

      /// <summary>
      /// Razonsocialid is a plain long that nothing here checks against a SdtSDTWizardRazonSocial.
      /// A value of 0 means only that it was never set, or was set to 0.
      /// </summary>
      public long gxTpr_Razonsocialid
      {
         get { return gxTv_SdtSDTWizardRegPatronal_Razonsocialid ; }
         set { gxTv_SdtSDTWizardRegPatronal_Razonsocialid = value; }
      }

      public string gxTpr_Wizardregpatronalcod
      {
         get { return gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalcod ; }
         set { gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalcod = value; }
      }

      /// <summary>
      /// The three ruta strings are independent, so setting one leaves the others unchanged. No
      /// format or existence check is made on any of them.
      /// </summary>
      public string gxTpr_Wizardregpatronalsuaruta
      {
         get { return gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalsuaruta ; }
         set { gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalsuaruta = value; }
      }

      public string gxTpr_Wizardregpatronalemaruta
      {
         get { return gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalemaruta ; }
         set { gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalemaruta = value; }
      }

      public string gxTpr_Wizardregpatronalebaruta
      {
         get { return gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalebaruta ; }
         set { gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalebaruta = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTWizardRegPatronal_Razonsocialid ;
      protected string gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalcod ;
      protected string gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalsuaruta ;
      protected string gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalemaruta ;
      protected string gxTv_SdtSDTWizardRegPatronal_Wizardregpatronalebaruta ;
   }

}
