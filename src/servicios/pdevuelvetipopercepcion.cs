/*
 * Turns a numeric perception type id into its Spanish description. Each known id is mapped to
 * fixed text, which is then passed through the context's message lookup. Ids 1–6, 9–15, 19–39 and
 * 44–53 have a text. Any other id, such as 7, 16, 40, 0 or 54, gives an empty string. The
 * synchronous entry points store the input, reset state, run the lookup and copy out the result,
 * and the lookup ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs.servicios {
   public class pdevuelvetipopercepcion : GXProcedure
   {
      /// <summary>
      /// Used for standalone runs: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public pdevuelvetipopercepcion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Used when this runs inside another program: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing connections that belong to the caller.
      /// </summary>
      public pdevuelvetipopercepcion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The description is copied to the out parameter only after executePrivate, and with it
      /// cleanup, has finished. For example, 19 yields the lookup result for "Horas extra".
      /// </summary>
      public void execute( long aP0_TipoPercepcionId ,
                           out string aP1_TipoPercepcionDesc )
      {
         this.AV8TipoPercepcionId = aP0_TipoPercepcionId;
         this.AV9TipoPercepcionDesc = "" ;
         initialize();
         executePrivate();
         aP1_TipoPercepcionDesc=this.AV9TipoPercepcionDesc;
      }

      /// <summary>
      /// Gives the same result as execute, but as a return value; the out argument goes into a
      /// field only because execute needs a target.
      /// </summary>
      public string executeUdp( long aP0_TipoPercepcionId )
      {
         execute(aP0_TipoPercepcionId, out aP1_TipoPercepcionDesc);
         return AV9TipoPercepcionDesc ;
      }

      /// <summary>
      /// Builds a separate instance with its own context that copies the caller's submit
      /// configuration. It then queues the lookup on the thread pool with the current culture and
      /// returns without waiting. The out value is read from this instance, not from the queued
      /// one.
      /// </summary>
      public void executeSubmit( long aP0_TipoPercepcionId ,
                                 out string aP1_TipoPercepcionDesc )
      {
         pdevuelvetipopercepcion objpdevuelvetipopercepcion;
         objpdevuelvetipopercepcion = new pdevuelvetipopercepcion();
         objpdevuelvetipopercepcion.AV8TipoPercepcionId = aP0_TipoPercepcionId;
         objpdevuelvetipopercepcion.AV9TipoPercepcionDesc = "" ;
         objpdevuelvetipopercepcion.context.SetSubmitInitialConfig(context);
         objpdevuelvetipopercepcion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(object)(objpdevuelvetipopercepcion));
         aP1_TipoPercepcionDesc=this.AV9TipoPercepcionDesc;
      }

      /// <summary>
      /// Entry point for the thread-pool work item; stateInfo must be the queued instance.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdevuelvetipopercepcion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the "Design" category and then rethrows it.
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Checks the id against each known value in turn; the first match sets the description. The
      /// chain then falls through to cleanup, so every path, the empty default included, ends the
      /// same way.
      /// </summary>
      void executePrivate( )
      {
         if ( AV8TipoPercepcionId == 1 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Sueldos, Salarios  Rayas y Jornales", "");
         }
         else if ( AV8TipoPercepcionId == 2 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Gratificación Anual (Aguinaldo)", "");
         }
         else if ( AV8TipoPercepcionId == 3 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Participación de los Trabajadores en las Utilidades PTU", "");
         }
         else if ( AV8TipoPercepcionId == 4 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Reembolso de Gastos Médicos Dentales y Hospitalarios", "");
         }
         else if ( AV8TipoPercepcionId == 5 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Fondo de Ahorro", "");
         }
         else if ( AV8TipoPercepcionId == 6 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Caja de ahorro", "");
         }
         else if ( AV8TipoPercepcionId == 9 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Contribuciones a Cargo del Trabajador Pagadas por el Patrón", "");
         }
         else if ( AV8TipoPercepcionId == 10 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Premios por puntualidad", "");
         }
         else if ( AV8TipoPercepcionId == 11 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Prima de Seguro de vida", "");
         }
         else if ( AV8TipoPercepcionId == 12 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Seguro de Gastos Médicos Mayores", "");
         }
         else if ( AV8TipoPercepcionId == 13 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Cuotas Sindicales Pagadas por el Patrón", "");
         }
         else if ( AV8TipoPercepcionId == 14 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Subsidios por incapacidad", "");
         }
         else if ( AV8TipoPercepcionId == 15 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Becas para trabajadores y/o hijos", "");
         }
         else if ( AV8TipoPercepcionId == 19 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Horas extra", "");
         }
         else if ( AV8TipoPercepcionId == 20 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Prima dominical", "");
         }
         else if ( AV8TipoPercepcionId == 21 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Prima vacacional", "");
         }
         else if ( AV8TipoPercepcionId == 22 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Prima por antigüedad", "");
         }
         else if ( AV8TipoPercepcionId == 23 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Pagos por separación", "");
         }
         else if ( AV8TipoPercepcionId == 24 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Seguro de retiro", "");
         }
         else if ( AV8TipoPercepcionId == 25 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Indemnizaciones", "");
         }
         else if ( AV8TipoPercepcionId == 26 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Reembolso por funeral", "");
         }
         else if ( AV8TipoPercepcionId == 27 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Cuotas de seguridad social pagadas por el patrón", "");
         }
         else if ( AV8TipoPercepcionId == 28 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Comisiones", "");
         }
         else if ( AV8TipoPercepcionId == 29 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Vales de despensa", "");
         }
         else if ( AV8TipoPercepcionId == 30 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Vales de restaurante", "");
         }
         else if ( AV8TipoPercepcionId == 31 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Vales de gasolina", "");
         }
         else if ( AV8TipoPercepcionId == 32 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Vales de ropa", "");
         }
         else if ( AV8TipoPercepcionId == 33 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Ayuda para renta", "");
         }
         else if ( AV8TipoPercepcionId == 34 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Ayuda para artículos escolares", "");
         }
         else if ( AV8TipoPercepcionId == 35 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Ayuda para anteojos", "");
         }
         else if ( AV8TipoPercepcionId == 36 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Ayuda para transporte", "");
         }
         else if ( AV8TipoPercepcionId == 37 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Ayuda para gastos de funeral", "");
         }
         else if ( AV8TipoPercepcionId == 38 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Otros ingresos por salarios", "");
         }
         else if ( AV8TipoPercepcionId == 39 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Jubilaciones, pensiones o haberes de retiro", "");
         }
         else if ( AV8TipoPercepcionId == 44 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Jubilaciones, pensiones o haberes de retiro en parcialidades", "");
         }
         else if ( AV8TipoPercepcionId == 45 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Ingresos en acciones o títulos valor que representan bienes", "");
         }
         else if ( AV8TipoPercepcionId == 46 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Ingresos asimilados a salarios", "");
         }
         else if ( AV8TipoPercepcionId == 47 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Alimentación diferentes a los establecidos en el Art 94 último párrafo LISR", "");
         }
         else if ( AV8TipoPercepcionId == 48 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Habitación", "");
         }
         else if ( AV8TipoPercepcionId == 49 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Premios por asistencia", "");
         }
         else if ( AV8TipoPercepcionId == 50 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Viáticos", "");
         }
         else if ( AV8TipoPercepcionId == 51 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Pagos por gratificaciones, primas, compensaciones, recompensas u otros a extrabajadores derivados de jubilación en parcialidades", "");
         }
         else if ( AV8TipoPercepcionId == 52 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Pagos que se realicen a extrabajadores que obtengan una jubilación en parcialidades derivados de la ejecución de resoluciones judicial o de un laudo", "");
         }
         else if ( AV8TipoPercepcionId == 53 )
         {
            AV9TipoPercepcionDesc = context.GetMessage( "Pagos que se realicen a extrabajadores que obtengan una jubilación en una sola exhibición derivados de la ejecución de resoluciones judicial o de un laudo", "");
         }
         else
         {
            // Covers every id with no text, including gaps such as 7–8, 16–18 and 40–43 as well as
            // values below 1 or above 53.
            AV9TipoPercepcionDesc = "" ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed first; connections are closed next, but only when this instance owns
         // its context; exitApplication always runs last.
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
      /// Clears the description and the context's error code, so a reused instance starts each run
      /// without an earlier result.
      /// </summary>
      public override void initialize( )
      {
         AV9TipoPercepcionDesc = "" ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Input id that executePrivate compares; execute, executeUdp and executeSubmit set it before
      /// the lookup.
      /// </summary>
      private long AV8TipoPercepcionId ;
      /// <summary>
      /// Result of the lookup; it stays empty when the id has no entry.
      /// </summary>
      private string AV9TipoPercepcionDesc ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute.
      /// </summary>
      private string aP1_TipoPercepcionDesc ;
   }

}
