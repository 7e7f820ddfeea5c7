/*
 * Exposes a JSON POST operation that checks a session, a username and a company code, then runs
 * table initialization for that company. The service class checks request headers, unwraps the
 * session and hands everything to the procedure class, which shares the service's context. The
 * procedure first runs the session check, then looks up the user and the company through the two
 * SQL cursors defined in the helper class. It stops with status 1 and a message at the first
 * failed check. Only when every check passes does it call the table initialization procedure,
 * whose status and message are returned.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// REST entry point for the procedure below; it lets several calls run at the same time and
   /// accepts the ASP.NET compatibility mode.
   /// </summary>
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.einicializarwizard_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class einicializarwizard_services : GxRestService
   {
      /// <summary>
      /// The body is wrapped, so the session, company code and username arrive as named members of
      /// one JSON object, and the reply carries estatus and mensaje.
      /// </summary>
      [System.ServiceModel.OperationContract(Name="EInicializarWizard")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,  ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
          UriTemplate = "/")]

      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string Mb_Epr_cod ,
                           string Username ,
                           out short estatus ,
                           out string mensaje )
      {
         // The out values must be set before any return, so an early exit on failed header
         // processing replies with status 0 and an empty message.
         estatus = 0;
         mensaje = "" ;
         try
         {
            if ( ! ProcessHeaders("einicializarwizard") )
            {
               return  ;
            }
            // The worker reuses this service's context, so its constructor loads no data stores.
            // IsMain, taken from RunAsMain, decides whether the worker's cleanup closes the
            // connections.
            aeinicializarwizard worker = new aeinicializarwizard(context) ;
            worker.IsMain = RunAsMain ;
            // The procedure takes the inner session object, not its REST wrapper.
            GeneXus.Programs.seguridad.SdtSDTSesion sdtSDTSesion = SDTSesion.sdt;
            worker.execute(sdtSDTSesion,Mb_Epr_cod,Username,out estatus,out mensaje );
            worker.cleanup();
         }
         catch ( Exception e )
         {
            // Any exception goes to WebException; the out values keep whatever was set before it
            // was thrown.
            WebException(e);
         }
         finally
         {
            // Runs on every path, including the early return after header processing.
            Cleanup();
         }
      }

   }

   /// <summary>
   /// Validates the inputs and drives table initialization. The results sit in fields until execute
   /// copies them to its out parameters.
   /// </summary>
   public class aeinicializarwizard : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads every data store. IsMain is true, so cleanup closes this
      /// context's connections; executeSubmit uses this constructor for its background instance.
      /// </summary>
      public aeinicializarwizard( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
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
      /// Shares the caller's context and leaves its connections open on cleanup, since IsMain is
      /// false.
      /// </summary>
      public aeinicializarwizard( IGxContext context )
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
      /// The inputs are copied into fields and status and message are reset before initialize
      /// allocates the cursor buffers. After that executePrivate runs, and the out values are read
      /// from the fields it set.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           string aP1_Mb_Epr_cod ,
                           string aP2_Username ,
                           out short aP3_estatus ,
                           out string aP4_mensaje )
      {
         this.AV16SDTSesion = aP0_SDTSesion;
         this.AV9Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV13Username = aP2_Username;
         this.AV11estatus = 0 ;
         this.AV12mensaje = "" ;
         initialize();
         executePrivate();
         aP3_estatus=this.AV11estatus;
         aP4_mensaje=this.AV12mensaje;
      }

      /// <summary>
      /// Same run as execute, but the message comes back as the return value. The out message lands
      /// in the aP4_mensaje field, which holds the same text.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                string aP1_Mb_Epr_cod ,
                                string aP2_Username ,
                                out short aP3_estatus )
      {
         execute(aP0_SDTSesion, aP1_Mb_Epr_cod, aP2_Username, out aP3_estatus, out aP4_mensaje);
         return AV12mensaje ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread in a new instance with its own context. The out
      /// values are read from this instance right away, so they do not carry the background run's
      /// results.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 string aP1_Mb_Epr_cod ,
                                 string aP2_Username ,
                                 out short aP3_estatus ,
                                 out string aP4_mensaje )
      {
         aeinicializarwizard objaeinicializarwizard;
         objaeinicializarwizard = new aeinicializarwizard();
         objaeinicializarwizard.AV16SDTSesion = aP0_SDTSesion;
         objaeinicializarwizard.AV9Mb_Epr_cod = aP1_Mb_Epr_cod;
         objaeinicializarwizard.AV13Username = aP2_Username;
         objaeinicializarwizard.AV11estatus = 0 ;
         objaeinicializarwizard.AV12mensaje = "" ;
         objaeinicializarwizard.context.SetSubmitInitialConfig(context);
         objaeinicializarwizard.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objaeinicializarwizard);
         aP3_estatus=this.AV11estatus;
         aP4_mensaje=this.AV12mensaje;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aeinicializarwizard)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is written to the event log under "Design" and rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Requests that are not Ajax get a header allowing any origin.
         bool isAjax = context.isAjaxRequest( ) ;
         if ( ! isAjax )
         {
            AV10HttpResponse.AppendHeader( context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         /* GeneXus formulas */
         AV11estatus = 0;
         AV12mensaje = "";
         AV18IsSesionOK = false;
         // S111 sets AV18IsSesionOK and returnInSub. On failure the status and message from the
         // session service are kept and returned.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV18IsSesionOK )
         {
            // Trailing blanks are trimmed first, so a username made only of spaces counts as
            // empty.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Username)) )
            {
               AV11estatus = 1;
               AV12mensaje = context.GetMessage( "El parámetro Usuario no puede ser nulo", "");
               cleanup();
               if (true) return;
            }
            // Stays 0 unless the user cursor yields at least one row.
            AV21GXLvl24 = 0;
            /* Using cursor P000E2 */
            pr_default.execute(0, new Object[] {AV13Username});
            // Status 101 ends the rows. Every match is read, and the last row's values remain. The
            // SQL trims and lowercases both sides, so " Ana " matches "ana".
            while ( (pr_default.getStatus(0) != 101) )
            {
               A85UsuarioUsername = P000E2_A85UsuarioUsername[0];
               A15UsuarioId = P000E2_A15UsuarioId[0];
               AV21GXLvl24 = 1;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV21GXLvl24 == 0 )
            {
               AV11estatus = 1;
               AV12mensaje = context.GetMessage( "No existe el usuario:", "") + AV13Username;
               cleanup();
               if (true) return;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Mb_Epr_cod)) )
            {
               AV11estatus = 1;
               AV12mensaje = context.GetMessage( "El parámetro Empresa B2B no puede ser nulo", "");
               cleanup();
               if (true) return;
            }
            // Stays 0 unless the company cursor finds a row.
            AV22GXLvl38 = 0;
            /* Using cursor P000E3 */
            pr_default.execute(1, new Object[] {AV9Mb_Epr_cod});
            // Only the first row matters: the loop breaks after setting the flag.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A3Mb_Epr_cod = P000E3_A3Mb_Epr_cod[0];
               AV22GXLvl38 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            if ( AV22GXLvl38 == 0 )
            {
               AV11estatus = 1;
               AV12mensaje = context.GetMessage( "No existe la Empresa: ", "") + AV9Mb_Epr_cod;
               cleanup();
               if (true) return;
            }
            // Every path that reaches this point has status 0, because each failed check above has
            // already returned.
            if ( AV11estatus == 0 )
            {
               // Passes the empty SdtSDTInicializarTablas created in initialize. The called
               // procedure's status and message overwrite AV11estatus and AV12mensaje.
               new GeneXus.Programs.wizardinicializartablas(context ).execute(  AV9Mb_Epr_cod,  AV13Username,  AV14SDTInicializarTablas, out  AV11estatus, out  AV12mensaje) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Checks the session for module 1 under this program's name. Status 0 means the session is
      /// valid; any other status sets returnInSub so the caller stops.
      /// </summary>
      protected void S111( )
      {
         /* 'ISSESIONOK' Routine */
         returnInSub = false;
         AV15ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV16SDTSesion,  AV15ModuloId,  AV23Pgmname, out  AV11estatus, out  AV12mensaje) ;
         if ( AV11estatus == 0 )
         {
            AV18IsSesionOK = true;
         }
         else
         {
            AV18IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Called at every exit of executePrivate. Connections close only when this instance owns its
      /// context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. The one-element arrays are the buffers the provider fills
      /// through getResults, and their order matches cursor numbers 0 and 1.
      /// </summary>
      public override void initialize( )
      {
         AV12mensaje = "";
         AV10HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P000E2_A85UsuarioUsername = new string[] {""} ;
         P000E2_A15UsuarioId = new short[1] ;
         A85UsuarioUsername = "";
         P000E3_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "";
         AV14SDTInicializarTablas = new SdtSDTInicializarTablas(context);
         AV23Pgmname = "";
         pr_default = new DataStoreProvider(context, new aeinicializarwizard__default(),
            new Object[][] {
                new Object[] {
               P000E2_A85UsuarioUsername, P000E2_A15UsuarioId
               }
               , new Object[] {
               P000E3_A3Mb_Epr_cod
               }
            }
         );
         // This name is passed to the session check in S111.
         AV23Pgmname = "Servicios.AEInicializarWizard";
         /* GeneXus formulas. */
         AV23Pgmname = "Servicios.AEInicializarWizard";
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 means success, 1 a failed check here; other values come from the session or
      /// initialization procedures.
      /// </summary>
      private short AV11estatus ;
      /// <summary>
      /// Row-found flag for the user lookup.
      /// </summary>
      private short AV21GXLvl24 ;
      private short A15UsuarioId ;
      /// <summary>
      /// Row-found flag for the company lookup.
      /// </summary>
      private short AV22GXLvl38 ;
      private short AV15ModuloId ;
      private string AV9Mb_Epr_cod ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV23Pgmname ;
      private bool AV18IsSesionOK ;
      private bool returnInSub ;
      private string AV13Username ;
      private string AV12mensaje ;
      private string A85UsuarioUsername ;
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
      /// Single-row buffers for cursor 0's username and id.
      /// </summary>
      private string[] P000E2_A85UsuarioUsername ;
      private short[] P000E2_A15UsuarioId ;
      /// <summary>
      /// Single-row buffer for cursor 1's company code.
      /// </summary>
      private string[] P000E3_A3Mb_Epr_cod ;
      /// <summary>
      /// Receives the out message when executeUdp forwards to execute.
      /// </summary>
      private short aP3_estatus ;
      private string aP4_mensaje ;
      private GxHttpResponse AV10HttpResponse ;
      private SdtSDTInicializarTablas AV14SDTInicializarTablas ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV16SDTSesion ;
   }

   /// <summary>
   /// Defines the two lookup cursors and maps their parameters and result columns into the
   /// procedure's buffers.
   /// </summary>
   public class aeinicializarwizard__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Static, so the definitions are built once and shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000E2;
          prmP000E2 = new Object[] {
          new Object[] {"@AV13Username",SqlDbType.VarChar,40,0}
          };
          Object[] prmP000E3;
          prmP000E3 = new Object[] {
          new Object[] {"@AV9Mb_Epr_cod",SqlDbType.NChar,3,0}
          };
          // P000E2 compares the trimmed, lowercased username with a 40-char varchar parameter.
          // P000E3 matches the 3-char company code exactly.
          def = new CursorDef[] {
              new CursorDef("P000E2", "SELECT [UsuarioUsername], [UsuarioId] FROM [Usuario] WHERE LOWER(RTRIM(LTRIM([UsuarioUsername]))) = LOWER(RTRIM(LTRIM(@AV13Username))) ORDER BY [UsuarioId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000E2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P000E3", "SELECT [Mb_Epr_cod] FROM [GrupoEmpresarial] WHERE [Mb_Epr_cod] = @AV9Mb_Epr_cod ORDER BY [Mb_Epr_cod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000E3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
                // dynamic lets obj[0][0] write straight into the typed arrays given in initialize.
                // For cursor 0, buf[0] is the username array and buf[1] the id array.
                dynamic obj = buf;
       switch ( cursor )
       {
             case 0 :
                obj[0][0] = rslt.getVarchar(1);
                obj[1][0] = rslt.getShort(2);
                return;
             case 1 :
                // Reads the company code as a fixed 3-char string.
                obj[0][0] = rslt.getString(1, 3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Each cursor binds one string, the username or the company code, at position 1.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

 }

}
