-- Data store DatosExternos: tables of a new SQLite file.

CREATE TABLE IF NOT EXISTS BF_CFDI (
  rfcEmisor TEXT,
  idGrupoEmpresarial TEXT,
  rfcReceptor TEXT,
  NumEmpleado INTEGER,
  CURP TEXT,
  NumSeguridadSocial TEXT,
  NombreEmp TEXT,
  PeriodicidadPago TEXT,
  TipoJornada TEXT,
  Sindicalizado TEXT,
  DescCompania TEXT,
  Departamento TEXT,
  Puesto TEXT,
  FechaInicioRelLaboral TEXT,
  RegistroPatronal TEXT
);

CREATE TABLE IF NOT EXISTS BFSueldos (
  BFSueldosRFCReceptor TEXT,
  BFSueldosImporteExento NUMERIC,
  BFSueldosImporteGravado NUMERIC,
  BFSueldosNumDiasPagados NUMERIC,
  BFSueldosFechaFinalPago TEXT,
  BFSueldosRFCEmisor TEXT,
  BFSueldosNumEmpleado INTEGER
);

CREATE TABLE IF NOT EXISTS CUENTA_CFDI (
  ID_CUENTA_CFDI INTEGER NOT NULL,
  ID_EMPRESA INTEGER,
  ID_CUENTA_B2B TEXT,
  RFC TEXT,
  RAZON_SOCIAL TEXT,
  ACTIVA INTEGER,
  CERTIFICADO_FIEL BLOB,
  KEY_FIEL BLOB,
  PASSWORD_FIEL TEXT,
  RUTA_ARCHIVO_PFX TEXT,
  DIAS_ATRAS_INICIO_DESCARGA INTEGER,
  DIAS_ATRAS_FIN_DESCARGA INTEGER,
  DIAS_ATRAS_META_DESCARGA INTEGER,
  FRECUENCIA_DESCARGA INTEGER,
  CLAVE_CIEC TEXT,
  PRIMARY KEY (ID_CUENTA_CFDI)
);

CREATE TABLE IF NOT EXISTS EMPRESA (
  ID_EMPRESA INTEGER NOT NULL,
  ID_EMPRESA_B2B TEXT,
  NOMBRE TEXT,
  CONTACTO TEXT,
  CORREO_CONTACTO TEXT,
  EMPRESAACTIVA INTEGER,
  PRIMARY KEY (ID_EMPRESA)
);

CREATE TABLE IF NOT EXISTS nc_cliente (
  idGrupoEmpresarial TEXT NOT NULL,
  rfcEmisor TEXT NOT NULL,
  NumRFC TEXT NOT NULL,
  PRIMARY KEY (idGrupoEmpresarial, rfcEmisor, NumRFC)
);

CREATE TABLE IF NOT EXISTS nc_empleado (
  rfcEmisor TEXT,
  idGrupoEmpresarial TEXT,
  NumEmpleado INTEGER,
  CURP TEXT,
  NumSeguridadSocial TEXT,
  NombreEmp TEXT,
  Sindicalizado TEXT,
  FechaInicioRelLaboral TEXT,
  IdRegPatronal INTEGER,
  IDPeriodPago INTEGER,
  IdTipoJornada INTEGER,
  IdCompania INTEGER,
  IdDepartamento INTEGER,
  IdPuesto INTEGER
);

CREATE TABLE IF NOT EXISTS nc_puesto (
  IdRegPatronal INTEGER NOT NULL,
  IdPuesto INTEGER NOT NULL,
  DescPuesto TEXT,
  PRIMARY KEY (IdRegPatronal, IdPuesto)
);

CREATE TABLE IF NOT EXISTS nc_Registros_Patronales (
  idGrupoEmpresarial TEXT NOT NULL,
  rfcEmisor TEXT NOT NULL,
  IdRegPatronal INTEGER NOT NULL,
  Direccion TEXT,
  PRIMARY KEY (idGrupoEmpresarial, rfcEmisor, IdRegPatronal)
);

CREATE TABLE IF NOT EXISTS nc_rpcompania (
  IdRegPatronal INTEGER NOT NULL,
  IdCompania INTEGER NOT NULL,
  DescCompania TEXT,
  PRIMARY KEY (IdRegPatronal, IdCompania)
);

CREATE TABLE IF NOT EXISTS nc_rpdeparta (
  IdRegPatronal INTEGER NOT NULL,
  IdDepartamento INTEGER NOT NULL,
  DescDepartamento TEXT,
  PRIMARY KEY (IdRegPatronal, IdDepartamento)
);

CREATE TABLE IF NOT EXISTS nc_rptipojor (
  IdRegPatronal INTEGER NOT NULL,
  IdTipoJornada INTEGER NOT NULL,
  CveSAT TEXT,
  PRIMARY KEY (IdRegPatronal, IdTipoJornada)
);

-- CONFLICT: not the Default store PeriodicidadPago, this store has its own file and columns.
CREATE TABLE IF NOT EXISTS PeriodicidadPago (
  IdRegPatronal INTEGER NOT NULL,
  IDPeriodPago INTEGER NOT NULL,
  CveSAT TEXT,
  PRIMARY KEY (IdRegPatronal, IDPeriodPago)
);
