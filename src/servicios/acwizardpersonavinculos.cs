/*
 * Builds, for one wizard, a list of person records, each filled with one kind of link chosen by
 * the text passed in: DEPARTAMENTO, PUESTO, CENTROCOSTO, LUGAR, NOMINA or SINDICATO. The session
 * is checked first through esesionservicios in S111. The code then takes the wizard's first row
 * from cursor 0, walks that wizard's person rows from cursor 1 and, for each person, runs the
 * cursors of the chosen link to fill the link's id, name, code and level. Every database value
 * passes through single-element arrays that initialize creates and binds into pr_default;
 * acwizardpersonavinculos__default fills those arrays in getResults and sets query parameters in
 * setParameters, so initialize must run before executePrivate. Results leave as the collection, a
 * short status and a message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.seguridad;

namespace GeneXus.Programs.servicios {
	/// <summary>
	/// Procedure object whose fields carry the inputs, the outputs and the current database row
	/// between execute, S111 and executePrivate, so one instance serves one run at a time.
	/// </summary>
	public class acwizardpersonavinculos : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads its data stores; IsMain set to true makes cleanup close
		/// that context's connections when the run ends.
		/// </summary>
		public acwizardpersonavinculos( )
		{
			context = new GxContext(  );
			// Loads the data stores into the new context before the named lookups below fetch
			// them.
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
		/// Shares the caller's context; IsMain false leaves that context's connections open for the
		/// caller after cleanup.
		/// </summary>
		public acwizardpersonavinculos( IGxContext context )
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

		/// <summary>
		/// Has no body, so calling it has no effect on the instance.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields, resets the outputs, then runs initialize and
		/// executePrivate, and copies the fields back out. initialize assigns a new collection over
		/// the one made here, so the caller receives the collection created in initialize and
		/// filled by executePrivate.
		/// </summary>
		public void execute( SdtSDTSesion aP0_SDTSesion ,
                             long aP1_WizardId ,
                             string aP2_Vinculo ,
                             out GXBaseCollection<SdtSDTPersonaDato> aP3_Col_DatosEmpleados ,
                             out short aP4_Status ,
                             out string aP5_Mensajes )
		{
			this.AV25SDTSesion = aP0_SDTSesion;
			this.AV30WizardId = aP1_WizardId;
			this.AV34Vinculo = aP2_Vinculo;
			this.AV32Col_DatosEmpleados = new GXBaseCollection<SdtSDTPersonaDato>( context, "SDTPersonaDato", "PredictiveSetup") ;
			this.AV26Status = 0 ;
			this.AV22Mensajes = "" ;
			// Must come before executePrivate: it allocates the row buffers and pr_default that
			// every cursor call uses, and sets AV50Pgmname, which S111 passes to the session
			// service.
			initialize();
			executePrivate();
			aP3_Col_DatosEmpleados=this.AV32Col_DatosEmpleados;
			aP4_Status=this.AV26Status;
			aP5_Mensajes=this.AV22Mensajes;
		}

		/// <summary>
		/// Same run as execute, but the message comes back as the return value instead of as an out
		/// parameter.
		/// </summary>
		public string executeUdp( SdtSDTSesion aP0_SDTSesion ,
                                  long aP1_WizardId ,
                                  string aP2_Vinculo ,
                                  out GXBaseCollection<SdtSDTPersonaDato> aP3_Col_DatosEmpleados ,
                                  out short aP4_Status )
		{
			execute(aP0_SDTSesion, aP1_WizardId, aP2_Vinculo, out aP3_Col_DatosEmpleados, out aP4_Status, out aP5_Mensajes);
			return AV22Mensajes ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread through a second instance that has its own
		/// context, its own copies of the inputs and fresh outputs. The out values are read from
		/// this instance's fields right after queuing, without waiting for the queued run to
		/// finish.
		/// </summary>
		public void executeSubmit( SdtSDTSesion aP0_SDTSesion ,
                                   long aP1_WizardId ,
                                   string aP2_Vinculo ,
                                   out GXBaseCollection<SdtSDTPersonaDato> aP3_Col_DatosEmpleados ,
                                   out short aP4_Status ,
                                   out string aP5_Mensajes )
		{
			acwizardpersonavinculos objacwizardpersonavinculos;
			objacwizardpersonavinculos = new acwizardpersonavinculos();
			objacwizardpersonavinculos.AV25SDTSesion = aP0_SDTSesion;
			objacwizardpersonavinculos.AV30WizardId = aP1_WizardId;
			objacwizardpersonavinculos.AV34Vinculo = aP2_Vinculo;
			objacwizardpersonavinculos.AV32Col_DatosEmpleados = new GXBaseCollection<SdtSDTPersonaDato>( context, "SDTPersonaDato", "PredictiveSetup") ;
			objacwizardpersonavinculos.AV26Status = 0 ;
			objacwizardpersonavinculos.AV22Mensajes = "" ;
			// Hands the caller's context to the new instance's context before initialize sets up
			// its buffers and data store provider.
			objacwizardpersonavinculos.context.SetSubmitInitialConfig(context);
			objacwizardpersonavinculos.initialize();
			// The new instance is the work item's state; executePrivateCatch casts it back and
			// runs executePrivate on it, and the callback is wrapped by PropagateCulture before it
			// is queued.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objacwizardpersonavinculos);
			aP3_Col_DatosEmpleados=this.AV32Col_DatosEmpleados;
			aP4_Status=this.AV26Status;
			aP5_Mensajes=this.AV22Mensajes;
		}

		/// <summary>
		/// Body of the queued work item: it runs executePrivate on the instance passed as state,
		/// writes any exception to the event log under "Design" and then throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((acwizardpersonavinculos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow: add the header, reset the outputs, check the session, then read the wizard
		/// and its persons. Each exit path calls cleanup before it returns.
		/// </summary>
		void executePrivate( )
		{
			// For requests that are not Ajax, the response gets an Access-Control-Allow-Origin
			// header with the value "*".
			if ( ! context.isAjaxRequest( ) )
			{
				AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
			}
			// Resets the outputs and clears the collection, so items from an earlier run on the
			// same instance do not carry over.
			AV26Status = 0;
			AV22Mensajes = "";
			AV21IsSesionOK = false;
			AV32Col_DatosEmpleados.Clear();
			/* Execute user event: Start */
			S111 ();
			// S111 sets returnInSub when the session check fails; in that case the status and
			// message it copied from the session service are what the caller receives, along with
			// an empty collection.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			if ( AV21IsSesionOK )
			{
				// Set to 1 once cursor 0 yields a wizard row; it stays 0 when no row matches
				// AV30WizardId, which triggers the not-found result below.
				AV38GXLvl21 = 0;
				/* Using cursor P001X2 */
				pr_default.execute(0, new Object[] {AV30WizardId});
				// The break at the end of this body stops after the first wizard row, so only one
				// Mb_Epr_cod value is used even if the cursor returns several.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A18WizardId = P001X2_A18WizardId[0];
					A3Mb_Epr_cod = P001X2_A3Mb_Epr_cod[0];
					AV38GXLvl21 = 1;
					// Kept in AV35Mb_Epr_cod so every person record built below carries the
					// wizard's company code.
					AV35Mb_Epr_cod = A3Mb_Epr_cod;
					/* Using cursor P001X3 */
					pr_default.execute(1, new Object[] {A18WizardId});
					while ( (pr_default.getStatus(1) != 101) )
					{
						// Copies each column of the current person row, with its null flag, out of
						// the one-element buffers that getResults case 1 fills on every read.
						A24WizardPersonaCCostoWizId = P001X3_A24WizardPersonaCCostoWizId[0];
						n24WizardPersonaCCostoWizId = P001X3_n24WizardPersonaCCostoWizId[0];
						A26WizardPersonaDepWizId = P001X3_A26WizardPersonaDepWizId[0];
						n26WizardPersonaDepWizId = P001X3_n26WizardPersonaDepWizId[0];
						A28WizardPersonaLugWizId = P001X3_A28WizardPersonaLugWizId[0];
						n28WizardPersonaLugWizId = P001X3_n28WizardPersonaLugWizId[0];
						A30WizardPersonaNominaWizId = P001X3_A30WizardPersonaNominaWizId[0];
						n30WizardPersonaNominaWizId = P001X3_n30WizardPersonaNominaWizId[0];
						A32WizardPersonaPuestoWizId = P001X3_A32WizardPersonaPuestoWizId[0];
						n32WizardPersonaPuestoWizId = P001X3_n32WizardPersonaPuestoWizId[0];
						A199WizardPersonaSindicatoWizId = P001X3_A199WizardPersonaSindicatoWizId[0];
						n199WizardPersonaSindicatoWizId = P001X3_n199WizardPersonaSindicatoWizId[0];
						A242WizardSindicatoDesc = P001X3_A242WizardSindicatoDesc[0];
						n242WizardSindicatoDesc = P001X3_n242WizardSindicatoDesc[0];
						A236WizardSindicatoCod = P001X3_A236WizardSindicatoCod[0];
						n236WizardSindicatoCod = P001X3_n236WizardSindicatoCod[0];
						A138WizardNominaDesc = P001X3_A138WizardNominaDesc[0];
						n138WizardNominaDesc = P001X3_n138WizardNominaDesc[0];
						A137WizardNominaCod = P001X3_A137WizardNominaCod[0];
						n137WizardNominaCod = P001X3_n137WizardNominaCod[0];
						A136WizardLugarNombre = P001X3_A136WizardLugarNombre[0];
						n136WizardLugarNombre = P001X3_n136WizardLugarNombre[0];
						A193WizardLugarCodigo = P001X3_A193WizardLugarCodigo[0];
						n193WizardLugarCodigo = P001X3_n193WizardLugarCodigo[0];
						A133WizardCentroCostoNombre = P001X3_A133WizardCentroCostoNombre[0];
						n133WizardCentroCostoNombre = P001X3_n133WizardCentroCostoNombre[0];
						A196WizardCentroCostoCodigo = P001X3_A196WizardCentroCostoCodigo[0];
						n196WizardCentroCostoCodigo = P001X3_n196WizardCentroCostoCodigo[0];
						A128WizardPuestoNombre = P001X3_A128WizardPuestoNombre[0];
						n128WizardPuestoNombre = P001X3_n128WizardPuestoNombre[0];
						A191WizardPuestoCodigo = P001X3_A191WizardPuestoCodigo[0];
						n191WizardPuestoCodigo = P001X3_n191WizardPuestoCodigo[0];
						A127WizardDepNombre = P001X3_A127WizardDepNombre[0];
						n127WizardDepNombre = P001X3_n127WizardDepNombre[0];
						A188WizardDepCod = P001X3_A188WizardDepCod[0];
						n188WizardDepCod = P001X3_n188WizardDepCod[0];
						A115WizardPersonaRFC = P001X3_A115WizardPersonaRFC[0];
						A134WizardPersonaNombre = P001X3_A134WizardPersonaNombre[0];
						A27WizardPersonaDepId = P001X3_A27WizardPersonaDepId[0];
						n27WizardPersonaDepId = P001X3_n27WizardPersonaDepId[0];
						A33WizardPersonaPuestoId = P001X3_A33WizardPersonaPuestoId[0];
						n33WizardPersonaPuestoId = P001X3_n33WizardPersonaPuestoId[0];
						A25WizardPersonaCCostoId = P001X3_A25WizardPersonaCCostoId[0];
						n25WizardPersonaCCostoId = P001X3_n25WizardPersonaCCostoId[0];
						A29WizardPersonaLugarId = P001X3_A29WizardPersonaLugarId[0];
						n29WizardPersonaLugarId = P001X3_n29WizardPersonaLugarId[0];
						A31WizardPersonaNominaId = P001X3_A31WizardPersonaNominaId[0];
						n31WizardPersonaNominaId = P001X3_n31WizardPersonaNominaId[0];
						A200WizardPersonaSindicatoId = P001X3_A200WizardPersonaSindicatoId[0];
						n200WizardPersonaSindicatoId = P001X3_n200WizardPersonaSindicatoId[0];
						A23WizardPersonaId = P001X3_A23WizardPersonaId[0];
						A127WizardDepNombre = P001X3_A127WizardDepNombre[0];
						n127WizardDepNombre = P001X3_n127WizardDepNombre[0];
						A188WizardDepCod = P001X3_A188WizardDepCod[0];
						n188WizardDepCod = P001X3_n188WizardDepCod[0];
						A128WizardPuestoNombre = P001X3_A128WizardPuestoNombre[0];
						n128WizardPuestoNombre = P001X3_n128WizardPuestoNombre[0];
						A191WizardPuestoCodigo = P001X3_A191WizardPuestoCodigo[0];
						n191WizardPuestoCodigo = P001X3_n191WizardPuestoCodigo[0];
						A133WizardCentroCostoNombre = P001X3_A133WizardCentroCostoNombre[0];
						n133WizardCentroCostoNombre = P001X3_n133WizardCentroCostoNombre[0];
						A196WizardCentroCostoCodigo = P001X3_A196WizardCentroCostoCodigo[0];
						n196WizardCentroCostoCodigo = P001X3_n196WizardCentroCostoCodigo[0];
						A136WizardLugarNombre = P001X3_A136WizardLugarNombre[0];
						n136WizardLugarNombre = P001X3_n136WizardLugarNombre[0];
						A193WizardLugarCodigo = P001X3_A193WizardLugarCodigo[0];
						n193WizardLugarCodigo = P001X3_n193WizardLugarCodigo[0];
						A138WizardNominaDesc = P001X3_A138WizardNominaDesc[0];
						n138WizardNominaDesc = P001X3_n138WizardNominaDesc[0];
						A137WizardNominaCod = P001X3_A137WizardNominaCod[0];
						n137WizardNominaCod = P001X3_n137WizardNominaCod[0];
						A242WizardSindicatoDesc = P001X3_A242WizardSindicatoDesc[0];
						n242WizardSindicatoDesc = P001X3_n242WizardSindicatoDesc[0];
						A236WizardSindicatoCod = P001X3_A236WizardSindicatoCod[0];
						n236WizardSindicatoCod = P001X3_n236WizardSindicatoCod[0];
						// A new object is built for each person, so each collection entry is a
						// separate record.
						AV33unDato = new SdtSDTPersonaDato(context);
						AV33unDato.gxTpr_Mb_epr_cod = AV35Mb_Epr_cod;
						AV33unDato.gxTpr_Personadatorfc = A115WizardPersonaRFC;
						AV33unDato.gxTpr_Personadatonombre = A134WizardPersonaNombre;
						// The link kind is an exact string comparison of AV34Vinculo with the text
						// from context.GetMessage. If no branch matches, the record is still
						// added, carrying only the company code, RFC and name.
						if ( StringUtil.StrCmp(AV34Vinculo, context.GetMessage( "DEPARTAMENTO", "")) == 0 )
						{
							// The person's department id is copied whatever its null flag
							// n27WizardPersonaDepId says.
							AV33unDato.gxTpr_Personavinculoid = A27WizardPersonaDepId;
							/* Using cursor P001X4 */
							pr_default.execute(2, new Object[] {A18WizardId});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A183WizardNivelId = P001X4_A183WizardNivelId[0];
								n183WizardNivelId = P001X4_n183WizardNivelId[0];
								A189WizardNivelDesc = P001X4_A189WizardNivelDesc[0];
								A20WizardDepId = P001X4_A20WizardDepId[0];
								A189WizardNivelDesc = P001X4_A189WizardNivelDesc[0];
								AV33unDato.gxTpr_Personavinculonombre = A127WizardDepNombre;
								AV33unDato.gxTpr_Personavinculocod = A188WizardDepCod;
								/* Using cursor P001X5 */
								pr_default.execute(3, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
								while ( (pr_default.getStatus(3) != 101) )
								{
									// Only whether cursor 3 yields a row matters; the values come
									// from the cursor 2 row, and the break stops after the first
									// match.
									AV33unDato.gxTpr_Nivelid = A183WizardNivelId;
									AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
									break;
								}
								// Cursor 3 is closed before cursor 2 advances, so it can be
								// executed again for the next level row.
								pr_default.close(3);
								pr_default.readNext(2);
							}
							pr_default.close(2);
						}
						else if ( StringUtil.StrCmp(AV34Vinculo, context.GetMessage( "PUESTO", "")) == 0 )
						{
							// Same pattern as the department branch, using the person's position
							// fields with cursor 4 for the level rows and cursor 5 for the match
							// check.
							AV33unDato.gxTpr_Personavinculoid = A33WizardPersonaPuestoId;
							/* Using cursor P001X6 */
							pr_default.execute(4, new Object[] {A18WizardId});
							while ( (pr_default.getStatus(4) != 101) )
							{
								A183WizardNivelId = P001X6_A183WizardNivelId[0];
								n183WizardNivelId = P001X6_n183WizardNivelId[0];
								A189WizardNivelDesc = P001X6_A189WizardNivelDesc[0];
								A34WizardPuestoId = P001X6_A34WizardPuestoId[0];
								A189WizardNivelDesc = P001X6_A189WizardNivelDesc[0];
								AV33unDato.gxTpr_Personavinculonombre = A128WizardPuestoNombre;
								AV33unDato.gxTpr_Personavinculocod = A191WizardPuestoCodigo;
								/* Using cursor P001X7 */
								pr_default.execute(5, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
								while ( (pr_default.getStatus(5) != 101) )
								{
									AV33unDato.gxTpr_Nivelid = A183WizardNivelId;
									AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
									break;
								}
								pr_default.close(5);
								pr_default.readNext(4);
							}
							pr_default.close(4);
						}
						else if ( StringUtil.StrCmp(AV34Vinculo, context.GetMessage( "CENTROCOSTO", "")) == 0 )
						{
							// Same pattern as the department branch, using the cost-center fields
							// with cursors 6 and 7.
							AV33unDato.gxTpr_Personavinculoid = A25WizardPersonaCCostoId;
							/* Using cursor P001X8 */
							pr_default.execute(6, new Object[] {A18WizardId});
							while ( (pr_default.getStatus(6) != 101) )
							{
								A183WizardNivelId = P001X8_A183WizardNivelId[0];
								n183WizardNivelId = P001X8_n183WizardNivelId[0];
								A189WizardNivelDesc = P001X8_A189WizardNivelDesc[0];
								A19WizardCentroCostoId = P001X8_A19WizardCentroCostoId[0];
								A189WizardNivelDesc = P001X8_A189WizardNivelDesc[0];
								AV33unDato.gxTpr_Personavinculonombre = A133WizardCentroCostoNombre;
								AV33unDato.gxTpr_Personavinculocod = A196WizardCentroCostoCodigo;
								/* Using cursor P001X9 */
								pr_default.execute(7, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
								while ( (pr_default.getStatus(7) != 101) )
								{
									AV33unDato.gxTpr_Nivelid = A183WizardNivelId;
									AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
									break;
								}
								pr_default.close(7);
								pr_default.readNext(6);
							}
							pr_default.close(6);
						}
						else if ( StringUtil.StrCmp(AV34Vinculo, context.GetMessage( "LUGAR", "")) == 0 )
						{
							// Same pattern as the department branch, using the place fields with
							// cursors 8 and 9.
							AV33unDato.gxTpr_Personavinculoid = A29WizardPersonaLugarId;
							/* Using cursor P001X10 */
							pr_default.execute(8, new Object[] {A18WizardId});
							while ( (pr_default.getStatus(8) != 101) )
							{
								A183WizardNivelId = P001X10_A183WizardNivelId[0];
								n183WizardNivelId = P001X10_n183WizardNivelId[0];
								A189WizardNivelDesc = P001X10_A189WizardNivelDesc[0];
								A21WizardLugarId = P001X10_A21WizardLugarId[0];
								A189WizardNivelDesc = P001X10_A189WizardNivelDesc[0];
								AV33unDato.gxTpr_Personavinculonombre = A136WizardLugarNombre;
								AV33unDato.gxTpr_Personavinculocod = A193WizardLugarCodigo;
								/* Using cursor P001X11 */
								pr_default.execute(9, new Object[] {A18WizardId, n183WizardNivelId, A183WizardNivelId});
								while ( (pr_default.getStatus(9) != 101) )
								{
									AV33unDato.gxTpr_Nivelid = A183WizardNivelId;
									AV33unDato.gxTpr_Nivelnombre = A189WizardNivelDesc;
									break;
								}
								pr_default.close(9);
								pr_default.readNext(8);
							}
							pr_default.close(8);
						}
						else if ( StringUtil.StrCmp(AV34Vinculo, context.GetMessage( "NOMINA", "")) == 0 )
						{
							// This branch has no level lookup: name and code are taken from the
							// person row each time cursor 10 yields a row, so they are set only
							// when the wizard has at least one such row.
							AV33unDato.gxTpr_Personavinculoid = A31WizardPersonaNominaId;
							/* Using cursor P001X12 */
							pr_default.execute(10, new Object[] {A18WizardId});
							while ( (pr_default.getStatus(10) != 101) )
							{
								A22WizardNominaId = P001X12_A22WizardNominaId[0];
								AV33unDato.gxTpr_Personavinculonombre = A138WizardNominaDesc;
								AV33unDato.gxTpr_Personavinculocod = A137WizardNominaCod;
								pr_default.readNext(10);
							}
							pr_default.close(10);
						}
						else if ( StringUtil.StrCmp(AV34Vinculo, context.GetMessage( "SINDICATO", "")) == 0 )
						{
							// Same as the NOMINA branch, with cursor 11. The short union code is
							// turned into text by StringUtil.Str with length 4 and 0 decimals.
							AV33unDato.gxTpr_Personavinculoid = A200WizardPersonaSindicatoId;
							/* Using cursor P001X13 */
							pr_default.execute(11, new Object[] {A18WizardId});
							while ( (pr_default.getStatus(11) != 101) )
							{
								A209WizardSindicatoId = P001X13_A209WizardSindicatoId[0];
								AV33unDato.gxTpr_Personavinculonombre = A242WizardSindicatoDesc;
								AV33unDato.gxTpr_Personavinculocod = StringUtil.Str( (decimal)(A236WizardSindicatoCod), 4, 0);
								pr_default.readNext(11);
							}
							pr_default.close(11);
						}
						// Adds the record once its link fields are filled, before the person
						// cursor moves to the next row.
						AV32Col_DatosEmpleados.Add(AV33unDato, 0);
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// Stops after the first wizard row; cursor 1 was fully read and closed above.
					break;
				}
				pr_default.close(0);
				// Only a missing wizard sets status 1. A wizard that exists but has no person rows
				// returns status 0 and an empty collection.
				if ( AV38GXLvl21 == 0 )
				{
					AV26Status = 1;
					AV22Mensajes = context.GetMessage( "No se encontró el Wizard solicitado", "");
					cleanup();
					if (true) return;
				}
			}
			// Normal exit: the status left by S111 (0 here) and the filled collection are
			// returned.
			cleanup();
		}

		/// <summary>
		/// Checks the session by calling esesionservicios with module 1 and this program's name.
		/// That call writes AV26Status and AV22Mensajes directly, so its status and message become
		/// this procedure's outputs. Zero marks the session as valid; any other value sets
		/// returnInSub so executePrivate stops.
		/// </summary>
		protected void S111( )
		{
			/* 'START' Routine */
			returnInSub = false;
			AV23ModuloId = 1;
			// AV50Pgmname is only assigned in initialize, which is one more reason initialize must
			// run first.
			new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV25SDTSesion, AV23ModuloId, AV50Pgmname, out  AV26Status, out  AV22Mensajes) ;
			if ( AV26Status == 0 )
			{
				AV21IsSesionOK = true;
			}
			else
			{
				AV21IsSesionOK = false;
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// CloseOpenCursors has no body, so each cursor is closed where it is read. Connections are
		/// closed only when this instance built its own context (IsMain), then exitApplication
		/// runs.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every buffer, string and object field, then builds pr_default from them, so a
		/// run can be repeated after calling it again.
		/// </summary>
		public override void initialize( )
		{
			AV32Col_DatosEmpleados = new GXBaseCollection<SdtSDTPersonaDato>( context, "SDTPersonaDato", "PredictiveSetup");
			AV22Mensajes = "";
			AV20HttpResponse = new GxHttpResponse( context);
			scmdbuf = "";
			// Each P001X buffer is a one-element array: getResults writes the current row's value
			// into element 0 and executePrivate reads it from there after each execute or
			// readNext.
			P001X2_A18WizardId = new long[1] ;
			P001X2_A3Mb_Epr_cod = new string[] {""} ;
			A3Mb_Epr_cod = "";
			AV35Mb_Epr_cod = "";
			P001X3_A24WizardPersonaCCostoWizId = new long[1] ;
			P001X3_n24WizardPersonaCCostoWizId = new bool[] {false} ;
			P001X3_A26WizardPersonaDepWizId = new long[1] ;
			P001X3_n26WizardPersonaDepWizId = new bool[] {false} ;
			P001X3_A28WizardPersonaLugWizId = new long[1] ;
			P001X3_n28WizardPersonaLugWizId = new bool[] {false} ;
			P001X3_A30WizardPersonaNominaWizId = new long[1] ;
			P001X3_n30WizardPersonaNominaWizId = new bool[] {false} ;
			P001X3_A32WizardPersonaPuestoWizId = new long[1] ;
			P001X3_n32WizardPersonaPuestoWizId = new bool[] {false} ;
			P001X3_A199WizardPersonaSindicatoWizId = new long[1] ;
			P001X3_n199WizardPersonaSindicatoWizId = new bool[] {false} ;
			P001X3_A18WizardId = new long[1] ;
			P001X3_A242WizardSindicatoDesc = new string[] {""} ;
			P001X3_n242WizardSindicatoDesc = new bool[] {false} ;
			P001X3_A236WizardSindicatoCod = new short[1] ;
			P001X3_n236WizardSindicatoCod = new bool[] {false} ;
			P001X3_A138WizardNominaDesc = new string[] {""} ;
			P001X3_n138WizardNominaDesc = new bool[] {false} ;
			P001X3_A137WizardNominaCod = new string[] {""} ;
			P001X3_n137WizardNominaCod = new bool[] {false} ;
			P001X3_A136WizardLugarNombre = new string[] {""} ;
			P001X3_n136WizardLugarNombre = new bool[] {false} ;
			P001X3_A193WizardLugarCodigo = new string[] {""} ;
			P001X3_n193WizardLugarCodigo = new bool[] {false} ;
			P001X3_A133WizardCentroCostoNombre = new string[] {""} ;
			P001X3_n133WizardCentroCostoNombre = new bool[] {false} ;
			P001X3_A196WizardCentroCostoCodigo = new string[] {""} ;
			P001X3_n196WizardCentroCostoCodigo = new bool[] {false} ;
			P001X3_A128WizardPuestoNombre = new string[] {""} ;
			P001X3_n128WizardPuestoNombre = new bool[] {false} ;
			P001X3_A191WizardPuestoCodigo = new string[] {""} ;
			P001X3_n191WizardPuestoCodigo = new bool[] {false} ;
			P001X3_A127WizardDepNombre = new string[] {""} ;
			P001X3_n127WizardDepNombre = new bool[] {false} ;
			P001X3_A188WizardDepCod = new string[] {""} ;
			P001X3_n188WizardDepCod = new bool[] {false} ;
			P001X3_A115WizardPersonaRFC = new string[] {""} ;
			P001X3_A134WizardPersonaNombre = new string[] {""} ;
			P001X3_A27WizardPersonaDepId = new long[1] ;
			P001X3_n27WizardPersonaDepId = new bool[] {false} ;
			P001X3_A33WizardPersonaPuestoId = new long[1] ;
			P001X3_n33WizardPersonaPuestoId = new bool[] {false} ;
			P001X3_A25WizardPersonaCCostoId = new long[1] ;
			P001X3_n25WizardPersonaCCostoId = new bool[] {false} ;
			P001X3_A29WizardPersonaLugarId = new long[1] ;
			P001X3_n29WizardPersonaLugarId = new bool[] {false} ;
			P001X3_A31WizardPersonaNominaId = new long[1] ;
			P001X3_n31WizardPersonaNominaId = new bool[] {false} ;
			P001X3_A200WizardPersonaSindicatoId = new long[1] ;
			P001X3_n200WizardPersonaSindicatoId = new bool[] {false} ;
			P001X3_A23WizardPersonaId = new long[1] ;
			A242WizardSindicatoDesc = "";
			A138WizardNominaDesc = "";
			A137WizardNominaCod = "";
			A136WizardLugarNombre = "";
			A193WizardLugarCodigo = "";
			A133WizardCentroCostoNombre = "";
			A196WizardCentroCostoCodigo = "";
			A128WizardPuestoNombre = "";
			A191WizardPuestoCodigo = "";
			A127WizardDepNombre = "";
			A188WizardDepCod = "";
			A115WizardPersonaRFC = "";
			A134WizardPersonaNombre = "";
			AV33unDato = new SdtSDTPersonaDato(context);
			P001X4_A18WizardId = new long[1] ;
			P001X4_A183WizardNivelId = new long[1] ;
			P001X4_n183WizardNivelId = new bool[] {false} ;
			P001X4_A189WizardNivelDesc = new string[] {""} ;
			P001X4_A20WizardDepId = new long[1] ;
			A189WizardNivelDesc = "";
			P001X5_A18WizardId = new long[1] ;
			P001X5_A183WizardNivelId = new long[1] ;
			P001X5_n183WizardNivelId = new bool[] {false} ;
			P001X6_A18WizardId = new long[1] ;
			P001X6_A183WizardNivelId = new long[1] ;
			P001X6_n183WizardNivelId = new bool[] {false} ;
			P001X6_A189WizardNivelDesc = new string[] {""} ;
			P001X6_A34WizardPuestoId = new long[1] ;
			P001X7_A18WizardId = new long[1] ;
			P001X7_A183WizardNivelId = new long[1] ;
			P001X7_n183WizardNivelId = new bool[] {false} ;
			P001X8_A18WizardId = new long[1] ;
			P001X8_A183WizardNivelId = new long[1] ;
			P001X8_n183WizardNivelId = new bool[] {false} ;
			P001X8_A189WizardNivelDesc = new string[] {""} ;
			P001X8_A19WizardCentroCostoId = new long[1] ;
			P001X9_A18WizardId = new long[1] ;
			P001X9_A183WizardNivelId = new long[1] ;
			P001X9_n183WizardNivelId = new bool[] {false} ;
			P001X10_A18WizardId = new long[1] ;
			P001X10_A183WizardNivelId = new long[1] ;
			P001X10_n183WizardNivelId = new bool[] {false} ;
			P001X10_A189WizardNivelDesc = new string[] {""} ;
			P001X10_A21WizardLugarId = new long[1] ;
			P001X11_A18WizardId = new long[1] ;
			P001X11_A183WizardNivelId = new long[1] ;
			P001X11_n183WizardNivelId = new bool[] {false} ;
			P001X12_A18WizardId = new long[1] ;
			P001X12_A22WizardNominaId = new long[1] ;
			P001X13_A18WizardId = new long[1] ;
			P001X13_A209WizardSindicatoId = new long[1] ;
			AV50Pgmname = "";
			// Inner array i holds the buffers for cursor i, in the exact order of the buf indexes
			// in getResults. For example, buf[12] of cursor 1 is P001X3_A18WizardId, so adding or
			// reordering a buffer here must match the switch cases.
			pr_default = new DataStoreProvider(context, new acwizardpersonavinculos__default(),
				new Object[][] {
					new Object[] {
					P001X2_A18WizardId, P001X2_A3Mb_Epr_cod
					}
					, new Object[] {
					P001X3_A24WizardPersonaCCostoWizId, P001X3_n24WizardPersonaCCostoWizId, P001X3_A26WizardPersonaDepWizId, P001X3_n26WizardPersonaDepWizId, P001X3_A28WizardPersonaLugWizId, P001X3_n28WizardPersonaLugWizId, P001X3_A30WizardPersonaNominaWizId, P001X3_n30WizardPersonaNominaWizId, P001X3_A32WizardPersonaPuestoWizId, P001X3_n32WizardPersonaPuestoWizId,
					P001X3_A199WizardPersonaSindicatoWizId, P001X3_n199WizardPersonaSindicatoWizId, P001X3_A18WizardId, P001X3_A242WizardSindicatoDesc, P001X3_n242WizardSindicatoDesc, P001X3_A236WizardSindicatoCod, P001X3_n236WizardSindicatoCod, P001X3_A138WizardNominaDesc, P001X3_n138WizardNominaDesc, P001X3_A137WizardNominaCod,
					P001X3_n137WizardNominaCod, P001X3_A136WizardLugarNombre, P001X3_n136WizardLugarNombre, P001X3_A193WizardLugarCodigo, P001X3_n193WizardLugarCodigo, P001X3_A133WizardCentroCostoNombre, P001X3_n133WizardCentroCostoNombre, P001X3_A196WizardCentroCostoCodigo, P001X3_n196WizardCentroCostoCodigo, P001X3_A128WizardPuestoNombre,
					P001X3_n128WizardPuestoNombre, P001X3_A191WizardPuestoCodigo, P001X3_n191WizardPuestoCodigo, P001X3_A127WizardDepNombre, P001X3_n127WizardDepNombre, P001X3_A188WizardDepCod, P001X3_n188WizardDepCod, P001X3_A115WizardPersonaRFC, P001X3_A134WizardPersonaNombre, P001X3_A27WizardPersonaDepId,
					P001X3_n27WizardPersonaDepId, P001X3_A33WizardPersonaPuestoId, P001X3_n33WizardPersonaPuestoId, P001X3_A25WizardPersonaCCostoId, P001X3_n25WizardPersonaCCostoId, P001X3_A29WizardPersonaLugarId, P001X3_n29WizardPersonaLugarId, P001X3_A31WizardPersonaNominaId, P001X3_n31WizardPersonaNominaId, P001X3_A200WizardPersonaSindicatoId,
					P001X3_n200WizardPersonaSindicatoId, P001X3_A23WizardPersonaId
					}
					, new Object[] {
					P001X4_A18WizardId, P001X4_A183WizardNivelId, P001X4_n183WizardNivelId, P001X4_A189WizardNivelDesc, P001X4_A20WizardDepId
					}
					, new Object[] {
					P001X5_A18WizardId, P001X5_A183WizardNivelId
					}
					, new Object[] {
					P001X6_A18WizardId, P001X6_A183WizardNivelId, P001X6_n183WizardNivelId, P001X6_A189WizardNivelDesc, P001X6_A34WizardPuestoId
					}
					, new Object[] {
					P001X7_A18WizardId, P001X7_A183WizardNivelId
					}
					, new Object[] {
					P001X8_A18WizardId, P001X8_A183WizardNivelId, P001X8_n183WizardNivelId, P001X8_A189WizardNivelDesc, P001X8_A19WizardCentroCostoId
					}
					, new Object[] {
					P001X9_A18WizardId, P001X9_A183WizardNivelId
					}
					, new Object[] {
					P001X10_A18WizardId, P001X10_A183WizardNivelId, P001X10_n183WizardNivelId, P001X10_A189WizardNivelDesc, P001X10_A21WizardLugarId
					}
					, new Object[] {
					P001X11_A18WizardId, P001X11_A183WizardNivelId
					}
					, new Object[] {
					P001X12_A18WizardId, P001X12_A22WizardNominaId
					}
					, new Object[] {
					P001X13_A18WizardId, P001X13_A209WizardSindicatoId
					}
				}
			);
			// This name goes to the session service in S111.
			AV50Pgmname = "Servicios.ACWizardPersonaVinculos";
			/* GeneXus formulas. */
			AV50Pgmname = "Servicios.ACWizardPersonaVinculos";
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// 0 after a valid session and a found wizard, 1 when the wizard is not found, otherwise
		/// the value returned by the session service.
		/// </summary>
		private short AV26Status ;
		/// <summary>
		/// Wizard-found flag set in executePrivate: 0 until cursor 0 yields a row, then 1.
		/// </summary>
		private short AV38GXLvl21 ;
		private short A236WizardSindicatoCod ;
		private short AV23ModuloId ;
		/// <summary>
		/// Wizard id given by the caller; it is the only parameter of cursor 0.
		/// </summary>
		private long AV30WizardId ;
		private long A18WizardId ;
		private long A24WizardPersonaCCostoWizId ;
		private long A26WizardPersonaDepWizId ;
		private long A28WizardPersonaLugWizId ;
		private long A30WizardPersonaNominaWizId ;
		private long A32WizardPersonaPuestoWizId ;
		private long A199WizardPersonaSindicatoWizId ;
		private long A27WizardPersonaDepId ;
		private long A33WizardPersonaPuestoId ;
		private long A25WizardPersonaCCostoId ;
		private long A29WizardPersonaLugarId ;
		private long A31WizardPersonaNominaId ;
		private long A200WizardPersonaSindicatoId ;
		private long A23WizardPersonaId ;
		/// <summary>
		/// Level id of the current level row; together with n183WizardNivelId it decides the second
		/// parameter of cursors 3, 5, 7 and 9.
		/// </summary>
		private long A183WizardNivelId ;
		private long A20WizardDepId ;
		private long A34WizardPuestoId ;
		private long A19WizardCentroCostoId ;
		private long A21WizardLugarId ;
		private long A22WizardNominaId ;
		private long A209WizardSindicatoId ;
		private string scmdbuf ;
		private string A3Mb_Epr_cod ;
		private string AV35Mb_Epr_cod ;
		private string AV50Pgmname ;
		/// <summary>
		/// True only when S111 got status 0 from the session service; the wizard is read only when
		/// it is true.
		/// </summary>
		private bool AV21IsSesionOK ;
		/// <summary>
		/// Set by S111 to tell executePrivate to clean up and return right after the session check.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Each n-prefixed flag holds the wasNull result of the matching column of the current row.
		/// </summary>
		private bool n24WizardPersonaCCostoWizId ;
		private bool n26WizardPersonaDepWizId ;
		private bool n28WizardPersonaLugWizId ;
		private bool n30WizardPersonaNominaWizId ;
		private bool n32WizardPersonaPuestoWizId ;
		private bool n199WizardPersonaSindicatoWizId ;
		private bool n242WizardSindicatoDesc ;
		private bool n236WizardSindicatoCod ;
		private bool n138WizardNominaDesc ;
		private bool n137WizardNominaCod ;
		private bool n136WizardLugarNombre ;
		private bool n193WizardLugarCodigo ;
		private bool n133WizardCentroCostoNombre ;
		private bool n196WizardCentroCostoCodigo ;
		private bool n128WizardPuestoNombre ;
		private bool n191WizardPuestoCodigo ;
		private bool n127WizardDepNombre ;
		private bool n188WizardDepCod ;
		private bool n27WizardPersonaDepId ;
		private bool n33WizardPersonaPuestoId ;
		private bool n25WizardPersonaCCostoId ;
		private bool n29WizardPersonaLugarId ;
		private bool n31WizardPersonaNominaId ;
		private bool n200WizardPersonaSindicatoId ;
		private bool n183WizardNivelId ;
		/// <summary>
		/// Link kind given by the caller, compared exactly against the texts for the six link
		/// kinds.
		/// </summary>
		private string AV34Vinculo ;
		private string AV22Mensajes ;
		private string A242WizardSindicatoDesc ;
		private string A138WizardNominaDesc ;
		private string A137WizardNominaCod ;
		private string A136WizardLugarNombre ;
		private string A193WizardLugarCodigo ;
		private string A133WizardCentroCostoNombre ;
		private string A196WizardCentroCostoCodigo ;
		private string A128WizardPuestoNombre ;
		private string A191WizardPuestoCodigo ;
		private string A127WizardDepNombre ;
		private string A188WizardDepCod ;
		private string A115WizardPersonaRFC ;
		private string A134WizardPersonaNombre ;
		private string A189WizardNivelDesc ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the twelve cursors, numbered 0 to 11, against the Default data store using the
		/// buffers bound in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P001X2_A18WizardId ;
		private string[] P001X2_A3Mb_Epr_cod ;
		private long[] P001X3_A24WizardPersonaCCostoWizId ;
		private bool[] P001X3_n24WizardPersonaCCostoWizId ;
		private long[] P001X3_A26WizardPersonaDepWizId ;
		private bool[] P001X3_n26WizardPersonaDepWizId ;
		private long[] P001X3_A28WizardPersonaLugWizId ;
		private bool[] P001X3_n28WizardPersonaLugWizId ;
		private long[] P001X3_A30WizardPersonaNominaWizId ;
		private bool[] P001X3_n30WizardPersonaNominaWizId ;
		private long[] P001X3_A32WizardPersonaPuestoWizId ;
		private bool[] P001X3_n32WizardPersonaPuestoWizId ;
		private long[] P001X3_A199WizardPersonaSindicatoWizId ;
		private bool[] P001X3_n199WizardPersonaSindicatoWizId ;
		private long[] P001X3_A18WizardId ;
		private string[] P001X3_A242WizardSindicatoDesc ;
		private bool[] P001X3_n242WizardSindicatoDesc ;
		private short[] P001X3_A236WizardSindicatoCod ;
		private bool[] P001X3_n236WizardSindicatoCod ;
		private string[] P001X3_A138WizardNominaDesc ;
		private bool[] P001X3_n138WizardNominaDesc ;
		private string[] P001X3_A137WizardNominaCod ;
		private bool[] P001X3_n137WizardNominaCod ;
		private string[] P001X3_A136WizardLugarNombre ;
		private bool[] P001X3_n136WizardLugarNombre ;
		private string[] P001X3_A193WizardLugarCodigo ;
		private bool[] P001X3_n193WizardLugarCodigo ;
		private string[] P001X3_A133WizardCentroCostoNombre ;
		private bool[] P001X3_n133WizardCentroCostoNombre ;
		private string[] P001X3_A196WizardCentroCostoCodigo ;
		private bool[] P001X3_n196WizardCentroCostoCodigo ;
		private string[] P001X3_A128WizardPuestoNombre ;
		private bool[] P001X3_n128WizardPuestoNombre ;
		private string[] P001X3_A191WizardPuestoCodigo ;
		private bool[] P001X3_n191WizardPuestoCodigo ;
		private string[] P001X3_A127WizardDepNombre ;
		private bool[] P001X3_n127WizardDepNombre ;
		private string[] P001X3_A188WizardDepCod ;
		private bool[] P001X3_n188WizardDepCod ;
		private string[] P001X3_A115WizardPersonaRFC ;
		private string[] P001X3_A134WizardPersonaNombre ;
		private long[] P001X3_A27WizardPersonaDepId ;
		private bool[] P001X3_n27WizardPersonaDepId ;
		private long[] P001X3_A33WizardPersonaPuestoId ;
		private bool[] P001X3_n33WizardPersonaPuestoId ;
		private long[] P001X3_A25WizardPersonaCCostoId ;
		private bool[] P001X3_n25WizardPersonaCCostoId ;
		private long[] P001X3_A29WizardPersonaLugarId ;
		private bool[] P001X3_n29WizardPersonaLugarId ;
		private long[] P001X3_A31WizardPersonaNominaId ;
		private bool[] P001X3_n31WizardPersonaNominaId ;
		private long[] P001X3_A200WizardPersonaSindicatoId ;
		private bool[] P001X3_n200WizardPersonaSindicatoId ;
		private long[] P001X3_A23WizardPersonaId ;
		private long[] P001X4_A18WizardId ;
		private long[] P001X4_A183WizardNivelId ;
		private bool[] P001X4_n183WizardNivelId ;
		private string[] P001X4_A189WizardNivelDesc ;
		private long[] P001X4_A20WizardDepId ;
		private long[] P001X5_A18WizardId ;
		private long[] P001X5_A183WizardNivelId ;
		private bool[] P001X5_n183WizardNivelId ;
		private long[] P001X6_A18WizardId ;
		private long[] P001X6_A183WizardNivelId ;
		private bool[] P001X6_n183WizardNivelId ;
		private string[] P001X6_A189WizardNivelDesc ;
		private long[] P001X6_A34WizardPuestoId ;
		private long[] P001X7_A18WizardId ;
		private long[] P001X7_A183WizardNivelId ;
		private bool[] P001X7_n183WizardNivelId ;
		private long[] P001X8_A18WizardId ;
		private long[] P001X8_A183WizardNivelId ;
		private bool[] P001X8_n183WizardNivelId ;
		private string[] P001X8_A189WizardNivelDesc ;
		private long[] P001X8_A19WizardCentroCostoId ;
		private long[] P001X9_A18WizardId ;
		private long[] P001X9_A183WizardNivelId ;
		private bool[] P001X9_n183WizardNivelId ;
		private long[] P001X10_A18WizardId ;
		private long[] P001X10_A183WizardNivelId ;
		private bool[] P001X10_n183WizardNivelId ;
		private string[] P001X10_A189WizardNivelDesc ;
		private long[] P001X10_A21WizardLugarId ;
		private long[] P001X11_A18WizardId ;
		private long[] P001X11_A183WizardNivelId ;
		private bool[] P001X11_n183WizardNivelId ;
		private long[] P001X12_A18WizardId ;
		private long[] P001X12_A22WizardNominaId ;
		private long[] P001X13_A18WizardId ;
		private long[] P001X13_A209WizardSindicatoId ;
		private GXBaseCollection<SdtSDTPersonaDato> aP3_Col_DatosEmpleados ;
		private short aP4_Status ;
		private string aP5_Mensajes ;
		/// <summary>
		/// Response object used only to add the cross-origin header in executePrivate.
		/// </summary>
		private GxHttpResponse AV20HttpResponse ;
		/// <summary>
		/// Output collection: one entry per person row of the wizard, in cursor order.
		/// </summary>
		private GXBaseCollection<SdtSDTPersonaDato> AV32Col_DatosEmpleados ;
		private SdtSDTSesion AV25SDTSesion ;
		/// <summary>
		/// Record being built for the current person row; it is replaced before each row is
		/// processed.
		/// </summary>
		private SdtSDTPersonaDato AV33unDato ;
	}

	public partial class acwizardpersonavinculos__default
	{
		/// <summary>
		/// Binds query parameters by cursor number. Every cursor takes the wizard id as parameter
		/// 1; cursors 3, 5, 7 and 9 also take a level id as parameter 2.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 4 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 6 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 8 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 10 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 11 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (long)parms[0]);
					// parms holds the wizard id, the null flag and the level id. For example, with
					// parms {7, true, 0}, parameter 2 is sent as a null Decimal and the 0 is
					// ignored.
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					return;
				case 5 :
					stmt.SetParameter(1, (long)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					return;
				case 7 :
					stmt.SetParameter(1, (long)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					return;
				case 9 :
					stmt.SetParameter(1, (long)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(2, (long)parms[2]);
					}
					return;
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into element 0 of the buffer arrays bound for
		/// that cursor. A wasNull call follows a read only for the columns whose null flag
		/// executePrivate uses.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 14) ;
					return;
				// Cursor 1 has 28 columns spread over 52 buffer slots: columns 1–6, 8–19 and 22–27
				// each fill a value and a null flag, while columns 7, 20, 21 and 28 (wizard id,
				// RFC, name and person id) fill a value only.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2) ;
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3) ;
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((long[]) buf[6])[0] = rslt.getLong(4) ;
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((long[]) buf[8])[0] = rslt.getLong(5) ;
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((long[]) buf[10])[0] = rslt.getLong(6) ;
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((long[]) buf[12])[0] = rslt.getLong(7) ;
					((string[]) buf[13])[0] = rslt.getVarchar(8) ;
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((short[]) buf[15])[0] = rslt.getShort(9) ;
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getVarchar(10) ;
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11) ;
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getVarchar(12) ;
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getVarchar(13) ;
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((string[]) buf[25])[0] = rslt.getVarchar(14) ;
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((string[]) buf[27])[0] = rslt.getVarchar(15) ;
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getVarchar(16) ;
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getVarchar(17) ;
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((string[]) buf[33])[0] = rslt.getVarchar(18) ;
					((bool[]) buf[34])[0] = rslt.wasNull(18);
					((string[]) buf[35])[0] = rslt.getVarchar(19) ;
					((bool[]) buf[36])[0] = rslt.wasNull(19);
					((string[]) buf[37])[0] = rslt.getVarchar(20) ;
					((string[]) buf[38])[0] = rslt.getVarchar(21) ;
					((long[]) buf[39])[0] = rslt.getLong(22) ;
					((bool[]) buf[40])[0] = rslt.wasNull(22);
					((long[]) buf[41])[0] = rslt.getLong(23) ;
					((bool[]) buf[42])[0] = rslt.wasNull(23);
					((long[]) buf[43])[0] = rslt.getLong(24) ;
					((bool[]) buf[44])[0] = rslt.wasNull(24);
					((long[]) buf[45])[0] = rslt.getLong(25) ;
					((bool[]) buf[46])[0] = rslt.wasNull(25);
					((long[]) buf[47])[0] = rslt.getLong(26) ;
					((bool[]) buf[48])[0] = rslt.wasNull(26);
					((long[]) buf[49])[0] = rslt.getLong(27) ;
					((bool[]) buf[50])[0] = rslt.wasNull(27);
					((long[]) buf[51])[0] = rslt.getLong(28) ;
					return;
				// Level rows for the department link: wizard id, level id with its null flag,
				// level description and the linked department id. Cases 4, 6 and 8 read the same
				// layout for the other three level-based links.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((long[]) buf[4])[0] = rslt.getLong(4) ;
					return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((long[]) buf[4])[0] = rslt.getLong(4) ;
					return;
				case 6 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((long[]) buf[4])[0] = rslt.getLong(4) ;
					return;
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3) ;
					((long[]) buf[4])[0] = rslt.getLong(4) ;
					return;
				// Cursors 3, 5, 7 and 9 fill two long buffers per row, but executePrivate only
				// tests whether a row exists and does not read these buffers.
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				case 7 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				case 9 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				// Cursors 10 and 11 return the wizard id and the payroll or union id, which
				// executePrivate copies into A22WizardNominaId or A209WizardSindicatoId.
				case 10 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				case 11 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
			}
		}

	}
}
