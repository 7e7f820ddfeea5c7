/*
 * Seeds the setup rows of one wizard from external billing data, but only if a lookup on the
 * Default store finds no existing row for the wizard id. When nothing is found, it inserts a level
 * row with id 4 and type "LUG" and commits. It then reads the distinct registration and issuer
 * pairs of a group from the DatosExternos store and inserts one WizardLugar row per pair, numbered
 * from 1, and commits again. Callers enter through execute, executeUdp or executeSubmit, and each
 * path runs initialize before executePrivate. The helper classes give each data store its cursor
 * definitions, and only the DatosExternos helper declares one.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.Common;
using System.Threading;
namespace GeneXus.Programs.servicios {
   public class wizardinicializartablaslug : GXProcedure
   {
      /// <summary>
      /// Builds a private context, loads the data stores into it and sets IsMain, so cleanup closes
      /// this instance's connections when the run ends.
      /// </summary>
      public wizardinicializartablaslug( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         SetDataStoreCollection();
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public wizardinicializartablaslug( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         SetDataStoreCollection();
      }

      /// <summary>
      /// Resolves eight data stores by name from the context. Of these fields, only dsDefault is
      /// used later, to mark smart-cache tables as updated after inserts.
      /// </summary>
      private void SetDataStoreCollection ()
      {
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
      /// Copies the inputs into fields and resets the outputs. initialize must run before
      /// executePrivate because it creates the cursor buffers and providers that executePrivate
      /// reads. The outputs are copied back only after executePrivate has also run cleanup.
      /// </summary>
      public void execute( long aP0_WizardId ,
                           string aP1_Mb_Epr_cod ,
                           string aP2_RazonSocialRFC ,
                           string aP3_WizardUsuario ,
                           out short aP4_status ,
                           out string aP5_mensaje )
      {
         this.AV9WizardId = aP0_WizardId;
         this.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV13RazonSocialRFC = aP2_RazonSocialRFC;
         this.AV29WizardUsuario = aP3_WizardUsuario;
         this.AV27status = 0 ;
         this.AV28mensaje = "" ;
         initialize();
         executePrivate();
         aP4_status=this.AV27status;
         aP5_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// Uses the field aP5_mensaje as the out target and returns AV28mensaje, which holds the same
      /// message.
      /// </summary>
      public string executeUdp( long aP0_WizardId ,
                                string aP1_Mb_Epr_cod ,
                                string aP2_RazonSocialRFC ,
                                string aP3_WizardUsuario ,
                                out short aP4_status )
      {
         execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_RazonSocialRFC, aP3_WizardUsuario, out aP4_status, out aP5_mensaje);
         return AV28mensaje ;
      }

      /// <summary>
      /// Runs the work in the background on a new instance built with the parameterless
      /// constructor, so it has its own context set up from the caller's. The status and message
      /// handed back are this instance's fields, not the worker's results.
      /// </summary>
      public void executeSubmit( long aP0_WizardId ,
                                 string aP1_Mb_Epr_cod ,
                                 string aP2_RazonSocialRFC ,
                                 string aP3_WizardUsuario ,
                                 out short aP4_status ,
                                 out string aP5_mensaje )
      {
         wizardinicializartablaslug objwizardinicializartablaslug;
         objwizardinicializartablaslug = new wizardinicializartablaslug();
         objwizardinicializartablaslug.AV9WizardId = aP0_WizardId;
         objwizardinicializartablaslug.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         objwizardinicializartablaslug.AV13RazonSocialRFC = aP2_RazonSocialRFC;
         objwizardinicializartablaslug.AV29WizardUsuario = aP3_WizardUsuario;
         objwizardinicializartablaslug.AV27status = 0 ;
         objwizardinicializartablaslug.AV28mensaje = "" ;
         objwizardinicializartablaslug.context.SetSubmitInitialConfig(context);
         objwizardinicializartablaslug.initialize();
         // The new instance travels as the callback state, so executePrivateCatch runs
         // executePrivate on it rather than on this object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwizardinicializartablaslug);
         aP4_status=this.AV27status;
         aP5_mensaje=this.AV28mensaje;
      }

      /// <summary>
      /// Logs any exception under "Design" and then rethrows it on the pool thread, where no caller
      /// waits to catch it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wizardinicializartablaslug)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Does the check-then-seed work and ends with cleanup, so every entry path closes its
      /// resources here.
      /// </summary>
      void executePrivate( )
      {
         AV27status = 0;
         // The message starts as the text for key "OK", and AV27status stays 0 throughout this
         // method.
         AV28mensaje = context.GetMessage( "OK", "");
         AV19isExiste = false;
         /* Using cursor P003Y2 */
         pr_default.execute(0, new Object[] {AV9WizardId});
         // Status 101 means the cursor has no more rows. The break stops after the first row, so
         // the loop body runs at most once and only sets the existence flag.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18WizardId = P003Y2_A18WizardId[0];
            A21WizardLugarId = P003Y2_A21WizardLugarId[0];
            AV19isExiste = true;
            /* Exiting from a For First loop. */
            break;
         }
         // Closes the lookup cursor before any insert reuses pr_default.
         pr_default.close(0);
         // Seeding happens only when the lookup found nothing. If a row exists, the method goes
         // straight to cleanup and writes nothing.
         if ( ! AV19isExiste )
         {
            A18WizardId = AV9WizardId;
            // n183WizardNivelId set to false marks the level id as not null. The value 4 is reused
            // for every place row below, which ties those rows to this level.
            A183WizardNivelId = 4;
            n183WizardNivelId = false;
            A189WizardNivelDesc = context.GetMessage( "PRIMER NIVEL LT", "");
            A190WizardNivelTipo = "LUG";
            A192WizardNivelCod = 1;
            /* Using cursor P003Y3 */
            pr_default.execute(1, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId, A189WizardNivelDesc, A190WizardNivelTipo, A192WizardNivelCod});
            /* Execute Insert After trigger */
            pr_default.close(1);
            // Marks cached WizardNivelOrg data as updated, so later cached reads go back to the
            // database.
            dsDefault.SmartCacheProvider.SetUpdated("WizardNivelOrg") ;
            // An insert status of 1 counts as failure and is recorded only in context.Gx_err and
            // Gx_emsg. The method keeps going, and the commit below still runs.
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
            // Commits the level insert on its own, before the external read, so it stays saved
            // even if the place inserts fail later.
            context.CommitDataStores( "servicios.wizardinicializartablaslug", pr_default);
            // The counter starts at 0 and is raised before each insert, so the first place gets id
            // 1 and the ids run 1, 2, 3 in the cursor's RFC and registration order.
            AV20id = 0;
            /* Using cursor P003Y4 */
            pr_datosexternos.execute(0, new Object[] {AV12Mb_Epr_cod, AV13RazonSocialRFC});
            while ( (pr_datosexternos.getStatus(0) != 101) )
            {
               A46RegistroPatronal = P003Y4_A46RegistroPatronal[0];
               n46RegistroPatronal = P003Y4_n46RegistroPatronal[0];
               A43rfcEmisor = P003Y4_A43rfcEmisor[0];
               n43rfcEmisor = P003Y4_n43rfcEmisor[0];
               A76idGrupoEmpresarial = P003Y4_A76idGrupoEmpresarial[0];
               n76idGrupoEmpresarial = P003Y4_n76idGrupoEmpresarial[0];
               AV20id = (long)(AV20id+1);
               // A registration that is null, empty or only spaces takes the "SIN RP" message text
               // as its name. Any other value takes the "LT-" message text followed by the trimmed
               // registration in upper case.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( A46RegistroPatronal))) )
               {
                  AV38WizardLugarNombre = context.GetMessage( "SIN RP", "");
               }
               else
               {
                  AV38WizardLugarNombre = context.GetMessage( "LT-", "")+StringUtil.Upper( StringUtil.Trim( A46RegistroPatronal));
               }
               // The code is the "LT" message text, then three characters of the trimmed RFC
               // starting at position 1, in upper case, then the counter. For example, if the "LT"
               // text is "LT", RFC "abcd990101xy" on the third row gives "LTABC3", because Str
               // pads to width 15 and Trim then removes the padding.
               AV37WizardLugarCodigo = context.GetMessage( "LT", "")+StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( A43rfcEmisor), 1, 3))+StringUtil.Trim( StringUtil.Str( (decimal)(AV20id), 15, 0));
               A18WizardId = AV9WizardId;
               A21WizardLugarId = AV20id;
               A136WizardLugarNombre = AV38WizardLugarNombre;
               A193WizardLugarCodigo = AV37WizardLugarCodigo;
               // Registration and RFC are stored trimmed and in upper case, whatever case the
               // source rows use.
               A194WizardLugarRegPatronal = StringUtil.Upper( StringUtil.Trim( A46RegistroPatronal));
               A195WizardLugarRFCEmisor = StringUtil.Upper( StringUtil.Trim( A43rfcEmisor));
               A183WizardNivelId = 4;
               n183WizardNivelId = false;
               /* Using cursor P003Y5 */
               pr_default.execute(2, new Object[] {A18WizardId, A21WizardLugarId, A136WizardLugarNombre, A193WizardLugarCodigo, n183WizardNivelId, A183WizardNivelId, A194WizardLugarRegPatronal, A195WizardLugarRFCEmisor});
               /* Execute Insert After trigger */
               pr_default.close(2);
               // Marks cached WizardLugar data as updated after every row's insert.
               dsDefault.SmartCacheProvider.SetUpdated("WizardLugar") ;
               // Each row overwrites context.Gx_err and Gx_emsg, so after the loop they hold only
               // the last row's result.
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
               // Moves to the next external row. When the status becomes 101, the loop ends.
               pr_datosexternos.readNext(0);
            }
            pr_datosexternos.close(0);
            // One commit covers all the place inserts of this run. If there were no external rows,
            // it commits nothing new.
            context.CommitDataStores( "servicios.wizardinicializartablaslug", pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls
      /// exitApplication.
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
      /// Creates the one-element arrays that the providers fill with each fetched row. It also
      /// gives each provider a list of output buffers per cursor index, in the same order that the
      /// helper's getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         AV28mensaje = "";
         scmdbuf = "";
         P003Y2_A18WizardId = new long[1] ;
         P003Y2_A21WizardLugarId = new long[1] ;
         A189WizardNivelDesc = "";
         A190WizardNivelTipo = "";
         Gx_emsg = "";
         P003Y4_A46RegistroPatronal = new string[] {""} ;
         P003Y4_n46RegistroPatronal = new bool[] {false} ;
         P003Y4_A43rfcEmisor = new string[] {""} ;
         P003Y4_n43rfcEmisor = new bool[] {false} ;
         P003Y4_A76idGrupoEmpresarial = new string[] {""} ;
         P003Y4_n76idGrupoEmpresarial = new bool[] {false} ;
         A46RegistroPatronal = "";
         A43rfcEmisor = "";
         A76idGrupoEmpresarial = "";
         AV38WizardLugarNombre = "";
         AV37WizardLugarCodigo = "";
         A136WizardLugarNombre = "";
         A193WizardLugarCodigo = "";
         A194WizardLugarRegPatronal = "";
         A195WizardLugarRFCEmisor = "";
         // These six providers get helpers with no cursors, so they have no output buffers.
         pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablaslug__spmodelo(), new Object[][]{
             }
         );
         pr_test = new DataStoreProvider(context, new wizardinicializartablaslug__test(), new Object[][]{
             }
         );
         pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablaslug__bovedafiscal(), new Object[][]{
             }
         );
         pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablaslug__datastore3(), new Object[][]{
             }
         );
         pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablaslug__datastore2(), new Object[][]{
             }
         );
         pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablaslug__azurebovedaf(), new Object[][]{
             }
         );
         // The six buffers line up with buf[0] to buf[5] in the DatosExternos getResults: a value
         // and a null flag for each of the three columns.
         pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablaslug__datosexternos(),
            new Object[][] {
                new Object[] {
                P003Y4_A46RegistroPatronal, P003Y4_n46RegistroPatronal, P003Y4_A43rfcEmisor, P003Y4_n43rfcEmisor, P003Y4_A76idGrupoEmpresarial, P003Y4_n76idGrupoEmpresarial
                }
            }
         );
         // Cursor index 0 writes WizardId and WizardLugarId into the P003Y2 arrays. Indexes 1 and
         // 2 are the level and place inserts, which return no columns.
         pr_default = new DataStoreProvider(context, new wizardinicializartablaslug__default(),
            new Object[][] {
                new Object[] {
                P003Y2_A18WizardId, P003Y2_A21WizardLugarId
                }
                , new Object[] {
                }
                , new Object[] {
                }
            }
         );
         // Clears the context error code, so earlier errors do not carry over into this run.
         context.Gx_err = 0;
      }

      private long AV9WizardId ;
      private long A18WizardId ;
      private long A21WizardLugarId ;
      private long A183WizardNivelId ;
      private long A192WizardNivelCod ;
      /// <summary>
      /// Sequence number for place rows. It also supplies the numeric suffix of each place code.
      /// </summary>
      private long AV20id ;
      private string AV12Mb_Epr_cod ;
      private string scmdbuf ;
      private string A190WizardNivelTipo ;
      private string Gx_emsg ;
      private short AV27status ;
      private int GX_INS36 ;
      private int GX_INS21 ;
      /// <summary>
      /// Becomes true only when the existence lookup returns a row, and that decides whether
      /// seeding runs.
      /// </summary>
      private bool AV19isExiste ;
      private bool n183WizardNivelId ;
      private bool n46RegistroPatronal ;
      private bool n43rfcEmisor ;
      private bool n76idGrupoEmpresarial ;
      private string AV28mensaje ;
      private string A46RegistroPatronal ;
      private string A43rfcEmisor ;
      private string A76idGrupoEmpresarial ;
      private string AV13RazonSocialRFC ;
      private string AV29WizardUsuario ;
      private string A189WizardNivelDesc ;
      private string AV38WizardLugarNombre ;
      private string AV37WizardLugarCodigo ;
      private string A136WizardLugarNombre ;
      private string A193WizardLugarCodigo ;
      private string A194WizardLugarRegPatronal ;
      private string A195WizardLugarRFCEmisor ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P003Y2_A18WizardId ;
      private long[] P003Y2_A21WizardLugarId ;
      private IDataStoreProvider pr_datosexternos ;
      private string[] P003Y4_A46RegistroPatronal ;
      private bool[] P003Y4_n46RegistroPatronal ;
      private string[] P003Y4_A43rfcEmisor ;
      private bool[] P003Y4_n43rfcEmisor ;
      private string[] P003Y4_A76idGrupoEmpresarial ;
      private bool[] P003Y4_n76idGrupoEmpresarial ;
      private short aP4_status ;
      /// <summary>
      /// Receives the message in executeUdp, which passes this field as the out argument.
      /// </summary>
      private string aP5_mensaje ;
      private IDataStoreProvider pr_spmodelo;
      private IDataStoreProvider pr_test;
      private IDataStoreProvider pr_bovedafiscal;
      private IDataStoreProvider pr_datastore3;
      private IDataStoreProvider pr_datastore2;
      private IDataStoreProvider pr_azurebovedaf;
   }

   /// <summary>
   /// Helper for the SPMODELO store. It declares no cursors, and its getResults and setParameters
   /// do nothing for any index.
   /// </summary>
   public class wizardinicializartablaslug__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Static, so the definitions are built once per helper type and shared by all its instances.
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
      }

      public String getDataStoreName( )
      {
         return "SPMODELO";
      }
   }

   /// <summary>
   /// Cursor-less helper for the TEST store, built the same way as the SPMODELO one.
   /// </summary>
   public class wizardinicializartablaslug__test : DataStoreHelperBase, IDataStoreHelper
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
      }

      public String getDataStoreName( )
      {
         return "TEST";
      }
   }

   /// <summary>
   /// Cursor-less helper for the BOVEDAFISCAL store, with an empty definition list and no-op result
   /// and parameter handlers.
   /// </summary>
   public class wizardinicializartablaslug__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
      }

      public String getDataStoreName( )
      {
         return "BOVEDAFISCAL";
      }
   }

   /// <summary>
   /// Cursor-less helper for the DATASTORE3 store, matching the other empty helpers.
   /// </summary>
   public class wizardinicializartablaslug__datastore3 : DataStoreHelperBase, IDataStoreHelper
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
      }

      public String getDataStoreName( )
      {
         return "DATASTORE3";
      }
   }

   /// <summary>
   /// Cursor-less helper for the DATASTORE2 store, matching the other empty helpers.
   /// </summary>
   public class wizardinicializartablaslug__datastore2 : DataStoreHelperBase, IDataStoreHelper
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
      }

      public String getDataStoreName( )
      {
         return "DATASTORE2";
      }
   }

   /// <summary>
   /// Cursor-less helper for the AZUREBOVEDAF store, matching the other empty helpers.
   /// </summary>
   public class wizardinicializartablaslug__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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
      }

      public String getDataStoreName( )
      {
         return "AZUREBOVEDAF";
      }
   }

   /// <summary>
   /// Holds the single read cursor, index 0, used for the external rows that become place rows.
   /// </summary>
   public class wizardinicializartablaslug__datosexternos : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions must exist before def[0] is wrapped in a ForEachCursor, which gives forward
         // reading through readNext.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built lazily, so the first call to getCursors creates it and later instances
      /// reuse it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003Y4;
            // Each entry gives a parameter name, SQL type, size and scale. The order must match
            // the positions set in setParameters.
            prmP003Y4 = new Object[] {
            new Object[] {"@AV12Mb_Epr_cod",SqlDbType.NChar,3,0} ,
            new Object[] {"@AV13RazonSocialRFC",SqlDbType.NVarChar,20,0}
            };
            // One row per employer registration and issuer of the group; an empty RFC takes every
            // issuer.
            def= new CursorDef[] {
                new CursorDef("P003Y4", "SELECT DISTINCT [RegistroPatronal], [rfcEmisor], [idGrupoEmpresarial] FROM dbo.[BF_CFDI] WHERE ([idGrupoEmpresarial] = @AV12Mb_Epr_cod) AND (@AV13RazonSocialRFC = '' OR [rfcEmisor] = @AV13RazonSocialRFC) ORDER BY [rfcEmisor], [RegistroPatronal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Y4,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Only cursor 0 returns data. Columns 1 to 3 fill the buffers in pairs, each value followed
      /// by its wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  break;
         }
      }

      /// <summary>
      /// Binds parameter 1 to the group code and parameter 2 to the RFC, taken from parms in the
      /// order that executePrivate passes them.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      /// <summary>
      /// Returns the upper-case name of the store this helper serves.
      /// </summary>
      public String getDataStoreName( )
      {
         return "DATOSEXTERNOS";
      }
   }

}
