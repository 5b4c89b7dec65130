/*
 * List of ElementWyposazenia with constants for its property names, plus a projection of each
 * element's user.
 */
namespace ixroRa.Common.FENTALIN {
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class ElementyWyposazenia : List<ElementWyposazenia>
    {
        public static readonly String ID_ZAKUPU = "IdZakupu",
            ID_UZYTKOWNIKA_ST = "IdUzytkownikaST",
            UST_IMIE = "UzytkownikSTWyposazeniaImie",
            UST_NAZWISKO = "UzytkownikSTWyposazeniaNazwisko",
            ID_PROTOKOLU = "IdProtokolu";

        public ElementyWyposazenia() : base() { }

        public ElementyWyposazenia(IEnumerable<ElementWyposazenia> elementyWyposazenia) : base(elementyWyposazenia) { }

        /// <summary>
        /// The iterator is lazy: it runs on enumeration and yields one UzytkownikSTBazowy per
        /// element. Duplicates are kept when elements share a user, and changing the list during
        /// enumeration makes List&lt;T&gt; throw InvalidOperationException.
        /// </summary>
        public IEnumerable<UzytkownikSTBazowy> UzytkownicyST()
        {
            foreach (ElementWyposazenia ew in this) {
                yield return new UzytkownikSTBazowy()
                {
                    IdUzytkownikaST = ew.IdUzytkownikaST,
                    Imie = ew.UzytkownikSTWyposazeniaImie,
                    Nazwisko = ew.UzytkownikSTWyposazeniaNazwisko
                };
            }
        }
    }
}
