/*
 * Exposes one SdtSDTWizardPerDeducc_Deduccion record to data-contract serialization, under the
 * name SDTWizardPerDeducc.Deduccion in namespace PredictiveSetup. Every serialized property reads
 * or writes straight through to the wrapped sdt object, so the wrapper keeps no field values of
 * its own.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardPerDeducc.Deduccion", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardPerDeducc_Deduccion_RESTInterface
   {
      public SdtSDTWizardPerDeducc_Deduccion_RESTInterface( )
      {
         sdt = new SdtSDTWizardPerDeducc_Deduccion( new GxContext()) ;
      }

      /// <summary>
      /// Stores the caller's reference as is. A null psdt is accepted here, and any later property
      /// access then throws NullReferenceException.
      /// </summary>
      public SdtSDTWizardPerDeducc_Deduccion_RESTInterface( SdtSDTWizardPerDeducc_Deduccion psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// The serializer does not run a constructor, so this hook creates the inner object before
      /// the DataMember setters run. Without it, the first setter would hit a null sdt.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardPerDeducc_Deduccion( new GxContext()) ;
      }

      [DataMember( Name = "DeduccionClave", Order = 0 )]
      public long gxTpr_Deduccionclave
      {
         get { return sdt.gxTpr_Deduccionclave ; }
         set { sdt.gxTpr_Deduccionclave = value; }
      }

      [DataMember( Name = "DeduccionDesc", Order = 1 )]
      public string gxTpr_Deducciondesc
      {
         get { return sdt.gxTpr_Deducciondesc ; }
         set { sdt.gxTpr_Deducciondesc = value; }
      }

      [DataMember( Name = "DeduccionImporte", Order = 2 )]
      public decimal gxTpr_Deduccionimporte
      {
         get { return sdt.gxTpr_Deduccionimporte ; }
         set { sdt.gxTpr_Deduccionimporte = value; }
      }

      public SdtSDTWizardPerDeducc_Deduccion sdt
      {
         get ;
         set ;
      }

   }

}
