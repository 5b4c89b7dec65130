/*
 * Flat row for a trip-card report that joins a trip's purpose, accounting account, MPK code and
 * vehicle identity with its date, odometer readings and mileage.
 */
using System;

namespace ixroRa.WinApplication.Models
{
    public class KartaDrogowaDaneRaportu
    {
        public int IdCeluPrzejazdu { get; set; }
        public string OpisCelu { get; set; }
        public string KontoKsiegowe { get; set; }
        public string KodMpk { get; set; }
        public Guid IdSrodkaTransportu { get; set; }
        public DateTime DataPrzejazdu { get; set; }
        public int StanLicznikaNaPoczatek { get; set; }
        public int StanLicznikaNaKoniec { get; set; }
        /// <summary>
        /// Przebieg is set by whoever fills the row and is not computed here from the two readings.
        /// </summary>
        public int Przebieg { get; set; }
        public string NumerInwentarzowy { get; set; }
        public string NumerRejestracyjny { get; set; }
        public string NazwaSrodkaTransportu { get; set; }
    }
}
