/*
 * Shows scans of sheet elements. WczytajSkanyElementowArkusza filters them by status and by
 * whether they match a known main code. Initialize relays the view's scan-selection event with the
 * scanned code.
 */
using System;
using System.Linq;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// SkanyElementowArkuszaListaPresenter
    /// </summary>
    public sealed class SkanyElementowArkuszaListaPresenter : PresenterBazowy<ISkanyElementowArkuszaListaView>, ISkanyElementowArkuszaListaPresenter
    {
        #region Presenter, Services, Controllers

        /// <summary>
        /// Provides the main-code symbol used in the filter.
        /// </summary>
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST
        {
            get;
            set;
        }

        [ServiceDependency]
        public IArkuszSpisowyDB _ArkuszSpisowyDB
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Initialize
        /// </summary>
        public override void Initialize()
        {
            // Null-checked relay that passes the chosen scan's code to presenter subscribers.
            _Widok.OnWybranoSkanElementu += (kod) =>
            {
                if (_OnWybranoSkanElementu != null)
                    _OnWybranoSkanElementu(kod);
            };
        }

        #region Public

        #region ISkanyElementowArkuszaListaPresenter

        #region Właściwości

        event Action<string> ISkanyElementowArkuszaListaPresenter.OnWybranoSkanElementu
        {
            add { _OnWybranoSkanElementu += value; }
            remove { _OnWybranoSkanElementu -= value; }
        }

        private event Action<string> _OnWybranoSkanElementu;

        int ISkanyElementowArkuszaListaPresenter.IloscSkanowElementow
        {
            get { return _Widok.IloscSkanowElementow; }
        }
        #endregion

        #region Metody

        void ISkanyElementowArkuszaListaPresenter.WczytajSkanyElementowArkusza(string statusInwent, KodyZakupu kodyElementowArkusza)
        {
            var symbol = _ServiceKonfigST.SymbolKoduGlownego;

            // A null statusInwent keeps every status. A non-null code list keeps only scans that
            // have a non-empty Kod matching no main-symbol code. For example, if the main codes
            // are A1, a scan with A1 is dropped, B2 is kept and an empty Kod is dropped. A null
            // list keeps every scan.
            var skany = _ArkuszSpisowyDB.WczytajSkanyElementowArkusza().Where(elem =>
                (statusInwent == null || elem.Status == statusInwent) &&
                (kodyElementowArkusza == null || (!string.IsNullOrEmpty(elem.Kod) && kodyElementowArkusza.Where(k => k.Symbol == symbol && k.Numer == elem.Kod).Count() == 0)));

            // Where is deferred, so the filter runs when the view enumerates skany.
            _Widok.WyswietlSkanyElementowArkusza(skany);
        }

        #endregion

        #endregion

        #endregion

    }
}
