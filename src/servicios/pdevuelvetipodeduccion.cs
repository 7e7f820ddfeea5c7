/*
 * Maps a numeric deduction type id to its Spanish description text. The id is compared against the
 * constants 1 through 107 in a single if/else chain, and the matching literal is passed through
 * context.GetMessage. Any other id yields an empty string. The synchronous entry points (execute,
 * and executeUdp, which wraps it) store the id in a field, call initialize, then run
 * executePrivate, which picks the text and then calls cleanup before the caller reads the output
 * field back. executeSubmit instead builds a second instance with its own context and queues that
 * instance's executePrivate on the thread pool through executePrivateCatch.
 */
namespace GeneXus.Programs.servicios
{
   using System ;
   using System.Threading;
   using System.Xml.Serialization;
   using System.Web;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Mail;
   using GeneXus.Metadata;
   using GeneXus.Notifications;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Resources;
   using GeneXus.Search;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using GeneXus.WebControls;
   using GeneXus.WebSockets;
   using GeneXus.XML;
   using GeneXus.Diagnostics;
   using Newtonsoft.Json;
   using System.Security.Claims;

   /// <summary>
   /// Stateless apart from the two AV fields and the context, so one instance holds the input id
   /// and result for a single call at a time; concurrent calls on the same instance would overwrite
   /// each other's fields.
   /// </summary>
   public class pdevuelvetipodeduccion : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: the instance owns a freshly created context and is marked as main,
      /// which later makes cleanup close that context's connections.
      /// </summary>
      public pdevuelvetipodeduccion( )
      {
         context = new GxContext( );
         // Data stores are loaded into the new context here because no caller supplied one that
         // may already have them.
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context and sets IsMain false, so cleanup leaves
      /// the shared context's connections open for the caller.
      /// </summary>
      public pdevuelvetipodeduccion( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      /// <summary>
      /// Empty; the procedure holds no resources of its own beyond the context, whose connections
      /// are handled in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the description comes back through the out parameter once the
      /// whole lookup, including cleanup, has finished.
      /// </summary>
      public void execute( long aP0_TipoDeduccionId ,
                           out string aP1_TipoDeduccionDesc )
      {
         // Input is stored in a field because executePrivate takes no parameters and reads the id
         // from here.
         this.AV8TipoDeduccionId = aP0_TipoDeduccionId;
         // Output starts empty so an id outside 1 to 107 returns an empty string rather than a
         // previous call's text.
         this.AV9TipoDeduccionDesc = "" ;
         // initialize must run before executePrivate: it resets the description and the context
         // error code that the lookup runs under.
         initialize();
         // Fills AV9TipoDeduccionDesc and then calls cleanup itself, so no further cleanup is
         // needed here.
         executePrivate();
         // Copied out only after executePrivate returns; for example execute(2, out d) leaves d
         // holding the GetMessage result for "ISR".
         aP1_TipoDeduccionDesc=this.AV9TipoDeduccionDesc;
      }

      /// <summary>
      /// Convenience form that returns the description directly instead of through an out
      /// parameter.
      /// </summary>
      public string executeUdp( long aP0_TipoDeduccionId )
      {
         // The out argument is the instance field aP1_TipoDeduccionDesc, used only as a throwaway
         // target; the value returned is read from AV9TipoDeduccionDesc, which execute has already
         // set.
         execute(aP0_TipoDeduccionId, out aP1_TipoDeduccionDesc);
         return AV9TipoDeduccionDesc ;
      }

      /// <summary>
      /// Asynchronous entry point: the lookup runs on a separate instance on a thread-pool thread,
      /// so the caller does not wait for it.
      /// </summary>
      public void executeSubmit( long aP0_TipoDeduccionId ,
                                 out string aP1_TipoDeduccionDesc )
      {
         pdevuelvetipodeduccion objpdevuelvetipodeduccion;
         // The parameterless constructor is used, so the worker instance owns its own context and
         // its cleanup closes that context's connections, not the caller's.
         objpdevuelvetipodeduccion = new pdevuelvetipodeduccion();
         // Input and output are set on the worker instance's fields, not this one's, because the
         // queued work runs executePrivate on that instance.
         objpdevuelvetipodeduccion.AV8TipoDeduccionId = aP0_TipoDeduccionId;
         objpdevuelvetipodeduccion.AV9TipoDeduccionDesc = "" ;
         // The caller's context is passed to SetSubmitInitialConfig on the worker's new context
         // before initialize runs, so the worker starts from settings supplied by the caller.
         objpdevuelvetipodeduccion.context.SetSubmitInitialConfig(context);
         objpdevuelvetipodeduccion.initialize();
         // The worker instance is the state object; executePrivateCatch casts it back and runs it.
         // The callback is wrapped by PropagateCulture before being queued.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdevuelvetipodeduccion);
         aP1_TipoDeduccionDesc=this.AV9TipoDeduccionDesc;
      }

      /// <summary>
      /// Thread-pool callback: runs the lookup on the instance passed as state, not on the instance
      /// whose method this is.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // The cast assumes stateInfo is a pdevuelvetipodeduccion; executeSubmit is the only
         // caller here and always passes one.
         try
         {
            ((pdevuelvetipodeduccion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any exception from the lookup or from cleanup is written to the event log under
            // "Design" before it propagates.
            GXUtil.SaveToEventLog("Design", e);
            // Rethrown with the original stack trace preserved, so the exception leaves the
            // thread-pool callback after logging.
            throw;
         }
      }

      /// <summary>
      /// Core lookup: reads AV8TipoDeduccionId and writes AV9TipoDeduccionDesc, then calls cleanup.
      /// Each branch tests one distinct constant, so at most one branch can match and the order of
      /// the tests does not change the result.
      /// </summary>
      void executePrivate( )
      {
         // Tests run in ascending order from 1, so an id of 107 passes through 106 failed
         // comparisons before it matches; ids 0, negative values or anything above 107 fall
         // through to the final else.
         if ( AV8TipoDeduccionId == 1 )
         {
            // Each matching branch hands its literal to context.GetMessage and stores whatever
            // that call returns, so the stored text comes from GetMessage and not straight from
            // the literal.
            AV9TipoDeduccionDesc = context.GetMessage( "Seguridad social", "");
         }
         else if ( AV8TipoDeduccionId == 2 )
         {
            // Id 2 is the plain "ISR" entry; id 101 further down is a separate "ISR" entry for a
            // previous fiscal year's withholding.
            AV9TipoDeduccionDesc = context.GetMessage( "ISR", "");
         }
         else if ( AV8TipoDeduccionId == 3 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Aportaciones a retiro, cesantía en edad avanzada y vejez.", "");
         }
         else if ( AV8TipoDeduccionId == 4 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Otros", "");
         }
         else if ( AV8TipoDeduccionId == 5 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Aportaciones a Fondo de vivienda", "");
         }
         else if ( AV8TipoDeduccionId == 6 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Descuento por incapacidad", "");
         }
         else if ( AV8TipoDeduccionId == 7 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Pensión alimenticia", "");
         }
         else if ( AV8TipoDeduccionId == 8 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Renta", "");
         }
         else if ( AV8TipoDeduccionId == 9 )
         {
            // Ids 1 to 23 are base deduction kinds; their literals carry no "Ajuste" prefix.
            AV9TipoDeduccionDesc = context.GetMessage( "Préstamos provenientes del Fondo Nacional de la Vivienda para los Trabajadores", "");
         }
         else if ( AV8TipoDeduccionId == 10 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Pago por crédito de vivienda", "");
         }
         else if ( AV8TipoDeduccionId == 11 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Pago de abonos INFONACOT", "");
         }
         else if ( AV8TipoDeduccionId == 12 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Anticipo de salarios", "");
         }
         else if ( AV8TipoDeduccionId == 13 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Pagos hechos con exceso al trabajador", "");
         }
         else if ( AV8TipoDeduccionId == 14 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Errores", "");
         }
         else if ( AV8TipoDeduccionId == 15 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Pérdidas", "");
         }
         else if ( AV8TipoDeduccionId == 16 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Averías", "");
         }
         else if ( AV8TipoDeduccionId == 17 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Adquisición de artículos producidos por la empresa o establecimiento", "");
         }
         else if ( AV8TipoDeduccionId == 18 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Cuotas para la constitución y fomento de sociedades cooperativas y de cajas de ahorro", "");
         }
         else if ( AV8TipoDeduccionId == 19 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Cuotas sindicales", "");
         }
         else if ( AV8TipoDeduccionId == 20 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ausencia (Ausentismo)", "");
         }
         else if ( AV8TipoDeduccionId == 21 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Cuotas obrero patronales", "");
         }
         else if ( AV8TipoDeduccionId == 22 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Impuestos Locales", "");
         }
         else if ( AV8TipoDeduccionId == 23 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Aportaciones voluntarias", "");
         }
         else if ( AV8TipoDeduccionId == 24 )
         {
            // From id 24 the literals describe adjustments ("Ajuste"), often as consecutive
            // Exento/Gravado pairs such as 24 and 25; some pairs are split, for example 29
            // (Exento) and 82 (Gravado) for the same fondo de ahorro item.
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Gratificación Anual (Aguinaldo) Exento", "");
         }
         else if ( AV8TipoDeduccionId == 25 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Gratificación Anual (Aguinaldo) Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 26 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Participación de los Trabajadores en las Utilidades PTU Exento", "");
         }
         else if ( AV8TipoDeduccionId == 27 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Participación de los Trabajadores en las Utilidades PTU Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 28 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Reembolso de Gastos Médicos Dentales y Hospitalarios Exento", "");
         }
         else if ( AV8TipoDeduccionId == 29 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Fondo de ahorro Exento", "");
         }
         else if ( AV8TipoDeduccionId == 30 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Caja de ahorro Exento", "");
         }
         else if ( AV8TipoDeduccionId == 31 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Contribuciones a Cargo del Trabajador Pagadas por el Patrón Exento", "");
         }
         else if ( AV8TipoDeduccionId == 32 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Premios por puntualidad Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 33 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima de Seguro de vida Exento", "");
         }
         else if ( AV8TipoDeduccionId == 34 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Seguro de Gastos Médicos Mayores Exento", "");
         }
         else if ( AV8TipoDeduccionId == 35 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Cuotas Sindicales Pagadas por el Patrón Exento", "");
         }
         else if ( AV8TipoDeduccionId == 36 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Subsidios por incapacidad Exento", "");
         }
         else if ( AV8TipoDeduccionId == 37 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Becas para trabajadores y/o hijos Exento", "");
         }
         else if ( AV8TipoDeduccionId == 38 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Horas extra Exento", "");
         }
         else if ( AV8TipoDeduccionId == 39 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Horas extra Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 40 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima dominical Exento", "");
         }
         else if ( AV8TipoDeduccionId == 41 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima dominical Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 42 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima vacacional Exento", "");
         }
         else if ( AV8TipoDeduccionId == 43 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima vacacional Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 44 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima por antigüedad Exento", "");
         }
         else if ( AV8TipoDeduccionId == 45 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima por antigüedad Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 46 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Pagos por separación Exento", "");
         }
         else if ( AV8TipoDeduccionId == 47 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Pagos por separación Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 48 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Seguro de retiro Exento", "");
         }
         else if ( AV8TipoDeduccionId == 49 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Indemnizaciones Exento", "");
         }
         else if ( AV8TipoDeduccionId == 50 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Indemnizaciones Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 51 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Reembolso por funeral Exento", "");
         }
         else if ( AV8TipoDeduccionId == 52 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Cuotas de seguridad social pagadas por el patrón Exento", "");
         }
         else if ( AV8TipoDeduccionId == 53 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Comisiones Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 54 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de despensa Exento", "");
         }
         else if ( AV8TipoDeduccionId == 55 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de restaurante Exento", "");
         }
         else if ( AV8TipoDeduccionId == 56 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de gasolina Exento", "");
         }
         else if ( AV8TipoDeduccionId == 57 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de ropa Exento", "");
         }
         else if ( AV8TipoDeduccionId == 58 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para renta Exento", "");
         }
         else if ( AV8TipoDeduccionId == 59 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para artículos escolares Exento", "");
         }
         else if ( AV8TipoDeduccionId == 60 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para anteojos Exento", "");
         }
         else if ( AV8TipoDeduccionId == 61 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para transporte Exento", "");
         }
         else if ( AV8TipoDeduccionId == 62 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para gastos de funeral Exento", "");
         }
         else if ( AV8TipoDeduccionId == 63 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Otros ingresos por salarios Exento", "");
         }
         else if ( AV8TipoDeduccionId == 64 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Otros ingresos por salarios Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 65 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Jubilaciones, pensiones o haberes de retiro en una sola exhibición Exento", "");
         }
         else if ( AV8TipoDeduccionId == 66 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Jubilaciones, pensiones o haberes de retiro en una sola exhibición Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 67 )
         {
            // Ids 67 and 68 distinguish Acumulable and No acumulable for separation payments,
            // unlike the separate Exento/Gravado pair at 46 and 47.
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Pagos por separación Acumulable", "");
         }
         else if ( AV8TipoDeduccionId == 68 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Pagos por separación No acumulable", "");
         }
         else if ( AV8TipoDeduccionId == 69 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Jubilaciones, pensiones o haberes de retiro en parcialidades Exento", "");
         }
         else if ( AV8TipoDeduccionId == 70 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Jubilaciones, pensiones o haberes de retiro en parcialidades Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 71 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Subsidio para el empleo (efectivamente entregado al trabajador)", "");
         }
         else if ( AV8TipoDeduccionId == 72 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ingresos en acciones o títulos valor que representan bienes Exento", "");
         }
         else if ( AV8TipoDeduccionId == 73 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ingresos en acciones o títulos valor que representan bienes Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 74 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Alimentación Exento", "");
         }
         else if ( AV8TipoDeduccionId == 75 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Alimentación Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 76 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Habitación Exento", "");
         }
         else if ( AV8TipoDeduccionId == 77 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Habitación Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 78 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Premios por asistencia", "");
         }
         else if ( AV8TipoDeduccionId == 79 )
         {
            // Some literals are full sentences with a trailing period; the stored text keeps any
            // punctuation that GetMessage returns.
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Pagos distintos a los listados y que no deben considerarse como ingreso por sueldos, salarios o ingresos asimilados.", "");
         }
         else if ( AV8TipoDeduccionId == 80 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Viáticos gravados", "");
         }
         else if ( AV8TipoDeduccionId == 81 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Viáticos (entregados al trabajador)", "");
         }
         else if ( AV8TipoDeduccionId == 82 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Fondo de ahorro Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 83 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Caja de ahorro Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 84 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Prima de Seguro de vida Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 85 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Seguro de Gastos Médicos Mayores Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 86 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Subsidios por incapacidad Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 87 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Becas para trabajadores y/o hijos Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 88 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Seguro de retiro Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 89 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de despensa Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 90 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de restaurante Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 91 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de gasolina Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 92 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Vales de ropa Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 93 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para renta Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 94 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para artículos escolares Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 95 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para anteojos Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 96 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para transporte Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 97 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Ayuda para gastos de funeral Gravado", "");
         }
         else if ( AV8TipoDeduccionId == 98 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste a ingresos asimilados a salarios gravados", "");
         }
         else if ( AV8TipoDeduccionId == 99 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste a ingresos por sueldos y salarios gravados", "");
         }
         else if ( AV8TipoDeduccionId == 100 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste en Viáticos exentos", "");
         }
         else if ( AV8TipoDeduccionId == 101 )
         {
            // Id 101 is the only entry between 100 and 107 whose literal does not begin with
            // "Ajuste".
            AV9TipoDeduccionDesc = context.GetMessage( "ISR Retenido de ejercicio anterior", "");
         }
         else if ( AV8TipoDeduccionId == 102 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste a pagos por gratificaciones, primas, compensaciones, recompensas u otros a extrabajadores derivados de jubilación en parcialidades, gravados", "");
         }
         else if ( AV8TipoDeduccionId == 103 )
         {
            // Ids 103 to 106 cover court-ordered payments to former workers, split by
            // parcialidades or sola exhibición and by gravados or exentos.
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste a pagos que se realicen a extrabajadores que obtengan una jubilación en parcialidades derivados de la ejecución de una resolución judicial o de un laudo gravados", "");
         }
         else if ( AV8TipoDeduccionId == 104 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste a pagos que se realicen a extrabajadores que obtengan una jubilación en parcialidades derivados de la ejecución de una resolución judicial o de un laudo exentos", "");
         }
         else if ( AV8TipoDeduccionId == 105 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste a pagos que se realicen a extrabajadores que obtengan una jubilación en una sola exhibición derivados de la ejecución de una resolución judicial o de un laudo gravados", "");
         }
         else if ( AV8TipoDeduccionId == 106 )
         {
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste a pagos que se realicen a extrabajadores que obtengan una jubilación en una sola exhibición derivados de la ejecución de una resolución judicial o de un laudo exentos", "");
         }
         else if ( AV8TipoDeduccionId == 107 )
         {
            // 107 is the highest id handled; adding a new type means adding another else-if before
            // the final else, otherwise the new id returns an empty string.
            AV9TipoDeduccionDesc = context.GetMessage( "Ajuste al Subsidio Causado", "");
         }
         else
         {
            // Unmatched ids give an empty string without raising an error or setting
            // context.Gx_err, so callers cannot tell an unknown id from an empty description
            // except by checking the id range themselves.
            AV9TipoDeduccionDesc = "";
         }
         // Cleanup runs as the last step of every lookup, including the unmatched case, so the
         // result field must already be set before this line.
         cleanup();
      }

      /// <summary>
      /// Ends the procedure: closes cursors (none exist here), closes connections only when this
      /// instance owns its context, then calls exitApplication from the base class.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // IsMain is true only for instances made with the parameterless constructor, as in
         // execute on a standalone object or in executeSubmit's worker; a nested instance leaves
         // the shared context open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Called on every path through cleanup, after the connection handling, for both main and
         // nested instances.
         exitApplication();
      }

      /// <summary>
      /// Nothing to close: the lookup reads no tables and opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets per-call state; runs after the entry points set AV8TipoDeduccionId, which it leaves
      /// untouched.
      /// </summary>
      public override void initialize( )
      {
         // Clears the description so a stale value from an earlier call on the same instance
         // cannot leak into this one.
         AV9TipoDeduccionDesc = "" ;
         // The context error code starts at zero for this call; the lookup itself never changes
         // it.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input id; a long, so every comparison in executePrivate is an exact integer match with no
      /// rounding or range conversion.
      /// </summary>
      private long AV8TipoDeduccionId ;
      /// <summary>
      /// Result text, read by execute, executeUdp and executeSubmit after the lookup; empty for any
      /// id outside 1 to 107.
      /// </summary>
      private string AV9TipoDeduccionDesc ;
      /// <summary>
      /// Discard target for the out argument in executeUdp; nothing in this class reads its value.
      /// </summary>
      private string aP1_TipoDeduccionDesc ;
   }

}
