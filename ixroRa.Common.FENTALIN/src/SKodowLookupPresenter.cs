/*
 * Loads the code dictionary for a lookup, filtered by three usage flags, hands it to the view, and
 * exposes the code the view currently selects.
 */
namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implementacja <see cref="ISKodowLookupPresenter"/>
    /// </summary>
    public sealed class SKodowLookupPresenter : Framework.PresenterBazowy<ISKodowLookupView>, ISKodowLookupPresenter
    {
        [Framework.ServiceDependency]
        public ISKodyDB _SKodyDB { get; set; }

        public override void Initialize()
        { }

        #region Implementacja ISKodowLookupPresenter

        ///<inheritdoc/>
        SKod ISKodowLookupPresenter.Kod => _Widok.Kod;
        ///<inheritdoc/>
        void ISKodowLookupPresenter.WyswietlSKodow(bool uzywaneST, bool uzywaneZT, bool uzywaneWyp)
        {
            // The first three arguments are fixed; only the three usage flags come from the
            // caller.
            var skody = _SKodyDB.WczytajSlownikKodowLookup(true, false, false, uzywaneST, uzywaneZT, uzywaneWyp);
            // The view receives the whole list; which code is selected is read back later through
            // Kod.
            _Widok.WyswietlSKodow(skody);
        }

        #endregion Implementacja ISKodowLookupPresenter
    }
}
