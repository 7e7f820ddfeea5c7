/*
 * Publishes SdtSDTWizardCifrasControl through a data contract named SDTWizardCifrasControl in
 * namespace PredictiveSetup. Each of the fifteen DataMember properties reads and writes the
 * wrapped sdt. Serializing therefore reads the wrapped object's current values, and deserializing
 * writes into the object made by the OnDeserializing callback. Members go out in Order 0 through
 * 14, under Name strings that differ in case from the property names.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardCifrasControl", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardCifrasControl_RESTInterface
   {
      /// <summary>
      /// Gives the wrapper a fresh wrapped object with a new GxContext. A wrapper made this way
      /// starts with the empty strings and zero counts of a new SdtSDTWizardCifrasControl.
      /// </summary>
      public SdtSDTWizardCifrasControl_RESTInterface( )
      {
         sdt = new SdtSDTWizardCifrasControl( new GxContext()) ;
      }

      public SdtSDTWizardCifrasControl_RESTInterface( SdtSDTWizardCifrasControl psdt )
      {
         // Keeps the caller's instance, so values set through this wrapper show up in psdt, and
         // the reverse.
         sdt = psdt ;
      }

      /// <summary>
      /// Deserialization creates this class without calling either constructor, so this hook
      /// supplies the wrapped object. Otherwise the member setters below would dereference null.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardCifrasControl( new GxContext()) ;
      }

      [DataMember( Name = "WizardId", Order = 0 )]
      public long gxTpr_Wizardid
      {
         get { return sdt.gxTpr_Wizardid ; }
         set { sdt.gxTpr_Wizardid = value; }
      }

      /// <summary>
      /// The key on the wire is Mb_Epr_cod, with its mixed case, not the property name
      /// gxTpr_Mb_epr_cod.
      /// </summary>
      [DataMember( Name = "Mb_Epr_cod", Order = 1 )]
      public string gxTpr_Mb_epr_cod
      {
         get { return sdt.gxTpr_Mb_epr_cod ; }
         set { sdt.gxTpr_Mb_epr_cod = value; }
      }

      [DataMember( Name = "WizardEstado", Order = 2 )]
      public string gxTpr_Wizardestado
      {
         get { return sdt.gxTpr_Wizardestado ; }
         set { sdt.gxTpr_Wizardestado = value; }
      }

      [DataMember( Name = "TotalRazonesSociales", Order = 3 )]
      public short gxTpr_Totalrazonessociales
      {
         get { return sdt.gxTpr_Totalrazonessociales ; }
         set { sdt.gxTpr_Totalrazonessociales = value; }
      }

      [DataMember( Name = "TotalRegistrosPatronales", Order = 4 )]
      public short gxTpr_Totalregistrospatronales
      {
         get { return sdt.gxTpr_Totalregistrospatronales ; }
         set { sdt.gxTpr_Totalregistrospatronales = value; }
      }

      /// <summary>
      /// Order fixes where each member appears in the output, so renumbering these changes the
      /// element order clients receive.
      /// </summary>
      [DataMember( Name = "TotalSUA", Order = 5 )]
      public short gxTpr_Totalsua
      {
         get { return sdt.gxTpr_Totalsua ; }
         set { sdt.gxTpr_Totalsua = value; }
      }

      [DataMember( Name = "TotalEMA", Order = 6 )]
      public short gxTpr_Totalema
      {
         get { return sdt.gxTpr_Totalema ; }
         set { sdt.gxTpr_Totalema = value; }
      }

      [DataMember( Name = "TotalEBA", Order = 7 )]
      public short gxTpr_Totaleba
      {
         get { return sdt.gxTpr_Totaleba ; }
         set { sdt.gxTpr_Totaleba = value; }
      }

      [DataMember( Name = "TotalPuestos", Order = 8 )]
      public short gxTpr_Totalpuestos
      {
         get { return sdt.gxTpr_Totalpuestos ; }
         set { sdt.gxTpr_Totalpuestos = value; }
      }

      [DataMember( Name = "TotalDepartamentos", Order = 9 )]
      public short gxTpr_Totaldepartamentos
      {
         get { return sdt.gxTpr_Totaldepartamentos ; }
         set { sdt.gxTpr_Totaldepartamentos = value; }
      }

      [DataMember( Name = "TotalEmpleados", Order = 10 )]
      public short gxTpr_Totalempleados
      {
         get { return sdt.gxTpr_Totalempleados ; }
         set { sdt.gxTpr_Totalempleados = value; }
      }

      [DataMember( Name = "TotalEmpleadosSinDepto", Order = 11 )]
      public short gxTpr_Totalempleadossindepto
      {
         get { return sdt.gxTpr_Totalempleadossindepto ; }
         set { sdt.gxTpr_Totalempleadossindepto = value; }
      }

      [DataMember( Name = "TotalNominas", Order = 12 )]
      public short gxTpr_Totalnominas
      {
         get { return sdt.gxTpr_Totalnominas ; }
         set { sdt.gxTpr_Totalnominas = value; }
      }

      [DataMember( Name = "TotalDatosFiel", Order = 13 )]
      public short gxTpr_Totaldatosfiel
      {
         get { return sdt.gxTpr_Totaldatosfiel ; }
         set { sdt.gxTpr_Totaldatosfiel = value; }
      }

      [DataMember( Name = "TotalRazonesSocialesDescargadas", Order = 14 )]
      public short gxTpr_Totalrazonessocialesdescargadas
      {
         get { return sdt.gxTpr_Totalrazonessocialesdescargadas ; }
         set { sdt.gxTpr_Totalrazonessocialesdescargadas = value; }
      }

      /// <summary>
      /// Not a DataMember, so the wrapped object itself is not serialized as a member; only the
      /// forwarded values are.
      /// </summary>
      public SdtSDTWizardCifrasControl sdt
      {
         get ;
         set ;
      }

   }

}
