/*
 * Looks up the id of a wizard catalogue item by name, using a type code to choose one of six
 * cursors. execute stores the inputs in fields, initialize builds the data store provider, and
 * executePrivate runs the chosen cursor, keeps the first row's id and calls cleanup itself. All
 * six cursors write into the same three buffer arrays, so a single read of the id buffer serves
 * whichever cursor ran. executeUdp wraps execute for callers that want the id as a return value.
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
   /// <summary>Procedure pgetcatalogoid: the id of the wizard's catalogue item with this name (trimmed,
   /// upper case) in the catalogue named by the type (DEP, CCOS, LUG, PUE, SIN, PAG), 0 when there is none.
   /// Its helper pgetcatalogoid__default holds one cursor per catalogue.</summary>
   public class pgetcatalogoid : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and data stores, and IsMain makes cleanup close
      /// the connections afterwards.
      /// </summary>
      public pgetcatalogoid( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context; with IsMain false, cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pgetcatalogoid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_WizardId ,
                           string aP1_Catalogo_Nombre ,
                           string aP2_Tipo ,
                           out long aP3_Id )
      {
         this.AV8WizardId = aP0_WizardId;
         this.AV13Catalogo_Nombre = aP1_Catalogo_Nombre;
         this.AV9Tipo = aP2_Tipo;
         // Reset to 0 so that a missing row or an unknown type yields 0, not a value left from an
         // earlier call.
         this.AV10Id = 0 ;
         initialize();
         executePrivate();
         aP3_Id=this.AV10Id;
      }

      public long executeUdp( long aP0_WizardId ,
                              string aP1_Catalogo_Nombre ,
                              string aP2_Tipo )
      {
         execute(aP0_WizardId, aP1_Catalogo_Nombre, aP2_Tipo, out aP3_Id);
         return AV10Id ;
      }

      void executePrivate( )
      {
         // The name is normalised before the query, so " ventas " is sent as "VENTAS".
         AV13Catalogo_Nombre = StringUtil.Trim( StringUtil.Upper( AV13Catalogo_Nombre));
         // -1 marks an unknown type: any code other than the six listed skips the query and leaves
         // the id at 0. For example, "LUG" selects cursor 2.
         AV11Cursor = -1;
         if ( StringUtil.StrCmp(AV9Tipo, "DEP") == 0 )
         {
            AV11Cursor = 0;
         }
         else if ( StringUtil.StrCmp(AV9Tipo, "CCOS") == 0 )
         {
            AV11Cursor = 1;
         }
         else if ( StringUtil.StrCmp(AV9Tipo, "LUG") == 0 )
         {
            AV11Cursor = 2;
         }
         else if ( StringUtil.StrCmp(AV9Tipo, "PUE") == 0 )
         {
            AV11Cursor = 3;
         }
         else if ( StringUtil.StrCmp(AV9Tipo, "SIN") == 0 )
         {
            AV11Cursor = 4;
         }
         else if ( StringUtil.StrCmp(AV9Tipo, "PAG") == 0 )
         {
            AV11Cursor = 5;
         }
         if ( AV11Cursor >= 0 )
         {
            /* Using cursor P002J2 … P002J7 */
            pr_default.execute(AV11Cursor, new Object[] {AV8WizardId, AV13Catalogo_Nombre});
            // The loop body runs at most once, taking the first row and breaking. When the first
            // status is already 101, no row is read and the id stays 0.
            while ( (pr_default.getStatus(AV11Cursor) != 101) )
            {
               AV10Id = P002J2_AId[0];
               if (true) break;
            }
            pr_default.close(AV11Cursor);
         }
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
         P002J2_ANombre = new string[] {""} ;
         P002J2_A18WizardId = new long[1] ;
         P002J2_AId = new long[1] ;
         // There is one buffer row for each cursor index 0 to 5, matching the values of
         // AV11Cursor, and every row points at the same three arrays.
         pr_default = new DataStoreProvider(context, new pgetcatalogoid__default(),
            new Object[][] {
                new Object[] {P002J2_ANombre, P002J2_A18WizardId, P002J2_AId}
               ,new Object[] {P002J2_ANombre, P002J2_A18WizardId, P002J2_AId}
               ,new Object[] {P002J2_ANombre, P002J2_A18WizardId, P002J2_AId}
               ,new Object[] {P002J2_ANombre, P002J2_A18WizardId, P002J2_AId}
               ,new Object[] {P002J2_ANombre, P002J2_A18WizardId, P002J2_AId}
               ,new Object[] {P002J2_ANombre, P002J2_A18WizardId, P002J2_AId}
            }
         );
         context.Gx_err = 0;
      }

      private int AV11Cursor ;
      private long AV8WizardId ;
      private long AV10Id ;
      private string AV13Catalogo_Nombre ;
      private string AV9Tipo ;
      private long aP3_Id ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P002J2_ANombre ;
      private long[] P002J2_A18WizardId ;
      private long[] P002J2_AId ;
   }

}
