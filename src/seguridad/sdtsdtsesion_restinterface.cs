/*
 * Lets SdtSDTSesion cross the REST boundary through DataContract serialization. Each property
 * forwards to the wrapped sdt, and the DataMember names and orders fix the wire fields as
 * UsuarioId, Mb_Epr_cod and SesionToken, in that order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.seguridad {
   [DataContract(Name = @"SDTSesion", Namespace = "PredictiveSetup")]
   public class SdtSDTSesion_RESTInterface
   {
      public SdtSDTSesion_RESTInterface( )
      {
         sdt = new SdtSDTSesion( new GxContext()) ;
      }

      public SdtSDTSesion_RESTInterface( SdtSDTSesion psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// DataContract deserialization does not run constructors. This hook therefore creates the
      /// wrapped object before the member setters write into it; without it those setters would
      /// reach a null sdt.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTSesion( new GxContext()) ;
      }

      [DataMember( Name = "UsuarioId", Order = 0 )]
      public short gxTpr_Usuarioid
      {
         get { return sdt.gxTpr_Usuarioid ; }
         set { sdt.gxTpr_Usuarioid = value; }
      }

      [DataMember( Name = "Mb_Epr_cod", Order = 1 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "SesionToken", Order = 2 )]
      public string gxTpr_Sesiontoken
      {
         get { return sdt.gxTpr_Sesiontoken ; }
         set { sdt.gxTpr_Sesiontoken = value; }
      }

      public SdtSDTSesion sdt
      {
         get ;
         set ;
      }

   }

}
