/*
 * List of ElementWyposazeniaIKP with a lazy UzytkownicyST projection that turns each element into
 * a UzytkownikSTBazowy.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class ElementyWyposazeniaIKP : List<ElementWyposazeniaIKP>
    {
        public ElementyWyposazeniaIKP()
            : base()
        { }

        public ElementyWyposazeniaIKP(IEnumerable<ElementWyposazeniaIKP> elementyWyposazenia)
            : base(elementyWyposazenia)
        { }

        /// <summary>
        /// Używane do kserowania elementów, trwale przydzielonych Użytkownikom.
        /// </summary>
        public IEnumerable<UzytkownikSTBazowy> UzytkownicyST()
        {
            foreach (ElementWyposazeniaIKP elementWyp in this)
            {
                // No element is filtered here. IdUzytkownikaST is a non-nullable Guid on these
                // items, so an element with Guid.Empty still yields an entry, and duplicates stay
                // as separate entries.
                yield return new UzytkownikSTBazowy()
                {
                    IdUzytkownikaST = elementWyp.IdUzytkownikaST,

                    Imie = elementWyp.ImieUzytkownikaST,
                    Nazwisko = elementWyp.NazwiskoUzytkownikaST
                };
            }
        }
    }
}
