/*
 * Keeps equipment items as a list and names their key columns as constants. It also projects each
 * item onto a basic user record.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class ElementyWyposazenia : List<ElementWyposazenia>
    {
        /// <summary>
        /// Each constant equals the name of an ElementWyposazenia property, so renaming a property
        /// means changing its constant as well.
        /// </summary>
        public static readonly string ID_ZAKUPU = "IdZakupu";

        public static readonly string ID_UZYTKOWNIKA_ST = "IdUzytkownikaST";
        public static readonly string UST_IMIE = "UzytkownikSTWyposazeniaImie";
        public static readonly string UST_NAZWISKO = "UzytkownikSTWyposazeniaNazwisko";

        public static readonly string ID_PROTOKOLU = "IdProtokolu";

        public ElementyWyposazenia()
        { }

        public ElementyWyposazenia(IEnumerable<ElementWyposazenia> elementyWyposazenia)
            : base(elementyWyposazenia)
        { }

        /// <summary>
        /// Evaluated lazily, with one record per item and no de-duplication. A user holding three
        /// items appears three times.
        /// </summary>
        public IEnumerable<UzytkownikSTBazowy> UzytkownicyST()
        {
            foreach (var elem in this)
            {
                yield return new UzytkownikSTBazowy
                {
                    IdUzytkownikaST = elem.IdUzytkownikaST,
                    Imie = elem.UzytkownikSTWyposazeniaImie,
                    Nazwisko = elem.UzytkownikSTWyposazeniaNazwisko
                };
            }    
        }
    }
}
