/*
 * Serializes one SdtSDTWizardProgreso_Paso as the SDTWizardProgreso.Paso contract. It writes
 * WizardPasoNumero, WizardPasoNombre, WizardPasoEstado and WizardPasoObservacion at Order 0 to 3.
 * Each property passes through to the wrapped sdt.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardProgreso.Paso", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardProgreso_Paso_RESTInterface
   {
      public SdtSDTWizardProgreso_Paso_RESTInterface( )
      {
         sdt = new SdtSDTWizardProgreso_Paso( new GxContext()) ;
      }

      public SdtSDTWizardProgreso_Paso_RESTInterface( SdtSDTWizardProgreso_Paso psdt )
      {
         sdt = psdt ;
      }

      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardProgreso_Paso( new GxContext()) ;
      }

      [DataMember( Name = "WizardPasoNumero", Order = 0 )]
      public short gxTpr_Wizardpasonumero
      {
         get { return sdt.gxTpr_Wizardpasonumero ; }
         set { sdt.gxTpr_Wizardpasonumero = value; }
      }

      [DataMember( Name = "WizardPasoNombre", Order = 1 )]
      public string gxTpr_Wizardpasonombre
      {
         get { return sdt.gxTpr_Wizardpasonombre ; }
         set { sdt.gxTpr_Wizardpasonombre = value; }
      }

      [DataMember( Name = "WizardPasoEstado", Order = 2 )]
      public string gxTpr_Wizardpasoestado
      {
         get { return sdt.gxTpr_Wizardpasoestado ; }
         set { sdt.gxTpr_Wizardpasoestado = value; }
      }

      [DataMember( Name = "WizardPasoObservacion", Order = 3 )]
      public string gxTpr_Wizardpasoobservacion
      {
         get { return sdt.gxTpr_Wizardpasoobservacion ; }
         set { sdt.gxTpr_Wizardpasoobservacion = value; }
      }

      /// <summary>
      /// This property is left out of the contract. SdtSDTWizardProgreso_RESTInterface reads it
      /// when copying incoming steps into its inner Pasos list.
      /// </summary>
      public SdtSDTWizardProgreso_Paso sdt
      {
         get ;
         set ;
      }

   }

}
