/*
 * Merges incoming percepciones and deducciones into the wizard listing by clave and checks the
 * service session. S111 and S121 each scan their collection for an entry whose clave matches the
 * incoming item. On a match they set AV28isExiste and add the incoming importe to that entry.
 * Neither routine sets AV28isExiste to false. S131 validates the session for module 1 and records
 * the outcome in AV18IsSesionOK.
 */
using GeneXus.Reorg;
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Xml;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   public partial class aewizardlistadopercepcionesdeducciones : GXProcedure
   {
      protected void S111( )
      {
         /* 'VALIDARSIEXISTEPERCEPCION' Routine */
         returnInSub = false;
         // Item takes 1-based positions, so the index runs from 1 to Count inclusive.
         AV36GXV3 = 1;
         while ( AV36GXV3 <= AV8SDTWizardListadoPercepcionesDeducciones.gxTpr_Percepciones.Count )
         {
            AV27unaPercepcionAUX = ((SdtSDTWizardPerDeducc_Percepcion)AV8SDTWizardListadoPercepcionesDeducciones.gxTpr_Percepciones.Item(AV36GXV3));
            if ( AV27unaPercepcionAUX.gxTpr_Percepcionclave == AV9UnaPercepcion.gxTpr_Percepcionclave )
            {
               AV28isExiste = true;
               // For example, a listed importe of 100 and an incoming 25 leave 125 in the listed
               // entry.
               AV27unaPercepcionAUX.gxTpr_Percepcionimporte = AV27unaPercepcionAUX.gxTpr_Percepcionimporte+AV9UnaPercepcion.gxTpr_Percepcionimporte;
               // Stops at the first match, so a later entry with the same clave gets nothing
               // added.
               if (true) return;
            }
            AV36GXV3 = (int)(AV36GXV3+1);
         }
      }

      protected void S121( )
      {
         /* 'VALIDARSIEXISTEDEDUCCION' Routine */
         returnInSub = false;
         AV37GXV4 = 1;
         while ( AV37GXV4 <= AV8SDTWizardListadoPercepcionesDeducciones.gxTpr_Deducciones.Count )
         {
            AV29unaDeduccionAUX = ((SdtSDTWizardPerDeducc_Deduccion)AV8SDTWizardListadoPercepcionesDeducciones.gxTpr_Deducciones.Item(AV37GXV4));
            if ( AV29unaDeduccionAUX.gxTpr_Deduccionclave == AV10unaDeduccion.gxTpr_Deduccionclave )
            {
               AV28isExiste = true;
               // Same merge as for percepciones: the listed deduccion's importe grows by the
               // incoming amount.
               AV29unaDeduccionAUX.gxTpr_Deduccionimporte = AV29unaDeduccionAUX.gxTpr_Deduccionimporte+AV10unaDeduccion.gxTpr_Deduccionimporte;
               if (true) return;
            }
            AV37GXV4 = (int)(AV37GXV4+1);
         }
      }

      protected void S131( )
      {
         /* 'VALIDARSESION' Routine */
         returnInSub = false;
         AV19ModuloId = 1;
         // Status and messages come back through out parameters, and only status 0 counts as a
         // valid session.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV13SDTSesion,  AV19ModuloId,  AV38Pgmname, out  AV30Estatus, out  AV16Mensajes) ;
         if ( AV30Estatus == 0 )
         {
            AV18IsSesionOK = true;
         }
         else
         {
            AV18IsSesionOK = false;
            // returnInSub is set to true only on this failure path.
            returnInSub = true;
            if (true) return;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure runs as the main program.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
