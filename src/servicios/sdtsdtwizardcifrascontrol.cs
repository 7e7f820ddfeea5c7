/*
 * Holds the control counts for one wizard run: a long wizard id, a Mb_epr_cod text, a Wizardestado
 * text and twelve short count values. Each property is a direct get and set over its own protected
 * field. Nothing here adds, compares or checks the counts against each other. The values reach
 * clients through SdtSDTWizardCifrasControl_RESTInterface, which forwards to these properties one
 * for one.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardCifrasControl
   {
      public SdtSDTWizardCifrasControl( IGxContext context )
      {
         // The two texts start empty rather than null. The id and every count start at 0.
         this.context = context;
         gxTv_SdtSDTWizardCifrasControl_Mb_epr_cod = "";
         gxTv_SdtSDTWizardCifrasControl_Wizardestado = "";
      }

      public long gxTpr_Wizardid
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Wizardid ; }
         set { gxTv_SdtSDTWizardCifrasControl_Wizardid = value; }
      }

      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Mb_epr_cod ; }
         set { gxTv_SdtSDTWizardCifrasControl_Mb_epr_cod = value; }
      }

      public string gxTpr_Wizardestado
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Wizardestado ; }
         set { gxTv_SdtSDTWizardCifrasControl_Wizardestado = value; }
      }

      /// <summary>
      /// Every count here is a 16-bit short, limited to -32768 through 32767. A caller holding an
      /// int count such as 40000 must cast it, and an unchecked cast wraps it to -25536 (40000 -
      /// 65536).
      /// </summary>
      public short gxTpr_Totalrazonessociales
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalrazonessociales ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalrazonessociales = value; }
      }

      public short gxTpr_Totalregistrospatronales
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalregistrospatronales ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalregistrospatronales = value; }
      }

      public short gxTpr_Totalsua
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalsua ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalsua = value; }
      }

      public short gxTpr_Totalema
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalema ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalema = value; }
      }

      public short gxTpr_Totaleba
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totaleba ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totaleba = value; }
      }

      public short gxTpr_Totalpuestos
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalpuestos ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalpuestos = value; }
      }

      public short gxTpr_Totaldepartamentos
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totaldepartamentos ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totaldepartamentos = value; }
      }

      /// <summary>
      /// Totalempleados and Totalempleadossindepto are stored independently. The class does not
      /// keep the second at or below the first.
      /// </summary>
      public short gxTpr_Totalempleados
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalempleados ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalempleados = value; }
      }

      public short gxTpr_Totalempleadossindepto
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalempleadossindepto ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalempleadossindepto = value; }
      }

      public short gxTpr_Totalnominas
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalnominas ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalnominas = value; }
      }

      public short gxTpr_Totaldatosfiel
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totaldatosfiel ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totaldatosfiel = value; }
      }

      /// <summary>
      /// Totalrazonessocialesdescargadas sits beside Totalrazonessociales with no rule tying the
      /// two. Any relation between them is left to the code that fills them.
      /// </summary>
      public short gxTpr_Totalrazonessocialesdescargadas
      {
         get { return gxTv_SdtSDTWizardCifrasControl_Totalrazonessocialesdescargadas ; }
         set { gxTv_SdtSDTWizardCifrasControl_Totalrazonessocialesdescargadas = value; }
      }

      protected IGxContext context ;
      /// <summary>
      /// Wizardid is a long, wider than the short counts, so ids above 32767 fit here without a
      /// cast.
      /// </summary>
      protected long gxTv_SdtSDTWizardCifrasControl_Wizardid ;
      protected string gxTv_SdtSDTWizardCifrasControl_Mb_epr_cod ;
      protected string gxTv_SdtSDTWizardCifrasControl_Wizardestado ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalrazonessociales ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalregistrospatronales ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalsua ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalema ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totaleba ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalpuestos ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totaldepartamentos ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalempleados ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalempleadossindepto ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalnominas ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totaldatosfiel ;
      protected short gxTv_SdtSDTWizardCifrasControl_Totalrazonessocialesdescargadas ;
   }

}
