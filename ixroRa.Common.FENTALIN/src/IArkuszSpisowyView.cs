/*
 * View contract sharing the presenter's write-only flag and one-string Informacja, and adding a
 * three-argument Informacja overload, Wyswietl by ZakladkaArkusza and PrzygotujWyswietlenieSkanu
 * by int.
 */
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IArkuszSpisowyView : IWidokBazowy
    {
        bool PowrotDoKomisjiSpisowej { set; }

        void Informacja(string info);

        void Informacja(string opis, string info, int nr);

        void Wyswietl(ZakladkaArkusza zakladkaArkusza);
        
        void PrzygotujWyswietlenieSkanu(int numer);
    }
}
