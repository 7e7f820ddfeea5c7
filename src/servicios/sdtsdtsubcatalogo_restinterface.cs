/*
 * Wraps SdtSDTSubCatalogo for data-contract serialization as SDTSubCatalogo in PredictiveSetup. It
 * forwards SubcatalogoId (Order 0) and SubcatalogoNombre (Order 1) to the wrapped sdt. The sdt
 * property itself has no DataMember and is not written out.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTSubCatalogo", Namespace = "PredictiveSetup")]
   public class SdtSDTSubCatalogo_RESTInterface
   {
      public SdtSDTSubCatalogo_RESTInterface( )
      {
         sdt = new SdtSDTSubCatalogo( new GxContext()) ;
      }

      public SdtSDTSubCatalogo_RESTInterface( SdtSDTSubCatalogo psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Runs before any member is read in, because the serializer skips constructors. It gives the
      /// two setters a fresh object to write into.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTSubCatalogo( new GxContext()) ;
      }

      [DataMember( Name = "SubcatalogoId", Order = 0 )]
      public string gxTpr_Subcatalogoid
      {
         get { return sdt.gxTpr_Subcatalogoid ; }
         set { sdt.gxTpr_Subcatalogoid = value; }
      }

      [DataMember( Name = "SubcatalogoNombre", Order = 1 )]
      public string gxTpr_Subcatalogonombre
      {
         get { return sdt.gxTpr_Subcatalogonombre ; }
         set { sdt.gxTpr_Subcatalogonombre = value; }
      }

      public SdtSDTSubCatalogo sdt
      {
         get ;
         set ;
      }

   }

}
