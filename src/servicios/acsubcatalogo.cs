/*
 * Returns the sub-catalog entries for one catalog, but only after the security service accepts the
 * caller's session for module 1. execute stores the inputs, calls initialize and then
 * executePrivate, and copies out the collection, status and messages. executePrivate runs the
 * session check first. If it passes, it reads the Catalogo row through the single cursor defined
 * in acsubcatalogo__default. That cursor fills the one-element buffer arrays that initialize
 * registered with the DataStoreProvider. csubcatalogo_services exposes the same call as a JSON
 * POST endpoint and receives the catalog id as a string.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs.servicios {
   public class acsubcatalogo : GXProcedure
   {
      /// <summary>
      /// Cursors are closed first. Connections are closed only when IsMain is true, so a context
      /// passed in by a caller is left open for that caller to manage.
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
      /// Replaces AV18Col_SubCatalogos with a new empty collection, so the collection execute
      /// assigned just before is superseded. It also registers the P004S2 arrays as the result
      /// buffer of cursor 0, which is where executePrivate reads each fetched row.
      /// </summary>
      public override void initialize( )
      {
         AV18Col_SubCatalogos = new GXBaseCollection<SdtSDTSubCatalogo>( context, "SDTSubCatalogo", "PredictiveSetup") ;
         AV12Mensajes = "";
         AV10HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P004S2_A770CatalogoId = new long[1] ;
         P004S2_A772CatalogoCodGenerico = new string[] {""} ;
         P004S2_A771CatalogoCodEmpleado = new string[] {""} ;
         A772CatalogoCodGenerico = "";
         A771CatalogoCodEmpleado = "";
         AV17unSubCatalogo = new SdtSDTSubCatalogo(context);
         AV22Pgmname = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.acsubcatalogo__default(),
            new Object[][] {
                new Object[] {
               P004S2_A770CatalogoId, P004S2_A772CatalogoCodGenerico, P004S2_A771CatalogoCodEmpleado
               }
            }
         );
         /* GeneXus formulas. */
         AV22Pgmname = "Servicios.ACSubCatalogo";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shares the caller's context and sets IsMain to false, so cleanup will not close that
      /// context's connections.
      /// </summary>
      public acsubcatalogo( IGxContext context )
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
      /// Creates and loads a private context and marks the instance as main, so cleanup closes its
      /// connections. executeSubmit relies on this constructor to give the background run its own
      /// context.
      /// </summary>
      public acsubcatalogo( )
      {
         context = new GxContext(  ) ;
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

      public void release( )
      {
      }

      void executePrivate( )
      {
         // The allow-any-origin header is added only to non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV10HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV9EStatus = 0;
         AV12Mensajes = "";
         AV11IsSesionOK = false;
         /* Execute user subroutine: 'CHECK SESSION' */
         S111 ();
         // When the session check fails, the procedure ends with the status and messages from the
         // security service and an empty collection.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV11IsSesionOK )
         {
            /* Using cursor P004S2 */
            pr_default.execute(0, new Object[] {AV8CatalogoId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A770CatalogoId = P004S2_A770CatalogoId[0];
               A772CatalogoCodGenerico = P004S2_A772CatalogoCodGenerico[0];
               A771CatalogoCodEmpleado = P004S2_A771CatalogoCodEmpleado[0];
               AV17unSubCatalogo = new SdtSDTSubCatalogo(context);
               // The generic code is always the first item, and its display name comes from the
               // code's domain description.
               AV17unSubCatalogo.gxTpr_Subcatalogoid = A772CatalogoCodGenerico;
               AV17unSubCatalogo.gxTpr_Subcatalogonombre = gxdomaindcatalogocod.getDescription(context,A772CatalogoCodGenerico);
               AV18Col_SubCatalogos.Add(AV17unSubCatalogo, 0);
               // The employee code is added only when it differs from the generic code. For
               // example, generic "A" with employee "A" yields one item, while "A" with "B" yields
               // two.
               if ( StringUtil.StrCmp(A772CatalogoCodGenerico, A771CatalogoCodEmpleado) != 0 )
               {
                  AV17unSubCatalogo = new SdtSDTSubCatalogo(context);
                  AV17unSubCatalogo.gxTpr_Subcatalogoid = A771CatalogoCodEmpleado;
                  AV17unSubCatalogo.gxTpr_Subcatalogonombre = gxdomaindcatalogocod.getDescription(context,A771CatalogoCodEmpleado);
                  AV18Col_SubCatalogos.Add(AV17unSubCatalogo, 0);
               }
               // A generic code of "PRES" appends a fixed "VAC" item labelled as vacation tables.
               // For example, generic "PRES" with employee "PRES" yields two items: PRES and VAC.
               if ( StringUtil.StrCmp(A772CatalogoCodGenerico, "PRES") == 0 )
               {
                  AV17unSubCatalogo = new SdtSDTSubCatalogo(context);
                  AV17unSubCatalogo.gxTpr_Subcatalogoid = "VAC";
                  AV17unSubCatalogo.gxTpr_Subcatalogonombre = context.GetMessage( "Tablas de vacaciones", "");
                  AV18Col_SubCatalogos.Add(AV17unSubCatalogo, 0);
               }
               // Ends the loop after the first row, so at most one catalog row contributes items.
               if (true) break;
            }
            // The cursor is closed on this path whether or not a row was read.
            pr_default.close(0);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'CHECK SESSION' Routine */
         returnInSub = false;
         // Module id 1 and the program name are the values the security service checks the session
         // against.
         AV13ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV15SDTSesion,  AV13ModuloId,  AV22Pgmname, out  AV9EStatus, out  AV12Mensajes) ;
         // Only status 0 counts as a valid session. Any other value sets returnInSub, which makes
         // executePrivate stop before querying.
         if ( AV9EStatus == 0 )
         {
            AV11IsSesionOK = true;
         }
         else
         {
            AV11IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Inputs are copied into fields before initialize and executePrivate run. The out values are
      /// read back only after executePrivate returns.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_CatalogoId ,
                           out GXBaseCollection<SdtSDTSubCatalogo> aP2_Col_SubCatalogos ,
                           out short aP3_EStatus ,
                           out string aP4_Mensajes )
      {
         this.AV15SDTSesion = aP0_SDTSesion;
         this.AV8CatalogoId = aP1_CatalogoId;
         this.AV18Col_SubCatalogos = new GXBaseCollection<SdtSDTSubCatalogo>( context, "SDTSubCatalogo", "PredictiveSetup") ;
         this.AV9EStatus = 0 ;
         this.AV12Mensajes = "" ;
         initialize();
         executePrivate();
         aP2_Col_SubCatalogos=this.AV18Col_SubCatalogos;
         aP3_EStatus=this.AV9EStatus;
         aP4_Mensajes=this.AV12Mensajes;
      }

      /// <summary>
      /// Same as execute, but the messages are returned as the result instead of through an out
      /// parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_CatalogoId ,
                                out GXBaseCollection<SdtSDTSubCatalogo> aP2_Col_SubCatalogos ,
                                out short aP3_EStatus )
      {
         execute(aP0_SDTSesion, aP1_CatalogoId, out aP2_Col_SubCatalogos, out aP3_EStatus, out aP4_Mensajes);
         return AV12Mensajes ;
      }

      /// <summary>
      /// Builds a separate instance with its own context, takes the submit configuration from this
      /// context, initializes it, and queues its executePrivate on the thread pool with the current
      /// culture propagated. The method returns without waiting for that work.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_CatalogoId ,
                                 out GXBaseCollection<SdtSDTSubCatalogo> aP2_Col_SubCatalogos ,
                                 out short aP3_EStatus ,
                                 out string aP4_Mensajes )
      {
         acsubcatalogo objcatalogoproveedor;
         objcatalogoproveedor = new acsubcatalogo();
         objcatalogoproveedor.AV15SDTSesion = aP0_SDTSesion;
         objcatalogoproveedor.AV8CatalogoId = aP1_CatalogoId;
         objcatalogoproveedor.AV18Col_SubCatalogos = new GXBaseCollection<SdtSDTSubCatalogo>( context, "SDTSubCatalogo", "PredictiveSetup") ;
         objcatalogoproveedor.AV9EStatus = 0 ;
         objcatalogoproveedor.AV12Mensajes = "" ;
         objcatalogoproveedor.context.SetSubmitInitialConfig(context);
         objcatalogoproveedor.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcatalogoproveedor);
         aP2_Col_SubCatalogos=this.AV18Col_SubCatalogos;
         aP3_EStatus=this.AV9EStatus;
         aP4_Mensajes=this.AV12Mensajes;
      }

      /// <summary>
      /// Any exception from the background run is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acsubcatalogo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Zero means the session was accepted; other values come unchanged from the security
      /// service.
      /// </summary>
      private short AV9EStatus ;
      private short AV13ModuloId ;
      private long AV8CatalogoId ;
      private long A770CatalogoId ;
      private string scmdbuf ;
      private string AV22Pgmname ;
      private bool AV11IsSesionOK ;
      private bool returnInSub ;
      /// <summary>
      /// Filled by the security service; executePrivate itself adds no text.
      /// </summary>
      private string AV12Mensajes ;
      private string A772CatalogoCodGenerico ;
      private string A771CatalogoCodEmpleado ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV15SDTSesion ;
      /// <summary>
      /// Receives items in fetch order: generic code, then the employee code if different, then VAC
      /// for PRES.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSDTSubCatalogo> AV18Col_SubCatalogos ;
      private GeneXus.Utils.GXBaseCollection<SdtSDTSubCatalogo> aP2_Col_SubCatalogos ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each buffer holds a single element, overwritten by getResults on every fetch.
      /// </summary>
      private long[] P004S2_A770CatalogoId ;
      private string[] P004S2_A772CatalogoCodGenerico ;
      private string[] P004S2_A771CatalogoCodEmpleado ;
      private short aP3_EStatus ;
      private string aP4_Mensajes ;
      private SdtSDTSubCatalogo AV17unSubCatalogo ;
      private GxHttpResponse AV10HttpResponse ;
   }

   /// <summary>
   /// Defines the SQL for cursor 0 and moves values between the statement and the procedure's
   /// buffers.
   /// </summary>
   public class acsubcatalogo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         // Builds the definitions on first use only; later calls reuse them.
         if ( def == null )
         {
            Object[] prmP004S2;
            // The id is declared as a Decimal parameter with precision 15 and scale 0.
            prmP004S2 = new Object[] {
            new Object[] {"@AV8CatalogoId",SqlDbType.Decimal,15,0}
            };
            def= new CursorDef[] {
                new CursorDef("P004S2", "SELECT [CatalogoId], [CatalogoCodGenerico], [CatalogoCodEmpleado] FROM [Catalogo] WHERE [CatalogoId] = @AV8CatalogoId ORDER BY [CatalogoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004S2, 1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 3 are written into buffer slots 0 to 2, in the same order as the
               // SELECT list and the arrays registered in initialize.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] is the catalog id that executePrivate passed to the cursor.
                  stmt.SetParameter(1, (long)parms[0]);
                  break;
         }
      }
   }

   /// <summary>
   /// Exposes acsubcatalogo over REST and converts between the REST interface types and the
   /// internal types.
   /// </summary>
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.servicios.csubcatalogo_services")]
   [System.ServiceModel.ServiceBehavior(IncludeExceptionDetailInFaults = false, ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class csubcatalogo_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="CSubCatalogo")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           string CatalogoId ,
                           out GxGenericCollection<SdtSDTSubCatalogo_RESTInterface> Col_SubCatalogos ,
                           out short EStatus ,
                           out string Mensajes )
      {
         // Defaults are set first, so an early return or an exception still leaves every out value
         // assigned.
         Col_SubCatalogos = new GxGenericCollection<SdtSDTSubCatalogo_RESTInterface>() ;
         EStatus = 0 ;
         Mensajes = "" ;
         try
         {
            // If header processing fails, the defaults are returned and the procedure never runs.
            if ( ! ProcessHeaders("csubcatalogo") )
            {
               return  ;
            }
            acsubcatalogo worker = new acsubcatalogo(context) ;
            // The worker shares this service's context, so RunAsMain decides whether its cleanup
            // closes that context's connections.
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion gxSDTSesion = SDTSesion.sdt ;
            long gxCatalogoId = 0 ;
            // Parses the string with "." as the decimal separator; the cast to long drops any
            // fraction, so "12.7" becomes 12.
            gxCatalogoId = (long)(NumberUtil.Val( CatalogoId, ".")) ;
            GXBaseCollection<SdtSDTSubCatalogo> gxCol_SubCatalogos = new GXBaseCollection<SdtSDTSubCatalogo>();
            worker.execute(gxSDTSesion, gxCatalogoId, out gxCol_SubCatalogos, out EStatus, out Mensajes);
            // cleanup is called again here after execute has already called it from
            // executePrivate.
            worker.cleanup();
            // Wraps the internal collection in its REST interface form for the JSON response.
            Col_SubCatalogos = new GxGenericCollection<SdtSDTSubCatalogo_RESTInterface>(gxCol_SubCatalogos);
         }
         catch ( Exception e )
         {
            // Exceptions are passed to the base service's WebException handler instead of
            // propagating.
            WebException(e);
         }
         finally
         {
            // The service's own Cleanup runs on every path, including the early return and the
            // exception path.
            Cleanup();
         }
      }

   }

}
