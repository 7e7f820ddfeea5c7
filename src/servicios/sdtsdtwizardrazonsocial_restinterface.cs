/*
 * Exposes SdtSDTWizardRazonSocial as the SDTWizardRazonSocial data contract in namespace
 * PredictiveSetup. Its twenty DataMember properties, at Order 0 through 19, each read or write the
 * matching property of the wrapped sdt. The wire names and their sequence are fixed here, while
 * the values live only in the inner object. A wrapper is made either around an existing instance
 * or with a fresh inner object and a new GxContext.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardRazonSocial", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardRazonSocial_RESTInterface
   {
      /// <summary>
      /// Used to build a payload from scratch. The inner record starts with empty strings, zero
      /// ids, a zero Estatuscod and false flags.
      /// </summary>
      public SdtSDTWizardRazonSocial_RESTInterface( )
      {
         sdt = new SdtSDTWizardRazonSocial( new GxContext()) ;
      }

      /// <summary>
      /// Keeps the caller's instance, so later setters on this wrapper change that same object, and
      /// a null psdt makes every later property access throw.
      /// </summary>
      public SdtSDTWizardRazonSocial_RESTInterface( SdtSDTWizardRazonSocial psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// The serializer builds the wrapper without calling a constructor, so sdt would still be
      /// null when the first member is set. Creating the inner record here prevents a
      /// NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardRazonSocial( new GxContext()) ;
      }

      [DataMember( Name = "WizardId", Order = 0 )]
      public long gxTpr_Wizardid
      {
         get { return sdt.gxTpr_Wizardid ; }
         set { sdt.gxTpr_Wizardid = value; }
      }

      [DataMember( Name = "WizardRazonSocialId", Order = 1 )]
      public long gxTpr_Wizardrazonsocialid
      {
         get { return sdt.gxTpr_Wizardrazonsocialid ; }
         set { sdt.gxTpr_Wizardrazonsocialid = value; }
      }

      /// <summary>
      /// The wire name RazonSocialID differs in casing from WizardRazonSocialId at Order 1, and the
      /// two ids are separate members.
      /// </summary>
      [DataMember( Name = "RazonSocialID", Order = 2 )]
      public long gxTpr_Razonsocialid
      {
         get { return sdt.gxTpr_Razonsocialid ; }
         set { sdt.gxTpr_Razonsocialid = value; }
      }

      [DataMember( Name = "RazonSocialRFC", Order = 3 )]
      public string gxTpr_Razonsocialrfc
      {
         get { return sdt.gxTpr_Razonsocialrfc ; }
         set { sdt.gxTpr_Razonsocialrfc = value; }
      }

      [DataMember( Name = "RazonSocialNombre", Order = 4 )]
      public string gxTpr_Razonsocialnombre
      {
         get { return sdt.gxTpr_Razonsocialnombre ; }
         set { sdt.gxTpr_Razonsocialnombre = value; }
      }

      /// <summary>
      /// Wire names such as WizardRazonSocialPASS keep their exact casing, so renaming one changes
      /// the contract that clients see.
      /// </summary>
      [DataMember( Name = "WizardRazonSocialPASS", Order = 5 )]
      public string gxTpr_Wizardrazonsocialpass
      {
         get { return sdt.gxTpr_Wizardrazonsocialpass ; }
         set { sdt.gxTpr_Wizardrazonsocialpass = value; }
      }

      [DataMember( Name = "WizardRazonSocialStatus", Order = 6 )]
      public string gxTpr_Wizardrazonsocialstatus
      {
         get { return sdt.gxTpr_Wizardrazonsocialstatus ; }
         set { sdt.gxTpr_Wizardrazonsocialstatus = value; }
      }

      [DataMember( Name = "WizardRazonSocialFIEL", Order = 7 )]
      public bool gxTpr_Wizardrazonsocialfiel
      {
         get { return sdt.gxTpr_Wizardrazonsocialfiel ; }
         set { sdt.gxTpr_Wizardrazonsocialfiel = value; }
      }

      [DataMember( Name = "WizardRazonSocialObs", Order = 8 )]
      public string gxTpr_Wizardrazonsocialobs
      {
         get { return sdt.gxTpr_Wizardrazonsocialobs ; }
         set { sdt.gxTpr_Wizardrazonsocialobs = value; }
      }

      [DataMember( Name = "WizardRazonSocialDireccion", Order = 9 )]
      public string gxTpr_Wizardrazonsocialdireccion
      {
         get { return sdt.gxTpr_Wizardrazonsocialdireccion ; }
         set { sdt.gxTpr_Wizardrazonsocialdireccion = value; }
      }

      [DataMember( Name = "WizardRazonSocialRegimenSat", Order = 10 )]
      public string gxTpr_Wizardrazonsocialregimensat
      {
         get { return sdt.gxTpr_Wizardrazonsocialregimensat ; }
         set { sdt.gxTpr_Wizardrazonsocialregimensat = value; }
      }

      [DataMember( Name = "WizardRazonSocialTipoPersona", Order = 11 )]
      public string gxTpr_Wizardrazonsocialtipopersona
      {
         get { return sdt.gxTpr_Wizardrazonsocialtipopersona ; }
         set { sdt.gxTpr_Wizardrazonsocialtipopersona = value; }
      }

      [DataMember( Name = "WizardRazonSocialPais", Order = 12 )]
      public string gxTpr_Wizardrazonsocialpais
      {
         get { return sdt.gxTpr_Wizardrazonsocialpais ; }
         set { sdt.gxTpr_Wizardrazonsocialpais = value; }
      }

      [DataMember( Name = "WizardRazonSocialCerRuta", Order = 13 )]
      public string gxTpr_Wizardrazonsocialcerruta
      {
         get { return sdt.gxTpr_Wizardrazonsocialcerruta ; }
         set { sdt.gxTpr_Wizardrazonsocialcerruta = value; }
      }

      [DataMember( Name = "WizardRazonSocialKeyRuta", Order = 14 )]
      public string gxTpr_Wizardrazonsocialkeyruta
      {
         get { return sdt.gxTpr_Wizardrazonsocialkeyruta ; }
         set { sdt.gxTpr_Wizardrazonsocialkeyruta = value; }
      }

      /// <summary>
      /// Mb_Epr_cod keeps this mixed casing on the wire, matching the member of the same name in
      /// the SDTWizardProgreso contract.
      /// </summary>
      [DataMember( Name = "Mb_Epr_cod", Order = 15 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "GrupoEmpresarialNombre", Order = 16 )]
      public string gxTpr_Grupoempresarialnombre
      {
         get { return sdt.gxTpr_Grupoempresarialnombre ; }
         set { sdt.gxTpr_Grupoempresarialnombre = value; }
      }

      /// <summary>
      /// EstatusCod travels as a short. Orders 17 and 18 keep it next to EstatusDesc, and neither
      /// value is derived from the other.
      /// </summary>
      [DataMember( Name = "EstatusCod", Order = 17 )]
      public short gxTpr_Estatuscod
      {
         get { return sdt.gxTpr_Estatuscod ; }
         set { sdt.gxTpr_Estatuscod = value; }
      }

      [DataMember( Name = "EstatusDesc", Order = 18 )]
      public string gxTpr_Estatusdesc
      {
         get { return sdt.gxTpr_Estatusdesc ; }
         set { sdt.gxTpr_Estatusdesc = value; }
      }

      /// <summary>
      /// This is the last member, at Order 19. A member added after it needs a higher Order so that
      /// the existing positions stay the same.
      /// </summary>
      [DataMember( Name = "TieneDatosInicializados", Order = 19 )]
      public bool gxTpr_Tienedatosinicializados
      {
         get { return sdt.gxTpr_Tienedatosinicializados ; }
         set { sdt.gxTpr_Tienedatosinicializados = value; }
      }

      /// <summary>
      /// Not a DataMember, so it is never serialized. It gives code access to the inner record
      /// after deserialization.
      /// </summary>
      public SdtSDTWizardRazonSocial sdt
      {
         get ;
         set ;
      }

   }

}
