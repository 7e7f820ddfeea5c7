/*
 * Loads a spreadsheet of departments for one wizard, checks it row by row, and then creates or
 * updates the wizard's organisational levels and its WizardDepartamento rows. execute stores the
 * inputs in fields, runs executePrivate and hands back the per-row result collection, a status and
 * a message. executeSubmit runs the same work on a thread-pool worker instead. executePrivate runs
 * the steps in a fixed order: session check (S151), open file (S141), wizard lookup, then S111,
 * which reads the rows and calls validation (S121) and the writes (S131). Any step that sets
 * returnInSub ends the chain, and all state, including the open workbook, the name and code
 * collections and the status, lives in instance fields shared by these routines.
 */
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.servicios {
   /// <summary>
   /// Reads a filled department template (the columns acwizardplantilladepartamento writes), checks it row by row
   /// and writes the levels (type DEP) and the departments of the wizard.
   /// </summary>
   public class aewizardpersonalizadepartamentos : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context and loads the data
      /// stores, and IsMain = true makes cleanup close the connections at the end.
      /// </summary>
      public aewizardpersonalizadepartamentos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, so IsMain stays
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public aewizardpersonalizadepartamentos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are copied from fields after executePrivate returns. An early exit, such as a
      /// rejected session or an unreadable file, therefore still returns the status and message set
      /// up to that point.
      /// </summary>
      public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                           long aP1_WizardId ,
                           string aP2_RutaArchivo ,
                           out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                           out short aP4_Status ,
                           out string aP5_Mensajes )
      {
         this.AV25SDTSesion = aP0_SDTSesion;
         this.AV28WizardId = aP1_WizardId;
         this.AV24RutaArchivo = aP2_RutaArchivo;
         this.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         this.AV26Status = 0 ;
         this.AV22Mensajes = "" ;
         // initialize runs after the inputs are stored. It rebuilds the result collection and
         // clears the message and level type, but it leaves the session, wizard id and path
         // untouched.
         initialize();
         executePrivate();
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Works like execute but also returns the message as the return value; the out message goes
      /// into the class field aP5_Mensajes.
      /// </summary>
      public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                long aP1_WizardId ,
                                string aP2_RutaArchivo ,
                                out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                out short aP4_Status )
      {
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_col_ResultadoProcesamiento, out aP4_Status, out aP5_Mensajes);
         return AV22Mensajes ;
      }

      /// <summary>
      /// Builds a separate instance, gives it the inputs and a context set up from this one, and
      /// queues its executePrivate on the thread pool. The call returns without waiting for the
      /// worker to finish.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                 long aP1_WizardId ,
                                 string aP2_RutaArchivo ,
                                 out GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ,
                                 out short aP4_Status ,
                                 out string aP5_Mensajes )
      {
         aewizardpersonalizadepartamentos objaewizardpersonalizadepartamentos;
         objaewizardpersonalizadepartamentos = new aewizardpersonalizadepartamentos();
         objaewizardpersonalizadepartamentos.AV25SDTSesion = aP0_SDTSesion;
         objaewizardpersonalizadepartamentos.AV28WizardId = aP1_WizardId;
         objaewizardpersonalizadepartamentos.AV24RutaArchivo = aP2_RutaArchivo;
         objaewizardpersonalizadepartamentos.AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup") ;
         objaewizardpersonalizadepartamentos.AV26Status = 0 ;
         objaewizardpersonalizadepartamentos.AV22Mensajes = "" ;
         objaewizardpersonalizadepartamentos.context.SetSubmitInitialConfig(context);
         objaewizardpersonalizadepartamentos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardpersonalizadepartamentos);
         aP3_col_ResultadoProcesamiento=this.AV9col_ResultadoProcesamiento;
         aP4_Status=this.AV26Status;
         aP5_Mensajes=this.AV22Mensajes;
      }

      /// <summary>
      /// Runs on the worker thread; any exception is written to the event log under "Design" and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aewizardpersonalizadepartamentos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Callers that are not AJAX requests get a header allowing any origin on the HTTP
         // response.
         if ( ! context.isAjaxRequest( ) )
         {
            AV20HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV26Status = 0 ;
         AV22Mensajes = "" ;
         AV21IsSesionOK = false ;
         // The level type passed to ewizardguardaniveles and to the level lookup P006H5. It has to
         // be set here because initialize has just cleared it to an empty string.
         AV32WizardNivelTipo = "DEP";
         /* Execute user subroutine: S151 */
         S151 ();
         // S151 sets returnInSub when the session service rejects the session; status and message
         // then already hold what that service returned.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( AV21IsSesionOK )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // For First pattern: AV54GXLvl22 records whether cursor P006H2 found the wizard row.
            // Status 101 marks the end of the data, and the loop breaks after the first row.
            AV54GXLvl22 = 0;
            /* Using cursor P006H2 */
            pr_default.execute(0, new Object[] {AV28WizardId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A18WizardId = P006H2_A18WizardId[0] ;
               AV54GXLvl22 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No wizard with this id: status becomes 1 and the run ends before any spreadsheet row
            // is read.
            if ( AV54GXLvl22 == 0 )
            {
               AV26Status = 1;
               AV22Mensajes = context.GetMessage( "No se encontró el Wizard para impactar los departamentos", "");
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Reads every data row into one SdtSDTResultadoPersonalizacion each, collecting names and
      /// codes to detect repeats. After closing the workbook it runs S121 and, only if that passes,
      /// S131.
      /// </summary>
      protected void S111( )
      {
         /* 'PROCESA ARCHIVO' Routine */
         returnInSub = false;
         // The columns acwizardplantilladepartamento writes: group, code, name, level code, level description.
         AV45Columna_GrupoEmpresa = 1;
         AV33ColumnaCod = 2;
         AV12ColumnaNombre = 3;
         AV34ColumnaCodNivel = 4;
         AV35ColumnaDescNivel = 5;
         AV36DatoCod = "";
         AV17DatoNombre = "";
         AV37DatoNivelCod = "";
         AV38DatoNivelDesc = "";
         // Starts from an empty result collection; each data row read below adds exactly one
         // entry.
         AV9col_ResultadoProcesamiento.Clear();
         // Row 1 is the header, so data starts at row 2. Reading ends at the first row whose name
         // cell (column 3) is blank, which means a gap in the name column ends the read even if
         // later rows hold data.
         AV19Fila = 2;
         AV17DatoNombre = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV12ColumnaNombre, 1, 1).Text;
         while ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DatoNombre)) )
         {
            // The group cell is never validated; it only goes into the result line built below.
            AV46Dato_Empresa = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV45Columna_GrupoEmpresa, 1, 1).Text;
            AV36DatoCod = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV33ColumnaCod, 1, 1).Text));
            AV17DatoNombre = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV12ColumnaNombre, 1, 1).Text));
            // The level code is read without trimming or uppercasing. It is checked below to be a
            // number above zero.
            AV37DatoNivelCod = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV34ColumnaCodNivel, 1, 1).Text;
            AV38DatoNivelDesc = StringUtil.Trim( StringUtil.Upper( AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV35ColumnaDescNivel, 1, 1).Text));
            AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
            // Resultadoid keeps the spreadsheet row number.
            AV27unResultado.gxTpr_Resultadoid = AV19Fila;
            // The row is rebuilt as group;code;name;level code;level description. S131 splits this
            // string on ';' and reads positions 2, 3 and 4, the same numbers as the spreadsheet
            // columns, because the split collection counts from 1. For example,
            // "G1;D01;VENTAS;2;GERENCIA" gives Item(2)="D01", Item(3)="VENTAS" and Item(4)="2".
            AV27unResultado.gxTpr_Resultadodatoslinea = StringUtil.Trim( AV46Dato_Empresa) + ";";
            AV27unResultado.gxTpr_Resultadodatoslinea = AV27unResultado.gxTpr_Resultadodatoslinea + StringUtil.Trim( AV36DatoCod) + ";" + StringUtil.Trim( AV17DatoNombre) + ";" + StringUtil.Trim( AV37DatoNivelCod) + ";" + StringUtil.Trim( AV38DatoNivelDesc);
            AV27unResultado.gxTpr_Resultadoisok = true;
            // A row fails if its code, name, level code or description is blank, or if its level
            // code does not parse to a value above zero, as with "0" or "-3". Such rows stay in
            // the collection marked not OK.
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV36DatoCod))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV17DatoNombre))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV37DatoNivelCod))) || String.IsNullOrEmpty(StringUtil.RTrim( AV38DatoNivelDesc))) || ! (NumberUtil.Val( AV37DatoNivelCod, ".")>Convert.ToDecimal(0)) )
            {
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "Se encontraron uno o mas datos vacíos en la línea ", "") + StringUtil.Trim( StringUtil.Str( AV19Fila, 15, 0));
            }
            // Names are compared after trimming and uppercasing, so "ventas " and "VENTAS" count
            // as the same; an IndexOf result of zero or less means the name is new. A repeat sets
            // the shared flag, which makes S121 stop before anything is written.
            if ( AV39col_Nombres.IndexOf(StringUtil.RTrim( AV17DatoNombre)) <= 0 )
            {
               AV39col_Nombres.Add(AV17DatoNombre, 0);
            }
            else
            {
               AV41isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El nombre del departamento:", "") + StringUtil.Trim( StringUtil.Upper( AV17DatoNombre)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( AV19Fila, 15, 0));
            }
            // Codes follow the same rule. This message overwrites any earlier one for the row, so
            // a row with a repeated name and a repeated code reports only the code.
            if ( AV40col_Codigos.IndexOf(StringUtil.RTrim( AV36DatoCod)) <= 0 )
            {
               AV40col_Codigos.Add(AV36DatoCod, 0);
            }
            else
            {
               AV41isHayDatosRepetidos = true;
               AV27unResultado.gxTpr_Resultadoisok = false;
               AV27unResultado.gxTpr_Resultadomensajes = context.GetMessage( "El código del departamento:", "") + StringUtil.Trim( StringUtil.Upper( AV36DatoCod)) + context.GetMessage( " se encuentra repetido en la línea ", "") + StringUtil.Trim( StringUtil.Str( AV19Fila, 15, 0));
            }
            // The next name is read before this row's result is added, so the loop condition tests
            // the new row.
            AV19Fila = (long)(AV19Fila+1);
            AV17DatoNombre = AV8ArchivoPlanilla.get_Cells((int)AV19Fila, AV12ColumnaNombre, 1, 1).Text;
            AV9col_ResultadoProcesamiento.Add(AV27unResultado, 0);
         }
         // The workbook is closed once all rows are read, before validation and the database
         // writes.
         AV8ArchivoPlanilla.Close();
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            // A stop in S121 is passed on to executePrivate, so S131 runs only when every
            // validation passed.
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: S131 */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Validates in three stages and stops at the first one that fails. The stages check for
      /// repeats found while reading, then departments already stored for this wizard that the file
      /// leaves out, then the level data checked by ewizardvalidaniveles. Rows that are only
      /// incomplete do not stop the run here.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDACIONES' Routine */
         returnInSub = false;
         if ( AV41isHayDatosRepetidos )
         {
            // No text is put in AV22Mensajes here; the per-row messages set in S111 name the
            // repeats.
            AV26Status = 1;
            returnInSub = true;
            if (true) return;
         }
         // AV42isExiste starts true and turns false at the first missing name. It decides whether
         // the message starts with the lead text or appends ", " and the next name. For example,
         // with A, B and C stored and only B in the file, the message becomes "Debe incluir: A, C
         // como parte de su catálogo de departamentos".
         AV42isExiste = true;
         /* Using cursor P006H3 */
         pr_default.execute(1, new Object[] {AV28WizardId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A18WizardId = P006H3_A18WizardId[0] ;
            A127WizardDepNombre = P006H3_A127WizardDepNombre[0] ;
            A20WizardDepId = P006H3_A20WizardDepId[0] ;
            // The stored name is trimmed and uppercased so that it matches the form in which file
            // names were collected.
            AV30Nombre = StringUtil.Trim( StringUtil.Upper( A127WizardDepNombre));
            // Every entry the wizard already holds must stay in the file.
            if ( AV39col_Nombres.IndexOf(StringUtil.RTrim( AV30Nombre)) <= 0 )
            {
               AV26Status = 1;
               if ( AV42isExiste )
               {
                  AV22Mensajes = context.GetMessage( "Debe incluir: ", "") + StringUtil.Trim( StringUtil.Upper( A127WizardDepNombre));
               }
               else
               {
                  AV22Mensajes = AV22Mensajes + ", " + StringUtil.Trim( StringUtil.Upper( A127WizardDepNombre));
               }
               AV42isExiste = false;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // One or more stored departments are missing from the file, so status is already 1 and
         // nothing is written.
         if ( ! AV42isExiste )
         {
            AV22Mensajes += context.GetMessage( " como parte de su catálogo de departamentos", "");
            returnInSub = true;
            if (true) return;
         }
         // ewizardvalidaniveles receives the result rows by ref plus the level column numbers, and
         // it reports through AV41isHayDatosRepetidos. That flag is false when the call starts,
         // because a true value ended this routine above.
         new ewizardvalidaniveles(context ).execute(  ref AV9col_ResultadoProcesamiento,  AV34ColumnaCodNivel,  AV35ColumnaDescNivel, out  AV41isHayDatosRepetidos) ;
         if ( AV41isHayDatosRepetidos )
         {
            AV26Status = 1;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Writes in two passes. ewizardguardaniveles first stores the levels, then each OK row
      /// updates the department whose name matches or inserts a new one. Every change is committed
      /// once at the end.
      /// </summary>
      protected void S131( )
      {
         /* 'IMPACTA DATOS' Routine */
         returnInSub = false;
         new ewizardguardaniveles(context ).execute(  ref AV9col_ResultadoProcesamiento,  AV34ColumnaCodNivel,  AV35ColumnaDescNivel,  AV28WizardId,  AV32WizardNivelTipo) ;
         // P006H4 reads the highest WizardDepId for the wizard (TOP 1, descending order), and new
         // departments take the next numbers. If the highest existing id is 7, the inserts get 8,
         // 9 and so on; with no departments the first insert gets 1.
         AV29Id = 0;
         /* Using cursor P006H4 */
         pr_default.execute(2, new Object[] {AV28WizardId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A18WizardId = P006H4_A18WizardId[0] ;
            A20WizardDepId = P006H4_A20WizardDepId[0] ;
            AV29Id = A20WizardDepId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         AV59GXV2 = 1;
         while ( AV59GXV2 <= AV9col_ResultadoProcesamiento.Count )
         {
            AV27unResultado = (SdtSDTResultadoPersonalizacion)((SdtSDTResultadoPersonalizacion)AV9col_ResultadoProcesamiento.Item(AV59GXV2));
            // Rows marked not OK, for example those with a blank field, get no database write and
            // keep the message set while reading.
            if ( AV27unResultado.gxTpr_Resultadoisok )
            {
               // Five or more fields are required before positions 2 to 4 of the split are read.
               AV10colDatos = GxRegex.Split(AV27unResultado.gxTpr_Resultadodatoslinea,";");
               if ( AV10colDatos.Count >= 5 )
               {
                  AV36DatoCod = (string)AV10colDatos.Item(AV33ColumnaCod);
                  AV17DatoNombre = (string)AV10colDatos.Item(AV12ColumnaNombre);
                  AV37DatoNivelCod = (string)AV10colDatos.Item(AV34ColumnaCodNivel);
                  // The level code text becomes a number, for example "3" becomes 3. That number,
                  // the wizard id and the type find the level id.
                  AV43WizardNivelCod = (long)(NumberUtil.Val( AV37DatoNivelCod, "."));
                  // The level ewizardguardaniveles has just written for this code and type.
                  AV44WizardNivelId = 0;
                  /* Using cursor P006H5 */
                  pr_default.execute(3, new Object[] {AV28WizardId, AV43WizardNivelCod, AV32WizardNivelTipo});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A183WizardNivelId = P006H5_A183WizardNivelId[0] ;
                     AV44WizardNivelId = A183WizardNivelId;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  // Matches the SQL in P006H6, which trims and uppercases the stored name, so a
                  // stored " Ventas" is found by the file name "VENTAS".
                  AV30Nombre = StringUtil.Trim( StringUtil.Upper( AV17DatoNombre));
                  AV60GXLvl200 = 0;
                  /* Using cursor P006H6 */
                  pr_default.execute(4, new Object[] {AV28WizardId, AV30Nombre});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A127WizardDepNombre = P006H6_A127WizardDepNombre[0] ;
                     A18WizardId = P006H6_A18WizardId[0] ;
                     A188WizardDepCod = P006H6_A188WizardDepCod[0] ;
                     A183WizardNivelId = P006H6_A183WizardNivelId[0] ;
                     n183WizardNivelId = P006H6_n183WizardNivelId[0] ;
                     A192WizardNivelCod = P006H6_A192WizardNivelCod[0] ;
                     A20WizardDepId = P006H6_A20WizardDepId[0] ;
                     AV60GXLvl200 = 1;
                     // Only a changed code is reported. The trimmed stored code is compared with
                     // the file code, which was already trimmed and uppercased in S111.
                     if ( StringUtil.StrCmp(StringUtil.Trim( A188WizardDepCod), AV36DatoCod) != 0 )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el codigo del departamento ", "") + StringUtil.Trim( AV30Nombre) + ": " + StringUtil.Trim( A188WizardDepCod) + context.GetMessage( " por ", "") + StringUtil.Trim( AV36DatoCod);
                        A188WizardDepCod = AV36DatoCod;
                     }
                     // A stored null level (n183WizardNivelId) and a different level id both count
                     // as a change. The old level code in the message comes from the left join,
                     // which yields 0 when the department had no level.
                     if ( n183WizardNivelId || ( A183WizardNivelId != AV44WizardNivelId ) )
                     {
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se actualizó el Nivel del departamento ", "") + StringUtil.Trim( AV30Nombre) + ": " + StringUtil.Trim( StringUtil.Str( A192WizardNivelCod, 15, 0)) + context.GetMessage( " por ", "") + StringUtil.Trim( StringUtil.Str( AV43WizardNivelCod, 15, 0));
                        A183WizardNivelId = AV44WizardNivelId;
                        n183WizardNivelId = false;
                     }
                     // The update P006H7 runs on every match, even when nothing changed, writing
                     // the current code and level back. SetUpdated then marks the table as changed
                     // in the smart cache.
                     AV27unResultado.gxTpr_Resultadonuevoid = (long)(A20WizardDepId);
                     /* Using cursor P006H7 */
                     pr_default.execute(5, new Object[] {A188WizardDepCod, n183WizardNivelId, A183WizardNivelId, A18WizardId, A20WizardDepId});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardDepartamento");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  if ( AV60GXLvl200 == 0 )
                  {
                     // The counter moves forward for every insert attempt, whether or not the
                     // insert succeeds.
                     AV29Id = (long)(AV29Id+1);
                     /*
                        INSERT RECORD ON TABLE WizardDepartamento

                     */
                     A18WizardId = AV28WizardId;
                     A20WizardDepId = AV29Id;
                     A127WizardDepNombre = AV30Nombre;
                     A188WizardDepCod = AV36DatoCod;
                     A183WizardNivelId = AV44WizardNivelId;
                     n183WizardNivelId = false;
                     /* Using cursor P006H8 */
                     pr_default.execute(6, new Object[] {A18WizardId, A20WizardDepId, A127WizardDepNombre, A188WizardDepCod, n183WizardNivelId, A183WizardNivelId});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("WizardDepartamento");
                     // Status 1 on the insert cursor means the insert failed. The row is marked
                     // not OK and the overall status becomes 1, but the loop goes on with the
                     // later rows.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        AV26Status = 1;
                        AV27unResultado.gxTpr_Resultadoisok = false;
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + " " + Gx_emsg;
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                        AV27unResultado.gxTpr_Resultadonuevoid = (long)(AV29Id);
                        AV27unResultado.gxTpr_Resultadomensajes = AV27unResultado.gxTpr_Resultadomensajes + context.GetMessage( " Se agregó el departamento: ", "") + StringUtil.Trim( AV30Nombre);
                     }
                     /* End Insert */
                  }
               }
            }
            AV59GXV2 = (int)(AV59GXV2+1);
         }
         // One commit covers the level writes, the updates and the inserts that ran in this
         // routine.
         context.CommitDataStores("servicios.ewizardpersonalizadepartamentos",pr_default);
      }

      /// <summary>
      /// A blank path fails before any open attempt. An open error (ErrCode above zero) is reported
      /// together with the library's ErrDescription text.
      /// </summary>
      protected void S141( )
      {
         /* 'ABRIR ARCHIVO' Routine */
         returnInSub = false;
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV24RutaArchivo))) ) )
         {
            AV26Status = 1;
            AV22Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         AV8ArchivoPlanilla.Open(AV24RutaArchivo);
         if ( AV8ArchivoPlanilla.ErrCode > 0 )
         {
            AV26Status = 1;
            AV22Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "") + StringUtil.Trim( AV8ArchivoPlanilla.ErrDescription);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Sends module id 1 and the program name to the session service along with the session. Its
      /// status and message become this procedure's own, so a rejected session returns the
      /// service's text.
      /// </summary>
      protected void S151( )
      {
         /* 'ESTA LOGUEADO' Routine */
         returnInSub = false;
         AV23ModuloId = 1;
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute(  AV25SDTSesion,  AV23ModuloId,  AV61Pgmname, out  AV26Status, out  AV22Mensajes) ;
         if ( AV26Status == 0 )
         {
            AV21IsSesionOK = true;
         }
         else
         {
            AV21IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Runs on every exit path, and the commit runs even after an early return. Database writes
      /// happen only in S131, so a run stopped before it leaves no new rows to commit.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("servicios.ewizardpersonalizadepartamentos",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance built its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs before each execution. It allocates the one-element buffers each cursor fills and
      /// binds them to pr_default in cursor order, so the index given to pr_default.execute must
      /// match both this array and def in the helper class.
      /// </summary>
      public override void initialize( )
      {
         AV9col_ResultadoProcesamiento = new GXBaseCollection<SdtSDTResultadoPersonalizacion>( context, "SDTResultadoPersonalizacion", "PredictiveSetup");
         AV22Mensajes = "";
         AV20HttpResponse = new GxHttpResponse( context);
         AV32WizardNivelTipo = "";
         scmdbuf = "";
         P006H2_A18WizardId = new long[1] ;
         AV36DatoCod = "";
         AV17DatoNombre = "";
         AV37DatoNivelCod = "";
         AV38DatoNivelDesc = "";
         AV8ArchivoPlanilla = new ExcelDocumentI();
         AV46Dato_Empresa = "";
         AV27unResultado = new SdtSDTResultadoPersonalizacion(context);
         AV39col_Nombres = new GxSimpleCollection<string>();
         AV40col_Codigos = new GxSimpleCollection<string>();
         P006H3_A18WizardId = new long[1] ;
         P006H3_A127WizardDepNombre = new string[] {""} ;
         P006H3_A20WizardDepId = new long[1] ;
         A127WizardDepNombre = "";
         AV30Nombre = "";
         P006H4_A18WizardId = new long[1] ;
         P006H4_A20WizardDepId = new long[1] ;
         P006H5_A18WizardId = new long[1] ;
         P006H5_A183WizardNivelId = new long[1] ;
         AV10colDatos = new GxSimpleCollection<string>();
         P006H6_A127WizardDepNombre = new string[] {""} ;
         P006H6_A18WizardId = new long[1] ;
         P006H6_A188WizardDepCod = new string[] {""} ;
         P006H6_A183WizardNivelId = new long[1] ;
         P006H6_n183WizardNivelId = new bool[] {false} ;
         P006H6_A192WizardNivelCod = new long[1] ;
         P006H6_A20WizardDepId = new long[1] ;
         A188WizardDepCod = "";
         Gx_emsg = "";
         AV61Pgmname = "";
         // The buffer order inside each group must follow the column order that getResults copies
         // for that cursor. The last two groups are empty because the update and the insert return
         // no rows.
         pr_default = new DataStoreProvider(context, new aewizardpersonalizadepartamentos__default(),
            new Object[][] {
                new Object[] {
               P006H2_A18WizardId
               }
               , new Object[] {
               P006H3_A18WizardId, P006H3_A127WizardDepNombre, P006H3_A20WizardDepId
               }
               , new Object[] {
               P006H4_A18WizardId, P006H4_A20WizardDepId
               }
               , new Object[] {
               P006H5_A18WizardId, P006H5_A183WizardNivelId
               }
               , new Object[] {
               P006H6_A127WizardDepNombre, P006H6_A18WizardId, P006H6_A188WizardDepCod, P006H6_A183WizardNivelId, P006H6_n183WizardNivelId, P006H6_A192WizardNivelCod, P006H6_A20WizardDepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name passed to the session service in S151.
         AV61Pgmname = "Servicios.AEWizardPersonalizaDepartamentos";
         context.Gx_err = 0;
      }

      private short AV26Status ;
      private short AV54GXLvl22 ;
      private short AV45Columna_GrupoEmpresa ;
      private short AV33ColumnaCod ;
      private short AV12ColumnaNombre ;
      private short AV34ColumnaCodNivel ;
      private short AV35ColumnaDescNivel ;
      private short AV60GXLvl200 ;
      private short AV23ModuloId ;
      private int AV59GXV2 ;
      private long AV28WizardId ;
      private long A18WizardId ;
      /// <summary>
      /// Row number kept as a long; it is cast to int for each get_Cells call.
      /// </summary>
      private long AV19Fila ;
      private long A20WizardDepId ;
      private long AV29Id ;
      private long AV43WizardNivelCod ;
      private long AV44WizardNivelId ;
      private long A183WizardNivelId ;
      private long A192WizardNivelCod ;
      private string AV32WizardNivelTipo ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV61Pgmname ;
      private bool AV21IsSesionOK ;
      /// <summary>
      /// Set by a routine to tell its caller to stop; each routine resets it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV41isHayDatosRepetidos ;
      private bool AV42isExiste ;
      /// <summary>
      /// True when the department's level id was null in the database; it is sent with the update
      /// and the insert to decide whether a null is written.
      /// </summary>
      private bool n183WizardNivelId ;
      private string AV24RutaArchivo ;
      private string AV22Mensajes ;
      private string AV36DatoCod ;
      private string AV17DatoNombre ;
      private string AV37DatoNivelCod ;
      private string AV38DatoNivelDesc ;
      private string AV46Dato_Empresa ;
      private string A127WizardDepNombre ;
      private string AV30Nombre ;
      private string A188WizardDepCod ;
      private GxSimpleCollection<string> AV39col_Nombres ;
      private GxSimpleCollection<string> AV40col_Codigos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P006H2_A18WizardId ;
      private long[] P006H3_A18WizardId ;
      private string[] P006H3_A127WizardDepNombre ;
      private long[] P006H3_A20WizardDepId ;
      private long[] P006H4_A18WizardId ;
      private long[] P006H4_A20WizardDepId ;
      private long[] P006H5_A18WizardId ;
      private long[] P006H5_A183WizardNivelId ;
      private string[] P006H6_A127WizardDepNombre ;
      private long[] P006H6_A18WizardId ;
      private string[] P006H6_A188WizardDepCod ;
      private long[] P006H6_A183WizardNivelId ;
      private bool[] P006H6_n183WizardNivelId ;
      private long[] P006H6_A192WizardNivelCod ;
      private long[] P006H6_A20WizardDepId ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> aP3_col_ResultadoProcesamiento ;
      private short aP4_Status ;
      private string aP5_Mensajes ;
      private GxHttpResponse AV20HttpResponse ;
      private ExcelDocumentI AV8ArchivoPlanilla ;
      private GxSimpleCollection<string> AV10colDatos ;
      private GXBaseCollection<SdtSDTResultadoPersonalizacion> AV9col_ResultadoProcesamiento ;
      private SdtSDTResultadoPersonalizacion AV27unResultado ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV25SDTSesion ;
   }

   /// <summary>
   /// Maps cursor indexes 0 to 6 to SQL. Indexes 0 to 4 are queries read through getResults, and 5
   /// and 6 are the update and the insert.
   /// </summary>
   public class aewizardpersonalizadepartamentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
       };
      }

      /// <summary>
      /// Built on first use and then shared, as a static field, by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006H2;
            prmP006H2 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006H3;
            prmP006H3 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006H4;
            prmP006H4 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0)
            };
            Object[] prmP006H5;
            prmP006H5 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV43WizardNivelCod",GXType.Int64,15,0) ,
            new ParDef("@AV32WizardNivelTipo",GXType.NChar,3,0)
            };
            Object[] prmP006H6;
            prmP006H6 = new Object[] {
            new ParDef("@AV28WizardId",GXType.Int64,10,0) ,
            new ParDef("@AV30Nombre",GXType.NVarChar,150,0)
            };
            Object[] prmP006H7;
            // The level id parameter is nullable. Its value in the call is preceded by the
            // n183WizardNivelId flag, which decides whether a null is sent.
            prmP006H7 = new Object[] {
            new ParDef("@WizardDepCod",GXType.NVarChar,40,0) ,
            new ParDef("@WizardNivelId",GXType.Int64,15,0){Nullable=true} ,
            new ParDef("@WizardId",GXType.Int64,10,0) ,
            new ParDef("@WizardDepId",GXType.Int64,10,0)
            };
            Object[] prmP006H8;
            prmP006H8 = new Object[] {
            new ParDef("@WizardId",GXType.Int64,10,0) ,
            new ParDef("@WizardDepId",GXType.Int64,10,0) ,
            new ParDef("@WizardDepNombre",GXType.NVarChar,150,0) ,
            new ParDef("@WizardDepCod",GXType.NVarChar,40,0) ,
            new ParDef("@WizardNivelId",GXType.Int64,15,0){Nullable=true}
            };
            // P006H6 trims and uppercases the stored name in SQL so that it compares equal to the
            // trimmed, uppercased file name passed in. P006H4 sorts descending to get the highest
            // department id.
            def= new CursorDef[] {
                new CursorDef("P006H2", "SELECT TOP 1 [WizardId] FROM [Wizard] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006H2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006H3", "SELECT [WizardId], [WizardDepNombre], [WizardDepId] FROM [WizardDepartamento] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId], [WizardDepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006H3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P006H4", "SELECT TOP 1 [WizardId], [WizardDepId] FROM [WizardDepartamento] WHERE [WizardId] = @AV28WizardId ORDER BY [WizardId] DESC, [WizardDepId] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006H4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006H5", "SELECT TOP 1 [WizardId], [WizardNivelId] FROM [WizardNivelOrg] WHERE [WizardId] = @AV28WizardId and [WizardNivelCod] = @AV43WizardNivelCod and [WizardNivelTipo] = @AV32WizardNivelTipo ORDER BY [WizardId], [WizardNivelId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006H5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006H6", "SELECT TOP 1 T1.[WizardDepNombre], T1.[WizardId], T1.[WizardDepCod], T1.[WizardNivelId], COALESCE( T2.[WizardNivelCod], 0) AS WizardNivelCod, T1.[WizardDepId] FROM ([WizardDepartamento] T1 LEFT JOIN [WizardNivelOrg] T2 ON T2.[WizardId] = T1.[WizardId] AND T2.[WizardNivelId] = T1.[WizardNivelId]) WHERE (T1.[WizardId] = @AV28WizardId) AND (UPPER(RTRIM(LTRIM(T1.[WizardDepNombre]))) = @AV30Nombre) ORDER BY T1.[WizardId], T1.[WizardDepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006H6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P006H7", "UPDATE [WizardDepartamento] SET [WizardDepCod]=@WizardDepCod, [WizardNivelId]=@WizardNivelId  WHERE [WizardId] = @WizardId AND [WizardDepId] = @WizardDepId", GxErrorMask.GX_NOMASK,prmP006H7)
               ,new CursorDef("P006H8", "INSERT INTO [WizardDepartamento]([WizardId], [WizardDepId], [WizardDepNombre], [WizardDepCod], [WizardNivelId]) VALUES(@WizardId, @WizardDepId, @WizardDepNombre, @WizardDepCod, @WizardNivelId)", GxErrorMask.GX_NOMASK,prmP006H8)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffer arrays, following the column order of each SELECT.
      /// Case 4 also records whether WizardNivelId (column 4) was null, since the value read as a
      /// long alone cannot show that.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
         }
      }

   }

}
