using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiniExcelLibs;

namespace MandarGridAExcel
{
    /// <summary>
    /// Writes what a grid shows to an Excel workbook, without Excel.
    /// </summary>
    public class FormMandarAExcel
    {
        /// <summary>
        /// Writes "titulo.xlsx" to the Documents folder, replacing a file of that name: a row of the
        /// column headers in display order, then the grid's rows, each value as text.
        /// </summary>
        public void ExportarDatosExcel(DataGridView grid, string titulo)
        {
            string archivo = string.Join("_", titulo.Split(Path.GetInvalidFileNameChars())) + ".xlsx";
            string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), archivo);

            List<DataGridViewColumn> columnas = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            List<Dictionary<string, object>> filas = new List<Dictionary<string, object>>();
            filas.Add(columnas.ToDictionary(c => c.Name, c => (object)c.HeaderText));
            foreach (DataGridViewRow row in grid.Rows)
                filas.Add(columnas.ToDictionary(c => c.Name, c => (object)Convert.ToString(row.Cells[c.Index].Value)));

            MiniExcel.SaveAs(ruta, filas, printHeader: false, overwriteFile: true);
        }
    }
}
