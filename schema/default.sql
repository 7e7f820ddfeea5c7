-- Data store Default (also used by TEST, BovedaFiscal, DataStore2, DataStore3, AzureBovedaF): tables of a new SQLite file.
-- Text columns compare without regard to case (COLLATE NOCASE), as SQL Server's default collation does.

-- Twin of CodigoAlta, kept a table: nothing in the program writes either name (and no helper in the build reads this one).
CREATE TABLE IF NOT EXISTS AFILIACIONCODIGOS (
  CodigoAltaId INTEGER NOT NULL,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  Clave TEXT COLLATE NOCASE,
  PRIMARY KEY (CodigoAltaId)
);

CREATE TABLE IF NOT EXISTS Auditoria (
  AuditoriaId INTEGER PRIMARY KEY AUTOINCREMENT,
  ModuloId INTEGER,
  Username TEXT COLLATE NOCASE,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  Accion TEXT COLLATE NOCASE,
  AuditoriaFechaHora TEXT COLLATE NOCASE,
  ObjetoComponente TEXT COLLATE NOCASE,
  IpOrigen TEXT COLLATE NOCASE
);

-- CONFLICT: BFDescargaRFC is 15 or 20 long in different helpers, TEXT takes both.
CREATE TABLE IF NOT EXISTS BFDescarga (
  BFDescargaId INTEGER NOT NULL,
  BFDescargaMessageIssuerRequest TEXT COLLATE NOCASE,
  BFDescargaCodeIssuerRequest TEXT COLLATE NOCASE,
  BFDescargaEstatusReceivedReque INTEGER,
  BFDescargaEsDescargaInicial INTEGER,
  BFDescargaRFC TEXT COLLATE NOCASE,
  PRIMARY KEY (BFDescargaId)
);

-- UNIQUE: 013 ainicializartablasbase inserts without the id and expects a rerun to fail as a duplicate (status 1).
CREATE TABLE IF NOT EXISTS Catalogo (
  CatalogoId INTEGER PRIMARY KEY AUTOINCREMENT,
  CatalogoPasoWizard INTEGER,
  CatalogoNombre TEXT COLLATE NOCASE,
  CatalogoCodGenerico TEXT COLLATE NOCASE,
  CatalogoCodEmpleado TEXT COLLATE NOCASE,
  UNIQUE (CatalogoCodGenerico)
);

CREATE TABLE IF NOT EXISTS CodigoAlta (
  CodigoAltaId INTEGER NOT NULL,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  Clave TEXT COLLATE NOCASE,
  PRIMARY KEY (CodigoAltaId)
);

CREATE TABLE IF NOT EXISTS Empresa (
  Mb_Epr_cod TEXT COLLATE NOCASE NOT NULL,
  PRIMARY KEY (Mb_Epr_cod)
);

-- UNIQUE: same rerun-duplicate expectation as Catalogo (013, P000R3).
CREATE TABLE IF NOT EXISTS EstatusUsuario (
  EstatusUsuarioId INTEGER PRIMARY KEY AUTOINCREMENT,
  EstatusUsuarioNombre TEXT COLLATE NOCASE,
  UNIQUE (EstatusUsuarioNombre)
);

-- CONFLICT: 018 CRazonesSociales keys it (MB_EPR_COD, RazonSocialID), the other helpers and the BC Load(Mb_epr_cod) by Mb_Epr_cod alone, kept here.
-- GrupoEmpresarialFecha and GrupoEmpresarialEstatus are set through the business component GrupoEmpresarial (007 aicliente, 050 adcliente).
CREATE TABLE IF NOT EXISTS GrupoEmpresarial (
  Mb_Epr_cod TEXT COLLATE NOCASE NOT NULL,
  GrupoEmpresarialNombre TEXT COLLATE NOCASE,
  GrupoEmpresarialEmpleados INTEGER,
  GrupoEmpresarialContacto TEXT COLLATE NOCASE,
  GrupoEmpresarialCorreoContacto TEXT COLLATE NOCASE,
  RazonSocialID INTEGER,
  RazonSocialStatus TEXT COLLATE NOCASE,
  RazonSocialRFC TEXT COLLATE NOCASE,
  GrupoEmpresarialFecha TEXT COLLATE NOCASE,
  GrupoEmpresarialEstatus INTEGER,
  PRIMARY KEY (Mb_Epr_cod)
);

-- UNIQUE: same rerun-duplicate expectation as Catalogo (013, P000R4).
CREATE TABLE IF NOT EXISTS Modulo (
  ModuloId INTEGER PRIMARY KEY AUTOINCREMENT,
  ModuloNombre TEXT COLLATE NOCASE,
  ModuloFecha TEXT COLLATE NOCASE,
  UNIQUE (ModuloNombre)
);

-- UNIQUE: same rerun-duplicate expectation as Catalogo (013, P000R2).
CREATE TABLE IF NOT EXISTS Pais (
  PaisId INTEGER PRIMARY KEY AUTOINCREMENT,
  PaisNombre TEXT COLLATE NOCASE,
  UNIQUE (PaisNombre)
);

CREATE TABLE IF NOT EXISTS PeriodicidadPago (
  PeriodicidadPagoId INTEGER NOT NULL,
  PeriodicidadPagoLiteral TEXT COLLATE NOCASE,
  PeriodicidadPagoDesc TEXT COLLATE NOCASE,
  PRIMARY KEY (PeriodicidadPagoId)
);

-- CONFLICT: Mb_Epr_cod is spelled Mb_epr_cod and sized 3 to 254 in different helpers, one TEXT column. No UNIQUE: 036 looks up an active row before it inserts.
CREATE TABLE IF NOT EXISTS RazonSocial (
  RazonSocialID INTEGER PRIMARY KEY AUTOINCREMENT,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  RazonSocialRFC TEXT COLLATE NOCASE,
  RazonSocialStatus TEXT COLLATE NOCASE,
  RazonSocialNombre TEXT COLLATE NOCASE
);

-- Twin of WizardDatosGenerales kept a table: keyed by WizardDatoGralId alone, which 022 numbers from 1 in each wizard,
-- so a view would give one row per wizard for each id (004 P000W3 only tests that WizardDatoGral has a row).
CREATE TABLE IF NOT EXISTS SDT_Lider (
  WizardDatoGralId INTEGER NOT NULL,
  WizardLiderNombre TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardDatoGralId)
);

-- SesionKey is set by the business component Sesion (028 igenerasesion). RolId and Mb_Epr_cod are read like joined Usuario attributes, kept as schema.md lists them.
CREATE TABLE IF NOT EXISTS Sesion (
  SesionToken TEXT COLLATE NOCASE NOT NULL,
  SesionEstatus INTEGER,
  SesionFin TEXT COLLATE NOCASE,
  RolId INTEGER,
  UsuarioId INTEGER,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  SesionInicio TEXT COLLATE NOCASE,
  SesionKey TEXT COLLATE NOCASE,
  PRIMARY KEY (SesionToken)
);

CREATE TABLE IF NOT EXISTS TipoJornada (
  TipoJornadaId INTEGER NOT NULL,
  TipoJornadaDesc TEXT COLLATE NOCASE,
  PRIMARY KEY (TipoJornadaId)
);

-- CONFLICT: UsuarioUsername is 40, 50 or 100 long in different helpers, TEXT takes all. USUARIO (018) is this table.
CREATE TABLE IF NOT EXISTS Usuario (
  UsuarioId INTEGER NOT NULL,
  UsuarioUsername TEXT COLLATE NOCASE,
  UsuarioPassword TEXT COLLATE NOCASE,
  UsuarioNombre TEXT COLLATE NOCASE,
  UsuarioApellidoPat TEXT COLLATE NOCASE,
  UsuarioApellidoMat TEXT COLLATE NOCASE,
  UsuarioKey TEXT COLLATE NOCASE,
  EstatusUsuarioId INTEGER,
  UsuarioFallidos INTEGER,
  UltimoIntento TEXT COLLATE NOCASE,
  RolId INTEGER,
  Mb_epr_cod TEXT COLLATE NOCASE,
  UsuarioEstatus INTEGER,
  PRIMARY KEY (UsuarioId)
);

CREATE TABLE IF NOT EXISTS USUARIOROL (
  Usuarioid INTEGER NOT NULL,
  Rolid INTEGER NOT NULL,
  PRIMARY KEY (Usuarioid, Rolid)
);

-- CONFLICT: 027 spells the columns variablesSistema*, the same columns since names are case-insensitive.
CREATE TABLE IF NOT EXISTS VariablesSistema (
  VariablesSistemaId INTEGER PRIMARY KEY AUTOINCREMENT,
  VariablesSistemaClave TEXT COLLATE NOCASE,
  VariablesSistemaValor TEXT COLLATE NOCASE,
  VariablesSistemaDesc TEXT COLLATE NOCASE,
  VariablesSistemaTipo TEXT COLLATE NOCASE
);
-- The template folder, inside the host's physical path (setting PhysicalPath): generators write into DIRECTORIO_PLANTILLAS
-- (a relative path resolves under PhysicalPath), and the download link is <site>/CARPETA_PLANTILLAS/<file>.
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'DIRECTORIO_PLANTILLAS', 'PrivateTempStorage/', 'Directorio donde se guardan las plantillas de personalizacion', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'DIRECTORIO_PLANTILLAS');
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'CARPETA_PLANTILLAS', 'PrivateTempStorage', 'Carpeta web de las plantillas', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'CARPETA_PLANTILLAS');
-- Login attempts before a user is blocked (028 aelogin).
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'IntentosLogin', '3', 'Intentos de login antes de bloquear al usuario', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'IntentosLogin');
-- The folder uploaded files are moved into (036, 053 answer UploadFile; 027 and 052 move the files), inside PhysicalPath.
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'UploadFile', 'Archivos/', 'Carpeta de los archivos cargados', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'UploadFile');
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'FWizardRazonSocialArchivo', 'Archivos/', 'Carpeta de los archivos de razones sociales', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'FWizardRazonSocialArchivo');
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'FWizardRegPatronalArchivo', 'Archivos/', 'Carpeta de los archivos de registros patronales', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'FWizardRegPatronalArchivo');
-- The arguments of the predictive set-up's stored procedures (034): database, server, indicator, origin company, start date.
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'DespliegueInfo_BDOrigenStoreProcedure', 'PredictiveSetup', 'Base de datos de los store procedures', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'DespliegueInfo_BDOrigenStoreProcedure');
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'DespliegueInfo_SerConn', 'localhost', 'Servidor de la conexion', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'DespliegueInfo_SerConn');
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'DespliegueInfo_IndWizard', '1', 'Indicador de wizard', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'DespliegueInfo_IndWizard');
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'DespliegueInfo_Mb_Epr_Cod_Origen', 'MBF', 'Empresa origen', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'DespliegueInfo_Mb_Epr_Cod_Origen');
INSERT INTO VariablesSistema (VariablesSistemaClave, VariablesSistemaValor, VariablesSistemaDesc, VariablesSistemaTipo)
  SELECT 'DespliegueInfo_FechaIniGrupoEmp', '2026-01-01', 'Fecha inicial del grupo empresarial', ''
  WHERE NOT EXISTS (SELECT 1 FROM VariablesSistema WHERE VariablesSistemaClave = 'DespliegueInfo_FechaIniGrupoEmp');

-- CONFLICT: Mb_Epr_cod and WizardEstado lengths differ (3/14/25), TEXT takes all.
-- MB_Epr_Codigo (042 P00322) is the company code under another generation's name: the same value. So is WizardUsuarioId
-- (044 P000Y2 joins it to aspnet_Membership.UserId) for WizardUsuario, the user name 038 writes.
CREATE TABLE IF NOT EXISTS Wizard (
  WizardId INTEGER PRIMARY KEY AUTOINCREMENT,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  MB_Epr_Codigo TEXT COLLATE NOCASE GENERATED ALWAYS AS (Mb_Epr_cod) VIRTUAL,
  WizardEstado TEXT COLLATE NOCASE,
  WizardUsuarioId TEXT COLLATE NOCASE GENERATED ALWAYS AS (WizardUsuario) VIRTUAL,
  WizardFecha TEXT COLLATE NOCASE,
  WizardUsuario TEXT COLLATE NOCASE
);

-- Twin of WizardNivelOrg kept a table: keyed by WizardNivelId alone, which 031 and 038 number from 1 in each wizard, and
-- 001 P002S2 joins every wizard's places to it by that id, so a view would repeat places and mix other wizards' levels.
CREATE TABLE IF NOT EXISTS Wizard_Nivel (
  WizardNivelId INTEGER NOT NULL,
  WizardNivelDesc TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardNivelId)
);

CREATE TABLE IF NOT EXISTS WizardCentroCostos (
  WizardId INTEGER NOT NULL,
  WizardCentroCostoId INTEGER NOT NULL,
  WizardCentroCostoNombre TEXT COLLATE NOCASE,
  WizardCentroCostoCodigo TEXT COLLATE NOCASE,
  WizardNivelId INTEGER,
  PRIMARY KEY (WizardId, WizardCentroCostoId)
);

CREATE TABLE IF NOT EXISTS WizardCompletarDatos (
  WizardCompletarDatosId INTEGER PRIMARY KEY AUTOINCREMENT,
  SaldoVacaciones INTEGER,
  GrupoEmpresarial TEXT COLLATE NOCASE,
  NumEmpleado INTEGER
);

-- No key: only counted per WizardId (P000Y10), so several rows per wizard are possible.
CREATE TABLE IF NOT EXISTS wizarddatosfiel (
  WizardId INTEGER
);

CREATE TABLE IF NOT EXISTS WizardDatosGenerales (
  WizardId INTEGER NOT NULL,
  WizardDatoGralId INTEGER NOT NULL,
  WizardLiderNombre TEXT COLLATE NOCASE,
  WizardLiderEmail TEXT COLLATE NOCASE,
  WizardSuites TEXT COLLATE NOCASE,
  WizardCodigoAlta TEXT COLLATE NOCASE,
  WizardCantidadEmpleados INTEGER,
  WizardCliente TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardDatoGralId)
);

CREATE TABLE IF NOT EXISTS WizardDepartamento (
  WizardId INTEGER NOT NULL,
  WizardDepId INTEGER NOT NULL,
  WizardDepNombre TEXT COLLATE NOCASE,
  WizardDepCod TEXT COLLATE NOCASE,
  WizardNivelId INTEGER,
  PRIMARY KEY (WizardId, WizardDepId)
);

-- CONFLICT: WizardGrupoPagoDesc is 120 or 150 long in different helpers, TEXT takes both.
CREATE TABLE IF NOT EXISTS WizardGrupoPago (
  WizardId INTEGER NOT NULL,
  WizardGrupoPagoId INTEGER NOT NULL,
  WizardGrupoPagoDesc TEXT COLLATE NOCASE,
  WizardGrupoPagoDiasAguinaldo INTEGER,
  WizardGrupoPagoPorcentajePV INTEGER,
  WizardVacacionId INTEGER,
  PRIMARY KEY (WizardId, WizardGrupoPagoId)
);

CREATE TABLE IF NOT EXISTS WizardLugar (
  WizardId INTEGER NOT NULL,
  WizardLugarId INTEGER NOT NULL,
  WizardLugarNombre TEXT COLLATE NOCASE,
  WizardLugarCodigo TEXT COLLATE NOCASE,
  WizardNivelId INTEGER,
  WizardLugarRegPatronal TEXT COLLATE NOCASE,
  WizardLugarRFCEmisor TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardLugarId)
);

CREATE TABLE IF NOT EXISTS WizardNivelOrg (
  WizardId INTEGER NOT NULL,
  WizardNivelId INTEGER NOT NULL,
  WizardNivelDesc TEXT COLLATE NOCASE,
  WizardNivelTipo TEXT COLLATE NOCASE,
  WizardNivelCod INTEGER,
  PRIMARY KEY (WizardId, WizardNivelId)
);

-- CONFLICT: WizardNominaDesc/Cod lengths differ and some helpers read them without a null flag, nullable TEXT as most helpers use.
CREATE TABLE IF NOT EXISTS WizardNomina (
  WizardId INTEGER NOT NULL,
  WizardNominaId INTEGER NOT NULL,
  WizardNominaDesc TEXT COLLATE NOCASE,
  WizardNominaCod TEXT COLLATE NOCASE,
  RazonSocialID INTEGER,
  PeriodicidadPagoId INTEGER,
  WizardNominaSindicalizado INTEGER,
  TipoJornadaId INTEGER,
  WizardNominaPeriodicidad TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardNominaId)
);

-- CONFLICT: RFC, CURP, name and RFCEmisor lengths differ between helpers, TEXT takes all.
CREATE TABLE IF NOT EXISTS WizardPersona (
  WizardId INTEGER NOT NULL,
  WizardPersonaId INTEGER NOT NULL,
  WizardPersonaCCostoWizId INTEGER,
  WizardPersonaDepWizId INTEGER,
  WizardPersonaLugWizId INTEGER,
  WizardPersonaNominaWizId INTEGER,
  WizardPersonaPuestoWizId INTEGER,
  WizardPersonaSindicatoWizId INTEGER,
  WizardPersonaRFC TEXT COLLATE NOCASE,
  WizardPersonaNombre TEXT COLLATE NOCASE,
  WizardPersonaDepId INTEGER,
  WizardPersonaPuestoId INTEGER,
  WizardPersonaCCostoId INTEGER,
  WizardPersonaLugarId INTEGER,
  WizardPersonaNominaId INTEGER,
  WizardPersonaSindicatoId INTEGER,
  WizardPersonaDatoNombres TEXT COLLATE NOCASE,
  WizardPersonaDatoApMaterno TEXT COLLATE NOCASE,
  WizardPersonaDatoApPaterno TEXT COLLATE NOCASE,
  WizardPersonaNumEmpleado INTEGER,
  WizardPersonaNSS INTEGER,
  WizardPersonaDatoNumEmpPers INTEGER,
  WizardPersonaSueldoImporteDiar NUMERIC,
  WizardPersonaDatoFactorInt NUMERIC,
  WizardPersonaDatoSBCFijo NUMERIC,
  WizardPersonaDatoSBCVariable NUMERIC,
  WizardPersonaDatoSBCNeto NUMERIC,
  WizardPersonaSueldoInicioRelLa TEXT COLLATE NOCASE,
  WizardPersonaGruPagoId INTEGER,
  WizardPersonaSueldoFechaFinPag TEXT COLLATE NOCASE,
  WizardPersonaSueldoExento NUMERIC,
  WizardPersonaSueldoGravado NUMERIC,
  WizardPersonaSueldoNumDiasPaga NUMERIC,
  WizardPersonaSueldoAntiguedad NUMERIC,
  WizardPersonaDatoSueldoDiario NUMERIC,
  WizardPersonaDatoSueldoMensual NUMERIC,
  WizardPersonaNominaAntCod TEXT COLLATE NOCASE,
  WizardPersonaNominaAntDsc TEXT COLLATE NOCASE,
  WizardPersonaNominaAntFch TEXT COLLATE NOCASE,
  WizardPersonaNominaAntId INTEGER,
  WizardPersonaCURP TEXT COLLATE NOCASE,
  WizardPersonaSindicalizado INTEGER,
  WizardPersonaGruPagoWizId INTEGER,
  WizardPersonaRFCEmisor TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardPersonaId)
);

CREATE TABLE IF NOT EXISTS WizardPuesto (
  WizardId INTEGER NOT NULL,
  WizardPuestoId INTEGER NOT NULL,
  WizardPuestoNombre TEXT COLLATE NOCASE,
  WizardPuestoCodigo TEXT COLLATE NOCASE,
  WizardNivelId INTEGER,
  PRIMARY KEY (WizardId, WizardPuestoId)
);

-- CONFLICT: text lengths differ between helpers and Mb_Epr_cod is spelled MB_EPR_COD/Mb_epr_cod, one TEXT column each.
CREATE TABLE IF NOT EXISTS WizardRazonSocial (
  WizardId INTEGER NOT NULL,
  WizardRazonSocialId INTEGER NOT NULL,
  WizardRazonSocialObs TEXT COLLATE NOCASE,
  RazonSocialID INTEGER,
  RazonSocialRFC TEXT COLLATE NOCASE,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  WizardRazonSocialPASS TEXT COLLATE NOCASE,
  WizardRazonSocialStatus TEXT COLLATE NOCASE,
  WizardRazonSocialFIEL INTEGER,
  WizardRazonSocialDireccion TEXT COLLATE NOCASE,
  WizardRazonSocialPais TEXT COLLATE NOCASE,
  WizardRazonSocialRegimenSat TEXT COLLATE NOCASE,
  WizardRazonSocialTipoPersona TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardRazonSocialId)
);

-- CONFLICT: text lengths differ between helpers, TEXT takes all.
CREATE TABLE IF NOT EXISTS WizardRazonSocialArchivo (
  WizardId INTEGER NOT NULL,
  WizardRazonSocialId INTEGER NOT NULL,
  WizardRazonSocialArchivoId INTEGER NOT NULL,
  WizardRazonSocialArchivoTipo TEXT COLLATE NOCASE,
  WizardRazonSocialArchivoBlob BLOB,
  WizardRazonSocialArchivoExt TEXT COLLATE NOCASE,
  WizardRazonSocialArchivoNom TEXT COLLATE NOCASE,
  WizardRazonSocialArchivoRuta TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardRazonSocialId, WizardRazonSocialArchivoId)
);

-- Twin of WizardRegPatronal kept a table: keyed by WizardRegPatronalId alone, which 038 and 053 number from 1 in each
-- wizard, so a view would give one row per wizard for each id (004 P000W5 only tests that WizardRegPatronal has a row).
CREATE TABLE IF NOT EXISTS WizardRegistroPatronal (
  WizardRegPatronalId INTEGER NOT NULL,
  WizardRegPatronalCod TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardRegPatronalId)
);

-- CONFLICT: WizardRegPatronalCod is 10 or 20 long in different helpers, TEXT takes both.
CREATE TABLE IF NOT EXISTS WizardRegPatronal (
  WizardId INTEGER NOT NULL,
  WizardRegPatronalId INTEGER NOT NULL,
  WizardRegPatronalCod TEXT COLLATE NOCASE,
  RazonSocialID INTEGER,
  PRIMARY KEY (WizardId, WizardRegPatronalId)
);

-- CONFLICT: WizardRegPatronalArchivoTipo is 2 or 50 long in different helpers, TEXT takes both.
CREATE TABLE IF NOT EXISTS WizardRegPatronalArchivo (
  WizardId INTEGER NOT NULL,
  WizardRegPatronalId INTEGER NOT NULL,
  WizardRegPatronalArchivoId INTEGER NOT NULL,
  WizardRegPatronalArchivoTipo TEXT COLLATE NOCASE,
  WizardRegPatronalArchivoBlob BLOB,
  WizardRegPatronalArchivoExt TEXT COLLATE NOCASE,
  WizardRegPatronalArchivoNom TEXT COLLATE NOCASE,
  WizardRegPatronalArchivoRuta TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardRegPatronalId, WizardRegPatronalArchivoId)
);

-- CONFLICT: WizardSindicatoDesc is 25 or 150 long in different helpers, TEXT takes all.
CREATE TABLE IF NOT EXISTS WizardSindicato (
  WizardId INTEGER NOT NULL,
  WizardSindicatoId INTEGER NOT NULL,
  WizardSindicatoDesc TEXT COLLATE NOCASE,
  WizardSindicatoCod INTEGER,
  PRIMARY KEY (WizardId, WizardSindicatoId)
);

CREATE TABLE IF NOT EXISTS WizardVacaciones (
  WizardId INTEGER NOT NULL,
  WizardVacacionId INTEGER NOT NULL,
  WizardVacacionDesc TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardVacacionId)
);

CREATE TABLE IF NOT EXISTS WizardVacacionesAntiguedad (
  WizardId INTEGER NOT NULL,
  WizardVacacionId INTEGER NOT NULL,
  WizardVacacionAntiguedadID INTEGER NOT NULL,
  WizardVacacionAntiguedadDias INTEGER,
  PRIMARY KEY (WizardId, WizardVacacionId, WizardVacacionAntiguedadID)
);

-- WizardVacacion and WizardVacacionAntiguedad are the same entities under the names of another generation
-- of helpers (009, 014, 020, 024 read them; 010 and 038 write WizardVacaciones*): views over the tables written.
-- A seniority row's year (WizardVacacionAntiguedad, compared with years of service) is its id.
CREATE VIEW IF NOT EXISTS WizardVacacion AS
  SELECT WizardId, WizardVacacionId, WizardVacacionDesc FROM WizardVacaciones;
CREATE VIEW IF NOT EXISTS WizardVacacionAntiguedad AS
  SELECT WizardId, WizardVacacionId, WizardVacacionAntiguedadID, WizardVacacionAntiguedadDias,
         WizardVacacionAntiguedadID AS WizardVacacionAntiguedad FROM WizardVacacionesAntiguedad;

-- The same entities under the names of other generations of helpers, as views over the tables the program writes.
-- A wizard instance (018 pvalidawizardempresausuario reads SDTFinalWizard, 006 acwizardcatalogo SDTWizardInstancia;
-- 010 aewizardpersonalizavacaciones checks WizardAcciones1; 038 wizardinicializartablas writes Wizard).
-- AFILIACIONWIZARD is the same, no helper in the build reads it any more.
CREATE VIEW IF NOT EXISTS SDTFinalWizard AS
  SELECT WizardId, Mb_Epr_cod FROM Wizard;
CREATE VIEW IF NOT EXISTS WizardAcciones1 AS
  SELECT WizardId FROM Wizard;
CREATE VIEW IF NOT EXISTS SDTWizardInstancia AS
  SELECT WizardId, Mb_Epr_cod FROM Wizard;
CREATE VIEW IF NOT EXISTS AFILIACIONWIZARD AS
  SELECT WizardId, Mb_Epr_cod FROM Wizard;
-- Stands in for the sign-in's membership store (outside this code): each user by name, with its company (044 P000Y2).
CREATE VIEW IF NOT EXISTS aspnet_Membership AS
  SELECT UsuarioUsername AS UserId, Mb_epr_cod AS Mb_Epr_cod FROM Usuario;
-- The company a wizard joins to in 042 (P00322): the company groups 038 aeinicializarwizard and 007 aicliente look up by Mb_Epr_cod.
CREATE VIEW IF NOT EXISTS MB_Empresas AS
  SELECT Mb_Epr_cod FROM GrupoEmpresarial;
-- General data of a wizard (004 acwizardprogreso reads WizardDatoGral; 022 aiwizarddatosgenerales writes WizardDatosGenerales).
CREATE VIEW IF NOT EXISTS WizardDatoGral AS
  SELECT WizardId, WizardDatoGralId FROM WizardDatosGenerales;
-- Places of a wizard (001 proc_sdt_wdespliinfolugar reads Wizard_Lugar; 031 and 038 write WizardLugar).
CREATE VIEW IF NOT EXISTS Wizard_Lugar AS
  SELECT WizardId, WizardLugarId, WizardLugarNombre, WizardLugarCodigo, WizardNivelId, WizardLugarRegPatronal, WizardLugarRFCEmisor FROM WizardLugar;
-- Each employee with the code of its department (044 acwizardcifrascontrol reads wizardpersonadep).
CREATE VIEW IF NOT EXISTS wizardpersonadep AS
  SELECT T1.WizardId, T1.WizardPersonaId, T1.WizardPersonaDepWizId, T1.WizardPersonaNombre, T2.WizardDepCod, T1.WizardPersonaDepId
  FROM WizardPersona T1 LEFT JOIN WizardDepartamento T2 ON T2.WizardId = T1.WizardPersonaDepWizId AND T2.WizardDepId = T1.WizardPersonaDepId;

-- The instance tables 006 acwizardcatalogo reads, named after what its other helper copy (acwizardcatalogo__default)
-- reads in their place: a catalogue (SDTWizardIDato, IPuesto, ICcosto, ILugar) and the same rows with the code and
-- name of their level (SDTWizardIDepto, IPuestos, ICCostos, ILugares), the levels (SDTWizardINivel), payrolls,
-- benefit groups, unions and payment periods.
CREATE VIEW IF NOT EXISTS SDTWizardINivel AS
  SELECT WizardId, WizardNivelId FROM WizardNivelOrg;
CREATE VIEW IF NOT EXISTS SDTWizardIDato AS
  SELECT WizardId, WizardDepId, WizardDepNombre, WizardDepCod FROM WizardDepartamento;
CREATE VIEW IF NOT EXISTS SDTWizardIDepto AS
  SELECT T1.WizardNivelId, T1.WizardId, T2.WizardNivelCod, T2.WizardNivelDesc, T1.WizardDepId
  FROM WizardDepartamento T1 LEFT JOIN WizardNivelOrg T2 ON T2.WizardId = T1.WizardId AND T2.WizardNivelId = T1.WizardNivelId;
CREATE VIEW IF NOT EXISTS SDTWizardIPuesto AS
  SELECT WizardId, WizardPuestoId, WizardPuestoNombre, WizardPuestoCodigo FROM WizardPuesto;
CREATE VIEW IF NOT EXISTS SDTWizardIPuestos AS
  SELECT T1.WizardNivelId, T1.WizardId, T2.WizardNivelCod, T2.WizardNivelDesc, T1.WizardPuestoId
  FROM WizardPuesto T1 LEFT JOIN WizardNivelOrg T2 ON T2.WizardId = T1.WizardId AND T2.WizardNivelId = T1.WizardNivelId;
CREATE VIEW IF NOT EXISTS SDTWizardICcosto AS
  SELECT WizardId, WizardCentroCostoId, WizardCentroCostoNombre, WizardCentroCostoCodigo FROM WizardCentroCostos;
CREATE VIEW IF NOT EXISTS SDTWizardICCostos AS
  SELECT T1.WizardNivelId, T1.WizardId, T2.WizardNivelCod, T2.WizardNivelDesc, T1.WizardCentroCostoId
  FROM WizardCentroCostos T1 LEFT JOIN WizardNivelOrg T2 ON T2.WizardId = T1.WizardId AND T2.WizardNivelId = T1.WizardNivelId;
CREATE VIEW IF NOT EXISTS SDTWizardILugar AS
  SELECT WizardId, WizardLugarId, WizardLugarNombre, WizardLugarCodigo FROM WizardLugar;
CREATE VIEW IF NOT EXISTS SDTWizardILugares AS
  SELECT T1.WizardNivelId, T1.WizardId, T2.WizardNivelCod, T2.WizardNivelDesc, T1.WizardLugarId
  FROM WizardLugar T1 LEFT JOIN WizardNivelOrg T2 ON T2.WizardId = T1.WizardId AND T2.WizardNivelId = T1.WizardNivelId;
CREATE VIEW IF NOT EXISTS SDTWizardINomina AS
  SELECT WizardId, WizardNominaId, RazonSocialID, PeriodicidadPagoId FROM WizardNomina;
CREATE VIEW IF NOT EXISTS SDTWizardNomina AS
  SELECT WizardId, WizardNominaId, WizardNominaDesc, WizardNominaCod FROM WizardNomina;
CREATE VIEW IF NOT EXISTS SDTWizardPeriodicidadPago AS
  SELECT PeriodicidadPagoId, PeriodicidadPagoDesc FROM PeriodicidadPago;
CREATE VIEW IF NOT EXISTS SDTWizardIGrupoPago AS
  SELECT WizardId, WizardGrupoPagoId, WizardGrupoPagoDesc, WizardGrupoPagoPorcentajePV, WizardVacacionId FROM WizardGrupoPago;
CREATE VIEW IF NOT EXISTS SDTWizardISindicato AS
  SELECT WizardId, WizardSindicatoId, WizardSindicatoDesc, WizardSindicatoCod FROM WizardSindicato;
-- The razones sociales of a wizard are those of its company (the other copy reads RazonSocial by id alone).
CREATE VIEW IF NOT EXISTS SDTWizardIRazonSocial AS
  SELECT T1.WizardId, T2.RazonSocialID, T2.RazonSocialNombre
  FROM Wizard T1 INNER JOIN RazonSocial T2 ON T2.Mb_Epr_cod = T1.Mb_Epr_cod;
-- An employee and its units, counted per unit by its key (the other copy counts WizardPersona rows).
CREATE VIEW IF NOT EXISTS SDTAtsPersona AS
  SELECT WizardId, WizardPersonaDepId AS WizardDepId, WizardPersonaId AS WizardPersonaAtsClaveEmple, WizardPersonaPuestoId AS WizardPuestoId,
         WizardPersonaCCostoId AS WizardCentroCostoId, WizardPersonaLugarId AS WizardLugarId, WizardPersonaNominaId AS WizardNominaId,
         WizardPersonaSindicatoId AS WizardSindicatoId, WizardPersonaGruPagoId AS WizardGrupoPagoId
  FROM WizardPersona;
-- Payroll changes (NOMEMP): an employee with its payroll (SDTWizardIPersonaNomWiz, SDTWizardIPersona, whose razon social
-- is its payroll's), and, when 029 aewizardpersonalizanominaempleado moved it, the payroll it left (SDTATSEmpleado,
-- one per employee by its row id); SDTWizardPersonaNomina gives a payroll's code, as the current or the former one.
CREATE VIEW IF NOT EXISTS SDTWizardIPersonaNomWiz AS
  SELECT WizardPersonaNominaWizId, WizardPersonaNominaId, WizardId, WizardPersonaId, rowid AS AtsEmpleadoId FROM WizardPersona;
CREATE VIEW IF NOT EXISTS SDTWizardIPersona AS
  SELECT T1.WizardId, T1.WizardPersonaId, T1.WizardPersonaRFC, T2.RazonSocialID
  FROM WizardPersona T1 LEFT JOIN WizardNomina T2 ON T2.WizardId = T1.WizardPersonaNominaWizId AND T2.WizardNominaId = T1.WizardPersonaNominaId;
CREATE VIEW IF NOT EXISTS SDTATSEmpleado AS
  SELECT rowid AS AtsEmpleadoId, WizardPersonaNominaAntId, WizardId, WizardPersonaNominaAntId AS WizardPersonaNominaId
  FROM WizardPersona WHERE WizardPersonaNominaAntId > 0;
CREATE VIEW IF NOT EXISTS SDTWizardPersonaNomina AS
  SELECT WizardId, WizardNominaId AS WizardPersonaNominaId, WizardNominaCod AS WizardPersonaNominaAntCod, WizardNominaCod FROM WizardNomina;

-- Not in schema.md: profile read with UsuarioPerfil by the missing helpers of 023 acwizardcompletardatos (P00282) and 050 adcliente (P00532).
CREATE TABLE IF NOT EXISTS Perfil (
  PerfilId INTEGER NOT NULL,
  PerfilNombre TEXT COLLATE NOCASE,
  PRIMARY KEY (PerfilId)
);

-- Not in schema.md: user-profile link read by UsuarioId in 023 (P00282) and 050 (P00532), all three ids are short.
CREATE TABLE IF NOT EXISTS UsuarioPerfil (
  UsuarioPerfilId INTEGER NOT NULL,
  UsuarioId INTEGER,
  PerfilId INTEGER,
  PRIMARY KEY (UsuarioPerfilId)
);

-- Not in schema.md: a role and the company it belongs to, read by RolId in 007 aicliente (P004B10).
CREATE TABLE IF NOT EXISTS Rol (
  RolId INTEGER NOT NULL,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  PRIMARY KEY (RolId)
);

-- Stands in for the redundant attributes of WizardRazonSocial: its RazonSocialRFC and Mb_Epr_cod are the
-- razón social's (RazonSocialID), read by 036 aiwizardrazonsocial (P00132) and 018 crazonessociales (P004Y3),
-- while its insert (036 P00136) gives only RazonSocialID.
CREATE TRIGGER IF NOT EXISTS WizardRazonSocialRedundancia AFTER INSERT ON WizardRazonSocial
BEGIN
  UPDATE WizardRazonSocial SET
    RazonSocialRFC = COALESCE(NEW.RazonSocialRFC, (SELECT RazonSocialRFC FROM RazonSocial WHERE RazonSocialID = NEW.RazonSocialID)),
    Mb_Epr_cod = COALESCE(NEW.Mb_Epr_cod, (SELECT Mb_Epr_cod FROM RazonSocial WHERE RazonSocialID = NEW.RazonSocialID))
  WHERE WizardId = NEW.WizardId AND WizardRazonSocialId = NEW.WizardRazonSocialId;
END;
