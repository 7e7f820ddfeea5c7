/*
 * Walks a collection of processing results and, for each successful one, splits its
 * semicolon-separated data line and reads a level code and a level description from columns chosen
 * by the caller. It then either updates the description of the matching WizardNivelOrg rows for
 * the wizard, code and type, or inserts a new row using the next free level id for that wizard. A
 * message about each change is appended to that result's message text, and all changes are
 * committed together at the end. execute runs the work on the calling thread, while executeSubmit
 * copies the parameters into a new instance and runs it on the thread pool. Only the default data
 * store helper defines SQL statements; initialize must run before executePrivate because it
 * creates the cursor buffers and providers that the loop reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure object whose fields carry the call parameters, the cursor receive buffers and the
   /// working values of the current loop pass between execute, initialize and executePrivate.
   /// </summary>
   public class ewizardguardaniveles : GXProcedure
   {
      public ewizardguardaniveles( )
      {
         // A standalone instance builds its own context and loads every data store, and IsMain
         // true makes cleanup close the connections that this instance opened.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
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
      /// Shares the caller's context, and IsMain false makes cleanup leave that context's
      /// connections open for the caller.
      /// </summary>
      public ewizardguardaniveles( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
      /// The collection is taken by reference, and its items are changed in place: the messages are
      /// appended to each item object, so the caller sees them. ColumnaCodNivel and
      /// ColumnaDescNivel are passed straight to Item on the split line, so they use the same
      /// numbering that executePrivate uses for the result collection, which runs from 1 to Count.
      /// </summary>
      public void execute( ref GXBaseCollection<SdtSDTResultadoPersonalizacion> aP0_col_ResultadoProcesamiento ,
                           short aP1_ColumnaCodNivel ,
                           short aP2_ColumnaDescNivel ,
                           long aP3_WizardId ,
                           string aP4_WizardNivelTipo )
      {
         this.AV9col_ResultadoProcesamiento = aP0_col_ResultadoProcesamiento;
         this.AV49ColumnaCodNivel = aP1_ColumnaCodNivel;
         this.AV35ColumnaDescNivel = aP2_ColumnaDescNivel;
         this.AV30WizardId = aP3_WizardId;
         this.AV53WizardNivelTipo = aP4_WizardNivelTipo;
         // initialize must come first because it allocates the single-element buffers and the
         // DataStoreProvider objects that executePrivate depends on.
         initialize();
         executePrivate();
         aP0_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
      }

      /// <summary>
      /// Returns as soon as the work is queued. The parameters go to a fresh instance with its own
      /// context, configured from this context by SetSubmitInitialConfig, and that instance is
      /// given the same collection reference.
      /// </summary>
      public void executeSubmit( ref GXBaseCollection<SdtSDTResultadoPersonalizacion> aP0_col_ResultadoProcesamiento ,
                                 short aP1_ColumnaCodNivel ,
                                 short aP2_ColumnaDescNivel ,
                                 long aP3_WizardId ,
                                 string aP4_WizardNivelTipo )
      {
         ewizardguardaniveles objewizardguardaniveles;
         objewizardguardaniveles = new ewizardguardaniveles();
         objewizardguardaniveles.AV9col_ResultadoProcesamiento = aP0_col_ResultadoProcesamiento;
         objewizardguardaniveles.AV49ColumnaCodNivel = aP1_ColumnaCodNivel;
         objewizardguardaniveles.AV35ColumnaDescNivel = aP2_ColumnaDescNivel;
         objewizardguardaniveles.AV30WizardId = aP3_WizardId;
         objewizardguardaniveles.AV53WizardNivelTipo = aP4_WizardNivelTipo;
         objewizardguardaniveles.context.SetSubmitInitialConfig(context);
         objewizardguardaniveles.initialize();
         // The new instance is passed as the thread-pool state, and PropagateCulture wraps the
         // callback so the background work runs with the caller's culture settings.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardguardaniveles);
         aP0_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
      }

      /// <summary>
      /// Thread-pool entry point that casts the state back to the procedure and runs it. Any
      /// exception is written to the event log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardguardaniveles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      /// <summary>
      /// For each result the code tries an update first, and it inserts only when the select cursor
      /// returned no row. The flag AV57GXLvl11 records which path ran.
      /// </summary>
      void executePrivate( )
      {
         // The loop index runs from 1 to Count inclusive, matching the collection's 1-based Item.
         AV56GXV1 = 1;
         while ( AV56GXV1 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV56GXV1));
            // Results whose OK flag is false are left untouched, with no lookup and no message.
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               AV10colDatos = GxRegex.Split( AV27unResultado.gxTpr_Resultadodatoslinea, ";");
               // Lines with fewer than four fields are skipped without any message, whatever
               // column numbers were passed. For example, "10;ZONA;X;Y" splits into four fields
               // and is processed, and "10;ZONA" is skipped.
               if ( AV10colDatos.Count >= 4 )
               {
                  AV48DatoNivelCod = ((string)AV10colDatos.Item(AV49ColumnaCodNivel));
                  AV38DatoNivelDesc = ((string)AV10colDatos.Item(AV35ColumnaDescNivel));
                  // The code text is converted with "." as the decimal separator and then cast to
                  // long, so "12" gives 12.
                  AV50WizardNivelCod = (long)(NumberUtil.Val( AV48DatoNivelCod, "."));
                  // The flag starts at 0 for each result and becomes 1 once the select returns a
                  // row, which keeps the insert branch from running.
                  AV57GXLvl11 = 0;
                  /* Using cursor P002G2 */
                  pr_default.execute(0, new Object[] {AV30WizardId, AV50WizardNivelCod, AV53WizardNivelTipo});
                  // Status 101 on cursor 0 means no more rows, so every row that matches the
                  // wizard, code and type is visited.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A190WizardNivelTipo = P002G2_A190WizardNivelTipo[0];
                     A192WizardNivelCod = P002G2_A192WizardNivelCod[0];
                     A18WizardId = P002G2_A18WizardId[0];
                     A189WizardNivelDesc = P002G2_A189WizardNivelDesc[0];
                     A183WizardNivelId = P002G2_A183WizardNivelId[0];
                     AV57GXLvl11 = 1;
                     // Both sides are trimmed and uppercased before comparing, so "Zona Norte "
                     // and "ZONA NORTE" count as equal and produce no message. When they differ,
                     // the message shows the code, the old description and the new one, and the
                     // stored value becomes the incoming text exactly as read, without trimming or
                     // uppercasing.
                     if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( A189WizardNivelDesc)), StringUtil.Upper( StringUtil.Trim( AV38DatoNivelDesc))) != 0 )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes+context.GetMessage( " Se actualizó la descripción del Nivel ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV50WizardNivelCod), 15, 0))+":"+StringUtil.Trim( A189WizardNivelDesc)+context.GetMessage( " por ", "")+StringUtil.Trim( AV38DatoNivelDesc);
                        A189WizardNivelDesc = AV38DatoNivelDesc;
                     }
                     // The update runs for every matched row, keyed by WizardId and WizardNivelId,
                     // even when the description was unchanged, in which case it writes back the
                     // same value.
                     pr_default.execute(1, new Object[] {A189WizardNivelDesc, A18WizardId, A183WizardNivelId});
                     pr_default.close(1);
                     // Marks WizardNivelOrg as changed in the smart cache so that cached reads of
                     // that table are refreshed.
                     dsDefault.SmartCacheProvider.SetUpdated("WizardNivelOrg") ;
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
                  // No existing level matched, so a new row is created with the next level id for
                  // this wizard.
                  if ( AV57GXLvl11 == 0 )
                  {
                     // P002G4 returns the row with the highest WizardNivelId for the wizard, and
                     // the loop keeps only the first row. If the wizard has no levels, the id
                     // stays 0 and the new level gets id 1; if the highest id is 7, the new level
                     // gets 8.
                     AV43WizardNivelId = 0;
                     /* Using cursor P002G4 */
                     pr_default.execute(2, new Object[] {AV30WizardId});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A18WizardId = P002G4_A18WizardId[0];
                        A183WizardNivelId = P002G4_A183WizardNivelId[0];
                        AV43WizardNivelId = A183WizardNivelId;
                        break;
                     }
                     pr_default.close(2);
                     AV43WizardNivelId = (long)(AV43WizardNivelId+1);
                     /*
                        INSERT RECORD ON TABLE WizardNivelOrg

                     */
                     A18WizardId = AV30WizardId;
                     A183WizardNivelId = AV43WizardNivelId;
                     // On insert, the description is stored trimmed and uppercased, unlike the
                     // update path, which stores the raw incoming text.
                     A189WizardNivelDesc = StringUtil.Trim( StringUtil.Upper( AV38DatoNivelDesc));
                     A190WizardNivelTipo = AV53WizardNivelTipo;
                     A192WizardNivelCod = AV50WizardNivelCod;
                     pr_default.execute(3, new Object[] {A18WizardId, A183WizardNivelId, A189WizardNivelDesc, A190WizardNivelTipo, A192WizardNivelCod});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardNivelOrg") ;
                     // Status 1 on the insert cursor sets Gx_err to 1 and loads the GXM_noupdate
                     // message; any other status clears both. The creation message below is
                     // appended in either case.
                     if ( (pr_default.getStatus(3) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     /* End Insert */
                     AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes+context.GetMessage( " Se creó un nuevo Nivel ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV50WizardNivelCod), 15, 0))+":"+StringUtil.Trim( AV38DatoNivelDesc);
                  }
               }
            }
            // Advances to the next result whether or not this one was processed.
            AV56GXV1 = (int)(AV56GXV1+1);
         }
         // A single commit covers every update and insert made in the loop, so an exception thrown
         // before this point leaves the changes uncommitted by this method.
         context.CommitDataStores("servicios.ewizardguardaniveles",pr_default);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain). exitApplication
      /// is called in both cases.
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
      /// Resets the working values and builds one provider per data store. Each provider gets a
      /// cursor helper and, for each cursor, the list of buffers that getResults fills.
      /// </summary>
      public override void initialize( )
      {
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV10colDatos = new GxSimpleCollection<string>();
         AV48DatoNivelCod = "";
         AV38DatoNivelDesc = "";
         scmdbuf = "";
         // One-element arrays act as receive buffers: after each fetch, getResults writes the
         // current row into element 0, and executePrivate then copies it into the A fields.
         P002G2_A190WizardNivelTipo = new string[] {""} ;
         P002G2_A192WizardNivelCod = new long[1] ;
         P002G2_A18WizardId = new long[1] ;
         P002G2_A189WizardNivelDesc = new string[] {""} ;
         P002G2_A183WizardNivelId = new long[1] ;
         A190WizardNivelTipo = "";
         A189WizardNivelDesc = "";
         P002G4_A18WizardId = new long[1] ;
         P002G4_A183WizardNivelId = new long[1] ;
         Gx_emsg = "";
         this.pr_spmodelo = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__spmodelo(),
            new Object[][] {
            }
         );
         this.pr_test = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__test(),
            new Object[][] {
            }
         );
         this.pr_bovedafiscal = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__bovedafiscal(),
            new Object[][] {
            }
         );
         this.pr_datastore3 = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__datastore3(),
            new Object[][] {
            }
         );
         this.pr_datastore2 = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__datastore2(),
            new Object[][] {
            }
         );
         this.pr_azurebovedaf = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__azurebovedaf(),
            new Object[][] {
            }
         );
         this.pr_datosexternos = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__datosexternos(),
            new Object[][] {
            }
         );
         // The buffer lists follow the cursor order of the default helper. Entry 0 holds the five
         // buffers for P002G2 and entry 2 holds the two buffers for P002G4, while entries 1 and 3,
         // the update and the insert, return no columns.
         this.pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.ewizardguardaniveles__default(),
            new Object[][] {
                new Object[] {
               P002G2_A190WizardNivelTipo, P002G2_A192WizardNivelCod, P002G2_A18WizardId, P002G2_A189WizardNivelDesc, P002G2_A183WizardNivelId
               }
               , new Object[] {
               }
               , new Object[] {
               P002G4_A18WizardId, P002G4_A183WizardNivelId
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Field numbers in the split data line for the level code and the level description, as
      /// passed to Item.
      /// </summary>
      private short AV49ColumnaCodNivel ;
      private short AV35ColumnaDescNivel ;
      /// <summary>
      /// Set to 1 when the select found at least one existing level for the current result, which
      /// decides between update and insert.
      /// </summary>
      private short AV57GXLvl11 ;
      private int AV56GXV1 ;
      private int GX_INS36 ;
      private long AV30WizardId ;
      private long AV50WizardNivelCod ;
      private long A192WizardNivelCod ;
      private long A18WizardId ;
      private long A183WizardNivelId ;
      /// <summary>
      /// Highest level id found for the wizard, then incremented to become the id of the inserted
      /// row.
      /// </summary>
      private long AV43WizardNivelId ;
      private string AV53WizardNivelTipo ;
      private string scmdbuf ;
      private string A190WizardNivelTipo ;
      private string Gx_emsg ;
      private string AV48DatoNivelCod ;
      private string AV38DatoNivelDesc ;
      private string A189WizardNivelDesc ;
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP0_col_ResultadoProcesamiento ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receive buffers for cursor P002G2, filled in the same column order as its SELECT list.
      /// </summary>
      private string[] P002G2_A190WizardNivelTipo ;
      private long[] P002G2_A192WizardNivelCod ;
      private long[] P002G2_A18WizardId ;
      private string[] P002G2_A189WizardNivelDesc ;
      private long[] P002G2_A183WizardNivelId ;
      /// <summary>
      /// Receive buffers for cursor P002G4: the wizard id and its highest level id.
      /// </summary>
      private long[] P002G4_A18WizardId ;
      private long[] P002G4_A183WizardNivelId ;
      private IDataStoreProvider pr_spmodelo;
      private IDataStoreProvider pr_test;
      private IDataStoreProvider pr_bovedafiscal;
      private IDataStoreProvider pr_datastore3;
      private IDataStoreProvider pr_datastore2;
      private IDataStoreProvider pr_azurebovedaf;
      private IDataStoreProvider pr_datosexternos;
      private GxSimpleCollection<string> AV10colDatos ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
   }

   /// <summary>
   /// Helper for the SPModelo store that defines no cursors, so its provider is created with no
   /// statements to run.
   /// </summary>
   public class ewizardguardaniveles__spmodelo : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the definitions are built on the first getCursors call and shared by
         // every instance of this helper.
         if ( def == null )
         {
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "SPMODELO";
      }

   }

   public class ewizardguardaniveles__test : DataStoreHelperBase, IDataStoreHelper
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
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "TEST";
      }

   }

   public class ewizardguardaniveles__bovedafiscal : DataStoreHelperBase, IDataStoreHelper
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
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "BOVEDAFISCAL";
      }

   }

   public class ewizardguardaniveles__datastore3 : DataStoreHelperBase, IDataStoreHelper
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
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "DATASTORE3";
      }

   }

   public class ewizardguardaniveles__datastore2 : DataStoreHelperBase, IDataStoreHelper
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
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "DATASTORE2";
      }

   }

   public class ewizardguardaniveles__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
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
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "AZUREBOVEDAF";
      }

   }

   public class ewizardguardaniveles__datosexternos : DataStoreHelperBase, IDataStoreHelper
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
            def= new CursorDef[] {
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

      public string getDataStoreName( )
      {
         return "DATOSEXTERNOS";
      }

   }

   /// <summary>
   /// Helper that holds the four SQL statements this procedure runs against the default store,
   /// indexed 0 to 3 in the order executePrivate uses them.
   /// </summary>
   public class ewizardguardaniveles__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor indexes are fixed by this array's order: 0 and 2 are read cursors, and 1 and 3 are
      /// write cursors. The numbers passed to pr_default.execute and to the buffer lists in
      /// initialize must match this order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The parameter definitions are positional. Each ParDef array must follow the order of
         // the Object[] values that executePrivate passes for that cursor, for example wizard id,
         // code and type for P002G2.
         if ( def == null )
         {
            Object[] prmP002G2;
            prmP002G2 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV50WizardNivelCod",GXType.Int64,15,0) ,
            new ParDef("@AV53WizardNivelTipo",GXType.NChar,3,0)
            };
            Object[] prmP002G3;
            prmP002G3 = new Object[] {
            new ParDef("@WizardNivelDesc",GXType.NVarChar,150,0) ,
            new ParDef("@WizardId",GXType.Int64,10,0) ,
            new ParDef("@WizardNivelId",GXType.Int64,15,0)
            };
            Object[] prmP002G4;
            prmP002G4 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0)
            };
            Object[] prmP002G5;
            prmP002G5 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0) ,
            new ParDef("@WizardNivelId",GXType.Int64,15,0) ,
            new ParDef("@WizardNivelDesc",GXType.NVarChar,150,0) ,
            new ParDef("@WizardNivelTipo",GXType.NChar,3,0) ,
            new ParDef("@WizardNivelCod",GXType.Int64,15,0)
            };
            // P002G2 selects every level matching the wizard, code and type. P002G3 updates one
            // description by its key (WizardId, WizardNivelId). P002G4 reads the single highest
            // level id by sorting in descending order. P002G5 inserts a full row.
            def= new CursorDef[] {
                new CursorDef("P002G2", "SELECT [WizardNivelTipo], [WizardNivelCod], [WizardId], [WizardNivelDesc], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @AV30WizardId and [WizardNivelCod] = @AV50WizardNivelCod and [WizardNivelTipo] = @AV53WizardNivelTipo ORDER BY [WizardId], [WizardNivelId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P002G3", "UPDATE [WizardNivelOrg] SET [WizardNivelDesc]=@WizardNivelDesc  WHERE [WizardId] = @WizardId AND [WizardNivelId] = @WizardNivelId", GxErrorMask.GX_NOMASK,prmP002G3)
               ,new CursorDef("P002G4", "SELECT TOP 1 [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] DESC, [WizardNivelId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002G4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002G5", "INSERT INTO [WizardNivelOrg]([WizardId], [WizardNivelId], [WizardNivelDesc], [WizardNivelTipo], [WizardNivelCod]) VALUES(@WizardId, @WizardNivelId, @WizardNivelDesc, @WizardNivelTipo, @WizardNivelCod)", GxErrorMask.GX_NOMASK,prmP002G5)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered for the cursor. The write cursors 1 and
      /// 3 have no case because they return nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in the SELECT list. WizardNivelTipo is read
               // as a 3-character string to match its NChar(3) parameter type.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Reads P002G4's two columns, the wizard id and the highest level id, into the two
               // buffers registered at index 2.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
