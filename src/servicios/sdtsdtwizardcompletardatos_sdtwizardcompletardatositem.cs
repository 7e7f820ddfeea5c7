/*
 * Holds one item of the SDTWizardCompletarDatos list: a Grupoempresarial text and two int values,
 * Numempleado and Saldovacaciones. Each is a plain property over a protected field, with no
 * checks.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem
   {
      public SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem( IGxContext context )
      {
         // Only the text starts as an empty string. The two ints start at 0, so a stored 0 cannot
         // be told apart from a value never set.
         this.context = context;
         gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Grupoempresarial = "";
      }

      public string gxTpr_Grupoempresarial
      {
         get { return gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Grupoempresarial ; }
         set { gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Grupoempresarial = value; }
      }

      public int gxTpr_Numempleado
      {
         get { return gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Numempleado ; }
         set { gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Numempleado = value; }
      }

      /// <summary>
      /// Saldovacaciones is a whole-number int, so a fractional amount such as 7.5 must be rounded
      /// or truncated by the caller before it can be stored.
      /// </summary>
      public int gxTpr_Saldovacaciones
      {
         get { return gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Saldovacaciones ; }
         set { gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Saldovacaciones = value; }
      }

      protected IGxContext context ;
      protected string gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Grupoempresarial ;
      protected int gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Numempleado ;
      protected int gxTv_SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem_Saldovacaciones ;
   }

}
