/*
 * Builds a downloadable Excel sheet listing a wizard's employees with the code and employer
 * registration of their assigned work place. Once the session check passes, it reads the wizard's
 * company code and opens a new, randomly named .xlsx under the DIRECTORIO_PLANTILLAS system value.
 * It writes a header row, then one row per employee, and returns Status, Mensajes and FileName.
 * The procedure class runs the flow and the __default helper holds the two cursors. They exchange
 * each fetched row through single-element buffer arrays that initialize creates and binds, so
 * initialize must run before executePrivate.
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
   /// <summary>Writes the wizard's employees with the code and employer registration of their work place into an Excel template in DIRECTORIO_PLANTILLAS.</summary>
   public class acwizardplantillalugarempleado : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry that owns its context; IsMain makes cleanup close its connections.
      /// </summary>
      public acwizardplantillalugarempleado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry on the caller's context; cleanup leaves those connections open.
      /// </summary>
      public acwizardplantillalugarempleado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Status ends 0 on success, 1 on a data or Excel failure, or the session check's nonzero
      /// value. FileName stays empty if the session check fails or the wizard is missing.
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
         // Creates the response, Excel object and cursor buffers before the main flow uses them.
         initialize();
         executePrivate();
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Returns the file path instead of exposing it as an out parameter; the class field
      /// aP4_FileName only serves as the out target.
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
         // For non-Ajax calls, the response gets a header allowing any origin.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // Resets the outputs and the row counter AV40i, which tracks the last row written.
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         AV40i = 0 ;
         AV39NombreArchivo = context.GetMessage( "Lugar_Emp_", "");
         // The directory value is concatenated with the prefix and suffix as is, so it must
         // already end with a path separator.
         new GeneXus.Programs.pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // The columns are the ones the matching import (aewizardpersonalizalugarempleado) reads back from row 2 on.
         AV41Columna_IdEmpresa = 1;
         AV42Columna_RFCEmpleado = 2;
         AV43Columna_NombreEmpleado = 3;
         AV44Columna_CodLugar = 4;
         AV45Columna_RegPatronal = 5;
         // If the session check fails, its Status and Mensajes stay as the outputs and the run
         // ends here.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV21IsSesionOK )
         {
            AV61GXLvl40 = 0;
            /* Using cursor P005B2 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P005B2_A18WizardId[0];
               A3Mb_Epr_cod = P005B2_A3Mb_Epr_cod[0];
               // Records that the wizard was found, which skips the not-found branch later.
               AV61GXLvl40 = 1;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // The header occupies row 1.
               AV40i = (long)(AV40i+1);
               // The suffix is Random() times 1000000, truncated. For example, 0.0731652 gives
               // 73165, appended after the Lugar_Emp_ prefix.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999"));
               AV37FileName = AV37FileName + context.GetMessage( ".xlsx", "");
               // The workbook opens only after the wizard row is found; cells are set one at a
               // time as 1×1 ranges.
               AV36ExcelDocument.Open(AV37FileName);
               AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_RFCEmpleado, 1, 1).Text = context.GetMessage( "RFC Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_NombreEmpleado, 1, 1).Text = context.GetMessage( "Nombre Empleado", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV44Columna_CodLugar, 1, 1).Text = context.GetMessage( "Código Lugar", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV45Columna_RegPatronal, 1, 1).Text = context.GetMessage( "Registro Patronal", "");
               AV62GXLvl53 = 0;
               /* Using cursor P005B3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A23WizardPersonaId = P005B3_A23WizardPersonaId[0];
                  A115WizardPersonaRFC = P005B3_A115WizardPersonaRFC[0];
                  A134WizardPersonaNombre = P005B3_A134WizardPersonaNombre[0];
                  A29WizardPersonaLugarId = P005B3_A29WizardPersonaLugarId[0];
                  n29WizardPersonaLugarId = P005B3_n29WizardPersonaLugarId[0];
                  A193WizardLugarCodigo = P005B3_A193WizardLugarCodigo[0];
                  A194WizardLugarRegPatronal = P005B3_A194WizardLugarRegPatronal[0];
                  AV62GXLvl53 = 1;
                  // Employees fill rows 2 onward. For example, two employees go to rows 2 and 3.
                  AV40i = (long)(AV40i+1);
                  // The wizard's company code repeats in the first column of every employee row.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = AV35Mb_Epr_cod;
                  // RFC and name are upper-cased and trimmed.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_RFCEmpleado, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A115WizardPersonaRFC));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_NombreEmpleado, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A134WizardPersonaNombre));
                  // The place code and registration are trimmed but keep their stored case. An
                  // employee with no matching place gets empty strings from the query's COALESCE,
                  // so these cells are blank.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV44Columna_CodLugar, 1, 1).Text = StringUtil.Trim( A193WizardLugarCodigo);
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV45Columna_RegPatronal, 1, 1).Text = StringUtil.Trim( A194WizardLugarRegPatronal);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // No employees: Status is set to 1 with a message, yet the header-only workbook is
               // still closed below and its path returned.
               if ( AV62GXLvl53 == 0 )
               {
                  AV26Status = 1;
                  AV22Mensajes = context.GetMessage( "No se encontraron Empleados asociados al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The break above ends the loop after one wizard row; cursor 0 is closed afterwards.
            pr_default.close(0);
            // Wizard not found: Status is set to 1 and a message naming the id is given; no
            // workbook path is set.
            if ( AV61GXLvl40 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            // Close runs whenever the session was valid. An ErrCode above zero overwrites Status
            // and Mensajes with the Excel error and returns at once.
            AV36ExcelDocument.Close();
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               if (true) return;
            }
         }
         // The success message is used only if Status is still 0, which preserves earlier failure
         // texts.
         if ( AV26Status == 0 )
         {
            AV22Mensajes = context.GetMessage( "Se generó la planilla de empleados y lugares en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Session check: module 1 and this program's name go to esesionservicios, which fills Status
      /// and Mensajes directly.
      /// </summary>
      protected void S111( )
      {
         /* 'ASIGNAR_SESION' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV60Pgmname, out  AV26Status, out  AV22Mensajes) ;
         // A zero Status marks the session valid. Anything else flags an early return through
         // returnInSub.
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
      /// Shared exit path. It closes connections only for a self-created context and then calls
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

      /// <summary>
      /// No work here, because executePrivate closes both cursors itself.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Everything executePrivate reads is allocated here. Each buffer list below must follow the
      /// slot order that getResults writes for its cursor.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "";
         AV37FileName = "";
         AV20HttpResponse = new GxHttpResponse( context);
         AV39NombreArchivo = "";
         AV24RutaArchivo = "";
         P005B2_A18WizardId = new long[1] ;
         P005B2_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "";
         AV35Mb_Epr_cod = "";
         AV36ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         P005B3_A18WizardId = new long[1] ;
         P005B3_A23WizardPersonaId = new long[1] ;
         P005B3_A115WizardPersonaRFC = new string[] {""} ;
         P005B3_A134WizardPersonaNombre = new string[] {""} ;
         P005B3_A29WizardPersonaLugarId = new long[1] ;
         P005B3_n29WizardPersonaLugarId = new bool[] {false} ;
         P005B3_A193WizardLugarCodigo = new string[] {""} ;
         P005B3_A194WizardLugarRegPatronal = new string[] {""} ;
         A115WizardPersonaRFC = "";
         A134WizardPersonaNombre = "";
         A193WizardLugarCodigo = "";
         A194WizardLugarRegPatronal = "";
         AV60Pgmname = "";
         // Cursor 0 is bound to the wizard buffers and cursor 1 to the employee buffers.
         pr_default = new DataStoreProvider(context, new acwizardplantillalugarempleado__default(),
            new Object[][] {
                new Object[] {
               P005B2_A18WizardId, P005B2_A3Mb_Epr_cod
               }
               , new Object[] {
               P005B3_A18WizardId, P005B3_A23WizardPersonaId, P005B3_A115WizardPersonaRFC, P005B3_A134WizardPersonaNombre, P005B3_A29WizardPersonaLugarId, P005B3_n29WizardPersonaLugarId, P005B3_A193WizardLugarCodigo, P005B3_A194WizardLugarRegPatronal
               }
            }
         );
         // The name S111 sends to the session check; it must be set before executePrivate runs.
         AV60Pgmname = "Servicios.ACWizardPlantillaLugarEmpleado";
         AV60Pgmname = "Servicios.ACWizardPlantillaLugarEmpleado";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Caller-visible result code: 0 means success.
      /// </summary>
      private short AV26Status ;
      /// <summary>
      /// Sheet column numbers, assigned in executePrivate and shared by the header and data rows.
      /// </summary>
      private short AV41Columna_IdEmpresa ;
      private short AV42Columna_RFCEmpleado ;
      private short AV43Columna_NombreEmpleado ;
      private short AV44Columna_CodLugar ;
      private short AV45Columna_RegPatronal ;
      /// <summary>
      /// Becomes 1 when the wizard cursor yields a row.
      /// </summary>
      private short AV61GXLvl40 ;
      /// <summary>
      /// Becomes 1 when the employee cursor yields a row; while it stays 0, the no-employees
      /// message is used.
      /// </summary>
      private short AV62GXLvl53 ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private long AV30WizardId ;
      /// <summary>
      /// Last row written in the sheet.
      /// </summary>
      private long AV40i ;
      private long A18WizardId ;
      private long A23WizardPersonaId ;
      private string A115WizardPersonaRFC ;
      private string A134WizardPersonaNombre ;
      private long A29WizardPersonaLugarId ;
      /// <summary>
      /// True if the employee's WizardPersonaLugarId was NULL, as reported by wasNull.
      /// </summary>
      private bool n29WizardPersonaLugarId ;
      private string A193WizardLugarCodigo ;
      private string A194WizardLugarRegPatronal ;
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
      /// One-slot fetch buffers that are overwritten on every row fetched.
      /// </summary>
      private long[] P005B2_A18WizardId ;
      private string[] P005B2_A3Mb_Epr_cod ;
      private long[] P005B3_A18WizardId ;
      private long[] P005B3_A23WizardPersonaId ;
      private string[] P005B3_A115WizardPersonaRFC ;
      private string[] P005B3_A134WizardPersonaNombre ;
      private long[] P005B3_A29WizardPersonaLugarId ;
      private bool[] P005B3_n29WizardPersonaLugarId ;
      private string[] P005B3_A193WizardLugarCodigo ;
      private string[] P005B3_A194WizardLugarRegPatronal ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV36ExcelDocument ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// SQL definitions for the two cursors, plus the mapping of result columns into the bound
   /// buffers.
   /// </summary>
   public class acwizardplantillalugarempleado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the two cursors in the index order used by pr_default.execute.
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
      /// Static, so the definitions are built once and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built lazily on the first call only.
         if ( def == null )
         {
            Object[] prmP005B2;
            prmP005B2 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0)
            };
            Object[] prmP005B3;
            prmP005B3 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0)
            };
            // The employee query LEFT JOINs work places on WizardId and the employee's place id
            // and uses COALESCE, so an unmatched place gives empty strings rather than dropping
            // the employee.
            def= new CursorDef[] {
                new CursorDef("P005B2", "SELECT TOP 1 [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005B2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005B3", "SELECT T1.[WizardId], T1.[WizardPersonaId], T1.[WizardPersonaRFC], T1.[WizardPersonaNombre], T1.[WizardPersonaLugarId], COALESCE( T2.[WizardLugarCodigo], '') AS WizardLugarCodigo, COALESCE( T2.[WizardLugarRegPatronal], '') AS WizardLugarRegPatronal FROM ([WizardPersona] T1 LEFT JOIN [WizardLugar] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardLugarId] = T1.[WizardPersonaLugarId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId], T1.[WizardPersonaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005B3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Writes the current row into buf using 1-based column numbers, in the order matching the
      /// buffers bound in initialize.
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
               // Column 5 is read and then tested with wasNull, which stores in buf[5] whether the
               // employee's place id was NULL.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  return;
         }
      }

   }

}
