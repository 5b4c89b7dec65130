/*
 * Filter presenter contract that raises OnWyswietlStanKartoteki with StanKartotekiFiltrEventArgs
 * and exposes a read-write EnumFiltrUzytkZalogowanyPodlegly and a read-only OpisFiltrow.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiFiltrPresenter : IPresenterBazowy, IObiektCtrlPres
    {
        // zdarzenie generowane wymagajace wyswietlenia na stanie uzytkownika
        event Action<StanKartotekiFiltrEventArgs> OnWyswietlStanKartoteki;

        EnumFiltrUzytkZalogowanyPodlegly FiltrUzytkZalogowanyPodlegly { get; set; }

        string OpisFiltrow { get; }
    }
}
