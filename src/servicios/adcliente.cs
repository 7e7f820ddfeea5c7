/*
 * Sets a GrupoEmpresarial record's status flag to false, but only for a caller whose session is
 * valid and who holds a profile whose name contains "Administrador". It reports the outcome as a
 * short status and a message. execute copies its inputs into fields and calls initialize, which
 * builds the HTTP response, the business object and the cursor providers. executePrivate then
 * checks the session through S111, scans the user's profiles with cursor P00532, and loads, flags
 * and updates the record, committing or rolling back. Status 0 means success, while 1 or the
 * session service's nonzero status means failure.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure object whose fields carry the inputs, outputs and cursor buffers between execute,
   /// initialize, S111 and executePrivate, so one instance serves one call at a time.
   /// </summary>
   public class adcliente : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates a fresh context and loads the data
      /// stores into it. It sets IsMain so that cleanup closes the connections this instance
      /// opened.
      /// </summary>
      public adcliente( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSPModelo = this.context.GetDataStore("SPModelo");
         dsTEST = this.context.GetDataStore("TEST");
         dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
         dsDataStore3 = this.context.GetDataStore("DataStore3");
         dsDataStore2 = this.context.GetDataStore("DataStore2");
         dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
         dsDatosExternos = this.context.GetDataStore("DatosExternos");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context and clears IsMain, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public adcliente( IGxContext context )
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
      /// Runs the procedure synchronously. aP2_Estatus is 0 on success and nonzero on any failure,
      /// and aP3_Mensajes carries the matching text. Outputs are reset before initialize, which
      /// must run before executePrivate because it creates every object executePrivate uses.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           string aP1_Mb_Epr_cod ,
                           out short aP2_Estatus ,
                           out string aP3_Mensajes )
      {
         this.AV21SDTSesion = aP0_SDTSesion;
         this.AV10Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV11Estatus = 0 ;
         this.AV12Mensajes = "" ;
         initialize();
         executePrivate();
         aP2_Estatus=this.AV11Estatus;
         aP3_Mensajes=this.AV12Mensajes;
      }

      /// <summary>
      /// Same as execute but hands the message back as the return value; the out message is written
      /// into the aP3_Mensajes field and discarded.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                string aP1_Mb_Epr_cod ,
                                out short aP2_Estatus )
      {
         execute(aP0_SDTSesion, aP1_Mb_Epr_cod, out aP2_Estatus, out aP3_Mensajes);
         return AV12Mensajes ;
      }

      /// <summary>
      /// Builds a second instance with its own context copied from this one, initializes it, and
      /// queues its executePrivate on the thread pool with the current culture propagated. It
      /// returns without waiting for that work.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 string aP1_Mb_Epr_cod ,
                                 out short aP2_Estatus ,
                                 out string aP3_Mensajes )
      {
         adcliente objadcliente;
         objadcliente = new adcliente();
         objadcliente.AV21SDTSesion = aP0_SDTSesion;
         objadcliente.AV10Mb_Epr_cod = aP1_Mb_Epr_cod;
         objadcliente.AV11Estatus = 0 ;
         objadcliente.AV12Mensajes = "" ;
         objadcliente.context.SetSubmitInitialConfig(context);
         objadcliente.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objadcliente);
         aP2_Estatus=this.AV11Estatus;
         aP3_Mensajes=this.AV12Mensajes;
      }

      /// <summary>
      /// Thread-pool entry point: any exception from the queued run is written to the event log
      /// under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((adcliente)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Core flow: session check, administrator check, then the status update. Every exit path
      /// calls cleanup, and each failure sets AV11Estatus to a nonzero value with a message
      /// explaining it.
      /// </summary>
      void executePrivate( )
      {
         // The CORS header allowing any origin is added only for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV8HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV11Estatus = 0 ;
         AV12Mensajes = context.GetMessage( "hola", "") ;
         AV13IsSesionOK = false ;
         /* Execute user subroutine: 'VERIFICASESIONOK' */
         S111 ();
         // S111 sets returnInSub when the session service reports a nonzero status; AV11Estatus
         // and AV12Mensajes already hold that failure, so the procedure just cleans up and leaves.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         if ( AV13IsSesionOK )
         {
            // Flag that stays 0 unless at least one of the user's profiles matches the
            // administrator pattern.
            AV24GXLvl19 = 0;
            /* Optimized group. */
            /* Using cursor P00532 */
            pr_default.execute(0, new Object[] {AV21SDTSesion.gxTpr_Usuarioid});
            // Status 101 on cursor 0 ends the loop once no rows remain. readNext refills the
            // single-element P00532 buffers with the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A92PerfilNombre = P00532_A92PerfilNombre[0];
               A15UsuarioId = P00532_A15UsuarioId[0];
               A8PerfilId = P00532_A8PerfilId[0];
               A16UsuarioPerfilId = P00532_A16UsuarioPerfilId[0];
               A92PerfilNombre = P00532_A92PerfilNombre[0];
               // The pattern is "%Administrador%" padded with '%' to 254 characters, so any
               // profile name containing "Administrador" matches. For example, "Super
               // Administrador" matches and "Admin" does not. If several profiles match,
               // AV16PerfilEntrada keeps the id of the last one read.
               if ( StringUtil.Like( A92PerfilNombre, StringUtil.PadR( context.GetMessage( "%Administrador%", ""), 254, "%"), ' ') )
               {
                  AV24GXLvl19 = 1;
                  AV16PerfilEntrada = A8PerfilId;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No matching profile: status 1 and a refusal message, with nothing written to the
            // database.
            if ( AV24GXLvl19 == 0 )
            {
               AV11Estatus = 1 ;
               AV12Mensajes = context.GetMessage( "Este usuario no es administrador.", "") ;
               this.cleanup();
               if (true) return;
            }
            /* End optimized group. */
            AV17GrupoEmpresarial.Load(AV10Mb_Epr_cod);
            AV17GrupoEmpresarial.gxTpr_Grupoempresarialestatus = false;
            AV17GrupoEmpresarial.Update();
            // Success commits every data store under the "servicios.dcliente" name. Failure rolls
            // them back and appends the business object's error messages, as JSON, after "Error:
            // ".
            if ( AV17GrupoEmpresarial.Success() )
            {
               context.CommitDataStores("servicios.dcliente", pr_default);
               AV11Estatus = 0 ;
               AV12Mensajes = context.GetMessage( "Cliente Eliminado.", "") ;
            }
            else
            {
               context.RollbackDataStores("servicios.dcliente", pr_default);
               AV11Estatus = 1 ;
               AV12Mensajes = context.GetMessage( "Error: ", "") + AV17GrupoEmpresarial.GetMessages().ToJSonString(false) ;
               this.cleanup();
               if (true) return;
            }
         }
         else
         {
            // Reached when the session was not marked OK without the early return having fired.
            AV11Estatus = 1 ;
            AV12Mensajes = context.GetMessage( "Error en la sesión.", "") ;
         }
         this.cleanup();
      }

      /// <summary>
      /// Checks the session against module 1 using this procedure's name. A zero status marks the
      /// session OK; any other status is copied into AV11Estatus and sets returnInSub for the
      /// caller to stop. The service's out message overwrites AV12Mensajes in both cases.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICASESIONOK' Routine */
         returnInSub = false;
         AV14ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV21SDTSesion,  AV14ModuloId,  AV25Pgmname, out  AV15Status, out  AV12Mensajes) ;
         if ( AV15Status == 0 )
         {
            AV13IsSesionOK = true;
         }
         else
         {
            AV13IsSesionOK = false;
            AV11Estatus = AV15Status ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Releases resources in a fixed order: cursors, then connections only when this instance
      /// owns its context, then exitApplication.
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
      /// Creates every object executePrivate needs. The four single-element P00532 arrays are
      /// handed to pr_default in the same order getResults fills buf[0] to buf[3]: name, user id,
      /// profile id, link id. The array order must stay matched with the SELECT column order.
      /// </summary>
      public override void initialize( )
      {
         AV12Mensajes = "";
         AV8HttpResponse = new GxHttpResponse( context);
         scmdbuf = "";
         P00532_A92PerfilNombre = new string[] {""} ;
         P00532_A15UsuarioId = new short[1] ;
         P00532_A8PerfilId = new short[1] ;
         P00532_A16UsuarioPerfilId = new short[1] ;
         A92PerfilNombre = "";
         AV17GrupoEmpresarial = new SdtGrupoEmpresarial(context);
         AV25Pgmname = "";
         // Each non-default data store gets a provider with no cursors; only pr_default receives a
         // buffer set.
         pr_spmodelo = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__spmodelo(), new Object[][] {});
         pr_test = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__test(), new Object[][] {});
         pr_bovedafiscal = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__bovedafiscal(), new Object[][] {});
         pr_datastore3 = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__datastore3(), new Object[][] {});
         pr_datastore2 = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__datastore2(), new Object[][] {});
         pr_azurebovedaf = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__azurebovedaf(), new Object[][] {});
         pr_datosexternos = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__datosexternos(), new Object[][] {});
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.servicios.adcliente__default(),
            new Object[][] {
                new Object[] {
               P00532_A92PerfilNombre, P00532_A15UsuarioId, P00532_A8PerfilId, P00532_A16UsuarioPerfilId
               }
            }
         );
         // The program name is passed to the session service in S111.
         AV25Pgmname = "Servicios.ADCliente";
         AV25Pgmname = "Servicios.ADCliente";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Output status returned to the caller: 0 on success, 1 or the session service's status on
      /// failure.
      /// </summary>
      private short AV11Estatus ;
      /// <summary>
      /// Set to 1 by the profile loop when an administrator profile is found.
      /// </summary>
      private short AV24GXLvl19 ;
      private short A15UsuarioId ;
      private short A8PerfilId ;
      private short A16UsuarioPerfilId ;
      /// <summary>
      /// Id of the matching administrator profile, set inside the profile loop.
      /// </summary>
      private short AV16PerfilEntrada ;
      private short AV14ModuloId ;
      private short AV15Status ;
      private string AV10Mb_Epr_cod ;
      private string scmdbuf ;
      private string AV25Pgmname ;
      private bool AV13IsSesionOK ;
      /// <summary>
      /// Set by S111 to tell executePrivate to stop after a failed session check.
      /// </summary>
      private bool returnInSub ;
      private string AV12Mensajes ;
      private string A92PerfilNombre ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor P00532; index 0 holds the current row after each fetch.
      /// </summary>
      private string[] P00532_A92PerfilNombre ;
      private short[] P00532_A15UsuarioId ;
      private short[] P00532_A8PerfilId ;
      private short[] P00532_A16UsuarioPerfilId ;
      /// <summary>
      /// Out targets that let executeUdp call execute without exposing the message parameter.
      /// </summary>
      private short aP2_Estatus ;
      private string aP3_Mensajes ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_spmodelo ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_test ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_bovedafiscal ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore3 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore2 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_azurebovedaf ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datosexternos ;
      private GxHttpResponse AV8HttpResponse ;
      private SdtGrupoEmpresarial AV17GrupoEmpresarial ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV21SDTSesion ;
   }

   /// <summary>
   /// Data-store helper with no cursors for SPMODELO: getCursors returns an empty array and the
   /// result and parameter hooks do nothing.
   /// </summary>
   public class adcliente__spmodelo : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

      public string getDataStoreName( )
      {
         return "SPMODELO";
      }

   }

   /// <summary>
   /// Helper with no cursors for the TEST data store, with the same empty hooks.
   /// </summary>
   public class adcliente__test : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

      public string getDataStoreName( )
      {
         return "TEST";
      }

   }

   /// <summary>
   /// Helper with no cursors for the BOVEDAFISCAL data store.
   /// </summary>
   public class adcliente__bovedafiscal : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

      public string getDataStoreName( )
      {
         return "BOVEDAFISCAL";
      }

   }

   /// <summary>
   /// Helper with no cursors for the DATASTORE3 data store.
   /// </summary>
   public class adcliente__datastore3 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

      public string getDataStoreName( )
      {
         return "DATASTORE3";
      }

   }

   /// <summary>
   /// Helper with no cursors for the DATASTORE2 data store.
   /// </summary>
   public class adcliente__datastore2 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

      public string getDataStoreName( )
      {
         return "DATASTORE2";
      }

   }

   /// <summary>
   /// Helper with no cursors for the AZUREBOVEDAF data store.
   /// </summary>
   public class adcliente__azurebovedaf : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

      public string getDataStoreName( )
      {
         return "AZUREBOVEDAF";
      }

   }

   /// <summary>
   /// Helper with no cursors for the DATOSEXTERNOS data store.
   /// </summary>
   public class adcliente__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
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

      public string getDataStoreName( )
      {
         return "DATOSEXTERNOS";
      }

   }

   /// <summary>
   /// Helper for the default data store, which defines the one query this procedure runs, at cursor
   /// index 0.
   /// </summary>
   public class adcliente__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      /// <summary>
      /// Wraps def[0] in a forward-only ForEachCursor, which is why cursorDefinitions must run
      /// first.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         // Definitions are built lazily on first use and then reused from the static field.
         if ( def == null )
         {
            Object[] prmP00532;
            // A single Int16 parameter of length 4 takes the session's Usuarioid, matching the
            // value passed in executePrivate.
            prmP00532 = new Object[] {
            new GeneXus.Data.NTier.ParDef("@AV21SDTS_1Usuarioid",GeneXus.Data.GXType.Int16,4,0)
            };
            // Selects profile name, user id, profile id and link id for one user, ordered by user
            // id. Because every row shares that user id, the order among profiles is not set by
            // this query.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00532", "SELECT T2.[PerfilNombre], T1.[UsuarioId], T1.[PerfilId], T1.[UsuarioPerfilId] FROM ([UsuarioPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[PerfilId]) WHERE T1.[UsuarioId] = @AV21SDTS_1Usuarioid ORDER BY T1.[UsuarioId] ",false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00532,100, GeneXus.Data.GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize. Column indexes are
      /// 1-based, so column 1 (PerfilNombre, read as varchar) goes to buf[0] and columns 2 to 4 go
      /// to buf[1] to buf[3] as shorts. Any cursor number other than 0 leaves the buffers
      /// untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
         }
      }

   }

}
