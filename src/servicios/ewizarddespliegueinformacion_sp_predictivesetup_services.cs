/*
 * Exposes one POST operation that takes a session object, a wizard id as text, a group code and an
 * application type, and returns a status code and messages. The service converts the wizard id to
 * a number and hands every value to a worker object, which produces the two outputs. Two
 * data-store helper classes each declare one parameterized query: one against the default store
 * and one against the store named SPMODELO. The service method itself does not call either helper.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.ServiceModel.Activation;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Declares a single cursor that reads the id and username of the Usuario row whose id equals
   /// the session's user id.
   /// </summary>
   public class aewizarddespliegueinformacion_sp_predictivesetup__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The static array is shared by all instances and built once, on the first call to
      /// getCursors.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // This must run before def[0] is read; otherwise def is still null on first use.
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004N2;
            prmP004N2 = new Object[] {
            new Object[] {"@AV27SDTSesion__Usuarioid",SqlDbType.SmallInt,4,0}
            };
            // The parameter is declared as SmallInt, so the user id is bound as a short and
            // matches the short slot filled in getResults.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("P004N2", "SELECT [UsuarioId], [UsuarioUsername] FROM [Usuario] WHERE [UsuarioId] = @AV27SDTSesion__Usuarioid ORDER BY [UsuarioId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004N2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns follow the SELECT order: column 1 goes to the short buffer buf[0]
               // and column 2 to the string buffer buf[1].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Unboxing parms[0] as short throws InvalidCastException if the caller boxed a
                  // different numeric type.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

   /// <summary>
   /// Declares one cursor that checks whether a company code exists in EMPRESAS on the SPMODELO
   /// data store.
   /// </summary>
   public class aewizarddespliegueinformacion_sp_predictivesetup__spmodelo : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004N3;
            prmP004N3 = new Object[] {
            new Object[] {"@AV16GrupEmp",SqlDbType.NVarChar,3,0}
            };
            // Both sides are trimmed before comparison, so a group code of " A1" matches a stored
            // "A1 ". TOP 1 returns at most one row.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("P004N3", "SELECT TOP 1 [Mb_Epr_cod] FROM dbo.[EMPRESAS] WHERE RTRIM(LTRIM([Mb_Epr_cod])) = RTRIM(LTRIM(@AV16GrupEmp)) ORDER BY [Mb_Epr_cod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004N3, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The code is read as a fixed-length string of 3 characters, the same width as the
               // NVarChar(3) parameter.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

      /// <summary>
      /// Returns the name of the data store these cursors are bound to.
      /// </summary>
      public string getDataStoreName( )
      {
         return "SPMODELO";
      }

   }

   /// <summary>
   /// A WCF REST endpoint that allows concurrent calls and ASP.NET compatibility mode.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.Programs.servicios.ewizarddespliegueinformacion_sp_predictivesetup_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class ewizarddespliegueinformacion_sp_predictivesetup_services : GxRestService
   {
      [OperationContract(Name = "EWizardDespliegueInformacion_SP_PredictiveSetup")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion_RESTInterface SDTSesion ,
                           String WizardId ,
                           String GrupEmp ,
                           Int16 TipoAplicacion ,
                           out Int16 Estatus ,
                           out string Mensajes )
      {
         // The outputs are set first so that they have defined values on the early return and on
         // the exception path.
         Estatus = 0;
         Mensajes = "";
         try
         {
            // When header processing fails, the method returns with Estatus 0 and empty Mensajes.
            if ( ! ProcessHeaders("ewizarddespliegueinformacion_sp_predictivesetup") )
            {
               return  ;
            }
            aewizarddespliegueinformacion_sp_predictivesetup worker = new aewizarddespliegueinformacion_sp_predictivesetup(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.Programs.seguridad.SdtSDTSesion sdt = SDTSesion.sdt;
            long WizardIdAux = 0;
            // WizardId arrives as text and is parsed with "." as the decimal separator; the long
            // cast drops any fractional part, so "12.7" becomes 12.
            WizardIdAux = (long)(NumberUtil.Val( WizardId, "."));
            worker.execute(sdt,WizardIdAux,GrupEmp,TipoAplicacion,out Estatus,out Mensajes );
            // Worker cleanup is skipped if execute throws; the finally block's Cleanup still runs.
            worker.cleanup();
            return  ;
         }
         catch ( Exception e )
         {
            // Exceptions are handed to WebException instead of propagating to the WCF caller.
            WebException(e);
         }
         finally
         {
            // Runs on every exit path, including the early return after a header failure.
            Cleanup( );
         }
      }

   }

}
