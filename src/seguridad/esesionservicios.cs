/*
 * Checks a caller's session by handing the company code, user id and token held in an SdtSDTSesion
 * to seguridad.cvalidatoken, then passes that procedure's status and message back unchanged.
 * execute copies the inputs into fields and resets the outputs, then runs initialize and
 * executePrivate, and only after that copies the fields to its out parameters; that order must be
 * kept for the outputs to be filled. executeUdp makes the same call but returns the message as its
 * value.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.seguridad;
namespace GeneXus.Programs.seguridad {
   /// <summary>
   /// Procedure seguridad.esesionservicios: the session check every service runs first. Estatus 0 when
   /// the session of SDTSesion (company, user and token from ELogin) is valid; else 1 and the reason.
   /// </summary>
   public class esesionservicios : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public esesionservicios( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Use from another procedure: shares the caller's context, and IsMain false leaves the
      /// caller's connections open after cleanup.
      /// </summary>
      public esesionservicios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtSDTSesion aP0_SDTSesion ,
                           short aP1_ModuloId ,
                           string aP2_Pgmname ,
                           out short aP3_Estatus ,
                           out string aP4_Mensajes )
      {
         this.AV8SDTSesion = aP0_SDTSesion;
         this.AV9ModuloId = aP1_ModuloId;
         this.AV10Pgmname = aP2_Pgmname;
         this.AV11Estatus = 0 ;
         this.AV12Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_Estatus=this.AV11Estatus;
         aP4_Mensajes=this.AV12Mensajes;
      }

      public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                short aP1_ModuloId ,
                                string aP2_Pgmname ,
                                out short aP3_Estatus )
      {
         execute(aP0_SDTSesion, aP1_ModuloId, aP2_Pgmname, out aP3_Estatus, out aP4_Mensajes);
         return AV12Mensajes ;
      }

      void executePrivate( )
      {
         // cvalidatoken writes Estatus and Mensajes directly, so whatever it sets, including on
         // failure, is exactly what execute returns.
         new GeneXus.Programs.seguridad.cvalidatoken(context ).execute(  AV8SDTSesion.gxTpr_Mb_epr_cod,  AV8SDTSesion.gxTpr_Usuarioid,  AV8SDTSesion.gxTpr_Sesiontoken, out  AV11Estatus, out  AV12Mensajes) ;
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
         AV12Mensajes = "";
         context.Gx_err = 0;
      }

      private short AV9ModuloId ;
      private short AV11Estatus ;
      private string AV10Pgmname ;
      private string AV12Mensajes ;
      private SdtSDTSesion AV8SDTSesion ;
      private string aP4_Mensajes ;
   }

}
