/*
 * Carries one SDT_LYOUT_EMP item as 57 string fields and 5 long fields, each read and written
 * through its own gxTpr_ property that returns or assigns a single gxTv_ field. Values pass
 * through unchanged: the class parses, converts and validates nothing, so a later getter returns
 * exactly what a caller set. The constructor stores the context and assigns "" to every string
 * field, while the long fields stay at 0. No field is derived from another, and the only required
 * order is to construct the item before using its properties.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// A plain class with no base type and no methods beyond the constructor and properties; no
   /// parsing, persistence or cross-field rule lives here.
   /// </summary>
   public class SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem
   {
      /// <summary>
      /// The context argument is stored as given, with no null check.
      /// </summary>
      public SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem( IGxContext context )
      {
         this.context = context;
         // Because each string starts as "", a fresh item returns empty text, not null, from every
         // string getter. A string field added later needs a line here too, or its getter returns
         // null until it is set.
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_validador = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_mb_epr_cod = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numerodeempleado = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_nombreemp = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadenacimiento = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeingreso = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeantiguedad = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sexo = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_rfc = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_curp = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_afiliacionimss = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_estadocivil = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigonacionalidad = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigolugardenacimie = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigoescolaridad = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_profesion = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_diasfactormensual = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigosueldodom = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldodiarioomensual = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_factordeintegracion = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradof = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradov = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradon = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldoalternativo = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_lugardepago = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_modalidaddepago = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigodelbanco = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_cuentabancaria = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sucursalbanco = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_telefono = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_contrato = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivpuesto = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creappuesto = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcompany = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivcc = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcc = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivelid = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapporg = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaplugtra = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepnivpue = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapreppuesto = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepplaza = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapregpat = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapsindicato = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptippla = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpopago = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptiponomina = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapesqpago = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptipsal = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivsal = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapbanda = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapindexada = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapisn = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpocontable = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapatrseg = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapperfil = "";
         gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapproyecto = "";
      }

      /// <summary>
      /// emp_id is a long that the constructor does not touch, so a new item reports 0 until the
      /// setter runs.
      /// </summary>
      public long gxTpr_Lyout_emp_id
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_id ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_id = value; }
      }

      /// <summary>
      /// Like every string property here, the setter stores the value as given, null included,
      /// replacing the "" default; no trimming or length limit applies.
      /// </summary>
      public string gxTpr_Lyout_emp_validador
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_validador ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_validador = value; }
      }

      /// <summary>
      /// mb_epr_cod is free text of any length in this class; nothing here pads it or checks it.
      /// </summary>
      public string gxTpr_Lyout_emp_mb_epr_cod
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_mb_epr_cod ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_mb_epr_cod = value; }
      }

      /// <summary>
      /// numerodeempleado is text, separate from the long numemppers and numempvalido fields;
      /// writing one leaves the others unchanged.
      /// </summary>
      public string gxTpr_Lyout_emp_numerodeempleado
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numerodeempleado ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numerodeempleado = value; }
      }

      /// <summary>
      /// nombreemp keeps the exact characters given, including case and outer spaces.
      /// </summary>
      public string gxTpr_Lyout_emp_nombreemp
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_nombreemp ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_nombreemp = value; }
      }

      /// <summary>
      /// The three fecha properties hold strings, not DateTime, and no format is enforced, so any
      /// comparison between them is a text comparison unless the caller converts them first.
      /// </summary>
      public string gxTpr_Lyout_emp_fechadenacimiento
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadenacimiento ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadenacimiento = value; }
      }

      /// <summary>
      /// fechadeingreso is independent of fechadenacimiento and fechadeantiguedad; no order among
      /// the three strings is checked.
      /// </summary>
      public string gxTpr_Lyout_emp_fechadeingreso
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeingreso ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeingreso = value; }
      }

      /// <summary>
      /// fechadeantiguedad and the long antenanios are stored apart; changing one does not
      /// recompute the other.
      /// </summary>
      public string gxTpr_Lyout_emp_fechadeantiguedad
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeantiguedad ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeantiguedad = value; }
      }

      /// <summary>
      /// sexo, rfc, curp and afiliacionimss are stored exactly as set, with no check on length or
      /// character set.
      /// </summary>
      public string gxTpr_Lyout_emp_sexo
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sexo ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sexo = value; }
      }

      public string gxTpr_Lyout_emp_rfc
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_rfc ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_rfc = value; }
      }

      /// <summary>
      /// curp keeps case as given, so "abc" and "ABC" are different values here.
      /// </summary>
      public string gxTpr_Lyout_emp_curp
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_curp ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_curp = value; }
      }

      public string gxTpr_Lyout_emp_afiliacionimss
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_afiliacionimss ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_afiliacionimss = value; }
      }

      /// <summary>
      /// estadocivil and the codigo properties that follow hold text, so a value like "01" keeps
      /// its leading zero, which a numeric field would drop.
      /// </summary>
      public string gxTpr_Lyout_emp_estadocivil
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_estadocivil ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_estadocivil = value; }
      }

      public string gxTpr_Lyout_emp_codigonacionalidad
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigonacionalidad ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigonacionalidad = value; }
      }

      public string gxTpr_Lyout_emp_codigolugardenacimie
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigolugardenacimie ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigolugardenacimie = value; }
      }

      public string gxTpr_Lyout_emp_codigoescolaridad
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigoescolaridad ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigoescolaridad = value; }
      }

      /// <summary>
      /// profesion is text like the rest; an empty string is its unset state, since the constructor
      /// puts "" there.
      /// </summary>
      public string gxTpr_Lyout_emp_profesion
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_profesion ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_profesion = value; }
      }

      /// <summary>
      /// diasfactormensual, like the sueldo, factor and salario properties after it, is a string,
      /// so no rounding or numeric range applies; "30.5" and "30.50" stay different values.
      /// </summary>
      public string gxTpr_Lyout_emp_diasfactormensual
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_diasfactormensual ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_diasfactormensual = value; }
      }

      /// <summary>
      /// codigosueldodom and sueldodiarioomensual are two independent strings; setting one never
      /// updates the other.
      /// </summary>
      public string gxTpr_Lyout_emp_codigosueldodom
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigosueldodom ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigosueldodom = value; }
      }

      public string gxTpr_Lyout_emp_sueldodiarioomensual
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldodiarioomensual ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldodiarioomensual = value; }
      }

      /// <summary>
      /// factordeintegracion is text, so a value such as "1.0452" keeps all four decimals exactly
      /// as written.
      /// </summary>
      public string gxTpr_Lyout_emp_factordeintegracion
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_factordeintegracion ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_factordeintegracion = value; }
      }

      /// <summary>
      /// The three salariodiaintegrado properties end in f, v and n, and each has its own backing
      /// field; none is computed from the others or from factordeintegracion.
      /// </summary>
      public string gxTpr_Lyout_emp_salariodiaintegradof
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradof ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradof = value; }
      }

      public string gxTpr_Lyout_emp_salariodiaintegradov
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradov ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradov = value; }
      }

      public string gxTpr_Lyout_emp_salariodiaintegradon
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradon ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradon = value; }
      }

      /// <summary>
      /// sueldoalternativo is stored separately from the other sueldo and salario strings.
      /// </summary>
      public string gxTpr_Lyout_emp_sueldoalternativo
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldoalternativo ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldoalternativo = value; }
      }

      /// <summary>
      /// lugardepago and modalidaddepago are kept as text, with no fixed list of allowed values in
      /// this class.
      /// </summary>
      public string gxTpr_Lyout_emp_lugardepago
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_lugardepago ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_lugardepago = value; }
      }

      public string gxTpr_Lyout_emp_modalidaddepago
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_modalidaddepago ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_modalidaddepago = value; }
      }

      /// <summary>
      /// codigodelbanco, cuentabancaria and sucursalbanco are separate strings; a cuentabancaria
      /// such as "0012345678" keeps its leading zeros because it is not stored as a number.
      /// </summary>
      public string gxTpr_Lyout_emp_codigodelbanco
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigodelbanco ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigodelbanco = value; }
      }

      public string gxTpr_Lyout_emp_cuentabancaria
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_cuentabancaria ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_cuentabancaria = value; }
      }

      public string gxTpr_Lyout_emp_sucursalbanco
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sucursalbanco ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sucursalbanco = value; }
      }

      /// <summary>
      /// telefono accepts any text, with spaces or symbols left in place.
      /// </summary>
      public string gxTpr_Lyout_emp_telefono
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_telefono ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_telefono = value; }
      }

      /// <summary>
      /// contrato is a string that defaults to "", like the other text fields.
      /// </summary>
      public string gxTpr_Lyout_emp_contrato
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_contrato ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_contrato = value; }
      }

      /// <summary>
      /// The creap properties from here to creapproyecto follow one pattern: one string field each,
      /// default "", no check on set.
      /// </summary>
      public string gxTpr_Lyout_emp_creapnivpuesto
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivpuesto ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivpuesto = value; }
      }

      /// <summary>
      /// creappuesto can hold "" while creapnivpuesto holds a value, since nothing requires the two
      /// to be set together.
      /// </summary>
      public string gxTpr_Lyout_emp_creappuesto
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creappuesto ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creappuesto = value; }
      }

      /// <summary>
      /// creapcompany is independent of mb_epr_cod; the class keeps both and never compares them.
      /// </summary>
      public string gxTpr_Lyout_emp_creapcompany
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcompany ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcompany = value; }
      }

      public string gxTpr_Lyout_emp_creapnivcc
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivcc ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivcc = value; }
      }

      /// <summary>
      /// creapnivcc and creapcc are separate fields, as are creapnivpuesto and creappuesto above;
      /// the class sets no rule between a niv field and its pair.
      /// </summary>
      public string gxTpr_Lyout_emp_creapcc
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcc ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcc = value; }
      }

      /// <summary>
      /// creapnivelid is a string despite the id in its name, unlike the long emp_id.
      /// </summary>
      public string gxTpr_Lyout_emp_creapnivelid
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivelid ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivelid = value; }
      }

      public string gxTpr_Lyout_emp_creapporg
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapporg ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapporg = value; }
      }

      public string gxTpr_Lyout_emp_creaplugtra
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaplugtra ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaplugtra = value; }
      }

      /// <summary>
      /// creaprepnivpue, creapreppuesto and creaprepplaza are text; creaprepplaza is not linked to
      /// the long plazanum property below.
      /// </summary>
      public string gxTpr_Lyout_emp_creaprepnivpue
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepnivpue ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepnivpue = value; }
      }

      public string gxTpr_Lyout_emp_creapreppuesto
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapreppuesto ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapreppuesto = value; }
      }

      public string gxTpr_Lyout_emp_creaprepplaza
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepplaza ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepplaza = value; }
      }

      /// <summary>
      /// creapregpat is stored as set, with no format applied.
      /// </summary>
      public string gxTpr_Lyout_emp_creapregpat
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapregpat ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapregpat = value; }
      }

      /// <summary>
      /// creapsindicato through creapesqpago each map to their own backing field, with no shared
      /// state.
      /// </summary>
      public string gxTpr_Lyout_emp_creapsindicato
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapsindicato ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapsindicato = value; }
      }

      public string gxTpr_Lyout_emp_creaptippla
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptippla ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptippla = value; }
      }

      public string gxTpr_Lyout_emp_creapgpopago
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpopago ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpopago = value; }
      }

      public string gxTpr_Lyout_emp_creaptiponomina
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptiponomina ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptiponomina = value; }
      }

      public string gxTpr_Lyout_emp_creapesqpago
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapesqpago ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapesqpago = value; }
      }

      /// <summary>
      /// creaptipsal, creapnivsal and creapbanda are stored as given, so a numeric-looking value
      /// stays text here.
      /// </summary>
      public string gxTpr_Lyout_emp_creaptipsal
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptipsal ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptipsal = value; }
      }

      public string gxTpr_Lyout_emp_creapnivsal
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivsal ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivsal = value; }
      }

      public string gxTpr_Lyout_emp_creapbanda
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapbanda ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapbanda = value; }
      }

      /// <summary>
      /// creapindexada is a string, so a yes/no value is whatever text the caller puts in, not a
      /// bool.
      /// </summary>
      public string gxTpr_Lyout_emp_creapindexada
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapindexada ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapindexada = value; }
      }

      public string gxTpr_Lyout_emp_creapisn
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapisn ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapisn = value; }
      }

      /// <summary>
      /// creapgpocontable, creapatrseg, creapperfil and creapproyecto close the string fields; each
      /// is in the constructor's list, so none starts as null.
      /// </summary>
      public string gxTpr_Lyout_emp_creapgpocontable
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpocontable ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpocontable = value; }
      }

      public string gxTpr_Lyout_emp_creapatrseg
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapatrseg ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapatrseg = value; }
      }

      public string gxTpr_Lyout_emp_creapperfil
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapperfil ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapperfil = value; }
      }

      public string gxTpr_Lyout_emp_creapproyecto
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapproyecto ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapproyecto = value; }
      }

      /// <summary>
      /// plazanum, antenanios, numemppers and numempvalido are longs absent from the constructor,
      /// so each starts at 0, and 0 cannot be told apart from a value explicitly set to 0.
      /// </summary>
      public long gxTpr_Lyout_emp_plazanum
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_plazanum ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_plazanum = value; }
      }

      /// <summary>
      /// antenanios holds whole numbers only; a fractional value must be rounded or truncated by
      /// the caller before it can be assigned.
      /// </summary>
      public long gxTpr_Lyout_emp_antenanios
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_antenanios ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_antenanios = value; }
      }

      /// <summary>
      /// numemppers and numempvalido are two separate longs; the class neither keeps them equal nor
      /// checks one against the other.
      /// </summary>
      public long gxTpr_Lyout_emp_numemppers
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numemppers ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numemppers = value; }
      }

      /// <summary>
      /// numempvalido has a plain setter, so whatever long is assigned, negatives included, is
      /// stored.
      /// </summary>
      public long gxTpr_Lyout_emp_numempvalido
      {
         get { return gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numempvalido ; }
         set { gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numempvalido = value; }
      }

      /// <summary>
      /// Kept from the constructor for the lifetime of the item.
      /// </summary>
      protected IGxContext context ;
      /// <summary>
      /// Backing fields carry the gxTv_ prefix plus the class name; each property returns and
      /// assigns exactly the field with its own suffix, so a rename must change both.
      /// </summary>
      protected long gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_id ;
      /// <summary>
      /// Text fields from here through creapproyecto are non-null after construction because of the
      /// constructor's "" assignments.
      /// </summary>
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_validador ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_mb_epr_cod ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numerodeempleado ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_nombreemp ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadenacimiento ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeingreso ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_fechadeantiguedad ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sexo ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_rfc ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_curp ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_afiliacionimss ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_estadocivil ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigonacionalidad ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigolugardenacimie ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigoescolaridad ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_profesion ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_diasfactormensual ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigosueldodom ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldodiarioomensual ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_factordeintegracion ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradof ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradov ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_salariodiaintegradon ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sueldoalternativo ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_lugardepago ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_modalidaddepago ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_codigodelbanco ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_cuentabancaria ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_sucursalbanco ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_telefono ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_contrato ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivpuesto ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creappuesto ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcompany ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivcc ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapcc ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivelid ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapporg ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaplugtra ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepnivpue ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapreppuesto ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaprepplaza ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapregpat ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapsindicato ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptippla ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpopago ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptiponomina ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapesqpago ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creaptipsal ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapnivsal ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapbanda ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapindexada ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapisn ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapgpocontable ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapatrseg ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapperfil ;
      protected string gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_creapproyecto ;
      /// <summary>
      /// The last four long fields, like emp_id, rely on the language default of 0.
      /// </summary>
      protected long gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_plazanum ;
      protected long gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_antenanios ;
      protected long gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numemppers ;
      /// <summary>
      /// numempvalido is the final field; because the fields are protected, a field added after it
      /// needs a matching gxTpr_ property before outside code can reach it.
      /// </summary>
      protected long gxTv_SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem_Lyout_emp_numempvalido ;
   }

}
