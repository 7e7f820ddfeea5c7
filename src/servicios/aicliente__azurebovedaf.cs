/*
 * Registers data store AZUREBOVEDAF with the GeneXus data layer but declares no cursors, so the
 * cursor list is empty and the parameter and result hooks touch no fields.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs.servicios {
	public class aicliente__azurebovedaf : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			};
		}

		private  void  cursorDefinitions( )
		{
			// The static definition array is built on the first call, shared by every instance,
			// and left empty.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			 }
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		 Object rsTransactionIterator = buf;
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
		}

		public string getDataStoreName( )
		{
			return "AZUREBOVEDAF";
		}
	}
}
