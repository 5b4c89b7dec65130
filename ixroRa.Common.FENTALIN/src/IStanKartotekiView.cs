/*
 * View contract with Informacja and a Wyswietl method keyed by EnumIndeksZakladkiStanKartoteki.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiView : IWidokBazowy
    {
        void Informacja(string opis, string info, int nr);
        void Wyswietl(EnumIndeksZakladkiStanKartoteki indeksZakladkiStanKartoteki);
    }
}
