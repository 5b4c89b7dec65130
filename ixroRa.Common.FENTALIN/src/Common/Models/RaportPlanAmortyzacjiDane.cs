using System;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Element raportu Plan amortyzacji
    /// </summary>
    public class RaportPlanAmortyzacjiDane
    {
        /// <summary>
        /// Numer środka trwałego
        /// </summary>
        [Display(Name = "Lp środka")]
        public long Lp_Srodka { get; set; }

        /// <summary>
        /// FK do ST
        /// </summary>
        public Guid Id_Srodka { get; set; }

        /// <summary>
        /// FK do RodzajAmortyzacji
        /// </summary>
        public Guid? Id_Rodzaju_Amort { get; set; }

        /// <summary>
        /// Rok amortyzacji
        /// </summary>
        public decimal Rok { get; set; }

        #region Wartość amortyzacji

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_01 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_02 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_03 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_04 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_05 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_06 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_07 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_08 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_09 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_10 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_11 { get; set; }

        /// <summary>
        /// Wartość amortyzacji 
        /// </summary>
        public decimal? Wartosc_Amort_12 { get; set; }

        #endregion

        #region Wartość umorzenia

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_01 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_02 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_03 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_04 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_05 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_06 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_07 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_08 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_09 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_10 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_11 { get; set; }

        /// <summary>
        /// Wartość umorzenia
        /// </summary>
        public decimal? Wartosc_Umorz_12 { get; set; }

        #endregion

        /// <summary>
        /// Nazwa środka
        /// </summary>
        [Display(Name = "Nazwa środka")]
        public string St_Nazwa { get; set; }

        /// <summary>
        /// Numer inwentarzowy środka
        /// </summary>
        [Display(Name = "Numer inwentarzowy")]
        public string Numer_Inwentarzowy { get; set; }

        /// <summary>
        /// Lokalizacja pełna
        /// </summary>
        public string Lokalizacja { get; set; }

        /// <summary>
        /// Klucz grupy - do grupowania rekordów języku C#
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Group_Key { get; set; }
    }
}
