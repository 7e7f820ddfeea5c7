/*
 * Reads every WizardNomina row, left-joined to RazonSocial for the company name and ordered by
 * WizardId then WizardNominaId, and returns the rows as a collection of SDT_WDespliInfoNomina
 * items. execute prepares the output collection and then calls initialize, which builds
 * one-element row buffers and the data store provider around the helper class at the end of the
 * file. executePrivate then walks the cursor and copies each row from those buffers into a new
 * item. The helper holds the SQL text, and its getResults fills the buffers by position, so the
 * buffer order in initialize and the indices in getResults must match. The procedure takes no
 * input.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
   public class proc_sdt_wdespliinfonomina : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is true, so cleanup closes the
      /// connections when the run ends.
      /// </summary>
      public proc_sdt_wdespliinfonomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public proc_sdt_wdespliinfonomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem> aP0_SDT_WDespliInfoNomina )
      {
         this.AV8SDT_WDespliInfoNomina = new GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem>( context, "SDT_WDespliInfoNominaItem", "PredictiveSetup") ;
         // initialize assigns a new collection to AV8SDT_WDespliInfoNomina again. The collection
         // handed back is therefore the one created there and filled by executePrivate.
         initialize();
         executePrivate();
         aP0_SDT_WDespliInfoNomina=this.AV8SDT_WDespliInfoNomina;
      }

      /// <summary>
      /// Gives the same result as execute, but as a return value. The out argument lands in the aP0
      /// field, which is otherwise unused.
      /// </summary>
      public GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem> executeUdp( )
      {
         execute(out aP0_SDT_WDespliInfoNomina);
         return AV8SDT_WDespliInfoNomina;
      }

      /// <summary>
      /// Runs the query on a thread pool thread in a separate instance and returns before the query
      /// runs. The out parameter receives this instance's collection, not the one the queued
      /// instance fills.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem> aP0_SDT_WDespliInfoNomina )
      {
         proc_sdt_wdespliinfonomina objproc_sdt_wdespliinfonomina;
         objproc_sdt_wdespliinfonomina = new proc_sdt_wdespliinfonomina();
         objproc_sdt_wdespliinfonomina.AV8SDT_WDespliInfoNomina = new GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem>( context, "SDT_WDespliInfoNominaItem", "PredictiveSetup") ;
         // Copies the caller's context settings into the new instance's own context before it is
         // initialized.
         objproc_sdt_wdespliinfonomina.context.SetSubmitInitialConfig(context);
         objproc_sdt_wdespliinfonomina.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objproc_sdt_wdespliinfonomina);
         aP0_SDT_WDespliInfoNomina=this.AV8SDT_WDespliInfoNomina;
      }

      /// <summary>
      /// Thread pool entry point. Any exception is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((proc_sdt_wdespliinfonomina)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P002T2 */
         pr_default.execute(0);
         // Reads rows until the provider reports status 101. If the query yields no rows, the body
         // never runs and the returned collection stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider overwrites these one-element buffers on every read, so each value is
            // copied out before readNext.
            A18WizardId = P002T2_A18WizardId[0];
            A22WizardNominaId = P002T2_A22WizardNominaId[0];
            A137WizardNominaCod = P002T2_A137WizardNominaCod[0];
            A138WizardNominaDesc = P002T2_A138WizardNominaDesc[0];
            A11RazonSocialID = P002T2_A11RazonSocialID[0];
            // The n flags come from wasNull in getResults. The item below receives
            // A11RazonSocialID and A10PeriodicidadPagoId whatever the flags say.
            n11RazonSocialID = P002T2_n11RazonSocialID[0];
            A103RazonSocialNombre = P002T2_A103RazonSocialNombre[0];
            A139WizardNominaPeriodicidad = P002T2_A139WizardNominaPeriodicidad[0];
            A10PeriodicidadPagoId = P002T2_A10PeriodicidadPagoId[0];
            n10PeriodicidadPagoId = P002T2_n10PeriodicidadPagoId[0];
            A151WizardNominaSindicalizado = P002T2_A151WizardNominaSindicalizado[0];
            A103RazonSocialNombre = P002T2_A103RazonSocialNombre[0];
            // A fresh item is created for each row, so every entry in the collection is its own
            // object.
            AV9SDT_WDespliInfoNominaItem = new SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem(context);
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardid = A18WizardId;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardnominaid = A22WizardNominaId;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardnominacod = A137WizardNominaCod;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardnominadesc = A138WizardNominaDesc;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_razonsocialid = A11RazonSocialID;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_razonsocialnombre = A103RazonSocialNombre;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardnominaperiodicidad = A139WizardNominaPeriodicidad;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_periodicidadpagoid = A10PeriodicidadPagoId;
            AV9SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardnominasindicalizado = A151WizardNominaSindicalizado;
            AV8SDT_WDespliInfoNomina.Add(AV9SDT_WDespliInfoNominaItem, 0);
            pr_default.readNext(0);
         }
         // Closes cursor 0 before cleanup. cleanup also calls exitApplication, so nothing should
         // follow it here.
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
      /// Builds the state that executePrivate needs. The provider must exist before
      /// pr_default.execute is called, so this has to run first.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_WDespliInfoNomina = new GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem>( context, "SDT_WDespliInfoNominaItem", "PredictiveSetup");
         scmdbuf = "";
         P002T2_A18WizardId = new long[1] ;
         P002T2_A22WizardNominaId = new long[1] ;
         P002T2_A137WizardNominaCod = new string[] {""} ;
         P002T2_A138WizardNominaDesc = new string[] {""} ;
         P002T2_A11RazonSocialID = new long[1] ;
         P002T2_n11RazonSocialID = new bool[] {false} ;
         P002T2_A103RazonSocialNombre = new string[] {""} ;
         P002T2_A139WizardNominaPeriodicidad = new string[] {""} ;
         P002T2_A10PeriodicidadPagoId = new long[1] ;
         P002T2_n10PeriodicidadPagoId = new bool[] {false} ;
         P002T2_A151WizardNominaSindicalizado = new bool[] {false} ;
         A137WizardNominaCod = "";
         A138WizardNominaDesc = "";
         A103RazonSocialNombre = "";
         A139WizardNominaPeriodicidad = "";
         AV9SDT_WDespliInfoNominaItem = new SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem(context);
         // The outer array has one entry per cursor, and cursor 0 is P002T2. The eleven buffers
         // are listed in the order of the buf indices used in getResults.
         pr_default = new DataStoreProvider(context, new proc_sdt_wdespliinfonomina__default(),
            new Object[][] {
                new Object[] {
               P002T2_A18WizardId, P002T2_A22WizardNominaId, P002T2_A137WizardNominaCod, P002T2_A138WizardNominaDesc, P002T2_A11RazonSocialID, P002T2_n11RazonSocialID, P002T2_A103RazonSocialNombre, P002T2_A139WizardNominaPeriodicidad, P002T2_A10PeriodicidadPagoId, P002T2_n10PeriodicidadPagoId,
               P002T2_A151WizardNominaSindicalizado
               }
            }
         );
         // Clears the context's error code before the query runs.
         context.Gx_err = 0;
      }

      private long A18WizardId ;
      private long A22WizardNominaId ;
      private long A11RazonSocialID ;
      private long A10PeriodicidadPagoId ;
      private String scmdbuf ;
      /// <summary>
      /// True when the matching column came back as database NULL.
      /// </summary>
      private bool n11RazonSocialID ;
      private bool n10PeriodicidadPagoId ;
      private bool A151WizardNominaSindicalizado ;
      private String A137WizardNominaCod ;
      private String A138WizardNominaDesc ;
      private String A103RazonSocialNombre ;
      private String A139WizardNominaPeriodicidad ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors defined by proc_sdt_wdespliinfonomina__default, using the buffers set up
      /// in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P002T2_A18WizardId ;
      private long[] P002T2_A22WizardNominaId ;
      private String[] P002T2_A137WizardNominaCod ;
      private String[] P002T2_A138WizardNominaDesc ;
      private long[] P002T2_A11RazonSocialID ;
      private bool[] P002T2_n11RazonSocialID ;
      private String[] P002T2_A103RazonSocialNombre ;
      private String[] P002T2_A139WizardNominaPeriodicidad ;
      private long[] P002T2_A10PeriodicidadPagoId ;
      private bool[] P002T2_n10PeriodicidadPagoId ;
      private bool[] P002T2_A151WizardNominaSindicalizado ;
      private GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem> aP0_SDT_WDespliInfoNomina ;
      private GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem> AV8SDT_WDespliInfoNomina ;
      private SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem AV9SDT_WDespliInfoNominaItem ;
   }

   /// <summary>
   /// Supplies the cursor definition and maps result columns into the procedure's buffers.
   /// </summary>
   public class proc_sdt_wdespliinfonomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so every instance in the process shares a single set of cursor definitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The definitions are built on the first call and reused on every later call.
         if ( def == null )
         {
            Object[] prmP002T2;
            prmP002T2 = new Object[] {
            };
            // Because of the LEFT JOIN, a WizardNomina row whose RazonSocialID has no matching
            // RazonSocial row is still returned. The ORDER BY fixes the order of items in the
            // collection. The statement takes no parameters, so prmP002T2 is empty.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P002T2", "SELECT T1.[WizardId], T1.[WizardNominaId], T1.[WizardNominaCod], T1.[WizardNominaDesc], T1.[RazonSocialID], T2.[RazonSocialNombre], T1.[WizardNominaPeriodicidad], T1.[PeriodicidadPagoId], T1.[WizardNominaSindicalizado] FROM ([WizardNomina] T1 LEFT JOIN [RazonSocial] T2 ON T2.[RazonSocialID] = T1.[RazonSocialID]) ORDER BY T1.[WizardId], T1.[WizardNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Column ordinals start at 1 while buf indices start at 0, and each null flag takes an extra
      /// buf slot. For example, RazonSocialID is column 5 and goes to buf[4], its null flag goes to
      /// buf[5], and RazonSocialNombre, column 6, goes to buf[6]. By the end,
      /// WizardNominaSindicalizado, column 9, lands in buf[10].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((String[]) buf[6])[0] = rslt.getVarchar(6);
                  ((String[]) buf[7])[0] = rslt.getVarchar(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((bool[]) buf[10])[0] = rslt.getBool(9);
                  return;
         }
      }

   }

}
