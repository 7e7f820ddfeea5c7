/*
 * Keeps one SDT_WDespliInfoDepto item: three longs (wizardid, wizarddepid, wizardnivelid) and
 * three strings (wizarddepnombre, wizardniveldesc, wizarddepcod). The constructor stores the
 * context and empties the strings. Every gxTpr_ property is a direct get/set over its gxTv_ field,
 * so the object has no derived values and no invariant tying one field to another. A caller can
 * set the fields in any order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem
   {
      /// <summary>
      /// Only the string fields are initialized here. The three long fields start at 0 by C#
      /// default, so an untouched item reports 0 for each id.
      /// </summary>
      public SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepnombre = "";
         gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardniveldesc = "";
         gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepcod = "";
      }

      /// <summary>
      /// wizardid and wizarddepid are separate fields, so setting one leaves the other as it was.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfodepto_wizardid
      {
         get { return gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardid ; }
         set { gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardid = value; }
      }

      public long gxTpr_Sdt_wdespliinfodepto_wizarddepid
      {
         get { return gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepid ; }
         set { gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepid = value; }
      }

      public string gxTpr_Sdt_wdespliinfodepto_wizarddepnombre
      {
         get { return gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepnombre ; }
         set { gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepnombre = value; }
      }

      /// <summary>
      /// No check links wizardnivelid to wizardniveldesc, and either can be changed without the
      /// other.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfodepto_wizardnivelid
      {
         get { return gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardnivelid ; }
         set { gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardnivelid = value; }
      }

      public string gxTpr_Sdt_wdespliinfodepto_wizardniveldesc
      {
         get { return gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardniveldesc ; }
         set { gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardniveldesc = value; }
      }

      /// <summary>
      /// Stores exactly what it is given, including null. The empty default applies only until the
      /// first assignment.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfodepto_wizarddepcod
      {
         get { return gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepcod ; }
         set { gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepcod = value; }
      }

      /// <summary>
      /// Protected, so a derived class can read or replace the context and the gxTv_ fields that
      /// back the properties.
      /// </summary>
      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardid ;
      protected long gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepid ;
      protected string gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepnombre ;
      protected long gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardnivelid ;
      protected string gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizardniveldesc ;
      protected string gxTv_SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem_Sdt_wdespliinfodepto_wizarddepcod ;
   }

}
