/*
 * Reads rows from three tables, GrupoEmpresarial, CodigoAlta and Wizard, that match one
 * three-character Mb_Epr_cod value, for the surrounding servicios program. getCursors builds the
 * SQL definitions once, then wraps each in a ForEachCursor. setParameters binds the code to the
 * cursor's only parameter, and getResults copies each fetched row's columns into the caller's
 * buffers. The cursor index ties these three methods together.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs.servicios {
   public class cwizarddatosgenerales__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each position in this array must match the same position in def, because that number is
         // the cursor index that getResults and setParameters switch on.
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // P000Z3 uses TOP 1, so it returns at most one row, while the other two may return
            // several.
            def = new CursorDef[3] {
                new CursorDef("P000Z2", "SELECT [Mb_Epr_cod], [GrupoEmpresarialNombre], [GrupoEmpresarialEmpleados], [GrupoEmpresarialContacto], [GrupoEmpresarialCorreoContacto] FROM [GrupoEmpresarial] WHERE [Mb_Epr_cod] = @AV17Mb_Epr_cod ORDER BY [Mb_Epr_cod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{new Object[]{"@AV17Mb_Epr_cod",SqlDbType.NChar,3,0}} ,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P000Z3", "SELECT TOP 1 [Mb_Epr_cod], [Clave], [CodigoAltaId] FROM [CodigoAlta] WHERE [Mb_Epr_cod] = @AV17Mb_Epr_cod ORDER BY [Mb_Epr_cod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
                new Object[]{"@AV17Mb_Epr_cod",SqlDbType.NChar,3,0}
                } ,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000Z4", "SELECT [Mb_Epr_cod], [WizardId] FROM [Wizard] WHERE [Mb_Epr_cod] = @AV17Mb_Epr_cod ORDER BY [Mb_Epr_cod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{
                new Object[]{"@AV17Mb_Epr_cod",SqlDbType.NChar,3,0}
                } ,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Using dynamic lets each buf element be indexed without casts. Every column goes into
         // slot [0] of its own buffer, so the buffers hold one row at a time.
         dynamic results = buf;
         switch ( cursor )
         {
               case 0 :
                  results[0][0] = rslt.getString(1, 3);
                  results[1][0] = rslt.getVarchar(2);
                  results[2][0] = rslt.getInt(3);
                  results[3][0] = rslt.getVarchar(4);
                  results[4][0] = rslt.getVarchar(5);
                  break;
               case 1 :
                  results[0][0] = rslt.getString(1, 3);
                  results[1][0] = rslt.getVarchar(2);
                  results[2][0] = rslt.getInt(3);
                  break;
               case 2 :
                  results[0][0] = rslt.getString(1, 3);
                  // WizardId is read as a long, while the id columns in cursors 0 and 1 are read
                  // with getInt.
                  results[1][0] = rslt.getLong(2);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] must be a string, or the cast throws InvalidCastException. It fills
                  // the NChar(3) @AV17Mb_Epr_cod parameter.
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

   }

}
