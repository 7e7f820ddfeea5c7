/*
 * Holds one wizard record of twenty values: three long ids, fourteen strings, two flags and a
 * short status code. Each property reads and writes its own protected field with no checks and no
 * derived values, so setting one field never changes another.
 * SdtSDTWizardRazonSocial_RESTInterface wraps this class for serialization and forwards the same
 * twenty values.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTWizardRazonSocial
   {
      /// <summary>
      /// Every string field is set to an empty string here. A fresh instance therefore reads "" for
      /// text, 0 for the three ids and Estatuscod, and false for both flags.
      /// </summary>
      public SdtSDTWizardRazonSocial( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTWizardRazonSocial_Razonsocialrfc = "";
         gxTv_SdtSDTWizardRazonSocial_Razonsocialnombre = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpass = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialstatus = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialobs = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialdireccion = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialregimensat = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialtipopersona = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpais = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialcerruta = "";
         gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialkeyruta = "";
         gxTv_SdtSDTWizardRazonSocial_Mb_epr_cod = "";
         gxTv_SdtSDTWizardRazonSocial_Grupoempresarialnombre = "";
         gxTv_SdtSDTWizardRazonSocial_Estatusdesc = "";
      }

      /// <summary>
      /// Wizardid, Wizardrazonsocialid and Razonsocialid are separate long values. Nothing in this
      /// class ties one to another or checks any of them against zero.
      /// </summary>
      public long gxTpr_Wizardid
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardid ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardid = value; }
      }

      public long gxTpr_Wizardrazonsocialid
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialid ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialid = value; }
      }

      public long gxTpr_Razonsocialid
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Razonsocialid ; }
         set { gxTv_SdtSDTWizardRazonSocial_Razonsocialid = value; }
      }

      public string gxTpr_Razonsocialrfc
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Razonsocialrfc ; }
         set { gxTv_SdtSDTWizardRazonSocial_Razonsocialrfc = value; }
      }

      public string gxTpr_Razonsocialnombre
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Razonsocialnombre ; }
         set { gxTv_SdtSDTWizardRazonSocial_Razonsocialnombre = value; }
      }

      /// <summary>
      /// The value is stored and returned as a plain string with no transformation. Like every
      /// string setter in this class, it accepts null, which then replaces the empty default.
      /// </summary>
      public string gxTpr_Wizardrazonsocialpass
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpass ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpass = value; }
      }

      /// <summary>
      /// Wizardrazonsocialstatus is a free string, separate from the short Estatuscod and from
      /// Estatusdesc. None of the three is derived from another.
      /// </summary>
      public string gxTpr_Wizardrazonsocialstatus
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialstatus ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialstatus = value; }
      }

      /// <summary>
      /// This is a plain flag that defaults to false, and changing it updates no other field.
      /// </summary>
      public bool gxTpr_Wizardrazonsocialfiel
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialfiel ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialfiel = value; }
      }

      public string gxTpr_Wizardrazonsocialobs
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialobs ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialobs = value; }
      }

      public string gxTpr_Wizardrazonsocialdireccion
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialdireccion ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialdireccion = value; }
      }

      /// <summary>
      /// Regimensat, Tipopersona and Pais are free-form strings with empty defaults. No list of
      /// allowed values is enforced here.
      /// </summary>
      public string gxTpr_Wizardrazonsocialregimensat
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialregimensat ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialregimensat = value; }
      }

      public string gxTpr_Wizardrazonsocialtipopersona
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialtipopersona ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialtipopersona = value; }
      }

      public string gxTpr_Wizardrazonsocialpais
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpais ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpais = value; }
      }

      /// <summary>
      /// Cerruta and Keyruta are kept as independent strings, with no format or existence check on
      /// either.
      /// </summary>
      public string gxTpr_Wizardrazonsocialcerruta
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialcerruta ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialcerruta = value; }
      }

      public string gxTpr_Wizardrazonsocialkeyruta
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialkeyruta ; }
         set { gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialkeyruta = value; }
      }

      /// <summary>
      /// SdtSDTWizardProgreso also carries a Mb_epr_cod. The two classes hold separate copies, and
      /// nothing here keeps them equal.
      /// </summary>
      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Mb_epr_cod ; }
         set { gxTv_SdtSDTWizardRazonSocial_Mb_epr_cod = value; }
      }

      public string gxTpr_Grupoempresarialnombre
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Grupoempresarialnombre ; }
         set { gxTv_SdtSDTWizardRazonSocial_Grupoempresarialnombre = value; }
      }

      /// <summary>
      /// Estatuscod and Estatusdesc are separate fields, and setting the code does not update the
      /// description. The two can disagree unless a caller sets both.
      /// </summary>
      public short gxTpr_Estatuscod
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Estatuscod ; }
         set { gxTv_SdtSDTWizardRazonSocial_Estatuscod = value; }
      }

      public string gxTpr_Estatusdesc
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Estatusdesc ; }
         set { gxTv_SdtSDTWizardRazonSocial_Estatusdesc = value; }
      }

      /// <summary>
      /// Defaults to false, and nothing in this class sets it except this setter.
      /// </summary>
      public bool gxTpr_Tienedatosinicializados
      {
         get { return gxTv_SdtSDTWizardRazonSocial_Tienedatosinicializados ; }
         set { gxTv_SdtSDTWizardRazonSocial_Tienedatosinicializados = value; }
      }

      protected IGxContext context ;
      protected long gxTv_SdtSDTWizardRazonSocial_Wizardid ;
      protected long gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialid ;
      protected long gxTv_SdtSDTWizardRazonSocial_Razonsocialid ;
      protected string gxTv_SdtSDTWizardRazonSocial_Razonsocialrfc ;
      protected string gxTv_SdtSDTWizardRazonSocial_Razonsocialnombre ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpass ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialstatus ;
      protected bool gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialfiel ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialobs ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialdireccion ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialregimensat ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialtipopersona ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialpais ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialcerruta ;
      protected string gxTv_SdtSDTWizardRazonSocial_Wizardrazonsocialkeyruta ;
      protected string gxTv_SdtSDTWizardRazonSocial_Mb_epr_cod ;
      protected string gxTv_SdtSDTWizardRazonSocial_Grupoempresarialnombre ;
      protected short gxTv_SdtSDTWizardRazonSocial_Estatuscod ;
      protected string gxTv_SdtSDTWizardRazonSocial_Estatusdesc ;
      protected bool gxTv_SdtSDTWizardRazonSocial_Tienedatosinicializados ;
   }

}
