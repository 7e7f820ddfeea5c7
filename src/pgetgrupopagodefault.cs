/*
 * Turns a payment periodicity id into a default payment group id from fixed values, without any
 * database query. A caller runs execute, or executeUdp to get the value as a return; initialize
 * only resets the error code, executePrivate picks the group through a chain of comparisons, and
 * cleanup then closes connections when this instance owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgetgrupopagodefault : GXProcedure
	{
		public pgetgrupopagodefault( )
		{
			// This constructor creates and owns its context, so cleanup closes that context's
			// connections after the mapping.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgetgrupopagodefault( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_PeriodicidadPagoId ,
		                     out long aP1_WizardGrupoPagoId )
		{
			this.AV8PeriodicidadPagoId = aP0_PeriodicidadPagoId;
			// The field is reset before each run, and every branch of executePrivate then assigns
			// it.
			this.AV9WizardGrupoPagoId = 0 ;
			initialize();
			executePrivate();
			aP1_WizardGrupoPagoId=this.AV9WizardGrupoPagoId;
		}

		public long executeUdp( long aP0_PeriodicidadPagoId )
		{
			execute(aP0_PeriodicidadPagoId, out aP1_WizardGrupoPagoId);
			return AV9WizardGrupoPagoId ;
		}

		public void executeSubmit( long aP0_PeriodicidadPagoId ,
		                           out long aP1_WizardGrupoPagoId )
		{
			pgetgrupopagodefault objpgetgrupopagodefault;
			objpgetgrupopagodefault = new pgetgrupopagodefault();
			objpgetgrupopagodefault.AV8PeriodicidadPagoId = aP0_PeriodicidadPagoId;
			objpgetgrupopagodefault.AV9WizardGrupoPagoId = 0 ;
			objpgetgrupopagodefault.context.SetSubmitInitialConfig(context);
			objpgetgrupopagodefault.initialize();
			// The mapping runs on a separate instance on a thread pool thread, and the out value
			// is read at once from this instance.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgetgrupopagodefault);
			aP1_WizardGrupoPagoId=this.AV9WizardGrupoPagoId;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgetgrupopagodefault)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Only ids 2 to 5 give a group other than 9: 2 gives 1, 3 gives 3, 4 gives 2 and 5
			// gives 4. For example, an id of 4 fails the tests for 1, 2 and 3 and then sets the
			// group to 2.
			if ( AV8PeriodicidadPagoId == 1 )
			{
				AV9WizardGrupoPagoId = 9 ;
			}
			else
			{
				if ( AV8PeriodicidadPagoId == 2 )
				{
					AV9WizardGrupoPagoId = 1 ;
				}
				else
				{
					if ( AV8PeriodicidadPagoId == 3 )
					{
						AV9WizardGrupoPagoId = 3 ;
					}
					else
					{
						if ( AV8PeriodicidadPagoId == 4 )
						{
							AV9WizardGrupoPagoId = 2 ;
						}
						else
						{
							if ( AV8PeriodicidadPagoId == 5 )
							{
								AV9WizardGrupoPagoId = 4 ;
							}
							else
							{
								if ( AV8PeriodicidadPagoId == 6 )
								{
									AV9WizardGrupoPagoId = 9 ;
								}
								else
								{
									if ( AV8PeriodicidadPagoId == 7 )
									{
										AV9WizardGrupoPagoId = 9 ;
									}
									else
									{
										if ( AV8PeriodicidadPagoId == 8 )
										{
											AV9WizardGrupoPagoId = 9 ;
										}
										else
										{
											if ( AV8PeriodicidadPagoId == 9 )
											{
												AV9WizardGrupoPagoId = 9 ;
											}
											else
											{
												if ( AV8PeriodicidadPagoId == 10 )
												{
													AV9WizardGrupoPagoId = 9 ;
												}
												else
												{
													if ( AV8PeriodicidadPagoId == 99 )
													{
														AV9WizardGrupoPagoId = 9 ;
													}
													else
													{
														// Any id that is not listed, such as 0, 11 or a
														// negative value, gets the same group 9 as ids 1, 6
														// to 10 and 99.
														AV9WizardGrupoPagoId = 9 ;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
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
			context.Gx_err = 0;
		}

		private long AV8PeriodicidadPagoId ;
		private long AV9WizardGrupoPagoId ;
		private long aP1_WizardGrupoPagoId ;
	}

}
