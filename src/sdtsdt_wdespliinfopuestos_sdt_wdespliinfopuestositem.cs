/*
 * Holds one item of SDT_WDespliInfoPuestos data: a long wizardid and three strings,
 * wizardniveldesc, wizardpuestocodigo and wizardpuestonombre. Each gxTpr_ property reads and
 * writes its own protected gxTv_ field directly, with no checks or conversion, so a value that is
 * set is read back unchanged. The constructor keeps the caller's IGxContext in a field and
 * prepares the strings so a new item is usable at once.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem
   {
      /// <summary>
      /// Sets the three strings to empty, so their getters return "" rather than null on a fresh
      /// item. The wizard id keeps the long default of 0 until it is set.
      /// </summary>
      public SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardniveldesc = "";
         gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestocodigo = "";
         gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestonombre = "";
      }

      /// <summary>
      /// Plain get/set over the id field. Any long is accepted, including 0 and negative values,
      /// because nothing here validates it.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfopuestos_wizardid
      {
         get { return gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardid ; }
         set { gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardid = value; }
      }

      public string gxTpr_Sdt_wdespliinfopuestos_wizardniveldesc
      {
         get { return gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardniveldesc ; }
         set { gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardniveldesc = value; }
      }

      public string gxTpr_Sdt_wdespliinfopuestos_wizardpuestocodigo
      {
         get { return gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestocodigo ; }
         set { gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestocodigo = value; }
      }

      public string gxTpr_Sdt_wdespliinfopuestos_wizardpuestonombre
      {
         get { return gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestonombre ; }
         set { gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestonombre = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardid ;
      protected string gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardniveldesc ;
      protected string gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestocodigo ;
      protected string gxTv_SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem_Sdt_wdespliinfopuestos_wizardpuestonombre ;
   }

}
