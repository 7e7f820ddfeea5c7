/*
 * Reads and writes a wizard's person rows in the WizardPersona table through four cursors. The
 * first is a locked read of rows matching a wizard id and RFC, the second updates one row by
 * wizard and person id, the third inserts a row, and the fourth reads the highest person id for a
 * wizard. getCursors builds the shared definitions on first use, and each cursor's array position
 * is the number later passed to setParameters and getResults. Parameters arrive as a flat object
 * array, while selected columns land in one-element typed arrays, with nullable id columns carried
 * as value and null-flag pairs.
 */
using System;
using System.Data;
using GeneXus.Data;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Cursor numbers 0 to 3 must stay aligned across getCursors, cursorDefinitions, setParameters
   /// and getResults. Reordering one list without the others binds parameters or reads columns for
   /// the wrong statement.
   /// </summary>
   public class wizardinicializartablasemp__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array on each call, but every entry wraps the same shared definitions.
      /// Entries 0 and 3 read rows and entries 1 and 2 only write, which is why getResults handles
      /// just 0 and 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def stays null until the first call and
         // indexing it would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so once built the definitions are shared by every instance. cursorDefinitions only
    /// fills it while it is null, so later calls reuse the first set.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameters for the locked select: the wizard id, then the RFC to match. Like every
          // list here, its entries are bound by position, so their order must match setParameters
          // case 0.
          Object[] prmP00433;
          prmP00433 = new Object[] {
          new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@AV14WizardPersonaRFC",SqlDbType.NVarChar,20,0}
          } ;
          // Parameters for the update: the 21 column values in SET order, followed by the wizard
          // id and person id as positions 22 and 23 for the WHERE clause.
          Object[] prmP00434;
          prmP00434 = new Object[] {
          new Object[] {"@WizardPersonaNumEmpleado",SqlDbType.Int,8,0} ,
          new Object[] {"@WizardPersonaCURP",SqlDbType.NVarChar,20,0} ,
          new Object[] {"@WizardPersonaNSS",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaNombre",SqlDbType.NVarChar,150,0} ,
          new Object[] {"@WizardPersonaSindicalizado",SqlDbType.Bit,4,0} ,
          new Object[] {"@WizardPersonaDepWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaDepId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaPuestoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaPuestoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaLugWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaLugarId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaCCostoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaCCostoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaNominaWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaNominaId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaSindicatoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaSindicatoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaGruPagoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaGruPagoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaSueldoInicioRelLa",SqlDbType.DateTime,8,0} ,
          new Object[] {"@WizardPersonaRFCEmisor",SqlDbType.NVarChar,20,0} ,
          new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaId",SqlDbType.Decimal,15,0}
          } ;
          // Parameters for the insert: the 24 caller-supplied columns, key columns first. The
          // remaining 20 columns of the row get literal defaults in the SQL text.
          Object[] prmP00435;
          prmP00435 = new Object[] {
          new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaRFC",SqlDbType.NVarChar,20,0} ,
          new Object[] {"@WizardPersonaNumEmpleado",SqlDbType.Int,8,0} ,
          new Object[] {"@WizardPersonaCURP",SqlDbType.NVarChar,20,0} ,
          new Object[] {"@WizardPersonaNSS",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaNombre",SqlDbType.NVarChar,150,0} ,
          new Object[] {"@WizardPersonaSindicalizado",SqlDbType.Bit,4,0} ,
          new Object[] {"@WizardPersonaDepWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaDepId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaPuestoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaPuestoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaLugWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaLugarId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaCCostoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaCCostoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaNominaWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaNominaId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaSindicatoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaSindicatoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaGruPagoWizId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaGruPagoId",SqlDbType.Decimal,15,0} ,
          new Object[] {"@WizardPersonaSueldoInicioRelLa",SqlDbType.DateTime,8,0} ,
          new Object[] {"@WizardPersonaRFCEmisor",SqlDbType.NVarChar,20,0}
          } ;
          Object[] prmP00436;
          prmP00436 = new Object[] {
          new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
          } ;
          // Array order fixes the cursor numbers: 0 select, 1 update, 2 insert, 3 highest id. In
          // SQL Server, UPDLOCK keeps update locks on the rows read until the transaction ends, so
          // another transaction cannot change a row found by RFC before cursor 1 rewrites it.
          // COALESCE makes the last query return 0 instead of NULL when the wizard has no rows.
          def= new CursorDef[] {
              new CursorDef("P00433", "SELECT [WizardPersonaRFC], [WizardId], [WizardPersonaNumEmpleado], [WizardPersonaCURP], [WizardPersonaNSS], [WizardPersonaNombre], [WizardPersonaSindicalizado], [WizardPersonaDepWizId], [WizardPersonaDepId], [WizardPersonaPuestoWizId], [WizardPersonaPuestoId], [WizardPersonaLugWizId], [WizardPersonaLugarId], [WizardPersonaCCostoWizId], [WizardPersonaCCostoId], [WizardPersonaNominaWizId], [WizardPersonaNominaId], [WizardPersonaSindicatoWizId], [WizardPersonaSindicatoId], [WizardPersonaGruPagoWizId], [WizardPersonaGruPagoId], [WizardPersonaSueldoInicioRelLa], [WizardPersonaRFCEmisor], [WizardPersonaId] FROM [WizardPersona] WITH (UPDLOCK) WHERE ([WizardId] = @AV9WizardId) AND ([WizardPersonaRFC] = @AV14WizardPersonaRFC) ORDER BY [WizardId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00433,1, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00434", "UPDATE [WizardPersona] SET [WizardPersonaNumEmpleado]=@WizardPersonaNumEmpleado, [WizardPersonaCURP]=@WizardPersonaCURP, [WizardPersonaNSS]=@WizardPersonaNSS, [WizardPersonaNombre]=@WizardPersonaNombre, [WizardPersonaSindicalizado]=@WizardPersonaSindicalizado, [WizardPersonaDepWizId]=@WizardPersonaDepWizId, [WizardPersonaDepId]=@WizardPersonaDepId, [WizardPersonaPuestoWizId]=@WizardPersonaPuestoWizId, [WizardPersonaPuestoId]=@WizardPersonaPuestoId, [WizardPersonaLugWizId]=@WizardPersonaLugWizId, [WizardPersonaLugarId]=@WizardPersonaLugarId, [WizardPersonaCCostoWizId]=@WizardPersonaCCostoWizId, [WizardPersonaCCostoId]=@WizardPersonaCCostoId, [WizardPersonaNominaWizId]=@WizardPersonaNominaWizId, [WizardPersonaNominaId]=@WizardPersonaNominaId, [WizardPersonaSindicatoWizId]=@WizardPersonaSindicatoWizId, [WizardPersonaSindicatoId]=@WizardPersonaSindicatoId, [WizardPersonaGruPagoWizId]=@WizardPersonaGruPagoWizId, [WizardPersonaGruPagoId]=@WizardPersonaGruPagoId, [WizardPersonaSueldoInicioRelLa]=@WizardPersonaSueldoInicioRelLa, [WizardPersonaRFCEmisor]=@WizardPersonaRFCEmisor  WHERE [WizardId] = @WizardId AND [WizardPersonaId] = @WizardPersonaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00434)
             ,new CursorDef("P00435", " INSERT INTO [WizardPersona]([WizardId], [WizardPersonaId], [WizardPersonaRFC], [WizardPersonaNumEmpleado], [WizardPersonaCURP], [WizardPersonaNSS], [WizardPersonaNombre], [WizardPersonaSindicalizado], [WizardPersonaDepWizId], [WizardPersonaDepId], [WizardPersonaPuestoWizId], [WizardPersonaPuestoId], [WizardPersonaLugWizId], [WizardPersonaLugarId], [WizardPersonaCCostoWizId], [WizardPersonaCCostoId], [WizardPersonaNominaWizId], [WizardPersonaNominaId], [WizardPersonaSindicatoWizId], [WizardPersonaSindicatoId], [WizardPersonaGruPagoWizId], [WizardPersonaGruPagoId], [WizardPersonaSueldoInicioRelLa], [WizardPersonaRFCEmisor], [WizardPersonaSueldoFechaFinPag], [WizardPersonaSueldoExento], [WizardPersonaSueldoGravado], [WizardPersonaSueldoNumDiasPaga], [WizardPersonaSueldoImporteDiar], [WizardPersonaSueldoAntiguedad], [WizardPersonaDatoNumEmpPers], [WizardPersonaDatoNombres], [WizardPersonaDatoApPaterno], [WizardPersonaDatoApMaterno], [WizardPersonaDatoSueldoDiario], [WizardPersonaDatoSueldoMensual], [WizardPersonaDatoFactorInt], [WizardPersonaDatoSBCFijo], [WizardPersonaDatoSBCVariable], [WizardPersonaDatoSBCNeto], [WizardPersonaNominaAntCod], [WizardPersonaNominaAntDsc], [WizardPersonaNominaAntFch], [WizardPersonaNominaAntId]) VALUES(@WizardId, @WizardPersonaId, @WizardPersonaRFC, @WizardPersonaNumEmpleado, @WizardPersonaCURP, @WizardPersonaNSS, @WizardPersonaNombre, @WizardPersonaSindicalizado, @WizardPersonaDepWizId, @WizardPersonaDepId, @WizardPersonaPuestoWizId, @WizardPersonaPuestoId, @WizardPersonaLugWizId, @WizardPersonaLugarId, @WizardPersonaCCostoWizId, @WizardPersonaCCostoId, @WizardPersonaNominaWizId, @WizardPersonaNominaId, @WizardPersonaSindicatoWizId, @WizardPersonaSindicatoId, @WizardPersonaGruPagoWizId, @WizardPersonaGruPagoId, @WizardPersonaSueldoInicioRelLa,  @WizardPersonaRFCEmisor, convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', '', '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', '', convert( DATETIME, '17530101', 112 ), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00435)
             ,new CursorDef("P00436", "SELECT COALESCE(MAX([WizardPersonaId]), 0) FROM [WizardPersona] WHERE [WizardId] = @AV9WizardId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00436,1, GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a reading cursor into buf, where each slot is a one-element typed
    /// array allocated by the caller. Each cast must match the array type the caller put in that
    /// slot. Cursors 1 and 2 produce no rows and leave buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads the 24 columns in SELECT order. Columns 8 to 21, the fourteen nullable ids,
             // fill two slots each: the value, then wasNull for that same column. So column 8
             // lands in buf[7] and buf[8], and column 21 in buf[33] and buf[34]. The start date
             // then goes to buf[35], the issuer RFC to buf[36] and the person id to buf[37].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((bool[]) buf[6])[0] = rslt.getBool(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((long[]) buf[9])[0] = rslt.getLong(9);
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((long[]) buf[11])[0] = rslt.getLong(10);
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((long[]) buf[13])[0] = rslt.getLong(11);
                ((bool[]) buf[14])[0] = rslt.wasNull(11);
                ((long[]) buf[15])[0] = rslt.getLong(12);
                ((bool[]) buf[16])[0] = rslt.wasNull(12);
                ((long[]) buf[17])[0] = rslt.getLong(13);
                ((bool[]) buf[18])[0] = rslt.wasNull(13);
                ((long[]) buf[19])[0] = rslt.getLong(14);
                ((bool[]) buf[20])[0] = rslt.wasNull(14);
                ((long[]) buf[21])[0] = rslt.getLong(15);
                ((bool[]) buf[22])[0] = rslt.wasNull(15);
                ((long[]) buf[23])[0] = rslt.getLong(16);
                ((bool[]) buf[24])[0] = rslt.wasNull(16);
                ((long[]) buf[25])[0] = rslt.getLong(17);
                ((bool[]) buf[26])[0] = rslt.wasNull(17);
                ((long[]) buf[27])[0] = rslt.getLong(18);
                ((bool[]) buf[28])[0] = rslt.wasNull(18);
                ((long[]) buf[29])[0] = rslt.getLong(19);
                ((bool[]) buf[30])[0] = rslt.wasNull(19);
                ((long[]) buf[31])[0] = rslt.getLong(20);
                ((bool[]) buf[32])[0] = rslt.wasNull(20);
                ((long[]) buf[33])[0] = rslt.getLong(21);
                ((bool[]) buf[34])[0] = rslt.wasNull(21);
                ((DateTime[]) buf[35])[0] = rslt.getGXDate(22);
                ((string[]) buf[36])[0] = rslt.getVarchar(23);
                ((long[]) buf[37])[0] = rslt.getLong(24);
                return;
             // Only one value comes back: the highest person id for the wizard, or 0 if it has
             // none.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

    /// <summary>
    /// Binds the flat parms array to the chosen cursor's positional parameters. The numbers given
    /// to SetParameter follow the order of the matching prm array in cursorDefinitions, not the
    /// parameter names.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (bool)parms[4]);
                // The fourteen nullable ids arrive as flag-then-value pairs, which is the reverse
                // of the value-then-flag pairs that getResults writes. For i = 0, the flag is
                // parms[5] and the value parms[6], bound to parameter 6 (@WizardPersonaDepWizId).
                // For i = 13, they are parms[31] and parms[32], bound to parameter 19
                // (@WizardPersonaGruPagoId).
                for ( int i = 0 ; i < 14 ; i++ )
                {
                   if ( (bool)parms[5+2*i] )
                   {
                      // A set flag sends a Decimal NULL and leaves the paired value unread.
                      stmt.setNull( 6+i , SqlDbType.Decimal );
                   }
                   else
                   {
                      stmt.SetParameter(6+i, (long)parms[6+2*i]);
                   }
                }
                // After the pairs, the indexes resume at parms[33] with the start date and issuer
                // RFC, then the wizard id and person id that pick the row.
                stmt.SetParameter(20, (DateTime)parms[33]);
                stmt.SetParameter(21, (string)parms[34]);
                stmt.SetParameter(22, (long)parms[35]);
                stmt.SetParameter(23, (long)parms[36]);
                return;
             // The insert binds both keys first, so every later column shifts three places from
             // the update: NumEmpleado is parms[3] here but parms[0] there.
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (long)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                stmt.SetParameter(8, (bool)parms[7]);
                // Same flag-then-value pairing, offset by three. For i = 0, parms[8] and parms[9]
                // go to parameter 9. For i = 13, parms[34] and parms[35] go to parameter 22.
                for ( int i = 0 ; i < 14 ; i++ )
                {
                   if ( (bool)parms[8+2*i] )
                   {
                      stmt.setNull( 9+i , SqlDbType.Decimal );
                   }
                   else
                   {
                      stmt.SetParameter(9+i, (long)parms[9+2*i]);
                   }
                }
                // The start date and issuer RFC close the list as parameters 23 and 24. No
                // trailing keys follow, unlike the update.
                stmt.SetParameter(23, (DateTime)parms[36]);
                stmt.SetParameter(24, (string)parms[37]);
                return;
             case 3 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
