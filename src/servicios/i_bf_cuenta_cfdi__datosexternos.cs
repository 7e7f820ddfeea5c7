/*
 * Supplies the SQL text and parameter binding for three statements run against the "DATOSEXTERNOS"
 * data store: reading the highest ID_CUENTA_CFDI, looking up an EMPRESA row by its ID_EMPRESA_B2B
 * code, and inserting a CUENTA_CFDI row. getCursors builds its cursors from the static def array,
 * which cursorDefinitions fills on first use. Callers use the cursor's position as the key for
 * every other call. Positions 0 and 1 are read cursors whose columns getResults copies into caller
 * buffers, and position 2 is the insert. setParameters binds values for positions 1 and 2 in the
 * order of their SQL placeholders.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.servicios {
   public class i_bf_cuenta_cfdi__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, since def stays null until then. Each position here
         // must match its position in def because callers pass that number to getResults and
         // setParameters.
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on the first call and then reused by every
         // instance.
         if ( def == null )
         {
            Object[] prmP004A2;
            // P004A2 takes no parameters, which is why setParameters has no case 0.
            prmP004A2 = new Object[] {
            };
            Object[] prmP004A5;
            prmP004A5 = new Object[] {
            new object[] {"@AV9Mb_Epr_cod",SqlDbType.NChar,3,0}
            };
            Object[] prmP004A6;
            // Each entry's order matches both the VALUES placeholders and SetParameter positions 1
            // to 15. @CUENTA_CFDIACTIVA feeds the ACTIVA column.
            prmP004A6 = new Object[] {
            new object[] {"@ID_CUENTA_CFDI",SqlDbType.Decimal,18,0} ,
            new object[] {"@ID_EMPRESA",SqlDbType.Decimal,18,0} ,
            new object[] {"@ID_CUENTA_B2B",SqlDbType.NVarChar,15,0} ,
            new object[] {"@RFC",SqlDbType.NVarChar,20,0} ,
            new object[] {"@RAZON_SOCIAL",SqlDbType.NVarChar,200,0} ,
            new object[] {"@CUENTA_CFDIACTIVA",SqlDbType.SmallInt,1,0} ,
            new object[] {"@CERTIFICADO_FIEL",SqlDbType.VarBinary,1024,0} ,
            new object[] {"@KEY_FIEL",SqlDbType.VarBinary,1024,0} ,
            new object[] {"@PASSWORD_FIEL",SqlDbType.NVarChar,150,0} ,
            new object[] {"@RUTA_ARCHIVO_PFX",SqlDbType.NVarChar,200,0} ,
            new object[] {"@DIAS_ATRAS_INICIO_DESCARGA",SqlDbType.Int,9,0} ,
            new object[] {"@DIAS_ATRAS_FIN_DESCARGA",SqlDbType.Int,9,0} ,
            new object[] {"@DIAS_ATRAS_META_DESCARGA",SqlDbType.Int,9,0} ,
            new object[] {"@FRECUENCIA_DESCARGA",SqlDbType.Int,9,0} ,
            new object[] {"@CLAVE_CIEC",SqlDbType.NVarChar,100,0}
            };
            // Array order fixes the cursor numbers: 0 reads the top ID, 1 is the company lookup
            // and 2 is the insert.
            def= new CursorDef[] {
                new CursorDef("P004A2", "SELECT TOP 1 [ID_CUENTA_CFDI] FROM dbo.[CUENTA_CFDI] ORDER BY [ID_CUENTA_CFDI] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004A5", "SELECT [ID_EMPRESA_B2B], [ID_EMPRESA] FROM dbo.[EMPRESA] WHERE [ID_EMPRESA_B2B] = @AV9Mb_Epr_cod ORDER BY [ID_EMPRESA_B2B] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004A6", "INSERT INTO dbo.[CUENTA_CFDI]([ID_CUENTA_CFDI], [ID_EMPRESA], [ID_CUENTA_B2B], [RFC], [RAZON_SOCIAL], [ACTIVA], [CERTIFICADO_FIEL], [KEY_FIEL], [PASSWORD_FIEL], [RUTA_ARCHIVO_PFX], [DIAS_ATRAS_INICIO_DESCARGA], [DIAS_ATRAS_FIN_DESCARGA], [DIAS_ATRAS_META_DESCARGA], [FRECUENCIA_DESCARGA], [CLAVE_CIEC]) VALUES(@ID_CUENTA_CFDI, @ID_EMPRESA, @ID_CUENTA_B2B, @RFC, @RAZON_SOCIAL, @CUENTA_CFDIACTIVA, @CERTIFICADO_FIEL, @KEY_FIEL, @PASSWORD_FIEL, @RUTA_ARCHIVO_PFX, @DIAS_ATRAS_INICIO_DESCARGA, @DIAS_ATRAS_FIN_DESCARGA, @DIAS_ATRAS_META_DESCARGA, @FRECUENCIA_DESCARGA, @CLAVE_CIEC)", GxErrorMask.GX_NOMASK,prmP004A6)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each buf slot is a one-element array, so writing to element 0 hands the value back to
         // the caller. Cursor 0 reads its single column as a long.
         switch ( cursor )
         {
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
               // Column 1 is ID_EMPRESA_B2B, read as a string into buf[0], and column 2 is
               // ID_EMPRESA, read as a long into buf[1]. Cursor 2 returns no rows, so it has no
               // case here.
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the three-character company code to @AV9Mb_Epr_cod.
               case 1 :
                     stmt.SetParameter(1, (string)parms[0]);
                     return;
               // parms[0] to parms[5] map straight to positions 1 to 6. Each nullable column uses
               // two entries: a bool flag, then its value. parms therefore holds 21 entries, with
               // flags at 6, 8, 10, 12, 17 and 19.
               case 2 :
                     stmt.SetParameter(1, (long)parms[0]);
                     stmt.SetParameter(2, (long)parms[1]);
                     stmt.SetParameter(3, (string)parms[2]);
                     stmt.SetParameter(4, (string)parms[3]);
                     stmt.SetParameter(5, (string)parms[4]);
                     stmt.SetParameter(6, (short)parms[5]);
                     // When parms[6] is true, the value in parms[7] is bound as a blob at position
                     // 7. When it is false, position 7 gets a VarBinary NULL and parms[7] is
                     // ignored.
                     if ( (bool)parms[6] )
                     {
                        stmt.SetParameterBlob(7, (string)parms[7], true);
                     }
                     else
                     {
                        stmt.setNull( 7 , SqlDbType.VarBinary );
                     }
                     if ( (bool)parms[8] )
                     {
                        stmt.SetParameterBlob(8, (string)parms[9], true);
                     }
                     else
                     {
                        stmt.setNull( 8 , SqlDbType.VarBinary );
                     }
                     if ( (bool)parms[10] )
                     {
                        stmt.SetParameter(9, (string)parms[11]);
                     }
                     else
                     {
                        stmt.setNull( 9 , SqlDbType.NVarChar );
                     }
                     if ( (bool)parms[12] )
                     {
                        stmt.SetParameter(10, (string)parms[13]);
                     }
                     else
                     {
                        stmt.setNull( 10 , SqlDbType.NVarChar );
                     }
                     // Positions 11 to 13 have no flag, so these three day counts are always bound
                     // as values and never as NULL.
                     stmt.SetParameter(11, (int)parms[14]);
                     stmt.SetParameter(12, (int)parms[15]);
                     stmt.SetParameter(13, (int)parms[16]);
                     // Only FRECUENCIA_DESCARGA among the integer columns can be sent as NULL.
                     if ( (bool)parms[17] )
                     {
                        stmt.SetParameter(14, (int)parms[18]);
                     }
                     else
                     {
                        stmt.setNull( 14 , SqlDbType.Int );
                     }
                     if ( (bool)parms[19] )
                     {
                        stmt.SetParameter(15, (string)parms[20]);
                     }
                     else
                     {
                        stmt.setNull( 15 , SqlDbType.NVarChar );
                     }
                     return;
         }
      }

      public string getDataStoreName( )
      {
         // The cursors run against the data store registered under this name.
         return "DATOSEXTERNOS";
      }

      /// <summary>
      /// Shared by all instances and null until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
   }

}
