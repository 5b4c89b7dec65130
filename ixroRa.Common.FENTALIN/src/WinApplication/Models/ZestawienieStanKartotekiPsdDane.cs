/*
 * Summarises one Mpz's PotwierdzenieStanuPsdLista for a report. The constructor copies the Mpz
 * identity, counts all, issued and confirmed entries, and derives their shares. Every property has
 * a private setter, and inside this class only the constructor assigns them.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.FENTALIN;

namespace ixroRa.WinApplication.Models
{
    public class ZestawienieStanKartotekiPsdDane
    {
        public ZestawienieStanKartotekiPsdDane(Mpz mpz, PotwierdzenieStanuPsdLista potwierdzenia)
        {
            IdOrganizacjiMpz = mpz.IdOrganizacji;
            NazwaMpz = mpz.Nazwa;
            KodMpz = mpz.Kod;

            Potwierdzenia = potwierdzenia;

            IloscPsd = potwierdzenia.Count;
            // An entry counts as issued when DataUtworzenia is not null, and as confirmed when
            // DataPotwierdzenia is not null.
            IloscWystawionych = potwierdzenia.Count(p => p.DataUtworzenia != null);
            IloscPotwierdzonych = potwierdzenia.Count(p => p.DataPotwierdzenia != null);

            // The guard avoids dividing by zero; with no entries, both shares stay 0.
            if (IloscPsd > 0)
            {
                // The decimal cast keeps the fraction, so 3 of 4 gives 0.75, which the P format
                // shows as a percentage.
                UdzialWystawionych = (decimal)IloscWystawionych / IloscPsd;
                UdzialPotwierdzonych = (decimal)IloscPotwierdzonych / IloscPsd;
            }
        }

        #region Pola i właściwości

        /// <summary>
        /// AutoGenerateField false keeps the id out of generated columns.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid IdOrganizacjiMpz { get; private set; }

        [Display(Name = "Nazwa MPZ")]
        public string NazwaMpz { get; private set; }

        [Display(Name = "Kod MPZ")]
        public string KodMpz { get; private set; }
        
        public PotwierdzenieStanuPsdLista Potwierdzenia { get; private set; }

        [Display(Name = "Ilość PSD")]
        public int IloscPsd { get; private set; }

        [Display(Name = "Wystawionych")]
        public int IloscWystawionych { get; private set; }

        [Display(Name = "Potwierdzonych")]
        public int IloscPotwierdzonych { get; private set; }

        [Display(Name = "Udział wystawionych")]
        [DisplayFormat(DataFormatString="P")]
        public decimal UdzialWystawionych { get; private set; }

        [Display(Name = "Udział potwierdzonych")]
        [DisplayFormat(DataFormatString = "P")]
        public decimal UdzialPotwierdzonych { get; private set; }

        #endregion
    }
}
