/*
 * Maps SdtSDTWizardDatosGenerales onto the data contract SDTWizardDatosGenerales in
 * PredictiveSetup. Its seven DataMember properties, Order 0 through 6, read and write the wrapped
 * sdt. The wrapper itself stores nothing but that reference.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardDatosGenerales", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardDatosGenerales_RESTInterface
   {
      /// <summary>
      /// Makes a fresh wrapped object with a new GxContext, which starts with empty texts and zero
      /// numbers.
      /// </summary>
      public SdtSDTWizardDatosGenerales_RESTInterface( )
      {
         sdt = new SdtSDTWizardDatosGenerales( new GxContext()) ;
      }

      public SdtSDTWizardDatosGenerales_RESTInterface( SdtSDTWizardDatosGenerales psdt )
      {
         sdt = psdt ;
      }

      /// <summary>
      /// Deserialization bypasses both constructors, so this callback is what makes sdt non-null
      /// before WizardId and the other members are set.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardDatosGenerales( new GxContext()) ;
      }

      [DataMember( Name = "WizardId", Order = 0 )]
      public long gxTpr_Wizardid
      {
         get { return sdt.gxTpr_Wizardid ; }
         set { sdt.gxTpr_Wizardid = value; }
      }

      [DataMember( Name = "WizardCliente", Order = 1 )]
      public string gxTpr_Wizardcliente
      {
         get { return sdt.gxTpr_Wizardcliente ; }
         set { sdt.gxTpr_Wizardcliente = value; }
      }

      /// <summary>
      /// Sent as WizardCantidadEmpleados. It carries the short from the wrapped object, so the same
      /// 32767 ceiling applies on both sides.
      /// </summary>
      [DataMember( Name = "WizardCantidadEmpleados", Order = 2 )]
      public short gxTpr_Wizardcantidadempleados
      {
         get { return sdt.gxTpr_Wizardcantidadempleados ; }
         set { sdt.gxTpr_Wizardcantidadempleados = value; }
      }

      [DataMember( Name = "WizardLiderNombre", Order = 3 )]
      public string gxTpr_Wizardlidernombre
      {
         get { return sdt.gxTpr_Wizardlidernombre ; }
         set { sdt.gxTpr_Wizardlidernombre = value; }
      }

      [DataMember( Name = "WizardLiderEmail", Order = 4 )]
      public string gxTpr_Wizardlideremail
      {
         get { return sdt.gxTpr_Wizardlideremail ; }
         set { sdt.gxTpr_Wizardlideremail = value; }
      }

      [DataMember( Name = "WizardCodigoAlta", Order = 5 )]
      public string gxTpr_Wizardcodigoalta
      {
         get { return sdt.gxTpr_Wizardcodigoalta ; }
         set { sdt.gxTpr_Wizardcodigoalta = value; }
      }

      [DataMember( Name = "WizardSuites", Order = 6 )]
      public string gxTpr_Wizardsuites
      {
         get { return sdt.gxTpr_Wizardsuites ; }
         set { sdt.gxTpr_Wizardsuites = value; }
      }

      /// <summary>
      /// Has no DataMember attribute, so the data contract leaves it out and only the seven
      /// forwarded values are written.
      /// </summary>
      public SdtSDTWizardDatosGenerales sdt
      {
         get ;
         set ;
      }

   }

}
