/*
 * Validates a caller's session and then writes a batch of vacation balances to the
 * WizardCompletarDatos table of the Default data store. After the security session service accepts
 * the session, each item is looked up by employee number and business group. Every matching row
 * gets the item's balance; if there is no match, a new row is inserted. Work is committed after
 * each item, and the first failing item stops the batch with status 1. The helper classes at the
 * bottom supply the SQL for each data store, and only the Default store has any statements.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Instance fields carry the inputs, the outputs and the current row between execute, S111, S121
   /// and cleanup. Because of that, each run needs its own initialize call, and concurrent runs
   /// need separate instances.
   /// </summary>
   public class aiwizardcompletardatos : GXProcedure
   {
      /// <summary>
      /// Resets the message and the working fields, then builds one data store provider per store.
      /// It must run before ExecuteImpl, because S121 relies on pr_default and its row buffers. It
      /// does not touch the three input fields.
      /// </summary>
      public override void initialize( )
      {
         AV10Mensajes = "";
         AV8HttpResponse = new GxHttpResponse( context);
         AV35Pgmname = "";
         AV14SDTWizardCompletarDatosItem = new SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem(context);
         scmdbuf = "";
         // These single-element arrays are row buffers. The Default provider writes each fetched
         // column into element 0, and S121 copies them into the A-prefixed fields.
         P001T2_A1NumEmpleado = new int[1] ;
         P001T2_A166GrupoEmpresarial = new string[] {""} ;
         P001T2_A167SaldoVacaciones = new int[1] ;
         P001T2_A165WizardCompletarDatosId = new long[1] ;
         A166GrupoEmpresarial = "";
         P001T4_A165WizardCompletarDatosId = new long[1] ;
         Gx_emsg = "";
         // The providers for the other stores get no buffer sets, which matches their helpers,
         // since those define no cursors.
         pr_spmodelo = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__azurebovedaf(),
            new Object[][] {
            }
         );
         pr_datosexternos = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__datosexternos(),
            new Object[][] {
            }
         );
         // The three buffer groups line up by position with cursors 0, 1 and 2 of
         // aiwizardcompletardatos__default. The select fills four buffers, the update returns
         // nothing, and the insert returns the new identity value.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new aiwizardcompletardatos__default(),
            new Object[][] {
                new Object[] {
               P001T2_A1NumEmpleado, P001T2_A166GrupoEmpresarial, P001T2_A167SaldoVacaciones, P001T2_A165WizardCompletarDatosId
               }
               , new Object[] {
               }
               , new Object[] {
               P001T4_A165WizardCompletarDatosId
               }
            }
         );
         AV35Pgmname = "Servicios.AIWizardCompletarDatos";
         /* GeneXus formulas. */
         AV35Pgmname = "Servicios.AIWizardCompletarDatos";
         // Clears the context error flag so that a leftover value cannot trip the Gx_err check
         // that follows each item's commit in S121.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Standalone entry. It creates its own context and loads the data stores, and it marks the
      /// instance as main so that cleanup closes the connections it opened.
      /// </summary>
      public aiwizardcompletardatos( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
      /// Runs inside the caller's context and shares its connections. IsMain is false, so cleanup
      /// commits but leaves the connections open for the caller.
      /// </summary>
      public aiwizardcompletardatos( IGxContext context )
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
      /// Synchronous entry. It stores the inputs in fields, runs initialize, runs the session check
      /// and the update, and then copies the status and the message back to the caller.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> aP2_SDTWizardCompletarDatos ,
                           out short aP3_Estatus ,
                           out string aP4_Mensajes )
      {
         this.AV12SDTSesion = aP0_SDTSesion;
         this.AV18WizardId = aP1_WizardId;
         this.AV13SDTWizardCompletarDatos = aP2_SDTWizardCompletarDatos;
         this.AV32Estatus = 0 ;
         this.AV10Mensajes = "" ;
         // The inputs must be assigned before this call, and the outputs are set again inside
         // ExecuteImpl. Since initialize leaves the three inputs alone, they survive it.
         initialize();
         ExecuteImpl();
         aP3_Estatus=this.AV32Estatus;
         aP4_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Same as execute, except that the message comes back as the return value; the status is
      /// still returned through the out parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> aP2_SDTWizardCompletarDatos ,
                                out short aP3_Estatus )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_SDTWizardCompletarDatos, out aP3_Estatus, out aP4_Mensajes);
         return AV10Mensajes ;
      }

      /// <summary>
      /// Asynchronous variant. It builds a fresh instance with its own context, copies the inputs
      /// into it, initializes it and queues its ExecuteImpl on the thread pool without waiting.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> aP2_SDTWizardCompletarDatos ,
                                 out short aP3_Estatus ,
                                 out string aP4_Mensajes )
      {
         aiwizardcompletardatos objaiwizardcompletardatos;
         objaiwizardcompletardatos = new aiwizardcompletardatos();
         objaiwizardcompletardatos.AV12SDTSesion = aP0_SDTSesion;
         objaiwizardcompletardatos.AV18WizardId = aP1_WizardId;
         objaiwizardcompletardatos.AV13SDTWizardCompletarDatos = aP2_SDTWizardCompletarDatos;
         objaiwizardcompletardatos.AV32Estatus = 0 ;
         objaiwizardcompletardatos.AV10Mensajes = "" ;
         // Gives the new context the submitting context's configuration before initialize builds
         // providers on it.
         objaiwizardcompletardatos.context.SetSubmitInitialConfig(context);
         objaiwizardcompletardatos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( doOnExecuteLogErrors)), objaiwizardcompletardatos);
         // These outputs are read from this instance's fields, not from the queued instance, which
         // may still be running when this method returns.
         aP3_Estatus=this.AV32Estatus;
         aP4_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Body of the pool thread. It runs ExecuteImpl on the queued instance, writes any exception
      /// to the event log under the "Design" source and then rethrows it.
      /// </summary>
      private void doOnExecuteLogErrors( object objaiwizardcompletardatos )
      {
         try
         {
            ((aiwizardcompletardatos)objaiwizardcompletardatos).ExecuteImpl();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Runs the session check, then runs the update only if the session is valid. Every exit path
      /// goes through cleanup, so pending work is committed, and a standalone instance closes its
      /// connections.
      /// </summary>
      protected void ExecuteImpl( )
      {
         // Adds a wildcard Access-Control-Allow-Origin header only when the request is not an Ajax
         // request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV8HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV32Estatus = 0 ;
         AV10Mensajes = "" ;
         // Outputs start empty on each run. If the session check fails, its status and message
         // become the result returned to the caller.
         AV9IsSesionOK = false ;
         /* Execute user subroutine: 'ISSESIONOK' */
         S111 ();
         // When S111 rejects the session it sets returnInSub, so the run ends here and the update
         // never starts.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( AV9IsSesionOK )
         {
            /* Execute user subroutine: 'UPDATE' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Calls the security session service for module 1, passing this program's name. That service
      /// fills AV32Estatus and AV10Mensajes. A status of 0 counts as a valid session; any other
      /// status sets returnInSub, and the service's own status and message are returned unchanged.
      /// </summary>
      protected void S111( )
      {
         /* 'ISSESIONOK' Routine */
         returnInSub = false;
         AV11ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV12SDTSesion,  AV11ModuloId,  AV35Pgmname, out  AV32Estatus, out  AV10Mensajes) ;
         if ( (AV32Estatus==0) )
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
      /// Upserts each item in turn and commits after each one, so items already handled stay saved
      /// if a later one fails. The message reflects the last item handled. For example, if item
      /// (101, "A", 15) finds a row and item (202, "B", 10) does not, the run ends with the "Se
      /// cargaron" message. An empty collection leaves the session check's status and message as
      /// the result.
      /// </summary>
      protected void S121( )
      {
         /* 'UPDATE' Routine */
         returnInSub = false;
         // Items are read with a 1-based index that runs from 1 to Count inclusive.
         AV36GXV1 = 1;
         while ( AV36GXV1 <= AV13SDTWizardCompletarDatos.Count )
         {
            AV14SDTWizardCompletarDatosItem = ((SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem)AV13SDTWizardCompletarDatos.Item(AV36GXV1));
            // Becomes 1 as soon as the select returns a row. If it is still 0 after the loop, the
            // insert branch runs.
            AV37GXLvl40 = 0;
            /* Using cursor P001T2 */
            pr_default.execute(0, new Object[] {AV14SDTWizardCompletarDatosItem.gxTpr_Numempleado, AV14SDTWizardCompletarDatosItem.gxTpr_Grupoempresarial});
            // Cursor 0 selects the rows that match the item's employee number and group, under
            // UPDLOCK and ordered by id. The loop runs until readNext leaves the cursor at status
            // 101. Each row is updated in turn, so several rows for the same employee and group
            // all receive the same balance.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1NumEmpleado = P001T2_A1NumEmpleado[0];
               A166GrupoEmpresarial = P001T2_A166GrupoEmpresarial[0];
               A167SaldoVacaciones = P001T2_A167SaldoVacaciones[0];
               A165WizardCompletarDatosId = P001T2_A165WizardCompletarDatosId[0];
               AV37GXLvl40 = 1;
               // The item's balance replaces the fetched value, and cursor 1 then writes it back
               // keyed on that row's id.
               A167SaldoVacaciones = AV14SDTWizardCompletarDatosItem.gxTpr_Saldovacaciones;
               AV32Estatus = 0;
               AV10Mensajes = context.GetMessage( "Se actualizaron los registros correctamente.", "");
               context.Gx_err = 0;
               /* Using cursor P001T3 */
               pr_default.execute(1, new Object[] {A167SaldoVacaciones, A165WizardCompletarDatosId});
               pr_default.close(1);
               // Marks the table as changed in the Default store's smart cache, so that cached
               // reads of WizardCompletarDatos see the new balance.
               dsDefault.SmartCacheProvider.SetUpdated("WizardCompletarDatos");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // No row matched, so a new row is built from the item's employee number, group and
            // balance.
            if ( AV37GXLvl40 == 0 )
            {
               A166GrupoEmpresarial = AV14SDTWizardCompletarDatosItem.gxTpr_Grupoempresarial;
               A1NumEmpleado = AV14SDTWizardCompletarDatosItem.gxTpr_Numempleado;
               A167SaldoVacaciones = AV14SDTWizardCompletarDatosItem.gxTpr_Saldovacaciones;
               AV32Estatus = 0;
               AV10Mensajes = context.GetMessage( "Se cargaron los registros correctamente.", "");
               context.Gx_err = 0;
               /* Using cursor P001T4 */
               pr_default.execute(2, new Object[] {A166GrupoEmpresarial, A1NumEmpleado, A167SaldoVacaciones});
               // Cursor 2 ends with SELECT SCOPE_IDENTITY(), so this field receives the key the
               // database generated for the inserted row.
               A165WizardCompletarDatosId = P001T4_A165WizardCompletarDatosId[0];
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("WizardCompletarDatos");
               // A status of 1 from the insert cursor is treated as an error. Gx_err becomes 1,
               // and the check after the commit turns that into status 1 with the insert-failure
               // message.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Committing once per item releases the update locks taken by the select and makes
            // this item's write permanent, including when the check below then stops the batch.
            context.CommitDataStores("servicios.iwizardcompletardatos",pr_default);
            // A Gx_err above 0 stops the loop at this item, and the remaining items are left
            // untouched. ExecuteImpl then runs cleanup, which commits again.
            if ( context.Gx_err > 0 )
            {
               AV32Estatus = 1;
               AV10Mensajes = context.GetMessage( "Ocurrió un problema al insertar el registro.", "");
               returnInSub = true;
               if (true) return;
            }
            // Advances to the next item. This point is reached only when the current item
            // committed without error.
            AV36GXV1 = (int)(AV36GXV1+1);
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Commits any pending work on the Default store and closes connections only when this
      /// instance owns its context. It then calls exitApplication. ExecuteImpl calls this on every
      /// path.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.iwizardcompletardatos",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Status returned to the caller: 0 on success and 1 when an item's write fails. Any other
      /// value comes straight from the session service.
      /// </summary>
      private short AV32Estatus ;
      private short AV11ModuloId ;
      private short AV37GXLvl40 ;
      private int AV36GXV1 ;
      private int A1NumEmpleado ;
      private int A167SaldoVacaciones ;
      private int GX_INS32 ;
      private long AV18WizardId ;
      private long A165WizardCompletarDatosId ;
      private String AV35Pgmname ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private bool AV9IsSesionOK ;
      /// <summary>
      /// Set by S111 and S121 to tell ExecuteImpl to stop early.
      /// </summary>
      private bool returnInSub ;
      private String AV10Mensajes ;
      private String A166GrupoEmpresarial ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private int[] P001T2_A1NumEmpleado ;
      private String[] P001T2_A166GrupoEmpresarial ;
      private int[] P001T2_A167SaldoVacaciones ;
      private long[] P001T2_A165WizardCompletarDatosId ;
      private long[] P001T4_A165WizardCompletarDatosId ;
      private short aP3_Estatus ;
      private String aP4_Mensajes ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_spmodelo ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_test ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_bovedafiscal ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore3 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore2 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_azurebovedaf ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datosexternos ;
      private GxHttpResponse AV8HttpResponse ;
      private GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> AV13SDTWizardCompletarDatos ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV12SDTSesion ;
      private SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem AV14SDTWizardCompletarDatosItem ;
   }

   /// <summary>
   /// Helper for the SPModelo store. It defines no cursors, so its provider never runs a statement;
   /// it only reports the store's name.
   /// </summary>
   public class aiwizardcompletardatos__spmodelo : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      /// <summary>
      /// The definitions array is static, so it is built once, on the first call to
      /// cursorDefinitions, and shared by every instance of this helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "SPMODELO";
      }

   }

   /// <summary>
   /// Helper for the TEST store, with no cursors. Its getResults and setParameters switches have no
   /// cases, so every call falls through.
   /// </summary>
   public class aiwizardcompletardatos__test : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "TEST";
      }

   }

   /// <summary>
   /// Helper for the BovedaFiscal store, with no cursors. It only supplies the store name used by
   /// the provider.
   /// </summary>
   public class aiwizardcompletardatos__bovedafiscal : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "BOVEDAFISCAL";
      }

   }

   /// <summary>
   /// Helper for DataStore3, with no cursors, built the same way as the other empty helpers.
   /// </summary>
   public class aiwizardcompletardatos__datastore3 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "DATASTORE3";
      }

   }

   /// <summary>
   /// Helper for DataStore2, with no cursors. Its static definitions array is empty once built.
   /// </summary>
   public class aiwizardcompletardatos__datastore2 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "DATASTORE2";
      }

   }

   /// <summary>
   /// Helper for the AzureBovedaF store, with no cursors; it only reports the store's name.
   /// </summary>
   public class aiwizardcompletardatos__azurebovedaf : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "AZUREBOVEDAF";
      }

   }

   /// <summary>
   /// Helper for the DatosExternos store, with no cursors; it only reports the store's name.
   /// </summary>
   public class aiwizardcompletardatos__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      public string getDataStoreName( )
      {
         return "DATOSEXTERNOS";
      }

   }

   /// <summary>
   /// Defines the three statements that S121 runs on the Default store. Their positions in
   /// getCursors are the indexes passed to pr_default.execute: 0 is the select, 1 the update and 2
   /// the insert.
   /// </summary>
   public class aiwizardcompletardatos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Built once on first use and shared by every instance of this helper, in the same way as
      /// the empty helpers.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter list follows the order of the values S121 passes for that cursor. The
            // select takes employee number, then group; the update takes balance, then id; and the
            // insert takes group, employee number, then balance.
            Object[] prmP001T2;
            prmP001T2 = new Object[] {
            new GeneXus.Data.NTier.ParDef("AV14SDTWizardCompletarDatosItem__Numempleado",GXType.Int32,9,0) ,
            new GeneXus.Data.NTier.ParDef("AV14SDTWizardCompletarDatosItem__Grupoempresarial",GXType.VarChar,40,0)
            };
            Object[] prmP001T3;
            prmP001T3 = new Object[] {
            new GeneXus.Data.NTier.ParDef("SaldoVacaciones",GXType.Int32,9,0) ,
            new GeneXus.Data.NTier.ParDef("WizardCompletarDatosId",GXType.Int64,10,0)
            };
            Object[] prmP001T4;
            prmP001T4 = new Object[] {
            new GeneXus.Data.NTier.ParDef("GrupoEmpresarial",GXType.VarChar,40,0) ,
            new GeneXus.Data.NTier.ParDef("NumEmpleado",GXType.Int32,9,0) ,
            new GeneXus.Data.NTier.ParDef("SaldoVacaciones",GXType.Int32,9,0)
            };
            // The select takes update locks so that the rows it reads stay reserved until the
            // per-item commit. The insert appends SELECT SCOPE_IDENTITY() so that the same command
            // also returns the new row's key.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P001T2", "SELECT [NumEmpleado], [GrupoEmpresarial], [SaldoVacaciones], [WizardCompletarDatosId] FROM [WizardCompletarDatos] WITH (UPDLOCK) WHERE ([NumEmpleado] = @AV14SDTWizardCompletarDatosItem__Numempleado) AND ([GrupoEmpresarial] = @AV14SDTWizardCompletarDatosItem__Grupoempresarial) ORDER BY [WizardCompletarDatosId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001T2,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001T3", "UPDATE [WizardCompletarDatos] SET [SaldoVacaciones]=@SaldoVacaciones  WHERE [WizardCompletarDatosId] = @WizardCompletarDatosId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001T3)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001T4", "INSERT INTO [WizardCompletarDatos]([GrupoEmpresarial], [NumEmpleado], [SaldoVacaciones]) VALUES(@GrupoEmpresarial, @NumEmpleado, @SaldoVacaciones); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001T4)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize. For cursor 0 the column
      /// order follows the SELECT list, and cursor 2 yields only the identity value. Cursor 1 is an
      /// update that returns no rows, so it has no case.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
