/*
 * Loads a purchase's codes into the list view and reads them back from it. On deactivation it
 * clears the view by replacing its collection with an empty one.
 */
using System;
using ixroRa.Common.Utils;

namespace ixroRa.Common.FENTALIN
{
    /// <summary>
    /// Implementacja <see cref="IKodyZakupuListaPresenter"/>
    /// </summary>
    public sealed class KodyZakupuListaPresenter : Framework.PresenterBazowy<IKodyZakupuListaView>, IKodyZakupuListaPresenter
    {
        [Framework.ServiceDependency]
        public IKodyZakupuDB _KodyZakupuDB { get; set; }

        public override void Initialize()
        { }

        public override void Deactivate()
        {
            // Replaces the list with an empty collection before the base deactivation, so a later
            // activation does not show stale codes.
            _Widok.KodyZakupu = new KodyZakupu();
            base.Deactivate();
        }

        #region Implementacja IKodyZakupuListaPresenter
        ///<inheritdoc/>
        KodyZakupu IKodyZakupuListaPresenter.KodyZakupu => _Widok.KodyZakupu;

        ///<inheritdoc/>
        KodyZakupu IKodyZakupuListaPresenter.WyswietlKodyZakupu(Guid? idZakupu, Guid? idGrupySr, Guid idSElementu, bool wyposazenie)
        {
            // The last argument is always false here, so this presenter never requests the
            // element-update variant of the read.
            var kodyZakupu = _KodyZakupuDB.WczytajKodyZakupu(idZakupu, idGrupySr, idSElementu, wyposazenie, false);
            _Widok.KodyZakupu = kodyZakupu;
            // The caller gets the same collection instance the view now holds.
            return kodyZakupu;
        }

        #endregion Implementacja IKodyZakupuListaPresenter
    }
}
