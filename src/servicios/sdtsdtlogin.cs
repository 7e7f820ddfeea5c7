/*
 * Carries one set of login-related values: three shorts for status, user id and failed attempts,
 * and seven strings for names, a message and a session token. Each value sits behind a get/set
 * property that stores it as given, with no checks. The constructor sets the seven strings to
 * empty text, while the shorts default to 0. An untouched instance therefore reads back as empty
 * strings and zeros.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.Serialization;
namespace GeneXus.Programs.servicios {
   public class SdtSDTLogin
   {
      public SdtSDTLogin( IGxContext context )
      {
         this.context = context;
         gxTv_SdtSDTLogin_Mb_epr_cod = "";
         gxTv_SdtSDTLogin_Mensaje = "";
         gxTv_SdtSDTLogin_Usuarioapellidomat = "";
         gxTv_SdtSDTLogin_Usuarioapellidopat = "";
         gxTv_SdtSDTLogin_Usuarionombre = "";
         gxTv_SdtSDTLogin_Usuariousername = "";
         gxTv_SdtSDTLogin_Sesiontoken = "";
      }

      /// <summary>
      /// Estatususuarioid, Usuarioid and Usuariofallidos are short, so each holds only -32,768 to
      /// 32,767. For example, a user id of 40,000 cannot be stored in this type.
      /// </summary>
      public short gxTpr_Estatususuarioid
      {
         get { return gxTv_SdtSDTLogin_Estatususuarioid ; }
         set { gxTv_SdtSDTLogin_Estatususuarioid = value; }
      }

      public short gxTpr_Usuarioid
      {
         get { return gxTv_SdtSDTLogin_Usuarioid ; }
         set { gxTv_SdtSDTLogin_Usuarioid = value; }
      }

      public string gxTpr_Mb_epr_cod
      {
         get { return gxTv_SdtSDTLogin_Mb_epr_cod ; }
         set { gxTv_SdtSDTLogin_Mb_epr_cod = value; }
      }

      public string gxTpr_Mensaje
      {
         get { return gxTv_SdtSDTLogin_Mensaje ; }
         set { gxTv_SdtSDTLogin_Mensaje = value; }
      }

      /// <summary>
      /// Usuariofallidos is a plain stored value. Nothing in this class increments it or compares
      /// it to a limit.
      /// </summary>
      public short gxTpr_Usuariofallidos
      {
         get { return gxTv_SdtSDTLogin_Usuariofallidos ; }
         set { gxTv_SdtSDTLogin_Usuariofallidos = value; }
      }

      public string gxTpr_Usuarioapellidomat
      {
         get { return gxTv_SdtSDTLogin_Usuarioapellidomat ; }
         set { gxTv_SdtSDTLogin_Usuarioapellidomat = value; }
      }

      public string gxTpr_Usuarioapellidopat
      {
         get { return gxTv_SdtSDTLogin_Usuarioapellidopat ; }
         set { gxTv_SdtSDTLogin_Usuarioapellidopat = value; }
      }

      public string gxTpr_Usuarionombre
      {
         get { return gxTv_SdtSDTLogin_Usuarionombre ; }
         set { gxTv_SdtSDTLogin_Usuarionombre = value; }
      }

      public string gxTpr_Usuariousername
      {
         get { return gxTv_SdtSDTLogin_Usuariousername ; }
         set { gxTv_SdtSDTLogin_Usuariousername = value; }
      }

      /// <summary>
      /// The session token is held as an ordinary string and returned exactly as stored. This class
      /// does no masking or expiry handling on it.
      /// </summary>
      public string gxTpr_Sesiontoken
      {
         get { return gxTv_SdtSDTLogin_Sesiontoken ; }
         set { gxTv_SdtSDTLogin_Sesiontoken = value; }
      }

      protected IGxContext context ;
      protected short gxTv_SdtSDTLogin_Estatususuarioid ;
      protected short gxTv_SdtSDTLogin_Usuarioid ;
      protected string gxTv_SdtSDTLogin_Mb_epr_cod ;
      protected string gxTv_SdtSDTLogin_Mensaje ;
      protected short gxTv_SdtSDTLogin_Usuariofallidos ;
      protected string gxTv_SdtSDTLogin_Usuarioapellidomat ;
      protected string gxTv_SdtSDTLogin_Usuarioapellidopat ;
      protected string gxTv_SdtSDTLogin_Usuarionombre ;
      protected string gxTv_SdtSDTLogin_Usuariousername ;
      protected string gxTv_SdtSDTLogin_Sesiontoken ;
   }

}
