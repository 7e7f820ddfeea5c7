/*
 * Reports where the web application lives: the physical folder of the running application domain
 * and the base URL of the current HTTP request. execute resets both outputs, then calls initialize
 * to build the request wrapper from the context, then calls executePrivate to read both values and
 * run cleanup. executeUdp returns the URL as its result and the folder through its out parameter.
 * An instance built with its own context is the main one, and only a main instance closes that
 * context's connections during cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class pdevuelverutaswebapp : GXProcedure
   {
      public pdevuelverutaswebapp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pdevuelverutaswebapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_RutaFisica ,
                           out string aP1_RutaVirtual )
      {
         this.AV8RutaFisica = "" ;
         this.AV9RutaVirtual = "" ;
         initialize();
         executePrivate();
         aP0_RutaFisica=this.AV8RutaFisica;
         aP1_RutaVirtual=this.AV9RutaVirtual;
      }

      /// <summary>
      /// Wraps execute for callers that want the virtual path as the return value; the second out
      /// value lands in the private aP1_RutaVirtual field.
      /// </summary>
      public string executeUdp( out string aP0_RutaFisica )
      {
         execute(out aP0_RutaFisica, out aP1_RutaVirtual);
         return AV9RutaVirtual ;
      }

      public void executeSubmit( out string aP0_RutaFisica ,
                                 out string aP1_RutaVirtual )
      {
         pdevuelverutaswebapp objpdevuelverutaswebapp;
         objpdevuelverutaswebapp = new pdevuelverutaswebapp();
         objpdevuelverutaswebapp.AV8RutaFisica = "" ;
         objpdevuelverutaswebapp.AV9RutaVirtual = "" ;
         objpdevuelverutaswebapp.context.SetSubmitInitialConfig(context);
         objpdevuelverutaswebapp.initialize();
         // The queued instance runs later on a pool thread, so the outputs below are copied from
         // this instance's own fields right away, not from the queued one.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpdevuelverutaswebapp);
         aP0_RutaFisica=this.AV8RutaFisica;
         aP1_RutaVirtual=this.AV9RutaVirtual;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pdevuelverutaswebapp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         AV8RutaFisica = AppDomain.CurrentDomain.BaseDirectory;
         // Needs AV11HttpRequest, which only initialize creates, so initialize must run before
         // this method.
         AV9RutaVirtual = AV11HttpRequest.BaseURL;
         cleanup();
      }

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

      public override void initialize( )
      {
         AV8RutaFisica = "" ;
         AV9RutaVirtual = "" ;
         AV11HttpRequest = new GxHttpRequest( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8RutaFisica ;
      private string AV9RutaVirtual ;
      private string aP0_RutaFisica ;
      private string aP1_RutaVirtual ;
      private GxHttpRequest AV11HttpRequest ;
   }

}
