/*
 * Reads the rows of cursor P004P2 from the SPModelo data store and returns them as a collection of
 * SDT_LYOUT_EMP items. initialize allocates a one-element buffer per result column and hands them,
 * with the __spmodelo helper, to a DataStoreProvider. executePrivate opens cursor 0; getResults
 * writes each row into the buffers, and the loop copies them into a new item before the next read.
 * Dates and amounts arrive as text and are passed on as text. Only id, PlazaNum, AntEnAnios,
 * numEmpPers and numEmpValido are longs. execute and executeUdp run on the calling thread,
 * executeSubmit on a thread-pool worker.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure consultadatoslayoutempleados: the employees of the deployment layout
   /// (tabla_LyoutEmpleados_tmp of the SPModelo store) with an employee number, by employee number.
   /// </summary>
   public class consultadatoslayoutempleados : GXProcedure
   {
      /// <summary>
      /// Opens its own context and looks up the "SPModelo" store rather than Default. IsMain true
      /// lets cleanup close these connections at the end of the run.
      /// </summary>
      public consultadatoslayoutempleados( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = context.GetDataStore("SPModelo");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and fetches the SPModelo store from it. IsMain false leaves
      /// connection closing to whoever created that context.
      /// </summary>
      public consultadatoslayoutempleados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = context.GetDataStore("SPModelo");
      }

      /// <summary>
      /// Empty; nothing is released here, and connection handling stays in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry that returns the filled collection through the out parameter. An empty
      /// result yields an empty collection, never null, since initialize always creates one.
      /// </summary>
      public void execute( out GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem> aP0_SDT_LYOUT_EMP )
      {
         this.AV8SDT_LYOUT_EMP = new GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem>( context, "SDT_LYOUT_EMPItem", "PredictiveSetup") ;
         // Must precede executePrivate: it creates pr_spmodelo and the 73 buffers it fills, and
         // swaps in a new empty collection.
         initialize();
         executePrivate();
         aP0_SDT_LYOUT_EMP=this.AV8SDT_LYOUT_EMP;
      }

      /// <summary>
      /// Function-style wrapper. The aP0 field is only the out target for execute, and the returned
      /// value is the same collection reference.
      /// </summary>
      public GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem> executeUdp( )
      {
         execute(out aP0_SDT_LYOUT_EMP);
         return AV8SDT_LYOUT_EMP ;
      }

      /// <summary>
      /// Asynchronous entry. A new instance, built with the parameterless constructor and so with
      /// IsMain true, runs the query on a thread-pool thread and closes its own connections in
      /// cleanup. The call returns once the work item is queued, and the rows go into that worker
      /// instance's collection.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem> aP0_SDT_LYOUT_EMP )
      {
         consultadatoslayoutempleados objconsultadatoslayoutempleados;
         objconsultadatoslayoutempleados = new consultadatoslayoutempleados();
         objconsultadatoslayoutempleados.AV8SDT_LYOUT_EMP = new GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem>( context, "SDT_LYOUT_EMPItem", "PredictiveSetup") ;
         // The worker's own context is configured from the caller's context before initialize
         // builds the provider on it.
         objconsultadatoslayoutempleados.context.SetSubmitInitialConfig(context);
         objconsultadatoslayoutempleados.initialize();
         // PropagateCulture wraps the callback before it is queued. The worker object travels as
         // the state argument that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objconsultadatoslayoutempleados);
         aP0_SDT_LYOUT_EMP=this.AV8SDT_LYOUT_EMP;
      }

      /// <summary>
      /// Runs on the pool thread against the queued worker instance, not against the object that
      /// queued it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((consultadatoslayoutempleados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged with the label "Design", then rethrown with throw; so the original stack
            // trace is kept.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Drives cursor 0 of the __spmodelo helper. execute positions it on the first row, each pass
      /// copies the 73 buffers into A fields and then onto an item, and readNext refills the same
      /// buffers. The copy has to happen before readNext because every row overwrites element 0 of
      /// each buffer.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P004P2 */
         pr_spmodelo.execute(0);
         // Status 101 is treated as the end of the rows. An empty result ends the loop before the
         // first pass and leaves the collection empty.
         while ( (pr_spmodelo.getStatus(0) != 101) )
         {
            // The copy order follows the buffer order: NumeroDeEmpleado is buf[0], id is buf[1],
            // and so on up to numEmpValido at buf[72].
            A801NumeroDeEmpleado = P004P2_A801NumeroDeEmpleado[0];
            A802id = P004P2_A802id[0];
            A803Validador = P004P2_A803Validador[0];
            A804Mb_Epr_cod = P004P2_A804Mb_Epr_cod[0];
            A805NombreEmp = P004P2_A805NombreEmp[0];
            A806Nombres = P004P2_A806Nombres[0];
            A807ApPAterno = P004P2_A807ApPAterno[0];
            A808ApMaterno = P004P2_A808ApMaterno[0];
            // Birth, hire and seniority dates are plain strings read with getVarchar. Nothing in
            // this class parses or checks their format, so whatever text the store holds is what
            // the item receives.
            A809FechaDeNacimiento = P004P2_A809FechaDeNacimiento[0];
            A810FechaDeIngreso = P004P2_A810FechaDeIngreso[0];
            A811FechaDeAntiguedad = P004P2_A811FechaDeAntiguedad[0];
            // Sex, RFC, CURP, IMSS affiliation and marital status are held as text. This class
            // does not check their length or format.
            A812Sexo = P004P2_A812Sexo[0];
            A813RFC = P004P2_A813RFC[0];
            A814CURP = P004P2_A814CURP[0];
            A815AfiliacionIMSS = P004P2_A815AfiliacionIMSS[0];
            A816EstadoCivil = P004P2_A816EstadoCivil[0];
            A817CodigoNacionalidad = P004P2_A817CodigoNacionalidad[0];
            A818CodigoLugardeNacimiento = P004P2_A818CodigoLugardeNacimiento[0];
            A819CodigoEscolaridad = P004P2_A819CodigoEscolaridad[0];
            A820Profesion = P004P2_A820Profesion[0];
            // Monthly factor, salary code, salary amount and integration figures are also strings.
            // No numeric rounding or conversion happens on this path, and a non-numeric value
            // passes through untouched.
            A821DiasFactorMensual = P004P2_A821DiasFactorMensual[0];
            A822CodigoSueldoDoM = P004P2_A822CodigoSueldoDoM[0];
            A823SueldoDiarioOMensual = P004P2_A823SueldoDiarioOMensual[0];
            A824Factordeintegracion = P004P2_A824Factordeintegracion[0];
            A825SalarioDiaIntegradoFij = P004P2_A825SalarioDiaIntegradoFij[0];
            A826SalarioDiaIntegradoVar = P004P2_A826SalarioDiaIntegradoVar[0];
            A827SalarioDiaIntegradoNeto = P004P2_A827SalarioDiaIntegradoNeto[0];
            A828SueldoAlternativo = P004P2_A828SueldoAlternativo[0];
            A829LugardePago = P004P2_A829LugardePago[0];
            A830ModalidadDePago = P004P2_A830ModalidadDePago[0];
            // Bank code, account and branch are copied as text, which also keeps any leading zeros
            // that a long would drop.
            A831CodigoDelBanco = P004P2_A831CodigoDelBanco[0];
            A832CuentaBancaria = P004P2_A832CuentaBancaria[0];
            A833SucursalBanco = P004P2_A833SucursalBanco[0];
            A834Telefono = P004P2_A834Telefono[0];
            A835Contrato = P004P2_A835Contrato[0];
            A836CreapNivPuesto = P004P2_A836CreapNivPuesto[0];
            A837NivelPuestoDsc = P004P2_A837NivelPuestoDsc[0];
            A838CreapPuesto = P004P2_A838CreapPuesto[0];
            A839Puesto = P004P2_A839Puesto[0];
            A840CreapCompany = P004P2_A840CreapCompany[0];
            A841CreapNivCC = P004P2_A841CreapNivCC[0];
            A842CreapCC = P004P2_A842CreapCC[0];
            A843CreapNivelId = P004P2_A843CreapNivelId[0];
            A844CreapPOrg = P004P2_A844CreapPOrg[0];
            A845Depto1 = P004P2_A845Depto1[0];
            A846CreapLugTra = P004P2_A846CreapLugTra[0];
            A847CatLugTraId = P004P2_A847CatLugTraId[0];
            A848NivLugTraId = P004P2_A848NivLugTraId[0];
            A849NIvLugTraDsc = P004P2_A849NIvLugTraDsc[0];
            A850CreapRepPuesto = P004P2_A850CreapRepPuesto[0];
            A851CreapRepPlaza = P004P2_A851CreapRepPlaza[0];
            A852CreapRegPat = P004P2_A852CreapRegPat[0];
            A853RegistroPatronal = P004P2_A853RegistroPatronal[0];
            A854SindicatoId = P004P2_A854SindicatoId[0];
            A855SindicatoDsc = P004P2_A855SindicatoDsc[0];
            A856CreapTipPla = P004P2_A856CreapTipPla[0];
            A857CreapGpoPago = P004P2_A857CreapGpoPago[0];
            A858PeriodicidadPago = P004P2_A858PeriodicidadPago[0];
            A859CreapTipoNomina = P004P2_A859CreapTipoNomina[0];
            A860CreapEsqPago = P004P2_A860CreapEsqPago[0];
            A861CreapTipSal = P004P2_A861CreapTipSal[0];
            A862CreapNivSal = P004P2_A862CreapNivSal[0];
            A863CreapBanda = P004P2_A863CreapBanda[0];
            A864CreapIndexada = P004P2_A864CreapIndexada[0];
            A865CreapISN = P004P2_A865CreapISN[0];
            A866CreapGpoContable = P004P2_A866CreapGpoContable[0];
            A867CreapAtrSeg = P004P2_A867CreapAtrSeg[0];
            A868CreapPerfil = P004P2_A868CreapPerfil[0];
            A869CreapProyecto = P004P2_A869CreapProyecto[0];
            A870PlazaNum = P004P2_A870PlazaNum[0];
            // These four values are longs read with getLong, unlike the text columns before them;
            // with id they are the only numeric fields of the row.
            A871AntEnAnios = P004P2_A871AntEnAnios[0];
            A872numEmpPers = P004P2_A872numEmpPers[0];
            A873numEmpValido = P004P2_A873numEmpValido[0];
            // A new item is built for every row. If Add keeps the reference it receives, reusing
            // one object would make every entry show the last row.
            AV9SDT_LYOUT_EMPItem = new SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem(context);
            // Each property is set from the matching A field with no trimming or conversion in
            // this method.
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_numerodeempleado = A801NumeroDeEmpleado;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_id = A802id;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_validador = A803Validador;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_mb_epr_cod = A804Mb_Epr_cod;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_nombreemp = A805NombreEmp;
            // The three date properties receive the date strings exactly as read; no conversion to
            // a date type happens before they reach the item.
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_fechadenacimiento = A809FechaDeNacimiento;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_fechadeingreso = A810FechaDeIngreso;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_fechadeantiguedad = A811FechaDeAntiguedad;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sexo = A812Sexo;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_rfc = A813RFC;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_curp = A814CURP;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_afiliacionimss = A815AfiliacionIMSS;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_estadocivil = A816EstadoCivil;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigonacionalidad = A817CodigoNacionalidad;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigolugardenacimie = A818CodigoLugardeNacimiento;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigoescolaridad = A819CodigoEscolaridad;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_profesion = A820Profesion;
            // Salary and integration properties are set from strings, so any comparison or sum on
            // them needs parsing first.
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_diasfactormensual = A821DiasFactorMensual;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigosueldodom = A822CodigoSueldoDoM;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sueldodiarioomensual = A823SueldoDiarioOMensual;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_factordeintegracion = A824Factordeintegracion;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_salariodiaintegradof = A825SalarioDiaIntegradoFij;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_salariodiaintegradov = A826SalarioDiaIntegradoVar;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_salariodiaintegradon = A827SalarioDiaIntegradoNeto;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sueldoalternativo = A828SueldoAlternativo;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_lugardepago = A829LugardePago;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_modalidaddepago = A830ModalidadDePago;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_codigodelbanco = A831CodigoDelBanco;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_cuentabancaria = A832CuentaBancaria;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_sucursalbanco = A833SucursalBanco;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_telefono = A834Telefono;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_contrato = A835Contrato;
            // The Creap* properties are copied one to one; no lookup or combination of these codes
            // happens here.
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivpuesto = A836CreapNivPuesto;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creappuesto = A838CreapPuesto;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapcompany = A840CreapCompany;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivcc = A841CreapNivCC;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapcc = A842CreapCC;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivelid = A843CreapNivelId;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapporg = A844CreapPOrg;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaplugtra = A846CreapLugTra;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapreppuesto = A850CreapRepPuesto;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaprepplaza = A851CreapRepPlaza;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapregpat = A852CreapRegPat;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaptippla = A856CreapTipPla;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapgpopago = A857CreapGpoPago;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaptiponomina = A859CreapTipoNomina;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapesqpago = A860CreapEsqPago;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creaptipsal = A861CreapTipSal;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapnivsal = A862CreapNivSal;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapbanda = A863CreapBanda;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapindexada = A864CreapIndexada;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapisn = A865CreapISN;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapgpocontable = A866CreapGpoContable;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapatrseg = A867CreapAtrSeg;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapperfil = A868CreapPerfil;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_creapproyecto = A869CreapProyecto;
            // PlazaNum, AntEnAnios, numEmpPers and numEmpValido go to the item as longs, the only
            // numeric properties besides id.
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_plazanum = A870PlazaNum;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_antenanios = A871AntEnAnios;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_numemppers = A872numEmpPers;
            AV9SDT_LYOUT_EMPItem.gxTpr_Lyout_emp_numempvalido = A873numEmpValido;
            // The item is added only after all its properties are set, so the collection never
            // receives a half-filled entry from this loop.
            AV8SDT_LYOUT_EMP.Add(AV9SDT_LYOUT_EMPItem, 0);
            pr_spmodelo.readNext(0);
         }
         // The cursor is closed here because CloseOpenCursors does nothing. cleanup follows and,
         // for a standalone run, closes the connections.
         pr_spmodelo.close(0);
         cleanup();
      }

      /// <summary>
      /// Teardown reached from the end of executePrivate. Connections are closed only when IsMain
      /// is true, so a run on a shared context leaves the caller's connections open.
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

      /// <summary>
      /// Empty: the loop in executePrivate closes cursor 0 itself, so nothing is left open here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares a run by creating an empty result collection and a one-element buffer for each of
      /// the 73 result columns. It also sets empty-string defaults for the text fields and builds
      /// the provider that joins the buffers to the __spmodelo helper. Gx_err is reset last.
      /// </summary>
      public override void initialize( )
      {
         AV8SDT_LYOUT_EMP = new GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem>( context, "SDT_LYOUT_EMPItem", "PredictiveSetup");
         scmdbuf = "";
         // String buffers start as {""} and long buffers as long[1], which is 0, so element 0
         // holds a defined default before the first row is read.
         P004P2_A801NumeroDeEmpleado = new string[] {""} ;
         P004P2_A802id = new long[1] ;
         P004P2_A803Validador = new string[] {""} ;
         P004P2_A804Mb_Epr_cod = new string[] {""} ;
         P004P2_A805NombreEmp = new string[] {""} ;
         P004P2_A806Nombres = new string[] {""} ;
         P004P2_A807ApPAterno = new string[] {""} ;
         P004P2_A808ApMaterno = new string[] {""} ;
         P004P2_A809FechaDeNacimiento = new string[] {""} ;
         P004P2_A810FechaDeIngreso = new string[] {""} ;
         P004P2_A811FechaDeAntiguedad = new string[] {""} ;
         P004P2_A812Sexo = new string[] {""} ;
         P004P2_A813RFC = new string[] {""} ;
         P004P2_A814CURP = new string[] {""} ;
         P004P2_A815AfiliacionIMSS = new string[] {""} ;
         P004P2_A816EstadoCivil = new string[] {""} ;
         P004P2_A817CodigoNacionalidad = new string[] {""} ;
         P004P2_A818CodigoLugardeNacimiento = new string[] {""} ;
         P004P2_A819CodigoEscolaridad = new string[] {""} ;
         P004P2_A820Profesion = new string[] {""} ;
         P004P2_A821DiasFactorMensual = new string[] {""} ;
         P004P2_A822CodigoSueldoDoM = new string[] {""} ;
         P004P2_A823SueldoDiarioOMensual = new string[] {""} ;
         P004P2_A824Factordeintegracion = new string[] {""} ;
         P004P2_A825SalarioDiaIntegradoFij = new string[] {""} ;
         P004P2_A826SalarioDiaIntegradoVar = new string[] {""} ;
         P004P2_A827SalarioDiaIntegradoNeto = new string[] {""} ;
         P004P2_A828SueldoAlternativo = new string[] {""} ;
         P004P2_A829LugardePago = new string[] {""} ;
         P004P2_A830ModalidadDePago = new string[] {""} ;
         P004P2_A831CodigoDelBanco = new string[] {""} ;
         P004P2_A832CuentaBancaria = new string[] {""} ;
         P004P2_A833SucursalBanco = new string[] {""} ;
         P004P2_A834Telefono = new string[] {""} ;
         P004P2_A835Contrato = new string[] {""} ;
         P004P2_A836CreapNivPuesto = new string[] {""} ;
         P004P2_A837NivelPuestoDsc = new string[] {""} ;
         P004P2_A838CreapPuesto = new string[] {""} ;
         P004P2_A839Puesto = new string[] {""} ;
         P004P2_A840CreapCompany = new string[] {""} ;
         P004P2_A841CreapNivCC = new string[] {""} ;
         P004P2_A842CreapCC = new string[] {""} ;
         P004P2_A843CreapNivelId = new string[] {""} ;
         P004P2_A844CreapPOrg = new string[] {""} ;
         P004P2_A845Depto1 = new string[] {""} ;
         P004P2_A846CreapLugTra = new string[] {""} ;
         P004P2_A847CatLugTraId = new string[] {""} ;
         P004P2_A848NivLugTraId = new string[] {""} ;
         P004P2_A849NIvLugTraDsc = new string[] {""} ;
         P004P2_A850CreapRepPuesto = new string[] {""} ;
         P004P2_A851CreapRepPlaza = new string[] {""} ;
         P004P2_A852CreapRegPat = new string[] {""} ;
         P004P2_A853RegistroPatronal = new string[] {""} ;
         P004P2_A854SindicatoId = new string[] {""} ;
         P004P2_A855SindicatoDsc = new string[] {""} ;
         P004P2_A856CreapTipPla = new string[] {""} ;
         P004P2_A857CreapGpoPago = new string[] {""} ;
         P004P2_A858PeriodicidadPago = new string[] {""} ;
         P004P2_A859CreapTipoNomina = new string[] {""} ;
         P004P2_A860CreapEsqPago = new string[] {""} ;
         P004P2_A861CreapTipSal = new string[] {""} ;
         P004P2_A862CreapNivSal = new string[] {""} ;
         P004P2_A863CreapBanda = new string[] {""} ;
         P004P2_A864CreapIndexada = new string[] {""} ;
         P004P2_A865CreapISN = new string[] {""} ;
         P004P2_A866CreapGpoContable = new string[] {""} ;
         P004P2_A867CreapAtrSeg = new string[] {""} ;
         P004P2_A868CreapPerfil = new string[] {""} ;
         P004P2_A869CreapProyecto = new string[] {""} ;
         // The four long buffers sit at the end of the list and match buf[69] to buf[72] in
         // getResults.
         P004P2_A870PlazaNum = new long[1] ;
         P004P2_A871AntEnAnios = new long[1] ;
         P004P2_A872numEmpPers = new long[1] ;
         P004P2_A873numEmpValido = new long[1] ;
         // Every string A field starts empty, so none is null before the first row; the long
         // fields keep their default 0.
         A801NumeroDeEmpleado = "";
         A803Validador = "";
         A804Mb_Epr_cod = "";
         A805NombreEmp = "";
         A806Nombres = "";
         A807ApPAterno = "";
         A808ApMaterno = "";
         A809FechaDeNacimiento = "";
         A810FechaDeIngreso = "";
         A811FechaDeAntiguedad = "";
         A812Sexo = "";
         A813RFC = "";
         A814CURP = "";
         A815AfiliacionIMSS = "";
         A816EstadoCivil = "";
         A817CodigoNacionalidad = "";
         A818CodigoLugardeNacimiento = "";
         A819CodigoEscolaridad = "";
         A820Profesion = "";
         A821DiasFactorMensual = "";
         A822CodigoSueldoDoM = "";
         A823SueldoDiarioOMensual = "";
         A824Factordeintegracion = "";
         A825SalarioDiaIntegradoFij = "";
         A826SalarioDiaIntegradoVar = "";
         A827SalarioDiaIntegradoNeto = "";
         A828SueldoAlternativo = "";
         A829LugardePago = "";
         A830ModalidadDePago = "";
         A831CodigoDelBanco = "";
         A832CuentaBancaria = "";
         A833SucursalBanco = "";
         A834Telefono = "";
         A835Contrato = "";
         A836CreapNivPuesto = "";
         A837NivelPuestoDsc = "";
         A838CreapPuesto = "";
         A839Puesto = "";
         A840CreapCompany = "";
         A841CreapNivCC = "";
         A842CreapCC = "";
         A843CreapNivelId = "";
         A844CreapPOrg = "";
         A845Depto1 = "";
         A846CreapLugTra = "";
         A847CatLugTraId = "";
         A848NivLugTraId = "";
         A849NIvLugTraDsc = "";
         A850CreapRepPuesto = "";
         A851CreapRepPlaza = "";
         A852CreapRegPat = "";
         A853RegistroPatronal = "";
         A854SindicatoId = "";
         A855SindicatoDsc = "";
         A856CreapTipPla = "";
         A857CreapGpoPago = "";
         A858PeriodicidadPago = "";
         A859CreapTipoNomina = "";
         A860CreapEsqPago = "";
         A861CreapTipSal = "";
         A862CreapNivSal = "";
         A863CreapBanda = "";
         A864CreapIndexada = "";
         A865CreapISN = "";
         A866CreapGpoContable = "";
         A867CreapAtrSeg = "";
         A868CreapPerfil = "";
         A869CreapProyecto = "";
         // Placeholder only; the loop replaces it with a new item for every row.
         AV9SDT_LYOUT_EMPItem = new SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem(context);
         // The buffer order is the contract with getResults: entry i is buf[i] and receives result
         // column i+1. Example: P004P2_A870PlazaNum is the seventieth entry, buf[69], filled by
         // rslt.getLong(70), and P004P2_A802id is buf[1], from getLong(2). Adding or removing a
         // column means changing this list, getResults and the fields together. Otherwise the
         // casts in getResults throw InvalidCastException or values shift into the wrong fields.
         pr_spmodelo = new DataStoreProvider(context, new consultadatoslayoutempleados__spmodelo(),
            new Object[][] {
                new Object[] {
               P004P2_A801NumeroDeEmpleado, P004P2_A802id, P004P2_A803Validador, P004P2_A804Mb_Epr_cod, P004P2_A805NombreEmp, P004P2_A806Nombres, P004P2_A807ApPAterno, P004P2_A808ApMaterno, P004P2_A809FechaDeNacimiento, P004P2_A810FechaDeIngreso, P004P2_A811FechaDeAntiguedad, P004P2_A812Sexo, P004P2_A813RFC, P004P2_A814CURP, P004P2_A815AfiliacionIMSS, P004P2_A816EstadoCivil, P004P2_A817CodigoNacionalidad, P004P2_A818CodigoLugardeNacimiento, P004P2_A819CodigoEscolaridad, P004P2_A820Profesion, P004P2_A821DiasFactorMensual, P004P2_A822CodigoSueldoDoM, P004P2_A823SueldoDiarioOMensual, P004P2_A824Factordeintegracion, P004P2_A825SalarioDiaIntegradoFij, P004P2_A826SalarioDiaIntegradoVar, P004P2_A827SalarioDiaIntegradoNeto, P004P2_A828SueldoAlternativo, P004P2_A829LugardePago, P004P2_A830ModalidadDePago, P004P2_A831CodigoDelBanco, P004P2_A832CuentaBancaria, P004P2_A833SucursalBanco, P004P2_A834Telefono, P004P2_A835Contrato, P004P2_A836CreapNivPuesto, P004P2_A837NivelPuestoDsc, P004P2_A838CreapPuesto, P004P2_A839Puesto, P004P2_A840CreapCompany, P004P2_A841CreapNivCC, P004P2_A842CreapCC, P004P2_A843CreapNivelId, P004P2_A844CreapPOrg, P004P2_A845Depto1, P004P2_A846CreapLugTra, P004P2_A847CatLugTraId, P004P2_A848NivLugTraId, P004P2_A849NIvLugTraDsc, P004P2_A850CreapRepPuesto, P004P2_A851CreapRepPlaza, P004P2_A852CreapRegPat, P004P2_A853RegistroPatronal, P004P2_A854SindicatoId, P004P2_A855SindicatoDsc, P004P2_A856CreapTipPla, P004P2_A857CreapGpoPago, P004P2_A858PeriodicidadPago, P004P2_A859CreapTipoNomina, P004P2_A860CreapEsqPago, P004P2_A861CreapTipSal, P004P2_A862CreapNivSal, P004P2_A863CreapBanda, P004P2_A864CreapIndexada, P004P2_A865CreapISN, P004P2_A866CreapGpoContable, P004P2_A867CreapAtrSeg, P004P2_A868CreapPerfil, P004P2_A869CreapProyecto, P004P2_A870PlazaNum, P004P2_A871AntEnAnios, P004P2_A872numEmpPers, P004P2_A873numEmpValido
               }
            }
         );
         // Clears the context's error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current-row copies of the cursor buffers; these five long fields match the five getLong
      /// columns.
      /// </summary>
      private long A802id ;
      private long A870PlazaNum ;
      private long A871AntEnAnios ;
      private long A872numEmpPers ;
      private long A873numEmpValido ;
      /// <summary>
      /// Text copies, covering dates, amounts and codes alike, all kept as strings.
      /// </summary>
      private string A801NumeroDeEmpleado ;
      private string A803Validador ;
      private string A804Mb_Epr_cod ;
      private string A805NombreEmp ;
      private string A806Nombres ;
      private string A807ApPAterno ;
      private string A808ApMaterno ;
      private string A809FechaDeNacimiento ;
      private string A810FechaDeIngreso ;
      private string A811FechaDeAntiguedad ;
      private string A812Sexo ;
      private string A813RFC ;
      private string A814CURP ;
      private string A815AfiliacionIMSS ;
      private string A816EstadoCivil ;
      private string A817CodigoNacionalidad ;
      private string A818CodigoLugardeNacimiento ;
      private string A819CodigoEscolaridad ;
      private string A820Profesion ;
      private string A821DiasFactorMensual ;
      private string A822CodigoSueldoDoM ;
      private string A823SueldoDiarioOMensual ;
      private string A824Factordeintegracion ;
      private string A825SalarioDiaIntegradoFij ;
      private string A826SalarioDiaIntegradoVar ;
      private string A827SalarioDiaIntegradoNeto ;
      private string A828SueldoAlternativo ;
      private string A829LugardePago ;
      private string A830ModalidadDePago ;
      private string A831CodigoDelBanco ;
      private string A832CuentaBancaria ;
      private string A833SucursalBanco ;
      private string A834Telefono ;
      private string A835Contrato ;
      private string A836CreapNivPuesto ;
      private string A837NivelPuestoDsc ;
      private string A838CreapPuesto ;
      private string A839Puesto ;
      private string A840CreapCompany ;
      private string A841CreapNivCC ;
      private string A842CreapCC ;
      private string A843CreapNivelId ;
      private string A844CreapPOrg ;
      private string A845Depto1 ;
      private string A846CreapLugTra ;
      private string A847CatLugTraId ;
      private string A848NivLugTraId ;
      private string A849NIvLugTraDsc ;
      private string A850CreapRepPuesto ;
      private string A851CreapRepPlaza ;
      private string A852CreapRegPat ;
      private string A853RegistroPatronal ;
      private string A854SindicatoId ;
      private string A855SindicatoDsc ;
      private string A856CreapTipPla ;
      private string A857CreapGpoPago ;
      private string A858PeriodicidadPago ;
      private string A859CreapTipoNomina ;
      private string A860CreapEsqPago ;
      private string A861CreapTipSal ;
      private string A862CreapNivSal ;
      private string A863CreapBanda ;
      private string A864CreapIndexada ;
      private string A865CreapISN ;
      private string A866CreapGpoContable ;
      private string A867CreapAtrSeg ;
      private string A868CreapPerfil ;
      private string A869CreapProyecto ;
      private string scmdbuf ;
      /// <summary>
      /// Handle to the "SPModelo" store, looked up in both constructors.
      /// </summary>
      private IGxDataStore dsSPModelo ;
      /// <summary>
      /// Provider created in initialize. executePrivate's execute, getStatus, readNext and close
      /// all go through it with cursor index 0.
      /// </summary>
      private IDataStoreProvider pr_spmodelo ;
      /// <summary>
      /// Row buffers shared by reference with the provider; each readNext overwrites element 0 of
      /// every one.
      /// </summary>
      private string[] P004P2_A801NumeroDeEmpleado ;
      private long[] P004P2_A802id ;
      private string[] P004P2_A803Validador ;
      private string[] P004P2_A804Mb_Epr_cod ;
      private string[] P004P2_A805NombreEmp ;
      private string[] P004P2_A806Nombres ;
      private string[] P004P2_A807ApPAterno ;
      private string[] P004P2_A808ApMaterno ;
      private string[] P004P2_A809FechaDeNacimiento ;
      private string[] P004P2_A810FechaDeIngreso ;
      private string[] P004P2_A811FechaDeAntiguedad ;
      private string[] P004P2_A812Sexo ;
      private string[] P004P2_A813RFC ;
      private string[] P004P2_A814CURP ;
      private string[] P004P2_A815AfiliacionIMSS ;
      private string[] P004P2_A816EstadoCivil ;
      private string[] P004P2_A817CodigoNacionalidad ;
      private string[] P004P2_A818CodigoLugardeNacimiento ;
      private string[] P004P2_A819CodigoEscolaridad ;
      private string[] P004P2_A820Profesion ;
      private string[] P004P2_A821DiasFactorMensual ;
      private string[] P004P2_A822CodigoSueldoDoM ;
      private string[] P004P2_A823SueldoDiarioOMensual ;
      private string[] P004P2_A824Factordeintegracion ;
      private string[] P004P2_A825SalarioDiaIntegradoFij ;
      private string[] P004P2_A826SalarioDiaIntegradoVar ;
      private string[] P004P2_A827SalarioDiaIntegradoNeto ;
      private string[] P004P2_A828SueldoAlternativo ;
      private string[] P004P2_A829LugardePago ;
      private string[] P004P2_A830ModalidadDePago ;
      private string[] P004P2_A831CodigoDelBanco ;
      private string[] P004P2_A832CuentaBancaria ;
      private string[] P004P2_A833SucursalBanco ;
      private string[] P004P2_A834Telefono ;
      private string[] P004P2_A835Contrato ;
      private string[] P004P2_A836CreapNivPuesto ;
      private string[] P004P2_A837NivelPuestoDsc ;
      private string[] P004P2_A838CreapPuesto ;
      private string[] P004P2_A839Puesto ;
      private string[] P004P2_A840CreapCompany ;
      private string[] P004P2_A841CreapNivCC ;
      private string[] P004P2_A842CreapCC ;
      private string[] P004P2_A843CreapNivelId ;
      private string[] P004P2_A844CreapPOrg ;
      private string[] P004P2_A845Depto1 ;
      private string[] P004P2_A846CreapLugTra ;
      private string[] P004P2_A847CatLugTraId ;
      private string[] P004P2_A848NivLugTraId ;
      private string[] P004P2_A849NIvLugTraDsc ;
      private string[] P004P2_A850CreapRepPuesto ;
      private string[] P004P2_A851CreapRepPlaza ;
      private string[] P004P2_A852CreapRegPat ;
      private string[] P004P2_A853RegistroPatronal ;
      private string[] P004P2_A854SindicatoId ;
      private string[] P004P2_A855SindicatoDsc ;
      private string[] P004P2_A856CreapTipPla ;
      private string[] P004P2_A857CreapGpoPago ;
      private string[] P004P2_A858PeriodicidadPago ;
      private string[] P004P2_A859CreapTipoNomina ;
      private string[] P004P2_A860CreapEsqPago ;
      private string[] P004P2_A861CreapTipSal ;
      private string[] P004P2_A862CreapNivSal ;
      private string[] P004P2_A863CreapBanda ;
      private string[] P004P2_A864CreapIndexada ;
      private string[] P004P2_A865CreapISN ;
      private string[] P004P2_A866CreapGpoContable ;
      private string[] P004P2_A867CreapAtrSeg ;
      private string[] P004P2_A868CreapPerfil ;
      private string[] P004P2_A869CreapProyecto ;
      private long[] P004P2_A870PlazaNum ;
      private long[] P004P2_A871AntEnAnios ;
      private long[] P004P2_A872numEmpPers ;
      private long[] P004P2_A873numEmpValido ;
      /// <summary>
      /// Out target used only by executeUdp.
      /// </summary>
      private GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem> aP0_SDT_LYOUT_EMP ;
      /// <summary>
      /// Result collection returned to callers; created in initialize and filled by executePrivate.
      /// </summary>
      private GXBaseCollection<SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem> AV8SDT_LYOUT_EMP ;
      /// <summary>
      /// Item under construction for the current row.
      /// </summary>
      private SdtSDT_LYOUT_EMP_SDT_LYOUT_EMPItem AV9SDT_LYOUT_EMPItem ;
   }

   /// <summary>The getResults half of the SPModelo helper (cursor P004P2); its other halves are in 049.</summary>
   public partial class consultadatoslayoutempleados__spmodelo
   {
      /// <summary>
      /// Row mapper for cursor 0 that copies the 73 result columns of the current row into element
      /// 0 of the matching buffers. rslt is 1-based and buf 0-based, so column n lands in buf[n-1].
      /// Column 2 and columns 70-73 are read with getLong, and every other column with getVarchar.
      /// The casts must agree with the array types allocated in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursor 0 has a case; any other number falls through the switch and leaves the
         // buffers as they were.
         switch ( cursor )
         {
               // Example: column 1 goes to buf[0] (P004P2_A801NumeroDeEmpleado) as text, and
               // column 71 goes to buf[70] (P004P2_A871AntEnAnios) as a long. The cast on the left
               // decides which getter each column needs.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((string[]) buf[18])[0] = rslt.getVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getVarchar(20);
                  ((string[]) buf[20])[0] = rslt.getVarchar(21);
                  ((string[]) buf[21])[0] = rslt.getVarchar(22);
                  ((string[]) buf[22])[0] = rslt.getVarchar(23);
                  ((string[]) buf[23])[0] = rslt.getVarchar(24);
                  ((string[]) buf[24])[0] = rslt.getVarchar(25);
                  ((string[]) buf[25])[0] = rslt.getVarchar(26);
                  ((string[]) buf[26])[0] = rslt.getVarchar(27);
                  ((string[]) buf[27])[0] = rslt.getVarchar(28);
                  ((string[]) buf[28])[0] = rslt.getVarchar(29);
                  ((string[]) buf[29])[0] = rslt.getVarchar(30);
                  ((string[]) buf[30])[0] = rslt.getVarchar(31);
                  ((string[]) buf[31])[0] = rslt.getVarchar(32);
                  ((string[]) buf[32])[0] = rslt.getVarchar(33);
                  ((string[]) buf[33])[0] = rslt.getVarchar(34);
                  ((string[]) buf[34])[0] = rslt.getVarchar(35);
                  ((string[]) buf[35])[0] = rslt.getVarchar(36);
                  ((string[]) buf[36])[0] = rslt.getVarchar(37);
                  ((string[]) buf[37])[0] = rslt.getVarchar(38);
                  ((string[]) buf[38])[0] = rslt.getVarchar(39);
                  ((string[]) buf[39])[0] = rslt.getVarchar(40);
                  ((string[]) buf[40])[0] = rslt.getVarchar(41);
                  ((string[]) buf[41])[0] = rslt.getVarchar(42);
                  ((string[]) buf[42])[0] = rslt.getVarchar(43);
                  ((string[]) buf[43])[0] = rslt.getVarchar(44);
                  ((string[]) buf[44])[0] = rslt.getVarchar(45);
                  ((string[]) buf[45])[0] = rslt.getVarchar(46);
                  ((string[]) buf[46])[0] = rslt.getVarchar(47);
                  ((string[]) buf[47])[0] = rslt.getVarchar(48);
                  ((string[]) buf[48])[0] = rslt.getVarchar(49);
                  ((string[]) buf[49])[0] = rslt.getVarchar(50);
                  ((string[]) buf[50])[0] = rslt.getVarchar(51);
                  ((string[]) buf[51])[0] = rslt.getVarchar(52);
                  ((string[]) buf[52])[0] = rslt.getVarchar(53);
                  ((string[]) buf[53])[0] = rslt.getVarchar(54);
                  ((string[]) buf[54])[0] = rslt.getVarchar(55);
                  ((string[]) buf[55])[0] = rslt.getVarchar(56);
                  ((string[]) buf[56])[0] = rslt.getVarchar(57);
                  ((string[]) buf[57])[0] = rslt.getVarchar(58);
                  ((string[]) buf[58])[0] = rslt.getVarchar(59);
                  ((string[]) buf[59])[0] = rslt.getVarchar(60);
                  ((string[]) buf[60])[0] = rslt.getVarchar(61);
                  ((string[]) buf[61])[0] = rslt.getVarchar(62);
                  ((string[]) buf[62])[0] = rslt.getVarchar(63);
                  ((string[]) buf[63])[0] = rslt.getVarchar(64);
                  ((string[]) buf[64])[0] = rslt.getVarchar(65);
                  ((string[]) buf[65])[0] = rslt.getVarchar(66);
                  ((string[]) buf[66])[0] = rslt.getVarchar(67);
                  ((string[]) buf[67])[0] = rslt.getVarchar(68);
                  ((string[]) buf[68])[0] = rslt.getVarchar(69);
                  ((long[]) buf[69])[0] = rslt.getLong(70);
                  ((long[]) buf[70])[0] = rslt.getLong(71);
                  ((long[]) buf[71])[0] = rslt.getLong(72);
                  ((long[]) buf[72])[0] = rslt.getLong(73);
                  return;
         }
      }

   }

}
