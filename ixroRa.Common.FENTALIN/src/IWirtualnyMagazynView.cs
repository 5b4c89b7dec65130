/*
 * View contract sharing the presenter's Func<Protokol> OnWybierz, with a parameterless
 * OnEksportujAlerty event, Informacja and Wyswietl.
 */
using ixroRa.Common.Framework;
using System;

namespace ixroRa.Common.FENTALIN
{
    public interface IWirtualnyMagazynView : IWidokBazowy
    {
        event Func<Protokol> OnWybierz;
        event Action OnEksportujAlerty;

        void Informacja(string opis, string info, int nr);
        void Wyswietl(EnumIndeksZakladkiWM indeksZakladkiWM);
    }
}
