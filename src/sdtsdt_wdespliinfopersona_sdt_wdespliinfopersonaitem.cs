/*
 * Keeps one SDT_WDespliInfoPersona item as a flat record that mixes a person's own values with
 * descriptions of related data. It holds longs for wizardpersonadatonumemppers, wizardpersonanss
 * and wizardpersonagrupagowizid, ten strings, a bool wizardnominasindicalizado and six decimals
 * for the wizardpersonadato amounts. The constructor stores the context and sets the ten strings
 * to empty, and each gxTpr_ property reads or writes one gxTv_ field directly. Nothing is
 * computed: related values such as the sueldo and sbc amounts are independent fields, so callers
 * fill each one themselves, in any order.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs {
   public class SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem
   {
      /// <summary>
      /// Only the ten string fields are set here. The three longs and six decimals start at 0 and
      /// the bool at false by C# default.
      /// </summary>
      public SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonanombre = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfc = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonacurp = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfcemisor = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpuestonombre = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizarddepnombre = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardcentrocostonombre = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardlugarnombre = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardnominadesc = "";
         gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardgrupopagodesc = "";
      }

      /// <summary>
      /// A long held as is: 0 on a new item and not checked for uniqueness or sign.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatonumemppers
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatonumemppers ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatonumemppers = value; }
      }

      /// <summary>
      /// Text properties accept null or any length. The empty string from the constructor lasts
      /// only until the first set.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonanombre
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonanombre ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonanombre = value; }
      }

      /// <summary>
      /// wizardpersonarfc and wizardpersonarfcemisor are separate fields, so setting one never
      /// fills the other.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonarfc
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfc ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfc = value; }
      }

      /// <summary>
      /// No format check is made on the stored string.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonacurp
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonacurp ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonacurp = value; }
      }

      /// <summary>
      /// Kept per person, apart from the wizardlugarrfcemisor value held on WDespliInfoLugar items;
      /// nothing here copies between them.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonarfcemisor
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfcemisor ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfcemisor = value; }
      }

      /// <summary>
      /// Stored as a long rather than a string, unlike wizardpersonarfc and wizardpersonacurp;
      /// reads 0 until assigned.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonanss
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonanss ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonanss = value; }
      }

      /// <summary>
      /// Holds the puesto name as plain text, and this class has no id property beside it.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardpuestonombre
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpuestonombre ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpuestonombre = value; }
      }

      /// <summary>
      /// A text value only. Nothing in this class reads from the WDespliInfoDepto item, so the name
      /// must be assigned by the caller.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizarddepnombre
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizarddepnombre ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizarddepnombre = value; }
      }

      /// <summary>
      /// An independent bool, false until set, and not read from the property with the same suffix
      /// on the WDespliInfoNomina item.
      /// </summary>
      public bool gxTpr_Sdt_wdespliinfopersonaitem_wizardnominasindicalizado
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardnominasindicalizado ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardnominasindicalizado = value; }
      }

      /// <summary>
      /// Like the other descriptive names here, held as text with no link to any centro costo id.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardcentrocostonombre
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardcentrocostonombre ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardcentrocostonombre = value; }
      }

      /// <summary>
      /// Set separately from wizardlugarnombre on the WDespliInfoLugar item, so changing one does
      /// not update the other.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardlugarnombre
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardlugarnombre ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardlugarnombre = value; }
      }

      /// <summary>
      /// A description only. This class carries no nomina id beside it, so it cannot be matched
      /// back through another property here.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardnominadesc
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardnominadesc ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardnominadesc = value; }
      }

      /// <summary>
      /// The only related-record id kept here. Its description lives in wizardgrupopagodesc, and
      /// nothing keeps the two in step.
      /// </summary>
      public long gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonagrupagowizid
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonagrupagowizid ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonagrupagowizid = value; }
      }

      /// <summary>
      /// Empty on a new item; setting wizardpersonagrupagowizid does not fill it.
      /// </summary>
      public string gxTpr_Sdt_wdespliinfopersonaitem_wizardgrupopagodesc
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardgrupopagodesc ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardgrupopagodesc = value; }
      }

      /// <summary>
      /// The decimal amounts are stored exactly as assigned and keep the scale of the value, so
      /// 100.50m reads back as 100.50.
      /// </summary>
      public decimal gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldodiario
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldodiario ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldodiario = value; }
      }

      /// <summary>
      /// Not derived from wizardpersonadatosueldodiario: setting the daily field to 500 on a new
      /// item leaves this one at 0.
      /// </summary>
      public decimal gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldomensual
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldomensual ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldomensual = value; }
      }

      /// <summary>
      /// Any decimal, including zero or a negative value, is accepted without a range check.
      /// </summary>
      public decimal gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatofactorint
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatofactorint ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatofactorint = value; }
      }

      /// <summary>
      /// sbcfijo, sbcvariable and sbcneto are three separate fields. Setting sbcfijo to 100 and
      /// sbcvariable to 20 on a new item leaves sbcneto at 0.
      /// </summary>
      public decimal gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcfijo
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcfijo ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcfijo = value; }
      }

      /// <summary>
      /// Passes the value straight through, with no rounding.
      /// </summary>
      public decimal gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcvariable
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcvariable ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcvariable = value; }
      }

      /// <summary>
      /// Holds only what a caller assigns; no property here sums or recomputes it.
      /// </summary>
      public decimal gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcneto
      {
         get { return gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcneto ; }
         set { gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcneto = value; }
      }

      /// <summary>
      /// Protected backing fields, one per gxTpr_ property, with the context stored alongside.
      /// Derived classes may write them directly.
      /// </summary>
      protected IGxContext context ;
      protected long gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatonumemppers ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonanombre ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfc ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonacurp ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonarfcemisor ;
      protected long gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonanss ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpuestonombre ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizarddepnombre ;
      protected bool gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardnominasindicalizado ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardcentrocostonombre ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardlugarnombre ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardnominadesc ;
      protected long gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonagrupagowizid ;
      protected string gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardgrupopagodesc ;
      protected decimal gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldodiario ;
      protected decimal gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldomensual ;
      protected decimal gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatofactorint ;
      protected decimal gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcfijo ;
      protected decimal gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcvariable ;
      protected decimal gxTv_SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcneto ;
   }

}
