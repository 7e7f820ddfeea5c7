/*
 * Runs one parameterised query that reads every payroll row in dbo.sabana_nomina for a single
 * issuer RFC, ordered by employee number. getCursors first makes sure the shared definition array
 * exists, then wraps its only entry in a forward-reading cursor and hands back a one-element
 * array. The SQL text and its parameter list are built once per process and reused by every
 * instance, so getCursors is the only entry point a caller needs.
 */
namespace GeneXus.Programs.servicios {
   using System;
   using System.Data;
   using GeneXus.Data;

   public partial class aewizardlistadopercepcionesdeducciones__spmodelo : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are shared by all instances; it stays null until the first
      /// getCursors call fills it with a single entry.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns a new cursor array on each call, but every cursor wraps the same shared
      /// definition, so callers do not share reading position.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed below; skipping it would leave def null on the first
         // call and throw.
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         // Slot 0 must hold the cursor for def[0]; the array length and this index have to change
         // together if a query is added.
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors;
      }

      /// <summary>
      /// Builds the shared definition array at most once; later calls see a non-null def and return
      /// at once.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test is the only guard, so once built, changing the SQL needs a new process to
         // take effect.
         if ( def == null )
         {
            Object[] prmP00452;
                  // Each entry lists name, SQL type, length and scale; the name must match the @
                  // placeholder in the WHERE clause, and the 20-character NVarChar limit bounds
                  // the RFC value that gets bound.
                  prmP00452 = new Object[]{
                  new Object[] {"@AV12RazonSocialRFC",SqlDbType.NVarChar,20,0}
           };
           // The selected columns run DEDUCCION_011 to _107, then TIPO_COMPROBANTE and RFC_EMISOR,
           // then exempt and taxed PERCEPCION pairs with gaps in their numbering, then
           // DEDUCCION_001 to _010, and NUM_EMPLEADO_RECEPTOR last; inserting or moving a column
           // shifts the position of every column after it.
           def= new GeneXus.Data.NTier.ADO.CursorDef[] {
               new GeneXus.Data.NTier.ADO.CursorDef("P00452", " SELECT [DEDUCCION_011], [DEDUCCION_012], [DEDUCCION_013], [DEDUCCION_014], [DEDUCCION_015], [DEDUCCION_016], [DEDUCCION_017], [DEDUCCION_018], [DEDUCCION_019], [DEDUCCION_020], [DEDUCCION_021], [DEDUCCION_022], [DEDUCCION_023], [DEDUCCION_024], [DEDUCCION_025], [DEDUCCION_026], [DEDUCCION_027], [DEDUCCION_028], [DEDUCCION_029], [DEDUCCION_030], [DEDUCCION_031], [DEDUCCION_032], [DEDUCCION_033], [DEDUCCION_034], [DEDUCCION_035], [DEDUCCION_036], [DEDUCCION_037], [DEDUCCION_038], [DEDUCCION_039], [DEDUCCION_040], [DEDUCCION_041], [DEDUCCION_042], [DEDUCCION_043], [DEDUCCION_044], [DEDUCCION_045], [DEDUCCION_046], [DEDUCCION_047], [DEDUCCION_048], [DEDUCCION_049], [DEDUCCION_050], [DEDUCCION_051], [DEDUCCION_052], [DEDUCCION_053], [DEDUCCION_054], [DEDUCCION_055], [DEDUCCION_056], [DEDUCCION_057], [DEDUCCION_058], [DEDUCCION_059], [DEDUCCION_060], [DEDUCCION_061], [DEDUCCION_062], [DEDUCCION_063], [DEDUCCION_064], [DEDUCCION_065], [DEDUCCION_066], [DEDUCCION_067], [DEDUCCION_068], [DEDUCCION_069], [DEDUCCION_070], [DEDUCCION_071], [DEDUCCION_072], [DEDUCCION_073], [DEDUCCION_074], [DEDUCCION_075], [DEDUCCION_076], [DEDUCCION_077], [DEDUCCION_078], [DEDUCCION_079], [DEDUCCION_080], [DEDUCCION_081], [DEDUCCION_082], [DEDUCCION_083], [DEDUCCION_084], [DEDUCCION_085], [DEDUCCION_086], [DEDUCCION_087], [DEDUCCION_088], [DEDUCCION_089], [DEDUCCION_090], [DEDUCCION_091], [DEDUCCION_092], [DEDUCCION_093], [DEDUCCION_094], [DEDUCCION_095], [DEDUCCION_096], [DEDUCCION_097], [DEDUCCION_098], [DEDUCCION_099], [DEDUCCION_100], [DEDUCCION_101], [DEDUCCION_102], [DEDUCCION_103], [DEDUCCION_104], [DEDUCCION_105], [DEDUCCION_106], [DEDUCCION_107], [TIPO_COMPROBANTE], [RFC_EMISOR], [PERCEPCION_001_EXENTO], [PERCEPCION_001_GRAVADO], [PERCEPCION_002_EXENTO], [PERCEPCION_002_GRAVADO], [PERCEPCION_003_EXENTO],  [PERCEPCION_003_GRAVADO], [PERCEPCION_004_EXENTO], [PERCEPCION_004_GRAVADO], [PERCEPCION_005_EXENTO], [PERCEPCION_005_GRAVADO], [PERCEPCION_006_EXENTO], [PERCEPCION_006_GRAVADO], [PERCEPCION_009_EXENTO], [PERCEPCION_009_GRAVADO], [PERCEPCION_010_EXENTO], [PERCEPCION_010_GRAVADO], [PERCEPCION_011_EXENTO], [PERCEPCION_011_GRAVADO], [PERCEPCION_012_EXENTO], [PERCEPCION_012_GRAVADO], [PERCEPCION_013_EXENTO], [PERCEPCION_013_GRAVADO], [PERCEPCION_014_EXENTO], [PERCEPCION_014_GRAVADO], [PERCEPCION_015_EXENTO], [PERCEPCION_015_GRAVADO], [PERCEPCION_019_EXENTO], [PERCEPCION_019_GRAVADO], [PERCEPCION_020_EXENTO], [PERCEPCION_020_GRAVADO], [PERCEPCION_021_EXENTO], [PERCEPCION_021_GRAVADO], [PERCEPCION_022_EXENTO], [PERCEPCION_022_GRAVADO], [PERCEPCION_023_EXENTO], [PERCEPCION_023_GRAVADO], [PERCEPCION_024_EXENTO], [PERCEPCION_024_GRAVADO], [PERCEPCION_025_EXENTO], [PERCEPCION_025_GRAVADO], [PERCEPCION_026_EXENTO], [PERCEPCION_026_GRAVADO], [PERCEPCION_027_EXENTO], [PERCEPCION_027_GRAVADO], [PERCEPCION_028_EXENTO], [PERCEPCION_028_GRAVADO], [PERCEPCION_029_EXENTO], [PERCEPCION_029_GRAVADO], [PERCEPCION_030_EXENTO], [PERCEPCION_030_GRAVADO], [PERCEPCION_031_EXENTO], [PERCEPCION_031_GRAVADO], [PERCEPCION_032_EXENTO], [PERCEPCION_032_GRAVADO], [PERCEPCION_033_EXENTO], [PERCEPCION_033_GRAVADO], [PERCEPCION_034_EXENTO], [PERCEPCION_034_GRAVADO], [PERCEPCION_035_EXENTO], [PERCEPCION_035_GRAVADO], [PERCEPCION_036_EXENTO], [PERCEPCION_036_GRAVADO], [PERCEPCION_037_EXENTO], [PERCEPCION_037_GRAVADO], [PERCEPCION_038_EXENTO], [PERCEPCION_038_GRAVADO], [PERCEPCION_039_EXENTO], [PERCEPCION_039_GRAVADO], [PERCEPCION_044_EXENTO], [PERCEPCION_044_GRAVADO], [PERCEPCION_045_EXENTO], [PERCEPCION_045_GRAVADO], [PERCEPCION_046_EXENTO], [PERCEPCION_046_GRAVADO], [PERCEPCION_047_EXENTO], [PERCEPCION_047_GRAVADO], [PERCEPCION_048_EXENTO], [PERCEPCION_048_GRAVADO], [PERCEPCION_049_EXENTO], [PERCEPCION_049_GRAVADO], [PERCEPCION_050_EXENTO], [PERCEPCION_050_GRAVADO], [PERCEPCION_051_EXENTO], [PERCEPCION_051_GRAVADO], [PERCEPCION_052_EXENTO], [PERCEPCION_052_GRAVADO], [PERCEPCION_053_EXENTO], [PERCEPCION_053_GRAVADO], [DEDUCCION_001], [DEDUCCION_002], [DEDUCCION_003], [DEDUCCION_004], [DEDUCCION_005], [DEDUCCION_006], [DEDUCCION_007], [DEDUCCION_008], [DEDUCCION_009], [DEDUCCION_010], [NUM_EMPLEADO_RECEPTOR] FROM dbo.[sabana_nomina] WHERE [RFC_EMISOR] = @AV12RazonSocialRFC ORDER BY [NUM_EMPLEADO_RECEPTOR]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00452,100, GxCacheFrequency.OFF,true,false )
            };
         }
      }

   }

}
