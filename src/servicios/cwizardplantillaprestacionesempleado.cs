/*
 * Passes a wizard request, made of a session object and a wizard id, to the class
 * servicios.acwizardplantillaprestacionesempleado, which is resolved by name at run time. It
 * returns that class's status, message text and file name. execute runs synchronously;
 * executeSubmit queues the same work on the thread pool using a separate instance with its own
 * context. Each path stores the inputs in fields and clears the outputs in initialize.
 * executePrivate then packs five values into an array, invokes the loaded class and copies slots 2
 * to 4 back.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Programs.SDT;
namespace GeneXus.Programs.servicios
{
	public class cwizardplantillaprestacionesempleado : GXProcedure
	{
		/// <summary>
		/// Owns a new GxContext, loading its data stores before fetching each by name. IsMain set
		/// to true lets cleanup close these connections afterwards.
		/// </summary>
		public cwizardplantillaprestacionesempleado( )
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
		/// Borrows the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public cwizardplantillaprestacionesempleado( IGxContext context )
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
		/// The outputs default to 0 and empty strings and change only when the loaded class returns
		/// a five-slot array.
		/// </summary>
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                            long aP1_WizardId ,
                            out short aP2_Status ,
                            out string aP3_Mensajes ,
                            out string aP4_FileName )
		{
			this.AV2SDTSesion = aP0_SDTSesion;
			this.AV3WizardId = aP1_WizardId;
			this.AV4Status = 0 ;
			this.AV5Mensajes = "" ;
			this.AV6FileName = "" ;
			initialize();
			executePrivate();
			aP2_Status=this.AV4Status;
			aP3_Mensajes=this.AV5Mensajes;
			aP4_FileName=this.AV6FileName;
		}

		/// <summary>
		/// Hands the file name back as the return value; the file name out value goes into the
		/// private field aP4_FileName.
		/// </summary>
		public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 out short aP2_Status ,
                                 out string aP3_Mensajes )
		{
			execute(aP0_SDTSesion, aP1_WizardId, out aP2_Status, out aP3_Mensajes, out aP4_FileName);
			return AV6FileName ;
		}

		/// <summary>
		/// The queued instance copies settings from this context through SetSubmitInitialConfig.
		/// The out values are read from this instance at once, not from the queued one.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                  long aP1_WizardId ,
                                  out short aP2_Status ,
                                  out string aP3_Mensajes ,
                                  out string aP4_FileName )
		{
			cwizardplantillaprestacionesempleado objcwizardplantillaprestacionesempleado;
			objcwizardplantillaprestacionesempleado = new cwizardplantillaprestacionesempleado();
			objcwizardplantillaprestacionesempleado.AV2SDTSesion = aP0_SDTSesion;
			objcwizardplantillaprestacionesempleado.AV3WizardId = aP1_WizardId;
			objcwizardplantillaprestacionesempleado.AV4Status = 0 ;
			objcwizardplantillaprestacionesempleado.AV5Mensajes = "" ;
			objcwizardplantillaprestacionesempleado.AV6FileName = "" ;
			objcwizardplantillaprestacionesempleado.context.SetSubmitInitialConfig(context);
			objcwizardplantillaprestacionesempleado.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objcwizardplantillaprestacionesempleado);
			aP2_Status=this.AV4Status;
			aP3_Mensajes=this.AV5Mensajes;
			aP4_FileName=this.AV6FileName;
		}

		/// <summary>
		/// Executes on a pool thread; an exception is recorded in the event log under "Design",
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cwizardplantillaprestacionesempleado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cwizardplantillaprestacionesempleado executePrivateObj;
			executePrivateObj = this;
			// Slot order must match the loaded execute: session, wizard id, status, messages, file
			// name.
			args = new object[] {(GeneXus.Programs.seguridad.SdtSDTSesion)this.AV2SDTSesion,(long)this.AV3WizardId,(short)this.AV4Status,(string)this.AV5Mensajes,(string)this.AV6FileName};
			// Instantiates the class with this context and calls execute with args; values it
			// assigns to output parameters are read from the array.
			ClassLoader.Execute("servicios-acwizardplantillaprestacionesempleado", "GeneXus.Programs", "servicios.acwizardplantillaprestacionesempleado", new Object[] {context}, "execute", args);
			// Results are taken only when five slots remain.
			if ((args != null) && ( args.Length == 5))
			{
				this.AV4Status = (short)(args[2]);
				this.AV5Mensajes = (string)(args[3]);
				this.AV6FileName = (string)(args[4]);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}
		protected void CloseOpenCursors()
		{
		}
		/// <summary>
		/// Resets messages, file name and the context error code before a run.
		/// </summary>
		public override void initialize( )
		{
			AV5Mensajes = "";
			AV6FileName = "";
			context.Gx_err = (short)(0);
		}

		private short AV4Status ;
		private long AV3WizardId ;
		private string AV5Mensajes ;
		private string AV6FileName ;
		private GeneXus.Data.IGxDataStore dsSPModelo ;
		private GeneXus.Data.IGxDataStore dsTEST ;
		private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
		private GeneXus.Data.IGxDataStore dsDataStore3 ;
		private GeneXus.Data.IGxDataStore dsDataStore2 ;
		private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
		private GeneXus.Data.IGxDataStore dsDatosExternos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private Object[] args ;
		private short aP2_Status ;
		private string aP3_Mensajes ;
		private string aP4_FileName ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
	}

}
