/*
 * Returns the catalog entries (id and trimmed name) for one wizard step, but only after the
 * caller's session passes a check in the security module. execute copies the inputs into fields
 * and calls initialize, which builds the result collection, the HTTP response and the cursor
 * provider. executePrivate then runs the session check S111 and, if it succeeds, reads cursor
 * P004X2 row by row into the collection. Status and messages come from the session check, and
 * cleanup closes connections only when the instance runs as main. accatalogo__default supplies
 * that cursor's SQL, its single smallint parameter and its column mapping.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using static GeneXus.Metadata.DataAbstractionLayer;

namespace GeneXus.Programs.servicios {
   public class accatalogo : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads every named data store and marks
      /// itself as main, so cleanup closes the connections.
      /// </summary>
      public accatalogo( )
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
      /// Constructor for running inside a caller's context; IsMain is false, so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public accatalogo( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
      /// The out values are read from the fields after executePrivate returns, so a failed session
      /// check yields an empty collection with the status and message set by the security
      /// procedure.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           short aP1_PasoWizard ,
                           out GXBaseCollection<SdtSDTCatalogo> aP2_Col_Catalogos ,
                           out short aP3_EStatus ,
                           out string aP4_Mensajes )
      {
         this.AV15SDTSesion = aP0_SDTSesion;
         this.AV23PasoWizard = aP1_PasoWizard;
         this.AV21Col_Catalogos = new GXBaseCollection<SdtSDTCatalogo>( context, "SDTCatalogo", "PredictiveSetup") ;
         this.AV16EStatus = 0 ;
         this.AV13Mensajes = "" ;
         initialize();
         executePrivate();
         aP2_Col_Catalogos=this.AV21Col_Catalogos;
         aP3_EStatus=this.AV16EStatus;
         aP4_Mensajes=this.AV13Mensajes;
      }

      /// <summary>
      /// Same as execute, but the messages come back as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                short aP1_PasoWizard ,
                                out GXBaseCollection<SdtSDTCatalogo> aP2_Col_Catalogos ,
                                out short aP3_EStatus )
      {
         execute(aP0_SDTSesion, aP1_PasoWizard, out aP2_Col_Catalogos, out aP3_EStatus, out aP4_Mensajes);
         return AV13Mensajes ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread and returns immediately; the out values are
      /// copied from this instance's own fields, while the query results land in the separate
      /// worker instance.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 short aP1_PasoWizard ,
                                 out GXBaseCollection<SdtSDTCatalogo> aP2_Col_Catalogos ,
                                 out short aP3_EStatus ,
                                 out string aP4_Mensajes )
      {
         accatalogo objaccatalogo;
         objaccatalogo = new accatalogo();
         objaccatalogo.AV15SDTSesion = aP0_SDTSesion;
         objaccatalogo.AV23PasoWizard = aP1_PasoWizard;
         objaccatalogo.AV21Col_Catalogos = new GXBaseCollection<SdtSDTCatalogo>( context, "SDTCatalogo", "PredictiveSetup") ;
         objaccatalogo.AV16EStatus = 0 ;
         objaccatalogo.AV13Mensajes = "" ;
         objaccatalogo.context.SetSubmitInitialConfig(context);
         objaccatalogo.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaccatalogo);
         aP2_Col_Catalogos=this.AV21Col_Catalogos;
         aP3_EStatus=this.AV16EStatus;
         aP4_Mensajes=this.AV13Mensajes;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the worker is written to the event log under
      /// "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((accatalogo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Non-Ajax requests get an Access-Control-Allow-Origin header of "*".
         if ( ! context.isAjaxRequest( ) )
         {
            AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV16EStatus = 0 ;
         AV13Mensajes = "" ;
         // Cleared so that running the same instance more than once does not keep rows from
         // earlier runs.
         AV21Col_Catalogos.Clear();
         AV12IsSesionOK = false ;
         /* Execute user subroutine: 'ISSESIONOK' */
         S111 ();
         // returnInSub is set by S111 only when the session check fails; the procedure then exits
         // after cleanup with an empty collection and a nonzero status.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV12IsSesionOK )
         {
            /* Using cursor P004X2 */
            pr_default.execute(0, new Object[] {AV23PasoWizard});
            // Reads rows until the provider reports status 101, which happens after the last
            // matching row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // getResults writes each row into element 0 of these one-element buffers, so the
               // values must be copied out before readNext overwrites them.
               A773CatalogoPasoWizard = P004X2_A773CatalogoPasoWizard[0];
               A770CatalogoId = P004X2_A770CatalogoId[0];
               A774CatalogoNombre = P004X2_A774CatalogoNombre[0];
               // A new object for each row keeps the collection entries from sharing one instance.
               AV22unCatalogo = new SdtSDTCatalogo(context);
               AV22unCatalogo.gxTpr_Catalogoid = A770CatalogoId;
               // Trailing and leading blanks from the varchar column are removed, so "Ventas  " is
               // stored as "Ventas".
               AV22unCatalogo.gxTpr_Catalogonombre = StringUtil.Trim( A774CatalogoNombre);
               AV21Col_Catalogos.Add(AV22unCatalogo, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         cleanup();
      }

      /// <summary>
      /// Session check: it calls the security procedure with module id 1 and this program's name,
      /// and it treats status 0 as a valid session.
      /// </summary>
      protected void S111( )
      {
         /* 'ISSESIONOK' Routine */
         returnInSub = false ;
         AV14ModuloId = 1 ;
         // The status and messages returned here become the procedure's own outputs, because
         // executePrivate does not change them afterwards.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV15SDTSesion, AV14ModuloId, AV27Pgmname, out  AV16EStatus, out  AV13Mensajes) ;
         if ( AV16EStatus == 0 )
         {
            AV12IsSesionOK = true ;
         }
         else
         {
            AV12IsSesionOK = false ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Connections close only for a main instance; an embedded instance leaves them to its owner.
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
      /// Builds the working objects before each run. The three buffers are handed to the provider
      /// in the same order in which getResults fills buf[0], buf[1] and buf[2].
      /// </summary>
      public override void initialize( )
      {
         AV21Col_Catalogos = new GXBaseCollection<SdtSDTCatalogo>( context, "SDTCatalogo", "PredictiveSetup");
         AV13Mensajes = "";
         AV9HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P004X2_A773CatalogoPasoWizard = new short[1] ;
         P004X2_A770CatalogoId = new long[1] ;
         P004X2_A774CatalogoNombre = new string[] {""} ;
         A774CatalogoNombre = "";
         AV22unCatalogo = new SdtSDTCatalogo(context);
         AV27Pgmname = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.accatalogo__default(),
            new Object[][] {
                new Object[] {
               P004X2_A773CatalogoPasoWizard, P004X2_A770CatalogoId, P004X2_A774CatalogoNombre
               }
            }
         );
         // Program name passed to the session check in S111.
         AV27Pgmname = "Servicios.ACCatalogo";
         AV27Pgmname = "Servicios.ACCatalogo";
         context.Gx_err = 0;
      }

      private short AV23PasoWizard ;
      private short AV16EStatus ;
      private short A773CatalogoPasoWizard ;
      private short AV14ModuloId ;
      private long A770CatalogoId ;
      private string scmdbuf ;
      private string AV27Pgmname ;
      private bool AV12IsSesionOK ;
      private bool returnInSub ;
      private string AV13Mensajes ;
      private string A774CatalogoNombre ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P004X2_A773CatalogoPasoWizard ;
      private long[] P004X2_A770CatalogoId ;
      private string[] P004X2_A774CatalogoNombre ;
      private GXBaseCollection<SdtSDTCatalogo> aP2_Col_Catalogos ;
      private short aP3_EStatus ;
      private string aP4_Mensajes ;
      private GxHttpResponse AV9HttpResponse ;
      private GXBaseCollection<SdtSDTCatalogo> AV21Col_Catalogos ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV15SDTSesion ;
      private SdtSDTCatalogo AV22unCatalogo ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for the one query used by accatalogo.
   /// </summary>
   public class accatalogo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once, on the first getCursors call, and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004X2;
            prmP004X2 = new Object[] {
            new Object[] {"@AV23PasoWizard",SqlDbType.SmallInt,4,0}
            };
            // Selects the catalogs whose step equals the parameter, in ascending CatalogoId order,
            // which is also the order they are added to the result.
            def= new CursorDef[] {
                new CursorDef("P004X2", "SELECT [CatalogoPasoWizard], [CatalogoId], [CatalogoNombre] FROM [Catalogo] WHERE [CatalogoPasoWizard] = @AV23PasoWizard ORDER BY [CatalogoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004X2,100, GxCacheFrequency.OFF,false,false )
             };
         }
      }

      /// <summary>
      /// Column indexes are 1-based and follow the SELECT order: step, id, name.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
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
                  // The boxed value is cast to short to match the SmallInt parameter declared for
                  // @AV23PasoWizard.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
