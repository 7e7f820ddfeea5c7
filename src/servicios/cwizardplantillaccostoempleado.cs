/*
 * Passes a wizard request (a session object and a wizard id) to the class
 * servicios.acwizardplantillaccostoempleado, which is loaded by name at run time. It hands back
 * that class's status, message text and file name. execute runs the call on the calling thread,
 * and executeSubmit queues it on the thread pool on a fresh instance. Both paths store the inputs
 * in fields and reset the outputs through initialize. executePrivate then fills a five-slot
 * argument array, invokes the loaded class and copies slots 2 to 4 back into the fields.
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
	public class cwizardplantillaccostoempleado : GXProcedure
	{
		/// <summary>
		/// Creates its own GxContext and loads the data stores into it before looking each one up
		/// by name. IsMain marks the context as owned, so cleanup closes its connections.
		/// </summary>
		public cwizardplantillaccostoempleado( )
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
		/// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public cwizardplantillaccostoempleado( IGxContext context )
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
		/// The outputs start as 0 and empty strings and keep those values unless the loaded class
		/// hands back a five-slot array.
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
		/// Returns the file name as the function result; the file name out value lands in the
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
		/// Returns before the queued work runs. The out values are read from this instance's
		/// fields, not from the queued object.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                  long aP1_WizardId ,
                                  out short aP2_Status ,
                                  out string aP3_Mensajes ,
                                  out string aP4_FileName )
		{
			cwizardplantillaccostoempleado objcwizardplantillaccostoempleado;
			objcwizardplantillaccostoempleado = new cwizardplantillaccostoempleado();
			objcwizardplantillaccostoempleado.AV2SDTSesion = aP0_SDTSesion;
			objcwizardplantillaccostoempleado.AV3WizardId = aP1_WizardId;
			objcwizardplantillaccostoempleado.AV4Status = 0 ;
			objcwizardplantillaccostoempleado.AV5Mensajes = "" ;
			objcwizardplantillaccostoempleado.AV6FileName = "" ;
			objcwizardplantillaccostoempleado.context.SetSubmitInitialConfig(context);
			objcwizardplantillaccostoempleado.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objcwizardplantillaccostoempleado);
			aP2_Status=this.AV4Status;
			aP3_Mensajes=this.AV5Mensajes;
			aP4_FileName=this.AV6FileName;
		}

		/// <summary>
		/// Runs on a pool thread; an exception is written to the event log under "Design" and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cwizardplantillaccostoempleado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cwizardplantillaccostoempleado executePrivateObj;
			executePrivateObj = this;
			// Slot order must match the loaded execute: session, wizard id, status, messages, file
			// name.
			args = new object[] {(GeneXus.Programs.seguridad.SdtSDTSesion)this.AV2SDTSesion,(long)this.AV3WizardId,(short)this.AV4Status,(string)this.AV5Mensajes,(string)this.AV6FileName};
			// Constructs the class with this context and calls its execute with args; the values
			// it writes to output parameters are read back from the array.
			ClassLoader.Execute("servicios-acwizardplantillaccostoempleado", "GeneXus.Programs", "servicios.acwizardplantillaccostoempleado", new Object[] {context}, "execute", args);
			// Copies results only when the array still has five slots.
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
		/// Resets the context error code to 0 before each run.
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
