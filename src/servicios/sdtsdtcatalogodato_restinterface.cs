/*
 * Lets DataContract serialization read and write an SdtSDTCatalogoDato under the contract name
 * SDTCatalogoDato in the namespace PredictiveSetup. Every serialized property passes straight
 * through to the wrapped sdt, so the wrapper holds no copies and the wrapped object is its only
 * state. The fourteen DataMember entries carry Order 0 to 13 and mixed-case names such as
 * RFCReceptor and IdNominaCambio, which fix the member names and sequence on the wire
 * independently of the C# property names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTCatalogoDato", Namespace = "PredictiveSetup")]
   public class SdtSDTCatalogoDato_RESTInterface
   {
      /// <summary>
      /// Used when the caller creates an empty wrapper. It gets its own fresh context and an object
      /// whose strings are empty and whose numbers are zero.
      /// </summary>
      public SdtSDTCatalogoDato_RESTInterface( )
      {
         sdt = new SdtSDTCatalogoDato( new GxContext()) ;
      }

      /// <summary>
      /// Keeps the passed reference, so serializing this wrapper reads the caller's current values.
      /// If the argument is null, every property access throws a NullReferenceException.
      /// </summary>
      public SdtSDTCatalogoDato_RESTInterface( SdtSDTCatalogoDato psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// DataContractSerializer builds this object without calling either constructor. Without this
      /// callback, sdt would still be null when the first member setter runs.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTCatalogoDato( new GxContext()) ;
      }

      [DataMember( Name = "Mb_Epr_cod", Order = 0 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "CatalogoId", Order = 1 )]
      public long gxTpr_Catalogoid
      {
         get { return sdt.gxTpr_Catalogoid ; }
         set { sdt.gxTpr_Catalogoid = value; }
      }

      [DataMember( Name = "CatalogoNombre", Order = 2 )]
      public string gxTpr_Catalogonombre
      {
         get { return sdt.gxTpr_Catalogonombre ; }
         set { sdt.gxTpr_Catalogonombre = value; }
      }

      [DataMember( Name = "CatalogoCod", Order = 3 )]
      public string gxTpr_Catalogocod
      {
         get { return sdt.gxTpr_Catalogocod ; }
         set { sdt.gxTpr_Catalogocod = value; }
      }

      [DataMember( Name = "NivelId", Order = 4 )]
      public long gxTpr_Nivelid
      {
         get { return sdt.gxTpr_Nivelid ; }
         set { sdt.gxTpr_Nivelid = value; }
      }

      [DataMember( Name = "NivelNombre", Order = 5 )]
      public string gxTpr_Nivelnombre
      {
         get { return sdt.gxTpr_Nivelnombre ; }
         set { sdt.gxTpr_Nivelnombre = value; }
      }

      [DataMember( Name = "CantidadEmpleados", Order = 6 )]
      public long gxTpr_Cantidadempleados
      {
         get { return sdt.gxTpr_Cantidadempleados ; }
         set { sdt.gxTpr_Cantidadempleados = value; }
      }

      [DataMember( Name = "RazonSocial", Order = 7 )]
      public string gxTpr_Razonsocial
      {
         get { return sdt.gxTpr_Razonsocial ; }
         set { sdt.gxTpr_Razonsocial = value; }
      }

      [DataMember( Name = "Periodicidad", Order = 8 )]
      public string gxTpr_Periodicidad
      {
         get { return sdt.gxTpr_Periodicidad ; }
         set { sdt.gxTpr_Periodicidad = value; }
      }

      [DataMember( Name = "RFCReceptor", Order = 9 )]
      public string gxTpr_Rfcreceptor
      {
         get { return sdt.gxTpr_Rfcreceptor ; }
         set { sdt.gxTpr_Rfcreceptor = value; }
      }

      [DataMember( Name = "IdNomina", Order = 10 )]
      public string gxTpr_Idnomina
      {
         get { return sdt.gxTpr_Idnomina ; }
         set { sdt.gxTpr_Idnomina = value; }
      }

      [DataMember( Name = "IdNominaCambio", Order = 11 )]
      public string gxTpr_Idnominacambio
      {
         get { return sdt.gxTpr_Idnominacambio ; }
         set { sdt.gxTpr_Idnominacambio = value; }
      }

      [DataMember( Name = "PrimaVacacional", Order = 12 )]
      public string gxTpr_Primavacacional
      {
         get { return sdt.gxTpr_Primavacacional ; }
         set { sdt.gxTpr_Primavacacional = value; }
      }

      [DataMember( Name = "TablaVacaciones", Order = 13 )]
      public string gxTpr_Tablavacaciones
      {
         get { return sdt.gxTpr_Tablavacaciones ; }
         set { sdt.gxTpr_Tablavacaciones = value; }
      }

      /// <summary>
      /// It has no DataMember, so it is left out of the serialized data. It is the link between
      /// this contract and the plain object.
      /// </summary>
      public SdtSDTCatalogoDato sdt
      {
         get ;
         set ;
      }

   }

}
