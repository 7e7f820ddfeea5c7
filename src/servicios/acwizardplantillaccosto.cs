/*
 * Builds an Excel template of one wizard's cost centres and returns the path of the file it wrote.
 * executePrivate first has S111 run the esesionservicios check. Only if that passes does it read
 * the Wizard row, open a new .xlsx under the directory given by the DIRECTORIO_PLANTILLAS system
 * variable, fill it and close it. Status 0 comes with a message naming the file. Status 1 comes
 * with the reason: a failed session, a missing wizard, no cost centres, or an Excel error. The
 * __default class defines both cursors and their column mapping.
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
   /// Writes the cost-centre template of a wizard: a header row and one row per cost centre with its
   /// level, in the columns aewizardpersonalizacentrocosto reads back.
   /// </summary>
   public class acwizardplantillaccosto : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: creates its own context and loads its data stores, and IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public acwizardplantillaccosto( )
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
      /// Constructor for use from another procedure: shares the caller's context, and IsMain false
      /// keeps cleanup from closing its connections.
      /// </summary>
      public acwizardplantillaccosto( IGxContext context )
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
      /// Copies the inputs to fields and clears the outputs before initialize and executePrivate
      /// run, then copies the fields out. FileName stays empty whenever no file was opened, as on a
      /// failed session or a missing wizard.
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
      /// Same as execute, with the file path as the return value.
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
      /// Runs the work on a thread-pool thread in a fresh instance that gets the submit
      /// configuration of this context. It returns right after queueing, and its out values are
      /// read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes ,
                                 out string aP4_FileName )
      {
         acwizardplantillaccosto objacwizardplantillaccosto;
         objacwizardplantillaccosto = new acwizardplantillaccosto();
         objacwizardplantillaccosto.AV25SDTSesion = aP0_SDTSesion;
         objacwizardplantillaccosto.AV30WizardId = aP1_WizardId;
         objacwizardplantillaccosto.AV26Status = 0 ;
         objacwizardplantillaccosto.AV22Mensajes = "" ;
         objacwizardplantillaccosto.AV37FileName = "" ;
         objacwizardplantillaccosto.context.SetSubmitInitialConfig(context);
         objacwizardplantillaccosto.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objacwizardplantillaccosto);
         aP2_Status=this.AV26Status;
         aP3_Mensajes=this.AV22Mensajes;
         aP4_FileName=this.AV37FileName;
      }

      /// <summary>
      /// Logs any exception from the background run under the "Design" source and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardplantillaccosto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Outside AJAX requests, the response allows any origin, so a page served from another
         // host can call the service.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         AV40i = 0 ;
         // The file name is this prefix, then a random number, then .xlsx, appended to the
         // template directory.
         AV39NombreArchivo = context.GetMessage( "CentroCosto_", "");
         // The directory from the system variable is joined to the file name as it is, so it must
         // end with its own separator.
         new pgetvariablesistema(context ).execute( context.GetMessage( "DIRECTORIO_PLANTILLAS", ""), out  AV24RutaArchivo) ;
         // The same 1-based columns as the import: group, code, name, level code, level description.
         AV41Columna_IdEmpresa = 1;
         AV42Columna_CodEntidad = 2;
         AV43Columna_DescEntidad = 3;
         AV44Columna_CodNivel = 4;
         AV45Columna_DescNivel = 5;
         // When the session check fails, S111 sets returnInSub and keeps the status and message it
         // received; these are then returned as they are.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         if ( AV21IsSesionOK )
         {
            // AV31GXLvl31 records whether the wizard row was found, and it stays 0 when the id
            // matches nothing.
            AV31GXLvl31 = 0 ;
            /* Using cursor P006A2 */
            pr_default.execute(0, new Object[] {AV30WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P006A2_A18WizardId[0] ;
               A3Mb_Epr_cod = P006A2_A3Mb_Epr_cod[0] ;
               AV31GXLvl31 = 1 ;
               AV35Mb_Epr_cod = A3Mb_Epr_cod;
               // AV40i is the current sheet row. It becomes 1 here for the header, and each cost
               // centre below moves it on by one, so centres fill rows 2, 3 and onward.
               AV40i = (long)(AV40i+1);
               // Scaled by 1000000 and cut to an int, so a random 0.0421 becomes 42100. The number
               // is then formatted with the picture 999999 and placed between the prefix and
               // .xlsx.
               AV38IdRandom = (int)(NumberUtil.Random( )*1000000);
               AV37FileName = AV24RutaArchivo + StringUtil.Trim( AV39NombreArchivo) + StringUtil.Trim( context.localUtil.Format( (decimal)(AV38IdRandom), "999999")) + context.GetMessage( ".xlsx", "");
               // Opens the workbook at the new path. All cells below are written into it and saved
               // by the later Close.
               AV36ExcelDocument.Open(AV37FileName);
               // Header titles go at the column positions set above, the same positions used for
               // every data row.
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = context.GetMessage( "Grupo Empresarial", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV42Columna_CodEntidad), 1, 1).Text = context.GetMessage( "Código Centro Costo", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV43Columna_DescEntidad), 1, 1).Text = context.GetMessage( "Nombre Centro Costo", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV44Columna_CodNivel), 1, 1).Text = context.GetMessage( "Código Nivel", "");
               AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV45Columna_DescNivel), 1, 1).Text = context.GetMessage( "Descripción Nivel", "");
               // AV32GXLvl49 records whether any cost centre is read. Cursor 1 then lists the
               // wizard's cost centres in WizardCentroCostoId order, each with its level code and
               // description from WizardNivelOrg when one matches.
               AV32GXLvl49 = 0 ;
               /* Using cursor P006A3 */
               pr_default.execute(1, new Object[] {A18WizardId});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A19WizardCentroCostoId = P006A3_A19WizardCentroCostoId[0] ;
                  A196WizardCentroCostoCodigo = P006A3_A196WizardCentroCostoCodigo[0] ;
                  A133WizardCentroCostoNombre = P006A3_A133WizardCentroCostoNombre[0] ;
                  A183WizardNivelId = P006A3_A183WizardNivelId[0] ;
                  n183WizardNivelId = P006A3_n183WizardNivelId[0] ;
                  A192WizardNivelCod = P006A3_A192WizardNivelCod[0] ;
                  A189WizardNivelDesc = P006A3_A189WizardNivelDesc[0] ;
                  AV32GXLvl49 = 1 ;
                  AV40i = (long)(AV40i+1);
                  // The company code comes from the Wizard row, so it is the same in every data
                  // row.
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV41Columna_IdEmpresa), 1, 1).Text = AV35Mb_Epr_cod;
                  // The code is trimmed, and the name is trimmed and upper-cased, so "  Ventas "
                  // is written as "VENTAS".
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV42Columna_CodEntidad), 1, 1).Text = StringUtil.Trim( A196WizardCentroCostoCodigo);
                  AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV43Columna_DescEntidad), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A133WizardCentroCostoNombre));
                  // A row without a level leaves both level cells blank; the import asks for them.
                  if ( ! n183WizardNivelId && ( A192WizardNivelCod > 0 ) )
                  {
                     // Str with 15 digits and 0 decimals right-aligns the code, and Trim strips
                     // the padding, so level 3 is written as "3".
                     AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV44Columna_CodNivel), 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A192WizardNivelCod), 15, 0));
                     AV36ExcelDocument.get_Cells((int)(AV40i), (int)(AV45Columna_DescNivel), 1, 1).Text = StringUtil.Trim( StringUtil.Upper( A189WizardNivelDesc));
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // With no cost centres, the header-only file is still closed and its name returned,
               // but with status 1 and this message.
               if ( AV32GXLvl49 == 0 )
               {
                  AV26Status = 1 ;
                  AV22Mensajes = context.GetMessage( "No se encontraron Centros de Costo asociados al Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
               }
               // Only the first wizard row is used, even if the cursor returned more.
               if (true) break;
            }
            pr_default.close(0);
            // No wizard row means no file was opened. The status and message report the missing
            // id, for example "No se encontró el Wizard 42".
            if ( AV31GXLvl31 == 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV30WizardId), 15, 0));
            }
            AV36ExcelDocument.Close();
            // An Excel error replaces any earlier message with the document's error description,
            // and the procedure returns at once.
            if ( AV36ExcelDocument.ErrCode > 0 )
            {
               AV26Status = 1 ;
               AV22Mensajes = AV36ExcelDocument.ErrDescription;
               cleanup();
               return  ;
            }
         }
         // The success message is set only when every step above left status 0, so it never hides
         // an earlier error.
         if ( AV26Status == 0 )
         {
            AV22Mensajes = context.GetMessage( "Se generó la planilla de centros de costo en ", "") + AV37FileName;
         }
         cleanup();
      }

      /// <summary>
      /// Session check: calls esesionservicios with module 1 and this program's name, writing its
      /// status and message straight into this procedure's outputs.
      /// </summary>
      protected void S111( )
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
            // Tells executePrivate to stop right after the call, skipping all file work.
            returnInSub = true;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Reached on every exit path of executePrivate; connections close only when this instance
         // owns its context.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the buffers each cursor fills and registers them in the provider, one array per
      /// cursor, in the order getResults writes them. A mismatch would put values into the wrong
      /// variables.
      /// </summary>
      public override void initialize( )
      {
         AV22Mensajes = "" ;
         AV37FileName = "" ;
         AV20HttpResponse = new GxHttpResponse( context);
         AV39NombreArchivo = "" ;
         AV24RutaArchivo = "" ;
         scmdbuf = "" ;
         P006A2_A18WizardId = new long[1] ;
         P006A2_A3Mb_Epr_cod = new string[] {""} ;
         A3Mb_Epr_cod = "" ;
         AV35Mb_Epr_cod = "" ;
         // A new Excel document object for each run; nothing is opened until executePrivate has a
         // file name.
         AV36ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         P006A3_A18WizardId = new long[1] ;
         P006A3_A19WizardCentroCostoId = new long[1] ;
         P006A3_A196WizardCentroCostoCodigo = new string[] {""} ;
         P006A3_A133WizardCentroCostoNombre = new string[] {""} ;
         P006A3_A183WizardNivelId = new long[1] ;
         P006A3_n183WizardNivelId = new bool[] {false} ;
         P006A3_A192WizardNivelCod = new long[1] ;
         P006A3_A189WizardNivelDesc = new string[] {""} ;
         A196WizardCentroCostoCodigo = "" ;
         A133WizardCentroCostoNombre = "" ;
         A189WizardNivelDesc = "" ;
         AV53Pgmname = "" ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.acwizardplantillaccosto__default(),
            new Object[][] {
                new Object[] {
               P006A2_A18WizardId, P006A2_A3Mb_Epr_cod
               }
               , new Object[] {
               P006A3_A18WizardId, P006A3_A19WizardCentroCostoId, P006A3_A196WizardCentroCostoCodigo, P006A3_A133WizardCentroCostoNombre, P006A3_A183WizardNivelId, P006A3_n183WizardNivelId, P006A3_A192WizardNivelCod, P006A3_A189WizardNivelDesc
               }
            }
         );
         AV53Pgmname = "Servicios.ACWizardPlantillaCCosto";
         /* GeneXus formulas. */
         AV53Pgmname = "Servicios.ACWizardPlantillaCCosto";
         context.Gx_err = 0;
      }

      private short AV26Status ;
      private short AV41Columna_IdEmpresa ;
      private short AV42Columna_CodEntidad ;
      private short AV43Columna_DescEntidad ;
      private short AV44Columna_CodNivel ;
      private short AV45Columna_DescNivel ;
      private short AV31GXLvl31 ;
      private short AV32GXLvl49 ;
      private short AV23ModuloId ;
      private int AV38IdRandom ;
      private long AV30WizardId ;
      private long AV40i ;
      private long A18WizardId ;
      private long A19WizardCentroCostoId ;
      private long A183WizardNivelId ;
      private long A192WizardNivelCod ;
      private string scmdbuf ;
      private string A3Mb_Epr_cod ;
      private string AV35Mb_Epr_cod ;
      private string AV53Pgmname ;
      private bool AV21IsSesionOK ;
      private bool returnInSub ;
      private bool n183WizardNivelId ;
      private string AV22Mensajes ;
      private string AV37FileName ;
      private string AV39NombreArchivo ;
      private string AV24RutaArchivo ;
      private string A196WizardCentroCostoCodigo ;
      private string A133WizardCentroCostoNombre ;
      private string A189WizardNivelDesc ;
      private GeneXus.Data.IGxDataStore dsSPModelo ;
      private GeneXus.Data.IGxDataStore dsTEST ;
      private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
      private GeneXus.Data.IGxDataStore dsDataStore3 ;
      private GeneXus.Data.IGxDataStore dsDataStore2 ;
      private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
      private GeneXus.Data.IGxDataStore dsDatosExternos ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P006A2_A18WizardId ;
      private string[] P006A2_A3Mb_Epr_cod ;
      private long[] P006A3_A18WizardId ;
      private long[] P006A3_A19WizardCentroCostoId ;
      private string[] P006A3_A196WizardCentroCostoCodigo ;
      private string[] P006A3_A133WizardCentroCostoNombre ;
      private long[] P006A3_A183WizardNivelId ;
      private bool[] P006A3_n183WizardNivelId ;
      private long[] P006A3_A192WizardNivelCod ;
      private string[] P006A3_A189WizardNivelDesc ;
      private short aP2_Status ;
      private string aP3_Mensajes ;
      private string aP4_FileName ;
      private GxHttpResponse AV20HttpResponse ;
      private GeneXus.Office.ExcelDocumentI AV36ExcelDocument ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Holds the two SELECT cursors used by acwizardplantillaccosto and copies each fetched row into
   /// the registered buffers.
   /// </summary>
   public class acwizardplantillaccosto__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static and built on the first getCursors call, so every instance shares the same
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006A2;
            prmP006A2 = new Object[] {
            new ParDef("@AV30WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006A3;
            prmP006A3 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0)
            };
            // Cursor 0 reads the Wizard by id. Cursor 1 left-joins each cost centre to
            // WizardNivelOrg on wizard and level id, and COALESCE gives 0 and an empty description
            // when no level matches.
            def= new CursorDef[] {
                new CursorDef("P006A2", "SELECT [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006A2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P006A3", "SELECT T1.[WizardId], T1.[WizardCentroCostoId], T1.[WizardCentroCostoCodigo], T1.[WizardCentroCostoNombre], T1.[WizardNivelId], COALESCE( T2.[WizardNivelCod], 0) AS WizardNivelCod, COALESCE( T2.[WizardNivelDesc], '') AS WizardNivelDesc FROM ([WizardCentroCostos] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId], T1.[WizardCentroCostoId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006A3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case 1 reads WizardNivelId and then checks wasNull on the same column, so the null flag
         // can tell a missing level id from a stored one. Columns 6 and 7 are never null because
         // of COALESCE.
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
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  return;
         }
      }

   }

}
