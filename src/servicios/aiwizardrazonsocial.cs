/*
 * Registers a company's legal entity (razón social) inside a setup wizard and stores its
 * certificate and key file paths. The caller passes a session, a wizard id and the entity data,
 * and gets back a status, a message and an upload path. executePrivate validates the session, then
 * the wizard/company pairing, then the name and RFC. It rejects an RFC already linked to the
 * wizard, and reuses an active entity with that RFC or else inserts one. It then links the entity
 * to the wizard, saves the file rows, commits and calls i_bf_cuenta_cfdi. Cursor results reach the
 * procedure through one-element buffer arrays filled by the aiwizardrazonsocial__default helper,
 * indexed 0 to 6.
 */
using System;
using System.Timers;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Email;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Secure;
using GeneXus.Fonts;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure object whose fields hold inputs, outputs, cursor buffers and attribute values for
   /// one run; subroutines S111, S121, S131 and S141 share those fields and signal an early exit
   /// through returnInSub.
   /// </summary>
   public class aiwizardrazonsocial : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context, so IsMain is true and cleanup later closes
      /// the connections this instance opened.
      /// </summary>
      public aiwizardrazonsocial( )
      {
         context = new GxContext( ) ;
         // Data stores must be loaded into the fresh context before GetDataStore can return their
         // handles below.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSPModelo = this.context.GetDataStore("SPModelo");
this.dsTEST = this.context.GetDataStore("TEST");
this.dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
this.dsDataStore3 = this.context.GetDataStore("DataStore3");
this.dsDataStore2 = this.context.GetDataStore("DataStore2");
this.dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
this.dsDatosExternos = this.context.GetDataStore("DatosExternos");
this.dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry point: shares the caller's context and connections, so IsMain is false and
      /// cleanup leaves the connections open for the caller.
      /// </summary>
      public aiwizardrazonsocial( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = this.context.GetDataStore("SPModelo");
this.dsTEST = this.context.GetDataStore("TEST");
this.dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
this.dsDataStore3 = this.context.GetDataStore("DataStore3");
this.dsDataStore2 = this.context.GetDataStore("DataStore2");
this.dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
this.dsDatosExternos = this.context.GetDataStore("DatosExternos");
this.dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: copies the inputs into fields and resets the outputs, runs initialize
      /// then executePrivate, and copies the status, message and path back to the out parameters.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           SdtSDTWizardRazonSocial aP2_UnaRazonSocial ,
                           out short aP3_EStatus ,
                           out string aP4_Mensajes ,
                           out string aP5_path )
      {
         this.AV12SDTSesion = aP0_SDTSesion;
         this.AV15WizardId = aP1_WizardId;
         this.AV14UnaRazonSocial = aP2_UnaRazonSocial;
         this.AV22EStatus = 0 ;
         this.AV10Mensajes = "" ;
         this.AV23path = "" ;
         initialize();
         executePrivate();
         aP3_EStatus=this.AV22EStatus;
         aP4_Mensajes=this.AV10Mensajes;
         aP5_path=this.AV23path;
      }

      /// <summary>
      /// Same as execute, but returns the upload path as the method's value instead of as an out
      /// parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                SdtSDTWizardRazonSocial aP2_UnaRazonSocial ,
                                out short aP3_EStatus ,
                                out string aP4_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_UnaRazonSocial, out aP3_EStatus, out aP4_Mensajes, out aP5_path);
         return AV23path ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool with copied inputs and a submit configuration
      /// taken from this context. The queued work runs after this method returns, so the out values
      /// here are read from this instance's own fields.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 SdtSDTWizardRazonSocial aP2_UnaRazonSocial ,
                                 out short aP3_EStatus ,
                                 out string aP4_Mensajes ,
                                 out string aP5_path )
      {
         aiwizardrazonsocial objaiwizardrazonsocial;
         objaiwizardrazonsocial = new aiwizardrazonsocial();
         objaiwizardrazonsocial.AV12SDTSesion = aP0_SDTSesion;
         objaiwizardrazonsocial.AV15WizardId = aP1_WizardId;
         objaiwizardrazonsocial.AV14UnaRazonSocial = aP2_UnaRazonSocial;
         objaiwizardrazonsocial.AV22EStatus = 0 ;
         objaiwizardrazonsocial.AV10Mensajes = "" ;
         objaiwizardrazonsocial.AV23path = "" ;
         objaiwizardrazonsocial.context.SetSubmitInitialConfig(context);
         objaiwizardrazonsocial.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture
         // settings; the new instance is passed as the callback state.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objaiwizardrazonsocial);
         aP3_EStatus=this.AV22EStatus;
         aP4_Mensajes=this.AV10Mensajes;
         aP5_path=this.AV23path;
      }

      /// <summary>
      /// Thread-pool body: runs executePrivate on the instance passed as state, writes any
      /// exception to the event log under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aiwizardrazonsocial)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow. Each failing check sets AV22EStatus to a nonzero value and AV10Mensajes, then
      /// returns through cleanup. Checks after the first two yield status 1. Success ends with the
      /// commit and the call to i_bf_cuenta_cfdi.
      /// </summary>
      void executePrivate( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // For non-Ajax requests, adds a header that allows cross-origin calls from any origin.
            AV8HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV22EStatus = 0 ;
         AV10Mensajes = "" ;
         AV9IsSesionOK = true;
         // Session check first; on failure S141 sets returnInSub, and the status and message it
         // received from esesionservicios are returned unchanged.
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Builds a text trace of the session result in AV24seg; nothing else in this class reads
         // it.
         AV24seg = AV24seg + context.GetMessage( "SesionOk= ", "") + StringUtil.BoolToStr( AV9IsSesionOK);
         if ( AV9IsSesionOK )
         {
            // Checks that the wizard belongs to the session's company and user; a status above
            // zero ends the run with that routine's message.
            new pvalidawizardempresausuario(context ).execute(  AV15WizardId,  AV12SDTSesion, out  AV22EStatus, out  AV10Mensajes) ;
            if ( AV22EStatus > 0 )
            {
               cleanup();
               if (true) return;
            }
            // Trim runs before the empty test, so a name made only of spaces is rejected like an
            // empty one.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14UnaRazonSocial.gxTpr_Razonsocialnombre))) )
            {
               AV22EStatus = 1 ;
               AV10Mensajes = context.GetMessage( "Debe ingresar el nombre de la Razón Social", "");
               cleanup();
               if (true) return;
            }
            // Same trimmed test for the RFC, which is also the key of the duplicate checks that
            // follow.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14UnaRazonSocial.gxTpr_Razonsocialrfc))) )
            {
               AV22EStatus = 1 ;
               AV10Mensajes = context.GetMessage( "Debe ingresar el RFC de la Razón Social", "");
               cleanup();
               if (true) return;
            }
            /* Using cursor P00132 */
            pr_default.execute(0, new Object[] {AV15WizardId, AV12SDTSesion.gxTpr_Mb_epr_cod, AV14UnaRazonSocial.gxTpr_Razonsocialrfc});
            // Cursor 0 looks for a wizard link with the same wizard, company and RFC. Status 101
            // marks the end of rows, so entering the loop at all means a duplicate: the first row
            // sets status 1, closes the cursor and ends the run.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A11RazonSocialID = P00132_A11RazonSocialID[0] ;
               A18WizardId = P00132_A18WizardId[0] ;
               A104RazonSocialRFC = P00132_A104RazonSocialRFC[0] ;
               A3Mb_Epr_cod = P00132_A3Mb_Epr_cod[0] ;
               n3Mb_Epr_cod = P00132_n3Mb_Epr_cod[0] ;
               A35WizardRazonSocialId = P00132_A35WizardRazonSocialId[0] ;
               A104RazonSocialRFC = P00132_A104RazonSocialRFC[0] ;
               A3Mb_Epr_cod = P00132_A3Mb_Epr_cod[0] ;
               n3Mb_Epr_cod = P00132_n3Mb_Epr_cod[0] ;
               AV22EStatus = 1 ;
               AV10Mensajes = context.GetMessage( "Ya existe una Razón Social con RFC:", "") + AV14UnaRazonSocial.gxTpr_Razonsocialrfc;
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            pr_default.close(0);
            // Past the duplicate check, the status still holds the value left by
            // pvalidawizardempresausuario.
            if ( AV22EStatus == 0 )
            {
               // Next link id = highest existing WizardRazonSocialId for the wizard + 1. Cursor 1
               // sorts descending and the loop breaks after the first row. Example: ids 1, 2 and 5
               // give 5 + 1 = 6; no rows leave 0, giving 1.
               AV16WizardRazonSocialId = 0;
               /* Using cursor P00133 */
               pr_default.execute(1, new Object[] {AV15WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A18WizardId = P00133_A18WizardId[0] ;
                  A35WizardRazonSocialId = P00133_A35WizardRazonSocialId[0] ;
                  AV16WizardRazonSocialId = A35WizardRazonSocialId;
                  break;
               }
               pr_default.close(1);
               AV16WizardRazonSocialId = (long)(AV16WizardRazonSocialId+1);
               // Flag set to 1 when an active RazonSocial with this company and RFC already
               // exists, which avoids inserting a second one.
               AV29GXLvl56 = 0;
               /* Using cursor P00134 */
               pr_default.execute(2, new Object[] {AV12SDTSesion.gxTpr_Mb_epr_cod, AV14UnaRazonSocial.gxTpr_Razonsocialrfc});
               // Every matching active row overwrites the entity id in AV14UnaRazonSocial, so when
               // several match, the last one read is linked.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A104RazonSocialRFC = P00134_A104RazonSocialRFC[0] ;
                  A3Mb_Epr_cod = P00134_A3Mb_Epr_cod[0] ;
                  n3Mb_Epr_cod = P00134_n3Mb_Epr_cod[0] ;
                  A11RazonSocialID = P00134_A11RazonSocialID[0] ;
                  AV29GXLvl56 = 1;
                  AV14UnaRazonSocial.gxTpr_Razonsocialid = A11RazonSocialID;
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // No active entity found: insert one with status 'active'. Cursor 3 returns the new
               // identity into P00135_A11RazonSocialID.
               if ( AV29GXLvl56 == 0 )
               {
                  A103RazonSocialNombre = AV14UnaRazonSocial.gxTpr_Razonsocialnombre;
                  A3Mb_Epr_cod = AV12SDTSesion.gxTpr_Mb_epr_cod;
                  // Clearing the null indicator makes the insert send the company code as a value
                  // instead of NULL.
                  n3Mb_Epr_cod = false;
                  A104RazonSocialRFC = AV14UnaRazonSocial.gxTpr_Razonsocialrfc;
                  /* Using cursor P00135 */
                  pr_default.execute(3, new Object[] {A103RazonSocialNombre, n3Mb_Epr_cod, A3Mb_Epr_cod, A104RazonSocialRFC});
                  A11RazonSocialID = P00135_A11RazonSocialID[0] ;
                  pr_default.close(3);
                  // Marks the RazonSocial table as changed in the data store's smart cache so
                  // cached reads of it are refreshed.
                  dsDefault.SmartCacheProvider.SetUpdated("RazonSocial") ;
                  // Insert failure is recorded in Gx_err/Gx_emsg here. S131 below turns it into
                  // status 1.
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
                  /* Execute user subroutine: 'MENSAJE.ERROR' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // The new identity goes into the entity data so the link insert below uses it.
                  AV14UnaRazonSocial.gxTpr_Razonsocialid = A11RazonSocialID;
               }
               // Copies the wizard id, the computed link id and the entity fields into the
               // attribute fields bound as cursor 4's parameters; the order matches prmP00136.
               A18WizardId = AV15WizardId;
               A35WizardRazonSocialId = AV16WizardRazonSocialId;
               A11RazonSocialID = AV14UnaRazonSocial.gxTpr_Razonsocialid;
               A105WizardRazonSocialPASS = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialpass;
               A106WizardRazonSocialStatus = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialstatus;
               A107WizardRazonSocialFIEL = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialfiel;
               A142WizardRazonSocialObs = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialobs;
               A1453WizardRazonSocialDireccion = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialdireccion;
               A1455WizardRazonSocialRegimenSat = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialregimensat;
               A1456WizardRazonSocialTipoPersona = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialtipopersona;
               A1454WizardRazonSocialPais = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialpais;
               // Interim success status and message. The i_bf_cuenta_cfdi call at the end writes
               // its own status and message over these.
               AV22EStatus = 0 ;
               AV10Mensajes = context.GetMessage( "Se creó el registro", "");
               // S111 only fills AV23path and resets returnInSub to false, so this exit is not
               // taken after it.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Using cursor P00136 */
               pr_default.execute(4, new Object[] {A18WizardId, A35WizardRazonSocialId, A11RazonSocialID, A105WizardRazonSocialPASS, A106WizardRazonSocialStatus, A107WizardRazonSocialFIEL, A142WizardRazonSocialObs, A1453WizardRazonSocialDireccion, A1454WizardRazonSocialPais, A1455WizardRazonSocialRegimenSat, A1456WizardRazonSocialTipoPersona});
               pr_default.close(4);
               // Invalidates cached reads of WizardRazonSocial after the link insert, as is done
               // for RazonSocial above.
               dsDefault.SmartCacheProvider.SetUpdated("WizardRazonSocial") ;
               // A status of 1 from the insert is turned into Gx_err and the GXM_noupdate message;
               // S131 then converts it into status 1 and an early exit.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* Execute user subroutine: 'MENSAJE.ERROR' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The certificate row is saved only when its path is not blank. The path string is
               // used both as the blob source and as the stored path, with file id 1 and type
               // "CER".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14UnaRazonSocial.gxTpr_Wizardrazonsocialcerruta)) )
               {
                  AV17Blob = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialcerruta;
                  AV19ArchivoId = 1;
                  AV20ArchivoRuta = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialcerruta;
                  AV21ArchivoTipo = context.GetMessage( "CER", "");
                  /* Execute user subroutine: 'GUARDAR.ARCHIVO' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Same for the key file, stored with file id 2 and type "KEY", so a wizard entity
               // has at most these two file rows from this procedure.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14UnaRazonSocial.gxTpr_Wizardrazonsocialkeyruta)) )
               {
                  AV17Blob = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialkeyruta;
                  AV19ArchivoId = 2;
                  AV20ArchivoRuta = AV14UnaRazonSocial.gxTpr_Wizardrazonsocialkeyruta;
                  AV21ArchivoTipo = context.GetMessage( "KEY", "");
                  /* Execute user subroutine: 'GUARDAR.ARCHIVO' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Commits the entity, link and file inserts together. The early returns above leave
               // through cleanup before reaching this commit.
               context.CommitDataStores("servicios.iwizardrazonsocial",pr_default);
               // Runs after the commit with the wizard, the company code and the new link id; its
               // status and message become the procedure's final outputs.
               new i_bf_cuenta_cfdi(context ).execute(  AV15WizardId,  AV12SDTSesion.gxTpr_Mb_epr_cod,  AV16WizardRazonSocialId, out  AV22EStatus, out  AV10Mensajes) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Inserts one WizardRazonSocialArchivo row from AV19ArchivoId, AV21ArchivoTipo, AV17Blob and
      /// AV20ArchivoRuta, keyed by the current wizard and link id. The caller must set those four
      /// fields first.
      /// </summary>
      protected void S121( )
      {
         /* 'GUARDAR.ARCHIVO' Routine */
         returnInSub = false;
         A18WizardId = AV15WizardId;
         A35WizardRazonSocialId = AV16WizardRazonSocialId;
         A682WizardRazonSocialArchivoId = AV19ArchivoId;
         A690WizardRazonSocialArchivoTipo = AV21ArchivoTipo;
         A169WizardRazonSocialArchivoBlob = AV17Blob;
         A170WizardRazonSocialArchivoRuta = AV20ArchivoRuta;
         // The extension and file name stored with the row are derived from the blob's file path
         // by FileUtil.
         A688WizardRazonSocialArchivoExt = FileUtil.GetFileType( A169WizardRazonSocialArchivoBlob);
         A689WizardRazonSocialArchivoNom = FileUtil.GetFileName( A169WizardRazonSocialArchivoBlob);
         /* Using cursor P00138 */
         pr_default.execute(6, new Object[] {A18WizardId, A35WizardRazonSocialId, A682WizardRazonSocialArchivoId, A690WizardRazonSocialArchivoTipo, A169WizardRazonSocialArchivoBlob, A688WizardRazonSocialArchivoExt, A689WizardRazonSocialArchivoNom, A170WizardRazonSocialArchivoRuta});
         pr_default.close(6);
         // Invalidates cached reads of WizardRazonSocialArchivo after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("WizardRazonSocialArchivo") ;
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Execute user subroutine: 'MENSAJE.ERROR' */
         S131 ();
         if ( returnInSub )
         {
            // Passes S131's early-exit signal on to executePrivate, which then calls cleanup and
            // returns.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Reads every VariablesSistema row in key order and keeps the trimmed value of the row whose
      /// key equals the "UploadFile" message text. With no match, AV23path stays empty; with
      /// several matches, the last one read wins.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P00137 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A108VariablesSistemaClave = P00137_A108VariablesSistemaClave[0] ;
            A110VariablesSistemaValor = P00137_A110VariablesSistemaValor[0] ;
            A17VariablesSistemaId = P00137_A17VariablesSistemaId[0] ;
            if ( StringUtil.StrCmp(A108VariablesSistemaClave, context.GetMessage( "UploadFile", "")) == 0 )
            {
               AV23path = StringUtil.Trim( A110VariablesSistemaValor);
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Shared error handler after each insert. When context.Gx_err is above zero, it sets status
      /// 1, prefixes Gx_emsg with a fixed message and sets returnInSub; otherwise it only resets
      /// returnInSub.
      /// </summary>
      protected void S131( )
      {
         /* 'MENSAJE.ERROR' Routine */
         returnInSub = false;
         if ( context.Gx_err > 0 )
         {
            AV22EStatus = 1 ;
            AV10Mensajes = context.GetMessage( "Ocurrió un problema al insertar el registro. ", "") + Gx_emsg;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Session check for module 1 under this program's name. Status 0 marks the session valid;
      /// any other value sets returnInSub and keeps the status and message from esesionservicios.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         AV11ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV12SDTSesion,  AV11ModuloId,  AV31Pgmname, out  AV22EStatus, out  AV10Mensajes) ;
         if ( AV22EStatus == 0 )
         {
            AV9IsSesionOK = true;
         }
         else
         {
            AV9IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Ends every path through executePrivate. Connections are closed only when this instance
      /// created its context; exitApplication runs in both cases.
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
      /// Allocates the one-element buffer arrays and empty strings, then builds a provider for each
      /// data store. Must run before executePrivate, since pr_default and the response object are
      /// created here.
      /// </summary>
      public override void initialize( )
      {
         AV10Mensajes = "";
         AV23path = "";
         AV8HttpResponse = new GxHttpResponse( context);
         AV24seg = "";
         scmdbuf = "";
         // Each cursor column gets a one-element array; getResults writes the current row into
         // index 0 and executePrivate copies it into the matching attribute field.
         P00132_A11RazonSocialID = new long[1] ;
         P00132_A18WizardId = new long[1] ;
         P00132_A104RazonSocialRFC = new string[] {""} ;
         P00132_A3Mb_Epr_cod = new string[] {""} ;
         P00132_n3Mb_Epr_cod = new bool[] {false} ;
         P00132_A35WizardRazonSocialId = new long[1] ;
         A104RazonSocialRFC = "";
         A3Mb_Epr_cod = "";
         P00133_A18WizardId = new long[1] ;
         P00133_A35WizardRazonSocialId = new long[1] ;
         P00134_A104RazonSocialRFC = new string[] {""} ;
         P00134_A3Mb_Epr_cod = new string[] {""} ;
         P00134_n3Mb_Epr_cod = new bool[] {false} ;
         P00134_A11RazonSocialID = new long[1] ;
         A103RazonSocialNombre = "";
         P00135_A11RazonSocialID = new long[1] ;
         Gx_emsg = "";
         A105WizardRazonSocialPASS = "";
         A106WizardRazonSocialStatus = "";
         A142WizardRazonSocialObs = "";
         A1453WizardRazonSocialDireccion = "";
         A1455WizardRazonSocialRegimenSat = "";
         A1456WizardRazonSocialTipoPersona = "";
         A1454WizardRazonSocialPais = "";
         AV17Blob = "";
         AV20ArchivoRuta = "";
         AV21ArchivoTipo = "";
         P00137_A108VariablesSistemaClave = new string[] {""} ;
         P00137_A110VariablesSistemaValor = new string[] {""} ;
         P00137_A17VariablesSistemaId = new short[1] ;
         A108VariablesSistemaClave = "";
         A110VariablesSistemaValor = "";
         A690WizardRazonSocialArchivoTipo = "";
         A169WizardRazonSocialArchivoBlob = "";
         A170WizardRazonSocialArchivoRuta = "";
         A688WizardRazonSocialArchivoExt = "";
         A689WizardRazonSocialArchivoNom = "";
         AV31Pgmname = "";
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__datosexternos(),
            new Object[][] {
            }
         );
         // Buffer groups are listed by cursor index 0 to 6 and must follow the order of def and of
         // the getResults cases. Cursors 4 and 6 are inserts that return nothing, hence their
         // empty groups.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.aiwizardrazonsocial__default(),
            new Object[][] {
                new Object[] {
               P00132_A11RazonSocialID, P00132_A18WizardId, P00132_A104RazonSocialRFC, P00132_A3Mb_Epr_cod, P00132_n3Mb_Epr_cod, P00132_A35WizardRazonSocialId
               }
               , new Object[] {
               P00133_A18WizardId, P00133_A35WizardRazonSocialId
               }
               , new Object[] {
               P00134_A104RazonSocialRFC, P00134_A3Mb_Epr_cod, P00134_n3Mb_Epr_cod, P00134_A11RazonSocialID
               }
               , new Object[] {
               P00135_A11RazonSocialID
               }
               , new Object[] {
               }
               , new Object[] {
               P00137_A108VariablesSistemaClave, P00137_A110VariablesSistemaValor, P00137_A17VariablesSistemaId
               }
               , new Object[] {
               }
            }
         );
         // Program name passed to the session check in S141.
         AV31Pgmname = "Servicios.AIWizardRazonSocial";
         /* GeneXus formulas. */
         AV31Pgmname = "Servicios.AIWizardRazonSocial";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status returned to the caller: 0 for success; checks after the first two set 1, while the
      /// session check, the wizard validation and i_bf_cuenta_cfdi pass their own values through.
      /// </summary>
      private short AV22EStatus ;
      /// <summary>
      /// Set to 1 when cursor 2 finds an existing active entity, which skips the RazonSocial
      /// insert.
      /// </summary>
      private short AV29GXLvl56 ;
      /// <summary>
      /// File number for the current GUARDAR.ARCHIVO call: 1 for the certificate, 2 for the key.
      /// </summary>
      private short AV19ArchivoId ;
      private short A17VariablesSistemaId ;
      private short A682WizardRazonSocialArchivoId ;
      private short AV11ModuloId ;
      private int GX_INS11 ;
      private int GX_INS67 ;
      private int GX_INS68 ;
      private long AV15WizardId ;
      private long A11RazonSocialID ;
      private long A18WizardId ;
      private long A35WizardRazonSocialId ;
      /// <summary>
      /// Link id computed as the wizard's highest existing id + 1; also used as the key of the file
      /// rows.
      /// </summary>
      private long AV16WizardRazonSocialId ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string Gx_emsg ;
      private string A106WizardRazonSocialStatus ;
      private string AV31Pgmname ;
      private bool AV9IsSesionOK ;
      /// <summary>
      /// Early-exit signal set by the subroutines and checked after each call to them.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the company code read from or written to the database.
      /// </summary>
      private bool n3Mb_Epr_cod ;
      private bool A107WizardRazonSocialFIEL ;
      private string AV24seg ;
      private string AV10Mensajes ;
      /// <summary>
      /// Upload path returned to the caller, filled by S111 from VariablesSistema.
      /// </summary>
      private string AV23path ;
      private string A104RazonSocialRFC ;
      private string A103RazonSocialNombre ;
      private string A105WizardRazonSocialPASS ;
      private string A142WizardRazonSocialObs ;
      private string A1453WizardRazonSocialDireccion ;
      private string A1455WizardRazonSocialRegimenSat ;
      private string A1456WizardRazonSocialTipoPersona ;
      private string A1454WizardRazonSocialPais ;
      private string AV20ArchivoRuta ;
      private string AV21ArchivoTipo ;
      private string A108VariablesSistemaClave ;
      private string A110VariablesSistemaValor ;
      private string A690WizardRazonSocialArchivoTipo ;
      private string A170WizardRazonSocialArchivoRuta ;
      private string A688WizardRazonSocialArchivoExt ;
      private string A689WizardRazonSocialArchivoNom ;
      private string AV17Blob ;
      private string A169WizardRazonSocialArchivoBlob ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the Default data store that runs all seven cursors of this procedure.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00132_A11RazonSocialID ;
      private long[] P00132_A18WizardId ;
      private string[] P00132_A104RazonSocialRFC ;
      private string[] P00132_A3Mb_Epr_cod ;
      private bool[] P00132_n3Mb_Epr_cod ;
      private long[] P00132_A35WizardRazonSocialId ;
      private long[] P00133_A18WizardId ;
      private long[] P00133_A35WizardRazonSocialId ;
      private string[] P00134_A104RazonSocialRFC ;
      private string[] P00134_A3Mb_Epr_cod ;
      private bool[] P00134_n3Mb_Epr_cod ;
      private long[] P00134_A11RazonSocialID ;
      private long[] P00135_A11RazonSocialID ;
      private string[] P00137_A108VariablesSistemaClave ;
      private string[] P00137_A110VariablesSistemaValor ;
      private short[] P00137_A17VariablesSistemaId ;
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
      private GxHttpResponse AV8HttpResponse ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV12SDTSesion ;
      private SdtSDTWizardRazonSocial AV14UnaRazonSocial ;
   }

   /// <summary>
   /// Helper for the SPModelo data store; it defines no cursors, so its provider runs no statements
   /// for this procedure.
   /// </summary>
   public class aiwizardrazonsocial__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Empty cursor table, built once and shared by all instances because it is static.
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
      }
   }

   /// <summary>
   /// Helper for the TEST data store, with an empty cursor table like the SPModelo helper.
   /// </summary>
   public class aiwizardrazonsocial__test : DataStoreHelperBase, IDataStoreHelper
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
      }
   }

   /// <summary>
   /// Helper for the BovedaFiscal data store, with no cursors.
   /// </summary>
   public class aiwizardrazonsocial__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
      }
   }

   /// <summary>
   /// Helper for DataStore3, with no cursors.
   /// </summary>
   public class aiwizardrazonsocial__datastore3 : DataStoreHelperBase, IDataStoreHelper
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
      }
   }

   /// <summary>
   /// Helper for DataStore2, with no cursors.
   /// </summary>
   public class aiwizardrazonsocial__datastore2 : DataStoreHelperBase, IDataStoreHelper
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
      }
   }

   /// <summary>
   /// Helper for AzureBovedaF, with no cursors.
   /// </summary>
   public class aiwizardrazonsocial__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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
      }
   }

   /// <summary>
   /// Helper for DatosExternos, with no cursors.
   /// </summary>
   public class aiwizardrazonsocial__datosexternos : DataStoreHelperBase, IDataStoreHelper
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
      }
   }

   /// <summary>
   /// Defines the seven statements run through pr_default and copies their result columns into the
   /// procedure's buffers. Indexes 0 to 3 and 5 are read cursors; 4 and 6 are inserts.
   /// </summary>
   public class aiwizardrazonsocial__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number passed to pr_default.execute, so it
         // must match def and the getResults cases.
         return new Cursor[] {
         new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
        ,new ForEachCursor(def[2])
        ,new ForEachCursor(def[3])
        ,new UpdateCursor(def[4])
        ,new ForEachCursor(def[5])
        ,new UpdateCursor(def[6])
       };
    }

    /// <summary>
    /// Built on the first getCursors call and then shared by every instance because it is static.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00132;
          // Parameter lists bind the statement placeholders by position, in the order the values
          // are passed to pr_default.execute.
          prmP00132 = new Object[] {
          new ParDef("AV15WizardId",GXType.Int64,10,0) ,
          new ParDef("AV12SDTSesion__Mb_epr_cod",GXType.Char,254,0) ,
          new ParDef("AV14UnaRazonSocial__Razonsocialrfc",GXType.Char,254,0)
          };
          Object[] prmP00133;
          prmP00133 = new Object[] {
          new ParDef("AV15WizardId",GXType.Int64,10,0)
          };
          Object[] prmP00134;
          prmP00134 = new Object[] {
          new ParDef("AV12SDTSesion__Mb_epr_cod",GXType.Char,254,0) ,
          new ParDef("AV14UnaRazonSocial__Razonsocialrfc",GXType.Char,254,0)
          };
          Object[] prmP00135;
          // Only the company code is nullable; its null indicator n3Mb_Epr_cod is passed just
          // before it in the execute call.
          prmP00135 = new Object[] {
          new ParDef("AV14UnaRazonSocial__Razonsocialnombre",GXType.Char,254,0) ,
          new ParDef("AV12SDTSesion__Mb_epr_cod",GXType.Char,254,0){Nullable=true} ,
          new ParDef("AV14UnaRazonSocial__Razonsocialrfc",GXType.Char,20,0)
          };
          Object[] prmP00136;
          prmP00136 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0) ,
          new ParDef("WizardRazonSocialId",GXType.Int64,10,0) ,
          new ParDef("RazonSocialID",GXType.Int64,10,0) ,
          new ParDef("WizardRazonSocialPASS",GXType.VarChar,256,0) ,
          new ParDef("WizardRazonSocialStatus",GXType.VarChar,50,0) ,
          new ParDef("WizardRazonSocialFIEL",GXType.Boolean,4,0) ,
          new ParDef("WizardRazonSocialObs",GXType.VarChar,254,0) ,
          new ParDef("WizardRazonSocialDireccion",GXType.VarChar,1024,0) ,
          new ParDef("WizardRazonSocialPais",GXType.Char,5,0) ,
          new ParDef("WizardRazonSocialRegimenSat",GXType.Char,5,0) ,
          new ParDef("WizardRazonSocialTipoPersona",GXType.Char,10,0)
          };
          Object[] prmP00137;
          prmP00137 = new Object[] {
          };
          Object[] prmP00138;
          prmP00138 = new Object[] {
          new ParDef("WizardId",GXType.Int64,10,0) ,
          new ParDef("WizardRazonSocialId",GXType.Int64,10,0) ,
          new ParDef("WizardRazonSocialArchivoId",GXType.Int16,4,0) ,
          new ParDef("WizardRazonSocialArchivoTipo",GXType.VarChar,64,0) ,
          new ParDef("WizardRazonSocialArchivoBlob",GXType.Blob,2097152,0) ,
          new ParDef("WizardRazonSocialArchivoExt",GXType.VarChar,128,0) ,
          new ParDef("WizardRazonSocialArchivoNom",GXType.VarChar,254,0) ,
          new ParDef("WizardRazonSocialArchivoRuta",GXType.VarChar,1024,0)
          };
          // Cursors 0 and 2 lock the rows they find with FOR UPDATE NOWAIT. Cursor 1 sorts
          // WizardRazonSocialId descending so its first row is the highest id. Cursor 3 inserts
          // RazonSocial as 'active' and selects the new identity with SCOPE_IDENTITY.
          def= new CursorDef[] {
              new CursorDef("P00132", "SELECT RazonSocialID, WizardId, RazonSocialRFC, Mb_epr_cod, WizardRazonSocialId FROM WizardRazonSocial WHERE (WizardId = :AV15WizardId and Mb_epr_cod = :AV12SDTSesion__Mb_epr_cod) AND (RazonSocialRFC = ( :AV14UnaRazonSocial__Razonsocialrfc)) ORDER BY WizardId, Mb_epr_cod, RazonSocialRFC  FOR UPDATE NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00132,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00133", "SELECT WizardId, WizardRazonSocialId FROM WizardRazonSocial WHERE WizardId = :AV15WizardId ORDER BY WizardId, WizardRazonSocialId DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00133,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00134", "SELECT RazonSocialRFC, Mb_epr_cod, RazonSocialID FROM RazonSocial WHERE (Mb_epr_cod = :AV12SDTSesion__Mb_epr_cod AND RazonSocialRFC = ( :AV14UnaRazonSocial__Razonsocialrfc)) AND (RazonSocialStatus = 'active') ORDER BY Mb_epr_cod, RazonSocialRFC  FOR UPDATE NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00134,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00135", "INSERT INTO RazonSocial(RazonSocialNombre, RazonSocialStatus, Mb_epr_cod, RazonSocialRFC) VALUES(:AV14UnaRazonSocial__Razonsocialnombre, 'active', :AV12SDTSesion__Mb_epr_cod, :AV14UnaRazonSocial__Razonsocialrfc); select SCOPE_IDENTITY()",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00135)
             ,new CursorDef("P00136", "INSERT INTO WizardRazonSocial(WizardId, WizardRazonSocialId, RazonSocialID, WizardRazonSocialPASS, WizardRazonSocialStatus, WizardRazonSocialFIEL, WizardRazonSocialObs, WizardRazonSocialDireccion, WizardRazonSocialPais, WizardRazonSocialRegimenSat, WizardRazonSocialTipoPersona) VALUES(:WizardId, :WizardRazonSocialId, :RazonSocialID, :WizardRazonSocialPASS, :WizardRazonSocialStatus, :WizardRazonSocialFIEL, :WizardRazonSocialObs, :WizardRazonSocialDireccion, :WizardRazonSocialPais, :WizardRazonSocialRegimenSat, :WizardRazonSocialTipoPersona)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00136)
             ,new CursorDef("P00137", "SELECT VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaId FROM VariablesSistema ORDER BY VariablesSistemaClave ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,prmP00137,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00138", "INSERT INTO WizardRazonSocialArchivo(WizardId, WizardRazonSocialId, WizardRazonSocialArchivoId, WizardRazonSocialArchivoTipo, WizardRazonSocialArchivoBlob, WizardRazonSocialArchivoExt, WizardRazonSocialArchivoNom, WizardRazonSocialArchivoRuta) VALUES(:WizardId, :WizardRazonSocialId, :WizardRazonSocialArchivoId, :WizardRazonSocialArchivoTipo, :WizardRazonSocialArchivoBlob, :WizardRazonSocialArchivoExt, :WizardRazonSocialArchivoNom, :WizardRazonSocialArchivoRuta)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00138)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into its buffer arrays. Column numbers start at 1,
    /// and string reads use the same lengths as the statement's parameters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 4 and 6 have no case because inserts return no rows.
       switch ( cursor )
       {
             // Row from cursor 0: entity id, wizard id, RFC, company code with its null flag, and
             // link id.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 254);
                ((string[]) buf[3])[0] = rslt.getString(4, 254);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                return;
             // Row from cursor 1: wizard id and link id; only the first row is read.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
             // Row from cursor 2: RFC, company code with its null flag, and the active entity's
             // id.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 254);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // Result of cursor 3: the identity of the inserted RazonSocial row.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Row from cursor 5: key, value (read up to 1024 characters) and id of a
             // VariablesSistema entry.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 1024);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

 }

}
