/*
 * Holds the five values of one request in fields behind get/set properties that store whatever
 * they are given, with no checks, so null strings or negative counts are kept as passed. The
 * constructor sets the four strings to empty text and leaves the int count at its default 0. A new
 * instance therefore reads back as "" and 0 rather than null. The wrapper in
 * sdtrequestgrupoempresarial_restinterface.cs reads and writes these properties for serialization.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtRequestGrupoEmpresarial
   {
      public SdtRequestGrupoEmpresarial( IGxContext context )
      {
         this.context = context;
         // Starting each string at empty text means an instance that is serialized before a field
         // is set sends an empty string for that field, not a null.
         gxTv_SdtRequestGrupoEmpresarial_Mb_epr_cod = "";
         gxTv_SdtRequestGrupoEmpresarial_Codigoalta = "";
         gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcontacto = "";
         gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcorreocontacto = "";
      }

      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtRequestGrupoEmpresarial_Mb_epr_cod ; }
         set { gxTv_SdtRequestGrupoEmpresarial_Mb_epr_cod = value; }
      }

      public string gxTpr_Codigoalta
      {
         get { return gxTv_SdtRequestGrupoEmpresarial_Codigoalta ; }
         set { gxTv_SdtRequestGrupoEmpresarial_Codigoalta = value; }
      }

      public string gxTpr_Grupoempresarialcontacto
      {
         get { return gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcontacto ; }
         set { gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcontacto = value; }
      }

      public string gxTpr_Grupoempresarialcorreocontacto
      {
         get { return gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcorreocontacto ; }
         set { gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcorreocontacto = value; }
      }

      /// <summary>
      /// The count is an int, so it holds at most 2,147,483,647. It starts at 0 because int fields
      /// default to 0, so it needs no line in the constructor.
      /// </summary>
      public int gxTpr_Grupoempresarialempleados
      {
         get { return gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialempleados ; }
         set { gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialempleados = value; }
      }

      protected IGxContext context ;
      protected string gxTv_SdtRequestGrupoEmpresarial_Mb_epr_cod ;
      protected string gxTv_SdtRequestGrupoEmpresarial_Codigoalta ;
      protected string gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcontacto ;
      protected string gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialcorreocontacto ;
      protected int gxTv_SdtRequestGrupoEmpresarial_Grupoempresarialempleados ;
   }

}
