/*
 * Coordinates fixed-asset browsing between a filter controller and a list presenter. A filter
 * request is raised again to outside subscribers and then passed to the presenter to show the
 * list. The presenter's count report is forwarded as AfterWyswietlSrodkiTrwale. Selection results
 * and OnWyborST pass straight through to the presenter. Initialize wires the handlers, so it must
 * run after both dependencies are injected.
 */
using ixroRa.Common.Framework;
using System;
using System.Collections.Generic;

namespace ixroRa.Common.FENTALIN
{

    public sealed class SrodkiTrwalePrzegladController : ControllerBazowy, ISrodkiTrwalePrzegladController
    {
        [ControllerDependency]
        public ISrodkiTrwaleFiltrController _ControllerFiltr { get; set; }

        [PresenterDependency]
        public ISrodkiTrwaleListaPresenter _PresenterLista { get; set; }

        public override void Initialize()
        {
            _ControllerFiltr.OnWyswietlSrodkiTrwale += ControllerFiltr_OnWyswietlSrodkiTrwale;
            _PresenterLista.OnWyswietlListeSrodkowTrwalych += PresenterLista_OnWyswietlListeSrodkowTrwalych;
        }

        private event Action<SrodkiTrwaleFiltrEventArgs> _OnWyswietlSrodkiTrwale;

        /// <summary>
        /// Outside subscribers attach through the interface while the class raises the private
        /// backing event itself.
        /// </summary>
        event Action<SrodkiTrwaleFiltrEventArgs> ISrodkiTrwalePrzegladController.OnWyswietlSrodkiTrwale
        {
            add { _OnWyswietlSrodkiTrwale += value; }
            remove { _OnWyswietlSrodkiTrwale -= value; }
        }

        private event Action<int> _AfterWyswietlSrodkiTrwale;

        event Action<int> ISrodkiTrwalePrzegladController.AfterWyswietlSrodkiTrwale
        {
            add { _AfterWyswietlSrodkiTrwale += value; }
            remove { _AfterWyswietlSrodkiTrwale -= value; }
        }

        /// <summary>
        /// Subscriptions go straight to the presenter's event, so this controller never raises it.
        /// </summary>
        event Action<int> ISrodkiTrwalePrzegladController.OnWyborST
        {
            add { _PresenterLista.OnWyborST += value; }
            remove { _PresenterLista.OnWyborST -= value; }
        }

        List<SrodekTrwaly> ISrodkiTrwalePrzegladController.WybraneST 
        { 
            get { return _PresenterLista.WybraneST; }
        }

        ElementyST ISrodkiTrwalePrzegladController.WybraneElementyST
        {
            get { return _PresenterLista.WybraneElementyST; }
        }

        /// <summary>
        /// Clears the filters, shows a null list and reports a count of 0 to subscribers.
        /// </summary>
        void ISrodkiTrwalePrzegladController.WyczyscFiltryOrazListeSrodkowTrwalych()
        {
            _ControllerFiltr.WyczyscFiltryListySrodkowTrwalych();
            _PresenterLista.WyswietlListeSrodkowTrwalych(null);
            if (_AfterWyswietlSrodkiTrwale != null)
                _AfterWyswietlSrodkiTrwale(0);
        }

        void ISrodkiTrwalePrzegladController.KonfigurujWyborSrodkowTrwalych(bool wyborST)
        {
            _PresenterLista.KonfigurujWyborSrodkowTrwalych(wyborST);
        }

        void ISrodkiTrwalePrzegladController.KonfigurujWyborElementowST(bool wyborElementowST)
        {
            _PresenterLista.KonfigurujWyborElementowST(wyborElementowST);
        }

        /// <summary>
        /// Outside subscribers see the filter arguments before the presenter refreshes the list.
        /// </summary>
        private void ControllerFiltr_OnWyswietlSrodkiTrwale(SrodkiTrwaleFiltrEventArgs e)
        {
            if (_OnWyswietlSrodkiTrwale != null)
                _OnWyswietlSrodkiTrwale(e);
            _PresenterLista.WyswietlListeSrodkowTrwalych(e);
        }

        /// <summary>
        /// Forwards the count of shown assets, if anyone subscribed.
        /// </summary>
        private void PresenterLista_OnWyswietlListeSrodkowTrwalych(int iloscSrodkow)
        {
            if (_AfterWyswietlSrodkiTrwale != null)
                _AfterWyswietlSrodkiTrwale(iloscSrodkow);
        }
    }
}
