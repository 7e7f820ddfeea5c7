/*
 * Holds one flat record of eight values, six strings and two longs, each behind a get/set property
 * that stores what it is given without checks. The constructor sets all six strings to empty text
 * and leaves Personavinculoid and Nivelid at 0, so an untouched instance reads back as empty
 * strings and zeros. Its Nivelid and Nivelnombre pair has the same types as the pair in
 * SdtSDTCatalogoDato, so values can be copied between the two classes without conversion.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTPersonaDato
   {
      public SdtSDTPersonaDato( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTPersonaDato_Mb_epr_cod = "";
         gxTv_SdtSDTPersonaDato_Personadatorfc = "";
         gxTv_SdtSDTPersonaDato_Personadatonombre = "";
         gxTv_SdtSDTPersonaDato_Personavinculonombre = "";
         gxTv_SdtSDTPersonaDato_Personavinculocod = "";
         gxTv_SdtSDTPersonaDato_Nivelnombre = "";
      }

      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtSDTPersonaDato_Mb_epr_cod ; }
         set { gxTv_SdtSDTPersonaDato_Mb_epr_cod = value; }
      }

      /// <summary>
      /// Personadatorfc is kept as free text. Its length and format are not checked here.
      /// </summary>
      public string gxTpr_Personadatorfc
      {
         get { return gxTv_SdtSDTPersonaDato_Personadatorfc ; }
         set { gxTv_SdtSDTPersonaDato_Personadatorfc = value; }
      }

      public string gxTpr_Personadatonombre
      {
         get { return gxTv_SdtSDTPersonaDato_Personadatonombre ; }
         set { gxTv_SdtSDTPersonaDato_Personadatonombre = value; }
      }

      /// <summary>
      /// Personavinculoid is a long while Personavinculocod is a string. The class keeps both
      /// without checking that they agree.
      /// </summary>
      public long gxTpr_Personavinculoid
      {
         get { return gxTv_SdtSDTPersonaDato_Personavinculoid ; }
         set { gxTv_SdtSDTPersonaDato_Personavinculoid = value; }
      }

      public string gxTpr_Personavinculonombre
      {
         get { return gxTv_SdtSDTPersonaDato_Personavinculonombre ; }
         set { gxTv_SdtSDTPersonaDato_Personavinculonombre = value; }
      }

      public string gxTpr_Personavinculocod
      {
         get { return gxTv_SdtSDTPersonaDato_Personavinculocod ; }
         set { gxTv_SdtSDTPersonaDato_Personavinculocod = value; }
      }

      public long gxTpr_Nivelid
      {
         get { return gxTv_SdtSDTPersonaDato_Nivelid ; }
         set { gxTv_SdtSDTPersonaDato_Nivelid = value; }
      }

      public string gxTpr_Nivelnombre
      {
         get { return gxTv_SdtSDTPersonaDato_Nivelnombre ; }
         set { gxTv_SdtSDTPersonaDato_Nivelnombre = value; }
      }

      protected IGxContext context ;
      protected string gxTv_SdtSDTPersonaDato_Mb_epr_cod ;
      protected string gxTv_SdtSDTPersonaDato_Personadatorfc ;
      protected string gxTv_SdtSDTPersonaDato_Personadatonombre ;
      protected long gxTv_SdtSDTPersonaDato_Personavinculoid ;
      protected string gxTv_SdtSDTPersonaDato_Personavinculonombre ;
      protected string gxTv_SdtSDTPersonaDato_Personavinculocod ;
      protected long gxTv_SdtSDTPersonaDato_Nivelid ;
      protected string gxTv_SdtSDTPersonaDato_Nivelnombre ;
   }

}
