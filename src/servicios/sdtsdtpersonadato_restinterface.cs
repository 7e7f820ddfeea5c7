/*
 * Serializes an SdtSDTPersonaDato under the contract name SDTPersonaDato in the namespace
 * PredictiveSetup. Its eight DataMember properties, Order 0 to 7, forward each read and write to
 * the wrapped sdt. The wire names, such as PersonaDatoRFC, come from the DataMember attributes
 * rather than from the C# property names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTPersonaDato", Namespace = "PredictiveSetup")]
   public class SdtSDTPersonaDato_RESTInterface
   {
      /// <summary>
      /// Builds its own object with a fresh context, so an empty wrapper serializes six empty
      /// strings and two zeros.
      /// </summary>
      public SdtSDTPersonaDato_RESTInterface( )
      {
         sdt = new SdtSDTPersonaDato( new GxContext()) ;
      }

      public SdtSDTPersonaDato_RESTInterface( SdtSDTPersonaDato psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Needed because deserialization bypasses both constructors. Without it, the first setter to
      /// run would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTPersonaDato( new GxContext()) ;
      }

      [DataMember( Name = "Mb_Epr_cod", Order = 0 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "PersonaDatoRFC", Order = 1 )]
      public string gxTpr_Personadatorfc
      {
         get { return sdt.gxTpr_Personadatorfc ; }
         set { sdt.gxTpr_Personadatorfc = value; }
      }

      [DataMember( Name = "PersonaDatoNombre", Order = 2 )]
      public string gxTpr_Personadatonombre
      {
         get { return sdt.gxTpr_Personadatonombre ; }
         set { sdt.gxTpr_Personadatonombre = value; }
      }

      [DataMember( Name = "PersonaVinculoId", Order = 3 )]
      public long gxTpr_Personavinculoid
      {
         get { return sdt.gxTpr_Personavinculoid ; }
         set { sdt.gxTpr_Personavinculoid = value; }
      }

      [DataMember( Name = "PersonaVinculoNombre", Order = 4 )]
      public string gxTpr_Personavinculonombre
      {
         get { return sdt.gxTpr_Personavinculonombre ; }
         set { sdt.gxTpr_Personavinculonombre = value; }
      }

      [DataMember( Name = "PersonaVinculoCod", Order = 5 )]
      public string gxTpr_Personavinculocod
      {
         get { return sdt.gxTpr_Personavinculocod ; }
         set { sdt.gxTpr_Personavinculocod = value; }
      }

      [DataMember( Name = "NivelId", Order = 6 )]
      public long gxTpr_Nivelid
      {
         get { return sdt.gxTpr_Nivelid ; }
         set { sdt.gxTpr_Nivelid = value; }
      }

      [DataMember( Name = "NivelNombre", Order = 7 )]
      public string gxTpr_Nivelnombre
      {
         get { return sdt.gxTpr_Nivelnombre ; }
         set { sdt.gxTpr_Nivelnombre = value; }
      }

      /// <summary>
      /// It is left out of the contract because it has no DataMember. It is how the filled plain
      /// object is reached after deserializing.
      /// </summary>
      public SdtSDTPersonaDato sdt
      {
         get ;
         set ;
      }

   }

}
