using System;

namespace Calcular_Ciclo_Periodo
{
    /// <summary>
    /// A school cycle: the year it begins in and its name, such as "2026-2027".
    /// </summary>
    public class CicloEscolar
    {
        public int AnioInicio { get; set; }
        public string Ciclo { get; set; }
    }

    public class CiclosEscolaresResult
    {
        public CicloEscolar CicloEscolarActual { get; set; }
        public CicloEscolar CicloEscolarAnterior { get; set; }
    }

    /// <summary>
    /// Works out school cycles from a date alone; nothing here reads the database.
    /// </summary>
    public class CiclosEscolaresFacade
    {
        public CiclosEscolaresFacade(string connectionString)
        {
        }

        /// <summary>
        /// A cycle begins in mesInicio: a date in that month or later lies in the cycle that begins
        /// in the date's year, an earlier date in the one that began the year before. cicloCorto
        /// names it "2026-27" instead of "2026-2027".
        /// </summary>
        public CiclosEscolaresResult GetCicloEscolarActualYAnterior(int mesInicio, DateTime fecha, bool cicloCorto)
        {
            int anioInicio = fecha.Month >= mesInicio ? fecha.Year : fecha.Year - 1;
            return new CiclosEscolaresResult
            {
                CicloEscolarActual = creaCicloEscolar(anioInicio, cicloCorto),
                CicloEscolarAnterior = creaCicloEscolar(anioInicio - 1, cicloCorto)
            };
        }

        CicloEscolar creaCicloEscolar(int anioInicio, bool cicloCorto)
        {
            string anioFin = cicloCorto ? ((anioInicio + 1) % 100).ToString("00") : (anioInicio + 1).ToString();
            return new CicloEscolar { AnioInicio = anioInicio, Ciclo = anioInicio + "-" + anioFin };
        }
    }
}
