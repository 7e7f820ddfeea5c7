/*
 * Carries a caller's session between procedures: a short user id, the company code Mb_epr_cod and
 * the session token, each behind a plain get/set property. The constructor sets both strings to
 * empty so they are never null before being set, and the user id starts at 0.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.seguridad {
   public class SdtSDTSesion
   {
      public SdtSDTSesion( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTSesion_Mb_epr_cod = "";
         gxTv_SdtSDTSesion_Sesiontoken = "";
      }

      public short gxTpr_Usuarioid
      {
         get { return gxTv_SdtSDTSesion_Usuarioid ; }
         set { gxTv_SdtSDTSesion_Usuarioid = value; }
      }

      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtSDTSesion_Mb_epr_cod ; }
         set { gxTv_SdtSDTSesion_Mb_epr_cod = value; }
      }

      public string gxTpr_Sesiontoken
      {
         get { return gxTv_SdtSDTSesion_Sesiontoken ; }
         set { gxTv_SdtSDTSesion_Sesiontoken = value; }
      }

      protected IGxContext context ;
      protected short gxTv_SdtSDTSesion_Usuarioid ;
      protected string gxTv_SdtSDTSesion_Mb_epr_cod ;
      protected string gxTv_SdtSDTSesion_Sesiontoken ;
   }

}
