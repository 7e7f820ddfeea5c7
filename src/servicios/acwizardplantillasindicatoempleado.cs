/*
 * Builds a spreadsheet that lists the employees attached to one wizard record, with each
 * employee's union code and description, and returns a status, a message and the file path.
 * Callers use execute, executeUdp or executeSubmit; each fills the input fields and calls
 * initialize, which creates the cursor provider and the Excel object, before executePrivate runs.
 * executePrivate checks the session through S121, reads the wizard row with cursor 0 and writes a
 * header row. It then walks the wizard's employees with cursor 1 and calls S111 for each row to
 * fill the union columns from cursor 2. The nested helper class holds the three SQL statements and
 * copies each fetched row into the one-element buffer arrays registered in initialize, which is
 * how the loop bodies see the current row.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Properties;
using GeneXus.Reorg;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Web.UI;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Status stays 0 only on success. This class sets 1 for a missing wizard, for missing employees
   /// or for a spreadsheet error, while a failed session check passes on whatever status the
   /// session service returned.
   /// </summary>
   public class acwizardplantillasindicatoempleado : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores. IsMain = true later
      /// makes cleanup close the connections.
      /// </summary>
      public acwizardplantillasindicatoempleado( )
      {
         context = new GxContext( );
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
      /// Nested entry: reuses the caller's context, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public acwizardplantillasindicatoempleado( IGxContext context )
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
      /// Inputs and outputs go through fields. initialize must run before executePrivate, because
      /// pr_default and AV36ExcelDocument are created there.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out short aP2_Status ,
                           out string aP3_Mensajes ,
                           out string aP4_FileName )
      {
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV30WizardId = aP1_WizardId;
         this.AV26Status = 0 ;
         this.AV22Mensajes = "" ;
         this.AV37FileName = "" ;
         initialize();
         executePrivate();
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Same as execute, but the generated file path comes back as the return value instead of an
      /// out parameter.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Status ,
                                out string aP3_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
         return AV37FileName ;
      }

      /// <summary>
      /// Prepares a fresh instance that shares the submit configuration of this context, then
      /// queues that instance's executePrivate on the thread pool and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         acwizardplantillasindicatoempleado objacwizardplantillasindicatoempleado;
         objacwizardplantillasindicatoempleado = new acwizardplantillasindicatoempleado();
         objacwizardplantillasindicatoempleado.AV25SDTSesion = aP0_SDTSesion;
         objacwizardplantillasindicatoempleado.AV30WizardId = aP1_WizardId;
         objacwizardplantillasindicatoempleado.AV26Status = 0 ;
         objacwizardplantillasindicatoempleado.AV22Mensajes = "" ;
         objacwizardplantillasindicatoempleado.AV37FileName = "" ;
         objacwizardplantillasindicatoempleado.context.SetSubmitInitialConfig(context);
         objacwizardplantillasindicatoempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objacwizardplantillasindicatoempleado);
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Runs on the worker thread. Any exception is written to the event log under "Design" and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardplantillasindicatoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The wildcard Access-Control-Allow-Origin header is added only when the request is not
         // an Ajax request.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Resets outputs and the row counter. AV40i is the current spreadsheet row and starts at
         // 0, so the header row lands on row 1.
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         AV40i = 0 ;
         // File name prefix. The full path is built later from the template directory, this prefix
         // and a random number.
         AV39NombreArchivo = context.GetMessage( "Sindicato_Emp_", "");
         // Reads the template directory from a system variable. That directory becomes the start
         // of the output path.
         new pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // Fixed column positions 1–6. The header row and the data rows both use these variables,
         // so changing one moves the header and the data together.
         AV41Columna_IdEmpresa = 1;
         AV46Columna_RFCEmpleado = 2;
         AV44Columna_NombreEmpleado = 3;
         AV42Columna_CodEntidad = 4;
         AV48Columna_DescEntidad = 5;
         AV47Columna_Sindicalizado = 6;
         // Session check. On failure S121 sets returnInSub, and the procedure ends here with the
         // session service's status and message as outputs.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         if ( AV21IsSesionOK )
         {
            // AV31GXLvl31 records whether cursor 0 returned the wizard row. It stays 0 when no
            // wizard matches AV30WizardId.
            AV31GXLvl31 = 0 ;
            /* Using cursor P00362 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P00362_A18WizardId[0] ;
               A3Mb_Epr_cod = P00362_A3Mb_Epr_cod[0] ;
               AV31GXLvl31 = 1 ;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // Moves to row 1 for the headers. Each employee then adds one row, so two employees
               // occupy rows 2 and 3.
               AV40i = (long)(AV40i+1);
               // Random integer from 0 to 999999, used so repeated runs write different files.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               // Output path is template directory + trimmed prefix + formatted random number +
               // ".xlsx".
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999")) + context.GetMessage( ".xlsx", "");
               // The spreadsheet is opened only when the wizard row exists. Every cell write below
               // goes to this document.
               AV36ExcelDocument.Open(AV37FileName);
               // Header row: one caption per fixed column, all on row AV40i (1).
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV46Columna_RFCEmpleado), 1, 1).Text = context.GetMessage( "RFC Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV44Columna_NombreEmpleado), 1, 1).Text = context.GetMessage( "Nombre Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV42Columna_CodEntidad), 1, 1).Text = context.GetMessage( "Código Sindicato", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV48Columna_DescEntidad), 1, 1).Text = context.GetMessage( "Descripción Sindicato", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV47Columna_Sindicalizado), 1, 1).Text = context.GetMessage( "Sindicalizado", "");
               // AV32GXLvl49 records whether cursor 1 returned any employee for this wizard.
               AV32GXLvl49 = 0 ;
               /* Using cursor P00363 */
               pr_default.execute(1, new Object[] {A18WizardId});
               // Walks the employees in WizardPersonaId order. getResults overwrites the P00363
               // buffers on each readNext, so values are copied out before moving on.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A115WizardPersonaRFC = P00363_A115WizardPersonaRFC[0] ;
                  A134WizardPersonaNombre = P00363_A134WizardPersonaNombre[0] ;
                  A200WizardPersonaSindicatoId = P00363_A200WizardPersonaSindicatoId[0] ;
                  n200WizardPersonaSindicatoId = P00363_n200WizardPersonaSindicatoId[0] ;
                  A23WizardPersonaId = P00363_A23WizardPersonaId[0] ;
                  AV32GXLvl49 = 1 ;
                  // Each employee gets the next row. The company code comes from the wizard row,
                  // and RFC and name are trimmed and upper-cased.
                  AV40i = (long)(AV40i+1);
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = AV35Mb_Epr_cod;
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV46Columna_RFCEmpleado), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A115WizardPersonaRFC));
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV44Columna_NombreEmpleado), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A134WizardPersonaNombre));
                  // S111 reads AV49Entidad_ID and AV40i, so both must be set before the call. It
                  // writes columns 4–6 of the current row.
                  AV49Entidad_ID = A200WizardPersonaSindicatoId;
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     return  ;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // A wizard with no employees still produces a file with only the header row, but
               // the status becomes 1 and the success message is skipped.
               if ( AV32GXLvl49 == 0 )
               {
                  AV26Status = 1 ;
                  AV22Mensajes = context.GetMessage( "No se encontraron Empleados asociados al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               // Cursor 0 is TOP 1 and this break ends the loop after the first row, so at most
               // one wizard is processed.
               if (true) break;
            }
            pr_default.close(0);
            // No wizard row: status 1 with the wizard id in the message. No file was opened, so
            // AV37FileName is still empty.
            if ( AV31GXLvl31 == 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            // Closing writes the document. ErrCode > 0 replaces the message with the spreadsheet's
            // error text and ends the procedure before the success message.
            AV36ExcelDocument.Close();
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               return  ;
            }
         }
         // Reached with status 0 only when the session was valid, the wizard and its employees
         // were found, and the document closed without error.
         if ( AV26Status == 0 )
         {
            AV22Mensajes = context.GetMessage( "Se generó la planilla de empleados y sindicatos en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Fills the union code, description and SI/NO columns on row AV40i for the union
      /// AV49Entidad_ID within wizard AV30WizardId. When no union matches, those three cells are
      /// left unwritten.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P00364 */
         pr_default.execute(2, new Object[] {AV30WizardId, AV49Entidad_ID});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A209WizardSindicatoId = P00364_A209WizardSindicatoId[0] ;
            A18WizardId = P00364_A18WizardId[0] ;
            A236WizardSindicatoCod = P00364_A236WizardSindicatoCod[0] ;
            A242WizardSindicatoDesc = P00364_A242WizardSindicatoDesc[0] ;
            // The code is written as an integer string of up to 4 digits, trimmed.
            AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV42Columna_CodEntidad), 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A236WizardSindicatoCod), 4, 0));
            AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV48Columna_DescEntidad), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A242WizardSindicatoDesc));
            // "SI" when the union code is greater than 0, otherwise "NO". A code of 0 or below
            // writes "NO" even though a union row exists.
            AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV47Columna_Sindicalizado), 1, 1).Text = (A236WizardSindicatoCod>0) ? context.GetMessage( "SI", "") : context.GetMessage( "NO", "");
            // At most one row is used, matching the TOP 1 query.
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Validates the session for module 1 under the name AV53Pgmname. The service writes straight
      /// into AV26Status and AV22Mensajes, so its result becomes the procedure's own output.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV25SDTSesion,  AV23ModuloId,  AV53Pgmname,  out  AV26Status,  out  AV22Mensajes) ;
         if ( AV26Status == 0 )
         {
            AV21IsSesionOK = true;
         }
         else
         {
            AV21IsSesionOK = false;
            returnInSub = true;
         }
      }

      /// <summary>
      /// Called on every exit path. Connections are closed only when this instance created its own
      /// context.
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
      /// Creates every working object and the buffer arrays before any cursor runs. This is why
      /// each execute variant calls it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "" ;
         AV37FileName = "" ;
         AV20HttpResponse = new GxHttpResponse( context);
         AV39NombreArchivo = "" ;
         AV24RutaArchivo = "" ;
         scmdbuf = "" ;
         // One-element buffers: getResults writes each fetched column into index 0, and the loops
         // read the current row from there.
         P00362_A18WizardId = new long[1] ;
         P00362_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "" ;
         AV35Mb_Epr_cod = "" ;
         AV36ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         P00363_A18WizardId = new long[1] ;
         P00363_A115WizardPersonaRFC = new string[] {""} ;
         P00363_A134WizardPersonaNombre = new string[] {""} ;
         P00363_A200WizardPersonaSindicatoId = new long[1] ;
         P00363_n200WizardPersonaSindicatoId = new bool[] {false} ;
         P00363_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "" ;
         A134WizardPersonaNombre = "" ;
         P00364_A209WizardSindicatoId = new long[1] ;
         P00364_A18WizardId = new long[1] ;
         P00364_A236WizardSindicatoCod = new short[1] ;
         P00364_A242WizardSindicatoDesc = new string[] {""} ;
         A242WizardSindicatoDesc = "" ;
         AV53Pgmname = "" ;
         // The object arrays are ordered by cursor number (0, 1, 2), and within each array they
         // follow the column order in getResults. Adding or reordering a column requires changing
         // both places together.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.acwizardplantillasindicatoempleado__default(),
            new Object[][] {
                new Object[] {
               P00362_A18WizardId, P00362_A3Mb_Epr_cod
               }
               , new Object[] {
               P00363_A18WizardId, P00363_A115WizardPersonaRFC, P00363_A134WizardPersonaNombre, P00363_A200WizardPersonaSindicatoId, P00363_n200WizardPersonaSindicatoId, P00363_A23WizardPersonaId
               }
               , new Object[] {
               P00364_A209WizardSindicatoId, P00364_A18WizardId, P00364_A236WizardSindicatoCod, P00364_A242WizardSindicatoDesc
               }
            }
         );
         // Program name passed to the session check in S121.
         AV53Pgmname = "Servicios.ACWizardPlantillaSindicatoEmpleado";
         /* GeneXus formulas. */
         AV53Pgmname = "Servicios.ACWizardPlantillaSindicatoEmpleado";
         context.Gx_err = 0;
      }

      private short AV26Status ;
      private short AV41Columna_IdEmpresa ;
      private short AV46Columna_RFCEmpleado ;
      private short AV44Columna_NombreEmpleado ;
      private short AV42Columna_CodEntidad ;
      private short AV48Columna_DescEntidad ;
      private short AV47Columna_Sindicalizado ;
      private short AV31GXLvl31 ;
      private short AV32GXLvl49 ;
      private short A236WizardSindicatoCod ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private long AV30WizardId ;
      private long AV40i ;
      private long A18WizardId ;
      private long A200WizardPersonaSindicatoId ;
      private long A23WizardPersonaId ;
      private long AV49Entidad_ID ;
      private long A209WizardSindicatoId ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV35Mb_Epr_cod ;
      private string AV53Pgmname ;
      private bool AV21IsSesionOK ;
      private bool returnInSub ;
      private bool n200WizardPersonaSindicatoId ;
      private string AV22Mensajes ;
      private string AV37FileName ;
      private string AV39NombreArchivo ;
      private string AV24RutaArchivo ;
      private string A115WizardPersonaRFC ;
      private string A134WizardPersonaNombre ;
      private string A242WizardSindicatoDesc ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00362_A18WizardId ;
      private string[] P00362_A3Mb_Epr_cod ;
      private long[] P00363_A18WizardId ;
      private string[] P00363_A115WizardPersonaRFC ;
      private string[] P00363_A134WizardPersonaNombre ;
      private long[] P00363_A200WizardPersonaSindicatoId ;
      private bool[] P00363_n200WizardPersonaSindicatoId ;
      private long[] P00363_A23WizardPersonaId ;
      private long[] P00364_A209WizardSindicatoId ;
      private long[] P00364_A18WizardId ;
      private short[] P00364_A236WizardSindicatoCod ;
      private string[] P00364_A242WizardSindicatoDesc ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV36ExcelDocument ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Defines the three cursors and maps their result columns into the buffers that the procedure
   /// registers.
   /// </summary>
   public class acwizardplantillasindicatoempleado__default : DataStoreHelperBase, IDataStoreHelper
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

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build: def is created only on first use.
         if ( def == null )
         {
            Object[] prmP00362;
            prmP00362 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0)
            };
            Object[] prmP00363;
            prmP00363 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0)
            };
            Object[] prmP00364;
            prmP00364 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV49Entidad_ID",GXType.Int64,10,0)
            };
            // Cursor 0 reads the wizard's company code. Cursor 1 reads all employees of a wizard.
            // Cursor 2 reads one union by wizard and union id.
            def= new CursorDef[] {
                new CursorDef("P00362", "SELECT TOP 1 [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00362,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00363", "SELECT [WizardId], [WizardPersonaRFC], [WizardPersonaNombre], [WizardPersonaSindicatoId], [WizardPersonaId] FROM [WizardPersona] WHERE [WizardId] = @WizardId ORDER BY [WizardId], [WizardPersonaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00363,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00364", "SELECT TOP 1 [WizardSindicatoId], [WizardId], [WizardSindicatoCod], [WizardSindicatoDesc] FROM [WizardSindicato] WHERE [WizardId] = @AV30WizardId and [WizardSindicatoId] = @AV49Entidad_ID ORDER BY [WizardId], [WizardSindicatoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00364,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// The result columns in rslt are 1-based, while buf follows the order of the arrays given
      /// for this cursor in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Wizard row: id and company code.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Employee row. The slot after the union id records whether that column was null.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               // Union row: id, wizard id, numeric code and description.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
         }
      }

   }

}
