-- Data store Default (also used by TEST, BovedaFiscal, DataStore2, DataStore3, AzureBovedaF): tables of a new SQLite file.
-- Text columns compare without regard to case (COLLATE NOCASE), as SQL Server's default collation does.

CREATE TABLE IF NOT EXISTS AFILIACIONCODIGOS (
  CodigoAltaId INTEGER NOT NULL,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  Clave TEXT COLLATE NOCASE,
  PRIMARY KEY (CodigoAltaId)
);

CREATE TABLE IF NOT EXISTS AFILIACIONWIZARD (
  WizardId INTEGER NOT NULL,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId)
);

CREATE TABLE IF NOT EXISTS aspnet_Membership (
  UserId TEXT COLLATE NOCASE NOT NULL,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  PRIMARY KEY (UserId)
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
-- GrupoEmpresarialFecha and GrupoEmpresarialEstatus are set through the business component GrupoEmpresarial (007 icliente, 050 aadcliente).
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

CREATE TABLE IF NOT EXISTS MB_Empresas (
  Mb_Epr_cod TEXT COLLATE NOCASE NOT NULL,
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

CREATE TABLE IF NOT EXISTS SDT_Lider (
  WizardDatoGralId INTEGER NOT NULL,
  WizardLiderNombre TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardDatoGralId)
);

CREATE TABLE IF NOT EXISTS SDTATSEmpleado (
  AtsEmpleadoId INTEGER NOT NULL,
  WizardPersonaNominaAntId INTEGER,
  WizardId INTEGER,
  WizardPersonaNominaId INTEGER,
  PRIMARY KEY (AtsEmpleadoId)
);

-- No key evidence (counted with DISTINCT).
CREATE TABLE IF NOT EXISTS SDTAtsPersona (
  WizardId INTEGER,
  WizardDepId INTEGER,
  WizardPersonaAtsClaveEmple TEXT COLLATE NOCASE,
  WizardPuestoId INTEGER,
  WizardCentroCostoId INTEGER,
  WizardLugarId INTEGER,
  WizardNominaId INTEGER,
  WizardSindicatoId INTEGER,
  WizardGrupoPagoId INTEGER
);

CREATE TABLE IF NOT EXISTS SDTFinalWizard (
  WizardId INTEGER NOT NULL,
  Mb_epr_cod TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId)
);

CREATE TABLE IF NOT EXISTS SDTWizardICcosto (
  WizardId INTEGER NOT NULL,
  WizardCentroCostoId INTEGER NOT NULL,
  WizardCentroCostoNombre TEXT COLLATE NOCASE,
  WizardCentroCostoCodigo TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardCentroCostoId)
);

CREATE TABLE IF NOT EXISTS SDTWizardICCostos (
  WizardNivelId INTEGER,
  WizardId INTEGER,
  WizardNivelCod INTEGER,
  WizardNivelDesc TEXT COLLATE NOCASE,
  WizardCentroCostoId INTEGER
);

CREATE TABLE IF NOT EXISTS SDTWizardIDato (
  WizardId INTEGER NOT NULL,
  WizardDepId INTEGER NOT NULL,
  WizardDepNombre TEXT COLLATE NOCASE,
  WizardDepCod TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardDepId)
);

CREATE TABLE IF NOT EXISTS SDTWizardIDepto (
  WizardNivelId INTEGER,
  WizardId INTEGER,
  WizardNivelCod INTEGER,
  WizardNivelDesc TEXT COLLATE NOCASE,
  WizardDepId INTEGER
);

CREATE TABLE IF NOT EXISTS SDTWizardIGrupoPago (
  WizardId INTEGER NOT NULL,
  WizardGrupoPagoId INTEGER NOT NULL,
  WizardGrupoPagoDesc TEXT COLLATE NOCASE,
  WizardGrupoPagoPorcentajePV INTEGER,
  WizardVacacionId INTEGER,
  PRIMARY KEY (WizardId, WizardGrupoPagoId)
);

CREATE TABLE IF NOT EXISTS SDTWizardILugar (
  WizardId INTEGER NOT NULL,
  WizardLugarId INTEGER NOT NULL,
  WizardLugarNombre TEXT COLLATE NOCASE,
  WizardLugarCodigo TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardLugarId)
);

CREATE TABLE IF NOT EXISTS SDTWizardILugares (
  WizardNivelId INTEGER,
  WizardId INTEGER,
  WizardNivelCod INTEGER,
  WizardNivelDesc TEXT COLLATE NOCASE,
  WizardLugarId INTEGER
);

CREATE TABLE IF NOT EXISTS SDTWizardINivel (
  WizardId INTEGER NOT NULL,
  WizardNivelId INTEGER NOT NULL,
  PRIMARY KEY (WizardId, WizardNivelId)
);

CREATE TABLE IF NOT EXISTS SDTWizardINomina (
  WizardId INTEGER NOT NULL,
  WizardNominaId INTEGER NOT NULL,
  RazonSocialID INTEGER,
  PeriodicidadPagoId INTEGER,
  PRIMARY KEY (WizardId, WizardNominaId)
);

CREATE TABLE IF NOT EXISTS SDTWizardInstancia (
  WizardId INTEGER NOT NULL,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId)
);

CREATE TABLE IF NOT EXISTS SDTWizardIPersona (
  WizardId INTEGER NOT NULL,
  WizardPersonaId INTEGER NOT NULL,
  WizardPersonaRFC TEXT COLLATE NOCASE,
  RazonSocialID INTEGER,
  PRIMARY KEY (WizardId, WizardPersonaId)
);

CREATE TABLE IF NOT EXISTS SDTWizardIPersonaNomWiz (
  WizardPersonaNominaWizId INTEGER,
  WizardPersonaNominaId INTEGER,
  WizardId INTEGER,
  WizardPersonaId INTEGER,
  AtsEmpleadoId INTEGER
);

CREATE TABLE IF NOT EXISTS SDTWizardIPuesto (
  WizardId INTEGER NOT NULL,
  WizardPuestoId INTEGER NOT NULL,
  WizardPuestoNombre TEXT COLLATE NOCASE,
  WizardPuestoCodigo TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardPuestoId)
);

CREATE TABLE IF NOT EXISTS SDTWizardIPuestos (
  WizardNivelId INTEGER,
  WizardId INTEGER,
  WizardNivelCod INTEGER,
  WizardNivelDesc TEXT COLLATE NOCASE,
  WizardPuestoId INTEGER
);

CREATE TABLE IF NOT EXISTS SDTWizardIRazonSocial (
  WizardId INTEGER NOT NULL,
  RazonSocialID INTEGER NOT NULL,
  RazonSocialNombre TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, RazonSocialID)
);

CREATE TABLE IF NOT EXISTS SDTWizardISindicato (
  WizardId INTEGER NOT NULL,
  WizardSindicatoId INTEGER NOT NULL,
  WizardSindicatoDesc TEXT COLLATE NOCASE,
  WizardSindicatoCod INTEGER,
  PRIMARY KEY (WizardId, WizardSindicatoId)
);

CREATE TABLE IF NOT EXISTS SDTWizardNomina (
  WizardId INTEGER NOT NULL,
  WizardNominaId INTEGER NOT NULL,
  WizardNominaDesc TEXT COLLATE NOCASE,
  WizardNominaCod TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardNominaId)
);

CREATE TABLE IF NOT EXISTS SDTWizardPeriodicidadPago (
  PeriodicidadPagoId INTEGER NOT NULL,
  PeriodicidadPagoDesc TEXT COLLATE NOCASE,
  PRIMARY KEY (PeriodicidadPagoId)
);

CREATE TABLE IF NOT EXISTS SDTWizardPersonaNomina (
  WizardId INTEGER NOT NULL,
  WizardPersonaNominaId INTEGER NOT NULL,
  WizardPersonaNominaAntCod TEXT COLLATE NOCASE,
  WizardNominaCod TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardPersonaNominaId)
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

-- CONFLICT: Mb_Epr_cod and WizardEstado lengths differ (3/14/25), TEXT takes all. WizardUsuarioId joins aspnet_Membership.UserId (a GUID), so TEXT.
CREATE TABLE IF NOT EXISTS Wizard (
  WizardId INTEGER PRIMARY KEY AUTOINCREMENT,
  Mb_Epr_cod TEXT COLLATE NOCASE,
  MB_Epr_Codigo TEXT COLLATE NOCASE,
  WizardEstado TEXT COLLATE NOCASE,
  WizardUsuarioId TEXT COLLATE NOCASE,
  WizardPersonaId INTEGER,
  WizardFecha TEXT COLLATE NOCASE,
  WizardUsuario TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS Wizard_Lugar (
  WizardId INTEGER NOT NULL,
  WizardLugarId INTEGER NOT NULL,
  WizardLugarNombre TEXT COLLATE NOCASE,
  WizardLugarCodigo TEXT COLLATE NOCASE,
  WizardNivelId INTEGER,
  WizardLugarRegPatronal TEXT COLLATE NOCASE,
  WizardLugarRFCEmisor TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardId, WizardLugarId)
);

CREATE TABLE IF NOT EXISTS Wizard_Nivel (
  WizardNivelId INTEGER NOT NULL,
  WizardNivelDesc TEXT COLLATE NOCASE,
  PRIMARY KEY (WizardNivelId)
);

CREATE TABLE IF NOT EXISTS WizardAcciones1 (
  WizardId INTEGER NOT NULL,
  PRIMARY KEY (WizardId)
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

CREATE TABLE IF NOT EXISTS WizardDatoGral (
  WizardId INTEGER NOT NULL,
  WizardDatoGralId INTEGER NOT NULL,
  PRIMARY KEY (WizardId, WizardDatoGralId)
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

CREATE TABLE IF NOT EXISTS wizardpersonadep (
  WizardId INTEGER NOT NULL,
  WizardPersonaId INTEGER NOT NULL,
  WizardPersonaDepWizId INTEGER,
  WizardPersonaNombre TEXT COLLATE NOCASE,
  WizardDepCod TEXT COLLATE NOCASE,
  WizardPersonaDepId INTEGER,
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

-- Not in schema.md: profile read with UsuarioPerfil by the missing helpers of 023 acwizardcompletardatos (P00282) and 050 aadcliente (P00532).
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
