/*
 * Pairs an account and MPK with a kilometre count and turns the pair into a posting line.
 */
using System;

namespace ixroRa.WinApplication.Models
{
    public class KilometryDlaDzialu
    {
        #region Pola i właściwości

        public string Konto { get; set; }
        public string Mpk { get; set; }
        public int IloscKilometrow { get; set; }

        #endregion

        #region Funkcje

        /// <summary>
        /// Both amounts are zero and IloscKilometrow is not copied, so the caller sets the amounts.
        /// </summary>
        public FKDokumentProstyKsiegowanie DokumentProstyKsiegowanie()
        {
            return new FKDokumentProstyKsiegowanie()
            {
                IdKsiegowaniaAlt = Guid.NewGuid(),
                Konto = Konto,
                Mpk = Mpk,
                KwotaWn = 0,
                KwotaMa = 0,
            };
        }

        #endregion

    }
}
