/*
 * Deletes one wizard business-name record, along with its archive rows, for a given wizard id. It
 * takes a session, a wizard id and a record, and returns a status code and a message. execute
 * copies the inputs into fields and calls initialize to build the response object and cursor
 * provider. It then calls executePrivate, which checks the session, then checks the wizard against
 * the company and user, and then runs the delete cursors. The helper class holds the three SQL
 * statements, indexed 0 to 2, binds their parameters, and copies the select's columns into the
 * buffers set up in initialize.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Internet;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Web.Security;

namespace GeneXus.Programs.servicios
{
	public class adwizardrazonsocial : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads every data store, so IsMain is true and cleanup closes
		/// the connections this instance opened.
		/// </summary>
		public adwizardrazonsocial( )
		{
			context = new GxContext( ) ;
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
		/// Shares the caller's context, so IsMain is false and cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public adwizardrazonsocial( IGxContext context )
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
			return  ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the response object and the
		/// cursor provider used there. The outputs are copied back after executePrivate returns, so
		/// they hold the last status and message set by the session check, the wizard check or the
		/// delete step.
		/// </summary>
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
							 long aP1_WizardId ,
							 SdtSDTWizardRazonSocial aP2_UnaRazonSocial ,
							 out short aP3_EStatus ,
							 out string aP4_Mensajes )
		{
			this.AV13SDTSesion = aP0_SDTSesion;
			this.AV16WizardId = aP1_WizardId;
			this.AV15UnaRazonSocial = aP2_UnaRazonSocial;
			this.AV14EStatus = 0 ;
			this.AV11Mensajes = "" ;
			initialize();
			executePrivate();
			aP3_EStatus=this.AV14EStatus;
			aP4_Mensajes=this.AV11Mensajes;
		}

		/// <summary>
		/// Passes the aP4_Mensajes field as the out target, and execute sets it from AV11Mensajes,
		/// so the returned string is that same message.
		/// </summary>
		public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								  long aP1_WizardId ,
								  SdtSDTWizardRazonSocial aP2_UnaRazonSocial ,
								  out short aP3_EStatus )
		{
			execute(aP0_SDTSesion, aP1_WizardId, aP2_UnaRazonSocial, out aP3_EStatus, out aP4_Mensajes);
			return AV11Mensajes ;
		}

		/// <summary>
		/// Runs the procedure on a thread pool thread, using a fresh instance whose context takes
		/// the caller's submit configuration. The out values are read from this instance, not from
		/// the queued one, so they do not carry the background run's status or message.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								   long aP1_WizardId ,
								   SdtSDTWizardRazonSocial aP2_UnaRazonSocial ,
								   out short aP3_EStatus ,
								   out string aP4_Mensajes )
		{
			adwizardrazonsocial objadwizardrazonsocial;
			objadwizardrazonsocial = new adwizardrazonsocial();
			objadwizardrazonsocial.AV13SDTSesion = aP0_SDTSesion;
			objadwizardrazonsocial.AV16WizardId = aP1_WizardId;
			objadwizardrazonsocial.AV15UnaRazonSocial = aP2_UnaRazonSocial;
			objadwizardrazonsocial.AV14EStatus = 0 ;
			objadwizardrazonsocial.AV11Mensajes = "" ;
			objadwizardrazonsocial.context.SetSubmitInitialConfig(context);
			objadwizardrazonsocial.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objadwizardrazonsocial);
			aP3_EStatus=this.AV14EStatus;
			aP4_Mensajes=this.AV11Mensajes;
		}

		/// <summary>
		/// Logs any exception under "Design" and rethrows it, so the failure is recorded and not
		/// swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((adwizardrazonsocial)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The wildcard CORS header is added only when the request is not Ajax.
			if (!context.isAjaxRequest( ))
			{
				AV9HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			AV14EStatus = 0;
			AV11Mensajes = "";
			AV10IsSesionOK = false;
			/* Execute user subroutine: 'OBTIENE PARAMETROS' */
			S111 ();
			// A failed session check returns here, keeping the status and message set by the
			// session service.
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			if ( AV10IsSesionOK )
			{
				// Checks the wizard against the session's company and user; a status above 0 stops
				// the run before any delete and keeps that check's message.
				new pvalidawizardempresausuario(context ).execute(  AV16WizardId,  AV13SDTSesion, out  AV14EStatus, out  AV11Mensajes) ;
				if ( (AV14EStatus>0) )
				{
					cleanup();
					return  ;
				}
				/* Using cursor P00242 */
				pr_default.execute(0, new Object[] {AV16WizardId, AV15UnaRazonSocial.gxTpr_Wizardrazonsocialid});
				pr_default.close(0);
				// Marks the archive table as changed so the smart cache does not serve rows that
				// were just deleted.
				dsDefault.SmartCacheProvider.SetUpdated("WizardRazonSocialArchivo") ;
				// Found flag for the loop below; it stays 0 when the select returns no row.
				AV21GXLvl32 = 0;
				/* Using cursor P00243 */
				pr_default.execute(1, new Object[] {AV16WizardId, AV15UnaRazonSocial.gxTpr_Wizardrazonsocialid});
				// The loop runs while the cursor status is not 101, and the break after the first
				// row means at most one main record is deleted per call.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A35WizardRazonSocialId = P00243_A35WizardRazonSocialId[0] ;
					A18WizardId = P00243_A18WizardId[0] ;
					A142WizardRazonSocialObs = P00243_A142WizardRazonSocialObs[0] ;
					AV21GXLvl32 = 1;
					/* Using cursor P00244 */
					pr_default.execute(2, new Object[] {A18WizardId, A35WizardRazonSocialId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("WizardRazonSocial") ;
					AV14EStatus = 0;
					AV11Mensajes = context.GetMessage( "Se eliminó el registro", "");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				// No row matched, so the status becomes 1. For example, WizardId 5 with record id
				// 9 and no such row returns EStatus 1 with the not-found message.
				if ( AV21GXLvl32 == 0 )
				{
					AV14EStatus = 1;
					AV11Mensajes = context.GetMessage( "No se encontraron Datos", "");
					cleanup();
					return  ;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'OBTIENE PARAMETROS' Routine */
			returnInSub = false;
			// Module id 1 and the program name set in initialize identify this service to the
			// session check.
			AV12ModuloId = 1;
			new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV13SDTSesion,  AV12ModuloId,  AV22Pgmname, out  AV14EStatus, out  AV11Mensajes) ;
			// Any status other than 0 marks the session invalid and sets returnInSub, which makes
			// executePrivate stop.
			if ( AV14EStatus == 0 )
			{
				AV10IsSesionOK = true;
			}
			else
			{
				AV10IsSesionOK = false;
				returnInSub = true;
				if (true) return;
			}
		}

		public override void cleanup( )
		{
			// Commits every data store under this name, so deletes done before an early return are
			// kept.
			context.CommitDataStores( "servicios.dwizardrazonsocial", pr_default);
			CloseOpenCursors();
			// Connections are closed only when IsMain is true, either from the parameterless
			// constructor or as set by a caller.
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
			AV11Mensajes = "";
			AV9HttpResponse = new GxHttpResponse( context);
			scmdbuf = "";
			// One-element buffers that getResults fills for cursor 1; the loop copies them into
			// the A fields.
			P00243_A35WizardRazonSocialId = new long[1] ;
			P00243_A18WizardId = new long[1] ;
			P00243_A142WizardRazonSocialObs = new string[] {""} ;
			A142WizardRazonSocialObs = "";
			AV22Pgmname = "";
			// The middle buffer row belongs to the select cursor, while the two delete cursors
			// read no columns and get empty rows.
			pr_default = new DataStoreProvider(context, new adwizardrazonsocial__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00243_A35WizardRazonSocialId, P00243_A18WizardId, P00243_A142WizardRazonSocialObs
					}
					, new Object[] {
					}
				}
			);
			AV22Pgmname = "Servicios.ADWizardRazonSocial";
			/* GeneXus formulas. */
			AV22Pgmname = "Servicios.ADWizardRazonSocial";
			context.Gx_err = 0;
		}

		private short AV14EStatus ;
		/// <summary>
		/// Found flag for the select loop in executePrivate.
		/// </summary>
		private short AV21GXLvl32 ;
		private short AV12ModuloId ;
		private long AV16WizardId ;
		private long A35WizardRazonSocialId ;
		private long A18WizardId ;
		private string scmdbuf ;
		private string AV22Pgmname ;
		private bool AV10IsSesionOK ;
		private bool returnInSub ;
		private string AV11Mensajes ;
		private string A142WizardRazonSocialObs ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private GxHttpResponse AV9HttpResponse ;
		private IDataStoreProvider pr_default ;
		private long[] P00243_A35WizardRazonSocialId ;
		private long[] P00243_A18WizardId ;
		private string[] P00243_A142WizardRazonSocialObs ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV13SDTSesion ;
		private short aP3_EStatus ;
		private string aP4_Mensajes ;
		private SdtSDTWizardRazonSocial AV15UnaRazonSocial ;
	}

	/// <summary>
	/// Defines the three cursors in the order pr_default uses them: 0 deletes archive rows, 1 is
	/// the locking select, 2 deletes the record.
	/// </summary>
	public class adwizardrazonsocial__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00242;
				// Both keys are declared as Decimal(15,0) and bound from long values in
				// setParameters.
				prmP00242 = new Object[] {
				new Object[] {"@AV16WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV15UnaR_1Wizardrazonsocialid",SqlDbType.Decimal,15,0}
				};
				Object[] prmP00243;
				prmP00243 = new Object[] {
				new Object[] {"@AV16WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV15UnaR_1Wizardrazonsocialid",SqlDbType.Decimal,15,0}
				};
				Object[] prmP00244;
				prmP00244 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRazonSocialId",SqlDbType.Decimal,15,0}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00242", "DELETE FROM [WizardRazonSocialArchivo]  WHERE [WizardId] = @AV16WizardId and [WizardRazonSocialId] = @AV15UnaR_1Wizardrazonsocialid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00242)
					,new CursorDef("P00243", "SELECT [WizardRazonSocialId], [WizardId], [WizardRazonSocialObs] FROM [WizardRazonSocial] WITH (UPDLOCK) WHERE [WizardId] = @AV16WizardId and [WizardRazonSocialId] = @AV15UnaR_1Wizardrazonsocialid ORDER BY [WizardId], [WizardRazonSocialId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00243,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P00244", "DELETE FROM [WizardRazonSocial]  WHERE [WizardId] = @WizardId AND [WizardRazonSocialId] = @WizardRazonSocialId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00244)
				};
			}
		}

		/// <summary>
		/// Only cursor 1 returns columns: record id, wizard id and observation text, read in select
		/// order.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
						((string[]) buf[2])[0] = rslt.getVarchar(3) ;
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Every cursor takes the same two parameters in the same order, wizard id and then
			// record id.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
			}
		}

	}

}
