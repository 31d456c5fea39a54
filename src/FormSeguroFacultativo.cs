/*
 * Loads lists of students from SQL Server into a read-only grid, according to the list type chosen
 * in comboBoxTipo, and exports that grid through FormMandarAExcel. Each of the three timers is
 * stopped on its first tick, so it runs its work once, after the handler that started it has
 * returned. On load, timerInicia fills the status lookup table and reads the current school cycle.
 * "Generar Lista" starts timerLlenaTabla, which picks one of three query builders; each feeds
 * llenaGrid through consultaDatos. "Exportar" starts timerExportar, which exports the grid and,
 * for list types 2 and 3, can update verifica_tramite_SeguroFacultativo and reload the list.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Calcular_Ciclo_Periodo;
using MandarGridAExcel;
using AlumnosSeguroFacultativo.Properties;

namespace AlumnosSeguroFacultativo
{
    public partial class FormSeguroFacultativo : Form
    {
        /// <summary>
        /// Used by every query in consultaDatos, and passed to the cycle facade in the constructor.
        /// </summary>
        string _connectionString;
        /// <summary>
        /// Created in the constructor with the same connection string; it is called only once, in
        /// calculaCiclosEscolares.
        /// </summary>
        CiclosEscolaresFacade _ciclosEscolaresFacade;
        /// <summary>
        /// Set on the first timerInicia tick. Its AnioInicio separates new entrants from
        /// re-entrants in reingreso_Y_nuevoIngreso, so that query must not run before the tick.
        /// </summary>
        CicloEscolar _cicloEscolar;
        /// <summary>
        /// Status-code-to-name lookup filled at startup and read by obtenDescripcionEstatus. If the
        /// startup query fails, consultaDatos leaves it as an empty table, and every Estatus cell
        /// comes out blank.
        /// </summary>
        DataTable _dtEstatus;

        /// <summary>
        /// Only stores dependencies. No database access happens here; it is deferred to
        /// timerInicia_Tick.
        /// </summary>
        public FormSeguroFacultativo(string connectionString)
        {
            _connectionString = connectionString;
            InitializeComponent();

            _ciclosEscolaresFacade = new CiclosEscolaresFacade(connectionString);
            _dtEstatus = new DataTable();
        }

        private void FormSeguroFacultativo_Load(object sender, EventArgs e)
        {
            timerInicia.Start();
        }

        private void timerInicia_Tick(object sender, EventArgs e)
        {
            // Stopped before doing any work, so the startup load runs exactly once.
            timerInicia.Stop();
            
            // Places the clock picture over the grid with the grid's own bounds. Showing it later
            // in the code hides the grid while a list loads or exports.
            pictureBoxReloj.Location = new Point(dataGridViewDatos.Location.X, dataGridViewDatos.Location.Y);
            pictureBoxReloj.Size = new Size(dataGridViewDatos.Size.Width, dataGridViewDatos.Size.Height);

            // Must run before any grid fill, because each row's status name is looked up in this
            // table.
            consultaDatos(ref _dtEstatus, "SELECT clave_estatus, nombre FROM dbo.Estatus");
            calculaCiclosEscolares();

            // Changing the selection from -1 to 0 raises SelectedIndexChanged, which copies the
            // item text into textBoxTipo. It is done after calculaCiclosEscolares so that the
            // copied text already includes the cycle.
            comboBoxTipo.SelectedIndex = 0;
        }

        void calculaCiclosEscolares()
        {
            CiclosEscolaresResult _ciclosEscolaresUdlaps;
            // Only the current cycle from the result is kept; the previous one is ignored.
            _ciclosEscolaresUdlaps = _ciclosEscolaresFacade.GetCicloEscolarActualYAnterior(6, DateTime.Today, false);
            _cicloEscolar = _ciclosEscolaresUdlaps.CicloEscolarActual;
            // Rewrites the captions of items 0 and 1 only. Item positions must stay in step with
            // the switch in timerLlenaTabla_Tick and the index checks in timerExportar_Tick.
            comboBoxTipo.Items[0] = "Reingreso (Sin alumnos de Nuevo Ingreso), Inscritos en el Ciclo: " + _cicloEscolar.Ciclo;
            comboBoxTipo.Items[1] = "Nuevo Ingreso (Inscritos con Generación: " + _cicloEscolar.AnioInicio + ")";
        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // textBoxTipo mirrors the selected caption, and that caption becomes part of the
            // export title. The grid is cleared so that rows of the previous list type stay off
            // screen.
            textBoxTipo.Text = comboBoxTipo.Text;
            dataGridViewDatos.Rows.Clear();
        }

        private void timerLlenaTabla_Tick(object sender, EventArgs e)
        {
            // One-shot: the list is built once per "Generar Lista" click.
            timerLlenaTabla.Stop();

            dataGridViewDatos.Rows.Clear();
            // Cases follow the item order set in the designer. With no selection (-1), no case
            // matches and the grid stays empty.
            switch (comboBoxTipo.SelectedIndex)
            {
                case 0:     //REINGRESO
                    reingreso_Y_nuevoIngreso('R');
                    break;
                case 1:     //NUEVO INGRESO
                    reingreso_Y_nuevoIngreso('N');
                    break;
                case 2:     //QUE YA NO ESTÁN
                    queYaNoEstan();
                    break;
                case 3:     //BAJA POR ABANDONO
                    bajaPorAbandono();
                    break;
            }

            // Shown after every run, including one that returned no rows or failed in
            // consultaDatos.
            buttonExportar.Visible = true;
            pictureBoxReloj.Visible = false;
        }

        void reingreso_Y_nuevoIngreso(char caso)
        {
            // 'R' gives "generacion <> AnioInicio", which is everyone except the current intake.
            // Any other character gives "=", which is only the current intake.
            string sqlComparador = caso == 'R' ? "<>" : "=";
            // Fecha de envio is today's date as DDMMYYYY: STR pads with spaces and REPLACE turns
            // them into zeros, so day 5 becomes "05". The clave única is padded the same way to 10
            // digits (1234 → "0000001234"). numero_afiliacion is split into its first 10
            // characters and an 11th check digit. UMF 3 is the clinic number padded to 3, or "000"
            // when there is no clinic. The LEFT OUTER JOINs keep students with no personal data or
            // insurance record, and their CURP or affiliation then comes out empty.
            string txtConsulta =
            " SELECT        dbo.Alumnos.apellido_paterno AS[Apellido Paterno], dbo.Alumnos.apellido_materno AS[Apellido Materno], dbo.Alumnos.nombre AS Nombre, " +
            "                REPLACE(STR(CONVERT (VARCHAR, DATEPART(DD, GETDATE())), 2), SPACE(1), '0') + REPLACE(STR(CONVERT (VARCHAR, DATEPART(MM, GETDATE())), 2), SPACE(1), '0') + REPLACE(STR(CONVERT (VARCHAR, DATEPART(YYYY, GETDATE())), 4), SPACE(1), '0') AS [Fecha de envio], REPLACE(STR(dbo.AlumnosCarreras.clave_unica, 10), SPACE(1), '0') " +
            "                AS[Clave Única], dbo.AlumnosDatosParticulares.curp AS Curp, SUBSTRING(dbo.AlumnosSeguroFacultativo.numero_afiliacion, 1, 10) AS[Número de Afiliación], dbo.Carreras.nombre AS[Nombre Carrera], " +
            "                dbo.ClinicasSeguroFacultativo.nombre + ', Número: ' + CONVERT(VARCHAR, dbo.ClinicasSeguroFacultativo.numero) AS Clínica, SUBSTRING(dbo.AlumnosSeguroFacultativo.numero_afiliacion, 11, 1) " +
            "                AS[Dígito Verificador], REPLACE(STR(CONVERT(VARCHAR, ISNULL(dbo.ClinicasSeguroFacultativo.numero, 0)), 3), SPACE(1), '0') AS[UMF 3], dbo.AlumnosCarreras.generacion, dbo.AlumnosCarreras.clave_estatus, dbo.Alumnos.email AS [CORREO ELECTRÓNICO 2], dbo.Alumnos.email_jalvivio AS [CORREO ELECTRÓNICO] " +
            " FROM          dbo.Alumnos INNER JOIN " +
            "                dbo.Carreras INNER JOIN " +
            "                dbo.AlumnosCarreras ON dbo.Carreras.clave_carrera = dbo.AlumnosCarreras.clave_carrera ON dbo.Alumnos.clave_unica = dbo.AlumnosCarreras.clave_unica LEFT OUTER JOIN " +
            "                dbo.AlumnosDatosParticulares ON dbo.AlumnosCarreras.clave_unica = dbo.AlumnosDatosParticulares.clave_unica LEFT OUTER JOIN " +
            "                dbo.AlumnosSeguroFacultativo LEFT OUTER JOIN " +
            "                dbo.ClinicasSeguroFacultativo ON dbo.AlumnosSeguroFacultativo.id_clinica = dbo.ClinicasSeguroFacultativo.id_clinica ON dbo.AlumnosCarreras.clave_unica = dbo.AlumnosSeguroFacultativo.Clave_unica " +
            " WHERE         (dbo.AlumnosCarreras.activo = 1) AND(dbo.AlumnosCarreras.clave_estatus IN('1', '7', '11', '12', '13', '14', '16')) AND(dbo.AlumnosCarreras.generacion " + sqlComparador + " " + _cicloEscolar.AnioInicio + ") " +
            " ORDER BY      [Apellido Paterno], [Apellido Materno], dbo.ClinicasSeguroFacultativo.nombre ";

            DataTable consulta = new DataTable();
            consultaDatos(ref consulta, txtConsulta);
            llenaGrid(consulta);
        }

        void queYaNoEstan()
        {
            // Unlike the re-entry query, the insurance record and clinic are inner-joined, so only
            // students who have both are listed. The RIGHT OUTER JOIN still keeps students without
            // personal data. Rows also need verifica_tramite_SeguroFacultativo = 1, so students
            // whose flag cambiaVerificaTramiteSeguroFacultativo has set to 3 no longer appear.
            string txtConsulta =
            " SELECT        dbo.Alumnos.apellido_paterno AS[Apellido Paterno], dbo.Alumnos.apellido_materno AS[Apellido Materno], dbo.Alumnos.nombre AS Nombre, " +
            "                REPLACE(STR(CONVERT (VARCHAR, DATEPART(DD, GETDATE())), 2), SPACE(1), '0') + REPLACE(STR(CONVERT (VARCHAR, DATEPART(MM, GETDATE())), 2), SPACE(1), '0') + REPLACE(STR(CONVERT (VARCHAR, DATEPART(YYYY, GETDATE())), 4), SPACE(1), '0') AS [Fecha de envio], REPLACE(STR(dbo.AlumnosCarreras.clave_unica, 10), SPACE(1), '0') " +
            "                AS[Clave Única], dbo.AlumnosDatosParticulares.curp AS Curp, SUBSTRING(dbo.AlumnosSeguroFacultativo.numero_afiliacion, 1, 10) AS[Número de Afiliación], dbo.Carreras.nombre AS[Nombre Carrera], " +
            "                dbo.ClinicasSeguroFacultativo.nombre + ', Número: ' + CONVERT(VARCHAR, dbo.ClinicasSeguroFacultativo.numero) AS Clínica, SUBSTRING(dbo.AlumnosSeguroFacultativo.numero_afiliacion, 11, 1) " +
            "                AS[Dígito Verificador], REPLACE(STR(CONVERT(VARCHAR, ISNULL(dbo.ClinicasSeguroFacultativo.numero, 0)), 3), SPACE(1), '0') AS[UMF 3], dbo.Alumnos.verifica_tramite_SeguroFacultativo, dbo.AlumnosCarreras.generacion, dbo.AlumnosCarreras.clave_estatus, dbo.Alumnos.email AS [CORREO ELECTRÓNICO 2], dbo.Alumnos.email_jalvivio AS [CORREO ELECTRÓNICO] " +

            " FROM          dbo.AlumnosDatosParticulares RIGHT OUTER JOIN " +
            "                dbo.ClinicasSeguroFacultativo INNER JOIN " +
            "                dbo.Alumnos INNER JOIN " +
            "                dbo.Carreras INNER JOIN " +
            "                dbo.AlumnosCarreras ON dbo.Carreras.clave_carrera = dbo.AlumnosCarreras.clave_carrera ON dbo.Alumnos.clave_unica = dbo.AlumnosCarreras.clave_unica INNER JOIN " +
            "                dbo.AlumnosSeguroFacultativo ON dbo.AlumnosCarreras.clave_unica = dbo.AlumnosSeguroFacultativo.Clave_unica ON dbo.ClinicasSeguroFacultativo.id_clinica = dbo.AlumnosSeguroFacultativo.id_clinica ON " +
            "                dbo.AlumnosDatosParticulares.clave_unica = dbo.AlumnosCarreras.clave_unica " +
            " WHERE         (dbo.AlumnosCarreras.activo = 1) AND(dbo.AlumnosCarreras.clave_estatus IN ('3', '4', '5', '10', '15')) AND(dbo.Alumnos.verifica_tramite_SeguroFacultativo = 1) " +
            " ORDER BY      [Apellido Paterno], [Apellido Materno], dbo.ClinicasSeguroFacultativo.nombre ";

            DataTable consulta = new DataTable();
            consultaDatos(ref consulta, txtConsulta);
            llenaGrid(consulta);
        }

        void bajaPorAbandono()
        {
            // Same shape as queYaNoEstan, plus an inner join to dbo.AlumsBxA_masDe5a, which keeps
            // only students present there, and a clave_estatus of '0'. Setting the flag to 2
            // removes them from later runs.
            string txtConsulta =
           " SELECT        dbo.Alumnos.apellido_paterno AS[Apellido Paterno], dbo.Alumnos.apellido_materno AS[Apellido Materno], dbo.Alumnos.nombre AS Nombre, " +
            "                REPLACE(STR(CONVERT (VARCHAR, DATEPART(DD, GETDATE())), 2), SPACE(1), '0') + REPLACE(STR(CONVERT (VARCHAR, DATEPART(MM, GETDATE())), 2), SPACE(1), '0') + REPLACE(STR(CONVERT (VARCHAR, DATEPART(YYYY, GETDATE())), 4), SPACE(1), '0') AS [Fecha de envio], REPLACE(STR(dbo.AlumnosCarreras.clave_unica, 10), SPACE(1), '0') " +
            "                AS[Clave Única], dbo.AlumnosDatosParticulares.curp AS Curp, SUBSTRING(dbo.AlumnosSeguroFacultativo.numero_afiliacion, 1, 10) AS[Número de Afiliación], dbo.Carreras.nombre AS[Nombre Carrera], " +
            "                dbo.ClinicasSeguroFacultativo.nombre + ', Número: ' + CONVERT(VARCHAR, dbo.ClinicasSeguroFacultativo.numero) AS Clínica, SUBSTRING(dbo.AlumnosSeguroFacultativo.numero_afiliacion, 11, 1) " +
            "                AS[Dígito Verificador], REPLACE(STR(CONVERT(VARCHAR, ISNULL(dbo.ClinicasSeguroFacultativo.numero, 0)), 3), SPACE(1), '0') AS[UMF 3], dbo.Alumnos.verifica_tramite_SeguroFacultativo, dbo.AlumnosCarreras.generacion, dbo.AlumnosCarreras.clave_estatus, dbo.Alumnos.email AS [CORREO ELECTRÓNICO 2], dbo.Alumnos.email_jalvivio AS [CORREO ELECTRÓNICO] " +

            " FROM          dbo.AlumnosDatosParticulares RIGHT OUTER JOIN " +
            "                dbo.ClinicasSeguroFacultativo INNER JOIN " +
            "                dbo.Alumnos INNER JOIN " +
            "                dbo.Carreras INNER JOIN " +
            "                dbo.AlumnosCarreras ON dbo.Carreras.clave_carrera = dbo.AlumnosCarreras.clave_carrera ON dbo.Alumnos.clave_unica = dbo.AlumnosCarreras.clave_unica INNER JOIN " +
            "                dbo.AlumsBxA_masDe5a ON dbo.AlumnosCarreras.clave_unica = dbo.AlumsBxA_masDe5a.clave_unica INNER JOIN " +
            "                dbo.AlumnosSeguroFacultativo ON dbo.AlumnosCarreras.clave_unica = dbo.AlumnosSeguroFacultativo.Clave_unica ON dbo.ClinicasSeguroFacultativo.id_clinica = dbo.AlumnosSeguroFacultativo.id_clinica ON " +
            "                dbo.AlumnosDatosParticulares.clave_unica = dbo.AlumnosCarreras.clave_unica " +
            " WHERE         (dbo.AlumnosCarreras.activo = 1) AND(dbo.AlumnosCarreras.clave_estatus = '0') AND(dbo.Alumnos.verifica_tramite_SeguroFacultativo = 1) " +
            " ORDER BY      [Apellido Paterno], [Apellido Materno], dbo.ClinicasSeguroFacultativo.nombre ";

            DataTable consulta = new DataTable();
            consultaDatos(ref consulta, txtConsulta);
            llenaGrid(consulta);
        }

        void llenaGrid(DataTable consulta)
        {
            // Grid row i is written from query row i. This relies on the grid being empty on
            // entry, which every caller ensures by clearing it first; otherwise Rows[i] would
            // address older rows.
            for (int i = 0; i < consulta.Rows.Count; i++)
            {
                dataGridViewDatos.Rows.Add();
                // The same constant goes into every row; it does not come from the query.
                dataGridViewDatos.Rows[i].Cells["reg_patronal"].Value = "Y732237832";      //Registro patronal de la institución
                // A NULL column arrives as DBNull, whose ToString is an empty string, so students
                // without an affiliation get blank cells.
                dataGridViewDatos.Rows[i].Cells["NumerodeAfiliacion"].Value = consulta.Rows[i]["Número de Afiliación"].ToString();
                dataGridViewDatos.Rows[i].Cells["DigitoVerificador"].Value = consulta.Rows[i]["Dígito Verificador"].ToString();
                // The three name parts are normalized by formateaTexto; the other columns are
                // copied as returned.
                dataGridViewDatos.Rows[i].Cells["ApellidoPaterno"].Value = formateaTexto(consulta.Rows[i]["Apellido Paterno"].ToString());
                dataGridViewDatos.Rows[i].Cells["ApellidoMaterno"].Value = formateaTexto(consulta.Rows[i]["Apellido Materno"].ToString());
                dataGridViewDatos.Rows[i].Cells["Nombre"].Value = formateaTexto(consulta.Rows[i]["Nombre"].ToString());
                dataGridViewDatos.Rows[i].Cells["FechaMovimiento"].Value = consulta.Rows[i]["Fecha de envio"].ToString();
                dataGridViewDatos.Rows[i].Cells["UMF3"].Value = consulta.Rows[i]["UMF 3"].ToString();
                // Holds the zero-padded clave única. cambiaVerificaTramiteSeguroFacultativo later
                // parses it back into a number.
                dataGridViewDatos.Rows[i].Cells["NumeroCuenta"].Value = consulta.Rows[i]["Clave Única"].ToString();
                dataGridViewDatos.Rows[i].Cells["Curp"].Value = consulta.Rows[i]["Curp"].ToString();
                dataGridViewDatos.Rows[i].Cells["correo_electronico"].Value = consulta.Rows[i]["CORREO ELECTRÓNICO"].ToString();
                dataGridViewDatos.Rows[i].Cells["correo_electronico2"].Value = consulta.Rows[i]["CORREO ELECTRÓNICO 2"].ToString();
                dataGridViewDatos.Rows[i].Cells["Generacion"].Value = consulta.Rows[i]["generacion"].ToString();
                dataGridViewDatos.Rows[i].Cells["Estatus_"].Value = obtenDescripcionEstatus(consulta.Rows[i]["clave_estatus"].ToString());
                dataGridViewDatos.Rows[i].Cells["Carrera"].Value = consulta.Rows[i]["Nombre Carrera"].ToString();
                dataGridViewDatos.Rows[i].Cells["Clinica"].Value = consulta.Rows[i]["Clínica"].ToString();
            }
        }

        string formateaTexto(string texto)
        {
            // Trims, uppercases, then replaces Ñ with '#' and strips accents from the five
            // uppercase vowels. For example, " Peña Ángel " becomes "PE#A ANGEL". Lowercase ñ is
            // caught because ToUpper runs first; other characters, such as Ü, pass through
            // unchanged.
            texto = texto.Trim().ToUpper().Replace('Ñ', '#').Replace('Á', 'A').Replace('É', 'E').Replace('Í', 'I').Replace('Ó', 'O').Replace('Ú', 'U');
            return texto;
        }

        string obtenDescripcionEstatus(string clave_estatus)
        {
            // The code is quoted as a string literal in the DataTable filter. The first match
            // wins, and no match yields an empty description.
            DataRow[] dr = _dtEstatus.Select("clave_estatus = '" + clave_estatus + "'");
            if (dr.Length > 0) return dr[0]["nombre"].ToString();
            return "";
        }

        private void buttonExportar_Click(object sender, EventArgs e)
        {
            // Hides the export button and locks the list type while exporting, so the grid and the
            // caption used in the title cannot change midway.
            buttonExportar.Visible = false;
            comboBoxTipo.Enabled = false;
            pictureBoxReloj.Visible = true;
            labelTitulo.Focus();
            timerExportar.Start();
        }

        private void timerExportar_Tick(object sender, EventArgs e)
        {
            timerExportar.Stop();
            // The title is built from textBoxTipo, so it carries the caption, including the cycle
            // text for items 0 and 1.
            FormMandarAExcel _exportar = new FormMandarAExcel();
            _exportar.ExportarDatosExcel(dataGridViewDatos, "Lista de Alumnos de " + textBoxTipo.Text);
            // Only the "ya no están" and "baja por abandono" lists offer to change the flag; the
            // other two just restore the controls.
            if (comboBoxTipo.SelectedIndex == 2 || comboBoxTipo.SelectedIndex == 3)
            {
                DialogResult dialogResult = MessageBox.Show("Deseas cambiar el estatus de éstos alumnos a Baja del Seguro Facultativo?.\r\nSi lo haces, deberás guardar bien el archivo en Excel que se acaba de crear, porque ya no habrá forma de generar ésta lista de nuevo.", "ATENCIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // List 2 writes "3" and list 3 writes "2". Both queries require the flag to
                    // equal 1, so either value removes the updated students from their list.
                    string verifica_tramite_SeguroFacultativo = comboBoxTipo.SelectedIndex == 2 ? "3" : "2";
                    cambiaVerificaTramiteSeguroFacultativo(verifica_tramite_SeguroFacultativo);
                }
                else
                {
                    // Declining leaves the database untouched and restores the controls as they
                    // were before the export.
                    pictureBoxReloj.Visible = false;
                    comboBoxTipo.Enabled = true;
                    buttonExportar.Visible = true;
                }
            }
            else
            {
                pictureBoxReloj.Visible = false;
                comboBoxTipo.Enabled = true;
                buttonExportar.Visible = true;
            }
        }

        void cambiaVerificaTramiteSeguroFacultativo(string verifica_tramite_SeguroFacultativo)
        {
            string tablaAuxiliar = "";

            // Collects keys from the grid rather than from a query, so exactly the exported rows
            // are updated. "0000001234" parses to 1234, and rows whose value does not parse are
            // skipped.
            for (int i = 0; i < dataGridViewDatos.Rows.Count; i++)
            {
                long claveUnica;
                if (long.TryParse(dataGridViewDatos.Rows[i].Cells["NumeroCuenta"].Value.ToString(), out claveUnica))
                    tablaAuxiliar += claveUnica + ",";
            }

            // Removes the trailing comma left by the loop, e.g. "1234,5678," → "1234,5678".
            tablaAuxiliar = tablaAuxiliar.TrimEnd(new char[] { ',' });

            // The flag is inserted unquoted, as a number, and the keys go into an IN list.
            string txtConsulta = " UPDATE Alumnos " +
                                 " SET verifica_tramite_SeguroFacultativo = " + verifica_tramite_SeguroFacultativo +
                                 " WHERE clave_unica IN (" + tablaAuxiliar +") ";
            
            DataTable consulta = new DataTable();
            // The UPDATE is also run through Fill. If it fails, consultaDatos shows the error and
            // the reload shows the same students again.
            consultaDatos(ref consulta, txtConsulta);
            // The same list is reloaded. After a successful update, the students just changed no
            // longer match its flag = 1 condition.
            dataGridViewDatos.Rows.Clear();
            if (verifica_tramite_SeguroFacultativo == "3")
                queYaNoEstan();
            else
                bajaPorAbandono();
            // Restores the controls that buttonExportar_Click hid or disabled.
            pictureBoxReloj.Visible = false;
            comboBoxTipo.Enabled = true;
            buttonExportar.Visible = true;
        }

        private void textBoxTipo_Enter(object sender, EventArgs e)
        {
            // textBoxTipo only displays the caption, so focus is sent to the title label as soon
            // as the box gets it.
            labelTitulo.Focus();
        }

        private void buttonExportar_Enter(object sender, EventArgs e)
        {
            // Same focus hand-off as textBoxTipo_Enter, applied to the export button.
            labelTitulo.Focus();
        }

        private void buttonGenerarLista_Enter(object sender, EventArgs e)
        {
            // Same focus hand-off, applied to the "Generar Lista" button.
            labelTitulo.Focus();
        }

        private void buttonGenerarLista_Click(object sender, EventArgs e)
        {
            // The overlay is shown first; timerLlenaTabla does the query on its tick and hides the
            // overlay again.
            pictureBoxReloj.Visible = true;
            timerLlenaTabla.Start();
        }

        /// <summary>
        /// On any error, the user is shown the error and the caller gets a new empty table. ref is
        /// needed so the replacement reaches the caller.
        /// </summary>
        void consultaDatos(ref DataTable consulta, string txt_consulta)
        {
            try
            {
                // Fill opens and closes the connection itself. The UPDATE in
                // cambiaVerificaTramiteSeguroFacultativo also goes through here; it returns no
                // result set, so the table stays without columns.
                SqlDataAdapter da = new SqlDataAdapter(txt_consulta, _connectionString);
                da.Fill(consulta);
            }
            catch (Exception ex)
            {
                consulta = new DataTable();
                // ex.Message is appended to a fixed header, so the user sees the database or
                // connection error text.
                MessageBox.Show("No se pudo consultar la base de datos.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
