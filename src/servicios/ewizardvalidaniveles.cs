/*
 * Checks a batch of parsed rows for level codes that appear with different descriptions, and marks
 * the rows involved as failed. execute stores the rows and two column positions in fields,
 * initialize allocates fresh working collections, and executePrivate compares each valid row's
 * semicolon-split code and description against every other valid row with a different id. S111
 * keeps a list of code pairs already reported so a pair is reported only once; it shares the
 * current codes, descriptions and its result with executePrivate through fields. Rows are edited
 * in place, and the caller also gets a flag saying whether any mismatch was found.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Data.Common;
using System.Threading;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Linq;
namespace GeneXus.Programs.servicios {
   public class ewizardvalidaniveles : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns its own context and loads the data stores, so IsMain tells
      /// cleanup to close the connections.
      /// </summary>
      public ewizardvalidaniveles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Nested use: shares the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public ewizardvalidaniveles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize runs after the inputs are stored and replaces the reported-pairs list, so pairs
      /// reported in an earlier call never suppress a report in this one.
      /// </summary>
      public void execute( ref GXBaseCollection<SdtSDTResultadoPersonalizacion> aP0_col_ResultadoProcesamiento ,
                           short aP1_ColumnaCodNivel ,
                           short aP2_ColumnaDescNivel ,
                           out bool aP3_isHayDatosRepetidos )
      {
         this.AV9col_ResultadoProcesamiento = aP0_col_ResultadoProcesamiento;
         this.AV45ColumnaCodNivel = aP1_ColumnaCodNivel;
         this.AV34ColumnaDescNivel = aP2_ColumnaDescNivel;
         this.AV38isHayDatosRepetidos = false ;
         initialize();
         executePrivate();
         aP0_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP3_isHayDatosRepetidos=this.AV38isHayDatosRepetidos;
      }

      /// <summary>
      /// Returns the mismatch flag instead of passing it out; the out value goes into a private
      /// field.
      /// </summary>
      public bool executeUdp( ref GXBaseCollection<SdtSDTResultadoPersonalizacion> aP0_col_ResultadoProcesamiento ,
                              short aP1_ColumnaCodNivel ,
                              short aP2_ColumnaDescNivel )
      {
         execute(ref aP0_col_ResultadoProcesamiento, aP1_ColumnaCodNivel, aP2_ColumnaDescNivel, out aP3_isHayDatosRepetidos);
         return AV38isHayDatosRepetidos ;
      }

      /// <summary>
      /// Runs the check on a new instance on a thread-pool thread, with culture propagated, so this
      /// call returns before the check finishes.
      /// </summary>
      public void executeSubmit( ref GXBaseCollection<SdtSDTResultadoPersonalizacion> aP0_col_ResultadoProcesamiento ,
                                 short aP1_ColumnaCodNivel ,
                                 short aP2_ColumnaDescNivel ,
                                 out bool aP3_isHayDatosRepetidos )
      {
         ewizardvalidaniveles objewizardvalidaniveles;
         objewizardvalidaniveles = new ewizardvalidaniveles();
         objewizardvalidaniveles.AV9col_ResultadoProcesamiento = aP0_col_ResultadoProcesamiento;
         objewizardvalidaniveles.AV45ColumnaCodNivel = aP1_ColumnaCodNivel;
         objewizardvalidaniveles.AV34ColumnaDescNivel = aP2_ColumnaDescNivel;
         objewizardvalidaniveles.AV38isHayDatosRepetidos = false ;
         objewizardvalidaniveles.context.SetSubmitInitialConfig(context);
         objewizardvalidaniveles.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objewizardvalidaniveles);
         aP0_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP3_isHayDatosRepetidos=this.AV38isHayDatosRepetidos;
      }

      /// <summary>
      /// Logs any failure to the event log under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ewizardvalidaniveles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV38isHayDatosRepetidos = false;
         AV42Aux_ColResultados.Clear();
         // The aux collection now refers to the input collection itself, so the inner loop walks
         // the same rows and sees any row the outer loop has already marked failed.
         AV42Aux_ColResultados = AV9col_ResultadoProcesamiento;
         AV58GXV1 = 1;
         while ( AV58GXV1 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = ((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV58GXV1));
            // Rows that have already failed are not checked, and lines with fewer than four fields
            // are ignored.
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               AV10colDatos = GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea,";");
               if ( AV10colDatos.Count >= 4 )
               {
                  // The column positions index the split fields directly, and these lists count
                  // from 1, as the loop counters show.
                  AV46DatoNivelCod = ((string)(AV10colDatos.Item(AV45ColumnaCodNivel)));
                  AV37DatoNivelDesc = ((string)(AV10colDatos.Item(AV34ColumnaDescNivel)));
                  // The code is compared as a number, so text such as "05" and "5" both give level
                  // 5.
                  AV47WizardNivelCod = (long)(NumberUtil.Val( AV46DatoNivelCod, "."));
                  AV59GXV2 = 1;
                  while ( AV59GXV2 <= AV42Aux_ColResultados.Count )
                  {
                     AV44AUX_unResultado = ((SdtSDTResultadoPersonalizacion)AV42Aux_ColResultados.Item(AV59GXV2));
                     // Comparing ids keeps a row from being matched against itself.
                     if ( AV44AUX_unResultado.gxTpr_Resultadoisok && ( AV44AUX_unResultado.gxTpr_Resultadoid != AV27unResultado.gxTpr_Resultadoid ) )
                     {
                        AV10colDatos = GxRegex.Split(AV44AUX_unResultado.gxTpr_Resultadodatoslinea,";");
                        if ( AV10colDatos.Count >= 4 )
                        {
                           AV50Aux_DatoNivelCod = ((string)(AV10colDatos.Item(AV45ColumnaCodNivel)));
                           AV51Aux_DatoNivelDesc = ((string)(AV10colDatos.Item(AV34ColumnaDescNivel)));
                           AV52Aux_WizardNivelCod = (long)(NumberUtil.Val( AV50Aux_DatoNivelCod, "."));
                           // Example: row A has code 5 and "Norte", row B has code 5 and "Sur".
                           // When A is the outer row, B matches, the pair (5,5) is new, so A is
                           // failed with a message. When B is the outer row, A is skipped because
                           // it is no longer ok, so only A is marked.
                           if ( AV47WizardNivelCod == AV52Aux_WizardNivelCod )
                           {
                              if ( ( StringUtil.StrCmp(AV37DatoNivelDesc, AV51Aux_DatoNivelDesc) != 0 ) )
                              {
                                 AV38isHayDatosRepetidos = true;
                                 /* Execute user subroutine: S111 */
                                 S111 ();
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    return;
                                 }
                                 // Only the first mismatch for a code pair sets a message; later
                                 // mismatches with the same codes still set the flag but leave the
                                 // row untouched.
                                 if ( ! AV55isYaFueAgregado )
                                 {
                                    AV27unResultado.gxTpr_Resultadoisok = false;
                                    // The code is printed with up to 15 digits and no decimals,
                                    // then trimmed, and both conflicting descriptions are quoted.
                                    AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El mismo nivel:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV47WizardNivelCod), 15, 0)) + context.GetMessage( " tiene descripciones distintas (", "") + AV37DatoNivelDesc + context.GetMessage( " y ", "") + AV51Aux_DatoNivelDesc + " )";
                                 }
                              }
                           }
                        }
                     }
                     AV59GXV2 = (int)(AV59GXV2+1);
                  }
               }
            }
            AV58GXV1 = (int)(AV58GXV1+1);
         }
         // Reached after both loops finish, so cleanup runs once for a normal run.
         cleanup();
      }

      /// <summary>
      /// Looks up the current outer and inner codes in the reported-pairs list, sets
      /// AV55isYaFueAgregado with the result, and adds the pair when it is missing.
      /// </summary>
      protected void S111( )
      {
         /* 'COMPRUEBA QUE NO FUERA YA AGREGADO ESOS DOS NIVELES' Routine */
         returnInSub = false;
         AV55isYaFueAgregado = false;
         AV60GXV3 = 1;
         while ( AV60GXV3 <= AV53col_NivelesValidados.Count )
         {
            AV54unaValidacionNivel = ((SdtSDTValidacionNiveles)AV53col_NivelesValidados.Item(AV60GXV3));
            // Matches the pair in either order. Because the routine is only called when both codes
            // are equal, each entry holds one code twice, so the list ends up with one entry per
            // level code.
            if ( ( AV54unaValidacionNivel.gxTpr_Nivelid01 == AV47WizardNivelCod ) && ( AV54unaValidacionNivel.gxTpr_Nivelid02 == AV52Aux_WizardNivelCod ) || ( AV54unaValidacionNivel.gxTpr_Nivelid01 == AV52Aux_WizardNivelCod ) && ( AV54unaValidacionNivel.gxTpr_Nivelid02 == AV47WizardNivelCod ) )
            {
               AV55isYaFueAgregado = true;
               if (true) break;
            }
            AV60GXV3 = (int)(AV60GXV3+1);
         }
         if ( ! AV55isYaFueAgregado )
         {
            AV54unaValidacionNivel = new SdtSDTValidacionNiveles(context);
            AV54unaValidacionNivel.gxTpr_Nivelid01 = AV47WizardNivelCod;
            AV54unaValidacionNivel.gxTpr_Niveldesc01 = AV37DatoNivelDesc;
            AV54unaValidacionNivel.gxTpr_Nivelid02 = AV52Aux_WizardNivelCod;
            AV54unaValidacionNivel.gxTpr_Niveldesc02 = AV51Aux_DatoNivelDesc;
            // Stores the descriptions of the first conflict found for this code.
            AV53col_NivelesValidados.Add(AV54unaValidacionNivel, 0);
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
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
         // Each call gets new collections, so no rows or pairs carry over between executions.
         AV42Aux_ColResultados = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV10colDatos = new GxSimpleCollection<string>();
         AV46DatoNivelCod = "";
         AV37DatoNivelDesc = "";
         AV44AUX_unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV50Aux_DatoNivelCod = "";
         AV51Aux_DatoNivelDesc = "";
         AV53col_NivelesValidados = new GXBaseCollection<SdtSDTValidacionNiveles>( context, "SDTValidacionNiveles", "PredictiveSetup");
         AV54unaValidacionNivel = new SdtSDTValidacionNiveles(context);
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Positions of the code and description fields within a split line, as given by the caller.
      /// </summary>
      private short AV45ColumnaCodNivel ;
      private short AV34ColumnaDescNivel ;
      /// <summary>
      /// One-based loop counters for the outer rows, the inner rows and the reported-pairs scan.
      /// </summary>
      private int AV58GXV1 ;
      private int AV59GXV2 ;
      private int AV60GXV3 ;
      /// <summary>
      /// Numeric codes of the outer and inner rows; S111 reads both.
      /// </summary>
      private long AV47WizardNivelCod ;
      private long AV52Aux_WizardNivelCod ;
      private bool AV38isHayDatosRepetidos ;
      private bool returnInSub ;
      /// <summary>
      /// Written by S111 and read by executePrivate right after the call.
      /// </summary>
      private bool AV55isYaFueAgregado ;
      private string AV46DatoNivelCod ;
      private string AV37DatoNivelDesc ;
      private string AV50Aux_DatoNivelCod ;
      private string AV51Aux_DatoNivelDesc ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP0_col_ResultadoProcesamiento ;
      private bool aP3_isHayDatosRepetidos ;
      private GxSimpleCollection<string> AV10colDatos ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV42Aux_ColResultados ;
      /// <summary>
      /// Code pairs already reported in this run.
      /// </summary>
      private GXBaseCollection<SdtSDTValidacionNiveles> AV53col_NivelesValidados ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
      private SdtSDTResultadoPersonalizacion AV44AUX_unResultado ;
      private SdtSDTValidacionNiveles AV54unaValidacionNivel ;
   }

}
