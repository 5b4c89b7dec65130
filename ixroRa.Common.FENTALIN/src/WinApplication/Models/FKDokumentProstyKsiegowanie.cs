/*
 * Holds one posting line whose two amounts are rounded to two decimals on every set. It can swap
 * those amounts or fill an account mask.
 */
using System;

namespace ixroRa.WinApplication.Models
{
    [Serializable()]
    public class FKDokumentProstyKsiegowanie
    {
        public Guid IdKsiegowaniaAlt { get; set; }
        public string Konto { get; set; }
        public string Mpk { get; set; }
        private decimal _KwotaWn = 0;
        public decimal KwotaWn 
        {
            get { return _KwotaWn; }
            // Rounding is to even: 2.345 becomes 2.34 and 2.355 becomes 2.36.
            set { _KwotaWn = Math.Round(value, 2); }
        }
        private decimal _KwotaMa = 0;
        public decimal KwotaMa 
        {
            get { return _KwotaMa; }
            set { _KwotaMa = Math.Round(value, 2); }
        }
        public string Komentarz { get; set; }

        #region Funkcje

        /// <summary>
        /// Funkcja zamienia strony rozliczenia.
        /// </summary>
        public void ZamienStrony() 
        {
            decimal tmp = this.KwotaWn;
            this.KwotaWn = this.KwotaMa;
            this.KwotaMa = tmp;
        }

        /// <summary>
        /// Each znak in maska takes the character of wartosc at the same index, so "40X-XX" with
        /// 'X' and "123456" gives "403-56". Where wartosc is too short, znak stays in place.
        /// </summary>
        public string UtworzKonto(string maska, char znak, string wartosc)
        {
            string konto = string.Empty;

            for (int i = 0; i < maska.Length; i++)
                konto += (maska[i] == znak && i < wartosc.Length ? wartosc[i] : maska[i]).ToString();

            return konto;
        }
        #endregion
    }
}
