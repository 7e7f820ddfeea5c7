/*
 * Finds a wizard's work place by its code and employer registration. execute copies the inputs
 * into fields, initialize binds a one-element result array to cursor 0 of the helper class, and
 * executePrivate opens that cursor with the three values, takes at most one id and ends with
 * cleanup. The helper holds the SQL, built once into a static definition that all instances share.
 * Its getResults copies the selected column into the bound array, which executePrivate then reads.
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
   /// <summary>Procedure pgetlugarxregpatronalycodigo: the WizardLugarId of the wizard's place with this code under this employer registration, 0 when there is none.</summary>
   public class pgetlugarxregpatronalycodigo : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pgetlugarxregpatronalycodigo( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, and cleanup leaves that context's connections open.
      /// </summary>
      public pgetlugarxregpatronalycodigo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_WizardId ,
                           string aP1_WizardLugarCodigo ,
                           string aP2_WizardLugarRegPatronal ,
                           out long aP3_WizardLugarId )
      {
         this.AV8WizardId = aP0_WizardId;
         this.AV9WizardLugarCodigo = aP1_WizardLugarCodigo;
         this.AV10WizardLugarRegPatronal = aP2_WizardLugarRegPatronal;
         // Starts at 0, which is what the caller gets when no row matches.
         this.AV11WizardLugarId = 0 ;
         initialize();
         executePrivate();
         aP3_WizardLugarId=this.AV11WizardLugarId;
      }

      /// <summary>
      /// Runs the same lookup for callers that need a return value. The out value goes to the
      /// aP3_WizardLugarId field, and the result is read from AV11WizardLugarId.
      /// </summary>
      public long executeUdp( long aP0_WizardId ,
                             string aP1_WizardLugarCodigo ,
                             string aP2_WizardLugarRegPatronal )
      {
         execute(aP0_WizardId, aP1_WizardLugarCodigo, aP2_WizardLugarRegPatronal, out aP3_WizardLugarId);
         return AV11WizardLugarId ;
      }

      void executePrivate( )
      {
         /* Using cursor P00LR2 */
         pr_default.execute(0, new Object[] {AV8WizardId, AV9WizardLugarCodigo, AV10WizardLugarRegPatronal});
         // The parameters follow the ParDef order in the helper: wizard id, code, then
         // registration. The loop makes at most one pass, copying the first row's id and breaking.
         // If the status is already 101, the id stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A21WizardLugarId = P00LR2_A21WizardLugarId[0];
            AV11WizardLugarId = A21WizardLugarId;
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
         P00LR2_A21WizardLugarId = new long[1] ;
         pr_default = new DataStoreProvider(context, new pgetlugarxregpatronalycodigo__default(),
            new Object[][] {
                new Object[] {
               P00LR2_A21WizardLugarId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A21WizardLugarId ;
      private long AV11WizardLugarId ;
      private long AV8WizardId ;
      private string AV9WizardLugarCodigo ;
      private string AV10WizardLugarRegPatronal ;
      private long aP3_WizardLugarId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00LR2_A21WizardLugarId ;
   }

   public class pgetlugarxregpatronalycodigo__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are built only on the first call; later instances reuse the same static
         // array.
         if ( def == null )
         {
            Object[] prmP00LR2;
            // Both text parameters are varchar of length 40.
            prmP00LR2 = new Object[] {
            new ParDef("@AV8WizardId",GXType.Int64,15,0) ,
            new ParDef("@AV9WizardLugarCodigo",GXType.VarChar,40,0) ,
            new ParDef("@AV10WizardLugarRegPatronal",GXType.VarChar,40,0)
            };
            // Columns and parameters are both trimmed and upper-cased, so the code " a1 " matches
            // a stored "A1". When several rows match, TOP 1 with this ORDER BY returns the lowest
            // WizardLugarId.
            def= new CursorDef[] {
                new CursorDef("P00LR2", "SELECT TOP 1 [WizardLugarId] FROM [WizardLugar] WHERE [WizardId] = @AV8WizardId and UPPER(RTRIM(LTRIM([WizardLugarCodigo]))) = UPPER(RTRIM(LTRIM(@AV9WizardLugarCodigo))) and UPPER(RTRIM(LTRIM([WizardLugarRegPatronal]))) = UPPER(RTRIM(LTRIM(@AV10WizardLugarRegPatronal))) ORDER BY [WizardId], [WizardLugarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LR2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 of the row goes into the first slot of the array bound to cursor 0,
               // which is P00LR2_A21WizardLugarId.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
