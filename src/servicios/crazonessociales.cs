/*
 * Builds the list of business names (razones sociales) a wizard may work with for the company code
 * in a caller's session, and returns it with a status code and a message. execute copies the
 * inputs into fields and calls initialize, which allocates the one-slot row buffers and binds
 * pr_default to crazonessociales__default. executePrivate then checks the session (S111) and the
 * wizard/user pairing, and runs cursors 0 to 4 in order. Cursors 0 and 1 build the list, and
 * cursors 2, 3 and 4 add file, download-status and persona data to each entry.
 * crazonessociales__default holds the SQL, the parameter types and the column-to-buffer mapping
 * that executePrivate reads after each row fetch.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Keeps inputs, outputs, loop state and the per-row column buffers as instance fields, so
   /// executePrivate and S111 talk through fields rather than parameters. initialize rebuilds all
   /// of them, so each execute call starts from fresh buffers.
   /// </summary>
   public class crazonessociales : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context. IsMain is true, so cleanup closes this
      /// context's connections when the run ends.
      /// </summary>
      public crazonessociales( )
      {
         context = new GxContext( ) ;
         // The data stores have to be loaded into the new context before any GetDataStore lookup
         // by name can return a handle.
         DataStoreUtil.LoadDataStores( context);
            // These handles are stored but are not read again in this class; every query below
            // runs through pr_default.
            dsSPModelo = this.context.GetDataStore("SPModelo");
            dsTEST = this.context.GetDataStore("TEST");
            dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
            dsDataStore3 = this.context.GetDataStore("DataStore3");
            dsDataStore2 = this.context.GetDataStore("DataStore2");
            dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
            dsDatosExternos = this.context.GetDataStore("DatosExternos");
            dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor that shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public crazonessociales( IGxContext context )
      {
         this.context = context;
         IsMain = false;
            dsSPModelo = this.context.GetDataStore("SPModelo");
            dsTEST = this.context.GetDataStore("TEST");
            dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
            dsDataStore3 = this.context.GetDataStore("DataStore3");
            dsDataStore2 = this.context.GetDataStore("DataStore2");
            dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
            dsDatosExternos = this.context.GetDataStore("DatosExternos");
            dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The outputs are filled only after executePrivate returns, and
      /// this happens even when a check ends the run early, so the caller always gets EStatus and
      /// Mensajes. An empty collection with EStatus 0 is possible when no wizard row matches any
      /// active business name.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out GXBaseCollection<SdtSDTWizardRazonSocial> aP2_Col_RazonesSociales ,
                           out short aP3_EStatus ,
                           out string aP4_Mensajes )
      {
         this.AV9SDTSesion = aP0_SDTSesion;
         this.AV10WizardId = aP1_WizardId;
         this.AV11Col_RazonesSociales = new GXBaseCollection<SdtSDTWizardRazonSocial>( context, "SDTWizardRazonSocial", "PredictiveSetup") ;
         this.AV12EStatus = 0 ;
         this.AV13Mensajes = "" ;
         // initialize replaces the collection and the message set just above with fresh
         // equivalents. It also creates pr_default, so it has to run before executePrivate.
         initialize();
         executePrivate();
         aP2_Col_RazonesSociales=this.AV11Col_RazonesSociales;
         aP3_EStatus=this.AV12EStatus;
         aP4_Mensajes=this.AV13Mensajes;
      }

      /// <summary>
      /// Returns the message as the function result instead of as an out value. The message also
      /// passes through the aP4_Mensajes field, which is then not used again.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out GXBaseCollection<SdtSDTWizardRazonSocial> aP2_Col_RazonesSociales ,
                                out short aP3_EStatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Col_RazonesSociales, out aP3_EStatus, out aP4_Mensajes);
         return AV13Mensajes ;
      }

      /// <summary>
      /// Sets up a separate instance built with the standalone constructor and queues its
      /// executePrivate on the thread pool, then returns without waiting. The out values are read
      /// from this instance's fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out GXBaseCollection<SdtSDTWizardRazonSocial> aP2_Col_RazonesSociales ,
                                 out short aP3_EStatus ,
                                 out string aP4_Mensajes )
      {
         crazonessociales objcrazonessociales;
         objcrazonessociales = new crazonessociales();
         objcrazonessociales.AV9SDTSesion = aP0_SDTSesion;
         objcrazonessociales.AV10WizardId = aP1_WizardId;
         objcrazonessociales.AV11Col_RazonesSociales = new GXBaseCollection<SdtSDTWizardRazonSocial>( context, "SDTWizardRazonSocial", "PredictiveSetup") ;
         objcrazonessociales.AV12EStatus = 0 ;
         objcrazonessociales.AV13Mensajes = "" ;
         // Gives the new context the submit configuration of the caller's context before
         // initialize builds the data-store provider on it.
         objcrazonessociales.context.SetSubmitInitialConfig(context);
         objcrazonessociales.initialize();
         // executePrivateCatch receives the new instance as its state object, so the background
         // run works only on that instance's fields.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objcrazonessociales);
         aP2_Col_RazonesSociales=this.AV11Col_RazonesSociales;
         aP3_EStatus=this.AV12EStatus;
         aP4_Mensajes=this.AV13Mensajes;
      }

      /// <summary>
      /// Runs the queued instance's main logic. Any exception is written to the event log under
      /// "Design" and then rethrown with its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((crazonessociales)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: session check, then wizard/user check, then cursor 0 collects the active
      /// business-name IDs. Cursor 1 turns each ID into at most one entry, cursor 2 marks
      /// certificate files, cursor 3 sets the download status and cursor 4 flags persona data.
      /// </summary>
      void executePrivate( )
      {
         // Output state is reset here as well, so a run never starts with a status, message or
         // entries left over in these fields.
         AV12EStatus = 0 ;
         AV13Mensajes = "" ;
         AV11Col_RazonesSociales.Clear();
         AV14IsSesionOK = false ;
         /* Execute user subroutine: 'VALIDARSESION' */
         S111 ();
         // S111 has already put the session service's nonzero status and message into the outputs,
         // so returning here hands them to the caller unchanged.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV14IsSesionOK )
         {
            // Overwrites EStatus and Mensajes with this check's result. Only a positive status
            // ends the run. Zero, and any negative value, lets processing continue.
            new pvalidawizardempresausuario(context ).execute(  AV10WizardId,  AV9SDTSesion, out  AV12EStatus, out  AV13Mensajes) ;
            if ( AV12EStatus > 0 )
            {
               cleanup();
               if (true) return;
            }
            // Becomes 1 as soon as cursor 0 returns any row. It is the only way the "no data" case
            // below is detected.
            AV23GXLvl26 = 0;
            /* Using cursor P004Y2 */
            pr_default.execute(0, new Object[] {AV9SDTSesion.gxTpr_Mb_epr_cod});
            // The loop reads one row per pass and stops when the cursor status reports 101, which
            // marks the end of the result set. readNext then loads the next row into the P004Y2
            // buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3Mb_Epr_cod = P004Y2_A3Mb_Epr_cod[0];
               n3Mb_Epr_cod = P004Y2_n3Mb_Epr_cod[0];
               A11RazonSocialID = P004Y2_A11RazonSocialID[0];
               AV23GXLvl26 = 1;
               AV16ColRazonSocialId.Add(A11RazonSocialID, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No active business name for the company code gives EStatus 1 and a "No se
            // encontraron Datos" message, and the collection stays empty.
            if ( AV23GXLvl26 == 0 )
            {
               AV12EStatus = 1;
               AV13Mensajes = context.GetMessage( "No se encontraron Datos", "");
               cleanup();
               if (true) return;
            }
            // Collection indexes here are 1-based, so the loop runs from 1 through Count
            // inclusive.
            AV24GXV1 = 1;
            while ( AV24GXV1 <= AV16ColRazonSocialId.Count )
            {
               AV15RazonSocialId = ((long)(AV16ColRazonSocialId.GetNumeric(AV24GXV1)));
               /* Using cursor P004Y3 */
               pr_default.execute(1, new Object[] {AV10WizardId, AV15RazonSocialId});
               // Because of the break below, only the first row (lowest WizardRazonSocialId) is
               // used. For example, with IDs [7, 9], where 7 has wizard rows 3 and 5 and 9 has
               // none, the result is one entry built from row 3.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A35WizardRazonSocialId = P004Y3_A35WizardRazonSocialId[0];
                  A18WizardId = P004Y3_A18WizardId[0];
                  A11RazonSocialID = P004Y3_A11RazonSocialID[0];
                  A104RazonSocialRFC = P004Y3_A104RazonSocialRFC[0];
                  A105WizardRazonSocialPASS = P004Y3_A105WizardRazonSocialPASS[0];
                  A106WizardRazonSocialStatus = P004Y3_A106WizardRazonSocialStatus[0];
                  A107WizardRazonSocialFIEL = P004Y3_A107WizardRazonSocialFIEL[0];
                  A142WizardRazonSocialObs = P004Y3_A142WizardRazonSocialObs[0];
                  A3Mb_Epr_cod = P004Y3_A3Mb_Epr_cod[0];
                  n3Mb_Epr_cod = P004Y3_n3Mb_Epr_cod[0];
                  A79GrupoEmpresarialNombre = P004Y3_A79GrupoEmpresarialNombre[0];
                  A3Mb_Epr_cod = P004Y3_A3Mb_Epr_cod[0];
                  n3Mb_Epr_cod = P004Y3_n3Mb_Epr_cod[0];
                  A79GrupoEmpresarialNombre = P004Y3_A79GrupoEmpresarialNombre[0];
                  A104RazonSocialRFC = P004Y3_A104RazonSocialRFC[0];
                  // A fresh object for each entry, so every element added to the collection is a
                  // separate instance rather than one object modified again and again.
                  AV19UnaRazonSocial = new SdtSDTWizardRazonSocial(context);
                  AV19UnaRazonSocial.gxTpr_Wizardid = A18WizardId;
                  AV19UnaRazonSocial.gxTpr_Wizardrazonsocialid = A35WizardRazonSocialId;
                  AV19UnaRazonSocial.gxTpr_Razonsocialid = A11RazonSocialID;
                  AV19UnaRazonSocial.gxTpr_Razonsocialrfc = A104RazonSocialRFC;
                  AV19UnaRazonSocial.gxTpr_Wizardrazonsocialpass = A105WizardRazonSocialPASS;
                  AV19UnaRazonSocial.gxTpr_Wizardrazonsocialstatus = A106WizardRazonSocialStatus;
                  AV19UnaRazonSocial.gxTpr_Wizardrazonsocialfiel = A107WizardRazonSocialFIEL;
                  AV19UnaRazonSocial.gxTpr_Wizardrazonsocialobs = A142WizardRazonSocialObs;
                  AV19UnaRazonSocial.gxTpr_Mb_epr_cod = A3Mb_Epr_cod;
                  AV19UnaRazonSocial.gxTpr_Grupoempresarialnombre = A79GrupoEmpresarialNombre;
                  // Reset for each business name, so file flags from the previous entry never
                  // carry over.
                  AV17isExisteCER = false;
                  AV18isExisteKEY = false;
                  /* Using cursor P004Y4 */
                  pr_default.execute(2, new Object[] {A18WizardId, A35WizardRazonSocialId});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A690WizardRazonSocialArchivoTipo = P004Y4_A690WizardRazonSocialArchivoTipo[0];
                     A170WizardRazonSocialArchivoRuta = P004Y4_A170WizardRazonSocialArchivoRuta[0];
                     A682WizardRazonSocialArchivoId = P004Y4_A682WizardRazonSocialArchivoId[0];
                     // The file type is compared with the text GetMessage returns for "CER", and
                     // the same comparison is made for "KEY" below.
                     if ( StringUtil.StrCmp(A690WizardRazonSocialArchivoTipo, context.GetMessage( "CER", "")) == 0 )
                     {
                        AV19UnaRazonSocial.gxTpr_Wizardrazonsocialcerruta = A170WizardRazonSocialArchivoRuta;
                        AV17isExisteCER = true;
                     }
                     if ( StringUtil.StrCmp(A690WizardRazonSocialArchivoTipo, context.GetMessage( "KEY", "")) == 0 )
                     {
                        AV19UnaRazonSocial.gxTpr_Wizardrazonsocialkeyruta = A170WizardRazonSocialArchivoRuta;
                        AV18isExisteKEY = true;
                     }
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // Only sets FIEL to true and never clears it. For example, CER only with a
                  // stored FIEL of false stays false; CER and KEY both present gives true, and a
                  // stored true stays true either way.
                  if ( AV17isExisteCER && AV18isExisteKEY )
                  {
                     AV19UnaRazonSocial.gxTpr_Wizardrazonsocialfiel = true;
                  }
                  // Appends the finished entry. The entry is added even when it has no files.
                  AV11Col_RazonesSociales.Add(AV19UnaRazonSocial, 0);
                  break;
               }
               // The cursor is closed before the next iteration runs it again with another
               // business-name ID, including after the early break.
               pr_default.close(1);
               AV24GXV1 = (int)(AV24GXV1+1);
            }
            // Second pass over the built entries. Entries and their RFC come only from cursor 1,
            // so business names without a wizard row get no status.
            AV27GXV2 = 1;
            while ( AV27GXV2 <= AV11Col_RazonesSociales.Count )
            {
               AV19UnaRazonSocial = ((SdtSDTWizardRazonSocial)AV11Col_RazonesSociales.Item(AV27GXV2));
               /* Using cursor P004Y5 */
               pr_default.execute(3, new Object[] {AV19UnaRazonSocial.gxTpr_Razonsocialrfc});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A677BFDescargaCodeIssuerRequest = P004Y5_A677BFDescargaCodeIssuerRequest[0];
                  A678BFDescargaEsDescargaInicial = P004Y5_A678BFDescargaEsDescargaInicial[0];
                  A681BFDescargaRFC = P004Y5_A681BFDescargaRFC[0];
                  A679BFDescargaEstatusReceivedReque = P004Y5_A679BFDescargaEstatusReceivedReque[0];
                  A672BFDescargaId = P004Y5_A672BFDescargaId[0];
                  if ( A679BFDescargaEstatusReceivedReque == 1 )
                  {
                     AV19UnaRazonSocial.gxTpr_Estatuscod = A679BFDescargaEstatusReceivedReque;
                     AV19UnaRazonSocial.gxTpr_Estatusdesc = context.GetMessage( "Aceptada", "");
                  }
                  else if ( A679BFDescargaEstatusReceivedReque == 2 )
                  {
                     AV19UnaRazonSocial.gxTpr_Estatuscod = A679BFDescargaEstatusReceivedReque;
                     AV19UnaRazonSocial.gxTpr_Estatusdesc = context.GetMessage( "En Proceso", "");
                  }
                  else if ( A679BFDescargaEstatusReceivedReque == 3 )
                  {
                     AV19UnaRazonSocial.gxTpr_Estatuscod = A679BFDescargaEstatusReceivedReque;
                     AV19UnaRazonSocial.gxTpr_Estatusdesc = context.GetMessage( "Terminada", "");
                  }
                  else if ( A679BFDescargaEstatusReceivedReque == 4 )
                  {
                     AV19UnaRazonSocial.gxTpr_Estatuscod = A679BFDescargaEstatusReceivedReque;
                     AV19UnaRazonSocial.gxTpr_Estatusdesc = context.GetMessage( "Error", "");
                  }
                  else if ( A679BFDescargaEstatusReceivedReque == 5 )
                  {
                     AV19UnaRazonSocial.gxTpr_Estatuscod = A679BFDescargaEstatusReceivedReque;
                     AV19UnaRazonSocial.gxTpr_Estatusdesc = context.GetMessage( "Rechazada", "");
                  }
                  else if ( A679BFDescargaEstatusReceivedReque == 6 )
                  {
                     AV19UnaRazonSocial.gxTpr_Estatuscod = A679BFDescargaEstatusReceivedReque;
                     AV19UnaRazonSocial.gxTpr_Estatusdesc = context.GetMessage( "Vencida", "");
                  }
                  else
                  {
                     AV19UnaRazonSocial.gxTpr_Estatuscod = 99;
                     AV19UnaRazonSocial.gxTpr_Estatusdesc = context.GetMessage( "Pendiente", "");
                  }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               AV27GXV2 = (int)(AV27GXV2+1);
            }
            AV29GXV3 = 1;
            while ( AV29GXV3 <= AV11Col_RazonesSociales.Count )
            {
               AV19UnaRazonSocial = ((SdtSDTWizardRazonSocial)AV11Col_RazonesSociales.Item(AV29GXV3));
               /* Using cursor P004Y6 */
               pr_default.execute(4, new Object[] {AV10WizardId, AV19UnaRazonSocial.gxTpr_Razonsocialrfc});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A692WizardPersonaRFCEmisor = P004Y6_A692WizardPersonaRFCEmisor[0];
                  A18WizardId = P004Y6_A18WizardId[0];
                  A23WizardPersonaId = P004Y6_A23WizardPersonaId[0];
                  AV19UnaRazonSocial.gxTpr_Tienedatosinicializados = true;
                  break;
               }
               pr_default.close(4);
               AV29GXV3 = (int)(AV29GXV3+1);
            }
         }
         // Normal exit. Every early return above also goes through cleanup first.
         cleanup();
      }

      /// <summary>
      /// Session check for module 1 under the program name set in initialize
      /// ("Servicios.CRazonesSociales"). It fills EStatus and Mensajes directly with the session
      /// service's result and sets returnInSub so the caller can end the run.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDARSESION' Routine */
         returnInSub = false;
         AV20ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV9SDTSesion,  AV20ModuloId,  AV31Pgmname, out  AV12EStatus, out  AV13Mensajes) ;
         // The session service signals success only with EStatus == 0. Any other value rejects the
         // session.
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
      /// Called on every exit path of executePrivate. Connections are closed only for a standalone
      /// instance, so a shared caller context keeps its connections, and exitApplication runs in
      /// both cases.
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
      /// Allocates one-element arrays that the provider fills with the current row's columns. The
      /// arrays for each cursor must be listed below in the same order that getResults writes buf
      /// indexes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         AV11Col_RazonesSociales = new GXBaseCollection<SdtSDTWizardRazonSocial>( context, "SDTWizardRazonSocial", "PredictiveSetup");
         AV13Mensajes = "";
         scmdbuf = "";
         P004Y2_A3Mb_Epr_cod = new string[] {""} ;
         P004Y2_n3Mb_Epr_cod = new bool[] {false} ;
         P004Y2_A11RazonSocialID = new long[1] ;
         A3Mb_Epr_cod = "";
         AV16ColRazonSocialId = new GxSimpleCollection<long>();
         P004Y3_A35WizardRazonSocialId = new long[1] ;
         P004Y3_A18WizardId = new long[1] ;
         P004Y3_A11RazonSocialID = new long[1] ;
         P004Y3_A104RazonSocialRFC = new string[] {""} ;
         P004Y3_A105WizardRazonSocialPASS = new string[] {""} ;
         P004Y3_A106WizardRazonSocialStatus = new string[] {""} ;
         P004Y3_A107WizardRazonSocialFIEL = new bool[] {false} ;
         P004Y3_A142WizardRazonSocialObs = new string[] {""} ;
         P004Y3_A3Mb_Epr_cod = new string[] {""} ;
         P004Y3_n3Mb_Epr_cod = new bool[] {false} ;
         P004Y3_A79GrupoEmpresarialNombre = new string[] {""} ;
         A104RazonSocialRFC = "";
         A105WizardRazonSocialPASS = "";
         A106WizardRazonSocialStatus = "";
         A142WizardRazonSocialObs = "";
         A79GrupoEmpresarialNombre = "";
         AV19UnaRazonSocial = new SdtSDTWizardRazonSocial(context);
         P004Y4_A18WizardId = new long[1] ;
         P004Y4_A35WizardRazonSocialId = new long[1] ;
         P004Y4_A690WizardRazonSocialArchivoTipo = new string[] {""} ;
         P004Y4_A170WizardRazonSocialArchivoRuta = new string[] {""} ;
         P004Y4_A682WizardRazonSocialArchivoId = new short[1] ;
         A690WizardRazonSocialArchivoTipo = "";
         A170WizardRazonSocialArchivoRuta = "";
         P004Y5_A677BFDescargaCodeIssuerRequest = new string[] {""} ;
         P004Y5_A678BFDescargaEsDescargaInicial = new short[1] ;
         P004Y5_A681BFDescargaRFC = new string[] {""} ;
         P004Y5_A679BFDescargaEstatusReceivedReque = new short[1] ;
         P004Y5_A672BFDescargaId = new long[1] ;
         A677BFDescargaCodeIssuerRequest = "";
         A681BFDescargaRFC = "";
         P004Y6_A692WizardPersonaRFCEmisor = new string[] {""} ;
         P004Y6_A18WizardId = new long[1] ;
         P004Y6_A23WizardPersonaId = new long[1] ;
         A692WizardPersonaRFCEmisor = "";
         AV31Pgmname = "";
         // The outer array position is the cursor number passed to pr_default.execute (0 for
         // P004Y2 through 4 for P004Y6). Reordering either list would route one cursor's columns
         // into another cursor's buffers.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.crazonessociales__default(),
            new Object[][] {
                new Object[] {
               P004Y2_A3Mb_Epr_cod, P004Y2_n3Mb_Epr_cod, P004Y2_A11RazonSocialID
               }
               , new Object[] {
               P004Y3_A35WizardRazonSocialId, P004Y3_A18WizardId, P004Y3_A11RazonSocialID, P004Y3_A104RazonSocialRFC, P004Y3_A105WizardRazonSocialPASS, P004Y3_A106WizardRazonSocialStatus, P004Y3_A107WizardRazonSocialFIEL, P004Y3_A142WizardRazonSocialObs, P004Y3_A3Mb_Epr_cod, P004Y3_n3Mb_Epr_cod,
               P004Y3_A79GrupoEmpresarialNombre
               }
               , new Object[] {
               P004Y4_A18WizardId, P004Y4_A35WizardRazonSocialId, P004Y4_A690WizardRazonSocialArchivoTipo, P004Y4_A170WizardRazonSocialArchivoRuta, P004Y4_A682WizardRazonSocialArchivoId
               }
               , new Object[] {
               P004Y5_A677BFDescargaCodeIssuerRequest, P004Y5_A678BFDescargaEsDescargaInicial, P004Y5_A681BFDescargaRFC, P004Y5_A679BFDescargaEstatusReceivedReque, P004Y5_A672BFDescargaId
               }
               , new Object[] {
               P004Y6_A692WizardPersonaRFCEmisor, P004Y6_A18WizardId, P004Y6_A23WizardPersonaId
               }
            }
         );
         // This name is passed to the session service in S111, so it has to be set before
         // executePrivate runs.
         AV31Pgmname = "Servicios.CRazonesSociales";
         /* GeneXus formulas. */
         AV31Pgmname = "Servicios.CRazonesSociales";
         // Clears the context's error code before execution.
         context.Gx_err = 0;
      }

      private short AV12EStatus ;
      /// <summary>
      /// Set to 1 when cursor 0 returns any row; otherwise it stays 0.
      /// </summary>
      private short AV23GXLvl26 ;
      private short A682WizardRazonSocialArchivoId ;
      private short A678BFDescargaEsDescargaInicial ;
      private short A679BFDescargaEstatusReceivedReque ;
      private short AV20ModuloId ;
      /// <summary>
      /// The 1-based loop positions of the three passes in executePrivate: IDs, status lookup and
      /// persona lookup.
      /// </summary>
      private int AV24GXV1 ;
      private int AV27GXV2 ;
      private int AV29GXV3 ;
      private long AV10WizardId ;
      private long A11RazonSocialID ;
      private long AV15RazonSocialId ;
      private long A35WizardRazonSocialId ;
      private long A18WizardId ;
      private long A672BFDescargaId ;
      private long A23WizardPersonaId ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string A106WizardRazonSocialStatus ;
      private string AV31Pgmname ;
      private bool AV14IsSesionOK ;
      /// <summary>
      /// Set by S111 so executePrivate can leave after a failed session check; a C# return inside
      /// S111 only leaves S111.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for MB_EPR_COD, set from wasNull in getResults; it is true when the join
      /// found no GrupoEmpresarial row.
      /// </summary>
      private bool n3Mb_Epr_cod ;
      private bool A107WizardRazonSocialFIEL ;
      private bool AV17isExisteCER ;
      private bool AV18isExisteKEY ;
      private string AV13Mensajes ;
      private string A104RazonSocialRFC ;
      private string A105WizardRazonSocialPASS ;
      private string A142WizardRazonSocialObs ;
      private string A79GrupoEmpresarialNombre ;
      private string A690WizardRazonSocialArchivoTipo ;
      private string A170WizardRazonSocialArchivoRuta ;
      private string A677BFDescargaCodeIssuerRequest ;
      private string A681BFDescargaRFC ;
      private string A692WizardPersonaRFCEmisor ;
      /// <summary>
      /// Active business-name IDs from cursor 0, in query order, consumed by the cursor 1 loop.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<long> AV16ColRazonSocialId ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the five cursors defined in crazonessociales__default and copies each fetched row
      /// into the P004Y* buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot row buffers: after each fetch or readNext, slot 0 holds the current row's
      /// column value.
      /// </summary>
      private string[] P004Y2_A3Mb_Epr_cod ;
      private bool[] P004Y2_n3Mb_Epr_cod ;
      private long[] P004Y2_A11RazonSocialID ;
      private long[] P004Y3_A35WizardRazonSocialId ;
      private long[] P004Y3_A18WizardId ;
      private long[] P004Y3_A11RazonSocialID ;
      private string[] P004Y3_A104RazonSocialRFC ;
      private string[] P004Y3_A105WizardRazonSocialPASS ;
      private string[] P004Y3_A106WizardRazonSocialStatus ;
      private bool[] P004Y3_A107WizardRazonSocialFIEL ;
      private string[] P004Y3_A142WizardRazonSocialObs ;
      private string[] P004Y3_A3Mb_Epr_cod ;
      private bool[] P004Y3_n3Mb_Epr_cod ;
      private string[] P004Y3_A79GrupoEmpresarialNombre ;
      private long[] P004Y4_A18WizardId ;
      private long[] P004Y4_A35WizardRazonSocialId ;
      private string[] P004Y4_A690WizardRazonSocialArchivoTipo ;
      private string[] P004Y4_A170WizardRazonSocialArchivoRuta ;
      private short[] P004Y4_A682WizardRazonSocialArchivoId ;
      private string[] P004Y5_A677BFDescargaCodeIssuerRequest ;
      private short[] P004Y5_A678BFDescargaEsDescargaInicial ;
      private string[] P004Y5_A681BFDescargaRFC ;
      private short[] P004Y5_A679BFDescargaEstatusReceivedReque ;
      private long[] P004Y5_A672BFDescargaId ;
      private string[] P004Y6_A692WizardPersonaRFCEmisor ;
      private long[] P004Y6_A18WizardId ;
      private long[] P004Y6_A23WizardPersonaId ;
      private GXBaseCollection<SdtSDTWizardRazonSocial> aP2_Col_RazonesSociales ;
      private short aP3_EStatus ;
      private string aP4_Mensajes ;
      private GXBaseCollection<SdtSDTWizardRazonSocial> AV11Col_RazonesSociales ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV9SDTSesion ;
      private SdtSDTWizardRazonSocial AV19UnaRazonSocial ;
   }

   /// <summary>
   /// Cursor catalogue for crazonessociales: the SQL text, parameter types and result-column
   /// mapping, all indexed by cursor number 0 to 4.
   /// </summary>
   public class crazonessociales__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one forward-reading cursor per definition, in definition order, so array index n
      /// matches pr_default.execute(n, …).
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
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and then reused by every instance of
    /// this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP004Y2;
          // The company-code parameter is NChar of length 5, matching the 5-character read of
          // MB_EPR_COD in getResults.
          prmP004Y2 = new Object[] {
          new ParDef("@AV9SDTSesionMb_epr_cod",GXType.NChar,5,0)
          };
          Object[] prmP004Y3;
          prmP004Y3 = new Object[] {
          new ParDef("@AV10WizardId",GXType.Int64,10,0) ,
          new ParDef("@AV15RazonSocialId",GXType.Int64,10,0)
          };
          Object[] prmP004Y4;
          prmP004Y4 = new Object[] {
          new ParDef("@WizardId",GXType.Int64,10,0) ,
          new ParDef("@WizardRazonSocialId",GXType.Int64,10,0)
          };
          Object[] prmP004Y5;
          // The RFC parameter is NChar of length 15, the same width at which RazonSocialRFC is
          // read from cursor 1.
          prmP004Y5 = new Object[] {
          new ParDef("@RazonSocialRFC",GXType.NChar,15,0)
          };
          Object[] prmP004Y6;
          prmP004Y6 = new Object[] {
          new ParDef("@AV10WizardId",GXType.Int64,10,0) ,
          new ParDef("@AV19UnaRaz",GXType.NChar,15,0)
          };
          // Definitions in cursor-number order. P004Y5 returns only download statuses 1, 2 and 3,
          // and P004Y2 and P004Y3 return only ACTIVO business names.
          def= new CursorDef[] {
              new CursorDef("P004Y2", "SELECT MB_EPR_COD, RazonSocialID FROM GrupoEmpresarial WHERE (MB_EPR_COD = ? ) AND (RazonSocialStatus = 'ACTIVO') ORDER BY MB_EPR_COD, RazonSocialID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Y2,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004Y3", "SELECT T1.WizardRazonSocialId, T1.WizardId, T1.RazonSocialID, T2.RazonSocialRFC, T1.WizardRazonSocialPASS, T1.WizardRazonSocialStatus, T1.WizardRazonSocialFIEL, T1.WizardRazonSocialObs, T2.MB_EPR_COD, T2.GrupoEmpresarialNombre FROM (WizardRazonSocial T1 LEFT JOIN GrupoEmpresarial T2 ON T2.MB_EPR_COD = T1.MB_EPR_COD AND T2.RazonSocialID = T1.RazonSocialID) WHERE (T1.WizardId = ( ?)) AND (T1.RazonSocialID = ( ?) AND T2.RazonSocialStatus = 'ACTIVO') ORDER BY T1.WizardRazonSocialId, T1.WizardId, T1.RazonSocialID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Y3,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004Y4", "SELECT T1.WizardId, T1.WizardRazonSocialId, T1.WizardRazonSocialArchivoTipo, T1.WizardRazonSocialArchivoRuta, T1.WizardRazonSocialArchivoId FROM WizardRazonSocialArchivo T1 WHERE T1.WizardId = ( ?) and T1.WizardRazonSocialId = ( ?) ORDER BY T1.WizardId, T1.WizardRazonSocialId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Y4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004Y5", "SELECT T1.BFDescargaCodeIssuerRequest, T1.BFDescargaEsDescargaInicial, T1.BFDescargaRFC, T1.BFDescargaEstatusReceivedReque, T1.BFDescargaId FROM BFDescarga T1 WHERE T1.BFDescargaRFC = ( ?) AND (T1.BFDescargaEstatusReceivedReque = 1 or T1.BFDescargaEstatusReceivedReque = 2 or T1.BFDescargaEstatusReceivedReque = 3) ORDER BY T1.BFDescargaRFC, T1.BFDescargaId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Y5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P004Y6", "SELECT T1.WizardPersonaRFCEmisor, T1.WizardId, T1.WizardPersonaId FROM WizardPersona T1 WHERE T1.WizardId = ( ?) and T1.WizardPersonaRFCEmisor = ( ?) ORDER BY T1.WizardId, T1.WizardPersonaRFCEmisor ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Y6,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Reports one result set for each of cursors 0 to 4, and -1 for any other number.
    /// </summary>
    public int getResultsCount(int cursor)
    {
       switch ( cursor )
       {
             case 0 :
                return 1 ;
             case 1 :
                return 1 ;
             case 2 :
                return 1 ;
             case 3 :
                return 1 ;
             case 4 :
                return 1 ;
       }
       return -1 ;
    }

    /// <summary>
    /// Returns true for each defined cursor and false for any other number.
    /// </summary>
    public bool getWithRedundancy(int cursor)
    {
       switch ( cursor )
       {
             case 0 :
                return true ;
             case 1 :
                return true ;
             case 2 :
                return true ;
             case 3 :
                return true ;
             case 4 :
                return true ;
       }
       return false ;
    }

    /// <summary>
    /// Copies the current row into slot 0 of the buffers registered for that cursor. Column numbers
    /// are 1-based in SELECT order, and buf indexes follow the array order given in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // wasNull refers to the column read just before it (MB_EPR_COD), so the null flag has
             // to be read right after getString.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 5);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
             // buf[9] is the null flag for T2.MB_EPR_COD (column 9), and getString lengths cap
             // each value, for example 2000 for the observations column.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 15);
                ((string[]) buf[4])[0] = rslt.getString(5, 15);
                ((string[]) buf[5])[0] = rslt.getString(6, 20);
                ((bool[]) buf[6])[0] = rslt.getBool(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 2000);
                ((string[]) buf[8])[0] = rslt.getString(9, 5);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((string[]) buf[10])[0] = rslt.getString(10, 60);
                return;
             // Column 3 (the file type) is read at length 4 and column 4 (the route) at length
             // 100.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 4);
                ((string[]) buf[3])[0] = rslt.getString(4, 100);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Column 4 is the download status that executePrivate turns into Estatuscod and
             // Estatusdesc.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 15);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
             // Only the fact that a row exists matters to executePrivate, but all three columns
             // are still copied into their buffers.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

 }

}
