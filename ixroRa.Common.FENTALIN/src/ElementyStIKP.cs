/*
 * List of ElementStIKP. UzytkownicyST lazily yields one UzytkownikSTBazowy for each element
 * assigned to a user, copying the id and names from that element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class ElementyStIKP : List<ElementStIKP>
    {
        public ElementyStIKP()
            : base()
        { }

        public ElementyStIKP(IEnumerable<ElementStIKP> elementyST)
            : base(elementyST)
        { }

        /// <summary>
        /// Używane do kserowania elementów, trwale przydzielonych Użytkownikom.
        /// </summary>
        public IEnumerable<UzytkownikSTBazowy> UzytkownicyST()
        {
            foreach (ElementStIKP elementST in this)
            {
                // Elements whose user id is null or Guid.Empty are skipped. Entries are not
                // merged, so two elements of the same user yield two entries.
                if (elementST.IdUzytkownikaST.HasValue && elementST.IdUzytkownikaST.Value != Guid.Empty)
                {
                    yield return new UzytkownikSTBazowy()
                    {
                        IdUzytkownikaST = elementST.IdUzytkownikaST.Value,

                        Imie = elementST.ImieUzytkownikaST,
                        Nazwisko = elementST.NazwiskoUzytkownikaST
                    };
                }
            }
        }
    }
}
