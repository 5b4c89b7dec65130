/*
 * Code entry linked to an asset: KodBazowy plus two Guid ids held in plain backing fields with no
 * extra logic.
 */
using System;

namespace ixroRa.Common.FENTALIN
{
    public class KodSrodka : KodBazowy
    {
        private Guid _IdKoduST;
        private Guid _IdSrodka;

        public Guid IdKoduST
        {
            get { return _IdKoduST; }
            set { _IdKoduST = value; }
        }

        public Guid IdSrodka
        {
            get { return _IdSrodka; }
            set { _IdSrodka = value; }
        }
    }
}
