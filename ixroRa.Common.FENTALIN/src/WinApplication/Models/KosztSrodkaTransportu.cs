/*
 * One cost row carried in the Pozycja list of Analityka, with analytic symbol and name, account,
 * transaction, amount, quantity, date, MPK, document and period.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.WinApplication.Models
{
    [Serializable()]
    public class KosztSrodkaTransportu
    {
        #region Pola i właściwości

        public string SymbolAnalityki { get; set; }
        public string NazwaAnalityki { get; set; }
        public string Konto { get; set; }
        public string Transakcja { get; set; }
        public decimal Kwota { get; set; }
        public decimal Ilosc { get; set; }
        public DateTime DataWystawienia { get; set; }
        public string Mpk { get; set; }
        public string Dokument { get; set; }
        /// <summary>
        /// Here the period is split into Rok and Miesiac, while Obroty uses a single RokMiesiac.
        /// </summary>
        public int Rok { get; set; }
        public int Miesiac { get; set; }
        public string Komentarz { get; set; }

        #endregion
    }
}
