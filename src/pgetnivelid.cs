/*
 * Finds the id of a wizard's organisational level from its numeric code and its type. execute
 * stores the inputs, initialize binds the result array to the helper's single cursor, and
 * executePrivate runs it, keeps at most one id and calls cleanup, so each execute call is one
 * complete lookup. The helper creates its static cursor definition on first use, and its
 * getResults fills the bound array from the row.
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
   /// <summary>Procedure pgetnivelid: the WizardNivelId of the wizard's level with this code and type (rows written by ewizardguardaniveles), 0 when there is none.</summary>
   public class pgetnivelid : GXProcedure
   {
      /// <summary>
      /// Uses its own context and data stores; IsMain makes cleanup close the connections.
      /// </summary>
      public pgetnivelid( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pgetnivelid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_WizardId ,
                           long aP1_WizardNivelCod ,
                           string aP2_WizardNivelTipo ,
                           out long aP3_WizardNivelId )
      {
         this.AV8WizardId = aP0_WizardId;
         this.AV9WizardNivelCod = aP1_WizardNivelCod;
         this.AV10WizardNivelTipo = aP2_WizardNivelTipo;
         // 0 is what the caller gets when no level matches.
         this.AV11WizardNivelId = 0 ;
         // initialize has to run before executePrivate, because it creates pr_default and the
         // buffer that the cursor fills.
         initialize();
         executePrivate();
         aP3_WizardNivelId=this.AV11WizardNivelId;
      }

      public long executeUdp( long aP0_WizardId ,
                             long aP1_WizardNivelCod ,
                             string aP2_WizardNivelTipo )
      {
         execute(aP0_WizardId, aP1_WizardNivelCod, aP2_WizardNivelTipo, out aP3_WizardNivelId);
         return AV11WizardNivelId ;
      }

      void executePrivate( )
      {
         /* Using cursor P00NV2 */
         pr_default.execute(0, new Object[] {AV8WizardId, AV9WizardNivelCod, AV10WizardNivelTipo});
         // Only the first row is read before the break. If the status is already 101, the id stays
         // 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A183WizardNivelId = P00NV2_A183WizardNivelId[0];
            AV11WizardNivelId = A183WizardNivelId;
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
         P00NV2_A183WizardNivelId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pgetnivelid__default(),
            new Object[][] {
                new Object[] {
               P00NV2_A183WizardNivelId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A183WizardNivelId ;
      private long AV11WizardNivelId ;
      private long AV8WizardId ;
      private long AV9WizardNivelCod ;
      private string AV10WizardNivelTipo ;
      private long aP3_WizardNivelId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00NV2_A183WizardNivelId ;
   }

   public class pgetnivelid__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00NV2;
            // The type is a fixed-length Char(20) parameter, while the wizard id and the code are
            // 64-bit integers.
            prmP00NV2 = new Object[] {
            new ParDef("@AV8WizardId",GXType.Int64,15,0) ,
            new ParDef("@AV9WizardNivelCod",GXType.Int64,15,0) ,
            new ParDef("@AV10WizardNivelTipo",GXType.Char,20,0)
            };
            // Unlike the work-place lookup, the code and type are compared exactly as given, with
            // no trimming or upper-casing. When several rows match, TOP 1 with this ORDER BY
            // yields the lowest WizardNivelId.
            def= new CursorDef[] {
                new CursorDef("P00NV2", "SELECT TOP 1 [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @AV8WizardId and [WizardNivelCod] = @AV9WizardNivelCod and [WizardNivelTipo] = @AV10WizardNivelTipo ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies column 1 into the array bound to cursor 0, which executePrivate reads as
               // P00NV2_A183WizardNivelId[0].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
