/*
 * Defines the four SQL statements used to record a registro patronal for a wizard, and binds their
 * parameters and result columns by cursor index. A select finds the highest existing
 * WizardRegPatronalId for a WizardId. An insert adds the WizardRegPatronal row. A select reads
 * every VariablesSistema key/value row. A second insert stores a file row with a binary blob.
 * getCursors, getResults and setParameters all use the same numbering, 0 to 3, which follows the
 * order of the def array.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Objects;
using GeneXus.Programs;
using GeneXus.Programs.seguridad;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Buffers;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Themes;
using GeneXus.Metadata;
using System.Xml.Serialization;
namespace GeneXus.Programs.servicios {
public class aiwizardregpatronal__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Static, so every instance shares one array. Its index is the cursor number used by
	/// getResults and setParameters.
	/// </summary>
	private static CursorDef[] def;

	public ICursor[] getCursors()
	{
		cursorDefinitions();
		// The cursor order must match def. Selects are wrapped as ForEachCursor and inserts as
		// UpdateCursor, so changing the position of one definition breaks the numbering used
		// elsewhere.
		return new Cursor[]{new ForEachCursor(def[0]), new UpdateCursor(def[1]), new ForEachCursor(def[2]), new UpdateCursor(def[3])};
	}

	private void cursorDefinitions()
	{
		// Built only on the first call, and reused by later calls.
		if ( def == null )
		{
			 Object[] prmP00222;
			 // Each entry gives the parameter name, SQL type, size and scale. The entries must be
			 // listed in the same order as the SetParameter positions for that cursor.
			 prmP00222 = new Object[] {
			new Object[] {"@AV20WizardId",SqlDbType.Decimal,15,0}
			};
			 Object[] prmP00223;
			 prmP00223 = new Object[] {
			new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
			new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
			new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0} ,
			new Object[] {"@WizardRegPatronalCod",SqlDbType.NVarChar,20,0}
			};
			 Object[] prmP00224;
			 // Left empty because P00224 takes no parameters, which is also why setParameters has
			 // no case 2.
			 prmP00224 = new Object[] {
			};
			 Object[] prmP00225;
			 prmP00225 = new Object[] {
			new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
			new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
			new Object[] {"@WizardRegPatronalArchivoId",SqlDbType.SmallInt,4,0} ,
			new Object[] {"@WizardRegPatronalArchivoTipo",SqlDbType.NVarChar,50,0} ,
			new Object[] {"@WizardRegPatronalArchivoBlob",SqlDbType.VarBinary,1024,0} ,
			new Object[] {"@WizardRegPatronalArchivoExt",SqlDbType.NVarChar,50,0} ,
			new Object[] {"@WizardRegPatronalArchivoNom",SqlDbType.NVarChar,150,0} ,
			new Object[] {"@WizardRegPatronalArchivoRuta",SqlDbType.NVarChar,1024,0}
			};
			// P00222 sorts WizardRegPatronalId descending and takes the top row, so it yields the
			// highest id for that wizard. For example, with ids 1, 2 and 5 it returns 5, and it
			// returns no row if the wizard has none.
			def= new CursorDef[] {
				new CursorDef("P00222", "SELECT TOP 1 [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] WHERE [WizardId] = @AV20WizardId ORDER BY [WizardId], [WizardRegPatronalId] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00222,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P00223", "INSERT INTO [WizardRegPatronal]([WizardId], [WizardRegPatronalId], [RazonSocialID], [WizardRegPatronalCod]) VALUES(@WizardId, @WizardRegPatronalId, @RazonSocialID, @WizardRegPatronalCod)", GxErrorMask.GX_NOMASK,prmP00223)
				,new CursorDef("P00224", "SELECT [VariablesSistemaClave], [VariablesSistemaValor], [VariablesSistemaId] FROM [VariablesSistema] ORDER BY [VariablesSistemaId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00224,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P00225", "INSERT INTO [WizardRegPatronalArchivo]([WizardId], [WizardRegPatronalId], [WizardRegPatronalArchivoId], [WizardRegPatronalArchivoTipo], [WizardRegPatronalArchivoBlob], [WizardRegPatronalArchivoExt], [WizardRegPatronalArchivoNom], [WizardRegPatronalArchivoRuta]) VALUES(@WizardId, @WizardRegPatronalId, @WizardRegPatronalArchivoId, @WizardRegPatronalArchivoTipo, @WizardRegPatronalArchivoBlob, @WizardRegPatronalArchivoExt, @WizardRegPatronalArchivoNom, @WizardRegPatronalArchivoRuta)", GxErrorMask.GX_NOMASK,prmP00225)
			};
		}
	}

	public void getResults( int cursor ,
							IFieldGetter rslt ,
							Object[] buf )
	{
		switch ( cursor )
		{
			// Each buf slot is a one-element array, filled in the select's column order: WizardId,
			// then WizardRegPatronalId.
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				return;
			// The slots follow P00224's columns: the key, then the value, then the short id. The
			// inserts (1 and 3) return no rows, so they have no case here.
			case 2 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((String[]) buf[1])[0] = rslt.getVarchar(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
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
				stmt.SetParameter(1, (long)parms[0]);
				return;
			case 1 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (string)parms[3]);
				return;
			case 3 :
				stmt.SetParameter(1, (long)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (short)parms[2]);
				stmt.SetParameter(4, (string)parms[3]);
				// The blob value is passed as a string through SetParameterBlob, unlike the other
				// parameters, which use plain SetParameter.
				stmt.SetParameterBlob(5, (string)parms[4], true);
				stmt.SetParameter(6, (string)parms[5]);
				stmt.SetParameter(7, (string)parms[6]);
				stmt.SetParameter(8, (string)parms[7]);
				return;
		}
	}

}
}
