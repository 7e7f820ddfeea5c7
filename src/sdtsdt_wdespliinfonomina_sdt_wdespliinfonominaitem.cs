/*
 * Keeps one SDT_WDespliInfoNomina item with nine values. Longs hold wizardid, wizardnominaid,
 * razonsocialid and periodicidadpagoid. Strings hold wizardnominacod, wizardnominadesc,
 * razonsocialnombre and wizardnominaperiodicidad, and one bool holds wizardnominasindicalizado.
 * The constructor stores the context and sets the four strings to empty, and each gxTpr_ property
 * is a direct get/set over its gxTv_ field. Paired values such as razonsocialid and
 * razonsocialnombre are stored separately and nothing here keeps them consistent, so a caller that
 * changes one must change the other itself.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem
   {
      /// <summary>
      /// A new item reads as 0 for each of the four longs, false for the bool and empty text for
      /// the four strings.
      /// </summary>
      public SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominacod = "";
         gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominadesc = "";
         gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_razonsocialnombre = "";
         gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominaperiodicidad = "";
      }

      /// <summary>
      /// The setter stores the value unchanged, with no range check on the long.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfonomina_wizardid
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardid ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardid = value; }
      }

      /// <summary>
      /// wizardnominaid is independent of wizardid; both start at 0.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfonomina_wizardnominaid
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominaid ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominaid = value; }
      }

      /// <summary>
      /// Accepts null or any string; the empty default from the constructor is only a starting
      /// value.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfonomina_wizardnominacod
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominacod ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominacod = value; }
      }

      public string gxTpr_Sdt_wdespliinfonomina_wizardnominadesc
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominadesc ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominadesc = value; }
      }

      /// <summary>
      /// Stored apart from razonsocialnombre, so assigning a new id leaves the old name in place.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfonomina_razonsocialid
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_razonsocialid ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_razonsocialid = value; }
      }

      public string gxTpr_Sdt_wdespliinfonomina_razonsocialnombre
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_razonsocialnombre ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_razonsocialnombre = value; }
      }

      /// <summary>
      /// wizardnominaperiodicidad is free text, held separately from the long periodicidadpagoid,
      /// and neither is derived from the other.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfonomina_wizardnominaperiodicidad
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominaperiodicidad ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominaperiodicidad = value; }
      }

      public long gxTpr_Sdt_wdespliinfonomina_periodicidadpagoid
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_periodicidadpagoid ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_periodicidadpagoid = value; }
      }

      /// <summary>
      /// A plain bool that the constructor does not assign, so it is false until set.
      /// </summary>
      public bool gxTpr_Sdt_wdespliinfonomina_wizardnominasindicalizado
      {
         get { return gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominasindicalizado ; }
         set { gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominasindicalizado = value; }
      }

      /// <summary>
      /// Protected storage behind the properties. A derived class writing these fields skips the
      /// accessors, which do no extra work in any case.
      /// </summary>
      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardid ;
      protected long gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominaid ;
      protected string gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominacod ;
      protected string gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominadesc ;
      protected long gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_razonsocialid ;
      protected string gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_razonsocialnombre ;
      protected string gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominaperiodicidad ;
      protected long gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_periodicidadpagoid ;
      protected bool gxTv_SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem_Sdt_wdespliinfonomina_wizardnominasindicalizado ;
   }

}
