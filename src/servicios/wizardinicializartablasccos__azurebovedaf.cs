/*
 * Holds the data store helpers that supply SQL cursors for three named data stores used while cost
 * center tables are set up for a wizard. The helpers for AZUREBOVEDAF and DATOSEXTERNOS define no
 * cursors, so they return empty arrays and ignore result and parameter calls. The default helper
 * defines one read and two inserts. Each cursor's index in getCursors, in def and in the switch
 * cases of getResults and setParameters must stay the same, because callers refer to cursors by
 * that number.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using Microsoft.CSharp.RuntimeBinder;
namespace GeneXus.Programs.servicios {
	public class wizardinicializartablasccos__azurebovedaf : DataStoreHelperBase, IDataStoreHelper
	{

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{ };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			Object[] sdt ;
			sdt = buf;
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		private static CursorDef[] def;

		/// <summary>
		/// Returns the store name this helper is tied to.
		/// </summary>
		public String getDataStoreName( )
		{
			return "AZUREBOVEDAF";
		}

	}

	public class wizardinicializartablasccos__datosexternos : DataStoreHelperBase, IDataStoreHelper
	{

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[]{ };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			Object[] sdt ;
			sdt = buf;
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
		}

		private static CursorDef[] def;

		public String getDataStoreName( )
		{
			return "DATOSEXTERNOS";
		}

	}

	public class wizardinicializartablasccos__default : DataStoreHelperBase, IDataStoreHelper
	{

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 reads rows and indexes 1 and 2 write them, matching the order of the entries
			// in def.
			return new Cursor[] {
					 new ForEachCursor(def[0]) ,
					 new UpdateCursor(def[1]) ,
					 new UpdateCursor(def[2])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003X2 ;
				prmP003X2 = new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP003X3 ;
				prmP003X3 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardNivelDesc",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardNivelTipo",SqlDbType.NChar,3,0} ,
				new Object[] {"@WizardNivelCod",SqlDbType.Decimal,15,0}
				} ;
				Object[] prmP003X4 ;
				prmP003X4 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardCentroCostoId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardCentroCostoNombre",SqlDbType.NVarChar,150,0} ,
				new Object[] {"@WizardNivelId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardCentroCostoCodigo",SqlDbType.NVarChar,40,0}
				} ;
				// The read takes at most one row for the wizard, so it shows only whether the
				// wizard already has a cost center. The two inserts add an organisation level and
				// a cost center.
				def= new CursorDef[] {
					new CursorDef("P003X2", "SELECT TOP 1 [WizardId], [WizardCentroCostoId] FROM [WizardCentroCostos] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP003X2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P003X3", "INSERT INTO [WizardNivelOrg]([WizardId], [WizardNivelId], [WizardNivelDesc], [WizardNivelTipo], [WizardNivelCod]) VALUES(@WizardId, @WizardNivelId, @WizardNivelDesc, @WizardNivelTipo, @WizardNivelCod)", GxErrorMask.GX_NOMASK,prmP003X3)
					,new CursorDef("P003X4", "INSERT INTO [WizardCentroCostos]([WizardId], [WizardCentroCostoId], [WizardCentroCostoNombre], [WizardNivelId], [WizardCentroCostoCodigo]) VALUES(@WizardId, @WizardCentroCostoId, @WizardCentroCostoNombre, @WizardNivelId, @WizardCentroCostoCodigo)", GxErrorMask.GX_NOMASK,prmP003X4)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			Object[] sdt ;
			sdt = buf;
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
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
					// The parms array has six entries for five SQL parameters: [0] wizard id, [1]
					// null flag for the level id, [2] level id, [3] description, [4] type, [5]
					// code.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						// When the flag is true, WizardNivelId is inserted as NULL and parms[2] is
						// not read.
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(2, (long)parms[2]);
						}
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						stmt.SetParameter(5, (long)parms[5]);
						return;
					// The layout is [0] wizard id, [1] cost center id, [2] name, [3] null flag for
					// the level id, [4] level id, [5] code, so the code is bound from index 5.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(4, (long)parms[4]);
						}
						stmt.SetParameter(5, (string)parms[5]);
						return;
			}
		}

		/// <summary>
		/// Static, so the definitions are built on the first call to getCursors and then reused by
		/// every instance of this helper.
		/// </summary>
		private static CursorDef[] def;

	}

}
