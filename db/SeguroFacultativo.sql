-- Tables and view read by FormSeguroFacultativo, with the columns that its queries name.
-- Batches are separated by GO, as sqlcmd and SQL Server Management Studio take them.
DROP VIEW IF EXISTS dbo.AlumsBxA_masDe5a;
DROP TABLE IF EXISTS dbo.AlumnosSeguroFacultativo;
DROP TABLE IF EXISTS dbo.ClinicasSeguroFacultativo;
DROP TABLE IF EXISTS dbo.AlumnosDatosParticulares;
DROP TABLE IF EXISTS dbo.AlumnosCarreras;
DROP TABLE IF EXISTS dbo.Carreras;
DROP TABLE IF EXISTS dbo.Alumnos;
DROP TABLE IF EXISTS dbo.Estatus;
GO

CREATE TABLE dbo.Estatus (
    clave_estatus INT NOT NULL PRIMARY KEY,
    nombre VARCHAR(100) NOT NULL
);

CREATE TABLE dbo.Alumnos (
    clave_unica INT NOT NULL PRIMARY KEY,
    apellido_paterno VARCHAR(100) NOT NULL,
    apellido_materno VARCHAR(100) NULL,
    nombre VARCHAR(100) NOT NULL,
    email VARCHAR(150) NULL,
    email_jalvivio VARCHAR(150) NULL,
    -- 1: the insurance paperwork is done; 3: removed as no longer a student; 2: removed for abandonment.
    verifica_tramite_SeguroFacultativo INT NOT NULL DEFAULT 0
);

CREATE TABLE dbo.Carreras (
    clave_carrera INT NOT NULL PRIMARY KEY,
    nombre VARCHAR(150) NOT NULL
);

CREATE TABLE dbo.AlumnosCarreras (
    clave_unica INT NOT NULL REFERENCES dbo.Alumnos (clave_unica),
    clave_carrera INT NOT NULL REFERENCES dbo.Carreras (clave_carrera),
    generacion INT NOT NULL,
    clave_estatus INT NOT NULL,
    activo INT NOT NULL,
    PRIMARY KEY (clave_unica, clave_carrera)
);

CREATE TABLE dbo.AlumnosDatosParticulares (
    clave_unica INT NOT NULL PRIMARY KEY REFERENCES dbo.Alumnos (clave_unica),
    curp VARCHAR(18) NULL
);

CREATE TABLE dbo.ClinicasSeguroFacultativo (
    id_clinica INT NOT NULL PRIMARY KEY,
    nombre VARCHAR(150) NOT NULL,
    numero INT NOT NULL
);

-- numero_afiliacion: the 10-digit affiliation number followed by its check digit.
CREATE TABLE dbo.AlumnosSeguroFacultativo (
    Clave_unica INT NOT NULL PRIMARY KEY REFERENCES dbo.Alumnos (clave_unica),
    numero_afiliacion VARCHAR(11) NOT NULL,
    id_clinica INT NULL REFERENCES dbo.ClinicasSeguroFacultativo (id_clinica)
);
GO

-- Students whose generation is more than 5 years before the current year.
CREATE VIEW dbo.AlumsBxA_masDe5a AS
    SELECT clave_unica FROM dbo.AlumnosCarreras
    WHERE generacion < DATEPART(YYYY, GETDATE()) - 5;
GO
