/*
 * Reads the value stored under one key in VariablesSistema. execute sets the output to "",
 * initialize binds three one-slot buffers to a data store provider, and executePrivate runs the
 * single cursor, copies the value column of the first row it gets, closes the cursor and calls
 * cleanup. The SQL compares the key with plain equality, with no trimming or upper-casing in the
 * statement. It takes TOP 1 ordered by VariablesSistemaId, so duplicate keys resolve to the row
 * with the lowest id.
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
   /// <summary>Procedure pgetvariablesistema: the value of a system variable (VariablesSistema), "" when there is none.</summary>
   public class pgetvariablesistema : GXProcedure
   {
      /// <summary>
      /// Own context with IsMain true, so cleanup closes the connections afterwards.
      /// </summary>
      public pgetvariablesistema( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Caller's context with IsMain false, so cleanup leaves the connections open for the caller.
      /// </summary>
      public pgetvariablesistema( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_VariablesSistemaClave ,
                           out string aP1_VariablesSistemaValor )
      {
         this.AV8VariablesSistemaClave = aP0_VariablesSistemaClave;
         // Preset because the value is written only when a row comes back; a missing key yields
         // this "".
         this.AV9VariablesSistemaValor = "" ;
         initialize();
         executePrivate();
         aP1_VariablesSistemaValor=this.AV9VariablesSistemaValor;
      }

      public string executeUdp( string aP0_VariablesSistemaClave )
      {
         // The out argument lands in a field; the return value is read from
         // AV9VariablesSistemaValor, which execute has just set.
         execute(aP0_VariablesSistemaClave, out aP1_VariablesSistemaValor);
         return AV9VariablesSistemaValor ;
      }

      void executePrivate( )
      {
         /* Using cursor P00VS2 */
         pr_default.execute(0, new Object[] {AV8VariablesSistemaClave});
         // Status 101 stops the loop, so a key with no row skips the body entirely.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A108VariablesSistemaClave = P00VS2_A108VariablesSistemaClave[0];
            A110VariablesSistemaValor = P00VS2_A110VariablesSistemaValor[0];
            A17VariablesSistemaId = P00VS2_A17VariablesSistemaId[0];
            AV9VariablesSistemaValor = A110VariablesSistemaValor;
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
         // Buffers are one-element arrays; getResults writes into index 0 of each on every fetch.
         P00VS2_A108VariablesSistemaClave = new string[] {""} ;
         P00VS2_A110VariablesSistemaValor = new string[] {""} ;
         P00VS2_A17VariablesSistemaId = new short[1] ;
         A108VariablesSistemaClave = "";
         A110VariablesSistemaValor = "";
         // The buffer order here (key, value, id) is the buf index order getResults writes to;
         // reordering one side without the other puts columns into the wrong variables.
         pr_default = new DataStoreProvider(context, new pgetvariablesistema__default(),
            new Object[][] {
                new Object[] {
               P00VS2_A108VariablesSistemaClave, P00VS2_A110VariablesSistemaValor, P00VS2_A17VariablesSistemaId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A17VariablesSistemaId ;
      private string AV8VariablesSistemaClave ;
      private string AV9VariablesSistemaValor ;
      private string A108VariablesSistemaClave ;
      private string A110VariablesSistemaValor ;
      private string aP1_VariablesSistemaValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00VS2_A108VariablesSistemaClave ;
      private string[] P00VS2_A110VariablesSistemaValor ;
      private short[] P00VS2_A17VariablesSistemaId ;
   }

   public class pgetvariablesistema__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            Object[] prmP00VS2;
            prmP00VS2 = new Object[] {
            new ParDef("@AV8VariablesSistemaClave",GXType.VarChar,100,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00VS2", "SELECT TOP 1 [VariablesSistemaClave], [VariablesSistemaValor], [VariablesSistemaId] FROM [VariablesSistema] WHERE [VariablesSistemaClave] = @AV8VariablesSistemaClave ORDER BY [VariablesSistemaId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00VS2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column numbers are 1-based and follow the SELECT list: 1 key, 2 value, 3 id.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
