/*
 * Keeps a list of partners and picks the current one from their end dates.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    [Serializable]
    public class Partnerzy : List<Partner>
    {
        public Partnerzy()
        { }

        /// <summary>
        /// Returns the first partner without an end date. If every partner has one, it returns the
        /// partner with the latest end date, and on a tie it keeps the earlier entry. For end dates
        /// d1 &lt; d2 in list order the second wins; an empty list gives null.
        /// </summary>
        public Partner AktualnyParner()
        {
            Partner partner = null;

            foreach (Partner p in this)
            {
                if (!p.DataZak.HasValue)
                {
                    partner = p;
                    break;
                }

                if (partner == null)
                {
                    partner = p;
                    continue;
                }

                if (partner.DataZak.Value < p.DataZak.Value)
                {
                    partner = p;
                    continue;
                }
            }

            return partner;
        }
    }
}
