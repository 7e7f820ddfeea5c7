/*
 * Creates one CUENTA_CFDI row in the DatosExternos store from a wizard's company record.
 * executePrivate takes the ID_CUENTA_CFDI value from the first row of a DatosExternos cursor and
 * adds one. It then loads RFC, name and password for the given wizard and company pair from the
 * Default store, with the paths of its KEY and CER files, finds the ID_EMPRESA for the company
 * code, and inserts the row. The i_bf_cuenta_cfdi__default helper defines the two Default queries
 * and copies each fetched row into the one-element buffers that initialize hands to the providers,
 * so initialize must run before executePrivate. cleanup commits, and closes connections only for
 * an instance that owns its context.
 */
using System;
using System.ServiceModel;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// i_bf_cuenta_cfdi
   /// </summary>
   public class i_bf_cuenta_cfdi : GXProcedure
   {
      /// <summary>
      /// Standalone instance: builds its own context and loads the data stores, and IsMain true
      /// lets cleanup close the connections this instance opened.
      /// </summary>
      public i_bf_cuenta_cfdi( )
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
      /// Runs inside a caller's context and reuses its data stores; IsMain false keeps cleanup from
      /// closing connections the caller still owns.
      /// </summary>
      public i_bf_cuenta_cfdi( IGxContext context )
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

      /// <summary>
      /// Does nothing; connections and commits are handled in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the procedure synchronously on this instance. Status and message start at 0 and empty
      /// and are copied out after executePrivate, which leaves the insert's outcome in
      /// context.Gx_err and Gx_emsg rather than in these two fields.
      /// </summary>
      public void execute( long aP0_pWizardId ,
                           string aP1_Mb_Epr_cod ,
                           long aP2_pWizardRazonSocialId ,
                           out short aP3_Status ,
                           out string aP4_Mensaje )
      {
         this.AV15pWizardId = aP0_pWizardId;
         this.AV9Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV16pWizardRazonSocialId = aP2_pWizardRazonSocialId;
         this.AV18Status = 0 ;
         this.AV17Mensaje = "" ;
         initialize();
         executePrivate();
         aP3_Status=this.AV18Status;
         aP4_Mensaje=this.AV17Mensaje;
      }

      /// <summary>
      /// Same run, with the message returned instead of passed out; the out slot for it is the
      /// aP4_Mensaje field, and the return value is read from AV17Mensaje.
      /// </summary>
      public string executeUdp( long aP0_pWizardId ,
                                string aP1_Mb_Epr_cod ,
                                long aP2_pWizardRazonSocialId ,
                                out short aP3_Status )
      {
         execute(aP0_pWizardId, aP1_Mb_Epr_cod, aP2_pWizardRazonSocialId, out aP3_Status, out aP4_Mensaje);
         return AV17Mensaje ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a fresh instance whose context takes the
      /// submit settings of this one. The outputs are read from this instance right after queuing,
      /// so they carry this instance's current status and message, not the background run's.
      /// </summary>
      public void executeSubmit( long aP0_pWizardId ,
                                 string aP1_Mb_Epr_cod ,
                                 long aP2_pWizardRazonSocialId ,
                                 out short aP3_Status ,
                                 out string aP4_Mensaje )
      {
         i_bf_cuenta_cfdi objicuenta_cfdi;
         objicuenta_cfdi = new i_bf_cuenta_cfdi();
         objicuenta_cfdi.AV15pWizardId = aP0_pWizardId;
         objicuenta_cfdi.AV9Mb_Epr_cod = aP1_Mb_Epr_cod;
         objicuenta_cfdi.AV16pWizardRazonSocialId = aP2_pWizardRazonSocialId;
         objicuenta_cfdi.AV18Status = 0 ;
         objicuenta_cfdi.AV17Mensaje = "" ;
         objicuenta_cfdi.context.SetSubmitInitialConfig(context);
         objicuenta_cfdi.initialize();
         // initialize has already run on the new instance because executePrivate reads the buffers
         // and providers it creates.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objicuenta_cfdi));
         aP3_Status=this.AV18Status;
         aP4_Mensaje=this.AV17Mensaje;
      }

      /// <summary>
      /// Thread-pool entry point: any exception from the background run is written to the event log
      /// under the Design source and then rethrown.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((i_bf_cuenta_cfdi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts at 0 so that, when cursor P004A2 returns no row, the new ID becomes 1.
         AV8nuevo_ID = 0 ;
         /* Using cursor P004A2 */
         pr_datosexternos.execute(0);
         // Reads only the first row: the loop runs while the status isn't 101 and breaks after one
         // pass, so it acts as an if. Example: a first row holding 41 makes the new ID 42.
         while ( (pr_datosexternos.getStatus(0) != 101) )
         {
            A651ID_CUENTA_CFDI = P004A2_A651ID_CUENTA_CFDI[0] ;
            AV8nuevo_ID = A651ID_CUENTA_CFDI ;
            break;
         }
         pr_datosexternos.close(0);
         AV8nuevo_ID = (long)(AV8nuevo_ID+1) ;
         /* Using cursor P004A3 */
         pr_default.execute(0, new Object[] {AV15pWizardId, AV16pWizardRazonSocialId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A11RazonSocialID = P004A3_A11RazonSocialID[0] ;
            A35WizardRazonSocialId = P004A3_A35WizardRazonSocialId[0] ;
            A18WizardId = P004A3_A18WizardId[0] ;
            A104RazonSocialRFC = P004A3_A104RazonSocialRFC[0] ;
            A103RazonSocialNombre = P004A3_A103RazonSocialNombre[0] ;
            A105WizardRazonSocialPASS = P004A3_A105WizardRazonSocialPASS[0] ;
            A104RazonSocialRFC = P004A3_A104RazonSocialRFC[0] ;
            A103RazonSocialNombre = P004A3_A103RazonSocialNombre[0] ;
            AV19RazonSocialRFC = A104RazonSocialRFC ;
            AV20RazonSocialNombre = A103RazonSocialNombre ;
            AV21WizardRazonSocialPASS = A105WizardRazonSocialPASS ;
            /* Using cursor P004A4 */
            pr_default.execute(1, new Object[] {A18WizardId, A35WizardRazonSocialId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A689WizardRazonSocialArchivoNom = P004A4_A689WizardRazonSocialArchivoNom[0] ;
               A688WizardRazonSocialArchivoExt = P004A4_A688WizardRazonSocialArchivoExt[0] ;
               A690WizardRazonSocialArchivoTipo = P004A4_A690WizardRazonSocialArchivoTipo[0] ;
               A170WizardRazonSocialArchivoRuta = P004A4_A170WizardRazonSocialArchivoRuta[0] ;
               A682WizardRazonSocialArchivoId = P004A4_A682WizardRazonSocialArchivoId[0] ;
               A169WizardRazonSocialArchivoBlob = P004A4_A169WizardRazonSocialArchivoBlob[0] ;
               // The file type is compared with the text of the KEY message, not the literal
               // itself. If several files match, each overwrites the previous, so the one with the
               // highest file id wins.
               if ( StringUtil.StrCmp(A690WizardRazonSocialArchivoTipo, context.GetMessage( "KEY", "")) == 0 )
               {
                  AV22key_WizardRazonSocialArchivoBlob = A169WizardRazonSocialArchivoBlob ;
                  AV24key_WizardRazonSocialArchivoRuta = A170WizardRazonSocialArchivoRuta ;
               }
               // Same rule for the certificate file; a type matching neither message is skipped.
               if ( StringUtil.StrCmp(A690WizardRazonSocialArchivoTipo, context.GetMessage( "CER", "")) == 0 )
               {
                  AV23cer_WizardRazonSocialArchivoBlob = A169WizardRazonSocialArchivoBlob ;
                  AV25cer_WizardRazonSocialArchivoRuta = A170WizardRazonSocialArchivoRuta ;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Only the first matching pair is processed.
            break;
         }
         pr_default.close(0);
         /* Using cursor P004A5 */
         pr_datosexternos.execute(1, new Object[] {AV9Mb_Epr_cod});
         while ( (pr_datosexternos.getStatus(1) != 101) )
         {
            A358ID_EMPRESA_B2B = P004A5_A358ID_EMPRESA_B2B[0] ;
            A652ID_EMPRESA = P004A5_A652ID_EMPRESA[0] ;
            AV10ID_EMPRESA = A652ID_EMPRESA ;
            break;
         }
         pr_datosexternos.close(1);
         // Company code followed by the wizard company id, trimmed and left-padded with zeros to
         // three characters. Example: code ABC with id 7 gives "ABC007"; with id 25 it gives
         // "ABC025".
         AV11ID_CUENTA_B2B = AV9Mb_Epr_cod + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV16pWizardRazonSocialId), 15, 0)), 3, "0") ;
         /*
            INSERT RECORD ON TABLE CUENTA_CFDI

         */
         A651ID_CUENTA_CFDI = AV8nuevo_ID ;
         A652ID_EMPRESA = AV10ID_EMPRESA ;
         A359ID_CUENTA_B2B = AV11ID_CUENTA_B2B ;
         A264RFC = AV19RazonSocialRFC ;
         A657RAZON_SOCIAL = AV20RazonSocialNombre ;
         n661PASSWORD_FIEL = false ;
         A661PASSWORD_FIEL = AV21WizardRazonSocialPASS ;
         // New accounts are inserted as active (1), with every download day offset at 0.
         A658CUENTA_CFDIACTIVA = 1 ;
         n659CERTIFICADO_FIEL = false ;
         // The certificate and key columns receive the stored file paths; the blobs read above
         // aren't passed to the insert.
         A659CERTIFICADO_FIEL = AV25cer_WizardRazonSocialArchivoRuta ;
         n660KEY_FIEL = false ;
         A660KEY_FIEL = AV24key_WizardRazonSocialArchivoRuta ;
         // Each n flag goes to the insert beside its value. For RUTA_ARCHIVO_PFX,
         // FRECUENCIA_DESCARGA and CLAVE_CIEC the flag is set false, the value assigned, then the
         // flag set true, so those three end true while the FIEL columns end false.
         n663RUTA_ARCHIVO_PFX = false ;
         A663RUTA_ARCHIVO_PFX = "" ;
         n663RUTA_ARCHIVO_PFX = true ;
         A665DIAS_ATRAS_INICIO_DESCARGA = 0 ;
         A666DIAS_ATRAS_FIN_DESCARGA = 0 ;
         A667DIAS_ATRAS_META_DESCARGA = 0 ;
         n668FRECUENCIA_DESCARGA = false ;
         A668FRECUENCIA_DESCARGA = 0 ;
         n668FRECUENCIA_DESCARGA = true ;
         n669CLAVE_CIEC = false ;
         A669CLAVE_CIEC = "" ;
         n669CLAVE_CIEC = true ;
         /* Using cursor P004A6 */
         pr_datosexternos.execute(2, new Object[] {A651ID_CUENTA_CFDI, A652ID_EMPRESA, A359ID_CUENTA_B2B, A264RFC, A657RAZON_SOCIAL, A658CUENTA_CFDIACTIVA, n659CERTIFICADO_FIEL, A659CERTIFICADO_FIEL, n660KEY_FIEL, A660KEY_FIEL, n661PASSWORD_FIEL, A661PASSWORD_FIEL, n663RUTA_ARCHIVO_PFX, A663RUTA_ARCHIVO_PFX, A665DIAS_ATRAS_INICIO_DESCARGA, A666DIAS_ATRAS_FIN_DESCARGA, A667DIAS_ATRAS_META_DESCARGA, n668FRECUENCIA_DESCARGA, A668FRECUENCIA_DESCARGA, n669CLAVE_CIEC, A669CLAVE_CIEC});
         pr_datosexternos.close(2);
         // Marks cached queries on CUENTA_CFDI as stale so later reads through the smart cache see
         // the new row.
         dsDatosExternos.SmartCacheProvider.SetUpdated("CUENTA_CFDI");
         // Status 1 on the insert cursor sets Gx_err to 1 with the GXM_noupdate message; any other
         // status clears both.
         if ( (pr_datosexternos.getStatus(2) == 1) )
         {
            context.Gx_err = 1 ;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
         }
         else
         {
            context.Gx_err = 0 ;
            Gx_emsg = "" ;
         }
         // The run ends here on both the synchronous and the background path.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the pending insert before connections may be closed below.
         context.CommitDataStores("servicios.i_bf_cuenta_cfdi", pr_default);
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
      /// Must run before executePrivate: resets the string fields, creates the one-element buffers,
      /// then builds both providers around them.
      /// </summary>
      public override void initialize( )
      {
         AV17Mensaje = "" ;
         scmdbuf = "" ;
         P004A2_A651ID_CUENTA_CFDI = new long[1] ;
         P004A3_A11RazonSocialID = new long[1] ;
         P004A3_A35WizardRazonSocialId = new long[1] ;
         P004A3_A18WizardId = new long[1] ;
         P004A3_A104RazonSocialRFC = new string[] {""} ;
         P004A3_A103RazonSocialNombre = new string[] {""} ;
         P004A3_A105WizardRazonSocialPASS = new string[] {""} ;
         A104RazonSocialRFC = "" ;
         A103RazonSocialNombre = "" ;
         A105WizardRazonSocialPASS = "" ;
         AV19RazonSocialRFC = "" ;
         AV20RazonSocialNombre = "" ;
         AV21WizardRazonSocialPASS = "" ;
         P004A4_A18WizardId = new long[1] ;
         P004A4_A35WizardRazonSocialId = new long[1] ;
         P004A4_A689WizardRazonSocialArchivoNom = new string[] {""} ;
         P004A4_A688WizardRazonSocialArchivoExt = new string[] {""} ;
         P004A4_A690WizardRazonSocialArchivoTipo = new string[] {""} ;
         P004A4_A170WizardRazonSocialArchivoRuta = new string[] {""} ;
         P004A4_A682WizardRazonSocialArchivoId = new short[1] ;
         P004A4_A169WizardRazonSocialArchivoBlob = new string[] {""} ;
         A689WizardRazonSocialArchivoNom = "" ;
         A688WizardRazonSocialArchivoExt = "" ;
         A690WizardRazonSocialArchivoTipo = "" ;
         A170WizardRazonSocialArchivoRuta = "" ;
         A169WizardRazonSocialArchivoBlob = "" ;
         AV22key_WizardRazonSocialArchivoBlob = "" ;
         AV24key_WizardRazonSocialArchivoRuta = "" ;
         AV23cer_WizardRazonSocialArchivoBlob = "" ;
         AV25cer_WizardRazonSocialArchivoRuta = "" ;
         P004A5_A358ID_EMPRESA_B2B = new string[] {""} ;
         P004A5_A652ID_EMPRESA = new long[1] ;
         A358ID_EMPRESA_B2B = "" ;
         AV11ID_CUENTA_B2B = "" ;
         A359ID_CUENTA_B2B = "" ;
         A264RFC = "" ;
         A657RAZON_SOCIAL = "" ;
         A661PASSWORD_FIEL = "" ;
         A659CERTIFICADO_FIEL = "" ;
         A660KEY_FIEL = "" ;
         A663RUTA_ARCHIVO_PFX = "" ;
         A669CLAVE_CIEC = "" ;
         Gx_emsg = "" ;
         // Buffer arrays are grouped per cursor in the order getResults fills them: cursor 0 is
         // the wizard and company join, cursor 1 the file list.
         pr_default = new DataStoreProvider(context, new i_bf_cuenta_cfdi__default(),
            new Object[][] {
                new Object[] {
               P004A3_A11RazonSocialID, P004A3_A35WizardRazonSocialId, P004A3_A18WizardId, P004A3_A104RazonSocialRFC, P004A3_A103RazonSocialNombre, P004A3_A105WizardRazonSocialPASS
               }
               , new Object[] {
               P004A4_A18WizardId, P004A4_A35WizardRazonSocialId, P004A4_A689WizardRazonSocialArchivoNom, P004A4_A688WizardRazonSocialArchivoExt, P004A4_A690WizardRazonSocialArchivoTipo, P004A4_A170WizardRazonSocialArchivoRuta, P004A4_A682WizardRazonSocialArchivoId, P004A4_A169WizardRazonSocialArchivoBlob
               }
            }
         );
         // Datosexternos cursors: 0 supplies the ID value, 1 the company lookup and 2 the insert,
         // which returns no columns and so gets an empty buffer list.
         pr_datosexternos = new DataStoreProvider(context, new i_bf_cuenta_cfdi__datosexternos(),
            new Object[][] {
                new Object[] {
               P004A2_A651ID_CUENTA_CFDI
               }
               , new Object[] {
               P004A5_A358ID_EMPRESA_B2B, P004A5_A652ID_EMPRESA
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private short AV18Status ;
      private short A682WizardRazonSocialArchivoId ;
      private short A658CUENTA_CFDIACTIVA ;
      private int GX_INS52 ;
      private int A665DIAS_ATRAS_INICIO_DESCARGA ;
      private int A666DIAS_ATRAS_FIN_DESCARGA ;
      private int A667DIAS_ATRAS_META_DESCARGA ;
      private int A668FRECUENCIA_DESCARGA ;
      private long AV15pWizardId ;
      private long AV16pWizardRazonSocialId ;
      private long AV8nuevo_ID ;
      private long A651ID_CUENTA_CFDI ;
      private long A11RazonSocialID ;
      private long A35WizardRazonSocialId ;
      private long A18WizardId ;
      private long A652ID_EMPRESA ;
      private long AV10ID_EMPRESA ;
      private String AV9Mb_Epr_cod ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private bool n661PASSWORD_FIEL ;
      private bool n659CERTIFICADO_FIEL ;
      private bool n660KEY_FIEL ;
      private bool n663RUTA_ARCHIVO_PFX ;
      private bool n668FRECUENCIA_DESCARGA ;
      private bool n669CLAVE_CIEC ;
      private String AV17Mensaje ;
      private String A104RazonSocialRFC ;
      private String A103RazonSocialNombre ;
      private String A105WizardRazonSocialPASS ;
      private String AV19RazonSocialRFC ;
      private String AV20RazonSocialNombre ;
      private String AV21WizardRazonSocialPASS ;
      private String A689WizardRazonSocialArchivoNom ;
      private String A688WizardRazonSocialArchivoExt ;
      private String A690WizardRazonSocialArchivoTipo ;
      private String A170WizardRazonSocialArchivoRuta ;
      private String AV24key_WizardRazonSocialArchivoRuta ;
      private String AV25cer_WizardRazonSocialArchivoRuta ;
      private String A358ID_EMPRESA_B2B ;
      private String AV11ID_CUENTA_B2B ;
      private String A359ID_CUENTA_B2B ;
      private String A264RFC ;
      private String A657RAZON_SOCIAL ;
      private String A661PASSWORD_FIEL ;
      private String A663RUTA_ARCHIVO_PFX ;
      private String A669CLAVE_CIEC ;
      private String A169WizardRazonSocialArchivoBlob ;
      private String AV22key_WizardRazonSocialArchivoBlob ;
      private String AV23cer_WizardRazonSocialArchivoBlob ;
      private String A659CERTIFICADO_FIEL ;
      private String A660KEY_FIEL ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_datosexternos ;
      /// <summary>
      /// One-element buffers shared with the providers; each fetched row overwrites element 0, and
      /// the loops copy from there into the matching fields.
      /// </summary>
      private long[] P004A2_A651ID_CUENTA_CFDI ;
      private IDataStoreProvider pr_default ;
      private long[] P004A3_A11RazonSocialID ;
      private long[] P004A3_A35WizardRazonSocialId ;
      private long[] P004A3_A18WizardId ;
      private String[] P004A3_A104RazonSocialRFC ;
      private String[] P004A3_A103RazonSocialNombre ;
      private String[] P004A3_A105WizardRazonSocialPASS ;
      private long[] P004A4_A18WizardId ;
      private long[] P004A4_A35WizardRazonSocialId ;
      private String[] P004A4_A689WizardRazonSocialArchivoNom ;
      private String[] P004A4_A688WizardRazonSocialArchivoExt ;
      private String[] P004A4_A690WizardRazonSocialArchivoTipo ;
      private String[] P004A4_A170WizardRazonSocialArchivoRuta ;
      private short[] P004A4_A682WizardRazonSocialArchivoId ;
      private String[] P004A4_A169WizardRazonSocialArchivoBlob ;
      private String[] P004A5_A358ID_EMPRESA_B2B ;
      private long[] P004A5_A652ID_EMPRESA ;
      private short aP3_Status ;
      private String aP4_Mensaje ;
   }

   /// <summary>
   /// Defines the Default-store queries and maps their result columns into the buffers given in
   /// initialize.
   /// </summary>
   public class i_bf_cuenta_cfdi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds one ForEachCursor per definition; positions 0 and 1 are the cursor numbers
      /// executePrivate passes to pr_default.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions built by the first call are reused by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes the definitions get built only once.
         if ( def == null )
         {
            Object[] prmP004A3;
            // Both keys are sent as decimals with 10 digits and no fraction.
            prmP004A3 = new Object[] {
            new ParDef("@AV15pWizardId",GXType.Decimal,10,0) ,
            new ParDef("@AV16pWizardRazonSocialId",GXType.Decimal,10,0)
            };
            Object[] prmP004A4;
            prmP004A4 = new Object[] {
            new ParDef("@WizardId",GXType.Decimal,10,0) ,
            new ParDef("@WizardRazonSocialId",GXType.Decimal,10,0)
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P004A3", "SELECT TOP 1 T1.[RazonSocialID], T1.[WizardRazonSocialId], T1.[WizardId], T2.[RazonSocialRFC], T2.[RazonSocialNombre], T1.[WizardRazonSocialPASS] FROM ([WizardRazonSocial] T1 INNER JOIN [RazonSocial] T2 ON T2.[RazonSocialID] = T1.[RazonSocialID]) WHERE T1.[WizardId] = @AV15pWizardId and T1.[WizardRazonSocialId] = @AV16pWizardRazonSocialId ORDER BY T1.[WizardId], T1.[WizardRazonSocialId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A3,1, GxCacheFrequency.OFF ,false,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P004A4", "SELECT [WizardId], [WizardRazonSocialId], [WizardRazonSocialArchivoNom], [WizardRazonSocialArchivoExt], [WizardRazonSocialArchivoTipo], [WizardRazonSocialArchivoRuta], [WizardRazonSocialArchivoId], [WizardRazonSocialArchivoBlob] FROM [WizardRazonSocialArchivo] WHERE [WizardId] = @WizardId and [WizardRazonSocialId] = @WizardRazonSocialId ORDER BY [WizardId], [WizardRazonSocialId], [WizardRazonSocialArchivoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004A4,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer, reading columns by 1-based position
      /// in SELECT order; the buffer order must match the arrays passed in initialize.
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
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((String[]) buf[4])[0] = rslt.getVarchar(5);
                  ((String[]) buf[5])[0] = rslt.getVarchar(6);
                  return;
               // File rows: column 7 is the short file id and column 8 the blob read as text.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((String[]) buf[4])[0] = rslt.getVarchar(5);
                  ((String[]) buf[5])[0] = rslt.getVarchar(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((String[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
         }
      }

   }

}
