/*
 * Exposes SdtSDTResultadoPersonalizacion to a data-contract serializer under the contract name
 * SDTResultadoPersonalizacion in namespace PredictiveSetup. Each member property reads and writes
 * straight through to the wrapped sdt object, so the wrapper holds no values of its own. Only the
 * five DataMember properties are written out, in Order 0 to 4, under the Name strings given.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTResultadoPersonalizacion", Namespace = "PredictiveSetup")]
   public class SdtSDTResultadoPersonalizacion_RESTInterface
   {
      public SdtSDTResultadoPersonalizacion_RESTInterface( )
      {
         sdt = new SdtSDTResultadoPersonalizacion( new GxContext()) ;
      }

      public SdtSDTResultadoPersonalizacion_RESTInterface( SdtSDTResultadoPersonalizacion psdt )
      {
         // Stores the given reference, not a copy, so later writes through this wrapper change
         // psdt itself. A null psdt makes every member access throw.
         sdt = psdt ;
      }

      /// <summary>
      /// Data-contract deserialization does not run the parameterless constructor, so this callback
      /// creates the wrapped object before the member setters run. Without it sdt would be null and
      /// the first setter would throw.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTResultadoPersonalizacion( new GxContext()) ;
      }

      [DataMember( Name = "ResultadoId", Order = 0 )]
      public long gxTpr_Resultadoid
      {
         get { return sdt.gxTpr_Resultadoid ; }
         set { sdt.gxTpr_Resultadoid = value; }
      }

      [DataMember( Name = "ResultadoIsOk", Order = 1 )]
      public bool gxTpr_Resultadoisok
      {
         get { return sdt.gxTpr_Resultadoisok ; }
         set { sdt.gxTpr_Resultadoisok = value; }
      }

      [DataMember( Name = "ResultadoMensajes", Order = 2 )]
      public string gxTpr_Resultadomensajes
      {
         get { return sdt.gxTpr_Resultadomensajes ; }
         set { sdt.gxTpr_Resultadomensajes = value; }
      }

      [DataMember( Name = "ResultadoDatosLinea", Order = 3 )]
      public string gxTpr_Resultadodatoslinea
      {
         get { return sdt.gxTpr_Resultadodatoslinea ; }
         set { sdt.gxTpr_Resultadodatoslinea = value; }
      }

      [DataMember( Name = "ResultadoNuevoId", Order = 4 )]
      public long gxTpr_Resultadonuevoid
      {
         get { return sdt.gxTpr_Resultadonuevoid ; }
         set { sdt.gxTpr_Resultadonuevoid = value; }
      }

      public SdtSDTResultadoPersonalizacion sdt
      {
         get ;
         set ;
      }

   }

}
