/*
 * Serializes one SdtSDTWizardPerDeducc_Percepcion as the SDTWizardPerDeducc.Percepcion contract in
 * namespace PredictiveSetup. PercepcionClave, PercepcionDesc and PercepcionImporte are written in
 * that order, and each forwards to the wrapped sdt.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardPerDeducc.Percepcion", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardPerDeducc_Percepcion_RESTInterface
   {
      public SdtSDTWizardPerDeducc_Percepcion_RESTInterface( )
      {
         sdt = new SdtSDTWizardPerDeducc_Percepcion( new GxContext()) ;
      }

      public SdtSDTWizardPerDeducc_Percepcion_RESTInterface( SdtSDTWizardPerDeducc_Percepcion psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Deserialization skips the parameterless constructor, so this hook recreates the inner
      /// object with a new GxContext before the members are filled.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardPerDeducc_Percepcion( new GxContext()) ;
      }

      [DataMember( Name = "PercepcionClave", Order = 0 )]
      public long gxTpr_Percepcionclave
      {
         get { return sdt.gxTpr_Percepcionclave ; }
         set { sdt.gxTpr_Percepcionclave = value; }
      }

      [DataMember( Name = "PercepcionDesc", Order = 1 )]
      public string gxTpr_Percepciondesc
      {
         get { return sdt.gxTpr_Percepciondesc ; }
         set { sdt.gxTpr_Percepciondesc = value; }
      }

      [DataMember( Name = "PercepcionImporte", Order = 2 )]
      public decimal gxTpr_Percepcionimporte
      {
         get { return sdt.gxTpr_Percepcionimporte ; }
         set { sdt.gxTpr_Percepcionimporte = value; }
      }

      /// <summary>
      /// This property has no DataMember attribute, so it is not serialized. The Percepciones
      /// setter in the parent wrapper reads it to move each element into the parent's own
      /// collection.
      /// </summary>
      public SdtSDTWizardPerDeducc_Percepcion sdt
      {
         get ;
         set ;
      }

   }

}
