/*
 * Handles the equipment filter's display command: it trims the typed name and code number, then
 * raises OnWyswietlWyposazenie with the view's filter values.
 */
using System;
using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    public sealed class WyposazenieFiltrPresenter : PresenterBazowy<IWyposazenieFiltrView>, IWyposazenieFiltrPresenter
    {
        public override void Initialize()
        {
        }

        private event Action<WyposazenieFiltrEventArgs> _OnWyswietlWyposazenie;
        event Action<WyposazenieFiltrEventArgs> IWyposazenieFiltrPresenter.OnWyswietlWyposazenie
        {
            add { _OnWyswietlWyposazenie += value; }
            remove { _OnWyswietlWyposazenie -= value; }
        }

        [Command("062")]
        private void PolecenieWyposazenieFiltrWyswietl_OnWykonaj()
        {
            _Widok.NazwaWyposazenia = _Widok.NazwaWyposazenia.Trim();

            // The number is trimmed only when present, and a null number is sent as an empty
            // string, so the controller can read its Length.
            if (!string.IsNullOrEmpty(_Widok.NumerKodu))
                _Widok.NumerKodu = _Widok.NumerKodu.Trim();

            _OnWyswietlWyposazenie?.Invoke(new WyposazenieFiltrEventArgs(_Widok.NazwaWyposazenia, _Widok.PokazZlikwidowane, _Widok.UwzgledniajPodrzedneLok, _Widok.TylkoElementyDoPrzekazania)
            {
                NumerKodu = _Widok.NumerKodu ?? string.Empty,
                NumeryKodow = _Widok.NumeryKodow
            });
        }
    }
}
