/*
 * Holds the outcome of one operation as five values: a long id, a success flag, a message text, a
 * Resultadodatoslinea text and a long new id. Each property reads or writes its own protected
 * backing field with no checks. SdtSDTResultadoPersonalizacion_RESTInterface forwards to these
 * same properties when the object is serialized or filled from a request.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTResultadoPersonalizacion
   {
      public SdtSDTResultadoPersonalizacion( IGxContext context )
      {
         // The two text fields start as empty strings, so their getters return "" rather than null
         // on a new object. The ids start at 0 and the flag at false by default.
         this.context = context;
         gxTv_SdtSDTResultadoPersonalizacion_Resultadomensajes = "";
         gxTv_SdtSDTResultadoPersonalizacion_Resultadodatoslinea = "";
      }

      public long gxTpr_Resultadoid
      {
         get { return gxTv_SdtSDTResultadoPersonalizacion_Resultadoid ; }
         set { gxTv_SdtSDTResultadoPersonalizacion_Resultadoid = value; }
      }

      public bool gxTpr_Resultadoisok
      {
         get { return gxTv_SdtSDTResultadoPersonalizacion_Resultadoisok ; }
         set { gxTv_SdtSDTResultadoPersonalizacion_Resultadoisok = value; }
      }

      public string gxTpr_Resultadomensajes
      {
         get { return gxTv_SdtSDTResultadoPersonalizacion_Resultadomensajes ; }
         set { gxTv_SdtSDTResultadoPersonalizacion_Resultadomensajes = value; }
      }

      public string gxTpr_Resultadodatoslinea
      {
         get { return gxTv_SdtSDTResultadoPersonalizacion_Resultadodatoslinea ; }
         set { gxTv_SdtSDTResultadoPersonalizacion_Resultadodatoslinea = value; }
      }

      public long gxTpr_Resultadonuevoid
      {
         get { return gxTv_SdtSDTResultadoPersonalizacion_Resultadonuevoid ; }
         set { gxTv_SdtSDTResultadoPersonalizacion_Resultadonuevoid = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTResultadoPersonalizacion_Resultadoid ;
      protected bool gxTv_SdtSDTResultadoPersonalizacion_Resultadoisok ;
      protected string gxTv_SdtSDTResultadoPersonalizacion_Resultadomensajes ;
      protected string gxTv_SdtSDTResultadoPersonalizacion_Resultadodatoslinea ;
      protected long gxTv_SdtSDTResultadoPersonalizacion_Resultadonuevoid ;
   }

}
