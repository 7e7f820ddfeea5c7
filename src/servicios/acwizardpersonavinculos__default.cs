/*
 * Declares the twelve parameterized SQL Server queries behind one wizard's person-links step and
 * hands them out as forward-only cursors. One query reads the Wizard row and its company code. One
 * reads the wizard's persons, left-joined to their department, position, cost centre, location,
 * payroll and union rows. Others list the departments, positions, cost centres and locations with
 * their organizational-level description, check single WizardNivelOrg rows by key, and list
 * payroll and union ids. The definitions are built once into a static array, and getCursors wraps
 * them by index.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GeneXus.Programs.servicios {
	public partial class acwizardpersonavinculos__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the definitions if needed, then wraps each one in a ForEachCursor. Array position
		/// i wraps def[i], so cursor 0 runs P001X2 and cursor 11 runs P001X13. Callers that address
		/// cursors by number depend on this order matching the def array below.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def stays null until the first call fills
			// it.
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
			};
		}

		/// <summary>
		/// Static, so every instance of this helper shares one set of definitions after the first
		/// build.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Creates each parameter array and its matching CursorDef only while def is null; later
		/// calls leave the array as it is.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each parameter entry holds the placeholder name, SqlDbType.Decimal with
				// precision 15 and scale 0, so ids travel as whole numbers of up to 15 digits. The
				// names must match the @ placeholders in the paired SQL text.
				Object[] prmP001X2;
				 // This is the only query whose placeholder is @AV30WizardId instead of @WizardId,
				 // so the entry name must stay in step with P001X2's WHERE clause.
				 prmP001X2 = new Object[] {
				new Object[] {"@AV30WizardId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X3;
				 prmP001X3 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X4;
				 prmP001X4 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				} ;
				// Composite key pair for the WizardNivelOrg lookup P001X5. P001X7, P001X9 and
				// P001X11 run the same SQL, each with its own identical array.
				Object[] prmP001X5;
				 prmP001X5 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X6;
				 prmP001X6 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X7;
				 prmP001X7 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X8;
				 prmP001X8 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X9;
				 prmP001X9 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X10;
				 prmP001X10 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X11;
				 prmP001X11 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0}
				} ;
				// P001X12 and P001X13 list only the payroll and union ids for the wizard, with no
				// joins.
				Object[] prmP001X12;
				 prmP001X12 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP001X13;
				 prmP001X13 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0}
				} ;
				// The list queries pass 100 in the slot after their parameter array, while the
				// single-key lookups P001X2, P001X5, P001X7, P001X9 and P001X11 pass 1. In the
				// persons query (P001X3), every catalog join is a LEFT JOIN on both WizardId and
				// the item id. A person with a null or unmatched department, position, cost
				// centre, location, payroll or union is still returned, and only that catalog's
				// name and code columns come back null. In the same way, the four list queries
				// keep items whose organizational level has no WizardNivelOrg row, with a null
				// WizardNivelDesc.
				def= new CursorDef[] {
					new CursorDef("P001X2", "SELECT [WizardId], [Mb_Epr_cod] FROM [Wizard] WHERE [WizardId] = @AV30WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001X3", " SELECT T1.[WizardPersonaCCostoWizId] AS WizardPersonaCCostoWizId, T1.[WizardPersonaDepWizId] AS WizardPersonaDepWizId, T1.[WizardPersonaLugWizId] AS WizardPersonaLugWizId, T1.[WizardPersonaNominaWizId] AS WizardPersonaNominaWizId, T1.[WizardPersonaPuestoWizId] AS WizardPersonaPuestoWizId, T1.[WizardPersonaSindicatoWizId] AS WizardPersonaSindicatoWizId, T1.[WizardId], T7.[WizardSindicatoDesc], T7.[WizardSindicatoCod], T6.[WizardNominaDesc], T6.[WizardNominaCod], T5.[WizardLugarNombre], T5.[WizardLugarCodigo], T4.[WizardCentroCostoNombre], T4.[WizardCentroCostoCodigo], T3.[WizardPuestoNombre], T3.[WizardPuestoCodigo], T2.[WizardDepNombre], T2.[WizardDepCod], T1.[WizardPersonaRFC], T1.[WizardPersonaNombre], T1.[WizardPersonaDepId] AS WizardPersonaDepId, T1.[WizardPersonaPuestoId] AS WizardPersonaPuestoId, T1.[WizardPersonaCCostoId] AS WizardPersonaCCostoId, T1.[WizardPersonaLugarId] AS WizardPersonaLugarId, T1.[WizardPersonaNominaId] AS WizardPersonaNominaId, T1.[WizardPersonaSindicatoId] AS WizardPersonaSindicatoId, T1.[WizardPersonaId] FROM (((((([WizardPersona] T1 LEFT JOIN [WizardDepartamento] T2 ON T2.[WizardId] = T1.[WizardPersonaDepWizId] AND T2.[WizardDepId] = T1.[WizardPersonaDepId]) LEFT JOIN [WizardPuesto] T3 ON T3.[WizardId] = T1.[WizardPersonaPuestoWizId] AND T3.[WizardPuestoId] = T1.[WizardPersonaPuestoId]) LEFT JOIN [WizardCentroCostos] T4 ON T4.[WizardId] = T1.[WizardPersonaCCostoWizId] AND T4.[WizardCentroCostoId] = T1.[WizardPersonaCCostoId]) LEFT JOIN [WizardLugar] T5 ON T5.[WizardId] = T1.[WizardPersonaLugWizId] AND T5.[WizardLugarId] = T1.[WizardPersonaLugarId]) LEFT JOIN [WizardNomina] T6 ON T6.[WizardId] = T1.[WizardPersonaNominaWizId] AND T6.[WizardNominaId] = T1.[WizardPersonaNominaId]) LEFT JOIN [WizardSindicato] T7 ON T7.[WizardId] = T1.[WizardPersonaSindicatoWizId]  AND T7.[WizardSindicatoId] = T1.[WizardPersonaSindicatoId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001X4", "SELECT T1.[WizardId], T1.[WizardNivelId], T2.[WizardNivelDesc], T1.[WizardDepId] FROM ([WizardDepartamento] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001X5", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001X6", "SELECT T1.[WizardId], T1.[WizardNivelId], T2.[WizardNivelDesc], T1.[WizardPuestoId] FROM ([WizardPuesto] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X6,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001X7", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001X8", "SELECT T1.[WizardId], T1.[WizardNivelId], T2.[WizardNivelDesc], T1.[WizardCentroCostoId] FROM ([WizardCentroCostos] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X8,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001X9", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001X10", "SELECT T1.[WizardId], T1.[WizardNivelId], T2.[WizardNivelDesc], T1.[WizardLugarId] FROM ([WizardLugar] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE T1.[WizardId] = @WizardId ORDER BY T1.[WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X10,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P001X11", "SELECT [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @WizardId and [WizardNivelId] = @WizardNivelId ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X11,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001X12", "SELECT [WizardId], [WizardNominaId] FROM [WizardNomina] WHERE [WizardId] = @WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X12,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P001X13", "SELECT [WizardId], [WizardSindicatoId] FROM [WizardSindicato] WHERE [WizardId] = @WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X13,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

	}
}
