/*
 * Adds one registration row to a wizard and, for each supplied file path, one attached file row,
 * and returns a status, a message and an upload path. A caller uses execute, executeUdp, or
 * executeSubmit for a background run. Each entry copies the arguments into fields, calls
 * initialize to build the data-store providers and buffers, then runs executePrivate.
 * executePrivate validates the session in S141, checks the required code and RazonSocialId,
 * derives the next WizardRegPatronalId, reads the path in S111, then inserts the registration and
 * up to three file rows through S121. Subroutines signal early exit through the shared returnInSub
 * flag, and S131 turns a failed insert into status 1 before the commit is reached.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Data.NTier.Expressions;
using GeneXus.Http.Server;
using GeneXus.Http.Server.WebService;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Inputs, outputs and row buffers all live in instance fields, so an instance serves one run at
   /// a time; executeSubmit builds a separate instance for its background run.
   /// </summary>
   public class aiwizardregpatronal : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and sets IsMain
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public aiwizardregpatronal( )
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
      /// Constructor for calls from another program: it reuses the caller's context and leaves
      /// IsMain false, so cleanup leaves those shared connections open.
      /// </summary>
      public aiwizardregpatronal( IGxContext context )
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
      /// The out values start at 0 and empty strings and end with whatever executePrivate left in
      /// the fields. For example, a failure gives status 1 and a validation message, while success
      /// gives status 0, the text "Se creó el registro" and the upload path.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           SdtSDTWizardRegPatronal aP2_UnRegPatronal ,
                           out short aP3_EStatus ,
                           out string aP4_Mensajes ,
                           out string aP5_path )
      {
         this.AV17SDTSesion = aP0_SDTSesion;
         this.AV20WizardId = aP1_WizardId;
         this.AV19UnRegPatronal = aP2_UnRegPatronal;
         this.AV18EStatus = 0 ;
         this.AV15Mensajes = "" ;
         this.AV24path = "" ;
         // initialize must run before executePrivate because it creates the response object and
         // the pr_default provider that the run reads and writes through.
         initialize();
         executePrivate();
         aP3_EStatus=this.AV18EStatus;
         aP4_Mensajes=this.AV15Mensajes;
         aP5_path=this.AV24path;
      }

      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                SdtSDTWizardRegPatronal aP2_UnRegPatronal ,
                                out short aP3_EStatus ,
                                out string aP4_Mensajes )
      {
         // The path out argument is the field aP5_path, and AV24path is returned afterwards, so
         // the return value equals the path that execute produced.
         execute(aP0_SDTSesion, aP1_WizardId, aP2_UnRegPatronal, out aP3_EStatus, out aP4_Mensajes, out aP5_path);
         return AV24path ;
      }

      /// <summary>
      /// Queues the work on a thread pool thread using a new instance that takes the caller's
      /// submit configuration, and returns without waiting for that run to finish.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 SdtSDTWizardRegPatronal aP2_UnRegPatronal ,
                                 out short aP3_EStatus ,
                                 out string aP4_Mensajes ,
                                 out string aP5_path )
      {
         aiwizardregpatronal objaiwizardregpatronal;
         objaiwizardregpatronal = new aiwizardregpatronal();
         objaiwizardregpatronal.AV17SDTSesion = aP0_SDTSesion;
         objaiwizardregpatronal.AV20WizardId = aP1_WizardId;
         objaiwizardregpatronal.AV19UnRegPatronal = aP2_UnRegPatronal;
         objaiwizardregpatronal.AV18EStatus = 0 ;
         objaiwizardregpatronal.AV15Mensajes = "" ;
         objaiwizardregpatronal.AV24path = "" ;
         objaiwizardregpatronal.context.SetSubmitInitialConfig(context);
         objaiwizardregpatronal.initialize();
         // executePrivateCatch receives the new instance as its state object, so the background
         // run works on that instance's fields rather than on this one's.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objaiwizardregpatronal);
         // These out values are read from this instance's fields, not from the queued instance.
         aP3_EStatus=this.AV18EStatus;
         aP4_Mensajes=this.AV15Mensajes;
         aP5_path=this.AV24path;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log under "Design" and then
      /// rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aiwizardregpatronal)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // For non-Ajax requests, an Access-Control-Allow-Origin header with the value * is
         // appended to the response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV13HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV18EStatus = 0 ;
         AV15Mensajes = "";
         AV14IsSesionOK = true;
         // S141 sets returnInSub when the session check fails. The status and message that the
         // session service wrote are then what the caller receives.
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( AV14IsSesionOK )
         {
            AV15Mensajes += context.GetMessage( "la sesión se validó y comienza", "");
            // The code is tested after a right trim, so a value made only of spaces counts as
            // missing and the run ends with status 1.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19UnRegPatronal.gxTpr_Wizardregpatronalcod)) )
            {
               AV18EStatus = 1;
               AV15Mensajes = context.GetMessage( "Debe ingresar la clave del Registro Patronal", "");
               cleanup();
               return  ;
            }
            // A RazonSocialId of zero is treated as absent and rejected before anything is
            // written.
            if ( 0 == AV19UnRegPatronal.gxTpr_Razonsocialid )
            {
               AV18EStatus = 1;
               AV15Mensajes = context.GetMessage( "El indicador de Razon Social RazonSocialId no puede ser nulo", "");
               cleanup();
               return  ;
            }
            if ( AV18EStatus == 0 )
            {
               // Starting at 0 means a wizard for which cursor 0 returns no row gets registration
               // id 1.
               AV21WizardRegPatronalId = 0;
               /* Using cursor P00222 */
               pr_default.execute(0, new Object[] {AV20WizardId});
               // Cursor 0 reads rows for the given wizard. The loop copies only the first row's
               // WizardRegPatronalId and then breaks; status 101 at the start means no row was
               // found.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A18WizardId = P00222_A18WizardId[0];
                  A36WizardRegPatronalId = P00222_A36WizardRegPatronalId[0];
                  AV21WizardRegPatronalId = A36WizardRegPatronalId;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // The new id is one above the value read. For example, a first row carrying 4
               // yields 5.
               AV21WizardRegPatronalId = (long)(AV21WizardRegPatronalId+1);
               A18WizardId = AV20WizardId;
               A36WizardRegPatronalId = AV21WizardRegPatronalId;
               A11RazonSocialID = AV19UnRegPatronal.gxTpr_Razonsocialid;
               A114WizardRegPatronalCod = AV19UnRegPatronal.gxTpr_Wizardregpatronalcod;
               AV18EStatus = 0;
               AV15Mensajes = context.GetMessage( "Se creó el registro", "");
               // S111 fills AV24path before the insert. It only ever clears returnInSub, so the
               // check after it does not stop the run.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               /* Using cursor P00226 */
               pr_default.execute(1, new Object[] {A18WizardId, A36WizardRegPatronalId, A11RazonSocialID, A114WizardRegPatronalCod});
               pr_default.close(1);
               // Marks WizardRegPatronal as updated in the Default store's smart cache provider
               // after the insert cursor is closed.
               dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronal") ;
               // Status 1 from insert cursor 1 is treated as a failed insert. It becomes Gx_err 1
               // with the GXM_noupdate message, which S131 reports next.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               S131 ();
               // S131 ends the run with status 1 when the registration insert failed, before any
               // file row is written.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Each of the three paths is inserted only when it is non-blank, with fixed
               // ArchivoId values: 1 for SUA, 2 for EMA and 3 for EBA. AV11Blob, AV8ArchivoId,
               // AV9ArchivoRuta and AV10ArchivoTipo are the shared inputs S121 reads, so all four
               // must be set before each call.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19UnRegPatronal.gxTpr_Wizardregpatronalsuaruta)) )
               {
                  // The path string itself is stored both as the blob value and as the route.
                  AV11Blob = AV19UnRegPatronal.gxTpr_Wizardregpatronalsuaruta;
                  AV8ArchivoId = 1;
                  AV9ArchivoRuta = AV19UnRegPatronal.gxTpr_Wizardregpatronalsuaruta;
                  AV10ArchivoTipo = context.GetMessage( "SUA", "");
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19UnRegPatronal.gxTpr_Wizardregpatronalemaruta)) )
               {
                  AV11Blob = AV19UnRegPatronal.gxTpr_Wizardregpatronalemaruta;
                  AV8ArchivoId = 2;
                  AV9ArchivoRuta = AV19UnRegPatronal.gxTpr_Wizardregpatronalemaruta;
                  AV10ArchivoTipo = context.GetMessage( "EMA", "");
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19UnRegPatronal.gxTpr_Wizardregpatronalebaruta)) )
               {
                  AV11Blob = AV19UnRegPatronal.gxTpr_Wizardregpatronalebaruta;
                  AV8ArchivoId = 3;
                  AV9ArchivoRuta = AV19UnRegPatronal.gxTpr_Wizardregpatronalebaruta;
                  AV10ArchivoTipo = context.GetMessage( "EBA", "");
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
				// The commit is reached only after the registration and every requested file row
				// were inserted without error; each early return above skips it.
				context.CommitDataStores("servicios.iwizardregpatronal",pr_default);
            }
         }
         // Successful runs end here after the commit; failed ones have already cleaned up and
         // returned above.
         cleanup();
      }

      /// <summary>
      /// Scans every row of cursor 2 and keeps the trimmed value whose key equals the localized
      /// "UploadFile" text. With several matches the last one read wins, and with none AV24path
      /// stays empty.
      /// </summary>
      protected void S111( )
      {
         /* 'GET_WIZARD_PATH' Routine */
         returnInSub = false;
         /* Using cursor P00224 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A108VariablesSistemaClave = P00224_A108VariablesSistemaClave[0];
            A110VariablesSistemaValor = P00224_A110VariablesSistemaValor[0];
            A17VariablesSistemaId = P00224_A17VariablesSistemaId[0];
            if ( StringUtil.StrCmp(A108VariablesSistemaClave, context.GetMessage( "UploadFile", "")) == 0 )
            {
               AV24path = StringUtil.Trim( A110VariablesSistemaValor);
            }
            // readNext advances cursor 2. The loop has no break, so all system variable rows are
            // read.
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Copies the current wizard id, the new registration id and the shared file variables into
      /// the row buffer, then inserts one file row through cursor 3.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERTAR WIZARD REG PATRONAL ARCHIVO' Routine */
         returnInSub = false;
         A18WizardId = AV20WizardId;
         A36WizardRegPatronalId = AV21WizardRegPatronalId;
         A168WizardRegPatronalArchivoId = AV8ArchivoId;
         A687WizardRegPatronalArchivoTipo = AV10ArchivoTipo;
         A683WizardRegPatronalArchivoBlob = AV11Blob;
         A686WizardRegPatronalArchivoRuta = AV9ArchivoRuta;
         // Extension and name are both derived from the path string held in the blob field, so the
         // file row needs no separate name input.
         A684WizardRegPatronalArchivoExt = FileUtil.GetFileType( A683WizardRegPatronalArchivoBlob);
         A685WizardRegPatronalArchivoNom = FileUtil.GetFileName( A683WizardRegPatronalArchivoBlob);
         /* Using cursor P00227 */
         pr_default.execute(3, new Object[] {A18WizardId, A36WizardRegPatronalId, A168WizardRegPatronalArchivoId, A687WizardRegPatronalArchivoTipo, A683WizardRegPatronalArchivoBlob, A684WizardRegPatronalArchivoExt, A685WizardRegPatronalArchivoNom, A686WizardRegPatronalArchivoRuta});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronalArchivo") ;
         // Same failure rule as the registration insert: status 1 from the cursor becomes Gx_err 1
         // with the GXM_noupdate message.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Insert */
         S131 ();
         // This is the flag S131 just set. executePrivate checks it again after S121 returns and
         // stops the flow there.
         if ( returnInSub )
         {
            return  ;
         }
      }

      /// <summary>
      /// Turns a positive Gx_err into status 1 and a message with Gx_emsg appended, such as the
      /// GXM_noupdate text, and sets returnInSub so callers stop.
      /// </summary>
      protected void S131( )
      {
         /* 'CHECK ERROR' Routine */
         returnInSub = false;
         if ( context.Gx_err > 0 )
         {
            AV18EStatus = 1;
            AV15Mensajes = context.GetMessage( "Ocurrió un problema al insertar el registro. ", "") + Gx_emsg;
            returnInSub = true;
            return  ;
         }
      }

      /// <summary>
      /// Asks esesionservicios to validate the session for module 1 and this program's name. The
      /// service writes straight into AV18EStatus and AV15Mensajes, and only status 0 is taken as
      /// valid.
      /// </summary>
      protected void S141( )
      {
         /* 'VALIDA SESION' Routine */
         returnInSub = false;
         AV16ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV17SDTSesion,  AV16ModuloId,  AV29Pgmname, out  AV18EStatus, out  AV15Mensajes) ;
         if ( AV18EStatus == 0 )
         {
            AV14IsSesionOK = true;
         }
         else
         {
            AV14IsSesionOK = false;
            returnInSub = true;
            return  ;
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; exitApplication
      /// runs in both cases.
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
      /// Resets the strings, allocates the one-element buffers that cursors fill on each fetch, and
      /// builds one provider per data store; only pr_default is given cursor buffers.
      /// </summary>
      public override void initialize( )
      {
         AV15Mensajes = "";
         AV24path = "";
         AV13HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P00222_A18WizardId = new long[1] ;
         P00222_A36WizardRegPatronalId = new long[1] ;
         A114WizardRegPatronalCod = "";
         Gx_emsg = "";
         AV11Blob = "";
         AV9ArchivoRuta = "";
         AV10ArchivoTipo = "";
         P00224_A108VariablesSistemaClave = new string[] {""} ;
         P00224_A110VariablesSistemaValor = new string[] {""} ;
         P00224_A17VariablesSistemaId = new short[1] ;
         A108VariablesSistemaClave = "";
         A110VariablesSistemaValor = "";
         A687WizardRegPatronalArchivoTipo = "";
         A683WizardRegPatronalArchivoBlob = "";
         A686WizardRegPatronalArchivoRuta = "";
         A684WizardRegPatronalArchivoExt = "";
         A685WizardRegPatronalArchivoNom = "";
         AV29Pgmname = "";
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__datosexternos(),
            new Object[][] {
            }
         );
         // Buffer groups follow the cursor numbers. Cursor 0 returns WizardId and
         // WizardRegPatronalId, cursors 1 and 3 are inserts with no result columns, and cursor 2
         // returns the key, value and id of a system variable.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardregpatronal__default(),
            new Object[][] {
                new Object[] {
               P00222_A18WizardId, P00222_A36WizardRegPatronalId
               }
               , new Object[] {
               }
               , new Object[] {
               P00224_A108VariablesSistemaClave, P00224_A110VariablesSistemaValor, P00224_A17VariablesSistemaId
               }
               , new Object[] {
               }
            }
         );
         // This program name is the one passed to the session service in S141.
         AV29Pgmname = "Servicios.AIWizardRegPatronal";
         /* GeneXus formulas. */
         AV29Pgmname = "Servicios.AIWizardRegPatronal";
         // Gx_err starts at 0 so that S131 sees only errors raised during this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status returned to the caller: 0 on success, 1 for a validation or insert failure, or the
      /// value the session service returned.
      /// </summary>
      private short AV18EStatus ;
      private short AV8ArchivoId ;
      private short A17VariablesSistemaId ;
      private short A168WizardRegPatronalArchivoId ;
      private short AV16ModuloId ;
      private int GX_INS26 ;
      private int GX_INS57 ;
      private long AV20WizardId ;
      /// <summary>
      /// Id computed for the new registration. S121 reuses it so every file row points at that
      /// registration.
      /// </summary>
      private long AV21WizardRegPatronalId ;
      private long A18WizardId ;
      private long A36WizardRegPatronalId ;
      private long A11RazonSocialID ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV29Pgmname ;
      private bool AV14IsSesionOK ;
      /// <summary>
      /// Shared early-exit flag: each subroutine clears it on entry and sets it to make
      /// executePrivate stop.
      /// </summary>
      private bool returnInSub ;
      private string AV15Mensajes ;
      /// <summary>
      /// Upload path taken from the system variables, returned as the path output.
      /// </summary>
      private string AV24path ;
      private string A114WizardRegPatronalCod ;
      private string AV9ArchivoRuta ;
      private string AV10ArchivoTipo ;
      private string A108VariablesSistemaClave ;
      private string A110VariablesSistemaValor ;
      private string A687WizardRegPatronalArchivoTipo ;
      private string A686WizardRegPatronalArchivoRuta ;
      private string A684WizardRegPatronalArchivoExt ;
      private string A685WizardRegPatronalArchivoNom ;
      private string AV11Blob ;
      private string A683WizardRegPatronalArchivoBlob ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers bound to cursor 0 in initialize; index 0 holds the row just fetched.
      /// </summary>
      private long[] P00222_A18WizardId ;
      private long[] P00222_A36WizardRegPatronalId ;
      /// <summary>
      /// Receive buffers bound to cursor 2; each readNext overwrites index 0 with the next system
      /// variable row.
      /// </summary>
      private string[] P00224_A108VariablesSistemaClave ;
      private string[] P00224_A110VariablesSistemaValor ;
      private short[] P00224_A17VariablesSistemaId ;
      private short aP3_EStatus ;
      private string aP4_Mensajes ;
      private string aP5_path ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      private IDataStoreProvider pr_datosexternos ;
      private GxHttpResponse AV13HttpResponse ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV17SDTSesion ;
      private SdtSDTWizardRegPatronal AV19UnRegPatronal ;
   }

   /// <summary>
   /// Helper for the SPModelo store. It declares no cursors, matching the empty buffer list its
   /// provider receives in initialize.
   /// </summary>
   public class aiwizardregpatronal__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Runs cursorDefinitions and then returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static field, so def is shared by every instance and filled only once, on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There are no cursors, so no columns are read; buf is only aliased.
         Object[] cached = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Store name reported to the provider, written in upper case.
         return "SPMODELO";
      }

   }

   /// <summary>
   /// Helper for the TEST store with the same empty shape: no cursors, no parameters and no
   /// results.
   /// </summary>
   public class aiwizardregpatronal__test : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The empty definition array is assigned once; later calls find def non-null and skip
            // this step.
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object[] cached = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "TEST";
      }

   }

   /// <summary>
   /// Helper for the BovedaFiscal store. Its provider is built in initialize but receives no calls
   /// from this procedure's code.
   /// </summary>
   public class aiwizardregpatronal__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No result columns exist for this store, so nothing is copied into buf.
         Object[] cached = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "BOVEDAFISCAL";
      }

   }

   /// <summary>
   /// Helper for the DataStore3 store, which declares no cursors either.
   /// </summary>
   public class aiwizardregpatronal__datastore3 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object[] cached = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Returns DATASTORE3 as this helper's store name.
      /// </summary>
      public string getDataStoreName( )
      {
         return "DATASTORE3";
      }

   }

   /// <summary>
   /// Helper for the DataStore2 store. Every cursor list here is empty, so getResults and
   /// setParameters have nothing to handle.
   /// </summary>
   public class aiwizardregpatronal__datastore2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object[] cached = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "DATASTORE2";
      }

   }

   /// <summary>
   /// Helper for the AzureBovedaF store, with an empty cursor set like the others.
   /// </summary>
   public class aiwizardregpatronal__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object[] cached = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Returns AZUREBOVEDAF as the store name.
      /// </summary>
      public string getDataStoreName( )
      {
         return "AZUREBOVEDAF";
      }

   }

   /// <summary>
   /// Helper for the DatosExternos store, which has no cursors, parameters or results.
   /// </summary>
   public class aiwizardregpatronal__datosexternos : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object[] cached = buf;
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// Returns DATOSEXTERNOS as the store name for this helper.
      /// </summary>
      public string getDataStoreName( )
      {
         return "DATOSEXTERNOS";
      }

   }

}
