using System;

using ixroRa.Common.Framework;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Presenter wyboru wirtualnego magazynu.
    /// </summary>
    public sealed class WirtualneMagazynyLookupPresenter : PresenterBazowy<IWirtualneMagazynyLookupView>, IWirtualneMagazynyLookupPresenter
    {
        /// <summary>
        /// Tryb pracy presenter'a.
        /// </summary>
        private EnumWirtualneMagazynyLookupPresenterTrybPracy? _TrybPracy;

        /// <summary>
        /// Wirtualne magazyny.
        /// </summary>
        [ServiceDependency]
        public IWirtualnyMagazynDB _WirtualnyMagazynDB { get; set; }

        /// <summary>
        /// Inicjalizacja presentera.
        /// </summary>
        public override void Initialize()
        {
            _Widok.OnWybranoWirtualnyMagazyn += new Action(Widok_OnWybranoWirtualnyMagazyn);
        }

        /// <summary>
        /// Po aktywacji presentera.
        /// </summary>
        public override void Activate()
        {
            base.Activate();

            // A work mode must be set through TrybPracy before every activation, otherwise
            // activation throws.
            if (_TrybPracy == null)
            {
                throw new ApplicationException("Nie przypisano trybu pracy.");
            }

            // nie przypisany jest wirtualny magazyn (czyli wyœwietlany jest lookup lub tryb przegl¹dania wielu magazynów np. przegl¹d protokolow)
            if ((_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value) ||
                (EnumWirtualneMagazynyLookupPresenterTrybPracy.wmlpTrybPracyPrzegladProtokolow == _TrybPracy))
            {
                // The list is loaded once, unless an access check is attached, in which case it is
                // reloaded on every activation.
                if (_Widok.IloscWirtualnychMagazynow == 0 || _OnSprawdzPrawaDostepu != null)
                {
                    // With no warehouse in the session everything is shown by default; the access
                    // handler may narrow or widen that.
                    bool pokazWszystkie = _Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU] == DBNull.Value;

                    if (_OnSprawdzPrawaDostepu != null)
                    {
                        pokazWszystkie = _OnSprawdzPrawaDostepu(pokazWszystkie);
                    }

                    // The protocol-browsing mode and the other modes select opposite flags for the
                    // last two arguments.
                    WirtualneMagazyny wirtualneMagazyny = _WirtualnyMagazynDB.WczytajListeWirtualnychMagazynow(pokazWszystkie, false, EnumWirtualneMagazynyLookupPresenterTrybPracy.wmlpTrybPracyPrzegladProtokolow != _TrybPracy, EnumWirtualneMagazynyLookupPresenterTrybPracy.wmlpTrybPracyPrzegladProtokolow == _TrybPracy);

                    _Widok.WyswietlListeWirtualnychMagazynow(wirtualneMagazyny);

                    if (_OnOdczytWirtualnychMagazynow != null)
                    {
                        _OnOdczytWirtualnychMagazynow(wirtualneMagazyny);
                    }
                }
            }
            else // przypisany jest magazyn ogólny
            {
                if (_Widok.IloscWirtualnychMagazynow == 0)
                {
                    // With a warehouse fixed in the session, the list holds only that one, built
                    // from the session without a database read.
                    WirtualneMagazyny wirtualneMagazyny = new WirtualneMagazyny()
                    {
                        new WirtualnyMagazyn()
                        {
                            IdWirtualnegoMagazynu = (Guid)_Sesja.Parametry[Stale.ID_WIRTUALNEGO_MAGAZYNU],
                            Nazwa = (string)_Sesja.Parametry[Stale.WM_NAZWA_MAGAZYNU]
                        }
                    };

                    _Widok.WyswietlListeWirtualnychMagazynow(wirtualneMagazyny);

                    if (_OnOdczytWirtualnychMagazynow != null)
                    {
                        _OnOdczytWirtualnychMagazynow(wirtualneMagazyny);
                    }

                    // That single warehouse counts as picked at once, so subscribers get the event
                    // on the first activation.
                    Widok_OnWybranoWirtualnyMagazyn();
                }
                else if (_TrybPracy == EnumWirtualneMagazynyLookupPresenterTrybPracy.wmlpTrybPracyPrzegladStanuWM)
                {
                    // In the warehouse state mode the fixed warehouse is announced again on every
                    // later activation; other modes stay silent.
                    Widok_OnWybranoWirtualnyMagazyn();
                }
            }
        }

        /// <summary>
        /// Delegat zdarzenia wybrania wirtualnego magazynu.
        /// </summary>
        private event Action _OnWybranoWirtualnyMagazyn;

        /// <summary>
        /// Delegat zdarzenia wybrania wirtualnego magazynu.
        /// </summary>
        event Action IWirtualneMagazynyLookupPresenter.OnWybranoWirtualnyMagazyn
        {
            add { this._OnWybranoWirtualnyMagazyn += value; }
            remove { this._OnWybranoWirtualnyMagazyn -= value; }
        }

        /// <summary>
        /// Delegat zdarzenia odczytu wirtualnych magazynów.
        /// </summary>
        private event Action<WirtualneMagazyny> _OnOdczytWirtualnychMagazynow;

        /// <summary>
        /// Delegat zdarzenia odczytu wirtualnych magazynów.
        /// </summary>
        event Action<WirtualneMagazyny> IWirtualneMagazynyLookupPresenter.OnOdczytWirtualnychMagazynow
        {
            add { this._OnOdczytWirtualnychMagazynow += value; }
            remove { this._OnOdczytWirtualnychMagazynow -= value; }
        }

        /// <summary>
        /// Delegat zdarzenia sprawdzenia prawa dostêpu.
        /// </summary>
        private event Predicate<bool> _OnSprawdzPrawaDostepu;

        /// <summary>
        /// Delegat zdarzenia sprawdzenia prawa dostêpu.
        /// </summary>
        event Predicate<bool> IWirtualneMagazynyLookupPresenter.OnSprawdzPrawaDostepu
        {
            add { this._OnSprawdzPrawaDostepu += value; }
            remove { this._OnSprawdzPrawaDostepu -= value; }
        }

        /// <summary>
        /// Identyfikator wybranego wirtualnego magazynu. Null je¿eli nie wybrano.
        /// </summary>
        Guid? IWirtualneMagazynyLookupPresenter.IdWirtualnegoMagazynu
        {
            get { return _Widok.IdWirtualnegoMagazynu; }
        }

        /// <summary>
        /// Tryb pracy presenter'a.
        /// </summary>
        EnumWirtualneMagazynyLookupPresenterTrybPracy IWirtualneMagazynyLookupPresenter.TrybPracy
        {
            set { _TrybPracy = value; }
        }

        /// <summary>
        /// Dzieje siê po wybraniu wirtualnego magazynu.
        /// </summary>
        private void Widok_OnWybranoWirtualnyMagazyn()
        {
            if (this._OnWybranoWirtualnyMagazyn != null)
            {
                _OnWybranoWirtualnyMagazyn();
            }
        }
    }
}
