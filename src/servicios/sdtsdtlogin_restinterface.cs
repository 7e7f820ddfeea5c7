/*
 * Serializes an SdtSDTLogin under the contract name SDTLogin in the namespace PredictiveSetup. Its
 * ten DataMember properties, Order 0 to 9, forward every read and write to the wrapped sdt.
 * Serializing a wrapper built around an existing object therefore reports that object's values at
 * the moment of serialization, including SesionToken.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTLogin", Namespace = "PredictiveSetup")]
   public class SdtSDTLogin_RESTInterface
   {
      public SdtSDTLogin_RESTInterface( )
      {
         sdt = new SdtSDTLogin( new GxContext()) ;
      }

      /// <summary>
      /// Stores the same reference, not a copy. A later change to psdt, such as a new Mensaje,
      /// shows up in this wrapper too.
      /// </summary>
      public SdtSDTLogin_RESTInterface( SdtSDTLogin psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Runs before the members are read in. DataContractSerializer skips constructors, so this
      /// callback is what makes sdt non-null for the setters that follow.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTLogin( new GxContext()) ;
      }

      [DataMember( Name = "EstatusUsuarioId", Order = 0 )]
      public short gxTpr_Estatususuarioid
      {
         get { return sdt.gxTpr_Estatususuarioid ; }
         set { sdt.gxTpr_Estatususuarioid = value; }
      }

      [DataMember( Name = "UsuarioId", Order = 1 )]
      public short gxTpr_Usuarioid
      {
         get { return sdt.gxTpr_Usuarioid ; }
         set { sdt.gxTpr_Usuarioid = value; }
      }

      [DataMember( Name = "Mb_Epr_cod", Order = 2 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "Mensaje", Order = 3 )]
      public string gxTpr_Mensaje
      {
         get { return sdt.gxTpr_Mensaje ; }
         set { sdt.gxTpr_Mensaje = value; }
      }

      [DataMember( Name = "UsuarioFallidos", Order = 4 )]
      public short gxTpr_Usuariofallidos
      {
         get { return sdt.gxTpr_Usuariofallidos ; }
         set { sdt.gxTpr_Usuariofallidos = value; }
      }

      [DataMember( Name = "UsuarioApellidoMat", Order = 5 )]
      public string gxTpr_Usuarioapellidomat
      {
         get { return sdt.gxTpr_Usuarioapellidomat ; }
         set { sdt.gxTpr_Usuarioapellidomat = value; }
      }

      [DataMember( Name = "UsuarioApellidoPat", Order = 6 )]
      public string gxTpr_Usuarioapellidopat
      {
         get { return sdt.gxTpr_Usuarioapellidopat ; }
         set { sdt.gxTpr_Usuarioapellidopat = value; }
      }

      [DataMember( Name = "UsuarioNombre", Order = 7 )]
      public string gxTpr_Usuarionombre
      {
         get { return sdt.gxTpr_Usuarionombre ; }
         set { sdt.gxTpr_Usuarionombre = value; }
      }

      [DataMember( Name = "UsuarioUsername", Order = 8 )]
      public string gxTpr_Usuariousername
      {
         get { return sdt.gxTpr_Usuariousername ; }
         set { sdt.gxTpr_Usuariousername = value; }
      }

      [DataMember( Name = "SesionToken", Order = 9 )]
      public string gxTpr_Sesiontoken
      {
         get { return sdt.gxTpr_Sesiontoken ; }
         set { sdt.gxTpr_Sesiontoken = value; }
      }

      /// <summary>
      /// It carries no DataMember, so it is not itself serialized. Replacing it swaps the object
      /// that all ten properties forward to.
      /// </summary>
      public SdtSDTLogin sdt
      {
         get ;
         set ;
      }

   }

}
