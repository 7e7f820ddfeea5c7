/*
 * Holds one sub-catalog entry as an id text and a name text. Each is read and written through a
 * property over a protected field, with no checks.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTSubCatalogo
   {
      public SdtSDTSubCatalogo( IGxContext context )
      {
         // Both texts start as empty strings, so a fresh object never returns null for either
         // property.
         this.context = context;
         gxTv_SdtSDTSubCatalogo_Subcatalogoid = "";
         gxTv_SdtSDTSubCatalogo_Subcatalogonombre = "";
      }

      public string gxTpr_Subcatalogoid
      {
         get { return gxTv_SdtSDTSubCatalogo_Subcatalogoid ; }
         set { gxTv_SdtSDTSubCatalogo_Subcatalogoid = value; }
      }

      public string gxTpr_Subcatalogonombre
      {
         get { return gxTv_SdtSDTSubCatalogo_Subcatalogonombre ; }
         set { gxTv_SdtSDTSubCatalogo_Subcatalogonombre = value; }
      }

      protected IGxContext context ;
      protected string gxTv_SdtSDTSubCatalogo_Subcatalogoid ;
      protected string gxTv_SdtSDTSubCatalogo_Subcatalogonombre ;
   }

}
