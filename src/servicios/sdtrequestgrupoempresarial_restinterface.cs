/*
 * Exposes a request object to DataContract serialization under the contract name
 * RequestGrupoEmpresarial in the namespace PredictiveSetup. Each serialized property reads and
 * writes straight through to the wrapped sdt, so the wrapper keeps no values of its own. Members
 * are written in the fixed Order 0 to 4 under the mixed-case names given in each DataMember.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"RequestGrupoEmpresarial", Namespace = "PredictiveSetup")]
   public class SdtRequestGrupoEmpresarial_RESTInterface
   {
      public SdtRequestGrupoEmpresarial_RESTInterface( )
      {
         sdt = new SdtRequestGrupoEmpresarial( new GxContext()) ;
      }

      /// <summary>
      /// Wraps the caller's instance by reference, so later sets through this wrapper change that
      /// same object.
      /// </summary>
      public SdtRequestGrupoEmpresarial_RESTInterface( SdtRequestGrupoEmpresarial psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// The serializer creates this object without running a constructor, so sdt would be null at
      /// this point. This callback runs before any member is set and gives the setters an object to
      /// write into.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtRequestGrupoEmpresarial( new GxContext()) ;
      }

      [DataMember( Name = "Mb_Epr_cod", Order = 0 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "CodigoAlta", Order = 1 )]
      public string gxTpr_Codigoalta
      {
         get { return sdt.gxTpr_Codigoalta ; }
         set { sdt.gxTpr_Codigoalta = value; }
      }

      [DataMember( Name = "GrupoEmpresarialContacto", Order = 2 )]
      public string gxTpr_Grupoempresarialcontacto
      {
         get { return sdt.gxTpr_Grupoempresarialcontacto ; }
         set { sdt.gxTpr_Grupoempresarialcontacto = value; }
      }

      [DataMember( Name = "GrupoEmpresarialCorreoContacto", Order = 3 )]
      public string gxTpr_Grupoempresarialcorreocontacto
      {
         get { return sdt.gxTpr_Grupoempresarialcorreocontacto ; }
         set { sdt.gxTpr_Grupoempresarialcorreocontacto = value; }
      }

      [DataMember( Name = "GrupoEmpresarialEmpleados", Order = 4 )]
      public int gxTpr_Grupoempresarialempleados
      {
         get { return sdt.gxTpr_Grupoempresarialempleados ; }
         set { sdt.gxTpr_Grupoempresarialempleados = value; }
      }

      public SdtRequestGrupoEmpresarial sdt
      {
         get ;
         set ;
      }

   }

}
