/*
 * Builds a progress summary for one wizard, after a session check. It counts the wizard's
 * WizardRazonSocial rows and how many of them have both KEY and CER files, counts its employer
 * registrations and their SUA, EMA and EBA uploads, and counts accepted download rows for each RFC
 * it gathers. executePrivate runs the session routine S111, then nests cursors 0 to 4 of the
 * default data store inside one another and runs cursor 5 once per gathered RFC, writing every
 * count into one SdtSDTWizardExtraccionDatos. extracciondatos__default supplies the SQL and copies
 * each fetched row into single-element buffers that initialize binds in cursor order.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
using GeneXus.Search;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Keeps every input, output and row buffer as instance fields, so one instance serves a single
   /// run; executeSubmit creates a second instance for background work instead of reusing this one.
   /// </summary>
   public class extracciondatos : GXProcedure
   {
      /// <summary>
      /// Owns its context: creates a new GxContext, loads the data stores into it and sets IsMain
      /// so that cleanup closes the connections when the run ends.
      /// </summary>
      public extracciondatos( )
      {
         context = new GxContext( ) ;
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
      /// Shares the caller's context without loading data stores, and clears IsMain so that cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public extracciondatos( IGxContext context )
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

      /// <summary>
      /// Synchronous entry point: stores the inputs, runs initialize to build the buffers and the
      /// cursor provider, then runs executePrivate. The summary, status and message are copied to
      /// the out parameters only afterwards, so they reflect the finished run, including an early
      /// stop on a failed session or a missing wizard.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out SdtSDTWizardExtraccionDatos aP2_SDTWizardExtraccionDatos ,
                           out short aP3_EStatus ,
                           out string aP4_Mensajes )
      {
         this.AV9SDTSesion = aP0_SDTSesion;
         this.AV10WizardId = aP1_WizardId;
         // initialize creates the summary object again, so the object made here is replaced before
         // any counting starts.
         this.AV11SDTWizardExtraccionDatos = new SdtSDTWizardExtraccionDatos(context) ;
         this.AV12EStatus = 0 ;
         this.AV13Mensajes = "" ;
         initialize();
         executePrivate();
         aP2_SDTWizardExtraccionDatos=this.AV11SDTWizardExtraccionDatos;
         aP3_EStatus=this.AV12EStatus;
         aP4_Mensajes=this.AV13Mensajes;
      }

      /// <summary>
      /// Runs the same work as execute but hands the message back as the return value; the message
      /// out value lands in the aP4_Mensajes field.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out SdtSDTWizardExtraccionDatos aP2_SDTWizardExtraccionDatos ,
                                out short aP3_EStatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_SDTWizardExtraccionDatos, out aP3_EStatus, out aP4_Mensajes);
         return AV13Mensajes ;
      }

      /// <summary>
      /// Starts the run on a thread pool thread and returns at once. The work runs on a fresh
      /// instance with its own context, configured from this one by SetSubmitInitialConfig. The out
      /// parameters are read from this instance's fields, not from the queued instance, so they do
      /// not carry the background run's results.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out SdtSDTWizardExtraccionDatos aP2_SDTWizardExtraccionDatos ,
                                 out short aP3_EStatus ,
                                 out string aP4_Mensajes )
      {
         extracciondatos objextracciondatos;
         objextracciondatos = new extracciondatos();
         objextracciondatos.AV9SDTSesion = aP0_SDTSesion;
         objextracciondatos.AV10WizardId = aP1_WizardId;
         objextracciondatos.AV11SDTWizardExtraccionDatos = new SdtSDTWizardExtraccionDatos(context) ;
         objextracciondatos.AV12EStatus = 0 ;
         objextracciondatos.AV13Mensajes = "" ;
         objextracciondatos.context.SetSubmitInitialConfig(context);
         objextracciondatos.initialize();
         // The queued instance is passed as the state object; executePrivateCatch casts it back
         // and runs it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objextracciondatos);
         aP2_SDTWizardExtraccionDatos=this.AV11SDTWizardExtraccionDatos;
         aP3_EStatus=this.AV12EStatus;
         aP4_Mensajes=this.AV13Mensajes;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under "Design", then rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((extracciondatos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Resets status and message and runs the session check; the wizard is read only when that
      /// check passes. Every path ends in cleanup, which is why the not-found branch calls it
      /// before returning.
      /// </summary>
      void executePrivate( )
      {
         AV12EStatus = 0;
         AV13Mensajes = "";
         /* Execute user subroutine: 'SEGURIDAD' */
         S111 ();
         // When the session check fails, status and message stay as the session routine set them
         // and no data is read.
         if ( ! AV14IsSesionOK )
         {
         }
         else
         {
            // Set to 1 as soon as cursor 0 returns a row; it stays 0 when the wizard id matches
            // nothing.
            AV22GXLvl17 = 0;
            /* Using cursor P004M2 */
            pr_default.execute(0, new Object[] {AV10WizardId});
            // Each cursor loop reads rows until getStatus for that cursor returns 101. readNext
            // advances the cursor and close releases it before the outer loop moves on, so cursors
            // 1 to 4 are reopened with new parameters on every outer row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P004M2_A18WizardId[0];
               AV22GXLvl17 = 1;
               // Each wizard row starts a new summary object, so the counts describe the last row
               // read, while the RFC collection is not cleared between rows.
               AV11SDTWizardExtraccionDatos = new SdtSDTWizardExtraccionDatos(context);
               AV11SDTWizardExtraccionDatos.gxTpr_Wizardid = A18WizardId;
               /* Using cursor P004M3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A11RazonSocialID = P004M3_A11RazonSocialID[0];
                  A35WizardRazonSocialId = P004M3_A35WizardRazonSocialId[0];
                  A104RazonSocialRFC = P004M3_A104RazonSocialRFC[0];
                  A104RazonSocialRFC = P004M3_A104RazonSocialRFC[0];
                  // Every WizardRazonSocial row counts as entered. The counters are short, so a
                  // count past 32767 wraps to a negative value.
                  AV11SDTWizardExtraccionDatos.gxTpr_Razonsocialtotalingresadas = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Razonsocialtotalingresadas+1);
                  // The RFC comes from a LEFT JOIN, so a row with no matching RazonSocial still
                  // adds an entry. Duplicates are kept, so an RFC listed twice has its downloads
                  // counted twice below.
                  AV15Col_RazonSocialRFC.Add(A104RazonSocialRFC, 0);
                  // Both flags are reset for each row, so a file found for one row cannot count
                  // toward the next.
                  AV16isExisteKEY = false;
                  AV17isExisteCER = false;
                  /* Using cursor P004M4 */
                  pr_default.execute(2, new Object[] {A18WizardId, A35WizardRazonSocialId});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A690WizardRazonSocialArchivoTipo = P004M4_A690WizardRazonSocialArchivoTipo[0];
                     A682WizardRazonSocialArchivoId = P004M4_A682WizardRazonSocialArchivoId[0];
                     // The file type is compared with the text that GetMessage returns for "KEY".
                     // Several file rows of the same type just set the flag again.
                     if ( StringUtil.StrCmp(A690WizardRazonSocialArchivoTipo, context.GetMessage( "KEY", "")) == 0 )
                     {
                        AV16isExisteKEY = true;
                     }
                     if ( StringUtil.StrCmp(A690WizardRazonSocialArchivoTipo, context.GetMessage( "CER", "")) == 0 )
                     {
                        AV17isExisteCER = true;
                     }
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // A row counts as complete only with at least one KEY file and one CER file. For
                  // example, three rows where two have both types give totalingresadas 3 and
                  // totalfiel 2.
                  if ( AV16isExisteKEY && AV17isExisteCER )
                  {
                     AV11SDTWizardExtraccionDatos.gxTpr_Razonsocialtotalfiel = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Razonsocialtotalfiel+1);
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               /* Using cursor P004M5 */
               pr_default.execute(3, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A36WizardRegPatronalId = P004M5_A36WizardRegPatronalId[0];
                  // Each employer registration row adds one to each of the SUA, EMA and EBA
                  // expected totals, so those three totals end up equal.
                  AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsua = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsua+1);
                  AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalema = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalema+1);
                  AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotaleba = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotaleba+1);
                  /* Using cursor P004M6 */
                  pr_default.execute(4, new Object[] {A18WizardId, A36WizardRegPatronalId});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A687WizardRegPatronalArchivoTipo = P004M6_A687WizardRegPatronalArchivoTipo[0];
                     A168WizardRegPatronalArchivoId = P004M6_A168WizardRegPatronalArchivoId[0];
                     // The uploaded counts rise once per matching file row, not once per
                     // registration. Two registrations with one SUA file each give totalsua 2 and
                     // totalsuacargada 2, while a single registration with two SUA files gives
                     // totalsua 1 and totalsuacargada 2.
                     if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "SUA", "")) == 0 )
                     {
                        AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsuacargada = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalsuacargada+1);
                     }
                     if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "EMA", "")) == 0 )
                     {
                        AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalemacargada = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalemacargada+1);
                     }
                     if ( StringUtil.StrCmp(A687WizardRegPatronalArchivoTipo, context.GetMessage( "EBA", "")) == 0 )
                     {
                        AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalebacargada = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Registropatronaltotalebacargada+1);
                     }
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No wizard row gives status 1 and a not-found message. cleanup runs here because the
            // return skips the call at the end.
            if ( AV22GXLvl17 == 0 )
            {
               AV12EStatus = 1;
               AV13Mensajes = context.GetMessage( "No se encontró el Wizard", "");
               cleanup();
               return;
            }
            // AV27GXV1 is a 1-based index: Item(1) is the first RFC and the loop stops after
            // Item(Count). With an empty collection the body never runs.
            AV27GXV1 = 1;
            while ( AV27GXV1 <= AV15Col_RazonSocialRFC.Count )
            {
               AV18RazonSocialRFC = ((string)AV15Col_RazonSocialRFC.Item(AV27GXV1));
               /* Using cursor P004M7 */
               pr_default.execute(5, new Object[] {AV18RazonSocialRFC});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A680BFDescargaMessageIssuerRequest = P004M7_A680BFDescargaMessageIssuerRequest[0];
                  A677BFDescargaCodeIssuerRequest = P004M7_A677BFDescargaCodeIssuerRequest[0];
                  A679BFDescargaEstatusReceivedReque = P004M7_A679BFDescargaEstatusReceivedReque[0];
                  A678BFDescargaEsDescargaInicial = P004M7_A678BFDescargaEsDescargaInicial[0];
                  A681BFDescargaRFC = P004M7_A681BFDescargaRFC[0];
                  A672BFDescargaId = P004M7_A672BFDescargaId[0];
                  // Only download rows whose issuer message equals the GetMessage text for
                  // "Solicitud Aceptada" count as downloaded. For example, an RFC with four
                  // download rows, three of them accepted, adds 3.
                  if ( StringUtil.StrCmp(A680BFDescargaMessageIssuerRequest, context.GetMessage( "Solicitud Aceptada", "")) == 0 )
                  {
                     AV11SDTWizardExtraccionDatos.gxTpr_Razonsocialtotaldescargadas = (short)(AV11SDTWizardExtraccionDatos.gxTpr_Razonsocialtotaldescargadas+1);
                  }
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               AV27GXV1 = (int)(AV27GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Session check: passes the session, module id 1 and the program name to esesionservicios,
      /// whose status and message become this procedure's outputs. Status 0 sets AV14IsSesionOK and
      /// any other value clears it. AV29Pgmname is set in initialize, so initialize must run before
      /// this routine.
      /// </summary>
      protected void S111( )
      {
         /* 'SEGURIDAD' Routine */
         returnInSub = false;
         AV19ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV9SDTSesion,  AV19ModuloId,  AV29Pgmname, out  AV12EStatus, out  AV13Mensajes) ;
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
      /// Runs on every exit from executePrivate. It closes connections only when this instance owns
      /// its context, then calls exitApplication.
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
      /// Allocates the single-element row buffers and the RFC collection, then builds the cursor
      /// provider. It must run before executePrivate, which reads through pr_default and uses the
      /// program name set here.
      /// </summary>
      public override void initialize( )
      {
         AV11SDTWizardExtraccionDatos = new SdtSDTWizardExtraccionDatos(context);
         AV13Mensajes = "";
         scmdbuf = "";
         P004M2_A18WizardId = new long[1] ;
         P004M3_A11RazonSocialID = new long[1] ;
         P004M3_A18WizardId = new long[1] ;
         P004M3_A35WizardRazonSocialId = new long[1] ;
         P004M3_A104RazonSocialRFC = new string[] {""} ;
         A104RazonSocialRFC = "";
         AV15Col_RazonSocialRFC = new GxSimpleCollection<string>();
         P004M4_A18WizardId = new long[1] ;
         P004M4_A35WizardRazonSocialId = new long[1] ;
         P004M4_A690WizardRazonSocialArchivoTipo = new string[] {""} ;
         P004M4_A682WizardRazonSocialArchivoId = new short[1] ;
         A690WizardRazonSocialArchivoTipo = "";
         P004M5_A18WizardId = new long[1] ;
         P004M5_A36WizardRegPatronalId = new long[1] ;
         P004M6_A18WizardId = new long[1] ;
         P004M6_A36WizardRegPatronalId = new long[1] ;
         P004M6_A687WizardRegPatronalArchivoTipo = new string[] {""} ;
         P004M6_A168WizardRegPatronalArchivoId = new short[1] ;
         A687WizardRegPatronalArchivoTipo = "";
         AV18RazonSocialRFC = "";
         P004M7_A680BFDescargaMessageIssuerRequest = new string[] {""} ;
         P004M7_A677BFDescargaCodeIssuerRequest = new string[] {""} ;
         P004M7_A679BFDescargaEstatusReceivedReque = new short[1] ;
         P004M7_A678BFDescargaEsDescargaInicial = new short[1] ;
         P004M7_A681BFDescargaRFC = new string[] {""} ;
         P004M7_A672BFDescargaId = new long[1] ;
         A680BFDescargaMessageIssuerRequest = "";
         A677BFDescargaCodeIssuerRequest = "";
         A681BFDescargaRFC = "";
         AV29Pgmname = "";
         // Each inner array lists the buffers for the cursor at the same index, in the order in
         // which getResults writes buf[0], buf[1] and so on. Adding or reordering a column means
         // changing the SQL, this list and getResults together.
         pr_default = new DataStoreProvider(context, new extracciondatos__default(),
            new Object[][] {
                new Object[] {
               P004M2_A18WizardId
               }
               , new Object[] {
               P004M3_A11RazonSocialID, P004M3_A18WizardId, P004M3_A35WizardRazonSocialId, P004M3_A104RazonSocialRFC
               }
               , new Object[] {
               P004M4_A18WizardId, P004M4_A35WizardRazonSocialId, P004M4_A690WizardRazonSocialArchivoTipo, P004M4_A682WizardRazonSocialArchivoId
               }
               , new Object[] {
               P004M5_A18WizardId, P004M5_A36WizardRegPatronalId
               }
               , new Object[] {
               P004M6_A18WizardId, P004M6_A36WizardRegPatronalId, P004M6_A687WizardRegPatronalArchivoTipo, P004M6_A168WizardRegPatronalArchivoId
               }
               , new Object[] {
               P004M7_A680BFDescargaMessageIssuerRequest, P004M7_A677BFDescargaCodeIssuerRequest, P004M7_A679BFDescargaEstatusReceivedReque, P004M7_A678BFDescargaEsDescargaInicial, P004M7_A681BFDescargaRFC, P004M7_A672BFDescargaId
               }
            }
         );
         AV29Pgmname = "Servicios.ExtraccionDatos";
         /* GeneXus formulas. */
         AV29Pgmname = "Servicios.ExtraccionDatos";
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      private short AV12EStatus ;
      private short AV22GXLvl17 ;
      private short A682WizardRazonSocialArchivoId ;
      private short A168WizardRegPatronalArchivoId ;
      private short A679BFDescargaEstatusReceivedReque ;
      private short A678BFDescargaEsDescargaInicial ;
      private short AV19ModuloId ;
      /// <summary>
      /// Position in AV15Col_RazonSocialRFC during the download loop; it starts at 1.
      /// </summary>
      private int AV27GXV1 ;
      private long AV10WizardId ;
      private long A18WizardId ;
      private long A11RazonSocialID ;
      private long A35WizardRazonSocialId ;
      private long A36WizardRegPatronalId ;
      private long A672BFDescargaId ;
      private string scmdbuf ;
      private string AV29Pgmname ;
      private bool AV14IsSesionOK ;
      private bool AV16isExisteKEY ;
      private bool AV17isExisteCER ;
      private bool returnInSub ;
      private string AV13Mensajes ;
      private string A104RazonSocialRFC ;
      private string A690WizardRazonSocialArchivoTipo ;
      private string A687WizardRegPatronalArchivoTipo ;
      private string AV18RazonSocialRFC ;
      private string A680BFDescargaMessageIssuerRequest ;
      private string A677BFDescargaCodeIssuerRequest ;
      private string A681BFDescargaRFC ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursors 0 to 5 defined by extracciondatos__default; the index passed to
      /// execute, readNext and close selects the cursor.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: getResults overwrites index 0 on every fetch, so each value is copied
      /// into an A field before the next readNext.
      /// </summary>
      private long[] P004M2_A18WizardId ;
      private long[] P004M3_A11RazonSocialID ;
      private long[] P004M3_A18WizardId ;
      private long[] P004M3_A35WizardRazonSocialId ;
      private string[] P004M3_A104RazonSocialRFC ;
      private long[] P004M4_A18WizardId ;
      private long[] P004M4_A35WizardRazonSocialId ;
      private string[] P004M4_A690WizardRazonSocialArchivoTipo ;
      private short[] P004M4_A682WizardRazonSocialArchivoId ;
      private long[] P004M5_A18WizardId ;
      private long[] P004M5_A36WizardRegPatronalId ;
      private long[] P004M6_A18WizardId ;
      private long[] P004M6_A36WizardRegPatronalId ;
      private string[] P004M6_A687WizardRegPatronalArchivoTipo ;
      private short[] P004M6_A168WizardRegPatronalArchivoId ;
      private string[] P004M7_A680BFDescargaMessageIssuerRequest ;
      private string[] P004M7_A677BFDescargaCodeIssuerRequest ;
      private short[] P004M7_A679BFDescargaEstatusReceivedReque ;
      private short[] P004M7_A678BFDescargaEsDescargaInicial ;
      private string[] P004M7_A681BFDescargaRFC ;
      private long[] P004M7_A672BFDescargaId ;
      private SdtSDTWizardExtraccionDatos aP2_SDTWizardExtraccionDatos ;
      private short aP3_EStatus ;
      private string aP4_Mensajes ;
      /// <summary>
      /// RFCs gathered while cursor 1 is read, then walked by the download loop.
      /// </summary>
      private GxSimpleCollection<string> AV15Col_RazonSocialRFC ;
      private SdtSDTSesion AV9SDTSesion ;
      private SdtSDTWizardExtraccionDatos AV11SDTWizardExtraccionDatos ;
   }

   /// <summary>
   /// Supplies the six SQL cursors and copies each fetched row into the provider's buffers, in the
   /// same order as the arrays built in initialize.
   /// </summary>
   public class extracciondatos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions if needed and wraps each in a ForEachCursor; the position in
      /// the array is the cursor number that executePrivate passes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004M2;
          prmP004M2 = new Object[] {
          new ParDef("@AV10WizardId",GXType.Int64,10,0)
          };
          Object[] prmP004M3;
          prmP004M3 = new Object[] {
          new ParDef("@WizardId",GXType.Int64,10,0)
          };
          Object[] prmP004M4;
          prmP004M4 = new Object[] {
          new ParDef("@WizardId",GXType.Int64,10,0) ,
          new ParDef("@WizardRazonSocialId",GXType.Int64,10,0)
          };
          Object[] prmP004M5;
          prmP004M5 = new Object[] {
          new ParDef("@WizardId",GXType.Int64,10,0)
          };
          Object[] prmP004M6;
          prmP004M6 = new Object[] {
          new ParDef("@WizardId",GXType.Int64,10,0) ,
          new ParDef("@WizardRegPatronalId",GXType.Int64,10,0)
          };
          Object[] prmP004M7;
          prmP004M7 = new Object[] {
          new ParDef("@AV18RazonSocialRFC",GXType.VarChar,20,0)
          };
          // Cursor 0 selects the wizard by id. Cursor 1 lists its WizardRazonSocial rows with the
          // RFC from a LEFT JOIN. Cursor 2 lists the files of one of those rows. Cursor 3 lists
          // the employer registrations. Cursor 4 lists the files of one registration. Cursor 5
          // lists the download rows for an RFC.
          def= new CursorDef[] {
              new CursorDef("P004M2", "SELECT [WizardId] FROM [Wizard] WHERE [WizardId] = @AV10WizardId ORDER BY [WizardId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P004M3", "SELECT T1.[RazonSocialID], T1.[WizardId], T1.[WizardRazonSocialId], T2.[RazonSocialRFC] FROM ([WizardRazonSocial] T1 LEFT JOIN [RazonSocial] T2 ON T2.[RazonSocialID] = T1.[RazonSocialID]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId], T1.[WizardRazonSocialId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P004M4", "SELECT [WizardId], [WizardRazonSocialId], [WizardRazonSocialArchivoTipo], [WizardRazonSocialArchivoId] FROM [WizardRazonSocialArchivo] WHERE [WizardId] = @WizardId and [WizardRazonSocialId] = @WizardRazonSocialId ORDER BY [WizardId], [WizardRazonSocialId], [WizardRazonSocialArchivoId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P004M5", "SELECT [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] WHERE [WizardId] = @WizardId ORDER BY [WizardId], [WizardRegPatronalId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P004M6", "SELECT [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoId] FROM [WizardRegPatronalArchivo] WHERE [WizardId] = @WizardId and [WizardRegPatronalId] = @WizardRegPatronalId ORDER BY [WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M6,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P004M7", "SELECT [BFDescargaMessageIssuerRequest], [BFDescargaCodeIssuerRequest], [BFDescargaEstatusReceivedReque], [BFDescargaEsDescargaInicial], [BFDescargaRFC], [BFDescargaId] FROM [BFDescarga] WHERE [BFDescargaRFC] = @AV18RazonSocialRFC ORDER BY [BFDescargaRFC], [BFDescargaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004M7,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by cursor number; column numbers in rslt start at 1, while
    /// buf indexes start at 0.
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
             // RazonSocialRFC is read here as a string of length 15, while cursor 5 binds the RFC
             // as a VarChar of up to 20.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 15);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // Fills the six P004M7 buffers from initialize, in the SELECT's column order.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                return;
       }
    }

 }

}
