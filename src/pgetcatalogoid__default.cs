/*
 * Looks up, for one wizard, a row in one of six catalog tables by its trimmed, upper-cased name,
 * and supplies the SQL and the data binding for that lookup. getCursors builds the statement
 * definitions on first use and wraps each in a ForEachCursor. The position of each cursor is the
 * number that getResults and setParameters switch on, so the three must keep the same order. Each
 * query takes the wizard id and the name as its two parameters and returns the name, the wizard id
 * and the row id.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public class pgetcatalogoid__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a fresh array of cursors on each call, but every cursor wraps the shared static
      /// definitions. For that reason cursorDefinitions has to run before def is indexed.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[6];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         return cursors ;
      }

      /// <summary>
      /// Static, so it is shared by every instance and filled only once, by the first
      /// cursorDefinitions call that finds it null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls skip the build, so the statements below are created once per process.
         if ( def == null )
         {
            Object[] prmP002J2;
            // Each entry gives name, SQL type, size and scale, in the order the placeholders bind.
            // The wizard id comes first, as a 15-digit decimal with no scale, then the name of up
            // to 150 characters.
            prmP002J2 = new Object[] {
            new Object[] {"@AV8WizardId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@AV13Catalogo_Nombre",SqlDbType.VarChar,150,0}
            } ;
            Object[] prmP002J3;
            prmP002J3 = new Object[] {
            new Object[] {"@AV8WizardId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@AV13Catalogo_Nombre",SqlDbType.VarChar,150,0}
            } ;
            Object[] prmP002J4;
            prmP002J4 = new Object[] {
            new Object[] {"@AV8WizardId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@AV13Catalogo_Nombre",SqlDbType.VarChar,150,0}
            } ;
            Object[] prmP002J5;
            prmP002J5 = new Object[] {
            new Object[] {"@AV8WizardId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@AV13Catalogo_Nombre",SqlDbType.VarChar,150,0}
            } ;
            Object[] prmP002J6;
            prmP002J6 = new Object[] {
            new Object[] {"@AV8WizardId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@AV13Catalogo_Nombre",SqlDbType.VarChar,150,0}
            } ;
            Object[] prmP002J7;
            prmP002J7 = new Object[] {
            new Object[] {"@AV8WizardId",SqlDbType.Decimal,15,0} ,
            new Object[] {"@AV13Catalogo_Nombre",SqlDbType.VarChar,150,0}
            } ;
            // Position in this array is the cursor number: 0 WizardDepartamento, 1
            // WizardCentroCostos, 2 WizardLugar, 3 WizardPuesto, 4 WizardSindicato, 5
            // WizardGrupoPago. Only the stored column is trimmed and upper-cased, not the
            // parameter. For example, a stored '  Ventas ' is compared as 'VENTAS', and an
            // argument of 'VENTAS' matches it.
            def= new CursorDef[] {
                new CursorDef("P002J2", "SELECT [WizardDepNombre], [WizardId], [WizardDepId] FROM [WizardDepartamento] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardDepNombre]))) = @AV13Catalogo_Nombre) ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J2,100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P002J3", "SELECT [WizardCentroCostoNombre], [WizardId], [WizardCentroCostoId] FROM [WizardCentroCostos] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardCentroCostoNombre]))) = @AV13Catalogo_Nombre) ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J3,100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P002J4", "SELECT [WizardLugarNombre], [WizardId], [WizardLugarId] FROM [WizardLugar] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardLugarNombre]))) = @AV13Catalogo_Nombre) ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J4,100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P002J5", "SELECT [WizardPuestoNombre], [WizardId], [WizardPuestoId] FROM [WizardPuesto] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardPuestoNombre]))) = @AV13Catalogo_Nombre) ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J5,100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P002J6", "SELECT [WizardSindicatoDesc], [WizardId], [WizardSindicatoId] FROM [WizardSindicato] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardSindicatoDesc]))) = @AV13Catalogo_Nombre) ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J6,100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P002J7", "SELECT [WizardGrupoPagoDesc], [WizardId], [WizardGrupoPagoId] FROM [WizardGrupoPago] WHERE ([WizardId] = @AV8WizardId) AND (UPPER(RTRIM(LTRIM([WizardGrupoPagoDesc]))) = @AV13Catalogo_Nombre) ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002J7,100,GxCacheFrequency.OFF,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's buffers. Each element of buf
      /// is an array, and only its first slot is written. dynamic lets each element be indexed
      /// without a cast to its own array type. A cursor number outside 0 to 5 leaves buf untouched.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         dynamic results = buf;
         switch ( cursor )
         {
               case 0 :
                  // Columns follow the SELECT order: 1 is the name read as a string, 2 the wizard
                  // id and 3 the table's own id, both read as longs.
                  results[0][0] = rslt.getVarchar(1);
                  results[1][0] = rslt.getLong(2);
                  results[2][0] = rslt.getLong(3);
                  break;
               case 1 :
                  results[0][0] = rslt.getVarchar(1);
                  results[1][0] = rslt.getLong(2);
                  results[2][0] = rslt.getLong(3);
                  break;
               case 2 :
                  results[0][0] = rslt.getVarchar(1);
                  results[1][0] = rslt.getLong(2);
                  results[2][0] = rslt.getLong(3);
                  break;
               case 3 :
                  results[0][0] = rslt.getVarchar(1);
                  results[1][0] = rslt.getLong(2);
                  results[2][0] = rslt.getLong(3);
                  break;
               case 4 :
                  results[0][0] = rslt.getVarchar(1);
                  results[1][0] = rslt.getLong(2);
                  results[2][0] = rslt.getLong(3);
                  break;
               case 5 :
                  results[0][0] = rslt.getVarchar(1);
                  results[1][0] = rslt.getLong(2);
                  results[2][0] = rslt.getLong(3);
                  break;
         }
      }

      /// <summary>
      /// Binds parms[0] to the first placeholder, the wizard id, and parms[1] to the second, the
      /// name. The unboxing cast means parms[0] must hold a boxed long; an int or a decimal there
      /// throws InvalidCastException. Unknown cursor numbers bind nothing.
      /// </summary>
      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 5 :
                  // Same binding as every other case, because all six queries share one parameter
                  // layout.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

   }

}
