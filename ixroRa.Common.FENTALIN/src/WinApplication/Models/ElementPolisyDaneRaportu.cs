/*
 * Report row pairing a Polisa with SrodekTransportu identifiers. Display attributes set the column
 * captions and hide IdSrodkaTransportu.
 */
using System;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.WinApplication.Models
{
    public class ElementPolisyDaneRaportu
    {
        [Display(Name = "Symbol rodzaju polisy")] public string             SymbolRodzajuPolisy { get; set; }
        /// <summary>
        /// This column holds the whole Polisa object. When shown as text, Polisa.ToString supplies
        /// Numer.
        /// </summary>
        [Display(Name = "Numer polisy")] public Polisa              Polisa { get; set; }
        [Display(AutoGenerateField = false)] public Guid                 IdSrodkaTransportu  { get; set; }
        [Display(Name = "Nr inwentarzowy")] public string             NumerInwentarzowy  { get; set; }
        [Display(Name = "Nr rejestracyjny")] public KodSrodka          NumerRejestracyjnyKod   { get; set; }
        [Display(Name = "Nazwa")] public string             NazwaSrodkaTransportu { get; set; }
    }
}
