/*
 * Checks the caller's session, loads eight catalogues through separate loader procedures, and
 * writes them into a single Excel preview. The sheet is a copy of a template, and the caller gets
 * back a status, a message, any Excel error text and a download link. The catalogue subroutines
 * and the report subroutine share their data only through instance fields: the collections filled
 * by the loaders are read by the report builder for both row positions and cell values. The
 * subroutines signal an early exit through the returnInSub flag, which executePrivate checks after
 * each call before cleaning up. initialize must run before executePrivate, because it creates the
 * collections, file, directory and Excel objects that every later step uses.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Office;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Every subroutine reads and writes the fields declared at the bottom, so the whole state of
   /// one call lives on the instance. For that reason executeSubmit gives the queued run an
   /// instance of its own rather than reusing this one.
   /// </summary>
   public class aewizarddespliegueinformaciondescrepprev : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor owns its context and connections, so cleanup closes them
      /// only when IsMain is true.
      /// </summary>
      public aewizarddespliegueinformaciondescrepprev( )
      {
         context = new GxContext( ) ;
         // The loader procedures called later receive this same context, so its data stores are
         // loaded before any of them run.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Here the caller's context is shared and must not be closed by this procedure.
      /// </summary>
      public aewizarddespliegueinformaciondescrepprev( IGxContext context )
      {
         // The loader procedures and the session service are all constructed with this shared
         // context.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Has no body; connections and cursors are handled in cleanup instead.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// The out values are copied from fields after executePrivate returns, including its early
      /// exits. Status 0 means success. Status 1 means the Plantillas folder or template was
      /// missing or Excel reported an error. On a rejected session, the status is whatever the
      /// session service returned.
      /// </summary>
      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           out short aP2_Estatus ,
                           out string aP3_Mensajes ,
                           out string aP4_ErrorMessage ,
                           out string aP5_linkReporte )
      {
         // The inputs and outputs are stored as fields because the subroutines take no parameters
         // and work only on the instance state.
         this.AV17SDTSesion = aP0_SDTSesion;
         this.AV8WizardId = aP1_WizardId;
         this.AV78Estatus = 0 ;
         this.AV11Mensajes = "" ;
         this.AV33ErrorMessage = "" ;
         this.AV71linkReporte = "" ;
         // initialize must come first. It builds the collections and the file, directory, Excel
         // and HTTP objects, and without it executePrivate would dereference null fields.
         initialize();
         executePrivate();
         // These values reflect the final state of the fields. On an early exit, only the fields
         // set before that exit differ from their reset values.
         aP2_Estatus=this.AV78Estatus;
         aP3_Mensajes=this.AV11Mensajes;
         aP4_ErrorMessage=this.AV33ErrorMessage;
         aP5_linkReporte=this.AV71linkReporte;
      }

      /// <summary>
      /// This returns the report link as the result; the status and messages come back through the
      /// out parameters.
      /// </summary>
      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                out short aP2_Estatus ,
                                out string aP3_Mensajes ,
                                out string aP4_ErrorMessage )
      {
         // The private field aP5_linkReporte only serves as the out slot here. The returned value
         // is the field it was copied from, so both hold the same link.
         execute(aP0_SDTSesion, aP1_WizardId, out aP2_Estatus, out aP3_Mensajes, out aP4_ErrorMessage, out aP5_linkReporte);
         return AV71linkReporte ;
      }

      /// <summary>
      /// This runs the work on a thread-pool thread with a fresh instance. The out values returned
      /// here are this instance's fields, not the result of the queued run.
      /// </summary>
      public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Estatus ,
                                 out string aP3_Mensajes ,
                                 out string aP4_ErrorMessage ,
                                 out string aP5_linkReporte )
      {
         aewizarddespliegueinformaciondescrepprev objaewizarddespliegueinformaciondescrepprev;
         // The parameterless constructor gives the queued instance its own context with IsMain
         // true, so its cleanup closes its own connections and not the caller's.
         objaewizarddespliegueinformaciondescrepprev = new aewizarddespliegueinformaciondescrepprev();
         objaewizarddespliegueinformaciondescrepprev.AV17SDTSesion = aP0_SDTSesion;
         objaewizarddespliegueinformaciondescrepprev.AV8WizardId = aP1_WizardId;
         objaewizarddespliegueinformaciondescrepprev.AV78Estatus = 0 ;
         objaewizarddespliegueinformaciondescrepprev.AV11Mensajes = "" ;
         objaewizarddespliegueinformaciondescrepprev.AV33ErrorMessage = "" ;
         objaewizarddespliegueinformaciondescrepprev.AV71linkReporte = "" ;
         // The submitted instance takes the caller's context settings so it can run after the
         // request thread has moved on.
         objaewizarddespliegueinformaciondescrepprev.context.SetSubmitInitialConfig(context);
         objaewizarddespliegueinformaciondescrepprev.initialize();
         // executePrivateCatch belongs to this object, but it runs executePrivate on the state
         // argument, which is the new instance, so the queued work never touches this instance's
         // fields.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objaewizarddespliegueinformaciondescrepprev);
         aP2_Estatus=this.AV78Estatus;
         aP3_Mensajes=this.AV11Mensajes;
         aP4_ErrorMessage=this.AV33ErrorMessage;
         aP5_linkReporte=this.AV71linkReporte;
      }

      /// <summary>
      /// stateInfo must be an instance of this class, since the queue call passes one and the cast
      /// would fail on anything else.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizarddespliegueinformaciondescrepprev)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The log call runs before the rethrow, so the failure is recorded even though the
            // pool thread then ends.
            GXUtil.SaveToEventLog( "Design", e);
            // The exception is logged and rethrown. An unhandled exception on a pool thread ends
            // the process.
            throw;
         }
      }

      private void executePrivate( )
      {
         // The CORS header is added only for non-Ajax calls, which lets the REST endpoint be
         // called from other origins.
         if ( ! context.isAjaxRequest( ) )
         {
            AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         // The status and message are cleared again so that only the session service and the later
         // steps decide them.
         AV78Estatus = 0 ;
         AV11Mensajes = "" ;
         AV10IsSesionOK = false;
         // The session must be validated before anything else. If it fails, the status and message
         // from the session service are returned unchanged and nothing is read or written.
         S111 ();
         // S111 sets the flag only on a rejected session. The session status and message are then
         // returned without touching the directory.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // After a successful S111 this flag is true. It is false here only if the flag check
         // above did not return.
         if ( AV10IsSesionOK )
         {
            // "Plantillas" is resolved against the application's physical path (see initialize).
            // Without it, status 1 is returned and no catalogue is queried.
            AV77Directory.Source = context.GetMessage( "Plantillas", "");
            // Exists checks the folder resolved against the physical path given to the directory
            // object in initialize.
            if ( AV77Directory.Exists() )
            {
               // The absolute path is the base for both the template and the export folder in
               // S201.
               AV35RutaFisica = AV77Directory.GetAbsoluteName();
               // The catalogues are loaded in full before the report, because the row layout needs
               // every count up front.
               S121 ();
               // The loaders S121 to S191 only clear the flag and never set it. Each of these
               // checks therefore passes, unless a loader throws.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S171 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S181 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               S191 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // S201 sets the flag only through S211 after an Excel error. Status 1 and the Excel
               // message are already in place by then, so nothing more is written before cleanup.
               S201 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // Status 1 and this message are returned with an empty link, because neither the
               // loaders nor the report ran.
               AV78Estatus = 1 ;
               AV11Mensajes = context.GetMessage( "¡Error, no se encontro el directorio -Plantillas-!", "");
            }
         }
         // The normal path and the missing-folder path both end here. The early exits above call
         // cleanup themselves, so every path out of executePrivate runs it exactly once.
         cleanup();
      }

      protected void S111( )
      {
         /* 'SESION' Routine */
         returnInSub = false;
         // Module 1 is fixed for this procedure. It is not taken from the session or from any
         // input.
         AV12ModuloId = 1;
         // Module 1 and this program's name are passed so the session service can check access for
         // this procedure. A non-zero status means the check was rejected.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV17SDTSesion,  AV12ModuloId,  AV81Pgmname, out  AV78Estatus, out  AV11Mensajes) ;
         // The service writes straight into AV78Estatus and AV11Mensajes, so on rejection its own
         // status and text become this procedure's outputs.
         if ( AV78Estatus == 0 )
         {
            AV10IsSesionOK = true;
         }
         else
         {
            AV10IsSesionOK = false;
            returnInSub = true;
            // Setting returnInSub makes executePrivate clean up and return at once.
            if (true) return;
         }
      }

      /// <summary>
      /// The out argument replaces the empty collection made in initialize. From here on, both the
      /// department rows and their count come from the loader's result.
      /// </summary>
      protected void S121( )
      {
         /* 'GET DEPTO' Routine */
         returnInSub = false;
         new GeneXus.Programs.proc_sdt_wdespliinfodepto(context ).execute( out  AV14SDT_WDespliInfoDepto) ;
      }

      protected void S131( )
      {
         /* 'GET PUESTO' Routine */
         returnInSub = false;
         // Like every loader here, this one takes no input from this procedure and returns its
         // whole catalogue through the out parameter.
         new GeneXus.Programs.servicios.proc_sdt_wdespliinfopuestos(context ).execute( out  AV16SDT_WDespliInfoPuestos) ;
      }

      protected void S141( )
      {
         /* 'GET CENTROCOSTO' Routine */
         returnInSub = false;
         new GeneXus.Programs.servicios.proc_sdt_wdespliinfocentrocostos(context ).execute( out  AV13SDT_WDespliInfoCentroCostos) ;
      }

      protected void S151( )
      {
         /* 'GET LUGAR' Routine */
         returnInSub = false;
         new GeneXus.Programs.proc_sdt_wdespliinfolugar(context ).execute( out  AV15SDT_WDespliInfoLugar) ;
      }

      protected void S161( )
      {
         /* 'GET NOMINA' Routine */
         returnInSub = false;
         new GeneXus.Programs.proc_sdt_wdespliinfonomina(context ).execute( out  AV23SDT_WDespliInfoNomina) ;
      }

      protected void S171( )
      {
         /* 'GET PERSONA' Routine */
         returnInSub = false;
         // Persons form the last section of the sheet, so their count is never part of a title-row
         // sum. Only the final loop reads this collection.
         new GeneXus.Programs.proc_sdt_wdespliinfopersona(context ).execute( out  AV25SDT_WDespliInfoPersona) ;
      }

      protected void S181( )
      {
         /* 'GET SINDICATO' Routine */
         returnInSub = false;
         // The number of union rows feeds every title-row sum from the payroll section onward, so
         // this loader must finish before S201.
         new GeneXus.Programs.proc_sdt_wdespliinfosindicatos(context ).execute( out  AV58SDT_WDespliInfoSindicatos) ;
      }

      protected void S191( )
      {
         /* 'GET GRUPOPAGO' Routine */
         returnInSub = false;
         // The payment-group count is the last count added in the employee section's title-row
         // formula.
         new GeneXus.Programs.servicios.proc_sdt_wdespliinfogrupopago(context ).execute( out  AV53SDT_WDespliInfoGrupoPago) ;
      }

      protected void S201( )
      {
         /* 'DO REPORTE' Routine */
         returnInSub = false;
         // The template is expected at Plantillas\Reportes\ReportePrevio.xlsx under the physical
         // root, and the export folder is ReportesExport inside that same Reportes folder.
         AV34Archivo = StringUtil.Trim( AV35RutaFisica) + context.GetMessage( "\\\\Reportes\\\\ReportePrevio.xlsx", "");
         AV37RutaExportar = StringUtil.Trim( AV35RutaFisica) + context.GetMessage( "\\\\Reportes\\\\ReportesExport\\\\", "");
         // The file object is rooted at the physical path in initialize, but here it is given the
         // full template path built above.
         AV27File.Source = StringUtil.Trim( AV34Archivo);
         if ( AV27File.Exists() )
         {
            // A random name is used for each request so concurrent previews never overwrite each
            // other's copy. The template itself is never modified, because only the copy is
            // opened.
            AV36ArchivoExporta = "ReportePrevio-" + IdentificadorAleatorio( ) + ".xlsx";
            // For example, the export path ends in ReportesExport\ plus a name such as
            // ReportePrevio-0aff….xlsx, with 32 hex characters between the dash and the extension.
            AV38Exporta = StringUtil.Trim( AV37RutaExportar) + AV36ArchivoExporta;
            // The copy is made into ReportesExport, and the same file name is used later to build
            // the public link. The two paths must stay in step.
            AV27File.Copy(AV38Exporta);
            // From here on AV28Filename names the copy. S211 clears it on any Excel error, and
            // after the save it may be replaced by a storage URI.
            AV28Filename = StringUtil.Trim( AV38Exporta);
            AV26ExcelDocument.Open(AV28Filename);
            // This checks for an open error before writing. On error, S211 clears the file name,
            // keeps the description and closes the document, so the link is never built.
            S211 ();
            if ( returnInSub )
            {
               return;
            }
            // Clear removes the template's existing content, so the sheet is built entirely from
            // code.
            AV26ExcelDocument.Clear();
            // The arguments are row, column, then a range of one row by one column, so each call
            // addresses one cell. Both rows and columns start at 1.
            AV26ExcelDocument.get_Cells(1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(1, 1, 1, 1).Text = context.GetMessage( "Catálogo de Departamento(Organizacional)", "");
            AV26ExcelDocument.get_Cells(3, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(3, 1, 1, 1).Text = context.GetMessage( "NivelId", "");
            AV26ExcelDocument.get_Cells(3, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(3, 2, 1, 1).Text = context.GetMessage( "NivelDsc", "");
            AV26ExcelDocument.get_Cells(3, 3, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(3, 3, 1, 1).Text = context.GetMessage( "CatalogoId", "");
            AV26ExcelDocument.get_Cells(3, 4, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(3, 4, 1, 1).Text = context.GetMessage( "Departamento", "");
            AV61x = 0;
            AV62x1 = 0;
            // Each section's title row is placed from the counts of the sections above it, with a
            // fixed offset per section. Departments: title at row 1, headers at row 3, data from
            // row 4, so the next title is count+6. For example, 10 departments fill rows 4–13, and
            // "Puestos" goes at row 16, with headers at 18 and data from 19.
            AV61x = (short)(((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count+6);
            // The header row is always two rows below the section's title row, which leaves one
            // blank row between them. For example, a title at 16 puts the headers at 18.
            AV62x1 = (short)(AV61x+2);
            AV26ExcelDocument.get_Cells(AV61x, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV61x, 1, 1, 1).Text = context.GetMessage( "Catálogo de Puestos", "");
            AV26ExcelDocument.get_Cells(AV62x1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV62x1, 1, 1, 1).Text = context.GetMessage( "NivelPuestoId", "");
            AV26ExcelDocument.get_Cells(AV62x1, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV62x1, 2, 1, 1).Text = context.GetMessage( "NivelPuestoDsc", "");
            AV26ExcelDocument.get_Cells(AV62x1, 3, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV62x1, 3, 1, 1).Text = context.GetMessage( "PuestoId", "");
            AV26ExcelDocument.get_Cells(AV62x1, 4, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV62x1, 4, 1, 1).Text = context.GetMessage( "Puesto", "");
            AV63y = 0;
            AV64y1 = 0;
            // The offset grows by 5 for each earlier section: 2 rows of title and gap, a header
            // row, and 2 blank rows after the data. With 10 departments and 7 positions this gives
            // 28, and data starts at 31. If a new section is inserted, every later constant must
            // shift by 5, or the sections overlap.
            AV63y = (short)(((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>)AV16SDT_WDespliInfoPuestos).Count+11);
            AV64y1 = (short)(AV63y+2);
            AV26ExcelDocument.get_Cells(AV63y, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV63y, 1, 1, 1).Text = context.GetMessage( "Catálogo de Centros de Costo", "");
            AV26ExcelDocument.get_Cells(AV64y1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV64y1, 1, 1, 1).Text = context.GetMessage( "NivCCostId", "");
            AV26ExcelDocument.get_Cells(AV64y1, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV64y1, 2, 1, 1).Text = context.GetMessage( "NIvCCostDsc", "");
            AV26ExcelDocument.get_Cells(AV64y1, 3, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV64y1, 3, 1, 1).Text = context.GetMessage( "CatCCostId", "");
            AV26ExcelDocument.get_Cells(AV64y1, 4, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV64y1, 4, 1, 1).Text = context.GetMessage( "CatCCostDsc", "");
            AV65z = 0;
            AV66z1 = 0;
            // The result is cast to short like all the row variables. If the summed catalogue
            // counts pass the short range, the row number wraps negative.
            AV65z = (short)(((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>)AV16SDT_WDespliInfoPuestos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>)AV13SDT_WDespliInfoCentroCostos).Count+16);
            // The workplace section has a fifth header column, RegistroPatronal, and its data loop
            // fills five columns to match.
            AV66z1 = (short)(AV65z+2);
            AV26ExcelDocument.get_Cells(AV65z, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV65z, 1, 1, 1).Text = context.GetMessage( "Catálogo de Lugares de Trabajo y registros Patronales", "");
            AV26ExcelDocument.get_Cells(AV66z1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV66z1, 1, 1, 1).Text = context.GetMessage( "NivLugTraId", "");
            AV26ExcelDocument.get_Cells(AV66z1, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV66z1, 2, 1, 1).Text = context.GetMessage( "NIvLugTraDsc", "");
            AV26ExcelDocument.get_Cells(AV66z1, 3, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV66z1, 3, 1, 1).Text = context.GetMessage( "CatLugTraId", "");
            AV26ExcelDocument.get_Cells(AV66z1, 4, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV66z1, 4, 1, 1).Text = context.GetMessage( "CatLugTraDsc", "");
            AV26ExcelDocument.get_Cells(AV66z1, 5, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV66z1, 5, 1, 1).Text = context.GetMessage( "RegistroPatronal", "");
            AV39a = 0;
            AV40a1 = 0;
            // This sum covers four counts plus 21, so Sindicatos starts 5 rows after the workplace
            // data ends. The same pattern holds for the following sections (+26, +31, +36).
            AV39a = (short)(((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>)AV16SDT_WDespliInfoPuestos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>)AV13SDT_WDespliInfoCentroCostos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>)AV15SDT_WDespliInfoLugar).Count+21);
            AV40a1 = (short)(AV39a+2);
            AV26ExcelDocument.get_Cells(AV39a, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV39a, 1, 1, 1).Text = context.GetMessage( "Catálogo de Sindicatos", "");
            AV26ExcelDocument.get_Cells(AV40a1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV40a1, 1, 1, 1).Text = context.GetMessage( "SindicatoId", "");
            AV26ExcelDocument.get_Cells(AV40a1, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV40a1, 2, 1, 1).Text = context.GetMessage( "SindicatoDsc", "");
            AV26ExcelDocument.get_Cells(AV40a1, 3, 1, 1).Bold = 1;
            AV82B = 0;
            AV41b1 = 0;
            // Worked example with 10 departments, 7 positions, 3 cost centres, 2 workplaces and 4
            // unions: 10+7+3+2+4+26 = 52. The payroll title goes at row 52, its headers at 54, and
            // its data starts at 55.
            AV82B = (short)(((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>)AV16SDT_WDespliInfoPuestos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>)AV13SDT_WDespliInfoCentroCostos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>)AV15SDT_WDespliInfoLugar).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>)AV58SDT_WDespliInfoSindicatos).Count+26);
            AV41b1 = (short)(AV82B+2);
            AV26ExcelDocument.get_Cells(AV82B, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV82B, 1, 1, 1).Text = context.GetMessage( "Catálogo de Nominas", "");
            AV26ExcelDocument.get_Cells(AV41b1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV41b1, 1, 1, 1).Text = context.GetMessage( "Nomi_tipo", "");
            AV26ExcelDocument.get_Cells(AV41b1, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV41b1, 2, 1, 1).Text = context.GetMessage( "Nomi_des", "");
            AV26ExcelDocument.get_Cells(AV41b1, 3, 1, 1).Bold = 1;
            AV42c = 0;
            AV43c1 = 0;
            // Continuing the example with 5 payroll types: 31+31 = 62, so the payment-group title
            // is at 62, the headers at 64 and the data from 65.
            AV42c = (short)(((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>)AV16SDT_WDespliInfoPuestos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>)AV13SDT_WDespliInfoCentroCostos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>)AV15SDT_WDespliInfoLugar).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>)AV58SDT_WDespliInfoSindicatos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem>)AV23SDT_WDespliInfoNomina).Count+31);
            AV43c1 = (short)(AV42c+2);
            AV26ExcelDocument.get_Cells(AV42c, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV42c, 1, 1, 1).Text = context.GetMessage( "Catálogo Grupo de prestaciones(Grupos de Pago)", "");
            AV26ExcelDocument.get_Cells(AV43c1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV43c1, 1, 1, 1).Text = context.GetMessage( "GrupoPagoId", "");
            AV26ExcelDocument.get_Cells(AV43c1, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV43c1, 2, 1, 1).Text = context.GetMessage( "GrupoPagoDsc", "");
            AV26ExcelDocument.get_Cells(AV43c1, 3, 1, 1).Bold = 1;
            AV67d = 0;
            AV68d1 = 0;
            // Continuing with 6 payment groups: 37+36 = 73, so the employee title is at 73, the
            // headers at 75 and the first employee row at 76. This is the only section that
            // extends past the last sum.
            AV67d = (short)(((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>)AV16SDT_WDespliInfoPuestos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>)AV13SDT_WDespliInfoCentroCostos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>)AV15SDT_WDespliInfoLugar).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>)AV58SDT_WDespliInfoSindicatos).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem>)AV23SDT_WDespliInfoNomina).Count+((System.Collections.Generic.List<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem>)AV53SDT_WDespliInfoGrupoPago).Count+36);
            AV68d1 = (short)(AV67d+2);
            AV26ExcelDocument.get_Cells(AV67d, 1, 1, 1).Bold = 1;
            // The employee section has 24 header columns, and the loop further down writes each
            // employee's values under these same column numbers.
            AV26ExcelDocument.get_Cells(AV67d, 1, 1, 1).Text = context.GetMessage( "Catálogo Empleados", "");
            AV26ExcelDocument.get_Cells(AV68d1, 1, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 1, 1, 1).Text = context.GetMessage( "IdGrupoEmpresarial", "");
            AV26ExcelDocument.get_Cells(AV68d1, 2, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 2, 1, 1).Text = context.GetMessage( "NumEmpleado", "");
            AV26ExcelDocument.get_Cells(AV68d1, 3, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 3, 1, 1).Text = context.GetMessage( "NombreEmp", "");
            AV26ExcelDocument.get_Cells(AV68d1, 4, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 4, 1, 1).Text = context.GetMessage( "rfcReceptor", "");
            AV26ExcelDocument.get_Cells(AV68d1, 5, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 5, 1, 1).Text = context.GetMessage( "CURP", "");
            AV26ExcelDocument.get_Cells(AV68d1, 6, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 6, 1, 1).Text = context.GetMessage( "RegistroPatronal", "");
            AV26ExcelDocument.get_Cells(AV68d1, 7, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 7, 1, 1).Text = context.GetMessage( "NumSeguridadSocial", "");
            AV26ExcelDocument.get_Cells(AV68d1, 8, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 8, 1, 1).Text = context.GetMessage( "DescCompania", "");
            AV26ExcelDocument.get_Cells(AV68d1, 9, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 9, 1, 1).Text = context.GetMessage( "Puesto", "");
            AV26ExcelDocument.get_Cells(AV68d1, 10, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 10, 1, 1).Text = context.GetMessage( "Departamento", "");
            AV26ExcelDocument.get_Cells(AV68d1, 11, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 11, 1, 1).Text = context.GetMessage( "Sindicalizado", "");
            AV26ExcelDocument.get_Cells(AV68d1, 12, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 12, 1, 1).Text = context.GetMessage( "CatCCostDsc", "");
            AV26ExcelDocument.get_Cells(AV68d1, 13, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 13, 1, 1).Text = context.GetMessage( "CatLugTraDsc", "");
            AV26ExcelDocument.get_Cells(AV68d1, 14, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 14, 1, 1).Text = context.GetMessage( "Nomi_tipo", "");
            AV26ExcelDocument.get_Cells(AV68d1, 15, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 15, 1, 1).Text = context.GetMessage( "Nomi_des", "");
            AV26ExcelDocument.get_Cells(AV68d1, 16, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 16, 1, 1).Text = context.GetMessage( "GrupoPagoId", "");
            AV26ExcelDocument.get_Cells(AV68d1, 17, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 17, 1, 1).Text = context.GetMessage( "GrupoPagoDsc", "");
            AV26ExcelDocument.get_Cells(AV68d1, 18, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 18, 1, 1).Text = context.GetMessage( "numEmpPers", "");
            AV26ExcelDocument.get_Cells(AV68d1, 19, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 19, 1, 1).Text = context.GetMessage( "sueldoDiario", "");
            AV26ExcelDocument.get_Cells(AV68d1, 20, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 20, 1, 1).Text = context.GetMessage( "SueldoMensual", "");
            AV26ExcelDocument.get_Cells(AV68d1, 21, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 21, 1, 1).Text = context.GetMessage( "factorDeIntegracion", "");
            AV26ExcelDocument.get_Cells(AV68d1, 22, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 22, 1, 1).Text = context.GetMessage( "SBCFijo", "");
            AV26ExcelDocument.get_Cells(AV68d1, 23, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 23, 1, 1).Text = context.GetMessage( "SBCVariable", "");
            AV26ExcelDocument.get_Cells(AV68d1, 24, 1, 1).Bold = 1;
            AV26ExcelDocument.get_Cells(AV68d1, 24, 1, 1).Text = context.GetMessage( "SBCNeto", "");
            // Data rows start one below each header row. Department headers are at row 3, so
            // department data starts at 4. Every other section starts at its header variable + 1.
            AV44Fila = 4;
            // The loop counters start at 1 because Item is called with 1 to Count. An empty
            // collection skips its loop and leaves only its title and headers.
            AV83GXV1 = 1;
            while ( AV83GXV1 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>)AV14SDT_WDespliInfoDepto).Count )
            {
               AV52SDT_WDespliInfoDeptoItem = ((SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem)AV14SDT_WDespliInfoDepto.Item(AV83GXV1));
               // Numeric identifiers are written through Number so the spreadsheet stores them as
               // numbers, while codes and names go through Text.
               AV26ExcelDocument.get_Cells(AV44Fila, 1, 1, 1).Number = (double)(AV52SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizardnivelid);
               AV26ExcelDocument.get_Cells(AV44Fila, 2, 1, 1).Text = AV52SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizardniveldesc;
               AV26ExcelDocument.get_Cells(AV44Fila, 3, 1, 1).Text = AV52SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizarddepcod;
               AV26ExcelDocument.get_Cells(AV44Fila, 4, 1, 1).Text = AV52SDT_WDespliInfoDeptoItem.gxTpr_Sdt_wdespliinfodepto_wizarddepnombre;
               // Each row counter is a short, like the title and header rows, and advances by one
               // per item.
               AV44Fila = (short)(AV44Fila+1);
               AV83GXV1 = (int)(AV83GXV1+1);
            }
            // Each later section starts one row below its header row. With the example counts,
            // positions are written from row 19 to row 25.
            AV45Fila1 = (short)(AV62x1+1);
            AV84GXV2 = 1;
            while ( AV84GXV2 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>)AV16SDT_WDespliInfoPuestos).Count )
            {
               AV57SDT_WDespliInfoPuestosItem = ((SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem)AV16SDT_WDespliInfoPuestos.Item(AV84GXV2));
               AV26ExcelDocument.get_Cells(AV45Fila1, 1, 1, 1).Number = (double)(AV57SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardid);
               AV26ExcelDocument.get_Cells(AV45Fila1, 2, 1, 1).Text = AV57SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardniveldesc;
               AV26ExcelDocument.get_Cells(AV45Fila1, 3, 1, 1).Text = AV57SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardpuestocodigo;
               AV26ExcelDocument.get_Cells(AV45Fila1, 4, 1, 1).Text = AV57SDT_WDespliInfoPuestosItem.gxTpr_Sdt_wdespliinfopuestos_wizardpuestonombre;
               AV45Fila1 = (short)(AV45Fila1+1);
               AV84GXV2 = (int)(AV84GXV2+1);
            }
            AV46Fila2 = (short)(AV64y1+1);
            AV85GXV3 = 1;
            while ( AV85GXV3 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>)AV13SDT_WDespliInfoCentroCostos).Count )
            {
               AV51SDT_WDespliInfoCentroCostosItem = ((SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem)AV13SDT_WDespliInfoCentroCostos.Item(AV85GXV3));
               AV26ExcelDocument.get_Cells(AV46Fila2, 1, 1, 1).Number = (double)(AV51SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardid);
               AV26ExcelDocument.get_Cells(AV46Fila2, 2, 1, 1).Text = AV51SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardniveldesc;
               AV26ExcelDocument.get_Cells(AV46Fila2, 3, 1, 1).Text = AV51SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardcentrocostocodigo;
               AV26ExcelDocument.get_Cells(AV46Fila2, 4, 1, 1).Text = AV51SDT_WDespliInfoCentroCostosItem.gxTpr_Sdt_wdespliinfocentrocostos_wizardcentrocostonombre;
               AV46Fila2 = (short)(AV46Fila2+1);
               AV85GXV3 = (int)(AV85GXV3+1);
            }
            // This is the only catalogue loop that fills a fifth column, the item's employer
            // registration under the RegistroPatronal header.
            AV47Fila3 = (short)(AV66z1+1);
            AV86GXV4 = 1;
            while ( AV86GXV4 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>)AV15SDT_WDespliInfoLugar).Count )
            {
               AV55SDT_WDespliInfoLugarItem = ((SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem)AV15SDT_WDespliInfoLugar.Item(AV86GXV4));
               AV26ExcelDocument.get_Cells(AV47Fila3, 1, 1, 1).Number = (double)(AV55SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardid);
               AV26ExcelDocument.get_Cells(AV47Fila3, 2, 1, 1).Text = AV55SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardniveldesc;
               AV26ExcelDocument.get_Cells(AV47Fila3, 3, 1, 1).Text = AV55SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarcodigo;
               AV26ExcelDocument.get_Cells(AV47Fila3, 4, 1, 1).Text = AV55SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarnombre;
               AV26ExcelDocument.get_Cells(AV47Fila3, 5, 1, 1).Text = AV55SDT_WDespliInfoLugarItem.gxTpr_Sdt_wdespliinfolugar_wizardlugarregpatronal;
               AV47Fila3 = (short)(AV47Fila3+1);
               AV86GXV4 = (int)(AV86GXV4+1);
            }
            AV48Fila4 = (short)(AV40a1+1);
            AV87GXV5 = 1;
            while ( AV87GXV5 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>)AV58SDT_WDespliInfoSindicatos).Count )
            {
               AV59SDT_WDespliInfoSindicatosItem = ((SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem)AV58SDT_WDespliInfoSindicatos.Item(AV87GXV5));
               // The union code goes in as a number, the same as the other identifiers.
               AV26ExcelDocument.get_Cells(AV48Fila4, 1, 1, 1).Number = (double)(AV59SDT_WDespliInfoSindicatosItem.gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatocod);
               AV26ExcelDocument.get_Cells(AV48Fila4, 2, 1, 1).Text = AV59SDT_WDespliInfoSindicatosItem.gxTpr_Sdt_wdespliinfosindicatos_wizardsindicatodesc;
               AV48Fila4 = (short)(AV48Fila4+1);
               AV87GXV5 = (int)(AV87GXV5+1);
            }
            AV88Fila5 = (short)(AV41b1+1);
            AV89GXV6 = 1;
            while ( AV89GXV6 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem>)AV23SDT_WDespliInfoNomina).Count )
            {
               AV56SDT_WDespliInfoNominaItem = ((SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem)AV23SDT_WDespliInfoNomina.Item(AV89GXV6));
               // Unlike the other catalogues, the payroll code in column 1 is written as text.
               AV26ExcelDocument.get_Cells(AV88Fila5, 1, 1, 1).Text = AV56SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardnominacod;
               AV26ExcelDocument.get_Cells(AV88Fila5, 2, 1, 1).Text = AV56SDT_WDespliInfoNominaItem.gxTpr_Sdt_wdespliinfonomina_wizardnominadesc;
               AV88Fila5 = (short)(AV88Fila5+1);
               AV89GXV6 = (int)(AV89GXV6+1);
            }
            AV49Fila6 = (short)(AV43c1+1);
            AV90GXV7 = 1;
            while ( AV90GXV7 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem>)AV53SDT_WDespliInfoGrupoPago).Count )
            {
               AV54SDT_WDespliInfoGrupoPagoItem = ((SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem)AV53SDT_WDespliInfoGrupoPago.Item(AV90GXV7));
               AV26ExcelDocument.get_Cells(AV49Fila6, 1, 1, 1).Number = (double)(AV54SDT_WDespliInfoGrupoPagoItem.gxTpr_Sdt_wdespliinfogrupopago_wizardgrupopagoid);
               AV26ExcelDocument.get_Cells(AV49Fila6, 2, 1, 1).Text = AV54SDT_WDespliInfoGrupoPagoItem.gxTpr_Sdt_wdespliinfogrupopago_wizardgrupopagodesc;
               AV49Fila6 = (short)(AV49Fila6+1);
               AV90GXV7 = (int)(AV90GXV7+1);
            }
            AV69Fila7 = (short)(AV68d1+1);
            AV91GXV8 = 1;
            while ( AV91GXV8 <= ((System.Collections.Generic.List<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>)AV25SDT_WDespliInfoPersona).Count )
            {
               // Each employee item is read by its 1-based index, and its fields are spread over
               // the columns set in the header row.
               AV70SDT_WDespliInfoPersonaItem = ((SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem)AV25SDT_WDespliInfoPersona.Item(AV91GXV8));
               // Column 1 of every employee row is filled from the session, not from the person
               // item, so all employees show the same value.
               AV26ExcelDocument.get_Cells(AV69Fila7, 1, 1, 1).Text = AV17SDTSesion.gxTpr_Mb_epr_cod;
               AV26ExcelDocument.get_Cells(AV69Fila7, 2, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatonumemppers);
               AV26ExcelDocument.get_Cells(AV69Fila7, 3, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonanombre;
               AV26ExcelDocument.get_Cells(AV69Fila7, 4, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonarfc;
               AV26ExcelDocument.get_Cells(AV69Fila7, 5, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonacurp;
               // Column 6, headed RegistroPatronal, is filled from the item's
               // _wizardpersonarfcemisor field.
               AV26ExcelDocument.get_Cells(AV69Fila7, 6, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonarfcemisor;
               AV26ExcelDocument.get_Cells(AV69Fila7, 7, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonanss);
               // Columns 8, 14 and 18 have headers but are never filled per employee, so they stay
               // empty.
               AV26ExcelDocument.get_Cells(AV69Fila7, 9, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpuestonombre;
               AV26ExcelDocument.get_Cells(AV69Fila7, 10, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizarddepnombre;
               // The boolean is written as 1 or 0 so the column stays numeric.
               AV26ExcelDocument.get_Cells(AV69Fila7, 11, 1, 1).Number = (double)((AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardnominasindicalizado) ? 1 : 0);
               AV26ExcelDocument.get_Cells(AV69Fila7, 12, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardcentrocostonombre;
               AV26ExcelDocument.get_Cells(AV69Fila7, 13, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardlugarnombre;
               AV26ExcelDocument.get_Cells(AV69Fila7, 15, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardnominadesc;
               // The payment-group id goes in as a number under GrupoPagoId, and the description
               // goes in column 17.
               AV26ExcelDocument.get_Cells(AV69Fila7, 16, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonagrupagowizid);
               AV26ExcelDocument.get_Cells(AV69Fila7, 17, 1, 1).Text = AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardgrupopagodesc;
               // The salary and contribution-base values from here to column 24 are converted to
               // double, so the cells hold numbers.
               AV26ExcelDocument.get_Cells(AV69Fila7, 19, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldodiario);
               AV26ExcelDocument.get_Cells(AV69Fila7, 20, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosueldomensual);
               AV26ExcelDocument.get_Cells(AV69Fila7, 21, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatofactorint);
               AV26ExcelDocument.get_Cells(AV69Fila7, 22, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcfijo);
               AV26ExcelDocument.get_Cells(AV69Fila7, 23, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcvariable);
               AV26ExcelDocument.get_Cells(AV69Fila7, 24, 1, 1).Number = (double)(AV70SDT_WDespliInfoPersonaItem.gxTpr_Sdt_wdespliinfopersonaitem_wizardpersonadatosbcneto);
               AV69Fila7 = (short)(AV69Fila7+1);
               AV91GXV8 = (int)(AV91GXV8+1);
            }
            // Save writes to the copy opened earlier. The template file stays as it was.
            AV26ExcelDocument.Save();
            // This runs after Save, so a save failure also aborts before the link is built.
            S211 ();
            if ( returnInSub )
            {
               return;
            }
            // On the error paths S211 has already closed the document, so every path that returns
            // normally after Open closes it exactly once.
            AV26ExcelDocument.Close();
            // When the storage provider maps the file, the file name is replaced by its URI.
            // Otherwise the local path is kept. Either way, a non-empty value only leads on to the
            // link.
            if ( AV31StorageProvider.GetPrivate(AV28Filename, AV27File, 1, AV29Messages) )
            {
               AV28Filename = AV27File.GetURI();
            }
            // The file name was set from the export path, and S211 returns early whenever it
            // clears that name. So at this point the name is empty only if GetURI gave an empty
            // string.
            if ( StringUtil.StrCmp(AV28Filename, "") != 0 )
            {
               // The base URL of this service call still holds the service path. Both the ".svc/"
               // segment and the REST prefix are stripped so the link points at the site root,
               // where the Plantillas folder is served.
               AV72url = AV73HttpRequest.BaseURL;
               AV74del1 = context.GetMessage( "EWizardDespliegueInformacionDescRepPrev", "") + context.GetMessage( ".svc/", "");
               AV75del2 = context.GetMessage( "Servicios/rest/", "");
               // StringReplace removes every occurrence of each segment, not only the trailing
               // one.
               AV72url = StringUtil.StringReplace( AV72url, AV74del1, "");
               AV72url = StringUtil.StringReplace( AV72url, AV75del2, "");
               // The link is made from the site root, the fixed export folder and the random file
               // name. It does not use the storage URI obtained above.
               AV71linkReporte = StringUtil.Trim( AV72url) + context.GetMessage( "Plantillas/Reportes/ReportesExport/", "") + "" + AV36ArchivoExporta;
               // The browser is sent to the download link and the form is re-enabled for the
               // web-object call.
               CallWebObject(formatLink(AV71linkReporte));
               context.wjLocDisableFrm = 0;
            }
            else
            {
               // When no link can be built, the current error text is added to the message list
               // instead of redirecting.
               GX_msglist.addItem(AV33ErrorMessage);
            }
            // This status and message are set whenever the template exists and no Excel error
            // returned early, even when the file name ended up empty.
            AV78Estatus = 0 ;
            AV11Mensajes = context.GetMessage( "¡\"Reporte previo\" generado con éxito!", "");
         }
         else
         {
            // The template file is missing, so status 1 is returned and no link is produced.
            AV78Estatus = 1 ;
            AV11Mensajes = context.GetMessage( "¡Error, no se pudo generar el reporte en Excel!", "");
         }
      }

      /// <summary>
      /// This returns 32 lowercase hex characters from 16 cryptographically random bytes. For
      /// example, bytes 0A-FF give "0aff…".
      /// </summary>
      private static string IdentificadorAleatorio( )
      {
         // The 16 bytes give 128 random bits, which makes a clash between two export names very
         // unlikely.
         byte[] bytes = new byte[16];
         // The generator is disposed as soon as the single fill is done.
         using ( System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create( ) )
         {
            rng.GetBytes(bytes);
         }
         // BitConverter writes uppercase byte pairs joined by dashes. Removing the dashes leaves
         // 32 characters, which are then lowercased.
         return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
      }

      protected void S211( )
      {
         /* 'VERIFICAR SI SE PRODUJO ALGUN ERROR' Routine */
         returnInSub = false;
         // The Excel wrapper signals failure through ErrCode rather than exceptions, so every call
         // that can fail must be followed by this check.
         if ( AV26ExcelDocument.ErrCode != 0 )
         {
            // The cleared name is what keeps any later link building from running, and it must be
            // cleared before the document is closed.
            AV28Filename = "";
            AV33ErrorMessage = AV26ExcelDocument.ErrDescription;
            // The caller sees Excel's own description in both the message and the error-message
            // outputs, together with status 1.
            AV78Estatus = 1 ;
            AV11Mensajes = AV33ErrorMessage ;
            AV26ExcelDocument.Close();
            // S201 returns as soon as it sees this flag, and executePrivate then runs cleanup
            // without changing the outputs.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Open cursors are always closed. Connections are closed only when this instance created its
      /// own context.
      /// </summary>
      public override void cleanup( )
      {
         // This procedure declares no cursors of its own, so the close call does nothing here.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         // exitApplication runs after every cleanup, whether or not this instance owns its
         // context.
         exitApplication();
      }

      /// <summary>
      /// Has no body, because this procedure opens no cursors directly. The loaders run their own
      /// queries.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each catalogue collection starts empty, so a loader that adds nothing gives a count of 0.
      /// With all counts 0 the sections still get title and header rows at 1, 6, 11 and onward, 5
      /// apart.
      /// </summary>
      public override void initialize( )
      {
         AV11Mensajes = "";
         AV33ErrorMessage = "";
         AV71linkReporte = "";
         // This response object is used only to add the CORS header at the start of
         // executePrivate.
         AV9HttpResponse = new GxHttpResponse( context);
         // Rooting the directory at the physical path lets the relative name Plantillas resolve
         // under the application folder.
         AV77Directory = new GxDirectory(context.GetPhysicalPath());
         AV35RutaFisica = "";
         AV81Pgmname = "";
         AV14SDT_WDespliInfoDepto = new GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem>( context, "SDT_WDespliInfoDeptoItem", "PredictiveSetup");
         AV16SDT_WDespliInfoPuestos = new GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem>( context, "SDT_WDespliInfoPuestosItem", "PredictiveSetup");
         AV13SDT_WDespliInfoCentroCostos = new GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem>( context, "SDT_WDespliInfoCentroCostosItem", "PredictiveSetup");
         AV15SDT_WDespliInfoLugar = new GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem>( context, "SDT_WDespliInfoLugarItem", "PredictiveSetup");
         AV23SDT_WDespliInfoNomina = new GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem>( context, "SDT_WDespliInfoNominaItem", "PredictiveSetup");
         AV25SDT_WDespliInfoPersona = new GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem>( context, "SDT_WDespliInfoPersonaItem", "PredictiveSetup");
         AV58SDT_WDespliInfoSindicatos = new GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem>( context, "SDT_WDespliInfoSindicatosItem", "PredictiveSetup");
         AV53SDT_WDespliInfoGrupoPago = new GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem>( context, "SDT_WDespliInfoGrupoPagoItem", "PredictiveSetup");
         AV34Archivo = "";
         AV37RutaExportar = "";
         // The file object starts at the physical root. S201 later sets its Source to the full
         // template path before checking it.
         AV27File = new GxFile(context.GetPhysicalPath());
         AV36ArchivoExporta = "";
         AV38Exporta = "";
         AV28Filename = "";
         // A new Excel object is built on each initialize, so each call opens and closes its own
         // document.
         AV26ExcelDocument = new ExcelDocumentI();
         AV52SDT_WDespliInfoDeptoItem = new SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem(context);
         AV57SDT_WDespliInfoPuestosItem = new SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem(context);
         AV51SDT_WDespliInfoCentroCostosItem = new SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem(context);
         AV55SDT_WDespliInfoLugarItem = new SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem(context);
         AV59SDT_WDespliInfoSindicatosItem = new SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem(context);
         AV56SDT_WDespliInfoNominaItem = new SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem(context);
         AV54SDT_WDespliInfoGrupoPagoItem = new SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem(context);
         AV70SDT_WDespliInfoPersonaItem = new SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem(context);
         // This message collection is passed to the storage provider call, which may add entries
         // to it.
         AV29Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV31StorageProvider = new GxStorageProvider();
         AV72url = "";
         // The request object supplies the BaseURL from which the download link is derived.
         AV73HttpRequest = new GxHttpRequest( context);
         AV74del1 = "";
         AV75del2 = "";
         // The program name is passed to the session check as the caller's identity. Changing it
         // changes which permissions are checked.
         AV81Pgmname = "Servicios.AEWizardDespliegueInformacionDescRepPrev";
         AV81Pgmname = "Servicios.AEWizardDespliegueInformacionDescRepPrev";
         // The context error code is reset so that earlier values do not carry over into this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the status returned to the caller. It is 0 on success, and on failure it holds 1 or
      /// the session service's code.
      /// </summary>
      private short AV78Estatus ;
      private short AV12ModuloId ;
      private short AV30Random ;
      /// <summary>
      /// These shorts are pairs of title row and header row, one pair per section after
      /// departments, each header row being two below its title row.
      /// </summary>
      private short AV61x ;
      private short AV62x1 ;
      private short AV63y ;
      private short AV64y1 ;
      private short AV65z ;
      private short AV66z1 ;
      private short AV39a ;
      private short AV40a1 ;
      private short AV82B ;
      private short AV41b1 ;
      private short AV42c ;
      private short AV43c1 ;
      private short AV67d ;
      private short AV68d1 ;
      /// <summary>
      /// Running row counters, one per section. Each starts one row below its section's header row
      /// and advances once per written item.
      /// </summary>
      private short AV44Fila ;
      private short AV45Fila1 ;
      private short AV46Fila2 ;
      private short AV47Fila3 ;
      private short AV48Fila4 ;
      private short AV88Fila5 ;
      private short AV49Fila6 ;
      private short AV69Fila7 ;
      /// <summary>
      /// The 1-based loop indexes used to read each catalogue collection by Item.
      /// </summary>
      private int AV83GXV1 ;
      private int AV84GXV2 ;
      private int AV85GXV3 ;
      private int AV86GXV4 ;
      private int AV87GXV5 ;
      private int AV89GXV6 ;
      private int AV90GXV7 ;
      private int AV91GXV8 ;
      private long AV8WizardId ;
      private string AV81Pgmname ;
      private bool AV10IsSesionOK ;
      /// <summary>
      /// Set by S111 and S211 to ask the caller to stop. The loaders and S201 clear it on entry.
      /// </summary>
      private bool returnInSub ;
      private string AV11Mensajes ;
      private string AV33ErrorMessage ;
      private string AV71linkReporte ;
      private string AV35RutaFisica ;
      private string AV34Archivo ;
      private string AV37RutaExportar ;
      private string AV36ArchivoExporta ;
      private string AV38Exporta ;
      private string AV28Filename ;
      private string AV72url ;
      private string AV74del1 ;
      private string AV75del2 ;
      private GxStorageProvider AV31StorageProvider ;
      /// <summary>
      /// These private fields serve only as out targets, as when executeUdp passes aP5_linkReporte
      /// to execute.
      /// </summary>
      private short aP2_Estatus ;
      private string aP3_Mensajes ;
      private string aP4_ErrorMessage ;
      private string aP5_linkReporte ;
      private GxHttpRequest AV73HttpRequest ;
      private GxHttpResponse AV9HttpResponse ;
      private ExcelDocumentI AV26ExcelDocument ;
      private GxFile AV27File ;
      private GxDirectory AV77Directory ;
      private GXBaseCollection<SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem> AV25SDT_WDespliInfoPersona ;
      private GXBaseCollection<SdtMessages_Message> AV29Messages ;
      private SdtSDT_WDespliInfoPersona_SDT_WDespliInfoPersonaItem AV70SDT_WDespliInfoPersonaItem ;
      private SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem AV51SDT_WDespliInfoCentroCostosItem ;
      private GXBaseCollection<SdtSDT_WDespliInfoCentroCostos_SDT_WDespliInfoCentroCostosItem> AV13SDT_WDespliInfoCentroCostos ;
      private SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem AV52SDT_WDespliInfoDeptoItem ;
      private GXBaseCollection<SdtSDT_WDespliInfoDepto_SDT_WDespliInfoDeptoItem> AV14SDT_WDespliInfoDepto ;
      private SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem AV54SDT_WDespliInfoGrupoPagoItem ;
      private GXBaseCollection<SdtSDT_WDespliInfoGrupoPago_SDT_WDespliInfoGrupoPagoItem> AV53SDT_WDespliInfoGrupoPago ;
      private SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem AV55SDT_WDespliInfoLugarItem ;
      private GXBaseCollection<SdtSDT_WDespliInfoLugar_SDT_WDespliInfoLugarItem> AV15SDT_WDespliInfoLugar ;
      private SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem AV56SDT_WDespliInfoNominaItem ;
      private GXBaseCollection<SdtSDT_WDespliInfoNomina_SDT_WDespliInfoNominaItem> AV23SDT_WDespliInfoNomina ;
      private SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem AV57SDT_WDespliInfoPuestosItem ;
      private GXBaseCollection<SdtSDT_WDespliInfoPuestos_SDT_WDespliInfoPuestosItem> AV16SDT_WDespliInfoPuestos ;
      private SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem AV59SDT_WDespliInfoSindicatosItem ;
      private GXBaseCollection<SdtSDT_WDespliInfoSindicatos_SDT_WDespliInfoSindicatosItem> AV58SDT_WDespliInfoSindicatos ;
      private SdtSDTSesion AV17SDTSesion ;
   }

}
