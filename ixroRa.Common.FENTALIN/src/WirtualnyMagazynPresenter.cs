/*
 * Drives the host view of the virtual-warehouse screen: it fills the information lines, decides
 * which tab commands are visible, and maps commands 041 to 044 to tab switches. Every switch first
 * shows the tab in the view and then raises OnPrzejscieNaZakladke, whether it comes from a command
 * or from the controller through PrzejdzNaZakladke. Listeners therefore act after the view has
 * changed.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class WirtualnyMagazynPresenter : PresenterBazowy<IWirtualnyMagazynView>, IWirtualnyMagazynPresenter
    {
        [ServiceDependency]
        public IKonfigSTService _ServiceKonfigST { get; set; }

        [ServiceDependency]
        public IProtokolyDB ProtokolyDAL { get; set; }

        public override void Initialize()
        {
            _Widok.OnWybierz += new Func<Protokol>(Widok_OnWybierz);

            _Widok.OnEksportujAlerty += () =>
            {
                // The export passes the result of AlertyProtokolyDoAkceptacji(true) to the form it
                // loads by name.
                ViewManager.Load("Framework.Form_Eksport", ProtokolyDAL.AlertyProtokolyDoAkceptacji(true));
            };

            string strBaza = ParametryST.Baza;

            _Widok.Informacja("Firma:", string.Format("{0} ({1}.{2})", ParametryST.NazwaFirmy, ParametryST.Serwer, strBaza), 1);
            // A DBNull session value shows "nie"; anything else shows "tak".
            _Widok.Informacja("Posiadacz \"Wirtualnego Magazynu\":", (_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value) ? "nie" : "tak", 2);
            _Widok.Informacja("Użytkownik ST i wyposażenia:", (_Sesja.Parametry[Stale.ID_UZYTKOWNIKA_ST] == DBNull.Value) ? "nie" : "tak", 3);

            bool blnObslugaWyposazenia;
            // The equipment flag is kept in the view state, so the service is asked only the first
            // time and later loads reuse the stored value.
            if (_Widok.StanWidoku.Istnieje("OBSLUGA_WYPOSAZENIA"))
                blnObslugaWyposazenia = (bool)_Widok.StanWidoku["OBSLUGA_WYPOSAZENIA"];
            else
            {
                blnObslugaWyposazenia = _ServiceKonfigST.ObslugaWyposazenia();
                _Widok.StanWidoku["OBSLUGA_WYPOSAZENIA"] = blnObslugaWyposazenia;
            }

            Polecenie("044").Visible = blnObslugaWyposazenia;

            // For firm StaleST.ID_FIRMY_DORDEREN, when the database name matches this literal, the
            // warehouse-stock and register tab commands are hidden.
            if ((ParametryST.IdFirmy == StaleST.ID_FIRMY_DORDEREN) && (strBaza == "WYPOSAZENIE_GALDEREL"))
            {
                Polecenie("042").Visible = false;
                Polecenie("043").Visible = false;
            }
        }

        // IWirtualnyMagazynPresenter
        public event Action<EnumIndeksZakladkiWM> OnPrzejscieNaZakladke;

        void IWirtualnyMagazynPresenter.PrzejdzNaZakladke(EnumIndeksZakladkiWM enumIndeksZakladkiWM)
        {
            PrzejscieNaZakladke(enumIndeksZakladkiWM);
        }

        public event Func<Protokol> OnWybierz;

        private Protokol Widok_OnWybierz()
        {
            // With no subscriber, the view gets null instead of a selected protocol.
            if (OnWybierz != null)
                return OnWybierz();
            else
                return null;
        }

        private void PrzejscieNaZakladke(EnumIndeksZakladkiWM enumIndeksZakladkiWM)
        {
            _Widok.Wyswietl(enumIndeksZakladkiWM);

            // The event fires after Wyswietl, so handlers such as the controller's tab activation
            // see the new tab already shown.
            if (OnPrzejscieNaZakladke != null)
                OnPrzejscieNaZakladke(enumIndeksZakladkiWM);
        }

        #region zakladki i akcje
        [Command("041")]
        private void PolecenieWirtualnyMagazynListaProtokolow_OnWykonaj()
        {
            PrzejscieNaZakladke(EnumIndeksZakladkiWM.eizProtokoly);
        }

        [Command("042")]
        private void PolecenieWirtualnyMagazynWM_OnWykonaj()
        {
            PrzejscieNaZakladke(EnumIndeksZakladkiWM.eizWirtualnyMagazyn);
        }

        [Command("043")]
        private void PolecenieWirtualnyMagazynKartoteka_OnWykonaj()
        {
            PrzejscieNaZakladke(EnumIndeksZakladkiWM.eizKartoteka);
        }

        [Command("044")]
        private void PolecenieWirtualnyMagazynWyposazenie_OnWykonaj()
        {
            PrzejscieNaZakladke(EnumIndeksZakladkiWM.eizWyposazenie);
        }
        #endregion
    }
}
