/*
 * Defines three procedure classes that differ only in the class each one loads and runs by name.
 * Each takes a session, a wizard id and a file path, passes them to a servicios procedure resolved
 * at run time through ClassLoader, and returns a result collection, a status and a message.
 * Callers either run the work synchronously through execute or executeUdp, or queue it on the
 * thread pool through executeSubmit. In every path, executePrivate packs the fields into a
 * six-slot array, invokes the loaded class, copies slots 3 to 5 back into the fields and calls
 * cleanup. Which constructor built the instance decides whether cleanup closes the context's
 * database connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
namespace GeneXus.Programs.servicios
{
	/// <summary>
	/// The work itself is done by servicios.aewizardpersonalizadatosempleado. This class only moves
	/// the inputs and outputs between its fields and that procedure.
	/// </summary>
	public class ewizardpersonalizadatosempleado : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own GxContext and loads the configured data stores
		/// into it. Setting IsMain makes cleanup close this context's connections once the run
		/// ends.
		/// </summary>
		public ewizardpersonalizadatosempleado( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Data stores are looked up by name on the context. The loaded procedure is built with
			// the context itself, not with these fields.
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
		/// Nested constructor: shares the caller's context and the data stores already loaded in
		/// it. Clearing IsMain makes cleanup leave the caller's connections open.
		/// </summary>
		public ewizardpersonalizadatosempleado( IGxContext context )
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
		/// Synchronous entry point. Inputs are stored in fields because executePrivate reads only
		/// fields, and outputs are copied from the fields after it returns.
		/// </summary>
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
							 long aP1_WizardId ,
							 string aP2_RutaArchivo ,
							 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
							 out short aP4_Status ,
							 out string aP5_Mensajes )
		{
			this.AV2SDTSesion = aP0_SDTSesion;
			this.AV3WizardId = aP1_WizardId;
			this.AV4RutaArchivo = aP2_RutaArchivo;
			// initialize below replaces this collection, so the loaded procedure receives the one
			// initialize creates.
			this.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			this.AV6Status = 0 ;
			this.AV7Mensajes = "" ;
			// initialize must run before executePrivate. It resets the message and context.Gx_err
			// but does not touch AV6Status, which keeps the 0 set above.
			initialize();
			executePrivate();
			aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
			aP4_Status=this.AV6Status;
			aP5_Mensajes=this.AV7Mensajes;
		}

		/// <summary>
		/// Returns the message instead of passing it as an out parameter. The private aP5_Mensajes
		/// field only absorbs execute's sixth out value, and the return reads AV7Mensajes, which
		/// holds the same string.
		/// </summary>
		public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								  long aP1_WizardId ,
								  string aP2_RutaArchivo ,
								  out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
								  out short aP4_Status )
		{
			execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
			return AV7Mensajes ;
		}

		/// <summary>
		/// Asynchronous entry point. The work runs on a separate instance built with the
		/// parameterless constructor, so that instance owns a new context and closes its
		/// connections in cleanup.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								   long aP1_WizardId ,
								   string aP2_RutaArchivo ,
								   out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
								   out short aP4_Status ,
								   out string aP5_Mensajes )
		{
			ewizardpersonalizadatosempleado objewizardpersonalizadatosempleado;
			objewizardpersonalizadatosempleado = new ewizardpersonalizadatosempleado();
			objewizardpersonalizadatosempleado.AV2SDTSesion = aP0_SDTSesion;
			objewizardpersonalizadatosempleado.AV3WizardId = aP1_WizardId;
			objewizardpersonalizadatosempleado.AV4RutaArchivo = aP2_RutaArchivo;
			objewizardpersonalizadatosempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			objewizardpersonalizadatosempleado.AV6Status = 0 ;
			objewizardpersonalizadatosempleado.AV7Mensajes = "" ;
			// The new instance's context is configured from the caller's context before the work
			// item is queued.
			objewizardpersonalizadatosempleado.context.SetSubmitInitialConfig(context);
			objewizardpersonalizadatosempleado.initialize();
			// The new instance is passed as the callback state, so executePrivate runs on that
			// object's fields and context, not on this one's.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objewizardpersonalizadatosempleado);
			// These outputs are read from this instance's own fields right after queuing, without
			// waiting. Results of the queued run do not reach the caller through them.
			aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
			aP4_Status=this.AV6Status;
			aP5_Mensajes=this.AV7Mensajes;
		}

		/// <summary>
		/// Thread-pool callback. The state is cast back to this class, so it must be given an
		/// instance of it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ewizardpersonalizadatosempleado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under "Design", then rethrows it with its original stack
				// trace.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The slot order must match the loaded execute's parameters: session, wizard id, path,
		/// collection, status, message.
		/// </summary>
		void executePrivate( )
		{
			args= new Object[] {AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion>)AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
			// Resolves servicios.aewizardpersonalizadatosempleado from the given names, constructs
			// it with this context, and calls its execute method with args.
			ClassLoader.Execute("servicios-aewizardpersonalizadatosempleado","GeneXus.Programs","servicios.aewizardpersonalizadatosempleado", new Object[] {context}, "execute", args);
			// The loaded execute leaves its out values in slots 3 to 5. The casts need a boxed
			// short in slot 4 and a string or null in slot 5; anything else throws.
			if ( (args!=null) && (args.Length == 6) )
			{
				AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3];
				this.AV6Status = (short)((short)(args[4])) ;
				this.AV7Mensajes = (string)((string)(args[5])) ;
			}
			// cleanup runs only when the call returns normally. An exception from the loaded
			// procedure leaves this method before reaching it.
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context. A shared context
		/// stays open for its owner.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Empty, because this class opens no cursors itself.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets up a fresh empty result collection, clears the message and sets context.Gx_err to
		/// 0, so a reused instance carries no earlier results into the next run.
		/// </summary>
		public override void initialize( )
		{
			AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup");
			AV7Mensajes = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// The AV fields carry one run's values between the public entry points and executePrivate.
		/// </summary>
		private short AV6Status ;
		private long AV3WizardId ;
		private string AV4RutaArchivo ;
		private string AV7Mensajes ;
		/// <summary>
		/// aP5_Mensajes is the out target that executeUdp hands to execute.
		/// </summary>
		private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
		private short aP4_Status ;
		private string aP5_Mensajes ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Reassigned on every executePrivate call, and read back from after the loaded procedure
		/// returns.
		/// </summary>
		private Object[] args ;
		private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
	}

	/// <summary>
	/// Same flow as the class above. The only difference is the loaded target,
	/// servicios.aewizardpersonalizapuestoempleado.
	/// </summary>
	public class ewizardpersonalizapuestoempleado : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public ewizardpersonalizapuestoempleado( )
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
		/// Uses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public ewizardpersonalizapuestoempleado( IGxContext context )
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
		/// Example: given wizard id 7 and a path, the fields hold 7 and that path. If the loaded
		/// procedure returns status 1 and a message, they come back through aP4_Status and
		/// aP5_Mensajes.
		/// </summary>
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
							 long aP1_WizardId ,
							 string aP2_RutaArchivo ,
							 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
							 out short aP4_Status ,
							 out string aP5_Mensajes )
		{
			this.AV2SDTSesion = aP0_SDTSesion;
			this.AV3WizardId = aP1_WizardId;
			this.AV4RutaArchivo = aP2_RutaArchivo;
			this.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			this.AV6Status = 0 ;
			this.AV7Mensajes = "" ;
			initialize();
			executePrivate();
			aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
			aP4_Status=this.AV6Status;
			aP5_Mensajes=this.AV7Mensajes;
		}

		/// <summary>
		/// Returns AV7Mensajes, which execute has just filled, while status and collection come
		/// back as out values.
		/// </summary>
		public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								  long aP1_WizardId ,
								  string aP2_RutaArchivo ,
								  out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
								  out short aP4_Status )
		{
			execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
			return AV7Mensajes ;
		}

		/// <summary>
		/// Returns once the work item is queued. A later failure is only logged and rethrown by
		/// executePrivateCatch on the worker thread.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								   long aP1_WizardId ,
								   string aP2_RutaArchivo ,
								   out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
								   out short aP4_Status ,
								   out string aP5_Mensajes )
		{
			ewizardpersonalizapuestoempleado objewizardpersonalizapuestoempleado;
			objewizardpersonalizapuestoempleado = new ewizardpersonalizapuestoempleado();
			objewizardpersonalizapuestoempleado.AV2SDTSesion = aP0_SDTSesion;
			objewizardpersonalizapuestoempleado.AV3WizardId = aP1_WizardId;
			objewizardpersonalizapuestoempleado.AV4RutaArchivo = aP2_RutaArchivo;
			objewizardpersonalizapuestoempleado.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			objewizardpersonalizapuestoempleado.AV6Status = 0 ;
			objewizardpersonalizapuestoempleado.AV7Mensajes = "" ;
			objewizardpersonalizapuestoempleado.context.SetSubmitInitialConfig(context);
			objewizardpersonalizapuestoempleado.initialize();
			// The queued instance, not this one, is the one whose executePrivate runs.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objewizardpersonalizapuestoempleado);
			aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
			aP4_Status=this.AV6Status;
			aP5_Mensajes=this.AV7Mensajes;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ewizardpersonalizapuestoempleado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The collection goes in at slot 3 and may be replaced with whatever object the loaded
			// procedure leaves there.
			args= new Object[] {AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion>)AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
			// The loaded class is resolved by the same naming pattern as above, with the
			// puestoempleado target.
			ClassLoader.Execute("servicios-aewizardpersonalizapuestoempleado","GeneXus.Programs","servicios.aewizardpersonalizapuestoempleado", new Object[] {context}, "execute", args);
			// Slot 4 must hold a boxed short for the unboxing cast to succeed.
			if ( (args!=null) && (args.Length == 6) )
			{
				AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3];
				this.AV6Status = (short)((short)(args[4])) ;
				this.AV7Mensajes = (string)((string)(args[5])) ;
			}
			cleanup();
		}

		/// <summary>
		/// Whether connections close depends on which constructor built the instance.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Does not reset AV6Status, so status keeps whatever value the entry point assigned.
		/// </summary>
		public override void initialize( )
		{
			AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup");
			AV7Mensajes = "";
			context.Gx_err = 0;
		}

		private short AV6Status ;
		private long AV3WizardId ;
		private string AV4RutaArchivo ;
		private string AV7Mensajes ;
		private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
		private short aP4_Status ;
		private string aP5_Mensajes ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
	}

	/// <summary>
	/// Same flow again, delegating to servicios.aewizardpersonalizanomina.
	/// </summary>
	public class ewizardpersonalizanomina : GXProcedure
	{
		/// <summary>
		/// Standalone construction: new context, data stores loaded, and IsMain set so cleanup
		/// closes the connections.
		/// </summary>
		public ewizardpersonalizanomina( )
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
		/// Shares an existing context, and its data stores must already be loaded in it.
		/// </summary>
		public ewizardpersonalizanomina( IGxContext context )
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
		/// Inputs go into fields, initialize resets the outputs, executePrivate calls the loaded
		/// procedure, and the fields are then copied to the out parameters.
		/// </summary>
		public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
							 long aP1_WizardId ,
							 string aP2_RutaArchivo ,
							 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
							 out short aP4_Status ,
							 out string aP5_Mensajes )
		{
			this.AV2SDTSesion = aP0_SDTSesion;
			this.AV3WizardId = aP1_WizardId;
			this.AV4RutaArchivo = aP2_RutaArchivo;
			this.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			this.AV6Status = 0 ;
			this.AV7Mensajes = "" ;
			initialize();
			executePrivate();
			aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
			aP4_Status=this.AV6Status;
			aP5_Mensajes=this.AV7Mensajes;
		}

		/// <summary>
		/// Same as execute, but the message is the return value.
		/// </summary>
		public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								  long aP1_WizardId ,
								  string aP2_RutaArchivo ,
								  out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
								  out short aP4_Status )
		{
			execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
			return AV7Mensajes ;
		}

		/// <summary>
		/// Fire-and-forget variant. The out values reflect this instance's fields, not the queued
		/// run.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
								   long aP1_WizardId ,
								   string aP2_RutaArchivo ,
								   out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
								   out short aP4_Status ,
								   out string aP5_Mensajes )
		{
			ewizardpersonalizanomina objewizardpersonalizanomina;
			objewizardpersonalizanomina = new ewizardpersonalizanomina();
			objewizardpersonalizanomina.AV2SDTSesion = aP0_SDTSesion;
			objewizardpersonalizanomina.AV3WizardId = aP1_WizardId;
			objewizardpersonalizanomina.AV4RutaArchivo = aP2_RutaArchivo;
			objewizardpersonalizanomina.AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
			objewizardpersonalizanomina.AV6Status = 0 ;
			objewizardpersonalizanomina.AV7Mensajes = "" ;
			objewizardpersonalizanomina.context.SetSubmitInitialConfig(context);
			objewizardpersonalizanomina.initialize();
			// Queues executePrivateCatch with the fresh instance as its state.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objewizardpersonalizanomina);
			aP3_col_ResultadoProcesamiento=this.AV5col_ResultadoProcesamiento;
			aP4_Status=this.AV6Status;
			aP5_Mensajes=this.AV7Mensajes;
		}

		/// <summary>
		/// Logs any failure under "Design" and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ewizardpersonalizanomina)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Order matters, because the loaded execute binds these positionally.
			args= new Object[] {AV2SDTSesion,(long)AV3WizardId,(string)AV4RutaArchivo,(GXBaseCollection<SdtSDTResultadoPersonalizacion>)AV5col_ResultadoProcesamiento,(short)AV6Status,(string)AV7Mensajes} ;
			// Invokes servicios.aewizardpersonalizanomina's execute, constructed with this
			// context.
			ClassLoader.Execute("servicios-aewizardpersonalizanomina","GeneXus.Programs","servicios.aewizardpersonalizanomina", new Object[] {context}, "execute", args);
			if ( (args!=null) && (args.Length == 6) )
			{
				AV5col_ResultadoProcesamiento = (GXBaseCollection<SdtSDTResultadoPersonalizacion>)args[3];
				this.AV6Status = (short)((short)(args[4])) ;
				this.AV7Mensajes = (string)((string)(args[5])) ;
			}
			// Skipped if the loaded procedure throws.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a context this instance created.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Fresh collection, empty message and Gx_err 0 before each run.
		/// </summary>
		public override void initialize( )
		{
			AV5col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>(context, "SDTResultadoPersonalizacion", "PredictiveSetup");
			AV7Mensajes = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Status stays 0 unless the loaded procedure writes a short into slot 4.
		/// </summary>
		private short AV6Status ;
		private long AV3WizardId ;
		private string AV4RutaArchivo ;
		private string AV7Mensajes ;
		private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
		private short aP4_Status ;
		private string aP5_Mensajes ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV5col_ResultadoProcesamiento ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV2SDTSesion ;
	}

}
