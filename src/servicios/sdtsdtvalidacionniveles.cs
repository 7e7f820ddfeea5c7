/*
 * Carries two pairs of level values, each a numeric id and a description text. They are plain
 * properties over protected fields, with no checks and no link between the pairs.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTValidacionNiveles
   {
      public SdtSDTValidacionNiveles( IGxContext context )
      {
         // Descriptions start as empty strings and ids at 0, so an untouched object reads as two
         // blank levels rather than nulls.
         this.context = context;
         gxTv_SdtSDTValidacionNiveles_Niveldesc01 = "";
         gxTv_SdtSDTValidacionNiveles_Niveldesc02 = "";
      }

      /// <summary>
      /// Ids are 64-bit long values. The pair with suffix 01 and the pair with suffix 02 are stored
      /// independently, so setting one never changes the other.
      /// </summary>
      public long gxTpr_Nivelid01
      {
         get { return gxTv_SdtSDTValidacionNiveles_Nivelid01 ; }
         set { gxTv_SdtSDTValidacionNiveles_Nivelid01 = value; }
      }

      public string gxTpr_Niveldesc01
      {
         get { return gxTv_SdtSDTValidacionNiveles_Niveldesc01 ; }
         set { gxTv_SdtSDTValidacionNiveles_Niveldesc01 = value; }
      }

      public long gxTpr_Nivelid02
      {
         get { return gxTv_SdtSDTValidacionNiveles_Nivelid02 ; }
         set { gxTv_SdtSDTValidacionNiveles_Nivelid02 = value; }
      }

      public string gxTpr_Niveldesc02
      {
         get { return gxTv_SdtSDTValidacionNiveles_Niveldesc02 ; }
         set { gxTv_SdtSDTValidacionNiveles_Niveldesc02 = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTValidacionNiveles_Nivelid01 ;
      protected string gxTv_SdtSDTValidacionNiveles_Niveldesc01 ;
      protected long gxTv_SdtSDTValidacionNiveles_Nivelid02 ;
      protected string gxTv_SdtSDTValidacionNiveles_Niveldesc02 ;
   }

}
