/*
 * Updates a business group's contact details from a request and copies them into the EMPRESA table
 * of the DatosExternos store, after checking the caller's session and a registration code. execute
 * copies the inputs into fields and initialize builds the cursor buffers and data store providers.
 * executePrivate then does the work: it reads the group name, validates the session through S111,
 * checks the code, updates the group, and then finds, inserts or updates the matching EMPRESA row.
 * The aicliente__* helper classes supply the SQL for each data store by cursor index, and their
 * getResults methods fill the one-element P004* arrays held by aicliente. The outcome travels back
 * through the AV14Estatus and AV15Mensaje fields, which execute copies into its out parameters.
 */
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.servicios
{
   /// <summary>
   /// Each instance holds the state of a single run, from execute through cleanup: the inputs, the
   /// row values read along the way and the outcome all live in its fields.
   /// </summary>
   public class aicliente : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so this instance owns the connections.
      /// IsMain set to true makes cleanup close them.
      /// </summary>
      public aicliente( )
      {
         context = new GxContext(  );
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
      /// Uses the caller's context and its data stores. IsMain is false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public aicliente( IGxContext context )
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
      /// Runs at the end of every path through executePrivate, including the invalid-session exit.
      /// It commits the data stores under the name servicios.icliente before closing cursors, and
      /// only an instance built by the parameterless constructor closes the connections.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.icliente",pr_default);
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
      /// Synchronous entry point. It resets the outcome to status 0 and an empty message, then
      /// calls initialize, which must run before executePrivate uses any cursor. Afterwards it
      /// copies the final status and message into the out parameters. Status 1 marks a rejected
      /// session, a rejected code or a failed group update; 0 remains only when all three succeed.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           SdtRequestGrupoEmpresarial aP1_RequestGrupoEmpresarial ,
                           out short aP2_Estatus ,
                           out string aP3_Mensaje )
      {
         this.AV21SDTSesion = aP0_SDTSesion;
         this.AV13RequestGrupoEmpresarial = aP1_RequestGrupoEmpresarial;
         this.AV14Estatus = 0 ;
         this.AV15Mensaje = "" ;
         initialize();
         executePrivate();
         aP2_Estatus=this.AV14Estatus;
         aP3_Mensaje=this.AV15Mensaje;
      }

      /// <summary>
      /// Returns the message as its value and the status through its out parameter. The message out
      /// value goes to the aP3_Mensaje field, and the return value is read from AV15Mensaje after
      /// execute completes.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                SdtRequestGrupoEmpresarial aP1_RequestGrupoEmpresarial ,
                                out short aP2_Estatus )
      {
         execute(aP0_SDTSesion, aP1_RequestGrupoEmpresarial, out aP2_Estatus, out aP3_Mensaje);
         return AV15Mensaje ;
      }

      /// <summary>
      /// Queues the work on a thread pool thread and returns without waiting for it. The work runs
      /// on a new instance whose context takes its submit settings from this one.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 SdtRequestGrupoEmpresarial aP1_RequestGrupoEmpresarial ,
                                 out short aP2_Estatus ,
                                 out string aP3_Mensaje )
      {
         aicliente objaicliente;
         objaicliente = new aicliente();
         objaicliente.AV21SDTSesion = aP0_SDTSesion;
         objaicliente.AV13RequestGrupoEmpresarial = aP1_RequestGrupoEmpresarial;
         objaicliente.AV14Estatus = 0 ;
         objaicliente.AV15Mensaje = "" ;
         objaicliente.context.SetSubmitInitialConfig(context);
         objaicliente.initialize();
         // The new instance is the state object that executePrivateCatch casts back and runs.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objaicliente);
         aP2_Estatus=this.AV14Estatus;
         aP3_Mensaje=this.AV15Mensaje;
      }

      /// <summary>
      /// Thread pool callback. It runs the queued instance and, on any exception, writes the
      /// exception to the event log under the Design source before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aicliente)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// The order of steps matters. The group name is read first because a new EMPRESA row needs
      /// it later, S111 checks the session before any write, and the code check follows. If both
      /// pass, the group is updated through its business object. On success, the EMPRESA row for
      /// the request's code is found; if none exists, one is inserted with a new ID, and if the
      /// insert reports status 1 an existing row is updated instead. The stores are then committed.
      /// A failed group update rolls back instead.
      /// </summary>
      void executePrivate( )
      {
         // Adds a header allowing any origin to the HTTP response, except for Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV12HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV22Status = 0;
         AV23Mensajes = "";
         AV24IsSesionOK = false;
         /* Using cursor P004B2 */
         pr_default.execute(0, new Object[] {AV13RequestGrupoEmpresarial.gxTpr_Mb_epr_cod});
         // Reads at most one row: the SQL uses TOP 1 and the loop breaks at once. If no group has
         // the code, AV31GrupoEmpresarialNombre keeps the empty value set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3Mb_Epr_cod = P004B2_A3Mb_Epr_cod[0] ;
            A79GrupoEmpresarialNombre = P004B2_A79GrupoEmpresarialNombre[0] ;
            AV31GrupoEmpresarialNombre = A79GrupoEmpresarialNombre ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // S111 sets AV24IsSesionOK. For a rejected session it also sets returnInSub, status 1 and
         // the invalid-session message.
         S111 ();
         // An invalid session ends the call after cleanup, with AV14Estatus at 1 and the
         // "Sesion Inválida" message, as in the later error paths.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Splits the registration code into three 5-character parts at 1-based positions 1, 6 and
         // 11. For a 15-character code such as AAAAABBBBBCCCCC, the parts are AAAAA, BBBBB and
         // CCCCC.
         AV33Codigo1 = StringUtil.Substring( AV13RequestGrupoEmpresarial.gxTpr_Codigoalta, 1, 5) ;
         AV34Codigo2 = StringUtil.Substring( AV13RequestGrupoEmpresarial.gxTpr_Codigoalta, 6, 5) ;
         AV35Codigo3 = StringUtil.Substring( AV13RequestGrupoEmpresarial.gxTpr_Codigoalta, 11, 5) ;
         // The group code and the three parts go to the validator. Its result, AV36codigovalido,
         // gates the update below together with the session flag.
         new GeneXus.Programs.seguridad.evalidacodigoalta(context ).execute(  AV13RequestGrupoEmpresarial.gxTpr_Mb_epr_cod,  AV33Codigo1,  AV34Codigo2,  AV35Codigo3, out  AV36codigovalido) ;
         // Both checks must pass. The messages set inside this branch are overwritten step by
         // step, so only the last one reaches the caller.
         if ( AV24IsSesionOK && AV36codigovalido )
         {
            AV15Mensaje = context.GetMessage( "Iniciando", "");
            // Loads the group by the request's code, then overwrites only the contact name,
            // contact mail, employee count and date. The date comes from the database server
            // through pr_default, not from the local clock.
            AV28GrupoEmpresarial.Load(AV13RequestGrupoEmpresarial.gxTpr_Mb_epr_cod);
            AV28GrupoEmpresarial.gxTpr_Grupoempresarialcontacto = AV13RequestGrupoEmpresarial.gxTpr_Grupoempresarialcontacto;
            AV28GrupoEmpresarial.gxTpr_Grupoempresarialcorreocontacto = AV13RequestGrupoEmpresarial.gxTpr_Grupoempresarialcorreocontacto;
            AV28GrupoEmpresarial.gxTpr_Grupoempresarialempleados = AV13RequestGrupoEmpresarial.gxTpr_Grupoempresarialempleados;
            AV28GrupoEmpresarial.gxTpr_Grupoempresarialfecha = DateTimeUtil.ServerDate( context, pr_default);
            AV28GrupoEmpresarial.Update();
            AV15Mensaje = context.GetMessage( "Actualizado", "");
            // Tests the result of the Update call. On failure, the business object's messages are
            // returned as JSON and the data stores are rolled back.
            if ( AV28GrupoEmpresarial.Success() )
            {
               AV15Mensaje = context.GetMessage( "Registro actualizado", "");
               // AV43GXLvl47 records whether the lookup below found an EMPRESA row for this code:
               // 1 if found, 0 if not. A value of 0 selects the insert path.
               AV43GXLvl47 = 0;
               /* Using cursor P004B3 */
               pr_datosexternos.execute(0, new Object[] {AV13RequestGrupoEmpresarial.gxTpr_Mb_epr_cod});
               // Looks for the EMPRESA row whose ID_EMPRESA_B2B equals the request's code, lowest
               // ID first. Finding one only sets the flag and the message; no column of that row
               // is written here.
               while ( (pr_datosexternos.getStatus(0) != 101) )
               {
                  A358ID_EMPRESA_B2B = P004B3_A358ID_EMPRESA_B2B[0] ;
                  n358ID_EMPRESA_B2B = P004B3_n358ID_EMPRESA_B2B[0] ;
                  A652ID_EMPRESA = P004B3_A652ID_EMPRESA[0] ;
                  AV43GXLvl47 = 1;
                  AV29boveda = 1 ;
                  AV15Mensaje = context.GetMessage( "Se actualizó empresa.", "");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_datosexternos.close(0);
               // No EMPRESA row matched, so a new one is built. AV30nuevo becomes the EMPRESA row
               // count plus one, because cursor 1 repeats the same count on every row: with 4
               // rows, each iteration computes 4 + 1 = 5. If the table has no rows, the loop body
               // never runs and AV30nuevo keeps its earlier value.
               if ( AV43GXLvl47 == 0 )
               {
                  AV29boveda = 0 ;
                  pr_datosexternos.execute(1);
                  while ( (pr_datosexternos.getStatus(1) != 101) )
                  {
                     A40000GXC1 = P004B5_A40000GXC1[0] ;
                     A652ID_EMPRESA = P004B5_A652ID_EMPRESA[0] ;
                     A40000GXC1 = P004B5_A40000GXC1[0] ;
                     AV30nuevo = (short)(A40000GXC1+1) ;
                     pr_datosexternos.readNext(1);
                  }
                  pr_datosexternos.close(1);
                  // The new row gets ID AV30nuevo, the request's code, the group name read at the
                  // start, the request's contact fields and active flag 1. Setting the n* flags to
                  // false marks those nullable columns as holding values. AV32accion = 1 records
                  // that an insert was attempted.
                  A652ID_EMPRESA = AV30nuevo ;
                  A358ID_EMPRESA_B2B = AV13RequestGrupoEmpresarial.gxTpr_Mb_epr_cod ;
                  n358ID_EMPRESA_B2B = false ;
                  A260NOMBRE = AV31GrupoEmpresarialNombre ;
                  A653CONTACTO = AV13RequestGrupoEmpresarial.gxTpr_Grupoempresarialcontacto ;
                  n653CONTACTO = false ;
                  A654CORREO_CONTACTO = AV13RequestGrupoEmpresarial.gxTpr_Grupoempresarialcorreocontacto ;
                  n654CORREO_CONTACTO = false ;
                  A655EMPRESAACTIVA = 1 ;
                  AV32accion = 1 ;
                  pr_datosexternos.execute(2, new Object[] {A652ID_EMPRESA, n358ID_EMPRESA_B2B, A358ID_EMPRESA_B2B, A260NOMBRE, n653CONTACTO, A653CONTACTO, n654CORREO_CONTACTO, A654CORREO_CONTACTO, A655EMPRESAACTIVA});
                  pr_datosexternos.close(2);
                  // Flags the EMPRESA table as changed for the DatosExternos smart cache. This
                  // runs whether or not the insert succeeded.
                  dsDatosExternos.SmartCacheProvider.SetUpdated("EMPRESA") ;
                  // If the insert ends with status 1, the code sets the error state and falls back
                  // to cursor 3. That cursor locks the row with the computed ID and the request's
                  // code, and cursor 4 then rewrites only its contact and mail. AV30nuevo then
                  // holds that row's ID and AV32accion becomes 0. If no row has both that ID and
                  // that code, nothing is updated and AV32accion stays 1.
                  if ( (pr_datosexternos.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1 ;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     /* Using cursor P004B7 */
                     pr_datosexternos.execute(3, new Object[] {A652ID_EMPRESA, AV13RequestGrupoEmpresarial.gxTpr_Mb_epr_cod});
                     while ( (pr_datosexternos.getStatus(3) != 101) )
                     {
                        A652ID_EMPRESA = P004B7_A652ID_EMPRESA[0] ;
                        A358ID_EMPRESA_B2B = P004B7_A358ID_EMPRESA_B2B[0] ;
                        n358ID_EMPRESA_B2B = P004B7_n358ID_EMPRESA_B2B[0] ;
                        A653CONTACTO = P004B7_A653CONTACTO[0] ;
                        n653CONTACTO = P004B7_n653CONTACTO[0] ;
                        A654CORREO_CONTACTO = P004B7_A654CORREO_CONTACTO[0] ;
                        n654CORREO_CONTACTO = P004B7_n654CORREO_CONTACTO[0] ;
                        A653CONTACTO = AV13RequestGrupoEmpresarial.gxTpr_Grupoempresarialcontacto ;
                        n653CONTACTO = false ;
                        A654CORREO_CONTACTO = AV13RequestGrupoEmpresarial.gxTpr_Grupoempresarialcorreocontacto ;
                        n654CORREO_CONTACTO = false ;
                        AV30nuevo = (short)(A652ID_EMPRESA) ;
                        AV32accion = 0 ;
                        pr_datosexternos.execute(4, new Object[] {n653CONTACTO, A653CONTACTO, n654CORREO_CONTACTO, A654CORREO_CONTACTO, A652ID_EMPRESA});
                        pr_datosexternos.close(4);
                        dsDatosExternos.SmartCacheProvider.SetUpdated("EMPRESA") ;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_datosexternos.close(3);
                  }
                  else
                  {
                     // Any other insert status clears the error state.
                     context.Gx_err = 0 ;
                     Gx_emsg = "" ;
                  }
                  // AV32accion picks the message: 1 reports a new row, 0 an update. Both messages
                  // append AV30nuevo, formatted by StringUtil.Str with length 10 and no decimals.
                  if ( AV32accion == 1 )
                  {
                     AV15Mensaje = context.GetMessage( "Se agrego nueva empresa en boveda fiscal No. ", "") + StringUtil.Str( (decimal)(AV30nuevo), 10, 0);
                  }
                  else
                  {
                     AV15Mensaje = context.GetMessage( "Se actualizó empresa en boveda fiscal No. ", "") + StringUtil.Str( (decimal)(AV30nuevo), 10, 0);
                  }
               }
               // Commits the group update and the EMPRESA changes under the name
               // servicios.icliente. cleanup commits again afterwards.
               context.CommitDataStores( "servicios.icliente",pr_default);
            }
            else
            {
               // Undoes the failed group update before reporting. The EMPRESA table is not touched
               // on this path.
               context.RollbackDataStores( "servicios.icliente",pr_default);
               AV14Estatus = 1 ;
               AV15Mensaje = AV28GrupoEmpresarial.GetMessages().ToJSonString(false);
            }
         }
         else
         {
            // Reached only when the session passed and the code check failed, because a rejected
            // session has already returned above. The message still names both causes.
            AV14Estatus = 1 ;
            AV15Mensaje = context.GetMessage( "Error en la sesión de usuario o el código de alta", "");
         }
         cleanup();
      }

      /// <summary>
      /// Checks the session in three steps. It finds the caller's role in Usuario by user id, then
      /// that role's group code in Rol. It then sends esesionservicios a session object holding
      /// that group code, the caller's token and user id, along with module 1 and this program's
      /// name. Status 0 from it accepts the session; any other value sets status 1, the
      /// invalid-session message and returnInSub so that executePrivate stops. If the user or role
      /// is not found, AV39RolId or AV38Mb_Epr_codSesion keep their earlier values.
      /// </summary>
      protected void S111( )
      {
         /* 'ESESIONSERVICIOS' Routine */
         returnInSub = false;
         // Module id 1 is the fixed value sent to the session validator.
         AV20ModuloId = 1;
         /* Using cursor P004B9 */
         pr_default.execute(1, new Object[] {AV21SDTSesion.gxTpr_Usuarioid});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A15UsuarioId = P004B9_A15UsuarioId[0] ;
            A13RolId = P004B9_A13RolId[0] ;
            n13RolId = P004B9_n13RolId[0] ;
            AV39RolId = A13RolId ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P004B10 */
         pr_default.execute(2, new Object[] {AV39RolId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A13RolId = P004B10_A13RolId[0] ;
            n13RolId = P004B10_n13RolId[0] ;
            A3Mb_Epr_cod = P004B10_A3Mb_Epr_cod[0] ;
            AV38Mb_Epr_codSesion = A3Mb_Epr_cod ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // The group code in the session being validated comes from the caller's role, not from
         // the request.
         AV37SDTSesinValidar.gxTpr_Mb_epr_cod = AV38Mb_Epr_codSesion;
         AV37SDTSesinValidar.gxTpr_Sesiontoken = AV21SDTSesion.gxTpr_Sesiontoken;
         AV37SDTSesinValidar.gxTpr_Usuarioid = AV21SDTSesion.gxTpr_Usuarioid;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV37SDTSesinValidar,  AV20ModuloId,  AV49Pgmname, out  AV22Status, out  AV23Mensajes) ;
         if ( AV22Status == 0 )
         {
            AV24IsSesionOK = true;
            AV15Mensaje = context.GetMessage( "Sesion Válida", "");
         }
         else
         {
            AV24IsSesionOK = false;
            AV15Mensaje = context.GetMessage( "Sesion Inválida", "");
            AV14Estatus = 1 ;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Gives every buffer and text field its starting value and builds one data store provider
      /// per store. It must run before any cursor is executed, because each provider receives the
      /// buffer arrays that its helper's getResults fills by position.
      /// </summary>
      public override void initialize( )
      {
         AV15Mensaje = "";
         AV12HttpResponse = new GxHttpResponse( context);
         AV23Mensajes = "";
         scmdbuf = "";
         // Each P004* array has one element. A cursor's getResults writes the current row's column
         // into element 0, and executePrivate or S111 copies it into the matching A* field.
         P004B2_A3Mb_Epr_cod = new string[] {""} ;
         P004B2_A79GrupoEmpresarialNombre = new string[] {""} ;
         A3Mb_Epr_cod = "";
         A79GrupoEmpresarialNombre = "";
         AV31GrupoEmpresarialNombre = "";
         AV33Codigo1 = "";
         AV34Codigo2 = "";
         AV35Codigo3 = "";
         AV28GrupoEmpresarial = new GeneXus.Programs.SdtGrupoEmpresarial(context);
         P004B3_A358ID_EMPRESA_B2B = new string[] {""} ;
         P004B3_n358ID_EMPRESA_B2B = new bool[] {false} ;
         P004B3_A652ID_EMPRESA = new long[1] ;
         A358ID_EMPRESA_B2B = "";
         P004B5_A40000GXC1 = new long[1] ;
         P004B5_A652ID_EMPRESA = new long[1] ;
         A260NOMBRE = "";
         A653CONTACTO = "";
         A654CORREO_CONTACTO = "";
         Gx_emsg = "";
         P004B7_A652ID_EMPRESA = new long[1] ;
         P004B7_A358ID_EMPRESA_B2B = new string[] {""} ;
         P004B7_n358ID_EMPRESA_B2B = new bool[] {false} ;
         P004B7_A653CONTACTO = new string[] {""} ;
         P004B7_n653CONTACTO = new bool[] {false} ;
         P004B7_A654CORREO_CONTACTO = new string[] {""} ;
         P004B7_n654CORREO_CONTACTO = new bool[] {false} ;
         P004B9_A15UsuarioId = new short[1] ;
         P004B9_A13RolId = new long[1] ;
         P004B9_n13RolId = new bool[] {false} ;
         P004B10_A13RolId = new long[1] ;
         P004B10_n13RolId = new bool[] {false} ;
         P004B10_A3Mb_Epr_cod = new string[] {""} ;
         AV38Mb_Epr_codSesion = "";
         AV37SDTSesinValidar = new GeneXus.Programs.seguridad.SdtSDTSesion(context);
         AV49Pgmname = "";
         pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__spmodelo(),
            new Object[][] {
            }
         );
         pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__test(),
            new Object[][] {
            }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__bovedafiscal(),
            new Object[][] {
            }
         );
         pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__datastore3(),
            new Object[][] {
            }
         );
         pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__datastore2(),
            new Object[][] {
            }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__azurebovedaf(),
            new Object[][] {
            }
         );
         // Buffers for the five DatosExternos cursors, in index order: lookup by code, row count
         // with IDs, insert (no buffers), locked lookup, and update (no buffers).
         pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__datosexternos(),
            new Object[][] {
                new Object[] {
                P004B3_A358ID_EMPRESA_B2B, P004B3_A652ID_EMPRESA
                }
                , new Object[] {
                P004B5_A40000GXC1, P004B5_A652ID_EMPRESA
                }
                , new Object[] {
                }
                , new Object[] {
                P004B7_A652ID_EMPRESA, P004B7_A358ID_EMPRESA_B2B, P004B7_A653CONTACTO, P004B7_n653CONTACTO, P004B7_A654CORREO_CONTACTO, P004B7_n654CORREO_CONTACTO
                }
                , new Object[] {
                }
            }
         );
         // Buffers for the three default-store cursors: group name by code, the user's role, and
         // the role's group code.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.aicliente__default(),
            new Object[][] {
                new Object[] {
                P004B2_A3Mb_Epr_cod, P004B2_A79GrupoEmpresarialNombre
                }
                , new Object[] {
                P004B9_A15UsuarioId, P004B9_A13RolId, P004B9_n13RolId
                }
                , new Object[] {
                P004B10_A13RolId, P004B10_A3Mb_Epr_cod
                }
               }
         );
         // Program name passed to the session validator in S111.
         AV49Pgmname = "Servicios.AICliente";
         /* GeneXus formulas. */
         AV49Pgmname = "Servicios.AICliente";
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Outcome status: 0 on success, 1 on a rejected session, a rejected code or a failed group
      /// update.
      /// </summary>
      private short AV14Estatus ;
      private short AV22Status ;
      /// <summary>
      /// 1 when the EMPRESA lookup by code found a row, 0 otherwise.
      /// </summary>
      private short AV43GXLvl47 ;
      private short AV29boveda ;
      /// <summary>
      /// ID of the EMPRESA row named in the final message: either the computed new ID or the
      /// existing row's ID after a fallback update.
      /// </summary>
      private short AV30nuevo ;
      private short A655EMPRESAACTIVA ;
      /// <summary>
      /// 1 when the final message reports an insert, 0 when it reports an update.
      /// </summary>
      private short AV32accion ;
      private short AV20ModuloId ;
      private short A15UsuarioId ;
      private int GX_INS53 ;
      private long A652ID_EMPRESA ;
      private long A40000GXC1 ;
      private long A13RolId ;
      private long AV39RolId ;
      private decimal AV46Acccion ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV33Codigo1 ;
      private string AV34Codigo2 ;
      private string AV35Codigo3 ;
      private string Gx_emsg ;
      private string AV38Mb_Epr_codSesion ;
      private string AV49Pgmname ;
      private bool AV24IsSesionOK ;
      /// <summary>
      /// Set by S111 to tell executePrivate to stop after a rejected session.
      /// </summary>
      private bool returnInSub ;
      private bool AV36codigovalido ;
      private bool n358ID_EMPRESA_B2B ;
      private bool n653CONTACTO ;
      private bool n654CORREO_CONTACTO ;
      private bool n13RolId ;
      /// <summary>
      /// Outcome message returned to the caller. It is overwritten at each step, so only the last
      /// assignment is returned.
      /// </summary>
      private string AV15Mensaje ;
      private string AV23Mensajes ;
      private string A79GrupoEmpresarialNombre ;
      private string AV31GrupoEmpresarialNombre ;
      private string A358ID_EMPRESA_B2B ;
      private string A260NOMBRE ;
      private string A653CONTACTO ;
      private string A654CORREO_CONTACTO ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the default store; its cursors 0 to 2 are defined in aicliente__default.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P004B2_A3Mb_Epr_cod ;
      private string[] P004B2_A79GrupoEmpresarialNombre ;
      /// <summary>
      /// Provider for DatosExternos; its cursors 0 to 4 are defined in aicliente__datosexternos.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_datosexternos ;
      private string[] P004B3_A358ID_EMPRESA_B2B ;
      private bool[] P004B3_n358ID_EMPRESA_B2B ;
      private long[] P004B3_A652ID_EMPRESA ;
      private long[] P004B5_A40000GXC1 ;
      private long[] P004B5_A652ID_EMPRESA ;
      private long[] P004B7_A652ID_EMPRESA ;
      private string[] P004B7_A358ID_EMPRESA_B2B ;
      private bool[] P004B7_n358ID_EMPRESA_B2B ;
      private string[] P004B7_A653CONTACTO ;
      private bool[] P004B7_n653CONTACTO ;
      private string[] P004B7_A654CORREO_CONTACTO ;
      private bool[] P004B7_n654CORREO_CONTACTO ;
      private short[] P004B9_A15UsuarioId ;
      private long[] P004B9_A13RolId ;
      private bool[] P004B9_n13RolId ;
      private long[] P004B10_A13RolId ;
      private bool[] P004B10_n13RolId ;
      private string[] P004B10_A3Mb_Epr_cod ;
      private short aP2_Estatus ;
      private string aP3_Mensaje ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_spmodelo ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_test ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_bovedafiscal ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore3 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_datastore2 ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_azurebovedaf ;
      private GxHttpResponse AV12HttpResponse ;
      private SdtRequestGrupoEmpresarial AV13RequestGrupoEmpresarial ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV21SDTSesion ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV37SDTSesinValidar ;
      private GeneXus.Programs.SdtGrupoEmpresarial AV28GrupoEmpresarial ;
   }

   /// <summary>
   /// Helper for the SPMODELO store. It defines no cursors, so its provider has nothing to execute.
   /// </summary>
   public class aicliente__spmodelo : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
      };
      }

      /// <summary>
      /// Static, so the definitions are built once per process and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
       }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
       }
      }

      public String getDataStoreName( )
      {
         return "SPMODELO";
      }

   }

   /// <summary>
   /// Helper for the TEST store; like the SPMODELO helper, it defines no cursors.
   /// </summary>
   public class aicliente__test : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
       }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
       }
      }

      public String getDataStoreName( )
      {
         return "TEST";
      }

   }

   /// <summary>
   /// Helper for the BOVEDAFISCAL store; it also defines no cursors.
   /// </summary>
   public class aicliente__bovedafiscal : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
       }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
       }
      }

      public String getDataStoreName( )
      {
         return "BOVEDAFISCAL";
      }

   }

   /// <summary>
   /// SQL for the EMPRESA table of DATOSEXTERNOS. The order of the array from getCursors gives the
   /// indexes aicliente executes: 0 finds a row by code, 1 counts rows, 2 inserts, 3 locks a row by
   /// ID and code, and 4 updates contact fields.
   /// </summary>
   public class aicliente__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004B3;
            // The code parameter is a fixed-width 3-character string, matching the 3-character
            // code read from the default store.
            prmP004B3 = new Object[] {
            new ParDef("@AV13Requ_1Mb_epr_cod",GXType.NChar,3,0)
            };
            Object[] prmP004B5;
            prmP004B5 = new Object[] {
            };
            Object[] prmP004B6;
            prmP004B6 = new Object[] {
            new ParDef("@ID_EMPRESA",GXType.Decimal,18,0) ,
            new ParDef("@ID_EMPRESA_B2B",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@NOMBRE",GXType.NVarChar,200,0) ,
            new ParDef("@CONTACTO",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CORREO_CONTACTO",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@EMPRESAACTIVA",GXType.Int16,1,0)
            };
            Object[] prmP004B7;
            prmP004B7 = new Object[] {
            new ParDef("@ID_EMPRESA",GXType.Decimal,18,0) ,
            new ParDef("@AV13Requ_1Mb_epr_cod",GXType.NChar,3,0)
            };
            Object[] prmP004B8;
            prmP004B8 = new Object[] {
            new ParDef("@CONTACTO",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CORREO_CONTACTO",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@ID_EMPRESA",GXType.Decimal,18,0)
            };
            // Cursor 1 cross-joins a one-row count subquery with every EMPRESA row, so each
            // returned row carries the same total; with 3 rows it returns three rows, each with
            // GXC1 = 3. Cursor 3 is declared for update, and its UPDLOCK hint holds the selected
            // row until the transaction ends.
            def= new CursorDef[] {
                new CursorDef("P004B3", "SELECT TOP 1 [ID_EMPRESA_B2B], [ID_EMPRESA] FROM dbo.[EMPRESA] WHERE [ID_EMPRESA_B2B] = @AV13Requ_1Mb_epr_cod ORDER BY [ID_EMPRESA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004B5", "SELECT COALESCE( T1.[GXC1], 0) AS GXC1, T2.[ID_EMPRESA] FROM (SELECT COUNT(*) AS GXC1 FROM dbo.[EMPRESA] ) T1, dbo.[EMPRESA] T2 ORDER BY T2.[ID_EMPRESA] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004B6", "INSERT INTO dbo.[EMPRESA]([ID_EMPRESA], [ID_EMPRESA_B2B], [NOMBRE], [CONTACTO], [CORREO_CONTACTO], [EMPRESAACTIVA]) VALUES(@ID_EMPRESA, @ID_EMPRESA_B2B, @NOMBRE, @CONTACTO, @CORREO_CONTACTO, @EMPRESAACTIVA)", GxErrorMask.GX_NOMASK,prmP004B6)
               ,new CursorDef("P004B7", "SELECT TOP 1 [ID_EMPRESA], [ID_EMPRESA_B2B], [CONTACTO], [CORREO_CONTACTO] FROM dbo.[EMPRESA] WITH (UPDLOCK) WHERE [ID_EMPRESA] = @ID_EMPRESA and [ID_EMPRESA_B2B] = @AV13Requ_1Mb_epr_cod ORDER BY [ID_EMPRESA] ",true, GxErrorMask.GX_NOMASK, false, this,prmP004B7,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P004B8", "UPDATE dbo.[EMPRESA] SET [CONTACTO]=@CONTACTO, [CORREO_CONTACTO]=@CORREO_CONTACTO  WHERE [ID_EMPRESA] = @ID_EMPRESA", GxErrorMask.GX_NOMASK,prmP004B8)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers that aicliente.initialize supplied for that
      /// cursor, by position. Cursors 2 and 4 return no rows and so have no case. For cursor 3,
      /// wasNull fills the null flags for CONTACTO and CORREO_CONTACTO.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

      public String getDataStoreName( )
      {
         return "DATOSEXTERNOS";
      }

   }

   /// <summary>
   /// SQL for the default store: the group name by code, a user's role, and a role's group code.
   /// Each query uses TOP 1 with an ORDER BY on its key, and the callers break after the first row.
   /// </summary>
   public class aicliente__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004B2;
            prmP004B2 = new Object[] {
            new ParDef("@AV13Requ_1Mb_epr_cod",GXType.NChar,3,0)
            };
            Object[] prmP004B9;
            prmP004B9 = new Object[] {
            new ParDef("@AV21SDTS_1Usuarioid",GXType.Int16,4,0)
            };
            Object[] prmP004B10;
            prmP004B10 = new Object[] {
            new ParDef("@AV39RolId",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P004B2", "SELECT TOP 1 [Mb_Epr_cod], [GrupoEmpresarialNombre] FROM [GrupoEmpresarial] WHERE [Mb_Epr_cod] = @AV13Requ_1Mb_epr_cod ORDER BY [Mb_Epr_cod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004B9", "SELECT TOP 1 [UsuarioId], [RolId] FROM [Usuario] WHERE [UsuarioId] = @AV21SDTS_1Usuarioid ORDER BY [UsuarioId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B9,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004B10", "SELECT TOP 1 [RolId], [Mb_Epr_cod] FROM [Rol] WHERE [RolId] = @AV39RolId ORDER BY [RolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B10,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Codes are read with getString at length 3, the group name with getVarchar. Cursor 1 also
      /// records whether RolId was null.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  return;
         }
      }

   }

}
