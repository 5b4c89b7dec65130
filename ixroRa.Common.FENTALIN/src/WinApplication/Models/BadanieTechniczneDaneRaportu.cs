using System.ComponentModel.DataAnnotations;
using ixroRa.Common.FENTALIN;
using ixroRa.Common.Utils;

namespace ixroRa.WinApplication.Models
{
    public class BadanieTechniczneDaneRaportu
    {
        [Display(Name = "Rodzaj badania")] public string            NazwaRodzajuBadania { get; set; }
        [Display(AutoGenerateField = false)] public BadanieTechniczne   BadanieTechniczne { get; set; }
        [Display(Name = "Nr inwentarzowy")] public string            NumerInwentarzowy  { get; set; }
        [Display(Name = "Nr rejestracyjny")] public KodSrodka         NumerRejestracyjnyKod   { get; set; }
        [Display(Name = "Nazwa")] public string            NazwaSrodkaTransportu  { get; set; }
    }
}
