/*
 * Holds one asset's balance and tax values for a report row. The temporary difference is computed
 * on each read as the current balance value minus the current tax value.
 */
using System;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Element raportu - różnica przejściowa dla środka trwałego
    /// </summary>
    public class RoznicaPrzejsciowaDlaST
    {
        public Guid IdOrganizacji { get; set; }
        public string LokalizacjaPelna { get; set; }
        public string Nazwa { get; set; }
        public string NumerInwentarzowy { get; set; }
        public string Charakterystyka { get; set; }
        public decimal WartoscPoczatkowaBilans { get; set; }
        public decimal WartoscPoczatkowaPodatk { get; set; }
        public decimal DotychczasUmorzBilans { get; set; }
        public decimal DotychczasUmorzPodatk { get; set; }
        public decimal WartoscBiezacaBilans { get; set; }
        public decimal WartoscBiezacaPodatk { get; set; }
        /// <summary>
        /// Example: a balance of 8,000 and a tax value of 6,500 give 1,500, and a negative result
        /// means the tax value is higher. Nothing is stored, so setting either current value
        /// changes the result.
        /// </summary>
        public decimal RoznicaPrzejsciowa
        {
            get { return WartoscBiezacaBilans - WartoscBiezacaPodatk; }
        }
    }
}
