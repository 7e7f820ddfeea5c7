/*
 * Carries one flat record of fourteen values, eleven strings and three longs, each behind a
 * get/set property that stores what it is given with no validation or conversion. The constructor
 * sets all eleven strings to empty text, while the three longs stay at their default of 0, so an
 * untouched instance reads back as empty strings and zeros. The wrapper in
 * sdtsdtcatalogodato_restinterface.cs forwards each of its serialized members to these properties,
 * in the same order the properties appear here.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTCatalogoDato
   {
      public SdtSDTCatalogoDato( IGxContext context )
      {
         this.context = context;
         // Only the strings need setting here. If one were left out, its getter would return null
         // until it was assigned, and the wrapper would then serialize a null instead of empty
         // text.
         gxTv_SdtSDTCatalogoDato_Mb_epr_cod = "";
         gxTv_SdtSDTCatalogoDato_Catalogonombre = "";
         gxTv_SdtSDTCatalogoDato_Catalogocod = "";
         gxTv_SdtSDTCatalogoDato_Nivelnombre = "";
         gxTv_SdtSDTCatalogoDato_Razonsocial = "";
         gxTv_SdtSDTCatalogoDato_Periodicidad = "";
         gxTv_SdtSDTCatalogoDato_Rfcreceptor = "";
         gxTv_SdtSDTCatalogoDato_Idnomina = "";
         gxTv_SdtSDTCatalogoDato_Idnominacambio = "";
         gxTv_SdtSDTCatalogoDato_Primavacacional = "";
         gxTv_SdtSDTCatalogoDato_Tablavacaciones = "";
      }

      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtSDTCatalogoDato_Mb_epr_cod ; }
         set { gxTv_SdtSDTCatalogoDato_Mb_epr_cod = value; }
      }

      /// <summary>
      /// Catalogoid, Nivelid and Cantidadempleados are long, so each ranges up to
      /// 9,223,372,036,854,775,807 and starts at 0. A stored 0 therefore cannot be told apart from
      /// a value that was never set.
      /// </summary>
      public long gxTpr_Catalogoid
      {
         get { return gxTv_SdtSDTCatalogoDato_Catalogoid ; }
         set { gxTv_SdtSDTCatalogoDato_Catalogoid = value; }
      }

      public string gxTpr_Catalogonombre
      {
         get { return gxTv_SdtSDTCatalogoDato_Catalogonombre ; }
         set { gxTv_SdtSDTCatalogoDato_Catalogonombre = value; }
      }

      public string gxTpr_Catalogocod
      {
         get { return gxTv_SdtSDTCatalogoDato_Catalogocod ; }
         set { gxTv_SdtSDTCatalogoDato_Catalogocod = value; }
      }

      public long gxTpr_Nivelid
      {
         get { return gxTv_SdtSDTCatalogoDato_Nivelid ; }
         set { gxTv_SdtSDTCatalogoDato_Nivelid = value; }
      }

      public string gxTpr_Nivelnombre
      {
         get { return gxTv_SdtSDTCatalogoDato_Nivelnombre ; }
         set { gxTv_SdtSDTCatalogoDato_Nivelnombre = value; }
      }

      /// <summary>
      /// Cantidadempleados is a long here, while SdtRequestGrupoEmpresarial keeps its employee
      /// count as an int. A value copied from that class always fits here, but a value above
      /// 2,147,483,647 copied back would not fit.
      /// </summary>
      public long gxTpr_Cantidadempleados
      {
         get { return gxTv_SdtSDTCatalogoDato_Cantidadempleados ; }
         set { gxTv_SdtSDTCatalogoDato_Cantidadempleados = value; }
      }

      public string gxTpr_Razonsocial
      {
         get { return gxTv_SdtSDTCatalogoDato_Razonsocial ; }
         set { gxTv_SdtSDTCatalogoDato_Razonsocial = value; }
      }

      public string gxTpr_Periodicidad
      {
         get { return gxTv_SdtSDTCatalogoDato_Periodicidad ; }
         set { gxTv_SdtSDTCatalogoDato_Periodicidad = value; }
      }

      /// <summary>
      /// Rfcreceptor is stored exactly as given. Its length and format are not checked, so an empty
      /// or malformed value passes through unchanged.
      /// </summary>
      public string gxTpr_Rfcreceptor
      {
         get { return gxTv_SdtSDTCatalogoDato_Rfcreceptor ; }
         set { gxTv_SdtSDTCatalogoDato_Rfcreceptor = value; }
      }

      public string gxTpr_Idnomina
      {
         get { return gxTv_SdtSDTCatalogoDato_Idnomina ; }
         set { gxTv_SdtSDTCatalogoDato_Idnomina = value; }
      }

      public string gxTpr_Idnominacambio
      {
         get { return gxTv_SdtSDTCatalogoDato_Idnominacambio ; }
         set { gxTv_SdtSDTCatalogoDato_Idnominacambio = value; }
      }

      public string gxTpr_Primavacacional
      {
         get { return gxTv_SdtSDTCatalogoDato_Primavacacional ; }
         set { gxTv_SdtSDTCatalogoDato_Primavacacional = value; }
      }

      public string gxTpr_Tablavacaciones
      {
         get { return gxTv_SdtSDTCatalogoDato_Tablavacaciones ; }
         set { gxTv_SdtSDTCatalogoDato_Tablavacaciones = value; }
      }

      protected IGxContext context ;
      protected string gxTv_SdtSDTCatalogoDato_Mb_epr_cod ;
      protected long gxTv_SdtSDTCatalogoDato_Catalogoid ;
      protected string gxTv_SdtSDTCatalogoDato_Catalogonombre ;
      protected string gxTv_SdtSDTCatalogoDato_Catalogocod ;
      protected long gxTv_SdtSDTCatalogoDato_Nivelid ;
      protected string gxTv_SdtSDTCatalogoDato_Nivelnombre ;
      protected long gxTv_SdtSDTCatalogoDato_Cantidadempleados ;
      protected string gxTv_SdtSDTCatalogoDato_Razonsocial ;
      protected string gxTv_SdtSDTCatalogoDato_Periodicidad ;
      protected string gxTv_SdtSDTCatalogoDato_Rfcreceptor ;
      protected string gxTv_SdtSDTCatalogoDato_Idnomina ;
      protected string gxTv_SdtSDTCatalogoDato_Idnominacambio ;
      protected string gxTv_SdtSDTCatalogoDato_Primavacacional ;
      protected string gxTv_SdtSDTCatalogoDato_Tablavacaciones ;
   }

}
