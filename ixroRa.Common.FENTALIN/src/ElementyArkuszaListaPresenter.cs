/*
 * Shows the inventory sheet as a list. Initialize relays the view's selection and remove events
 * through private events, so callers subscribe on the presenter interface. Run sets the caption
 * and picks which columns to show from the configuration service. WczytajArkuszSpisowy loads one
 * page of rows from the database and groups the sheet codes by purchase id before passing both to
 * the view. The selected-row properties read the current row straight from the view.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// ElementyArkuszaListaPresenter
    /// </summary>
    public sealed class ElementyArkuszaListaPresenter : PresenterBazowy<IElementyArkuszaListaView>, IElementyArkuszaListaPresenter
    {
        #region Presenter, Services, Controllers

        /// <summary>
        /// Provides the three column-visibility flags, read once in each Run.
        /// </summary>
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST
        {
            get;
            set;
        }

        /// <summary>
        /// Supplies the sheet rows loaded in WczytajArkuszSpisowy.
        /// </summary>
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
            // The lambda reads the private event when it fires, so handlers added to the presenter
            // later still receive it. When nobody is subscribed, the null check makes it do
            // nothing.
            _Widok.OnWybranoElementArkuszaSpisowego += () =>
            {
                if (_OnWybranoElementArkuszaSpisowego != null)
                    _OnWybranoElementArkuszaSpisowego();
            };

            // Passes the purchase id of the row being removed through unchanged.
            _Widok.OnUsunZArkusza += (idZakupuInwentWWW) =>
            {
                if (_OnUsunZArkusza != null)
                    _OnUsunZArkusza(idZakupuInwentWWW);
            };
        }

        public override void Run()
        {
            base.Run();

            // The cast to IParametryAplikacji gives access to the indexer that reads the
            // organization name for the caption.
            _Widok.OpisArkusza = string.Format("Arkusz spisowy - {0}", ((IParametryAplikacji)_Sesja.Parametry)[Stale.ORG_NAZWA]);

            // All three flags are read again on every Run, so configuration changes take effect
            // the next time the view runs.
            var arkuszSettings = new ElementyArkuszaListaViewSettings
            {
                KolumnaSymbol = _ServiceKonfigST.InwentArkuszWWWKolumnaSymbol(),
                KolumnaNrInwent = _ServiceKonfigST.InwentArkuszWWWKolumnaNrInwent(),
                KolumnaUzytkownik = _ServiceKonfigST.InwentArkuszWWWKolumnaUzytkownik()
            };

            _Widok.PrzygotujArkuszSpisowy(arkuszSettings);
        }

        #region Public

        #region IElementyArkuszaListaPresenter

        #region Zdarzenia

        /// <summary>
        /// Explicit accessors store subscribers in the private events that the Initialize relays
        /// raise.
        /// </summary>
        event Action IElementyArkuszaListaPresenter.OnWybranoElementArkuszaSpisowego
        {
            add { _OnWybranoElementArkuszaSpisowego += value; }
            remove { _OnWybranoElementArkuszaSpisowego -= value; }
        }

        event Action<Guid> IElementyArkuszaListaPresenter.OnUsunZArkusza
        {
            add { _OnUsunZArkusza += value; }
            remove { _OnUsunZArkusza -= value; }
        }

        /// <summary>
        /// Null until something subscribes, which is why the relays check before invoking.
        /// </summary>
        private event Action _OnWybranoElementArkuszaSpisowego;

        private event Action<Guid> _OnUsunZArkusza;

        #endregion
        /// <summary>
        /// Indeks wybranego elementu ze spisu z natury, -1 jeżeli nie wybrano
        /// </summary>
        int IElementyArkuszaListaPresenter.ElementStArkuszaIndeksWybrany
        {
            get { return _Widok.ElementStArkuszaIndeksWybrany; }
            set { _Widok.ElementStArkuszaIndeksWybrany = value; }
        }

        Guid IElementyArkuszaListaPresenter.ElementStArkuszaIdZakupuInwentWwwWybrany
        {
            get { return _Widok.ElementStArkuszaIdZakupuInwentWwwWybrany; }
        }

        Guid? IElementyArkuszaListaPresenter.ElementStArkuszaIdGrupySrWybrany
        {
            get { return _Widok.ElementStArkuszaIdGrupySrWybrany; }
        }

        Guid IElementyArkuszaListaPresenter.ElementStArkuszaIdSElementuWybrany
        {
            get { return _Widok.ElementStArkuszaIdSElementuWybrany; }
        }

        Guid? IElementyArkuszaListaPresenter.ElementStArkuszaIdUzytkownikaStWybrany
        {
            get { return _Widok.ElementStArkuszaIdUzytkownikaStWybrany; }
        }

        string IElementyArkuszaListaPresenter.ElementStArkuszaSymbolWybrany
        {
            get { return _Widok.ElementStArkuszaSymbolWybrany; }
        }

        string IElementyArkuszaListaPresenter.ElementStArkuszaNazwaWybrany
        {
            get { return _Widok.ElementStArkuszaNazwaWybrany; }
        }

        string IElementyArkuszaListaPresenter.ElementStArkuszaStatus
        {
            get { return _Widok.ElementStArkuszaStatus; }
        }

        string IElementyArkuszaListaPresenter.ElementStArkuszaCharakterystyka
        {
            get { return _Widok.ElementStArkuszaCharakterystyka; }
        }

        string IElementyArkuszaListaPresenter.ElementStArkuszaUwagi
        {
            get { return _Widok.ElementStArkuszaUwagi; }
        }

        /// <summary>
        /// Row count as reported by the view.
        /// </summary>
        int IElementyArkuszaListaPresenter.IloscElementowStArkusza
        {
            get { return _Widok.IloscElementowStArkusza; }
        }




        /// <summary>
        /// kodyElementowArkusza must not be null, because ForEach is called on it directly.
        /// startRowIndex and maximumRows are passed through to the database unchanged.
        /// </summary>
        void IElementyArkuszaListaPresenter.WczytajArkuszSpisowy(int obslugaNadwyzek, KodyZakupu kodyElementowArkusza, int startRowIndex, int maximumRows)
        {
            DataTable table = _ArkuszSpisowyDB.WczytajArkuszSpisowy(null, true, obslugaNadwyzek, startRowIndex, maximumRows);

            // Groups the flat code list so the view can look up all codes of one purchase by its
            // id.
            IDictionary<Guid, KodyZakupu> dicKodyElementowArkusza = new Dictionary<Guid, KodyZakupu>();

            kodyElementowArkusza.ForEach(k =>
            {
                // The first code for an id creates a new list holding it, and later ones are
                // appended. For example, codes with ids A, A, B give A with two codes and B with
                // one.
                if (dicKodyElementowArkusza.ContainsKey(k.IdZakupu))
                    dicKodyElementowArkusza[k.IdZakupu].Add(k);
                else
                    dicKodyElementowArkusza.Add(k.IdZakupu, new KodyZakupu { k });
            });

            // The flag is true when a real row limit applies. The filter presenter returns
            // int.MaxValue for every filter other than FiltrDoInwent, and that value here means no
            // paging.
            _Widok.WyswietlArkuszSpisowy(table, dicKodyElementowArkusza, maximumRows != int.MaxValue);
        }

        #endregion

        #endregion


    }
}
