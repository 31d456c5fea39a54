using System;
using System.Configuration;
using System.Windows.Forms;

namespace AlumnosSeguroFacultativo
{
    static class Program
    {
        /// <summary>
        /// The form receives the connection string of App.config and does everything else itself.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSeguroFacultativo(ConfigurationManager.ConnectionStrings["SeguroFacultativo"].ConnectionString));
        }
    }
}
