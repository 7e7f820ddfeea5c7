/*
 * Finds the RazonSocialID for an RFC, comparing the stored RFC and the input after trimming and
 * upper-casing both. execute zeroes the result, initialize connects a single buffer, and
 * executePrivate reads the one row that TOP 1 allows. When several rows share the normalized RFC,
 * ORDER BY picks the smallest id; when none match, the answer is 0.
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
   /// <summary>Procedure pgetrazonsocialxrfc: the RazonSocialID of the company name with this RFC, 0 when there is none.</summary>
   public class pgetrazonsocialxrfc : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes its connections.
      /// </summary>
      public pgetrazonsocialxrfc( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs on the caller's context, which cleanup leaves open.
      /// </summary>
      public pgetrazonsocialxrfc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is zeroed first, so an unknown RFC answers 0.
      /// </summary>
      public void execute( string aP0_RazonSocialRFC ,
                           out long aP1_RazonSocialID )
      {
         this.AV8RazonSocialRFC = aP0_RazonSocialRFC;
         this.AV9RazonSocialID = 0 ;
         initialize();
         executePrivate();
         aP1_RazonSocialID=this.AV9RazonSocialID;
      }

      /// <summary>
      /// Returns the id that execute also writes to the aP1_RazonSocialID field.
      /// </summary>
      public long executeUdp( string aP0_RazonSocialRFC )
      {
         execute(aP0_RazonSocialRFC, out aP1_RazonSocialID);
         return AV9RazonSocialID ;
      }

      /// <summary>
      /// Example: the input " abc12" finds a row stored as "ABC12 ", because both sides are trimmed
      /// and upper-cased before they are compared.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00RS2 */
         pr_default.execute(0, new Object[] {AV8RazonSocialRFC});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A11RazonSocialID = P00RS2_A11RazonSocialID[0];
            AV9RazonSocialID = A11RazonSocialID;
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
         P00RS2_A11RazonSocialID = new long[1] ;
         pr_default = new DataStoreProvider(context, new pgetrazonsocialxrfc__default(),
            new Object[][] {
                new Object[] {
               P00RS2_A11RazonSocialID
               }
            }
         );
         context.Gx_err = 0;
      }

      private long A11RazonSocialID ;
      private long AV9RazonSocialID ;
      private string AV8RazonSocialRFC ;
      private long aP1_RazonSocialID ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00RS2_A11RazonSocialID ;
   }

   public class pgetrazonsocialxrfc__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00RS2;
            // The RFC parameter is declared as varchar with a length of 20.
            prmP00RS2 = new Object[] {
            new ParDef("@AV8RazonSocialRFC",GXType.VarChar,20,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00RS2", "SELECT TOP 1 [RazonSocialID] FROM [RazonSocial] WHERE UPPER(RTRIM(LTRIM([RazonSocialRFC]))) = UPPER(RTRIM(LTRIM(@AV8RazonSocialRFC))) ORDER BY [RazonSocialID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RS2,1, GxCacheFrequency.OFF ,false,true )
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
