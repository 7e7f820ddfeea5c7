/*
 * Serializes SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem under the contract name
 * SDTWizardCompletarDatosItem in PredictiveSetup. GrupoEmpresarial, NumEmpleado and
 * SaldoVacaciones go out at Order 0, 1 and 2, each forwarded to the wrapped sdt.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   [DataContract(Name = @"SDTWizardCompletarDatosItem", Namespace = "PredictiveSetup")]
   public class SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface
   {
      public SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface( )
      {
         sdt = new SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem( new GxContext()) ;
      }

      public SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_RESTInterface( SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem psdt )
      {
         // Shares the given item rather than copying it. A null argument makes every forwarded
         // member throw on access.
         sdt = psdt ;
      }

      /// <summary>
      /// The serializer creates the wrapper without a constructor, so this hook fills sdt before
      /// the three setters run.
      /// </summary>
      [OnDeserializing]
      void OnDeserializing( StreamingContext ctx )
      {
         sdt = new SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem( new GxContext()) ;
      }

      [DataMember( Name = "GrupoEmpresarial", Order = 0 )]
      public string gxTpr_Grupoempresarial
      {
         get { return sdt.gxTpr_Grupoempresarial ; }
         set { sdt.gxTpr_Grupoempresarial = value; }
      }

      [DataMember( Name = "NumEmpleado", Order = 1 )]
      public int gxTpr_Numempleado
      {
         get { return sdt.gxTpr_Numempleado ; }
         set { sdt.gxTpr_Numempleado = value; }
      }

      [DataMember( Name = "SaldoVacaciones", Order = 2 )]
      public int gxTpr_Saldovacaciones
      {
         get { return sdt.gxTpr_Saldovacaciones ; }
         set { sdt.gxTpr_Saldovacaciones = value; }
      }

      /// <summary>
      /// Public and settable, so replacing it redirects all three members to the new item.
      /// </summary>
      public SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem sdt
      {
         get ;
         set ;
      }

   }

}
