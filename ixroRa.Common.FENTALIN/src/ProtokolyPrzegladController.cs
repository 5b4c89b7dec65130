using System;
using DevExpress.XtraPrinting;
using ixroRa.Common.Framework;
using ixroRa.Common.Models;
using ixroRa.Common.Utils;
using System.Linq;


namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Kontroler widoku przeglądu protokołów.
    /// </summary>
    public sealed class ProtokolyPrzegladController : ControllerBazowy, IProtokolyPrzegladController
    {
        #region Atrybuty - Referencje do presenterów

        /// <summary>
        /// Ustawienie referencji do presenter'a przeglądu protokołów.
        /// </summary>
        [PresenterDependency]
        public IProtokolyPrzegladPresenter _PresenterProtokolyPrzeglad { get; set; }

        /// <summary>
        /// Ustawienie referencji do kontrolera filtru protokołów.
        /// </summary>
        [ControllerDependency]
        public IProtokolyFiltrController _ControllerProtokolyFiltr { get; set; }

        /// <summary>
        /// Ustawienie referencji do presenter'a listy protokołów.
        /// </summary>
        [PresenterDependency]
        public IProtokolyListaPresenter _PresenterProtokolyLista { get; set; }

        #endregion

        #region Atrybuty - referencje do service'ów

        [ServiceDependency]
        public IProtokolyHistDB _ProtokolyHistDB { get; set; }

        #endregion

        #region Metody cyklu życia kontrolera

        /// <summary>
        /// Inicjuje kontroler.
        /// </summary>
        public override void Initialize()
        {
            // subskrybujemy się na możliwość wyświetlenia listy protokołów
            _ControllerProtokolyFiltr.OnWyswietlListeProtokolow += ControllerProtokolyFiltr_OnWyswietlListeProtokolow;
            // subskrybujemy się na akcje wykonywane na liście protokołów
            _PresenterProtokolyLista.OnWybranoProtokol += PresenterProtokolyLista_OnWybranoProtokol;
            _PresenterProtokolyLista.OnUstawDostepnoscPolecen += PresenterProtokolyLista_OnUstawDostepnoscPolecen;
            // subskrybujemy się na informacje z prezenterów widoku przegląd
            _PresenterProtokolyPrzeglad.OnAktualizujSYNORIX += (idKontrahenta) => _PresenterProtokolyLista.AktualizujSYNORIX(idKontrahenta);
            _PresenterProtokolyPrzeglad.OnHistoria += () =>
            {
                Protokol protokol = _PresenterProtokolyLista.ProtokolWybrany;
                if (protokol != null)
                    ViewManager.Load<IProtokolyHistoriaView>(protokol.IdProtokolu);
            };
#if !(CARELOGISTIC || MOBILESYSTEM)
            _PresenterProtokolyPrzeglad.OnSkan += () =>
            {
                Protokol protokol = _PresenterProtokolyLista.ProtokolWybrany;
                if (protokol != null)
                    ViewManager.Load<ISkanDokumentuView>(new SkanDokumentuParametry
                    {
                        IdDokumentu = protokol.IdProtokolu.ToString(),
                        RodzajDokumentu = RodzajDokumentuSkan.PROTOKOL,
                        Numer = protokol.NumerSystemowy,
                    });
            }; 
#endif
        }

        #endregion

        #region Implementacja metod i zdarzeń z interfejsu IProtokolyPrzegladController

        private event Action<ProtokolyPrzegladEventArgs> _OnDodajEdytujProtokol;
        /// <summary>
        /// Zdarzenie wywoływane w celu wyświetlenia widoku przeglądu protokołu.
        /// </summary>
        event Action<ProtokolyPrzegladEventArgs> IProtokolyPrzegladController.OnDodajEdytujProtokol
        {
            add { _OnDodajEdytujProtokol += value; }
            remove { _OnDodajEdytujProtokol -= value; }
        }

        /// <summary>
        /// Zwraca aktualnie wybrany protokół.
        /// </summary>
        Protokol IProtokolyPrzegladController.ProtokolWybrany
        {
            get { return _PresenterProtokolyLista.ProtokolWybrany; }
        }

        /// <summary>
        /// Metoda odpowiedzialna za odświerzenie listy protokołów.
        /// </summary>
        /// <param name="idProtokolu">Protokół, który ma być aktualnie wybrany po odświerzeniu listy.</param>
        void IProtokolyPrzegladController.OdswiezListeProtokolow(Guid idProtokolu)
        {
            _ControllerProtokolyFiltr.WyswietlListeProtokolow();
            _PresenterProtokolyLista.ProtokolWybrany = new Protokol { IdProtokolu = idProtokolu };
        }
        #endregion

        #region Implementacja pozostałych / wewnętrznych metod / na zdarzenia z presenter'a

        /// <summary>
        /// Informuje prezenter który filtr został ustawiony.
        /// </summary>
        /// <param name="e">Filtr listy protokołów.</param>
        private void ControllerProtokolyFiltr_OnWyswietlListeProtokolow(ProtokolyFiltrEventArgs e)
        {
            _PresenterProtokolyLista.WyswietlListeProtokolow(e);
        }

        /// <summary>
        /// Przygotowuje opcje widoku przeglądu dla nowo wybranego protokołu.
        /// </summary>
        private void PresenterProtokolyLista_OnWybranoProtokol()
        {
            _PresenterProtokolyPrzeglad.PrzygotujOpcjeDlaProtokolu(_PresenterProtokolyLista.ProtokolWybrany);
        }

        /// <summary>
        /// Ustawia dostępność i widoczność polecenia w prezenterze przeglądu.
        /// </summary>
        private void PresenterProtokolyLista_OnUstawDostepnoscPolecen(string idPolecenia, bool enabled, bool visible)
        {
            _PresenterProtokolyPrzeglad.Polecenie(idPolecenia).Enabled = enabled;
            _PresenterProtokolyPrzeglad.Polecenie(idPolecenia).Visible = visible;
        }
        #endregion

        #region Obsługa poleceń z protokołami

        /// <summary>
        /// Odpowiedzialna za wyświetlenie dostępnych akcji z protokołem (przeglądanie, edycja, dodawanie).
        /// </summary>
        /// <param name="akcja">Akcja, jaka ma być wykonana.</param>
        private void PrzegladajEdytujProtokol(string akcja, ElementyProtokolu elementyProtokolu = null)
        {
            if (_OnDodajEdytujProtokol != null)
            {
                Protokol protokol = null;
                if (akcja != Stale.STR_INSERT)
                {
                    protokol = _PresenterProtokolyLista.ProtokolWybrany;
                    if (protokol == null)
                        throw new ApplicationException("Nie wybrano protokołu.");
                }
                ProtokolyPrzegladEventArgs e = new ProtokolyPrzegladEventArgs
                {
                    IdProtokolu = protokol == null ? Guid.Empty : protokol.IdProtokolu,
                    Akcja = akcja,
                    ElementyProtokolu = elementyProtokolu,
                };
                _OnDodajEdytujProtokol(e);
            }
        }

        /// <summary>
        /// Polecenie odpowiedzialne za przeglądanie protokołu.
        /// </summary>
        [CommandAttribute("029", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyPrzegladaj_OnWykonaj()
        {
            PrzegladajEdytujProtokol(Stale.STR_BROWSE);
        }

        /// <summary>
        /// Polecenie odpowiedzialne za edycję protokołu.
        /// </summary>
        [CommandAttribute("031", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyEdytuj_OnWykonaj()
        {
            PrzegladajEdytujProtokol(Stale.STR_UPDATE);
        }

        /// <summary>
        /// Polecenie odpowiedzialne za dodanie protokołu.
        /// </summary>
        [CommandAttribute("030", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyDodaj_OnWykonaj()
        {
            PrzegladajEdytujProtokol(Stale.STR_INSERT);
        }
        
        /// <summary>
        /// Polecenie odpowiedzialne za akceptację protokołu.
        /// </summary>
        [CommandAttribute("032", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyAkceptuj_OnWykonaj()
        {
            _PresenterProtokolyLista.AkceptujProtokol(_PresenterProtokolyPrzeglad.IdOrganizacjiAkceptacji);
        }

        /// <summary>
        /// Polecenie odpowiedzialne za odrzucenie protokołu.
        /// </summary>
        [CommandAttribute("033", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyOdrzuc_OnWykonaj()
        {
            _PresenterProtokolyLista.OdrzucProtokol(_PresenterProtokolyPrzeglad.PowodOdrzucenia);
        }
        
        /// <summary>
        /// Polecenie odpowiedzialne za zatwierdzenie protokołu.
        /// </summary>
        [CommandAttribute("034", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyZatwierdz_OnWykonaj()
        {
            _PresenterProtokolyLista.ZmienStatusProtokolu(StaleST.STATUS_DOKUMENTU_ZATW);
        }

        /// <summary>
        /// Polecenie odpowiedzialne za odblokowanie protokołu.
        /// </summary>
        [CommandAttribute("035", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyOdblokuj_OnWykonaj()
        {
            _PresenterProtokolyLista.ZmienStatusProtokolu(StaleST.STATUS_DOKUMENTU_NZATW);
        }

        /// <summary>
        /// Polecenie odpowiedzialne za anulowanie protokołu.
        /// </summary>
        [CommandAttribute("036", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyAnuluj_OnWykonaj()
        {
            _PresenterProtokolyLista.ZmienStatusProtokolu(StaleST.STATUS_DOKUMENTU_ANUL);
        }

        /// <summary>
        /// Polecenie wydruku protokołu.
        /// </summary>
        [CommandAttribute("037", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyDrukuj_OnWykonaj()
        {
            _PresenterProtokolyLista.DrukujProtokol();
        }

        /// <summary>
        /// Polecenie odpowiedzialne za ponowne przyjęcie na stan.
        /// </summary>
        [CommandAttribute("040", typeof(IProtokolyPrzegladPresenter))]
        private void PolecenieProtokolyPonow_OnWykonaj()
        {
            Protokol protokol = _PresenterProtokolyLista.ProtokolWybrany;
            if (protokol != null)
            {
                // pobranie historii odblokowań protokołu
                ProtokolyHist lista = _ProtokolyHistDB.WczytajHistorieProtokolu(protokol.IdProtokolu);
                if (lista.Count == 0)
                    throw new ApplicationException("Brak historii protokołu.");
                // ustalenie maksymalnego oznaczenia odblokowań elementu protokołu
                int lpOdblokowanie = lista.Max(p => p.LpOdblokowania);
                // na podstawie maksymalnego odblokowania należy pobrać elementy protokołu, które zostały odblokowane jako ostatnie
                ElementyProtokolu elementyProtokolu = _ProtokolyHistDB.ElementyProtokoluDoPP(protokol.IdProtokolu, lpOdblokowanie);
                if (elementyProtokolu.Count == 0)
                    throw new ApplicationException("Nie odnaleziono elementów do ponownego przyjęcia.");
                // widok przyjęcia na stan do edycji.
                PrzegladajEdytujProtokol(Stale.STR_INSERT, elementyProtokolu);
            }
        }
        #endregion
    }
}
