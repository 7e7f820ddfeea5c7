/*
 * Maps the SDTWizardPerDeducc contract onto a SdtSDTWizardPerDeducc object. The three scalar
 * totals forward directly. The Percepciones and Deducciones lists are translated between the inner
 * collections and collections of the per-item RESTInterface wrappers. On read, each list is
 * exposed as a new GxGenericCollection built from the inner collection. On write, the inner
 * collection is emptied and then refilled from the sdt of each incoming wrapper.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardPerDeducc", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardPerDeducc_RESTInterface
   {
      public SdtSDTWizardPerDeducc_RESTInterface( )
      {
         sdt = new SdtSDTWizardPerDeducc( new GxContext()) ;
      }

      public SdtSDTWizardPerDeducc_RESTInterface( SdtSDTWizardPerDeducc psdt )
      {
         sdt = psdt ;
      }

      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardPerDeducc( new GxContext()) ;
      }

      [DataMember( Name = "TotalEmpleadosActivos", Order = 0 )]
      public int gxTpr_Totalempleadosactivos
      {
         get { return sdt.gxTpr_Totalempleadosactivos ; }
         set { sdt.gxTpr_Totalempleadosactivos = value; }
      }

      [DataMember( Name = "TotalPercepciones", Order = 1 )]
      public decimal gxTpr_Totalpercepciones
      {
         get { return sdt.gxTpr_Totalpercepciones ; }
         set { sdt.gxTpr_Totalpercepciones = value; }
      }

      [DataMember( Name = "TotalDeducciones", Order = 2 )]
      public decimal gxTpr_Totaldeducciones
      {
         get { return sdt.gxTpr_Totaldeducciones ; }
         set { sdt.gxTpr_Totaldeducciones = value; }
      }

      [DataMember( Name = "Percepciones", Order = 3 )]
      public GxGenericCollection<SdtSDTWizardPerDeducc_Percepcion_RESTInterface> gxTpr_Percepciones
      {
         get {
            // A new collection object is built on every read, so two reads return different
            // instances.
            return new GxGenericCollection<SdtSDTWizardPerDeducc_Percepcion_RESTInterface>(sdt.gxTpr_Percepciones) ;
         }
         set {
            // Clearing first makes an assignment a replacement rather than an append. A null value
            // leaves the list empty. With three incoming wrappers, Add is called three times, in
            // iteration order.
            sdt.gxTpr_Percepciones.Clear();
            if ( value != null )
            {
               foreach (var i in value)
               {
                  sdt.gxTpr_Percepciones.Add(i.sdt, 0);
               }
            }
         }
      }

      [DataMember( Name = "Deducciones", Order = 4 )]
      public GxGenericCollection<SdtSDTWizardPerDeducc_Deduccion_RESTInterface> gxTpr_Deducciones
      {
         get {
            return new GxGenericCollection<SdtSDTWizardPerDeducc_Deduccion_RESTInterface>(sdt.gxTpr_Deducciones) ;
         }
         set {
            // Follows the same clear-then-refill rule as Percepciones, and a null value leaves
            // Deducciones empty.
            sdt.gxTpr_Deducciones.Clear();
            if ( value != null )
            {
               foreach (var i in value)
               {
                  sdt.gxTpr_Deducciones.Add(i.sdt, 0);
               }
            }
         }
      }

      public SdtSDTWizardPerDeducc sdt
      {
         get ;
         set ;
      }

   }

}
