/*
 * Paged list view contract that queries its subscriber through four events: two predicates per
 * ElementStIKP, a parameterless Func<Boolean>, and a Func mapping a Guid to KodyIKP.
 */
using System;
using System.Collections.Generic;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public interface IStanKartotekiSrodkowListaView : IStronicowanaListaView
    {
        event Predicate<ElementStIKP> OnWyswietlWyborElementuST;
        event Predicate<ElementStIKP> OnDostepnyWyborElementuST;
        event Func<Boolean> OnWyswietlDodawanieKodowElementuST;
        event Func<Guid, KodyIKP> OnWyswietlKodyElementuST;

        IEnumerable<ElementStIKP> WybraneElementyST { get; }

        string InfoBrakSrodkowNaStanie { set; }

        string Stopka { set; }

        /// <summary>
        /// A method here, while the presenter exposes IloscST as a property.
        /// </summary>
        int IloscST();

        void WyswietlStanKartotekiSrodkow(int iloscWierszy);
    }
}
