/*
 * Updates one WizardDatosGenerales row of a wizard after checking the caller's session. execute
 * copies the arguments into fields, and initialize builds the data store provider and its one-row
 * buffers. executePrivate then runs the session check (S111) and reads, through cursor 0, the key
 * of the wizard's row with the highest WizardDatoGralId. It writes the six fields of UnDatoGeneral
 * to that row through cursor 1 and ends in cleanup, which commits. Status and message return
 * through the out parameters.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Procedure servicios.uwizarddatosgenerales: updates the wizard's WizardDatosGenerales row (the
   /// last one IWizardDatosGenerales inserted) with the fields of UnDatoGeneral. Status 0 when
   /// updated; 1 when the wizard has no general data or the update fails.
   /// </summary>
   public class uwizarddatosgenerales : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and marks itself as main, so cleanup closes that
      /// context's connections.
      /// </summary>
      public uwizarddatosgenerales( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Called from another program: shares the caller's context and leaves its connections open
      /// for that caller.
      /// </summary>
      public uwizarddatosgenerales( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The inputs must be in the fields before initialize and executePrivate run. The outputs are
      /// read back only after executePrivate has finished, whichever return path it took.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           SdtSDTWizardDatosGenerales aP2_UnDatoGeneral ,
                           out short aP3_Status ,
                           out string aP4_Mensajes )
      {
         this.AV17SDTSesion = aP0_SDTSesion;
         this.AV13WizardId = aP1_WizardId;
         this.AV12UnDatoGeneral = aP2_UnDatoGeneral;
         this.AV11Status = 0 ;
         this.AV10Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_Status=this.AV11Status;
         aP4_Mensajes=this.AV10Mensajes;
      }

      /// <summary>
      /// Same call, with the message as the return value; the field aP4_Mensajes only receives the
      /// out argument that execute requires.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                SdtSDTWizardDatosGenerales aP2_UnDatoGeneral ,
                                out short aP3_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_UnDatoGeneral, out aP3_Status, out aP4_Mensajes);
         return AV10Mensajes ;
      }

      void executePrivate( )
      {
         AV11Status = 0 ;
         AV10Mensajes = "" ;
         /* Execute user subroutine: 'ISAPIACTIVA' */
         S111 ();
         // If the session check failed, its status and message are what the caller gets, nothing
         // is read or written, and the cleanup at the end still runs.
         if ( AV16IsSesionOK )
         {
            // Zero marks "no row found", since only the loop below sets this value from a row.
            AV15WizardDatoGralId = 0;
            /* Using cursor P00U12 */
            pr_default.execute(0, new Object[] {AV13WizardId});
            // At most one row is read, because the loop copies the first row and breaks. With TOP
            // 1 and WizardDatoGralId descending, a wizard with rows 1, 2 and 5 gives 5.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P00U12_A18WizardId[0];
               A38WizardDatoGralId = P00U12_A38WizardDatoGralId[0];
               AV15WizardDatoGralId = A38WizardDatoGralId;
               break;
            }
            pr_default.close(0);
            if ( AV15WizardDatoGralId == 0 )
            {
               AV11Status = 1 ;
               AV10Mensajes = context.GetMessage( "El wizard no tiene datos generales", "");
               // cleanup runs before this return as on every exit path, so the commit and
               // connection handling happen even when nothing was written.
               cleanup();
               if (true) return;
            }
            // The key and the new values go into the A fields that form the update's parameters.
            // Each field of UnDatoGeneral overwrites its column unconditionally, empty strings
            // included.
            A18WizardId = AV13WizardId;
            A38WizardDatoGralId = AV15WizardDatoGralId;
            A131WizardLiderNombre = AV12UnDatoGeneral.gxTpr_Wizardlidernombre;
            A100WizardLiderEmail = AV12UnDatoGeneral.gxTpr_Wizardlideremail;
            A101WizardSuites = AV12UnDatoGeneral.gxTpr_Wizardsuites;
            A132WizardCodigoAlta = AV12UnDatoGeneral.gxTpr_Wizardcodigoalta;
            A102WizardCantidadEmpleados = AV12UnDatoGeneral.gxTpr_Wizardcantidadempleados;
            A152WizardCliente = AV12UnDatoGeneral.gxTpr_Wizardcliente;
            // Success is set before the update runs and is replaced below when the update reports
            // a failure.
            AV11Status = 0 ;
            AV10Mensajes = context.GetMessage( "Se actualizó el registro", "");
            /* Using cursor P00U13 */
            pr_default.execute(1, new Object[] {A131WizardLiderNombre, A100WizardLiderEmail, A101WizardSuites, A132WizardCodigoAlta, A102WizardCantidadEmpleados, A152WizardCliente, A18WizardId, A38WizardDatoGralId});
            pr_default.close(1);
            // Marks WizardDatosGenerales as changed for the smart cache, whether or not the update
            // succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("WizardDatosGenerales") ;
            // Status 1 from the update cursor becomes Gx_err 1 with the GXM_noupdate message; any
            // other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Gx_emsg is not returned: the caller gets status 1 and this fixed message instead.
            if ( context.Gx_err > 0 )
            {
               AV11Status = 1 ;
               AV10Mensajes = context.GetMessage( "Ocurrió un problema al actualizar el registro", "");
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Checks the session for module 1 under the program name set in initialize. esesionservicios
      /// writes straight into AV11Status and AV10Mensajes, so on failure its status and message
      /// become the procedure's output. Only status 0 counts as a valid session.
      /// </summary>
      protected void S111( )
      {
         /* 'ISAPIACTIVA' Routine */
         returnInSub = false;
         AV18ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV17SDTSesion, AV18ModuloId, AV22Pgmname, out  AV11Status, out  AV10Mensajes) ;
         if ( AV11Status == 0 )
         {
            AV16IsSesionOK = true;
         }
         else
         {
            AV16IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Commits under this program's name before closing. Connections are closed only when this
      /// instance owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "servicios.uwizarddatosgenerales", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs on every execute, after the arguments are set, so each call gets a fresh provider and
      /// fresh buffers.
      /// </summary>
      public override void initialize( )
      {
         AV10Mensajes = "";
         P00U12_A18WizardId = new long[1] ;
         P00U12_A38WizardDatoGralId = new long[1] ;
         A131WizardLiderNombre = "";
         A100WizardLiderEmail = "";
         A101WizardSuites = "";
         A132WizardCodigoAlta = "";
         A152WizardCliente = "";
         Gx_emsg = "";
         AV22Pgmname = "Servicios.AUWizardDatosGenerales";
         // The buffer array at index n belongs to cursor n. Cursor 0 reads into the two
         // one-element arrays; cursor 1, the update, returns nothing.
         pr_default = new DataStoreProvider(context, new uwizarddatosgenerales__default(),
            new Object[][] {
                new Object[] {
               P00U12_A18WizardId, P00U12_A38WizardDatoGralId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 on success; 1 on a missing row or a failed update; otherwise whatever the session
      /// service returned.
      /// </summary>
      private short AV11Status ;
      private short AV18ModuloId ;
      private short A102WizardCantidadEmpleados ;
      private long AV13WizardId ;
      private long AV15WizardDatoGralId ;
      private long A18WizardId ;
      private long A38WizardDatoGralId ;
      private String Gx_emsg ;
      private String AV22Pgmname ;
      private bool AV16IsSesionOK ;
      private bool returnInSub ;
      private String AV10Mensajes ;
      private String A131WizardLiderNombre ;
      private String A100WizardLiderEmail ;
      private String A101WizardSuites ;
      private String A132WizardCodigoAlta ;
      private String A152WizardCliente ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00U12_A18WizardId ;
      private long[] P00U12_A38WizardDatoGralId ;
      private String aP4_Mensajes ;
      private SdtSDTWizardDatosGenerales AV12UnDatoGeneral ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV17SDTSesion ;
   }

   /// <summary>
   /// The cursor numbers used with pr_default are positions in getCursors: 0 is the select and 1
   /// the update.
   /// </summary>
   public class uwizarddatosgenerales__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00U12;
            prmP00U12 = new Object[] {
            new ParDef("@AV13WizardId",SqlDbType.Decimal,15,0)
            };
            Object[] prmP00U13;
            // The order matches the values array given to cursor 1 in executePrivate: six columns,
            // then the two key fields of the WHERE clause. Changing one order requires changing
            // the other.
            prmP00U13 = new Object[] {
            new ParDef("@WizardLiderNombre",SqlDbType.NVarChar,150,0) ,
            new ParDef("@WizardLiderEmail",SqlDbType.NVarChar,100,0) ,
            new ParDef("@WizardSuites",SqlDbType.NVarChar,50,0) ,
            new ParDef("@WizardCodigoAlta",SqlDbType.NVarChar,50,0) ,
            new ParDef("@WizardCantidadEmpleados",SqlDbType.SmallInt,4,0) ,
            new ParDef("@WizardCliente",SqlDbType.NVarChar,150,0) ,
            new ParDef("@WizardId",SqlDbType.Decimal,15,0) ,
            new ParDef("@WizardDatoGralId",SqlDbType.Decimal,15,0)
            };
            // The update's WHERE uses both WizardId and WizardDatoGralId, so it touches only the
            // row the select picked.
            def= new CursorDef[] {
                new CursorDef("P00U12", "SELECT TOP 1 [WizardId], [WizardDatoGralId] FROM [WizardDatosGenerales] WHERE [WizardId] = @AV13WizardId ORDER BY [WizardId], [WizardDatoGralId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U12,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00U13", "UPDATE [WizardDatosGenerales] SET [WizardLiderNombre]=@WizardLiderNombre, [WizardLiderEmail]=@WizardLiderEmail, [WizardSuites]=@WizardSuites, [WizardCodigoAlta]=@WizardCodigoAlta, [WizardCantidadEmpleados]=@WizardCantidadEmpleados, [WizardCliente]=@WizardCliente  WHERE [WizardId] = @WizardId AND [WizardDatoGralId] = @WizardDatoGralId", GxErrorMask.GX_NOMASK,prmP00U13)
            };
         }
      }

      /// <summary>
      /// Columns are 1-based. Column 1 (WizardId) goes to buf[0] and column 2 (WizardDatoGralId) to
      /// buf[1], which are the arrays P00U12_A18WizardId and P00U12_A38WizardDatoGralId given in
      /// initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
