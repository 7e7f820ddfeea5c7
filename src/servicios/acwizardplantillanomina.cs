/*
 * Builds an Excel workbook listing the payrolls registered under one wizard, one row per payroll,
 * and reports the outcome as a status code, a message and the generated file path. The procedure
 * first validates the caller's session through esesionservicios. Only when that succeeds does it
 * read the wizard row, open a workbook under a randomly suffixed name in the configured directory,
 * write a header row and then write one data row per payroll. The companion helper class supplies
 * the two SQL cursors and copies each fetched row into one-element buffer arrays that the
 * procedure reads after every fetch. Callers go through execute, which runs initialize before
 * executePrivate, and each return path of executePrivate goes through cleanup.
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
   /// <summary>Writes the wizard's payrolls (issuer RFC, pay periodicity, workday type, unionized) into an Excel template in DIRECTORIO_PLANTILLAS.</summary>
   public class acwizardplantillanomina : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public acwizardplantillanomina( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, so IsMain = false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public acwizardplantillanomina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Status 0 means success. A nonzero value either comes from the session check or is set to 1
      /// for a missing wizard, missing payrolls or an Excel error, and Mensajes carries the
      /// matching text. The outputs are copied back only after executePrivate returns, so they
      /// reflect its final state.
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
      /// Same call as execute, but the file path is the return value instead of an out parameter;
      /// the path is still stored in the aP4_FileName field.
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
         // The CORS header that allows any origin is only added for non-Ajax requests.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         AV40i = 0 ;
         // Prefix of the generated file name; a random number and the .xlsx extension are appended
         // to it.
         AV39NombreArchivo = context.GetMessage( "Nominas_", "");
         // Reads the target directory from the DIRECTORIO_PLANTILLAS system variable. The value is
         // concatenated directly in front of the file name, and no separator is inserted between
         // them.
         new GeneXus.Programs.pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // The columns are the ones the matching import (aewizardpersonalizanomina) reads back from row 2 on.
         AV41Columna_IdEmpresa = 1;
         AV42Columna_NominaCod = 2;
         AV43Columna_NominaDesc = 3;
         AV44Columna_RFCEmisor = 4;
         AV45Columna_Periodicidad = 5;
         AV46Columna_Jornada = 6;
         AV47Columna_Sindicalizado = 7;
         // S111 validates the session and sets returnInSub on failure. In that case Status and
         // Mensajes already hold what the session service returned, and they are passed back
         // unchanged without any database access.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV21IsSesionOK )
         {
            // Set to 1 on the first wizard row. It stays 0 when the wizard id does not exist,
            // which triggers the not-found message below.
            AV61GXLvl40 = 0;
            /* Using cursor P005C2 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            // The wizard cursor selects TOP 1 and the loop breaks after its first pass, so at most
            // one workbook is written per call.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P005C2_A18WizardId[0];
               A3Mb_Epr_cod = P005C2_A3Mb_Epr_cod[0];
               AV61GXLvl40 = 1;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // Row counter shared by the header and the data rows. The header goes to row 1 (0 +
               // 1), and each payroll then advances the counter, so three payrolls land in rows 2,
               // 3 and 4.
               AV40i = (long)(AV40i+1);
               // The random value is scaled by 1,000,000 and truncated. After formatting and
               // trimming, a draw of 0.042 gives 42000 and a name ending in Nominas_42000.xlsx.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999"));
               AV37FileName = AV37FileName + context.GetMessage( ".xlsx", "");
               // Errors from Open are not checked here; they only surface after Close, through
               // ErrCode.
               AV36ExcelDocument.Open(AV37FileName);
               // Header labels go to row AV40i, which is 1 at this point, using the column numbers
               // assigned above.
               AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_NominaCod, 1, 1).Text = context.GetMessage( "Código Nómina", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_NominaDesc, 1, 1).Text = context.GetMessage( "Descripción Nómina", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV44Columna_RFCEmisor, 1, 1).Text = context.GetMessage( "RFC Emisor", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV45Columna_Periodicidad, 1, 1).Text = context.GetMessage( "Periodicidad", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV46Columna_Jornada, 1, 1).Text = context.GetMessage( "Jornada", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), AV47Columna_Sindicalizado, 1, 1).Text = context.GetMessage( "Sindicalizado", "");
               // Reset so that the check after the inner loop can tell whether the wizard has any
               // payrolls.
               AV62GXLvl55 = 0;
               /* Using cursor P005C3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               // Payrolls are read by the wizard id just fetched, in payroll id order. Because of
               // the left joins, a payroll with no issuer, periodicity or workday type still
               // appears, and those cells are written as empty strings.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A22WizardNominaId = P005C3_A22WizardNominaId[0];
                  A137WizardNominaCod = P005C3_A137WizardNominaCod[0];
                  A138WizardNominaDesc = P005C3_A138WizardNominaDesc[0];
                  A104RazonSocialRFC = P005C3_A104RazonSocialRFC[0];
                  A125PeriodicidadPagoDesc = P005C3_A125PeriodicidadPagoDesc[0];
                  A198TipoJornadaDesc = P005C3_A198TipoJornadaDesc[0];
                  A151WizardNominaSindicalizado = P005C3_A151WizardNominaSindicalizado[0];
                  AV62GXLvl55 = 1;
                  AV40i = (long)(AV40i+1);
                  // The company code is written exactly as read, while every other text column is
                  // trimmed and upper-cased.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV41Columna_IdEmpresa, 1, 1).Text = AV35Mb_Epr_cod;
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV42Columna_NominaCod, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A137WizardNominaCod));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV43Columna_NominaDesc, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A138WizardNominaDesc));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV44Columna_RFCEmisor, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A104RazonSocialRFC));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV45Columna_Periodicidad, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A125PeriodicidadPagoDesc));
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV46Columna_Jornada, 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A198TipoJornadaDesc));
                  // The boolean flag is written as the literal text SI or NO, not as a cell
                  // boolean.
                  AV36ExcelDocument.get_Cells((int)(AV40i), AV47Columna_Sindicalizado, 1, 1).Text = (A151WizardNominaSindicalizado) ? context.GetMessage( "SI", "") : context.GetMessage( "NO", "");
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // With no payroll rows, the workbook keeps its header row and is still closed and
               // returned. Status becomes 1, with a message that names the wizard id.
               if ( AV62GXLvl55 == 0 )
               {
                  AV26Status = 1;
                  AV22Mensajes = context.GetMessage( "No se encontraron Nóminas asociadas al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the wizard cursor whether the loop ended through the break or found no row.
            pr_default.close(0);
            // This is still 0 only when the wizard id matched no row. In that case no workbook was
            // opened and FileName is still empty.
            if ( AV61GXLvl40 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            // Close runs on every path through this block, including when no workbook was opened.
            // A positive ErrCode afterwards sets Status to 1 and replaces Mensajes with the Excel
            // error text.
            AV36ExcelDocument.Close();
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               if (true) return;
            }
         }
         // The success message is only set when no earlier step flagged an error, so a failure
         // message is never overwritten.
         if ( AV26Status == 0 )
         {
            AV22Mensajes = context.GetMessage( "Se generó la planilla de nóminas en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Asks esesionservicios to validate the session for module 1 under the program name set in
      /// initialize, and takes its Status and Mensajes as this procedure's own.
      /// </summary>
      protected void S111( )
      {
         /* 'ASIGNAR_SESION' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV60Pgmname, out  AV26Status, out  AV22Mensajes) ;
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
      /// CloseOpenCursors has no body here. Connections are closed only when this instance created
      /// its own context, and exitApplication runs in both cases.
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
      /// Allocates every buffer and helper that executePrivate uses, so it has to run first.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "";
         AV37FileName = "";
         AV20HttpResponse = new GxHttpResponse( context);
         AV39NombreArchivo = "";
         AV24RutaArchivo = "";
         // One-element arrays act as fetch buffers: the data store provider writes each fetched
         // row into element 0, and the loops copy that element into the A fields.
         P005C2_A18WizardId = new long[1] ;
         P005C2_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "";
         AV35Mb_Epr_cod = "";
         AV36ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         P005C3_A18WizardId = new long[1] ;
         P005C3_A22WizardNominaId = new long[1] ;
         P005C3_A137WizardNominaCod = new string[] {""} ;
         P005C3_A138WizardNominaDesc = new string[] {""} ;
         P005C3_A104RazonSocialRFC = new string[] {""} ;
         P005C3_A125PeriodicidadPagoDesc = new string[] {""} ;
         P005C3_A198TipoJornadaDesc = new string[] {""} ;
         P005C3_A151WizardNominaSindicalizado = new bool[] {false} ;
         A137WizardNominaCod = "";
         A138WizardNominaDesc = "";
         A104RazonSocialRFC = "";
         A125PeriodicidadPagoDesc = "";
         A198TipoJornadaDesc = "";
         AV60Pgmname = "";
         // The buffer arrays are registered per cursor in the same order that getResults fills
         // buf[0], buf[1] and so on. Adding a column means updating both lists together.
         pr_default = new DataStoreProvider(context, new acwizardplantillanomina__default(),
            new Object[][] {
                new Object[] {
               P005C2_A18WizardId, P005C2_A3Mb_Epr_cod
               }
               , new Object[] {
               P005C3_A18WizardId, P005C3_A22WizardNominaId, P005C3_A137WizardNominaCod, P005C3_A138WizardNominaDesc, P005C3_A104RazonSocialRFC, P005C3_A125PeriodicidadPagoDesc, P005C3_A198TipoJornadaDesc, P005C3_A151WizardNominaSindicalizado
               }
            }
         );
         // Program name handed to the session check; it must be set before S111 runs.
         AV60Pgmname = "Servicios.ACWizardPlantillaNomina";
         AV60Pgmname = "Servicios.ACWizardPlantillaNomina";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Outcome code returned to the caller: 0 on success, nonzero otherwise.
      /// </summary>
      private short AV26Status ;
      private short AV41Columna_IdEmpresa ;
      private short AV42Columna_NominaCod ;
      private short AV43Columna_NominaDesc ;
      private short AV44Columna_RFCEmisor ;
      private short AV45Columna_Periodicidad ;
      private short AV46Columna_Jornada ;
      private short AV47Columna_Sindicalizado ;
      private short AV61GXLvl40 ;
      private short AV62GXLvl55 ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private long AV30WizardId ;
      /// <summary>
      /// Current worksheet row, shared by the header write and the payroll loop.
      /// </summary>
      private long AV40i ;
      private long A18WizardId ;
      private long A22WizardNominaId ;
      private string A137WizardNominaCod ;
      private string A138WizardNominaDesc ;
      private string A104RazonSocialRFC ;
      private string A125PeriodicidadPagoDesc ;
      private string A198TipoJornadaDesc ;
      private bool A151WizardNominaSindicalizado ;
      private string A3Mb_Epr_cod ;
      private string AV35Mb_Epr_cod ;
      private string AV60Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by S111 when the session check fails, telling executePrivate to stop.
      /// </summary>
      private bool returnInSub ;
      private string AV22Mensajes ;
      private string AV37FileName ;
      private string AV39NombreArchivo ;
      private string AV24RutaArchivo ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P005C2_A18WizardId ;
      private string[] P005C2_A3Mb_Epr_cod ;
      private long[] P005C3_A18WizardId ;
      private long[] P005C3_A22WizardNominaId ;
      private string[] P005C3_A137WizardNominaCod ;
      private string[] P005C3_A138WizardNominaDesc ;
      private string[] P005C3_A104RazonSocialRFC ;
      private string[] P005C3_A125PeriodicidadPagoDesc ;
      private string[] P005C3_A198TipoJornadaDesc ;
      private bool[] P005C3_A151WizardNominaSindicalizado ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV36ExcelDocument ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Defines the two SQL statements with their parameters and maps each result column into the
   /// procedure's buffers.
   /// </summary>
   public class acwizardplantillanomina__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the cursor definitions are built on the first call and then shared by every
      /// helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005C2;
            prmP005C2 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0)
            };
            Object[] prmP005C3;
            prmP005C3 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0)
            };
            // Cursor 0 fetches at most one wizard row. Cursor 1 returns all payrolls of that
            // wizard, and COALESCE turns missing lookups into empty strings.
            def= new CursorDef[] {
                new CursorDef("P005C2", "SELECT TOP 1 [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005C2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005C3", "SELECT T1.[WizardId], T1.[WizardNominaId], T1.[WizardNominaCod], T1.[WizardNominaDesc], COALESCE( T2.[RazonSocialRFC], '') AS RazonSocialRFC, COALESCE( T3.[PeriodicidadPagoDesc], '') AS PeriodicidadPagoDesc, COALESCE( T4.[TipoJornadaDesc], '') AS TipoJornadaDesc, T1.[WizardNominaSindicalizado] FROM ((([WizardNomina] T1 LEFT JOIN [RazonSocial] T2 ON T2.[RazonSocialID] = T1.[RazonSocialID]) LEFT JOIN [PeriodicidadPago] T3 ON T3.[PeriodicidadPagoId] = T1.[PeriodicidadPagoId]) LEFT JOIN [TipoJornada] T4 ON T4.[TipoJornadaId] = T1.[TipoJornadaId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId], T1.[WizardNominaId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005C3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer. Column indexes are 1-based in SELECT
      /// order, while buf indexes follow the arrays registered in initialize.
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
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  return;
         }
      }

   }

}
