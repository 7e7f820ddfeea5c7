/*
 * Reads an uploaded vacation-balance spreadsheet and returns its rows as a collection of items,
 * each holding a company group, an employee number and a vacation balance, together with a status
 * and a message. The caller's session is checked first. S111 then validates and opens the file,
 * and S151 scans it for repeated employee numbers. If that scan passes, S111 reopens the file and
 * S121 extracts the rows. All steps share state through instance fields: the open spreadsheet, the
 * file handle, the result collection, the status and message, and the returnInSub flag that tells
 * executePrivate to stop. The uploaded file is deleted on most paths once it has been read or
 * rejected.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using System.Threading;
using System.Security;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.XMLSchema;
using GeneXus.Procedure;

namespace GeneXus.Programs.servicios {
	public class acwizardcompletardatos : GXProcedure {
		public acwizardcompletardatos() {
			context = new GxContext() ;
			// Data stores are loaded only when this instance builds its own context; the other
			// constructor relies on the caller's context already having them.
			DataStoreUtil.LoadDataStores( context);
			dsSPModelo = this.context .GetDataStore("SPModelo");
			dsTEST = this.context .GetDataStore("TEST");
			dsBovedaFiscal = this.context .GetDataStore("BovedaFiscal");
			dsDataStore3 = this.context .GetDataStore("DataStore3");
			dsDataStore2 = this.context .GetDataStore("DataStore2");
			dsAzureBovedaF = this.context .GetDataStore("AzureBovedaF");
			dsDatosExternos = this.context .GetDataStore("DatosExternos");
			dsDefault = this.context .GetDataStore("Default");
			// IsMain set to true makes cleanup close the context's connections, because nobody
			// else owns this context.
			IsMain = true;
		}

		public acwizardcompletardatos(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsSPModelo = this.context .GetDataStore("SPModelo");
			dsTEST = this.context .GetDataStore("TEST");
			dsBovedaFiscal = this.context .GetDataStore("BovedaFiscal");
			dsDataStore3 = this.context .GetDataStore("DataStore3");
			dsDataStore2 = this.context .GetDataStore("DataStore2");
			dsAzureBovedaF = this.context .GetDataStore("AzureBovedaF");
			dsDatosExternos = this.context .GetDataStore("DatosExternos");
			dsDefault = this.context .GetDataStore("Default");
		}

      public void release( )
      {
      }

      public void execute(GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion,
                          long aP1_WizardId,
                          string aP2_RutaArchivo,
                          out GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> aP3_SDTWizardCompletarDatos,
                          out short aP4_Estatus,
                          out string aP5_Mensajes )
      {
         this.AV12SDTSesion = aP0_SDTSesion;
         this.AV18WizardId = aP1_WizardId;
         this.AV19RutaArchivo = aP2_RutaArchivo;
         // initialize, called below, creates a new collection and empties the message again, so
         // both are reset before the run whatever these lines set.
         this.AV13SDTWizardCompletarDatos = new GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem>( context, "SDTWizardCompletarDatosItem", "PredictiveSetup") ;
         this.AV32Estatus = 0 ;
         this.AV10Mensajes = "" ;
         initialize();
         executePrivate();
         aP3_SDTWizardCompletarDatos=this.AV13SDTWizardCompletarDatos;
         aP4_Estatus=this.AV32Estatus;
         aP5_Mensajes=this.AV10Mensajes;
      }

      public string executeUdp(GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion,
                               long aP1_WizardId,
                               string aP2_RutaArchivo,
                               out GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> aP3_SDTWizardCompletarDatos,
                               out short aP4_Estatus )
      {
         // The instance's own message field is passed as the sixth out argument, and the message
         // is returned as the string result.
         execute(aP0_SDTSesion, aP1_WizardId, aP2_RutaArchivo, out aP3_SDTWizardCompletarDatos, out aP4_Estatus, out aP5_Mensajes);
         return AV10Mensajes ;
      }

      public void executeSubmit(GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion,
                                long aP1_WizardId,
                                string aP2_RutaArchivo,
                                out GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> aP3_SDTWizardCompletarDatos,
                                out short aP4_Estatus,
                                out string aP5_Mensajes )
      {
         acwizardcompletardatos objacwizardcompletardatos;
         objacwizardcompletardatos = new acwizardcompletardatos();
         objacwizardcompletardatos.AV12SDTSesion = aP0_SDTSesion;
         objacwizardcompletardatos.AV18WizardId = aP1_WizardId;
         objacwizardcompletardatos.AV19RutaArchivo = aP2_RutaArchivo;
         objacwizardcompletardatos.AV13SDTWizardCompletarDatos = new GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem>( context, "SDTWizardCompletarDatosItem", "PredictiveSetup") ;
         objacwizardcompletardatos.AV32Estatus = 0 ;
         objacwizardcompletardatos.AV10Mensajes = "" ;
         objacwizardcompletardatos.context.SetSubmitInitialConfig(context);
         objacwizardcompletardatos.initialize();
         // executePrivateCatch runs on a pool thread with the new instance as its state, so this
         // method returns before that run ends. The outputs copied below come from this instance,
         // not from the queued run.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objacwizardcompletardatos);
         aP3_SDTWizardCompletarDatos=this.AV13SDTWizardCompletarDatos;
         aP4_Estatus=this.AV32Estatus;
         aP5_Mensajes=this.AV10Mensajes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acwizardcompletardatos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under "Design" and then thrown again, so the pool thread
            // still ends with it.
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      void executePrivate()
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // The wildcard cross-origin header is added only when the request is not an Ajax call.
            AV8HttpResponse.AppendHeader(context.GetMessage( "Access-Control-Allow-Origin", ""), "*");
         }
         AV32Estatus = 0 ;
         AV10Mensajes = "" ;
         // AV34error is set only by the duplicate scan in S151, so it must start at 0 on every
         // run.
         AV34error = 0;
         /* Execute user subroutine: 'VALIDACIONSESION' */
         S141 ();
         // When the session is rejected, S141 has already set the status and message from the
         // session service. Those values reach the caller with an empty collection.
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         if ( AV9IsSesionOK )
         {
            /* Execute user subroutine: 'VALIDACIONES' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            // A nonzero status here means S111 rejected the file or its name. S111 returns on a
            // name mismatch without setting returnInSub, so this check is what stops the run in
            // that case.
            if ( AV32Estatus == 0 )
            {
               /* Execute user subroutine: 'VALIDAENCABEZADO' */
               S151 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               // S151 closes the spreadsheet and clears the collection when it finishes. S111
               // therefore runs again to reopen the file before S121 reads it.
               if ( AV34error == 0 )
               {
                  /* Execute user subroutine: 'VALIDACIONES' */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  /* Execute user subroutine: 'PROCESAR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // This point is reached only after the duplicate scan has found a repeated
                  // number; S151 already calls Delete when it finds the match.
                  AV29File.Delete();
               }
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'VALIDACIONES' Routine */
         returnInSub = false;
         // Trimming first means a path made only of spaces counts as missing, just like an empty
         // one.
         if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV19RutaArchivo)), "") == 0 )
         {
            AV32Estatus = 1;
            AV10Mensajes = context.GetMessage( "No se pudo leer la ruta de la planilla.", "");
            returnInSub = true;
            if (true) return;
         }
         else
         {
            AV29File.Source = AV19RutaArchivo;
            // Only a file inside the application's folder is read or deleted.
            if ( AV29File.Exists() && StringUtil.StartsWith( AV29File.GetAbsoluteName(), context.GetPhysicalPath()) )
            {
               // The name is lowercased before the comparison, so "Vacaciones_Carga.XLSX" passes,
               // while any other name is rejected and its file deleted.
               if ( StringUtil.StrCmp(StringUtil.Lower( AV29File.GetName()), context.GetMessage( "vacaciones_carga.xlsx", "")) != 0 )
               {
                  AV32Estatus = 1;
                  AV10Mensajes = context.GetMessage( "Error el archivo o nombre de la plantilla no es correcto.", "");
                  AV29File.Delete();
               }
               else
               {
                  // The path as received is opened, not the absolute name that was checked above.
                  // Any error text from the spreadsheet library is appended to the message.
                  AV20ArchivoPlanilla.Open(AV19RutaArchivo);
                  if ( AV20ArchivoPlanilla.ErrCode > 0 )
                  {
                     AV32Estatus = 1;
                     AV10Mensajes = context.GetMessage( "Error al intentar abrir la planilla. ", "")+StringUtil.Trim( AV20ArchivoPlanilla.ErrDescription);
                     AV29File.Delete();
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               AV32Estatus = 1;
               AV10Mensajes = context.GetMessage( "No se encontró el archivo en la ruta proporcionada.", "");
               returnInSub = true;
               if (true) return;
            }
         }
      }

      protected void S121( )
      {
         /* 'PROCESAR' Routine */
         returnInSub = false;
         // Columns 1 to 3 hold the company group, the employee number and the balance, and both
         // extraction loops read their cells through these values.
         AV22ColumnaGrupoEmpresarial = 1;
         AV25ColumnaNumeroEmpleado = 2;
         AV21ColumnaSaldoVacaciones = 3;
         AV24DatoGrupoEmpresarial = "";
         AV27DatoNumeroEmpleado = "";
         AV26DatoSaldoVacaciones = "";
         // The collection is emptied so that only rows from this pass are returned.
         AV13SDTWizardCompletarDatos.Clear();
         /* Execute user subroutine: 'VALIDARROL' */
         S131 ();
         if (returnInSub) return;
         // AV33EsAdmin is 1 only when S131 found an administrator profile for the user.
         // Administrators may load rows of any company group; every other user is limited to the
         // session's company code.
         if ( AV33EsAdmin == 1 )
         {
            // Row 1 must hold the three exact header texts. The comparison is case-sensitive, so
            // "Grupo Empresarial" fails on column 1.
            if ( StringUtil.StrCmp(AV20ArchivoPlanilla.get_Cells(1, 1, 1, 1).Text, context.GetMessage( "GRUPO EMPRESARIAL", "")) != 0 )
            {
               AV32Estatus = 1;
               AV10Mensajes = context.GetMessage( "Error el nombre de la columna 1 \"GRUPO EMPRESARIAL\" no es correcto.", "");
               AV29File.Delete();
            }
            else if ( StringUtil.StrCmp(AV20ArchivoPlanilla.get_Cells(1, 2, 1, 1).Text, context.GetMessage( "NUMERO DE EMPLEADO", "")) != 0 )
            {
               AV32Estatus = 1;
               AV10Mensajes = context.GetMessage( "Error el nombre de la columna 2 \"NUMERO DE EMPLEADO\" no es correcto.", "");
               AV29File.Delete();
            }
            else if ( StringUtil.StrCmp(AV20ArchivoPlanilla.get_Cells(1, 3, 1, 1).Text, context.GetMessage( "SALDO DE VACACIONES", "")) != 0 )
            {
               AV32Estatus = 1;
               AV10Mensajes = context.GetMessage( "Error el nombre de la columna 3 \"SALDO DE VACACIONES\" no es correcto.", "");
               AV29File.Delete();
            }
            else
            {
               // Data starts at row 2. The loop stops at the first row whose company cell is blank
               // after right-trimming, and that row is not added.
               AV28Fila = 2;
               AV31Seguir = context.GetMessage( "S", "");
               /* Start For Each Line */
               while ( StringUtil.StrCmp(AV31Seguir, context.GetMessage( "S", "")) == 0 )
               {
                  AV24DatoGrupoEmpresarial = AV20ArchivoPlanilla.get_Cells(AV28Fila, AV22ColumnaGrupoEmpresarial, 1, 1).Text;
                  AV27DatoNumeroEmpleado = AV20ArchivoPlanilla.get_Cells(AV28Fila, AV25ColumnaNumeroEmpleado, 1, 1).Text;
                  AV26DatoSaldoVacaciones = AV20ArchivoPlanilla.get_Cells(AV28Fila, AV21ColumnaSaldoVacaciones, 1, 1).Text;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24DatoGrupoEmpresarial)) )
                  {
                     AV14SDTWizardCompletarDatosItem = new SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem(context);
                     AV14SDTWizardCompletarDatosItem.gxTpr_Grupoempresarial = AV24DatoGrupoEmpresarial;
                     // Val parses the text with "." as the decimal point, and the cast to int
                     // drops any fraction, so "12.9" is stored as 12.
                     AV14SDTWizardCompletarDatosItem.gxTpr_Numempleado = (int)(NumberUtil.Val( AV27DatoNumeroEmpleado, "."));
                     AV14SDTWizardCompletarDatosItem.gxTpr_Saldovacaciones = (int)(NumberUtil.Val( AV26DatoSaldoVacaciones, "."));
                     AV13SDTWizardCompletarDatos.Add(AV14SDTWizardCompletarDatosItem, 0);
                  }
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24DatoGrupoEmpresarial)) )
                  {
                     AV31Seguir = context.GetMessage( "N", "");
                  }
                  // The row counter is a short, so past row 32767 the cast wraps to a negative row
                  // number.
                  AV28Fila = (short)(AV28Fila+1);
               }
               AV20ArchivoPlanilla.Close();
               AV32Estatus = 0;
               AV10Mensajes = context.GetMessage( "Extracción de datos correcta.", "");
               // On the administrator path the success message is set once after the loop, and the
               // uploaded file is deleted after closing.
               AV29File.Delete();
               /* End For Each Line */
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Upper( AV20ArchivoPlanilla.get_Cells(2, 1, 1, 1).Text), StringUtil.Upper( AV12SDTSesion.gxTpr_Mb_epr_cod)) != 0 )
         {
            // For non-administrators, row 2's company cell must equal the session's company code
            // before any header is checked. Both sides are uppercased here but not trimmed.
            AV32Estatus = 1;
            AV10Mensajes = context.GetMessage( "Error no tiene permitido cargar información de un grupo empresarial diferente al que pertenece su usuario.", "");
            AV29File.Delete();
         }
         else if ( StringUtil.StrCmp(AV20ArchivoPlanilla.get_Cells(1, 1, 1, 1).Text, context.GetMessage( "GRUPO EMPRESARIAL", "")) != 0 )
         {
            AV32Estatus = 1;
            AV10Mensajes = context.GetMessage( "Error el nombre de la columna 1 \"GRUPO EMPRESARIAL\" no es correcto.", "");
            AV29File.Delete();
         }
         else if ( StringUtil.StrCmp(AV20ArchivoPlanilla.get_Cells(1, 2, 1, 1).Text, context.GetMessage( "NUMERO DE EMPLEADO", "")) != 0 )
         {
            AV32Estatus = 1;
            AV10Mensajes = context.GetMessage( "Error el nombre de la columna 2 \"NUMERO DE EMPLEADO\" no es correcto.", "");
            AV29File.Delete();
         }
         else if ( StringUtil.StrCmp(AV20ArchivoPlanilla.get_Cells(1, 3, 1, 1).Text, context.GetMessage( "SALDO DE VACACIONES", "")) != 0 )
         {
            AV32Estatus = 1;
            AV10Mensajes = context.GetMessage( "Error el nombre de la columna 3 \"SALDO DE VACACIONES\" no es correcto.", "");
            AV29File.Delete();
         }
         else
         {
            AV28Fila = 2;
            AV31Seguir = context.GetMessage( "S", "");
            /* Start For Each Line */
            while ( StringUtil.StrCmp(AV31Seguir, context.GetMessage( "S", "")) == 0 )
            {
               AV24DatoGrupoEmpresarial = AV20ArchivoPlanilla.get_Cells(AV28Fila, AV22ColumnaGrupoEmpresarial, 1, 1).Text;
               AV27DatoNumeroEmpleado = AV20ArchivoPlanilla.get_Cells(AV28Fila, AV25ColumnaNumeroEmpleado, 1, 1).Text;
               AV26DatoSaldoVacaciones = AV20ArchivoPlanilla.get_Cells(AV28Fila, AV21ColumnaSaldoVacaciones, 1, 1).Text;
               // In this loop each company cell is trimmed and uppercased before it is compared
               // with the session code. A blank cell or a different code goes to the else branch.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV24DatoGrupoEmpresarial)) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV24DatoGrupoEmpresarial)), StringUtil.Trim( StringUtil.Upper( AV12SDTSesion.gxTpr_Mb_epr_cod))) != 0 ) ) )
               {
                  AV14SDTWizardCompletarDatosItem = new SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem(context);
                  AV14SDTWizardCompletarDatosItem.gxTpr_Grupoempresarial = AV24DatoGrupoEmpresarial;
                  AV14SDTWizardCompletarDatosItem.gxTpr_Numempleado = (int)(NumberUtil.Val( AV27DatoNumeroEmpleado, "."));
                  AV14SDTWizardCompletarDatosItem.gxTpr_Saldovacaciones = (int)(NumberUtil.Val( AV26DatoSaldoVacaciones, "."));
                  AV13SDTWizardCompletarDatos.Add(AV14SDTWizardCompletarDatosItem, 0);
                  AV32Estatus = 0;
                  AV10Mensajes = context.GetMessage( "Extracción de datos correcta.", "");
               }
               else
               {
                  // A row from another company stops the loop with status 1, but the items already
                  // added from earlier rows stay in the returned collection.
                  AV32Estatus = 1;
                  AV10Mensajes = context.GetMessage( "Error no tiene permitido cargar información de un grupo empresarial diferente al que pertenece su usuario.", "");
                  AV31Seguir = context.GetMessage( "N", "");
               }
               // A blank company cell also passed through the else branch, which set status 1.
               // This block then sets status 0 and the success message, so a blank row ends the
               // scan as a success.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24DatoGrupoEmpresarial)) )
               {
                  AV31Seguir = context.GetMessage( "N", "");
                  AV32Estatus = 0;
                  AV10Mensajes = context.GetMessage( "Extracción de datos correcta.", "");
               }
               AV28Fila = (short)(AV28Fila+1);
            }
            // Unlike the administrator path, no message is set after this loop. The status and
            // message left by the last row read are what the caller gets.
            AV20ArchivoPlanilla.Close();
            AV29File.Delete();
            /* End For Each Line */
         }
      }

      protected void S141( )
      {
         /* 'VALIDACIONSESION' Routine */
         returnInSub = false;
         AV11ModuloId = 1;
         // The session service writes the status and message fields directly. Only status 0 counts
         // as a valid session, checked against module 1 and this program's name.
         new GeneXus.Programs.seguridad.esesionservicios(context ).execute( AV12SDTSesion, AV11ModuloId, AV37Pgmname, out  AV32Estatus, out  AV10Mensajes) ;
         if ( AV32Estatus == 0 )
         {
            AV9IsSesionOK = true;
         }
         else
         {
            AV9IsSesionOK = false;
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S131( )
      {
         /* 'VALIDARROL' Routine */
         returnInSub = false;
         // AV33EsAdmin must start at 0 so that a user with no matching profile row is treated as a
         // non-administrator.
         AV33EsAdmin = 0;
         /* Using cursor P00282 */
         pr_default.execute(0, new Object[] {AV12SDTSesion.gxTpr_Usuarioid});
         // Status 101 marks the end of the cursor's rows. The loop breaks after its first row,
         // because one matching profile is enough.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A8PerfilId = P00282_A8PerfilId[0] ;
            A15UsuarioId = P00282_A15UsuarioId[0] ;
            A16UsuarioPerfilId = P00282_A16UsuarioPerfilId[0] ;
            // The profile fields copied above are not read afterwards; finding any row is what
            // sets the flag.
            AV33EsAdmin = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed on both outcomes so that a later call can execute it again.
         pr_default.close(0);
      }

      protected void S151( )
      {
         /* 'VALIDAENCABEZADO' Routine */
         returnInSub = false;
         // Only column 2 matters for the duplicate scan. The result collection is borrowed as a
         // list of numbers already seen.
         AV25ColumnaNumeroEmpleado = 2;
         AV27DatoNumeroEmpleado = "";
         AV13SDTWizardCompletarDatos.Clear();
         AV28Fila = 2;
         AV31Seguir = context.GetMessage( "S", "");
         /* Start For Each Line */
         while ( StringUtil.StrCmp(AV31Seguir, context.GetMessage( "S", "")) == 0 )
         {
            // Each non-blank employee number is added before the comparison below, so every check
            // includes the current row's own number.
            AV27DatoNumeroEmpleado = AV20ArchivoPlanilla.get_Cells(AV28Fila, AV25ColumnaNumeroEmpleado, 1, 1).Text;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27DatoNumeroEmpleado)) )
            {
               AV14SDTWizardCompletarDatosItem = new SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem(context);
               AV14SDTWizardCompletarDatosItem.gxTpr_Numempleado = (int)(NumberUtil.Val( AV27DatoNumeroEmpleado, "."));
               AV13SDTWizardCompletarDatos.Add(AV14SDTWizardCompletarDatosItem, 0);
            }
            AV39GXV1 = 1;
            // The collection is indexed from 1 to Count. For each number collected so far, this
            // loop compares it with the number in the next row, Fila+1.
            while ( AV39GXV1 <= AV13SDTWizardCompletarDatos.Count )
            {
               AV14SDTWizardCompletarDatosItem = ((SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem)AV13SDTWizardCompletarDatos.Item(AV39GXV1));
               AV27DatoNumeroEmpleado = AV20ArchivoPlanilla.get_Cells(AV28Fila+1, AV25ColumnaNumeroEmpleado, 1, 1).Text;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27DatoNumeroEmpleado)) )
               {
                  // Trace: rows 2 to 4 hold "105", "210" and "105". At row 2, 105 is collected and
                  // compared with 210, with no match. At row 3, 210 is collected, and the next
                  // row's 105 matches the first item, which flags the duplicate. Since stored
                  // numbers are truncated, "105.7" followed by "105" also counts as a duplicate.
                  if ( NumberUtil.Val( AV27DatoNumeroEmpleado, ".") == Convert.ToDecimal( AV14SDTWizardCompletarDatosItem.gxTpr_Numempleado) )
                  {
                     AV32Estatus = 1;
                     AV31Seguir = context.GetMessage( "N", "");
                     AV10Mensajes = context.GetMessage( "Error se encontró información con el número de empleado duplicado.", "");
                     // AV34error is set to 1 here, and executePrivate checks it to skip
                     // extraction.
                     AV34error = 1;
                     AV29File.Delete();
                  }
               }
               AV39GXV1 = (int)(AV39GXV1+1);
            }
            // After the inner loop runs, AV27DatoNumeroEmpleado holds the next row's number. The
            // scan therefore ends when the row after the current one has a blank number. A blank
            // number at row 2 leaves the collection empty, and the scan ends there.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27DatoNumeroEmpleado)) )
            {
               AV31Seguir = context.GetMessage( "N", "");
            }
            AV28Fila = (short)(AV28Fila+1);
         }
         AV20ArchivoPlanilla.Close();
         // The collection is emptied again so that the collected numbers never reach the caller as
         // results.
         AV13SDTWizardCompletarDatos.Clear();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for a context that this instance created.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV13SDTWizardCompletarDatos = new GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem>( context, "SDTWizardCompletarDatosItem", "PredictiveSetup");
         AV10Mensajes = "";
         AV8HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         // The file object starts from the application's physical path. S111 later sets its Source
         // to the received path.
         AV29File = new GxFile(context.GetPhysicalPath());
         AV20ArchivoPlanilla = new GeneXus.Office.ExcelDocumentI();
         AV24DatoGrupoEmpresarial = "";
         AV27DatoNumeroEmpleado = "";
         AV26DatoSaldoVacaciones = "";
         AV31Seguir = "";
         AV14SDTWizardCompletarDatosItem = new SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem(context);
         AV37Pgmname = "";
         scmdbuf = "";
         P00282_A8PerfilId = new short[1] ;
         P00282_A15UsuarioId = new short[1] ;
         P00282_A16UsuarioPerfilId = new short[1] ;
         // The three buffer arrays receive cursor P00282's columns in the same order that
         // getResults writes them.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.servicios.acwizardcompletardatos__default(),
            new Object[][] {
                new Object[] {
               P00282_A8PerfilId, P00282_A15UsuarioId, P00282_A16UsuarioPerfilId
               }
            }
         );
         // The program name is passed to the session service in S141.
         AV37Pgmname = "Servicios.ACWizardCompletarDatos";
         AV37Pgmname = "Servicios.ACWizardCompletarDatos";
         context.Gx_err = 0;
      }

		/// <summary>
		/// This field holds the 1-based position used by the duplicate scan's inner loop.
		/// </summary>
		private int AV39GXV1 ;
		private short AV32Estatus ;
		private short AV34error ;
		private short AV22ColumnaGrupoEmpresarial ;
		private short AV25ColumnaNumeroEmpleado ;
		private short AV21ColumnaSaldoVacaciones ;
		private short AV33EsAdmin ;
		/// <summary>
		/// The current spreadsheet row, starting at 2 for data in both the scan and the extraction.
		/// </summary>
		private short AV28Fila ;
		private short AV11ModuloId ;
		private short A8PerfilId ;
		private short A15UsuarioId ;
		private short A16UsuarioPerfilId ;
		private long AV18WizardId ;
		/// <summary>
		/// This loop flag holds "S" to continue and "N" to stop, as text returned by GetMessage.
		/// </summary>
		private string AV31Seguir ;
		private string AV37Pgmname ;
		private string scmdbuf ;
		private bool AV9IsSesionOK ;
		/// <summary>
		/// Each subroutine sets this flag to true when executePrivate must clean up and return at
		/// once.
		/// </summary>
		private bool returnInSub ;
		private string AV19RutaArchivo ;
		private string AV10Mensajes ;
		private string AV24DatoGrupoEmpresarial ;
		private string AV27DatoNumeroEmpleado ;
		private string AV26DatoSaldoVacaciones ;
		private IGxDataStore dsSPModelo ;
		private IGxDataStore dsTEST ;
		private IGxDataStore dsBovedaFiscal ;
		private IGxDataStore dsDataStore3 ;
		private IGxDataStore dsDataStore2 ;
		private IGxDataStore dsAzureBovedaF ;
		private IGxDataStore dsDatosExternos ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00282_A8PerfilId ;
		private short[] P00282_A15UsuarioId ;
		private short[] P00282_A16UsuarioPerfilId ;
		private GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> aP3_SDTWizardCompletarDatos ;
		private short aP4_Estatus ;
		private string aP5_Mensajes ;
		private GeneXus.Http.Server.GxHttpResponse AV8HttpResponse ;
		private GeneXus.Office.ExcelDocumentI AV20ArchivoPlanilla ;
		private GXBaseCollection<SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem> AV13SDTWizardCompletarDatos ;
		private GxFile AV29File ;
		private GeneXus.Programs.seguridad.SdtSDTSesion AV12SDTSesion ;
		private SdtSDTWizardCompletarDatos_SDTWizardCompletarDatosItem AV14SDTWizardCompletarDatosItem ;
	}

	/// <summary>
	/// Defines and reads the single cursor that the role check uses.
	/// </summary>
	public class acwizardcompletardatos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static, so they are built on the first call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00282;
				// The user id is bound as a 16-bit integer of up to 4 digits.
				prmP00282 = new Object[] {
				new ParDef("AV12SDTSesion__Usuarioid",GXType.Int16,4,0)
				};
				// The query returns at most one row: the user's profile link with the lowest
				// UsuarioPerfilId whose profile name contains "Administrador".
				def= new CursorDef[] {
					 new CursorDef("P00282", "SELECT TOP 1 T1.[PerfilId], T1.[UsuarioId], T1.[UsuarioPerfilId] FROM ([UsuarioPerfil] T1 INNER JOIN [Perfil] T2 ON T2.[PerfilId] = T1.[PerfilId]) WHERE (T1.[UsuarioId] = @AV12SDTSesion__Usuarioid) AND (T2.[PerfilNombre] LIKE '%Administrador%') ORDER BY T1.[UsuarioPerfilId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00282,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 3 are copied into element 0 of the three buffers, in the order
					// the provider received them in initialize.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

	}

}
