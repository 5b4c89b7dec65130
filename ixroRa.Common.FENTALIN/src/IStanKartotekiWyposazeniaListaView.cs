/*
 * Paged list view contract that queries its subscriber for each ElementWyposazeniaIKP through two
 * Predicate events, exposes the chosen items, and takes a row count to display.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiWyposazeniaListaView : IStronicowanaListaView
    {
        event Predicate<ElementWyposazeniaIKP> OnWyswietlWyborElementuWyposazenia;
        event Predicate<ElementWyposazeniaIKP> OnDostepnyWyborElementuWyposazenia;

        IEnumerable<ElementWyposazeniaIKP> WybraneElementyWyposazenia { get; }

        string InfoBrakWyposazeniaNaStanie { set; }

        string Stopka { set; }

        /// <summary>
        /// A method here, while the presenter exposes IloscElementowWyposazenia as a property.
        /// </summary>
        int IloscElementowWyposazenia();

        void WyswietlStanKartotekiWyposazenia(int iloscWierszy);
    }
}
