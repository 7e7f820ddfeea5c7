/*
 * Finds the PeriodicidadPago id whose description matches a given text, which is the reverse of
 * pgetperiodicidaddesc. The SQL trims and upper-cases both sides, so "  quincenal " and
 * "QUINCENAL" match the same row. TOP 1 with ORDER BY id picks the smallest id when several
 * descriptions match. execute resets the result to 0, initialize wires a one-element buffer, and
 * executePrivate reads at most one row.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>Procedure pgetperiodicidadid: the PeriodicidadPagoId whose description is this text (case and outer blanks ignored), 0 when there is none.</summary>
   public class pgetperiodicidadid : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes its connections.
      /// </summary>
      public pgetperiodicidadid( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs on the caller's context, which cleanup leaves open.
      /// </summary>
      public pgetperiodicidadid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is zeroed first, so a description with no match answers 0.
      /// </summary>
      public void execute( string aP0_PeriodicidadPagoDesc ,
                           out long aP1_PeriodicidadPagoId )
      {
         this.AV8PeriodicidadPagoDesc = aP0_PeriodicidadPagoDesc;
         this.AV9PeriodicidadPagoId = 0 ;
         initialize();
         executePrivate();
         aP1_PeriodicidadPagoId=this.AV9PeriodicidadPagoId;
      }

      /// <summary>
      /// Returns the id that execute also writes to the aP1_PeriodicidadPagoId field.
      /// </summary>
      public long executeUdp( string aP0_PeriodicidadPagoDesc )
      {
         execute(aP0_PeriodicidadPagoDesc, out aP1_PeriodicidadPagoId);
         return AV9PeriodicidadPagoId ;
      }

      /// <summary>
      /// TOP 1 lets at most one row arrive; the loop copies its id and stops.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00PP2 */
         pr_default.execute(0, new Object[] {AV8PeriodicidadPagoDesc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A10PeriodicidadPagoId = P00PP2_A10PeriodicidadPagoId[0];
            AV9PeriodicidadPagoId = A10PeriodicidadPagoId;
            if (true) break;
         }
         // The cursor is closed before cleanup ends the procedure.
         pr_default.close(0);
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

      /// <summary>
      /// The single buffer is buf[0] in getResults.
      /// </summary>
      public override void initialize( )
      {
         P00PP2_A10PeriodicidadPagoId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pgetperiodicidadid__default(),
            new Object[][] {
                new Object[] {
               P00PP2_A10PeriodicidadPagoId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A10PeriodicidadPagoId ;
      private long AV9PeriodicidadPagoId ;
      private string AV8PeriodicidadPagoDesc ;
      private long aP1_PeriodicidadPagoId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00PP2_A10PeriodicidadPagoId ;
   }

   public class pgetperiodicidadid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PP2;
            // The description parameter is declared as varchar with a length of 100.
            prmP00PP2 = new Object[] {
            new ParDef("@AV8PeriodicidadPagoDesc",GXType.VarChar,100,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00PP2", "SELECT TOP 1 [PeriodicidadPagoId] FROM [PeriodicidadPago] WHERE UPPER(RTRIM(LTRIM([PeriodicidadPagoDesc]))) = UPPER(RTRIM(LTRIM(@AV8PeriodicidadPagoDesc))) ORDER BY [PeriodicidadPagoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PP2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column 1, the id, is the only selected column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
