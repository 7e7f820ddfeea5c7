/*
 * Serves a download request for a spreadsheet template after checking the caller's session, and
 * writes an audit row whenever that session check passes. execute copies the session, wizard id
 * and template name into fields, initialize builds the HTTP objects and the data-store providers,
 * and executePrivate runs the session check (S111), builds the template link and then calls S121.
 * S121 reads the user's name and inserts the audit row. The link, status and message outputs are
 * instance fields that these steps fill in and that execute copies back at the end. The pr_default
 * provider writes query results into shared array fields, so initialize must run before either
 * cursor is used.
 */
using GeneXus.Procedure;
using System;
using System.Drawing.Imaging;
using System.Web.Security;
using System.Xml.Serialization;
using Newtonsoft.Json;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Threading;
using GeneXus.Encryption;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure class; each instance holds the state of one run, so a single instance should not
   /// serve two calls at once.
   /// </summary>
   public class adwcompletardatosplantillavacaciones : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections when the run ends.
      /// </summary>
      public adwcompletardatosplantillavacaciones( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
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
      /// Entry point for calls from other programs: reuses the caller's context and its data
      /// stores, and IsMain = false leaves the shared connections open in cleanup.
      /// </summary>
      public adwcompletardatosplantillavacaciones( IGxContext context )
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
      /// Synchronous call: resets the outputs to empty and zero, runs initialize and then
      /// executePrivate, and copies the resulting fields into the out parameters. AV31Estatus is 0
      /// on success; on a failed session check it holds the code returned by esesionservicios.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_NombrePlantilla ,
                           out string aP3_linkPlantilla ,
                           out short aP4_Estatus ,
                           out string aP5_Mensajes )
      {
         this.AV10SDTSesion = aP0_SDTSesion;
         this.AV11WizardId = aP1_WizardId;
         this.AV15NombrePlantilla = aP2_NombrePlantilla;
         this.AV26linkPlantilla = "" ;
         this.AV31Estatus = 0 ;
         this.AV8Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_linkPlantilla=this.AV26linkPlantilla;
         aP4_Estatus=this.AV31Estatus;
         aP5_Mensajes=this.AV8Mensajes;
      }

      /// <summary>
      /// Same run as execute, with the message also returned as the method result. The out message
      /// goes into the aP5_Mensajes field, and the return value is AV8Mensajes, which holds that
      /// same text.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_NombrePlantilla ,
                                out string aP3_linkPlantilla ,
                                out short aP4_Estatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_NombrePlantilla, out aP3_linkPlantilla, out aP4_Estatus, out aP5_Mensajes);
         return AV8Mensajes ;
      }

      /// <summary>
      /// Runs the procedure on a worker thread, using a fresh instance that is given the inputs and
      /// initialized before it is queued.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_NombrePlantilla ,
                                 out string aP3_linkPlantilla ,
                                 out short aP4_Estatus ,
                                 out string aP5_Mensajes )
      {
         adwcompletardatosplantillavacaciones objadwcompletardatosplantillavacaciones;
         objadwcompletardatosplantillavacaciones = new adwcompletardatosplantillavacaciones();
         objadwcompletardatosplantillavacaciones.AV10SDTSesion = aP0_SDTSesion;
         objadwcompletardatosplantillavacaciones.AV11WizardId = aP1_WizardId;
         objadwcompletardatosplantillavacaciones.AV15NombrePlantilla = aP2_NombrePlantilla;
         objadwcompletardatosplantillavacaciones.AV26linkPlantilla = "" ;
         objadwcompletardatosplantillavacaciones.AV31Estatus = 0 ;
         objadwcompletardatosplantillavacaciones.AV8Mensajes = "" ;
         // Gives the new instance the submit configuration taken from the calling context before
         // initialize runs.
         objadwcompletardatosplantillavacaciones.context.SetSubmitInitialConfig(context);
         objadwcompletardatosplantillavacaciones.initialize();
         // PropagateCulture wraps the callback so that the queued work runs with the caller's
         // culture. The call returns without waiting for the work to finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objadwcompletardatosplantillavacaciones);
         // These outputs are read from this instance, not from the queued one, so they do not
         // carry the results of the background run.
         aP3_linkPlantilla=this.AV26linkPlantilla;
         aP4_Estatus=this.AV31Estatus;
         aP5_Mensajes=this.AV8Mensajes;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and writes any exception to the event log
      /// under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((adwcompletardatosplantillavacaciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The cross-origin header allowing any origin is added only when the request is not an
         // Ajax request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV14HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV31Estatus = 0;
         AV8Mensajes = "";
         AV16IsSesionOK = false;
         // S111 fills AV31Estatus and AV8Mensajes with the session check's own result. When the
         // check fails, the run cleans up and returns with those values.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV16IsSesionOK )
         {
            // RTrim runs before the length test, so a name made only of spaces counts as empty and
            // gets status 1. A name with leading spaces does not.
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Upper( AV15NombrePlantilla))) <= 0 )
            {
               AV31Estatus = 1;
               AV8Mensajes = context.GetMessage( "No se ha seleccionado una plantilla para su descarga.", "");
            }
            else if ( StringUtil.StrCmp(StringUtil.Upper( AV15NombrePlantilla), context.GetMessage( "VACACIONES_CARGA", "")) == 0 )
            {
               // The service path is cut out of the request's base URL. StringReplace removes
               // every occurrence of each piece. For example, a base ending in
               // /app/Servicios/rest/ becomes /app/, and the input vacaciones_carga then yields
               // /app/Plantillas/vacaciones_carga.xlsx. The comparison above uses the upper-cased
               // name, but the link keeps the name's own case, trimmed on both sides.
               AV29url = AV20httpRequest.BaseURL;
               AV22del1 = context.GetMessage( "DWCompletarDatosPlantillaVacaciones", "")+context.GetMessage( ".svc/", "");
               AV23del2 = context.GetMessage( "Servicios/rest/", "");
               AV29url = StringUtil.StringReplace( AV29url, AV22del1, "");
               AV29url = StringUtil.StringReplace( AV29url, AV23del2, "");
               AV26linkPlantilla = StringUtil.Trim( AV29url)+context.GetMessage( "Plantillas/", "")+StringUtil.Trim( AV15NombrePlantilla)+context.GetMessage( ".xlsx", "");
               // Hands the built link to CallWebObject, and the status and success message are
               // then set for the caller. A non-empty name that does not match leaves the link
               // empty and keeps the status and message from the session check.
               CallWebObject(formatLink(AV26linkPlantilla) );
               context.wjLocDisableFrm = 0;
               AV31Estatus = 0;
               AV8Mensajes = context.GetMessage( "Se descargo la plantilla - ", "")+AV15NombrePlantilla+context.GetMessage( ".xlsx", "")+context.GetMessage( ", con éxito.", "");
            }
            // The audit step runs for every valid session, including the empty-name case and names
            // that do not match.
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Session check for module 1, passing the program name that initialize set. A status of 0
      /// marks the session as valid. Any other value sets returnInSub so that executePrivate stops.
      /// </summary>
      protected void S111( )
      {
         /* 'SESION OK?' Routine */
         returnInSub = false;
         AV17ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV10SDTSesion, AV17ModuloId, AV34Pgmname, out  AV31Estatus, out  AV8Mensajes) ;
         if ( AV31Estatus == 0 )
         {
            AV16IsSesionOK = true;
         }
         else
         {
            AV16IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Audit routine: looks up the username for the session's user id and inserts an Auditoria
      /// row describing the download.
      /// </summary>
      protected void S121( )
      {
         /* 'PROCESO-AUDITORIA' Routine */
         returnInSub = false;
         /* Using cursor P00272 */
         pr_default.execute(0, new Object[] {AV10SDTSesion.gxTpr_Usuarioid});
         // Status 101 means no more rows. The loop takes the first row and breaks, so if the user
         // id is not found, AV19UsuarioUsername keeps the empty string that initialize gave it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A15UsuarioId = P00272_A15UsuarioId[0];
            A85UsuarioUsername = P00272_A85UsuarioUsername[0];
            AV19UsuarioUsername = A85UsuarioUsername;
            if (true) break;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Builds the audit record. With input vacaciones_carga and user u1, Accion becomes
         // "Descarga de plantilla - vacaciones_carga.xlsx u1" and the code is "DSC".
         A4ModuloId = 1;
         A42Username = AV19UsuarioUsername;
         // Setting the n-flags to false marks Username, IpOrigen and ObjetoComponente as non-null
         // in the insert. Each flag is passed just before its value.
         n42Username = false;
         A3Mb_Epr_cod = context.GetMessage( "DSC", "");
         A40Accion = context.GetMessage( "Descarga de plantilla - ", "")+AV15NombrePlantilla+context.GetMessage( ".xlsx", "")+" "+AV19UsuarioUsername;
         // The timestamp comes from the server through the default provider, not from the client.
         A41AuditoriaFechaHora = DateTimeUtil.ServerNow( context, pr_default);
         A163IpOrigen = AV20httpRequest.RemoteAddress;
         n163IpOrigen = false;
         A162ObjetoComponente = context.GetMessage( "Completar Datos", "");
         n162ObjetoComponente = false;
         /* Using cursor P00273 */
         pr_default.execute(1, new Object[] {A4ModuloId, n42Username, A42Username, A3Mb_Epr_cod, A40Accion, A41AuditoriaFechaHora, n162ObjetoComponente, A162ObjetoComponente, n163IpOrigen, A163IpOrigen});
         // Cursor 1 ends with SELECT SCOPE_IDENTITY(), so the new row's id lands in the buffer and
         // is read back as a short.
         A2AuditoriaId = P00273_A2AuditoriaId[0];
         pr_default.close(1);
         // Marks the Auditoria table as changed in the smart cache so that cached reads of it are
         // refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("Auditoria") ;
         // A status of 1 from the insert is recorded only in context.Gx_err and Gx_emsg.
         // AV31Estatus and AV8Mensajes stay as they were.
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
         // Commits the audit insert right away. cleanup commits again.
         this.context.CommitDataStores("servicios.dwcompletardatosplantillavacaciones",pr_default);
      }

      /// <summary>
      /// Runs on every exit path of executePrivate: it commits, closes connections only for a
      /// standalone run, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("servicios.dwcompletardatosplantillavacaciones",pr_default);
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
      /// Puts every field back to its empty state and builds one provider for each data store. Only
      /// pr_default has cursors bound to result buffers.
      /// </summary>
      public override void initialize( )
      {
         AV26linkPlantilla = "";
         AV8Mensajes = "";
         AV14HttpResponse = new GxHttpResponse( context);
         AV29url = "";
         AV20httpRequest = new GxHttpRequest( context);
         AV22del1 = "";
         AV23del2 = "";
         AV34Pgmname = "";
         scmdbuf = "";
         P00272_A15UsuarioId = new short[1] ;
         P00272_A85UsuarioUsername = new string[] {""} ;
         A85UsuarioUsername = "";
         AV19UsuarioUsername = "";
         A42Username = "";
         A3Mb_Epr_cod = "";
         A40Accion = "";
         A41AuditoriaFechaHora = DateTime.MinValue;
         A163IpOrigen = "";
         A162ObjetoComponente = "";
         P00273_A2AuditoriaId = new short[1] ;
         Gx_emsg = "";
         pr_spmodelo = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__spmodelo(),
            new Object[][] {
         }
         );
         pr_test = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__test(),
            new Object[][] {
         }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__bovedafiscal(),
            new Object[][] {
         }
         );
         pr_datastore3 = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__datastore3(),
            new Object[][] {
         }
         );
         pr_datastore2 = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__datastore2(),
            new Object[][] {
         }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__azurebovedaf(),
            new Object[][] {
         }
         );
         pr_datosexternos = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__datosexternos(),
            new Object[][] {
         }
         );
         // Result buffers are bound in cursor order: P00272 arrays for cursor 0 (user lookup) and
         // the P00273 array for cursor 1 (audit insert). Each must match the index in the helper's
         // def array.
         pr_default = new DataStoreProvider(context, new adwcompletardatosplantillavacaciones__default(),
            new Object[][] {
                new Object[] {
               P00272_A15UsuarioId, P00272_A85UsuarioUsername
               }
               , new Object[] {
               P00273_A2AuditoriaId
               }
            }
         );
         // The program name passed to the session check identifies this procedure there.
         AV34Pgmname = "Servicios.ADWCompletarDatosPlantillaVacaciones";
         /* GeneXus formulas. */
         AV34Pgmname = "Servicios.ADWCompletarDatosPlantillaVacaciones";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status returned to the caller: 0 means success, 1 means no template name was given, and
      /// other values come from the session check.
      /// </summary>
      private short AV31Estatus ;
      private short AV17ModuloId ;
      private short A15UsuarioId ;
      private short A4ModuloId ;
      private short A2AuditoriaId ;
      private int GX_INS1 ;
      private long AV11WizardId ;
      private String AV34Pgmname ;
      private String scmdbuf ;
      private String A3Mb_Epr_cod ;
      private String Gx_emsg ;
      private DateTime A41AuditoriaFechaHora ;
      private bool AV16IsSesionOK ;
      /// <summary>
      /// Set by the S routines to tell executePrivate to clean up and stop.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators for the nullable audit columns. The insert parameters pass each flag
      /// before its value.
      /// </summary>
      private bool n42Username ;
      private bool n163IpOrigen ;
      private bool n162ObjetoComponente ;
      private String AV15NombrePlantilla ;
      private String AV26linkPlantilla ;
      private String AV8Mensajes ;
      private String AV29url ;
      private String AV22del1 ;
      private String AV23del2 ;
      private String A85UsuarioUsername ;
      private String AV19UsuarioUsername ;
      private String A42Username ;
      private String A40Accion ;
      private String A163IpOrigen ;
      private String A162ObjetoComponente ;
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
      /// Single-element buffers that the provider fills with the current row of its cursor.
      /// </summary>
      private short[] P00272_A15UsuarioId ;
      private String[] P00272_A85UsuarioUsername ;
      private short[] P00273_A2AuditoriaId ;
      private String aP3_linkPlantilla ;
      private short aP4_Estatus ;
      private String aP5_Mensajes ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
      private IDataStoreProvider pr_datosexternos ;
      private GxHttpRequest AV20httpRequest ;
      private GxHttpResponse AV14HttpResponse ;
      private SdtSDTSesion AV10SDTSesion ;
   }

   /// <summary>
   /// SQL helper for the default store: cursor 0 reads the user, and cursor 1 inserts the audit row
   /// and returns its identity.
   /// </summary>
   public class adwcompletardatosplantillavacaciones__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of the cursors follows the def array, so index 0 is the read cursor and index 1
      /// is the insert cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00272;
            prmP00272 = new Object[] {
            new ParDef("@AV10SDTSesion__Usuarioid",GXType.Int16,4,0)
            };
            Object[] prmP00273;
            // Column limits for the insert: Username up to 40 characters, code 20 characters,
            // Accion up to 250 characters, ObjetoComponente up to 100 characters and IpOrigen up
            // to 40 characters. Username, ObjetoComponente and IpOrigen may be null.
            prmP00273 = new Object[] {
            new ParDef("@ModuloId",GXType.Int16,4,0) ,
            new ParDef("@Username",GXType.VarChar,40,0){Nullable=true} ,
            new ParDef("@Mb_Epr_cod",GXType.Char,20,0) ,
            new ParDef("@Accion",GXType.VarChar,250,0) ,
            new ParDef("@AuditoriaFechaHora",GXType.DateTime,8,5) ,
            new ParDef("@ObjetoComponente",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@IpOrigen",GXType.VarChar,40,0){Nullable=true}
            };
            // TOP 1 with the filter on UsuarioId returns at most one row. The insert cursor runs
            // with no error mask.
            def= new CursorDef[] {
                new CursorDef("P00272", "SELECT TOP 1 [UsuarioId], [UsuarioUsername] FROM [Usuario] WHERE [UsuarioId] = @AV10SDTSesion__Usuarioid ORDER BY [UsuarioId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00272,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00273", "INSERT INTO [Auditoria]([ModuloId], [Username], [Mb_Epr_cod], [Accion], [AuditoriaFechaHora], [ObjetoComponente], [IpOrigen]) VALUES(@ModuloId, @Username, @Mb_Epr_cod, @Accion, @AuditoriaFechaHora, @ObjetoComponente, @IpOrigen); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmP00273)
            };
         }
      }

      /// <summary>
      /// Copies the columns of the current row into the buffers bound in initialize. Cursor 0 fills
      /// the id and the username, and cursor 1 fills the new identity.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

   }

   /// <summary>
   /// The helpers for the other data stores define no cursors. Their getCursors returns an empty
   /// array, and their getResults and setParameters do nothing.
   /// </summary>
   public class adwcompletardatosplantillavacaciones__spmodelo : DataStoreHelperBase, IDataStoreHelper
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

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
     }

     public String getDataStoreName( )
     {
        // Returns the data-store name in upper case, the same name the constructors load in mixed
        // case.
        return "SPMODELO";
     }
  }

  public class adwcompletardatosplantillavacaciones__test : DataStoreHelperBase, IDataStoreHelper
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

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

    public String getDataStoreName( )
    {
       return "TEST";
    }
 }

 public class adwcompletardatosplantillavacaciones__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

   public String getDataStoreName( )
   {
      return "BOVEDAFISCAL";
   }
}

public class adwcompletardatosplantillavacaciones__datastore3 : DataStoreHelperBase, IDataStoreHelper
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

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
  }

  public String getDataStoreName( )
  {
     return "DATASTORE3";
  }
}

public class adwcompletardatosplantillavacaciones__datastore2 : DataStoreHelperBase, IDataStoreHelper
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

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
  }

  public String getDataStoreName( )
  {
     return "DATASTORE2";
  }
}

public class adwcompletardatosplantillavacaciones__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
  }

  public String getDataStoreName( )
  {
     return "AZUREBOVEDAF";
  }
}

public class adwcompletardatosplantillavacaciones__datosexternos : DataStoreHelperBase, IDataStoreHelper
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

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
  }

  public String getDataStoreName( )
  {
     return "DATOSEXTERNOS";
  }
}

}
