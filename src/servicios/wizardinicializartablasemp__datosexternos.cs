/*
 * Reads rows from the BF_CFDI table in the DATOSEXTERNOS data store, for one business group and
 * one issuer RFC, sorted by employee number. The caller gets the single cursor from getCursors,
 * fills its two parameters through setParameters, and receives each row through getResults. The
 * cursor definitions sit in a static array built on first use and shared by every instance. Cursor
 * index 0 is the only case handled by both switch statements.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Microsoft.CSharp.RuntimeBinder;

namespace GeneXus.Programs.servicios {
   public class wizardinicializartablasemp__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and reused by all instances afterwards.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor [] getCursors( )
      {
         // Must run first, because def stays null until cursorDefinitions fills it and indexing it
         // would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00432;
            // The order of these entries matches the @ placeholders in the query and the parameter
            // positions 1 and 2 bound in setParameters.
            prmP00432 = new Object[] {
            new Object[] {"@AV12Mb_Epr_cod",SqlDbType.NChar,3,0} ,
            new Object[] {"@AV53pRazonSocialRFC",SqlDbType.NVarChar,20,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00432", "SELECT [rfcEmisor], [idGrupoEmpresarial], [rfcReceptor], [NumEmpleado], [CURP], [NumSeguridadSocial], [NombreEmp], [PeriodicidadPago], [TipoJornada], [Sindicalizado], [DescCompania], [Departamento], [Puesto], [FechaInicioRelLaboral], [RegistroPatronal] FROM dbo.[BF_CFDI] WHERE ([idGrupoEmpresarial] = @AV12Mb_Epr_cod) AND ([rfcEmisor] = @AV53pRazonSocialRFC) ORDER BY [NumEmpleado] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00432,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each column fills two buf slots, its value and then its null flag. Column 4
               // (NumEmpleado) is read as an int with no null flag, so it takes only slot 6. From
               // there the slots shift: column 5 goes to slots 7 and 8, and column 15 ends at
               // slots 27 and 28.
               case 0 :
                  ((dynamic)buf)[0][0] = rslt.getLongVarchar(1) ;
                  ((dynamic)buf)[1][0] = rslt.wasNull(1) ;
                  ((dynamic)buf)[2][0] = rslt.getLongVarchar(2) ;
                  ((dynamic)buf)[3][0] = rslt.wasNull(2) ;
                  ((dynamic)buf)[4][0] = rslt.getLongVarchar(3) ;
                  ((dynamic)buf)[5][0] = rslt.wasNull(3) ;
                  ((dynamic)buf)[6][0] = rslt.getInt(4) ;
                  ((dynamic)buf)[7][0] = rslt.getLongVarchar(5) ;
                  ((dynamic)buf)[8][0] = rslt.wasNull(5) ;
                  ((dynamic)buf)[9][0] = rslt.getLongVarchar(6) ;
                  ((dynamic)buf)[10][0] = rslt.wasNull(6) ;
                  ((dynamic)buf)[11][0] = rslt.getLongVarchar(7) ;
                  ((dynamic)buf)[12][0] = rslt.wasNull(7) ;
                  ((dynamic)buf)[13][0] = rslt.getLongVarchar(8) ;
                  ((dynamic)buf)[14][0] = rslt.wasNull(8) ;
                  ((dynamic)buf)[15][0] = rslt.getLongVarchar(9) ;
                  ((dynamic)buf)[16][0] = rslt.wasNull(9) ;
                  ((dynamic)buf)[17][0] = rslt.getLongVarchar(10) ;
                  ((dynamic)buf)[18][0] = rslt.wasNull(10) ;
                  ((dynamic)buf)[19][0] = rslt.getLongVarchar(11) ;
                  ((dynamic)buf)[20][0] = rslt.wasNull(11) ;
                  ((dynamic)buf)[21][0] = rslt.getLongVarchar(12) ;
                  ((dynamic)buf)[22][0] = rslt.wasNull(12) ;
                  ((dynamic)buf)[23][0] = rslt.getLongVarchar(13) ;
                  ((dynamic)buf)[24][0] = rslt.wasNull(13) ;
                  ((dynamic)buf)[25][0] = rslt.getLongVarchar(14) ;
                  ((dynamic)buf)[26][0] = rslt.wasNull(14) ;
                  ((dynamic)buf)[27][0] = rslt.getLongVarchar(15) ;
                  ((dynamic)buf)[28][0] = rslt.wasNull(15) ;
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
                  // parms[0] binds @AV12Mb_Epr_cod (NChar, length 3) and parms[1] binds
                  // @AV53pRazonSocialRFC (NVarChar, length 20). A value that is not a string makes
                  // the cast throw.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      public string getDataStoreName( )
      {
         // Selects the connection that the query above runs on.
         return "DATOSEXTERNOS";
      }

   }

}
