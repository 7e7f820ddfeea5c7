/*
 * Keeps one SDT_WDespliInfoGrupoPago item as a pair: a long wizardgrupopagoid and a string
 * wizardgrupopagodesc. The constructor stores the context and sets the description to an empty
 * string. The two gxTpr_ properties read and write their gxTv_ fields directly.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem
   {
      public SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem_Sdt_wdespliinfogrupopago_wizardgrupopagodesc = "";
      }

      /// <summary>
      /// Reads 0 until set; the setter accepts any long value without validation.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfogrupopago_wizardgrupopagoid
      {
         get { return gxTv_SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem_Sdt_wdespliinfogrupopago_wizardgrupopagoid ; }
         set { gxTv_SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem_Sdt_wdespliinfogrupopago_wizardgrupopagoid = value; }
      }

      /// <summary>
      /// Reads as an empty string on a new item. Assigning null is accepted and then returned as
      /// null.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfogrupopago_wizardgrupopagodesc
      {
         get { return gxTv_SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem_Sdt_wdespliinfogrupopago_wizardgrupopagodesc ; }
         set { gxTv_SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem_Sdt_wdespliinfogrupopago_wizardgrupopagodesc = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem_Sdt_wdespliinfogrupopago_wizardgrupopagoid ;
      protected string gxTv_SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem_Sdt_wdespliinfogrupopago_wizardgrupopagodesc ;
   }

}
