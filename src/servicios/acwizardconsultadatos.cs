/*
 * Looks up the identifier of a company's pending wizard, but only after the caller's session
 * passes validation. execute stores the session, initialize builds the HTTP response and cursor
 * provider, and executePrivate runs the rest. executePrivate first adds a CORS header, then has
 * S111 validate the session through esesionservicios. If validation succeeds, it scans the Wizard
 * rows whose Mb_Epr_cod equals the session's code and stops at the first row whose state equals
 * the message text for "PEN". The helper class acwizardconsultadatos__default supplies the SQL,
 * binds the parameter and copies each row into the procedure's buffers. WizardId stays 0 when the
 * session fails or no row matches.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.seguridad;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Data;
using System.ServiceModel;
namespace GeneXus.Programs.servicios {
   public class acwizardconsultadatos : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. IsMain is true,
      /// so cleanup also closes the context's connections.
      /// </summary>
      public acwizardconsultadatos( )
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
      /// Constructor for use inside a caller's context. IsMain is false, so cleanup leaves the
      /// shared connections open.
      /// </summary>
      public acwizardconsultadatos( IGxContext context )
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

      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           out long aP1_WizardId )
      {
         this.AV13SDTSesion = aP0_SDTSesion;
         // Reset to 0 so the out value is 0 whenever validation fails or no pending row is found.
         this.AV16WizardId = 0 ;
         // initialize must run before executePrivate, because it creates the response object and
         // pr_default that executePrivate uses.
         initialize();
         executePrivate();
         aP1_WizardId=this.AV16WizardId;
      }

      public long executeUdp( SdtSDTSesion aP0_SDTSesion )
      {
         execute(aP0_SDTSesion, out aP1_WizardId);
         return AV16WizardId ;
      }

      /// <summary>
      /// Runs the lookup on a new instance queued to the thread pool. The out value is read from
      /// this instance, not from the queued one, and is assigned before the background work has
      /// run.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 out long aP1_WizardId )
      {
         acwizardconsultadatos objacwizardconsultadatos;
         objacwizardconsultadatos = new acwizardconsultadatos();
         objacwizardconsultadatos.AV13SDTSesion = aP0_SDTSesion;
         objacwizardconsultadatos.AV16WizardId = 0 ;
         objacwizardconsultadatos.context.SetSubmitInitialConfig(context);
         objacwizardconsultadatos.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objacwizardconsultadatos);
         aP1_WizardId=this.AV16WizardId;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception under "Design" and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardconsultadatos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The Access-Control-Allow-Origin: * header is added only when the request is not an Ajax
         // request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV14EStatus = 0;
         AV11Mensajes = "";
         AV10IsSesionOK = false;
         // S111 sets returnInSub when the session is rejected. In that case the procedure cleans
         // up and returns with WizardId still 0.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( AV10IsSesionOK )
         {
            /* Using cursor P004H2 */
            pr_default.execute(0, new Object[] {AV13SDTSesion.gxTpr_Mb_epr_cod});
            // A status of 101 from the provider marks the end of the result rows.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A99WizardEstado = P004H2_A99WizardEstado[0];
               A3Mb_Epr_cod = P004H2_A3Mb_Epr_cod[0];
               A18WizardId = P004H2_A18WizardId[0];
               // The first matching row wins. The query orders only by the filtered column, so
               // when several rows match, the query does not fix which one comes first.
               if ( StringUtil.StrCmp(A99WizardEstado, context.GetMessage( "PEN", "")) == 0 )
               {
                  AV16WizardId = A18WizardId;
                  if (true) break;
               }
               pr_default.readNext(0);
            }
            // Reached both after the break and after the last row, so the cursor is closed in
            // either case.
            pr_default.close(0);
         }
         cleanup();
      }

      /// <summary>
      /// Validates the session for module 1 under this program's name. A status of 0 marks the
      /// session as valid. Any other status leaves AV11Mensajes with the service's message and sets
      /// returnInSub.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDARACCESO' Routine */
         returnInSub = false;
         AV12ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV13SDTSesion, AV12ModuloId, AV21Pgmname, out  AV14EStatus, out  AV11Mensajes) ;
         if ( AV14EStatus == 0 )
         {
            AV10IsSesionOK = true;
         }
         else
         {
            AV10IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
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
      /// Allocates the one-element buffers that the provider overwrites row by row through
      /// getResults. It also binds pr_default to the __default helper, whose cursor 0 maps to these
      /// three arrays in this order.
      /// </summary>
      public override void initialize( )
      {
         AV9HttpResponse = new GxHttpResponse( context);
         AV11Mensajes = "";
         scmdbuf = "";
         P004H2_A99WizardEstado = new string[] {""} ;
         P004H2_A3Mb_Epr_cod = new string[] {""} ;
         P004H2_A18WizardId = new long[1] ;
         A99WizardEstado = "";
         A3Mb_Epr_cod = "";
         AV21Pgmname = "";
         pr_default = new DataStoreProvider(context, new acwizardconsultadatos__default(),
            new Object[][] {
                new Object[] {
               P004H2_A99WizardEstado, P004H2_A3Mb_Epr_cod, P004H2_A18WizardId
               }
            }
         );
         AV21Pgmname = "Servicios.ACWizardConsultaDatos";
         /* GeneXus formulas. */
         AV21Pgmname = "Servicios.ACWizardConsultaDatos";
         context.Gx_err = 0 ;
      }

      private short AV14EStatus ;
      private short AV12ModuloId ;
      private long AV16WizardId ;
      private long A18WizardId ;
      private string scmdbuf ;
      private string A99WizardEstado ;
      private string A3Mb_Epr_cod ;
      private string AV21Pgmname ;
      private bool AV10IsSesionOK ;
      private bool returnInSub ;
      private string AV11Mensajes ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004H2_A99WizardEstado ;
      private string[] P004H2_A3Mb_Epr_cod ;
      private long[] P004H2_A18WizardId ;
      private long aP1_WizardId ;
      private GxHttpResponse AV9HttpResponse ;
      private SdtSDTSesion AV13SDTSesion ;
   }

   /// <summary>
   /// Defines cursor 0 for the procedure: its SQL, its parameter binding and the mapping of result
   /// columns to buffers.
   /// </summary>
   public class acwizardconsultadatos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and then shared by all instances.
         if ( def == null )
         {
            Object[] prmP004H2;
            prmP004H2 = new Object[] {
            new Object[] {"@AV13SDTSesion__Mb_epr_cod",SqlDbType.Char,3,0}
            };
            // Selects every wizard of one company. The single parameter is declared as Char(3).
            def= new CursorDef[] {
                new CursorDef("P004H2", "SELECT [WizardEstado], [Mb_Epr_cod], [WizardId] FROM [Wizard] WHERE [Mb_Epr_cod] = @AV13SDTSesion__Mb_epr_cod ORDER BY [Mb_Epr_cod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004H2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the columns in SELECT order into buffer slots 0, 1 and 2. WizardEstado and
               // Mb_Epr_cod are read as 3-character strings.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the session's company code, passed from executePrivate, as parameter 1.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
