/*
 * Decides whether an alta code is valid for a company by joining its three parts into one key and
 * looking that key up. execute sets the result to false, runs initialize to build the data store
 * provider and its row buffers, then runs executePrivate and copies the flag out; executeUdp
 * returns the same flag. The evalidacodigoalta__default class supplies the single SELECT and
 * copies its columns into the buffers that initialize registered, so the buffer order in both
 * places must match.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.seguridad {
   /// <summary>
   /// Procedure seguridad.evalidacodigoalta: the 15-character alta code, given as three parts of 5,
   /// is valid when it is the Clave of a CodigoAlta row of the company Mb_Epr_cod.
   /// </summary>
   public class evalidacodigoalta : GXProcedure
   {
      public evalidacodigoalta( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public evalidacodigoalta( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Mb_Epr_cod ,
                           string aP1_Codigo1 ,
                           string aP2_Codigo2 ,
                           string aP3_Codigo3 ,
                           out bool aP4_codigovalido )
      {
         this.AV8Mb_Epr_cod = aP0_Mb_Epr_cod;
         this.AV9Codigo1 = aP1_Codigo1;
         this.AV10Codigo2 = aP2_Codigo2;
         this.AV11Codigo3 = aP3_Codigo3;
         this.AV12codigovalido = false ;
         initialize();
         executePrivate();
         aP4_codigovalido=this.AV12codigovalido;
      }

      public bool executeUdp( string aP0_Mb_Epr_cod ,
                              string aP1_Codigo1 ,
                              string aP2_Codigo2 ,
                              string aP3_Codigo3 )
      {
         execute(aP0_Mb_Epr_cod, aP1_Codigo1, aP2_Codigo2, aP3_Codigo3, out aP4_codigovalido);
         return AV12codigovalido ;
      }

      void executePrivate( )
      {
         AV12codigovalido = false;
         // The parts are joined with no separator or trimming, and only the total length is
         // checked. For example, "ABCDEF" + "GHIJ" + "KLMNO" still gives 15 characters and is
         // looked up. A shorter total such as 14 skips the query and leaves the result false.
         AV13Clave = AV9Codigo1 + AV10Codigo2 + AV11Codigo3;
         if ( StringUtil.Len( AV13Clave) == 15 )
         {
            /* Using cursor P00EV2 */
            pr_default.execute(0, new Object[] {AV8Mb_Epr_cod, AV13Clave});
            // The body runs only when a row matched both the company and the key, and the break
            // stops after that first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3Mb_Epr_cod = P00EV2_A3Mb_Epr_cod[0];
               A158Clave = P00EV2_A158Clave[0];
               A161CodigoAltaId = P00EV2_A161CodigoAltaId[0];
               AV12codigovalido = true;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing after the loop releases the cursor on both paths, whether a row was found or
            // not.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV13Clave = "";
         P00EV2_A3Mb_Epr_cod = new string[] {""} ;
         P00EV2_A158Clave = new string[] {""} ;
         P00EV2_A161CodigoAltaId = new int[1] ;
         A3Mb_Epr_cod = "";
         A158Clave = "";
         // Registers the three buffers for cursor 0 in the same order getResults fills them:
         // company, key, id.
         pr_default = new DataStoreProvider(context, new evalidacodigoalta__default(),
            new Object[][] {
                new Object[] {
               P00EV2_A3Mb_Epr_cod, P00EV2_A158Clave, P00EV2_A161CodigoAltaId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A161CodigoAltaId ;
      private string AV8Mb_Epr_cod ;
      private string AV9Codigo1 ;
      private string AV10Codigo2 ;
      private string AV11Codigo3 ;
      private string AV13Clave ;
      private string A3Mb_Epr_cod ;
      private string A158Clave ;
      private bool AV12codigovalido ;
      private bool aP4_codigovalido ;
      private IDataStoreProvider pr_default ;
      private string[] P00EV2_A3Mb_Epr_cod ;
      private string[] P00EV2_A158Clave ;
      private int[] P00EV2_A161CodigoAltaId ;
   }

   /// <summary>
   /// Supplies the cursor definition and the result mapping used by evalidacodigoalta's provider.
   /// </summary>
   public class evalidacodigoalta__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once, on the first getCursors call, and shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00EV2;
            // The company code is sent as a 3-character NChar and the key as an NVarChar of up to
            // 15 characters, matching the length check in executePrivate.
            prmP00EV2 = new Object[] {
            new ParDef("@AV8Mb_Epr_cod",SqlDbType.NChar,3,0) ,
            new ParDef("@AV13Clave",SqlDbType.NVarChar,15,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00EV2", "SELECT TOP 1 [Mb_Epr_cod], [Clave], [CodigoAltaId] FROM [CodigoAlta] WHERE [Mb_Epr_cod] = @AV8Mb_Epr_cod AND [Clave] = @AV13Clave ORDER BY [Mb_Epr_cod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 copies the company (read as 3 characters), the key and the id into slot 0 of
         // each buffer.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
         }
      }

   }

}
