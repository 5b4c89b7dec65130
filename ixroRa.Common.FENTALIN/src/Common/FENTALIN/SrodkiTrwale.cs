/*
 * List of SrodekTrwaly that can attach ElementST children to their parent items by IdSrodka.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class SrodkiTrwale : List<SrodekTrwaly>
    {
        public static readonly String ID_SRODKA = "IdSrodka";

        /// <summary>
        /// Every item first gets a new, empty ElementyST. A duplicate IdSrodka in the list throws
        /// ArgumentException, and an element whose IdSrodka matches no item throws
        /// KeyNotFoundException.
        /// </summary>
        public void PrzypiszElementyST(IEnumerable<ElementST> elementyST) 
        {
            Dictionary<Guid, SrodekTrwaly> dict = new Dictionary<Guid, SrodekTrwaly>();
            foreach (SrodekTrwaly st in this) {
                st.ElementyST = new ElementyST();
                dict.Add(st.IdSrodka, st);
            }
            foreach (ElementST est in elementyST) {
                dict[est.IdSrodka].ElementyST.Add(est);
            }
        }

    }
}
