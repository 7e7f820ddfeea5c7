/*
 * Supplies the data-store cursor that reads the employee layout staging table. getCursors builds
 * the shared definition on first use and wraps it in a forward-reading cursor. The query returns
 * rows with a non-empty employee number, ordered by that number.
 */
using System;
using GeneXus;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class consultadatoslayoutempleados__spmodelo : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions; index 0 is P004P2.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, or the first call would read from a null array.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// Later calls reuse the existing array instead of rebuilding it.
			if ( def == null )
			{
				Object[] prmP004P2;
				// Empty because the SQL has no placeholders.
				prmP004P2 = new Object[] {
				};
				// Result caching is off, so each execution reads the table again.
				def= new CursorDef[] {
					new CursorDef("P004P2", "SELECT [NumeroDeEmpleado], [id], [Validador], [Mb_Epr_cod], [NombreEmp], [Nombres], [ApPAterno], [ApMaterno], [FechaDeNacimiento], [FechaDeIngreso], [FechaDeAntiguedad], [Sexo], [RFC], [CURP], [AfiliacionIMSS], [EstadoCivil], [CodigoNacionalidad], [CodigoLugardeNacimiento], [CodigoEscolaridad], [Profesion], [DiasFactorMensual], [CodigoSueldoDoM], [SueldoDiarioOMensual], [Factordeintegracion], [SalarioDiaIntegradoFij], [SalarioDiaIntegradoVar], [SalarioDiaIntegradoNeto], [SueldoAlternativo], [LugardePago], [ModalidadDePago], [CodigoDelBanco], [CuentaBancaria], [SucursalBanco], [Telefono], [Contrato], [CreapNivPuesto], [NivelPuestoDsc], [CreapPuesto], [Puesto], [CreapCompany], [CreapNivCC], [CreapCC], [CreapNivelId], [CreapPOrg], [Depto1], [CreapLugTra], [CatLugTraId], [NivLugTraId], [NIvLugTraDsc], [CreapRepPuesto], [CreapRepPlaza], [CreapRegPat], [RegistroPatronal], [SindicatoId], [SindicatoDsc], [CreapTipPla], [CreapGpoPago], [PeriodicidadPago], [CreapTipoNomina], [CreapEsqPago], [CreapTipSal], [CreapNivSal], [CreapBanda], [CreapIndexada], [CreapISN], [CreapGpoContable], [CreapAtrSeg], [CreapPerfil], [CreapProyecto], [PlazaNum], [AntEnAnios], [numEmpPers], [numEmpValido] FROM dbo.[tabla_LyoutEmpleados_tmp] WHERE [NumeroDeEmpleado] <> '' ORDER BY [NumeroDeEmpleado] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004P2, 100,GxCacheFrequency.OFF ,false,false )
				};
			}
		}

	}
}
