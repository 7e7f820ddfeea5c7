/*
 * Supplies the SQL for the default data store. There is one query that reads the first
 * WizardSindicato row for a given WizardId, and there are two INSERT statements into the same
 * table. getCursors fills the shared definition table on first use and wraps each entry in a
 * cursor in the same order. Because of that order, the index a caller passes to setParameters and
 * getResults selects the matching statement. setParameters binds the caller's values by position
 * before execution, and getResults copies the selected columns into buffers that the caller owns.
 */
using GeneXus.Data.NTier;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios
{
	public class wizardinicializartablassind__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// This field is filled once by cursorDefinitions and shared by all instances. Index 0 is
		/// the SELECT, and indexes 1 and 2 are the INSERTs.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The positions in this array must line up with def. ForEachCursor reads rows from the
			// SELECT, and UpdateCursor runs each INSERT.
			return new GeneXus.Data.NTier.ADO.Cursor[]{
			 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] cmdBufferP00402;
				 // Each descriptor gives a parameter name, SQL type, size and scale. The order of
				 // the descriptors is the order in which setParameters binds values.
				 cmdBufferP00402=new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				} ;
				 Object[] cmdBufferP00403;
				 cmdBufferP00403=new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardSindicatoId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardSindicatoCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WizardSindicatoDesc",SqlDbType.NVarChar,150,0}
				} ;
				 Object[] cmdBufferP00404;
				 cmdBufferP00404=new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardSindicatoId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardSindicatoCod",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@WizardSindicatoDesc",SqlDbType.NVarChar,150,0}
				} ;
				 // The query uses TOP 1 with an equality filter on WizardId, so it returns at most
				 // one row for the WizardId it is given.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("P00402", "SELECT TOP 1 [WizardId], [WizardSindicatoId] FROM [WizardSindicato] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, cmdBufferP00402,1, GxCacheFrequency.OFF ,false,true )
					, new GeneXus.Data.NTier.ADO.CursorDef("P00403", "INSERT INTO [WizardSindicato]([WizardId], [WizardSindicatoId], [WizardSindicatoCod], [WizardSindicatoDesc]) VALUES(@WizardId, @WizardSindicatoId, @WizardSindicatoCod, @WizardSindicatoDesc)", GxErrorMask.GX_NOMASK, cmdBufferP00403)
					, new GeneXus.Data.NTier.ADO.CursorDef("P00404", "INSERT INTO [WizardSindicato]([WizardId], [WizardSindicatoId], [WizardSindicatoCod], [WizardSindicatoDesc]) VALUES(@WizardId, @WizardSindicatoId, @WizardSindicatoCod, @WizardSindicatoDesc)", GxErrorMask.GX_NOMASK, cmdBufferP00404)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Only cursor 0 returns rows, so cursors 1 and 2, which are the INSERTs, fall through
			// without touching buf.
			switch ( cursor )
			{
				// buf[0] and buf[1] must each be an Int64 array with at least one element. Column
				// 1 is WizardId and column 2 is WizardSindicatoId.
				case 0 :
					((Int64[]) buf[0])[0] = rslt.getLong(1);
					((Int64[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// parms[0] must hold a boxed long, because the cast fails for any other boxed
				// type, including int.
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					break;
				// The values bind in the INSERT column order: the two ids as long, the code as
				// short, and the description as string. The NVarChar parameter is declared with a
				// size of 150.
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					break;
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					break;
			}
		}

	}

}
