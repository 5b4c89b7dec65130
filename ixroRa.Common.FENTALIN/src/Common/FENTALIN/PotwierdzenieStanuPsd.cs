using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ixroRa.Common.FENTALIN
{
    public class PotwierdzenieStanuPsd
    {
        /// <summary>
        /// Creates Elementy up front. Its setter is private, so the list is never null and callers
        /// add items to it instead of replacing it.
        /// </summary>
        public PotwierdzenieStanuPsd()
        {
            Elementy = new PotwierdzenieStanuPsdElemLista();
        }

        [Display(AutoGenerateField = false)]
        public Guid IdOrganizacji { get; set; }

        public string Lokalizacja { get; set; }

        public string NazwaPSD { get; set; }

        [Display(Name = "Trasa")]
        public int? NrTrasy { get; set; }

        [Display(Name = "Półka")]
        public int? NrPolki { get; set; }

        [Display(AutoGenerateField = false)]
        public int? TrasaPakowacz { get; set; }

        [Display(AutoGenerateField = false)]
        public int? PolkaPakowacz { get; set; }

        [Display(Name = "SYNORIX")]
        public string IdKontrahenta { get; set; }

        public string Adres { get; set; }

        [Display(Name = "SOK - imię")]
        public string ImieOpiekunaPSD { get; set; }

        [Display(Name = "SOK - nazwisko")]
        public string NazwiskoOpiekunaPSD { get; set; }

        /// <summary>
        /// Joins first and last name with a space, and null parts become empty: "A" and null give
        /// "A ", and two nulls give a single space. It has no setter, so EF6 conventions do not map
        /// it to a column.
        /// </summary>
        [Display(Name = "SOK")]
        public string OpiekunPSD => $"{ImieOpiekunaPSD} {NazwiskoOpiekunaPSD}";

        [Display(AutoGenerateField = false)]
        public long? IdPotwierdzeniaStanuPSD { get; set; }

        [Display(Name = "Nr potwierdzenia")]
        public string NumerPotwierdzenia { get; set; }

        [Display(Name = "Data utworzenia")]
        public DateTime? DataUtworzenia { get; set; }

        [Display(Name = "Data potwierdzenia")]
        public DateTime? DataPotwierdzenia { get; set; }

        [Display(AutoGenerateField = false)]
        public bool Zeskanowany { get; set; }

        [Display(AutoGenerateField = false)]
        public bool PustyPSD { get; set; }

        public PotwierdzenieStanuPsdElemLista Elementy { get; private set; }
    }

    public class PotwierdzenieStanuPsdLista : List<PotwierdzenieStanuPsd>
    { }
}
