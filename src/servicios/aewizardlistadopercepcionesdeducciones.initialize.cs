/*
 * Sets every working field of the procedure to a known starting value and builds the two data
 * store providers it reads through. Strings start empty, dates start at DateTime.MinValue,
 * structured objects are created against the shared context, and each column buffer becomes a
 * one-element array. All of these buffers are then handed, in one ordered list, to the provider
 * stored in pr_spmodelo. The provider in pr_default gets no cursors at all. The method ends by
 * setting the program name and clearing the context error code, so it has to run before any code
 * that reads these fields or opens a cursor.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs.servicios {
   public partial class aewizardlistadopercepcionesdeducciones : GXProcedure
   {
      public override void initialize( )
      {
         // The main structured result object is created against the shared context, so it is not
         // null when later code fills or returns it.
         AV8SDTWizardListadoPercepcionesDeducciones = new SdtSDTWizardPerDeducc(context) ;
         // Text fields start as empty strings rather than null, so comparing or appending to one
         // before it is first assigned will not hit a null reference.
         AV16Mensajes = "";
         // The HTTP response object is bound to the same context as the rest of the procedure, so
         // any response it writes goes through that context.
         AV17HttpResponse = new GxHttpResponse( context);
         // DateTime.MinValue is the starting value for each date field here, so a date that was
         // never set can be recognised by comparing it with DateTime.MinValue. The paired text
         // fields start empty in the same way.
         AV20Hoy = (DateTime)(DateTime.MinValue);
         AV21cHoy = "";
         AV22PrimerDia = (DateTime)(DateTime.MinValue);
         AV23cPrimerDia = "";
         // scmdbuf starts empty, so it holds no text until something assigns it.
         scmdbuf = "";
         // Each column read by the cursor gets its own one-element array, which works as an output
         // slot. Decimal slots start at 0 because that is the default for decimal. This block
         // covers DEDUCCION_011 through DEDUCCION_107, which is 97 slots, and it comes first in
         // the buffer list passed to pr_spmodelo below.
         P00452_A540DEDUCCION_011 = new decimal[1] ;
         P00452_A541DEDUCCION_012 = new decimal[1] ;
         P00452_A542DEDUCCION_013 = new decimal[1] ;
         P00452_A543DEDUCCION_014 = new decimal[1] ;
         P00452_A544DEDUCCION_015 = new decimal[1] ;
         P00452_A545DEDUCCION_016 = new decimal[1] ;
         P00452_A546DEDUCCION_017 = new decimal[1] ;
         P00452_A547DEDUCCION_018 = new decimal[1] ;
         P00452_A548DEDUCCION_019 = new decimal[1] ;
         P00452_A549DEDUCCION_020 = new decimal[1] ;
         P00452_A550DEDUCCION_021 = new decimal[1] ;
         P00452_A551DEDUCCION_022 = new decimal[1] ;
         P00452_A552DEDUCCION_023 = new decimal[1] ;
         P00452_A553DEDUCCION_024 = new decimal[1] ;
         P00452_A554DEDUCCION_025 = new decimal[1] ;
         P00452_A555DEDUCCION_026 = new decimal[1] ;
         P00452_A556DEDUCCION_027 = new decimal[1] ;
         P00452_A557DEDUCCION_028 = new decimal[1] ;
         P00452_A558DEDUCCION_029 = new decimal[1] ;
         P00452_A559DEDUCCION_030 = new decimal[1] ;
         P00452_A560DEDUCCION_031 = new decimal[1] ;
         P00452_A561DEDUCCION_032 = new decimal[1] ;
         P00452_A562DEDUCCION_033 = new decimal[1] ;
         P00452_A563DEDUCCION_034 = new decimal[1] ;
         P00452_A564DEDUCCION_035 = new decimal[1] ;
         P00452_A565DEDUCCION_036 = new decimal[1] ;
         P00452_A566DEDUCCION_037 = new decimal[1] ;
         P00452_A567DEDUCCION_038 = new decimal[1] ;
         P00452_A568DEDUCCION_039 = new decimal[1] ;
         P00452_A569DEDUCCION_040 = new decimal[1] ;
         P00452_A570DEDUCCION_041 = new decimal[1] ;
         P00452_A571DEDUCCION_042 = new decimal[1] ;
         P00452_A572DEDUCCION_043 = new decimal[1] ;
         P00452_A573DEDUCCION_044 = new decimal[1] ;
         P00452_A574DEDUCCION_045 = new decimal[1] ;
         P00452_A575DEDUCCION_046 = new decimal[1] ;
         P00452_A576DEDUCCION_047 = new decimal[1] ;
         P00452_A577DEDUCCION_048 = new decimal[1] ;
         P00452_A578DEDUCCION_049 = new decimal[1] ;
         P00452_A579DEDUCCION_050 = new decimal[1] ;
         P00452_A580DEDUCCION_051 = new decimal[1] ;
         P00452_A581DEDUCCION_052 = new decimal[1] ;
         P00452_A582DEDUCCION_053 = new decimal[1] ;
         P00452_A583DEDUCCION_054 = new decimal[1] ;
         P00452_A584DEDUCCION_055 = new decimal[1] ;
         P00452_A585DEDUCCION_056 = new decimal[1] ;
         P00452_A586DEDUCCION_057 = new decimal[1] ;
         P00452_A587DEDUCCION_058 = new decimal[1] ;
         P00452_A588DEDUCCION_059 = new decimal[1] ;
         P00452_A589DEDUCCION_060 = new decimal[1] ;
         P00452_A590DEDUCCION_061 = new decimal[1] ;
         P00452_A591DEDUCCION_062 = new decimal[1] ;
         P00452_A592DEDUCCION_063 = new decimal[1] ;
         P00452_A593DEDUCCION_064 = new decimal[1] ;
         P00452_A594DEDUCCION_065 = new decimal[1] ;
         P00452_A595DEDUCCION_066 = new decimal[1] ;
         P00452_A596DEDUCCION_067 = new decimal[1] ;
         P00452_A597DEDUCCION_068 = new decimal[1] ;
         P00452_A598DEDUCCION_069 = new decimal[1] ;
         P00452_A599DEDUCCION_070 = new decimal[1] ;
         P00452_A600DEDUCCION_071 = new decimal[1] ;
         P00452_A601DEDUCCION_072 = new decimal[1] ;
         P00452_A602DEDUCCION_073 = new decimal[1] ;
         P00452_A603DEDUCCION_074 = new decimal[1] ;
         P00452_A604DEDUCCION_075 = new decimal[1] ;
         P00452_A605DEDUCCION_076 = new decimal[1] ;
         P00452_A606DEDUCCION_077 = new decimal[1] ;
         P00452_A607DEDUCCION_078 = new decimal[1] ;
         P00452_A608DEDUCCION_079 = new decimal[1] ;
         P00452_A609DEDUCCION_080 = new decimal[1] ;
         P00452_A610DEDUCCION_081 = new decimal[1] ;
         P00452_A611DEDUCCION_082 = new decimal[1] ;
         P00452_A612DEDUCCION_083 = new decimal[1] ;
         P00452_A613DEDUCCION_084 = new decimal[1] ;
         P00452_A614DEDUCCION_085 = new decimal[1] ;
         P00452_A615DEDUCCION_086 = new decimal[1] ;
         P00452_A616DEDUCCION_087 = new decimal[1] ;
         P00452_A617DEDUCCION_088 = new decimal[1] ;
         P00452_A618DEDUCCION_089 = new decimal[1] ;
         P00452_A619DEDUCCION_090 = new decimal[1] ;
         P00452_A620DEDUCCION_091 = new decimal[1] ;
         P00452_A621DEDUCCION_092 = new decimal[1] ;
         P00452_A622DEDUCCION_093 = new decimal[1] ;
         P00452_A623DEDUCCION_094 = new decimal[1] ;
         P00452_A624DEDUCCION_095 = new decimal[1] ;
         P00452_A625DEDUCCION_096 = new decimal[1] ;
         P00452_A626DEDUCCION_097 = new decimal[1] ;
         P00452_A627DEDUCCION_098 = new decimal[1] ;
         P00452_A628DEDUCCION_099 = new decimal[1] ;
         P00452_A629DEDUCCION_100 = new decimal[1] ;
         P00452_A630DEDUCCION_101 = new decimal[1] ;
         P00452_A631DEDUCCION_102 = new decimal[1] ;
         P00452_A632DEDUCCION_103 = new decimal[1] ;
         P00452_A633DEDUCCION_104 = new decimal[1] ;
         P00452_A634DEDUCCION_105 = new decimal[1] ;
         P00452_A635DEDUCCION_106 = new decimal[1] ;
         P00452_A636DEDUCCION_107 = new decimal[1] ;
         // String slots are built as {""} rather than new string[1]. A bare new string[1] would
         // hold null, while {""} starts the slot as an empty string, matching the text fields set
         // at 13.
         P00452_A371TIPO_COMPROBANTE = new string[] {""} ;
         P00452_A374RFC_EMISOR = new string[] {""} ;
         // The PERCEPCION slots come in pairs, with EXENTO before GRAVADO for each code, and they
         // keep that order in the provider list. Codes 007–008, 016–018 and 040–043 have no slots
         // here. Across codes 001–006, 009–015, 019–039 and 044–053 there are 44 codes, which
         // gives 88 decimal slots.
         P00452_A441PERCEPCION_001_EXENTO = new decimal[1] ;
         P00452_A440PERCEPCION_001_GRAVADO = new decimal[1] ;
         P00452_A443PERCEPCION_002_EXENTO = new decimal[1] ;
         P00452_A442PERCEPCION_002_GRAVADO = new decimal[1] ;
         P00452_A445PERCEPCION_003_EXENTO = new decimal[1] ;
         P00452_A444PERCEPCION_003_GRAVADO = new decimal[1] ;
         P00452_A447PERCEPCION_004_EXENTO = new decimal[1] ;
         P00452_A446PERCEPCION_004_GRAVADO = new decimal[1] ;
         P00452_A449PERCEPCION_005_EXENTO = new decimal[1] ;
         P00452_A448PERCEPCION_005_GRAVADO = new decimal[1] ;
         P00452_A451PERCEPCION_006_EXENTO = new decimal[1] ;
         P00452_A450PERCEPCION_006_GRAVADO = new decimal[1] ;
         P00452_A453PERCEPCION_009_EXENTO = new decimal[1] ;
         P00452_A452PERCEPCION_009_GRAVADO = new decimal[1] ;
         P00452_A455PERCEPCION_010_EXENTO = new decimal[1] ;
         P00452_A454PERCEPCION_010_GRAVADO = new decimal[1] ;
         P00452_A457PERCEPCION_011_EXENTO = new decimal[1] ;
         P00452_A456PERCEPCION_011_GRAVADO = new decimal[1] ;
         P00452_A459PERCEPCION_012_EXENTO = new decimal[1] ;
         P00452_A458PERCEPCION_012_GRAVADO = new decimal[1] ;
         P00452_A461PERCEPCION_013_EXENTO = new decimal[1] ;
         P00452_A460PERCEPCION_013_GRAVADO = new decimal[1] ;
         P00452_A463PERCEPCION_014_EXENTO = new decimal[1] ;
         P00452_A462PERCEPCION_014_GRAVADO = new decimal[1] ;
         P00452_A465PERCEPCION_015_EXENTO = new decimal[1] ;
         P00452_A464PERCEPCION_015_GRAVADO = new decimal[1] ;
         P00452_A467PERCEPCION_019_EXENTO = new decimal[1] ;
         P00452_A466PERCEPCION_019_GRAVADO = new decimal[1] ;
         P00452_A469PERCEPCION_020_EXENTO = new decimal[1] ;
         P00452_A468PERCEPCION_020_GRAVADO = new decimal[1] ;
         P00452_A471PERCEPCION_021_EXENTO = new decimal[1] ;
         P00452_A470PERCEPCION_021_GRAVADO = new decimal[1] ;
         P00452_A473PERCEPCION_022_EXENTO = new decimal[1] ;
         P00452_A472PERCEPCION_022_GRAVADO = new decimal[1] ;
         P00452_A475PERCEPCION_023_EXENTO = new decimal[1] ;
         P00452_A474PERCEPCION_023_GRAVADO = new decimal[1] ;
         P00452_A477PERCEPCION_024_EXENTO = new decimal[1] ;
         P00452_A476PERCEPCION_024_GRAVADO = new decimal[1] ;
         P00452_A479PERCEPCION_025_EXENTO = new decimal[1] ;
         P00452_A478PERCEPCION_025_GRAVADO = new decimal[1] ;
         P00452_A481PERCEPCION_026_EXENTO = new decimal[1] ;
         P00452_A480PERCEPCION_026_GRAVADO = new decimal[1] ;
         P00452_A483PERCEPCION_027_EXENTO = new decimal[1] ;
         P00452_A482PERCEPCION_027_GRAVADO = new decimal[1] ;
         P00452_A485PERCEPCION_028_EXENTO = new decimal[1] ;
         P00452_A484PERCEPCION_028_GRAVADO = new decimal[1] ;
         P00452_A487PERCEPCION_029_EXENTO = new decimal[1] ;
         P00452_A486PERCEPCION_029_GRAVADO = new decimal[1] ;
         P00452_A489PERCEPCION_030_EXENTO = new decimal[1] ;
         P00452_A488PERCEPCION_030_GRAVADO = new decimal[1] ;
         P00452_A491PERCEPCION_031_EXENTO = new decimal[1] ;
         P00452_A490PERCEPCION_031_GRAVADO = new decimal[1] ;
         P00452_A493PERCEPCION_032_EXENTO = new decimal[1] ;
         P00452_A492PERCEPCION_032_GRAVADO = new decimal[1] ;
         P00452_A495PERCEPCION_033_EXENTO = new decimal[1] ;
         P00452_A494PERCEPCION_033_GRAVADO = new decimal[1] ;
         P00452_A497PERCEPCION_034_EXENTO = new decimal[1] ;
         P00452_A496PERCEPCION_034_GRAVADO = new decimal[1] ;
         P00452_A499PERCEPCION_035_EXENTO = new decimal[1] ;
         P00452_A498PERCEPCION_035_GRAVADO = new decimal[1] ;
         P00452_A501PERCEPCION_036_EXENTO = new decimal[1] ;
         P00452_A500PERCEPCION_036_GRAVADO = new decimal[1] ;
         P00452_A503PERCEPCION_037_EXENTO = new decimal[1] ;
         P00452_A502PERCEPCION_037_GRAVADO = new decimal[1] ;
         P00452_A505PERCEPCION_038_EXENTO = new decimal[1] ;
         P00452_A504PERCEPCION_038_GRAVADO = new decimal[1] ;
         P00452_A507PERCEPCION_039_EXENTO = new decimal[1] ;
         P00452_A506PERCEPCION_039_GRAVADO = new decimal[1] ;
         P00452_A509PERCEPCION_044_EXENTO = new decimal[1] ;
         P00452_A508PERCEPCION_044_GRAVADO = new decimal[1] ;
         P00452_A511PERCEPCION_045_EXENTO = new decimal[1] ;
         P00452_A510PERCEPCION_045_GRAVADO = new decimal[1] ;
         P00452_A513PERCEPCION_046_EXENTO = new decimal[1] ;
         P00452_A512PERCEPCION_046_GRAVADO = new decimal[1] ;
         P00452_A515PERCEPCION_047_EXENTO = new decimal[1] ;
         P00452_A514PERCEPCION_047_GRAVADO = new decimal[1] ;
         P00452_A517PERCEPCION_048_EXENTO = new decimal[1] ;
         P00452_A516PERCEPCION_048_GRAVADO = new decimal[1] ;
         P00452_A519PERCEPCION_049_EXENTO = new decimal[1] ;
         P00452_A518PERCEPCION_049_GRAVADO = new decimal[1] ;
         P00452_A521PERCEPCION_050_EXENTO = new decimal[1] ;
         P00452_A520PERCEPCION_050_GRAVADO = new decimal[1] ;
         P00452_A523PERCEPCION_051_EXENTO = new decimal[1] ;
         P00452_A522PERCEPCION_051_GRAVADO = new decimal[1] ;
         P00452_A525PERCEPCION_052_EXENTO = new decimal[1] ;
         P00452_A524PERCEPCION_052_GRAVADO = new decimal[1] ;
         P00452_A527PERCEPCION_053_EXENTO = new decimal[1] ;
         P00452_A526PERCEPCION_053_GRAVADO = new decimal[1] ;
         // DEDUCCION_001 through DEDUCCION_010 are declared after the PERCEPCION pairs, even
         // though their numbers are lower. They appear in the same place in the provider list,
         // after the PERCEPCION slots and before NUM_EMPLEADO_RECEPTOR.
         P00452_A530DEDUCCION_001 = new decimal[1] ;
         P00452_A531DEDUCCION_002 = new decimal[1] ;
         P00452_A532DEDUCCION_003 = new decimal[1] ;
         P00452_A533DEDUCCION_004 = new decimal[1] ;
         P00452_A534DEDUCCION_005 = new decimal[1] ;
         P00452_A535DEDUCCION_006 = new decimal[1] ;
         P00452_A536DEDUCCION_007 = new decimal[1] ;
         P00452_A537DEDUCCION_008 = new decimal[1] ;
         P00452_A538DEDUCCION_009 = new decimal[1] ;
         P00452_A539DEDUCCION_010 = new decimal[1] ;
         // NUM_EMPLEADO_RECEPTOR is the last slot, and it is also the last entry in the list given
         // to pr_spmodelo. It starts as {""} for the same reason as the slots at 117.
         P00452_A413NUM_EMPLEADO_RECEPTOR = new string[] {""} ;
         // These single-value fields mirror three of the string slots above and start empty. That
         // way they hold a non-null value even before any row has been copied into them.
         A371TIPO_COMPROBANTE = "";
         A374RFC_EMISOR = "";
         A413NUM_EMPLEADO_RECEPTOR = "";
         // Single percepcion and deduccion item objects are created here against the context, so
         // code that fills them finds existing instances rather than null.
         AV9UnaPercepcion = new SdtSDTWizardPerDeducc_Percepcion(context);
         AV10unaDeduccion = new SdtSDTWizardPerDeducc_Deduccion(context);
         // GXt_char2 is a scratch text field and starts empty like the other strings.
         GXt_char2 = "";
         // The AUX item objects are separate instances from the ones at 221. Changing one does not
         // change the other.
         AV27unaPercepcionAUX = new SdtSDTWizardPerDeducc_Percepcion(context);
         AV29unaDeduccionAUX = new SdtSDTWizardPerDeducc_Deduccion(context);
         // The program name starts empty here and is set to its real value at 257, after both
         // providers have been built.
         AV38Pgmname = "";
         // pr_spmodelo gets a helper object together with exactly one inner Object[] of buffers.
         // The position of each array in that inner list is its slot, so adding, removing or
         // reordering an entry changes which value lands in which field. In total the list holds
         // 198 entries: 97 DEDUCCION_011–107 slots, then TIPO_COMPROBANTE and RFC_EMISOR, then 88
         // PERCEPCION slots, then 10 DEDUCCION_001–010 slots, and finally NUM_EMPLEADO_RECEPTOR.
         // Each entry must be one of the arrays created above, not a field copied from it.
         pr_spmodelo = new DataStoreProvider(context, new aewizardlistadopercepcionesdeducciones__spmodelo(),
            new Object[][] {
                new Object[] {
               P00452_A540DEDUCCION_011, P00452_A541DEDUCCION_012, P00452_A542DEDUCCION_013, P00452_A543DEDUCCION_014, P00452_A544DEDUCCION_015, P00452_A545DEDUCCION_016, P00452_A546DEDUCCION_017, P00452_A547DEDUCCION_018, P00452_A548DEDUCCION_019, P00452_A549DEDUCCION_020,
               P00452_A550DEDUCCION_021, P00452_A551DEDUCCION_022, P00452_A552DEDUCCION_023, P00452_A553DEDUCCION_024, P00452_A554DEDUCCION_025, P00452_A555DEDUCCION_026, P00452_A556DEDUCCION_027, P00452_A557DEDUCCION_028, P00452_A558DEDUCCION_029, P00452_A559DEDUCCION_030,
               P00452_A560DEDUCCION_031, P00452_A561DEDUCCION_032, P00452_A562DEDUCCION_033, P00452_A563DEDUCCION_034, P00452_A564DEDUCCION_035, P00452_A565DEDUCCION_036, P00452_A566DEDUCCION_037, P00452_A567DEDUCCION_038, P00452_A568DEDUCCION_039, P00452_A569DEDUCCION_040,
               P00452_A570DEDUCCION_041, P00452_A571DEDUCCION_042, P00452_A572DEDUCCION_043, P00452_A573DEDUCCION_044, P00452_A574DEDUCCION_045, P00452_A575DEDUCCION_046, P00452_A576DEDUCCION_047, P00452_A577DEDUCCION_048, P00452_A578DEDUCCION_049, P00452_A579DEDUCCION_050,
               P00452_A580DEDUCCION_051, P00452_A581DEDUCCION_052, P00452_A582DEDUCCION_053, P00452_A583DEDUCCION_054, P00452_A584DEDUCCION_055, P00452_A585DEDUCCION_056, P00452_A586DEDUCCION_057, P00452_A587DEDUCCION_058, P00452_A588DEDUCCION_059, P00452_A589DEDUCCION_060,
               P00452_A590DEDUCCION_061, P00452_A591DEDUCCION_062, P00452_A592DEDUCCION_063, P00452_A593DEDUCCION_064, P00452_A594DEDUCCION_065, P00452_A595DEDUCCION_066, P00452_A596DEDUCCION_067, P00452_A597DEDUCCION_068, P00452_A598DEDUCCION_069, P00452_A599DEDUCCION_070,
               P00452_A600DEDUCCION_071, P00452_A601DEDUCCION_072, P00452_A602DEDUCCION_073, P00452_A603DEDUCCION_074, P00452_A604DEDUCCION_075, P00452_A605DEDUCCION_076, P00452_A606DEDUCCION_077, P00452_A607DEDUCCION_078, P00452_A608DEDUCCION_079, P00452_A609DEDUCCION_080,
               P00452_A610DEDUCCION_081, P00452_A611DEDUCCION_082, P00452_A612DEDUCCION_083, P00452_A613DEDUCCION_084, P00452_A614DEDUCCION_085, P00452_A615DEDUCCION_086, P00452_A616DEDUCCION_087, P00452_A617DEDUCCION_088, P00452_A618DEDUCCION_089, P00452_A619DEDUCCION_090,
               P00452_A620DEDUCCION_091, P00452_A621DEDUCCION_092, P00452_A622DEDUCCION_093, P00452_A623DEDUCCION_094, P00452_A624DEDUCCION_095, P00452_A625DEDUCCION_096, P00452_A626DEDUCCION_097, P00452_A627DEDUCCION_098, P00452_A628DEDUCCION_099, P00452_A629DEDUCCION_100,
               P00452_A630DEDUCCION_101, P00452_A631DEDUCCION_102, P00452_A632DEDUCCION_103, P00452_A633DEDUCCION_104, P00452_A634DEDUCCION_105, P00452_A635DEDUCCION_106, P00452_A636DEDUCCION_107, P00452_A371TIPO_COMPROBANTE, P00452_A374RFC_EMISOR, P00452_A441PERCEPCION_001_EXENTO,
               P00452_A440PERCEPCION_001_GRAVADO, P00452_A443PERCEPCION_002_EXENTO, P00452_A442PERCEPCION_002_GRAVADO, P00452_A445PERCEPCION_003_EXENTO, P00452_A444PERCEPCION_003_GRAVADO, P00452_A447PERCEPCION_004_EXENTO, P00452_A446PERCEPCION_004_GRAVADO, P00452_A449PERCEPCION_005_EXENTO, P00452_A448PERCEPCION_005_GRAVADO, P00452_A451PERCEPCION_006_EXENTO,
               P00452_A450PERCEPCION_006_GRAVADO, P00452_A453PERCEPCION_009_EXENTO, P00452_A452PERCEPCION_009_GRAVADO, P00452_A455PERCEPCION_010_EXENTO, P00452_A454PERCEPCION_010_GRAVADO, P00452_A457PERCEPCION_011_EXENTO, P00452_A456PERCEPCION_011_GRAVADO, P00452_A459PERCEPCION_012_EXENTO, P00452_A458PERCEPCION_012_GRAVADO, P00452_A461PERCEPCION_013_EXENTO,
               P00452_A460PERCEPCION_013_GRAVADO, P00452_A463PERCEPCION_014_EXENTO, P00452_A462PERCEPCION_014_GRAVADO, P00452_A465PERCEPCION_015_EXENTO, P00452_A464PERCEPCION_015_GRAVADO, P00452_A467PERCEPCION_019_EXENTO, P00452_A466PERCEPCION_019_GRAVADO, P00452_A469PERCEPCION_020_EXENTO, P00452_A468PERCEPCION_020_GRAVADO, P00452_A471PERCEPCION_021_EXENTO,
               P00452_A470PERCEPCION_021_GRAVADO, P00452_A473PERCEPCION_022_EXENTO, P00452_A472PERCEPCION_022_GRAVADO, P00452_A475PERCEPCION_023_EXENTO, P00452_A474PERCEPCION_023_GRAVADO, P00452_A477PERCEPCION_024_EXENTO, P00452_A476PERCEPCION_024_GRAVADO, P00452_A479PERCEPCION_025_EXENTO, P00452_A478PERCEPCION_025_GRAVADO, P00452_A481PERCEPCION_026_EXENTO,
               P00452_A480PERCEPCION_026_GRAVADO, P00452_A483PERCEPCION_027_EXENTO, P00452_A482PERCEPCION_027_GRAVADO, P00452_A485PERCEPCION_028_EXENTO, P00452_A484PERCEPCION_028_GRAVADO, P00452_A487PERCEPCION_029_EXENTO, P00452_A486PERCEPCION_029_GRAVADO, P00452_A489PERCEPCION_030_EXENTO, P00452_A488PERCEPCION_030_GRAVADO, P00452_A491PERCEPCION_031_EXENTO,
               P00452_A490PERCEPCION_031_GRAVADO, P00452_A493PERCEPCION_032_EXENTO, P00452_A492PERCEPCION_032_GRAVADO, P00452_A495PERCEPCION_033_EXENTO, P00452_A494PERCEPCION_033_GRAVADO, P00452_A497PERCEPCION_034_EXENTO, P00452_A496PERCEPCION_034_GRAVADO, P00452_A499PERCEPCION_035_EXENTO, P00452_A498PERCEPCION_035_GRAVADO, P00452_A501PERCEPCION_036_EXENTO,
               P00452_A500PERCEPCION_036_GRAVADO, P00452_A503PERCEPCION_037_EXENTO, P00452_A502PERCEPCION_037_GRAVADO, P00452_A505PERCEPCION_038_EXENTO, P00452_A504PERCEPCION_038_GRAVADO, P00452_A507PERCEPCION_039_EXENTO, P00452_A506PERCEPCION_039_GRAVADO, P00452_A509PERCEPCION_044_EXENTO, P00452_A508PERCEPCION_044_GRAVADO, P00452_A511PERCEPCION_045_EXENTO,
               P00452_A510PERCEPCION_045_GRAVADO, P00452_A513PERCEPCION_046_EXENTO, P00452_A512PERCEPCION_046_GRAVADO, P00452_A515PERCEPCION_047_EXENTO, P00452_A514PERCEPCION_047_GRAVADO, P00452_A517PERCEPCION_048_EXENTO, P00452_A516PERCEPCION_048_GRAVADO, P00452_A519PERCEPCION_049_EXENTO, P00452_A518PERCEPCION_049_GRAVADO, P00452_A521PERCEPCION_050_EXENTO,
               P00452_A520PERCEPCION_050_GRAVADO, P00452_A523PERCEPCION_051_EXENTO, P00452_A522PERCEPCION_051_GRAVADO, P00452_A525PERCEPCION_052_EXENTO, P00452_A524PERCEPCION_052_GRAVADO, P00452_A527PERCEPCION_053_EXENTO, P00452_A526PERCEPCION_053_GRAVADO, P00452_A530DEDUCCION_001, P00452_A531DEDUCCION_002, P00452_A532DEDUCCION_003,
               P00452_A533DEDUCCION_004, P00452_A534DEDUCCION_005, P00452_A535DEDUCCION_006, P00452_A536DEDUCCION_007, P00452_A537DEDUCCION_008, P00452_A538DEDUCCION_009, P00452_A539DEDUCCION_010, P00452_A413NUM_EMPLEADO_RECEPTOR
               }
            }
         );
         // pr_default is built with its own helper and an empty outer array, so it gets no cursor
         // buffers here.
         pr_default = new DataStoreProvider(context, new aewizardlistadopercepcionesdeducciones__default(),
            new Object[][] {
            }
         );
         // The program name is set to its qualified form,
         // "Servicios.AEWizardListadoPercepcionesDeducciones", only after the providers exist. It
         // replaces the empty value set at 226.
         AV38Pgmname = "Servicios.AEWizardListadoPercepcionesDeducciones";
         AV38Pgmname = "Servicios.AEWizardListadoPercepcionesDeducciones";
         // context.Gx_err is set to 0, so the procedure starts with no error code on its context.
         // This is the last step of initialize.
         context.Gx_err = 0;
      }

   }

}
