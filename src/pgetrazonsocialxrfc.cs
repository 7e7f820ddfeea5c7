using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Answers the id of the razón social with this RFC, or 0 when there is none.
	/// </summary>
	public class pgetrazonsocialxrfc : GXProcedure
	{
		public pgetrazonsocialxrfc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
		}

		public pgetrazonsocialxrfc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_RazonSocialRFC ,
		                     out long aP1_RazonSocialID )
		{
			this.AV8RazonSocialRFC = aP0_RazonSocialRFC;
			this.AV9RazonSocialID = 0 ;
			initialize();
			executePrivate();
			aP1_RazonSocialID=this.AV9RazonSocialID;
		}

		public long executeUdp( string aP0_RazonSocialRFC )
		{
			execute(aP0_RazonSocialRFC, out aP1_RazonSocialID);
			return AV9RazonSocialID ;
		}

		public void executeSubmit( string aP0_RazonSocialRFC ,
		                           out long aP1_RazonSocialID )
		{
			pgetrazonsocialxrfc objpgetrazonsocialxrfc;
			objpgetrazonsocialxrfc = new pgetrazonsocialxrfc();
			objpgetrazonsocialxrfc.AV8RazonSocialRFC = aP0_RazonSocialRFC;
			objpgetrazonsocialxrfc.AV9RazonSocialID = 0 ;
			objpgetrazonsocialxrfc.context.SetSubmitInitialConfig(context);
			objpgetrazonsocialxrfc.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetrazonsocialxrfc);
			aP1_RazonSocialID=this.AV9RazonSocialID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetrazonsocialxrfc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00502 */
			pr_default.execute(0, new Object[] {AV8RazonSocialRFC});
			// When several rows share the RFC, the last one read (the highest id) is answered.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A104RazonSocialRFC = P00502_A104RazonSocialRFC[0] ;
				A11RazonSocialID = P00502_A11RazonSocialID[0] ;
				AV9RazonSocialID = A11RazonSocialID ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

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

		public override void initialize( )
		{
			scmdbuf = "" ;
			P00502_A104RazonSocialRFC = new string[] {""} ;
			P00502_A11RazonSocialID = new long[1] ;
			A104RazonSocialRFC = "" ;
			pr_default = new DataStoreProvider(context, new pgetrazonsocialxrfc__default(),
			                                   new Object[][]{
			                                   new Object[] {
			                                   P00502_A104RazonSocialRFC, P00502_A11RazonSocialID
			                                   }
			                                   }
			                                  );
			context.Gx_err = 0;
		}

		private string AV8RazonSocialRFC ;
		private long AV9RazonSocialID ;
		private string A104RazonSocialRFC ;
		private long A11RazonSocialID ;
		private string scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00502_A104RazonSocialRFC ;
		private long[] P00502_A11RazonSocialID ;
		private long aP1_RazonSocialID ;
	}

	public class pgetrazonsocialxrfc__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00502;
				prmP00502 = new Object[] {
				new ParDef("AV8RazonSocialRFC",GXType.NVarChar,20,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00502", "SELECT [RazonSocialRFC], [RazonSocialID] FROM [RazonSocial] WHERE [RazonSocialRFC] = @AV8RazonSocialRFC ORDER BY [RazonSocialID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00502,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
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
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
