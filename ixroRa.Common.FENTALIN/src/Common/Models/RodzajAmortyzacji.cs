using System;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Element klasy Rodzaj amortyzacji
    /// </summary>
    public class RodzajAmortyzacji
    {
        public Guid Id_Rodzaju_Amort { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
    }
}
