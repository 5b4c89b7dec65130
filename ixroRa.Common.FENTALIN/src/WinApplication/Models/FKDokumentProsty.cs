/*
 * Holds a simple accounting document for XML exchange, together with its postings, and offers two
 * ways to add postings. Wyksieguj appends, for each given turnover item, the posting returned by
 * DokumentProstyKsiegowanie after ZamienStrony has run on it, and returns the Wn and Ma totals
 * summed before that call. Zaksieguj splits one amount across departments in proportion to their
 * kilometres and puts the rounding gap on a single line. Both methods append to Ksiegowania, so
 * that list must be non-null before either is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ixroRa.Common.Framework;

namespace ixroRa.WinApplication.Models
{
    /// <summary>
    /// Prosty dokument księgowy przekazywany do systemu FK
    /// </summary>
    [Serializable]
    public class FKDokumentProsty
    {
        public Guid IdDokumentuAlt { get; set; }
        public int IdFirmy { get; set; }

        /// <summary>
        /// XmlSerializer skips this DateTime; the string property below carries the date in the XML
        /// under the same element name.
        /// </summary>
        [XmlIgnore]
        public DateTime DataWystawieniaDokumentu { get; set; }

        /// <summary>
        /// Data wystawienia dokumentu w postaci tekstowej - do serializacji
        /// </summary>
        [XmlElement("DataWystawieniaDokumentu")]
        public string DataWystawieniaDokumentuStr
        {
            get { return Uzytki.DateToStr(DataWystawieniaDokumentu); }
            set { DataWystawieniaDokumentu = Uzytki.StrToDate(value); }
        }

        public string SymbolDokumentu { get; set; }
        public int RokEwidencji { get; set; }
        public int MiesiacEwidencji { get; set; }
        public string SymbolWaluty { get; set; }
        public string Mpz { get; set; }
        public string Opis { get; set; }

        /// <summary>
        /// Serialized as a list element whose items are each named Ksiegowanie.
        /// </summary>
        [XmlArrayItem("Ksiegowanie")]
        public List<FKDokumentProstyKsiegowanie> Ksiegowania { get; set; }

        /// <summary>
        /// Dodaje księgowania odwracające podane pozycje obrotów
        /// </summary>
        public void Wyksieguj(IEnumerable<ObrotyPozycja> pozycje, out decimal sumaWn, out decimal sumaMa)
        {
            sumaWn = 0;
            sumaMa = 0;
            foreach (var pozycja in pozycje)
            {
                var ksiegowanie = pozycja.DokumentProstyKsiegowanie();
                // The totals are added before ZamienStrony runs, so they reflect the amounts
                // exactly as DokumentProstyKsiegowanie produced them.
                sumaWn += ksiegowanie.KwotaWn;
                sumaMa += ksiegowanie.KwotaMa;
                ksiegowanie.ZamienStrony();
                Ksiegowania.Add(ksiegowanie);
            }
        }

        /// <summary>
        /// Rozksięgowuje kwotę na działy proporcjonalnie do przejechanych kilometrów
        /// </summary>
        public void Zaksieguj(IEnumerable<KilometryDlaDzialu> kilometryDlaDzialow, string maska, decimal suma)
        {
            var ksiegowania = new List<FKDokumentProstyKsiegowanie>();
            // This kilometre total is the divisor for every line, so it must not be zero.
            int sumaKilometrow = kilometryDlaDzialow.Sum(k => k.IloscKilometrow);
            decimal rozksiegowano = 0;

            foreach (var kilometry in kilometryDlaDzialow)
            {
                var ksiegowanie = kilometry.DokumentProstyKsiegowanie();
                ksiegowanie.Konto = ksiegowanie.UtworzKonto(maska, 'A', ksiegowanie.Konto);
                // Each share is the department's kilometres divided by the total, times suma. For
                // example, three departments with 1 km each and a suma of 100 give 33.333… each,
                // rounded at decimal precision, so the shares can add up to slightly less or more
                // than suma.
                ksiegowanie.KwotaWn = Convert.ToDecimal(kilometry.IloscKilometrow) / sumaKilometrow * suma;
                ksiegowanie.KwotaMa = 0;
                ksiegowania.Add(ksiegowanie);
                rozksiegowano += ksiegowanie.KwotaWn;
            }

            // wyrównanie różnicy zaokrągleń
            if (suma > rozksiegowano)
            {
                // A shortfall is added to the first line with the smallest amount; in the
                // three-way example, the tiny remainder of 100 goes to the first line.
                decimal min = ksiegowania.Min(k => k.KwotaWn);
                ksiegowania.First(k => k.KwotaWn == min).KwotaWn += suma - rozksiegowano;
            }
            else if (suma < rozksiegowano)
            {
                // An excess is subtracted from the first line with the largest amount.
                decimal max = ksiegowania.Max(k => k.KwotaWn);
                ksiegowania.First(k => k.KwotaWn == max).KwotaWn -= rozksiegowano - suma;
            }

            // The lines are appended only after the correction, so their Wn amounts sum to exactly
            // suma.
            Ksiegowania.AddRange(ksiegowania);
        }
    }
}
