/*
 * Builds an .xlsx template that lists a wizard's employees with their positions, once the caller's
 * session passes the security check. execute, executeUdp, or executeSubmit on a thread-pool worker
 * runs initialize and then executePrivate. executePrivate reads the wizard row, opens a randomly
 * named workbook in the DIRECTORIO_PLANTILLAS directory, writes a header row and then one row per
 * WizardPersona record. For each employee, S111 looks up the position in WizardPuesto and fills
 * two more cells on that same row, so the shared row counter AV40i must already point at it. The
 * caller gets back a status (0 ok, 1 error), a message and the file path.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Writes the employee/position template of a wizard: a header row and one row per employee with the
   /// position assigned to it, in the columns aewizardpersonalizapuestoempleado reads back.
   /// </summary>
   public class acwizardplantillapuestoempleado : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads every named data store. IsMain true
      /// makes cleanup close this context's connections.
      /// </summary>
      public acwizardplantillapuestoempleado( )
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
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing that context's connections.
      /// </summary>
      public acwizardplantillapuestoempleado( IGxContext context )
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
      /// Resets the outputs and runs initialize before executePrivate, which depends on the
      /// buffers, cursors and Excel object that initialize creates. It then copies status, message
      /// and path into the out parameters.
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
      /// Same run as execute, but the file path is the return value; the path still lands in the
      /// aP4_FileName field.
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
      /// Queues the work on a separate instance in the thread pool and does not wait for it. The
      /// out values are read from this instance's fields, not from the queued one.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         acwizardplantillapuestoempleado objacwizardplantillapuestoempleado;
         objacwizardplantillapuestoempleado = new acwizardplantillapuestoempleado();
         objacwizardplantillapuestoempleado.AV25SDTSesion = aP0_SDTSesion;
         objacwizardplantillapuestoempleado.AV30WizardId = aP1_WizardId;
         objacwizardplantillapuestoempleado.AV26Status = 0 ;
         objacwizardplantillapuestoempleado.AV22Mensajes = "" ;
         objacwizardplantillapuestoempleado.AV37FileName = "" ;
         objacwizardplantillapuestoempleado.context.SetSubmitInitialConfig(context);
         objacwizardplantillapuestoempleado.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objacwizardplantillapuestoempleado);
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Thread-pool body: any exception is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardplantillapuestoempleado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Only non-Ajax requests get the Access-Control-Allow-Origin: * header.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         AV40i = 0 ;
         AV39NombreArchivo = context.GetMessage( "Puesto_Emp_", "");
         // The directory is joined to the file name exactly as returned, so the system variable
         // must end with its own path separator.
         new pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // The same 1-based columns as the import: group, RFC, name, code and name of the entity.
         AV41Columna_IdEmpresa = 1;
         AV46Columna_RFCEmpleado = 2;
         AV44Columna_NombreEmpleado = 3;
         AV42Columna_CodEntidad = 4;
         AV48Columna_DescEntidad = 5;
         // If S121 sets returnInSub, execute returns the status and message that the session
         // service wrote.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         if ( AV21IsSesionOK )
         {
            // Becomes 1 when the wizard row is read; if it stays 0, the "wizard not found" message
            // is set below.
            AV31GXLvl31 = 0 ;
            /* Using cursor P006F2 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            // P006F2 matches WizardId exactly, and the break at the end of the body stops after
            // one pass, so at most one workbook is created per call.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P006F2_A18WizardId[0] ;
               A3Mb_Epr_cod = P006F2_A3Mb_Epr_cod[0] ;
               AV31GXLvl31 = 1 ;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // The counter starts at 0, so the header goes on row 1 and employees go on rows 2,
               // 3, and so on.
               AV40i = (long)(AV40i+1);
               // The random value is scaled by 1,000,000 and truncated, then formatted and
               // trimmed. For example, 0.4213 gives 421300, and the file becomes
               // <dir>Puesto_Emp_421300.xlsx.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999")) + context.GetMessage( ".xlsx", "");
               // Cells are addressed by 1-based row and column; the trailing 1, 1 makes each
               // get_Cells call cover a single cell.
               AV36ExcelDocument.Open(AV37FileName);
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV46Columna_RFCEmpleado), 1, 1).Text = context.GetMessage( "RFC Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV44Columna_NombreEmpleado), 1, 1).Text = context.GetMessage( "Nombre Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV42Columna_CodEntidad), 1, 1).Text = context.GetMessage( "Código Puesto", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV48Columna_DescEntidad), 1, 1).Text = context.GetMessage( "Nombre Puesto", "");
               // Becomes 1 once any employee is read; if it stays 0, the "no employees" message is
               // set below.
               AV32GXLvl49 = 0 ;
               /* Using cursor P006F3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A115WizardPersonaRFC = P006F3_A115WizardPersonaRFC[0] ;
                  A134WizardPersonaNombre = P006F3_A134WizardPersonaNombre[0] ;
                  A33WizardPersonaPuestoId = P006F3_A33WizardPersonaPuestoId[0] ;
                  n33WizardPersonaPuestoId = P006F3_n33WizardPersonaPuestoId[0] ;
                  A23WizardPersonaId = P006F3_A23WizardPersonaId[0] ;
                  AV32GXLvl49 = 1 ;
                  AV40i = (long)(AV40i+1);
                  // Column 1 repeats the wizard's Mb_Epr_cod on every employee row.
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = AV35Mb_Epr_cod;
                  // RFC and name are upper-cased and trimmed before they are written.
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV46Columna_RFCEmpleado), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A115WizardPersonaRFC));
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV44Columna_NombreEmpleado), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A134WizardPersonaNombre));
                  // An employee without one leaves columns 4 and 5 blank for the user to fill in.
                  AV49Entidad_ID = A33WizardPersonaPuestoId;
                  // S111 writes into row AV40i, so it has to run after the increment above, never
                  // before.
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
               // With no employees, status becomes 1. The workbook still holds its header row, and
               // its path is still returned in the file name output.
               if ( AV32GXLvl49 == 0 )
               {
                  AV26Status = 1 ;
                  AV22Mensajes = context.GetMessage( "No se encontraron Empleados asociados al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               if (true) break;
            }
            pr_default.close(0);
            // With no wizard row, no workbook was opened and AV37FileName stays empty.
            if ( AV31GXLvl31 == 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            // Any ErrCode above 0 after Close replaces whatever status and message were set
            // earlier with the Excel error description.
            AV36ExcelDocument.Close();
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               return  ;
            }
         }
         // The success message is set only when no earlier step set status 1.
         if ( AV26Status == 0 )
         {
            AV22Mensajes = context.GetMessage( "Se generó la planilla de empleados y puestos en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Fills the code and name of AV49Entidad_ID, within this wizard, on the current row.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P006F4 */
         pr_default.execute(2, new Object[] {AV30WizardId, AV49Entidad_ID});
         // P006F4 filters on this wizard and the position id together, so a position belonging to
         // another wizard matches nothing.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A34WizardPuestoId = P006F4_A34WizardPuestoId[0] ;
            A18WizardId = P006F4_A18WizardId[0] ;
            A191WizardPuestoCodigo = P006F4_A191WizardPuestoCodigo[0] ;
            A128WizardPuestoNombre = P006F4_A128WizardPuestoNombre[0] ;
            // The code is only trimmed; the name is also upper-cased, like the employee columns.
            AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV42Columna_CodEntidad), 1, 1).Text = StringUtil.Trim( A191WizardPuestoCodigo);
            AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV48Columna_DescEntidad), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A128WizardPuestoNombre));
            // Only the first match is written.
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Checks the caller's session for module 1 under AV53Pgmname through esesionservicios, which
      /// writes directly into AV26Status and AV22Mensajes. Status 0 sets AV21IsSesionOK; any other
      /// value clears it and sets returnInSub, so executePrivate stops.
      /// </summary>
      protected void S121( )
      {
         /* 'ESTA LOGUEADO' Routine */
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
      /// Reached on each return of executePrivate. Connections are closed only by an instance that
      /// owns its context (IsMain), then exitApplication runs.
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
      /// Allocates the one-element buffers that each cursor fills and registers them with the
      /// helper, in cursor order. Each array's position in these lists must match the buf index
      /// that getResults writes. This must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "" ;
         AV37FileName = "" ;
         AV20HttpResponse = new GxHttpResponse( context);
         AV39NombreArchivo = "" ;
         AV24RutaArchivo = "" ;
         scmdbuf = "" ;
         P006F2_A18WizardId = new long[1] ;
         P006F2_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "" ;
         AV35Mb_Epr_cod = "" ;
         AV36ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         P006F3_A18WizardId = new long[1] ;
         P006F3_A115WizardPersonaRFC = new string[] {""} ;
         P006F3_A134WizardPersonaNombre = new string[] {""} ;
         P006F3_A33WizardPersonaPuestoId = new long[1] ;
         P006F3_n33WizardPersonaPuestoId = new bool[] {false} ;
         P006F3_A23WizardPersonaId = new long[1] ;
         A115WizardPersonaRFC = "" ;
         A134WizardPersonaNombre = "" ;
         P006F4_A34WizardPuestoId = new long[1] ;
         P006F4_A18WizardId = new long[1] ;
         P006F4_A191WizardPuestoCodigo = new string[1] ;
         P006F4_A128WizardPuestoNombre = new string[] {""} ;
         A128WizardPuestoNombre = "" ;
         AV53Pgmname = "" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.acwizardplantillapuestoempleado__default(),
            new Object[][] {
                new Object[] {
               P006F2_A18WizardId, P006F2_A3Mb_Epr_cod
               }
               , new Object[] {
               P006F3_A18WizardId, P006F3_A115WizardPersonaRFC, P006F3_A134WizardPersonaNombre, P006F3_A33WizardPersonaPuestoId, P006F3_n33WizardPersonaPuestoId, P006F3_A23WizardPersonaId
               }
               , new Object[] {
               P006F4_A34WizardPuestoId, P006F4_A18WizardId, P006F4_A191WizardPuestoCodigo, P006F4_A128WizardPuestoNombre
               }
            }
         );
         // The program name passed to the session check.
         AV53Pgmname = "Servicios.ACWizardPlantillaPuestoEmpleado";
         /* GeneXus formulas. */
         AV53Pgmname = "Servicios.ACWizardPlantillaPuestoEmpleado";
         context.Gx_err = 0;
      }

      private short AV26Status ;
      private short AV41Columna_IdEmpresa ;
      private short AV42Columna_CodEntidad ;
      private short AV46Columna_RFCEmpleado ;
      private short AV44Columna_NombreEmpleado ;
      private short AV48Columna_DescEntidad ;
      private short AV31GXLvl31 ;
      private short AV32GXLvl49 ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private long AV30WizardId ;
      /// <summary>
      /// Current spreadsheet row, shared by executePrivate and S111.
      /// </summary>
      private long AV40i ;
      private long A18WizardId ;
      private long A33WizardPersonaPuestoId ;
      private long A23WizardPersonaId ;
      private long AV49Entidad_ID ;
      private long A34WizardPuestoId ;
      private string A191WizardPuestoCodigo ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV35Mb_Epr_cod ;
      private string AV53Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by a subroutine to tell its caller to clean up and return.
      /// </summary>
      private bool returnInSub ;
      private bool n33WizardPersonaPuestoId ;
      private string AV22Mensajes ;
      private string AV37FileName ;
      private string AV39NombreArchivo ;
      private string AV24RutaArchivo ;
      private string A115WizardPersonaRFC ;
      private string A134WizardPersonaNombre ;
      private string A128WizardPuestoNombre ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P006F2_A18WizardId ;
      private string[] P006F2_A3Mb_Epr_cod ;
      private long[] P006F3_A18WizardId ;
      private string[] P006F3_A115WizardPersonaRFC ;
      private string[] P006F3_A134WizardPersonaNombre ;
      private long[] P006F3_A33WizardPersonaPuestoId ;
      private bool[] P006F3_n33WizardPersonaPuestoId ;
      private long[] P006F3_A23WizardPersonaId ;
      private long[] P006F4_A34WizardPuestoId ;
      private long[] P006F4_A18WizardId ;
      private string[] P006F4_A191WizardPuestoCodigo ;
      private string[] P006F4_A128WizardPuestoNombre ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV36ExcelDocument ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Defines the SQL cursors for the procedure. Indexes 0, 1 and 2 here are the cursor numbers
   /// that pr_default.execute, readNext and close use.
   /// </summary>
   public class acwizardplantillapuestoempleado__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static: built on the first getCursors call and reused by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006F2;
            prmP006F2 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006F3;
            prmP006F3 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006F4;
            prmP006F4 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV49Entidad_ID",GXType.Int64,10,0)
            };
            // Cursor P006F2 reads the wizard, P006F3 its employees, and P006F4 a single position
            // by wizard and id. The parameters come from the ParDef lists above.
            def= new CursorDef[] {
                new CursorDef("P006F2", "SELECT [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006F2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P006F3", "SELECT [WizardId], [WizardPersonaRFC], [WizardPersonaNombre], [WizardPersonaPuestoId], [WizardPersonaId] FROM [WizardPersona] WHERE [WizardId] = @WizardId ORDER BY [WizardId], [WizardPersonaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006F3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P006F4", "SELECT [WizardPuestoId], [WizardId], [WizardPuestoCodigo], [WizardPuestoNombre] FROM [WizardPuesto] WHERE [WizardId] = @AV30WizardId and [WizardPuestoId] = @AV49Entidad_ID ORDER BY [WizardId], [WizardPuestoId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006F4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns (1-based ordinals) into slot 0 of the buffer arrays
      /// registered for that cursor, in the same order as in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // Cursor 1 also records in buf[4] whether WizardPersonaPuestoId was NULL.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
         }
      }

   }

}
