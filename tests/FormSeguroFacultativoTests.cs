/*
 * Tests FormSeguroFacultativo by reflection: they call its private event handlers and timer ticks
 * by name, in the order a user's actions would raise them, and read its private controls by field
 * name. FormCargada runs the startup tick, and GeneraLista selects a list type, clicks generate,
 * then runs the tick that fills the grid. Every later step reads the grid that this sequence
 * leaves behind. InvocaContestando answers the modal dialogs that a call opens, so that a test
 * need not wait on a user.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlumnosSeguroFacultativo;
using Calcular_Ciclo_Periodo;
using MiniExcelLibs;
using Xunit;

// The tests share the sample data of the stand-in, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FormSeguroFacultativoTests
{
    static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["SeguroFacultativo"].ConnectionString;
    /// <summary>
    /// Same rule as a cycle that begins in June (month 6): on 31 May 2027 this gives 2026; on 1
    /// June 2027 it gives 2027.
    /// </summary>
    static readonly int AnioInicio = DateTime.Today.Month >= 6 ? DateTime.Today.Year : DateTime.Today.Year - 1;

    // The form as Program creates it, after the load that its timer starts.
    static FormSeguroFacultativo FormCargada()
    {
        FormSeguroFacultativo form = new FormSeguroFacultativo(ConnectionString);
        // Calling the tick directly runs the load at once, without waiting for the timer.
        Invoca(form, "timerInicia_Tick", null, EventArgs.Empty);
        return form;
    }

    /// <summary>
    /// Finds a private instance method by name. Invoke passes the array itself, so a ref
    /// parameter's new value is written back into it, which consultaDatos relies on below.
    /// </summary>
    static object Invoca(object form, string metodo, params object[] argumentos) =>
        form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argumentos);

    /// <summary>
    /// Reads a designer field by name; the cast throws if the field holds another control type.
    /// </summary>
    static T Control<T>(object form, string nombre) =>
        (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    static void GeneraLista(FormSeguroFacultativo form, int tipo)
    {
        Control<ComboBox>(form, "comboBoxTipo").SelectedIndex = tipo;
        // The click alone does not fill the grid; the fill tick must run after it.
        Invoca(form, "buttonGenerarLista_Click", null, EventArgs.Empty);
        Invoca(form, "timerLlenaTabla_Tick", null, EventArgs.Empty);
    }

    /// <summary>
    /// Each cell is cast to string, so these tests expect the grid to hold text only.
    /// </summary>
    static List<string> Columna(FormSeguroFacultativo form, string columna) =>
        Control<DataGridView>(form, "dataGridViewDatos").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[columna].Value).ToList();

    [Fact]
    public void Inicio_MuestraElCicloActualEnLosTiposDeLista()
    {
        FormSeguroFacultativo form = FormCargada();
        ComboBox tipo = Control<ComboBox>(form, "comboBoxTipo");

        Assert.Equal("Reingreso (Sin alumnos de Nuevo Ingreso), Inscritos en el Ciclo: " + AnioInicio + "-" + (AnioInicio + 1), tipo.Items[0]);
        Assert.Equal("Nuevo Ingreso (Inscritos con Generación: " + AnioInicio + ")", tipo.Items[1]);
        Assert.Equal(0, tipo.SelectedIndex);
        Assert.Equal(tipo.Items[0], Control<TextBox>(form, "textBoxTipo").Text);
    }

    /// <summary>
    /// Each case pairs a list type index with its account numbers in grid order.
    /// </summary>
    [Theory]
    [InlineData(0, "0000001003 0000001001")]
    [InlineData(1, "0000001002")]
    [InlineData(2, "0000001005")]
    [InlineData(3, "0000001008")]
    public void GenerarLista_MuestraLosAlumnosDeCadaTipo(int tipo, string cuentas)
    {
        FormSeguroFacultativo form = FormCargada();
        GeneraLista(form, tipo);

        Assert.Equal(cuentas.Split(' '), Columna(form, "NumeroCuenta"));
        // Picks a different type, for example 3 becomes 0. Changing the type empties the grid
        // until a list is generated again.
        Control<ComboBox>(form, "comboBoxTipo").SelectedIndex = (tipo + 1) % 4;
        Assert.Empty(Columna(form, "NumeroCuenta"));
    }

    [Fact]
    public void GenerarLista_FormateaCadaCelda()
    {
        FormSeguroFacultativo form = FormCargada();
        GeneraLista(form, 0);
        // Row 1 is the second row, account 0000001001, as the case for type 0 above orders them.
        DataGridViewRow fila = Control<DataGridView>(form, "dataGridViewDatos").Rows[1];

        // The surname shows formateaTexto's Ñ turned into #, and the generation year is the one
        // before the current cycle.
        string[] esperado = { "Y732237832", "1234567890", "1", "PE#A", "ALVAREZ", "JOSE ANGEL", DateTime.Today.ToString("ddMMyyyy"), "007",
            "0000001001", "PEAJ030512HPLXLS09", "jose.pena@udl.mx", "jose@correo.mx", (AnioInicio - 1).ToString(), "Inscrito",
            "Licenciatura en Medicina", "UMF Centro, Número: 7" };
        Assert.Equal(esperado, fila.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value));

        // A student without affiliation or clinic, and one whose status is missing from Estatus.
        Assert.Equal("", Columna(form, "Estatus_")[0]);
        GeneraLista(form, 1);
        // The first student of type 1 has no affiliation or clinic, and UMF3 shows as "000".
        Assert.Equal(new[] { "", "000", "" }, new[] { "NumerodeAfiliacion", "UMF3", "Clinica" }.Select(c => Columna(form, c)[0]));
    }

    [Fact]
    public void ExportarAExcel_EscribeLosEncabezadosYLasFilasDelGrid()
    {
        FormSeguroFacultativo form = FormCargada();
        GeneraLista(form, 0);
        DataGridView grid = Control<DataGridView>(form, "dataGridViewDatos");
        string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
            "Lista de Alumnos de " + Control<TextBox>(form, "textBoxTipo").Text + ".xlsx");
        // File.Delete does nothing when the file is absent; deleting first ensures that what is
        // read back was written by this export.
        File.Delete(ruta);

        Invoca(form, "buttonExportar_Click", null, EventArgs.Empty);
        // Export also needs the click followed by its tick.
        Invoca(form, "timerExportar_Tick", null, EventArgs.Empty);

        // Query reads without a header row, so the headers written as the first data row come back
        // as hoja[0].
        List<string[]> hoja = MiniExcel.Query(ruta).Cast<IDictionary<string, object>>()
            .Select(f => f.Values.Select(v => Convert.ToString(v)).ToArray()).ToList();
        // The export orders columns by DisplayIndex, while this comparison uses collection order;
        // the two agree only while those orders match.
        Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText), hoja[0]);
        Assert.Equal(grid.Rows.Cast<DataGridViewRow>().Select(f => f.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value)), hoja.Skip(1));
        // The combo is enabled again once the export finishes.
        Assert.True(Control<ComboBox>(form, "comboBoxTipo").Enabled);
        File.Delete(ruta);
    }

    [Theory]
    [InlineData(2, "0000001005", "3")]
    [InlineData(3, "0000001008", "2")]
    public void BajaDelSeguroFacultativo_MarcaALosAlumnosYLosQuitaDeLaLista(int tipo, string cuenta, string bandera)
    {
        FormSeguroFacultativo form = FormCargada();
        GeneraLista(form, tipo);
        Assert.Equal(new[] { cuenta }, Columna(form, "NumeroCuenta"));
        try
        {
            // For these types the export tick opens one dialog, captioned ATENCIÓN. Its default
            // button answers it, and the students are marked.
            Assert.Equal(new[] { "ATENCIÓN" }, InvocaContestando(form, "timerExportar_Tick", null, EventArgs.Empty));

            Assert.Empty(Columna(form, "NumeroCuenta"));
            DataTable banderas = new DataTable();
            new SqlDataAdapter("SELECT clave_unica, verifica_tramite_SeguroFacultativo FROM dbo.Alumnos WHERE clave_unica IN (1005, 1008)", ConnectionString).Fill(banderas);
            // int.Parse turns "0000001005" into 1005, the student's clave_unica.
            Assert.Equal(bandera, banderas.Select("clave_unica = " + int.Parse(cuenta))[0][1].ToString());
        }
        finally
        {
            // Puts the flags back to 1 so that other tests find these students again. Fill runs
            // the UPDATE even though it returns no rows.
            new SqlDataAdapter("UPDATE dbo.Alumnos SET verifica_tramite_SeguroFacultativo = 1 WHERE clave_unica IN (1005, 1008)", ConnectionString).Fill(new DataTable());
        }
    }

    // A timer presses the default button of each dialog that the call opens (Yes for the export's
    // question, OK for an error) in its own message loop; gives back the dialogs' captions.
    static List<string> InvocaContestando(FormSeguroFacultativo form, string metodo, params object[] argumentos)
    {
        List<string> dialogos = new List<string>();
        using (Timer contesta = new Timer { Interval = 200 })
        {
            contesta.Tick += (s, e) =>
            {
                // The list is copied first, because clicking closes dialogs and changes OpenForms
                // while it is being enumerated.
                foreach (Form abierta in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    dialogos.Add(abierta.Text);
                    abierta.AcceptButton.PerformClick();
                }
            };
            contesta.Start();
            // Blocks while the dialogs stay open; the timer ticks meanwhile in each dialog's
            // message loop.
            Invoca(form, metodo, argumentos);
        }
        return dialogos;
    }

    [Fact]
    public void CicloEscolar_EmpiezaEnElMesDado()
    {
        CiclosEscolaresFacade ciclos = new CiclosEscolaresFacade(ConnectionString);

        // May 31 is before month 6, so the cycle began in 2026.
        CiclosEscolaresResult antes = ciclos.GetCicloEscolarActualYAnterior(6, new DateTime(2027, 5, 31), false);
        Assert.Equal(2026, antes.CicloEscolarActual.AnioInicio);
        Assert.Equal("2026-2027", antes.CicloEscolarActual.Ciclo);

        // June 1 makes 2027 the start year; the short form writes 2028 % 100 as "28".
        CiclosEscolaresResult despues = ciclos.GetCicloEscolarActualYAnterior(6, new DateTime(2027, 6, 1), true);
        Assert.Equal(2027, despues.CicloEscolarActual.AnioInicio);
        Assert.Equal("2027-28", despues.CicloEscolarActual.Ciclo);
        Assert.Equal("2026-27", despues.CicloEscolarAnterior.Ciclo);
    }

    [Fact]
    public void FormateaTexto_RecortaPoneMayusculasCambiaEnieYQuitaAcentos()
    {
        // Trims, uppercases, turns Ñ into # and drops accents, so "Ñúñez" becomes "#U#EZ".
        Assert.Equal("PE#A #U#EZ ALVARO EMILIO", Invoca(new FormSeguroFacultativo(ConnectionString), "formateaTexto", "  Peña Ñúñez álvaro Émilio "));
    }

    [Fact]
    public void ConsultaDatos_UnaConsultaFallidaMuestraElErrorYDaUnaTablaVacia()
    {
        FormSeguroFacultativo form = FormCargada();
        DataTable estatus = new DataTable();
        object[] argumentos = { estatus, "SELECT clave_estatus, nombre FROM dbo.Estatus" };
        // A valid query fills the table that is passed in.
        Invoca(form, "consultaDatos", argumentos);
        Assert.NotEmpty(((DataTable)argumentos[0]).Rows);

        argumentos[1] = "SELECT nombre FROM dbo.TablaQueNoExiste";
        // A failing query opens one dialog captioned ERROR.
        Assert.Equal(new[] { "ERROR" }, InvocaContestando(form, "consultaDatos", argumentos));
        // The method hands back a new table through its ref parameter, which has no columns.
        Assert.NotSame(estatus, argumentos[0]);
        Assert.Empty(((DataTable)argumentos[0]).Columns);
    }
}
