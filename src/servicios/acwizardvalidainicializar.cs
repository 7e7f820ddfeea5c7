/*
 * Decides whether the company identified by a session may initialize its catalogs, and reports the
 * decision as a flag, a status (0 for success) and a message. `initialize` prepares the row
 * buffers and the data-store provider, and `executePrivate` then checks the session through
 * `S111`. It reads the company's `Wizard` rows through cursor 0, defined in
 * `acwizardvalidainicializar__default`, and looks for one in state "PEN". It then validates that
 * wizard, loads its razones sociales and counts the finished and already-initialized ones. Every
 * exit path calls `cleanup` before the fields are copied to the out parameters.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
using System.Threading;
using GeneXus.Http.Server;

namespace GeneXus.Programs.servicios {
   public class acwizardvalidainicializar : GXProcedure
   {
      public acwizardvalidainicializar( )
      {
         // Standalone use builds its own context and sets `IsMain`, so `cleanup` closes that
         // context's connections.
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
      /// Reuses the caller's context; `IsMain` is false, so `cleanup` leaves the shared connections
      /// open.
      /// </summary>
      public acwizardvalidainicializar( IGxContext context )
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
      /// The fields keep their values after `executePrivate` runs `cleanup`, so they can still be
      /// copied to the out parameters afterwards.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           out bool aP1_isPuedeInicializar ,
                           out short aP2_Estatus ,
                           out string aP3_Mensajes )
      {
         this.AV8SDTSesion = aP0_SDTSesion;
         this.AV19isPuedeInicializar = false ;
         this.AV10Estatus = 0 ;
         this.AV11Mensajes = "" ;
         initialize();
         executePrivate();
         aP1_isPuedeInicializar=this.AV19isPuedeInicializar;
         aP2_Estatus=this.AV10Estatus;
         aP3_Mensajes=this.AV11Mensajes;
      }

      /// <summary>
      /// The message comes back as the return value; the out argument at this call goes into the
      /// `aP3_Mensajes` field instead.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                out bool aP1_isPuedeInicializar ,
                                out short aP2_Estatus )
      {
         execute(aP0_SDTSesion, out  aP1_isPuedeInicializar, out  aP2_Estatus, out  aP3_Mensajes);
         return AV11Mensajes ;
      }

      /// <summary>
      /// Runs the check on a new instance in a thread-pool work item, after giving it the caller's
      /// submit configuration. The out values are read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 out bool aP1_isPuedeInicializar ,
                                 out short aP2_Estatus ,
                                 out string aP3_Mensajes )
      {
         acwizardvalidainicializar objacwizardvalidainicializar;
         objacwizardvalidainicializar = new acwizardvalidainicializar();
         objacwizardvalidainicializar.AV8SDTSesion = aP0_SDTSesion;
         objacwizardvalidainicializar.AV19isPuedeInicializar = false ;
         objacwizardvalidainicializar.AV10Estatus = 0 ;
         objacwizardvalidainicializar.AV11Mensajes = "" ;
         objacwizardvalidainicializar.context.SetSubmitInitialConfig(context);
         objacwizardvalidainicializar.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objacwizardvalidainicializar);
         aP1_isPuedeInicializar=this.AV19isPuedeInicializar;
         aP2_Estatus=this.AV10Estatus;
         aP3_Mensajes=this.AV11Mensajes;
      }

      /// <summary>
      /// On the pool thread, logs any exception to the event log under "Design", then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((acwizardvalidainicializar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate()
      {
         // Adds an `Access-Control-Allow-Origin: *` header only when the request is not an Ajax
         // request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV12HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Resets all results, so nothing from an earlier call on the same instance leaks into
         // this one.
         AV10Estatus = 0 ;
         AV11Mensajes = "" ;
         AV13IsSesionOK = false ;
         AV19isPuedeInicializar = false ;
         /* Execute user subroutine: 'VALIDASESION' */
         S111 ();
         // `S111` sets `returnInSub` when the session is rejected; `Estatus` and `Mensajes` then
         // already hold the session service's answer.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         if ( AV13IsSesionOK )
         {
            // Set to 1 as soon as any `Wizard` row for the company is in state "PEN".
            AV22GXLvl22 = 0;
            /* Using cursor P004J2 */
            pr_default.execute(0, new Object[] {AV8SDTSesion.gxTpr_Mb_epr_cod});
            // Cursor status 101 ends the loop; each `readNext` overwrites the one-element buffers
            // with the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3Mb_Epr_cod = P004J2_A3Mb_Epr_cod[0];
               A99WizardEstado = P004J2_A99WizardEstado[0];
               A18WizardId = P004J2_A18WizardId[0];
               // If several rows are "PEN", the last one read sets `AV9WizardId`. For example,
               // pending wizards 7 then 9 leave 9.
               if ( StringUtil.StrCmp(A99WizardEstado, context.GetMessage( "PEN", "")) == 0 )
               {
                  AV22GXLvl22 = 1;
                  AV9WizardId = A18WizardId;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No pending wizard means nothing blocks initialization, so the answer is yes with
            // status 0.
            if ( AV22GXLvl22 == 0 )
            {
               /* No rows were found */
               AV19isPuedeInicializar = true ;
               AV11Mensajes = "" ;
               AV10Estatus = 0 ;
               this.cleanup();
               if (true) return;
            }
            // Its status and message replace the current ones, and any positive status stops the
            // check here.
            new pvalidawizardempresausuario(context ).execute(  AV9WizardId,  AV8SDTSesion, out  AV10Estatus, out  AV11Mensajes) ;
            if ( AV10Estatus > 0 )
            {
               this.cleanup();
               if (true) return;
            }
            AV17CantTerminadas = 0 ;
            AV18CantInicializadas = 0 ;
            // The status from this call is not tested; later branches overwrite or keep it.
            new crazonessociales(context ).execute(  AV8SDTSesion,  AV9WizardId, out  AV15col_RazonesSociales, out  AV10Estatus, out  AV11Mensajes) ;
            // The collection is indexed from 1 to `Count`.
            AV23GXV1 = 1;
            while ( AV23GXV1 <= AV15col_RazonesSociales.Count )
            {
               AV16unaRazonSocial = ((SdtSDTWizardRazonSocial)AV15col_RazonesSociales.Item(AV23GXV1));
               // Only status code 3 counts as finished.
               if ( ( AV16unaRazonSocial.gxTpr_Estatuscod == 3 ) )
               {
                  AV17CantTerminadas = (short)(AV17CantTerminadas+1);
               }
               if ( AV16unaRazonSocial.gxTpr_Tienedatosinicializados )
               {
                  AV18CantInicializadas = (short)(AV18CantInicializadas+1);
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
            // This test must come before the next one. With an empty list, `Count ==
            // AV17CantTerminadas` would be 0 == 0 and would wrongly allow initialization.
            if ( AV15col_RazonesSociales.Count == 0 )
            {
               AV19isPuedeInicializar = false ;
               AV10Estatus = 1;
               AV11Mensajes = context.GetMessage( "No es posible inicializar los cat\u00E1logos ya que no existen Razones Sociales cargadas.", "") ;
               this.cleanup();
               if (true) return;
            }
            // Worked cases: 4 razones, 4 finished, 0 initialized gives true and status 0. 4
            // finished with 1 initialized is refused. 3 of 4 finished is refused with the "not
            // processed" message.
            if ( AV15col_RazonesSociales.Count == AV17CantTerminadas )
            {
               if ( AV18CantInicializadas > 0 )
               {
                  AV10Estatus = 1;
                  AV19isPuedeInicializar = false ;
                  AV11Mensajes = context.GetMessage( "Ya existen Razones Sociales inicializadas, no es posible volver a inicializar los cat\u00E1logos.", "") ;
               }
               else
               {
                  AV19isPuedeInicializar = true ;
                  AV10Estatus = 0;
               }
            }
            else
            {
               AV10Estatus = 1;
               AV19isPuedeInicializar = false ;
               AV11Mensajes = context.GetMessage( "No es posible inicializar los cat\u00E1logos. Existen Razones Sociales que no han sido procesadas a\u00FAn o tienen errores.", "") ;
            }
         }
         // Reached when the checks above complete without an early return.
         this.cleanup();
      }

      /// <summary>
      /// Validates the session for module 1 under this program's name, and sets `returnInSub` so
      /// the caller can stop when the status is nonzero.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDASESION' Routine */
         returnInSub = false ;
         AV14ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV8SDTSesion,  AV14ModuloId,  AV24Pgmname, out  AV10Estatus, out  AV11Mensajes) ;
         if ( AV10Estatus == 0 )
         {
            AV13IsSesionOK = true ;
         }
         else
         {
            AV13IsSesionOK = false ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Connections are closed only when this object owns its context (`IsMain`).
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
      /// Must run before `executePrivate`, because the cursor buffers, the provider and
      /// `AV24Pgmname` (passed to the session check) are created here.
      /// </summary>
      public override void initialize( )
      {
         AV11Mensajes = "";
         AV12HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         scmdbuf = "";
         P004J2_A3Mb_Epr_cod = new string[] {""} ;
         P004J2_A99WizardEstado = new string[] {""} ;
         P004J2_A18WizardId = new long[1] ;
         A3Mb_Epr_cod = "";
         A99WizardEstado = "";
         AV15col_RazonesSociales = new GXBaseCollection<SdtSDTWizardRazonSocial>( context, "SDTWizardRazonSocial", "PredictiveSetup");
         AV16unaRazonSocial = new SdtSDTWizardRazonSocial(context);
         AV24Pgmname = "";
         // The buffer order here must match the `buf` indexes used in `getResults` for cursor 0.
         pr_default = new DataStoreProvider(context, new acwizardvalidainicializar__default(),
            new Object[][] {
                new Object[] {
               P004J2_A3Mb_Epr_cod, P004J2_A99WizardEstado, P004J2_A18WizardId
               }
            }
         );
         AV24Pgmname = "Servicios.ACWizardValidaInicializar";
         /* GeneXus formulas. */
         AV24Pgmname = "Servicios.ACWizardValidaInicializar";
         context.Gx_err = 0;
      }

      private short AV10Estatus ;
      private short AV22GXLvl22 ;
      private short AV17CantTerminadas ;
      private short AV18CantInicializadas ;
      private short AV14ModuloId ;
      private int AV23GXV1 ;
      private long A18WizardId ;
      private long AV9WizardId ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string A99WizardEstado ;
      private string AV24Pgmname ;
      private bool AV19isPuedeInicializar ;
      private bool AV13IsSesionOK ;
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
      private string[] P004J2_A3Mb_Epr_cod ;
      private string[] P004J2_A99WizardEstado ;
      private long[] P004J2_A18WizardId ;
      private bool aP1_isPuedeInicializar ;
      private short aP2_Estatus ;
      private string aP3_Mensajes ;
      private GxHttpResponse AV12HttpResponse ;
      private GXBaseCollection<SdtSDTWizardRazonSocial> AV15col_RazonesSociales ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV8SDTSesion ;
      private SdtSDTWizardRazonSocial AV16unaRazonSocial ;
   }

   /// <summary>
   /// Defines the SQL for cursor 0 and moves parameters and result columns between it and the
   /// procedure's buffers.
   /// </summary>
   public class acwizardvalidainicializar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and held in a static, so every instance shares the same cursor definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004J2;
            // The 3-character `Char` parameter matches the 3-character company code read back in
            // `getResults`.
            prmP004J2 = new Object[] {
            new Object[] {"@AV8SDTSesion__Mb_epr_cod",SqlDbType.Char,3,0}
            };
            def= new CursorDef[] {
                new CursorDef("P004J2", "SELECT [Mb_Epr_cod], [WizardEstado], [WizardId] FROM [Wizard] WHERE [Mb_Epr_cod] = @AV8SDTSesion__Mb_epr_cod ORDER BY [Mb_Epr_cod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J2,100, GxCacheFrequency.OFF,false,false )
            };
         }
      }

      /// <summary>
      /// Writes the current row into element 0 of each buffer, replacing the previous row's values.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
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
                  // Binds the session's company code as the only query parameter.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
