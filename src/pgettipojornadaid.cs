/*
 * Looks up a TipoJornada row by its description and hands back that row's TipoJornadaId. execute
 * seeds the output with 0, initialize wires a one-slot buffer into a data store provider, and
 * executePrivate opens the single cursor, copies the first row's id if one arrives, closes the
 * cursor and calls cleanup. The SQL trims and uppercases both the stored description and the
 * argument before comparing. It orders by TipoJornadaId with TOP 1, so when several descriptions
 * match, the lowest id wins.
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
   /// <summary>Procedure pgettipojornadaid: the TipoJornadaId whose description is this text (case and outer blanks ignored), 0 when there is none.</summary>
   public class pgettipojornadaid : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup closes the connections
      /// this procedure opened.
      /// </summary>
      public pgettipojornadaid( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public pgettipojornadaid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_TipoJornadaDesc ,
                           out long aP1_TipoJornadaId )
      {
         this.AV8TipoJornadaDesc = aP0_TipoJornadaDesc;
         // Preset before the query because executePrivate writes the id only when a row arrives;
         // with no row, this 0 is what the caller gets.
         this.AV9TipoJornadaId = 0 ;
         initialize();
         executePrivate();
         aP1_TipoJornadaId=this.AV9TipoJornadaId;
      }

      public long executeUdp( string aP0_TipoJornadaDesc )
      {
         execute(aP0_TipoJornadaDesc, out aP1_TipoJornadaId);
         return AV9TipoJornadaId ;
      }

      void executePrivate( )
      {
         /* Using cursor P00TJ2 */
         pr_default.execute(0, new Object[] {AV8TipoJornadaDesc});
         // Status 101 ends the loop, so with no matching row the body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A197TipoJornadaId = P00TJ2_A197TipoJornadaId[0];
            AV9TipoJornadaId = A197TipoJornadaId;
            // Leaves after the first row, which the TOP 1 query makes the only one anyway.
            if (true) break;
         }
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

      public override void initialize( )
      {
         P00TJ2_A197TipoJornadaId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pgettipojornadaid__default(),
            new Object[][] {
                new Object[] {
               P00TJ2_A197TipoJornadaId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A197TipoJornadaId ;
      private long AV9TipoJornadaId ;
      private string AV8TipoJornadaDesc ;
      private long aP1_TipoJornadaId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00TJ2_A197TipoJornadaId ;
   }

   /// <summary>
   /// Supplies the SQL and the column mapping for the provider; cursor 0 is its only cursor.
   /// </summary>
   public class pgettipojornadaid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the cursor definition is built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP00TJ2;
            prmP00TJ2 = new Object[] {
            new ParDef("@AV8TipoJornadaDesc",GXType.VarChar,100,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00TJ2", "SELECT TOP 1 [TipoJornadaId] FROM [TipoJornada] WHERE UPPER(RTRIM(LTRIM([TipoJornadaDesc]))) = UPPER(RTRIM(LTRIM(@AV8TipoJornadaDesc))) ORDER BY [TipoJornadaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TJ2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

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
