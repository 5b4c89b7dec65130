/*
 * Shows the PSD stock confirmations that match a filter. It keeps that filter in the view state
 * under the presenter's id, so a sort change or a refresh after creating confirmations can reload
 * with the same criteria. Every load goes through WczytajPotwierdzeniaStanowPSD, which passes the
 * current sort settings to the database and shows the result.
 */
using System;
using System.Collections.Generic;

using ixroRa.Common.Framework;
using ixroRa.Common.Models;

namespace ixroRa.Common.FENTALIN {
    #region StanKartotekiPsdListaPresenter

    public sealed class StanKartotekiPsdListaPresenter : PresenterBazowy<IStanKartotekiPsdListaView>, IStanKartotekiPsdListaPresenter {
        [ServiceDependency]
        public IStanKartotekiPsdDB _StanKartotekiPsdDB { get; set; }

        public override void Initialize() {
            if (_Widok.ObslugaSortowania != null) {
                _Widok.ObslugaSortowania.OnSortuj += new Action(ObslugaSortowania_OnSortuj);
            }
        }

        private PotwierdzenieStanuPsdLista WczytajPotwierdzeniaStanowPSD(StanKartotekiPsdFiltrEventArgs e) {
            // Sort parameters are null when the view has no sorting support.
            PotwierdzenieStanuPsdLista lista = _StanKartotekiPsdDB.WczytajPotwierdzeniaStanowPSD(e, _Widok.ObslugaSortowania == null ?
                                                                                                    null : _Widok.ObslugaSortowania.ParametrySortowania);

            _Widok.WyswietlPotwierdzeniaStanowPSD(lista);
            return lista;
        }

        #region IStanKartotekiPsdListaPresenter

        Organizacje IStanKartotekiPsdListaPresenter.WybranePSD {
            get {
                // Returns a new collection on each call, so callers can add to it or remove from
                // it without changing the view's own list.
                Organizacje wybranePSD = new Organizacje();
                wybranePSD.AddRange(_Widok.WybranePSD);
                return wybranePSD;
            }
            set { _Widok.WybranePSD = value; }
        }

        void IStanKartotekiPsdListaPresenter.WyswietlPotwierdzeniaStanowPSD(StanKartotekiPsdFiltrEventArgs e) {
            // Stored before loading, so that ObslugaSortowania_OnSortuj and Odswiez can reuse the
            // same filter.
            _Widok.StanWidoku[this.Id] = e;

            // wyszarzam tymczasowo
            _Sesja.CommandManager.Polecenie("092").Enabled = false;
            _Sesja.CommandManager.Polecenie("093").Enabled = false;

            // Clearing the view first means an empty result leaves no old rows on screen.
            _Widok.WyswietlPotwierdzeniaStanowPSD(null);
            PotwierdzenieStanuPsdLista pspsdl = WczytajPotwierdzeniaStanowPSD(e);

            // jak mam co drukowac to daje prawo do wyboru kolejnego PSD z listy
            _Sesja.CommandManager.Polecenie("092").Enabled = pspsdl.Count > 0;
            _Sesja.CommandManager.Polecenie("093").Enabled = pspsdl.Count > 0;
        }

        void IStanKartotekiPsdListaPresenter.Odswiez(Organizacje wybranePSD) {
            // Does nothing unless a filter has been shown before. The new PSD are merged into the
            // stored filter's WybranePSD by IdOrganizacji, so a PSD already there is not added
            // twice. For example, stored A,B plus A,C gives A,B,C.
            if (_Widok.StanWidoku.Istnieje(this.Id))
            {
                StanKartotekiPsdFiltrEventArgs e = (StanKartotekiPsdFiltrEventArgs)_Widok.StanWidoku[this.Id];

                if (e.WybranePSD == null) {
                    e.WybranePSD = wybranePSD;
                } else {
                    foreach(Organizacja psd in wybranePSD) {
                        // szukam listy z PSD
                        if (!e.WybranePSD.Exists(org => org.IdOrganizacji == psd.IdOrganizacji)) {
                            e.WybranePSD.Add(psd);
                        }
                    }
                }
                ((IStanKartotekiPsdListaPresenter)this).WyswietlPotwierdzeniaStanowPSD(e);
            }
        }

        #endregion IStanKartotekiPsdListaPresenter

        #region Obsługa zdarzeń

        private void ObslugaSortowania_OnSortuj() {
            // Reloads with the stored filter and the new sort order, and leaves the command states
            // unchanged.
            StanKartotekiPsdFiltrEventArgs e = (StanKartotekiPsdFiltrEventArgs)_Widok.StanWidoku[this.Id];
            WczytajPotwierdzeniaStanowPSD(e);
        }

        #endregion Obsługa zdarzeń
    }

    #endregion StanKartotekiPsdListaPresenter
}
