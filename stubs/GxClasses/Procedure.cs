// Stand-in for the GeneXus runtime: the base class of every generated procedure.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Procedure
{
   public class GXProcedure
   {
      public IGxContext context;
      public bool IsMain { get; set; }
      protected msglist GX_msglist = new msglist();

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      public virtual void handleException( string gxExceptionType, string gxExceptionDetails, string gxExceptionStack )
      {
      }

      protected void exitApplication( )
      {
      }

      /// <summary>Runs the callback under the caller's culture, so texts and number formats built there match the caller.</summary>
      public static WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
         return state =>
         {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            callback(state);
         };
      }

      protected string formatLink( string url )
      {
         return url;
      }

      protected void CallWebObject( string url )
      {
         context.wjLoc = url;
      }

      /// <summary>Reversible encryption of text with the key (32 hex digits, or any text), as base64.</summary>
      public static string Encrypt64( string text, string key )
      {
         // This stub encrypts with AES in CBC mode, unlike the GeneXus runtime, whose Encrypt64
         // uses Twofish, so text encrypted here cannot be decrypted by that runtime, nor the
         // reverse.
         using (var aes = Aes.Create())
         {
            aes.Key = KeyBytes(key);
            aes.IV = new byte[16];
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
            using (var enc = aes.CreateEncryptor())
               return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
         }
      }

      static byte[] KeyBytes( string key )
      {
         key = (key ?? "").Trim();
         if (key.Length == 32)
         {
            try
            {
               var b = new byte[16];
               for (int i = 0; i < 16; i++)
                  b[i] = Convert.ToByte(key.Substring(2 * i, 2), 16);
               return b;
            }
            catch (FormatException)
            {
            }
         }
         using (var sha = SHA256.Create())
         {
            var b = new byte[16];
            Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes(key)), b, 16);
            return b;
         }
      }
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      /// <summary>A new random key of 32 hex digits.</summary>
      public static string GetEncryptionKey( )
      {
         var b = new byte[16];
         using (var rng = RandomNumberGenerator.Create())
            rng.GetBytes(b);
         return BitConverter.ToString(b).Replace("-", "");
      }
   }
}
