/*
 * Runs a procedure that takes a session, a wizard id and a RazonSocialRFC string, and returns an
 * SdtSDTWizardPerDeducc result with a short status and a message string. The fields hold
 * perception amounts, each split into EXENTO and GRAVADO, and numbered deduction amounts, both as
 * single decimals and as arrays with the same column names. There are three ways in: execute runs
 * the work on the calling thread, executeUdp wraps execute and returns the message, and
 * executeSubmit queues the work on a second instance on the thread pool. Each way in first copies
 * the inputs into fields, creates a new result object and resets the status and message. It then
 * calls initialize before executePrivate, and for the synchronous calls the outputs are read back
 * from those same fields only after the work returns.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.servicios {
  public partial
   class aewizardlistadopercepcionesdeducciones : GXProcedure {
   
    #region Variables and Properties
      /// <summary>
      /// Status handed back through aP4_Estatus. execute and executeSubmit set it to 0 before
      /// initialize runs, so any other value is set by the work that runs after that reset on the
      /// same instance.
      /// </summary>
      private short AV30Estatus ;
      private short AV24AAAA ;
      private short AV25MM ;
      private short AV26DD ;
      private short AV19ModuloId ;
      private int AV34GXV1 ;
      private int AV35GXV2 ;
      private int AV36GXV3 ;
      private int AV37GXV4 ;
      /// <summary>
      /// Wizard id from aP1_WizardId. It is stored before initialize and executePrivate run, so
      /// those steps can read it from the field rather than from a parameter.
      /// </summary>
      private long AV14WizardId ;
      /// <summary>
      /// Deduction amounts 011 to 107 come first. The attribute numbers run from 540 for 011 to 636
      /// for 107, each one more than the last. Deductions 001 to 010 are declared after the
      /// perception fields as 530 to 539, so together they cover codes 001 to 107 without a gap
      /// (530 + 106 = 636).
      /// </summary>
      private decimal A540DEDUCCION_011 ;
      private decimal A541DEDUCCION_012 ;
      private decimal A542DEDUCCION_013 ;
      private decimal A543DEDUCCION_014 ;
      private decimal A544DEDUCCION_015 ;
      private decimal A545DEDUCCION_016 ;
      private decimal A546DEDUCCION_017 ;
      private decimal A547DEDUCCION_018 ;
      private decimal A548DEDUCCION_019 ;
      private decimal A549DEDUCCION_020 ;
      private decimal A550DEDUCCION_021 ;
      private decimal A551DEDUCCION_022 ;
      private decimal A552DEDUCCION_023 ;
      private decimal A553DEDUCCION_024 ;
      private decimal A554DEDUCCION_025 ;
      private decimal A555DEDUCCION_026 ;
      private decimal A556DEDUCCION_027 ;
      private decimal A557DEDUCCION_028 ;
      private decimal A558DEDUCCION_029 ;
      private decimal A559DEDUCCION_030 ;
      private decimal A560DEDUCCION_031 ;
      private decimal A561DEDUCCION_032 ;
      private decimal A562DEDUCCION_033 ;
      private decimal A563DEDUCCION_034 ;
      private decimal A564DEDUCCION_035 ;
      private decimal A565DEDUCCION_036 ;
      private decimal A566DEDUCCION_037 ;
      private decimal A567DEDUCCION_038 ;
      private decimal A568DEDUCCION_039 ;
      private decimal A569DEDUCCION_040 ;
      private decimal A570DEDUCCION_041 ;
      private decimal A571DEDUCCION_042 ;
      private decimal A572DEDUCCION_043 ;
      private decimal A573DEDUCCION_044 ;
      private decimal A574DEDUCCION_045 ;
      private decimal A575DEDUCCION_046 ;
      private decimal A576DEDUCCION_047 ;
      private decimal A577DEDUCCION_048 ;
      private decimal A578DEDUCCION_049 ;
      private decimal A579DEDUCCION_050 ;
      private decimal A580DEDUCCION_051 ;
      private decimal A581DEDUCCION_052 ;
      private decimal A582DEDUCCION_053 ;
      private decimal A583DEDUCCION_054 ;
      private decimal A584DEDUCCION_055 ;
      private decimal A585DEDUCCION_056 ;
      private decimal A586DEDUCCION_057 ;
      private decimal A587DEDUCCION_058 ;
      private decimal A588DEDUCCION_059 ;
      private decimal A589DEDUCCION_060 ;
      private decimal A590DEDUCCION_061 ;
      private decimal A591DEDUCCION_062 ;
      private decimal A592DEDUCCION_063 ;
      private decimal A593DEDUCCION_064 ;
      private decimal A594DEDUCCION_065 ;
      private decimal A595DEDUCCION_066 ;
      private decimal A596DEDUCCION_067 ;
      private decimal A597DEDUCCION_068 ;
      private decimal A598DEDUCCION_069 ;
      private decimal A599DEDUCCION_070 ;
      private decimal A600DEDUCCION_071 ;
      private decimal A601DEDUCCION_072 ;
      private decimal A602DEDUCCION_073 ;
      private decimal A603DEDUCCION_074 ;
      private decimal A604DEDUCCION_075 ;
      private decimal A605DEDUCCION_076 ;
      private decimal A606DEDUCCION_077 ;
      private decimal A607DEDUCCION_078 ;
      private decimal A608DEDUCCION_079 ;
      private decimal A609DEDUCCION_080 ;
      private decimal A610DEDUCCION_081 ;
      private decimal A611DEDUCCION_082 ;
      private decimal A612DEDUCCION_083 ;
      private decimal A613DEDUCCION_084 ;
      private decimal A614DEDUCCION_085 ;
      private decimal A615DEDUCCION_086 ;
      private decimal A616DEDUCCION_087 ;
      private decimal A617DEDUCCION_088 ;
      private decimal A618DEDUCCION_089 ;
      private decimal A619DEDUCCION_090 ;
      private decimal A620DEDUCCION_091 ;
      private decimal A621DEDUCCION_092 ;
      private decimal A622DEDUCCION_093 ;
      private decimal A623DEDUCCION_094 ;
      private decimal A624DEDUCCION_095 ;
      private decimal A625DEDUCCION_096 ;
      private decimal A626DEDUCCION_097 ;
      private decimal A627DEDUCCION_098 ;
      private decimal A628DEDUCCION_099 ;
      private decimal A629DEDUCCION_100 ;
      private decimal A630DEDUCCION_101 ;
      private decimal A631DEDUCCION_102 ;
      private decimal A632DEDUCCION_103 ;
      private decimal A633DEDUCCION_104 ;
      private decimal A634DEDUCCION_105 ;
      private decimal A635DEDUCCION_106 ;
      private decimal A636DEDUCCION_107 ;
      /// <summary>
      /// Each perception code has an EXENTO and a GRAVADO amount. The GRAVADO attribute number is
      /// even and the EXENTO one is one higher, for example 440 and 441 for code 001. The codes
      /// skip 007, 008, 016 to 018 and 040 to 043, so the 44 codes here (6 + 7 + 21 + 10) fill the
      /// 88 attribute numbers 440 to 527.
      /// </summary>
      private decimal A441PERCEPCION_001_EXENTO ;
      private decimal A440PERCEPCION_001_GRAVADO ;
      private decimal A443PERCEPCION_002_EXENTO ;
      private decimal A442PERCEPCION_002_GRAVADO ;
      private decimal A445PERCEPCION_003_EXENTO ;
      private decimal A444PERCEPCION_003_GRAVADO ;
      private decimal A447PERCEPCION_004_EXENTO ;
      private decimal A446PERCEPCION_004_GRAVADO ;
      private decimal A449PERCEPCION_005_EXENTO ;
      private decimal A448PERCEPCION_005_GRAVADO ;
      private decimal A451PERCEPCION_006_EXENTO ;
      private decimal A450PERCEPCION_006_GRAVADO ;
      private decimal A453PERCEPCION_009_EXENTO ;
      private decimal A452PERCEPCION_009_GRAVADO ;
      private decimal A455PERCEPCION_010_EXENTO ;
      private decimal A454PERCEPCION_010_GRAVADO ;
      private decimal A457PERCEPCION_011_EXENTO ;
      private decimal A456PERCEPCION_011_GRAVADO ;
      private decimal A459PERCEPCION_012_EXENTO ;
      private decimal A458PERCEPCION_012_GRAVADO ;
      private decimal A461PERCEPCION_013_EXENTO ;
      private decimal A460PERCEPCION_013_GRAVADO ;
      private decimal A463PERCEPCION_014_EXENTO ;
      private decimal A462PERCEPCION_014_GRAVADO ;
      private decimal A465PERCEPCION_015_EXENTO ;
      private decimal A464PERCEPCION_015_GRAVADO ;
      private decimal A467PERCEPCION_019_EXENTO ;
      private decimal A466PERCEPCION_019_GRAVADO ;
      private decimal A469PERCEPCION_020_EXENTO ;
      private decimal A468PERCEPCION_020_GRAVADO ;
      private decimal A471PERCEPCION_021_EXENTO ;
      private decimal A470PERCEPCION_021_GRAVADO ;
      private decimal A473PERCEPCION_022_EXENTO ;
      private decimal A472PERCEPCION_022_GRAVADO ;
      private decimal A475PERCEPCION_023_EXENTO ;
      private decimal A474PERCEPCION_023_GRAVADO ;
      private decimal A477PERCEPCION_024_EXENTO ;
      private decimal A476PERCEPCION_024_GRAVADO ;
      private decimal A479PERCEPCION_025_EXENTO ;
      private decimal A478PERCEPCION_025_GRAVADO ;
      private decimal A481PERCEPCION_026_EXENTO ;
      private decimal A480PERCEPCION_026_GRAVADO ;
      private decimal A483PERCEPCION_027_EXENTO ;
      private decimal A482PERCEPCION_027_GRAVADO ;
      private decimal A485PERCEPCION_028_EXENTO ;
      private decimal A484PERCEPCION_028_GRAVADO ;
      private decimal A487PERCEPCION_029_EXENTO ;
      private decimal A486PERCEPCION_029_GRAVADO ;
      private decimal A489PERCEPCION_030_EXENTO ;
      private decimal A488PERCEPCION_030_GRAVADO ;
      private decimal A491PERCEPCION_031_EXENTO ;
      private decimal A490PERCEPCION_031_GRAVADO ;
      private decimal A493PERCEPCION_032_EXENTO ;
      private decimal A492PERCEPCION_032_GRAVADO ;
      private decimal A495PERCEPCION_033_EXENTO ;
      private decimal A494PERCEPCION_033_GRAVADO ;
      private decimal A497PERCEPCION_034_EXENTO ;
      private decimal A496PERCEPCION_034_GRAVADO ;
      private decimal A499PERCEPCION_035_EXENTO ;
      private decimal A498PERCEPCION_035_GRAVADO ;
      private decimal A501PERCEPCION_036_EXENTO ;
      private decimal A500PERCEPCION_036_GRAVADO ;
      private decimal A503PERCEPCION_037_EXENTO ;
      private decimal A502PERCEPCION_037_GRAVADO ;
      private decimal A505PERCEPCION_038_EXENTO ;
      private decimal A504PERCEPCION_038_GRAVADO ;
      private decimal A507PERCEPCION_039_EXENTO ;
      private decimal A506PERCEPCION_039_GRAVADO ;
      private decimal A509PERCEPCION_044_EXENTO ;
      private decimal A508PERCEPCION_044_GRAVADO ;
      private decimal A511PERCEPCION_045_EXENTO ;
      private decimal A510PERCEPCION_045_GRAVADO ;
      private decimal A513PERCEPCION_046_EXENTO ;
      private decimal A512PERCEPCION_046_GRAVADO ;
      private decimal A515PERCEPCION_047_EXENTO ;
      private decimal A514PERCEPCION_047_GRAVADO ;
      private decimal A517PERCEPCION_048_EXENTO ;
      private decimal A516PERCEPCION_048_GRAVADO ;
      private decimal A519PERCEPCION_049_EXENTO ;
      private decimal A518PERCEPCION_049_GRAVADO ;
      private decimal A521PERCEPCION_050_EXENTO ;
      private decimal A520PERCEPCION_050_GRAVADO ;
      private decimal A523PERCEPCION_051_EXENTO ;
      private decimal A522PERCEPCION_051_GRAVADO ;
      private decimal A525PERCEPCION_052_EXENTO ;
      private decimal A524PERCEPCION_052_GRAVADO ;
      private decimal A527PERCEPCION_053_EXENTO ;
      private decimal A526PERCEPCION_053_GRAVADO ;
      /// <summary>
      /// The first ten deduction amounts, numbered 530 to 539. The series then continues at 540
      /// with DEDUCCION_011 near the top of the field list.
      /// </summary>
      private decimal A530DEDUCCION_001 ;
      private decimal A531DEDUCCION_002 ;
      private decimal A532DEDUCCION_003 ;
      private decimal A533DEDUCCION_004 ;
      private decimal A534DEDUCCION_005 ;
      private decimal A535DEDUCCION_006 ;
      private decimal A536DEDUCCION_007 ;
      private decimal A537DEDUCCION_008 ;
      private decimal A538DEDUCCION_009 ;
      private decimal A539DEDUCCION_010 ;
      private string scmdbuf ;
      private string GXt_char2 ;
      private string AV38Pgmname ;
      private DateTime AV20Hoy ;
      private DateTime AV22PrimerDia ;
      private bool AV18IsSesionOK ;
      private bool returnInSub ;
      private bool AV28isExiste ;
      /// <summary>
      /// Message text. It goes back to the caller as aP5_Mensajes from execute and as the return
      /// value of executeUdp, and every execute call resets it to an empty string before any work
      /// runs.
      /// </summary>
      private string AV16Mensajes ;
      /// <summary>
      /// RazonSocialRFC text from aP2_RazonSocialRFC. It is held as a field so that initialize and
      /// executePrivate, which take no parameters, can see it.
      /// </summary>
      private string AV12RazonSocialRFC ;
      private string AV21cHoy ;
      private string AV23cPrimerDia ;
      private string A371TIPO_COMPROBANTE ;
      private string A374RFC_EMISOR ;
      private string A413NUM_EMPLEADO_RECEPTOR ;
      /// <summary>
      /// Eight named data stores. Both constructors look up the same names in the same order, so
      /// either one leaves the same eight fields filled from whichever context it ends up using.
      /// </summary>
      private IGxDataStore dsSPModelo ;
      private IGxDataStore dsTEST ;
      private IGxDataStore dsBovedaFiscal ;
      private IGxDataStore dsDataStore3 ;
      private IGxDataStore dsDataStore2 ;
      private IGxDataStore dsAzureBovedaF ;
      private IGxDataStore dsDatosExternos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_spmodelo ;
      /// <summary>
      /// Array versions of the scalar columns, one for each A-prefixed name. In order, they list
      /// deductions 011 to 107, then TIPO_COMPROBANTE and RFC_EMISOR, then the 44 perception
      /// EXENTO/GRAVADO pairs and deductions 001 to 010, and they end with NUM_EMPLEADO_RECEPTOR.
      /// </summary>
      private decimal[] P00452_A540DEDUCCION_011 ;
      private decimal[] P00452_A541DEDUCCION_012 ;
      private decimal[] P00452_A542DEDUCCION_013 ;
      private decimal[] P00452_A543DEDUCCION_014 ;
      private decimal[] P00452_A544DEDUCCION_015 ;
      private decimal[] P00452_A545DEDUCCION_016 ;
      private decimal[] P00452_A546DEDUCCION_017 ;
      private decimal[] P00452_A547DEDUCCION_018 ;
      private decimal[] P00452_A548DEDUCCION_019 ;
      private decimal[] P00452_A549DEDUCCION_020 ;
      private decimal[] P00452_A550DEDUCCION_021 ;
      private decimal[] P00452_A551DEDUCCION_022 ;
      private decimal[] P00452_A552DEDUCCION_023 ;
      private decimal[] P00452_A553DEDUCCION_024 ;
      private decimal[] P00452_A554DEDUCCION_025 ;
      private decimal[] P00452_A555DEDUCCION_026 ;
      private decimal[] P00452_A556DEDUCCION_027 ;
      private decimal[] P00452_A557DEDUCCION_028 ;
      private decimal[] P00452_A558DEDUCCION_029 ;
      private decimal[] P00452_A559DEDUCCION_030 ;
      private decimal[] P00452_A560DEDUCCION_031 ;
      private decimal[] P00452_A561DEDUCCION_032 ;
      private decimal[] P00452_A562DEDUCCION_033 ;
      private decimal[] P00452_A563DEDUCCION_034 ;
      private decimal[] P00452_A564DEDUCCION_035 ;
      private decimal[] P00452_A565DEDUCCION_036 ;
      private decimal[] P00452_A566DEDUCCION_037 ;
      private decimal[] P00452_A567DEDUCCION_038 ;
      private decimal[] P00452_A568DEDUCCION_039 ;
      private decimal[] P00452_A569DEDUCCION_040 ;
      private decimal[] P00452_A570DEDUCCION_041 ;
      private decimal[] P00452_A571DEDUCCION_042 ;
      private decimal[] P00452_A572DEDUCCION_043 ;
      private decimal[] P00452_A573DEDUCCION_044 ;
      private decimal[] P00452_A574DEDUCCION_045 ;
      private decimal[] P00452_A575DEDUCCION_046 ;
      private decimal[] P00452_A576DEDUCCION_047 ;
      private decimal[] P00452_A577DEDUCCION_048 ;
      private decimal[] P00452_A578DEDUCCION_049 ;
      private decimal[] P00452_A579DEDUCCION_050 ;
      private decimal[] P00452_A580DEDUCCION_051 ;
      private decimal[] P00452_A581DEDUCCION_052 ;
      private decimal[] P00452_A582DEDUCCION_053 ;
      private decimal[] P00452_A583DEDUCCION_054 ;
      private decimal[] P00452_A584DEDUCCION_055 ;
      private decimal[] P00452_A585DEDUCCION_056 ;
      private decimal[] P00452_A586DEDUCCION_057 ;
      private decimal[] P00452_A587DEDUCCION_058 ;
      private decimal[] P00452_A588DEDUCCION_059 ;
      private decimal[] P00452_A589DEDUCCION_060 ;
      private decimal[] P00452_A590DEDUCCION_061 ;
      private decimal[] P00452_A591DEDUCCION_062 ;
      private decimal[] P00452_A592DEDUCCION_063 ;
      private decimal[] P00452_A593DEDUCCION_064 ;
      private decimal[] P00452_A594DEDUCCION_065 ;
      private decimal[] P00452_A595DEDUCCION_066 ;
      private decimal[] P00452_A596DEDUCCION_067 ;
      private decimal[] P00452_A597DEDUCCION_068 ;
      private decimal[] P00452_A598DEDUCCION_069 ;
      private decimal[] P00452_A599DEDUCCION_070 ;
      private decimal[] P00452_A600DEDUCCION_071 ;
      private decimal[] P00452_A601DEDUCCION_072 ;
      private decimal[] P00452_A602DEDUCCION_073 ;
      private decimal[] P00452_A603DEDUCCION_074 ;
      private decimal[] P00452_A604DEDUCCION_075 ;
      private decimal[] P00452_A605DEDUCCION_076 ;
      private decimal[] P00452_A606DEDUCCION_077 ;
      private decimal[] P00452_A607DEDUCCION_078 ;
      private decimal[] P00452_A608DEDUCCION_079 ;
      private decimal[] P00452_A609DEDUCCION_080 ;
      private decimal[] P00452_A610DEDUCCION_081 ;
      private decimal[] P00452_A611DEDUCCION_082 ;
      private decimal[] P00452_A612DEDUCCION_083 ;
      private decimal[] P00452_A613DEDUCCION_084 ;
      private decimal[] P00452_A614DEDUCCION_085 ;
      private decimal[] P00452_A615DEDUCCION_086 ;
      private decimal[] P00452_A616DEDUCCION_087 ;
      private decimal[] P00452_A617DEDUCCION_088 ;
      private decimal[] P00452_A618DEDUCCION_089 ;
      private decimal[] P00452_A619DEDUCCION_090 ;
      private decimal[] P00452_A620DEDUCCION_091 ;
      private decimal[] P00452_A621DEDUCCION_092 ;
      private decimal[] P00452_A622DEDUCCION_093 ;
      private decimal[] P00452_A623DEDUCCION_094 ;
      private decimal[] P00452_A624DEDUCCION_095 ;
      private decimal[] P00452_A625DEDUCCION_096 ;
      private decimal[] P00452_A626DEDUCCION_097 ;
      private decimal[] P00452_A627DEDUCCION_098 ;
      private decimal[] P00452_A628DEDUCCION_099 ;
      private decimal[] P00452_A629DEDUCCION_100 ;
      private decimal[] P00452_A630DEDUCCION_101 ;
      private decimal[] P00452_A631DEDUCCION_102 ;
      private decimal[] P00452_A632DEDUCCION_103 ;
      private decimal[] P00452_A633DEDUCCION_104 ;
      private decimal[] P00452_A634DEDUCCION_105 ;
      private decimal[] P00452_A635DEDUCCION_106 ;
      private decimal[] P00452_A636DEDUCCION_107 ;
      private string[] P00452_A371TIPO_COMPROBANTE ;
      private string[] P00452_A374RFC_EMISOR ;
      private decimal[] P00452_A441PERCEPCION_001_EXENTO ;
      private decimal[] P00452_A440PERCEPCION_001_GRAVADO ;
      private decimal[] P00452_A443PERCEPCION_002_EXENTO ;
      private decimal[] P00452_A442PERCEPCION_002_GRAVADO ;
      private decimal[] P00452_A445PERCEPCION_003_EXENTO ;
      private decimal[] P00452_A444PERCEPCION_003_GRAVADO ;
      private decimal[] P00452_A447PERCEPCION_004_EXENTO ;
      private decimal[] P00452_A446PERCEPCION_004_GRAVADO ;
      private decimal[] P00452_A449PERCEPCION_005_EXENTO ;
      private decimal[] P00452_A448PERCEPCION_005_GRAVADO ;
      private decimal[] P00452_A451PERCEPCION_006_EXENTO ;
      private decimal[] P00452_A450PERCEPCION_006_GRAVADO ;
      private decimal[] P00452_A453PERCEPCION_009_EXENTO ;
      private decimal[] P00452_A452PERCEPCION_009_GRAVADO ;
      private decimal[] P00452_A455PERCEPCION_010_EXENTO ;
      private decimal[] P00452_A454PERCEPCION_010_GRAVADO ;
      private decimal[] P00452_A457PERCEPCION_011_EXENTO ;
      private decimal[] P00452_A456PERCEPCION_011_GRAVADO ;
      private decimal[] P00452_A459PERCEPCION_012_EXENTO ;
      private decimal[] P00452_A458PERCEPCION_012_GRAVADO ;
      private decimal[] P00452_A461PERCEPCION_013_EXENTO ;
      private decimal[] P00452_A460PERCEPCION_013_GRAVADO ;
      private decimal[] P00452_A463PERCEPCION_014_EXENTO ;
      private decimal[] P00452_A462PERCEPCION_014_GRAVADO ;
      private decimal[] P00452_A465PERCEPCION_015_EXENTO ;
      private decimal[] P00452_A464PERCEPCION_015_GRAVADO ;
      private decimal[] P00452_A467PERCEPCION_019_EXENTO ;
      private decimal[] P00452_A466PERCEPCION_019_GRAVADO ;
      private decimal[] P00452_A469PERCEPCION_020_EXENTO ;
      private decimal[] P00452_A468PERCEPCION_020_GRAVADO ;
      private decimal[] P00452_A471PERCEPCION_021_EXENTO ;
      private decimal[] P00452_A470PERCEPCION_021_GRAVADO ;
      private decimal[] P00452_A473PERCEPCION_022_EXENTO ;
      private decimal[] P00452_A472PERCEPCION_022_GRAVADO ;
      private decimal[] P00452_A475PERCEPCION_023_EXENTO ;
      private decimal[] P00452_A474PERCEPCION_023_GRAVADO ;
      private decimal[] P00452_A477PERCEPCION_024_EXENTO ;
      private decimal[] P00452_A476PERCEPCION_024_GRAVADO ;
      private decimal[] P00452_A479PERCEPCION_025_EXENTO ;
      private decimal[] P00452_A478PERCEPCION_025_GRAVADO ;
      private decimal[] P00452_A481PERCEPCION_026_EXENTO ;
      private decimal[] P00452_A480PERCEPCION_026_GRAVADO ;
      private decimal[] P00452_A483PERCEPCION_027_EXENTO ;
      private decimal[] P00452_A482PERCEPCION_027_GRAVADO ;
      private decimal[] P00452_A485PERCEPCION_028_EXENTO ;
      private decimal[] P00452_A484PERCEPCION_028_GRAVADO ;
      private decimal[] P00452_A487PERCEPCION_029_EXENTO ;
      private decimal[] P00452_A486PERCEPCION_029_GRAVADO ;
      private decimal[] P00452_A489PERCEPCION_030_EXENTO ;
      private decimal[] P00452_A488PERCEPCION_030_GRAVADO ;
      private decimal[] P00452_A491PERCEPCION_031_EXENTO ;
      private decimal[] P00452_A490PERCEPCION_031_GRAVADO ;
      private decimal[] P00452_A493PERCEPCION_032_EXENTO ;
      private decimal[] P00452_A492PERCEPCION_032_GRAVADO ;
      private decimal[] P00452_A495PERCEPCION_033_EXENTO ;
      private decimal[] P00452_A494PERCEPCION_033_GRAVADO ;
      private decimal[] P00452_A497PERCEPCION_034_EXENTO ;
      private decimal[] P00452_A496PERCEPCION_034_GRAVADO ;
      private decimal[] P00452_A499PERCEPCION_035_EXENTO ;
      private decimal[] P00452_A498PERCEPCION_035_GRAVADO ;
      private decimal[] P00452_A501PERCEPCION_036_EXENTO ;
      private decimal[] P00452_A500PERCEPCION_036_GRAVADO ;
      private decimal[] P00452_A503PERCEPCION_037_EXENTO ;
      private decimal[] P00452_A502PERCEPCION_037_GRAVADO ;
      private decimal[] P00452_A505PERCEPCION_038_EXENTO ;
      private decimal[] P00452_A504PERCEPCION_038_GRAVADO ;
      private decimal[] P00452_A507PERCEPCION_039_EXENTO ;
      private decimal[] P00452_A506PERCEPCION_039_GRAVADO ;
      private decimal[] P00452_A509PERCEPCION_044_EXENTO ;
      private decimal[] P00452_A508PERCEPCION_044_GRAVADO ;
      private decimal[] P00452_A511PERCEPCION_045_EXENTO ;
      private decimal[] P00452_A510PERCEPCION_045_GRAVADO ;
      private decimal[] P00452_A513PERCEPCION_046_EXENTO ;
      private decimal[] P00452_A512PERCEPCION_046_GRAVADO ;
      private decimal[] P00452_A515PERCEPCION_047_EXENTO ;
      private decimal[] P00452_A514PERCEPCION_047_GRAVADO ;
      private decimal[] P00452_A517PERCEPCION_048_EXENTO ;
      private decimal[] P00452_A516PERCEPCION_048_GRAVADO ;
      private decimal[] P00452_A519PERCEPCION_049_EXENTO ;
      private decimal[] P00452_A518PERCEPCION_049_GRAVADO ;
      private decimal[] P00452_A521PERCEPCION_050_EXENTO ;
      private decimal[] P00452_A520PERCEPCION_050_GRAVADO ;
      private decimal[] P00452_A523PERCEPCION_051_EXENTO ;
      private decimal[] P00452_A522PERCEPCION_051_GRAVADO ;
      private decimal[] P00452_A525PERCEPCION_052_EXENTO ;
      private decimal[] P00452_A524PERCEPCION_052_GRAVADO ;
      private decimal[] P00452_A527PERCEPCION_053_EXENTO ;
      private decimal[] P00452_A526PERCEPCION_053_GRAVADO ;
      private decimal[] P00452_A530DEDUCCION_001 ;
      private decimal[] P00452_A531DEDUCCION_002 ;
      private decimal[] P00452_A532DEDUCCION_003 ;
      private decimal[] P00452_A533DEDUCCION_004 ;
      private decimal[] P00452_A534DEDUCCION_005 ;
      private decimal[] P00452_A535DEDUCCION_006 ;
      private decimal[] P00452_A536DEDUCCION_007 ;
      private decimal[] P00452_A537DEDUCCION_008 ;
      private decimal[] P00452_A538DEDUCCION_009 ;
      private decimal[] P00452_A539DEDUCCION_010 ;
      private string[] P00452_A413NUM_EMPLEADO_RECEPTOR ;
      /// <summary>
      /// Fields named like the out parameters of execute. executeUdp has no message parameter of
      /// its own, so its out argument aP5_Mensajes binds to this aP5_Mensajes field.
      /// </summary>
      private SdtSDTWizardPerDeducc aP3_SDTWizardListadoPercepcionesDeducciones ;
      private short aP4_Estatus ;
      private string aP5_Mensajes ;
      private GxHttpResponse AV17HttpResponse ;
      private GeneXus.Programs.seguridad.SdtSDTSesion AV13SDTSesion ;
      /// <summary>
      /// The result object. A new one is created on every execute and executeSubmit call, so
      /// nothing from an earlier call on the same instance carries over, and execute hands this
      /// same object back through aP3.
      /// </summary>
      private SdtSDTWizardPerDeducc AV8SDTWizardListadoPercepcionesDeducciones ;
      private SdtSDTWizardPerDeducc_Percepcion AV9UnaPercepcion ;
      private SdtSDTWizardPerDeducc_Percepcion AV27unaPercepcionAUX ;
      private SdtSDTWizardPerDeducc_Deduccion AV10unaDeduccion ;
      private SdtSDTWizardPerDeducc_Deduccion AV29unaDeduccionAUX ;
    #endregion

      /// <summary>
      /// Standalone constructor. It builds its own GxContext, loads the data stores into it,
      /// resolves the eight named stores and sets IsMain to true. executeSubmit also uses this
      /// constructor for its queued instance.
      /// </summary>
      public aewizardlistadopercepcionesdeducciones( )
      {
         context = new GxContext(  );
         // Stores are loaded into the new context before the GetDataStore lookups below. The
         // constructor that takes a context skips this step and looks the stores up in the
         // caller's context as it is.
         DataStoreUtil.LoadDataStores( context);
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for nested calls. It reuses the caller's context, and therefore that context's
      /// data stores, without creating or loading anything, and it sets IsMain to false.
      /// </summary>
      public aewizardlistadopercepcionesdeducciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSPModelo = context.GetDataStore("SPModelo");
         dsTEST = context.GetDataStore("TEST");
         dsBovedaFiscal = context.GetDataStore("BovedaFiscal");
         dsDataStore3 = context.GetDataStore("DataStore3");
         dsDataStore2 = context.GetDataStore("DataStore2");
         dsAzureBovedaF = context.GetDataStore("AzureBovedaF");
         dsDatosExternos = context.GetDataStore("DatosExternos");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it frees nothing held by this instance.
      /// </summary>
      public void release( )
      {
      }

        /// <summary>
        /// Synchronous entry point. It copies the three inputs into fields, resets the result,
        /// status and message, and runs initialize and then executePrivate on the calling thread.
        /// Only after both return does it copy the result object, status and message into the out
        /// parameters.
        /// </summary>
        public void execute( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                             long aP1_WizardId ,
                             string aP2_RazonSocialRFC ,
                             out SdtSDTWizardPerDeducc aP3_SDTWizardListadoPercepcionesDeducciones ,
                             out short aP4_Estatus ,
                             out string aP5_Mensajes )
        {
         this.AV13SDTSesion = aP0_SDTSesion;
         this.AV14WizardId = aP1_WizardId;
         this.AV12RazonSocialRFC = aP2_RazonSocialRFC;
         // The new result object is built on this instance's context. Because a fresh object is
         // created on every call, a caller that keeps a reference to an earlier result does not
         // see it change.
         this.AV8SDTWizardListadoPercepcionesDeducciones = new SdtSDTWizardPerDeducc(context) ;
         this.AV30Estatus = 0 ;
         this.AV16Mensajes = "" ;
         // initialize must come after the inputs and resets above and before executePrivate. The
         // out values below are read from fields these calls share, so a step added in between
         // would change what the caller receives.
         initialize();
         executePrivate();
         // The out parameters are assigned only here. If initialize or executePrivate throws, none
         // of these lines run and the exception goes straight to the caller of execute.
         aP3_SDTWizardListadoPercepcionesDeducciones=this.AV8SDTWizardListadoPercepcionesDeducciones;
         aP4_Estatus=this.AV30Estatus;
         aP5_Mensajes=this.AV16Mensajes;
        }

        /// <summary>
        /// Works like execute but returns the message text instead of giving it back as an out
        /// parameter. The out message is written into the aP5_Mensajes field, and the returned
        /// AV16Mensajes is the same string, because execute assigns one from the other before
        /// returning.
        /// </summary>
        public string executeUdp( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                  long aP1_WizardId ,
                                  string aP2_RazonSocialRFC ,
                                  out SdtSDTWizardPerDeducc aP3_SDTWizardListadoPercepcionesDeducciones ,
                                  out short aP4_Estatus )
        {
          execute(aP0_SDTSesion, aP1_WizardId, aP2_RazonSocialRFC, out aP3_SDTWizardListadoPercepcionesDeducciones, out aP4_Estatus, out aP5_Mensajes);
          return AV16Mensajes ;
        }

        /// <summary>
        /// Asynchronous entry point. It creates a second instance with the parameterless
        /// constructor, so that instance has its own new context, and copies the inputs and reset
        /// values into it. It then queues that instance's executePrivate on the thread pool and
        /// returns without waiting.
        /// </summary>
        public void executeSubmit( GeneXus.Programs.seguridad.SdtSDTSesion aP0_SDTSesion ,
                                   long aP1_WizardId ,
                                   string aP2_RazonSocialRFC ,
                                   out SdtSDTWizardPerDeducc aP3_SDTWizardListadoPercepcionesDeducciones ,
                                   out short aP4_Estatus ,
                                   out string aP5_Mensajes )
        {
         aewizardlistadopercepcionesdeducciones objaewizardlistadopercepcionesdeducciones;
         objaewizardlistadopercepcionesdeducciones = new aewizardlistadopercepcionesdeducciones();
         objaewizardlistadopercepcionesdeducciones.AV13SDTSesion = aP0_SDTSesion;
         objaewizardlistadopercepcionesdeducciones.AV14WizardId = aP1_WizardId;
         objaewizardlistadopercepcionesdeducciones.AV12RazonSocialRFC = aP2_RazonSocialRFC;
         // The queued instance's result object is created with this instance's context, the one
         // the caller used, not with the new context made by the queued instance's constructor.
         objaewizardlistadopercepcionesdeducciones.AV8SDTWizardListadoPercepcionesDeducciones = new SdtSDTWizardPerDeducc(context) ;
         objaewizardlistadopercepcionesdeducciones.AV30Estatus = 0 ;
         objaewizardlistadopercepcionesdeducciones.AV16Mensajes = "" ;
         // SetSubmitInitialConfig is given the caller's context, and initialize runs on the new
         // instance on this thread. Both steps finish before the work is queued, so only
         // executePrivate runs on the pool thread.
         objaewizardlistadopercepcionesdeducciones.context.SetSubmitInitialConfig(context);
         objaewizardlistadopercepcionesdeducciones.initialize();
         // The callback goes through PropagateCulture before it is queued. The new instance is
         // passed as the state object, which executePrivateCatch casts back to this class before
         // running it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaewizardlistadopercepcionesdeducciones);
         // These out values are read from this instance's fields, not from the queued instance.
         // The queued run's result, status and message therefore never reach these parameters, and
         // the call returns while the work may still be running.
         aP3_SDTWizardListadoPercepcionesDeducciones=this.AV8SDTWizardListadoPercepcionesDeducciones;
         aP4_Estatus=this.AV30Estatus;
         aP5_Mensajes=this.AV16Mensajes;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. The cast sits inside the try block, so a state
      /// object of the wrong type raises InvalidCastException, and a null one raises
      /// NullReferenceException when executePrivate is called. Both are caught, logged and rethrown
      /// like any failure of the work itself.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aewizardlistadopercepcionesdeducciones)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the "Design" category through
            // GXUtil.SaveToEventLog and then rethrown, so it is not swallowed once logged. Because
            // it is rethrown with throw e, its stack trace starts again from this method.
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }
   }
}
