using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Inserts one WizardDatosGenerales row for a given wizard after checking the caller's session,
   /// and reports the outcome through a short Status and a Mensajes text. Status 0 means the row
   /// was written. A nonzero status comes either from the session check or from a failed insert.
   /// </summary>
   public class aiwizarddatosgenerales : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores itself, so
      /// IsMain is true and cleanup closes the connections when the run ends.
      /// </summary>
      public aiwizarddatosgenerales( )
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
      /// Used when another program or the REST wrapper calls in. It shares the caller's context, so
      /// IsMain is false and cleanup leaves the connections open for that caller.
      /// </summary>
      public aiwizarddatosgenerales( IGxContext context )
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
      /// Synchronous entry point: it copies the inputs into fields, resets the outputs, and runs
      /// the work, then copies Status and Mensajes back. initialize must run before executePrivate
      /// because it creates pr_default and the HTTP response object that executePrivate uses.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           SdtSDTWizardDatosGenerales aP2_UnDatoGeneral ,
                           out short aP3_Status ,
                           out string aP4_Mensajes )
      {
         this.AV17SDTSesion = aP0_SDTSesion;
         this.AV13WizardId = aP1_WizardId;
         this.AV12UnDatoGeneral = aP2_UnDatoGeneral;
         this.AV11Status = 0 ;
         this.AV10Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_Status=this.AV11Status;
         aP4_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Same work as execute, but the message comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                SdtSDTWizardDatosGenerales aP2_UnDatoGeneral ,
                                out short aP3_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_UnDatoGeneral, out aP3_Status, out aP4_Mensajes);
         return AV10Mensajes ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance, which gets copies of the
      /// input references and this context's submit configuration. The out values are read from
      /// this instance's fields when the work is queued, not from the queued instance.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 SdtSDTWizardDatosGenerales aP2_UnDatoGeneral ,
                                 out short aP3_Status ,
                                 out string aP4_Mensajes )
      {
         aiwizarddatosgenerales objaiwizarddatosgenerales;
         objaiwizarddatosgenerales = new aiwizarddatosgenerales();
         objaiwizarddatosgenerales.AV17SDTSesion = aP0_SDTSesion;
         objaiwizarddatosgenerales.AV13WizardId = aP1_WizardId;
         objaiwizarddatosgenerales.AV12UnDatoGeneral = aP2_UnDatoGeneral;
         objaiwizarddatosgenerales.AV11Status = 0 ;
         objaiwizarddatosgenerales.AV10Mensajes = "" ;
         objaiwizarddatosgenerales.context.SetSubmitInitialConfig(context);
         objaiwizarddatosgenerales.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objaiwizarddatosgenerales);
         aP3_Status=this.AV11Status;
         aP4_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the queued run is written to the event log under
      /// "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aiwizarddatosgenerales)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main flow: check the session, read the wizard's highest detail id, and insert the new row
      /// with the next id. It then commits and closes through cleanup on every path.
      /// </summary>
      void executePrivate( )
      {
         // For requests that are not Ajax, adds a header that allows any origin.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV11Status = 0 ;
         AV10Mensajes = "" ;
         /* Execute user subroutine: 'ISAPIACTIVA' */
         S111 ();
         // S111 sets AV16IsSesionOK. When it is false, no database work is done and Status and
         // Mensajes keep what the session service returned; cleanup still runs below.
         if ( AV16IsSesionOK )
         {
            // Starts at 0, so a wizard with no rows yet gets detail id 1.
            AV15WizardDatoGralId = 0;
            /* Using cursor P00112 */
            pr_default.execute(0, new Object[] {AV13WizardId});
            // The select returns only the row with the highest WizardDatoGralId for this WizardId
            // (TOP 1 ordered DESC). The loop breaks after its first row, so at most one value is
            // read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P00112_A18WizardId[0];
               A38WizardDatoGralId = P00112_A38WizardDatoGralId[0];
               AV15WizardDatoGralId = A38WizardDatoGralId;
               break;
            }
            pr_default.close(0);
            // Example: if the wizard's highest existing detail id is 3, the new row gets 4; with
            // no existing rows, 0 becomes 1.
            AV15WizardDatoGralId = (long)(AV15WizardDatoGralId+1);
            A18WizardId = AV13WizardId;
            A38WizardDatoGralId = AV15WizardDatoGralId;
            A102WizardCantidadEmpleados = AV12UnDatoGeneral.gxTpr_Wizardcantidadempleados;
            A131WizardLiderNombre = AV12UnDatoGeneral.gxTpr_Wizardlidernombre;
            A100WizardLiderEmail = AV12UnDatoGeneral.gxTpr_Wizardlideremail;
            A101WizardSuites = AV12UnDatoGeneral.gxTpr_Wizardsuites;
            A132WizardCodigoAlta = AV12UnDatoGeneral.gxTpr_Wizardcodigoalta;
            A102WizardCantidadEmpleados = AV12UnDatoGeneral.gxTpr_Wizardcantidadempleados;
            A152WizardCliente = AV12UnDatoGeneral.gxTpr_Wizardcliente;
            AV11Status = 0 ;
            // The success message is set before the insert and is replaced below if the insert
            // fails.
            AV10Mensajes = context.GetMessage( "Se creó el registro", "");
            /*
               INSERT RECORD ON TABLE WizardDatosGenerales

            */
            /* Using cursor P00113 */
            pr_default.execute(1, new Object[] {A18WizardId, A38WizardDatoGralId, A131WizardLiderNombre, A100WizardLiderEmail, A101WizardSuites, A132WizardCodigoAlta, A102WizardCantidadEmpleados, A152WizardCliente});
            // The insert cursor's status is still read after close, and a status of 1 there is
            // treated as a failed insert.
            pr_default.close(1);
            // Marks the table as updated in the smart cache, so cached reads of
            // WizardDatosGenerales are not reused after this insert.
            dsDefault.SmartCacheProvider.SetUpdated("WizardDatosGenerales") ;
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
            // On failure the method returns Status 1 with an insert-failure message. It calls
            // cleanup here and returns at once, so the cleanup after the if block is not reached.
            if ( context.Gx_err > 0 )
            {
               AV11Status = 1 ;
               AV10Mensajes = context.GetMessage( "Ocurrió un problema al insertar el registro", "");
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Session check: calls esesionservicios with module id 1 and this program's name. That call
      /// writes its Status and Mensajes straight into this procedure's outputs, and a status of 0
      /// marks the session as valid.
      /// </summary>
      protected void S111( )
      {
         /* 'ISAPIACTIVA' Routine */
         returnInSub = false;
         AV18ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV17SDTSesion, AV18ModuloId, AV22Pgmname, out  AV11Status, out  AV10Mensajes) ;
         if ( AV11Status == 0 )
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
      /// Commits pending work on pr_default under the given name and closes connections only when
      /// this instance owns its context (IsMain). It then ends the procedure, and both the success
      /// and the failure path reach it.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "servicios.iwizarddatosgenerales", pr_default);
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
      /// Resets the string fields and creates the HTTP response and the data store provider. The
      /// provider's buffer array is indexed by cursor: cursor 0 fills the two P00112 arrays, and
      /// cursor 1 has no result buffer because it is an insert.
      /// </summary>
      public override void initialize( )
      {
         AV10Mensajes = "";
         AV9HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         scmdbuf = "";
         P00112_A18WizardId = new long[1] ;
         P00112_A38WizardDatoGralId = new long[1] ;
         A131WizardLiderNombre = "";
         A100WizardLiderEmail = "";
         A101WizardSuites = "";
         A132WizardCodigoAlta = "";
         A152WizardCliente = "";
         Gx_emsg = "";
         AV22Pgmname = "";
         pr_default = new DataStoreProvider(context, new aiwizarddatosgenerales__default(),
            new Object[][] {
                new Object[] {
               P00112_A18WizardId, P00112_A38WizardDatoGralId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV22Pgmname = "Servicios.AIWizardDatosGenerales";
         /* GeneXus formulas. */
         AV22Pgmname = "Servicios.AIWizardDatosGenerales";
         // Clears any earlier error so that the error check after the insert starts from zero.
         context.Gx_err = 0;
      }

      private short AV11Status ;
      private short A102WizardCantidadEmpleados ;
      private short AV18ModuloId ;
      private int GX_INS28 ;
      private long AV13WizardId ;
      private long AV15WizardDatoGralId ;
      private long A18WizardId ;
      private long A38WizardDatoGralId ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private String AV22Pgmname ;
      private bool AV16IsSesionOK ;
      private bool returnInSub ;
      private String AV10Mensajes ;
      private String A131WizardLiderNombre ;
      private String A100WizardLiderEmail ;
      private String A101WizardSuites ;
      private String A132WizardCodigoAlta ;
      private String A152WizardCliente ;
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
      /// One-element buffers that getResults fills for cursor 0; executePrivate reads index 0 after
      /// each fetch.
      /// </summary>
      private long[] P00112_A18WizardId ;
      private long[] P00112_A38WizardDatoGralId ;
      private short aP3_Status ;
      private String aP4_Mensajes ;
      private GeneXus.Http.Server.GxHttpResponse AV9HttpResponse ;
      private SdtSDTWizardDatosGenerales AV12UnDatoGeneral ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV17SDTSesion ;
   }

   /// <summary>
   /// Holds the SQL text and parameter layouts for the two cursors: index 0 is the select and index
   /// 1 is the insert. These indices must match the pr_default.execute calls and the buffer array
   /// built in initialize.
   /// </summary>
   public class aiwizarddatosgenerales__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on first use and then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00112;
          prmP00112 = new Object[] {
          new ParDef("@AV13WizardId",SqlDbType.Decimal,15,0)
          };
          Object[] prmP00113;
          prmP00113 = new Object[] {
          new ParDef("@WizardId",SqlDbType.Decimal,15,0) ,
          new ParDef("@WizardDatoGralId",SqlDbType.Decimal,15,0) ,
          new ParDef("@WizardLiderNombre",SqlDbType.NVarChar,150,0) ,
          new ParDef("@WizardLiderEmail",SqlDbType.NVarChar,100,0) ,
          new ParDef("@WizardSuites",SqlDbType.NVarChar,50,0) ,
          new ParDef("@WizardCodigoAlta",SqlDbType.NVarChar,50,0) ,
          new ParDef("@WizardCantidadEmpleados",SqlDbType.SmallInt,4,0) ,
          new ParDef("@WizardCliente",SqlDbType.NVarChar,150,0)
          };
          // Select: the highest WizardDatoGralId for one wizard. Insert: one row whose eight
          // values follow the order of prmP00113.
          def= new CursorDef[] {
              new CursorDef("P00112", "SELECT TOP 1 [WizardId], [WizardDatoGralId] FROM [WizardDatosGenerales] WHERE [WizardId] = @AV13WizardId ORDER BY [WizardId], [WizardDatoGralId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00112,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00113", "INSERT INTO [WizardDatosGenerales]([WizardId], [WizardDatoGralId], [WizardLiderNombre], [WizardLiderEmail], [WizardSuites], [WizardCodigoAlta], [WizardCantidadEmpleados], [WizardCliente]) VALUES(@WizardId, @WizardDatoGralId, @WizardLiderNombre, @WizardLiderEmail, @WizardSuites, @WizardCodigoAlta, @WizardCantidadEmpleados, @WizardCliente)", GxErrorMask.GX_NOMASK,prmP00113)
          };
       }
    }

    /// <summary>
    /// Copies the select's two columns into the buffers. Columns are 1-based, so column 1 is
    /// WizardId and column 2 is WizardDatoGralId.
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
                return;
       }
    }

    /// <summary>
    /// Binds parms to positional parameters in the same order as the ParDef arrays. The casts
    /// require the Object[] passed to execute to hold exactly these types (long, String, short);
    /// any other type throws an InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                return;
       }
    }

 }

 /// <summary>
 /// REST endpoint: accepts a POST to "/" with a wrapped JSON body and returns Status and Mensajes
 /// as JSON.
 /// </summary>
 [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
 [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
 [System.ServiceModel.ServiceContract( Namespace = "GeneXus.Programs.servicios.iwizarddatosgenerales_services")]
public class iwizarddatosgenerales_services : GxRestService
{
    [System.ServiceModel.OperationContract(Name = "IWizardDatosGenerales")]
    [System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/")]
 public  void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                        string WizardId ,
                        SdtSDTWizardDatosGenerales_RESTInterface UnDatoGeneral ,
                        out short Status ,
                        out string Mensajes )
 {
    Status = 0;
    Mensajes = "";
    try
    {
       // When header processing fails, the call returns at once with Status 0 and an empty
       // message.
       if ( ! ProcessHeaders("iwizarddatosgenerales") )
       {
          return  ;
       }
       // The worker shares the service context, and its IsMain follows RunAsMain, which decides
       // whether the worker's cleanup closes the connections.
       aiwizarddatosgenerales worker = new aiwizarddatosgenerales(context) ;
       worker.IsMain = RunAsMain ;
       GeneXus.Programs.seguridad.SdtSDTSesion AV17SDTSesion_aux = SDTSesion.sdt;
       long AV13WizardId_aux = 0;
       // WizardId arrives as a string, is parsed with "." as the decimal separator, and is then
       // cast to long; for example, "12" becomes 12.
       AV13WizardId_aux = (long)(NumberUtil.Val( WizardId, "."));
       SdtSDTWizardDatosGenerales AV12UnDatoGeneral_aux = UnDatoGeneral.sdt;
       worker.execute(AV17SDTSesion_aux, AV13WizardId_aux, AV12UnDatoGeneral_aux, out Status, out Mensajes );
       worker.cleanup( );
    }
    catch ( Exception e )
    {
       // WebException turns any exception from the worker into the service's error response, and
       // Cleanup in finally runs in every case.
       WebException(e);
    }
    finally
    {
       Cleanup();
    }
 }

}
}
