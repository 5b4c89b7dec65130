/*
 * SKod extended with two flags, Wymagany and EZamZapis, plus a list type of such entries;
 * SKodyDbContext ignores this subtype, so it has no mapping of its own there.
 */
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public class SKodWymOpc : SKod
    {
        private bool _Wymagany;
        private bool _EZamZapis;

        public bool Wymagany
        {
            get { return _Wymagany; }
            set { _Wymagany = value; }
        }

        public bool EZamZapis
        {
            get { return _EZamZapis; }
            set { _EZamZapis = value; }
        }

    }

    public class SKodyWymOpc : List<SKodWymOpc>
    {
        
    }
}
