/*
 * Builds a downloadable Excel sheet of a wizard's work places. After the session check passes, it
 * reads the wizard's company code and opens a new, randomly named .xlsx under the
 * DIRECTORIO_PLANTILLAS system value. It writes a header row, then one row per work place together
 * with its joined level, and reports the outcome through Status, Mensajes and FileName. The
 * procedure class drives the flow and the __default helper supplies the two SQL cursors. Both
 * share the single-element buffer arrays handed over in initialize: the cursors fill them on each
 * fetch and executePrivate reads them after each execute or readNext.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
namespace GeneXus.Programs.servicios {
   /// <summary>Writes the wizard's work places (with their level) into an Excel template in DIRECTORIO_PLANTILLAS.</summary>
   public class acwizardplantillalugar : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: it creates and owns its own context, so IsMain is true and cleanup
      /// later closes that context's connections.
      /// </summary>
      public acwizardplantillalugar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, and because IsMain is false, cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public acwizardplantillalugar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Status ends 0 on success, 1 on a data or Excel failure, or whatever nonzero value the
      /// session check returned. Mensajes carries the matching text, and FileName the full workbook
      /// path, which stays empty if the session check fails or the wizard is not found.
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
         // initialize must run before executePrivate, because it creates the response, the Excel
         // object and the cursor buffers that executePrivate uses.
         initialize();
         executePrivate();
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Same flow as execute, but the file path comes back as the return value. aP4_FileName here
      /// is the class field, used only as an out target.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Status ,
                                out string aP3_Mensajes )
      {
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
         return AV37FileName ;
      }

      void executePrivate( )
      {
         // The header is added only for non-Ajax calls; the value "*" allows any origin to read
         // the response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Resets the outputs and the row counter. AV40i holds the last sheet row written, so the
         // header goes to row 1.
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         AV40i = 0 ;
         AV39NombreArchivo = context.GetMessage( "Lugares_", "");
         // The directory value is later joined to the file prefix and random suffix with no
         // separator inserted between them, so it has to end with one.
         new GeneXus.Programs.pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // The columns are the ones the matching import (aewizardpersonalizalugar) reads back from row 2 on.
         AV41Columna_IdEmpresa = 1;
         AV42Columna_CodLugar = 2;
         AV43Columna_RegPatronal = 3;
         AV44Columna_NombreLugar = 4;
         AV45Columna_CodNivel = 5;
         AV46Columna_DescNivel = 6;
         // On failure, S111 leaves the session check's Status and Mensajes as this procedure's
         // outputs and sets returnInSub, so the run stops here before any query or file work.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV21IsSesionOK )
         {
            AV61GXLvl40 = 0;
            /* Using cursor P005A2 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P005A2_A18WizardId[0];
               A3Mb_Epr_cod = P005A2_A3Mb_Epr_cod[0];
               // Marks that the wizard exists, so the not-found branch after the loop is skipped.
               AV61GXLvl40 = 1;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // The header row is row 1, since AV40i goes from 0 to 1 here.
               AV40i = (long)(AV40i+1);
               // Random() scaled by 1000000 and truncated to int forms the file suffix. For
               // example, 0.4821937 gives 482193, so the file becomes
               // <directory>Lugares_482193.xlsx.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999"));
               AV37FileName = AV37FileName + context.GetMessage( ".xlsx", "");
               // The workbook is opened only once a wizard row exists. Every cell below is
               // addressed by row and column, with a 1×1 range.
               AV36ExcelDocument.Open(AV37FileName);
               AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_CodLugar, 1, 1).Text = context.GetMessage( "Código Lugar", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_RegPatronal, 1, 1).Text = context.GetMessage( "Registro Patronal", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV44Columna_NombreLugar, 1, 1).Text = context.GetMessage( "Nombre Lugar", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV45Columna_CodNivel, 1, 1).Text = context.GetMessage( "Código Nivel", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV46Columna_DescNivel, 1, 1).Text = context.GetMessage( "Descripción Nivel", "");
               AV62GXLvl54 = 0;
               /* Using cursor P005A3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A21WizardLugarId = P005A3_A21WizardLugarId[0];
                  A193WizardLugarCodigo = P005A3_A193WizardLugarCodigo[0];
                  A194WizardLugarRegPatronal = P005A3_A194WizardLugarRegPatronal[0];
                  A136WizardLugarNombre = P005A3_A136WizardLugarNombre[0];
                  A183WizardNivelId = P005A3_A183WizardNivelId[0];
                  n183WizardNivelId = P005A3_n183WizardNivelId[0];
                  A192WizardNivelCod = P005A3_A192WizardNivelCod[0];
                  A189WizardNivelDesc = P005A3_A189WizardNivelDesc[0];
                  AV62GXLvl54 = 1;
                  // Data rows start at 2. With three places they land in rows 2, 3 and 4, and
                  // AV40i ends at 4.
                  AV40i = (long)(AV40i+1);
                  // Each data row repeats the wizard's company code in the first column.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = AV35Mb_Epr_cod;
                  // Text values are upper-cased and then trimmed before they are written.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_CodLugar, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A193WizardLugarCodigo));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_RegPatronal, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A194WizardLugarRegPatronal));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV44Columna_NombreLugar, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A136WizardLugarNombre));
                  // The level code is written as a whole number. For example, 7 becomes a 15-wide
                  // string from Str and Trim leaves "7"; a place with no level gets 0 from the
                  // query's COALESCE and shows "0".
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV45Columna_CodNivel, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A192WizardNivelCod), 15, 0));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV46Columna_DescNivel, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A189WizardNivelDesc));
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // With no places, Status is set to 1 and a message is given. The workbook, holding
               // only the header row, is still closed below and its path is returned.
               if ( AV62GXLvl54 == 0 )
               {
                  AV26Status = 1;
                  AV22Mensajes = context.GetMessage( "No se encontraron Lugares asociados al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The loop always leaves through its break after the first pass, so only one wizard
            // row is processed before cursor 0 is closed here.
            pr_default.close(0);
            // Unknown wizard: Status is set to 1 with a not-found message, and FileName stays
            // empty.
            if ( AV61GXLvl40 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            // Close is reached whenever the session was valid. An ErrCode above zero replaces
            // Status and Mensajes with the Excel error text and ends the run, which also discards
            // any earlier message.
            AV36ExcelDocument.Close();
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               if (true) return;
            }
         }
         // The success text is set only when Status is still 0, so any not-found message set above
         // is kept.
         if ( AV26Status == 0 )
         {
            AV22Mensajes = context.GetMessage( "Se generó la planilla de lugares en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Session check: it passes the session, module 1 and the program name to esesionservicios,
      /// which writes its result directly into the procedure's Status and Mensajes.
      /// </summary>
      protected void S111( )
      {
         /* 'ASIGNAR_SESION' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV60Pgmname, out  AV26Status, out  AV22Mensajes) ;
         // Status 0 from the check means the session is valid. Any other value becomes this
         // procedure's own result.
         if ( AV26Status == 0 )
         {
            AV21IsSesionOK = true;
         }
         else
         {
            AV21IsSesionOK = false;
            returnInSub = true;
            if (true) return;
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

      /// <summary>
      /// Empty, because both cursors are closed explicitly in executePrivate before any path
      /// reaches cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every buffer and object that executePrivate touches. The buffer order in each
      /// inner array must match the slot order that getResults writes for that cursor.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "";
         AV37FileName = "";
         AV20HttpResponse = new GxHttpResponse( context);
         AV39NombreArchivo = "";
         AV24RutaArchivo = "";
         P005A2_A18WizardId = new long[1] ;
         P005A2_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "";
         AV35Mb_Epr_cod = "";
         AV36ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         P005A3_A18WizardId = new long[1] ;
         P005A3_A21WizardLugarId = new long[1] ;
         P005A3_A193WizardLugarCodigo = new string[] {""} ;
         P005A3_A194WizardLugarRegPatronal = new string[] {""} ;
         P005A3_A136WizardLugarNombre = new string[] {""} ;
         P005A3_A183WizardNivelId = new long[1] ;
         P005A3_n183WizardNivelId = new bool[] {false} ;
         P005A3_A192WizardNivelCod = new long[1] ;
         P005A3_A189WizardNivelDesc = new string[] {""} ;
         A193WizardLugarCodigo = "";
         A194WizardLugarRegPatronal = "";
         A136WizardLugarNombre = "";
         A189WizardNivelDesc = "";
         AV60Pgmname = "";
         // Binds the helper's cursors to these buffers: index 0 for the wizard lookup and index 1
         // for the places query.
         pr_default = new DataStoreProvider(context, new acwizardplantillalugar__default(),
            new Object[][] {
                new Object[] {
               P005A2_A18WizardId, P005A2_A3Mb_Epr_cod
               }
               , new Object[] {
               P005A3_A18WizardId, P005A3_A21WizardLugarId, P005A3_A193WizardLugarCodigo, P005A3_A194WizardLugarRegPatronal, P005A3_A136WizardLugarNombre, P005A3_A183WizardNivelId, P005A3_n183WizardNivelId, P005A3_A192WizardNivelCod, P005A3_A189WizardNivelDesc
               }
            }
         );
         // Program name passed to the session check in S111. It is set here so it is ready before
         // executePrivate calls S111.
         AV60Pgmname = "Servicios.ACWizardPlantillaLugar";
         AV60Pgmname = "Servicios.ACWizardPlantillaLugar";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Result code returned to the caller: 0 for success, any other value for failure.
      /// </summary>
      private short AV26Status ;
      /// <summary>
      /// Column numbers, assigned in executePrivate, that decide where each value lands in the
      /// header and data rows.
      /// </summary>
      private short AV41Columna_IdEmpresa ;
      private short AV42Columna_CodLugar ;
      private short AV43Columna_RegPatronal ;
      private short AV44Columna_NombreLugar ;
      private short AV45Columna_CodNivel ;
      private short AV46Columna_DescNivel ;
      /// <summary>
      /// Set to 1 once the wizard cursor returns a row; it selects the not-found message.
      /// </summary>
      private short AV61GXLvl40 ;
      /// <summary>
      /// Set to 1 once the places cursor returns a row; while it stays 0, the no-places message is
      /// used.
      /// </summary>
      private short AV62GXLvl54 ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private long AV30WizardId ;
      /// <summary>
      /// Last sheet row written; 0 before the header.
      /// </summary>
      private long AV40i ;
      private long A18WizardId ;
      private long A21WizardLugarId ;
      private string A193WizardLugarCodigo ;
      private string A194WizardLugarRegPatronal ;
      private string A136WizardLugarNombre ;
      private long A183WizardNivelId ;
      /// <summary>
      /// True when the place's WizardNivelId was NULL, as reported by wasNull in getResults.
      /// </summary>
      private bool n183WizardNivelId ;
      private long A192WizardNivelCod ;
      private string A189WizardNivelDesc ;
      private string A3Mb_Epr_cod ;
      private string AV35Mb_Epr_cod ;
      private string AV60Pgmname ;
      private bool AV21IsSesionOK ;
      private bool returnInSub ;
      private string AV22Mensajes ;
      private string AV37FileName ;
      private string AV39NombreArchivo ;
      private string AV24RutaArchivo ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element fetch buffers. Each fetch overwrites index 0, which executePrivate then
      /// copies into the A-fields.
      /// </summary>
      private long[] P005A2_A18WizardId ;
      private string[] P005A2_A3Mb_Epr_cod ;
      private long[] P005A3_A18WizardId ;
      private long[] P005A3_A21WizardLugarId ;
      private string[] P005A3_A193WizardLugarCodigo ;
      private string[] P005A3_A194WizardLugarRegPatronal ;
      private string[] P005A3_A136WizardLugarNombre ;
      private long[] P005A3_A183WizardNivelId ;
      private bool[] P005A3_n183WizardNivelId ;
      private long[] P005A3_A192WizardNivelCod ;
      private string[] P005A3_A189WizardNivelDesc ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV36ExcelDocument ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Holds the SQL for the two cursors and copies each fetched row into the bound buffers in
   /// column order.
   /// </summary>
   public class acwizardplantillalugar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and wraps each one as a ForEachCursor, in the same index
      /// order that pr_default.execute uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005A2;
            prmP005A2 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0)
            };
            Object[] prmP005A3;
            prmP005A3 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0)
            };
            // The places query LEFT JOINs levels on both WizardId and WizardNivelId and wraps
            // their fields in COALESCE, so a missing level yields code 0 and an empty description
            // instead of dropping the place.
            def= new CursorDef[] {
                new CursorDef("P005A2", "SELECT TOP 1 [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005A3", "SELECT T1.[WizardId], T1.[WizardLugarId], T1.[WizardLugarCodigo], T1.[WizardLugarRegPatronal], T1.[WizardLugarNombre], T1.[WizardNivelId], COALESCE( T2.[WizardNivelCod], 0) AS WizardNivelCod, COALESCE( T2.[WizardNivelDesc], '') AS WizardNivelDesc FROM ([WizardLugar] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId], T1.[WizardLugarId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005A3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf by 1-based column index. buf is the inner array given to
      /// DataStoreProvider for that cursor.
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
               // Column 6 is read and then checked with wasNull, which stores in buf[6] whether
               // WizardNivelId was NULL.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((string[]) buf[8])[0] = rslt.getVarchar(8);
                  return;
         }
      }

   }

}
