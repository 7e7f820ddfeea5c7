/*
 * Serializes an SdtSDTCatalogo under the contract name SDTCatalogo in the namespace
 * PredictiveSetup, writing CatalogoId first and CatalogoNombre second. Both properties forward to
 * the wrapped sdt, so reads and writes land on that object.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTCatalogo", Namespace = "PredictiveSetup")]
   public class SdtSDTCatalogo_RESTInterface
   {
      public SdtSDTCatalogo_RESTInterface( )
      {
         sdt = new SdtSDTCatalogo( new GxContext()) ;
      }

      public SdtSDTCatalogo_RESTInterface( SdtSDTCatalogo psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Recreates sdt before the member setters run. Deserialization skips the constructors, so
      /// sdt would otherwise be null.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTCatalogo( new GxContext()) ;
      }

      [DataMember( Name = "CatalogoId", Order = 0 )]
      public long gxTpr_Catalogoid
      {
         get { return sdt.gxTpr_Catalogoid ; }
         set { sdt.gxTpr_Catalogoid = value; }
      }

      [DataMember( Name = "CatalogoNombre", Order = 1 )]
      public string gxTpr_Catalogonombre
      {
         get { return sdt.gxTpr_Catalogonombre ; }
         set { sdt.gxTpr_Catalogonombre = value; }
      }

      public SdtSDTCatalogo sdt
      {
         get ;
         set ;
      }

   }

}
