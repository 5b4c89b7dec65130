/*
 * View contract with PrzygotujWydruk and an Informacja that takes two strings and an int.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiPsdView : IWidokBazowy
    {
        void Informacja(string opis, string info, int nr);

        void PrzygotujWydruk();
    }
}
