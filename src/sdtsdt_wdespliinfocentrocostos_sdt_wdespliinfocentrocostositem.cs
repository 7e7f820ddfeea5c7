/*
 * Keeps one SDT_WDespliInfoCentroCostos item as a mutable record made of a long wizardid and three
 * strings: wizardniveldesc, wizardcentrocostocodigo and wizardcentrocostonombre. The constructor
 * stores the context it receives and sets the three strings to empty. After that, each gxTpr_
 * property reads or writes its own gxTv_ field directly, with no checks, trimming or conversion.
 * Members share no state beyond their own fields, so no call order is needed after construction.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem
   {
      /// <summary>
      /// The context is required by the signature and only stored. A fresh item reads as wizardid 0
      /// and three empty strings, not null.
      /// </summary>
      public SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardniveldesc = "";
         gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostocodigo = "";
         gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostonombre = "";
      }

      /// <summary>
      /// Plain pass-through: any long, including 0 or a negative value, is stored and returned
      /// unchanged.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfocentrocostos_wizardid
      {
         get { return gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardid ; }
         set { gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardid = value; }
      }

      public string gxTpr_Sdt_wdespliinfocentrocostos_wizardniveldesc
      {
         get { return gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardniveldesc ; }
         set { gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardniveldesc = value; }
      }

      /// <summary>
      /// The setter does not reject null, so assigning null makes the getter return null instead of
      /// the empty string the constructor set.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfocentrocostos_wizardcentrocostocodigo
      {
         get { return gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostocodigo ; }
         set { gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostocodigo = value; }
      }

      public string gxTpr_Sdt_wdespliinfocentrocostos_wizardcentrocostonombre
      {
         get { return gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostonombre ; }
         set { gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostonombre = value; }
      }

      /// <summary>
      /// Protected, so a derived class can reach the context and the gxTv_ fields behind the
      /// properties without going through the accessors.
      /// </summary>
      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardid ;
      protected string gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardniveldesc ;
      protected string gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostocodigo ;
      protected string gxTv_SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem_Sdt_wdespliinfocentrocostos_wizardcentrocostonombre ;
   }

}
