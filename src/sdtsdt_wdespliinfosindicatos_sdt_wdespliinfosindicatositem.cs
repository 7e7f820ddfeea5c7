/*
 * Holds one item of SDT_WDespliInfoSindicatos data: wizardid and wizardsindicatoid as longs,
 * wizardsindicatocod as a short and wizardsindicatodesc as a string. Each gxTpr_ property is a
 * direct get/set over its protected gxTv_ field, with no validation, so values pass through
 * unchanged.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem
   {
      /// <summary>
      /// Only the description string needs setting here, so that it is never null on a new item.
      /// The two longs and the short start at 0 by default.
      /// </summary>
      public SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatodesc = "";
      }

      public long gxTpr_Sdt_wdespliinfosindicatos_wizardid
      {
         get { return gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardid ; }
         set { gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardid = value; }
      }

      public long gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatoid
      {
         get { return gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatoid ; }
         set { gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatoid = value; }
      }

      /// <summary>
      /// Stored as a short, so it only holds values from -32768 to 32767. A caller assigning from a
      /// wider type must cast, and an unchecked cast wraps: for example, 40000 becomes -25536.
      /// </summary>
      public short gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatocod
      {
         get { return gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatocod ; }
         set { gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatocod = value; }
      }

      public string gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatodesc
      {
         get { return gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatodesc ; }
         set { gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatodesc = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardid ;
      protected long gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatoid ;
      protected short gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatocod ;
      protected string gxTv_SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem_Sdt_wdespliinfosindicatos_wizardsindicatodesc ;
   }

}
