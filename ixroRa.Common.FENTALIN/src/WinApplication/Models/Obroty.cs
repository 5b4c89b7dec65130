/*
 * Holds turnover positions per account and MPK for XML, each written as a Pozycja element, and
 * turns one position into a posting line built from its balances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace ixroRa.WinApplication.Models
{
    /// <summary>
    /// Klasa reprezentujaca obroty analityczne.
    /// </summary>
    [Serializable()]
    public class Obroty
    {
        #region Pola i właściwości

        [XmlElement("Pozycja")]
        public List<ObrotyPozycja> Pozycje { get; set; }

        #endregion
    }

    /// <summary>
    /// Klasa reprezentujaca pozycje obrotow analitycznych.
    /// </summary>
    [Serializable()]
    public class ObrotyPozycja
    {
        #region Pola i właściwości

        public string Konto { get; set; }
        public string Mpk { get; set; }
        public decimal McWn { get; set; }
        public decimal McMa { get; set; }
        public decimal NarastWn { get; set; }
        public decimal NarastMa { get; set; }
        public decimal SaldoWn { get; set; }
        public decimal SaldoMa { get; set; }
        public int RokMiesiac { get; set; }

        #endregion

        #region Funkcje

        /// <summary>
        /// Only SaldoWn and SaldoMa go into the posting line, where its setters round them to two
        /// decimals, so 10.005 becomes 10.00. The monthly and cumulative figures are dropped, and
        /// each call gets a new IdKsiegowaniaAlt.
        /// </summary>
        public FKDokumentProstyKsiegowanie DokumentProstyKsiegowanie()
        {
            return new FKDokumentProstyKsiegowanie()
            {
                IdKsiegowaniaAlt = Guid.NewGuid(),
                Konto = this.Konto,
                Mpk = this.Mpk,
                KwotaWn = this.SaldoWn,
                KwotaMa = this.SaldoMa
            };
        }

        #endregion

    }
}
