/*
 * Keeps one SDT_WDespliInfoLugar item: three longs (wizardid, wizardlugarid, wizardnivelid) and
 * five strings (wizardlugarnombre, wizardlugarcodigo, wizardniveldesc, wizardlugarregpatronal,
 * wizardlugarrfcemisor). The constructor stores the context and sets all five strings to empty.
 * Each gxTpr_ property passes straight through to one gxTv_ field, without validation or
 * formatting. Members share no state beyond their own fields, so they can be filled in any order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem
   {
      /// <summary>
      /// All five string fields start empty rather than null, so callers can read any text property
      /// of a new item without a null check. The longs start at 0.
      /// </summary>
      public SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarnombre = "";
         gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarcodigo = "";
         gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardniveldesc = "";
         gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarregpatronal = "";
         gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarrfcemisor = "";
      }

      /// <summary>
      /// wizardid and wizardlugarid are independent fields, and nothing here keeps them equal or
      /// related.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfolugar_wizardid
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardid ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardid = value; }
      }

      public long gxTpr_Sdt_wdespliinfolugar_wizardlugarid
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarid ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarid = value; }
      }

      /// <summary>
      /// The name is stored as given, with no trimming or length limit applied here.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfolugar_wizardlugarnombre
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarnombre ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarnombre = value; }
      }

      /// <summary>
      /// Code and name are kept in separate fields, so updating wizardlugarcodigo does not change
      /// wizardlugarnombre.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfolugar_wizardlugarcodigo
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarcodigo ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarcodigo = value; }
      }

      /// <summary>
      /// Like the other longs, this reads 0 until assigned, and no lookup ties it to
      /// wizardniveldesc.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfolugar_wizardnivelid
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardnivelid ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardnivelid = value; }
      }

      public string gxTpr_Sdt_wdespliinfolugar_wizardniveldesc
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardniveldesc ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardniveldesc = value; }
      }

      /// <summary>
      /// Any string is accepted, including null; the format of the value is not checked here.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfolugar_wizardlugarregpatronal
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarregpatronal ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarregpatronal = value; }
      }

      /// <summary>
      /// Same plain accessor shape as the other strings: the empty default lasts only until the
      /// first set.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfolugar_wizardlugarrfcemisor
      {
         get { return gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarrfcemisor ; }
         set { gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarrfcemisor = value; }
      }

      /// <summary>
      /// The fields are protected, so subclasses can bypass the properties and write them directly.
      /// </summary>
      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardid ;
      protected long gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarid ;
      protected string gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarnombre ;
      protected string gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarcodigo ;
      protected long gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardnivelid ;
      protected string gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardniveldesc ;
      protected string gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarregpatronal ;
      protected string gxTv_SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem_Sdt_wdespliinfolugar_wizardlugarrfcemisor ;
   }

}
