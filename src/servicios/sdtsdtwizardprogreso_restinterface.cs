/*
 * Translates the SDTWizardProgreso contract to and from a SdtSDTWizardProgreso. WizardId,
 * Mb_Epr_cod and WizardEstado forward directly to the inner object. Pasos converts between the
 * inner step collection and collections of step wrappers, building a new wrapper collection on
 * read and replacing the inner steps on write.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardProgreso", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardProgreso_RESTInterface
   {
      public SdtSDTWizardProgreso_RESTInterface( )
      {
         sdt = new SdtSDTWizardProgreso( new GxContext()) ;
      }

      public SdtSDTWizardProgreso_RESTInterface( SdtSDTWizardProgreso psdt )
      {
         sdt = psdt ;
      }

      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardProgreso( new GxContext()) ;
      }

      [DataMember( Name = "WizardId", Order = 0 )]
      public long gxTpr_Wizardid
      {
         get { return sdt.gxTpr_Wizardid ; }
         set { sdt.gxTpr_Wizardid = value; }
      }

      [DataMember( Name = "Mb_Epr_cod", Order = 1 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "WizardEstado", Order = 2 )]
      public string gxTpr_Wizardestado
      {
         get { return sdt.gxTpr_Wizardestado ; }
         set { sdt.gxTpr_Wizardestado = value; }
      }

      [DataMember( Name = "Pasos", Order = 3 )]
      public GxGenericCollection<SdtSDTWizardProgreso_Paso_RESTInterface> gxTpr_Pasos
      {
         get {
            // This reads the lazily created inner list, so the result is never built from null. A
            // new wrapper collection is made on each read.
            return new GxGenericCollection<SdtSDTWizardProgreso_Paso_RESTInterface>(sdt.gxTpr_Pasos) ;
         }
         set {
            // The inner getter creates the list if it is missing, so Clear cannot hit null. The
            // incoming steps then replace the old ones, and a null value leaves the list empty.
            sdt.gxTpr_Pasos.Clear();
            if ( value != null )
            {
               foreach (var i in value)
               {
                  sdt.gxTpr_Pasos.Add(i.sdt, 0);
               }
            }
         }
      }

      public SdtSDTWizardProgreso sdt
      {
         get ;
         set ;
      }

   }

}
