-- Sample data for trying the program: each list shows some of these students and leaves others out.
INSERT INTO dbo.Estatus (clave_estatus, nombre) VALUES
    (0, 'Baja por Abandono'), (1, 'Inscrito'), (3, 'Baja Definitiva'), (4, 'Baja Reglamentaria'),
    (5, 'Egresado'), (7, 'Condicionado');

INSERT INTO dbo.Carreras (clave_carrera, nombre) VALUES
    (1, 'Licenciatura en Medicina'), (2, 'Ingeniería Civil');

INSERT INTO dbo.ClinicasSeguroFacultativo (id_clinica, nombre, numero) VALUES
    (1, 'UMF Centro', 7), (2, 'UMF Norte', 52);

INSERT INTO dbo.Alumnos (clave_unica, apellido_paterno, apellido_materno, nombre, email, email_jalvivio, verifica_tramite_SeguroFacultativo) VALUES
    (1001, 'Peña', 'Álvarez', ' José Ángel ', 'jose@correo.mx', 'jose.pena@udl.mx', 1),
    (1002, 'García', 'López', 'maría', 'maria@correo.mx', 'maria.garcia@udl.mx', 0),
    (1003, 'Núñez', 'Ortiz', 'Sofía', NULL, 'sofia.nunez@udl.mx', 1),
    (1004, 'Ruiz', 'Paz', 'Pedro', NULL, NULL, 1),
    (1005, 'Torres', 'Ibáñez', 'Luis', NULL, 'luis.torres@udl.mx', 1),
    (1006, 'Vega', 'Solís', 'Ana', NULL, NULL, 3),
    (1007, 'Luna', 'Rey', 'Eva', NULL, NULL, 1),
    (1008, 'Mora', 'Cruz', 'Raúl', NULL, 'raul.mora@udl.mx', 1),
    (1009, 'Soto', 'Gil', 'Iván', NULL, NULL, 1);

-- generacion is written here as years after the current cycle's start year, then made a year.
INSERT INTO dbo.AlumnosCarreras (clave_unica, clave_carrera, generacion, clave_estatus, activo) VALUES
    (1001, 1, -1, 1, 1),
    (1002, 2, 0, 7, 1),
    (1003, 2, -2, 16, 1),
    (1004, 1, -1, 1, 0),
    (1005, 1, -3, 5, 1),
    (1006, 2, -4, 3, 1),
    (1007, 2, -2, 4, 1),
    (1008, 1, -8, 0, 1),
    (1009, 2, -2, 0, 1);
UPDATE dbo.AlumnosCarreras
    SET generacion = generacion + DATEPART(YYYY, GETDATE()) - CASE WHEN DATEPART(MM, GETDATE()) < 6 THEN 1 ELSE 0 END;

INSERT INTO dbo.AlumnosDatosParticulares (clave_unica, curp) VALUES
    (1001, 'PEAJ030512HPLXLS09'), (1003, 'NUOS020101MPLXRF05'), (1005, 'TOIL000303HPLXBS01'),
    (1008, 'MOCR950707HPLXRL02');

INSERT INTO dbo.AlumnosSeguroFacultativo (Clave_unica, numero_afiliacion, id_clinica) VALUES
    (1001, '12345678901', 1), (1003, '23456789012', 2), (1005, '34567890123', 2),
    (1006, '45678901234', 1), (1008, '56789012345', 1), (1009, '67890123456', 2);
