/*
 * Backs the protocol filter view. Run fills the defaults: the logged-in login, a date range from
 * the first day of the current month to today, and a flag that is true when the service returns
 * false or the session has its own warehouse. Command "026" trims the protocol number, packs every
 * filter value from the view into ProtokolyFiltrEventArgs and raises OnWyswietlListeProtokolow.
 * The filter controllers then add warehouse, ST user, group and kind and forward the args. Through
 * its interface a controller sets the filter mode and the offered options and reads which location
 * side is chosen.
 */
using System;
using ixroRa.Common.Framework;

namespace ixroRa.Common.FENTALIN
{
    public sealed class ProtokolyFiltrPresenter : PresenterBazowy<IProtokolyFiltrView>, IProtokolyFiltrPresenter
    {
        #region Zmienne i obiekty prywatne

        /// <summary>
        /// Plain delegate behind the explicit event. It is null while there are no subscribers.
        /// </summary>
        private Action<ProtokolyFiltrEventArgs> _OnWyswietlListeProtokolow;

        #endregion
        #region Usługi

        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        #endregion
        #region Metody publiczne

        public override void Initialize()
        {
        }

        public override void Run()
        {
            base.Run();

            // The session value is cast to string, so it must be a string or null.
            _Widok.FiltrUzytkownikZalogowany = (string)_Sesja.Parametry[Stale.UZY_LOGIN];
            // For example, on the 17th of a month the range runs from the 1st of that month to the
            // 17th.
            _Widok.OdDatyProtokolu = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _Widok.DoDatyProtokolu = DateTime.Today;
            // na tym oknie ma obsługiwać przegląd tylko WM
            _Widok.FiltrWMUStUzytkZalogAuto = _ServiceKonfigST.SUzytkownikowStShowModal() == false || _Sesja.Parametry.IdWirtualnegoMagazynu() != null;
        }

        #endregion
        #region IProtokolyFiltrPresenter

        event Action<ProtokolyFiltrEventArgs> IProtokolyFiltrPresenter.OnWyswietlListeProtokolow
        {
            add { _OnWyswietlListeProtokolow += value; }
            remove { _OnWyswietlListeProtokolow -= value; }
        }

        /// <summary>
        /// Write-only: the controller pushes the offered options and this presenter never reads
        /// them back.
        /// </summary>
        EnumUtworzylPrzekazalPrzyjalFiltr IProtokolyFiltrPresenter.FiltrUtworzylPrzekazalPrzyjalDostepny
        {
            set { _Widok.FiltrUtworzylPrzekazalPrzyjalDostepny = value; }
        }

        EnumWMUStUzytkZalogFiltr IProtokolyFiltrPresenter.FiltrWMUStUzytkZalog
        {
            get { return _Widok.FiltrWMUStUzytkZalog; }
            set { _Widok.FiltrWMUStUzytkZalog = value; }
        }

        bool IProtokolyFiltrPresenter.FiltrLokPrzekazujaca
        {
            // FiltrLokalizacja 0 means the transferring side and 1 the receiving side. Any other
            // value makes both properties false.
            get { return _Widok.FiltrLokalizacja == 0; }
        }

        bool IProtokolyFiltrPresenter.FiltrLokPrzyjmujaca
        {
            get { return _Widok.FiltrLokalizacja == 1; }
        }

        /// <summary>
        /// Lets a controller start the same path as the button, with the same subscriber check.
        /// </summary>
        void IProtokolyFiltrPresenter.WyswietlListeProtokolow()
        {
            PolecenieProtokolyFiltrWyswietl_OnWykonaj();
        }

        #endregion
        #region Polecenia

        [Command("026")]
        private void PolecenieProtokolyFiltrWyswietl_OnWykonaj()
        {
            // Without subscribers the command does nothing, and the number is not even trimmed.
            if (_OnWyswietlListeProtokolow != null)
            {
                // The trimmed number is written back, so the view shows what was sent. The view
                // must return a non-null number, since Trim is called on it.
                _Widok.NumerProtokolu = _Widok.NumerProtokolu.Trim();

                // Each date goes as null unless its checkbox is set. Warehouse, ST user, group and
                // kind are not among these values and are set by the controllers that receive the
                // args.
                _OnWyswietlListeProtokolow(new ProtokolyFiltrEventArgs
                                           (
                                               _Widok.FiltrWMUStUzytkZalog,
                                               _Widok.FiltrUtworzylPrzekazalPrzyjal,
                                               _Widok.AkceptacjaProtokolu,
                                               _Widok.FiltrDokST,
                                               _Widok.FiltrRozlicz,
                                               _Widok.OdDatyWybrano ? (DateTime?)_Widok.OdDatyProtokolu : null,
                                               _Widok.DoDatyWybrano ? (DateTime?)_Widok.DoDatyProtokolu : null,
                                               _Widok.NumerProtokolu,
                                               _Widok.StatusProtokolu,
                                               _Widok.StatusDruku,
                                               _Widok.StatusSkanu,
                                               _Widok.UwzgledniajPodrzedneLok,
                                               _Widok.LokPrzyjmujacyPSD,
                                               null,
                                               _Widok.IdDokumentuInwent,
                                               _Widok.IloscWierszy
                                           ));
            }
        }

        #endregion
        
    }
}
