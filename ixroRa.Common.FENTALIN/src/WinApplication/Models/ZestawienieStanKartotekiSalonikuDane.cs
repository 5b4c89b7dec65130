/*
 * Summarises a list of ZestawienieStanKartotekiSalonikuPotwierdzenie rows. The constructor counts
 * all rows, the rows with DataPotwierdzenia and the rows with DataZatwierdzenia, then derives
 * their shares. The get-only properties can be set only there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using ixroRa.Common.FENTALIN;

namespace ixroRa.WinApplication.Models
{
    public class ZestawienieStanKartotekiSalonikuDane
    {
        public ZestawienieStanKartotekiSalonikuDane(List<ZestawienieStanKartotekiSalonikuPotwierdzenie> potwierdzenia)
        {
            // The list is stored as passed, so later changes to it show in Potwierdzenia but not
            // in the counts, which are computed once here.
            Potwierdzenia = potwierdzenia;

            IloscSalonikow = potwierdzenia.Count();
            IloscPotwierdzonych = potwierdzenia.Count(p => p.DataPotwierdzenia != null);
            IloscZatwierdzonych = potwierdzenia.Count(p => p.DataZatwierdzenia != null);

            // With an empty list, both shares stay 0 instead of dividing by zero. A null list
            // throws in Count before this point.
            if (IloscSalonikow > 0)
            {
                // For example, 2 confirmed rows out of 8 give 0.25.
                UdzialPotwierdzonych = (decimal)IloscPotwierdzonych / IloscSalonikow;
                UdzialZatwierdzonych = (decimal)IloscZatwierdzonych / IloscSalonikow;
            }
        }

        #region Pola i właściwości

        [Display(Name = "Ilość saloników")]
        public int IloscSalonikow { get; }

        [Display(Name = "Potwierdzonych")]
        public int IloscPotwierdzonych { get; }

        [Display(Name = "Zatwierdzonych")]
        public int IloscZatwierdzonych { get; }

        [Display(Name = "Udział potwierdzonych")]
        [DisplayFormat(DataFormatString = "P")]
        public decimal UdzialPotwierdzonych { get; }

        [Display(Name = "Udział zatwierdzonych")]
        [DisplayFormat(DataFormatString = "P")]
        public decimal UdzialZatwierdzonych { get; }

        public List<ZestawienieStanKartotekiSalonikuPotwierdzenie> Potwierdzenia { get; }

        #endregion
    }

    public class ZestawienieStanKartotekiSalonikuPotwierdzenie
    {
        #region Pola i właściwości

        [Display(AutoGenerateField = false)]
        public Guid IdOrganizacji { get; set; }

        public string Lokalizacja { get; set; }

        /// <summary>
        /// Aktywne is hidden from generated columns, and AktywneOpis is shown under the Aktywne
        /// label instead; nothing here keeps the two in step.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool? Aktywne { get; set; }

        [Display(Name = "Aktywne")]
        public string AktywneOpis { get; set; }

        [Display(Name = "Data potwierdzenia")]
        public DateTime? DataPotwierdzenia { get; set; }

        [Display(Name = "Data zatwierdzenia")]
        public DateTime? DataZatwierdzenia { get; set; }

        #endregion
    }
}
