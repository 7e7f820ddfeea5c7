/*
 * Serializes a SdtSDTWizardRegPatronal as the SDTWizardRegPatronal contract, writing
 * RazonSocialID, WizardRegPatronalCod and the SUA, EMA and EBA ruta strings at Order 0 to 4. Every
 * property forwards to the wrapped sdt, which is set up by a constructor or by the deserializing
 * hook.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardRegPatronal", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardRegPatronal_RESTInterface
   {
      public SdtSDTWizardRegPatronal_RESTInterface( )
      {
         sdt = new SdtSDTWizardRegPatronal( new GxContext()) ;
      }

      public SdtSDTWizardRegPatronal_RESTInterface( SdtSDTWizardRegPatronal psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// This hook runs before members are assigned during deserialization, which does not call the
      /// constructor. It gives the setters a fresh inner record to write into.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardRegPatronal( new GxContext()) ;
      }

      /// <summary>
      /// Uses the same wire name, RazonSocialID, as the SDTWizardRazonSocial contract, so clients
      /// see one spelling for this id in both contracts.
      /// </summary>
      [DataMember( Name = "RazonSocialID", Order = 0 )]
      public long gxTpr_Razonsocialid
      {
         get { return sdt.gxTpr_Razonsocialid ; }
         set { sdt.gxTpr_Razonsocialid = value; }
      }

      [DataMember( Name = "WizardRegPatronalCod", Order = 1 )]
      public string gxTpr_Wizardregpatronalcod
      {
         get { return sdt.gxTpr_Wizardregpatronalcod ; }
         set { sdt.gxTpr_Wizardregpatronalcod = value; }
      }

      [DataMember( Name = "WizardRegPatronalSUARuta", Order = 2 )]
      public string gxTpr_Wizardregpatronalsuaruta
      {
         get { return sdt.gxTpr_Wizardregpatronalsuaruta ; }
         set { sdt.gxTpr_Wizardregpatronalsuaruta = value; }
      }

      [DataMember( Name = "WizardRegPatronalEMARuta", Order = 3 )]
      public string gxTpr_Wizardregpatronalemaruta
      {
         get { return sdt.gxTpr_Wizardregpatronalemaruta ; }
         set { sdt.gxTpr_Wizardregpatronalemaruta = value; }
      }

      [DataMember( Name = "WizardRegPatronalEBARuta", Order = 4 )]
      public string gxTpr_Wizardregpatronalebaruta
      {
         get { return sdt.gxTpr_Wizardregpatronalebaruta ; }
         set { sdt.gxTpr_Wizardregpatronalebaruta = value; }
      }

      /// <summary>
      /// This property is outside the contract and is never serialized. It is how code reaches the
      /// inner record after deserialization.
      /// </summary>
      public SdtSDTWizardRegPatronal sdt
      {
         get ;
         set ;
      }

   }

}
