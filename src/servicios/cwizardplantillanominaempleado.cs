/*
 * Passes a wizard request, given as a session object and a wizard id, to the class
 * servicios.acwizardplantillanominaempleado, which is loaded by name at run time. It returns that
 * class's status, messages and file name. execute does the work on the calling thread;
 * executeSubmit hands it to the thread pool on a newly built instance. In both paths the inputs go
 * into fields and initialize clears the outputs. executePrivate then fills a five-slot argument
 * array, calls the loaded class and reads slots 2 to 4 back.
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
	public class cwizardplantillanominaempleado : GXProcedure
	{
		/// <summary>
		/// Builds a private GxContext, loads its data stores first, then looks each one up by name.
		/// IsMain is set so cleanup closes the connections this context opened.
		/// </summary>
		public cwizardplantillanominaempleado( )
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
		/// Reuses the caller's context; with IsMain false, cleanup does not close its connections.
		/// </summary>
		public cwizardplantillanominaempleado( IGxContext context )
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
		/// If the loaded class does not hand back a five-slot array, the outputs stay 0 and empty
		/// strings.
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
		/// The function result is the file name; the file name out value is stored in the private
		/// field aP4_FileName.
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
		/// Returns without waiting for the queued work. Its out values are this instance's fields,
		/// not the background object's results.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                  long aP1_WizardId ,
                                  out short aP2_Status ,
                                  out string aP3_Mensajes ,
                                  out string aP4_FileName )
		{
			cwizardplantillanominaempleado objcwizardplantillanominaempleado;
			objcwizardplantillanominaempleado = new cwizardplantillanominaempleado();
			objcwizardplantillanominaempleado.AV2SDTSesion = aP0_SDTSesion;
			objcwizardplantillanominaempleado.AV3WizardId = aP1_WizardId;
			objcwizardplantillanominaempleado.AV4Status = 0 ;
			objcwizardplantillanominaempleado.AV5Mensajes = "" ;
			objcwizardplantillanominaempleado.AV6FileName = "" ;
			objcwizardplantillanominaempleado.context.SetSubmitInitialConfig(context);
			objcwizardplantillanominaempleado.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objcwizardplantillanominaempleado);
			aP2_Status=this.AV4Status;
			aP3_Mensajes=this.AV5Mensajes;
			aP4_FileName=this.AV6FileName;
		}

		/// <summary>
		/// Pool-thread wrapper: any exception is logged to the event log under "Design" and
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cwizardplantillanominaempleado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cwizardplantillanominaempleado executePrivateObj;
			executePrivateObj = this;
			// Slot order follows the loaded execute: session, wizard id, status, messages, file
			// name.
			args = new object[] {(GeneXus.Programs.seguridad.SdtSDTSesion)this.AV2SDTSesion,(long)this.AV3WizardId,(short)this.AV4Status,(string)this.AV5Mensajes,(string)this.AV6FileName};
			// Creates the class with this context and invokes its execute with args; output
			// parameters come back through the same array.
			ClassLoader.Execute("servicios-acwizardplantillanominaempleado", "GeneXus.Programs", "servicios.acwizardplantillanominaempleado", new Object[] {context}, "execute", args);
			// Reads results only if the array still holds five slots.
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
		/// Clears the context error code before each run.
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
