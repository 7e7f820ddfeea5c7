/*
 * Passes a wizard request, described by a session object and a wizard id, to the class
 * servicios.acwizardplantillasindicato, which is loaded by name at run time. It returns that
 * class's status, messages and file name. execute runs the call on the current thread, while
 * executeSubmit runs it on the thread pool through a fresh instance. Both paths place the inputs
 * in fields and reset the outputs via initialize. executePrivate then builds a five-slot array,
 * calls the loaded class and copies slots 2 to 4 back into the fields.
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
	public class cwizardplantillasindicato : GXProcedure
	{
		/// <summary>
		/// Sets up a private GxContext, loading data stores before looking them up by name. IsMain
		/// is set so cleanup closes what this context opened.
		/// </summary>
		public cwizardplantillasindicato( )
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
		/// Uses the caller's context with IsMain false, so its connections stay open after cleanup.
		/// </summary>
		public cwizardplantillasindicato( IGxContext context )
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
		/// The outputs stay 0 and empty strings unless the loaded class returns a five-slot array.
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
		/// The file name comes back as the result; the file name out value is kept in the private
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
		/// Does not wait for the queued work. The out values are taken from this instance, not from
		/// the background object.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                  long aP1_WizardId ,
                                  out short aP2_Status ,
                                  out string aP3_Mensajes ,
                                  out string aP4_FileName )
		{
			cwizardplantillasindicato objcwizardplantillasindicato;
			objcwizardplantillasindicato = new cwizardplantillasindicato();
			objcwizardplantillasindicato.AV2SDTSesion = aP0_SDTSesion;
			objcwizardplantillasindicato.AV3WizardId = aP1_WizardId;
			objcwizardplantillasindicato.AV4Status = 0 ;
			objcwizardplantillasindicato.AV5Mensajes = "" ;
			objcwizardplantillasindicato.AV6FileName = "" ;
			objcwizardplantillasindicato.context.SetSubmitInitialConfig(context);
			objcwizardplantillasindicato.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objcwizardplantillasindicato);
			aP2_Status=this.AV4Status;
			aP3_Mensajes=this.AV5Mensajes;
			aP4_FileName=this.AV6FileName;
		}

		/// <summary>
		/// Pool-thread entry: an exception is logged under "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cwizardplantillasindicato)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			cwizardplantillasindicato executePrivateObj;
			executePrivateObj = this;
			// Slots in the loaded execute's order: session, wizard id, status, messages, file
			// name.
			args = new object[] {(GeneXus.Programs.seguridad.SdtSDTSesion)this.AV2SDTSesion,(long)this.AV3WizardId,(short)this.AV4Status,(string)this.AV5Mensajes,(string)this.AV6FileName};
			// Builds the class with this context and calls execute with args; output parameters
			// return in the array.
			ClassLoader.Execute("servicios-acwizardplantillasindicato", "GeneXus.Programs", "servicios.acwizardplantillasindicato", new Object[] {context}, "execute", args);
			// Copies back only when the array has five slots.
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
