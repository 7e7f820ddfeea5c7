/*
 * Declares twenty read-only SQL Server queries over a wizard's staging tables and hands them out
 * as cursors. The wizard row itself is read first. Then come its organisational catalogs
 * (departments, positions, cost centres, locations), each paired with a key lookup on
 * WizardNivelOrg, and then payrolls, persons carrying a previous payroll id, payment groups and
 * unions. Seven COUNT queries give how many persons in the wizard point to one catalog id.
 * getCursors builds the definitions lazily into the static def array and wraps def[i] as cursor i,
 * so the order of entries in def fixes every cursor's index.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Images;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Encryption;
namespace GeneXus.Programs.servicios {
	public partial class acwizardcatalogo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a fresh cursor array on every call, but all of them wrap the same shared
		/// CursorDef objects held in def.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed: on the first call def is still null, and def[0]
			// would throw NullReferenceException.
			cursorDefinitions();
			// Twenty matches the count of CursorDef entries below, so a query added to def also
			// needs a larger array and one more assignment, or it gets no cursor.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[20];
			// Every query, the single-value COUNT ones included, is wrapped as a ForEachCursor and
			// read as a result set; cursors[i] always wraps def[i].
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			cursors[17] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[17]);
			cursors[18] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[18]);
			cursors[19] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[19]);
			return cursors ;
		}

		/// <summary>
		/// Static, so one set of definitions is shared by every instance of this helper once built.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			// The null check builds the definitions only on the first call; later calls reuse
			// them.
			if ( def == null )
			{
				 // Each parameter entry gives name, SqlDbType, size 15 and 0 decimals, so ids are
				 // passed as whole numbers of up to 15 digits.
				 Object[] prmP003Q2;
				 prmP003Q2 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q3, the wizard's departments; the LEFT JOIN still returns a
				 // department whose level has no WizardNivelOrg row, with WizardNivelCod and
				 // WizardNivelDesc null.
				 Object[] prmP003Q3;
				 prmP003Q3 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Two parameters bound in order @WizardId, @WizardNivelId; P003Q4 returns at most
				 // one row because it matches the full WizardNivelOrg key, so an empty result
				 // means the level does not exist.
				 Object[] prmP003Q4;
				 prmP003Q4 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q5, positions of the wizard, joined to their organisational level
				 // the same way as departments.
				 Object[] prmP003Q5;
				 prmP003Q5 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Same composite-key existence lookup as P003Q4, kept as its own cursor (P003Q6)
				 // next to the position list.
				 Object[] prmP003Q6;
				 prmP003Q6 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q7, cost centres of the wizard with their level code and
				 // description.
				 Object[] prmP003Q7;
				 prmP003Q7 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Level lookup P003Q8, identical in text to P003Q4 and P003Q6.
				 Object[] prmP003Q8;
				 prmP003Q8 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q9, locations of the wizard with their level code and description.
				 Object[] prmP003Q9;
				 prmP003Q9 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Level lookup P003Q10, identical in text to the other three level checks.
				 Object[] prmP003Q10;
				 prmP003Q10 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q11, the wizard's payrolls with the company name and
				 // payment-frequency description; both joins are LEFT, so a payroll with a missing
				 // RazonSocial or PeriodicidadPago row still appears with nulls.
				 Object[] prmP003Q11;
				 prmP003Q11 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q12, persons whose WizardPersonaNominaAntId is above zero; rows
				 // with 0 or NULL are skipped. Each person is joined to its payroll by
				 // (WizardPersonaNominaWizId, WizardPersonaNominaId) and then to the company
				 // through that payroll's RazonSocialID.
				 Object[] prmP003Q12;
				 prmP003Q12 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q13, the wizard's payment groups with their percentage and vacation
				 // id.
				 Object[] prmP003Q13;
				 prmP003Q13 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Used by P003Q14, the wizard's unions with description and code.
				 Object[] prmP003Q14;
				 prmP003Q14 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				 // Count queries bind @AV30WizardId first and the catalog id second. COUNT(*)
				 // always returns one row: for wizard 12 with three persons whose
				 // WizardPersonaDepId is 7, P003Q15 gives 3, and an unused id gives 0.
				 Object[] prmP003Q15;
				 prmP003Q15 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV33unDato__Catalogoid",SqlDbType.Decimal,15,0}
				} ;
				 // P003Q16 counts persons in the wizard by WizardPersonaPuestoId.
				 Object[] prmP003Q16;
				 prmP003Q16 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV33unDato__Catalogoid",SqlDbType.Decimal,15,0}
				} ;
				 // P003Q17 counts persons by WizardPersonaCCostoId, the cost centre column.
				 Object[] prmP003Q17;
				 prmP003Q17 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV33unDato__Catalogoid",SqlDbType.Decimal,15,0}
				} ;
				 // P003Q18 counts persons by WizardPersonaLugarId.
				 Object[] prmP003Q18;
				 prmP003Q18 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV33unDato__Catalogoid",SqlDbType.Decimal,15,0}
				} ;
				 // P003Q19 counts persons by WizardPersonaNominaId; it does not filter on
				 // WizardPersonaNominaWizId.
				 Object[] prmP003Q19;
				 prmP003Q19 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV33unDato__Catalogoid",SqlDbType.Decimal,15,0}
				} ;
				 // P003Q20 counts persons by WizardPersonaSindicatoId.
				 Object[] prmP003Q20;
				 prmP003Q20 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV33unDato__Catalogoid",SqlDbType.Decimal,15,0}
				} ;
				 // P003Q21 counts persons by WizardPersonaGruPagoId, the payment group column.
				 Object[] prmP003Q21;
				 prmP003Q21 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@AV33unDato__Catalogoid",SqlDbType.Decimal,15,0}
				} ;
				// Entry k is query P003Q(k+2), so P003Q2 sits at index 0 and P003Q21 at index 19.
				// All share the read-only error mask and have caching off. The number after the
				// parameter array is 1 for single-row queries (wizard lookup, level checks,
				// counts) and 100 for lists. Each SQL placeholder must match a name in its
				// parameter array.
				def= new CursorDef[] {
					new CursorDef("P003Q2", "SELECT [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q3", "SELECT T1.[WizardNivelId], T1.[WizardId], T2.[WizardNivelCod], T2.[WizardNivelDesc], T1.[WizardDepId], T1.[WizardDepNombre], T1.[WizardDepCod] FROM ([WizardDepartamento] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @AV30WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q4", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q5", "SELECT T1.[WizardNivelId], T1.[WizardId], T2.[WizardNivelCod], T2.[WizardNivelDesc], T1.[WizardPuestoId], T1.[WizardPuestoNombre], T1.[WizardPuestoCodigo] FROM ([WizardPuesto] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @AV30WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q5,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q6", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q7", "SELECT T1.[WizardNivelId], T1.[WizardId], T2.[WizardNivelCod], T2.[WizardNivelDesc], T1.[WizardCentroCostoId], T1.[WizardCentroCostoNombre], T1.[WizardCentroCostoCodigo] FROM ([WizardCentroCostos] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @AV30WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q7,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q8", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q8,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q9", "SELECT T1.[WizardNivelId], T1.[WizardId], T2.[WizardNivelCod], T2.[WizardNivelDesc], T1.[WizardLugarId], T1.[WizardLugarNombre], T1.[WizardLugarCodigo] FROM ([WizardLugar] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @AV30WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q9,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q10", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q10,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003Q11", "SELECT T1.[RazonSocialID], T1.[PeriodicidadPagoId], T1.[WizardId], T1.[WizardNominaId], T1.[WizardNominaDesc], T1.[WizardNominaCod], T2.[RazonSocialNombre], T3.[PeriodicidadPagoDesc] FROM (([WizardNomina] T1 LEFT JOIN [RazonSocial] T2 ON T2.[RazonSocialID] = T1.[RazonSocialID]) LEFT JOIN [PeriodicidadPago] T3 ON T3.[PeriodicidadPagoId] = T1.[PeriodicidadPagoId]) WHERE T1.[WizardId] = @AV30WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q11,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003Q12", "SELECT T1.[WizardPersonaNominaWizId] AS WizardPersonaNominaWizId, T1.[WizardPersonaNominaId] AS WizardPersonaNominaId, T2.[RazonSocialID], T1.[WizardPersonaNominaAntId], T1.[WizardId], T1.[WizardPersonaRFC], T1.[WizardPersonaNominaAntCod], T2.[WizardNominaCod], T3.[RazonSocialNombre], T1.[WizardPersonaId] FROM (([WizardPersona] T1 LEFT JOIN [WizardNomina] T2 ON T2.[WizardId] = T1.[WizardPersonaNominaWizId] AND T2.[WizardNominaId] = T1.[WizardPersonaNominaId]) LEFT JOIN [RazonSocial] T3 ON T3.[RazonSocialID] = T2.[RazonSocialID]) WHERE (T1.[WizardId] = @AV30WizardId) AND (T1.[WizardPersonaNominaAntId] > 0) ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q12,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003Q13", "SELECT [WizardId], [WizardGrupoPagoId], [WizardGrupoPagoDesc], [WizardGrupoPagoPorcentajePV], [WizardVacacionId] FROM [WizardGrupoPago] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q13,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003Q14", "SELECT [WizardId], [WizardSindicatoId], [WizardSindicatoDesc], [WizardSindicatoCod] FROM [WizardSindicato] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q14,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003Q15", "SELECT COUNT(*) FROM [WizardPersona] WHERE ([WizardId] = @AV30WizardId) AND ([WizardPersonaDepId] = @AV33unDato__Catalogoid) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q15,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q16", "SELECT COUNT(*) FROM [WizardPersona] WHERE ([WizardId] = @AV30WizardId) AND ([WizardPersonaPuestoId] = @AV33unDato__Catalogoid) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q16,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q17", "SELECT COUNT(*) FROM [WizardPersona] WHERE ([WizardId] = @AV30WizardId) AND ([WizardPersonaCCostoId] = @AV33unDato__Catalogoid) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q17,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q18", "SELECT COUNT(*) FROM [WizardPersona] WHERE ([WizardId] = @AV30WizardId) AND ([WizardPersonaLugarId] = @AV33unDato__Catalogoid) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q18,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q19", "SELECT COUNT(*) FROM [WizardPersona] WHERE ([WizardId] = @AV30WizardId) AND ([WizardPersonaNominaId] = @AV33unDato__Catalogoid) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q19,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q20", "SELECT COUNT(*) FROM [WizardPersona] WHERE ([WizardId] = @AV30WizardId) AND ([WizardPersonaSindicatoId] = @AV33unDato__Catalogoid) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q20,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P003Q21", "SELECT COUNT(*) FROM [WizardPersona] WHERE ([WizardId] = @AV30WizardId) AND ([WizardPersonaGruPagoId] = @AV33unDato__Catalogoid) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLY, false, this,prmP003Q21,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

	}

}
