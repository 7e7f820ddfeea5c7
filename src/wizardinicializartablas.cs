/*
 * Initializes tables for one company's wizard run. It checks the user and company parameters,
 * reuses a pending Wizard row or inserts one, and then calls a series of initialization procedures
 * that all receive that run's WizardId. The options come from an SdtSDTInicializarTablas object,
 * and status and message live in fields that each called procedure overwrites through its out
 * arguments. Before the steps run, it lists the RFCs of the run's RazonSocial rows that have
 * BF_CFDI rows on the DatosExternos store and no WizardPersona row yet. The nom, emp and sueldos
 * steps then loop over that list. The helper classes at the end supply each provider's SQL,
 * parameter binding and result reading by cursor number, so initialize must run before
 * executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebPanels;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.VCL;
using GeneXus.Web.Security;
using System.Threading;
using GeneXus.Programs.servicios;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Every public entry point sets the parameter fields, calls initialize and then reaches
	/// executePrivate. Each return path of executePrivate goes through cleanup.
	/// </summary>
	public class wizardinicializartablas : GXProcedure	{
		/// <summary>
		/// Used for a standalone run. It builds its own context and loads the data stores before
		/// looking them up.
		/// </summary>
		public wizardinicializartablas( )
		{
			// The context is created and the data stores are loaded into it first, because the
			// GetDataStore lookups below read from that context.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsSPModelo = this.context.GetDataStore("SPModelo");
			dsTEST = this.context.GetDataStore("TEST");
			dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
			dsDataStore3 = this.context.GetDataStore("DataStore3");
			dsDataStore2 = this.context.GetDataStore("DataStore2");
			dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
			dsDatosExternos = this.context.GetDataStore("DatosExternos");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used when called from another procedure. It shares that caller's context and
		/// connections.
		/// </summary>
		public wizardinicializartablas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSPModelo = this.context.GetDataStore("SPModelo");
			dsTEST = this.context.GetDataStore("TEST");
			dsBovedaFiscal = this.context.GetDataStore("BovedaFiscal");
			dsDataStore3 = this.context.GetDataStore("DataStore3");
			dsDataStore2 = this.context.GetDataStore("DataStore2");
			dsAzureBovedaF = this.context.GetDataStore("AzureBovedaF");
			dsDatosExternos = this.context.GetDataStore("DatosExternos");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no body; per-run connections are closed by cleanup instead.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs the procedure in the calling thread. A status of 1 means a missing parameter or no
		/// WizardId. Otherwise, status and message come from the last sub-step that ran.
		/// </summary>
		public void execute( string aP0_Mb_Epr_cod ,
							 string aP1_WizardUsuario ,
							 SdtSDTInicializarTablas aP2_pSDTInicializarTablas ,
							 out short aP3_status ,
							 out string aP4_mensaje )
		{
			this.AV12Mb_Epr_cod = aP0_Mb_Epr_cod;
			this.AV29WizardUsuario = aP1_WizardUsuario;
			this.AV54pSDTInicializarTablas = aP2_pSDTInicializarTablas;
			this.AV27status = 0 ;
			this.AV28mensaje = "" ;
			// initialize must come before executePrivate. It creates the data-store providers and
			// the one-row buffers their cursors write into, and without it pr_default would still
			// be null at the first cursor call.
			initialize();
			executePrivate();
			// Both out values are read only after executePrivate returns, so they hold what the
			// last step or an early exit left in the fields.
			aP3_status=this.AV27status;
			aP4_mensaje=this.AV28mensaje;
		}

		/// <summary>
		/// Same as execute, but returns the message instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_Mb_Epr_cod ,
								  string aP1_WizardUsuario ,
								  SdtSDTInicializarTablas aP2_pSDTInicializarTablas ,
								  out short aP3_status )
		{
			// aP4_mensaje here is the class field, used as the target for the out argument. The
			// returned message is AV28mensaje, which execute has just set.
			execute(aP0_Mb_Epr_cod, aP1_WizardUsuario, aP2_pSDTInicializarTablas, out aP3_status, out aP4_mensaje);
			return AV28mensaje ;
		}

		/// <summary>
		/// Queues the work on a new instance with its own context, so it runs in the background.
		/// </summary>
		public void executeSubmit( string aP0_Mb_Epr_cod ,
								   string aP1_WizardUsuario ,
								   SdtSDTInicializarTablas aP2_pSDTInicializarTablas ,
								   out short aP3_status ,
								   out string aP4_mensaje )
		{
			wizardinicializartablas objwizardinicializartablas;
			// The separate instance gets its own context, so the background run shares neither
			// fields nor connections with this caller. The parameterless constructor sets IsMain,
			// so that instance's cleanup closes its own connections.
			objwizardinicializartablas = new wizardinicializartablas();
			objwizardinicializartablas.AV12Mb_Epr_cod = aP0_Mb_Epr_cod;
			objwizardinicializartablas.AV29WizardUsuario = aP1_WizardUsuario;
			objwizardinicializartablas.AV54pSDTInicializarTablas = aP2_pSDTInicializarTablas;
			objwizardinicializartablas.AV27status = 0 ;
			objwizardinicializartablas.AV28mensaje = "" ;
			// The new context takes its initial settings from the caller's context before
			// initialize builds the providers on it.
			objwizardinicializartablas.context.SetSubmitInitialConfig(context);
			objwizardinicializartablas.initialize();
			// The prepared worker instance is handed to executePrivateCatch as its state object
			// and runs there, not on this instance.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwizardinicializartablas);
			// These values come from this instance, not from the queued worker, so the caller
			// always gets 0 and an empty message back whatever the background run produces.
			aP3_status=this.AV27status;
			aP4_mensaje=this.AV28mensaje;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wizardinicializartablas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The error is logged before it is rethrown, because an exception on a thread-pool
				// thread is otherwise lost to the caller.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Validates input and settles on one WizardId. It then builds the list of RFCs still to
		/// process, calls the catalogue steps once, and calls the per-RFC steps for each listed
		/// RFC.
		/// </summary>
		void executePrivate( )
		{
			this.AV27status = 0;
			AV28mensaje = context.GetMessage( "OK", "");
			// This is the caller's own object, not a copy, so clearing the registros patronales
			// flag below also changes what the caller passed in.
			AV53SDTInicializarTablas = AV54pSDTInicializarTablas;
			// With no catalogue flag set, everything runs. The registros patronales flag is not
			// part of this test, so choosing only that one also makes everything run.
			if ( ! ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarrazonessociales ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializardepartamentos ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarpuestos ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarcentroscostos ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarlugares ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarnominas ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarsindicatos ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarvacaciones ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarprestaciones ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarempleados ) || ( AV53SDTInicializarTablas.gxTpr_Isinicializarsueldos ) ) )
			{
				AV53SDTInicializarTablas.gxTpr_Isinicializarregistrospatronales = false;
				AV55isInicializarTODO = true;
			}
			// RTrim runs before the empty test, so a user such as "   " becomes "" and ends the
			// run with status 1. The user is checked before the company, so when both are missing
			// the message names the user.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29WizardUsuario)) ) )
			{
				this.AV27status = 1;
				AV28mensaje = context.GetMessage( "El parámetro Usuario no puede ser nulo", "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Mb_Epr_cod)) ) )
			{
				this.AV27status = 1;
				AV28mensaje = context.GetMessage( "El parámetro Empresa B2B no puede ser nulo", "");
				cleanup();
				return  ;
			}
			// Reset on every run. It is set to 1 as soon as any row for the company has state PEN,
			// and it decides whether a new run is inserted.
			AV61GXLvl45 = 0;
			/* Using cursor P000F2 */
			pr_default.execute(0, new Object[] {AV12Mb_Epr_cod});
			// Every row for the company is scanned without stopping, so when several runs are
			// pending, the id of the last one read is reused.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3Mb_Epr_cod = P000F2_A3Mb_Epr_cod[0];
				A99WizardEstado = P000F2_A99WizardEstado[0];
				A18WizardId = P000F2_A18WizardId[0];
				// The literal PEN goes through GetMessage, so the comparison uses whatever text
				// GetMessage returns for it. The insert below writes its state through the same
				// call, so both sides match.
				if ( StringUtil.StrCmp(A99WizardEstado, context.GetMessage( "PEN", "")) == 0 )
				{
					AV61GXLvl45 = 1;
					AV9WizardId = A18WizardId;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// A new wizard run is created only when no pending run exists for the company. It is
			// stamped with the server date, the wizard user and state PEN.
			if ( AV61GXLvl45 == 0 )
			{
				A97WizardFecha = DateTimeUtil.ServerDate( context, pr_default);
				A98WizardUsuario = AV29WizardUsuario;
				A99WizardEstado = context.GetMessage( "PEN", "");
				A3Mb_Epr_cod = AV12Mb_Epr_cod;
				/* Using cursor P000F3 */
				pr_default.execute(1, new Object[] {A97WizardFecha, A98WizardUsuario, A99WizardEstado, A3Mb_Epr_cod});
				// The new identity goes only into A18WizardId. AV9WizardId is taken from the
				// re-read that follows.
				A18WizardId = P000F3_A18WizardId[0];
				pr_default.close(1);
				// dsDefault is used only here, to mark the Wizard table as updated in the Default
				// store's smart cache right after the insert.
				dsDefault.SmartCacheProvider.SetUpdated("Wizard") ;
				// The insert status is read here after the cursor has been closed. It only sets
				// Gx_err and Gx_emsg and never stops the procedure.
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
				// The new run is committed before it is read back, so the lookup below can see it.
				context.CommitDataStores("wizardinicializartablas",pr_default);
				/* Using cursor P000F4 */
				pr_default.execute(2, new Object[] {AV12Mb_Epr_cod});
				// Unlike the first scan, this loop stops at the first PEN row. Rows arrive in
				// ascending WizardId order, so it takes the lowest pending id.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A99WizardEstado = P000F4_A99WizardEstado[0];
					A3Mb_Epr_cod = P000F4_A3Mb_Epr_cod[0];
					A18WizardId = P000F4_A18WizardId[0];
					if ( StringUtil.StrCmp(A99WizardEstado, context.GetMessage( "PEN", "")) == 0 )
					{
						AV9WizardId = A18WizardId;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			// Zero means no run could be reused or created. Every step after this needs a valid
			// WizardId, so the procedure ends here with status 1.
			if ( AV9WizardId > 0 )
			{
				// Example: a WizardId of 42 is formatted by Str with width 15 and then trimmed,
				// giving "WizardId utilizado para la inicialización : 42".
				AV28mensaje = context.GetMessage( "WizardId utilizado para la inicialización : ", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV9WizardId), 15, 0));
			}
			else
			{
				this.AV27status = 1;
				AV28mensaje = context.GetMessage( "No se pudo recuperar / generar correctamente el WizardId", "");
				cleanup();
				return  ;
			}
			/* Using cursor P000F5 */
			pr_default.execute(3, new Object[] {AV9WizardId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A11RazonSocialID = P000F5_A11RazonSocialID[0];
				A18WizardId = P000F5_A18WizardId[0];
				A104RazonSocialRFC = P000F5_A104RazonSocialRFC[0];
				A35WizardRazonSocialId = P000F5_A35WizardRazonSocialId[0];
				A104RazonSocialRFC = P000F5_A104RazonSocialRFC[0];
				// Both flags are cleared for every row, so one RFC's result never carries into the
				// next.
				AV56isExisteDatos_BF_CFDI = false;
				AV57isYaFueInicializado = false;
				/* Using cursor P000F6 */
				pr_datosexternos.execute(0, new Object[] {A104RazonSocialRFC});
				while ( (pr_datosexternos.getStatus(0) != 101) )
				{
					A43rfcEmisor = P000F6_A43rfcEmisor[0];
					n43rfcEmisor = P000F6_n43rfcEmisor[0];
					A1NumEmpleado = P000F6_A1NumEmpleado[0];
					AV56isExisteDatos_BF_CFDI = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_datosexternos.close(0);
				/* Using cursor P000F7 */
				pr_default.execute(4, new Object[] {A18WizardId, A104RazonSocialRFC});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A692WizardPersonaRFCEmisor = P000F7_A692WizardPersonaRFCEmisor[0];
					A23WizardPersonaId = P000F7_A23WizardPersonaId[0];
					AV57isYaFueInicializado = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(4);
				// Example: RFC A has BF_CFDI rows and no WizardPersona row, so it is listed. RFC B
				// also has a WizardPersona row and RFC C has no BF_CFDI rows, so neither of them
				// is listed.
				if ( ( AV56isExisteDatos_BF_CFDI ) && ! ( AV57isYaFueInicializado ) )
				{
					// The order of RFCs follows the cursor, and later steps run in this same
					// order.
					AV58col_RazonSocialRFC.Add(A104RazonSocialRFC, 0);
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Each step below writes into AV27status and AV28mensaje. The caller therefore sees
			// only the result of the last step that ran, and the earlier "WizardId utilizado"
			// message is replaced.
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializardepartamentos ) || ( AV55isInicializarTODO ) )
			{
				// Company-wide catalogues run once, before any per-entity work. The empty string
				// in this position is passed as the RFC argument.
				new wizardinicializartablasdep(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  "",  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			// AV27status is not checked between steps, so a step that returns status 1 does not
			// stop the ones after it.
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarpuestos ) || ( AV55isInicializarTODO ) )
			{
				new wizardinicializartablaspue(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  "",  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarcentroscostos ) || ( AV55isInicializarTODO ) )
			{
				// The ccos, sind, vac, pres and regpat steps take no RFC argument. The dep, pue
				// and lug steps pass an empty string in that position instead.
				new wizardinicializartablasccos(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarlugares ) || ( AV55isInicializarTODO ) )
			{
				new wizardinicializartablaslug(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  "",  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarsindicatos ) || ( AV55isInicializarTODO ) )
			{
				new wizardinicializartablassind(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarvacaciones ) || ( AV55isInicializarTODO ) )
			{
				new wizardinicializartablasvac(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarprestaciones ) || ( AV55isInicializarTODO ) )
			{
				new wizardinicializartablaspres(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			// When everything runs, this step still runs through AV55isInicializarTODO, even
			// though the registros patronales flag was cleared at the start.
			if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarregistrospatronales ) || ( AV55isInicializarTODO ) )
			{
				new wizardinicializartablasregpat(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
			}
			// GxSimpleCollection is 1-based, so the index runs from 1 to Count. An empty list
			// skips every per-entity step.
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV58col_RazonSocialRFC.Count )
			{
				AV13RazonSocialRFC = ((string)AV58col_RazonSocialRFC.Item(AV66GXV1));
				// Payrolls, employees and salaries run per entity, in that order. Salaries read
				// the persons that the employee step may have just created for this RFC.
				if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarnominas ) || ( AV55isInicializarTODO ) )
				{
					// These steps receive the current RFC, so they run once per listed RFC. For
					// example, with two RFCs and every step selected, nom and emp each run twice.
					new wizardinicializartablasnom(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  AV13RazonSocialRFC,  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
				}
				if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarempleados ) || ( AV55isInicializarTODO ) )
				{
					new wizardinicializartablasemp(context ).execute(  AV9WizardId,  AV12Mb_Epr_cod,  AV13RazonSocialRFC,  AV29WizardUsuario, out  AV27status, out  AV28mensaje) ;
				}
				if ( ( AV53SDTInicializarTablas.gxTpr_Isinicializarsueldos ) || ( AV55isInicializarTODO ) )
				{
					/* Using cursor P000F8 */
					pr_default.execute(5, new Object[] {AV9WizardId, AV13RazonSocialRFC});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A692WizardPersonaRFCEmisor = P000F8_A692WizardPersonaRFCEmisor[0];
						A18WizardId = P000F8_A18WizardId[0];
						A23WizardPersonaId = P000F8_A23WizardPersonaId[0];
						new pactualizadatossueldopersona(context ).execute(  AV9WizardId,  A23WizardPersonaId) ;
						pr_default.readNext(5);
					}
					pr_default.close(5);
					// Committing once per entity keeps finished entities saved even if a later
					// entity fails.
					context.CommitDataStores("wizardinicializartablas",pr_default);
				}
				AV66GXV1 = (int)(AV66GXV1+1);
			}
			// Reached after every selected step has run; the early exits above call cleanup
			// themselves.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context. A shared
			// context passed in by a caller stays open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body. executePrivate closes every cursor it opens right after that cursor's loop,
		/// so none is still open when cleanup calls this.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Binds each cursor's output buffers by position. The order of the arrays must match the
		/// cursor numbers used in executePrivate: default cursors 0 to 5, and datosexternos cursor
		/// 0.
		/// </summary>
		public override void initialize( )
		{
			AV28mensaje = "";
			AV53SDTInicializarTablas = new SdtSDTInicializarTablas(context);
			scmdbuf = "";
			// Each buffer is a one-element array. getResults writes the current row into index 0,
			// and the loops copy that slot after every fetch.
			P000F2_A3Mb_Epr_cod = new string[] {""} ;
			P000F2_A99WizardEstado = new string[] {""} ;
			P000F2_A18WizardId = new long[1] ;
			A3Mb_Epr_cod = "";
			A99WizardEstado = "";
			A97WizardFecha = (DateTime)(DateTime.MinValue);
			A98WizardUsuario = "";
			P000F3_A18WizardId = new long[1] ;
			Gx_emsg = "";
			P000F4_A99WizardEstado = new string[] {""} ;
			P000F4_A3Mb_Epr_cod = new string[] {""} ;
			P000F4_A18WizardId = new long[1] ;
			P000F5_A11RazonSocialID = new long[1] ;
			P000F5_A18WizardId = new long[1] ;
			P000F5_A104RazonSocialRFC = new string[] {""} ;
			P000F5_A35WizardRazonSocialId = new long[1] ;
			A104RazonSocialRFC = "";
			P000F6_A43rfcEmisor = new string[] {""} ;
			P000F6_n43rfcEmisor = new bool[] {false} ;
			P000F6_A1NumEmpleado = new int[1] ;
			A43rfcEmisor = "";
			P000F7_A18WizardId = new long[1] ;
			P000F7_A692WizardPersonaRFCEmisor = new string[] {""} ;
			P000F7_A23WizardPersonaId = new long[1] ;
			A692WizardPersonaRFCEmisor = "";
			// The list is created empty on every initialize, so RFCs never carry over from an
			// earlier run.
			AV58col_RazonSocialRFC = new GxSimpleCollection<string>();
			AV13RazonSocialRFC = "";
			P000F8_A692WizardPersonaRFCEmisor = new string[] {""} ;
			P000F8_A18WizardId = new long[1] ;
			P000F8_A23WizardPersonaId = new long[1] ;
			// The SPModelo, TEST, BovedaFiscal, DataStore3, DataStore2 and AzureBovedaF providers
			// get no buffer sets, matching helpers that define no cursors.
			pr_spmodelo = new DataStoreProvider(context, new wizardinicializartablas__spmodelo(),
				new Object[][] {
				}
			);
			pr_test = new DataStoreProvider(context, new wizardinicializartablas__test(),
				new Object[][] {
				}
			);
			pr_bovedafiscal = new DataStoreProvider(context, new wizardinicializartablas__bovedafiscal(),
				new Object[][] {
				}
			);
			pr_datastore3 = new DataStoreProvider(context, new wizardinicializartablas__datastore3(),
				new Object[][] {
				}
			);
			pr_datastore2 = new DataStoreProvider(context, new wizardinicializartablas__datastore2(),
				new Object[][] {
				}
			);
			pr_azurebovedaf = new DataStoreProvider(context, new wizardinicializartablas__azurebovedaf(),
				new Object[][] {
				}
			);
			// The single buffer set lines up with datosexternos cursor 0 (P000F6): rfcEmisor, its
			// null flag and NumEmpleado, in the order getResults fills them.
			pr_datosexternos = new DataStoreProvider(context, new wizardinicializartablas__datosexternos(),
				new Object[][] {
					new Object[] {
					P000F6_A43rfcEmisor, P000F6_n43rfcEmisor, P000F6_A1NumEmpleado
					}
				}
			);
			// There are six buffer sets, one per default cursor index. The insert's set receives
			// only the new identity.
			pr_default = new DataStoreProvider(context, new wizardinicializartablas__default(),
				new Object[][] {
					new Object[] {
					P000F2_A3Mb_Epr_cod, P000F2_A99WizardEstado, P000F2_A18WizardId
					}
					, new Object[] {
					P000F3_A18WizardId
					}
					, new Object[] {
					P000F4_A99WizardEstado, P000F4_A3Mb_Epr_cod, P000F4_A18WizardId
					}
					, new Object[] {
					P000F5_A11RazonSocialID, P000F5_A18WizardId, P000F5_A104RazonSocialRFC, P000F5_A35WizardRazonSocialId
					}
					, new Object[] {
					P000F7_A18WizardId, P000F7_A692WizardPersonaRFCEmisor, P000F7_A23WizardPersonaId
					}
					, new Object[] {
					P000F8_A692WizardPersonaRFCEmisor, P000F8_A18WizardId, P000F8_A23WizardPersonaId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Returned to callers: 0 after the checks pass, 1 after a failed check, and otherwise
		/// whatever the last step wrote.
		/// </summary>
		private short AV27status ;
		private short AV61GXLvl45 ;
		private int GX_INS18 ;
		private int A1NumEmpleado ;
		/// <summary>
		/// A 1-based position in AV58col_RazonSocialRFC for the per-RFC loop.
		/// </summary>
		private int AV66GXV1 ;
		private long A18WizardId ;
		/// <summary>
		/// The run id that every step receives. It stays 0 when no PEN row was found or read back,
		/// and then the run stops with status 1.
		/// </summary>
		private long AV9WizardId ;
		private long A11RazonSocialID ;
		private long A35WizardRazonSocialId ;
		private long A23WizardPersonaId ;
		private string AV12Mb_Epr_cod ;
		private string scmdbuf ;
		private string A3Mb_Epr_cod ;
		private string A99WizardEstado ;
		private string Gx_emsg ;
		private DateTime A97WizardFecha ;
		/// <summary>
		/// Set when no catalogue flag was chosen, which makes every step run.
		/// </summary>
		private bool AV55isInicializarTODO ;
		/// <summary>
		/// True when BF_CFDI holds at least one row for the current RFC.
		/// </summary>
		private bool AV56isExisteDatos_BF_CFDI ;
		/// <summary>
		/// True when this run already has a WizardPersona row for the current RFC.
		/// </summary>
		private bool AV57isYaFueInicializado ;
		private bool n43rfcEmisor ;
		private string AV28mensaje ;
		private string A43rfcEmisor ;
		private string AV29WizardUsuario ;
		private string A98WizardUsuario ;
		private string A104RazonSocialRFC ;
		private string A692WizardPersonaRFCEmisor ;
		private string AV13RazonSocialRFC ;
		private GeneXus.Data.IGxDataStore dsSPModelo ;
		private GeneXus.Data.IGxDataStore dsTEST ;
		private GeneXus.Data.IGxDataStore dsBovedaFiscal ;
		private GeneXus.Data.IGxDataStore dsDataStore3 ;
		private GeneXus.Data.IGxDataStore dsDataStore2 ;
		private GeneXus.Data.IGxDataStore dsAzureBovedaF ;
		private GeneXus.Data.IGxDataStore dsDatosExternos ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor indices 0 to 5 map to P000F2, P000F3, P000F4, P000F5, P000F7 and P000F8 in turn.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P000F2_A3Mb_Epr_cod ;
		private string[] P000F2_A99WizardEstado ;
		private long[] P000F2_A18WizardId ;
		private long[] P000F3_A18WizardId ;
		private string[] P000F4_A99WizardEstado ;
		private string[] P000F4_A3Mb_Epr_cod ;
		private long[] P000F4_A18WizardId ;
		private long[] P000F5_A11RazonSocialID ;
		private long[] P000F5_A18WizardId ;
		private string[] P000F5_A104RazonSocialRFC ;
		private long[] P000F5_A35WizardRazonSocialId ;
		/// <summary>
		/// Its only cursor, index 0, is P000F6 on the DatosExternos store.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_datosexternos ;
		private string[] P000F6_A43rfcEmisor ;
		private bool[] P000F6_n43rfcEmisor ;
		private int[] P000F6_A1NumEmpleado ;
		private long[] P000F7_A18WizardId ;
		private string[] P000F7_A692WizardPersonaRFCEmisor ;
		private long[] P000F7_A23WizardPersonaId ;
		private string[] P000F8_A692WizardPersonaRFCEmisor ;
		private long[] P000F8_A18WizardId ;
		private long[] P000F8_A23WizardPersonaId ;
		private short aP3_status ;
		private string aP4_mensaje ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_spmodelo;
		private GeneXus.Data.NTier.IDataStoreProvider pr_test;
		private GeneXus.Data.NTier.IDataStoreProvider pr_bovedafiscal;
		private GeneXus.Data.NTier.IDataStoreProvider pr_datastore3;
		private GeneXus.Data.NTier.IDataStoreProvider pr_datastore2;
		private GeneXus.Data.NTier.IDataStoreProvider pr_azurebovedaf;
		/// <summary>
		/// RFCs still to process. The WizardRazonSocial scan fills it, and the per-RFC loop reads
		/// it by position afterwards.
		/// </summary>
		private GxSimpleCollection<string> AV58col_RazonSocialRFC ;
		/// <summary>
		/// The caller's options object. AV53SDTInicializarTablas refers to this same object once
		/// executePrivate starts.
		/// </summary>
		private SdtSDTInicializarTablas AV54pSDTInicializarTablas ;
		private SdtSDTInicializarTablas AV53SDTInicializarTablas ;
	}

	/// <summary>
	/// Helper for the SPMODELO store with no cursors. getCursors returns an empty array, and the
	/// getResults and setParameters switches have no cases.
	/// </summary>
	public class wizardinicializartablas__spmodelo : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance of
		/// this helper.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "SPMODELO";
		}

	}

	/// <summary>
	/// Same empty shape as the SPMODELO helper, for the TEST store.
	/// </summary>
	public class wizardinicializartablas__test : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "TEST";
		}

	}

	/// <summary>
	/// Same empty shape as the SPMODELO helper, for the BOVEDAFISCAL store.
	/// </summary>
	public class wizardinicializartablas__bovedafiscal : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "BOVEDAFISCAL";
		}

	}

	/// <summary>
	/// Same empty shape as the SPMODELO helper, for the DATASTORE3 store.
	/// </summary>
	public class wizardinicializartablas__datastore3 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "DATASTORE3";
		}

	}

	/// <summary>
	/// Same empty shape as the SPMODELO helper, for the DATASTORE2 store.
	/// </summary>
	public class wizardinicializartablas__datastore2 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "DATASTORE2";
		}

	}

	/// <summary>
	/// Same empty shape as the SPMODELO helper, for the AZUREBOVEDAF store.
	/// </summary>
	public class wizardinicializartablas__azurebovedaf : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public string getDataStoreName( )
		{
			return "AZUREBOVEDAF";
		}

	}

	/// <summary>
	/// Helper for the DATOSEXTERNOS store with a single cursor, P000F6, which reads at most one
	/// BF_CFDI row for a given rfcEmisor.
	/// </summary>
	public class wizardinicializartablas__datosexternos : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000F6;
				// The RFC is bound as an NVarChar of length 20, the same definition the
				// RazonSocialRFC parameters use on the default store.
				prmP000F6 = new Object[] {
				new ParDef("RazonSocialRFC",GXType.NVarChar,20,0)
				};
				def = new CursorDef[] {
					new CursorDef("P000F6", "SELECT TOP 1 [rfcEmisor], [NumEmpleado] FROM dbo.[BF_CFDI] WHERE [rfcEmisor] = @RazonSocialRFC ORDER BY [rfcEmisor] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F6,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills both the rfcEmisor buffer and its null flag, and column 2 fills
				// NumEmpleado. The buffer positions match the array set built in initialize.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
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
					// parms[0] is the RazonSocial RFC that executePrivate passes to
					// pr_datosexternos.execute(0, ...).
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

		public string getDataStoreName( )
		{
			return "DATOSEXTERNOS";
		}

	}

	/// <summary>
	/// Helper for the default store. A cursor's index in getCursors is the number executePrivate
	/// passes to execute, readNext, getStatus and close.
	/// </summary>
	public class wizardinicializartablas__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 1 is an UpdateCursor because P000F3 writes a row; the other five are read
			// loops.
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000F2;
				// The company code is bound as a 3-character NChar, the same length getResults
				// uses to read it back with getString(1, 3).
				prmP000F2 = new Object[] {
				new ParDef("AV12Mb_Epr_cod",GXType.NChar,3,0)
				};
				Object[] prmP000F3;
				// The four parameters follow the column order of the INSERT. WizardId is left out
				// because SCOPE_IDENTITY returns the value the database assigns.
				prmP000F3 = new Object[] {
				new ParDef("WizardFecha",GXType.Date,8,0) ,
				new ParDef("WizardUsuario",GXType.NVarChar,40,0) ,
				new ParDef("WizardEstado",GXType.NChar,3,0) ,
				new ParDef("Mb_Epr_cod",GXType.NChar,3,0)
				};
				Object[] prmP000F4;
				prmP000F4 = new Object[] {
				new ParDef("AV12Mb_Epr_cod",GXType.NChar,3,0)
				};
				Object[] prmP000F5;
				// WizardId is a long in code but is bound as Decimal(15,0), the same width used
				// when it is formatted in the message.
				prmP000F5 = new Object[] {
				new ParDef("AV9WizardId",GXType.Decimal,15,0)
				};
				Object[] prmP000F7;
				prmP000F7 = new Object[] {
				new ParDef("WizardId",GXType.Decimal,15,0) ,
				new ParDef("RazonSocialRFC",GXType.NVarChar,20,0)
				};
				Object[] prmP000F8;
				prmP000F8 = new Object[] {
				new ParDef("AV9WizardId",GXType.Decimal,15,0) ,
				new ParDef("AV13RazonSocialRFC",GXType.NVarChar,20,0)
				};
				// P000F2 and P000F4 are the same query, and both sort by WizardId ascending. That
				// order makes the first loop end on the highest pending id and the second stop on
				// the lowest.
				def = new CursorDef[] {
					new CursorDef("P000F2", "SELECT [Mb_Epr_cod], [WizardEstado], [WizardId] FROM [Wizard] WHERE [Mb_Epr_cod] = @AV12Mb_Epr_cod ORDER BY [Mb_Epr_cod], [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000F3", "INSERT INTO [Wizard]([WizardFecha], [WizardUsuario], [WizardEstado], [Mb_Epr_cod]) VALUES(@WizardFecha, @WizardUsuario, @WizardEstado, @Mb_Epr_cod); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,prmP000F3)
					,new CursorDef("P000F4", "SELECT [WizardEstado], [Mb_Epr_cod], [WizardId] FROM [Wizard] WHERE [Mb_Epr_cod] = @AV12Mb_Epr_cod ORDER BY [Mb_Epr_cod], [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000F5", "SELECT T1.[RazonSocialID], T1.[WizardId], T2.[RazonSocialRFC], T1.[WizardRazonSocialId] FROM ([WizardRazonSocial] T1 INNER JOIN [RazonSocial] T2 ON T2.[RazonSocialID] = T1.[RazonSocialID]) WHERE T1.[WizardId] = @AV9WizardId ORDER BY T1.[WizardId], T1.[WizardRazonSocialId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P000F7", "SELECT TOP 1 [WizardId], [WizardPersonaRFCEmisor], [WizardPersonaId] FROM [WizardPersona] WHERE ([WizardId] = @WizardId) AND ([WizardPersonaRFCEmisor] = @RazonSocialRFC) ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P000F8", "SELECT [WizardPersonaRFCEmisor], [WizardId], [WizardPersonaId] FROM [WizardPersona] WHERE ([WizardId] = @AV9WizardId) AND ([WizardPersonaRFCEmisor] = @AV13RazonSocialRFC) ORDER BY [WizardId], [WizardPersonaId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F8,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Cases 0 and 2 read the same three columns in a different SELECT order, so each
				// case fills its buffers to match its own select list.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Cursors 0 and 2 each take only the company code.
				case 0 :
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// Positions 1 to 4 follow the argument array built in executePrivate: date, user,
				// state, then company.
				case 1 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
				// parms[0] is AV9WizardId boxed as a long, so the cast must stay long.
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				// Cursors 4 and 5 both bind a WizardId first and an RFC second.
				case 4 :
				case 5 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
