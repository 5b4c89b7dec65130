using System;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.Common.Models
{
    /// <summary>
    /// Element raportu Plan amortyzacji
    /// eksport do excela
    /// </summary>
    public class RaportPlanAmortyzacjiExport : RaportPlanAmortyzacjiDane
    {
        #region Dodatkowa informacja

        /// <summary>
        /// Wartość początkowa środka trwałego
        /// </summary>
        [Display(Order = 1000)]
        public decimal? Wartosc_Poczatkowa { get; set; }

        /// <summary>
        /// Wartość bieżąca
        /// </summary>
        [Display(Order = 1001)]
        public decimal? Wartosc_Biezaca { get; set; }

        /// <summary>
        /// Dotychczasowa amortyzacja 
        /// </summary>
        [Display(Order = 1002)]
        public decimal? Dotychczas_Amort { get; set; }

        /// <summary>
        /// Dotychczasowe umorzenie
        /// </summary>
        [Display(Order = 1003)]
        public decimal? Dotychczas_Umorz { get; set; }

        /// <summary>
        /// Stawka amortyzacji
        /// </summary>
        [Display(Order = 1004)]
        public decimal? Stawka_Amort { get; set; }

        /// <summary>
        /// Współczynnik amortyzacji
        /// </summary>
        [Display(Order = 1005)]
        public decimal? Wspolczynnik_Amort { get; set; }

        /// <summary>
        /// Wyróżnik amortyzacji
        /// </summary>
        [Display(Order = 1006)]
        public string Wyroznik_Amort { get; set; }

        /// <summary>
        /// Metoda amortyzacji
        /// </summary>
        [Display(Order = 1007)]
        public string Metoda_Amort { get; set; }

        /// <summary>
        /// Wartość na początku roku
        /// </summary>
        [Display(Order = 1008)]
        public decimal? Wartosc_Na_Poczatku_Roku { get; set; }

        /// <summary>
        /// Charakterystyka
        /// </summary>
        [Display(Order = 1009)]
        public string Charakterystyka { get; set; }

        /// <summary>
        /// Konto kosztu
        /// </summary>
        [Display(Order = 1010, Name = "Konto kosztu")]
        public string Konto_Kosztu { get; set; }

        /// <summary>
        /// Kod MPK
        /// </summary>
        [Display(Order = 1011, Name = "MPK")]
        public string Kod_Mpk { get; set; }

        /// <summary>
        /// Oddział
        /// </summary>
        [Display(Order = 1012, Name = "Oddział")]
        public string Oddzial { get; set; }

        /// <summary>
        /// Imię użytkownika
        /// </summary>
        [Display(Order = 1013, Name = "Imię użytkownika")]
        public string Ust_Imie { get; set; }

        /// <summary>
        /// Nazwisko użytkownika
        /// </summary>
        [Display(Order = 1014, Name = "Nazwisko użytkownika")]
        public string Ust_Nazwisko { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid Id_Grupy_Sr { get; set; }

        /// <summary>
        /// Order values start at 1000 so these extra export columns sort after the base report
        /// fields, which carry no Order of their own.
        /// </summary>
        [Display(Order = 1015, Name = "Numer grupy środków")]
        public string Gs_Numer { get; set; }

        /// <summary>
        /// Keep Order increasing by one after Gs_Numer so the group name column sits directly after
        /// the group number in the export.
        /// </summary>
        [Display(Order = 1016, Name = "Nazwa grupy środków")]
        public string Gs_Nazwa { get; set; }

        #endregion
    }
}
