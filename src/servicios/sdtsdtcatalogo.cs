/*
 * Holds a long identifier and a name string, each behind a plain get/set property with no checks.
 * The constructor starts the name as empty text, and the identifier starts at its default of 0.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTCatalogo
   {
      public SdtSDTCatalogo( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTCatalogo_Catalogonombre = "";
      }

      public long gxTpr_Catalogoid
      {
         get { return gxTv_SdtSDTCatalogo_Catalogoid ; }
         set { gxTv_SdtSDTCatalogo_Catalogoid = value; }
      }

      public string gxTpr_Catalogonombre
      {
         get { return gxTv_SdtSDTCatalogo_Catalogonombre ; }
         set { gxTv_SdtSDTCatalogo_Catalogonombre = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTCatalogo_Catalogoid ;
      protected string gxTv_SdtSDTCatalogo_Catalogonombre ;
   }

}
