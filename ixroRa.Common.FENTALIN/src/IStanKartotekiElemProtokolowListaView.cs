/*
 * Paged list view contract with two write-only texts and a display method that takes a row count.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiElemProtokolowListaView : IStronicowanaListaView
    {
        string InfoBrakElemProtokolowNaStanie { set; }

        string Stopka { set; }

        void WyswietlStanKartotekiElemProtokolow(int iloscWierszy);
    }
}
