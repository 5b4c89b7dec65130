/*
 * A serializable list of Partner with one query, AktualnyParner, that picks the current entry.
 */
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class Partnerzy : List<Partner>
    {
        public Partnerzy()
            : base()
        {
        }

        /// <summary>
        /// Returns the first partner that has no DataZak. If every partner has one, it returns the
        /// partner with the latest DataZak, keeping the earlier entry on ties, and it returns null
        /// for an empty list. For example, with DataZak on days 2, 5 and 3, it returns the day-5
        /// entry.
        /// </summary>
        public Partner AktualnyParner()
        {
            Partner partner = null;
            foreach (Partner ci in this)
            {
                if (!ci.DataZak.HasValue)
                {
                    partner = ci;
                    break;
                }

                if (partner == null)
                {
                    partner = ci;
                    continue;
                }

                if (partner.DataZak.Value < ci.DataZak.Value)
                { partner = ci; }
            }

            return partner;
        }

    }
}
