/*
 * Declares a controller contract on top of IControllerBazowy and IObiektCtrlPres: subscribers get
 * three events, and callers read the chosen items from two get-only properties.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{
    public interface ISrodkiTrwalePrzegladController : IControllerBazowy, IObiektCtrlPres
    {
        event Action<SrodkiTrwaleFiltrEventArgs> OnWyswietlSrodkiTrwale;
        /// <summary>
        /// Carries an int, while OnWyswietlSrodkiTrwale carries the filter arguments.
        /// </summary>
        event Action<int> AfterWyswietlSrodkiTrwale;
        event Action<int> OnWyborST;

        List<SrodekTrwaly> WybraneST { get; }

        ElementyST WybraneElementyST { get; }

        void WyczyscFiltryOrazListeSrodkowTrwalych();
        void KonfigurujWyborSrodkowTrwalych(bool wyborST);
        void KonfigurujWyborElementowST(bool wyborElementowST);
    }
}
