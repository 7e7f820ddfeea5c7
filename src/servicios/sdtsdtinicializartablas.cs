/*
 * Holds twelve independent true/false flags, one for each name such as razones sociales,
 * departamentos or sueldos, each behind a plain get/set property. The constructor stores the
 * context and sets no flag, so a new instance reads false for all twelve until a caller sets them.
 * Nothing here relates the flags to each other: setting one never changes another, and no order
 * between them is recorded. Any sequencing has to come from the code that reads them.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTInicializarTablas
   {
      /// <summary>
      /// No field needs setting here because bool fields default to false. The constructor's only
      /// work is keeping the context.
      /// </summary>
      public SdtSDTInicializarTablas( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// For example, setting only this property and Isinicializarnominas leaves the other ten
      /// reading false. Reading any flag never changes it.
      /// </summary>
      public bool gxTpr_Isinicializarrazonessociales
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarrazonessociales ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarrazonessociales = value; }
      }

      public bool gxTpr_Isinicializardepartamentos
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializardepartamentos ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializardepartamentos = value; }
      }

      public bool gxTpr_Isinicializarpuestos
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarpuestos ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarpuestos = value; }
      }

      public bool gxTpr_Isinicializarcentroscostos
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarcentroscostos ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarcentroscostos = value; }
      }

      public bool gxTpr_Isinicializarlugares
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarlugares ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarlugares = value; }
      }

      public bool gxTpr_Isinicializarsindicatos
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarsindicatos ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarsindicatos = value; }
      }

      public bool gxTpr_Isinicializarvacaciones
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarvacaciones ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarvacaciones = value; }
      }

      public bool gxTpr_Isinicializarprestaciones
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarprestaciones ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarprestaciones = value; }
      }

      public bool gxTpr_Isinicializarregistrospatronales
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarregistrospatronales ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarregistrospatronales = value; }
      }

      public bool gxTpr_Isinicializarnominas
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarnominas ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarnominas = value; }
      }

      /// <summary>
      /// Isinicializarempleados and Isinicializarsueldos are kept in separate fields, so one can be
      /// true while the other is false. No dependency between them is enforced in this class.
      /// </summary>
      public bool gxTpr_Isinicializarempleados
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarempleados ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarempleados = value; }
      }

      public bool gxTpr_Isinicializarsueldos
      {
         get { return gxTv_SdtSDTInicializarTablas_Isinicializarsueldos ; }
         set { gxTv_SdtSDTInicializarTablas_Isinicializarsueldos = value; }
      }

      /// <summary>
      /// The flag fields are protected, so a subclass can change them directly without going
      /// through the property setters.
      /// </summary>
      protected IGxContext context ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarrazonessociales ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializardepartamentos ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarpuestos ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarcentroscostos ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarlugares ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarsindicatos ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarvacaciones ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarprestaciones ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarregistrospatronales ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarnominas ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarempleados ;
      protected bool gxTv_SdtSDTInicializarTablas_Isinicializarsueldos ;
   }

}
