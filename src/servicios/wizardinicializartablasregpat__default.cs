/*
 * Declares the database access for a wizard step that links registry records to a wizard. It
 * defines three statements: read the first WizardRegPatronal row of a wizard, look up RazonSocial
 * rows by company code and RFC, and insert a WizardRegPatronal row. getCursors builds the
 * statement definitions once into a static array and wraps them as cursors 0, 1 and 2.
 * setParameters and getResults pick the statement by that same index, so slot numbers must stay
 * aligned with the array order.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Mime;
using GeneXus.Data.Events;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios
{
	public class wizardinicializartablasregpat__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			dynamic dynBuf = buf;
			switch ( cursor )
			{
				case 0 :
					// Slots follow the SELECT column order: WizardId goes to slot 0 and
					// WizardRegPatronalId to slot 1.
					dynBuf[0][0] = rslt.getLong(1);
					dynBuf[1][0] = rslt.getLong(2);
					return;
				case 1 :
					dynBuf[0][0] = rslt.getVarchar(1);
					// Mb_Epr_cod is a three-character field and is read with length 3. Slot 2
					// records whether it was null, which shifts RazonSocialID into slot 3.
					dynBuf[1][0] = rslt.getString(2, 3);
					dynBuf[2][0] = rslt.wasNull(2);
					dynBuf[3][0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 1 :
					// Binds the company code first and then the RFC, matching @AV12 and @AV13 in
					// the WHERE clause.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 2 :
					// Binds in the INSERT column order: wizard, registry id, company id, then
					// code.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
			}
		}

		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions()
		{
			// The definitions are built on the first call and then reused by every instance,
			// because the array is static.
			if ( def == null )
			{
				 Object[] prmP004K2;
				 prmP004K2 = new Object[] {
				new Object[] {"@AV9WizardId",SqlDbType.Decimal,15,0}
				};
				 Object[] prmP004K4;
				 prmP004K4 = new Object[] {
				new Object[] {"@AV12Mb_Epr_cod",SqlDbType.NChar,3,0} ,
				new Object[] {"@AV13RazonSocialRFC",SqlDbType.NVarChar,20,0}
				};
				 Object[] prmP004K5;
				 prmP004K5 = new Object[] {
				new Object[] {"@WizardId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalId",SqlDbType.Decimal,15,0} ,
				new Object[] {"@RazonSocialID",SqlDbType.Decimal,15,0} ,
				new Object[] {"@WizardRegPatronalCod",SqlDbType.NVarChar,20,0}
				};
				 def= new CursorDef[] {
					 new CursorDef("P004K2", "SELECT TOP 1 [WizardId], [WizardRegPatronalId] FROM [WizardRegPatronal] WHERE [WizardId] = @AV9WizardId ORDER BY [WizardId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004K2 , 1,GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P004K4", "SELECT [RazonSocialRFC], [Mb_Epr_cod], [RazonSocialID] FROM [RazonSocial] WHERE ([Mb_Epr_cod] = @AV12Mb_Epr_cod) AND ([RazonSocialRFC] = @AV13RazonSocialRFC) ORDER BY [Mb_Epr_cod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004K4 , 100,GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P004K5", "INSERT INTO [WizardRegPatronal]([WizardId], [WizardRegPatronalId], [RazonSocialID], [WizardRegPatronalCod]) VALUES(@WizardId, @WizardRegPatronalId, @RazonSocialID, @WizardRegPatronalCod)", GxErrorMask.GX_NOMASK, prmP004K5)
				};
			}
		}
	}

}
