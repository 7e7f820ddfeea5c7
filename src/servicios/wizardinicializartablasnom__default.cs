/*
 * Builds one parameterized INSERT into the WizardNomina table, exposes it as the only cursor
 * (index 0), and binds its values from a flat object array. getCursors calls cursorDefinitions
 * first, so the statement definition exists before the cursor is created. The definition is stored
 * in a static array and built only when it is still null.
 */
using GeneXus.Data;
using System;using System.Collections;
using System.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
public class wizardinicializartablasnom__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cursors = new Cursor[1];
      cursors[0] = new UpdateCursor(def[0]) ;
      return cursors ;
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP003Z3 ;
         prmP003Z3 = new Object[] {
         new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
         new Object[] {"@WizardNominaId",SqlDbType.Decimal,15,0} ,
         new Object[] {"@WizardNominaCod",SqlDbType.NVarChar,40,0} ,
         new Object[] {"@WizardNominaDesc",SqlDbType.NVarChar,150,0} ,
         new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0} ,
         new Object[] {"@PeriodicidadPagoId",SqlDbType.Decimal,15,0} ,
         new Object[] {"@WizardNominaSindicalizado",SqlDbType.Bit,4,0} ,
         new Object[] {"@TipoJornadaId",SqlDbType.Decimal,15,0}
         } ;
         // The eight @ placeholders bind by position to the eight entries of prmP003Z3.
         // WizardNominaPeriodicidad is not a parameter; it is always written as an empty string
         // literal.
         def= new CursorDef[] {
             new CursorDef("P003Z3", "INSERT INTO [WizardNomina]([WizardId], [WizardNominaId], [WizardNominaCod], [WizardNominaDesc], [RazonSocialID], [PeriodicidadPagoId], [WizardNominaSindicalizado], [TipoJornadaId], [WizardNominaPeriodicidad]) VALUES(@WizardId, @WizardNominaId, @WizardNominaCod, @WizardNominaDesc, @RazonSocialID, @PeriodicidadPagoId, @WizardNominaSindicalizado, @TipoJornadaId, '')", GxErrorMask.GX_NOMASK,prmP003Z3)
         };
      }
   }

   /// <summary>
   /// Cursor 0 is an insert, so no rows come back and nothing is read here.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Only cursor 0 is handled. Any other index binds nothing.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (long)(((long)parms[0])));
               stmt.SetParameter(2, (long)(((long)parms[1])));
               stmt.SetParameter(3, (string)(((string)parms[2])));
               stmt.SetParameter(4, (string)(((string)parms[3])));
               // Each nullable column takes two parms entries: a bool null flag, then the value.
               // The array therefore holds 11 entries for 8 parameters. For example, if parms[4]
               // is true, RazonSocialID becomes NULL and parms[5] is ignored.
               if ( (bool)parms[4] )
               {
                  stmt.setNull( 5 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(5, (long)(((long)parms[5])));
               }
               if ( (bool)parms[6] )
               {
                  stmt.setNull( 6 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(6, (long)(((long)parms[7])));
               }
               // This column has no null flag, so its value is read directly from parms[8].
               stmt.SetParameter(7, (bool)(((bool)parms[8])));
               if ( (bool)parms[9] )
               {
                  stmt.setNull( 8 , SqlDbType.Decimal );
               }
               else
               {
                  // TipoJornadaId is read from parms[10], the last entry, when its flag in
                  // parms[9] is false.
                  stmt.SetParameter(8, (long)(((long)parms[10])));
               }
               break;
      }
   }

}

}
