/*
 * Fills the WizardRegPatronal table for one wizard run with the employer registrations found for a
 * company code, but only when that wizard has no such rows yet. The main procedure first probes
 * the Default data store for any row with this wizard id. If none is found, it reads distinct
 * registration, group and issuer RFC rows from the BF_CFDI table of the DatosExternos store. It
 * then resolves each issuer RFC to a RazonSocialID in Default, inserts one numbered row per
 * resolved registration and commits. Each data store has a helper class that supplies its cursor
 * definitions, binds parameters and copies result columns into the one-element buffers that
 * initialize registers with the providers; six of these helpers define no cursors and only report
 * their store name.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Runs as a procedure whose inputs and outputs live in AV-prefixed fields. A-prefixed fields
   /// hold the current row copied from a cursor buffer, and n-prefixed flags record whether that
   /// column was null.
   /// </summary>
   public class wizardinicializartablasregpat : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores itself, and marks the instance as main so
      /// cleanup closes the connections at the end. executeSubmit uses this constructor so the
      /// background run gets a separate context.
      /// </summary>
      public wizardinicializartablasregpat( )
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
      /// Shares the caller's context and its connections, so IsMain stays false and cleanup leaves
      /// those connections open for the caller.
      /// </summary>
      public wizardinicializartablasregpat( IGxContext context )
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
      /// Stores the inputs, then calls initialize before executePrivate, because the cursor buffers
      /// and providers that executePrivate uses are created there. On a normal return the status is
      /// 0 and the message holds the localized OK text, whether or not rows were inserted.
      /// </summary>
      public void execute( long aP0_WizardId ,
                           string aP1_Mb_Epr_cod ,
                           string aP2_WizardUsuario ,
                           out short aP3_status ,
                           out string aP4_mensaje )
      {
         this.AV9WizardId = aP0_WizardId;
         this.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         this.AV29WizardUsuario = aP2_WizardUsuario;
         this.AV27status = 0 ;
         this.AV28mensaje = "" ;
         initialize();
         executePrivate();
         aP3_status=this.AV27status;
         aP4_mensaje=this.AV28mensaje;
      }

      public string executeUdp( long aP0_WizardId ,
                                string aP1_Mb_Epr_cod ,
                                string aP2_WizardUsuario ,
                                out short aP3_status )
      {
         // Passes the aP4_mensaje field as the out target, so the message is both kept in that
         // field and returned as the method result.
         execute(aP0_WizardId, aP1_Mb_Epr_cod, aP2_WizardUsuario, out aP3_status, out aP4_mensaje);
         return AV28mensaje ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance with its own context, seeded
      /// from this context's submit configuration.
      /// </summary>
      public void executeSubmit( long aP0_WizardId ,
                                 string aP1_Mb_Epr_cod ,
                                 string aP2_WizardUsuario ,
                                 out short aP3_status ,
                                 out string aP4_mensaje )
      {
         wizardinicializartablasregpat objwizardinicializartablasregpat;
         objwizardinicializartablasregpat = new wizardinicializartablasregpat();
         objwizardinicializartablasregpat.AV9WizardId = aP0_WizardId;
         objwizardinicializartablasregpat.AV12Mb_Epr_cod = aP1_Mb_Epr_cod;
         objwizardinicializartablasregpat.AV29WizardUsuario = aP2_WizardUsuario;
         objwizardinicializartablasregpat.AV27status = 0 ;
         objwizardinicializartablasregpat.AV28mensaje = "" ;
         objwizardinicializartablasregpat.context.SetSubmitInitialConfig(context);
         objwizardinicializartablasregpat.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objwizardinicializartablasregpat);
         // These outputs are read from this instance, not from the queued one, so they hold this
         // instance's current field values rather than the result of the background run.
         aP3_status=this.AV27status;
         aP4_mensaje=this.AV28mensaje;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wizardinicializartablasregpat)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the Design category and rethrows it unchanged.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Status and message are set here for every run; nothing below changes them.
         AV27status = 0 ;
         AV28mensaje = context.GetMessage( "OK", "") ;
         AV19isExiste = false ;
         /* Using cursor P004K2 */
         pr_default.execute(0, new Object[] {AV9WizardId});
         // Status 101 ends each cursor loop in this method. It is checked before the buffers are
         // read, because they hold no row when the query returns nothing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A18WizardId = P004K2_A18WizardId[0] ;
            A36WizardRegPatronalId = P004K2_A36WizardRegPatronalId[0] ;
            // The probe only records that a row exists and breaks after the first one, so a wizard
            // that already has rows is never filled a second time.
            AV19isExiste = true ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Only a wizard with no rows is populated, and only this branch commits; when rows exist,
         // the method writes nothing.
         if ( ! AV19isExiste )
         {
            /* Using cursor P004K3 */
            pr_datosexternos.execute(0, new Object[] {AV12Mb_Epr_cod});
            while ( (pr_datosexternos.getStatus(0) != 101) )
            {
               A46RegistroPatronal = P004K3_A46RegistroPatronal[0] ;
               n46RegistroPatronal = P004K3_n46RegistroPatronal[0] ;
               A76idGrupoEmpresarial = P004K3_A76idGrupoEmpresarial[0] ;
               n76idGrupoEmpresarial = P004K3_n76idGrupoEmpresarial[0] ;
               A43rfcEmisor = P004K3_A43rfcEmisor[0] ;
               n43rfcEmisor = P004K3_n43rfcEmisor[0] ;
               // The RFC is trimmed before the lookup, so surrounding spaces in the external
               // column do not affect the match in Default.
               AV13RazonSocialRFC = StringUtil.Trim( A43rfcEmisor) ;
               // Reset for each external row, so a registration whose RFC has no match is skipped
               // instead of reusing the previous row's id.
               AV31RazonSocialId = 0 ;
               /* Using cursor P004K4 */
               pr_default.execute(1, new Object[] {AV12Mb_Epr_cod, AV13RazonSocialRFC});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A104RazonSocialRFC = P004K4_A104RazonSocialRFC[0] ;
                  A3Mb_Epr_cod = P004K4_A3Mb_Epr_cod[0] ;
                  n3Mb_Epr_cod = P004K4_n3Mb_Epr_cod[0] ;
                  A11RazonSocialID = P004K4_A11RazonSocialID[0] ;
                  AV31RazonSocialId = A11RazonSocialID ;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Zero means no match was found, and such registrations are skipped without
               // consuming a number.
               if ( AV31RazonSocialId > 0 )
               {
                  // AV20id is not reset by initialize or executePrivate, so on a fresh instance
                  // the inserted rows are numbered 1, 2, 3 in read order. With three external rows
                  // where the second has no match, the rows get ids 1 and 2.
                  AV20id = (long)(AV20id+1) ;
                  /*
                     INSERT RECORD ON TABLE WizardRegPatronal

                  */
                  A18WizardId = AV9WizardId ;
                  A36WizardRegPatronalId = AV20id ;
                  A11RazonSocialID = AV31RazonSocialId ;
                  // The registration code is stored trimmed, like the RFC used for the lookup.
                  A114WizardRegPatronalCod = StringUtil.Trim( A46RegistroPatronal) ;
                  /* Using cursor P004K5 */
                  pr_default.execute(2, new Object[] {A18WizardId, A36WizardRegPatronalId, A11RazonSocialID, A114WizardRegPatronalCod});
                  pr_default.close(2);
                  // Tells the smart cache that WizardRegPatronal changed, so cached reads of that
                  // table are refreshed.
                  dsDefault.SmartCacheProvider.SetUpdated("WizardRegPatronal");
                  // Status 1 from the insert cursor puts the GXM_noupdate error into the context
                  // and the message field; any other status clears them. Neither outcome stops the
                  // loop or changes the returned status.
                  if ( (pr_default.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1 ;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
                  }
                  else
                  {
                     context.Gx_err = 0 ;
                     Gx_emsg = "" ;
                  }
               }
               // The outer cursor advances only after the nested lookup and insert, so cursor 1 is
               // reopened with fresh parameters for each external row.
               pr_datosexternos.readNext(0);
            }
            pr_datosexternos.close(0);
            // Commits all the inserts made in the loop with one call, after the external cursor is
            // closed.
            context.CommitDataStores("servicios.wizardinicializartablasregpat", pr_default);
         }
         // Cleanup runs on every normal exit, including when rows already existed.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only an instance that built its own context closes the connections; an instance
            // given the caller's context leaves them to the caller.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the one-element buffers each cursor writes its current row into, then a provider
      /// for every data store. The buffer arrays passed to each provider are grouped per cursor in
      /// cursor-number order, and their slot order must match the helper's getResults indexes.
      /// </summary>
      public override void initialize( )
      {
         AV28mensaje = "";
         scmdbuf = "";
         P004K2_A18WizardId = new long[1] ;
         P004K2_A36WizardRegPatronalId = new long[1] ;
         P004K3_A46RegistroPatronal = new string[] {""} ;
         P004K3_n46RegistroPatronal = new bool[] {false} ;
         P004K3_A76idGrupoEmpresarial = new string[] {""} ;
         P004K3_n76idGrupoEmpresarial = new bool[] {false} ;
         P004K3_A43rfcEmisor = new string[] {""} ;
         P004K3_n43rfcEmisor = new bool[] {false} ;
         A46RegistroPatronal = "";
         A76idGrupoEmpresarial = "";
         A43rfcEmisor = "";
         AV13RazonSocialRFC = "";
         P004K4_A104RazonSocialRFC = new string[] {""} ;
         P004K4_A3Mb_Epr_cod = new string[] {""} ;
         P004K4_n3Mb_Epr_cod = new bool[] {false} ;
         P004K4_A11RazonSocialID = new long[1] ;
         A104RazonSocialRFC = "";
         A3Mb_Epr_cod = "";
         A114WizardRegPatronalCod = "";
         Gx_emsg = "";
         pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablasregpat__spmodelo(), new Object[][] {});
         pr_test = new DataStoreProvider(context, new wizardinicializartablasregpat__test(), new Object[][] {});
         pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablasregpat__bovedafiscal(), new Object[][] {});
         pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablasregpat__datastore3(), new Object[][] {});
         pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablasregpat__datastore2(), new Object[][] {});
         pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablasregpat__azurebovedaf(), new Object[][] {});
         // DatosExternos cursor 0 fills six slots: registration, its null flag, group id, its
         // flag, RFC, its flag.
         pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablasregpat__datosexternos(), new Object[][] {new Object[] {P004K3_A46RegistroPatronal, P004K3_n46RegistroPatronal, P004K3_A76idGrupoEmpresarial, P004K3_n76idGrupoEmpresarial, P004K3_A43rfcEmisor, P004K3_n43rfcEmisor}
         }
         );
         // Default has three cursors. Cursor 0 returns wizard id and registration row id; cursor 1
         // returns RFC, company code, its null flag and RazonSocialID; cursor 2 is the insert,
         // which reads no columns and gets an empty buffer group.
         pr_default = new DataStoreProvider(context, new wizardinicializartablasregpat__default(), new Object[][] {new Object[] {P004K2_A18WizardId, P004K2_A36WizardRegPatronalId}, new Object[]{P004K4_A104RazonSocialRFC, P004K4_A3Mb_Epr_cod, P004K4_n3Mb_Epr_cod, P004K4_A11RazonSocialID}
            , new Object[] {
            }
         }
         );
         // Clears the context error code before executePrivate runs.
         context.Gx_err = 0 ;
      }

      private short AV27status ;
      private int GX_INS26 ;
      private long AV9WizardId ;
      private long A18WizardId ;
      private long A36WizardRegPatronalId ;
      private long AV31RazonSocialId ;
      private long A11RazonSocialID ;
      /// <summary>
      /// Running number for inserted rows, incremented only when a RazonSocialID was found.
      /// </summary>
      private long AV20id ;
      private string AV12Mb_Epr_cod ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string Gx_emsg ;
      /// <summary>
      /// Set by the probe loop when the wizard already has a row.
      /// </summary>
      private bool AV19isExiste ;
      /// <summary>
      /// Null flags filled alongside the matching columns; a true flag means that column was null
      /// in the fetched row.
      /// </summary>
      private bool n46RegistroPatronal ;
      private bool n76idGrupoEmpresarial ;
      private bool n43rfcEmisor ;
      private bool n3Mb_Epr_cod ;
      private string AV28mensaje ;
      private string A46RegistroPatronal ;
      private string A76idGrupoEmpresarial ;
      private string A43rfcEmisor ;
      private string AV29WizardUsuario ;
      private string AV13RazonSocialRFC ;
      private string A104RazonSocialRFC ;
      private string A114WizardRegPatronalCod ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: the provider overwrites slot 0 with each fetched row, and
      /// executePrivate copies it into the matching A field.
      /// </summary>
      private long[] P004K2_A18WizardId ;
      private long[] P004K2_A36WizardRegPatronalId ;
      private IDataStoreProvider pr_datosexternos ;
      private string[] P004K3_A46RegistroPatronal ;
      private bool[] P004K3_n46RegistroPatronal ;
      private string[] P004K3_A76idGrupoEmpresarial ;
      private bool[] P004K3_n76idGrupoEmpresarial ;
      private string[] P004K3_A43rfcEmisor ;
      private bool[] P004K3_n43rfcEmisor ;
      private string[] P004K4_A104RazonSocialRFC ;
      private string[] P004K4_A3Mb_Epr_cod ;
      private bool[] P004K4_n3Mb_Epr_cod ;
      private long[] P004K4_A11RazonSocialID ;
      private short aP3_status ;
      private string aP4_mensaje ;
      private IDataStoreProvider pr_spmodelo ;
      private IDataStoreProvider pr_test ;
      private IDataStoreProvider pr_bovedafiscal ;
      private IDataStoreProvider pr_datastore3 ;
      private IDataStoreProvider pr_datastore2 ;
      private IDataStoreProvider pr_azurebovedaf ;
   }

   /// <summary>
   /// Helper for the SPModelo store. It defines no cursors, so getCursors returns an empty array
   /// and getResults and setParameters have nothing to do.
   /// </summary>
   public class wizardinicializartablasregpat__spmodelo : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object o;
         o = buf;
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
   /// Same empty helper shape as the SPModelo one, for the TEST store.
   /// </summary>
   public class wizardinicializartablasregpat__test : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object o;
         o = buf;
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
   /// Same empty helper shape, for the BovedaFiscal store.
   /// </summary>
   public class wizardinicializartablasregpat__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object o;
         o = buf;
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
   /// Same empty helper shape, for the DataStore3 store.
   /// </summary>
   public class wizardinicializartablasregpat__datastore3 : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object o;
         o = buf;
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
   /// Same empty helper shape, for the DataStore2 store.
   /// </summary>
   public class wizardinicializartablasregpat__datastore2 : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object o;
         o = buf;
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
   /// Same empty helper shape, for the AzureBovedaF store.
   /// </summary>
   public class wizardinicializartablasregpat__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         Object o;
         o = buf;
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
   /// Helper for the DatosExternos store, with the single read cursor P004K3 that executePrivate
   /// uses to read BF_CFDI.
   /// </summary>
   public class wizardinicializartablasregpat__datosexternos : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A cursor's position in this array is the cursor number the provider is called with, so
         // index 0 here is pr_datosexternos cursor 0.
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once and kept in the static field for all instances.
         if ( def == null )
         {
            Object[] prmP004K3;
            // Declares the company code as a 3-character NChar parameter named after the variable
            // it is bound from.
            prmP004K3 = new Object[] {
            new Object[] {"@AV12Mb_Epr_cod",SqlDbType.NChar,3,0}
            };
            // One row per employer registration and issuer of the group.
            def= new CursorDef[] {
                new CursorDef("P004K3", "SELECT DISTINCT [RegistroPatronal], [idGrupoEmpresarial], [rfcEmisor] FROM dbo.[BF_CFDI] WHERE [idGrupoEmpresarial] = @AV12Mb_Epr_cod ORDER BY [rfcEmisor], [RegistroPatronal] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004K3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies columns 1 to 3 into the buffers in pairs, value then null flag, matching
               // the order initialize registered; each wasNull refers to the column just read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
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
                  // Binds the company code as the only parameter of P004K3.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

      public String getDataStoreName( )
      {
         return "DATOSEXTERNOS";
      }

   }

}
