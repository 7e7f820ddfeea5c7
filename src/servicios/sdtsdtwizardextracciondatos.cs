/*
 * Holds the counts from one data-extraction step of a wizard run: a long wizard id, three
 * Razonsocial counts and six Registropatronal counts. Each is a plain get and set over its own
 * protected field. Nothing here compares the loaded counts with the totals they sit next to, or
 * derives any count from another.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardExtraccionDatos
   {
      public SdtSDTWizardExtraccionDatos( IGxContext context )
      {
         // There are no text fields to initialize, so a new object reads 0 for every member.
         this.context = context;
      }

      public long gxTpr_Wizardid
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Wizardid ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Wizardid = value; }
      }

      /// <summary>
      /// All nine counts are shorts, so each must stay within -32768 to 32767. A caller assigning
      /// an int such as 32768 needs a cast, and an unchecked cast turns it into -32768.
      /// </summary>
      public short gxTpr_Razonsocialtotalingresadas
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotalingresadas ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotalingresadas = value; }
      }

      public short gxTpr_Razonsocialtotalfiel
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotalfiel ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotalfiel = value; }
      }

      /// <summary>
      /// Razonsocialtotaldescargadas is stored apart from Razonsocialtotalfiel and
      /// Razonsocialtotalingresadas; none of the three is derived from another.
      /// </summary>
      public short gxTpr_Razonsocialtotaldescargadas
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotaldescargadas ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotaldescargadas = value; }
      }

      /// <summary>
      /// The SUA, EMA and EBA totals each have a matching cargada count below. The pairs are
      /// separate fields, so a loaded count can be set above its total without any error.
      /// </summary>
      public short gxTpr_Registropatronaltotalsua
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalsua ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalsua = value; }
      }

      public short gxTpr_Registropatronaltotalema
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalema ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalema = value; }
      }

      public short gxTpr_Registropatronaltotaleba
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotaleba ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotaleba = value; }
      }

      public short gxTpr_Registropatronaltotalsuacargada
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalsuacargada ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalsuacargada = value; }
      }

      public short gxTpr_Registropatronaltotalemacargada
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalemacargada ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalemacargada = value; }
      }

      public short gxTpr_Registropatronaltotalebacargada
      {
         get { return gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalebacargada ; }
         set { gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalebacargada = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTWizardExtraccionDatos_Wizardid ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotalingresadas ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotalfiel ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Razonsocialtotaldescargadas ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalsua ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalema ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotaleba ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalsuacargada ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalemacargada ;
      protected short gxTv_SdtSDTWizardExtraccionDatos_Registropatronaltotalebacargada ;
   }

}
