/*
 * Checks the caller's session for module 1, then checks that the wizard belongs to the session's
 * company and user. It then walks every WizardRegPatronal row of the wizard and, for each one,
 * that registration's WizardRegPatronalArchivo rows, building one SdtSDTWizardRegPatronal per
 * registration with its company id, code and the SUA, EMA and EBA file paths. execute seeds the
 * outputs, initialize binds the result buffers to the two cursors of
 * acwizardregpatronales__default, and executePrivate runs the checks and the nested loops. Results
 * come back through the out parameters; a failed check or an empty wizard leaves a status and
 * message instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure servicios.acwizardregpatronales: lists the wizard's employer registrations
   /// (WizardRegPatronal) with the paths of their SUA, EMA and EBA files, after the session check
   /// and the check that the wizard belongs to the session's company and user.
   /// </summary>
   public class acwizardregpatronales : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public acwizardregpatronales( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Entry point for calls from another program: shares the caller's context, and IsMain =
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public acwizardregpatronales( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection is created before initialize and executePrivate run, so it exists on every
      /// exit path; the three outputs are copied back only after executePrivate returns, including
      /// after any early return inside it.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out GXBaseCollection<SdtSDTWizardRegPatronal> aP2_Col_RegPatronales ,
                           out short aP3_EStatus ,
                           out string aP4_Mensajes )
      {
         this.AV9SDTSesion = aP0_SDTSesion;
         this.AV10WizardId = aP1_WizardId;
         this.AV11Col_RegPatronales = new GXBaseCollection<SdtSDTWizardRegPatronal>( context, "SDTWizardRegPatronal", "PredictiveSetup");
         this.AV12EStatus = 0 ;
         this.AV13Mensajes = "" ;
         initialize();
         executePrivate();
         aP2_Col_RegPatronales=this.AV11Col_RegPatronales;
         aP3_EStatus=this.AV12EStatus;
         aP4_Mensajes=this.AV13Mensajes;
      }

      /// <summary>
      /// Same call with the message moved to the return value; the out message lands in the
      /// aP4_Mensajes field and is thrown away.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out GXBaseCollection<SdtSDTWizardRegPatronal> aP2_Col_RegPatronales ,
                                out short aP3_EStatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Col_RegPatronales, out aP3_EStatus, out aP4_Mensajes);
         return AV13Mensajes ;
      }

      void executePrivate( )
      {
         // Resets the outputs, so a failed check leaves an empty collection plus only the status
         // and message set by that check.
         AV12EStatus = 0 ;
         AV13Mensajes = "" ;
         AV11Col_RegPatronales.Clear();
         AV14IsSesionOK = false ;
         /* Execute user subroutine: 'VALIDARSESION' */
         S111 ();
         // S111 sets returnInSub whenever it marks the session bad, so this exit carries the
         // status and message from esesionservicios.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // S111 sets returnInSub whenever it sets this flag to false, so control only reaches this
         // point with a good session.
         if ( AV14IsSesionOK )
         {
            // Writes straight into the outputs; only a positive status stops the run, and a zero
            // status with its message falls through to the listing.
            new pvalidawizardempresausuario(context ).execute(  AV10WizardId,  AV9SDTSesion, out  AV12EStatus, out  AV13Mensajes) ;
            if ( AV12EStatus > 0 )
            {
               cleanup();
               if (true) return;
            }
            // Set to 1 on the first fetched registration; still 0 after the loop means the wizard
            // has no WizardRegPatronal rows.
            AV23GXLvl26 = 0;
            /* Using cursor P005S2 */
            pr_default.execute(0, new Object[] {AV10WizardId});
            // Status 101 marks the end of rows; each pass reads the one-element buffers that case
            // 0 of getResults filled for the current row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P005S2_A18WizardId[0];
               A36WizardRegPatronalId = P005S2_A36WizardRegPatronalId[0];
               A11RazonSocialID = P005S2_A11RazonSocialID[0];
               A114WizardRegPatronalCod = P005S2_A114WizardRegPatronalCod[0];
               AV23GXLvl26 = 1;
               // A new object is made for every row so each collection item is distinct; reusing
               // one instance would make every item show the last registration.
               AV15UnRegPatronal = new SdtSDTWizardRegPatronal(context);
               AV15UnRegPatronal.gxTpr_Razonsocialid = A11RazonSocialID;
               AV15UnRegPatronal.gxTpr_Wizardregpatronalcod = A114WizardRegPatronalCod;
               /* Using cursor P005S3 */
               pr_default.execute(1, new Object[] {A18WizardId, A36WizardRegPatronalId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A687WizardRegPatronalArchivoTipo = P005S3_A687WizardRegPatronalArchivoTipo[0];
                  A686WizardRegPatronalArchivoRuta = P005S3_A686WizardRegPatronalArchivoRuta[0];
                  A168WizardRegPatronalArchivoId = P005S3_A168WizardRegPatronalArchivoId[0];
                  // Types are compared exactly with the text context.GetMessage returns for each
                  // code. Rows come ordered by WizardRegPatronalArchivoId, so when two files share
                  // a type the later one's path wins; other types leave no field set.
                  if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "SUA", "")) == 0 )
                  {
                     AV15UnRegPatronal.gxTpr_Wizardregpatronalsuaruta = A686WizardRegPatronalArchivoRuta;
                  }
                  if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "EMA", "")) == 0 )
                  {
                     AV15UnRegPatronal.gxTpr_Wizardregpatronalemaruta = A686WizardRegPatronalArchivoRuta;
                  }
                  if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "EBA", "")) == 0 )
                  {
                     AV15UnRegPatronal.gxTpr_Wizardregpatronalebaruta = A686WizardRegPatronalArchivoRuta;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Appended after the inner loop so the item already holds all three paths it could
               // get.
               AV11Col_RegPatronales.Add(AV15UnRegPatronal, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // An empty wizard is reported as status 1 with "No se encontraron Datos" and an empty
            // collection.
            if ( AV23GXLvl26 == 0 )
            {
               AV12EStatus = 1;
               AV13Mensajes = context.GetMessage( "No se encontraron Datos", "");
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'VALIDARSESION' Routine */
         returnInSub = false;
         // Module 1 and the program name in AV31Pgmname (set in initialize) are what
         // esesionservicios checks the session against.
         AV20ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV9SDTSesion,  AV20ModuloId,  AV31Pgmname, out  AV12EStatus, out  AV13Mensajes) ;
         if ( AV12EStatus == 0 )
         {
            AV14IsSesionOK = true;
         }
         else
         {
            AV14IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// CloseOpenCursors is empty; the cursors are closed in the loops themselves, and connections
      /// close only when this procedure owns the context.
      /// </summary>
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
      /// The buffer arrays must exist before DataStoreProvider is built, because the provider is
      /// given these same array references and getResults writes into them.
      /// </summary>
      public override void initialize( )
      {
         AV13Mensajes = "";
         P005S2_A18WizardId = new long[1] ;
         P005S2_A36WizardRegPatronalId = new long[1] ;
         P005S2_A11RazonSocialID = new long[1] ;
         P005S2_A114WizardRegPatronalCod = new string[] {""} ;
         A114WizardRegPatronalCod = "";
         AV15UnRegPatronal = new SdtSDTWizardRegPatronal(context);
         P005S3_A687WizardRegPatronalArchivoTipo = new string[] {""} ;
         P005S3_A686WizardRegPatronalArchivoRuta = new string[] {""} ;
         P005S3_A168WizardRegPatronalArchivoId = new short[1] ;
         A687WizardRegPatronalArchivoTipo = "";
         A686WizardRegPatronalArchivoRuta = "";
         AV31Pgmname = "";
         // The outer array index is the cursor number and the inner order is the buf index in
         // getResults: cursor 0 takes four buffers, cursor 1 three.
         pr_default = new DataStoreProvider(context, new acwizardregpatronales__default(),
            new Object[][] {
                new Object[] {
               P005S2_A18WizardId, P005S2_A36WizardRegPatronalId, P005S2_A11RazonSocialID, P005S2_A114WizardRegPatronalCod
               }
               , new Object[] {
               P005S3_A687WizardRegPatronalArchivoTipo, P005S3_A686WizardRegPatronalArchivoRuta, P005S3_A168WizardRegPatronalArchivoId
               }
            }
         );
         AV31Pgmname = "Servicios.CWizardRegPatronales";
         context.Gx_err = 0;
      }

      private short AV12EStatus ;
      private short AV20ModuloId ;
      private short AV23GXLvl26 ;
      private short A168WizardRegPatronalArchivoId ;
      private long AV10WizardId ;
      private long A18WizardId ;
      private long A36WizardRegPatronalId ;
      private long A11RazonSocialID ;
      private string AV31Pgmname ;
      private bool AV14IsSesionOK ;
      private bool returnInSub ;
      private string AV13Mensajes ;
      private string A114WizardRegPatronalCod ;
      private string A687WizardRegPatronalArchivoTipo ;
      private string A686WizardRegPatronalArchivoRuta ;
      private IDataStoreProvider pr_default ;
      private long[] P005S2_A18WizardId ;
      private long[] P005S2_A36WizardRegPatronalId ;
      private long[] P005S2_A11RazonSocialID ;
      private string[] P005S2_A114WizardRegPatronalCod ;
      private string[] P005S3_A687WizardRegPatronalArchivoTipo ;
      private string[] P005S3_A686WizardRegPatronalArchivoRuta ;
      private short[] P005S3_A168WizardRegPatronalArchivoId ;
      private string aP4_Mensajes ;
      private GXBaseCollection<SdtSDTWizardRegPatronal> AV11Col_RegPatronales ;
      private SdtSDTWizardRegPatronal AV15UnRegPatronal ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV9SDTSesion ;
   }

   /// <summary>
   /// Holds the SQL for both cursors and copies each fetched row into the procedure's buffers.
   /// </summary>
   public class acwizardregpatronales__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static and built once on first use, so every instance shares the same cursor definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005S2;
            prmP005S2 = new Object[] {
            new ParDef("@AV10WizardId",GXType.Decimal,10,0)
            };
            Object[] prmP005S3;
            prmP005S3 = new Object[] {
            new ParDef("@WizardId",GXType.Decimal,10,0) ,
            new ParDef("@WizardRegPatronalId",GXType.Decimal,10,0)
            };
            // P005S2 reads the wizard's registrations in key order; P005S3 reads the files of one
            // registration, ordered by file id, which decides which path wins when types repeat.
            // Both read WITH (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P005S2", "SELECT [WizardId], [WizardRegPatronalId], [RazonSocialID], [WizardRegPatronalCod] FROM [WizardRegPatronal] WITH (NOLOCK) WHERE [WizardId] = @AV10WizardId ORDER BY [WizardId], [WizardRegPatronalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP005S2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005S3", "SELECT [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoRuta], [WizardRegPatronalArchivoId] FROM [WizardRegPatronalArchivo] WITH (NOLOCK) WHERE [WizardId] = @WizardId and [WizardRegPatronalId] = @WizardRegPatronalId ORDER BY [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP005S3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Column n of the row goes into buf[n-1][0], matching the SELECT column order of each
      /// cursor.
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
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
